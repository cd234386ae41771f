/*
 * Declares the first radio management panel's switches as static, read-only descriptors of
 * DeviceType.RMP1 on a class that can't be instantiated. All returns all fifteen of them in
 * declaration order.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class RMP1
      {
        private RMP1() { }

        /// <summary>
        /// Numbers range from 1 to 31 and none repeats. They are identical to those of the
        /// same-named RMP2 fields, so only the device type tells an RMP1 descriptor from its RMP2
        /// counterpart.
        /// </summary>
        public static readonly IEventDescriptor ADF = new SwitchEventDescriptor(DeviceType.RMP1, 31, "ADF");
        public static readonly IEventDescriptor AM = new SwitchEventDescriptor(DeviceType.RMP1, 11, "AM");
        public static readonly IEventDescriptor BFO = new SwitchEventDescriptor(DeviceType.RMP1, 30, "BFO");
        public static readonly IEventDescriptor HF1 = new SwitchEventDescriptor(DeviceType.RMP1, 8, "HF1");
        public static readonly IEventDescriptor HF2 = new SwitchEventDescriptor(DeviceType.RMP1, 10, "HF2");
        public static readonly IEventDescriptor ILS = new SwitchEventDescriptor(DeviceType.RMP1, 3, "ILS");
        public static readonly IEventDescriptor MLS = new SwitchEventDescriptor(DeviceType.RMP1, 2, "MLS");
        public static readonly IEventDescriptor NAV = new SwitchEventDescriptor(DeviceType.RMP1, 5, "NAV");
        /// <summary>
        /// OFF and ON are two separate descriptors, numbered 28 and 29.
        /// </summary>
        public static readonly IEventDescriptor OFF = new SwitchEventDescriptor(DeviceType.RMP1, 28, "OFF");
        public static readonly IEventDescriptor ON = new SwitchEventDescriptor(DeviceType.RMP1, 29, "ON");
        public static readonly IEventDescriptor SWAPSTBYACTIVE = new SwitchEventDescriptor(DeviceType.RMP1, 1, "SWAPSTBYACTIVE");
        public static readonly IEventDescriptor VHF1 = new SwitchEventDescriptor(DeviceType.RMP1, 12, "VHF1");
        public static readonly IEventDescriptor VHF2 = new SwitchEventDescriptor(DeviceType.RMP1, 13, "VHF2");
        public static readonly IEventDescriptor VHF3 = new SwitchEventDescriptor(DeviceType.RMP1, 16, "VHF3");
        public static readonly IEventDescriptor VOR = new SwitchEventDescriptor(DeviceType.RMP1, 4, "VOR");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // A fresh array on each read keeps callers from changing a shared list. It has to be
            // kept in step with the fields by hand.
            return new IEventDescriptor[] { ADF, AM, BFO, HF1, HF2, ILS, MLS, NAV, OFF, ON, SWAPSTBYACTIVE,
              VHF1, VHF2, VHF3, VOR };
          }
        }
      }
    }
  }
}
