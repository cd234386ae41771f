using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using SyteVia.Common;
using SyteVia.SDK;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Broadcaster
{
    /// <summary>
    /// Holds the last known connection state per device type and sends clients only the changes.
    /// </summary>
    static class EventBroadcaster
    {
        /// <summary>
        /// Keys are the DeviceType values 1 through 23, all starting disconnected; types outside
        /// this range are never reported by the delta logic below.
        /// </summary>
        private static readonly Dictionary<DeviceType, bool> DeviceStatus =
            Enumerable.Range(1, 23)
            .Cast<DeviceType>()
            .ToDictionary(dt => dt, dt => false);

        /// <summary>
        /// Sends hardware status to clients, diffs against current state of devices
        /// </summary>
        /// <param name="connectedHardware">Devices connected or null to broadcast to all</param>
        /// <param name="singleClient">Specify client to make broadcast localized to single consumer</param>
        public static async Task SendHardwareStateToClientsAsync(IEnumerable<Tuple<DeviceType, bool>> connectedHardware = null, IClientDescriptor singleClient = null)
        {
            // With no hardware list, sends the full cached table: to a single client, so a new
            // client starts with the current picture, or else to every client.
            if (connectedHardware == null)
            {
                /* Initial update sent to newly connected client */
                TLS.SendTraceTag(181, Category.CLI_EVENTBROADCASTER, Verbosity.VERBOSE, 
                    "Sending all hardware status to newly connected client");
                var targets = singleClient != null ? new[] { singleClient } : await CommunicationManager.GetClientsAsync();
                foreach (var status in DeviceStatus)
                    foreach (var client in targets)
                        await client.WriteAsync(Serializer.SerializeHardwareConnectionEvent(status.Key, status.Value));
                return;
            }

            TLS.SendTraceTag(182, Category.CLI_EVENTBROADCASTER, Verbosity.VERBOSE, 
                "Sending changed hardware status to connected clients");
            // connectedHardware must not be null here; duplicate device types make ToDictionary
            // throw.
            var newState = connectedHardware.ToDictionary(t => t.Item1, t => t.Item2);
            // The delta is built into an array first because DeviceStatus is modified in the loop,
            // which would break a live enumeration.
            KeyValuePair<DeviceType, bool>[] delta = DeviceStatus.Where(kvp => newState.ContainsKey(kvp.Key) && newState[kvp.Key] != DeviceStatus[kvp.Key])
                .Select(kvp => new KeyValuePair<DeviceType, bool>(kvp.Key, newState[kvp.Key])).ToArray();
            var clients = await CommunicationManager.GetClientsAsync();
            foreach (var d in delta)
            {
                // The cache is updated before writing, so a failed write to a client does not
                // cause the change to be resent on a later call.
                DeviceStatus[d.Key] = d.Value;
                foreach (var client in clients)
                {
                    // A failed write, which the client's descriptor has logged, does not keep the
                    // change from the clients after it.
                    try
                    {
                        await client.WriteAsync(Serializer.SerializeHardwareConnectionEvent(d.Key, d.Value));
                    }
                    catch (Exception)
                    {
                    }
                }
                
            }
        }
    }
}
