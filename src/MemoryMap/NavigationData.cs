namespace MemoryMap
{
    public class NavigationData : SharedData<NavigationData.Data>
    {
        public struct Data
        {
            public int DMESRC;
        }
    } // end class NavigationData

} // end namespace
