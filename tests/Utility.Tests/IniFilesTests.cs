/*
 * Checks reading, writing and deleting ini keys and sections in a panel file under a temp folder.
 * It also covers the three settings files whose paths ApplicationSettings holds, and how the
 * instrument data path is chosen.
 */
using System.IO;
using Xunit;

namespace Utility.Tests
{
    public class IniFilesTests : TempFolder
    {
        readonly string panel;

        /// <summary>
        /// xUnit makes a new instance for each test, so panel is set again before every test.
        /// </summary>
        public IniFilesTests()
        {
            panel = Path.Combine(folder, "Panel.ini");
        }

        [Fact]
        public void panelSettingsAreWrittenReadAndRewritten()
        {
            Assert.True(IniFiles.WritePanelIni(panel, "Buttons", "button1.BtnLayout", "4,40,20,10,10"));
            Assert.True(IniFiles.WritePanelIni(panel, "Panel", "Name", "Baron"));
            // Writing a key that already exists replaces its value; the read below expects the
            // second layout, not the first.
            Assert.True(IniFiles.WritePanelIni(panel, "Buttons", "button1.BtnLayout", "2,40,20,10,10"));

            Assert.Equal("2,40,20,10,10", IniFiles.ReadPanelIni(panel, "Buttons", "button1.BtnLayout"));
            Assert.Equal("Baron", IniFiles.ReadPanelIni(panel, "Panel", "Name"));
            // A missing key or a missing section reads as null, not as an empty string.
            Assert.Null(IniFiles.ReadPanelIni(panel, "Panel", "Missing"));
            Assert.Null(IniFiles.ReadPanelIni(panel, "Missing", "Name"));
        }

        [Fact]
        public void checkIniKeyExistsTellsAWrittenKeyFromAMissingOne()
        {
            IniFiles.WritePanelIni(panel, "Panel", "Name", "Baron");

            Assert.True(IniFiles.checkIniKeyExists(panel, "Panel", "Name"));
            Assert.False(IniFiles.checkIniKeyExists(panel, "Panel", "Missing"));
        }

        [Fact]
        public void deletingAKeyThenASectionLeavesTheRest()
        {
            IniFiles.WritePanelIni(panel, "Panel", "Name", "Baron");
            IniFiles.WritePanelIni(panel, "Panel", "Size", "Large");
            IniFiles.WritePanelIni(panel, "Buttons", "Count", "4");

            // Deleting a key leaves its section's other keys in place, and deleting a section
            // leaves the other sections in place.
            Assert.True(IniFiles.deleteIniKey(panel, "Panel", "Name"));
            Assert.Null(IniFiles.ReadPanelIni(panel, "Panel", "Name"));
            Assert.Equal("Large", IniFiles.ReadPanelIni(panel, "Panel", "Size"));

            Assert.True(IniFiles.deleteIniSection(panel, "Panel"));
            Assert.Null(IniFiles.ReadPanelIni(panel, "Panel", "Size"));
            Assert.Equal("4", IniFiles.ReadPanelIni(panel, "Buttons", "Count"));
        }

        [Fact]
        public void applicationButtonAndInstrumentSettingsUseTheirOwnFiles()
        {
            // built with "\\" as ApplicationSettings builds them
            ApplicationSettings.iniPathPanelBuilder = folder + "\\Panel Builder.ini";
            // These are static settings, so the paths stay set for any later test; the assembly
            // runs its tests one at a time.
            ApplicationSettings.iniPathButtons = folder + "\\Buttons.ini";
            ApplicationSettings.iniPathInstrument = folder + "\\Instrument.ini";

            Assert.True(IniFiles.WriteIni("Settings", "Key", "application"));
            Assert.True(IniFiles.WriteButtonIni("Settings", "Key", "button"));
            Assert.True(IniFiles.WriteInstrumentIni("Settings", "Key", "instrument"));

            Assert.Equal("application", IniFiles.ReadIni("Settings", "Key"));
            Assert.Equal("button", IniFiles.ReadButtonIni("Settings", "Key"));
            Assert.Equal("instrument", IniFiles.ReadInstrumentIni("Settings", "Key"));
            // The path built with backslashes is expected to end up as Buttons.ini inside folder,
            // which is where Path.Combine points.
            Assert.True(File.Exists(Path.Combine(folder, "Buttons.ini")));
        }

        [Fact]
        public void instrumentDataPathDependsOnTheSimulator()
        {
            // The expected path is chosen by the folder name in the program's path: DCSEFM gives
            // the DCS path, CondorDebrief gives the Condor path, and anything else gives the
            // default.
            Assert.Equal(ApplicationSettings.dataFilePathDCS, IniFiles.GetInstrumentDataFilePath(@"C:\Games\DCSEFM\panel.exe"));
            Assert.Equal(ApplicationSettings.dataFilePathCondor, IniFiles.GetInstrumentDataFilePath(@"C:\Games\CondorDebrief\panel.exe"));
            Assert.Equal(ApplicationSettings.dataFilePath, IniFiles.GetInstrumentDataFilePath(@"C:\Games\Other\panel.exe"));
        }
    } // end class IniFilesTests

} // end namespace
