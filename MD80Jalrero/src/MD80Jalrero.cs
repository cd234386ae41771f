/*
 * Holds the shared declarations of the MD80Jalrero module class: text constants that name the
 * functions it accepts and the events it raises, FSUIPC offset fields that read and write
 * simulator memory, Win32 message and virtual-key constants, and the fields that keep the state of
 * each control and display. Because the class is partial, every member here is also reached from
 * its other parts; the timer handler shown beside it writes MD82_SendControl, stops
 * zfwDisplayTimer, and fires EVENT_DISPLAY_GROSS_WEIGHT through _moduleParent with
 * zfw_display_curent plus totalFuel_current. Many display states are kept as a _current, _old and
 * _flag triple, and many switches as a value and _old pair. Nothing here assigns the offset,
 * array, timer, thread or parent fields, so they stay null until other code sets them, while the
 * value fields start at their type defaults.
 */
using System;
using System.Collections;
using System.Threading;
using SeldaVia.Framework;
using System.Timers;

using FSUIPC;

namespace MD80Jalrero
{
    public partial class MD80Jalrero : IModule
    {

        /// <summary>
        /// Written out as System.Timers.Timer because both System.Threading and System.Timers are
        /// imported and each declares a Timer type, so the bare name would be an ambiguous
        /// reference and would not compile. The field is static, so every instance of this class
        /// shares this one timer. System.Timers.Timer raises Elapsed on a thread-pool thread, not
        /// on the thread that started it, so a handler runs alongside any other thread using these
        /// fields.
        /// </summary>
        private static System.Timers.Timer zfwDisplayTimer;

        /// <summary>
        /// Each FUNCTION_ and EVENT_ value is a C# const, so the compiler copies the text into
        /// every assembly that uses it. A changed value reaches another already built assembly
        /// after that assembly is rebuilt, not before. The quoted text, not the field name, is the
        /// value any name match sees.
        /// </summary>
        public const string FUNCTION_GEAR_UP = "Gear_Up";
        /// <summary>
        /// "Gear_Down" is mixed case with an underscore and has no bracketed panel tag. C# string
        /// equality with == or string.Equals is ordinal and case-sensitive, so "gear_down" or
        /// "GEAR_DOWN" is a different value. A search by the "[MIP]" prefix that the landing gear
        /// names further down use does not find this one.
        /// </summary>
        public const string FUNCTION_GEAR_DOWN = "Gear_Down";

        // New functions
        public const string FUNCTION_FD_CS_ON = "[MCP] FD CS ON";
        /// <summary>
        /// Two-position controls here get one name per position, an ON and an OFF, rather than a
        /// single toggle name.
        /// </summary>
        public const string FUNCTION_FD_CS_OFF = "[MCP] FD CS OFF";

        /// <summary>
        /// The FO pair repeats the CS pair with only the side tag changed: "[MCP] FD CS ON" and
        /// "[MCP] FD FO ON" differ in two characters. An exact comparison tells them apart, while
        /// StartsWith("[MCP] FD") matches all four flight director names.
        /// </summary>
        public const string FUNCTION_FD_FO_ON = "[MCP] FD FO ON";
        public const string FUNCTION_FD_FO_OFF = "[MCP] FD FO OFF";

        /// <summary>
        /// The last word decides the state. EndsWith("ON") is true for "[MCP] ATHR ON" and false
        /// for "[MCP] ATHR OFF", whose last two characters are "FF", so a suffix test on "ON" does
        /// not mistake the OFF name for the ON one.
        /// </summary>
        public const string FUNCTION_ATHR_ON = "[MCP] ATHR ON";
        public const string FUNCTION_ATHR_OFF = "[MCP] ATHR OFF";

        /// <summary>
        /// StartsWith("[MCP] AP") matches these two names and also "[MCP] AP1 On/Off" and "[MCP]
        /// AP2 On/Off" below, because all four begin with the same eight characters. Only an exact
        /// comparison separates the single autopilot pair from the numbered entries.
        /// </summary>
        public const string FUNCTION_AP_ON = "[MCP] AP ON";
        public const string FUNCTION_AP_OFF = "[MCP] AP OFF";

        /// <summary>
        /// Entries ending in "On/Off" are one name covering both states, unlike the separate ON and
        /// OFF names of the flight director, autothrottle and autopilot above.
        /// </summary>
        public const string FUNCTION_AP1 = "[MCP] AP1 On/Off";
        /// <summary>
        /// "On/Off" here is mixed case, while the EFIS pushbutton names further down write
        /// "ON/OFF". Under ordinal comparison the two spellings are different strings, so a suffix
        /// has to be matched in the case written.
        /// </summary>
        public const string FUNCTION_AP2 = "[MCP] AP2 On/Off";
        public const string FUNCTION_FMS_OVHD = "[MCP] FMS OVHD On/Off";
        /// <summary>
        /// The text keeps the underscore in "SPD_SEL", while the next name spells "MACH SEL" with a
        /// space. A search for "SPD SEL" with a space finds nothing, and the same holds for
        /// "VOR_LOC" and "ALT_HOLD" below.
        /// </summary>
        public const string FUNCTION_SPD_SEL = "[MCP] SPD_SEL On/Off";
        public const string FUNCTION_MACH_SEL = "[MCP] MACH SEL On/Off";
        public const string FUNCTION_EPR_UM = "[MCP] EPR UM On/Off";
        public const string FUNCTION_NAV = "[MCP] NAV On/Off";
        public const string FUNCTION_VOR_LOC = "[MCP] VOR_LOC On/Off";
        public const string FUNCTION_ILS = "[MCP] ILS On/Off";
        public const string FUNCTION_AUTO_LAND = "[MCP] AUTO LAND On/Off";
        public const string FUNCTION_VERT_SPD = "[MCP] VERT SPD On/Off";
        public const string FUNCTION_IAS_MACH = "[MCP] IAS MACH On/Off";
        public const string FUNCTION_VNAV = "[MCP] VNAV On/Off";
        public const string FUNCTION_ALT_HOLD = "[MCP] ALT_HOLD On/Off";
        public const string FUNCTION_TURB = "[MCP] TURB On/Off";
        /// <summary>
        /// Unlike its neighbours, this text ends without "On/Off". The slash in "SPD/MACH" is an
        /// ordinary character in a C# string literal and needs no escape.
        /// </summary>
        public const string FUNCTION_SPD_SPDMACH = "[MCP] SPD/MACH";

        /// <summary>
        /// Pushing and pulling one knob get two names, so a knob that both pushes and pulls appears
        /// twice. The ALT knob below follows the same pattern, with PUSH declared before PULL.
        /// </summary>
        public const string FUNCTION_HDG_PUSH = "[MCP] HDG KNOB PUSH";
        public const string FUNCTION_HDG_PULL = "[MCP] HDG KNOB PULL";


        public const string FUNCTION_ALT_PUSH = "[MCP] ALT KNOB PUSH";
        public const string FUNCTION_ALT_PULL = "[MCP] ALT KNOB PULL";



        /// <summary>
        /// Of the four encoder names only the heading text contains the word "Sets"; the speed,
        /// vertical speed and altitude texts follow the "[MCP] " tag directly with the quantity.
        /// </summary>
        public const string FUNCTION_ENCODER_HEADING_VALUE = "[MCP] Sets HEADING VALUE";
        public const string FUNCTION_ENCODER_SPEED_VALUE = "[MCP] SPEED VALUE";
        public const string FUNCTION_ENCODER_VSPEED_VALUE = "[MCP] VERTICAL SPEED VALUE";
        public const string FUNCTION_ENCODER_ALTITUDE_VALUE = "[MCP] ALTITUDE VALUE";

        /// <summary>
        /// Each NAV radio frequency is split into two names, one ending in WHOLE and one in FRACT,
        /// rather than a single name for the whole frequency. "NAV 1" and "NAV 2" have a space
        /// before the digit in these texts.
        /// </summary>
        public const string FUNCTION_ENCODER_NAV1_FREQUENCY_WHOLE = "[MCP] NAV 1 FREQUENCY WHOLE";
        public const string FUNCTION_ENCODER_NAV1_FREQUENCY_FRACT = "[MCP] NAV 1 FREQUENCY FRACT";
        public const string FUNCTION_ENCODER_NAV2_FREQUENCY_WHOLE = "[MCP] NAV 2 FREQUENCY WHOLE";
        public const string FUNCTION_ENCODER_NAV2_FREQUENCY_FRACT = "[MCP] NAV 2 FREQUENCY FRACT";
        /// <summary>
        /// The OBS texts write "NAV1" and "NAV2" without the space used by the frequency names
        /// above, so StartsWith("[MCP] NAV 1") matches the two NAV 1 frequency names and not this
        /// one.
        /// </summary>
        public const string FUNCTION_ENCODER_OBS1_VALUE = "[MCP] NAV1 OBS1 VALUE";
        public const string FUNCTION_ENCODER_OBS2_VALUE = "[MCP] NAV2 OBS2 VALUE";

        //GLARE PANELS

        public const string FUNCTION_MASTER_WARNING_CS = "[WING CS] MASTER WARNING CS OFF";
        /// <summary>
        /// The caution and warning texts for the CS side end in " CS OFF", while the stick pusher
        /// text ends in " CS" alone, with no state word.
        /// </summary>
        public const string FUNCTION_MASTER_CAUTION_CS = "[WING CS] MASTER CAUTION CS OFF";
        public const string FUNCTION_STICK_PUSHER_CS = "[WING CS] STICK PUSHER CS";

        /// <summary>
        /// The FO group mirrors the CS group above. Each text swaps "CS" for "FO" in both the tag
        /// and the body, so "[WING CS] MASTER WARNING CS OFF" and "[WING FO] MASTER WARNING FO OFF"
        /// differ in exactly four characters.
        /// </summary>
        public const string FUNCTION_MASTER_WARNING_FO = "[WING FO] MASTER WARNING FO OFF";
        public const string FUNCTION_MASTER_CAUTION_FO = "[WING FO] MASTER CAUTION FO OFF";
        public const string FUNCTION_STICK_PUSHER_FO = "[WING FO] STICK PUSHER FO";

        //NAV Lights
        public const string FUNCTION_WING_LDG_LTS_LEFT_RETRACTED = "[LIGHTS] WING LDG LTS LEFT RETRACTED";
        /// <summary>
        /// Each wing landing light side has three names, RETRACTED, EXT ON and EXT OFF, so the
        /// retracted position is a value of its own rather than part of a single ON and OFF pair.
        /// The right side repeats the set with "RIGHT" in place of "LEFT".
        /// </summary>
        public const string FUNCTION_WING_LDG_LTS_LEFT_EXT_ON = "[LIGHTS] WING LDG LTS LEFT EXT ON";
        public const string FUNCTION_WING_LDG_LTS_LEFT_EXT_OFF = "[LIGHTS] WING LDG LTS LEFT EXT OFF";
        public const string FUNCTION_WING_LDG_LTS_RIGHT_RETRACTED = "[LIGHTS] WING LDG LTS RIGHT RETRACTED";
        public const string FUNCTION_WING_LDG_LTS_RIGHT_EXT_ON = "[LIGHTS] WING LDG LTS RIGHT EXT ON";
        public const string FUNCTION_WING_LDG_LTS_RIGHT_EXT_OFF = "[LIGHTS] WING LDG LTS RIGHT EXT OFF";

        /// <summary>
        /// Three names cover the nose lights: OFF, DIM and BRT. The same OFF, DIM and BRT words
        /// reappear for the circuit breaker and standby compass lights on the overhead.
        /// </summary>
        public const string FUNCTION_NOSE_LTS_OFF = "[LIGHTS] NOSE LIGHTS OFF";
        public const string FUNCTION_NOSE_LTS_DIM = "[LIGHTS] NOSE LIGHTS DIM";
        public const string FUNCTION_NOSE_LTS_BRT = "[LIGHTS] NOSE LIGHTS BRT";

        /// <summary>
        /// Each flood light side has a GND OFF and a GND ON name, four names for the two sides.
        /// </summary>
        public const string FUNCTION_FLOOD_LTS_LEFT_GND_OFF = "[LIGHTS] FLOOD LIGHTS LEFT GND OFF";
        public const string FUNCTION_FLOOD_LTS_LEFT_GND_ON = "[LIGHTS] FLOOD LIGHTS LEFT GND ON";
        public const string FUNCTION_FLOOD_LTS_RIGHT_GND_OFF = "[LIGHTS] FLOOD LIGHTS RIGHT GND OFF";
        public const string FUNCTION_FLOOD_LTS_RIGHT_GND_ON = "[LIGHTS] FLOOD LIGHTS RIGHT GND_ON";

        public const string FUNCTION_ANTICOLLISION_OFF = "[LIGHTS] ANTI COLLISION LIGHTS OFF";
        public const string FUNCTION_ANTICOLLISION_ON = "[LIGHTS] ANTI COLLISION LIGHTS ON";

        /// <summary>
        /// One selector with three names: OFF, POS and BOTH. The slash in "POSITION/STROBE" is part
        /// of the text.
        /// </summary>
        public const string FUNCTION_POSSTROBE_OFF = "[LIGHTS] POSITION/STROBE LIGHTS OFF";
        public const string FUNCTION_POSSTROBE_POS = "[LIGHTS] POSITION/STROBE LIGHTS POS";
        public const string FUNCTION_POSSTROBE_BOTH = "[LIGHTS] POSITION/STROBE LIGHTS BOTH";

        /// <summary>
        /// The WING/NACL selector has three names, OFF, ON and RONLY. "[LIGHTS] WING/NACL LIGHTS
        /// ON" is not a prefix of the RONLY text, because the character after "LIGHTS " is 'O' in
        /// one and 'R' in the other.
        /// </summary>
        public const string FUNCTION_WINGNACL_OFF = "[LIGHTS] WING/NACL LIGHTS OFF";
        public const string FUNCTION_WINGNACL_ON = "[LIGHTS] WING/NACL LIGHTS ON";
        public const string FUNCTION_WINGNACL_RONLY = "[LIGHTS] WING/NACL LIGHTS RONLY";


        /// <summary>
        /// This text differs from FUNCTION_GEAR_UP's "Gear_Up", so the two are separate names even
        /// though both describe raising the gear.
        /// </summary>
        public const string FUNCTION_LANDING_GEAR_UP = "[MIP] LANDING GEAR UP";
        /// <summary>
        /// Together with FUNCTION_LANDING_GEAR_UP this is a second up and down pair beside
        /// "Gear_Up" and "Gear_Down". The two pairs share no leading characters, so no single
        /// prefix test groups all four.
        /// </summary>
        public const string FUNCTION_LANDING_GEAR_DOWN = "[MIP] LANDING GEAR DOWN";


        /// <summary>
        /// Seven TRP PANEL names follow, six modes and TEST, each its own value rather than one
        /// name with a parameter. "T.O" contains a period, which is a plain character in the text,
        /// while the FLX name writes "TO" without one.
        /// </summary>
        public const string FUNCTION_TRP_TO = "[TRP PANEL] T.O MODE";
        public const string FUNCTION_TRP_TOFLX = "[TRP PANEL] TO FLX MODE";
        public const string FUNCTION_TRP_GA = "[TRP PANEL] GA MODE";
        public const string FUNCTION_TRP_MCT = "[TRP PANEL] MCT MODE";
        public const string FUNCTION_TRP_CL = "[TRP PANEL] CL MODE";
        public const string FUNCTION_TRP_CR = "[TRP PANEL] CR MODE";
        public const string FUNCTION_TRP_TEST = "[TRP PANEL] TEST";

        /// <summary>
        /// This text has no square brackets around "TRP PANEL", so StartsWith("[TRP PANEL]")
        /// matches the seven names above but not this one.
        /// </summary>
        public const string FUNCTION_TRP_ENCODER_ASSUMED_TEMP = "TRP PANEL Sets ASSUMED TEMP";


        //DIMMER CS

        public const string FUNCTION_DIMMER_CS_TEST_ON = "[DIMMER CS] TEST BUTTON ON";
        /// <summary>
        /// Each side's dimmer group holds a TEST ON and OFF pair, four knob names and an FMA name.
        /// The word ENCODER in the field names of the PFD, ND, WX and DH entries does not appear in
        /// their text.
        /// </summary>
        public const string FUNCTION_DIMMER_CS_TEST_OFF = "[DIMMER CS] TEST BUTTON OFF";
        public const string FUNCTION_DIMMER_CS_ENCODER_PFD = "[DIMMER CS] PFD Brightness";
        public const string FUNCTION_DIMMER_CS_ENCODER_ND = "[DIMMER CS] ND Brightness";
        public const string FUNCTION_DIMMER_CS_ENCODER_WX = "[DIMMER CS] WX Contrast";
        public const string FUNCTION_DIMMER_CS_ENCODER_DH = "[DIMMER CS] DH";
        public const string FUNCTION_DIMMER_FMA_CS = "[DIMMER CS] FMA";

        //DIMMER FO

        public const string FUNCTION_DIMMER_FO_TEST_ON = "[DIMMER FO] TEST BUTTON ON";
        public const string FUNCTION_DIMMER_FO_TEST_OFF = "[DIMMER FO] TEST BUTTON OFF";
        /// <summary>
        /// "PFDBrightness" has no space, while the CS twin reads "[DIMMER CS] PFD Brightness", so
        /// these two texts differ in more than the side tag.
        /// </summary>
        public const string FUNCTION_DIMMER_FO_ENCODER_PFD = "[DIMMER FO] PFDBrightness";
        public const string FUNCTION_DIMMER_FO_ENCODER_ND = "[DIMMER FO] ND Brightness";
        public const string FUNCTION_DIMMER_FO_ENCODER_WX = "[DIMMER FO] WX Contrast";
        public const string FUNCTION_DIMMER_FO_ENCODER_DH = "[DIMMER FO] DH";
        public const string FUNCTION_DIMMER_FMA_FO = "[DIMMER FO] FMA";

        //ENG panel
        public const string FUNCTION_ENG_PANEL_EPRLEFT = "[ENG PANEL] MAN EPR PULL LEFT";
        /// <summary>
        /// Each side has a pull name and an encoder name; the encoder text is the pull text with
        /// "ENCODER " inserted after the tag, so "[ENG PANEL] MAN EPR PULL LEFT" becomes "[ENG
        /// PANEL] ENCODER MAN EPR PULL LEFT".
        /// </summary>
        public const string FUNCTION_ENG_PANEL_ENCODER_EPRLEFT = "[ENG PANEL] ENCODER MAN EPR PULL LEFT";

        public const string FUNCTION_ENG_PANEL_EPRRIGHT = "[ENG PANEL] MAN EPR PULL RIGHT";
        public const string FUNCTION_ENG_PANEL_ENCODER_EPRRIGHT = "[ENG PANEL] ENCODER MAN EPR PULL RIGHT";

        public const string FUNCTION_ENG_PANEL_FUELUSED = "[ENG PANEL] FUEL FLOW USED";
        public const string FUNCTION_ENG_PANEL_FUELRESET = "[ENG PANEL] FUEL FLOW RESET";


        /// <summary>
        /// The fuel quantity test has an ON and OFF pair. The ZFW group below adds an encoder name
        /// beside its own ON and OFF pair, three names in all.
        /// </summary>
        public const string FUNCTION_FUELQTY_TEST_ON = "[FUEL QTY] TEST ON";
        public const string FUNCTION_FUELQTY_TEST_OFF = "[FUEL QTY] TEST OFF";

        public const string FUNCTION_FUELQTY_ZFW_ON = "[FUEL QTY] ZFW ON";
        public const string FUNCTION_FUELQTY_ZFW_OFF = "[FUEL QTY] ZFW OFF";
        public const string FUNCTION_FUELQTY_ZFW_ENCODER = "[FUEL QTY] ENCODER ZFW";

        //HYD PUMP ENG panel
        public const string FUNCTION_HYDPUMPS_LEFT_HI = "[HYD PUMPS ENG] LEFT HI";
        /// <summary>
        /// The left and right engine pump selectors each have three names, HI, LOW and OFF, TRANS
        /// has ON and OFF, and AUX has ON, OFF and OVRD, eleven names in total, all under "[HYD
        /// PUMPS ENG]".
        /// </summary>
        public const string FUNCTION_HYDPUMPS_LEFT_LOW = "[HYD PUMPS ENG] LEFT LOW";
        public const string FUNCTION_HYDPUMPS_LEFT_OFF = "[HYD PUMPS ENG] LEFT OFF";
        public const string FUNCTION_HYDPUMPS_RIGHT_HI = "[HYD PUMPS ENG] RIGHT HI";
        public const string FUNCTION_HYDPUMPS_RIGHT_LOW = "[HYD PUMPS ENG] RIGHT LOW";
        public const string FUNCTION_HYDPUMPS_RIGHT_OFF = "[HYD PUMPS ENG] RIGHT OFF";
        public const string FUNCTION_HYDPUMPS_TRANS_ON = "[HYD PUMPS ENG] TRANS ON";
        public const string FUNCTION_HYDPUMPS_TRANS_OFF = "[HYD PUMPS ENG] TRANS OFF";
        public const string FUNCTION_HYDPUMPS_AUX_ON = "[HYD PUMPS ENG] AUX ON";
        public const string FUNCTION_HYDPUMPS_AUX_OFF = "[HYD PUMPS ENG] AUX OFF";
        public const string FUNCTION_HYDPUMPS_AUX_OVRD = "[HYD PUMPS ENG] AUX OVRD";

        //Barometrics STD buttons
        public const string FUNCTION_BAROMETRIC = "[MIP] BAROMETRIC";
        /// <summary>
        /// "[MIP] BAROMETRIC" is a prefix of "[MIP] BAROMETRIC STD PRESSURE", so StartsWith on the
        /// first text also matches the second; only an exact comparison keeps them apart.
        /// </summary>
        public const string FUNCTION_BAROMETRIC_STD = "[MIP] BAROMETRIC STD PRESSURE";

        //FIRE PANEL
        public const string FUNCTION_LOOP_A_TEST_ON = "[FIRE PANEL] LOOP A TEST ON";
        /// <summary>
        /// The fire panel has fourteen names: ON and OFF for loop A test, loop B test and the fire
        /// bell, then for each engine a PULL, a PUSH and two agent discharge names. Left and right
        /// engine texts begin "L ENG" and "R ENG" after the tag.
        /// </summary>
        public const string FUNCTION_LOOP_A_TEST_OFF = "[FIRE PANEL] LOOP A TEST OFF";
        public const string FUNCTION_LOOP_B_TEST_ON = "[FIRE PANEL] LOOP B TEST ON";
        public const string FUNCTION_LOOP_B_TEST_OFF = "[FIRE PANEL] LOOP B TEST OFF";
        public const string FUNCTION_FIRE_BELL_ON = "[FIRE PANEL] FIRE BELL ON";
        public const string FUNCTION_FIRE_BELL_OFF = "[FIRE PANEL] FIRE BELL OFF";
        public const string FUNCTION_LEFT_ENG_FIRE_PULL = "[FIRE PANEL] L ENG FIRE PULL";
        public const string FUNCTION_LEFT_ENG_FIRE_PUSH = "[FIRE PANEL] L ENG FIRE PUSH";
        public const string FUNCTION_LEFT_ENG_AGENT_DISCH_1 = "[FIRE PANEL] L ENG AGENT DISCH 1";
        public const string FUNCTION_LEFT_ENG_AGENT_DISCH_2 = "[FIRE PANEL] L ENG AGENT DISCH 2";
        public const string FUNCTION_RIGHT_ENG_FIRE_PULL = "[FIRE PANEL] R ENG FIRE PULL";
        public const string FUNCTION_RIGHT_ENG_FIRE_PUSH = "[FIRE PANEL] R ENG FIRE PUSH";
        public const string FUNCTION_RIGHT_ENG_AGENT_DISCH_1 = "[FIRE PANEL] R ENG AGENT DISCH 1";
        public const string FUNCTION_RIGHT_ENG_AGENT_DISCH_2 = "[FIRE PANEL] R ENG AGENT DISCH 2";




