using System;
using System.Windows.Input;

namespace Quantum_Computer_Simulator_v1
{
    /// <summary>
    /// Command that runs the given method; no caller passes a condition, so it can always execute.
    /// </summary>
    public class RelayCommand : ICommand
    {
        private readonly Action execute;

        public event EventHandler CanExecuteChanged { add { } remove { } }

        public RelayCommand(Action execute)
        {
            this.execute = execute;
        }

        public bool CanExecute(object parameter)
        {
            return true;
        }

        public void Execute(object parameter)
        {
            execute();
        }
    }
}
