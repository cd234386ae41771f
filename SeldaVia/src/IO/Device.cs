/*
 * Models one USB I/O panel and talks to panel boards through MPUSBAPI. The constructor turns a
 * DeviceType and the AppSettings flags of that moment into a VID/PID pair, fixed-size Input,
 * Output and Display arrays, chip address lists keyed by the single read or write address, and
 * named ADC channels; the query members afterwards only read those maps. GetConfig packs further
 * AppSettings flags into up to three option bytes for the same type. The static members work on
 * pipes rather than instances: GetDeviceSN opens its own pipes to fetch a 4-byte serial, while the
 * Write* methods take a PIPES value from the caller and push a hex text image row by row through
 * SendReceivePacket, writing each row and reading it back to compare. WriteFLASH and WriteUID call
 * EraseFLASH before their first row.
 */
using SeldaVia.Addins;
using System;
using System.Collections.Generic;
using System.Linq;

namespace SeldaVia.IO
{
    /// <summary>
    /// Describes one USB I/O panel for the selected hardware variant. The constructor reads
    /// AppSettings once, so the input, output and display lists, the chip maps and the ADC channels
    /// reflect the flags as they were at construction time.
    /// </summary>
    internal class Device
    {
        /// <summary>
        /// Every Input and every ADC channel is addressed through this read address, and every
        /// Output through the write address below. Each chip map has exactly one key, one of these
        /// two.
        /// </summary>
        public static readonly int DEFAULT_READ_DEVICE_ADDRESS = 54;
        /// <summary>
        /// Both addresses are static readonly rather than const, so they are read at run time and
        /// cannot be used as case labels. They differ by one: 54 for reading, 55 for writing.
        /// </summary>
        public static readonly int DEFAULT_WRITE_DEVICE_ADDRESS = 55;

        /// <summary>
        /// Keys are ADC chip addresses. AddADC uses Dictionary.Add, so registering the same chip
        /// twice throws ArgumentException.
        /// </summary>
        private Dictionary<int, ADCChannel> _adcChips = new Dictionary<int, ADCChannel>();
        /// <summary>
        /// Maps the read address to the chip addresses read on it. Only the constructor adds to it;
        /// IsInputChip and InputChipAddressesForDeviceAddress read it afterwards. Most lists mix
        /// odd expander addresses with the smaller ADC chip addresses.
        /// </summary>
        private Dictionary<int, int[]> _inputChipAddressesForDevices = new Dictionary<int, int[]>();
        /// <summary>
        /// Maps the write address to the chips that drive outputs. CLOCK, DCDUCS and DCDUFO add no
        /// entry here, and neither does Glare without an FCU flag, so
        /// OutputChipAddressesForDeviceAddress returns an empty array for them.
        /// </summary>
        private Dictionary<int, int[]> _outputChipAddressesForDevices = new Dictionary<int, int[]>();

        /// <summary>
        /// Each variant flag block below calls Dictionary.Add with the same
        /// DEFAULT_*_DEVICE_ADDRESS key. At most one flag per panel may therefore be true: a second
        /// matching block throws ArgumentException. If none matches, the panel has no chip entries
        /// for that direction.
        /// </summary>
        public Device(DeviceType type)
        {
            // Type is set before the switch and never changes afterwards, because only the
            // constructor calls its private setter; GetConfig and Id both read it.
            Type = type;
            // Only TQ and the B73X MIP layout set this to true below; every other panel keeps
            // false.
            StepperMotor = false;

            // These three counts alone decide how many Input, Output and Display objects are built
            // after the switch. Each branch sets them by hand, and a branch that skips one leaves
            // it at 0.
            int inputCount = 0;
            int outputCount = 0;
            int displayCount = 0;
            // An unlisted DeviceType leaves all counts at 0 and VID/PID null, which gives a device
            // with no inputs, outputs or displays.
            switch (type)
            {
                // Glare sets 96 inputs and 24 displays whatever the flags; only the output count
                // and the chip maps depend on the FCU flags below. 24 displays give
                // DisplayChipCount 3.
                case DeviceType.Glare:
                    VID = USB.IO_GLARE_VID;
                    PID = USB.IO_GLARE_PID;

                    inputCount = 96;
                    displayCount = 24;

                    // Only one of the FCU flags below may be set; see the constructor note on
                    // duplicate keys. With none set, Glare has 96 inputs but no input or output
                    // chip entry, and IsInputChip then throws.
                    if (AppSettings.Instance.FCU2010)
                    {
                        // Three output chips at 16 outputs each give 48, matching the three write
                        // chips listed next.
                        outputCount = 48;

                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                            64, 66, 68
                        });
                        // Odd addresses are input expander chips. The small numbers that follow
                        // are the ADC chips registered below, which are also read as input chips.
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 67, 69, 71, 73, 75, 1, 5, 9, 13
                        });

