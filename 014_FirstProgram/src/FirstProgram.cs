/*
 * Displays one welcome message box, then the program ends.
 */
using System.Windows.Forms;

namespace FirstProgram
{
    class FirstProgram
    {
        static void Main(string[] args)
        {

            // Show blocks until the user closes the box.
            MessageBox.Show("Welcome to Programming!");

        }
    }
}
