using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using SeldaVia.Framework;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SeldaVia.Tests.Profiler;
using SeldaVia.UI;
using Xunit;

namespace SeldaVia.Tests.Items
{
    /// <summary>
    /// The profile's items on the main window's tabs, the event picker, module info and the servo
    /// dialogs, with a module of this assembly beside the program and the panels stand-in.
    /// </summary>
    [Collection("Profiler")]
    public class ItemsTests : IDisposable
    {
        private const string HandMadeProfile = @"<?xml version=""1.0"" encoding=""utf-8""?>
<profile>
  <inputs>
    <switches>
      <switch name=""Gear"" group=""Glare"" device=""Pedestal"" index=""3""><on module=""Gauges"" function=""GEAR"" /></switch>
    </switches>
  </inputs>
  <outputs>
    <outputs>
      <outputsGroup name=""Caution light"" group=""Glare""><on module=""Gauges"" event=""LIGHT_ON"" /><output device=""Mip"" index=""5"" /></outputsGroup>
      <outputsGroup name=""Dome light"" group=""Overhead""><on module=""Gauges"" event=""LIGHT_ON"" /><output device=""Mip"" index=""6"" /></outputsGroup>
    </outputs>
    <displays>
      <displaysGroup name=""Fuel"" group=""Glare""><display order=""0"" device=""Mip"" index=""0"" /><event module=""Gauges"" event=""QTY"" /></displaysGroup>
    </displays>
    <servos>
      <servo name=""Left brake"" group=""Brakes"" device=""Mip"" port=""0"" output=""1""><event module=""Gauges"" event=""ACCU"" /></servo>
    </servos>
  </outputs>
</profile>";

        private readonly ProfilerEnvironment env = new ProfilerEnvironment();
        private readonly string modules;
        private readonly string file;

        public ItemsTests()
        {
            modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            File.Copy(typeof(GaugesModule).Assembly.Location, Path.Combine(modules, "Gauges.dll"));
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n");
            file = Path.Combine(MainForm.ProfilesFolder, "Hand.xml");
            Directory.CreateDirectory(MainForm.ProfilesFolder);
            File.WriteAllText(file, HandMadeProfile);
        }

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// A module with events of each kind the host routes to an output item.
        /// </summary>
        public sealed class GaugesModule : IModule
        {
            public GaugesModule(IFSUIPCProcessor processor)
            {
            }

            public string Name => "Gauges";
            public string Description => "Lights, quantities and the accumulator gauge";
            public string Author => "tests";
            public Version Version => new Version(2, 1);
            public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();
            public ModuleFunction[] Functions => new[] { new ModuleFunction(FunctionType.Simple, "GEAR", "Gear lever", new FunctionParameter[0]) };
            public ModuleEvent[] Events => new[]
            {
                new ModuleEvent(EventType.Simple, "LIGHT_ON", ""),
                new ModuleEvent(EventType.Simple, "LIGHT_OFF", ""),
                new ModuleEvent(EventType.Display, "QTY", ""),
                new ModuleEvent(EventType.Servo, "ACCU", ""),
            };

            public void Load(IModuleParent moduleParent) { }
            public void Unload() { }
            public void Start(string[] usingFunctionsNames, string[] expectingEventsNames) => Ready.Set();
            public void StartFireEvents(bool forceUpdate = false) { }
            public void Stop() { }
            public void ExecuteFunction(string functionName, object[] parameters) { }
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).Single();
        }

