/*
 * Event data carrying the preselected fuel target in kilograms.
 */
using System;

namespace SeldaVia.Framework
{
    public sealed class PreselectedFuelChangedEventArgs : EventArgs
    {
        public double PreselectedFuelKgs { get; internal set; }
    }
}
