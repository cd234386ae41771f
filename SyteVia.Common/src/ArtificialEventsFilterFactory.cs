namespace SyteVia.Common
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Xml.Linq;

    using SyteVia.SDK;

    /// <summary>
    /// The artificial events filter factory.
    /// </summary>
    internal static class ArtificialEventsFilterFactory
    {
        /// <summary>
        /// The filters.
        /// </summary>
        private static readonly Dictionary<Event, IArtificialEventFilter> filters = new Dictionary<Event, IArtificialEventFilter>();

        /// <summary>
        /// The create artificial filter.
        /// </summary>
        /// <param name="streamProvider">
        /// The stream provider.
        /// </param>
        /// <returns>
        /// The <see cref="ArtificialEventFilter"/>.
        /// </returns>
        public static ArtificialEventFilter CreateArtificialFilter(IArtificialEventsStreamProvider streamProvider)
        {
            XDocument doc;

            // The stream is disposed as soon as the document is parsed.
            using (var artificialEventsStream = streamProvider.GetArtificalEventsStream())
            {
                doc = XDocument.Load(artificialEventsStream);
            }

            // Filters accumulate in a static dictionary, so a second call reuses, and does not
            // replace, filters from the first.
            doc.Descendants(XName.Get("event")).Apply(CreateArtificialEventFilter);

            return new ArtificialEventFilter(filters);
        }

        /// <summary>
        /// The create artificial event filter.
        /// </summary>
        /// <param name="e">
        /// The e.
        /// </param>
        private static void CreateArtificialEventFilter(XElement e)
        {
            // This event to check
            var raw = (Event)Enum.Parse(typeof(Event), e.Attribute(XName.Get("id")).Value);

            // This event to fire
            var artificialEvent = (Event)Enum.Parse(typeof(Event), e.Attribute(XName.Get("fire")).Value);
                // The threshold attribute takes precedence; an element with both threshold and
                // inversion becomes a threshold filter.
                if (e.Attribute(XName.Get("threshold", string.Empty)) != null)
                {
                    // Parsed with invariant culture so the XML is read the same on every locale.
                    var val = int.Parse(e.Attribute(XName.Get("threshold")).Value, CultureInfo.InvariantCulture);
                    // Duplicate ids keep the first filter declared.
                    if (!filters.ContainsKey(raw))
                    {
                        filters.Add(raw, new ArtificialEventFilterThreshold(val, artificialEvent));
                    }

                }
                else if (e.Attribute(XName.Get("inversion", string.Empty)) != null)
                {
                    var inv = bool.Parse(e.Attribute(XName.Get("inversion")).Value);
                    if (!filters.ContainsKey(raw))
                    {
                        filters.Add(raw, new ArtificialEventFilterInversion(inv, artificialEvent));
                    }
                }
        }
    }
}
