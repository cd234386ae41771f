namespace SeldaVia.IO
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Threading;

    using SyteVia.SDK.Telemetry;

    /// <summary>
    /// Worker for the panels with 16 inputs per input chip: it opens the device pipes, polls the
    /// input and ADC chips, and raises the change events; it reconnects when the device comes back.
    /// </summary>
    internal class PollingDeviceWorker : DeviceWorker
    {
        /// <summary>
        /// Pause between two polls of all chips, and between two attempts to open the device.
        /// </summary>
        protected const int POLL_INTERVAL = 20;
        protected const int CONNECT_INTERVAL = 500;

        /// <summary>
        /// Last line levels of each input chip and last value of each ADC chip.
        /// </summary>
        private readonly Dictionary<int, int> _chipStates = new Dictionary<int, int>();
        private readonly object _statesLock = new object();
        private readonly bool _initialScan;
        private readonly int _inputsPerChip;

        /// <summary>
        /// With initialScan the first poll is compared with all inputs off, so inputs that are on
        /// when the device connects, and every ADC value, are reported; without it the first poll
        /// only sets the starting state.
        /// </summary>
        public PollingDeviceWorker(Device device, bool initialScan)
            : this(device, initialScan, 16)
        {
        }

        protected PollingDeviceWorker(Device device, bool initialScan, int inputsPerChip)
            : base(device)
        {
            this._initialScan = initialScan;
            this._inputsPerChip = inputsPerChip;
        }

        /// <summary>
        /// Sends the current state of every input and ADC channel again, from the last poll, for
        /// the SDK client given (null: for everyone).
        /// </summary>
        public override void ScanState(int? clientId = null)
        {
            List<KeyValuePair<int, int>> states;
            lock (this._statesLock)
            {
                if (!this._connected)
                {
                    return;
                }
                states = new List<KeyValuePair<int, int>>(this._chipStates);
            }
            foreach (var state in states)
            {
                this.Report(state.Key, null, state.Value, clientId);
            }
        }

        protected override unsafe void Work()
        {
            var first = true;
            while (this._work)
            {
                if (!this._pipes.Opened)
                {
                    if (this.IsConnected)
                    {
                        this.Disconnected();
                    }
                    if (!this.OpenPipes())
                    {
                        // Without waiting for the connection the worker ends when the device is not
                        // there at the start.
                        if (first && !this._waitForConnection)
                        {
                            this.IsWorking = false;
                            return;
                        }
                        Thread.Sleep(CONNECT_INTERVAL);
                        continue;
                    }
                    Trace.WriteLine(string.Format("DM - Device '{0}' connected.", this.Device.Id));
                    this._connected = true;
                    this.OnDeviceChangeStateEvent(new DeviceChangeStateEventArgs(this.Device, true));
                    this.Poll(first && !this._initialScan, !first);
                    first = false;
                    this.DeviceReady.Set();
                }
                else
                {
                    this.Poll(false);
                }
                Thread.Sleep(POLL_INTERVAL);
            }
            this.ClosePipes();
        }

        public override void Stop()
        {
            base.Stop();
            // A worker thread that did not get to its own close has its pipes closed here.
            this.ClosePipes();
        }

        /// <summary>
        /// Reads every input chip of the read address once and reports the changes; silent only
        /// sets the states; reconnected reports every input of a chip without a state.
        /// </summary>
        private void Poll(bool silent, bool reconnected = false)
        {
            foreach (var chip in this.Device.InputChipAddressesForDeviceAddress(Device.DEFAULT_READ_DEVICE_ADDRESS))
            {
                // Chips below the first expander address that are no ADC channel are not read.
                if (!this.Device.IsADCChip(chip) && chip < 64)
                {
                    continue;
                }
                if (!this._work || !this.ReadChip(chip, out var value))
                {
                    return;
                }
                int? previous = null;
                lock (this._statesLock)
                {
                    if (this._chipStates.TryGetValue(chip, out var old))
                    {
                        previous = old;
                    }
                    this._chipStates[chip] = value;
                }
                if (silent || previous == value)
                {
                    continue;
                }
                // Before the first state is known, all inputs count as off and ADC values as new;
                // after a reconnect every input is new.
                this.Report(chip, previous ?? (this.Device.IsADCChip(chip) || reconnected ? (int?)null : 0xFFFF), value);
            }
        }

        /// <summary>
        /// Raises the events of one chip: the value of an ADC chip; the chip state and each input
        /// that differs from the previous lines for an input chip, every input when there is none.
        /// </summary>
        private void Report(int chip, int? previous, int value, int? clientId = null)
        {
            if (this.Device.IsADCChip(chip))
            {
                this.OnInputChangeStateEvent(new InputChangeStateEventArgs(this.Device, Device.DEFAULT_READ_DEVICE_ADDRESS, chip, value) { ClientId = clientId });
                return;
            }
            this.OnChipChangeStateEvent(new ChipChangeStateEventArgs(this.Device, Device.DEFAULT_READ_DEVICE_ADDRESS, chip, value) { ClientId = clientId });
            var section = chip - 64 < this._chipIndex.Length ? this._chipIndex[chip - 64] : (chip - 64) / 2;
            for (var bit = 0; bit < this._inputsPerChip; bit++)
            {
                var mask = 1 << bit;
                if (previous == null || (previous.Value & mask) != (value & mask))
                {
                    // An input that is on pulls its line low.
                    this.OnInputChangeStateEvent(new InputChangeStateEventArgs(
                        this.Device, Device.DEFAULT_READ_DEVICE_ADDRESS, chip, section * this._inputsPerChip + bit, (value & mask) == 0) { ClientId = clientId });
                }
            }
        }

        /// <summary>
        /// Input read: the read address and the chip go out, the same two and the chip's 16 bits,
        /// low byte first, come back. A failed transfer marks the pipes closed.
        /// </summary>
        private unsafe bool ReadChip(int chip, out int value)
        {
            value = 0;
            lock ("writing")
            {
                if (!this._pipes.Opened)
                {
                    return false;
                }
                var request = stackalloc byte[2];
                request[0] = (byte)Device.DEFAULT_READ_DEVICE_ADDRESS;
                request[1] = (byte)chip;
                var reply = stackalloc byte[64];
                uint transferred = 0;
                if (MPUSBAPI._MPUSBWrite(this._pipes.PipeOut, request, 2, &transferred, 100) == MPUSBAPI.MPUSB_SUCCESS
                    && MPUSBAPI._MPUSBRead(this._pipes.PipeIn, reply, 64, &transferred, 100) == MPUSBAPI.MPUSB_SUCCESS
                    && transferred >= 4 && reply[0] == request[0] && reply[1] == request[1])
                {
                    value = reply[2] | (reply[3] << 8);
                    return true;
                }
                TLS.SendTraceTag(108, Category.HardwareManager, Verbosity.Important,
                    "Error reading chip {0} of device {1}", chip, this.Device.Type);
                this._pipes.Opened = false;
                return false;
            }
        }

        private unsafe bool OpenPipes()
        {
            lock ("writing")
            {
                if (MPUSBAPI._MPUSBGetDeviceCount(this.Device.VIDPID) == 0)
                {
                    return false;
                }
                var pipeIn = MPUSBAPI._MPUSBOpen(this.Device.Index, this.Device.VIDPID, "\\MCHP_EP1", MPUSBAPI.MP_READ, 0);
                if (pipeIn == null || (int)pipeIn == MPUSBAPI.INVALID_HANDLE_VALUE)
                {
                    return false;
                }
                var pipeOut = MPUSBAPI._MPUSBOpen(this.Device.Index, this.Device.VIDPID, "\\MCHP_EP1", MPUSBAPI.MP_WRITE, 0);
                if (pipeOut == null || (int)pipeOut == MPUSBAPI.INVALID_HANDLE_VALUE)
                {
                    MPUSBAPI._MPUSBClose(pipeIn);
                    return false;
                }
                this._pipes.PipeIn = pipeIn;
                this._pipes.PipeOut = pipeOut;
                this._pipes.Opened = true;
                return true;
            }
        }

        private unsafe void ClosePipes()
        {
            lock ("writing")
            {
                this._pipes.Opened = false;
                this.ClosePipe(this._pipes.PipeIn);
                this.ClosePipe(this._pipes.PipeOut);
                this._pipes.PipeIn = null;
                this._pipes.PipeOut = null;
            }
            if (this.IsConnected)
            {
                this.Disconnected();
            }
        }

        private void Disconnected()
        {
            Trace.WriteLine(string.Format("DM - Device '{0}' disconnected.", this.Device.Id));
            lock (this._statesLock)
            {
                this._connected = false;
                this._chipStates.Clear();
            }
            this.OnDeviceChangeStateEvent(new DeviceChangeStateEventArgs(this.Device, false));
        }
    }
}
