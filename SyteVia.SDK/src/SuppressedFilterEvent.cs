/*
 * A parameterless SuppressEvent filter whose base arguments are all fixed.
 */
namespace SyteVia.SDK
{
    internal class SuppressedFilterEvent : FilterEvent
    {
        public SuppressedFilterEvent() : base(FilterEventType.SuppressEvent, Event.ACESSFEED, Group.PUSHBACK, 0, 0)
        {
        }
    }
}
