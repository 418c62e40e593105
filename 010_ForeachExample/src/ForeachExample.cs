using System;

namespace ForeachExample
{
    class ForeachExample
    {
        static void Main()
        {
            int[] d = new int[] { 2, 4, 6, 8, 10 };
            // Prints 2, 4, 6, 8, 10 in array order, one per line.
            foreach (int i in d)
                Console.WriteLine(i);
            // Waits for a key press before the program exits.
            Console.ReadKey();
        }
    }
}
