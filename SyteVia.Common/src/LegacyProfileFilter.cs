/*
 * Translates raw hardware input states and output descriptors through a profile's filter tables.
 * On the input side, GetFilteredEvent finds a FilterEvent by device, chip address and index.
 * GetFilteredEventMetadata then matches that filter to an EventTranslator.translator entry by
 * event and group. GetEvent combines the two into a FilteredEventData whose source, index and
 * value depend on the filter type, and FilterData runs GetEvent for every mapped input on one
 * chip. On the output side, five lookups each build an OutputDescriptor key with a fixed
 * OutputType and search OutputFilters; a null table makes every lookup return null or empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using SyteVia.SDK;

namespace SyteVia.Common
{
    internal class LegacyProfileFilter
    {
        /// <summary>
        /// Keys are upper-case panel names, and GetGroup upper-cases its argument before the
        /// lookup, so "ovhd apu" resolves to Group.APU; some groups are reachable under more than
        /// one name.
        /// </summary>
        private static readonly Dictionary<string, Group> ProfileGroupTranslator = new Dictionary<string, Group>
        {
            ["MIP"] = Group.MIP,
            ["PEDESTAL ACP1"] = Group.ACP1,
            ["PEDESTAL ACP2"] = Group.ACP1,
            ["OVHD ACP3"] = Group.ACP3,
            ["OVHD ADIRS"] = Group.ADIRS,
            ["OVHD ANTI ICE"] = Group.ANTIICE,
            ["OVHD APU"] = Group.APU,
            ["PEDESTAL TRANSPONDER"] = Group.TRANSPONDER,
            ["OVHD CABIN PRESS"] = Group.CABINPRESS,
            ["OVHD CALLS"] = Group.CALLS,
            ["OVHD CARGO HEAT"] = Group.CARGOHEAT,
            ["OVHD CARGO SMOKE"] = Group.CARGOSMOKE,
            ["PEDESTAL ECAM"] = Group.ECAM,
            ["GLARE EFIS CS"] = Group.EFISCS,
            ["GLARE EFIS FO"] = Group.EFISFO,
            ["OVHD ELEC"] = Group.ELEC,
            ["OVHD EMER ELEC"] = Group.EMERELEC,
            ["OVHD EVAC"] = Group.EVAC,
            ["OVHD EXT LT"] = Group.EXTLT,
            ["GLARE FCU"] = Group.FCU,
            ["OVHD FCTL"] = Group.FCTL,
            ["OVHD FUEL"] = Group.FUEL,
            ["OVHD GPWS"] = Group.GPWS,
            ["OVHD INT LT"] = Group.INTLT,
            ["PEDESTAL LOWER"] = Group.LOWER,
            ["OVHD AFT"] = Group.AFT,
            ["OVHD OXYGEN"] = Group.OXYGEN,
            ["OVHD AIR COND"] = Group.AIRCOND,
            ["OVHD RCDR"] = Group.RCDR,
            ["PEDESTAL RMP1"] = Group.RMP1,
            ["PEDESTAL RMP2"] = Group.RMP2,
            ["OVHD RMP3"] = Group.RMP3,
            ["OVHD SIGNS"] = Group.SIGNS,
            ["PEDESTAL TQ"] = Group.TQ,
            ["OVHD VENTILATION"] = Group.VENTILATION,
            ["GLARE WINGS"] = Group.WINGS,
            ["PEDESTAL WX RADAR"] = Group.ECAM,
            ["OVHD FIRE"] = Group.FIRE,
            ["OVHD HYD"] = Group.HYD,
            ["BACK LIGHT"] = Group.BACKLIGHT,
            ["OVHD ENG"] = Group.ENG,
            ["PEDESTAL MCDU CS"] = Group.MCDUCS,
            ["PEDESTAL MCDU FO"] = Group.MCDUFO,
            ["OVHD WIPERS"] = Group.WIPERS,
        };

        /// <summary>
        /// Keyed by an EventAddress made from device, chip address and input index; while
        /// unassigned it stays null, which every input lookup treats as no mapping.
        /// </summary>
        internal Dictionary<EventAddress, FilterEvent> InputFilters { get; set; }
        /// <summary>
        /// Keys combine device, group, name and OutputType, so the same name registered as an
        /// output and as a display gives two distinct entries.
        /// </summary>
        internal Dictionary<OutputDescriptor, OutputFilter> OutputFilters { get; set; }

        /// <summary>
        /// Returns null both when no table is set and when the address has no entry, so callers
        /// cannot tell these cases apart.
        /// </summary>
        public FilterEvent GetFilteredEvent(DeviceType device, byte chipAddress, ushort index)
        {
            if (InputFilters == null) return null;

            EventAddress evt = new EventAddress(device, chipAddress, index);
            if (!InputFilters.ContainsKey(evt)) return null;

            return InputFilters[evt];
        }

        /// <summary>
        /// A name missing from the table throws KeyNotFoundException, and a null value throws
        /// NullReferenceException; there is no fallback group.
        /// </summary>
        internal static Group GetGroup(string value)
        {
            return ProfileGroupTranslator[value.ToUpperInvariant()];
        }

        /// <summary>
        /// Returns null when the address is unmapped or when no translator entry matches the
        /// filter's event and group.
        /// </summary>
        public EventMetadata GetFilteredEventMetadata(DeviceType device, byte chipAddress, ushort index)
        {
            FilterEvent evt = GetFilteredEvent(device, chipAddress, index);
            if (evt == null) return null;

            switch (evt.Type)
            {
                case FilterEventType.SwitchFilter:
                case FilterEventType.InvertedSwitchFilter:
                case FilterEventType.AnalogAxis:
                case FilterEventType.SuppressEvent:
                    // FirstOrDefault takes the first match in the dictionary's enumeration order,
                    // or null if none matches.
                    return EventTranslator.translator.Values.FirstOrDefault(emd => emd.Event == evt.Event && emd.Group == evt.Group);

                // An encoder filter holds several events from EncoderEvents, and any translator
                // entry whose event is one of them and whose group matches is accepted.
                case FilterEventType.EncoderPair:
                    EncoderHolder encoder = evt as EncoderHolder;
                    // An EncoderPair type is expected to come on an EncoderHolder instance; any
                    // other instance throws here instead of returning metadata.
                    if (encoder == null) throw new InvalidOperationException("Expected an encoder holder");

                    Event[] heldEvents = encoder.EncoderEvents();
                    return EventTranslator.translator.Values.FirstOrDefault(emd => heldEvents.Contains(emd.Event) && emd.Group == evt.Group);

                default: throw new InvalidOperationException("Unrecognized filtered event type");
            }
        }

        /// <summary>
        /// Gives the event data for one input at its new state, or null when the input is unmapped
        /// or the filter yields index -1; a suppress filter returns only a marker with
        /// IsSuppressedFilterEvent set, skipping the metadata lookup.
        /// </summary>
        public FilteredEventData GetEvent(DeviceType device, Int32 chipAddress, UInt16 index, Int32 state)
        {
            // The chip address is truncated to a byte for the lookup, so 0x1A3 becomes 0xA3, while
            // the full int is kept in ChipAddress below.
            FilterEvent evt = GetFilteredEvent(device, (byte)chipAddress, index);
            if (evt == null) return null;

            if (evt.Type == FilterEventType.SuppressEvent) return new FilteredEventData { IsSuppressedFilterEvent = true };

            // Repeats the address lookup; if no translator entry matches, metaData is null and the
            // next statement throws NullReferenceException.
            EventMetadata metaData = GetFilteredEventMetadata(device, (byte)chipAddress, index);

            // When DeviceOverride is set it replaces the reporting device, so the event is
            // attributed to that device instead.
            var v = new FilteredEventData
            {
                ChipAddress = chipAddress,
                Device = evt.DeviceOverride ?? device,
                Group = metaData.Group,
                Event = metaData.Event
            };

            switch (evt.Type)
            {
                case FilterEventType.AnalogAxis:
                    v.Source = HardwareSource.Axis;
                    // Axes always report index 0 and pass the raw state on as the four bytes from
                    // BitConverter.GetBytes(int).
                    v.Index = 0;
                    v.Value = BitConverter.GetBytes(state);
                    break;
                case FilterEventType.EncoderPair:
                    EncoderHolder encoder = evt as EncoderHolder;

                    v.Source = HardwareSource.Encoder;
                    // When Process returns null, the index becomes -1 and the event is dropped at
                    // the end; encoder.Value is read only after Process has run.
                    v.Index = encoder.Process(index, state).GetValueOrDefault(-1);
                    v.Value = BitConverter.GetBytes(encoder.Value);
                    break;

                case FilterEventType.SwitchFilter:
                    SwitchFilterEvent cast = evt as SwitchFilterEvent;

                    v.Source = HardwareSource.Switch;
                    // With an override off event, v is replaced by a RemappedEventData whose extra
                    // value is true when the state differs from the on-state, 1 normally and 0
                    // with ReverseEvent: with ReverseEvent false and state 0 that gives true;
                    // Value and Index are then written onto the new object.
                    if (cast.OverrideOffEvent.HasValue)
                    {
                        v = RemappedEventData.CreateFromFilteredEventData(v, cast.OverrideOffEvent.Value, BitConverter.GetBytes(!(state == (!cast.ReverseEvent ? 1 : 0))));
                    }

                    v.Value = cast.GetValue(state);
                    v.Index = cast.Process(index, state).GetValueOrDefault(-1);
                    break;

                case FilterEventType.InvertedSwitchFilter:
                    InvertedSwitchFilterEvent castInverted = evt as InvertedSwitchFilterEvent;

                    v.Source = HardwareSource.Switch;
                    // Same remapping as the plain switch filter: the on-state is 1, or 0 when
                    // ReverseEvent is set.
                    if (castInverted.OverrideOffEvent.HasValue)
                    {
                        v = RemappedEventData.CreateFromFilteredEventData(v, castInverted.OverrideOffEvent.Value, BitConverter.GetBytes(!(state == (!castInverted.ReverseEvent ? 1 : 0))));
                    }

                    v.Value = castInverted.GetValue(state);
                    v.Index = castInverted.Process(index, state).GetValueOrDefault(-1);
                    break;

                default: throw new InvalidOperationException("Invalid filter event type");
            }

            // A -1 index from GetValueOrDefault means no event, and returning null lets FilterData
            // drop it.
            if (v.Index == -1) return null;

            return v;
        }

        /// <summary>
        /// Maps the state of a whole chip: one event for each input the profile maps on that chip,
        /// leaving out those the filters swallow.
        /// </summary>
        public IEnumerable<FilteredEventData> FilterData(int chipAddress, int state)
        {
            // Every key on the chip is handed the same whole-chip state, with chip addresses
            // compared after truncation to a byte; ToList runs the Process calls of switch and
            // encoder filters once here rather than on every enumeration.
            if (InputFilters == null) return Enumerable.Empty<FilteredEventData>();

            return InputFilters.Keys
                .Where(k => k.ChipAddress == (byte)chipAddress)
                .Select(k => GetEvent(k.Device, chipAddress, k.Index, state))
                .Where(v => v != null)
                .ToList();
        }

        /// <summary>
        /// Looks up a plain output by device, group and name under OutputType.Output, returning
        /// null when no table is set or nothing matches.
        /// </summary>
        public OutputFilter GetFilteredOutput(IOutputDescriptor outputDescriptor)
        {
            if (OutputFilters == null) return null;

            OutputDescriptor desc = new OutputDescriptor
            {
                Device = outputDescriptor.Device,
                Group = outputDescriptor.Group,
                Name = outputDescriptor.Name,
                OutputType = OutputType.Output
            };
            if (!OutputFilters.ContainsKey(desc)) return null;

            return OutputFilters[desc];
        }
        public OutputFilter GetFilteredDisplay(IDisplayDescriptor displayDescriptor)
        {
            if (OutputFilters == null) return null;

            OutputDescriptor desc = new OutputDescriptor
            {
                Device = displayDescriptor.Device,
                Group = displayDescriptor.Group,
                Name = displayDescriptor.Name,
                OutputType = OutputType.Display
            };
            if (!OutputFilters.ContainsKey(desc)) return null;

            return OutputFilters[desc];
        }
        /// <summary>
        /// Uses OutputType.Display like GetFilteredDisplay, so a display and a display string with
        /// the same device, group and name resolve to the same filter.
        /// </summary>
        public OutputFilter GetFilteredDisplayString(IDisplayStringDescriptor displaystringDescriptor)
        {
            if (OutputFilters == null) return null;

            OutputDescriptor desc = new OutputDescriptor
            {
                Device = displaystringDescriptor.Device,
                Group = displaystringDescriptor.Group,
                Name = displaystringDescriptor.Name,
                OutputType = OutputType.Display
            };
            if (!OutputFilters.ContainsKey(desc)) return null;

            return OutputFilters[desc];
        }
        /// <summary>
        /// LCD lookups use OutputType.LCDDisplay, a key kind separate from ordinary displays.
        /// </summary>
        public OutputFilter GetFilteredLcdDisplay(ILCDDescriptor lcdDescriptor)
        {
            if (OutputFilters == null) return null;

            OutputDescriptor desc = new OutputDescriptor
            {
                Device = lcdDescriptor.Device,
                Group = lcdDescriptor.Group,
                Name = lcdDescriptor.Name,
                OutputType = OutputType.LCDDisplay
            };
            if (!OutputFilters.ContainsKey(desc)) return null;

            return OutputFilters[desc];
        }
        /// <summary>
        /// Servo lookups use OutputType.Servo and return null when no table is set or nothing
        /// matches.
        /// </summary>
        public OutputFilter GetFilteredServo(IServoDescriptor servoDescriptor)
        {
            if (OutputFilters == null) return null;

            OutputDescriptor desc = new OutputDescriptor
            {
                Device = servoDescriptor.Device,
                Group = servoDescriptor.Group,
                Name = servoDescriptor.Name,
                OutputType = OutputType.Servo
            };
            if (!OutputFilters.ContainsKey(desc)) return null;

            return OutputFilters[desc];
        }
    }
}
