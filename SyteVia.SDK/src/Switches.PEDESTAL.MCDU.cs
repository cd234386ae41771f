/*
 * Exposes MCDU key descriptors as one sequence by joining the CS list with the FO list.
 */
using System.Collections.Generic;
using System.Linq;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed partial class MCDU
      {
        private MCDU() { }

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // Concat reads both All properties when called, then yields lazily: the 74 CS entries
            // first, followed by whatever FO.All returns.
            return CS.All.Concat(FO.All);
          }
        }

        public sealed partial class CS
        {
          private CS() { }

          public static IEnumerable<IEventDescriptor> All
          {
            get
            {
              // Builds a new 74-element array on each read, listing the CS key fields by hand, so
              // a key added to CS must also be added here to appear in All.
              return new IEventDescriptor[]
              {
                PERIOD, PLUS, KEY0, KEY1, KEY2, KEY3, KEY4, KEY5, KEY6, KEY7, KEY8, KEY9, KEYA,
                AIRPORT, ARROWDOWN, ARROWLEFT, ARROWRIGHT, ARROWUP, ATCCOMM, KEYB, BRT, KEYC,
                CLR, KEYD, DATA, DIM, DIR, KEYE, KEYF, FPLAN, FUELPRED, KEYG, KEYH, KEYI, INIT,
                KEYJ, KEYK, KEYL, LSK1, LSK2, LSK3, LSK4, LSK5, LSK6, KEYM, MCDUMENU, KEYN, KEYO,
                OVFLY, KEYP, PERF, PROG, KEYQ, KEYR, RSK1, RSK2, RSK3, RSK4, RSK5, RSK6, RADNAV,
                KEYS, SECFPLAN, SLASH, SPACE, KEYT, KEYU, KEYV, KEYW, KEYX, KEYY, KEYZ, MCDUBLANK1, MCDUBLANK2
              };
            }
          }
        }
      }
    }
  }
}
