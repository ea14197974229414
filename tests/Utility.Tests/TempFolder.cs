using System;
using System.IO;

namespace Utility.Tests
{
    /// <summary>
    /// A folder of its own in the temp folder for each test, removed after it.
    /// </summary>
    public class TempFolder : IDisposable
    {
        /// <summary>
        /// Each instance gets its own folder, so tests never see each other's files.
        /// </summary>
        protected readonly string folder = Directory.CreateTempSubdirectory("UtilityTests").FullName;

        public void Dispose()
        {
            // The delete is recursive because tests leave files behind.
            Directory.Delete(folder, true);
        }
    } // end class TempFolder

} // end namespace
