/*
 * Checks that findIndex returns an item's zero-based position in the array, and -1 when the item
 * is absent.
 */
using Xunit;

namespace Utility.Tests
{
    public class ExtensionsTests
    {
        [Fact]
        public void findIndexGivesTheItemsPlaceOrMinusOne()
        {
            string[] names = { "FuelQty1", "FuelQty2", "FuelQty3" };

            Assert.Equal(1, names.findIndex("FuelQty2"));
            Assert.Equal(-1, names.findIndex("FuelQty9"));
        }
    } // end class ExtensionsTests

} // end namespace
