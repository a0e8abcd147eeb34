/*
 * One-qubit Pauli Z gate labelled "Z": a diagonal matrix that keeps the |0⟩ amplitude and negates
 * the |1⟩ amplitude.
 */
using MathNet.Numerics;

namespace Quantum_Computer_Simulator_v1
{
    class PauliZ : QuantumOperator
    {
        public PauliZ() : base(1)
        {
            GraphicalName = "Z";
            Matrix[0, 0] = new Complex32(1, 0);
            Matrix[0, 1] = new Complex32(0, 0);
            Matrix[1, 0] = new Complex32(0, 0);
            Matrix[1, 1] = new Complex32(-1, 0);
        }
    }
}
