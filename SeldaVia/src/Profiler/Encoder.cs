/*
 * Decodes a two-line rotary encoder from successive input words, turns each recognised step into a
 * direction and flags quick series of steps as fast. Load and Save move the wiring, decoding type
 * and bound function to and from XML. Reset must run before CheckState, because it derives the bit
 * masks from the line indexes and clears the history. CheckState is then fed each new input word
 * and returns true or false for a step, or null while no step is recognised.
 */
using System.Text;
using System.Xml;
using SeldaVia.IO;
using SeldaVia.UI;
using System.Runtime.InteropServices;
using System.Threading;

namespace SeldaVia.Profiler
{
    class Encoder : Item
    {
        #region static
        static long __frequency;

        /// <summary>
        /// Four-bit codes of two samples, previous pair in bits 2-3 and new pair in bits 0-1, with
        /// left in bit 1 and right in bit 0; this set holds the transitions 00→01, 01→11, 11→10 and
        /// 10→00.
        /// </summary>
        const int RIGHT_SEQ_0 = 0x01;
        const int RIGHT_SEQ_1 = 0x07;
        const int RIGHT_SEQ_2 = 0x0E;
        const int RIGHT_SEQ_3 = 0x08;

        /// <summary>
        /// The mirror set in the same encoding: 00→10, 10→11, 11→01 and 01→00.
        /// </summary>
        const int LEFT_SEQ_0 = 0x02;
        const int LEFT_SEQ_1 = 0x0B;
        const int LEFT_SEQ_2 = 0x0D;
        const int LEFT_SEQ_3 = 0x04;

        /// <summary>
        /// Window in seconds within which a change of direction result counts as fast.
        /// </summary>
        static readonly long __timeForFastEncoder;
        static Encoder()
        {
            __frequency = System.Diagnostics.Stopwatch.Frequency;
            __timeForFastEncoder = 30;
        }
        #endregion

        #region derrivative fields
        private int _lastState;
        private int _leftMask;
        private int _rightMask;
        private bool? _lastResult;

        long _fastTimer;
        #endregion

        public Encoder()
        {
            TabPageType = TabPages.Encoder;
        }

        public Function Function { get; set; }

        /// <summary>
        /// The new modifier hides the base Item.Load. DeviceAddress is always the default read
        /// address rather than a value from XML, and Type stays Simple when the attribute is
        /// absent.
        /// </summary>
        public static new Encoder Load(XmlNode node)
        {
            try
            {
                Encoder result = new Encoder();
                result.Device = (DeviceType)System.Enum.Parse(typeof(DeviceType), node.Attributes["device"].Value);
                result.DeviceAddress = IO.Device.DEFAULT_READ_DEVICE_ADDRESS;

                result.ChipAddress = int.Parse(node.Attributes["chipAddress"].Value);
                result.Name = node.Attributes["name"].Value;
                result.IncrementLeft = bool.Parse(node.Attributes["incrementLeft"].Value);
                result.LeftIndex = int.Parse(node.Attributes["leftIndex"].Value);
                result.RightIndex = int.Parse(node.Attributes["rightIndex"].Value);
                result.Type = EncoderType.Simple;
                if (!string.IsNullOrEmpty(node.Attributes["redirectingToVirtualDevice"]?.Value))
                    result.DeviceOverride = (DeviceType)
                        System.Enum.Parse(typeof(DeviceType), node.Attributes["redirectingToVirtualDevice"].Value);

                if (node.Attributes["type"] != null)
                    result.Type = (EncoderType)System.Enum.Parse(typeof(EncoderType), node.Attributes["type"].Value);

                if (node.Attributes["group"] != null)
                    result.Group
                        = node.Attributes["group"].Value;

                XmlNode functionNode = node.SelectSingleNode("function");
                if (functionNode != null)
                    result.Function = Profiler.Function.Load(functionNode);

                // An encoder with no loadable function is rejected, and so is a node missing any
                // required attribute, through the catch.
                if (result.Function == null)
                    result = null;

                return result;
            }
            catch
            {
                return null;
            }
        }

        public void Save(XmlTextWriter xml)
        {
            xml.WriteStartElement("encoder");
            xml.WriteAttributeString("name", Name);
            xml.WriteAttributeString("group", Group);
            xml.WriteAttributeString("device", Device.ToString());
            if (DeviceOverride.HasValue)
                xml.WriteAttributeString("redirectingToVirtualDevice", DeviceOverride.Value.ToString());
            xml.WriteAttributeString("chipAddress", ChipAddress.ToString());
            xml.WriteAttributeString("incrementLeft", IncrementLeft.ToString());
            xml.WriteAttributeString("leftIndex", LeftIndex.ToString());
            xml.WriteAttributeString("rightIndex", RightIndex.ToString());
            xml.WriteAttributeString("type", Type.ToString());

            this.Function.Save(xml, "function");

            xml.WriteEndElement();
        }

