/*
 * Checks Switches' lookups for every kind of control: two-position switches, momentary and
 * press-and-hold buttons, two-, three- and four-position selectors, and sliders. For each name, a
 * test writes the backing field with SimFeed.write and reads it back through the getter. It then
 * checks the command strings sent for each position and the values received for each. Unknown
 * names give an empty command, -1 for a received value and 0 for a current value. The last test
 * holds every listed name to real commands and received values.
 */
using Stubs;
using Xunit;

namespace Utility.Tests
{
    public class SwitchesTests
    {
        /// <summary>
        /// The first test reads these three names; the same strings are the keys for all the other
        /// getters.
        /// </summary>
        const string battery = "A:ELECTRICAL MASTER BATTERY:1";
        const string fuelPump = "A:GENERAL ENG FUEL PUMP SWITCH:2";
        const string gear = "A:GEAR HANDLE POSITION";

        public SwitchesTests()
        {
            // xUnit builds a new instance for each test, so every test calls initializeData before
            // its first read.
            Switches.initializeData();
        }

        [Fact]
        public void twoPositionSwitches()
        {
            // The battery switch reads the same AcfSystemsData field that the EFIS test uses for
            // battery power, while the fuel pump and gear read SwitchesData.
            SimFeed.write("AcfSystemsData.Battery1PowerOn=1");
            SimFeed.write("SwitchesData.Engine2FuelPumpOn=1");
            SimFeed.write("SwitchesData.GearHandle=1");
            Assert.Equal(1, Switches.getCurrentSwitchValue(battery));
            Assert.Equal(1, Switches.getCurrentSwitchValue(fuelPump));
            Assert.Equal(1, Switches.getCurrentSwitchValue(gear));
            // Writing 0 after the reads shows that the getter follows the shared value on each
            // call instead of keeping what it saw first.
            SimFeed.write("AcfSystemsData.Battery1PowerOn=0");
            Assert.Equal(0, Switches.getCurrentSwitchValue(battery));

            // The battery and the fuel pump each send one M: command per position, and receive 1
            // for on and 0 for off.
            Assert.Equal("M:Battery1Power_On", Switches.getSendDataPointValueOn(battery));
            Assert.Equal("M:Battery1Power_Off", Switches.getSendDataPointValueOff(battery));
            Assert.Equal(1, Switches.getReceiveValueOn(battery));
            Assert.Equal(0, Switches.getReceiveValueOff(battery));

            Assert.Equal("M:Engine2FuelPump_On", Switches.getSendDataPointValueOn(fuelPump));
            Assert.Equal("M:Engine2FuelPump_Off", Switches.getSendDataPointValueOff(fuelPump));
            Assert.Equal(1, Switches.getReceiveValueOn(fuelPump));
            Assert.Equal(0, Switches.getReceiveValueOff(fuelPump));

            // Gear is the reverse of the others: on sends the gear-down event, yet the value
            // received for on is 0 and for off is 1, so on does not always mean 1.
            Assert.Equal("H:LDG_GEAR_DOWN_SWITCH_ON", Switches.getSendDataPointValueOn(gear));
            Assert.Equal("H:LDG_GEAR_UP_SWITCH_ON", Switches.getSendDataPointValueOff(gear));
            Assert.Equal(0, Switches.getReceiveValueOn(gear));
            Assert.Equal(1, Switches.getReceiveValueOff(gear));
        }

        [Fact]
        public void momentaryButtons()
        {
            SimFeed.write("AnnunciatorData.MasterCaution=1");
            SimFeed.write("HSIData.SRCCopilot=2");
            // A momentary reading is the raw value, not just 0 or 1: the camera state follows
            // HSIData.SRCCopilot and comes back as 2.
            Assert.Equal(1, Switches.getCurrentMomentaryValue("A:MASTER CAUTION ACTIVE"));
            Assert.Equal(2, Switches.getCurrentMomentaryValue("A:CAMERA STATE"));

            Assert.Equal("M:Annunciator_Master_Caution", Switches.getSendDataPointMomentary("A:MASTER CAUTION ACTIVE"));
            // The camera state counts as pressed at 2 and released at 0, while master caution
            // counts as pressed at 1.
            Assert.Equal("H:SRC_CO", Switches.getSendDataPointMomentary("A:CAMERA STATE"));
            Assert.Equal(1, Switches.getReceiveMomentaryOnValue("A:MASTER CAUTION ACTIVE"));
            Assert.Equal(2, Switches.getReceiveMomentaryOnValue("A:CAMERA STATE"));
            Assert.Equal(0, Switches.getReceiveMomentaryOffValue("A:CAMERA STATE"));
        }

