/*
 * Runs one step of a setup sequence in which the user picks a thermocouple type, a display unit,
 * and the maximum and minimum values a meter shows. At construction the form reads the shared
 * PanelPilot.globalclass.globalvars slots (15 min, 16 max, 24 type, 25 unit) into its controls.
 * ValMax and ValMin are then set to the permitted range for the current unit. Switching unit radio
 * buttons converts both values from oldUnit to the new unit and resets that range. Next checks
 * both values against the range and against each other, saves them with saveglobs and asks the
 * parent Outerwin for the next form; Back saves and returns, and Cancel hands over to the parent.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using GdPicture;
using System.Runtime.CompilerServices;
using System.Globalization;

//this class defines the dialog for setting diagital scaling for a meter.

namespace DualThermoDigitalPlugin
{
    public partial class thermoScaling : System.Windows.Forms.Form
    {
        public static char DecimalSeparator()
        {
            return System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }
        /// <summary>
        /// Set from MdiParent in the Load handler, so it stays null until the form has loaded as an
        /// MDI child; the navigation, cancel and help calls all go through it.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin m_parent;
        private Color pointercolor;
        private short doneit = 0;                        //make sure we only execute this once
        /// <summary>
        /// Passed to TextMethods.textboxAppend when a box loses focus or Next is pressed.
        /// </summary>
        private int _decimalPlaces = 1;
        private Color backcolor;
        /// <summary>
        /// The unit the two boxes currently hold values in. RecalcTemp converts from it,
        /// UpdateTempVals then sets it to the newly checked unit, and saveglobs stores it in slot
        /// 25.
        /// </summary>
        private string oldUnit = "C";

        /// <summary>
        /// Inclusive limits for the current unit, set by LoadMaxMin; textBoxValCheck rejects values
        /// outside them, and the arrow buttons pass both to TextMethods.ValChange.
        /// </summary>
        private double ValMax;
        private double ValMin;

        private string ds = TextMethods.ds;
        //decimal splitter (ds) to support European and US decimal notation.
        string[] MaxSplit = new string[2];
        string[] MinSplit = new string[2];

        private string d = DecimalSeparator().ToString();

        //constructor
        public thermoScaling()
        {
            // Must run before Initialize, which writes into the controls created here.
            InitializeComponent();
            Initialize();
            this.BackgroundImage = new Bitmap(DualThermoDigitalPlugin.Properties.Resources.plainbg);
        }

        private void Initialize()
        {
            // LoadUnit has to come first: LoadMaxMin picks its range from oldUnit, and checking a
            // unit radio in LoadChoices fires radioButtonTemp_CheckedChanged, which converts the
            // restored values from oldUnit. Because oldUnit already equals the stored unit, that
            // conversion leaves them unchanged.
            LoadUnit();
            LoadMaxMin();
            LoadChoices();
        }
        /// <summary>
        /// Reads the bare unit letter saved by an earlier pass through this form; with nothing
        /// saved the form starts in Celsius, which matches the radio button checked by default.
        /// </summary>
        private void LoadUnit()
        {
            // The bare letter is in slot 25; slot 10 holds the unit as displayed ("°C").
            if(PanelPilot.globalclass.globalvars[25] == null)  {
                oldUnit = "C";
            } else {
                oldUnit = PanelPilot.globalclass.globalvars[25].ToString();
            }
        }
        /// <summary>
        /// Rebuilds the range for oldUnit and shows it in the silver labels beside the boxes. For
        /// example, oldUnit "F" gives ValMax 3700 and ValMin -459.7, and the labels read "3700°F"
        /// and "-459.7°F". Kelvin is shown without a degree sign, and any unrecognised unit gets
        /// the Celsius limits.
        /// </summary>
        private void LoadMaxMin()
        {
            MaxValLabel.Text = "";
            MinValLabel.Text = "";

            string unitNotation = "";
            switch(oldUnit) {
                case "C":
                    unitNotation = "°" + this.oldUnit;
                    this.ValMax = 2000;
                    this.ValMin = -273.2;
                    break;
                case "F":
                    unitNotation = "°" + this.oldUnit;
                    this.ValMax = 3700;
                    this.ValMin = -459.7;
                    break;
                case "K":
                    unitNotation = this.oldUnit;
                    this.ValMax = 2300;
                    this.ValMin = 0;
                    break;
                default:
                    unitNotation = "°" + this.oldUnit;
                    this.ValMax = 2000;
                    this.ValMin = -273.2;
                    break;
            }
            MaxValLabel.Text += ValMax + unitNotation + "\n";
            MinValLabel.Text += ValMin + unitNotation + "\n";
        }
        /// <summary>
        /// Restores saved choices; a null slot keeps the designer default (40.0 and 0.0, K-Type,
        /// °C). The values are restored before the unit radio is set, so the CheckedChanged handler
        /// that it fires finds the saved numbers already in the boxes.
        /// </summary>
        private void LoadChoices()
        {
            if(PanelPilot.globalclass.globalvars[16] != null) {
                textBoxMaxVal.Text = PanelPilot.globalclass.globalvars[16].ToString();
            }
            if(PanelPilot.globalclass.globalvars[15] != null) {
                textBoxMinVal.Text = PanelPilot.globalclass.globalvars[15].ToString();
            }
            if(PanelPilot.globalclass.globalvars[24] != null) {
                switch(PanelPilot.globalclass.globalvars[24].ToString()) {
                    case "K-Type":
                        this.radioButtonKType.Checked = true;
                        break;
                    case "J-Type":
                        this.radioButtonJType.Checked = true;
                        break;
                    case "T-Type":
                        this.radioButtonTType.Checked = true;
                        break;
                    // An unrecognised type string falls back to K-Type.
                    default:
                        this.radioButtonKType.Checked = true;
                        break;
                }
            }
            if(PanelPilot.globalclass.globalvars[25] != null) {
                switch(PanelPilot.globalclass.globalvars[25].ToString()) {
                    case "C":
                        this.radioButtonCTemp.Checked = true;
                        break;
                    case "F":
                        this.radioButtonFTemp.Checked = true;
                        break;
                    case "K":
                        this.radioButtonKTemp.Checked = true;
                        break;
                    default:
                        this.radioButtonCTemp.Checked = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Each button is an "off" image stacked over an "on" image at the same spot. Hiding the
        /// off image on mouse enter reveals the on image beneath, and leaving the on image shows
        /// the off one again. Both images share one Click handler.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            this.nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            this.nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            this.backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            this.backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            this.canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            this.canceloff.Visible = true;
        }

        /// <summary>
        /// Only the focused box is corrected, and only if it is not empty. Unlike Next, no range
        /// check runs before the values are saved and the previous form is shown.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            if(textBoxMaxVal.Focused){
                if (!String.Equals(textBoxMaxVal.Text, ""))
                {
                    TextMethods.textBoxValCorrect(textBoxMaxVal, textBoxMaxVal.Text, textBoxMinVal.Text);
                }
            }
            else
            {
                if (textBoxMinVal.Focused)
                {
                    if (!String.Equals(textBoxMinVal.Text, ""))
                    {
                        TextMethods.textBoxValCorrect(textBoxMinVal, textBoxMaxVal.Text, textBoxMinVal.Text);
                    }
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
        /// The sender's Name chooses the direction and the box: the "1" arrows step the maximum box
        /// and the "2" arrows the minimum box. Both current limits go to TextMethods.ValChange,
        /// whichever box is stepped.
        /// </summary>
        public void d_valButton_Click(object sender, System.EventArgs e)
        {
            bool goingUp = true; //is the incremented value going up or down
            bool affectPV = true; //is the max value affected or the min value

            switch(((PictureBox)sender).Name)
            {
                case "d_dup1":
                    goingUp = true;
                    affectPV = true;
                    break;
                case "d_ddown1":
                    goingUp = false;
                    affectPV = true;
                    break;
                case "d_dup2":
                    goingUp = true;
                    affectPV = false;
                    break;
                case "d_ddown2":
                    goingUp = false;
                    affectPV = false;
                    break;
                // An unknown sender leaves both flags at their true defaults, so after the warning
                // the maximum box is still stepped up.
                default:
                    MessageBox.Show("Unexpected arrow input, please try again or enter the value you want manually.", "Error accepting arrow input", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    break;
            }

            if (affectPV)
            {
                textBoxMaxVal.Text = TextMethods.ValChange(textBoxMaxVal, goingUp, ValMax, ValMin);
            }
            else
            {
                textBoxMinVal.Text = TextMethods.ValChange(textBoxMinVal, goingUp, ValMax, ValMin);
            }
        }
        /// <summary>
        /// Both boxes are corrected and padded before validation, so the checks see the same text
        /// that saveglobs will store.
        /// </summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            TextMethods.textBoxValCorrect(textBoxMaxVal, textBoxMaxVal.Text, textBoxMinVal.Text);
            TextMethods.textBoxValCorrect(textBoxMinVal, textBoxMaxVal.Text, textBoxMinVal.Text);

            //split into integer and fractional parts without the European comma / decimal sep.
            MaxSplit = textBoxMaxVal.Text.Split('.');
            MinSplit = textBoxMinVal.Text.Split('.');

            TextMethods.textboxAppend(textBoxMaxVal, _decimalPlaces);
            TextMethods.textboxAppend(textBoxMinVal, _decimalPlaces);

            //for each TextBox in the form, check for regional settings and keep values in Microsoft standard.
            foreach (Control control in this.Controls)
            {
                if (control is TextBox)
                {
                    ((TextBox)control).Text = TextMethods.DSReplace(((TextBox)control).Text);
                }
            }

            // Because && short-circuits, the minimum box is checked only after the maximum passes,
            // so at most one warning appears per click.
            if (textBoxValCheck(textBoxMaxVal) && textBoxValCheck(textBoxMinVal))
            {
                saveglobs();
                // A false result means the parent could not move on; the form then stays open, and
                // the values have already been saved.
                if(!m_parent.showNextForm()) {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Wired to all three unit buttons, so one click runs it twice: once for the button being
        /// unchecked and once for the one being checked. Both runs convert toward the checked unit;
        /// the second finds oldUnit already matching, so its conversion changes nothing. LoadMaxMin
        /// runs before UpdateTempVals changes oldUnit, so it is the second run that sets the range
        /// for the new unit.
        /// </summary>
        public void radioButtonTemp_CheckedChanged(Object sender, EventArgs e)
        {
            LoadMaxMin();
            UpdateTempVals();
        }

        public void UpdateTempVals()
        {
            if (radioButtonCTemp.Checked == true)
            {
                textBoxMaxVal.Text = RecalcTemp("C", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
                textBoxMinVal.Text = RecalcTemp("C", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
                oldUnit = "C";
            }
            else
            {
                if (radioButtonFTemp.Checked == true)
                {
                    textBoxMaxVal.Text = RecalcTemp("F", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
                    textBoxMinVal.Text = RecalcTemp("F", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
                    oldUnit = "F";
                }
                else
                {
                    if (radioButtonKTemp.Checked == true)
                    {
                        textBoxMaxVal.Text = RecalcTemp("K", Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d))).ToString();
                        textBoxMinVal.Text = RecalcTemp("K", Convert.ToDouble(textBoxMinVal.Text.Replace(".", d))).ToString();
                        oldUnit = "K";
                    }
                }
            }

            // One-place rounding turns an F→C result such as 37.777… into 37.8. AwayFromZero sends
            // a value ending in 5, such as 2.25, up to 2.3 rather than to the even 2.2.
            textBoxMaxVal.Text = (Math.Round(Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)), 1, MidpointRounding.AwayFromZero)).ToString();
            textBoxMinVal.Text = (Math.Round(Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)), 1, MidpointRounding.AwayFromZero)).ToString();

            // Whole numbers print without a fractional part, so ".0" is added to keep one decimal
            // place visible in the box.
            if (Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)) % 1d == 0d) {
                textBoxMaxVal.Text += ".0";
            }
            if (Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)) % 1d == 0d) {
                textBoxMinVal.Text += ".0";
            }
            
            TextMethods.DSReplace(textBoxMaxVal.Text);
            TextMethods.DSReplace(textBoxMinVal.Text);
        }

        //process raw keystrokes. Processes del and return keys.
        private void textBox_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete arrives only as KeyDown, never as KeyPress, so it is screened here. Return
            // runs the full validation for the box; its warnings still appear, but its result is
            // ignored.
            if (e.KeyCode == Keys.Delete)
                textBoxCheck(sender, e);
            if (e.KeyCode == Keys.Return)
            {
                textBoxValCheck(sender);
            }
        }
        /// <summary>
        /// The two textBoxCheck overloads are chosen by the event-args type: this one for Delete on
        /// KeyDown, the other for characters on KeyPress. Each stores the TextMethods verdict in
        /// Handled and also returns it.
        /// </summary>
        private bool textBoxCheck(object sender, KeyEventArgs DelKeyPress)
        {
            return DelKeyPress.Handled = TextMethods.delKeyPressCheck(sender, DelKeyPress);
        }

        /// <summary>
        /// Handled set to true on KeyPress drops the typed character before it reaches the box.
        /// </summary>
        private void textBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = textBoxCheck(sender, e);
        }
        //process non-delete keystrokes.
        private bool textBoxCheck(object sender, KeyPressEventArgs KeyPress)
        {
            return KeyPress.Handled = TextMethods.normalKeyPressCheck(sender, KeyPress);
        }

        /// <summary>
        /// Correction is skipped for an empty box, but padding to _decimalPlaces still runs.
        /// </summary>
        private void textBoxVal_Leave(object sender, EventArgs e)
        {
            if (!String.Equals(((TextBox)sender).Text, ""))
                TextMethods.textBoxValCorrect(sender, textBoxMaxVal.Text, textBoxMinVal.Text);
            TextMethods.textboxAppend(((TextBox)sender), _decimalPlaces);
        }
        /// <summary>
        /// Runs its checks in a fixed order and stops at the first failure: maximum empty or
        /// unparseable, minimum empty or unparseable, the sender's own value below ValMin or above
        /// ValMax, minimum above maximum, then minimum equal to maximum. Only the range checks look
        /// at the sender; the others always test both boxes.
        /// </summary>
        private bool textBoxValCheck(object sender)
        {
            bool isMax;
            bool isMin;

            if (sender == textBoxMaxVal) {
                isMax = true;
                isMin = false;
            } else {
                isMax = false;
                isMin = true;
            }

            TextBox tb = ((TextBox)sender);
            string value = Convert.ToString(tb.Text);
            double parsed;

            // When the minimum is also empty, a single warning reports both missing values.
            if(String.Equals(textBoxMaxVal.Text, null) || String.Equals(textBoxMaxVal.Text, "") || !double.TryParse(textBoxMaxVal.Text.Replace(".", d), out parsed)){
                if (String.Equals(textBoxMinVal.Text, null) || String.Equals(textBoxMinVal.Text, ""))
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
            else if(String.Equals(textBoxMinVal.Text, null) || String.Equals(textBoxMinVal.Text, "") || !double.TryParse(textBoxMinVal.Text.Replace(".", d), out parsed)){
                MessageBox.Show("You have not entered a value for Minimum Value.", "Missing Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textBoxMinVal.Focus();
                return false;
            }
            else if (Convert.ToDouble(value.Replace(".", d)) < ValMin)
            {
                if (isMax){
                    MessageBox.Show("Maximum calibration value is below the thermocouple range.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxMaxVal.Focus();
                }else{
                    MessageBox.Show("Minimum calibration value is below the thermocouple range. Adjusting automatically.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxMinVal.Text = ValMin.ToString();
                    textBoxMinVal.Focus();
                }
                return false;
            }
            else if(Convert.ToDouble(value.Replace(".", d)) > ValMax){
                if (isMax) {
                    MessageBox.Show("Maximum calibration value is above the thermocouple range. Adjusting automatically.", "Invalid Values", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxMaxVal.Text = ValMax.ToString();
                    textBoxMaxVal.Focus();
                } else {
                    MessageBox.Show("Minimum calibration value is above of the thermocouple range.", "Invalid Value", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    textBoxMinVal.Focus();
                }
                ((TextBox)sender).Focus();
                return false;
            }
            else if (Convert.ToDouble(textBoxMinVal.Text.Replace(".", d)) > Convert.ToDouble(textBoxMaxVal.Text.Replace(".", d)))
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
            else
            {
                return true;
            }
        }

        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            
        }

        /// <summary>
        /// The timer turns itself off first, so it fires once per showmeter. When actionFlag is 2,
        /// the form moves straight on to the next form without user input. In every case the wait
        /// cursor set by showmeter is cleared.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if(!m_parent.showNextForm()) {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            this.Cursor = Cursors.Default;
        }
        private void thermoScaling_Load(object sender, System.EventArgs e)
        {
            // Taken here rather than in the constructor, because MdiParent can only be assigned
            // after the form object exists.
            m_parent = (Panel_Pilot_Framework.Outerwin)this.MdiParent;

            // The doneit guard keeps a second Load from starting the timer again.
            if (doneit == 0)
            {
                doneit = 1;
                showmeter();
            }

        }
        private void thermoScaling_Paint(object sender, PaintEventArgs e)
        {

        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            if(!m_parent.showpopup("thermoHelp", "DualThermoDigitalPlugin", 50, 100, false)) {
                MessageBox.Show("Error loading help, please restart Panel Pilot and try again", "Error Loading Help", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }


        private void thermoScaling_Shown(object sender, EventArgs e)
        {
            // Unless actionFlag is 2, the case in which timer1_Tick advances on its own,
            // Unfreeze(true) is called on m_parent.ff when it is set, and actionFlag is reset to
            // 0.
            if (PanelPilot.globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        public void showmeter()
        {
            Cursor = Cursors.WaitCursor;
            // The 700 ms interval replaces the 3000 ms set in the designer, so the wait cursor
            // clears about 0.7 s after loading.
            timer1.Interval = 700;
            timer1.Enabled = true;
        }

        /// <summary>
        /// Writes the slots that LoadChoices reads back: 15 the minimum text, 16 the maximum text,
        /// 24 the checked type's caption such as "K-Type", and 25 the bare unit letter. Slot 10
        /// gets the unit as displayed, "°C", "°F" or "K". For any other oldUnit, slot 10 keeps its
        /// previous value, as does slot 24 when no type is checked.
        /// </summary>
        public void saveglobs()
        {
            PanelPilot.globalclass.globalvars[15] = this.textBoxMinVal.Text;
            PanelPilot.globalclass.globalvars[16] = this.textBoxMaxVal.Text;
            if (this.radioButtonJType.Checked) {
                PanelPilot.globalclass.globalvars[24] = this.radioButtonJType.Text;
            } else if (this.radioButtonKType.Checked) {
                PanelPilot.globalclass.globalvars[24] = this.radioButtonKType.Text;
            } else if (this.radioButtonTType.Checked) {
                PanelPilot.globalclass.globalvars[24] = this.radioButtonTType.Text;
            }
            PanelPilot.globalclass.globalvars[25] = this.oldUnit;
            switch(this.oldUnit) {
                case "C":
                case "F":
                    PanelPilot.globalclass.globalvars[10] = "°" + this.oldUnit;
                    break;
                case "K":
                    PanelPilot.globalclass.globalvars[10] = this.oldUnit;
                    break;
            }
        }

        /// <summary>
        /// Converts value from oldUnit to newUnit, using 273.2 as the Celsius-to-Kelvin offset, the
        /// same figure as the Celsius ValMin. For example, C→F turns 100 into 212, F→K turns 212
        /// into (212 − 32) × 5/9 + 273.2 = 373.2, and K→C turns 373.2 back into 100. The same unit
        /// on both sides, or an unrecognised unit on either side, returns value unchanged.
        /// </summary>
        public double RecalcTemp(string newUnit, double value)
        {
            // Slot 25 receives the unit being converted from, not newUnit; saveglobs later
            // overwrites it with whichever unit is then current.
            PanelPilot.globalclass.globalvars[25] = this.oldUnit;
            if (this.oldUnit == "C")
            {
                if (newUnit == "F")
                {
                    return ((value * (9d / 5d)) + 32);
                }
                else
                {
                    if (newUnit == "K")
                    {
                        return (value + 273.2);
                    }
                    else
                    {
                        return value;
                    }
                }
            }
            else
            {
                if (this.oldUnit == "F")
                {
                    if (newUnit == "C")
                    {
                        return ((value - 32) * (5d / 9d));
                    }
                    else
                    {
                        if (newUnit == "K")
                        {
                            return ((value - 32) * (5d / 9d) + 273.2);
                        }
                        else
                        {
                            return value;
                        }
                    }
                }
                else
                {
                    if (this.oldUnit == "K")
                    {
                        if (newUnit == "C")
                        {
                            return (value - 273.2);
                        }
                        else
                        {
                            if (newUnit == "F")
                            {
                                return ((value - 273.2) * (9d / 5d) + 32);
                            }
                            else
                            {
                                return value;
                            }
                        }
                    }
                    else
                    {
                        return value;
                    }
                }
            }
        }
    }
}
