using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SeldaVia.IO;
using SeldaVia.Profiler;
using Xunit;

namespace SeldaVia.Tests.Profiler
{
    [Collection("Profiler")]
    public class MainFormTests : IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        private sealed class Lines : TraceListener
        {
            public readonly BlockingCollection<string> All = new BlockingCollection<string>();

            public override void Write(string message)
            {
                All.Add(message);
            }

            public override void WriteLine(string message)
            {
                All.Add(message);
            }
        }

        [Fact]
        public void TheMainWindowRunsAProfileAndReportsTheModuleItLacks()
        {
            env.WritePanels(USB.IO_GLARE_VID_PID + " id=3,1,21,2 65:3");
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n");
            var modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            var lines = new Lines();
            Trace.Listeners.Add(lines);
            using (var form = new MainForm())
            {
                try
                {
                    form.StartUp(modules);
                    Directory.CreateDirectory(MainForm.ProfilesFolder);
                    var file = Path.Combine(MainForm.ProfilesFolder, "Demo.xml");
                    new Profile(file)
                    {
                        Switches = new[]
                        {
                            new SeldaVia.Profiler.Switch { Name = "Caution", Device = DeviceType.Glare, Index = 3, FunctionOn = new Function("MD80Jalrero", "CAUTION", new Parameter[0]) }
                        }
                    }.Save();
                    form.ReloadProfiles();

                    var run = form.RunProfile(new Profile(file));
                    Assert.True(run.Join(10000));
                    Assert.Contains(lines.All.ToArray(), l => l.Contains("Module 'MD80Jalrero' not found."));
                    // The profile did not start, so no panel worker was left running.
                    Assert.All(HardwareMonitor.Local, w => Assert.True(w == null || !w.IsWorking));
                }
                finally
                {
                    form.StopProfile();
                    Trace.Listeners.Remove(lines);
                }
            }
        }
    }
}
