// Stand-in for the host application's start-up registrations: every service the module resolves, in one call.
using System.Runtime.CompilerServices;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Instrument;
using Microsoft.Practices.Composite.Presentation.Events;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Services.ObjectNameValidation;
using Unity;

namespace Ident.Host
{
    public static class HostServices
    {
        /// <summary>
        /// Registers the host's services as singletons, with one sample plugin ("Sample" 1.2.3) installed in the given
        /// mode, a session in that mode holding exactly the given permissions, and applicationVersion stamped into
        /// every saved file. The dialogs are registered per resolve.
        /// </summary>
        public static void Register(IUnityContainer container, ApplicationMode mode, string applicationVersion, params string[] permissions)
        {
            var eventAggregator = new EventAggregator();
            var rotorTypes = new RotorTypeRepository();
            container.RegisterInstance<IEventAggregator>(eventAggregator);
            container.RegisterInstance<IQiagenLoggerFacade>(new TraceLogger());
            container.RegisterInstance<ISessionController>(new SessionController(eventAggregator, mode, permissions));
            container.RegisterInstance<IPluginManager>(new PluginManager(new IPluginModule[] { new SamplePluginModule(mode, QiagenVersion.Parse("1.2.3"), container) }));
            container.RegisterInstance<IXmlSerializationService>(new XmlSerializationService(applicationVersion));
            container.RegisterInstance<IAssayProfileXmlService>(new AssayProfileXmlService());
            container.RegisterInstance<IRotorTypeRepository>(rotorTypes);
            container.RegisterInstance<IMasterDataService>(new MasterDataService(rotorTypes));
            container.RegisterInstance<IOpticalConfigurationRepository>(new OpticalConfigurationRepository());
            container.RegisterInstance<IUnitOfWorkFactory>(new UnitOfWorkFactory());
            container.RegisterInstance<IMostRecentlyUsedService>(new MostRecentlyUsedService());
            container.RegisterInstance<IObjectNameValidationService>(new ObjectNameValidationService());
            container.RegisterInstance<IDispatcher>(new DispatcherWrapper());
            container.RegisterInstance<IComponentDispatcher>(new ComponentDispatcherWrapper());
            RegisterDialogs(container);
        }

        /// <summary>Kept out of Register (and not inlined) so that Register's own code names no WPF type.</summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void RegisterDialogs(IUnityContainer container)
        {
            container.RegisterType<IConfirmationDialogViewModel, ConfirmationDialogViewModel>();
            container.RegisterType<IInformationDialogViewModel, InformationDialogViewModel>();
            container.RegisterType<IErrorDialogViewModel, ErrorDialogViewModel>();
            container.RegisterType<IOpenFileDialogViewModel, OpenFileDialogViewModel>();
            container.RegisterType<ISaveFileDialogViewModel, SaveFileDialogViewModel>();
            container.RegisterType<IScanKitBarcodeViewModel, ScanKitBarcodeViewModel>();
        }
    }
}
