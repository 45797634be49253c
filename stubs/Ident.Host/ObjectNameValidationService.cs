// Stand-in for the host's object-name validation: a name is refused when it holds a character that is invalid in a file name (Path.GetInvalidFileNameChars).
using System.IO;
using Ident.Host.Resources;
using Qiagen.ApplicationFramework.Foundation.Exceptions;
using Qiagen.ApplicationFramework.Internationalization;
using Qiagen.ApplicationFramework.Presentation.Services.ObjectNameValidation;

namespace Ident.Host
{
    public class ObjectNameValidationService : IObjectNameValidationService
    {
        public void Validate(string name, string objectName)
        {
            if (name != null && name.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
            {
                throw new QiagenException(new QiagenMessage(HostMessages.MessageKeys.ObjectName_InvalidFileNameCharacters_msg, objectName, name));
            }
        }
    }
}
