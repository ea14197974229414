/*
 * Publishes the engine annunciator names and returns the current value for any one of them as a
 * double, taken from MemoryMap.EngineData. initializeData opens or creates that block and then
 * initializes it. getAllAnnunciatorDataPoints tells callers which names are accepted.
 * getCurrentAnnunciatorValue calls read on the block before each lookup, walks one if/else chain
 * in the same order as that list, and copies the single matching field into its result.
 */
namespace Utility
{
    /// <summary>
    /// All members that do work are static, and every value comes from MemoryMap.EngineData rather
    /// than from instance state.
    /// </summary>
    public class AnnunciatorEngine
    {

        public AnnunciatorEngine()
        {
        }

        public static void initializeData()
        {
            // openOrCreate is called before initialize, so initialize works on a block that has
            // already been opened or created.
            MemoryMap.EngineData.openOrCreate();
            MemoryMap.EngineData.initialize();
        }

        public static string[] getAllAnnunciatorDataPoints()
        {
            // The 62 names are fifteen groups of four, suffixed 1 to 4, plus TransOilPress and
            // TransOilTemp. The list follows the branch order below, and every entry has a branch.
            // A new array is built per call, so callers may change it.
            return new string[62] {
                "CarburatorTemp1", "CarburatorTemp2", "CarburatorTemp3", "CarburatorTemp4", 
                "CylHeadTemp1", "CylHeadTemp2", "CylHeadTemp3", "CylHeadTemp4", 
                "Engine1Running", "Engine2Running", "Engine3Running", "Engine4Running",
                "EPRRatio1", "EPRRatio2", "EPRRatio3", "EPRRatio4",
                "ExhaustGasTemp1", "ExhaustGasTemp2", "ExhaustGasTemp3", "ExhaustGasTemp4", 
                "InterTurbineTemp1", "InterTurbineTemp2", "InterTurbineTemp3", "InterTurbineTemp4",
                "ManifoldPress1", "ManifoldPress2", "ManifoldPress3", "ManifoldPress4",
                "N1Percent1", "N1Percent2", "N1Percent3", "N1Percent4", 
                "N2Percent1", "N2Percent2", "N2Percent3", "N2Percent4",
                "OilPress1", "OilPress2", "OilPress3", "OilPress4", 
                "OilTemp1", "OilTemp2", "OilTemp3", "OilTemp4", 
                "RPMEngine1", "RPMEngine2", "RPMEngine3", "RPMEngine4", 
                "RPMProp1", "RPMProp2", "RPMProp3", "RPMProp4",
                "Starter1Running", "Starter2Running", "Starter3Running", "Starter4Running",
                "Torque1", "Torque2", "Torque3", "Torque4",
                "TransOilPress", "TransOilTemp"
            };
        }