        //ENG PANEL
        public const string FUNCTION_ART_AUTO = "[MIP] ART AUTO";
        /// <summary>
        /// These texts carry the "[MIP]" tag although they sit under an ENG PANEL heading comment;
        /// the quoted text, not the heading, is the value.
        /// </summary>
        public const string FUNCTION_ART_OFF = "[MIP] ART OFF";

        //EFIS CS
        public const string FUNCTION_EFIS_CS_MODE_ROSE = "[EFIS CS] MODE - ROSE";
        /// <summary>
        /// The mode selector has four names, ROSE, ARC, MAP and PLN, each with " - " between MODE
        /// and the position. The spaced hyphen is part of the text, so "MODE-ROSE" without spaces
        /// is a different string.
        /// </summary>
        public const string FUNCTION_EFIS_CS_MODE_ARC = "[EFIS CS] MODE - ARC";
        public const string FUNCTION_EFIS_CS_MODE_MAP = "[EFIS CS] MODE - MAP";
        public const string FUNCTION_EFIS_CS_MODE_PLN = "[EFIS CS] MODE - PLN";
        /// <summary>
        /// Six range names follow, each number double the one before: 10, 20, 40, 80, 160, 320.
        /// Counting from zero, entry n carries 10 × 2^n, so n = 5 gives 320. The number is part of
        /// the text, not a separate value.
        /// </summary>
        public const string FUNCTION_EFIS_CS_RANGE_10 = "[EFIS CS] RANGE - 10";
        public const string FUNCTION_EFIS_CS_RANGE_20 = "[EFIS CS] RANGE - 20";
        public const string FUNCTION_EFIS_CS_RANGE_40 = "[EFIS CS] RANGE - 40";
        public const string FUNCTION_EFIS_CS_RANGE_80 = "[EFIS CS] RANGE - 80";
        public const string FUNCTION_EFIS_CS_RANGE_160 = "[EFIS CS] RANGE - 160";
        public const string FUNCTION_EFIS_CS_RANGE_320 = "[EFIS CS] RANGE - 320";
        /// <summary>
        /// The four pushbutton names end in uppercase "ON/OFF", one name per button for both
        /// states, while ADF1 and ADF2 below each have a separate ON and OFF name.
        /// </summary>
        public const string FUNCTION_EFIS_CS_NAID_PUSHBUTTON = "[EFIS CS] NAID MODE ON/OFF";
        public const string FUNCTION_EFIS_CS_ARPT_PUSHBUTTON = "[EFIS CS] ARPT MODE ON/OFF";
        public const string FUNCTION_EFIS_CS_DATA_PUSHBUTTON = "[EFIS CS] DATA MODE ON/OFF";
        public const string FUNCTION_EFIS_CS_WPT_PUSHBUTTON = "[EFIS CS] WPT MODE ON/OFF";
        public const string FUNCTION_EFIS_CS_ADF1_ON = "[EFIS CS] ADF1 ON";
        public const string FUNCTION_EFIS_CS_ADF1_OFF = "[EFIS CS] ADF1 OFF";
        public const string FUNCTION_EFIS_CS_ADF2_ON = "[EFIS CS] ADF2 ON";
        public const string FUNCTION_EFIS_CS_ADF2_OFF = "[EFIS CS] ADF2 OFF";

        //EFIS FO
        public const string FUNCTION_EFIS_FO_MODE_ROSE = "[EFIS FO] MODE - ROSE";
        /// <summary>
        /// The FO EFIS set repeats the CS set entry for entry with "[EFIS FO]" as its tag, eighteen
        /// names on each side.
        /// </summary>
        public const string FUNCTION_EFIS_FO_MODE_ARC = "[EFIS FO] MODE - ARC";
        public const string FUNCTION_EFIS_FO_MODE_MAP = "[EFIS FO] MODE - MAP";
        public const string FUNCTION_EFIS_FO_MODE_PLN = "[EFIS FO] MODE - PLN";
        public const string FUNCTION_EFIS_FO_RANGE_10 = "[EFIS FO] RANGE - 10";
        public const string FUNCTION_EFIS_FO_RANGE_20 = "[EFIS FO] RANGE - 20";
        public const string FUNCTION_EFIS_FO_RANGE_40 = "[EFIS FO] RANGE - 40";
        public const string FUNCTION_EFIS_FO_RANGE_80 = "[EFIS FO] RANGE - 80";
        public const string FUNCTION_EFIS_FO_RANGE_160 = "[EFIS FO] RANGE - 160";
        public const string FUNCTION_EFIS_FO_RANGE_320 = "[EFIS FO] RANGE - 320";
        public const string FUNCTION_EFIS_FO_NAID_PUSHBUTTON = "[EFIS FO] NAID MODE ON/OFF";
        public const string FUNCTION_EFIS_FO_ARPT_PUSHBUTTON = "[EFIS FO] ARPT MODE ON/OFF";
        public const string FUNCTION_EFIS_FO_DATA_PUSHBUTTON = "[EFIS FO] DATA MODE ON/OFF";
        public const string FUNCTION_EFIS_FO_WPT_PUSHBUTTON = "[EFIS FO] WPT MODE ON/OFF";
        public const string FUNCTION_EFIS_FO_ADF1_ON = "[EFIS FO] ADF1 ON";
        public const string FUNCTION_EFIS_FO_ADF1_OFF = "[EFIS FO] ADF1 OFF";
        public const string FUNCTION_EFIS_FO_ADF2_ON = "[EFIS FO] ADF2 ON";
        public const string FUNCTION_EFIS_FO_ADF2_OFF = "[EFIS FO] ADF2 OFF";

        //GLARE WING PANELS
        public const string FUNCTION_GWING_FO_MASTER_WARNING = "CS GLARE WING MASTER WARNING LIGHT";
        /// <summary>
        /// Neither text begins with a square-bracketed tag, unlike the names around them, so a
        /// prefix test on "[" does not find them.
        /// </summary>
        public const string FUNCTION_GWING_FO_MASTER_CAUTION = "CS GLARE WING MASTER CAUTION LIGHT";

        //EAOP panel
        public const string FUNCTION_EAOP_ELEC_PUSHBUTTON = "[EAOP]  ELEC PUSHBUTTON ";
        /// <summary>
        /// Every EAOP name has two spaces after the "[EAOP]" tag and a trailing space. Those spaces
        /// are part of the value, so a name typed with a single space or without the trailing space
        /// is a different string.
        /// </summary>
        public const string FUNCTION_EAOP_ICE_PUSHBUTTON = "[EAOP]  ICE PUSHBUTTON ";
        public const string FUNCTION_EAOP_ENG_PUSHBUTTON = "[EAOP]  ENG PUSHBUTTON ";
        public const string FUNCTION_EAOP_CTRL_PUSHBUTTON = "[EAOP]  CTRL PUSHBUTTON ";
        public const string FUNCTION_EAOP_MISC_PUSHBUTTON = "[EAOP]  MISC PUSHBUTTON ";
        public const string FUNCTION_EAOP_HYD_PUSHBUTTON = "[EAOP]  HYD PUSHBUTTON ";
        public const string FUNCTION_EAOP_MON_PUSHBUTTON = "[EAOP]  MON PUSHBUTTON ";
        public const string FUNCTION_EAOP_DOOR_PUSHBUTTON = "[EAOP]  DOOR PUSHBUTTON ";
        public const string FUNCTION_EAOP_ARROWUP_PUSHBUTTON = "[EAOP]  ARROW UP PUSHBUTTON ";
        public const string FUNCTION_EAOP_ARROWDOWN_PUSHBUTTON = "[EAOP]  ARROW DOWN PUSHBUTTON ";



        //OVERHEAD LIGHTING
        public const string FUNCTION_EMER_LTS_OFF = "[OVERHEAD] EMER LIGHTS OFF";
        /// <summary>
        /// Three emergency light positions: OFF, ARM and ON. StartsWith("[OVERHEAD] "), with the
        /// closing bracket and space, excludes the "[OVERHEAD ENG SYNC ROTARY]", "[OVERHEAD ICE
        /// PROTECT]" and other extended tags below, while StartsWith("[OVERHEAD") includes them.
        /// </summary>
        public const string FUNCTION_EMER_LTS_ARM = "[OVERHEAD] EMER LIGHTS ARM";
        public const string FUNCTION_EMER_LTS_ON = "[OVERHEAD] EMER LIGHTS ON";

        /// <summary>
        /// The no smoking and seat belt selectors each have AUTO, OFF and ON. The order in which
        /// consts are declared has no effect on their values; each is its own literal.
        /// </summary>
        public const string FUNCTION_NOSMOKE_LTS_AUTO = "[OVERHEAD] NO SMOKING LIGHTS AUTO";
        public const string FUNCTION_NOSMOKE_LTS_OFF = "[OVERHEAD] NO SMOKING LIGHTS OFF";

        public const string FUNCTION_NOSMOKE_LTS_ON = "[OVERHEAD] NO SMOKING LIGHTS ON";

        public const string FUNCTION_SEATBELTS_LTS_AUTO = "[OVERHEAD] SEAT BELTS LIGHTS AUTO";
        public const string FUNCTION_SEATBELTS_LTS_OFF = "[OVERHEAD] SEAT BELTS LIGHTS OFF";
        public const string FUNCTION_SEATBELTS_LTS_ON = "[OVERHEAD] SEAT BELTS LIGHTS ON";

        /// <summary>
        /// The flight deck door switch has three names, UNLKD, AUTO and DENY, all sharing
        /// "[OVERHEAD] FLT DK DOOR ".
        /// </summary>
        public const string FUNCTION_FLTDKDOOR_UNLKD = "[OVERHEAD] FLT DK DOOR UNLKD";
        public const string FUNCTION_FLTDKDOOR_AUTO = "[OVERHEAD] FLT DK DOOR AUTO";
        public const string FUNCTION_FLTDKDOOR_DENY = "[OVERHEAD] FLT DK DOOR DENY";

        /// <summary>
        /// Four wiper positions, PARK, OFF, SLOW and FAST, each its own name rather than a numbered
        /// setting.
        /// </summary>
        public const string FUNCTION_WIPER_PARK = "[OVERHEAD] WIPER PARK";
        public const string FUNCTION_WIPER_OFF = "[OVERHEAD] WIPER OFF";
        public const string FUNCTION_WIPER_SLOW = "[OVERHEAD] WIPER SLOW";
        public const string FUNCTION_WIPER_FAST = "[OVERHEAD] WIPER FAST";

        public const string FUNCTION_PULLTODIM = "[OVERHEAD] PULL TO DIM";
        public const string FUNCTION_PUSHTODIM = "[OVERHEAD] PUSH TO DIM";

        public const string FUNCTION_WARNINGCAUTION_TEST = "[OVERHEAD] WARNING CAUTION TEST";

        /// <summary>
        /// "[OVERHEAD] ATTENDANT CALL" is a prefix of "[OVERHEAD] ATTENDANT CALL RESET", so
        /// StartsWith on the call text also matches the reset text.
        /// </summary>
        public const string FUNCTION_ATTENDANT_CALL = "[OVERHEAD] ATTENDANT CALL";
        public const string FUNCTION_ATTENDANT_CALL_RESET = "[OVERHEAD] ATTENDANT CALL RESET";


        /// <summary>
        /// A single name with no state word, like TAIL DEICE and the AUDIO entries further down.
        /// </summary>
        public const string FUNCTION_PA = "[OVERHEAD] PA CREW COMMUNICATION";

        public const string FUNCTION_ANDIGLTS_TEST_ON = "[OVERHEAD] ANNUN/DIGITAL LTS TEST ON";
        public const string FUNCTION_ANDIGLTS_TEST_OFF = "[OVERHEAD] ANNUN/DIGITAL LTS TEST OFF";

        /// <summary>
        /// The anti skid switch has three names: OFF, ARM and TEST.
        /// </summary>
        public const string FUNCTION_ANTISKID_OFF = "[OVERHEAD] ANTI SKID OFF";
        public const string FUNCTION_ANTISKID_ARM = "[OVERHEAD] ANTI SKID ARM";
        public const string FUNCTION_ANTISKID_TEST = "[OVERHEAD] ANTI SKID TEST";

        /// <summary>
        /// The stall test names are declared SYS 2, OFF, SYS 1; only the text matters, and "SYS 2"
        /// and "SYS 1" differ in their last character alone.
        /// </summary>
        public const string FUNCTION_STALLTEST_SYS2 = "[OVERHEAD] STALL TEST SYS 2";
        public const string FUNCTION_STALLTEST_OFF = "[OVERHEAD] STALL TEST OFF";
        public const string FUNCTION_STALLTEST_SYS1 = "[OVERHEAD] STALL TEST SYS 1";

        /// <summary>
        /// "[OVERHEAD] MAX SPEED WARN TEST" is a prefix of "[OVERHEAD] MAX SPEED WARN TEST UP", so
        /// a StartsWith test on the test name also matches the UP name. The DOWN text has no "TEST"
        /// word and is not matched.
        /// </summary>
        public const string FUNCTION_MAXSPEED_UP = "[OVERHEAD] MAX SPEED WARN TEST UP";
        public const string FUNCTION_MAXSPEED_WARNTEST = "[OVERHEAD] MAX SPEED WARN TEST";
        public const string FUNCTION_MAXSPEED_DOWN = "[OVERHEAD] MAX SPEED WARN DOWN";

        public const string FUNCTION_LOGOLT_OFF = "[OVERHEAD] LOGO LT OFF";
        public const string FUNCTION_LOGOLT_ON = "[OVERHEAD] LOGO LT ON";


        /// <summary>
        /// Yaw damp has three names, OFF, ON and OVRD; mach trim below has NORM and OVRD.
        /// </summary>
        public const string FUNCTION_YAWDAMP_OFF = "[OVERHEAD] YAW DAMP OFF";
        public const string FUNCTION_YAWDAMP_ON = "[OVERHEAD] YAW DAMP ON";
        public const string FUNCTION_YAWDAMP_OVRD = "[OVERHEAD] YAW DAMP OVRD";

        public const string FUNCTION_MACHTRIMCOMP_NORM = "[OVERHEAD] MACH TRIM COMP NORM";
        public const string FUNCTION_MACHTRIMCOMP_OVRD = "[OVERHEAD] MACH TRIM COMP OVRD";

        /// <summary>
        /// Three ICE FOD names: RESET, TEST and OFF.
        /// </summary>
        public const string FUNCTION_ICEFOD_RESET = "[OVERHEAD] ICE FOD RESET";
        public const string FUNCTION_ICEFOD_TEST = "[OVERHEAD] ICE FOD TEST";
        public const string FUNCTION_ICEFOD_OFF = "[OVERHEAD] ICE FOD OFF";

        public const string FUNCTION_THNDSTRM_LT_OFF = "[OVERHEAD] THND STRM LT OFF";
        public const string FUNCTION_THNDSTRM_LT_ON = "[OVERHEAD] THND STRM LT ON";

        /// <summary>
        /// The cockpit flood switch has OFF, ON and a third name ending "ALT THNDRST", which shares
        /// the "[OVERHEAD] CKPT FLOOD " prefix with the other two.
        /// </summary>
        public const string FUNCTION_CKPT_FLOOD_OFF = "[OVERHEAD] CKPT FLOOD OFF";
        public const string FUNCTION_CKPT_FLOOD_ON = "[OVERHEAD] CKPT FLOOD ON";
        public const string FUNCTION_CKPT_FLOOD_ALT = "[OVERHEAD] CKPT FLOOD ALT THNDRST";

        /// <summary>
        /// OFF, DIM and BRT for the circuit breaker lights, repeated below for the standby compass
        /// lights.
        /// </summary>
        public const string FUNCTION_CKT_BKR_LT_OFF = "[OVERHEAD] CKT BKR LT OFF";
        public const string FUNCTION_CKT_BKR_LT_DIM = "[OVERHEAD] CKT BKR LT DIM";
        public const string FUNCTION_CKT_BKR_LT_BRT = "[OVERHEAD] CKT BKR LT BRT";

        public const string FUNCTION_STBY_COMP_LT_OFF = "[OVERHEAD] STBY COMP LT OFF";
        public const string FUNCTION_STBY_COMP_LT_DIM = "[OVERHEAD] STBY COMP LT DIM";
        public const string FUNCTION_STBY_COMP_LT_BRT = "[OVERHEAD] STBY COMP LT BRT";

        /// <summary>
        /// The ground proximity switch has OVRD, NORM and TEST; the windshear switch below has NORM
        /// and TEST, so its test text ends in "TEST TEST".
        /// </summary>
        public const string FUNCTION_GND_PROX_WARN_OVRD = "[OVERHEAD] GND PROX WARN OVRD";
        public const string FUNCTION_GND_PROX_WARN_NORM = "[OVERHEAD] GND PROX WARN NORM";
        public const string FUNCTION_GND_PROX_WARN_TEST = "[OVERHEAD] GND PROX WARN TEST";

        public const string FUNCTION_WNDSHR_TEST_NORM = "[OVERHEAD] WNDSHR TEST NORM";
        public const string FUNCTION_WNDSHR_TEST_TEST = "[OVERHEAD] WNDSHR TEST TEST";

        /// <summary>
        /// These ENG SYNC texts use the "[OVERHEAD ENG SYNC ROTARY]" tag. The FUNCTION_ENGSYNC_
        /// texts further down use "[AFT OVERHEAD]", so the two sets are distinct names.
        /// </summary>
        public const string FUNCTION_ENG_SYNC_EPR = "[OVERHEAD ENG SYNC ROTARY] ENG SYNC EPR";
        /// <summary>
        /// The rotary has four positions, EPR, OFF, N1 and N2; the "[AFT OVERHEAD]" ENG SYNC names
        /// further down carry the same four words.
        /// </summary>
        public const string FUNCTION_ENG_SYNC_OFF = "[OVERHEAD ENG SYNC ROTARY] ENG SYNC OFF";
        public const string FUNCTION_ENG_SYNC_N1 = "[OVERHEAD ENG SYNC ROTARY] ENG SYNC N1";
        public const string FUNCTION_ENG_SYNC_N2 = "[OVERHEAD ENG SYNC ROTARY] ENG SYNC N2";

        /// <summary>
        /// Ten positions of one selector share the 40-character prefix "[OVERHEAD ICE PROTECT]
        /// METER SEL &amp; HEAT ". The ampersand is an ordinary character in a C# string literal.
        /// </summary>
        public const string FUNCTION_METER_SELANDHEAT_OFF = "[OVERHEAD ICE PROTECT] METER SEL & HEAT OFF";
        public const string FUNCTION_METER_SELANDHEAT_CAPT = "[OVERHEAD ICE PROTECT] METER SEL & HEAT CAPT";
        public const string FUNCTION_METER_SELANDHEAT_AUX = "[OVERHEAD ICE PROTECT] METER SEL & HEAT AUX";
        public const string FUNCTION_METER_SELANDHEAT_FO = "[OVERHEAD ICE PROTECT] METER SEL & HEAT FO";
        public const string FUNCTION_METER_SELANDHEAT_RUDLIM = "[OVERHEAD ICE PROTECT] METER SEL & HEAT RUD LIM";
        public const string FUNCTION_METER_SELANDHEAT_STALLPROBE_L = "[OVERHEAD ICE PROTECT] METER SEL & HEAT STALL PROBE L";
        public const string FUNCTION_METER_SELANDHEAT_STALLPROBE_R = "[OVERHEAD ICE PROTECT] METER SEL & HEAT STALL PROBE R";
        public const string FUNCTION_METER_SELANDHEAT_STATIC1 = "[OVERHEAD ICE PROTECT] METER SEL & HEAT STATIC 1";
        public const string FUNCTION_METER_SELANDHEAT_STATIC2 = "[OVERHEAD ICE PROTECT] METER SEL & HEAT STATIC 2";
        public const string FUNCTION_METER_SELANDHEAT_RATPROBE = "[OVERHEAD ICE PROTECT] METER SEL & HEAT RAT PROBE";

        /// <summary>
        /// TAIL DEICE is one name with no state word; the air foil systems below have OFF and ON
        /// per side.
        /// </summary>
        public const string FUNCTION_TAIL_DEICE = "[OVERHEAD ICE PROTECT] TAIL DEICE";
        public const string FUNCTION_AIRFOIL_LSYS_OFF = "[OVERHEAD ICE PROTECT] AIR FOIL L SYS OFF";
        public const string FUNCTION_AIRFOIL_LSYS_ON = "[OVERHEAD ICE PROTECT] AIR FOIL L SYS ON";
        public const string FUNCTION_AIRFOIL_RSYS_OFF = "[OVERHEAD ICE PROTECT] AIR FOIL R SYS OFF";
        public const string FUNCTION_AIRFOIL_RSYS_ON = "[OVERHEAD ICE PROTECT] AIR FOIL R SYS ON";

        /// <summary>
        /// Four windshield pairs follow, ANTIFOG, ANTIICE, ENG LEFT and ENG RIGHT, each with OFF
        /// and ON, eight names in all.
        /// </summary>
        public const string FUNCTION_WINDSHIELD_ANTIFOG_OFF = "[OVERHEAD ICE PROTECT] WINDSHIELD ANTIFOG OFF";
        public const string FUNCTION_WINDSHIELD_ANTIFOG_ON = "[OVERHEAD ICE PROTECT] WINDSHIELD ANTIFOG ON";
        public const string FUNCTION_WINDSHIELD_ANTIICE_OFF = "[OVERHEAD ICE PROTECT] WINDSHIELD ANTIICE OFF";
        public const string FUNCTION_WINDSHIELD_ANTIICE_ON = "[OVERHEAD ICE PROTECT] WINDSHIELD ANTIICE ON";
        public const string FUNCTION_WINDSHIELD_ENG_L_OFF = "[OVERHEAD ICE PROTECT] WINDSHIELD ENG LEFT OFF";
        public const string FUNCTION_WINDSHIELD_ENG_L_ON = "[OVERHEAD ICE PROTECT] WINDSHIELD ENG LEFT ON";
        public const string FUNCTION_WINDSHIELD_ENG_R_OFF = "[OVERHEAD ICE PROTECT] WINDSHIELD ENG RIGHT OFF";
        public const string FUNCTION_WINDSHIELD_ENG_R_ON = "[OVERHEAD ICE PROTECT] WINDSHIELD ENG RIGHT ON";

