/*
 * Prints 0 through 4 separated by tabs, sums them, then prints the total and waits for a key
 * press.
 */
using System;

namespace BreakExample
{
    class BreakExample
    {
        static void Main()
        {
            int total = 0;
            int val = 0;

            while (val < 10)
            {
                // Leaves the loop before 5 is added, so the total ends at 0+1+2+3+4 = 10.
                if (val == 5)
                {
                    break;
                }
                total += val;
                Console.Write($"{val}\t");
                ++val;
            }

            Console.WriteLine($"\nTotal is equal to {total}.");
            Console.ReadKey();
        }
    }
}
