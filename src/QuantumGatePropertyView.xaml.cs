/*
 * Code-behind for the gate property dialog window; it only loads its XAML, and whoever opens the
 * window assigns its DataContext.
 */
using System.Windows;
using System.Windows.Controls;

namespace Quantum_Computer_Simulator_v1
{
    /// <summary>
    /// Interaction logic for QuantumGatePropertyView.xaml
    /// </summary>
    public partial class QuantumGatePropertyView : Window
    {
        public QuantumGatePropertyView()
        {
            InitializeComponent();
        }
    }
}
