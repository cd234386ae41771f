// Stand-in for the SimConnect managed library and the simulator behind it (not served here).
// The simulator is a text file whose path is in the environment variable STANDIN_SIMCONNECT,
// one value a line, '#' starts a comment, for example:
//     aircraft=SimObjects\Airplanes\FlyByWire_A320_NEO\aircraft.cfg
//     ap1_active=1
//     sel_altitude_value=12000
// "aircraft" is the path of the loaded aircraft (system state and system event "AircraftLoaded").
// Every other line is a value of the client data area the program reads, named after the field
// of the struct the program registered for its definition (RegisterStruct); a field without a
// line is 0. The file is the area's current frame: when it is saved with other values, the next
// frame goes to every request of period ON_SET (with the flag CHANGED only when a value differs),
// and a changed aircraft line raises "AircraftLoaded". Opening fails with a COMException while the
// variable or the file is missing (no simulator running); removing the file ends the session
// (OnRecvQuit). Messages are queued, the wait handle given to the constructor is set, and
// ReceiveMessage hands them to the events on the caller's thread.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;

namespace Microsoft.FlightSimulator.SimConnect
{
    /// <summary>
    /// Unlike the library, which marshals client data from bytes at the offsets and sizes of each
    /// definition, this stub fills the registered struct field by field from the file's text,
    /// matching values to fields by name.
    /// </summary>
    public delegate void RecvOpenEventHandler(SimConnect sender, SIMCONNECT_RECV_OPEN data);
    public delegate void RecvQuitEventHandler(SimConnect sender, SIMCONNECT_RECV data);
    public delegate void RecvClientDataEventHandler(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data);
    public delegate void RecvSystemStateEventHandler(SimConnect sender, SIMCONNECT_RECV_SYSTEM_STATE data);
    public delegate void RecvEventFilenameEventHandler(SimConnect sender, SIMCONNECT_RECV_EVENT_FILENAME data);

    public class SimConnect : IDisposable
    {
        private const string AircraftKey = "aircraft";
        private const string AircraftLoaded = "AircraftLoaded";
        private const int PollMilliseconds = 100;

        private readonly object sync = new object();
        private readonly string file;
        private readonly WaitHandle signal;
        private readonly Queue<Action> messages = new Queue<Action>();
        private readonly Dictionary<uint, string> areas = new Dictionary<uint, string>();
        private readonly HashSet<uint> definitions = new HashSet<uint>();
        private readonly Dictionary<uint, Type> structs = new Dictionary<uint, Type>();
        private readonly List<Request> requests = new List<Request>();
        private readonly List<uint> aircraftEvents = new List<uint>();
        private readonly Timer poll;
        private string text;
        private Dictionary<string, string> values = new Dictionary<string, string>();
        private bool quit;

        private class Request
        {
            public uint ClientData;
            public uint RequestID;
            public uint DefineID;
            public SIMCONNECT_CLIENT_DATA_PERIOD Period;
            public SIMCONNECT_CLIENT_DATA_REQUEST_FLAG Flags;
            public Dictionary<string, string> LastSent;
        }

        public event RecvOpenEventHandler OnRecvOpen;
        public event RecvQuitEventHandler OnRecvQuit;
        public event RecvClientDataEventHandler OnRecvClientData;
        public event RecvSystemStateEventHandler OnRecvSystemState;
        public event RecvEventFilenameEventHandler OnRecvEventFilename;

        public SimConnect(string szName, IntPtr hWnd, uint UserEventWin32, WaitHandle hEventHandle, uint ConfigIndex)
        {
            file = Environment.GetEnvironmentVariable("STANDIN_SIMCONNECT");
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
                throw new COMException("No simulator is running (STANDIN_SIMCONNECT names no file).", unchecked((int)0x80004005));
            signal = hEventHandle;
            Load();
            Post(() => OnRecvOpen?.Invoke(this, new SIMCONNECT_RECV_OPEN { szApplicationName = "SimConnect stand-in" }));
            poll = new Timer(_ => Poll(), null, PollMilliseconds, PollMilliseconds);
        }

        public void MapClientDataNameToID(string szClientDataName, Enum ClientDataID)
        {
            lock (sync)
                areas[Convert.ToUInt32(ClientDataID)] = szClientDataName;
        }

        /// <summary>
        /// Offset, size, epsilon and DatumID are ignored here; the library uses them to lay out
        /// each datum and, with the CHANGED flag, uses epsilon to judge a change.
        /// </summary>
        public void AddToClientDataDefinition(Enum DefineID, uint dwOffset, uint dwSizeOrType, float fEpsilon, uint DatumID)
        {
            lock (sync)
                definitions.Add(Convert.ToUInt32(DefineID));
        }

        public void RegisterStruct<RECV, T>(Enum dwID) where RECV : SIMCONNECT_RECV
        {
            lock (sync)
                structs[Convert.ToUInt32(dwID)] = typeof(T);
        }

        /// <summary>
        /// origin, interval and limit are ignored here, while the library uses them to skip and
        /// count frames.
        /// </summary>
        public void RequestClientData(Enum ClientDataID, Enum RequestID, Enum DefineID, SIMCONNECT_CLIENT_DATA_PERIOD Period, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG Flags, uint origin, uint interval, uint limit)
        {
            lock (sync)
            {
                var request = new Request
                {
                    ClientData = Convert.ToUInt32(ClientDataID),
                    RequestID = Convert.ToUInt32(RequestID),
                    DefineID = Convert.ToUInt32(DefineID),
                    Period = Period,
                    Flags = Flags,
                };
                if (!areas.ContainsKey(request.ClientData) || !definitions.Contains(request.DefineID) || !structs.ContainsKey(request.DefineID))
                    throw new COMException("Client data area, definition or struct not known to SimConnect.", unchecked((int)0x80004005));
                requests.RemoveAll(r => r.RequestID == request.RequestID);
                if (Period != SIMCONNECT_CLIENT_DATA_PERIOD.NEVER)
                {
                    requests.Add(request);
                    SendFrame(request);
                }
            }
        }

