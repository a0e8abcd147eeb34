/*
 * One-qubit Pauli X gate labelled "X": its matrix swaps the two amplitudes, so |0⟩ becomes |1⟩ and
 * |1⟩ becomes |0⟩.
 */
using MathNet.Numerics;

namespace Quantum_Computer_Simulator_v1
{
    class PauliX : QuantumOperator
    {
        public PauliX() : base(1)
        {
            GraphicalName = "X";
            Matrix[0, 0] = new Complex32(0, 0);
            Matrix[0, 1] = new Complex32(1, 0);
            Matrix[1, 0] = new Complex32(1, 0);
            Matrix[1, 1] = new Complex32(0, 0);
        }
    }
}
