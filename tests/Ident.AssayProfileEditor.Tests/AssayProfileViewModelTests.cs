/*
 * Checks the administrative page's validation through what it exposes: whether the page is valid,
 * and which message item ids it lists in which order. Each test starts from data that passes every
 * rule and changes one or two fields. It then hands the data to a page resolved from a fresh
 * container for the chosen mode. Expected keys given as names in inline data are looked up by
 * reflection on the key class, and every message is compared by its id string.
 */
using System.Globalization;
using System.Linq;
using Ident.AssayProfileEditor.Dialogs.Steps;
using Ident.AssayProfileEditor.Resources;
using Ident.Infrastructure.Events.AssayProfileEditor;
using Ident.Infrastructure.TransferObjects;
using Ident.ObjectModel.Profiles.Assay;
using Ident.ObjectModel.Services.ObjectInformation;
using Microsoft.Practices.Composite.Presentation.Events;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Internationalization;
using Unity;
using Xunit;
using ObjectModelErrorMessages = Ident.ObjectModel.Resources.ErrorMessages;

namespace Ident.AssayProfileEditor.Tests
{
    /// <summary>
    /// The page's rules, driven as the wizard drives them: the page is prepared, gets its transfer object, and
    /// then hears from the other pages. Edits through the page's own handlers touch WPF types and are not run.
    /// </summary>
    public class AssayProfileViewModelTests
    {
        /// <summary>
        /// With valid data the list still holds four informational entries, the empty
        /// material-number note first. They leave the page valid, so validity does not mean an
        /// empty list.
        /// </summary>
        [Fact]
        public void ValidData_MakesThePageValidAndListsTheFixedInformation()
        {
            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, ValidData());

            Assert.True(page.IsPageValid);
            Assert.Equal(
                new[] { Messages.MessageKeys.AssayProfileEditor_MaterialNumberTableIsEmpty_msg, Messages.MessageKeys.AssayProfileEditor_AssayLibrary_info, Messages.MessageKeys.AssayProfileEditor_General_info, Messages.MessageKeys.AssayProfileEditor_Additional_info }.Select(Id),
                page.ValidationErrorMessages.Select(m => m.ItemId));
        }

