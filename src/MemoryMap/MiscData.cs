namespace MemoryMap
{
    public class MiscData : SharedData<MiscData.Data>
    {
        public struct Data
        {
            public int SimPaused;
        }
    } // end class MiscData

} // end namespace
