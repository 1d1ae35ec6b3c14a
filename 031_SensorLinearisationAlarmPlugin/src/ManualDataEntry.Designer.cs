namespace SensorLinearisationAlarmPlugin
{
    partial class ManualDataEntry
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManualDataEntry));
            this.label1 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Voltage = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DisplayValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tb_max_voltage = new System.Windows.Forms.TextBox();
            this.tb_max_value = new System.Windows.Forms.TextBox();
            this.Radio_max_voltage = new System.Windows.Forms.RadioButton();
            this.radio_max_value = new System.Windows.Forms.RadioButton();
            this.group_max = new System.Windows.Forms.GroupBox();
            this.group_min = new System.Windows.Forms.GroupBox();
            this.tb_min_value = new System.Windows.Forms.TextBox();
            this.radio_min_value = new System.Windows.Forms.RadioButton();
            this.tb_min_voltage = new System.Windows.Forms.TextBox();
            this.radio_min_voltage = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.save_off = new System.Windows.Forms.PictureBox();
            this.save_on = new System.Windows.Forms.PictureBox();
            this.done_off = new System.Windows.Forms.PictureBox();
            this.done_on = new System.Windows.Forms.PictureBox();
            this.pictureBox_hint = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.group_max.SuspendLayout();
            this.group_min.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.done_off)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.done_on)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F);
            this.label1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 24);
            this.label1.TabIndex = 0;
            this.label1.Text = "Create Data";
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Voltage,
            this.DisplayValue});
            this.dataGridView1.Location = new System.Drawing.Point(16, 49);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(243, 354);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.Columns[0].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.Columns[1].SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.dataGridView1.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellEndEdit);
            this.dataGridView1.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dataGridView1_CellValidating);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            this.dataGridView1.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView1_UserAddedRow);
            // 
            // Voltage
            // 
            this.Voltage.HeaderText = "Voltage";
            this.Voltage.Name = "Voltage";
            // 
            // DisplayValue
            // 
            this.DisplayValue.HeaderText = "Display Value";
            this.DisplayValue.Name = "DisplayValue";
            // 
            // tb_max_voltage
            // 
            this.tb_max_voltage.Location = new System.Drawing.Point(25, 47);
            this.tb_max_voltage.Name = "tb_max_voltage";
            this.tb_max_voltage.Size = new System.Drawing.Size(100, 20);
            this.tb_max_voltage.TabIndex = 2;
            this.tb_max_voltage.Validating += new System.ComponentModel.CancelEventHandler(this.tb_validateVoltage);
            // 
            // tb_max_value
            // 
            this.tb_max_value.Enabled = false;
            this.tb_max_value.Location = new System.Drawing.Point(165, 47);
            this.tb_max_value.Name = "tb_max_value";
            this.tb_max_value.Size = new System.Drawing.Size(100, 20);
            this.tb_max_value.TabIndex = 3;
            this.tb_max_value.Validating += new System.ComponentModel.CancelEventHandler(this.tb_validateValue);
            // 
            // Radio_max_voltage
            // 
            this.Radio_max_voltage.AutoSize = true;
            this.Radio_max_voltage.Checked = true;
            this.Radio_max_voltage.Location = new System.Drawing.Point(69, 28);
            this.Radio_max_voltage.Name = "Radio_max_voltage";
            this.Radio_max_voltage.Size = new System.Drawing.Size(14, 13);
            this.Radio_max_voltage.TabIndex = 6;
            this.Radio_max_voltage.TabStop = true;
            this.Radio_max_voltage.UseVisualStyleBackColor = true;
            this.Radio_max_voltage.CheckedChanged += new System.EventHandler(this.Radio_max_voltage_CheckedChanged);
            // 
            // radio_max_value
            // 
            this.radio_max_value.AutoSize = true;
            this.radio_max_value.Location = new System.Drawing.Point(208, 28);
            this.radio_max_value.Name = "radio_max_value";
            this.radio_max_value.Size = new System.Drawing.Size(14, 13);
            this.radio_max_value.TabIndex = 7;
            this.radio_max_value.UseVisualStyleBackColor = true;
            this.radio_max_value.CheckedChanged += new System.EventHandler(this.radio_max_value_CheckedChanged);
            // 
            // group_max
            // 
            this.group_max.BackColor = System.Drawing.Color.Transparent;
            this.group_max.Controls.Add(this.tb_max_value);
            this.group_max.Controls.Add(this.radio_max_value);
            this.group_max.Controls.Add(this.tb_max_voltage);
            this.group_max.Controls.Add(this.Radio_max_voltage);
            this.group_max.ForeColor = System.Drawing.SystemColors.ButtonHighlight;
            this.group_max.Location = new System.Drawing.Point(323, 83);
            this.group_max.Name = "group_max";
            this.group_max.Size = new System.Drawing.Size(287, 93);
            this.group_max.TabIndex = 8;
            this.group_max.TabStop = false;
            this.group_max.Text = "Max";
            // 
            // group_min
            // 
            this.group_min.BackColor = System.Drawing.Color.Transparent;
            this.group_min.Controls.Add(this.tb_min_value);
            this.group_min.Controls.Add(this.radio_min_value);
            this.group_min.Controls.Add(this.tb_min_voltage);
            this.group_min.Controls.Add(this.radio_min_voltage);
            this.group_min.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.group_min.Location = new System.Drawing.Point(323, 195);
            this.group_min.Name = "group_min";
            this.group_min.Size = new System.Drawing.Size(287, 93);
            this.group_min.TabIndex = 9;
            this.group_min.TabStop = false;
            this.group_min.Text = "Min";
            // 
            // tb_min_value
            // 
            this.tb_min_value.Enabled = false;
            this.tb_min_value.Location = new System.Drawing.Point(165, 47);
            this.tb_min_value.Name = "tb_min_value";
            this.tb_min_value.Size = new System.Drawing.Size(100, 20);
            this.tb_min_value.TabIndex = 3;
            this.tb_min_value.Validating += new System.ComponentModel.CancelEventHandler(this.tb_validateValue);
            // 
            // radio_min_value
            // 
            this.radio_min_value.AutoSize = true;
            this.radio_min_value.Location = new System.Drawing.Point(208, 28);
            this.radio_min_value.Name = "radio_min_value";
            this.radio_min_value.Size = new System.Drawing.Size(14, 13);
            this.radio_min_value.TabIndex = 7;
            this.radio_min_value.UseVisualStyleBackColor = true;
            this.radio_min_value.CheckedChanged += new System.EventHandler(this.radio_min_value_CheckedChanged);
            // 
            // tb_min_voltage
            // 
            this.tb_min_voltage.Location = new System.Drawing.Point(25, 47);
            this.tb_min_voltage.Name = "tb_min_voltage";
            this.tb_min_voltage.Size = new System.Drawing.Size(100, 20);
            this.tb_min_voltage.TabIndex = 2;
            this.tb_min_voltage.Validating += new System.ComponentModel.CancelEventHandler(this.tb_validateVoltage);
            // 
            // radio_min_voltage
            // 
            this.radio_min_voltage.AutoSize = true;
            this.radio_min_voltage.Checked = true;
            this.radio_min_voltage.Location = new System.Drawing.Point(69, 28);
            this.radio_min_voltage.Name = "radio_min_voltage";
            this.radio_min_voltage.Size = new System.Drawing.Size(14, 13);
            this.radio_min_voltage.TabIndex = 6;
            this.radio_min_voltage.TabStop = true;
            this.radio_min_voltage.UseVisualStyleBackColor = true;
            this.radio_min_voltage.CheckedChanged += new System.EventHandler(this.radio_min_voltage_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label2.Location = new System.Drawing.Point(375, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 10;
            this.label2.Text = "Voltage";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label3.Location = new System.Drawing.Point(521, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(34, 13);
            this.label3.TabIndex = 11;
            this.label3.Text = "Value";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "csv";
            this.saveFileDialog.FileOk += new System.ComponentModel.CancelEventHandler(this.saveFileDialog_FileOk);
            // 
            // save_off
            // 
            this.save_off.BackColor = System.Drawing.Color.Transparent;
            this.save_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_off.Image = ((System.Drawing.Image)(resources.GetObject("save_off.Image")));
            this.save_off.Location = new System.Drawing.Point(476, 329);
            this.save_off.Name = "save_off";
            this.save_off.Size = new System.Drawing.Size(97, 47);
            this.save_off.TabIndex = 78;
            this.save_off.TabStop = false;
            this.save_off.MouseEnter += new System.EventHandler(this.save_off_MouseEnter);
            // 
            // save_on
            // 
            this.save_on.BackColor = System.Drawing.Color.Transparent;
            this.save_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.save_on.Image = ((System.Drawing.Image)(resources.GetObject("save_on.Image")));
            this.save_on.Location = new System.Drawing.Point(476, 329);
            this.save_on.Name = "save_on";
            this.save_on.Size = new System.Drawing.Size(97, 47);
            this.save_on.TabIndex = 79;
            this.save_on.TabStop = false;
            this.save_on.Click += new System.EventHandler(this.buttonHandle);
            this.save_on.MouseLeave += new System.EventHandler(this.save_on_MouseLeave);
            // 
            // done_off
            // 
            this.done_off.BackColor = System.Drawing.Color.Transparent;
            this.done_off.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_off.Image = ((System.Drawing.Image)(resources.GetObject("done_off.Image")));
            this.done_off.Location = new System.Drawing.Point(363, 329);
            this.done_off.Name = "done_off";
            this.done_off.Size = new System.Drawing.Size(97, 47);
            this.done_off.TabIndex = 80;
            this.done_off.TabStop = false;
            this.done_off.MouseEnter += new System.EventHandler(this.done_off_MouseEnter);
            // 
            // done_on
            // 
            this.done_on.BackColor = System.Drawing.Color.Transparent;
            this.done_on.Cursor = System.Windows.Forms.Cursors.Hand;
            this.done_on.Image = ((System.Drawing.Image)(resources.GetObject("done_on.Image")));
            this.done_on.Location = new System.Drawing.Point(363, 329);
            this.done_on.Name = "done_on";
            this.done_on.Size = new System.Drawing.Size(97, 47);
            this.done_on.TabIndex = 81;
            this.done_on.TabStop = false;
            this.done_on.Click += new System.EventHandler(this.buttonHandle);
            this.done_on.MouseLeave += new System.EventHandler(this.done_on_MouseLeave);
            // 
            // pictureBox_hint
            // 
            this.pictureBox_hint.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox_hint.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox_hint.Image")));
            this.pictureBox_hint.Location = new System.Drawing.Point(547, 3);
            this.pictureBox_hint.Name = "pictureBox_hint";
            this.pictureBox_hint.Size = new System.Drawing.Size(98, 30);
            this.pictureBox_hint.TabIndex = 82;
            this.pictureBox_hint.TabStop = false;
            this.pictureBox_hint.Click += new System.EventHandler(this.pictureBox_hint_Click);
            // 
            // ManualDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(646, 417);
            this.Controls.Add(this.pictureBox_hint);
            this.Controls.Add(this.done_off);
            this.Controls.Add(this.save_off);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.group_min);
            this.Controls.Add(this.group_max);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.save_on);
            this.Controls.Add(this.done_on);
            this.Name = "ManualDataEntry";
            this.Text = "Manual Data Entry";
            this.Load += new System.EventHandler(this.ManualDataEntry_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.group_max.ResumeLayout(false);
            this.group_max.PerformLayout();
            this.group_min.ResumeLayout(false);
            this.group_min.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.save_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.save_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.done_off)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.done_on)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_hint)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Voltage;
        private System.Windows.Forms.DataGridViewTextBoxColumn DisplayValue;
        private System.Windows.Forms.TextBox tb_max_voltage;
        private System.Windows.Forms.TextBox tb_max_value;
        private System.Windows.Forms.RadioButton Radio_max_voltage;
        private System.Windows.Forms.RadioButton radio_max_value;
        private System.Windows.Forms.GroupBox group_max;
        private System.Windows.Forms.GroupBox group_min;
        private System.Windows.Forms.TextBox tb_min_value;
        private System.Windows.Forms.RadioButton radio_min_value;
        private System.Windows.Forms.TextBox tb_min_voltage;
        private System.Windows.Forms.RadioButton radio_min_voltage;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.PictureBox save_off;
        private System.Windows.Forms.PictureBox save_on;
        private System.Windows.Forms.PictureBox done_off;
        private System.Windows.Forms.PictureBox done_on;
        private System.Windows.Forms.PictureBox pictureBox_hint;
    }
}
