/*
 * Adds a public, read-only Ready property of type AsyncManualResetEvent to the partial IModule
 * class RENDALIX.
 */
using System.Windows.Forms;
using SeldaVia.Framework;
using Timer = System.Threading.Timer;
using FSUIPC;
using SyteVia.SDK;
using SyteVia.SDK.Models;

using System.Reflection.Emit;
using SeldaVia5;
using SeldaVia.Framework.Services;

namespace CalveVex
{
    public partial class RENDALIX : IModule
    {

        #region Variables and Constants

        /// <summary>
        /// Get-only auto-property, so it can only be assigned during construction, and callers
        /// cannot replace the instance afterward.
        /// </summary>
        public AsyncManualResetEvent Ready { get; }


        #endregion Variables and Constants
    }
}
