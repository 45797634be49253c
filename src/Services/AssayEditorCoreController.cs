using Microsoft.Practices.Composite.Presentation.Events;
using Unity;
using Microsoft.Practices.Unity.InterceptionExtension;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using static Ident.AssayProfileEditor.Resources.ErrorMessages;
using Ident.Infrastructure.Exceptions;
using Ident.Infrastructure.Events.AssayProfileEditor;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Instrument;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Qiagen.ApplicationFramework.Foundation.Data;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Events;
using Qiagen.ApplicationFramework.Foundation.Logging;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Foundation.Services;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Events;

namespace Ident.AssayProfileEditor.Services
{
    /// <summary>
    /// Class to control the AssayEditor.
    /// </summary>
    public class AssayEditorCoreController : ServiceBase, IAssayEditorCoreController, IAssayProfileCheckService
    {
        #region Fields

        private readonly IUnityContainer m_container;

        /// <summary>
        /// object to publish/subscribe events.
        /// </summary>
        private readonly IEventAggregator m_eventAggregator;

        /// <summary>
        /// AssayProfile which is used as loaded assay profile
        /// </summary>
        private AssayProfile m_assayProfile;

        /// <summary>
        /// object to store the rotors
        /// </summary>
        private IRotorTypeRepository m_rotorRepository;

        /// <summary>
        /// AssayProfile which is used as a clipboard.
        /// </summary>
        private AssayProfile m_editedAssayProfile;

        /// <summary>
        /// Object to store all plugins.
        /// </summary>
        private IPluginManager m_pluginManager;

       private readonly IOpticalConfigurationRepository m_opticalRepository;

        /// <summary>
        /// The master data service.
        /// </summary>
        private IMasterDataService m_masterDataService;

        #endregion Fields

        #region Constructor

        /// <summary>
        /// Creates a new instance
        /// </summary>
        /// <param name="eventAggregator">object for an eventaggregator</param>
        /// <param name="logger">The Qiagen logging mechanism to be used for logging.</param>
        /// <param name="container">The <see cref="IUnityContainer"/> currently in use</param>
        /// <param name="opticalRepository">Optical configuration repository object.</param>
        public AssayEditorCoreController(IEventAggregator eventAggregator, IQiagenLoggerFacade logger, IUnityContainer container, IRotorTypeRepository rotorRepository, IOpticalConfigurationRepository opticalRepository)
            : base(eventAggregator, logger)
        {
            this.m_container = container;
            this.m_eventAggregator = eventAggregator;
            this.m_rotorRepository = rotorRepository;
            this.m_opticalRepository = opticalRepository;
            // Add subscribes
            eventAggregator.GetEvent<PersistenceCheckEvent>().Subscribe(this.OnPersistenceCheck);
            // The controller is cleared when the session ends or becomes undefined, so no stale
            // profile is reported as unsaved.
            eventAggregator.GetEvent<SessionStateChangedEvent>().Subscribe(this.OnSessionStateChanged);
        }

        #endregion Constructor

        #region UnityExtensionsInterceptionInterfaces

        /// <summary>
        /// Initializes the AssayEditorCoreController
        /// </summary>
        [Tag("ServiceCall")]
        public void Initialize()
        {
            this.Reset();
        }

        /// <summary>
        /// Resets/Clears the current instance.
        /// </summary>
        private void Reset()
        {
            // Only the baseline is cleared. The edited profile stays, but AreUnsavedChangesPresent
            // reports false while the baseline is null.
            m_assayProfile = null;
        }

        #endregion UnityExtensionsInterceptionInterfaces

        #region Methods

        /// <summary>
        /// Gets the editedAssayProfile.
        /// </summary>
        /// <value>The editedAssayProfile.</value>
        public AssayProfile EditedAssayProfile => m_editedAssayProfile;

        /// <summary>
        /// Gets the master data service.
        /// </summary>
        private IMasterDataService MasterDataService => this.m_masterDataService ?? (this.m_masterDataService = this.m_container.Resolve<IMasterDataService>());

