/*
 * Pairs a hardware event with a client descriptor and a completion source that carries a boolean
 * outcome.
 */
using SyteVia.SDK;
using System.Threading.Tasks;

namespace SyteVia.HardwareManager
{
    internal class ClientHardwareEvent
    {
        public IHardwareEvent HardwareEvent { get; set; }
        public IClientDescriptor ClientDescriptor { get; set; }

        /// <summary>
        /// Code awaiting this source's Task resumes only after a result, exception or cancellation
        /// is set on it.
        /// </summary>
        public TaskCompletionSource<bool> CompletionSource { get; set; }
    }
}
