/*
 * Handles the settings window's events and uses the live boards for testing while the window is
 * open. When the window is shown, each existing DeviceWorker is hooked up and the stored
 * calibration and display dimmer values are copied into their boxes. On save, ApplySettings copies
 * every control back into AppSettings.Instance before it is written. Radio buttons and check boxes
 * keep the related controls enabled or visible to match the chosen aircraft and panel versions.
 * Other handlers drive the boards directly: lamps, dimmers, servos, breaker outputs, displays and
 * resets. The worker fields may be null, and they are unhooked, stopped and disposed when the form
 * closes.
 */
namespace SeldaVia.UI
{
	using Addins;
	using IO;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;

	public partial class ConfigurationDialog : Form
	{
		//  Background ioWorkers for the panels the settings window tests
		private DeviceWorker _mipWorker;
		private DeviceWorker _overheadWorker;
		private DeviceWorker _tqWorker;
		private DeviceWorker _ecamWorker;
		private DeviceWorker _glareWorker;
		private DeviceWorker _lowerpedWorker;
		private DeviceWorker _cbWorker;
		private DeviceWorker _acp3Worker;
		private DeviceWorker _clockWorker;

		/// <summary>
		/// Flips one random breaker test box every numericIntervals milliseconds while the random
		/// test runs.
		/// </summary>
		private Timer cbRandomTimer;

		/// <summary>
		/// The workers the window started, skipping any that were never created.
		/// </summary>
		private IEnumerable<DeviceWorker> Workers
		{
			get
			{
				// A new array is built on every read, so the sequence matches the fields as they
				// stand now. Where drops the null ones, which lets the loops below call each
				// worker without a check.
				return new[] { _mipWorker, _overheadWorker, _tqWorker, _ecamWorker, _glareWorker, _lowerpedWorker, _cbWorker, _acp3Worker, _clockWorker }.Where(w => w != null);
			}
		}

		/// <summary>
		/// The 32 breaker combo boxes, CB1 first; box i maps breaker input i.
		/// </summary>
		private ComboBox[] GetCBComboBoxes()
		{
			// A new array is built on each call. The order matters because SetCBMap and GetCBMap
			// pair box i with map entry i, so moving a box in this list moves the breaker it
			// shows.
			return new ComboBox[]
			{
				CB1comboBox, CB2comboBox, CB3comboBox, CB4comboBox, CB5comboBox, CB6comboBox, CB7comboBox, CB8comboBox,
				CB9comboBox, CB10comboBox, CB11comboBox, CB12comboBox, CB13comboBox, CB14comboBox, CB15comboBox, CB16comboBox,
				CB17comboBox, CB18comboBox, CB19comboBox, CB20comboBox, CB21comboBox, CB22comboBox, CB23comboBox, CB24comboBox,
				CB25comboBox, CB26comboBox, CB27comboBox, CB28comboBox, CB29comboBox, CB30comboBox, CB31comboBox, CB32comboBox
			};
		}

		/// <summary>
		/// Shows the breaker map: each entry is a breaker index of SyteVia.SDK.CircuitBreakers, -1
		/// for none, and selects that breaker's name in the combo box of the same position.
		/// </summary>
		internal void SetCBMap(int[] map)
		{
			var comboBoxes = this.GetCBComboBoxes();
			// The loop stops at the shorter of the 32 boxes and the map. A null map changes
			// nothing, and a map of 10 entries sets only CB1 to CB10, leaving the other boxes as
			// they were.
			for (int i = 0; i < comboBoxes.Length && map != null && i < map.Length; i++)
			{
				// The map holds breaker indexes while the combo box lists names, so
				// GetBreakerNameIndexFromIndex turns each index into a list position and that
				// position becomes the selection.
				comboBoxes[i].SelectedIndex = SyteVia.SDK.CircuitBreakers.GetBreakerNameIndexFromIndex(map[i]);
			}
		}

		/// <summary>
		/// Reads the breaker map back from the combo boxes; a box with nothing chosen maps to -1.
		/// </summary>
		internal int[] GetCBMap()
		{
			// Always returns 32 entries in GetCBComboBoxes order, whatever the length of the map
			// SetCBMap was given. A chosen list position is turned back into a breaker index by
			// GetIndexFromListIndex, the reverse of the step in SetCBMap.
			return this.GetCBComboBoxes()
				.Select(c => c.SelectedIndex < 0 ? -1 : SyteVia.SDK.CircuitBreakers.GetIndexFromListIndex(c.SelectedIndex))
				.ToArray();
		}

		#region Start and stop

		/// <summary>
		/// The handlers subscribed here are removed in ConfigurationDialog_FormClosed, and the two
		/// must stay paired so that no worker keeps calling into a closed form.
		/// </summary>
		private void ConfigurationDialog_Shown(object sender, EventArgs e)
		{
			// The SDK calibration tab shows the live thrust lever, trim, flaps and speed brake
			// inputs; the constructor started the workers.
			foreach (var worker in this.Workers)
			{
				// Only workers that exist are subscribed, so a board whose field is null reports
				// no device or input changes to this window.
				worker.DeviceChangeStateEvent += this._worker_DeviceChangeStateEvent;
				worker.InputChangeStateEvent += this._worker_InputChangeStateEvent;
			}
			// The calibration boxes take the stored numbers as text. ApplySettings reads them back
			// through ReadValue, which keeps the stored number when the text no longer parses.
			this.Flaps_SetUpValue.Text = AppSettings.Instance.Flaps_SetUpValue.ToString();
			this.Flaps_Set1Value.Text = AppSettings.Instance.Flaps_Set1Value.ToString();
			this.Flaps_Set2Value.Text = AppSettings.Instance.Flaps_Set2Value.ToString();
			this.Flaps_Set3Value.Text = AppSettings.Instance.Flaps_Set3Value.ToString();
			this.Flaps_SetFullValue.Text = AppSettings.Instance.Flaps_SetFullValue.ToString();
			this.Flaps_Error.Text = AppSettings.Instance.Flaps_Error.ToString();
			this.SpeedBrake_MinValue.Text = AppSettings.Instance.SpeedBrake_MinValue.ToString();
			this.SpeedBrake_MaxValue.Text = AppSettings.Instance.SpeedBrake_MaxValue.ToString();
			this.SpeedBrake_Error.Text = AppSettings.Instance.SpeedBrake_Error.ToString();
			this.TQLever1_TOGAValue.Text = AppSettings.Instance.TQLever1_TOGAValue.ToString();
			this.TQLever1_FLEXValue.Text = AppSettings.Instance.TQLever1_FLEXValue.ToString();
			this.TQLever1_CLValue.Text = AppSettings.Instance.TQLever1_CLValue.ToString();
			this.TQLever1_IDLEValue.Text = AppSettings.Instance.TQLever1_IDLEValue.ToString();
			this.TQLever1_RevIDLEValue.Text = AppSettings.Instance.TQLever1_RevIDLEValue.ToString();
			this.TQLever1_RevFULLValue.Text = AppSettings.Instance.TQLever1_RevFULLValue.ToString();
			this.TQLever1_Error.Text = AppSettings.Instance.TQLever1_Error.ToString();
			this.TQLever2_TOGAValue.Text = AppSettings.Instance.TQLever2_TOGAValue.ToString();
			this.TQLever2_FLEXValue.Text = AppSettings.Instance.TQLever2_FLEXValue.ToString();
			this.TQLever2_CLValue.Text = AppSettings.Instance.TQLever2_CLValue.ToString();
			this.TQLever2_IDLEValue.Text = AppSettings.Instance.TQLever2_IDLEValue.ToString();
			this.TQLever2_RevIDLEValue.Text = AppSettings.Instance.TQLever2_RevIDLEValue.ToString();
			this.TQLever2_RevFULLValue.Text = AppSettings.Instance.TQLever2_RevFULLValue.ToString();
			this.TQLever2_Error.Text = AppSettings.Instance.TQLever2_Error.ToString();
			this.TQElevTRIM135UPValue.Text = AppSettings.Instance.TQElevTRIM135UPValue.ToString();
			this.TQElevTRIM80UPValue.Text = AppSettings.Instance.TQElevTRIM80UPValue.ToString();
			this.TQElevTRIM40UPValue.Text = AppSettings.Instance.TQElevTRIM40UPValue.ToString();
			this.TQElevTRIM0Value.Text = AppSettings.Instance.TQElevTRIM0Value.ToString();
			this.TQElevTRIM40DNValue.Text = AppSettings.Instance.TQElevTRIM40DNValue.ToString();
			// A NumericUpDown throws ArgumentOutOfRangeException when given a value outside its
			// Minimum and Maximum, so the bounds of these six up-downs must cover every value the
			// settings can hold.
			this.MIP_DimDigPFD_CSUpDown.Value = AppSettings.Instance.Pfd_cs_DIMMERdig;
			this.MIP_DimDigND_CSUpDown.Value = AppSettings.Instance.Nd_cs_DIMMERdig;
			this.MIP_DimDigPFD_FOUpDown.Value = AppSettings.Instance.Pfd_fo_DIMMERdig;
			this.MIP_DimDigND_FOUpDown.Value = AppSettings.Instance.Nd_fo_DIMMERdig;
			this.MIP_DimDigEWDUpDown.Value = AppSettings.Instance.Ewd_DIMMERdig;
			this.MIP_DimDigSDUpDown.Value = AppSettings.Instance.Sd_DIMMERdig;
		}

