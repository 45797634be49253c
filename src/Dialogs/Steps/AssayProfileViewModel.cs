/*
 * Drives the general step of an assay profile editor wizard. It shows the administrative data of
 * the profile held by the core controller, checks that data and decides whether the page is valid.
 * Creating or loading a profile fills the controller first. ReloadAssayProfileAdministrativeTO
 * then pulls the administrative object back, and its setter attaches handlers to the object, to
 * its two collections and to every item in them. Each later change funnels into
 * OnAssayProfileAdministrativeTOPropertyChanged, which handles a few toggles with side effects,
 * rebuilds the message list, passes the result of DeepClone to the controller and recomputes
 * IsPageValid. Loading checks the signature, application mode and version inside a file dialog
 * validation callback, and rotor type and reaction volume events, subscribed in OnPrepare and
 * dropped in OnRelease, trigger revalidation too.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows;

using Ident.AssayProfileEditor.Events;
using Ident.AssayProfileEditor.Resources;
using Ident.Infrastructure.Events.AssayProfileEditor;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;

using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Unity;

using Qiagen.ApplicationFramework.Foundation.Events;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Model;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Utility;
using Qiagen.ApplicationFramework.Foundation.Utility.Collections;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Qiagen.ApplicationFramework.Presentation.Dialogs;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Files;
using Qiagen.ApplicationFramework.Presentation.Dialogs.Wizard;
using Qiagen.ApplicationFramework.Presentation.Events;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.AssayProfileEditor.Dialogs.Steps
{
    /// <summary>
    /// Validation and the change handlers read AssayProfileAdministrativeTO without a null check,
    /// so they need a profile to have been created or loaded first.
    /// </summary>
    public class AssayProfileViewModel : FixedPageViewModelBase, IAssayProfileViewModel
    {
        #region  Private Consts
        /// <summary>
        /// Exactly seven digits, the format of kit material numbers in Closed mode.
        /// </summary>
        private const string MaterialNumberRegEx = @"^\d{7}$";
        /// <summary>
        /// Matches one to forty characters, none of them whitespace.
        /// </summary>
        private const string APSNameRegEx = @"^\S{1,40}$";
        #endregion

        #region Private Members
        /// <summary>
        /// Cleared and refilled on every validation pass: error items first, then the information
        /// items. The information items are therefore created once and added again after each
        /// clear, not rebuilt.
        /// </summary>
        private readonly QiagenObservableCollection<MessageItem> _validationErrorMessages;
        /// <summary>
        /// Checks names for allowed characters and words and signals a rejection by throwing
        /// QiagenException, which ValidateAllowedCharsAndWords turns into a validation result.
        /// </summary>
        private readonly Qiagen.ApplicationFramework.Presentation.Services.ObjectNameValidation.IObjectNameValidationService _objectNameValidationService;
        /// <summary>
        /// Information items created once in the constructor. AddInformationMessages always appends
        /// the library, general and additional items, and AddAssayErrorMessage adds the others only
        /// when its conditions hold.
        /// </summary>
        private readonly MessageItem _messageItemAssayLibraryInfo;
        private readonly MessageItem _messageItemGeneralInfo;
        private readonly MessageItem _messageItemAdditionalInfo;
        private readonly MessageItem _messageItemAssayLibraryOldInfo;
        private readonly MessageItem _infoBoxResults;
        private readonly MessageItem _messageItemMaterialNumberInfo;
        private readonly MessageItem _messageItemApsNameInfo;

        /// <summary>
        /// Set to true when a profile is created or loaded. Page validity in the change handlers
        /// requires it.
        /// </summary>
        private bool _isAssayProfileEnabled;
        /// <summary>
        /// Recomputed on each validation pass from the computed concentration factor.
        /// </summary>
        private bool _isToolTipEnabled;
        /// <summary>
        /// Count of rotor types selected elsewhere, received through
        /// AssayProfileSelectedRotorTypesChangedEvent. More than one conflicts with defined assay
        /// parameter set names.
        /// </summary>
        private int _selectedRotorTypesCount = 0;
        /// <summary>
        /// Written by ValidateMaterialNumbers on each pass and read whenever page validity is
        /// recomputed. It starts true, so it does not count against validity before the first pass.
        /// </summary>
        private bool _isMaterialNumberValid = true;
        /// <summary>
        /// Both flags are reset and recomputed by AddInformationMessages from the error items
        /// already in the list. They decide whether the matching help items are shown.
        /// </summary>
        private bool _hasMaterialNumberError;
        private bool _hasApsNameError;
        /// <summary>
        /// Mirrors the base class's view validation state and changes only through UpdateHasErrors.
        /// </summary>
        private bool _hasErrors;
        /// <summary>
        /// These four services are resolved from the container on first use by the properties below
        /// and then cached.
        /// </summary>
        private Ident.Infrastructure.Services.IMostRecentlyUsedService _mostRecentlyUsedService;
        private Ident.Infrastructure.TransferObjects.AssayProfileAdministrativeTO _assayProfileAdministrativeTO;
        private Ident.Infrastructure.Interfaces.IAssayEditorCoreController _assayEditorCoreController;
        private IAssayProfileXmlService _assayProfileXmlService;
        private ISessionController _sessionController;
        private IPluginManager _pluginManager;
        /// <summary>
        /// Version of the running application, parsed once from the assembly's informational
        /// version. IsPluginVersionCompatible compares it with the version stored in a loaded file.
        /// </summary>
        private QiagenVersion _applicationVersion;

        #endregion

        #region Constructor
        /// <summary>
        /// Creates the page with its commands, message list and info items. No profile exists yet,
        /// so the page stays disabled until one is created or loaded.
        /// </summary>
        public AssayProfileViewModel(IUnityContainer container, IEventAggregator eventAggregator)
            : base(container)
        {
            // Only the services needed at once are resolved here. The others are resolved lazily
            // by their properties.
            EventAggregator = eventAggregator;
            _validationErrorMessages = new QiagenObservableCollection<MessageItem>();
            _objectNameValidationService = container.Resolve<Qiagen.ApplicationFramework.Presentation.Services.ObjectNameValidation.IObjectNameValidationService>();
            _pluginManager = container.Resolve<IPluginManager>();
            _applicationVersion = QiagenVersion.Parse(ThisAssembly.InformationalVersion);
            _messageItemAssayLibraryInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_AssayLibrary_info));
            _messageItemGeneralInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_General_info));
            _messageItemAdditionalInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_Additional_info));
            _messageItemAssayLibraryOldInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_AssayLibraryOld_info));
            _infoBoxResults = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_Results_info));
            _messageItemMaterialNumberInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_MaterialNumber_info));
            _messageItemApsNameInfo = new MessageItem(MessageSeverity.Information, new QiagenMessage(Messages.MessageKeys.AssayProfileEditor_ApsName_info));
            // The commands exist from construction on, even though no profile is present yet.
            CreateLocalCommands();
            DisplayName = Labels.StepGeneral_Headline_lbl;
        }

        #endregion
        /// <summary>
        /// Any change in the view's own binding errors re-evaluates HasErrors and page validity,
        /// and may publish AssayProfileUpdatedEvent.
        /// </summary>
        protected override void OnViewValidationErrorChanged()
        {
            UpdateHasErrors();
        }
        #region " public Implement"

        /// <summary>
        /// Always true, so the wizard may jump straight to this page.
        /// </summary>
        public override bool CanNavigateDirectlyToPage
        {
            get
            {
                return true;
            }
        }

        public override string StepLabel
        {
            get
            {
                return Ident.AssayProfileEditor.Resources.Labels.General_Step_lbl;
            }
        }

        #region " Event Handlers"


        protected override void OnPrepare()
        {
            // The subscriptions last until OnRelease removes them, so rotor type and reaction
            // volume events revalidate this page only between preparation and release.
            base.OnPrepare();
            EventAggregator.GetEvent<AssayProfileSelectedRotorTypesChangedEvent>().Subscribe(OnSelectedRotorTypesCountChanged);
            EventAggregator.GetEvent<AssayProfileReactionVolumesChangedEvent>().Subscribe(OnReactionVolumesCountChanged);

        }
        protected override void OnRelease()
        {
            // Removes the same two handlers before the base release runs.
            EventAggregator.GetEvent<AssayProfileSelectedRotorTypesChangedEvent>().Unsubscribe(OnSelectedRotorTypesCountChanged);
            EventAggregator.GetEvent<AssayProfileReactionVolumesChangedEvent>().Unsubscribe(OnReactionVolumesCountChanged);
            base.OnRelease();
        }
        /// <summary>
        /// Message items to display error messages during assay profile management.
        /// </summary>
        public QiagenObservableCollection<MessageItem> ValidationErrorMessages
        {
            get
            {
                // The same collection instance for the page's whole lifetime. Validation clears
                // and refills it instead of replacing it.
                return _validationErrorMessages;
            }

        }

        /// <summary>
        /// Lazy load AssayProfileXmlService
        /// </summary>
        private IAssayProfileXmlService AssayProfileXmlService
        {
            get
            {
                // Resolved on first access and cached in the field. The session controller, core
                // controller and recently used service properties follow the same pattern.
                if (_assayProfileXmlService == null)
                {
                    _assayProfileXmlService = Container.Resolve<Ident.Infrastructure.Interfaces.IAssayProfileXmlService>();
                }
                return _assayProfileXmlService;
            }
        }

        private ISessionController SessionController
        {
            get
            {
                if (_sessionController == null)
                {
                    _sessionController = Container.Resolve<ISessionController>();
                }
                return _sessionController;
            }
        }

        /// <summary>
        /// Lazy load AssayEditorCoreController
        /// </summary>
        private IAssayEditorCoreController AssayEditorCoreController
        {
            get
            {
                if (_assayEditorCoreController == null)
                {
                    _assayEditorCoreController = Container.Resolve<Ident.Infrastructure.Interfaces.IAssayEditorCoreController>();
                }
                return _assayEditorCoreController;
            }
        }

        /// <summary>
        /// Lazy load MostRecentlyUsedService
        /// </summary>
        private Ident.Infrastructure.Services.IMostRecentlyUsedService MostRecentlyUsedService
        {
            get
            {
                if (_mostRecentlyUsedService == null)
                {
                    _mostRecentlyUsedService = Container.Resolve<Ident.Infrastructure.Services.IMostRecentlyUsedService>();
                }
                return _mostRecentlyUsedService;
            }
        }

        /// <summary>
        /// Gets the event aggregator.
        /// </summary>
        /// <value>The event aggregator.</value>
        private IEventAggregator EventAggregator { get; set; }

        /// <summary>
        /// Gets the load assay profile command.
        /// </summary>
        /// <value>The load assay profile command.</value>
        public QiagenCommand LoadAssayProfileCommand { get; private set; }

        public QiagenCommand NewAssayProfileCommand { get; private set; }

        public QiagenCommand NewMaterialNumberCommand { get; private set; }

        public QiagenParameterCommand<AssayKitMaterialNumber> RemoveMaterialNumberCommand { get; private set; }

        public QiagenParameterCommand<AssayKitMaterialNumber> ScanKitBarcodeCommand { get; private set; }

        #endregion


        /// <summary>
        /// <see cref="Ident.Infrastructure.TransferObjects.AssayProfileAdministrativeTO"/> of the current <see cref="IAssayEditorCoreController"/>.
        /// </summary>
        public Ident.Infrastructure.TransferObjects.AssayProfileAdministrativeTO AssayProfileAdministrativeTO
        {
            get
            {
                return _assayProfileAdministrativeTO;
            }
            set
            {
                // Setting the same instance again does nothing, so handlers are not attached twice
                // to one object.
                if (_assayProfileAdministrativeTO != value)
                {
                    // Detaches from the old object, from its two collections and from every item
                    // in them, so edits to a replaced profile no longer reach this page.
                    if (_assayProfileAdministrativeTO != null)
                    {
                        _assayProfileAdministrativeTO.PropertyChanged -= OnAssayProfileAdministrativeTOPropertyChanged;
                        _assayProfileAdministrativeTO.AssayParameterSetNames.CollectionChanged -= OnAssayProfileAdministrativeTOAssayParameterSetNamesChanged;
                        _assayProfileAdministrativeTO.AllowedKitMaterialNumbers.CollectionChanged -= OnAssayProfileAdministrativeTOAssayMaterialNumbersChanged;
                        UnsubscribePropertyChanged(_assayProfileAdministrativeTO.AssayParameterSetNames, OnAssayProfileAdministrativeTOPropertyChanged);
                        UnsubscribePropertyChanged(_assayProfileAdministrativeTO.AllowedKitMaterialNumbers, OnAssayProfileAdministrativeTOPropertyChanged);
                    }
                    _assayProfileAdministrativeTO = value;
                    if (_assayProfileAdministrativeTO != null)
                    {
                        // Attaches the same handlers to the new object. The item handlers make a
                        // change inside one set name or material number arrive at the same handler
                        // as a change of the profile itself.
                        _assayProfileAdministrativeTO.PropertyChanged += OnAssayProfileAdministrativeTOPropertyChanged;
                        _assayProfileAdministrativeTO.AssayParameterSetNames.CollectionChanged += OnAssayProfileAdministrativeTOAssayParameterSetNamesChanged;
                        _assayProfileAdministrativeTO.AllowedKitMaterialNumbers.CollectionChanged += OnAssayProfileAdministrativeTOAssayMaterialNumbersChanged;
                        SubscribePropertyChanged(_assayProfileAdministrativeTO.AssayParameterSetNames, OnAssayProfileAdministrativeTOPropertyChanged);
                        SubscribePropertyChanged(_assayProfileAdministrativeTO.AllowedKitMaterialNumbers, OnAssayProfileAdministrativeTOPropertyChanged);
                        // Tells other parts of the editor how many set names the new profile has.
                        PublishAPSNamesChangedEvent();
                    }
                    // Raised even when the new value is null.
                    OnPropertyChanged("AssayProfileAdministrativeTO");
                }
            }
        }

        /// <summary>
        /// Indicates whether the CheckBox IsAssayProfileEnabled is checked
        /// </summary>
        public bool IsAssayProfileEnabled
        {
            get { return _isAssayProfileEnabled; }
            set
            {
                if (_isAssayProfileEnabled != value)
                {
                    _isAssayProfileEnabled = value;
                    OnPropertyChanged("IsAssayProfileEnabled");
                }

            }
        }

        /// <summary>
        /// Indicates whether the tool tip for conc fartor is enabled
        /// </summary>
        public bool IsToolTipEnabled
        {
            get { return _isToolTipEnabled; }
            set
            {
                if (_isToolTipEnabled != value)
                {
                    _isToolTipEnabled = value;
                    OnPropertyChanged("IsToolTipEnabled");
                }

            }
        }

        public bool HasErrors
        {
            get
            {
                return _hasErrors;
            }
            private set
            {
                if (_hasErrors != value)
                {
                    _hasErrors = value;
                    OnPropertyChanged("HasErrors");
                }
            }
        }

        #endregion
        #region Initializers
        public void Initialize()
        {
            // Only delegates to the core controller.
            AssayEditorCoreController.Initialize();
        }

        #endregion
        #region Private Methods


        private void AddValidationResultToMessageBox(ValidationResult result)
        {
            // A result whose converted MessageWithId equals that of an item already listed is
            // dropped, so repeated messages appear once.
            MessageItem messageItem = ValidationResultConverter.ConvertToMessageItem(result);
            if (_validationErrorMessages.Where(vem => vem.MessageWithId == messageItem.MessageWithId).Count() > 0)
            {
                return;
            }
            _validationErrorMessages.Add(messageItem);
        }

        /// <summary>
        /// Resets the administrative values of the display model based on the <see cref="AssayEditorCoreController"/>.
        /// Should be called after a new assay editor/assay profile has been loaded or created.
        /// </summary>
        private void ReloadAssayProfileAdministrativeTO()
        {

            // Going through the property swaps the handlers over to the newly loaded object before
            // validation runs.
            AssayProfileAdministrativeTO = AssayEditorCoreController.LoadAssayProfileAdministrativeTO();
            IsAssayProfileEnabled = true;
            ValidateAssayProfileAdministratibeTO();
            // Here validity is judged only from the object's IsValid and HasErrors.
            // IsAssayProfileEnabled was just set to true, and the material number flag is not
            // consulted.
            IsPageValid = AssayProfileAdministrativeTO.IsValid() && !HasErrors;
            // Published every time, whereas the change handler publishes only when validity flips.
            EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Publish(EmptyEventArgument.Empty);
        }

        /// <summary>
        /// Handles changes of the assay parameter set names.
        /// </summary>
        private void OnAssayProfileAdministrativeTOAssayParameterSetNamesChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Keeps item subscriptions in step with the collection. Added items are attached,
            // removed ones detached and replaced ones both. On a reset every current item is
            // attached, and a move changes nothing.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                SubscribePropertyChanged(e.NewItems.Cast<AssayParameterSetName>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                UnsubscribePropertyChanged(e.OldItems.Cast<AssayParameterSetName>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                UnsubscribePropertyChanged(e.OldItems.Cast<AssayParameterSetName>(), OnAssayProfileAdministrativeTOPropertyChanged);
                SubscribePropertyChanged(e.NewItems.Cast<AssayParameterSetName>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                // A reset carries no old items, so only the items the collection holds now are
                // handled.
                SubscribePropertyChanged(AssayProfileAdministrativeTO.AssayParameterSetNames, OnAssayProfileAdministrativeTOPropertyChanged);
            }
            // Every change, a move included, republishes the count. It is then treated as a change
            // of the AssayParameterSetNames property, so it is validated and sent to the
            // controller like any other edit.
            PublishAPSNamesChangedEvent();
            OnAssayProfileAdministrativeTOPropertyChanged(sender, new PropertyChangedEventArgs("AssayParameterSetNames"));
        }

        private void PublishAPSNamesChangedEvent()
        {
            // Carries only the current number of set names.
            EventAggregator.GetEvent<AssayParameterSetNamesChangedEvent>().Publish(new AssayParameterSetNamesChangedEventArgs(AssayProfileAdministrativeTO.AssayParameterSetNames.Count));
        }

        private void OnAssayProfileAdministrativeTOAssayMaterialNumbersChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Same subscription bookkeeping as for set names, but no count event is published
            // before the change is forwarded.
            if (e.Action == NotifyCollectionChangedAction.Add)
            {
                SubscribePropertyChanged(e.NewItems.Cast<AssayKitMaterialNumber>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Remove)
            {
                UnsubscribePropertyChanged(e.OldItems.Cast<AssayKitMaterialNumber>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Replace)
            {
                UnsubscribePropertyChanged(e.OldItems.Cast<AssayKitMaterialNumber>(), OnAssayProfileAdministrativeTOPropertyChanged);
                SubscribePropertyChanged(e.NewItems.Cast<AssayKitMaterialNumber>(), OnAssayProfileAdministrativeTOPropertyChanged);
            }
            else if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                SubscribePropertyChanged(AssayProfileAdministrativeTO.AllowedKitMaterialNumbers, OnAssayProfileAdministrativeTOPropertyChanged);
            }

            // The forwarded name AllowedKitMaterialNumbers matches none of the branches in the
            // central handler, so only its shared validation tail runs.
            OnAssayProfileAdministrativeTOPropertyChanged(sender, new PropertyChangedEventArgs("AllowedKitMaterialNumbers"));
        }

        private static void SubscribePropertyChanged(IEnumerable<INotifyPropertyChanged> notifyPropertyChangedObjects, PropertyChangedEventHandler method)
        {
            // Takes IEnumerable of INotifyPropertyChanged, so typed collections and Cast results
            // pass through covariance. The same delegate has to be used later to unsubscribe.
            foreach (var element in notifyPropertyChangedObjects)
            {
                element.PropertyChanged += method;
            }
        }
        private static void UnsubscribePropertyChanged(IEnumerable<INotifyPropertyChanged> notifyPropertyChangedObjects, PropertyChangedEventHandler method)
        {
            // Removing a handler that was never attached has no effect, so detaching items that
            // were never subscribed changes nothing.
            foreach (var element in notifyPropertyChangedObjects)
            {
                element.PropertyChanged -= method;
            }
        }

        private void OnAssayProfileAdministrativeTOPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Receives changes of the profile object, of each set name and material number item,
            // and the forwarded collection changes. It branches on the property name, then runs
            // the shared tail: validate, update the controller and recompute validity.
            if (e.PropertyName == PropertyHelper.GetPropertyName<AssayProfileAdministrativeTO>(_ => _.IsQuantitative))
            {
                // Turning the quantitative flag off needs confirmation. If the user refuses, the
                // flag is set back to true and the method returns before validation, so the
                // controller is not updated with the refused value.
                if (!AssayProfileAdministrativeTO.IsQuantitative)
                {
                    if (Container.Resolve<IConfirmationDialogViewModel>()
                        .ShowConfirmation(
                            new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfile_Quantitative_UpdateNotification),
                            Ident.AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Confirmation_lbl) != MessageBoxResult.OK)
                    {
                        SetQuantitativeAssayProfile();
                        return;
                    }
                    // After confirmation, other pages are told the profile is no longer
                    // quantitative.
                    PublishQuantitativeUpdateEvent();
                }
                else
                {
                    // Switching the flag on needs no confirmation.
                    PublishQuantitativeUpdateEvent();
                }
            }
            // A concentration factor change goes on, like every other change, to the validation and
            // the controller update.
            if (e.PropertyName == PropertyHelper.GetPropertyName<AssayProfileAdministrativeTO>(_ => _.IsConcentrationFactorDefined))
            {
                // Runs before the shared validation below, which stores this page's external
                // result again.
                SetConcentrationFactor();
            }
            if (e.PropertyName == PropertyHelper.GetPropertyName<AssayProfileAdministrativeTO>(_ => _.IsQIAsymphonySpasUsedUpfront))
            {
                // Switching the upfront flag on guarantees at least one set name row. A list that
                // already has entries is left unchanged.
                if (AssayProfileAdministrativeTO.IsQIAsymphonySpasUsedUpfront)
                {
                    if (AssayProfileAdministrativeTO.AssayParameterSetNames.Count == 0)
                        AssayProfileAdministrativeTO.AssayParameterSetNames.Add(new AssayParameterSetName());
                }
                else
                {
                    // Switching the flag off appends a blank row and drops the first one, so the
                    // count stays the same. Names A and B become B and a blank, a single A becomes
                    // one blank, and an empty list stays empty. Each edit raises a collection
                    // change that re-enters this method.
                    AssayProfileAdministrativeTO.AssayParameterSetNames.Add(new AssayParameterSetName());
                    AssayProfileAdministrativeTO.AssayParameterSetNames.RemoveAt(0);
                }
            }
            if (e.PropertyName == PropertyHelper.GetPropertyName<AssayProfileAdministrativeTO>(_ => _.IsKitIdentificationEntered))
            {
                // Switching kit identification on adds one empty material number row. Switching it
                // off clears the table, which arrives as a reset and re-enters this method.
                if (AssayProfileAdministrativeTO.IsKitIdentificationEntered)
                {
                    AssayProfileAdministrativeTO.AllowedKitMaterialNumbers.Add(new AssayKitMaterialNumber());
                }
                else
                {
                    AssayProfileAdministrativeTO.AllowedKitMaterialNumbers.Clear();
                }
            }

            if (e.PropertyName == PropertyHelper.GetPropertyName<AssayProfileAdministrativeTO>(_ => _.IsSampleSplitOverTubes))
            {
                // Turning split over tubes off asks for confirmation. If the user refuses, the
                // flag is restored to true and the method returns before validation.
                if (!AssayProfileAdministrativeTO.IsSampleSplitOverTubes)
                {


                    if (Container.Resolve<IConfirmationDialogViewModel>()
                        .ShowConfirmation(
                            new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys
                                .AssayProfile_IsSampleSplitOverTubes_UpdateNotification),
                            Ident.AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Confirmation_lbl) != MessageBoxResult.OK)
                    {
                        SetIsSampleSplitOverTubes();
                        return;
                    }
                }
                // Reached when the flag is switched on, or after an off switch was confirmed, and
                // tells other pages the new value.
                PublishSupportsSampleSplitOverTubes();
            }
            // The old validity is kept so that AssayProfileUpdatedEvent is published only when
            // validity actually changes.
            var oldValue = IsPageValid;

            // Validation detaches and reattaches this handler around its own work, so property
            // changes it causes do not loop back here.
            ValidateAssayProfileAdministratibeTO();
            // The controller receives the result of DeepClone on every change, not the instance
            // bound to the view.
            AssayEditorCoreController.UpdateAssayProfileAdministratorTO(_assayProfileAdministrativeTO.DeepClone());
            // Validity needs all four: an enabled profile, the object's own IsValid, no view
            // binding errors and valid material numbers as found by the pass just run.
            IsPageValid = IsAssayProfileEnabled && AssayProfileAdministrativeTO.IsValid() && !HasErrors && _isMaterialNumberValid;

            if (oldValue != IsPageValid)
            {
                EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Publish(EmptyEventArgument.Empty);
            }
        }

        private void PublishQuantitativeUpdateEvent()
        {
            var assayProfileQuantitativeUpdateEventArgs =
                new AssayProfileQuantitativeUpdateEventArgs(AssayProfileAdministrativeTO.IsQuantitative);
            EventAggregator.GetEvent<AssayProfileQuantitativeUpdateEvent>().Publish(assayProfileQuantitativeUpdateEventArgs);
        }

        private void PublishSupportsSampleSplitOverTubes()
        {
            // Carries the flag's current value.
            AssayProfileSupportsSampleSplitOverTubesEventArgs eventArgs =
                new AssayProfileSupportsSampleSplitOverTubesEventArgs(AssayProfileAdministrativeTO.IsSampleSplitOverTubes);    
            EventAggregator.GetEvent<AssayProfileSupportsSampleSplitOverTubesEvent>().Publish(eventArgs);
        }


        /// <summary>
        /// Assign the validation result to each textbox.
        /// </summary>
        private void ValidateAssayProfileAdministratibeTO()
        {
            // Handlers are detached first so property changes raised while results are stored do
            // not start a nested pass. They are attached again at the end of
            // AssayProfileAdministratibeTOValidationMessage.
            if (AssayProfileAdministrativeTO != null)
            {
                AssayProfileAdministrativeTO.PropertyChanged -= OnAssayProfileAdministrativeTOPropertyChanged;
                UnsubscribePropertyChanged(AssayProfileAdministrativeTO.AssayParameterSetNames, OnAssayProfileAdministrativeTOPropertyChanged);
                UnsubscribePropertyChanged(AssayProfileAdministrativeTO.AllowedKitMaterialNumbers, OnAssayProfileAdministrativeTOPropertyChanged);
            }
            // Cleared here so that the information items appended later in the pass appear once.
            _validationErrorMessages.Clear();
            // First check each property of the AssayProfileAdministrativeTO and update the error Provider
            ValidationResults results = new ValidationResults();

            //Profile Name
            ValidateName(results);

            //Profile ShortName
            ValidateShortName(results);

            // Together with the name and short name checks, this fills one set that
            // AssayProfileAdministratibeTOValidationMessage stores as the object's external
            // validation result.
            AddProfileVersionValidationMessage(results);

            //AssayProfileAdministratibeTOValidationMessage
            AssayProfileAdministratibeTOValidationMessage(results);
        }

        private void AssayProfileAdministratibeTOValidationMessage(ValidationResults results)
        {
            // Set names combined with more than one selected rotor type is an error. One set name
            // with two rotor types fails, while zero set names with two rotor types, or any names
            // with one rotor type, pass.
            if (AssayProfileAdministrativeTO.AssayParameterSetNames.Count > 0 && _selectedRotorTypesCount > 1)
            {
                results.AddResult(new ValidationResult(new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg), AssayProfileAdministrativeTO, null, "AssayProfileAdministrativeTO", null));
            }

            //If validation passed, remove external validation results.
            if (results.Count == 0)
            {
                // With no results, this page's external result is removed. Otherwise the old one
                // is removed before the new set is stored.
                AssayProfileAdministrativeTO.SetExternalValidationResult(this, null);
            }
            else
            {
                AssayProfileAdministrativeTO.SetExternalValidationResult(this, null);
                AssayProfileAdministrativeTO.SetExternalValidationResult(this, results);
            }

            // The tool tip turns on when the computed factor prints longer than six characters or
            // is below 0.0001: 123.4567 prints eight characters and enables it, 12.5 does not. A
            // factor without a value prints as an empty string and compares as false, so the tip
            // stays off.
            IsToolTipEnabled = false;
            if (AssayProfileAdministrativeTO.ComputedConcFactor.ToString().Length > 6 ||
                AssayProfileAdministrativeTO.ComputedConcFactor < 0.0001)
            {
                IsToolTipEnabled = true;
            }


            //update error messages.
            ValidationResults completeResult = new ValidationResults();
            // The listed messages come from the object's own Validate plus the material number
            // checks. The set built above is not iterated here.
            completeResult.AddAllResults(AssayProfileAdministrativeTO.Validate());
            // Besides returning results, ValidateMaterialNumbers updates _isMaterialNumberValid
            // and the external result of each material number item.
            completeResult.AddAllResults(ValidateMaterialNumbers());
            foreach (ValidationResult validationResult in completeResult)
            {
                AddValidationResultToMessageBox(validationResult);
            }

            // Runs after all error items are listed, because it scans them to decide which help
            // items to add.
            AddInformationMessages();

            if (AssayProfileAdministrativeTO != null)
            {
                // Reattaches the handlers removed at the start of
                // ValidateAssayProfileAdministratibeTO.
                AssayProfileAdministrativeTO.PropertyChanged += OnAssayProfileAdministrativeTOPropertyChanged;
                SubscribePropertyChanged(AssayProfileAdministrativeTO.AssayParameterSetNames, OnAssayProfileAdministrativeTOPropertyChanged);
                SubscribePropertyChanged(AssayProfileAdministrativeTO.AllowedKitMaterialNumbers, OnAssayProfileAdministrativeTOPropertyChanged);
            }
        }

        private void AddProfileVersionValidationMessage(ValidationResults results)
        {
            // Only a version of all zeros is rejected. Each of the three fields then gets its own
            // result, so every field is marked. All three zero yields three results, and any
            // non-zero field yields none.
            if (AssayProfileAdministrativeTO.ProfileMaintenanceVersion == 0 &&
                AssayProfileAdministrativeTO.ProfileMajorVersion == 0 &&
                AssayProfileAdministrativeTO.ProfileMinorVersion == 0)
            {
                results.AddResult(new ValidationResult(
                    new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfile_InvalidProfileVersion_val),
                    AssayProfileAdministrativeTO,
                    "ProfileMaintenanceVersion",
                    "AssayProfileAdministrativeTO",
                    null));
                results.AddResult(new ValidationResult(
                    new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfile_InvalidProfileVersion_val),
                    AssayProfileAdministrativeTO,
                    "ProfileMajorVersion",
                    "AssayProfileAdministrativeTO",
                    null));
                results.AddResult(new ValidationResult(
                    new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfile_InvalidProfileVersion_val),
                    AssayProfileAdministrativeTO,
                    "ProfileMinorVersion",
                    "AssayProfileAdministrativeTO",
                    null));

            }
        }

        /// <summary>
        /// Add information messages
        /// </summary>
        private void AddInformationMessages()
        {
            // The flags are reset first and then set from the listed error items, matched on their
            // message id written in invariant culture.
            _hasMaterialNumberError = false;
            _hasApsNameError = false;
            foreach (MessageItem messageItem in _validationErrorMessages)
            {
                // Either the Closed mode seven digit error or the user defined test length error
                // counts as a material number error.
                if (messageItem.ItemId == ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberOf7Digits_msg.Id.ToString(CultureInfo.InvariantCulture) ||
                    messageItem.ItemId == ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberLengthInUdt_msg.Id.ToString(CultureInfo.InvariantCulture))
                {
                    _hasMaterialNumberError = true;
                }
                // A length error or a leading or trailing whitespace error of a set name counts as
                // a set name error.
                if (messageItem.ItemId == Ident.ObjectModel.Resources.ErrorMessages.MessageKeys.Validation_AssayParameterSetName_Length.Id.ToString(CultureInfo.InvariantCulture) ||
                    messageItem.ItemId == Ident.ObjectModel.Resources.ErrorMessages.MessageKeys.Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg.Id.ToString(CultureInfo.InvariantCulture))
                {
                    _hasApsNameError = true;
                }
            }

            // The resulting order is: error items, then the conditional help items, then the
            // library, general and additional items, which are always appended.
            AddAssayErrorMessage();
            _validationErrorMessages.Add(_messageItemAssayLibraryInfo);
            _validationErrorMessages.Add(_messageItemGeneralInfo);
            _validationErrorMessages.Add(_messageItemAdditionalInfo);
        }

        /// <summary>
        /// Adds the information messages that depend on the found errors and the profile settings.
        /// </summary>
        private void AddAssayErrorMessage()
        {
            // Called once per pass after the clear, so each help item appears at most once.
            if (_hasMaterialNumberError)
            {
                _validationErrorMessages.Add(_messageItemMaterialNumberInfo);
            }

            if (_hasApsNameError)
            {
                _validationErrorMessages.Add(_messageItemApsNameInfo);
            }

            // Quantitative profiles also show the older assay library note, and a defined
            // concentration factor shows the results note.
            if (AssayProfileAdministrativeTO.IsQuantitative)
            {
                _validationErrorMessages.Add(_messageItemAssayLibraryOldInfo);
            }

            if (AssayProfileAdministrativeTO.IsConcentrationFactorDefined)
            {
                _validationErrorMessages.Add(_infoBoxResults);
            }

        }

        /// <summary>
        /// This methode check the assay profile name format and sametian
        /// </summary>
        /// <param name="results"></param>
        private void ValidateName(ValidationResults results)
        {
            // The checks stop at the first failure, so the name gets at most one result. The order
            // is: null or empty, whitespace only, the name service, then a 40 character limit.
            // Three spaces, for example, pass the empty check but fail the whitespace one.
            string value = AssayProfileAdministrativeTO.AssayProfileFullName;
            const string propertyName = "AssayProfileFullName";


            //Validate the is empty Operation
            if (!ValidateIsEmty(results, value, propertyName, ErrorMessages.MessageKeys.AssayProfile_EmptyProfileName_val))
            {
                return;
            }

            //Validate the Only Whitespaces Operation
            if (!ValidateOnlyWhitespaces(results, value, propertyName, ErrorMessages.MessageKeys.AssayProfile_Name_ContainsOnlyWhitespaces_msg))
            {
                return;
            }

            // Validate the allowed words and chars calibration name rules

            if (!ValidateAllowedCharsAndWords(results, value, propertyName, Ident.ObjectModel.Services.ObjectInformation.ObjectModelResources.ObjectInformation_AssayProfile_Name))
            {
                return;
            }

            // Reached only after the name service accepted the text. 40 characters pass and 41
            // fail.
            ValidateExceedMaxLength(results, value, propertyName, ErrorMessages.MessageKeys.AssayProfile_InvalidProfileName_val, 40);

        }

        /// <summary>
        /// This methode check the profile name short format and sametian
        /// </summary>
        /// <param name="results"></param>
        private void ValidateShortName(ValidationResults results)
        {
            // Same chain as ValidateName, with its own messages and a limit of 6. SHORTX passes
            // the length check and SHORTXY, with seven characters, fails.
            string value = AssayProfileAdministrativeTO.ShortName;
            const string propertyName = "ShortName";

            //Validate the is empty Operation
            if (!ValidateIsEmty(results, value, propertyName, ErrorMessages.MessageKeys.Assayprofile_EmptyProfileShortName_val))
            {
                return;
            }

            //Validate the Only Whitespaces Operation
            if (!ValidateOnlyWhitespaces(results, value, propertyName, ErrorMessages.MessageKeys.AssayProfile_ShortName_ContainsOnlyWhitespaces_msg))
            {
                return;
            }

            // Validate the allowed words and chars calibration name rules
            if (!ValidateAllowedCharsAndWords(results, value, propertyName, Ident.ObjectModel.Services.ObjectInformation.ObjectModelResources.ObjectInformation_AssayProfile_ShortName))
            {
                return;
            }

            ValidateExceedMaxLength(results, value, propertyName, ErrorMessages.MessageKeys.AssayProfile_InvalidProfileShortName_val, 6);

        }

        /// <summary>
        /// This methode validate the is empty when user typing text
        /// </summary>
        /// <param name="results"></param>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        /// <param name="messageKey"></param>
        /// <returns></returns>
        private bool ValidateIsEmty(ValidationResults results, string value, string propertyName, MessageKey messageKey)
        {
            bool valid = true;

            // Null and empty both fail here. Whitespace-only text is left to
            // ValidateOnlyWhitespaces.
            if (String.IsNullOrEmpty(value))
            {
                valid = false;
                results.AddResult(CreatevalidationResult(messageKey, propertyName));
            }
            return valid;
        }

        /// <summary>
        /// This methode validate the Exceed Max Length when user typing text
        /// </summary>
        /// <param name="results"></param>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        /// <param name="messageKey"></param>
        /// <param name="maxLength"></param>
        /// <returns></returns>
        private bool ValidateExceedMaxLength(ValidationResults results, string value, string propertyName, MessageKey messageKey, int maxLength)
        {
            bool valid = true;

            // Called only with text that passed the empty check, so value is not null here.
            if (value.Length > maxLength)
            {
                valid = false;
                results.AddResult(CreatevalidationResult(messageKey, propertyName));
            }
            return valid;

        }

        /// <summary>
        /// This methode validate the Contains Only Whitespaces when user typing text
        /// </summary>
        /// <param name="results"></param>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        /// <param name="messageKey"></param>
        /// <returns></returns>
        private bool ValidateOnlyWhitespaces(ValidationResults results, string value, string propertyName, MessageKey messageKey)
        {
            bool valid = true;
            // Also true for null and empty text, but those were already stopped by the empty
            // check.
            if (string.IsNullOrWhiteSpace(value))
            {
                valid = false;
                results.AddResult(CreatevalidationResult(messageKey, propertyName));
            }
            return valid;
        }

        /// <summary>
        /// This methode validate the Allowed Chars And Words when user typing text
        /// </summary>
        /// <param name="results"></param>
        /// <param name="value"></param>
        /// <param name="propertyName"></param>
        /// <param name="objectName"></param>
        /// <returns></returns>
        private bool ValidateAllowedCharsAndWords(ValidationResults results, string value, string propertyName, string objectName)
        {
            bool valid = true;
            try
            {
                // A rejection arrives as QiagenException and its message becomes the result. Other
                // exception types are not caught and propagate to the caller.
                _objectNameValidationService.Validate(value, objectName);
            }
            catch (QiagenException ex)
            {
                valid = false;
                results.AddResult(CreatevalidationResult(ex.MessageWrapper, propertyName));
            }
            return valid;

        }

        /// <summary>
        /// This methode Create valid error message
        /// </summary>
        /// <param name="messageKey"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private ValidationResult CreatevalidationResult(MessageKey messageKey, string propertyName)
        {
            // Wraps the key in a message and delegates to the other overload.
            return CreatevalidationResult(new QiagenMessage(messageKey), propertyName);
        }

        /// <summary>
        /// This methode Create Error Message
        /// </summary>
        /// <param name="message"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private ValidationResult CreatevalidationResult(QiagenMessageBase message, string propertyName)
        {
            // Every result targets the profile object, names the property and uses
            // AssayProfileAdministrativeTO as its tag.
            return new ValidationResult(message, AssayProfileAdministrativeTO, propertyName, "AssayProfileAdministrativeTO", null);
        }

        /// <summary>
        /// Checks that the material numbers are valid.
        /// </summary>
        private IEnumerable<ValidationResult> ValidateMaterialNumbers()
        {
            // Three outcomes decide _isMaterialNumberValid. A non-empty table is valid only if no
            // item returns a result. An empty table with kit identification switched on is
            // invalid. Any other empty table stays valid.
            var results = new List<ValidationResult>();
            var allowedKitMaterialNumbers = AssayProfileAdministrativeTO.AllowedKitMaterialNumbers;
            if (allowedKitMaterialNumbers.Count > 0)
            {
                foreach (var allowedKitMaterialNumber in allowedKitMaterialNumbers)
                {
                    var bindingResults = ValidateMaterialNumber(allowedKitMaterialNumber);
                    if (bindingResults.Count > 0)
                    {
                        results.AddRange(bindingResults);
                    }
                }
                _isMaterialNumberValid = (results.Count == 0);
                return results;
            }

            if (AssayProfileAdministrativeTO.IsKitIdentificationEntered)
            {
                // Has no target object, so it is tied to no single field.
                results.Add(new ValidationResult(new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg), null, null, "AssayProfileAdministrativeTO", null));
                _isMaterialNumberValid = false;
                return results;
            }
            // no material number to check
            results.Add(new ValidationResult(new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfileEditor_MaterialNumberTableIsEmpty_msg), null, null, "AssayProfileValidControl_CBKitIdentificationEntered", null));
            // The empty-table result comes from the message resources rather than the error ones
            // and is keyed to the kit identification checkbox. It is still returned and listed,
            // but validity stays true.
            _isMaterialNumberValid = true;
            return results;
        }

        private ValidationResults ValidateMaterialNumber(AssayKitMaterialNumber assayKitMaterialNumber)
        {

            // The mode check is written into the item first. The item's own Validate then decides
            // which results are returned.
            AddMaterialNumberErrorMessage(assayKitMaterialNumber);
            return assayKitMaterialNumber.Validate();
        }

        private void AddMaterialNumberErrorMessage(AssayKitMaterialNumber assayKitMaterialNumber)
        {
            // Returns when the table is empty. From ValidateMaterialNumbers the table is not empty
            // here, because that method loops over its items.
            if (AssayProfileAdministrativeTO.AllowedKitMaterialNumbers.Count <= 0)
            {
                return;
            }

            var applicationMode = SessionController.CurrentSession.Mode;
            QiagenMessage qiagenMessage = null;
            // In Closed mode a number must be exactly seven digits: 1234567 passes, while 123456
            // and 12345A fail. In user defined test mode one to seven non-whitespace characters
            // pass, so AB-12 is accepted and an eight character value is not. Other modes clear
            // the item's result.
            if (applicationMode.Equals(ApplicationModes.Closed))
            {
                // A null, empty or whitespace number fails the check of either mode.
                if (String.IsNullOrWhiteSpace(assayKitMaterialNumber.MaterialNumber) || !Regex.IsMatch(assayKitMaterialNumber.MaterialNumber, MaterialNumberRegEx))
                {
                    qiagenMessage = new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberOf7Digits_msg);
                }
            }
            else if (applicationMode.Equals(ApplicationModes.UserDefinedTest))
            {
                if (String.IsNullOrWhiteSpace(assayKitMaterialNumber.MaterialNumber) || !Regex.IsMatch(assayKitMaterialNumber.MaterialNumber, @"^\S{1,7}$"))
                {
                    qiagenMessage = new QiagenMessage(Ident.AssayProfileEditor.Resources.ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberLengthInUdt_msg);
                }
            }

            if (qiagenMessage != null)
            {
                ValidationResults results = new ValidationResults();
                results.AddResult(new ValidationResult(qiagenMessage, assayKitMaterialNumber, "MaterialNumber", "AssayProfileAdministrativeTO", null));
                // The external result is replaced on every pass, so a corrected number loses its
                // error on the next validation.
                assayKitMaterialNumber.SetExternalValidationResult(this, results);
            }
            else
            {
                assayKitMaterialNumber.SetExternalValidationResult(this, null);
            }
        }

        /// <summary>
        /// Updates the state of ErrorOccurred and publishes an ToolbarUpdateEvent if necessary. This is done by checking
        /// IsPageValid and HasErrors.
        /// </summary>
        private void UpdateHasErrors(bool publishAssayProfileUpdatedEvent = true)
        {
            // Uses the same validity rule as the change handler, but HasErrors is read fresh from
            // the view. Callers reacting to rotor type or reaction volume events pass false, so
            // validity changes from them publish no AssayProfileUpdatedEvent.
            var oldValue = IsPageValid;

            HasErrors = HasViewValidationError();
            IsPageValid = IsAssayProfileEnabled && AssayProfileAdministrativeTO.IsValid() && !HasErrors && _isMaterialNumberValid;

            if (publishAssayProfileUpdatedEvent && oldValue != IsPageValid)
            {
                EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Publish(EmptyEventArgument.Empty);
            }
        }

        /// <summary>
        /// Updates the _selectedRotorTypes attribute when the amount of regent selected change
        /// </summary>
        /// <param name="eventArgs"></param>
        private void OnSelectedRotorTypesCountChanged(AssayProfileSelectedRotorTypesChangedEventArgs eventArgs)
        {
            // Stored before revalidating, so the rotor rule sees the new count.
            _selectedRotorTypesCount = eventArgs.SelectedRotorTypesCount;
            OnValidableColectionChanged();
        }

        /// <summary>
        /// Revalidates the page when the reaction volumes change
        /// </summary>
        /// <param name="eventArgs"></param>
        private void OnReactionVolumesCountChanged(AssayProfileReactionVolumesChangedEventArgs eventArgs)
        {
            // The reaction volume count is not read here. The event only triggers a validation
            // pass.
            OnValidableColectionChanged();
        }

        private void OnValidableColectionChanged()
        {
            // Revalidates and recomputes validity without sending the object to the controller.
            ValidateAssayProfileAdministratibeTO();
            UpdateHasErrors(false);
        }



        /// <summary>
        /// Create Local Commands
        /// </summary>
        private void CreateLocalCommands()
        {
            // The load and new can-execute callbacks always return true, and the material number
            // commands use an always-true lambda.
            LoadAssayProfileCommand = new QiagenCommand(this, OnLoadAssayProfileCommand, OnLoadAssayProfileCommandCanExecute);
            NewAssayProfileCommand = new QiagenCommand(this, OnNewAssayProfileCommand, OnNewAssayProfileCommandCanExecute);
            NewMaterialNumberCommand = new QiagenCommand(this, OnNewMaterialNumberCommand, arg => true);
            RemoveMaterialNumberCommand = new QiagenParameterCommand<AssayKitMaterialNumber>(this, OnRemoveMaterialNumberCommand, arg => true);
            ScanKitBarcodeCommand = new QiagenParameterCommand<AssayKitMaterialNumber>(this, OnScanKitBarcodeCommand, arg => true);
        }

        #region " Event Handlers"

        #region " Local Command Event Handlers"

        /// <summary>
        /// Called when the new material number command is executed.
        /// </summary>
        /// <param name="arg"><see cref="EmptyCommandArgument"/></param>
        private void OnNewMaterialNumberCommand(EmptyCommandArgument arg)
        {
            // Adding raises the collection change that subscribes the item and revalidates, all
            // before NewMaterialNumberAdded is raised. A fresh item whose number is null, empty or
            // whitespace fails the check of either mode, so the page turns invalid until a number
            // is entered or scanned.
            _assayProfileAdministrativeTO.AllowedKitMaterialNumbers.Add(
                new AssayKitMaterialNumber());
            OnNewMaterialNumberAdded();

        }

        /// <summary>
        /// Called when the remove material number command is executed.
        /// </summary>
        /// <param name="assayKitMaterialNumber"><see cref="AssayKitMaterialNumber"/> to remove.</param>
        private void OnRemoveMaterialNumberCommand(AssayKitMaterialNumber assayKitMaterialNumber)
        {
            // Removal reaches the collection handler, which detaches the item and revalidates.
            _assayProfileAdministrativeTO.AllowedKitMaterialNumbers.Remove(assayKitMaterialNumber);
        }

        private bool OnLoadAssayProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return true;
        }

        private void OnLoadAssayProfileCommand(EmptyCommandArgument obj)
        {
            // Unsaved changes must be confirmed first. Any answer but OK leaves the current
            // profile as it is.
            if (AssayEditorCoreController.AreUnsavedChangesPresent())
            {
                if (Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(
                        new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfileEditor_UnsavedChanges_InAssayProfile),
                        Ident.AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Confirmation_lbl) !=
                    MessageBoxResult.OK)
                {
                    return;
                }
            }
            var openFileDialog = Container.Resolve<IOpenFileDialogViewModel>();
            try
            {
                // While the dialog is open, ValidateIapFileLoading handles each
                // ValidateFileDialogSelectedPathEvent and does the actual loading. The finally
                // block removes it even when loading rethrows.
                EventAggregator.GetEvent<ValidateFileDialogSelectedPathEvent>().Subscribe(ValidateIapFileLoading);

                if (openFileDialog.ShowDialog(
                        Ident.AssayProfileEditor.Resources.Labels.AssayProfile_LoadAssayProfileCaption_lbl,
                        MostRecentlyUsedService.AssayProfileDevelopmentPath,
                        Ident.AssayProfileEditor.Resources.Labels.AssayProfile_Iap_Filter_lbl) == MessageBoxResult.OK)
                {
                    // The folder of the chosen file is remembered as the next starting path.
                    MostRecentlyUsedService.AssayProfileDevelopmentPath = openFileDialog.SelectedPath;

                    // The plugin key of the profile the controller now edits selects the flexible
                    // pages to add.
                    var eventArgs =
                        new AddFlexiblePagesEventArgs(AssayEditorCoreController.EditedAssayProfile.PluginKey);
                    EventAggregator.GetEvent<AddFlexiblePagesEvent>().Publish(eventArgs);

                    EventAggregator.GetEvent<AssayProfileUpdatedEvent>().Publish(EmptyEventArgument.Empty);
                }
            }
            finally
            {
                EventAggregator.GetEvent<ValidateFileDialogSelectedPathEvent>().Unsubscribe(ValidateIapFileLoading);
            }
        }
        /// <summary>
        /// Called in order to fill in missing material number data.
        /// </summary>
        /// <param name="assayKitMaterialNumber"></param>
        private void OnScanKitBarcodeCommand(AssayKitMaterialNumber assayKitMaterialNumber)
        {
            var inputBarcodeVm = Container.Resolve<IScanKitBarcodeViewModel>();

            if(inputBarcodeVm.ShowDialog(true) == System.Windows.MessageBoxResult.OK)
            {
                assayKitMaterialNumber.MaterialNumber = inputBarcodeVm.MaterialNumber;
            }
        }
        private void ValidateIapFileLoading(ValidateFileDialogSelectedPathEventArgs args)
        {
            // Each failing check sets args.IsPathValid to false and returns. Only when all checks
            // pass is the profile loaded into the controller and this page reloaded.
            PluginKey pluginKey = null;
            ApplicationMode applicationMode = null;
            string assayProfilePath = string.Empty;
            string applicationVersion = null;

            // Check the signature
            try
            {
                // A file whose signature check fails, or throws, is refused before anything else
                // is read.
                if (!AssayProfileXmlService.CheckSignature(args.Path))
                {
                    this.HandleFileLoadError(args, new QiagenMessage(ErrorMessages.MessageKeys.AssayProfileViewModel_InvalidSignature_msg), Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
                    return;

                }
            }
            catch (QiagenException qiagenException)
            {
                // The exception is logged and its message shown, and HandleFileLoadError marks the
                // path invalid.
                GetLogger().Log(QiagenLogCategory.Configuration, qiagenException);
                this.HandleFileLoadError(args, qiagenException.MessageWrapper, Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
                return;
            }

            // check the application mode
            try
            {
                // Only the administration part is read here, to learn the mode, plugin key and
                // application version before a full load.
                var administrationInfo = AssayProfileXmlService.ReadAdministrationInfo(args.Path);
                applicationMode = administrationInfo.AssayProfileKey.ApplicationMode;
                pluginKey = administrationInfo.PluginKey;
                applicationVersion = administrationInfo.ApplicationVersion;
            }
            catch (QiagenException qiagenException)
            {
                GetLogger().Log(QiagenLogCategory.Configuration, qiagenException);
                // Shows a general load failure followed by the exception's own message.
                CompositeQiagenMessage message = new CompositeQiagenMessage(new List<QiagenMessageBase>() { new QiagenMessage(ErrorMessages.MessageKeys.AssayProfile_LoadFailed_msg), qiagenException.MessageWrapper });
                this.HandleFileLoadError(args, message, Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
                return;
            }

            // A file from another application mode is refused. The session mode picks the text:
            // one message for a user defined test session and another for every other mode.
            if (!applicationMode.Equals(this.SessionController.CurrentSession.Mode))
            {
                if (this.SessionController.CurrentSession.Mode.Equals(ApplicationModes.UserDefinedTest))
                {
                    HandleFileLoadError(args, new QiagenMessage(ErrorMessages.MessageKeys.AssayProfileViewModel_AsasyProfileAlreadyExists_Locked_msg), Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
                }
                else
                {
                    HandleFileLoadError(args, new QiagenMessage(ErrorMessages.MessageKeys.AssayProfileViewModel_AsasyProfileAlreadyExists_Closed_msg), Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);

                }
                return;
            }

            //Version Compatibity check part for loading the assay.  Version in the .iap vs current magine build
            try
            {
                // Parsed so the stored application version can be compared with the running one.
                QiagenVersion applicationVersionInfile = Ident.ObjectModel.DataTypes.QiagenVersion.Parse(applicationVersion);
                PluginKey currentVersionOfPluginKey = _pluginManager.GetCurrentVersionOfPlugin(pluginKey);

                // With no current version of the file's plugin installed, the file is neither
                // loaded nor upgraded.
                if (currentVersionOfPluginKey == null)
                {
                    ShowPluginIncomatibleErrorMessage(args, pluginKey, applicationVersionInfile);
                    return;
                }

                // An incompatible file is loaded only if the plugin's upgrade service can upgrade
                // it and the user agrees. The upgraded file's path then replaces the selected one.
                if (!IsPluginVersionCompatible(pluginKey, applicationVersionInfile))
                {
                    if (this.CheckAssayProfileCanbeUpgraded(args.Path, applicationVersionInfile, currentVersionOfPluginKey))
                    {
                        if (IsUserIsReadytoUpgradtheVersion())
                        {
                            assayProfilePath = UpgradePluginToCompatibleVersion(args.Path, currentVersionOfPluginKey);
                        }
                        else
                        {
                            // Declining marks the path invalid without showing an error dialog.
                            args.IsPathValid = false;
                            return;
                        }
                    }
                    else
                    {
                        ShowPluginIncomatibleErrorMessage(args, pluginKey, applicationVersionInfile);
                        return;
                    }
                }

                // An empty path means no upgrade took place.
                if (!string.IsNullOrEmpty(assayProfilePath))
                {
                    AssayEditorCoreController.LoadAssayProfile(assayProfilePath);
                }
                else
                {
                    AssayEditorCoreController.LoadAssayProfile(args.Path);
                }
                // Pulls the new administrative data into this page, swapping the handlers and
                // revalidating.
                ReloadAssayProfileAdministrativeTO();
            }
            catch (QiagenException qiagenException)
            {
                GetLogger().Log(QiagenLogCategory.Configuration, qiagenException);
                // Persistence failures are rethrown after logging instead of being shown here.
                // They leave through the dialog and the finally block in
                // OnLoadAssayProfileCommand.
                if (qiagenException.IsOrContainsExceptionOfType<PersistenceException>())
                {
                    throw;
                }
                QiagenMessage loadFailedMessage = new QiagenMessage(ErrorMessages.MessageKeys.AssayProfile_LoadFailed_msg);
                CompositeQiagenMessage message = new CompositeQiagenMessage(new List<QiagenMessageBase>() { loadFailedMessage, qiagenException.MessageWrapper });
                HandleFileLoadError(args, message, Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
            }
        }

        private bool IsUserIsReadytoUpgradtheVersion()
        {
            
           var isReadyToUpgrandeVersion = false; 
            var informationDialogViewModel = Container.Resolve<IInformationDialogViewModel>();
            var version_UpgradeInfo= new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfile_VersionCompatible);

            // Only OK counts as consent to upgrade.
            if (informationDialogViewModel.ShowInformation(version_UpgradeInfo, Ident.AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Information_lbl) == MessageBoxResult.OK)
            {
                isReadyToUpgrandeVersion = true;
            }
            else
            {
                isReadyToUpgrandeVersion = false;
            }
            return isReadyToUpgrandeVersion;

        }

        private bool CheckAssayProfileCanbeUpgraded(string assayProfilePath, QiagenVersion applicationVersionInfile, PluginKey currentVersionOfPluginKey)
        {
            // The upgrade service is resolved for the installed plugin version, not for the one
            // named in the file.
            return _pluginManager.Resolve<IPluginVersionUpgradeService>(currentVersionOfPluginKey).CanUpgradeAssayProfile(assayProfilePath, applicationVersionInfile, currentVersionOfPluginKey);
        }
        private string UpgradePluginToCompatibleVersion(string assayProfilePath, PluginKey currentVersionOfPluginKey)
        {
            // Returns the path of the upgraded profile. Success is shown and logged with the
            // plugin's name and version and the running application version.
            string upgratedAssayPath = _pluginManager.Resolve<IPluginVersionUpgradeService>(currentVersionOfPluginKey).LoadAndUpgradeAssayProfile(assayProfilePath);
            var informationDialogViewModel = Container.Resolve<IInformationDialogViewModel>();
            var version_UpgradeInfo = new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfile_Version_Upgrade_successful, currentVersionOfPluginKey.Name, currentVersionOfPluginKey.Version, _applicationVersion);

            informationDialogViewModel.ShowInformation(version_UpgradeInfo, AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Information_lbl);
            GetLogger().Log(QiagenLogLevel.Information, QiagenLogCategory.FileOperation, version_UpgradeInfo);
            return upgratedAssayPath;

        }

        private void ShowPluginIncomatibleErrorMessage(ValidateFileDialogSelectedPathEventArgs args, PluginKey pluginKey, QiagenVersion applicationVersionInfile)
        {
            // Marks the path invalid before the error names the file's plugin and the application
            // version stored in the file.
            args.IsPathValid = false;
            var errorDialogViewModel = Container.Resolve<IErrorDialogViewModel>();
            var version_Incompatibility_Error = new QiagenMessage(ErrorMessages.MessageKeys.AssayProfile_Versionin_Incompatible_Error, pluginKey.Name, pluginKey.Version, applicationVersionInfile);
            errorDialogViewModel.ShowError(version_Incompatibility_Error, Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
        }

        private bool IsPluginVersionCompatible(PluginKey pluginKey, QiagenVersion applicationVersionInfile)
        {
            // Compatible means the plugin or a compatible version is installed, the major and
            // minor versions match, and the running maintenance version is not older than the
            // file's. With 2.3.5 running, a 2.3.4 or 2.3.5 file passes, while 2.3.6, 2.4.0 and
            // 3.3.5 fail.
            return _pluginManager.IsPluginOrCompatibleVersionInstalled(pluginKey) && _applicationVersion.MajorVersion == applicationVersionInfile.MajorVersion
                && _applicationVersion.MinorVersion == applicationVersionInfile.MinorVersion
                && _applicationVersion.MaintenanceVersion >= applicationVersionInfile.MaintenanceVersion;

        }
        private void HandleFileLoadError(ValidateFileDialogSelectedPathEventArgs args, QiagenMessageBase message, string caption)
        {
            // Marks the path invalid before showing the error.
            args.IsPathValid = false;
            Container.Resolve<IErrorDialogViewModel>().ShowError(message, caption);
        }

        private bool OnNewAssayProfileCommandCanExecute(EmptyCommandArgument obj)
        {
            return true;
        }

        private void OnNewAssayProfileCommand(EmptyCommandArgument obj)
        {
            // Same unsaved-change guard as for loading.
            if (AssayEditorCoreController.AreUnsavedChangesPresent())
            {
                if (Container.Resolve<IConfirmationDialogViewModel>().ShowConfirmation(
                        new QiagenMessage(Ident.AssayProfileEditor.Resources.Messages.MessageKeys.AssayProfileEditor_UnsavedChanges_InAssayProfile),
                        Ident.AssayProfileEditor.Resources.Labels.AssayProfileViewModel_Confirmation_lbl) !=
                    MessageBoxResult.OK)
                {
                    return;
                }
            }

            var newAssayProfileDialog = Container.Resolve<AssayProfileEditor.Dialogs.NewAssayProfileDialog.INewAssayProfileDialogViewModel>();
            // Nothing changes unless the new-profile dialog returns OK.
            if (newAssayProfileDialog.ShowDialog() == MessageBoxResult.OK)
            {
                try
                {
                    // The controller creates the profile, then flexible pages for the chosen type
                    // are requested, and finally this page pulls the new data.
                    AssayEditorCoreController.CreateAssayProfile(newAssayProfileDialog.SelectedAssayProfileType);
                    var eventArgs = new AddFlexiblePagesEventArgs(newAssayProfileDialog.SelectedAssayProfileType);
                    EventAggregator.GetEvent<AddFlexiblePagesEvent>().Publish(eventArgs);
                    ReloadAssayProfileAdministrativeTO();
                }
                catch (QiagenException qiagenException)
                {
                    GetLogger().Log(QiagenLogCategory.Configuration, qiagenException);
                    // Persistence failures are rethrown. Any other failure is logged and shown as
                    // a general creation failure.
                    if (qiagenException.IsOrContainsExceptionOfType<PersistenceException>())
                    {
                        throw;
                    }
                    QiagenMessage newFailedMessage = new QiagenMessage(ErrorMessages.MessageKeys.NewAssayProfile_Failed_msg);
                    Container.Resolve<IErrorDialogViewModel>().ShowError(newFailedMessage, Ident.AssayProfileEditor.Resources.Labels.ErrorDialogCaption_lbl);
                }
            }
        }
        /// <summary>
        /// Sets the current assay profile to a quantitative if AssayProfileAdministrativeTO.IsQuantitative is set to False.
        /// </summary>
        private void SetQuantitativeAssayProfile()
        {
            if (AssayProfileAdministrativeTO != null)
            {
                // The handler is detached while the flag is restored, so the restore does not come
                // back as a new change with its own event and validation pass.
                AssayProfileAdministrativeTO.PropertyChanged -= OnAssayProfileAdministrativeTOPropertyChanged;
            }

            AssayProfileAdministrativeTO.IsQuantitative = true;

            if (AssayProfileAdministrativeTO != null)
            {
                AssayProfileAdministrativeTO.PropertyChanged += OnAssayProfileAdministrativeTOPropertyChanged;
            }
        }
        private void SetIsSampleSplitOverTubes()
        {
            if (AssayProfileAdministrativeTO != null)
            {
                // Same detach and restore as SetQuantitativeAssayProfile, for the split over tubes
                // flag.
                AssayProfileAdministrativeTO.PropertyChanged -= OnAssayProfileAdministrativeTOPropertyChanged;
            }

            AssayProfileAdministrativeTO.IsSampleSplitOverTubes = true;

            if (AssayProfileAdministrativeTO != null)
            {
                AssayProfileAdministrativeTO.PropertyChanged += OnAssayProfileAdministrativeTOPropertyChanged;
            }
        }

        private void SetConcentrationFactor()
        {
            // Only a factor that has a value and prints longer than six characters clears the
            // object's external validation result, passing no owner. A shorter or missing factor
            // leaves the result as it is.
            if (AssayProfileAdministrativeTO.ComputedConcFactor.HasValue)
            {
                if (AssayProfileAdministrativeTO.ComputedConcFactor.ToString().Length > 6)
                {
                    AssayProfileAdministrativeTO.SetExternalValidationResult(null, null);
                }
            }
        }

        #endregion

        #endregion
        #endregion

        #region " New Material Number"
        /// <summary>
        /// Raised when the new material number button is clicked.
        /// </summary>
        public event EventHandler NewMaterialNumberAdded;

        /// <summary>
        /// Raises the <see cref="NewMaterialNumberAdded"/> event.
        /// </summary>
        private void OnNewMaterialNumberAdded()
        {
            // Copied to a local so a handler removed between the null check and the call cannot
            // lead to invoking null.
            var handler = NewMaterialNumberAdded;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion

    }
}