        /// <summary>
        /// Gets the plugin manager.
        /// </summary>
        private IPluginManager PluginManager => this.m_pluginManager ?? (this.m_pluginManager = this.m_container.Resolve<IPluginManager>());

        /// <summary>
        /// Creates the assay profile.
        /// </summary>
        /// <param name="key">The key.</param>
        [Tag("ServiceCall")]
        public void CreateAssayProfile(PluginKey key)
        {
            this.m_assayProfile = new AssayProfile();
            this.m_assayProfile.ApplicationMode = this.m_container.Resolve<ISessionController>().CurrentSession.Mode;
            this.m_assayProfile.PluginKey = new PluginKey();
            this.m_assayProfile.PluginKey.Name = key.Name;
            this.m_assayProfile.PluginKey.Version = key.Version;
            this.m_assayProfile.PluginKey.ApplicationMode = key.ApplicationMode;
            // The public token always comes from the system constants, not from the passed key.
            this.m_assayProfile.PluginKey.PublicToken = SystemConstantsService.PublicToken;
            this.m_assayProfile.OriginalPluginVersion = key.Version;
            this.m_assayProfile.AssayCompatibilityType = AssayCompatibilityType.UseOnlyWithCompatibleRotorTypes;

            // Set workflow to standard for BPA, otherwise batch
            if (key.Name != MessageKeys.AssayEditor_PluginModuleNameBPA)
            {
                this.m_assayProfile.WorkflowType = WorkflowType.batch;
            }
            else
            {
                this.m_assayProfile.WorkflowType = WorkflowType.standard;
            }
            this.m_assayProfile.Version = new QiagenVersion();

            // The plugin is resolved by the key built above, so PluginKey must be fully set before
            // this call.
            this.m_assayProfile.AssayPluginData = this.PluginManager.Resolve<IPluginDataCreatorService>(this.m_assayProfile.PluginKey).NewAssayPluginData;

            // The baseline and the edited copy are separate clones, so edits never alter the
            // baseline used for change detection. The plugin receives yet another clone, so its
            // edits stay apart from the core's edited profile until they are merged.
            this.m_editedAssayProfile = this.m_assayProfile.DeepClone();

            this.PluginManager.Resolve<IPluginAssayEditorController>(this.m_editedAssayProfile.PluginKey).EditedAssayProfile = this.m_editedAssayProfile.DeepClone();
        }

        /// <summary>
        /// Loads/reloads the assay profile administrative data into transfer object.
        /// </summary>
        /// <returns>TransferObject with loaded data.</returns>
        [Tag("ServiceCall")]
        public AssayProfileAdministrativeTO LoadAssayProfileAdministrativeTO()
        {
            AssayProfileAdministrativeTO result;

            // Fill transfer object instance:
            result = new AssayProfileAdministrativeTO();
            result.AssayTypeName = this.m_editedAssayProfile.PluginKey.Name;
            result.AssayTypeVersion = this.m_editedAssayProfile.PluginKey.Version;
            result.Comment = this.m_editedAssayProfile.Comment;
            result.AssayProfileFullName = this.m_editedAssayProfile.Name;
            result.ProfileMaintenanceVersion = this.m_editedAssayProfile.Version.MaintenanceVersion;
            result.ProfileMajorVersion = this.m_editedAssayProfile.Version.MajorVersion;
            result.ProfileMinorVersion = this.m_editedAssayProfile.Version.MinorVersion;
            result.ShortName = this.m_editedAssayProfile.ShortName;
            result.EluateVolume = this.m_editedAssayProfile.EluateVolume;
            result.SampleInputVolume = this.m_editedAssayProfile.SampleInputVolume;
            result.IsConcentrationFactorDefined = this.m_editedAssayProfile.IsConcentrationFactorDefined;
            result.IsQuantitative = this.m_editedAssayProfile.IsQuantitative;

            result.IsQIAsymphonySpasUsedUpfront = this.m_editedAssayProfile.IsQIAsymphonySpasUsedUpfront;
            result.IsSampleSplitOverTubes = this.m_editedAssayProfile.IsSampleSplitOverTubes;
            result.IsKitIdentificationEntered = this.m_editedAssayProfile.IsKitIdentificationEntered;

            result.AssayParameterSetNames.AddRange(this.m_editedAssayProfile.AssayParameterSetNames);
            result.AllowedKitMaterialNumbers.AddRange(this.m_editedAssayProfile.AllowedKitMaterialNumbers);

            // An empty list is padded with one blank name so the UI always has an entry to bind.
            // This check runs before the collapse below, so an empty profile ends up with exactly
            // one blank name.
            if (result.AssayParameterSetNames.Count == 0)
            {
                result.AssayParameterSetNames.Add(new AssayParameterSetName());
            }

            // Only a single parameter-set name survives into the transfer object. Several names
            // collapse to an empty list, or to one blank name when the SPAS-upfront flag is set.
            // For example, three names with the flag off give zero entries, and with the flag on
            // give one blank entry.
            if (result.AssayParameterSetNames.Count() > 1)
            {
                result.AssayParameterSetNames.Clear();
                if (result.IsQIAsymphonySpasUsedUpfront)
                {
                    result.AssayParameterSetNames.Add(new AssayParameterSetName());
                }
            }

            //Return a clone of the TransferObject.
            return result.DeepClone();
        }