        /// <summary>
        /// The start pump has OFF and ON, and each fuel heat side has OFF and ON, with "L" and "R"
        /// written before "FUEL HEAT".
        /// </summary>
        public const string FUNCTION_ENG_STARTPUMP_OFF = "[OVERHEAD ENG] START PUMP OFF";
        public const string FUNCTION_ENG_STARTPUMP_ON = "[OVERHEAD ENG] START PUMP ON";
        public const string FUNCTION_ENG_FUELHEAT_L_OFF = "[OVERHEAD ENG] L FUEL HEAT OFF";
        public const string FUNCTION_ENG_FUELHEAT_L_ON = "[OVERHEAD ENG] L FUEL HEAT ON";
        public const string FUNCTION_ENG_FUELHEAT_R_OFF = "[OVERHEAD ENG] R FUEL HEAT OFF";
        public const string FUNCTION_ENG_FUELHEAT_R_ON = "[OVERHEAD ENG] R FUEL HEAT ON";

        /// <summary>
        /// Five rotary positions, SYS A, OFF, SYS B, BOTH and OVRD, under "[OVERHEAD ENG ROTARY]",
        /// a tag distinct from "[OVERHEAD ENG]" because its bracket closes later.
        /// </summary>
        public const string FUNCTION_ENG_ROTARY_SYSA = "[OVERHEAD ENG ROTARY] SYS A";
        public const string FUNCTION_ENG_ROTARY_OFF = "[OVERHEAD ENG ROTARY] OFF";
        public const string FUNCTION_ENG_ROTARY_SYSB = "[OVERHEAD ENG ROTARY] SYS B";
        public const string FUNCTION_ENG_ROTARY_BOTH = "[OVERHEAD ENG ROTARY] BOTH";
        public const string FUNCTION_ENG_ROTARY_OVRD = "[OVERHEAD ENG ROTARY] OVRD";

        /// <summary>
        /// Each start switch has OFF, ON and a GUARD name. The guard texts spell LEFT and RIGHT in
        /// full while the OFF and ON texts use L and R, so StartsWith("[OVERHEAD ENG] START L")
        /// does not match the guard name.
        /// </summary>
        public const string FUNCTION_ENG_START_L_OFF = "[OVERHEAD ENG] START L OFF";
        public const string FUNCTION_ENG_START_L_ON = "[OVERHEAD ENG] START L ON";
        public const string FUNCTION_ENG_START_L_GUARD = "[OVERHEAD ENG] LEFT START SWITCH GUARD";
        public const string FUNCTION_ENG_START_R_OFF = "[OVERHEAD ENG] START R OFF";
        public const string FUNCTION_ENG_START_R_ON = "[OVERHEAD ENG] START R ON";
        public const string FUNCTION_ENG_START_R_GUARD = "[OVERHEAD ENG] RIGHT START SWITCH GUARD";

        /// <summary>
        /// Twelve pump names: AFT and FWD rows, each with L, MIDDLE and R, each with OFF and ON, 2
        /// × 3 × 2 = 12.
        /// </summary>
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSL_OFF = "[OVERHEAD FUEL TANKS] AFT PUMPS L OFF";
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSL_ON = "[OVERHEAD FUEL TANKS] AFT PUMPS L ON";
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSM_OFF = "[OVERHEAD FUEL TANKS] AFT PUMPS MIDDLE OFF";
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSM_ON = "[OVERHEAD FUEL TANKS] AFT PUMPS MIDDLE ON";
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSR_OFF = "[OVERHEAD FUEL TANKS] AFT PUMPS R OFF";
        public const string FUNCTION_FUEL_TANKS_AFTPUMPSR_ON = "[OVERHEAD FUEL TANKS] AFT PUMPS R ON";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSL_OFF = "[OVERHEAD FUEL TANKS] FWD PUMPS L OFF";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSL_ON = "[OVERHEAD FUEL TANKS] FWD PUMPS L ON";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSM_OFF = "[OVERHEAD FUEL TANKS] FWD PUMPS MIDDLE OFF";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSM_ON = "[OVERHEAD FUEL TANKS] FWD PUMPS MIDDLE ON";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSR_OFF = "[OVERHEAD FUEL TANKS] FWD PUMPS R OFF";
        public const string FUNCTION_FUEL_TANKS_FWDPUMPSR_ON = "[OVERHEAD FUEL TANKS] FWD PUMPS R ON";

        /// <summary>
        /// The APU bus names for each side have OFF and ON. The matching event texts further down
        /// use "[OVHD]" instead of "[OVERHEAD APU]", so a function and an event never share a text
        /// here.
        /// </summary>
        public const string FUNCTION_ELEC_APU_L_BUS_OFF = "[OVERHEAD APU] APU L BUS OFF";
        public const string FUNCTION_ELEC_APU_L_BUS_ON = "[OVERHEAD APU] APU L BUS ON";
        public const string FUNCTION_ELEC_APU_R_BUS_OFF = "[OVERHEAD APU] APU R BUS OFF";
        public const string FUNCTION_ELEC_APU_R_BUS_ON = "[OVERHEAD APU] APU R BUS ON";

        /// <summary>
        /// Twenty-one names share "[OVERHEAD APU] ". The master switch has OFF, RUN and START, the
        /// doors have OFF, NON RAM and RAM, and each agent has OFF and DISH.
        /// </summary>
        public const string FUNCTION_APU_FIREAGENT_NO1_OFF = "[OVERHEAD APU] FIRE AGENT NO1 OFF";
        public const string FUNCTION_APU_FIREAGENT_NO1_DISH = "[OVERHEAD APU] FIRE AGENT NO1 DISH";
        public const string FUNCTION_APU_FIREAGENT_NO2_OFF = "[OVERHEAD APU] FIRE AGENT NO2 OFF";
        public const string FUNCTION_APU_FIREAGENT_NO2_DISH = "[OVERHEAD APU] FIRE AGENT NO2 DISH";
        public const string FUNCTION_APU_FIRECONT_NORM = "[OVERHEAD APU] FIRE CONT NORM";
        public const string FUNCTION_APU_FIRECONT_AGENTARM = "[OVERHEAD APU] FIRE CONT AGENT ARM";
        public const string FUNCTION_APU_AIR_OFF = "[OVERHEAD APU] AIR OFF";
        public const string FUNCTION_APU_AIR_ON = "[OVERHEAD APU] AIR ON";
        public const string FUNCTION_APU_AIR_AIRCOND = "[OVERHEAD APU] AIR COND COLDER";
        public const string FUNCTION_APU_MASTER_OFF = "[OVERHEAD APU] MASTER OFF";
        public const string FUNCTION_APU_MASTER_RUN = "[OVERHEAD APU] MASTER RUN";
        public const string FUNCTION_APU_MASTER_START = "[OVERHEAD APU] MASTER START";
        public const string FUNCTION_APU_DOORS_AUTO_OFF = "[OVERHEAD APU] DOORS AUTO OFF";
        public const string FUNCTION_APU_DOORS_AUTO_NONRAM = "[OVERHEAD APU] DOORS AUTO NON RAM";
        public const string FUNCTION_APU_DOORS_AUTO_RAM = "[OVERHEAD APU] DOORS AUTO RAM";
        public const string FUNCTION_APU_BATTERY_OFF = "[OVERHEAD APU] BATTERY OFF";
        public const string FUNCTION_APU_BATTERY_ON = "[OVERHEAD APU] BATTERY ON";
        public const string FUNCTION_APU_APU_NORM = "[OVERHEAD APU] APU NORM";
        public const string FUNCTION_APU_APU_ECON = "[OVERHEAD APU] APU ECON";
        public const string FUNCTION_APU_EMER_PWR_OFF = "[OVERHEAD APU] APU EMER PWR OFF";
        public const string FUNCTION_APU_EMER_PWR_ON = "[OVERHEAD APU] APU EMER PWR ON";

        /// <summary>
        /// Each CSD side has DISC, NORM and a GUARD name; as with the start switches, the guard
        /// texts spell LEFT and RIGHT in full.
        /// </summary>
        public const string FUNCTION_ELEC_PWR_CSD_L_DISC = "[OVERHEAD ELEC PWR] L CSD DISC";
        public const string FUNCTION_ELEC_PWR_CSD_L_NORM = "[OVERHEAD ELEC PWR] L CSD NORM";
        public const string FUNCTION_ELEC_PWR_CSD_L_GUARD = "[OVERHEAD ELEC PWR] LEFT CSD SWITCH GUARD";
        public const string FUNCTION_ELEC_PWR_CSD_R_DISC = "[OVERHEAD ELEC PWR] R CSD DISC";
        public const string FUNCTION_ELEC_PWR_CSD_R_NORM = "[OVERHEAD ELEC PWR] R CSD NORM";
        public const string FUNCTION_ELEC_PWR_CSD_R_GUARD = "[OVERHEAD ELEC PWR] RIGHT CSD SWITCH GUARD";
        public const string FUNCTION_ELEC_PWR_CSD_TEMP = "[OVERHEAD ELEC PWR] CSD TEMP";
        /// <summary>
        /// The left and right generators each have RESET, OFF and ON, while the APU generator has
        /// only RESET and NORM.
        /// </summary>
        public const string FUNCTION_ELEC_PWR_L_GEN_RESET = "[OVERHEAD ELEC PWR] L GEN RESET";
        public const string FUNCTION_ELEC_PWR_L_GEN_OFF = "[OVERHEAD ELEC PWR] L GEN OFF";
        public const string FUNCTION_ELEC_PWR_L_GEN_ON = "[OVERHEAD ELEC PWR] L GEN ON";
        public const string FUNCTION_ELEC_APU_GEN_RESET = "[OVERHEAD ELEC PWR] APU GEN RESET";
        public const string FUNCTION_ELEC_APU_GEN_NORM = "[OVERHEAD ELEC PWR] APU GEN NORM";
        public const string FUNCTION_ELEC_PWR_R_GEN_RESET = "[OVERHEAD ELEC PWR] R GEN RESET";
        public const string FUNCTION_ELEC_PWR_R_GEN_OFF = "[OVERHEAD ELEC PWR] R GEN OFF";
        public const string FUNCTION_ELEC_PWR_R_GEN_ON = "[OVERHEAD ELEC PWR] R GEN ON";
        /// <summary>
        /// Six rotary positions share "[OVERHEAD ELEC PWR ROTARY] ". StartsWith("[OVERHEAD ELEC
        /// PWR]") does not match them, because in that prefix the bracket closes right after PWR.
        /// </summary>
        public const string FUNCTION_ELEC_PWR_ROTARY_APU = "[OVERHEAD ELEC PWR ROTARY] VOLT/FREQ APU";
        public const string FUNCTION_ELEC_PWR_ROTARY_EXTPWR = "[OVERHEAD ELEC PWR ROTARY] VOLT/FREQ EXT PWR";
        public const string FUNCTION_ELEC_PWR_ROTARY_L = "[OVERHEAD ELEC PWR ROTARY] AC VOLT/FREQ L";
        public const string FUNCTION_ELEC_PWR_ROTARY_R = "[OVERHEAD ELEC PWR ROTARY] AC VOLT/FREQ R";
        public const string FUNCTION_ELEC_PWR_ROTARY_BATT_VOLT = "[OVERHEAD ELEC PWR ROTARY] BATT VOLT";
        public const string FUNCTION_ELEC_PWR_ROTARY_BATT_AMP = "[OVERHEAD ELEC PWR ROTARY] BATT AMP";
        /// <summary>
        /// External power names for each bus have OFF and ON, and the gallery has OFF and ON below.
        /// </summary>
        public const string FUNCTION_ELEC_EXTPWR_L_BUS_OFF = "[OVERHEAD ELEC PWR] EXT PWR L BUS OFF";
        public const string FUNCTION_ELEC_EXTPWR_L_BUS_ON = "[OVERHEAD ELEC PWR] EXT PWR L BUS ON";
        public const string FUNCTION_ELEC_EXTPWR_R_BUS_OFF = "[OVERHEAD ELEC PWR] EXT PWR R BUS OFF";
        public const string FUNCTION_ELEC_EXTPWR_R_BUS_ON = "[OVERHEAD ELEC PWR] EXT PWR R BUS ON";
        public const string FUNCTION_ELEC_GALLERY_OFF = "[OVERHEAD ELEC PWR] GALLERY OFF";
        public const string FUNCTION_ELEC_GALLERY_ON = "[OVERHEAD ELEC PWR] GALLERY ON";
        /// <summary>
        /// Each cross tie name joins the state to TIE with an underscore, as in "TIE_OPEN" and
        /// "TIE_AUTO".
        /// </summary>
        public const string FUNCTION_ELEC_ACBUSXTIE_OPEN = "[OVERHEAD ELEC PWR] AC BUS X TIE_OPEN";
        public const string FUNCTION_ELEC_ACBUSXTIE_AUTO = "[OVERHEAD ELEC PWR] AC BUS X TIE_AUTO";
        /// <summary>
        /// The text ends with a space after TIE_CLOSE, while the OPEN text below has none. The
        /// space is part of the value.
        /// </summary>
        public const string FUNCTION_ELEC_DCBUSXTIE_CLOSE = "[OVERHEAD ELEC PWR] DC BUS X TIE_CLOSE ";
        public const string FUNCTION_ELEC_DCBUSXTIE_OPEN = "[OVERHEAD ELEC PWR] DC BUS X TIE_OPEN";

        /// <summary>
        /// Twenty-two air conditioning names share "[OVERHEAD AIR CONDITIONING] ". The temperature
        /// selectors for cockpit and cabin each have COLD, AUTO and HOT.
        /// </summary>
        public const string FUNCTION_AIR_CONDITIONING_TEMPSEL_CABINSPLY = "[OVERHEAD AIR CONDITIONING] TEMP SEL CABIN SPLY";
        public const string FUNCTION_AIR_CONDITIONING_TEMPSEL_CABIN = "[OVERHEAD AIR CONDITIONING] TEMP SEL CABIN";
        public const string FUNCTION_AIR_CONDITIONING_RADIORAC_VENTI = "[OVERHEAD AIR CONDITIONING] RADIO RACK VENTI";
        public const string FUNCTION_AIR_CONDITIONING_RADIORACK_FAN = "[OVERHEAD AIR CONDITIONING] RADIO RACK FAN";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_TEMP_COLD = "[OVERHEAD AIR CONDITIONING] CKPT TEMP COLD";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_TEMP_AUTO = "[OVERHEAD AIR CONDITIONING] CKPT TEMP AUTO";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_TEMP_HOT = "[OVERHEAD AIR CONDITIONING] CKPT TEMP HOT";
        /// <summary>
        /// Each supply side has three names, OFF, HP BLD OFF and AUTO. "SUPPLY L OFF" is not a
        /// prefix of "SUPPLY L HP BLD OFF", since the character after "SUPPLY L " is 'O' in one and
        /// 'H' in the other.
        /// </summary>
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_OFF = "[OVERHEAD AIR CONDITIONING] SUPPLY L OFF";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_HPBLDOFF = "[OVERHEAD AIR CONDITIONING] SUPPLY L HP BLD OFF";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYL_AUTO = "[OVERHEAD AIR CONDITIONING] SUPPLY L AUTO";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_OFF = "[OVERHEAD AIR CONDITIONING] SUPPLY R OFF";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_HPBLDOFF = "[OVERHEAD AIR CONDITIONING] SUPPLY R HP BLD OFF";
        public const string FUNCTION_AIR_CONDITIONING_CKPT_SUPPLYR_AUTO = "[OVERHEAD AIR CONDITIONING] SUPPLY R AUTO";
        public const string FUNCTION_AIR_CONDITIONING_CABIN_TEMP_COLD = "[OVERHEAD AIR CONDITIONING] CABIN TEMP COLD";
        public const string FUNCTION_AIR_CONDITIONING_CABIN_TEMP_AUTO = "[OVERHEAD AIR CONDITIONING] CABIN TEMP AUTO";
        public const string FUNCTION_AIR_CONDITIONING_CABIN_TEMP_HOT = "[OVERHEAD AIR CONDITIONING] CABIN TEMP HOT";
        public const string FUNCTION_AIR_CONDITIONING_TAKEOFF_STBY = "[OVERHEAD AIR CONDITIONING] TAKEOFF & LAND STBY";
        public const string FUNCTION_AIR_CONDITIONING_TAKEOFF_PRIMARY = "[OVERHEAD AIR CONDITIONING] TAKEOFF & LAND PRIMARY";
        public const string FUNCTION_AIR_CONDITIONING_AIRCONSHUTOFF_OVRD = "[OVERHEAD AIR CONDITIONING] AIRCON SHUT OFF OVRD";
        public const string FUNCTION_AIR_CONDITIONING_AIRCONSHUTOFF_AUTO = "[OVERHEAD AIR CONDITIONING] AIRCON SHUT OFF AUTO";
        public const string FUNCTION_AIR_CONDITIONING_RAMAIR_OFF = "[OVERHEAD AIR CONDITIONING] RAM AIR OFF";
        public const string FUNCTION_AIR_CONDITIONING_RAMAIR_ON = "[OVERHEAD AIR CONDITIONING] RAM AIR ON";


