// Stand-in for the panels' USB driver (MPUSBAPI) and the boards behind it (not to be had here).
//
// The plugged-in boards are a text file whose path is in the environment variable STANDIN_PANELS,
// read again whenever it changes. One board a line, '#' starts a comment:
//     <vid_pid> id=<firmware>,<revision>,<year-2000>,<microcontroller> [<chip>:<inputs on>] [<chip>=<value>]
//     vid_04d8&pid_f001 id=3,1,21,2 65:0,3 67: 1=512
// "65:0,3" says inputs 0 and 3 of input chip 65 are on (closed: their lines read low);
// "1=512" gives chip 1 (an ADC channel) the value 512. Chips not named read as all off / 0.
// Several lines with the same vid_pid are several boards, opened as instance 0, 1, ... in order.
// A board whose line is removed is unplugged: its open pipes fail from then on.
//
// What the program writes to a board is kept as that board's output state and written, readable
// by a person, to the file "<STANDIN_PANELS>.out" after each change.
//
// Framing on the pipes (one packet a write; a reply, where there is one, is the next read):
//     0x31 0x00 0x00            serial-number request; reply 0x31 and the four identity bytes
//     <read addr> <chip>        input read (read address 54); reply <read addr> <chip> <lo> <hi>:
//                               the chip's 16 line levels, an input that is on reads 0; for an
//                               ADC chip the value, low byte first
//     <write addr> <chip> <lo> <hi>   output chip state (write address 55, also 0x71, 0x73)
//     0x39 <32 bytes>           display segments      0x43 0x09 <mode>   decode mode
//     0x41 0x0A <level>         brightness            0x46 0x0A          brightness 0
//     0x70 <dimmer> <level>     digital dimmer        0x50 <chip> <servo> <hi> <lo>   servo
//     0x61 <dir> <speed> <steps hi> <steps lo> <cal>  stepper command     0x62   stepper stop
//     0x63 ... stepper reset    0x66 ... <cal> stepper calibration
//     0x75 <7 bytes>            clock                 0xFF 0x0A          full reset
//     0x47 <c1> <c2> <c3>       configuration; reply 0x47 <c1> <c2> <c3>
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;

namespace SeldaVia.IO
{
    public static unsafe class MPUSBAPI
    {
        public const int INVALID_HANDLE_VALUE = -1;
        public const uint MPUSB_SUCCESS = 1;
        public const uint MPUSB_FAIL = 0;
        public const uint MAX_NUM_MPUSB_DEV = 127;
        public const uint MP_WRITE = 0;
        public const uint MP_READ = 1;

        private const byte ReadAddress = 54;

        private class Board
        {
            public string VidPid;
            public int Instance;
            public byte[] Identity = new byte[4];
            public Dictionary<int, int> Chips = new Dictionary<int, int>();
            public Dictionary<int, bool> Digital = new Dictionary<int, bool>();
            public string Key => VidPid + " #" + Instance;
        }

        private class Pipe
        {
            public string VidPid;
            public uint Instance;
            public uint Direction;
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<int, Pipe> pipes = new Dictionary<int, Pipe>();
        private static readonly Dictionary<string, Queue<byte[]>> replies = new Dictionary<string, Queue<byte[]>>();
        private static readonly SortedDictionary<string, SortedDictionary<string, string>> outputs =
            new SortedDictionary<string, SortedDictionary<string, string>>();
        private static List<Board> boards = new List<Board>();
        private static string loadedFile;
        private static DateTime loadedStamp;
        private static long loadedLength;
        private static int nextHandle = 1;

        private static string BoardsFile => Environment.GetEnvironmentVariable("STANDIN_PANELS");

        public static uint _MPUSBGetDeviceCount(string vidpid)
        {
            lock (sync)
            {
                Reload();
                return (uint)boards.Count(b => Same(b.VidPid, vidpid));
            }
        }

        public static void* _MPUSBOpen(uint instance, string vidpid, string endpoint, uint direction, uint reserved)
        {
            lock (sync)
            {
                Reload();
                if (Find(vidpid, instance) == null || (direction != MP_READ && direction != MP_WRITE))
                {
                    return (void*)new IntPtr(INVALID_HANDLE_VALUE);
                }
                int handle = nextHandle++;
                pipes[handle] = new Pipe { VidPid = vidpid, Instance = instance, Direction = direction };
                return (void*)new IntPtr(handle);
            }
        }

        public static bool _MPUSBClose(void* handle)
        {
            lock (sync)
            {
                return pipes.Remove((int)new IntPtr(handle));
            }
        }

