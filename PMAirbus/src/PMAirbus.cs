/*
 * Adds a readiness signal to the PMAirbus module class.
 */
namespace PMAirbus
{
	using SeldaVia.Framework;
	using System.Windows.Forms;

	public partial class PMAirbus : IModule
	{
		/// <summary>
		/// Created once per instance, so every reader shares this event object.
		/// </summary>
		public AsyncManualResetEvent Ready { get; } = new AsyncManualResetEvent();
	}
}
