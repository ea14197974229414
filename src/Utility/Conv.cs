/*
 * Static helpers that convert aviation units by multiplying or dividing by fixed factors. No
 * method keeps state or checks its input, so negative, zero or NaN values pass straight through
 * the arithmetic.
 */
namespace Utility
{
    public class Conv
    {

        #region Conversions

        #region FUEL

        /// <summary>
        /// Fuel conversions treat one gallon of AvGas as 2.73 kg and one gallon of Jet A-1 as 3.02
        /// kg. For example, 10 gallons of AvGas gives 27.3 kg, and KGtoPOUNDSAvGas(27.3) gives
        /// 60.06 lb.
        /// </summary>
        public static double GALtoKGAvGas(double gallons) { return (gallons * 2.73f); }
        public static double GALtoKGJetA1(double gallons) { return (gallons * 3.02f); }
        public static double KGtoGALAvGas(double kilograms) { return (kilograms / 2.73f); }
        public static double KGtoGALJetA1(double kilograms) { return (kilograms / 3.02f); }
        /// <summary>
        /// Converts kilograms to gallons with the fuel factor, then gallons to litres with
        /// 3.785411784. So 27.3 kg of AvGas is 10 gal, or about 37.85 L.
        /// </summary>
        public static double KGtoLAvGas(double kilograms) { return (kilograms / 2.73f * 3.785411784f); }
        public static double KGtoLJetA1(double kilograms) { return (kilograms / 3.02f * 3.785411784f); }
        /// <summary>
        /// Kilograms to pounds uses 2.2 for both fuels, because a mass ratio does not depend on the
        /// fuel.
        /// </summary>
        public static double KGtoPOUNDSAvGas(double kilograms) { return (kilograms * 2.2f); }
        public static double KGtoPOUNDSJetA1(double kilograms) { return (kilograms * 2.2f); }
        public static double KGHRtoGPHAvGas(double kilogramsPerHr) { return (kilogramsPerHr / 2.73f); }
        public static double KGHRtoPPHAvGas(double kilogramsPerHr) { return (kilogramsPerHr * 2.2f); }
        public static double GPHtoKGHRAvGas(double gallonsPerHour) { return (gallonsPerHour * 2.73f); }
        /// <summary>
        /// Chains the two factors: 10 gal/h of AvGas becomes 27.3 kg/h, then 60.06 lb/h.
        /// </summary>
        public static double GPHtoPPHAvGas(double gallonsPerHour) { return (gallonsPerHour * 2.73f * 2.2f); }
        public static double KGHRtoGPHJetA1(double kilogramsPerHr) { return (kilogramsPerHr / 3.02f); }
        public static double KGHRtoPPHJetA1(double kilogramsPerHr) { return (kilogramsPerHr * 2.2f); }
        public static double GPHtoKGHRJetA1(double gallonsPerHour) { return (gallonsPerHour * 3.02f); }
        public static double GPHtoPPHJetA1(double gallonsPerHour) { return (gallonsPerHour * 3.02f * 2.2f); }

        #endregion

        /// <summary>
        /// Magnetic heading is true heading minus variation, with no wrap into 0 to 360. So
        /// TRUEtoMAG(2, 5) returns -3 and MAGtoTRUE(358, 5) returns 363.
        /// </summary>
        public static double TRUEtoMAG(double trueDegrees, double MagVar) { return (trueDegrees - MagVar); }
        public static double MAGtoTRUE(double magDegrees, double MagVar) { return (magDegrees + MagVar); }
        /// <summary>
        /// Factors with the f suffix are float literals widened to double, so results carry float
        /// rounding in the factor. For example, FTtoM(1) is close to 0.3048 but not exactly 0.3048.
        /// </summary>
        public static double DEGtoRAD(double degree) { return (degree * 0.017453292f);}
        public static double RADtoDEG(double radians) { return (radians * 57.29578f); }
        public static double KMtoNM(double km) { return (km * 0.539957f); }
        public static double NMtoKM(double nm) { return (nm * 1.852f); }
        public static double FTtoM(double ft) { return (ft * 0.3048f); } 
        public static double MtoFT(double m) { return (m * 3.28084f); }
        public static double FTtoKM(double ft) { return (ft * 0.0003048f); }
        public static double KMtoFT(double km) { return (km * 3280.84f); }
        public static double KPHtoMPH(double kph) { return (kph * 0.621371f); }
        public static double MPHtoKPH(double mph) { return (mph * 1.60934f); }
        public static double KPHtoKNOTS(double kph) { return (kph * 0.539957f); }
        public static double KNOTStoKPH(double knots) { return (knots * 1.852f); } 
        public static double KNOTStoMPH(double knots) { return (knots * 1.15078f); } 
        public static double MPHtoKNOTS(double mph) { return (mph * 0.86897665f); }
        public static double MPStoFTPM(double mps) { return (mps * 196.85f); } 
        public static double FTPMtoMPS(double ftpm) { return (ftpm * 0.00508f); }
        public static double FTPMtoKNOTS(double ftpm) { return (ftpm * 0.00987473f); }
        public static double KNOTStoFPM(double knots) { return (knots * 101.269f); } 
        public static double MPStoKNOTS(double mps) { return (mps * 1.94384f); } 
        public static double KNOTStoMPS(double knots) { return (knots / 1.94384f); }
        /// <summary>
        /// Temperature uses double arithmetic with an offset rather than a single factor: 100 °C
        /// gives 212 °F, and DEGFtoDEGC(212) gives back 100.
        /// </summary>
        public static double DEGCtoDEGF(double degC) { return ((degC * 9.0) / 5.0) + 32.0; }
        public static double DEGFtoDEGC(double degF) { return ((degF - 32.0) * 5.0) / 9.0; }
        public static double INHGtoMB(double inhg) { return (inhg * 33.8639f); }
        public static double MBtoINHG(double mb) { return (mb * 0.02953f); }
        public static double INHGtoPSI(double inhg) { return (inhg * 0.491154f); }
        public static double PSItoINHG(double psi) { return (psi * 2.03602f); }
        public static double BARtoPSI(double bar) { return (bar * 14.5038f); }
        public static double PSItoBAR(double psi) { return (psi * 0.0689476f); }
        public static double KPCM2toPSI(double kpcm2) { return (kpcm2 * 14.2233f); }
        public static double PSItoKPCM2(double psi) { return (psi * 0.070307f); }
        public static double ATMtoPSI(double atm) { return (atm * 14.6959f); }
        public static double PSItoATM(double psi) { return (psi * 0.068046f); }
        #endregion
    }
}