        /// <summary>
        /// Updates the InstanceManager's memory (AssayProfileModel) from the transferobject.
        /// </summary>
        /// <param name="transferObject">The original data from the UI.</param>
        [Tag("ServiceCall")]
        public void UpdateAssayProfileAdministratorTO(AssayProfileAdministrativeTO transferObject)
        {
            CultureInfo culture = CultureInfo.CurrentCulture;
            this.m_editedAssayProfile.Name = transferObject.AssayProfileFullName;
            this.m_editedAssayProfile.ShortName = transferObject.ShortName;
            // Convert.ToInt32 throws on text that is not a number or is out of range for Int32.
            // The name and short name above are already changed at that point, so a failure leaves
            // the profile partly updated.
            this.m_editedAssayProfile.Version.MajorVersion = Convert.ToInt32(transferObject.ProfileMajorVersion, culture);
            this.m_editedAssayProfile.Version.MinorVersion = Convert.ToInt32(transferObject.ProfileMinorVersion, culture);
            this.m_editedAssayProfile.Version.MaintenanceVersion = Convert.ToInt32(transferObject.ProfileMaintenanceVersion, culture);
            this.m_editedAssayProfile.Comment = transferObject.Comment;
            this.m_editedAssayProfile.IsQuantitative = transferObject.IsQuantitative;

            this.m_editedAssayProfile.IsQIAsymphonySpasUsedUpfront = transferObject.IsQIAsymphonySpasUsedUpfront;
            this.m_editedAssayProfile.IsSampleSplitOverTubes = transferObject.IsSampleSplitOverTubes;
            this.m_editedAssayProfile.IsKitIdentificationEntered = transferObject.IsKitIdentificationEntered;

            this.m_editedAssayProfile.IsConcentrationFactorDefined = transferObject.IsConcentrationFactorDefined;
            this.m_editedAssayProfile.SampleInputVolume = transferObject.SampleInputVolume;
            this.m_editedAssayProfile.EluateVolume = transferObject.EluateVolume;

            // The lists are replaced rather than merged, so entries removed in the UI also
            // disappear from the profile.
            this.m_editedAssayProfile.AssayParameterSetNames.Clear();
            this.m_editedAssayProfile.AssayParameterSetNames.AddRange(transferObject.AssayParameterSetNames);

            this.m_editedAssayProfile.AllowedKitMaterialNumbers.Clear();
            this.m_editedAssayProfile.AllowedKitMaterialNumbers.AddRange(transferObject.AllowedKitMaterialNumbers);
        }

