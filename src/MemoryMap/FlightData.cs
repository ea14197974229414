namespace MemoryMap
{
    public class FlightData : SharedData<FlightData.Data>
    {
        public struct Data
        {
            public double ElevatorTrim;
        }
    } // end class FlightData

} // end namespace
