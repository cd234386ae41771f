namespace SyteVia.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Reflection;

    using SyteVia.SDK;

    /// <summary>
    /// The names a legacy profile uses for its functions and events, and the SDK inputs and
    /// outputs they stand for. A name is the SDK group and the SDK name joined by a slash:
    /// "INTLT/DOMEBRT" for the input of the event DOMEBRT (the SDK's address table),
    /// "FCU/LOC" for the output named LOC in group FCU (the SDK's Outputs, Displays, LCDs and
    /// Servos catalogues). Where a name stands twice, the first entry is kept.
    /// </summary>
    internal class StandardProfileMap
    {
        /// <summary>
        /// The SDK catalogues whose descriptors are the outputs a legacy event can drive.
        /// </summary>
        private static readonly Type[] OutputCatalogues = { typeof(Outputs), typeof(Displays), typeof(LCDs), typeof(Servos) };

        /// <summary>
        /// Gets the name of an input or output in a legacy profile.
        /// </summary>
        internal static string GetName(Group group, string name)
        {
            return group + "/" + name;
        }

        /// <summary>
        /// Gets a new map from function name to the input's group, address, event and whether the
        /// event fires when the input is on.
        /// </summary>
        public Dictionary<string, Tuple<Group, EventAddress, Event, bool>> GetInputBaseFilters()
        {
            var filters = new Dictionary<string, Tuple<Group, EventAddress, Event, bool>>();
            foreach (var entry in EventTranslator.translator)
            {
                var name = GetName(entry.Value.Group, entry.Value.Event.ToString());
                if (!filters.ContainsKey(name))
                {
                    filters.Add(name, Tuple.Create(entry.Value.Group, entry.Key, entry.Value.Event, true));
                }
            }

            return filters;
        }

        /// <summary>
        /// Gets a new map from event name to the output's group, device, indices and name.
        /// </summary>
        public Dictionary<string, Tuple<Group, DeviceType, int[], string>> GetOutputBaseFilters()
        {
            var filters = new Dictionary<string, Tuple<Group, DeviceType, int[], string>>();
            foreach (var output in OutputCatalogues.SelectMany(GetDescriptors).Select(ToBaseFilter).Where(o => o != null))
            {
                var name = GetName(output.Item1, output.Item4);
                if (!filters.ContainsKey(name))
                {
                    filters.Add(name, output);
                }
            }

            return filters;
        }

        private static Tuple<Group, DeviceType, int[], string> ToBaseFilter(object descriptor)
        {
            switch (descriptor)
            {
                case IOutputDescriptor output:
                    return Tuple.Create(output.Group, output.Device, output.Index, output.Name);
                case IDisplayDescriptor display:
                    return Tuple.Create(display.Group, display.Device, display.Index, display.Name);
                case ILCDDescriptor lcd:
                    return Tuple.Create(lcd.Group, lcd.Device, new[] { lcd.Index }, lcd.Name);
                case IServoDescriptor servo:
                    return Tuple.Create(servo.Group, servo.Device, new[] { servo.Index }, servo.Name);
                default:
                    return null;
            }
        }

        /// <summary>
        /// The values of the static fields of a catalogue and of its nested classes, in
        /// declaration order.
        /// </summary>
        private static IEnumerable<object> GetDescriptors(Type catalogue)
        {
            return catalogue.GetFields(BindingFlags.Public | BindingFlags.Static).Select(f => f.GetValue(null))
                .Concat(catalogue.GetNestedTypes().SelectMany(GetDescriptors));
        }
    }
}
