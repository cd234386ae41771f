/*
 * Supplies the artificial-event definitions from a file on disk.
 */
namespace SyteVia.Common
{
    using System;
    using System.IO;

    internal class ArtificialEventFileStreamProvider : IArtificialEventsStreamProvider
    {
        private readonly string streamPath;

        public ArtificialEventFileStreamProvider(string streamPath)
        {
            // Empty paths are rejected as well as null, so a bad path fails when the object is
            // built.
            if (string.IsNullOrEmpty(streamPath))
            {
                throw new ArgumentNullException("streamPath");
            }

            this.streamPath = streamPath;
        }

        public Stream GetArtificalEventsStream()
        {
            // Each call opens a new read-only stream, and the caller must dispose it.
            return File.OpenRead(this.streamPath);
        }
    }
}
