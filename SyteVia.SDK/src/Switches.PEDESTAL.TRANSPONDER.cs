/*
 * Declares the transponder and TCAS switches as static, read-only descriptors on a class that
 * can't be instantiated. Every one uses DeviceType.ATC rather than a type named after the class.
 * All returns all 24 in declaration order. Each number is distinct and lies between 0 and 30.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class TRANSPONDER
      {
        private TRANSPONDER() { }

        public static readonly IEventDescriptor ATC1 = new SwitchEventDescriptor(DeviceType.ATC, 3, "ATC1");
        public static readonly IEventDescriptor ATC2 = new SwitchEventDescriptor(DeviceType.ATC, 4, "ATC2");

        public static readonly IEventDescriptor ALTRPTGOFF = new SwitchEventDescriptor(DeviceType.ATC, 1, "ALTRPTGOFF");
        public static readonly IEventDescriptor ALTRPTGON = new SwitchEventDescriptor(DeviceType.ATC, 2, "ALTRPTGON");

        public static readonly IEventDescriptor IDENT = new SwitchEventDescriptor(DeviceType.ATC, 29, "IDENT");

        /// <summary>
        /// Digit keys don't map to numbers arithmetically: KEY7 is 0, KEY3, KEY2 and KEY1 are 8, 9
        /// and 10, KEY6, KEY5 and KEY4 are 11, 12 and 13, and KEY0 is 14. A digit's number has to
        /// be read from its field, not computed.
        /// </summary>
        public static readonly IEventDescriptor KEY0 = new SwitchEventDescriptor(DeviceType.ATC, 14, "KEY0");
        public static readonly IEventDescriptor KEY1 = new SwitchEventDescriptor(DeviceType.ATC, 10, "KEY1");
        public static readonly IEventDescriptor KEY2 = new SwitchEventDescriptor(DeviceType.ATC, 9, "KEY2");
        public static readonly IEventDescriptor KEY3 = new SwitchEventDescriptor(DeviceType.ATC, 8, "KEY3");
        public static readonly IEventDescriptor KEY4 = new SwitchEventDescriptor(DeviceType.ATC, 13, "KEY4");
        public static readonly IEventDescriptor KEY5 = new SwitchEventDescriptor(DeviceType.ATC, 12, "KEY5");
        public static readonly IEventDescriptor KEY6 = new SwitchEventDescriptor(DeviceType.ATC, 11, "KEY6");
        public static readonly IEventDescriptor KEY7 = new SwitchEventDescriptor(DeviceType.ATC, 0, "KEY7");
        public static readonly IEventDescriptor KEYCLR = new SwitchEventDescriptor(DeviceType.ATC, 15, "KEYCLR");

        /// <summary>
        /// The three mode positions take 5, 6 and 7, in the order STBY, AUTO, ON rather than the
        /// declared order.
        /// </summary>
        public static readonly IEventDescriptor TRANSPONDERAUTO = new SwitchEventDescriptor(DeviceType.ATC, 6, "TRANSPONDERAUTO");
        public static readonly IEventDescriptor TRANSPONDERON = new SwitchEventDescriptor(DeviceType.ATC, 7, "TRANSPONDERON");
        public static readonly IEventDescriptor TRANSPONDERSTBY = new SwitchEventDescriptor(DeviceType.ATC, 5, "TRANSPONDERSTBY");

        /// <summary>
        /// TCAS positions use 18 to 21, 24, 25 and 30, leaving 22 and 23 unused here.
        /// </summary>
        public static readonly IEventDescriptor TCASABV = new SwitchEventDescriptor(DeviceType.ATC, 24, "TCASABV");
        public static readonly IEventDescriptor TCASALL = new SwitchEventDescriptor(DeviceType.ATC, 25, "TCASALL");
        public static readonly IEventDescriptor TCASBLW = new SwitchEventDescriptor(DeviceType.ATC, 18, "TCASBLW");
        public static readonly IEventDescriptor TCASSTBY = new SwitchEventDescriptor(DeviceType.ATC, 21, "TCASSTBY");
        public static readonly IEventDescriptor TCASTAONLY = new SwitchEventDescriptor(DeviceType.ATC, 20, "TCASTAONLY");
        public static readonly IEventDescriptor TCASTARA = new SwitchEventDescriptor(DeviceType.ATC, 19, "TCASTARA");
        public static readonly IEventDescriptor TCASTHRT = new SwitchEventDescriptor(DeviceType.ATC, 30, "TCASTHRT");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // Builds a new 24-element array on each read. A descriptor added above appears here
            // only if it is listed by hand.
            return new IEventDescriptor[] { ATC1, ATC2, ALTRPTGOFF, ALTRPTGON, IDENT, KEY0, KEY1, KEY2, KEY3, KEY4, KEY5, KEY6, KEY7,
              KEYCLR, TRANSPONDERAUTO, TRANSPONDERON, TRANSPONDERSTBY, TCASABV, TCASALL, TCASBLW, TCASSTBY, TCASTAONLY, TCASTARA,
              TCASTHRT };
          }
        }
      }
    }
  }
}
