/*
 * One-qubit |1⟩ state: amplitude 0 for 0 and 1 for 1, replacing the base default.
 */
using MathNet.Numerics;

namespace Quantum_Computer_Simulator_v1
{
    class OneState : QuantumState
    {
        public OneState() : base(1)
        {
            Amplitudes[0] = new Complex32(0, 0);
            Amplitudes[1] = new Complex32(1, 0);
        }
    }
}
