/*
 * Divides integer ten by integer zero, which throws DivideByZeroException at runtime.
 */
namespace ErrorExample
{
    class ErrorExample
    {
        static void Main(string[] args)
        {
            int numerator = 10;
            int denominator = 0;
            // Both operands are int, so integer division runs before widening to double.
            double quotient = numerator / denominator;
        }
    }
}
