namespace Utility
{
    public class Conv
    {

        #region Conversions

        #region FUEL

        public static double GALtoKGAvGas(double gallons) { return (gallons * 2.73f); }
        public static double GALtoKGJetA1(double gallons) { return (gallons * 3.02f); }
        public static double KGtoGALAvGas(double kilograms) { return (kilograms / 2.73f); }
        public static double KGtoGALJetA1(double kilograms) { return (kilograms / 3.02f); }
        public static double KGtoLAvGas(double kilograms) { return (kilograms / 2.73f * 3.785411784f); }
        public static double KGtoLJetA1(double kilograms) { return (kilograms / 3.02f * 3.785411784f); }
        public static double KGtoPOUNDSAvGas(double kilograms) { return (kilograms * 2.2f); }
        public static double KGtoPOUNDSJetA1(double kilograms) { return (kilograms * 2.2f); }
        public static double KGHRtoGPHAvGas(double kilogramsPerHr) { return (kilogramsPerHr / 2.73f); }
        public static double KGHRtoPPHAvGas(double kilogramsPerHr) { return (kilogramsPerHr * 2.2f); }
        public static double GPHtoKGHRAvGas(double gallonsPerHour) { return (gallonsPerHour * 2.73f); }
        public static double GPHtoPPHAvGas(double gallonsPerHour) { return (gallonsPerHour * 2.73f * 2.2f); }
        public static double KGHRtoGPHJetA1(double kilogramsPerHr) { return (kilogramsPerHr / 3.02f); }
        public static double KGHRtoPPHJetA1(double kilogramsPerHr) { return (kilogramsPerHr * 2.2f); }
        public static double GPHtoKGHRJetA1(double gallonsPerHour) { return (gallonsPerHour * 3.02f); }
        public static double GPHtoPPHJetA1(double gallonsPerHour) { return (gallonsPerHour * 3.02f * 2.2f); }

        #endregion

        public static double TRUEtoMAG(double trueDegrees, double MagVar) { return (trueDegrees - MagVar); }
        public static double MAGtoTRUE(double magDegrees, double MagVar) { return (magDegrees + MagVar); }
        public static double DEGtoRAD(double degree) { return (degree * 0.01745329238474369);}
        public static double RADtoDEG(double radians) { return (radians * 57.295780181884766); }
        public static double KMtoNM(double km) { return (km * 0.5399569869041443); }
        public static double NMtoKM(double nm) { return (nm * 1.8519999980926514); }
        public static double FTtoM(double ft) { return (ft * 0.30480000376701355); } 
        public static double MtoFT(double m) { return (m * 3.2808399200439453); }
        public static double FTtoKM(double ft) { return (ft * 0.00030479999259114265); }
        public static double KMtoFT(double km) { return (km * 3280.840087890625); }
        public static double KPHtoMPH(double kph) { return (kph * 0.6213709712028503); }
        public static double MPHtoKPH(double mph) { return (mph * 1.609339952468872); }
        public static double KPHtoKNOTS(double kph) { return (kph * 0.5399569869041443); }
        public static double KNOTStoKPH(double knots) { return (knots * 1.8519999980926514); } 
        public static double KNOTStoMPH(double knots) { return (knots * 1.1507799625396729); } 
        public static double MPHtoKNOTS(double mph) { return (mph * 0.8689766526222229); }
        public static double MPStoFTPM(double mps) { return (mps * 196.85000610351562); } 
        public static double FTPMtoMPS(double ftpm) { return (ftpm * 0.005080000031739473); }
        public static double FTPMtoKNOTS(double ftpm) { return (ftpm * 0.009874730370938778); }
        public static double KNOTStoFPM(double knots) { return (knots * 101.26899719238281); } 
        public static double MPStoKNOTS(double mps) { return (mps * 1.9438400268554688); } 
        public static double KNOTStoMPS(double knots) { return (knots / 1.9438400268554688); }
        public static double DEGCtoDEGF(double degC) { return ((degC * 9.0) / 5.0) + 32.0; }
        public static double DEGFtoDEGC(double degF) { return ((degF - 32.0) * 5.0) / 9.0; }
        public static double INHGtoMB(double inhg) { return (inhg * 33.86389923095703); }
        public static double MBtoINHG(double mb) { return (mb * 0.029529999941587448); }
        public static double INHGtoPSI(double inhg) { return (inhg * 0.4911539852619171); }
        public static double PSItoINHG(double psi) { return (psi * 2.036020040512085); }
        public static double BARtoPSI(double bar) { return (bar * 14.503800392150879); }
        public static double PSItoBAR(double psi) { return (psi * 0.06894759833812714); }
        public static double KPCM2toPSI(double kpcm2) { return (kpcm2 * 14.223299980163574); }
        public static double PSItoKPCM2(double psi) { return (psi * 0.07030700147151947); }
        public static double ATMtoPSI(double atm) { return (atm * 14.695899963378906); }
        public static double PSItoATM(double psi) { return (psi * 0.06804600358009338); }
        #endregion
    }
}
