/*
 * Supplies the profile as a read-only file stream opened from a path fixed at construction; each
 * GetProfileStream call opens a new stream that the caller must dispose.
 */
using System;
using System.IO;
using SyteVia.SDK.Telemetry;

namespace SyteVia.Common
{
    internal class LegacyProfileStreamProvider : IProfileStreamProvider
    {
        private readonly string profilePath;

        public LegacyProfileStreamProvider(string profilePath)
        {
            // Empty paths are rejected with ArgumentNullException as well as null ones.
            if (string.IsNullOrEmpty(profilePath))
            {
                throw new ArgumentNullException(nameof(profilePath));
            }

            this.profilePath = profilePath;
        }

        public Stream GetProfileStream()
        {
            TLS.SendTraceTag(198, Category.MapperCommon, Verbosity.Medium, "Creating profile stream from " + profilePath);
            
            return File.OpenRead(profilePath);
        }
    }
}
