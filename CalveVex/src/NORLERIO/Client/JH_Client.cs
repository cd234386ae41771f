/*
 * A TCP client that exchanges packets of little-endian 32-bit words with a server. Connect either
 * connects on the caller's thread and then starts WorkThread, or leaves all connecting to
 * WorkThread, which retries after 5-second pauses. WorkThread owns the connection state. It sets
 * IsConnected and ConnectedEvent, creates the writer that Send uses, and parses incoming words
 * with a small state machine into LED, LED test, rescan and text events. At the end of every pass
 * it tears everything down and raises Disconnected before trying again. Disconnect clears _work,
 * closes the stream to unblock the worker and aborts the thread.
 */
using System;
using System.Net.Sockets;
using System.Threading;
using SeldaVia.Framework;
using System.Net.Configuration;
using System.Collections.Generic;
using System.IO;

namespace NORLERIO.Client
{
    #region Event classes
    class ClientErrorEventArgs : EventArgs
    {
        public ClientErrorEventArgs(Exception error)
        {
            this.Error = error;
        }
        public Exception Error
        {
            get;
            private set;
        }
    }

    /// <summary>
    /// State holds the data word exactly as received; it is not limited to JH_LEDState values.
    /// </summary>
    class LEDStateChangeEventArgs : EventArgs
    {
        public LEDStateChangeEventArgs(JH_LEDs led, int state)
        {
            this.LED = led;
            this.State = state;
        }
        public JH_LEDs LED
        {
            get;
            private set;
        }
        public int State
        {
            get;
            private set;
        }
    }
    class LEDTestEventArgs : EventArgs
    {
        public LEDTestEventArgs(bool test)
        {
            this.Test = test;
        }
        public bool Test
        {
            get;
            private set;
        }
    }
    /// <summary>
    /// Raised once per complete text packet, with the id and the string decoded in WorkThread.
    /// </summary>
    class TextChangedEventArgs : EventArgs
    {
        public TextChangedEventArgs(JH_Text id, string text)
        {
            this.ID = id;
            this.Text = text;
        }
        public JH_Text ID
        {
            get;
            private set;
        }
        public string Text
        {
            get;
            private set;
        }
    }
    class RescanEventArgs : EventArgs
    {
    }
    class ConnectedEventArgs : EventArgs
    {
    }
    class DisconnectedEventArgs : EventArgs
    {
    }
    #endregion
    class Client : IDisposable
    {
        #region Fields
        private Thread _thread;
        /// <summary>
        /// Read in the worker's loops and cleared by Disconnect from another thread; volatile makes
        /// that change visible to the worker.
        /// </summary>
        private volatile bool _work;
        private NetworkStream _stream;
        /// <summary>
        /// The writer that Send uses. The worker creates it only after a connection is made and
        /// sets it to null in its cleanup, so Send returns false at any other time.
        /// </summary>
        private BinaryWriter _binaryStream;
        /// <summary>
        /// Set only by a synchronous Connect. The worker reuses it on its first pass and nulls it
        /// during cleanup, so later passes build a new TcpClient.
        /// </summary>
        private TcpClient _client;

        /// <summary>
        /// The first word of every packet in both directions. The reader acts only on LED, LEDTEST,
        /// PANEL and TEXT, and it discards any other word that arrives in header position.
        /// </summary>
        public const int PACKET_HEADER_LED = 0x55555555;
        public const int PACKET_HEADER_LEDTEST = 0x55555556;
        public const int PACKET_HEADER_SWITCH = 0x55555557;
        public const int PACKET_HEADER_PANEL = 0x55555558;
        public const int PACKET_HEADER_ANALOG = 0x55555560;
        public const int PACKET_HEADER_TEXT = 0x55555561;

        /// <summary>
        /// States of the reader in WorkThread: each incoming word is read according to the current
        /// mode, and the mode then moves on to the next state.
        /// </summary>
        public const int PACKET_MODE_HEADER = 0;
        public const int PACKET_MODE_COMMAND = 1;
        public const int PACKET_MODE_DATA = 2;
        public const int PACKET_MODE_LENGTH = 3;

        /// <summary>
        /// The command value of a panel packet that raises Rescan; panel packets with any other
        /// command are read and dropped.
        /// </summary>
        public const int PACKET_PANEL_RESCAN = 8;

        /// <summary>
        /// Sign flags set in the first analog word at bits 24 to 26, just above the 8-bit axis
        /// number at bits 16 to 23.
        /// </summary>
        public const int ANALOG_MIN_MINUS = 0x01000000;
        public const int ANALOG_MAX_MINUS = 0x02000000;
        public const int ANALOG_VAL_MINUS = 0x04000000;
        #endregion

