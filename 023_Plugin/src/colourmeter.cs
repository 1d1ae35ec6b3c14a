/*
 * Applies a colour scheme, held as rows of a DataSet, to the meter form's controls. Each row of
 * the first table pairs a key string in column 0 with an "R,G,B" text in column 1. The loop
 * compares the key against a fixed set of names and gives the matching control that colour. The
 * keys cover the meter background, two series of 41 section panels (prefixes b_ and b2_), scale
 * label text colours and the top and bottom scale bars. Nothing is kept apart from the controls'
 * own colours, and rows are applied in table order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Plugin
{
    public partial class colourmeter : System.Windows.Forms.Form
    {
        /// <summary>
        /// Walks every row of ds.Tables[0] once, with no early exit, and recolours only the
        /// controls whose keys appear. A control with no row keeps whatever colour it already had,
        /// so a DataSet with only a few rows changes only those controls. If two rows share a key,
        /// the later row's colour is the one left on the control. A null ds, or a DataSet with no
        /// tables, throws before any colour is set.
        /// </summary>
        private void resetcolours(DataSet ds)
        {
            //load the colours held in the dataset
            foreach (DataRow row in ds.Tables[0].Rows)
            {
                // Keys are compared by exact, case-sensitive string equality on row[0].ToString().
                // "Meterback" or "meterback " with a trailing space matches nothing, and the row
                // is skipped without an error. A DBNull key becomes an empty string, which also
                // matches nothing. The else-if chain means each row can set at most one branch's
                // controls.
                if (row[0].ToString() == "meterback")
                {
                    // The colour text is split on commas only. For example, "0,128,255" gives
                    // {"0","128","255"}, and any fourth or later part is read by no branch. A
                    // value such as "0;128;255" yields a single part, so reading colour[1] on the
                    // next line throws IndexOutOfRangeException.
                    string[] colour = row[1].ToString().Split(',');
                    // Convert.ToInt32 parses each part as a whole decimal integer. Leading and
                    // trailing spaces are accepted, but "12.5" or an empty part throws
                    // FormatException. Color.FromArgb with three arguments sets alpha to 255 and
                    // throws ArgumentException if any part is below 0 or above 255. Tracing
                    // "0,128,255": red 0, green 128, blue 255, fully opaque.
                    meterback.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    // The two mask controls are given the background colour here and are set by no
                    // other key. They therefore match the meter background only after a meterback
                    // row has been applied. If the background row is missing, the masks keep their
                    // previous colour.
                    b_mask.BackColor = meterback.BackColor;
                    b2_mask.BackColor = meterback.BackColor;
                }
                else if (row[0].ToString() == "b_sec1")
                {
                    // The b_ section series starts here. Keys b_sec1 to b_sec41 each map to the
                    // panel of the same name, and each branch sets BackColor only. The parsing is
                    // identical to the background branch: split on commas, then the first three
                    // parts become red, green and blue.
                    string[] colour = row[1].ToString().Split(',');
                    b_sec1.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec2")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec2.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec3")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec3.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec4")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec4.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec5")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec5.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec6")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec6.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec7")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec7.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec8")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec8.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec9")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec9.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec10")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // Equality rather than a prefix test keeps "b_sec10" from being caught by the
                    // earlier "b_sec1" branch. Each numbered key reaches only its own panel,
                    // whatever order the branches are listed in.
                    b_sec10.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec11")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec11.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec12")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec12.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec13")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec13.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec14")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec14.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec15")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec15.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec16")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec16.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec17")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec17.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec18")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec18.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec19")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec19.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec20")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // An exception on any row stops the loop and leaves the method. Colours set by
                    // earlier rows stay in place, while later rows are never reached. A single
                    // malformed value partway through the table can therefore leave the meter half
                    // recoloured.
                    b_sec20.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec21")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec21.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec22")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec22.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec23")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec23.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec24")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec24.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec25")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec25.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec26")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec26.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec27")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec27.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec28")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec28.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec29")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec29.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec30")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec30.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec31")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec31.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec32")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec32.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec33")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec33.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec34")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec34.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec35")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec35.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec36")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec36.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec37")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec37.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec38")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec38.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec39")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec39.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec40")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_sec40.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_sec41")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // b_sec41 is the highest section number matched for this series. A row keyed
                    // b_sec42 falls through every branch and changes nothing.
                    b_sec41.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }

                else if (row[0].ToString() == "b2_sec1")
                {
                    // The b2_ series mirrors the b_ series, with keys b2_sec1 to b2_sec41 each
                    // setting the BackColor of the panel of the same name. The two series are
                    // independent, so colouring b_sec5 has no effect on b2_sec5.
                    string[] colour = row[1].ToString().Split(',');
                    // This series has no background key of its own. Its mask takes its colour only
                    // from the shared meterback row handled above.
                    b2_sec1.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec2")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec2.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec3")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec3.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec4")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec4.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec5")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec5.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec6")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec6.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec7")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec7.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec8")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec8.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec9")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec9.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec10")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec10.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec11")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec11.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec12")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec12.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec13")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec13.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec14")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec14.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec15")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec15.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec16")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec16.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec17")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec17.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec18")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec18.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec19")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec19.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec20")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec20.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec21")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec21.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec22")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // Whitespace around the numbers is tolerated by Convert.ToInt32. For example,
                    // " 40 , 200 , 10 " splits into " 40 ", " 200 " and " 10 " and gives red 40,
                    // green 200, blue 10.
                    b2_sec22.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec23")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec23.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec24")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec24.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec25")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec25.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec26")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec26.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec27")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec27.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec28")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec28.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec29")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec29.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec30")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec30.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec31")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec31.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec32")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec32.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec33")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec33.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec34")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec34.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec35")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec35.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec36")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec36.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec37")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec37.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec38")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec38.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec39")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec39.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec40")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_sec40.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_sec41")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // b2_sec41 is the highest section number matched for the second series, just
                    // as in the first.
                    b2_sec41.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }

                else if (row[0].ToString() == "b_minscale")
                {
                    // The three scale-label keys set ForeColor rather than BackColor, so they
                    // change text colour and leave the label background as it was. For example,
                    // "255,255,0" on b_minscale turns that label's text yellow.
                    string[] colour = row[1].ToString().Split(',');
                    b_minscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_midscale")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_midscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_maxscale")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b_maxscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_botscale")
                {
                    // A single bottom-scale row recolours six controls: b_botscale and b_botscale1
                    // to b_botscale5. There are no separate keys for the numbered ones, so all six
                    // always take the same colour from this row.
                    string[] colour = row[1].ToString().Split(',');
                    b_botscale.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    // Each line parses the same three strings again, so all six controls get equal
                    // Color values. If the text is malformed, the exception is raised on the first
                    // assignment, before any of the numbered controls is touched.
                    b_botscale1.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_botscale2.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_botscale3.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_botscale4.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_botscale5.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b_topscale")
                {
                    // The top-scale row works like the bottom-scale row. It recolours b_topscale
                    // and b_topscale1 to b_topscale5 together with one shared BackColor.
                    string[] colour = row[1].ToString().Split(',');
                    b_topscale.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_topscale1.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_topscale2.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_topscale3.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    b_topscale4.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                    // The last of the six top-scale controls is set here. No other key writes to
                    // any of these controls.
                    b_topscale5.BackColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_minscale")
                {
                    // The second series has label keys for min, mid and max, each setting
                    // ForeColor. The chain has no b2_botscale or b2_topscale key, so rows with
                    // those names are ignored.
                    string[] colour = row[1].ToString().Split(',');
                    b2_minscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_midscale")
                {
                    string[] colour = row[1].ToString().Split(',');
                    b2_midscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
                else if (row[0].ToString() == "b2_maxscale")
                {
                    string[] colour = row[1].ToString().Split(',');
                    // This is the final branch. A row whose key matched none of the names above
                    // drops out of the chain here, and the loop moves on to the next row.
                    b2_maxscale.ForeColor = Color.FromArgb(Convert.ToInt32(colour[0]), Convert.ToInt32(colour[1]), Convert.ToInt32(colour[2]));
                }
            } //close foreach
        }   //close resetcolours()
    }   //close public class colourmeter
}	//close namespace
