/*
 * Runs each demo program's entry point with console output captured and compares the text with an
 * expected transcript. It also checks that ParamMethod throws when given only one value. For
 * capture, Console.Out is swapped for a StringWriter and is always restored afterwards. Line
 * endings are normalized before the comparison.
 */
using System;
using System.IO;
using System.Reflection;
using Xunit;

namespace Tests
{
    // One class, so that no two tests swap Console.Out at the same time.
    public class ProgramsTests
    {
        /// <summary>
        /// Each row names an assembly to load by name and the exact text its entry point prints;
        /// trailing spaces and blank lines are part of the expected output.
        /// </summary>
        [Theory]
        [InlineData("Arrays",
            "Numbers from 0 to 9 (foreach):\n0 1 2 3 4 5 6 7 8 9 \n\n" +
            "Matrix 4x6 (for):\n0 4 8 12 16 20 \n1 5 9 13 17 21 \n2 6 10 14 18 22 \n3 7 11 15 19 23 \n\n" +
            "Matrix 4x6 (foreach):\n0 4 8 12 16 20 1 5 9 13 17 21 2 6 10 14 18 22 3 7 11 15 19 23 \n\n" +
            "Pyramid (for):\n1 \n2 3 \n4 5 6 \n\n" +
            "Pyramid (foreach):\n1 \n2 3 \n4 5 6 \n")]
        [InlineData("BoxUnbox",
            "i = 5\no = 5 \n\ni = 5\no = 7 \n\ni = 9\no = 7 \n\n\n" +
            "o is object\no is int\ni is object\ni is int\n\nobj is object\n\n\n" +
            "i = 9\no = 7\nj = 7 \n\ni = 9\no = 1\nj = 7 \n\ni = 9\no = 1\nj = 20 \n\n\n")]
        [InlineData("ValueRefTypes",
            "i = 5, j = 5\ni = 5, j = 7 \n\n\n" +
            "s1.i = 5, s2.i = 5\ns1.i = 5, s2.i = 7 \n\n\n" +
            "c1.i = 5, c2.i = 5\nc1.i = 7, c2.i = 7 \n\n\n")]
        [InlineData("Params",
            "Original values:\ni = 10, j = 15, k = 0\n\n" +
            "Value Parameters:\ni = 10, k = 12\n\n" +
            "Reference Parameters:\ni = 5, k = 10\n\n" +
            "Output Parameters:\ni = 12, k = 12\n\n" +
            "Original values of class cl:\na = 5, b = 7\n\n" +
            "Parameter Array:\na = 12, b = 15\n\n" +
            "MyClass.NewClass by value:\na = 12, b = 15\na = 13, b = 15\n\n" +
            "MyClass.NewClass by reference:\na = 13, b = 15\na = 1, b = 4\n")]
        public void ProgramPrintsItsDemonstration(string assembly, string expected)
        {
            // Kept so the finally block can put the real console back even when the invoked
            // program throws.
            TextWriter console = Console.Out;
            StringWriter output = new StringWriter();
            Console.SetOut(output);
            try
            {
                // Passes one empty string array as the entry point's single argument.
                Assembly.Load(assembly).EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            // Turns Windows "\r\n" into "\n" so the expected strings match on any platform.
            Assert.Equal(expected, output.ToString().ReplaceLineEndings("\n"));
        }

        [Fact]
        public void ParamMethodNeedsTwoValues()
        {
            Params.MyClass cl = new Params.MyClass(5, 7);
            // A single value must end in IndexOutOfRangeException, which this test pins down.
            Assert.Throws<IndexOutOfRangeException>(() => cl.ParamMethod(1));
        }
    }
}
