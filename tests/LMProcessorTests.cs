/*
 * Checks LMProcessor against twenty points made from its own model with the coefficients in Made,
 * so the right answer is known. Calculate must throw on null data, and under both methods must
 * find Made again from a nearby start, with r of 1 and no residual. Shifted data and direct calls
 * to PrepareCalculatedData tie the reported sum of squares to the coefficients.
 */
using System;
using System.Linq;
using LMGui;
using Xunit;

namespace MinLMExplorer.Tests
{
    public class LMProcessorTests
    {
        private static readonly LMProcessor.FunctionCoeffs Made =
            new LMProcessor.FunctionCoeffs { Y0 = -2, C = -0.1, A = 6, B = 1.5, X0 = 8 };

        /// <summary>
        /// Builds a new array on each call, so shifting a point in one test leaves the other data
        /// untouched; X runs from 0 to 19.
        /// </summary>
        private static LMProcessor.Pt[] MadeData()
        {
            return Enumerable.Range(0, 20)
                .Select(x => new LMProcessor.Pt { X = x, Y = LMProcessor.F(Made, x) })
                .ToArray();
        }

        [Fact]
        public void CalculateWithoutDataThrows()
        {
            Assert.Throws<ArgumentNullException>(() =>
                new LMProcessor().Calculate(null, LMProcessor.Method.V, null));
        }

        [Theory]
        [InlineData(LMProcessor.Method.V)]
        [InlineData(LMProcessor.Method.VJ)]
        public void BothMethodsRecoverTheCoefficientsFromGivenStart(LMProcessor.Method method)
        {
            // Each start value differs from Made by up to 1 (Y0 by 1, B by 0.5), so the fit has to
            // move every coefficient.
            var start = new LMProcessor.FunctionCoeffs { Y0 = -1, C = 0, A = 5, B = 1, X0 = 9 };

            var result = new LMProcessor().Calculate(MadeData(), method, start);

            Assert.True(result.RetCode > 0);
            // Calculate hands back the caller's own start object as InitCoeffs.
            Assert.Same(start, result.InitCoeffs);
            Assert.Equal(Made.Y0, result.Coeffs.Y0, 4);
            Assert.Equal(Made.C, result.Coeffs.C, 4);
            Assert.Equal(Made.A, result.Coeffs.A, 4);
            Assert.Equal(Made.B, result.Coeffs.B, 4);
            Assert.Equal(Made.X0, result.Coeffs.X0, 4);
            Assert.Equal(1, result.R, 6);
            Assert.Equal(0, result.SumOfSquares, 6);

            // One point moved by 1: the fit no longer matches exactly, and its sum of squares is kept.
            var data = MadeData();
            data[5].Y += 1;
            result = new LMProcessor().Calculate(data, method, start);
            double r, sos;
            // The fitted coefficients go back through PrepareCalculatedData, whose sum of squares
            // must equal the one Calculate reported.
            LMProcessor.PrepareCalculatedData(data, result.Coeffs, out r, out sos);
            Assert.True(sos > 0.1);
            Assert.Equal(sos, result.SumOfSquares, 10);
        }

        [Fact]
        public void PrepareCalculatedDataGivesRAndSumOfSquares()
        {
            double r, sos;
            var calc = LMProcessor.PrepareCalculatedData(MadeData(), Made, out r, out sos);
            Assert.Equal(MadeData().Select(p => p.Y), calc.Select(p => p.Y));
            Assert.Equal(1, r, 10);
            Assert.Equal(0, sos, 10);

            // A line half a unit higher: each of the 20 points is off by 0.5, and r stays 1.
            var higher = new LMProcessor.FunctionCoeffs { Y0 = Made.Y0 + 0.5, C = Made.C, A = Made.A, B = Made.B, X0 = Made.X0 };
            LMProcessor.PrepareCalculatedData(MadeData(), higher, out r, out sos);
            Assert.Equal(1, r, 10);
            Assert.Equal(20 * 0.25, sos, 10);
        }
    }
}
