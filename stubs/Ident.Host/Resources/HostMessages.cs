// Stand-in for the host's message resources; the texts are in the embedded HostMessages.resx.
using System.Resources;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.Host.Resources
{
    public static class HostMessages
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("Ident.Host.Resources.HostMessages", typeof(HostMessages).Assembly);

        public static class MessageKeys
        {
            public static MessageKey XmlSerialization_ReadFailed_msg { get; } = new MessageKey(ResourceManager, "XmlSerialization_ReadFailed_msg", 130001);

            public static MessageKey XmlSerialization_WriteFailed_msg { get; } = new MessageKey(ResourceManager, "XmlSerialization_WriteFailed_msg", 130002);

            public static MessageKey AssayProfileFile_Unreadable_msg { get; } = new MessageKey(ResourceManager, "AssayProfileFile_Unreadable_msg", 130003);

            public static MessageKey PluginManager_PluginNotInstalled_msg { get; } = new MessageKey(ResourceManager, "PluginManager_PluginNotInstalled_msg", 130004);

            public static MessageKey PluginManager_ServiceMissing_msg { get; } = new MessageKey(ResourceManager, "PluginManager_ServiceMissing_msg", 130005);

            public static MessageKey ObjectName_InvalidFileNameCharacters_msg { get; } = new MessageKey(ResourceManager, "ObjectName_InvalidFileNameCharacters_msg", 130006);
        }
    }
}
