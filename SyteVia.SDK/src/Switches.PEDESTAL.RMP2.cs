/*
 * Mirrors RMP1 for the second radio management panel: the same fifteen field names and numbers,
 * each built with DeviceType.RMP2. All gathers them in declaration order on a class that can't be
 * instantiated.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class RMP2
      {
        private RMP2() { }

        /// <summary>
        /// Every number here matches the same-named RMP1 field, so, for example, RMP1.ADF and
        /// RMP2.ADF are both 31 and differ only in their device type.
        /// </summary>
        public static readonly IEventDescriptor ADF = new SwitchEventDescriptor(DeviceType.RMP2, 31, "ADF");
        public static readonly IEventDescriptor AM = new SwitchEventDescriptor(DeviceType.RMP2, 11, "AM");
        public static readonly IEventDescriptor BFO = new SwitchEventDescriptor(DeviceType.RMP2, 30, "BFO");
        public static readonly IEventDescriptor HF1 = new SwitchEventDescriptor(DeviceType.RMP2, 8, "HF1");
        public static readonly IEventDescriptor HF2 = new SwitchEventDescriptor(DeviceType.RMP2, 10, "HF2");
        public static readonly IEventDescriptor ILS = new SwitchEventDescriptor(DeviceType.RMP2, 3, "ILS");
        public static readonly IEventDescriptor MLS = new SwitchEventDescriptor(DeviceType.RMP2, 2, "MLS");
        public static readonly IEventDescriptor NAV = new SwitchEventDescriptor(DeviceType.RMP2, 5, "NAV");
        /// <summary>
        /// OFF (28) and ON (29) are two descriptors, one for each position.
        /// </summary>
        public static readonly IEventDescriptor OFF = new SwitchEventDescriptor(DeviceType.RMP2, 28, "OFF");
        public static readonly IEventDescriptor ON = new SwitchEventDescriptor(DeviceType.RMP2, 29, "ON");
        public static readonly IEventDescriptor SWAPSTBYACTIVE = new SwitchEventDescriptor(DeviceType.RMP2, 1, "SWAPSTBYACTIVE");
        public static readonly IEventDescriptor VHF1 = new SwitchEventDescriptor(DeviceType.RMP2, 12, "VHF1");
        public static readonly IEventDescriptor VHF2 = new SwitchEventDescriptor(DeviceType.RMP2, 13, "VHF2");
        public static readonly IEventDescriptor VHF3 = new SwitchEventDescriptor(DeviceType.RMP2, 16, "VHF3");
        public static readonly IEventDescriptor VOR = new SwitchEventDescriptor(DeviceType.RMP2, 4, "VOR");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // Returns a new array on each read, in the same order as RMP1.All, so the two lists
            // line up entry by entry.
            return new IEventDescriptor[] { ADF, AM, BFO, HF1, HF2, ILS, MLS, NAV, OFF, ON, SWAPSTBYACTIVE,
              VHF1, VHF2, VHF3, VOR };
          }
        }
      }
    }
  }
}
