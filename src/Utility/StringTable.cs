/*
 * Maps fixed int ids to simulator data point and command strings, which carry prefixes such as A:,
 * M: and B:. The table is one static dictionary built when the class is first used and read only
 * through getString, so no setup call is needed before a lookup.
 */
using System.Collections.Generic;

namespace Utility
{
    /// <summary>
    /// The strings that Switches keeps by id.
    /// </summary>
    public class StringTable
    {
        /// <summary>
        /// The ids follow no order or pattern that code can rely on. A new string needs its own
        /// unused id, because a duplicate key makes the collection initializer throw and the class
        /// fail to load.
        /// </summary>
        static readonly Dictionary<int, string> strings = new Dictionary<int, string>
        {
            { 2090445076, "A:GENERAL ENG FUEL PUMP SWITCH:1" },
            { 2090445056, "A:GENERAL ENG FUEL PUMP SWITCH:2" },
            { 2090445180, "A:GENERAL ENG FUEL PUMP SWITCH:3" },
            { 2090445160, "A:GENERAL ENG FUEL PUMP SWITCH:4" },
            { 2090445124, "A:GENERAL ENG GENERATOR SWITCH:1" },
            { 2090444976, "A:GENERAL ENG GENERATOR SWITCH:2" },
            { 2090444972, "A:GENERAL ENG GENERATOR SWITCH:3" },
            { 2090444952, "A:GENERAL ENG GENERATOR SWITCH:4" },
            { 2090445479, "M:Engine1FuelPump_On" },
            { 2090445462, "M:Engine2FuelPump_On" },
            { 2090445465, "M:Engine3FuelPump_On" },
            { 2090445448, "M:Engine4FuelPump_On" },
            { 2090444127, "M:Engine1FuelPump_Off" },
            { 2090444110, "M:Engine2FuelPump_Off" },
            { 2090443953, "M:Engine3FuelPump_Off" },
            { 2090443936, "M:Engine4FuelPump_Off" },
            { 2090445563, "M:Generator1_On" },
            { 2090445549, "M:Generator2_On" },
            { 2090445535, "M:Generator3_On" },
            { 2090445505, "M:Generator4_On" },
            { 2090443923, "M:Generator1_Off" },
            { 2090443909, "M:Generator2_Off" },
            { 2090444023, "M:Generator3_Off" },
            { 2090444025, "M:Generator4_Off" },
            { 2090444594, "A:GEAR HANDLE POSITION" },
            { 2090443303, "B:Display_PFD_SoftKeyInc" },
            { 2090443286, "B:Display_MFD_SoftKeyInc" },
            { 2090444674, "GENERAL ENG ANTI ICE POSITION:3" },
            { 2090444798, "GENERAL ENG ANTI ICE POSITION:4" },
            { 2090444778, "A:GENERAL ENG MASTER ALTERNATOR:3" },
            { 2090444742, "A:GENERAL ENG MASTER ALTERNATOR:4" }
        };

        public static string getString(int id)
        {
            // An id missing from the table throws KeyNotFoundException here; there is no empty or
            // default result.
            return strings[id];
        }
    } // end class StringTable

} // end namespace
