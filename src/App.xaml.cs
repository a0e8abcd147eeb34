using System.Windows;

namespace Quantum_Computer_Simulator_v1
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
    }
}
