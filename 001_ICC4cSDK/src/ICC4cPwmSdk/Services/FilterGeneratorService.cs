/*
 * Computes coefficient pairs for discrete-time filters in two independent ways. GetSmoothingFilter
 * uses the nested TrajectoryGenerator to sample a degree-9 odd polynomial step from 0 to 1, trims
 * the ends, differentiates it with Gradient and normalizes the result into FIR taps. GetIirFilter
 * validates its inputs and builds the state matrix of amp·ω0²/(s² + (ω0/q)s + ω0²). It then
 * discretizes that matrix with Exponential2x2 and DiscretizeInput and derives both polynomials
 * from CharacteristicPolynomial. Each call builds its own generator and arrays, and no state
 * persists between calls.
 */
using ICC4cPwmSdk.Utils;
using ICC4cPwmSdk;
using System;
using System.Collections.Generic;
using System.Linq;

namespace ICC4cPwmSdk.Services
{
    public class FilterGeneratorService : IFilterGeneratorService
    {       
        /// <summary>
        /// For dt = 0.001 and tRise = 0.01, the generator runs at 1000 Hz with a 0.04 s repetition
        /// period, which gives 40 samples; trimming leaves 30, so there are 30 taps.
        /// </summary>
        public (double[] numerator, double[] denominator) GetSmoothingFilter(double dt, double tRise)
        {
            TrajectoryGenerator trajectoryGenerator = new TrajectoryGenerator(1 / dt, 1 / (tRise * 4), tRise);
            List<double> transition = trajectoryGenerator.GenTransitionNominal();

            // Skips count/8 samples and keeps count − 2·count/8 using integer arithmetic, so for
            // 40 samples it skips 5 and takes 30, which removes most of the flat padding.
            transition = transition.Skip(transition.Count / 8).Take(transition.Count - (2 * transition.Count / 8)).ToList();

            List<double> grad = Gradient(transition);
            // Dividing by the gradient sum makes the taps add up to 1, so a constant input passes
            // through unchanged.
            double[] gradDer = grad.Select(value => value / grad.Sum()).ToArray();

            return (gradDer, new double[] { 1 });
        }
        public (double[] numerator, double[] denominator) GetIirFilter(double amp, double omega0, double q, double dt)
        {
            ValidateIirFilterParameters(omega0, q, dt);

            // lambda and beta form the top row of the companion matrix [[−ω0/q, −ω0²], [1, 0]],
            // and the input drives the first state.
            var lambda = -(omega0 / q);
            var beta = -Math.Pow(omega0, 2);
            // Ad = e^(A·dt) and Bd = A⁻¹(Ad − I)·[1, 0]ᵀ together form the zero-order-hold
            // discretization.
            var adMat = Exponential2x2(lambda, beta, 1, 0, dt);
            var bdD = DiscretizeInput(lambda, beta, 1, 0, adMat);
            var polyA = CharacteristicPolynomial(adMat);

            var amplitude = amp * Math.Pow(omega0, 2);
            // With output row C = [0, amplitude], the matrix determinant lemma turns the
            // difference of the two characteristic polynomials into the transfer numerator. The
            // leading 1s cancel, and Skip(1) drops that zero.
            var polyD = CharacteristicPolynomial(new double[,] { { adMat[0, 0], adMat[0, 1] - bdD[0] * amplitude }, { adMat[1, 0], adMat[1, 1] - bdD[1] * amplitude } }).Select((value, index) => value - polyA[index]).Skip(1).ToArray();

            // The first item holds the three pole coefficients; the second holds the numerator
            // coefficients of z¹ and z⁰.
            return (polyA, polyD);
        }

        /// <summary>
        /// omega0 only has to be finite, while q and dt must also be strictly positive.
        /// </summary>
        private static void ValidateIirFilterParameters(double omega0, double q, double dt)
        {
            if (double.IsNaN(omega0) || double.IsInfinity(omega0))
            {
                throw new ArgumentOutOfRangeException(nameof(omega0), omega0, "omega0 must be finite.");
            }

            if (double.IsNaN(q) || double.IsInfinity(q) || q <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(q), q, "q must be greater than zero.");
            }

            if (double.IsNaN(dt) || double.IsInfinity(dt) || dt <= 0)
            {
                throw new ArgumentOutOfRangeException(nameof(dt), dt, "dt must be greater than zero.");
            }
        }

