/*
 * Maps annunciator data point names to the integer values held in the MemoryMap.AnnunciatorData
 * shared structure. initializeData opens or creates that map and initializes it.
 * getAllAnnunciatorDataPoints gives callers the full list of valid names.
 * getCurrentAnnunciatorValue takes one of those names, calls read() on the map and returns the
 * matching member of its data. Names are plain strings compared exactly, so a name resolves only
 * if it has both a constant and a branch in the lookup chain; anything else yields 0. Each lookup
 * calls read() again, so reading many names means one read per name.
 */
using System;

namespace Utility
{
    /// <summary>
    /// Holds no instance state; all behavior is through static members.
    /// </summary>
    public class Annunciators
    {
        #region "No Message Data Point Names"

        /// <summary>
        /// Each constant's text is identical to its identifier and to the member of
        /// MemoryMap.AnnunciatorData.data that getCurrentAnnunciatorValue returns for it. The
        /// constants are private, so outside code learns the names only from
        /// getAllAnnunciatorDataPoints. Adding an annunciator takes four matching edits: a constant
        /// here, an entry in getAllAnnunciatorDataPoints, a branch in getCurrentAnnunciatorValue,
        /// and the data member itself. A name that is missing its branch is still listed but always
        /// reads 0.
        /// </summary>
        readonly static string Engine1AutoFeatherArm = "Engine1AutoFeatherArm";

        readonly static string Engine2AutoFeatherArm = "Engine2AutoFeatherArm";

        readonly static string Engine3AutoFeatherArm = "Engine3AutoFeatherArm";

        readonly static string Engine4AutoFeatherArm = "Engine4AutoFeatherArm";

        readonly static string AutoPilotDisconnect = "AutoPilotDisconnect";

        readonly static string AutoPilotTrimFail = "AutoPilotTrimFail";

        readonly static string CabinDoorOpen = "CabinDoorOpen";

        readonly static string CrossFeedOn = "CrossFeedOn";

        readonly static string DeIceBootsOn = "DeIceBootsOn";

        /// <summary>
        /// Per-engine names follow the pattern Engine1 to Engine4 plus a condition. Nothing looks
        /// values up by engine number, so each engine's variant needs its own constant, list entry
        /// and branch.
        /// </summary>
        readonly static string Engine1Fire = "Engine1Fire";

        readonly static string Engine2Fire = "Engine2Fire";

        readonly static string Engine3Fire = "Engine3Fire";

        readonly static string Engine4Fire = "Engine4Fire";

        /// <summary>
        /// getAllAnnunciatorDataPoints lists the Chip names before the Fire names, which is the
        /// reverse of this declaration order. Positions in the returned array follow the list
        /// order, not the order here.
        /// </summary>
        readonly static string Engine1Chip = "Engine1Chip";

        readonly static string Engine2Chip = "Engine2Chip";

        readonly static string Engine3Chip = "Engine3Chip";

        readonly static string Engine4Chip = "Engine4Chip";

        readonly static string ExternalPowerOn = "ExternalPowerOn";

        readonly static string Engine1FuelPressLow = "Engine1FuelPressLow";

        readonly static string Engine2FuelPressLow = "Engine2FuelPressLow";

        readonly static string Engine3FuelPressLow = "Engine3FuelPressLow";

        readonly static string Engine4FuelPressLow = "Engine4FuelPressLow";

        readonly static string LowFuel = "LowFuel";

        /// <summary>
        /// In the returned list, GearWarning comes before these generator names, although it is
        /// declared after them. Only array positions depend on this order.
        /// </summary>
        readonly static string Engine1GeneratorOff = "Engine1GeneratorOff";

        readonly static string Engine2GeneratorOff = "Engine2GeneratorOff";

        readonly static string Engine3GeneratorOff = "Engine3GeneratorOff";

        readonly static string Engine4GeneratorOff = "Engine4GeneratorOff";

        readonly static string GearWarning = "GearWarning";

        readonly static string HydrPressure = "HydrPressure";

        /// <summary>
        /// Matching compares whole strings, so "Ice" resolves only to this data member and never to
        /// any of the Engine IceVaneExtended names.
        /// </summary>
        readonly static string Ice = "Ice";

