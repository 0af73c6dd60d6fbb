/*
 * Fits a line plus a logistic step, Y0 + C·x + A·e^(B(x−X0))/(1+e^(B(x−X0))), to a set of points
 * with ALGLIB's Levenberg–Marquardt minimizer. Calculate stores the points in the Data field and
 * builds starting coefficients if none are given. CalculateCoeffs packs the coefficients into a
 * five-element array and runs the minimizer, which calls back function1_fvec and, for the VJ
 * method, function1_jac; both read Data. The fitted curve is then evaluated at each input X,
 * giving the fitted points, the sum of squared residuals and the Pearson correlation returned in
 * Result.
 */
using System;

namespace LMGui
{
    public class LMProcessor
    {
        /// <summary>
        /// V lets ALGLIB estimate derivatives by finite differences; VJ supplies the analytic
        /// Jacobian from function1_jac.
        /// </summary>
        public enum Method { V, VJ }

        /// <summary>
        /// Example: with X0 = 5, B = 1 and x = 5 the exponential is 1, so the step term is A/2 and
        /// the result is Y0 + 5C + A/2.
        /// </summary>
        public static double F(FunctionCoeffs p, double x)
        {
            return p.Y0 + p.C * x + p.A * Math.Exp(p.B * (x - p.X0)) / (1 + Math.Exp(p.B * (x - p.X0)));
        }

        public class FunctionCoeffs
        {
            public double X0 { get; set; }

            public double Y0 { get; set; }

            public double A { get; set; }

            public double B { get; set; }

            public double C { get; set; }
        }

        public class Result
        {
            public int RetCode { get; private set; }

            public FunctionCoeffs InitCoeffs { get; private set; }

            public FunctionCoeffs Coeffs { get; private set; }

            public Pt[] CalculatedData { get; private set; }

            public double R { get; private set; }

            public double SumOfSquares { get; private set; }

            public Result(int retCode, FunctionCoeffs initCoeffs, FunctionCoeffs coeffs, Pt[] calculatedData, double r, double sumOfSquares)
            {
                RetCode = retCode;
                InitCoeffs = initCoeffs;
                Coeffs = coeffs;
                CalculatedData = calculatedData;
                R = r;
                SumOfSquares = sumOfSquares;

            }
        }

        public struct Pt
        {
            public double X, Y;
        }

        /// <summary>
        /// Set by Calculate and read by both callbacks, which ALGLIB hands only the coefficient
        /// array.
        /// </summary>
        private Pt[] Data;

        /// <summary>
        /// Residual callback: fi[i] is observed minus modelled Y, so fi needs one slot per point,
        /// matching the count passed to minlmcreatev or minlmcreatevj.
        /// </summary>
        public void function1_fvec(double[] w, double[] fi, object obj)
        {
            FunctionCoeffs p = ArrayToCoeffs(w);
            for (int i = 0; i < Data.Length; ++i)
                fi[i] = Data[i].Y - F(p, Data[i].X);

        }

        /// <summary>
        /// Columns are the partial derivatives of each residual with respect to Y0, C, A, B and X0,
        /// the CoeffsToArray order; each is the negated derivative of F, because the residual
        /// subtracts F.
        /// </summary>
        public void function1_jac(double[] w, double[] fi, double[,] jac, object obj)
        {
            FunctionCoeffs p = ArrayToCoeffs(w);
            for (int i = 0; i < Data.Length; ++i)
            {
                fi[i] = Data[i].Y - F(p, Data[i].X);
                jac[i, 0] = -1;
                jac[i, 1] = -Data[i].X;
                jac[i, 2] = -Math.Exp(p.B * (Data[i].X - p.X0)) / (1 + Math.Exp(p.B * (Data[i].X - p.X0)));
                jac[i, 3] = -p.A * ((Data[i].X - p.X0) * Math.Exp(p.B * (Data[i].X - p.X0)) / Math.Pow(1 + Math.Exp(p.B * (Data[i].X - p.X0)), 2));
                // X0 enters as −B·(x−X0), so F's derivative in X0 is negative and the residual's
                // becomes positive.
                jac[i, 4] = p.A * (p.B * Math.Exp(p.B * (Data[i].X - p.X0)) / Math.Pow(1 + Math.Exp(p.B * (Data[i].X - p.X0)), 2));
            }
        }

