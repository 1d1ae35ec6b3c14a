/*
 * Lets the user set the high and low alarms for one of two bar-graph meters, picked by the number
 * typed in meteron: "1" reads and writes the Top fields of vars, and any other text uses the Bot
 * fields. LoadMaxMin reads that meter's voltage range and calibrated scale, labels the two limits
 * and keeps each limit split into whole and fraction parts. LoadChoices copies the saved
 * thresholds, icon colours and hold flags into the checkboxes, textboxes and selection markers.
 * CheckTextFields rounds the typed thresholds through FormatCheck and stores them back. drawAlarms
 * clears the indicator images and shows one per alarm, and the back button validates, saves and
 * returns to the previous wizard page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PanelPilot;

namespace DualBarGraphAlarmPlugin
{
    public partial class alarms : Form
    {
        /// <summary>
        /// Wizard host; the back and cancel handlers call it to leave this form, so it must be set
        /// before either button is clicked.
        /// </summary>
        private Panel_Pilot_Framework.Outerwin _wizard;
        private Color backcolor;
        /// <summary>
        /// Voltage strings for the current meter as LoadMaxMin reads them from vars; they feed the
        /// limit labels, the split arrays and textBoxValCorrect.
        /// </summary>
        private string ValMax;
        private string ValMin;
        /// <summary>
        /// Set to -1 when no icon is chosen; any other value is an icon colour code taken from
        /// vars.
        /// </summary>
        private int _isDone = 0;
        private int _selectedVal1 = -1;
        private int _selectedVal2 = -1;
        /// <summary>
        /// Digits shown after the separator in the alarm textboxes; SetDP sets it and FormatCheck
        /// uses it to build the number format.
        /// </summary>
        private int _decimalPlaces = 0;
        /// <summary>
        /// Two-element arrays: index 0 holds the part of the limit before the first character of ds
        /// and index 1 holds the part after it, or "" when the limit has no such character.
        /// </summary>
        private string[] ValMaxSplit = new string[2];
        private string[] ValMinSplit = new string[2];
        /// <summary>
        /// Calibrated scale ends for the current meter, parsed with any "%" removed; only their
        /// order is used, to decide how the limit labels read.
        /// </summary>
        private double scaleMax = 0;
        private double scaleMin = 0;
        /// <summary>
        /// Separator string; FormatCheck swaps "." for it before parsing and swaps it back after
        /// formatting, and LoadMaxMin splits on its first character.
        /// </summary>
        private string ds = Textbox.ds;
        private Color[] b_seccolors = new Color[41];
        private int doneit = 0;
        /// <summary>
        /// Saved values for the meter on screen, chosen in LoadChoices from the Top or Bot fields
        /// of vars.
        /// </summary>
        private string LocalAlmHiOn;
        private string LocalAlmLoOn;
        private int LocalAlmHiIcon;
        private int LocalAlmLoIcon;
        private int LocalAlmHiHold;
        private int LocalAlmLoHold;

        private Label label1;
        private PictureBox canceloff;
        private PictureBox cancelon;
        private PictureBox backbutoff;
        private PictureBox backbuton;
        private PictureBox nextoff;
        private PictureBox nexton;
        private Panel type_d;
        private Panel meter2back;
        private Panel meter1back;
        private Timer timer1;
        private Panel topAlarms1;
        private Panel botAlarms1;
        private Panel topAlarms2;
        private Panel botAlarms2;
        private Label label3;
        private PictureBox pictureBox6;
        private Panel panel5;
        private Panel panel6;
        private PictureBox pictureBox2;
        private TextBox meteron;
        private Label b1_minlabel2;
        private Label b1_midlabel2;
        private Label b1_maxlabel2;
        private Label b1_topscale4;
        private Label b1_topscale2;
        private Label b1_topscale3;
        private Label b1_topscale;
        private Label b1_botscale4;
        private Label b1_botscale2;
        private Label b1_botscale3;
        private Label b1_botscale;
        private Label b_sec40;
        private Label b_sec39;
        private Label b_sec38;
        private Label b_sec37;
        private Label b_sec36;
        private Label b_sec35;
        private Label b_sec34;
        private Label b_sec33;
        private Label b_sec32;
        private Label b_sec31;
        private Label b_sec30;
        private Label b_sec29;
        private Label b_sec28;
        private Label b_sec27;
        private Label b_sec26;
        private Label b_sec25;
        private Label b_sec24;
        private Label b_sec23;
        private Label b_sec22;
        private Label b_sec21;
        private Label b_sec20;
        private Label b_sec19;
        private Label b_sec18;
        private Label b_sec17;
        private Label b_sec16;
        private Label b_sec15;
        private Label b_sec14;
        private Label b_sec13;
        private Label b_sec12;
        private Label b_sec11;
        private Label b_sec10;
        private Label b_sec9;
        private Label b_sec8;
        private Label b_sec7;
        private Label b_sec6;
        private Label b_sec5;
        private Label b_sec4;
        private Label b_sec3;
        private Label b_sec2;
        private Label b_sec1;
        private Label b_sec41;
        private Label b1_topscale5;
        private Label b1_topscale1;
        private Label b1_botscale5;
        private Label b1_botscale1;
        private Label b2_botscale5;
        private Label b2_topscale5;
        private Label b_sec2_41;
        private Label b2_minlabel2;
        private Label b2_midlabel2;
        private Label b2_maxlabel2;
        private Label b2_topscale4;
        private Label b2_topscale2;
        private Label b2_topscale3;
        private Label b2_topscale1;
        private Label b2_topscale;
        private Label b2_botscale4;
        private Label b2_botscale2;
        private Label b2_botscale3;
        private Label b2_botscale1;
        private Label b2_botscale;
        private Label b_sec2_36;
        private Label b_sec2_40;
        private Label b_sec2_39;
        private Label b_sec2_38;
        private Label b_sec2_37;
        private Label b_sec2_35;
        private Label b_sec2_34;
        private Label b_sec2_33;
        private Label b_sec2_32;
        private Label b_sec2_31;
        private Label b_sec2_30;
        private Label b_sec2_29;
        private Label b_sec2_28;
        private Label b_sec2_27;
        private Label b_sec2_26;
        private Label b_sec2_25;
        private Label b_sec2_24;
        private Label b_sec2_23;
        private Label b_sec2_22;
        private Label b_sec2_21;
        private Label b_sec2_20;
        private Label b_sec2_19;
        private Label b_sec2_18;
        private Label b_sec2_17;
        private Label b_sec2_16;
        private Label b_sec2_15;
        private Label b_sec2_14;
        private Label b_sec2_13;
        private Label b_sec2_12;
        private Label b_sec2_11;
        private Label b_sec2_10;
        private Label b_sec2_9;
        private Label b_sec2_8;
        private Label b_sec2_7;
        private Label b_sec2_6;
        private Label b_sec2_5;
        private Label b_sec2_4;
        private Label b_sec2_3;
        private Label b_sec2_2;
        private Label b_sec2_1;
        private Label b1_minlabel;
        private Label b1_midlabel;
        private Label b1_maxlabel;
        private Label b2_sec41;
        private Label b2_sec40;
        private Label b2_sec39;
        private Label b2_sec38;
        private Label b2_sec37;
        private Label b2_sec36;
        private Label b2_sec35;
        private Label b2_sec34;
        private Label b2_sec33;
        private Label b2_sec32;
        private Label b2_sec31;
        private Label b2_sec30;
        private Label b2_sec29;
        private Label b2_sec28;
        private Label b2_sec27;
        private Label b2_sec26;
        private Label b2_sec25;
        private Label b2_sec24;
        private Label b2_sec23;
        private Label b2_sec22;
        private Label b2_sec21;
        private Label b2_sec20;
        private Label b2_sec19;
        private Label b2_sec18;
        private Label b2_sec17;
        private Label b2_sec16;
        private Label b2_sec15;
        private Label b2_sec14;
        private Label b2_sec13;
        private Label b2_sec12;
        private Label b2_sec11;
        private Label b2_sec10;
        private Label b2_sec9;
        private Label b2_sec8;
        private Label b2_sec7;
        private Label b2_sec6;
        private Label b2_sec5;
        private Label b2_sec4;
        private Label b2_sec3;
        private Label b2_sec2;
        private Label b2_sec1;
        private Label b2_minlabel;
        private Label b2_midlabel;
        private Label b2_maxlabel;
        private Label b2_sec2_41;
        private Label b2_sec2_36;
        private Label b2_sec2_40;
        private Label b2_sec2_39;
        private Label b2_sec2_38;
        private Label b2_sec2_37;
        private Label b2_sec2_35;
        private Label b2_sec2_34;
        private Label b2_sec2_33;
        private Label b2_sec2_32;
        private Label b2_sec2_31;
        private Label b2_sec2_30;
        private Label b2_sec2_29;
        private Label b2_sec2_28;
        private Label b2_sec2_27;
        private Label b2_sec2_26;
        private Label b2_sec2_25;
        private Label b2_sec2_24;
        private Label b2_sec2_23;
        private Label b2_sec2_22;
        private Label b2_sec2_21;
        private Label b2_sec2_20;
        private Label b2_sec2_19;
        private Label b2_sec2_18;
        private Label b2_sec2_17;
        private Label b2_sec2_16;
        private Label b2_sec2_15;
        private Label b2_sec2_14;
        private Label b2_sec2_13;
        private Label b2_sec2_12;
        private Label b2_sec2_11;
        private Label b2_sec2_10;
        private Label b2_sec2_9;
        private Label b2_sec2_8;
        private Label b2_sec2_7;
        private Label b2_sec2_6;
        private Label b2_sec2_5;
        private Label b2_sec2_4;
        private Label b2_sec2_3;
        private Label b2_sec2_2;
        private Label b2_sec2_1;
        private Label hiAlarmTempLabel;
        private CheckBox holdCheckBoxHi;
        private Label noicon1;
        private PictureBox black1;
        private PictureBox grey1;
        private PictureBox blue1;
        private PictureBox green1;
        private PictureBox red1;
        private PictureBox selected1;
        private Label highlab1;
        private TextBox textboxMaxAlarm;
        private CheckBox alarm1;
        private Label displaylab1;
        private Label loAlarmTempLabel;
        private CheckBox holdCheckBoxLo;
        private Label noicon2;
        private PictureBox black2;
        private PictureBox grey2;
        private PictureBox blue2;
        private PictureBox green2;
        private PictureBox red2;
        private PictureBox selected2;
        private Label lowlab2;
        private TextBox textboxMinAlarm;
        private CheckBox alarm2;
        private Label displaylab2;
        private PictureBox topLoRed1;
        private PictureBox topLoGrey1;
        private PictureBox topLoBlue1;
        private PictureBox topLoGreen1;
        private PictureBox topHiGrey1;
        private PictureBox topHiBlue1;
        private PictureBox topHiGreen1;
        private PictureBox topHiRed1;
        private PictureBox botHiGrey1;
        private PictureBox botHiBlue1;
        private PictureBox botHiGreen1;
        private PictureBox botHiRed1;
        private PictureBox botLoRed1;
        private PictureBox botLoGreen1;
        private PictureBox botLoBlue1;
        private PictureBox botLoGrey1;
        private PictureBox topHiRed2;
        private PictureBox topHiGreen2;
        private PictureBox topHiBlue2;
        private PictureBox topLoGreen2;
        private PictureBox topLoBlue2;
        private PictureBox topLoGrey2;
        private PictureBox topLoRed2;
        private PictureBox botHiRed2;
        private PictureBox botHiGreen2;
        private PictureBox botHiBlue2;
        private PictureBox botLoGrey2;
        private PictureBox botHiGrey2;
        private PictureBox botLoBlue2;
        private PictureBox botLoGreen2;
        private PictureBox botLoRed2;
        private PictureBox topHiGrey2;
        private PictureBox topLoBlueDis1;
        private PictureBox topLoGreyDis1;
        private PictureBox topLoRedDis1;
        private PictureBox topLoGreenDis1;
        private PictureBox botHiGreyDis1;
        private PictureBox botHiRedDis1;
        private PictureBox botLoGreyDis1;
        private PictureBox botHiGreenDis1;
        private PictureBox botLoRedDis1;
        private PictureBox botHiBlueDis1;
        private PictureBox topHiGreyDis1;
        private PictureBox botLoGreenDis1;
        private PictureBox topHiRedDis1;
        private PictureBox botLoBlueDis1;
        private PictureBox topHiGreenDis1;
        private PictureBox topHiBlueDis1;
        private PictureBox botHiGreyDis2;
        private PictureBox botHiRedDis2;
        private PictureBox botLoGreyDis2;
        private PictureBox botHiGreenDis2;
        private PictureBox topHiGreyDis2;
        private PictureBox botHiBlueDis2;
        private PictureBox botLoRedDis2;
        private PictureBox topHiRedDis2;
        private PictureBox topLoGreyDis2;
        private PictureBox botLoGreenDis2;
        private PictureBox topHiGreenDis2;
        private PictureBox topLoRedDis2;
        private PictureBox botLoBlueDis2;
        private PictureBox topHiBlueDis2;
        private PictureBox topLoGreenDis2;
        private PictureBox topLoBlueDis2;
        private PictureBox pictureBox5;
        private Label label4;
        private Label label2;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent has to run first because it creates the controls; the background
        /// images set after it replace whatever the designer assigned.
        /// </summary>
        public alarms()
        {
            InitializeComponent();
            // SetDP reads only vars and touches no controls, so it sets the decimal places before
            // any textbox is formatted.
            Initialize();
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            panel5.BackgroundImage = new Bitmap(Properties.Resources.scaling);
            panel6.BackgroundImage = new Bitmap(Properties.Resources.scaling);
        }

        private void Initialize()
        {
            SetDP();
        }

        /// <summary>
        /// Shows the indicator image for one alarm if its saved icon is Red, Green, Blue or Grey
        /// and the meter number equals the numeric value of position; any other icon code, or a
        /// meter number that does not match, shows nothing. Low alarms use the images ending in 2
        /// and high alarms those ending in 1. It only ever sets Visible to true, so it relies on
        /// drawAlarms hiding the images first.
        /// </summary>
        private void drawAlarm(AlarmLocation location, AlarmPosition position)
        {
            // A meteron value that is not a number makes getMeterOn return -1, and that is
            // compared against the enum value like any other number.
            bool meter1On = getMeterOn() == (int)position;
            int icon = -1;
            if (location == AlarmLocation.Low && position == AlarmPosition.Bottom)
            {
                icon = vars.AlmBotLoIcon;
                switch (icon)
                {
                    case (int)IconColor.Red:
                        if (meter1On)
                            botLoRed2.Visible = true;
                        break;
                    case (int)IconColor.Green:
                        if (meter1On)
                            botLoGreen2.Visible = true;
                        break;
                    case (int)IconColor.Blue:
                        if (meter1On)
                            botLoBlue2.Visible = true;
                        break;
                    case (int)IconColor.Grey:
                        if (meter1On)
                            botLoGrey2.Visible = true;
                        break;
                }
            }
            else if (location == AlarmLocation.Low && position == AlarmPosition.Top)
            {
                icon = vars.AlmTopLoIcon;
                switch (icon)
                {
                    case (int)IconColor.Red:
                        if (meter1On)
                            topLoRed2.Visible = true;
                        break;
                    case (int)IconColor.Green:
                        if (meter1On)
                            topLoGreen2.Visible = true;
                        break;
                    case (int)IconColor.Blue:
                        if (meter1On)
                            topLoBlue2.Visible = true;
                        break;
                    case (int)IconColor.Grey:
                        if (meter1On)
                            topLoGrey2.Visible = true;
                        break;
                }
            }
            else if (location == AlarmLocation.High && position == AlarmPosition.Bottom)
            {
                icon = vars.AlmBotHiIcon;
                switch (icon)
                {
                    case (int)IconColor.Red:
                        if (meter1On)
                            botHiRed1.Visible = true;
                        break;
                    case (int)IconColor.Green:
                        if (meter1On)
                            botHiGreen1.Visible = true;
                        break;
                    case (int)IconColor.Blue:
                        if (meter1On)
                            botHiBlue1.Visible = true;
                        break;
                    case (int)IconColor.Grey:
                        if (meter1On)
                            botHiGrey1.Visible = true;
                        break;
                }
            }
            else if (location == AlarmLocation.High && position == AlarmPosition.Top)
            {
                icon = vars.AlmTopHiIcon;
                switch (icon)
                {
                    case (int)IconColor.Red:
                        if (meter1On)
                            topHiRed1.Visible = true;
                        break;
                    case (int)IconColor.Green:
                        if (meter1On)
                            topHiGreen1.Visible = true;
                        break;
                    case (int)IconColor.Blue:
                        if (meter1On)
                            topHiBlue1.Visible = true;
                        break;
                    case (int)IconColor.Grey:
                        if (meter1On)
                            topHiGrey1.Visible = true;
                        break;
                }
            }

        }

        /// <summary>
        /// clearChangableAlarms runs first because drawAlarm never hides an image, so without it an
        /// icon picked earlier would stay on screen next to the new one.
        /// </summary>
        private void drawAlarms()
        {
            clearChangableAlarms();
            drawAlarm(AlarmLocation.High, AlarmPosition.Bottom);
            drawAlarm(AlarmLocation.Low, AlarmPosition.Bottom);
            drawAlarm(AlarmLocation.High, AlarmPosition.Top);
            drawAlarm(AlarmLocation.Low, AlarmPosition.Top);
        }

        /// <summary>
        /// FormatCheck runs first so the strings saved are the rounded ones. For example, with two
        /// decimal places, a typed 3.456 is stored as 3.46.
        /// </summary>
        private void CheckTextFields()
        {
            // Check formatting for the topHi and topLo textboxes then store them.
            FormatCheck();
            // Only the exact text "1" selects the Top fields; "2", an empty box or any other text
            // writes to the Bot fields.
            if (meteron.Text == "1")
            {
                vars.AlmTopHiOn = textboxMaxAlarm.Text;
                vars.AlmTopLoOn = textboxMinAlarm.Text;
            }
            else
            {
                vars.AlmBotHiOn = textboxMaxAlarm.Text;
                vars.AlmBotLoOn = textboxMinAlarm.Text;
            }
        }

        private void LoadMaxMin()
        {
            // Load the Maximum and Minimum for this meter
            if (meteron.Text == "1")
            {
                ValMax = vars.TopMaxVolt;
                ValMin = vars.TopMinVolt;
                scaleMax = Convert.ToDouble(vars.TopMaxCalVal.Replace("%", ""));
                scaleMin = Convert.ToDouble(vars.TopMinCalVal.Replace("%", ""));

            }
            else
            {
                ValMax = vars.BotMaxVolt;
                ValMin = vars.BotMinVolt;
                scaleMax = Convert.ToDouble(vars.BotMaxCalVal.Replace("%", ""));
                scaleMin = Convert.ToDouble(vars.BotMinCalVal.Replace("%", ""));
            }
            // Check whether Max > Min and caledMax > caledMin - if they are the same, then the labels are correct
            if (Convert.ToDouble(ValMax) > Convert.ToDouble(ValMin) && (scaleMax > scaleMin))
            {
                hiAlarmTempLabel.Text = "Max: " + ValMax + "V";
                loAlarmTempLabel.Text = "Min: " + ValMin + "V";
            }
            // Else if the voltages or scales are mismatched reverse the max and min labels accordingly
            else if (Convert.ToDouble(ValMin) > Convert.ToDouble(ValMax) && (scaleMax > scaleMin))
            {
                hiAlarmTempLabel.Text = "Min: " + ValMax + "V";
                loAlarmTempLabel.Text = "Max: " + ValMin + "V";
            }
            else if (Convert.ToDouble(ValMax) > Convert.ToDouble(ValMin) && (scaleMin > scaleMax))
            {
                hiAlarmTempLabel.Text = "Min: " + ValMin + "V";
                loAlarmTempLabel.Text = "Max: " + ValMax + "V";
            }
            else
            {
                hiAlarmTempLabel.Text = "Max: " + ValMin + "V";
                loAlarmTempLabel.Text = "Min: " + ValMax + "V";
            }
            // Load the SPLIT Maximum and Minimum for this meter, so it can be used in textboxValCorrect()
            // Max
            string[] temp;
            // Splitting "12.5" on a "." separator gives ["12", "5"], which is kept as it is.
            // Splitting "12" gives ["12"], so index 1 is set to "". A result with more than two
            // parts keeps only the first part.
            temp = ValMax.Split(ds[0]);

            if (temp.Length == 2)
            {
                // Assigning temp replaces the array reference, so a later call that reaches the
                // else branch writes into this earlier split result.
                ValMaxSplit = temp;
            }
            else
            {
                ValMaxSplit[0] = temp[0];
                ValMaxSplit[1] = "";
            }

            // Min
            temp = ValMin.Split(ds[0]);

            if (temp.Length == 2)
            {
                ValMinSplit = temp;
            }
            else
            {
                ValMinSplit[0] = temp[0];
                ValMinSplit[1] = "";
            }
        }

        /// <summary>
        /// Each value comes from the Top fields when meteron is "1" and from the Bot fields
        /// otherwise, the same rule CheckTextFields uses when it saves.
        /// </summary>
        private void LoadChoices()
        {
            LocalAlmHiOn = (meteron.Text == "1") ? vars.AlmTopHiOn : vars.AlmBotHiOn;
            LocalAlmLoOn = (meteron.Text == "1") ? vars.AlmTopLoOn : vars.AlmBotLoOn;
            LocalAlmHiIcon = (meteron.Text == "1") ? vars.AlmTopHiIcon : vars.AlmBotHiIcon;
            LocalAlmLoIcon = (meteron.Text == "1") ? vars.AlmTopLoIcon : vars.AlmBotLoIcon;
            LocalAlmHiHold = (meteron.Text == "1") ? vars.AlmTopHiHold : vars.AlmBotHiHold;
            LocalAlmLoHold = (meteron.Text == "1") ? vars.AlmTopLoHold : vars.AlmBotLoHold;

            _selectedVal1 = LocalAlmHiIcon;
            // An icon code of -1 means that alarm was never set, so its checkbox, threshold text
            // and hold box are left as the designer made them.
            if (_selectedVal1 != -1)
            {
                alarm1.Checked = true;
                textboxMaxAlarm.Text = LocalAlmHiOn;
                // Any positive hold value ticks the box. A zero or negative value leaves the
                // checkbox unchanged rather than clearing it.
                if (LocalAlmHiHold > 0)
                {
                    holdCheckBoxHi.Checked = true;
                }
            }
            _selectedVal2 = LocalAlmLoIcon;
            if (_selectedVal2 != -1)
            {
                alarm2.Checked = true;
                textboxMinAlarm.Text = LocalAlmLoOn;
                if (LocalAlmLoHold > 0)
                {
                    holdCheckBoxLo.Checked = true;
                }
            }

            if (_selectedVal1 != -1) // != -1 means it's been set before. 
            {

                selected1.Visible = true;
                // The marker sits 2 pixels left of the chosen colour swatch. Any code that is not
                // -1 and not Red, Green, Blue or Grey puts it on the black swatch.
                switch (_selectedVal1)
                {
                    case (int)IconColor.Red:
                        selected1.Left = red1.Left - 2;
                        break;
                    case (int)IconColor.Green:
                        selected1.Left = green1.Left - 2;
                        break;
                    case (int)IconColor.Blue:
                        selected1.Left = blue1.Left - 2;
                        break;
                    case (int)IconColor.Grey:
                        selected1.Left = grey1.Left - 2;
                        break;
                    default:
                        selected1.Left = black1.Left - 2;
                        break;
                }
            }

            if (_selectedVal2 != -1)
            {
                selected2.Visible = true;
                switch (_selectedVal2)
                {
                    case (int)IconColor.Red:
                        selected2.Left = red2.Left - 2;
                        break;
                    case (int)IconColor.Green:
                        selected2.Left = green2.Left - 2;
                        break;
                    case (int)IconColor.Blue:
                        selected2.Left = blue2.Left - 2;
                        break;
                    case (int)IconColor.Grey:
                        selected2.Left = grey2.Left - 2;
                        break;
                    default:
                        selected2.Left = black2.Left - 2;
                        break;
                }
            }
        }

        /// <summary>
        /// Takes the decimal count from the Top voltages only, even when the Bottom meter is on
        /// screen. A result of zero or below becomes 0, which means whole numbers.
        /// </summary>
        private void SetDP()
        {
            if (Textbox.textBoxLengthFinder(vars.TopMaxVolt, vars.TopMinVolt) > 0)
                _decimalPlaces = Textbox.textBoxLengthFinder(vars.TopMaxVolt, vars.TopMinVolt);
            else
                _decimalPlaces = 0;
        }

        /// <summary>
        /// Returns -1 when meteron does not hold an integer and writes the parse error to standard
        /// error instead of throwing.
        /// </summary>
        private int getMeterOn()
        {
            int rtn = -1;
            try
            {
                rtn = Convert.ToInt32(meteron.Text);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Couln't convert the contents of meteron to an int");
                Console.Error.WriteLine(e.Message);
            }
            return rtn;
        }

        /***
         * 
         * Event Handlers
         * 
         * ***/

        private void FormatCheck()
        {
            double fixAlarm1 = new double();
            double fixAlarm2 = new double();
            string format;

            if (alarm1.Checked)
            {
                if (textboxMaxAlarm.Text != "")
                {
                    // The format is "#0" plus a separator and one "0" per decimal place, so 2
                    // places gives "#0.00". Formatting 3.456 with it gives "3.46"; with 0 places
                    // the format stays "#0" and gives "3".
                    format = "#0";
                    if (_decimalPlaces > 0)
                    {
                        format += ".";
                        for (int i = 0; i < _decimalPlaces; i++)
                        {
                            format += "0";
                        }
                    }

                    // "." is swapped for ds before parsing, and the formatted result is swapped
                    // back so the textbox always shows ".".
                    fixAlarm1 = Convert.ToDouble(textboxMaxAlarm.Text.Replace(".", ds));
                    textboxMaxAlarm.Text = fixAlarm1.ToString(format);
                    // Fix the stupid spacers that the string.replace can't seem to find
                    textboxMaxAlarm.Text = textboxMaxAlarm.Text.Replace(ds, ".");
                }
            }

            if (alarm2.Checked)
            {
                if (textboxMinAlarm.Text != "")
                {
                    format = "#0";
                    if (_decimalPlaces > 0)
                    {
                        format += ".";
                        for (int i = 0; i < _decimalPlaces; i++)
                        {
                            format += "0";
                        }
                    }

                    fixAlarm2 = Convert.ToDouble(textboxMinAlarm.Text.Replace(".", ds));
                    textboxMinAlarm.Text = fixAlarm2.ToString(format);
                    // Fix the stupid spacers that the string.replace can't seem to find
                    textboxMinAlarm.Text = textboxMinAlarm.Text.Replace(ds, ".");
                }
            }
        }

        /// <summary>
        /// Hover effect: entering hides the off image and leaving the on image shows it again. The
        /// on image's own visibility is never changed here, so the swap depends on the off image
        /// covering it.
        /// </summary>
        private void nextoff_MouseEnter(object sender, EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, EventArgs e)
        {
            nextoff.Visible = true;
        }

        //---------------------------------------------------------------------

        private void backbutoff_MouseEnter(object sender, EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, EventArgs e)
        {
            backbutoff.Visible = true;
        }

        //---------------------------------------------------------------------

        private void canceloff_MouseEnter(object sender, EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// The focused textbox is checked with textBoxValCorrect against the current limits first.
        /// Empty thresholds then untick their alarms so that saveglobs sees the final checkbox
        /// state, and only after saving does the wizard go back a page.
        /// </summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            if (textboxMaxAlarm.Focused)
            {
                Textbox.textBoxValCorrect(textboxMaxAlarm, ValMax, ValMin);
            }
            else if (textboxMinAlarm.Focused)
            {
                Textbox.textBoxValCorrect(textboxMinAlarm, ValMax, ValMin);
            }
            if (textboxMaxAlarm.Text == "")
            {
                alarm1.Checked = false;
            }
            if (textboxMinAlarm.Text == "")
            {
                alarm2.Checked = false;
            }
            saveglobs();
            _wizard.showPrevForm();
        }

        /// <summary>
        /// Leaves the form through the wizard without running saveglobs, so nothing typed on this
        /// page is saved.
        /// </summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            _wizard.cancelprocess();
        }
    }
}