        readonly static string Engine1IceVaneExtended = "Engine1IceVaneExtended";

        readonly static string Engine2IceVaneExtended = "Engine2IceVaneExtended";

        readonly static string Engine3IceVaneExtended = "Engine3IceVaneExtended";

        readonly static string Engine4IceVaneExtended = "Engine4IceVaneExtended";

        readonly static string Engine1IgniterOn = "Engine1IgniterOn";

        readonly static string Engine2IgniterOn = "Engine2IgniterOn";

        readonly static string Engine3IgniterOn = "Engine3IgniterOn";

        readonly static string Engine4IgniterOn = "Engine4IgniterOn";

        /// <summary>
        /// Inverters are numbered 1 and 2 only, unlike the four-engine groups, and InverterFailed
        /// is a separate member that is not combined from them.
        /// </summary>
        readonly static string InverterFailed = "InverterFailed";

        readonly static string Inverter1Off = "Inverter1Off";

        readonly static string Inverter2Off = "Inverter2Off";

        readonly static string LightBeaconOn = "LightBeaconOn";

        /// <summary>
        /// The list puts LightNavigationOn before LightLandingOn, which is the reverse of the order
        /// here.
        /// </summary>
        readonly static string LightLandingOn = "LightLandingOn";

        readonly static string LightNavigationOn = "LightNavigationOn";

        readonly static string LightStrobeOn = "LightStrobeOn";

        readonly static string LightTaxiOn = "LightTaxiOn";

        readonly static string LowVoltage = "LowVoltage";

        readonly static string LowVacuum = "LowVacuum";

        /// <summary>
        /// Master caution and master warning are read directly from their own data members; nothing
        /// in this class derives them from other annunciators.
        /// </summary>
        readonly static string MasterCaution = "MasterCaution";

        readonly static string MasterWarning = "MasterWarning";

        /// <summary>
        /// High and low N1 are separate constants and separate data members for each engine, and
        /// each is returned independently.
        /// </summary>
        readonly static string Engine1N1High = "Engine1N1High";

        readonly static string Engine2N1High = "Engine2N1High";

        readonly static string Engine3N1High = "Engine3N1High";

        readonly static string Engine4N1High = "Engine4N1High";

        readonly static string Engine1N1Low = "Engine1N1Low";

        readonly static string Engine2N1Low = "Engine2N1Low";

        readonly static string Engine3N1Low = "Engine3N1Low";

        readonly static string Engine4N1Low = "Engine4N1Low";

        readonly static string Engine1OilPressLow = "Engine1OilPressLow";

        readonly static string Engine2OilPressLow = "Engine2OilPressLow";

        readonly static string Engine3OilPressLow = "Engine3OilPressLow";

        readonly static string Engine4OilPressLow = "Engine4OilPressLow";

        readonly static string Engine1OilTempHigh = "Engine1OilTempHigh";

        readonly static string Engine2OilTempHigh = "Engine2OilTempHigh";

        readonly static string Engine3OilTempHigh = "Engine3OilTempHigh";

        readonly static string Engine4OilTempHigh = "Engine4OilTempHigh";

        readonly static string PitotHeatOff = "PitotHeatOff";

        readonly static string PropHeatOn = "PropHeatOn";

        readonly static string PropSyncOn = "PropSyncOn";

        readonly static string Engine1ReverserOn = "Engine1ReverserOn";

        readonly static string Engine2ReverserOn = "Engine2ReverserOn";

        readonly static string Engine3ReverserOn = "Engine3ReverserOn";

        readonly static string Engine4ReverserOn = "Engine4ReverserOn";

        readonly static string RotorHigh = "RotorHigh";

        readonly static string RotorLow = "RotorLow";

        readonly static string StallWarning = "StallWarning";

        /// <summary>
        /// WindowHeatOn is the last constant and also the last branch in
        /// getCurrentAnnunciatorValue, so looking it up compares the name against every earlier
        /// constant first.
        /// </summary>
        readonly static string WindowHeatOn = "WindowHeatOn";
        #endregion

        /// <summary>
        /// Constructing an instance does nothing, because every other member is static.
        /// </summary>
        public Annunciators()
        {

        }


