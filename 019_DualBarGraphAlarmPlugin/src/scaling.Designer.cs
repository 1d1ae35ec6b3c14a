using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DualBarGraphAlarmPlugin
{
    public partial class scaling
    {
        #region Scaling page layout

        /// <summary>
        /// Builds the scaling page: the title, navigation buttons, the two set point panels and both meter previews.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(scaling));

            label1 = new Label();
            canceloff = new PictureBox();
            cancelon = new PictureBox();
            backbutoff = new PictureBox();
            backbuton = new PictureBox();
            nextoff = new PictureBox();
            nexton = new PictureBox();
            timer1 = new System.Windows.Forms.Timer(components);
            pictureBox2 = new PictureBox();
            meteron = new TextBox();
            panel6 = new Panel();
            label5 = new Label();
            d_ddown2 = new PictureBox();
            label13 = new Label();
            d_dup2 = new PictureBox();
            labsomething = new Label();
            panel5 = new Panel();
            label4 = new Label();
            label2 = new Label();
            d_ddown1 = new PictureBox();
            d_dup1 = new PictureBox();
            barlab = new Label();
            b_voltage1 = new TextBox();
            d_vup1 = new PictureBox();
            d_vdown1 = new PictureBox();
            label3 = new Label();
            pictureBox5 = new PictureBox();
            meter1back = new Panel();
            b_voltage2 = new TextBox();
            pictureBox6 = new PictureBox();
            meter2back = new Panel();
            d_vdown2 = new PictureBox();
            d_vup2 = new PictureBox();
            type_d = new Panel();

            PictureBox[] pictures = { canceloff, cancelon, backbutoff, backbuton, nextoff, nexton, pictureBox2, d_ddown2, d_dup2,
                                      d_ddown1, d_dup1, d_vup1, d_vdown1, pictureBox5, pictureBox6, d_vdown2, d_vup2 };
            foreach (PictureBox picture in pictures)
                ((ISupportInitialize)picture).BeginInit();
            panel6.SuspendLayout();
            panel5.SuspendLayout();
            meter1back.SuspendLayout();
            meter2back.SuspendLayout();
            type_d.SuspendLayout();
            SuspendLayout();

            // Title
            SetupText(label1, "label1", "Scaling", new Font("Franklin Gothic Medium", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0), 12, 9, 70, 24, 25);
            label1.BackColor = Color.Transparent;

            // Cancel, back and next buttons, each with an off and an on image
            SetupPicture(canceloff, resources, "canceloff", 312, 331, 99, 49, 24);
            canceloff.Click += canceloff_Click;
            canceloff.MouseEnter += canceloff_MouseEnter;
            SetupPicture(cancelon, resources, "cancelon", 312, 331, 99, 49, 23);
            cancelon.Click += canceloff_Click;
            cancelon.MouseLeave += cancelon_MouseLeave;
            SetupPicture(backbutoff, resources, "backbutoff", 420, 331, 99, 49, 22);
            backbutoff.BackColor = Color.Transparent;
            backbutoff.Click += backbutoff_Click;
            backbutoff.MouseEnter += backbutoff_MouseEnter;
            SetupPicture(backbuton, resources, "backbuton", 420, 331, 99, 49, 21);
            backbuton.BackColor = Color.Transparent;
            backbuton.Click += backbutoff_Click;
            backbuton.MouseLeave += backbuton_MouseLeave;
            SetupPicture(nextoff, resources, "nextoff", 525, 331, 99, 49, 20);
            nextoff.BackColor = Color.Transparent;
            nextoff.Click += nextoff_Click;
            nextoff.MouseEnter += nextoff_MouseEnter;
            SetupPicture(nexton, resources, "nexton", 525, 331, 99, 49, 19);
            nexton.BackColor = Color.Transparent;
            nexton.Click += nextoff_Click;
            nexton.MouseLeave += nexton_MouseLeave;

            timer1.Interval = 3000;
            timer1.Tick += timer1_Tick;

            SetupPicture(pictureBox2, resources, "pictureBox2", 537, 3, 98, 30, 44);
            pictureBox2.Cursor = Cursors.Hand;
            pictureBox2.Click += pictureBox2_Click;

            meteron.Location = new Point(9, 360);
            meteron.Name = "meteron";
            meteron.Size = new Size(11, 20);
            meteron.TabIndex = 45;
            meteron.Visible = false;

            // Second set point panel
            panel6.Controls.Add(labsomething);
            panel6.Controls.Add(d_dup2);
            panel6.Controls.Add(label13);
            panel6.Controls.Add(d_ddown2);
            panel6.Controls.Add(label5);
            panel6.Location = new Point(20, 170);
            panel6.Name = "panel6";
            panel6.Size = new Size(550, 120);
            panel6.TabIndex = 38;
            SetupText(label5, "label5", "volts the meter will display:", new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 122, 50, 182, 16, 2);
            SetupPositionArrow(d_ddown2, resources, "d_ddown2", 48, 50);
            d_ddown2.Click += d_ddown2_Click;
            SetupText(label13, "label13", "At", new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 5, 50, 21, 16, 3);
            SetupPositionArrow(d_dup2, resources, "d_dup2", 37, 49);
            d_dup2.Click += d_dup2_Click;
            SetupText(labsomething, "labsomething", "Bar position:", new Font("Microsoft Sans Serif", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 317, 39, 69, 12, 51);

            // First set point panel
            panel5.Controls.Add(barlab);
            panel5.Controls.Add(d_dup1);
            panel5.Controls.Add(d_ddown1);
            panel5.Controls.Add(label2);
            panel5.Controls.Add(label4);
            panel5.Location = new Point(20, 44);
            panel5.Name = "panel5";
            panel5.Size = new Size(550, 120);
            panel5.TabIndex = 37;
            SetupText(label4, "label4", "volts the meter will display:", new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 122, 50, 182, 16, 0);
            SetupText(label2, "label2", "At", new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 5, 50, 21, 16, 1);
            SetupPositionArrow(d_ddown1, resources, "d_ddown1", 48, 48);
            d_ddown1.Click += d_ddown1_Click;
            SetupPositionArrow(d_dup1, resources, "d_dup1", 37, 47);
            d_dup1.Click += d_dup1_Click;
            SetupText(barlab, "barlab", "Bar position:", new Font("Microsoft Sans Serif", 6.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0), 317, 39, 69, 12, 49);

            // Voltage text boxes and their arrows
            SetupVoltageBox(b_voltage1, "b_voltage1", "0.00", 93, 1);
            b_voltage1.Leave += d_voltage1_Leave;
            SetupPicture(d_vup1, resources, "d_vup1", 121, 93, 15, 9, 25);
            d_vup1.Click += d_vup1_Click;
            SetupPicture(d_vdown1, resources, "d_vdown1", 121, 105, 15, 9, 26);
            d_vdown1.Click += d_vdown1_Click;
            SetupVoltageBox(b_voltage2, "b_voltage2", "10.00", 218, 3);
            b_voltage2.Leave += d_voltage2_Leave;
            SetupPicture(d_vdown2, resources, "d_vdown2", 121, 230, 15, 9, 40);
            d_vdown2.Click += d_vdown2_Click;
            SetupPicture(d_vup2, resources, "d_vup2", 121, 218, 15, 9, 39);
            d_vup2.Click += d_vup2_Click;

            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Arial", 8f, FontStyle.Bold);
            label3.Location = new Point(0, 0);
            label3.Name = "label3";
            label3.Size = new Size(494, 34);
            label3.TabIndex = 29;
            label3.Text = "Calibrating the meter requires two set points. To adjust the numerical values, use the arrow buttons or type directly into the text boxes.";

            SetupPicture(pictureBox5, resources, "pictureBox5", 423, 54, 133, 100, 33);
            SetupPicture(pictureBox6, resources, "pictureBox6", 423, 181, 133, 100, 34);

            // Segments of the first meter: top row (b_sec) and bottom row (b2_sec)
            b_sec1 = CreateSegment("b_sec1", 2, 23, 59, Color.White, false);
            b_sec2 = CreateSegment("b_sec2", 5, 23, 60, Color.White, false);
            b_sec3 = CreateSegment("b_sec3", 8, 23, 61, Color.White, false);
            b_sec4 = CreateSegment("b_sec4", 11, 23, 62, Color.White, false);
            b_sec5 = CreateSegment("b_sec5", 14, 23, 63, Color.White, false);
            b_sec6 = CreateSegment("b_sec6", 17, 23, 64, Color.White, false);
            b_sec7 = CreateSegment("b_sec7", 20, 23, 65, Color.White, false);
            b_sec8 = CreateSegment("b_sec8", 23, 23, 66, Color.White, false);
            b_sec9 = CreateSegment("b_sec9", 26, 23, 67, Color.White, false);
            b_sec10 = CreateSegment("b_sec10", 29, 23, 68, Color.White, false);
            b_sec11 = CreateSegment("b_sec11", 32, 23, 69, Color.White, false);
            b_sec12 = CreateSegment("b_sec12", 35, 23, 70, Color.White, false);
            b_sec13 = CreateSegment("b_sec13", 38, 23, 71, Color.White, false);
            b_sec14 = CreateSegment("b_sec14", 41, 23, 72, Color.White, false);
            b_sec15 = CreateSegment("b_sec15", 44, 23, 73, Color.White, false);
            b_sec16 = CreateSegment("b_sec16", 47, 23, 74, Color.White, false);
            b_sec17 = CreateSegment("b_sec17", 50, 23, 75, Color.White, false);
            b_sec18 = CreateSegment("b_sec18", 53, 23, 76, Color.White, false);
            b_sec19 = CreateSegment("b_sec19", 56, 23, 77, Color.White, false);
            b_sec20 = CreateSegment("b_sec20", 59, 23, 78, Color.White, false);
            b_sec21 = CreateSegment("b_sec21", 62, 23, 79, Color.White, false);
            b_sec22 = CreateSegment("b_sec22", 65, 23, 80, Color.White, false);
            b_sec23 = CreateSegment("b_sec23", 68, 23, 81, Color.White, false);
            b_sec24 = CreateSegment("b_sec24", 71, 23, 82, Color.White, false);
            b_sec25 = CreateSegment("b_sec25", 74, 23, 83, Color.White, false);
            b_sec26 = CreateSegment("b_sec26", 77, 23, 84, Color.White, false);
            b_sec27 = CreateSegment("b_sec27", 80, 23, 85, Color.White, false);
            b_sec28 = CreateSegment("b_sec28", 83, 23, 86, Color.White, false);
            b_sec29 = CreateSegment("b_sec29", 86, 23, 87, Color.White, false);
            b_sec30 = CreateSegment("b_sec30", 89, 23, 92, Color.White, false);
            b_sec31 = CreateSegment("b_sec31", 92, 23, 93, Color.White, false);
            b_sec32 = CreateSegment("b_sec32", 95, 23, 94, Color.White, false);
            b_sec33 = CreateSegment("b_sec33", 98, 23, 95, Color.White, false);
            b_sec34 = CreateSegment("b_sec34", 101, 23, 96, Color.White, false);
            b_sec35 = CreateSegment("b_sec35", 104, 23, 97, Color.White, false);
            b_sec36 = CreateSegment("b_sec36", 107, 23, 98, Color.White, false);
            b_sec37 = CreateSegment("b_sec37", 110, 23, 99, Color.White, false);
            b_sec38 = CreateSegment("b_sec38", 113, 23, 100, Color.White, false);
            b_sec39 = CreateSegment("b_sec39", 116, 23, 101, Color.White, false);
            b_sec40 = CreateSegment("b_sec40", 119, 23, 102, Color.White, false);
            b_sec41 = CreateSegment("b_sec41", 122, 23, 115, Color.White, false);

            b2_sec1 = CreateSegment("b2_sec1", 2, 46, 119, Color.White, false);
            b2_sec2 = CreateSegment("b2_sec2", 5, 46, 120, Color.White, false);
            b2_sec3 = CreateSegment("b2_sec3", 8, 46, 121, Color.White, false);
            b2_sec4 = CreateSegment("b2_sec4", 11, 46, 122, Color.White, false);
            b2_sec5 = CreateSegment("b2_sec5", 14, 46, 123, Color.White, false);
            b2_sec6 = CreateSegment("b2_sec6", 17, 46, 124, Color.White, false);
            b2_sec7 = CreateSegment("b2_sec7", 20, 46, 125, Color.White, false);
            b2_sec8 = CreateSegment("b2_sec8", 23, 46, 126, Color.White, false);
            b2_sec9 = CreateSegment("b2_sec9", 26, 46, 127, Color.White, false);
            b2_sec10 = CreateSegment("b2_sec10", 29, 46, 128, Color.DarkRed, false);
            b2_sec11 = CreateSegment("b2_sec11", 32, 46, 129, Color.White, false);
            b2_sec12 = CreateSegment("b2_sec12", 35, 46, 130, Color.White, false);
            b2_sec13 = CreateSegment("b2_sec13", 38, 46, 131, Color.White, false);
            b2_sec14 = CreateSegment("b2_sec14", 41, 46, 132, Color.White, false);
            b2_sec15 = CreateSegment("b2_sec15", 44, 46, 133, Color.White, false);
            b2_sec16 = CreateSegment("b2_sec16", 47, 46, 134, Color.White, false);
            b2_sec17 = CreateSegment("b2_sec17", 50, 46, 135, Color.White, false);
            b2_sec18 = CreateSegment("b2_sec18", 53, 46, 136, Color.White, false);
            b2_sec19 = CreateSegment("b2_sec19", 56, 46, 137, Color.White, false);
            b2_sec20 = CreateSegment("b2_sec20", 59, 46, 138, Color.LightGray, false);
            b2_sec21 = CreateSegment("b2_sec21", 62, 46, 139, Color.White, false);
            b2_sec22 = CreateSegment("b2_sec22", 65, 46, 140, Color.White, false);
            b2_sec23 = CreateSegment("b2_sec23", 68, 46, 141, Color.White, false);
            b2_sec24 = CreateSegment("b2_sec24", 71, 46, 142, Color.White, false);
            b2_sec25 = CreateSegment("b2_sec25", 74, 46, 143, Color.White, false);
            b2_sec26 = CreateSegment("b2_sec26", 77, 46, 144, Color.White, false);
            b2_sec27 = CreateSegment("b2_sec27", 80, 46, 145, Color.White, false);
            b2_sec28 = CreateSegment("b2_sec28", 83, 46, 146, Color.White, false);
            b2_sec29 = CreateSegment("b2_sec29", 86, 46, 147, Color.White, false);
            b2_sec30 = CreateSegment("b2_sec30", 89, 46, 148, Color.Salmon, false);
            b2_sec31 = CreateSegment("b2_sec31", 92, 46, 149, Color.White, false);
            b2_sec32 = CreateSegment("b2_sec32", 95, 46, 150, Color.White, false);
            b2_sec33 = CreateSegment("b2_sec33", 98, 46, 151, Color.White, false);
            b2_sec34 = CreateSegment("b2_sec34", 101, 46, 152, Color.White, false);
            b2_sec35 = CreateSegment("b2_sec35", 104, 46, 153, Color.White, false);
            b2_sec36 = CreateSegment("b2_sec36", 107, 46, 154, Color.White, false);
            b2_sec37 = CreateSegment("b2_sec37", 110, 46, 155, Color.White, false);
            b2_sec38 = CreateSegment("b2_sec38", 113, 46, 156, Color.White, false);
            b2_sec39 = CreateSegment("b2_sec39", 116, 46, 157, Color.White, false);
            b2_sec40 = CreateSegment("b2_sec40", 119, 46, 158, Color.White, false);
            b2_sec41 = CreateSegment("b2_sec41", 122, 46, 159, Color.White, false);

            // Scale marks and percentage labels of the first meter
            b1_botscale = CreateScaleMark("b1_botscale", 2, 70, 121, 1, 103);
            b1_botscale3 = CreateScaleMark("b1_botscale3", 62, 70, 1, 5, 104);
            b1_botscale2 = CreateScaleMark("b1_botscale2", 31, 71, 1, 3, 105);
            b1_botscale4 = CreateScaleMark("b1_botscale4", 93, 71, 1, 3, 106);
            b1_topscale = CreateScaleMark("b1_topscale", 2, 20, 121, 1, 107);
            b1_topscale3 = CreateScaleMark("b1_topscale3", 62, 16, 1, 5, 108);
            b1_topscale2 = CreateScaleMark("b1_topscale2", 31, 17, 1, 3, 109);
            b1_topscale4 = CreateScaleMark("b1_topscale4", 93, 17, 1, 3, 110);
            b1_botscale1 = CreateScaleMark("b1_botscale1", 2, 70, 1, 5, 111);
            b1_botscale5 = CreateScaleMark("b1_botscale5", 122, 70, 1, 5, 112);
            b1_topscale1 = CreateScaleMark("b1_topscale1", 2, 16, 1, 5, 113);
            b1_topscale5 = CreateScaleMark("b1_topscale5", 122, 16, 1, 5, 114);
            b1_maxlabel2 = CreatePercentLabel("b1_maxlabel2", 93, 73, 33, ContentAlignment.MiddleRight, 89);
            b1_midlabel2 = CreatePercentLabel("b1_midlabel2", 25, 73, 74, ContentAlignment.MiddleCenter, 90);
            b1_minlabel2 = CreatePercentLabel("b1_minlabel2", 0, 73, 33, ContentAlignment.MiddleLeft, 88);
            b1_maxlabel = CreatePercentLabel("b1_maxlabel", 93, 1, 33, ContentAlignment.MiddleRight, 117);
            b1_midlabel = CreatePercentLabel("b1_midlabel", 25, 1, 74, ContentAlignment.MiddleCenter, 118);
            b1_minlabel = CreatePercentLabel("b1_minlabel", 0, 1, 33, ContentAlignment.MiddleLeft, 116);

            // Segments of the second meter: top row (b_sec2_) and bottom row (b2_sec2_)
            b_sec2_1 = CreateSegment("b_sec2_1", 1, 23, 88, Color.White, true);
            b_sec2_2 = CreateSegment("b_sec2_2", 4, 23, 89, Color.White, true);
            b_sec2_3 = CreateSegment("b_sec2_3", 7, 23, 90, Color.White, true);
            b_sec2_4 = CreateSegment("b_sec2_4", 10, 23, 91, Color.White, true);
            b_sec2_5 = CreateSegment("b_sec2_5", 13, 23, 92, Color.White, true);
            b_sec2_6 = CreateSegment("b_sec2_6", 16, 23, 93, Color.White, true);
            b_sec2_7 = CreateSegment("b_sec2_7", 19, 23, 94, Color.White, true);
            b_sec2_8 = CreateSegment("b_sec2_8", 22, 23, 95, Color.White, true);
            b_sec2_9 = CreateSegment("b_sec2_9", 25, 23, 96, Color.White, true);
            b_sec2_10 = CreateSegment("b_sec2_10", 28, 23, 97, Color.White, true);
            b_sec2_11 = CreateSegment("b_sec2_11", 31, 23, 98, Color.White, true);
            b_sec2_12 = CreateSegment("b_sec2_12", 34, 23, 99, Color.White, true);
            b_sec2_13 = CreateSegment("b_sec2_13", 37, 23, 100, Color.White, true);
            b_sec2_14 = CreateSegment("b_sec2_14", 40, 23, 101, Color.White, true);
            b_sec2_15 = CreateSegment("b_sec2_15", 43, 23, 102, Color.White, true);
            b_sec2_16 = CreateSegment("b_sec2_16", 46, 23, 103, Color.White, true);
            b_sec2_17 = CreateSegment("b_sec2_17", 49, 23, 104, Color.White, true);
            b_sec2_18 = CreateSegment("b_sec2_18", 52, 23, 105, Color.White, true);
            b_sec2_19 = CreateSegment("b_sec2_19", 55, 23, 106, Color.White, true);
            b_sec2_20 = CreateSegment("b_sec2_20", 58, 23, 107, Color.White, true);
            b_sec2_21 = CreateSegment("b_sec2_21", 61, 23, 108, Color.White, true);
            b_sec2_22 = CreateSegment("b_sec2_22", 64, 23, 109, Color.White, true);
            b_sec2_23 = CreateSegment("b_sec2_23", 67, 23, 110, Color.White, true);
            b_sec2_24 = CreateSegment("b_sec2_24", 70, 23, 111, Color.White, true);
            b_sec2_25 = CreateSegment("b_sec2_25", 73, 23, 112, Color.White, true);
            b_sec2_26 = CreateSegment("b_sec2_26", 76, 23, 113, Color.White, true);
            b_sec2_27 = CreateSegment("b_sec2_27", 79, 23, 114, Color.White, true);
            b_sec2_28 = CreateSegment("b_sec2_28", 82, 23, 115, Color.White, true);
            b_sec2_29 = CreateSegment("b_sec2_29", 85, 23, 116, Color.White, true);
            b_sec2_30 = CreateSegment("b_sec2_30", 88, 23, 121, Color.White, true);
            b_sec2_31 = CreateSegment("b_sec2_31", 91, 23, 122, Color.White, true);
            b_sec2_32 = CreateSegment("b_sec2_32", 94, 23, 123, Color.White, true);
            b_sec2_33 = CreateSegment("b_sec2_33", 97, 23, 124, Color.White, true);
            b_sec2_34 = CreateSegment("b_sec2_34", 100, 23, 125, Color.White, true);
            b_sec2_35 = CreateSegment("b_sec2_35", 103, 23, 126, Color.White, true);
            b_sec2_36 = CreateSegment("b_sec2_36", 106, 23, 131, Color.White, true);
            b_sec2_37 = CreateSegment("b_sec2_37", 109, 23, 127, Color.White, true);
            b_sec2_38 = CreateSegment("b_sec2_38", 112, 23, 128, Color.White, true);
            b_sec2_39 = CreateSegment("b_sec2_39", 115, 23, 129, Color.White, true);
            b_sec2_40 = CreateSegment("b_sec2_40", 118, 23, 130, Color.White, true);
            b_sec2_41 = CreateSegment("b_sec2_41", 121, 23, 142, Color.White, true);

            b2_sec2_1 = CreateSegment("b2_sec2_1", 1, 46, 145, Color.White, true);
            b2_sec2_2 = CreateSegment("b2_sec2_2", 4, 46, 146, Color.White, true);
            b2_sec2_3 = CreateSegment("b2_sec2_3", 7, 46, 147, Color.White, true);
            b2_sec2_4 = CreateSegment("b2_sec2_4", 10, 46, 148, Color.White, true);
            b2_sec2_5 = CreateSegment("b2_sec2_5", 13, 46, 149, Color.White, true);
            b2_sec2_6 = CreateSegment("b2_sec2_6", 16, 46, 150, Color.White, true);
            b2_sec2_7 = CreateSegment("b2_sec2_7", 19, 46, 151, Color.White, true);
            b2_sec2_8 = CreateSegment("b2_sec2_8", 22, 46, 152, Color.White, true);
            b2_sec2_9 = CreateSegment("b2_sec2_9", 25, 46, 153, Color.White, true);
            b2_sec2_10 = CreateSegment("b2_sec2_10", 28, 46, 154, Color.White, true);
            b2_sec2_11 = CreateSegment("b2_sec2_11", 31, 46, 155, Color.White, true);
            b2_sec2_12 = CreateSegment("b2_sec2_12", 34, 46, 156, Color.White, true);
            b2_sec2_13 = CreateSegment("b2_sec2_13", 37, 46, 157, Color.White, true);
            b2_sec2_14 = CreateSegment("b2_sec2_14", 40, 46, 158, Color.White, true);
            b2_sec2_15 = CreateSegment("b2_sec2_15", 43, 46, 159, Color.White, true);
            b2_sec2_16 = CreateSegment("b2_sec2_16", 46, 46, 160, Color.White, true);
            b2_sec2_17 = CreateSegment("b2_sec2_17", 49, 46, 161, Color.White, true);
            b2_sec2_18 = CreateSegment("b2_sec2_18", 52, 46, 162, Color.White, true);
            b2_sec2_19 = CreateSegment("b2_sec2_19", 55, 46, 163, Color.White, true);
            b2_sec2_20 = CreateSegment("b2_sec2_20", 58, 46, 164, Color.White, true);
            b2_sec2_21 = CreateSegment("b2_sec2_21", 61, 46, 165, Color.White, true);
            b2_sec2_22 = CreateSegment("b2_sec2_22", 64, 46, 166, Color.White, true);
            b2_sec2_23 = CreateSegment("b2_sec2_23", 67, 46, 167, Color.White, true);
            b2_sec2_24 = CreateSegment("b2_sec2_24", 70, 46, 168, Color.White, true);
            b2_sec2_25 = CreateSegment("b2_sec2_25", 73, 46, 169, Color.DarkRed, true);
            b2_sec2_26 = CreateSegment("b2_sec2_26", 76, 46, 170, Color.White, true);
            b2_sec2_27 = CreateSegment("b2_sec2_27", 79, 46, 171, Color.White, true);
            b2_sec2_28 = CreateSegment("b2_sec2_28", 82, 46, 172, Color.White, true);
            b2_sec2_29 = CreateSegment("b2_sec2_29", 85, 46, 173, Color.White, true);
            b2_sec2_30 = CreateSegment("b2_sec2_30", 88, 46, 174, Color.White, true);
            b2_sec2_31 = CreateSegment("b2_sec2_31", 91, 46, 175, Color.White, true);
            b2_sec2_32 = CreateSegment("b2_sec2_32", 94, 46, 176, Color.White, true);
            b2_sec2_33 = CreateSegment("b2_sec2_33", 97, 46, 177, Color.White, true);
            b2_sec2_34 = CreateSegment("b2_sec2_34", 100, 46, 178, Color.White, true);
            b2_sec2_35 = CreateSegment("b2_sec2_35", 103, 46, 179, Color.White, true);
            b2_sec2_36 = CreateSegment("b2_sec2_36", 106, 46, 184, Color.White, true);
            b2_sec2_37 = CreateSegment("b2_sec2_37", 109, 46, 180, Color.White, true);
            b2_sec2_38 = CreateSegment("b2_sec2_38", 112, 46, 181, Color.White, true);
            b2_sec2_39 = CreateSegment("b2_sec2_39", 115, 46, 182, Color.White, true);
            b2_sec2_40 = CreateSegment("b2_sec2_40", 118, 46, 183, Color.White, true);
            b2_sec2_41 = CreateSegment("b2_sec2_41", 121, 46, 185, Color.White, true);

            // Scale marks and percentage labels of the second meter
            b2_topscale = CreateScaleMark("b2_topscale", 1, 21, 121, 1, 137);
            b2_topscale1 = CreateScaleMark("b2_topscale1", 1, 17, 1, 5, 138);
            b2_topscale3 = CreateScaleMark("b2_topscale3", 61, 17, 1, 5, 139);
            b2_topscale2 = CreateScaleMark("b2_topscale2", 30, 18, 1, 3, 140);
            b2_topscale4 = CreateScaleMark("b2_topscale4", 92, 18, 1, 3, 141);
            b2_topscale5 = CreateScaleMark("b2_topscale5", 121, 17, 1, 5, 143);
            b2_botscale = CreateScaleMark("b2_botscale", 1, 70, 121, 1, 132);
            b2_botscale1 = CreateScaleMark("b2_botscale1", 1, 70, 1, 5, 133);
            b2_botscale3 = CreateScaleMark("b2_botscale3", 61, 70, 1, 5, 134);
            b2_botscale2 = CreateScaleMark("b2_botscale2", 30, 71, 1, 3, 135);
            b2_botscale4 = CreateScaleMark("b2_botscale4", 92, 71, 1, 3, 136);
            b2_botscale5 = CreateScaleMark("b2_botscale5", 121, 70, 1, 5, 144);
            b2_maxlabel2 = CreatePercentLabel("b2_maxlabel2", 93, 73, 33, ContentAlignment.MiddleRight, 118);
            b2_midlabel2 = CreatePercentLabel("b2_midlabel2", 25, 73, 74, ContentAlignment.MiddleCenter, 119);
            b2_minlabel2 = CreatePercentLabel("b2_minlabel2", 0, 73, 33, ContentAlignment.MiddleLeft, 117);
            b2_maxlabel = CreatePercentLabel("b2_maxlabel", 93, 2, 33, ContentAlignment.MiddleRight, 187);
            b2_midlabel = CreatePercentLabel("b2_midlabel", 25, 2, 74, ContentAlignment.MiddleCenter, 188);
            b2_minlabel = CreatePercentLabel("b2_minlabel", 0, 2, 33, ContentAlignment.MiddleLeft, 186);

            // First meter preview, items added in stacking order
            meter1back.BackColor = Color.Black;
            meter1back.Controls.AddRange(new Control[] {
                b2_sec41, b2_sec40, b2_sec39, b2_sec38, b2_sec37, b2_sec36, b2_sec35, b2_sec34, b2_sec33, b2_sec32,
                b2_sec31, b2_sec30, b2_sec29, b2_sec28, b2_sec27, b2_sec26, b2_sec25, b2_sec24, b2_sec23, b2_sec22,
                b2_sec21, b2_sec20, b2_sec19, b2_sec18, b2_sec17, b2_sec16, b2_sec15, b2_sec14, b2_sec13, b2_sec12,
                b2_sec11, b2_sec10, b2_sec9, b2_sec8, b2_sec7, b2_sec6, b2_sec5, b2_sec4, b2_sec3, b2_sec2, b2_sec1,
                b1_minlabel, b1_midlabel, b1_maxlabel, b_sec41, b1_topscale5, b1_topscale1, b1_botscale5, b1_botscale1,
                b1_minlabel2, b1_midlabel2, b1_maxlabel2, b1_topscale4, b1_topscale2, b1_topscale3, b1_topscale,
                b1_botscale4, b1_botscale2, b1_botscale3, b1_botscale,
                b_sec40, b_sec39, b_sec38, b_sec37, b_sec36, b_sec35, b_sec34, b_sec33, b_sec32, b_sec31,
                b_sec30, b_sec29, b_sec28, b_sec27, b_sec26, b_sec25, b_sec24, b_sec23, b_sec22, b_sec21,
                b_sec20, b_sec19, b_sec18, b_sec17, b_sec16, b_sec15, b_sec14, b_sec13, b_sec12, b_sec11,
                b_sec10, b_sec9, b_sec8, b_sec7, b_sec6, b_sec5, b_sec4, b_sec3, b_sec2, b_sec1 });
            meter1back.Location = new Point(427, 58);
            meter1back.Name = "meter1back";
            meter1back.Size = new Size(125, 92);
            meter1back.TabIndex = 2;
            meter1back.DragDrop += b_innermeter1_DragDrop;
            meter1back.DragEnter += b_innermeter_DragEnter;
            meter1back.Paint += meter1back_Paint;

            // Second meter preview, items added in stacking order
            meter2back.BackColor = Color.Black;
            meter2back.Controls.AddRange(new Control[] {
                b2_minlabel, b2_midlabel, b2_maxlabel, b2_sec2_41, b2_sec2_36, b2_sec2_40, b2_sec2_39, b2_sec2_38, b2_sec2_37,
                b2_sec2_35, b2_sec2_34, b2_sec2_33, b2_sec2_32, b2_sec2_31, b2_sec2_30, b2_sec2_29, b2_sec2_28, b2_sec2_27,
                b2_sec2_26, b2_sec2_25, b2_sec2_24, b2_sec2_23, b2_sec2_22, b2_sec2_21, b2_sec2_20, b2_sec2_19, b2_sec2_18,
                b2_sec2_17, b2_sec2_16, b2_sec2_15, b2_sec2_14, b2_sec2_13, b2_sec2_12, b2_sec2_11, b2_sec2_10, b2_sec2_9,
                b2_sec2_8, b2_sec2_7, b2_sec2_6, b2_sec2_5, b2_sec2_4, b2_sec2_3, b2_sec2_2, b2_sec2_1,
                b2_botscale5, b2_botscale4, b2_botscale2, b2_botscale3, b2_botscale1, b2_botscale, b2_topscale5, b_sec2_41,
                b2_minlabel2, b2_midlabel2, b2_maxlabel2, b2_topscale4, b2_topscale2, b2_topscale3, b2_topscale1, b2_topscale,
                b_sec2_36, b_sec2_40, b_sec2_39, b_sec2_38, b_sec2_37, b_sec2_35, b_sec2_34, b_sec2_33, b_sec2_32, b_sec2_31,
                b_sec2_30, b_sec2_29, b_sec2_28, b_sec2_27, b_sec2_26, b_sec2_25, b_sec2_24, b_sec2_23, b_sec2_22, b_sec2_21,
                b_sec2_20, b_sec2_19, b_sec2_18, b_sec2_17, b_sec2_16, b_sec2_15, b_sec2_14, b_sec2_13, b_sec2_12, b_sec2_11,
                b_sec2_10, b_sec2_9, b_sec2_8, b_sec2_7, b_sec2_6, b_sec2_5, b_sec2_4, b_sec2_3, b_sec2_2, b_sec2_1 });
            meter2back.Location = new Point(427, 185);
            meter2back.Name = "meter2back";
            meter2back.Size = new Size(125, 92);
            meter2back.TabIndex = 4;
            meter2back.DragEnter += b_innermeter_DragEnter;

            // Main panel holding the scaling controls
            type_d.BackColor = Color.Transparent;
            type_d.Controls.Add(d_vup2);
            type_d.Controls.Add(d_vdown2);
            type_d.Controls.Add(meter2back);
            type_d.Controls.Add(pictureBox6);
            type_d.Controls.Add(b_voltage2);
            type_d.Controls.Add(meter1back);
            type_d.Controls.Add(pictureBox5);
            type_d.Controls.Add(label3);
            type_d.Controls.Add(d_vdown1);
            type_d.Controls.Add(d_vup1);
            type_d.Controls.Add(b_voltage1);
            type_d.Controls.Add(panel5);
            type_d.Controls.Add(panel6);
            type_d.Location = new Point(33, 33);
            type_d.Name = "type_d";
            type_d.Size = new Size(591, 294);
            type_d.TabIndex = 1;

            // The form itself
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(55, 55, 55);
            BackgroundImageLayout = ImageLayout.None;
            ClientSize = new Size(639, 392);
            ControlBox = false;
            Controls.Add(type_d);
            Controls.Add(meteron);
            Controls.Add(pictureBox2);
            Controls.Add(label1);
            Controls.Add(canceloff);
            Controls.Add(cancelon);
            Controls.Add(backbutoff);
            Controls.Add(backbuton);
            Controls.Add(nextoff);
            Controls.Add(nexton);
            DoubleBuffered = true;
            ForeColor = Color.White;
            FormBorderStyle = FormBorderStyle.None;
            Name = "scaling";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "scaling";
            Load += scaling_Load;
            Shown += scaling_Shown;

            foreach (PictureBox picture in pictures)
                ((ISupportInitialize)picture).EndInit();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            meter1back.ResumeLayout(false);
            meter2back.ResumeLayout(false);
            type_d.ResumeLayout(false);
            type_d.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Creates one draggable bar segment. Segments of the second meter read right to left and use the second set of handlers.
        /// </summary>
        private Label CreateSegment(string name, int x, int y, int tabIndex, Color backColor, bool secondMeter)
        {
            // Segments are 2 px wide on a 3 px pitch. The layout puts first-meter segment n at x =
            // 3n - 1 (b_sec41 at 122) and second-meter segment n at x = 3n - 2. AllowDrop lets
            // segments act as drop targets for each other.
            Label segment = new Label();
            segment.AllowDrop = true;
            // Segments are told apart by colour: SetMeter and set_pos1 reset only Red or DarkRed
            // ones, and SetLabelPos moves only White ones. The LightGray and Salmon segments are
            // therefore left alone by both.
            segment.BackColor = backColor;
            segment.Cursor = Cursors.Hand;
            segment.Location = new Point(x, y);
            segment.Name = name;
            segment.Size = new Size(2, 22);
            segment.TabIndex = tabIndex;
            if (secondMeter)
            {
                segment.RightToLeft = RightToLeft.Yes;
                segment.DragDrop += b_sec2_DragDrop;
                segment.DragEnter += b_sec2_DragEnter;
                segment.DragLeave += b_sec2_DragLeave;
                segment.MouseDown += b_sec2_MouseDown;
            }
            else
            {
                segment.DragDrop += b_sec_DragDrop;
                segment.DragEnter += b_sec_DragEnter;
                segment.DragLeave += b_sec_DragLeave;
                segment.MouseDown += b_sec_MouseDown;
            }
            return segment;
        }

        /// <summary>
        /// Creates one white line or tick of a meter scale.
        /// </summary>
        private Label CreateScaleMark(string name, int x, int y, int width, int height, int tabIndex)
        {
            Label mark = new Label();
            mark.BackColor = Color.White;
            mark.Location = new Point(x, y);
            mark.Name = name;
            mark.Size = new Size(width, height);
            mark.TabIndex = tabIndex;
            return mark;
        }

        /// <summary>
        /// Creates a min, mid or max percentage label of a meter. The max labels stay anchored to the right.
        /// </summary>
        private Label CreatePercentLabel(string name, int x, int y, int width, ContentAlignment alignment, int tabIndex)
        {
            Label label = new Label();
            // Only right-aligned labels, the max ones, are anchored right, so they follow the
            // meter's right edge if it is resized.
            if (alignment == ContentAlignment.MiddleRight)
                label.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            label.Font = new Font("Franklin Gothic Medium", 6f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, 15);
            label.TabIndex = tabIndex;
            label.Text = "000%";
            label.TextAlign = alignment;
            return label;
        }

        private void SetupText(Label label, string name, string text, Font font, int x, int y, int width, int height, int tabIndex)
        {
            // AutoSize makes the label size itself to its text, so the Size given here is replaced
            // at layout.
            label.AutoSize = true;
            label.Font = font;
            label.Location = new Point(x, y);
            label.Name = name;
            label.Size = new Size(width, height);
            label.TabIndex = tabIndex;
            label.Text = text;
        }

        private void SetupPicture(PictureBox picture, ComponentResourceManager resources, string name, int x, int y, int width, int height, int tabIndex)
        {
            // The image is loaded from the form's resources under "<name>.Image". GetObject
            // returns null for a missing key, which leaves the box empty.
            picture.Image = (Image)resources.GetObject(name + ".Image");
            picture.Location = new Point(x, y);
            picture.Name = name;
            picture.Size = new Size(width, height);
            picture.TabIndex = tabIndex;
            picture.TabStop = false;
        }

        /// <summary>
        /// Sets up one of the small bar position arrows on the set point panels.
        /// </summary>
        private void SetupPositionArrow(PictureBox arrow, ComponentResourceManager resources, string name, int y, int tabIndex)
        {
            // All position arrows sit at x 385 of their panel, 15 × 9 px, with the image stretched
            // to fit.
            SetupPicture(arrow, resources, name, 385, y, 15, 9, tabIndex);
            arrow.Cursor = Cursors.Hand;
            arrow.SizeMode = PictureBoxSizeMode.StretchImage;
        }

        private void SetupVoltageBox(TextBox box, string name, string text, int y, int tabIndex)
        {
            // x 49 matches the position scaling_Load gives b_voltage1.
            box.Location = new Point(49, y);
            box.Name = name;
            box.Size = new Size(70, 20);
            box.TabIndex = tabIndex;
            box.Text = text;
            box.TextAlign = HorizontalAlignment.Right;
            // Enter handling and the character filter are wired here for both voltage boxes, while
            // Leave is wired separately for each box.
            box.KeyDown += textBox_KeyDown;
            box.KeyPress += textBox_KeyPress;
        }

        #endregion
    }
}
