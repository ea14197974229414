using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Utility
{
    /// <summary>
    /// Wraps the Win32 profile API for the application's INI files.
    /// </summary>
    public class IniFiles
    {
        #region Panel Builder Functions


        /// <summary>
        /// Strings are marshalled as ANSI because no CharSet is given, so characters outside the
        /// code page may not round-trip.
        /// </summary>
        [DllImport("kernel32.dll")]
        static extern int GetPrivateProfileString(String section, String key, String defaultValue, StringBuilder returnBuffer, int size, String filePath);

        
        [DllImport("kernel32.dll")]
        static extern bool WritePrivateProfileString(string section, string key, string value, string filePath);


        /// <summary>
        /// Read PANEL INI settings 
        /// </summary>
        /// <param name="section">example: "Buttons"</param>
        /// <param name="key">Example: "button1.BtnLayout"</param>
        /// <returns>string</returns>
        public static string ReadPanelIni(string filepath, string section, string key)
        {
            // Values longer than 255 characters come back truncated.
            int size = 256;
            StringBuilder temp = new StringBuilder(size);

            // The API returns the count of characters copied. 0 covers both a missing key and an
            // empty value, and both are returned as null.
            if (GetPrivateProfileString(section, key, string.Empty, temp, size, filepath) != 0)
            {
                return temp.ToString();
            }

            return null;
        }


        /// <summary>
        /// Returns the path to store our Instrument Data to distinguish
        /// one simulator from another.
        /// If we fail to distinguish the simulator, then we store data for
        /// the common area. (Not an error, for cross simulator panels).
        /// </summary>
        public static String GetInstrumentDataFilePath(String exeFilePath)
        {
            // DCSEFM is tested first, so a path containing both markers picks the DCS folder.
            // Contains is case-sensitive, and a null path throws.
            string result = ApplicationSettings.dataFilePath;

            if (exeFilePath.Contains("DCSEFM"))
            {
                result = ApplicationSettings.dataFilePathDCS;
            }
            else
            {
                if (exeFilePath.Contains("CondorDebrief"))
                {
                    result = ApplicationSettings.dataFilePathCondor;
                }
                else
                {
                    result = ApplicationSettings.dataFilePath;
                }
            }

            return result;
        }


        public static Boolean WriteInstrumentIni(string section, string key, string value)
        {
            return WritePrivateProfileString(section, key, value, ApplicationSettings.iniPathInstrument);
        }


        public static string ReadInstrumentIni(string section, string key)
        {
            int size = 256;
            StringBuilder temp = new StringBuilder(size);

            if (GetPrivateProfileString(section, key, string.Empty, temp, size, ApplicationSettings.iniPathInstrument) != 0)
            {
                return temp.ToString();
            }

            return null;
        }


        /// <summary>
        /// Write PANEL INI settings 
        /// </summary>
        /// <param name="section">example: "Buttons"</param>
        /// <param name="key">Example: "button1.BtnLayout"</param>
        /// <param name="value">Button Layout => ("Count,Width,Height,Left,Top")</param>
        /// <returns>Boolean</returns>

        public static Boolean WritePanelIni(string filepath, string section, string key, string value)
        {
            return WritePrivateProfileString(section, key, value, filepath);
        }


        #endregion

        #region Buttons Functions


        public static string ReadButtonIni(string section, string key)
        {
            int size = 256;
            StringBuilder temp = new StringBuilder(size);

            if (GetPrivateProfileString(section, key, string.Empty, temp, size, ApplicationSettings.iniPathButtons) != 0)
            {
                return temp.ToString();
            }

            return null;
        }



        public static Boolean WriteButtonIni(string section, string key, string value) 
        {
            return WritePrivateProfileString(section, key, value, ApplicationSettings.iniPathButtons);
        }


        public static string ReadIni(string section, string key)
        {
            int size = 256;
            StringBuilder temp = new StringBuilder(size);

            if (GetPrivateProfileString(section, key, string.Empty, temp, size, ApplicationSettings.iniPathPanelBuilder) != 0)
            {
                return temp.ToString();
            }

            return null;
        }



        public static Boolean WriteIni(string section, string key, string value) 
        {
            return WritePrivateProfileString(section, key, value, ApplicationSettings.iniPathPanelBuilder);
        }


        /// <summary>
        /// Function to see if a key exists
        /// If it does not exist, the return string will equal the default sentinel value
        /// </summary>
        public static bool checkIniKeyExists(String path, string section, string key)
        {
            int size = 256;
            StringBuilder temp = new StringBuilder(size);

            bool result = true;

            // The literal is passed as the default and compared against the result. A key that
            // holds exactly this value is reported missing. An existing empty key returns true
            // here, although the read methods return null for it.
            GetPrivateProfileString(section, key, "AG9CSTeH2WcUOtlKdjGoGiIKrdq", temp, size, path);
            if (temp.ToString() == "AG9CSTeH2WcUOtlKdjGoGiIKrdq")
            {
                result = false;
            }

            return result;
        }


        /// <summary>
        /// Delete an entire section
        /// </summary>
        public static bool deleteIniSection(String path, string section)
        {
            // A null key removes the whole section.
            return IniFiles.WritePrivateProfileString(section, null, null, path);
        }


        /// <summary>
        /// Delete a key from a section
        /// </summary>
        public static bool deleteIniKey(String path, string section, string key)
        {
            // A null value removes only this key.
            return IniFiles.WritePrivateProfileString(section, key, null, path);
        }


        #endregion
    }
}
