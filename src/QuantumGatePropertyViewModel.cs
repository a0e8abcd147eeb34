/*
 * Backs the gate property dialog: it holds the operator passed in by the caller and offers a
 * command that replaces it with a Pauli Z and reports this in DialogueText.
 */
using System.Windows.Input;

namespace Quantum_Computer_Simulator_v1
{
    class QuantumGatePropertyViewModel : BaseViewModel
    {
        public QuantumOperator QOperator { get; set; }

        private string dialogueText;
        public string DialogueText
        {
            get { return dialogueText; }
            set
            {
                dialogueText = value;
                OnPropertyRaised("DialogueText");
            }
        }

        public ICommand ChangeToAPauliZCommand { get; set; }

        public QuantumGatePropertyViewModel(QuantumOperator qOperator)
        {
            QOperator = qOperator;
            ChangeToAPauliZCommand = new RelayCommand(ChangeToAPauliZ);
        }

        private void ChangeToAPauliZ()
        {
            // A new object is assigned and the passed-in operator is left as it was, so the caller
            // must read QOperator back to see the change.
            QOperator = new PauliZ();
            DialogueText = "Changed to a PauliZ!";
        }
    }
}
