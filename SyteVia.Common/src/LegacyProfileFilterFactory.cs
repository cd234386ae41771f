/*
 * Turns a legacy XML profile into a LegacyProfileFilter. CreateFilter loads the document, then
 * fills an input dictionary from switch, axis and encoder elements and an output dictionary from
 * LED, display, LCD and servo elements. Each element's function name is looked up in base-filter
 * tables taken from a StandardProfileMap. A name found there supplies the group, device, event or
 * name. A name not found goes to UnknownFunctions unless it is in the suppressed set. The tables
 * live in static fields that the builders read, so the builders work only inside CreateFilter
 * after those fields are set, and every call shares that state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using SyteVia.SDK;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Common
{
    internal static class LegacyProfileFilterFactory
    {
        /// <summary>
        /// Built fresh for each CreateFilter call and reset to null in its finally block, so it is
        /// set only while a filter is being built.
        /// </summary>
        private static StandardProfileMap stdProfileMap;
        /// <summary>
        /// Maps a function name to its group, address, event and the polarity flag passed to
        /// GetEventInversion; filled at the start of CreateLegacyInputFilters and cleared at its
        /// end.
        /// </summary>
        private static Dictionary<string, Tuple<Group, EventAddress, Event, bool>> inputBaseFilters;
        /// <summary>
        /// Maps a function name to its group, standard device, an int array and the output name;
        /// filled and cleared around the output builders.
        /// </summary>
        private static Dictionary<string, Tuple<Group, DeviceType, int[], string>> outputBaseFilters;

        /// <summary>
        /// Function names seen in the profile but absent from the base tables, in document order
        /// and possibly repeated. It is replaced with a new list on each CreateFilter call only
        /// after the document loads, so a load failure leaves the previous list in place.
        /// </summary>
        public static List<string> UnknownFunctions { get; private set; }

        /// <summary>
        /// Returns null when the profile yields no input and no output filters; otherwise each side
        /// is null when empty, so callers must check both. Every failure is sent to telemetry and
        /// rethrown unchanged by throw, keeping its stack.
        /// </summary>
        public static LegacyProfileFilter CreateFilter(IProfileStreamProvider profileStreamProvider)
        {
            if (profileStreamProvider == null)
            {
                var exception = new ArgumentNullException(nameof(profileStreamProvider));
                TLS.SendExceptionTag(191, Category.MapperCommon, exception);
                throw exception;
            }
            XDocument xDoc = null;
            try
            {
                // Load failures are tagged separately from build failures and happen before
                // UnknownFunctions or the static maps are touched.
                var profileDocProvider = new ProfileDocProvider(profileStreamProvider);
                xDoc = profileDocProvider.GetProfileDocument();
            }
            catch (Exception ex)
            {
                TLS.SendExceptionTag(188, Category.MapperCommon, ex);
                throw;
            }

            UnknownFunctions = new List<string>();
            try
            {
                // Must be set before the two builders run, since each takes its base table from
                // this map.
                stdProfileMap = new StandardProfileMap();

                var inputFilters = CreateLegacyInputFilters(xDoc);
                var outputFilters = CreateLegacyOutputFilters(xDoc);

                LegacyProfileFilter legacyProfileFilter;
                if (inputFilters.Any() || outputFilters.Any())
                {
                    legacyProfileFilter = new LegacyProfileFilter();

                    legacyProfileFilter.InputFilters = inputFilters.Any() ? inputFilters : null;
                    legacyProfileFilter.OutputFilters = outputFilters.Any() ? outputFilters : null;
                }
                else legacyProfileFilter = null;

                TLS.SendTraceTag(192, Category.MapperCommon, Verbosity.Medium, "Returning {0} filter", legacyProfileFilter != null ? "non-empty" : "empty");

                return legacyProfileFilter;
            }
            catch (Exception ex)
            {
                TLS.SendExceptionTag(252, Category.MapperCommon, ex);
                throw;
            }
            finally
            {
                // Runs on success and on failure, so the map never outlives the call; the base
                // dictionaries are cleared by their own builders.
                stdProfileMap = null;
            }
        }

        /// <summary>
        /// Uses the default string comparer, so matching is case-sensitive. Output builders check
        /// this set before the base table. Encoder and axis builders check it only after a
        /// base-table miss. Switches check it first and add a SuppressedFilterEvent.
        /// </summary>
        static readonly HashSet<string> suppressedEventsAndFunctions = new HashSet<string> { "EMPTY EVENT", "EMPTY FUNCTION", "A320-EMPTY FUNCTION" };

        private static Dictionary<EventAddress, FilterEvent> CreateLegacyInputFilters(XDocument profileDoc)
        {
            // Stored in the static field because the switch, axis and encoder builders receive
            // only the dictionary and the document.
            inputBaseFilters = stdProfileMap.GetInputBaseFilters();

            var filters = new Dictionary<EventAddress, FilterEvent>();

            // switches
            CreateSwitchFilters(filters, profileDoc);
            // Runs after switches and before encoders; all three write into the same dictionary
            // keyed by EventAddress.
            CreateAxisFilters(filters, profileDoc);
            CreateEncoderFilters(filters, profileDoc);

            inputBaseFilters.Clear();

            return filters;
        }

        private static Dictionary<OutputDescriptor, OutputFilter> CreateLegacyOutputFilters(XDocument profileDoc)
        {
            outputBaseFilters = stdProfileMap.GetOutputBaseFilters();

            var filters = new Dictionary<OutputDescriptor, OutputFilter>();

            // All four builders share one dictionary keyed by OutputDescriptor, whose OutputType
            // keeps an LED and a display with the same function from colliding.
            CreateOutputFilters(filters, profileDoc);
            CreateDisplayFilters(filters, profileDoc);
            CreateLcdFilters(filters, profileDoc);
            CreateServoFilters(filters, profileDoc);

            outputBaseFilters.Clear();

            return filters;
        }

        private static void CreateOutputFilters(Dictionary<OutputDescriptor, OutputFilter> filters, XDocument xDoc)
        {
            xDoc.Descendants(XName.Get("outputsGroup")).Apply(e =>
            {
                // The function is the event attribute of the first nested "on" element; a group
                // without one throws InvalidOperationException from First.
                var function = GetFunction(e, "on", "event");

                if (!suppressedEventsAndFunctions.Contains(function))
                {
                    // Unknown names are recorded and the whole group is skipped, so no partial
                    // filter is added.
                    if (!outputBaseFilters.ContainsKey(function))
                    {
                        UnknownFunctions.Add(function);
                        return;
                    }

                    var filter = outputBaseFilters[function];

                    var indices = GetIndices(e, "output", "index");

                    var redirectDevice = GetDeviceOverride(e);

                    // The key uses the standard device from the base table while the value carries
                    // the redirect device, so a redirected LED is still keyed under its standard
                    // device.
                    var key = new OutputDescriptor { OutputType = OutputType.LED, Device = filter.Item2, Group = filter.Item1, Name = filter.Item4 };
                    var value = new OutputFilter { Device = redirectDevice != DeviceType.None ? redirectDevice : filter.Item2, Group = filter.Item1, Name = filter.Item4, Index = indices.ToArray() };

                    TLS.SendTraceTag(193, Category.MapperCommon, Verbosity.Medium, "Adding LED filter for {0} {1} ({2}): {3}", filter.Item4, filter.Item2, filter.Item1, string.Join(",", indices.Select(p => p.ToString()).ToArray()));

                    // A second group resolving to the same function keeps the first group's
                    // indices; the display, LCD and servo builders use Add, which throws
                    // ArgumentException instead.
                    if (!filters.ContainsKey(key)) filters.Add(key, value);
                }
            });
        }

        /// <summary>
        /// Reads redirectingToVirtualDevice from the element itself, or from its first descendant
        /// named nodeName when one is given (First throws if none exists). A missing or empty value
        /// yields DeviceType.None; anything else goes through Enum.Parse, which throws on a name
        /// the enum lacks.
        /// </summary>
        private static DeviceType GetDeviceOverride(XElement e, string nodeName = null)
        {
            var redirectingDeviceRaw = (string.IsNullOrEmpty(nodeName) ? e : e.Descendants(XName.Get(nodeName)).First()).Attribute(XName.Get("redirectingToVirtualDevice"))?.Value;

            if (!string.IsNullOrEmpty(redirectingDeviceRaw))
            {
                return (DeviceType) Enum.Parse(typeof(DeviceType), redirectingDeviceRaw);
            }

            return DeviceType.None;
        }
        private static string GetFunction(XElement e, string nestedNodeName, string attributeName)
        {
            // Throws InvalidOperationException when no such descendant exists and
            // NullReferenceException when it lacks the attribute.
            return e.Descendants(XName.Get(nestedNodeName)).First().Attribute(XName.Get(attributeName)).Value;
        }

        private static int[] GetIndices(XElement e, string nodeName, string attributeName)
        {
            var indices = new List<int>();

            // Reads matches in document order, so <output index="3"/><output index="7"/> gives [3,
            // 7]. No matches gives an empty array, and a non-numeric index throws FormatException.
            e.Descendants(nodeName).Apply(i => indices.Add(int.Parse(i.Attribute(XName.Get(attributeName)).Value)));

            return indices.ToArray();
        }

        private static void CreateDisplayFilters(Dictionary<OutputDescriptor, OutputFilter> filters, XDocument xDoc)
        {
            xDoc.Descendants(XName.Get("displaysGroup")).Apply(e =>
            {
                // Displays take the function from a nested "event" element's event attribute,
                // unlike LEDs, which read it from "on".
                var function = GetFunction(e, "event", "event");

                if (!suppressedEventsAndFunctions.Contains(function))
                {
                    if (!outputBaseFilters.ContainsKey(function))
                    {
                        UnknownFunctions.Add(function);
                        return;
                    }

                    var filter = outputBaseFilters[function];

                    var name = filter.Item4;

                    var group = filter.Item1;
                    var device = filter.Item2;

                    var redirectDevice = GetDeviceOverride(e);

                    var indices = GetIndices(e, "display", "index");

                    var key = new OutputDescriptor { OutputType = OutputType.Display, Device = device, Group = group, Name = name };
                    var value = new OutputFilter { Device = redirectDevice != DeviceType.None ? redirectDevice : device, Group = group, Name = name, Index = indices.ToArray() };

                    TLS.SendTraceTag(194, Category.MapperCommon, Verbosity.Medium, "Adding display filter for {0} {1} ({2}): {3}", name, device, group, string.Join(",", indices.Select(p => p.ToString()).ToArray()));

                    // Add throws ArgumentException when two display groups resolve to the same
                    // function, because the key is built only from the base-table entry and the
                    // output type.
                    filters.Add(key, value);
                }
            });
        }

        private static void CreateLcdFilters(Dictionary<OutputDescriptor, OutputFilter> filters, XDocument xDoc)
        {
            xDoc.Descendants(XName.Get("lcd")).Apply(e =>
            {
                var function = GetFunction(e, "event", "event");

                if (!suppressedEventsAndFunctions.Contains(function))
                {
                    if (!outputBaseFilters.ContainsKey(function))
                    {
                        UnknownFunctions.Add(function);
                        return;
                    }

                    var redirectDevice = GetDeviceOverride(e);

                    var filter = outputBaseFilters[function];

                    var name = filter.Item4;

                    var group = filter.Item1;
                    var device = filter.Item2;


                    // An LCD has a single output number, read from its own attribute rather than
                    // from nested elements.
                    var output = int.Parse(e.Attribute(XName.Get("output")).Value);

                    var key = new OutputDescriptor { OutputType = OutputType.TextLcd, Device = device, Group = group, Name = name };
                    var value = new OutputFilter { Device = redirectDevice != DeviceType.None ? redirectDevice : device, Group = group, Name = name, Index = new[] { output } };

                    filters.Add(key, value);
                }
            });
        }

        private static void CreateServoFilters(Dictionary<OutputDescriptor, OutputFilter> filters, XDocument xDoc)
        {
            xDoc.Descendants(XName.Get("servo")).Apply(e =>
            {
                var function = GetFunction(e, "event", "event");

                if (!suppressedEventsAndFunctions.Contains(function))
                {
                    if (!outputBaseFilters.ContainsKey(function))
                    {
                        UnknownFunctions.Add(function);
                        return;
                    }

                    var redirectDevice = GetDeviceOverride(e);

                    var filter = outputBaseFilters[function];

                    var name = filter.Item4;

                    var group = filter.Item1;
                    var device = filter.Item2;


                    // Both attributes are required; a missing one makes .Value throw
                    // NullReferenceException.
                    var output = int.Parse(e.Attribute(XName.Get("output")).Value);
                    var port = int.Parse(e.Attribute(XName.Get("port")).Value);

                    var key = new OutputDescriptor { OutputType = OutputType.Servo, Device = device, Group = group, Name = name };
                    // ServoFilter adds the port and is stored in the dictionary as an
                    // OutputFilter.
                    var value = new ServoFilter { Device = redirectDevice != DeviceType.None ? redirectDevice : device, Group = group, Name = name, Index = new[] { output }, Port = port };

                    filters.Add(key, value);
                }
            });
        }

        private static void CreateEncoderFilters(Dictionary<EventAddress, FilterEvent> filter, XDocument xDoc)
        {
            xDoc.Descendants(XName.Get("encoder")).Apply(e =>
            {
                // All six attributes are parsed before the function is checked, so a malformed
                // encoder throws even when its function is unknown.
                var device = (DeviceType)Enum.Parse(typeof(DeviceType), e.Attribute(XName.Get("device")).Value);
                var chipAddress = byte.Parse(e.Attribute(XName.Get("chipAddress")).Value);
                ushort leftIndex = ushort.Parse(e.Attribute(XName.Get("leftIndex")).Value);
                ushort rightIndex = ushort.Parse(e.Attribute(XName.Get("rightIndex")).Value);
                var incrementLeft = bool.Parse(e.Attribute(XName.Get("incrementLeft")).Value);
                var encoderType = (EncoderType)Enum.Parse(typeof(EncoderType), e.Attribute(XName.Get("type")).Value);
                var redirectDevice = GetDeviceOverride(e);

                // Encoders are keyed by device and chip address with index 0, so every encoder on
                // one chip lands in the same slot.
                var key = new EventAddress(device, chipAddress, 0);
                var function = e.Descendants(XName.Get("function")).First().Attribute(XName.Get("function")).Value;

                // Unknown names are recorded unless suppressed; either way this encoder is
                // dropped.
                if (!inputBaseFilters.ContainsKey(function))
                {
                    if (!suppressedEventsAndFunctions.Contains(function))
                    {
                        UnknownFunctions.Add(function);
                    }
                    return;
                }

                var bf = inputBaseFilters[function];
                var @event = bf.Item3;
                var group = bf.Item1;

                var value = new EncoderFilterEvent(@event, group, leftIndex, rightIndex, incrementLeft, encoderType);
                if (redirectDevice != DeviceType.None) value.DeviceOverride = redirectDevice;

                // The first encoder on a chip creates the holder with its group, and later
                // encoders on that chip are appended to it under that first group.
                if (!filter.ContainsKey(key)) filter.Add(key, new EncoderHolder(group));
                (filter[key] as EncoderHolder).Add(value);

                TLS.SendTraceTag(195, Category.MapperCommon, Verbosity.Medium, "Adding encoder filter for {0} {1} ({2})", @event, device, group);
            });
        }

        private static void CreateAxisFilters(Dictionary<EventAddress, FilterEvent> filter, XDocument xDoc)
        {
            // Axis elements in the profile are named "axe".
            xDoc.Descendants(XName.Get("axe")).Apply(e =>
            {
                var device = (DeviceType)Enum.Parse(typeof(DeviceType), e.Attribute(XName.Get("device")).Value);
                var chipAddress = byte.Parse(e.Attribute(XName.Get("chipAddress")).Value);
                // Uses the same key shape as encoders; Add throws ArgumentException when a second
                // axis uses the same device and chip address.
                var key = new EventAddress(device, chipAddress, 0);
                var function = e.Descendants(XName.Get("function")).First().Attribute(XName.Get("function")).Value;
                var redirectDevice = GetDeviceOverride(e);

                if (!inputBaseFilters.ContainsKey(function))
                {
                    if (!suppressedEventsAndFunctions.Contains(function))
                    {
                        UnknownFunctions.Add(function);
                    }
                    return;
                }

                var bf = inputBaseFilters[function];
                var @event = bf.Item3;
                var group = bf.Item1;

                TLS.SendTraceTag(196, Category.MapperCommon, Verbosity.Medium, "Adding axis filter for '{3}' {0} {1} ({2})", @event, device, group, function);

                var value = new AxisFilterEvent(@event, group);
                if (redirectDevice != DeviceType.None) value.DeviceOverride = redirectDevice;

                filter.Add(key, value);
            });
        }

        private static void CreateSwitchFilters(Dictionary<EventAddress, FilterEvent> filter, XDocument xDoc)
        {

            xDoc.Descendants(XName.Get("switch")).Apply(e =>
            {
                var device = (DeviceType)Enum.Parse(typeof(DeviceType), e.Attribute(XName.Get("device")).Value);
                var index = ushort.Parse(e.Attribute(XName.Get("index")).Value);
                var redirectDevice = GetDeviceOverride(e);

                // Switches are keyed by device and index with chip address 0.
                var key = new EventAddress(device, 0, index);

                // Prefers the first "on" descendant anywhere under the switch and falls back to
                // the first "off"; when neither exists the name is null.
                var function = (e.Descendants().Any(f => f.Name == XName.Get("on"))
                    ? e.Descendants(XName.Get("on")).FirstOrDefault()
                    : e.Descendants(XName.Get("off")).FirstOrDefault())?.Attribute(XName.Get("function")).Value;

                // A suppressed switch is still added, as a SuppressedFilterEvent, so its address
                // gets an entry rather than none.
                if (suppressedEventsAndFunctions.Contains(function))
                {
	                filter.Add(key, new SuppressedFilterEvent());
					return;
                }

				if (!inputBaseFilters.ContainsKey(function))
                {
                    if (!suppressedEventsAndFunctions.Contains(function))
                    {
                        UnknownFunctions.Add(function);
                    }
                    return;
                }

                var bf = inputBaseFilters[function];

                // Item4 says whether the standard event fires on "on"; the switch is inverted
                // unless the profile binds it under the element matching that polarity.
                SwitchFilterEvent value = GetEventInversion(e, function, bf.Item4)
                    ? new InvertedSwitchFilterEvent(bf.Item3, bf.Item1, bf.Item2.Index)
                    : new SwitchFilterEvent(bf.Item3, bf.Item1, bf.Item2.Index);

                // Unlike axes and encoders, which get an override only when redirected, a switch
                // always gets one: the redirect device, or else its own profile device.
                value.DeviceOverride = redirectDevice != DeviceType.None ? redirectDevice : device;

                // Add throws ArgumentException when two switches share a device and index.
                filter.Add(key, value);
            });
        }

        /// <summary>
        /// Returns true when the switch should be inverted. It takes the first descendant in
        /// document order whose function attribute equals function. With isOnEvent true and that
        /// descendant named "off", (false == true) is false, so it returns true. A match under "on"
        /// returns false, and no match also returns false.
        /// </summary>
        private static bool GetEventInversion(XElement e, string function, bool isOnEvent)
        {
            // Descendants without a "function" attribute (the profile's parameters) bind nothing.
            var searchResult = e.Descendants()
                .Where(d => d.Attribute("function")?.Value == function)
                .Select(d => d.Name.LocalName)
                .FirstOrDefault();

            if (string.IsNullOrEmpty(searchResult))
                return false;

            var result = (searchResult == "on") == isOnEvent;

            return !result;
        }
    }
}