        private static string[] Shown(Control form, TabPages page)
        {
            return Find<ListView>(form, "listView" + page).Items.Cast<ListViewItem>()
                .Select(i => i.Group.Header + "/" + i.Text + "/" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Selects an item of a tab as a user does: the tab first.
        /// </summary>
        private static void Select(Control form, TabPages page, int index)
        {
            Find<TabControl>(form, "tabControlItems").SelectedTab = Find<TabPage>(form, "tabPage" + page);
            Find<ListView>(form, "listView" + page).Items[index].Selected = true;
        }

        private static void Pick(EventCtrl eventCtrl, string module, string even)
        {
            var modules = Find<ComboBox>(eventCtrl, "comboBox1");
            modules.SelectedItem = modules.Items.Cast<object>().Single(m => m.ToString() == module);
            var events = Find<ComboBox>(eventCtrl, "comboBox2");
            events.SelectedItem = events.Items.Cast<object>().Single(e => e.ToString() == even);
        }

        [Fact]
        public void TheSelectedProfileShowsItsItemsOnTheirTabsByGroup()
        {
            using (var form = new MainForm())
            {
                form.StartUp(modules);
                Find<ListBox>(form, "listBoxProfiles").SelectedIndex = 0;

                Assert.Equal(Enum.GetNames(typeof(TabPages)), Find<TabControl>(form, "tabControlItems").TabPages.Cast<TabPage>().Select(t => t.Text));
                Assert.Equal(new[] { "Glare/Gear/Gauges:GEAR / -" }, Shown(form, TabPages.Switch));
                Assert.Equal(new[] { "Glare/Caution light/Gauges:LIGHT_ON / -", "Overhead/Dome light/Gauges:LIGHT_ON / -" }, Shown(form, TabPages.Output));
                Assert.Equal(new[] { "Glare/Fuel/Gauges:QTY" }, Shown(form, TabPages.Display));
                // Profile.Items leaves the servos out; their tab shows them all the same.
                Assert.Equal(new[] { "Brakes/Left brake/Gauges:ACCU" }, Shown(form, TabPages.Servo));
                Assert.Empty(Shown(form, TabPages.Encoder));
            }
        }

        [Fact]
        public void AnEventPickedForAnOutputsGroupIsKeptAndSavedToItsFile()
        {
            using (var form = new MainForm())
            {
                // Shown, the window starts up with the modules beside the program, this one's too.
                form.Show();
                Find<ListBox>(form, "listBoxProfiles").SelectedIndex = 0;
                var on = Find<EventCtrl>(form, "eventCtrlOn");
                var off = Find<EventCtrl>(form, "eventCtrlOff");

                // A displays group is offered the modules with display events only.
                Select(form, TabPages.Display, 0);
                Assert.False(off.Visible);
                var offered = Find<ComboBox>(on, "comboBox1").Items.Cast<object>().Select(m => m.ToString()).ToArray();
                Assert.Contains("Gauges", offered);
                Assert.DoesNotContain("AST Airbus", offered);
                Assert.DoesNotContain("Caution", offered);
                Assert.Equal(new[] { "QTY" }, Find<ComboBox>(on, "comboBox2").Items.Cast<object>().Select(e => e.ToString()));

                Select(form, TabPages.Output, 0);
                Assert.Equal("Gauges:LIGHT_ON", on.Event.ToString());
                // "!" opens the info of the picked event's module; a posted call reads and closes it.
                var infoName = "";
                form.BeginInvoke((Action)(() =>
                {
                    var info = Application.OpenForms.OfType<ModuleInfoDialog>().Single();
                    infoName = Find<Label>(info, "NameLabel").Text;
                    info.Close();
                }));
                Find<Button>(on, "button7").PerformClick();
                Assert.Equal(on.Event.ModuleName, infoName);
                Pick(off, "Gauges", "LIGHT_OFF");
                Assert.Equal("Glare/Caution light/Gauges:LIGHT_ON / Gauges:LIGHT_OFF", Shown(form, TabPages.Output)[0]);
                Find<Button>(form, "buttonSaveProfile").PerformClick();

                var saved = XDocument.Load(file).Descendants("outputsGroup").First(g => (string)g.Attribute("name") == "Caution light");
                Assert.Equal(("Gauges", "LIGHT_ON"), ((string)saved.Element("on").Attribute("module"), (string)saved.Element("on").Attribute("event")));
                Assert.Equal(("Gauges", "LIGHT_OFF"), ((string)saved.Element("off").Attribute("module"), (string)saved.Element("off").Attribute("event")));
                form.Close();
            }
        }

        [Fact]
        public void AServoAddedOnTheServoTabIsTestedOnTheMipBoardAndSavedWithItsEvent()
        {
            env.WritePanels(USB.IO_MIP_VID_PID + " id=3,1,21,2");
            using (var form = new MainForm())
            using (var driver = new Timer { Interval = 200 })
            {
                try
                {
                    form.Show();
                    var profile = new Profile(file);
                    Assert.True(form.RunProfile(profile).Join(10000));
                    Assert.True(profile.Working);
                    var mip = HardwareMonitor.Local[DeviceType.Mip];
                    Assert.True(mip.DeviceReady.WaitAsync().Wait(5000) && mip.IsConnected);

                    // The dialogs are modal: a timer of the window's thread works them, as a user. A
                    // click is posted, so that the tick ends before the dialog it opens runs.
                    Action<Button> click = button => form.BeginInvoke((Action)button.PerformClick);
                    var step = 0;
                    var ticks = 0;
                    var outputsWhileTesting = "";
                    driver.Tick += (s, e) =>
                    {
                        var add = Application.OpenForms.OfType<AddSERVODialog>().FirstOrDefault();
                        var test = Application.OpenForms.OfType<SERVOTestDialog>().FirstOrDefault();
                        if (++ticks > 50)
                        {
                            Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
                        }
                        else if (step == 0 && add != null)
                        {
                            step = 1;
                            Find<TextBox>(add, "textBox1").Text = " Accu ";
                            Find<ComboBox>(add, "Servo_comboBox").SelectedIndex = 0;
                            click(Find<Button>(add, "TestButton"));
                        }
                        else if (step == 1 && test != null)
                        {
                            step = 2;
                            outputsWhileTesting = env.ReadOutputs();
                            click(Find<Button>(test, "OKbutton"));
                        }
                        else if (step == 2 && add != null && test == null)
                        {
                            step = 3;
                            click(Find<Button>(add, "AddButton"));
                        }
                    };
                    driver.Start();
                    Find<TabControl>(form, "tabControlItems").SelectedTab = Find<TabPage>(form, "tabPageServo");
                    Find<Button>(form, "buttonAddServo").PerformClick();
                    driver.Stop();

                    // Test centres the accumulator needle: 25 of the range 50 is 127 of 255, sent
                    // as 150 + 127 / 5.1 = 174 to servo 0 of chip 0x40.
                    Assert.Contains("servo 0x40.0 = 174", outputsWhileTesting);
                    Assert.Equal(3, step);
                    var servo = profile.SERVOs.Last();
                    Assert.Equal(("Accu", DeviceType.Mip, 0), (servo.Name, servo.Device, servo.OutputIndex));
                    Assert.Equal("uncategorized/Accu/-", Shown(form, TabPages.Servo)[1]);

                    Pick(Find<EventCtrl>(form, "eventCtrlOn"), "Gauges", "ACCU");
                    Find<Button>(form, "buttonSaveProfile").PerformClick();
                    var saved = XDocument.Load(file).Descendants("servo").Last();
                    Assert.Equal(("Accu", "Mip", "0", "Gauges", "ACCU"),
                        ((string)saved.Attribute("name"), (string)saved.Attribute("device"), (string)saved.Attribute("output"),
                        (string)saved.Element("event").Attribute("module"), (string)saved.Element("event").Attribute("event")));
                }
                finally
                {
                    form.Close();
                }
            }
        }
    }
}
