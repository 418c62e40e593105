/*
 * Prints the square of 768, then waits for a key.
 */
using System;

namespace SquareExample
{
    class SquareExample
    {
        static void Main()
        {
            int x = 768;
            // 768 * 768 = 589824, within int range.
            int squared = x * x;
            Console.WriteLine("{0} squared is {1}", x, squared);
            Console.ReadKey();
        }
    }
}
