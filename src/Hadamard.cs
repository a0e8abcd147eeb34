/*
 * One-qubit Hadamard gate labelled "H": every entry is 1/√2, worked out in double and cast to
 * float, with the lower-right entry negated.
 */
using MathNet.Numerics;
using System;

namespace Quantum_Computer_Simulator_v1
{
    class Hadamard : QuantumOperator
    {
        public Hadamard() : base(1)
        {
            GraphicalName = "H";
            Matrix[0, 0] = new Complex32((float)(1 / Math.Sqrt(2)), 0);
            Matrix[0, 1] = new Complex32((float)(1 / Math.Sqrt(2)), 0);
            Matrix[1, 0] = new Complex32((float)(1 / Math.Sqrt(2)), 0);
            Matrix[1, 1] = new Complex32((float)(-1 / Math.Sqrt(2)), 0);
        }
    }
}
