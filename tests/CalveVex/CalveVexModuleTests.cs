/*
 * Runs the module end to end against a real server process: the constructor points the FSUIPC
 * library at an empty temporary offset file through STANDIN_FSUIPC, starts FmgsServer.exe under
 * mono on a free loopback port and queues every line the server prints. The test drives the module
 * through ExecuteFunction and reads back the SWITCH lines the server prints. It then writes TEXT
 * lines to the server's standard input and checks the display events the module raises to its
 * parent. Dispose undoes all of it, so each test gets its own server, file and connector.
 */
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using CalveVex;
using FSUIPC;
using SeldaVia.Addins;
using SeldaVia.Framework;
using Xunit;

namespace SeldaVia.Tests.CalveVex
{
    /// <summary>
    /// The module as the host drives it, with its FMGS client against the FMGS server stand-in and
    /// the Profiler's connector over the FSUIPC stand-in.
    /// </summary>
    [Collection("FSUIPC")]
    public class CalveVexModuleTests : IDisposable
    {
        private readonly Process server;
        /// <summary>
        /// Filled from the server's output thread and drained by the test. NextServerLine and the
        /// direct TryTake calls both consume from it, so a line taken by one is gone for the other.
        /// </summary>
        private readonly BlockingCollection<string> serverLines = new BlockingCollection<string>();
        private readonly int port;

        private readonly string file = Path.Combine(Path.GetTempPath(), "calvevex-" + Guid.NewGuid().ToString("N") + ".txt");
        private readonly FSUIPCConnector connector = new FSUIPCConnector();

        public CalveVexModuleTests()
        {
            File.WriteAllText(file, "");
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", file);
            // Binding port 0 lets the system pick a free port, which is read back and passed to
            // the server as its only argument.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            var exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FmgsServer.exe");
            server = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\" " + port)
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true
            });
            server.OutputDataReceived += (s, e) => { if (e.Data != null) serverLines.Add(e.Data); };
            server.BeginOutputReadLine();
            // Waits up to 20 seconds for the server's first line, so the module never connects
            // before the server is listening.
            Assert.True(serverLines.TryTake(out var first, 20000) && first.StartsWith("Listening"));
        }

        public void Dispose()
        {
            // Kill is wrapped because the server may already have exited; the cleanup after it
            // must still run.
            try { server.Kill(); } catch { }
            connector.Stop();
            FSUIPCConnection.Close();
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", null);
            File.Delete(file);
        }

        private string NextServerLine(string prefix)
        {
            // Lines without the prefix are thrown away. Each wait is 10 seconds, so null comes
            // back once 10 seconds pass with no line at all.
            while (serverLines.TryTake(out var line, 10000))
                if (line.StartsWith(prefix))
                    return line;
            return null;
        }

        [Fact]
        public void SwitchesGoToTheFmgsServerAndItsTextsComeBackAsEvents()
        {
            // The module's FMGS address comes from these shared settings, so they are set before
            // the module is loaded and started.
            AppSettings.Instance.SkalarkiServerIP = "127.0.0.1";
            AppSettings.Instance.SkalarkiServerPORT = port;
            Assert.True(connector.StartAsync().Wait(5000));
            var module = new RENDALIX(connector);
            var parent = new RecordingParent();
            module.Load(parent);
            module.Start(new[] { "SW_MCDU_CLR" }, new[] { RENDALIX.EVENT_DISPLAY_ADIRS });
            Assert.True(module.Ready.WaitAsync().Wait(10000));
            module.StartFireEvents(true);
            try
            {
                Assert.Equal("Client connected", NextServerLine("Client"));

                // The client takes its writer a moment after it connects; until then a switch
                // goes nowhere.
                string line = null;
                // Up to 20 tries of 500 ms each, about 10 seconds in all; the first line taken
                // ends the loop.
                for (int i = 0; i < 20 && line == null; i++)
                {
                    module.ExecuteFunction("SW_MCDU_CLR", new object[] { true });
                    serverLines.TryTake(out line, 500);
                }
                // A switch turned on (true) arrives as the value 1.
                Assert.Equal("SWITCH 0 1", line);
                module.ExecuteFunction("DATA_XPDR", new object[] { 7000 });
                Assert.Equal("SWITCH -39 7000", NextServerLine("SWITCH"));

                server.StandardInput.WriteLine("TEXT 7 NAV 12.3");
                server.StandardInput.Flush();
                Assert.True(parent.WaitFor(e => true, 10000));
                var adirs = (EventType.Display, RENDALIX.EVENT_DISPLAY_ADIRS, (object)"NAV 12.3");
                Assert.Equal(adirs, parent.Events[0]);

                // The same text again is not fired twice.
                server.StandardInput.WriteLine("TEXT 7 NAV 12.3");
                server.StandardInput.WriteLine("TEXT 8 R01.5");
                server.StandardInput.Flush();
                Assert.True(parent.WaitFor(EventType.Display, RENDALIX.EVENT_DISPLAY_RUDDERTRIM, "R01.5", 10000));
                // Exactly these two events, in this order. The repeated TEXT 7 line was written
                // before TEXT 8, so by the time R01.5 arrived the repeat had been seen and
                // dropped.
                Assert.Equal(new[] { adirs, (EventType.Display, RENDALIX.EVENT_DISPLAY_RUDDERTRIM, (object)"R01.5") }, parent.Events);
                Assert.Empty(parent.Errors);
            }
            finally
            {
                // Stop runs even when an assertion fails, and before Dispose kills the server.
                module.Stop();
            }
        }
    }
}