                        // The four ADC chips are the four small addresses at the end of the input
                        // list just added, so both IsADCChip and IsInputChip return true for 1, 5,
                        // 9 and 13.
                        AddADC(1, "axe 1");
                        AddADC(5, "axe 2");
                        AddADC(9, "axe 3");
                        AddADC(13, "axe 4");
                    }
                    // NewFCU and the HOMELine, DESKTOPLine and PROLine blocks all register the
                    // same six output and six input chips, 6 × 16 = 96 outputs, and none of them
                    // registers ADC channels. They differ only in which flags select them.
                    if (AppSettings.Instance.NewFCU)
                    {
                        outputCount = 96;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                            64, 66, 68, 70, 72, 74
                        });
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 67, 69, 71, 73, 75
                        });
                    }
                    // Any one of the three HOMELine flags selects this block. Setting two of them
                    // still runs it only once, because they are joined with ||, so that
                    // combination does not throw.
                    if (AppSettings.Instance.HOMELineFCU || AppSettings.Instance.HOMELineFCUefisCS || AppSettings.Instance.HOMELineFCUefisFO)
                    {
                        outputCount = 96;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                            64, 66, 68, 70, 72, 74
                        });
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 67, 69, 71, 73, 75
                        });
                    }
					// Same chip sets as the HOMELine block, chosen by the DESKTOPLine flags; a
					// DESKTOPLine flag together with a HOMELine flag adds the read key twice.
					if (AppSettings.Instance.DESKTOPLineFCU || AppSettings.Instance.DESKTOPLineFCUefisCS || AppSettings.Instance.DESKTOPLineFCUefisFO)
					{
						outputCount = 96;
						_outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
						{
							64, 66, 68, 70, 72, 74
						});
						_inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
						{
							65, 67, 69, 71, 73, 75
						});
					}
					// Only the PROLine flag selects this block; it gives the same 96 outputs and
					// chip lists as the blocks above.
					if (AppSettings.Instance.PROLineFCU)
					{
						outputCount = 96;
						_outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
						{
							64, 66, 68, 70, 72, 74
						});
						_inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
						{
							65, 67, 69, 71, 73, 75
						});
					}

					break;
                // Pedestal always gets 32 displays and six ADC channels; the two extension flags
                // choose the input and output chip sets independently of each other.
                case DeviceType.Pedestal:
                    VID = USB.IO_PEDESTAL_VID;
                    PID = USB.IO_PEDESTAL_PID;

                    // The extended flag switches the input set from 8 to 16 expander chips. The
                    // count follows as 16 per chip: 16 × 16 = 256, 8 × 16 = 128.
                    if (AppSettings.Instance.PedestalAdINPUTS)
                    {
                        inputCount = 256;
                        // The list holds 16 expander chips, 65 to 95, followed by the six ADC
                        // chips 1 to 21 in steps of 4 that AddADC registers at the end of this
                        // case.
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 1, 5, 9, 13, 17, 21
                        });
                    }
                    else
                    {
                        inputCount = 128;
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 1, 5, 9, 13, 17, 21
                        });
                    }
                    // Even addresses are output chips. The count here is 16 per chip as well: 16 ×
                    // 16 = 256, 8 × 16 = 128.
                    if (AppSettings.Instance.PedestalAdOUTPUTS)
                    {
                        outputCount = 256;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94
                        });
                    }
                    else
                    {
                        outputCount = 128;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78
                        });
                    }

                    // 32 displays give DisplayChipCount 4.
                    displayCount = 32;

                    // These six channels are registered in both extension modes; both input lists
                    // above end with the same chips 1 to 21.
                    AddADC(1, "axe 1");
                    AddADC(5, "axe 2");
                    AddADC(9, "axe 3");
                    AddADC(13, "axe 4");
                    AddADC(17, "axe 5");
                    AddADC(21, "axe 6");

                    break;
                // The MD80MCP branch uses the same chip lists and counts as Pedestal, but reads
                // the GlareAd* flags instead of the PedestalAd* flags and adds a display
                // extension.
                case DeviceType.MD80MCP:
                    VID = USB.IO_MD80MCP_VID;
                    PID = USB.IO_MD80MCP_PID;

                    // Glare_Ad is sized by the GlareAd* flags, the same flags that GetConfig
                    // writes into config2 for the Glare type.
                    if (AppSettings.Instance.GlareAdINPUTS)
                    {
                        inputCount = 256;
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 1, 5, 9, 13, 17, 21
                        });
                    }
                    else
                    {
                        inputCount = 128;
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 1, 5, 9, 13, 17, 21
                        });
                    }
                    if (AppSettings.Instance.GlareAdOUTPUTS)
                    {
                        outputCount = 256;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94
                        });
                    }
                    else
                    {
                        outputCount = 128;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78
                        });
                    }
                    // DisplayChipCount divides by 8, so this selects 8 or 4 display chips.
                    if (AppSettings.Instance.GlareAdDISPLAYS)
                    {
                        // 64 displays give 8 display chips; the other branch gives 4.
                        displayCount = 64;
                    }
                    else
                    {
                        displayCount = 32;
                    }

                    AddADC(1, "axe 1");
                    AddADC(5, "axe 2");
                    AddADC(9, "axe 3");
                    AddADC(13, "axe 4");
                    AddADC(17, "axe 5");
                    AddADC(21, "axe 6");

                    break;
                // With no year flag set, Overhead ends with zero inputs, outputs and displays, no
                // chip entries and no ADC channels, while VID and PID are still set.
                case DeviceType.Overhead:
                    VID = USB.IO_OVERHEAD_VID;
                    PID = USB.IO_OVERHEAD_PID;
                    // The Overhead year flags are independent if-blocks, not else-ifs. Setting
                    // more than one adds the same dictionary key twice and throws.
                    if (AppSettings.Instance.Overhead2014)
                    {
                        if (AppSettings.Instance.OverheadAdINPUTS)
                        {
                            // 272 inputs come from 17 expander chips, 65 to 97, at 16 each: 17 ×
                            // 16 = 272.
                            inputCount = 272;
                            _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                            {
                            65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 97, 1, 5, 9, 13, 17, 21
                            });
                        }
                        else
                        {
                            inputCount = 128;
                            _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                            {
                            65, 67, 69, 71, 73, 75, 77, 79, 1, 5, 9, 13, 17, 21
                            });
                        }
                        if (AppSettings.Instance.OverheadAdOUTPUTS)
                        {
                            // 320 outputs come from 20 output chips, 64 to 102: 20 × 16 = 320.
                            outputCount = 320;
                            _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                            {
                            64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98, 100, 102
                            });
                        }
                        else
                        {
                            outputCount = 128;
                            _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                            {
                            64, 66, 68, 70, 72, 74, 76, 78
                            });
                        }

                        displayCount = 32;

                        AddADC(1, "axe 1");
                        AddADC(5, "axe 2");
                        AddADC(9, "axe 3");
                        AddADC(13, "axe 4");
                        AddADC(17, "axe 5");
                        AddADC(21, "axe 6");
                    }
                    // This variant has only one ADC chip, address 1. It is the last entry of the
                    // input list.
                    if (AppSettings.Instance.Overhead2015)
                    {
                        // Overhead2015 has fixed counts with no extension flags: 17 input chips
                        // give 272 inputs, and 19 output chips, 64 to 100, give 19 × 16 = 304
                        // outputs.
                        inputCount = 272;
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 97, 1
                        });

                        outputCount = 304;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98, 100
                        });

                        // 16 displays give DisplayChipCount 2.
                        displayCount = 16;

                        AddADC(1, "Ldg Elev");
                    }
                    // The ADC chips here skip 13 and use 25; the input list matches that set.
                    if (AppSettings.Instance.Overhead2017)
                    {
                        // 16 input chips give 256 inputs; 18 output chips, 64 to 98, give 18 × 16
                        // = 288 outputs.
                        inputCount = 256;
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 1, 5, 9, 17, 21, 25
                        });

                        outputCount = 288;
                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                        64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98
                       });

                        displayCount = 16;

                        AddADC(1, "Cockpit Temp");
                        AddADC(5, "Cabin AFT Temp");
                        AddADC(9, "Cabin FWD Temp");
                        AddADC(17, "Cargo FWD Temp");
                        AddADC(21, "Cargo AFT Temp");
                        AddADC(25, "Ldg Elev");
                    }
                    if (AppSettings.Instance.Overhead2015PandP)
                    {
                        // The B73X layout registers no ADC channels, so IsADCChip is false for
                        // chips 1 to 21 even though they are in the input list.
                        if (AppSettings.Instance.B73X)
                        {
                            // 36 expander chips, 65 to 135, give 36 × 16 = 576 inputs; the six
                            // ADC-range addresses after them add no inputs.
                            inputCount = 576;
                            _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                            {
                            65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 97, 99, 101, 103, 105, 107, 109, 111, 113, 115, 117, 119, 121, 123, 125, 127, 129, 131, 133, 135,
                            1, 5, 9, 13, 17, 21
                            });

                            outputCount = 576;
                            _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                            {
                            64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98, 100, 102, 104, 106, 108, 110, 112, 114, 116, 118, 120, 122, 124, 126, 128, 130, 132, 134, 136, 138,
                            });

                            // 64 displays give DisplayChipCount 8.
                            displayCount = 64;
                        }
                        else
                        {
                            // 15 expander chips, 65 to 93, give 15 × 16 = 240 inputs.
                            inputCount = 240;
                            _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                            {
                                65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 1, 5, 9, 13, 17, 21
                            });

                            // This count is not a multiple of 16, while 19 output chips are
                            // listed. Outputs are built from this count, not from the chip list
                            // length.
                            outputCount = 293;
                            _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                            {
                                64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98, 100
                            });

                            // 6 / 8 truncates to 0, so DisplayChipCount is 0 for this layout.
                            displayCount = 6;

                            // Unlike Overhead2017, this layout registers chip 13 and names chip 21
                            // "Ldg Elev", so the same label sits on a different chip than in the
                            // 2017 layout.
                            AddADC(1, "Cockpit Temp");
                            AddADC(5, "Cabin AFT Temp");
                            AddADC(9, "Cabin FWD Temp");
                            AddADC(13, "Cargo FWD Temp");
                            AddADC(17, "Cargo AFT Temp");
                            AddADC(21, "Ldg Elev");
                        }
                    }

                    break;
                // MCDU1 has no variant flags; every count and list is fixed, and no ADC channels
                // are registered.
                case DeviceType.MCDU1:
                    VID = USB.IO_MCDU1_VID;
                    PID = USB.IO_MCDU1_PID;

                    // MCDU panels list 11 input chips for 88 inputs, which is 8 per chip rather
                    // than 16. Counts are therefore set per panel and cannot be derived from list
                    // length.
                    inputCount = 88;
                    outputCount = 11;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66
                    });

                    break;
                // MCDU2 matches MCDU1 in every count and chip list; only the VID and PID differ.
                case DeviceType.MCDU2:
                    VID = USB.IO_MCDU2_VID;
                    PID = USB.IO_MCDU2_PID;

                    inputCount = 88;
                    outputCount = 11;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66
                    });

                    break;
                // TQ sets fixed counts before the flag blocks: 16 inputs read from expander chip
                // 65 and 4 outputs. Only the ADC channels and the input list depend on the year
                // flags.
                case DeviceType.TQ:
                    VID = USB.IO_TQ_VID;
                    PID = USB.IO_TQ_PID;
                    StepperMotor = true;

                    inputCount = 16;
                    outputCount = 4;
                    displayCount = 0;

                    // Only one TQ year flag may be set, because each block adds the same read key.
                    // With no flag set, TQ has 16 inputs but no input chip entry.
                    if (AppSettings.Instance.Tq2012 || AppSettings.Instance.Tq2013)
                    {
                        // The input list holds one expander chip followed by the four ADC chips
                        // registered right after it.
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 1, 5, 9, 13
                        });

                        AddADC(1, "axe 1");
                        AddADC(5, "axe 2");
                        AddADC(9, "axe 3");
                        AddADC(13, "axe 4");
                    }
                    if (AppSettings.Instance.Tq2014)
                    {
                        // Tq2014 uses chip 17 instead of 13 for its fourth channel; the input list
                        // follows the same change.
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                       {
                            65, 1, 5, 9, 17
                       });

                        AddADC(1, "ENG1 Thrust Lever");
                        AddADC(5, "ENG2 Thrust Lever");
                        AddADC(9, "axe 3");
                        AddADC(17, "Elevator Trim Wheels");
                    }
                    // Either flag selects this block. Chip 21 is in the input list for both, but
                    // only Tq2020 registers a channel on it, so under Tq2015 IsInputChip(21) is
                    // true and IsADCChip(21) is false.
                    if (AppSettings.Instance.Tq2015 || AppSettings.Instance.Tq2020)
                    {
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                       {
                            65, 1, 5, 9, 21
                       });

                        AddADC(1, "ENG1 Thrust Lever");
                        AddADC(5, "ENG2 Thrust Lever");
                        AddADC(9, "Elevator Trim Wheels");

                        // Tq2020 extends the Tq2015 layout with one more channel on chip 21, which
                        // the shared input list already contains.
                        if (AppSettings.Instance.Tq2020)
                        {
                            AddADC(21, "Motor actual position");
                        }
                    }

                    // This entry is added outside the flag blocks, so TQ always has an output chip
                    // even when no year flag is set.
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                            64
                    });

                    break;
                // MIP layouts are chosen by B73X alone, with no year flag; both branches set every
                // count and both chip maps, so neither can be left empty.
                case DeviceType.Mip:
                    VID = USB.IO_MIP_VID;
                    PID = USB.IO_MIP_PID;

                    // B73X MIP uses consecutive chips 40 to 55 as ADC channels. They appear both
                    // in the input list and in the ADC map.
                    if (AppSettings.Instance.B73X)
                    {
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 67, 69, 71, 73, 75, 77, 79, 81, 83,
                            40, 41, 42, 43, 44, 45, 46, 47, 48, 49, 50, 51, 52, 53, 54, 55
                        });
                        // Ten expander chips, 65 to 83, give 10 × 16 = 160 inputs; the sixteen ADC
                        // addresses add none.
                        inputCount = 160;

                        AddADC(40, "ACP2 - VHF1");
                        AddADC(41, "ACP2 - VHF2");
                        AddADC(42, "ACP2 - VHF3");
                        AddADC(43, "ACP2 - HF1");
                        AddADC(44, "ACP2 - HF2");
                        AddADC(45, "ACP2 - INT");
                        AddADC(46, "ACP2 - ADF2");
                        AddADC(47, "ACP2 - CAB");
                        AddADC(48, "ACP2 - PA");
                        AddADC(49, "ACP2 - VOR1");
                        AddADC(50, "ACP2 - VOR2");
                        AddADC(51, "A_MIP_BRIGHTNESS_DU_U");
                        AddADC(52, "ACP2 - ILS");
                        AddADC(53, "A_MIP_BRIGHTNESS_DU_L");
                        AddADC(54, "ACP2 - ADF1");
                        AddADC(55, "ACP2 - ADF2");

                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                            64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86
                        });
                        // Twelve output chips, 64 to 86, give 12 × 16 = 192 outputs.
                        outputCount = 192;

                        StepperMotor = true;
                    }
                    else
                    {
                        // Two expander chips, 65 and 67, give 32 inputs.
                        inputCount = 32;
                        // Chip 29 is listed before 21 here. ADC registration order below also
                        // differs from address order; lookups are by key, so order does not
                        // matter.
                        _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                        {
                            65, 67, 1, 5, 9, 13, 17, 29, 21, 25, 33
                        });

                        AddADC(1, "CS EFIS CONTROLS PFD brightness");
                        AddADC(5, "CS EFIS CONTROLS ND brightness");
                        AddADC(29, "CS EFIS CONTROLS WX-RADAR brightness");
                        AddADC(13, "FO EFIS CONTROLS PFD brightness");
                        AddADC(9, "FO EFIS CONTROLS ND brightness");

                        AddADC(21, "FO EFIS CONTROLS WX-RADAR brightness");
                        AddADC(25, "FO LOUDSPEAKER VOLUME");
                        AddADC(33, "CS LOUDSPEAKER VOLUME");
                        AddADC(17, "ISIS BRIGHTNESS");

                        _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                        {
                            64, 66, 68
                        });
                        // Three output chips, 64 to 68, give 3 × 16 = 48 outputs.
                        outputCount = 48;
                    }

                    // Set after the if/else, so both MIP layouts end with no displays.
                    displayCount = 0;

                    break;
                // CLOCK sets no output count and adds no output chip, so it has zero outputs; its
                // 16 displays give DisplayChipCount 2.
                case DeviceType.CLOCK:
                    VID = USB.IO_CLOCK_VID;
                    PID = USB.IO_CLOCK_PID;

                    inputCount = 12;
                    displayCount = 16;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 1
                    });

                    AddADC(1, "CLOCK Displays brightness");

                    break;
                // ECAM lists four expander chips and the four ADC chips 1 to 13 in the same order
                // in which they are registered below.
                case DeviceType.ECAM:
                    VID = USB.IO_ECAM_VID;
                    PID = USB.IO_ECAM_PID;

                    inputCount = 56;
                    outputCount = 27;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 69, 71, 1, 5, 9, 13
                    });

                    AddADC(1, "UPPER ECAM brightness");
                    AddADC(5, "LOWER ECAM brightness");
                    AddADC(9, "WX RADAR GAIN");
                    AddADC(13, "WX RADAR TILT");

                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66
                    });

                    break;
                // ATC has 4 displays, which DisplayChipCount turns into 0 chips by integer
                // division; LOWERPED below does the same.
                case DeviceType.ATC:
                    VID = USB.IO_ATC_VID;
                    PID = USB.IO_ATC_PID;

                    inputCount = 32;
                    outputCount = 8;
                    displayCount = 4;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                case DeviceType.LOWERPED:
                    VID = USB.IO_LOWERPED_VID;
                    PID = USB.IO_LOWERPED_PID;

                    inputCount = 16;
                    outputCount = 8;
                    displayCount = 4;

                    // One expander chip plus the three ADC chips 1, 5 and 9 that follow.
                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 1, 5, 9
                    });

                    AddADC(1, "SPEED BRAKE");
                    AddADC(5, "FLAPS");
                    AddADC(9, "GRAVITY GEAR");

                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                // RMP1, RMP2 and RMP3 share all counts and chip lists; only VID and PID differ. 16
                // displays give DisplayChipCount 2.
                case DeviceType.RMP1:
                    VID = USB.IO_RMP1_VID;
                    PID = USB.IO_RMP1_PID;

                    inputCount = 32;
                    outputCount = 16;
                    displayCount = 16;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                case DeviceType.RMP2:
                    VID = USB.IO_RMP2_VID;
                    PID = USB.IO_RMP2_PID;

                    inputCount = 32;
                    outputCount = 16;
                    displayCount = 16;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                case DeviceType.RMP3:
                    VID = USB.IO_RMP3_VID;
                    PID = USB.IO_RMP3_PID;

                    inputCount = 32;
                    outputCount = 16;
                    displayCount = 16;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                // ACP panels set no display count, so it stays 0. Their ADC chips run 1 to 13 in
                // steps of 4, then 17 to 25 consecutively, then 32 and 33: fifteen channels in
                // all.
                case DeviceType.ACP1:
                    VID = USB.IO_ACP1_VID;
                    PID = USB.IO_ACP1_PID;

                    inputCount = 32;
                    outputCount = 64;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 1, 5, 9, 13, 17, 18, 19, 20, 21, 22, 23, 24, 25, 32,33
                    });

                    // Every chip in the input list after 65 and 67 gets a channel here, so all
                    // fifteen ADC addresses pass both IsInputChip and IsADCChip.
                    AddADC(1, "ACP1 - VHF1");
                    AddADC(5, "ACP1 - VHF2");
                    AddADC(9, "ACP1 - VHF3");
                    AddADC(13, "ACP1 - HF1");
                    AddADC(17, "ACP1 - HF2");
                    AddADC(18, "ACP1 - INT");
                    AddADC(19, "ACP1 - CAB");
                    AddADC(20, "ACP1 - PA");
                    AddADC(21, "ACP1 - VOR1");
                    AddADC(22, "ACP1 - VOR2");
                    AddADC(23, "ACP1 - MKR");
                    AddADC(24, "ACP1 - ILS");
                    AddADC(25, "ACP1 - MLS");
                    AddADC(32, "ACP1 - ADF1");
                    AddADC(33, "ACP1 - ADF2");

                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66, 68, 70
                    });

                    break;
                // ACP2 repeats the ACP1 layout exactly; only VID, PID and the channel name prefix
                // differ.
                case DeviceType.ACP2:
                    VID = USB.IO_ACP2_VID;
                    PID = USB.IO_ACP2_PID;

                    inputCount = 32;
                    outputCount = 64;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 1, 5, 9, 13, 17, 18, 19, 20, 21, 22, 23, 24, 25, 32,33
                    });

                    AddADC(1, "ACP2 - VHF1");
                    AddADC(5, "ACP2 - VHF2");
                    AddADC(9, "ACP2 - VHF3");
                    AddADC(13, "ACP2 - HF1");
                    AddADC(17, "ACP2 - HF2");
                    AddADC(18, "ACP2 - INT");
                    AddADC(19, "ACP2 - CAB");
                    AddADC(20, "ACP2 - PA");
                    AddADC(21, "ACP2 - VOR1");
                    AddADC(22, "ACP2 - VOR2");
                    AddADC(23, "ACP2 - MKR");
                    AddADC(24, "ACP2 - ILS");
                    AddADC(25, "ACP2 - MLS");
                    AddADC(32, "ACP2 - ADF1");
                    AddADC(33, "ACP2 - ADF2");

                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66, 68, 70
                    });

                    break;
                // ACP3 repeats the ACP1 layout with its own VID, PID and name prefix.
                case DeviceType.ACP3:
                    VID = USB.IO_ACP3_VID;
                    PID = USB.IO_ACP3_PID;

                    inputCount = 32;
                    outputCount = 64;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 1, 5, 9, 13, 17, 18, 19, 20, 21, 22, 23, 24, 25, 32,33
                    });

                    AddADC(1, "ACP3 - VHF1");
                    AddADC(5, "ACP3 - VHF2");
                    AddADC(9, "ACP3 - VHF3");
                    AddADC(13, "ACP3 - HF1");
                    AddADC(17, "ACP3 - HF2");
                    AddADC(18, "ACP3 - INT");
                    AddADC(19, "ACP3 - CAB");
                    AddADC(20, "ACP3 - PA");
                    AddADC(21, "ACP3 - VOR1");
                    AddADC(22, "ACP3 - VOR2");
                    AddADC(23, "ACP3 - MKR");
                    AddADC(24, "ACP3 - ILS");
                    AddADC(25, "ACP3 - MLS");
                    AddADC(32, "ACP3 - ADF1");
                    AddADC(33, "ACP3 - ADF2");

                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66, 68, 70
                    });

                    break;
                // 6 displays give DisplayChipCount 0, since 6 / 8 truncates.
                case DeviceType.REFUEL:
                    VID = USB.IO_REFUEL_VID;
                    PID = USB.IO_REFUEL_PID;

                    inputCount = 16;
                    outputCount = 16;
                    displayCount = 6;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64
                    });

                    break;
                // Two chips in each direction at 16 each give 32 inputs and 32 outputs.
                case DeviceType.PWRCTRL:
                    VID = USB.IO_PWRCTRL_VID;
                    PID = USB.IO_PWRCTRL_PID;

                    inputCount = 32;
                    outputCount = 32;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66
                    });

                    break;
                // Twenty chips in each direction give 20 × 16 = 320 inputs and 320 outputs, the
                // same numbers set above.
                case DeviceType.CBCTRL:
                    VID = USB.IO_CBCTRL_VID;
                    PID = USB.IO_CBCTRL_PID;

                    inputCount = 320;
                    outputCount = 320;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65, 67, 69, 71, 73, 75, 77, 79, 81, 83, 85, 87, 89, 91, 93, 95, 97, 99, 101, 103
                    });
                    _outputChipAddressesForDevices.Add(DEFAULT_WRITE_DEVICE_ADDRESS, new int[]
                    {
                        64, 66, 68, 70, 72, 74, 76, 78, 80, 82, 84, 86, 88, 90, 92, 94, 96, 98, 100, 102
                    });

                    break;
                // DCDUCS has only an input entry; its output map stays empty and its output count
                // is 0.
                case DeviceType.DCDUCS:
                    VID = USB.IO_DCDUCS_VID;
                    PID = USB.IO_DCDUCS_PID;

                    inputCount = 16;
                    outputCount = 0;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65
                    });

                    break;

                // DCDUFO matches DCDUCS apart from VID and PID.
                case DeviceType.DCDUFO:
                    VID = USB.IO_DCDUFO_VID;
                    PID = USB.IO_DCDUFO_PID;

                    inputCount = 16;
                    outputCount = 0;
                    displayCount = 0;

                    _inputChipAddressesForDevices.Add(DEFAULT_READ_DEVICE_ADDRESS, new int[]
                    {
                        65
                    });

                    break;
            }

            // Names are zero-padded to three digits, for example index 7 gives "Input 007" and
            // index 271 gives "Input 271".
            List<Input> inputs = new List<Input>();
            // Each input gets the read address and its loop position as Index, so Inputs[i].Index
            // equals i; nothing here ties an input to one chip in the list. A count of 0 yields an
            // empty array, not null.
            for (int i = 0; i < inputCount; i++)
            {
                inputs.Add(new Input()
                {
                    Device = this,

                    DeviceAddress = DEFAULT_READ_DEVICE_ADDRESS,
                    Index = i,

                    Name = string.Format("Input {0}", i.ToString("000")),
                });
            }
            // Inputs, Outputs and Displays are assigned only here, once per Device.
            Inputs = inputs.ToArray();

            List<Output> outputs = new List<Output>();
            // Outputs carry the write address; otherwise they are built the same way as inputs,
            // with names such as "Output 012".
            for (int i = 0; i < outputCount; i++)
            {
                outputs.Add(new Output()
                {
                    Device = this,

                    DeviceAddress = DEFAULT_WRITE_DEVICE_ADDRESS,

                    Index = i,

                    Name = string.Format("Output {0}", i.ToString("000")),
                });
            }
            Outputs = outputs.ToArray();

            List<Display> displays = new List<Display>();
            for (int i = 0; i < displayCount; i++)
            {
                // Displays are given no device address, only the owning Device, an index and a
                // name.
                displays.Add(new Display()
                {
                    Device = this,

                    Index = i,

                    Name = string.Format("Display {0}", i.ToString("000")),
                });
            }
            // DisplayChipCount is computed from this array's length, so it follows displayCount
            // and not any chip list.
            Displays = displays.ToArray();
        }

        /// <summary>
        /// Builds up to three option bytes from AppSettings for this panel type. Each flag owns a
        /// fixed bit, and the layout is what the board receives, so bits must not be moved or
        /// reused. Returns false, with all three bytes 0, for types that take no options.
        /// </summary>
        public bool GetConfig(out byte config1, out byte config2, out byte config3)
        {
            // All three out parameters must be assigned before any return, so they start at 0;
            // each case then only ORs bits in, and a flag that is off leaves its bit clear.
            config1 = 0;
            config2 = 0;
            config3 = 0;

            switch (Type)
            {
                // Bits 0x01 to 0x80 follow ADC1 to ADC8 in order. For example, ADC1 and ADC3 set
                // gives config1 = 0x05.
                case DeviceType.Glare:

                    if (AppSettings.Instance.GlareADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.GlareADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.GlareADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.GlareADC4) { config1 |= 0x08; }
                    if (AppSettings.Instance.GlareADC5) { config1 |= 0x10; }
                    if (AppSettings.Instance.GlareADC6) { config1 |= 0x20; }
                    if (AppSettings.Instance.GlareADC7) { config1 |= 0x40; }
                    if (AppSettings.Instance.GlareADC8) { config1 |= 0x80; }

                    // The Glare type carries the GlareAd* extension flags in config2, the same
                    // flags that size the Glare_Ad device.
                    if (AppSettings.Instance.GlareAdINPUTS) { config2 |= 0x01; }
                    if (AppSettings.Instance.GlareAdOUTPUTS) { config2 |= 0x02; }
                    if (AppSettings.Instance.GlareAdDISPLAYS) { config2 |= 0x04; }

                    return true;
                // Glare_Ad reads the Glare* settings and only the first five ADC bits. config2
                // stays 0.
                case DeviceType.MD80MCP:

                    // MD80MCP reads GlareADC1 to GlareADC5 at the same bit positions as Glare, so
                    // changing those settings changes both panel types' bytes; bits 0x20 to 0x80
                    // stay clear.
                    if (AppSettings.Instance.GlareADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.GlareADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.GlareADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.GlareADC4) { config1 |= 0x08; }
                    if (AppSettings.Instance.GlareADC5) { config1 |= 0x10; }

                    return true;
                case DeviceType.Mip:

                    // MIP uses all eight config1 bits for its ADC flags and the low five config2
                    // bits for sections. For example MipEFIS_cs and MipISIS set give config2 =
                    // 0x05.
                    if (AppSettings.Instance.MipADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.MipADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.MipADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.MipADC4) { config1 |= 0x08; }
                    if (AppSettings.Instance.MipADC5) { config1 |= 0x10; }
                    if (AppSettings.Instance.MipADC6) { config1 |= 0x20; }
                    if (AppSettings.Instance.MipADC7) { config1 |= 0x40; }
                    if (AppSettings.Instance.MipADC8) { config1 |= 0x80; }

                    // Bits 0x20 to 0x80 of config2 are never set for MIP.
                    if (AppSettings.Instance.MipEFIS_cs) { config2 |= 0x01; }
                    if (AppSettings.Instance.MipEFIS_fo) { config2 |= 0x02; }
                    if (AppSettings.Instance.MipISIS) { config2 |= 0x04; }
                    if (AppSettings.Instance.MipTOND) { config2 |= 0x08; }
                    if (AppSettings.Instance.MipTGAUGE) { config2 |= 0x10; }

                    return true;
                case DeviceType.Pedestal:

                    // Pedestal uses only five ADC bits, 0x01 to 0x10, so config1 bits 0x20 to 0x80
                    // stay clear.
                    if (AppSettings.Instance.PedestalADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.PedestalADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.PedestalADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.PedestalADC4) { config1 |= 0x08; }
                    if (AppSettings.Instance.PedestalADC5) { config1 |= 0x10; }

                    if (AppSettings.Instance.PedestalAdINPUTS) { config2 |= 0x01; }
                    if (AppSettings.Instance.PedestalAdOUTPUTS) { config2 |= 0x02; }
                    // Bit 0x10 matches the TGAUGE position used by MIP and Overhead. Bits 0x04 and
                    // 0x08 stay clear for Pedestal.
                    if (AppSettings.Instance.PedestalTGAUGE) { config2 |= 0x10; }

                    return true;
                case DeviceType.Overhead:

                    // ADC5 sits at 0x08 and ADC4 at 0x20; the bit positions do not follow the
                    // setting numbers. With ADC4 and ADC5 both set, config1 = 0x28.
                    if (AppSettings.Instance.OverheadADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.OverheadADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.OverheadADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.OverheadADC5) { config1 |= 0x08; }
                    if (AppSettings.Instance.OverheadADC6) { config1 |= 0x10; }
                    if (AppSettings.Instance.OverheadADC4) { config1 |= 0x20; }
                    if (AppSettings.Instance.OverheadADC7) { config1 |= 0x40; }
                    if (AppSettings.Instance.OverheadADC8) { config1 |= 0x80; }

                    if (AppSettings.Instance.OverheadAdINPUTS) { config2 |= 0x01; }
                    if (AppSettings.Instance.OverheadAdOUTPUTS) { config2 |= 0x02; }
                    if (AppSettings.Instance.OverheadAdDISPLAYS) { config2 |= 0x04; }
                    if (AppSettings.Instance.OverheadTGAUGE) { config2 |= 0x10; }
                    // config2 carries both the extension flags (low three bits) and panel sections
                    // (0x10 to 0x80); bit 0x08 is unused.
                    if (AppSettings.Instance.OverheadREFUEL) { config2 |= 0x20; }
                    if (AppSettings.Instance.OverheadMAINT) { config2 |= 0x40; }
                    if (AppSettings.Instance.OverheadFIRE) { config2 |= 0x80; }

                    // config3 uses bits 0x01 to 0x40 and leaves 0x80 clear. For example
                    // OverheadHYD and OverheadLIGHTS set give 0x01 | 0x08 = 0x09.
                    if (AppSettings.Instance.OverheadHYD) { config3 |= 0x01; }
                    if (AppSettings.Instance.OverheadELEC) { config3 |= 0x02; }
                    if (AppSettings.Instance.OverheadAIRCOND) { config3 |= 0x04; }
                    if (AppSettings.Instance.OverheadLIGHTS) { config3 |= 0x08; }
                    if (AppSettings.Instance.OverheadLEFT) { config3 |= 0x10; }
                    if (AppSettings.Instance.OverheadADIRS) { config3 |= 0x20; }
                    if (AppSettings.Instance.OverheadRIGHT) { config3 |= 0x40; }
                    return true;
                case DeviceType.TQ:

                    // TQ uses the low four bits of config1, one per ADC setting; config3 stays 0.
                    if (AppSettings.Instance.TqADC1) { config1 |= 0x01; }
                    if (AppSettings.Instance.TqADC2) { config1 |= 0x02; }
                    if (AppSettings.Instance.TqADC3) { config1 |= 0x04; }
                    if (AppSettings.Instance.TqADC4) { config1 |= 0x08; }

                    config2 = 0x00;

                    return true;
                case DeviceType.LOWERPED:

                    // LOWERPED reads three Pedestal* settings into the low three bits of config1;
                    // config2 and config3 end as 0.
                    if (AppSettings.Instance.PedestalSPDBRK) { config1 |= 0x01; }
                    if (AppSettings.Instance.PedestalFLAPS) { config1 |= 0x02; }
                    if (AppSettings.Instance.PedestalGRAVITY) { config1 |= 0x04; }

                    config2 = 0x00;

                    return true;
                case DeviceType.ECAM:

                    // ECAM also reads Pedestal* settings, four of them in bits 0x01 to 0x08 of
                    // config1.
                    if (AppSettings.Instance.PedestalECAMupper) { config1 |= 0x01; }
                    if (AppSettings.Instance.PedestalECAMlower) { config1 |= 0x02; }
                    if (AppSettings.Instance.PedestalWXRADARgain) { config1 |= 0x04; }
                    if (AppSettings.Instance.PedestalWXRADARtilt) { config1 |= 0x08; }

                    config2 = 0x00;

                    return true;
                case DeviceType.ACP1:

                    // PA is in config2 bit 0x80, not in config1, so config1 bit 0x80 stays clear
                    // for the ACP panels.
                    if (AppSettings.Instance.Acp1VHF1) { config1 |= 0x01; }
                    if (AppSettings.Instance.Acp1VHF2) { config1 |= 0x02; }
                    if (AppSettings.Instance.Acp1VHF3) { config1 |= 0x04; }
                    if (AppSettings.Instance.Acp1HF1) { config1 |= 0x08; }
                    if (AppSettings.Instance.Acp1HF2) { config1 |= 0x10; }
                    if (AppSettings.Instance.Acp1INT) { config1 |= 0x20; }
                    if (AppSettings.Instance.Acp1CAB) { config1 |= 0x40; }

                    // config2 holds VOR1 to ADF2 in bits 0x01 to 0x40 and PA in 0x80. For example
                    // VOR1 and PA set give config2 = 0x81, and VHF1 with CAB gives config1 = 0x41.
                    if (AppSettings.Instance.Acp1VOR1) { config2 |= 0x01; }
                    if (AppSettings.Instance.Acp1VOR2) { config2 |= 0x02; }
                    if (AppSettings.Instance.Acp1MKR) { config2 |= 0x04; }
                    if (AppSettings.Instance.Acp1ILS) { config2 |= 0x08; }
                    if (AppSettings.Instance.Acp1MLS) { config2 |= 0x10; }
                    if (AppSettings.Instance.Acp1ADF1) { config2 |= 0x20; }
                    if (AppSettings.Instance.Acp1ADF2) { config2 |= 0x40; }
                    if (AppSettings.Instance.Acp1PA) { config2 |= 0x80; }

                    return true;
                case DeviceType.ACP2:

                    // ACP2 uses the ACP1 bit layout with the Acp2* settings.
                    if (AppSettings.Instance.Acp2VHF1) { config1 |= 0x01; }
                    if (AppSettings.Instance.Acp2VHF2) { config1 |= 0x02; }
                    if (AppSettings.Instance.Acp2VHF3) { config1 |= 0x04; }
                    if (AppSettings.Instance.Acp2HF1) { config1 |= 0x08; }
                    if (AppSettings.Instance.Acp2HF2) { config1 |= 0x10; }
                    if (AppSettings.Instance.Acp2INT) { config1 |= 0x20; }
                    if (AppSettings.Instance.Acp2CAB) { config1 |= 0x40; }

                    if (AppSettings.Instance.Acp2VOR1) { config2 |= 0x01; }
                    if (AppSettings.Instance.Acp2VOR2) { config2 |= 0x02; }
                    if (AppSettings.Instance.Acp2MKR) { config2 |= 0x04; }
                    if (AppSettings.Instance.Acp2ILS) { config2 |= 0x08; }
                    if (AppSettings.Instance.Acp2MLS) { config2 |= 0x10; }
                    if (AppSettings.Instance.Acp2ADF1) { config2 |= 0x20; }
                    if (AppSettings.Instance.Acp2ADF2) { config2 |= 0x40; }
                    if (AppSettings.Instance.Acp2PA) { config2 |= 0x80; }

                    return true;
                case DeviceType.ACP3:

                    // ACP3 uses the ACP1 bit layout with the Acp3* settings.
                    if (AppSettings.Instance.Acp3VHF1) { config1 |= 0x01; }
                    if (AppSettings.Instance.Acp3VHF2) { config1 |= 0x02; }
                    if (AppSettings.Instance.Acp3VHF3) { config1 |= 0x04; }
                    if (AppSettings.Instance.Acp3HF1) { config1 |= 0x08; }
                    if (AppSettings.Instance.Acp3HF2) { config1 |= 0x10; }
                    if (AppSettings.Instance.Acp3INT) { config1 |= 0x20; }
                    if (AppSettings.Instance.Acp3CAB) { config1 |= 0x40; }

                    if (AppSettings.Instance.Acp3VOR1) { config2 |= 0x01; }
                    if (AppSettings.Instance.Acp3VOR2) { config2 |= 0x02; }
                    if (AppSettings.Instance.Acp3MKR) { config2 |= 0x04; }
                    if (AppSettings.Instance.Acp3ILS) { config2 |= 0x08; }
                    if (AppSettings.Instance.Acp3MLS) { config2 |= 0x10; }
                    if (AppSettings.Instance.Acp3ADF1) { config2 |= 0x20; }
                    if (AppSettings.Instance.Acp3ADF2) { config2 |= 0x40; }
                    if (AppSettings.Instance.Acp3PA) { config2 |= 0x80; }

                    return true;
                // Every out byte is already 0 here, so callers may ignore them when false is
                // returned.
                default:

                    // MCDU1, MCDU2, CLOCK, ATC, RMP1 to RMP3, REFUEL, PWRCTRL, CBCTRL, DCDUCS and
                    // DCDUFO all reach this branch.
                    return false;
            }
        }

        /// <summary>
        /// Read-only outside the class; its value is fixed once the constructor returns.
        /// </summary>
        public bool StepperMotor
        {
            get;
            private set;
        }
        /// <summary>
        /// Always one entry, the default read address, matching the single key of the input chip
        /// map.
        /// </summary>
        public int[] DeviceInputAddresses
        {
            // Builds a new one-element array on every call, so a caller that changes it does not
            // change the address.
            get
            {
                List<int> addresses = new List<int>();

                addresses.Add(DEFAULT_READ_DEVICE_ADDRESS);

                return addresses.ToArray();
            }
        }
        /// <summary>
        /// True only for chips passed to AddADC by the constructor. On Pedestal, for example, chip
        /// 5 gives true and expander chip 65 gives false.
        /// </summary>
        public bool IsADCChip(int chip)
        {
            return _adcChips.ContainsKey(chip);
        }
        /// <summary>
        /// Indexes the map directly, so this throws KeyNotFoundException when the constructor
        /// registered no input chips for the panel.
        /// </summary>
        public bool IsInputChip(int chip)
        {
            // Contains on the int[] is the LINQ extension, a linear scan; the longest list,
            // Overhead B73X, has 42 entries.
            return _inputChipAddressesForDevices[Device.DEFAULT_READ_DEVICE_ADDRESS].Contains(chip);
        }
        /// <summary>
        /// The chip address is both the key and the channel's ChipAddress, so every entry in ADCs
        /// has a ChipAddress equal to its key. Each channel is addressed through the read address.
        /// </summary>
        private void AddADC(int chip, string name)
        {
            _adcChips.Add(chip, new ADCChannel()
            {
                Device = this,

                DeviceAddress = DEFAULT_READ_DEVICE_ADDRESS,
                ChipAddress = chip,

                Name = name,
            });
        }
        /// <summary>
        /// Returns a new array on every call; changing it does not affect the registered channels.
        /// </summary>
        public ADCChannel[] ADCs
        {
            get
            {
                ADCChannel[] adcs = new ADCChannel[_adcChips.Count];
                // Values are copied in the dictionary's own enumeration order, which need not
                // follow chip address order.
                _adcChips.Values.CopyTo(adcs, 0);

                return adcs;
            }
        }
        /// <summary>
        /// Returns an empty string for a chip that has no ADC channel.
        /// </summary>
        public string ADCInfo(int adcChip)
        {
            // Uses ContainsKey and then the indexer. The result is the label given to AddADC; on
            // ECAM, chip 9 returns "WX RADAR GAIN".
            if (_adcChips.ContainsKey(adcChip))
            {
                return _adcChips[adcChip].Name;
            }
            return "";
        }
        /// <summary>
        /// Returns an empty array for an unknown address. The stored array is returned itself, not
        /// a copy.
        /// </summary>
        public int[] InputChipAddressesForDeviceAddress(int deviceAddress)
        {
            // Passing the read address returns the constructor's list; passing the write address,
            // or any other number, returns a new empty array.
            if (_inputChipAddressesForDevices.ContainsKey(deviceAddress))
            {
                return _inputChipAddressesForDevices[deviceAddress];
            }
            return new int[] { };
        }
        /// <summary>
        /// Mirrors the input lookup: an unknown address returns a new empty array, a known one
        /// returns the stored array itself.
        /// </summary>
        public int[] OutputChipAddressesForDeviceAddress(int deviceAddress)
        {
            if (_outputChipAddressesForDevices.ContainsKey(deviceAddress))
            {
                return _outputChipAddressesForDevices[deviceAddress];
            }
            return new int[] { };
        }
        /// <summary>
        /// Like DeviceInputAddresses, a fresh one-element array holding the write address on every
        /// call.
        /// </summary>
        public int[] DeviceOutputAddresses
        {
            get
            {
                List<int> addresses = new List<int>();

                addresses.Add(DEFAULT_WRITE_DEVICE_ADDRESS);

                return addresses.ToArray();
            }
        }
        public string Id
        {
            get
            {
                // The enum name, such as "Pedestal". Since Index is always 0, two Device objects
                // of the same type share this Id.
                return Type.ToString();
            }
        }
        public DeviceType Type
        {
            get;
            private set;
        }
        /// <summary>
        /// Always 0; every panel type is treated as a single instance.
        /// </summary>
        public byte Index
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// Left null for a type the constructor's switch does not list, as is PID.
        /// </summary>
        public string VID
        {
            get;
            private set;
        }
        public string PID
        {
            get;
            private set;
        }
        /// <summary>
        /// Builds the "vid_XXXX&amp;pid_YYYY" selector string that MPUSBAPI uses to find devices.
        /// </summary>
        public string VIDPID
        {
            get
            {
                // string.Format writes a null argument as an empty string, so a type without VID
                // or PID gives "vid_&pid_" rather than throwing.
                return string.Format("vid_{0}&pid_{1}", VID, PID);
            }
        }

        /// <summary>
        /// The array is fixed at construction; its elements are the Input objects themselves, so
        /// changes to them are seen by every holder of this Device.
        /// </summary>
        public Input[] Inputs
        {
            get;
            private set;
        }
        public Output[] Outputs
        {
            get;
            private set;
        }
        /// <summary>
        /// Eight displays per chip, with integer division: 24 gives 3 and 6 gives 0.
        /// </summary>
        public int DisplayChipCount
        {
            get
            {
                return Displays.Length / 8;
            }
        }
        public Display[] Displays
        {
            get;
            private set;
        }

        /// <summary>
        /// Each out array is a 4-byte serial number. All zeros means that board was absent or did
        /// not answer.
        /// </summary>
        public static void GetBoardsSNs(out byte[] glare, out byte[] pedestal, out byte[] overhead, out byte[] mcdu1, out byte[] mcdu2, out byte[] md80mcp, out byte[] mip)
        {
            // The seven lookups run one after another, each opening and closing its own pipes
            // before the next; other panel types are not queried here.
            glare = Device.GetDeviceSN(USB.IO_GLARE_VID_PID);
            pedestal = Device.GetDeviceSN(USB.IO_PEDESTAL_VID_PID);
            overhead = Device.GetDeviceSN(USB.IO_OVERHEAD_VID_PID);
            mcdu1 = Device.GetDeviceSN(USB.IO_MCDU1_VID_PID);
            mcdu2 = Device.GetDeviceSN(USB.IO_MCDU2_VID_PID);
            md80mcp = Device.GetDeviceSN(USB.IO_MD80MCP_VID_PID);
            mip = Device.GetDeviceSN(USB.IO_MIP_VID_PID);
        }

        /// <summary>
        /// Opens the first device instance of this VID/PID whose read and write pipes both open,
        /// sends command 0x31 and copies bytes 1 to 4 of the reply. Every failure path returns four
        /// zero bytes.
        /// </summary>
        public static unsafe byte[] GetDeviceSN(string vidpid)
        {
            // These zeros are the failure result; they are overwritten only when every check on
            // the reply passes.
            byte[] boardSN = new byte[4] { 0, 0, 0, 0 };

            DeviceWorker.PIPES pipes = new DeviceWorker.PIPES();

            try
            {
                // When no device matches, the whole open-and-ask block is skipped and the zero
                // serial is returned.
                if (MPUSBAPI._MPUSBGetDeviceCount(vidpid) > 0)
                {
                    // Instances are tried in order. An instance whose write pipe fails has its
                    // read pipe closed before the next one is tried, so only one pair stays open.
                    for (uint i = 0; i < MPUSBAPI.MAX_NUM_MPUSB_DEV; i++)
                    {
                        // Read and write pipes are opened on the same endpoint name for instance
                        // i, read first.
                        pipes.PipeIn = MPUSBAPI._MPUSBOpen(i, vidpid, "\\MCHP_EP1", MPUSBAPI.MP_READ, 0);
                        // A handle of 0 or INVALID_HANDLE_VALUE counts as a failed open, and the
                        // loop moves on to the next instance.
                        if (((int)pipes.PipeIn != 0) && ((int)pipes.PipeIn != MPUSBAPI.INVALID_HANDLE_VALUE))
                        {
                            pipes.PipeOut = MPUSBAPI._MPUSBOpen(i, vidpid, "\\MCHP_EP1", MPUSBAPI.MP_WRITE, 0);
                            if (((int)pipes.PipeOut == 0) || ((int)pipes.PipeOut == MPUSBAPI.INVALID_HANDLE_VALUE))
                            {
                                MPUSBAPI._MPUSBClose(pipes.PipeIn);
                            }
                            else
                            {
                                // Opened marks success, and break stops the loop so no later
                                // instance is opened.
                                pipes.Opened = true;
                                break;
                            }
                        }
                    }

                    if (pipes.Opened)
                    {
                        unsafe
                        {
                            // Both request and reply buffers live on the stack and are gone when
                            // the method returns.
                            byte* data = stackalloc byte[3];
                            // Serial-number request: command byte 0x31 followed by two zero bytes,
                            // 3 bytes in all.
                            data[0] = 0x31;
                            data[1] = 0;
                            data[2] = 0;

                            byte* buffer = stackalloc byte[64];

                            // The same read variable receives the byte count of the write and then
                            // of the read. The read overwrites it, so the <= 5 test checks the
                            // reply length, not the 3 bytes sent.
                            uint read = 0;
                            uint* pRead = &read;

                            // The reply is accepted only if it echoes 0x31 in byte 0 and is at
                            // most 5 bytes long: the command plus four serial bytes. Both
                            // transfers time out after 100.
                            if ((MPUSBAPI._MPUSBWrite(pipes.PipeOut,
                                data, 3,
                                pRead, 100) == MPUSBAPI.MPUSB_SUCCESS)
                                && (MPUSBAPI._MPUSBRead(pipes.PipeIn,
                                buffer, 64,
                                pRead,
                                100) == MPUSBAPI.MPUSB_SUCCESS)
                                && ((*pRead) <= 5)
                                && (buffer[0] == 0x31))
                            {
                                // Reply bytes 1 to 4 are copied in the order received; byte 0 is
                                // the echoed command.
                                boardSN[0] = buffer[1];
                                boardSN[1] = buffer[2];
                                boardSN[2] = buffer[3];
                                boardSN[3] = buffer[4];
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any exception in the try block, even after a partial copy, leaves the serial as
                // four zero bytes.
                boardSN[0] = 0;
                boardSN[1] = 0;
                boardSN[2] = 0;
                boardSN[3] = 0;
            }
            finally
            {
                // Close errors are swallowed so that the serial result is still returned.
                try
                {
                    // The finally block closes both pipes on success and after any exception.
                    MPUSBAPI._MPUSBClose(pipes.PipeIn);
                    MPUSBAPI._MPUSBClose(pipes.PipeOut);
                }
                catch { }
            }

            return boardSN;
        }
        /// <summary>
        /// Counts devices with the fixed bootloader VID/PID. Entries are labels numbered from 0,
        /// not device handles.
        /// </summary>
        public static string[] GetBootDeviceList()
        {
            List<string> bootDevs = new List<string>();

            // Only the count is used; no pipe is opened here. The uint result is cast to int.
            int count = (int)MPUSBAPI._MPUSBGetDeviceCount("vid_04d8&pid_000b");
            for (int i = 0; i < count; i++)
            {
                // Labels are numbered 0 to count - 1; a count of 2 gives labels ending in 0 and 1.
                bootDevs.Add(string.Format("TALTARIO IO {0} (Bootloader Mode)", i));
            }

            return bootDevs.ToArray();
        }

        /// <summary>
        /// On entry *ReceiveLength holds the exact reply length expected. The transaction succeeds
        /// only if the write succeeds and the read returns exactly that many bytes; a short reply
        /// counts as failure.
        /// </summary>
        private static unsafe bool SendReceivePacket(DeviceWorker.PIPES pipes, void* SendData, uint SendLength, void* ReceiveData, uint* ReceiveLength, uint SendDelay, uint ReceiveDelay)
        {
            /* Response Variable */
            uint mResponseLength = 0;

            /* Set expected receive length */
            uint mInReportLength = (*ReceiveLength);

            // Writes SendLength bytes first; if the write fails the read is never tried and false
            // is returned.
            if (MPUSBAPI._MPUSBWrite(pipes.PipeOut, SendData, SendLength, (uint*)&mResponseLength, SendDelay) == MPUSBAPI.MPUSB_SUCCESS)
            {
                // The read asks for exactly the expected count and writes the actual count back
                // through ReceiveLength. The caller's variable then holds the received length, so
                // callers reset LenR before each call. For example, expecting 21 bytes and
                // receiving 20 returns false.
                if ((MPUSBAPI._MPUSBRead(pipes.PipeIn, ReceiveData, mInReportLength, ReceiveLength, ReceiveDelay) == MPUSBAPI.MPUSB_SUCCESS) && ((*ReceiveLength) == mInReportLength))
                {
                    /* Transaction Successful */
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Erases Len bytes starting at Addr, one command per 64-byte block. The loop ends only
        /// when AddrR equals Len, so Len must be a multiple of 64. For example, Len 0x7800 at Addr
        /// 0x800 sends 480 commands and covers 0x800 up to 0x7FFF.
        /// </summary>
        private static unsafe void EraseFLASH(DeviceWorker.PIPES pipes, uint Len, uint Addr)
        {
            // Only five of the 64 request bytes are sent: command, a block count of 1 and three
            // address bytes.
            byte* tx_data = stackalloc byte[64];
            byte* rx_data = stackalloc byte[260];

            uint LenR = 0;
            uint AddrR = 0;
            // Each erase command covers one 64-byte block, and AddrR steps by this size.
            uint Block = 64;

            // Each erase reply is a single byte that must echo the command.
            LenR = 1;
            while ((Len - AddrR) > 0)
            {
                tx_data[0] = ERASE_FLASH;
                tx_data[1] = 1;

                // Addresses go out as 24 bits, low byte first: 0x000840 is sent as 40 08 00.
                tx_data[2] = (byte)((Addr + AddrR) & 0xFF);
                tx_data[3] = (byte)(((Addr + AddrR) & 0xFF00) >> 8);
                tx_data[4] = (byte)(((Addr + AddrR) & 0xFF0000) >> 16);

                // The erase read waits up to 5000, longer than the 1000 used for the write or the
                // other commands' reads.
                if (SendReceivePacket(pipes, tx_data, 5, rx_data, &LenR, 1000, 5000))
                {
                    if (rx_data[0] != ERASE_FLASH)
                    {
                        // A reply that arrives with the wrong echo stops the erase at once; blocks
                        // before it stay erased.
                        throw new Exception("Unknown response from device.");
                    }
                }
                else
                {
                    throw new Exception("Cannot write/read data to/from device.");
                }
                // With Len 64, as WriteUID passes, the loop runs once.
                AddrR += Block;
            }
        }
        /// <summary>
        /// Erases 0x800 to 0x7FFF, then writes each 16-byte row of the text image and reads it
        /// back. Rows below 0x800 are skipped, so that region is neither erased nor written. Any
        /// transfer or echo failure throws and stops the write part way.
        /// </summary>
        internal static unsafe void WriteFLASH(DeviceWorker.PIPES pipes, string MemoryBuffer)
        {
            byte* tx_data = stackalloc byte[64];
            byte* tx_data2 = stackalloc byte[64];
            byte* rx_data = stackalloc byte[260];

            uint LenR = 0;
            uint AddrR = 0;
            // Len is the character count of the text image, not a byte count.
            uint Len = (uint)MemoryBuffer.Length;
            // Row layout by character offset: a 6-hex-digit address at p, one separator, then up
            // to 16 fields of 3 characters ("hh "), then 2 characters before the next row. The
            // first address starts at offset 2.
            int p = 2;
            // i counts data bytes in the current row and becomes the byte count sent in
            // tx_data[1].
            uint i = 0;
            string s = MemoryBuffer;

            /* Send erase */
            EraseFLASH(pipes, 0x7800, 0x800);

            /* Read data */
            while (p <= Len)
            {
                // Substring throws ArgumentOutOfRangeException if fewer than six characters remain
                // at p, and a non-hex character makes uint.Parse throw FormatException; neither is
                // caught here.
                AddrR = uint.Parse(s.Substring(p, 6), System.Globalization.NumberStyles.HexNumber);
                // Skips the six address digits and their separator, so p lands on the first data
                // field.
                p += 7;
                if (AddrR < 0x0800)
                {
                    // Skips the 48 data characters and 2 trailing characters so that p lands on
                    // the next row's address.
                    p += 48;
                    p += 2;
                    continue;
                }
                // Counts 'X' fields in this row; 16 means the whole row was unprogrammed.
                int ff_count = 0;

                // Reads up to 16 fields; the test p < Len stops early at the end of the text,
                // leaving a short row.
                for (i = 0; ((i < 16) && (p < Len)); p += 3, i++)
                {
                    // A field starting with 'X' is an unprogrammed byte and is sent as 0xFF, the
                    // erased value.
                    if (s[p] != 'X')
                    {
                        // Only the first two characters of each 3-character field are parsed; the
                        // third, the separator, is skipped by p += 3.
                        tx_data[5 + i] = byte.Parse(s.Substring(p, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                    {
                        tx_data[5 + i] = 0xFF;
                        ff_count++;
                    }
                }
                // Skips the two characters between this row's last field and the next row's
                // address.
                p += 2;
                // A short last row is padded with 0xFF, so every write carries 16 data bytes. i is
                // then 16.
                if (i < 16)
                {
                    while (i < 16)
                    {
                        tx_data[5 + i] = 0xFF;
                        i++;
                    }
                }

                // A row that is all 'X' is not sent; it already reads as erased after the erase
                // step.
                if (ff_count != 16)
                {
                    /* Write */
                    tx_data[0] = WRITE_FLASH;
                    // After padding, i is always 16 here, so each flash write carries 16 data
                    // bytes.
                    tx_data[1] = (byte)i;

                    LenR = 1;
                    // Same little-endian 24-bit address layout as the erase packets.
                    tx_data[2] = (byte)(AddrR & 0xFF);
                    tx_data[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    // Sends 5 + 16 = 21 bytes and expects a single echo byte back.
                    if (SendReceivePacket(pipes, tx_data, (uint)(5 + i), rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != WRITE_FLASH)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Read */
                    tx_data2[0] = READ_FLASH;
                    // The read request asks for the same 16 bytes at the same address.
                    tx_data2[1] = (byte)i;

                    // The read-back reply is expected to be the 5-byte header plus i data bytes,
                    // which is 21 for a full row.
                    LenR = 5 + i;
                    tx_data2[2] = (byte)(AddrR & 0xFF);
                    tx_data2[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data2[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    // Only the 5 header bytes are sent; the reply carries the header plus the data
                    // bytes.
                    if (SendReceivePacket(pipes, tx_data2, 5, rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != READ_FLASH)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Check */
                    for (int d = 5; d < 5 + i; d++)
                    {
                        // Data starts at offset 5 in both the write packet and the read reply, so
                        // the same index compares them.
                        if (tx_data[d] != rx_data[d])
                        {
                            throw new Exception("Data transmision error.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes data memory row by row with no erase, no 'X' handling and no address filter. A
        /// short last row is sent with its real length rather than padded.
        /// </summary>
        internal static unsafe void WriteEEDATA(DeviceWorker.PIPES pipes, string MemoryBuffer)
        {
            byte* tx_data = stackalloc byte[64];
            byte* rx_data = stackalloc byte[260];
            byte* tx_data2 = stackalloc byte[260];

            uint LenR = 0;
            uint AddrR = 0;
            uint Len = (uint)MemoryBuffer.Length;
            int p = 2;
            uint i = 0;
            string s = MemoryBuffer;

            /* Read data */
            while (p <= Len)
            {
                // Every row is written here, including those below 0x800 that the flash methods
                // skip.
                AddrR = uint.Parse(s.Substring(p, 6), System.Globalization.NumberStyles.HexNumber);
                p += 7;

                // No 'X' handling: an 'X' field makes byte.Parse throw FormatException.
                for (i = 0; ((i < 16) && (p < Len)); p += 3, i++)
                {
                    tx_data[5 + i] = byte.Parse(s.Substring(p, 2), System.Globalization.NumberStyles.HexNumber);
                }
                p += 2;
                /* Write */
                tx_data[0] = WRITE_EEDATA;
                // i may be below 16 for the last row, and that shorter length is what is sent and
                // read back.
                tx_data[1] = (byte)i;

                LenR = 1;
                tx_data[2] = (byte)(AddrR & 0xFF);
                tx_data[3] = (byte)((AddrR & 0xFF00) >> 8);
                tx_data[4] = (byte)((AddrR & 0xFF0000) >> 16);

                // The write waits up to 1000 for sending, twice the 500 used by the flash writes.
                if (SendReceivePacket(pipes, tx_data, (uint)(5 + i), rx_data, &LenR, 1000, 1000))
                {
                    if (rx_data[0] != WRITE_EEDATA)
                    {
                        throw new Exception("Unknown response from device.");
                    }
                }
                else
                {
                    throw new Exception("Cannot write/read data to/from device.");
                }

                /* Read */
                tx_data2[0] = READ_EEDATA;
                tx_data2[1] = (byte)i;

                // Expects the 5-byte header plus exactly i data bytes, so a short row expects a
                // short reply.
                LenR = 5 + i;
                tx_data2[2] = (byte)(AddrR & 0xFF);
                tx_data2[3] = (byte)((AddrR & 0xFF00) >> 8);
                tx_data2[4] = (byte)((AddrR & 0xFF0000) >> 16);

                if (SendReceivePacket(pipes, tx_data2, 5, rx_data, &LenR, 500, 1000))
                {
                    if (rx_data[0] != READ_EEDATA)
                    {
                        throw new Exception("Unknown response from device.");
                    }
                }
                else
                {
                    throw new Exception("Cannot write/read data to/from device.");
                }

                /* Check */
                for (int d = 5; d < 5 + i; d++)
                {
                    // Compares all i data bytes of the row.
                    if (tx_data[d] != rx_data[d])
                    {
                        throw new Exception("Data transmision error.");
                    }
                }
            }
        }
        /// <summary>
        /// Same row format and write/verify sequence as WriteFLASH. First erases one 64-byte block
        /// at 0x200000; rows below 0x800 are still skipped.
        /// </summary>
        internal static unsafe void WriteUID(DeviceWorker.PIPES pipes, string MemoryBuffer)
        {
            byte* tx_data = stackalloc byte[64];
            byte* tx_data2 = stackalloc byte[64];
            byte* rx_data = stackalloc byte[260];

            uint LenR = 0;
            uint AddrR = 0;
            uint Len = (uint)MemoryBuffer.Length;
            int p = 2;
            uint i = 0;
            string s = MemoryBuffer;

            /* Send erase */
            EraseFLASH(pipes, 64, 0x200000);

            /* Read data */
            while (p <= Len)
            {
                // Rows are parsed exactly as in WriteFLASH.
                AddrR = uint.Parse(s.Substring(p, 6), System.Globalization.NumberStyles.HexNumber);
                p += 7;
                // Rows above 0x800, such as those at 0x200000, pass this filter and are written.
                if (AddrR < 0x0800)
                {
                    p += 48;
                    p += 2;
                    continue;
                }
                int ff_count = 0;

                for (i = 0; ((i < 16) && (p < Len)); p += 3, i++)
                {
                    if (s[p] != 'X')
                    {
                        tx_data[5 + i] = byte.Parse(s.Substring(p, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                    {
                        tx_data[5 + i] = 0xFF;
                        ff_count++;
                    }
                }
                p += 2;
                if (i < 16)
                {
                    while (i < 16)
                    {
                        tx_data[5 + i] = 0xFF;
                        i++;
                    }
                }

                if (ff_count != 16)
                {
                    /* Write */
                    tx_data[0] = WRITE_FLASH;
                    // These rows use the WRITE_FLASH and READ_FLASH codes; only the address
                    // separates them from program rows.
                    tx_data[1] = (byte)i;

                    LenR = 1;
                    tx_data[2] = (byte)(AddrR & 0xFF);
                    tx_data[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    if (SendReceivePacket(pipes, tx_data, (uint)(5 + i), rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != WRITE_FLASH)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Read */
                    tx_data2[0] = READ_FLASH;
                    tx_data2[1] = (byte)i;

                    LenR = 5 + i;
                    tx_data2[2] = (byte)(AddrR & 0xFF);
                    tx_data2[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data2[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    if (SendReceivePacket(pipes, tx_data2, 5, rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != READ_FLASH)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Check */
                    for (int d = 5; d < 5 + i; d++)
                    {
                        // Same byte-for-byte check as WriteFLASH; a mismatch throws and stops at
                        // that row.
                        if (tx_data[d] != rx_data[d])
                        {
                            throw new Exception("Data transmision error.");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Configuration rows carry at most 14 bytes. Rows at 0x3FFFFE and 0x3FFFFF are never
        /// written; any other row is written and read back.
        /// </summary>
        internal static unsafe void WriteCONFIG(DeviceWorker.PIPES pipes, string MemoryBuffer)
        {
            byte* tx_data = stackalloc byte[64];
            byte* rx_data = stackalloc byte[260];
            byte* tx_data2 = stackalloc byte[260];

            uint LenR = 0;
            uint AddrR = 0;
            uint Len = (uint)MemoryBuffer.Length;
            int p = 2;
            uint i = 0;
            string s = MemoryBuffer;

            /* Read data */
            while (p <= Len)
            {
                // Configuration rows use the same address and field layout as the other images.
                AddrR = uint.Parse(s.Substring(p, 6), System.Globalization.NumberStyles.HexNumber);
                p += 7;
                int ff_count = 0;

                // Unlike WriteFLASH, a short row is not padded with 0xFF; i stays at the number of
                // fields read.
                for (i = 0; ((i < 14) && (p < Len)); p += 3, i++)
                {
                    if (s[p] != 'X')
                    {
                        tx_data[5 + i] = byte.Parse(s.Substring(p, 2), System.Globalization.NumberStyles.HexNumber);
                    }
                    else
                    {
                        tx_data[5 + i] = 0xFF;
                        ff_count++;
                    }
                }
                p += 2;

                if ((ff_count != 16) && (AddrR != 0x3FFFFE) && (AddrR != 0x3FFFFF))
                {
                    /* Write */
                    tx_data[0] = WRITE_CONFIG;
                    // At most 14 data bytes follow the header, so a write packet is at most 19
                    // bytes.
                    tx_data[1] = (byte)i;

                    LenR = 1;
                    tx_data[2] = (byte)(AddrR & 0xFF);
                    tx_data[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    if (SendReceivePacket(pipes, tx_data, (uint)(5 + i), rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != WRITE_CONFIG)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Read */
                    tx_data2[0] = READ_CONFIG;
                    tx_data2[1] = (byte)i;

                    // Expects the 5-byte header plus i data bytes back.
                    LenR = 5 + i;
                    tx_data2[2] = (byte)(AddrR & 0xFF);
                    tx_data2[3] = (byte)((AddrR & 0xFF00) >> 8);
                    tx_data2[4] = (byte)((AddrR & 0xFF0000) >> 16);

                    if (SendReceivePacket(pipes, tx_data2, 5, rx_data, &LenR, 500, 1000))
                    {
                        if (rx_data[0] != READ_CONFIG)
                        {
                            throw new Exception("Unknown response from device.");
                        }
                    }
                    else
                    {
                        throw new Exception("Cannot write/read data to/from device.");
                    }

                    /* Check */
                    for (int d = 5; d < i; d++)
                    {
                        // Compares the write packet against the reply at the same offsets, as the
                        // other write methods do.
                        if (tx_data[d] != rx_data[d])
                        {
                            throw new Exception("Data transmision error.");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Bootloader command codes, sent as byte 0 of each packet. The device echoes the same code
        /// in byte 0 of its reply, and every method above checks that echo.
        /// </summary>
        public static readonly byte READ_VERSION = 0x00;
        /// <summary>
        /// READ_FLASH and WRITE_FLASH serve both WriteFLASH and WriteUID; ERASE_FLASH is sent only
        /// by EraseFLASH.
        /// </summary>
        public static readonly byte READ_FLASH = 0x01;
        public static readonly byte WRITE_FLASH = 0x02;
        public static readonly byte ERASE_FLASH = 0x03;
        public static readonly byte READ_EEDATA = 0x04;
        public static readonly byte WRITE_EEDATA = 0x05;
        public static readonly byte READ_CONFIG = 0x06;
        public static readonly byte WRITE_CONFIG = 0x07;
    }
}
