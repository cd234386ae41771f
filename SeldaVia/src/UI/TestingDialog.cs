/*
 * Holds the state of a test dialog for simulator panels: one DeviceWorker field per panel, a timer
 * shared by every instance, a stored input-change handler, two int values and the Windows Forms
 * controls. Each panel gets a tab page whose nested TabControl carries two-column DataGridViews
 * for some of inputs, adc values, outputs with a check box column, and displays. Several pages add
 * group boxes of extra output check boxes. The tq page adds a stepper tab with a trim position
 * bar, a speed bar, labels and buttons. Because the class is partial, every part of it shares
 * these fields, and each worker field stays null until code assigns it.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using SeldaVia.Framework;
using SeldaVia.IO;
using SyteVia.SDK.Telemetry;

namespace SeldaVia.UI
{
    internal partial class TestingDialog : Form
    {
		#region Local variables

		/// <summary>
		/// Static, so every TestingDialog instance shares this one timer, and it outlives any
		/// single dialog. It is written fully qualified because System.Threading and System.Timers
		/// both declare a Timer type. Its Elapsed event runs on a thread-pool thread unless
		/// SynchronizingObject is set, so a handler must marshal onto the UI thread before it
		/// touches any control on this form.
		/// </summary>
		private static System.Timers.Timer TqTimer;

		/// <summary>
		/// Detaching with -= only works with a delegate equal to the one attached. Keeping the
		/// handler in this field makes that possible. A fresh lambda or method-group conversion for
		/// removal would not be equal and would leave the old handler attached.
		/// </summary>
		private EventHandler _stateInputChangeEventHandler;//  Inputs
		
		//  Background ioWorkers for simulator devices
		private DeviceWorker _glareWorker;
		/// <summary>
		/// Each worker field stays null until assigned. Code that reaches a panel through its
		/// worker must allow for a panel whose worker was never created.
		/// </summary>
		private DeviceWorker _pedestalWorker;
		/// <summary>
		/// The only tie shown between a worker and its panel's controls is the shared name prefix,
		/// as with _overheadWorker, overhead_page and overhead_inputs_grid. Nothing in the types
		/// enforces that pairing.
		/// </summary>
		private DeviceWorker _overheadWorker;
		/// <summary>
		/// The mcdu1 and mcdu2 pages declare only an inputs grid and an outputs grid each, with no
		/// adc or displays grid. Per-page code that expects all four grids must allow for these
		/// two.
		/// </summary>
		private DeviceWorker _mcdu1Worker;
		private DeviceWorker _mcdu2Worker;
		/// <summary>
		/// The md80mcp page declares all four grids: inputs, adc, outputs with a check box column,
		/// and displays.
		/// </summary>
		private DeviceWorker _md80mcpWorker;
		/// <summary>
		/// The tq page has inputs, adc and outputs grids but no displays grid. Its fourth tab is
		/// the stepper page with the trim and speed controls.
		/// </summary>
		private DeviceWorker _tqWorker;
		/// <summary>
		/// The mip page pairs inputs, adc and outputs grids with one group of four extra output
		/// check boxes, and has no displays grid.
		/// </summary>
		private DeviceWorker _mipWorker;

		/// <summary>
		/// Each rmp page declares inputs, outputs and displays grids but no adc grid. The atc and
		/// refuel pages have the same three.
		/// </summary>
		private DeviceWorker _rmp1Worker;

		private DeviceWorker _rmp2Worker;

		private DeviceWorker _rmp3Worker;

		/// <summary>
		/// The acp pages are the reverse case: inputs, adc and outputs grids, and no displays grid.
		/// The ecam page has the same three.
		/// </summary>
		private DeviceWorker _acp1Worker;

		private DeviceWorker _acp2Worker;

		private DeviceWorker _acp3Worker;

		private DeviceWorker _atcWorker;

		/// <summary>
		/// The lowerped page declares all four grids. Only the overhead, pedestal, glare and
		/// md80mcp pages do the same.
		/// </summary>
		private DeviceWorker _lowerpedWorker;

		private DeviceWorker _ecamWorker;

		private DeviceWorker _refuelWorker;

		/// <summary>
		/// The clock page has inputs, displays and adc grids but no outputs grid, so it is the only
		/// page here without an outputs check box column.
		/// </summary>
		private DeviceWorker _clockWorker;


		/// <summary>
		/// Both stay 0 until written, as the default for an int field.
		/// </summary>
		int random_speed;
		int random_position;

			#endregion

		/// <summary>
		/// Components added to this container are disposed when the container is disposed. While
		/// the field is null, it holds nothing to dispose.
		/// </summary>
		private IContainer components;
		private Button button2;
		private TabPage tq_page;
		/// <summary>
		/// Switching tabs raises Selecting before the change and Selected after it. Setting Cancel
		/// in a Selecting handler keeps the current page shown.
		/// </summary>
		private TabControl tabControl8;
		private TabPage tabTQ_inputs;
		/// <summary>
		/// Like every control on the form, these grids may be touched only from the thread that
		/// created it. Code on another thread must go through Invoke or BeginInvoke, and a
		/// cross-thread call throws InvalidOperationException while a debugger is attached.
		/// </summary>
		private DataGridView tq_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn25;
		/// <summary>
		/// If an adc grid column is sorted, strings compare as text and numbers compare as numbers.
		/// For example, the strings "10" and "9" sort with "10" first, while the ints 10 and 9 sort
		/// with 9 first.
		/// </summary>
		private TabPage tabTQ_adc;
		private DataGridView tq_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn27;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn28;
		private TabPage tabTQ_outputs;
		private DataGridView tq_outputs_grid;
		/// <summary>
		/// Column field numbers follow no page order. The tq grids hold columns 24 and 25, then 27
		/// and 28, then 26, so match a column by its field or Name, not by its number.
		/// </summary>
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn26;
		/// <summary>
		/// Same check box column rules as the overhead outputs grid: Value may be null, and a click
		/// is uncommitted until edit mode ends.
		/// </summary>
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn6;
		private TabPage tabTQ_stepper;
		private Panel panel1;
		private RichTextBox richTextBox1;
		private Label label6;
		/// <summary>
		/// No binding ties trim_min, trim_max or trim_value to TrimPosition_trackBar. Their Text
		/// changes only when code assigns it, so it must be rewritten whenever the bar's Minimum,
		/// Maximum or Value changes.
		/// </summary>
		private Label trim_max;
		private Label trim_min;
		private Label trim_value;
		/// <summary>
		/// A TrackBar's Value stays within Minimum..Maximum. Assigning anything outside that range
		/// throws ArgumentOutOfRangeException, so positions coming from elsewhere must be clamped
		/// before they are shown here.
		/// </summary>
		private TrackBar TrimPosition_trackBar;
		private Button StepperStop_button;
		private TabPage md80mcp_page;
		private TabControl tabControl6;
		private TabPage tabMD80_inputs;
		private DataGridView md80mcp_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
		private TabPage tabMD80_adc;
		private DataGridView md80mcp_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn33;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn34;
		private TabPage tabMD80_outputs;
		private DataGridView md80mcp_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
		/// <summary>
		/// Once TrueValue or FalseValue is assigned on a check box column, its cells hold those
		/// objects instead of bool true and false. A reader that compares a cell against true must
		/// account for either form.
		/// </summary>
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn5;
		private TabPage tabMD80_displays;
		private DataGridView md80mcp_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
		private TabPage mcdu2_page;
		private TabControl mcdu2_tab;
		private TabPage tabPage13;
		private DataGridView mcdu2_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
		private TabPage tabPage14;
		private DataGridView mcdu2_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn4;
		private TabPage mcdu1_page;
		private TabControl tabControl5;
		private TabPage tabPage10;
		private DataGridView mcdu1_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
		private TabPage tabPage11;
		private DataGridView mcdu1_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn3;
		private TabPage overhead_page;
		private TabControl tabControl2;
		private TabPage tabOVHD_inputs;
		private DataGridView overhead_inputs_grid;
		/// <summary>
		/// The overhead inputs and outputs grids are the only grids here whose column fields have
		/// descriptive names. Every other grid uses numbered designer names.
		/// </summary>
		private DataGridViewTextBoxColumn input_column;
		private DataGridViewTextBoxColumn input_state_column;
		private TabPage tabOVHD_adc;
		private DataGridView overhead_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn29;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn30;
		private TabPage tabOVHD_outputs;
		private Label label4;
		/// <summary>
		/// CheckedChanged fires both when the user clicks a box and when code assigns Checked. A
		/// handler that drives an output therefore also runs when code sets the box.
		/// </summary>
		private GroupBox OVHD_additional_outputs;
		private CheckBox checkBox9;
		private CheckBox checkBox10;
		private CheckBox checkBox11;
		private CheckBox checkBox12;
		private CheckBox checkBox13;
		private CheckBox checkBox14;
		private CheckBox checkBox15;
		private CheckBox checkBox16;
		/// <summary>
		/// The two overhead groups hold eight check boxes each: checkBox1 to checkBox8 here and
		/// checkBox9 to checkBox16 above. Declaration order does not set the on-screen order, which
		/// comes from each box's Location and TabIndex.
		/// </summary>
		private GroupBox OVHD_Outputs_group;
		private CheckBox checkBox8;
		private CheckBox checkBox7;
		private CheckBox checkBox6;
		private CheckBox checkBox5;
		private CheckBox checkBox4;
		private CheckBox checkBox3;
		private CheckBox checkBox2;
		private CheckBox checkBox1;
		private DataGridView overhead_outputs_grid;
		private DataGridViewTextBoxColumn output_column;
		/// <summary>
		/// A check box cell's Value is null until it is set, so reads should not cast it straight
		/// to bool. A click in such a cell is not committed to Value until the cell leaves edit
		/// mode or CommitEdit is called. Until then, CellValueChanged does not fire for it.
		/// </summary>
		private DataGridViewCheckBoxColumn output_state_column;
		private TabPage tabOVHD_displays;
		/// <summary>
		/// A text cell whose Value is null shows as empty. A display cell that has never been
		/// written therefore reads back as null, not as an empty string.
		/// </summary>
		private DataGridView overhead_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
		private TabPage pedestal_page;
		private TabControl tabControl3;
		private TabPage tabPED_inputs;
		private DataGridView pedestal_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
		private TabPage tabPED_adc;
		private DataGridView pedestal_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn31;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn32;
		private TabPage tabPED_outputs;
		private Label label3;
		/// <summary>
		/// Each pedestal group holds nine boxes with non-consecutive numbers: checkBox34 plus
		/// checkBox17 to checkBox24 here, and checkBox33 plus checkBox25 to checkBox32 below. A
		/// box's number does not tell which group it belongs to.
		/// </summary>
		private GroupBox PED_additional_outputs;
		private CheckBox checkBox34;
		private CheckBox checkBox17;
		private CheckBox checkBox18;
		private CheckBox checkBox19;
		private CheckBox checkBox20;
		private CheckBox checkBox21;
		private CheckBox checkBox22;
		private CheckBox checkBox23;
		private CheckBox checkBox24;
		private GroupBox PED_outputs_group;
		private CheckBox checkBox33;
		private CheckBox checkBox25;
		private CheckBox checkBox26;
		private CheckBox checkBox27;
		private CheckBox checkBox28;
		private CheckBox checkBox29;
		private CheckBox checkBox30;
		private CheckBox checkBox31;
		private CheckBox checkBox32;
		private DataGridView pedestal_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
		private TabPage tabPED_displays;
		private DataGridView pedestal_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
		private TabPage mip_page;
		private TabControl tabControl23;
		private TabPage tabMIP_Inputs;
		private DataGridView mip_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn37;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn38;
		private TabPage tabMIP_adc;
		private DataGridView mip_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn39;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn40;
		private TabPage tabMIP_outputs;
		private Label label7;
		/// <summary>
		/// This group declares four boxes: checkBox36 and checkBox52 to checkBox54.
		/// </summary>
		private GroupBox groupBox1;
		private CheckBox checkBox36;
		private CheckBox checkBox52;
		private CheckBox checkBox53;
		private CheckBox checkBox54;
		private DataGridView mip_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn41;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn7;
		private TabPage glare_page;
		private TabControl tabControl4;
		private TabPage tabGLARE_inputs;
		private DataGridView glare_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
		private TabPage tabGLARE_adc;
		private DataGridView glare_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn35;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn36;
		private TabPage tabGLARE_outputs;
		private Label label5;
		/// <summary>
		/// The glare outputs group holds seven boxes, checkBox35 and checkBox38 to checkBox43. Its
		/// displays group holds six, checkBox37 and checkBox44 to checkBox48.
		/// </summary>
		private GroupBox GLARE_outputs_group;
		private CheckBox checkBox35;
		private CheckBox checkBox38;
		private CheckBox checkBox39;
		private CheckBox checkBox40;
		private CheckBox checkBox41;
		private CheckBox checkBox42;
		private CheckBox checkBox43;
		private DataGridView glare_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn2;
		private TabPage tabGLARE_displays;
		private GroupBox GLARE_displays_group;
		private CheckBox checkBox37;
		private CheckBox checkBox44;
		private CheckBox checkBox45;
		private CheckBox checkBox46;
		private CheckBox checkBox47;
		private CheckBox checkBox48;
		private DataGridView glare_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
		private TabControl tabControl1;
		private CheckBox checkBox49;
		private CheckBox checkBox50;
		private Label Speed_TrackBar_Label;
		/// <summary>
		/// The same range rule holds as for the trim position bar. Value outside Minimum..Maximum
		/// throws, so a speed must be clamped before it is assigned. Value is also an int, so
		/// fractional speeds are truncated.
		/// </summary>
		private TrackBar Speed_trackBar;
		private Button GoTo0_button;
		/// <summary>
		/// These nine page fields are declared before their own tab controls and grids. A page
		/// appears as a tab only once it is added to a TabControl's TabPages.
		/// </summary>
		private TabPage lowerped_page;
		private TabPage atc_page;
		private TabPage ecam_page;
		private TabPage rmp1_page;
		private TabPage rmp2_page;
		private TabPage rmp3_page;
		private TabPage acp1_page;
		private TabPage acp2_page;
		private TabPage acp3_page;
		/// <summary>
		/// The later pages use generic tabPageN names for their inner tabs. For example, rmp1's
		/// inputs, outputs and displays tabs are tabPage1, tabPage3 and tabPage4, while tabPage2
		/// belongs to the refuel page.
		/// </summary>
		private TabControl rmp1_TabControl;
		private TabPage tabPage1;
		private DataGridView rmp1_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn42;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn43;
		private TabPage tabPage3;
		private Label label1;
		private GroupBox groupBox2;
		private CheckBox checkBox60;
		private DataGridView rmp1_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn46;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn8;
		private TabPage tabPage4;
		private GroupBox groupBox3;
		private CheckBox checkBox66;
		private DataGridView rmp1_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn47;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn48;
		private Label label2;
		private TabControl lowerped_tabControl;
		private TabPage tabPage33;
		private DataGridView lowerped_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn91;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn92;
		private TabPage tabPage34;
		private DataGridView lowerped_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn93;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn94;
		private TabPage tabPage35;
		private Label label20;
		private GroupBox groupBox16;
		private CheckBox checkBox68;
		private DataGridView lowerped_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn95;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn15;
		private TabPage tabPage36;
		private Label label21;
		private GroupBox groupBox17;
		private CheckBox checkBox69;
		private DataGridView lowerped_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn96;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn97;
		private TabControl atc_tabControl;
		private TabPage tabPage29;
		private DataGridView atc_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn84;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn85;
		private TabPage tabPage31;
		private Label label18;
		private GroupBox groupBox14;
		private CheckBox checkBox65;
		private DataGridView atc_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn88;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn14;
		private TabPage tabPage32;
		private Label label19;
		private GroupBox groupBox15;
		private CheckBox checkBox67;
		private DataGridView atc_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn89;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn90;
		private TabControl rmp2_tabControl;
		private TabPage tabPage5;
		private DataGridView rmp2_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn49;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn50;
		private TabPage tabPage7;
		private Label label8;
		private GroupBox groupBox4;
		private CheckBox checkBox51;
		private DataGridView rmp2_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn53;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn9;
		private TabPage tabPage8;
		private Label label9;
		private GroupBox groupBox5;
		private CheckBox checkBox55;
		private DataGridView rmp2_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn54;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn55;
		private TabControl rmp3_tabControl;
		private TabPage tabPage9;
		private DataGridView rmp3_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn56;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn57;
		private TabPage tabPage15;
		private Label label10;
		private GroupBox groupBox6;
		private CheckBox checkBox56;
		private DataGridView rmp3_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn60;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn10;
		private TabPage tabPage16;
		private Label label11;
		private GroupBox groupBox7;
		private CheckBox checkBox57;
		private DataGridView rmp3_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn61;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn62;
		private TabControl acp1_tabControl;
		private TabPage tabPage17;
		private DataGridView acp1_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn63;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn64;
		private TabPage tabPage18;
		private DataGridView acp1_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn65;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn66;
		private TabPage tabPage19;
		private Label label12;
		private GroupBox groupBox8;
		private CheckBox checkBox58;
		private DataGridView acp1_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn67;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn11;
		private TabControl acp2_tabControl;
		private TabPage tabPage21;
		private DataGridView acp2_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn70;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn71;
		private TabPage tabPage22;
		private DataGridView acp2_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn72;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn73;
		private TabPage tabPage23;
		private Label label14;
		private GroupBox groupBox10;
		private CheckBox checkBox61;
		private DataGridView acp2_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn74;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn12;
		private TabControl acp3_tabControl;
		private TabPage tabPage25;
		private DataGridView acp3_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn77;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn78;
		private TabPage tabPage26;
		private DataGridView acp3_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn79;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn80;
		private TabPage tabPage27;
		private Label label16;
		private GroupBox groupBox12;
		private CheckBox checkBox63;
		private DataGridView acp3_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn81;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn13;
		private TabControl ecam_tabControl;
		private TabPage tabPage37;
		private DataGridView ecam_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn98;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn99;
		private TabPage tabPage38;
		private DataGridView ecam_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn100;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn101;
		private TabPage tabPage39;
		private Label label22;
		private GroupBox groupBox18;
		private CheckBox checkBox70;
		private DataGridView ecam_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn102;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn16;
		private TabPage refuel_page;
		private TabControl refuel_tabControl;
		private TabPage tabPage2;
		private DataGridView refuel_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn44;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn45;
		private TabPage tabPage6;
		private Label label13;
		private GroupBox groupBox9;
		private CheckBox checkBox59;
		private DataGridView refuel_outputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn51;
		private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn17;
		private TabPage tabPage12;
		private Label label15;
		private GroupBox groupBox11;
		private CheckBox checkBox62;
		private DataGridView refuel_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn52;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn58;
		/// <summary>
		/// Assigning Checked the value it already has raises no CheckedChanged. Setting the same
		/// state twice therefore does not repeat a handler's work.
		/// </summary>
		private CheckBox DOMEcheckBox;
		private CheckBox BKLTcheckBox;
		/// <summary>
		/// A Click handler runs on the UI thread. Work that waits on a device inside it freezes the
		/// whole dialog until the handler returns.
		/// </summary>
		private Button Movement_testButton;
		private TabPage clock_page;
		private TabControl clock_tabControl;
		private TabPage tabPage20;
		private DataGridView clock_inputs_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn59;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn68;
		private TabPage tabPage28;
		private Label label23;
		private GroupBox groupBox19;
		private CheckBox checkBox71;
		private DataGridView clock_displays_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn75;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn76;
		private TabPage tabPage24;
		private DataGridView clock_adc_grid;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn69;
		private DataGridViewTextBoxColumn dataGridViewTextBoxColumn82;
		private Label labelIntervals;
		/// <summary>
		/// Value is a decimal kept within Minimum..Maximum. Setting it outside that range throws
		/// ArgumentOutOfRangeException. It needs an explicit cast wherever an int or double is
		/// expected; for example, 2.5 cast to int becomes 2. System.Timers.Timer.Interval rejects
		/// zero or negative values, so the cast result must not be passed as an interval unless it
		/// is above zero.
		/// </summary>
		private NumericUpDown numericIntervals;

		}
}
