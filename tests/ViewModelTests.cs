/*
 * Checks two view models: a gate tile whose command cycles its displayed gate name and notifies
 * each change, and a property dialog whose command swaps its gate for a PauliZ.
 */
using System.Collections.Generic;
using Xunit;

namespace Quantum_Computer_Simulator_v1.Tests
{
    public class ViewModelTests
    {
        [Fact]
        public void TileStartsAsHadamardAndAlternatesBetweenYAndX()
        {
            var tile = new QuantumOperatorViewModel();
            var raised = new List<string>();
            tile.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            // The name is captured before any command runs, which gives the starting H.
            var names = new List<string> { tile.GraphicalName };

            for (int i = 0; i < 3; i++)
            {
                tile.ChangeQuantumOperatorCommand.Execute(null);
                names.Add(tile.GraphicalName);
            }

            Assert.Equal(new[] { "H", "Y", "X", "Y" }, names);
            // Exactly one GraphicalName notification per execution is expected.
            Assert.Equal(new[] { "GraphicalName", "GraphicalName", "GraphicalName" }, raised);
        }

        [Fact]
        public void PropertyDialogChangesTheGateToAPauliZ()
        {
            var dialog = new QuantumGatePropertyViewModel(new Hadamard());

            dialog.ChangeToAPauliZCommand.Execute(null);

            Assert.IsType<PauliZ>(dialog.QOperator);
            Assert.Equal("Changed to a PauliZ!", dialog.DialogueText);
        }
    }
}
