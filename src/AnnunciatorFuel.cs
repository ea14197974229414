/*
 * Publishes the fuel annunciator names and returns the current value for any one of them as a
 * double from MemoryMap.FuelData. initializeData opens or creates that block, then initializes it.
 * getCurrentAnnunciatorValue calls read on it before each lookup and then walks an if/else chain
 * in the same order as the published list.
 */
namespace Utility
{
    /// <summary>
    /// All working members are static, and values come only from MemoryMap.FuelData.
    /// </summary>
    public class AnnunciatorFuel
    {

        public AnnunciatorFuel()
        {
        }

        public static void initializeData()
        {
            MemoryMap.FuelData.openOrCreate();
            MemoryMap.FuelData.initialize();
        }

        public static string[] getAllAnnunciatorDataPoints()
        {
            // Flows and pressures run from 1 to 4 and quantities from 1 to 8, followed by two
            // totals, 18 names in all. Each name has a branch in the same order, and a new array
            // is returned per call.
            return new string[18] { "FuelFlow1", "FuelFlow2", "FuelFlow3", "FuelFlow4", 
                                    "FuelPressure1", "FuelPressure2", "FuelPressure3", "FuelPressure4", 
                                    "FuelQty1", "FuelQty2", "FuelQty3", "FuelQty4", "FuelQty5", "FuelQty6", "FuelQty7", "FuelQty8", 
                                    "TotalFuelAvail", "TotalFuelUsed"  };
        }

        /// <summary>
        /// The chain tests names one by one. "FuelQty8" matches on the 16th comparison, and
        /// "TotalFuelUsed" needs all 18.
        /// </summary>
        public static double getCurrentAnnunciatorValue(string dataPointName)
        {
            // An unknown or null name leaves this at 0d, which looks the same as a real zero
            // reading.
            double value = 0d;
            // read happens before any name test, so it runs even when the name matches nothing.
            MemoryMap.FuelData.read();
            if (dataPointName == "FuelFlow1")
            {
                value = MemoryMap.FuelData.data.FuelFlow1;
            }
            else if (dataPointName == "FuelFlow2")
            {
                value = MemoryMap.FuelData.data.FuelFlow2;
            }
            else if (dataPointName == "FuelFlow3")
            {
                value = MemoryMap.FuelData.data.FuelFlow3;
            }
            else if (dataPointName == "FuelFlow4")
            {
                value = MemoryMap.FuelData.data.FuelFlow4;
            }
            else if (dataPointName == "FuelPressure1")
            {
                value = MemoryMap.FuelData.data.FuelPressure1;
            }
            else if (dataPointName == "FuelPressure2")
            {
                value = MemoryMap.FuelData.data.FuelPressure2;
            }
            else if (dataPointName == "FuelPressure3")
            {
                value = MemoryMap.FuelData.data.FuelPressure3;
            }
            else if (dataPointName == "FuelPressure4")
            {
                value = MemoryMap.FuelData.data.FuelPressure4;
            }
            else if (dataPointName == "FuelQty1")
            {
                // Quantities go up to 8 while flows and pressures stop at 4. So "FuelQty5" reads a
                // field, but "FuelFlow5" falls through to 0d.
                value = MemoryMap.FuelData.data.FuelQty1;
            }
            else if (dataPointName == "FuelQty2")
            {
                value = MemoryMap.FuelData.data.FuelQty2;
            }
            else if (dataPointName == "FuelQty3")
            {
                value = MemoryMap.FuelData.data.FuelQty3;
            }
            else if (dataPointName == "FuelQty4")
            {
                value = MemoryMap.FuelData.data.FuelQty4;
            }
            else if (dataPointName == "FuelQty5")
            {
                value = MemoryMap.FuelData.data.FuelQty5;
            }
            else if (dataPointName == "FuelQty6")
            {
                value = MemoryMap.FuelData.data.FuelQty6;
            }
            else if (dataPointName == "FuelQty7")
            {
                value = MemoryMap.FuelData.data.FuelQty7;
            }
            else if (dataPointName == "FuelQty8")
            {
                value = MemoryMap.FuelData.data.FuelQty8;
            }
            else if (dataPointName == "TotalFuelAvail")
            {
                value = MemoryMap.FuelData.data.TotalFuelAvail;
            }
            else if (dataPointName == "TotalFuelUsed")
            {
                value = MemoryMap.FuelData.data.TotalFuelUsed;
            }
            // Either the single matched field or 0d is returned, and each call reads the block
            // again.
            return value;
        }


    } // end class AnnunciatorFuel

} // end namespace
