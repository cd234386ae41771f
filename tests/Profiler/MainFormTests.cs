using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SeldaVia.Tests.Dialogs;
using Xunit;
using MD80 = MD80Jalrero.MD80Jalrero;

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
            /// <summary>
            /// Trace messages may come from worker threads, so a thread-safe collection keeps them.
            /// </summary>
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

        /// <summary>
        /// The simulator's memory, read while the stand-in may be writing it.
        /// </summary>
        private string Simulator()
        {
            using (var reader = new StreamReader(new FileStream(env.SimulatorFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
            {
                return reader.ReadToEnd();
            }
        }

        [Fact]
        public void TheMainWindowLoadsAModuleAndRunsAProfileFromSwitchToLight()
        {
            env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=3,1,21,2");
            // Memory starts with the caution offset 0xA0B8 at zero.
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n0xA0B8=00 00 00 00\n");
            var modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            // The modules folder gets the MD80 assembly, which StartUp loads below.
            File.Copy(typeof(MD80).Assembly.Location, Path.Combine(modules, "MD80Jalrero.dll"));
            using (var form = new MainForm())
            {
                try
                {
                    form.StartUp(modules);
                    var file = Path.Combine(MainForm.ProfilesFolder, "Demo.xml");
                    // The profile is built in code and saved to the profiles folder.
                    new Profile(file)
                    {
                        Switches = new[]
                        {
                            new SeldaVia.Profiler.Switch { Name = "FD", Device = DeviceType.Pedestal, Index = 3, FunctionOn = new Function("MD80 Jalrero", MD80.FUNCTION_FD_CS_ON, new Parameter[0]) }
                        },
                        Outputs = new[]
                        {
                            new OutputsGroup
                            {
                                Name = "Caution light", EventOn = new Event("MD80 Jalrero", MD80.EVENT_MASTER_CAUTION_ON),
                                Outputs = new[] { new SeldaVia.Profiler.Output(DeviceType.Pedestal, Device.DEFAULT_WRITE_DEVICE_ADDRESS, 5) },
                            }
                        },
                    }.Save();

                    // A fresh Profile is loaded from the saved file, not the object built above.
                    Assert.True(form.RunProfile(new Profile(file)).Join(10000));
                    // The panels line is rewritten with an extra entry, and that entry makes the
                    // switch fire.
                    env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=3,1,21,2 65:3");
                    // The switch sends control 69651 with parameter 16777217.
                    Assert.True(DialogsTestKit.PumpUntil(() => Simulator().Contains("0x3110=13 10 01 00\n0x3114=01 00 00 01")));
                    File.WriteAllText(env.SimulatorFile + ".new", "0x3124=1a\n0xA0B8=64 00 00 00\n");
                    // A second later, so that the stand-in sees the change after its own write.
                    File.SetLastWriteTimeUtc(env.SimulatorFile + ".new", DateTime.UtcNow.AddSeconds(1));
                    File.Replace(env.SimulatorFile + ".new", env.SimulatorFile, null);
                    // The non-zero caution offset must light output 5 on the pedestal.
                    Assert.True(DialogsTestKit.PumpUntil(() => env.ReadOutputs().Contains("output 55.064 = 0x0020 on: 5")));
                }
                finally
                {
                    // The profile is stopped even when an assertion fails, so no panel worker
                    // outlives the test.
                    form.StopProfile();
                }
            }
        }

        [Fact]
        public void TheMainWindowRunsAProfileAndReportsTheModuleItLacks()
        {
            env.WritePanels(USB.IO_GLARE_VID_PID + " id=3,1,21,2 65:3");
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n");
            // The modules folder is left empty, so no module named in the profile can load.
            var modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            var lines = new Lines();
            // The listener is added before the window starts, so start-up traces are recorded too.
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
                    // The profiles are reloaded so the window sees the file saved after StartUp.
                    form.ReloadProfiles();

                    var run = form.RunProfile(new Profile(file));
                    // The run still ends within 10 s although the profile cannot start.
                    Assert.True(run.Join(10000));
                    Assert.Contains(lines.All.ToArray(), l => l.Contains("Module 'MD80Jalrero' not found."));
                    // The profile did not start, so no panel worker was left running.
                    Assert.All(HardwareMonitor.Local, w => Assert.True(w == null || !w.IsWorking));
                }
                finally
                {
                    form.StopProfile();
                    // The listener is removed so later tests do not write into it.
                    Trace.Listeners.Remove(lines);
                }
            }
        }
    }
}