        /// <summary>
        /// The CADC, FDCMD, FMS, EFIS and RADIO NAV selectors each have BOTH ON2, NORM and BOTH
        /// ON1, declared in that order; AHRS follows the same three-way shape with L ON AUX and R
        /// ON AUX at the ends.
        /// </summary>
        public const string FUNCTION_CADC_BOTH_ON2 = "[AFT OVERHEAD] CADC BOTH ON2";
        public const string FUNCTION_CADC_NORM = "[AFT OVERHEAD] CADC NORM";
        public const string FUNCTION_CADC_BOTH_ON1 = "[AFT OVERHEAD] CADC BOTH ON1";
        public const string FUNCTION_FDCMD_BOTH_ON2 = "[AFT OVERHEAD] FDCMD BOTH ON2";
        public const string FUNCTION_FDCMD_NORM = "[AFT OVERHEAD] FDCMD NORM";
        public const string FUNCTION_FDCMD_BOTH_ON1 = "[AFT OVERHEAD] FDCMD BOTH ON1";
        public const string FUNCTION_AHRS_LON_AUX = "[AFT OVERHEAD] AHRS L ON AUX";
        public const string FUNCTION_AHRS_NORM = "[AFT OVERHEAD] AHRS NORM";
        public const string FUNCTION_AHRS_RON_AUX = "[AFT OVERHEAD] AHRS R ON AUX";
        public const string FUNCTION_FMS_BOTH_ON2 = "[AFT OVERHEAD] FMS BOTH ON2";
        public const string FUNCTION_FMS_NORM = "[AFT OVERHEAD] FMS NORM";
        public const string FUNCTION_FMS_BOTH_ON1 = "[AFT OVERHEAD] FMS BOTH ON1";
        public const string FUNCTION_EFIS_BOTH_ON2 = "[AFT OVERHEAD] EFIS BOTH ON2";
        public const string FUNCTION_EFIS_NORM = "[AFT OVERHEAD] EFIS NORM";
        public const string FUNCTION_EFIS_BOTH_ON1 = "[AFT OVERHEAD] EFIS BOTH ON1";
        public const string FUNCTION_RADIONAV_BOTH_ON2 = "[AFT OVERHEAD] RADIO NAV BOTH ON2";
        public const string FUNCTION_RADIONAV_NORM = "[AFT OVERHEAD] RADIO NAV NORM";
        public const string FUNCTION_RADIONAV_BOTH_ON1 = "[AFT OVERHEAD] RADIO NAV BOTH ON1";
        /// <summary>
        /// These differ in text from FUNCTION_ENG_SYNC_* above by their tag alone. Renaming either
        /// set does not affect the other.
        /// </summary>
        public const string FUNCTION_ENGSYNC_EPR = "[AFT OVERHEAD] ENG SYNC EPR";
        public const string FUNCTION_ENGSYNC_OFF = "[AFT OVERHEAD] ENG SYNC OFF";
        public const string FUNCTION_ENGSYNC_N1 = "[AFT OVERHEAD] ENG SYNC N1";
        public const string FUNCTION_ENGSYNC_N2 = "[AFT OVERHEAD] ENG SYNC N2";
        /// <summary>
        /// Each breaker text is "[AFT OVERHEAD] CIRCUIT BRKER " plus a row letter, a number and ON
        /// or OFF. "…BRKER C1" is a prefix of C10 to C19 as well, so StartsWith on it matches
        /// eleven breakers; the full text with " ON" or " OFF" is unique, since "C1 ON" and "C10
        /// ON" differ right after "C1".
        /// </summary>
        public const string FUNCTION_CIRCBRK_C1ON = "[AFT OVERHEAD] CIRCUIT BRKER C1 ON";
        public const string FUNCTION_CIRCBRK_C1OFF = "[AFT OVERHEAD] CIRCUIT BRKER C1 OFF";
        public const string FUNCTION_CIRCBRK_C2ON = "[AFT OVERHEAD] CIRCUIT BRKER C2 ON";
        public const string FUNCTION_CIRCBRK_C2OFF = "[AFT OVERHEAD] CIRCUIT BRKER C2 OFF";
        public const string FUNCTION_CIRCBRK_C3ON = "[AFT OVERHEAD] CIRCUIT BRKER C3 ON";
        public const string FUNCTION_CIRCBRK_C3OFF = "[AFT OVERHEAD] CIRCUIT BRKER C3 OFF";
        public const string FUNCTION_CIRCBRK_C4ON = "[AFT OVERHEAD] CIRCUIT BRKER C4 ON";
        public const string FUNCTION_CIRCBRK_C4OFF = "[AFT OVERHEAD] CIRCUIT BRKER C4 OFF";
        public const string FUNCTION_CIRCBRK_C5ON = "[AFT OVERHEAD] CIRCUIT BRKER C5 ON";
        public const string FUNCTION_CIRCBRK_C5OFF = "[AFT OVERHEAD] CIRCUIT BRKER C5 OFF";
        public const string FUNCTION_CIRCBRK_C6ON = "[AFT OVERHEAD] CIRCUIT BRKER C6 ON";
        public const string FUNCTION_CIRCBRK_C6OFF = "[AFT OVERHEAD] CIRCUIT BRKER C6 OFF";
        public const string FUNCTION_CIRCBRK_C7ON = "[AFT OVERHEAD] CIRCUIT BRKER C7 ON";
        public const string FUNCTION_CIRCBRK_C7OFF = "[AFT OVERHEAD] CIRCUIT BRKER C7 OFF";
        public const string FUNCTION_CIRCBRK_C8ON = "[AFT OVERHEAD] CIRCUIT BRKER C8 ON";
        public const string FUNCTION_CIRCBRK_C8OFF = "[AFT OVERHEAD] CIRCUIT BRKER C8 OFF";
        public const string FUNCTION_CIRCBRK_C9ON = "[AFT OVERHEAD] CIRCUIT BRKER C9 ON";
        public const string FUNCTION_CIRCBRK_C9OFF = "[AFT OVERHEAD] CIRCUIT BRKER C9 OFF";
        public const string FUNCTION_CIRCBRK_C10ON = "[AFT OVERHEAD] CIRCUIT BRKER C10 ON";
        public const string FUNCTION_CIRCBRK_C10OFF = "[AFT OVERHEAD] CIRCUIT BRKER C10 OFF";
        public const string FUNCTION_CIRCBRK_C11ON = "[AFT OVERHEAD] CIRCUIT BRKER C11 ON";
        public const string FUNCTION_CIRCBRK_C11OFF = "[AFT OVERHEAD] CIRCUIT BRKER C11 OFF";
        public const string FUNCTION_CIRCBRK_C12ON = "[AFT OVERHEAD] CIRCUIT BRKER C12 ON";
        public const string FUNCTION_CIRCBRK_C12OFF = "[AFT OVERHEAD] CIRCUIT BRKER C12 OFF";
        public const string FUNCTION_CIRCBRK_C13ON = "[AFT OVERHEAD] CIRCUIT BRKER C13 ON";
        public const string FUNCTION_CIRCBRK_C13OFF = "[AFT OVERHEAD] CIRCUIT BRKER C13 OFF";
        public const string FUNCTION_CIRCBRK_C14ON = "[AFT OVERHEAD] CIRCUIT BRKER C14 ON";
        public const string FUNCTION_CIRCBRK_C14OFF = "[AFT OVERHEAD] CIRCUIT BRKER C14 OFF";
        public const string FUNCTION_CIRCBRK_C15ON = "[AFT OVERHEAD] CIRCUIT BRKER C15 ON";
        public const string FUNCTION_CIRCBRK_C15OFF = "[AFT OVERHEAD] CIRCUIT BRKER C15 OFF";
        public const string FUNCTION_CIRCBRK_C16ON = "[AFT OVERHEAD] CIRCUIT BRKER C16 ON";
        public const string FUNCTION_CIRCBRK_C16OFF = "[AFT OVERHEAD] CIRCUIT BRKER C16 OFF";
        public const string FUNCTION_CIRCBRK_C17ON = "[AFT OVERHEAD] CIRCUIT BRKER C17 ON";
        public const string FUNCTION_CIRCBRK_C17OFF = "[AFT OVERHEAD] CIRCUIT BRKER C17 OFF";
        public const string FUNCTION_CIRCBRK_C18ON = "[AFT OVERHEAD] CIRCUIT BRKER C18 ON";
        public const string FUNCTION_CIRCBRK_C18OFF = "[AFT OVERHEAD] CIRCUIT BRKER C18 OFF";
        public const string FUNCTION_CIRCBRK_C19ON = "[AFT OVERHEAD] CIRCUIT BRKER C19 ON";
        public const string FUNCTION_CIRCBRK_C19OFF = "[AFT OVERHEAD] CIRCUIT BRKER C19 OFF";
        public const string FUNCTION_CIRCBRK_C21ON = "[AFT OVERHEAD] CIRCUIT BRKER C21 ON";
        public const string FUNCTION_CIRCBRK_C21OFF = "[AFT OVERHEAD] CIRCUIT BRKER C21 OFF";
        /// <summary>
        /// The B row lists all its ON names first and then all its OFF names in the same order,
        /// unlike the C row above, which alternates ON and OFF.
        /// </summary>
        public const string FUNCTION_CIRCBRK_B1ON = "[AFT OVERHEAD] CIRCUIT BRKER B1 ON";
        public const string FUNCTION_CIRCBRK_B2ON = "[AFT OVERHEAD] CIRCUIT BRKER B2 ON";
        public const string FUNCTION_CIRCBRK_B3ON = "[AFT OVERHEAD] CIRCUIT BRKER B3 ON";
        public const string FUNCTION_CIRCBRK_B4ON = "[AFT OVERHEAD] CIRCUIT BRKER B4 ON";
        public const string FUNCTION_CIRCBRK_B5ON = "[AFT OVERHEAD] CIRCUIT BRKER B5 ON";
        public const string FUNCTION_CIRCBRK_B6ON = "[AFT OVERHEAD] CIRCUIT BRKER B6 ON";
        public const string FUNCTION_CIRCBRK_B7ON = "[AFT OVERHEAD] CIRCUIT BRKER B7 ON";
        public const string FUNCTION_CIRCBRK_B8ON = "[AFT OVERHEAD] CIRCUIT BRKER B8 ON";
        public const string FUNCTION_CIRCBRK_B9ON = "[AFT OVERHEAD] CIRCUIT BRKER B9 ON";
        public const string FUNCTION_CIRCBRK_B10ON = "[AFT OVERHEAD] CIRCUIT BRKER B10 ON";
        public const string FUNCTION_CIRCBRK_B11ON = "[AFT OVERHEAD] CIRCUIT BRKER B11 ON";
        public const string FUNCTION_CIRCBRK_B12ON = "[AFT OVERHEAD] CIRCUIT BRKER B12 ON";
        public const string FUNCTION_CIRCBRK_B13ON = "[AFT OVERHEAD] CIRCUIT BRKER B13 ON";
        public const string FUNCTION_CIRCBRK_B14ON = "[AFT OVERHEAD] CIRCUIT BRKER B14 ON";
        public const string FUNCTION_CIRCBRK_B15ON = "[AFT OVERHEAD] CIRCUIT BRKER B15 ON";
        public const string FUNCTION_CIRCBRK_B16ON = "[AFT OVERHEAD] CIRCUIT BRKER B16 ON";
        public const string FUNCTION_CIRCBRK_B17ON = "[AFT OVERHEAD] CIRCUIT BRKER B17 ON";
        public const string FUNCTION_CIRCBRK_B19ON = "[AFT OVERHEAD] CIRCUIT BRKER B19 ON";
        public const string FUNCTION_CIRCBRK_B20ON = "[AFT OVERHEAD] CIRCUIT BRKER B20 ON";
        public const string FUNCTION_CIRCBRK_B21ON = "[AFT OVERHEAD] CIRCUIT BRKER B21 ON";
        public const string FUNCTION_CIRCBRK_B1OFF = "[AFT OVERHEAD] CIRCUIT BRKER B1 OFF";
        public const string FUNCTION_CIRCBRK_B2OFF = "[AFT OVERHEAD] CIRCUIT BRKER B2 OFF";
        public const string FUNCTION_CIRCBRK_B3OFF = "[AFT OVERHEAD] CIRCUIT BRKER B3 OFF";
        public const string FUNCTION_CIRCBRK_B4OFF = "[AFT OVERHEAD] CIRCUIT BRKER B4 OFF";
        public const string FUNCTION_CIRCBRK_B5OFF = "[AFT OVERHEAD] CIRCUIT BRKER B5 OFF";
        public const string FUNCTION_CIRCBRK_B6OFF = "[AFT OVERHEAD] CIRCUIT BRKER B6 OFF";
        public const string FUNCTION_CIRCBRK_B7OFF = "[AFT OVERHEAD] CIRCUIT BRKER B7 OFF";
        public const string FUNCTION_CIRCBRK_B8OFF = "[AFT OVERHEAD] CIRCUIT BRKER B8 OFF";
        public const string FUNCTION_CIRCBRK_B9OFF = "[AFT OVERHEAD] CIRCUIT BRKER B9 OFF";
        public const string FUNCTION_CIRCBRK_B10OFF = "[AFT OVERHEAD] CIRCUIT BRKER B10 OFF";
        public const string FUNCTION_CIRCBRK_B11OFF = "[AFT OVERHEAD] CIRCUIT BRKER B11 OFF";
        public const string FUNCTION_CIRCBRK_B12OFF = "[AFT OVERHEAD] CIRCUIT BRKER B12 OFF";
        public const string FUNCTION_CIRCBRK_B13OFF = "[AFT OVERHEAD] CIRCUIT BRKER B13 OFF";
        public const string FUNCTION_CIRCBRK_B14OFF = "[AFT OVERHEAD] CIRCUIT BRKER B14 OFF";
        public const string FUNCTION_CIRCBRK_B15OFF = "[AFT OVERHEAD] CIRCUIT BRKER B15 OFF";
        public const string FUNCTION_CIRCBRK_B16OFF = "[AFT OVERHEAD] CIRCUIT BRKER B16 OFF";
        public const string FUNCTION_CIRCBRK_B17OFF = "[AFT OVERHEAD] CIRCUIT BRKER B17 OFF";
        public const string FUNCTION_CIRCBRK_B19OFF = "[AFT OVERHEAD] CIRCUIT BRKER B19 OFF";
        public const string FUNCTION_CIRCBRK_B20OFF = "[AFT OVERHEAD] CIRCUIT BRKER B20 OFF";
        public const string FUNCTION_CIRCBRK_B21OFF = "[AFT OVERHEAD] CIRCUIT BRKER B21 OFF";
        /// <summary>
        /// The A row has the same shape as the B row: every ON name, then every OFF name in the
        /// same order.
        /// </summary>
        public const string FUNCTION_CIRCBRK_A1ON = "[AFT OVERHEAD] CIRCUIT BRKER A1 ON";
        public const string FUNCTION_CIRCBRK_A3ON = "[AFT OVERHEAD] CIRCUIT BRKER A3 ON";
        public const string FUNCTION_CIRCBRK_A4ON = "[AFT OVERHEAD] CIRCUIT BRKER A4 ON";
        public const string FUNCTION_CIRCBRK_A5ON = "[AFT OVERHEAD] CIRCUIT BRKER A5 ON";
        public const string FUNCTION_CIRCBRK_A6ON = "[AFT OVERHEAD] CIRCUIT BRKER A6 ON";
        public const string FUNCTION_CIRCBRK_A7ON = "[AFT OVERHEAD] CIRCUIT BRKER A7 ON";
        public const string FUNCTION_CIRCBRK_A8ON = "[AFT OVERHEAD] CIRCUIT BRKER A8 ON";
        public const string FUNCTION_CIRCBRK_A9ON = "[AFT OVERHEAD] CIRCUIT BRKER A9 ON";
        public const string FUNCTION_CIRCBRK_A10ON = "[AFT OVERHEAD] CIRCUIT BRKER A10 ON";
        public const string FUNCTION_CIRCBRK_A11ON = "[AFT OVERHEAD] CIRCUIT BRKER A11 ON";
        public const string FUNCTION_CIRCBRK_A12ON = "[AFT OVERHEAD] CIRCUIT BRKER A12 ON";
        public const string FUNCTION_CIRCBRK_A13ON = "[AFT OVERHEAD] CIRCUIT BRKER A13 ON";
        public const string FUNCTION_CIRCBRK_A14ON = "[AFT OVERHEAD] CIRCUIT BRKER A14 ON";
        public const string FUNCTION_CIRCBRK_A15ON = "[AFT OVERHEAD] CIRCUIT BRKER A15 ON";
        public const string FUNCTION_CIRCBRK_A16ON = "[AFT OVERHEAD] CIRCUIT BRKER A16 ON";
        public const string FUNCTION_CIRCBRK_A17ON = "[AFT OVERHEAD] CIRCUIT BRKER A17 ON";
        public const string FUNCTION_CIRCBRK_A18ON = "[AFT OVERHEAD] CIRCUIT BRKER A18 ON";
        public const string FUNCTION_CIRCBRK_A19ON = "[AFT OVERHEAD] CIRCUIT BRKER A19 ON";
        public const string FUNCTION_CIRCBRK_A20ON = "[AFT OVERHEAD] CIRCUIT BRKER A20 ON";
        public const string FUNCTION_CIRCBRK_A1OFF = "[AFT OVERHEAD] CIRCUIT BRKER A1 OFF";
        public const string FUNCTION_CIRCBRK_A3OFF = "[AFT OVERHEAD] CIRCUIT BRKER A3 OFF";
        public const string FUNCTION_CIRCBRK_A4OFF = "[AFT OVERHEAD] CIRCUIT BRKER A4 OFF";
        public const string FUNCTION_CIRCBRK_A5OFF = "[AFT OVERHEAD] CIRCUIT BRKER A5 OFF";
        public const string FUNCTION_CIRCBRK_A6OFF = "[AFT OVERHEAD] CIRCUIT BRKER A6 OFF";
        public const string FUNCTION_CIRCBRK_A7OFF = "[AFT OVERHEAD] CIRCUIT BRKER A7 OFF";
        public const string FUNCTION_CIRCBRK_A8OFF = "[AFT OVERHEAD] CIRCUIT BRKER A8 OFF";
        public const string FUNCTION_CIRCBRK_A9OFF = "[AFT OVERHEAD] CIRCUIT BRKER A9 OFF";
        public const string FUNCTION_CIRCBRK_A10OFF = "[AFT OVERHEAD] CIRCUIT BRKER A10 OFF";
        public const string FUNCTION_CIRCBRK_A11OFF = "[AFT OVERHEAD] CIRCUIT BRKER A11 OFF";
        public const string FUNCTION_CIRCBRK_A12OFF = "[AFT OVERHEAD] CIRCUIT BRKER A12 OFF";
        public const string FUNCTION_CIRCBRK_A13OFF = "[AFT OVERHEAD] CIRCUIT BRKER A13 OFF";
        public const string FUNCTION_CIRCBRK_A14OFF = "[AFT OVERHEAD] CIRCUIT BRKER A14 OFF";
        public const string FUNCTION_CIRCBRK_A15OFF = "[AFT OVERHEAD] CIRCUIT BRKER A15 OFF";
        public const string FUNCTION_CIRCBRK_A16OFF = "[AFT OVERHEAD] CIRCUIT BRKER A16 OFF";
        public const string FUNCTION_CIRCBRK_A17OFF = "[AFT OVERHEAD] CIRCUIT BRKER A17 OFF";
        public const string FUNCTION_CIRCBRK_A18OFF = "[AFT OVERHEAD] CIRCUIT BRKER A18 OFF";
        public const string FUNCTION_CIRCBRK_A19OFF = "[AFT OVERHEAD] CIRCUIT BRKER A19 OFF";
        public const string FUNCTION_CIRCBRK_A20OFF = "[AFT OVERHEAD] CIRCUIT BRKER A20 OFF";
        /// <summary>
        /// Seven AUDIO PUSH names numbered 1 to 7 with no space before the digit, while the AUDIO
        /// NOP texts below put a space before it, as in "NOP 1".
        /// </summary>
        public const string FUNCTION_AUDIO_PUSH1 = "[AFT OVERHEAD] AUDIO PUSH1";
        public const string FUNCTION_AUDIO_PUSH2 = "[AFT OVERHEAD] AUDIO PUSH2";
        public const string FUNCTION_AUDIO_PUSH3 = "[AFT OVERHEAD] AUDIO PUSH3";
        public const string FUNCTION_AUDIO_PUSH4 = "[AFT OVERHEAD] AUDIO PUSH4";
        public const string FUNCTION_AUDIO_PUSH5 = "[AFT OVERHEAD] AUDIO PUSH5";
        public const string FUNCTION_AUDIO_PUSH6 = "[AFT OVERHEAD] AUDIO PUSH6";
        public const string FUNCTION_AUDIO_PUSH7 = "[AFT OVERHEAD] AUDIO PUSH7";
        public const string FUNCTION_AUDIO_VHF1 = "[AFT OVERHEAD] AUDIO VHF-1";
        public const string FUNCTION_AUDIO_VHF2 = "[AFT OVERHEAD] AUDIO VHF-2";
        public const string FUNCTION_AUDIO_NOP1 = "[AFT OVERHEAD] AUDIO NOP 1";
        public const string FUNCTION_AUDIO_NOP2 = "[AFT OVERHEAD] AUDIO NOP 2";
        public const string FUNCTION_AUDIO_NOP3 = "[AFT OVERHEAD] AUDIO NOP 3";
        public const string FUNCTION_AUDIO_INT = "[AFT OVERHEAD] AUDIO INT";
        public const string FUNCTION_AUDIO_PA = "[AFT OVERHEAD] AUDIO PA";
        public const string FUNCTION_AUDIO_MARKER = "[AFT OVERHEAD] AUDIO MARKER";
        public const string FUNCTION_AUDIO_VORILSDME1 = "[AFT OVERHEAD] AUDIO VOR ILS DME 1";
        public const string FUNCTION_AUDIO_VORILSDME2 = "[AFT OVERHEAD] AUDIO VOR ILS DME 2";
        public const string FUNCTION_AUDIO_NOP4 = "[AFT OVERHEAD] AUDIO NOP 4";
        /// <summary>
        /// ADF 1 and ADF 2 each have ON and OFF, while the VHF and VOR ILS DME audio names carry no
        /// state word.
        /// </summary>
        public const string FUNCTION_AUDIO_ADF1ON = "[AFT OVERHEAD] AUDIO ADF 1 ON";
        public const string FUNCTION_AUDIO_ADF1OFF = "[AFT OVERHEAD] AUDIO ADF 1 OFF";
        public const string FUNCTION_AUDIO_ADF2ON = "[AFT OVERHEAD] AUDIO ADF 2 ON";
        public const string FUNCTION_AUDIO_ADF2OFF = "[AFT OVERHEAD] AUDIO ADF 2 OFF";
        public const string FUNCTION_AUDIO_VOICE_ONLY = "[AFT OVERHEAD] AUDIO VOICE ONLY";
        /// <summary>
        /// The ground power names have OFF and ON for APU PWR and for EXT PWR, all under the "[AFT
        /// OVERHEAD]" tag.
        /// </summary>
        public const string FUNCTION_GSEPWR_APUOFF = "[AFT OVERHEAD] APU PWR OFF";
        public const string FUNCTION_GSEPWR_APUON = "[AFT OVERHEAD] APU PWR ON";
        public const string FUNCTION_GSEPWR_EXTOFF = "[AFT OVERHEAD] EXT PWR OFF";
        public const string FUNCTION_GSEPWR_EXTON = "[AFT OVERHEAD] EXT PWR ON";
        public const string FUNCTION_MAINTENANCE_INTERPHONE_OFF = "[AFT OVERHEAD] MAINTENANCE INTERPHONE OFF";
        public const string FUNCTION_MAINTENANCE_INTERPHONE_ON = "[AFT OVERHEAD] MAINTENANCE INTERPHONE ON";
        /// <summary>
        /// The loop selectors for L ENG, APU and R ENG each have A, BOTH and B, nine names in all.
        /// </summary>
        public const string FUNCTION_LENG_LOOPS_A = "[AFT OVERHEAD] L ENG LOOPS A";
        public const string FUNCTION_LENG_LOOPS_BOTH = "[AFT OVERHEAD] L ENG LOOPS BOTH";
        public const string FUNCTION_LENG_LOOPS_B = "[AFT OVERHEAD] L ENG LOOPS B";
        public const string FUNCTION_APU_LOOPS_A = "[AFT OVERHEAD] APU LOOPS A";
        public const string FUNCTION_APU_LOOPS_BOTH = "[AFT OVERHEAD] APU LOOPS BOTH";
        public const string FUNCTION_APU_LOOPS_B = "[AFT OVERHEAD] APU LOOPS B";
        public const string FUNCTION_RENG_LOOPS_A = "[AFT OVERHEAD] R ENG LOOPS A";
        public const string FUNCTION_RENG_LOOPS_BOTH = "[AFT OVERHEAD] R ENG LOOPS BOTH";
        public const string FUNCTION_RENG_LOOPS_B = "[AFT OVERHEAD] R ENG LOOPS B";
        /// <summary>
        /// MECH CALL has ON and OFF; the flight recorder has NORM and CMD TEST.
        /// </summary>
        public const string FUNCTION_MECH_CALL_ON = "[AFT OVERHEAD] MECH CALL ON";
        public const string FUNCTION_MECH_CALL_OFF = "[AFT OVERHEAD] MECH CALL OFF";
        public const string FUNCTION_FLTRCDR_NORM = "[AFT OVERHEAD] FLT RCDR NORM";
        public const string FUNCTION_FLTRCDR_CMDTEST = "[AFT OVERHEAD] FLT RCDR CMD TEST";

        //FMS 
        public const string FUNCTION_FMS_A = "[FMS] A";
        /// <summary>
        /// Every FMS key text is "[FMS] " (six characters) followed by the key label, so
        /// Substring(6) returns the label; for example "[FMS] Q".Substring(6) is "Q" and "[FMS]
        /// PREV PAGE".Substring(6) is "PREV PAGE". The alphabet runs A to Z, then the digits 1 to 9
        /// and 0.
        /// </summary>
        public const string FUNCTION_FMS_B = "[FMS] B";
        public const string FUNCTION_FMS_C = "[FMS] C";
        public const string FUNCTION_FMS_D = "[FMS] D";
        public const string FUNCTION_FMS_E = "[FMS] E";
        public const string FUNCTION_FMS_F = "[FMS] F";
        public const string FUNCTION_FMS_G = "[FMS] G";
        public const string FUNCTION_FMS_H = "[FMS] H";
        public const string FUNCTION_FMS_I = "[FMS] I";
        public const string FUNCTION_FMS_J = "[FMS] J";
        public const string FUNCTION_FMS_K = "[FMS] K";
        public const string FUNCTION_FMS_L = "[FMS] L";
        public const string FUNCTION_FMS_M = "[FMS] M";
        public const string FUNCTION_FMS_N = "[FMS] N";
        public const string FUNCTION_FMS_O = "[FMS] O";
        public const string FUNCTION_FMS_P = "[FMS] P";
        public const string FUNCTION_FMS_Q = "[FMS] Q";
        public const string FUNCTION_FMS_R = "[FMS] R";
        public const string FUNCTION_FMS_S = "[FMS] S";
        public const string FUNCTION_FMS_T = "[FMS] T";
        public const string FUNCTION_FMS_U = "[FMS] U";
        public const string FUNCTION_FMS_V = "[FMS] V";
        public const string FUNCTION_FMS_W = "[FMS] W";
        public const string FUNCTION_FMS_X = "[FMS] X";
        public const string FUNCTION_FMS_Y = "[FMS] Y";
        public const string FUNCTION_FMS_Z = "[FMS] Z";
        public const string FUNCTION_FMS_1 = "[FMS] 1";
        public const string FUNCTION_FMS_2 = "[FMS] 2";
        public const string FUNCTION_FMS_3 = "[FMS] 3";
        public const string FUNCTION_FMS_4 = "[FMS] 4";
        public const string FUNCTION_FMS_5 = "[FMS] 5";
        public const string FUNCTION_FMS_6 = "[FMS] 6";
        public const string FUNCTION_FMS_7 = "[FMS] 7";
        public const string FUNCTION_FMS_8 = "[FMS] 8";
        public const string FUNCTION_FMS_9 = "[FMS] 9";
        public const string FUNCTION_FMS_0 = "[FMS] 0";
        /// <summary>
        /// The plus-minus key text is "[FMS] +/-"; the plus, slash and minus are ordinary
        /// characters in the literal. SLASH and PERIOD further down are spelled out as words
        /// instead.
        /// </summary>
        public const string FUNCTION_FMS_PLUS_MINUS = "[FMS] +/-";
        public const string FUNCTION_FMS_PERIOD = "[FMS] PERIOD";
        public const string FUNCTION_FMS_INITREF = "[FMS] INIT REF";
        public const string FUNCTION_FMS_DIRINTC = "[FMS] DIR INTC";
        public const string FUNCTION_FMS_RTE = "[FMS] RTE";
        public const string FUNCTION_FMS_LEGS = "[FMS] LEGS";
        public const string FUNCTION_FMS_CLB = "[FMS] CLB";
        public const string FUNCTION_FMS_CRZ = "[FMS] CRZ";
        public const string FUNCTION_FMS_DES = "[FMS] DES";
        public const string FUNCTION_FMS_PREVPAGE = "[FMS] PREV PAGE";
        public const string FUNCTION_FMS_NEXTPAGE = "[FMS] NEXT PAGE";
        public const string FUNCTION_FMS_MENU = "[FMS] MENU";
        public const string FUNCTION_FMS_FIX = "[FMS] FIX";
        public const string FUNCTION_FMS_DEPARR = "[FMS] DEP ARR";
        public const string FUNCTION_FMS_HOLD = "[FMS] HOLD";
        public const string FUNCTION_FMS_PROG = "[FMS] PROG";
        public const string FUNCTION_FMS_EXEC = "[FMS] EXEC";
        public const string FUNCTION_FMS_SPACE = "[FMS] SPACE";
        public const string FUNCTION_FMS_DELETE = "[FMS] DELETE";
        public const string FUNCTION_FMS_SLASH = "[FMS] SLASH";
        public const string FUNCTION_FMS_CLR = "[FMS] CLR";
        /// <summary>
        /// Six left and six right line select keys, LSK1 to LSK6 and RSK1 to RSK6, with no space
        /// before the digit.
        /// </summary>
        public const string FUNCTION_FMS_LSK1 = "[FMS] LSK1";
        public const string FUNCTION_FMS_LSK2 = "[FMS] LSK2";
        public const string FUNCTION_FMS_LSK3 = "[FMS] LSK3";
        public const string FUNCTION_FMS_LSK4 = "[FMS] LSK4";
        public const string FUNCTION_FMS_LSK5 = "[FMS] LSK5";
        public const string FUNCTION_FMS_LSK6 = "[FMS] LSK6";
        public const string FUNCTION_FMS_RSK1 = "[FMS] RSK1";
        public const string FUNCTION_FMS_RSK2 = "[FMS] RSK2";
        public const string FUNCTION_FMS_RSK3 = "[FMS] RSK3";
        public const string FUNCTION_FMS_RSK4 = "[FMS] RSK4";
        public const string FUNCTION_FMS_RSK5 = "[FMS] RSK5";
        public const string FUNCTION_FMS_RSK6 = "[FMS] RSK6";
        public const string FUNCTION_FMS_BRT = "[FMS] BRT";
        /// <summary>
        /// "[FMS] K ACTIVATOR" starts with "[FMS] K", so StartsWith(FUNCTION_FMS_K) is true for
        /// this text too; only an exact comparison separates the K key from this name.
        /// </summary>
        public const string FUNCTION_FMS_ACTIVATOR = "[FMS] K ACTIVATOR";