        [Fact]
        public void pressAndHoldButtons()
        {
            // Press and release map to two separate commands, not one command with two values, and
            // the two may even use different prefixes, H: and M:.
            Assert.Equal("H:SPOILER_ARM_ON", Switches.getSendDataPointMomentaryHoldPress("A:SPOILERS ARMED"));
            Assert.Equal("H:SPOILER_ARM_OFF", Switches.getSendDataPointMomentaryHoldRelease("A:SPOILERS ARMED"));
            Assert.Equal("H:EXTERNAL_POWER_INPUT", Switches.getSendDataPointMomentaryHoldPress("A:BLEED AIR APU"));
            Assert.Equal("M:External_Power_Disconnect", Switches.getSendDataPointMomentaryHoldRelease("A:BLEED AIR APU"));

            // Each bleed pressure selector steps down while held and back up on release.
            for (int engine = 1; engine <= 4; engine++)
            {
                // Names are built per engine, so "BLEED AIR ENGINE PSI:3" expects
                // "H:BLEED_ENG_3_PSI_SELECTOR_DEC" on press.
                Assert.Equal("H:BLEED_ENG_" + engine + "_PSI_SELECTOR_DEC", Switches.getSendDataPointMomentaryHoldPress("BLEED AIR ENGINE PSI:" + engine));
                Assert.Equal("H:BLEED_ENG_" + engine + "_PSI_SELECTOR_INC", Switches.getSendDataPointMomentaryHoldRelease("BLEED AIR ENGINE PSI:" + engine));
            }
        }

        [Fact]
        public void twoPositionSelector()
        {
            // The RMI reading follows NavigationData.DMESRC, an int field, so 1 is written and
            // read back as a whole number.
            SimFeed.write("NavigationData.DMESRC=1");
            Assert.Equal(1, Switches.getCurrent2Value("A:RMI READING:1"));

            // Position 1 sends the decrement event and is received as 0; position 2 sends the
            // increment event and is received as 1.
            Assert.Equal("H:VOR1SET_DEC", Switches.getSendDataPoint2ValueValue1("A:RMI READING:1"));
            Assert.Equal("H:VOR1SET_INC", Switches.getSendDataPoint2ValueValue2("A:RMI READING:1"));
            Assert.Equal(0, Switches.getReceive2ValueValue1("A:RMI READING:1"));
            Assert.Equal(1, Switches.getReceive2ValueValue2("A:RMI READING:1"));
        }

        [Fact]
        public void threePositionSelectors()
        {
            // Both selectors report raw values: 4 from the fuel tank selector field, and 2 from
            // HSIData.SRCPilot for the display name.
            SimFeed.write("FuelData.FuelTankSelector=4");
            SimFeed.write("HSIData.SRCPilot=2");
            Assert.Equal(4, Switches.getCurrent3Value("A:ENG FUEL TANK SELECTOR:1"));
            Assert.Equal(2, Switches.getCurrent3Value("A:DISPLAY PARTIAL PANEL:5"));

            // The three commands for one name are set, increment and decrement, matching positions
            // 1, 2 and 3.
            Assert.Equal("B:Display_PFD_SoftKeySet", Switches.getSendDataPoint3ValueValue1("L:XMLVAR_AS1000_PFD_1_CARD"));
            Assert.Equal("B:Display_PFD_SoftKeyInc", Switches.getSendDataPoint3ValueValue2("L:XMLVAR_AS1000_PFD_1_CARD"));
            Assert.Equal("B:Display_PFD_SoftKeyDec", Switches.getSendDataPoint3ValueValue3("L:XMLVAR_AS1000_PFD_1_CARD"));
            Assert.Equal("B:Display_MFD_SoftKeyInc", Switches.getSendDataPoint3ValueValue2("A:DISPLAY PARTIAL PANEL:5"));

            // Received values need not rise with the position number: positions 1, 2 and 3 of the
            // fuel tank selector receive 1, 4 and 3.
            Assert.Equal(1, Switches.getReceive3ValueValue1("A:ENG FUEL TANK SELECTOR:1"));
            Assert.Equal(4, Switches.getReceive3ValueValue2("A:ENG FUEL TANK SELECTOR:1"));
            Assert.Equal(3, Switches.getReceive3ValueValue3("A:ENG FUEL TANK SELECTOR:1"));
        }

