/*
 * One-qubit Pauli Y gate labelled "Y", with matrix [[0, -i], [i, 0]], so it maps |0⟩ to i|1⟩ and
 * |1⟩ to -i|0⟩.
 */
using MathNet.Numerics;

namespace Quantum_Computer_Simulator_v1
{
    class PauliY : QuantumOperator
    {
        public PauliY() : base(1)
        {
            GraphicalName = "Y";
            Matrix[0, 0] = new Complex32(0, 0);
            Matrix[0, 1] = new Complex32(0, -1);
            Matrix[1, 0] = new Complex32(0, 1);
            Matrix[1, 1] = new Complex32(0, 0);
        }
    }
}
