/*
 * Raises PropertyChanged with the given property name so WPF bindings refresh, and does nothing
 * when no handler is attached.
 */
using System.ComponentModel;

namespace Quantum_Computer_Simulator_v1
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyRaised(string propertyname)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyname));
            }
        }
    }
}
