/*
 * Divides two doubles, signalling a near-zero divisor with a custom exception that Main reports to
 * standard error apart from any other failure.
 */
using System;

namespace CustomException
{
    internal class FloatingPtDivisionException : ApplicationException
    {
        public FloatingPtDivisionException(string exceptionType) : base(exceptionType) { }
    }

    internal class TestOfCustomException
    {
        static void Main(string[] args)
        {
            double result;
            // With y at 0, GetResults throws, so result is never assigned.
            double x = 0, y = 0;
            try
            {
                result = GetResults(x, y);
            }
            catch (FloatingPtDivisionException exc)
            {
                Console.Error.WriteLine(exc.Message);
            }
            catch
            {
                Console.Error.WriteLine("Something else happened!");
            }
            Console.ReadKey();
        }

        static double GetResults(double value1, double value2)
        {
            // Magnitudes below 1e-7 count as zero, so 1e-8 throws rather than returning a huge
            // quotient or Infinity.
            if (Math.Abs(value2) < .0000001)
            {
                throw new FloatingPtDivisionException("Exception type: Floating-point division by zero");
            }
            return (value1 / value2);
        }
	}
}
