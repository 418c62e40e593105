using System;
namespace Parameters
{
    //Passing parameters by value ,reference as well as output 
    class Parameters
    {
        static void Main()
        {
            //Passing Parameters by Value
            #region VALUE
            int Value = 1;
            System.Console.WriteLine("Original Value: {0}", Value);
            TestDefault(Value);    // Passed by value.
            System.Console.WriteLine("Upon return from TestDefault Value: {0}", Value);
            #endregion
            System.Console.WriteLine();

            //Passing Parameter By Reference
            #region REFERENCE
            System.Console.WriteLine("Original Value: {0}", Value);
            // ref passes the variable itself, so the 333 written inside TestRef replaces Value;
            // the next line prints 333.
            TestRef(ref Value);   // Passed by reference.
            System.Console.WriteLine("Upon return from TestRef Value: {0}", Value);

            #endregion
            System.Console.WriteLine();

            //Passing  Parameter By Output
            #region OUT
            int val;            // Variable need not be initialized.
            // The compiler requires TestOut to assign aValue before returning, so val always reads
            // 222 here even though it was never initialized.
            TestOut(out val);    // Passed by out.
            System.Console.WriteLine("Upon return from TestOut Value:  {0}",val);
            // Waits for input so the console window stays open to read the output.
            System.Console.Read();
            #endregion
        }


        static void TestDefault(int aValue)
        {
            // This changes only the local copy; Value in Main stays 1.
            aValue = 111;
            System.Console.WriteLine("In TestDefault -Value: {0}", aValue);
        }

        static void TestRef(ref int aValue)
        {
            aValue = 333;
            Console.WriteLine("Inside TestRef -Value: {0}", aValue);
        }

        static void TestOut(out int aValue)
        {
            aValue = 222;
            System.Console.WriteLine("In TestOut -Value:  {0} ",aValue);
        }//Out doesn't need any initialzation
    }
}
