using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.HardwareManager;
using SyteVia.SDK;
using EventGeneratorForm = SyteVia.SDK.EventGenerator.MainForm;
using Xunit;

namespace SeldaVia.Tests.EventGenerator
{
    /// <summary>
    /// The Event Generator's window (MainForm) through its own handlers, with the server it starts on the
    /// configured loopback port.
    /// </summary>
    [Collection("Server")]
    public class MainFormTests
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

        [Fact]
        public void SendsTheChosenSwitchToAClientThatRegisteredIt()
        {
            WithForm(form =>
            {
                Click(form, "btnOpenConnection");
                try
                {
                    var received = new TaskCompletionSource<IOEvent>();
                    var client = Task.Run(async () =>
                    {
                        var c = new EventClient((e, s) => received.TrySetResult(e));
                        await c.ConnectAsync(IPAddress.Loopback, SyteVia.SDK.EventGenerator.Properties.Settings.Default.ServerPort);
                        c.RegisterEvents(new[] { Switches.MIP.ANTISKID });
                        return c;
                    }).Result;
                    using (client)
                    {
                        var hardwareEvent = new HardwareEvent { Event = new HardwareEventDescriptor { Device = DeviceType.Mip, Index = Switches.MIP.ANTISKID.Index } };
                        Assert.True(Pump(() => EventRegistrar.GetSubscribedClients(hardwareEvent).Result != null));

                        Field<ComboBox>(form, "cbEvents").SelectedItem = "MIP/ANTISKID";
                        Field<ComboBox>(form, "cbValue").SelectedIndex = 0;
                        Click(form, "btnSendEvent");

                        Assert.True(Pump(() => received.Task.IsCompleted));
                        Assert.Equal(Event.ANTISKID, received.Task.Result.Event);
                        Assert.True(BitConverter.ToBoolean(received.Task.Result.Value, 0));
                    }
                }
                finally
                {
                    Click(form, "btnOpenConnection");
                }
            });
        }

        [Fact]
        public void ARawEventThroughTheLoadedProfileIsListedAsItsSdkEvent()
        {
            var path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            File.WriteAllText(path, "<profile><switch device=\"Mip\" index=\"40\"><on function=\"MIP/ANTISKID\" /></switch></profile>");
            try
            {
                WithForm(form =>
                {
                    // What the "..." button does once the file dialog gave the file.
                    HardwareEventManager.Local.legacyProfileFilter = LegacyProfileFilterFactory.CreateFilter(new LegacyProfileStreamProvider(path));
                    Field<ComboBox>(form, "cbDevices").SelectedIndex = (int)DeviceType.Mip - 1;
                    Field<NumericUpDown>(form, "nudIndex").Value = 40;
                    Field<ComboBox>(form, "cbLegacyValue").SelectedIndex = 0;

                    Click(form, "btnSendLegacy");

                    var list = Field<ListView>(form, "lvResolvedEvent");
                    Assert.True(Pump(() => list.Items.Count >= 2));
                    Assert.Equal("ANTISKID", list.Items[0].Text);
                    Assert.Equal("True", list.Items[1].Text);

                    Click(form, "btnClear");
                    Assert.Null(HardwareEventManager.Local.legacyProfileFilter);
                });
            }
            finally
            {
                HardwareEventManager.Local.legacyProfileFilter = null;
                File.Delete(path);
            }
        }

        /// <summary>
        /// Runs the test with the form made on this thread, and with this thread's own context:
        /// Mono's WindowsFormsSynchronizationContext posts to one control of the whole process, made
        /// on the thread that made the process's first control (often another test's thread pool
        /// thread), where nothing pumps it; the form's context posts to the form, as the program's
        /// single UI thread does.
        /// </summary>
        private static void WithForm(Action<EventGeneratorForm> test)
        {
            var previous = SynchronizationContext.Current;
            var autoInstall = WindowsFormsSynchronizationContext.AutoInstall;
            var context = new FormContext();
            var settings = SyteVia.SDK.EventGenerator.Properties.Settings.Default;
            var port = settings.ServerPort;
            // A free port in place of the configured one, which another run on this machine may hold.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            settings["ServerPort"] = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(context);
            try
            {
                using (var form = new EventGeneratorForm())
                {
                    context.Form = form;
                    var handle = form.Handle;
                    test(form);
                }
            }
            finally
            {
                HardwareEventManager.Local.OnResolvedEvent = null;
                WindowsFormsSynchronizationContext.AutoInstall = autoInstall;
                settings["ServerPort"] = port;
                SynchronizationContext.SetSynchronizationContext(previous);
            }
        }

        /// <summary>
        /// Posts to the form's thread through its message queue; once the form is gone, to the
        /// thread pool.
        /// </summary>
        private sealed class FormContext : SynchronizationContext
        {
            public Control Form;

            public override void Post(SendOrPostCallback d, object state)
            {
                try
                {
                    Form.BeginInvoke(d, state);
                }
                catch (InvalidOperationException)
                {
                    base.Post(d, state);
                }
            }

            public override SynchronizationContext CreateCopy()
            {
                return this;
            }
        }

        /// <summary>
        /// Runs the form's message loop, as the program's main thread does, until the condition
        /// holds or the time is up.
        /// </summary>
        private static bool Pump(Func<bool> condition)
        {
            var deadline = DateTime.UtcNow + Timeout;
            while (!condition())
            {
                if (DateTime.UtcNow > deadline)
                {
                    return false;
                }

                Application.DoEvents();
                Thread.Sleep(10);
            }

            return true;
        }

        private static T Field<T>(EventGeneratorForm form, string name)
        {
            return (T)typeof(EventGeneratorForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        private static void Click(EventGeneratorForm form, string button)
        {
            typeof(EventGeneratorForm).GetMethod(button + "_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }
    }
}
