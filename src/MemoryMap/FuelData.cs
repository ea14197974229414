/*
 * Lays out the FuelData shared block as eighteen doubles followed by one int, read from offset 0
 * in declaration order.
 */
namespace MemoryMap
{
    public class FuelData : SharedData<FuelData.Data>
    {
        public struct Data
        {
            public double FuelFlow1;
            public double FuelFlow2;
            public double FuelFlow3;
            public double FuelFlow4;
            public double FuelPressure1;
            public double FuelPressure2;
            public double FuelPressure3;
            public double FuelPressure4;
            public double FuelQty1;
            public double FuelQty2;
            public double FuelQty3;
            public double FuelQty4;
            public double FuelQty5;
            public double FuelQty6;
            public double FuelQty7;
            public double FuelQty8;
            public double TotalFuelAvail;
            public double TotalFuelUsed;
            /// <summary>
            /// FuelTankSelector, the only int, comes after 18 doubles at offset 144, and moving it
            /// among the doubles would change the offset of every field after it.
            /// </summary>
            public int FuelTankSelector;
        }
    } // end class FuelData

} // end namespace
