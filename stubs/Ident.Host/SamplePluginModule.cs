// Stand-in for an installed assay plugin: one sample module whose services are created once per module, on first request; an upgrade replaces the profile's plugin key and writes it as every save does, with the running application's version.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;
using Qiagen.ApplicationFramework.Presentation.MVVM;
using Qiagen.ApplicationFramework.Presentation.Utility;
using Unity;

namespace Ident.Host
{
    public class SamplePluginModule : IPluginModule, IServiceProvider
    {
        private readonly Dictionary<Type, Func<object>> factories;
        private readonly Dictionary<Type, object> services = new Dictionary<Type, object>();

        /// <summary>The factories are kept as delegates, so no WPF type is loaded before the tester view model is asked for.</summary>
        public SamplePluginModule(ApplicationMode mode, QiagenVersion version, IUnityContainer hostContainer)
        {
            PluginKey = new PluginKey { Name = "Sample", Version = version, ApplicationMode = mode, PublicToken = SystemConstantsService.PublicToken };
            // The plugin's own container, which its view models are built with; it reaches the host's services.
            IUnityContainer container = hostContainer.CreateChildContainer();
            var testerController = new SampleAssayProfileTesterController();
            factories = new Dictionary<Type, Func<object>>
            {
                { typeof(IPluginAssayEditorController), () => new SampleAssayEditorController(new SamplePageViewModel(container)) },
                { typeof(IPluginDataCreatorService), () => new SampleDataCreatorService(PluginKey) },
                { typeof(IPluginParameterService), () => new SampleParameterService() },
                { typeof(IPluginVersionUpgradeService), () => new SampleVersionUpgradeService(PluginKey, container.Resolve<IXmlSerializationService>()) },
                { typeof(IPluginAssayProfileTesterController), () => testerController },
                { typeof(IPluginAssayProfileTesterViewModel), () =>
                    {
                        container.InjectAssociatedViewType<SampleAssayProfileTesterViewModel, SampleAssayProfileTesterView>();
                        return new SampleAssayProfileTesterViewModel(container, testerController);
                    } }
            };
        }

        public PluginKey PluginKey { get; }

        public Assembly PluginAssembly => typeof(SamplePluginModule).Assembly;

        /// <summary>The module's one instance of the service, or null when it offers none.</summary>
        public object GetService(Type serviceType)
        {
            if (!services.TryGetValue(serviceType, out object service) && factories.TryGetValue(serviceType, out Func<object> create))
            {
                service = create();
                services.Add(serviceType, service);
            }
            return service;
        }
    }

    public class SampleAssayEditorController : IPluginAssayEditorController
    {
        private readonly IFlexiblePageViewModel[] pages;
        private AssayProfile editedAssayProfile;

        public SampleAssayEditorController(SamplePageViewModel page)
        {
            pages = new IFlexiblePageViewModel[] { page };
        }

        public AssayProfile EditedAssayProfile
        {
            set { editedAssayProfile = value; }
        }

        /// <summary>The very profile last set on EditedAssayProfile.</summary>
        public AssayProfile GetPluginAssayProfileForSave => editedAssayProfile;

        public IEnumerable<IFlexiblePageViewModel> PluginFlexiblePageList => pages;
    }

    /// <summary>The plugin's one wizard page; it has no view and nothing to check.</summary>
    public class SamplePageViewModel : ViewModelBase, IFlexiblePageViewModel
    {
        public SamplePageViewModel(IUnityContainer container)
            : base(container)
        {
            DisplayName = "Sample settings";
        }

        public string StepLabel => "Sample";

        public bool IsPageValid => true;

        public bool CanNavigateDirectlyToPage => true;
    }

    public class SampleDataCreatorService : IPluginDataCreatorService
    {
        private readonly PluginKey pluginKey;

        public SampleDataCreatorService(PluginKey pluginKey)
        {
            this.pluginKey = pluginKey;
        }

        public AssayPluginData NewAssayPluginData => new AssayPluginData { Content = pluginKey.Name + " " + pluginKey.Version };
    }

    public class SampleParameterService : IPluginParameterService
    {
        public AssayProfile LastProfileDeclaredFinal { get; private set; }

        public void OnAssayProfileDeclaredFinal(AssayProfile assayProfile)
        {
            LastProfileDeclaredFinal = assayProfile;
        }
    }

    public class SampleVersionUpgradeService : IPluginVersionUpgradeService
    {
        private readonly PluginKey pluginKey;
        private readonly IXmlSerializationService serialization;

        public SampleVersionUpgradeService(PluginKey pluginKey, IXmlSerializationService serialization)
        {
            this.pluginKey = pluginKey;
            this.serialization = serialization;
        }

        /// <summary>True when the file's plugin has the current key's name and mode and a lower version.</summary>
        public bool CanUpgradeAssayProfile(string path, QiagenVersion applicationVersionInFile, PluginKey currentPluginKey)
        {
            PluginKey filePluginKey = new AssayProfileXmlService().ReadAdministrationInfo(path).PluginKey;
            return filePluginKey.Name == currentPluginKey.Name
                && filePluginKey.ApplicationMode == currentPluginKey.ApplicationMode
                && VersionTuple(filePluginKey.Version).CompareTo(VersionTuple(currentPluginKey.Version)) < 0;
        }

        /// <summary>Writes the profile with this plugin's key to "&lt;name&gt;_&lt;plugin version&gt;&lt;extension&gt;" beside the original, stamped with the running application's version.</summary>
        public string LoadAndUpgradeAssayProfile(string path)
        {
            AssayProfile profile = serialization.Deserialize<AssayProfile>(path);
            profile.PluginKey = pluginKey;
            string upgradedPath = Path.Combine(
                Path.GetDirectoryName(Path.GetFullPath(path)),
                Path.GetFileNameWithoutExtension(path) + "_" + pluginKey.Version + Path.GetExtension(path));
            serialization.Serialize(profile, upgradedPath);
            return upgradedPath;
        }

        private static (int, int, int) VersionTuple(QiagenVersion version)
        {
            return (version.MajorVersion, version.MinorVersion, version.MaintenanceVersion);
        }
    }

    public class SampleAssayProfileTesterController : IPluginAssayProfileTesterController
    {
        /// <summary>Whether the editor's pages were valid when the test started; the tester shows it.</summary>
        public bool IsAssayProfileEditorValid { get; set; }
    }
}
