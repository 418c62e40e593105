/*
 * Lists 1 through 10 with their squares in a message box.
 */
using System;
using System.Windows.Forms;

namespace SquaredValues
{
    class SquaredValues
    {
        static void Main(string[] args)
        {
            var n = 0;
            var r = "\tn       Squared\n";

            while (n < 10) {
                // Incrementing before appending makes the rows run 1 to 10.
                n = n + 1;
                r = r + " \t" + n + " \t" + Math.Pow(n, 2) + "\n";
            }
            MessageBox.Show(r, "1 - 10 and their squares");
        }
    }
}
