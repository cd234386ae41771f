/*
 * Turns the stream from an IProfileStreamProvider into an XDocument and disposes the stream once
 * loading finishes.
 */
using System.Xml.Linq;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Common
{
    internal class ProfileDocProvider : IProfileDocProvider
    {
        private readonly IProfileStreamProvider streamProvider;

        public ProfileDocProvider(IProfileStreamProvider streamProvider)
        {
            this.streamProvider = streamProvider;
        }

        public XDocument GetProfileDocument()
        {
            using (var docStream = streamProvider.GetProfileStream())
            {
                TLS.SendTraceTag(190, Category.MapperCommon, Verbosity.Medium, "Loading profile");

                // XDocument.Load reads the whole stream, so the returned document stays usable
                // after the using block disposes it.
                return XDocument.Load(docStream);
            }
        }
    }
}
