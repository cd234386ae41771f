/*
 * Filters a pair of encoder inputs. Each state goes through an EncoderWrapper, built and reset in
 * the constructor. When the wrapper reports a result, the filter returns one of its two configured
 * indices; otherwise it returns null.
 */
using System;
using SyteVia.SDK.Telemetry;

namespace SyteVia.SDK
{
    internal class EncoderFilterEvent : FilterEvent
    {
        readonly EncoderWrapper encoderWrapper;
        private readonly int leftIndex;
        private readonly int rightIndex;
        private readonly bool incrementsLeft;

        public EncoderFilterEvent(Event filterEvent, Group group, int leftIndex, int rightIndex, bool incrementsLeft, EncoderType type) : base(FilterEventType.EncoderPair, filterEvent, group, 0, 0)
        {
            this.leftIndex = leftIndex;
            this.rightIndex = rightIndex;
            this.incrementsLeft = incrementsLeft;
            encoderWrapper = new EncoderWrapper() { LeftIndex = leftIndex, RightIndex = rightIndex, IncrementLeft = incrementsLeft, Type = type };
            encoderWrapper.Reset();
        }

        public override int? Process(int index, int state)
        {
            TLS.SendTraceTag(187, Category.Signal, Verbosity.Bits, "Processing encoder filter");
            bool wasNoneState;
            var result = encoderWrapper.CheckState(state, out wasNoneState);
            if (result.HasValue)
            {
            // Compares the nullable result with incrementsLeft. A match returns leftIndex and a
            // mismatch returns rightIndex; for example, incrementsLeft true with result false
            // returns rightIndex.
            int res = (incrementsLeft == result) ? leftIndex : rightIndex;
            TLS.SendTraceTag(188, Category.Signal, Verbosity.Bits, "Has value, returning index {0}", res);
            return res;
            }
            // Null means the wrapper produced no result for this state.
            return null;
        }

        public int LeftIndex => leftIndex;
        public int RightIndex => rightIndex;
        public bool IncrementsLeft => incrementsLeft;
    }
}
