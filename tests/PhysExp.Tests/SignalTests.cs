/*
 * Checks Module1's in-place signal filters and statistics by pinning managed arrays with fixed and
 * passing raw pointers, comparing results within 1e-5.
 */
using Xunit;

public unsafe class SignalTests
{
    /// <summary>
    /// Shared input that each test clones, because the filters overwrite the array they are given.
    /// </summary>
    static readonly double[] Y12 = { 0, 3, 1, 4, 1, 5, 9, 2, 6, 5, 3, 5 };

    static void AssertClose(double[] expected, double[] actual)
    {
        Assert.Equal(expected.Length, actual.Length);
        for (int i = 0; i < expected.Length; i++) {
            Assert.True(System.Math.Abs(expected[i] - actual[i]) < 1e-5, $"index {i}: expected {expected[i]}, got {actual[i]}");
        }
    }

    /// <summary>
    /// Both window values must give the same output. Index 3 averages y[1..5] = 3,1,4,1,5 to 2.8.
    /// Index 1 is the mean of the first two samples (1.5), index 10 the mean of the last two (4),
    /// and the end samples stay as they were.
    /// </summary>
    [Theory]
    [InlineData(5)]
    [InlineData(4)]
    public void FiltrMeanAveragesTwoEitherSideWithRunningMeansAtTheEdges(int M)
    {
        double[] y = (double[])Y12.Clone();
        fixed (double* p = y) {
            Module1.filtrMean(y.Length, null, p, M);
        }
        AssertClose(new[] { 0, 1.5, 1.8, 2.8, 4, 4.2, 4.6, 5.4, 5, 4.2, 4, 5 }, y);
    }

    /// <summary>
    /// A unit impulse at index 6 returns the kernel itself: five taps, symmetric about the impulse,
    /// summing to about 1.
    /// </summary>
    [Theory]
    [InlineData(5)]
    [InlineData(4)]
    public void FiltrGaussIsOddAndCentred(int M)
    {
        double[] y = new double[13];
        y[6] = 1;
        fixed (double* p = y) {
            Module1.filtrGauss(y.Length, null, p, M, 1);
        }
        AssertClose(new[] { 0, 0, 0, 0, 0.0544887, 0.244201, 0.40262, 0.244201, 0.0544887, 0, 0, 0, 0 }, y);
    }

    /// <summary>
    /// Index 3 takes the middle of sorted y[1..5] = 1,1,3,4,5, giving 3.
    /// </summary>
    [Theory]
    [InlineData(5)]
    [InlineData(4)]
    public void FiltrMedianTakesTheMiddleOfAnOddWindow(int M)
    {
        double[] y = (double[])Y12.Clone();
        fixed (double* p = y) {
            Module1.filtrMedian(y.Length, null, p, M);
        }
        AssertClose(new double[] { 0, 1.5, 1, 3, 4, 4, 5, 5, 5, 5, 4, 5 }, y);
    }

    /// <summary>
    /// For y = x² the expected derivative is 2x at samples 5 to 10, e.g. 10 at x = 5 with step 1,
    /// and zero at the five samples at each end.
    /// </summary>
    [Theory]
    [InlineData(1.0, new double[] { 0, 0, 0, 0, 0, 10, 12, 14, 16, 18, 20, 0, 0, 0, 0, 0 })]
    [InlineData(0.5, new double[] { 0, 0, 0, 0, 0, 5, 6, 7, 8, 9, 10, 0, 0, 0, 0, 0 })]
    public void DiffRayStoresEachSlopeAtItsOwnSample(double step, double[] expected)
    {
        double[] x = new double[16];
        double[] y = new double[16];
        for (int i = 0; i < 16; i++) {
            x[i] = i * step;
            y[i] = x[i] * x[i];
        }
        fixed (double* px = x)
        fixed (double* py = y) {
            Module1.diffRay(16, px, py);
        }
        AssertClose(expected, y);
    }

    [Fact]
    public void MinMaxAndMean()
    {
        double[] y = { 3, -1, 7 };
        fixed (double* p = y) {
            Assert.Equal(-1, Module1.MIN(3, p));
            Assert.Equal(7, Module1.MAX(3, p));
            Assert.Equal(3, Module1.SS(3, p));
            Assert.True(double.IsNaN(Module1.SS(0, p)));
        }
    }

    /// <summary>
    /// Three beat indices give two intervals: 1.2 − 0.4 and 1.9 − 1.2.
    /// </summary>
    [Fact]
    public void CalcRRTurnsBeatIndicesIntoIntervals()
    {
        int[] rr = { 2, 7, 9 };
        double[] tau = new double[10];
        tau[2] = 0.4;
        tau[7] = 1.2;
        tau[9] = 1.9;
        double[] rrms = new double[2];
        fixed (int* r = rr)
        fixed (double* t = tau)
        fixed (double* ms = rrms) {
            Module1.CalcRR(3, r, t, ms);
        }
        AssertClose(new[] { 0.8, 0.7 }, rrms);
    }
}
