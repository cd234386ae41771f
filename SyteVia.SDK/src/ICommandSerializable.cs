using System.IO;

namespace SyteVia.SDK
{
    /// <summary>
    /// Writes itself in the protocol's binary layout.
    /// </summary>
    internal interface ICommandSerializable
    {
        void Write(BinaryWriter w);
    }
}
