/*
 * Drives an HD44780-style character display in 8-bit mode through a device worker's output words.
 * Each word carries the data or command byte in its low byte and the control lines in bits 8 to 11
 * (backlight, E, RW, RS). A byte is latched by writing the word with E set and then with E
 * cleared. Initialize must run first with a connected worker; it picks the output slot, resets and
 * configures the controller, and after that Write, Clear and Refresh render text.
 */
using SeldaVia.IO;
using SeldaVia.UI;
using System;
using System.Runtime.InteropServices;
using System.Xml;

using HRESULT = System.Int32;

namespace SeldaVia.Profiler
{
    class LCD : Item
    {
        #region readonly
        private readonly byte HD44780_CLEAR = 0x01;

        private readonly byte HD44780_HOME = 0x02;

        private readonly byte HD44780_ENTRY_MODE = 0x04;
            private readonly byte HD44780_EM_SHIFT_CURSOR = 0;
            private readonly byte HD44780_EM_SHIFT_DISPLAY = 0x01;
            private readonly byte HD44780_EM_DECREMENT = 0;
            private readonly byte HD44780_EM_INCREMENT = 0x02;

        private readonly byte HD44780_DISPLAY_ONOFF = 0x08;
            private readonly byte HD44780_DISPLAY_OFF = 0;
            private readonly byte HD44780_DISPLAY_ON = 0x04;
            private readonly byte HD44780_CURSOR_OFF = 0;
            private readonly byte HD44780_CURSOR_ON = 0x02;
            private readonly byte HD44780_CURSOR_NOBLINK = 0;
            private readonly byte HD44780_CURSOR_BLINK = 0x01;

        private readonly byte HD44780_DISPLAY_CURSOR_SHIFT = 0x10;
            private readonly byte HD44780_SHIFT_CURSOR = 0;
            private readonly byte HD44780_SHIFT_DISPLAY = 0x08;
            private readonly byte HD44780_SHIFT_LEFT = 0;
            private readonly byte HD44780_SHIFT_RIGHT = 0x04;

        private readonly byte HD44780_FUNCTION_SET = 0x20;
            private readonly byte HD44780_FONT5x7 = 0;
            private readonly byte HD44780_FONT5x10 = 0x04;
            private readonly byte HD44780_ONE_LINE = 0;
            private readonly byte HD44780_TWO_LINE = 0x08;
            private readonly byte HD44780_4_BIT = 0;
            private readonly byte HD44780_8_BIT = 0x10;

        private readonly byte HD44780_CGRAM_SET = 0x40;

        private readonly byte HD44780_DDRAM_SET = 0x80;

        private readonly int RS_FLAG = 0x0800;
        private readonly int RW_FLAG = 0x0400;
        private readonly int E_FLAG = 0x0200;
        private readonly int BACKLIGHT_FLAG = 0x0100;
        #endregion

        /// <summary>
        /// Character count across both lines; Write puts the first half on line one and the second
        /// half on line two.
        /// </summary>
        private int _length = 16;

        /// <summary>
        /// Set by Initialize to OutputIndex * 16, so OutputIndex 2 addresses output index 32.
        /// </summary>
        private int _chipOutputIndex = 0;
        /// <summary>
        /// Either 0 or BACKLIGHT_FLAG, ORed into every word written, so a backlight change reaches
        /// the hardware only with the next write.
        /// </summary>
        private int _backlight = 0;

        private string _lastText;

        public LCD()
        {
            this.TabPageType = TabPages.Lcd;
        }

        public static LCD Load(XmlNode node)
        {
            try
            {
                LCD result = new LCD();
                result.Name = node.Attributes["name"].Value;

                XmlNode eventNode = node.SelectSingleNode("event");
                if(eventNode != null)
                    result.Event = Event.Load(eventNode);

                if (result.Event == null)
                    return null;

                result.Device = (DeviceType) Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                result.OutputIndex = int.Parse(node.Attributes["output"].Value);
                if (node.Attributes["group"] != null)
                    result.Group
                        = node.Attributes["group"].Value;

                return result;
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("lcd");
            xml.WriteAttributeString("name",Name);
            xml.WriteAttributeString("group", Group);
            xml.WriteAttributeString("device", Device.ToString());
            xml.WriteAttributeString("output",OutputIndex.ToString());

            this.Event.Save(xml, "event");

            xml.WriteEndElement();
        }

        public DeviceType Device { get; set; }
        public Event Event { get; set; }
        public int OutputIndex { get; set; }

        public DeviceWorker Worker { get; set; }

        #region private functions
        private void _SleepUs(int us)
        {
            Wait(us, 1);
        }

        private void _LCD_Write(int port,int dataToWrite)
        {
            // E is raised with the data held and then dropped with the same data, so the
            // controller latches on the falling edge; the 50 microsecond pause gives an ordinary
            // command time to finish.
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, port | _backlight | E_FLAG | dataToWrite);
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, port | _backlight | dataToWrite);
            _SleepUs(50);
        }

        private void LCD_WriteCommand(int commandToWrite)
        {
            _LCD_Write(0, commandToWrite);
        }

