/*
 * Drives the development workspace with its wizard and page view models resolved from a test
 * container, with two recording regions in place of real ones. The workspace is resolved and given
 * the regions through its scoped region manager, then prepared, and only then activated. The tests
 * check two things: activation depends on the user's permission, and a tester dialog moves between
 * the full-screen region and the development region as it is shown, deactivated with the
 * workspace, and closed.
 */
using Ident.AssayProfileEditor.Dialogs;
using Ident.AssayProfileEditor.Dialogs.Steps;
using Ident.Host;
using Ident.ObjectModel.User;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Foundation.Security;
using Unity;
using Xunit;

namespace Ident.AssayProfileEditor.Tests
{
    /// <summary>
    /// The workspace with its view models registered as the module registers them, without their WPF views: each
    /// region tells whether it shows a view model's (empty) view.
    /// </summary>
    public class DevelopmentEnvironmentViewModelTests
    {
        private readonly IUnityContainer container = TestHost.Create(ApplicationModes.UserDefinedTest);
        /// <summary>
        /// A region records only whether its last call was Show or Remove, not which view was
        /// passed.
        /// </summary>
        private readonly ShownRegion development = new ShownRegion(Regions.DevelopmentRegion);
        private readonly ShownRegion fullScreen = new ShownRegion(Regions.DevelopmentFullScreenRegion);

        public DevelopmentEnvironmentViewModelTests()
        {
            container.RegisterType<IDevelopmentEnvironmentViewModel, DevelopmentEnvironmentViewModel>();
            container.RegisterType<IAssayProfileEditorWizardViewModel, AssayProfileEditorWizardViewModel>();
            container.RegisterType<IAssayProfileViewModel, AssayProfileViewModel>();
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void Activate_NeedsEditIdentConfigurationAndShowsThePreparedWizardInTheDevelopmentRegion(bool permitted)
        {
            // Replaces the session controller with one whose permission list is either empty or
            // holds only EditIdentConfiguration; without that permission the workspace stays
            // inactive and nothing is shown.
            container.RegisterInstance<ISessionController>(new SessionController(container.Resolve<IEventAggregator>(),
                ApplicationModes.UserDefinedTest, permitted ? new[] { UserPermissions.EditIdentConfiguration } : new string[0]));

            DevelopmentEnvironmentViewModel workspace = PrepareWorkspace();
            workspace.Activate();

            Assert.Equal(permitted, workspace.IsActive);
            Assert.Equal(permitted, development.IsShowing);
        }

        /// <summary>
        /// The tester follows the workspace: deactivating the workspace deactivates it, and
        /// reactivating brings it back full screen. Closing clears the full-screen region and
        /// unprepares the tester, the development region shows again, and a second ShowDialog works
        /// after the close.
        /// </summary>
        [Fact]
        public void Tester_IsShownFullScreenUntilClosedAndFollowsTheWorkspace()
        {
            DevelopmentEnvironmentViewModel workspace = PrepareWorkspace();
            workspace.Activate();
            var tester = new SampleAssayProfileTesterViewModel(container, new SampleAssayProfileTesterController());

            tester.ShowDialog();
            Assert.True(fullScreen.IsShowing && tester.IsActive);
            workspace.Deactivate();
            Assert.False(tester.IsActive);
            workspace.Activate();
            Assert.True(fullScreen.IsShowing && tester.IsActive);

            tester.CloseCommand.Execute(null);
            Assert.False(fullScreen.IsShowing || tester.IsPrepared);
            Assert.True(development.IsShowing);

            tester.ShowDialog();
            Assert.True(fullScreen.IsShowing && tester.IsActive);
        }

        /// <summary>
        /// Adds the recording regions to the workspace's own scoped region manager before Prepare,
        /// so whatever is shown during preparation or afterwards lands in them.
        /// </summary>
        private DevelopmentEnvironmentViewModel PrepareWorkspace()
        {
            var workspace = (DevelopmentEnvironmentViewModel)container.Resolve<IDevelopmentEnvironmentViewModel>();
            workspace.ScopedRegionManager.AddRegion(development);
            workspace.ScopedRegionManager.AddRegion(fullScreen);
            workspace.Prepare(null, null);
            return workspace;
        }

        private class ShownRegion : IRegion
        {
            public ShownRegion(string name)
            {
                Name = name;
            }

            public string Name { get; }

            public bool IsShowing { get; private set; }

            public void Show(object view)
            {
                IsShowing = true;
            }

            public void Remove(object view)
            {
                IsShowing = false;
            }
        }
    }
}
