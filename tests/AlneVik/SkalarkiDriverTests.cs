using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using AlneVik;
using SyteVia.SDK;
using SyteVia.SDK.Command;
using Xunit;

namespace SeldaVia.Tests.AlneVik
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another; these tests must not overlap,
    /// because STANDIN_SIMCONNECT is one process-wide variable that each test points at its own
    /// folder.
    /// </summary>
    [Collection("STANDIN_SIMCONNECT")]
    public class SkalarkiDriverTests : IDisposable
    {
        private const string Asobo = @"SimObjects\Airplanes\Asobo_A320_NEO\aircraft.cfg";
        private const string FlyByWire = @"SimObjects\Airplanes\FlyByWire_A320_NEO\aircraft.cfg";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own folder.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), "alnevik-" + Guid.NewGuid().ToString("N"));

        public SkalarkiDriverTests()
        {
            Directory.CreateDirectory(folder);
            Environment.SetEnvironmentVariable("STANDIN_SIMCONNECT", Path.Combine(folder, "simulator.txt"));
        }

        public void Dispose()
        {
            // Clears the variable, then deletes the folder recursively, along with the ini and
            // simulator files in it.
            Environment.SetEnvironmentVariable("STANDIN_SIMCONNECT", null);
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// A server of one client that keeps every command it receives, as text.
        /// </summary>
        private sealed class CommandServer : IDisposable
        {
            /// <summary>
            /// Port 0 lets the system pick a free port, which Port reads back after Start.
            /// </summary>
            private readonly TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            private readonly BlockingCollection<string> commands = new BlockingCollection<string>();

            public CommandServer()
            {
                listener.Start();
                // A background thread, so a Serve still blocked in accept or read never keeps the
                // test process alive.
                new Thread(Serve) { IsBackground = true }.Start();
            }

            public int Port => ((IPEndPoint)listener.LocalEndpoint).Port;

            private void Serve()
            {
                try
                {
                    // Accepts a single connection; a second connection is never served.
                    using (var client = listener.AcceptTcpClient())
                    {
                        var stream = client.GetStream();
                        while (true)
                        {
                            // Each message starts with a four-byte length read by BitConverter in
                            // machine byte order, and the body read next is that length plus eight
                            // bytes, so a prefix of 20 reads 28 bytes and hands them whole to
                            // Serializer.Deserialize.
                            int length = BitConverter.ToInt32(Read(stream, 4), 0);
                            commands.Add(Describe(Serializer.Deserialize(new MemoryStream(Read(stream, length + 8)))));
                        }
                    }
                }
                catch (Exception)
                {
                    // The test is over: listener stopped or client gone.
                }
            }

            private static byte[] Read(Stream stream, int count)
            {
                var buffer = new byte[count];
                // Stream.Read may return fewer bytes than asked, so the loop keeps reading until
                // count bytes are in; a read of zero means the peer closed, and the exception it
                // throws ends Serve through its catch.
                for (int offset = 0, read; offset < count; offset += read)
                {
                    read = stream.Read(buffer, offset, count - offset);
                    if (read == 0)
                        throw new EndOfStreamException();
                }
                return buffer;
            }

            /// <summary>
            /// Waits for the expected command, dropping the ones before it.
            /// </summary>
            public bool Receives(string expected)
            {
                // One deadline of 20 seconds covers the whole wait, not each command taken.
                var until = DateTime.UtcNow.AddSeconds(20);
                // Math.Max turns a passed deadline into a zero wait instead of a negative timeout,
                // which TryTake rejects. Commands taken before the expected one are dropped for
                // good, so a later Receives sees only what arrives after.
                while (commands.TryTake(out var command, TimeSpan.FromTicks(Math.Max(0, (until - DateTime.UtcNow).Ticks))))
                {
                    if (command == expected)
                        return true;
                }
                return false;
            }

            public void Dispose()
            {
                // Stopping the listener makes a pending accept throw, and Serve swallows that
                // exception.
                listener.Stop();
            }
        }

        private static string Describe(CommandBase command)
        {
            switch (command)
            {
                case SetOutputsCommand c:
                    // Outputs are listed in command order, so an expected string must name them in
                    // the same order; State is appended through its ToString.
                    return "outputs " + string.Join(",", c.Outputs.Select(o => o.Device + "." + o.Name)) + "=" + c.State;
                case SetDisplayTextCommand c:
                    return "display " + c.Display.Device + "." + c.Display.Name + "=" + c.Text;
                case SetStepperPositionCommand c:
                    return "stepper " + c.Stepper.Device + "." + c.Stepper.Name + "=" + c.Speed + "," + c.Steps;
                default:
                    // Any other command is described only by its Command value.
                    return command.Command.ToString();
            }
        }

        private void Simulate(string aircraft, string frame)
        {
            File.WriteAllText(Environment.GetEnvironmentVariable("STANDIN_SIMCONNECT"), "aircraft=" + aircraft + "\n" + frame.Replace(";", "\n") + "\n");
        }

        private string Ini(string lines)
        {
            var ini = Path.Combine(folder, "AlneVik.ini");
            // Semicolons become line breaks, so one string gives several ini lines.
            File.WriteAllText(ini, lines.Replace(";", "\n"));
            return ini;
        }

        /// <summary>
        /// Each row writes frame with value in place of {0} and expects command, then rewrites
        /// frame with changed and expects changedCommand. The fourth row, for example, writes
        /// atc_lcd=200 and expects the four-digit 0200.
        /// </summary>
        [Theory]
        [InlineData(Asobo, "", "sel_altitude_value={0}", 12000, "display Glare.ALT=12000", 13000, "display Glare.ALT=13000")]
        [InlineData(FlyByWire, "", "trimWheelPosition={0}", 40, "stepper TQ.TRIM=20,300", 50, "stepper TQ.TRIM=20,475")]
        [InlineData(Asobo, "fenix", "im_on_the_ground=1;trimWheelPosition={0}", 3, "stepper TQ.TRIM=20,300", 4, "stepper TQ.TRIM=20,400")]
        [InlineData(Asobo, "fenix", "atc_code_changed=4;atc_lcd={0}", 1200, "display ATC.SQUAWK=1200", 200, "display ATC.SQUAWK=0200")]
        [InlineData(FlyByWire, "", "elec_bat1_voltage=28.1;elec_bat2_voltage={0}.5;elec_bat2={0}", 25, "display Overhead.BAT2=25.5", 26, "display Overhead.BAT2=26.5")]
        public void AFrameReachesTheServerAsTheSetsCommands(string aircraft, string overrideAircraftDetection, string frame, int value, string command, int changed, string changedCommand)
        {
            using (var server = new CommandServer())
            {
                Simulate(aircraft, string.Format(frame, value));
                // The driver sits inside the server's using, so it is disposed before the server
                // stops listening.
                using (new SkalarkiDriver(Ini("Port1=" + server.Port + ";overrideAircraftDetection=" + overrideAircraftDetection)))
                {
                    Assert.True(server.Receives(command));
                    Simulate(aircraft, string.Format(frame, changed));
                    Assert.True(server.Receives(changedCommand));
                }
            }
        }

        [Fact]
        public void TheSecondServerGetsEveryTransitionToo()
        {
            using (var first = new CommandServer())
            using (var second = new CommandServer())
            {
                Simulate(FlyByWire, "dc_bus1_is_powered=1;dc_bus2_is_powered=1");
                // useSecondProfiler with IP2 and Port2 points the driver at the second server too;
                // each server keeps its own queue, so both must see the same sequence.
                using (new SkalarkiDriver(Ini("Port1=" + first.Port + ";useSecondProfiler=true;IP2=127.0.0.1;Port2=" + second.Port)))
                {
                    Assert.True(first.Receives("outputs Overhead.OVERHEADBACKLIGHT,Glare.FCUBACKLIGHT,ECAM.ECAMBACKLIGHT=True"));
                    Assert.True(second.Receives("outputs Overhead.OVERHEADBACKLIGHT,Glare.FCUBACKLIGHT,ECAM.ECAMBACKLIGHT=True"));
                    // The set lights the backlights again once power comes back after its first start.
                    Simulate(FlyByWire, "dc_bus1_is_powered=1;dc_bus2_is_powered=1;sel_altitude_value=1000");
                    Assert.True(first.Receives("outputs Overhead.OVERHEADBACKLIGHT,ECAM.ECAMBACKLIGHT=True"));
                    Assert.True(second.Receives("outputs Overhead.OVERHEADBACKLIGHT,ECAM.ECAMBACKLIGHT=True"));
                    // A change of aircraft drives the panels with the new set at once.
                    Simulate(Asobo, "dc_bus1_is_powered=1;dc_bus2_is_powered=1;sel_altitude_value=1000");
                    Assert.True(first.Receives("outputs Glare.ALTLVLCH,Glare.LAT,Glare.FCUBACKLIGHT=True"));
                    Assert.True(second.Receives("outputs Glare.ALTLVLCH,Glare.LAT,Glare.FCUBACKLIGHT=True"));
                }
            }
        }
    }
}
