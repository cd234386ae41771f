/*
 * Checks the main window against a hand-made profile file, with the MD80 Jalrero module copied
 * into a fresh modules folder. The constructor lays out the modules, the simulator memory and the
 * profile before each test, and Dispose tears the environment down. Helpers find controls by name
 * anywhere in a control tree, read a tab's list view as "group/item/second column" strings, select
 * an item the way a user does, and pick a module and an event in an event control. The tests cover
 * the items shown on each tab, an outputs group's events edited and saved, and a servo added,
 * tested on the MIP board and listed.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Forms;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SeldaVia.Tests.Dialogs;
using SeldaVia.Tests.Profiler;
using SeldaVia.UI;
using Xunit;
using MD80 = MD80Jalrero.MD80Jalrero;

namespace SeldaVia.Tests.Items
{
    /// <summary>
    /// The profile's items on the main window's tabs, the event picker, module info and the servo
    /// dialogs, with the project's modules beside the program and the panels stand-in. No module
    /// has a servo event: the hand-made servo takes a display event, which the profile loads by name.
    /// </summary>
    [Collection("Profiler")]
    public class ItemsTests : IDisposable
    {
        /// <summary>
        /// The outputs groups carry only an "on" event and the switch only an "on" function, so
        /// their second column is expected to show "-". The servo reuses the Fuel group's display
        /// event.
        /// </summary>
        private const string HandMadeProfile = @"<?xml version=""1.0"" encoding=""utf-8""?>
<profile>
  <inputs>
    <switches>
      <switch name=""Gear"" group=""Glare"" device=""Pedestal"" index=""3""><on module=""MD80 Jalrero"" function=""[MIP] LANDING GEAR DOWN"" /></switch>
    </switches>
  </inputs>
  <outputs>
    <outputs>
      <outputsGroup name=""Caution light"" group=""Glare""><on module=""MD80 Jalrero"" event=""[GLARE WINGS] MASTER CAUTION LED ON"" /><output device=""Mip"" index=""5"" /></outputsGroup>
      <outputsGroup name=""Master warning"" group=""Overhead""><on module=""MD80 Jalrero"" event=""[GLARE WINGS] MASTER WARNING LED ON"" /><output device=""Mip"" index=""6"" /></outputsGroup>
    </outputs>
    <displays>
      <displaysGroup name=""Fuel"" group=""Glare""><display order=""0"" device=""Mip"" index=""0"" /><event module=""MD80 Jalrero"" event=""[FUEL QTY] DISPLAY TOTAL FUEL"" /></displaysGroup>
    </displays>
    <servos>
      <servo name=""Left brake"" group=""Brakes"" device=""Mip"" port=""0"" output=""1""><event module=""MD80 Jalrero"" event=""[FUEL QTY] DISPLAY TOTAL FUEL"" /></servo>
    </servos>
  </outputs>
</profile>";

        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own environment, and
        /// Dispose releases it.
        /// </summary>
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();
        private readonly string modules;
        private readonly string file;

        public ItemsTests()
        {
            // FullName gives the absolute folder path that StartUp receives.
            modules = Directory.CreateDirectory(Path.Combine(env.Folder, "modules")).FullName;
            // The assembly that holds the MD80 type is copied under the file name the main window
            // will find in this folder.
            File.Copy(typeof(MD80).Assembly.Location, Path.Combine(modules, "MD80Jalrero.dll"));
            File.WriteAllText(env.SimulatorFile, "0x3124=1a\n");
            file = Path.Combine(MainForm.ProfilesFolder, "Hand.xml");
            // File.WriteAllText does not create folders, so the profiles folder must exist first.
            Directory.CreateDirectory(MainForm.ProfilesFolder);
            File.WriteAllText(file, HandMadeProfile);
        }

        public void Dispose()
        {
            env.Dispose();
        }

        private static T Find<T>(Control root, string name) where T : Control
        {
            // Searching all children reaches controls nested in panels and tabs. Single fails the
            // test when a name is missing or appears twice, and the cast fails on a control of
            // another type.
            return (T)root.Controls.Find(name, true).Single();
        }

        private static string[] Shown(Control form, TabPages page)
        {
            // Each row reads as header/text/second column. A row with no group or with fewer than
            // two columns throws instead of comparing.
            return Find<ListView>(form, "listView" + page).Items.Cast<ListViewItem>()
                .Select(i => i.Group.Header + "/" + i.Text + "/" + i.SubItems[1].Text).ToArray();
        }

        /// <summary>
        /// Selects an item of a tab as a user does: the tab first.
        /// </summary>
        private static void Select(Control form, TabPages page, int index)
        {
            // The tab is made current before the item is selected.
            Find<TabControl>(form, "tabControlItems").SelectedTab = Find<TabPage>(form, "tabPage" + page);
            Find<ListView>(form, "listView" + page).Items[index].Selected = true;
        }

        private static void Pick(EventCtrl eventCtrl, string module, string even)
        {
            // comboBox1 holds the modules and comboBox2 the events. The module is set first, and
            // the event list is read only after that.
            var modules = Find<ComboBox>(eventCtrl, "comboBox1");
            modules.SelectedItem = modules.Items.Cast<object>().Single(m => m.ToString() == module);
            var events = Find<ComboBox>(eventCtrl, "comboBox2");
            // Single matches on the displayed text and throws when no item, or more than one, has
            // it.
            events.SelectedItem = events.Items.Cast<object>().Single(e => e.ToString() == even);
        }

        [Fact]
        public void TheSelectedProfileShowsItsItemsOnTheirTabsByGroup()
        {
            using (var form = new MainForm())
            {
                // StartUp loads the modules from the given folder. Index 0 is expected to be the
                // hand-made profile.
                form.StartUp(modules);
                Find<ListBox>(form, "listBoxProfiles").SelectedIndex = 0;

                // The tabs' captions must be the TabPages names, in the order they are declared.
                Assert.Equal(Enum.GetNames(typeof(TabPages)), Find<TabControl>(form, "tabControlItems").TabPages.Cast<TabPage>().Select(t => t.Text));
                // The second column holds the on function, then "/ -" for the missing off
                // function.
                Assert.Equal(new[] { "Glare/Gear/MD80 Jalrero:[MIP] LANDING GEAR DOWN / -" }, Shown(form, TabPages.Switch));
                Assert.Equal(new[] { "Glare/Caution light/MD80 Jalrero:[GLARE WINGS] MASTER CAUTION LED ON / -", "Overhead/Master warning/MD80 Jalrero:[GLARE WINGS] MASTER WARNING LED ON / -" }, Shown(form, TabPages.Output));
                Assert.Equal(new[] { "Glare/Fuel/MD80 Jalrero:[FUEL QTY] DISPLAY TOTAL FUEL" }, Shown(form, TabPages.Display));
                // Profile.Items leaves the servos out; their tab shows them all the same.
                Assert.Equal(new[] { "Brakes/Left brake/MD80 Jalrero:[FUEL QTY] DISPLAY TOTAL FUEL" }, Shown(form, TabPages.Servo));
                // The profile declares no encoders.
                Assert.Empty(Shown(form, TabPages.Encoder));
            }
        }

        [Fact]
        public void AnEventPickedForAnOutputsGroupIsKeptAndSavedToItsFile()
        {
            using (var form = new MainForm())
            {
                // Shown, the window starts up with the modules beside the program.
                form.Show();
                // Unlike the first test, the window starts up through Show, and only then is the
                // profile selected.
                Find<ListBox>(form, "listBoxProfiles").SelectedIndex = 0;
                // The on and off event controls are reused by whichever item is selected.
                var on = Find<EventCtrl>(form, "eventCtrlOn");
                var off = Find<EventCtrl>(form, "eventCtrlOff");

                // A displays group is offered the modules with display events only.
                Select(form, TabPages.Display, 0);
                // A displays group has a single event, so the off control is hidden.
                Assert.False(off.Visible);
                var offered = Find<ComboBox>(on, "comboBox1").Items.Cast<object>().Select(m => m.ToString()).ToArray();
                Assert.Contains("MD80 Jalrero", offered);
                Assert.DoesNotContain("AST Airbus", offered);
                var events = Find<ComboBox>(on, "comboBox2").Items.Cast<object>().Select(e => e.ToString()).ToArray();
                // Only the module's display events are listed: the display total-fuel event is
                // there, and the caution lamp's simple event is not.
                Assert.Contains(MD80.EVENT_DISPLAY_TOTALFUEL, events);
                Assert.DoesNotContain(MD80.EVENT_MASTER_CAUTION_ON, events);

                // Row 0 of the Output tab is "Caution light", whose on event fills the on control.
                Select(form, TabPages.Output, 0);
                Assert.Equal("MD80 Jalrero:" + MD80.EVENT_MASTER_CAUTION_ON, on.Event.ToString());
                // "!" opens the info of the picked event's module; a posted call reads and closes it.
                var infoName = "";
                // The click below opens a modal dialog and does not return until that dialog
                // closes. The call is therefore posted first, so it runs inside the dialog's
                // message loop, where it reads the name and closes the dialog.
                form.BeginInvoke((Action)(() =>
                {
                    var info = Application.OpenForms.OfType<ModuleInfoDialog>().Single();
                    infoName = Find<Label>(info, "NameLabel").Text;
                    info.Close();
                }));
                Find<Button>(on, "button7").PerformClick();
                Assert.Equal(on.Event.ModuleName, infoName);
                // Picking an off event updates the row at once, before any save.
                Pick(off, "MD80 Jalrero", MD80.EVENT_MASTER_CAUTION_OFF);
                Assert.Equal("Glare/Caution light/MD80 Jalrero:[GLARE WINGS] MASTER CAUTION LED ON / MD80 Jalrero:[GLARE WINGS] MASTER CAUTION LED OFF", Shown(form, TabPages.Output)[0]);
                // Saving writes back to Hand.xml, which the assertions below read directly.
                Find<Button>(form, "buttonSaveProfile").PerformClick();

                var saved = XDocument.Load(file).Descendants("outputsGroup").First(g => (string)g.Attribute("name") == "Caution light");
                // The on event is kept as it was loaded, and the picked off event is saved beside
                // it as an "off" element.
                Assert.Equal(("MD80 Jalrero", MD80.EVENT_MASTER_CAUTION_ON), ((string)saved.Element("on").Attribute("module"), (string)saved.Element("on").Attribute("event")));
                Assert.Equal(("MD80 Jalrero", MD80.EVENT_MASTER_CAUTION_OFF), ((string)saved.Element("off").Attribute("module"), (string)saved.Element("off").Attribute("event")));
                // The form is closed before the using block disposes it.
                form.Close();
            }
        }

        [Fact]
        public void AServoAddedOnTheServoTabIsTestedOnTheMipBoardAndShownOnTheTab()
        {
            env.WritePanels(USB.IO_MIP_VID_PID + " id=3,1,21,2");
            using (var form = new MainForm())
            using (var watchdog = new Timer { Interval = 10000 })
            {
                try
                {
                    form.Show();
                    var profile = new Profile(file);
                    // Join is given 10 s to show that the profile finished starting.
                    Assert.True(form.RunProfile(profile).Join(10000));
                    Assert.True(profile.Working);
                    var mip = HardwareMonitor.Local[DeviceType.Mip];
                    // The board must report itself ready and connected within 5 s before any servo
                    // is tested on it.
                    Assert.True(mip.DeviceReady.WaitAsync().Wait(5000) && mip.IsConnected);

                    // The dialogs are modal: what the user does in one is posted before the click
                    // that opens it. A dialog still open after 10 s is closed.
                    watchdog.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f != form).ToList().ForEach(f => f.Close());
                    // The watchdog is started just before the modal chain begins.
                    watchdog.Start();
                    // This is posted before buttonAddServo is clicked, so it runs inside the
                    // AddSERVODialog's loop.
                    form.BeginInvoke((Action)(() =>
                    {
                        var add = Application.OpenForms.OfType<AddSERVODialog>().Single();
                        // The name is given with surrounding spaces. It is asserted below as
                        // "Accu", so the dialog trims it.
                        Find<TextBox>(add, "textBox1").Text = " Accu ";
                        Find<ComboBox>(add, "Servo_comboBox").SelectedIndex = 0;
                        // TestButton opens SERVOTestDialog modally, so the close is posted before
                        // that click as well.
                        form.BeginInvoke((Action)(() => Application.OpenForms.OfType<SERVOTestDialog>().Single().Close()));
                        Find<Button>(add, "TestButton").PerformClick();
                        // Add runs once the test dialog has closed and the Test click has
                        // returned.
                        Find<Button>(add, "AddButton").PerformClick();
                    }));
                    // The servo tab is made current before its add button is clicked.
                    Find<TabControl>(form, "tabControlItems").SelectedTab = Find<TabPage>(form, "tabPageServo");
                    Find<Button>(form, "buttonAddServo").PerformClick();

                    // Test centres the accumulator needle: 25 of the range 50 is 127 of 255, sent
                    // as 150 + 127 / 5.1 = 174 to servo 0 of chip 0x40.
                    Assert.True(DialogsTestKit.PumpUntil(() => env.ReadOutputs().Contains("servo 0x40.0 = 174")));
                    // The added servo is appended at the end of the running profile's list.
                    var servo = profile.SERVOs.Last();
                    // Combo index 0 becomes output index 0 on the MIP board.
                    Assert.Equal(("Accu", DeviceType.Mip, 0), (servo.Name, servo.Device, servo.OutputIndex));
                    // Row 0 is the profile's "Left brake". A servo with no group is listed under
                    // "uncategorized", and it has no event, so the second column shows "-".
                    Assert.Equal("uncategorized/Accu/-", Shown(form, TabPages.Servo)[1]);
                }
                finally
                {
                    // The form is closed even when an assertion fails, which ends the running
                    // profile's window before disposal.
                    form.Close();
                }
            }
        }
    }
}
