/*
 * Builds a container the way the host does for a chosen mode, granting the edit permission and
 * registering the controller as one shared instance per container. It also supplies the single
 * installed plugin's key and fresh temporary file paths.
 */
using System.IO;
using System.Linq;
using System.Reflection;
using Ident.AssayProfileEditor;
using Ident.AssayProfileEditor.Services;
using Ident.Host;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.Plugin;
using Ident.ObjectModel.User;
using Qiagen.ApplicationFramework.Foundation.Security;
using Unity;
using Unity.Lifetime;

namespace Ident.AssayProfileEditor.Tests
{
    /// <summary>A container set up as the host sets it up, with the controller registered as the module registers it.</summary>
    internal static class TestHost
    {
        /// <summary>
        /// Read from the editor module's assembly on first use of the class; a missing
        /// informational-version attribute makes that first use fail.
        /// </summary>
        public static readonly string ApplicationVersion =
            typeof(AssayProfileEditorModule).Assembly.GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        public static IUnityContainer Create(ApplicationMode mode)
        {
            var container = new UnityContainer();
            HostServices.Register(container, mode, ApplicationVersion, UserPermissions.EditIdentConfiguration);
            container.RegisterType<IAssayEditorCoreController, AssayEditorCoreController>(new ContainerControlledLifetimeManager());
            return container;
        }

        public static PluginKey SampleKey(IUnityContainer container)
        {
            return container.Resolve<IPluginManager>().AllPlugins.Single().PluginKey;
        }

        public static string TempFile()
        {
            // A random name with the profile extension in the temp folder; no file is created
            // here.
            return Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".iap");
        }
    }
}
