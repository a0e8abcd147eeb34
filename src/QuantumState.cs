/*
 * Stores an n-qubit state as a dense vector of 2^n complex amplitudes that starts as |0...0⟩.
 * Applying a gate with * gives a new state, or null when the qubit counts differ, and Measure
 * samples a basis index.
 */
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Complex32;
using System;
using System.Collections;
using System.Linq;

namespace Quantum_Computer_Simulator_v1
{
    public class QuantumState
    {
        public int NumOfQubits { get; private set; }
        private readonly int numOfAmplitudes;
        public Vector<Complex32> Amplitudes { get; protected set; }
        
        
        public QuantumState(int numOfQubits)
        {
            NumOfQubits = numOfQubits;
            numOfAmplitudes = (int)Math.Pow(2,numOfQubits);
            Amplitudes = new DenseVector(numOfAmplitudes);
            Amplitudes[0] = Complex32.One;
        }

        /// <summary>
        /// Adds the squared magnitudes one by one and returns the first index at which the running
        /// total exceeds a uniform draw in [0,1). For example, a draw of 0.7 with probabilities 0.5
        /// and 0.5 selects index 1. The method returns null if the total never exceeds the draw.
        /// </summary>
        public bool[] Measure()
        {
            Random rand = new Random();
            double measure = rand.NextDouble();
            double probBin = 0;
            int i = 0;
            foreach (Complex32 a in Amplitudes)
            {
                probBin += a.MagnitudeSquared();
                if (measure < probBin)
                {
                  // The index becomes 32 bools with the least significant bit first, so index 2
                  // gives false, true, false and so on.
                  return new BitArray(new int[] { i }).Cast<bool>().ToArray();
                }
                i++;
            }

            return null;
        }

        public static QuantumState operator *(QuantumOperator leftQuantumOperator, QuantumState rightQuantumState)
        {

            if (leftQuantumOperator.NumOfQubits != rightQuantumState.NumOfQubits)
            {
                return null;
            }
            else
            {
                QuantumState outputState = new QuantumState(rightQuantumState.NumOfQubits);
                outputState.Amplitudes = leftQuantumOperator.Matrix.Multiply(rightQuantumState.Amplitudes);

                return outputState;
            }
        }
    }

}