        #region Events
        /// <summary>
        /// Raised from the worker when a connection or read fails, and from Send when a write
        /// fails, so handlers can run on either thread.
        /// </summary>
        public event EventHandler<ClientErrorEventArgs> ClientError;
        protected void OnClientError(Exception ex)
        {
            if (ClientError != null)
            {
                ClientError(this, new ClientErrorEventArgs(ex));
            }
        }
        public event EventHandler<LEDStateChangeEventArgs> LEDStateChange;
        protected void OnLEDStateChange(JH_LEDs led, int state)
        {
            if (LEDStateChange != null)
            {
                LEDStateChange(this, new LEDStateChangeEventArgs(led, state));
            }
        }
        public event EventHandler<LEDTestEventArgs> LEDTest;
        protected void OnLEDTest(bool test)
        {
            if (LEDTest != null)
            {
                LEDTest(this, new LEDTestEventArgs(test));
            }
        }
        public event EventHandler<RescanEventArgs> Rescan;
        protected void OnRescan()
        {
            if (Rescan != null)
            {
                Rescan(this, new RescanEventArgs());
            }
        }
        public event EventHandler<ConnectedEventArgs> Connected;
        protected void OnConnected()
        {
            if (Connected != null)
            {
                Connected(this, new ConnectedEventArgs());
            }
        }
        public event EventHandler<DisconnectedEventArgs> Disconnected;
        protected void OnDisconnected()
        {
            if (Disconnected != null)
            {
                Disconnected(this, new DisconnectedEventArgs());
            }
        }
        public event EventHandler<TextChangedEventArgs> TextChanged;
        protected void OnTextChanged(JH_Text id, string text)
        {
            if (TextChanged != null)
            {
                TextChanged(this, new TextChangedEventArgs(id, text));
            }
        }
        #endregion
        #region Properties
        public string ServerAddress
        {
            get;
            set;
        }
        public int ServerPort
        {
            get;
            set;
        }
        public bool IsConnected
        {
            get;
            private set;
        }
        public AsyncManualResetEvent ConnectedEvent
        {
            get;
            private set;
        }
        public bool KeepConnecting
        {
            get;
            set;
        }
        #endregion

        #region Constructor
        public Client()
        {
            this.IsConnected = false;
            // ConnectedEvent is set and reset alongside IsConnected, so it starts reset until the
            // first connection is made.
            this.ConnectedEvent = new AsyncManualResetEvent();
            this.ConnectedEvent.Reset();
        }
        #endregion


        #region Connection to server
        public void Connect(bool async)
        {
            if (IsConnected)
            {
                return;
            }

            // In async mode the worker does the connecting and leaves _client null. Otherwise the
            // connection is made here, so a failure throws to the caller before any thread starts.
            _client = null;

            if (!async)
            {
                _client = new TcpClient();
                    
                _client.Connect(ServerAddress, ServerPort);
                _stream = _client.GetStream();
                IsConnected = true;
                this.ConnectedEvent.Set();
            }

            _work = true;
            _thread = new Thread(new ThreadStart(WorkThread));
            _thread.Priority = ThreadPriority.Highest;
            _thread.Start();
        }

        public void Disconnect()
        {
            // _work is cleared first so that the worker treats the read failure caused by closing
            // the stream as a shutdown and does not report it.
            _work = false;
            try
            {
                if (_stream != null)
                {
                    // Closing the stream makes the worker's blocked ReadInt32 fail, which ends its
                    // pass.
                    _stream.Close();
                    _stream.Dispose();
                    this.ConnectedEvent.Reset();
                    
                }
            }
            catch
            {
            }
            if (_thread != null)
            {
                try
                {
                    // Any exception from aborting the thread is swallowed, and the reference is
                    // dropped in either case.
                    _thread.Abort();
                }
                catch
                {
                }
                _thread = null;
            }
        }

        /// <summary>
        /// True only while the worker is inside client.Connect.
        /// </summary>
        public bool IsConnecting
        {
            get;
            protected set;
        }

