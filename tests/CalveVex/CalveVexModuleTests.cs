using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using CalveVex;
using SeldaVia.Addins;
using SeldaVia.Framework;
using SeldaVia.IO;
using Xunit;

namespace SeldaVia.Tests.CalveVex
{
    /// <summary>
    /// The module as the host drives it, with its FMGS client against the FMGS server stand-in.
    /// </summary>
    public class CalveVexModuleTests : IDisposable
    {
        private readonly Process server;
        private readonly BlockingCollection<string> serverLines = new BlockingCollection<string>();
        private readonly int port;

        private sealed class Processor : IFSUIPCProcessor
        {
            public bool Open() => true;
            public void Close(bool force = false) { }
            public void Process() { }
            public void Process(string group) { }
            public void Process(IEnumerable<string> groups) { }
            public void DeleteGroup(string group) { }
            public T Read<T>(int offset, bool suppressReadError = true) => default(T);
            public Task WaitTask => Task.FromResult(true);
        }

        private sealed class Parent : IModuleParent
        {
            public readonly BlockingCollection<(EventType type, string name, object result)> Events = new BlockingCollection<(EventType, string, object)>();
            public void ReportError(IModule module, Exception exception) => Events.Add((EventType.Simple, "error", exception));
            public void FireEvent(IModule module, EventType type, string eventName, object result) => Events.Add((type, eventName, result));
            public void SetDisplaysBrightness(IModule module, DeviceType device, byte level) { }
            public void ClearAllOutputs(IModule module, DeviceType device) { }
            public void ResetDevice(IModule module, DeviceType device) { }
            public void SetClock(IModule module, DeviceType device, byte time, byte sec, byte min, byte hour, byte day, byte month, byte year) { }
            public void SetServo(DeviceType device, int position) { }
            public void LCDSetBacklight(IModule module, DeviceType device, bool bklt) { }
        }

        public CalveVexModuleTests()
        {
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
            Assert.True(serverLines.TryTake(out var first, 20000) && first.StartsWith("Listening"));
        }

        public void Dispose()
        {
            try { server.Kill(); } catch { }
        }

        private string NextServerLine(string prefix)
        {
            while (serverLines.TryTake(out var line, 10000))
                if (line.StartsWith(prefix))
                    return line;
            return null;
        }

        [Fact]
        public void SwitchesGoToTheFmgsServerAndItsTextsComeBackAsEvents()
        {
            AppSettings.Instance.SkalarkiServerIP = "127.0.0.1";
            AppSettings.Instance.SkalarkiServerPORT = port;
            var module = new RENDALIX(new Processor());
            var parent = new Parent();
            module.Load(parent);
            module.Start(new[] { "SW_MCDU_CLR" }, new[] { RENDALIX.EVENT_DISPLAY_ADIRS });
            Assert.True(module.Ready.WaitAsync().Wait(10000));
            module.StartFireEvents(true);
            try
            {
                Assert.Equal("Client connected", NextServerLine("Client"));

                module.ExecuteFunction("SW_MCDU_CLR", new object[] { true });
                module.ExecuteFunction("DATA_XPDR", new object[] { 7000 });
                Assert.Equal("SWITCH 0 1", NextServerLine("SWITCH"));
                Assert.Equal("SWITCH -39 7000", NextServerLine("SWITCH"));

                server.StandardInput.WriteLine("TEXT 7 NAV 12.3");
                server.StandardInput.Flush();
                Assert.True(parent.Events.TryTake(out var fired, 10000));
                Assert.Equal((EventType.Display, RENDALIX.EVENT_DISPLAY_ADIRS, (object)"NAV 12.3"), fired);

                // The same text again is not fired twice.
                server.StandardInput.WriteLine("TEXT 7 NAV 12.3");
                server.StandardInput.WriteLine("TEXT 8 R01.5");
                server.StandardInput.Flush();
                Assert.True(parent.Events.TryTake(out fired, 10000));
                Assert.Equal((EventType.Display, RENDALIX.EVENT_DISPLAY_RUDDERTRIM, (object)"R01.5"), fired);
            }
            finally
            {
                module.Stop();
            }
        }
    }
}
