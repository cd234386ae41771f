namespace SyteVia.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using SyteVia.SDK;

    /// <summary>
    /// Filter added axis events.
    /// </summary>
    internal class AxisThresholdFilter
    {
        /// <summary>
        /// The events.
        /// </summary>
        private readonly Dictionary<AxisFilterType, Event[]> events;

        /// <summary>
        /// The ranges.
        /// </summary>
        private readonly Dictionary<AxisFilterType, RangeIndex> ranges;

        /// <summary>
        /// Initializes a new instance of the <see cref="AxisThresholdFilter"/> class.
        /// </summary>
        public AxisThresholdFilter()
        {
            this.ranges = new Dictionary<AxisFilterType, RangeIndex>();
            this.events = new Dictionary<AxisFilterType, Event[]>();
        }

        /// <summary>
        /// Gets the <see cref="Event?"/> with the specified value.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        public Event? this[AxisFilterType type, int value]
        {
            get
            {

                // A type with no ranges, or a value outside every detent band, yields -1 and so a
                // null event.
                var index = ranges.ContainsKey(type) ? ranges[type].GetIndex(value) : -1;
                // Relies on the events array for a type being indexed in the same order as the
                // values passed to AddAxisThresholdFilter.
                return index == -1 ? new Event?() : events[type][index];
            }
        }

        /// <summary>
        /// The has filter for type.
        /// </summary>
        /// <param name="axisFilterType">
        /// The axis filter type.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool HasFilterForType(AxisFilterType axisFilterType)
        {
            return events.ContainsKey(axisFilterType);
        }
        
        /// <summary>
        /// The get range.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <returns>
        /// A range.
        /// </returns>
        public Tuple<int, int> GetRange(AxisFilterType type)
        {
            // Returns null when no filter was added for the type, so callers must check before
            // use.
            return ranges.ContainsKey(type) ? ranges[type].GetRange() : null;
        }

        /// <summary>
        /// The get range from a set of events.
        /// </summary>
        /// <param name="type">
        /// The type.
        /// </param>
        /// <param name="upper">
        /// The upper.
        /// </param>
        /// <param name="lower">
        /// The lower.
        /// </param>
        /// <param name="includeError">
        /// The include error.
        /// </param>
        /// <returns>
        /// The <see cref="Tuple"/>.
        /// </returns>
        public Tuple<int, int> GetRange(AxisFilterType type, Event upper, Event lower, bool includeError = false)
        {
            // Throws KeyNotFoundException if no filter exists for the type; the null return below
            // only covers events missing from the list.
            var list = this.events[type].ToList();
            Predicate<Event> eventMatch = (e) => e == upper;
            var upperIndex = list.FindIndex(eventMatch);
            eventMatch = (e) => e == lower;
            var lowerIndex = list.FindIndex(eventMatch);

            if (upperIndex == -1 || lowerIndex == -1)
            {
                return null;
            }

            // Positions in the events array are passed as detent indices, which holds only if
            // events and values were added in matching order.
            return ranges[type].GetRange(upperIndex, lowerIndex, includeError);
        }

        /// <summary>
        /// The is leaver at position
        /// </summary>
        /// <param name="filterType">
        /// The filter type.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="bool"/>.
        /// </returns>
        public bool IsReverse(AxisFilterType filterType, int value)
        {
            switch (filterType)
            {
                case AxisFilterType.TQLever1:
                case AxisFilterType.TQLever2:
                    // Each thrust lever is measured against its own R-position detent.
                    var thresholdEvent = filterType ==  AxisFilterType.TQLever1 ? Event.MasterControllerComesToRPositionEvent : Event.SecondSlaveControllerComesToRPositionEvent;
                    var eventList = events[filterType].ToList();
                    Predicate<Event> eventMatch = (i) => i == thresholdEvent;
                    // If the threshold event is not in the list, FindIndex gives -1 and the
                    // indexer in RangeIndex.IsReverse throws.
                    var thresholdIndex = eventList.FindIndex(eventMatch);
                    return ranges[filterType].IsReverse(thresholdIndex, value);
            }

            // Only the two thrust levers have a reverse detent; every other type is rejected.
            throw new InvalidOperationException($"Filter of type {filterType} does not allow reverse");
        }
        
        /// <summary>
        /// The filter data: the detent event the axis position lies in, sent with the input's
        /// value.
        /// </summary>
        /// <param name="type">
        /// The axis filter type.
        /// </param>
        /// <param name="address">
        /// The chip address.
        /// </param>
        /// <param name="index">
        /// The axis position.
        /// </param>
        /// <param name="value">
        /// The value.
        /// </param>
        /// <returns>
        /// The <see cref="FilteredEventData"/>, or null outside every detent.
        /// </returns>
        public FilteredEventData FilterData(AxisFilterType type, int address, int index, bool value)
        {
            var detent = this[type, index];
            if (!detent.HasValue)
            {
                return null;
            }

            return new FilteredEventData
            {
                ChipAddress = address,
                Index = index,
                Event = detent.Value,
                Source = HardwareSource.Axis,
                Value = BitConverter.GetBytes(value)
            };
        }

        /// <summary>
        /// The add axis threshold filter.
        /// </summary>
        /// <param name="axisFilterType">
        /// The axis filter type.
        /// </param>
        /// <param name="errorAroundPosition">
        /// The error around position.
        /// </param>
        /// <param name="values">
        /// The values.
        /// </param>
        /// <param name="filterEvents">
        /// The filter events.
        /// </param>
        internal void AddAxisThresholdFilter(AxisFilterType axisFilterType, int errorAroundPosition, int[] values, Event[] filterEvents)
        {
            // The first registration for a type wins; later calls with different values or events
            // are ignored silently.
            if (ranges.ContainsKey(axisFilterType))
            {
                return;
            }

            RangeIndex index = new RangeIndex(errorAroundPosition, values);

            ranges.Add(axisFilterType, index);
            events.Add(axisFilterType, filterEvents);
        }
    }
}
