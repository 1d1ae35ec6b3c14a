/*
 * Runs one step of a wizard that imports sensor calibration points from a CSV file, fits a cubic
 * spline through them and stores the result in the shared PanelPilot.globalclass.globalvars list.
 * An import click runs read_csv_file to parse and sort the points and any MIN/MAX cut-off lines.
 * It then asks cubicspline for second derivatives, computes whichever half of each cut-off
 * (voltage or display value) was not given, checks the bounds and shows everything through
 * load_grid_data. On Next, saveglobs copies the grid and labels into fixed globalvars slots and a
 * temp file before the parent Outerwin moves on, and loadmeter reads the same slots back when the
 * form is loaded again. load_scale_screen must set the decimal separator before any loading,
 * because every parse and format helper depends on it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using PanelPilot;
using Panel_Pilot_Framework;
using Help = GraphicBarAlarmPlugin.Help;

namespace SensorLinearisationPlugin
{
    public partial class scalemeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Message box captions. The import caption is shared by all CSV, bound and range warnings,
        /// so every import problem appears under one title.
        /// </summary>
        private const string _titleFileImport = "Calibration Point Import";
        private const string _titleReqDecimalPlaces = "Decimal Places are Required";
        private const string _titleInvalidVolt = "Invalid Voltage";
        private const string _titleLoadMeter = "Error Loading Meter";        
    
        /// <summary>
        /// Format strings that take the offending numbers through string.Format; {0} and {1} must
        /// match the argument order at each call site.
        /// </summary>
        private const string _errorMinGTMaxVolt = "You have specified a minimum cut-off voltage of {0}V that is higher than the specified maximum cut-off voltage of {1}V.\r\nThe minimum cut-off voltage cannot be higher than the maximum cut-off voltage.";
        private const string _errorMinGTMaxValue = "You have specified a minimum cut-off display value of {0} that is higher than the specified maximum cut-off display value of {1}.\r\nThe minimum cut-off display value cannot be higher than the maximum cut-off display value.";
        private const string _errorMinVoltRange = "You have specified a minimum cut-off voltage of {0}V which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";
        private const string _errorMaxVoltRange = "You have specified a maximum cut-off voltage of {0}V which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";
        /// <summary>
        /// Used for calibration point lines, so it carries both the voltage and the 1-based line
        /// number counted by read_csv_file.
        /// </summary>
        private const string _errorMaxVoltRange2 = "You have specified a voltage of {0}V in line '{1}' which lies outside the operating range.\r\nThe voltage must be between 0V and 40V.";        
        private const string _errorMinVoltOutOfRange = "You have specified a minimum cut-off voltage of {0}V which lies below the lowest voltage of your specified calibration points.\r\nThe minimum cut-off voltage cannot be lower than the calibration point with the lowest voltage.";
        private const string _errorMaxVoltOutOfRange = "You have specified a maximum cut-off voltage of {0}V which lies above the highest voltage of your specified calibration points.\r\nThe maximum cut-off voltage cannot be highter than the calibration point with the highest voltage.";
        private const string _errorMinValOutOfRange = "You have specified a minimum cut-off display value of {0} which lies below the lowest display value of your specified calibration points.\r\nThe minimum cut-off display value cannot be lower than the calibration point with the lowest display value.";
        private const string _errorMaxValOutOfRange = "You have specified a maximum cut-off display value of {0} which lies above the highest display value of your specified calibration points.\r\nThe maximum cut-off display value cannot be highter than the calibration point with the highest display value.";
        private const string _errorMinBoth = "You have specified a minimum cut-off voltage and display value.\r\nEither the voltage OR the display value must be specified, not both.";
        private const string _errorMaxBoth = "You have specified a maximum cut-off voltage and display value.\r\nEither the voltage OR the display value must be specified, not both.";
        /// <summary>
        /// Thrown when a non-blank line has no comma at all; the examples match the point and
        /// MIN/MAX line shapes that read_csv_file accepts.
        /// </summary>
        private const string _errorDelimiter = "You have specified the values in line '{0}' in the wrong format.\r\nThe values must be separated by a comma (,), e.g. 10.00,43.44 or min,0.00,";
        private const string _errorHasVolt = "You have specified a voltage of {0}V in line '{1}' which has already been specified in a previous line.\r\nA specific voltage can only be specified once for a calibration point.";
        private const string _errorNotNumeric = "You have specified one or more values in line '{0}' in the wrong format. The values must be numeric.";
        /// <summary>
        /// Thrown when read_csv_file ends with a last point index below 2.
        /// </summary>
        private const string _errorFileEmpty = "You have chosen a file which is either empty or does not contain a sufficient number of calibration points.\r\nAt least 2 calibration points must be specified.";
        private const string _errorPoints = "You have not imported calibration points. Please import calibration points from your CSV file.";
        private const string _errorReqDecimalPlaces = "You have not entered the number of decimal places for maximum/minimum cut-off points.";
        private const string _errorHiLoVolt = "Voltage 1 and voltage 2 are too close.";
        private const string _errorLoadMeter = "Error loading meter information, please restart Panel Pilot and try again.";

        /// <summary>
        /// Both placeholders receive _iMaxPt, so the message reads the same limit twice.
        /// </summary>
        private const string _infoMaxPoints = "You have specified more than {0} points in your CSV file. Only the first {0} points are imported.";
        
        /// <summary>
        /// Sentence openings that display_overrange_max_min and display_overboundary_max_min join
        /// with a space to one of the two endings below.
        /// </summary>
        private const string _errorMinMaxVolt = "Maximum / minimum voltage limits are";
        private const string _errorMinVolt = "Minimum voltage limit is";        
        private const string _errorMaxVolt = "Maximum voltage limit is";
        private const string _errorOutOfRange = "outside the range specified in the data.";
        private const string _errorMaxVoltRange3 = "outside the operating range. The voltage must be between 0V and 40V.";
        
        /// <summary>
        /// Chooses the row of the bounds array that setLimits writes: Min is row 0 and Max is row
        /// 1.
        /// </summary>
        enum LimitType
        {
            Min,
            Max
        }

        /// <summary>
        /// Scratch file rewritten by write_temp_value and read by read_temp_value; it lives in the
        /// application's temp folder.
        /// </summary>
        private string _sTempFile = PanelPilot.globalclass.temppath + "\\sensorlinearisation.tmp";
        /// <summary>
        /// Upper limit on imported points. It also sets the size of each block of twenty globalvars
        /// slots used by saveglobs and loadmeter (7–26, 27–46 and 47–66).
        /// </summary>
        private int _iMaxPt = 20;
        /// <summary>
        /// Column indices into every two-column point array and into the first two columns of the
        /// bounds array: column 0 holds voltage, column 1 holds display value.
        /// </summary>
        private int _iValue = 1;
        private int _iVolt = 0;
        /// <summary>
        /// Highest entry offered in the decimal-places combo box. load_grid_data recomputes it from
        /// the display range on every load.
        /// </summary>
        private int _iMaxDecimal = 3;

        /// <summary>
        /// Current culture's decimal separator as a one-character string. Parsing turns '.' into it
        /// and formatting turns it back into '.', so grid text and globalvars always use '.'.
        /// </summary>
        private String sglobseperator;
        /// <summary>
        /// Guard so that load_scale_screen runs its setup only once, even if the Load event fires
        /// again.
        /// </summary>
        private int doneit = 0;
        /// <summary>
        /// Wizard host taken from MdiParent in blankform_Load; every navigation and popup call goes
        /// through it, so it must be set before any button handler runs.
        /// </summary>
        private Outerwin m_parent = null;

        /// <summary>
        /// Builds the designer controls, then sets a background bitmap built from the plugin
        /// resource.
        /// </summary>
        public scalemeter()
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(SensorLinearisationPlugin.Properties.Resources.plainbg);
 
            // Shown is hooked here rather than in the designer so the parent can be unfrozen once
            // the form is actually visible.
            Shown += new System.EventHandler(scalemeter_Shown);
        }

        /// <summary>
        /// Decimal places picked in the combo box. It returns 2 while nothing is selected, and 0 if
        /// the selected text fails to parse, because TryParse writes 0 on failure.
        /// </summary>
        private int _decimalPlaces
        {
            get
            {
                int i = 2;
                if (this.DecimalPlaces.SelectedItem != null)
                {
                    int.TryParse(this.DecimalPlaces.SelectedItem.ToString(), out i);
                }

                return i;
            }
        }

        /// <summary>
        /// Unless actionFlag is 2 (the value for which timer1_Tick advances automatically), the
        /// parent's ff is unfrozen and the flag is reset to 0 so later loads behave normally.
        /// </summary>
        private void scalemeter_Shown(object sender, System.EventArgs e)
        {
            if ((PanelPilot.globalclass.actionFlag != 2))
            {
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
                PanelPilot.globalclass.actionFlag = 0;
            }
        }

        /// <summary>
        /// Takes only the first character of the culture's decimal separator, e.g. ',' under many
        /// European cultures, '.' under en-US.
        /// </summary>
        private static char DecimalSeparator()
        {
            return
                System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator.ToCharArray()[0];
        }

        /// <summary>
        /// Hooks the timer and the import button pair. It is called once from load_scale_screen, so
        /// handlers are not attached twice.
        /// </summary>
        private void setcontrolfunc()
        {
            timer1.Tick += new EventHandler(timer1_Tick);

            // The two import images sit at the same spot: entering the "off" image hides it to
            // show the "on" image, and leaving the "on" image restores the "off" one. Only the
            // "on" image takes the click.
            this.import_off.MouseEnter += new EventHandler(this.importoff_MouseEnter);
            this.import_on.MouseLeave += new System.EventHandler(this.importon_MouseLeave);
            this.import_on.Click += new System.EventHandler(this.import_on_Click);
        }

        /// <summary>
        /// Refills the combo box with 0 up to _iMaxDecimal and selects selectedValue if it is in
        /// that range, otherwise the maximum. Example: _iMaxDecimal 2 with selectedValue 3 gives
        /// items 0,1,2 and selects "2".
        /// </summary>
        private void LoadDecimalPlaces(int selectedValue)
        {
            this.DecimalPlaces.Items.Clear();
            bool haveSelectedValue = false;
            for (int i = 0; i < this._iMaxDecimal + 1; i++)
            {
                this.DecimalPlaces.Items.Add(i.ToString());

                if (i == selectedValue)
                {
                    haveSelectedValue = true;
                }
            }

            // Attached before SelectedItem is set so that the selection below immediately
            // reformats the min/max value labels through the handler.
            this.DecimalPlaces.SelectedIndexChanged += new System.EventHandler(this.DecimalPlaces_SelectedIndexChanged);

            if (haveSelectedValue)
            {
                this.DecimalPlaces.SelectedItem = selectedValue.ToString();
            }
            else
            {
                this.DecimalPlaces.SelectedItem = this._iMaxDecimal.ToString();
            }

            // The designer leaves the box disabled; it becomes usable only after points have been
            // loaded.
            this.DecimalPlaces.Enabled = true;
        }

        /// <summary>
        /// Reformats the two cut-off display values from the raw text kept in the hidden _def
        /// labels, so changing precision never compounds earlier rounding. Example: raw 3.14159 at
        /// 2 places shows 3.14, and switching to 3 shows 3.142.
        /// </summary>
        private void DecimalPlaces_SelectedIndexChanged(object sender, EventArgs e)
        {
            int decimalPlaces = 0;

            if (int.TryParse(this.DecimalPlaces.SelectedItem.ToString(), out decimalPlaces))
            {
                this.label_min_value.Text = PluginHelper.ToString(Convert.ToDouble(this.label_min_value_def.Text), decimalPlaces);
                this.label_max_value.Text = PluginHelper.ToString(Convert.ToDouble(this.label_max_value_def.Text), decimalPlaces);
            }
        }

        /// <summary>
        /// Lets the user pick a CSV file and, if one is chosen, replaces the grid with its points,
        /// the spline second derivatives and the resolved cut-off bounds. Any FormatException from
        /// parsing is shown with its own message; other exceptions show a generic message.
        /// </summary>
        private void import_on_Click(object sender, System.EventArgs e)
        {
            string sFileName = string.Empty;
            using (System.Windows.Forms.OpenFileDialog _oFD = new System.Windows.Forms.OpenFileDialog())
            {
                _oFD.Title = "Locate CSV File";
                _oFD.Filter = "CSV File (*.csv)|*.csv";
                _oFD.FilterIndex = 1;
                _oFD.RestoreDirectory = true;
                _oFD.ShowDialog();
                sFileName = _oFD.FileName;
            }

            // Cancelling the dialog leaves FileName empty, so the existing grid is kept.
            if (!string.IsNullOrEmpty(sFileName))
            {
                // The grid and point count are cleared before parsing, so a file that fails
                // validation leaves an empty grid and Next then refuses to continue.
                this.dgridv_point_front.Rows.Clear();
                this.textbox_point_cnt.Text = "0";
                double[,] dPtAry = new double[0, 2];
                // Bounds layout: row 0 is min and row 1 is max; column 0 is voltage, column 1 is
                // display value, and columns 2 and 3 are 1 when the CSV gave that voltage or that
                // value.
                double[,] dBoundAry = new double[2, 4];

                const int iMin = 0;
                const int iMax = 1;
                int iCnt = 0;

                try
                {
                    if (read_csv_file(sFileName, ref dPtAry, ref dBoundAry))
                    {
                        iCnt = dPtAry.GetLength(0);

                        // Reads flag columns 2 and 3 into a two-element array, so aMinSet[_iVolt]
                        // means "voltage given" and aMinSet[_iValue] means "display value given".
                        double[] aMinSet = set_double_max_min(dBoundAry, iMin, 2, 3);
                        double[] aMaxSet = set_double_max_min(dBoundAry, iMax, 2, 3);

                        //Set must value in voltage for Inspect spline calculation
                        if ((aMinSet[_iVolt] == 0) && (aMinSet[_iValue] == 0))
                        {
                            // With neither half given, the min cut-off becomes the lowest-voltage
                            // calibration point, which is row 0 because read_csv_file has already
                            // sorted the points.
                            dBoundAry[iMin, _iVolt] = dPtAry[0, _iVolt];
                            dBoundAry[iMin, _iValue] = dPtAry[0, _iValue];
                        }

                        if ((aMaxSet[_iVolt] == 0) && (aMaxSet[_iValue] == 0))
                        {
                            // Likewise the max cut-off defaults to the last row, which is the
                            // highest-voltage point.
                            dBoundAry[iMax, _iVolt] = dPtAry[iCnt - 1, _iVolt];
                            dBoundAry[iMax, _iValue] = dPtAry[iCnt - 1, _iValue];
                        }

                        this.textbox_point_cnt.Text = iCnt.ToString();

                        //Caculate 2-order derivative    
                        double[,] dTriMatrix = new double[iCnt, iCnt + 1];
                        cubicspline objSpline = new cubicspline();
                        // The spline works on an augmented iCnt by iCnt+1 matrix; after
                        // elimination its last column holds one second derivative per point.
                        objSpline.setup_matrix(ref dTriMatrix, dPtAry, iCnt);
                        objSpline.matrix_elimination(ref dTriMatrix, iCnt);

                        // Sized from the matrix width, so it has one more element than there are
                        // points; only the first iCnt are filled and used.
                        double[] dKValue = new double[dTriMatrix.GetLength(1)];
                        for (int i = 0; i < iCnt; i++)
                        {
                            dKValue[i] = dTriMatrix[i, iCnt]; //Assigned 2-order derivative to array
                        }

                        //Adjust Min and Max
                        double[] aNewMinSet = set_double_max_min(dBoundAry, iMin, _iVolt, _iValue);
                        double[] aNewMaxSet = set_double_max_min(dBoundAry, iMax, _iVolt, _iValue);

                        // When only a voltage was given, the matching display value is
                        // interpolated from the spline; when only a value was given, the voltage
                        // is solved for instead. The min side passes false and the max side passes
                        // true as the last argument.
                        if (aMinSet[_iVolt] == 1)
                        {
                            dBoundAry[iMin, _iValue] = objSpline.calculate_y_value(dPtAry, dKValue, aNewMinSet[_iVolt], false); 
                        }
                        else if (aMinSet[_iValue] == 1)
                        {
                            dBoundAry[iMin, _iVolt] = objSpline.calculate_x_value(dPtAry, dKValue, aNewMinSet[_iValue], false);                            
                        }

                        if (aMaxSet[_iVolt] == 1)
                        {
                            dBoundAry[iMax, _iValue] = objSpline.calculate_y_value(dPtAry, dKValue, aNewMaxSet[_iVolt], true); 
                        }
                        else if (aMaxSet[_iValue] == 1)
                        {
                            dBoundAry[iMax, _iVolt] = objSpline.calculate_x_value(dPtAry, dKValue, aNewMaxSet[_iValue], true); 
                        }

                        //Validate the limitation voltage
                        aNewMinSet = set_double_max_min(dBoundAry, iMin, _iVolt, _iValue);
                        aNewMaxSet = set_double_max_min(dBoundAry, iMax, _iVolt, _iValue);

                        bool iOverVolt;
                        // A true result means a problem was already shown to the user. An overvolt
                        // result (outside 0–40 V) is recovered by snapping the bound to an end
                        // point; any other problem abandons the import with the grid left empty.
                        if (check_max_min_voltage(aNewMinSet[_iVolt], aNewMaxSet[_iVolt], dPtAry[0, _iVolt], dPtAry[iCnt - 1, _iVolt], out iOverVolt))
                        {
                            if (iOverVolt)
                            {
                                //Reset the limitation voltage when over 0 to 40v
                                reset_overlimit_voltage(ref dBoundAry, aNewMinSet[_iVolt], dPtAry[0, _iVolt], dPtAry[0, _iValue], dPtAry[iCnt - 1, _iVolt], dPtAry[iCnt - 1, _iValue], iMin);
                                reset_overlimit_voltage(ref dBoundAry, aNewMaxSet[_iVolt], dPtAry[0, _iVolt], dPtAry[0, _iValue], dPtAry[iCnt - 1, _iVolt], dPtAry[iCnt - 1, _iValue], iMax);

                                aNewMinSet = set_double_max_min(dBoundAry, iMin, _iVolt, _iValue);
                                aNewMaxSet = set_double_max_min(dBoundAry, iMax, _iVolt, _iValue);
                            }
                            else
                            {
                                return;
                            }
                        }

                        //Validate the limitation value
                        if (check_max_min_setvalue(aNewMinSet[_iValue], aNewMaxSet[_iValue], dPtAry[0, _iValue], dPtAry[iCnt - 1, _iValue]))
                        {
                            return;
                        }

                        // Records how each bound was specified as a single code; saveglobs stores
                        // it in globalvars[71].
                        label_mm_mode.Text = set_max_min_mode(get_max_min_status(aMinSet), get_max_min_status(aMaxSet));

                        //load data into grid
                        load_grid_data(dPtAry, dBoundAry, dKValue, iCnt, false); 
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("CSV file with invalid format.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                catch (System.FormatException ex)
                {
                    System.Windows.Forms.MessageBox.Show(string.Format("{0}\r\nPlease correct the file and try again.", ex.Message), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                catch (System.Exception ex)
                {
                    // The format string has no placeholder, so ex.Message is not shown and the
                    // user only sees the fixed text.
                    System.Windows.Forms.MessageBox.Show(string.Format("CSV file cannot be loaded", ex.Message), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }                
            }            
        }

        /// <summary>
        /// Replaces one bound row with an end calibration point when its voltage is outside 0–40 V;
        /// a voltage inside that range leaves the row as it was. Example: a limit of 41.2 V takes
        /// the last point's voltage and value.
        /// </summary>
        private void reset_overlimit_voltage(ref double[,] r_dBound, double i_dVoltLimit, double i_dMinVolt, double i_dMinValue, double i_dMaxVolt, double i_dMaxValue, int iBound)
        {
            if (i_dVoltLimit < 0)
            {
                r_dBound[iBound, _iVolt] = i_dMinVolt;
                r_dBound[iBound, _iValue] = i_dMinValue;
            }
            else if (i_dVoltLimit > 40)
            {
                r_dBound[iBound, _iVolt] = i_dMaxVolt;
                r_dBound[iBound, _iValue] = i_dMaxValue;
            }                
        }

        /// <summary>
        /// Returns true after showing a message for the first problem found, checking in this
        /// order: min above max, then the 0–40 V range, then the calibration range. o_bOverVolt is
        /// set only for the 0–40 V case. Example: min 5, max 45 on points 2..30 V reports only the
        /// maximum being outside 0–40 V and sets o_bOverVolt.
        /// </summary>
        private bool check_max_min_voltage(double i_dMinVolt, double i_dMaxVolt, double i_dRngVolt1, double i_dRngVolt2, out bool o_bOverVolt)
        {          
            o_bOverVolt = false;

            //Check minimum voltage should less then maximum voltage
            if (i_dMinVolt > i_dMaxVolt)
            {
                System.Windows.Forms.MessageBox.Show(String.Format(_errorMinGTMaxVolt, i_dMinVolt.ToString(), i_dMaxVolt.ToString()), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }

            //Check 0~40V limitation
            if ((i_dMinVolt < 0 || i_dMinVolt > 40) && (i_dMaxVolt < 0 || i_dMaxVolt > 40))
            {
                display_overboundary_max_min(_errorMinMaxVolt);
                o_bOverVolt = true;
                return true;
            }
            else if ((i_dMinVolt < 0 || i_dMinVolt > 40)) //0~40V
            {
                display_overboundary_max_min(_errorMinVolt);
                o_bOverVolt = true;
                return true;
            }
            else if ((i_dMaxVolt < 0 || i_dMaxVolt > 40)) //0~40V
            {
                display_overboundary_max_min(_errorMaxVolt);
                o_bOverVolt = true;
                return true;
            }

            //Check max_min limitation out of range
            if ((i_dMinVolt < i_dRngVolt1 || i_dMinVolt > i_dRngVolt2) && (i_dMaxVolt < i_dRngVolt1 || i_dMaxVolt > i_dRngVolt2))
            {
                display_overrange_max_min(_errorMinMaxVolt);
                return true;
            }
            else if ((i_dMinVolt < i_dRngVolt1 || i_dMinVolt > i_dRngVolt2))
            {
                display_overrange_max_min(_errorMinVolt);
                return true;
            }
            else if ((i_dMaxVolt < i_dRngVolt1 || i_dMaxVolt > i_dRngVolt2))
            {
                display_overrange_max_min(_errorMaxVolt);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same three-way check as the voltage version, applied to display values against the first
        /// and last points' values. It reuses the voltage-limit sentence openings for its messages
        /// and returns true if a message was shown.
        /// </summary>
        private bool check_max_min_setvalue(double i_dMinVal, double i_dMaxVal, double i_dRngVal1, double i_dRngVal2)
        {
            if ((i_dMinVal < i_dRngVal1 || i_dMinVal > i_dRngVal2) && (i_dMaxVal < i_dRngVal1 || i_dMaxVal > i_dRngVal2))
            {
                display_overrange_max_min(_errorMinMaxVolt);
                return true;
            }
            else if ((i_dMinVal < i_dRngVal1 || i_dMinVal > i_dRngVal2))
            {
                display_overrange_max_min(_errorMinVolt);
                return true;
            }
            else if ((i_dMaxVal < i_dRngVal1 || i_dMaxVal > i_dRngVal2))
            {
                display_overrange_max_min(_errorMaxVolt);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Turns a flag pair from set_double_max_min into a code: 1 when a voltage was given, 2
        /// when a display value was given, 0 otherwise. Voltage is tested first, but setLimits
        /// never lets both flags be set.
        /// </summary>
        private int get_max_min_status(double[] i_dSet)
        {
            if (i_dSet[_iVolt] == 1)
            {
                return 1; //Voltage
            }
            else if (i_dSet[_iValue] == 1)
            {
                return 2; //Value
            }
            else
            {
                return 0; //Neither
            }
        }

        /// <summary>
        /// Packs the min and max codes into one string "0" to "8". Example: min by voltage (1) and
        /// max by value (2) gives "6"; neither side given (0,0), or any pair not listed, gives "0".
        /// </summary>
        private string set_max_min_mode(int i_iMin, int i_iMax)
        {
            if ((i_iMin == 1) && (i_iMax == 0))
            {
                return "1";
            }
            else if ((i_iMin == 2) && (i_iMax == 0))
            {
                return "2";
            }
            else if ((i_iMin == 0) && (i_iMax == 1))
            {
                return "3";
            }
            else if ((i_iMin == 0) && (i_iMax == 2))
            {
                return "4";
            }
            else if ((i_iMin == 1) && (i_iMax == 1))
            {
                return "5";
            }
            else if ((i_iMin == 1) && (i_iMax == 2))
            {
                return "6";
            }
            else if ((i_iMin == 2) && (i_iMax == 1))
            {
                return "7";
            }
            else if ((i_iMin == 2) && (i_iMax == 2))
            {
                return "8";
            }   
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// Copies two columns of one bounds row into a new array. Any index error is swallowed, and
        /// the affected entries stay 0.
        /// </summary>
        private double[] set_double_max_min(double[,] i_dBoundary, int i_iSet, int i_iVolt, int i_iValue)
        {
            double[] dRet = new double[2];

            try
            {
                dRet[0] = i_dBoundary[i_iSet, i_iVolt];
                dRet[1] = i_dBoundary[i_iSet, i_iValue];
            }
            catch
            {
            }

            return dRet;
        }

        /// <summary>
        /// Shows "&lt;opening&gt; outside the range specified in the data." under the import
        /// caption.
        /// </summary>
        private void display_overrange_max_min(string i_sHeader)
        {
            System.Windows.Forms.MessageBox.Show(i_sHeader + " " + _errorOutOfRange, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Shows "&lt;opening&gt; outside the operating range…" for limits outside 0–40 V.
        /// </summary>
        private void display_overboundary_max_min(string i_sHeader)
        {
            System.Windows.Forms.MessageBox.Show(i_sHeader + " " + _errorMaxVoltRange3, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Bubble sort on voltage over the first i_iPnt rows, moving each voltage and value pair
        /// together and repeating passes until one pass makes no swap. Example: voltages 5, 1, 3
        /// become 1, 3, 5 after two swapping passes and one clean pass.
        /// </summary>
        private void reorder_read_point(int i_iPnt, ref double[,] r_dPntAry)
        {
            bool bRedo = true; //Reordering Voltage
            double[,] dCacheArr = new double[1,2];

            while (bRedo)
            {
                bRedo = false;
                for (int i = 0; i < i_iPnt - 1; i++)
                {
                    if (r_dPntAry[i, _iVolt] > r_dPntAry[i + 1, _iVolt])
                    {
                        dCacheArr[0, _iVolt] = r_dPntAry[i, _iVolt];
                        dCacheArr[0, _iValue] = r_dPntAry[i, _iValue];

                        r_dPntAry[i, _iVolt] = r_dPntAry[i + 1, _iVolt];
                        r_dPntAry[i, _iValue] = r_dPntAry[i + 1, _iValue];

                        r_dPntAry[i + 1, _iVolt] = dCacheArr[0, _iVolt];
                        r_dPntAry[i + 1, _iValue] = dCacheArr[0, _iValue];

                        bRedo = true;
                    }
                }
            }
        }

        /// <summary>
        /// Adds one grid row per point with number, voltage, value and second derivative formatted
        /// by get_convert_value, then sets the cut-off labels and decimal places. With i_bReload
        /// the precision comes from the saved globalvars[68] text rather than from the bounds.
        /// </summary>
        private void load_grid_data(double[,] i_dPtAry, double[,] i_dBoundAry, double[] i_dKValue, int i_iPt, bool i_bReload)
        {
            string sVolt;
            string sValue;
            string sKValue;

            for (int i = 0; i < i_iPt; i++)
            {
                sVolt = get_convert_value(i_dPtAry[i, _iVolt]).ToString();
                sValue = get_convert_value(i_dPtAry[i, _iValue]).ToString(); 
                sKValue = get_convert_value(i_dKValue[i]).ToString();

                this.dgridv_point_front.Rows.Add((i + 1).ToString(), sVolt, sValue, sKValue);
            }

            col_value_front.Width = 103;
            // Reads Rows[0], so at least one point must be present. Once rows fill the grid
            // height, the value column loses 17 pixels for the vertical scroll bar; e.g. with
            // 22-pixel rows, 208 / 22 = 9, so nine or more points shrink it.
            if ((i_iPt) >= (dgridv_point_front.Height / dgridv_point_front.Rows[0].Height))
            {
                col_value_front.Width = col_value_front.Width - 17;
            }

            // Sets the top of the decimal-places list from the width of the bound display values,
            // so wider numbers allow fewer decimals.
            _iMaxDecimal = this.get_max_decimal_place(i_dBoundAry[0, _iValue], i_dBoundAry[1, _iValue]);
            int decimalPlaces = _iMaxDecimal;

            if (i_bReload)
            {
                // Slot 68 holds the max display value text that nextoff_Click formatted with the
                // user's chosen precision, so counting its decimals recovers that choice.
                string appdecimalplaces = PanelPilot.globalclass.globalvars[68].ToString();
                decimalPlaces = this.get_decimal_place(appdecimalplaces);
            }

            // Voltages are always shown with 2 decimals; only display values follow the selected
            // precision.
            label_min_volt.Text = PluginHelper.ToString(i_dBoundAry[0, _iVolt], 2);            
            label_min_value.Text = PluginHelper.ToString(i_dBoundAry[0, _iValue], decimalPlaces);
            label_max_volt.Text = PluginHelper.ToString(i_dBoundAry[1, _iVolt], 2);            
            label_max_value.Text = PluginHelper.ToString(i_dBoundAry[1, _iValue], decimalPlaces);
            // Raw full-precision values, formatted by the current culture, kept so that
            // DecimalPlaces_SelectedIndexChanged can reformat without losing digits.
            label_min_value_def.Text = (i_dBoundAry[0, _iValue]).ToString(); 
            label_max_value_def.Text = (i_dBoundAry[1, _iValue]).ToString(); 

            // Done last so that the selection handler it attaches reads _def labels that are
            // already up to date.
            this.LoadDecimalPlaces(decimalPlaces);
        }

        /// <summary>
        /// Returns 4 minus the larger count of integer-part characters of the two values, or 0 when
        /// either magnitude reaches 1000. Example: 0.5 and 25.75 have 1 and 2 integer characters,
        /// so the result is 4 − 2 = 2.
        /// </summary>
        private int get_max_decimal_place(double i_dMinVal, double i_dMaxVal)
        {
            if ((Math.Abs(i_dMinVal) >= 1000) || Math.Abs(i_dMaxVal)>= 1000)
            {
                return 0;
            }

            // Absolute values keep a minus sign from counting as a digit, and the culture
            // separator is swapped for '.' so get_exact_point can find it.
            int intMinValPnt = get_exact_point(Math.Abs(i_dMinVal).ToString().Replace(this.sglobseperator, "."));
            int intMaxValPnt = get_exact_point(Math.Abs(i_dMaxVal).ToString().Replace(this.sglobseperator, "."));
            int iMinPoints = 4 - (intMinValPnt > intMaxValPnt ? intMinValPnt : intMaxValPnt);

            return iMinPoints;
        }

        /// <summary>
        /// Position of '.' in the text, which equals the number of integer-part characters. Text
        /// with no '.' (a whole number) counts its full length, e.g. "100" gives 3; positions above
        /// 4 are capped at 4.
        /// </summary>
        private int get_exact_point(string i_sValue)
        {
            int iPoint = i_sValue.IndexOf(".");
            if (iPoint > 4)
            {
                iPoint = 4; //Max is 4
            }
            else if (iPoint < 0)
            {
                iPoint = i_sValue.Length; //Length for geting correct format
            }

            return iPoint;
        }

        /// <summary>
        /// Formats a value with 4 decimals, fewer once the integer part has more than two
        /// characters, and never fewer than 0. Example: 5.5 gives "5.5000", 123.456 gives 3
        /// decimals, and 12345.6 gives 4 − 3 = 1, so "12345.6". The culture separator is turned
        /// into '.'.
        /// </summary>
        private string get_convert_value(double i_dValue)
        {
            string sValue = string.Empty;
            string sValuex = i_dValue.ToString().Replace(this.sglobseperator, ".");
            int iPoint = sValuex.IndexOf(".");
            int iAfterPoints = 4; //reset points after point
            
            if (iPoint > 2) //calculate points after point by space of digit definition in meter
            {
                iAfterPoints = 4 - (iPoint - 2);
                if (iAfterPoints < 0)
                {
                    iAfterPoints = 0;
                }
            }            
            
            sValue = i_dValue.ToString("F" + iAfterPoints.ToString()).Replace(this.sglobseperator, ".");
                        
            return sValue;
        }

        /// <summary>
        /// Fills voltValuePoints with sorted (voltage, value) rows and voltValueRanges with MIN/MAX
        /// cut-offs and their flags, throwing FormatException with a user-facing message for any
        /// rule broken. It returns true when it finishes; errors come back only as exceptions.
        /// </summary>
        private bool read_csv_file(string fileName, ref double[,] voltValuePoints, ref double[,] voltValueRanges)
        {
            bool bLimitMin = false;
            bool bLimitMax = false;

            string rLine = string.Empty; //readline
            string[] aItems = new string[0];

            // Clears any earlier import so that flags from a previous file cannot carry over.
            for (int i = 0; i < voltValueRanges.GetLength(0); i++)
            {
                for (int j = 0; j < voltValueRanges.GetLength(1); j++)
                {
                    voltValueRanges[i, j] = 0; //Reset
                }
            }

            int iLn = 0; //Lines   
            // Index of the last stored point, so the point count is iPoint + 1 and -1 means none
            // yet.
            int iPoint = -1; //Point index

            System.IO.StreamReader sr = null;
            try
            {
                sr = System.IO.File.OpenText(fileName);
                while ((rLine = sr.ReadLine()) != null)
                {
                    iLn++; //lines          
                    aItems = new string[0]; //Reset

                    if (!string.IsNullOrEmpty(rLine.Trim()))
                    {
                        if (rLine.IndexOf(",") < 0)
                        {
                            throw new System.FormatException(string.Format(_errorDelimiter, iLn.ToString()));
                        }

                        // A trailing comma is appended so Split always yields at least two items.
                        // Example: "10.00,43.44" gives "10.00", "43.44" and "", and "min,0.00"
                        // gives "min", "0.00" and "", i.e. a minimum given by voltage.
                        if (rLine.Substring(rLine.Length - 1, 1) != ",")
                        {
                            rLine = rLine + ",";
                        }

                        aItems = rLine.Split(new char[] { ',' });
                       
                        bool bResult = false; //Check is return success

                        // MIN and MAX match in any letter case. Item 1 is the voltage and item 2
                        // the display value; exactly one of them must be non-empty.
                        if (aItems[0].ToUpper() == "MIN") //Min
                        {
                            if (aItems.Length >= 3)
                            {
                                bLimitMin = setLimits(aItems[1], aItems[2], ref voltValueRanges, LimitType.Min);
                                bResult = bLimitMin;
                            }
                        }
                        else if (aItems[0].ToUpper() == "MAX") //Max
                        {
                            if (aItems.Length >= 3)
                            {
                                bLimitMax = setLimits(aItems[1], aItems[2], ref voltValueRanges, LimitType.Max);
                                bResult = bLimitMax;
                            }
                        }
                        else //Point
                        {
                            // Stops adding once twenty points are stored (iPoint 19). Each further
                            // point line shows the notice again and is skipped without the numeric
                            // check below.
                            if (iPoint > (this._iMaxPt - 2)) //reset max point - min, max
                            {
                                System.Windows.Forms.MessageBox.Show(string.Format(_infoMaxPoints, this._iMaxPt.ToString()), _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                continue;
                            }

                            // A point line uses its first two items as voltage and display value;
                            // extra items are ignored.
                            var point = new GraphPoint(aItems[0], aItems[1]); //Point
                            bResult = point.IsValid;

                            if (bResult)
                            { 
                                if (point.Voltage < 0 || point.Voltage > 40)
                                {
                                    throw new System.FormatException(string.Format(_errorMaxVoltRange2, point.Voltage.ToString(), iLn.ToString()));
                                }

                                //Check has existing voltage
                                for (int i = 0; i < iPoint + 1; i++)
                                {
                                    if (point.Voltage == voltValuePoints[i, _iVolt])
                                    {
                                        throw new System.FormatException(string.Format(_errorHasVolt, point.Voltage.ToString(), iLn.ToString()));
                                    }
                                }

                                iPoint++;
                                // Grows the array by one row and copies the old rows before the
                                // new point is written into the last row.
                                add_point_array_item(ref voltValuePoints, iPoint + 1);
                                voltValuePoints[iPoint, _iVolt] = point.Voltage;
                                voltValuePoints[iPoint, _iValue] = point.DisplayValue;
                            }                            
                        }

                        if (!bResult && (iLn > 1))
                        {
                            throw new System.FormatException(string.Format(_errorNotNumeric, iLn.ToString()));
                        }

                        // Reading stops early only once twenty points and both MIN and MAX lines
                        // have been read; otherwise the whole file is consumed.
                        if ((iPoint == this._iMaxPt - 1) && bLimitMin && bLimitMax) //Point = 20 (maxpt), need min max flag
                        {
                            break;
                        }
                    }
                }

                // iPoint is an index, so this passes only when at least three points were stored.
                if (iPoint < 2)
                {
                    throw new System.FormatException(_errorFileEmpty);
                }

                //Check Range of max and min against the lowest and highest points
                reorder_read_point(iPoint + 1, ref voltValuePoints);
                // Each explicit limit, where its flag in column 2 or 3 is 1, must lie within the
                // voltage or value of the first and last sorted points.
                if (voltValueRanges[0, 0] < voltValuePoints[0, 0]  && voltValueRanges[0, 2] == 1)
                {
                    throw new System.FormatException(string.Format(_errorMinVoltOutOfRange, voltValueRanges[0, 0].ToString()));
                }

                if (voltValueRanges[1, 0] > voltValuePoints[voltValuePoints.GetLength(0) -1, 0] && voltValueRanges[1, 2] == 1)
                {
                    throw new System.FormatException(string.Format(_errorMaxVoltOutOfRange, voltValueRanges[1, 0].ToString()));
                }

                if (voltValueRanges[0, 1] < voltValuePoints[0, 1] && voltValueRanges[0, 3] == 1)
                {
                    throw new System.FormatException(string.Format(_errorMinValOutOfRange, voltValueRanges[0, 1].ToString()));
                }

                if (voltValueRanges[1, 1] > voltValuePoints[voltValuePoints.GetLength(0) - 1, 1] && voltValueRanges[1, 3] == 1)
                {
                    throw new System.FormatException(string.Format(_errorMaxValOutOfRange, voltValueRanges[1, 1].ToString()));
                }

                // Compares effective bounds: an explicit limit where given, otherwise the end
                // point that the caller will later use as the default.
                double dMin = 0;
                double dMax = 0;
                if (voltValueRanges[0, 2] == 1)
                {
                    dMin = voltValueRanges[0, 0];
                }
                else
                {
                    dMin = voltValuePoints[0, 0];
                }

                if (voltValueRanges[1, 2] == 1)
                {
                    dMax = voltValueRanges[1, 0];
                }
                else
                {
                    dMax = voltValuePoints[voltValuePoints.GetLength(0) - 1, 0];
                }

                if (dMin > dMax)
                {
                    throw new System.FormatException(String.Format(_errorMinGTMaxVolt, dMin.ToString(), dMax.ToString()));
                }

                // Display values are taken from the lowest- and highest-voltage points, so a
                // descending sensor curve with no explicit value limits fails this check.
                if (voltValueRanges[0, 3] == 1)
                {
                    dMin = voltValueRanges[0, 1];
                }
                else
                {
                    dMin = voltValuePoints[0, 1];
                }

                if (voltValueRanges[1, 3] == 1)
                {
                    dMax = voltValueRanges[1, 1];
                }
                else
                {
                    dMax = voltValuePoints[voltValuePoints.GetLength(0) -1, 1];
                }

                if (dMin > dMax)
                {
                    throw new System.FormatException(String.Format(_errorMinGTMaxValue, dMin.ToString(), dMax.ToString()));
                }
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs whether parsing succeeded or threw, so the file handle is released in both
                // cases.
                if (sr != null)
                {
                    sr.Close();
                    sr.Dispose();
                    sr = null;
                }
            }
            
            return true;
        }

        /// <summary>
        /// Replaces the array with one of i_iLen rows, copying the first i_iLen − 1 rows; the new
        /// last row is zero until the caller fills it.
        /// </summary>
        private void add_point_array_item(ref double[,] r_dAry, int i_iLen)
        {
            double[,] dAryCache = r_dAry;
            r_dAry = new double[i_iLen, 2];
            for (int i = 0; i < i_iLen - 1; i++)
            {
                r_dAry[i, _iVolt] = dAryCache[i, _iVolt];
                r_dAry[i, _iValue] = dAryCache[i, _iValue];
            }
        }
        
        /// <summary>
        /// Stores one cut-off row from the voltage or display value text and sets flag column 2 or
        /// 3. It throws when both are given or the voltage is outside 0–40 V, and returns false
        /// when neither is given or the given one fails to parse.
        /// </summary>
        private bool setLimits(string voltage, string displayValue, ref double[,] limits, LimitType type)
        {
            int i = 0;
            switch (type)
            {
                case LimitType.Min:
                    i = 0;
                    break;
                case LimitType.Max:
                    i = 1;
                    break;
            }

            bool bIsVoltageValid = !string.IsNullOrEmpty(voltage);
            bool bIsDisplayValid = !string.IsNullOrEmpty(displayValue);

            if (bIsVoltageValid &&  bIsDisplayValid)
            {
                if (i == 0)
                {
                    throw new System.FormatException(_errorMinBoth);
                }

                throw new System.FormatException(_errorMaxBoth);
            }

            double dVolt = 0;
            double dVal = 0;
            // Parses the voltage when it is present, otherwise the display value; the one not
            // parsed stays 0.
            bool ret = (bIsVoltageValid && PluginHelper.ToDouble(voltage, out dVolt, true)) ||
                       (bIsDisplayValid && PluginHelper.ToDouble(displayValue, out dVal, true));

            if (!ret)
            {
                return false;
            }

            // With only a display value given, dVolt is still 0 and passes; the real voltage is
            // filled in later from the spline.
            if (dVolt < 0 || dVolt > 40)
            {
                if (i == 0)
                {
                    throw new System.FormatException(string.Format(_errorMinVoltRange, voltage));
                }

                throw new System.FormatException(string.Format(_errorMaxVoltRange, voltage));
            }

            // Both numbers are stored, but the flags alone say which one was given; the other
            // stays 0 until the import handler computes it.
            limits[i, 0] = dVolt;                
            limits[i, 1] = dVal;

            if (bIsVoltageValid)
            {
                limits[i, 2] = 1;
            }

            if (bIsDisplayValid)
            {
                limits[i, 3] = 1;
            }

            return true;
        }

        /// <summary>
        /// This and the following MouseEnter/MouseLeave pairs swap stacked images: hiding the "off"
        /// image reveals the "on" image underneath at the same spot, and leaving restores it.
        /// </summary>
        private void importoff_MouseEnter(object sender, System.EventArgs e)
        {
            import_off.Visible = false;
        }

        private void importon_MouseLeave(object sender, System.EventArgs e)
        {
            import_off.Visible = true;
        }

        private void nextoff_MouseEnter(object sender, System.EventArgs e)
        {
            nextoff.Visible = false;
        }

        private void nexton_MouseLeave(object sender, System.EventArgs e)
        {
            nextoff.Visible = true;
        }

        private void backbutoff_MouseEnter(object sender, System.EventArgs e)
        {
            backbutoff.Visible = false;
        }

        private void backbuton_MouseLeave(object sender, System.EventArgs e)
        {
            backbutoff.Visible = true;
        }

        private void canceloff_MouseEnter(object sender, System.EventArgs e)
        {
            canceloff.Visible = false;
        }

        private void cancelon_MouseLeave(object sender, System.EventArgs e)
        {
            canceloff.Visible = true;
        }

        /// <summary>
        /// Stores zeros formatted with the current precision as the calibration end values before
        /// returning to the previous wizard step.
        /// </summary>
        private void backbutoff_Click(object sender, System.EventArgs e)
        {
            string sDefault = PluginHelper.ToString(0.00, this._decimalPlaces);
            saveglobs(sDefault, sDefault, sDefault, sDefault);
            m_parent.showPrevForm();
        }

        private void canceloff_Click(object sender, System.EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>
        /// Checks that points exist and a precision is chosen, stores the end values, then asks the
        /// parent to show the next step and unfreezes ff if that fails.
        /// </summary>
        private void nextoff_Click(object sender, System.EventArgs e)
        {
            // Check if nothing has been imported.
            if (this.dgridv_point_front.Rows.Count < 1)
            {
                System.Windows.Forms.MessageBox.Show(_errorPoints, _titleFileImport, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (string.IsNullOrEmpty(this.DecimalPlaces.SelectedItem.ToString()))
            {
                System.Windows.Forms.MessageBox.Show(_errorReqDecimalPlaces, _titleReqDecimalPlaces, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Check if the calibration points are too close
            double dVoltMax = this.ToDouble(this.dgridv_point_front[this.col_volt_front.Name, this.dgridv_point_front.Rows.Count - 1].Value.ToString());            
            // The low end is always zero at 2 decimals, so the check below fails only when the
            // highest voltage formats to the same text as zero.
            string sCalLo = PluginHelper.ToString(0.00, 2, RoundDirection.Down);
            string sCalLoVa = PluginHelper.ToString(0.00, this._decimalPlaces, RoundDirection.Down);
            string sCalHi = PluginHelper.ToString(dVoltMax, 2);
            string sCalHiVa = PluginHelper.ToString(dVoltMax, this._decimalPlaces);

            if (sCalLo == sCalHi)
            {
                System.Windows.Forms.MessageBox.Show(_errorHiLoVolt, _titleInvalidVolt, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            // The low and high value texts carry the chosen precision, which loadmeter later
            // recovers from slot 68 through get_decimal_place.
            saveglobs(sCalLo, sCalLoVa, sCalHi, sCalHiVa);

            bool resultnext = m_parent.showNextForm();
            if (!resultnext)
            {
                System.Windows.Forms.MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }          
        }

        /// <summary>
        /// Counts digits after the decimal point in a number string. Example: "10.000" gives 3,
        /// text with no point gives 0, and text starting with the point gives 4.
        /// </summary>
        private int get_decimal_place(string i_sVal)
        {
            int iPoints = 0;
            int iPoint = i_sVal.Replace(this.sglobseperator, ".").IndexOf(".");

            if (iPoint > 0)
            {
                iPoints = i_sVal.Substring(iPoint + 1).Length;
            }
            else if (iPoint == 0)
            {
                iPoints = 4;
            }

            return iPoints;
        }

        /// <summary>
        /// Writes the current step into fixed globalvars slots: 6 holds the point count, 7–26
        /// voltages, 27–46 values, 47–66 second derivatives, 67–70 end values, 71 the bound mode
        /// code and 72–75 the bound labels. Unused point slots up to _iMaxPt are set to "0", and
        /// the temp file is rewritten afterwards.
        /// </summary>
        public void saveglobs(string sCalLo = "0.00", string sCalLoVa = "0.00", string sCalHi = "10.00", string sCalHiVa = "10.00")
        {
            string sCalPt = this.textbox_point_cnt.Text.Trim();
            // Stored as a boxed int, which loadmeter casts back directly; the text is "0" when
            // nothing was imported, so the conversion succeeds.
            PanelPilot.globalclass.globalvars[6] = Convert.ToInt32(sCalPt);
            int iCalPt = Convert.ToInt32(sCalPt);
            // Check that the count is > 0
            if (this.dgridv_point_front.Rows.Count > 0)
            {
                PanelPilot.globalclass.globalvars[69] = sCalLo;
                PanelPilot.globalclass.globalvars[70] = sCalLoVa;
                PanelPilot.globalclass.globalvars[67] = sCalHi;
                PanelPilot.globalclass.globalvars[68] = sCalHiVa;
                PanelPilot.globalclass.globalvars[71] = this.label_mm_mode.Text;
                PanelPilot.globalclass.globalvars[72] = this.label_min_volt.Text;
                PanelPilot.globalclass.globalvars[73] = this.label_min_value.Text;
                PanelPilot.globalclass.globalvars[74] = this.label_max_volt.Text;
                PanelPilot.globalclass.globalvars[75] = this.label_max_value.Text;
            }

            for (int i = 0; i < this.dgridv_point_front.Rows.Count; i++)
            {
                // Save value in array globvars index position, not row index position
                PanelPilot.globalclass.globalvars[7 + i] = this.dgridv_point_front[col_volt_front.Name, i].Value.ToString();
                PanelPilot.globalclass.globalvars[27 + i] = this.dgridv_point_front[col_value_front.Name, i].Value.ToString();
                PanelPilot.globalclass.globalvars[47 + i] = this.dgridv_point_front[col_kvalue_front.Name, i].Value.ToString();
            }

            // Clears the slots after the last point so that values from an earlier, longer import
            // cannot be read back.
            for (int i = iCalPt; i < _iMaxPt; i++)
            {
                PanelPilot.globalclass.globalvars[7 + i] = "0";
                PanelPilot.globalclass.globalvars[27 + i] = "0";
                PanelPilot.globalclass.globalvars[47 + i] = "0";
            }

            write_temp_value();
        }

        /// <summary>
        /// Loads the saved state, then starts a one-shot 500 ms timer whose tick may advance the
        /// wizard automatically.
        /// </summary>
        public void showmeter()
        {
            loadmeter();

            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        public void setmeter()
        {
            loadmeter();
        }

        /// <summary>
        /// One-time setup. It makes sure globalvars is long enough (index 75 must exist), records
        /// the separator, loads saved state, wires handlers and sets default labels.
        /// </summary>
        private void load_scale_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;
                // When shorter than 76 entries, the list gets seventy null slots appended.
                if (PanelPilot.globalclass.globalvars.Count < 76)
                {
                    PanelPilot.globalclass.globalvars.Add(null);

                    for (int i = 7; i < 76; i++)
                    {
                        PanelPilot.globalclass.globalvars.Add(null);
                    }
                }

                this.sglobseperator = DecimalSeparator().ToString();
                showmeter();
                setcontrolfunc();                
                this.textbox_point_cnt.Text = "0";
                this.label_min_volt.Text = "0.00";
                this.label_min_value.Text = "0.00";
                this.label_max_volt.Text = "10.00";
                this.label_max_value.Text = "10.00";
                // The defaults above are overwritten here by load_grid_data whenever a non-zero
                // point count was saved.
                setmeter();
                // The image in the same spot takes over the hint role, with its own click handler
                // attached below.
                this.button_hint.Visible = false;
                pictureBox_hint.Click += new System.EventHandler(this.pictureBox_hint_Click);
            }
        }

        private void blankform_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
        }

        /// <summary>
        /// m_parent must be assigned before load_scale_screen, whose timer and navigation paths
        /// call into it.
        /// </summary>
        private void blankform_Load(object sender, EventArgs e)
        {
            m_parent = (Outerwin)this.MdiParent;

            // Point number and second derivative stay in the grid for saveglobs but are hidden
            // from the user.
            col_point_front.Visible = false;
            col_kvalue_front.Visible = false;
            this.dgridv_point_front.Rows.Clear();
            load_scale_screen();
        }

        private void pictureBox_hint_Click(object sender, System.EventArgs e)
        {
            if (!this.m_parent.showpopup(typeof(Help).Name, typeof(Help).Namespace, 50, 100, false))
                MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Rebuilds the grid from the globalvars slots that saveglobs wrote. Saved second
        /// derivatives go into the last matrix column, matching the import path, so the same copy
        /// loop fills dKValue. Points whose three slots are not all set stay at zero.
        /// </summary>
        public void loadmeter()
        {
            if (PanelPilot.globalclass.globalvars[6] != null)
            {
                // Slot 6 holds a boxed int, so the direct cast succeeds only if saveglobs or
                // another writer stored an int there.
                int iPt = (int)PanelPilot.globalclass.globalvars[6];
                this.textbox_point_cnt.Text = iPt.ToString();
                this.dgridv_point_front.Rows.Clear();

                if (iPt > 0)
                {
                    double[,] dPtAry = new double[iPt,2];
                    double[,] dBoundAry = new double[2, 4] ; 
                    double[,] dTriMatrix = new double[iPt, iPt + 1];

                    for(int i = 0; i < iPt; i++)
                    {
                        if (PanelPilot.globalclass.globalvars[7 + i] != null 
                            && PanelPilot.globalclass.globalvars[27 + i] != null
                            && PanelPilot.globalclass.globalvars[47 + i] != null)
                        {
                            dPtAry[i, _iVolt] = this.ToDouble((String)PanelPilot.globalclass.globalvars[7 + i]);
                            dPtAry[i, _iValue] = this.ToDouble((String)PanelPilot.globalclass.globalvars[27 + i]);
                            dTriMatrix[i, iPt] = this.ToDouble((String)PanelPilot.globalclass.globalvars[47 + i]);
                        }
                    }

                    double[] dKValue = new double[dTriMatrix.GetLength(1)];

                    for (int i = 0; i < iPt; i++)
                    {
                        dKValue[i] = dTriMatrix[i, iPt]; //Assigned 2-order derivative to array
                    }

                    if (PanelPilot.globalclass.globalvars[71] != null)
                    {
                        label_mm_mode.Text = (string)PanelPilot.globalclass.globalvars[71];
                    }

                    if (PanelPilot.globalclass.globalvars[72] != null)
                    {
                        dBoundAry[0, _iVolt] = this.ToDouble((String)PanelPilot.globalclass.globalvars[72]);                        
                    }

                    if (PanelPilot.globalclass.globalvars[73] != null)
                    {
                        dBoundAry[0, _iValue] = this.ToDouble((String)PanelPilot.globalclass.globalvars[73]);
                    }

                    if (PanelPilot.globalclass.globalvars[74] != null)
                    {
                        dBoundAry[1, _iVolt] = this.ToDouble((String)PanelPilot.globalclass.globalvars[74]);                        
                    }

                    if (PanelPilot.globalclass.globalvars[75] != null)
                    {
                        dBoundAry[1, _iValue] = this.ToDouble((String)PanelPilot.globalclass.globalvars[75]);
                    }

                    load_grid_data(dPtAry, dBoundAry, dKValue, iPt, true);                    
                }               
            }
        }

        /// <summary>
        /// Parses '.'-formatted text under the current culture by swapping '.' for the culture
        /// separator first.
        /// </summary>
        private bool ToDouble(string value, out double result)
        {
            return double.TryParse(value.Replace(".", this.sglobseperator), out result);
        }

        /// <summary>
        /// Same conversion but returns 0 when the text does not parse.
        /// </summary>
        private double ToDouble(string i_sValue)
        {
            double iRet = 0;
            double.TryParse(i_sValue.Replace(".", this.sglobseperator), out iRet);
            return iRet;
        }

        private void button_hint_Click(object sender, System.EventArgs e)
        {
            if (!this.m_parent.showpopup("Help", "Plugin", 50, 100, false))
                MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        /// <summary>
        /// Runs once, 500 ms after showmeter. When actionFlag is 2 it writes the temp file and
        /// moves straight to the next step without user input; in all cases it restores the default
        /// cursor.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.timer1.Enabled = false;
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                write_temp_value();

                if(!m_parent.showNextForm())
                    MessageBox.Show(_errorLoadMeter, _titleLoadMeter, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Rewrites the temp file from scratch with a single "cal.point=&lt;count&gt;" line.
        /// </summary>
        private void write_temp_value()
        {
            if (File.Exists(_sTempFile))
            {
                File.Delete(_sTempFile);
            }

            TextWriter _otw = new StreamWriter(_sTempFile);
            _otw.WriteLine("cal.point=" + this.textbox_point_cnt.Text.Trim());
                      
            _otw.Flush();
            _otw.Close();
            _otw.Dispose();
            _otw = null;
        }

        /// <summary>
        /// Returns whatever follows the first match of the name in the first line containing it, or
        /// an empty string. Example: asking for "cal.point=" on the line "cal.point=12" returns
        /// "12".
        /// </summary>
        private string read_temp_value(string i_sValueName)
        {
            string sRet = string.Empty;
            if (File.Exists(_sTempFile))
            {
                TextReader _otr = new StreamReader(_sTempFile);
                string s = null;
                while ((s = _otr.ReadLine()) != null)
                {
                    if (s.IndexOf(i_sValueName) > -1)
                    {
                        sRet = s.Substring(s.IndexOf(i_sValueName) + i_sValueName.Length);
                        break;
                    }
                }

                _otr.Close();
                _otr.Dispose();
                _otr = null;
            }

            return sRet;
        }
    }
}
