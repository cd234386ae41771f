/*
 * Lets the user drive one servo output from a slider for testing, and keeps that output's min, max
 * and range calibration in AppSettings. The constructor loads the ACCU, LEFT or RIGHT settings
 * chosen by the servo's Device and OutputIndex and centres the slider. Each slider change sends
 * value * 255 / range through SendPosition, so with the slider maximum equal to the range,
 * positions run from 0 to 255. A change in the Min box rewrites the min and range settings and
 * zeroes the servo; a change in the Max box rewrites max and range and drives it to full scale.
 * The handlers are wired in InitializeComponent, so the constructor's own assignments to the boxes
 * and slider fire them: opening the dialog can write settings and move the servo.
 */
using System;
using System.Windows.Forms;
using SeldaVia.Addins;
using SeldaVia.IO;
using SeldaVia.Profiler;

namespace SeldaVia.UI
{
    internal partial class SERVOTestDialog : Form
    {
        /// <summary>
        /// The servo under test. Its Device and OutputIndex choose which settings group the
        /// handlers use, and every position goes out through its SendPosition.
        /// </summary>
        private SERVO _servo;

        /// <summary>
        /// The servo is stored before anything else because the assignments below fire handlers
        /// that read _servo.
        /// </summary>
        public SERVOTestDialog(SERVO servo)
        {
            _servo = servo;
            InitializeComponent();
            // Shows the designer's starting value, 75. The handled cases below replace this text.
            TestServoLabel.Text = testServo_TrackBar.Value.ToString();
            testServo_TrackBar.RightToLeft = RightToLeft.No;

            // Only Pedestal, Overhead and Mip are handled. Any other device, or an OutputIndex
            // outside 0 to 2, keeps the designer defaults: slider 0 to 150 at 75, Min 150 and Max
            // 200. The settings are left untouched in that case.
            switch (_servo.Device)
            {
                case DeviceType.Pedestal:
                    // OutputIndex 0, 1 and 2 select the ACCU, LEFT and RIGHT settings. Each branch
                    // puts min and max into the boxes, sets the slider maximum to the stored range
                    // and centres the slider.
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            // Assigning a box value fires its ValueChanged handler when the value
                            // differs from what the box holds. At this point MaxUpDown still holds
                            // 200. Example: with stored min 100 and max 180, the Min handler
                            // stores range 100 and sends 0. The next line then fires the Max
                            // handler, which stores range 80 and sends 255. The range read below
                            // is therefore what those handlers just wrote. Stored values outside
                            // the boxes' 0 to 280 range make these assignments throw
                            // ArgumentOutOfRangeException.
                            MinUpDown.Value = AppSettings.Instance.SdktgaugeACCUmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeACCUmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeACCUrange;
                            // Integer halving, so a range of 51 gives 25. The slider handler fires
                            // when the value changes, so opening the dialog already sends a
                            // position: range 80 gives 40, and 40 * 255 / 80 = 127.
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 1:

                            // Same steps as index 0, using the LEFT settings.
                            MinUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeLEFTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 2:

                            // Same steps as index 0, using the RIGHT settings.
                            MinUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeRIGHTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;

                            break;
                    }
                    break;

                // Identical to the Pedestal branch: the settings used depend only on OutputIndex,
                // not on the device.
                case DeviceType.Overhead:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            MinUpDown.Value = AppSettings.Instance.SdktgaugeACCUmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeACCUmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeACCUrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 1:

                            MinUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeLEFTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 2:

                            MinUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeRIGHTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;
                    }
                    break;

                // Identical to the Pedestal and Overhead branches.
                case DeviceType.Mip:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            MinUpDown.Value = AppSettings.Instance.SdktgaugeACCUmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeACCUmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeACCUrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 1:

                            MinUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeLEFTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 2:

                            MinUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmin;
                            MaxUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmax;
                            testServo_TrackBar.Maximum = AppSettings.Instance.SdktgaugeRIGHTrange;
                            testServo_TrackBar.Value = testServo_TrackBar.Maximum / 2;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Sends 5100 divided by the selected range, whatever the slider shows, then closes.
        /// Example: range 50 sends 102 and range 255 sends 20. Only OutputIndex is checked, so this
        /// sends for any device with index 0 to 2; another index just closes. A range of 0 throws
        /// DivideByZeroException before Close is reached.
        /// </summary>
        private void OKbutton_Click(object sender, EventArgs e)
        {
            switch (_servo.OutputIndex)
            {
                case 0:
                    TestServoLabel.Text = "Accu Press:" + testServo_TrackBar.Value;
                    // Integer division, so a range of 80 sends 63 (63.75 truncated).
                    _servo.SendPosition(5100 / AppSettings.Instance.SdktgaugeACCUrange);
                    break;

                case 1:
                    TestServoLabel.Text = "Left Brake:" + testServo_TrackBar.Value;
                    _servo.SendPosition(5100 / AppSettings.Instance.SdktgaugeLEFTrange);
                    break;

                case 2:
                    TestServoLabel.Text = "Right Brake:" + testServo_TrackBar.Value;
                    _servo.SendPosition(5100 / AppSettings.Instance.SdktgaugeRIGHTrange);
                    break;
            }
            Close();
        }

