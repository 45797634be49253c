// Starts the assay profile editor as its host application does: host services, the module, and its workspace in a window.
using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;
using Ident.AssayProfileEditor.Dialogs;
using Ident.Host;
using Ident.ObjectModel.User;
using Microsoft.Practices.Composite.Presentation.Regions;
using Microsoft.Practices.Composite.Regions;
using Qiagen.ApplicationFramework.Foundation.Security;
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
            new Application().Run(window);
        }
    }
}
