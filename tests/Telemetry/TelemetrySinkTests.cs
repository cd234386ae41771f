/*
 * Runs the TelemetrySink executable under mono as a child process and checks its usage text and
 * its refusal of an unknown category. RunSink returns the exit code together with the error output
 * followed by the standard output.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace SeldaVia.Tests.Telemetry
{
    public class TelemetrySinkTests
    {
        private static (int code, string output) RunSink(string arguments)
        {
            // The executable is expected in the same folder as the assembly that holds Extensions.
            var exe = Path.Combine(Path.GetDirectoryName(typeof(SyteVia.SDK.TelemetrySink.Extensions).Assembly.Location), "SyteVia.SDK.TelemetrySink.exe");
            var start = new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true,
                RedirectStandardInput = true
            };
            using (var process = Process.Start(start))
            {
                // Closing standard input at once gives the program end of input instead of leaving
                // it waiting for typed input.
                process.StandardInput.Close();
                var output = process.StandardError.ReadToEnd() + process.StandardOutput.ReadToEnd();
                process.WaitForExit(30000);
                return (process.ExitCode, output);
            }
        }

        [Fact]
        public void WithoutArgumentsItPrintsItsUsage()
        {
            var (code, output) = RunSink("");
            Assert.Equal(0, code);
            Assert.Contains("Usage: SyteVia.SDK.TelemetrySink <file>", output);
        }

        [Fact]
        public void AnUnknownCategoryIsRefusedBeforeTheFileIsOpened()
        {
            var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");
            // The second argument lists the categories, one of which does not exist, and the file
            // path points to a new unique name.
            var (code, output) = RunSink("\"" + file + "\" Broadcaster,NoSuchCategory");
            Assert.NotEqual(0, code);
            Assert.Contains("ArgumentException", output);
            // The file does not exist, so the categories were rejected before the file was opened.
            Assert.False(File.Exists(file));
        }
    }
}