        public static uint _MPUSBWrite(void* handle, void* data, uint length, uint* sent, uint timeoutMs)
        {
            lock (sync)
            {
                *sent = 0;
                Board board = BoardOf(handle, MP_WRITE);
                if (board == null)
                {
                    return MPUSB_FAIL;
                }
                byte[] packet = new byte[length];
                for (int i = 0; i < length; i++)
                {
                    packet[i] = ((byte*)data)[i];
                }
                Handle(board, packet);
                *sent = length;
                return MPUSB_SUCCESS;
            }
        }

        public static uint _MPUSBRead(void* handle, void* buffer, uint length, uint* received, uint timeoutMs)
        {
            lock (sync)
            {
                *received = 0;
                Board board = BoardOf(handle, MP_READ);
                if (board == null || !replies.TryGetValue(ReplyKey(board), out var queue) || queue.Count == 0)
                {
                    return MPUSB_FAIL;
                }
                byte[] reply = queue.Dequeue();
                uint count = Math.Min(length, (uint)reply.Length);
                for (int i = 0; i < count; i++)
                {
                    ((byte*)buffer)[i] = reply[i];
                }
                *received = count;
                return MPUSB_SUCCESS;
            }
        }

        /// <summary>
        /// A reply belongs to the board and to the thread that asked, so a scan on one thread does
        /// not take the answer meant for a worker on another.
        /// </summary>
        private static string ReplyKey(Board board) => board.Key + "/" + Thread.CurrentThread.ManagedThreadId;

        private static void Reply(Board board, params byte[] reply)
        {
            string key = ReplyKey(board);
            if (!replies.TryGetValue(key, out var queue))
            {
                replies[key] = queue = new Queue<byte[]>();
            }
            queue.Clear();
            queue.Enqueue(reply);
        }

        private static void Handle(Board board, byte[] p)
        {
            if (p.Length == 0)
            {
                return;
            }
            switch (p[0])
            {
                case 0x31:
                    Reply(board, 0x31, board.Identity[0], board.Identity[1], board.Identity[2], board.Identity[3]);
                    return;
                case ReadAddress:
                    if (p.Length >= 2)
                    {
                        board.Chips.TryGetValue(p[1], out int value);
                        // Digital chips answer their line levels: an input that is on reads low.
                        if (board.Digital.TryGetValue(p[1], out bool digital) ? digital : p[1] >= 64)
                        {
                            value = ~value & 0xFFFF;
                        }
                        Reply(board, ReadAddress, p[1], (byte)(value & 0xFF), (byte)((value >> 8) & 0xFF));
                    }
                    return;
                case 0x47:
                    Reply(board, p.Take(4).ToArray());
                    Set(board, "config", Hex(p, 1));
                    return;
                case 0x39:
                    Set(board, "displays", Hex(p, 1));
                    return;
                case 0x43:
                    Set(board, "decode mode", Hex(p, 2));
                    return;
                case 0x41:
                    Set(board, "brightness", Hex(p, 2));
                    return;
                case 0x46:
                    Set(board, "brightness", "00");
                    return;
                case 0x70:
                    if (p.Length >= 3)
                    {
                        Set(board, "dimmer " + p[1], p[2].ToString(CultureInfo.InvariantCulture));
                    }
                    return;
                case 0x50:
                    if (p.Length >= 5)
                    {
                        Set(board, string.Format("servo 0x{0:x2}.{1}", p[1], p[2]), ((p[3] << 8) | p[4]).ToString(CultureInfo.InvariantCulture));
                    }
                    return;
                case 0x61:
                    if (p.Length >= 6)
                    {
                        Set(board, "stepper", string.Format("direction {0} speed {1} steps {2} calibration {3}",
                            p[1] == 0x01 ? -1 : 1, 0x1F - p[2], (p[3] << 8) | p[4], p[5]));
                    }
                    return;
                case 0x62:
                    Set(board, "stepper", "stopped");
                    return;
                case 0x63:
                    Set(board, "stepper reset", Hex(p, 1));
                    return;
                case 0x66:
                    Set(board, "stepper calibration", Hex(p, 1));
                    return;
                case 0x75:
                    Set(board, "clock", Hex(p, 1));
                    return;
                case 0xFF:
                    Set(board, "full resets", (outputs.TryGetValue(board.Key, out var s) && s.TryGetValue("full resets", out var n)
                        ? int.Parse(n, CultureInfo.InvariantCulture) + 1 : 1).ToString(CultureInfo.InvariantCulture));
                    return;
            }
            if (p.Length == 4)
            {
                int mask = p[2] | (p[3] << 8);
                var on = Enumerable.Range(0, 16).Where(b => (mask & (1 << b)) != 0);
                Set(board, string.Format("output {0}.{1:000}", p[0], p[1]),
                    string.Format("0x{0:x4} on: {1}", mask, string.Join(",", on)));
                return;
            }
            Set(board, "other", Hex(p, 0));
        }

