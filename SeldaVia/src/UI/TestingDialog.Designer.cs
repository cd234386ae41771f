using System.Drawing;
namespace SeldaVia.UI
{
	partial class TestingDialog : System.Windows.Forms.Form
	{
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.button2 = new System.Windows.Forms.Button();
            this.tq_page = new System.Windows.Forms.TabPage();
            this.tabControl8 = new System.Windows.Forms.TabControl();
            this.tabTQ_inputs = new System.Windows.Forms.TabPage();
            this.tq_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn24 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn25 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabTQ_adc = new System.Windows.Forms.TabPage();
            this.tq_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn27 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn28 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabTQ_outputs = new System.Windows.Forms.TabPage();
            this.tq_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn26 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn6 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabTQ_stepper = new System.Windows.Forms.TabPage();
            this.labelIntervals = new System.Windows.Forms.Label();
            this.numericIntervals = new System.Windows.Forms.NumericUpDown();
            this.Movement_testButton = new System.Windows.Forms.Button();
            this.GoTo0_button = new System.Windows.Forms.Button();
            this.Speed_TrackBar_Label = new System.Windows.Forms.Label();
            this.Speed_trackBar = new System.Windows.Forms.TrackBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.trim_max = new System.Windows.Forms.Label();
            this.trim_min = new System.Windows.Forms.Label();
            this.trim_value = new System.Windows.Forms.Label();
            this.TrimPosition_trackBar = new System.Windows.Forms.TrackBar();
            this.StepperStop_button = new System.Windows.Forms.Button();
            this.md80mcp_page = new System.Windows.Forms.TabPage();
            this.tabControl6 = new System.Windows.Forms.TabControl();
            this.tabMD80_inputs = new System.Windows.Forms.TabPage();
            this.md80mcp_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn20 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMD80_adc = new System.Windows.Forms.TabPage();
            this.md80mcp_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn33 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn34 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMD80_outputs = new System.Windows.Forms.TabPage();
            this.md80mcp_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn21 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn5 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabMD80_displays = new System.Windows.Forms.TabPage();
            this.md80mcp_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn22 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn23 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mcdu2_page = new System.Windows.Forms.TabPage();
            this.mcdu2_tab = new System.Windows.Forms.TabControl();
            this.tabPage13 = new System.Windows.Forms.TabPage();
            this.mcdu2_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn16 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn17 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage14 = new System.Windows.Forms.TabPage();
            this.mcdu2_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.mcdu1_page = new System.Windows.Forms.TabPage();
            this.tabControl5 = new System.Windows.Forms.TabControl();
            this.tabPage10 = new System.Windows.Forms.TabPage();
            this.mcdu1_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn13 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn14 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage11 = new System.Windows.Forms.TabPage();
            this.mcdu1_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn15 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.overhead_page = new System.Windows.Forms.TabPage();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabOVHD_inputs = new System.Windows.Forms.TabPage();
            this.overhead_inputs_grid = new System.Windows.Forms.DataGridView();
            this.input_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.input_state_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOVHD_adc = new System.Windows.Forms.TabPage();
            this.overhead_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn29 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn30 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabOVHD_outputs = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.OVHD_additional_outputs = new System.Windows.Forms.GroupBox();
            this.DOMEcheckBox = new System.Windows.Forms.CheckBox();
            this.BKLTcheckBox = new System.Windows.Forms.CheckBox();
            this.checkBox49 = new System.Windows.Forms.CheckBox();
            this.checkBox50 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.OVHD_Outputs_group = new System.Windows.Forms.GroupBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.overhead_outputs_grid = new System.Windows.Forms.DataGridView();
            this.output_column = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.output_state_column = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabOVHD_displays = new System.Windows.Forms.TabPage();
            this.overhead_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn12 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pedestal_page = new System.Windows.Forms.TabPage();
            this.tabControl3 = new System.Windows.Forms.TabControl();
            this.tabPED_inputs = new System.Windows.Forms.TabPage();
            this.pedestal_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPED_adc = new System.Windows.Forms.TabPage();
            this.pedestal_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn31 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn32 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPED_outputs = new System.Windows.Forms.TabPage();
            this.label3 = new System.Windows.Forms.Label();
            this.PED_additional_outputs = new System.Windows.Forms.GroupBox();
            this.checkBox34 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox20 = new System.Windows.Forms.CheckBox();
            this.checkBox21 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.PED_outputs_group = new System.Windows.Forms.GroupBox();
            this.checkBox33 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.pedestal_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPED_displays = new System.Windows.Forms.TabPage();
            this.pedestal_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.mip_page = new System.Windows.Forms.TabPage();
            this.tabControl23 = new System.Windows.Forms.TabControl();
            this.tabMIP_Inputs = new System.Windows.Forms.TabPage();
            this.mip_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn37 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn38 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMIP_adc = new System.Windows.Forms.TabPage();
            this.mip_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn39 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn40 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabMIP_outputs = new System.Windows.Forms.TabPage();
            this.label7 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox36 = new System.Windows.Forms.CheckBox();
            this.checkBox52 = new System.Windows.Forms.CheckBox();
            this.checkBox53 = new System.Windows.Forms.CheckBox();
            this.checkBox54 = new System.Windows.Forms.CheckBox();
            this.mip_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn41 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn7 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.glare_page = new System.Windows.Forms.TabPage();
            this.tabControl4 = new System.Windows.Forms.TabControl();
            this.tabGLARE_inputs = new System.Windows.Forms.TabPage();
            this.glare_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGLARE_adc = new System.Windows.Forms.TabPage();
            this.glare_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn35 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn36 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGLARE_outputs = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.GLARE_outputs_group = new System.Windows.Forms.GroupBox();
            this.checkBox35 = new System.Windows.Forms.CheckBox();
            this.checkBox38 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.glare_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabGLARE_displays = new System.Windows.Forms.TabPage();
            this.GLARE_displays_group = new System.Windows.Forms.GroupBox();
            this.checkBox37 = new System.Windows.Forms.CheckBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.checkBox45 = new System.Windows.Forms.CheckBox();
            this.checkBox46 = new System.Windows.Forms.CheckBox();
            this.checkBox47 = new System.Windows.Forms.CheckBox();
            this.checkBox48 = new System.Windows.Forms.CheckBox();
            this.glare_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.lowerped_page = new System.Windows.Forms.TabPage();
            this.lowerped_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage33 = new System.Windows.Forms.TabPage();
            this.lowerped_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn91 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn92 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage34 = new System.Windows.Forms.TabPage();
            this.lowerped_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn93 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn94 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage35 = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkBox68 = new System.Windows.Forms.CheckBox();
            this.lowerped_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn95 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn15 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage36 = new System.Windows.Forms.TabPage();
            this.label21 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.checkBox69 = new System.Windows.Forms.CheckBox();
            this.lowerped_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn96 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn97 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.atc_page = new System.Windows.Forms.TabPage();
            this.atc_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage29 = new System.Windows.Forms.TabPage();
            this.atc_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn84 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn85 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage31 = new System.Windows.Forms.TabPage();
            this.label18 = new System.Windows.Forms.Label();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.checkBox65 = new System.Windows.Forms.CheckBox();
            this.atc_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn88 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn14 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage32 = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.checkBox67 = new System.Windows.Forms.CheckBox();
            this.atc_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn89 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn90 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ecam_page = new System.Windows.Forms.TabPage();
            this.ecam_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage37 = new System.Windows.Forms.TabPage();
            this.ecam_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn98 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn99 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage38 = new System.Windows.Forms.TabPage();
            this.ecam_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn100 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn101 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage39 = new System.Windows.Forms.TabPage();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.checkBox70 = new System.Windows.Forms.CheckBox();
            this.ecam_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn102 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn16 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.rmp1_page = new System.Windows.Forms.TabPage();
            this.rmp1_TabControl = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.rmp1_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn42 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn43 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.rmp1_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn46 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn8 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.checkBox66 = new System.Windows.Forms.CheckBox();
            this.rmp1_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn47 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn48 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rmp2_page = new System.Windows.Forms.TabPage();
            this.rmp2_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.rmp2_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn49 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn50 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox51 = new System.Windows.Forms.CheckBox();
            this.rmp2_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn53 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage8 = new System.Windows.Forms.TabPage();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.rmp2_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn54 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn55 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.rmp3_page = new System.Windows.Forms.TabPage();
            this.rmp3_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage9 = new System.Windows.Forms.TabPage();
            this.rmp3_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn56 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn57 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage15 = new System.Windows.Forms.TabPage();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.rmp3_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn60 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage16 = new System.Windows.Forms.TabPage();
            this.label11 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox57 = new System.Windows.Forms.CheckBox();
            this.rmp3_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn61 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn62 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.acp1_page = new System.Windows.Forms.TabPage();
            this.acp1_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage17 = new System.Windows.Forms.TabPage();
            this.acp1_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn63 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn64 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage18 = new System.Windows.Forms.TabPage();
            this.acp1_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn65 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn66 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage19 = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox58 = new System.Windows.Forms.CheckBox();
            this.acp1_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn67 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn11 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.acp2_page = new System.Windows.Forms.TabPage();
            this.acp2_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.acp2_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn70 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn71 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.acp2_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn72 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn73 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage23 = new System.Windows.Forms.TabPage();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox61 = new System.Windows.Forms.CheckBox();
            this.acp2_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn74 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn12 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.acp3_page = new System.Windows.Forms.TabPage();
            this.acp3_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage25 = new System.Windows.Forms.TabPage();
            this.acp3_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn77 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn78 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage26 = new System.Windows.Forms.TabPage();
            this.acp3_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn79 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn80 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage27 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox63 = new System.Windows.Forms.CheckBox();
            this.acp3_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn81 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn13 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.refuel_page = new System.Windows.Forms.TabPage();
            this.refuel_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.refuel_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn44 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn45 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox59 = new System.Windows.Forms.CheckBox();
            this.refuel_outputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn51 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn17 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBox62 = new System.Windows.Forms.CheckBox();
            this.refuel_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn52 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn58 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.clock_page = new System.Windows.Forms.TabPage();
            this.clock_tabControl = new System.Windows.Forms.TabControl();
            this.tabPage20 = new System.Windows.Forms.TabPage();
            this.clock_inputs_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn59 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn68 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage28 = new System.Windows.Forms.TabPage();
            this.label23 = new System.Windows.Forms.Label();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.checkBox71 = new System.Windows.Forms.CheckBox();
            this.clock_displays_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn75 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn76 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage24 = new System.Windows.Forms.TabPage();
            this.clock_adc_grid = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn69 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn82 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tq_page.SuspendLayout();
            this.tabControl8.SuspendLayout();
            this.tabTQ_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tq_inputs_grid)).BeginInit();
            this.tabTQ_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tq_adc_grid)).BeginInit();
            this.tabTQ_outputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tq_outputs_grid)).BeginInit();
            this.tabTQ_stepper.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericIntervals)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Speed_trackBar)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TrimPosition_trackBar)).BeginInit();
            this.md80mcp_page.SuspendLayout();
            this.tabControl6.SuspendLayout();
            this.tabMD80_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.md80mcp_inputs_grid)).BeginInit();
            this.tabMD80_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.md80mcp_adc_grid)).BeginInit();
            this.tabMD80_outputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.md80mcp_outputs_grid)).BeginInit();
            this.tabMD80_displays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.md80mcp_displays_grid)).BeginInit();
            this.mcdu2_page.SuspendLayout();
            this.mcdu2_tab.SuspendLayout();
            this.tabPage13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcdu2_inputs_grid)).BeginInit();
            this.tabPage14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcdu2_outputs_grid)).BeginInit();
            this.mcdu1_page.SuspendLayout();
            this.tabControl5.SuspendLayout();
            this.tabPage10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcdu1_inputs_grid)).BeginInit();
            this.tabPage11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mcdu1_outputs_grid)).BeginInit();
            this.overhead_page.SuspendLayout();
            this.tabControl2.SuspendLayout();
            this.tabOVHD_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overhead_inputs_grid)).BeginInit();
            this.tabOVHD_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overhead_adc_grid)).BeginInit();
            this.tabOVHD_outputs.SuspendLayout();
            this.OVHD_additional_outputs.SuspendLayout();
            this.OVHD_Outputs_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overhead_outputs_grid)).BeginInit();
            this.tabOVHD_displays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.overhead_displays_grid)).BeginInit();
            this.pedestal_page.SuspendLayout();
            this.tabControl3.SuspendLayout();
            this.tabPED_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedestal_inputs_grid)).BeginInit();
            this.tabPED_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedestal_adc_grid)).BeginInit();
            this.tabPED_outputs.SuspendLayout();
            this.PED_additional_outputs.SuspendLayout();
            this.PED_outputs_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedestal_outputs_grid)).BeginInit();
            this.tabPED_displays.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pedestal_displays_grid)).BeginInit();
            this.mip_page.SuspendLayout();
            this.tabControl23.SuspendLayout();
            this.tabMIP_Inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mip_inputs_grid)).BeginInit();
            this.tabMIP_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mip_adc_grid)).BeginInit();
            this.tabMIP_outputs.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mip_outputs_grid)).BeginInit();
            this.glare_page.SuspendLayout();
            this.tabControl4.SuspendLayout();
            this.tabGLARE_inputs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glare_inputs_grid)).BeginInit();
            this.tabGLARE_adc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glare_adc_grid)).BeginInit();
            this.tabGLARE_outputs.SuspendLayout();
            this.GLARE_outputs_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glare_outputs_grid)).BeginInit();
            this.tabGLARE_displays.SuspendLayout();
            this.GLARE_displays_group.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.glare_displays_grid)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.lowerped_page.SuspendLayout();
            this.lowerped_tabControl.SuspendLayout();
            this.tabPage33.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowerped_inputs_grid)).BeginInit();
            this.tabPage34.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowerped_adc_grid)).BeginInit();
            this.tabPage35.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowerped_outputs_grid)).BeginInit();
            this.tabPage36.SuspendLayout();
            this.groupBox17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lowerped_displays_grid)).BeginInit();
            this.atc_page.SuspendLayout();
            this.atc_tabControl.SuspendLayout();
            this.tabPage29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atc_inputs_grid)).BeginInit();
            this.tabPage31.SuspendLayout();
            this.groupBox14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atc_outputs_grid)).BeginInit();
            this.tabPage32.SuspendLayout();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.atc_displays_grid)).BeginInit();
            this.ecam_page.SuspendLayout();
            this.ecam_tabControl.SuspendLayout();
            this.tabPage37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecam_inputs_grid)).BeginInit();
            this.tabPage38.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecam_adc_grid)).BeginInit();
            this.tabPage39.SuspendLayout();
            this.groupBox18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ecam_outputs_grid)).BeginInit();
            this.rmp1_page.SuspendLayout();
            this.rmp1_TabControl.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp1_inputs_grid)).BeginInit();
            this.tabPage3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp1_outputs_grid)).BeginInit();
            this.tabPage4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp1_displays_grid)).BeginInit();
            this.rmp2_page.SuspendLayout();
            this.rmp2_tabControl.SuspendLayout();
            this.tabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp2_inputs_grid)).BeginInit();
            this.tabPage7.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp2_outputs_grid)).BeginInit();
            this.tabPage8.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp2_displays_grid)).BeginInit();
            this.rmp3_page.SuspendLayout();
            this.rmp3_tabControl.SuspendLayout();
            this.tabPage9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp3_inputs_grid)).BeginInit();
            this.tabPage15.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp3_outputs_grid)).BeginInit();
            this.tabPage16.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rmp3_displays_grid)).BeginInit();
            this.acp1_page.SuspendLayout();
            this.acp1_tabControl.SuspendLayout();
            this.tabPage17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp1_inputs_grid)).BeginInit();
            this.tabPage18.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp1_adc_grid)).BeginInit();
            this.tabPage19.SuspendLayout();
            this.groupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp1_outputs_grid)).BeginInit();
            this.acp2_page.SuspendLayout();
            this.acp2_tabControl.SuspendLayout();
            this.tabPage21.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp2_inputs_grid)).BeginInit();
            this.tabPage22.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp2_adc_grid)).BeginInit();
            this.tabPage23.SuspendLayout();
            this.groupBox10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp2_outputs_grid)).BeginInit();
            this.acp3_page.SuspendLayout();
            this.acp3_tabControl.SuspendLayout();
            this.tabPage25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp3_inputs_grid)).BeginInit();
            this.tabPage26.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp3_adc_grid)).BeginInit();
            this.tabPage27.SuspendLayout();
            this.groupBox12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.acp3_outputs_grid)).BeginInit();
            this.refuel_page.SuspendLayout();
            this.refuel_tabControl.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refuel_inputs_grid)).BeginInit();
            this.tabPage6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refuel_outputs_grid)).BeginInit();
            this.tabPage12.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refuel_displays_grid)).BeginInit();
            this.clock_page.SuspendLayout();
            this.clock_tabControl.SuspendLayout();
            this.tabPage20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clock_inputs_grid)).BeginInit();
            this.tabPage28.SuspendLayout();
            this.groupBox19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clock_displays_grid)).BeginInit();
            this.tabPage24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.clock_adc_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(792, 591);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 2;
            this.button2.Text = "OK";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // tq_page
            // 
            this.tq_page.Controls.Add(this.tabControl8);
            this.tq_page.Location = new System.Drawing.Point(4, 76);
            this.tq_page.Name = "tq_page";
            this.tq_page.Size = new System.Drawing.Size(889, 489);
            this.tq_page.TabIndex = 6;
            this.tq_page.Text = "A320 TQ (not connected)";
            this.tq_page.UseVisualStyleBackColor = true;
            // 
            // tabControl8
            // 
            this.tabControl8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl8.Controls.Add(this.tabTQ_inputs);
            this.tabControl8.Controls.Add(this.tabTQ_adc);
            this.tabControl8.Controls.Add(this.tabTQ_outputs);
            this.tabControl8.Controls.Add(this.tabTQ_stepper);
            this.tabControl8.Location = new System.Drawing.Point(3, 3);
            this.tabControl8.Name = "tabControl8";
            this.tabControl8.SelectedIndex = 0;
            this.tabControl8.Size = new System.Drawing.Size(882, 484);
            this.tabControl8.TabIndex = 3;
            // 
            // tabTQ_inputs
            // 
            this.tabTQ_inputs.Controls.Add(this.tq_inputs_grid);
            this.tabTQ_inputs.Location = new System.Drawing.Point(4, 22);
            this.tabTQ_inputs.Name = "tabTQ_inputs";
            this.tabTQ_inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabTQ_inputs.Size = new System.Drawing.Size(874, 458);
            this.tabTQ_inputs.TabIndex = 1;
            this.tabTQ_inputs.Text = "Inputs";
            this.tabTQ_inputs.UseVisualStyleBackColor = true;
            // 
            // tq_inputs_grid
            // 
            this.tq_inputs_grid.AllowUserToAddRows = false;
            this.tq_inputs_grid.AllowUserToDeleteRows = false;
            this.tq_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tq_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tq_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25});
            this.tq_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tq_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.tq_inputs_grid.Name = "tq_inputs_grid";
            this.tq_inputs_grid.ReadOnly = true;
            this.tq_inputs_grid.Size = new System.Drawing.Size(868, 452);
            this.tq_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn24
            // 
            dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn24.DefaultCellStyle = dataGridViewCellStyle9;
            this.dataGridViewTextBoxColumn24.HeaderText = "Input";
            this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
            this.dataGridViewTextBoxColumn24.ReadOnly = true;
            this.dataGridViewTextBoxColumn24.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn25
            // 
            dataGridViewCellStyle10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn25.DefaultCellStyle = dataGridViewCellStyle10;
            this.dataGridViewTextBoxColumn25.HeaderText = "State";
            this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
            this.dataGridViewTextBoxColumn25.ReadOnly = true;
            this.dataGridViewTextBoxColumn25.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabTQ_adc
            // 
            this.tabTQ_adc.Controls.Add(this.tq_adc_grid);
            this.tabTQ_adc.Location = new System.Drawing.Point(4, 22);
            this.tabTQ_adc.Name = "tabTQ_adc";
            this.tabTQ_adc.Padding = new System.Windows.Forms.Padding(3);
            this.tabTQ_adc.Size = new System.Drawing.Size(874, 458);
            this.tabTQ_adc.TabIndex = 3;
            this.tabTQ_adc.Text = "ADC";
            this.tabTQ_adc.UseVisualStyleBackColor = true;
            // 
            // tq_adc_grid
            // 
            this.tq_adc_grid.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tq_adc_grid.AllowUserToAddRows = false;
            this.tq_adc_grid.AllowUserToDeleteRows = false;
            this.tq_adc_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tq_adc_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tq_adc_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn27,
            this.dataGridViewTextBoxColumn28});
            this.tq_adc_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tq_adc_grid.Location = new System.Drawing.Point(3, 3);
            this.tq_adc_grid.Name = "tq_adc_grid";
            this.tq_adc_grid.ReadOnly = true;
            this.tq_adc_grid.Size = new System.Drawing.Size(868, 452);
            this.tq_adc_grid.TabIndex = 1;
            // 
            // dataGridViewTextBoxColumn27
            // 
            dataGridViewCellStyle11.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn27.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn27.HeaderText = "Channel";
            this.dataGridViewTextBoxColumn27.Name = "dataGridViewTextBoxColumn27";
            this.dataGridViewTextBoxColumn27.ReadOnly = true;
            this.dataGridViewTextBoxColumn27.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn28
            // 
            dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn28.DefaultCellStyle = dataGridViewCellStyle12;
            this.dataGridViewTextBoxColumn28.HeaderText = "Value";
            this.dataGridViewTextBoxColumn28.Name = "dataGridViewTextBoxColumn28";
            this.dataGridViewTextBoxColumn28.ReadOnly = true;
            this.dataGridViewTextBoxColumn28.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabTQ_outputs
            // 
            this.tabTQ_outputs.Controls.Add(this.tq_outputs_grid);
            this.tabTQ_outputs.Location = new System.Drawing.Point(4, 22);
            this.tabTQ_outputs.Name = "tabTQ_outputs";
            this.tabTQ_outputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabTQ_outputs.Size = new System.Drawing.Size(874, 458);
            this.tabTQ_outputs.TabIndex = 2;
            this.tabTQ_outputs.Text = "Outputs";
            this.tabTQ_outputs.UseVisualStyleBackColor = true;
            // 
            // tq_outputs_grid
            // 
            this.tq_outputs_grid.AllowUserToAddRows = false;
            this.tq_outputs_grid.AllowUserToDeleteRows = false;
            this.tq_outputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.tq_outputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.tq_outputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn26,
            this.dataGridViewCheckBoxColumn6});
            this.tq_outputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tq_outputs_grid.Location = new System.Drawing.Point(3, 3);
            this.tq_outputs_grid.Name = "tq_outputs_grid";
            this.tq_outputs_grid.ReadOnly = true;
            this.tq_outputs_grid.Size = new System.Drawing.Size(868, 452);
            this.tq_outputs_grid.TabIndex = 1;
            this.tq_outputs_grid.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.tq_outputs_grid_CellContentClick);
            // 
            // dataGridViewTextBoxColumn26
            // 
            dataGridViewCellStyle13.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn26.DefaultCellStyle = dataGridViewCellStyle13;
            this.dataGridViewTextBoxColumn26.HeaderText = "Output";
            this.dataGridViewTextBoxColumn26.Name = "dataGridViewTextBoxColumn26";
            this.dataGridViewTextBoxColumn26.ReadOnly = true;
            this.dataGridViewTextBoxColumn26.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewCheckBoxColumn6
            // 
            this.dataGridViewCheckBoxColumn6.HeaderText = "State";
            this.dataGridViewCheckBoxColumn6.Name = "dataGridViewCheckBoxColumn6";
            this.dataGridViewCheckBoxColumn6.ReadOnly = true;
            this.dataGridViewCheckBoxColumn6.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // tabTQ_stepper
            // 
            this.tabTQ_stepper.Controls.Add(this.labelIntervals);
            this.tabTQ_stepper.Controls.Add(this.numericIntervals);
            this.tabTQ_stepper.Controls.Add(this.Movement_testButton);
            this.tabTQ_stepper.Controls.Add(this.GoTo0_button);
            this.tabTQ_stepper.Controls.Add(this.Speed_TrackBar_Label);
            this.tabTQ_stepper.Controls.Add(this.Speed_trackBar);
            this.tabTQ_stepper.Controls.Add(this.panel1);
            this.tabTQ_stepper.Controls.Add(this.label6);
            this.tabTQ_stepper.Controls.Add(this.trim_max);
            this.tabTQ_stepper.Controls.Add(this.trim_min);
            this.tabTQ_stepper.Controls.Add(this.trim_value);
            this.tabTQ_stepper.Controls.Add(this.TrimPosition_trackBar);
            this.tabTQ_stepper.Controls.Add(this.StepperStop_button);
            this.tabTQ_stepper.Location = new System.Drawing.Point(4, 22);
            this.tabTQ_stepper.Name = "tabTQ_stepper";
            this.tabTQ_stepper.Padding = new System.Windows.Forms.Padding(3);
            this.tabTQ_stepper.Size = new System.Drawing.Size(874, 458);
            this.tabTQ_stepper.TabIndex = 4;
            this.tabTQ_stepper.Text = "Stepper motor";
            this.tabTQ_stepper.UseVisualStyleBackColor = true;
            // 
            // labelIntervals
            // 
            this.labelIntervals.AutoSize = true;
            this.labelIntervals.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelIntervals.Location = new System.Drawing.Point(563, 358);
            this.labelIntervals.Name = "labelIntervals";
            this.labelIntervals.Size = new System.Drawing.Size(133, 17);
            this.labelIntervals.TabIndex = 21;
            this.labelIntervals.Text = "Intervals in seconds";
            this.labelIntervals.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // numericIntervals
            // 
            this.numericIntervals.Location = new System.Drawing.Point(700, 359);
            this.numericIntervals.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericIntervals.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericIntervals.Name = "numericIntervals";
            this.numericIntervals.Size = new System.Drawing.Size(86, 20);
            this.numericIntervals.TabIndex = 20;
            this.numericIntervals.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericIntervals.ValueChanged += new System.EventHandler(this.numericIntervals_ValueChanged);
            // 
            // Movement_testButton
            // 
            this.Movement_testButton.Location = new System.Drawing.Point(556, 324);
            this.Movement_testButton.Name = "Movement_testButton";
            this.Movement_testButton.Size = new System.Drawing.Size(230, 25);
            this.Movement_testButton.TabIndex = 19;
            this.Movement_testButton.Text = "Short Movement Test";
            this.Movement_testButton.UseVisualStyleBackColor = true;
            this.Movement_testButton.Click += new System.EventHandler(this.Movement_testButton_Click);
            // 
            // GoTo0_button
            // 
            this.GoTo0_button.Location = new System.Drawing.Point(686, 60);
            this.GoTo0_button.Name = "GoTo0_button";
            this.GoTo0_button.Size = new System.Drawing.Size(100, 25);
            this.GoTo0_button.TabIndex = 18;
            this.GoTo0_button.Text = "Go to \"0\"";
            this.GoTo0_button.UseVisualStyleBackColor = true;
            this.GoTo0_button.Click += new System.EventHandler(this.GoTo0_button_Click);
            // 
            // Speed_TrackBar_Label
            // 
            this.Speed_TrackBar_Label.AutoSize = true;
            this.Speed_TrackBar_Label.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Speed_TrackBar_Label.Location = new System.Drawing.Point(35, 18);
            this.Speed_TrackBar_Label.Name = "Speed_TrackBar_Label";
            this.Speed_TrackBar_Label.Size = new System.Drawing.Size(65, 17);
            this.Speed_TrackBar_Label.TabIndex = 17;
            this.Speed_TrackBar_Label.Text = "Speed = ";
            this.Speed_TrackBar_Label.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Speed_trackBar
            // 
            this.Speed_trackBar.Location = new System.Drawing.Point(38, 38);
            this.Speed_trackBar.Maximum = 31;
            this.Speed_trackBar.Name = "Speed_trackBar";
            this.Speed_trackBar.Size = new System.Drawing.Size(427, 45);
            this.Speed_trackBar.TabIndex = 16;
            this.Speed_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.Speed_trackBar.ValueChanged += new System.EventHandler(this.Speed_trackBar_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Cornsilk;
            this.panel1.Controls.Add(this.richTextBox1);
            this.panel1.Location = new System.Drawing.Point(38, 207);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(748, 96);
            this.panel1.TabIndex = 15;
            // 
            // richTextBox1
            // 
            this.richTextBox1.BackColor = System.Drawing.Color.Cornsilk;
            this.richTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(10, 8);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(5);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(733, 80);
            this.richTextBox1.TabIndex = 15;
            this.richTextBox1.Text = "Test should start from position \"0\", where TQ should move automatically." +
    "\nThen move slider to any position and check if Trim Wheel value is matching Slid" +
    "er value.";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(35, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(103, 17);
            this.label6.TabIndex = 12;
            this.label6.Text = "Trim wheel test";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trim_max
            // 
            this.trim_max.AutoSize = true;
            this.trim_max.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trim_max.Location = new System.Drawing.Point(765, 166);
            this.trim_max.Name = "trim_max";
            this.trim_max.Size = new System.Drawing.Size(16, 17);
            this.trim_max.TabIndex = 11;
            this.trim_max.Text = "0";
            this.trim_max.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trim_min
            // 
            this.trim_min.AutoSize = true;
            this.trim_min.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trim_min.Location = new System.Drawing.Point(43, 166);
            this.trim_min.Name = "trim_min";
            this.trim_min.Size = new System.Drawing.Size(16, 17);
            this.trim_min.TabIndex = 10;
            this.trim_min.Text = "0";
            this.trim_min.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trim_value
            // 
            this.trim_value.AutoSize = true;
            this.trim_value.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trim_value.Location = new System.Drawing.Point(209, 166);
            this.trim_value.Name = "trim_value";
            this.trim_value.Size = new System.Drawing.Size(16, 17);
            this.trim_value.TabIndex = 9;
            this.trim_value.Text = "0";
            this.trim_value.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // TrimPosition_trackBar
            // 
            this.TrimPosition_trackBar.Location = new System.Drawing.Point(38, 118);
            this.TrimPosition_trackBar.Maximum = 135;
            this.TrimPosition_trackBar.Minimum = -40;
            this.TrimPosition_trackBar.Name = "TrimPosition_trackBar";
            this.TrimPosition_trackBar.Size = new System.Drawing.Size(748, 45);
            this.TrimPosition_trackBar.TabIndex = 8;
            this.TrimPosition_trackBar.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.TrimPosition_trackBar.ValueChanged += new System.EventHandler(this.TrimPosition_trackBar_ValueChanged);
            // 
            // StepperStop_button
            // 
            this.StepperStop_button.Location = new System.Drawing.Point(565, 60);
            this.StepperStop_button.Name = "StepperStop_button";
            this.StepperStop_button.Size = new System.Drawing.Size(100, 25);
            this.StepperStop_button.TabIndex = 5;
            this.StepperStop_button.Text = "Stop";
            this.StepperStop_button.UseVisualStyleBackColor = true;
            this.StepperStop_button.Click += new System.EventHandler(this.StepperStop_button_Click);
            // 
            // md80mcp_page
            // 
            this.md80mcp_page.Controls.Add(this.tabControl6);
            this.md80mcp_page.Location = new System.Drawing.Point(4, 76);
            this.md80mcp_page.Name = "md80mcp_page";
            this.md80mcp_page.Padding = new System.Windows.Forms.Padding(3);
            this.md80mcp_page.Size = new System.Drawing.Size(889, 489);
            this.md80mcp_page.TabIndex = 5;
            this.md80mcp_page.Text = "MD80 MCP (not connected)";
            this.md80mcp_page.UseVisualStyleBackColor = true;
            // 
            // tabControl6
            // 
            this.tabControl6.Controls.Add(this.tabMD80_inputs);
            this.tabControl6.Controls.Add(this.tabMD80_adc);
            this.tabControl6.Controls.Add(this.tabMD80_outputs);
            this.tabControl6.Controls.Add(this.tabMD80_displays);
            this.tabControl6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl6.Location = new System.Drawing.Point(3, 3);
            this.tabControl6.Name = "tabControl6";
            this.tabControl6.SelectedIndex = 0;
            this.tabControl6.Size = new System.Drawing.Size(883, 483);
            this.tabControl6.TabIndex = 1;
            // 
            // tabMD80_inputs
            // 
            this.tabMD80_inputs.Controls.Add(this.md80mcp_inputs_grid);
            this.tabMD80_inputs.Location = new System.Drawing.Point(4, 22);
            this.tabMD80_inputs.Name = "tabMD80_inputs";
            this.tabMD80_inputs.Padding = new System.Windows.Forms.Padding(3);
            this.tabMD80_inputs.Size = new System.Drawing.Size(875, 457);
            this.tabMD80_inputs.TabIndex = 1;
            this.tabMD80_inputs.Text = "Inputs";
            this.tabMD80_inputs.UseVisualStyleBackColor = true;
            // 
            // md80mcp_inputs_grid
            // 
            this.md80mcp_inputs_grid.AllowUserToAddRows = false;
            this.md80mcp_inputs_grid.AllowUserToDeleteRows = false;
            this.md80mcp_inputs_grid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.md80mcp_inputs_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.md80mcp_inputs_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20});
            this.md80mcp_inputs_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.md80mcp_inputs_grid.Location = new System.Drawing.Point(3, 3);
            this.md80mcp_inputs_grid.Name = "md80mcp_inputs_grid";
            this.md80mcp_inputs_grid.ReadOnly = true;
            this.md80mcp_inputs_grid.Size = new System.Drawing.Size(869, 451);
            this.md80mcp_inputs_grid.TabIndex = 0;
            // 
            // dataGridViewTextBoxColumn19
            // 
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn19.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewTextBoxColumn19.HeaderText = "Input";
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn20
            // 
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dataGridViewTextBoxColumn20.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridViewTextBoxColumn20.HeaderText = "State";
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // tabMD80_adc
            // 
            this.tabMD80_adc.Controls.Add(this.md80mcp_adc_grid);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
        }

    }
}