        /// <summary>
        /// Each row breaks one name or short-name rule. Only that rule's message appears, first,
        /// and is followed by the material-number note, so the checks on a name stop at its first
        /// failure.
        /// </summary>
        [Theory]
        [InlineData("", "PRF", "AssayProfile_EmptyProfileName_val")]
        [InlineData("   ", "PRF", "AssayProfile_Name_ContainsOnlyWhitespaces_msg")]
        [InlineData("A name of forty-one characters, one more.", "PRF", "AssayProfile_InvalidProfileName_val")]
        [InlineData("Profile", null, "Assayprofile_EmptyProfileShortName_val")]
        [InlineData("Profile", " ", "AssayProfile_ShortName_ContainsOnlyWhitespaces_msg")]
        [InlineData("Profile", "PROFILE", "AssayProfile_InvalidProfileShortName_val")]
        public void InvalidNames_ListOnlyTheFirstFailedRuleAndMakeThePageInvalid(string name, string shortName, string expectedKey)
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.AssayProfileFullName = name;
            data.ShortName = shortName;

            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, data);

            Assert.False(page.IsPageValid);
            // Attribute arguments must be constants, so the key travels as a property name and is
            // read from the static property by reflection.
            var key = (MessageKey)typeof(ErrorMessages.MessageKeys).GetProperty(expectedKey).GetValue(null);
            Assert.Equal(Id(key), page.ValidationErrorMessages.First().ItemId);
            Assert.Equal(Id(Messages.MessageKeys.AssayProfileEditor_MaterialNumberTableIsEmpty_msg), page.ValidationErrorMessages[1].ItemId);
        }

        /// <summary>
        /// The slash is refused by the object-name validation. Only the first message is checked,
        /// for the profile-name field label taken from the object model's resources.
        /// </summary>
        [Fact]
        public void NameRefusedByTheObjectNameValidation_ShowsItsReason()
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.AssayProfileFullName = "Pro/file";

            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, data);

            Assert.False(page.IsPageValid);
            Assert.Contains(ObjectModelResources.ObjectInformation_AssayProfile_Name, page.ValidationErrorMessages.First().Message);
        }

        /// <summary>
        /// Major 0 with minor and maintenance 0 gives 0.0.0; Assert.Single fails if the version
        /// message is listed more than once.
        /// </summary>
        [Fact]
        public void VersionZero_IsListedOnceAndMakesThePageInvalid()
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.ProfileMajorVersion = 0;

            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, data);

            Assert.False(page.IsPageValid);
            Assert.Single(page.ValidationErrorMessages, m => m.ItemId == Id(ErrorMessages.MessageKeys.AssayProfile_InvalidProfileVersion_val));
        }

        /// <summary>
        /// The same check follows the container's mode. In closed mode 1234567 passes and 123456A
        /// is refused for not being seven digits. In user-defined mode AB-12 passes and the eight
        /// characters of ABCDEFGH are refused by length. A refusal also adds the material-number
        /// hint, which a pass leaves out.
        /// </summary>
        [Theory]
        [InlineData("Closed", "1234567", null)]
        [InlineData("Closed", "123456A", "AssayProfileEditor_MaterialNumberOf7Digits_msg")]
        [InlineData("UserDefinedTest", "AB-12", null)]
        [InlineData("UserDefinedTest", "ABCDEFGH", "AssayProfileEditor_MaterialNumberLengthInUdt_msg")]
        public void MaterialNumbers_FollowTheRuleOfTheSessionMode(string mode, string materialNumber, string expectedKey)
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.IsKitIdentificationEntered = true;
            data.AllowedKitMaterialNumbers.Add(new AssayKitMaterialNumber { MaterialNumber = materialNumber });

            AssayProfileViewModel page = PreparePage(new ApplicationMode(mode), data);

            var ids = page.ValidationErrorMessages.Select(m => m.ItemId).ToList();
            Assert.Equal(expectedKey == null, page.IsPageValid);
            Assert.Equal(expectedKey != null, ids.Contains(Id(Messages.MessageKeys.AssayProfileEditor_MaterialNumber_info)));
            if (expectedKey != null)
            {
                Assert.Contains(Id((MessageKey)typeof(ErrorMessages.MessageKeys).GetProperty(expectedKey).GetValue(null)), ids);
            }
        }

        /// <summary>
        /// With kit identification on and no numbers, the must-not-be-empty error heads the list
        /// instead of the plain empty-table note.
        /// </summary>
        [Fact]
        public void KitIdentificationWithoutMaterialNumbers_MakesThePageInvalid()
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.IsKitIdentificationEntered = true;

            AssayProfileViewModel page = PreparePage(ApplicationModes.Closed, data);

            Assert.False(page.IsPageValid);
            Assert.Equal(Id(ErrorMessages.MessageKeys.AssayProfileEditor_MaterialNumberTableMustNotBeEmpty_msg), page.ValidationErrorMessages.First().ItemId);
        }

        /// <summary>
        /// APS with one rotor type from the other pages is valid. With two rotor types, the
        /// only-one-rotor-type error appears. A leading space fails the name's own check and is the
        /// only row that adds the APS-name hint.
        /// </summary>
        [Theory]
        [InlineData("APS", 1, null, false)]
        [InlineData("APS", 2, "OnlyOneRotorType", false)]
        [InlineData(" APS", 1, "LeadingTrailingWhiteSpace", true)]
        public void ParameterSetNames_AreCheckedAgainstTheRotorTypesOfTheOtherPages(string parameterSetName, int selectedRotorTypes, string expectedError, bool apsNameHint)
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.AssayParameterSetNames.Add(new AssayParameterSetName { Name = parameterSetName });

            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, data, selectedRotorTypes);

            var ids = page.ValidationErrorMessages.Select(m => m.ItemId).ToList();
            Assert.Equal(expectedError == null, page.IsPageValid);
            Assert.Equal(expectedError == "OnlyOneRotorType", ids.Contains(Id(ErrorMessages.MessageKeys.AssayProfileEditor_OnlyOneRotorTypeIfApsDefined_msg)));
            Assert.Equal(expectedError == "LeadingTrailingWhiteSpace", ids.Contains(Id(ObjectModelErrorMessages.MessageKeys.Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg)));
            Assert.Equal(apsNameHint, ids.Contains(Id(Messages.MessageKeys.AssayProfileEditor_ApsName_info)));
        }

        /// <summary>
        /// Turning on quantitative results and a concentration factor adds the older assay-library
        /// hint and the results hint. Only their presence is checked, not their position or the
        /// page's validity.
        /// </summary>
        [Fact]
        public void QuantitativeAndConcentrationFactor_AddTheirHints()
        {
            AssayProfileAdministrativeTO data = ValidData();
            data.IsQuantitative = true;
            data.IsConcentrationFactorDefined = true;

            AssayProfileViewModel page = PreparePage(ApplicationModes.UserDefinedTest, data);

            var ids = page.ValidationErrorMessages.Select(m => m.ItemId).ToList();
            Assert.Contains(Id(Messages.MessageKeys.AssayProfileEditor_AssayLibraryOld_info), ids);
            Assert.Contains(Id(Messages.MessageKeys.AssayProfileEditor_Results_info), ids);
        }

        /// <summary>
        /// The baseline each test alters: a name and short name that pass, and version 1.0.0, which
        /// avoids the zero-version error, with an empty material-number table.
        /// </summary>
        private static AssayProfileAdministrativeTO ValidData()
        {
            return new AssayProfileAdministrativeTO { AssayProfileFullName = "Profile", ShortName = "PRF", ProfileMajorVersion = 1, ProfileMinorVersion = 0, ProfileMaintenanceVersion = 0 };
        }

        /// <summary>
        /// Each call builds its own container, so pages share no mode or event aggregator. The
        /// rotor-type event goes through this container's aggregator after the data is set, and the
        /// default count of one is the one the parameter-set test accepts.
        /// </summary>
        private static AssayProfileViewModel PreparePage(ApplicationMode mode, AssayProfileAdministrativeTO data, int selectedRotorTypes = 1)
        {
            IUnityContainer container = TestHost.Create(mode);
            var page = container.Resolve<AssayProfileViewModel>();
            page.Prepare(null, null);
            page.IsAssayProfileEnabled = true;
            page.AssayProfileAdministrativeTO = data;
            container.Resolve<IEventAggregator>().GetEvent<AssayProfileSelectedRotorTypesChangedEvent>()
                .Publish(new AssayProfileSelectedRotorTypesChangedEventArgs(selectedRotorTypes));
            return page;
        }

        /// <summary>
        /// Item ids are strings, so a key is compared through its id formatted with the invariant
        /// culture, free of the current culture's formatting.
        /// </summary>
        private static string Id(MessageKey key)
        {
            return key.Id.ToString(CultureInfo.InvariantCulture);
        }
    }
}
