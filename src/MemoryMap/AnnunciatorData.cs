/*
 * Lays out the shared block named AnnunciatorData as 77 int fields, 308 bytes, which SharedData
 * maps from the temp folder and copies into its static data on each read. openOrCreate, then
 * initialize, must run before read, because read uses the view that initialize makes from the map
 * that openOrCreate opens.
 */
namespace MemoryMap
{
    public class AnnunciatorData : SharedData<AnnunciatorData.Data>
    {
        public struct Data
        {
            /// <summary>
            /// Offsets follow declaration order at four bytes each: this field is at 0 and
            /// Engine2AutoFeatherArm at 4. Inserting, removing or reordering a field moves every
            /// field after it, and the block then no longer matches what another process maps from
            /// the same file.
            /// </summary>
            public int Engine1AutoFeatherArm;
            public int Engine2AutoFeatherArm;
            public int Engine3AutoFeatherArm;
            public int Engine4AutoFeatherArm;
            public int AutoPilotDisconnect;
            public int AutoPilotTrimFail;
            public int CabinDoorOpen;
            public int CrossFeedOn;
            public int DeIceBootsOn;
            public int Engine1Fire;
            public int Engine2Fire;
            public int Engine3Fire;
            public int Engine4Fire;
            public int Engine1Chip;
            public int Engine2Chip;
            public int Engine3Chip;
            public int Engine4Chip;
            public int ExternalPowerOn;
            public int Engine1FuelPressLow;
            public int Engine2FuelPressLow;
            public int Engine3FuelPressLow;
            public int Engine4FuelPressLow;
            public int LowFuel;
            public int GearWarning;
            public int Engine1GeneratorOff;
            public int Engine2GeneratorOff;
            public int Engine3GeneratorOff;
            public int Engine4GeneratorOff;
            public int HydrPressure;
            public int Ice;
            public int Engine1IceVaneExtended;
            public int Engine2IceVaneExtended;
            public int Engine3IceVaneExtended;
            public int Engine4IceVaneExtended;
            public int Engine1IgniterOn;
            public int Engine2IgniterOn;
            public int Engine3IgniterOn;
            public int Engine4IgniterOn;
            public int InverterFailed;
            public int Inverter1Off;
            public int Inverter2Off;
            public int LightBeaconOn;
            public int LightLandingOn;
            public int LightNavigationOn;
            public int LightStrobeOn;
            public int LightTaxiOn;
            public int LowVoltage;
            public int LowVacuum;
            public int MasterCaution;
            public int MasterWarning;
            /// <summary>
            /// Engine1N1High follows the 50 fields before it, so it sits at byte 200, with engines
            /// 2 to 4 at 204, 208 and 212.
            /// </summary>
            public int Engine1N1High;
            public int Engine2N1High;
            public int Engine3N1High;
            public int Engine4N1High;
            public int Engine1N1Low;
            public int Engine2N1Low;
            public int Engine3N1Low;
            public int Engine4N1Low;
            public int Engine1OilPressLow;
            public int Engine2OilPressLow;
            public int Engine3OilPressLow;
            public int Engine4OilPressLow;
            public int Engine1OilTempHigh;
            public int Engine2OilTempHigh;
            public int Engine3OilTempHigh;
            public int Engine4OilTempHigh;
            public int PitotHeatOff;
            public int PropHeatOn;
            public int PropSyncOn;
            public int Engine1ReverserOn;
            public int Engine2ReverserOn;
            public int Engine3ReverserOn;
            public int Engine4ReverserOn;
            public int RotorHigh;
            public int RotorLow;
            public int StallWarning;
            /// <summary>
            /// As the last of 77 ints, WindowHeatOn fills bytes 304 to 307, and a field added after
            /// it also grows the block size.
            /// </summary>
            public int WindowHeatOn;
        }
    } // end class AnnunciatorData

} // end namespace
