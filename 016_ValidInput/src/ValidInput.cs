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
            // TryParse accepts only values in Int32 range; overflow or blank text fail and keep
            // the loop asking, while the end of input (null) ends the program.
            while (!Int32.TryParse(inputValue, out nValue))
            {
                if (inputValue == null)
                    return;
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