		private void ConfigurationDialog_FormClosed(object sender, FormClosedEventArgs e)
		{
			// The random test timer stops first, so a pending tick cannot flip a breaker box, and
			// so write to the breaker worker, after that worker has been disposed.
			this.cbRandomTimer?.Stop();
			foreach (var worker in this.Workers)
			{
				// The events are removed before Stop and Dispose, so a late event from a stopping
				// worker cannot reach the handlers of a form that is closing.
				worker.DeviceChangeStateEvent -= this._worker_DeviceChangeStateEvent;
				worker.InputChangeStateEvent -= this._worker_InputChangeStateEvent;
				// Each worker is stopped, then disposed, one after the other. Workers is read
				// again here, so as long as no field has changed, this is the same set of workers
				// the Shown handler subscribed to.
				worker.Stop();
				worker.Dispose();
			}
		}

		#endregion

		#region Save and cancel

		private void SaveSettings_button_Click(object sender, EventArgs e)
		{
			// ApplySettings must run before Save so the saved settings hold what the controls show
			// now. Setting DialogResult to OK then tells a modal caller that the settings were
			// kept.
			this.ApplySettings();
			AppSettings.Instance.Save();
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void CancelSettings_button_Click(object sender, EventArgs e)
		{
			// Cancel skips ApplySettings and Save. However, MIP_ISIS_CheckedChanged, the overhead
			// section boxes and the T-gauge limit handlers write AppSettings.Instance as soon as
			// they change, so those in-memory values stay changed after a cancel.
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Copies every control's state into AppSettings.Instance, the reverse of the constructor.
		/// </summary>
		private void ApplySettings()
		{
			// Each radio button writes its own flag, so a group of N buttons writes N settings and
			// only the checked button's setting is true.
			AppSettings.Instance.B73X = this.B73X_radioButton.Checked;
			AppSettings.Instance.RunDEFAULT = this.RunDefaultCheckBox.Checked;
			AppSettings.Instance.UseDefaultProfileInLegacyMode = this.cbUseProfileInLegacyMode.Checked;
			AppSettings.Instance.NewDISPLAY = this.cbNewDISPLAYS.Checked;
			AppSettings.Instance.ColdDark = this.ColdDarkCheckBox.Checked;
			AppSettings.Instance.A320 = this.A320radio.Checked;
			AppSettings.Instance.Md80 = this.MD80radio.Checked;
			AppSettings.Instance.A340 = this.A330radio.Checked;
			AppSettings.Instance.NewFCU = this.FCU2013_radioButton.Checked;
			AppSettings.Instance.FCU2010 = this.FCU2010_radioButton.Checked;
			AppSettings.Instance.DESKTOPLineFCU = this.DESKTOPLineFCU_radioButton.Checked;
			AppSettings.Instance.DESKTOPLineFCUefisCS = this.DESKTOPLineFCU_EfisCS_radioButton.Checked;
			AppSettings.Instance.DESKTOPLineFCUefisFO = this.DESKTOPLineFCU_EfisFO_radioButton.Checked;
			AppSettings.Instance.HOMELineFCUefisCS = this.HOMELineFCU_EfisCS_radioButton.Checked;
			AppSettings.Instance.HOMELineFCUefisFO = this.HOMELineFCU_EfisFO_radioButton.Checked;
			AppSettings.Instance.HOMELineFCU = this.HOMELineFCU_radioButton.Checked;
			AppSettings.Instance.PROLineFCU = this.FCU2017_radioButton.Checked;
			AppSettings.Instance.GlareAdINPUTS = this.Glare_AdINPUTS.Checked;
			AppSettings.Instance.GlareAdOUTPUTS = this.Glare_AdOUTPUTS.Checked;
			AppSettings.Instance.GlareAdDISPLAYS = this.Glare_AdDISPLAYS.Checked;
			AppSettings.Instance.GlareADC1 = this.Glare_ADC1.Checked;
			AppSettings.Instance.GlareADC2 = this.Glare_ADC2.Checked;
			AppSettings.Instance.GlareADC3 = this.Glare_ADC3.Checked;
			AppSettings.Instance.GlareADC4 = this.Glare_ADC4.Checked;
			AppSettings.Instance.GlareADC5 = this.Glare_ADC5.Checked;
			AppSettings.Instance.GlareADC6 = this.Glare_ADC6.Checked;
			AppSettings.Instance.GlareADC7 = this.Glare_ADC7.Checked;
			AppSettings.Instance.GlareADC8 = this.Glare_ADC8.Checked;
			AppSettings.Instance.MipEFIS_cs = this.MIP_EFIS_cs.Checked;
			AppSettings.Instance.MipEFIS_fo = this.MIP_EFIS_fo.Checked;
			AppSettings.Instance.MipADC1 = this.MIP_ADC1.Checked;
			AppSettings.Instance.MipADC2 = this.MIP_ADC2.Checked;
			AppSettings.Instance.MipADC3 = this.MIP_ADC3.Checked;
			AppSettings.Instance.MipADC4 = this.MIP_ADC4.Checked;
			AppSettings.Instance.MipADC5 = this.MIP_ADC5.Checked;
			AppSettings.Instance.MipADC6 = this.MIP_ADC6.Checked;
			AppSettings.Instance.MipADC7 = this.MIP_ADC7.Checked;
			AppSettings.Instance.MipADC8 = this.MIP_ADC8.Checked;
			AppSettings.Instance.MipISIS = this.MIP_ISIS.Checked;
			AppSettings.Instance.MipTOND = this.MIP_TOND.Checked;
			AppSettings.Instance.MipTGAUGE = this.MIP_TGAUGE.Checked;
			// Min and max are truncated to int. The saved range is the track bar's Maximum, which
			// SetTGaugeRange changes only when max exceeds min. For min 1000 and max 1600 the
			// range saved is 600; if max is equal to or below min, the bar keeps its earlier
			// Maximum and that value is saved.
			AppSettings.Instance.SdktgaugeACCUmin = (int)this.MIP_TGauge_AccuMinUpDown.Value;
			AppSettings.Instance.SdktgaugeACCUmax = (int)this.MIP_TGauge_AccuMaxUpDown.Value;
			AppSettings.Instance.SdktgaugeACCUrange = this.MIP_TGauge_Accu_TrackBar.Maximum;
			AppSettings.Instance.SdktgaugeLEFTmin = (int)this.MIP_TGauge_LeftMinUpDown.Value;
			AppSettings.Instance.SdktgaugeLEFTmax = (int)this.MIP_TGauge_LeftMaxUpDown.Value;
			AppSettings.Instance.SdktgaugeLEFTrange = this.MIP_TGauge_LeftBrake_TrackBar.Maximum;
			AppSettings.Instance.SdktgaugeRIGHTmin = (int)this.MIP_TGauge_RightMinUpDown.Value;
			AppSettings.Instance.SdktgaugeRIGHTmax = (int)this.MIP_TGauge_RightMaxUpDown.Value;
			AppSettings.Instance.SdktgaugeRIGHTrange = this.MIP_TGauge_RightBrake_TrackBar.Maximum;
			// MipDIMMER comes from the clock dimmer up-down, whose changes
			// MIP_ChronoDimmer_numericSteps_ValueChanged has already sent to the clock board.
			AppSettings.Instance.MipDIMMER = (int)this.MIP_ClockDimmer_numericSteps.Value;
			AppSettings.Instance.Pfd_cs_DIMMERdig = (int)this.MIP_DimDigPFD_CSUpDown.Value;
			AppSettings.Instance.Nd_cs_DIMMERdig = (int)this.MIP_DimDigND_CSUpDown.Value;
			AppSettings.Instance.Pfd_fo_DIMMERdig = (int)this.MIP_DimDigPFD_FOUpDown.Value;
			AppSettings.Instance.Nd_fo_DIMMERdig = (int)this.MIP_DimDigND_FOUpDown.Value;
			AppSettings.Instance.Ewd_DIMMERdig = (int)this.MIP_DimDigEWDUpDown.Value;
			AppSettings.Instance.Sd_DIMMERdig = (int)this.MIP_DimDigSDUpDown.Value;
			AppSettings.Instance.Pedestal2010 = this.PedestalVersion2010radioButton.Checked;
			AppSettings.Instance.Pedestal2015 = this.PedestalVersion2015radioButton.Checked;
			AppSettings.Instance.PedestalAdINPUTS = this.Pedestal_AdINPUTS.Checked;
			AppSettings.Instance.PedestalAdOUTPUTS = this.Pedestal_AdOUTPUTS.Checked;
			AppSettings.Instance.PedestalADC1 = this.Pedestal_ADC1.Checked;
			AppSettings.Instance.PedestalADC2 = this.Pedestal_ADC2.Checked;
			AppSettings.Instance.PedestalADC3 = this.Pedestal_ADC3.Checked;
			AppSettings.Instance.PedestalADC4 = this.Pedestal_ADC4.Checked;
			AppSettings.Instance.PedestalADC5 = this.Pedestal_ADC5.Checked;
			AppSettings.Instance.PedestalFLAPS = this.LowerPed_FLAPS.Checked;
			AppSettings.Instance.PedestalSPDBRK = this.LowerPed_SPDBRK.Checked;
			AppSettings.Instance.PedestalGRAVITY = this.LowerPed_GRAVITYLDG.Checked;
			AppSettings.Instance.PedestalTGAUGE = this.Pedestal_TGAUGE.Checked;
			AppSettings.Instance.PedestalECAMlower = this.Ecam_Lower.Checked;
			AppSettings.Instance.PedestalECAMupper = this.Ecam_Upper.Checked;
			AppSettings.Instance.PedestalWXRADARgain = this.WXRadar_Gain.Checked;
			AppSettings.Instance.PedestalWXRADARtilt = this.WXRadar_Tilt.Checked;
			AppSettings.Instance.PedestalWXRADARV1 = this.WXRadarV1.Checked;
			AppSettings.Instance.PedestalWXRADARV2 = this.WXRadarV2.Checked;
			AppSettings.Instance.OverheadAdINPUTS = this.Overhead_AdINPUTS.Checked;
			AppSettings.Instance.OverheadAdOUTPUTS = this.Overhead_AdOUTPUTS.Checked;
			AppSettings.Instance.OverheadADC1 = this.Overhead_ADC1.Checked;
			AppSettings.Instance.OverheadADC2 = this.Overhead_ADC2.Checked;
			AppSettings.Instance.OverheadADC3 = this.Overhead_ADC3.Checked;
			AppSettings.Instance.OverheadADC4 = this.Overhead_ADC4.Checked;
			AppSettings.Instance.OverheadADC5 = this.Overhead_ADC5.Checked;
			AppSettings.Instance.OverheadADC6 = this.Overhead_ADC6.Checked;
			AppSettings.Instance.OverheadTGAUGE = this.Overhead_TGAUGE.Checked;
			AppSettings.Instance.OverheadREFUEL = this.Overhead_REFUEL.Checked;
			AppSettings.Instance.OverheadADIRS = this.Overhead_ADIRS.Checked;
			AppSettings.Instance.OverheadAIRCOND = this.Overhead_AIRCOND.Checked;
			AppSettings.Instance.OverheadELEC = this.Overhead_ELEC.Checked;
			AppSettings.Instance.OverheadFIRE = this.Overhead_FIRE.Checked;
			AppSettings.Instance.OverheadHYD = this.Overhead_HYD.Checked;
			AppSettings.Instance.OverheadLEFT = this.Overhead_LEFT.Checked;
			AppSettings.Instance.OverheadLIGHTS = this.Overhead_LIGHTS.Checked;
			AppSettings.Instance.OverheadMAINT = this.Overhead_MAINT.Checked;
			AppSettings.Instance.OverheadRIGHT = this.Overhead_RIGHT.Checked;
			// The dimmer track bar's Value is saved as it stands; KORRYDimTrackBar_ValueChanged
			// has already sent each change to the overhead board.
			AppSettings.Instance.OverheadKORRYDim = this.KORRYDimTrackBar.Value;
			AppSettings.Instance.Overhead2014 = this.OverheadVersion2014radioButton.Checked;
			AppSettings.Instance.Overhead2015 = this.OverheadVersion2015radioButton.Checked;
			AppSettings.Instance.Overhead2015PandP = this.OverheadVersion2015PandPradioButton.Checked;
			AppSettings.Instance.Overhead2017 = this.OverheadVersion2017radioButton.Checked;
			AppSettings.Instance.DisableAutoTrim = this.DisableAutoTrim_checkBox.Checked;
			// The server address is saved exactly as typed, with no parsing or check here.
			AppSettings.Instance.TaltarioServerIP = this.ServerIPtextBox1.Text;
			AppSettings.Instance.TaltarioServerPORT = (int)this.ServerPortNumeric.Value;
			AppSettings.Instance.TqADC1 = this.TQ_ADC1.Checked;
			AppSettings.Instance.TqADC2 = this.TQ_ADC2.Checked;
			AppSettings.Instance.TqADC3 = this.TQ_ADC3.Checked;
			AppSettings.Instance.TqADC4 = this.TQ_ADC4.Checked;
			AppSettings.Instance.RENDALIX = this.RENDALIX_radioButton.Checked;
			AppSettings.Instance.WILCO = this.WILCOradioButton.Checked;
			AppSettings.Instance.PM = this.PM_radioButton.Checked;
			AppSettings.Instance.AEROSOFTX = this.AEROSOFTX_radioButton.Checked;
			AppSettings.Instance.AEROSOFTPRO = this.AEROSOFTPRO_radioButton.Checked;
			AppSettings.Instance.PROSIM = this.ProSimA32X_RadioButton.Checked;
			AppSettings.Instance.FSLABS = this.FSLABS_radioButton.Checked;
			AppSettings.Instance.FLIGHTFACTOR = this.FLIGHTFACTOR_radioButton.Checked;
			AppSettings.Instance.JARDESIGN320 = this.JARDESIGN320_radioButton.Checked;
			AppSettings.Instance.JARDESIGN330 = this.JARDESIGN330_radioButton.Checked;
			AppSettings.Instance.TOLISS319 = this.TOLISS319_radioButton.Checked;
			AppSettings.Instance.HAAGEN320 = this.HAAGEN320_radioButton.Checked;
			AppSettings.Instance.QPAC320 = this.QPAC_radioButton.Checked;
			AppSettings.Instance.FLYBYWIRE = this.FBW_RadioButton.Checked;
			AppSettings.Instance.AST = this.FENIXradioButton.Checked;
			AppSettings.Instance.PROSIMB73XNG = this.ProSimB73XNG_RadioButton.Checked;
			AppSettings.Instance.PROSIMB73XMAX = this.ProSimB73XMAX_RadioButton.Checked;
			AppSettings.Instance.MotorCalibration = (int)this.motorCalibration_UpDown.Value;
			AppSettings.Instance.ManualTrimThreshold = (int)this.ManualTrimUpDown.Value;
			AppSettings.Instance.StepperWorkingSpeed = (int)this.StepperWorkingSpeed.Value;
			AppSettings.Instance.Tq2012 = this.TQ2012.Checked;
			AppSettings.Instance.Tq2013 = this.TQ2013.Checked;
			AppSettings.Instance.Tq2014 = this.TQ2014.Checked;
			AppSettings.Instance.Tq2015 = this.TQ2015.Checked;
			AppSettings.Instance.Tq2020 = this.TQ2020.Checked;
			AppSettings.Instance.Acp1VHF1 = this.AdcAcp1_VHF1.Checked;
			AppSettings.Instance.Acp1VHF2 = this.AdcAcp1_VHF2.Checked;
			AppSettings.Instance.Acp1VHF3 = this.AdcAcp1_VHF3.Checked;
			AppSettings.Instance.Acp1HF1 = this.AdcAcp1_HF1.Checked;
			AppSettings.Instance.Acp1HF2 = this.AdcAcp1_HF2.Checked;
			AppSettings.Instance.Acp1INT = this.AdcAcp1_INT.Checked;
			AppSettings.Instance.Acp1CAB = this.AdcAcp1_CAB.Checked;
			AppSettings.Instance.Acp1VOR1 = this.AdcAcp1_VOR1.Checked;
			AppSettings.Instance.Acp1VOR2 = this.AdcAcp1_VOR2.Checked;
			AppSettings.Instance.Acp1MKR = this.AdcAcp1_MKR.Checked;
			AppSettings.Instance.Acp1ILS = this.AdcAcp1_ILS.Checked;
			AppSettings.Instance.Acp1MLS = this.AdcAcp1_MLS.Checked;
			AppSettings.Instance.Acp1ADF1 = this.AdcAcp1_ADF1.Checked;
			AppSettings.Instance.Acp1ADF2 = this.AdcAcp1_ADF2.Checked;
			AppSettings.Instance.Acp1PA = this.AdcAcp1_PA.Checked;
			AppSettings.Instance.Acp1PROLine = this.Acp1_PROLine_checkBox.Checked;
			AppSettings.Instance.Acp2VHF1 = this.AdcAcp2_VHF1.Checked;
			AppSettings.Instance.Acp2VHF2 = this.AdcAcp2_VHF2.Checked;
			AppSettings.Instance.Acp2VHF3 = this.AdcAcp2_VHF3.Checked;
			AppSettings.Instance.Acp2HF1 = this.AdcAcp2_HF1.Checked;
			AppSettings.Instance.Acp2HF2 = this.AdcAcp2_HF2.Checked;
			AppSettings.Instance.Acp2INT = this.AdcAcp2_INT.Checked;
			AppSettings.Instance.Acp2CAB = this.AdcAcp2_CAB.Checked;
			AppSettings.Instance.Acp2VOR1 = this.AdcAcp2_VOR1.Checked;
			AppSettings.Instance.Acp2VOR2 = this.AdcAcp2_VOR2.Checked;
			AppSettings.Instance.Acp2MKR = this.AdcAcp2_MKR.Checked;
			AppSettings.Instance.Acp2ILS = this.AdcAcp2_ILS.Checked;
			AppSettings.Instance.Acp2MLS = this.AdcAcp2_MLS.Checked;
			AppSettings.Instance.Acp2ADF1 = this.AdcAcp2_ADF1.Checked;
			AppSettings.Instance.Acp2ADF2 = this.AdcAcp2_ADF2.Checked;
			AppSettings.Instance.Acp2PA = this.AdcAcp2_PA.Checked;
			AppSettings.Instance.Acp2PROLine = this.Acp2_PROLine_checkBox.Checked;
			AppSettings.Instance.Acp3VHF1 = this.AdcAcp3_VHF1.Checked;
			AppSettings.Instance.Acp3VHF2 = this.AdcAcp3_VHF2.Checked;
			AppSettings.Instance.Acp3VHF3 = this.AdcAcp3_VHF3.Checked;
			AppSettings.Instance.Acp3HF1 = this.AdcAcp3_HF1.Checked;
			AppSettings.Instance.Acp3HF2 = this.AdcAcp3_HF2.Checked;
			AppSettings.Instance.Acp3INT = this.AdcAcp3_INT.Checked;
			AppSettings.Instance.Acp3CAB = this.AdcAcp3_CAB.Checked;
			AppSettings.Instance.Acp3VOR1 = this.AdcAcp3_VOR1.Checked;
			AppSettings.Instance.Acp3VOR2 = this.AdcAcp3_VOR2.Checked;
			AppSettings.Instance.Acp3MKR = this.AdcAcp3_MKR.Checked;
			AppSettings.Instance.Acp3ILS = this.AdcAcp3_ILS.Checked;
			AppSettings.Instance.Acp3MLS = this.AdcAcp3_MLS.Checked;
			AppSettings.Instance.Acp3ADF1 = this.AdcAcp3_ADF1.Checked;
			AppSettings.Instance.Acp3ADF2 = this.AdcAcp3_ADF2.Checked;
			AppSettings.Instance.Acp3PA = this.AdcAcp3_PA.Checked;
			AppSettings.Instance.Acp3PROLine = this.Acp3_PROLine_checkBox.Checked;
			// The simulator version is saved as the list position, so nothing chosen stores -1.
			// UpdateAircraftOptions reads the same index, and 2 and 3 enable the calibration
			// boxes.
			AppSettings.Instance.SimulatorVersion = this.simulatorVersion_comboBox.SelectedIndex;
			AppSettings.Instance.SpeedBrakeUseCalibration = this.SpeedBrakeUseCalibration_checkBox.Checked;
			AppSettings.Instance.FlapsUseCalibration = this.FlapsUseCalibration_checkBox.Checked;
			AppSettings.Instance.TQLever1UseCalibration = this.TQLever1UseCalibration_checkBox.Checked;
			AppSettings.Instance.TQLever2UseCalibration = this.TQLever2UseCalibration_checkBox.Checked;
			AppSettings.Instance.TQTrimUseCalibration = this.TQTrimUseCalibration_checkBox.Checked;
			// Each calibration value goes through ReadValue with the current setting as fallback,
			// so a box left empty or holding, say, 12.5 leaves that setting unchanged.
			AppSettings.Instance.Flaps_SetUpValue = ReadValue(this.Flaps_SetUpValue, AppSettings.Instance.Flaps_SetUpValue);
			AppSettings.Instance.Flaps_Set1Value = ReadValue(this.Flaps_Set1Value, AppSettings.Instance.Flaps_Set1Value);
			AppSettings.Instance.Flaps_Set2Value = ReadValue(this.Flaps_Set2Value, AppSettings.Instance.Flaps_Set2Value);
			AppSettings.Instance.Flaps_Set3Value = ReadValue(this.Flaps_Set3Value, AppSettings.Instance.Flaps_Set3Value);
			AppSettings.Instance.Flaps_SetFullValue = ReadValue(this.Flaps_SetFullValue, AppSettings.Instance.Flaps_SetFullValue);
			AppSettings.Instance.Flaps_Error = ReadValue(this.Flaps_Error, AppSettings.Instance.Flaps_Error);
			AppSettings.Instance.SpeedBrake_MinValue = ReadValue(this.SpeedBrake_MinValue, AppSettings.Instance.SpeedBrake_MinValue);
			AppSettings.Instance.SpeedBrake_MaxValue = ReadValue(this.SpeedBrake_MaxValue, AppSettings.Instance.SpeedBrake_MaxValue);
			AppSettings.Instance.SpeedBrake_Error = ReadValue(this.SpeedBrake_Error, AppSettings.Instance.SpeedBrake_Error);
			AppSettings.Instance.TQLever1_TOGAValue = ReadValue(this.TQLever1_TOGAValue, AppSettings.Instance.TQLever1_TOGAValue);
			AppSettings.Instance.TQLever1_FLEXValue = ReadValue(this.TQLever1_FLEXValue, AppSettings.Instance.TQLever1_FLEXValue);
			AppSettings.Instance.TQLever1_CLValue = ReadValue(this.TQLever1_CLValue, AppSettings.Instance.TQLever1_CLValue);
			AppSettings.Instance.TQLever1_IDLEValue = ReadValue(this.TQLever1_IDLEValue, AppSettings.Instance.TQLever1_IDLEValue);
			AppSettings.Instance.TQLever1_RevIDLEValue = ReadValue(this.TQLever1_RevIDLEValue, AppSettings.Instance.TQLever1_RevIDLEValue);
			AppSettings.Instance.TQLever1_RevFULLValue = ReadValue(this.TQLever1_RevFULLValue, AppSettings.Instance.TQLever1_RevFULLValue);
			AppSettings.Instance.TQLever1_Error = ReadValue(this.TQLever1_Error, AppSettings.Instance.TQLever1_Error);
			AppSettings.Instance.TQLever2_TOGAValue = ReadValue(this.TQLever2_TOGAValue, AppSettings.Instance.TQLever2_TOGAValue);
			AppSettings.Instance.TQLever2_FLEXValue = ReadValue(this.TQLever2_FLEXValue, AppSettings.Instance.TQLever2_FLEXValue);
			AppSettings.Instance.TQLever2_CLValue = ReadValue(this.TQLever2_CLValue, AppSettings.Instance.TQLever2_CLValue);
			AppSettings.Instance.TQLever2_IDLEValue = ReadValue(this.TQLever2_IDLEValue, AppSettings.Instance.TQLever2_IDLEValue);
			AppSettings.Instance.TQLever2_RevIDLEValue = ReadValue(this.TQLever2_RevIDLEValue, AppSettings.Instance.TQLever2_RevIDLEValue);
			AppSettings.Instance.TQLever2_RevFULLValue = ReadValue(this.TQLever2_RevFULLValue, AppSettings.Instance.TQLever2_RevFULLValue);
			AppSettings.Instance.TQLever2_Error = ReadValue(this.TQLever2_Error, AppSettings.Instance.TQLever2_Error);
			AppSettings.Instance.TQElevTRIM135UPValue = ReadValue(this.TQElevTRIM135UPValue, AppSettings.Instance.TQElevTRIM135UPValue);
			AppSettings.Instance.TQElevTRIM80UPValue = ReadValue(this.TQElevTRIM80UPValue, AppSettings.Instance.TQElevTRIM80UPValue);
			AppSettings.Instance.TQElevTRIM40UPValue = ReadValue(this.TQElevTRIM40UPValue, AppSettings.Instance.TQElevTRIM40UPValue);
			AppSettings.Instance.TQElevTRIM0Value = ReadValue(this.TQElevTRIM0Value, AppSettings.Instance.TQElevTRIM0Value);
			AppSettings.Instance.TQElevTRIM40DNValue = ReadValue(this.TQElevTRIM40DNValue, AppSettings.Instance.TQElevTRIM40DNValue);
			AppSettings.Instance.AutoUpdate = this.cbAutoUpdates.Checked;
			AppSettings.Instance.GlareWings = this.cbGlareWings.Checked;
			// The breaker map is read last and always has 32 entries, one per combo box.
			AppSettings.Instance.CBs = this.GetCBMap();
		}

		/// <summary>
		/// A calibration box holds a whole number; anything else keeps the stored value.
		/// </summary>
		private static int ReadValue(TextBox box, int stored)
		{
			// int.TryParse accepts surrounding spaces and a leading sign under the current
			// culture. So " -40 " gives -40, while "", "40.5" or a number beyond the int range
			// returns stored.
			return int.TryParse(box.Text, out var value) ? value : stored;
		}

		#endregion

		#region Aircraft, add-on and simulator

		private void A320radio_CheckedChanged(object sender, EventArgs e)
		{
			// Every aircraft, add-on and simulator handler only reruns UpdateAircraftOptions. A
			// radio change raises CheckedChanged on both the button cleared and the button set, so
			// the method runs twice; this is harmless because it reads only the current state.
			this.UpdateAircraftOptions();
		}

		private void A330radio_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void MD80radio_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void B73X_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void JLFMGSradioButton_CheckedChanged_1(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void ProSimRadioButton_CheckedChanged_1(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void FSLABS_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void AEROSOFTPRO_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void AEROSOFTX_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void PM_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void FENIXradioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void FBW_RadioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		private void SimulatorVersion_comboBox_SelectedValueChanged(object sender, EventArgs e)
		{
			this.UpdateAircraftOptions();
		}

		/// <summary>
		/// The rules the constructor applies when it loads the settings, applied again after a
		/// change: the add-on page follows the aircraft and simulator (X-Plane is index 2), cold
		/// and dark start is off for the EvnoLia FMGS and ProSim, legacy profile mode is for ProSim,
		/// B73X, FlightSim Labs and Aerosoft Professional, and calibration for those add-ons or
		/// simulator versions 2 and 3.
		/// </summary>
		private void UpdateAircraftOptions()
		{
			// B73X is tested first, so when it is checked the simulator index is ignored.
			// Otherwise index 2 picks its own tab page, and every other index, -1 included, picks
			// the last one.
			if (this.B73X_radioButton.Checked)
			{
				this.Aircraft_tabControl.SelectedTab = this.aidev_B73X_tabPage;
			}
			else if (this.simulatorVersion_comboBox.SelectedIndex == 2)
			{
				this.Aircraft_tabControl.SelectedTab = this.aidev_xplane_tabPage;
			}
			else
			{
				this.Aircraft_tabControl.SelectedTab = this.aidev_p3d_tabPage;
			}
			// Disabling a check box leaves its Checked value unchanged, and ApplySettings saves
			// Checked regardless. So cold and dark, or legacy profile mode, can stay set while
			// greyed out.
			this.ColdDarkCheckBox.Enabled = !(this.RENDALIX_radioButton.Checked || this.ProSimA32X_RadioButton.Checked);
			this.cbUseProfileInLegacyMode.Enabled = this.ProSimA32X_RadioButton.Checked || this.B73X_radioButton.Checked || this.FSLABS_radioButton.Checked || this.AEROSOFTPRO_radioButton.Checked;
			// For example, simulator index 3 with none of the three add-on buttons checked still
			// enables all five calibration boxes, while index 1 with none checked disables them.
			// Disabling does not raise CheckedChanged, so the Set buttons keep the state their box
			// last gave them.
			bool calibration = this.ProSimA32X_RadioButton.Checked || this.AEROSOFTPRO_radioButton.Checked || this.FSLABS_radioButton.Checked || this.simulatorVersion_comboBox.SelectedIndex == 2 || this.simulatorVersion_comboBox.SelectedIndex == 3;
			this.SpeedBrakeUseCalibration_checkBox.Enabled = calibration;
			this.FlapsUseCalibration_checkBox.Enabled = calibration;
			this.TQLever1UseCalibration_checkBox.Enabled = calibration;
			this.TQLever2UseCalibration_checkBox.Enabled = calibration;
			this.TQTrimUseCalibration_checkBox.Enabled = calibration;
		}

		#endregion

		#region Panel versions

		private void FCU2010_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			// Each FCU radio button reruns UpdateFcuOptions, twice per change, as with the
			// aircraft buttons.
			this.UpdateFcuOptions();
		}

		private void FCU2013_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateFcuOptions();
		}

		private void FCU2016_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateFcuOptions();
		}

		private void FCU2017_radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateFcuOptions();
		}

