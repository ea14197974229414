using Xunit;

namespace Utility.Tests
{
    public class IndicatorTests
    {
        /// <summary>
        /// A change of 1 still takes 3 steps. Steps times stepSize must equal the change, sign
        /// included, to 9 places. Example: -50 to 50 is 7 steps of about 14.2857.
        /// </summary>
        [Theory]
        [InlineData(100, 101, 3)]  // a small change: the minimum of steps
        [InlineData(10, 100, 9)]   // rising
        [InlineData(100, 10, 9)]   // falling
        [InlineData(-50, 50, 7)]   // across zero
        public void stepsCoverTheChange(double oldValue, double newValue, int expectedSteps)
        {
            int steps;
            double stepSize;
            Assert.True(Indicator.getStepsAndStepSize(oldValue, newValue, out steps, out stepSize));

            Assert.Equal(expectedSteps, steps);
            Assert.Equal(newValue - oldValue, steps * stepSize, 9);
        }
    } // end class IndicatorTests

} // end namespace
