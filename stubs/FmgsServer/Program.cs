// Stand-in for the FMGS server, the outside program that CalveVex's JH_Client talks to over TCP
// (not to be had here). It listens on 127.0.0.1 at the port given as argument, prints every switch,
// data and analog packet it receives, and sends what is typed on its standard input:
//     LED <id> <state>    a lamp packet (0x55555555, id, state)
//     TEXT <id> <text>    a text packet (0x55555561, length, id, characters, packed words)
// All words are 32-bit little-endian.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace FmgsServer
{
    internal static class Program
    {
        private const int PacketLed = 0x55555555;
        private const int PacketSwitch = 0x55555557;
        private const int PacketAnalog = 0x55555560;
        private const int PacketText = 0x55555561;

        private static readonly object sync = new object();
        private static readonly List<BinaryWriter> clients = new List<BinaryWriter>();

        private static int Main(string[] args)
        {
            if (args.Length != 1 || !int.TryParse(args[0], out int port))
            {
                Console.Error.WriteLine("Usage: FmgsServer <port>");
                return 1;
            }
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Listening on 127.0.0.1:" + port);
            new Thread(() => Accept(listener)) { IsBackground = true }.Start();

            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var words = Packet(line);
                if (words == null)
                {
                    Console.WriteLine("? LED <id> <state> | TEXT <id> <text>");
                    continue;
                }
                lock (sync)
                {
                    foreach (var client in clients.ToArray())
                    {
                        try
                        {
                            foreach (var word in words)
                                client.Write(word);
                            client.Flush();
                        }
                        catch (IOException)
                        {
                            clients.Remove(client);
                        }
                    }
                }
            }
            listener.Stop();
            return 0;
        }

        /// <summary>
        /// The words of a typed line, or null when the line is not a packet.
        /// </summary>
        internal static List<int> Packet(string line)
        {
            var parts = line.Trim().Split(new[] { ' ' }, 3, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length == 3 && parts[0].Equals("LED", StringComparison.OrdinalIgnoreCase)
                && int.TryParse(parts[1], out int led) && int.TryParse(parts[2], out int state))
                return new List<int> { PacketLed, led, state };
            if (parts.Length >= 2 && parts[0].Equals("TEXT", StringComparison.OrdinalIgnoreCase) && int.TryParse(parts[1], out int id))
            {
                string text = parts.Length == 3 ? parts[2] : "";
                // The client takes the bytes low first and puts each before the text it has, so
                // the characters go out last first.
                var packed = new List<int>();
                for (int i = 0; i < text.Length; i += 4)
                {
                    int word = 0;
                    for (int c = 0; c < 4 && i + c < text.Length; c++)
                        word |= (byte)text[text.Length - 1 - i - c] << (8 * c);
                    packed.Add(word);
                }
                var words = new List<int> { PacketText, packed.Count + 2, id, text.Length };
                words.AddRange(packed);
                return words;
            }
            return null;
        }

        private static void Accept(TcpListener listener)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                Console.WriteLine("Client connected");
                var stream = client.GetStream();
                lock (sync)
                    clients.Add(new BinaryWriter(stream));
                new Thread(() => Read(new BinaryReader(stream))) { IsBackground = true }.Start();
            }
        }

        private static void Read(BinaryReader reader)
        {
            try
            {
                while (true)
                {
                    int header = reader.ReadInt32();
                    if (header != PacketSwitch && header != PacketAnalog)
                        continue;
                    int command = reader.ReadInt32();
                    int data = reader.ReadInt32();
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} {1} {2}",
                        header == PacketSwitch ? "SWITCH" : "ANALOG", command, data));
                }
            }
            catch (IOException)
            {
                Console.WriteLine("Client disconnected");
            }
        }
    }
}