        /// <summary>
        /// sos is the sum of squared differences between observed and fitted Y, and r is their
        /// Pearson correlation.
        /// </summary>
        public static Pt[] PrepareCalculatedData(Pt[] sourceData, FunctionCoeffs coeffs, out double r, out double sos)
        {
            double[] x, y;
            x = new double[sourceData.Length];
            y = new double[sourceData.Length];
            Pt[] calc = new Pt[sourceData.Length];
            sos = 0;

            for (int i = 0; i < sourceData.Length; ++i)
            {
                // x holds the observed Y values and y the model values; both go to the correlation
                // below.
                x[i] = sourceData[i].Y;
                y[i] = F(coeffs, sourceData[i].X);
                calc[i].X = sourceData[i].X;
                calc[i].Y = y[i];
                sos += Math.Pow(x[i] - y[i], 2);
            }
            r = alglib.pearsoncorrelation(x, y, sourceData.Length);

            return calc;
        }

        public Result Calculate(Pt[] data, Method method, FunctionCoeffs initCoeffs)
        {
            if (data == null)
                throw new ArgumentNullException("data");

            // Stored before fitting because the callbacks read it during minlmoptimize.
            Data = data;

            alglib.minlmreport rep;
            double r;

            // With no starting coefficients given, a plain guess from the data: a step from the
            // first Y to the last, centred in the middle, with no slope.
            if (initCoeffs == null)
                initCoeffs = new FunctionCoeffs
                {
                    Y0 = data[0].Y,
                    C = 0,
                    A = data[data.Length - 1].Y - data[0].Y,
                    B = 1,
                    X0 = (data[0].X + data[data.Length - 1].X) / 2
                };

            // Example of the default guess: points running from (0, 1) to (10, 5) give Y0 = 1, A =
            // 4, X0 = 5. An empty array with no initCoeffs throws on data[0].
            FunctionCoeffs coeffs = CalculateCoeffs(data, method, initCoeffs, out rep);

            double summ;
            Pt[] calculatedData = PrepareCalculatedData(Data, coeffs, out r, out summ);

            // RetCode carries ALGLIB's termination type; InitCoeffs is the guess actually used,
            // whether given or built above.
            return new Result(rep.terminationtype, initCoeffs, coeffs, calculatedData, r, summ);
        }

        private FunctionCoeffs CalculateCoeffs(Pt[] data, Method method, FunctionCoeffs initCoeffs, out alglib.minlmreport rep)
        {
            double[] array = CoeffsToArray(initCoeffs);
            // With all four limits at zero, ALGLIB chooses its own stopping condition.
            double epsg = 0;
            double epsf = 0;
            double epsx = 0;
            int maxits = 0;

            alglib.minlmstate state;
            if (method == Method.V)
            {
                // 0.0001 is the finite-difference step ALGLIB uses to estimate the Jacobian
                // numerically.
                alglib.minlmcreatev(Data.Length, array, 0.0001, out state);
                alglib.minlmsetcond(state, epsg, epsf, epsx, maxits);
                alglib.minlmoptimize(state, function1_fvec, null, null);
                alglib.minlmresults(state, out array, out rep);
            }
            else
            {
                alglib.minlmcreatevj(Data.Length, array, out state);
                alglib.minlmsetcond(state, epsg, epsf, epsx, maxits);
                alglib.minlmoptimize(state, function1_fvec, function1_jac, null, null);
                // The results replace array with the fitted coefficients in the same order.
                alglib.minlmresults(state, out array, out rep);
            }

            return ArrayToCoeffs(array);
        }

        private double[] CoeffsToArray(FunctionCoeffs coeffs)
        {
            // The order Y0, C, A, B, X0 must match ArrayToCoeffs and the Jacobian column order
            // in function1_jac.
            return new double[] { coeffs.Y0, coeffs.C, coeffs.A, coeffs.B, coeffs.X0 };
        }

        /// <summary>
        /// Reads the five entries in the order CoeffsToArray writes them.
        /// </summary>
        private FunctionCoeffs ArrayToCoeffs(double[] w)
        {
            return new FunctionCoeffs()
            {
                Y0 = w[0],
                C = w[1],
                A = w[2],
                B = w[3],
                X0 = w[4]
            };
        }
    }
}
