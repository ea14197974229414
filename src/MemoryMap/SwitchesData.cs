/*
 * Lays out the SwitchesData shared block as 22 ints followed by 12 doubles, read from offset 0 in
 * declaration order.
 */
namespace MemoryMap
{
    public class SwitchesData : SharedData<SwitchesData.Data>
    {
        public struct Data
        {
            /// <summary>
            /// BeaconLightsOn is at offset 0 and each int after it sits four bytes further on, so
            /// Engine4FuelPumpOn, the 22nd, is at 84.
            /// </summary>
            public int BeaconLightsOn;
            public int ClutchEngage;
            public int BootDeIceOn;
            public int WindowDeIceOn;
            public int Engine1GovernorOn;
            public int Engine2GovernorOn;
            public int Engine3GovernorOn;
            public int Engine4GovernorOn;
            public int GearHandle;
            public int LandingLightsOn;
            public int NavigationLightsOn;
            public int PitotHeatPilotOn;
            public int PitotHeatCopilotOn;
            public int PropDeIceOn;
            public int PropSyncOn;
            public int RotorBrake;
            public int StrobeLightsOn;
            public int TaxiLightsOn;
            public int Engine1FuelPumpOn;
            public int Engine2FuelPumpOn;
            public int Engine3FuelPumpOn;
            public int Engine4FuelPumpOn;
            /// <summary>
            /// The 22 ints fill bytes 0 to 87, a multiple of eight, so the doubles start here at
            /// 88, FlapHandlePosition ends at byte 183, and the block is 184 bytes.
            /// </summary>
            public double AltStaticAirRatio;
            public double ParkingBrakeRatio;
            public double FlapDeployRatio;
            public double Engine1CarbHeat;
            public double Engine2CarbHeat;
            public double Engine3CarbHeat;
            public double Engine4CarbHeat;
            public double Engine1CowlFlaps;
            public double Engine2CowlFlaps;
            public double Engine3CowlFlaps;
            public double Engine4CowlFlaps;
            public double FlapHandlePosition;
        }
    } // end class SwitchesData

} // end namespace
