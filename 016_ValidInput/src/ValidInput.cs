using System;

namespace ValidInput
{
    class ValidInput
    {
        static void Main()
        {
            Console.Write("Enter an integer value. ");
            string inputValue = Console.ReadLine();
            int nValue;
            // TryParse accepts only values in Int32 range; overflow, blank text or end-of-input
            // null all fail and keep the loop asking.
            while (!Int32.TryParse(inputValue, out nValue))
            {
                Console.WriteLine("Invalid input");
                Console.Write("Please re-enter an integer value. ");
                inputValue = Console.ReadLine();
            }
            Console.WriteLine("Valid value entered: " + nValue);
            // Holds the console window open until a key is pressed.
            Console.ReadKey();
        }
    }
}