        [Fact]
        public void fourPositionSelectors()
        {
            // Magnetos 3 and 4 read separate EngineData fields, so each engine's name must map to
            // its own field.
            SimFeed.write("EngineData.Magnetos3=2");
            SimFeed.write("EngineData.Magnetos4=3");
            Assert.Equal(2, Switches.getCurrent4Value("A:GENERAL ENG MAGNETOS:3"));
            Assert.Equal(3, Switches.getCurrent4Value("A:GENERAL ENG MAGNETOS:4"));

            string magnetos = "A:GENERAL ENG MAGNETOS:3";
            Assert.Equal("H:MAGNETO3_SET_ZERO", Switches.getSendDataPoint4ValueValue1(magnetos));
            Assert.Equal("H:MAGNETO3_SET_ONE", Switches.getSendDataPoint4ValueValue2(magnetos));
            Assert.Equal("H:MAGNETO3_SET_TWO", Switches.getSendDataPoint4ValueValue3(magnetos));
            Assert.Equal("H:MAGNETO3_SET_THREE", Switches.getSendDataPoint4ValueValue4(magnetos));
            // Here positions 1 to 4 receive 0 to 3 in order; Assert.Equal compares the two arrays
            // element by element.
            Assert.Equal(new[] { 0, 1, 2, 3 }, new[] { Switches.getReceive4ValueValue1(magnetos), Switches.getReceive4ValueValue2(magnetos),
                                                       Switches.getReceive4ValueValue3(magnetos), Switches.getReceive4ValueValue4(magnetos) });
        }

        [Fact]
        public void slidersAndLevers()
        {
            SimFeed.write("SwitchesData.FlapDeployRatio=0.5");
            SimFeed.write("SwitchesData.FlapHandlePosition=2");
            SimFeed.write("FlightData.ElevatorTrim=-0.25");
            // The flaps name has two readings: getCurrentSliderValue gives the deploy ratio and
            // getCurrentSliderValue2 gives the handle position.
            Assert.Equal(0.5, Switches.getCurrentSliderValue("A:FLAPS HANDLE INDEX:1"));
            Assert.Equal(2, Switches.getCurrentSliderValue2("A:FLAPS HANDLE INDEX:1"));
            // -0.25 is exact in binary, so the double written to FlightData.ElevatorTrim reads
            // back equal without a tolerance.
            Assert.Equal(-0.25, Switches.getCurrentSliderValue("L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position"));

            Assert.Equal("K:FLAP_SET_INDEX", Switches.getSliderSendID("A:FLAPS HANDLE INDEX:1"));
            Assert.Equal("K:ELEVATOR_TRIM_AXIS", Switches.getSliderSendID("L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position"));
            // Flaps start at 0 while trim runs from -1 to 1, so a slider's range depends on its
            // name.
            Assert.Equal(0, Switches.getMinSliderValue("A:FLAPS HANDLE INDEX:1"));
            Assert.Equal(-1, Switches.getMinSliderValue("L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position"));
            Assert.Equal(1, Switches.getMaxSliderValue("L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position"));
        }