        /// <summary>
        /// Only AircraftLoaded gets a value; any other state, such as Sim or DialogMode, which the
        /// library answers, gets an empty string here.
        /// </summary>
        public void RequestSystemState(Enum RequestID, string szState)
        {
            lock (sync)
            {
                uint id = Convert.ToUInt32(RequestID);
                string path = szState == AircraftLoaded && values.ContainsKey(AircraftKey) ? values[AircraftKey] : "";
                Post(() => OnRecvSystemState?.Invoke(this, new SIMCONNECT_RECV_SYSTEM_STATE { dwRequestID = id, szString = path }));
            }
        }

        public void SubscribeToSystemEvent(Enum EventID, string SystemEventName)
        {
            lock (sync)
                if (SystemEventName == AircraftLoaded)
                    aircraftEvents.Add(Convert.ToUInt32(EventID));
        }

        public void ReceiveMessage()
        {
            while (true)
            {
                Action message;
                lock (sync)
                {
                    if (messages.Count == 0)
                        return;
                    message = messages.Dequeue();
                }
                message();
            }
        }

        public void Dispose()
        {
            poll.Dispose();
            lock (sync)
            {
                quit = true;
                messages.Clear();
            }
        }

        private void Poll()
        {
            lock (sync)
            {
                if (quit)
                    return;
                if (!File.Exists(file))
                {
                    quit = true;
                    Post(() => OnRecvQuit?.Invoke(this, new SIMCONNECT_RECV()));
                    return;
                }
                string aircraft = values.ContainsKey(AircraftKey) ? values[AircraftKey] : "";
                if (!Load())
                    return;
                string loaded = values.ContainsKey(AircraftKey) ? values[AircraftKey] : "";
                if (loaded != aircraft)
                    foreach (uint id in aircraftEvents)
                        Post(() => OnRecvEventFilename?.Invoke(this, new SIMCONNECT_RECV_EVENT_FILENAME { uEventID = id, szFileName = loaded }));
                foreach (var request in requests.Where(r => r.Period != SIMCONNECT_CLIENT_DATA_PERIOD.ONCE).ToList())
                    SendFrame(request);
            }
        }

        /// <summary>Reads the file when its text changed; false when it did not (or cannot be read now).</summary>
        private bool Load()
        {
            string read;
            try
            {
                // Read with every sharing allowed, so that whoever edits the file is never refused.
                using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                    read = reader.ReadToEnd();
            }
            catch (IOException)
            {
                return false;
            }
            if (read == text)
                return false;
            text = read;
            var parsed = new Dictionary<string, string>();
            foreach (var raw in read.Split('\n'))
            {
                var line = raw.Split('#')[0].Trim();
                int eq = line.IndexOf('=');
                if (eq > 0)
                    parsed[line.Substring(0, eq).Trim()] = line.Substring(eq + 1).Trim();
            }
            values = parsed;
            return true;
        }

        private void SendFrame(Request request)
        {
            var frame = values.Where(v => v.Key != AircraftKey).ToDictionary(v => v.Key, v => v.Value);
            if ((request.Flags & SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.CHANGED) != 0 && request.LastSent != null
                && request.LastSent.Count == frame.Count && !request.LastSent.Except(frame).Any())
                return;
            request.LastSent = frame;
            var type = structs[request.DefineID];
            object data = Activator.CreateInstance(type);
            foreach (var field in type.GetFields())
                if (frame.TryGetValue(field.Name, out var value))
                    field.SetValue(data, Convert.ChangeType(value, field.FieldType, CultureInfo.InvariantCulture));
            if (request.Period == SIMCONNECT_CLIENT_DATA_PERIOD.ONCE)
                requests.Remove(request);
            Post(() => OnRecvClientData?.Invoke(this, new SIMCONNECT_RECV_CLIENT_DATA
            {
                dwRequestID = request.RequestID,
                dwDefineID = request.DefineID,
                dwData = new[] { data },
            }));
        }

        private void Post(Action message)
        {
            messages.Enqueue(message);
            (signal as EventWaitHandle)?.Set();
        }
    }

    /// <summary>
    /// VISUAL_FRAME and SECOND, which the library numbers 2 and 4, are missing here.
    /// </summary>
    public enum SIMCONNECT_CLIENT_DATA_PERIOD
    {
        NEVER,
        ONCE,
        ON_SET = 3,
    }

    /// <summary>
    /// The library's TAGGED flag, 2, is missing here.
    /// </summary>
    [Flags]
    public enum SIMCONNECT_CLIENT_DATA_REQUEST_FLAG
    {
        DEFAULT = 0,
        CHANGED = 1,
    }

    public class SIMCONNECT_RECV
    {
    }

    public class SIMCONNECT_RECV_OPEN : SIMCONNECT_RECV
    {
        public string szApplicationName;
    }

    public class SIMCONNECT_RECV_CLIENT_DATA : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public uint dwDefineID;
        public object[] dwData;
    }

    public class SIMCONNECT_RECV_SYSTEM_STATE : SIMCONNECT_RECV
    {
        public uint dwRequestID;
        public string szString;
    }

    public class SIMCONNECT_RECV_EVENT_FILENAME : SIMCONNECT_RECV
    {
        public uint uEventID;
        public string szFileName;
    }
}
