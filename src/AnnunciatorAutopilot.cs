/*
 * Publishes a fixed list of autopilot annunciator names and returns the current value for any one
 * of them from MemoryMap.AutoPilotData. initializeData opens or creates that block and then
 * initializes it. getCurrentAnnunciatorValue calls read on it before every lookup and copies out
 * the one field whose name matches.
 */
namespace Utility
{
    /// <summary>
    /// Every member that does work is static, and the class keeps no state of its own.
    /// </summary>
    public class AnnunciatorAutopilot
    {

        public AnnunciatorAutopilot()
        {
        }

        public static void initializeData()
        {
            // openOrCreate runs first, so initialize acts on a block that has just been opened or
            // created.
            MemoryMap.AutoPilotData.openOrCreate();
            MemoryMap.AutoPilotData.initialize();
        }

        public static string[] getAllAnnunciatorDataPoints()
        {
            // A new array is built on each call, so callers may change it. Its order matches the
            // tests in getCurrentAnnunciatorValue, and every name here has a branch there.
            return new string[13] { "AirspeedHold", "AltitudeHold", "ApproachHold", "AutoPilotOn",
                                    "BackCourseHold", "GlideSlopeHold", "GPSHold", "HeadingHold",
                                    "NavHold", "TOGAHold", 
                                    "VerticalSpeedHold", "VNavHold", "YawDamper"};
        }

        public static int getCurrentAnnunciatorValue(string dataPointName)
        {
            // This stays 0 when no branch matches, so an unknown or null name returns 0, the same
            // result as a field that really holds 0.
            int value = 0;
            MemoryMap.AutoPilotData.read();
            // The string == test is ordinal and case-sensitive: "autopiloton" matches nothing and
            // yields 0.
            if ( dataPointName == "AirspeedHold")
            {
                value = MemoryMap.AutoPilotData.data.AirspeedHold;
            } 
            else if ( dataPointName == "AltitudeHold")
            {
                value = MemoryMap.AutoPilotData.data.AltitudeHold;
            }
            else if (dataPointName == "ApproachHold")
            {
                value = MemoryMap.AutoPilotData.data.ApproachHold;
            }
            else if (dataPointName == "AutoPilotOn")
            {
                value = MemoryMap.AutoPilotData.data.AutoPilotOn;
            }
            else if (dataPointName == "BackCourseHold")
            {
                value = MemoryMap.AutoPilotData.data.BackCourseHold;
            }
            else if (dataPointName == "GlideSlopeHold")
            {
                value = MemoryMap.AutoPilotData.data.GlideSlopeHold;
            }
            else if (dataPointName == "GPSHold")
            {
                value = MemoryMap.AutoPilotData.data.GPSHold;
            }
            else if (dataPointName == "HeadingHold")
            {
                value = MemoryMap.AutoPilotData.data.HeadingHold;
            }
            else if (dataPointName == "NavHold")
            {
                value = MemoryMap.AutoPilotData.data.NavHold;
            }
            else if (dataPointName == "TOGAHold")
            {
                value = MemoryMap.AutoPilotData.data.TOGAHold;
            }

            else if (dataPointName == "VerticalSpeedHold")
            {
                value = MemoryMap.AutoPilotData.data.VerticalSpeedHold;
            }
            else if (dataPointName == "VNavHold")
            {
                value = MemoryMap.AutoPilotData.data.VNavHold;
            }
            else if (dataPointName == "YawDamper")
            {
                value = MemoryMap.AutoPilotData.data.YawDamper;
            }

            return value;
        }


    } // end class AnnunciatorAutopilot

} // end namespace
