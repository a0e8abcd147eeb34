/*
 * Wraps one gate for display, starting as a Hadamard, with its label and an identifier exposed
 * through properties that raise change notifications. One command swaps the gate back and forth
 * between Pauli Y and Pauli X. The other opens the property dialog modally and takes whatever
 * operator the dialog's view model holds when the dialog closes. GraphicalName is copied after
 * every swap because bindings watch this view model and not the operator.
 */
using System.Windows.Input;

namespace Quantum_Computer_Simulator_v1
{
    public class QuantumOperatorViewModel : BaseViewModel
    {
        private QuantumOperator qOperator;
        private QuantumGatePropertyViewModel childViewModel;



        private string graphicalName;
        public string GraphicalName
        {
            get { return graphicalName; }
            set
            {
                graphicalName = value;
                OnPropertyRaised("GraphicalName");
            }
        }

        private string idName;
        public string IDName
        {
            get { return idName; }
            set
            {
                idName = value;
                OnPropertyRaised("IDName");
            }
        }

        public ICommand ChangeQuantumOperatorCommand { get; set; }
        public ICommand OpenQuantumGatePropertyViewCommand { get; set; }

        private bool operatorSwitch;

        public QuantumOperatorViewModel()
        {
            qOperator = new Hadamard();
            GraphicalName = qOperator.GraphicalName;
            ChangeQuantumOperatorCommand = new RelayCommand(ChangeQuantumOperator);
            OpenQuantumGatePropertyViewCommand = new RelayCommand(OpenQuantumGatePropertyView);
        }

        private void ChangeQuantumOperator()
        {
            // operatorSwitch starts false, so the first call picks Pauli Y, the second picks Pauli
            // X, and the choice alternates from then on.
            if (operatorSwitch)
            {
                operatorSwitch = false;
                qOperator = new PauliX();
                GraphicalName = qOperator.GraphicalName;
                

            }
            else
            {
                operatorSwitch = true;
                qOperator = new PauliY();
                GraphicalName = qOperator.GraphicalName;
            }
        }

        private void OpenQuantumGatePropertyView()
        {
            QuantumGatePropertyView quantumGatePropertyView = new QuantumGatePropertyView();
            childViewModel = new QuantumGatePropertyViewModel(qOperator);
            quantumGatePropertyView.DataContext = childViewModel;
            // ShowDialog blocks until the dialog closes, so the read-back below runs only after
            // the user has finished with it.
            quantumGatePropertyView.ShowDialog();

            qOperator = childViewModel.QOperator;
            GraphicalName = qOperator.GraphicalName;

        }
    }
}
