/*
 * A test window that sends simulated switch events through the local hardware event manager and
 * shows how each one resolves. At construction it gathers the switch descriptors nested under
 * Switches by reflection, lists their names for selection, and builds a server endpoint from the
 * application settings. The connection button starts or stops that endpoint and enables both
 * sending groups only while it runs. Events are sent either from a chosen descriptor or from raw
 * device, chip address and index values, with an optional legacy profile filter handed to the
 * manager, and resolved results come back through a callback into the list view.
 */
using HardwareEventManager = SyteVia.HardwareManager.HardwareEventManager;

namespace SyteVia.SDK.EventGenerator
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Net;
    using System.Reflection;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using SyteVia.Broadcaster;
    using SyteVia.Common;

    using SeldaVia.IO;

    public partial class MainForm : Form
    {
        private readonly SynchronizationContext currentContext = SynchronizationContext.Current;

        private readonly ServerEndpoint endpoint;

        /// <summary>
        /// Set only by the connection button; true between Start and Stop of the endpoint.
        /// </summary>
        private bool running;

        /// <summary>
        /// Filled once by ReflectionLoadEvents in the same order as the cbEvents items, so a
        /// selected combo index addresses its entry here.
        /// </summary>
        private EventDetails[] events;

        /// <summary>
        /// The profile filter currently given to the manager, or null after Clear.
        /// </summary>
        private LegacyProfileFilter activeFilter;

        public MainForm()
        {
            this.InitializeComponent();
            // Must run before UpdateEventsSelector, which reads this.events.
            this.ReflectionLoadEvents();
            this.UpdateEventsSelector();

            // IPAddress.Parse throws FormatException if the ServerAddress setting is not a valid
            // address; the endpoint is only created here and is started later by the connection
            // button.
            this.endpoint = new ServerEndpoint(IPAddress.Parse(Properties.Settings.Default.ServerAddress), Properties.Settings.Default.ServerPort);

            // The form's thread has its synchronization context once the controls exist.
            var uiScheduler = TaskScheduler.FromCurrentSynchronizationContext();

            HardwareEventManager.Local.OnResolvedEvent = hardwareEvent =>
                {
                    // The callback is raised on a worker thread; the list view is updated only
                    // through the form's scheduler.
                    Task.Factory.StartNew(
                        () =>
                            {
                                // Each resolved event adds two items: the resolved event, then its
                                // value.
                                this.lvResolvedEvent.Items.Add(hardwareEvent.ResolvedEvent.ToString());
                                // Only the first byte of Data is read, and any nonzero byte gives
                                // True; ToBoolean throws if Data is empty.
                                this.lvResolvedEvent.Items.Add(
                                    BitConverter.ToBoolean(hardwareEvent.Data, 0).ToString());
                            },
                        CancellationToken.None,
                        TaskCreationOptions.None,
                        uiScheduler);
                };
        }

        private void UpdateEventsSelector()
        {
            this.cbEvents.Items.Clear();
            // Cast to object is needed because AddRange takes an object array.
            this.cbEvents.Items.AddRange(this.events.Select(ed => ed.Name).Cast<object>().ToArray());
        }

        private void ReflectionLoadEvents()
        {
            var events = new List<EventDetails>();

            // Nested types are walked with a stack rather than recursion, so types at every depth
            // under Switches are visited.
            Stack<Type> nestedTypes = new Stack<Type>(typeof(Switches).GetNestedTypes());

            while (nestedTypes.Any())
            {
                var poppedType = nestedTypes.Pop();
                var subNestedTypes = poppedType.GetNestedTypes();
                if (subNestedTypes.Any())
                {
                    foreach (var subNestedType in subNestedTypes)
                    {
                        nestedTypes.Push(subNestedType);
                    }
                }

                // Only fields whose value is a SwitchEventDescriptor become events; the name uses
                // just the immediately declaring type, so a field Master in a nested type Lights
                // gives "Lights/Master".
                foreach (var switchDescriptorField in poppedType.GetFields())
                {
                    var name = poppedType.Name + "/" + switchDescriptorField.Name;
                    var descriptor = switchDescriptorField.GetValue(null);

                    var specificDescriptor = descriptor as SwitchEventDescriptor;
                    if (specificDescriptor != null)
                    {
                        events.Add(
                            new EventDetails
                                {
                                    Device = specificDescriptor.Device, 
                                    Name = name, 
                                    EventDescriptor = specificDescriptor
                                });
                    }
                }
            }

            this.events = events.ToArray();
        }

        private void btnOpenConnection_Click(object sender, EventArgs e)
        {
            if (!this.running)
            {
                this.endpoint.Start();
                this.running = true;
                this.btnOpenConnection.Text = Properties.Resources.MainForm_btnOpenConnection_Click_Close_Connection;
                this.gbEventDetails.Enabled = true;
                this.gbLegacyMapping.Enabled = true;
            }
            else
            {
                this.endpoint.Stop();
                this.running = false;
                this.btnOpenConnection.Text = Properties.Resources.MainForm_btnOpenConnection_Click_Open_Connection;
                this.gbEventDetails.Enabled = false;
                this.gbLegacyMapping.Enabled = false;
            }
        }

        private void btnSendEvent_Click(object sender, EventArgs e)
        {
            this.lvResolvedEvent.Items.Clear();

            int selectedItemIndex = this.cbEvents.SelectedIndex;
            if (selectedItemIndex < 0)
            {
                return;
            }

            // The combo items come from this same array in the same order, so the selected index
            // addresses the matching entry. Nothing is sent when no item is selected.
            EventDetails eventDetails = this.events[selectedItemIndex];
            // Item 0 is "True"; choosing "False" or leaving the box unselected sends false.
            bool value = this.cbValue.SelectedIndex == 0;

            HardwareEventManager.Local.SendHardwareEventAsync(
                (DeviceType)eventDetails.EventDescriptor.Device,
                eventDetails.EventDescriptor.ChipAddress,
                eventDetails.EventDescriptor.Index,
                value,
                false,
                null).NoWarning();
        }

        private void btnOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog of = new OpenFileDialog
                {
                    CheckFileExists = true, 
                    Multiselect = false, 
                    AddExtension = true, 
                    Filter = Properties.Resources.MainForm_btnOpen_Click_XML_Files___xml
                };

            if (of.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            this.activeFilter = LegacyProfileFilterFactory.CreateFilter(new LegacyProfileStreamProvider(of.FileName));
            HardwareEventManager.Local.legacyProfileFilter = this.activeFilter;

            // The full path is kept in the filter; only the shown text is shortened to the box
            // width.
            this.txtActiveFilter.Text = GetCompactedString(of.FileName, this.Font, this.txtActiveFilter.Size.Width);
        }

        private static string GetCompactedString(string stringToCompact, Font font, int maxWidth)
        {
            // With ModifyString, MeasureText writes the ellipsized text back into the string it is
            // given, so a copy keeps the caller's string unchanged.
            var buffer = string.Copy(stringToCompact);
            Size panelSize = new Size(maxWidth, 0);
            TextFormatFlags flags = TextFormatFlags.ModifyString | TextFormatFlags.PathEllipsis;
           
            TextRenderer.MeasureText(buffer, font, panelSize, flags);

            return buffer;
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            this.activeFilter = null;
            // Assigning null removes the filter from the manager as well as from this form.
            HardwareEventManager.Local.legacyProfileFilter = this.activeFilter;
            this.txtActiveFilter.Text = string.Empty;
        }

        private void btnSendLegacy_Click(object sender, EventArgs e)
        {
            this.lvResolvedEvent.Items.Clear();

            // Device items are offset by one from the enum, so GLARE (index 0) sends DeviceType 1;
            // with nothing selected, -1 + 1 sends 0. Chip address and index range 0 to 500.
            HardwareEventManager.Local.SendHardwareEventAsync(
                (DeviceType)(this.cbDevices.SelectedIndex + 1),
                (int)this.nudChipAddress.Value,
                (int)this.nudIndex.Value,
                this.cbLegacyValue.SelectedIndex == 0,
                false,
                null).NoWarning();
        }
    }
}
