/*
 * Holds instrument settings in mutable static fields of a struct, so the values are shared across
 * the process and struct copies carry none of them.
 */
using System;

namespace Utility
{
    public struct InstrumentSettings
    {
        public static String exeName = string.Empty;
        public static String panelName = string.Empty;
        public static String instrumentNumber = "0";
        public static String interfaceIPAddress = "127.0.0.1";
        public static Int32 interfacePortNumber = 50201;
        public static Int32 panelBuilderPortNumber = 50200;
        public static String checkRideIPAddress = "127.0.0.1";
        public static Int32 checkRidePortNumber = 50102;
        public static Boolean enableNightMode = true;
        public static Boolean showBezel = true;
        public static String instrumentLighting = string.Empty;
        public static Boolean lockInstrument = false;
        public static String licenseType = "Static";
        public static Boolean instrumentLicensed = false;
        /// <summary>
        /// Defaults to 3, the same value as the minimum step count that
        /// Indicator.getStepsAndStepSize enforces.
        /// </summary>
        public static Int32 defaultStepping = 3;
        public static Int32 valueReadInterval = 100;
    }
}
