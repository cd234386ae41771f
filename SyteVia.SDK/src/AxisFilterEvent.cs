/*
 * Analog-axis filter event that passes every incoming state through unchanged, ignoring the index.
 */
namespace SyteVia.SDK
{
    internal class AxisFilterEvent : FilterEvent
    {
        public AxisFilterEvent(Event filterEvent, Group group) : base(FilterEventType.AnalogAxis, filterEvent, group, 0, 0)
        {
        }

        public override int? Process(int index, int state)
        {
            return state;
        }
    }
}
