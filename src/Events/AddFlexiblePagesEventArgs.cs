/*
 * Event data carrying a PluginKey, set in the constructor and still settable afterwards.
 */
using System;
using Ident.ObjectModel.Plugin;

namespace Ident.AssayProfileEditor.Events
{
    public class AddFlexiblePagesEventArgs : EventArgs
    {
        public AddFlexiblePagesEventArgs(PluginKey pluginKey)
        {
            PluginKey = pluginKey;
        }

        public PluginKey PluginKey { get; set; }
    }
}
