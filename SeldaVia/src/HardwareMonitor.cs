/*
 * Holds one process-wide set of 23 DeviceWorker slots indexed by DeviceType, created with
 * thread-safe lazy initialisation on first use of Local. Callers fill slots through the indexer,
 * wait on every filled slot's DeviceReady through GetHardwareReadyTask, and enumerate the slots in
 * index order.
 */
using SeldaVia.IO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace SeldaVia
{
    internal class HardwareMonitor : IEnumerable<DeviceWorker>
    {
        private static readonly Lazy<HardwareMonitor> local = new Lazy<HardwareMonitor>(() => { return new HardwareMonitor(); }, LazyThreadSafetyMode.ExecutionAndPublication);

        private readonly DeviceWorker[] deviceWorkers;

        private HardwareMonitor()
        {
            deviceWorkers = new DeviceWorker[23];
        }

        public DeviceWorker this[DeviceType index]
        {
            // DeviceType values 1 to 23 map to slots 0 to 22; the getter has no range check, so a
            // value of 24 would read slot 23 and throw IndexOutOfRangeException.
            get { return deviceWorkers[(int)index - 1]; }
            set
            {
                // Only the setter checks the range, and it throws an ArgumentException whose
                // message is the parameter name.
                if ((int)index < 1 || (int)index > 23)
                    throw new System.ArgumentException(nameof(index));

                deviceWorkers[(int)index - 1] = value;
            }
        }

        public static HardwareMonitor Local => local.Value;

        /// <summary>
        /// Empty slots are skipped, and when no slot is filled, WhenAll over the empty sequence
        /// completes at once.
        /// </summary>
        public Task GetHardwareReadyTask()
        {
            return
                Task.WhenAll(
                    from w in deviceWorkers
                    where w != null
                    select w.DeviceReady.WaitAsync());
        }

        #region IEnumerable<DeviceWorker> Members

        /// <summary>
        /// Yields all 23 slots in order, nulls included.
        /// </summary>
        public IEnumerator<DeviceWorker> GetEnumerator()
        {
            for (int i = 0; i < deviceWorkers.Length; i++)
            {
                yield return deviceWorkers[i];
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion
    }
}
