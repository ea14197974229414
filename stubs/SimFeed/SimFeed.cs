// Stand-in for the flight simulator and the interface program that shares its state:
// neither is part of this project nor runs here. It writes the values it is given into
// the shared data, at the places that the Data structs of src/MemoryMap define.
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using MemoryMap;

namespace Stubs
{
    public class SimFeed
    {
        /// <summary>
        /// Usage: SimFeed Class.Field=value ... (for example EngineData.N1Percent1=92.5),
        /// or EFISPageData.frame=page.
        /// </summary>
        public static void Main(string[] args)
        {
            foreach (string assignment in args)
            {
                write(assignment);
                Console.WriteLine("set " + assignment);
            }
        }

        /// <summary>
        /// Writes one "Class.Field=value" into the shared data.
        /// </summary>
        public static void write(string assignment)
        {
            string[] sides = assignment.Split('=');
            string[] names = sides[0].Split('.');
            double value = double.Parse(sides[1], CultureInfo.InvariantCulture);

            if (names[0] == "EFISPageData")
            {
                SharedMemory pages = open("EFISPageData", EFISPageData.frameCount * sizeof(int));
                pages.view.Write(int.Parse(names[1]) * sizeof(int), (int)value);
                return;
            }

            Type dataType = typeof(SharedMemory).Assembly.GetType("MemoryMap." + names[0] + "+Data", true);
            Type fieldType = dataType.GetField(names[1]).FieldType;
            long offset = Marshal.OffsetOf(dataType, names[1]).ToInt64();

            SharedMemory memory = open(names[0], Marshal.SizeOf(dataType));
            if (fieldType == typeof(int))
            {
                memory.view.Write(offset, (int)value);
            }
            else
            {
                memory.view.Write(offset, value);
            }
        }

        static SharedMemory open(string name, int size)
        {
            SharedMemory memory = new SharedMemory(name, size);
            memory.openOrCreate();
            memory.initialize();
            return memory;
        }
    } // end class SimFeed

} // end namespace
