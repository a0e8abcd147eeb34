/*
 * Main window that creates four gate view models, each starting as a Hadamard, gives them fixed
 * identifiers and exposes them through QOperators for binding.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Quantum_Computer_Simulator_v1
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();

            QOperators = new ObservableCollection<QuantumOperatorViewModel>();
            QOperators.Add(new QuantumOperatorViewModel());
            QOperators.Add(new QuantumOperatorViewModel());
            QOperators.Add(new QuantumOperatorViewModel());
            QOperators.Add(new QuantumOperatorViewModel());

            QOperators[0].IDName = "Sam";
            QOperators[1].IDName = "Is";
            QOperators[2].IDName = "Aye";
            QOperators[3].IDName = "Okay";

            // QOperators raises no change notification, so it has to be filled before the
            // DataContext is set for the bindings to see the collection.
            this.DataContext = this;

        }


        public ObservableCollection<QuantumOperatorViewModel> QOperators { get; set; }



    }
}
