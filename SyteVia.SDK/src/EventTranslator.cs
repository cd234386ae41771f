/*
 * Looks up event metadata in the shared translator map by device, chip address and index,
 * returning null or throwing, as the caller asks, when no entry exists.
 */
using System;
using System.Linq;

namespace SyteVia.SDK
{
    internal partial class EventTranslator
    {
        public static EventMetadata GetEvent(DeviceType deviceType, int chipAddress, int index, bool throwIfNotFound = false)
        {
            // Narrows chipAddress to byte and index to ushort to build the lookup key.
            return GetEvent(new EventAddress(deviceType, (byte) chipAddress, (ushort) index), throwIfNotFound);
        }

        public static EventMetadata GetEvent(EventAddress eventAddress, bool throwIfNotFound = false)
        {
            if (translator.ContainsKey(eventAddress))
            {
                return translator[eventAddress];
            }

            if (throwIfNotFound)
            {
                throw new InvalidOperationException($"Could not find metadata for event address {eventAddress}");
            }

            return null;
        }

        public static EventMetadata GetEventMetadataForIndex(int index)
        {
            // Scans every entry, matching CBCTRL only and ignoring chip address; if several chips
            // share the index, the first enumerated wins, and no match gives null.
            return translator
                .Where(kvp => kvp.Key.Index == index && kvp.Key.Device == DeviceType.CBCTRL)
                .Select(kvp => kvp.Value)
                .FirstOrDefault();
        }
    }
}
