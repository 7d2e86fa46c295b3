using Xunit;
using CalcAlgorithm = Utility.Algorithm.CalcAlgorithm;

namespace Fentavan.Tests.Nesting
{
    /// <summary>
    /// Part 029's factorial helper (Utility.Algorithm.CalcAlgorithm).
    /// </summary>
    public class CalcAlgorithmTests
    {
        [Fact]
        public void A_factorial_above_one_is_computed()
        {
            Assert.Equal(2d, CalcAlgorithm.FactorialCalc(2));
            Assert.Equal(120d, CalcAlgorithm.FactorialCalc(5));
        }
    }
}
