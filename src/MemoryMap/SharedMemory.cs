using System.IO;
using System.IO.MemoryMappedFiles;

namespace MemoryMap
{
    /// <summary>
    /// One block of the memory that the interface program shares with the instruments.
    /// Named maps don't exist on Linux, so the block is a file named after it in the
    /// temp folder; every process, and every open in this one, maps the same file.
    /// </summary>
    public class SharedMemory
    {
        readonly string name;
        readonly int size;
        MemoryMappedFile map;

        public MemoryMappedViewAccessor view;

        public SharedMemory(string name, int size)
        {
            this.name = name;
            this.size = size;
        }

        /// <summary>
        /// Opens the block, creating it zeroed when the interface has not yet.
        /// </summary>
        public void openOrCreate()
        {
            if (map == null)
            {
                FileStream file = new FileStream(Path.Combine(Path.GetTempPath(), name), FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
                if (file.Length < size)
                {
                    file.SetLength(size);
                }
                map = MemoryMappedFile.CreateFromFile(file, null, 0, MemoryMappedFileAccess.ReadWrite, HandleInheritability.None, false);
            }
        }

        public void initialize()
        {
            if (view == null)
            {
                view = map.CreateViewAccessor(0, size);
            }
        }
    } // end class SharedMemory

} // end namespace
