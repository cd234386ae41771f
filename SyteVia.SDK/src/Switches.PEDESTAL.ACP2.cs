/*
 * Declares the ACP2 switches of the PEDESTAL group under Switches as static, read-only
 * descriptors. Each descriptor is built once, when the type is initialized, from DeviceType.ACP2,
 * a number and a name string that repeats the field's own name. Callers read the fields directly,
 * and this part of the class defines no collection over them.
 */
namespace SyteVia.SDK
{
  public sealed partial class Switches
  {
    public sealed partial class PEDESTAL
    {
      public sealed partial class ACP2
      {
        /// <summary>
        /// In the call group, numbers fall between 0 and 15 but don't follow the field order:
        /// HF2CALL is 2 while HF1CALL is 14. A descriptor's number therefore can't be worked out
        /// from its position or its name.
        /// </summary>
        public static readonly IEventDescriptor CABATT = new SwitchEventDescriptor(DeviceType.ACP2, 15, "CABATT");
        public static readonly IEventDescriptor HF1CALL = new SwitchEventDescriptor(DeviceType.ACP2, 14, "HF1CALL");
        public static readonly IEventDescriptor HF2CALL = new SwitchEventDescriptor(DeviceType.ACP2, 2, "HF2CALL");
        public static readonly IEventDescriptor INT = new SwitchEventDescriptor(DeviceType.ACP2, 9, "INT");
        public static readonly IEventDescriptor INTMECH = new SwitchEventDescriptor(DeviceType.ACP2, 0, "INTMECH");
        public static readonly IEventDescriptor INTRAD = new SwitchEventDescriptor(DeviceType.ACP2, 8, "INTRAD");
        public static readonly IEventDescriptor ONVOICE = new SwitchEventDescriptor(DeviceType.ACP2, 12, "ONVOICE");
        public static readonly IEventDescriptor PACALL = new SwitchEventDescriptor(DeviceType.ACP2, 3, "PACALL");
        public static readonly IEventDescriptor RESET = new SwitchEventDescriptor(DeviceType.ACP2, 1, "RESET");
        public static readonly IEventDescriptor VHF1CALL = new SwitchEventDescriptor(DeviceType.ACP2, 11, "VHF1CALL");
        public static readonly IEventDescriptor VHF2CALL = new SwitchEventDescriptor(DeviceType.ACP2, 10, "VHF2CALL");
        public static readonly IEventDescriptor VHF3CALL = new SwitchEventDescriptor(DeviceType.ACP2, 13, "VHF3CALL");

        /// <summary>
        /// The volume group's numbers interleave with the call group's: HF1VOLUMEON takes 4, while
        /// the rest lie between 17 and 31. No number in this file is used twice, so DeviceType.ACP2
        /// together with the number stays distinct for each field. Any number added here has to be
        /// checked against both groups to keep that true.
        /// </summary>
        public static readonly IEventDescriptor VHF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 25, "VHF1VOLUMEON");
        public static readonly IEventDescriptor VHF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 30, "VHF2VOLUMEON");
        public static readonly IEventDescriptor VHF3VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 31, "VHF3VOLUMEON");
        public static readonly IEventDescriptor HF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 4, "HF1VOLUMEON");
        public static readonly IEventDescriptor HF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 26, "HF2VOLUMEON");
        public static readonly IEventDescriptor INTVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 28, "INTVOLUMEON");
        public static readonly IEventDescriptor CABVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 29, "CABVOLUMEON");
        public static readonly IEventDescriptor PAVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 27, "PAVOLUMEON");
        public static readonly IEventDescriptor VOR1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 21, "VOR1VOLUMEON");
        public static readonly IEventDescriptor VOR2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 18, "VOR2VOLUMEON");
        public static readonly IEventDescriptor MKRVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 17, "MKRVOLUMEON");
        public static readonly IEventDescriptor ILSVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 19, "ILSVOLUMEON");
        public static readonly IEventDescriptor MLSVOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 22, "MLSVOLUMEON");
        public static readonly IEventDescriptor ADF1VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 20, "ADF1VOLUMEON");
        public static readonly IEventDescriptor ADF2VOLUMEON = new SwitchEventDescriptor(DeviceType.ACP2, 23, "ADF2VOLUMEON");
      }
    }
  }
}
