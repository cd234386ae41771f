using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using SyteVia.SDK.Command;
using SyteVia.SDK.Communication;

namespace SyteVia.SDK
{
    /// <summary>
    /// A client of the panels server: connects over TCP, subscribes to panel inputs, which arrive
    /// through the callback, and drives the panels' outputs. Callbacks run on the synchronization
    /// context of the thread that created the client, or on the thread pool when it has none.
    /// </summary>
    public sealed class EventClient : IDisposable, ICommunicationStateListener, IDeviceConnectionStateChangeListener
    {
        private readonly ClientConnector connector;
        private readonly IOutgoingWorkflow outgoing;
        private volatile bool connected;

        /// <summary>
        /// The callback receives every hardware event the server sends, with state passed back as
        /// given.
        /// </summary>
        public EventClient(OnEventCallback callback, object state = null)
        {
            var incoming = new IncomingWorkflow(callback, state, this);
            connector = new ClientConnector(incoming, this);
            outgoing = new OutgoingWorkflow(connector);
        }

        /// <summary>
        /// Raised when the connection to the server opens or closes.
        /// </summary>
        public event EventHandler<ConnectionStateEventArgs> ConnectionStateChanged;

        /// <summary>
        /// Raised when the server reports that a panel was connected or disconnected.
        /// </summary>
        public event Action<DeviceType, bool> DeviceConnectionChanged;

        public bool IsConnected => connected;

        public Task ConnectAsync(IPAddress server, int port)
        {
            if (server == null)
                throw new ArgumentNullException(nameof(server));

            return connector.ConnectAsync(server, port);
        }

        public void Disconnect()
        {
            connector.Disconnect();
        }

        /// <summary>
        /// Subscribes to the inputs. With scanState the server also sends their present states.
        /// </summary>
        public void RegisterEvents(IEnumerable<IEventDescriptor> events, bool scanState = false)
        {
            Send(new RegisterEventsCommand(CheckEvents(events), scanState));
        }

        public void UnregisterEvents(IEnumerable<IEventDescriptor> events)
        {
            Send(new UnregisterEventsCommand(CheckEvents(events)));
        }

        public void SetOutputs(IEnumerable<IOutputDescriptor> outputs, bool state)
        {
            if (outputs == null || outputs.Any(o => o == null))
                throw new ArgumentNullException(nameof(outputs));

            Send(new SetOutputsCommand(outputs.ToArray(), state));
        }

        public void SetOutputs(IOutputDescriptor output, bool state)
        {
            SetOutputs(new[] { output }, state);
        }

        public void SetDisplayText(IDisplayDescriptor display, string text)
        {
            Send(new SetDisplayTextCommand(Check(display, nameof(display)), text));
        }

        public void SetDisplayString(IDisplayStringDescriptor displayString, string text)
        {
            Send(new SetDisplayStringCommand(Check(displayString, nameof(displayString)), text));
        }

        /// <summary>
        /// The LCD command carries no null text, so null is refused.
        /// </summary>
        public void SetLcdText(ILCDDescriptor lcd, string text)
        {
            Send(new SetLcdTextCommand(Check(lcd, nameof(lcd)), Check(text, nameof(text))));
        }

        public void SetServoPosition(IServoDescriptor servo, int position)
        {
            Send(new SetServoPositionCommand(Check(servo, nameof(servo)), position));
        }

        public void SetStepperPosition(IStepperDescriptor stepper, int speed, int steps)
        {
            Send(new SetStepperPositionCommand(Check(stepper, nameof(stepper)), speed, steps));
        }

        public void SetBrightness(IBrightnessDimmerDescriptor brightnessDimmer, int level)
        {
            Send(new SetBrightnessCommand(Check(brightnessDimmer, nameof(brightnessDimmer)), level));
        }

        public void SetDigitalDimmer(IDigitalDimmerDescriptor digitalDimmer, int level)
        {
            Send(new SetDigitalDimmerCommand(Check(digitalDimmer, nameof(digitalDimmer)), level));
        }

        public void ResetDevice(DeviceType device, bool hardReset)
        {
            Send(new ResetDeviceCommand(device, hardReset));
        }

        /// <summary>
        /// Asks the server for its licence type. Faults when the server answers with an error.
        /// </summary>
        public async Task<int> GetLicenseTypeAsync()
        {
            var request = new RequestReplyCommand(ReplyCommandType.LicenseType);
            CheckConnected();
            var reply = RequestReplyRegistry.RegisterRequest(request);
            outgoing.Send(request);
            return ((LicenseTypeReply)await reply).LicenseType;
        }

        public void Dispose()
        {
            connector.Dispose();
        }

        void ICommunicationStateListener.OnCommuncationStateChange(bool connected)
        {
            if (this.connected == connected)
                return;

            this.connected = connected;
            ConnectionStateChanged?.Invoke(this, new ConnectionStateEventArgs { Connected = connected });
        }

        void IDeviceConnectionStateChangeListener.OnDeviceChanged(DeviceType device, bool connected)
        {
            DeviceConnectionChanged?.Invoke(device, connected);
        }

        /// <summary>
        /// A command that cannot be written would stop the outgoing pipeline for good, so it is
        /// refused here, as is any send while not connected.
        /// </summary>
        private void Send(CommandBase command)
        {
            CheckConnected();
            outgoing.Send(command);
        }

        private void CheckConnected()
        {
            if (!connected)
                throw new InvalidOperationException("The client is not connected");
        }

        private static IEventDescriptor[] CheckEvents(IEnumerable<IEventDescriptor> events)
        {
            if (events == null || events.Any(e => !(e is ICommandSerializable)))
                throw new ArgumentException("Every event must be a descriptor of the catalogues", nameof(events));

            return events.ToArray();
        }

        private static T Check<T>(T value, string name) where T : class
        {
            return value ?? throw new ArgumentNullException(name);
        }
    }
}