        [Fact]
        public void aNameNoListHolds()
        {
            // A name that is in no list must fall back to fixed values instead of throwing.
            string name = "A:NO SUCH SWITCH";
            // Every send getter gives an empty string for such a name.
            Assert.All(new[] { Switches.getSendDataPointValueOn(name), Switches.getSendDataPointValueOff(name),
                               Switches.getSendDataPointMomentary(name), Switches.getSendDataPointMomentaryHoldPress(name),
                               Switches.getSendDataPointMomentaryHoldRelease(name), Switches.getSendDataPoint2ValueValue1(name),
                               Switches.getSendDataPoint3ValueValue1(name), Switches.getSendDataPoint4ValueValue1(name),
                               Switches.getSliderSendID(name) }, Assert.Empty);
            // Every receive getter gives -1, which the last test treats as missing for any listed
            // name.
            Assert.All(new[] { Switches.getReceiveValueOn(name), Switches.getReceiveValueOff(name),
                               Switches.getReceiveMomentaryOnValue(name), Switches.getReceiveMomentaryOffValue(name),
                               Switches.getReceive2ValueValue1(name), Switches.getReceive3ValueValue1(name),
                               Switches.getReceive4ValueValue1(name) }, value => Assert.Equal(-1, value));
            // Every current-value getter, the slider one included, reads 0 for such a name.
            Assert.All(new[] { Switches.getCurrentSwitchValue(name), Switches.getCurrentMomentaryValue(name),
                               Switches.getCurrent2Value(name), Switches.getCurrent3Value(name), Switches.getCurrent4Value(name) },
                       value => Assert.Equal(0, value));
            Assert.Equal(0, Switches.getCurrentSliderValue(name));
        }

        [Fact]
        public void everyListedDataPointHasItsCommandsAndReceivedValues()
        {
            // Each list is checked against the getters of its own kind, so a name added to a list
            // without its commands or received values fails here; an empty list passes without
            // checks.
            foreach (string name in Switches.getAllSwitchDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPointValueOn(name));
                Assert.NotEmpty(Switches.getSendDataPointValueOff(name));
                Assert.NotEqual(-1, Switches.getReceiveValueOn(name));
                Assert.NotEqual(-1, Switches.getReceiveValueOff(name));
            }
            foreach (string name in Switches.getAllMomentaryDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPointMomentary(name));
                Assert.NotEqual(-1, Switches.getReceiveMomentaryOnValue(name));
                Assert.NotEqual(-1, Switches.getReceiveMomentaryOffValue(name));
            }
            // Press-and-hold names have no received values, so only their two commands are
            // checked.
            foreach (string name in Switches.getAllMomentaryHoldDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPointMomentaryHoldPress(name));
                Assert.NotEmpty(Switches.getSendDataPointMomentaryHoldRelease(name));
            }
            foreach (string name in Switches.getAll2ValueDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPoint2ValueValue1(name));
                Assert.NotEmpty(Switches.getSendDataPoint2ValueValue2(name));
                Assert.NotEqual(-1, Switches.getReceive2ValueValue1(name));
                Assert.NotEqual(-1, Switches.getReceive2ValueValue2(name));
            }
            foreach (string name in Switches.getAll3ValueDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPoint3ValueValue1(name));
                Assert.NotEmpty(Switches.getSendDataPoint3ValueValue2(name));
                Assert.NotEmpty(Switches.getSendDataPoint3ValueValue3(name));
                Assert.NotEqual(-1, Switches.getReceive3ValueValue1(name));
                Assert.NotEqual(-1, Switches.getReceive3ValueValue2(name));
                Assert.NotEqual(-1, Switches.getReceive3ValueValue3(name));
            }
            foreach (string name in Switches.getAll4ValueDataPoints())
            {
                Assert.NotEmpty(Switches.getSendDataPoint4ValueValue1(name));
                Assert.NotEmpty(Switches.getSendDataPoint4ValueValue2(name));
                Assert.NotEmpty(Switches.getSendDataPoint4ValueValue3(name));
                Assert.NotEmpty(Switches.getSendDataPoint4ValueValue4(name));
                Assert.NotEqual(-1, Switches.getReceive4ValueValue1(name));
                Assert.NotEqual(-1, Switches.getReceive4ValueValue2(name));
                Assert.NotEqual(-1, Switches.getReceive4ValueValue3(name));
                Assert.NotEqual(-1, Switches.getReceive4ValueValue4(name));
            }
            // Only the send ID is checked for sliders; their ranges are not.
            foreach (string name in Switches.getAllSliderDataPoints())
            {
                Assert.NotEmpty(Switches.getSliderSendID(name));
            }
        }
    } // end class SwitchesTests

} // end namespace
