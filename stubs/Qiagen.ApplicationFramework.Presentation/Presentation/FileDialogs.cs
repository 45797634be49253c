// Stand-in for the application framework's open and save file dialogs, which let subscribers reject the chosen path.
using System.IO;
using System.Windows;
using Microsoft.Practices.Composite.Presentation.Events;
using Microsoft.Win32;
using Qiagen.ApplicationFramework.Presentation.Events;

namespace Qiagen.ApplicationFramework.Presentation.Dialogs.Files
{
    public interface IOpenFileDialogViewModel
    {
        /// <summary>Returns OK once the user has chosen a path no ValidateFileDialogSelectedPathEvent subscriber rejected, else Cancel.</summary>
        MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter);

        string SelectedPath { get; }
    }

    public interface ISaveFileDialogViewModel
    {
        /// <summary>Returns OK once the user has chosen a path no ValidateFileDialogSelectedPathEvent subscriber rejected, else Cancel.</summary>
        MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter, string defaultFileName);

        string SelectedPath { get; }
    }

    public abstract class FileDialogViewModelBase
    {
        private readonly IEventAggregator eventAggregator;

        protected FileDialogViewModelBase(IEventAggregator eventAggregator)
        {
            this.eventAggregator = eventAggregator;
        }

        /// <summary>The last path chosen and accepted.</summary>
        public string SelectedPath { get; private set; }

        /// <summary>
        /// Shows the dialog until the user cancels (Cancel) or chooses a path that the subscribers of
        /// ValidateFileDialogSelectedPathEvent leave valid (OK, path kept in SelectedPath).
        /// </summary>
        protected MessageBoxResult ShowUntilPathIsAccepted(FileDialog dialog)
        {
            while (dialog.ShowDialog() == true)
            {
                string path = dialog.FileName;
                var args = new ValidateFileDialogSelectedPathEventArgs(path);
                eventAggregator.GetEvent<ValidateFileDialogSelectedPathEvent>().Publish(args);
                if (args.IsPathValid)
                {
                    SelectedPath = path;
                    return MessageBoxResult.OK;
                }
                dialog.InitialDirectory = Path.GetDirectoryName(path);
                dialog.FileName = Path.GetFileName(path);
            }
            return MessageBoxResult.Cancel;
        }
    }

    public class OpenFileDialogViewModel : FileDialogViewModelBase, IOpenFileDialogViewModel
    {
        public OpenFileDialogViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
        }

        public MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter)
        {
            return ShowUntilPathIsAccepted(new OpenFileDialog
            {
                Title = caption,
                InitialDirectory = initialDirectory,
                Filter = filter
            });
        }
    }

    public class SaveFileDialogViewModel : FileDialogViewModelBase, ISaveFileDialogViewModel
    {
        public SaveFileDialogViewModel(IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
        }

        public MessageBoxResult ShowDialog(string caption, string initialDirectory, string filter, string defaultFileName)
        {
            return ShowUntilPathIsAccepted(new SaveFileDialog
            {
                Title = caption,
                InitialDirectory = initialDirectory,
                Filter = filter,
                FileName = defaultFileName
            });
        }
    }
}
