using SeldaVia.Framework;
using SeldaVia.IO;
using SeldaVia.Profiler;
using SeldaVia.UI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SeldaVia
{
    /// <summary>
    /// The items of the running or selected profile, one tab a TabPages value and one list group a
    /// Group; the module event of the selected output item is picked with the event controls and
    /// kept in the profile, which Save writes to its file. The Servo tab adds servos.
    /// </summary>
    internal partial class MainForm
    {
        private readonly Dictionary<TabPages, ListView> _itemLists = new Dictionary<TabPages, ListView>();
        private Profile _shownProfile;

        /// <summary>
        /// The item whose events the event controls show; null while they are being filled.
        /// </summary>
        private Item _eventItem;

        /// <summary>
        /// Builds one tab with a list for each TabPages value, and puts "Add servo" on the Servo tab.
        /// </summary>
        private void InitializeItemTabs()
        {
            foreach (TabPages page in Enum.GetValues(typeof(TabPages)))
            {
                var list = new ListView();
                list.Columns.Add("Name", 150);
                list.Columns.Add("Event / function", 180);
                list.Dock = DockStyle.Fill;
                list.FullRowSelect = true;
                list.HideSelection = false;
                list.MultiSelect = false;
                list.Name = "listView" + page;
                list.View = View.Details;
                list.SelectedIndexChanged += new EventHandler(listViewItems_SelectedIndexChanged);
                var tab = new TabPage(page.ToString());
                tab.Name = "tabPage" + page;
                tab.Controls.Add(list);
                tabControlItems.TabPages.Add(tab);
                _itemLists[page] = list;
            }
            _itemLists[TabPages.Servo].Parent.Controls.Add(buttonAddServo);
            ShowItems(null);
        }

        /// <summary>
        /// Shows the items of the profile on their tabs, grouped by their Group. Profile.Items
        /// leaves the servos out, so they are added here.
        /// </summary>
        internal void ShowItems(Profile profile)
        {
            _shownProfile = profile;
            foreach (var list in _itemLists.Values)
            {
                list.BeginUpdate();
                list.Items.Clear();
                list.Groups.Clear();
            }
            if (profile != null)
            {
                foreach (var item in profile.Items.Concat(profile.SERVOs))
                {
                    var list = _itemLists[item.TabPageType];
                    var group = list.Groups[item.Group] ?? list.Groups.Add(item.Group, item.Group);
                    list.Items.Add(new ListViewItem(new[] { item.Name, Describe(item) }, group) { Tag = item });
                }
            }
            foreach (var list in _itemLists.Values)
            {
                list.EndUpdate();
            }
            groupBoxItems.Text = profile == null ? "Items" : "Items of " + profile.Name;
            buttonSaveProfile.Enabled = profile != null;
            buttonAddServo.Enabled = profile != null;
            ShowEvents(null);
        }

        /// <summary>
        /// The events an output item is shown by (an outputs group has two: on and off), or null
        /// for an input item.
        /// </summary>
        private static Event[] EventsOf(Item item)
        {
            switch (item)
            {
                case OutputsGroup outputs:
                    return new[] { outputs.EventOn, outputs.EventOff };
                case DisplaysGroup displays:
                    return new[] { displays.Event };
                case LCD lcd:
                    return new[] { lcd.Event };
                case SERVO servo:
                    return new[] { servo.Event };
                case StepperMotor stepper:
                    return new[] { stepper.EventOn };
                default:
                    return null;
            }
        }

        /// <summary>
        /// The kind of module event the host routes to the item (Profile.FireEvent).
        /// </summary>
        private static EventType EventTypeOf(Item item)
        {
            switch (item.TabPageType)
            {
                case TabPages.Display:
                case TabPages.Lcd:
                    return EventType.Display;
                case TabPages.Servo:
                    return EventType.Servo;
                case TabPages.Stepper:
                    return EventType.StepperMotor;
                default:
                    return EventType.Simple;
            }
        }

        private static string Describe(Item item)
        {
            var events = EventsOf(item);
            if (events != null)
            {
                return string.Join(" / ", events.Select(e => e == null ? "-" : e.ToString()));
            }
            Function[] functions;
            switch (item)
            {
                case Profiler.Switch sw:
                    functions = new[] { sw.FunctionOn, sw.FunctionOff };
                    break;
                case Encoder encoder:
                    functions = new[] { encoder.Function };
                    break;
                case AnalogAxe axe:
                    functions = new[] { axe.FunctionOnValue };
                    break;
                default:
                    functions = new Function[0];
                    break;
            }
            return string.Join(" / ", functions.Select(f => f == null ? "-" : f.ModuleName + ":" + f.FunctionName));
        }

        /// <summary>
        /// Shows the event controls for an output item, with the loaded modules that have events of
        /// its kind; an outputs group shows both its on and off event. They hide for other items.
        /// </summary>
        private void ShowEvents(Item item)
        {
            _eventItem = null;
            var events = EventsOf(item);
            eventCtrlOn.Visible = events != null;
            eventCtrlOff.Visible = events != null && events.Length > 1;
            if (events == null)
            {
                return;
            }
            eventCtrlOn.Caption = events.Length > 1 ? "Event on" : "Event";
            var eventCtrls = new[] { eventCtrlOn, eventCtrlOff };
            for (var i = 0; i < events.Length; i++)
            {
                eventCtrls[i].EventsType = EventTypeOf(item);
                // The Modules setter sorts the array it is given.
                eventCtrls[i].Modules = (IModule[])_modules.Clone();
                eventCtrls[i].Event = events[i];
            }
            _eventItem = item;
        }

        private void listViewItems_SelectedIndexChanged(object sender, EventArgs e)
        {
            var list = (ListView)sender;
            ShowEvents(list.SelectedItems.Count == 1 ? (Item)list.SelectedItems[0].Tag : null);
        }

        /// <summary>
        /// Keeps the module event the user chose in the shown item.
        /// </summary>
        private void eventCtrl_Changed(object sender, EventCtrl.ChangeModuleOrEventEventArgs e)
        {
            var item = _eventItem;
            if (item == null)
            {
                return;
            }
            var chosen = ((EventCtrl)sender).Event;
            switch (item)
            {
                case OutputsGroup outputs:
                    if (sender == eventCtrlOn)
                    {
                        outputs.EventOn = chosen;
                    }
                    else
                    {
                        outputs.EventOff = chosen;
                    }
                    break;
                case DisplaysGroup displays:
                    displays.Event = chosen;
                    break;
                case LCD lcd:
                    lcd.Event = chosen;
                    break;
                case SERVO servo:
                    servo.Event = chosen;
                    break;
                case StepperMotor stepper:
                    stepper.EventOn = chosen;
                    break;
            }
            var shown = _itemLists[item.TabPageType].Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag == item);
            if (shown != null)
            {
                shown.SubItems[1].Text = Describe(item);
            }
        }

        /// <summary>
        /// Writes the shown profile to its file. An output item without an event would not load
        /// back, so the user picks one first.
        /// </summary>
        private void buttonSaveProfile_Click(object sender, EventArgs e)
        {
            var profile = _shownProfile;
            if (profile == null)
            {
                return;
            }
            var lacking = profile.Items.Concat(profile.SERVOs).FirstOrDefault(i => EventsOf(i)?.All(ev => ev == null) == true);
            if (lacking != null)
            {
                MessageBox.Show(this, string.Format("Choose an event for '{0}' first.", lacking.Name),
                    "Warning", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                profile.Save();
                SetProfileStatus(string.Format("Profile: {0} saved", profile.Name));
            }
            catch (Exception ex)
            {
                ReportError(null, ex);
            }
        }

        /// <summary>
        /// Adds the servo of AddSERVODialog to the shown profile and selects it, so that its event
        /// is chosen next. The dialog tests the servo on the workers of the running profile.
        /// </summary>
        private void buttonAddServo_Click(object sender, EventArgs e)
        {
            var profile = _shownProfile;
            if (profile == null)
            {
                return;
            }
            using (var dialog = new AddSERVODialog(_xmlConfiguration, profile.SERVOs,
                HardwareMonitor.Local[DeviceType.Mip], HardwareMonitor.Local[DeviceType.Pedestal], HardwareMonitor.Local[DeviceType.Overhead]))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                profile.SERVOs = profile.SERVOs.Concat(new[] { dialog.SERVO }).ToArray();
                ShowItems(profile);
                var shown = _itemLists[TabPages.Servo].Items.Cast<ListViewItem>().First(i => i.Tag == dialog.SERVO);
                shown.Selected = true;
            }
        }

        /// <summary>
        /// Shows the selected profile, or the running one when it is the selected one.
        /// </summary>
        private void listBoxProfiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            var profile = listBoxProfiles.SelectedItem as Profile;
            if (profile != null && _runningProfile != null && profile.Name == _runningProfile.Name)
            {
                profile = _runningProfile;
            }
            else if (profile != null)
            {
                try
                {
                    profile.Load();
                }
                catch (Exception ex)
                {
                    ReportError(null, ex);
                    profile = null;
                }
            }
            ShowItems(profile);
        }
    }
}
