/*
 * Adapts a pair of delegates to ICommand. Execute calls the stored action, and CanExecute is true
 * when no predicate was given. The owner calls OnCanExecuteChanged so that bound controls ask
 * CanExecute again.
 */
using System;
using System.Windows.Input;

namespace Kolory.ModelWidoku
{
    public class RelayCommand : ICommand
    {
        private Func<object, bool> canExecute;
        private Action<object> execute;

        public RelayCommand(Action<object> execute, Func<object, bool> canExecute = null)
        {
            // A null action is rejected at construction, so Execute never needs a check.
            if (execute == null) throw new ArgumentException("Argument 'execute' nie może być pusty");

            this.execute = execute;
            this.canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged;

        public void OnCanExecuteChanged() => CanExecuteChanged?.Invoke(this, EventArgs.Empty);

        public bool CanExecute(object parameter) => canExecute == null || canExecute(parameter);

        public void Execute(object parameter)
        {
            execute(parameter);
        }
    }
}
