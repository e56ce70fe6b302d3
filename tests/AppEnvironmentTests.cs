/*
 * Checks with xUnit that AppEnvironment.FormatBytes picks the largest fitting unit at one decimal
 * place, keeps the sign of negatives, and throws on negative decimal places.
 */
using System;
using System.Globalization;
using Xunit;

namespace MeltaRex.Tests
{
    public class AppEnvironmentTests
    {
        public AppEnvironmentTests()
        {
            // Invariant culture fixes the decimal point as a dot, so the expected strings match on
            // a machine with any locale.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Theory]
        [InlineData(0, "0.0 bytes")]
        [InlineData(512, "512.0 bytes")]
        [InlineData(1536, "1.5 KB")]
        [InlineData(5 * 1024 * 1024 / 2, "2.5 MB")]
        [InlineData(1000 * 1024, "1.0 MB")]
        [InlineData(-1536, "-1.5 KB")]
        public void FormatBytesShowsTheDownloadedSizeInTheLargestFittingUnit(long byteCount, string expected)
        {
            Assert.Equal(expected, AppEnvironment.FormatBytes(byteCount, 1));
        }

        [Fact]
        public void FormatBytesRefusesNegativeDecimalPlaces()
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => AppEnvironment.FormatBytes(1, -1));
        }
    }
}
