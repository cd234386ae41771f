/*
 * A switch filter that turns a raw switch state into a one-byte boolean value, with optional
 * reversal. Subclasses can pass their own filter type through the protected constructor.
 */
namespace SyteVia.SDK
{
    internal class SwitchFilterEvent : FilterEvent
    {
        public SwitchFilterEvent(Event filterEvent, Group group, int originalIndex, bool reverseEvent = false, Event? overrideOffEvent = null)
            : this(FilterEventType.SwitchFilter, filterEvent, group, originalIndex, reverseEvent, overrideOffEvent)
        {
        }

        protected SwitchFilterEvent(FilterEventType filterEventType, Event filterEvent, Group group, int originalIndex, bool reverseEvent = false, Event? overrideOffEvent = null)
            : base(filterEventType, filterEvent, group, originalIndex, 0)
        {
            this.ReverseEvent = reverseEvent;
            this.OverrideOffEvent = overrideOffEvent;
        }

        public bool ReverseEvent { get; private set; }

        public Event? OverrideOffEvent { get; private set; }

        /// <summary>
        /// The switch is on at state 1, or at state 0 when ReverseEvent is set.
        /// </summary>
        protected bool IsOn(int state) => state == (ReverseEvent ? 0 : 1);

        /// <summary>
        /// BitConverter returns a single byte. With ReverseEvent false, state 1 yields {1} and
        /// state 0 or 2 yields {0}; with ReverseEvent true, state 0 yields {1} and state 1 yields
        /// {0}.
        /// </summary>
        public virtual byte[] GetValue(int state)
        {
            return System.BitConverter.GetBytes(IsOn(state));
        }
    }
}
