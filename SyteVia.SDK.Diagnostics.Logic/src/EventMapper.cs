/*
 * Builds, once per process, a lookup from hardware events to the targets that display them, read
 * from an embedded XML resource. Events match on device, event, group and source alone, so an
 * incoming event finds its tie's target whatever value it carries. The first access to Local runs
 * CreateEventMap, which fills the static dictionary before handing back the instance, so every
 * instance method sees the complete map. Each tie is also passed to its target's Add, which lets
 * selector targets learn their own events.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Xml.Linq;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class EventMapper
    {
        /// <summary>
        /// Starts empty but carries the custom comparer; CreateEventMap builds on it with
        /// ToBuilder, so the final map keeps that comparer instead of default equality.
        /// </summary>
        private static ImmutableDictionary<IOEvent, IUpdateTarget> eventMapper = ImmutableDictionary.Create<IOEvent, IUpdateTarget>(new EventEqualityComparer());
#pragma warning disable RCS1110 // Declare type inside namespace.
        private class EventEqualityComparer : IEqualityComparer<IOEvent>
        {
            public bool Equals(IOEvent x, IOEvent y)
            {
                if (x is null && y is null)
                    return true;
                if (x is null || y is null)
                    return false;

                return x.Device == y.Device && x.Event == y.Event && x.Group == y.Group && x.Source == y.Source;
            }

            public int GetHashCode(IOEvent obj)
            {
                // XOR of the four field hashes: equal events always hash alike, and collisions
                // between different combinations only cost extra Equals calls.
                return obj.Device.GetHashCode() ^ obj.Event.GetHashCode() ^ obj.Group.GetHashCode() ^ obj.Source.GetHashCode();
            }
        }
#pragma warning restore RCS1110 // Declare type inside namespace.

        /// <summary>
        /// Concurrent first callers wait for a single run of CreateEventMap; if that run throws,
        /// Lazy caches the exception and rethrows it on every later access.
        /// </summary>
        private static readonly Lazy<EventMapper> instance = new Lazy<EventMapper>(CreateEventMap, LazyThreadSafetyMode.ExecutionAndPublication);

        private EventMapper()
        {
        }

        /// <summary>
        /// Returns null when no tie matches the event's four key fields.
        /// </summary>
        public IUpdateTarget GetMappedTarget(IOEvent e)
        {
            return eventMapper.ContainsKey(e) ? eventMapper[e] : null;
        }

        public static EventMapper Local => instance.Value;

        /// <summary>
        /// Holds one entry per tie, so a selector with three ties appears three times.
        /// </summary>
        internal IEnumerable<IUpdateTarget> GetTargets() => eventMapper.Values;

        internal IEnumerable<IUpdateTarget> GetAxisTargets() => eventMapper.Values.Where(target => target.Type == TargetType.Axis);

        /// <summary>
        /// Any malformed element aborts the whole load and leaves the Lazy faulted.
        /// </summary>
        private static EventMapper CreateEventMap()
        {
            var document = XElement.Load(Assembly.GetExecutingAssembly().GetManifestResourceStream("SyteVia.SDK.Diagnostics.Logic.Variables.xml"));

            var inputsElement = document.Descendants(XName.Get("Inputs"));
            var axesElement = document.Descendants(XName.Get("Axes"));

            var inputGroups = inputsElement.Descendants(XName.Get("Group"));

            var mapBuilder = eventMapper.ToBuilder();

            foreach (var inputGroup in inputGroups)
            {
                // Each group needs a name attribute, else NullReferenceException; it becomes the
                // prefix of every target name, as in "group/name".
                var groupName = inputGroup.Attribute(XName.Get("name")).Value;
                // Descendants also returns the Tie children of selectors; they match no branch and
                // are skipped here, being handled through their parent.
                foreach (var input in inputGroup.Descendants())
                {
                    if (input.Name == XName.Get("Selector"))
                    {
                        // One target shared by all the selector's Tie children, so every position
                        // updates the same displayed value.
                        var selectorTarget = CreateSelectorTarget(input, groupName);
                        foreach (var tie in input.Descendants(XName.Get("Tie")))
                        {
                            CreateTie(tie, mapBuilder, selectorTarget);
                        }
                    }
                    else if (input.Name == XName.Get("Button"))
                    {
                        var buttonTarget = CreateButtonTarget(input, groupName);
                        // Button and encoder elements carry the device, event, group and source
                        // attributes themselves instead of Tie children.
                        CreateTie(input, mapBuilder, buttonTarget);
                    }
                    else if (input.Name == XName.Get("Encoder"))
                    {
                        var encoderTarget = CreateEncoderTarget(input, groupName);
                        CreateTie(input, mapBuilder, encoderTarget);
                    }
                    else if (input.Name == XName.Get("NullSelector"))
                    {
                        var nullSelectorTarget = CreateNullSelectorTarget(input, groupName);
                        foreach (var tie in input.Descendants(XName.Get("Tie")))
                        {
                            CreateTie(tie, mapBuilder, nullSelectorTarget);
                        }
                    }
                    else if (input.Name == XName.Get("OneOnSelector"))
                    {
                        var oneOnSelectorTarget = CreateOneOnSelectorTarget(input, groupName);
                        foreach (var tie in input.Descendants(XName.Get("Tie")))
                        {
                            CreateTie(tie, mapBuilder, oneOnSelectorTarget);
                        }
                    }
                    else if (input.Name == XName.Get("ReductionSelector"))
                    {
                        // Only the first tie becomes the target's reducing event; later ties still
                        // map here but are ignored unless their Event matches.
                        var reductionSelectorTarget = CreateReductionSelectorTarget(input, groupName);
                        foreach (var tie in input.Descendants(XName.Get("Tie")))
                        {
                            CreateTie(tie, mapBuilder, reductionSelectorTarget);
                        }
                    }
                }
            }

            var axisGroups = axesElement.Descendants(XName.Get("Group"));

            foreach (var group in axisGroups)
            {
                var groupName = group.Attribute(XName.Get("name")).Value;
                // Every descendant of an axis group is treated as an axis and needs name and tie
                // attributes.
                foreach (var axis in group.Descendants())
                {
                    var axisTarget = CreateAxisTarget(axis, groupName);
                    CreateTie(axis, mapBuilder, axisTarget);
                }
            }

            // Publishing before returning is what lets GetMappedTarget, which reads the static
            // field, see the full map once Local has a value.
            eventMapper = mapBuilder.ToImmutable();

            return new EventMapper();
        }

        private static IUpdateTarget CreateReductionSelectorTarget(XElement target, string groupName)
        {
            return new ReductionSelectorUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}");
        }

        private static IUpdateTarget CreateSelectorTarget(XElement target, string groupName)
        {
            return new SelectorUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}");
        }

        private static IUpdateTarget CreateButtonTarget(XElement target, string groupName)
        {
            return new ButtonUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}");
        }

        private static IUpdateTarget CreateEncoderTarget(XElement target, string groupName)
        {
            return new EncoderUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}");
        }

        private static IUpdateTarget CreateAxisTarget(XElement target, string groupName)
        {
            return new AxisUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}");
        }

        private static IUpdateTarget CreateNullSelectorTarget(XElement target, string groupName)
        {
            return new NullSelectorUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}", target.Attribute(XName.Get("nullValue"))?.Value);
        }

        private static IUpdateTarget CreateOneOnSelectorTarget(XElement target, string groupName)
        {
            return new OneOnSelectorUpdateTarget($"{groupName}/{target.Attribute(XName.Get("name")).Value}", target.Attribute(XName.Get("nullValue"))?.Value);
        }

        private static void CreateTie(XElement tie, ImmutableDictionary<IOEvent, IUpdateTarget>.Builder builder, IUpdateTarget target)
        {
            // All four attributes are required: a missing one throws NullReferenceException, an
            // unparseable one InvalidOperationException. Enum.TryParse here is case-sensitive and
            // also accepts numeric strings.
            if (!Enum.TryParse(tie.Attribute(XName.Get("device")).Value, out DeviceType device))
            {
                throw new InvalidOperationException("Could not parse device type");
            }

            if (!Enum.TryParse(tie.Attribute(XName.Get("event")).Value, out Event anEvent))
            {
                throw new InvalidOperationException("Could not parse event");
            }

            if (!Enum.TryParse(tie.Attribute(XName.Get("group")).Value, out Group group))
            {
                throw new InvalidOperationException("Could not parse group");
            }

            if (!Enum.TryParse(tie.Attribute(XName.Get("source")).Value, out HardwareSource source))
            {
                throw new InvalidOperationException("Could not parse source");
            }

            var ioEvent = new IOEvent { Device = device, Event = anEvent, Group = group, Source = source };

            // Throws ArgumentException when a different target already holds an event with the
            // same four fields; adding before target.Add keeps a rejected tie out of the target's
            // own state.
            builder.Add(ioEvent, target);

            target.Add(ioEvent);
        }
    }
}
