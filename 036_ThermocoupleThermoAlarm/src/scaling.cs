/*
 * Runs one wizard page for calibrating a thermocouple meter. The page picks the thermocouple type,
 * the display unit (C, F or K) and a maximum and minimum display value. State passes between pages
 * through PanelPilot.globalclass.globalvars: slot 209 holds the unit, 212 the max text, 215 the
 * min text and 223 the type text. The constructor restores those slots into the controls, and the
 * Load event captures the MDI parent and starts a one-shot timer. Next validates, normalises,
 * saves and asks the parent for the following form, while Back saves without validating. Switching
 * the unit radio converts the typed values from oldUnit into the new unit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;
using System.Resources;
using DualDigitalAlarmPlugin; // TextMethods

namespace ThermocoupleThermoAlarm
{
	public class scaling : Form
	{
		public static char DecimalSeparator()
		{
			return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
		}

		private Outerwin m_parent;
		/// <summary>
		/// Guards showmeter so it runs only on the first Load of this instance.
		/// </summary>
		short doneit = 0;
		Color backcolor;
		private int _decimalPlaces = 1;
		/// <summary>
		/// The unit the two textbox values are currently expressed in. RecalcTemp converts from it,
		/// LoadMaxMin picks the range by it, and saveglobs stores it in slot 209.
		/// </summary>
		private string oldUnit = "C";

		string ds = TextMethods.ds;			//Used to locate the region set decimal separator used by Math and Convert functions

		string[] MaxSplit = new string[2];  	//Used for decimal place counting
		string[] MinSplit = new string[2];	//Used for decimal place counting
		/// <summary>
		/// Separator string substituted for '.' before every parse in this class.
		/// </summary>
		string d = DecimalSeparator().ToString();

		/// <summary>
		/// Allowed range in the unit named by oldUnit, set by LoadMaxMin and used by arrow stepping
		/// and textBoxValCheck.
		/// </summary>
		double ValMax, ValMin;

		private System.ComponentModel.IContainer components = null;
		private Label label1;
		private PictureBox canceloff;
		private PictureBox cancelon;
		private PictureBox backbutoff;
		private PictureBox backbuton;
		private PictureBox nextoff;
		private PictureBox nexton;
		private Panel type_a;
		private Timer timer1;
		private Label label8;
		private Panel panel1;
		private Label label9;
		private Panel panel2;
		private Label label12;
		private Label label7;
		private Label label6;
		private PictureBox pictureBox2;
		private Panel panel4;
		private TextBox textBoxMinVal;
		private PictureBox d_ddown2;
		private PictureBox d_dup2;
		private Label label4;
		private Panel panel3;
		private PictureBox d_ddown1;
		private PictureBox d_dup1;
		private Label label3;
		private Label label2;
		private Label label5;
		private Label label11;
		private Label label10;
		private Panel UnitPanel;
		private RadioButton radioButtonKTemp;
		private RadioButton radioButtonFTemp;
		private RadioButton radioButtonCTemp;
		private Panel TypePanel;
		private RadioButton radioButtonTType;
		private RadioButton radioButtonKType;
		private RadioButton radioButtonJType;
		private TextBox textBoxMaxVal;
		private PictureBox pictureBox3;
		private PictureBox pictureBox1;
		private Label MinValLabel;
		private Label MaxValLabel;
		private Label MaxValTitle;
		private Label MinValTitle;

		public scaling()
		{
			InitializeComponent();
			// Must follow InitializeComponent, because it writes into the textboxes, labels and
			// radio buttons created there.
			Initialize();
			this.BackgroundImage = new Bitmap(ThermocoupleThermoAlarm.Properties.Resources.plainbg);
		}
		/// <summary>
		/// Pads globalvars to at least 224 entries so slots up to 223 can be indexed, then loads in
		/// order. The unit must come first because LoadMaxMin picks the range from oldUnit.
		/// </summary>
		private void Initialize()
		{
			while (PanelPilot.globalclass.globalvars.Count < 224) PanelPilot.globalclass.globalvars.Add(null);
			LoadUnit();
			LoadMaxMin();
			LoadChoices();
		}
		private void LoadUnit()
		{
			if (PanelPilot.globalclass.globalvars[209] == null)
			{
				oldUnit = "C";
			}
			else
			{
				oldUnit = (string)PanelPilot.globalclass.globalvars[209];
			}
		}

		/// <summary>
		/// Sets the range for oldUnit and shows it beside the boxes. Kelvin gets no degree sign, so
		/// F shows "3700°F" while K shows "2300K". The labels are cleared first so the += leaves a
		/// single entry; the numbers are formatted by the current culture.
		/// </summary>
		private void LoadMaxMin()
		{
			MaxValLabel.Text = "";
			MinValLabel.Text = "";

			string diff = "";

			switch (oldUnit)
			{
				case "F":
					ValMax = 3700;
					ValMin = -459.7;
					diff = "°" + oldUnit;
					break;
				case "K":
					ValMax = 2300;
					ValMin = 0;
					diff = oldUnit;
					break;
				case "C":
				default:
					ValMax = 2000;
					ValMin = -273.2;
					diff = "°" + oldUnit;
					break;
			}

			MaxValLabel.Text += ValMax + diff + "\n";
			MinValLabel.Text += ValMin + diff + "\n";

		}

		/// <summary>
		/// Null slots keep the designer defaults (40.0, 0.0, K-Type, °C), and an unrecognised type
		/// or unit string falls back to K-Type or °C. Checking a unit radio here can fire
		/// radioButtonTemp_CheckedChanged, but oldUnit was already loaded from the same slot, so
		/// RecalcTemp leaves the numbers unchanged apart from rounding to one place.
		/// </summary>
		private void LoadChoices()
		{

			if (PanelPilot.globalclass.globalvars[212] != null)
			{
				textBoxMaxVal.Text = (string)PanelPilot.globalclass.globalvars[212];
			}
			if (PanelPilot.globalclass.globalvars[215] != null)
			{
				textBoxMinVal.Text = (string)PanelPilot.globalclass.globalvars[215];
			}
			if (PanelPilot.globalclass.globalvars[223] != null)
			{
				switch ((string)PanelPilot.globalclass.globalvars[223])
				{
					case "K-Type":
						radioButtonKType.Checked = true;
						break;
					case "J-Type":
						radioButtonJType.Checked = true;
						break;
					case "T-Type":
						radioButtonTType.Checked = true;
						break;
					default:
						radioButtonKType.Checked = true;
						break;
				}
			}
			if (PanelPilot.globalclass.globalvars[209] != null)
			{
				switch ((string)PanelPilot.globalclass.globalvars[209])
				{
					case "C":
						radioButtonCTemp.Checked = true;
						break;
					case "F":
						radioButtonFTemp.Checked = true;
						break;
					case "K":
						radioButtonKTemp.Checked = true;
						break;
					default:
						radioButtonCTemp.Checked = true;
						break;
				}
			}
		}

		/// <summary>
		/// Each "off" image sits over its "on" twin at the same location, and it is on top because
		/// it was added to Controls first. Hiding it on enter reveals the "on" image, whose
		/// MouseLeave restores it, and both images share one Click handler.
		/// </summary>
		private void nextoff_MouseEnter(object sender, EventArgs e)
		{
			nextoff.Visible = false;
		}
		private void nexton_MouseLeave(object sender, EventArgs e)
		{
			nextoff.Visible = true;
		}
		private void backbutoff_MouseEnter(object sender, EventArgs e)
		{
			backbutoff.Visible = false;
		}
		private void backbuton_MouseLeave(object sender, EventArgs e)
		{
			backbutoff.Visible = true;
		}
		private void canceloff_MouseEnter(object sender, EventArgs e)
		{
			canceloff.Visible = false;
		}
		private void cancelon_MouseLeave(object sender, EventArgs e)
		{
			canceloff.Visible = true;
		}

		/// <summary>
		/// Corrects only the focused, non-empty box, then saves without range validation so the
		/// entries survive the trip back.
		/// </summary>
		private void backbutoff_Click(object sender, EventArgs e)
		{
			if (textBoxMaxVal.Focused)
			{
				if (textBoxMaxVal.Text != "")
				{
					TextMethods.textBoxValCorrect(textBoxMaxVal, textBoxMaxVal.Text, textBoxMinVal.Text);
				}
			}
			else if (textBoxMinVal.Focused)
			{
				if (textBoxMinVal.Text != "")
				{
					TextMethods.textBoxValCorrect(textBoxMinVal, textBoxMaxVal.Text, textBoxMinVal.Text);
				}
			}
			saveglobs();
			m_parent.showPrevForm();
		}
		private void canceloff_Click(object sender, EventArgs e)
		{
			m_parent.cancelprocess();
		}

		/// <summary>
		/// Maps the clicked arrow's Name to a direction and a target box, then lets
		/// TextMethods.ValChange step the value within ValMin..ValMax. Both flags start true.
		/// </summary>
		public void d_valButton_Click(object sender, EventArgs e)
		{
			bool isUp = true;
			bool isMaxBox = true;
			switch (((PictureBox)sender).Name)
			{
				case "d_dup1":
					isUp = true;
					isMaxBox = true;
					break;
				case "d_ddown1":
					isUp = false;
					isMaxBox = true;
					break;
				case "d_dup2":
					isUp = true;
					isMaxBox = false;
					break;
				case "d_ddown2":
					isUp = false;
					isMaxBox = false;
					break;
				default:
					MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}

			if (isMaxBox)
			{
				textBoxMaxVal.Text = TextMethods.ValChange(textBoxMaxVal, isUp, ValMax, ValMin);
			}
			else
			{
				textBoxMinVal.Text = TextMethods.ValChange(textBoxMinVal, isUp, ValMax, ValMin);
			}
		}

		/// <summary>
		/// Both boxes are corrected and padded to _decimalPlaces before validation. The &amp;&amp;
		/// short-circuits, so a failing max shows one message and min is not checked; the page
		/// saves and advances only when both pass.
		/// </summary>
		private void nextoff_Click(object sender, EventArgs e)
		{
			TextMethods.textBoxValCorrect(textBoxMaxVal, textBoxMaxVal.Text, textBoxMinVal.Text);
			TextMethods.textBoxValCorrect(textBoxMinVal, textBoxMaxVal.Text, textBoxMinVal.Text);

			MaxSplit = textBoxMaxVal.Text.Split('.');
			MinSplit = textBoxMinVal.Text.Split('.');

			TextMethods.textboxAppend(textBoxMaxVal, _decimalPlaces);
			TextMethods.textboxAppend(textBoxMinVal, _decimalPlaces);
			// The boxes sit in panel3/panel4 inside type_a, not among the form's own Controls.
			foreach (Control ctrl in new Control[] { textBoxMaxVal, textBoxMinVal })
			{
				if (ctrl is TextBox)
				{
					((TextBox)ctrl).Text = TextMethods.DSReplace(((TextBox)ctrl).Text);
				}
			}
			if (textBoxValCheck(textBoxMaxVal) && textBoxValCheck(textBoxMinVal))
			{
				saveglobs();
				if (!m_parent.showNextForm())
				{
					MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
		}

		/// <summary>
		/// Each unit switch fires this once for the button being unchecked and once for the one
		/// being checked. The first call converts the values and moves oldUnit to the new unit, and
		/// the second reloads the range for that unit. On the second call RecalcTemp gets equal
		/// units, so the values stay put.
		/// </summary>
		public void radioButtonTemp_CheckedChanged(object sender, EventArgs e)
		{
			LoadMaxMin();
			UpdateTempVals();
		}

		public void UpdateTempVals()
		{
			if (radioButtonCTemp.Checked)
			{
				textBoxMaxVal.Text = RecalcTemp("C", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
				textBoxMinVal.Text = RecalcTemp("C", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
				oldUnit = "C";
			}
			else if (radioButtonFTemp.Checked)
			{
				textBoxMaxVal.Text = RecalcTemp("F", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
				textBoxMinVal.Text = RecalcTemp("F", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
				oldUnit = "F";
			}
			else if(radioButtonKTemp.Checked)
			{
				textBoxMaxVal.Text = RecalcTemp("K", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
				textBoxMinVal.Text = RecalcTemp("K", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
				oldUnit = "K";
			}

			// Rounds half away from zero to one place: 100°F to °C gives 37.777…, which becomes
			// 37.8.
			textBoxMaxVal.Text = Math.Round(Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)), 1, System.MidpointRounding.AwayFromZero).ToString();
			textBoxMinVal.Text = Math.Round(Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)), 1, System.MidpointRounding.AwayFromZero).ToString();

			// A whole result such as 104 prints without a decimal part, so ".0" is appended to
			// keep the one-place format before TextMethods.DSReplace is applied.
			if (Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)) % 1 == 0)
			{
				textBoxMaxVal.Text += ".0";
			}
			if (Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)) % 1 == 0)
			{
				textBoxMinVal.Text += ".0";
			}
			textBoxMaxVal.Text = TextMethods.DSReplace(textBoxMaxVal.Text);
			textBoxMinVal.Text = TextMethods.DSReplace(textBoxMinVal.Text);
		}

		/// <summary>
		/// Delete goes through the same suppression check as ordinary keys, and Return runs
		/// validation, whose result is ignored here.
		/// </summary>
		private void textBox_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Delete)
			{
				textBoxCheck(sender, e);
			}
			else if (e.KeyCode == Keys.Return)
			{
				textBoxValCheck(sender);
			}
		}
		/// <summary>
		/// Both overloads store the TextMethods verdict in Handled and return it; true suppresses
		/// the key.
		/// </summary>
		private bool textBoxCheck(Object sender, KeyEventArgs DelKeyPress)
		{
			return DelKeyPress.Handled = TextMethods.delKeyPressCheck(sender, DelKeyPress);
		}
		private void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			e.Handled = textBoxCheck(sender, e);
		}
		private bool textBoxCheck(Object sender, KeyPressEventArgs KeyPress)
		{

			return KeyPress.Handled = TextMethods.normalKeyPressCheck(sender, KeyPress);
		}
		/// <summary>
		/// Only non-empty text is corrected, but padding to one decimal place runs every time.
		/// </summary>
		private void textBoxVal_Leave(object sender, EventArgs e)
		{
			if (((TextBox)sender).Text != "")
			{
				TextMethods.textBoxValCorrect(sender, textBoxMaxVal.Text, textBoxMinVal.Text);
			}
			TextMethods.textboxAppend((TextBox)sender, _decimalPlaces);
		}
		/// <summary>
		/// Checks in order that max parses, that min parses, that the sender's own value lies
		/// within ValMin..ValMax, and that min &lt; max. Only the sender is range-checked. A min
		/// below range or a max above range is overwritten with the limit, but false is still
		/// returned so the user sees the change: in °C, a max of 2500 becomes "2000".
		/// </summary>
		private bool textBoxValCheck(Object sender)
		{
			bool maxSender;
			if ((TextBox)sender == textBoxMaxVal) maxSender = true; else maxSender = false;
			TextBox textBox = (TextBox)sender;

			string tempValString = Convert.ToString(textBox.Text);
			double parsed;
			// parsed is only a parse test; the value is read again below.
			if (textBoxMaxVal.Text == null || textBoxMaxVal.Text == "" || !double.TryParse(textBoxMaxVal.Text.Replace(".", d), out parsed))
			{
				if (textBoxMinVal.Text == null || textBoxMinVal.Text == "")
				{
					MessageBox.Show("You have not entered values for Maximum or Minimum Values.", "Missing Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxMaxVal.Focus();
				}
				else
				{
					MessageBox.Show("You have not entered a value for Maximum Value.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					textBoxMaxVal.Focus();
				}
				return false;
			}
			else if (textBoxMinVal.Text == null || textBoxMinVal.Text == "" || !double.TryParse(textBoxMinVal.Text.Replace(".", d), out parsed))
			{
				MessageBox.Show("You have not entered a value for Minimum Value.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				textBoxMinVal.Focus();
				return false;
			}
			else
			{
				double tempVal = Convert.ToDouble(tempValString.Replace(".", d));
				if (tempVal < ValMin)
				{
					if (maxSender)
					{
						MessageBox.Show("Maximum calibration value is below the thermocouple range.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBoxMaxVal.Focus();
					}
					else
					{
						MessageBox.Show("Minimum calibration value is below the thermocouple range. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBoxMinVal.Text = ValMin.ToString();
						textBoxMinVal.Focus();
					}
					return false;
				}
				else if (tempVal > ValMax)
				{
					if (maxSender)
					{
						MessageBox.Show("Maximum calibration value is above the thermocouple range. Adjusting automatically.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBoxMaxVal.Text = ValMax.ToString();
						textBoxMaxVal.Focus();
					}
					else
					{
						MessageBox.Show("Minimum calibration value is above of the thermocouple range.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						textBoxMinVal.Focus();
					}
					((TextBox)sender).Focus();
					return false;
				}
				else
				{
					if (Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)) > Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)))
					{
						MessageBox.Show("Minimum calibration value is larger than maximum calibration value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						((TextBox)sender).Focus();
						return false;
					}
					else if (Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)) == Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)))
					{
						MessageBox.Show("Maximum calibration value cannot be the same as minimum calibration value.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						((TextBox)sender).Focus();
						return false;
					}
					else return true;
				}
			}
		}

		private void panel3_Paint(object sender, PaintEventArgs e)
		{

		}
		/// <summary>
		/// One-shot: disabled on its first tick. When actionFlag is 2 it advances straight to the
		/// next form, and it always restores the cursor set by showmeter.
		/// </summary>
		private void timer1_Tick(object sender, EventArgs e)
		{
			timer1.Enabled = false;
			if (globalclass.actionFlag == 2)
			{
				if (!m_parent.showNextForm())
				{
					MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
			}
			this.Cursor = Cursors.Default;
		}
		/// <summary>
		/// m_parent is only assigned here, so every handler that calls the parent relies on Load
		/// having run with this form as an MDI child.
		/// </summary>
		private void scaling_Load(object sender, EventArgs e)
		{
			m_parent = (Outerwin)this.MdiParent;
			if (doneit == 0)
			{
				doneit = 1;
				showmeter();
			}
		}

		private void scaling_Paint(object sender, PaintEventArgs e)
		{

		}

		private void pictureBox2_Click(object sender, EventArgs e)
		{
			if (!m_parent.showpopup("thermoHelp", "ThermocoupleThermoAlarm", 50, 100, false))
			{
				MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Unless an automatic advance is pending (actionFlag 2), releases the parent's ff freeze
		/// and resets the flag to 0.
		/// </summary>
		private void scaling_Shown(object sender, EventArgs e)
		{
			if (globalclass.actionFlag != 2)
			{
				if (m_parent.ff != null)
				{
					m_parent.ff.Unfreeze(true);
				}
				globalclass.actionFlag = 0;
			}
		}

		/// <summary>
		/// Shows the panels, sets a wait cursor and starts the timer at 700 ms, replacing the
		/// designer's 3000. The cast of slot 0 throws if that slot holds no Color.
		/// </summary>
		public void showmeter()
		{
			type_a.Visible = true;
			backcolor = (Color)globalclass.globalvars[0];
			panel3.Visible = true;
			panel4.Visible = true;
			this.Cursor = Cursors.WaitCursor;
			timer1.Interval = 700;
			timer1.Enabled = true;
		}

		/// <summary>
		/// The type is saved as the radio's Text ("J-Type", "K-Type", "T-Type"), which are exactly
		/// the strings LoadChoices matches on reload.
		/// </summary>
		public void saveglobs()
		{

			globalclass.globalvars[215] = textBoxMinVal.Text;
			globalclass.globalvars[212] = textBoxMaxVal.Text;
			if (radioButtonJType.Checked)
			{
				globalclass.globalvars[223] = radioButtonJType.Text;
			}
			else if (radioButtonKType.Checked)
			{
				globalclass.globalvars[223] = radioButtonKType.Text;
			}
			else if (radioButtonTType.Checked)
			{
				globalclass.globalvars[223] = radioButtonTType.Text;
			}

			globalclass.globalvars[209] = oldUnit;
		}

		/// <summary>
		/// Converts value from oldUnit into newUnit using a 273.2 offset, the same offset as the °C
		/// and °F lower limits, so 0 K maps to -273.2°C. For example, 2000°C gives 2273.2 K and
		/// 212°F gives 100°C. Equal or unknown units return the value unchanged. The call also
		/// writes oldUnit to slot 209.
		/// </summary>
		public double RecalcTemp(string newUnit, double value)
		{
			PanelPilot.globalclass.globalvars[209] = oldUnit;
			if (oldUnit == "C")
			{
				if (newUnit == "F")
				{
					return (value * 1.8) + 32;
				}
				else if (newUnit == "K")
				{
					return value + 273.2;
				}
				else return value;
			}
			else if (oldUnit == "F")
			{
				if (newUnit == "C")
				{
					return (value - 32) * (5.0 / 9.0);
				}
				else if (newUnit == "K")
				{
					return ((value - 32) * (5.0 / 9.0)) + 273.2;
				}
				else return value;
			}
			else if (oldUnit == "K")
			{
				if (newUnit == "C")
				{
					return value - 273.2;
				}
				else if (newUnit == "F")
				{
					return (value - 273.2) * 1.8 + 32;
				}
				else return value;
			}
			else return value;

		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the layout and wires every event handler used above. The unit radios, arrows,
		/// textboxes and button images get their handlers only here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(scaling));
			this.label1 = new Label();
			this.type_a = new Panel();
			this.label11 = new Label();
			this.label10 = new Label();
			this.panel1 = new Panel();
			this.TypePanel = new Panel();
			this.radioButtonTType = new RadioButton();
			this.radioButtonKType = new RadioButton();
			this.radioButtonJType = new RadioButton();
			this.label9 = new Label();
			this.panel2 = new Panel();
			this.UnitPanel = new Panel();
			this.radioButtonKTemp = new RadioButton();
			this.radioButtonFTemp = new RadioButton();
			this.radioButtonCTemp = new RadioButton();
			this.label12 = new Label();
			this.panel3 = new Panel();
			this.MaxValLabel = new Label();
			this.textBoxMaxVal = new TextBox();
			this.d_ddown1 = new PictureBox();
			this.d_dup1 = new PictureBox();
			this.label3 = new Label();
			this.panel4 = new Panel();
			this.MinValLabel = new Label();
			this.textBoxMinVal = new TextBox();
			this.d_ddown2 = new PictureBox();
			this.d_dup2 = new PictureBox();
			this.label4 = new Label();
			this.label8 = new Label();
			this.pictureBox3 = new PictureBox();
			this.pictureBox1 = new PictureBox();
			this.timer1 = new Timer(this.components);
			this.label7 = new Label();
			this.label6 = new Label();
			this.label2 = new Label();
			this.label5 = new Label();
			this.pictureBox2 = new PictureBox();
			this.canceloff = new PictureBox();
			this.cancelon = new PictureBox();
			this.backbutoff = new PictureBox();
			this.backbuton = new PictureBox();
			this.nextoff = new PictureBox();
			this.nexton = new PictureBox();
			this.MaxValTitle = new Label();
			this.MinValTitle = new Label();
			this.type_a.SuspendLayout();
			this.panel1.SuspendLayout();
			this.TypePanel.SuspendLayout();
			this.panel2.SuspendLayout();
			this.UnitPanel.SuspendLayout();
			this.panel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_dup1)).BeginInit();
			this.panel4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.d_dup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.BackColor = Color.Transparent;
			this.label1.Font = new Font("Franklin Gothic Medium", 14.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.label1.Location = new Point(12, 9);
			this.label1.Name = "label1";
			this.label1.Size = new Size(70, 24);
			this.label1.TabIndex = 25;
			this.label1.Text = "Scaling";
			// 
			// type_a
			// 
			this.type_a.BackColor = Color.Transparent;
			this.type_a.Controls.Add(this.label11);
			this.type_a.Controls.Add(this.label10);
			this.type_a.Controls.Add(this.panel1);
			this.type_a.Controls.Add(this.panel2);
			this.type_a.Controls.Add(this.panel3);
			this.type_a.Controls.Add(this.panel4);
			this.type_a.Controls.Add(this.label8);
			this.type_a.Controls.Add(this.pictureBox3);
			this.type_a.Controls.Add(this.pictureBox1);
			this.type_a.Location = new Point(33, 33);
			this.type_a.Name = "type_a";
			this.type_a.Size = new Size(591, 294);
			this.type_a.TabIndex = 0;
			// 
			// label11
			// 
			this.label11.BackColor = Color.Transparent;
			this.label11.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label11.Location = new Point(2, 178);
			this.label11.Name = "label11";
			this.label11.Size = new Size(586, 34);
			this.label11.TabIndex = 49;
			this.label11.Text = "Calibrating the meter requires two set points. To set the range, use the arrow buttons or type in the textbox.";
			// 
			// label10
			// 
			this.label10.BackColor = Color.Transparent;
			this.label10.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label10.Location = new Point(2, 87);
			this.label10.Name = "label10";
			this.label10.Size = new Size(586, 34);
			this.label10.TabIndex = 48;
			this.label10.Text = "The temperature reading from the meter can be displayed in Celsius, Fahrenheit or Kelvin. Select the units you wish to use.";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.TypePanel);
			this.panel1.Controls.Add(this.label9);
			this.panel1.Location = new Point(20, 33);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(550, 41);
			this.panel1.TabIndex = 35;
			// 
			// TypePanel
			// 
			this.TypePanel.Controls.Add(this.radioButtonTType);
			this.TypePanel.Controls.Add(this.radioButtonKType);
			this.TypePanel.Controls.Add(this.radioButtonJType);
			this.TypePanel.Location = new Point(244, 20);
			this.TypePanel.Name = "TypePanel";
			this.TypePanel.Size = new Size(305, 20);
			this.TypePanel.TabIndex = 9;
			// 
			// radioButtonTType
			// 
			this.radioButtonTType.AutoSize = true;
			this.radioButtonTType.Location = new Point(244, 1);
			this.radioButtonTType.Name = "radioButtonTType";
			this.radioButtonTType.Size = new Size(59, 17);
			this.radioButtonTType.TabIndex = 8;
			this.radioButtonTType.Text = "T-Type";
			this.radioButtonTType.UseVisualStyleBackColor = true;
			// 
			// radioButtonKType
			// 
			this.radioButtonKType.AutoSize = true;
			this.radioButtonKType.Checked = true;
			this.radioButtonKType.Location = new Point(127, 1);
			this.radioButtonKType.Name = "radioButtonKType";
			this.radioButtonKType.Size = new Size(59, 17);
			this.radioButtonKType.TabIndex = 7;
			this.radioButtonKType.TabStop = true;
			this.radioButtonKType.Text = "K-Type";
			this.radioButtonKType.UseVisualStyleBackColor = true;
			// 
			// radioButtonJType
			// 
			this.radioButtonJType.AutoSize = true;
			this.radioButtonJType.Location = new Point(10, 1);
			this.radioButtonJType.Name = "radioButtonJType";
			this.radioButtonJType.Size = new Size(57, 17);
			this.radioButtonJType.TabIndex = 6;
			this.radioButtonJType.Text = "J-Type";
			this.radioButtonJType.UseVisualStyleBackColor = true;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label9.Location = new Point(222, 2);
			this.label9.Name = "label9";
			this.label9.Size = new Size(326, 16);
			this.label9.TabIndex = 0;
			this.label9.Text = "The type of thermocouple connected to the meter:";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.UnitPanel);
			this.panel2.Controls.Add(this.label12);
			this.panel2.Location = new Point(20, 122);
			this.panel2.Name = "panel2";
			this.panel2.Size = new Size(550, 41);
			this.panel2.TabIndex = 36;
			// 
			// UnitPanel
			// 
			this.UnitPanel.Controls.Add(this.radioButtonKTemp);
			this.UnitPanel.Controls.Add(this.radioButtonFTemp);
			this.UnitPanel.Controls.Add(this.radioButtonCTemp);
			this.UnitPanel.Location = new Point(244, 20);
			this.UnitPanel.Name = "UnitPanel";
			this.UnitPanel.Size = new Size(305, 20);
			this.UnitPanel.TabIndex = 3;
			// 
			// radioButtonKTemp
			// 
			this.radioButtonKTemp.AutoSize = true;
			this.radioButtonKTemp.Location = new Point(244, 1);
			this.radioButtonKTemp.Name = "radioButtonKTemp";
			this.radioButtonKTemp.Size = new Size(32, 17);
			this.radioButtonKTemp.TabIndex = 8;
			this.radioButtonKTemp.TabStop = true;
			this.radioButtonKTemp.Text = "K";
			this.radioButtonKTemp.UseVisualStyleBackColor = true;
			this.radioButtonKTemp.CheckedChanged += new EventHandler(this.radioButtonTemp_CheckedChanged);
			// 
			// radioButtonFTemp
			// 
			this.radioButtonFTemp.AutoSize = true;
			this.radioButtonFTemp.Location = new Point(127, 1);
			this.radioButtonFTemp.Name = "radioButtonFTemp";
			this.radioButtonFTemp.Size = new Size(35, 17);
			this.radioButtonFTemp.TabIndex = 7;
			this.radioButtonFTemp.TabStop = true;
			this.radioButtonFTemp.Text = "°F";
			this.radioButtonFTemp.UseVisualStyleBackColor = true;
			this.radioButtonFTemp.CheckedChanged += new EventHandler(this.radioButtonTemp_CheckedChanged);
			// 
			// radioButtonCTemp
			// 
			this.radioButtonCTemp.AutoSize = true;
			this.radioButtonCTemp.Checked = true;
			this.radioButtonCTemp.Location = new Point(10, 1);
			this.radioButtonCTemp.Name = "radioButtonCTemp";
			this.radioButtonCTemp.Size = new Size(36, 17);
			this.radioButtonCTemp.TabIndex = 6;
			this.radioButtonCTemp.TabStop = true;
			this.radioButtonCTemp.Text = "°C";
			this.radioButtonCTemp.UseVisualStyleBackColor = true;
			this.radioButtonCTemp.CheckedChanged += new EventHandler(this.radioButtonTemp_CheckedChanged);
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label12.Location = new Point(309, 2);
			this.label12.Name = "label12";
			this.label12.Size = new Size(239, 16);
			this.label12.TabIndex = 2;
			this.label12.Text = "The units that the meter will display:";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.MaxValLabel);
			this.panel3.Controls.Add(this.textBoxMaxVal);
			this.panel3.Controls.Add(this.d_ddown1);
			this.panel3.Controls.Add(this.d_dup1);
			this.panel3.Controls.Add(this.label3);
			this.panel3.Controls.Add(this.MaxValTitle);
			this.panel3.Location = new Point(20, 213);
			this.panel3.Name = "panel3";
			this.panel3.Size = new Size(550, 41);
			this.panel3.TabIndex = 46;
			// 
			// MaxValLabel
			// 
			this.MaxValLabel.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.MaxValLabel.ForeColor = Color.Silver;
			this.MaxValLabel.Location = new Point(487, 10);
			this.MaxValLabel.Name = "MaxValLabel";
			this.MaxValLabel.Size = new Size(62, 18);
			this.MaxValLabel.TabIndex = 50;
			this.MaxValLabel.Text = "MaxVal";
			this.MaxValLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxMaxVal
			// 
			this.textBoxMaxVal.AcceptsReturn = true;
			this.textBoxMaxVal.Location = new Point(358, 8);
			this.textBoxMaxVal.Name = "textBoxMaxVal";
			this.textBoxMaxVal.ShortcutsEnabled = false;
			this.textBoxMaxVal.Size = new Size(70, 20);
			this.textBoxMaxVal.TabIndex = 43;
			this.textBoxMaxVal.Text = "40.0";
			this.textBoxMaxVal.TextAlign = HorizontalAlignment.Right;
			this.textBoxMaxVal.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
			this.textBoxMaxVal.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
			this.textBoxMaxVal.Leave += new EventHandler(this.textBoxVal_Leave);
			// 
			// d_ddown1
			// 
			this.d_ddown1.Cursor = Cursors.Hand;
			this.d_ddown1.Image = ((Image)(resources.GetObject("d_ddown1.Image")));
			this.d_ddown1.Location = new Point(431, 19);
			this.d_ddown1.Name = "d_ddown1";
			this.d_ddown1.Size = new Size(15, 9);
			this.d_ddown1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.d_ddown1.TabIndex = 45;
			this.d_ddown1.TabStop = false;
			this.d_ddown1.Click += new EventHandler(this.d_valButton_Click);
			// 
			// d_dup1
			// 
			this.d_dup1.Cursor = Cursors.Hand;
			this.d_dup1.Image = ((Image)(resources.GetObject("d_dup1.Image")));
			this.d_dup1.Location = new Point(431, 8);
			this.d_dup1.Name = "d_dup1";
			this.d_dup1.Size = new Size(15, 9);
			this.d_dup1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.d_dup1.TabIndex = 44;
			this.d_dup1.TabStop = false;
			this.d_dup1.Click += new EventHandler(this.d_valButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label3.Location = new Point(44, 10);
			this.label3.Name = "label3";
			this.label3.Size = new Size(312, 16);
			this.label3.TabIndex = 2;
			this.label3.Text = "The maximum value that the meter will display:";
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.MinValLabel);
			this.panel4.Controls.Add(this.textBoxMinVal);
			this.panel4.Controls.Add(this.d_ddown2);
			this.panel4.Controls.Add(this.d_dup2);
			this.panel4.Controls.Add(this.label4);
			this.panel4.Controls.Add(this.MinValTitle);
			this.panel4.Location = new Point(20, 253);
			this.panel4.Name = "panel4";
			this.panel4.Size = new Size(550, 41);
			this.panel4.TabIndex = 47;
			// 
			// MinValLabel
			// 
			this.MinValLabel.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.MinValLabel.ForeColor = Color.Silver;
			this.MinValLabel.Location = new Point(484, 9);
			this.MinValLabel.Name = "MinValLabel";
			this.MinValLabel.Size = new Size(65, 18);
			this.MinValLabel.TabIndex = 49;
			this.MinValLabel.Text = "MinVal";
			this.MinValLabel.TextAlign = ContentAlignment.MiddleRight;
			// 
			// textBoxMinVal
			// 
			this.textBoxMinVal.AcceptsReturn = true;
			this.textBoxMinVal.Location = new Point(358, 7);
			this.textBoxMinVal.Name = "textBoxMinVal";
			this.textBoxMinVal.ShortcutsEnabled = false;
			this.textBoxMinVal.Size = new Size(70, 20);
			this.textBoxMinVal.TabIndex = 43;
			this.textBoxMinVal.Text = "0.0";
			this.textBoxMinVal.TextAlign = HorizontalAlignment.Right;
			this.textBoxMinVal.KeyDown += new KeyEventHandler(this.textBox_KeyDown);
			this.textBoxMinVal.KeyPress += new KeyPressEventHandler(this.textBox_KeyPress);
			this.textBoxMinVal.Leave += new EventHandler(this.textBoxVal_Leave);
			// 
			// d_ddown2
			// 
			this.d_ddown2.Cursor = Cursors.Hand;
			this.d_ddown2.Image = ((Image)(resources.GetObject("d_ddown2.Image")));
			this.d_ddown2.Location = new Point(431, 18);
			this.d_ddown2.Name = "d_ddown2";
			this.d_ddown2.Size = new Size(15, 9);
			this.d_ddown2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.d_ddown2.TabIndex = 45;
			this.d_ddown2.TabStop = false;
			this.d_ddown2.Click += new EventHandler(this.d_valButton_Click);
			// 
			// d_dup2
			// 
			this.d_dup2.Cursor = Cursors.Hand;
			this.d_dup2.Image = ((Image)(resources.GetObject("d_dup2.Image")));
			this.d_dup2.Location = new Point(431, 7);
			this.d_dup2.Name = "d_dup2";
			this.d_dup2.Size = new Size(15, 9);
			this.d_dup2.SizeMode = PictureBoxSizeMode.StretchImage;
			this.d_dup2.TabIndex = 44;
			this.d_dup2.TabStop = false;
			this.d_dup2.Click += new EventHandler(this.d_valButton_Click);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label4.Location = new Point(44, 9);
			this.label4.Name = "label4";
			this.label4.Size = new Size(308, 16);
			this.label4.TabIndex = 2;
			this.label4.Text = "The minimum value that the meter will display:";
			// 
			// label8
			// 
			this.label8.BackColor = Color.Transparent;
			this.label8.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label8.Location = new Point(5, 0);
			this.label8.Name = "label8";
			this.label8.Size = new Size(508, 34);
			this.label8.TabIndex = 23;
			this.label8.Text = "Calibrating the meter requires knowing what type of thermocouple is connected to the meter. To adjust the value, use the arrow buttons or type in the textbox.";
			// 
			// timer1
			// 
			this.timer1.Interval = 3000;
			this.timer1.Tick += new EventHandler(this.timer1_Tick);
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.BackColor = Color.Transparent;
			this.label7.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label7.Location = new Point(36, 155);
			this.label7.Name = "label7";
			this.label7.Size = new Size(40, 41);
			this.label7.TabIndex = 43;
			this.label7.Text = "2";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.BackColor = Color.Transparent;
			this.label6.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label6.Location = new Point(36, 66);
			this.label6.Name = "label6";
			this.label6.Size = new Size(40, 41);
			this.label6.TabIndex = 42;
			this.label6.Text = "1";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.BackColor = Color.Transparent;
			this.label2.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label2.Location = new Point(36, 247);
			this.label2.Name = "label2";
			this.label2.Size = new Size(40, 41);
			this.label2.TabIndex = 47;
			this.label2.Text = "3";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.BackColor = Color.Transparent;
			this.label5.Font = new Font("Franklin Gothic Medium", 26.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.label5.Location = new Point(36, 288);
			this.label5.Name = "label5";
			this.label5.Size = new Size(40, 41);
			this.label5.TabIndex = 48;
			this.label5.Text = "4";
			// 
			// pictureBox2
			// 
			this.pictureBox2.Cursor = Cursors.Hand;
			this.pictureBox2.Image = ((Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new Point(537, 3);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new Size(98, 30);
			this.pictureBox2.TabIndex = 44;
			this.pictureBox2.TabStop = false;
			this.pictureBox2.Click += new EventHandler(this.pictureBox2_Click);
			// 
			// canceloff
			// 
			this.canceloff.Image = ((Image)(resources.GetObject("canceloff.Image")));
			this.canceloff.Location = new Point(312, 331);
			this.canceloff.Name = "canceloff";
			this.canceloff.Size = new Size(99, 49);
			this.canceloff.TabIndex = 24;
			this.canceloff.TabStop = false;
			this.canceloff.Click += new EventHandler(this.canceloff_Click);
			this.canceloff.MouseEnter += new EventHandler(this.canceloff_MouseEnter);
			// 
			// cancelon
			// 
			this.cancelon.Image = ((Image)(resources.GetObject("cancelon.Image")));
			this.cancelon.Location = new Point(312, 331);
			this.cancelon.Name = "cancelon";
			this.cancelon.Size = new Size(99, 49);
			this.cancelon.TabIndex = 23;
			this.cancelon.TabStop = false;
			this.cancelon.Click += new EventHandler(this.canceloff_Click);
			this.cancelon.MouseLeave += new EventHandler(this.cancelon_MouseLeave);
			// 
			// backbutoff
			// 
			this.backbutoff.BackColor = Color.Transparent;
			this.backbutoff.Image = ((Image)(resources.GetObject("backbutoff.Image")));
			this.backbutoff.Location = new Point(420, 331);
			this.backbutoff.Name = "backbutoff";
			this.backbutoff.Size = new Size(99, 49);
			this.backbutoff.TabIndex = 22;
			this.backbutoff.TabStop = false;
			this.backbutoff.Click += new EventHandler(this.backbutoff_Click);
			this.backbutoff.MouseEnter += new EventHandler(this.backbutoff_MouseEnter);
			// 
			// backbuton
			// 
			this.backbuton.BackColor = Color.Transparent;
			this.backbuton.Image = ((Image)(resources.GetObject("backbuton.Image")));
			this.backbuton.Location = new Point(420, 331);
			this.backbuton.Name = "backbuton";
			this.backbuton.Size = new Size(99, 49);
			this.backbuton.TabIndex = 21;
			this.backbuton.TabStop = false;
			this.backbuton.Click += new EventHandler(this.backbutoff_Click);
			this.backbuton.MouseLeave += new EventHandler(this.backbuton_MouseLeave);
			// 
			// nextoff
			// 
			this.nextoff.BackColor = Color.Transparent;
			this.nextoff.Image = ((Image)(resources.GetObject("nextoff.Image")));
			this.nextoff.Location = new Point(525, 331);
			this.nextoff.Name = "nextoff";
			this.nextoff.Size = new Size(99, 49);
			this.nextoff.TabIndex = 20;
			this.nextoff.TabStop = false;
			this.nextoff.Click += new EventHandler(this.nextoff_Click);
			this.nextoff.MouseEnter += new EventHandler(this.nextoff_MouseEnter);
			// 
			// nexton
			// 
			this.nexton.BackColor = Color.Transparent;
			this.nexton.Image = ((Image)(resources.GetObject("nexton.Image")));
			this.nexton.Location = new Point(525, 331);
			this.nexton.Name = "nexton";
			this.nexton.Size = new Size(99, 49);
			this.nexton.TabIndex = 19;
			this.nexton.TabStop = false;
			this.nexton.Click += new EventHandler(this.nextoff_Click);
			this.nexton.MouseLeave += new EventHandler(this.nexton_MouseLeave);
			// 
			// MaxValTitle
			// 
			this.MaxValTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.MaxValTitle.ForeColor = Color.Silver;
			this.MaxValTitle.Location = new Point(453, 9);
			this.MaxValTitle.Name = "MaxValTitle";
			this.MaxValTitle.Size = new Size(39, 18);
			this.MaxValTitle.TabIndex = 51;
			this.MaxValTitle.Text = "Max:";
			this.MaxValTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// MinValTitle
			// 
			this.MinValTitle.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			this.MinValTitle.ForeColor = Color.Silver;
			this.MinValTitle.Location = new Point(453, 8);
			this.MinValTitle.Name = "MinValTitle";
			this.MinValTitle.Size = new Size(39, 18);
			this.MinValTitle.TabIndex = 52;
			this.MinValTitle.Text = "Min:";
			this.MinValTitle.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// scaling
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(55, 55, 55);
			this.BackgroundImageLayout = ImageLayout.None;
			this.ClientSize = new Size(639, 392);
			this.ControlBox = false;
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.type_a);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.canceloff);
			this.Controls.Add(this.cancelon);
			this.Controls.Add(this.backbutoff);
			this.Controls.Add(this.backbuton);
			this.Controls.Add(this.nextoff);
			this.Controls.Add(this.nexton);
			this.DoubleBuffered = true;
			this.ForeColor = Color.White;
			this.FormBorderStyle = FormBorderStyle.None;
			this.Name = "scaling";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "scaling";
			this.Load += new EventHandler(this.scaling_Load);
			this.Shown += new EventHandler(this.scaling_Shown);
			this.Paint += new PaintEventHandler(this.scaling_Paint);
			this.type_a.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.TypePanel.ResumeLayout(false);
			this.TypePanel.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.UnitPanel.ResumeLayout(false);
			this.UnitPanel.PerformLayout();
			this.panel3.ResumeLayout(false);
			this.panel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.d_ddown1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_dup1)).EndInit();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.d_ddown2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.d_dup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
