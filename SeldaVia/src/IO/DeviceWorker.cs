namespace SeldaVia.IO
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Text;
    using System.Threading;
    using System.Threading.Tasks;
    using System.Windows.Forms;

    using SeldaVia.Framework;
    using SyteVia.SDK.Telemetry;

    using SeldaVia.Addins;
    using SeldaVia.Profiler;

    /// <summary>
    /// Base worker class for specific hardware implementation, it also provideds the common interface
    /// for actions between a transformed send to Globalware and the output in the device in question.
    /// </summary>
    internal abstract class DeviceWorker : IDisposable
    {
        /// <summary>
        /// Chip index order, used with input chips
        /// </summary>
        protected readonly int[] _chipIndex =
        {
            0, 0, 1, 1, 2, 2, 3, 3, 4, 4, 5, 5, 6, 6, 7, 7,
            8, 8, 9, 9, 10, 10, 11, 11, 12, 12, 13, 13, 14, 14, 15, 15,
            16, 16, 17, 17, 18, 18, 19, 19, 20, 20, 21, 21, 22, 22, 23, 23,
            24, 24, 25, 25
        };
        /// <summary>
        /// Display address map, index position used for accessing the display buffer
        /// </summary>
        protected int[] _displaysIndexes =
        {
            1,5,9,13,17,21,25,29,
            2,6,10,14,18,22,26,30,
            3,7,11,15,19,23,27,31,
            4,8,12,16,20,24,28,32
        };

        /// <summary>
        /// Connection flag
        /// </summary>
        protected bool _connected;
        /// <summary>
        /// Display output buffer
        /// </summary>
        protected byte[] _displaysValues;
        /// <summary>
        /// List of LCDs attached to the current device
        /// </summary>
        private LCD[] _LCDs;
        /// <summary>
        /// Output chip buffers
        /// </summary>
        protected Dictionary<int, int[]> _outputChipStates;
        /// <summary>
        /// Input/Output device pipes
        /// </summary>
        protected PIPES _pipes;
        /// <summary>
        /// List of SERVOs attached to the current device
        /// </summary>
        private SERVO[] _SERVOs;
        /// <summary>
        /// Flag indicating that the software should wait for the device to establish a connection
        /// </summary>
        protected bool _waitForConnection;
        /// <summary>
        /// Flag used for the worker to know it should continue processing
        /// or stop
        /// </summary>
        protected volatile bool _work;
        /// <summary>
        /// Working thread handler
        /// </summary>
        protected Thread _workingThread;

        /// <summary>
        /// Generic DeviceWorker constructor
        /// </summary>
        /// <param name="device">DeviceWorker encapsulated object to work with</param>
        protected DeviceWorker(Device device)
        {
            // The trace reads device.Type before anything else, so a null device throws here,
            // before any field is assigned.
            TLS.SendTraceTag(
                86,
                Category.HardwareManager, Verbosity.Supplement, "Creating device worker for {0}", device.Type);
            this.Device = device;
            this.IsWorking = false;
            this.IsConnected = false;
            // Byte 0 holds the command and bytes 1 to 32 hold one segment value per display, so
            // the whole buffer is sent as a single 33-byte packet.
            this._displaysValues = new byte[33];
            // This leading byte is the command; ClearAllOutputs clears from index 1 onward so that
            // it is never overwritten.
            this._displaysValues[0] = 0x39;
            this._outputChipStates = new Dictionary<int, int[]>();
            // One mask per output chip is kept for each device address, for example an address
            // with three chips gets an int[3] of zeros. SetOutputState indexes these arrays by
            // outputIndex / 16.
            for (var r = 0; r < device.DeviceOutputAddresses.Length; r++)
            {
                this._outputChipStates.Add(
                    device.DeviceOutputAddresses[r],
                    new int[device.OutputChipAddressesForDeviceAddress(device.DeviceOutputAddresses[r]).Length]);
            }

            // This flag starts as true and nothing in this class clears it, unlike IsConnected,
            // which follows the device change events.
            this.DeviceConnected = true;
            this.DeviceReady = new AsyncManualResetEvent();
        }

        public AsyncManualResetEvent DeviceReady { get; }

        public bool DeviceConnected { get; set; }

        /// <summary>
        /// Scans the current state of the device inputs
        /// </summary>
        /// <param name="clientId">Optional identifier of the client requesting the scan</param>
        public abstract void ScanState(int? clientId = null);

        /// <summary>
        /// Work loop executed by the working thread
        /// </summary>
        protected abstract void Work();

        #region Public virtual methods
        /// <summary>
        /// Worker device
        /// </summary>
        public Device Device { get; }

        /// <summary>
        /// Flag that indicates whether the worker is still running or not
        /// </summary>
        public virtual bool IsWorking { get; protected set; }

        /// <summary>
        /// Flag that indicates if the specific device in question is connected
        /// </summary>
        public virtual bool IsConnected { get; protected set; }

        /// <summary>
        /// Property that holds the array with the LCDs attached to this device, and is in charge of
        /// assigning the reference to the current worker for JIT access
        /// </summary>
        internal LCD[] LCDs
        {
            get { return this._LCDs; }
            set
            {
                this._LCDs = value;
                if (this._LCDs != null)
                {
                    for (var i = 0; i < this._LCDs.Length; i++)
                    {
                        // Each LCD gets a back-reference to this worker when the array is
                        // assigned, so an LCD added to the array afterwards is not linked.
                        this._LCDs[i].Worker = this;
                    }
                }
            }
        }

        /// <summary>
        /// Property that holds the array with the SERVOs attached to this device, and is in charge of
        /// assigning the reference to the current worker for JIT access
        /// </summary>
        internal SERVO[] SERVOs
        {
            get { return this._SERVOs; }
            set
            {
                this._SERVOs = value;
                if (this._SERVOs != null)
                {
                    for (var i = 0; i < this._SERVOs.Length; i++)
                    {
                        this._SERVOs[i].Worker = this;
                    }
                }
            }
        }

        /// <summary>
        /// Closes pipes and frees resources
        /// </summary>
        public virtual void Dispose()
        {
            // The handlers are detached before Stop, so nothing raised while the thread shuts down
            // reaches a subscriber.
            this.ChipChangeStateEvent = null;
            this.InputChangeStateEvent = null;
            this.DeviceChangeStateEvent = null;
            this.DeviceWorkerErrorEvent = null;
            this.Stop();
        }

        /// <summary>
        /// Generic method for debugging
        /// </summary>
        /// <param name="pBuffer">Pointer to buffer to dump</param>
        /// <param name="length">Buffer length</param>
        /// <returns>String with parsed buffer</returns>
        protected unsafe string DumpBufferContent(byte* pBuffer, uint length)
        {
            var buffer = new StringBuilder();
            for (var i = 0; i < length; i++)
            {
                // Example: bytes 0x43 0x09 give "43 09 ", with a trailing space after every byte.
                buffer.AppendFormat("{0} ", pBuffer[i].ToString("X2"));
            }

            return buffer.ToString();
        }
        #endregion

        #region Protected virtual methods
        /// <summary>
        /// Protected Start method, starts a new thread for working with the device
        /// and intializes the workloop flag, allows for virtual dispatch in
        /// the derived classes to add particular operations as needed
        /// </summary>
        /// <param name="waitForConnection">Flag used in extenal
        /// processes to indicate that if the device is not connected we need to
        /// exit or wait until a device is coupled to the computer to start working with it</param>
        public virtual void Start(bool waitForConnection)
        {
            TLS.SendTraceTag(
                87,
                Category.HardwareManager,
                Verbosity.Supplement,
                "Starting device worker for {0} with {1}",
                this.Device.Type,
                waitForConnection);
            // A second Start while running is a no-op, so the flag passed in that call is ignored
            // and no second thread is created.
            if (this.IsWorking)
            {
                TLS.SendTraceTag(
                    88,
                    Category.HardwareManager,
                    Verbosity.Supplement,
                    "Worker for {0} is already running",
                    this.Device.Type);
                return;
            }

            // IsWorking is set before the thread starts, so the Set* methods accept writes as soon
            // as Start returns.
            this.IsWorking = true;
            this._work = true;
            this._waitForConnection = waitForConnection;
            this._workingThread = new Thread(this.Work);
            this._workingThread.Start();
        }

        /// <summary>
        /// Generic logging function, deprecated, will be soon
        /// handled by the SyteVia telemetry.
        /// </summary>
        /// <param name="text">Text to log to output file</param>
        protected void WriteToLog(string text)
        {
            try
            {
                // Logging failures are swallowed so that a locked or read-only log file never
                // stops the device work.
                File.AppendAllText("Log.log", string.Format("{0}: {1}\r\n", DateTime.Now, text));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Closes a device pipe (endpoint) and free handler
        /// </summary>
        /// <param name="pipe">Pipe to close</param>
        protected unsafe void ClosePipe(void* pipe)
        {
            if (pipe != null && (int)pipe != MPUSBAPI.INVALID_HANDLE_VALUE)
            {
                TLS.SendTraceTag(
                    89,
                    Category.HardwareManager, Verbosity.Supplement, "Closing pipe for device {0}", this.Device.Type);
                MPUSBAPI._MPUSBClose(pipe);
                // Only the local copy of the pointer is cleared. The caller's field keeps the
                // closed handle, which is why Write also clears _pipes.Opened.
                pipe = null;
            }
        }

        /// <summary>
        /// Stops the device worker and frees resources
        /// </summary>
        public virtual void Stop()
        {
            if (!this.IsWorking)
            {
                return;
            }

            TLS.SendTraceTag(
                90,
                Category.HardwareManager, Verbosity.Supplement, "Stopping device worker for {0}", this.Device.Type);
            // _work is volatile so that the loop sees this change; Work is expected to check it
            // and return.
            this._work = false;
            this.IsWorking = false;
            try
            {
                if (this._workingThread != null)
                {
                    // The thread gets up to 500 ms to leave the loop and is then aborted. Any
                    // exception from Join or Abort is swallowed so that Stop always finishes and
                    // clears the handle.
                    this._workingThread.Join(500);
                    if (this._workingThread.IsAlive)
                    {
                        this._workingThread.Abort();
                    }
                }
            }
            catch
            {
            }
            finally
            {
                this._workingThread = null;
            }
        }

        /// <summary>
        /// Changes the state of the backlight in the LCDs
        /// </summary>
        /// <param name="bklt">Boolean flag with the state in question</param>
        public virtual void LCDSetBacklight(bool bklt)
        {
            if (this.LCDs != null)
            {
                foreach (var x in this.LCDs)
                {
                    // LCDs bound to another device type are skipped, so the same array can be
                    // shared by several workers.
                    if (x.Device == this.Device.Type)
                    {
                        if (bklt)
                        {
                            x.BacklightON();
                        }
                        else
                        {
                            x.BacklightOFF();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method that resets all inputs and outputs to their respective
        /// off state. This method is called when closing or stopping
        /// work with the current device, keep in mind that since this
        /// is a virtual function an override might change the expected
        /// behavior desired by derived or inherited classes.
        /// </summary>
        public virtual void ClearAllOutputs()
        {
            this.ClearAllOutputs(false);
        }
        /// <summary>
        /// Method that resets all inputs and outputs to their respective
        /// off state. This method is called when closing or stopping
        /// work with the current device, keep in mind that since this
        /// is a virtual function an override might change the expected
        /// behavior desired by derived or inherited classes.
        /// </summary>
        public virtual void ClearAllOutputs(bool closing)
        {
            // Stepper motors are reset first, using the calibration value from the settings.
            this.ResetStepperMotors((byte)AppSettings.Instance.MotorCalibration);

            this.Write(new byte[] { 0x43, 0x09, 0x00 });
            // The loop starts at 1 so that the command byte at index 0 is kept while every segment
            // is blanked.
            for (var c = 1; c < this._displaysValues.Length; c++)
            {
                this._displaysValues[c] = 0x00;
            }

            this.Write(this._displaysValues);

            for (var c = 0; c < this.Device.DeviceOutputAddresses.Length; c++)
            {
                var outputAddress = this.Device.DeviceOutputAddresses[c];
                for (var k = 0; k < this.Device.OutputChipAddressesForDeviceAddress(outputAddress).Length; k++)
                {
                    // The cached mask is cleared along with the hardware, so later SetOutputState
                    // calls compare against the off state.
                    this._outputChipStates[outputAddress][k] = 0;
                    this.Write(
                        new byte[]
                        {
                            (byte)outputAddress, (byte)this.Device.OutputChipAddressesForDeviceAddress(outputAddress)[k],
                            0x00, 0x00
                        });
                }
            }

            if (this.LCDs != null)
            {
                foreach (var x in this.LCDs)
                {
                    if (x.Device == this.Device.Type)
                    {
                        // When closing, LCDs and servos are uninitialized; otherwise they are
                        // re-initialized, for example after a reset.
                        if (closing)
                        {
                            x.Unitialize();
                        }
                        else
                        {
                            x.Initialize();
                        }
                    }
                }
            }

            if (this.SERVOs != null)
            {
                foreach (var x in this.SERVOs)
                {
                    if (x.Device == this.Device.Type)
                    {
                        if (closing)
                        {
                            x.ServoUninitialize();
                        }
                        else
                        {
                            x.ServoInitialize();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Method that changes the state of an output, if there is a change, it in turn notifies the subscribers
        /// to the external events of the device 
        /// </summary>
        /// <param name="deviceAddress">Address of the output device, used to disinguis between device addresses</param>
        /// <param name="outputIndex">Output index, changes with settings change, and gets translated into the actual
        /// address space of the chipset.</param>
        /// <param name="state">State of the output to change to</param>
        public virtual void SetOutputState(int deviceAddress, int outputIndex, bool state)
        {
            if (!this.IsWorking)
            {
                return;
            }
            if (!this._outputChipStates.ContainsKey(deviceAddress))
            {
                return;
            }

            // Example: output 35 gives chip section 2 and bit 3, so each chip covers 16 outputs.
            // An index past the last chip throws IndexOutOfRange.
            var cndx = outputIndex % 16;
            var csectionindex = outputIndex / 16;
            var mask = this._outputChipStates[deviceAddress][csectionindex];
            if (state)
            {
                mask |= 1 << cndx;
            }
            else
            {
                mask &= ~(1 << cndx);
            }

            // Nothing is sent when the bit already has the requested state, so repeating the same
            // request causes no USB traffic.
            if (mask != this._outputChipStates[deviceAddress][csectionindex])
            {
                var compareMask = this._outputChipStates[deviceAddress][csectionindex] = mask;
                var outputChip = (byte)this.Device.OutputChipAddressesForDeviceAddress(deviceAddress)[csectionindex];
                // Addresses 0x71 and 0x73 take only the low byte, sent in the fourth position with
                // a zero third byte, so bits 8 to 15 never reach those chips.
                if (deviceAddress == 0x71 || deviceAddress == 0x73)
                {
                    this.Write(new byte[] { (byte)deviceAddress, outputChip, 0x00, (byte)(compareMask & 0x00FF) });
                    return;
                }

                // Other addresses take the 16-bit mask low byte first. Example: 0x1234 gives 0x34
                // then 0x12.
                var buff = new[]
                {
                    // Command, byte, byte
                    (byte)deviceAddress, outputChip, (byte)(compareMask & 0x00FF),
                    (byte)((compareMask & 0xFF00) >> 8)
                };
                this.Write(buff);
            }
        }

        /// <summary>
        /// Command method for changing the state of an output, similar to DeviceWorker.SetOutport, but
        /// instead of recieven a boolean value it recieves the actual mask for the outport on the chip itself
        /// </summary>
        /// <param name="deviceAddress">Address of the output device</param>
        /// <param name="outputIndex">Output index, divided by 16 to obtain the output section index.</param>
        /// <param name="newState">State, in the form of 16 bit mask, that the output should be changed to</param>
        public virtual void SetOutputState(int deviceAddress, int outputIndex, int newState)
        {
            if (!this.IsWorking)
            {
                return;
            }
            if (!this._outputChipStates.ContainsKey(deviceAddress))
            {
                return;
            }

            // The full mask replaces the whole 16-output section at once, unlike the bool
            // overload, which changes one bit.
            var sectionIndex = outputIndex / 16;

            if (newState != this._outputChipStates[deviceAddress][sectionIndex])
            {
                var compareMask = this._outputChipStates[deviceAddress][sectionIndex] = newState;
                var outputChip = (byte)this.Device.OutputChipAddressesForDeviceAddress(deviceAddress)[sectionIndex];
                if (deviceAddress == 0x71 || deviceAddress == 0x73)
                {
                    this.Write(new byte[] { (byte)deviceAddress, outputChip, 0x00, (byte)(compareMask & 0x00FF) });
                    return;
                }

                var buff = new[]
                {
                    // Command, byte, byte
                    (byte)deviceAddress, outputChip, (byte)(compareMask & 0x00FF),
                    (byte)((compareMask & 0xFF00) >> 8)
                };
                this.Write(buff);
            }
        }

        public virtual void SetDisplayText(int displayIndex, string text)
        {
            if (!this.IsWorking)
            {
                return;
            }

            // Only the first coded byte of the text is used, and empty text changes nothing.
            var texttobinary = DisplayDictionary.Instance.CodeString(text);
            if (texttobinary.Length > 0)
            {
                this.SetDisplayValue(displayIndex, texttobinary[0]);
            }
        }

        public virtual void SetDisplayValue(int displayIndex, byte value)
        {
            // The logical index is mapped through the address table, for example logical 1 is
            // buffer slot 5. Values above 31 throw, and the mapped slot is never 0.
            displayIndex = this._displaysIndexes[displayIndex];

            if (this._displaysValues[displayIndex] != value)
            {
                this._displaysValues[displayIndex] = value;
                // The whole 33-byte buffer is resent even when only one display changed.
                this.Write(this._displaysValues);
            }
        }

        /// <summary>
        /// Writes text to multiple displays text
        /// </summary>
        /// <param name="displays"></param>
        /// <param name="text"></param>
        public virtual void SetDisplaysText(int[] displays, string text)
        {
            var changed = false;
            var texttobinary = DisplayDictionary.Instance.CodeString(text);
            // The loop stops at the shorter of the two arrays, so extra displays keep their
            // current value and extra characters are dropped.
            for (var c = 0; c < displays.Length && c < texttobinary.Length; c++)
            {
                // Only one packet is sent after every slot has been updated, and only if at least
                // one value changed.
                if (this._displaysValues[this._displaysIndexes[displays[c]]] != texttobinary[c])
                {
                    this._displaysValues[this._displaysIndexes[displays[c]]] = texttobinary[c];
                    changed = true;
                }
            }

            if (changed)
            {
                this.Write(this._displaysValues);
            }
        }
        /// <summary>
        /// This performs the same steps as the string overload of SetDisplaysText.
        /// </summary>
        public virtual void SetDisplaysString(int[] displaystrings, string text)
        {
            var changed = false;
            var texttobinary = DisplayDictionary.Instance.CodeString(text);
            for (var c = 0; c < displaystrings.Length && c < texttobinary.Length; c++)
            {
                if (this._displaysValues[this._displaysIndexes[displaystrings[c]]] != texttobinary[c])
                {
                    this._displaysValues[this._displaysIndexes[displaystrings[c]]] = texttobinary[c];
                    changed = true;
                }
            }

            if (changed)
            {
                this.Write(this._displaysValues);
            }
        }

        /// <summary>
        /// This method is a command to change the segment values of a display module
        /// </summary>
        /// <param name="displays">Array that holds the display indexing</param>
        /// <param name="values">Array that holds the display values</param>
        public virtual void SetDisplaysText(int[] displays, byte[] values)
        {
            var changed = false;
            // These raw segment values bypass the text coding.
            for (var c = 0; c < displays.Length && c < values.Length; c++)
            {
                if (this._displaysValues[this._displaysIndexes[displays[c]]] != values[c])
                {
                    this._displaysValues[this._displaysIndexes[displays[c]]] = values[c];
                    changed = true;
                }
            }

            if (changed)
            {
                this.Write(this._displaysValues);
            }
        }

        /// <summary>
        /// Sets display brigthness
        /// </summary>
        /// <param name="level">Desired brightness level</param>
        public virtual void SetDisplayBrightness(int level)
        {
            //
            //	321 DEC = 101000001 BIN		Convert to binary
            //        ^^^       ^^
            //         ||        ++---------	:  brightness 0-3
            //         ++--------------------- :  selects between device 2 and 3
            //
            this.Write(new[] { (byte)0x41, (byte)0x0A, (byte)(level & 0x0F) });
        }

        public virtual void SetDigitalDimmerLevel(byte dimmerID, int level)
        {
            // The level is cast straight to a byte, so values above 255 wrap around.
            this.Write(new[] { (byte)0x70, dimmerID, (byte)level });
        }

        /// <summary>
        /// This method is a command to reset the values of the steppermotors OR Sends calibration value to any steppermotor
        /// </summary>
        public virtual void ResetStepperMotors(int calibration)
        {
            // Only devices flagged with a stepper motor get a reset, and only the two instrument
            // panel types are handled.
            if (this.Device.StepperMotor)
            {
                // Sends a different reset to any Steppermotor, this is because at the moment they don't start setting the same position at Reset
                switch (this.Device.Type)
                {
                    case DeviceType.Mip:
                        this.Write(new byte[] { 0x63, 0x00, 0x1E, 0x00, 0x00, 0x00 }); // Same code as PF4
                        break;
                    case DeviceType.TQ:
                        // These settings are not exclusive: if more than one is on, more than one
                        // reset packet is sent.
                        if (AppSettings.Instance.Tq2015)
                        {
                            this.Write(new byte[] { 0x63, 0x00, 0x1E, 0x00, 0x00, (byte)calibration }); // Same code as PF4
                        }

                        if (AppSettings.Instance.Tq2014)
                        {
                            this.Write(new byte[] { 0x63, 0x00, 0x3D, 0x00, 0x00, (byte)calibration }); // Same code as PF4
                        }

                        if (AppSettings.Instance.Tq2020)
                        {
                            this.Write(new byte[] { 0x63, 0x00, 0x1E, 0x00, 0x00, (byte)calibration }); // Same code as PF4
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// This method is a command to change the calibration value of the steppermotors
        /// </summary>
        public virtual void CalibrationStepperMotors(int calibration)
        {
            if (this.Device.StepperMotor)
            {
                this.Write(new byte[] { 0x66, 0x00, 0x00, 0x00, 0x00, (byte)calibration });
            }
        }

        /// <summary>
        /// This method is a command to stop the steppermotors
        /// </summary>
        public virtual void StopStepperMotor()
        {
            this.Write(new byte[] { 0x62 });
        }

        /// <summary>
        /// This method is a command to change the values of the steppermotors
        /// </summary>
        /// <param name="direction">Depending on this value, increase or deacrease steppermotor value (-1 or 1)</param>
        /// <param name="speed">Sets value used to calibrate speed</param>
        /// <param name="steps">Amount of steps</param>
        public virtual void CommandStepperMotor(int direction, int speed, int steps, int calibration)
        {
            // A speed of zero means stop, and only the single-byte stop command is sent.
            if (speed == 0)
            {
                this.Write(new byte[] { 0x62 }); // StopStepper
                return;
            }
            var Lspeed = 0;

            // Speed is inverted before sending, for example speed 1 gives 0x1E and speed 0x1F
            // gives 0. Speeds above 0x1F go negative and wrap when cast to a byte.
            Lspeed = 0x1F - speed;
            byte direction_byte = 0;

            if (direction < 0)
            {
                direction_byte = 0x01;
            }
            else
            {
                direction_byte = 0x00;
            }

            // Steps are sent high byte first and only the low 16 bits are kept, for example 300
            // gives 0x01 then 0x2C.
            this.Write(new byte[] { 0x61, direction_byte, (byte)Lspeed, (byte)((steps >> 8) & 0xFF), (byte)(steps & 0xFF), (byte)calibration });
        }
		#endregion

		#region SERVO Group
		public virtual void CommandServo(int chip, int servo, int value)
        {
            // Each servo channel has its own allowed range in the settings. Values outside it, or
            // channels other than 0 to 2, are dropped without any message.
            switch (servo)
            {
                case 0:
                    if (value >= AppSettings.Instance.SdktgaugeACCUmin && value <= AppSettings.Instance.SdktgaugeACCUmax)
                    {
                        // The chip number is mapped to the bus address 0x40 + 2×chip, for example
                        // chip 1 gives 0x42.
                        chip = 0x40 + (chip * 2);
                        this.Write(new byte[] { 0x50, (byte)chip, (byte)servo, (byte)((value >> 8) & 0xFF), (byte)(value & 0xFF) });
                    }
                    break;
                case 1:
                    if (value >= AppSettings.Instance.SdktgaugeLEFTmin && value <= AppSettings.Instance.SdktgaugeLEFTmax)
                    {
                        chip = 0x40 + (chip * 2);
                        this.Write(new byte[] { 0x50, (byte)chip, (byte)servo, (byte)((value >> 8) & 0xFF), (byte)(value & 0xFF) });
                    }
                    break;
                case 2:
                    if (value >= AppSettings.Instance.SdktgaugeRIGHTmin && value <= AppSettings.Instance.SdktgaugeRIGHTmax)
                    {
                        chip = 0x40 + (chip * 2);
                        this.Write(new byte[] { 0x50, (byte)chip, (byte)servo, (byte)((value >> 8) & 0xFF), (byte)(value & 0xFF) });
                    }
                    break;
            }
        }
		#endregion

		/// <summary>
		/// This is the most basic version of the write operation on the device, it is in turn
		/// encapsulated by the OX device family, by adding a framing first byte (command) that
		/// identifies the data that can be sent to the devices.
		/// </summary>
		/// <param name="data">Data bytes to send to the device</param>
		protected virtual unsafe void Write(byte[] data)
        {
            // The trace reads data.Length before the null check below, so a null array throws
            // here, outside the try block.
            TLS.SendTraceTag(
                91,
                Category.HardwareManager,
                Verbosity.Supplement,
                "Writing {0} bytes to device {1}",
                data.Length,
                this.Device.Type);
            // The lock uses an interned string literal, so every worker in the process shares one
            // lock and writes are serialized across all devices.
            lock ("writing")
            {
                try
                {
                    // Packets of 1 to 64 bytes are sent; empty or larger packets and closed pipes
                    // are skipped without any message.
                    if (this._pipes.Opened && data != null && data.Length > 0 && data.Length < 65)
                    {
                        // The managed bytes are copied to the stack so that the native write gets
                        // a fixed pointer.
                        var data2 = stackalloc byte[data.Length];
                        for (var i = 0; i < data.Length; i++)
                        {
                            data2[i] = data[i];
                        }
                        uint persiste = 0;
                        var lngTransferred = &persiste;
                        var pData = data.Length;
                        var sData = string.Empty;
                        for (var i = 0; i < data.Length; i++)
                        {
                            sData = sData + "0x" + data[i].ToString("X2") + ", ";
                        }
                        Trace.WriteLine(string.Format(
                            "DMF - Device '{0}': sending data ({1}): {2}", this.Device.Id, pData, sData));

                        uint response = 0;
                        // The write has a 100 ms timeout. Any failure marks the device
                        // disconnected and closes both pipes, and later writes are skipped until
                        // the pipes are marked open again.
                        if (
                            (response = MPUSBAPI._MPUSBWrite(
                                this._pipes.PipeOut, data2, (uint)pData, lngTransferred, 100)) != MPUSBAPI.MPUSB_SUCCESS)
                        {
                            TLS.SendTraceTag(
                                103,
                                Category.HardwareManager,
                                Verbosity.Important,
                                "Error writing to device {0}: {1}",
                                this.Device.Type,
                                response);
                            this._connected = false;

                            this._pipes.Opened = false;
                            this.ClosePipe(this._pipes.PipeIn);
                            this.ClosePipe(this._pipes.PipeOut);
                        }
                    }
                }
                catch (Exception ex)
                {
                    TLS.SendExceptionTag(92, Category.HardwareManager, ex, Verbosity.Critical);
                    this.OnDeviceWorkerErrorEvent(new DeviceWorkerErrorEventArgs(this.Device, ex));
                }
            }
        }

        /// <summary>
        /// this command sets the hardware to decode mode, can be used at start-up or in a reset to go to such state
        /// </summary>
        public virtual void SetDecodeMode()
        {
            this.Write(new byte[] { 0x43, 0x09, 0x00 });
        }

        /// <summary>
        /// Re-sets state of Output device, mostly used after a reset
        /// </summary>
        public virtual void ResetDevice()
        {
            // The order matters: brightness off, decode mode, then full brightness, before the
            // cached outputs are restored.
            this.Write(new byte[] { 0x46, 0x0A }); // Set BrightnessLevel to 0
            this.Write(new byte[] { 0x43, 0x09, 0x00 });
            this.Write(new byte[] { 0x41, 0x0A, 0xFF }); // Set BrightnessLevel to FF where used at realtime
            using (var dictionaryEmuerator = this._outputChipStates.Keys.GetEnumerator())
            {
                while (dictionaryEmuerator.MoveNext())
                {
                    var deviceAddress = dictionaryEmuerator.Current;
                    var outputIndex = 0;

                    for (var k = 0; k < this.Device.OutputChipAddressesForDeviceAddress(deviceAddress).Length; k++)
                    {
                        var outputChip = (byte)this.Device.OutputChipAddressesForDeviceAddress(deviceAddress)[k];
                        var compareMask = this._outputChipStates[deviceAddress][outputIndex];
                        // Chips whose cached mask is 0 are skipped, since they are already off
                        // after a reset.
                        if (compareMask != 0)
                        {
                            if (deviceAddress == 0x71 || deviceAddress == 0x73)
                            {
                                this.Write(
                                    new byte[] { (byte)deviceAddress, outputChip, 0x00, (byte)(compareMask & 0x00FF) });
                            }
                            else
                            {
                                var buff = new[]
                                {
                                    // Command, byte, byte
                                    (byte)deviceAddress, outputChip, (byte)(compareMask & 0x00FF),
                                    (byte)((compareMask & 0xFF00) >> 8)
                                };
                                this.Write(buff);
                            }
                        }

                        outputIndex++;
                    }
                }
            }
        }
        public virtual async Task FullResetDevice()
        {
            // The reset command is sent before stopping, while the pipe is still open.
            this.Write(new byte[] { 0xff, 0x0A });

            this.Stop();

            // The event is reset before the restart, so the wait below cannot complete on a signal
            // left over from before.
            this.DeviceReady.Reset();

            this.Start(true);

            // This completes only when something sets DeviceReady; if the device never reconnects,
            // the task never finishes.
            await this.DeviceReady.WaitAsync();
        }
        public void ConfigDevice(byte config1, byte config2, byte config3)
        {
            unsafe
            {
                // This is sent directly, outside Write and its lock, and it reads the 4-byte reply
                // only if the write succeeds. The reply is discarded.
                if (_pipes.PipeIn != null && _pipes.PipeOut != null)
                {
                    var inPacket = stackalloc byte[4];
                    inPacket[0] = 0x47;
                    inPacket[1] = config1;
                    inPacket[2] = config2;
                    inPacket[3] = config3;

                    var transferredLength = stackalloc byte[4];
                    uint result = 0;
                    var lngTrans = &result;

                    if (MPUSBAPI._MPUSBWrite(this._pipes.PipeOut, inPacket, 4, lngTrans, 100) == MPUSBAPI.MPUSB_SUCCESS)
                    {
                        MPUSBAPI._MPUSBRead(this._pipes.PipeIn, transferredLength, 4, lngTrans, 100);
                    }
                }
            }
        }
        public virtual void SetClock(byte time, byte sec, byte min, byte hour, byte day, byte month, byte year)
        {
            // The fields are passed through as raw bytes with no range check.
            this.Write(new byte[] { 0x75, time, sec, min, hour, day, month, year });
        }

        #region Events

		#region Change State events

		/// <summary>
		/// Encapsulated State Change Event, this is the main event for broadcasting changes in state
		/// inputs to the subscribers
		/// </summary>
		public event EventHandler<InputChangeStateEventArgs> InputChangeStateEvent;

        /// <summary>
        /// Fires the state change event
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected void OnInputChangeStateEvent(InputChangeStateEventArgs e)
        {
            // Analogue events log the chip address and value, while digital events log the input
            // index and state.
            if (e.IsADC)
            {
                Trace.WriteLine(
                    string.Format(
                        "DM - State on device [{0}] has changed, Analogue input = {1}, Value = {2}.",
                        e.Device.Id,
                        e.ChipAddress,
                        e.ADCValue));
            }
            else
            {
                Trace.WriteLine(
                    string.Format("DM - State on device [{0}] has changed, Digital input = {1}, state = {2}.",
                                  e.Device.Id,
                                  e.InputIndex,
                                  e.InputState));
            }

            TLS.SendTraceTag(
                104,
                Category.HardwareManager,
                Verbosity.Supplement,
                "State on device '{0}' has changed, input = {1}, state = {2}.",
                e.Device.Id,
                e.InputIndex,
                e.InputState);
            // The handler is copied before the null check, so an unsubscribe on another thread
            // cannot null it between the check and the call.
            var handler = this.InputChangeStateEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Chip Change State event, used mostly for testing, should be removed
        /// on release version, or at least moved to the debug section of the
        /// virtual method Work, ScanDevice, or whichever name is given in a
        /// derived class.
        /// </summary>
        public event EventHandler<ChipChangeStateEventArgs> ChipChangeStateEvent;

        /// <summary>
        /// Fires the chip state change event
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected void OnChipChangeStateEvent(ChipChangeStateEventArgs e)
        {
            TLS.SendTraceTag(
                105,
                Category.HardwareManager,
                Verbosity.Supplement, "Chip change state event occured on {0}", e.Device.Type);
            var handler = this.ChipChangeStateEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Device Change State event, used for connection/disconnection
        /// sequences, more particularly for changing the device when
        /// any change takes place.
        /// </summary>
        public event EventHandler<DeviceChangeStateEventArgs> DeviceChangeStateEvent;

        /// <summary>
        /// Fires the device change state event
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected void OnDeviceChangeStateEvent(DeviceChangeStateEventArgs e)
        {
            TLS.SendTraceTag(
                106,
                Category.HardwareManager,
                Verbosity.Medium,
                "State of device '{0}' has changed, IsConnected = {1}.",
                e.Device.Id,
                e.IsConnected);
            // IsConnected is updated before configuration and before subscribers run, so handlers
            // see the new state.
            this.IsConnected = e.IsConnected;
            if (e.IsConnected == true)
            {
                byte config1, config2, config3;
                // Configuration is sent only on connect, and only if the device supplies it.
                if (this.Device.GetConfig(out config1, out config2, out config3))
                {
                    this.ConfigDevice(config1, config2, config3);
                }
            }

            var handler = this.DeviceChangeStateEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        #endregion

        #region Error handling events

        /// <summary>
        /// Device Worker Error event, this event is used to hook different
        /// kinds of error handlers to be used as the program develops.
        /// </summary>
        public event EventHandler<DeviceWorkerErrorEventArgs> DeviceWorkerErrorEvent;

        /// <summary>
        /// Fires the device worker error event
        /// </summary>
        /// <param name="e">Event arguments</param>
        protected void OnDeviceWorkerErrorEvent(DeviceWorkerErrorEventArgs e)
        {
            TLS.SendTraceTag(
                107,
                Category.HardwareManager,
                Verbosity.Important,
                "Error on device {0} ({1}):{2}",
                e.Device.Type,
                e.Exception.GetType().Name,
                e.Exception.Message);
            var handler = this.DeviceWorkerErrorEvent;
            if (handler != null)
            {
                handler(this, e);
            }
        }
		#endregion

		#endregion

		#region Public structures
		/// <summary>
		/// Opened is the flag that Write checks; the pointers are native pipe handles and may be
		/// null.
		/// </summary>
		public struct PIPES
		{
			public bool Opened;
			public unsafe void* PipeIn;
			public unsafe void* PipeOut;
		}
		#endregion
	}

}
