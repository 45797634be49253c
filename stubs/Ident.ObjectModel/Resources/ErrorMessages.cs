// Stand-in for the object model's error message resources; the texts are in the embedded ErrorMessages.resx.
using System.Resources;
using Qiagen.ApplicationFramework.Internationalization;

namespace Ident.ObjectModel.Resources
{
    public static class ErrorMessages
    {
        public static ResourceManager ResourceManager { get; } = new ResourceManager("Ident.ObjectModel.Resources.ErrorMessages", typeof(ErrorMessages).Assembly);

        public static class MessageKeys
        {
            public static MessageKey Validation_AssayParameterSetName_Length { get; } = new MessageKey(ResourceManager, "Validation_AssayParameterSetName_Length", 120001);

            public static MessageKey Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg { get; } = new MessageKey(ResourceManager, "Validation_ApsNameNotAllowLeadingTrailingWhiteSpase_msg", 120002);

            public static MessageKey Validation_Version_InvalidFormat_msg { get; } = new MessageKey(ResourceManager, "Validation_Version_InvalidFormat_msg", 120003);
        }
    }
}
