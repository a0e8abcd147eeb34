/*
 * Checks the quantum model: gates applied with * to states, joined with ^ into multi-qubit gates,
 * and measurement, whose bits come least significant first. Amplitudes are compared through one
 * helper.
 */
using MathNet.Numerics;
using System;
using System.Linq;
using Xunit;

namespace Quantum_Computer_Simulator_v1.Tests
{
    public class QuantumModelTests
    {
        /// <summary>
        /// 1/√2 ≈ 0.7071, the amplitude of an equal superposition.
        /// </summary>
        private static readonly float r = (float)(1 / Math.Sqrt(2));

        /// <summary>
        /// Checks the amplitude count, then each real and imaginary part to within 1e-6 to absorb
        /// float rounding.
        /// </summary>
        private static void AssertAmplitudes(QuantumState state, params Complex32[] expected)
        {
            Assert.Equal(expected.Length, state.Amplitudes.Count);
            for (int i = 0; i < expected.Length; i++)
            {
                Assert.Equal(expected[i].Real, state.Amplitudes[i].Real, 1e-6f);
                Assert.Equal(expected[i].Imaginary, state.Amplitudes[i].Imaginary, 1e-6f);
            }
        }

        [Fact]
        public void GateTimesStateGivesTheNewAmplitudes()
        {
            // Each case is a gate, an input state and the expected amplitudes; for example,
            // Hadamard on the one state gives (r, -r).
            var cases = new (QuantumOperator gate, QuantumState state, Complex32 a0, Complex32 a1)[]
            {
                (new Hadamard(), new ZeroState(), new Complex32(r, 0), new Complex32(r, 0)),
                (new Hadamard(), new OneState(), new Complex32(r, 0), new Complex32(-r, 0)),
                (new Hadamard(), new PlusState(), Complex32.One, Complex32.Zero),
                (new Hadamard(), new MinusState(), Complex32.Zero, Complex32.One),
                (new PauliX(), new ZeroState(), Complex32.Zero, Complex32.One),
                (new PauliX(), new MinusState(), new Complex32(-r, 0), new Complex32(r, 0)),
                (new PauliY(), new ZeroState(), Complex32.Zero, new Complex32(0, 1)),
                (new PauliY(), new OneState(), new Complex32(0, -1), Complex32.Zero),
                (new PauliZ(), new OneState(), Complex32.Zero, new Complex32(-1, 0)),
                (new PauliZ(), new PlusState(), new Complex32(r, 0), new Complex32(-r, 0)),
            };
            foreach (var c in cases)
            {
                AssertAmplitudes(c.gate * c.state, c.a0, c.a1);
            }
        }

        [Fact]
        public void GateOnAStateOfAnotherQubitCountGivesNull()
        {
            // A one-qubit gate on a two-qubit state must yield null rather than throw.
            Assert.Null(new PauliX() * new QuantumState(2));
        }

        [Fact]
        public void JoinedGateActsWithTheLeftGateOnTheMostSignificantQubit()
        {
            // Expecting 1 at index 2, binary 10, means the new state starts at index 0, X flips
            // the high qubit and Z leaves the low one unchanged.
            QuantumState state = (new PauliX() ^ new PauliZ()) * new QuantumState(2);

            AssertAmplitudes(state, Complex32.Zero, Complex32.Zero, Complex32.One, Complex32.Zero);
        }

        [Fact]
        public void MeasuringABasisStateGivesItsIndexLeastSignificantBitFirst()
        {
            var state = new QuantumState(2);
            state.Amplitudes[0] = Complex32.Zero;
            state.Amplitudes[2] = Complex32.One;

            // Index 2 is binary 10, so only bit 1 is set among the 32 returned bits.
            bool[] bits = state.Measure();

            Assert.Equal(32, bits.Length);
            Assert.Equal(new[] { 1 }, Enumerable.Range(0, 32).Where(i => bits[i]));
        }

        [Fact]
        public void MeasuringAPlusStateGivesBothOutcomes()
        {
            // With 200 fair trials, seeing just one outcome has a chance of 2 in 2^200.
            var outcomes = Enumerable.Range(0, 200).Select(_ => new PlusState().Measure()[0]).ToList();

            Assert.Contains(true, outcomes);
            Assert.Contains(false, outcomes);
        }
    }
}
