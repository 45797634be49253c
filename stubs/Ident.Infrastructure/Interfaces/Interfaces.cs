// Stand-in for the host's contracts of the assay editor core, the plugin manager, XML files and the kit-barcode dialog.
using System.Collections.Generic;
using System.Reflection;
using System.Windows;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Security;

namespace Ident.Infrastructure.Interfaces
{
    public interface IAssayEditorCoreController
    {
        AssayProfile EditedAssayProfile { get; }

        void Initialize();

        void CreateAssayProfile(PluginKey key);

        AssayProfileAdministrativeTO LoadAssayProfileAdministrativeTO();

        void UpdateAssayProfileAdministratorTO(AssayProfileAdministrativeTO transferObject);

        bool AreUnsavedChangesPresent();

        void LoadAssayProfile(string filePath);

        void SaveAssayProfile(string filePath);

        AssayProfile MergePluginAssayProfileWithCoreAssayProfile(AssayProfile pluginAssayProfile);

        void SetFinalStatus(bool finalizeAssayProfile);
    }

    public interface IAssayProfileCheckService
    {
        /// <summary>Throws a QiagenException naming every check the profile fails.</summary>
        void CheckAssayProfileForLoad(AssayProfile assayProfileToCheck);

        bool AreOpticalConfigurationsAvailable(AssayProfile profile);

        bool RotorTypesAreKnownBySystem(AssayProfile profile);
    }

    public interface IPluginModule
    {
        PluginKey PluginKey { get; }

        Assembly PluginAssembly { get; }
    }

    /// <summary>The installed plugin modules; keys are matched by value.</summary>
    public interface IPluginManager
    {
        IEnumerable<IPluginModule> AllPlugins { get; }

        /// <summary>The given plugin's implementation of T; the same instance for equal keys.</summary>
        T Resolve<T>(PluginKey key);

        /// <summary>The key of the highest installed version of the plugin with the key's name and application mode, or null where none is installed.</summary>
        PluginKey GetCurrentVersionOfPlugin(PluginKey key);

        /// <summary>
        /// True when a plugin with the key's name and application mode, the same major and minor version and an equal
        /// or higher maintenance version is installed.
        /// </summary>
        bool IsPluginOrCompatibleVersionInstalled(PluginKey key);
    }

    public interface IXmlSerializationService
    {
        /// <summary>Throws an XmlSerializationServiceException when the file cannot be read as a T.</summary>
        T Deserialize<T>(string filePath);

        /// <summary>Throws an XmlSerializationServiceException when the file cannot be written.</summary>
        void Serialize<T>(T obj, string filePath);
    }

    public interface IAssayProfileXmlService
    {
        /// <summary>False when the saved profile's signature does not match its content.</summary>
        bool CheckSignature(string path);

        /// <summary>Throws a QiagenException when the file cannot be read.</summary>
        AssayProfileAdministrationInfo ReadAdministrationInfo(string path);
    }

    /// <summary>The administrative data of a saved assay profile file.</summary>
    public class AssayProfileAdministrationInfo
    {
        public AssayProfileKey AssayProfileKey { get; set; }

        public PluginKey PluginKey { get; set; }

        /// <summary>The version of the application that wrote the file.</summary>
        public string ApplicationVersion { get; set; }
    }

    public class AssayProfileKey
    {
        public ApplicationMode ApplicationMode { get; set; }
    }

    /// <summary>The dialog that reads a kit barcode.</summary>
    public interface IScanKitBarcodeViewModel
    {
        /// <summary>The material number read from the last scanned barcode.</summary>
        string MaterialNumber { get; }

        /// <summary>Shows the dialog; when isModal it returns after the dialog closes, with OK once a barcode was read.</summary>
        MessageBoxResult ShowDialog(bool isModal);
    }
}
