/*
 * Declares seven engine start and autothrust switch descriptors of DeviceType.TQ as static,
 * read-only fields on a class with a private constructor. All returns them in declaration order.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class TQ
      {
        private TQ() { }

        /// <summary>
        /// The numbers are distinct but unordered: the ENGSTART positions are 1, 11 and 12, and
        /// ATHR2OFF (4) sits below ATHR1OFF (5).
        /// </summary>
        public static readonly IEventDescriptor ENGSTARTCRANK = new SwitchEventDescriptor(DeviceType.TQ, 1, "ENGSTARTCRANK");
        public static readonly IEventDescriptor ENG1MASTERSWITCH = new SwitchEventDescriptor(DeviceType.TQ, 2, "ENG1MASTERSWITCH");
        public static readonly IEventDescriptor ENG2MASTERSWITCH = new SwitchEventDescriptor(DeviceType.TQ, 10, "ENG2MASTERSWITCH");
        public static readonly IEventDescriptor ENGSTARTIGN = new SwitchEventDescriptor(DeviceType.TQ, 12, "ENGSTARTIGN");
        public static readonly IEventDescriptor ENGSTARTNORM = new SwitchEventDescriptor(DeviceType.TQ, 11, "ENGSTARTNORM");
        public static readonly IEventDescriptor ATHR1OFF = new SwitchEventDescriptor(DeviceType.TQ, 5, "ATHR1OFF");
        public static readonly IEventDescriptor ATHR2OFF = new SwitchEventDescriptor(DeviceType.TQ, 4, "ATHR2OFF");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // A new array is built on every read, so the list can't be changed for other callers.
            return new IEventDescriptor[] { ENGSTARTCRANK, ENG1MASTERSWITCH, ENG2MASTERSWITCH, ENGSTARTIGN, ENGSTARTNORM,
              ATHR1OFF, ATHR2OFF };
          }
        }
      }
    }
  }
}
