namespace SeldaVia.UI
{
  public partial class ConfigurationDialog
  {
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      groupBox1 = new System.Windows.Forms.GroupBox();
      cbUseProfileInLegacyMode = new System.Windows.Forms.CheckBox();
      ColdDarkCheckBox = new System.Windows.Forms.CheckBox();
      RunDefaultCheckBox = new System.Windows.Forms.CheckBox();
      SaveSettings_button = new System.Windows.Forms.Button();
      CancelSettings_button = new System.Windows.Forms.Button();
      groupBox4 = new System.Windows.Forms.GroupBox();
      B73X_radioButton = new System.Windows.Forms.RadioButton();
      A330radio = new System.Windows.Forms.RadioButton();
      MD80radio = new System.Windows.Forms.RadioButton();
      A320radio = new System.Windows.Forms.RadioButton();
      TaltarioServerBox = new System.Windows.Forms.GroupBox();
      ServerIPtextBox1 = new System.Windows.Forms.TextBox();
      ServerPortNumeric = new System.Windows.Forms.NumericUpDown();
      ServerPortLabel = new System.Windows.Forms.Label();
      ServerIP_label = new System.Windows.Forms.Label();
      Glare_AdINPUTS = new System.Windows.Forms.CheckBox();
      Glare_AdOUTPUTS = new System.Windows.Forms.CheckBox();
      Glare_AdDISPLAYS = new System.Windows.Forms.CheckBox();
      Glare_ADC1 = new System.Windows.Forms.CheckBox();
      Glare_ADC2 = new System.Windows.Forms.CheckBox();
      Glare_ADC3 = new System.Windows.Forms.CheckBox();
      Glare_ADC4 = new System.Windows.Forms.CheckBox();
      Glare_ADC5 = new System.Windows.Forms.CheckBox();
      Glare_ADC6 = new System.Windows.Forms.CheckBox();
      TQBox = new System.Windows.Forms.GroupBox();
      TQ_ADC4 = new System.Windows.Forms.CheckBox();
      TQ_ADC3 = new System.Windows.Forms.CheckBox();
      TQ_ADC2 = new System.Windows.Forms.CheckBox();
      TQ_ADC1 = new System.Windows.Forms.CheckBox();
      AircraftDeveloperBox5 = new System.Windows.Forms.GroupBox();
      Aircraft_tabControl = new System.Windows.Forms.TabControl();
      aidev_p3d_tabPage = new System.Windows.Forms.TabPage();
      FBW_RadioButton = new System.Windows.Forms.RadioButton();
      AEROSOFTPRO_radioButton = new System.Windows.Forms.RadioButton();
      FSLABS_radioButton = new System.Windows.Forms.RadioButton();
      ProSimA32X_RadioButton = new System.Windows.Forms.RadioButton();
      AEROSOFTX_radioButton = new System.Windows.Forms.RadioButton();
      PM_radioButton = new System.Windows.Forms.RadioButton();
      FENIXradioButton = new System.Windows.Forms.RadioButton();
      WILCOradioButton = new System.Windows.Forms.RadioButton();
      RENDALIX_radioButton = new System.Windows.Forms.RadioButton();
      aidev_xplane_tabPage = new System.Windows.Forms.TabPage();
      QPAC_radioButton = new System.Windows.Forms.RadioButton();
      JARDESIGN330_radioButton = new System.Windows.Forms.RadioButton();
      HAAGEN320_radioButton = new System.Windows.Forms.RadioButton();
      TOLISS319_radioButton = new System.Windows.Forms.RadioButton();
      JARDESIGN320_radioButton = new System.Windows.Forms.RadioButton();
      FLIGHTFACTOR_radioButton = new System.Windows.Forms.RadioButton();
      aidev_B73X_tabPage = new System.Windows.Forms.TabPage();
      ProSimB73XMAX_RadioButton = new System.Windows.Forms.RadioButton();
      ProSimB73XNG_RadioButton = new System.Windows.Forms.RadioButton();
      Glare_ADC7 = new System.Windows.Forms.CheckBox();
      Glare_ADC8 = new System.Windows.Forms.CheckBox();
      tabControl1 = new System.Windows.Forms.TabControl();
      GLARESettingsTab = new System.Windows.Forms.TabPage();
      cbNewDISPLAYS = new System.Windows.Forms.CheckBox();
      cbGlareWings = new System.Windows.Forms.CheckBox();
      FCUVersion_groupBox = new System.Windows.Forms.GroupBox();
      HOMELineFCU_EfisFO_radioButton = new System.Windows.Forms.RadioButton();
      HOMELineFCU_EfisCS_radioButton = new System.Windows.Forms.RadioButton();
      DESKTOPLineFCU_EfisCS_radioButton = new System.Windows.Forms.RadioButton();
      DESKTOPLineFCU_EfisFO_radioButton = new System.Windows.Forms.RadioButton();
      DESKTOPLineFCU_radioButton = new System.Windows.Forms.RadioButton();
      HOMELineFCU_radioButton = new System.Windows.Forms.RadioButton();
      FCU2017_radioButton = new System.Windows.Forms.RadioButton();
      FCU2013_radioButton = new System.Windows.Forms.RadioButton();
      FCU2010_radioButton = new System.Windows.Forms.RadioButton();
      GlareBKLT_groupBox = new System.Windows.Forms.GroupBox();
      Glare_BKLTbutton = new System.Windows.Forms.Button();
      groupBox5 = new System.Windows.Forms.GroupBox();
      Glare_Box5 = new System.Windows.Forms.GroupBox();
      MIPSettingsTab = new System.Windows.Forms.TabPage();
      groupBox14 = new System.Windows.Forms.GroupBox();
      MIP_ClockDimmer_numericSteps = new System.Windows.Forms.NumericUpDown();
      MIP_RightTableLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_RightTABLEbutton = new System.Windows.Forms.Button();
      MIP_LeftTableLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_LeftTABLEbutton = new System.Windows.Forms.Button();
      MIP_RightConFloorLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_RigtCONFLOORbutton = new System.Windows.Forms.Button();
      MIP_LeftConFloorLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_LeftCONFLOORbutton = new System.Windows.Forms.Button();
      MIP_RightReadingLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_RightREADINGbutton = new System.Windows.Forms.Button();
      MIP_LeftReadingLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_LeftREADINGbutton = new System.Windows.Forms.Button();
      DimmersDigGroupBox = new System.Windows.Forms.GroupBox();
      label8 = new System.Windows.Forms.Label();
      label6 = new System.Windows.Forms.Label();
      MIP_DimDigSDUpDown = new System.Windows.Forms.NumericUpDown();
      label7 = new System.Windows.Forms.Label();
      label5 = new System.Windows.Forms.Label();
      MIP_DimDigEWDUpDown = new System.Windows.Forms.NumericUpDown();
      label4 = new System.Windows.Forms.Label();
      label3 = new System.Windows.Forms.Label();
      MIP_DimDigND_FOUpDown = new System.Windows.Forms.NumericUpDown();
      MIP_DimDigPFD_FOUpDown = new System.Windows.Forms.NumericUpDown();
      MIP_DimDigND_CSUpDown = new System.Windows.Forms.NumericUpDown();
      MIP_DimDigPFD_CSUpDown = new System.Windows.Forms.NumericUpDown();
      MIP_KorrysDimmer_GroupBox = new System.Windows.Forms.GroupBox();
      MIP_KorrysDimmer_numericSteps = new System.Windows.Forms.NumericUpDown();
      MIP_TGauge_GroupBox = new System.Windows.Forms.GroupBox();
      label25 = new System.Windows.Forms.Label();
      label24 = new System.Windows.Forms.Label();
      label23 = new System.Windows.Forms.Label();
      label22 = new System.Windows.Forms.Label();
      label21 = new System.Windows.Forms.Label();
      label20 = new System.Windows.Forms.Label();
      label9 = new System.Windows.Forms.Label();
      MIP_TGauge_RightMaxUpDown = new System.Windows.Forms.NumericUpDown();
      label11 = new System.Windows.Forms.Label();
      MIP_TGauge_AccuMaxUpDown = new System.Windows.Forms.NumericUpDown();
      label12 = new System.Windows.Forms.Label();
      MIP_TGauge_LeftMaxUpDown = new System.Windows.Forms.NumericUpDown();
      MIP_TGauge_RightBrake_TrackBar = new System.Windows.Forms.TrackBar();
      MIP_TGauge_Accu_TrackBar = new System.Windows.Forms.TrackBar();
      MIP_TGauge_LeftBrake_TrackBar = new System.Windows.Forms.TrackBar();
      label16 = new System.Windows.Forms.Label();
      MIP_TGauge_RightBrake_label = new System.Windows.Forms.Label();
      MIP_TGauge_RightMinUpDown = new System.Windows.Forms.NumericUpDown();
      label13 = new System.Windows.Forms.Label();
      MIP_TGauge_AccuPress_label = new System.Windows.Forms.Label();
      MIP_TGauge_AccuMinUpDown = new System.Windows.Forms.NumericUpDown();
      label10 = new System.Windows.Forms.Label();
      MIP_TGauge_LeftBrake_label = new System.Windows.Forms.Label();
      MIP_TGauge_LeftMinUpDown = new System.Windows.Forms.NumericUpDown();
      groupBox6 = new System.Windows.Forms.GroupBox();
      MIP_ADC8 = new System.Windows.Forms.CheckBox();
      MIP_ADC6 = new System.Windows.Forms.CheckBox();
      MIP_ADC7 = new System.Windows.Forms.CheckBox();
      MIP_ADC1 = new System.Windows.Forms.CheckBox();
      MIP_ADC2 = new System.Windows.Forms.CheckBox();
      MIP_ADC3 = new System.Windows.Forms.CheckBox();
      MIP_ADC4 = new System.Windows.Forms.CheckBox();
      MIP_ADC5 = new System.Windows.Forms.CheckBox();
      groupBox3 = new System.Windows.Forms.GroupBox();
      MIP_TOND = new System.Windows.Forms.CheckBox();
      MIP_TGAUGE = new System.Windows.Forms.CheckBox();
      MIP_ISIS = new System.Windows.Forms.CheckBox();
      MIP_EFIS_cs = new System.Windows.Forms.CheckBox();
      MIP_EFIS_fo = new System.Windows.Forms.CheckBox();
      PEDSettingsTab = new System.Windows.Forms.TabPage();
      PEDESTAL_FloodLTgroupBox = new System.Windows.Forms.GroupBox();
      PEDESTAL_FLOODbutton = new System.Windows.Forms.Button();
      MIP_RightFloodLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_RightFLOODbutton = new System.Windows.Forms.Button();
      MIP_LeftFloodLTgroupBox = new System.Windows.Forms.GroupBox();
      MIP_LeftFLOODbutton = new System.Windows.Forms.Button();
      groupBox17 = new System.Windows.Forms.GroupBox();
      PedestalVersion2015radioButton = new System.Windows.Forms.RadioButton();
      PedestalVersion2010radioButton = new System.Windows.Forms.RadioButton();
      PedestalBKLTgroupBox = new System.Windows.Forms.GroupBox();
      Pedestal_BKLTbutton = new System.Windows.Forms.Button();
      ACP2groupBox = new System.Windows.Forms.GroupBox();
      AdcAcp2_PA = new System.Windows.Forms.CheckBox();
      AdcAcp2_ADF2 = new System.Windows.Forms.CheckBox();
      AdcAcp2_ADF1 = new System.Windows.Forms.CheckBox();
      AdcAcp2_MLS = new System.Windows.Forms.CheckBox();
      AdcAcp2_ILS = new System.Windows.Forms.CheckBox();
      AdcAcp2_MKR = new System.Windows.Forms.CheckBox();
      AdcAcp2_VOR2 = new System.Windows.Forms.CheckBox();
      AdcAcp2_VOR1 = new System.Windows.Forms.CheckBox();
      AdcAcp2_CAB = new System.Windows.Forms.CheckBox();
      AdcAcp2_INT = new System.Windows.Forms.CheckBox();
      AdcAcp2_HF2 = new System.Windows.Forms.CheckBox();
      AdcAcp2_HF1 = new System.Windows.Forms.CheckBox();
      AdcAcp2_VHF3 = new System.Windows.Forms.CheckBox();
      AdcAcp2_VHF2 = new System.Windows.Forms.CheckBox();
      AdcAcp2_VHF1 = new System.Windows.Forms.CheckBox();
      ACP1groupBox = new System.Windows.Forms.GroupBox();
      AdcAcp1_PA = new System.Windows.Forms.CheckBox();
      AdcAcp1_ADF2 = new System.Windows.Forms.CheckBox();
      AdcAcp1_ADF1 = new System.Windows.Forms.CheckBox();
      AdcAcp1_MLS = new System.Windows.Forms.CheckBox();
      AdcAcp1_ILS = new System.Windows.Forms.CheckBox();
      AdcAcp1_MKR = new System.Windows.Forms.CheckBox();
      AdcAcp1_VOR2 = new System.Windows.Forms.CheckBox();
      AdcAcp1_VOR1 = new System.Windows.Forms.CheckBox();
      AdcAcp1_CAB = new System.Windows.Forms.CheckBox();
      AdcAcp1_INT = new System.Windows.Forms.CheckBox();
      AdcAcp1_HF2 = new System.Windows.Forms.CheckBox();
      AdcAcp1_HF1 = new System.Windows.Forms.CheckBox();
      AdcAcp1_VHF3 = new System.Windows.Forms.CheckBox();
      AdcAcp1_VHF2 = new System.Windows.Forms.CheckBox();
      AdcAcp1_VHF1 = new System.Windows.Forms.CheckBox();
      ADCWxRadar_groupBox = new System.Windows.Forms.GroupBox();
      WXRadar_Tilt = new System.Windows.Forms.CheckBox();
      WXRadar_Gain = new System.Windows.Forms.CheckBox();
      ADCEcam_groupBox = new System.Windows.Forms.GroupBox();
      Ecam_Lower = new System.Windows.Forms.CheckBox();
      Ecam_Upper = new System.Windows.Forms.CheckBox();
      ADCLowerPed_groupBox = new System.Windows.Forms.GroupBox();
      LowerPed_GRAVITYLDG = new System.Windows.Forms.CheckBox();
      LowerPed_SPDBRK = new System.Windows.Forms.CheckBox();
      LowerPed_FLAPS = new System.Windows.Forms.CheckBox();
      ADC_groupBox = new System.Windows.Forms.GroupBox();
      Pedestal_ADC5 = new System.Windows.Forms.CheckBox();
      Pedestal_ADC4 = new System.Windows.Forms.CheckBox();
      Pedestal_ADC3 = new System.Windows.Forms.CheckBox();
      Pedestal_ADC2 = new System.Windows.Forms.CheckBox();
      Pedestal_ADC1 = new System.Windows.Forms.CheckBox();
      PedestalExtensions_groupBox = new System.Windows.Forms.GroupBox();
      Pedestal_TGAUGE = new System.Windows.Forms.CheckBox();
      Pedestal_AdOUTPUTS = new System.Windows.Forms.CheckBox();
      Pedestal_AdINPUTS = new System.Windows.Forms.CheckBox();
      OVHDSettingsTab = new System.Windows.Forms.TabPage();
      OVHD_RightReadingLTgroupBox = new System.Windows.Forms.GroupBox();
      Overhead_RightREADINGLtButton = new System.Windows.Forms.Button();
      OVHD_LeftReadingLTgroupBox = new System.Windows.Forms.GroupBox();
      Overhead_LeftREADINGLtButton = new System.Windows.Forms.Button();
      OVHD_RightDomeLTgroupBox = new System.Windows.Forms.GroupBox();
      Overhead_RightDOMELtButton = new System.Windows.Forms.Button();
      OVHD_LeftDomeLTgroupBox = new System.Windows.Forms.GroupBox();
      Overhead_LeftDOMELtButton = new System.Windows.Forms.Button();
      OverheadBKLT_groupBox = new System.Windows.Forms.GroupBox();
      Overhead_BKLTButton = new System.Windows.Forms.Button();
      PandP_ActivePanels = new System.Windows.Forms.GroupBox();
      Overhead_MAINT = new System.Windows.Forms.CheckBox();
      Overhead_RIGHT = new System.Windows.Forms.CheckBox();
      Overhead_ADIRS = new System.Windows.Forms.CheckBox();
      Overhead_LEFT = new System.Windows.Forms.CheckBox();
      Overhead_LIGHTS = new System.Windows.Forms.CheckBox();
      Overhead_AIRCOND = new System.Windows.Forms.CheckBox();
      Overhead_ELEC = new System.Windows.Forms.CheckBox();
      Overhead_HYD = new System.Windows.Forms.CheckBox();
      Overhead_FIRE = new System.Windows.Forms.CheckBox();
      groupBoxACP3 = new System.Windows.Forms.GroupBox();
      AdcAcp3_PA = new System.Windows.Forms.CheckBox();
      AdcAcp3_ADF2 = new System.Windows.Forms.CheckBox();
      AdcAcp3_ADF1 = new System.Windows.Forms.CheckBox();
      AdcAcp3_MLS = new System.Windows.Forms.CheckBox();
      AdcAcp3_ILS = new System.Windows.Forms.CheckBox();
      AdcAcp3_MKR = new System.Windows.Forms.CheckBox();
      AdcAcp3_VOR2 = new System.Windows.Forms.CheckBox();
      AdcAcp3_VOR1 = new System.Windows.Forms.CheckBox();
      AdcAcp3_CAB = new System.Windows.Forms.CheckBox();
      AdcAcp3_INT = new System.Windows.Forms.CheckBox();
      AdcAcp3_HF2 = new System.Windows.Forms.CheckBox();
      AdcAcp3_HF1 = new System.Windows.Forms.CheckBox();
      AdcAcp3_VHF3 = new System.Windows.Forms.CheckBox();
      AdcAcp3_VHF2 = new System.Windows.Forms.CheckBox();
      AdcAcp3_VHF1 = new System.Windows.Forms.CheckBox();
      OVHD_DIMgroupBox = new System.Windows.Forms.GroupBox();
      DimmerValue = new System.Windows.Forms.Label();
      TestDimmerButton = new System.Windows.Forms.Button();
      KORRYDimTrackBar = new System.Windows.Forms.TrackBar();
      groupBox16 = new System.Windows.Forms.GroupBox();
      OverheadVersion2017radioButton = new System.Windows.Forms.RadioButton();
      OverheadVersion2015PandPradioButton = new System.Windows.Forms.RadioButton();
      OverheadVersion2015radioButton = new System.Windows.Forms.RadioButton();
      OverheadVersion2014radioButton = new System.Windows.Forms.RadioButton();
      OVHD_ADCgroupBox = new System.Windows.Forms.GroupBox();
      Overhead_ADC6 = new System.Windows.Forms.CheckBox();
      Overhead_ADC5 = new System.Windows.Forms.CheckBox();
      Overhead_ADC4 = new System.Windows.Forms.CheckBox();
      Overhead_ADC3 = new System.Windows.Forms.CheckBox();
      Overhead_ADC2 = new System.Windows.Forms.CheckBox();
      Overhead_ADC1 = new System.Windows.Forms.CheckBox();
      groupBox9 = new System.Windows.Forms.GroupBox();
      Overhead_REFUEL = new System.Windows.Forms.CheckBox();
      Overhead_TGAUGE = new System.Windows.Forms.CheckBox();
      Overhead_AdOUTPUTS = new System.Windows.Forms.CheckBox();
      Overhead_AdINPUTS = new System.Windows.Forms.CheckBox();
      TQSettingsTab = new System.Windows.Forms.TabPage();
      StepperWorkingSpeed = new System.Windows.Forms.NumericUpDown();
      DisableAutoTrim_checkBox = new System.Windows.Forms.CheckBox();
      ManualTrimUpDown = new System.Windows.Forms.NumericUpDown();
      ManualTrim_label = new System.Windows.Forms.Label();
      label15 = new System.Windows.Forms.Label();
      label14 = new System.Windows.Forms.Label();
      pictureBox2 = new System.Windows.Forms.PictureBox();
      pictureBox1 = new System.Windows.Forms.PictureBox();
      motorCalibration_UpDown = new System.Windows.Forms.NumericUpDown();
      groupBox2 = new System.Windows.Forms.GroupBox();
      TQ2020 = new System.Windows.Forms.RadioButton();
      TQ2015 = new System.Windows.Forms.RadioButton();
      TQ2014 = new System.Windows.Forms.RadioButton();
      TQ2013 = new System.Windows.Forms.RadioButton();
      TQ2012 = new System.Windows.Forms.RadioButton();
      label2 = new System.Windows.Forms.Label();
      StepperWorkingSpeedText = new System.Windows.Forms.Label();
      SDK_calibrationTab = new System.Windows.Forms.TabPage();
      ElevTRIM_groupBox = new System.Windows.Forms.GroupBox();
      TQElevTRIM40DNValue = new System.Windows.Forms.TextBox();
      TQElevTRIM0Value = new System.Windows.Forms.TextBox();
      TQElevTRIM135UPValue = new System.Windows.Forms.TextBox();
      TQElevTRIM80UPValue = new System.Windows.Forms.TextBox();
      TQElevTRIM40UPValue = new System.Windows.Forms.TextBox();
      TQElevTRIM40DN_Set_button = new System.Windows.Forms.Button();
      TQElevTRIM0_Set_button = new System.Windows.Forms.Button();
      TQElevTRIM40UP_Set_button = new System.Windows.Forms.Button();
      TQElevTRIM180UP_Set_button = new System.Windows.Forms.Button();
      TQElevTRIM135UP_Set_button = new System.Windows.Forms.Button();
      ElevTRIM_CurrentValue = new System.Windows.Forms.TextBox();
      TQLever2_groupBox = new System.Windows.Forms.GroupBox();
      label19 = new System.Windows.Forms.Label();
      TQLever2_Error = new System.Windows.Forms.TextBox();
      TQLever2_RevFULLValue = new System.Windows.Forms.TextBox();
      TQLever2_RevIDLEValue = new System.Windows.Forms.TextBox();
      TQLever2_IDLEValue = new System.Windows.Forms.TextBox();
      TQLever2_TOGAValue = new System.Windows.Forms.TextBox();
      TQLever2_FLEXValue = new System.Windows.Forms.TextBox();
      TQLever2_CLValue = new System.Windows.Forms.TextBox();
      TQLever2RevIDLE_Set_button = new System.Windows.Forms.Button();
      TQLever2RevFULL_Set_button = new System.Windows.Forms.Button();
      TQLever2IDLE_Set_button = new System.Windows.Forms.Button();
      TQLever2CL_Set_button = new System.Windows.Forms.Button();
      TQLever2FLEX_Set_button = new System.Windows.Forms.Button();
      TQLever2TOGA_Set_button = new System.Windows.Forms.Button();
      TQLever2_CurrentValue = new System.Windows.Forms.TextBox();
      SpeedBrakeUseCalibration_checkBox = new System.Windows.Forms.CheckBox();
      TQLever1_groupBox = new System.Windows.Forms.GroupBox();
      label18 = new System.Windows.Forms.Label();
      TQLever1_Error = new System.Windows.Forms.TextBox();
      TQLever1_RevFULLValue = new System.Windows.Forms.TextBox();
      TQLever1_RevIDLEValue = new System.Windows.Forms.TextBox();
      TQLever1_IDLEValue = new System.Windows.Forms.TextBox();
      TQLever1_TOGAValue = new System.Windows.Forms.TextBox();
      TQLever1_FLEXValue = new System.Windows.Forms.TextBox();
      TQLever1_CLValue = new System.Windows.Forms.TextBox();
      TQLever1RevIDLE_Set_button = new System.Windows.Forms.Button();
      TQLever1RevFULL_Set_button = new System.Windows.Forms.Button();
      TQLever1IDLE_Set_button = new System.Windows.Forms.Button();
      TQLever1CL_Set_button = new System.Windows.Forms.Button();
      TQLever1FLEX_Set_button = new System.Windows.Forms.Button();
      TQLever1TOGA_Set_button = new System.Windows.Forms.Button();
      TQLever1_CurrentValue = new System.Windows.Forms.TextBox();
      Flaps_groupBox = new System.Windows.Forms.GroupBox();
      label17 = new System.Windows.Forms.Label();
      Flaps_Error = new System.Windows.Forms.TextBox();
      Flaps_SetFullValue = new System.Windows.Forms.TextBox();
      Flaps_Set3Value = new System.Windows.Forms.TextBox();
      Flaps_SetUpValue = new System.Windows.Forms.TextBox();
      Flaps_Set1Value = new System.Windows.Forms.TextBox();
      Flaps_Set2Value = new System.Windows.Forms.TextBox();
      FlapsSetFULL_button = new System.Windows.Forms.Button();
      FlapsSet3_button = new System.Windows.Forms.Button();
      FlapsSet2_button = new System.Windows.Forms.Button();
      FlapsSet1_button = new System.Windows.Forms.Button();
      FlapsSetUP_button = new System.Windows.Forms.Button();
      Flaps_CurrentValue = new System.Windows.Forms.TextBox();
      TQTrimUseCalibration_checkBox = new System.Windows.Forms.CheckBox();
      TQLever2UseCalibration_checkBox = new System.Windows.Forms.CheckBox();
      FlapsUseCalibration_checkBox = new System.Windows.Forms.CheckBox();
      TQLever1UseCalibration_checkBox = new System.Windows.Forms.CheckBox();
      SpeedBrake_groupBox = new System.Windows.Forms.GroupBox();
      label1 = new System.Windows.Forms.Label();
      SpeedBrake_Error = new System.Windows.Forms.TextBox();
      SpeedBrake_MaxValue = new System.Windows.Forms.TextBox();
      SpeedBrake_MinValue = new System.Windows.Forms.TextBox();
      SpeedBrakeSetUP_button = new System.Windows.Forms.Button();
      SpeedBrakeSetDOWN_button = new System.Windows.Forms.Button();
      SpeedBrake_CurrentValue = new System.Windows.Forms.TextBox();
      SpeedBrakeCALIBRATION_trackBar = new System.Windows.Forms.TrackBar();
      PROLineHardwareTab = new System.Windows.Forms.TabPage();
      tabControl2 = new System.Windows.Forms.TabControl();
      PROLineAUDIOtabPage = new System.Windows.Forms.TabPage();
      groupBox8 = new System.Windows.Forms.GroupBox();
      Acp3_PROLine_checkBox = new System.Windows.Forms.CheckBox();
      Acp2_PROLine_checkBox = new System.Windows.Forms.CheckBox();
      Acp1_PROLine_checkBox = new System.Windows.Forms.CheckBox();
      PROLinePOWERtabPage = new System.Windows.Forms.TabPage();
      groupBox10 = new System.Windows.Forms.GroupBox();
      groupBox13 = new System.Windows.Forms.GroupBox();
      button8 = new System.Windows.Forms.Button();
      button7 = new System.Windows.Forms.Button();
      button6 = new System.Windows.Forms.Button();
      button5 = new System.Windows.Forms.Button();
      button4 = new System.Windows.Forms.Button();
      button3 = new System.Windows.Forms.Button();
      button2 = new System.Windows.Forms.Button();
      button1 = new System.Windows.Forms.Button();
      checkBox6 = new System.Windows.Forms.CheckBox();
      checkBox7 = new System.Windows.Forms.CheckBox();
      checkBox8 = new System.Windows.Forms.CheckBox();
      PROLineCBtabPage = new System.Windows.Forms.TabPage();
      groupBox11 = new System.Windows.Forms.GroupBox();
      CBTestPanel = new System.Windows.Forms.Panel();
      CBRandomTestButton = new System.Windows.Forms.Button();
      numericIntervals = new System.Windows.Forms.NumericUpDown();
      labelIntervals = new System.Windows.Forms.Label();
      CB32TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB31TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB30TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB29TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB28TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB27TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB26TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB25TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB24TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB23TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB22TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB21TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB20TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB19TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB18TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB17TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB16TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB15TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB14TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB13TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB12TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB11TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB10TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB9TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB8TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB7TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB6TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB5TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB4TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB3TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB2TESTcheckBox = new System.Windows.Forms.CheckBox();
      CB1TESTcheckBox = new System.Windows.Forms.CheckBox();
      label50 = new System.Windows.Forms.Label();
      label51 = new System.Windows.Forms.Label();
      label52 = new System.Windows.Forms.Label();
      label53 = new System.Windows.Forms.Label();
      label54 = new System.Windows.Forms.Label();
      label55 = new System.Windows.Forms.Label();
      label56 = new System.Windows.Forms.Label();
      label57 = new System.Windows.Forms.Label();
      CB32comboBox = new System.Windows.Forms.ComboBox();
      CB31comboBox = new System.Windows.Forms.ComboBox();
      CB30comboBox = new System.Windows.Forms.ComboBox();
      CB29comboBox = new System.Windows.Forms.ComboBox();
      CB28comboBox = new System.Windows.Forms.ComboBox();
      CB27comboBox = new System.Windows.Forms.ComboBox();
      CB26comboBox = new System.Windows.Forms.ComboBox();
      CB25comboBox = new System.Windows.Forms.ComboBox();
      label42 = new System.Windows.Forms.Label();
      label43 = new System.Windows.Forms.Label();
      label44 = new System.Windows.Forms.Label();
      label45 = new System.Windows.Forms.Label();
      label46 = new System.Windows.Forms.Label();
      label47 = new System.Windows.Forms.Label();
      label48 = new System.Windows.Forms.Label();
      label49 = new System.Windows.Forms.Label();
      CB24comboBox = new System.Windows.Forms.ComboBox();
      CB23comboBox = new System.Windows.Forms.ComboBox();
      CB22comboBox = new System.Windows.Forms.ComboBox();
      CB21comboBox = new System.Windows.Forms.ComboBox();
      CB20comboBox = new System.Windows.Forms.ComboBox();
      CB19comboBox = new System.Windows.Forms.ComboBox();
      CB18comboBox = new System.Windows.Forms.ComboBox();
      CB17comboBox = new System.Windows.Forms.ComboBox();
      label34 = new System.Windows.Forms.Label();
      label35 = new System.Windows.Forms.Label();
      label36 = new System.Windows.Forms.Label();
      label37 = new System.Windows.Forms.Label();
      label38 = new System.Windows.Forms.Label();
      label39 = new System.Windows.Forms.Label();
      label40 = new System.Windows.Forms.Label();
      label41 = new System.Windows.Forms.Label();
      CB16comboBox = new System.Windows.Forms.ComboBox();
      CB15comboBox = new System.Windows.Forms.ComboBox();
      CB14comboBox = new System.Windows.Forms.ComboBox();
      CB13comboBox = new System.Windows.Forms.ComboBox();
      CB12comboBox = new System.Windows.Forms.ComboBox();
      CB11comboBox = new System.Windows.Forms.ComboBox();
      CB10comboBox = new System.Windows.Forms.ComboBox();
      CB9comboBox = new System.Windows.Forms.ComboBox();
      label33 = new System.Windows.Forms.Label();
      label32 = new System.Windows.Forms.Label();
      label31 = new System.Windows.Forms.Label();
      label30 = new System.Windows.Forms.Label();
      label29 = new System.Windows.Forms.Label();
      label28 = new System.Windows.Forms.Label();
      label27 = new System.Windows.Forms.Label();
      label26 = new System.Windows.Forms.Label();
      CB8comboBox = new System.Windows.Forms.ComboBox();
      CB7comboBox = new System.Windows.Forms.ComboBox();
      CB6comboBox = new System.Windows.Forms.ComboBox();
      CB5comboBox = new System.Windows.Forms.ComboBox();
      CB4comboBox = new System.Windows.Forms.ComboBox();
      CB3comboBox = new System.Windows.Forms.ComboBox();
      CB2comboBox = new System.Windows.Forms.ComboBox();
      CB1comboBox = new System.Windows.Forms.ComboBox();
      PROLineCLtabPage = new System.Windows.Forms.TabPage();
      groupBox12 = new System.Windows.Forms.GroupBox();
      comboBox2 = new System.Windows.Forms.ComboBox();
      TGauge_toolTip = new System.Windows.Forms.ToolTip(components);
      ISIS_toolTip = new System.Windows.Forms.ToolTip(components);
      TOND_toolTip = new System.Windows.Forms.ToolTip(components);
      groupBox18 = new System.Windows.Forms.GroupBox();
      cbAutoUpdates = new System.Windows.Forms.CheckBox();
      groupBox7 = new System.Windows.Forms.GroupBox();
      simulatorVersion_comboBox = new System.Windows.Forms.ComboBox();
      groupBox15 = new System.Windows.Forms.GroupBox();
      WXRadarV2 = new System.Windows.Forms.RadioButton();
      WXRadarV1 = new System.Windows.Forms.RadioButton();
      groupBox1.SuspendLayout();
      groupBox4.SuspendLayout();
      TaltarioServerBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)ServerPortNumeric).BeginInit();
      TQBox.SuspendLayout();
      AircraftDeveloperBox5.SuspendLayout();
      Aircraft_tabControl.SuspendLayout();
      aidev_p3d_tabPage.SuspendLayout();
      aidev_xplane_tabPage.SuspendLayout();
      aidev_B73X_tabPage.SuspendLayout();
      tabControl1.SuspendLayout();
      GLARESettingsTab.SuspendLayout();
      FCUVersion_groupBox.SuspendLayout();
      GlareBKLT_groupBox.SuspendLayout();
      groupBox5.SuspendLayout();
      Glare_Box5.SuspendLayout();
      MIPSettingsTab.SuspendLayout();
      groupBox14.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)MIP_ClockDimmer_numericSteps).BeginInit();
      MIP_RightTableLTgroupBox.SuspendLayout();
      MIP_LeftTableLTgroupBox.SuspendLayout();
      MIP_RightConFloorLTgroupBox.SuspendLayout();
      MIP_LeftConFloorLTgroupBox.SuspendLayout();
      MIP_RightReadingLTgroupBox.SuspendLayout();
      MIP_LeftReadingLTgroupBox.SuspendLayout();
      DimmersDigGroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigSDUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigEWDUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigND_FOUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigPFD_FOUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigND_CSUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_DimDigPFD_CSUpDown).BeginInit();
      MIP_KorrysDimmer_GroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)MIP_KorrysDimmer_numericSteps).BeginInit();
      MIP_TGauge_GroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_RightMaxUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_AccuMaxUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_LeftMaxUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_RightBrake_TrackBar).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_Accu_TrackBar).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_LeftBrake_TrackBar).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_RightMinUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_AccuMinUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)MIP_TGauge_LeftMinUpDown).BeginInit();
      groupBox6.SuspendLayout();
      groupBox3.SuspendLayout();
      PEDSettingsTab.SuspendLayout();
      PEDESTAL_FloodLTgroupBox.SuspendLayout();
      MIP_RightFloodLTgroupBox.SuspendLayout();
      MIP_LeftFloodLTgroupBox.SuspendLayout();
      groupBox17.SuspendLayout();
      PedestalBKLTgroupBox.SuspendLayout();
      ACP2groupBox.SuspendLayout();
      ACP1groupBox.SuspendLayout();
      ADCWxRadar_groupBox.SuspendLayout();
      ADCEcam_groupBox.SuspendLayout();
      ADCLowerPed_groupBox.SuspendLayout();
      ADC_groupBox.SuspendLayout();
      PedestalExtensions_groupBox.SuspendLayout();
      OVHDSettingsTab.SuspendLayout();
      OVHD_RightReadingLTgroupBox.SuspendLayout();
      OVHD_LeftReadingLTgroupBox.SuspendLayout();
      OVHD_RightDomeLTgroupBox.SuspendLayout();
      OVHD_LeftDomeLTgroupBox.SuspendLayout();
      OverheadBKLT_groupBox.SuspendLayout();
      PandP_ActivePanels.SuspendLayout();
      groupBoxACP3.SuspendLayout();
      OVHD_DIMgroupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)KORRYDimTrackBar).BeginInit();
      groupBox16.SuspendLayout();
      OVHD_ADCgroupBox.SuspendLayout();
      groupBox9.SuspendLayout();
      TQSettingsTab.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)StepperWorkingSpeed).BeginInit();
      ((System.ComponentModel.ISupportInitialize)ManualTrimUpDown).BeginInit();
      ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)motorCalibration_UpDown).BeginInit();
      groupBox2.SuspendLayout();
      SDK_calibrationTab.SuspendLayout();
      ElevTRIM_groupBox.SuspendLayout();
      TQLever2_groupBox.SuspendLayout();
      TQLever1_groupBox.SuspendLayout();
      Flaps_groupBox.SuspendLayout();
      SpeedBrake_groupBox.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)SpeedBrakeCALIBRATION_trackBar).BeginInit();
      PROLineHardwareTab.SuspendLayout();
      tabControl2.SuspendLayout();
      PROLineAUDIOtabPage.SuspendLayout();
      groupBox8.SuspendLayout();
      PROLinePOWERtabPage.SuspendLayout();
      groupBox10.SuspendLayout();
      groupBox13.SuspendLayout();
      PROLineCBtabPage.SuspendLayout();
      groupBox11.SuspendLayout();
      CBTestPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)numericIntervals).BeginInit();
      PROLineCLtabPage.SuspendLayout();
      groupBox12.SuspendLayout();
      groupBox18.SuspendLayout();
      groupBox7.SuspendLayout();
      groupBox15.SuspendLayout();
      SuspendLayout();
      //
      // groupBox1
      //
      groupBox1.Controls.Add(cbUseProfileInLegacyMode);
      groupBox1.Controls.Add(ColdDarkCheckBox);
      groupBox1.Controls.Add(RunDefaultCheckBox);
      groupBox1.Location = new System.Drawing.Point(8, 141);
      groupBox1.Name = "groupBox1";
      groupBox1.Size = new System.Drawing.Size(210, 92);
      groupBox1.TabIndex = 0;
      groupBox1.TabStop = false;
      groupBox1.Text = "Default settings";
      //
      // cbUseProfileInLegacyMode
      //
      cbUseProfileInLegacyMode.AutoSize = true;
      cbUseProfileInLegacyMode.Location = new System.Drawing.Point(6, 69);
      cbUseProfileInLegacyMode.Name = "cbUseProfileInLegacyMode";
      cbUseProfileInLegacyMode.Size = new System.Drawing.Size(193, 17);
      cbUseProfileInLegacyMode.TabIndex = 5;
      cbUseProfileInLegacyMode.Text = "Use Default Profile in Legacy Mode";
      cbUseProfileInLegacyMode.UseVisualStyleBackColor = true;
      //
      // ColdDarkCheckBox
      //
      ColdDarkCheckBox.AutoSize = true;
      ColdDarkCheckBox.Location = new System.Drawing.Point(6, 46);
      ColdDarkCheckBox.Name = "ColdDarkCheckBox";
      ColdDarkCheckBox.Size = new System.Drawing.Size(132, 17);
      ColdDarkCheckBox.TabIndex = 4;
      ColdDarkCheckBox.Text = "Cold And Dark Startup";
      ColdDarkCheckBox.UseVisualStyleBackColor = true;
      //
      // RunDefaultCheckBox
      //
      RunDefaultCheckBox.AutoSize = true;
      RunDefaultCheckBox.Location = new System.Drawing.Point(6, 23);
      RunDefaultCheckBox.Name = "RunDefaultCheckBox";
      RunDefaultCheckBox.Size = new System.Drawing.Size(152, 17);
      RunDefaultCheckBox.TabIndex = 3;
      RunDefaultCheckBox.Text = "Run Default Profile at Start";
      RunDefaultCheckBox.UseVisualStyleBackColor = true;
      //
      // SaveSettings_button
      //
      SaveSettings_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      SaveSettings_button.Location = new System.Drawing.Point(274, 656);
      SaveSettings_button.Name = "SaveSettings_button";
      SaveSettings_button.Size = new System.Drawing.Size(75, 23);
      SaveSettings_button.TabIndex = 1;
      SaveSettings_button.Text = "Save";
      SaveSettings_button.UseVisualStyleBackColor = true;
      SaveSettings_button.Click += new System.EventHandler(SaveSettings_button_Click);
      //
      // CancelSettings_button
      //
      CancelSettings_button.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
      CancelSettings_button.Location = new System.Drawing.Point(385, 656);
      CancelSettings_button.Name = "CancelSettings_button";
      CancelSettings_button.Size = new System.Drawing.Size(75, 23);
      CancelSettings_button.TabIndex = 2;
      CancelSettings_button.Text = "Cancel";
      CancelSettings_button.UseVisualStyleBackColor = true;
      CancelSettings_button.Click += new System.EventHandler(CancelSettings_button_Click);
      //
      // groupBox4
      //
      groupBox4.Controls.Add(B73X_radioButton);
      groupBox4.Controls.Add(A330radio);
      groupBox4.Controls.Add(MD80radio);
      groupBox4.Controls.Add(A320radio);
      groupBox4.Location = new System.Drawing.Point(224, 13);
      groupBox4.Name = "groupBox4";
      groupBox4.Size = new System.Drawing.Size(277, 72);
      groupBox4.TabIndex = 5;
      groupBox4.TabStop = false;
      groupBox4.Text = "Aircraft Type";
      //
      // B73X_radioButton
      //
      B73X_radioButton.AutoSize = true;
      B73X_radioButton.Location = new System.Drawing.Point(182, 44);
      B73X_radioButton.Name = "B73X_radioButton";
      B73X_radioButton.Size = new System.Drawing.Size(51, 17);
      B73X_radioButton.TabIndex = 8;
      B73X_radioButton.Text = "B73X";
      B73X_radioButton.UseVisualStyleBackColor = true;
      B73X_radioButton.CheckedChanged += new System.EventHandler(B73X_radioButton_CheckedChanged);
      //
      // A330radio
      //
      A330radio.AutoSize = true;
      A330radio.Location = new System.Drawing.Point(15, 44);
      A330radio.Name = "A330radio";
      A330radio.Size = new System.Drawing.Size(80, 17);
      A330radio.TabIndex = 7;
      A330radio.Text = "A330/A340";
      A330radio.UseVisualStyleBackColor = true;
      A330radio.CheckedChanged += new System.EventHandler(A330radio_CheckedChanged);
      //
      // MD80radio
      //
      MD80radio.AutoSize = true;
      MD80radio.Location = new System.Drawing.Point(182, 21);
      MD80radio.Name = "MD80radio";
      MD80radio.Size = new System.Drawing.Size(54, 17);
      MD80radio.TabIndex = 6;
      MD80radio.Text = "MD80";
      MD80radio.UseVisualStyleBackColor = true;
      MD80radio.CheckedChanged += new System.EventHandler(MD80radio_CheckedChanged);
      //
      // A320radio
      //
      A320radio.AutoSize = true;
      A320radio.Checked = true;
      A320radio.Location = new System.Drawing.Point(15, 21);
      A320radio.Name = "A320radio";
      A320radio.Size = new System.Drawing.Size(110, 17);
      A320radio.TabIndex = 6;
      A320radio.TabStop = true;
      A320radio.Text = "A319/A320/A321";
      A320radio.UseVisualStyleBackColor = true;
      A320radio.CheckedChanged += new System.EventHandler(A320radio_CheckedChanged);
      //
      // TaltarioServerBox
      //
      TaltarioServerBox.Controls.Add(ServerIPtextBox1);
      TaltarioServerBox.Controls.Add(ServerPortNumeric);
      TaltarioServerBox.Controls.Add(ServerPortLabel);
      TaltarioServerBox.Controls.Add(ServerIP_label);
      TaltarioServerBox.Location = new System.Drawing.Point(510, 13);
      TaltarioServerBox.Name = "TaltarioServerBox";
      TaltarioServerBox.Size = new System.Drawing.Size(214, 72);
      TaltarioServerBox.TabIndex = 7;
      TaltarioServerBox.TabStop = false;
      TaltarioServerBox.Text = "TALTARIO SDK Server Settings";
      //
      // ServerIPtextBox1
      //
      ServerIPtextBox1.Location = new System.Drawing.Point(103, 18);
      ServerIPtextBox1.Margin = new System.Windows.Forms.Padding(2);
      ServerIPtextBox1.Name = "ServerIPtextBox1";
      ServerIPtextBox1.Size = new System.Drawing.Size(102, 20);
      ServerIPtextBox1.TabIndex = 4;
      ServerIPtextBox1.Text = "127.0.0.1";
      //
      // ServerPortNumeric
      //
      ServerPortNumeric.Enabled = false;
      ServerPortNumeric.Location = new System.Drawing.Point(103, 46);
      ServerPortNumeric.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
      ServerPortNumeric.Name = "ServerPortNumeric";
      ServerPortNumeric.ReadOnly = true;
      ServerPortNumeric.Size = new System.Drawing.Size(101, 20);
      ServerPortNumeric.TabIndex = 3;
      ServerPortNumeric.Value = new decimal(new int[] { 25253, 0, 0, 0 });
      //
      // ServerPortLabel
      //
      ServerPortLabel.AutoSize = true;
      ServerPortLabel.Location = new System.Drawing.Point(5, 48);
      ServerPortLabel.Name = "ServerPortLabel";
      ServerPortLabel.Size = new System.Drawing.Size(63, 13);
      ServerPortLabel.TabIndex = 2;
      ServerPortLabel.Text = "Server Port:";
      //
      // ServerIP_label
      //
      ServerIP_label.AutoSize = true;
      ServerIP_label.Location = new System.Drawing.Point(6, 21);
      ServerIP_label.Name = "ServerIP_label";
      ServerIP_label.Size = new System.Drawing.Size(54, 13);
      ServerIP_label.TabIndex = 0;
      ServerIP_label.Text = "Server IP:";
      //
      // Glare_AdINPUTS
      //
      Glare_AdINPUTS.AutoSize = true;
      Glare_AdINPUTS.Location = new System.Drawing.Point(6, 24);
      Glare_AdINPUTS.Name = "Glare_AdINPUTS";
      Glare_AdINPUTS.Size = new System.Drawing.Size(115, 17);
      Glare_AdINPUTS.TabIndex = 0;
      Glare_AdINPUTS.Text = "Additional INPUTS";
      Glare_AdINPUTS.UseVisualStyleBackColor = true;
      //
      // Glare_AdOUTPUTS
      //
      Glare_AdOUTPUTS.AutoSize = true;
      Glare_AdOUTPUTS.Location = new System.Drawing.Point(6, 47);
      Glare_AdOUTPUTS.Name = "Glare_AdOUTPUTS";
      Glare_AdOUTPUTS.Size = new System.Drawing.Size(127, 17);
      Glare_AdOUTPUTS.TabIndex = 1;
      Glare_AdOUTPUTS.Text = "Additional OUTPUTS";
      Glare_AdOUTPUTS.UseVisualStyleBackColor = true;
      //
      // Glare_AdDISPLAYS
      //
      Glare_AdDISPLAYS.AutoSize = true;
      Glare_AdDISPLAYS.Location = new System.Drawing.Point(6, 70);
      Glare_AdDISPLAYS.Name = "Glare_AdDISPLAYS";
      Glare_AdDISPLAYS.Size = new System.Drawing.Size(192, 17);
      Glare_AdDISPLAYS.TabIndex = 2;
      Glare_AdDISPLAYS.Text = "Additional 7-SEGMENT DISPLAYS";
      Glare_AdDISPLAYS.UseVisualStyleBackColor = true;
      //
      // Glare_ADC1
      //
      Glare_ADC1.AutoSize = true;
      Glare_ADC1.Location = new System.Drawing.Point(6, 24);
      Glare_ADC1.Name = "Glare_ADC1";
      Glare_ADC1.Size = new System.Drawing.Size(138, 17);
      Glare_ADC1.TabIndex = 7;
      Glare_ADC1.Text = "Analog Axis - Channel 1";
      Glare_ADC1.UseVisualStyleBackColor = true;
      //
      // Glare_ADC2
      //
      Glare_ADC2.AutoSize = true;
      Glare_ADC2.Location = new System.Drawing.Point(6, 47);
      Glare_ADC2.Name = "Glare_ADC2";
      Glare_ADC2.Size = new System.Drawing.Size(138, 17);
      Glare_ADC2.TabIndex = 8;
      Glare_ADC2.Text = "Analog Axis - Channel 2";
      Glare_ADC2.UseVisualStyleBackColor = true;
      //
      // Glare_ADC3
      //
      Glare_ADC3.AutoSize = true;
      Glare_ADC3.Location = new System.Drawing.Point(6, 70);
      Glare_ADC3.Name = "Glare_ADC3";
      Glare_ADC3.Size = new System.Drawing.Size(138, 17);
      Glare_ADC3.TabIndex = 9;
      Glare_ADC3.Text = "Analog Axis - Channel 3\r\n";
      Glare_ADC3.UseVisualStyleBackColor = true;
      //
      // Glare_ADC4
      //
      Glare_ADC4.AutoSize = true;
      Glare_ADC4.Location = new System.Drawing.Point(6, 93);
      Glare_ADC4.Name = "Glare_ADC4";
      Glare_ADC4.Size = new System.Drawing.Size(138, 17);
      Glare_ADC4.TabIndex = 10;
      Glare_ADC4.Text = "Analog Axis - Channel 4";
      Glare_ADC4.UseVisualStyleBackColor = true;
      //
      // Glare_ADC5
      //
      Glare_ADC5.AutoSize = true;
      Glare_ADC5.Location = new System.Drawing.Point(217, 24);
      Glare_ADC5.Name = "Glare_ADC5";
      Glare_ADC5.Size = new System.Drawing.Size(138, 17);
      Glare_ADC5.TabIndex = 11;
      Glare_ADC5.Text = "Analog Axis - Channel 5";
      Glare_ADC5.UseVisualStyleBackColor = true;
      //
      // Glare_ADC6
      //
      Glare_ADC6.AutoSize = true;
      Glare_ADC6.Location = new System.Drawing.Point(217, 47);
      Glare_ADC6.Name = "Glare_ADC6";
      Glare_ADC6.Size = new System.Drawing.Size(138, 17);
      Glare_ADC6.TabIndex = 12;
      Glare_ADC6.Text = "Analog Axis - Channel 6";
      Glare_ADC6.UseVisualStyleBackColor = true;
      //
      // TQBox
      //
      TQBox.Controls.Add(TQ_ADC4);
      TQBox.Controls.Add(TQ_ADC3);
      TQBox.Controls.Add(TQ_ADC2);
      TQBox.Controls.Add(TQ_ADC1);
      TQBox.Location = new System.Drawing.Point(140, 170);
      TQBox.Name = "TQBox";
      TQBox.Size = new System.Drawing.Size(176, 132);
      TQBox.TabIndex = 8;
      TQBox.TabStop = false;
      TQBox.Text = "TQ settings";
      //
      // TQ_ADC4
      //
      TQ_ADC4.AutoSize = true;
      TQ_ADC4.Location = new System.Drawing.Point(6, 88);
      TQ_ADC4.Name = "TQ_ADC4";
      TQ_ADC4.Size = new System.Drawing.Size(151, 17);
      TQ_ADC4.TabIndex = 10;
      TQ_ADC4.Text = "Throttle ENG4 - Channel 4";
      TQ_ADC4.UseVisualStyleBackColor = true;
      //
      // TQ_ADC3
      //
      TQ_ADC3.AutoSize = true;
      TQ_ADC3.Location = new System.Drawing.Point(6, 65);
      TQ_ADC3.Name = "TQ_ADC3";
      TQ_ADC3.Size = new System.Drawing.Size(151, 17);
      TQ_ADC3.TabIndex = 9;
      TQ_ADC3.Text = "Throttle ENG3 - Channel 3\r\n";
      TQ_ADC3.UseVisualStyleBackColor = true;
      //
      // TQ_ADC2
      //
      TQ_ADC2.AutoSize = true;
      TQ_ADC2.Location = new System.Drawing.Point(6, 42);
      TQ_ADC2.Name = "TQ_ADC2";
      TQ_ADC2.Size = new System.Drawing.Size(151, 17);
      TQ_ADC2.TabIndex = 8;
      TQ_ADC2.Text = "Throttle ENG2 - Channel 2";
      TQ_ADC2.UseVisualStyleBackColor = true;
      //
      // TQ_ADC1
      //
      TQ_ADC1.AutoSize = true;
      TQ_ADC1.Location = new System.Drawing.Point(6, 19);
      TQ_ADC1.Name = "TQ_ADC1";
      TQ_ADC1.Size = new System.Drawing.Size(151, 17);
      TQ_ADC1.TabIndex = 7;
      TQ_ADC1.Text = "Throttle ENG1 - Channel 1";
      TQ_ADC1.UseVisualStyleBackColor = true;
      //
      // AircraftDeveloperBox5
      //
      AircraftDeveloperBox5.Controls.Add(Aircraft_tabControl);
      AircraftDeveloperBox5.Location = new System.Drawing.Point(224, 91);
      AircraftDeveloperBox5.Name = "AircraftDeveloperBox5";
      AircraftDeveloperBox5.Size = new System.Drawing.Size(500, 142);
      AircraftDeveloperBox5.TabIndex = 12;
      AircraftDeveloperBox5.TabStop = false;
      AircraftDeveloperBox5.Text = "Aircraft Developer";
      //
      // Aircraft_tabControl
      //
      Aircraft_tabControl.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
      Aircraft_tabControl.Controls.Add(aidev_p3d_tabPage);
      Aircraft_tabControl.Controls.Add(aidev_xplane_tabPage);
      Aircraft_tabControl.Controls.Add(aidev_B73X_tabPage);
      Aircraft_tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
      Aircraft_tabControl.Location = new System.Drawing.Point(3, 16);
      Aircraft_tabControl.Name = "Aircraft_tabControl";
      Aircraft_tabControl.Padding = new System.Drawing.Point(0, 0);
      Aircraft_tabControl.SelectedIndex = 0;
      Aircraft_tabControl.Size = new System.Drawing.Size(494, 123);
      Aircraft_tabControl.TabIndex = 6;
      //
      // aidev_p3d_tabPage
      //
      aidev_p3d_tabPage.Controls.Add(FBW_RadioButton);
      aidev_p3d_tabPage.Controls.Add(AEROSOFTPRO_radioButton);
      aidev_p3d_tabPage.Controls.Add(FSLABS_radioButton);
      aidev_p3d_tabPage.Controls.Add(ProSimA32X_RadioButton);
      aidev_p3d_tabPage.Controls.Add(AEROSOFTX_radioButton);
      aidev_p3d_tabPage.Controls.Add(PM_radioButton);
      aidev_p3d_tabPage.Controls.Add(FENIXradioButton);
      aidev_p3d_tabPage.Controls.Add(WILCOradioButton);
      aidev_p3d_tabPage.Controls.Add(RENDALIX_radioButton);
      aidev_p3d_tabPage.Location = new System.Drawing.Point(4, 25);
      aidev_p3d_tabPage.Name = "aidev_p3d_tabPage";
      aidev_p3d_tabPage.Padding = new System.Windows.Forms.Padding(3);
      aidev_p3d_tabPage.Size = new System.Drawing.Size(486, 94);
      aidev_p3d_tabPage.TabIndex = 0;
      aidev_p3d_tabPage.Text = "p3d_tabPage";
      aidev_p3d_tabPage.UseVisualStyleBackColor = true;
      //
      // FBW_RadioButton
      //
      FBW_RadioButton.AutoSize = true;
      FBW_RadioButton.Location = new System.Drawing.Point(8, 71);
      FBW_RadioButton.Name = "FBW_RadioButton";
      FBW_RadioButton.Size = new System.Drawing.Size(100, 17);
      FBW_RadioButton.TabIndex = 14;
      FBW_RadioButton.Text = "FlyByWire A320";
      FBW_RadioButton.UseVisualStyleBackColor = true;
      FBW_RadioButton.CheckedChanged += new System.EventHandler(FBW_RadioButton_CheckedChanged);
      //
      // AEROSOFTPRO_radioButton
      //
      AEROSOFTPRO_radioButton.AutoSize = true;
      AEROSOFTPRO_radioButton.Location = new System.Drawing.Point(130, 41);
      AEROSOFTPRO_radioButton.Name = "AEROSOFTPRO_radioButton";
      AEROSOFTPRO_radioButton.Size = new System.Drawing.Size(156, 17);
      AEROSOFTPRO_radioButton.TabIndex = 13;
      AEROSOFTPRO_radioButton.Text = "Aerosoft Airbus Professional";
      AEROSOFTPRO_radioButton.UseVisualStyleBackColor = true;
      AEROSOFTPRO_radioButton.CheckedChanged += new System.EventHandler(AEROSOFTPRO_radioButton_CheckedChanged);
      //
      // FSLABS_radioButton
      //
      FSLABS_radioButton.AutoSize = true;
      FSLABS_radioButton.Location = new System.Drawing.Point(130, 71);
      FSLABS_radioButton.Name = "FSLABS_radioButton";
      FSLABS_radioButton.Size = new System.Drawing.Size(93, 17);
      FSLABS_radioButton.TabIndex = 12;
      FSLABS_radioButton.Text = "FlightSim Labs";
      FSLABS_radioButton.UseVisualStyleBackColor = true;
      FSLABS_radioButton.CheckedChanged += new System.EventHandler(FSLABS_radioButton_CheckedChanged);
      //
      // ProSimA32X_RadioButton
      //
      ProSimA32X_RadioButton.AutoSize = true;
      ProSimA32X_RadioButton.Location = new System.Drawing.Point(8, 41);
      ProSimA32X_RadioButton.Name = "ProSimA32X_RadioButton";
      ProSimA32X_RadioButton.Size = new System.Drawing.Size(87, 17);
      ProSimA32X_RadioButton.TabIndex = 11;
      ProSimA32X_RadioButton.Text = "ProSim A32X";
      ProSimA32X_RadioButton.UseVisualStyleBackColor = true;
      ProSimA32X_RadioButton.CheckedChanged += new System.EventHandler(ProSimRadioButton_CheckedChanged_1);
      //
      // AEROSOFTX_radioButton
      //
      AEROSOFTX_radioButton.AutoSize = true;
      AEROSOFTX_radioButton.Location = new System.Drawing.Point(130, 9);
      AEROSOFTX_radioButton.Name = "AEROSOFTX_radioButton";
      AEROSOFTX_radioButton.Size = new System.Drawing.Size(154, 17);
      AEROSOFTX_radioButton.TabIndex = 10;
      AEROSOFTX_radioButton.Text = "Aerosoft Airbus X Extended";
      AEROSOFTX_radioButton.UseVisualStyleBackColor = true;
      AEROSOFTX_radioButton.Visible = false;
      AEROSOFTX_radioButton.CheckedChanged += new System.EventHandler(AEROSOFTX_radioButton_CheckedChanged);
      //
      // PM_radioButton
      //
      PM_radioButton.AutoSize = true;
      PM_radioButton.Location = new System.Drawing.Point(311, 9);
      PM_radioButton.Name = "PM_radioButton";
      PM_radioButton.Size = new System.Drawing.Size(103, 17);
      PM_radioButton.TabIndex = 9;
      PM_radioButton.Text = "Project Magenta";
      PM_radioButton.UseVisualStyleBackColor = true;
      PM_radioButton.CheckedChanged += new System.EventHandler(PM_radioButton_CheckedChanged);
      //
      // FENIXradioButton
      //
      FENIXradioButton.AutoSize = true;
      FENIXradioButton.Location = new System.Drawing.Point(311, 72);
      FENIXradioButton.Name = "FENIXradioButton";
      FENIXradioButton.Size = new System.Drawing.Size(84, 17);
      FENIXradioButton.TabIndex = 8;
      FENIXradioButton.Text = "FENIX A320";
      FENIXradioButton.UseVisualStyleBackColor = true;
      FENIXradioButton.CheckedChanged += new System.EventHandler(FENIXradioButton_CheckedChanged);
      //
      // WILCOradioButton
      //
      WILCOradioButton.AutoSize = true;
      WILCOradioButton.Location = new System.Drawing.Point(311, 41);
      WILCOradioButton.Name = "WILCOradioButton";
      WILCOradioButton.Size = new System.Drawing.Size(147, 17);
      WILCOradioButton.TabIndex = 7;
      WILCOradioButton.Text = "WILCO/WILCO Evolution";
      WILCOradioButton.UseVisualStyleBackColor = true;
      WILCOradioButton.Visible = false;
      //
      // RENDALIX_radioButton
      //
      RENDALIX_radioButton.AutoSize = true;
      RENDALIX_radioButton.Location = new System.Drawing.Point(8, 9);
      RENDALIX_radioButton.Name = "RENDALIX_radioButton";
      RENDALIX_radioButton.Size = new System.Drawing.Size(93, 17);
      RENDALIX_radioButton.TabIndex = 6;
      RENDALIX_radioButton.Text = "EvnoLia FMGS";
      RENDALIX_radioButton.UseVisualStyleBackColor = true;
      RENDALIX_radioButton.CheckedChanged += new System.EventHandler(JLFMGSradioButton_CheckedChanged_1);
      //
      // aidev_xplane_tabPage
      //
      aidev_xplane_tabPage.Controls.Add(QPAC_radioButton);
      aidev_xplane_tabPage.Controls.Add(JARDESIGN330_radioButton);
      aidev_xplane_tabPage.Controls.Add(HAAGEN320_radioButton);
      InitializeComponentPart2();
      InitializeComponentPart3();
      InitializeComponentPart4();
      InitializeComponentPart5();
    }
  }
}
