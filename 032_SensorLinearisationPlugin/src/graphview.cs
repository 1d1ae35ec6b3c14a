/*
 * Builds a graph of the meter's linearisation points from the string slots of
 * globalclass.globalvars and writes them back when the user moves on. On load, load_graph_screen
 * runs once. It parses the points, asks cubicspline for a value midway between each pair, and
 * stores user points and midpoints interleaved in _dPntAry. It then sizes the axes and places a
 * round Panel marker for each row plus two boundary markers. panel_bg_Paint is hooked only after
 * _dPntAry and _dBoundary exist, and draws grey and green curves through the markers' centre
 * positions. The Back and Next buttons call saveglobs, so they depend on the load having finished.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Panel_Pilot_Framework;
using PanelPilot;

namespace SensorLinearisationPlugin
{
    /// <summary>
    /// Graph form showing the meter linearisation curve
    /// </summary>
    public partial class graphview : Form
    {
        /// <summary>
        /// Each row of the point arrays has five columns: the value pair (voltage, display value)
        /// and three pixel positions. YPos is the top edge of an 8-pixel marker, and Y2Pos is the
        /// unshifted line used for the curve.
        /// </summary>
        private enum aryidx               //Matching array value to sort instead of multiple array variables for passing
        {
            XVal = 0,
            YVal = 1,
            XPos = 2,
            YPos = 3,
            Y2Pos = 4
        }

        /// <summary>
        /// Assigned in blankform_Load from MdiParent, so the Shown handler and every button handler
        /// rely on Load having run first.
        /// </summary>
        private Outerwin m_parent;

        /// <summary>
        /// Column count of every point row; it has to match the number of aryidx members.
        /// </summary>
        private int _iArySize = 5;
        /// <summary>
        /// The three point blocks in globalvars start at slots 7, 27 and 47, twenty apart, which
        /// matches this limit.
        /// </summary>
        private int _iMaxPnt = 20;       //Max point to plot on screen
        /// <summary>
        /// Decimals used for the boundary display values; load_graph_screen replaces it with the
        /// decimal count of globalvars[68].
        /// </summary>
        private int _iMaxDecimal = 3;    //Max number allow behind decimal point

        /// <summary>
        /// Tooltip for the point markers, filled on mouse enter and cleared on mouse leave.
        /// </summary>
        private ToolTip _tTipPntValue = new ToolTip();

        public graphview()
        {
            InitializeComponent();
            BackgroundImage = new Bitmap(Properties.Resources.plainbg);
            // Hooked here in code rather than in the designer file; the handler runs once the form
            // is first displayed.
            Shown += graphview_Shown;
        }

        private void graphview_Shown(object sender, EventArgs e)
        {
            // When actionFlag is 2, the parent's ff is left alone and the flag is kept, because
            // timer1_Tick reads that flag to jump straight to the next screen.
            if (globalclass.actionFlag != 2)
            {
                if (m_parent.ff != null)
                {
                    m_parent.ff.Unfreeze(true);
                    m_parent.ff = null;
                }

                globalclass.actionFlag = 0;
            }
        }

        #region Buttons functions

        /// <summary>
        /// Each button is two PictureBoxes stacked at the same spot, with the "off" image added
        /// first and so drawn on top. Hiding it reveals the "on" image, and leaving the "on" image
        /// shows it again. Both images send Click to the same handler.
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

        /// <summary>Previous button click to return to Calibrate screen</summary>
        private void backbutoff_Click(object sender, EventArgs e)
        {
            // Values are written back before switching, so the previous screen reads what this
            // graph holds.
            saveglobs();
            m_parent.showPrevForm();
        }

        /// <summary>Cancel button click to cancel all process</summary>
        private void canceloff_Click(object sender, EventArgs e)
        {
            m_parent.cancelprocess();
        }

        /// <summary>Next button click to proceed to Linearisation screen</summary>
        private void nextoff_Click(object sender, EventArgs e)
        {
            // Saved first, so the next screen is built from the current values even if it then
            // fails to load.
            saveglobs();

            // showNextForm reports failure by returning false; the parent's ff is then unfrozen so
            // the user can carry on.
            if (!m_parent.showNextForm())
            {
                MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                if (m_parent.ff != null)
                    m_parent.ff.Unfreeze(true);
            }
        }

        /// <summary>
        /// Writes the point count to slot 6 and the two boundaries to slots 72 to 75. Each point's
        /// voltage, display value and K value go to slots 7+i, 27+i and 47+i. _dBoundary is only
        /// set in create_point, so this needs the form to have loaded.
        /// </summary>
        public void saveglobs()
        {
            // save current values into globvars
            globalclass.globalvars[6] = _dDefPnt.GetLength(0);
            // Boundary voltages are kept to 2 decimals; boundary display values use _iMaxDecimal
            // through convert_max_min_value.
            globalclass.globalvars[72] = PluginHelper.ToString(_dBoundary[0, (int)aryidx.XVal], 2); //Voltage
            globalclass.globalvars[73] = convert_max_min_value(_dBoundary[0, (int)aryidx.YVal]);
            globalclass.globalvars[74] = PluginHelper.ToString(_dBoundary[1, (int)aryidx.XVal], 2); //Voltage
            globalclass.globalvars[75] = convert_max_min_value(_dBoundary[1, (int)aryidx.YVal]);

            // Example: 5 points fill slots 7 to 11, 27 to 31 and 47 to 51, and the loop below sets
            // 12 to 26, 32 to 46 and 52 to 66 to "0".
            int iPntCount = _dDefPnt.GetLength(0);
            for (int ii = 0; ii < iPntCount; ii++)
            {
                globalclass.globalvars[7 + ii] = PluginHelper.ToString(_dDefPnt[ii, (int)aryidx.XVal], 4); //4 decimal
                globalclass.globalvars[27 + ii] = PluginHelper.ToString(_dDefPnt[ii, (int)aryidx.YVal], 4); //4 decimal
                globalclass.globalvars[47 + ii] = PluginHelper.ToString(_dKValAry[ii], 4);   //4 decimal
            }

            //Clear Rest of Point value
            for (int ii = iPntCount; ii < _iMaxPnt; ii++)
            {
                globalclass.globalvars[7 + ii] = "0";
                globalclass.globalvars[27 + ii] = "0";
                globalclass.globalvars[47 + ii] = "0";
            }
        }

        private string convert_max_min_value(double i_dPntValue)
        {
            return PluginHelper.ToString(i_dPntValue, _iMaxDecimal);
        }

        #endregion

        /// <summary>Get correct decimal separator</summary>
        private static char DecimalSeparator()
        {
            // Only the first character is used, so a culture using "," yields ','.
            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
            return separator.ToCharArray()[0];
        }

        #region Form Paintable - Main

        /// <summary>
        /// Set to 1 on the first call, so the parsing and the creation of marker panels happen only
        /// once per form.
        /// </summary>
        int doneit = 0;
        /// <summary>
        /// Must be set before any convert_string2double or get_decimal_place call, because both
        /// replace "." with it.
        /// </summary>
        private string _sGlobalSeparator;
        /// <summary>
        /// The user's points as read from globalvars, with only the XVal and YVal columns filled.
        /// </summary>
        private double[,] _dDefPnt;
        /// <summary>
        /// One K value per user point, passed with the points to cubicspline.
        /// </summary>
        private double[] _dKValAry;
        /// <summary>
        /// User points at even rows and spline midpoints at odd rows, so n points give 2n-1 rows.
        /// </summary>
        private double[,] _dPntAry;
        /// <summary>
        /// Row 0 is the minimum boundary and row 1 the maximum, each with the same five columns as
        /// a point.
        /// </summary>
        private double[,] _dBoundary;

        private void load_graph_screen()
        {
            if (doneit == 0)
            {
                doneit = 1;

                _sGlobalSeparator = DecimalSeparator().ToString();

                // This is an unboxing cast, so slot 6 must hold a boxed int; saveglobs stores
                // GetLength(0), which is one.
                int iDefPntCount = (int)globalclass.globalvars[6];

                _dDefPnt = new double[iDefPntCount, _iArySize];
                _dKValAry = new double[iDefPntCount];
                for (int ii = 0; ii < iDefPntCount; ii++)
                {
                    set_array_point_value(ref _dDefPnt, ii, convert_string2double((string)globalclass.globalvars[7 + ii]), convert_string2double((string)globalclass.globalvars[27 + ii]), 0, 0, 0);
                    _dKValAry[ii] = convert_string2double((string)globalclass.globalvars[47 + ii]);
                }

                // Local copy that create_point later copies into _dBoundary.
                double[,] dBoundary = new double[2, _iArySize];
                set_array_point_value(ref dBoundary, 0, convert_string2double((string)globalclass.globalvars[72]), convert_string2double((string)globalclass.globalvars[73]), 0, 0, 0);
                set_array_point_value(ref dBoundary, 1, convert_string2double((string)globalclass.globalvars[74]), convert_string2double((string)globalclass.globalvars[75]), 0, 0, 0);

                plotting_points_on_screen(_dDefPnt, _dKValAry, dBoundary, iDefPntCount);

                // Read after plotting, so any labels set during plotting still used the default of
                // 3.
                _iMaxDecimal = get_decimal_place(globalclass.globalvars[68].ToString());
            }
        }

        private void blankform_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Counts the digits after the decimal point. For example, "12.345" gives iPos 2 and
        /// returns 3. A string with no point returns 0, and one that starts with the point returns
        /// 4.
        /// </summary>
        private int get_decimal_place(string i_sVal)
        {
            int iPos = i_sVal.Replace(_sGlobalSeparator, ".").IndexOf(".");
            int iDecPlace = 0;
            if (iPos > 0)
                iDecPlace = i_sVal.Substring(iPos + 1).Length;
            else if (iPos == 0)
                iDecPlace = 4;

            return iDecPlace;
        }

        private void plotting_points_on_screen(double[,] i_dPointAry, double[] i_dKAry, double[,] i_dBoundAry, int i_iPoint)
        {
            // The margins keep markers inside the panel; with the panel's height of 276, the
            // bottom margin is 262.
            int iPanTopPos = 16;
            int iPanBottomPos = panel_bg.Height - 14;

            int iFullPoint = i_iPoint;
            double dMinX, dMaxX, dMinY, dMaxY;
            reorder_point_withMax(iFullPoint, out dMinX, out dMaxX, out dMinY, out dMaxY, i_dPointAry, i_dKAry, i_dBoundAry);

            // Pixels per volt across the axis. With an axis width of 506, y axis at 16 and maxX
            // 10, this is 491 / 10 = 49.1.
            double dXRatio = (label_xaxis.Width - label_yaxis.Left + 1) / dMaxX;
            // The axis is moved first because both Y ratios below are measured from
            // label_xaxis.Top.
            move_x_axis(dMinY, dMaxY, iPanTopPos, iPanBottomPos);

            // Example with the axis at 180 and maxY 4: (180 - 16) / 4 = 41 pixels per unit. dMinY
            // is never above 0, so dMinYRatio comes out negative or infinite.
            double dMaxYRatio = (label_xaxis.Top - iPanTopPos) / dMaxY;             //Positive Y ratio
            double dMinYRatio = (iPanBottomPos - label_xaxis.Top + 1) / dMinY;       //Negative Y ratio
            create_point(i_dBoundAry, dXRatio, dMaxYRatio, dMinYRatio);

            int iFullPoint1 = _dPntAry.GetLength(0);
            // The labels read the first and last rows, not the computed minimum and maximum, so
            // they assume the points are ordered by rising voltage.
            label_half_volt.Text = get_point_value(iFullPoint1 - 1, 0, 2) + "V";
            label_half_volt.Top = label_xaxis.Top + 4;
            label_half_volt.SendToBack();

            label_max_volt.Text = get_point_value(iFullPoint1 - 1, 0, 1) + "V";
            label_min_value.Text = get_point_value(0, 1, 1);
            label_max_value.Text = get_point_value(iFullPoint1 - 1, 1, 1);
            // When the axis sits at the bottom margin, the half-voltage label would fall below the
            // panel, so it is hidden.
            if (label_half_volt.Top + label_half_volt.Height > panel_bg.Height)
            {
                label_half_volt.Visible = false;
            }
            _tTipPntValue.ShowAlways = false;

            // Hooked only now, since panel_bg_Paint reads _dPntAry and _dBoundary, which are ready
            // at this point.
            panel_bg.Paint += panel_bg_Paint;
            // The tick handler turns the timer off again, so it fires once, half a second after
            // plotting.
            timer1.Interval = 500;
            timer1.Enabled = true;
        }

        private string get_point_value(int i_iPnt, int i_iGet, int i_iDiv)
        {
            //i_iGet = 0 to get voltage value from point
            //         1 to get display value from point
            return (_dPntAry[i_iPnt, i_iGet] / i_iDiv).ToString("F1");
        }

        /// <summary>
        /// Writes all five columns of one row; callers pass 0 for positions they compute later.
        /// </summary>
        private void set_array_point_value(ref double[,] r_dAry, int i_iPos, double i_dXVal, double i_dYVal, double i_dXPos, double i_dYPos, double i_dY2Pos)
        {
            r_dAry[i_iPos, (int)aryidx.XVal] = i_dXVal;
            r_dAry[i_iPos, (int)aryidx.YVal] = i_dYVal;
            r_dAry[i_iPos, (int)aryidx.XPos] = i_dXPos;
            r_dAry[i_iPos, (int)aryidx.YPos] = i_dYPos;
            r_dAry[i_iPos, (int)aryidx.Y2Pos] = i_dY2Pos;
        }

        #region Reorder Point

        /// <summary>
        /// Builds _dPntAry and returns the value ranges. X starts from the values 41 and -1, so the
        /// first row always replaces them. Y starts at 0, so the Y range always includes zero.
        /// </summary>
        private void reorder_point_withMax(int i_iPnt, out double o_dMinX, out double o_dMaxX, out double o_dMinY, out double o_dMaxY, double[,] i_dPointAry, double[] i_dKAry, double[,] i_dBoundAry)
        {
            o_dMinX = 41;
            o_dMaxX = -1;
            o_dMinY = 0;
            o_dMaxY = 0;

            cubicspline cs = new cubicspline();
            double[,] dCalcAry = new double[i_iPnt - 1, 5];
            double dBetweenVol;
            double ddValue;
            for (int ii = 0; ii < i_iPnt - 1; ii++)
            {
                // Midpoint voltage between neighbours, for example 2 and 4 give 3, whose display
                // value comes from cs.calculate_y_value.
                dBetweenVol = (i_dPointAry[ii, (int)aryidx.XVal] + i_dPointAry[ii + 1, (int)aryidx.XVal]) / 2;
                ddValue = cs.calculate_y_value(i_dPointAry, i_dKAry, dBetweenVol, false);

                set_array_point_value(ref dCalcAry, ii, dBetweenVol, ddValue, 0, 0, 0);
            }

            // Example: 5 user points give 9 rows, with user points at 0, 2, 4, 6 and 8 and
            // midpoints at 1, 3, 5 and 7.
            int iFullPoint = i_iPnt * 2 - 1;
            _dPntAry = new double[iFullPoint, _iArySize];
            int iInx = 0;
            for (int ii = 0; ii < i_iPnt; ii++)
            {
                set_array_point_value(ref _dPntAry, iInx, i_dPointAry[ii, (int)aryidx.XVal], i_dPointAry[ii, (int)aryidx.YVal], 0, 0, 0);
                if (ii < i_iPnt - 1)
                    set_array_point_value(ref _dPntAry, iInx + 1, dCalcAry[ii, (int)aryidx.XVal], dCalcAry[ii, (int)aryidx.YVal], 0, 0, 0);
                iInx += 2;
            }

            // The else-if is enough because min starts at or below 0 and max at or above 0, so a
            // value that lowers the minimum cannot also raise the maximum.
            for (int ii = 0; ii < iFullPoint; ii++)
            {
                if (o_dMinX > _dPntAry[ii, (int)aryidx.XVal]) o_dMinX = _dPntAry[ii, (int)aryidx.XVal];
                if (o_dMaxX < _dPntAry[ii, (int)aryidx.XVal]) o_dMaxX = _dPntAry[ii, (int)aryidx.XVal];

                if (o_dMinY > _dPntAry[ii, (int)aryidx.YVal]) o_dMinY = _dPntAry[ii, (int)aryidx.YVal];
                else if (o_dMaxY < _dPntAry[ii, (int)aryidx.YVal]) o_dMaxY = _dPntAry[ii, (int)aryidx.YVal];
            }
        }

        #endregion

        private void move_x_axis(double i_dMinY, double i_dMaxY, int i_iMaxTop, int i_iMinBottom)
        {
            // Since reorder_point_withMax seeds both Y limits at 0, this branch means maxY is 0,
            // and the next means minY is 0. When both are 0, the axis goes to the top.
            if (i_dMinY <= 0 && i_dMaxY <= 0)
            {
                label_xaxis.Top = i_iMaxTop;
                return;
            }
            if (i_dMinY >= 0 && i_dMaxY >= 0)
            {
                label_xaxis.Top = i_iMinBottom;
                return;
            }

            double dNegative = Math.Abs(i_dMinY);
            double dRange = dNegative + i_dMaxY;
            double dPositiveRatio = i_dMaxY / dRange;    //ex: min = -2 max = 4 (range = 6) 4 / 6 = 0.667
            // This places the axis between the top and bottom margins. With the example range,
            // top 16 and bottom 262, the axis lands at 180.
            label_xaxis.Top = i_iMaxTop + Convert.ToInt32((i_iMinBottom - i_iMaxTop) * dPositiveRatio);
        }

        /// <summary>
        /// Stored strings use "." and are parsed in the current culture, so "1.5" becomes "1,5"
        /// under a comma culture. A string that fails to parse yields 0.
        /// </summary>
        private Double convert_string2double(string i_sValue)
        {
            double dValue = 0;
            double.TryParse(i_sValue.Replace(".", _sGlobalSeparator), out dValue);
            return dValue;
        }

        #region Create Point on Graph

        /// <summary>
        /// Positions each row using the ratios and adds a red marker named "Point_" plus the row
        /// index; the event handlers and the paint code find markers by that name. Then it copies
        /// the boundaries and adds white "Point_Min" and "Point_Max" markers.
        /// </summary>
        private void create_point(double[,] i_dBoundAry, double i_dXWidth, double i_dYPosRatio, double i_dYNegRatio)
        {
            int iSize = 8;
            int iXPos = 0;
            int iLabelXPos = label_yaxis.Left + 1;
            for (int ii = 0; ii < _dPntAry.GetLength(0); ii++)
            {
                // Example: voltage 4 at 49.1 pixels per volt is 196 pixels, plus 17 gives 213;
                // XPos then moves back 4 to 209 so the marker is centred.
                iXPos = Convert.ToInt32(_dPntAry[ii, (int)aryidx.XVal] * i_dXWidth) + iLabelXPos;
                _dPntAry[ii, (int)aryidx.XPos] = iXPos - (iSize / 2);
                _dPntAry[ii, (int)aryidx.YPos] = get_y_point(_dPntAry[ii, (int)aryidx.YVal], iSize, i_dYPosRatio, i_dYNegRatio);
                _dPntAry[ii, (int)aryidx.Y2Pos] = get_y_point(_dPntAry[ii, (int)aryidx.YVal], 0, i_dYPosRatio, i_dYNegRatio);

                //Create Point
                Panel panelPnt = create_point_detail("Point_" + ii, _dPntAry[ii, (int)aryidx.XPos], _dPntAry[ii, (int)aryidx.YPos], iSize, Color.Red);
                panelPnt.Cursor = Cursors.Cross;
                panelPnt.MouseEnter += point_set_MouseEnter;
                panelPnt.MouseLeave += point_set_MouseLeave;
                add_to_graph(panelPnt, iSize);

                //Hide point in between
                if (ii % 2 != 0)
                {
                    // Midpoint markers stay hidden but remain as controls, because panel_bg_Paint
                    // recolours them by name.
                    panelPnt.Visible = false;
                }
            }
            // Each BringToFront moves that marker to the top, so the point markers end up above
            // the axis lines.
            for (int ii = 0; ii < _dPntAry.GetLength(0); ii++)
            {
                panel_bg.Controls["Point_" + ii].BringToFront();
            }

            //Set Boundary
            _dBoundary = new double[2, _iArySize];
            // Copies every column of the passed boundaries, including the zero positions that
            // set_max_min_position fills in.
            for (int ii = 0; ii < _dBoundary.GetLength(0); ii++)
            {
                for (int jj = 0; jj < _dBoundary.GetLength(1); jj++)
                {
                    _dBoundary[ii, jj] = i_dBoundAry[ii, jj];
                }
            }

            int iPntStart;
            int iPntEnd;
            get_point_between(out iPntStart, out iPntEnd);

            //Find Position of Min - voltage
            set_max_min_position(iPntStart, 0, iSize, i_dXWidth, i_dYPosRatio, i_dYNegRatio);
            // The minimum boundary's position is found using the segment that starts at iPntStart.
            Panel panelMin = create_point_detail("Point_Min", _dBoundary[0, (int)aryidx.XPos], _dBoundary[0, (int)aryidx.YPos], iSize, Color.White);
            panelMin.Cursor = Cursors.Cross;
            panelMin.MouseEnter += mmpoint_set_MouseEnter;
            panelMin.MouseLeave += point_set_MouseLeave;
            add_to_graph(panelMin, iSize);

            //Find Position of Max - voltage
            set_max_min_position(iPntEnd, 1, iSize, i_dXWidth, i_dYPosRatio, i_dYNegRatio);
            Panel panelMax = create_point_detail("Point_Max", _dBoundary[1, (int)aryidx.XPos], _dBoundary[1, (int)aryidx.YPos], iSize, Color.White);
            panelMax.Cursor = Cursors.Cross;
            panelMax.MouseEnter += mmpoint_set_MouseEnter;
            panelMax.MouseLeave += point_set_MouseLeave;
            add_to_graph(panelMax, iSize);
        }

        /// <summary>
        /// Convert.ToInt32 rounds the pixel positions to the nearest whole number.
        /// </summary>
        private Panel create_point_detail(string i_sName, double i_dXPos, double i_dYPos, int i_iSize, Color i_color)
        {
            Panel I_panelPnt = new Panel()
            {
                Name = i_sName,
                Left = Convert.ToInt32(i_dXPos),
                Top = Convert.ToInt32(i_dYPos),
                Width = i_iSize,
                Height = i_iSize,
                BackColor = i_color
            };
            return I_panelPnt;
        }

        /// <summary>
        /// The Region is built from a circle path, so the square panel is clipped to a round dot,
        /// and the path can be disposed once the region exists.
        /// </summary>
        private void add_to_graph(Panel i_panelPnt, int i_iSize)
        {
            GraphicsPath graphicPath = new GraphicsPath();
            graphicPath.AddEllipse(0, 0, i_iSize, i_iSize);            // circle region to panel
            i_panelPnt.Region = new Region(graphicPath);
            graphicPath.Dispose();
            graphicPath = null;

            i_panelPnt.BringToFront();
            panel_bg.Controls.Add(i_panelPnt);
        }

        /// <summary>
        /// When the boundary voltage exactly equals the last point's voltage, or the voltage of the
        /// segment start at i_iState, that point's pixels are reused. Otherwise the X pixel comes
        /// from the ratio and the Y pixels from the boundary's own display value.
        /// </summary>
        private void set_max_min_position(int i_iState, int i_iPos, int i_iSize, double i_dXWidth, double i_dYPRatio, double i_dYNRatio)
        {
            int iLastPnt = _dPntAry.GetLength(0) - 1;
            if (_dBoundary[i_iPos, (int)aryidx.XVal] == _dPntAry[iLastPnt, (int)aryidx.XVal])
            {
                _dBoundary[i_iPos, (int)aryidx.XPos] = _dPntAry[iLastPnt, (int)aryidx.XPos];
                _dBoundary[i_iPos, (int)aryidx.YPos] = _dPntAry[iLastPnt, (int)aryidx.YPos];
                _dBoundary[i_iPos, (int)aryidx.Y2Pos] = _dPntAry[iLastPnt, (int)aryidx.Y2Pos];
                return;
            }
            else if (_dBoundary[i_iPos, (int)aryidx.XVal] == _dPntAry[i_iState, (int)aryidx.XVal])
            {
                _dBoundary[i_iPos, (int)aryidx.XPos] = _dPntAry[i_iState, (int)aryidx.XPos];
                _dBoundary[i_iPos, (int)aryidx.YPos] = _dPntAry[i_iState, (int)aryidx.YPos];
                _dBoundary[i_iPos, (int)aryidx.Y2Pos] = _dPntAry[i_iState, (int)aryidx.Y2Pos];
                return;
            }

            int iPntXPos = 0;
            int iLabelXPos = label_yaxis.Left + 1;
            iPntXPos = Convert.ToInt32(_dBoundary[i_iPos, (int)aryidx.XVal] * i_dXWidth) + iLabelXPos;
            _dBoundary[i_iPos, (int)aryidx.XPos] = iPntXPos - (i_iSize / 2);
            if(_dPntAry[i_iState, (int)aryidx.XVal] == 0) _dBoundary[i_iPos, (int)aryidx.XPos] += 1;
            // YPos allows for the marker size, while Y2Pos uses size 0 and gives the curve line.
            _dBoundary[i_iPos, (int)aryidx.YPos] = get_y_point(_dBoundary[i_iPos, (int)aryidx.YVal], i_iSize, i_dYPRatio, i_dYNRatio);
            _dBoundary[i_iPos, (int)aryidx.Y2Pos] = get_y_point(_dBoundary[i_iPos, (int)aryidx.YVal], 0, i_dYPRatio, i_dYNRatio);
        }

        /// <summary>
        /// Finds the segment holding each boundary voltage. With no match, the minimum ends at the
        /// second-to-last row and the maximum at row 0.
        /// </summary>
        private void get_point_between(out int o_iMin, out int o_iMax)
        {
            o_iMin = 0;
            o_iMax = 0;
            for (int ii = 0; ii < _dPntAry.GetLength(0) - 1; ii++)
            {
                o_iMin = ii;
                // The indexer [(int)aryidx.XVal, 0] is [0, 0], the minimum boundary's voltage.
                if (check_between_value(_dPntAry[ii, (int)aryidx.XVal], _dPntAry[ii + 1, (int)aryidx.XVal], _dBoundary[(int)aryidx.XVal, 0]))
                    break;
            }

            for (int ii = _dPntAry.GetLength(0) - 1; ii > 0; ii--)
            {
                o_iMax = ii - 1;
                if (check_between_value(_dPntAry[ii - 1, (int)aryidx.XVal], _dPntAry[ii, (int)aryidx.XVal], _dBoundary[1, (int)aryidx.XVal]))
                    break;
            }
        }

        /// <summary>
        /// True when the value lies strictly between the two ends in either direction, or equals
        /// the first end. A value equal to the second end is matched by the next segment instead.
        /// </summary>
        private bool check_between_value(double i_dMin, double i_dMax, double i_dValue)
        {
            if ((i_dMin < i_dValue && i_dValue < i_dMax) || (i_dMin > i_dValue && i_dValue > i_dMax) || (i_dMin == i_dValue))
                return true;
            else
                return false;
        }

        /// <summary>
        /// Example: axis at 180, value 4, ratio 41, size 8 gives 180 - 4 - 164 = 12. For negative
        /// values, the negative ratio makes the product positive, which moves the marker down.
        /// </summary>
        private int get_y_point(double i_dPnt, int i_iPntSize, double i_dYPos, double i_dYNeg)
        {
            if (i_dPnt == 0)
                return label_xaxis.Top - (i_iPntSize / 2);

            else if (i_dPnt > 0)
                return label_xaxis.Top - i_iPntSize / 2 - (Convert.ToInt32(i_dPnt * i_dYPos));
            else
                return label_xaxis.Top - i_iPntSize / 2 + 1 + (Convert.ToInt32(i_dPnt * i_dYNeg));
        }

        /// <summary>
        /// Draws up to three curves: grey from the first point to the minimum boundary, green
        /// between the boundaries, and grey from the maximum boundary to the last point. iStart
        /// carries the next unused row from one curve to the next.
        /// </summary>
        private void panel_bg_Paint(object sender, PaintEventArgs e)
        {
            Pen pen;
            Point[] points = new Point[0];
            int iStart = 0;
            int iMaxPnt = _dPntAry.GetLength(0);

            if (_dBoundary[0, (int)aryidx.XPos] > _dPntAry[0, (int)aryidx.XPos])
            {
                pen = new Pen(Color.Gray, 3);
                iStart = draw_curve_points(ref points, iStart, iMaxPnt, _dBoundary[0, (int)aryidx.XPos], Color.Gray);
                // The boundary end point gets a 2-pixel downward shift through i_iShiftY.
                points = add_curve_point_array(points, _dBoundary[0, (int)aryidx.XPos], _dBoundary[0, (int)aryidx.Y2Pos], 2);
                e.Graphics.DrawCurve(pen, points);
            }

            // The green curve starts at the minimum boundary only when a grey section came before
            // it; otherwise it starts at the first point. Markers inside it are recoloured red.
            pen = new Pen(Color.Green, 3);
            points = new Point[0];
            if (iStart > 0)
                points = add_curve_point_array(points, _dBoundary[0, (int)aryidx.XPos],
                    _dBoundary[0, (int)aryidx.Y2Pos], 0);
            iStart = draw_curve_points(ref points, iStart, iMaxPnt, _dBoundary[1, (int)aryidx.XPos], Color.Red);
            points = add_curve_point_array(points, _dBoundary[1, (int)aryidx.XPos], _dBoundary[1, (int)aryidx.Y2Pos], 2);
            e.Graphics.DrawCurve(pen, points);

            // Runs only when the maximum boundary lies left of the last point's marker.
            if (_dBoundary[1, (int)aryidx.XPos] < _dPntAry[iMaxPnt - 1, (int)aryidx.XPos])
            {
                pen = new Pen(Color.Gray, 3);
                points = add_curve_point_array(new Point[0], _dBoundary[1, (int)aryidx.XPos],
                    _dBoundary[1, (int)aryidx.Y2Pos], 0);
                iStart = draw_curve_points(ref points, iStart, iMaxPnt,
                    _dPntAry[iMaxPnt - 1, (int) aryidx.XPos], Color.Gray);
                // iStart has stopped at the last row, so its point closes the curve and its marker
                // is turned grey.
                points = add_curve_point_array(points, _dPntAry[iStart, (int)aryidx.XPos], _dPntAry[iStart, (int)aryidx.Y2Pos], 2);
                panel_bg.Controls["Point_" + iStart].BackColor = Color.Gray;

                e.Graphics.DrawCurve(pen, points);
            }
        }

        /// <summary>
        /// Appends consecutive rows from i_iStart while their marker XPos is left of i_dSetPnt, and
        /// colours each marker. It returns the first row not added, which relies on rows being in
        /// rising X order.
        /// </summary>
        private int draw_curve_points(ref Point[] i_ptCurve, int i_iStart, int i_iPntCount, double i_dSetPnt, Color i_PntCol)
        {
            for (; i_iStart < i_iPntCount; i_iStart++)
            {
                if (_dPntAry[i_iStart, (int)aryidx.XPos] >= i_dSetPnt)
                    break;

                i_ptCurve = add_curve_point_array(i_ptCurve, _dPntAry[i_iStart, (int)aryidx.XPos], _dPntAry[i_iStart, (int)aryidx.Y2Pos], 0);
                panel_bg.Controls["Point_" + i_iStart].BackColor = i_PntCol;
            }
            return i_iStart;
        }

        private Point[] add_curve_point_array(Point[] i_ptCurve, double i_dPtX, double i_dPtY, int i_iShiftY)
        {
            // Arrays cannot grow, so each call copies into a new array one slot longer; every
            // added point is moved 2 pixels right.
            Point[] ptTemp = new Point[i_ptCurve.Length + 1];
            for (int ii = 0; ii < i_ptCurve.Length; ii++)
                ptTemp[ii] = i_ptCurve[ii];

            int iPntXPos = Convert.ToInt32(i_dPtX);
            int iPntYPos = Convert.ToInt32(i_dPtY);
            ptTemp[i_ptCurve.Length] = new Point(iPntXPos + 2, iPntYPos + i_iShiftY);

            return ptTemp;
        }

        #endregion

        #endregion

        #region Graph Event Detail

        private void blankform_Load(object sender, EventArgs e)
        {
            // load_graph_screen runs here, after m_parent is set, and before Shown reads m_parent.
            m_parent = (Outerwin)MdiParent;
            load_graph_screen();
        }

        private void point_set_MouseEnter(object sender, EventArgs e)
        {
            Panel panelPnt = (Panel)sender;

            string sName = panelPnt.Name.ToString();
            // A name such as "Point_7" gives row 7 of _dPntAry.
            int iPos = Convert.ToInt32(sName.Substring(sName.IndexOf("_") + 1));

            _tTipPntValue.SetToolTip((Panel)sender, "Voltage: " + _dPntAry[iPos, 0].ToString("F2") + "\nDisplay value   : " + _dPntAry[iPos, 1].ToString("F2"));
        }

        private void mmpoint_set_MouseEnter(object sender, EventArgs e)
        {
            Panel panelPnt = (Panel)sender;

            // "Point_Max" maps to boundary row 1; any other name maps to row 0.
            string sName = panelPnt.Name.ToString().ToUpper();
            int iPos = 0;
            if (sName.IndexOf("MAX") > -1)
                iPos = 1;

            _tTipPntValue.SetToolTip((Panel)sender, "---" + (iPos == 0 ? "MIN" : "MAX") + "---\nVoltage: " + _dBoundary[iPos, 0].ToString("F2") + "\nDisplay value   : " + _dBoundary[iPos, 1].ToString("F2"));
        }

        private void point_set_MouseLeave(object sender, EventArgs e)
        {
            _tTipPntValue.RemoveAll();
        }

        #endregion

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Turned off first so the check below runs only once per plot.
            timer1.Enabled = false;

            //Load Linearisation screen if it is directly from Sensor Screen >> Graph Screen
            if (PanelPilot.globalclass.actionFlag == 2)
            {
                if (!m_parent.showNextForm())
                {
                    MessageBox.Show("Error loading meter information, please restart Panel Pilot and try again", "Error Loading Meter", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
        }
    }
}
