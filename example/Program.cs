/*
 * Sets up each Utility data group, then prints the non-zero annunciator values of four groups and,
 * for each switch, its state and the command that flipping it would send.
 */
using System;
using Utility;

namespace Example
{
    /// <summary>
    /// Prints what a panel would show of the simulator's state now: each data point
    /// that is not zero, and each switch with the command that flipping it sends.
    /// </summary>
    public class Program
    {
        public static void Main()
        {
            // Every group is set up before the first loop queries it.
            Annunciators.initializeData();
            AnnunciatorAutopilot.initializeData();
            AnnunciatorEngine.initializeData();
            AnnunciatorFuel.initializeData();
            Switches.initializeData();

            foreach (string name in Annunciators.getAllAnnunciatorDataPoints())
            {
                printIfSet("Annunciator", name, Annunciators.getCurrentAnnunciatorValue(name));
            }
            foreach (string name in AnnunciatorAutopilot.getAllAnnunciatorDataPoints())
            {
                printIfSet("Autopilot", name, AnnunciatorAutopilot.getCurrentAnnunciatorValue(name));
            }
            foreach (string name in AnnunciatorEngine.getAllAnnunciatorDataPoints())
            {
                printIfSet("Engine", name, AnnunciatorEngine.getCurrentAnnunciatorValue(name));
            }
            foreach (string name in AnnunciatorFuel.getAllAnnunciatorDataPoints())
            {
                printIfSet("Fuel", name, AnnunciatorFuel.getCurrentAnnunciatorValue(name));
            }

            foreach (string name in Switches.getAllSwitchDataPoints())
            {
                // A switch counts as on only when its current value equals its on value exactly,
                // so a value matching neither on nor off is reported as off.
                bool on = Switches.getCurrentSwitchValue(name) == Switches.getReceiveValueOn(name);
                // The command shown is for the opposite state: an on switch shows its off send
                // value, an off switch its on send value.
                string flip = on ? Switches.getSendDataPointValueOff(name) : Switches.getSendDataPointValueOn(name);
                Console.WriteLine("Switch " + name + ": " + (on ? "on" : "off") + ", flipping sends " + flip);
            }
        }

        static void printIfSet(string kind, string name, double value)
        {
            // Both 0 and -0 equal zero and are skipped, while NaN never equals zero and is
            // printed.
            if (value != 0)
            {
                Console.WriteLine(kind + " " + name + " = " + value);
            }
        }
    } // end class Program

} // end namespace
