/*
 * Lays out the AcfSystemsData shared block as eleven ints read in declaration order from offset 0,
 * 44 bytes in all, so each field's position depends on those above it.
 */
namespace MemoryMap
{
    public class AcfSystemsData : SharedData<AcfSystemsData.Data>
    {
        public struct Data
        {
            public int APUOn;
            public int APUGenOn;
            public int AvionicsPowerOn;
            public int Battery1PowerOn;
            public int Battery2PowerOn;
            public int CrossTie;
            public int GPUOn;
            public int Generator1On;
            public int Generator2On;
            public int Generator3On;
            public int Generator4On;
        }
    } // end class AcfSystemsData

} // end namespace