        /// <summary>
        /// Calls openOrCreate before initialize on the annunciator map. getCurrentAnnunciatorValue
        /// only calls read(), so this is the one method in the class that opens the map.
        /// </summary>
        public static void initializeData()
        {
            MemoryMap.AnnunciatorData.openOrCreate();
            MemoryMap.AnnunciatorData.initialize();
        }


        /// <summary>
        /// Builds a new array on every call, so a caller can change the returned array without
        /// affecting later calls or the constants. The order differs from the declaration order in
        /// three places: Chip comes before Fire, GearWarning before the generator names, and the
        /// navigation light before the landing light. Code that stores indexes into this array
        /// depends on this order.
        /// </summary>
        public static string[] getAllAnnunciatorDataPoints()
        {
            return new string[]{    Engine1AutoFeatherArm,
                                    Engine2AutoFeatherArm,
                                    Engine3AutoFeatherArm,
                                    Engine4AutoFeatherArm,
                                    AutoPilotDisconnect,
                                    AutoPilotTrimFail,
                                    CabinDoorOpen,
                                    CrossFeedOn,
                                    DeIceBootsOn,
                                    Engine1Chip,
                                    Engine2Chip,
                                    Engine3Chip,
                                    Engine4Chip,
                                    Engine1Fire,
                                    Engine2Fire,
                                    Engine3Fire,
                                    Engine4Fire,
                                    ExternalPowerOn,
                                    Engine1FuelPressLow,
                                    Engine2FuelPressLow,
                                    Engine3FuelPressLow,
                                    Engine4FuelPressLow,
                                    LowFuel,
                                    GearWarning,
                                    Engine1GeneratorOff,
                                    Engine2GeneratorOff,
                                    Engine3GeneratorOff,
                                    Engine4GeneratorOff,
                                    HydrPressure,
                                    Ice,
                                    Engine1IceVaneExtended,
                                    Engine2IceVaneExtended,
                                    Engine3IceVaneExtended,
                                    Engine4IceVaneExtended,
                                    Engine1IgniterOn,
                                    Engine2IgniterOn,
                                    Engine3IgniterOn,
                                    Engine4IgniterOn,
                                    InverterFailed,
                                    Inverter1Off,
                                    Inverter2Off,
                                    LightBeaconOn,
                                    LightNavigationOn,
                                    LightLandingOn,
                                    LightStrobeOn,
                                    LightTaxiOn,
                                    LowVoltage,
                                    LowVacuum,
                                    MasterCaution,
                                    MasterWarning,
                                    Engine1N1High,
                                    Engine2N1High,
                                    Engine3N1High,
                                    Engine4N1High,
                                    Engine1N1Low,
                                    Engine2N1Low,
                                    Engine3N1Low,
                                    Engine4N1Low,
                                    Engine1OilPressLow,
                                    Engine2OilPressLow,
                                    Engine3OilPressLow,
                                    Engine4OilPressLow,
                                    Engine1OilTempHigh,
                                    Engine2OilTempHigh,
                                    Engine3OilTempHigh,
                                    Engine4OilTempHigh,
                                    PitotHeatOff,
                                    PropHeatOn,
                                    PropSyncOn,
                                    Engine1ReverserOn,
                                    Engine2ReverserOn,
                                    Engine3ReverserOn,
                                    Engine4ReverserOn,
                                    RotorHigh,
                                    RotorLow,
                                    StallWarning,
                                    WindowHeatOn
              };
        }


