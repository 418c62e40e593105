/*
 * Prints a two-line message to the console.
 */
using System;
namespace ProgrammingMessage
{
    class ProgrammingMessage
    {
        static void Main()
        {
            Console.WriteLine("Programming can be");
            Console.WriteLine("FUN!");
            // Blocks until a key is pressed, so the output stays visible.
            Console.ReadKey();
        }
    }
}
