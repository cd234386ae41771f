using SeldaVia.Addins;
using SeldaVia.IO;
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace SeldaVia
{
    /// <summary>
    /// The SDK server the main window hosts: it listens on TaltarioServerIP:TaltarioServerPORT of
    /// the settings from the start until the window closes, and drives the panels found.
    /// </summary>
    internal partial class MainForm
    {
        private SDKHardwareRunner _sdkRunner;

        /// <summary>
        /// Starts the SDK server; an address that cannot be used is reported and leaves the window
        /// without it.
        /// </summary>
        internal void StartServer()
        {
            if (_sdkRunner != null)
            {
                return;
            }
            _sdkRunner = new SDKHardwareRunner(_xmlConfiguration);
            // A window that is disposed without closing (never shown) stops it too.
            Disposed += (sender, e) => StopServer();
            try
            {
                _sdkRunner.Start(IPAddress.Parse(AppSettings.Instance.TaltarioServerIP), AppSettings.Instance.TaltarioServerPORT);
            }
            catch (Exception ex) when (ex is SocketException || ex is FormatException || ex is ArgumentOutOfRangeException)
            {
                ReportError(null, new InvalidOperationException(string.Format("The SDK server cannot listen on {0}:{1}: {2}",
                    AppSettings.Instance.TaltarioServerIP, AppSettings.Instance.TaltarioServerPORT, ex.Message), ex));
            }
        }

        /// <summary>
        /// Stops the SDK server, disconnects its clients and stops the panels it started.
        /// </summary>
        internal void StopServer()
        {
            var runner = _sdkRunner;
            _sdkRunner = null;
            runner?.Stop();
        }

        /// <summary>
        /// Joins the panels' workers to the SDK server; while a profile starts, its panels are left
        /// to it.
        /// </summary>
        private void AttachPanelsToServer()
        {
            _sdkRunner?.AttachPanels(_connectedDevices.Where(d => d < TaltarioDevice.ForwardFuselageLower).Select(d => (DeviceType)d).ToArray(), _runningProfile == null || _runningProfile.Working);
        }
    }
}
