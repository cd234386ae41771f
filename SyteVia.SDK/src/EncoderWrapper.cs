/*
 * Decodes two bits of a polled input word into encoder steps, returning true, false or null for
 * each sample. Reset must run after LeftIndex and RightIndex are set, because it builds the masks
 * that CheckState reads. Each CheckState call folds both bits into lastState, whose layout depends
 * on Type, and reports a result when a known sequence completes. The same call timestamps result
 * changes and flags fast turning on every fourth change.
 */
using System;
using System.Diagnostics;
using System.Threading;

namespace SyteVia.SDK
{
    internal class EncoderWrapper
    {
        private const int RIGHT_SEQ_0 = 0x1;
        private const int RIGHT_SEQ_1 = 0x7;
        private const int RIGHT_SEQ_2 = 0xE;
        private const int RIGHT_SEQ_3 = 0x8;

        private const int LEFT_SEQ_0 = 0x2;
        private const int LEFT_SEQ_1 = 0xB;
        private const int LEFT_SEQ_2 = 0xD;
        private const int LEFT_SEQ_3 = 0x4;

        /// <summary>
        /// Bit history of recent samples. Simple keeps the previous pair in bits 2-3, Alps uses bit
        /// 8 as a half-step marker, and the default mode shifts in a pair on every non-idle sample.
        /// </summary>
        private int lastState;
        private int leftMask;
        private int rightMask;

        private bool? lastResult;

        private long lastTimer;

        private long pulseCounter;

        static EncoderWrapper()
        {
            Frequency = Stopwatch.Frequency;
            TimeForFastEncoder = 30;
        }

        public EncoderType Type { get; set; }

        public int LeftIndex { get; set; }

        public int RightIndex { get; set; }

        public bool IncrementLeft { get; set; }

        public int LastState
        {
            set
            {
                this.lastState = value;
            }
        }

        private static readonly long Frequency;

        private static readonly long TimeForFastEncoder;

        public void Reset()
        {
            this.lastTimer = 0;
            this.lastResult = null;
            this.lastState = 0;
            // Indexes wrap at 16, so index 17 gives mask 0x2. Until Reset runs the masks are zero,
            // and a zero mask makes that input read as 1 on every call.
            this.leftMask = (1 << (this.LeftIndex % 16));
            this.rightMask = (1 << (this.RightIndex % 16));
        }

        public bool? CheckState(int newState, out bool fast)
        {
            fast = false;
            bool? r = null;

            // Inputs are inverted first, so a bit that is clear in the raw word counts as 1.
            newState = ~newState;

            int left = ((newState & this.leftMask) == this.leftMask ? 1 : 0);
            int right = ((newState & this.rightMask) == this.rightMask ? 1 : 0);

            switch (this.Type)
            {

                case EncoderType.Simple:
                    {
                        // Example: a previous pair of 00 leaves lastState at 0, and right=1 then
                        // gives 0x1, RIGHT_SEQ_0, so the result is !IncrementLeft.
                        lastState |= left << 1;
                        lastState |= right;

                        switch (lastState)
                        {
                            case RIGHT_SEQ_0:
                            case RIGHT_SEQ_1:
                            case RIGHT_SEQ_2:
                            case RIGHT_SEQ_3:
                                r = !IncrementLeft;
                                break;

                            case LEFT_SEQ_0:
                            case LEFT_SEQ_1:
                            case LEFT_SEQ_2:
                            case LEFT_SEQ_3:
                                r = IncrementLeft;
                                break;
                        }

                        // Moves the current pair into bits 2-3 so it is the previous pair on the
                        // next sample; 0x1 becomes 0x4.
                        lastState <<= 2;
                        lastState &= 0xC;
                        break;
                    }

                case EncoderType.Alps:
                    {
                        int low = (lastState & 0xFF00) >> 8;

                        lastState |= left << 1;
                        lastState |= right;

                        lastState <<= 2;

                        // A transition is judged only on every second sample. Example: a first
                        // sample with left=1 leaves 0x108; a second with both bits set gives
                        // 0x42C, and 0x2C >> 2 is 0xB, LEFT_SEQ_1.
                        if (low == 1)
                        {
                            switch ((lastState & 0xFF) >> 2)
                            {
                                case RIGHT_SEQ_0:
                                case RIGHT_SEQ_1:
                                case RIGHT_SEQ_2:
                                case RIGHT_SEQ_3:
                                    r = !IncrementLeft;
                                    break;

                                case LEFT_SEQ_0:
                                case LEFT_SEQ_1:
                                case LEFT_SEQ_2:
                                case LEFT_SEQ_3:
                                    r = IncrementLeft;
                                    break;
                            }

                            lastState = 0x0;
                        }
                        else
                        {
                            lastState |= 0x100;
                            lastState &= 0x1FF;
                        }
                        break;
                    }

                default:
                    {
                        if (left == 1 || right == 1)
                        {
                            lastState |= left << 1;
                            lastState |= right;
                            lastState <<= 2;
                        }
                        else
                        {
                            // Evaluated once both inputs return to 0. The low byte holds the
                            // shifted pairs, so 0x78 is the pairs 01, 11, 10 and 0xB4 is 10, 11,
                            // 01.
                            switch (lastState & 0xFC)
                            {
                                case 0x78:
                                    r = !IncrementLeft;
                                    break;

                                case 0xB4:
                                    r = IncrementLeft;
                                    break;
                            }

                            lastState = 0;
                        }

                        break;
                    }

            }

            long nextTime = Stopwatch.GetTimestamp();

            // A pulse counts only when the result is non-null and differs from the previous call's
            // result; pulseCounter is not cleared by Reset.
            if (r != null && r != this.lastResult)
            {
                if (Interlocked.Increment(ref this.pulseCounter) % 4 == 0)
                {
                    // Ticks since the previous counted pulse become milliseconds. With a frequency
                    // of 10,000,000, 200,000 ticks is 20 ms, within the 30 ms limit, so fast is
                    // true.
                    fast = (nextTime - lastTimer) * 1.0 / Frequency * 1000d <= TimeForFastEncoder;
                }

                this.lastTimer = nextTime; 
            }

            this.lastResult = r;

            return r;
        }
    }
}
