/*
 * Prompts for an age, parses it as an integer and prints that number plus one as next year's age.
 */
using System;

namespace AgeIncrementer
{
    class AgeIncrementer
    {
        static void Main()
        {
            Console.Write("Enter your age: ");
            string age = Console.ReadLine();
            int ageint = int.Parse(age);
            string prediction = "Your age next year will be {0}";
            // The {0} placeholder receives ageint + 1, so entering 30 prints 31.
            Console.WriteLine(prediction, ageint + 1);
            Console.ReadKey();
        }

    }
}
