/*
 * Declares the lower pedestal switches as static, read-only descriptors of DeviceType.LOWERPED on
 * a class with a private constructor, and returns all nine through All.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class LOWER
      {
        private LOWER() { }

        /// <summary>
        /// PARKBRKOFF and PARKBRKON take the adjacent numbers 12 and 13. Across the nine fields the
        /// numbers are distinct and span 0 to 13, with 2, 5, 6, 7 and 8 unused.
        /// </summary>
        public static readonly IEventDescriptor PARKBRKOFF = new SwitchEventDescriptor(DeviceType.LOWERPED, 12, "PARKBRKOFF");
        public static readonly IEventDescriptor PARKBRKON = new SwitchEventDescriptor(DeviceType.LOWERPED, 13, "PARKBRKON");
        public static readonly IEventDescriptor COCKPITDOORLOCK = new SwitchEventDescriptor(DeviceType.LOWERPED, 3, "COCKPITDOORLOCK");
        public static readonly IEventDescriptor COCKPITDOORUNLOCK = new SwitchEventDescriptor(DeviceType.LOWERPED, 0, "COCKPITDOORUNLOCK");
        public static readonly IEventDescriptor DOORVIDEO = new SwitchEventDescriptor(DeviceType.LOWERPED, 1, "DOORVIDEO");
        public static readonly IEventDescriptor RUDDERTRIMLEFT = new SwitchEventDescriptor(DeviceType.LOWERPED, 11, "RUDDERTRIMLEFT");
        public static readonly IEventDescriptor RUDDERTRIMRESET = new SwitchEventDescriptor(DeviceType.LOWERPED, 4, "RUDDERTRIMRESET");
        public static readonly IEventDescriptor RUDDERTRIMRIGHT = new SwitchEventDescriptor(DeviceType.LOWERPED, 9, "RUDDERTRIMRIGHT");
        public static readonly IEventDescriptor ARMGROUNDSPOILERS = new SwitchEventDescriptor(DeviceType.LOWERPED, 10, "ARMGROUNDSPOILERS");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // Returns a new array on each read. It starts with the cockpit door pair instead of
            // following declaration order, and a field added above appears here only if listed by
            // hand.
            return new IEventDescriptor[] { COCKPITDOORLOCK, COCKPITDOORUNLOCK, PARKBRKOFF, PARKBRKON, DOORVIDEO,
              RUDDERTRIMLEFT, RUDDERTRIMRESET, RUDDERTRIMRIGHT, ARMGROUNDSPOILERS };
          }
        }
      }
    }
  }
}
