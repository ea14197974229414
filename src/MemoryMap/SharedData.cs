using System.Runtime.InteropServices;

namespace MemoryMap
{
    /// <summary>
    /// A block of shared simulator data laid out as the struct T, which is the
    /// Data struct of the class that the block is named after.
    /// </summary>
    public class SharedData<T> where T : struct
    {
        public static T data;

        static readonly SharedMemory memory = new SharedMemory(typeof(T).DeclaringType.Name, Marshal.SizeOf<T>());

        public static void openOrCreate()
        {
            memory.openOrCreate();
        }

        public static void initialize()
        {
            memory.initialize();
        }

        /// <summary>
        /// Copies the shared block into data.
        /// </summary>
        public static void read()
        {
            memory.view.Read(0, out data);
        }
    } // end class SharedData

} // end namespace
