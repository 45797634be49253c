// Stand-in for the object model's assay profile: XML-serializable data; DeepClone is an XML round trip and DeepEquals compares the serialized XML.
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Qiagen.ApplicationFramework.Foundation.Security;

namespace Ident.ObjectModel.Profiles.Assay
{
    public enum AssayCompatibilityType
    {
        UseOnlyWithCompatibleRotorTypes
    }

    public enum WorkflowType
    {
        batch,
        standard
    }

    /// <summary>The data an assay plugin keeps in a profile; the core does not read it.</summary>
    public class AssayPluginData
    {
        public string Content { get; set; }
    }

    /// <summary>The run settings of a profile; the core only checks whether a profile has one.</summary>
    public class RunProfile
    {
    }

    public class AssayProfile
    {
        private static readonly XmlSerializer Serializer = new XmlSerializer(typeof(AssayProfile));

        public ApplicationMode ApplicationMode { get; set; }

        public PluginKey PluginKey { get; set; }

        public QiagenVersion OriginalPluginVersion { get; set; }

        public AssayCompatibilityType AssayCompatibilityType { get; set; }

        public WorkflowType WorkflowType { get; set; }

        public QiagenVersion Version { get; set; } = new QiagenVersion();

        public AssayPluginData AssayPluginData { get; set; }

        public string Name { get; set; }

        public string ShortName { get; set; }

        public string Comment { get; set; }

        public double? SampleInputVolume { get; set; }

        public double? EluateVolume { get; set; }

        public bool IsConcentrationFactorDefined { get; set; }

        public bool IsQuantitative { get; set; }

        public bool IsQIAsymphonySpasUsedUpfront { get; set; }

        public bool IsSampleSplitOverTubes { get; set; }

        public bool IsKitIdentificationEntered { get; set; }

        public bool IsFinalized { get; set; }

        public List<AssayParameterSetName> AssayParameterSetNames { get; } = new List<AssayParameterSetName>();

        public List<AssayKitMaterialNumber> AllowedKitMaterialNumbers { get; } = new List<AssayKitMaterialNumber>();

        public RunProfile RunProfile { get; set; }

        public List<int> AllowedOpticalConfigurationIds { get; } = new List<int>();

        public List<string> RotorTypeNames { get; } = new List<string>();

        public DateTime CreationDate { get; set; }

        public AssayProfile DeepClone()
        {
            using (var reader = new StringReader(ToXml()))
            {
                return (AssayProfile)Serializer.Deserialize(reader);
            }
        }

        /// <summary>True when both profiles serialize to the same XML.</summary>
        public bool DeepEquals(AssayProfile other)
        {
            return other != null && ToXml() == other.ToXml();
        }

        private string ToXml()
        {
            using (var writer = new StringWriter())
            {
                Serializer.Serialize(writer, this);
                return writer.ToString();
            }
        }
    }
}
