/*
 * One-qubit state with both amplitudes equal to 1/√2, which gives equal chances of measuring 0 or
 * 1.
 */
using System;
using MathNet.Numerics;

namespace Quantum_Computer_Simulator_v1

{
    class PlusState : QuantumState
    {
        public PlusState() : base(1)
        {
            Amplitudes[0] = new Complex32((float)(1/Math.Sqrt(2)),0);
            Amplitudes[1] = new Complex32((float)(1/Math.Sqrt(2)), 0);

        }
    }
}
