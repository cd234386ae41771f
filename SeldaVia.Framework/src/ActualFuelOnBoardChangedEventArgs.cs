/*
 * Event data with the total fuel on board, in kilograms, as Refueler computed it.
 */
using System;

namespace SeldaVia.Framework
{
    public sealed class ActualFuelOnBoardChangedEventArgs : EventArgs
    {
        public double ActualFuelOnBoard { get; internal set; }
    }
}