        /// <summary>
        /// The lookup is a linear chain of string comparisons, so its cost grows with the name's
        /// position. For example, "OilTemp3" is matched on the 43rd test, after 42 failed ones, and
        /// "TransOilTemp" needs all 62.
        /// </summary>
        public static double getCurrentAnnunciatorValue(string dataPointName)
        {
            // This stays 0d when nothing matches. A null name also ends here, because string ==
            // compares null as unequal instead of throwing.
            double value = 0d;
            // read runs before the name is examined, so it happens even for a name that matches no
            // branch.
            MemoryMap.EngineData.read();
            if (dataPointName == "CarburatorTemp1")
            {
                // Each branch copies exactly one field. Because the names are distinct, at most
                // one branch runs, and the chain stops at the first match.
                value = MemoryMap.EngineData.data.CarburatorTemp1;
            }
            else if (dataPointName == "CarburatorTemp2")
            {
                value = MemoryMap.EngineData.data.CarburatorTemp2;
            }
            else if (dataPointName == "CarburatorTemp3")
            {
                value = MemoryMap.EngineData.data.CarburatorTemp3;
            }
            else if (dataPointName == "CarburatorTemp4")
            {
                value = MemoryMap.EngineData.data.CarburatorTemp4;
            }
            else if (dataPointName == "CylHeadTemp1")
            {
                value = MemoryMap.EngineData.data.CylHeadTemp1;
            }
            else if (dataPointName == "CylHeadTemp2")
            {
                value = MemoryMap.EngineData.data.CylHeadTemp2;
            }
            else if (dataPointName == "CylHeadTemp3")
            {
                value = MemoryMap.EngineData.data.CylHeadTemp3;
            }
            else if (dataPointName == "CylHeadTemp4")
            {
                value = MemoryMap.EngineData.data.CylHeadTemp4;
            }
            else if ( dataPointName == "Engine1Running")
            {
                // The suffix chooses which of four same-named fields is read. No branch exists for
                // suffix 0 or 5, so "Engine5Running" falls through and returns 0d.
                value = MemoryMap.EngineData.data.Engine1Running;
            }
            else if (dataPointName == "Engine2Running")
            {
                value = MemoryMap.EngineData.data.Engine2Running;
            }
            else if (dataPointName == "Engine3Running")
            {
                value = MemoryMap.EngineData.data.Engine3Running;
            }
            else if (dataPointName == "Engine4Running")
            {
                value = MemoryMap.EngineData.data.Engine4Running;
            }
            else if (dataPointName == "EPRRatio1")
            {
                value = MemoryMap.EngineData.data.EPRRatio1;
            }
            else if ( dataPointName == "EPRRatio2")
            {
                value = MemoryMap.EngineData.data.EPRRatio2;
            }
            else if ( dataPointName == "EPRRatio3")
            {
                value = MemoryMap.EngineData.data.EPRRatio3;
            }
            else if ( dataPointName == "EPRRatio4")
            {
                value = MemoryMap.EngineData.data.EPRRatio4;
            }
            else if ( dataPointName == "ExhaustGasTemp1")
            {
                value = MemoryMap.EngineData.data.ExhaustGasTemp1;
            }
            else if ( dataPointName == "ExhaustGasTemp2")
            {
                value = MemoryMap.EngineData.data.ExhaustGasTemp2;
            }
            else if ( dataPointName == "ExhaustGasTemp3")
            {
                value = MemoryMap.EngineData.data.ExhaustGasTemp3;
            }
            else if ( dataPointName == "ExhaustGasTemp4")
            {
                value = MemoryMap.EngineData.data.ExhaustGasTemp4;
            }
            else if ( dataPointName == "InterTurbineTemp1")
            {
                value = MemoryMap.EngineData.data.InterTurbineTemp1;
            }
            else if ( dataPointName == "InterTurbineTemp2")
            {
                value = MemoryMap.EngineData.data.InterTurbineTemp2;
            }
            else if (dataPointName == "InterTurbineTemp3")
            {
                value = MemoryMap.EngineData.data.InterTurbineTemp3;
            }
            else if (dataPointName == "InterTurbineTemp4")
            {
                value = MemoryMap.EngineData.data.InterTurbineTemp4;
            }
            else if (dataPointName == "ManifoldPress1")
            {
                value = MemoryMap.EngineData.data.ManifoldPress1;
            }
            else if (dataPointName == "ManifoldPress2")
            {
                value = MemoryMap.EngineData.data.ManifoldPress2;
            }
            else if (dataPointName == "ManifoldPress3")
            {
                value = MemoryMap.EngineData.data.ManifoldPress3;
            }
            else if (dataPointName == "ManifoldPress4")
            {
                value = MemoryMap.EngineData.data.ManifoldPress4;
            }
            else if (dataPointName == "N1Percent1")
            {
                // N1Percent and N2Percent are separate groups with separate fields. "N1Percent2"
                // and "N2Percent2" never return the same field.
                value = MemoryMap.EngineData.data.N1Percent1;
            }
            else if (dataPointName == "N1Percent2")
            {
                value = MemoryMap.EngineData.data.N1Percent2;
            }
            else if (dataPointName == "N1Percent3")
            {
                value = MemoryMap.EngineData.data.N1Percent3;
            }
            else if (dataPointName == "N1Percent4")
            {
                value = MemoryMap.EngineData.data.N1Percent4;
            }
            else if (dataPointName == "N2Percent1")
            {
                value = MemoryMap.EngineData.data.N2Percent1;
            }
            else if (dataPointName == "N2Percent2")
            {
                value = MemoryMap.EngineData.data.N2Percent2;
            }
            else if (dataPointName == "N2Percent3")
            {
                value = MemoryMap.EngineData.data.N2Percent3;
            }
            else if (dataPointName == "N2Percent4")
            {
                value = MemoryMap.EngineData.data.N2Percent4;
            }
            else if ( dataPointName == "OilPress1")
            {
                value = MemoryMap.EngineData.data.OilPress1;
            }
            else if ( dataPointName == "OilPress2")
            {
                value = MemoryMap.EngineData.data.OilPress2;
            }
            else if ( dataPointName == "OilPress3")
            {
                value = MemoryMap.EngineData.data.OilPress3;
            }
            else if ( dataPointName == "OilPress4")
            {
                value = MemoryMap.EngineData.data.OilPress4;
            }
            else if (dataPointName == "OilTemp1")
            {
                value = MemoryMap.EngineData.data.OilTemp1;
            }
            else if (dataPointName == "OilTemp2")
            {
                value = MemoryMap.EngineData.data.OilTemp2;
            }
            else if (dataPointName == "OilTemp3")
            {
                value = MemoryMap.EngineData.data.OilTemp3;
            }
            else if (dataPointName == "OilTemp4")
            {
                value = MemoryMap.EngineData.data.OilTemp4;
            }
            else if (dataPointName == "RPMEngine1") 
            {
                // RPMEngine and RPMProp are also distinct groups. A request for "RPMProp1" passes
                // all four RPMEngine tests, the 45th to 48th, before it matches on the 49th.
                value = MemoryMap.EngineData.data.RPMEngine1;
            }
            else if (dataPointName == "RPMEngine2") 
            {
                value = MemoryMap.EngineData.data.RPMEngine2;
            }
            else if (dataPointName == "RPMEngine3") 
            {
                value = MemoryMap.EngineData.data.RPMEngine3;
            }
            else if (dataPointName == "RPMEngine4") 
            {
                value = MemoryMap.EngineData.data.RPMEngine4;
            }
            else if (dataPointName == "RPMProp1")
            {
                value = MemoryMap.EngineData.data.RPMProp1;
            }
            else if (dataPointName == "RPMProp2")
            {
                value = MemoryMap.EngineData.data.RPMProp2;
            }
            else if (dataPointName == "RPMProp3")
            {
                value = MemoryMap.EngineData.data.RPMProp3;
            }
            else if (dataPointName == "RPMProp4")
            {
                value = MemoryMap.EngineData.data.RPMProp4;
            }
            else if (dataPointName == "Starter1Running")
            {
                value = MemoryMap.EngineData.data.Starter1Running;
            }
            else if (dataPointName == "Starter2Running")
            {
                value = MemoryMap.EngineData.data.Starter2Running;
            }
            else if (dataPointName == "Starter3Running")
            {
                value = MemoryMap.EngineData.data.Starter3Running;
            }
            else if (dataPointName == "Starter4Running")
            {
                value = MemoryMap.EngineData.data.Starter4Running;
            }
            else if ( dataPointName == "Torque1")
            {
                value = MemoryMap.EngineData.data.Torque1;
            }
            else if ( dataPointName == "Torque2")
            {
                value = MemoryMap.EngineData.data.Torque2;
            }
            else if ( dataPointName == "Torque3")
            {
                value = MemoryMap.EngineData.data.Torque3;
            }
            else if ( dataPointName == "Torque4")
            {
                value = MemoryMap.EngineData.data.Torque4;
            }
            else if ( dataPointName == "TransOilPress")
            {
                // The two transmission entries carry no engine suffix and map to one field each.
                // That is why the list holds 62 names and not 64.
                value = MemoryMap.EngineData.data.TransOilPress;
            }
            else if ( dataPointName == "TransOilTemp")
            {
                value = MemoryMap.EngineData.data.TransOilTemp;
            }
            // value now holds the matched field or 0d. Nothing is cached, so the next call repeats
            // read and the whole chain.
            return value;
        }

    } // end class AnnunciatorEngine

} // end namespace
