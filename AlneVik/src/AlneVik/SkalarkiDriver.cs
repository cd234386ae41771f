/*
 * Connects to the simulator through SimConnect on a background thread and receives the ReadFromSim
 * client data area whenever it changes. Each frame is passed to the static output routine of one
 * aircraft set, once for every connected panel server. The set is chosen from the ini override or
 * from the loaded aircraft's path. The servers, their event clients and their pending connect
 * tasks are kept in three parallel lists indexed alike. The SimConnect thread does all simulator
 * and dispatch work; the form only shows status labels, which ShowStatus updates on the UI thread.
 * Stop ends the loop, and the loop itself releases SimConnect and the clients.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Microsoft.FlightSimulator.SimConnect;
using Skalarki_FCU_MSFS;
using SyteVia.SDK;

namespace AlneVik
{
    /// <summary>
    /// Reads the aircraft state from the simulator's ReadFromSim client data area and hands every
    /// frame, with the previous one, to the output set of the loaded aircraft, which drives the
    /// panels through the SDK server(s) named in the ini file.
    /// </summary>
    public partial class SkalarkiDriver : Form
    {
        /// <summary>
        /// One frame of the ReadFromSim client data area: the module in the simulator that fills
        /// the area writes the values in this order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct ReadFromSim
        {
            /// <summary>
            /// All 356 fields are doubles with nothing between them, so the frame is 356 × 8 = 2848
            /// bytes and field N sits at byte offset 8 × N. Renaming a field changes nothing on the
            /// wire. Adding, removing or reordering one shifts every later value and changes the
            /// size passed to AddToClientDataDefinition, so it must match the writer on the
            /// simulator side.
            /// </summary>
            public double ac_ess_buss_is_powered;
            public double accu_press;
            public double acp_cs_adf1_pot;
            public double acp_cs_adf2_pot;
            public double acp_cs_call1;
            public double acp_cs_call2;
            public double acp_cs_call3;
            public double acp_cs_ils_pot;
            public double acp_cs_mkr_pot;
            public double acp_cs_mls_pot;
            public double acp_cs_vhf1_pot;
            public double acp_cs_vhf2_pot;
            public double acp_cs_vhf3_pot;
            public double acp_cs_voice;
            public double acp_cs_vor1_pot;
            public double acp_cs_vor2_pot;
            public double acp_fo_adf1_pot;
            public double acp_fo_adf2_pot;
            public double acp_fo_call1;
            public double acp_fo_call2;
            public double acp_fo_call3;
            public double acp_fo_ils_pot;
            public double acp_fo_mkr_pot;
            public double acp_fo_mls_pot;
            public double acp_fo_vhf1_pot;
            public double acp_fo_vhf2_pot;
            public double acp_fo_vhf3_pot;
            public double acp_fo_voice;
            public double acp_fo_vor1_pot;
            public double acp_fo_vor2_pot;
            public double adirs_adr1_fault;
            public double adirs_adr2_fault;
            public double adirs_adr3_fault;
            public double adirs_adr_1;
            public double adirs_adr_2;
            public double adirs_adr_3;
            public double adirs_ir1_fault;
            public double adirs_ir2_fault;
            public double adirs_ir3_fault;
            public double adirs_ir_1;
            public double adirs_ir_2;
            public double adirs_ir_3;
            public double adirs_on_bat;
            public double air_cond_apu_bleed;
            public double air_cond_eng1_bleed;
            public double air_cond_eng2_bleed;
            public double air_cond_hotair;
            public double air_cond_pack1;
            public double air_cond_pack2;
            public double air_cond_ramair;
            public double aircond_apu_bleed_fault;
            public double aircond_eng1_bleed_fault;
            public double aircond_eng2_bleed_fault;
            public double aircond_hotair_fault;
            public double aircond_pack1_fault;
            public double aircond_pack2_fault;
            public double alt_managed;
            public double antiice_eng1;
            public double antiice_eng1_fault;
            public double antiice_eng2;
            public double antiice_eng2_fault;
            public double antiice_probewindow;
            public double antiice_wing;
            public double antiice_wing_fault;
            public double ap1_active;
            public double ap2_active;
            public double appr_active;
            public double apu_agent1_discharge;
            public double apu_agent1_squib;
            public double apu_fire;
            public double apu_master_switch;
            public double apu_master_switch_fault;
            public double apu_mastersw_fault;
            public double apu_start;
            public double apu_start_avail;
            public double atc_code_changed;
            public double atc_fail;
            public double atc_lcd;
            public double athr_active;
            public double autobrake_lo;
            public double autobrake_lo_decel;
            public double autobrake_max;
            public double autobrake_max_decel;
            public double autobrake_med;
            public double autobrake_med_decel;
            public double autobrakes_armed_mode;
            public double autobrakes_decel_light;
            public double autoland_cs;
            public double autoland_fo;
            public double autoland_warning;
            public double baro_1_hpa_selector;
            public double baro_1_mode;
            public double baro_2_hpa_selector;
            public double baro_hg;
            public double baro_hg_2;
            public double baro_mb;
            public double baro_mb_2;
            public double brake_fan;
            public double brake_left_pos;
            public double brake_right_pos;
            public double brakes_hot;
            public double cabinpress_ditching;
            public double cabinpress_mode_del;
            public double cabinpress_mode_fault;
            public double cargosmoke_fire_test;
            public double chrono_elapsed_time;
            public double chrono_elapsed_time_et;
            public double chrono_utc;
            public double dc_bus1_is_powered;
            public double dc_bus2_is_powered;
            public double door_open;
            public double ecam_apu;
            public double ecam_bleed;
            public double ecam_clr_left;
            public double ecam_cond;
            public double ecam_door;
            public double ecam_elec;
            public double ecam_eng;
            public double ecam_fctl;
            public double ecam_fuel;
            public double ecam_hyd;
            public double ecam_press;
            public double ecam_sts;
            public double ecam_wheel;
            public double efis_arpt_1_active;
            public double efis_arpt_2_active;
            public double efis_cstr_1_active;
            public double efis_cstr_2_active;
            public double efis_fd_1_active;
            public double efis_fd_2_active;
            public double efis_ls_1_active;
            public double efis_ls_2_active;
            public double efis_ndb_1_active;
            public double efis_ndb_2_active;
            public double efis_qnh_cs;
            public double efis_qnh_fo;
            public double efis_vord_1_active;
            public double efis_vord_2_active;
            public double efis_wpt_1_active;
            public double efis_wpt_2_active;
            public double elec_ac_ess_feed;
            public double elec_ac_ess_feed_fault;
            public double elec_apu_gen;
            public double elec_bat1;
            public double elec_bat1_fault;
            public double elec_bat1_voltage;
            public double elec_bat2;
            public double elec_bat2_fault;
            public double elec_bat2_voltage;
            public double elec_bus_tie;
            public double elec_eng_gen1_fault;
            public double elec_eng_gen2_fault;
            public double elec_external_power_on;
            public double elec_external_pwr_avail;
            public double elec_gally_and_cab_fault;
            public double elec_galy_and_cab;
            public double elec_gen1;
            public double elec_gen2;
            public double elec_idg1;
            public double elec_idg1_fault;
            public double elec_idg2;
            public double elec_idg2_fault;
            public double emer_elec_gen_line_1;
            public double emer_elec_rat_and_emer_gen_fault;
            public double emer_on;
            public double eng1_agent1_discharge;
            public double eng1_agent1_squib;
            public double eng1_agent2_discharge;
            public double eng1_agent2_squib;
            public double eng1_fault;
            public double eng1_fire;
            public double eng2_agent1_discharge;
            public double eng2_agent1_squib;
            public double eng2_agent2_discharge;
            public double eng2_agent2_squib;
            public double eng2_fault;
            public double eng2_fire;
            public double engmanstart1;
            public double engmanstart2;
            public double evac_command;
            public double evac_command_fault;
            public double exped_active;
            public double fcu_backlight;
            public double fcu_displays;
            public double fcu_mach_mode;
            public double fcu_sidestick_prior_arrow;
            public double fd_1_state;
            public double fd_2_state;
            public double fltctl_elac1_fault;
            public double fltctl_elac1_off;
            public double fltctl_elac2_fault;
            public double fltctl_elac2_off;
            public double fltctl_fac1_fault;
            public double fltctl_fac1_off;
            public double fltctl_fac2_fault;
            public double fltctl_fac2_off;
            public double fltctl_sec1_fault;
            public double fltctl_sec1_off;
            public double fltctl_sec2_fault;
            public double fltctl_sec2_off;
            public double fltctl_sec3_fault;
            public double fltctl_sec3_off;
            public double fpa_selected;
            public double fuel_ctk1_fault;
            public double fuel_ctk2_fault;
            public double fuel_ctr_mode_sel_man;
            public double fuel_ltk1_fault;
            public double fuel_ltk2_fault;
            public double fuel_ltkpumps1;
            public double fuel_ltkpumps2;
            public double fuel_pump1;
            public double fuel_pump2;
            public double fuel_rtk1_fault;
            public double fuel_rtk2_fault;
            public double fuel_rtkpumps1;
            public double fuel_rtkpumps2;
            public double fuel_xfeed;
            public double fuel_xfreed_open;
            public double gear_pos_left;
            public double gear_pos_nose;
            public double gear_pos_right;
            public double gpws_flap;
            public double gpws_flap3;
            public double gpws_gs;
            public double gpws_sys;
            public double gpws_sys_fault;
            public double gpws_terr;
            public double gpws_terr_fault;
            public double heading_managed_dashes;
            public double heading_managed_dot;
            public double hyd_blue_epump_active;
            public double hyd_eng1_pump_fault;
            public double hyd_eng2_pump_fault;
            public double hyd_epumpb_fault;
            public double hyd_epumpy_fault;
            public double hyd_green_edpump_active;
            public double hyd_ptu_fault;
            public double hyd_ptu_valve;
            public double hyd_yellow_edpump_active;
            public double hyd_yellow_epump_active;
            public double im_on_the_ground;
            public double landing_gear_left_down;
            public double landing_gear_left_unlk;
            public double landing_gear_nose_down;
            public double landing_gear_nose_unlk;
            public double landing_gear_right_down;
            public double landing_gear_right_unlk;
            public double loc_active;
            public double mach_active;
            public double mask_deployed;
            public double master_caut_active;
            public double master_warn_active;
            public double mcdu_cs_dash;
            public double mcdu_cs_fail;
            public double mcdu_cs_fm;
            public double mcdu_cs_fm1;
            public double mcdu_cs_fm2;
            public double mcdu_cs_ind;
            public double mcdu_cs_menu;
            public double mcdu_cs_rdy;
            public double mcdu_fo_dash;
            public double mcdu_fo_fail;
            public double mcdu_fo_fm;
            public double mcdu_fo_fm1;
            public double mcdu_fo_fm2;
            public double mcdu_fo_ind;
            public double mcdu_fo_menu;
            public double mcdu_fo_rdy;
            public double ovhd_ann_lt;
            public double ovhd_annunicator_test;
            public double ovhd_backlight;
            public double oxygen_crew;
            public double oxygen_passenger_sys_on;
            public double rmp_cs_active_lcd_vhf1;
            public double rmp_cs_active_lcd_vhf2;
            public double rmp_cs_active_lcd_vhf3;
            public double rmp_cs_adf;
            public double rmp_cs_adf_freq_active;
            public double rmp_cs_adf_freq_stby;
            public double rmp_cs_am;
            public double rmp_cs_bfo;
            public double rmp_cs_course_displayed;
            public double rmp_cs_data_disp_active;
            public double rmp_cs_data_disp_stdby;
            public double rmp_cs_hf1;
            public double rmp_cs_hf2;
            public double rmp_cs_ils;
            public double rmp_cs_ils_freq_active;
            public double rmp_cs_ils_freq_stby;
            public double rmp_cs_isON;
            public double rmp_cs_mls;
            public double rmp_cs_mode;
            public double rmp_cs_nav;
            public double rmp_cs_sel;
            public double rmp_cs_stby_lcd_vhf1;
            public double rmp_cs_stby_lcd_vhf2;
            public double rmp_cs_stby_lcd_vhf3;
            public double rmp_cs_vhf1;
            public double rmp_cs_vhf2;
            public double rmp_cs_vhf3;
            public double rmp_cs_vor;
            public double rmp_cs_vor_freq_active;
            public double rmp_cs_vor_freq_stby;
            public double rmp_fo_active_lcd_vhf1;
            public double rmp_fo_active_lcd_vhf2;
            public double rmp_fo_active_lcd_vhf3;
            public double rmp_fo_adf;
            public double rmp_fo_adf_freq_active;
            public double rmp_fo_adf_freq_stby;
            public double rmp_fo_am;
            public double rmp_fo_bfo;
            public double rmp_fo_course_displayed;
            public double rmp_fo_data_disp_active;
            public double rmp_fo_data_disp_stdby;
            public double rmp_fo_hf1;
            public double rmp_fo_hf2;
            public double rmp_fo_ils;
            public double rmp_fo_ils_freq_active;
            public double rmp_fo_ils_freq_stby;
            public double rmp_fo_isON;
            public double rmp_fo_mls;
            public double rmp_fo_mode;
            public double rmp_fo_nav;
            public double rmp_fo_sel;
            public double rmp_fo_stby_lcd_vhf1;
            public double rmp_fo_stby_lcd_vhf2;
            public double rmp_fo_stby_lcd_vhf3;
            public double rmp_fo_vhf1;
            public double rmp_fo_vhf2;
            public double rmp_fo_vhf3;
            public double rmp_fo_vor;
            public double rmp_fo_vor_freq_active;
            public double rmp_fo_vor_freq_stby;
            public double rudder_trim_lcd;
            public double sel_altitude_value;
            public double sel_heading_value;
            public double sel_mach_value;
            public double sel_speed_value;
            public double sel_vspeed_value;
            public double sign_emer_exit_lt;
            public double speed_managed_dashes;
            public double speed_managed_dot;
            public double terr_on_nd_cs;
            public double terr_on_nd_fo;
            public double test_apu;
            public double test_eng1;
            public double test_eng2;
            public double trimWheelPosition;
            public double trk_active;
            public double ventilation_blower;
            public double ventilation_blower_fault;
            public double ventilation_cabfans;
            public double ventilation_extract;
            public double ventilation_extract_fault;
            public double vs_managed;
            public double vs_selected;
        }

        /// <summary>
        /// Set while a squawk is being typed on the panel.
        /// </summary>
        public static bool manualSQUAWK;

        /// <summary>
        /// The squawk digits typed so far, shown by the FENIX set while manualSQUAWK is set.
        /// </summary>
        public static string tempSQUAWK = "";

        /// <summary>
        /// ASOBO is the first member, so it is also the default value of aircraftSet and the
        /// fallback in ChooseSet and SetType.
        /// </summary>
        internal enum AircraftSet
        {
            ASOBO,
            FBW,
            FENIX,
        }

        /// <summary>
        /// The values of these three enums are the IDs handed to SimConnect, and they come back in
        /// received messages.
        /// </summary>
        private enum Definition
        {
            ReadFromSim,
        }

        private enum Request
        {
            /// <summary>
            /// OnRecvClientData compares dwRequestID with this value to pick out frames from other
            /// client-data replies.
            /// </summary>
            ReadFromSim,
            AircraftLoaded,
        }

        private enum SystemEvent
        {
            AircraftLoaded,
        }

        /// <summary>
        /// The file is looked up next to the executable by the parameterless constructor.
        /// </summary>
        private const string IniFileName = "AlneVik.ini";
        /// <summary>
        /// The same string serves as the system state requested and the system event subscribed in
        /// SimConnect_OnRecvOpen.
        /// </summary>
        private const string AircraftLoaded = "AircraftLoaded";

        /// <summary>
        /// Read once in the constructor; later only overrideAircraftDetection is consulted again,
        /// on every aircraft change.
        /// </summary>
        private readonly IniFileValues iniFileValues;
        /// <summary>
        /// Index i of eventClients, servers and connecting all describe the same server, so the
        /// three lists only grow together in AddServer.
        /// </summary>
        private readonly List<EventClient> eventClients = new List<EventClient>();
        private readonly List<IPEndPoint> servers = new List<IPEndPoint>();
        /// <summary>
        /// Holds the last ConnectAsync task per server; null means no attempt has been made yet.
        /// </summary>
        private readonly List<Task> connecting = new List<Task>();
        /// <summary>
        /// SimConnect signals this when messages are waiting; Stop also sets it to wake the loop at
        /// once.
        /// </summary>
        private readonly AutoResetEvent simConnectEvent = new AutoResetEvent(false);
        private readonly Thread simConnectThread;
        /// <summary>
        /// Null while the simulator is not reachable; the loop reopens it whenever it is null.
        /// </summary>
        private SimConnect simConnect;
        /// <summary>
        /// Written by the UI thread in Stop and read by the SimConnect thread and ShowStatus, hence
        /// volatile.
        /// </summary>
        private volatile bool closing;
        /// <summary>
        /// Set from client connection events and aircraft changes; the loop clears it when it
        /// re-sends lastFrame.
        /// </summary>
        private volatile bool refresh;
        /// <summary>
        /// Null until the first frame arrives; it keeps the newest frame even when no server is
        /// connected.
        /// </summary>
        private ReadFromSim? lastFrame;
        private string aircraftPath = "";
        private AircraftSet aircraftSet;
        /// <summary>
        /// All zeros until the first dispatch reaches a server; it becomes the frame just handed
        /// out.
        /// </summary>
        private ReadFromSim oldLvarData;
        /// <summary>
        /// True until a frame has been delivered to at least one server, and set again on
        /// reconnects and aircraft changes.
        /// </summary>
        private bool firstStart = true;

        /// <summary>
        /// Uses the ini file from the application's base directory.
        /// </summary>
        public SkalarkiDriver()
            : this(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, IniFileName))
        {
        }

        /// <summary>
        /// InitializeComponent must come first because ShowStatus writes the labels. The thread
        /// starts last, so every field it reads is already set.
        /// </summary>
        internal SkalarkiDriver(string iniFile)
        {
            InitializeComponent();
            iniFileValues = ReadIniFile(iniFile);
            AddServer(iniFileValues.IP1, iniFileValues.Port1);
            // Only with the flag on is a second entry added; ShowStatus uses the list count to
            // print "not used" otherwise.
            if (IsOn(iniFileValues.useSecondProfiler))
            {
                AddServer(iniFileValues.IP2, iniFileValues.Port2);
            }
            // No aircraft is known yet (aircraftPath is empty), so this yields the override set or
            // ASOBO.
            aircraftSet = ChooseSet(iniFileValues.overrideAircraftDetection, aircraftPath);
            ShowStatus();
            simConnectThread = new Thread(SimConnectLoop) { IsBackground = true, Name = "SimConnect" };
            simConnectThread.Start();
        }

        /// <summary>
        /// Reads the key=value lines of the ini file (keys as the IniFileValues fields); the
        /// Profiler's server on this machine is the default for IP1/Port1.
        /// </summary>
        internal static IniFileValues ReadIniFile(string path)
        {
            // The struct is held as object so that FieldInfo.SetValue writes into this same
            // instance even if IniFileValues is a value type. Keys absent from the file keep these
            // defaults.
            object values = new IniFileValues { IP1 = "127.0.0.1", Port1 = "25253", IP2 = "", Port2 = "", useSecondProfiler = "false", overrideAircraftDetection = "" };
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    // A line without '=' (eq = -1) or starting with '=' (eq = 0) is skipped. Only
                    // the first '=' splits, so "IP1=a=b" gives IP1 the value "a=b".
                    int eq = line.IndexOf('=');
                    // Keys are matched to public fields case-sensitively. An unknown key gives
                    // null and the line is ignored, and a key repeated later overwrites the
                    // earlier value.
                    var field = eq > 0 ? typeof(IniFileValues).GetField(line.Substring(0, eq).Trim()) : null;
                    // With a null field the null-conditional call skips evaluating its arguments,
                    // so no Substring runs for ignored lines.
                    field?.SetValue(values, line.Substring(eq + 1).Trim());
                }
            }
            return (IniFileValues)values;
        }

        /// <summary>
        /// overrideAircraftDetection names the set; empty, the loaded aircraft's path decides, ASOBO by default.
        /// </summary>
        internal static AircraftSet ChooseSet(string overrideAircraftDetection, string aircraftPath)
        {
            // The override is trimmed and compared case-insensitively with the member names, so "
            // fenix " picks FENIX. Null, empty or unknown text matches nothing and falls through
            // to path detection.
            var named = Enum.GetNames(typeof(AircraftSet)).FirstOrDefault(n => string.Equals(n, overrideAircraftDetection?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (named != null)
            {
                return (AircraftSet)Enum.Parse(typeof(AircraftSet), named);
            }
            // Upper-casing lets "Fenix" or "FlyByWire" in any casing match. A null path is treated
            // as empty and yields ASOBO.
            string path = (aircraftPath ?? "").ToUpperInvariant();
            // FENIX is tested before FBW, so a path containing both "FNX" and "A32NX" selects
            // FENIX.
            if (path.Contains("FENIX") || path.Contains("FNX"))
            {
                return AircraftSet.FENIX;
            }
            if (path.Contains("FLYBYWIRE") || path.Contains("A32NX"))
            {
                return AircraftSet.FBW;
            }
            return AircraftSet.ASOBO;
        }

        private static bool IsOn(string flag)
        {
            // Accepts "true" in any casing or "1", each with surrounding spaces; null, "yes" or
            // "0" count as off.
            return string.Equals(flag?.Trim(), "true", StringComparison.OrdinalIgnoreCase) || flag?.Trim() == "1";
        }

        private void AddServer(string ip, string port)
        {
            IPAddress address;
            int number;
            // The non-short-circuit & runs both TryParse calls, which leaves address and number
            // definitely assigned for the ternary below. An IP of "localhost" or a port of "abc"
            // makes the pair invalid.
            bool valid = IPAddress.TryParse(ip, out address) & int.TryParse(port, out number);
            // An invalid address is still stored as null to keep the list indexes aligned.
            // ConnectServers then never tries it and ServerStatus reports "address not valid".
            servers.Add(valid ? new IPEndPoint(address, number) : null);
            eventClients.Add(NewEventClient());
            // Null marks that no connect attempt has been started for this index.
            connecting.Add(null);
        }

        /// <summary>
        /// A client that only drives outputs: it registers no inputs, so its callback has nothing to do.
        /// </summary>
        private EventClient NewEventClient()
        {
            // Every client needs a callback even though this one never receives anything.
            var eventClient = new EventClient((e, state) => { });
            // This may fire on a thread other than the form's, which is why refresh is volatile
            // and ShowStatus marshals itself.
            eventClient.ConnectionStateChanged += (s, e) =>
            {
                // Only a new connection sets refresh, so the loop re-sends the last frame as a
                // first start. A disconnect leaves a pending refresh as it was.
                refresh |= e.Connected;
                ShowStatus();
            };
            return eventClient;
        }

        /// <summary>
        /// The simulator session: opens SimConnect (again after the simulator went away), keeps
        /// the servers connected, and hands the simulator's messages to their handlers.
        /// </summary>
        private void SimConnectLoop()
        {
            // Each pass reopens SimConnect if needed, retries servers and re-sends a frame on
            // request, then waits at most one second. Reconnect attempts therefore recur about
            // once a second while idle.
            while (!closing)
            {
                if (simConnect == null)
                {
                    OpenSimConnect();
                }
                ConnectServers();
                // The flag is kept until a frame exists, so a server that connects before the
                // first frame is served when frames start.
                if (refresh && lastFrame.HasValue)
                {
                    refresh = false;
                    // The re-sent frame is treated as a first one, so the sets receive it with
                    // firstStart set rather than as a change from oldLvarData.
                    firstStart = true;
                    Dispatch(lastFrame.Value);
                }
                // The wait also ends when Stop sets the event, and then simConnect may be null.
                // ReceiveMessage runs the handlers on this thread, so Dispatch and AircraftChanged
                // never run concurrently with this loop.
                if (simConnectEvent.WaitOne(1000) && simConnect != null)
                {
                    try
                    {
                        simConnect.ReceiveMessage();
                    }
                    catch (COMException)
                    {
                        // A COM error while receiving means the simulator is gone; with simConnect
                        // null the next pass tries to open it again.
                        CloseSimConnect();
                    }
                }
            }
            // Cleanup happens here on the owning thread after the loop ends, not in Dispose, so it
            // never races with ReceiveMessage.
            CloseSimConnect();
            eventClients.ForEach(c => c.Dispose());
        }

        private void OpenSimConnect()
        {
            try
            {
                // Passing no window handle and the event makes SimConnect signal simConnectEvent
                // instead of posting window messages. The constructor throws COMException when the
                // simulator is not running.
                simConnect = new SimConnect("AlneVik", IntPtr.Zero, 0, simConnectEvent, 0);
            }
            catch (COMException)
            {
                // simConnect stays null, so the next loop pass tries again after the one-second
                // wait.
                return;
            }
            // Handlers attached after construction still see the open message, because messages
            // are delivered only by ReceiveMessage in the loop.
            simConnect.OnRecvOpen += SimConnect_OnRecvOpen;
            simConnect.OnRecvQuit += (sender, data) => CloseSimConnect();
            // The answer to RequestSystemState carries the current aircraft path; later loads
            // arrive through the subscribed event at 683.
            simConnect.OnRecvSystemState += (sender, data) => AircraftChanged(data.szString);
            simConnect.OnRecvEventFilename += (sender, data) => AircraftChanged(data.szFileName);
            simConnect.OnRecvClientData += SimConnect_OnRecvClientData;
        }

        private void CloseSimConnect()
        {
            // Sets the field to null after disposing so the loop notices and reopens, and so
            // ShowStatus reports "not connected".
            simConnect?.Dispose();
            simConnect = null;
            ShowStatus();
        }

        private void SimConnect_OnRecvOpen(SimConnect sender, SIMCONNECT_RECV_OPEN data)
        {
            // Binds the client data area's name, the text of the member name, to the numeric ID
            // used by the calls below.
            sender.MapClientDataNameToID(ClientData.ReadFromSim.ToString(), ClientData.ReadFromSim);
            // A single entry from offset 0 covers the whole struct, 2848 bytes as laid out above,
            // so the size always follows the struct definition.
            sender.AddToClientDataDefinition(Definition.ReadFromSim, 0, (uint)Marshal.SizeOf(typeof(ReadFromSim)), 0, 0);
            // Registering the struct lets dwData[0] in OnRecvClientData be cast straight to
            // ReadFromSim.
            sender.RegisterStruct<SIMCONNECT_RECV_CLIENT_DATA, ReadFromSim>(Definition.ReadFromSim);
            // Asks for the aircraft already loaded, because the subscription on the next line
            // reports only later loads.
            sender.RequestSystemState(Request.AircraftLoaded, AircraftLoaded);
            sender.SubscribeToSystemEvent(SystemEvent.AircraftLoaded, AircraftLoaded);
            // ON_SET with CHANGED sends a frame each time the area is written, but only when its
            // contents differ from the last frame sent.
            sender.RequestClientData(ClientData.ReadFromSim, Request.ReadFromSim, Definition.ReadFromSim, SIMCONNECT_CLIENT_DATA_PERIOD.ON_SET, SIMCONNECT_CLIENT_DATA_REQUEST_FLAG.CHANGED, 0, 0, 0);
            ShowStatus();
        }

        private void AircraftChanged(string path)
        {
            // A null path becomes empty so ShowStatus and ChooseSet never see null.
            aircraftPath = path ?? "";
            // The override, if set, still wins over the new path, so a fixed set survives aircraft
            // changes.
            aircraftSet = ChooseSet(iniFileValues.overrideAircraftDetection, aircraftPath);
            // The new set has not seen any frame yet, so its next call is marked as a first start.
            firstStart = true;
            // The new set drives the panels with the last frame at once.
            refresh |= lastFrame.HasValue;
            ShowStatus();
        }

        private void SimConnect_OnRecvClientData(SimConnect sender, SIMCONNECT_RECV_CLIENT_DATA data)
        {
            if (data.dwRequestID == (uint)Request.ReadFromSim)
            {
                // Every change goes straight out to the servers on this thread; nothing is queued.
                Dispatch((ReadFromSim)data.dwData[0]);
            }
        }

        /// <summary>
        /// Hands the frame, the previous one and the first-start flag to the chosen set, once for
        /// every connected server, then keeps the frame as the previous one. Without a server the
        /// frame waits for one.
        /// </summary>
        internal void Dispatch(ReadFromSim lvarData)
        {
            // The frame is stored before the server check, so a server connecting later can be
            // sent it through refresh.
            lastFrame = lvarData;
            // The connected clients are taken once, so a connection that changes during the loop
            // does not alter which servers get this frame.
            var connected = eventClients.Where(c => c.IsConnected).ToList();
            if (connected.Count == 0)
            {
                // Returning early leaves oldLvarData and firstStart untouched, so the first server
                // to connect gets a first start with the last delivered frame as previous.
                return;
            }
            // The sets keep state between calls in static fields: every server's call starts from
            // the state before the frame, so each of them gets the frame's transitions.
            var statics = SetType().GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Concat(new[] { typeof(SkalarkiDriver).GetField(nameof(manualSQUAWK)), typeof(SkalarkiDriver).GetField(nameof(tempSQUAWK)) })
                .Where(f => !f.IsInitOnly && !f.IsLiteral).ToArray();
            // Snapshot of the shared static state before any server is served.
            var before = statics.Select(f => f.GetValue(null)).ToArray();
            for (int i = 0; i < connected.Count; i++)
            {
                // The first server runs on the live state; each later one is reset to the snapshot
                // first. For example, if server 1's call moves a static from 0 to 5, it is put
                // back to 0 so server 2 sees the same 0 → 5 transition. After the loop the state
                // is what the last call left.
                for (int j = 0; i > 0 && j < statics.Length; j++)
                {
                    statics[j].SetValue(null, before[j]);
                }
                try
                {
                    switch (aircraftSet)
                    {
                        case AircraftSet.FBW:
                            // Before any frame has been delivered, oldLvarData is the all-zero
                            // struct and firstStart is true.
                            FBW_OutputSet.FBWSetOutputs(lvarData, oldLvarData, connected[i], firstStart);
                            break;
                        case AircraftSet.FENIX:
                            FENIX_OutputSet.FENIXSetOutputs(lvarData, oldLvarData, connected[i], firstStart);
                            break;
                        default:
                            ASOBO_OutputSet.ASOBOSetOutputs(lvarData, oldLvarData, connected[i], firstStart);
                            break;
                    }
                }
                catch (InvalidOperationException)
                {
                    // The server went away during the frame; it gets the whole state when it is back.
                }
            }
            // These are cleared only after all servers were served, so every server in this frame
            // sees the same previous frame and first-start flag.
            firstStart = false;
            oldLvarData = lvarData;
        }

        private Type SetType()
        {
            // This must choose the same class as the switch in Dispatch, or the wrong static
            // fields would be saved and restored.
            return aircraftSet == AircraftSet.FBW ? typeof(FBW_OutputSet) : aircraftSet == AircraftSet.FENIX ? typeof(FENIX_OutputSet) : typeof(ASOBO_OutputSet);
        }

        private void ConnectServers()
        {
            for (int i = 0; i < eventClients.Count; i++)
            {
                // A server is tried only if its address is valid, it is not connected, and no
                // attempt is still running.
                if (servers[i] != null && !eventClients[i].IsConnected && (connecting[i] == null || connecting[i].IsCompleted))
                {
                    // A client whose connection failed or ended is not used again: a new one connects.
                    if (connecting[i] != null)
                    {
                        // The old client is disposed before being replaced, so its event handler
                        // no longer touches the status.
                        eventClients[i].Dispose();
                        eventClients[i] = NewEventClient();
                    }
                    // The task is stored, not awaited, so the loop keeps running while the
                    // connection is made; its completion is checked on a later pass.
                    connecting[i] = eventClients[i].ConnectAsync(servers[i].Address, servers[i].Port);
                }
            }
        }

        private void ShowStatus()
        {
            // Once Stop has begun, the labels may be disposed, so nothing more is posted to the
            // form.
            if (closing)
            {
                return;
            }
            if (InvokeRequired)
            {
                // BeginInvoke does not wait, so the SimConnect thread never blocks on the UI
                // thread. That matters while Stop holds the UI thread in Join.
                BeginInvoke((Action)ShowStatus);
                return;
            }
            lblSimulator.Text = "Simulator: " + (simConnect != null ? "connected" : "not connected");
            lblServer1.Text = ServerStatus(0);
            // A second list entry exists only when useSecondProfiler was on.
            lblServer2.Text = eventClients.Count > 1 ? ServerStatus(1) : "Server 2: not used";
            lblAircraftSet.Text = "Aircraft set: " + aircraftSet + (aircraftPath.Length > 0 ? " (" + aircraftPath + ")" : "");
        }

        private string ServerStatus(int i)
        {
            return "Server " + (i + 1) + ": " + (servers[i] == null ? "address not valid" : servers[i] + (eventClients[i].IsConnected ? " connected" : " not connected"));
        }

        /// <summary>
        /// Ends the simulator session and disconnects the servers.
        /// </summary>
        private void Stop()
        {
            // Setting closing first ends the loop and stops status updates before the thread is
            // woken.
            closing = true;
            // Wakes the loop's one-second wait at once, so it sees closing without delay.
            simConnectEvent.Set();
            // Waits up to two seconds for the thread to release SimConnect and the clients. The
            // null check covers a Dispose that runs before the constructor created the thread.
            simConnectThread?.Join(2000);
        }
    }
}