		/// <summary>
		/// The later FCUs have no glare ADC or extension boards and a backlight of their own.
		/// </summary>
		private void UpdateFcuOptions()
		{
			// newFcu is false only when none of the seven buttons listed is checked, for example
			// with FCU2010_radioButton or DESKTOPLineFCU_radioButton. Then the two board groups
			// show and the glare backlight group is disabled.
			bool newFcu = this.FCU2013_radioButton.Checked || this.HOMELineFCU_radioButton.Checked || this.FCU2017_radioButton.Checked || this.DESKTOPLineFCU_EfisCS_radioButton.Checked || this.DESKTOPLineFCU_EfisFO_radioButton.Checked || this.HOMELineFCU_EfisCS_radioButton.Checked || this.HOMELineFCU_EfisFO_radioButton.Checked;
			// These two groups are hidden rather than disabled. Their check boxes keep their
			// state, and ApplySettings still saves them.
			this.Glare_Box5.Visible = !newFcu;
			this.groupBox5.Visible = !newFcu;
			this.GlareBKLT_groupBox.Enabled = newFcu;
		}

		/// <summary>
		/// Enabled follows the captain's EFIS box. Unchecking it leaves the four ADC boxes' Checked
		/// values as they were, and ApplySettings still saves them.
		/// </summary>
		private void MIP_EFIS_cs_CheckedChanged(object sender, EventArgs e)
		{
			// ADC 1, 2, 6 and 8 belong to the captain's EFIS controls.
			this.MIP_ADC1.Enabled = this.MIP_EFIS_cs.Checked;
			this.MIP_ADC2.Enabled = this.MIP_EFIS_cs.Checked;
			this.MIP_ADC6.Enabled = this.MIP_EFIS_cs.Checked;
			this.MIP_ADC8.Enabled = this.MIP_EFIS_cs.Checked;
		}

