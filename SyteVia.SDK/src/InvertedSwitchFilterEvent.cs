namespace SyteVia.SDK
{
    /// <summary>
    /// A switch whose profile binds the event to the other position, so its value is inverted.
    /// </summary>
    internal class InvertedSwitchFilterEvent : SwitchFilterEvent
    {
        public InvertedSwitchFilterEvent(Event filterEvent, Group group, int originalIndex, bool reverseEvent = false, Event? overrideOffEvent = null)
            : base(FilterEventType.InvertedSwitchFilter, filterEvent, group, originalIndex, reverseEvent, overrideOffEvent)
        {
        }

        public override byte[] GetValue(int state)
        {
            return System.BitConverter.GetBytes(!IsOn(state));
        }
    }
}
