/*
 * Supplies the injected-event definitions from an XML resource embedded in the assembly that holds
 * StandardProfileMap.
 */
namespace SyteVia.Common
{
    using System.IO;
    using System.Reflection;

    internal class InjectionReplacementStreamProvider : IInjectedEventsStreamProvider
    {
        public Stream GetInjectedEventsStream()
        {
            return typeof(StandardProfileMap).Assembly.GetManifestResourceStream("SyteVia.Common.Artificial_Events.InjectedEvents.xml");
        }
    }
}