		/// <summary>
		/// Same as the captain's side for ADC 3, 4, 5 and 7; their Checked values survive being
		/// disabled.
		/// </summary>
		private void MIP_EFIS_fo_CheckedChanged(object sender, EventArgs e)
		{
			// ADC 3, 4, 5 and 7 belong to the first officer's EFIS controls.
			this.MIP_ADC3.Enabled = this.MIP_EFIS_fo.Checked;
			this.MIP_ADC4.Enabled = this.MIP_EFIS_fo.Checked;
			this.MIP_ADC5.Enabled = this.MIP_EFIS_fo.Checked;
			this.MIP_ADC7.Enabled = this.MIP_EFIS_fo.Checked;
		}

		private void MIP_ISIS_CheckedChanged(object sender, EventArgs e)
		{
			// The flag is written before SendConfig because the configuration bytes are built from
			// AppSettings.Instance; in the reverse order the board would receive the old value.
			// The write also outlasts a Cancel.
			AppSettings.Instance.MipISIS = this.MIP_ISIS.Checked;
			SendConfig(this._mipWorker);
		}

		private void MIP_TGAUGE_CheckedChanged(object sender, EventArgs e)
		{
			// Only the group box is enabled or disabled; the track bars and up-downs inside keep
			// their values.
			this.MIP_TGauge_GroupBox.Enabled = this.MIP_TGAUGE.Checked;
		}