        //Dimmers

        public const string FUNCTION_GLARE_DIMMER = "[HARDWARE] GLARE 7-SEGMENT DIMMER";
        /// <summary>
        /// The three hardware dimmers are named GLARE, PEDESTAL and OVERHEAD. Their state fields
        /// further down are bytes: fcu_dimmer, pedestal_dimmer and ovhd_dimmer.
        /// </summary>
        public const string FUNCTION_PEDESTAL_DIMMER = "[HARDWARE] PEDESTAL 7-SEGMENT DIMMER";
        public const string FUNCTION_OVERHEAD_DIMMER = "[HARDWARE] OVERHEAD 7-SEGMENT DIMMER";

        /// <summary>
        /// Each ANALOG text is the matching dimmer text above plus " ANALOG", so StartsWith on a
        /// non-analog text also matches its analog twin; only an exact comparison keeps the two
        /// apart.
        /// </summary>
        public const string FUNCTION_GLARE_DIMMER_ANALOG = "[HARDWARE] GLARE 7-SEGMENT DIMMER ANALOG";
        public const string FUNCTION_PEDESTAL_DIMMER_ANALOG = "[HARDWARE] PEDESTAL 7-SEGMENT DIMMER ANALOG";
        public const string FUNCTION_OVERHEAD_DIMMER_ANALOG = "[HARDWARE] OVERHEAD 7-SEGMENT DIMMER ANALOG";

        // Events

        public const string EVENT_MASTER_CAUTION_ON = "[GLARE WINGS] MASTER CAUTION LED ON";
        /// <summary>
        /// Each LED has two event texts, one for ON and one for OFF, rather than one event carrying
        /// a state.
        /// </summary>
        public const string EVENT_MASTER_CAUTION_OFF = "[GLARE WINGS] MASTER CAUTION LED OFF";

        /// <summary>
        /// The master warning and stall warning LEDs follow the caution pattern, each with its own
        /// ON and OFF text under "[GLARE WINGS]".
        /// </summary>
        public const string EVENT_MASTER_WARNING_ON = "[GLARE WINGS] MASTER WARNING LED ON";
        public const string EVENT_MASTER_WARNING_OFF = "[GLARE WINGS] MASTER WARNING LED OFF";

        public const string EVENT_STALL_WARNING_ON = "[GLARE WINGS] STALL WARNING LED ON";
        public const string EVENT_STALL_WARNING_OFF = "[GLARE WINGS] STALL WARNING LED OFF";

        /// <summary>
        /// SAT and TAS carry no ON or OFF word; each is one name for a displayed value rather than
        /// an LED pair.
        /// </summary>
        public const string EVENT_DISPLAY_SAT = "[MIP] DISPLAY SAT";
        public const string EVENT_DISPLAY_TAS = "[MIP] DISPLAY TAS";

        // Fuel qty 
        public const string EVENT_DISPLAY_LMAIN_TANK = "[FUEL QTY] DISPLAY LEFT MAIN TANK";
        /// <summary>
        /// One display name per tank, plus total fuel and gross weight. The center tank text reads
        /// "CENTER MAIN TANK".
        /// </summary>
        public const string EVENT_DISPLAY_RMAIN_TANK = "[FUEL QTY] DISPLAY RIGHT MAIN TANK";
        public const string EVENT_DISPLAY_CENTER_TANK = "[FUEL QTY] DISPLAY CENTER MAIN TANK";
        public const string EVENT_DISPLAY_TOTALFUEL = "[FUEL QTY] DISPLAY TOTAL FUEL";
        /// <summary>
        /// The ZfwDisplayTimer handler fires this name with EventType.SetQuantity and a value
        /// formatted "00000". For zfw_display_curent 41250 and totalFuel_current 8760.4 the sum is
        /// the double 50010.4 and the text sent is "50010"; a sum of 900 gives "00900".
        /// </summary>
        public const string EVENT_DISPLAY_GROSS_WEIGHT = "[FUEL QTY] DISPLAY GROSS WEIGHT";

        // Landing gear lights
        public const string EVENT_GEAR_NOSEUNLK_ON = "[MIP] LANDING GEAR NOSE UNLK LED ON";
        /// <summary>
        /// Six LED pairs for the gear: nose, left and right, each with UNLK and DOWN, all under
        /// "[MIP] LANDING GEAR ".
        /// </summary>
        public const string EVENT_GEAR_NOSEUNLK_OFF = "[MIP] LANDING GEAR NOSE UNLK LED OFF";

        public const string EVENT_GEAR_NOSEDOWN_ON = "[MIP] LANDING GEAR NOSE DOWN LED ON";
        public const string EVENT_GEAR_NOSEDOWN_OFF = "[MIP] LANDING GEAR NOSE DOWN LED OFF";

        public const string EVENT_GEAR_LEFTUNLK_ON = "[MIP] LANDING GEAR LEFT UNLK LED ON";
        public const string EVENT_GEAR_LEFTUNLK_OFF = "[MIP] LANDING GEAR LEFT UNLK LED OFF";

        public const string EVENT_GEAR_LEFTDOWN_ON = "[MIP] LANDING GEAR LEFT DOWN LED ON";
        public const string EVENT_GEAR_LEFTDOWN_OFF = "[MIP] LANDING GEAR LEFT DOWN LED OFF";

        public const string EVENT_GEAR_RIGHTUNLK_ON = "[MIP] LANDING GEAR RIGHT UNLK LED ON";
        public const string EVENT_GEAR_RIGHTUNLK_OFF = "[MIP] LANDING GEAR RIGHT UNLK LED OFF";

        public const string EVENT_GEAR_RIGHTDOWN_ON = "[MIP] LANDING GEAR RIGHT DOWN LED ON";
        public const string EVENT_GEAR_RIGHTDOWN_OFF = "[MIP] LANDING GEAR RIGHT DOWN LED OFF";

        public const string EVENT_MIP_GEARDOOROPEN_ON = "[MIP] GEAR DOOR OPEN LED ON";
        public const string EVENT_MIP_GEARDOOROPEN_OFF = "[MIP] GEAR DOOR OPEN OFF";

        /// <summary>
        /// The READY OFF text has no "LED" word, while READY ON has it, so the two texts differ in
        /// more than the state word.
        /// </summary>
        public const string EVENT_MIP_READY_ON = "[MIP] READY LED ON";
        public const string EVENT_MIP_READY_OFF = "[MIP] READY OFF";

        /// <summary>
        /// The ART LED pair repeats the ON and OFF shape under "[MIP]".
        /// </summary>
        public const string EVENT_MIP_ART_ON = "[MIP] ART LED ON";
        public const string EVENT_MIP_ART_OFF = "[MIP] ART LED OFF";


        //FMA CS

        public const string EVENT_FMA_CS_THR_ON = "[FMA CS] THROTTLE LED ON";
        /// <summary>
        /// Twelve LED pairs for the CS FMA: THROTTLE, AP, ILS, HORIZON, HEADING, NO AUTOLAND, AP
        /// TRIM, MONITOR, FD, AP1, AP2 and EMPTY.
        /// </summary>
        public const string EVENT_FMA_CS_THR_OFF = "[FMA CS] THROTTLE LED OFF";

        public const string EVENT_FMA_CS_AP_ON = "[FMA CS] AP LED ON";
        public const string EVENT_FMA_CS_AP_OFF = "[FMA CS] AP LED OFF";

        public const string EVENT_FMA_CS_ILS_ON = "[FMA CS] ILS LED ON";
        public const string EVENT_FMA_CS_ILS_OFF = "[FMA CS] ILS LED OFF";

        public const string EVENT_FMA_CS_HORIZON_ON = "[FMA CS] HORIZON LED ON";
        public const string EVENT_FMA_CS_HORIZON_OFF = "[FMA CS] HORIZON LED OFF";

        public const string EVENT_FMA_CS_HEADING_ON = "[FMA CS] HEADING LED ON";
        public const string EVENT_FMA_CS_HEADING_OFF = "[FMA CS] HEADING LED OFF";

        public const string EVENT_FMA_CS_NOAUTOLAND_ON = "[FMA CS] NO AUTOLAND LED ON";
        public const string EVENT_FMA_CS_NOAUTOLAND_OFF = "[FMA CS] NO AUTOLAND LED OFF";

        public const string EVENT_FMA_CS_APTRIM_ON = "[FMA CS] AP TRIM LED ON";
        public const string EVENT_FMA_CS_APTRIM_OFF = "[FMA CS] AP TRIM LED OFF";

        public const string EVENT_FMA_CS_MONITOR_ON = "[FMA CS] MONITOR LED ON";
        public const string EVENT_FMA_CS_MONITOR_OFF = "[FMA CS] MONITOR LED OFF";

        public const string EVENT_FMA_CS_FD_ON = "[FMA CS] FD LED ON";
        public const string EVENT_FMA_CS_FD_OFF = "[FMA CS] FD LED OFF";

        public const string EVENT_FMA_CS_AP1_ON = "[FMA CS] AP1 LED ON";
        public const string EVENT_FMA_CS_AP1_OFF = "[FMA CS] AP1 LED OFF";

        public const string EVENT_FMA_CS_AP2_ON = "[FMA CS] AP2 LED ON";
        public const string EVENT_FMA_CS_AP2_OFF = "[FMA CS] AP2 LED OFF";

        public const string EVENT_FMA_CS_EMPTY_ON = "[FMA CS] EMPTY LED ON";
        public const string EVENT_FMA_CS_EMPTY_OFF = "[FMA CS] EMPTY LED OFF";

        //FMA FO
        public const string EVENT_FMA_FO_THR_ON = "[FMA FO] THROTTLE LED ON";
        /// <summary>
        /// The FO FMA set repeats the CS set pair for pair with "[FMA FO]" as tag.
        /// </summary>
        public const string EVENT_FMA_FO_THR_OFF = "[FMA FO] THROTTLE LED OFF";

        public const string EVENT_FMA_FO_AP_ON = "[FMA FO] AP LED ON";
        public const string EVENT_FMA_FO_AP_OFF = "[FMA FO] AP LED OFF";

        public const string EVENT_FMA_FO_ILS_ON = "[FMA FO] ILS LED ON";
        public const string EVENT_FMA_FO_ILS_OFF = "[FMA FO] ILS LED OFF";

        public const string EVENT_FMA_FO_HORIZON_ON = "[FMA FO] HORIZON LED ON";
        public const string EVENT_FMA_FO_HORIZON_OFF = "[FMA FO] HORIZON LED OFF";

        public const string EVENT_FMA_FO_HEADING_ON = "[FMA FO] HEADING LED ON";
        public const string EVENT_FMA_FO_HEADING_OFF = "[FMA FO] HEADING LED OFF";

        public const string EVENT_FMA_FO_NOAUTOLAND_ON = "[FMA FO] NO AUTOLAND LED ON";
        public const string EVENT_FMA_FO_NOAUTOLAND_OFF = "[FMA FO] NO AUTOLAND LED OFF";

        public const string EVENT_FMA_FO_APTRIM_ON = "[FMA FO] AP TRIM LED ON";
        public const string EVENT_FMA_FO_APTRIM_OFF = "[FMA FO] AP TRIM LED OFF";

        public const string EVENT_FMA_FO_MONITOR_ON = "[FMA FO] MONITOR LED ON";
        public const string EVENT_FMA_FO_MONITOR_OFF = "[FMA FO] MONITOR LED OFF";

        public const string EVENT_FMA_FO_FD_ON = "[FMA FO] FD LED ON";
        public const string EVENT_FMA_FO_FD_OFF = "[FMA FO] FD LED OFF";

        public const string EVENT_FMA_FO_AP1_ON = "[FMA FO] AP1 LED ON";
        public const string EVENT_FMA_FO_AP1_OFF = "[FMA FO] AP1 LED OFF";

        public const string EVENT_FMA_FO_AP2_ON = "[FMA FO] AP2 LED ON";
        public const string EVENT_FMA_FO_AP2_OFF = "[FMA FO] AP2 LED OFF";

        public const string EVENT_FMA_FO_EMPTY_ON = "[FMA FO] EMPTY LED ON";
        public const string EVENT_FMA_FO_EMPTY_OFF = "[FMA FO] EMPTY LED OFF";

        // ENGINE panel

        public const string EVENT_ENGINE_LAND_ON = "[ENGINE PANEL] LAND LED ON";
        /// <summary>
        /// The engine panel LEDs LAND, DISAG, T/O and AUTO each have ON and OFF. The slash in "T/O"
        /// is part of the text.
        /// </summary>
        public const string EVENT_ENGINE_LAND_OFF = "[ENGINE PANEL] LAND LED OFF";

        public const string EVENT_ENGINE_DISAG_ON = "[ENGINE PANEL] DISAG LED ON";
        public const string EVENT_ENGINE_DISAG_OFF = "[ENGINE PANEL] DISAG LED OFF";

        public const string EVENT_ENGINE_TO_ON = "[ENGINE PANEL] T/O LED ON";
        public const string EVENT_ENGINE_TO_OFF = "[ENGINE PANEL] T/O LED OFF";

        public const string EVENT_ENGINE_AUTO_ON = "[ENGINE PANEL] AUTO LED ON";
        public const string EVENT_ENGINE_AUTO_OFF = "[ENGINE PANEL] AUTO LED OFF";

        /// <summary>
        /// Each side has a reverse thrust pair and a reverse unlock pair, four pairs in all.
        /// </summary>
        public const string EVENT_ENGINE_REVTHRUST_LEFT_ON = "[ENGINE PANEL] REVERSE THRUST LEFT LED ON";
        public const string EVENT_ENGINE_REVTHRUST_LEFT_OFF = "[ENGINE PANEL] REVERSE THRUST LEFT LED OFF"; 

        public const string EVENT_ENGINE_REVUNLOCK_LEFT_ON = "[ENGINE PANEL] REVERSE UNLOCK LEFT LED ON";
        public const string EVENT_ENGINE_REVUNLOCK_LEFT_OFF = "[ENGINE PANEL] REVERSE UNLOCK LEFT LED OFF";

        public const string EVENT_ENGINE_REVTHRUST_RIGHT_ON = "[ENGINE PANEL] REVERSE THRUST RIGHT LED ON";
        public const string EVENT_ENGINE_REVTHRUST_RIGHT_OFF = "[ENGINE PANEL] REVERSE THRUST RIGHT LED OFF"; 

        public const string EVENT_ENGINE_REVUNLOCK_RIGHT_ON = "[ENGINE PANEL] REVERSE UNLOCK RIGHT LED ON";
        public const string EVENT_ENGINE_REVUNLOCK_RIGHT_OFF = "[ENGINE PANEL] REVERSE UNLOCK RIGHT LED OFF";

       //FIRE panel

        public const string EVENT_FIRE_AGENT1_LOW_ON = "[FIRE PANEL] AGENT 1 LOW LED ON";
        /// <summary>
        /// Both agent LOW LEDs have ON and OFF. "AGENT 1" has a space before the digit in the text
        /// while the field name writes AGENT1.
        /// </summary>
        public const string EVENT_FIRE_AGENT1_LOW_OFF = "[FIRE PANEL] AGENT 1 LOW LED OFF";
        public const string EVENT_FIRE_AGENT2_LOW_ON = "[FIRE PANEL] AGENT 2 LOW LED ON";
        public const string EVENT_FIRE_AGENT2_LOW_OFF = "[FIRE PANEL] AGENT 2 LOW LED OFF";
        /// <summary>
        /// Whatever AGENT1 and AGENT2 in the field names suggest, the texts name the left and right
        /// engine fire LEDs.
        /// </summary>
        public const string EVENT_FIRE_AGENT1_ON = "[FIRE PANEL] L ENGINE FIRE LED ON";
        public const string EVENT_FIRE_AGENT1_OFF = "[FIRE PANEL] L ENGINE FIRE LED OFF";
        public const string EVENT_FIRE_AGENT2_ON = "[FIRE PANEL] R ENGINE FIRE LED ON";
        public const string EVENT_FIRE_AGENT2_OFF = "[FIRE PANEL] R ENGINE FIRE LED OFF";

        //ALTITUDE INDICATOR
        public const string EVENT_ALT_LED_CS_ON = "[MIP CS] ALTITUDE LED ON";
        /// <summary>
        /// The tag "[MIP CS]" is not matched by StartsWith("[MIP]"), because the fifth character is
        /// a space in one and ']' in the other; the FO pair uses "[MIP FO]".
        /// </summary>
        public const string EVENT_ALT_LED_CS_OFF = "[MIP CS] ALTITUDE LED OFF";

        public const string EVENT_ALT_LED_FO_ON = "[MIP FO] ALTITUDE LED ON";
        public const string EVENT_ALT_LED_FO_OFF = "[MIP FO] ALTITUDE LED OFF";

        //FMS CS
        public const string EVENT_FMS_CS_EXEC_ON = "[FMS CS] EXEC LABEL ON";
        /// <summary>
        /// Five label pairs for the CS FMS, EXEC, OFFSET, MSG, DISP and FAIL. These are the same
        /// five words as the FMS_CS_ offsets and the fmsCS_ state triples.
        /// </summary>
        public const string EVENT_FMS_CS_EXEC_OFF = "[FMS CS] EXEC LABEL OFF";
        public const string EVENT_FMS_CS_OFFSET_ON = "[FMS CS] OFFSET LABEL ON";
        public const string EVENT_FMS_CS_OFFSET_OFF = "[FMS CS] OFFSET LABEL OFF";
        public const string EVENT_FMS_CS_MSG_ON = "[FMS CS] MSG LABEL ON";
        public const string EVENT_FMS_CS_MSG_OFF = "[FMS CS] MSG LABEL OFF";
        public const string EVENT_FMS_CS_DISP_ON = "[FMS CS] DISP LABEL ON";
        public const string EVENT_FMS_CS_DISP_OFF = "[FMS CS] DISP LABEL OFF";
        public const string EVENT_FMS_CS_FAIL_ON = "[FMS CS] FAIL LABEL ON";
        public const string EVENT_FMS_CS_FAIL_OFF = "[FMS CS] FAIL LABEL OFF";

        //FMS FO
        public const string EVENT_FMS_FO_EXEC_ON = "[FMS FO] EXEC LABEL ON";
        /// <summary>
        /// The FO label pairs repeat the CS set with "[FMS FO]" as tag.
        /// </summary>
        public const string EVENT_FMS_FO_EXEC_OFF = "[FMS FO] EXEC LABEL OFF";
        public const string EVENT_FMS_FO_OFFSET_ON = "[FMS FO] OFFSET LABEL ON";
        public const string EVENT_FMS_FO_OFFSET_OFF = "[FMS FO] OFFSET LABEL OFF";
        public const string EVENT_FMS_FO_MSG_ON = "[FMS FO] MSG LABEL ON";
        public const string EVENT_FMS_FO_MSG_OFF = "[FMS FO] MSG LABEL OFF";
        public const string EVENT_FMS_FO_DISP_ON = "[FMS FO] DISP LABEL ON";
        public const string EVENT_FMS_FO_DISP_OFF = "[FMS FO] DISP LABEL OFF";
        public const string EVENT_FMS_FO_FAIL_ON = "[FMS FO] FAIL LABEL ON";
        public const string EVENT_FMS_FO_FAIL_OFF = "[FMS FO] FAIL LABEL OFF";

        //MCP alphanumeric
        public const string EVENT_DISPLAY_ALPHANUMERIC_V_ON = "[MCP] Alphanumeric V ON for VSPEED";
        /// <summary>
        /// Each alphanumeric text names its letter and ends with what it is for after "for", such
        /// as "V ON for VSPEED"; V, P, S and M each have ON and OFF.
        /// </summary>
        public const string EVENT_DISPLAY_ALPHANUMERIC_V_OFF = "[MCP] Alphanumeric V OFF for VSPEED";
        public const string EVENT_DISPLAY_ALPHANUMERIC_P_ON = "[MCP] Alphanumeric P ON for TURB";
        public const string EVENT_DISPLAY_ALPHANUMERIC_P_OFF = "[MCP] Alphanumeric P OFF for TURB";
        public const string EVENT_DISPLAY_ALPHANUMERIC_S_ON = "[MCP] Alphanumeric S ON for IAS SPD";
        public const string EVENT_DISPLAY_ALPHANUMERIC_S_OFF = "[MCP] Alphanumeric S OFF for IAS SPD";
        public const string EVENT_DISPLAY_ALPHANUMERIC_M_ON = "[MCP] Alphanumeric M ON for MACH SPD";
        public const string EVENT_DISPLAY_ALPHANUMERIC_M_OFF = "[MCP] Alphanumeric M OFF for MACH SPD";
        /// <summary>
        /// The MCP display names carry no ON or OFF word; each names one value on the panel.
        /// </summary>
        public const string EVENT_DISPLAY_NAV1 = "[MCP] DISPLAY NAV1 FREQUENCY";
        public const string EVENT_DISPLAY_NAV2 = "[MCP] DISPLAY NAV2 FREQUENCY";
        public const string EVENT_DISPLAY_HEADING_VALUE = "[MCP] DISPLAY HEADING VALUE";
        /// <summary>
        /// The OBS events read "CRS1" and "CRS2" in their text, while their field names say OBS.
        /// </summary>
        public const string EVENT_DISPLAY_OBS1_VALUE = "[MCP] DISPLAY CRS1 VALUE";
        public const string EVENT_DISPLAY_OBS2_VALUE = "[MCP] DISPLAY CRS2 VALUE";
        public const string EVENT_DISPLAY_VSPEED_VALUE = "[MCP] DISPLAY VSPEED VALUE";
        public const string EVENT_DISPLAY_SPEED_VALUE = "[MCP] DISPLAY SPEED VALUE";
        public const string EVENT_DISPLAY_ALTITUDE_VALUE = "[MCP] DISPLAY ALTITUDE VALUE";