        //if we have more than single chip with encoder logic, we need to also give device address
        public DeviceType Device { get; set; }
        public int DeviceAddress { get; set; }
        public int ChipAddress { get; set; }
        public bool IncrementLeft { get; set; }
        public int LeftIndex { get; set; }
        public int RightIndex { get; set; }
        public EncoderType Type { get; set; }

        public void Reset()
        {
            _fastTimer = 0;
            _lastResult = null;
            _lastState = 0;
            // Only the low four bits of the index pick the bit, so LeftIndex 18 gives mask 1 << 2
            // = 4; before Reset both masks are 0 and every line reads as active.
            _leftMask = 1 << (LeftIndex % 16);
            _rightMask = 1 << (RightIndex % 16);
        }

        public bool? CheckState(int newState, out bool fast)
        {
            fast = false;
            bool? result = null;
            // Inverted so that a cleared input bit counts as an active line.
            newState = ~newState;

            int left = (newState & _leftMask) == _leftMask ? 1 : 0;
            int right = (newState & _rightMask) == _rightMask ? 1 : 0;
            if (Type == EncoderType.Simple)
            {

                _lastState |= (left << 1);
                _lastState |= right;

                switch (_lastState)
                {
                    case RIGHT_SEQ_0:
                    case RIGHT_SEQ_1:
                    case RIGHT_SEQ_2:
                    case RIGHT_SEQ_3:
                        result = !IncrementLeft;
                        break;

                    case LEFT_SEQ_0:
                    case LEFT_SEQ_1:
                    case LEFT_SEQ_2:
                    case LEFT_SEQ_3:
                        result = IncrementLeft;
                        break;
                }

                // Keeps only the new pair, moved to bits 2-3, as history for the next call:
                // history 00 with only right active gives code 0x01, a match in the first set, and
                // leaves 0x04.
                _lastState <<= 2;
                _lastState &= 0xC;
            }
            else if (Type == EncoderType.Alps)
            {
                // Alps decoding works on pairs of calls: bit 8 marks that the first sample of a
                // pair is stored, and only the second call of each pair can yield a result.
                int hasPushedEvent = (_lastState & 0xFF00) >> 8;
                _lastState |= (left << 1);
                _lastState |= right;
                _lastState <<= 2;
                if (hasPushedEvent == 1)
                {
                    // Here the previous pair sits in bits 4-5 and the new pair in bits 2-3, so
                    // masking and shifting gives the same four-bit code as in Simple mode.
                    switch (((_lastState & 0xFF) >> 2))
                    {
                        case RIGHT_SEQ_0:
                        case RIGHT_SEQ_1:
                        case RIGHT_SEQ_2:
                        case RIGHT_SEQ_3:
                            result = !IncrementLeft;
                            break;

                        case LEFT_SEQ_0:
                        case LEFT_SEQ_1:
                        case LEFT_SEQ_2:
                        case LEFT_SEQ_3:
                            result = IncrementLeft;
                            break;
                    }

                    _lastState = 0;
                }
                else
                {
                    _lastState |= 0x100;
                    _lastState &= 0x1FF;
                }
            }
            else
            {
                // Any other type records samples while at least one line is active and decides
                // only once both lines are released, comparing the recorded history against fixed
                // patterns and then starting over.
                if (left == 1 || right == 1)
                {
                    _lastState |= (left << 1);
                    _lastState |= right;
                    _lastState <<= 2;
                }
                else
                {
                    switch (_lastState & 0xFC)
                    {
                        case ((RIGHT_SEQ_0 << 6) | (RIGHT_SEQ_1 << 4) | (RIGHT_SEQ_2 << 2) & 0xFC):
                            result = !IncrementLeft;
                            break;
                        case ((LEFT_SEQ_0 << 6) | (LEFT_SEQ_1 << 4) | (LEFT_SEQ_2 << 2) & 0xFC):
                            result = IncrementLeft;
                            break;
                    }

                    _lastState = 0;
                }
            }

            long now;
            now = System.Diagnostics.Stopwatch.GetTimestamp();
            if (result != null)
            {
                // Counts changes from the previous call's result, including changes from null;
                // every fourth change sets fast when the time since the previous change is within
                // the window, and the timer restarts on every change.
                if (result != _lastResult)
                {
                    if (Interlocked.Increment(ref pulseCounter) % 4 == 0)
                        fast = ((now - _fastTimer) / (double)(__frequency)) <= __timeForFastEncoder;
                    _fastTimer = now;
                }
            }

            _lastResult = result;

            
            return result;
        }
        private long pulseCounter;
    }
}
