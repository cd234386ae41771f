/*
 * Tracks an on or off state per tied event and shows the name of one position that is on, or "OFF"
 * when none is.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK.Diagnostics.Logic
{
    internal class OneOnSelectorUpdateTarget : SelectorUpdateTarget, IUpdateTarget
    {
        private readonly Dictionary<Event, bool> dualState = new Dictionary<Event, bool>();

        public OneOnSelectorUpdateTarget(string name, string nullValue = null) : base(name)
        {
        }

        public override void Add(IOEvent e)
        {
            // Two ties with the same Event throw ArgumentException, even if their device or source
            // differ.
            dualState.Add(e.Event, false);
        }

        public override void UpdateTarget(IOEvent e)
        {
            var value = BitConverter.ToBoolean(e.Value, 0);

            dualState[e.Event] = value;

            if (dualState.Values.Any(k => k == true))
            {
                // With A and B both on, one of them is shown; releasing that one shows the other,
                // and releasing both shows "OFF".
                Value = dualState.Keys.Where(k => dualState[k]).Select(k => k).First().ToString();
            }
            else
            {
                Value = "OFF";
            }
        }
    }
}
