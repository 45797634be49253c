// Stand-in for the host's assay profile file service: a saved profile carries a digest of its content that the signature check recomputes; the application version stamped into saved files is the one given to Register (see XmlSerializationService).
using System;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using Ident.Host.Resources;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Host
{
    public class AssayProfileXmlService : IAssayProfileXmlService
    {
        /// <summary>True when the file's digest matches its application version and content; false when it has none or another.</summary>
        public bool CheckSignature(string path)
        {
            XDocument document = Load(path);
            string digest = XmlSerializationService.ReadInstruction(document, XmlSerializationService.DigestInstruction);
            string applicationVersion = XmlSerializationService.ReadInstruction(document, XmlSerializationService.ApplicationVersionInstruction);
            return digest == XmlSerializationService.ComputeDigest(applicationVersion, document.Root);
        }

        public AssayProfileAdministrationInfo ReadAdministrationInfo(string path)
        {
            XDocument document = Load(path);
            AssayProfile profile;
            try
            {
                using (XmlReader reader = document.Root.CreateReader())
                {
                    profile = (AssayProfile)new XmlSerializer(typeof(AssayProfile)).Deserialize(reader);
                }
            }
            catch (InvalidOperationException exception)
            {
                throw Unreadable(path, exception);
            }
            return new AssayProfileAdministrationInfo
            {
                AssayProfileKey = new AssayProfileKey { ApplicationMode = profile.ApplicationMode },
                PluginKey = profile.PluginKey,
                ApplicationVersion = XmlSerializationService.ReadInstruction(document, XmlSerializationService.ApplicationVersionInstruction)
            };
        }

        private static XDocument Load(string path)
        {
            try
            {
                return XDocument.Load(path, LoadOptions.PreserveWhitespace);
            }
            catch (Exception exception)
            {
                throw Unreadable(path, exception);
            }
        }

        private static QiagenException Unreadable(string path, Exception exception)
        {
            return new QiagenException(new QiagenMessage(HostMessages.MessageKeys.AssayProfileFile_Unreadable_msg, path), exception);
        }
    }
}