        /// <summary>
        /// Writes M = λI + N with N traceless, so N² = r²I and e^(M·dt) = e^(λdt)·(cosh(r·dt)·I +
        /// sinh(r·dt)/r·N).
        /// </summary>
        private static double[,] Exponential2x2(double a, double b, double c, double d, double dt)
        {
            double lambda = (a + d) / 2;
            // r is imaginary when the radicand is negative, for example ω0 = 1 and q = 1 give 0.25
            // − 1 = −0.75; cosh and sinh/r are still real there, so .Real loses nothing.
            System.Numerics.Complex r = System.Numerics.Complex.Sqrt(Math.Pow((a - d) / 2, 2) + b * c);

            System.Numerics.Complex eLambda = System.Numerics.Complex.Exp(lambda * dt);
            System.Numerics.Complex cosh = System.Numerics.Complex.Cosh(r * dt);
            // At r ≈ 0, as happens with q = 0.5, sinh(r·dt)/r is replaced by its limit dt to avoid
            // dividing by zero.
            System.Numerics.Complex a1 = System.Numerics.Complex.Abs(r) < 1.0e-12 ? new System.Numerics.Complex(dt, 0) : System.Numerics.Complex.Sinh(r * dt) / r;

            double a2 = a - lambda;
            double d2 = d - lambda;

            var exponenAd = new double[2, 2];
            exponenAd[0, 0] = (eLambda * (cosh + a1 * a2)).Real;
            exponenAd[0, 1] = (eLambda * (a1 * b)).Real;
            exponenAd[1, 0] = (eLambda * (a1 * c)).Real;
            exponenAd[1, 1] = (eLambda * (cosh + a1 * d2)).Real;
            return exponenAd;
        }

        /// <summary>
        /// Returns M⁻¹·(first column of Ad − I) using the inverse (1/det)·[[d, −b], [−c, a]]; for
        /// the service's matrix, det equals ω0².
        /// </summary>
        private static double[] DiscretizeInput(double a, double b, double c, double d, double[,] adMat)
        {
            double i1 = adMat[0, 0] - 1;
            double i2 = adMat[1, 0];
            double det = a * d - b * c;

            return new double[] {
                (d * i1 - b * i2) / det,
                (-c * i1 + a * i2) / det
            };
        }

        private static double[] CharacteristicPolynomial(double[,] matrix)
        {
            double a11 = matrix[0, 0];
            double a12 = matrix[0, 1];
            double a21 = matrix[1, 0];
            double a22 = matrix[1, 1];

            double a = a11 + a22;
            double b = a11 * a22 - a12 * a21;

            return new double[] { 1, -a, b };
        }

        /// <summary>
        /// Computes a unit-spacing derivative with one-sided differences at the ends and central
        /// differences inside, so [0, 1, 4, 9] becomes [1, 2, 4, 5].
        /// </summary>
        private static List<double> Gradient(List<double> array)
        {
            List<double> arrayGrad = new List<double>();
            if (array == null || array.Count < 2)
            {
                throw new Exception("Array has to have at least two elements.");
            }
            arrayGrad.Add(array[1] - array[0]);

            for (int i = 1; i < array.Count - 1; i++)
            {
                arrayGrad.Add((array[i + 1] - array[i - 1]) / 2.0);
            }
            arrayGrad.Add(array[array.Count - 1] - array[array.Count - 2]);
            return arrayGrad;
        }
        private class TrajectoryGenerator
        {
            public TrajectoryGenerator(double fs, double fRep, double tRise)
            {
                Fs = fs;
                TRise = tRise;
                TRep = 1 / fRep;
            }
            private double TRep { get; set; }
            private double TRise { get; set; }
            private double Fs { get; set; }

            public List<double> GenTransitionNominal()
            {
                // With Fs = 1000 and TRep = 0.04 the window is 40 samples, and the rise gets
                // round(27.7) = 28 samples, with a minimum of 3.
                int samplesRepetitionWindow = (int)Math.Round(Fs * TRep);
                int samplesTransitionWindow = (int)Math.Max(Math.Round(2.77 * TRise * Fs), 3);

                List<double> transitionRaw = GenPolynomialTransitionRaw(samplesTransitionWindow);

                bool oddSamples = (samplesRepetitionWindow - transitionRaw.Count) % 2 == 0;

                int trimRow = ((samplesRepetitionWindow - transitionRaw.Count) / 2);

                if (trimRow < 0)
                {
                    transitionRaw = transitionRaw.Skip(trimRow * -1).ToList();
                    transitionRaw = transitionRaw.Take(transitionRaw.Count + trimRow).Take(samplesRepetitionWindow).ToList();
                }
                else
                {
                    List<double> transitionPad = new List<double>();
                    // For 40 and 28 the difference of 12 is even, so oddSamples puts 6 copies of
                    // the first value in front and 7 of the last behind, 41 in total; Take then
                    // cuts the result to 40.
                    transitionPad.AddRange(Enumerable.Repeat(transitionRaw[0], trimRow + (!oddSamples ? 1 : 0)));
                    transitionPad.AddRange(transitionRaw);
                    transitionPad.AddRange(Enumerable.Repeat(transitionRaw[transitionRaw.Count - 1], trimRow + (oddSamples ? 1 : 0)));

                    transitionRaw = transitionPad.Take(samplesRepetitionWindow).ToList();
                }

                return transitionRaw;
            }

