/*
 * Holds process-wide settings in static fields of a struct. The paths are built once, at type
 * initialization, under the user's roaming application data folder with backslash separators.
 */
using System;

namespace Utility
{

	public struct ApplicationSettings
	{
        public static String dataFilePath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Panel Builder";
        public static String dataFilePathCondor = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\CondorDebrief";
        public static String dataFilePathDCS = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DCSDebrief";

        /// <summary>
        /// These initializers run after dataFilePath in text order, so they capture its startup
        /// value. Reassigning dataFilePath later does not change these paths.
        /// </summary>
        public static String iniPathPanelBuilder = dataFilePath + "\\Panel Builder.ini";
        public static String iniPathButtons = dataFilePath + "\\Buttons.ini";
        public static String iniPathInstrument = dataFilePath;
        public static String licenseMedia = "Flash Drive";
        public static String licenseType = "Subscribe";
        public static String panelBuilderType = "Panel Builder Regular";
        public static bool lockUI = false;
    }

}
