/*
 * Builds an InjectedEventsProvider from an XML stream. Each Tie element becomes one
 * InjectingEventProcessor, which all the events it lists share. Each event is mapped to that
 * processor, and the first mapping is kept when an event appears in several Ties.
 */
namespace SyteVia.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;

    using SyteVia.SDK;

    /// <summary>
    /// The injection replacement factory.
    /// </summary>
    internal static class InjectionReplacementsFactory
    {
        /// <summary>
        /// Because this dictionary is static, repeated calls add to it and share it.
        /// </summary>
        private static readonly Dictionary<Event, IInjectingEventProcessor> processors =
            new Dictionary<Event, IInjectingEventProcessor>();

        public static InjectedEventsProvider CreateInjectedEventsProvider(IInjectedEventsStreamProvider streamProvider)
        {
            XDocument doc;
            using (var artificialEventsStream = streamProvider.GetInjectedEventsStream())
            {
                doc = XDocument.Load(artificialEventsStream);
            }

            doc.Descendants(XName.Get("events")).Descendants(XName.Get("Tie")).Apply(CreateEventInjectorFromElement);

            return new InjectedEventsProvider(processors);
        }

        private static void CreateEventInjectorFromElement(XElement element)
        {
            var nullStateAttribute = element.Attribute(XName.Get("nullState"));
            var nullStateNullable = nullStateAttribute?.Value;
            // This query is deferred and is parsed again each time it is enumerated. A missing
            // name attribute makes Enum.Parse throw.
            var events =
                element.Descendants(XName.Get("Event"))
                    .Select(e => (Event)Enum.Parse(typeof(Event), e.Attribute(XName.Get("name"))?.Value));

            // An absent or empty nullState gives a processor with no null-state event.
            var nullState = string.IsNullOrEmpty(nullStateNullable)
                ? default(Event?)
                : (Event)Enum.Parse(typeof(Event), nullStateNullable);
            var injectingEventProcessor = new InjectingEventProcessor(events, nullState);

            events.Apply(e => { if (!processors.ContainsKey(e)) { processors.Add(e, injectingEventProcessor); } });
        }
    }
}
