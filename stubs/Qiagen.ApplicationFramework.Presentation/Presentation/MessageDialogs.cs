// Stand-in for the application framework's confirmation, information and error dialogs, shown through WPF's MessageBox.
using System.Windows;
using Qiagen.ApplicationFramework.Internationalization;

namespace Qiagen.ApplicationFramework.Presentation.Dialogs
{
    public interface IConfirmationDialogViewModel
    {
        /// <summary>Asks the user to confirm the message; OK means confirmed.</summary>
        MessageBoxResult ShowConfirmation(QiagenMessageBase message, string caption);
    }

    public interface IInformationDialogViewModel
    {
        /// <summary>Shows the message with OK and Cancel, since callers take OK as consent.</summary>
        MessageBoxResult ShowInformation(QiagenMessageBase message, string caption);
    }

    public interface IErrorDialogViewModel
    {
        MessageBoxResult ShowError(QiagenMessageBase message, string caption);
    }

    public class ConfirmationDialogViewModel : IConfirmationDialogViewModel
    {
        public MessageBoxResult ShowConfirmation(QiagenMessageBase message, string caption)
        {
            return MessageBox.Show(message.Text, caption, MessageBoxButton.OKCancel, MessageBoxImage.Question);
        }
    }

    public class InformationDialogViewModel : IInformationDialogViewModel
    {
        public MessageBoxResult ShowInformation(QiagenMessageBase message, string caption)
        {
            return MessageBox.Show(message.Text, caption, MessageBoxButton.OKCancel, MessageBoxImage.Information);
        }
    }

    public class ErrorDialogViewModel : IErrorDialogViewModel
    {
        public MessageBoxResult ShowError(QiagenMessageBase message, string caption)
        {
            return MessageBox.Show(message.Text, caption, MessageBoxButton.OK, MessageBoxImage.Error);
        }
    }
}
