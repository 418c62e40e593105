/*
 * Sums and prints the odd numbers below ten, skipping even values with continue, then shows the
 * total (1+3+5+7+9 = 25) and waits for a key.
 */
using System;

namespace ContinueExample
{
    class ContinueExample
    {
        static void Main()
        {
            int total = 0;
            int count = 0;
            while (count < 10)
            {
                if (count % 2 == 0)
                {
                    // Must increment before continue, or count stays even and the loop never ends.
                    count++;
                    continue;
                }

                total += count;
                Console.Write(count + "\t");

                count++;
            }
            Console.WriteLine("\nTotal is equal to {0}.", total);
            Console.ReadKey();
        }
    }
}
