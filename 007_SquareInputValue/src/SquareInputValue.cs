/*
 * Reads a number from the console, prints its square, then waits for a keypress.
 */
using System;

namespace SquareInputValue
{
   class SquareInputValue
   {
      static void Main()
      {
         Console.Write("Enter a value to be squared: ");
         string input = Console.ReadLine();

         // Non-numeric input throws a FormatException here.
         double value = Double.Parse(input);
         double result = Math.Pow(value, 2);
         Console.WriteLine("{0} squared is {1}", value, result);
         Console.ReadKey();
      }
   }
}
