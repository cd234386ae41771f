using System;
using System.IO;
using System.Reflection;
using SeldaVia.Addins;
using Xunit;

namespace SeldaVia.Tests.Profiler
{
    /// <summary>
    /// The Profiler's settings, panels and simulator are process-wide (environment variables and
    /// static instances), so its tests run one after another in this collection, each in a fresh
    /// temp folder.
    /// </summary>
    [CollectionDefinition("Profiler")]
    public class ProfilerCollection
    {
    }

    internal sealed class ProfilerEnvironment : IDisposable
    {
        public ProfilerEnvironment()
        {
            Folder = Path.Combine(Path.GetTempPath(), "profiler-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            PanelsFile = Path.Combine(Folder, "panels.txt");
            SimulatorFile = Path.Combine(Folder, "fsuipc.txt");
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Folder, "config"));
            Environment.SetEnvironmentVariable("STANDIN_PANELS", PanelsFile);
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", SimulatorFile);
            ForgetSettings();
        }

        public string Folder { get; }

        public string PanelsFile { get; }

        public string SimulatorFile { get; }

        /// <summary>
        /// Makes AppSettings.Instance read its file again.
        /// </summary>
        public static void ForgetSettings()
        {
            typeof(AppSettings).GetField("__instance", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, null);
        }

        /// <summary>
        /// Writes the panels file so that the stand-in sees a change even within the same second,
        /// and at once: written beside it and renamed over it, so that a worker polling meanwhile
        /// reads neither a half-written file (its boards gone for a moment) nor a file held open.
        /// </summary>
        public void WritePanels(params string[] lines)
        {
            var written = PanelsFile + ".new";
            File.WriteAllLines(written, lines);
            File.SetLastWriteTimeUtc(written, DateTime.UtcNow.AddSeconds(++writes));
            if (File.Exists(PanelsFile))
            {
                File.Replace(written, PanelsFile, null);
            }
            else
            {
                File.Move(written, PanelsFile);
            }
        }

        private int writes;

        public string ReadOutputs()
        {
            return File.Exists(PanelsFile + ".out") ? File.ReadAllText(PanelsFile + ".out") : "";
        }

        public void Dispose()
        {
            Environment.SetEnvironmentVariable("STANDIN_PANELS", null);
            Environment.SetEnvironmentVariable("STANDIN_FSUIPC", null);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", null);
            ForgetSettings();
            try
            {
                Directory.Delete(Folder, true);
            }
            catch (IOException)
            {
            }
        }
    }
}
