/*
 * Turns raw input from attached devices into resolved HardwareEvent arrays, and drives device
 * outputs on behalf of clients. An input first gets an axis filter type from its device and
 * address. Throttle axes go through the threshold filter. The cam axis goes through the
 * artificial-event descriptors and legacy-throttle remapping. Everything else goes through
 * ResolveHardwareEvents, and the built events go to HandleHardwareEvent with the CamController
 * throttle states read beforehand. Output calls translate descriptors through the legacy profile
 * filter, forward them to the connection point and return completed tasks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using SyteVia.Common;
using SyteVia.EventRegistration;
using SyteVia.SDK;
using SyteVia.SDK.Telemetry;
using SeldaVia.IO;
using DeviceType = SeldaVia.IO.DeviceType;

namespace SyteVia.HardwareManager
{
    internal partial class HardwareEventManager
    {
        /// <summary>
        /// ExecutionAndPublication runs the private constructor once, even when several threads
        /// first read Local at the same time, so every caller shares one instance and its filter
        /// state.
        /// </summary>
        private static readonly Lazy<HardwareEventManager> instance =
            new Lazy<HardwareEventManager>(() => new HardwareEventManager(), LazyThreadSafetyMode.ExecutionAndPublication);

        /// <summary>
        /// Maps a (device, address) pair to the axis it carries. Pairs not listed resolve to
        /// AxisFilterType.NONE and skip axis filtering. For example, (Throttle, 9) is the cam axis,
        /// which is also the only input CalibrateDataForEvent rescales.
        /// </summary>
        private static readonly Dictionary<(DeviceType device, int address), AxisFilterType> axisFilterTypeTranslator =
            new Dictionary<(DeviceType device, int address), AxisFilterType>
            {
                {(LogitechConstants.Avionics, 5), AxisFilterType.THROTTLE_LEFT},
                {(LogitechConstants.Avionics, 1), AxisFilterType.THROTTLE_RIGHT},
                {(LogitechConstants.Throttle, 9), AxisFilterType.CAM},
                {(LogitechConstants.Throttle, 1), AxisFilterType.MINI_THROTTLE_RIGHT},
                {(LogitechConstants.Throttle, 5), AxisFilterType.MINI_THROTTLE_LEFT}
            };

        /// <summary>
        /// Keyed by (is the axis MINI_THROTTLE_RIGHT, is the direction reversed); the event pair
        /// names the two thresholds whose range GetActiveRange asks of the threshold filter.
        /// MINI_THROTTLE_LEFT going forward keys (false, false), selecting the SLOW_INV/FAST_INV
        /// pair. Tuple&lt;bool, bool&gt; compares by value, so a new tuple built per lookup finds
        /// these entries.
        /// </summary>
        private static readonly Dictionary<Tuple<bool, bool>, Tuple<Event, Event>> ThrottleFilterMap =
            new Dictionary<Tuple<bool, bool>, Tuple<Event, Event>>
            {
                {new Tuple<bool, bool>(true, true), new Tuple<Event, Event>(Event.CAM_THROTTLE_END, Event.CAM_THROTTLE_START)},
                {new Tuple<bool, bool>(true, false), new Tuple<Event, Event>(Event.CAM_THROTTLE_SLOW, Event.CAM_THROTTLE_FAST)},
                {new Tuple<bool, bool>(false, true), new Tuple<Event, Event>(Event.CAM_THROTTLE_END_INV, Event.CAM_THROTTLE_START_INV)},
                {new Tuple<bool, bool>(false, false), new Tuple<Event, Event>(Event.CAM_THROTTLE_SLOW_INV, Event.CAM_THROTTLE_FAST_INV)}
            };

        /// <summary>
        /// Lower and upper threshold events bounding each axis's working range for
        /// IsValueOutsideRange. A filter type missing here, such as NONE, makes that lookup throw
        /// KeyNotFoundException. The mini throttles take the cam throttle END events as their lower
        /// bound.
        /// </summary>
        private static readonly Dictionary<AxisFilterType, Tuple<Event, Event>> OperationRanges =
            new Dictionary<AxisFilterType, Tuple<Event, Event>>
            {
                {AxisFilterType.CAM, new Tuple<Event, Event>(Event.CAM_AXIS_END, Event.CAM_AXIS_START)},
                {AxisFilterType.THROTTLE_LEFT, new Tuple<Event, Event>(Event.THROTTLE_LEFT_MIN, Event.THROTTLE_LEFT_MAX)},
                {AxisFilterType.THROTTLE_RIGHT, new Tuple<Event, Event>(Event.THROTTLE_RIGHT_MIN, Event.THROTTLE_RIGHT_MAX)},
                {AxisFilterType.MINI_THROTTLE_RIGHT, new Tuple<Event, Event>(Event.CAM_THROTTLE_END, Event.MINI_THROTTLE_RIGHT_MAX)},
                {AxisFilterType.MINI_THROTTLE_LEFT, new Tuple<Event, Event>(Event.CAM_THROTTLE_END_INV, Event.MINI_THROTTLE_LEFT_MAX)}
            };

        /// <summary>
        /// Bounds for the two-argument GetActiveRange. It holds only the cam axis and the two main
        /// throttles, so calling that overload for a mini throttle throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<AxisFilterType, Tuple<Event, Event>> AuxFilterMap =
            new Dictionary<AxisFilterType, Tuple<Event, Event>>
            {
                {AxisFilterType.THROTTLE_LEFT, new Tuple<Event, Event>(Event.THROTTLE_LEFT_MIN, Event.THROTTLE_LEFT_MAX)},
                {AxisFilterType.CAM, new Tuple<Event, Event>(Event.CAM_AXIS_END, Event.CAM_AXIS_START)},
                {AxisFilterType.THROTTLE_RIGHT, new Tuple<Event, Event>(Event.THROTTLE_RIGHT_MIN, Event.THROTTLE_RIGHT_MAX)}
            };

        /// <summary>
        /// Set only by SetConnectionPoint; while it is null, every output and scan call returns
        /// without reaching hardware.
        /// </summary>
        private IHardwareConnectionPoint connectionPoint;

        public static SettingsObject SettingsObject { get; set; }

        /// <summary>
        /// Reads the static SettingsObject when Local is first used, so it must be assigned before
        /// then. If it is null, cbMap stays null and every CBCTRL output in SetOutputsAsync faults.
        /// SetConnectionPoint later replaces SettingsObject but rebuilds neither cbMap nor the
        /// suppressions.
        /// </summary>
        private HardwareEventManager()
        {
            this.eventSuppressions = new EventSuppression(SettingsObject);
            this.cbMap = CreateCBMap(SettingsObject);
        }

        internal LegacyProfileFilter legacyProfileFilter;

        internal AxisThresholdFilter thresholdFilter;

        internal readonly ArtificialEventFilter artificialEvents = ArtificialEventsFilterFactory.CreateArtificialFilter(new ArtificialStreamProvider());
        /// <summary>
        /// Maps a chip index to the CB output index configured for it, built from
        /// SettingsObject.CBMapping; SetOutputsAsync searches it by value to find the chip for a
        /// CBCTRL output.
        /// </summary>
        internal readonly Dictionary<int, int> cbMap;

        internal readonly InjectedEventsProvider injectedEvents =
            InjectionReplacementsFactory.CreateInjectedEventsProvider(new InjectionReplacementStreamProvider());

        private readonly EventSuppression eventSuppressions;

        /// <summary>
        /// Starts with no event recorded for either mini throttle; only these two keys exist, so
        /// reading another axis type through the indexer throws KeyNotFoundException.
        /// </summary>
        private readonly Dictionary<AxisFilterType, Event?> leverStates = new Dictionary<AxisFilterType, Event?>
        {
            {AxisFilterType.MINI_THROTTLE_RIGHT, null},
            {AxisFilterType.MINI_THROTTLE_LEFT, null}
        };

        public Action<HardwareEvent> OnResolvedEvent { get; set; }

        /// <summary>
        /// Keeps only positions whose value is not -1, keyed by array position. For CBMapping [-1,
        /// 4, 7] the map is {1: 4, 2: 7}. A null settings object gives a null map, not an empty
        /// one.
        /// </summary>
        private static Dictionary<int, int> CreateCBMap(SettingsObject settingsObject)
        {
            if (settingsObject != null)
            {
                var cbMap = new Dictionary<int, int>();
                for (var i = 0; i < settingsObject.CBMapping.Length; i++)
                    if (settingsObject.CBMapping[i] != -1)
                        cbMap.Add(i, settingsObject.CBMapping[i]);

                return cbMap;
            }

            return null;
        }

        /// <summary>
        /// Picks the recipients first, then writes every event to every recipient. With clientId
        /// set, the events go to that client alone, whatever hasArtificialEvents says. Otherwise
        /// plain events use the subscribers of the first event only, so an empty array throws from
        /// First(). Artificial events use the first event whose lookup returns a non-null set.
        /// </summary>
        private static async Task SendEventsToClientAsync(HardwareEvent[] hardwareEvents, bool hasArtificialEvents = false, int? clientId = default)
        {
            IEnumerable<IClientDescriptor> clients = null;
            if (!hasArtificialEvents && !clientId.HasValue)
                clients = await EventRegistrar.GetSubscribedClients(hardwareEvents.First());
            else if (hasArtificialEvents && !clientId.HasValue)
            {
                // The loop also stops on a non-null but empty set, which then hits the no-clients
                // return below instead of trying later events.
                foreach (var hardwareEvent in hardwareEvents)
                {
                    clients = await EventRegistrar.GetSubscribedClients(hardwareEvent);

                    if (clients != null)
                        break;
                }
            }
            else
            {
                var client = await EventRegistrar.GetClientById(clientId.Value);
                clients = new[] { client };
            }

            if (clients == null || !clients.Any())
            {
                TLS.SendTraceTag(51, Category.Events, Verbosity.Verbose, "Received hardware event to send, but no clients connected");
                return;
            }

            // Events form the outer loop, so each event reaches every client before the next is
            // sent. Each event is serialized again for every client, and clients is copied to an
            // array once per event.
            foreach (var hardwareEvent in hardwareEvents)
            foreach (var client in clients.ToArray())
            {
                TLS.SendTraceTag(228, Category.Events, Verbosity.Verbose, $"Sending event {hardwareEvent.ResolvedEvent} to client {client.Id}");
                var bytes = Serializer.SerializeHardwareEvent(hardwareEvent, hardwareEvent.ResolvedEvent, hardwareEvent.Group);
                try
                {
                    await client.WriteAsync(bytes);
                    TLS.SendTraceTag(229, Category.Events, Verbosity.Verbose, $"Sent event {hardwareEvent.ResolvedEvent} to client {client.Id}");
                }
                catch (Exception e)
                {
                    // A failed write to one client does not stop delivery to the others. The
                    // failing client is taken out of the connection manager and its subscriptions
                    // are dropped, then the loop moves on.
                    if (IsRecoverable(e))
                        continue;

                    await client.RemoveFromConnectionManagerAsync();
                    await EventRegistrar.RemoveClientSubscriptionsAsync(client);
                }
            }
        }

        /// <summary>
        /// Matches by exception type name; as written both arms return false, so every write
        /// failure leads to the client being removed.
        /// </summary>
        private static bool IsRecoverable(Exception e)
        {
            return e.GetType().Name switch
            {
                "ObjectDisposedException" => false,
                _ => false
            };
        }

        /// <summary>
        /// Handles one indexed input. The exhaust-gen lever mode is updated first, then the input
        /// becomes events along one of four paths chosen by axis filter type, clientId and
        /// isScanState. Returns true without dispatch when no events were built; otherwise returns
        /// HandleHardwareEvent's result.
        /// </summary>
        public async Task<bool> SendHardwareEventAsync(
            DeviceType deviceType,
            int address,
            int index,
            bool value,
            bool isScanState = false,
            int? clientId = default)
        {
            // Runs before the normal path, only for live input. Pressing the N1 or EGT position
            // sets EGT when the CamController mode is N1 and N1 otherwise, and releasing sets
            // AUTO. Processing then continues as for any other input.
            if (deviceType == LogitechConstants.Avionics)
                if (address == LogitechConstants.AVIONICS_LEVER_TWO
                    && (index == LogitechConstants.AVIONICS_INDEX_TWO_AUTO_EXH_GEN_N1 || index == LogitechConstants.AVIONICS_INDEX_TWO_AUTO_EXH_GEN_EGT)
                    && clientId == null)
                    if (CamController != null)
                        CamController.ExhaustGenMode = value
                            ? CamController.ExhaustGenMode == ExhaustGenModeLever.N1 ? ExhaustGenModeLever.EGT : ExhaustGenModeLever.N1
                            : ExhaustGenModeLever.AUTO;

            // Captured before any filtering in this call and passed on to HandleHardwareEvent;
            // both stay null when there is no CamController.
            var currentThrottleLeft = CamController?.ThrottleLeftState;
            var currentThrottleRight = CamController?.ThrottleRightState;
            HardwareEvent[] hardwareEvents = null;

            TLS.SendTraceTag(30, Category.Events, Verbosity.Verbose, $"Sending to Client: {clientId}");

            var filterType = GetAxisFilterTypeFromDevice(deviceType, address);

            // Main and mini throttles go through the threshold filter only for live input; a
            // client's request for these addresses falls to the later branches. With no threshold
            // filter, or when it returns null, no events are built and the method returns true.
            if (filterType != AxisFilterType.NONE && filterType != AxisFilterType.CAM
               && clientId == null)
            {
                var filteredEvent = thresholdFilter?.FilterData(filterType, address, index, value);

                if (filteredEvent != null)
                    hardwareEvents = CreateHardwareEventFromFilteredEvent((SyteVia.SDK.DeviceType)deviceType, address, index, filteredEvent);
            }
            else if (filterType == AxisFilterType.CAM && clientId == null)
            {
                // The cam input's descriptor from the artificial event filter, used below to spot
                // the AUTO and GO_AROUND indexes and passed to GetMetasInHardContext.
                var originalEvent =
                    artificialEvents.GetDescriptor((SyteVia.SDK.DeviceType)deviceType, address, index) as HardwareEventDescriptor;
                var shouldDoBusinessAsUsual = false;
                if (ThrottleAxisController.CanUseLegacyThrottles)
                {
                    // With legacy throttles, a remapped result yields two events, the original
                    // first and the remapped one second.
                    var remapped = thresholdFilter.FilterData(filterType, address, index, value);
                    if (remapped is RemappedEventData remap)
                        hardwareEvents = CreateHardwareEventFromFilteredEvent((SyteVia.SDK.DeviceType)deviceType, address, index, remap);
                    else
                    {
                        // Both conditions compare the same chip address, so this reads: index is
                        // AUTO or GO_AROUND on the CamController's selected chip. Such input
                        // yields an empty, non-null array, so HandleHardwareEvent is still called,
                        // with no events.
                        if ((originalEvent.Index == LogitechConstants.THROTTLE_INDEX_AUTO
                             && originalEvent.ChipAddress == CamController.SelectedChipAndBit.ChipAddress)
                            || (originalEvent.Index == LogitechConstants.THROTTLE_INDEX_GO_AROUND
                                && originalEvent.ChipAddress == CamController.SelectedChipAndBit.ChipAddress))
                            hardwareEvents = new HardwareEvent[0];
                        else
                            shouldDoBusinessAsUsual = true;
                    }
                }
                else
                {
                    shouldDoBusinessAsUsual = true;
                }

                // Each metadata entry from GetMetasInHardContext becomes one event carrying the
                // input as a single byte, 1 for pressed and 0 for released.
                if (shouldDoBusinessAsUsual)
                {
                    hardwareEvents = GetMetasInHardContext(originalEvent, index, deviceType, address, value)
                        .SelectMany(metadata => CreateHardwareEventFromMetadata((SyteVia.SDK.DeviceType)deviceType, address, index, (byte)(value ? 1 : 0), metadata))
                        .ToArray();
                }
            }
            else if (clientId != null && isScanState)
            {
                // A client's scan request only triggers a state scan; with no events built, the
                // method returns true without dispatch.
                ScanState(new[] { (SyteVia.SDK.DeviceType)deviceType }, clientId.Value);
            }
            else
            {
                // Any other input (a panel's switch, or a scanned state for one client) is
                // resolved through the legacy profile and the SDK's address table.
                hardwareEvents = ResolveHardwareEvents(deviceType, address, index, value);
            }

            // Null comes from the scan branch, a missing threshold filter or a value the threshold
            // filter drops; an empty array is not null and still goes on.
            if (hardwareEvents == null)
                return true;

            // Passes false where the chip-state overload passes homeCockpit. clientId is non-null
            // here only for a client's non-scan request, since every filter branch requires it
            // null.
            return await HandleHardwareEvent(deviceType, address, index, false, currentThrottleLeft, currentThrottleRight, clientId, hardwareEvents);
        }

        /// <summary>
        /// Wraps one metadata entry as a single event. The descriptor keeps the raw device, address
        /// and index, while source, group and resolved event come from the metadata, and Data is
        /// the one byte given.
        /// </summary>
        private static HardwareEvent[] CreateHardwareEventFromMetadata(SyteVia.SDK.DeviceType device, int address, int index, byte value, EventMetadata metadata)
        {
            return new[]
            {
                new HardwareEvent
                {
                    Event = new HardwareEventDescriptor
                    {
                        ChipAddress = address,
                        Device = device,
                        Index = index,
                        Source = metadata.Source
                    },
                    Source = metadata.Source,
                    Data = new[] { value },
                    Group = metadata.Group,
                    ResolvedEvent = metadata.Event
                }
            };
        }

        /// <summary>
        /// Builds one event from filter output. The descriptor's Index and the Data come from
        /// filteredEvent rather than the caller's index, so the filter decides which index the
        /// event reports.
        /// </summary>
        private static HardwareEvent[] CreateHardwareEventFromFilteredEvent(SyteVia.SDK.DeviceType device, int address, int index, FilteredEventData filteredEvent)
        {
            return new[]
            {
                new HardwareEvent
                {
                    Event = new HardwareEventDescriptor
                    {
                        ChipAddress = address,
                        Device = device,
                        Index = filteredEvent.Index,
                        Source = filteredEvent.Source
                    },
                    Source = filteredEvent.Source,
                    Data = filteredEvent.Value,
                    Group = filteredEvent.Group,
                    ResolvedEvent = filteredEvent.Event
                }
            };
        }

        private static HardwareEvent[] CreateHardwareEventFromFilteredEvent(SyteVia.SDK.DeviceType device, int address, int index, RemappedEventData remapped)
        {
            // Returns two events. The first carries OriginalValue and OriginalEvent; the second is
            // built through the FilteredEventData overload from the same data, so it uses Value
            // and Event. Consumers see the original before the remap.
            return new[]
            {
                new HardwareEvent
                {
                    Event = new HardwareEventDescriptor
                    {
                        ChipAddress = address,
                        Device = device,
                        Index = remapped.Index,
                        Source = remapped.Source
                    },
                    Source = remapped.Source,
                    Data = remapped.OriginalValue,
                    Group = remapped.Group,
                    ResolvedEvent = remapped.OriginalEvent
                },
                CreateHardwareEventFromFilteredEvent(device, address, index, (FilteredEventData)remapped).First()
            };
        }

        /// <summary>
        /// Returns NONE for pairs absent from the translator; for example (Avionics, 5) gives
        /// THROTTLE_LEFT and (Avionics, 2) gives NONE.
        /// </summary>
        private AxisFilterType GetAxisFilterTypeFromDevice(DeviceType deviceType, int address)
        {
            if (!axisFilterTypeTranslator.ContainsKey((deviceType, address)))
                return AxisFilterType.NONE;
            return axisFilterTypeTranslator[(deviceType, address)];
        }

        /// <summary>
        /// Reads the static SettingsObject, so ACP1 to ACP3 throw NullReferenceException while no
        /// settings are set; other device types give false without reading it.
        /// </summary>
        private static bool IsProLineFeaturesEnabledForDevice(DeviceType deviceType)
        {
            return deviceType switch
            {
                DeviceType.ACP1 => SettingsObject.PROLineACP1,
                DeviceType.ACP2 => SettingsObject.PROLineACP2,
                DeviceType.ACP3 => SettingsObject.PROLineACP3,
                _ => false
            };
        }

        /// <summary>
        /// Returns the input events with the intermediary copy last. For cam throttle copies,
        /// nothing is dropped and the first event's Data becomes a four-byte int: 1000 for FAST,
        /// -100 for END, 0 for SLOW and START, inverted forms alike. Other copies under suppression
        /// drop the first input event.
        /// </summary>
        private static HardwareEvent[] CombineEvents(bool shouldSuppress, IReadOnlyList<HardwareEvent> hardwareEvents, HardwareEvent copiedEvent)
        {
            int value;
            bool isLever;
            switch (copiedEvent.ResolvedEvent)
            {
                case Event.CAM_THROTTLE_FAST:
                case Event.CAM_THROTTLE_FAST_INV:
                    value = 1000;
                    isLever = true;
                    break;
                case Event.CAM_THROTTLE_SLOW:
                case Event.CAM_THROTTLE_SLOW_INV:
                    value = 0;
                    isLever = true;
                    break;
                case Event.CAM_THROTTLE_START:
                case Event.CAM_THROTTLE_START_INV:
                    value = 0;
                    isLever = true;
                    break;
                case Event.CAM_THROTTLE_END:
                case Event.CAM_THROTTLE_END_INV:
                    value = -100;
                    isLever = true;
                    break;
                default:
                    value = 0;
                    isLever = false;
                    break;
            }

            // When suppressing a non-lever event, the output keeps the input length and the first
            // input event is dropped; otherwise one extra slot is added so the copied event can go last.
            var hardwareEventsOut = new HardwareEvent[shouldSuppress && !isLever ? hardwareEvents.Count : hardwareEvents.Count + 1];
            // Starting at 1 skips the first input event, so under suppression it is dropped and
            // the remaining events shift down by one slot.
            var first = shouldSuppress && !isLever ? 1 : 0;
            // With three input events and a suppressed non-lever copy the result is [in1, in2,
            // copy]. Without suppression it is [in0, in1, in2, copy].
            for (var i = first; i < hardwareEvents.Count; i++)
                hardwareEventsOut[i - first] = hardwareEvents[i];
            // With an empty input list the only slot is still null here, so a lever copy needs at
            // least one input event.
            if (isLever)
                hardwareEventsOut[0].Data = BitConverter.GetBytes(value);

            hardwareEventsOut[hardwareEventsOut.Length - 1] = copiedEvent;
            return hardwareEventsOut;
        }

        /// <summary>
        /// Copies the event as an INTERMEDIARY-sourced event resolving to the threshold event. Data
        /// is set to the single byte 1 that BitConverter.GetBytes(true) yields. A null threshold
        /// event throws instead.
        /// </summary>
        private static HardwareEvent CopyAndSetHardwareEvent(HardwareEvent hardwareEvent, Event? thresholdEvent)
        {
            if (!thresholdEvent.HasValue)
                throw new InvalidOperationException("thresholdEvent has no value");
            var copiedEvent = HardwareEvent.CopyHardwareEvent(hardwareEvent);
            copiedEvent.Source = HardwareSource.INTERMEDIARY;
            copiedEvent.ResolvedEvent = thresholdEvent.Value;
            copiedEvent.Data = BitConverter.GetBytes(true);
            return copiedEvent;
        }

        /// <summary>
        /// Returns the mini throttle's threshold range when value lies inside it, bounds included,
        /// and otherwise the pair (value, value). With a range of (100, 900), 500 gives (100, 900)
        /// and 50 gives (50, 50).
        /// </summary>
        private (int, int) GetActiveRange(AxisFilterType filterType, int value, bool isReverse)
        {
            // Any filter type other than MINI_THROTTLE_RIGHT takes the left-hand entries of
            // ThrottleFilterMap.
            var events = ThrottleFilterMap[new Tuple<bool, bool>(filterType == AxisFilterType.MINI_THROTTLE_RIGHT, isReverse)];
            var range = thresholdFilter.GetRange(filterType, events.Item1, events.Item2);
            if (range.Item1 <= value && value <= range.Item2)
                return (range.Item1, range.Item2);

            return (value, value);
        }

        /// <summary>
        /// True only when value is strictly greater than the second bound the filter reports for
        /// the single threshold event; equality counts as not above.
        /// </summary>
        private bool IsValueAbove(AxisFilterType filterType, Event thresholdEvent, int value)
        {
            var range = thresholdFilter.GetRange(filterType, thresholdEvent, thresholdEvent, true);
            return range.Item2 < value;
        }

        /// <summary>
        /// True when value is strictly below the lower bound or above the upper bound from
        /// OperationRanges; the bounds themselves count as inside.
        /// </summary>
        private bool IsValueOutsideRange(AxisFilterType filterType, int value)
        {
            var events = OperationRanges[filterType];
            var range = thresholdFilter.GetRange(filterType, events.Item1, events.Item2);
            return value < range.Item1 || range.Item2 < value;
        }

        /// <summary>
        /// Same inside-or-pair rule as the mini throttle overload, using the AuxFilterMap bounds.
        /// </summary>
        private (int, int) GetActiveRange(AxisFilterType filterType, int value)
        {
            var events = AuxFilterMap[filterType];
            var range = thresholdFilter.GetRange(filterType, events.Item1, events.Item2);
            if (range.Item1 <= value && value <= range.Item2)
                return (range.Item1, range.Item2);

            return (value, value);
        }

        /// <summary>
        /// The events are passed upper first, and the test treats Item2 as the lower limit and
        /// Item1 as the upper, both exclusive. With a reported range of (800, 200), 500 is between
        /// and 200 is not.
        /// </summary>
        private bool IsValueBetween(AxisFilterType filterType, Event lower, Event upper, int value)
        {
            var range = thresholdFilter.GetRange(filterType, upper, lower, true);
            return range.Item2 < value && value < range.Item1;
        }

        /// <summary>
        /// Linear rescale, truncated toward zero by the int cast. MapValue(0, 1000, 0, 100, 250)
        /// gives 25. Values outside the original range extrapolate rather than clamp, and equal
        /// original bounds divide by zero.
        /// </summary>
        private static int MapValue(double originalMin, double originalMax, double desiredMin, double desiredMax, double a)
        {
            return (int)(desiredMin + (desiredMax - desiredMin) * ((a - originalMin) / (originalMax - originalMin)));
        }

        /// <summary>
        /// Only the cam axis (Throttle at address 9) is rescaled; any other input passes through as
        /// value.ToByteArray(). The two branches differ only in which quadrant flag picks the
        /// offset and divisor.
        /// </summary>
        private byte[] CalibrateDataForEvent(DeviceType deviceType, int address, int value)
        {
            if (SettingsObject.ThrottleQuadrant2020)
            {
                if (deviceType != LogitechConstants.Throttle || address != 9)
                    return value.ToByteArray();
                // In this branch ThrottleQuadrant2020 is true, so the ternaries always pick 1400
                // and -0.775. For value 600 with MotorCalibration 0: (600 - 1400) / -0.775 =
                // 1032.26, rounded to 1032. Math.Round sends an exact .5 to the even neighbour.
                return ((int)Math.Round((double)(value - (SettingsObject.ThrottleQuadrant2020 ? 1400 : 700) - SettingsObject.MotorCalibration) /
                                   (SettingsObject.ThrottleQuadrant2020 ? -0.775 : -0.38))).ToByteArray();
            }
            else
            {
                if (deviceType != LogitechConstants.Throttle || address != 9)
                    return value.ToByteArray();
                // With ThrottleQuadrant2015 false, value 600 and MotorCalibration 0 give (600 -
                // 700) / -0.38 = 263.16, rounded to 263.
                return ((int)Math.Round((double)(value - (SettingsObject.ThrottleQuadrant2015 ? 1400 : 700) - SettingsObject.MotorCalibration) /
                                   (SettingsObject.ThrottleQuadrant2015 ? -0.775 : -0.38))).ToByteArray();
            }
        }

        /// <summary>
        /// Takes a whole chip's state rather than one indexed bit. Unlike the indexed overload, it
        /// passes homeCockpit to HandleHardwareEvent and returns no result.
        /// </summary>
        public async Task SendHardwareEventAsync(DeviceType deviceType, int chipAddress, int chipState, int? clientId = default)
        {
            TLS.SendTraceTag(35, Category.Events, Verbosity.Debug, $"Legacy event received for: {deviceType}:{chipAddress}:{chipState}");
            // The avionics address covered by the legacy profile filter goes through that filter;
            // other avionics events are ignored. A panel's chip is an axis (the legacy profile's
            // where it maps it, else the SDK's table's with the calibrated value), or else the chip
            // of encoders clients registered: one turn is sent as its index with the direction. A
            // client given (a scan) gets the axis alone.
            if (legacyProfileFilter != null && deviceType == LogitechConstants.Avionics && chipAddress == LogitechConstants.AVIONICS_ADDRESS_RSV_0_AND_1)
            {
                // The legacy filter may turn one chip state into several events. Each is
                // dispatched alone and awaited in order, with no client id even when one was
                // passed.
                var filteredEvents = legacyProfileFilter.FilterData(chipAddress, chipState);
                foreach (var filteredEvent in filteredEvents)
                {
                    var hardwareEvents = new[]
                    {
                        new HardwareEvent
                        {
                            Event = new HardwareEventDescriptor
                            {
                                ChipAddress = chipAddress,
                                Device = (SyteVia.SDK.DeviceType)deviceType,
                                Index = filteredEvent.Index
                            },
                            Source = filteredEvent.Source,
                            Data = filteredEvent.Value,
                            Group = filteredEvent.Group,
                            ResolvedEvent = filteredEvent.Event
                        }
                    };

                    TLS.SendTraceTag(57, Category.Events, Verbosity.Debug, $"Sending Legacy event: {filteredEvent.Event}");
                    await HandleHardwareEvent(
                        deviceType,
                        chipAddress,
                        LogitechConstants.AVIONICS_INDEX_NO_INDEX,
                        homeCockpit,
                        CamController?.ThrottleLeftState,
                        CamController?.ThrottleRightState,
                        null,
                        hardwareEvents
                    );
                }
            }
            else if (deviceType != LogitechConstants.Avionics)
            {
                var device = (SyteVia.SDK.DeviceType)deviceType;
                // The EventTranslator entry at index 0 decides whether the chip is an axis when
                // the legacy filter does not claim it.
                var axis = EventTranslator.GetEvent(device, chipAddress, 0);
                var index = 0;
                HardwareEvent[] hardwareEvents = null;
                // A null legacy filter makes this test false, so the SDK table decides.
                if (legacyProfileFilter?.GetFilteredEvent(device, (byte)chipAddress, 0) is AxisFilterEvent)
                    hardwareEvents = CreateHardwareEventFromFilteredEvent(device, chipAddress, 0, legacyProfileFilter.GetEvent(device, chipAddress, 0, chipState));
                else if (axis?.Source == HardwareSource.Axis)
                {
                    // Data is replaced right after creation by the calibrated bytes of the whole
                    // chip state.
                    hardwareEvents = CreateHardwareEventFromMetadata(device, chipAddress, 0, 0, axis);
                    hardwareEvents[0].Data = CalibrateDataForEvent(deviceType, chipAddress, chipState);
                }
                else if (await EventRegistrar.GetEncoderIndexAsync(device, chipAddress, chipState) is Tuple<int, bool> turn)
                {
                    index = turn.Item1;
                    hardwareEvents = ResolveHardwareEvents(deviceType, chipAddress, index, turn.Item2);
                }

                // Null when the chip matches none of the branches, and then nothing is dispatched.
                if (hardwareEvents != null)
                    await HandleHardwareEvent(deviceType, chipAddress, index, homeCockpit, CamController?.ThrottleLeftState, CamController?.ThrottleRightState, clientId, hardwareEvents);
            }
        }

        /// <summary>
        /// Forwards each output to the connection point after translation: ordinary outputs through
        /// the legacy profile filter, CBCTRL outputs through a reverse lookup in cbMap. The task is
        /// completed before return; with no connection point it is simply true.
        /// </summary>
        public Task<bool> SetOutputsAsync(IEnumerable<IOutputDescriptor> outputs, bool state)
        {
            var source = new TaskCompletionSource<bool>();
            if (connectionPoint != null)
                foreach (var output in outputs)
                try
                {
                    IOutputDescriptor filteredOutput = null;
                    if (output.Device != SyteVia.SDK.DeviceType.CBCTRL)
                    {
                        filteredOutput = legacyProfileFilter?.GetFilteredOutput(output);
                        TLS.SendTraceTag(185, Category.Hardware, Verbosity.Verbose,
                            filteredOutput == null ? "Didnt find filtered output for {0}" : "Found filtered output for {0}", output.Name);
                    }
                    else
                    {
                        // Reverse lookup by value: with cbMap {1: 4, 2: 7}, a CBCTRL output at
                        // index 7 goes to chip 2. Only the output's first index is used, and the
                        // first matching key found wins. With no match the method returns true at
                        // once, and later outputs are not set.
                        var chipToUse = cbMap.Where(kvp => kvp.Value == output.Index.First()).Select(kvp => kvp.Key);
                        if (chipToUse.Any())
                            filteredOutput = new OutputFilter
                            {
                                Device = output.Device,
                                Group = output.Group,
                                Index = new[] { chipToUse.First() },
                                Name = output.Name
                            };
                        else
                            return Task.FromResult(true);
                    }

                    connectionPoint.SetOutput(filteredOutput ?? output, state);
                }
                catch (Exception e)
                {
                    TLS.SendExceptionTag(61, Category.Events, e);

                    // A failure is logged and faults the task with the first exception. Later
                    // outputs are still tried; a later TrySetException and the final TrySetResult
                    // leave the task unchanged.
                    source.TrySetException(e);
                }

            source.TrySetResult(true);
            return source.Task;
        }

        /// <summary>
        /// Unlike ResetDeviceAsync and the similar methods, exceptions here are not caught and
        /// reach the caller directly; the returned task is always true.
        /// </summary>
        public Task<bool> SetDisplayText(IDisplayDescriptor displayDescriptor, string text)
        {
            var source = new TaskCompletionSource<bool>();

            if (connectionPoint != null)
            {
                if (string.IsNullOrEmpty(text))
                {
                    // When sending an empty string, we need to clear each character with a space.
                    text = new string(' ', displayDescriptor.Index.Length);
                }

                var filteredOutput = legacyProfileFilter?.GetFilteredDisplay(displayDescriptor);
                TLS.SendTraceTag(186, Category.Hardware, Verbosity.Verbose,
                    filteredOutput == null ? "Didnt find filtered display for {0}" : "Found filtered output for {0}", displayDescriptor.Name);

                connectionPoint?.SetDisplayText(filteredOutput ?? displayDescriptor, text);
            }

            source.SetResult(true);
            return source.Task;
        }

        public Task<bool> SetDisplayString(IDisplayStringDescriptor displaystringDescriptor, string text)
        {
            var source = new TaskCompletionSource<bool>();

            if (string.IsNullOrEmpty(text))
            {
                // When sending an empty string, we need to clear each character with a space.
                text = new string(' ', displaystringDescriptor.Index.Length);
            }

            // Only the final call is null-conditional, so the filter lookup and trace run even
            // with no connection point, and the task is still true.
            var filteredOutput = legacyProfileFilter?.GetFilteredDisplayString(displaystringDescriptor);
            TLS.SendTraceTag(186, Category.Hardware, Verbosity.Verbose,
                filteredOutput == null ? "Didnt find filtered display string for {0}" : "Found filtered output for {0}", displaystringDescriptor.Name);
            // The filtered display string is sent when found, otherwise the unfiltered descriptor.
            connectionPoint?.SetDisplayString(filteredOutput ?? displaystringDescriptor, text);
            source.SetResult(true);
            return source.Task;
        }

        /// <summary>
        /// Forwards straight to the connection point without legacy filtering. An exception is
        /// logged and returned as a faulted task; with no connection point the result is true.
        /// </summary>
        public Task<bool> ResetDeviceAsync(SyteVia.SDK.DeviceType device, bool hardReset)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                connectionPoint?.ResetDevice(device, hardReset);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(62, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// Same pattern as ResetDeviceAsync; the level reaches the connection point unchanged and
        /// unfiltered.
        /// </summary>
        public Task<bool> SetBrightnessAsync(IBrightnessDimmerDescriptor brightnessDimmer, int level)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                connectionPoint?.SetBrightness(brightnessDimmer, level);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(62, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// Speed and steps are passed unchanged, and the stepper descriptor is not run through the
        /// legacy filter.
        /// </summary>
        public Task<bool> SetStepperPosition(IStepperDescriptor stepper, int speed, int steps)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                connectionPoint?.SetStepperPosition(stepper, speed, steps);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(62, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// A legacy-filtered LCD is rebuilt from the filter's device, name, group and first index
        /// only; without a match the original descriptor is used.
        /// </summary>
        public Task<bool> SetLcdTextAsync(ILCDDescriptor lcd, string text)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                LCDDescriptor filteredOutput = null;
                var outputFilter = legacyProfileFilter?.GetFilteredLcdDisplay(lcd);
                if (outputFilter != null)
                    filteredOutput = new LCDDescriptor(outputFilter.Device, outputFilter.Index[0], outputFilter.Name, outputFilter.Group);

                connectionPoint?.SetLcdText(filteredOutput ?? lcd, text);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(63, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// As for LCDs, but the rebuilt descriptor also takes the filter's port; a result that is
        /// not a ServoFilter leaves the original servo descriptor in use.
        /// </summary>
        public Task<bool> SetServoPositionAsync(IServoDescriptor servo, int position)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                ServoDescriptor filteredOutput = null;
                if (legacyProfileFilter?.GetFilteredServo(servo) is ServoFilter outputFilter)
                    filteredOutput = new ServoDescriptor(outputFilter.Device, outputFilter.Port, outputFilter.Index[0], outputFilter.Name, outputFilter.Group);

                connectionPoint?.SetServoPosition(filteredOutput ?? servo, position);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(191, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// Sent without legacy filtering, like brightness; the level is passed as given.
        /// </summary>
        public Task<bool> SetDimmerDigitalAsync(IDigitalDimmerDescriptor digitalDimmer, int level)
        {
            var source = new TaskCompletionSource<bool>();
            try
            {
                connectionPoint?.SetDigitalDimmer(digitalDimmer, level);
                source.SetResult(true);
            }
            catch (Exception e)
            {
                TLS.SendExceptionTag(0, Category.Events, e);

                source.SetException(e);
            }

            return source.Task;
        }

        /// <summary>
        /// Null or empty device lists stop here, so the connection point only receives scans naming
        /// at least one device.
        /// </summary>
        public void ScanState(IEnumerable<SyteVia.SDK.DeviceType> devices, int clientId)
        {
            if (devices == null)
                return;
            if (!devices.Any())
                return;

            connectionPoint?.ScanState(devices, clientId);
        }

        /// <summary>
        /// Replaces the static SettingsObject shared with the constructor and
        /// IsProLineFeaturesEnabledForDevice, then takes the connection point and both filters from
        /// it; a null argument clears all four. cbMap and eventSuppressions keep the values built
        /// at construction.
        /// </summary>
        public void SetConnectionPoint(SettingsObject configObj)
        {
            SettingsObject = configObj;
            this.connectionPoint = configObj?.ConnectionPoint;
            this.legacyProfileFilter = configObj?.LegacyProfileFilter;
            this.thresholdFilter = configObj?.AxisThresholdFilter;
        }

        /// <summary>
        /// The first read creates the instance, so the static SettingsObject must be set before any
        /// code touches Local.
        /// </summary>
        public static HardwareEventManager Local => instance.Value;
    }
}
