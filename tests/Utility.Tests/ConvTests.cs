/*
 * Checks each unit conversion against one known pair; the last three compare only to the given
 * number of decimal places.
 */
using Xunit;

namespace Utility.Tests
{
    public class ConvTests
    {
        [Fact]
        public void conversionsGiveKnownValues()
        {
            Assert.Equal(212, Conv.DEGCtoDEGF(100));
            Assert.Equal(100, Conv.DEGFtoDEGC(212));
            Assert.Equal(185.2, Conv.KNOTStoKPH(100), 4);
            Assert.Equal(1013.2, Conv.INHGtoMB(29.92), 1);
            Assert.Equal(100, Conv.KGtoGALJetA1(302), 4);
        }
    } // end class ConvTests

} // end namespace
