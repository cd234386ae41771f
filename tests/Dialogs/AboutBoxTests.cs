/*
 * Builds the about box from scanned panels and reads its controls back. The environment's panels
 * file is written, each device is scanned with UsbDeviceScanner, and the resulting details go to
 * the AboutBox constructor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SeldaVia.IO;
using SeldaVia.Tests.Profiler;
using SeldaVia.UI;
using Xunit;
using static SeldaVia.Tests.Dialogs.DialogsTestKit;

namespace SeldaVia.Tests.Dialogs
{
    [Collection("Profiler")]
    public class AboutBoxTests : System.IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        /// <summary>
        /// The about box lists the scanned panels with their identity bytes, as the main window
        /// hands them in, and shows that no licence is held.
        /// </summary>
        [Fact]
        public void TheAboutBoxListsThePanelsAndTheUnlicensedState()
        {
            env.WritePanels(USB.IO_GLARE_VID_PID + " id=3,1,21,2", USB.IO_OVERHEAD_VID_PID + " id=4,2,19,1");
            // A set has no defined order, so the rows are sorted before they are compared.
            var details = new HashSet<DeviceDetails>(new[] { TaltarioDevice.Glare, TaltarioDevice.Overhead }.Select(UsbDeviceScanner.ScanForDevice));
            using (var box = new AboutBox(details))
            {
                box.Show();
                // The condition is never true, so this pumps messages for the full 200 ms to let
                // the box fill its list.
                PumpUntil(() => false, 200);
                var rows = Field<ListView>(box, "objectListViewHardware").Items.Cast<ListViewItem>()
                    .Select(item => string.Join(" ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text)))
                    .OrderBy(row => row)
                    .ToArray();
                // The third identity byte shows as a year: 21 becomes 2021 and 19 becomes 2019.
                Assert.Equal(new[] { "Glare 3 1 2021 2", "Overhead 4 2 2019 1" }, rows);
                Assert.Equal("Licence Type: none", Field<Label>(box, "LicenceType_label").Text);
                Assert.Equal("Number of used licences: 0", Field<Label>(box, "UsedLicences_label").Text);
                box.Close();
            }
        }
    }
}