        /// <summary>
        /// Resolves one name to its current value. It calls read() first, then the if/else chain
        /// compares dataPointName with each constant using string equality, which is ordinal and
        /// case-sensitive, and copies the one matching data member. Every constant is distinct, so
        /// at most one branch matches, and the chain order changes only how many comparisons run. A
        /// null, empty, misspelled or differently cased name matches nothing and returns 0, which
        /// cannot be told apart from a data member holding 0. For example, "engine1fire" returns 0
        /// even when Engine1Fire is nonzero.
        /// </summary>
        public static int getCurrentAnnunciatorValue(string dataPointName)
        {

            // Starts at 0 so that a name matching no branch falls through to the return with that
            // value.
            Int32 currentValue = 0;

            // Called before any comparison and even when no branch matches, so an unknown name
            // still costs one read.
            MemoryMap.AnnunciatorData.read();
            if (dataPointName == Engine1AutoFeatherArm)
            {
                // Each branch copies a single member of MemoryMap.AnnunciatorData.data whose name
                // matches the constant, so renaming a data member means renaming it in its branch
                // too.
                currentValue = MemoryMap.AnnunciatorData.data.Engine1AutoFeatherArm;
            }
            else if (dataPointName == Engine2AutoFeatherArm)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2AutoFeatherArm;
            }
            else if (dataPointName == Engine3AutoFeatherArm)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3AutoFeatherArm;
            }
            else if (dataPointName == Engine4AutoFeatherArm)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4AutoFeatherArm;
            }
            else if (dataPointName == AutoPilotDisconnect)
            {
                currentValue = MemoryMap.AnnunciatorData.data.AutoPilotDisconnect;
            }
            else if (dataPointName == AutoPilotTrimFail)
            {
                currentValue = MemoryMap.AnnunciatorData.data.AutoPilotTrimFail;
            }
            else if (dataPointName == CabinDoorOpen)
            {
                currentValue = MemoryMap.AnnunciatorData.data.CabinDoorOpen;
            }
            else if (dataPointName == CrossFeedOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.CrossFeedOn;
            }
            else if (dataPointName == DeIceBootsOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.DeIceBootsOn;
            }
            else if (dataPointName == Engine1Fire)
            {
                // The chain tests the Fire names before the Chip names, unlike the returned list.
                // Since names are distinct, this order has no effect on results.
                currentValue = MemoryMap.AnnunciatorData.data.Engine1Fire;
            }
            else if (dataPointName == Engine2Fire)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2Fire;
            }
            else if (dataPointName == Engine3Fire)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3Fire;
            }
            else if (dataPointName == Engine4Fire)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4Fire;
            }
            else if (dataPointName == Engine1Chip)
            {
                // The Chip branches sit after all four Fire branches, so a Chip lookup makes at
                // least four more comparisons than a Fire lookup.
                currentValue = MemoryMap.AnnunciatorData.data.Engine1Chip;
            }
            else if (dataPointName == Engine2Chip)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2Chip;
            }
            else if (dataPointName == Engine3Chip)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3Chip;
            }
            else if (dataPointName == Engine4Chip)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4Chip;
            }
            else if (dataPointName == ExternalPowerOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.ExternalPowerOn;
            }
            else if (dataPointName == Engine1FuelPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1FuelPressLow;
            }
            else if (dataPointName == Engine2FuelPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2FuelPressLow;
            }
            else if (dataPointName == Engine3FuelPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3FuelPressLow;
            }
            else if (dataPointName == Engine4FuelPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4FuelPressLow;
            }
            else if (dataPointName == LowFuel)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LowFuel;
            }
            else if (dataPointName == GearWarning)
            {
                // GearWarning is tested between LowFuel and the generator names, which matches the
                // list order rather than the declaration order. Moving it would change only the
                // comparison count.
                currentValue = MemoryMap.AnnunciatorData.data.GearWarning;
            }
            else if (dataPointName == Engine1GeneratorOff)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1GeneratorOff;
            }
            else if (dataPointName == Engine2GeneratorOff)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2GeneratorOff;
            }
            else if (dataPointName == Engine3GeneratorOff)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3GeneratorOff;
            }
            else if (dataPointName == Engine4GeneratorOff)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4GeneratorOff;
            }
            else if (dataPointName == HydrPressure)
            {
                currentValue = MemoryMap.AnnunciatorData.data.HydrPressure;
            }
            else if (dataPointName == Ice)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Ice;
            }
            else if (dataPointName == Engine1IceVaneExtended)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1IceVaneExtended;
            }
            else if (dataPointName == Engine2IceVaneExtended)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2IceVaneExtended;
            }
            else if (dataPointName == Engine3IceVaneExtended)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3IceVaneExtended;
            }
            else if (dataPointName == Engine4IceVaneExtended)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4IceVaneExtended;
            }
            else if (dataPointName == Engine1IgniterOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1IgniterOn;
            }
            else if (dataPointName == Engine2IgniterOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2IgniterOn;
            }
            else if (dataPointName == Engine3IgniterOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3IgniterOn;
            }
            else if (dataPointName == Engine4IgniterOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4IgniterOn;
            }
            else if (dataPointName == InverterFailed)
            {
                currentValue = MemoryMap.AnnunciatorData.data.InverterFailed;
            }
            else if (dataPointName == Inverter1Off)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Inverter1Off;
            }
            else if (dataPointName == Inverter2Off)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Inverter2Off;
            }
            else if (dataPointName == LightBeaconOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LightBeaconOn;
            }
            else if (dataPointName == LightLandingOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LightLandingOn;
            }
            else if (dataPointName == LightNavigationOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LightNavigationOn;
            }
            else if (dataPointName == LightStrobeOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LightStrobeOn;
            }
            else if (dataPointName == LightTaxiOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LightTaxiOn;
            }
            else if (dataPointName == LowVoltage)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LowVoltage;
            }
            else if (dataPointName == LowVacuum)
            {
                currentValue = MemoryMap.AnnunciatorData.data.LowVacuum;
            }
            else if (dataPointName == MasterCaution)
            {
                currentValue = MemoryMap.AnnunciatorData.data.MasterCaution;
            }
            else if (dataPointName == MasterWarning)
            {
                currentValue = MemoryMap.AnnunciatorData.data.MasterWarning;
            }
            else if (dataPointName == Engine1N1High)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1N1High;
            }
            else if (dataPointName == Engine2N1High)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2N1High;
            }
            else if (dataPointName == Engine3N1High)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3N1High;
            }
            else if (dataPointName == Engine4N1High)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4N1High;
            }
            else if (dataPointName == Engine1N1Low)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1N1Low;
            }
            else if (dataPointName == Engine2N1Low)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2N1Low;
            }
            else if (dataPointName == Engine3N1Low)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3N1Low;
            }
            else if (dataPointName == Engine4N1Low)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4N1Low;
            }
            else if (dataPointName == Engine1OilPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1OilPressLow;
            }
            else if (dataPointName == Engine2OilPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2OilPressLow;
            }
            else if (dataPointName == Engine3OilPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3OilPressLow;
            }
            else if (dataPointName == Engine4OilPressLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4OilPressLow;
            }
            else if (dataPointName == Engine1OilTempHigh)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1OilTempHigh;
            }
            else if (dataPointName == Engine2OilTempHigh)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2OilTempHigh;
            }
            else if (dataPointName == Engine3OilTempHigh)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3OilTempHigh;
            }
            else if (dataPointName == Engine4OilTempHigh)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4OilTempHigh;
            }
            else if (dataPointName == PitotHeatOff)
            {
                currentValue = MemoryMap.AnnunciatorData.data.PitotHeatOff;
            }
            else if (dataPointName == PropHeatOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.PropHeatOn;
            }
            else if (dataPointName == PropSyncOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.PropSyncOn;
            }
            else if (dataPointName == Engine1ReverserOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine1ReverserOn;
            }
            else if (dataPointName == Engine2ReverserOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine2ReverserOn;
            }
            else if (dataPointName == Engine3ReverserOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine3ReverserOn;
            }
            else if (dataPointName == Engine4ReverserOn)
            {
                currentValue = MemoryMap.AnnunciatorData.data.Engine4ReverserOn;
            }
            else if (dataPointName == RotorHigh)
            {
                currentValue = MemoryMap.AnnunciatorData.data.RotorHigh;
            }
            else if (dataPointName == RotorLow)
            {
                currentValue = MemoryMap.AnnunciatorData.data.RotorLow;
            }
            else if (dataPointName == StallWarning)
            {
                currentValue = MemoryMap.AnnunciatorData.data.StallWarning;
            }
            else if (dataPointName == WindowHeatOn)
            {
                // This is the final branch: any name not matched by this point leaves currentValue
                // at 0.
                currentValue = MemoryMap.AnnunciatorData.data.WindowHeatOn;
            }

            // No range check or mapping is applied, so the value is returned exactly as copied
            // from the data member.
            return currentValue;
        }
    }
}
