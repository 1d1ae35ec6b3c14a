/*
 * Collects up to 20 voltage/display-value pairs in a two-column grid, plus a min and a max that
 * can each be given either as a voltage or as a value. Validating handlers on the grid cells and
 * text boxes reject non-numeric or out-of-range input as it is typed. On Save or Done,
 * finalValidationChecks reads everything again into dataValues, min and max, createCSVfile writes
 * those fields to a CSV, and the owning scalemeter form is given the file path through updateCSV.
 * Save asks the user for a path; Done writes a temporary file and deletes it once the parent has
 * been called.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace SensorLinearisationAlarmPlugin
{
    public partial class ManualDataEntry : Form
    {
        /// <summary>
        /// Taken from Owner in the Load handler, so this form must be shown with a scalemeter as
        /// its owner before Save or Done is clicked.
        /// </summary>
        scalemeter parentForm;

        /// <summary>
        /// Filled by finalValidationChecks with one row per grid row and one column per grid
        /// column, and then read by createCSVfile, so validation must run before the file is
        /// written.
        /// </summary>
        double[,] dataValues;
        /// <summary>
        /// The parsed max and min from whichever text box the radio buttons select in each group;
        /// they hold a voltage or a value depending on that choice.
        /// </summary>
        double max;
        double min;

        /// <summary>
        /// Starts with an empty grid for a new dataset.
        /// </summary>
        public ManualDataEntry()
        {
            InitializeComponent();
            // Copies the embedded resource image into a new Bitmap to use as the form background.
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);
        }

        // for an existing dataset
        public ManualDataEntry(double[,] data, double max, double min)
        {
            InitializeComponent();
            this.BackgroundImage = new Bitmap(Properties.Resources.plainbg);

            // Adds all rows in one call and then fills them by index. Rows added this way do not
            // raise UserAddedRow.
            dataGridView1.Rows.Add(data.GetLength(0));
            for (int i = 0; i < data.GetLength(0); i++)
            {
                dataGridView1.Rows[i].Cells[0].Value = data[i, 0].ToString();
                dataGridView1.Rows[i].Cells[1].Value = data[i, 1].ToString();
            }
            // The loaded limits go into the voltage boxes, because those are the enabled ones by
            // default (both voltage radios start checked).
            tb_max_voltage.Text = max.ToString();
            tb_min_voltage.Text = min.ToString();
        }

        #region FORM METHDOS
        private void ManualDataEntry_Load(object sender, EventArgs e)
        {
            // A cast here throws if the owner is some other form type. If the form has no owner,
            // parentForm is left null.
            parentForm = (scalemeter)Owner;
        }

        // for when new data is entered - stop adding rows once the limit is reached
        private void dataGridView1_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
            // RowCount includes the blank new-entry row. Once the user starts the 20th data row, a
            // new blank row appears, and RowCount becomes 21. The pending edit is committed and
            // row adding is switched off, which removes the blank row and leaves exactly 20 data
            // rows.
            if (dataGridView1.RowCount > 20 && dataGridView1.AllowUserToAddRows)
            {
                dataGridView1.CommitEdit(DataGridViewDataErrorContexts.Commit);
                dataGridView1.AllowUserToAddRows = false;
            }
        }
        /// <summary>
        /// After a deletion drops the count below 20, adding is enabled again, so the blank entry
        /// row comes back.
        /// </summary>
        private void dataGridView1_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // dont allow more than 20, and if there are less than 20, allow the user to enter more
            if (dataGridView1.RowCount < 20 && !dataGridView1.AllowUserToAddRows)
                dataGridView1.AllowUserToAddRows = true;
        }

        // data group check changes -  no input if neither are true
        private void Radio_max_voltage_CheckedChanged(object sender, EventArgs e)
        {
            // The two radio buttons in a group box share a container and exclude each other.
            // Checking one unchecks the other, which raises this handler for both, so only the
            // selected side's text box stays enabled and can hold text.
            if (Radio_max_voltage.Checked)
                tb_max_voltage.Enabled = true;
            else
            {
                // The deselected box is cleared so that stale text cannot be picked up later.
                tb_max_voltage.Text = "";
                tb_max_voltage.Enabled = false;
            }
        }
        /// <summary>
        /// Same pattern as the max-voltage handler, for the max value box.
        /// </summary>
        private void radio_max_value_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_max_value.Checked)
                tb_max_value.Enabled = true;
            else
            {
                tb_max_value.Text = "";
                tb_max_value.Enabled = false;
            }
        }
        /// <summary>
        /// Same pattern for the min group's voltage box.
        /// </summary>
        private void radio_min_voltage_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_min_voltage.Checked)
                tb_min_voltage.Enabled = true;
            else
            {
                tb_min_voltage.Text = "";
                tb_min_voltage.Enabled = false;
            }
        }
        /// <summary>
        /// Same pattern for the min group's value box.
        /// </summary>
        private void radio_min_value_CheckedChanged(object sender, EventArgs e)
        {
            if (radio_min_value.Checked)
                tb_min_value.Enabled = true;
            else
            {
                tb_min_value.Text = "";
                tb_min_value.Enabled = false;
            }
        }

        // data validation
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // return if theres no value in the grid - complete validation happens in the final
            // validation method when the value columns are iterated over
            if (!string.IsNullOrEmpty(e.FormattedValue.ToString()))
            {
                // check value is valid double
                double x;
                try
                {
                    x = Convert.ToDouble(e.FormattedValue.ToString());
                }
                catch
                {
                    // Cancelling keeps the user in the cell until the text parses or the edit is
                    // escaped.
                    e.Cancel = true;
                    MessageBox.Show(@"Not a valid value!", @"Invalid value", MessageBoxButtons.OK);
                    return;
                }
                // check value fits within boundaries
                if (e.ColumnIndex == 0)
                {
                    // Column 0 is Voltage, limited to 0–50 inclusive. For example, 50 passes and
                    // 50.1 is rejected.
                    if (x < 0)
                    {
                        MessageBox.Show(@"Minimum voltage is 0V", @"Invalid value", MessageBoxButtons.OK);
                        e.Cancel = true;
                        return;
                    }
                    if (x > 50)
                    {
                        MessageBox.Show(@"Maximum voltage is 50V", @"Invalid value", MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
                else
                {
                    // Column 1 is Display Value, limited to -9999–99999 inclusive. The range is
                    // not symmetric: -10000 is rejected but 99999 passes.
                    if (x < -9999)
                    {
                        MessageBox.Show(@"Minimum value is -9999", @"Invalid value", MessageBoxButtons.OK);
                        e.Cancel = true;
                        return;
                    }
                    if (x > 99999)
                    {
                        MessageBox.Show(@"Maximum value is 99999", @"Invalid value", MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }

        // clear the error string as user editing completes
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Resets the row's error text when editing of any cell in that row finishes.
            dataGridView1.Rows[e.RowIndex].ErrorText = String.Empty;
        }

        // data in the textbox must be within limits
        private void tb_validateValue(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // One handler serves both value boxes, so the box is taken from sender. A disabled box
            // cannot take focus, so only the selected side is checked here.
            TextBox tb = (TextBox)sender;
            // An empty box passes here. finalValidationChecks is what reports a missing limit.
            if (!string.IsNullOrEmpty(tb.Text))
            {
                // check value is valid double
                double x;
                try
                {
                    // Parsed with the current culture, like the grid cells.
                    x = Convert.ToDouble(tb.Text);
                }
                catch
                {
                    MessageBox.Show(@"Not a valid value!", @"Invalid value", MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                // check value fits within boundaries
                if (x < -9999)
                {
                    MessageBox.Show(@"Minimum value is -9999", @"Invalid value", MessageBoxButtons.OK);
                    e.Cancel = true;
                }
                else
                {
                    if (x > 99999)
                    {
                        MessageBox.Show(@"Maximum value is 99999", @"Invalid value", MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }
        /// <summary>
        /// Shared by both voltage boxes. It uses the same 0 to 50 range as the Voltage column, and
        /// empty text passes.
        /// </summary>
        private void tb_validateVoltage(object sender, System.ComponentModel.CancelEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (!string.IsNullOrEmpty(tb.Text))
            {
                // check value is valid double
                double x;
                try
                {
                    x = Convert.ToDouble(tb.Text);
                }
                catch
                {
                    MessageBox.Show(@"Not a valid voltage!", @"Invalid voltage", MessageBoxButtons.OK);
                    e.Cancel = true;
                    return;
                }
                // check voltage fits within boundaries
                if (x < 0)
                {
                    MessageBox.Show(@"Minimum value is 0", @"Invalid voltage", MessageBoxButtons.OK);
                    e.Cancel = true;
                }
                else
                {
                    if (x > 50)
                    {
                        MessageBox.Show(@"Maximum value is 50", @"Invalid voltage", MessageBoxButtons.OK);
                        e.Cancel = true;
                    }
                }
            }
        }
        #endregion

        #region SAVE/DONE
        // save - prompt the user for a file location, done - write to a temporary file
        private void buttonHandle(object sender, EventArgs e)
        {
            // Both save_on and done_on are wired to this handler, and the two are told apart only
            // by whether the control Name contains "save" or "done".
            PictureBox obj = (PictureBox)sender;
            // The default target for Done is TEMP_<day of year>.csv in the current directory. For
            // example, on day 45 it is TEMP_45.csv, so two Done clicks on the same day reuse, and
            // overwrite, the same file.
            string newFile = System.IO.Directory.GetCurrentDirectory() + @"\TEMP_" + DateTime.Now.DayOfYear.ToString() + ".csv";

            // Validation runs before any dialog or file write, so invalid data never produces a
            // file. It also fills dataValues, min and max, which createCSVfile needs.
            if (finalValidationChecks() == -1)
                return;

            // new file - ask for save location
            if (obj.Name.Contains("save"))
            {
                // Cancelling the dialog leaves the form open with the data untouched.
                if (saveFileDialog.ShowDialog(this) == DialogResult.Cancel)
                    return;

                // use the chosen file name
                newFile = saveFileDialog.FileName;
            }

            // write data to the file
            if (createCSVfile(newFile) == -1)
                return;

            // update parent form with the new file
            if (parentForm.updateCSV(newFile) == -1)
            {
                // error - remove the temporary file
                if (obj.Name.Contains("done"))
                    System.IO.File.Delete(newFile);
            }
            else
            {
                // remove the temporary file when clicked done
                if (obj.Name.Contains("done"))
                    System.IO.File.Delete(newFile);
                // The form closes only after a successful parent update. On any failure it stays
                // open so the user can correct the data.
                MessageBox.Show(@"COMPLETE!");
                Close();
            }
        }

        // write data to csv
        private int createCSVfile(string filename)
        {
            // Builds the whole file in memory and writes it in one go. Each line ends with a
            // trailing comma and CRLF.
            string outputData = "";
            outputData += "Voltage,Display Value,\r\n";
            // One line per validated row, with each number followed by a comma. For example, 1.5 V
            // and 200 give "1.5,200,".
            for (int row = 0; row < dataValues.GetLength(0); row++)
            {
                for (int col = 0; col < dataGridView1.ColumnCount; col++)
                {
                    // complete value and comma at end
                    outputData += dataValues[row, col].ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                }
                // end of row
                outputData += "\r\n";
            }
            // The column a limit lands in shows what it means. A voltage goes in the Voltage
            // column ("min,2,,") and a value goes in the Display Value column ("min,,150,").
            if (radio_min_value.Checked)
                outputData += "min,," + min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\r\n";
            else
                outputData += "min," + min.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",,\r\n";
            if (radio_max_value.Checked)
                outputData += "max,," + max.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",\r\n";
            else
                outputData += "max," + max.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",,\r\n";
            try
            {
                // ASCII encoding fits here because the text holds only digits, signs, points,
                // letters, commas and line breaks.
                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] bytes = encoding.GetBytes(outputData);
                // File.Create overwrites any existing file at that path.
                System.IO.FileStream file = System.IO.File.Create(filename);
                file.Write(bytes, 0, bytes.Length);
                file.Close();
            }
            catch
            {
                // Any I/O exception, such as a denied path or a locked file, is reported and
                // turned into -1, so the caller stops before calling the parent.
                MessageBox.Show(@"Unable to write to file!", @"File Error", MessageBoxButtons.OK);
                return -1;
            }
            return 1;
        }

        // check through all data to make sure it is valid, store the max and min separately
        private int finalValidationChecks()
        {
            // the blank row at the bottom for new entries holds no data
            int rowCount = dataGridView1.AllowUserToAddRows ? dataGridView1.RowCount - 1 : dataGridView1.RowCount;
            // With adding enabled, 5 typed rows plus the blank row give RowCount 6, which counts
            // as 5 rows. With only the blank row present, the count is 0 and this check fails.
            if (rowCount == 0)
            {
                MessageBox.Show(@"No values entered!", @"Invalid values", MessageBoxButtons.OK);
                return -1;
            }
            else
            {
                // store values in to the array
                dataValues = new double[rowCount, dataGridView1.ColumnCount];
                // Cells are scanned row by row, left to right, and the first bad cell stops the
                // scan with -1. In that case dataValues may be partly filled.
                for (int row = 0; row < rowCount; row++)
                {
                    for (int col = 0; col < dataGridView1.ColumnCount; col++)
                    {
                        // check for null
                        if (dataGridView1[col, row].Value == null)
                        {
                            MessageBox.Show(@"Empty value found within the data!", @"Invalid value", MessageBoxButtons.OK);
                            return -1;
                        }
                        // check value is valid double
                        try
                        {
                            dataValues[row, col] = Convert.ToDouble(dataGridView1[col, row].Value.ToString());
                        }
                        catch
                        {
                            MessageBox.Show(@"Invalid values found within the data!", @"Invalid value", MessageBoxButtons.OK);
                            return -1;
                        }
                        // check value fits within boundaries
                        if (col == 0)
                        {
                            if (dataValues[row, col] < 0)
                            {
                                MessageBox.Show(@"Minimum voltage is 0V", @"Invalid value", MessageBoxButtons.OK);
                                return -1;
                            }
                            if (dataValues[row, col] > 50)
                            {
                                MessageBox.Show(@"Maximum voltage is 50V", @"Invalid value", MessageBoxButtons.OK);
                                return -1;
                            }
                        }
                        else
                        {
                            if (dataValues[row, col] < -9999)
                            {
                                MessageBox.Show(@"Minimum value is -9999", @"Invalid value", MessageBoxButtons.OK);
                                return -1;
                            }
                            if (dataValues[row, col] > 99999)
                            {
                                MessageBox.Show(@"Maximum value is 99999", @"Invalid value", MessageBoxButtons.OK);
                                return -1;
                            }
                        }
                    }
                }
                // max and min choses, and checked
                TextBox maxobj, minobj;
                // The limit is read from whichever box its radio selects. The other box was
                // cleared and disabled by the CheckedChanged handlers.
                if (radio_max_value.Checked)
                    maxobj = tb_max_value;
                else
                    maxobj = tb_max_voltage;
                // An empty selected box fails here, because the text box Validating handlers let
                // empty text pass.
                if (string.IsNullOrEmpty(maxobj.Text))
                {
                    MessageBox.Show(@"Empty max value found!", @"Invalid value", MessageBoxButtons.OK);
                    return -1;
                }
                try
                {
                    max = Convert.ToDouble(maxobj.Text);
                }
                catch
                {
                    MessageBox.Show(@"invalid max value found!", @"Invalid value", MessageBoxButtons.OK);
                    return -1;
                }
                // The range used depends on the chosen box's Name. Names containing "value" get
                // -9999 to 99999, and voltage boxes get 0 to 50.
                if (maxobj.Name.Contains("value"))
                {
                    if (max > 99999)
                    {
                        MessageBox.Show(@"Maximum value for max is 99999", @"Invalid value", MessageBoxButtons.OK);
                        return -1;
                    }
                    if (max < -9999)
                    {
                        MessageBox.Show(@"Minimum value for max is -9999", @"Invalid value", MessageBoxButtons.OK);
                        return -1;
                    }
                }
                else
                {
                    if (max > 50)
                    {
                        MessageBox.Show(@"Maximum voltage for max is 50", @"Invalid voltage", MessageBoxButtons.OK);
                        return -1;
                    }
                    if (max < 0)
                    {
                        MessageBox.Show(@"Minimum voltage for max is 0", @"Invalid voltage", MessageBoxButtons.OK);
                        return -1;
                    }
                }


                // The min is chosen, parsed and range-checked the same way as the max.
                if (radio_min_value.Checked)
                    minobj = tb_min_value;
                else
                    minobj = tb_min_voltage;
                if (string.IsNullOrEmpty(minobj.Text))
                {
                    MessageBox.Show(@"Empty min value found!", @"Invalid value", MessageBoxButtons.OK);
                    return -1;
                }
                try
                {
                    min = Convert.ToDouble(minobj.Text);
                }
                catch
                {
                    MessageBox.Show(@"invalid min value found!", @"Invalid value", MessageBoxButtons.OK);
                    return -1;
                }
                if (minobj.Name.Contains("value"))
                {
                    if (min > 99999)
                    {
                        MessageBox.Show(@"Maximum value for min is 99999", @"Invalid value", MessageBoxButtons.OK);
                        return -1;
                    }
                    if (min < -9999)
                    {
                        MessageBox.Show(@"Minimum value for min is -9999", @"Invalid value", MessageBoxButtons.OK);
                        return -1;
                    }
                }
                else
                {
                    if (min > 50)
                    {
                        MessageBox.Show(@"Maximum voltage for min is 50", @"Invalid voltage", MessageBoxButtons.OK);
                        return -1;
                    }
                    if (min < 0)
                    {
                        MessageBox.Show(@"Minimum voltage for min is 0", @"Invalid voltage", MessageBoxButtons.OK);
                        return -1;
                    }
                }
                // min and max are compared as plain numbers, even when one is a voltage and the
                // other a value. Equal limits pass.
                if (min > max)
                {
                    MessageBox.Show(@"Max cannot be greater than min", @"Invalid max/min", MessageBoxButtons.OK);
                    return -1;
                }
            }
            // 1 means every row and both limits parsed and fell within range, and that dataValues,
            // min and max are now set.
            return 1;
        }
        #endregion

        // only allow files with a .csv extension or no extension
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The check runs only when the chosen path has a dot. A name with no dot passes, and
            // the dialog's DefaultExt then adds ".csv".
            if (saveFileDialog.FileName.Contains('.'))
            {
                // Takes everything from the last dot onward. The comparison is case-sensitive, so
                // "data.CSV" is rejected and "data.csv" is accepted.
                string sub = saveFileDialog.FileName.Substring(saveFileDialog.FileName.LastIndexOf('.'));
                if (sub != ".csv")
                {
                    MessageBox.Show("File must be of type .csv - please either change the extension to .csv " +
                        "or remove the extension entirely", "Invalid file type", MessageBoxButtons.OK);
                    // Cancelling FileOk keeps the dialog open so the user can pick another name.
                    e.Cancel = true;
                }
            }
        }

        #region IMAGE BUTTONS
        /// <summary>
        /// Each "off" picture sits on top of its "on" picture at the same location. Hovering hides
        /// the off image and reveals the on image, which is the one wired to Click.
        /// </summary>
        private void save_off_MouseEnter(object sender, EventArgs e)
        {
            save_off.Visible = false;
        }
        /// <summary>
        /// Leaving the revealed on image brings the off image back on top.
        /// </summary>
        private void save_on_MouseLeave(object sender, EventArgs e)
        {
            save_off.Visible = true;
        }
        /// <summary>
        /// Same hover swap for the Done pair.
        /// </summary>
        private void done_off_MouseEnter(object sender, EventArgs e)
        {
            done_off.Visible = false;
        }
        /// <summary>
        /// Restores the Done off image when the pointer leaves.
        /// </summary>
        private void done_on_MouseLeave(object sender, EventArgs e)
        {
            done_off.Visible = true;
        }
        private void pictureBox_hint_Click(object sender, EventArgs e)
        {
            // Each click opens a new, non-modal help window.
            ManualDataHelp help = new ManualDataHelp();
            help.Show();
        }
        #endregion
    }
}
