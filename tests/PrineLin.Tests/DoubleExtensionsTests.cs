/*
 * Checks that Rounded scales by the named type and rounds halves away from zero: 2.5 gives 3.
 */
using DormeVik.Extensions;
using Xunit;

namespace PrineLin.Tests
{
    public class DoubleExtensionsTests
    {
        [Fact]
        public void RoundedScalesToTheRoundingTypeAndRoundsHalvesAwayFromZero()
        {
            Assert.Equal(2, 2345678d.Rounded("Millions"));
            Assert.Equal(3, 2.5d.Rounded("Decimals"));
            Assert.Equal(2.5, 2.5d.Rounded("None"));
        }
    }
}
