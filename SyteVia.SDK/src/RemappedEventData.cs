/*
 * Copies the fields of a filtered event into a new object and adds the event and the raw value it
 * was remapped from.
 */
using System;

namespace SyteVia.SDK
{
    internal class RemappedEventData : FilteredEventData
    {
        public Event OriginalEvent { get; set; }

        public byte[] OriginalValue { get; set; }

        /// <summary>
        /// Only filteredEvent is checked; originalEvent and originalValue are stored exactly as
        /// given, null included.
        /// </summary>
        public static RemappedEventData CreateFromFilteredEventData(FilteredEventData filteredEvent, Event originalEvent, byte[] originalValue)
        {
            if (filteredEvent == null)
            {
                throw new ArgumentException(nameof(filteredEvent));
            }

            return new RemappedEventData()
            {
                ChipAddress = filteredEvent.ChipAddress,
                Device = filteredEvent.Device,
                Event = filteredEvent.Event,
                Group = filteredEvent.Group,
                Index = filteredEvent.Index,
                OriginalEvent = originalEvent,
                OriginalValue = originalValue,
                Source = filteredEvent.Source,
                Value = filteredEvent.Value,
            };
        }
    }
}
