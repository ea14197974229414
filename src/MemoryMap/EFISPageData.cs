namespace MemoryMap
{
    /// <summary>
    /// The page that each EFIS frame shows now: one int per frame number.
    /// </summary>
    public class EFISPageData
    {
        public const int frameCount = 16;

        static readonly SharedMemory memory = new SharedMemory("EFISPageData", frameCount * sizeof(int));

        public static void openOrCreate()
        {
            memory.openOrCreate();
        }

        public static void initialize()
        {
            memory.initialize();
        }

        public static int getCurrentEFISPage(int frameNumber)
        {
            return memory.view.ReadInt32(frameNumber * sizeof(int));
        }
    } // end class EFISPageData

} // end namespace
