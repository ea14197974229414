/*
 * Lays out the EngineData shared block as 62 doubles followed by four ints, which each read copies
 * as a whole into SharedData's static data. Most doubles come in groups of four numbered 1 to 4,
 * two single values close the doubles, and the ints end the struct.
 */
namespace MemoryMap
{
    public class EngineData : SharedData<EngineData.Data>
    {
        public struct Data
        {
            /// <summary>
            /// Each double takes eight bytes in declaration order, so CarburatorTemp1 is at offset
            /// 0 and RPMEngine1, after 44 doubles, at offset 352. Changing any field above a given
            /// field shifts that field's offset.
            /// </summary>
            public double CarburatorTemp1;
            public double CarburatorTemp2;
            public double CarburatorTemp3;
            public double CarburatorTemp4;
            public double CylHeadTemp1;
            public double CylHeadTemp2;
            public double CylHeadTemp3;
            public double CylHeadTemp4;
            public double Engine1Running;
            public double Engine2Running;
            public double Engine3Running;
            public double Engine4Running;
            public double EPRRatio1;
            public double EPRRatio2;
            public double EPRRatio3;
            public double EPRRatio4;
            public double ExhaustGasTemp1;
            public double ExhaustGasTemp2;
            public double ExhaustGasTemp3;
            public double ExhaustGasTemp4;
            public double InterTurbineTemp1;
            public double InterTurbineTemp2;
            public double InterTurbineTemp3;
            public double InterTurbineTemp4;
            public double ManifoldPress1;
            public double ManifoldPress2;
            public double ManifoldPress3;
            public double ManifoldPress4;
            public double N1Percent1;
            public double N1Percent2;
            public double N1Percent3;
            public double N1Percent4;
            public double N2Percent1;
            public double N2Percent2;
            public double N2Percent3;
            public double N2Percent4;
            public double OilPress1;
            public double OilPress2;
            public double OilPress3;
            public double OilPress4;
            public double OilTemp1;
            public double OilTemp2;
            public double OilTemp3;
            public double OilTemp4;
            public double RPMEngine1;
            public double RPMEngine2;
            public double RPMEngine3;
            public double RPMEngine4;
            public double RPMProp1;
            public double RPMProp2;
            public double RPMProp3;
            public double RPMProp4;
            public double Starter1Running;
            public double Starter2Running;
            public double Starter3Running;
            public double Starter4Running;
            public double Torque1;
            public double Torque2;
            public double Torque3;
            public double Torque4;
            public double TransOilPress;
            public double TransOilTemp;
            /// <summary>
            /// The ints start after 62 doubles at offset 496, so Magnetos1 to Magnetos4 fill bytes
            /// 496 to 511 and the block is 512 bytes.
            /// </summary>
            public int Magnetos1;
            public int Magnetos2;
            public int Magnetos3;
            public int Magnetos4;
        }
    } // end class EngineData

} // end namespace
