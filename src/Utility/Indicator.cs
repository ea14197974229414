using System;

namespace Utility
{
    public class Indicator
    {
        public Indicator()
        {

        }


        /// <summary>
        /// Returns the steps of a stepping effect between the old value 
        /// and new value. It also returns the step size of adjustment.
        /// There will always be a minimum number of steps so that they
        /// are noticeable.
        /// </summary>
        public static bool getStepsAndStepSize(double oldvalue, double newvalue, out int steps, out double stepsize)
        {
            bool result = true;

            steps = 0;
            stepsize = 0;

            // Get the lower number.
            double lower = 0.0;
            if (newvalue >= 0 && oldvalue >= 0)
            {
                // Numbers are both positive
                if (newvalue > oldvalue)
                {
                    lower = oldvalue / newvalue * 100.0f;
                }
                else if (oldvalue > newvalue)
                {
                    lower = newvalue / oldvalue * 100.0f;
                }
                else
                {
                    // They are the same.
                    lower = 0.0;
                }
            }
            else if (newvalue < 0 && oldvalue >= 0)
            {
                // added to make value closer in scale to new
                double x = Math.Abs(newvalue);
                // Adding twice the magnitude keeps the ratio at or below 50, so a sign change
                // always gives at least 5 steps.
                double ol = oldvalue + x * 2;
                lower = x / ol * 100;
            }
            else if (newvalue >= 0 && oldvalue < 0)
            {
                // added to make value closer in scale to new
                double x = Math.Abs(oldvalue);
                double n = newvalue + x * 2;
                lower = x / n * 100;
            }
            else if (newvalue < 0 && oldvalue < 0)
            {
                if (newvalue > oldvalue)
                {
                    lower = newvalue / oldvalue * 100.0f;
                }
                else if (oldvalue > newvalue)
                {
                    lower = oldvalue / newvalue * 100.0f;
                }
                else
                {
                    // They are the same.
                    lower = 0.0;
                }
            }

            // Flip the value.
            lower = 100 - lower;
            
            // Determine how many steps.
            steps = (int)Math.Round(lower / 10, 0);
            // Math.Round rounds halves to even, so 25 gives 2 steps and is raised to 3 here, while
            // 45 gives 4.
            if (steps < 3)
            {
                steps = 3; // Set the minimum steps
            }

            stepsize = (newvalue - oldvalue) / steps;

            return result;
        }
    }
}
