// Stand-in for the application framework's modal dialog view model: shows the associated view in a modal window.
using System;
using System.Windows;
using Qiagen.ApplicationFramework.Foundation.Utility.Wrappers;
using Qiagen.ApplicationFramework.Presentation.Commands;
using Unity;

namespace Qiagen.ApplicationFramework.Presentation.MVVM
{
    public abstract class ModalDialogViewModelBase : ViewModelBase
    {
        private Action closeWindow;

        protected ModalDialogViewModelBase(IUnityContainer container, IDispatcher dispatcher, IComponentDispatcher componentDispatcher)
            : base(container)
        {
            CloseCommand = new QiagenParameterCommand<MessageBoxResult>(this, OnCloseCommand, OnCloseCommandCanExecute);
        }

        /// <summary>Sets DialogResult to the command parameter, then runs OnCloseCommandExecute.</summary>
        public QiagenParameterCommand<MessageBoxResult> CloseCommand { get; }

        protected MessageBoxResult DialogResult { get; set; }

        protected abstract void OnCloseCommandExecute(MessageBoxResult result);

        protected abstract bool OnCloseCommandCanExecute(MessageBoxResult result);

        /// <summary>Closes the dialog window, so ShowModal returns.</summary>
        protected void Close()
        {
            closeWindow?.Invoke();
        }

        /// <summary>Closes the dialog window, so ShowModal returns.</summary>
        protected void OnDialogClosed()
        {
            Close();
        }

        /// <summary>
        /// Prepares and activates the view model, shows its view in a modal window titled DisplayName until the dialog
        /// is closed, then deactivates and releases it. Returns DialogResult (None when the window was closed otherwise).
        /// </summary>
        protected MessageBoxResult ShowModal()
        {
            DialogResult = MessageBoxResult.None;
            if (!IsPrepared)
            {
                Prepare(null, null);
            }
            Activate();
            // Bound only after OnActivate, since a dialog fills there what its view lists without change notices.
            ((IView)View).ViewModel = this;
            var window = new Window
            {
                Title = DisplayName,
                Content = View,
                SizeToContent = SizeToContent.WidthAndHeight
            };
            Window mainWindow = Application.Current?.MainWindow;
            if (mainWindow != null && mainWindow != window)
            {
                window.Owner = mainWindow;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }
            closeWindow = window.Close;
            window.ShowDialog();
            closeWindow = null;
            // Frees the view, so the next ShowModal can show it in a new window.
            window.Content = null;
            Deactivate();
            Release();
            return DialogResult;
        }

        protected override void ReevaluateCommandsCanExecute()
        {
            base.ReevaluateCommandsCanExecute();
            CloseCommand.RaiseCanExecuteChanged();
        }

        private void OnCloseCommand(MessageBoxResult result)
        {
            DialogResult = result;
            OnCloseCommandExecute(result);
        }
    }
}
