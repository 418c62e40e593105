/*
 * These tests run each sample program by loading its assembly by name and invoking its entry
 * point, with the console's input, output and error swapped for in-memory readers and writers, and
 * then compare what it printed. Programs that show message boxes run on a background thread
 * through Answer. Answer polls the open forms for each box, reads its caption and text, and closes
 * it with a chosen result. Exceptions thrown by Main come back wrapped, because Main is called
 * through reflection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// Console redirection is process-wide, so the programs run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    public class ProgramTests
    {
        [Fact]
        public void ContinueExampleAddsTheOddValues()
        {
            // The odd values 1, 3, 5, 7 and 9 are each followed by a tab, and their sum is 25.
            Assert.Equal("1\t3\t5\t7\t9\t\nTotal is equal to 25.\n", Run("ContinueExample").Out);
        }

        [Fact]
        public void SquareExampleSquares768()
        {
            Assert.Equal("768 squared is 589824\n", Run("SquareExample").Out);
        }

        [Fact]
        public void AgeIncrementerAddsOneYear()
        {
            // Typed input is not echoed into the captured output, so the answer follows the prompt
            // on the same line: 41 read, 42 printed.
            Assert.Equal("Enter your age: Your age next year will be 42\n", Run("AgeIncrementer", "41\n").Out);
        }

        [Fact]
        public void AgeIncrementerLetsNonNumericInputThrow()
        {
            // MethodInfo.Invoke wraps whatever Main throws in a TargetInvocationException, so the
            // program's own exception is the inner one.
            var e = Assert.Throws<TargetInvocationException>(() => Run("AgeIncrementer", "forty\n"));
            Assert.IsType<FormatException>(e.InnerException);
        }

        [Fact]
        public void SquaredValuesShowsOneToTenSquared()
        {
            // One answer means exactly one box is expected; Single fails on any other count.
            var box = Answer("SquaredValues", out _, DialogResult.OK).Single();
            Assert.Equal("1 - 10 and their squares", box.Caption);
            Assert.Equal("\tn       Squared\n \t1 \t1\n \t2 \t4\n \t3 \t9\n \t4 \t16\n \t5 \t25\n"
                + " \t6 \t36\n \t7 \t49\n \t8 \t64\n \t9 \t81\n \t10 \t100\n", box.Text);
        }

        [Fact]
        public void BreakExampleStopsAtFive()
        {
            // The loop stops before 5, so the total is 0+1+2+3+4 = 10.
            Assert.Equal("0\t1\t2\t3\t4\t\nTotal is equal to 10.\n", Run("BreakExample").Out);
        }

        [Fact]
        public void ForLoopPrintsPowersOfZeroToTen()
        {
            // Eleven newline-terminated rows, for n from 0 to 10, split into 12 pieces, the last
            // one empty; each row holds n, n squared and n cubed, padded to width 5.
            var rows = Run("ForLoop").Out.Split('\n');
            Assert.Equal(12, rows.Length);
            Assert.Equal("    0\t    0\t    0", rows[0]);
            Assert.Equal("   10\t  100\t 1000", rows[10]);
        }

        [Fact]
        public void SquareInputValueSquaresTheValueRead()
        {
            Assert.Equal("Enter a value to be squared: 1.5 squared is 2.25\n", Run("SquareInputValue", "1.5\n").Out);
        }

        [Fact]
        public void StateControlledDrawsUntilNo()
        {
            // The first box is answered Yes and the second No; the printed numbers vary between
            // runs, so only their shape is checked: two numbers of one or two digits, each
            // followed by two spaces.
            var boxes = Answer("StateControlled", out var printed, DialogResult.Yes, DialogResult.No);
            Assert.Equal("Do you want another number?", boxes[1].Text);
            Assert.Matches(@"^\d\d?  \d\d?  $", printed);
        }

        [Fact]
        public void DelegateExampleJoinsThePieces()
        {
            Assert.Equal("Your age will be 28 in 10 years. ", Answer("DelegateExample", out _, DialogResult.OK).Single().Text);
        }

        [Fact]
        public void ForeachExamplePrintsTheArray()
        {
            Assert.Equal("2\n4\n6\n8\n10\n", Run("ForeachExample").Out);
        }

        [Fact]
        public void CustomExceptionReportsDivisionByZero()
        {
            var printed = Run("CustomException");
            // The message goes to standard error, and nothing reaches standard output.
            Assert.Equal("", printed.Out);
            Assert.Equal("Exception type: Floating-point division by zero\n", printed.Error);
        }

        [Fact]
        public void DoWhileCountsDownFromTen()
        {
            Assert.Equal("10\t100\n9\t81\n8\t64\n7\t49\n6\t36\n5\t25\n4\t16\n3\t9\n2\t4\n1\t1\n", Run("DoWhile").Out);
        }

        [Fact]
        public void HelloWorldProgramGreets()
        {
            Assert.Equal("Hello World!\n", Run("HelloWorldProgram").Out);
        }

        [Fact]
        public void FirstProgramShowsWelcome()
        {
            Assert.Equal("Welcome to Programming!", Answer("FirstProgram", out _, DialogResult.OK).Single().Text);
        }

        [Fact]
        public void ErrorExampleDividesByZero()
        {
            var e = Assert.Throws<TargetInvocationException>(() => Run("ErrorExample"));
            Assert.IsType<DivideByZeroException>(e.InnerException);
        }

        [Fact]
        public void ValidInputAsksAgainUntilAnInteger()
        {
            // Both "abc" and the empty line are rejected before 42 is accepted.
            Assert.Equal("Enter an integer value. Invalid input\nPlease re-enter an integer value. Invalid input\n"
                + "Please re-enter an integer value. Valid value entered: 42\n", Run("ValidInput", "abc\n\n42\n").Out);
        }

        [Fact]
        public void ValidInputStopsAtTheEndOfInput()
        {
            // After "abc", the reader reports the end of input once and then gives "0". A program
            // that kept reading would print a valid value and fail this test instead of looping
            // forever.
            Assert.Equal("Enter an integer value. Invalid input\nPlease re-enter an integer value. ",
                Run("ValidInput", new EndsOnce("abc\n")).Out);
        }

        [Fact]
        public void ProgrammingMessagePrintsTwoLines()
        {
            Assert.Equal("Programming can be\nFUN!\n", Run("ProgrammingMessage").Out);
        }

        [Fact]
        public void ParametersShowsValueRefAndOut()
        {
            Assert.Equal("Original Value: 1\nIn TestDefault -Value: 111\nUpon return from TestDefault Value: 1\n\n"
                + "Original Value: 1\nInside TestRef -Value: 333\nUpon return from TestRef Value: 333\n\n"
                + "In TestOut -Value:  222 \nUpon return from TestOut Value:  222\n", Run("Parameters").Out);
        }

        // Runs the program's Main with the given typed input and returns what it printed.
        static (string Out, string Error) Run(string program, string input = "")
        {
            return Run(program, new StringReader(input));
        }

        static (string Out, string Error) Run(string program, TextReader input)
        {
            // EntryPoint is the program's Main, which must be static, so it is invoked with a null
            // target.
            var main = Assembly.Load(program).EntryPoint;
            var output = new StringWriter();
            var error = new StringWriter();
            // These replacements are process-wide and are never restored; each Run sets fresh
            // ones.
            Console.SetIn(input);
            Console.SetOut(output);
            Console.SetError(error);
            // Main may be declared with or without a string[] parameter; when it takes one, it
            // gets an empty array.
            main.Invoke(null, main.GetParameters().Length == 0 ? null : new object[] { new string[0] });
            return (output.ToString(), error.ToString());
        }

        // Runs the program on a thread of its own and gives each message box it shows the next answer;
        // returns the boxes' captions and texts once Main has returned.
        static (string Caption, string Text)[] Answer(string program, out string printed, params DialogResult[] answers)
        {
            var boxes = new (string Caption, string Text)[answers.Length];
            string output = null;
            Exception failure = null;
            // The message box call blocks its caller until the box closes, so Main runs elsewhere
            // and this thread stays free to answer. A failure is stored and rethrown after the
            // join rather than left on the worker thread.
            var thread = new Thread(() =>
            {
                try { output = Run(program).Out; }
                catch (Exception e) { failure = e; }
            });
            thread.Start();
            // This keeps a box that was just answered, but may still be listed while it closes,
            // from being taken as the next one.
            Form answered = null;
            for (var i = 0; i < answers.Length; i++)
            {
                var box = WaitForBox(answered);
                // The caption is the form's Text, while the message is read from a non-public
                // field of the box.
                var text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                boxes[i] = (box.Text, (string)text.GetValue(box));
                var answer = answers[i];
                // Invoke runs the assignment on the thread that owns the box; setting DialogResult
                // closes it and returns that result to the program.
                box.Invoke(new Action(() => box.DialogResult = answer));
                answered = box;
            }
            // If the program shows more boxes than there are answers, it never returns and this
            // assertion fails after 30 seconds.
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), program + " did not return");
            if (failure != null)
                throw failure;
            printed = output;
            return boxes;
        }

        static Form WaitForBox(Form answered)
        {
            // The loop polls every 50 ms for up to 30 seconds.
            for (var deadline = DateTime.Now.AddSeconds(30); DateTime.Now < deadline; Thread.Sleep(50))
            {
                try
                {
                    // Only one box is expected to be open at a time, so the first open form is
                    // taken.
                    var box = Application.OpenForms[0];
                    if (box != answered && box.Visible)
                        return box;
                }
                catch (ArgumentOutOfRangeException)
                {
                    // No box is open yet, or the answered one has just closed.
                }
            }
            throw new TimeoutException("no message box was shown");
        }

        // Gives its lines, then the end of input once; a program that reads on past that end gets 0.
        class EndsOnce : StringReader
        {
            /// <summary>
            /// This records whether the previous ReadLine reached the end of input.
            /// </summary>
            bool ended;

            public EndsOnce(string lines) : base(lines)
            {
            }

            public override string ReadLine()
            {
                var line = base.ReadLine();
                // For "abc\n", the calls give "abc", then null (setting ended), then "0" on every
                // later call, because this return skips the update.
                if (line == null && ended)
                    return "0";
                ended = line == null;
                return line;
            }
        }
    }
}
