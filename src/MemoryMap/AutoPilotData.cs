/*
 * Lays out the AutoPilotData shared block as fourteen ints in declaration order from offset 0, 56
 * bytes in all, so FlightDirectorMode, the last, sits at byte 52 and moves if any field above it
 * changes.
 */
namespace MemoryMap
{
    public class AutoPilotData : SharedData<AutoPilotData.Data>
    {
        public struct Data
        {
            public int AirspeedHold;
            public int AltitudeHold;
            public int ApproachHold;
            public int AutoPilotOn;
            public int BackCourseHold;
            public int GlideSlopeHold;
            public int GPSHold;
            public int HeadingHold;
            public int NavHold;
            public int TOGAHold;
            public int VerticalSpeedHold;
            public int VNavHold;
            public int YawDamper;
            public int FlightDirectorMode;
        }
    } // end class AutoPilotData

} // end namespace
