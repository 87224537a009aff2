using System;
using System.Diagnostics;
using Xunit;

namespace konzolova_kalkulacka_20._8._2019
{
    public class ProgramTests
    {
        // Runs the built program as a user does, types the line and returns all that it printed.
        // With input redirected the final ReadKey throws after the result, so the exit code is not checked.
        static string Run(string line)
        {
            var start = new ProcessStartInfo("dotnet", "konzolova_kalkulacka.dll")
            {
                WorkingDirectory = AppContext.BaseDirectory,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(line);
            process.StandardInput.Close();
            var error = process.StandardError.ReadToEndAsync();
            string output = process.StandardOutput.ReadToEnd();
            process.WaitForExit();
            error.Wait();
            return output;
        }

        [Fact]
        public void ValidExpressionPrintsResult()
        {
            Assert.Contains("Vysledek operace (5+5)*2 je 20.", Run("(5+5)*2"));
        }

        [Fact]
        public void InvalidExpressionPrintsInvalidOperation()
        {
            Assert.Contains("Operace 5+ neni platná operace!, pro opakování spuste znovu program.", Run("5+"));
        }

        [Fact]
        public void EndOfInputPrintsInvalidOperation()
        {
            Assert.Contains("Operace  neni platná operace!, pro opakování spuste znovu program.", Run(""));
        }
    }
}
