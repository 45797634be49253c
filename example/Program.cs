// Starts the assay profile editor as its host application does: host services, the module, its workspace in a window, and the check for unsaved changes and the session's end on close.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Ident.AssayProfileEditor.Dialogs;
using Ident.Host;
using Ident.ObjectModel.User;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Foundation.Security;
using Qiagen.ApplicationFramework.Presentation.Events;
using Unity;

namespace Ident.AssayProfileEditor.Example
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            var container = new UnityContainer();
            string applicationVersion = typeof(AssayProfileEditorModule).Assembly
                .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;
            HostServices.Register(container, ApplicationModes.UserDefinedTest, applicationVersion, UserPermissions.EditIdentConfiguration);
            new AssayProfileEditorModule(container).Initialize();
            var viewModel = container.Resolve<IDevelopmentEnvironmentViewModel>();

            var shell = new ContentControl();
            RegionHost.SetRegionName(shell, "Shell");
            var window = new Window { Title = "Assay profile editor", Content = shell };
            var regionManager = new RegionManager();
            RegionHost.RegisterRegions(window, regionManager);
            viewModel.Prepare(regionManager, "Shell");
            viewModel.Activate();

            // Before the window closes, every part with unsaved work names a dialog; the user may keep the window open.
            window.Closing += (sender, e) =>
            {
                var check = new PersistenceCheckEventArgs();
                container.Resolve<IEventAggregator>().GetEvent<PersistenceCheckEvent>().Publish(check);
                e.Cancel = check.DialogTitles.Count > 0 && MessageBox.Show(
                    window, string.Join(Environment.NewLine, check.DialogTitles) + Environment.NewLine + Environment.NewLine + "Close without saving?",
                    window.Title, MessageBoxButton.YesNo, MessageBoxImage.Warning) == MessageBoxResult.No;
            };
            window.Closed += (sender, e) => ((SessionController)container.Resolve<ISessionController>()).ChangeSessionState(QiagenSessionState.Terminated);
            new Application().Run(window);
        }
    }
}
