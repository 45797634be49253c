using Ident.AssayProfileEditor.Dialogs.FinalizeAssayProfileDialog;
using Microsoft.Practices.Composite.Presentation.Events;
using Unity;
using System.Collections.Generic;
using Ident.AssayProfileEditor.Dialogs.Steps;
using Qiagen.ApplicationFramework.Foundation.Events;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;
using Qiagen.ApplicationFramework.Presentation.Events;
using Qiagen.ApplicationFramework.Presentation.Utility;
using Ident.Infrastructure.Events.AssayProfileEditor;
using AssayProfileEditorResources = Ident.AssayProfileEditor.Resources;
using Ident.AssayProfileEditor.Events;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.Exceptions;
using Ident.Infrastructure.Services;

namespace Ident.AssayProfileEditor.Dialogs
{
    /// <summary>
    /// Represents assay profile editor wizard view model.
    /// </summary>
    public class AssayProfileEditorWizardViewModel : FlexibleWizardViewModelBase
                                                          , IAssayProfileEditorWizardViewModel
    {
        #region Private Members

        private readonly IUnityContainer mContainer;

        private bool mArePagesValid;
        private IAssayEditorCoreController mAssayEditorCoreController;
        private IMostRecentlyUsedService mMostRecentlyUsedService;
        private IAssayProfileViewModel mAssayProfileViewModel;
        private IPluginAssayProfileTesterViewModel mPluginAssayProfileTesterViewModel;
        private IPluginManager mPluginManager;
        private bool mArePagesValidTemp;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="AssayProfileEditorWizardViewModel" /> class
        /// </summary>
        /// <param name="container">Unity container to dispose of registered dependencies on dispose</param>
        /// <param name="eventAggregator">Client event aggregator.</param>
        public AssayProfileEditorWizardViewModel(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // Commands are created before any other state so that bindings reading them during
            // construction never see null.
            CreateLocalCommands();

            mContainer = container;
            DisplayName = AssayProfileEditorResources.Labels.AssayProfileEditorView_Title_txt;
            EventAggregator = eventAggregator;
        }

        #endregion

        #region Private Properties

        private IEventAggregator EventAggregator { get; }

        #endregion

        #region Protected Methods
        #region ViewModelBase Implementation

        /// <summary>
        /// Registers view models to display on fixed pages.
        /// </summary>
        protected override void OnRegisterFixedPageViewModels()
        {
            // The event subscriptions are made here and removed in OnDispose; they must stay
            // paired to avoid duplicate handlers or leaks through the aggregator.
            AddFixedPageViewModel(AssayProfileViewModel);

            EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Subscribe(OnAssayProfileUpdated);
            EventAggregator.GetEvent<AddFlexiblePagesEvent>().Subscribe(OnAddFlexiblePagesEvent);
        }

        /// <summary>
        /// Executes code needed to finish the wizard action.
        /// </summary>
        protected override void OnFinishWizard()
        {
        }

        /// <summary>
        /// Called just after the ViewModel become active. Descendant can override this methods
        /// to execute code that need to be executed on view activate (loaded into UI).
        /// </summary>
        protected override void OnActivate()
        {
            base.OnActivate();

            // Update are assay profile editor pages valid as info
            // can be available only after view is loaded into UI.
            UpdateArePagesValid();
        }

        /// <summary>
        /// Called just before the ViewModel is deactivated. Descendant can override this methods
        /// to execute code that need to be executed on view deactivate (removed from UI).
        /// </summary>
        protected override void OnDeactivate()
        {
            base.OnDeactivate();

            // Close tester dialog if view is deactivated.
            if (mPluginAssayProfileTesterViewModel != null
                && mPluginAssayProfileTesterViewModel.CanDeactivate)
            {
                mPluginAssayProfileTesterViewModel.Deactivate();
            }
        }

        /// <summary>
        /// Called just before the ViewModel is released. Descendant can override this methods
        /// to execute code that need to be executed before this view becomes release(removed
        /// from UI)
        /// </summary>
        protected override void OnRelease()
        {
            base.OnRelease();

            // Release tester dialog if view is released.
            if (mPluginAssayProfileTesterViewModel != null
                && mPluginAssayProfileTesterViewModel.CanRelease)
            {
                mPluginAssayProfileTesterViewModel.Release();
            }
        }

        /// <summary>
        ///  Disposes of the resources.
        /// </summary>
        protected override void OnDispose()
        {
            base.OnDispose();

            // Unsubscribing keeps the aggregator from holding this disposed instance and calling
            // it on later events.
            EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Unsubscribe(OnAssayProfileUpdated);
            EventAggregator.GetEvent<AddFlexiblePagesEvent>().Unsubscribe(OnAddFlexiblePagesEvent);

            if (mPluginAssayProfileTesterViewModel != null)
            {
                mPluginAssayProfileTesterViewModel.Dispose();
                mPluginAssayProfileTesterViewModel = null;
            }
        }

        #endregion
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets assay profile view model.
        /// </summary>
        public IAssayProfileViewModel AssayProfileViewModel
        {
            get
            {
                if (mAssayProfileViewModel == null)
                {
                    mAssayProfileViewModel = Container.Resolve<IAssayProfileViewModel>();
                    
                }
                return mAssayProfileViewModel;
            }
        }

        /// <summary>
        /// Gets assay editor core controller.
        /// </summary>
        private IAssayEditorCoreController AssayEditorCoreController
        {
            get
            {
                if (mAssayEditorCoreController == null)
                {
                    mAssayEditorCoreController = Container.Resolve<IAssayEditorCoreController>();
                }
                return mAssayEditorCoreController;
            }
        }

        /// <summary>
        /// Gets most recently used controller.
        /// </summary>
        private IMostRecentlyUsedService MostRecentlyUsedService
        {
            get
            {
                if (mMostRecentlyUsedService == null)
                {
                    mMostRecentlyUsedService = Container.Resolve<IMostRecentlyUsedService>();
                }
                return mMostRecentlyUsedService;
            }
        }

        /// <summary>
        /// Gets whether all wizard's fixed pages are in valid state.
        /// </summary>
        public bool ArePagesValid
        {
            get { return mArePagesValid; }
            set
            {
                // The notification is raised only on a real change, so repeated validity checks do
                // not refresh the bound UI.
                if (value != mArePagesValid)
                {
                    mArePagesValid = value;
                    OnPropertyChanged("ArePagesValid");
                }
            }
        }

        /// <summary>
        /// Gets the display name of the current wizard step.
        /// </summary>
        public string StepHeadline
        {
            // Assumes a current page exists; reading this before one is set would fail.
            get { return CurrentPage.DisplayName; }
        }

        #endregion


        #region ViewModelBase Implementation

        /// <summary>
        /// Reevaluate this view model commands if 'CanExecute' functions depend on current state of this ViewModel.
        /// </summary>
        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();

            SaveAssayProfileCommand.RaiseCanExecuteChanged();
            AssayProfileTesterCommand.RaiseCanExecuteChanged();
            // StepHeadline has no stored value, so its change is announced along with the command
            // refresh.
            OnPropertyChanged("StepHeadline");
        }

