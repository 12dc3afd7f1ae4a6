/*
 * Each test runs one built sample program under a pseudo-terminal and compares its console output
 * with expected text. Tests pass only a DLL name and lines to the shared helper, which launches
 * the program, sends a key, waits for exit, and checks the exit code and output.
 */
using System;
using System.Diagnostics;
using Xunit;

namespace Tests
{
    public class ProgramTests
    {
        // Starts a built program in a terminal (util-linux script), since Console.ReadKey throws
        // when input is redirected, presses one key, and checks that it ends well after printing
        // the given lines in order.
        static void AssertPrints(string name, params string[] lines)
        {
            // In script, -q drops its banner, -e returns the child's exit code, -c gives the
            // command, and /dev/null discards the typescript log.
            var start = new ProcessStartInfo("script", $"-qec \"dotnet {name}.dll\" /dev/null")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            };
            using (var process = Process.Start(start))
            {
                process.StandardInput.Write("x");
                process.StandardInput.Close();
                // Output is read to the end before WaitForExit so a full pipe cannot stall the
                // child.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();

                Assert.Equal(0, process.ExitCode);
                // The terminal turns each line feed into CR LF. Contains tolerates extra text,
                // such as the echoed key, around the block.
                Assert.Contains(string.Join("\r\n", lines) + "\r\n", output);
            }
        }

        [Fact]
        public void VariableInQueryPrintsAllLettersSorted()
        {
            // The trailing space is part of the expected output, since each letter is printed
            // followed by a space.
            AssertPrints("VariableInQuery", "The individual characters in sorted order:",
                "a a a a a b e g h l m m p t ");
        }

        [Fact]
        public void NestedSelectPrintsEveryPairInOrder()
        {
            AssertPrints("NestedSelect", "All combinations of ABC with XYZ: ",
                "A X", "A Y", "A Z", "B X", "B Y", "B Z", "C X", "C Y", "C Z");
        }

        [Fact]
        public void SelectFuncPrintsRootsOfPositiveValues()
        {
            AssertPrints("SelectFunc", "The square roots of the positive values rounded to two decimal places:",
                "4.05", "3.48", "10.04", "5.02");
        }

        [Fact]
        public void OrderbyPrintsValuesAscending()
        {
            AssertPrints("orderby", "Values in ascending order: -19 -5 0 2 4 7 10 ");
        }

        [Fact]
        public void FilterWherePrintsPositivesBelowTen()
        {
            AssertPrints("filterWhere", "The positive values less than 10: 1 3 6 9 ");
        }
    }
}
