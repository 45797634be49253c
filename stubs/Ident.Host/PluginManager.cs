// Stand-in for the host's plugin manager over a list of installed plugin modules; keys match by value, and a module offers its services through IServiceProvider.
using System;
using System.Collections.Generic;
using System.Linq;
using Ident.Host.Resources;
using Ident.Infrastructure.Interfaces;
using Ident.ObjectModel.Plugin;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Host
{
    public class PluginManager : IPluginManager
    {
        private readonly List<IPluginModule> plugins;

        public PluginManager(IEnumerable<IPluginModule> installedPlugins)
        {
            plugins = installedPlugins.ToList();
        }

        public IEnumerable<IPluginModule> AllPlugins => plugins;

        /// <summary>Throws a QiagenException when no installed module has the key or the module offers no T.</summary>
        public T Resolve<T>(PluginKey key)
        {
            IPluginModule module = plugins.FirstOrDefault(plugin => plugin.PluginKey.Equals(key));
            if (module == null)
            {
                throw new QiagenException(new QiagenMessage(HostMessages.MessageKeys.PluginManager_PluginNotInstalled_msg, key?.Name, key?.Version, key?.ApplicationMode));
            }
            object service = (module as IServiceProvider)?.GetService(typeof(T));
            if (service == null)
            {
                throw new QiagenException(new QiagenMessage(HostMessages.MessageKeys.PluginManager_ServiceMissing_msg, key.Name, key.Version, typeof(T).Name));
            }
            return (T)service;
        }

        public PluginKey GetCurrentVersionOfPlugin(PluginKey key)
        {
            return plugins
                .Select(plugin => plugin.PluginKey)
                .Where(installed => IsSamePlugin(installed, key))
                .OrderByDescending(installed => installed.Version.MajorVersion)
                .ThenByDescending(installed => installed.Version.MinorVersion)
                .ThenByDescending(installed => installed.Version.MaintenanceVersion)
                .FirstOrDefault();
        }

        public bool IsPluginOrCompatibleVersionInstalled(PluginKey key)
        {
            return plugins
                .Select(plugin => plugin.PluginKey)
                .Any(installed => IsSamePlugin(installed, key)
                    && installed.Version.MajorVersion == key.Version.MajorVersion
                    && installed.Version.MinorVersion == key.Version.MinorVersion
                    && installed.Version.MaintenanceVersion >= key.Version.MaintenanceVersion);
        }

        private static bool IsSamePlugin(PluginKey installed, PluginKey key)
        {
            return installed.Name == key.Name && installed.ApplicationMode == key.ApplicationMode;
        }
    }
}
