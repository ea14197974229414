namespace MemoryMap
{
    public class HSIData : SharedData<HSIData.Data>
    {
        public struct Data
        {
            public int SRCCopilot;
            public int SRCPilot;
        }
    } // end class HSIData

} // end namespace
