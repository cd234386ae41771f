using System;
using System.ComponentModel;
using System.Windows.Forms;

using SeldaVia.Framework;
using SeldaVia.Profiler;

namespace SeldaVia.UI
{
    /// <summary>
    /// UI control for event selection
    /// </summary>
    internal class EventCtrl : UserControl
    {
        private IContainer components;
        private GroupBox groupBox4;
        /// <summary>
        /// Read-only description of the selected event, enabled only while an event is selected.
        /// </summary>
        private TextBox textBox3;
        private Button button7;
        /// <summary>
        /// Sorted list of the selected module's events of EventsType.
        /// </summary>
        private ComboBox comboBox2;
        private Label label4;
        /// <summary>
        /// Module list, where index 0 always holds _noneMod.
        /// </summary>
        private ComboBox comboBox1;
        private Label label3;

        /// <summary>
        /// Raises ModuleChangedEvent only for user changes, not while the Event setter runs. It
        /// then rebuilds the event list so that it holds only events of EventsType.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ModuleItem moduleItem = comboBox1.SelectedItem as ModuleItem;

            // The else belongs to the inner if, so nothing is raised while the flag is set or when
            // nobody subscribes. Otherwise the name is null for the sentinel or for no selection.
            if (!_settingModuleOrEvent && ModuleChangedEvent != null)
                if (moduleItem == null || moduleItem == _noneMod)
                    ModuleChangedEvent.Invoke(this, new ChangeModuleOrEventEventArgs(null));
                else
                    ModuleChangedEvent.Invoke(this, new ChangeModuleOrEventEventArgs(moduleItem.Module.Name));

            // Selecting the sentinel, or nothing, disables the info button, the event label and
            // the event list.
            bool enabled = moduleItem != null && moduleItem != _noneMod;

            button7.Enabled = enabled;
            label4.Enabled = enabled;
            comboBox2.Items.Clear();
            comboBox2.Enabled = enabled;
            comboBox2.SelectedIndex = -1;
            textBox3.Text = "";
            // The description box stays disabled until an event is selected.
            textBox3.Enabled = false;
            
            if (enabled)
            {
                // For example, events Start (Simple), Stop (another type) and Reset (Simple) with
                // EventsType Simple give the list Reset, Start.
                for (int c = 0; c < moduleItem.Module.Events.Length; c++)
                    if (moduleItem.Module.Events[c].Type == EventsType)
                        comboBox2.Items.Add(new EventItem(moduleItem.Module.Events[c]));

                // Modules lists only modules with at least one event of EventsType, so index 0
                // exists. comboBox2 is Sorted, so this picks the alphabetically first event and
                // fires comboBox2's handler.
                comboBox2.SelectedIndex = 0;
                comboBox2.Enabled = true;
                label4.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the selected event's description, or clears and disables the box when nothing is
        /// selected. It then reports the change unless the Event setter is running.
        /// </summary>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            EventItem eventItem = comboBox2.SelectedItem as EventItem;

            if (eventItem != null)
            {
                textBox3.Enabled = true;
                textBox3.Text = eventItem.Event.Description;
            }
            else
            {
                textBox3.Text = "";
                textBox3.Enabled = false;
            }
            // A null name means no event is selected.
            if (!_settingModuleOrEvent && EventChangedEvent != null)
                if (eventItem == null)
                    EventChangedEvent.Invoke(this, new ChangeModuleOrEventEventArgs(null));
                else
                    EventChangedEvent.Invoke(this, new ChangeModuleOrEventEventArgs(eventItem.Event.Name));
        }

        private void button7_Click(object sender, EventArgs e)
        {
            // This button is enabled only for a real module, so Module is non-null here.
            new ModuleInfoDialog(((ModuleItem)comboBox1.SelectedItem).Module).ShowDialog(this);
        }