        //TRP PANEL
        public const string EVENT_TRPPANEL_TO_ON = "[TRP] T.O MODE LED ON";
        /// <summary>
        /// Seven TRP LED pairs, the six modes plus NO MODE. The flex text reads "TO FLEX" while the
        /// matching function text reads "TO FLX".
        /// </summary>
        public const string EVENT_TRPPANEL_TO_OFF = "[TRP] T.O MODE LED OFF";
        public const string EVENT_TRPPANEL_TOFLX_ON = "[TRP] TO FLEX MODE LED ON";
        public const string EVENT_TRPPANEL_TOFLX_OFF = "[TRP] TO FLEX MODE LED OFF";
        public const string EVENT_TRPPANEL_GA_ON = "[TRP] GA MODE LED ON";
        public const string EVENT_TRPPANEL_GA_OFF = "[TRP] GA MODE LED OFF";
        public const string EVENT_TRPPANEL_MCT_ON = "[TRP] MCT MODE LED ON";
        public const string EVENT_TRPPANEL_MCT_OFF = "[TRP] MCT MODE LED OFF";
        public const string EVENT_TRPPANEL_CL_ON = "[TRP] CL MODE LED ON";
        public const string EVENT_TRPPANEL_CL_OFF = "[TRP] CL MODE LED OFF";
        public const string EVENT_TRPPANEL_CR_ON = "[TRP] CR MODE LED ON";
        public const string EVENT_TRPPANEL_CR_OFF = "[TRP] CR MODE LED OFF";
        public const string EVENT_TRPPANEL_NOMODE_ON = "[TRP] NO MODE LED ON";
        public const string EVENT_TRPPANEL_NOMODE_OFF = "[TRP] NO MODE LED OFF";

        //EFIS CS events 
        public const string EVENT_EFIS_CS_MODE_ROSE = "[EFIS CS] MODE - ROSE";
        /// <summary>
        /// The MODE and RANGE texts in this event group are identical to the FUNCTION_EFIS_CS_ MODE
        /// and RANGE texts, for example "[EFIS CS] MODE - ROSE". A search by text finds both a
        /// function and an event, and changing one const leaves the other unchanged.
        /// </summary>
        public const string EVENT_EFIS_CS_MODE_ARC = "[EFIS CS] MODE - ARC";
        public const string EVENT_EFIS_CS_MODE_MAP = "[EFIS CS] MODE - MAP";
        public const string EVENT_EFIS_CS_MODE_PLN = "[EFIS CS] MODE - PLN";
        public const string EVENT_EFIS_CS_RANGE_10 = "[EFIS CS] RANGE - 10";
        public const string EVENT_EFIS_CS_RANGE_20 = "[EFIS CS] RANGE - 20";
        public const string EVENT_EFIS_CS_RANGE_40 = "[EFIS CS] RANGE - 40";
        public const string EVENT_EFIS_CS_RANGE_80 = "[EFIS CS] RANGE - 80";
        public const string EVENT_EFIS_CS_RANGE_160 = "[EFIS CS] RANGE - 160";
        public const string EVENT_EFIS_CS_RANGE_320 = "[EFIS CS] RANGE - 320";
        public const string EVENT_EFIS_CS_NAID_ON = "[EFIS CS] NAID LED ON";
        public const string EVENT_EFIS_CS_NAID_OFF = "[EFIS CS] NAID LED OFF";
        public const string EVENT_EFIS_CS_ARPT_ON = "[EFIS CS] ARPT LED ON";
        public const string EVENT_EFIS_CS_ARPT_OFF = "[EFIS CS] ARPT LED OFF";
        /// <summary>
        /// This ON text ends with a space that the OFF text lacks, and the WPT ON text below does
        /// the same. The two strings of a pair therefore differ by more than ON and OFF.
        /// </summary>
        public const string EVENT_EFIS_CS_DATA_ON = "[EFIS CS] DATA LED ON ";
        public const string EVENT_EFIS_CS_DATA_OFF = "[EFIS CS] DATA LED OFF";
        public const string EVENT_EFIS_CS_WPT_ON = "[EFIS CS] WPT LED ON ";
        public const string EVENT_EFIS_CS_WPT_OFF = "[EFIS CS] WPT LED OFF";
        /// <summary>
        /// Each side has one ADF event pair, while the functions have separate ADF1 and ADF2 pairs.
        /// </summary>
        public const string EVENT_EFIS_CS_ADF_ON = "[EFIS CS] ADF ON";
        public const string EVENT_EFIS_CS_ADF_OFF = "[EFIS CS] ADF OFF";

        //EFIS FO events 
        public const string EVENT_EFIS_FO_MODE_ROSE = "[EFIS FO] MODE - ROSE";
        /// <summary>
        /// The MODE and RANGE texts here match the FUNCTION_EFIS_FO_ MODE and RANGE texts character
        /// for character, for example "[EFIS FO] RANGE - 40". Editing one side does not change the
        /// other.
        /// </summary>
        public const string EVENT_EFIS_FO_MODE_ARC = "[EFIS FO] MODE - ARC";
        public const string EVENT_EFIS_FO_MODE_MAP = "[EFIS FO] MODE - MAP";
        public const string EVENT_EFIS_FO_MODE_PLN = "[EFIS FO] MODE - PLN";
        public const string EVENT_EFIS_FO_RANGE_10 = "[EFIS FO] RANGE - 10";
        public const string EVENT_EFIS_FO_RANGE_20 = "[EFIS FO] RANGE - 20";
        public const string EVENT_EFIS_FO_RANGE_40 = "[EFIS FO] RANGE - 40";
        public const string EVENT_EFIS_FO_RANGE_80 = "[EFIS FO] RANGE - 80";
        public const string EVENT_EFIS_FO_RANGE_160 = "[EFIS FO] RANGE - 160";
        public const string EVENT_EFIS_FO_RANGE_320 = "[EFIS FO] RANGE - 320";
        public const string EVENT_EFIS_FO_NAID_ON = "[EFIS FO] NAID LED ON";
        public const string EVENT_EFIS_FO_NAID_OFF = "[EFIS FO] NAID LED OFF";
        public const string EVENT_EFIS_FO_ARPT_ON = "[EFIS FO] ARPT LED ON";
        public const string EVENT_EFIS_FO_ARPT_OFF = "[EFIS FO] ARPT LED OFF";
        public const string EVENT_EFIS_FO_DATA_ON = "[EFIS FO] DATA LED ON ";
        public const string EVENT_EFIS_FO_DATA_OFF = "[EFIS FO] DATA LED OFF";
        public const string EVENT_EFIS_FO_WPT_ON = "[EFIS FO] WPT LED ON ";
        public const string EVENT_EFIS_FO_WPT_OFF = "[EFIS FO] WPT LED OFF";
        public const string EVENT_EFIS_FO_ADF_ON = "[EFIS FO] ADF ON";
        public const string EVENT_EFIS_FO_ADF_OFF = "[EFIS FO] ADF OFF";

        //OVH panel
        public const string EVENT_EMER_PWR_INUSE_ON = "[OVHD APU] EMER PWR IN USE LED ON";
        /// <summary>
        /// The EMER PWR IN USE and APU PWR AVAIL LEDs use "[OVHD APU]", while the bus names below
        /// use "[OVHD]" alone.
        /// </summary>
        public const string EVENT_EMER_PWR_INUSE_OFF = "[OVHD APU] EMER PWR IN USE LED OFF";
        public const string EVENT_APU_PWR_AVAIL_ON = "[OVHD APU] APU PWR AVAIL LED ON";
        public const string EVENT_APU_PWR_AVAIL_OFF = "[OVHD APU] APU PWR AVAIL LED OFF";
        /// <summary>
        /// "[OVHD] APU L BUS ON" differs from the function text "[OVERHEAD APU] APU L BUS ON" in
        /// its tag, so the function and event names for one bus never collide.
        /// </summary>
        public const string EVENT_OVHD_APU_L_BUS_ON = "[OVHD] APU L BUS ON";
        public const string EVENT_OVHD_APU_L_BUS_OFF = "[OVHD] APU L BUS OFF";
        public const string EVENT_OVHD_APU_R_BUS_ON = "[OVHD] APU R BUS ON";
        public const string EVENT_OVHD_APU_R_BUS_OFF = "[OVHD] APU R BUS OFF";
        public const string EVENT_OVHD_EXT_PWR_L_BUS_ON = "[OVHD] EXT PWR L BUS ON";
        public const string EVENT_OVHD_EXT_PWR_L_BUS_OFF = "[OVHD] EXT PWR L BUS OFF";
        public const string EVENT_OVHD_EXT_PWR_R_BUS_ON = "[OVHD] EXT PWR R BUS ON";
        public const string EVENT_OVHD_EXT_PWR_R_BUS_OFF = "[OVHD] EXT PWR R BUS OFF";

        /// <summary>
        /// The EXT PWR AVAIL pair and the ATTENDANT CALL LED pair complete the overhead events.
        /// </summary>
        public const string EVENT_OVHD_EXT_PWR_AVAIL_ON = "[OVHD] EXT PWR AVAIL ON";
        public const string EVENT_OVHD_EXT_PWR_AVAIL_OFF = "[OVHD] EXT PWR AVAIL OFF";
        public const string EVENT_OVHD_ATTCALL_ON = "[OVHD] ATTENDANT CALL LED ON";
        public const string EVENT_OVHD_ATTCALL_OFF = "[OVHD] ATTENDANT CALL LED OFF";

        //EAOP panel events
        public const string EVENT_EAOP_ELEC_LED_ON = "[EAOP] ELEC LED ON";
        /// <summary>
        /// The EAOP event texts have a single space after "[EAOP]", unlike the function texts with
        /// two, so StartsWith("[EAOP]  ") with two spaces matches the pushbutton functions and none
        /// of these events.
        /// </summary>
        public const string EVENT_EAOP_ELEC_LED_OFF = "[EAOP] ELEC LED OFF";
        public const string EVENT_EAOP_ICE_LED_ON = "[EAOP] ICE LED ON";
        public const string EVENT_EAOP_ICE_LED_OFF = "[EAOP] ICE LED OFF";
        public const string EVENT_EAOP_ENG_LED_ON = "[EAOP] ENG LED ON";
        public const string EVENT_EAOP_ENG_LED_OFF = "[EAOP] ENG LED OFF";
        public const string EVENT_EAOP_CTRL_LED_ON = "[EAOP] CTRL LED ON";
        public const string EVENT_EAOP_CTRL_LED_OFF = "[EAOP] CTRL LED OFF";
        public const string EVENT_EAOP_MISC_LED_ON = "[EAOP] MISC LED ON";
        public const string EVENT_EAOP_MISC_LED_OFF = "[EAOP] MISC LED OFF";
        public const string EVENT_EAOP_HYD_LED_ON = "[EAOP] HYD LED ON";
        public const string EVENT_EAOP_HYD_LED_OFF = "[EAOP] HYD LED OFF";
        public const string EVENT_EAOP_MON_LED_ON = "[EAOP] MON LED ON";
        public const string EVENT_EAOP_MON_LED_OFF = "[EAOP] MON LED OFF";
        public const string EVENT_EAOP_DOOR_LED_ON = "[EAOP] DOOR LED ON";
        public const string EVENT_EAOP_DOOR_LED_OFF = "[EAOP] DOOR LED OFF";
        public const string EVENT_EAOP_ARROWUP_LED_ON = "[EAOP] ARROW UP LED ON";
        public const string EVENT_EAOP_ARROWUP_LED_OFF = "[EAOP] ARROW UP LED OFF";
        public const string EVENT_EAOP_ARROWDOWN_LED_ON = "[EAOP] ARROW DOWN LED ON";
        public const string EVENT_EAOP_ARROWDOWN_LED_OFF = "[EAOP] ARROW DOWN LED OFF";
        /// <summary>
        /// The remaining EAOP events are annunciator pairs, each with an ON text and an OFF text
        /// under the same "[EAOP]" tag.
        /// </summary>
        public const string EVENT_EAOP_AHRS1_LED_ON = "[EAOP] AHRS 1 BASIC MODE LED ON";
        public const string EVENT_EAOP_AHRS1_LED_OFF = "[EAOP] AHRS 1 BASIC MODE LED OFF";
        public const string EVENT_EAOP_ELEVATOR_LED_ON = "[EAOP] ELEVATOR POWER LED ON";
        public const string EVENT_EAOP_ELEVATOR_LED_OFF = "[EAOP] ELEVATOR POWER LED OFF";
        public const string EVENT_EAOP_A3_LED_ON = "[EAOP] A3 LED ON";
        public const string EVENT_EAOP_A3_LED_OFF = "[EAOP] A3 LED OFF";
        public const string EVENT_EAOP_L_ENG_ANTIICE_LED_ON = "[EAOP] LEFT ENGINE ANTI ICE LED ON";
        public const string EVENT_EAOP_L_ENG_ANTIICE_LED_OFF = "[EAOP] LEFT ENGINE ANTI ICE LED OFF";
        public const string EVENT_EAOP_L_FUEL_HEAT_LED_ON = "[EAOP] LEFT FUEL HEAT LED ON";
        public const string EVENT_EAOP_L_FUEL_HEAT_LED_OFF = "[EAOP] LEFT FUEL HEAT LED OFF";
        public const string EVENT_EAOP_CARGO_FIRE_LED_ON = "[EAOP] CARGO FIRE LED ON";
        public const string EVENT_EAOP_CARGO_FIRE_LED_OFF = "[EAOP] CARGO FIRE LED OFF";
        public const string EVENT_EAOP_AC_EMERBUS_LED_ON = "[EAOP] AC EMER BUS OFF LED ON";
        public const string EVENT_EAOP_AC_EMERBUS_LED_OFF = "[EAOP] AC EMER BUS OFF LED OFF";
        public const string EVENT_EAOP_AHRS2_LED_ON = "[EAOP] AHRS 2 BASIC MODE LED ON";
        public const string EVENT_EAOP_AHRS2_LED_OFF = "[EAOP] AHRS 2 BASIC MODE LED OFF";
        public const string EVENT_EAOP_B2_LED_ON = "[EAOP] B2 LED ON";
        public const string EVENT_EAOP_B2_LED_OFF = "[EAOP] B2 LED OFF";
        public const string EVENT_EAOP_APU_STARTER_LED_ON = "[EAOP] APU STARTER LED ON";
        public const string EVENT_EAOP_APU_STARTER_LED_OFF = "[EAOP] APU STARTER LED OFF";
        public const string EVENT_EAOP_WING_ANTIICE_LED_ON = "[EAOP] WING ANTI-ICE LED ON";
        public const string EVENT_EAOP_WING_ANTIICE_LED_OFF = "[EAOP] WING ANTI-ICE LED OFF";
        public const string EVENT_EAOP_TAIL_DEICE_LED_ON = "[EAOP] TAIL DEICE LED ON";
        public const string EVENT_EAOP_TAIL_DEICE_LED_OFF = "[EAOP] TAIL DEICE HIGH LED OFF";
        public const string EVENT_EAOP_TAIL_COMPT_LED_ON = "[EAOP] TAIL COMPT TEMP HIGH LED ON";
        public const string EVENT_EAOP_TAIL_COMPT_LED_OFF = "[EAOP] TAIL COMPT TEMP HIGH LED OFF";
        public const string EVENT_EAOP_APUFIRE_LED_ON = "[EAOP] APU FIRE LED ON";
        public const string EVENT_EAOP_APUFIRE_LED_OFF = "[EAOP] APU FIRE LED OFF";
        public const string EVENT_EAOP_AHRS3_LED_ON = "[EAOP] AHRS 3 BASIC MODE LED ON";
        public const string EVENT_EAOP_AHRS3_LED_OFF = "[EAOP] AHRS 3 BASIC MODE LED OFF";
        public const string EVENT_EAOP_RUDDER_TRAVEL_LED_ON = "[EAOP] RUDDER TRAVEL LED ON";
        public const string EVENT_EAOP_RUDDER_TRAVEL_LED_OFF = "[EAOP] RUDDER TRAVEL LED OFF";
        public const string EVENT_EAOP_CABIN_OXYGEN_LED_ON = "[EAOP] CABIN OXYGEN LED ON";
        public const string EVENT_EAOP_CABIN_OXYGEN_LED_OFF = "[EAOP] CABIN OXYGEN LED OFF";
        public const string EVENT_EAOP_R_ENG_ANTIICE_LED_ON = "[EAOP] RIGHT ENGINE ANTI-ICE LED ON";
        public const string EVENT_EAOP_R_ENG_ANTIICE_LED_OFF = "[EAOP] RIGHT ENGINE ANTI-ICE LED OFF";
        public const string EVENT_EAOP_R_FUEL_HEAT_LED_ON = "[EAOP] RIGHT FUEL HEAT LED ON";
        public const string EVENT_EAOP_R_FUEL_HEAT_LED_OFF = "[EAOP] RIGHT FUEL HEAT LED OFF";
        public const string EVENT_EAOP_CABIN_ALT_LED_ON = "[EAOP] CABIN ALT LED ON";
        public const string EVENT_EAOP_CABIN_ALT_LED_OFF = "[EAOP] CABIN ALT LED OFF";
        public const string EVENT_EAOP_DC_EMERBUS_LED_ON = "[EAOP] DC EMER BUS OFF LED ON";
        public const string EVENT_EAOP_DC_EMERBUS_LED_OFF = "[EAOP] DC EMER BUS OFF LED OFF";

        //Cold and dark procedure
        public const string EVENT_COLD_AND_DARK = "[HARDWARE] COLD AND DARK PROCEDURE";


        // FSUIPC offsets
        public FSUIPC.Offset<Byte[]> fsLocalDateTime;

        // BITARRAY 
        public FSUIPC.Offset<BitArray> lights;

        //MD82 FSUIPC offsets
        public FSUIPC.Offset<Int16> Wilco_ALTPRESURE;                       //connect/disconnect baro pressure
        /// <summary>
        /// Every Offset field in this class is null until it is constructed with its address, and
        /// using one before that throws NullReferenceException. The type argument sets the byte
        /// width read and written: Int16 is 2 bytes, Int32 and int are 4, and Int64 and double are
        /// 8. The Byte[] and BitArray offsets above and this string offset have no width from their
        /// type, so their byte length is the one given when they are constructed. In a BitArray,
        /// index i is bit i % 8 of byte i / 8, counted from the lowest bit; for example, index 10
        /// is byte 1, bit 2, mask 0x04.
        /// </summary>
        public FSUIPC.Offset<string> MD82_Macro;                            //keystrokes
        /// <summary>
        /// Assigning Value to an FSUIPC offset marks it for writing; the bytes reach the simulator
        /// when the connection next processes. Assigning a value does not send it at once.
        /// </summary>
        public FSUIPC.Offset<int> MD82_ControlParameter;                    //control parameter
        /// <summary>
        /// The ZfwDisplayTimer handler assigns this offset's Value and then disables the timer.
        /// That assignment runs on a thread-pool thread, since System.Timers.Timer raises Elapsed
        /// there, and int makes this a 4-byte write.
        /// </summary>
        public FSUIPC.Offset<int> MD82_SendControl;                         //send control
        /// <summary>
        /// Read as one signed 8-byte value, so any packed fields inside it have to be separated
        /// with shifts and masks by the reader.
        /// </summary>
        public FSUIPC.Offset<Int64> MD82_Joystick_control;                  //joystick axis control read
        /// <summary>
        /// Int16 holds -32768 to 32767. The matching nav1_current and nav2_current fields are
        /// short, so copying between them needs no cast.
        /// </summary>
        public FSUIPC.Offset<Int16> MD82_NAV1_FREQUENCY;                    //nav1 freq. offset
        /// <summary>
        /// Each NAV and OBS offset is Int16, the same type as nav1_current, nav2_current,
        /// obs1_current and obs2_current.
        /// </summary>
        public FSUIPC.Offset<Int16> MD82_NAV2_FREQUENCY;                    //nav2 freq. offset
        public FSUIPC.Offset<Int16> MD82_NAV1_OBS1_VALUE;                   //obs1 offset
        public FSUIPC.Offset<Int16> MD82_NAV2_OBS2_VALUE;                   //obs2 offset
        /// <summary>
        /// Read as Int16 while heading_current is int. Widening to int is implicit. Storing an int
        /// back into this offset needs an explicit cast, which in unchecked code wraps values
        /// outside -32768 to 32767; for example, 32768 becomes -32768.
        /// </summary>
        public FSUIPC.Offset<Int16> MD82_HEADING_VALUE;                     //heading offset
        /// <summary>
        /// The transponder and COM frequency offsets are Int32, 4 bytes each.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_XPND_FREQUENCY;                    //transponder freq
        public FSUIPC.Offset<Int32> MD82_COM1_ACTIVE_FREQUENCY;             //com1 active
        public FSUIPC.Offset<Int32> MD82_COM1_STBY_FREQUENCY;               //com1 standby
        public FSUIPC.Offset<Int32> MD82_COM2_ACTIVE_FREQUENCY;             //com2 active
        public FSUIPC.Offset<Int32> MD82_COM2_STBY_FREQUENCY;               //com2 standby
        /// <summary>
        /// Matches vspeed_current, which is also short, so no conversion is needed either way.
        /// </summary>
        public FSUIPC.Offset<Int16> MD82_VSPEED_VALUE;                      //vertical speed offset
        /// <summary>
        /// Each gear offset is Int32, matching gear_nose_current, gear_left_current and
        /// gear_right_current, which are int.
        /// </summary>
        public FSUIPC.Offset<Int32> Gear_NOSE;                              //gear nose read 
        public FSUIPC.Offset<Int32> Gear_LEFT;                              //gear left read
        public FSUIPC.Offset<Int32> Gear_RIGHT;                             //gear right read
        /// <summary>
        /// Int32, the same type as tas_current and tas_old.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_TAS;                               //true air speed
        /// <summary>
        /// An 8-byte floating-point value, the same type as sat_current.
        /// </summary>
        public FSUIPC.Offset<double> MD82_SAT;                              //Static Air Temperature
        /// <summary>
        /// The tank offsets are Int32, but leftTank_current, rightTank_current and
        /// centerTank_current are double. Converting int to double is implicit and exact for every
        /// Int32, because double carries 53 bits of integer precision; for example, 2147483647
        /// converts without loss.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_LEFT_TANK;                         //LEFT TANK
        /// <summary>
        /// MD82_TOTAL_FUEL is Int32 while totalFuel_current is double, so the copy widens exactly,
        /// as with the tank offsets.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_RIGHT_TANK;                        //RIGHT TANK
        public FSUIPC.Offset<Int32> MD82_CENTRE_TANK;                       //CENTRE TANK
        public FSUIPC.Offset<Int32> MD82_TOTAL_FUEL;                        //TOTAL FUEL
        /// <summary>
        /// Int32, matching grossWeight_current, which is int.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_GROSS_WEIGHT;                      //GROSS WEIGHT
        /// <summary>
        /// Int32, while zfw_curent is double. The copy into the double is exact.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_ZFW;                               //ZFW WEIGHT
        /// <summary>
        /// The flap offsets are Int32 and the flapsNotches and flapsPosition state fields are int,
        /// so copies need no cast; only the byte flaps_position needs one.
        /// </summary>
        public FSUIPC.Offset<Int32> MD82_FLAPS_NOTCHES;                     //FLAPS NOTCHES
        public FSUIPC.Offset<Int32> MD82_FLAPSL_POSITION;                   //FLAPSL POSITION
        public FSUIPC.Offset<Int32> MD82_FLAPSR_POSITION;                   //FLAPSR POSITION 
        /// <summary>
        /// Double to match tqLeverL_current and tqLeverR_current, so no conversion is needed.
        /// </summary>
        public FSUIPC.Offset<double> MD82_TQ_REVERSE_L_POSITION;            //TQ REVERSE POSITION - Left lever
        /// <summary>
        /// Read as 8 bytes; two readings of the same lever compare with == on double.
        /// </summary>
        public FSUIPC.Offset<double> MD82_TQ_REVERSE_R_POSITION;            //TQ REVERSE POSITION - Right lever
        /// <summary>
        /// Int32, matching the int engine1Generator_current and engine2Generator_current fields.
        /// </summary>
        public FSUIPC.Offset<Int32> ENGINE1_GENERATOR;
        /// <summary>
        /// Engine 2 mirrors engine 1 as a 4-byte Int32.
        /// </summary>
        public FSUIPC.Offset<Int32> ENGINE2_GENERATOR;