        private void LCD_WriteData(int dataToWrite)
        {
            _LCD_Write(RS_FLAG, dataToWrite);
        }

        private void LCD_GoTo(int x, int y)
        {
            // Line two begins at DDRAM address 0x40, so (0, 1) sends 0x80 | 0x40 = 0xC0 and (3, 0)
            // sends 0x83.
            LCD_WriteCommand(HD44780_DDRAM_SET | x + (0x40 * y));
        }
        #endregion

        #region methods
        public void Initialize()
        {
            if(Worker == null || !Worker.IsConnected)
                return;

            _chipOutputIndex = OutputIndex * 16;
            _backlight = 0;
            _lastText = null;

            // Sets all data lines high, raises E and then RS, holds for 15 ms, and drops RS and E
            // again before the controller reset starts.
            int main = 0xFF;
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, main);
            main |= E_FLAG;
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, main);
            main |= RS_FLAG;
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, main);
            System.Threading.Thread.Sleep(15);
            main &= ~RS_FLAG;
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, main);
            main &= ~E_FLAG;
            Worker.SetOutputState(IO.Device.DEFAULT_WRITE_DEVICE_ADDRESS, _chipOutputIndex, main);

            // Repeats an 8-bit function set three times with 5 ms pauses, so the controller
            // reaches 8-bit mode from any earlier state.
            for (int i = 0; i < 3; ++i)
            {
                _LCD_Write(0, 0x3F);
                System.Threading.Thread.Sleep(5);
            }
            System.Threading.Thread.Sleep(1);

            // Configures in order: 0x38 (8-bit, two lines, 5x7 font), display off, clear, entry
            // mode 0x06 (cursor moves right, no display shift), then display on with the cursor
            // hidden.
            LCD_WriteCommand(HD44780_FUNCTION_SET | HD44780_FONT5x7 | HD44780_TWO_LINE | HD44780_8_BIT);
            LCD_WriteCommand(HD44780_DISPLAY_ONOFF | HD44780_DISPLAY_OFF);
            LCD_WriteCommand(HD44780_CLEAR);
            // Clear takes longer than the 50 microseconds each write waits, hence the extra 2 ms.
            System.Threading.Thread.Sleep(2);
            LCD_WriteCommand(HD44780_ENTRY_MODE | HD44780_EM_SHIFT_CURSOR | HD44780_EM_INCREMENT);
            LCD_WriteCommand(HD44780_DISPLAY_ONOFF | HD44780_DISPLAY_ON | HD44780_CURSOR_OFF | HD44780_CURSOR_NOBLINK);

            BacklightON();
        }

        public void BacklightON()
        {
            _backlight = BACKLIGHT_FLAG;
        }

        public void BacklightOFF()
        {
            _backlight = 0;
        }

        /// <summary>
        /// Clears with the current backlight state and then only drops the flag, which reaches the
        /// hardware with the next write.
        /// </summary>
        public void Unitialize()
        {
            Clear();
            BacklightOFF();
        }

        public void Clear()
        {
            Write(null);
        }

        public void Refresh()
        {
            // Repeats the last text written; Initialize resets it to null, which blanks the
            // display.
            Write(_lastText);
        }

        public void Write(string text)
        {
            _lastText = text;
            // Text shorter than 16 characters is padded on the left: "ABC" becomes 13 spaces and
            // "ABC", giving 8 spaces on line one and "     ABC" on line two. Longer text is not
            // cut, and everything after index 8 goes on line two.
            if (string.IsNullOrEmpty(text))
                text = "";

            if (text.Length < _length)
                text = text.PadLeft(_length, ' ');

                LCD_GoTo(0, 0);
                for (int i = 0;i < text.Length; ++i)
                {
                    if (i == _length / 2)
                        LCD_GoTo(0, 1);
                    // Only the low byte of each character is sent, so characters above 255 lose
                    // their high bits.
                    LCD_WriteData((byte)text[i]);
                }
        }

        #region timming
        static long __frequency;
        static LCD()
        {
            __frequency = System.Diagnostics.Stopwatch.Frequency;
        }

        /// <summary>
        /// Busy-waits on Stopwatch timestamps until more than uSeconds * multipier microseconds
        /// have passed; zero or negative arguments return at once. If the timestamp appears to go
        /// backwards, the start is reset to 0, which ends the loop on the next check.
        /// </summary>
        internal static void Wait(long uSeconds, int multipier)
        {
            if (uSeconds <= 0 || multipier <= 0)
                return;

            long dtCounter = 0, wantedCounter = 0, dNow = 0, now = 0;
            wantedCounter = uSeconds * multipier;
            now = System.Diagnostics.Stopwatch.GetTimestamp();

            do
            {
                dNow = System.Diagnostics.Stopwatch.GetTimestamp();
                if (dNow < now)
                {
                    now = 0;
                }

                dtCounter = ((dNow - now) * 1000000) / __frequency;
            } while (dtCounter <= wantedCounter) ;
        }
        #endregion
        #endregion
    }
}
