/*
 * Holds a gate as a dense complex matrix for n qubits, which subclass constructors fill in,
 * together with a display label; the ^ operator combines two gates into one that acts on both sets
 * of qubits.
 */
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Complex32;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Quantum_Computer_Simulator_v1
{
    public class QuantumOperator : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged = delegate { };

        public int NumOfQubits { get; private set; }
        private readonly int matrixSize;
        public Matrix<Complex32> Matrix { get; protected set; }

        public string GraphicalName { get; set; }

        public QuantumOperator(int numOfQubits)
        {
            NumOfQubits = numOfQubits;
            // The size is 2^n: one qubit gives a 2x2 matrix and two qubits give 4x4, and every
            // entry starts at zero.
            matrixSize = (int)Math.Pow(2, numOfQubits);
            Matrix = new DenseMatrix(matrixSize);
        }

        /// <summary>
        /// Kronecker product of left and right, so two one-qubit gates give a 4x4 two-qubit gate;
        /// GraphicalName stays unset on the result.
        /// </summary>
        public static QuantumOperator operator ^(QuantumOperator leftQuantumOperator, QuantumOperator rightQuantumOperator)
        {
            QuantumOperator outputOperator = new QuantumOperator(leftQuantumOperator.NumOfQubits + rightQuantumOperator.NumOfQubits);
            outputOperator.Matrix = leftQuantumOperator.Matrix.KroneckerProduct(rightQuantumOperator.Matrix);
            return outputOperator;
        }
    }
}
