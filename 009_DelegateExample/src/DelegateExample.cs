using System.Windows.Forms; // Needed for MessageBox
namespace DelegateExample
{
    /// <summary>
    /// Teaching demo: three ReturnsSimpleString delegates each supply one piece of the sentence,
    /// and Main joins them in call order.
    /// </summary>
    internal class DelegateExample
    {
        /// <summary>
        /// With AGE = 18 the message reads "Your age will be 28 in 10 years. ".
        /// </summary>
        static void Main(string[] args)
        {
            // Declare and assign the variable representing age
            int AGE = 18;

            // Assign a method to MyDelegate1 and invoke the method
            var MyDelegate1 = new ReturnsSimpleString(AHeading);

            // Assign the ToString method of the computed age to MyDelegate2
            var MyDelegate2 = new ReturnsSimpleString((AGE + 10).ToString);

            // Assign a method to MyDelegate3 from a class  and invoke it
            var MyDelegate3 = new ReturnsSimpleString(EndStatement);

            // Display the message via MessageBox
            MessageBox.Show(MyDelegate1() + MyDelegate2() + MyDelegate3());
        }

        // First method returning a string
        private static string AHeading()
        {
            return "Your age will be ";
        }

        // Second method returning a string
        private static string EndStatement()
        {
            // The leading space separates this text from the number that comes before it.
            return " in 10 years. ";
        }
    }
}
