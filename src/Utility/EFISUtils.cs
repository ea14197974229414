/*
 * Decides whether an EFIS frame should be drawn. initialize opens the aircraft systems and EFIS
 * page memory maps. SetVisible reads the systems data, checks the requested power sources, and
 * then checks that the frame is on the requested page.
 */
using MemoryMap;

namespace Utility
{
    public class EFISUtils
    {
        public EFISUtils()
        {
        }

        public static void initialize()
        {
            // Open acf systems data memory map
            AcfSystemsData.openOrCreate();
            AcfSystemsData.initialize();

            // Open EFIS page data memory map
            EFISPageData.openOrCreate();
            EFISPageData.initialize();
        }

        /// <summary>
        /// Power counts as on when a flag is greater than 0, and either battery satisfies
        /// needBatteryPower. When neither power source is required, the result stays true and only
        /// the page check decides. Example: with both sources required, Battery1PowerOn 0,
        /// Battery2PowerOn 1 and AvionicsPowerOn 0 give false.
        /// </summary>
        public static bool SetVisible(bool needAvionicsPower, bool needBatteryPower, int frameNumber, int pageNumber)
        {
            bool result = true; // Show the frame
            
            // Read acf systems data memory map
            AcfSystemsData.read();

            // Evaluate the conditions to determine if the frame should be shown
            if(needBatteryPower == true && needAvionicsPower == true)
            {
                if (AcfSystemsData.data.Battery1PowerOn  > 0 || AcfSystemsData.data.Battery2PowerOn > 0)
                {
                    if (AcfSystemsData.data.AvionicsPowerOn > 0)
                    {
                        result = true;
                    }
                    else
                    {
                        result = false;
                    }
                }
                else
                {
                    result = false;
                }
            }
            else if(needBatteryPower == true && needAvionicsPower == false)
            {
                if (AcfSystemsData.data.Battery1PowerOn > 0 || AcfSystemsData.data.Battery2PowerOn > 0)
                { 
                    result = true;
                }
                else
                {
                    result = false;
                }
            }
            else if(needBatteryPower == false && needAvionicsPower == true)
            {
                if (AcfSystemsData.data.AvionicsPowerOn > 0)
                {
                    result = true;
                }
                else
                {
                    result = false;
                }
            }

            // The page lookup runs only after the power checks pass, so an unpowered frame returns
            // false without calling getCurrentEFISPage.
            if(result == true)
            {
                // Check that we are on the right page
                if(pageNumber != EFISPageData.getCurrentEFISPage(frameNumber))
                {
                    result = false;
                }
            }

            return result;
        }

    }
}