        // FMA CS
        public FSUIPC.Offset<int> FMA_CS_THROTTLE;
        /// <summary>
        /// int is the same type as Int32, so these FMA offsets also read 4 bytes each.
        /// </summary>
        public FSUIPC.Offset<int> FMA_CS_AP;
        public FSUIPC.Offset<int> FMA_CS_3;
        public FSUIPC.Offset<int> FMA_CS_4;
        public FSUIPC.Offset<int> FMA_CS_5;
        public FSUIPC.Offset<int> FMA_CS_6;
        public FSUIPC.Offset<int> FMA_CS_NOAUTOLAND;
        public FSUIPC.Offset<int> FMA_CS_8;
        public FSUIPC.Offset<int> FMA_CS_9;
        public FSUIPC.Offset<int> FMA_CS_FD;
        public FSUIPC.Offset<int> FMA_CS_AP1;
        public FSUIPC.Offset<int> FMA_CS_AP2;

        //FMA FO
        public FSUIPC.Offset<int> FMA_FO_THROTTLE;
        /// <summary>
        /// Twelve FO FMA offsets, the same names as the CS set with FO in place of CS.
        /// </summary>
        public FSUIPC.Offset<int> FMA_FO_AP;
        public FSUIPC.Offset<int> FMA_FO_3;
        public FSUIPC.Offset<int> FMA_FO_4;
        public FSUIPC.Offset<int> FMA_FO_5;
        public FSUIPC.Offset<int> FMA_FO_6;
        public FSUIPC.Offset<int> FMA_FO_NOAUTOLAND;
        public FSUIPC.Offset<int> FMA_FO_8;
        public FSUIPC.Offset<int> FMA_FO_9;
        public FSUIPC.Offset<int> FMA_FO_FD;
        public FSUIPC.Offset<int> FMA_FO_AP1;
        public FSUIPC.Offset<int> FMA_FO_AP2;

        //TRP PANEL
        public FSUIPC.Offset<int> TRP_TO;
        /// <summary>
        /// Like the FMA offsets, each TRP mode has its own 4-byte int offset rather than sharing
        /// one value with a code per mode.
        /// </summary>
        public FSUIPC.Offset<int> TRP_TOFLEX;
        /// <summary>
        /// Seven TRP offsets, one per mode plus NOMODE, matching the seven trp_ state triples by
        /// name.
        /// </summary>
        public FSUIPC.Offset<int> TRP_GA;
        public FSUIPC.Offset<int> TRP_MCT;
        public FSUIPC.Offset<int> TRP_CL;
        public FSUIPC.Offset<int> TRP_CR;
        public FSUIPC.Offset<int> TRP_NOMODE;

        //FIRE panel
        public FSUIPC.Offset<Int32> AGENT1_LOW;
        /// <summary>
        /// The agent offsets are Int32, and the agent1_low, agent2_low, fire_agent1 and fire_agent2
        /// state fields are int.
        /// </summary>
        public FSUIPC.Offset<Int32> AGENT2_LOW;
        public FSUIPC.Offset<Int32> FIRE_AGENT1;
        public FSUIPC.Offset<Int32> FIRE_AGENT2;

        //ALTITUDE INDICATOR

        public FSUIPC.Offset<Int32> ALT_LED_CS;
        /// <summary>
        /// The FO altitude LED offset mirrors the CS one and is read as Int32.
        /// </summary>
        public FSUIPC.Offset<Int32> ALT_LED_FO;

        //GLARE WINGS PANEL
        public FSUIPC.Offset<Int32> GLARE_WINGS_MASTER_CAUTION;
        /// <summary>
        /// Read as Int32 to match the int master_warning_current and stall_warning_current fields,
        /// so copies need no conversion.
        /// </summary>
        public FSUIPC.Offset<Int32> GLARE_WINGS_OVHD_MASTER_WARN;
        /// <summary>
        /// Int32 like the other two glare wing offsets.
        /// </summary>
        public FSUIPC.Offset<Int32> GLARE_WINGS_STALL_WARN;

        //EAOP panel
        public FSUIPC.Offset<Int32> EAOP_AHRS1;
        /// <summary>
        /// Each EAOP annunciator offset is a separate 4-byte Int32.
        /// </summary>
        public FSUIPC.Offset<Int32> EAOP_ELEVATOR_POWER;
        public FSUIPC.Offset<Int32> EAOP_A3;
        public FSUIPC.Offset<Int32> EAOP_LENG_ANTI_ICE;
        public FSUIPC.Offset<Int32> EAOP_LFUEL_HEAT_ON;
        public FSUIPC.Offset<Int32> EAOP_CARGO_FIRE;
        public FSUIPC.Offset<Int32> EAOP_AC_EMER_BUS_OFF;
        public FSUIPC.Offset<Int32> EAOP_AHRS2;
        public FSUIPC.Offset<Int32> EAOP_B2;
        public FSUIPC.Offset<Int32> EAOP_APU_STARTER_ON;
        public FSUIPC.Offset<Int32> EAOP_WING_ANTI_ICE_ON;
        public FSUIPC.Offset<Int32> EAOP_TAIL_DE_ICE_ON;
        public FSUIPC.Offset<Int32> EAOP_TAIL_COMPT_TEMP_HIGH;
        public FSUIPC.Offset<Int32> EAOP_APU_FIRE;
        public FSUIPC.Offset<Int32> EAOP_AHRS3;
        public FSUIPC.Offset<Int32> EAOP_RUDDER_TRAVEL_UNRESTRICTED;
        public FSUIPC.Offset<Int32> EAOP_CABIN_OXYGEN_ON;
        public FSUIPC.Offset<Int32> EAOP_RENG_ANTI_ICE_ON;
        public FSUIPC.Offset<Int32> EAOP_RFUEL_HEAT_ON;
        public FSUIPC.Offset<Int32> EAOP_CABIN_ALT;
        public FSUIPC.Offset<Int32> EAOP_DC_EMER_BUS_OFF;
        /// <summary>
        /// The EAOP button offsets ELEC to ARROW_DOWN are ten Int32 values, the same ten words as
        /// the eaop_ state triples.
        /// </summary>
        public FSUIPC.Offset<Int32> EAOP_ELEC;
        public FSUIPC.Offset<Int32> EAOP_ICE;
        public FSUIPC.Offset<Int32> EAOP_ENG;
        public FSUIPC.Offset<Int32> EAOP_CTRL;
        public FSUIPC.Offset<Int32> EAOP_MISC;
        public FSUIPC.Offset<Int32> EAOP_HYD;
        public FSUIPC.Offset<Int32> EAOP_MON;
        public FSUIPC.Offset<Int32> EAOP_DOOR;
        public FSUIPC.Offset<Int32> EAOP_ARROW_UP;
        public FSUIPC.Offset<Int32> EAOP_ARROW_DOWN;

        //OVHD panel
        public FSUIPC.Offset<Int32> OVHD_APU_PWR_AVAIL;
        /// <summary>
        /// Each overhead power offset is Int32, matching the int _current fields in the OVHD APU
        /// state group.
        /// </summary>
        public FSUIPC.Offset<Int32> OVHD_EMER_PWR_INUSE;
        public FSUIPC.Offset<Int32> OVHD_APU_L_BUS;
        public FSUIPC.Offset<Int32> OVHD_APU_R_BUS;
        public FSUIPC.Offset<Int32> OVHD_EXT_PWR_L_BUS;
        public FSUIPC.Offset<Int32> OVHD_EXT_PWR_R_BUS;
        public FSUIPC.Offset<Int32> OVHD_EXT_PWR_AVAIL;
        /// <summary>
        /// Int32, the same type as attcall_reset_current and attcall_reset_old.
        /// </summary>
        public FSUIPC.Offset<Int32> ATT_CALL_RESET;

        //FMS CS
        public FSUIPC.Offset<Int32> FMS_CS_EXEC;
        /// <summary>
        /// Five CS FMS offsets, EXEC, OFFSET, MSG, DISP and FAIL, each Int32.
        /// </summary>
        public FSUIPC.Offset<Int32> FMS_CS_OFFSET;
        public FSUIPC.Offset<Int32> FMS_CS_MSG;
        public FSUIPC.Offset<Int32> FMS_CS_DISP;
        public FSUIPC.Offset<Int32> FMS_CS_FAIL;

        //FMS FO
        public FSUIPC.Offset<Int32> FMS_FO_EXEC;
        public FSUIPC.Offset<Int32> FMS_FO_OFFSET;
        public FSUIPC.Offset<Int32> FMS_FO_MSG;
        public FSUIPC.Offset<Int32> FMS_FO_DISP;
        public FSUIPC.Offset<Int32> FMS_FO_FAIL;

        // Gauges to control the analog dimmer

        public FSUIPC.Offset<Int32> OVHD_APU_GAUGE;
        /// <summary>
        /// Both gauge offsets are Int32.
        /// </summary>
        public FSUIPC.Offset<Int32> OVHD_HEATER_CUR_GAUGE;

        #region Private Fields

        // windows messages
        private const UInt32 WM_SETHOTKEY = 0x0032;
        /// <summary>
        /// These are Win32 window message numbers for a key press and release. They are typed
        /// UInt32, while the virtual-key constants below are int.
        /// </summary>
        private const UInt32 WM_KEYDOWN = 0x0100;
        /// <summary>
        /// WM_KEYUP is WM_KEYDOWN + 1, 0x0101 = 257 against 0x0100 = 256; WM_SETHOTKEY above is
        /// 0x0032 = 50.
        /// </summary>
        private const UInt32 WM_KEYUP = 0x0101;
        /// <summary>
        /// These are bit flags and combine with OR. EXTENDEDKEY | KEYUP is 0x0003, the release of
        /// an extended key, and a flags value of 0 is the press of an ordinary key.
        /// </summary>
        private const UInt32 KEYEVENTF_EXTENDEDKEY = 0x0001;//Key down flag 
        /// <summary>
        /// KEYEVENTF_KEYUP is 2; with no flags set the value is 0.
        /// </summary>
        private const UInt32 KEYEVENTF_KEYUP = 0x0002;//Key up flag 
        // Virtual keys
        private const int EIGHT = 0x38;		//8, *
        /// <summary>
        /// Letter key codes equal the uppercase ASCII codes, so 0x41 is 65, which is 'A'. The codes
        /// run in alphabet order; for example, VK_A + 2 = 0x43 = VK_C.
        /// </summary>
        private const int VK_A = 0x41;
        /// <summary>
        /// The letter constants are declared out of alphabet order, R before L, but their values
        /// still follow it: VK_L is 0x4C = 76 and VK_R is 0x52 = 82.
        /// </summary>
        private const int VK_C = 0x43;
        private const int VK_D = 0x44;
        private const int VK_I = 0x49;
        private const int VK_R = 0x52;
        private const int VK_L = 0x4C;
        private const int VK_M = 0x4D;
        private const int VK_F = 0x46;
        private const int VK_H = 0x48;
        private const int VK_P = 0x50;
        /// <summary>
        /// In Win32, 0x21 is Page Up and 0x22 is Page Down.
        /// </summary>
        private const int VK_PRIOR = 0x21;
        /// <summary>
        /// VK_NEXT is VK_PRIOR + 1, 0x22 = 34 against 0x21 = 33.
        /// </summary>
        private const int VK_NEXT = 0x22;

        /// <summary>
        /// 0x6B and 0x6D are the numeric keypad Add and Subtract keys, not the main-row plus and
        /// minus.
        /// </summary>
        private const int VK_PLUS = 0x6B;	//+
        /// <summary>
        /// VK_MINUS is 0x6D = 109; VK_DECIMAL 0x6E and VK_DIVIDE 0x6F below follow it in sequence.
        /// </summary>
        private const int VK_MINUS = 0x6D; 	//-

        /// <summary>
        /// 0x08 is Backspace and 0x0D is Enter.
        /// </summary>
        private const int VK_BACK = 0x08;
        /// <summary>
        /// 0x0D is 13, the same number as the character '\r'.
        /// </summary>
        private const int VK_RETURN = 0x0D;

        /// <summary>
        /// F1 to F12 are contiguous from 0x70, so Fn = 0x70 + n - 1; for example, F10 = 0x70 + 9 =
        /// 0x79.
        /// </summary>
        private const int VK_F1 = 0x70;
        /// <summary>
        /// F2 is 0x70 + 1 = 0x71 = 113, following the rule given for F1.
        /// </summary>
        private const int VK_F2 = 0x71;
        private const int VK_F3 = 0x72;
        private const int VK_F4 = 0x73;
        private const int VK_F5 = 0x74;
        private const int VK_F6 = 0x75;
        private const int VK_F7 = 0x76;
        private const int VK_F8 = 0x77;
        private const int VK_F9 = 0x78;
        private const int VK_F10 = 0x79;
        private const int VK_F11 = 0x7A;
        /// <summary>
        /// F12 is 0x70 + 11 = 0x7B = 123, the last entry of the contiguous F-key run.
        /// </summary>
        private const int VK_F12 = 0x7B;
        /// <summary>
        /// The same code as EIGHT above, 0x38, which is the main-row 8 key and equals ASCII '8'
        /// (56).
        /// </summary>
        private const int VK_8 = 0x38;
        /// <summary>
        /// The key constants are int while the message and flag constants are UInt32. A
        /// non-negative int constant converts implicitly to uint, so these values can be passed
        /// where a uint is expected without a cast.
        /// </summary>
        private const int VK_SHIFT = 0x10;	//SHIFT key
        /// <summary>
        /// The left-specific codes 0xA0 and 0xA2 name one physical key, while 0x10 and 0x11 above
        /// and below stand for either side.
        /// </summary>
        private const int VK_LSHIFT = 0xA0;	//Left SHIFT key
        /// <summary>
        /// VK_LCONTROL is VK_LSHIFT + 2, 0xA2 = 162 against 0xA0 = 160.
        /// </summary>
        private const int VK_LCONTROL = 0xA2;  //Left CONTROL key
        /// <summary>
        /// VK_CONTROL is 0x11 = 17, one more than VK_SHIFT at 0x10 = 16.
        /// </summary>
        private const int VK_CONTROL = 0x11;

        private const int VK_NUMLOCK = 0x11;

        /// <summary>
        /// 0x6E is 110 and 0x6F is 111, the numpad decimal point and divide keys.
        /// </summary>
        private const int VK_DECIMAL = 0x6E;	//Decimal key(numpad)
        private const int VK_DIVIDE = 0x6F;	//Divide key(numpad)

        // Persistant data values (declared here but not initialised as the value depends on the aircraft)
        private int master_caution_current;
        /// <summary>
        /// The comment above notwithstanding, C# gives every field in this region a default: 0 for
        /// int, short, byte and double, and false for bool. Until a reading is stored, each
        /// _current equals its _old at 0, and each _flag is false.
        /// </summary>
        private int master_caution_old;
        /// <summary>
        /// A bool triple member; it starts false and changes only when code assigns it.
        /// </summary>
        private bool master_caution_flag;
        /// <summary>
        /// The warning and stall triples repeat the caution shape: an int reading, the previous int
        /// and a bool, all int to match their Int32 offsets.
        /// </summary>
        private int master_warning_current;
        private int master_warning_old;
        private bool master_warning_flag;
        private int stall_warning_current;
        private int stall_warning_old;
        private bool stall_warning_flag;

        // FMS
        private int fmsCS_exec_current;
        /// <summary>
        /// The CS FMS labels use fifteen fields, five triples of _current, _old and _flag for EXEC,
        /// OFFSET, MSG, DISP and FAIL.
        /// </summary>
        private int fmsCS_exec_old;
        private bool fmsCS_exec_flag;
        private int fmsCS_offset_current;
        private int fmsCS_offset_old;
        private bool fmsCS_offset_flag;
        private int fmsCS_msg_current;
        private int fmsCS_msg_old;
        private bool fmsCS_msg_flag;
        private int fmsCS_disp_current;
        private int fmsCS_disp_old;
        private bool fmsCS_disp_flag;
        private int fmsCS_fail_current;
        private int fmsCS_fail_old;
        private bool fmsCS_fail_flag;

        /// <summary>
        /// The FO FMS triples repeat the CS ones field for field.
        /// </summary>
        private int fmsFO_exec_current;
        private int fmsFO_exec_old;
        private bool fmsFO_exec_flag;
        private int fmsFO_offset_current;
        private int fmsFO_offset_old;
        private bool fmsFO_offset_flag;
        private int fmsFO_msg_current;
        private int fmsFO_msg_old;
        private bool fmsFO_msg_flag;
        private int fmsFO_disp_current;
        private int fmsFO_disp_old;
        private bool fmsFO_disp_flag;
        private int fmsFO_fail_current;
        private int fmsFO_fail_old;
        private bool fmsFO_fail_flag;

        /// <summary>
        /// Byte range is 0 to 255. Arithmetic on a byte yields an int, so storing the result needs
        /// a cast, and in unchecked code the cast wraps modulo 256; for example, 255 + 1 stored
        /// back gives 0.
        /// </summary>
        private byte fms_plusminus;

        //Landing gear
        private int gear_nose_current;
        /// <summary>
        /// The nose triple is int, matching the Int32 Gear_NOSE offset.
        /// </summary>
        private int gear_nose_old;
        private bool gear_nose_flag;
        /// <summary>
        /// A second bool per gear leg, separate from gear_nose_flag. Both start false, and
        /// gear_left and gear_right repeat the same pair.
        /// </summary>
        private bool gear_nose_flag1;
        /// <summary>
        /// Each gear leg has four fields: _current, _old, _flag and _flag1.
        /// </summary>
        private int gear_left_current;
        private int gear_left_old;
        private bool gear_left_flag;
        private bool gear_left_flag1;
        private int gear_right_current;
        private int gear_right_old;
        private bool gear_right_flag;
        private bool gear_right_flag1;

        //FMA CS
        private int fmaCS_throttle_current;
        /// <summary>
        /// Twelve CS FMA triples follow, plus a dimmer pair with no flag; every value field is int,
        /// matching the int FMA offsets.
        /// </summary>
        private int fmaCS_throttle_old;
        private bool fmaCS_throttle_flag;
        private int fmaCS_ap_current;
        private int fmaCS_ap_old;
        private bool fmaCS_ap_flag;
        private int fmaCS_3_current;
        private int fmaCS_3_old;
        private bool fmaCS_3_flag;
        private int fmaCS_4_current;
        private int fmaCS_4_old;
        private bool fmaCS_4_flag;
        private int fmaCS_5_current;
        private int fmaCS_5_old;
        private bool fmaCS_5_flag;
        private int fmaCS_noautoland_current;
        private int fmaCS_noautoland_old;
        private bool fmaCS_noautoland_flag;
        /// <summary>
        /// The EMPTY triple shares its name with the EMPTY LED event pair.
        /// </summary>
        private int fmaCS_empty_current;
        private int fmaCS_empty_old;
        private bool fmaCS_empty_flag;
        private int fmaCS_8_current;
        private int fmaCS_8_old;
        private bool fmaCS_8_flag;
        private int fmaCS_9_current;
        private int fmaCS_9_old;
        private bool fmaCS_9_flag;
        private int fmaCS_fd_current;
        private int fmaCS_fd_old;
        private bool fmaCS_fd_flag;
        private int fmaCS_ap1_current;
        private int fmaCS_ap1_old;
        private bool fmaCS_ap1_flag;
        private int fmaCS_ap2_current;
        private int fmaCS_ap2_old;
        private bool fmaCS_ap2_flag;
        /// <summary>
        /// The dimmer pair has a _current and an _old but no _flag, unlike the FMA lamp fields
        /// above it.
        /// </summary>
        private int fmaCS_dimmer_current;
        private int fmaCS_dimmer_old;

        //FMA FO
        private int fmaFO_throttle_current;
        /// <summary>
        /// The FO FMA fields repeat the CS ones, twelve triples and a dimmer pair.
        /// </summary>
        private int fmaFO_throttle_old;
        private bool fmaFO_throttle_flag;
        private int fmaFO_ap_current;
        private int fmaFO_ap_old;
        private bool fmaFO_ap_flag;
        private int fmaFO_3_current;
        private int fmaFO_3_old;
        private bool fmaFO_3_flag;
        private int fmaFO_4_current;
        private int fmaFO_4_old;
        private bool fmaFO_4_flag;
        private int fmaFO_5_current;
        private int fmaFO_5_old;
        private bool fmaFO_5_flag;
        private int fmaFO_noautoland_current;
        private int fmaFO_noautoland_old;
        private bool fmaFO_noautoland_flag;
        private int fmaFO_empty_current;
        private int fmaFO_empty_old;
        private bool fmaFO_empty_flag;
        private int fmaFO_8_current;
        private int fmaFO_8_old;
        private bool fmaFO_8_flag;
        private int fmaFO_9_current;
        private int fmaFO_9_old;
        private bool fmaFO_9_flag;
        private int fmaFO_fd_current;
        private int fmaFO_fd_old;
        private bool fmaFO_fd_flag;
        private int fmaFO_ap1_current;
        private int fmaFO_ap1_old;
        private bool fmaFO_ap1_flag;
        private int fmaFO_ap2_current;
        private int fmaFO_ap2_old;
        private bool fmaFO_ap2_flag;
        private int fmaFO_dimmer_current;
        private int fmaFO_dimmer_old;