        /// <summary>
        /// Maps the slider onto the servo with integer division. Example: value 25 with range 50
        /// gives 6375 / 50 = 127, since 127.5 is truncated. It runs on every Value change,
        /// including those made in code by the constructor and the Min and Max handlers, not only
        /// on drags. Only OutputIndex is checked. A stored range of 0 throws DivideByZeroException.
        /// </summary>
        private void testServo_TrackBar_ValueChanged(object sender, EventArgs e)
        {

            switch (_servo.OutputIndex)
            {
                case 0:
                    TestServoLabel.Text = "Accu Press:" + testServo_TrackBar.Value;
                    // The divisor is read from the settings, not from the slider, so it depends on
                    // the constructor and box handlers keeping the two equal.
                    _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeACCUrange);

                    break;

                case 1:
                    TestServoLabel.Text = "Left Brake:" + testServo_TrackBar.Value;
                    _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeLEFTrange);
                    break;

                case 2:
                    TestServoLabel.Text = "Right Brake:" + testServo_TrackBar.Value;
                    _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeRIGHTrange);
                    break;
            }
        }

        /// <summary>
        /// Handles the Min box. The slider maximum becomes Max minus Min, so Min 150 and Max 200
        /// give 50; that value and the new minimum are stored. The max setting is left as it was.
        /// Setting the slider to 0 fires the slider handler, which sends 0 when the value changed.
        /// The direct SendPosition then sends 0 as well, also when the slider was already at 0.
        /// </summary>
        private void LeftOffsetUpDown_ValueChanged(object sender, EventArgs e)
        {
            // Device picks the branch, but all three devices run the same steps for each output.
            switch (_servo.Device)
            {
                case DeviceType.Pedestal:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            // Shows the slider value from before zeroing. When the next line
                            // changes the value, the slider handler it fires overwrites this text
                            // with "Accu Press:" and 0.
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            // A second pass of the same writes, with the same results. The slider
                            // is already 0, so setting it again fires no ValueChanged, and the
                            // label ends up reading "Accu Press Value: 0".
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = (int)(MaxUpDown.Value - MinUpDown.Value);
                            testServo_TrackBar.Value = 0;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            break;

                        case 1:

                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmin = (int)MinUpDown.Value; 
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            // When zeroing the slider below changes its value, the slider handler
                            // replaces this text with "Left Brake:" and 0.
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;

                        case 2:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            // As in the LEFT branch, a change caused by zeroing lets the slider
                            // handler replace this text with "Right Brake:" and 0.
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);

                            break;
                    }
                    break;

                case DeviceType.Overhead:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            // Same steps as the Pedestal accumulator branch: store the minimum
                            // and range, then zero the slider and servo.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmin = (int)MinUpDown.Value; 
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;

                        case 1:
                            // Same LEFT steps as the Pedestal branch: store min and range, then
                            // zero the slider and servo.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmin = (int)MinUpDown.Value; 
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;

                        case 2:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;
                    }
                    break;

                case DeviceType.Mip:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            // Same steps as the Pedestal accumulator branch: store the minimum
                            // and range, then zero the slider and servo.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;

                        case 1:
                            // Same LEFT steps as the Pedestal branch.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;

                        case 2:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmin = (int)MinUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            testServo_TrackBar.Value = 0;
                            _servo.SendPosition(testServo_TrackBar.Value);
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// Handles the Max box. It mirrors the Min handler, but it stores the max setting instead
        /// of the min and moves the servo to full scale instead of 0. The min setting is left as it
        /// was.
        /// </summary>
        private void MaxUpDown_ValueChanged(object sender, EventArgs e)
        {
            switch (_servo.Device)
            {
                case DeviceType.Pedestal:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            // Setting the slider to its new maximum fires the slider handler when
                            // the value changes, and that sends the scaled value. The direct send
                            // two lines down sends the same scaled full scale, also when the slider
                            // was already there. Example: Min 150 and Max 200 send 50 * 255 / 50 =
                            // 255.
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            // When Max equals Min, the range is 0 and this division throws
                            // DivideByZeroException.
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeACCUrange);
                            break;

                        case 1:

                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            // Same full-scale move as the ACCU branch: with range R the slider
                            // sits at R, and R * 255 / R sends 255.
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeLEFTrange);
                            break;

                        case 2:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            // Same full-scale move for the RIGHT settings. Example: Min 100 and
                            // Max 180 store range 80 and send 80 * 255 / 80 = 255.
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeRIGHTrange);

                            break;
                    }
                    break;

                case DeviceType.Overhead:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            // Same steps as the Pedestal accumulator branch: store the maximum
                            // and range, then move to full scale.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeACCUrange);
                            break;

                        case 1:

                            // Same LEFT steps as the Pedestal branch: store max and range, then
                            // move to full scale.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeLEFTrange);
                            break;

                        case 2:

                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeRIGHTrange);
                            break;
                    }
                    break;

                case DeviceType.Mip:
                    switch (_servo.OutputIndex)
                    {
                        case 0:
                            // Same steps as the Pedestal accumulator branch: store the maximum
                            // and range, then move to full scale.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeACCUmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeACCUrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Accu Press Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeACCUrange);
                            break;

                        case 1:
                            // Same LEFT steps as the Pedestal branch; the RIGHT case below differs
                            // only in which settings it writes.
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeLEFTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeLEFTrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Left Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeLEFTrange);
                            break;

                        case 2:
                            testServo_TrackBar.Maximum = (int)(MaxUpDown.Value - MinUpDown.Value);
                            AppSettings.Instance.SdktgaugeRIGHTmax = (int)MaxUpDown.Value;
                            AppSettings.Instance.SdktgaugeRIGHTrange = testServo_TrackBar.Maximum;
                            testServo_TrackBar.Value = (int)(MaxUpDown.Value - MinUpDown.Value);
                            TestServoLabel.Text = "Right Brake Value: " + testServo_TrackBar.Value;
                            _servo.SendPosition(testServo_TrackBar.Value * 255 / AppSettings.Instance.SdktgaugeRIGHTrange);
                            break;
                    }
                    break;
            }
        }
    }
}