            /// <summary>
            /// Solves for odd p(t) = Σ u_i·t^(2i+1) with p(1) = 1 and its first four derivatives
            /// zero at t = 1; by oddness, p(−1) = −1 with the same flatness.
            /// </summary>
            private List<double> GenPolynomialTransitionRaw(int samplesTransitionWindow)
            {
                double windowRise = 2.8 * TRise;

                List<double> timeVec = new List<double>();
                for (int i = 0; i < samplesTransitionWindow; i++)
                {
                    timeVec.Add(i * (1 / Fs));
                }

                // Centres time on sample Count/2, so 28 samples at 1000 Hz span −0.014 to 0.013.
                timeVec = timeVec.Select(time => time - timeVec[timeVec.Count / 2]).ToList();

                // Row power, column i holds the power-th derivative of t^(2i+1) at t = 1: the
                // falling product expo·(expo−1)…, or 0 when the order exceeds the exponent.
                double[] a = new double[5 * 5];
                for (int power = 0; power < 5; power++)
                {
                    for (int i = 0; i < 5; i++)
                    {
                        int expo = 2 * i + 1;
                        if (power > expo)
                        {
                            a[power * 5 + i] = 0;
                        }
                        else
                        {
                            int derivativeFactor = 1;
                            for (int j = 0; j < power; j++)
                            {
                                derivativeFactor *= expo - j;
                            }
                            a[power * 5 + i] = derivativeFactor;
                        }
                    }
                }

                double[] b = new double[5];
                for (int i = 0; i < 5; i++)
                {
                    b[i] = i == 0 ? 1 : 0;
                }

                double[] u = SolveLinearSystem(a, b, 5);

                // Dividing u_i by radius^(2i+1) evaluates p(t/radius), which moves the ±1 end
                // points to ±1.4·TRise; for TRise = 0.01 that is ±0.014, so the first sample maps
                // to 0.
                double radius = windowRise / 2;
                List<double> unScaledPoly = new List<double>();
                for (int i = 0; i < u.Length; i++)
                {
                    unScaledPoly.Add(u[i] / Math.Pow(radius, 2 * i + 1));
                }

                List<double> values = new List<double>();
                foreach (double time in timeVec)
                {
                    double value = 0;
                    for (int i = 0; i < unScaledPoly.Count; i++)
                    {
                        value += unScaledPoly[i] * Math.Pow(time, 2 * i + 1);
                    }
                    values.Add(value / 2 + 0.5);
                }

                return values;
            }

            // Simple Gauss elimination or equivalent
            private static double[] SolveLinearSystem(double[] rowMajorMatrix, double[] rightSide, int n)
            {
                double[,] a = new double[n, n + 1];
                for (int i = 0; i < n; i++)
                {
                    for (int j = 0; j < n; j++)
                    {
                        a[i, j] = rowMajorMatrix[i * n + j];
                    }
                    a[i, n] = rightSide[i];
                }

                // Partial pivoting picks the largest magnitude in the column, and a best pivot
                // below 1e-12 throws.
                for (int col = 0; col < n; col++)
                {
                    int pivotRow = col;
                    for (int row = col + 1; row < n; row++)
                    {
                        if (Math.Abs(a[row, col]) > Math.Abs(a[pivotRow, col]))
                        {
                            pivotRow = row;
                        }
                    }

                    if (Math.Abs(a[pivotRow, col]) < 1e-12)
                    {
                        throw new InvalidOperationException("Singular matrix in polynomial transition generation.");
                    }

                    if (pivotRow != col)
                    {
                        for (int i = col; i <= n; i++)
                        {
                            double tmp = a[col, i];
                            a[col, i] = a[pivotRow, i];
                            a[pivotRow, i] = tmp;
                        }
                    }

                    // Normalizing the pivot row and clearing that column in every other row leaves
                    // the identity on the left, so column n holds the solution.
                    double div = a[col, col];
                    for (int i = col; i <= n; i++)
                    {
                        a[col, i] /= div;
                    }

                    for (int row = 0; row < n; row++)
                    {
                        if (row != col)
                        {
                            double mult = a[row, col];
                            for (int i = col; i <= n; i++)
                            {
                                a[row, i] -= mult * a[col, i];
                            }
                        }
                    }
                }

                double[] res = new double[n];
                for (int i = 0; i < n; i++)
                {
                    res[i] = a[i, n];
                }
                return res;
            }
        }

    }
}