        //TRP Panel
        private int trp_to_current;
        /// <summary>
        /// Seven TRP triples, to, toflex, ga, mct, cl, cr and nomode, all int and bool.
        /// </summary>
        private int trp_to_old;
        private bool trp_to_flag;
        private int trp_toflex_current;
        private int trp_toflex_old;
        private bool trp_toflex_flag;
        private int trp_ga_current;
        private int trp_ga_old;
        private bool trp_ga_flag;
        private int trp_mct_current;
        private int trp_mct_old;
        private bool trp_mct_flag;
        private int trp_cl_current;
        private int trp_cl_old;
        private bool trp_cl_flag;
        private int trp_cr_current;
        private int trp_cr_old;
        private bool trp_cr_flag;
        private int trp_nomode_current;
        private int trp_nomode_old;
        private bool trp_nomode_flag;


        //FIRE panel

        private int agent1_low_current;
        /// <summary>
        /// Four fire panel triples: agent1_low, agent2_low, fire_agent1 and fire_agent2.
        /// </summary>
        private int agent1_low_old;
        private bool agent1_low_flag;
        private int agent2_low_current;
        private int agent2_low_old;
        private bool agent2_low_flag;
        private int fire_agent1_current;
        private int fire_agent1_old;
        private bool fire_agent1_flag;
        private int fire_agent2_current;
        private int fire_agent2_old;
        private bool fire_agent2_flag;

        //Altitude indicator
        private int altLED_cs_current;
        /// <summary>
        /// The CS and FO altitude LED each keep an int, its previous value and a bool.
        /// </summary>
        private int altLED_cs_old;
        private bool altLED_cs_flag;

        private int altLED_fo_current;
        private int altLED_fo_old;
        private bool altLED_fo_flag;

        /// <summary>
        /// The flap triples are int, so flap readings are kept as whole numbers with no fractions.
        /// </summary>
        private int flapsNotches_current;
        private int flapsNotches_old;
        private bool flapsNotches_flag;

        /// <summary>
        /// The left and right flap positions each have their own triple.
        /// </summary>
        private int flapsPositionL_current;
        private int flapsPositionL_old;
        private bool flapsPositionL_flag;

        private int flapsPositionR_current;
        private int flapsPositionR_old;
        private bool flapsPositionR_flag;

        //Left TQ Lever

        private double tqLeverL_current;
        /// <summary>
        /// Kept as double to match the 8-byte double lever offsets. Two doubles read at different
        /// times compare equal only when every bit matches.
        /// </summary>
        private double tqLeverL_old;
        /// <summary>
        /// Each lever keeps two separate bools, reverse and unlock. Both start false.
        /// </summary>
        private bool tqLeverReverseL_flag;
        /// <summary>
        /// The unlock flag is separate from the reverse flag, so the two can hold different values
        /// at once.
        /// </summary>
        private bool tqLeverUnlockL_flag;

        //Right TQ Lever
        private double tqLeverR_current;
        /// <summary>
        /// For doubles, 0.0 == -0.0 is true even though their bits differ, and NaN == NaN is false,
        /// so a NaN reading never compares equal to a stored NaN.
        /// </summary>
        private double tqLeverR_old;
        private bool tqLeverReverseR_flag;
        private bool tqLeverUnlockR_flag;

        /// <summary>
        /// A byte, so the range is 0 to 255. Storing the result of int arithmetic here needs a cast
        /// and wraps modulo 256; for example, 260 becomes 4.
        /// </summary>
        private byte flaps_position;

        /// <summary>
        /// The hydraulic pump and aux switch fields are plain value and _old pairs with no _flag.
        /// </summary>
        private int hyd_pump_L_switch;
        /// <summary>
        /// Each hydraulic switch keeps its value and its previous value; all start at 0.
        /// </summary>
        private int hyd_pump_L_switch_old;
        private int hyd_pump_R_switch;
        private int hyd_pump_R_switch_old;
        private int aux_switch;
        private int aux_switch_old;

        //7 segment dimmer by software
        private int dimmer_cs_dh;
        /// <summary>
        /// The software dimmer levels are held as int pairs of a value and its _old value, one pair
        /// per knob and side.
        /// </summary>
        private int dimmer_cs_dh_old;
        /// <summary>
        /// Each knob level is an int and can hold any value from int.MinValue to int.MaxValue;
        /// nothing here limits it to a range.
        /// </summary>
        private int dimmer_cs_wx;
        private int dimmer_cs_wx_old;
        private int dimmer_cs_nd;
        private int dimmer_cs_nd_old;
        private int dimmer_cs_pfd;
        private int dimmer_cs_pfd_old;

        private int dimmer_fo_dh;
        private int dimmer_fo_dh_old;
        private int dimmer_fo_wx;
        private int dimmer_fo_wx_old;
        private int dimmer_fo_nd;
        private int dimmer_fo_nd_old;
        private int dimmer_fo_pfd;
        private int dimmer_fo_pfd_old;


        /// <summary>
        /// The assumed temperature is held as an int pair with no _flag.
        /// </summary>
        private int assumed_temp;
        /// <summary>
        /// assumed_temp_old starts at 0 like assumed_temp.
        /// </summary>
        private int assumed_temp_old;


        //EAOP panel
        private int engine1Generator_current;
        /// <summary>
        /// Each engine generator keeps a triple of _current, _old and _flag, both values int.
        /// </summary>
        private int engine1Generator_old;
        private bool engine1Generator_flag;
        private int engine2Generator_current;
        private int engine2Generator_old;
        private bool engine2Generator_flag;

        //MIP
        private int tas_current;
        /// <summary>
        /// tas_old is int like tas_current.
        /// </summary>
        private int tas_old;
        private bool tas_flag;
        /// <summary>
        /// sat_current is double; if a reading is NaN, sat_current == sat_old is false even when
        /// both hold NaN, as with any double comparison.
        /// </summary>
        private double sat_current;
        private double sat_old;
        private bool sat_flag;

        //FUEL QTY
        private double totalFuel_current;
        /// <summary>
        /// Fuel quantities are held as double although the tank offsets are Int32, so arithmetic on
        /// them can produce fractions before any rounding.
        /// </summary>
        private double totalFuel_old;
        /// <summary>
        /// A third fuel field besides _current and _old. Assigning it to an int needs an explicit
        /// cast, which truncates toward zero; for example, 1234.9 becomes 1234 and -1.5 becomes -1.
        /// </summary>
        private double totalFuel_display;
        /// <summary>
        /// totalFuel_flag starts false like every bool here.
        /// </summary>
        private bool totalFuel_flag;
        /// <summary>
        /// Each tank has its own double triple: left, right and center.
        /// </summary>
        private double leftTank_current;
        private double leftTank_old;
        private bool leftTank_flag;
        private double rightTank_current;
        private double rightTank_old;
        private bool rightTank_flag;
        private double centerTank_current;
        private double centerTank_old;
        private bool centerTank_flag;
        /// <summary>
        /// grossWeight_current is int; in unchecked code int.MaxValue + 1 wraps to int.MinValue
        /// with no exception.
        /// </summary>
        private int grossWeight_current;
        private int grossWeight_old;
        private bool grossWeight_flag;

        /// <summary>
        /// Double while MD82_ZFW is Int32; the int-to-double copy is exact.
        /// </summary>
        private double zfw_curent;
        /// <summary>
        /// zfw_old and zfw_flag start at 0 and false.
        /// </summary>
        private double zfw_old;
        private bool zfw_flag;
        /// <summary>
        /// int, so taking a value from zfw_curent needs an explicit cast, which truncates toward
        /// zero; for example, 56789.7 becomes 56789.
        /// </summary>
        private int zfw_display_curent;
        /// <summary>
        /// In the Elapsed handler zfw_display_curent is added to the double totalFuel_current, so
        /// the int is widened and the sum is a double before it is formatted as five digits.
        /// </summary>
        private int zfw_display_old;

        // MCP - values to control as events
        private short nav1_current;
        /// <summary>
        /// short, matching the Int16 NAV and OBS offsets, so copies need no cast. The range is
        /// -32768 to 32767.
        /// </summary>
        private short nav1_old;
        /// <summary>
        /// nav1_flag starts false like the other bool flags.
        /// </summary>
        private bool nav1_flag;
        /// <summary>
        /// short + short yields int in C#, so storing nav2_current + 1 back into a short needs a
        /// cast, and 32767 + 1 cast back gives -32768.
        /// </summary>
        private short nav2_current;
        private short nav2_old;
        private bool nav2_flag;
        private short obs1_current;
        private short obs1_old;
        private bool obs1_flag;
        private short obs2_current;
        private short obs2_old;
        private bool obs2_flag;
        /// <summary>
        /// int while MD82_HEADING_VALUE is Int16. Reading widens implicitly, and writing back needs
        /// a cast that wraps outside the Int16 range.
        /// </summary>
        private int heading_current;
        /// <summary>
        /// heading_old is int like heading_current.
        /// </summary>
        private int heading_old;
        private bool heading_flag;
        /// <summary>
        /// Speed is kept as an int triple.
        /// </summary>
        private int spd_current;
        private int spd_old;
        private bool spd_flag;
        private int mach_current;
        private int mach_old;
        private bool mach_flag;
        /// <summary>
        /// Speed and Mach each have their own value, _old and _flag fields. This bool and its flag
        /// are separate from both sets.
        /// </summary>
        private bool spd_mach;
        /// <summary>
        /// spd_mach_flag starts false, like spd_mach.
        /// </summary>
        private bool spd_mach_flag;
        /// <summary>
        /// Altitude is an int triple; its range is int's, not the Int16 range of the heading and
        /// vertical speed offsets.
        /// </summary>
        private int altitude_current;
        private int altitude_old;
        private bool altitude_flag;
        /// <summary>
        /// short, matching the Int16 vertical speed offset.
        /// </summary>
        private short vspeed_current;
        /// <summary>
        /// vspeed_old is short like vspeed_current, so negative values down to -32768 fit.
        /// </summary>
        private short vspeed_old;
        private bool vspeed_flag;
        /// <summary>
        /// V keeps a bool state and a bool flag, with no _old copy.
        /// </summary>
        private bool alphanumericV_current;
        private bool alphanumericV_flag;
        private bool alphanumericS_current;
        private bool alphanumericS_flag;
        /// <summary>
        /// The S letter keeps a bool state and also an int value pair. The V and P letters keep a
        /// bool and a flag with no value field.
        /// </summary>
        private int alphanumericS_value_current;
        /// <summary>
        /// alphanumericS_value_old is int like alphanumericS_value_current.
        /// </summary>
        private int alphanumericS_value_old;
        private bool alphanumericP_current;
        private bool alphanumericP_flag;
        /// <summary>
        /// The M letter state is a byte with an _old copy, unlike the bool state used for V, S and
        /// P.
        /// </summary>
        private byte alphanumericM_current;
        /// <summary>
        /// ++ and += with a constant compile on a byte without a cast, because compound assignment
        /// includes the narrowing conversion, and they wrap: 255 incremented gives 0.
        /// </summary>
        private byte alphanumericM_old;
        private bool alphanumericM_flag;


        //LIGHTS

        private int wing_landing_lights_L;
        /// <summary>
        /// Light switches are kept as int pairs of a value and its _old value, with no _flag.
        /// </summary>
        private int wing_landing_lights_L_old;
        /// <summary>
        /// Each light switch has the same value and _old pair; all are int and start at 0.
        /// </summary>
        private int wing_landing_lights_R;
        private int wing_landing_lights_R_old;
        private int nose_lights;
        private int nose_lights_old;
        private int flood_lights_L;
        private int flood_lights_L_old;
        private int flood_lights_R;
        private int flood_lights_R_old;
        private int wing_nacl_lights;
        private int wing_nacl_lights_old;
        private int pos_strobe_lights;
        private int pos_strobe_lights_old;

        //EFIS lights - pushbuton mode
        private int efis_cs_naid_pushbutton;
        /// <summary>
        /// Each EFIS pushbutton keeps an int and a bool _event field, not the _current, _old and
        /// _flag triple used for lamps.
        /// </summary>
        private bool efis_cs_naid_event;
        /// <summary>
        /// ARPT, DATA and WPT repeat the int and bool _event pair.
        /// </summary>
        private int efis_cs_arpt_pushbutton;
        private bool efis_cs_arpt_event;
        private int efis_cs_data_pushbutton;
        private bool efis_cs_data_event;
        private int efis_cs_wpt_pushbutton;
        private bool efis_cs_wpt_event;

        //EFIS lights - rotary controls
        private int efis_cs_rotaryMode_old;
        /// <summary>
        /// The CS rotary pairs use the _old suffix for the second field.
        /// </summary>
        private int efis_cs_rotaryMode;
        /// <summary>
        /// The range pair follows the mode pair, value and _old.
        /// </summary>
        private int efis_cs_rotaryRange_old;
        private int efis_cs_rotaryRange;

        //EFIS lights - pushbuton mode
        private int efis_fo_naid_pushbutton;
        /// <summary>
        /// The FO pushbuttons repeat the CS int and bool _event pairs.
        /// </summary>
        private bool efis_fo_naid_event;
        private int efis_fo_arpt_pushbutton;
        private bool efis_fo_arpt_event;
        private int efis_fo_data_pushbutton;
        private bool efis_fo_data_event;
        private int efis_fo_wpt_pushbutton;
        private bool efis_fo_wpt_event;

        //EFIS lights - rotary controls
        private int efis_fo_rotaryMode;
        /// <summary>
        /// The FO rotary pairs use a _new suffix where the CS pairs use _old. Code copied from one
        /// side to the other needs more than the side tag changed.
        /// </summary>
        private int efis_fo_rotaryMode_new;
        /// <summary>
        /// The FO range pair uses _new like the FO mode pair.
        /// </summary>
        private int efis_fo_rotaryRange;
        private int efis_fo_rotaryRange_new;

        //TPR panel
        private int trp_to_pushbutton;
        /// <summary>
        /// The TRP pushbuttons repeat the int plus bool _event shape of the EFIS pushbuttons.
        /// </summary>
        private bool trp_to_event;
        /// <summary>
        /// trp_test_pushbutton has no _event bool, and trp_nomode_event has no _pushbutton int.
        /// </summary>
        private int trp_toflx_pushbutton;
        private bool trp_toflx_event;
        private int trp_ga_pushbutton;
        private bool trp_ga_event;
        private int trp_mct_pushbutton;
        private bool trp_mct_event;
        private int trp_cl_pushbutton;
        private bool trp_cl_event;
        private int trp_cr_pushbutton;
        private bool trp_cr_event;
        private int trp_test_pushbutton;
        private bool trp_nomode_event;

        //OVHD APU

        private int emer_pwr_inuse_current;
        /// <summary>
        /// Eight overhead power triples follow, each an int _current, an int _old and a bool _flag.
        /// </summary>
        private int emer_pwr_inuse_old;
        private bool emer_pwr_inuse_flag;
        private int apu_pwr_avail_current;
        private int apu_pwr_avail_old;
        private bool apu_pwr_avail_flag;
        private int apuLbus_current;
        private int apuLbus_old;
        private bool apuLbus_flag;
        private int apuRbus_current;
        private int apuRbus_old;
        private bool apuRbus_flag;
        private int extpwrLbus_current;
        private int extpwrLbus_old;
        private bool extpwrLbus_flag;
        private int extpwrRbus_current;
        private int extpwrRbus_old;
        private bool extpwrRbus_flag;
        private int extPwrAvailable_current;
        private int extPwrAvailable_old;
        private bool extPwrAvailable_flag;
        private int attcall_reset_current;
        private int attcall_reset_old;
        private bool attcall_reset_flag;

        //ELLIPSE panel - Overhead
        private int apu_air_switch;
        /// <summary>
        /// The overhead switches from apu_air to stby_comp are plain int pairs of value and _old.
        /// </summary>
        private int apu_air_switch_old;
        private int apu_master_switch;
        private int apu_master_switch_old;
        private int emer_lts_switch;
        private int emer_lts_switch_old;
        private int supply_left_switch;
        private int supply_left_switch_old;
        private int supply_right_switch;
        private int supply_right_switch_old;
        private int anti_skid_switch;
        private int anti_skid_switch_old;
        private int yaw_damp_switch;
        private int yaw_damp_switch_old;
        private int ckpt_flood_switch;
        private int ckpt_flood_switch_old;
        private int ckt_bkr_switch;
        private int ckt_bkr_switch_old;
        private int stby_comp_switch;
        private int stby_comp_switch_old;
        private int meter_sel_switch;
        private int meter_sel_switch_old;
        /// <summary>
        /// The rotary selectors carry a _flag next to their value and _old pair, while the two- and
        /// three-position switches above do not.
        /// </summary>
        private bool meter_sel_switch_flag;
        /// <summary>
        /// The electric power, engine and wiper rotaries each carry a triple with a flag.
        /// </summary>
        private int elec_power_rotary;
        private int elec_power_rotary_old;
        private bool elec_power_rotary_flag;
        private int eng_rotary_switch;
        private int eng_rotary_switch_old;
        private bool eng_rotary_switch_flag;
        private int wiper_rotary_switch;
        private int wiper_rotary_switch_old;
        private bool wiper_rotary_switch_flag;

        //ELLIPSE panel - Eng&Ctrl panel
        private bool eaop_elec_pushbutton;
        /// <summary>
        /// Three EAOP pushbuttons have a bool state of their own, in addition to the int _current,
        /// _old and _flag triples below.
        /// </summary>
        private bool eaop_ice_pushbutton;
        private bool eaop_eng_pushbutton;
        /// <summary>
        /// Ten EAOP button triples, ELEC to ARROWDOWN, all int and bool.
        /// </summary>
        private int eaop_elec_current;
        private int eaop_elec_old;
        private bool eaop_elec_flag;
        private int eaop_ice_current;
        private int eaop_ice_old;
        private bool eaop_ice_flag;
        private int eaop_eng_current;
        private int eaop_eng_old;
        private bool eaop_eng_flag;
        private int eaop_ctrl_current;
        private int eaop_ctrl_old;
        private bool eaop_ctrl_flag;
        private int eaop_misc_current;
        private int eaop_misc_old;
        private bool eaop_misc_flag;
        private int eaop_hyd_current;
        private int eaop_hyd_old;
        private bool eaop_hyd_flag;
        private int eaop_mon_current;
        private int eaop_mon_old;
        private bool eaop_mon_flag;
        private int eaop_door_current;
        private int eaop_door_old;
        private bool eaop_door_flag;
        private int eaop_arrowup_current;
        private int eaop_arrowup_old;
        private bool eaop_arrowup_flag;
        private int eaop_arrowdown_current;
        private int eaop_arrowdown_old;
        private bool eaop_arrowdown_flag;

        //Aft overhead

        private int A1_old;
        /// <summary>
        /// In these triples the _old field is declared before _current; the order of declaration
        /// has no effect on the values.
        /// </summary>
        private int A1_current;
        private bool A1_flag;

        private int A2_old;
        private int A2_current;
        private bool A2_flag;

        private int A3_old;
        private int A3_current;
        private bool A3_flag;

        private int A4_old;
        private int A4_current;
        private bool A4_flag;

        private int A5_old;
        private int A5_current;
        private bool A5_flag;

        private int A6_old;
        private int A6_current;
        private bool A6_flag;

        private int A7_old;
        private int A7_current;
        private bool A7_flag;

        /// <summary>
        /// The B triples repeat the A shape for 1 to 7.
        /// </summary>
        private int B1_old;
        private int B1_current;
        private bool B1_flag;

        private int B2_old;
        private int B2_current;
        private bool B2_flag;

        private int B3_old;
        private int B3_current;
        private bool B3_flag;

        private int B4_old;
        private int B4_current;
        private bool B4_flag;

        private int B5_old;
        private int B5_current;
        private bool B5_flag;

        private int B6_old;
        private int B6_current;
        private bool B6_flag;

        private int B7_old;
        private int B7_current;
        private bool B7_flag;

        /// <summary>
        /// The C triples repeat the same shape for 1 to 7.
        /// </summary>
        private int C1_old;
        private int C1_current;
        private bool C1_flag;

        private int C2_old;
        private int C2_current;
        private bool C2_flag;

        private int C3_old;
        private int C3_current;
        private bool C3_flag;

        private int C4_old;
        private int C4_current;
        private bool C4_flag;

        private int C5_old;
        private int C5_current;
        private bool C5_flag;

        private int C6_old;
        private int C6_current;
        private bool C6_flag;

        private int C7_old;
        private int C7_current;
        private bool C7_flag;

        //Cold and dark preset procedure
        private byte coldDark_current;
        /// <summary>
        /// A byte pair, range 0 to 255, unlike the int pairs used for most other states.
        /// </summary>
        private byte coldDark_old;
        /// <summary>
        /// coldDark_flag starts false.
        /// </summary>
        private bool coldDark_flag;

        //Left engine
        private int coldDarkLeft;
        /// <summary>
        /// Each engine side has an int and a bool, both starting at 0 and false.
        /// </summary>
        private bool coldDarkLeft_flag;
        //Right engine
        private int coldDarkRight;
        /// <summary>
        /// coldDarkRight_flag mirrors coldDarkLeft_flag and starts false.
        /// </summary>
        private bool coldDarkRight_flag;

        //Dimming analog
        private byte fcu_dimmer_current;
        /// <summary>
        /// The analog dimmer levels are bytes, so each is limited to 0 to 255. A computed level
        /// stored here needs a cast that wraps modulo 256; for example, 300 becomes 44.
        /// </summary>
        private byte fcu_dimmer_old;
        /// <summary>
        /// The pedestal and overhead levels are byte pairs like the fcu pair, each limited to 0 to
        /// 255.
        /// </summary>
        private byte pedestal_dimmer_current;
        private byte pedestal_dimmer_old;
        private byte ovhd_dimmer_current;
        private byte ovhd_dimmer_old;

        #endregion


        /// <summary>
        /// readonly, so it can be assigned only in its declaration or in a constructor. After
        /// construction the reference cannot be replaced, though the object it refers to can still
        /// change.
        /// </summary>
        private readonly IFSUIPCProcessor processor;

        /// <summary>
        /// Null until assigned. Reading Length or indexing before then throws
        /// NullReferenceException, and the same holds for _events.
        /// </summary>
        private ModuleFunction[] _functions;
        /// <summary>
        /// Once assigned, a zero-length array and null behave differently: Length on an empty array
        /// is 0 and a foreach over it runs zero times, while both throw on null.
        /// </summary>
        private ModuleEvent[] _events;

        /// <summary>
        /// Null until assigned.
        /// </summary>
        private IModuleParent _moduleParent;
        /// <summary>
        /// volatile makes each read see the latest write from any thread, so a loop on another
        /// thread that tests this flag notices when it is cleared. It does not make a test followed
        /// by a set atomic, so two threads that both check and then change it can still interleave.
        /// The initializer is the same as the bool default of false.
        /// </summary>
        private volatile bool _working = false;
        /// <summary>
        /// Null until assigned, like the other reference fields here.
        /// </summary>
        private string[] _expectingEventsNames;
        /// <summary>
        /// An AutoResetEvent lets one waiting thread through per Set and then returns to
        /// unsignalled by itself. Two Set calls made before any thread waits therefore release one
        /// waiter, not two.
        /// </summary>
        private AutoResetEvent _startFireEvents;
        /// <summary>
        /// Null until a thread is created and stored here.
        /// </summary>
        private Thread _thread;

    }


}
