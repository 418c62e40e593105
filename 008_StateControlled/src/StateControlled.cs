/*
 * Prints random whole numbers from 0 to 99 to the console, one per pass. After each number it
 * shows a Yes/No message box, and the loop continues until the user answers No.
 */
using System;

namespace StateControlled
{
    class StateControlled
    {
        static void Main()
        {
            bool AnotherNumber = true;
            Random rand = new Random();
            int nextNumber = rand.Next(100);
            // The flag is only cleared on a No answer, so the loop runs at least once.
            while (AnotherNumber == true)
            {
                Console.Write("{0}  ", nextNumber);
             
                if (System.Windows.Forms.MessageBox.Show("Do you want another number?",
                                                          "State Controlled Loop",
                                                          System.Windows.Forms.MessageBoxButtons.YesNo,
                                                          System.Windows.Forms.MessageBoxIcon.Question) ==
                                                          System.Windows.Forms.DialogResult.No)
                {
                    AnotherNumber = false;
                }
                else nextNumber = rand.Next(100);
               
            }
               
        }
    }
}
