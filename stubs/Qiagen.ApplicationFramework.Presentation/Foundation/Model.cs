// Stand-in for the application framework's message list rows, built from validation results.
using System.Globalization;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Foundation.Model
{
    public enum MessageSeverity
    {
        Information,
        Error
    }

    public class MessageItem
    {
        public MessageItem(MessageSeverity severity, QiagenMessageBase message)
        {
            Severity = severity;
            Message = message.Text;
            ItemId = message is QiagenMessage keyed ? keyed.Key.Id.ToString(CultureInfo.InvariantCulture) : string.Empty;
        }

        public MessageSeverity Severity { get; }

        /// <summary>The id of the message key the text came from.</summary>
        public string ItemId { get; }

        public string Message { get; }

        public string MessageWithId => ItemId + ": " + Message;
    }

    public static class ValidationResultConverter
    {
        public static MessageItem ConvertToMessageItem(ValidationResult result)
        {
            return new MessageItem(MessageSeverity.Error, (QiagenMessageBase)result.Message);
        }
    }
}
