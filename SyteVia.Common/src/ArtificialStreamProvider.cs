/*
 * Supplies the artificial-event definitions from an XML resource embedded in the assembly that
 * holds StandardProfileMap.
 */
namespace SyteVia.Common
{
    using System.IO;
    using System.Reflection;

    internal class ArtificialStreamProvider : IArtificialEventsStreamProvider
    {
        public Stream GetArtificalEventsStream()
        {
            // Gives null if no resource has this name.
            return typeof(StandardProfileMap).Assembly.GetManifestResourceStream("SyteVia.Common.Artificial_Events.ArtificialEvents.xml");
        }
    }
}
