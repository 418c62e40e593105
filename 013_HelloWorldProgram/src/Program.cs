/*
 * Prints a greeting to the console, then waits for a key press before exiting.
 */
using System;
namespace HelloWorldProgram
{
    class HelloWorld
    {
        static void Main()
        {
            Console.WriteLine("Hello World!");
            // Blocks so a launched console window stays open for reading.
            Console.ReadKey();
        }
    }
}