        /// <summary>
        /// Carries the newly selected module or event name, or null when the selection was cleared.
        /// </summary>
        internal class ChangeModuleOrEventEventArgs : EventArgs
        {
            public ChangeModuleOrEventEventArgs(string name) => NewName = name;

            public string NewName { get; private set; }
        }

        /// <summary>
        /// Raised on user module changes with the module name, or with null for the sentinel.
        /// </summary>
        internal event EventHandler<ChangeModuleOrEventEventArgs> ModuleChangedEvent;
        /// <summary>
        /// Raised with the event name or null, including for the automatic pick of the first event
        /// after a user module change, so that pick arrives right after ModuleChangedEvent.
        /// </summary>
        internal event EventHandler<ChangeModuleOrEventEventArgs> EventChangedEvent;

        /// <summary>
        /// Set while the Event setter runs, so that neither change event is raised.
        /// </summary>
        private bool _settingModuleOrEvent;

        /// <summary>
        /// Sentinel kept at index 0 and matched by reference. Its Module is null.
        /// </summary>
        private ModuleItem _noneMod = new ModuleItem(null);

        /// <summary>
        /// Starts with only the sentinel selected and EventsType Simple, so the event list stays
        /// empty and disabled until Modules is set.
        /// </summary>
        public EventCtrl()
        {
            InitializeComponent();

            // EventsType must be set before Modules, because the Modules setter filters by it.
            EventsType = EventType.Simple;
            comboBox1.Items.Clear();
            comboBox1.Items.Add(_noneMod);
            // Runs the module handler during construction, before any subscriber can attach, so no
            // change event reaches anyone.
            comboBox1.SelectedIndex = 0;
        }

        /// <summary>
        /// Write-only, and each set replaces the whole module list and drops any current selection.
        /// </summary>
        public IModule[] Modules
        {
            set
            {
                comboBox1.Items.Clear();
                comboBox1.Items.Add(_noneMod);
                // Reselecting the sentinel clears and disables the event list.
                comboBox1.SelectedItem = _noneMod;

                // A null array leaves only the sentinel in the list.
                if (value != null)
                {
                    // Sorts the caller's array in place by Name, so Pump, Alarm, Motor becomes
                    // Alarm, Motor, Pump. Names must be non-null, since CompareTo is called on the
                    // left name.
                    Array.Sort(value, (IModule left, IModule right) => left.Name.CompareTo(right.Name));

                    // Modules with no event of EventsType are left out, so every listed module
                    // gives a non-empty event list.
                    for (int c = 0; c < value.Length; c++)
                        if (Array.FindAll(value[c].Events, 
                            (ModuleEvent o) => o.Type == EventsType).Length > 0)
                            comboBox1.Items.Add(new ModuleItem(value[c]));
                }
            }
        }

        /// <summary>
        /// Changing this rebuilds neither list, and it takes effect at the next Modules set or
        /// module selection.
        /// </summary>
        public EventType EventsType { get; set; }

        /// <summary>
        /// Null unless both a real module and an event are selected.
        /// </summary>
        public Event Event
        {
            get
            {
                ModuleItem moduleItem = comboBox1.SelectedItem as ModuleItem;
                EventItem eventItem = comboBox2.SelectedItem as EventItem;

                // Builds a new Event from the two names on each call, so the result doesn't follow
                // later selection changes.
                if (moduleItem != null && moduleItem != _noneMod && eventItem != null)
                    return new Event(moduleItem.Module.Name, eventItem.Event.Name);
                
                return null;
            }
            set
            {
                try
                {
                    // The finally resets the flag on every exit, including the early return for
                    // null.
                    _settingModuleOrEvent = true;

                    // Null selects the sentinel, which clears and disables the event list.
                    if (value == null)
                    {
                        if (comboBox1.Items.Count > 0)
                            comboBox1.SelectedIndex = 0;
                        return;
                    }

                    // Starts at 1 because the sentinel has no Module to compare.
                    for (int c = 1; c < comboBox1.Items.Count; c++)
                        if (((ModuleItem)comboBox1.Items[c]).Module.Name == value.ModuleName)
                        {
                            // Selecting a module rebuilds comboBox2, so the search below sees that
                            // module's events.
                            comboBox1.SelectedIndex = c;
                            break;
                        }

                    // If the event name is not found, the first event chosen by the module handler
                    // stays selected.
                    if (comboBox1.SelectedIndex > 0)
                        for (int c = 0; c < comboBox2.Items.Count; c++)
                            if (((EventItem)comboBox2.Items[c]).Event.Name == value.EventName)
                            {
                                // Names are matched exactly, and this selection runs the event
                                // handler, which updates the description without raising
                                // EventChangedEvent.
                                comboBox2.SelectedIndex = c;
                                break;
                            }
                }
                finally
                {
                    _settingModuleOrEvent = false;
                }
            }
        }