        #endregion

        #region Commands

        #region Save Settings

        /// <summary>
        /// Occurs when save settings command occurred.
        /// </summary>
        public QiagenCommand SaveAssayProfileCommand { get; private set; }

        /// <summary>
        /// Tests can execute of the SaveAssayProfileCommand.
        /// </summary>
        /// <param name="obj">The command argument</param>
        /// <returns>Is can execute to test</returns>
        private bool OnSaveAssayProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            // Save and tester share one rule: the profile page must be valid and enabled, even
            // though other pages may still be incomplete.
            return AssayProfileViewModel != null && AssayProfileViewModel.IsPageValid
                   && AssayProfileViewModel.IsAssayProfileEnabled;
        }

        /// <summary>
        /// Handles the save assay profile command
        /// </summary>
        /// <param name="obj">command arguments</param>
        private void OnSaveAssayProfileCommand(EmptyCommandArgument obj)
        {
            // The final status is cleared before either prompt, so a cancelled save still leaves
            // the profile marked as not final.
            AssayEditorCoreController.SetFinalStatus(false);
            // An incomplete profile may still be saved after the user confirms it; a complete one
            // goes through the finalize dialog instead. Either dialog returning anything other
            // than OK aborts the save.
            if (!AreAllPagesValid)
            {
                var confirmationModel = Container.Resolve<IConfirmationDialogViewModel>();
                QiagenMessage message = new QiagenMessage(
                    AssayProfileEditorResources.ErrorMessages.MessageKeys.AssayProfileViewModel_Incomplete_Assay_Profile);
                if (confirmationModel.ShowConfirmation(message,
                    AssayProfileEditorResources.Labels.RunProfileViewModel_Confirmation_lbl) != System.Windows.MessageBoxResult.OK)
                {
                    return ;
                }
            }
            else
            {
                var finalizeAssayProfileDialog = Container.Resolve<IFinalizeAssayProfileViewModel>();
                if (finalizeAssayProfileDialog.ShowDialog() != System.Windows.MessageBoxResult.OK)
                {
                    return ;
                }

            }

            // Let user choose directory and file name to where profile to save.
            // Filter is set to Iap files. Initial directory is determined by
            // last used directory.
            ISaveFileDialogViewModel saveFileDialog =
                Container.Resolve<ISaveFileDialogViewModel>();
            // The handler subscribed here runs the actual save when the dialog reports a chosen
            // path, so the profile is written before the dialog returns OK. The subscription must
            // be removed in finally, or a later file dialog elsewhere would also trigger a profile
            // save.
            try
            {
                EventAggregator.GetEvent<ValidateFileDialogSelectedPathEvent>().Subscribe(ValidateSaveAssayProfile);
                if (saveFileDialog.ShowDialog(
                        AssayProfileEditorResources.Labels.AssayProfile_Save_Caption_lbl,
                        MostRecentlyUsedService.AssayProfileDevelopmentPath,
                        AssayProfileEditorResources.Labels.AssayProfile_Iap_Filter_lbl,
                        AssayEditorCoreController.EditedAssayProfile.Name) == System.Windows.MessageBoxResult.OK)
                {
                    // The folder is remembered only after a confirmed save, so a cancelled dialog
                    // leaves the last used location unchanged.
                    MostRecentlyUsedService.AssayProfileDevelopmentPath = saveFileDialog.SelectedPath;
                }
            }
            finally
            {
                EventAggregator.GetEvent<ValidateFileDialogSelectedPathEvent>().Unsubscribe(ValidateSaveAssayProfile);
            }
        }

        #endregion

        #region Open Plugin Assay Profile Tester

        /// <summary>
        /// Occurs when assay profile tester command occurred.
        /// </summary>
        public QiagenCommand AssayProfileTesterCommand { get; private set; }

        /// <summary>
        /// Tests can execute of the AssayProfileTesterCommand.
        /// </summary>
        /// <param name="obj">The command argument</param>
        /// <returns>Is can execute to test</returns>
        private bool OnAssayProfileTesterCommandCanExecute(EmptyCommandArgument obj)
        {
            return AssayProfileViewModel != null && AssayProfileViewModel.IsPageValid
                   && AssayProfileViewModel.IsAssayProfileEnabled;
        }

        private void OnAssayProfileTesterCommand(EmptyCommandArgument obj)
        {
            using (WaitCursorBlock cursorBlock = new WaitCursorBlock())
            {
                // Create plugin's tester dialog.
                UpdateArePagesValid();

                // Each run replaces the previous tester view model without disposing it; only the
                // latest one is deactivated, released or disposed by this wizard.
                mPluginAssayProfileTesterViewModel =
                    PluginManager.Resolve<IPluginAssayProfileTesterViewModel>(AssayEditorCoreController.EditedAssayProfile.PluginKey);
                // Set whether plugin editor values are valid or invalid.
                PluginManager.Resolve<IPluginAssayProfileTesterController>(AssayEditorCoreController.EditedAssayProfile.PluginKey).
                    IsAssayProfileEditorValid = mArePagesValidTemp;
                // Initialize dialog with app's scoped region manager.
                mPluginAssayProfileTesterViewModel.Initialize(ScopedRegionManager,
                    AssayProfileEditorResources.Labels.MainWindow_Title);

                // Activate dialog.
                mPluginAssayProfileTesterViewModel.ShowDialog();
            }
        }

        #endregion

        #endregion


        #region Other Private Methods

        private IPluginManager PluginManager
        {
            get
            {
                if (mPluginManager == null)
                {
                    mPluginManager = mContainer.Resolve<IPluginManager>();
                }
                return mPluginManager;
            }
        }

        private void CreateLocalCommands()
        {
            SaveAssayProfileCommand = new QiagenCommand(this,
                OnSaveAssayProfileCommand, OnSaveAssayProfileCommandCanExecute);
            AssayProfileTesterCommand = new QiagenCommand(this,
                OnAssayProfileTesterCommand, OnAssayProfileTesterCommandCanExecute);
        }

        /// <summary>
        /// Runs inside the file dialog through the validation event. Setting IsPathValid to false
        /// on failure keeps the dialog open so the user can pick another path.
        /// </summary>
        private void ValidateSaveAssayProfile(ValidateFileDialogSelectedPathEventArgs args)
        {
            try
            {
                AssayEditorCoreController.SaveAssayProfile(args.Path);
            }
            catch (XmlSerializationServiceException ex)
            {
                GetLogger().Log(QiagenLogCategory.Error, ex);
                HandleFileSaveError(args, new QiagenMessage(
                        AssayProfileEditorResources.ErrorMessages.MessageKeys.AssayProfile_SaveFailed_msg),
                    AssayProfileEditorResources.Labels.ErrorDialogCaption_lbl);
            }
            catch (QiagenException ex)
            {
                GetLogger().Log(QiagenLogCategory.Error, ex);
                // NOTE: Rethrow exception if exception is or contains PersistenceException.
                if (ex.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    throw;
                }
                HandleFileSaveError(args, new QiagenMessage(
                        AssayProfileEditorResources.ErrorMessages.MessageKeys.AssayProfile_SaveFailed_msg),
                    AssayProfileEditorResources.Labels.ErrorDialogCaption_lbl);
            }
        }

        private void HandleFileSaveError(ValidateFileDialogSelectedPathEventArgs args, QiagenMessageBase message, string caption)
        {
            args.IsPathValid = false;
            Container.Resolve<IErrorDialogViewModel>().ShowError(message, caption);
        }

        private void OnAssayProfileUpdated(EmptyEventArgument arg)
        {
            ReevaluateCommandsCanExecute();
        }

        /// <summary>
        /// Pages of the previously chosen plugin are collected into a separate list before removal,
        /// since removing while enumerating Pages would invalidate the enumeration. Fixed pages are
        /// kept.
        /// </summary>
        private void OnAddFlexiblePagesEvent(AddFlexiblePagesEventArgs args)
        {
            // Remove all flexible pages.
            List<IFlexiblePageViewModel> flexiblePages = new List<IFlexiblePageViewModel>();
            foreach (IWizardPageViewModel wizardPage in Pages)
            {
                IFlexiblePageViewModel flexiblePage = wizardPage as IFlexiblePageViewModel;
                if (flexiblePage != null)
                {
                    flexiblePages.Add(flexiblePage);
                }
            }
            foreach (IFlexiblePageViewModel flexiblePage in flexiblePages)
            {
                RemoveFlexiblePageViewModel(flexiblePage);
            }

            // Add all flexible pages for selected plugin.
            foreach (var flexiblePage in Container.Resolve<IPluginManager>().Resolve<IPluginAssayEditorController>(args.PluginKey).PluginFlexiblePageList)
            {
                AddFlexiblePageViewModel(flexiblePage);
            }
        }

        /// <summary>
        /// Stops at the first invalid page; with no pages at all the result is true. The raw result
        /// is kept in mArePagesValidTemp for the tester even when ArePagesValid does not change.
        /// </summary>
        private void UpdateArePagesValid()
        {
            mArePagesValidTemp = true;
            foreach (IWizardPageViewModel wizardPage in Pages)
            {
                if (!wizardPage.IsPageValid)
                {
                    mArePagesValidTemp = false;
                    break;
                }
            }
            ArePagesValid = mArePagesValidTemp;
        }

        #endregion
    }
}
