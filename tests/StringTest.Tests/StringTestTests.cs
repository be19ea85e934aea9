/*
 * Tests run the StringTest4.5 entry point and the Test and TestUtil helpers while console output
 * is captured, then check each printed timing line and what both building routines return. Capture
 * puts a StringWriter in place of Console.Out and restores the old writer even when the action
 * throws.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace StringTest.Tests
{
    // One class, so the tests that swap Console.Out never run in parallel.
    public class StringTestTests
    {
        private static string[] Capture(Action action)
        {
            TextWriter oldOut = Console.Out;
            StringWriter writer = new StringWriter();
            Console.SetOut(writer);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(oldOut);
            }
            // Blank lines are dropped, so only lines with text are counted.
            return writer.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        private static void AssertTimings(string[] lines, params string[] labels)
        {
            Assert.Equal(labels.Length, lines.Length);
            for (int i = 0; i < labels.Length; i++)
            {
                // Each line must be its label, a colon, a digit, then any digits, dots or commas,
                // so "string10:1,234.5" matches. The label is inserted as raw pattern text.
                Assert.Matches("^" + labels[i] + @":\d[\d.,]*$", lines[i]);
            }
        }

        [Fact]
        public void ProgramTimesStringAndBuilderThenReverse()
        {
            MethodInfo main = Assembly.Load("StringTest4.5").EntryPoint;
            TextReader oldIn = Console.In;
            // Supplies one empty line as console input. The old reader is restored in the finally
            // block.
            Console.SetIn(new StringReader(Environment.NewLine));
            try
            {
                // The entry point gets an empty argument array. Exceptions thrown inside arrive
                // wrapped in TargetInvocationException.
                string[] lines = Capture(() => main.Invoke(null, new object[] { new string[0] }));
                AssertTimings(lines, "string10", "stringbuilder10", "stringbuilder10", "string10");
            }
            finally
            {
                Console.SetIn(oldIn);
            }
        }

        [Fact]
        public void MinRunsPrintTheirTimings()
        {
            TestUtil testUtil = new TestUtil();
            string[] lines = Capture(() =>
            {
                Test.RunStringMinInF2(testUtil, "ab");
                Test.RunSBMinInF2(testUtil, "ab");
            });
            AssertTimings(lines, "stringMin", "stringbuilderMin");
        }

        [Fact]
        public void BothWaysRepeatThePieceOrGiveEmpty()
        {
            TestUtil testUtil = new TestUtil();
            Assert.Equal("ababab", testUtil.CreateString(3, "ab"));
            Assert.Equal("ababab", testUtil.CreateStringBuilder(3, "ab"));
            // A count of zero must give an empty string from both routines.
            Assert.Equal(string.Empty, testUtil.CreateString(0, "ab"));
            Assert.Equal(string.Empty, testUtil.CreateStringBuilder(0, "ab"));
        }
    }
}
