/*
 * Command that always reports itself executable and ignores subscribers to its change event,
 * keeping the ExecuteMethod delegate it was built with.
 */
using System;
using System.Windows.Input;

namespace PatrolManagement.Models.Helpers
{
    public class RelayCommand : ICommand
    {
        public delegate void ExecuteMethod(object parameter);

        #region Fields
        ExecuteMethod _execute;
        EventHandler _canExecuteChanged;
        #endregion

        #region Constructors

        public RelayCommand(ExecuteMethod exec)
        {
            _execute = exec;
        }
        #endregion

        #region ICommand Members

        public bool CanExecute(object parameter)
        {
            return true;
        }

        /// <summary>
        /// Handlers are dropped on add, so this command never raises CanExecuteChanged and bound
        /// controls stay enabled.
        /// </summary>
        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }

        }

        public void Execute(object parameter)
        {
            _execute(parameter);
        }

        #endregion
    }

}