        void WorkThread()
        {
            // Declared outside the try so that the finally can close whichever client this pass
            // used.
            TcpClient client = null;
            while (_work)
            {
                try
                {
                    client = _client;
                    if (client == null)
                    {
                        client = new TcpClient();
                    }

                    // Skipped when a synchronous Connect has already connected. When
                    // KeepConnecting is set, a failed attempt sleeps 5 seconds and loops here.
                    // Otherwise the exception rethrows to the outer catch.
                    while (_work && !IsConnected)
                    {
                        try
                        {
                            IsConnecting = true;
                            client.Connect(ServerAddress, ServerPort);
                            _stream = client.GetStream();
                            this.IsConnected = true;
                            this.ConnectedEvent.Set();
                        }
                        catch (Exception)
                        {
                            if (KeepConnecting)
                            {
                                Thread.Sleep(5000);
                            }
                            else
                            {
                                throw;
                            }
                        }
                        finally
                        {
                            IsConnecting = false;
                        }
                    }

                    // This test only sees IsConnected false if _work was cleared; break leaves the
                    // outer loop after the finally has run.
                    if (!_work | !IsConnected)
                    {
                        break;
                    }
                    // Connected is raised before _binaryStream is created, so a Send from a
                    // Connected handler finds no writer and returns false.
                    OnConnected();

                    BinaryReader streamReader = new BinaryReader(_stream);
                    _binaryStream = new BinaryWriter(_stream);

                    int packetType = 0;
                    int id = 0;
                    int data = 0;
                    int mode = PACKET_MODE_HEADER;
                    int value;
                    int byteCount = 0;
                    // Collects the data words of one text packet; it is cleared when the packet's
                    // length word arrives.
                    List<int> valueList = new List<int>();
                    while (_work)
                    {
                        // Blocks until four bytes arrive. BinaryReader throws EndOfStreamException
                        // when the server closes the connection, which ends this pass through the
                        // catch and finally.
                        value = streamReader.ReadInt32();
                        switch (mode)
                        {
                            case PACKET_MODE_HEADER:
                                packetType = value;
                                switch (packetType)
                                {
                                    // These three packet types are header, command, then data:
                                    // three words in all.
                                    case PACKET_HEADER_LED:
                                    case PACKET_HEADER_LEDTEST:
                                    case PACKET_HEADER_PANEL:
                                        mode = PACKET_MODE_COMMAND;
                                        byteCount = 1;
                                        break;
                                    // A text packet is header, length, then length data words.
                                    case PACKET_HEADER_TEXT:
                                        mode = PACKET_MODE_LENGTH;
                                        break;
                                    // Any other header, including switch and analog, leaves the
                                    // mode unchanged, so the next word is read as a header again.
                                    default:
                                        mode = PACKET_MODE_HEADER;
                                        break;
                                }
                                break;
                            case PACKET_MODE_LENGTH:
                                // Counts data words, not bytes.
                                byteCount = value;
                                mode = PACKET_MODE_DATA;
                                valueList.Clear();
                                break;
                            case PACKET_MODE_COMMAND:
                                id = value;
                                mode = PACKET_MODE_DATA;
                                break;
                            case PACKET_MODE_DATA:
                                // A data word always returns the mode to header; only the text
                                // branch below can move it back to data.
                                data = value;
                                mode = PACKET_MODE_HEADER;
                                switch (packetType)
                                {
                                    case PACKET_HEADER_LED:
                                        OnLEDStateChange((JH_LEDs)id, data);
                                        break;
                                    case PACKET_HEADER_LEDTEST:
                                        OnLEDTest(data != 0);
                                        break;
                                    case PACKET_HEADER_SWITCH:
                                        break;
                                    case PACKET_HEADER_PANEL:
                                        switch (id)
                                        {
                                            case PACKET_PANEL_RESCAN:
                                                OnRescan();
                                                break;
                                        }
                                        break;
                                    case PACKET_HEADER_TEXT:
                                        // Stays in data mode until byteCount words have been
                                        // collected. A length of 0 or less still takes exactly one
                                        // word, because the count drops to zero or below after the
                                        // first word.
                                        byteCount--;
                                        valueList.Add(value);

                                        if (byteCount > 0)
                                        {
                                            mode = PACKET_MODE_DATA;
                                        }
                                        else
                                        {
                                            // The first two words collected are the text id and
                                            // the character count. A packet with fewer than two
                                            // words raises nothing.
                                            if (valueList.Count > 1)
                                            {
                                                // Both fields are taken from the front of the list,
                                                // so after the two RemoveAt calls only payload words
                                                // remain.
                                                int index = 0;
                                                JH_Text textId = (JH_Text)valueList[index];
                                                valueList.RemoveAt(index);
                                                int txtlen = valueList[index];
                                                valueList.RemoveAt(index);
                                                string text = "";
                                                if (valueList.Count > 0)
                                                {
                                                    for (int i = 0; i < valueList.Count; i++)
                                                    {
                                                        // txtlen limits how many bytes are read. Payload
                                                        // words beyond that limit are ignored, and too few
                                                        // words give a shorter string.
                                                        if (txtlen <= 0)
                                                        {
                                                            break;
                                                        }
                                                        uint chs = (uint)valueList[i];
                                                        for(int c=0;c<4;c++)
                                                        {
                                                            // The post-decrement tests txtlen before lowering
                                                            // it, so exactly txtlen bytes are taken when enough
                                                            // words exist.
                                                            if (txtlen-- <= 0)
                                                            {
                                                                break;
                                                            }
                                                            // Bytes are taken from each word low byte first, and
                                                            // each becomes one char with a code from 0 to 255.
                                                            char ch = (char)((chs >> 8 * c) & 0xFF);
                                                            // Each char is put in front of the text. For
                                                            // example, with txtlen 5 and payload words A then B,
                                                            // the string reads B0 A3 A2 A1 A0.
                                                            text = ch.ToString() + text;
                                                        }
                                                    }
                                                }
                                                OnTextChanged(textId, text);
                                            }
                                        }
                                        break;
                                }
                                break;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors that occur after Disconnect has cleared _work are not reported. After
                    // a reported error, a pass that never connected pauses 5 seconds before the
                    // loop tries again.
                    if (_work)
                    {
                        OnClientError(ex);
                        // A failed connect without KeepConnecting is tried again after a pause.
                        if (!IsConnected && !KeepConnecting)
                        {
                            Thread.Sleep(5000);
                        }
                    }
                }
                finally
                {
                    // Runs after every pass, whether it connected, failed or broke out, so
                    // Disconnected is raised even when no connection was ever made.
                    _binaryStream = null;
                    if (_stream != null)
                    {
                        try { _stream.Dispose(); _stream = null; }
                        catch { }
                    }
                    if (client != null)
                    {
                        try { client.Close(); }
                        catch { }
                    }
                    if(_client!=null)
                    {
                        try { _client.Close();  } catch { }
                        _client = null;
                    }
                    IsConnected = false;
                    this.ConnectedEvent.Reset();
                    OnDisconnected();
            }
            }
        }

        private bool Send(int packet, int command, int data)
        {
            // Holding the lock for all three writes keeps the words of one packet from
            // interleaving with another caller's packet.
            lock ("write")
            {
                if (this.IsConnected && _binaryStream != null)
                {
                    try
                    {
                        _binaryStream.Write(packet);
                        _binaryStream.Write(command);
                        _binaryStream.Write(data);
                        _binaryStream.Flush();
                        return true;
                    }
                    catch (Exception ex)
                    {
                        OnClientError(ex);
                    }
                }
            }
            // Returns false when not connected, when there is no writer yet, or after a write
            // error has been raised as ClientError.
            return false;
        }
        public bool SendSwitch(JH_Switches sw, JH_SwitchControl state)
        {
            return Send(Client.PACKET_HEADER_SWITCH, (int)sw, (int)state);
        }
        public bool SendData(JH_Data data, int value)
        {
            // This uses the switch header as well, so data and switch packets differ only in their
            // command and data values.
            return Send(Client.PACKET_HEADER_SWITCH, (int)data, value);
        }
        /// <summary>
        /// The first word packs the low 16 bits of |axisValue|, the axis number masked to 8 bits at
        /// bits 16 to 23, and the three sign flags. The second word packs |axisMin| in its high 16
        /// bits and |axisMax| in its low 16 bits. For example, axis 3 with value -200, min -512 and
        /// max 511 gives v1 = 0xC8 | 0x30000 | 0x04000000 | 0x01000000 = 0x050300C8 and v2 =
        /// 0x020001FF. Magnitudes above 0xFFFF lose their high bits, and Math.Abs throws
        /// OverflowException for int.MinValue.
        /// </summary>
        public bool SendAnalog(int axisNumber, int axisValue, int axisMin, int axisMax)
        {
            int v1 = Math.Abs(axisValue) & 0xFFFF;
            v1 |= (axisNumber & 0xFF) << 16;
            if (axisValue < 0)
                v1 |= ANALOG_VAL_MINUS;
            if (axisMin < 0)
                v1 |= ANALOG_MIN_MINUS;
            if (axisMax < 0)
                v1 |= ANALOG_MAX_MINUS;
            int v2 = ((Math.Abs(axisMin) & 0xFFFF) << 16) | (Math.Abs(axisMax) & 0xFFFF);
            return Send(Client.PACKET_HEADER_ANALOG, v1, v2);
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Any exception from Disconnect is swallowed, so Dispose does not throw.
        /// </summary>
        public void Dispose()
        {
            try
            {
                Disconnect();
            }
            catch
            {
            } 
	    }
	    #endregion
    }
}
