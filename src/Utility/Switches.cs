/*
 * Lookup tables that tie cockpit control names to the values and commands used to read and drive
 * them, grouped by control kind: two-state switches, momentary buttons, press-and-release buttons,
 * two-, three- and four-position selectors, and sliders. Each group has a getAll...DataPoints
 * method that lists its names, plus methods that take one of those names and return the command to
 * send for a state, the value expected back for that state, or the current value read from a
 * MemoryMap block. Every lookup is an if/else chain on exact, case-sensitive string equality, and
 * a name no branch matches falls through to the method's default. The current-value getters call
 * read() on a block before using its data field, and they read the same blocks that initializeData
 * opens and initializes, so initializeData is expected to run first.
 */
namespace Utility
{
    /// <summary>
    /// Holds no fields; every member is static, so all state lives in the MemoryMap blocks and
    /// StringTable that the methods reach. A key must be spelled exactly the same in every method
    /// of its group, because the chains pair the methods only through equal strings.
    /// </summary>
    public class Switches
    {
        /// <summary>
        /// Empty constructor. Since every member is static, callers use the class name directly and
        /// never need an instance.
        /// </summary>
        public Switches()
        {

        }

        /// <summary>
        /// Prepares the ten shared MemoryMap blocks that the getters below read: SwitchesData,
        /// AcfSystemsData, AnnunciatorData, FuelData, MiscData, HSIData, AutoPilotData, EngineData,
        /// FlightData and NavigationData. Each block gets openOrCreate followed by initialize.
        /// Every block read later in this class appears in this list, so if a new getter reads
        /// another block, that block needs a pair of calls added here too.
        /// </summary>
        public static void initializeData()
        {
            // Each pair keeps openOrCreate before initialize, so initialize works on a block that
            // has already been opened or created. Blocks are independent of each other, so the
            // order of the pairs does not matter to anything shown here.
            MemoryMap.SwitchesData.openOrCreate();
            MemoryMap.SwitchesData.initialize();
            MemoryMap.AcfSystemsData.openOrCreate();
            MemoryMap.AcfSystemsData.initialize();
            MemoryMap.AnnunciatorData.openOrCreate();
            MemoryMap.AnnunciatorData.initialize();
            MemoryMap.FuelData.openOrCreate();
            MemoryMap.FuelData.initialize();
            MemoryMap.MiscData.openOrCreate();
            MemoryMap.MiscData.initialize();
            MemoryMap.HSIData.openOrCreate();
            MemoryMap.HSIData.initialize();
            MemoryMap.AutoPilotData.openOrCreate();
            MemoryMap.AutoPilotData.initialize();
            MemoryMap.EngineData.openOrCreate();
            MemoryMap.EngineData.initialize();
            MemoryMap.FlightData.openOrCreate();
            MemoryMap.FlightData.initialize();
            MemoryMap.NavigationData.openOrCreate();
            MemoryMap.NavigationData.initialize();
        }

        /// <summary>
        /// Lists the 33 two-state switch names. Each one is a key for getCurrentSwitchValue,
        /// getSendDataPointValueOn/Off and getReceiveValueOn/Off. Eight entries come from
        /// StringTable.getString and are resolved on every call, so they match the chains below
        /// only because those chains call getString with the same ids. Two names, both beginning
        /// "GENERAL ENG ANTI ICE POSITION", carry no prefix before their text. That is harmless as
        /// long as every chain spells them the same way.
        /// </summary>
        public static string[] getAllSwitchDataPoints()
        {
            // A new array is built on each call, so a caller that changes or reorders the result
            // does not affect later calls or other callers.
            return new string[] {
                "A:APU SWITCH",
                "A:APU GENERATOR SWITCH",
                "A:AVIONICS MASTER SWITCH",
                "A:ELECTRICAL MASTER BATTERY:1",
                "A:ELECTRICAL MASTER BATTERY:2",
                "A:CIRCUIT SWITCH ON:6",
                "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS",
                "L:XMLVAR_AUTOBRAKE_SWITCH_POS",
                "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS",
                "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS",
                StringTable.getString(2090445076),
                StringTable.getString(2090445056),
                StringTable.getString(2090445180),
                StringTable.getString(2090445160),
                StringTable.getString(2090445124),
                StringTable.getString(2090444976),
                StringTable.getString(2090444972),
                StringTable.getString(2090444952),
                "L:XMLVAR_ENGINE1GOVERNORID",
                "L:XMLVAR_ENGINE2GOVERNORID",
                "L:XMLVAR_ENGINE3GOVERNORID",
                "L:XMLVAR_ENGINE4GOVERNORID",
                "A:APU PCT RPM",
                "A:GEAR HANDLE POSITION",
                "L:XMLVAR_LandingLight3Pos",
                "A:LIGHT NAV ON",
                "A:PITOT HEAT",
                "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS",
                "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS",
                "GENERAL ENG ANTI ICE POSITION:1",
                "A:GENERAL ENG MASTER ALTERNATOR:1",
                "A:GENERAL ENG MASTER ALTERNATOR:2",
                "GENERAL ENG ANTI ICE POSITION:2"
            };
        }

