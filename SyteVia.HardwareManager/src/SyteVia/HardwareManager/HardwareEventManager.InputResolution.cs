using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyteVia.Common;
using SyteVia.SDK;
using SyteVia.SDK.Telemetry;
using DeviceType = SeldaVia.IO.DeviceType;

namespace SyteVia.HardwareManager
{
    /// <summary>
    /// The input half of the manager: resolves a hardware input to its SDK events and hands them
    /// to the subscribed clients.
    /// </summary>
    internal partial class HardwareEventManager
    {
        /// <summary>
        /// The cam lever of the throttle unit; null while none is connected.
        /// </summary>
        internal CamController CamController { get; set; }

        /// <summary>
        /// True while a legacy profile maps the home cockpit's inputs: its events were chosen by
        /// the profile and pass without the panel-section suppression.
        /// </summary>
        private bool homeCockpit => legacyProfileFilter != null;

        /// <summary>
        /// The metadata the SDK's address table holds for the input of the descriptor.
        /// </summary>
        private IEnumerable<EventMetadata> GetMetasInHardContext(IHardwareEventDescriptor originalEvent, int index, DeviceType deviceType, int address, bool value)
        {
            var metadata = originalEvent == null ? null : EventTranslator.GetEvent(originalEvent.Device, originalEvent.ChipAddress, originalEvent.Index);
            return metadata == null ? Enumerable.Empty<EventMetadata>() : new[] { metadata };
        }

        /// <summary>
        /// Resolves a raw input: through the legacy profile where it maps the address, else through
        /// the SDK's address table. Null when neither knows the input; empty when the profile
        /// swallows it.
        /// </summary>
        private HardwareEvent[] ResolveHardwareEvents(DeviceType deviceType, int address, int index, bool value)
        {
            var device = (SyteVia.SDK.DeviceType)deviceType;
            if (legacyProfileFilter?.GetFilteredEvent(device, (byte)address, (ushort)index) != null)
            {
                var filtered = legacyProfileFilter.GetEvent(device, address, (ushort)index, value ? 1 : 0);
                if (filtered == null || filtered.IsSuppressedFilterEvent)
                    return new HardwareEvent[0];

                return filtered is RemappedEventData remapped
                    ? CreateHardwareEventFromFilteredEvent(filtered.Device, address, index, remapped)
                    : CreateHardwareEventFromFilteredEvent(filtered.Device, address, index, filtered);
            }

            var metadata = EventTranslator.GetEvent(device, address, index);
            return metadata == null ? null : CreateHardwareEventFromMetadata(device, address, index, (byte)(value ? 1 : 0), metadata);
        }

        /// <summary>
        /// Drops inputs of panel sections that are not fitted, adds the artificial and injected
        /// events, reports each resolved event and sends them to the subscribed clients (or to the
        /// one client given). Events for one client are scanned states and skip the artificial
        /// filters.
        /// </summary>
        private async Task<bool> HandleHardwareEvent(
            DeviceType deviceType,
            int address,
            int index,
            bool homeCockpit,
            int? throttleLeft,
            int? throttleRight,
            int? clientId,
            HardwareEvent[] hardwareEvents)
        {
            if (!homeCockpit && eventSuppressions.ShouldSuppress(new EventAddress((SyteVia.SDK.DeviceType)deviceType, (byte)address, (ushort)index)))
            {
                TLS.SendTraceTag(52, Category.Events, Verbosity.Verbose, $"Suppressed hardware event {deviceType}:{address}:{index}");
                return true;
            }

            var resolvedEvents = new List<HardwareEvent>();
            foreach (var hardwareEvent in hardwareEvents.Where(e => e != null))
            {
                foreach (var artificialEvent in artificialEvents.CreateArtificialFilterEvents(hardwareEvent, clientId.HasValue))
                {
                    var value = artificialEvent.Data != null && artificialEvent.Data.Length > 0 && BitConverter.ToBoolean(artificialEvent.Data, 0);
                    var injected = injectedEvents.InjectArtificialEvents(artificialEvent, value);
                    if (injected != null)
                        resolvedEvents.AddRange(injected);
                }
            }

            if (!resolvedEvents.Any())
                return true;

            foreach (var resolvedEvent in resolvedEvents)
                OnResolvedEvent?.Invoke(resolvedEvent);

            await SendEventsToClientAsync(resolvedEvents.ToArray(), resolvedEvents.Count > hardwareEvents.Length, clientId);
            return true;
        }
    }
}
