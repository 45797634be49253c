/*
 * Registers this module's views, view-models and services in the Unity container when the module
 * is initialized. Initialize registers the development environment, wizard and assay profile
 * screens, then calls InitializeAssayProfileEditor for the new-profile and finalize dialogs, the
 * core controller and the RET and REX import services. Each screen maps its view interface and
 * view-model interface to concrete classes, then pairs the concrete view-model with its concrete
 * view. Nothing is resolved here, so these registrations must be in place before any of these
 * types are requested from the container.
 */
using Ident.AssayProfileEditor.Dialogs;
using Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog;
using Ident.AssayProfileEditor.Dialogs.NewAssayProfileDialog;
using Ident.AssayProfileEditor.Dialogs.Steps;
using Ident.AssayProfileEditor.Services;
using Ident.Infrastructure;
using Ident.Infrastructure.BaseClasses;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Services.RexAndRetFileServices.RetFileHandling;
using Ident.Infrastructure.Services.RexAndRetFileServices.RexImport;
using Microsoft.Practices.Composite.Modularity;
using Unity;
using Unity.Lifetime;
using Qiagen.ApplicationFramework.Presentation.Utility;

namespace Ident.AssayProfileEditor
{
    public class AssayProfileEditorModule : ModuleBase, IModule
    {
        /// <summary>
        /// The same container is passed to the base class, so registrations made here and through
        /// base-class helpers go into one container.
        /// </summary>
        private readonly IUnityContainer container;

        public AssayProfileEditorModule(IUnityContainer container)
           : base(container)
        {
            this.container = container;
        }

        /// <summary>
        /// Runs as the IModule entry point and fills the container.
        /// </summary>
        public void Initialize()
        {
            this.container.RegisterType<IDevelopmentEnvironmentView, DevelopmentEnvironmentView>();
            this.container.RegisterType<IDevelopmentEnvironmentViewModel, DevelopmentEnvironmentViewModel>();
            this.container.InjectAssociatedViewType<DevelopmentEnvironmentViewModel, DevelopmentEnvironmentView>();
            // Only the development environment view-model is given a preview view-model type in
            // this module.
            this.container.InjectAssociatedPreviewViewModelType<DevelopmentEnvironmentViewModel, DefaultEnvironmentPreviewViewModel>();

            this.container.RegisterType<IAssayProfileEditorWizardView, AssayProfileEditorWizardView>();
            this.container.RegisterType<IAssayProfileEditorWizardViewModel, AssayProfileEditorWizardViewModel>();
            this.container.InjectAssociatedViewType<AssayProfileEditorWizardViewModel, AssayProfileEditorWizardView>();

            this.container.RegisterType<IAssayProfileView, AssayProfileView>();
            this.container.RegisterType<IAssayProfileViewModel, AssayProfileViewModel>();
            this.container.InjectAssociatedViewType<AssayProfileViewModel, AssayProfileView>();

            // The dialog and service registrations follow the screen registrations.
            this.InitializeAssayProfileEditor();
        }

        private void InitializeAssayProfileEditor()
        {
            this.container.RegisterType<INewAssayProfileDialogView, NewAssayProfileDialogView>();
            this.container.RegisterType<INewAssayProfileDialogViewModel, NewAssayProfileDialogViewModel>();
            this.container.InjectAssociatedViewType<NewAssayProfileDialogViewModel, NewAssayProfileDialogView>();

            // The base-class helper receives a ContainerControlledLifetimeManager, so the
            // container keeps a single shared instance for this mapping.
            this.RegisterLoggableClass<IAssayEditorCoreController, AssayEditorCoreController>(new ContainerControlledLifetimeManager());
            // The same concrete class also serves IAssayProfileCheckService, but this registration
            // passes no lifetime manager.
            this.container.RegisterType<IAssayProfileCheckService, AssayEditorCoreController>();

            // With no lifetime manager, Unity builds a new import service or transformer each time
            // one is resolved.
            this.container.RegisterType<IRetFileImportService, RetFileImportService>();
            this.container.RegisterType<IRexToExperimentTransformer, RexToExperimentTransformer>();
            this.container.RegisterType<IRexFileImporter, RexFileImporter>();

            this.container.RegisterType<IFinalizeAssayProfileView, FinalizeAssayProfileView>();
            this.container.RegisterType<IFinalizeAssayProfileViewModel, FinalizeAssayProfileViewModel>();
            this.container.InjectAssociatedViewType<FinalizeAssayProfileViewModel, FinalizeAssayProfileView>();
        }
    }
}
