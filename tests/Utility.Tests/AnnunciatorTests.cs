/*
 * Checks that each annunciator reader reports the value SimFeed.write has just put into shared
 * memory, and 0 for a name its list lacks. Each test sets up the reader first, then writes, then
 * reads. The assertions pass only if the reader looks at the shared block when it is called, not
 * at a copy made during setup.
 */
using Stubs;
using Utility;
using Xunit;

// The tests share the simulator's data, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Utility.Tests
{
    public class AnnunciatorTests
    {
        [Fact]
        public void annunciatorsReadTheFedValues()
        {
            Annunciators.initializeData();
            // SimFeed.write finds the field in the matching Data struct by reflection and writes
            // at that field's offset in the block's file in the temp folder.
            SimFeed.write("AnnunciatorData.MasterWarning=1");
            SimFeed.write("AnnunciatorData.Engine3IgniterOn=1");
            SimFeed.write("AnnunciatorData.Engine4IgniterOn=0");

            Assert.Equal(1, Annunciators.getCurrentAnnunciatorValue("MasterWarning"));
            Assert.Equal(1, Annunciators.getCurrentAnnunciatorValue("Engine3IgniterOn"));
            Assert.Equal(0, Annunciators.getCurrentAnnunciatorValue("Engine4IgniterOn"));
        }

        [Fact]
        public void autopilotReadsTheFedValues()
        {
            AnnunciatorAutopilot.initializeData();
            SimFeed.write("AutoPilotData.AltitudeHold=1");
            SimFeed.write("AutoPilotData.YawDamper=0");

            Assert.Equal(1, AnnunciatorAutopilot.getCurrentAnnunciatorValue("AltitudeHold"));
            Assert.Equal(0, AnnunciatorAutopilot.getCurrentAnnunciatorValue("YawDamper"));
        }

        [Fact]
        public void engineReadsTheFedValues()
        {
            AnnunciatorEngine.initializeData();
            SimFeed.write("EngineData.N1Percent1=92.5");
            SimFeed.write("EngineData.TransOilTemp=-12.25");

            // 92.5 and -12.25 come back exactly only if these fields are doubles, because SimFeed
            // casts to int for int fields and (int)92.5 would give 92.
            Assert.Equal(92.5, AnnunciatorEngine.getCurrentAnnunciatorValue("N1Percent1"));
            Assert.Equal(-12.25, AnnunciatorEngine.getCurrentAnnunciatorValue("TransOilTemp"));
        }

        [Fact]
        public void fuelReadsTheFedValues()
        {
            AnnunciatorFuel.initializeData();
            SimFeed.write("FuelData.FuelQty8=310.5");
            SimFeed.write("FuelData.TotalFuelUsed=42");

            Assert.Equal(310.5, AnnunciatorFuel.getCurrentAnnunciatorValue("FuelQty8"));
            Assert.Equal(42, AnnunciatorFuel.getCurrentAnnunciatorValue("TotalFuelUsed"));
        }

        [Fact]
        public void aNameNoListHoldsReadsZero()
        {
            Annunciators.initializeData();
            AnnunciatorAutopilot.initializeData();
            AnnunciatorEngine.initializeData();
            AnnunciatorFuel.initializeData();
            // With a nonzero value in the block, the 0 below can only come from the unknown name
            // and not from an empty block.
            SimFeed.write("AnnunciatorData.MasterWarning=1");

            Assert.Equal(0, Annunciators.getCurrentAnnunciatorValue("NoSuchPoint"));
            Assert.Equal(0, AnnunciatorAutopilot.getCurrentAnnunciatorValue("NoSuchPoint"));
            Assert.Equal(0, AnnunciatorEngine.getCurrentAnnunciatorValue("NoSuchPoint"));
            Assert.Equal(0, AnnunciatorFuel.getCurrentAnnunciatorValue("NoSuchPoint"));
        }
    } // end class AnnunciatorTests

} // end namespace