        /// <summary>
        /// Returns the stored integer state of a two-state switch. It first refreshes the one block
        /// that holds that switch, either AcfSystemsData or SwitchesData, and then copies the field
        /// its branch names. Only the block for the matched key is read; the other blocks are not
        /// touched. For example, "A:ELECTRICAL MASTER BATTERY:2" reads AcfSystemsData and returns
        /// Battery2PowerOn. Callers compare the result with getReceiveValueOn/Off to decide which
        /// state the switch is in.
        /// </summary>
        public static int getCurrentSwitchValue(string dataPointName)
        {
            // An unmatched name returns 0 without reading any block. For most keys 0 is also the
            // off value, so an unknown name looks like a switch that is off.
            int ret = 0;

            // Every branch calls read() right before taking its field, so the returned value
            // reflects the block's contents at this call rather than a value left over from an
            // earlier read.
            if (dataPointName == "A:APU SWITCH")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.APUOn;

            }
            else if (dataPointName == "A:APU GENERATOR SWITCH")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.APUGenOn;

            }
            else if (dataPointName == "A:AVIONICS MASTER SWITCH")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.AvionicsPowerOn;

            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:1")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Battery1PowerOn;
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:2")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Battery2PowerOn;
            }
            else if (dataPointName == "A:CIRCUIT SWITCH ON:6")
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.CrossTie;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS")
            {
                // SwitchesData branches start here. A key's block is chosen branch by branch: most
                // light, de-ice, governor and handle keys read SwitchesData, while the APU,
                // avionics, battery, cross-tie, GPU and generator keys read AcfSystemsData.
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.BeaconLightsOn;
            }
            else if (dataPointName == "L:XMLVAR_AUTOBRAKE_SWITCH_POS")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.ClutchEngage;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.BootDeIceOn;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.WindowDeIceOn;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE1GOVERNORID")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine1GovernorOn;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE2GOVERNORID")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine2GovernorOn;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE3GOVERNORID")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine3GovernorOn;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE4GOVERNORID")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine4GovernorOn;
            }
            else if (dataPointName == "A:APU PCT RPM")
            {
                // Keys and fields are paired only by this chain, not by matching text. This key
                // returns the GPUOn field, and the send methods give the same key the "M:GPU_On"
                // and "M:GPU_Off" commands.
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.GPUOn;
            }
            else if (dataPointName == "A:GEAR HANDLE POSITION")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.GearHandle;
            }
            else if (dataPointName == "L:XMLVAR_LandingLight3Pos")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.LandingLightsOn;
            }
            else if (dataPointName == "A:LIGHT NAV ON")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.NavigationLightsOn;
            }
            else if (dataPointName == "A:PITOT HEAT")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.PitotHeatPilotOn;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS")
            {
                // This key's name describes nav lights, but here it returns PitotHeatCopilotOn.
                // The send methods pair it with the PitotHeatCopilot commands, so all three
                // methods agree with each other.
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.PitotHeatCopilotOn;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.PropDeIceOn;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:1")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.PropSyncOn;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:1")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.RotorBrake;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:2")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.StrobeLightsOn;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:2")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.TaxiLightsOn;
            }
            else if (dataPointName == StringTable.getString(2090445124))
            {
                // The four ids in this run of branches return Generator1On through Generator4On
                // from AcfSystemsData, in that order. The same four ids appear in
                // getSendDataPointValueOn/Off, where they give table-backed commands.
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Generator1On;
            }
            else if (dataPointName == StringTable.getString(2090444976))
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Generator2On;
            }
            else if (dataPointName == StringTable.getString(2090444972))
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Generator3On;
            }
            else if (dataPointName == StringTable.getString(2090444952))
            {
                MemoryMap.AcfSystemsData.read();
                ret = MemoryMap.AcfSystemsData.data.Generator4On;
            }
            else if (dataPointName == StringTable.getString(2090445076))
            {
                // The other four table ids return Engine1FuelPumpOn through Engine4FuelPumpOn from
                // SwitchesData. In getAllSwitchDataPoints these four ids come before the generator
                // ids, while in this chain they come after them. The order makes no difference,
                // because only one branch can match.
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine1FuelPumpOn;
            }
            else if (dataPointName == StringTable.getString(2090445056))
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine2FuelPumpOn;
            }
            else if (dataPointName == StringTable.getString(2090445180))
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine3FuelPumpOn;
            }
            else if (dataPointName == StringTable.getString(2090445160))
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine4FuelPumpOn;
            }

            // Returns either the field copied by the matched branch or the default 0.
            return ret;
        }

        /// <summary>
        /// Gives the command string that turns the named switch on. Most results are "M:" names
        /// ending in "_On"; a few are "H:" commands, for the gear handle, nav light and pitot heat
        /// keys. The returned string is only looked up here. Sending it is left to the caller.
        /// </summary>
        public static string getSendDataPointValueOn(string dataPointName)
        {
            // An unmatched name returns string.Empty, which tells the caller there is no
            // on-command for that name.
            string ret = string.Empty;

            // The first ten branches follow the order of getAllSwitchDataPoints. After that the
            // order differs: the table-backed keys come before the governor keys. Because an
            // if/else chain stops at the first match and the keys are distinct, order only affects
            // how many comparisons run.
            if (dataPointName == "A:APU SWITCH")
            {
                ret = "M:APU_On";
            }
            else if (dataPointName == "A:APU GENERATOR SWITCH")
            {
                ret = "M:APUGen_On";
            }
            else if (dataPointName == "A:AVIONICS MASTER SWITCH")
            {
                ret = "M:AvionicsPower_On";
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:1")
            {
                ret = "M:Battery1Power_On";
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:2")
            {
                ret = "M:Battery2Power_On";
            }
            else if (dataPointName == "A:CIRCUIT SWITCH ON:6")
            {
                ret = "M:CrossTie_On";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS")
            {
                ret = "M:BeaconLights_On";
            }
            else if (dataPointName == "L:XMLVAR_AUTOBRAKE_SWITCH_POS")
            {
                ret = "M:Clutch_Engage";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS")
            {
                ret = "M:BootDeIce_On";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS")
            {
                ret = "M:WindowDeIce_On";
            }
            else if (dataPointName == StringTable.getString(2090445076))
            {
                ret = StringTable.getString(2090445479);
            }
            else if (dataPointName == StringTable.getString(2090445056))
            {
                ret = StringTable.getString(2090445462);
            }
            else if (dataPointName == StringTable.getString(2090445180))
            {
                ret = StringTable.getString(2090445465);
            }
            else if (dataPointName == StringTable.getString(2090445160))
            {
                ret = StringTable.getString(2090445448);
            }
            else if (dataPointName == StringTable.getString(2090445124))
            {
                ret = StringTable.getString(2090445563);
            }
            else if (dataPointName == StringTable.getString(2090444976))
            {
                ret = StringTable.getString(2090445549);
            }
            else if (dataPointName == StringTable.getString(2090444972))
            {
                ret = StringTable.getString(2090445535);
            }
            else if (dataPointName == StringTable.getString(2090444952))
            {
                ret = StringTable.getString(2090445505);
            }
            else if (dataPointName == "L:XMLVAR_ENGINE1GOVERNORID")
            {
                ret = "M:Engine1Governor_On";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE2GOVERNORID")
            {
                ret = "M:Engine2Governor_On";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE3GOVERNORID")
            {
                ret = "M:Engine3Governor_On";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE4GOVERNORID")
            {
                ret = "M:Engine4Governor_On";
            }
            else if (dataPointName == "A:APU PCT RPM")
            {
                ret = "M:GPU_On";
            }
            else if (dataPointName == "A:GEAR HANDLE POSITION")
            {
                // The gear handle key's on-command lowers the gear. getReceiveValueOn gives 0 for
                // this key, so for the gear the on state corresponds to a stored GearHandle of 0,
                // not 1.
                ret = "H:LDG_GEAR_DOWN_SWITCH_ON";
            }
            else if (dataPointName == "L:XMLVAR_LandingLight3Pos")
            {
                ret = "M:LandingLights_On";
            }
            else if (dataPointName == "A:LIGHT NAV ON")
            {
                // For this key the on- and off-commands do not share a name stem: on sends
                // "H:LGT_NAV_BRIGHTNESS_SWITCH_ON" and off sends "H:LGT_AVIONICS_DOWN".
                ret = "H:LGT_NAV_BRIGHTNESS_SWITCH_ON";
            }
            else if (dataPointName == "A:PITOT HEAT")
            {
                // Pitot heat uses the press and release forms of one toggle command: on sends the
                // PRESS form here, and getSendDataPointValueOff sends the RELEASE form.
                ret = "H:ELEC_PITOT_HEAT_TOGGLE_PRESS";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS")
            {
                ret = "M:PitotHeatCopilot_On";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS")
            {
                ret = "M:PropDeIce_On";
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:1")
            {
                ret = "M:PropSync_On";
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:1")
            {
                ret = "M:Rotor_Brake";
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:2")
            {
                ret = "M:StrobeLights_On";
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:2")
            {
                ret = "M:TaxiLights_On";
            }
            // Returns the matched command, or string.Empty when no branch matched.
            return ret;
        }

        /// <summary>
        /// Mirror of getSendDataPointValueOn: same keys, with the command that turns each switch
        /// off. Most results swap "_On" for "_Off", but a few use other words: the clutch key
        /// ("M:Clutch_Do_Not_Engage"), the rotor brake key ("M:Rotor_Brake_Release"), the gear key
        /// (gear up) and the pitot heat key (toggle release).
        /// </summary>
        public static string getSendDataPointValueOff(string dataPointName)
        {
            // string.Empty marks a name with no off-command, just as in the on-command method.
            string ret = string.Empty;

            if (dataPointName == "A:APU SWITCH")
            {
                ret = "M:APU_Off";
            }
            else if (dataPointName == "A:APU GENERATOR SWITCH")
            {
                ret = "M:APUGen_Off";
            }
            else if (dataPointName == "A:AVIONICS MASTER SWITCH")
            {
                ret = "M:AvionicsPower_Off";
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:1")
            {
                ret = "M:Battery1Power_Off";
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:2")
            {
                ret = "M:Battery2Power_Off";
            }
            else if (dataPointName == "A:CIRCUIT SWITCH ON:6")
            {
                ret = "M:CrossTie_Off";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS")
            {
                ret = "M:BeaconLights_Off";
            }
            else if (dataPointName == "L:XMLVAR_AUTOBRAKE_SWITCH_POS")
            {
                ret = "M:Clutch_Do_Not_Engage";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS")
            {
                ret = "M:BootDeIce_Off";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS")
            {
                ret = "M:WindowDeIce_Off";
            }
            else if (dataPointName == StringTable.getString(2090445076))
            {
                ret = StringTable.getString(2090444127);
            }
            else if (dataPointName == StringTable.getString(2090445056))
            {
                ret = StringTable.getString(2090444110);
            }
            else if (dataPointName == StringTable.getString(2090445180))
            {
                ret = StringTable.getString(2090443953);
            }
            else if (dataPointName == StringTable.getString(2090445160))
            {
                ret = StringTable.getString(2090443936);
            }
            else if (dataPointName == StringTable.getString(2090445124))
            {
                ret = StringTable.getString(2090443923);
            }
            else if (dataPointName == StringTable.getString(2090444976))
            {
                ret = StringTable.getString(2090443909);
            }
            else if (dataPointName == StringTable.getString(2090444972))
            {
                ret = StringTable.getString(2090444023);
            }
            else if (dataPointName == StringTable.getString(2090444952))
            {
                ret = StringTable.getString(2090444025);
            }
            else if (dataPointName == "L:XMLVAR_ENGINE1GOVERNORID")
            {
                ret = "M:Engine1Governor_Off";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE2GOVERNORID")
            {
                ret = "M:Engine2Governor_Off";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE3GOVERNORID")
            {
                ret = "M:Engine3Governor_Off";
            }
            else if (dataPointName == "L:XMLVAR_ENGINE4GOVERNORID")
            {
                ret = "M:Engine4Governor_Off";
            }
            else if (dataPointName == "A:APU PCT RPM")
            {
                ret = "M:GPU_Off";
            }
            else if (dataPointName == "A:GEAR HANDLE POSITION")
            {
                // The gear key's off-command raises the gear, the reverse of the gear-down
                // on-command.
                ret = "H:LDG_GEAR_UP_SWITCH_ON";
            }
            else if (dataPointName == "L:XMLVAR_LandingLight3Pos")
            {
                ret = "M:LandingLights_Off";
            }
            else if (dataPointName == "A:LIGHT NAV ON")
            {
                ret = "H:LGT_AVIONICS_DOWN";
            }
            else if (dataPointName == "A:PITOT HEAT")
            {
                ret = "H:ELEC_PITOT_HEAT_TOGGLE_RELEASE";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS")
            {
                ret = "M:PitotHeatCopilot_Off";
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS")
            {
                ret = "M:PropDeIce_Off";
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:1")
            {
                ret = "M:PropSync_Off";
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:1")
            {
                ret = "M:Rotor_Brake_Release";
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:2")
            {
                ret = "M:StrobeLights_Off";
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:2")
            {
                ret = "M:TaxiLights_Off";
            }
            // Returns the matched off-command, or string.Empty.
            return ret;
        }

        /// <summary>
        /// Gives the value that getCurrentSwitchValue returns when the named switch is on. All
        /// known keys give 1 except the gear handle key, which gives 0. An unknown name gives -1.
        /// For example, getCurrentSwitchValue("A:APU SWITCH") returning 1 equals
        /// getReceiveValueOn("A:APU SWITCH"), so the APU switch reads as on.
        /// </summary>
        public static int getReceiveValueOn(string dataPointName)
        {
            // -1 is the result for unmatched names, kept apart from the 0 and 1 that known keys
            // return.
            int ret = -1;

            if (dataPointName == "A:APU SWITCH")
            {
                ret = 1;
            }
            else if (dataPointName == "A:APU GENERATOR SWITCH")
            {
                ret = 1;
            }
            else if (dataPointName == "A:AVIONICS MASTER SWITCH")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:2")
            {
                ret = 1;
            }
            else if (dataPointName == "A:CIRCUIT SWITCH ON:6")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_AUTOBRAKE_SWITCH_POS")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS")
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090445076))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090445056))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090445180))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090445160))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090445124))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090444976))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090444972))
            {
                ret = 1;
            }
            else if (dataPointName == StringTable.getString(2090444952))
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE1GOVERNORID")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE2GOVERNORID")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE3GOVERNORID")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE4GOVERNORID")
            {
                ret = 1;
            }
            else if (dataPointName == "A:APU PCT RPM")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GEAR HANDLE POSITION")
            {
                // The gear handle is on when GearHandle equals 0. A caller comparing the current
                // value with this result therefore treats a stored 0 as on for this key.
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_LandingLight3Pos")
            {
                ret = 1;
            }
            else if (dataPointName == "A:LIGHT NAV ON")
            {
                ret = 1;
            }
            else if (dataPointName == "A:PITOT HEAT")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS")
            {
                ret = 1;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:2")
            {
                ret = 1;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:2")
            {
                ret = 1;
            }
            // Returns 1 or 0 for a known key, otherwise -1.
            return ret;
        }

        /// <summary>
        /// Gives the value that getCurrentSwitchValue returns when the named switch is off. The
        /// branches shown return 0, except one table-backed branch that returns 1. A name matching
        /// no branch returns -1. The chain checks keys in an order different from the other switch
        /// methods, which does not change the result because the first matching branch wins and the
        /// keys are distinct.
        /// </summary>
        public static int getReceiveValueOff(string dataPointName)
        {
            // -1 marks a name that matched no branch.
            int ret = -1;

            if (dataPointName == "A:APU SWITCH")
            {
                ret = 0;
            }
            else if (dataPointName == "A:APU GENERATOR SWITCH")
            {
                ret = 0;
            }
            else if (dataPointName == "A:AVIONICS MASTER SWITCH")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ELECTRICAL MASTER BATTERY:2")
            {
                ret = 0;
            }
            else if (dataPointName == "A:CIRCUIT SWITCH ON:6")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_BEACON_LIGHTS_POS")
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444674))
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_FORWARD_INTERIOR_EMERGENCY_STROBE_LIGHT_POS")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_WING_LIGHTS_POS")
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444798))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444778))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444742))
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_AUTOBRAKE_SWITCH_POS")
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090445076))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090445056))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090445180))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090445160))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090445124))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444976))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444972))
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444952))
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE1GOVERNORID")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE2GOVERNORID")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE3GOVERNORID")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_ENGINE4GOVERNORID")
            {
                ret = 0;
            }
            else if (dataPointName == "A:APU PCT RPM")
            {
                ret = 0;
            }
            else if (dataPointName == StringTable.getString(2090444594))
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_LandingLight3Pos")
            {
                ret = 0;
            }
            else if (dataPointName == "A:LIGHT NAV ON")
            {
                ret = 0;
            }
            else if (dataPointName == "A:PITOT HEAT")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_NAV_LIGHTS_POS")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_SWITCH_OVERHEAD_INTERIOR_STROBE_LIGHTS_POS")
            {
                ret = 0;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:GENERAL ENG MASTER ALTERNATOR:2")
            {
                ret = 0;
            }
            else if (dataPointName == "GENERAL ENG ANTI ICE POSITION:2")
            {
                ret = 0;
            }
            // Returns the off value of the matched branch, or -1.
            return ret;
        }






        /// <summary>
        /// Lists the five momentary names. These have a single send command, from
        /// getSendDataPointMomentary, plus separate on and off values to check the current state
        /// against.
        /// </summary>
        public static string[] getAllMomentaryDataPoints()
        {
            return new string[] {
                "A:MASTER CAUTION ACTIVE",
                "A:MASTER WARNING ACTIVE",
                "A:CAMERA STATE",
                "A:PITOT HEAT:2",
                "A:ELEVATOR POSITION"
            };
        }

        /// <summary>
        /// Returns the one command for a momentary key, with no separate on or off form. For
        /// example, "A:ELEVATOR POSITION" returns "M:Pause_Sim". Unknown names give string.Empty.
        /// </summary>
        public static string getSendDataPointMomentary(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:MASTER CAUTION ACTIVE")
            {
                ret = "M:Annunciator_Master_Caution";
            }
            else if (dataPointName == "A:MASTER WARNING ACTIVE")
            {
                ret = "M:Annunciator_Master_Warning";
            }
            else if (dataPointName == "A:CAMERA STATE")
            {
                // The "A:CAMERA STATE" and "A:PITOT HEAT:2" keys send "H:SRC_CO" and
                // "H:SRC_Pilot". Their current values come from HSIData's SRCCopilot and SRCPilot
                // fields.
                ret = "H:SRC_CO";
            }
            else if (dataPointName == "A:PITOT HEAT:2")
            {
                ret = "H:SRC_Pilot";
            }
            else if (dataPointName == "A:ELEVATOR POSITION")
            {
                ret = "M:Pause_Sim";
            }

            // Returns the matched command, or string.Empty.
            return ret;
        }

        /// <summary>
        /// Reads the current state of a momentary key. The annunciator keys refresh
        /// AnnunciatorData, the two SRC keys refresh HSIData, and the pause key refreshes MiscData;
        /// each branch calls read() just before taking its field. An unmatched name returns 0 and
        /// reads nothing.
        /// </summary>
        public static int getCurrentMomentaryValue(string dataPointName)
        {
            int ret = 0;

            if (dataPointName == "A:MASTER CAUTION ACTIVE")
            {
                MemoryMap.AnnunciatorData.read();
                ret = MemoryMap.AnnunciatorData.data.MasterCaution;
            }
            else if (dataPointName == "A:MASTER WARNING ACTIVE")
            {
                MemoryMap.AnnunciatorData.read();
                ret = MemoryMap.AnnunciatorData.data.MasterWarning;
            }
            else if (dataPointName == "A:CAMERA STATE")
            {
                // HSIData.SRCCopilot is read here and also by the three-position key
                // "L:XMLVAR_AS1000_PFD_1_CARD" in getCurrent3Value, so both keys report the same
                // stored field.
                MemoryMap.HSIData.read();
                ret = MemoryMap.HSIData.data.SRCCopilot;
            }
            else if (dataPointName == "A:PITOT HEAT:2")
            {
                MemoryMap.HSIData.read();
                ret = MemoryMap.HSIData.data.SRCPilot;
            }
            else if (dataPointName == "A:ELEVATOR POSITION")
            {
                MemoryMap.MiscData.read();
                ret = MemoryMap.MiscData.data.SimPaused;
            }

            // Returns the field copied by the matched branch, or 0.
            return ret;
        }

        /// <summary>
        /// Gives the value a momentary key shows when active: 1 for the caution, warning and pause
        /// keys, and 2 for the two SRC keys. For example, HSIData.SRCCopilot equal to 2 matches the
        /// on value of "A:CAMERA STATE". Unknown names return -1.
        /// </summary>
        public static int getReceiveMomentaryOnValue(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:MASTER CAUTION ACTIVE")
            {
                ret = 1;
            }
            else if (dataPointName == "A:MASTER WARNING ACTIVE")
            {
                ret = 1;
            }
            else if (dataPointName == "A:CAMERA STATE")
            {
                ret = 2;
            }
            else if (dataPointName == "A:PITOT HEAT:2")
            {
                ret = 2;
            }
            else if (dataPointName == "A:ELEVATOR POSITION")
            {
                ret = 1;
            }

            return ret;
        }

        /// <summary>
        /// Gives the inactive value for each momentary key. It is 0 for all five known keys and -1
        /// for unknown names.
        /// </summary>
        public static int getReceiveMomentaryOffValue(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:MASTER CAUTION ACTIVE")
            {
                ret = 0;
            }
            else if (dataPointName == "A:MASTER WARNING ACTIVE")
            {
                ret = 0;
            }
            else if (dataPointName == "A:CAMERA STATE")
            {
                ret = 0;
            }
            else if (dataPointName == "A:PITOT HEAT:2")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ELEVATOR POSITION")
            {
                ret = 0;
            }

            // Returns 0 for a known key, otherwise -1.
            return ret;
        }


        /// <summary>
        /// Lists 15 names for press-and-release controls. Each one has a command for the press and
        /// another for the release. Matching is exact, so "BLEED AIR APU" and "A:BLEED AIR APU" are
        /// two separate keys with different commands.
        /// </summary>
        public static string[] getAllMomentaryHoldDataPoints()
        {
            return new string[] {
                "A:SPOILERS ARMED",
                "A:RAIN PANEL LIGHT FACTOR:1",
                "GROUND DETECTOR:1",
                "A:ELECTRON PANEL STATES:2",
                "A:BLEED AIR ENGINE:1",
                "A:BLEED AIR ENGINE:2",
                "A:BLEED AIR ENGINE:3",
                "A:BLEED AIR ENGINE:4",
                "BLEED AIR ENGINE PSI:1",
                "BLEED AIR ENGINE PSI:2",
                "BLEED AIR ENGINE PSI:3",
                "BLEED AIR ENGINE PSI:4",
                "BLEED AIR APU",
                "A:BLEED AIR EXTERNAL POWER",
                "A:BLEED AIR APU"
            };
        }

        /// <summary>
        /// Gives the command sent when the named control is pressed, or string.Empty for an unknown
        /// name. Most keys send an "_ON" command on press and the matching "_OFF" command on
        /// release. The exceptions are the wiper key (INCR on press, DECR on release) and the four
        /// PSI keys (DEC on press, INC on release).
        /// </summary>
        public static string getSendDataPointMomentaryHoldPress(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:SPOILERS ARMED")
            {
                ret = "H:SPOILER_ARM_ON";
            }
            else if (dataPointName == "A:RAIN PANEL LIGHT FACTOR:1")
            {
                ret = "H:WIPER_INCR";
            }
            else if (dataPointName == "GROUND DETECTOR:1")
            {
                ret = "H:GROUND_POWER_AVAILABLE_BUTTON_ON";
            }
            else if (dataPointName == "A:ELECTRON PANEL STATES:2")
            {
                ret = "H:ELEC_GALLEY_POWER_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:1")
            {
                ret = "H:BLEED_ENG_1_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:2")
            {
                ret = "H:BLEED_ENG_2_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:3")
            {
                ret = "H:BLEED_ENG_3_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:4")
            {
                ret = "H:BLEED_ENG_4_BUTTON_ON";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:1")
            {
                // The PSI keys send a selector decrement on press;
                // getSendDataPointMomentaryHoldRelease sends the increment for the same engine
                // number on release.
                ret = "H:BLEED_ENG_1_PSI_SELECTOR_DEC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:2")
            {
                ret = "H:BLEED_ENG_2_PSI_SELECTOR_DEC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:3")
            {
                ret = "H:BLEED_ENG_3_PSI_SELECTOR_DEC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:4")
            {
                ret = "H:BLEED_ENG_4_PSI_SELECTOR_DEC";
            }
            else if (dataPointName == "BLEED AIR APU")
            {
                ret = "H:BLEED_APU_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR EXTERNAL POWER")
            {
                ret = "H:BLEED_GRD_BUTTON_ON";
            }
            else if (dataPointName == "A:BLEED AIR APU")
            {
                // "A:BLEED AIR APU" sends "H:EXTERNAL_POWER_INPUT" on press and
                // "M:External_Power_Disconnect" on release, so its two commands use different
                // prefixes.
                ret = "H:EXTERNAL_POWER_INPUT";
            }
            // Returns the press command, or string.Empty.
            return ret;
        }

        /// <summary>
        /// Gives the command sent when the named control is released. It uses the same 15 keys as
        /// the press method, and string.Empty for an unknown name.
        /// </summary>
        public static string getSendDataPointMomentaryHoldRelease(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:SPOILERS ARMED")
            {
                ret = "H:SPOILER_ARM_OFF";
            }
            else if (dataPointName == "A:RAIN PANEL LIGHT FACTOR:1")
            {
                ret = "H:WIPER_DECR";
            }
            else if (dataPointName == "GROUND DETECTOR:1")
            {
                ret = "H:GROUND_POWER_AVAILABLE_BUTTON_OFF";
            }
            else if (dataPointName == "A:ELECTRON PANEL STATES:2")
            {
                ret = "H:ELEC_GALLEY_POWER_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:1")
            {
                ret = "H:BLEED_ENG_1_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:2")
            {
                ret = "H:BLEED_ENG_2_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:3")
            {
                ret = "H:BLEED_ENG_3_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR ENGINE:4")
            {
                ret = "H:BLEED_ENG_4_BUTTON_OFF";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:1")
            {
                ret = "H:BLEED_ENG_1_PSI_SELECTOR_INC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:2")
            {
                ret = "H:BLEED_ENG_2_PSI_SELECTOR_INC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:3")
            {
                ret = "H:BLEED_ENG_3_PSI_SELECTOR_INC";
            }
            else if (dataPointName == "BLEED AIR ENGINE PSI:4")
            {
                ret = "H:BLEED_ENG_4_PSI_SELECTOR_INC";
            }
            else if (dataPointName == "BLEED AIR APU")
            {
                ret = "H:BLEED_APU_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR EXTERNAL POWER")
            {
                ret = "H:BLEED_GRD_BUTTON_OFF";
            }
            else if (dataPointName == "A:BLEED AIR APU")
            {
                ret = "M:External_Power_Disconnect";
            }
            // Returns the release command, or string.Empty.
            return ret;
        }







        /// <summary>
        /// Lists the two-position names, currently the single "A:RMI READING:1". Its position N
        /// pairs getSendDataPoint2ValueValueN with getReceive2ValueValueN.
        /// </summary>
        public static string[] getAll2ValueDataPoints()
        {
            return new string[] {
                "A:RMI READING:1"
            };
        }

        /// <summary>
        /// Command for position 1 of a two-position key: "H:VOR1SET_DEC" for the one known key,
        /// string.Empty otherwise.
        /// </summary>
        public static string getSendDataPoint2ValueValue1(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:RMI READING:1")
            {
                ret = "H:VOR1SET_DEC";
            }
            return ret;
        }

        /// <summary>
        /// Command for position 2: "H:VOR1SET_INC" for the one known key, string.Empty otherwise.
        /// </summary>
        public static string getSendDataPoint2ValueValue2(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:RMI READING:1")
            {
                ret = "H:VOR1SET_INC";
            }
            return ret;
        }

        /// <summary>
        /// Refreshes NavigationData and returns its DMESRC field for the known key; any other name
        /// returns 0 without a read. The result is compared with 0 (position 1) or 1 (position 2)
        /// from the receive methods below.
        /// </summary>
        public static int getCurrent2Value(string dataPointName)
        {
            int ret = 0;

            if (dataPointName == "A:RMI READING:1")
            {
                MemoryMap.NavigationData.read();
                ret = MemoryMap.NavigationData.data.DMESRC;
            }
            return ret;
        }

        /// <summary>
        /// Stored value meaning position 1: 0 for the known key, -1 for any other name.
        /// </summary>
        public static int getReceive2ValueValue1(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:RMI READING:1")
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Stored value meaning position 2: 1 for the known key, -1 for any other name. For
        /// example, DMESRC equal to 1 matches position 2, whose command is "H:VOR1SET_INC".
        /// </summary>
        public static int getReceive2ValueValue2(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:RMI READING:1")
            {
                ret = 1;
            }
            return ret;
        }








        /// <summary>
        /// Lists the four three-position names. The trailing comma after the last entry is allowed
        /// in a C# array initializer and adds no element.
        /// </summary>
        public static string[] getAll3ValueDataPoints()
        {
            return new string[] {
                "A:VERTICALSPEED:1",
                "A:ENG FUEL TANK SELECTOR:1",
                "L:XMLVAR_AS1000_PFD_1_CARD",
                "A:DISPLAY PARTIAL PANEL:5",
            };
        }

        /// <summary>
        /// Command for position 1 of each three-position key: an autopilot hold, a fuel-tank set
        /// command, or a "B:" soft-key command for the two display keys. Unknown names give
        /// string.Empty.
        /// </summary>
        public static string getSendDataPoint3ValueValue1(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = "H:AP_FLC_HOLD";
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = "H:FUEL_TANK_SELECTOR_1_SECT_1_SET";
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = "B:Display_PFD_SoftKeySet";
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = "B:Display_MFD_SoftKeySet";
            }
            return ret;
        }

        /// <summary>
        /// Command for position 2. For the two display keys it comes from StringTable ids rather
        /// than literals, so it must be looked up before it can be compared or logged.
        /// </summary>
        public static string getSendDataPoint3ValueValue2(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = "H:AP_APR_HOLD";
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = "H:FUEL_TANK_SELECTOR_1_SECT_2_SET";
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = StringTable.getString(2090443303);
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = StringTable.getString(2090443286);
            }
            return ret;
        }

        /// <summary>
        /// Command for position 3. For the display keys this is a "B:...SoftKeyDec" command.
        /// </summary>
        public static string getSendDataPoint3ValueValue3(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = "H:AP_ALT_HOLD";
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = "H:FUEL_TANK_SELECTOR_2_SECT_1_SET";
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = "B:Display_PFD_SoftKeyDec";
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = "B:Display_MFD_SoftKeyDec";
            }
            return ret;
        }

        /// <summary>
        /// Returns the current position value of a three-position key. Each branch reads a
        /// different block: AutoPilotData for the vertical-speed key, FuelData for the tank
        /// selector, and HSIData for the two display keys. An unmatched name returns 0, which is
        /// also the position-1 value for three of the four keys.
        /// </summary>
        public static int getCurrent3Value(string dataPointName)
        {
            int ret = 0;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                MemoryMap.AutoPilotData.read();
                ret = MemoryMap.AutoPilotData.data.FlightDirectorMode;
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                MemoryMap.FuelData.read();
                ret = MemoryMap.FuelData.data.FuelTankSelector;
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                // The two display keys read HSIData.SRCCopilot and SRCPilot, the same fields that
                // the momentary SRC keys read.
                MemoryMap.HSIData.read();
                ret = MemoryMap.HSIData.data.SRCCopilot;
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                MemoryMap.HSIData.read();
                ret = MemoryMap.HSIData.data.SRCPilot;
            }
            // Returns the field copied by the matched branch, or 0.
            return ret;
        }

        /// <summary>
        /// Stored value for position 1: 0 for three keys, but 1 for the fuel tank selector. A name
        /// that matches no branch returns -1.
        /// </summary>
        public static int getReceive3ValueValue1(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = 0;
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Stored value for position 2: 1 for most keys, 4 for the fuel tank selector. For example,
        /// FuelTankSelector equal to 4 matches position 2, whose command is
        /// "H:FUEL_TANK_SELECTOR_1_SECT_2_SET".
        /// </summary>
        public static int getReceive3ValueValue2(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = 4;
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = 1;
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Stored value for position 3: 2 for most keys, 3 for the fuel tank selector. The
        /// selector's values 1, 4, 3 are therefore not in numeric order across positions 1 to 3.
        /// </summary>
        public static int getReceive3ValueValue3(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:VERTICALSPEED:1")
            {
                ret = 2;
            }
            else if (dataPointName == "A:ENG FUEL TANK SELECTOR:1")
            {
                ret = 3;
            }
            else if (dataPointName == "L:XMLVAR_AS1000_PFD_1_CARD")
            {
                ret = 2;
            }
            else if (dataPointName == "A:DISPLAY PARTIAL PANEL:5")
            {
                ret = 2;
            }
            // Returns the position-3 value, or -1.
            return ret;
        }












        /// <summary>
        /// Lists the four magneto names, one per engine number. Each has four positions.
        /// </summary>
        public static string[] getAll4ValueDataPoints()
        {
            return new string[] {
                "A:GENERAL ENG MAGNETOS:1",
                "A:GENERAL ENG MAGNETOS:2",
                "A:GENERAL ENG MAGNETOS:3",
                "A:GENERAL ENG MAGNETOS:4"
            };
        }

        /// <summary>
        /// Position 1 command for each magneto key: its "_SET_ZERO" command, with the engine number
        /// taken from the key's suffix. Unknown names give string.Empty.
        /// </summary>
        public static string getSendDataPoint4ValueValue1(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = "H:MAGNETO1_SET_ZERO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = "H:MAGNETO2_SET_ZERO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = "H:MAGNETO3_SET_ZERO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = "H:MAGNETO4_SET_ZERO";
            }
            return ret;
        }

        /// <summary>
        /// Position 2 command: the key's "_SET_ONE" command.
        /// </summary>
        public static string getSendDataPoint4ValueValue2(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = "H:MAGNETO1_SET_ONE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = "H:MAGNETO2_SET_ONE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = "H:MAGNETO3_SET_ONE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = "H:MAGNETO4_SET_ONE";
            }
            return ret;
        }

        /// <summary>
        /// Position 3 command: the key's "_SET_TWO" command.
        /// </summary>
        public static string getSendDataPoint4ValueValue3(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = "H:MAGNETO1_SET_TWO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = "H:MAGNETO2_SET_TWO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = "H:MAGNETO3_SET_TWO";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = "H:MAGNETO4_SET_TWO";
            }
            return ret;
        }

        /// <summary>
        /// Position 4 command: the key's "_SET_THREE" command.
        /// </summary>
        public static string getSendDataPoint4ValueValue4(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = "H:MAGNETO1_SET_THREE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = "H:MAGNETO2_SET_THREE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = "H:MAGNETO3_SET_THREE";
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = "H:MAGNETO4_SET_THREE";
            }
            return ret;
        }

        /// <summary>
        /// Refreshes EngineData and returns the Magnetos field whose number matches the key's
        /// suffix. Unknown names return 0 without a read, which equals the position-1 value of
        /// every magneto key.
        /// </summary>
        public static int getCurrent4Value(string dataPointName)
        {
            int ret = 0;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                MemoryMap.EngineData.read();
                ret = MemoryMap.EngineData.data.Magnetos1;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                MemoryMap.EngineData.read();
                ret = MemoryMap.EngineData.data.Magnetos2;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                MemoryMap.EngineData.read();
                ret = MemoryMap.EngineData.data.Magnetos3;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                MemoryMap.EngineData.read();
                ret = MemoryMap.EngineData.data.Magnetos4;
            }
            return ret;
        }

        /// <summary>
        /// For every magneto key, position k expects a stored value of k minus 1. This method gives
        /// position 1, value 0; unknown names give -1.
        /// </summary>
        public static int getReceive4ValueValue1(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = 0;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = 0;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = 0;
            }
            return ret;
        }

        /// <summary>
        /// Position 2 expects 1. For example, Magnetos3 equal to 1 matches position 2, whose
        /// command is "H:MAGNETO3_SET_ONE".
        /// </summary>
        public static int getReceive4ValueValue2(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = 1;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Position 3 expects 2 for every magneto key.
        /// </summary>
        public static int getReceive4ValueValue3(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = 2;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = 2;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = 2;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = 2;
            }
            return ret;
        }

        /// <summary>
        /// Position 4 expects 3 for every magneto key; unknown names return -1.
        /// </summary>
        public static int getReceive4ValueValue4(string dataPointName)
        {
            int ret = -1;

            if (dataPointName == "A:GENERAL ENG MAGNETOS:1")
            {
                ret = 3;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:2")
            {
                ret = 3;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:3")
            {
                ret = 3;
            }
            else if (dataPointName == "A:GENERAL ENG MAGNETOS:4")
            {
                ret = 3;
            }
            return ret;
        }



        /// <summary>
        /// Lists the 12 slider names. Each has a current value, one send id and a min/max range;
        /// the flaps key also has a second reading in getCurrentSliderValue2.
        /// </summary>
        public static string[] getAllSliderDataPoints()
        {
            return new string[] {
                "L:XMLVAR_Altimeter_Static_R_Ratio",
                "A:ENG CARBURETOR HEAT:1",
                "A:ENG CARBURETOR HEAT:2",
                "A:ENG CARBURETOR HEAT:3",
                "A:ENG CARBURETOR HEAT:4",
                "L:XMLVAR_2DEngine1COWLINGFLAP",
                "L:XMLVAR_2DEngine2COWLINGFLAP",
                "L:XMLVAR_2DEngine3COWLINGFLAP",
                "L:XMLVAR_2DEngine4COWLINGFLAP",
                "L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position",
                "A:FLAPS HANDLE INDEX:1",
                "A:BRAKE PARKING INDICATOR"
            };
        }

        /// <summary>
        /// Returns a slider's current value as a double. Every branch refreshes SwitchesData except
        /// the elevator trim key, which reads FlightData.ElevatorTrim. An unmatched name returns
        /// 0.0 without a read. Since 0 lies inside every slider's range, that default cannot be
        /// told apart from a real reading.
        /// </summary>
        public static double getCurrentSliderValue(string dataPointName)
        {
            double ret = 0;

            if (dataPointName == "L:XMLVAR_Altimeter_Static_R_Ratio")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.AltStaticAirRatio;
            }
            else if (dataPointName == "A:BRAKE PARKING INDICATOR")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.ParkingBrakeRatio;
            }
            else if (dataPointName == "L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position")
            {
                MemoryMap.FlightData.read();
                ret = MemoryMap.FlightData.data.ElevatorTrim;
            }
            else if (dataPointName == "A:FLAPS HANDLE INDEX:1")
            {
                // For the flaps key this returns FlapDeployRatio. getCurrentSliderValue2 returns
                // FlapHandlePosition for the same key, so the flaps key has two separate readings.
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.FlapDeployRatio;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:1")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine1CarbHeat;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:2")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine2CarbHeat;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:3")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine3CarbHeat;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:4")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine4CarbHeat;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine1COWLINGFLAP")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine1CowlFlaps;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine2COWLINGFLAP")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine2CowlFlaps;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine3COWLINGFLAP")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine3CowlFlaps;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine4COWLINGFLAP")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.Engine4CowlFlaps;
            }

            // Returns the field copied by the matched branch, or 0.
            return ret;
        }

        /// <summary>
        /// Second reading, defined only for the flaps key, where it returns
        /// SwitchesData.FlapHandlePosition. Every other name returns 0 without a read.
        /// </summary>
        public static double getCurrentSliderValue2(string dataPointName)
        {
            double ret = 0;

            if (dataPointName == "A:FLAPS HANDLE INDEX:1")
            {
                MemoryMap.SwitchesData.read();
                ret = MemoryMap.SwitchesData.data.FlapHandlePosition;
            }


            return ret;
        }

        /// <summary>
        /// Gives the "K:" id used to send a slider's value, or string.Empty for an unknown name.
        /// The flaps and carburetor-heat keys map to "SET_INDEX" ids, the cowl flap keys to
        /// numbered "_SET" ids, and the rest to "_AXIS" ids.
        /// </summary>
        public static string getSliderSendID(string dataPointName)
        {
            string ret = string.Empty;

            if (dataPointName == "L:XMLVAR_Altimeter_Static_R_Ratio")
            {
                ret = "K:STATIC_PORT_LEFT_RIGHT_AXIS";
            }
            else if (dataPointName == "A:BRAKE PARKING INDICATOR")
            {
                ret = "K:PARKING_BRAKES_AXIS";
            }
            else if (dataPointName == "L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position")
            {
                ret = "K:ELEVATOR_TRIM_AXIS";
            }
            else if (dataPointName == "A:FLAPS HANDLE INDEX:1")
            {
                ret = "K:FLAP_SET_INDEX";
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:1")
            {
                ret = "K:CARB_HEAT_SET_INDEX_POS_1";
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:2")
            {
                ret = "K:CARB_HEAT_SET_INDEX_POS_2";
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:3")
            {
                ret = "K:CARB_HEAT_SET_INDEX_POS_3";
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:4")
            {
                ret = "K:CARB_HEAT_SET_INDEX_POS_4";
            }
            else if (dataPointName == "L:XMLVAR_2DEngine1COWLINGFLAP")
            {
                ret = "K:COWL_FLAPS1_SET";
            }
            else if (dataPointName == "L:XMLVAR_2DEngine2COWLINGFLAP")
            {
                ret = "K:COWL_FLAPS2_SET";
            }
            else if (dataPointName == "L:XMLVAR_2DEngine3COWLINGFLAP")
            {
                ret = "K:COWL_FLAPS3_SET";
            }
            else if (dataPointName == "L:XMLVAR_2DEngine4COWLINGFLAP")
            {
                ret = "K:COWL_FLAPS4_SET";
            }
            // Returns the matched id, or string.Empty.
            return ret;
        }




        /// <summary>
        /// Upper end of each slider's range. It is 1 for all 12 known keys and -1 for an unknown
        /// name, so a result below the minimum signals an unknown key.
        /// </summary>
        public static double getMaxSliderValue(string dataPointName)
        {
            double ret = -1;

            if (dataPointName == "L:XMLVAR_Altimeter_Static_R_Ratio")
            {
                ret = 1;
            }
            else if (dataPointName == "A:BRAKE PARKING INDICATOR")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position")
            {
                ret = 1;
            }
            else if (dataPointName == "A:FLAPS HANDLE INDEX:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:1")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:2")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:3")
            {
                ret = 1;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:4")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine1COWLINGFLAP")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine2COWLINGFLAP")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine3COWLINGFLAP")
            {
                ret = 1;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine4COWLINGFLAP")
            {
                ret = 1;
            }
            return ret;
        }

        /// <summary>
        /// Lower end of each slider's range: -1 for the elevator trim key and 0 for the other 11.
        /// An unknown name also returns -1, so the minimum alone cannot tell elevator trim from an
        /// unknown key; the maximum can (1 for the key, -1 for an unknown name). The span max minus
        /// min is 2 for elevator trim, with midpoint 0, and 1 for every other slider, with midpoint
        /// 0.5.
        /// </summary>
        public static double getMinSliderValue(string dataPointName)
        {
            double ret = -1;

            if (dataPointName == "L:XMLVAR_Altimeter_Static_R_Ratio")
            {
                ret = 0;
            }
            else if (dataPointName == "A:BRAKE PARKING INDICATOR")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_ElevatorTrim_ModelReal_FIF_Position")
            {
                ret = -1;
            }
            else if (dataPointName == "A:FLAPS HANDLE INDEX:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:1")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:2")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:3")
            {
                ret = 0;
            }
            else if (dataPointName == "A:ENG CARBURETOR HEAT:4")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine1COWLINGFLAP")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine2COWLINGFLAP")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine3COWLINGFLAP")
            {
                ret = 0;
            }
            else if (dataPointName == "L:XMLVAR_2DEngine4COWLINGFLAP")
            {
                ret = 0;
            }

            // Returns the matched lower bound, or -1.
            return ret;
        }
    }
}
