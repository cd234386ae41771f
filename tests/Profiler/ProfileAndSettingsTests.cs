/*
 * Round-trips a profile through its XML file and the application settings through their config
 * file under the environment's folder, then checks that the SDK's breaker list maps the default
 * breaker indexes to names and back.
 */
using System;
using System.IO;
using System.Linq;
using SeldaVia.Addins;
using SeldaVia.Framework;
using SeldaVia.IO;
using SeldaVia.Profiler;
using CircuitBreakers = SyteVia.SDK.CircuitBreakers;
using Xunit;

namespace SeldaVia.Tests.Profiler
{
    [Collection("Profiler")]
    public class ProfileAndSettingsTests : IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void AProfileSavesAndLoadsBack()
        {
            // The profile is kept in the environment's folder, not in the Profiler's profiles
            // folder.
            var file = Path.Combine(env.Folder, "A320.xml");
            var saved = new Profile(file)
            {
                Switches = new[]
                {
                    new Switch
                    {
                        Name = "Beacon", Group = "Lights", Device = DeviceType.Overhead, Index = 17, ActAsPushbutton = true,
                        FunctionOn = new Function("AST", "BEACON", new[]
                        {
                            new Parameter(1, 42, ParameterType.Int), new Parameter(0, true, ParameterType.Flag)
                        }),
                    },
                    // A switch without functions does nothing and is not kept.
                    new Switch { Name = "Spare", Device = DeviceType.Mip, Index = 2 },
                },
                Outputs = new[]
                {
                    new OutputsGroup
                    {
                        Name = "Beacon light", EventOn = new Event("AST", "BEACON_ON"),
                        Outputs = new[] { new SeldaVia.Profiler.Output(DeviceType.Overhead, Device.DEFAULT_WRITE_DEVICE_ADDRESS, 33) },
                    },
                },
            };
            // Both switches are handed to Save, but only "Beacon" is expected back.
            saved.Save();

            var loaded = new Profile(file);
            // Constructing a Profile does not read the file; Load does.
            loaded.Load();

            var sw = Assert.Single(loaded.Switches);
            Assert.Equal(("Beacon", "Lights", DeviceType.Overhead, 17, true), (sw.Name, sw.Group, sw.Device, sw.Index, sw.ActAsPushbutton));
            Assert.Equal(("AST", "BEACON"), (sw.FunctionOn.ModuleName, sw.FunctionOn.FunctionName));
            // No off function was set, so none comes back.
            Assert.Null(sw.FunctionOff);
            // Parameters come back in call order with their types.
            Assert.Equal(new object[] { true, 42 }, Array.ConvertAll(sw.FunctionOn.Parameters, p => p.Value));
            Assert.Equal(ParameterType.Flag, sw.FunctionOn.Parameters[0].Type);
            var output = Assert.Single(Assert.Single(loaded.Outputs).Outputs);
            Assert.Equal((DeviceType.Overhead, 33), (output.Device, output.Index));
            Assert.Equal("AST:BEACON_ON", loaded.Outputs[0].EventOn.ToString());
            // The device is written by name in the file.
            Assert.Contains("device=\"Overhead\"", File.ReadAllText(file));
        }

        [Fact]
        public void SettingsSaveAndLoadBackCircuitBreakersIncluded()
        {
            // Breaker indexes include -1, which a save must keep as it is.
            AppSettings.Instance.CBs = new[] { 4, 5, -1, 98 };
            AppSettings.Instance.DefaultPROFILE = "A320";
            AppSettings.Instance.TaltarioServerPORT = 25300;
            AppSettings.Instance.Save();
            // The checks that follow expect these values to come back from the saved file.
            ProfilerEnvironment.ForgetSettings();

            // The settings file lives under the environment's config folder.
            Assert.True(File.Exists(Path.Combine(env.Folder, "config", "SyteVia Profiler 5.1", "Settings.config")));
            Assert.Equal(new[] { 4, 5, -1, 98 }, AppSettings.Instance.CBs);
            Assert.Equal("A320", AppSettings.Instance.DefaultPROFILE);
            Assert.Equal(25300, AppSettings.Instance.TaltarioServerPORT);

            // A second save from the loaded settings keeps them.
            AppSettings.Instance.Save();
            ProfilerEnvironment.ForgetSettings();
            Assert.Equal(new[] { 4, 5, -1, 98 }, AppSettings.Instance.CBs);
            Assert.Equal("A320", AppSettings.Instance.DefaultPROFILE);
        }

        /// <summary>
        /// The settings window shows each saved breaker index as a name of the SDK's breaker list
        /// and saves the chosen names back as indexes; "None" stands for -1.
        /// </summary>
        [Fact]
        public void TheDefaultBreakerIndexesMapToNamesOfTheBreakerListAndBack()
        {
            // A fresh environment's default breaker indexes are used, which must have at least 24
            // entries.
            var saved = AppSettings.Instance.CBs;
            // Each saved index becomes a position in CircuitBreakers.Names.
            var names = saved.Select(CircuitBreakers.GetBreakerNameIndexFromIndex).ToArray();

            // Every saved index, -1 included, has an entry in the list.
            Assert.DoesNotContain(-1, names);
            // Entry 23 of the defaults maps to "None", the name that stands for -1.
            Assert.Equal("None", CircuitBreakers.Names[names[23]]);
            Assert.Equal("CB - A05", CircuitBreakers.Names[names[0]]);
            // Mapping the names back gives the saved array unchanged, in the same order.
            Assert.Equal(saved, names.Select(CircuitBreakers.GetIndexFromListIndex).ToArray());
        }
    }
}
