/*
 * Lets a tester watch and drive each hardware panel while the window is open; it is one part of
 * the TestingDialog form. Each panel has its own DeviceWorker field, and any of them may be null,
 * so every worker call goes through ?. and the grids still update without hardware. Worker events
 * arrive off the UI thread and are posted with BeginInvoke to SetDeviceState, which marks the
 * panel's tab title, and to SetInputState, which fills input and ADC grid rows; PanelOf maps a
 * panel type to its tab and grids for both. Check boxes and grid clicks go the other way:
 * SwitchOutputs, ToggleOutput, TestDisplays and WriteDisplay send output states and display text
 * to the worker and mirror them in the grids. The stepper motor controls drive the TQ worker and
 * share TqTimer, which closing disposes and sets to null so later handlers skip it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SeldaVia.Addins;
using SeldaVia.IO;

namespace SeldaVia.UI
{
    internal partial class TestingDialog : Form
    {
        /// <summary>
        /// Every worker the window created, skipping any that were never created.
        /// </summary>
        private IEnumerable<DeviceWorker> Workers
        {
            // Builds a fresh array on every read, so it sees the current value of all 19 worker
            // fields. Where then drops the nulls. For example, with only _tqWorker and _mipWorker
            // created, enumeration yields those two in array order: _mipWorker, then _tqWorker.
            get
            {
                return new[]
                {
                    _glareWorker, _pedestalWorker, _overheadWorker, _mcdu1Worker, _mcdu2Worker, _md80mcpWorker, _tqWorker, _mipWorker,
                    _rmp1Worker, _rmp2Worker, _rmp3Worker, _acp1Worker, _acp2Worker, _acp3Worker, _atcWorker, _lowerpedWorker,
                    _ecamWorker, _refuelWorker, _clockWorker
                }.Where(w => w != null);
            }
        }

        #region Start and stop

        /// <summary>
        /// Workers are started only once the form has been shown, so the form's handle already
        /// exists when their event handlers call BeginInvoke.
        /// </summary>
        private void ConfigurationDialog_Shown(object sender, EventArgs e)
        {
            StartWorkingWithDevices();
        }

        private void ConfigurationDialog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer goes first, so the stepper test stops issuing moves before the workers are
            // torn down.
            if (TqTimer != null)
            {
                // Disabling before unhooking and disposing keeps new Elapsed ticks from reaching
                // OnTqTimerEvent while the form closes.
                TqTimer.Enabled = false;
                TqTimer.Elapsed -= OnTqTimerEvent;
                TqTimer.Dispose();
                // Null is the marker that StepperStop_button_Click, Movement_testButton_Click and
                // numericIntervals_ValueChanged test before touching the timer, so a closed timer
                // is never used again.
                TqTimer = null;
            }
            // Only workers that exist are visited, because Workers filters out the null fields.
            foreach (var worker in Workers)
            {
                // Handlers are removed before Stop, so any event the worker raises while stopping
                // no longer reaches this form, whose BeginInvoke calls need a live handle.
                worker.DeviceChangeStateEvent -= _worker_DeviceChangeStateEvent;
                worker.InputChangeStateEvent -= _worker_InputChangeStateEvent;
                worker.Stop();
                // Dispose comes after Stop, so each worker is halted before its resources are
                // released.
                worker.Dispose();
            }
        }

        #endregion

        #region Device and input state

        /// <summary>
        /// The tab page, input grid and ADC grid of a panel; null where the panel has none.
        /// </summary>
        private (TabPage page, DataGridView inputs, DataGridView adc) PanelOf(DeviceType type)
        {
            // Every DeviceType listed returns its own page and input grid. MCDU1, MCDU2, RMP1,
            // RMP2, RMP3, ATC and REFUEL have no ADC grid, so their third item is null. Any other
            // type gets three nulls, and callers must check for null before using them. For
            // example, PanelOf(DeviceType.RMP2) gives (rmp2_page, rmp2_inputs_grid, null), so an
            // ADC reading from RMP2 finds no row and is dropped.
            switch (type)
            {
                case DeviceType.Glare: return (glare_page, glare_inputs_grid, glare_adc_grid);
                case DeviceType.Pedestal: return (pedestal_page, pedestal_inputs_grid, pedestal_adc_grid);
                case DeviceType.Overhead: return (overhead_page, overhead_inputs_grid, overhead_adc_grid);
                case DeviceType.MCDU1: return (mcdu1_page, mcdu1_inputs_grid, null);
                case DeviceType.MCDU2: return (mcdu2_page, mcdu2_inputs_grid, null);
                case DeviceType.MD80MCP: return (md80mcp_page, md80mcp_inputs_grid, md80mcp_adc_grid);
                case DeviceType.TQ: return (tq_page, tq_inputs_grid, tq_adc_grid);
                case DeviceType.Mip: return (mip_page, mip_inputs_grid, mip_adc_grid);
                case DeviceType.RMP1: return (rmp1_page, rmp1_inputs_grid, null);
                case DeviceType.RMP2: return (rmp2_page, rmp2_inputs_grid, null);
                case DeviceType.RMP3: return (rmp3_page, rmp3_inputs_grid, null);
                case DeviceType.ACP1: return (acp1_page, acp1_inputs_grid, acp1_adc_grid);
                case DeviceType.ACP2: return (acp2_page, acp2_inputs_grid, acp2_adc_grid);
                case DeviceType.ACP3: return (acp3_page, acp3_inputs_grid, acp3_adc_grid);
                case DeviceType.ATC: return (atc_page, atc_inputs_grid, null);
                case DeviceType.LOWERPED: return (lowerped_page, lowerped_inputs_grid, lowerped_adc_grid);
                case DeviceType.ECAM: return (ecam_page, ecam_inputs_grid, ecam_adc_grid);
                case DeviceType.REFUEL: return (refuel_page, refuel_inputs_grid, null);
                case DeviceType.CLOCK: return (clock_page, clock_inputs_grid, clock_adc_grid);
                default: return (null, null, null);
            }
        }

        /// <summary>
        /// The outer array supplies SetDeviceState's two parameters: the inner {device, connected}
        /// pair becomes its args, and EventArgs.Empty becomes its e.
        /// </summary>
        void _worker_DeviceChangeStateEvent(object sender, DeviceChangeStateEventArgs e)
        {
            // Worker events arrive on the worker's thread; the tab title is changed on the form's.
            BeginInvoke(new EventHandler(SetDeviceState), new object[] { new object[] { e.Device, e.IsConnected }, EventArgs.Empty });
        }

        /// <summary>
        /// Marks the panel's tab connected or disconnected.
        /// </summary>
        private void SetDeviceState(object args, EventArgs e)
        {
            // Both casts are unboxing casts. Index 0 must hold a Device and index 1 a boxed bool,
            // or an InvalidCastException is thrown on the UI thread.
            var device = (Device)((object[])args)[0];
            var connected = (bool)((object[])args)[1];
            // A device type that PanelOf does not know yields a null page, and its state change is
            // ignored.
            var page = PanelOf(device.Type).page;
            if (page != null)
            {
                // Connecting replaces either "(disconnected)" or "(not connected)" with
                // "(connected)", and disconnecting replaces "(connected)" with "(disconnected)".
                // "(disconnected)" does not contain "(connected)", so neither replacement corrupts
                // the other. For example, "TQ (not connected)" becomes "TQ (connected)", then "TQ
                // (disconnected)". A repeated state, or a title with no marker, is left unchanged.
                page.Text = connected ? page.Text.Replace("(disconnected)", "(connected)").Replace("(not connected)", "(connected)") : page.Text.Replace("(connected)", "(disconnected)");
            }
        }

        void _worker_InputChangeStateEvent(object sender, InputChangeStateEventArgs e)
        {
            // The delegate is posted to the form's thread with the worker as sender and e as the
            // EventArgs. SetInputState takes the same pair and casts the second back to
            // InputChangeStateEventArgs.
            BeginInvoke(_stateInputChangeEventHandler, new object[] { sender, e });
        }

        /// <summary>
        /// Shows an input's new state in its row of the input grid, or an ADC value in the row of
        /// its chip in the ADC grid.
        /// </summary>
        private void SetInputState(object sender, EventArgs args)
        {
            // Any other EventArgs type throws InvalidCastException here.
            var e = (InputChangeStateEventArgs)args;
            var panel = PanelOf(e.Device.Type);
            // ADC readings and switch inputs go to different grids: ADC rows are found by chip,
            // and input rows by position.
            if (e.IsADC)
            {
                // Rows whose Tag is not an ADCChannel compare as null and never match. The match
                // ignores DeviceAddress, so when two channels share a chip address, the first row
                // wins. When the panel has no ADC grid, the ?. makes row null.
                var row = panel.adc?.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => (r.Tag as ADCChannel)?.ChipAddress == e.ChipAddress);
                if (row != null)
                {
                    // Column 1 holds the live value; the reading is stored as the raw value, not
                    // as text.
                    row.Cells[1].Value = e.ADCValue;
                }
            }
            else if (panel.inputs != null && e.InputIndex >= 0 && e.InputIndex < panel.inputs.Rows.Count)
            {
                // The row index is taken to be the input index. The bounds check drops
                // out-of-range inputs: an InputIndex of 3 on a grid with 3 rows is skipped,
                // because 3 is not below 3.
                panel.inputs.Rows[e.InputIndex].Cells[1].Value = e.InputState.ToString();
            }
        }

        #endregion

        #region Outputs and displays

        /// <summary>
        /// Switches outputs first to last of the panel on or off and ticks their rows.
        /// </summary>
        private static void SwitchOutputs(DeviceWorker worker, DataGridView grid, int first, int last, bool on)
        {
            // The range includes both ends: first 240 and last 255 touch 16 outputs. When first
            // exceeds last, nothing happens. This covers the callers that pass Rows.Count - 1 on
            // an empty grid, where last is -1.
            for (int index = first; index <= last; index++)
            {
                // Every output in the range is written at the default write address, using the
                // loop index as the output number. A null worker skips the write, but the rows are
                // still ticked.
                worker?.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, index, on);
                // Row n is taken to be output n. Indexes past the grid's end are still sent to the
                // hardware; they just have no row to tick.
                if (index < grid.Rows.Count)
                {
                    grid.Rows[index].Cells[1].Value = on;
                }
            }
        }

        /// <summary>
        /// Writes "8." to every display of the panel, or clears them, through the display grid,
        /// whose CellValueChanged handler writes each one.
        /// </summary>
        private static void TestDisplays(DataGridView grid, bool on)
        {
            // Setting a cell's Value raises the grid's CellValueChanged event, and that event
            // routes each row through WriteDisplay to its display.
            foreach (DataGridViewRow row in grid.Rows)
            {
                // An empty string clears the display instead of showing the test pattern.
                row.Cells[1].Value = on ? "8." : "";
            }
        }

        /// <summary>
        /// A click on an output's check box flips that output and its row's tick.
        /// </summary>
        private static void ToggleOutput(DeviceWorker worker, DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Three cases are ignored: header clicks (row -1), clicks outside the check box
            // column, and rows without an Output Tag.
            if (e.RowIndex < 0 || e.ColumnIndex != 1 || !(grid.Rows[e.RowIndex].Tag is Output output))
            {
                return;
            }
            // Convert.ToBoolean turns a null cell into false, so the first click on a fresh row
            // switches its output on.
            var on = !Convert.ToBoolean(grid.Rows[e.RowIndex].Cells[1].Value);
            grid.Rows[e.RowIndex].Cells[1].Value = on;
            // Unlike SwitchOutputs, this uses the Output's own DeviceAddress and Index, not the
            // default address and row position.
            worker?.SetOutputState(output.DeviceAddress, output.Index, on);
        }

        /// <summary>
        /// A text typed into a display's row is written to that display.
        /// </summary>
        private static void WriteDisplay(DeviceWorker worker, DataGridView grid, DataGridViewCellEventArgs e)
        {
            // Rows being added have no display yet: AddDisplays sets the Tag after adding.
            if (e.RowIndex < 0 || e.ColumnIndex != 1 || !(grid.Rows[e.RowIndex].Tag is Display display))
            {
                return;
            }
            // Convert.ToString turns a null cell into an empty string, so a cleared cell blanks
            // the display.
            worker?.SetDisplayText(display.Index, Convert.ToString(grid.Rows[e.RowIndex].Cells[1].Value) ?? "");
        }

        private void DOMEcheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Output 289 of the overhead panel simply follows the box's tick, at the default write
            // address.
            _overheadWorker?.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, 289, DOMEcheckBox.Checked);
        }

        private void checkBox64_CheckedChanged(object sender, EventArgs e)
        {
            // The constructor names the backlight output in the box's text: 303, or 288 on the
            // 2015 P&P overhead.
            var text = BKLTcheckBox.Text;
            // The output number is the text between the first '(' and the first ')'. For "BKLT
            // (303)", '(' is at 5 and ')' is at 9, so Substring(6, 3) yields "303". Text without
            // parentheses makes Substring throw ArgumentOutOfRangeException, and a non-numeric
            // value makes int.Parse throw FormatException.
            var output = int.Parse(text.Substring(text.IndexOf('(') + 1, text.IndexOf(')') - text.IndexOf('(') - 1));
            _overheadWorker?.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, output, BKLTcheckBox.Checked);
        }

        /// <summary>
        /// The overhead bank boxes each cover 16 outputs. checkBox1 to checkBox8 run upward from
        /// 0-15 to 112-127, and checkBox16 down to checkBox9 continue from 128-143 to 240-255.
        /// </summary>
        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            // Bank boxes do not update one another, and they only drive outputs and ticks. The
            // grid's own check boxes can therefore end up differing from a bank box.
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 0, 15, checkBox1.Checked);
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 16, 31, checkBox2.Checked);
        }

        private void checkBox3_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 32, 47, checkBox3.Checked);
        }

        private void checkBox4_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 48, 63, checkBox4.Checked);
        }

        private void checkBox5_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 64, 79, checkBox5.Checked);
        }

        private void checkBox6_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 80, 95, checkBox6.Checked);
        }

        private void checkBox7_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 96, 111, checkBox7.Checked);
        }

        private void checkBox8_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 112, 127, checkBox8.Checked);
        }

        /// <summary>
        /// The order is reversed here: checkBox9 takes the highest overhead bank, 240-255.
        /// </summary>
        private void checkBox9_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 240, 255, checkBox9.Checked);
        }

        private void checkBox10_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 224, 239, checkBox10.Checked);
        }

        private void checkBox11_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 208, 223, checkBox11.Checked);
        }

        private void checkBox12_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 192, 207, checkBox12.Checked);
        }

        private void checkBox13_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 176, 191, checkBox13.Checked);
        }

        private void checkBox14_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 160, 175, checkBox14.Checked);
        }

        private void checkBox15_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 144, 159, checkBox15.Checked);
        }

        private void checkBox16_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 128, 143, checkBox16.Checked);
        }

        private void checkBox17_CheckedChanged(object sender, EventArgs e)
        {
            // The pedestal banks count down: checkBox17 drives 240-255 and checkBox32 drives 0-15.
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 240, 255, checkBox17.Checked);
        }

        private void checkBox18_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 224, 239, checkBox18.Checked);
        }

        private void checkBox19_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 208, 223, checkBox19.Checked);
        }

        private void checkBox20_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 192, 207, checkBox20.Checked);
        }

        private void checkBox21_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 176, 191, checkBox21.Checked);
        }

        private void checkBox22_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 160, 175, checkBox22.Checked);
        }

        private void checkBox23_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 144, 159, checkBox23.Checked);
        }

        private void checkBox24_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 128, 143, checkBox24.Checked);
        }

        private void checkBox25_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 112, 127, checkBox25.Checked);
        }

        private void checkBox26_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 96, 111, checkBox26.Checked);
        }

        private void checkBox27_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 80, 95, checkBox27.Checked);
        }

        private void checkBox28_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 64, 79, checkBox28.Checked);
        }

        private void checkBox29_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 48, 63, checkBox29.Checked);
        }

        private void checkBox30_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 32, 47, checkBox30.Checked);
        }

        private void checkBox31_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 16, 31, checkBox31.Checked);
        }

        private void checkBox32_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 0, 15, checkBox32.Checked);
        }

        private void checkBox33_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox33 and checkBox34 each cover half of the range that the 16-output boxes
            // cover. Unticking checkBox32 after ticking checkBox33 turns 0-15 off while checkBox33
            // stays ticked.
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 0, 127, checkBox33.Checked);
        }

        private void checkBox34_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_pedestalWorker, pedestal_outputs_grid, 128, 255, checkBox34.Checked);
        }

        private void checkBox35_CheckedChanged(object sender, EventArgs e)
        {
            // Using Rows.Count - 1 as last covers exactly the grid's rows, so the range follows
            // however many outputs the grid lists.
            SwitchOutputs(_glareWorker, glare_outputs_grid, 0, glare_outputs_grid.Rows.Count - 1, checkBox35.Checked);
        }

        private void checkBox36_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_mipWorker, mip_outputs_grid, 0, mip_outputs_grid.Rows.Count - 1, checkBox36.Checked);
        }

        private void checkBox38_CheckedChanged(object sender, EventArgs e)
        {
            // The glare banks count down from checkBox38 (80-95) to checkBox43 (0-15). checkBox35
            // covers the whole grid instead.
            SwitchOutputs(_glareWorker, glare_outputs_grid, 80, 95, checkBox38.Checked);
        }

        private void checkBox39_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_glareWorker, glare_outputs_grid, 64, 79, checkBox39.Checked);
        }

        private void checkBox40_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_glareWorker, glare_outputs_grid, 48, 63, checkBox40.Checked);
        }

        private void checkBox41_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_glareWorker, glare_outputs_grid, 32, 47, checkBox41.Checked);
        }

        private void checkBox42_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_glareWorker, glare_outputs_grid, 16, 31, checkBox42.Checked);
        }

        private void checkBox43_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_glareWorker, glare_outputs_grid, 0, 15, checkBox43.Checked);
        }

        private void checkBox48_CheckedChanged(object sender, EventArgs e)
        {
            // The display test goes through the grid, so each display is written by
            // glare_displays_grid_CellValueChanged, not directly.
            TestDisplays(glare_displays_grid, checkBox48.Checked);
        }

        private void checkBox50_CheckedChanged(object sender, EventArgs e)
        {
            // checkBox50 extends the overhead banks past 255, to outputs 256-271.
            SwitchOutputs(_overheadWorker, overhead_outputs_grid, 256, 271, checkBox50.Checked);
        }

        private void checkBox51_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_rmp2Worker, rmp2_outputs_grid, 0, rmp2_outputs_grid.Rows.Count - 1, checkBox51.Checked);
        }

        private void checkBox52_CheckedChanged(object sender, EventArgs e)
        {
            // The MIP banks count down from checkBox52 (32-47) to checkBox54 (0-15). checkBox36
            // covers the whole grid instead.
            SwitchOutputs(_mipWorker, mip_outputs_grid, 32, 47, checkBox52.Checked);
        }

        private void checkBox53_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_mipWorker, mip_outputs_grid, 16, 31, checkBox53.Checked);
        }

        private void checkBox54_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_mipWorker, mip_outputs_grid, 0, 15, checkBox54.Checked);
        }

        private void checkBox55_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(rmp2_displays_grid, checkBox55.Checked);
        }

        private void checkBox56_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_rmp3Worker, rmp3_outputs_grid, 0, rmp3_outputs_grid.Rows.Count - 1, checkBox56.Checked);
        }

        private void checkBox57_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(rmp3_displays_grid, checkBox57.Checked);
        }

        private void checkBox58_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_acp1Worker, acp1_outputs_grid, 0, acp1_outputs_grid.Rows.Count - 1, checkBox58.Checked);
        }

        private void checkBox59_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_refuelWorker, refuel_outputs_grid, 0, refuel_outputs_grid.Rows.Count - 1, checkBox59.Checked);
        }

        private void checkBox60_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_rmp1Worker, rmp1_outputs_grid, 0, rmp1_outputs_grid.Rows.Count - 1, checkBox60.Checked);
        }

        private void checkBox61_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_acp2Worker, acp2_outputs_grid, 0, acp2_outputs_grid.Rows.Count - 1, checkBox61.Checked);
        }

        private void checkBox62_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(refuel_displays_grid, checkBox62.Checked);
        }

        private void checkBox63_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_acp3Worker, acp3_outputs_grid, 0, acp3_outputs_grid.Rows.Count - 1, checkBox63.Checked);
        }

        private void checkBox65_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_atcWorker, atc_outputs_grid, 0, atc_outputs_grid.Rows.Count - 1, checkBox65.Checked);
        }

        private void checkBox66_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(rmp1_displays_grid, checkBox66.Checked);
        }

        private void checkBox67_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(atc_displays_grid, checkBox67.Checked);
        }

        private void checkBox68_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_lowerpedWorker, lowerped_outputs_grid, 0, lowerped_outputs_grid.Rows.Count - 1, checkBox68.Checked);
        }

        private void checkBox69_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(lowerped_displays_grid, checkBox69.Checked);
        }

        private void checkBox70_CheckedChanged(object sender, EventArgs e)
        {
            SwitchOutputs(_ecamWorker, ecam_outputs_grid, 0, ecam_outputs_grid.Rows.Count - 1, checkBox70.Checked);
        }

        private void checkBox71_CheckedChanged(object sender, EventArgs e)
        {
            TestDisplays(clock_displays_grid, checkBox71.Checked);
        }

        /// <summary>
        /// Each grid's click handler pairs that grid with its own panel's worker. Pointing a
        /// handler at the wrong worker would switch outputs on a different board.
        /// </summary>
        private void glare_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_glareWorker, glare_outputs_grid, e);
        }

        private void pedestal_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_pedestalWorker, pedestal_outputs_grid, e);
        }

        private void overhead_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_overheadWorker, overhead_outputs_grid, e);
        }

        private void mcdu1_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_mcdu1Worker, mcdu1_outputs_grid, e);
        }

        private void mcdu2_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_mcdu2Worker, mcdu2_outputs_grid, e);
        }

        private void md80mcp_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_md80mcpWorker, md80mcp_outputs_grid, e);
        }

        private void tq_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_tqWorker, tq_outputs_grid, e);
        }

        private void mip_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_mipWorker, mip_outputs_grid, e);
        }

        private void rmp1_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_rmp1Worker, rmp1_outputs_grid, e);
        }

        private void rmp2_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_rmp2Worker, rmp2_outputs_grid, e);
        }

        private void rmp3_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_rmp3Worker, rmp3_outputs_grid, e);
        }

        private void acp1_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_acp1Worker, acp1_outputs_grid, e);
        }

        private void acp2_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_acp2Worker, acp2_outputs_grid, e);
        }

        private void acp3_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_acp3Worker, acp3_outputs_grid, e);
        }

        private void atc_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_atcWorker, atc_outputs_grid, e);
        }

        private void lowerped_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_lowerpedWorker, lowerped_outputs_grid, e);
        }

        private void ecam_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_ecamWorker, ecam_outputs_grid, e);
        }

        private void refuel_outputs_grid_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            ToggleOutput(_refuelWorker, refuel_outputs_grid, e);
        }

        /// <summary>
        /// Each display grid's change handler pairs that grid with its own panel's worker. This
        /// also covers changes made by TestDisplays.
        /// </summary>
        private void glare_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_glareWorker, glare_displays_grid, e);
        }

        private void pedestal_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_pedestalWorker, pedestal_displays_grid, e);
        }

        private void overhead_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_overheadWorker, overhead_displays_grid, e);
        }

        private void md80mcp_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_md80mcpWorker, md80mcp_displays_grid, e);
        }

        private void rmp1_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_rmp1Worker, rmp1_displays_grid, e);
        }

        private void rmp2_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_rmp2Worker, rmp2_displays_grid, e);
        }

        private void rmp3_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_rmp3Worker, rmp3_displays_grid, e);
        }

        private void atc_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_atcWorker, atc_displays_grid, e);
        }

        private void lowerped_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_lowerpedWorker, lowerped_displays_grid, e);
        }

        private void refuel_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_refuelWorker, refuel_displays_grid, e);
        }

        private void clock_displays_grid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            WriteDisplay(_clockWorker, clock_displays_grid, e);
        }

        #endregion

        #region Stepper motor

        private void Speed_trackBar_ValueChanged(object sender, EventArgs e)
        {
            // The label echoes the slider on every change. The slider's value is then read again
            // as the speed for each motor command.
            Speed_TrackBar_Label.Text = "Speed = " + Convert.ToString(Speed_trackBar.Value);
        }

        /// <summary>
        /// The slider is the trim wheel position in tenths of a degree (4 down to 13.5 up); the
        /// motor takes it in steps of ten per tenth, as the movement test does.
        /// </summary>
        private void TrimPosition_trackBar_ValueChanged(object sender, EventArgs e)
        {
            // The slider holds tenths: a value of 135 shows "13.5", and 40 shows "4.0".
            trim_value.Text = (TrimPosition_trackBar.Value / 10.0).ToString("0.0");
            // The motor target is the slider value times ten: 135 becomes 1350. The speed and
            // MotorCalibration are read at the moment of the change. With no TQ worker, only the
            // label updates.
            _tqWorker?.CommandStepperMotor(1, Speed_trackBar.Value, TrimPosition_trackBar.Value * 10, AppSettings.Instance.MotorCalibration);
        }

        private void GoTo0_button_Click(object sender, EventArgs e)
        {
            // A TrackBar raises ValueChanged only when its value actually changes. When the slider
            // is already at 0, the command is sent here; otherwise, setting Value to 0 lets the
            // ValueChanged handler send the target of 0.
            if (TrimPosition_trackBar.Value == 0)
            {
                _tqWorker?.CommandStepperMotor(1, Speed_trackBar.Value, 0, AppSettings.Instance.MotorCalibration);
            }
            TrimPosition_trackBar.Value = 0;
        }

        private void StepperStop_button_Click(object sender, EventArgs e)
        {
            // The timer is halted first, so a later tick cannot send a new random move after the
            // motor has been stopped.
            if (TqTimer != null)
            {
                TqTimer.Enabled = false;
            }
            // Stopping works the same with or without the timer; a null TQ worker makes it a
            // no-op.
            _tqWorker?.StopStepperMotor();
        }

        /// <summary>
        /// Starts or stops the random movement test of diagnostic mode.
        /// </summary>
        private void Movement_testButton_Click(object sender, EventArgs e)
        {
            // Each click flips the timer, so the same button both starts and stops the test. Once
            // closing has nulled the timer, clicks do nothing.
            if (TqTimer != null)
            {
                TqTimer.Enabled = !TqTimer.Enabled;
            }
        }

        private void numericIntervals_ValueChanged(object sender, EventArgs e)
        {
            // SetIntervals runs only while the timer exists, so interval changes made after the
            // form has closed are ignored.
            if (TqTimer != null)
            {
                SetIntervals();
            }
        }

        #endregion
    }
}
