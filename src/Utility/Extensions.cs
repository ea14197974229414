using System;

namespace Utility
{
    public static class Extensions
    {
        /// <summary>
        /// Returns the index of where the item is in the array
        /// </summary>
        public static int findIndex<T>(this T[] array, T item)
        {

            // Returns -1 when the item is absent. Matching uses the element type's Equals, and a
            // null array throws ArgumentNullException.
            return Array.IndexOf(array, item);
        }
    }
}
