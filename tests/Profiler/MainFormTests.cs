using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Linq;
using SeldaVia.Framework;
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

        /// <summary>
        /// A module as the Profiler finds it beside itself: its function lights the caution light.
        /// </summary>
        public sealed class CautionModule : IModule
        {
            public static readonly BlockingCollection<string> Executed = new BlockingCollection<string>();
            private IModuleParent parent;

            public CautionModule(IFSUIPCProcessor processor)
            {
            }

            public string Name => "Caution";
            public string Description => "Caution light";
            public string Author => "tests";
            public Version Version => new Version(1, 0);
            public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();
            public ModuleFunction[] Functions => new[] { new ModuleFunction(FunctionType.Simple, "CAUTION", "", new FunctionParameter[0]) };
            public ModuleEvent[] Events => new[] { new ModuleEvent(EventType.Simple, "CAUTION_LIGHT", "") };

            public void Load(IModuleParent moduleParent) => parent = moduleParent;
            public void Unload() { }
            public void Start(string[] usingFunctionsNames, string[] expectingEventsNames) => Ready.Set();
            public void StartFireEvents(bool forceUpdate = false) { }
            public void Stop() { }

            public void ExecuteFunction(string functionName, object[] parameters)
            {
                parent.FireEvent(this, EventType.Simple, "CAUTION_LIGHT");
                Executed.Add(functionName);
            }
        }

        [Fact]
        public void TheMainWindowLoadsAModuleAndRunsAProfileFromSwitchToLight()
        {
            env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=3,1,21,2");
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n");
            var modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            File.Copy(typeof(CautionModule).Assembly.Location, Path.Combine(modules, "Caution.dll"));
            using (var form = new MainForm())
            {
                try
                {
                    form.StartUp(modules);
                    var file = Path.Combine(MainForm.ProfilesFolder, "Demo.xml");
                    new Profile(file)
                    {
                        Switches = new[]
                        {
                            new SeldaVia.Profiler.Switch { Name = "Caution", Device = DeviceType.Pedestal, Index = 3, FunctionOn = new Function("Caution", "CAUTION", new Parameter[0]) }
                        },
                        Outputs = new[]
                        {
                            new OutputsGroup
                            {
                                Name = "Caution light", EventOn = new Event("Caution", "CAUTION_LIGHT"),
                                Outputs = new[] { new SeldaVia.Profiler.Output(DeviceType.Pedestal, Device.DEFAULT_WRITE_DEVICE_ADDRESS, 5) },
                            }
                        },
                    }.Save();

                    Assert.True(form.RunProfile(new Profile(file)).Join(10000));
                    env.WritePanels(USB.IO_PEDESTAL_VID_PID + " id=3,1,21,2 65:3");
                    Assert.True(CautionModule.Executed.TryTake(out var function, 5000));
                    Assert.Equal("CAUTION", function);
                    Assert.Contains("output 55.064 = 0x0020 on: 5", env.ReadOutputs());
                }
                finally
                {
                    form.StopProfile();
                }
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
