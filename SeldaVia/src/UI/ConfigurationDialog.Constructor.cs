/*
 * Builds the configuration dialog. After the designer creates the controls, it fills the
 * circuit-breaker combo boxes and checks the license, exiting the process if validation fails.
 * Licensed feature bit 3 then decides whether the lighting group boxes are enabled and which
 * PROLine tabs stay. Next it creates nine device workers from the XML configuration and starts
 * each one, attaching three servo outputs to the MIP worker before that worker starts. The rest
 * copies saved values from AppSettings.Instance into the controls and enables or disables groups
 * by hardware version and simulator choice, so the order of the steps matters.
 */
namespace SeldaVia.UI
{
	using Addins;
	using IO;
	using Profiler;
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;

	public partial class ConfigurationDialog : Form
	{
		/// <summary>
		/// Created when the dialog is constructed; this constructor does not draw from it.
		/// </summary>
		private System.Random randomCB = new System.Random();

		/// <summary>
		/// Each of these flags starts true; field initialisers run before the constructor body, so
		/// every flag is true by the time InitializeComponent is called.
		/// </summary>
		private bool TestButton = true;

		private bool ovhd_BkltButton = true;

		private bool ovhdLeft_DomeLTButton = true;

		private bool ovhdRight_DomeLTButton = true;

		private bool ovhdLeft_ReadingLTButton = true;

		private bool ovhdRight_ReadingLTButton = true;

		private bool pedestal_BkltButton = true;

		private bool glare_BkltButton = true;

		private bool mipLeft_FloodButton = true;

		private bool mipRight_FloodButton = true;

		private bool mipLeft_ReadingButton = true;

		private bool mipRight_ReadingButton = true;

		private bool mipLeft_TableButton = true;

		private bool mipRight_TableButton = true;

		private bool mipLeft_ConFloorButton = true;

		private bool mipRight_ConFloorButton = true;

		private bool pedestal_FloodButton = true;

