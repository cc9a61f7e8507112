// Stand-in for the Prism library (Prism.Commands), written from its callers in this tree.
// ICommand lives in System.dll on .NET Framework 4.8, so these commands touch no WPF types.
// No caller gives a can-execute test, so every command can always execute.
using System;
using System.Windows.Input;

namespace Prism.Commands
{
    public abstract class DelegateCommandBase : ICommand
    {
        public event EventHandler CanExecuteChanged { add { } remove { } }

        protected abstract void Execute(object parameter);

        bool ICommand.CanExecute(object parameter) => true;
        void ICommand.Execute(object parameter) => Execute(parameter);
    }

    public class DelegateCommand : DelegateCommandBase
    {
        private readonly Action _execute;

        public DelegateCommand(Action executeMethod)
        {
            _execute = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
        }

        public void Execute() => _execute();

        protected override void Execute(object parameter) => Execute();
    }

    public class DelegateCommand<T> : DelegateCommandBase
    {
        private readonly Action<T> _execute;

        public DelegateCommand(Action<T> executeMethod)
        {
            _execute = executeMethod ?? throw new ArgumentNullException(nameof(executeMethod));
        }

        public void Execute(T parameter) => _execute(parameter);

        protected override void Execute(object parameter) => Execute(parameter == null ? default(T) : (T)parameter);
    }
}
