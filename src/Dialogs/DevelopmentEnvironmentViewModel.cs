/*
 * Hosts an assay profile editor wizard and at most one full-screen view model inside a development
 * environment. On first activation it resolves the wizard and places it in the development region.
 * Open and close events move a separate view model in and out of the full-screen region. Preparing
 * sets UserCanActivate from the current user's permissions and subscribes to those events.
 * Releasing unsubscribes and disposes the wizard. Every activation publishes
 * DevelopmentEnvironmentActivatedEvent.
 */
using System;
using Ident.Infrastructure.Events;
using Microsoft.Practices.Composite.Presentation.Events;
using Unity;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Presentation.Environments;
using Qiagen.ApplicationFramework.Presentation.MVVM;

namespace Ident.AssayProfileEditor.Dialogs
{
    public class DevelopmentEnvironmentViewModel : EnvironmentViewModelBase, IDevelopmentEnvironmentViewModel
    {
        #region Constructor
        public DevelopmentEnvironmentViewModel(IUnityContainer container,
            IEventAggregator eventAggregator):base(container)
        {
            this.m_eventAggregator = eventAggregator;

            CreateLocalCommands();

            // Set translation keys
            DisplayName = Ident.AssayProfileEditor.TranslationKeys.DevelopmentEnvironmentDisplayName;
        }
        #endregion

        #region IViewModel implementation
        protected override void OnActivate()
        {
            base.OnActivate();

            // The wizard is created and prepared only once, so later activations reuse it.
            // OnRelease clears the field, so activating after a release builds a fresh wizard.
            if (m_wizardViewModel == null)
            {
                m_wizardViewModel = Container.Resolve<IAssayProfileEditorWizardViewModel>();
                m_wizardViewModel.Prepare(this.ScopedRegionManager,
                    Ident.AssayProfileEditor.Regions.DevelopmentRegion);
                m_wizardViewModel.Activate();
            }

            // A full-screen view model that OnDeactivate switched off is switched back on here
            // when the environment returns.
            if ((m_fullScreenViewModel != null) && m_fullScreenViewModel.CanActivate)
            {
                m_fullScreenViewModel.Activate();
            }

            // Publish event
            m_eventAggregator.GetEvent<DevelopmentEnvironmentActivatedEvent>().Publish(
                new DevelopmentEnvironmentActivatedEventArgs());
        }

        protected override void OnDeactivate()
        {
            // Only the full-screen view model is deactivated here; the wizard is left as it is.
            if ((m_fullScreenViewModel != null) && m_fullScreenViewModel.CanDeactivate)
            {
                m_fullScreenViewModel.Deactivate();
            }

            base.OnDeactivate();
        }

        protected override void OnPrepare()
        {
            base.OnPrepare();

            ISessionController sessionController = Container.Resolve<Qiagen.ApplicationFramework.Foundation.Security.ISessionController>();

            // Permission is read once, at prepare time, so a change in the session's user is not
            // seen until the next prepare.
            UserCanActivate = sessionController.CurrentUserHasPermission(
                Ident.ObjectModel.User.UserPermissions.EditIdentConfiguration);

            // Register as listener
            m_eventAggregator.GetEvent<OpenFullScreenViewModelEvent>().Subscribe(OnOpenFullScreenViewModel,
                ThreadOption.UIThread, false,
                (args) => args.Environment == Ident.Infrastructure.Environments.Environmental.Development);

            // Both subscriptions run the handler on the UI thread and pass false, which in Prism
            // keeps only a weak reference to this view model. The filter lets through only events
            // for the Development environment.
            m_eventAggregator.GetEvent<CloseFullScreenViewModelEvent>().Subscribe(OnCloseFullScreenViewModel,
                ThreadOption.UIThread, false,
                (args) => args.Environment == Ident.Infrastructure.Environments.Environmental.Development);
        }

        protected override void OnRelease()
        {
            // Unregister as listener
            m_eventAggregator.GetEvent<OpenFullScreenViewModelEvent>().Unsubscribe(OnOpenFullScreenViewModel);
            m_eventAggregator.GetEvent<CloseFullScreenViewModelEvent>().Unsubscribe(OnCloseFullScreenViewModel);

            // The wizard is released through IDisposable here rather than through Release.
            if (m_wizardViewModel != null)
            {
                ((IDisposable)m_wizardViewModel).Dispose();
                m_wizardViewModel = null;
            }

            base.OnRelease();
        }
        #endregion

        #region Private methods
        private void CreateLocalCommands()
        {
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
        }

        private void OnOpenFullScreenViewModel(OpenFullScreenViewModelArguments args)
        {
            OpenFullScreenViewModel(args.ViewModel);
        }

        private void OnCloseFullScreenViewModel(CloseFullScreenViewModelArguments args)
        {
            CloseFullScreenViewModel();
        }

        private void OpenFullScreenViewModel(IViewModel viewModel)
        {
            // Closing first keeps a single full-screen view model in the region at a time.
            CloseFullScreenViewModel();

            m_fullScreenViewModel = viewModel;

            m_fullScreenViewModel.Prepare(this.ScopedRegionManager
                , Ident.AssayProfileEditor.Regions.DevelopmentFullScreenRegion);

            m_fullScreenViewModel.Activate();
        }

        private void CloseFullScreenViewModel()
        {
            // Nothing is open, so a close event, or an open that finds the region empty, does
            // nothing.
            if (m_fullScreenViewModel == null)
            {
                return;
            }

            if (m_fullScreenViewModel.CanDeactivate)
            {
                m_fullScreenViewModel.Deactivate();
            }

            // The reference is dropped only after a successful release. A view model that refuses
            // release stays in the field.
            if (m_fullScreenViewModel.CanRelease)
            {
                m_fullScreenViewModel.Release();
                m_fullScreenViewModel = null;
            }
        }
        #endregion

        #region Private fields

        private IAssayProfileEditorWizardViewModel m_wizardViewModel;
        private readonly IEventAggregator m_eventAggregator;
        /// <summary>
        /// The full-screen child currently hosted, or null when none is open.
        /// </summary>
        private IViewModel m_fullScreenViewModel;

        #endregion
    }
}