        /// <summary>
        /// Title of the surrounding group box, which is "Event" by default.
        /// </summary>
        public string Caption { get => groupBox4.Text; set => groupBox4.Text = value; }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the group box. comboBox2 is Sorted, both lists are DropDownList, and the event
        /// label, the event list and the read-only description start disabled.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox4 = new GroupBox();
            this.textBox3 = new TextBox();
            this.button7 = new Button();
            this.comboBox2 = new ComboBox();
            this.label4 = new Label();
            this.comboBox1 = new ComboBox();
            this.label3 = new Label();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.textBox3);
            this.groupBox4.Controls.Add(this.button7);
            this.groupBox4.Controls.Add(this.comboBox2);
            this.groupBox4.Controls.Add(this.label4);
            this.groupBox4.Controls.Add(this.comboBox1);
            this.groupBox4.Controls.Add(this.label3);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(357, 148);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Event";
            // 
            // textBox3
            // 
            this.textBox3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.textBox3.Enabled = false;
            this.textBox3.Location = new System.Drawing.Point(79, 80);
            this.textBox3.Multiline = true;
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.ScrollBars = ScrollBars.Vertical;
            this.textBox3.Size = new System.Drawing.Size(223, 53);
            this.textBox3.TabIndex = 6;
            // 
            // button7
            // 
            this.button7.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button7.Location = new System.Drawing.Point(308, 24);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(30, 23);
            this.button7.TabIndex = 4;
            this.button7.Text = "!";
            this.button7.UseVisualStyleBackColor = true;
            this.button7.Click += new EventHandler(this.button7_Click);
            // 
            // comboBox2
            // 
            this.comboBox2.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.Enabled = false;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Location = new System.Drawing.Point(79, 53);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(223, 21);
            this.comboBox2.Sorted = true;
            this.comboBox2.TabIndex = 3;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Enabled = false;
            this.label4.Location = new System.Drawing.Point(35, 56);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(38, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Event:";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Location = new System.Drawing.Point(79, 26);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(223, 21);
            this.comboBox1.TabIndex = 1;
            this.comboBox1.SelectedIndexChanged += new EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(28, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(45, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Module:";
            // 
            // EventCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.groupBox4);
            this.Name = "EventCtrl";
            this.Size = new System.Drawing.Size(357, 148);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);
        }

        private class ModuleItem
        {
            public ModuleItem(IModule module) => Module = module;

            public IModule Module { get; private set; }

            public override string ToString()
            {
                if (Module != null)
                    return Module.Name;

                return "<none>";
            }
        }

        /// <summary>
        /// Display wrapper showing the event name.
        /// </summary>
        private class EventItem
        {
            public EventItem(ModuleEvent moduleEvent) => Event = moduleEvent;

            public ModuleEvent Event { get; private set; }

            /// <summary>
            /// This text is also the key that the Sorted comboBox2 orders by.
            /// </summary>
            public override string ToString() => Event.Name;
        }
    }
}
