// Stands in for the ALGLIB library (class alglib), which no package registry here serves. It holds
// only the members that LMProcessor calls and hands the fit to MathNet.Numerics' Levenberg-Marquardt
// minimiser and the correlation to its Pearson coefficient.
using System.Linq;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.Optimization;
using MathNet.Numerics.Statistics;

public class alglib
{
    public delegate void minlm_fvec(double[] arg, double[] fi, object obj);
    public delegate void minlm_jac(double[] arg, double[] fi, double[,] jac, object obj);
    public delegate void minlm_rep(double[] arg, double func, object obj);

    public class minlmstate
    {
        internal int m;
        internal double[] x;
        // Zero means that the caller supplies the Jacobian.
        internal double diffstep;
        internal LevenbergMarquardtMinimizer minimizer = new LevenbergMarquardtMinimizer();
        internal minlmreport rep = new minlmreport();
    }

    public class minlmreport
    {
        // Positive when the fit converged, negative when it failed.
        public int terminationtype;
    }

    public static void minlmcreatev(int m, double[] x, double diffstep, out minlmstate state)
    {
        state = new minlmstate { m = m, x = (double[])x.Clone(), diffstep = diffstep };
    }

    public static void minlmcreatevj(int m, double[] x, out minlmstate state)
    {
        minlmcreatev(m, x, 0, out state);
    }

    public static void minlmsetcond(minlmstate state, double epsg, double epsf, double epsx, int maxits)
    {
        // A zero leaves that criterion to the minimiser, so all zeros keep MathNet's defaults.
        if (epsg != 0) state.minimizer.GradientTolerance = epsg;
        if (epsf != 0) state.minimizer.FunctionTolerance = epsf;
        if (epsx != 0) state.minimizer.StepTolerance = epsx;
        if (maxits != 0) state.minimizer.MaximumIterations = maxits;
    }

    public static void minlmoptimize(minlmstate state, minlm_fvec fvec, minlm_rep rep, object obj)
    {
        // The Jacobian is estimated by central differences with the step given at creation.
        minlmoptimize(state, fvec, (arg, fi, jac, o) =>
        {
            var plus = new double[state.m];
            var minus = new double[state.m];
            for (int j = 0; j < arg.Length; j++)
            {
                var shifted = (double[])arg.Clone();
                shifted[j] = arg[j] + state.diffstep;
                fvec(shifted, plus, o);
                shifted[j] = arg[j] - state.diffstep;
                fvec(shifted, minus, o);
                for (int i = 0; i < state.m; i++)
                    jac[i, j] = (plus[i] - minus[i]) / (2 * state.diffstep);
            }
        }, rep, obj);
    }

    // rep would report progress; LMProcessor passes none, so none is reported.
    public static void minlmoptimize(minlmstate state, minlm_fvec fvec, minlm_jac jac, minlm_rep rep, object obj)
    {
        // MathNet fits model values to observations. With every observation zero, the model values
        // are the residuals that fvec writes, and the minimiser makes their sum of squares least.
        var model = ObjectiveFunction.NonlinearModel(
            (p, x) =>
            {
                var fi = new double[state.m];
                fvec(p.ToArray(), fi, obj);
                return Vector<double>.Build.DenseOfArray(fi);
            },
            (p, x) =>
            {
                var fi = new double[state.m];
                var j = new double[state.m, p.Count];
                jac(p.ToArray(), fi, j, obj);
                return Matrix<double>.Build.DenseOfArray(j);
            },
            Vector<double>.Build.Dense(state.m, i => i),
            Vector<double>.Build.Dense(state.m));
        var result = state.minimizer.FindMinimum(model, Vector<double>.Build.DenseOfArray(state.x));
        state.x = result.MinimizingPoint.ToArray();
        state.rep.terminationtype = TerminationType(result);
    }

    private static int TerminationType(NonlinearMinimizationResult result)
    {
        // -8: the residuals became NaN or infinite, whether or not the minimiser noticed.
        double value = result.ModelInfoAtMinimum.Value;
        if (result.ReasonForExit == ExitCondition.InvalidValues || double.IsNaN(value) || double.IsInfinity(value))
            return -8;
        switch (result.ReasonForExit)
        {
            case ExitCondition.RelativePoints: return 2;
            case ExitCondition.RelativeGradient:
            case ExitCondition.AbsoluteGradient: return 4;
            case ExitCondition.ExceedIterations: return 5;
            default: return 1;
        }
    }

    public static void minlmresults(minlmstate state, out double[] x, out minlmreport rep)
    {
        x = (double[])state.x.Clone();
        rep = state.rep;
    }

    public static double pearsoncorrelation(double[] x, double[] y, int n)
    {
        return Correlation.Pearson(x.Take(n), y.Take(n));
    }
}
