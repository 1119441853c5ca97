/*
 * Adapts a parameterless action and an optional predicate to the WPF ICommand interface. Both
 * CanExecute and Execute ignore the command parameter. CanExecuteChanged subscribers are passed
 * straight through to CommandManager.RequerySuggested.
 */
using System;
using System.Windows.Input;

namespace EvraNix
{
    public class DelegateCommand : ICommand
    {
        private readonly Action executeMethod;
        private readonly Func<bool> canExecuteMethod;

        public DelegateCommand(Action executeMethod) : this(executeMethod, null)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public bool CanExecute(object parameter)
        {
            // When no predicate is supplied, the command reports itself as always executable.
            return canExecuteMethod == null || canExecuteMethod();
        }

        public void Execute(object parameter)
        {
            // A null action makes Execute do nothing.
            executeMethod?.Invoke();
        }

        public event EventHandler CanExecuteChanged
        {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }
    }
}
