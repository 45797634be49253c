/*
 * Exercises the assay profile editor's core controller against a container built for each test, in
 * user-defined-test mode with the host's sample plugin. Each test follows the controller's call
 * order: a profile is created or loaded first, then edited through administrative transfer
 * objects, then saved. Results are read back in four ways: through EditedAssayProfile, through the
 * XML serialization service, through the sample plugin's parameter service, and through events on
 * the shared event aggregator. Profile files go to random temporary paths and are deleted at the
 * end of each test that writes one.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ident.AssayProfileEditor.Resources;
using Ident.Host;
using Ident.Infrastructure.Events.AssayProfileEditor;
using Ident.Infrastructure.Interfaces;
using Ident.Infrastructure.Interfaces.Plugins;
using Ident.Infrastructure.Services;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.DataTypes;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.Profiles.Assay;
using Microsoft.Practices.Composite.Presentation.Events;
using Qiagen.ApplicationFramework.Foundation.Events;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Events;
using Unity;
using Xunit;

namespace Ident.AssayProfileEditor.Tests
{
    public class AssayEditorCoreControllerTests
    {
        /// <summary>
        /// xUnit builds a new instance of the class for every test, so each test starts with its
        /// own container, plugin manager and controller.
        /// </summary>
        private readonly IUnityContainer container = TestHost.Create(ApplicationModes.UserDefinedTest);

        /// <summary>
        /// Resolved on every use, but TestHost registers the controller with a container-controlled
        /// lifetime, so all calls within one test reach the same instance and the edited profile
        /// persists between them.
        /// </summary>
        private IAssayEditorCoreController Controller => container.Resolve<IAssayEditorCoreController>();

        [Fact]
        public void CreateAssayProfile_SetsUpTheProfileForThePlugin()
        {
            // The host's plugin manager holds exactly one plugin here; Single throws if there are
            // none or several.
            PluginKey key = TestHost.SampleKey(container);

            Controller.CreateAssayProfile(key);

            AssayProfile profile = Controller.EditedAssayProfile;
            Assert.Equal(ApplicationModes.UserDefinedTest, profile.ApplicationMode);
            Assert.Equal(key, profile.PluginKey);
            Assert.Equal(SystemConstantsService.PublicToken, profile.PluginKey.PublicToken);
            Assert.Equal(key.Version, profile.OriginalPluginVersion);
            Assert.Equal(WorkflowType.batch, profile.WorkflowType);
            // A new profile starts at version 0.0.0; the update test shows the parts being set
            // later from the administrative transfer object.
            Assert.Equal("0.0.0", profile.Version.ToString());
            Assert.NotNull(profile.AssayPluginData);
            AssayProfileAdministrativeTO administrativeData = Controller.LoadAssayProfileAdministrativeTO();
            Assert.Equal(key.Name, administrativeData.AssayTypeName);
            // The new profile carries exactly one parameter-set name, and the ?? folds a null name
            // into the empty string, so either null or empty passes.
            Assert.Equal(string.Empty, administrativeData.AssayParameterSetNames.Single().Name ?? string.Empty);
        }

        /// <summary>
        /// Three names are stored, yet loading yields none when the upfront flag is false and one
        /// empty name when it is true. The count follows the flag, not the number of names written.
        /// </summary>
        [Theory]
        [InlineData(false, 0)]
        [InlineData(true, 1)]
        public void LoadAssayProfileAdministrativeTO_CollapsesSeveralNames(bool spasUsedUpfront, int expectedCount)
        {
            Controller.CreateAssayProfile(TestHost.SampleKey(container));
            var administrativeData = new AssayProfileAdministrativeTO { IsQIAsymphonySpasUsedUpfront = spasUsedUpfront };
            administrativeData.AssayParameterSetNames.AddRange(new[] { "A", "B", "C" }.Select(n => new AssayParameterSetName { Name = n }));
            Controller.UpdateAssayProfileAdministratorTO(administrativeData);

            AssayProfileAdministrativeTO loaded = Controller.LoadAssayProfileAdministrativeTO();

            Assert.Equal(expectedCount, loaded.AssayParameterSetNames.Count);
            Assert.All(loaded.AssayParameterSetNames, name => Assert.True(string.IsNullOrEmpty(name.Name)));
        }

        /// <summary>
        /// Two updates in a row check that the second replaces the material-number list rather than
        /// appending to it. They also check that major 2, an unset minor and maintenance 5 become
        /// version 2.0.5.
        /// </summary>
        [Fact]
        public void UpdateAssayProfileAdministratorTO_ReplacesListsAndConvertsVersionParts()
        {
            Controller.CreateAssayProfile(TestHost.SampleKey(container));
            var first = new AssayProfileAdministrativeTO();
            first.AllowedKitMaterialNumbers.Add(new AssayKitMaterialNumber { MaterialNumber = "1111111" });
            Controller.UpdateAssayProfileAdministratorTO(first);
            var second = new AssayProfileAdministrativeTO { AssayProfileFullName = "Profile", ShortName = "PRF", ProfileMajorVersion = 2, ProfileMaintenanceVersion = 5 };
            second.AllowedKitMaterialNumbers.Add(new AssayKitMaterialNumber { MaterialNumber = "2222222" });

            Controller.UpdateAssayProfileAdministratorTO(second);

            AssayProfile profile = Controller.EditedAssayProfile;
            Assert.Equal("Profile", profile.Name);
            Assert.Equal("PRF", profile.ShortName);
            Assert.Equal("2.0.5", profile.Version.ToString());
            Assert.Equal(new[] { "2222222" }, profile.AllowedKitMaterialNumbers.Select(n => n.MaterialNumber));
        }

        [Fact]
        public void SaveAssayProfile_WritesTheFileNotifiesThePluginAndPublishes()
        {
            PluginKey key = TestHost.SampleKey(container);
            Controller.CreateAssayProfile(key);
            Controller.UpdateAssayProfileAdministratorTO(new AssayProfileAdministrativeTO { AssayProfileFullName = "Saved" });
            int published = 0;
            string path = TestHost.TempFile();
            string nameInFileWhenPublished = null;
            // The subscriber reads the file at the moment the event fires. This proves the file is
            // written before the saved event is published; had the event come first, the recorded
            // name would be null.
            container.Resolve<IEventAggregator>().GetEvent<AssayProfileSavedEvent>().Subscribe(_ =>
            {
                published++;
                nameInFileWhenPublished = File.Exists(path) ? container.Resolve<IXmlSerializationService>().Deserialize<AssayProfile>(path).Name : null;
            });

            Controller.SaveAssayProfile(path);

            Assert.Equal("Saved", container.Resolve<IXmlSerializationService>().Deserialize<AssayProfile>(path).Name);
            // The cast relies on the plugin manager resolving the sample parameter service for
            // this key; that service keeps the last profile it was asked to declare final.
            Assert.Equal("Saved", ((SampleParameterService)container.Resolve<IPluginManager>().Resolve<IPluginParameterService>(key)).LastProfileDeclaredFinal.Name);
            Assert.Equal(1, published);
            Assert.Equal("Saved", nameInFileWhenPublished);
            // The update before saving set the unsaved-changes flag; saving must clear it.
            Assert.False(Controller.AreUnsavedChangesPresent());
            File.Delete(path);
        }

        [Fact]
        public void SetFinalStatus_IsSaved()
        {
            Controller.CreateAssayProfile(TestHost.SampleKey(container));
            string path = TestHost.TempFile();

            // The final status set before saving must reach the written file as IsFinalized.
            Controller.SetFinalStatus(true);
            Controller.SaveAssayProfile(path);

            Assert.True(container.Resolve<IXmlSerializationService>().Deserialize<AssayProfile>(path).IsFinalized);
            File.Delete(path);
        }

        /// <summary>
        /// The file names plugin 1.2.3 with a foreign public token. Among the installed plugins,
        /// 1.2.2 has a lower maintenance number, 1.3.0 a different minor, and 1.2.9 another
        /// application mode, so only the first entry qualifies. With 1.2.5 the profile moves up to
        /// it; with 1.2.3 it keeps that version. Either way it takes the system public token.
        /// </summary>
        [Theory]
        [InlineData("1.2.5")]
        [InlineData("1.2.3")]
        public void LoadAssayProfile_RebindsToAnInstalledPluginOfTheSameMajorMinorWithEqualOrHigherMaintenance(string matchingVersion)
        {
            ApplicationMode mode = ApplicationModes.UserDefinedTest;
            // Replaces the host's plugin manager for this test only, since the container belongs
            // to this test instance.
            container.RegisterInstance<IPluginManager>(new PluginManager(new[]
            {
                new SamplePluginModule(mode, QiagenVersion.Parse(matchingVersion), container),
                new SamplePluginModule(mode, QiagenVersion.Parse("1.2.2"), container),
                new SamplePluginModule(mode, QiagenVersion.Parse("1.3.0"), container),
                new SamplePluginModule(ApplicationModes.Closed, QiagenVersion.Parse("1.2.9"), container)
            }));
            // The token in the file differs from the system token, so the assertions can tell that
            // the key is rebuilt from the installed plugin rather than copied from the file.
            string path = WriteProfile(new PluginKey { Name = "Sample", Version = QiagenVersion.Parse("1.2.3"), ApplicationMode = mode, PublicToken = "file" });

            Controller.LoadAssayProfile(path);

            PluginKey bound = Controller.EditedAssayProfile.PluginKey;
            Assert.Equal(QiagenVersion.Parse(matchingVersion), bound.Version);
            Assert.Equal(mode, bound.ApplicationMode);
            Assert.Equal(SystemConstantsService.PublicToken, bound.PublicToken);
            Assert.Equal("Loaded", Controller.EditedAssayProfile.Name);
            File.Delete(path);
        }

        /// <summary>
        /// Each row puts an unknown optical configuration, an unknown rotor name, or both, into the
        /// file. All errors arrive together in one composite exception, optical first. The profile
        /// edited before the load stays in place, with no unsaved changes.
        /// </summary>
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        [InlineData(true, true)]
        public void LoadAssayProfile_ReportsUnknownOpticalConfigurationsAndRotorTypesTogetherAndKeepsTheProfiles(bool unknownOptical, bool unknownRotor)
        {
            Controller.CreateAssayProfile(TestHost.SampleKey(container));
            AssayProfile edited = Controller.EditedAssayProfile;
            string path = WriteProfile(TestHost.SampleKey(container), profile =>
            {
                profile.RunProfile = new RunProfile();
                // Id 1 and Rotor-72 are the values treated as known, so only the flagged field
                // produces an error.
                profile.AllowedOpticalConfigurationIds.Add(unknownOptical ? 999 : 1);
                profile.RotorTypeNames.Add(unknownRotor ? "Unknown rotor" : "Rotor-72");
            });

            var exception = Assert.Throws<QiagenException>(() => Controller.LoadAssayProfile(path));

            var expected = new List<MessageKey>();
            if (unknownOptical)
            {
                expected.Add(ErrorMessages.MessageKeys.AssayEditorController_UnknownOpticalConfiguration);
            }
            if (unknownRotor)
            {
                expected.Add(ErrorMessages.MessageKeys.AssayProfileViewModel_Invalid_Rotor_Type_msg);
            }
            // Even a single error arrives inside the composite, and the keys must match in count
            // and in order.
            var messages = ((CompositeQiagenMessage)exception.MessageWrapper).Messages.Cast<QiagenMessage>();
            Assert.Equal(expected, messages.Select(m => m.Key));
            // Compares references: the failed load must not replace the profile that was being
            // edited.
            Assert.Same(edited, Controller.EditedAssayProfile);
            Assert.False(Controller.AreUnsavedChangesPresent());
            File.Delete(path);
        }

        /// <summary>
        /// A fresh profile adds no dialog, and an edit adds the unsaved-changes dialog. After the
        /// session state changes, the dialog is still added only while the session is active, so
        /// terminated and undefined sessions are not asked about unsaved work.
        /// </summary>
        [Theory]
        [InlineData(QiagenSessionState.Terminated, false)]
        [InlineData(QiagenSessionState.Undefined, false)]
        [InlineData(QiagenSessionState.Active, true)]
        public void PersistenceCheck_AddsTheDialogOnlyForUnsavedChangesUntilTheSessionEnds(QiagenSessionState state, bool stillAsked)
        {
            var eventAggregator = container.Resolve<IEventAggregator>();
            Controller.CreateAssayProfile(TestHost.SampleKey(container));
            Assert.Empty(CheckPersistence(eventAggregator));
            Controller.UpdateAssayProfileAdministratorTO(new AssayProfileAdministrativeTO { AssayProfileFullName = "Changed" });
            Assert.Equal(new[] { Labels.AssayProfileEditor_UnsavedChangesDialog_Title }, CheckPersistence(eventAggregator));

            ((SessionController)container.Resolve<ISessionController>()).ChangeSessionState(state);

            Assert.Equal(stillAsked, CheckPersistence(eventAggregator).Any());
        }

        /// <summary>
        /// Publishes one args object and returns the titles that subscribers added to it during
        /// Publish; an empty list means no subscriber asked for a dialog.
        /// </summary>
        private static IList<string> CheckPersistence(IEventAggregator eventAggregator)
        {
            var args = new PersistenceCheckEventArgs();
            eventAggregator.GetEvent<PersistenceCheckEvent>().Publish(args);
            return args.DialogTitles;
        }

        /// <summary>
        /// Writes a profile named Loaded for the given key to a new temporary file, applying the
        /// caller's change first; the caller deletes the file.
        /// </summary>
        private string WriteProfile(PluginKey key, System.Action<AssayProfile> change = null)
        {
            var profile = new AssayProfile { ApplicationMode = key.ApplicationMode, PluginKey = key, Name = "Loaded" };
            change?.Invoke(profile);
            string path = TestHost.TempFile();
            container.Resolve<IXmlSerializationService>().Serialize(profile, path);
            return path;
        }
    }
}
