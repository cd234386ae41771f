// Stand-in for the FSUIPC client library and the simulator behind it (not served here).
// The simulator's offset memory is a text file whose path is in the environment variable
// STANDIN_FSUIPC, one offset a line in little-endian hex bytes, for example:
//     0x0BC0=1a 00
//     0x3122=05
// Open fails with FSUIPC_ERR_NOFS when the variable or the file is missing (no simulator running).
// Process reads the group's offsets from the file (read again when it changed) and writes the
// offsets whose value was set, or whose byte[]/BitArray contents were changed, back into it;
// Process() with no group processes the offsets made without a group.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace FSUIPC
{
    public static class FSUIPCConnection
    {
        internal const string DefaultGroup = "default";

        internal static readonly object Sync = new object();
        private static readonly Dictionary<string, List<OffsetBase>> groups = new Dictionary<string, List<OffsetBase>>();
        private static readonly Dictionary<int, byte> memory = new Dictionary<int, byte>();
        private static readonly SortedDictionary<int, int> lines = new SortedDictionary<int, int>();
        private static DateTime loadedStamp;
        private static bool open;

        private static string MemoryFile => Environment.GetEnvironmentVariable("STANDIN_FSUIPC");

        public static void Open()
        {
            lock (Sync)
            {
                if (open)
                    throw new FSUIPCException(FSUIPCError.FSUIPC_ERR_OPEN, "FSUIPC is already open.");
                var file = MemoryFile;
                if (string.IsNullOrEmpty(file) || !File.Exists(file))
                    throw new FSUIPCException(FSUIPCError.FSUIPC_ERR_NOFS, "No simulator is running (STANDIN_FSUIPC names no file).");
                loadedStamp = DateTime.MinValue;
                open = true;
            }
        }

        public static void Close()
        {
            lock (Sync)
                open = false;
        }

        public static void Process()
        {
            Process(DefaultGroup);
        }

        public static void Process(string group)
        {
            Process(new[] { group });
        }

        public static void Process(IEnumerable<string> groupNames)
        {
            lock (Sync)
            {
                var file = MemoryFile;
                // If Open was never called, this stub reports FSUIPC_ERR_SENDMSG, the same code it
                // uses when the memory file has gone, whereas the real library reports a
                // connection that was never opened with its own not-open code.
                if (!open || string.IsNullOrEmpty(file) || !File.Exists(file))
                    throw new FSUIPCException(FSUIPCError.FSUIPC_ERR_SENDMSG, "The simulator does not answer.");
                Load(file);
                bool written = false;
                foreach (var name in groupNames)
                {
                    if (!groups.TryGetValue(name, out var offsets))
                        continue;
                    foreach (var offset in offsets)
                    {
                        var bytes = offset.GetBytes();
                        if (offset.Dirty || !bytes.SequenceEqual(offset.LastBytes))
                        {
                            for (int i = 0; i < bytes.Length; i++)
                                memory[offset.Address + i] = bytes[i];
                            if (!lines.TryGetValue(offset.Address, out var length) || length < bytes.Length)
                                lines[offset.Address] = bytes.Length;
                            offset.LastBytes = bytes;
                            written = true;
                        }
                        else
                        {
                            var read = new byte[offset.Length];
                            for (int i = 0; i < read.Length; i++)
                                read[i] = memory.TryGetValue(offset.Address + i, out var b) ? b : (byte)0;
                            offset.SetBytes(read);
                            offset.LastBytes = offset.GetBytes();
                        }
                        offset.Dirty = false;
                    }
                }
                if (written)
                    Save(file);
            }
        }

        public static void DeleteGroup(string group)
        {
            lock (Sync)
                groups.Remove(group);
        }

        internal static void Register(OffsetBase offset)
        {
            lock (Sync)
            {
                if (!groups.TryGetValue(offset.Group, out var list))
                    groups[offset.Group] = list = new List<OffsetBase>();
                list.Add(offset);
            }
        }

        private static void Load(string file)
        {
            var stamp = File.GetLastWriteTimeUtc(file);
            if (stamp == loadedStamp)
                return;
            memory.Clear();
            lines.Clear();
            // Read with every sharing allowed, so that whoever edits the file is never refused.
            string[] text;
            using (var reader = new StreamReader(new FileStream(file, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete)))
                text = reader.ReadToEnd().Split(new[] { "\r\n", "\n" }, StringSplitOptions.None);
            foreach (var raw in text)
            {
                var line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq < 0)
                    continue;
                var addressText = line.Substring(0, eq).Trim();
                if (addressText.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                    addressText = addressText.Substring(2);
                int address = int.Parse(addressText, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
                var bytes = line.Substring(eq + 1).Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(b => byte.Parse(b, NumberStyles.HexNumber, CultureInfo.InvariantCulture)).ToArray();
                for (int i = 0; i < bytes.Length; i++)
                    memory[address + i] = bytes[i];
                if (!lines.TryGetValue(address, out var length) || length < bytes.Length)
                    lines[address] = bytes.Length;
            }
            loadedStamp = stamp;
        }

        private static void Save(string file)
        {
            var text = lines.Select(l => string.Format(CultureInfo.InvariantCulture, "0x{0:X4}={1}", l.Key,
                string.Join(" ", Enumerable.Range(l.Key, l.Value).Select(a => (memory.TryGetValue(a, out var b) ? b : (byte)0).ToString("x2")))));
            File.WriteAllLines(file, text);
            loadedStamp = File.GetLastWriteTimeUtc(file);
        }
    }
}
