/*
 * Runs the compiled program end to end in a pseudo-terminal, feeding a menu choice followed by
 * amounts, and checks the printed result for each of the four options and for exiting.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace TaxRTip.Tests
{
    public class ProgramTests
    {
        // Runs the built program in a pseudo-terminal (util-linux script), since Console.ReadKey
        // refuses redirected input; types the answers and one more key, and returns what it printed.
        static string Run(params string[] answers)
        {
            string dll = Path.Combine(AppContext.BaseDirectory, "TaxRTip.dll");
            var start = new ProcessStartInfo("script")
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
            };
            // The -q, -e and -c flags run the command quietly and return its exit status, while
            // /dev/null discards the typescript file.
            foreach (string arg in new[] { "-qec", "dotnet \"" + dll + "\"", "/dev/null" })
                start.ArgumentList.Add(arg);
            using (Process process = Process.Start(start))
            {
                // Reading starts before writing, so a full output pipe cannot stall the child
                // while input is still being sent.
                var output = process.StandardOutput.ReadToEndAsync();
                process.StandardInput.Write(string.Join("\n", answers) + "\nx");
                process.StandardInput.Close();
                // Waits 60 seconds, then fails the test instead of hanging.
                Assert.True(process.WaitForExit(60000), "the program did not end");
                return output.Result;
            }
        }

        [Fact]
        public void TaxOrTipIsAddedToTheCost()
        {
            // 20 plus 20 × 0.05 gives 21.
            Assert.Contains("$21 USD", Run("1", "20", "0.05"));
        }

        [Fact]
        public void BillIsSplitAmongPeople()
        {
            // 30 split among 4 gives 7.5.
            Assert.Contains("$7.5 per person", Run("2", "30", "4"));
        }

        [Fact]
        public void TaxOrTipIsAddedThenSplit()
        {
            // 40 plus 10% is 44, and 44 split among 4 gives 11.
            Assert.Contains("$11 per person", Run("3", "40", "0.1", "4"));
        }

        [Fact]
        public void TaxAloneIsShown()
        {
            // Only the tax is shown: 20 × 0.05 = 1.
            Assert.Contains("$1 USD", Run("4", "20", "0.05"));
        }

        [Fact]
        public void OtherNumberEndsTheProgram()
        {
            string output = Run("9");
            Assert.Contains("You have chosen to end the program! Program closing...", output);
            Assert.DoesNotContain("Please Enter Cost", output);
        }
    }
}
