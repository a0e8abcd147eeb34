/*
 * One-qubit |0⟩ state that relies entirely on the amplitudes set up by the base constructor.
 */
namespace Quantum_Computer_Simulator_v1
{
    class ZeroState: QuantumState
    {
        public ZeroState()
            : base(1)
        {}
    }
}
