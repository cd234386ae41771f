// Stand-in for the FSUIPC client library (not served here): an offset of the simulator's memory
// in a named group, read and written by FSUIPCConnection.Process (see FSUIPCConnection.cs).
using System;
using System.Collections;
using System.Text;

namespace FSUIPC
{
    public abstract class OffsetBase
    {
        internal OffsetBase(string group, int address, int length)
        {
            Group = group;
            Address = address;
            Length = length;
        }

        internal string Group { get; }
        internal int Address { get; }
        internal int Length { get; }
        internal bool Dirty { get; set; }
        internal byte[] LastBytes { get; set; }

        internal abstract byte[] GetBytes();
        internal abstract void SetBytes(byte[] bytes);
    }

    public class Offset<T> : OffsetBase
    {
        private T value;

        public Offset(int address) : this(FSUIPCConnection.DefaultGroup, address)
        {
        }

        public Offset(string group, int address) : this(group, address, SizeOf())
        {
        }

        public Offset(int address, int length) : this(FSUIPCConnection.DefaultGroup, address, length)
        {
        }

        public Offset(string group, int address, int length) : base(group, address, length)
        {
            if (typeof(T) == typeof(BitArray))
                value = (T)(object)new BitArray(length * 8);
            else if (typeof(T) == typeof(byte[]))
                value = (T)(object)new byte[length];
            else if (typeof(T) == typeof(string))
                value = (T)(object)string.Empty;
            LastBytes = GetBytes();
            FSUIPCConnection.Register(this);
        }

        public T Value
        {
            get { lock (FSUIPCConnection.Sync) return value; }
            set { lock (FSUIPCConnection.Sync) { this.value = value; Dirty = true; } }
        }

        private static int SizeOf()
        {
            var type = typeof(T);
            if (type == typeof(long) || type == typeof(ulong) || type == typeof(double))
                return 8;
            if (type == typeof(int) || type == typeof(uint) || type == typeof(float))
                return 4;
            if (type == typeof(short) || type == typeof(ushort))
                return 2;
            if (type == typeof(byte) || type == typeof(sbyte))
                return 1;
            throw new ArgumentException("An offset of " + type.Name + " needs its length.");
        }

        internal override byte[] GetBytes()
        {
            object v = value;
            byte[] bytes;
            switch (v)
            {
                case long l: bytes = BitConverter.GetBytes(l); break;
                case ulong ul: bytes = BitConverter.GetBytes(ul); break;
                case double d: bytes = BitConverter.GetBytes(d); break;
                case int i: bytes = BitConverter.GetBytes(i); break;
                case uint ui: bytes = BitConverter.GetBytes(ui); break;
                case float f: bytes = BitConverter.GetBytes(f); break;
                case short s: bytes = BitConverter.GetBytes(s); break;
                case ushort us: bytes = BitConverter.GetBytes(us); break;
                case byte b: bytes = new[] { b }; break;
                case sbyte sb: bytes = new[] { (byte)sb }; break;
                case string str: bytes = Encoding.ASCII.GetBytes(str); break;
                case byte[] arr: bytes = (byte[])arr.Clone(); break;
                case BitArray bits:
                    bytes = new byte[Length];
                    bits.CopyTo(bytes, 0);
                    break;
                default: bytes = new byte[0]; break;
            }
            Array.Resize(ref bytes, Length);
            return bytes;
        }

        internal override void SetBytes(byte[] bytes)
        {
            var type = typeof(T);
            object v;
            if (type == typeof(long)) v = BitConverter.ToInt64(bytes, 0);
            else if (type == typeof(ulong)) v = BitConverter.ToUInt64(bytes, 0);
            else if (type == typeof(double)) v = BitConverter.ToDouble(bytes, 0);
            else if (type == typeof(int)) v = BitConverter.ToInt32(bytes, 0);
            else if (type == typeof(uint)) v = BitConverter.ToUInt32(bytes, 0);
            else if (type == typeof(float)) v = BitConverter.ToSingle(bytes, 0);
            else if (type == typeof(short)) v = BitConverter.ToInt16(bytes, 0);
            else if (type == typeof(ushort)) v = BitConverter.ToUInt16(bytes, 0);
            else if (type == typeof(byte)) v = bytes[0];
            else if (type == typeof(sbyte)) v = (sbyte)bytes[0];
            else if (type == typeof(string))
            {
                int end = Array.IndexOf(bytes, (byte)0);
                v = Encoding.ASCII.GetString(bytes, 0, end < 0 ? bytes.Length : end);
            }
            else if (type == typeof(byte[])) v = bytes;
            else if (type == typeof(BitArray))
            {
                // The same BitArray stays live: the caller may keep it and set its bits.
                var bits = (BitArray)(object)value;
                var read = new BitArray(bytes);
                for (int i = 0; i < bits.Length; i++)
                    bits[i] = read[i];
                v = bits;
            }
            else return;
            value = (T)v;
        }
    }
}