		private void PedestalVersion2010radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdatePedestalOptions();
		}

		private void PedestalVersion2015radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdatePedestalOptions();
		}

		/// <summary>
		/// The 2010 pedestal takes extension boards and the ADC group; the 2015 plug and play one
		/// has its backlight, lower pedestal, ECAM, WX radar and ACP channels instead.
		/// </summary>
		private void UpdatePedestalOptions()
		{
			// With the 2015 button checked, the plug and play groups are enabled and the extension
			// and ADC groups disabled; with 2010 checked the reverse holds. Only these two buttons
			// call it, so each change runs it twice.
			bool pnp = this.PedestalVersion2015radioButton.Checked;
			this.PedestalExtensions_groupBox.Enabled = !pnp;
			this.ADC_groupBox.Enabled = !pnp;
			this.PedestalBKLTgroupBox.Enabled = pnp;
			this.ADCLowerPed_groupBox.Enabled = pnp;
			this.ADCEcam_groupBox.Enabled = pnp;
			this.ADCWxRadar_groupBox.Enabled = pnp;
			this.ACP1groupBox.Enabled = pnp;
			this.ACP2groupBox.Enabled = pnp;
		}

		private void Version2014radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOverheadOptions();
		}

		private void Version2015radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOverheadOptions();
		}

		private void Version2015PandPradioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOverheadOptions();
		}

		private void OverheadVersion2017radioButton_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateOverheadOptions();
		}

		/// <summary>
		/// The 2010-2014 overhead takes extension boards and no dimming; the later ones dim and
		/// have no extension boards or T-gauge; only the 2015 P&amp;P one chooses its active panels
		/// and has no refuel panel.
		/// </summary>
		private void UpdateOverheadOptions()
		{
			// For example, with 2017 checked, old is false: dimming is enabled, the extension and
			// T-gauge boxes are disabled, the active panel group is disabled and refuel is
			// enabled. With 2015 P&P checked, the only differences are that the active panel group
			// is enabled and refuel disabled.
			bool old = this.OverheadVersion2014radioButton.Checked;
			this.OVHD_DIMgroupBox.Enabled = !old;
			this.PandP_ActivePanels.Enabled = this.OverheadVersion2015PandPradioButton.Checked;
			this.Overhead_AdOUTPUTS.Enabled = old;
			this.Overhead_AdINPUTS.Enabled = old;
			this.Overhead_TGAUGE.Enabled = old;
			this.Overhead_REFUEL.Enabled = !this.OverheadVersion2015PandPradioButton.Checked;
		}

		private void Overhead_AIRCOND_CheckedChanged(object sender, EventArgs e)
		{
			// Same order as MIP_ISIS_CheckedChanged: store the flag, then resend the overhead
			// board's configuration so the section changes while the window is still open.
			AppSettings.Instance.OverheadAIRCOND = this.Overhead_AIRCOND.Checked;
			SendConfig(this._overheadWorker);
		}

		private void Overhead_LIGHTS_CheckedChanged(object sender, EventArgs e)
		{
			AppSettings.Instance.OverheadLIGHTS = this.Overhead_LIGHTS.Checked;
			SendConfig(this._overheadWorker);
		}

		private void Overhead_RIGHT_CheckedChanged(object sender, EventArgs e)
		{
			AppSettings.Instance.OverheadRIGHT = this.Overhead_RIGHT.Checked;
			SendConfig(this._overheadWorker);
		}

		/// <summary>
		/// Sends the board its configuration bytes again, built from the settings as they now
		/// stand, so a panel section switched on the window answers at once.
		/// </summary>
		private static void SendConfig(DeviceWorker worker)
		{
			// Nothing is sent when the board has no worker or when GetConfig returns false; the
			// three out values are used only after a true result.
			if (worker != null && worker.Device.GetConfig(out var config1, out var config2, out var config3))
			{
				worker.ConfigDevice(config1, config2, config3);
			}
		}

		private void TQ2012_CheckedChanged(object sender, EventArgs e)
		{
			// Each throttle quadrant version button reruns UpdateTqOptions, twice per change.
			this.UpdateTqOptions();
		}

		private void TQ2013_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateTqOptions();
		}

		private void TQ2014_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateTqOptions();
		}

		private void TQ2015_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateTqOptions();
		}

		private void TQ2020_CheckedChanged(object sender, EventArgs e)
		{
			this.UpdateTqOptions();
		}

		/// <summary>
		/// Motor calibration and the manual trim threshold apply to the 2014 and 2015 throttle
		/// quadrants only.
		/// </summary>
		private void UpdateTqOptions()
		{
			// For example, with TQ2020 checked, both up-downs are disabled but keep their values,
			// which ApplySettings still saves.
			this.motorCalibration_UpDown.Enabled = this.TQ2014.Checked || this.TQ2015.Checked;
			this.ManualTrimUpDown.Enabled = this.TQ2014.Checked || this.TQ2015.Checked;
		}

		private void MotorCalibration_UpDown_ValueChanged(object sender, EventArgs e)
		{
			// Every step of the up-down, including a value set in code, sends a calibration
			// command to the stepper motors at once. Nothing is sent when there is no throttle
			// quadrant worker.
			this._tqWorker?.CalibrationStepperMotors((int)this.motorCalibration_UpDown.Value);
		}

		private void TQLever1_groupBox_Enter(object sender, EventArgs e)
		{
			// Entering the group box starts nothing: the lever's live value arrives through
			// _worker_InputChangeStateEvent whether the group has the focus or not.
		}

		#endregion

		#region Lights and dimmers

		/// <summary>
		/// Switches one lamp output on the board's default output address and flips the button
		/// between its ON and OFF wording; next holds what the button does on its next click.
		/// </summary>
		private static void ToggleLight(DeviceWorker worker, int output, ref bool next, Button button)
		{
			// With a null worker, only the button wording and next change, so the button keeps
			// toggling without touching hardware.
			worker?.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, output, next);
			var text = button.Text;
			// The button text must contain " - ", or LastIndexOf gives -1 and Substring throws.
			// For example, "BKLT - ON" with next true sends true, becomes "BKLT - OFF" and leaves
			// next false, so the wording names what the following click does.
			button.Text = text.Substring(0, text.LastIndexOf(" - ", StringComparison.Ordinal)) + (next ? " - OFF" : " - ON");
			next = !next;
		}

		/// <summary>
		/// Sets every output chip of the board to all on or all off.
		/// </summary>
		private static void SetAllOutputs(DeviceWorker worker, bool on)
		{
			// Unlike ToggleLight, this needs a non-null worker; its callers pass only workers from
			// Workers or after a null check.
			foreach (var address in worker.Device.DeviceOutputAddresses)
			{
				for (int chip = 0; chip < worker.Device.OutputChipAddressesForDeviceAddress(address).Length; chip++)
				{
					// Each chip is written as one 16-bit word at output index chip*16, with 0xFFFF
					// for all on and 0 for all off. For an address with three chips, the writes
					// land at outputs 0, 16 and 32.
					worker.SetOutputState(address, chip * 16, on ? 0xFFFF : 0);
				}
			}
		}

		/// <summary>
		/// The power control board switches the cockpit lights; the running Profiler holds its
		/// worker. Its channels are those of SyteVia.SDK.Outputs.PWRCTRL and BACKLIGHT.
		/// </summary>
		private static DeviceWorker PowerControlWorker => HardwareMonitor.Local[DeviceType.PWRCTRL];

		private void BackLightButton_Click(object sender, EventArgs e)
		{
			// The overhead lamps use outputs 288 to 292 of the overhead worker, and each button
			// passes its own bool field by ref. That field holds what its next click sends, so the
			// field and the button text must start out agreeing.
			ToggleLight(this._overheadWorker, 288, ref this.ovhd_BkltButton, this.Overhead_BKLTButton);
		}

		private void Overhead_LeftDOMELtButton_Click(object sender, EventArgs e)
		{
			ToggleLight(this._overheadWorker, 289, ref this.ovhdLeft_DomeLTButton, this.Overhead_LeftDOMELtButton);
		}

		private void Overhead_RightDOMELtButton_Click(object sender, EventArgs e)
		{
			ToggleLight(this._overheadWorker, 290, ref this.ovhdRight_DomeLTButton, this.Overhead_RightDOMELtButton);
		}

		private void Overhead_LeftREADINGLtButton_Click(object sender, EventArgs e)
		{
			ToggleLight(this._overheadWorker, 291, ref this.ovhdLeft_ReadingLTButton, this.Overhead_LeftREADINGLtButton);
		}

		private void Overhead_RightREADINGLtButton_Click(object sender, EventArgs e)
		{
			ToggleLight(this._overheadWorker, 292, ref this.ovhdRight_ReadingLTButton, this.Overhead_RightREADINGLtButton);
		}

		private void GlareBKLT_button_Click(object sender, EventArgs e)
		{
			// The glare backlight is output 95 of the glare worker; the remaining lamp buttons go
			// to the power control board.
			ToggleLight(this._glareWorker, 95, ref this.glare_BkltButton, this.Glare_BKLTbutton);
		}

		private void Pedestal_BKLTbutton_Click(object sender, EventArgs e)
		{
			// PowerControlWorker is looked up again on every click. If the lookup yields null,
			// ToggleLight only updates the button and its field.
			ToggleLight(PowerControlWorker, 41, ref this.pedestal_BkltButton, this.Pedestal_BKLTbutton);
		}

		private void MIP_LeftFLOODbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 14, ref this.mipLeft_FloodButton, this.MIP_LeftFLOODbutton);
		}

		private void MIP_RightFLOODbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 15, ref this.mipRight_FloodButton, this.MIP_RightFLOODbutton);
		}

		private void PEDESTAL_FLOODbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 16, ref this.pedestal_FloodButton, this.PEDESTAL_FLOODbutton);
		}

		private void MIP_LeftTABLEbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 17, ref this.mipLeft_TableButton, this.MIP_LeftTABLEbutton);
		}

		private void MIP_RightTABLEbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 18, ref this.mipRight_TableButton, this.MIP_RightTABLEbutton);
		}

		private void MIP_LeftCONFLOORbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 19, ref this.mipLeft_ConFloorButton, this.MIP_LeftCONFLOORbutton);
		}

		private void MIP_RigtCONFLOORbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 20, ref this.mipRight_ConFloorButton, this.MIP_RigtCONFLOORbutton);
		}

		private void MIP_LeftREADINGbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 21, ref this.mipLeft_ReadingButton, this.MIP_LeftREADINGbutton);
		}

		private void MIP_RightREADINGbutton_Click(object sender, EventArgs e)
		{
			ToggleLight(PowerControlWorker, 22, ref this.mipRight_ReadingButton, this.MIP_RightREADINGbutton);
		}

		private void KORRYDimTrackBar_ValueChanged(object sender, EventArgs e)
		{
			// The label and the board follow every step of the track bar, including values set in
			// code; nothing is sent when the overhead worker is null.
			this.DimmerValue.Text = "DimmerValue: " + this.KORRYDimTrackBar.Value;
			this._overheadWorker?.SetDisplayBrightness(this.KORRYDimTrackBar.Value);
		}

		private void TestDimmerButton_Click(object sender, EventArgs e)
		{
			// Every overhead lamp lights so the Korry dimming can be judged, and goes out on the
			// next click.
			if (this._overheadWorker != null)
			{
				// TestButton holds what the next click does: true lights every output and relabels
				// the button to offer OFF, false clears them and offers ON. The label and the flag
				// change even when the overhead worker is null.
				SetAllOutputs(this._overheadWorker, this.TestButton);
			}
			this.TestDimmerButton.Text = this.TestButton ? "TEST - All Outputs OFF" : "TEST - All Outputs ON";
			this.TestButton = !this.TestButton;
		}

		private void MIP_ChronoDimmer_numericSteps_ValueChanged(object sender, EventArgs e)
		{
			// The up-down value, truncated to int, goes straight to the clock board's brightness;
			// with no clock worker, only the value on screen changes.
			this._clockWorker?.SetDisplayBrightness((int)this.MIP_ClockDimmer_numericSteps.Value);
		}

		#endregion

		#region T-gauge

		/// <summary>
		/// The worker checks each servo command against the stored limits, so the limits being
		/// tuned apply at once; Save writes them, with the track bar's span as the range.
		/// </summary>
		private void MIP_TGauge_AccuMinUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTGaugeAccu();
		}

		private void MIP_TGauge_AccuMaxUpDown_ValueChanged_1(object sender, EventArgs e)
		{
			this.UpdateTGaugeAccu();
		}

		private void MIP_TGauge_LeftMinUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTGaugeLeft();
		}

		private void MIP_TGauge_LeftMaxUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTGaugeLeft();
		}

		private void MIP_TGauge_RightMinUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTGaugeRight();
		}

		private void MIP_TGauge_RightMaxUpDown_ValueChanged(object sender, EventArgs e)
		{
			this.UpdateTGaugeRight();
		}

		private void UpdateTGaugeAccu()
		{
			// Both limits reach AppSettings.Instance before the range is taken, so the worker's
			// limit check and the track bar agree at once. For example, min 1000 and max 1600 give
			// the bar a Maximum of 600.
			AppSettings.Instance.SdktgaugeACCUmin = (int)this.MIP_TGauge_AccuMinUpDown.Value;
			AppSettings.Instance.SdktgaugeACCUmax = (int)this.MIP_TGauge_AccuMaxUpDown.Value;
			SetTGaugeRange(this.MIP_TGauge_Accu_TrackBar, AppSettings.Instance.SdktgaugeACCUmax - AppSettings.Instance.SdktgaugeACCUmin);
		}

		private void UpdateTGaugeLeft()
		{
			// Same steps as UpdateTGaugeAccu, for the left brake limits and track bar.
			AppSettings.Instance.SdktgaugeLEFTmin = (int)this.MIP_TGauge_LeftMinUpDown.Value;
			AppSettings.Instance.SdktgaugeLEFTmax = (int)this.MIP_TGauge_LeftMaxUpDown.Value;
			SetTGaugeRange(this.MIP_TGauge_LeftBrake_TrackBar, AppSettings.Instance.SdktgaugeLEFTmax - AppSettings.Instance.SdktgaugeLEFTmin);
		}

		private void UpdateTGaugeRight()
		{
			// Same steps as UpdateTGaugeAccu, for the right brake limits and track bar.
			AppSettings.Instance.SdktgaugeRIGHTmin = (int)this.MIP_TGauge_RightMinUpDown.Value;
			AppSettings.Instance.SdktgaugeRIGHTmax = (int)this.MIP_TGauge_RightMaxUpDown.Value;
			SetTGaugeRange(this.MIP_TGauge_RightBrake_TrackBar, AppSettings.Instance.SdktgaugeRIGHTmax - AppSettings.Instance.SdktgaugeRIGHTmin);
		}

		/// <summary>
		/// A maximum below the minimum leaves the track bar as it is.
		/// </summary>
		private static void SetTGaugeRange(TrackBar trackBar, int range)
		{
			// Zero is skipped as well as negatives, so equal limits also leave the bar unchanged;
			// the bar's Minimum is never set here.
			if (range > 0)
			{
				trackBar.Maximum = range;
			}
		}

		private void Accu_TrackBar_ValueChanged(object sender, EventArgs e)
		{
			this.MIP_TGauge_AccuPress_label.Text = "Accu Press Value: " + this.MIP_TGauge_Accu_TrackBar.Value;
			// The servo receives the minimum plus the bar position, so the bar at 0 sends the
			// minimum and at Maximum sends the maximum, provided SetTGaugeRange last accepted the
			// range. For example, min 1000 with the bar at 250 sends 1250. The second argument is
			// 0 here, 1 for the left brake and 2 for the right.
			this._mipWorker?.CommandServo(0, 0, AppSettings.Instance.SdktgaugeACCUmin + this.MIP_TGauge_Accu_TrackBar.Value);
		}

		private void LeftBrake_TrackBar_ValueChanged(object sender, EventArgs e)
		{
			this.MIP_TGauge_LeftBrake_label.Text = "Left Brake Value: " + this.MIP_TGauge_LeftBrake_TrackBar.Value;
			this._mipWorker?.CommandServo(0, 1, AppSettings.Instance.SdktgaugeLEFTmin + this.MIP_TGauge_LeftBrake_TrackBar.Value);
		}

		private void RightBrake_TrackBar_ValueChanged(object sender, EventArgs e)
		{
			this.MIP_TGauge_RightBrake_label.Text = "Right Brake Value: " + this.MIP_TGauge_RightBrake_TrackBar.Value;
			this._mipWorker?.CommandServo(0, 2, AppSettings.Instance.SdktgaugeRIGHTmin + this.MIP_TGauge_RightBrake_TrackBar.Value);
		}

		#endregion

		#region SDK calibration

		private void FlapsUseCalibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// Checking the box enables the five Set buttons that capture the live flap value;
			// unchecking disables them but leaves the captured numbers in their boxes.
			bool use = this.FlapsUseCalibration_checkBox.Checked;
			this.FlapsSetUP_button.Enabled = use;
			this.FlapsSet1_button.Enabled = use;
			this.FlapsSet2_button.Enabled = use;
			this.FlapsSet3_button.Enabled = use;
			this.FlapsSetFULL_button.Enabled = use;
		}

		private void SpeedBrakeUseCalibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// The speed brake pair follows the same rule: both Set buttons are usable only while
			// calibration is checked.
			bool use = this.SpeedBrakeUseCalibration_checkBox.Checked;
			this.SpeedBrakeSetUP_button.Enabled = use;
			this.SpeedBrakeSetDOWN_button.Enabled = use;
		}

		private void TQLever1UseCalibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// The six lever 1 Set buttons follow the same rule as the flaps.
			bool use = this.TQLever1UseCalibration_checkBox.Checked;
			this.TQLever1TOGA_Set_button.Enabled = use;
			this.TQLever1FLEX_Set_button.Enabled = use;
			this.TQLever1CL_Set_button.Enabled = use;
			this.TQLever1IDLE_Set_button.Enabled = use;
			this.TQLever1RevIDLE_Set_button.Enabled = use;
			this.TQLever1RevFULL_Set_button.Enabled = use;
		}

		private void TQLever2UseCalibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// The six lever 2 Set buttons follow the same rule as the flaps.
			bool use = this.TQLever2UseCalibration_checkBox.Checked;
			this.TQLever2TOGA_Set_button.Enabled = use;
			this.TQLever2FLEX_Set_button.Enabled = use;
			this.TQLever2CL_Set_button.Enabled = use;
			this.TQLever2IDLE_Set_button.Enabled = use;
			this.TQLever2RevIDLE_Set_button.Enabled = use;
			this.TQLever2RevFULL_Set_button.Enabled = use;
		}

		private void TQTrimUseCalibration_checkBox_CheckedChanged(object sender, EventArgs e)
		{
			// The five trim Set buttons follow the same rule as the flaps.
			bool use = this.TQTrimUseCalibration_checkBox.Checked;
			this.TQElevTRIM135UP_Set_button.Enabled = use;
			this.TQElevTRIM180UP_Set_button.Enabled = use;
			this.TQElevTRIM40UP_Set_button.Enabled = use;
			this.TQElevTRIM0_Set_button.Enabled = use;
			this.TQElevTRIM40DN_Set_button.Enabled = use;
		}

		// Each Set button takes the live value of its lever into that position's box.
		private void FlapsSetUP_button_Click(object sender, EventArgs e) { this.Flaps_SetUpValue.Text = this.Flaps_CurrentValue.Text; }
		/// <summary>
		/// The live value is copied as text. If it is not a whole number at save time, ReadValue
		/// keeps the stored setting for that position.
		/// </summary>
		private void FlapsSet1_button_Click(object sender, EventArgs e) { this.Flaps_Set1Value.Text = this.Flaps_CurrentValue.Text; }
		private void FlapsSet2_button_Click(object sender, EventArgs e) { this.Flaps_Set2Value.Text = this.Flaps_CurrentValue.Text; }
		private void FlapsSet3_button_Click(object sender, EventArgs e) { this.Flaps_Set3Value.Text = this.Flaps_CurrentValue.Text; }
		private void FlapsSetFULL_button_Click(object sender, EventArgs e) { this.Flaps_SetFullValue.Text = this.Flaps_CurrentValue.Text; }
		/// <summary>
		/// The speed brake UP button captures the maximum and DOWN captures the minimum.
		/// </summary>
		private void SpeedBrakeSetUP_button_Click(object sender, EventArgs e) { this.SpeedBrake_MaxValue.Text = this.SpeedBrake_CurrentValue.Text; }
		private void SpeedBrakeSetDOWN_button_Click(object sender, EventArgs e) { this.SpeedBrake_MinValue.Text = this.SpeedBrake_CurrentValue.Text; }
		private void TQLever1TOGA_Set_button_Click(object sender, EventArgs e) { this.TQLever1_TOGAValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever1FLEX_Set_button_Click(object sender, EventArgs e) { this.TQLever1_FLEXValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever1CL_Set_button_Click(object sender, EventArgs e) { this.TQLever1_CLValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever1IDLE_Set_button_Click(object sender, EventArgs e) { this.TQLever1_IDLEValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever1RevIDLE_Set_button_Click(object sender, EventArgs e) { this.TQLever1_RevIDLEValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever1RevFULL_Set_button_Click(object sender, EventArgs e) { this.TQLever1_RevFULLValue.Text = this.TQLever1_CurrentValue.Text; }
		private void TQLever2TOGA_Set_button_Click(object sender, EventArgs e) { this.TQLever2_TOGAValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQLever2FLEX_Set_button_Click(object sender, EventArgs e) { this.TQLever2_FLEXValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQLever2CL_Set_button_Click(object sender, EventArgs e) { this.TQLever2_CLValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQLever2IDLE_Set_button_Click(object sender, EventArgs e) { this.TQLever2_IDLEValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQLever2RevIDLE_Set_button_Click(object sender, EventArgs e) { this.TQLever2_RevIDLEValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQLever2RevFULL_Set_button_Click(object sender, EventArgs e) { this.TQLever2_RevFULLValue.Text = this.TQLever2_CurrentValue.Text; }
		private void TQElevTRIM135UP_Set_button_Click(object sender, EventArgs e) { this.TQElevTRIM135UPValue.Text = this.ElevTRIM_CurrentValue.Text; }
		private void TQElevTRIM180UP_Set_button_Click(object sender, EventArgs e) { this.TQElevTRIM80UPValue.Text = this.ElevTRIM_CurrentValue.Text; }
		private void TQElevTRIM40UP_Set_button_Click(object sender, EventArgs e) { this.TQElevTRIM40UPValue.Text = this.ElevTRIM_CurrentValue.Text; }
		private void TQElevTRIM0_Set_button_Click(object sender, EventArgs e) { this.TQElevTRIM0Value.Text = this.ElevTRIM_CurrentValue.Text; }
		private void TQElevTRIM40DN_Set_button_Click(object sender, EventArgs e) { this.TQElevTRIM40DNValue.Text = this.ElevTRIM_CurrentValue.Text; }

		#endregion

		#region Circuit breakers

		/// <summary>
		/// Test box n drives breaker output n-1 of the circuit breaker board.
		/// </summary>
		private void CBTest(object sender)
		{
			// The cast requires the sender to be a CheckBox. The random test's flips also arrive
			// here, because setting Checked in code raises CheckedChanged.
			var box = (CheckBox)sender;
			// The number sits between the two-letter prefix and "TEST". For CB12TESTcheckBox,
			// IndexOf gives 4, so Substring(2, 2) is "12" and output 11 is driven. For
			// CB7TESTcheckBox, it is Substring(2, 1), "7", and output 6. A box named any other way
			// makes Parse or Substring throw.
			int n = int.Parse(box.Name.Substring(2, box.Name.IndexOf("TEST", StringComparison.Ordinal) - 2));
			this._cbWorker?.SetOutputState(Device.DEFAULT_WRITE_DEVICE_ADDRESS, n - 1, box.Checked);
		}

		/// <summary>
		/// All 32 handlers pass straight to CBTest, which finds the breaker number from the
		/// sender's name, so these bodies stay identical.
		/// </summary>
		private void CB1TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB2TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB3TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB4TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB5TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB6TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB7TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB8TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB9TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB10TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB11TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB12TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB13TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB14TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB15TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB16TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB17TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB18TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB19TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB20TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB21TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB22TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB23TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB24TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB25TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB26TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB27TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB28TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB29TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB30TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB31TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }
		private void CB32TESTcheckBox_CheckedChanged(object sender, EventArgs e) { this.CBTest(sender); }

		/// <summary>
		/// Starts or stops the random test: every numericIntervals milliseconds one breaker,
		/// chosen by RandomCB, flips.
		/// </summary>
		private void CBRandomTestButton_Click(object sender, EventArgs e)
		{
			if (this.cbRandomTimer == null)
			{
				// The timer is created on first use and added to components, so the form's
				// container disposes of it. Its Tick handler is attached only here, once.
				this.cbRandomTimer = new Timer(this.components);
				this.cbRandomTimer.Tick += (s, a) =>
				{
					// The name lookup searches only the direct children of groupBox11, so the test
					// boxes must sit directly in that group; a name that is not found gives null
					// and the flip then throws. Flipping Checked raises CheckedChanged, which
					// sends the new state through CBTest.
					var box = (CheckBox)this.groupBox11.Controls["CB" + this.RandomCB(1, 33) + "TESTcheckBox"];
					box.Checked = !box.Checked;
				};
			}
			if (this.cbRandomTimer.Enabled)
			{
				this.cbRandomTimer.Stop();
				this.CBRandomTestButton.Text = "CB's Random Test - START";
			}
			else
			{
				// The interval is read only when the test starts, so changes to numericIntervals
				// take effect at the next start. Timer throws if the value is below 1.
				this.cbRandomTimer.Interval = (int)this.numericIntervals.Value;
				this.cbRandomTimer.Start();
				this.CBRandomTestButton.Text = "CB's Random Test - STOP";
			}
		}

		#endregion

		#region Hardware reset

		private void button1_Click(object sender, EventArgs e)
		{
			// SOFT RESET: clears the boards' displays and brightness and writes their outputs again.
			foreach (var worker in this.Workers)
			{
				// Only boards that have a worker are reset.
				worker.ResetDevice();
			}
		}

		private void button2_Click(object sender, EventArgs e)
		{
			// FULL RESET: restarts each board and its worker, which waits for it to come back.
			foreach (var worker in this.Workers)
			{
				// The discard drops the call's result, so this handler neither waits for nor
				// reports the outcome of any board's full reset.
				_ = worker.FullResetDevice();
			}
		}

		private void button3_Click(object sender, EventArgs e)
		{
			// SetAllBoards(true) lights every output of every board through SetAllOutputs; false
			// clears them all.
			this.SetAllBoards(true);
		}

		private void button4_Click(object sender, EventArgs e)
		{
			this.SetAllBoards(false);
		}

		private void button5_Click(object sender, EventArgs e)
		{
			this.SetAllBoards(true);
		}

		private void button6_Click(object sender, EventArgs e)
		{
			// "8" fills every display position and " " blanks them, through SetAllDisplays.
			this.SetAllDisplays("8");
		}

		private void button7_Click(object sender, EventArgs e)
		{
			this.SetAllDisplays("8");
		}

		private void button8_Click(object sender, EventArgs e)
		{
			this.SetAllDisplays(" ");
		}

		private void SetAllBoards(bool on)
		{
			foreach (var worker in this.Workers)
			{
				// Workers has already dropped null fields, and SetAllOutputs needs that.
				SetAllOutputs(worker, on);
			}
		}

		/// <summary>
		/// Writes the same character to all 32 display positions of every board.
		/// </summary>
		private void SetAllDisplays(string character)
		{
			// Positions 0 to 31 are sent in one call per board, with the character repeated once
			// per position; for "8" that is thirty-two eights.
			var displays = Enumerable.Range(0, 32).ToArray();
			foreach (var worker in this.Workers)
			{
				worker.SetDisplaysText(displays, string.Concat(Enumerable.Repeat(character, displays.Length)));
			}
		}

		#endregion
	}
}
