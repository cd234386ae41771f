using System.Text.RegularExpressions;
using System.Windows.Forms;
using SeldaVia.IO;
using SeldaVia.Tests.Profiler;
using SeldaVia.UI;
using Xunit;
using static SeldaVia.Tests.Dialogs.DialogsTestKit;

namespace SeldaVia.Tests.Dialogs
{
    [Collection("Profiler")]
    public class IOTestWindowTests : System.IDisposable
    {
        private readonly ProfilerEnvironment env = new ProfilerEnvironment();

        public void Dispose()
        {
            env.Dispose();
        }

        [Fact]
        public void AConnectedPanelsTabShowsItsInputsLive()
        {
            env.WritePanels(USB.IO_OVERHEAD_VID_PID + " id=4,2,19,1 65:0");
            using (var dialog = new TestingDialog(XmlConfiguration.Load()))
            {
                dialog.Show();
                var inputs = Field<DataGridView>(dialog, "overhead_inputs_grid");
                Assert.True(PumpUntil(() => Field<TabPage>(dialog, "overhead_page").Text.Contains("(connected)")
                    && (string)inputs.Rows[0].Cells[1].Value == "True"));
                Assert.Contains("(disconnected)", Field<TabPage>(dialog, "pedestal_page").Text);

                env.WritePanels(USB.IO_OVERHEAD_VID_PID + " id=4,2,19,1 65:5");
                Assert.True(PumpUntil(() => (string)inputs.Rows[5].Cells[1].Value == "True" && (string)inputs.Rows[0].Cells[1].Value == "False"));
                dialog.Close();
            }
        }

        [Fact]
        public void OutputsDisplaysAndTheStepperSentFromTheWindowReachTheBoards()
        {
            env.WritePanels(
                USB.IO_OVERHEAD_VID_PID + " id=4,2,19,1",
                USB.IO_GLARE_VID_PID + " id=3,1,21,2",
                USB.IO_TQ_VID_PID + " id=2,1,20,2",
                USB.IO_ATC_VID_PID + " id=3,1,21,2");
            using (var dialog = new TestingDialog(XmlConfiguration.Load()))
            {
                dialog.Show();
                Assert.True(PumpUntil(() => Field<TabPage>(dialog, "overhead_page").Text.Contains("(connected)")
                    && Field<TabPage>(dialog, "glare_page").Text.Contains("(connected)")
                    && Field<TabPage>(dialog, "tq_page").Text.Contains("(connected)")
                    && Field<TabPage>(dialog, "atc_page").Text.Contains("(connected)")));

                // Group 2 is outputs 16 to 31: the second output chip, all on.
                Field<CheckBox>(dialog, "checkBox2").Checked = true;
                Assert.True(PumpUntil(() => env.ReadOutputs().Contains("output 55.066 = 0xffff")), env.ReadOutputs());
                Field<CheckBox>(dialog, "checkBox2").Checked = false;
                Assert.True(PumpUntil(() => env.ReadOutputs().Contains("output 55.066 = 0x0000")), env.ReadOutputs());

                // The ATC panel's ALL box switches all its outputs.
                Field<CheckBox>(dialog, "checkBox65").Checked = true;
                Assert.True(PumpUntil(() => env.ReadOutputs().Contains("output 55.064 = 0x00ff on: 0,1,2,3,4,5,6,7")), env.ReadOutputs());

                // A click on the box of the glare shield's first output row switches output 0 on, a second click off.
                ClickCell(Field<DataGridView>(dialog, "glare_outputs_grid"), 0, 1);
                Assert.True(PumpUntil(() => env.ReadOutputs().Contains("output 55.064 = 0x0001 on: 0")), env.ReadOutputs());
                ClickCell(Field<DataGridView>(dialog, "glare_outputs_grid"), 0, 1);
                Assert.True(PumpUntil(() => !env.ReadOutputs().Contains("output 55.064 = 0x0001 on: 0")), env.ReadOutputs());

                // A text typed into the first display's row lights segments of that display.
                Field<DataGridView>(dialog, "glare_displays_grid").Rows[0].Cells[1].Value = "8";
                Assert.True(PumpUntil(() => Regex.IsMatch(env.ReadOutputs(), @"displays = (?!00 )\w\w ")), env.ReadOutputs());

                // The trim wheel slider moves the motor to tenths of a degree times ten.
                Field<TrackBar>(dialog, "Speed_trackBar").Value = 10;
                Field<TrackBar>(dialog, "TrimPosition_trackBar").Value = 40;
                Assert.True(PumpUntil(() => env.ReadOutputs().Contains("stepper = direction 1 speed 10 steps 400")), env.ReadOutputs());
                dialog.Close();
            }
        }
    }
}