        /// <summary>
        /// Determines whether the content of the current file is modified in a manner where 
        /// a final check is needed before unloading the view.
        /// </summary>
        /// <returns>True if there are unsaved changes; otherwise, false.</returns>
        public bool AreUnsavedChangesPresent()
        {
            bool unsavedChangesPresent = false;
            // With nothing created or loaded yet, or after a Reset, no unsaved changes are
            // reported, so the persistence check adds no dialog.
            if (this.m_assayProfile != null && this.m_editedAssayProfile != null)
            {
                AssayProfile pluginAssayProfile = this.PluginManager.Resolve<IPluginAssayEditorController>(this.m_editedAssayProfile.PluginKey).GetPluginAssayProfileForSave;
                AssayProfile profileToSave = this.MergePluginAssayProfileWithCoreAssayProfile(pluginAssayProfile);
                // The saved baseline is compared with what would be written now. The same merge as
                // in SaveAssayProfile is used so that the comparison matches the save result. The
                // merge writes the administrative data into the plugin's profile object.
                unsavedChangesPresent = !this.m_assayProfile.DeepEquals(profileToSave);
            }

            return unsavedChangesPresent;
        }

        /// <summary>
        /// Loads the specified assay profile.
        /// </summary>
        /// <param name="filePath">The path of the profile to load.</param>
        /// <exception cref="QiagenException">
        /// QiagenException
        /// </exception>
        [Tag("ServiceCall")]
        public void LoadAssayProfile(string filePath)
        {
            AssayProfile newAssayProfile = this.LoadAssayProfileFromFile(filePath);

            PluginKey assayProfilePluginKey = newAssayProfile.PluginKey;
            foreach (IPluginModule module in this.m_container.Resolve<IPluginManager>().AllPlugins)
            {
                // This picks an installed plugin with the same name, mode, major and minor version
                // and an equal or higher maintenance version. For example, a profile built with
                // 2.1.3 binds to an installed 2.1.5, but not to 2.1.2 or 2.2.0. If several plugins
                // match, the last one enumerated wins. If none match, the profile keeps its stored
                // key.
                if (module.PluginKey.Name == assayProfilePluginKey.Name && module.PluginKey.ApplicationMode == assayProfilePluginKey.ApplicationMode
                    && module.PluginKey.Version.MajorVersion == assayProfilePluginKey.Version.MajorVersion
                    && module.PluginKey.Version.MinorVersion == assayProfilePluginKey.Version.MinorVersion
                    && module.PluginKey.Version.MaintenanceVersion >= assayProfilePluginKey.Version.MaintenanceVersion)
                {
                    newAssayProfile.PluginKey = module.PluginKey;
                }
            }
            
            // Validation runs before any state is replaced. If it throws, the currently loaded and
            // edited profiles stay untouched.
            this.CheckAssayProfileForLoad(newAssayProfile);

            this.m_assayProfile = newAssayProfile;
            this.m_editedAssayProfile = this.m_assayProfile.DeepClone();
            this.m_container.Resolve<IPluginManager>().Resolve<IPluginAssayEditorController>(this.m_editedAssayProfile.PluginKey).EditedAssayProfile = this.m_editedAssayProfile.DeepClone();
        }
        /// <summary>
        /// Checks the assay profile for loading.
        /// </summary>
        /// <param name="assayProfileToCheck">The assay profile to check.</param>
        /// <exception cref="Qiagen.ApplicationFramework.Foundation.Exceptions.QiagenException">QiagenException</exception>
        [Tag("ServiceCall")]
        public void CheckAssayProfileForLoad(AssayProfile assayProfileToCheck)
        {
            List<QiagenMessageBase> errors = new List<QiagenMessageBase>();

            // Both checks run, so all failures are reported together in one composite exception.
            if (!this.AreOpticalConfigurationsAvailable(assayProfileToCheck))
            {
                errors.Add(new QiagenMessage(MessageKeys.AssayEditorController_UnknownOpticalConfiguration));
            }

            if (!this.RotorTypesAreKnownBySystem(assayProfileToCheck))
            {
                errors.Add(new QiagenMessage(MessageKeys.AssayProfileViewModel_Invalid_Rotor_Type_msg));
            }

            if (errors.Count > 0)
            {
                throw new QiagenException(new CompositeQiagenMessage(errors));
            }
        }

