/*
 * Lists the ECAM switches of the pedestal as static, read-only descriptors on a class that can't
 * be instantiated, and gathers them through All. Every descriptor pairs DeviceType.ECAM with a
 * number and with a name string equal to the field name. The 53 numbers are all distinct and range
 * from 0 to 55. Fields are initialized in declaration order when the type is first used, and All
 * only reads them afterwards. Adding a switch means declaring the field and also adding it by hand
 * to the All array.
 */
using System.Collections.Generic;

namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed class ECAM
      {
        /// <summary>
        /// The private constructor keeps callers from creating instances; everything is reached
        /// through the static members.
        /// </summary>
        private ECAM() { }

        /// <summary>
        /// RADARSYS2ON is declared before RADARSYSON but takes the higher number, 20 against 18,
        /// and All lists the two the other way round. Neither the field order nor the All order
        /// tracks the numbers.
        /// </summary>
        public static readonly IEventDescriptor RADARSYS2ON = new SwitchEventDescriptor(DeviceType.ECAM, 20, "RADARSYS2ON");
        public static readonly IEventDescriptor RADARSYSON = new SwitchEventDescriptor(DeviceType.ECAM, 18, "RADARSYSON");

        public static readonly IEventDescriptor RADARWX = new SwitchEventDescriptor(DeviceType.ECAM, 11, "RADARWX");
        public static readonly IEventDescriptor RADARWXT = new SwitchEventDescriptor(DeviceType.ECAM, 17, "RADARWXT");
        public static readonly IEventDescriptor RADARWXTURB = new SwitchEventDescriptor(DeviceType.ECAM, 9, "RADARWXTURB");

        public static readonly IEventDescriptor RADARMAP = new SwitchEventDescriptor(DeviceType.ECAM, 16, "RADARMAP");
        public static readonly IEventDescriptor RADARPWSAUTO = new SwitchEventDescriptor(DeviceType.ECAM, 8, "RADARPWSAUTO");
        public static readonly IEventDescriptor RADARGCSAUTO = new SwitchEventDescriptor(DeviceType.ECAM, 6, "RADARGCSAUTO");
        public static readonly IEventDescriptor RADARMULTISCANMAN = new SwitchEventDescriptor(DeviceType.ECAM, 12, "RADARMULTISCANMAN");
        public static readonly IEventDescriptor RADARMULTISCANAUTO = new SwitchEventDescriptor(DeviceType.ECAM, 10, "RADARMULTISCANAUTO");

        /// <summary>
        /// Gain positions run 40, 41 and then 48 through 55. The ATTHDG and AIRDATA descriptors
        /// further down take 42 to 47, so the ten gain steps are not one contiguous range starting
        /// at 40.
        /// </summary>
        public static readonly IEventDescriptor RADARGAINMIN = new SwitchEventDescriptor(DeviceType.ECAM, 40, "RADARGAINMIN");
        public static readonly IEventDescriptor RADARGAINMINUS12 = new SwitchEventDescriptor(DeviceType.ECAM, 41, "RADARGAINMINUS12");
        public static readonly IEventDescriptor RADARGAINMINUS9 = new SwitchEventDescriptor(DeviceType.ECAM, 48, "RADARGAINMINUS9");
        public static readonly IEventDescriptor RADARGAINMINUS6 = new SwitchEventDescriptor(DeviceType.ECAM, 49, "RADARGAINMINUS6");
        public static readonly IEventDescriptor RADARGAINMINUS3 = new SwitchEventDescriptor(DeviceType.ECAM, 50, "RADARGAINMINUS3");
        public static readonly IEventDescriptor RADARGAINCAL = new SwitchEventDescriptor(DeviceType.ECAM, 51, "RADARGAINCAL");
        public static readonly IEventDescriptor RADARGAINPLUS4 = new SwitchEventDescriptor(DeviceType.ECAM, 52, "RADARGAINPLUS4");
        public static readonly IEventDescriptor RADARGAINPLUS8 = new SwitchEventDescriptor(DeviceType.ECAM, 53, "RADARGAINPLUS8");
        public static readonly IEventDescriptor RADARGAINPLUS12 = new SwitchEventDescriptor(DeviceType.ECAM, 54, "RADARGAINPLUS12");
        public static readonly IEventDescriptor RADARGAINMAX = new SwitchEventDescriptor(DeviceType.ECAM, 55, "RADARGAINMAX");

        /// <summary>
        /// Page and action keys take numbers from 21 to 39. Within that span 38 is unused, and 7
        /// and 19 are unused elsewhere in the class.
        /// </summary>
        public static readonly IEventDescriptor ALL = new SwitchEventDescriptor(DeviceType.ECAM, 22, "ALL");
        public static readonly IEventDescriptor APU = new SwitchEventDescriptor(DeviceType.ECAM, 36, "APU");
        public static readonly IEventDescriptor BLEED = new SwitchEventDescriptor(DeviceType.ECAM, 33, "BLEED");
        public static readonly IEventDescriptor CLR1 = new SwitchEventDescriptor(DeviceType.ECAM, 35, "CLR1");
        public static readonly IEventDescriptor CLR2 = new SwitchEventDescriptor(DeviceType.ECAM, 23, "CLR2");
        public static readonly IEventDescriptor COND = new SwitchEventDescriptor(DeviceType.ECAM, 34, "COND");
        public static readonly IEventDescriptor DOOR = new SwitchEventDescriptor(DeviceType.ECAM, 25, "DOOR");
        public static readonly IEventDescriptor ELEC = new SwitchEventDescriptor(DeviceType.ECAM, 29, "ELEC");
        public static readonly IEventDescriptor ENG = new SwitchEventDescriptor(DeviceType.ECAM, 37, "ENG");
        public static readonly IEventDescriptor FCTL = new SwitchEventDescriptor(DeviceType.ECAM, 30, "FCTL");
        public static readonly IEventDescriptor FUEL = new SwitchEventDescriptor(DeviceType.ECAM, 21, "FUEL");
        public static readonly IEventDescriptor HYD = new SwitchEventDescriptor(DeviceType.ECAM, 31, "HYD");
        public static readonly IEventDescriptor EMERCANCEL = new SwitchEventDescriptor(DeviceType.ECAM, 39, "EMERCANCEL");
        public static readonly IEventDescriptor CABPRESS = new SwitchEventDescriptor(DeviceType.ECAM, 24, "CABPRESS");
        public static readonly IEventDescriptor RCL = new SwitchEventDescriptor(DeviceType.ECAM, 27, "RCL");
        public static readonly IEventDescriptor STS = new SwitchEventDescriptor(DeviceType.ECAM, 26, "STS");
        public static readonly IEventDescriptor TOCONFIG = new SwitchEventDescriptor(DeviceType.ECAM, 32, "TOCONFIG");
        public static readonly IEventDescriptor WHEEL = new SwitchEventDescriptor(DeviceType.ECAM, 28, "WHEEL");

        /// <summary>
        /// Each three-way selector below (AIRDATA, ATTHDG, ECAMNDXFR, EISDMCXFR) has one descriptor
        /// per position, using three consecutive numbers. NORM always holds the middle number, but
        /// CAPT and FO swap ends. ECAMNDXFRCAPT is 0 and ECAMNDXFRFO is 2, while in the other three
        /// selectors CAPT takes the highest number, for example AIRDATACAPT3 is 47 against
        /// AIRDATAFO3 at 45.
        /// </summary>
        public static readonly IEventDescriptor AIRDATACAPT3 = new SwitchEventDescriptor(DeviceType.ECAM, 47, "AIRDATACAPT3");
        public static readonly IEventDescriptor AIRDATAFO3 = new SwitchEventDescriptor(DeviceType.ECAM, 45, "AIRDATAFO3");
        public static readonly IEventDescriptor AIRDATANORM = new SwitchEventDescriptor(DeviceType.ECAM, 46, "AIRDATANORM");

        public static readonly IEventDescriptor ATTHDGCAPT3 = new SwitchEventDescriptor(DeviceType.ECAM, 44, "ATTHDGCAPT3");
        public static readonly IEventDescriptor ATTHDGFO3 = new SwitchEventDescriptor(DeviceType.ECAM, 42, "ATTHDGFO3");
        public static readonly IEventDescriptor ATTHDGNORM = new SwitchEventDescriptor(DeviceType.ECAM, 43, "ATTHDGNORM");

        public static readonly IEventDescriptor ECAMNDXFRCAPT = new SwitchEventDescriptor(DeviceType.ECAM, 0, "ECAMNDXFRCAPT");
        public static readonly IEventDescriptor ECAMNDXFRFO = new SwitchEventDescriptor(DeviceType.ECAM, 2, "ECAMNDXFRFO");
        public static readonly IEventDescriptor ECAMNDXFRNORM = new SwitchEventDescriptor(DeviceType.ECAM, 1, "ECAMNDXFRNORM");

        public static readonly IEventDescriptor EISDMCXFRCAPT3 = new SwitchEventDescriptor(DeviceType.ECAM, 15, "EISDMCXFRCAPT3");
        public static readonly IEventDescriptor EISDMCXFRFO3 = new SwitchEventDescriptor(DeviceType.ECAM, 13, "EISDMCXFRFO3");
        public static readonly IEventDescriptor EISDMCXFRNORM = new SwitchEventDescriptor(DeviceType.ECAM, 14, "EISDMCXFRNORM");

        /// <summary>
        /// These three take 5, 4 and 3, filling low numbers that the radar and selector groups
        /// leave free.
        /// </summary>
        public static readonly IEventDescriptor DFDR = new SwitchEventDescriptor(DeviceType.ECAM, 5, "DFDR");
        public static readonly IEventDescriptor AIDS = new SwitchEventDescriptor(DeviceType.ECAM, 4, "AIDS");
        public static readonly IEventDescriptor DOORUNLOCK = new SwitchEventDescriptor(DeviceType.ECAM, 3, "DOORUNLOCK");

        public static IEnumerable<IEventDescriptor> All
        {
          get
          {
            // Builds a fresh array on every read, so callers can't alter a shared list, and each
            // read yields all 53 descriptors. The order groups radar, gain, page keys and
            // selectors, but in places it differs from declaration order, such as RADARSYSON
            // coming first and RADARMULTISCANAUTO before RADARMULTISCANMAN.
            return new IEventDescriptor[] { RADARSYSON, RADARSYS2ON, RADARWX, RADARWXT, RADARWXTURB, RADARMAP, RADARMULTISCANAUTO,
              RADARMULTISCANMAN, RADARGCSAUTO, RADARPWSAUTO, RADARGAINMIN, RADARGAINMINUS12, RADARGAINMINUS9, RADARGAINMINUS6,
              RADARGAINMINUS3, RADARGAINCAL, RADARGAINPLUS4, RADARGAINPLUS8, RADARGAINPLUS12, RADARGAINMAX, ALL, APU, BLEED, CLR1,
              CLR2, COND, DOOR, ELEC, ENG, FCTL, FUEL, HYD, EMERCANCEL, CABPRESS, RCL, STS, TOCONFIG, WHEEL, AIRDATACAPT3, AIRDATAFO3,
              AIRDATANORM, ATTHDGCAPT3, ATTHDGFO3, ATTHDGNORM, ECAMNDXFRCAPT, ECAMNDXFRFO, ECAMNDXFRNORM, EISDMCXFRCAPT3, EISDMCXFRFO3,
              EISDMCXFRNORM, DFDR, AIDS, DOORUNLOCK };
          }
        }
      }
    }
  }
}
