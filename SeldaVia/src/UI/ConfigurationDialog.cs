/*
 * Turns a worker's device and input state-change events into updates on this form's labels. Each
 * handler packs its data into an object array and queues a form method with BeginInvoke, so the
 * labels are changed on the thread that owns the form. ADC readings travel as a four-slot array of
 * control name, device address, chip address and value. SetADCValue picks the target label by
 * matching the name string, so the names in both switches must match exactly.
 */
using SyteVia.Common;
using SyteVia.SDK.Telemetry;
using SeldaVia.IO;
using System;
using System.Collections.Concurrent;
using System.Windows.Forms;

namespace SeldaVia.UI
{
    public partial class ConfigurationDialog : Form
    {
        void _worker_DeviceChangeStateEvent(object sender, DeviceChangeStateEventArgs e)
        {
            // The outer two-slot array fills SetDeviceState's two parameters: the inner device and
            // connected pair becomes the args object, and null becomes the EventArgs.
            BeginInvoke(new EventHandler(this.SetDeviceState), new object[2]{ new object[2]{ e.Device, e.IsConnected }, null});
        }

        void _worker_InputChangeStateEvent(object sender, InputChangeStateEventArgs e)
        {
            var deviceType = e.Device.Type;
            // The same chip address means a different control per board type: chip 5 is ENG2 on
            // TQ boards but FLAPS on LOWERPED boards. Non-ADC input and unlisted chips are dropped.
            switch (deviceType)
            {
                case DeviceType.TQ:
                    if (e.IsADC)
                    {
                        switch (e.ChipAddress)
                        {
                            case 1:
                                //ENG1 Thrust Lever
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "ENG1 Thrust Lever", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null});
                            break;
                            case 5:
                                //ENG2 Thrust Lever
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "ENG2 Thrust Lever", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null});
                            break;
                            case 9:
                                //Elevator Trim
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "Elevator Trim", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null});
                            break;
                        }
                    }
                break;
                case DeviceType.LOWERPED:
                    if (e.IsADC)
                    {
                        switch (e.ChipAddress)
                        {
                            case 5:
                                //FLAPS
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "FLAPS", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null });
                            break;
                            case 1:
                                //SpeedBrake
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "SpeedBrake", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null });
                            break;
                            case 9:
                                //Gravity Gear
                                BeginInvoke(new EventHandler(this.SetADCValue), new object[2] { new object[4] { "Gravity Gear", e.DeviceAddress, e.ChipAddress, e.ADCValue }, null });
                            break;
                        }
                    }
                break;
            }
        }

        void SetADCValue(object args, EventArgs e)
        {
            // The int cast unboxes, so it succeeds only when the boxed ADCValue is an int. Any
            // other numeric type throws InvalidCastException on the UI thread.
            var value = (int)((object[])args)[3];
            // Matching is by exact string, so a name not listed here, such as one spelt
            // differently, changes nothing.
            switch (((object[])args)[0])
            {
                case "ENG1 Thrust Lever":
                    TQLever1_CurrentValue.Text = value.ToString();
                    break;
                case "ENG2 Thrust Lever":
                    TQLever2_CurrentValue.Text = value.ToString();
                    break;
                case "Elevator Trim":
                    ElevTRIM_CurrentValue.Text = value.ToString(); break;
                case "FLAPS":
                    Flaps_CurrentValue.Text = value.ToString();
                    break;
                case "SpeedBrake":
                    SpeedBrake_CurrentValue.Text = value.ToString();
                    break;
                // A Gravity Gear reading is matched and ends here without changing any label.
                case "Gravity Gear":
                    break;
            }
        }

        void SetDeviceState(object args, EventArgs e)
        {
        }

        /// <summary>
        /// Random.Next returns a value from min up to but excluding max, so min 0 and max 10 give 0
        /// through 9. When min equals max it returns min, and when min is above max it throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int RandomCB(int min, int max)
        {
            return this.randomCB.Next(min, max);
        }

    }
}
