/*
 * Checks that a frame shows only when the power its two flags ask for is on and its current page
 * is the page asked for.
 */
using Stubs;
using Xunit;

namespace Utility.Tests
{
    public class EFISUtilsTests
    {
        [Fact]
        public void framesShowOnlyWithThePowerTheyNeedAndOnTheirPage()
        {
            EFISUtils.initialize();
            // Sets frame 5's current page to 2, stored as an int at byte 20 of the EFISPageData
            // block (5 × 4).
            SimFeed.write("EFISPageData.5=2");

            // battery on, avionics off
            SimFeed.write("AcfSystemsData.Battery1PowerOn=0");
            SimFeed.write("AcfSystemsData.Battery2PowerOn=1");
            SimFeed.write("AcfSystemsData.AvionicsPowerOn=0");
            // Going by the asserts, the first flag needs avionics power and the second needs
            // battery power, and either battery alone counts as battery on.
            Assert.False(EFISUtils.SetVisible(true, true, 5, 2));
            Assert.True(EFISUtils.SetVisible(false, true, 5, 2));
            Assert.False(EFISUtils.SetVisible(true, false, 5, 2));
            Assert.True(EFISUtils.SetVisible(false, false, 5, 2));

            // avionics on, battery off
            SimFeed.write("AcfSystemsData.Battery2PowerOn=0");
            SimFeed.write("AcfSystemsData.AvionicsPowerOn=1");
            Assert.False(EFISUtils.SetVisible(true, true, 5, 2));
            Assert.False(EFISUtils.SetVisible(false, true, 5, 2));
            Assert.True(EFISUtils.SetVisible(true, false, 5, 2));

            // both on
            SimFeed.write("AcfSystemsData.Battery1PowerOn=1");
            // Avionics is still on from the block above; each block builds on the values left
            // before it.
            Assert.True(EFISUtils.SetVisible(true, true, 5, 2));

            // another page than the frame shows
            Assert.False(EFISUtils.SetVisible(true, true, 5, 1));
        }
    } // end class EFISUtilsTests

} // end namespace