        /// <summary>
        /// Checks if the needed optical configurations for the assay are available in the system.
        /// </summary>
        /// <param name="profile">assay profile</param>
        /// <returns>CHecks if the needed optical configurations for the assay are available in the system..</returns>
        public bool AreOpticalConfigurationsAvailable(AssayProfile profile)
        {
            // Without a run profile, the optical check is skipped and passes.
            if (profile.RunProfile != null)
            {
                using (this.m_container.Resolve<IUnitOfWorkFactory>().Create())
                {
                    IQueryable<OpticalConfiguration> opticalConfigs = this.m_opticalRepository.GetAll();
                    List<int> dbOpticalConfigIDs = opticalConfigs.Select(t => t.OpticalId).ToList();

                    // Every allowed optical ID must exist in the repository. An empty list passes.
                    foreach (int opticalId in profile.AllowedOpticalConfigurationIds)
                    {
                        if (!dbOpticalConfigIDs.Contains(opticalId))
                        {
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Checks if all rotortypes, set in DataSets of this profile, are known by the system
        /// </summary>
        /// <param name="profile">The profile.</param>
        /// <returns>True if all rotortypes, set in DataSets of this profile, are known by the system otherwise false.</returns>
        public bool RotorTypesAreKnownBySystem(AssayProfile profile)
        {
            // The unit of work is opened here so that master-data lookups run inside it. An empty
            // rotor-type list passes.
            using (this.m_container.Resolve<IUnitOfWorkFactory>().Create())
            {
                foreach (string rotorTypeName in profile.RotorTypeNames)
                {
                    if (!this.MasterDataService.RotorTypeIsKnownBySystem(rotorTypeName))
                    {
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Load the specified assay profile from file.
        /// </summary>
        /// <param name="filePath">The path of the profile to load.</param>
        /// <exception cref="Ident.Infrastructure.Exceptions.XmlSerializationServiceException">XmlSerializationServiceException</exception>
        private AssayProfile LoadAssayProfileFromFile(string filePath)
        {
            AssayProfile assayProfile = new AssayProfile();
            IXmlSerializationService xmlSerializationService = this.m_container.Resolve<IXmlSerializationService>();
            try
            {
                assayProfile = xmlSerializationService.Deserialize<AssayProfile>(filePath);
            }
            catch (XmlSerializationServiceException)
            {
                // The exception is rethrown unchanged; a deserialization failure reaches the
                // caller as it is.
                throw;
            }

            return assayProfile;
        }

        /// <summary>
        /// Save the current assay profile to file
        /// </summary>
        /// <param name="filePath">The path of the file to save</param>
        [Tag("ServiceCall")]
        public void SaveAssayProfile(string filePath)
        {
            AssayProfile pluginAssayProfile = this.PluginManager.Resolve<IPluginAssayEditorController>(this.m_editedAssayProfile.PluginKey).GetPluginAssayProfileForSave;
            AssayProfile profileToSave = this.MergePluginAssayProfileWithCoreAssayProfile(pluginAssayProfile);

            // The creation date is stamped on every save with the local time.
            profileToSave.CreationDate = DateTime.Now;
            this.m_container.Resolve<IXmlSerializationService>().Serialize(profileToSave, filePath);

            // The plugin is notified once the file is written. If serialization fails, neither the
            // notification nor the saved-event goes out, and the baseline is not updated.
            this.PluginManager.Resolve<IPluginParameterService>(pluginAssayProfile.PluginKey).OnAssayProfileDeclaredFinal(pluginAssayProfile);

            // Publish an Event to notify others (e.g. the TestValidator) that they should start working on the profile
            this.m_eventAggregator.GetEvent<AssayProfileSavedEvent>().Publish(EmptyEventArgument.Empty);
            // The saved profile becomes the new baseline, so right after the save no unsaved
            // changes are reported. The plugin is reset to a clone of that baseline.
            this.m_assayProfile = profileToSave.DeepClone();
            this.m_container.Resolve<IPluginManager>().Resolve<IPluginAssayEditorController>(this.m_editedAssayProfile.PluginKey).EditedAssayProfile = this.m_assayProfile.DeepClone();
        }

        /// <summary>
        /// Merges the plugin assay profile with the assay profile of the core controller
        /// </summary>
        /// <param name="pluginAssayProfile">The AssayProfile created by the assay plugin itself</param>
        /// <returns>The assay profile containing both, the plugin assay profile and the administrative data of the core controller</returns>
        public AssayProfile MergePluginAssayProfileWithCoreAssayProfile(AssayProfile pluginAssayProfile)
        {
            // administrative data is overwritten with the data from the core controller
            pluginAssayProfile.Name = this.m_editedAssayProfile.Name;
            pluginAssayProfile.ShortName = this.m_editedAssayProfile.ShortName;
            pluginAssayProfile.Version.MajorVersion = this.m_editedAssayProfile.Version.MajorVersion;
            pluginAssayProfile.Version.MinorVersion = this.m_editedAssayProfile.Version.MinorVersion;
            pluginAssayProfile.Version.MaintenanceVersion = this.m_editedAssayProfile.Version.MaintenanceVersion;
            pluginAssayProfile.Comment = this.m_editedAssayProfile.Comment;
            pluginAssayProfile.IsQuantitative = this.m_editedAssayProfile.IsQuantitative;

            pluginAssayProfile.IsQIAsymphonySpasUsedUpfront = this.m_editedAssayProfile.IsQIAsymphonySpasUsedUpfront;
            pluginAssayProfile.IsSampleSplitOverTubes = this.m_editedAssayProfile.IsSampleSplitOverTubes;
            pluginAssayProfile.IsKitIdentificationEntered = this.m_editedAssayProfile.IsKitIdentificationEntered;

            pluginAssayProfile.IsConcentrationFactorDefined = this.m_editedAssayProfile.IsConcentrationFactorDefined;
            pluginAssayProfile.SampleInputVolume = this.m_editedAssayProfile.SampleInputVolume;
            pluginAssayProfile.EluateVolume = this.m_editedAssayProfile.EluateVolume;
            // IsFinalized is copied here but not in UpdateAssayProfileAdministratorTO; it is set
            // only through SetFinalStatus.
            pluginAssayProfile.IsFinalized = this.m_editedAssayProfile.IsFinalized;

            pluginAssayProfile.AssayParameterSetNames.Clear();
            pluginAssayProfile.AssayParameterSetNames.AddRange(this.m_editedAssayProfile.AssayParameterSetNames);

            pluginAssayProfile.AllowedKitMaterialNumbers.Clear();
            pluginAssayProfile.AllowedKitMaterialNumbers.AddRange(this.m_editedAssayProfile.AllowedKitMaterialNumbers);

            // The original plugin version is kept, also after a load that rebound the key to a newer
            // plugin version.
            pluginAssayProfile.OriginalPluginVersion = this.m_editedAssayProfile.OriginalPluginVersion;

            return pluginAssayProfile;
        }

        #endregion

        #region Final status

        /// <summary>
        /// Sets the final status to finalized or not finalized
        /// </summary>
        /// <param name="finalizeAssayProfile">
        /// The finalize assay profile.
        /// </param>
        public void SetFinalStatus(bool finalizeAssayProfile)
        {
            this.m_editedAssayProfile.IsFinalized = finalizeAssayProfile;
        }

        #endregion

        #region CompositePresentationEvents

        /// <summary>
        /// Handles the PersistenceCheckEvent. The event handler will be executed if the event is raised by any other components.
        /// </summary>
        /// <param name="eventargs"></param>
        private void OnPersistenceCheck(PersistenceCheckEventArgs eventargs)
        {
            // A dialog title is added only when there are real changes, which prompts the user
            // before the view is unloaded.
            if (this.AreUnsavedChangesPresent())
            {
                eventargs.AddDialog(Resources.Labels.AssayProfileEditor_UnsavedChangesDialog_Title);
            }
        }

        #endregion

        #region Event - Subscription

        /// <summary>
        /// Handles the change of the application session
        /// </summary>
        /// <param name="args"></param>
        private void OnSessionStateChanged(SessionStateChangedEventArgument args)
        {
            if ((args.State == QiagenSessionState.Terminated) || (args.State == QiagenSessionState.Undefined))
            {
                this.Reset();
            }
        }
        #endregion Event - Subscription
    }
}