        private static string Hex(byte[] p, int from)
        {
            return string.Join(" ", p.Skip(from).Select(b => b.ToString("x2")));
        }

        private static void Set(Board board, string key, string value)
        {
            if (!outputs.TryGetValue(board.Key, out var state))
            {
                outputs[board.Key] = state = new SortedDictionary<string, string>();
            }
            if (state.TryGetValue(key, out var old) && old == value)
            {
                return;
            }
            state[key] = value;
            WriteOutputs();
        }

        private static void WriteOutputs()
        {
            string file = BoardsFile;
            if (string.IsNullOrEmpty(file))
            {
                return;
            }
            var text = new StringBuilder("# What the program wrote to each board (panels stand-in)\n");
            foreach (var board in outputs)
            {
                text.AppendFormat("[{0}]\n", board.Key);
                foreach (var line in board.Value)
                {
                    text.AppendFormat("{0} = {1}\n", line.Key, line.Value);
                }
            }
            try
            {
                File.WriteAllText(file + ".out", text.ToString());
            }
            catch (IOException)
            {
            }
        }

        private static Board BoardOf(void* handle, uint direction)
        {
            Reload();
            if (!pipes.TryGetValue((int)new IntPtr(handle), out var pipe) || pipe.Direction != direction)
            {
                return null;
            }
            return Find(pipe.VidPid, pipe.Instance);
        }

        private static Board Find(string vidpid, uint instance)
        {
            return boards.Where(b => Same(b.VidPid, vidpid)).Skip((int)instance).FirstOrDefault();
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a, b, StringComparison.OrdinalIgnoreCase);
        }

        private static void Reload()
        {
            string file = BoardsFile;
            if (string.IsNullOrEmpty(file) || !File.Exists(file))
            {
                boards = new List<Board>();
                loadedFile = null;
                return;
            }
            var info = new FileInfo(file);
            if (file == loadedFile && info.LastWriteTimeUtc == loadedStamp && info.Length == loadedLength)
            {
                return;
            }
            string[] lines;
            try
            {
                // Read with every sharing allowed, so that whoever edits the file is never refused.
                using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                {
                    lines = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
                }
            }
            catch (IOException)
            {
                return;
            }
            var read = new List<Board>();
            foreach (string raw in lines)
            {
                string line = raw.Split('#')[0].Trim();
                if (line.Length == 0)
                {
                    continue;
                }
                string[] words = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                var board = new Board { VidPid = words[0], Instance = read.Count(b => Same(b.VidPid, words[0])) };
                foreach (string word in words.Skip(1))
                {
                    try
                    {
                        ReadWord(board, word);
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is IndexOutOfRangeException)
                    {
                        // A word that cannot be read is left out; the rest of the line stands.
                    }
                }
                read.Add(board);
            }
            if (file != loadedFile)
            {
                // Another boards file is another set of boards.
                outputs.Clear();
                replies.Clear();
            }
            boards = read;
            loadedFile = file;
            loadedStamp = info.LastWriteTimeUtc;
            loadedLength = info.Length;
        }

        private static void ReadWord(Board board, string word)
        {
            if (word.StartsWith("id=", StringComparison.OrdinalIgnoreCase))
            {
                string[] id = word.Substring(3).Split(',');
                for (int i = 0; i < 4 && i < id.Length; i++)
                {
                    board.Identity[i] = byte.Parse(id[i], CultureInfo.InvariantCulture);
                }
            }
            else if (word.Contains(':'))
            {
                string[] chip = word.Split(':');
                int bits = 0;
                foreach (string bit in chip[1].Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    bits |= 1 << int.Parse(bit, CultureInfo.InvariantCulture);
                }
                board.Chips[int.Parse(chip[0], CultureInfo.InvariantCulture)] = bits;
                board.Digital[int.Parse(chip[0], CultureInfo.InvariantCulture)] = true;
            }
            else if (word.Contains('='))
            {
                string[] chip = word.Split('=');
                board.Chips[int.Parse(chip[0], CultureInfo.InvariantCulture)] = int.Parse(chip[1], CultureInfo.InvariantCulture);
                board.Digital[int.Parse(chip[0], CultureInfo.InvariantCulture)] = false;
            }
        }
    }
}