		public ConfigurationDialog()
		{
			// Must run first: every control touched below is created here, and using one before
			// this call would throw a NullReferenceException.
			this.InitializeComponent();
			// Every combo box returned here gets the same full list of circuit-breaker names. This
			// happens before SetCBMap at the end of the constructor applies the saved mapping.
			foreach (var comboBox in this.GetCBComboBoxes())
			{
				comboBox.Items.AddRange((object[])SyteVia.SDK.CircuitBreakers.Names);
			}
			// isOffline and reason are passed by ref to the validator, which can overwrite them;
			// their starting values are only defaults.
			bool isOffline = true;
			string reason = string.Empty;
			byte[] features = new byte[4];
			QLM.LicenseValidator validator = new QLM.LicenseValidator();
			// Because of &&, the second validation call is made only when the first returns false.
			// If both calls fail, Environment.Exit(0) ends the whole process with exit code 0, and
			// the constructor never returns to its caller.
			if (!validator.ValidateLicenseAtStartup(Environment.MachineName, ref isOffline, 
					ref reason) && !validator.ValidateLicenseAtStartup(Environment.MachineName, ref isOffline, 
					ref reason))
			{
				Environment.Exit(0);
			}
			// licenseName starts empty and is passed in. The same variable then receives the name
			// through the out parameter, so after the call it holds the returned value.
			string licenseName = string.Empty;
			string errorString = string.Empty;
			QlmLicenseLib.ILicenseInfo licenseInfo = validator.QlmLicenseObject.GetLicenseInfo(licenseName, validator.ActivationKey, false, 
				out licenseName, 
				out errorString);
			if (licenseInfo != null)
			{
				licenseInfo.LicenseModel.ToString();
			}
			// GetFeatures must return at least four entries, or the indexing below throws
			// IndexOutOfRangeException. Each cast to byte keeps only the low 8 bits: with the
			// default unchecked context, 264 becomes 8.
			int[] featureArray = validator.QlmLicenseObject.GetFeatures();
			features[0] = (byte)featureArray[0];
			features[1] = (byte)featureArray[1];
			features[2] = (byte)featureArray[2];
			features[3] = (byte)featureArray[3];
			byte[] buffer2 = new byte[] { features[0], features[1], features[2], features[3] };
			// BitArray unpacks each byte least-significant bit first, giving 32 flags: indices 0–7
			// come from features[0], 8–15 from features[1], and so on. Example: featureArray[0] =
			// 9 (binary 1001) sets indices 0 and 3 true, so feature index 3 is the value-8 bit of
			// the first byte.
			bool[] LicensedFeatureArray = new System.Collections.BitArray(buffer2).Cast<bool>().ToArray<bool>();


			// XmlConfiguration.Load() is called again for every worker below, so each Create call
			// works from its own freshly loaded configuration object.
			this._mipWorker = XmlConfiguration.Load().Create(DeviceType.Mip, true);
			// The three servo outputs share device address 0 and the "MIP" group and use output
			// indices 0, 1 and 2. Each refers back to the worker that owns it. They are assigned
			// here, before Start is called on the worker.
			this._mipWorker.SERVOs = new SERVO[] { 
				new SERVO() {
					Device = DeviceType.Mip,
					DeviceAddress = 0,
					Group = "MIP",
					Name = "[T GAUGE] ACCU PRESS",
					OutputIndex = 0,
					Worker = this._mipWorker
				}, 
				new SERVO() {
					Device = DeviceType.Mip,
					DeviceAddress = 0,
					Group = "MIP",
					Name = "[T GAUGE] LEFT BRAKE",
					OutputIndex = 1,
					Worker = this._mipWorker
				}, 
				new SERVO() {
					Device = DeviceType.Mip,
					DeviceAddress = 0,
					Group = "MIP",
					Name = "[T GAUGE] RIGHT BRAKE",
					OutputIndex = 2,
					Worker = this._mipWorker
				}
			};

			// Licensed feature index 3 decides this branch. When set, the thirteen lighting group
			// boxes are enabled and the two PROLine pages are removed from tabControl2. When
			// clear, the PROLine hardware page is removed from tabControl1 and the same thirteen
			// boxes are disabled.
			if (LicensedFeatureArray[3])
			{
				this.MIP_LeftConFloorLTgroupBox.Enabled = true;
				this.MIP_RightConFloorLTgroupBox.Enabled = true;
				this.MIP_LeftTableLTgroupBox.Enabled = true;
				this.MIP_RightTableLTgroupBox.Enabled = true;
				this.MIP_LeftReadingLTgroupBox.Enabled = true;
				this.MIP_RightReadingLTgroupBox.Enabled = true;
				this.MIP_LeftFloodLTgroupBox.Enabled = true;
				this.MIP_RightFloodLTgroupBox.Enabled = true;
				this.PEDESTAL_FloodLTgroupBox.Enabled = true;
				this.OVHD_LeftDomeLTgroupBox.Enabled = true;
				this.OVHD_RightDomeLTgroupBox.Enabled = true;
				this.OVHD_LeftReadingLTgroupBox.Enabled = true;
				this.OVHD_RightReadingLTgroupBox.Enabled = true;

				this.tabControl2.TabPages.Remove(this.PROLineCLtabPage);
				this.tabControl2.TabPages.Remove(this.PROLinePOWERtabPage);
			}
			else
			{
				this.tabControl1.TabPages.Remove(this.PROLineHardwareTab);
				this.MIP_LeftConFloorLTgroupBox.Enabled = false;
				this.MIP_RightConFloorLTgroupBox.Enabled = false;
				this.MIP_LeftTableLTgroupBox.Enabled = false;
				this.MIP_RightTableLTgroupBox.Enabled = false;
				this.MIP_LeftReadingLTgroupBox.Enabled = false;
				this.MIP_RightReadingLTgroupBox.Enabled = false;
				this.MIP_LeftFloodLTgroupBox.Enabled = false;
				this.MIP_RightFloodLTgroupBox.Enabled = false;
				this.PEDESTAL_FloodLTgroupBox.Enabled = false;
				this.OVHD_LeftDomeLTgroupBox.Enabled = false;
				this.OVHD_RightDomeLTgroupBox.Enabled = false;
				this.OVHD_LeftReadingLTgroupBox.Enabled = false;
				this.OVHD_RightReadingLTgroupBox.Enabled = false;
			}


			// The MIP worker starts only after its servo list is in place and the license branch
			// has run.
			this._mipWorker.Start(true);

			// The remaining eight workers are each created and started straight away, one after
			// another, in this fixed order.
			this._overheadWorker = XmlConfiguration.Load().Create(DeviceType.Overhead, true);
			this._overheadWorker.Start(true);

			this._tqWorker = XmlConfiguration.Load().Create(DeviceType.TQ, true);
			this._tqWorker.Start(true);

			this._ecamWorker = XmlConfiguration.Load().Create(DeviceType.ECAM, true);
			this._ecamWorker.Start(true);

			this._glareWorker = XmlConfiguration.Load().Create(DeviceType.Glare, true);
			this._glareWorker.Start(true);

			this._lowerpedWorker = XmlConfiguration.Load().Create(DeviceType.LOWERPED, true);
			this._lowerpedWorker.Start(true);

			this._cbWorker = XmlConfiguration.Load().Create(DeviceType.CBCTRL, true);
			this._cbWorker.Start(true);

			this._acp3Worker = XmlConfiguration.Load().Create(DeviceType.ACP3, true);
			this._acp3Worker.Start(true);

			this._clockWorker = XmlConfiguration.Load().Create(DeviceType.CLOCK, true);
			this._clockWorker.Start(true);

			// This loopback address is only a placeholder; the saved TaltarioServerIP replaces it
			// further down.
			this.ServerIPtextBox1.Text = "127.0.0.1";
			this.B73X_radioButton.Checked = AppSettings.Instance.B73X;
			this.RunDefaultCheckBox.Checked = AppSettings.Instance.RunDEFAULT;
			this.cbUseProfileInLegacyMode.Checked = AppSettings.Instance.UseDefaultProfileInLegacyMode;

			this.cbNewDISPLAYS.Checked = AppSettings.Instance.NewDISPLAY;
			this.ColdDarkCheckBox.Checked = AppSettings.Instance.ColdDark;
			
			this.A320radio.Checked = AppSettings.Instance.A320;
			this.MD80radio.Checked = AppSettings.Instance.Md80;
			this.A330radio.Checked = AppSettings.Instance.A340;

			this.FCU2013_radioButton.Checked = AppSettings.Instance.NewFCU;
			this.FCU2010_radioButton.Checked = AppSettings.Instance.FCU2010;
			this.DESKTOPLineFCU_radioButton.Checked = AppSettings.Instance.DESKTOPLineFCU;
			this.DESKTOPLineFCU_EfisCS_radioButton.Checked = AppSettings.Instance.DESKTOPLineFCUefisCS;
			this.DESKTOPLineFCU_EfisFO_radioButton.Checked = AppSettings.Instance.DESKTOPLineFCUefisFO;

			this.HOMELineFCU_EfisCS_radioButton.Checked = AppSettings.Instance.HOMELineFCUefisCS;
			this.HOMELineFCU_EfisFO_radioButton.Checked = AppSettings.Instance.HOMELineFCUefisFO;
			this.HOMELineFCU_radioButton.Checked = AppSettings.Instance.HOMELineFCU;
			this.FCU2017_radioButton.Checked = AppSettings.Instance.PROLineFCU;
			// Cold-and-dark is disabled when either the RENDALIX or the ProSim A32X radio button
			// is checked at this point, and enabled otherwise.
			if (this.RENDALIX_radioButton.Checked || this.ProSimA32X_RadioButton.Checked)
			{
				this.ColdDarkCheckBox.Enabled = false;
			}
			else
			{
				this.ColdDarkCheckBox.Enabled = true;
			}
			// With any of these seven FCU variants, the two glare boxes are hidden and glare
			// backlighting is enabled. In that case the saved glare ADC values are not loaded, so
			// those checkboxes keep their designer state.
			if (this.FCU2013_radioButton.Checked || this.HOMELineFCU_radioButton.Checked || this.FCU2017_radioButton.Checked || this.DESKTOPLineFCU_EfisCS_radioButton.Checked || this.DESKTOPLineFCU_EfisFO_radioButton.Checked || this.HOMELineFCU_EfisCS_radioButton.Checked || this.HOMELineFCU_EfisFO_radioButton.Checked)
			{
				this.Glare_Box5.Visible = false;
				this.groupBox5.Visible = false;
				this.GlareBKLT_groupBox.Enabled = true;
			}
			else
			{
				this.Glare_AdINPUTS.Checked = AppSettings.Instance.GlareAdINPUTS;
				this.Glare_AdOUTPUTS.Checked = AppSettings.Instance.GlareAdOUTPUTS;
				this.Glare_AdDISPLAYS.Checked = AppSettings.Instance.GlareAdDISPLAYS;

				this.Glare_ADC1.Checked = AppSettings.Instance.GlareADC1;
				this.Glare_ADC2.Checked = AppSettings.Instance.GlareADC2;
				this.Glare_ADC3.Checked = AppSettings.Instance.GlareADC3;
				this.Glare_ADC4.Checked = AppSettings.Instance.GlareADC4;
				this.Glare_ADC5.Checked = AppSettings.Instance.GlareADC5;
				this.Glare_ADC6.Checked = AppSettings.Instance.GlareADC6;
				this.Glare_ADC7.Checked = AppSettings.Instance.GlareADC7;
				this.Glare_ADC8.Checked = AppSettings.Instance.GlareADC8;
				this.GlareBKLT_groupBox.Enabled = false;
			}

			// The captain-side EFIS flag gates ADC 1, 2, 6 and 8. When it is off, the boxes are
			// disabled and their saved values are not loaded.
			this.MIP_EFIS_cs.Checked = AppSettings.Instance.MipEFIS_cs;
			if (!this.MIP_EFIS_cs.Checked)
			{
				this.MIP_ADC1.Enabled = false;
				this.MIP_ADC2.Enabled = false;
				this.MIP_ADC6.Enabled = false;
				this.MIP_ADC8.Enabled = false;
			}
			else
			{
				this.MIP_ADC1.Enabled = true;
				this.MIP_ADC1.Checked = AppSettings.Instance.MipADC1;
				this.MIP_ADC2.Enabled = true;
				this.MIP_ADC2.Checked = AppSettings.Instance.MipADC2;
				this.MIP_ADC6.Enabled = true;
				this.MIP_ADC6.Checked = AppSettings.Instance.MipADC6;
				this.MIP_ADC8.Enabled = true;
				this.MIP_ADC8.Checked = AppSettings.Instance.MipADC8;
			}
			// The first-officer EFIS flag gates ADC 3, 4, 5 and 7 in the same way.
			this.MIP_EFIS_fo.Checked = AppSettings.Instance.MipEFIS_fo;
			if (!this.MIP_EFIS_fo.Checked)
			{
				this.MIP_ADC3.Enabled = false;
				this.MIP_ADC4.Enabled = false;
				this.MIP_ADC5.Enabled = false;
				this.MIP_ADC7.Enabled = false;
			}
			else
			{
				this.MIP_ADC3.Enabled = true;
				this.MIP_ADC3.Checked = AppSettings.Instance.MipADC3;
				this.MIP_ADC4.Enabled = true;
				this.MIP_ADC4.Checked = AppSettings.Instance.MipADC4;
				this.MIP_ADC5.Enabled = true;
				this.MIP_ADC5.Checked = AppSettings.Instance.MipADC5;
				this.MIP_ADC7.Enabled = true;
				this.MIP_ADC7.Checked = AppSettings.Instance.MipADC7;
			}
			this.MIP_ISIS.Checked = AppSettings.Instance.MipISIS;
			this.MIP_TOND.Checked = AppSettings.Instance.MipTOND;
			this.MIP_TGAUGE.Checked = AppSettings.Instance.MipTGAUGE;
			// A saved range below 50 falls back to the defaults: min 150, max 200, trackbar
			// maximum 50 and value 25. Otherwise the trackbar starts at half the range using
			// integer division, so a range of 75 gives 37. Maximum is set before Value because a
			// TrackBar throws ArgumentOutOfRangeException for a value outside its limits.
			if (AppSettings.Instance.SdktgaugeACCUrange < 50)
			{
				MIP_TGauge_AccuMinUpDown.Value = 150;
				MIP_TGauge_AccuMaxUpDown.Value = 200;
				MIP_TGauge_Accu_TrackBar.Maximum = 50;
				MIP_TGauge_Accu_TrackBar.Value = 25;
				MIP_TGauge_AccuPress_label.Text = "Accu Press Value: " + MIP_TGauge_Accu_TrackBar.Value;
			}
			else
			{
				// NumericUpDown.Value throws ArgumentOutOfRangeException if the saved min or max
				// lies outside the control's Minimum and Maximum.
				MIP_TGauge_AccuMinUpDown.Value = AppSettings.Instance.SdktgaugeACCUmin;
				MIP_TGauge_AccuMaxUpDown.Value = AppSettings.Instance.SdktgaugeACCUmax;
				MIP_TGauge_Accu_TrackBar.Maximum = AppSettings.Instance.SdktgaugeACCUrange;
				MIP_TGauge_Accu_TrackBar.Value = (AppSettings.Instance.SdktgaugeACCUrange/2);
				MIP_TGauge_AccuPress_label.Text = "Accu Press Value: " + MIP_TGauge_Accu_TrackBar.Value;
			}

			// Same fallback rule as the accumulator gauge: a saved range below 50 resets the left
			// brake to 150/200 with trackbar 50/25.
			if (AppSettings.Instance.SdktgaugeLEFTrange < 50)
			{
				MIP_TGauge_LeftMinUpDown.Value = 150;
				MIP_TGauge_LeftMaxUpDown.Value = 200;
				MIP_TGauge_LeftBrake_TrackBar.Maximum = 50;
				MIP_TGauge_LeftBrake_TrackBar.Value = 25;
				MIP_TGauge_LeftBrake_label.Text = "Left Brake Value: " + MIP_TGauge_LeftBrake_TrackBar.Value;
			}
			else
			{
				MIP_TGauge_LeftMinUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmin;
				MIP_TGauge_LeftMaxUpDown.Value = AppSettings.Instance.SdktgaugeLEFTmax;
				MIP_TGauge_LeftBrake_TrackBar.Maximum = AppSettings.Instance.SdktgaugeLEFTrange;
				MIP_TGauge_LeftBrake_TrackBar.Value = (AppSettings.Instance.SdktgaugeLEFTrange / 2);
				MIP_TGauge_LeftBrake_label.Text = "Left Brake Value: " + MIP_TGauge_LeftBrake_TrackBar.Value;
			}

			// Same rule for the right brake; a saved range of 120, for example, gives trackbar
			// maximum 120 and value 60.
			if (AppSettings.Instance.SdktgaugeRIGHTrange < 50)
			{
				MIP_TGauge_RightMinUpDown.Value = 150;
				MIP_TGauge_RightMaxUpDown.Value = 200;
				MIP_TGauge_RightBrake_TrackBar.Maximum = 50;
				MIP_TGauge_RightBrake_TrackBar.Value = 25;
				MIP_TGauge_RightBrake_label.Text = "Right Brake Value: " + MIP_TGauge_RightBrake_TrackBar.Value;
			}
			else
			{
				MIP_TGauge_RightMinUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmin;
				MIP_TGauge_RightMaxUpDown.Value = AppSettings.Instance.SdktgaugeRIGHTmax;
				MIP_TGauge_RightBrake_TrackBar.Maximum = AppSettings.Instance.SdktgaugeRIGHTrange;
				MIP_TGauge_RightBrake_TrackBar.Value = (AppSettings.Instance.SdktgaugeRIGHTrange / 2);
				MIP_TGauge_RightBrake_label.Text = "Right Brake Value: " + MIP_TGauge_RightBrake_TrackBar.Value;
			}
			this.MIP_ClockDimmer_numericSteps.Value = AppSettings.Instance.MipDIMMER;
			this.PedestalVersion2010radioButton.Checked = AppSettings.Instance.Pedestal2010;
			// The 2010 and 2015 blocks set opposite enable states. If both flags are true, the
			// 2015 block runs last and wins. If neither is true, every group box keeps its
			// designer state.
			if (AppSettings.Instance.Pedestal2010)
			{
				this.PedestalExtensions_groupBox.Enabled = true;
				this.PedestalBKLTgroupBox.Enabled = false;
				this.ADCLowerPed_groupBox.Enabled = false;
				this.ADCEcam_groupBox.Enabled = false;
				this.ADCWxRadar_groupBox.Enabled = false;
				this.ADC_groupBox.Enabled = true;
				this.ACP1groupBox.Enabled = false;
				this.ACP2groupBox.Enabled = false;
			}
			this.PedestalVersion2015radioButton.Checked = AppSettings.Instance.Pedestal2015;
			if (AppSettings.Instance.Pedestal2015)
			{
				this.PedestalExtensions_groupBox.Enabled = false;
				this.PedestalBKLTgroupBox.Enabled = true;
				this.ADCLowerPed_groupBox.Enabled = true;
				this.ADCEcam_groupBox.Enabled = true;
				this.ADCWxRadar_groupBox.Enabled = true;
				this.ADC_groupBox.Enabled = false;
				this.ACP1groupBox.Enabled = true;
				this.ACP2groupBox.Enabled = true;
			}
			// Pedestal (Normal 2010)
			this.Pedestal_AdINPUTS.Checked = AppSettings.Instance.PedestalAdINPUTS;
			// These pedestal ADC values are loaded whichever pedestal version is chosen; only the
			// group boxes' Enabled state depends on the version.
			this.Pedestal_AdOUTPUTS.Checked = AppSettings.Instance.PedestalAdOUTPUTS;
			this.Pedestal_ADC1.Checked = AppSettings.Instance.PedestalADC1;
			this.Pedestal_ADC2.Checked = AppSettings.Instance.PedestalADC2;
			this.Pedestal_ADC3.Checked = AppSettings.Instance.PedestalADC3;
			this.Pedestal_ADC4.Checked = AppSettings.Instance.PedestalADC4;
			this.Pedestal_ADC5.Checked = AppSettings.Instance.PedestalADC5;

			// Lower Pedestal (INDEPENDENT)
			this.LowerPed_FLAPS.Checked = AppSettings.Instance.PedestalFLAPS;
			// The lower pedestal options are loaded independently of the pedestal version flags.
			this.LowerPed_SPDBRK.Checked = AppSettings.Instance.PedestalSPDBRK;
			this.LowerPed_GRAVITYLDG.Checked = AppSettings.Instance.PedestalGRAVITY;
			this.Pedestal_TGAUGE.Checked = AppSettings.Instance.PedestalTGAUGE;

			// ECAM
			this.Ecam_Lower.Checked = AppSettings.Instance.PedestalECAMlower;
			this.Ecam_Upper.Checked = AppSettings.Instance.PedestalECAMupper;

			// WX-RADAR
			this.WXRadar_Gain.Checked = AppSettings.Instance.PedestalWXRADARgain;
			this.WXRadar_Tilt.Checked = AppSettings.Instance.PedestalWXRADARtilt;
			this.WXRadarV1.Checked = AppSettings.Instance.PedestalWXRADARV1;
			this.WXRadarV2.Checked = AppSettings.Instance.PedestalWXRADARV2;

			// Overhead Panel
			this.Overhead_AdINPUTS.Checked = AppSettings.Instance.OverheadAdINPUTS;
			this.Overhead_AdOUTPUTS.Checked = AppSettings.Instance.OverheadAdOUTPUTS;
			this.Overhead_ADC1.Checked = AppSettings.Instance.OverheadADC1;
			this.Overhead_ADC2.Checked = AppSettings.Instance.OverheadADC2;
			this.Overhead_ADC3.Checked = AppSettings.Instance.OverheadADC3;
			this.Overhead_ADC4.Checked = AppSettings.Instance.OverheadADC4;
			this.Overhead_ADC5.Checked = AppSettings.Instance.OverheadADC5;
			this.Overhead_ADC6.Checked = AppSettings.Instance.OverheadADC6;
			this.Overhead_TGAUGE.Checked = AppSettings.Instance.OverheadTGAUGE;
			// With the 2015 P&P overhead, REFUEL is disabled, but its saved Checked value is still
			// applied on the next lines.
			if (AppSettings.Instance.Overhead2015PandP)
			{
				this.Overhead_REFUEL.Enabled = false;
			}
			else
			{
				this.Overhead_REFUEL.Enabled = true;
			}
			this.Overhead_REFUEL.Checked = AppSettings.Instance.OverheadREFUEL;
			this.Overhead_ADIRS.Checked = AppSettings.Instance.OverheadADIRS;
			this.Overhead_AIRCOND.Checked = AppSettings.Instance.OverheadAIRCOND;
			this.Overhead_ELEC.Checked = AppSettings.Instance.OverheadELEC;
			this.Overhead_FIRE.Checked = AppSettings.Instance.OverheadFIRE;
			this.Overhead_HYD.Checked = AppSettings.Instance.OverheadHYD;
			this.Overhead_LEFT.Checked = AppSettings.Instance.OverheadLEFT;
			this.Overhead_LIGHTS.Checked = AppSettings.Instance.OverheadLIGHTS;
			this.Overhead_MAINT.Checked = AppSettings.Instance.OverheadMAINT;
			this.Overhead_RIGHT.Checked = AppSettings.Instance.OverheadRIGHT;
			// The label uses the saved dim value directly. The trackbar assignment after it throws
			// ArgumentOutOfRangeException if that value lies outside the trackbar's range.
			this.DimmerValue.Text = "DimmerValue: " + AppSettings.Instance.OverheadKORRYDim;
			KORRYDimTrackBar.Value = AppSettings.Instance.OverheadKORRYDim;
			this.OverheadVersion2014radioButton.Checked = AppSettings.Instance.Overhead2014;
			this.OverheadVersion2015radioButton.Checked = AppSettings.Instance.Overhead2015;
			this.OverheadVersion2015PandPradioButton.Checked = AppSettings.Instance.Overhead2015PandP;
			this.OverheadVersion2017radioButton.Checked = AppSettings.Instance.Overhead2017;
			
			DisableAutoTrim_checkBox.Checked = AppSettings.Instance.DisableAutoTrim;

			// The three version blocks run in order, so a later checked version overrides an
			// earlier one. Only 2015, 2017 and 2015 P&P disable TGAUGE; 2014 leaves it as it was.
			if (this.OverheadVersion2014radioButton.Checked)
			{
				this.OVHD_DIMgroupBox.Enabled = false;
				this.PandP_ActivePanels.Enabled = false;
				this.Overhead_AdOUTPUTS.Enabled = true;
				this.Overhead_AdINPUTS.Enabled = true;
			}
			if (this.OverheadVersion2015radioButton.Checked || this.OverheadVersion2017radioButton.Checked)
			{
				this.OVHD_DIMgroupBox.Enabled = true;
				this.PandP_ActivePanels.Enabled = false;
				this.Overhead_AdOUTPUTS.Enabled = false;
				this.Overhead_AdINPUTS.Enabled = false;
				this.Overhead_TGAUGE.Enabled = false;
			}
			if (this.OverheadVersion2015PandPradioButton.Checked)
			{
				this.OVHD_DIMgroupBox.Enabled = true;
				this.PandP_ActivePanels.Enabled = true;
				this.Overhead_AdOUTPUTS.Enabled = false;
				this.Overhead_AdINPUTS.Enabled = false;
				this.Overhead_TGAUGE.Enabled = false;
			}
			// Replaces the loopback placeholder set earlier with the saved server address and
			// port. The port must fit the numeric control's range, or the assignment throws.
			this.ServerIPtextBox1.Text = AppSettings.Instance.TaltarioServerIP;
			this.ServerPortNumeric.Value = AppSettings.Instance.TaltarioServerPORT;

			// Throttle Quadrant
			this.TQ_ADC1.Checked = AppSettings.Instance.TqADC1;
			this.TQ_ADC2.Checked = AppSettings.Instance.TqADC2;
			this.TQ_ADC3.Checked = AppSettings.Instance.TqADC3;
			this.TQ_ADC4.Checked = AppSettings.Instance.TqADC4;
			// Simulator add-on selection; each radio button mirrors one saved boolean.
			this.RENDALIX_radioButton.Checked = AppSettings.Instance.RENDALIX;
			this.WILCOradioButton.Checked = AppSettings.Instance.WILCO;
			this.PM_radioButton.Checked = AppSettings.Instance.PM;
			this.AEROSOFTX_radioButton.Checked = AppSettings.Instance.AEROSOFTX;
			this.AEROSOFTPRO_radioButton.Checked = AppSettings.Instance.AEROSOFTPRO;
			this.ProSimA32X_RadioButton.Checked = AppSettings.Instance.PROSIM;
			this.FSLABS_radioButton.Checked = AppSettings.Instance.FSLABS;
			this.FLIGHTFACTOR_radioButton.Checked = AppSettings.Instance.FLIGHTFACTOR;
			this.JARDESIGN320_radioButton.Checked = AppSettings.Instance.JARDESIGN320;
			this.JARDESIGN330_radioButton.Checked = AppSettings.Instance.JARDESIGN330;
			this.TOLISS319_radioButton.Checked = AppSettings.Instance.TOLISS319;
			this.HAAGEN320_radioButton.Checked = AppSettings.Instance.HAAGEN320;
			this.QPAC_radioButton.Checked = AppSettings.Instance.QPAC320;
			this.FBW_RadioButton.Checked = AppSettings.Instance.FLYBYWIRE;
			this.FENIXradioButton.Checked = AppSettings.Instance.AST;
			this.ProSimB73XNG_RadioButton.Checked = AppSettings.Instance.PROSIMB73XNG;
			this.ProSimB73XMAX_RadioButton.Checked = AppSettings.Instance.PROSIMB73XMAX;
			// The legacy-profile option is enabled only for PROSIM, B73X, FSLABS or AEROSOFTPRO,
			// judged from the saved settings rather than the radio buttons.
			if (AppSettings.Instance.PROSIM || AppSettings.Instance.B73X || AppSettings.Instance.FSLABS || AppSettings.Instance.AEROSOFTPRO)
			{
				cbUseProfileInLegacyMode.Enabled = true;
			}
			else
			{
				cbUseProfileInLegacyMode.Enabled = false;
			}
			// The T-gauge calibration box follows the MIP T-gauge checkbox loaded earlier.
			if (this.MIP_TGAUGE.Checked)
			{
				this.MIP_TGauge_GroupBox.Enabled = true;
			}
			else
			{
				this.MIP_TGauge_GroupBox.Enabled = false;
			}
			// These numeric values are loaded for every throttle version; the block below only
			// decides whether two of them can be edited.
			this.motorCalibration_UpDown.Value = AppSettings.Instance.MotorCalibration;
			this.ManualTrimUpDown.Value = AppSettings.Instance.ManualTrimThreshold;
			this.StepperWorkingSpeed.Value = AppSettings.Instance.StepperWorkingSpeed;
			TQ2012.Checked = AppSettings.Instance.Tq2012;
			TQ2013.Checked = AppSettings.Instance.Tq2013;
			TQ2014.Checked = AppSettings.Instance.Tq2014;
			TQ2015.Checked = AppSettings.Instance.Tq2015;
			TQ2020.Checked = AppSettings.Instance.Tq2020;
			// Motor calibration and manual trim are editable only for the 2014 and 2015 throttle
			// quadrants.
			if (AppSettings.Instance.Tq2014 || AppSettings.Instance.Tq2015)
			{
				this.motorCalibration_UpDown.Enabled = true;
				this.ManualTrimUpDown.Enabled = true;
			}
			else
			{
				this.motorCalibration_UpDown.Enabled = false;
				this.ManualTrimUpDown.Enabled = false;
			}

            // ACP 1
            this.AdcAcp1_VHF1.Checked = AppSettings.Instance.Acp1VHF1;
            // ACP 1 and ACP 2 values are loaded whatever the pedestal version is; their group
            // boxes were enabled or disabled earlier by the Pedestal2010 and Pedestal2015 flags.
            this.AdcAcp1_VHF2.Checked = AppSettings.Instance.Acp1VHF2;
            this.AdcAcp1_VHF3.Checked = AppSettings.Instance.Acp1VHF3;
            this.AdcAcp1_HF1.Checked = AppSettings.Instance.Acp1HF1;
            this.AdcAcp1_HF2.Checked = AppSettings.Instance.Acp1HF2;
            this.AdcAcp1_INT.Checked = AppSettings.Instance.Acp1INT;
            this.AdcAcp1_CAB.Checked = AppSettings.Instance.Acp1CAB;
            this.AdcAcp1_VOR1.Checked = AppSettings.Instance.Acp1VOR1;
            this.AdcAcp1_VOR2.Checked = AppSettings.Instance.Acp1VOR2;
            this.AdcAcp1_MKR.Checked = AppSettings.Instance.Acp1MKR;
            this.AdcAcp1_ILS.Checked = AppSettings.Instance.Acp1ILS;
            this.AdcAcp1_MLS.Checked = AppSettings.Instance.Acp1MLS;
            this.AdcAcp1_ADF1.Checked = AppSettings.Instance.Acp1ADF1;
            this.AdcAcp1_ADF2.Checked = AppSettings.Instance.Acp1ADF2;
            this.AdcAcp1_PA.Checked = AppSettings.Instance.Acp1PA;
            this.Acp1_PROLine_checkBox.Checked = AppSettings.Instance.Acp1PROLine;

            // ACP 2
            this.AdcAcp2_VHF1.Checked = AppSettings.Instance.Acp2VHF1;
            // Same channel set as ACP 1, read from the Acp2 settings.
            this.AdcAcp2_VHF2.Checked = AppSettings.Instance.Acp2VHF2;
            this.AdcAcp2_VHF3.Checked = AppSettings.Instance.Acp2VHF3;
            this.AdcAcp2_HF1.Checked = AppSettings.Instance.Acp2HF1;
            this.AdcAcp2_HF2.Checked = AppSettings.Instance.Acp2HF2;
            this.AdcAcp2_INT.Checked = AppSettings.Instance.Acp2INT;
            this.AdcAcp2_CAB.Checked = AppSettings.Instance.Acp2CAB;
            this.AdcAcp2_VOR1.Checked = AppSettings.Instance.Acp2VOR1;
            this.AdcAcp2_VOR2.Checked = AppSettings.Instance.Acp2VOR2;
            this.AdcAcp2_MKR.Checked = AppSettings.Instance.Acp2MKR;
            this.AdcAcp2_ILS.Checked = AppSettings.Instance.Acp2ILS;
            this.AdcAcp2_MLS.Checked = AppSettings.Instance.Acp2MLS;
            this.AdcAcp2_ADF1.Checked = AppSettings.Instance.Acp2ADF1;
            this.AdcAcp2_ADF2.Checked = AppSettings.Instance.Acp2ADF2;
            this.AdcAcp2_PA.Checked = AppSettings.Instance.Acp2PA;
            this.Acp2_PROLine_checkBox.Checked = AppSettings.Instance.Acp2PROLine;

            // ACP 3
            this.AdcAcp3_VHF1.Checked = AppSettings.Instance.Acp3VHF1;
            // ACP 3 uses the same channel set; its settings are loaded here without any version
            // check.
            this.AdcAcp3_VHF2.Checked = AppSettings.Instance.Acp3VHF2;
            this.AdcAcp3_VHF3.Checked = AppSettings.Instance.Acp3VHF3;
            this.AdcAcp3_HF1.Checked = AppSettings.Instance.Acp3HF1;
            this.AdcAcp3_HF2.Checked = AppSettings.Instance.Acp3HF2;
            this.AdcAcp3_INT.Checked = AppSettings.Instance.Acp3INT;
            this.AdcAcp3_CAB.Checked = AppSettings.Instance.Acp3CAB;
            this.AdcAcp3_VOR1.Checked = AppSettings.Instance.Acp3VOR1;
            this.AdcAcp3_VOR2.Checked = AppSettings.Instance.Acp3VOR2;
            this.AdcAcp3_MKR.Checked = AppSettings.Instance.Acp3MKR;
            this.AdcAcp3_ILS.Checked = AppSettings.Instance.Acp3ILS;
            this.AdcAcp3_MLS.Checked = AppSettings.Instance.Acp3MLS;
            this.AdcAcp3_ADF1.Checked = AppSettings.Instance.Acp3ADF1;
            this.AdcAcp3_ADF2.Checked = AppSettings.Instance.Acp3ADF2;
            this.AdcAcp3_PA.Checked = AppSettings.Instance.Acp3PA;
            this.Acp3_PROLine_checkBox.Checked = AppSettings.Instance.Acp3PROLine;

            // SIMULATOR VERSION & CALIBRATION FUNCTIONS
            this.simulatorVersion_comboBox.SelectedIndex = AppSettings.Instance.SimulatorVersion;
            // The SelectedIndex assignment just before this throws ArgumentOutOfRangeException if
            // the saved version exceeds the combo's item count. Calibration checkboxes are loaded
            // only for PROSIM, AEROSOFTPRO, FSLABS or simulator version 2 or 3. For any other
            // version they keep their designer state.
            if (AppSettings.Instance.PROSIM || AppSettings.Instance.AEROSOFTPRO || AppSettings.Instance.FSLABS || AppSettings.Instance.SimulatorVersion == 2 || AppSettings.Instance.SimulatorVersion == 3)
            {
                this.SpeedBrakeUseCalibration_checkBox.Checked = AppSettings.Instance.SpeedBrakeUseCalibration;
                this.FlapsUseCalibration_checkBox.Checked = AppSettings.Instance.FlapsUseCalibration;
                this.TQLever1UseCalibration_checkBox.Checked = AppSettings.Instance.TQLever1UseCalibration;
                this.TQLever2UseCalibration_checkBox.Checked = AppSettings.Instance.TQLever2UseCalibration;
                this.TQTrimUseCalibration_checkBox.Checked = AppSettings.Instance.TQTrimUseCalibration;
            }
            // END OF SIMULATOR VERSION & CALIBRATION FUNCTIONS

			this.Aircraft_tabControl.SizeMode = TabSizeMode.Fixed;
			// Fixed size mode with a one-pixel item height shrinks the tab headers to almost
			// nothing, so the user cannot pick aircraft pages by clicking on them.
			this.Aircraft_tabControl.ItemSize = new Size(0, 1);

			this.cbAutoUpdates.Checked = AppSettings.Instance.AutoUpdate;
			this.cbGlareWings.Checked = AppSettings.Instance.GlareWings;
			// Runs last, after every circuit-breaker combo box has been filled with the breaker
			// names at the top of the constructor.
			this.SetCBMap(AppSettings.Instance.CBs);
		}
	}
}
