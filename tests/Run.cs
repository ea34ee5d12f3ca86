using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    // Starts a built program from the test's output folder with a scripted input and returns what
    // it printed; the program must end itself (p, S) within the time given.
    static class Run
    {
        public static (int ExitCode, string Output) Program(string name, string input)
        {
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, name + ".dll"))
            {
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                UseShellExecute = false,
            };
            using var process = Process.Start(start);
            process.StandardInput.Write(input);
            process.StandardInput.Close();
            var output = process.StandardOutput.ReadToEndAsync();
            if (!process.WaitForExit(20000))
            {
                process.Kill(true);
                Assert.Fail(name + " did not end; printed:\n" + output.Result);
            }
            return (process.ExitCode, output.Result);
        }

        public static int Count(string text, string part)
        {
            return text.Split(part).Length - 1;
        }
    }
}
