// Stand-in for the application framework's commands: ICommand over an execute action and a can-execute function.
using System;
using System.Windows.Input;

namespace Qiagen.ApplicationFramework.Presentation.Commands
{
    public class EmptyCommandArgument
    {
        public static readonly EmptyCommandArgument Empty = new EmptyCommandArgument();
    }

    /// <summary>Passes the command parameter, cast to T, to both functions.</summary>
    public class QiagenParameterCommand<T> : ICommand
    {
        private readonly Action<T> execute;
        private readonly Func<T, bool> canExecute;

        public QiagenParameterCommand(object owner, Action<T> execute, Func<T, bool> canExecute)
        {
            Owner = owner;
            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public object Owner { get; }

        public bool CanExecute(object parameter)
        {
            return canExecute(Convert(parameter));
        }

        public void Execute(object parameter)
        {
            execute(Convert(parameter));
        }

        public void RaiseCanExecuteChanged()
        {
            CanExecuteChanged?.Invoke(this, EventArgs.Empty);
        }

        protected virtual T Convert(object parameter)
        {
            return parameter == null ? default(T) : (T)parameter;
        }
    }

    /// <summary>Ignores the command parameter and passes an EmptyCommandArgument.</summary>
    public class QiagenCommand : QiagenParameterCommand<EmptyCommandArgument>
    {
        public QiagenCommand(object owner, Action<EmptyCommandArgument> execute, Func<EmptyCommandArgument, bool> canExecute)
            : base(owner, execute, canExecute)
        {
        }

        protected override EmptyCommandArgument Convert(object parameter)
        {
            return EmptyCommandArgument.Empty;
        }
    }
}
