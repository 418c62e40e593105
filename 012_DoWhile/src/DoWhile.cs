/*
 * Prints 10 down to 1, each beside its square, then waits for a key.
 */
using System;

namespace DoWhile
{
    class DoWhile
    {
        static void Main()
        {
            int num = 10;
            do
            {
                Console.WriteLine(num + "\t" + Math.Pow(num, 2));
                // Once 1 has printed, num becomes 0 and the loop stops.
                num--;
            }
            while (num > 0);
            Console.ReadKey();
        }
    }
}
