/*
 * Groups several encoder filters under one filter event and offers each incoming state to them in
 * the order they were added. It returns the first index any of them produces and records in Value
 * whether that index was the encoder's right index.
 */
using System.Linq;
using System.Collections.Generic;
using System.Text;

namespace SyteVia.SDK
{
    internal class EncoderHolder : FilterEvent
    {
        List<EncoderFilterEvent> encoders;

        public EncoderHolder(Group group)
            : base(FilterEventType.EncoderPair, Event.ACESSFEED, group, 0, 0)
        {

        }

        public void Add(EncoderFilterEvent encoderFilter)
        {
            // The list is created lazily on the first Add.
            if (encoders == null)
            {
                encoders = new List<EncoderFilterEvent>();
            }
            encoders.Add(encoderFilter);
        }

        public override int? Process(int index, int state)
        {
            foreach (var e in encoders)
            {
                var res = e.Process(index, state);
                if (res.HasValue)
                {
                    // True when the matching encoder returned its right index, false for its left.
                    Value = e.RightIndex == res.Value;
                    return res;
                }
            }

            return null;
        }

        public bool Value { get; private set; }

        internal Event[] EncoderEvents()
        {
            // Returns the added encoders' events in insertion order.
            return encoders.Select(efe => efe.Event).ToArray();
        }
    }
}
