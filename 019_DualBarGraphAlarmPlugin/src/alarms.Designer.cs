namespace DualBarGraphAlarmPlugin
{
    partial class alarms
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(alarms));
            this.label1 = new System.Windows.Forms.Label();
            this.canceloff = new System.Windows.Forms.PictureBox();
            this.cancelon = new System.Windows.Forms.PictureBox();
            this.backbutoff = new System.Windows.Forms.PictureBox();
            this.backbuton = new System.Windows.Forms.PictureBox();
            this.nextoff = new System.Windows.Forms.PictureBox();
            this.nexton = new System.Windows.Forms.PictureBox();
            this.type_d = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.hiAlarmTempLabel = new System.Windows.Forms.Label();
            this.holdCheckBoxHi = new System.Windows.Forms.CheckBox();
            this.black1 = new System.Windows.Forms.PictureBox();
            this.grey1 = new System.Windows.Forms.PictureBox();
            this.meter1back = new System.Windows.Forms.Panel();
            this.b2_sec41 = new System.Windows.Forms.Label();
            this.b2_sec40 = new System.Windows.Forms.Label();
            this.b2_sec39 = new System.Windows.Forms.Label();
            this.b2_sec38 = new System.Windows.Forms.Label();
            this.b2_sec37 = new System.Windows.Forms.Label();
            this.b2_sec36 = new System.Windows.Forms.Label();
            this.b2_sec35 = new System.Windows.Forms.Label();
            this.b2_sec34 = new System.Windows.Forms.Label();
            this.b2_sec33 = new System.Windows.Forms.Label();
            this.b2_sec32 = new System.Windows.Forms.Label();
            this.b2_sec31 = new System.Windows.Forms.Label();
            this.b2_sec30 = new System.Windows.Forms.Label();
            this.b2_sec29 = new System.Windows.Forms.Label();
            this.b2_sec28 = new System.Windows.Forms.Label();
            this.b2_sec27 = new System.Windows.Forms.Label();
            this.b2_sec26 = new System.Windows.Forms.Label();
            this.b2_sec25 = new System.Windows.Forms.Label();
            this.b2_sec24 = new System.Windows.Forms.Label();
            this.b2_sec23 = new System.Windows.Forms.Label();
            this.b2_sec22 = new System.Windows.Forms.Label();
            this.b2_sec21 = new System.Windows.Forms.Label();
            this.b2_sec20 = new System.Windows.Forms.Label();
            this.b2_sec19 = new System.Windows.Forms.Label();
            this.b2_sec18 = new System.Windows.Forms.Label();
            this.b2_sec17 = new System.Windows.Forms.Label();
            this.b2_sec16 = new System.Windows.Forms.Label();
            this.b2_sec15 = new System.Windows.Forms.Label();
            this.b2_sec14 = new System.Windows.Forms.Label();
            this.b2_sec13 = new System.Windows.Forms.Label();
            this.b2_sec12 = new System.Windows.Forms.Label();
            this.b2_sec11 = new System.Windows.Forms.Label();
            this.b2_sec10 = new System.Windows.Forms.Label();
            this.b2_sec9 = new System.Windows.Forms.Label();
            this.b2_sec8 = new System.Windows.Forms.Label();
            this.b2_sec7 = new System.Windows.Forms.Label();
            this.b2_sec6 = new System.Windows.Forms.Label();
            this.b2_sec5 = new System.Windows.Forms.Label();
            this.b2_sec4 = new System.Windows.Forms.Label();
            this.b2_sec3 = new System.Windows.Forms.Label();
            this.b2_sec2 = new System.Windows.Forms.Label();
            this.b2_sec1 = new System.Windows.Forms.Label();
            this.b1_minlabel = new System.Windows.Forms.Label();
            this.b1_midlabel = new System.Windows.Forms.Label();
            this.b1_maxlabel = new System.Windows.Forms.Label();
            this.b_sec41 = new System.Windows.Forms.Label();
            this.b1_topscale5 = new System.Windows.Forms.Label();
            this.b1_topscale1 = new System.Windows.Forms.Label();
            this.b1_botscale5 = new System.Windows.Forms.Label();
            this.b1_botscale1 = new System.Windows.Forms.Label();
            this.b1_minlabel2 = new System.Windows.Forms.Label();
            this.b1_midlabel2 = new System.Windows.Forms.Label();
            this.b1_maxlabel2 = new System.Windows.Forms.Label();
            this.b1_topscale4 = new System.Windows.Forms.Label();
            this.b1_topscale2 = new System.Windows.Forms.Label();
            this.b1_topscale3 = new System.Windows.Forms.Label();
            this.b1_topscale = new System.Windows.Forms.Label();
            this.b1_botscale4 = new System.Windows.Forms.Label();
            this.b1_botscale2 = new System.Windows.Forms.Label();
            this.b1_botscale3 = new System.Windows.Forms.Label();
            this.b1_botscale = new System.Windows.Forms.Label();
            this.b_sec40 = new System.Windows.Forms.Label();
            this.b_sec39 = new System.Windows.Forms.Label();
            this.b_sec38 = new System.Windows.Forms.Label();
            this.b_sec37 = new System.Windows.Forms.Label();
            this.b_sec36 = new System.Windows.Forms.Label();
            this.b_sec35 = new System.Windows.Forms.Label();
            this.b_sec34 = new System.Windows.Forms.Label();
            this.b_sec33 = new System.Windows.Forms.Label();
            this.b_sec32 = new System.Windows.Forms.Label();
            this.b_sec31 = new System.Windows.Forms.Label();
            this.b_sec30 = new System.Windows.Forms.Label();
            this.b_sec29 = new System.Windows.Forms.Label();
            this.b_sec28 = new System.Windows.Forms.Label();
            this.b_sec27 = new System.Windows.Forms.Label();
            this.b_sec26 = new System.Windows.Forms.Label();
            this.b_sec25 = new System.Windows.Forms.Label();
            this.b_sec24 = new System.Windows.Forms.Label();
            this.b_sec23 = new System.Windows.Forms.Label();
            this.b_sec22 = new System.Windows.Forms.Label();
            this.b_sec21 = new System.Windows.Forms.Label();
            this.b_sec20 = new System.Windows.Forms.Label();
            this.b_sec19 = new System.Windows.Forms.Label();
            this.b_sec18 = new System.Windows.Forms.Label();
            this.b_sec17 = new System.Windows.Forms.Label();
            this.b_sec16 = new System.Windows.Forms.Label();
            this.b_sec15 = new System.Windows.Forms.Label();
            this.b_sec14 = new System.Windows.Forms.Label();
            this.b_sec13 = new System.Windows.Forms.Label();
            this.b_sec12 = new System.Windows.Forms.Label();
            this.b_sec11 = new System.Windows.Forms.Label();
            this.b_sec10 = new System.Windows.Forms.Label();
            this.b_sec9 = new System.Windows.Forms.Label();
            this.b_sec8 = new System.Windows.Forms.Label();
            this.b_sec7 = new System.Windows.Forms.Label();
            this.b_sec6 = new System.Windows.Forms.Label();
            this.b_sec5 = new System.Windows.Forms.Label();
            this.b_sec4 = new System.Windows.Forms.Label();
            this.b_sec3 = new System.Windows.Forms.Label();
            this.b_sec2 = new System.Windows.Forms.Label();
            this.b_sec1 = new System.Windows.Forms.Label();
            this.botAlarms1 = new System.Windows.Forms.Panel();
            this.botHiBlue1 = new System.Windows.Forms.PictureBox();
            this.botHiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.botHiGreen1 = new System.Windows.Forms.PictureBox();
            this.botHiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.botHiGrey1 = new System.Windows.Forms.PictureBox();
            this.botHiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.botHiRed1 = new System.Windows.Forms.PictureBox();
            this.botHiRedDis1 = new System.Windows.Forms.PictureBox();
            this.botLoBlue1 = new System.Windows.Forms.PictureBox();
            this.botLoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.botLoGreen1 = new System.Windows.Forms.PictureBox();
            this.botLoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.botLoGrey1 = new System.Windows.Forms.PictureBox();
            this.botLoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.botLoRed1 = new System.Windows.Forms.PictureBox();
            this.botLoRedDis1 = new System.Windows.Forms.PictureBox();
            this.topAlarms1 = new System.Windows.Forms.Panel();
            this.topHiBlue1 = new System.Windows.Forms.PictureBox();
            this.topHiBlueDis1 = new System.Windows.Forms.PictureBox();
            this.topHiGreen1 = new System.Windows.Forms.PictureBox();
            this.topHiGreenDis1 = new System.Windows.Forms.PictureBox();
            this.topHiGrey1 = new System.Windows.Forms.PictureBox();
            this.topHiGreyDis1 = new System.Windows.Forms.PictureBox();
            this.topHiRed1 = new System.Windows.Forms.PictureBox();
            this.topHiRedDis1 = new System.Windows.Forms.PictureBox();
            this.topLoBlue1 = new System.Windows.Forms.PictureBox();
            this.topLoBlueDis1 = new System.Windows.Forms.PictureBox();
            this.topLoGreen1 = new System.Windows.Forms.PictureBox();
            this.topLoGreenDis1 = new System.Windows.Forms.PictureBox();
            this.topLoGrey1 = new System.Windows.Forms.PictureBox();
            this.topLoGreyDis1 = new System.Windows.Forms.PictureBox();
            this.topLoRed1 = new System.Windows.Forms.PictureBox();
            this.topLoRedDis1 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.blue1 = new System.Windows.Forms.PictureBox();
            this.green1 = new System.Windows.Forms.PictureBox();
            this.red1 = new System.Windows.Forms.PictureBox();
            this.selected1 = new System.Windows.Forms.PictureBox();
            this.highlab1 = new System.Windows.Forms.Label();
            this.textboxMaxAlarm = new System.Windows.Forms.TextBox();
            this.alarm1 = new System.Windows.Forms.CheckBox();
            this.displaylab1 = new System.Windows.Forms.Label();
            this.noicon1 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.meter2back = new System.Windows.Forms.Panel();
            this.b2_maxlabel2 = new System.Windows.Forms.Label();
            this.b2_midlabel = new System.Windows.Forms.Label();
            this.b2_minlabel = new System.Windows.Forms.Label();
            this.b2_maxlabel = new System.Windows.Forms.Label();
            this.b2_sec2_41 = new System.Windows.Forms.Label();
            this.b2_sec2_36 = new System.Windows.Forms.Label();
            this.b2_sec2_40 = new System.Windows.Forms.Label();
            this.b2_sec2_39 = new System.Windows.Forms.Label();
            this.b2_sec2_38 = new System.Windows.Forms.Label();
            this.b2_sec2_37 = new System.Windows.Forms.Label();
            this.b2_sec2_35 = new System.Windows.Forms.Label();
            this.b2_sec2_34 = new System.Windows.Forms.Label();
            this.b2_sec2_33 = new System.Windows.Forms.Label();
            this.b2_sec2_32 = new System.Windows.Forms.Label();
            this.b2_sec2_31 = new System.Windows.Forms.Label();
            this.b2_sec2_30 = new System.Windows.Forms.Label();
            this.b2_sec2_29 = new System.Windows.Forms.Label();
            this.b2_sec2_28 = new System.Windows.Forms.Label();
            this.b2_sec2_27 = new System.Windows.Forms.Label();
            this.b2_sec2_26 = new System.Windows.Forms.Label();
            this.b2_sec2_25 = new System.Windows.Forms.Label();
            this.b2_sec2_24 = new System.Windows.Forms.Label();
            this.b2_sec2_23 = new System.Windows.Forms.Label();
            this.b2_sec2_22 = new System.Windows.Forms.Label();
            this.b2_sec2_21 = new System.Windows.Forms.Label();
            this.b2_sec2_20 = new System.Windows.Forms.Label();
            this.b2_sec2_19 = new System.Windows.Forms.Label();
            this.b2_sec2_18 = new System.Windows.Forms.Label();
            this.b2_sec2_17 = new System.Windows.Forms.Label();
            this.b2_sec2_16 = new System.Windows.Forms.Label();
            this.b2_sec2_15 = new System.Windows.Forms.Label();
            this.b2_sec2_14 = new System.Windows.Forms.Label();
            this.b2_sec2_13 = new System.Windows.Forms.Label();
            this.b2_sec2_12 = new System.Windows.Forms.Label();
            this.b2_sec2_11 = new System.Windows.Forms.Label();
            this.b2_sec2_10 = new System.Windows.Forms.Label();
            this.b2_sec2_9 = new System.Windows.Forms.Label();
            this.b2_sec2_8 = new System.Windows.Forms.Label();
            this.b2_sec2_7 = new System.Windows.Forms.Label();
            this.b2_sec2_6 = new System.Windows.Forms.Label();
            this.b2_sec2_5 = new System.Windows.Forms.Label();
            this.b2_sec2_4 = new System.Windows.Forms.Label();
            this.b2_sec2_3 = new System.Windows.Forms.Label();
            this.b2_sec2_2 = new System.Windows.Forms.Label();
            this.b2_sec2_1 = new System.Windows.Forms.Label();
            this.b2_botscale5 = new System.Windows.Forms.Label();
            this.b2_botscale4 = new System.Windows.Forms.Label();
            this.b2_botscale2 = new System.Windows.Forms.Label();
            this.b2_botscale3 = new System.Windows.Forms.Label();
            this.b2_botscale1 = new System.Windows.Forms.Label();
            this.b2_botscale = new System.Windows.Forms.Label();
            this.b2_topscale5 = new System.Windows.Forms.Label();
            this.b_sec2_41 = new System.Windows.Forms.Label();
            this.b2_minlabel2 = new System.Windows.Forms.Label();
            this.b2_midlabel2 = new System.Windows.Forms.Label();
            this.b2_topscale4 = new System.Windows.Forms.Label();
            this.b2_topscale2 = new System.Windows.Forms.Label();
            this.b2_topscale3 = new System.Windows.Forms.Label();
            this.b2_topscale1 = new System.Windows.Forms.Label();
            this.b2_topscale = new System.Windows.Forms.Label();
            this.b_sec2_36 = new System.Windows.Forms.Label();
            this.b_sec2_40 = new System.Windows.Forms.Label();
            this.b_sec2_39 = new System.Windows.Forms.Label();
            this.b_sec2_38 = new System.Windows.Forms.Label();
            this.b_sec2_37 = new System.Windows.Forms.Label();
            this.b_sec2_35 = new System.Windows.Forms.Label();
            this.b_sec2_34 = new System.Windows.Forms.Label();
            this.b_sec2_33 = new System.Windows.Forms.Label();
            this.b_sec2_32 = new System.Windows.Forms.Label();
            this.b_sec2_31 = new System.Windows.Forms.Label();
            this.b_sec2_30 = new System.Windows.Forms.Label();
            this.b_sec2_29 = new System.Windows.Forms.Label();
            this.b_sec2_28 = new System.Windows.Forms.Label();
            this.b_sec2_27 = new System.Windows.Forms.Label();
            this.b_sec2_26 = new System.Windows.Forms.Label();
            this.b_sec2_25 = new System.Windows.Forms.Label();
            this.b_sec2_24 = new System.Windows.Forms.Label();
            this.b_sec2_23 = new System.Windows.Forms.Label();
            this.b_sec2_22 = new System.Windows.Forms.Label();
            this.b_sec2_21 = new System.Windows.Forms.Label();
            this.b_sec2_20 = new System.Windows.Forms.Label();
            this.b_sec2_19 = new System.Windows.Forms.Label();
            this.b_sec2_18 = new System.Windows.Forms.Label();
            this.b_sec2_17 = new System.Windows.Forms.Label();
            this.b_sec2_16 = new System.Windows.Forms.Label();
            this.b_sec2_15 = new System.Windows.Forms.Label();
            this.b_sec2_14 = new System.Windows.Forms.Label();
            this.b_sec2_13 = new System.Windows.Forms.Label();
            this.b_sec2_12 = new System.Windows.Forms.Label();
            this.b_sec2_11 = new System.Windows.Forms.Label();
            this.b_sec2_10 = new System.Windows.Forms.Label();
            this.b_sec2_9 = new System.Windows.Forms.Label();
            this.b_sec2_8 = new System.Windows.Forms.Label();
            this.b_sec2_7 = new System.Windows.Forms.Label();
            this.b_sec2_6 = new System.Windows.Forms.Label();
            this.b_sec2_5 = new System.Windows.Forms.Label();
            this.b_sec2_4 = new System.Windows.Forms.Label();
            this.b_sec2_3 = new System.Windows.Forms.Label();
            this.b_sec2_2 = new System.Windows.Forms.Label();
            this.b_sec2_1 = new System.Windows.Forms.Label();
            this.botAlarms2 = new System.Windows.Forms.Panel();
            this.botHiBlue2 = new System.Windows.Forms.PictureBox();
            this.botHiBlueDis2 = new System.Windows.Forms.PictureBox();
            this.botHiGreen2 = new System.Windows.Forms.PictureBox();
            this.botHiGreenDis2 = new System.Windows.Forms.PictureBox();
            this.botHiGrey2 = new System.Windows.Forms.PictureBox();
            this.botHiGreyDis2 = new System.Windows.Forms.PictureBox();
            this.botHiRed2 = new System.Windows.Forms.PictureBox();
            this.botHiRedDis2 = new System.Windows.Forms.PictureBox();
            this.botLoBlue2 = new System.Windows.Forms.PictureBox();
            this.botLoBlueDis2 = new System.Windows.Forms.PictureBox();
            this.botLoGreen2 = new System.Windows.Forms.PictureBox();
            this.botLoGreenDis2 = new System.Windows.Forms.PictureBox();
            this.botLoGrey2 = new System.Windows.Forms.PictureBox();
            this.botLoGreyDis2 = new System.Windows.Forms.PictureBox();
            this.botLoRed2 = new System.Windows.Forms.PictureBox();
            this.botLoRedDis2 = new System.Windows.Forms.PictureBox();
            this.topAlarms2 = new System.Windows.Forms.Panel();
            this.topHiBlue2 = new System.Windows.Forms.PictureBox();
            this.topHiBlueDis2 = new System.Windows.Forms.PictureBox();
            this.topHiGreen2 = new System.Windows.Forms.PictureBox();
            this.topHiGreenDis2 = new System.Windows.Forms.PictureBox();
            this.topHiGrey2 = new System.Windows.Forms.PictureBox();
            this.topHiGreyDis2 = new System.Windows.Forms.PictureBox();
            this.topHiRed2 = new System.Windows.Forms.PictureBox();
            this.topHiRedDis2 = new System.Windows.Forms.PictureBox();
            this.topLoBlue2 = new System.Windows.Forms.PictureBox();
            this.topLoBlueDis2 = new System.Windows.Forms.PictureBox();
            this.topLoGreen2 = new System.Windows.Forms.PictureBox();
            this.topLoGreenDis2 = new System.Windows.Forms.PictureBox();
            this.topLoGrey2 = new System.Windows.Forms.PictureBox();
            this.topLoGreyDis2 = new System.Windows.Forms.PictureBox();
            this.topLoRed2 = new System.Windows.Forms.PictureBox();
            this.topLoRedDis2 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.loAlarmTempLabel = new System.Windows.Forms.Label();
            this.holdCheckBoxLo = new System.Windows.Forms.CheckBox();
            this.noicon2 = new System.Windows.Forms.Label();
            this.black2 = new System.Windows.Forms.PictureBox();
            this.grey2 = new System.Windows.Forms.PictureBox();
            this.blue2 = new System.Windows.Forms.PictureBox();
            this.green2 = new System.Windows.Forms.PictureBox();
            this.red2 = new System.Windows.Forms.PictureBox();
            this.selected2 = new System.Windows.Forms.PictureBox();
            this.lowlab2 = new System.Windows.Forms.Label();
            this.textboxMinAlarm = new System.Windows.Forms.TextBox();
            this.alarm2 = new System.Windows.Forms.CheckBox();
            this.displaylab2 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.meteron = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).BeginInit();
            this.type_d.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).BeginInit();
            this.meter1back.SuspendLayout();
            this.botAlarms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRedDis1)).BeginInit();
            this.topAlarms1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlueDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreenDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGrey1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreyDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRed1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRedDis1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).BeginInit();
            this.panel6.SuspendLayout();
            this.meter2back.SuspendLayout();
            this.botAlarms2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlueDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreenDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGrey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreyDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRedDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlueDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreenDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGrey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreyDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRedDis2)).BeginInit();
            this.topAlarms2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlueDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreenDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGrey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreyDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRedDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlueDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreenDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGrey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreyDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRed2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRedDis2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Franklin Gothic Medium", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 24);
            this.label1.TabIndex = 25;
            this.label1.Text = "Alarms";
            // 
            // canceloff
            // 
            this.canceloff.Image = ((System.Drawing.Image)(resources.GetObject("canceloff.Image")));
            this.canceloff.Location = new System.Drawing.Point(312, 331);
            this.canceloff.Name = "canceloff";
            this.canceloff.Size = new System.Drawing.Size(99, 49);
            this.canceloff.TabIndex = 24;
            this.canceloff.TabStop = false;
            this.canceloff.Click += new System.EventHandler(this.canceloff_Click);
            this.canceloff.MouseEnter += new System.EventHandler(this.canceloff_MouseEnter);
            // 
            // cancelon
            // 
            this.cancelon.Image = ((System.Drawing.Image)(resources.GetObject("cancelon.Image")));
            this.cancelon.Location = new System.Drawing.Point(312, 331);
            this.cancelon.Name = "cancelon";
            this.cancelon.Size = new System.Drawing.Size(99, 49);
            this.cancelon.TabIndex = 23;
            this.cancelon.TabStop = false;
            this.cancelon.Click += new System.EventHandler(this.canceloff_Click);
            this.cancelon.MouseLeave += new System.EventHandler(this.cancelon_MouseLeave);
            // 
            // backbutoff
            // 
            this.backbutoff.BackColor = System.Drawing.Color.Transparent;
            this.backbutoff.Image = ((System.Drawing.Image)(resources.GetObject("backbutoff.Image")));
            this.backbutoff.Location = new System.Drawing.Point(420, 331);
            this.backbutoff.Name = "backbutoff";
            this.backbutoff.Size = new System.Drawing.Size(99, 49);
            this.backbutoff.TabIndex = 22;
            this.backbutoff.TabStop = false;
            this.backbutoff.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbutoff.MouseEnter += new System.EventHandler(this.backbutoff_MouseEnter);
            // 
            // backbuton
            // 
            this.backbuton.BackColor = System.Drawing.Color.Transparent;
            this.backbuton.Image = ((System.Drawing.Image)(resources.GetObject("backbuton.Image")));
            this.backbuton.Location = new System.Drawing.Point(420, 331);
            this.backbuton.Name = "backbuton";
            this.backbuton.Size = new System.Drawing.Size(99, 49);
            this.backbuton.TabIndex = 21;
            this.backbuton.TabStop = false;
            this.backbuton.Click += new System.EventHandler(this.backbutoff_Click);
            this.backbuton.MouseLeave += new System.EventHandler(this.backbuton_MouseLeave);
            // 
            // nextoff
            // 
            this.nextoff.BackColor = System.Drawing.Color.Transparent;
            this.nextoff.Image = ((System.Drawing.Image)(resources.GetObject("nextoff.Image")));
            this.nextoff.Location = new System.Drawing.Point(525, 331);
            this.nextoff.Name = "nextoff";
            this.nextoff.Size = new System.Drawing.Size(99, 49);
            this.nextoff.TabIndex = 20;
            this.nextoff.TabStop = false;
            this.nextoff.Click += new System.EventHandler(this.nextoff_Click);
            this.nextoff.MouseEnter += new System.EventHandler(this.nextoff_MouseEnter);
            // 
            // nexton
            // 
            this.nexton.BackColor = System.Drawing.Color.Transparent;
            this.nexton.Image = ((System.Drawing.Image)(resources.GetObject("nexton.Image")));
            this.nexton.Location = new System.Drawing.Point(525, 331);
            this.nexton.Name = "nexton";
            this.nexton.Size = new System.Drawing.Size(99, 49);
            this.nexton.TabIndex = 19;
            this.nexton.TabStop = false;
            this.nexton.Click += new System.EventHandler(this.nextoff_Click);
            this.nexton.MouseLeave += new System.EventHandler(this.nexton_MouseLeave);
            // 
            // type_d
            // 
            this.type_d.BackColor = System.Drawing.Color.Transparent;
            this.type_d.Controls.Add(this.label3);
            this.type_d.Controls.Add(this.panel5);
            this.type_d.Controls.Add(this.panel6);
            this.type_d.Location = new System.Drawing.Point(33, 31);
            this.type_d.Name = "type_d";
            this.type_d.Size = new System.Drawing.Size(591, 294);
            this.type_d.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(0, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(494, 44);
            this.label3.TabIndex = 29;
            this.label3.Text = resources.GetString("label3.Text");
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.label4);
            this.panel5.Controls.Add(this.hiAlarmTempLabel);
            this.panel5.Controls.Add(this.holdCheckBoxHi);
            this.panel5.Controls.Add(this.black1);
            this.panel5.Controls.Add(this.grey1);
            this.panel5.Controls.Add(this.meter1back);
            this.panel5.Controls.Add(this.pictureBox5);
            this.panel5.Controls.Add(this.blue1);
            this.panel5.Controls.Add(this.green1);
            this.panel5.Controls.Add(this.red1);
            this.panel5.Controls.Add(this.selected1);
            this.panel5.Controls.Add(this.highlab1);
            this.panel5.Controls.Add(this.textboxMaxAlarm);
            this.panel5.Controls.Add(this.alarm1);
            this.panel5.Controls.Add(this.displaylab1);
            this.panel5.Controls.Add(this.noicon1);
            this.panel5.Location = new System.Drawing.Point(20, 44);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(550, 120);
            this.panel5.TabIndex = 37;
            // 
            // hiAlarmTempLabel
            // 
            this.hiAlarmTempLabel.AutoSize = true;
            this.hiAlarmTempLabel.BackColor = System.Drawing.Color.Transparent;
            this.hiAlarmTempLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.hiAlarmTempLabel.ForeColor = System.Drawing.Color.Silver;
            this.hiAlarmTempLabel.Location = new System.Drawing.Point(288, 3);
            this.hiAlarmTempLabel.Name = "hiAlarmTempLabel";
            this.hiAlarmTempLabel.Size = new System.Drawing.Size(76, 15);
            this.hiAlarmTempLabel.TabIndex = 26;
            this.hiAlarmTempLabel.Text = "Max: 10.00V";
            this.hiAlarmTempLabel.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.hiAlarmTempLabel.Visible = false;
            // 
            // holdCheckBoxHi
            // 
            this.holdCheckBoxHi.AutoSize = true;
            this.holdCheckBoxHi.BackColor = System.Drawing.Color.Transparent;
            this.holdCheckBoxHi.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.holdCheckBoxHi.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.holdCheckBoxHi.Location = new System.Drawing.Point(153, 3);
            this.holdCheckBoxHi.Name = "holdCheckBoxHi";
            this.holdCheckBoxHi.Size = new System.Drawing.Size(103, 20);
            this.holdCheckBoxHi.TabIndex = 25;
            this.holdCheckBoxHi.Text = "Enable hold";
            this.holdCheckBoxHi.UseVisualStyleBackColor = false;
            this.holdCheckBoxHi.Visible = false;
            this.holdCheckBoxHi.CheckedChanged += new System.EventHandler(this.holdCheckBoxHi_CheckedChanged);
            // 
            // black1
            // 
            this.black1.BackColor = System.Drawing.Color.Transparent;
            this.black1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black1.Image = ((System.Drawing.Image)(resources.GetObject("black1.Image")));
            this.black1.Location = new System.Drawing.Point(321, 58);
            this.black1.Name = "black1";
            this.black1.Size = new System.Drawing.Size(30, 30);
            this.black1.TabIndex = 23;
            this.black1.TabStop = false;
            this.black1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // grey1
            // 
            this.grey1.BackColor = System.Drawing.Color.Transparent;
            this.grey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey1.Image = ((System.Drawing.Image)(resources.GetObject("grey1.Image")));
            this.grey1.Location = new System.Drawing.Point(270, 58);
            this.grey1.Name = "grey1";
            this.grey1.Size = new System.Drawing.Size(30, 30);
            this.grey1.TabIndex = 22;
            this.grey1.TabStop = false;
            this.grey1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // meter1back
            // 
            this.meter1back.BackColor = System.Drawing.Color.Black;
            this.meter1back.Controls.Add(this.b2_sec41);
            this.meter1back.Controls.Add(this.b2_sec40);
            this.meter1back.Controls.Add(this.b2_sec39);
            this.meter1back.Controls.Add(this.b2_sec38);
            this.meter1back.Controls.Add(this.b2_sec37);
            this.meter1back.Controls.Add(this.b2_sec36);
            this.meter1back.Controls.Add(this.b2_sec35);
            this.meter1back.Controls.Add(this.b2_sec34);
            this.meter1back.Controls.Add(this.b2_sec33);
            this.meter1back.Controls.Add(this.b2_sec32);
            this.meter1back.Controls.Add(this.b2_sec31);
            this.meter1back.Controls.Add(this.b2_sec30);
            this.meter1back.Controls.Add(this.b2_sec29);
            this.meter1back.Controls.Add(this.b2_sec28);
            this.meter1back.Controls.Add(this.b2_sec27);
            this.meter1back.Controls.Add(this.b2_sec26);
            this.meter1back.Controls.Add(this.b2_sec25);
            this.meter1back.Controls.Add(this.b2_sec24);
            this.meter1back.Controls.Add(this.b2_sec23);
            this.meter1back.Controls.Add(this.b2_sec22);
            this.meter1back.Controls.Add(this.b2_sec21);
            this.meter1back.Controls.Add(this.b2_sec20);
            this.meter1back.Controls.Add(this.b2_sec19);
            this.meter1back.Controls.Add(this.b2_sec18);
            this.meter1back.Controls.Add(this.b2_sec17);
            this.meter1back.Controls.Add(this.b2_sec16);
            this.meter1back.Controls.Add(this.b2_sec15);
            this.meter1back.Controls.Add(this.b2_sec14);
            this.meter1back.Controls.Add(this.b2_sec13);
            this.meter1back.Controls.Add(this.b2_sec12);
            this.meter1back.Controls.Add(this.b2_sec11);
            this.meter1back.Controls.Add(this.b2_sec10);
            this.meter1back.Controls.Add(this.b2_sec9);
            this.meter1back.Controls.Add(this.b2_sec8);
            this.meter1back.Controls.Add(this.b2_sec7);
            this.meter1back.Controls.Add(this.b2_sec6);
            this.meter1back.Controls.Add(this.b2_sec5);
            this.meter1back.Controls.Add(this.b2_sec4);
            this.meter1back.Controls.Add(this.b2_sec3);
            this.meter1back.Controls.Add(this.b2_sec2);
            this.meter1back.Controls.Add(this.b2_sec1);
            this.meter1back.Controls.Add(this.b1_minlabel);
            this.meter1back.Controls.Add(this.b1_midlabel);
            this.meter1back.Controls.Add(this.b1_maxlabel);
            this.meter1back.Controls.Add(this.b_sec41);
            this.meter1back.Controls.Add(this.b1_topscale5);
            this.meter1back.Controls.Add(this.b1_topscale1);
            this.meter1back.Controls.Add(this.b1_botscale5);
            this.meter1back.Controls.Add(this.b1_botscale1);
            this.meter1back.Controls.Add(this.b1_minlabel2);
            this.meter1back.Controls.Add(this.b1_midlabel2);
            this.meter1back.Controls.Add(this.b1_maxlabel2);
            this.meter1back.Controls.Add(this.b1_topscale4);
            this.meter1back.Controls.Add(this.b1_topscale2);
            this.meter1back.Controls.Add(this.b1_topscale3);
            this.meter1back.Controls.Add(this.b1_topscale);
            this.meter1back.Controls.Add(this.b1_botscale4);
            this.meter1back.Controls.Add(this.b1_botscale2);
            this.meter1back.Controls.Add(this.b1_botscale3);
            this.meter1back.Controls.Add(this.b1_botscale);
            this.meter1back.Controls.Add(this.b_sec40);
            this.meter1back.Controls.Add(this.b_sec39);
            this.meter1back.Controls.Add(this.b_sec38);
            this.meter1back.Controls.Add(this.b_sec37);
            this.meter1back.Controls.Add(this.b_sec36);
            this.meter1back.Controls.Add(this.b_sec35);
            this.meter1back.Controls.Add(this.b_sec34);
            this.meter1back.Controls.Add(this.b_sec33);
            this.meter1back.Controls.Add(this.b_sec32);
            this.meter1back.Controls.Add(this.b_sec31);
            this.meter1back.Controls.Add(this.b_sec30);
            this.meter1back.Controls.Add(this.b_sec29);
            this.meter1back.Controls.Add(this.b_sec28);
            this.meter1back.Controls.Add(this.b_sec27);
            this.meter1back.Controls.Add(this.b_sec26);
            this.meter1back.Controls.Add(this.b_sec25);
            this.meter1back.Controls.Add(this.b_sec24);
            this.meter1back.Controls.Add(this.b_sec23);
            this.meter1back.Controls.Add(this.b_sec22);
            this.meter1back.Controls.Add(this.b_sec21);
            this.meter1back.Controls.Add(this.b_sec20);
            this.meter1back.Controls.Add(this.b_sec19);
            this.meter1back.Controls.Add(this.b_sec18);
            this.meter1back.Controls.Add(this.b_sec17);
            this.meter1back.Controls.Add(this.b_sec16);
            this.meter1back.Controls.Add(this.b_sec15);
            this.meter1back.Controls.Add(this.b_sec14);
            this.meter1back.Controls.Add(this.b_sec13);
            this.meter1back.Controls.Add(this.b_sec12);
            this.meter1back.Controls.Add(this.b_sec11);
            this.meter1back.Controls.Add(this.b_sec10);
            this.meter1back.Controls.Add(this.b_sec9);
            this.meter1back.Controls.Add(this.b_sec8);
            this.meter1back.Controls.Add(this.b_sec7);
            this.meter1back.Controls.Add(this.b_sec6);
            this.meter1back.Controls.Add(this.b_sec5);
            this.meter1back.Controls.Add(this.b_sec4);
            this.meter1back.Controls.Add(this.b_sec3);
            this.meter1back.Controls.Add(this.b_sec2);
            this.meter1back.Controls.Add(this.b_sec1);
            this.meter1back.Controls.Add(this.botAlarms1);
            this.meter1back.Controls.Add(this.topAlarms1);
            this.meter1back.Location = new System.Drawing.Point(409, 15);
            this.meter1back.Name = "meter1back";
            this.meter1back.Size = new System.Drawing.Size(125, 92);
            this.meter1back.TabIndex = 2;
            this.meter1back.Paint += new System.Windows.Forms.PaintEventHandler(this.meter1back_Paint);
            // 
            // b2_sec41
            // 
            this.b2_sec41.AllowDrop = true;
            this.b2_sec41.BackColor = System.Drawing.Color.White;
            this.b2_sec41.Location = new System.Drawing.Point(122, 46);
            this.b2_sec41.Name = "b2_sec41";
            this.b2_sec41.Size = new System.Drawing.Size(2, 22);
            this.b2_sec41.TabIndex = 159;
            // 
            // b2_sec40
            // 
            this.b2_sec40.AllowDrop = true;
            this.b2_sec40.BackColor = System.Drawing.Color.White;
            this.b2_sec40.Location = new System.Drawing.Point(119, 46);
            this.b2_sec40.Name = "b2_sec40";
            this.b2_sec40.Size = new System.Drawing.Size(2, 22);
            this.b2_sec40.TabIndex = 158;
            // 
            // b2_sec39
            // 
            this.b2_sec39.AllowDrop = true;
            this.b2_sec39.BackColor = System.Drawing.Color.White;
            this.b2_sec39.Location = new System.Drawing.Point(116, 46);
            this.b2_sec39.Name = "b2_sec39";
            this.b2_sec39.Size = new System.Drawing.Size(2, 22);
            this.b2_sec39.TabIndex = 157;
            // 
            // b2_sec38
            // 
            this.b2_sec38.AllowDrop = true;
            this.b2_sec38.BackColor = System.Drawing.Color.White;
            this.b2_sec38.Location = new System.Drawing.Point(113, 46);
            this.b2_sec38.Name = "b2_sec38";
            this.b2_sec38.Size = new System.Drawing.Size(2, 22);
            this.b2_sec38.TabIndex = 156;
            // 
            // b2_sec37
            // 
            this.b2_sec37.AllowDrop = true;
            this.b2_sec37.BackColor = System.Drawing.Color.White;
            this.b2_sec37.Location = new System.Drawing.Point(110, 46);
            this.b2_sec37.Name = "b2_sec37";
            this.b2_sec37.Size = new System.Drawing.Size(2, 22);
            this.b2_sec37.TabIndex = 155;
            // 
            // b2_sec36
            // 
            this.b2_sec36.AllowDrop = true;
            this.b2_sec36.BackColor = System.Drawing.Color.White;
            this.b2_sec36.Location = new System.Drawing.Point(107, 46);
            this.b2_sec36.Name = "b2_sec36";
            this.b2_sec36.Size = new System.Drawing.Size(2, 22);
            this.b2_sec36.TabIndex = 154;
            // 
            // b2_sec35
            // 
            this.b2_sec35.AllowDrop = true;
            this.b2_sec35.BackColor = System.Drawing.Color.White;
            this.b2_sec35.Location = new System.Drawing.Point(104, 46);
            this.b2_sec35.Name = "b2_sec35";
            this.b2_sec35.Size = new System.Drawing.Size(2, 22);
            this.b2_sec35.TabIndex = 153;
            // 
            // b2_sec34
            // 
            this.b2_sec34.AllowDrop = true;
            this.b2_sec34.BackColor = System.Drawing.Color.White;
            this.b2_sec34.Location = new System.Drawing.Point(101, 46);
            this.b2_sec34.Name = "b2_sec34";
            this.b2_sec34.Size = new System.Drawing.Size(2, 22);
            this.b2_sec34.TabIndex = 152;
            // 
            // b2_sec33
            // 
            this.b2_sec33.AllowDrop = true;
            this.b2_sec33.BackColor = System.Drawing.Color.White;
            this.b2_sec33.Location = new System.Drawing.Point(98, 46);
            this.b2_sec33.Name = "b2_sec33";
            this.b2_sec33.Size = new System.Drawing.Size(2, 22);
            this.b2_sec33.TabIndex = 151;
            // 
            // b2_sec32
            // 
            this.b2_sec32.AllowDrop = true;
            this.b2_sec32.BackColor = System.Drawing.Color.White;
            this.b2_sec32.Location = new System.Drawing.Point(95, 46);
            this.b2_sec32.Name = "b2_sec32";
            this.b2_sec32.Size = new System.Drawing.Size(2, 22);
            this.b2_sec32.TabIndex = 150;
            // 
            // b2_sec31
            // 
            this.b2_sec31.AllowDrop = true;
            this.b2_sec31.BackColor = System.Drawing.Color.White;
            this.b2_sec31.Location = new System.Drawing.Point(92, 46);
            this.b2_sec31.Name = "b2_sec31";
            this.b2_sec31.Size = new System.Drawing.Size(2, 22);
            this.b2_sec31.TabIndex = 149;
            // 
            // b2_sec30
            // 
            this.b2_sec30.AllowDrop = true;
            this.b2_sec30.BackColor = System.Drawing.Color.White;
            this.b2_sec30.Location = new System.Drawing.Point(89, 46);
            this.b2_sec30.Name = "b2_sec30";
            this.b2_sec30.Size = new System.Drawing.Size(2, 22);
            this.b2_sec30.TabIndex = 148;
            // 
            // b2_sec29
            // 
            this.b2_sec29.AllowDrop = true;
            this.b2_sec29.BackColor = System.Drawing.Color.White;
            this.b2_sec29.Location = new System.Drawing.Point(86, 46);
            this.b2_sec29.Name = "b2_sec29";
            this.b2_sec29.Size = new System.Drawing.Size(2, 22);
            this.b2_sec29.TabIndex = 147;
            // 
            // b2_sec28
            // 
            this.b2_sec28.AllowDrop = true;
            this.b2_sec28.BackColor = System.Drawing.Color.White;
            this.b2_sec28.Location = new System.Drawing.Point(83, 46);
            this.b2_sec28.Name = "b2_sec28";
            this.b2_sec28.Size = new System.Drawing.Size(2, 22);
            this.b2_sec28.TabIndex = 146;
            // 
            // b2_sec27
            // 
            this.b2_sec27.AllowDrop = true;
            this.b2_sec27.BackColor = System.Drawing.Color.White;
            this.b2_sec27.Location = new System.Drawing.Point(80, 46);
            this.b2_sec27.Name = "b2_sec27";
            this.b2_sec27.Size = new System.Drawing.Size(2, 22);
            this.b2_sec27.TabIndex = 145;
            // 
            // b2_sec26
            // 
            this.b2_sec26.AllowDrop = true;
            this.b2_sec26.BackColor = System.Drawing.Color.White;
            this.b2_sec26.Location = new System.Drawing.Point(77, 46);
            this.b2_sec26.Name = "b2_sec26";
            this.b2_sec26.Size = new System.Drawing.Size(2, 22);
            this.b2_sec26.TabIndex = 144;
            // 
            // b2_sec25
            // 
            this.b2_sec25.AllowDrop = true;
            this.b2_sec25.BackColor = System.Drawing.Color.White;
            this.b2_sec25.Location = new System.Drawing.Point(74, 46);
            this.b2_sec25.Name = "b2_sec25";
            this.b2_sec25.Size = new System.Drawing.Size(2, 22);
            this.b2_sec25.TabIndex = 143;
            // 
            // b2_sec24
            // 
            this.b2_sec24.AllowDrop = true;
            this.b2_sec24.BackColor = System.Drawing.Color.White;
            this.b2_sec24.Location = new System.Drawing.Point(71, 46);
            this.b2_sec24.Name = "b2_sec24";
            this.b2_sec24.Size = new System.Drawing.Size(2, 22);
            this.b2_sec24.TabIndex = 142;
            // 
            // b2_sec23
            // 
            this.b2_sec23.AllowDrop = true;
            this.b2_sec23.BackColor = System.Drawing.Color.White;
            this.b2_sec23.Location = new System.Drawing.Point(68, 46);
            this.b2_sec23.Name = "b2_sec23";
            this.b2_sec23.Size = new System.Drawing.Size(2, 22);
            this.b2_sec23.TabIndex = 141;
            // 
            // b2_sec22
            // 
            this.b2_sec22.AllowDrop = true;
            this.b2_sec22.BackColor = System.Drawing.Color.White;
            this.b2_sec22.Location = new System.Drawing.Point(65, 46);
            this.b2_sec22.Name = "b2_sec22";
            this.b2_sec22.Size = new System.Drawing.Size(2, 22);
            this.b2_sec22.TabIndex = 140;
            // 
            // b2_sec21
            // 
            this.b2_sec21.AllowDrop = true;
            this.b2_sec21.BackColor = System.Drawing.Color.White;
            this.b2_sec21.Location = new System.Drawing.Point(62, 46);
            this.b2_sec21.Name = "b2_sec21";
            this.b2_sec21.Size = new System.Drawing.Size(2, 22);
            this.b2_sec21.TabIndex = 139;
            // 
            // b2_sec20
            // 
            this.b2_sec20.AllowDrop = true;
            this.b2_sec20.BackColor = System.Drawing.Color.White;
            this.b2_sec20.Location = new System.Drawing.Point(59, 46);
            this.b2_sec20.Name = "b2_sec20";
            this.b2_sec20.Size = new System.Drawing.Size(2, 22);
            this.b2_sec20.TabIndex = 138;
            // 
            // b2_sec19
            // 
            this.b2_sec19.AllowDrop = true;
            this.b2_sec19.BackColor = System.Drawing.Color.White;
            this.b2_sec19.Location = new System.Drawing.Point(56, 46);
            this.b2_sec19.Name = "b2_sec19";
            this.b2_sec19.Size = new System.Drawing.Size(2, 22);
            this.b2_sec19.TabIndex = 137;
            // 
            // b2_sec18
            // 
            this.b2_sec18.AllowDrop = true;
            this.b2_sec18.BackColor = System.Drawing.Color.White;
            this.b2_sec18.Location = new System.Drawing.Point(53, 46);
            this.b2_sec18.Name = "b2_sec18";
            this.b2_sec18.Size = new System.Drawing.Size(2, 22);
            this.b2_sec18.TabIndex = 136;
            // 
            // b2_sec17
            // 
            this.b2_sec17.AllowDrop = true;
            this.b2_sec17.BackColor = System.Drawing.Color.White;
            this.b2_sec17.Location = new System.Drawing.Point(50, 46);
            this.b2_sec17.Name = "b2_sec17";
            this.b2_sec17.Size = new System.Drawing.Size(2, 22);
            this.b2_sec17.TabIndex = 135;
            // 
            // b2_sec16
            // 
            this.b2_sec16.AllowDrop = true;
            this.b2_sec16.BackColor = System.Drawing.Color.White;
            this.b2_sec16.Location = new System.Drawing.Point(47, 46);
            this.b2_sec16.Name = "b2_sec16";
            this.b2_sec16.Size = new System.Drawing.Size(2, 22);
            this.b2_sec16.TabIndex = 134;
            // 
            // b2_sec15
            // 
            this.b2_sec15.AllowDrop = true;
            this.b2_sec15.BackColor = System.Drawing.Color.White;
            this.b2_sec15.Location = new System.Drawing.Point(44, 46);
            this.b2_sec15.Name = "b2_sec15";
            this.b2_sec15.Size = new System.Drawing.Size(2, 22);
            this.b2_sec15.TabIndex = 133;
            // 
            // b2_sec14
            // 
            this.b2_sec14.AllowDrop = true;
            this.b2_sec14.BackColor = System.Drawing.Color.White;
            this.b2_sec14.Location = new System.Drawing.Point(41, 46);
            this.b2_sec14.Name = "b2_sec14";
            this.b2_sec14.Size = new System.Drawing.Size(2, 22);
            this.b2_sec14.TabIndex = 132;
            // 
            // b2_sec13
            // 
            this.b2_sec13.AllowDrop = true;
            this.b2_sec13.BackColor = System.Drawing.Color.White;
            this.b2_sec13.Location = new System.Drawing.Point(38, 46);
            this.b2_sec13.Name = "b2_sec13";
            this.b2_sec13.Size = new System.Drawing.Size(2, 22);
            this.b2_sec13.TabIndex = 131;
            // 
            // b2_sec12
            // 
            this.b2_sec12.AllowDrop = true;
            this.b2_sec12.BackColor = System.Drawing.Color.White;
            this.b2_sec12.Location = new System.Drawing.Point(35, 46);
            this.b2_sec12.Name = "b2_sec12";
            this.b2_sec12.Size = new System.Drawing.Size(2, 22);
            this.b2_sec12.TabIndex = 130;
            // 
            // b2_sec11
            // 
            this.b2_sec11.AllowDrop = true;
            this.b2_sec11.BackColor = System.Drawing.Color.White;
            this.b2_sec11.Location = new System.Drawing.Point(32, 46);
            this.b2_sec11.Name = "b2_sec11";
            this.b2_sec11.Size = new System.Drawing.Size(2, 22);
            this.b2_sec11.TabIndex = 129;
            // 
            // b2_sec10
            // 
            this.b2_sec10.AllowDrop = true;
            this.b2_sec10.BackColor = System.Drawing.Color.White;
            this.b2_sec10.Location = new System.Drawing.Point(29, 46);
            this.b2_sec10.Name = "b2_sec10";
            this.b2_sec10.Size = new System.Drawing.Size(2, 22);
            this.b2_sec10.TabIndex = 128;
            // 
            // b2_sec9
            // 
            this.b2_sec9.AllowDrop = true;
            this.b2_sec9.BackColor = System.Drawing.Color.White;
            this.b2_sec9.Location = new System.Drawing.Point(26, 46);
            this.b2_sec9.Name = "b2_sec9";
            this.b2_sec9.Size = new System.Drawing.Size(2, 22);
            this.b2_sec9.TabIndex = 127;
            // 
            // b2_sec8
            // 
            this.b2_sec8.AllowDrop = true;
            this.b2_sec8.BackColor = System.Drawing.Color.White;
            this.b2_sec8.Location = new System.Drawing.Point(23, 46);
            this.b2_sec8.Name = "b2_sec8";
            this.b2_sec8.Size = new System.Drawing.Size(2, 22);
            this.b2_sec8.TabIndex = 126;
            // 
            // b2_sec7
            // 
            this.b2_sec7.AllowDrop = true;
            this.b2_sec7.BackColor = System.Drawing.Color.White;
            this.b2_sec7.Location = new System.Drawing.Point(20, 46);
            this.b2_sec7.Name = "b2_sec7";
            this.b2_sec7.Size = new System.Drawing.Size(2, 22);
            this.b2_sec7.TabIndex = 125;
            // 
            // b2_sec6
            // 
            this.b2_sec6.AllowDrop = true;
            this.b2_sec6.BackColor = System.Drawing.Color.White;
            this.b2_sec6.Location = new System.Drawing.Point(17, 46);
            this.b2_sec6.Name = "b2_sec6";
            this.b2_sec6.Size = new System.Drawing.Size(2, 22);
            this.b2_sec6.TabIndex = 124;
            // 
            // b2_sec5
            // 
            this.b2_sec5.AllowDrop = true;
            this.b2_sec5.BackColor = System.Drawing.Color.White;
            this.b2_sec5.Location = new System.Drawing.Point(14, 46);
            this.b2_sec5.Name = "b2_sec5";
            this.b2_sec5.Size = new System.Drawing.Size(2, 22);
            this.b2_sec5.TabIndex = 123;
            // 
            // b2_sec4
            // 
            this.b2_sec4.AllowDrop = true;
            this.b2_sec4.BackColor = System.Drawing.Color.White;
            this.b2_sec4.Location = new System.Drawing.Point(11, 46);
            this.b2_sec4.Name = "b2_sec4";
            this.b2_sec4.Size = new System.Drawing.Size(2, 22);
            this.b2_sec4.TabIndex = 122;
            // 
            // b2_sec3
            // 
            this.b2_sec3.AllowDrop = true;
            this.b2_sec3.BackColor = System.Drawing.Color.White;
            this.b2_sec3.Location = new System.Drawing.Point(8, 46);
            this.b2_sec3.Name = "b2_sec3";
            this.b2_sec3.Size = new System.Drawing.Size(2, 22);
            this.b2_sec3.TabIndex = 121;
            // 
            // b2_sec2
            // 
            this.b2_sec2.AllowDrop = true;
            this.b2_sec2.BackColor = System.Drawing.Color.White;
            this.b2_sec2.Location = new System.Drawing.Point(5, 46);
            this.b2_sec2.Name = "b2_sec2";
            this.b2_sec2.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2.TabIndex = 120;
            // 
            // b2_sec1
            // 
            this.b2_sec1.AllowDrop = true;
            this.b2_sec1.BackColor = System.Drawing.Color.White;
            this.b2_sec1.Location = new System.Drawing.Point(2, 46);
            this.b2_sec1.Name = "b2_sec1";
            this.b2_sec1.Size = new System.Drawing.Size(2, 22);
            this.b2_sec1.TabIndex = 119;
            // 
            // b1_minlabel
            // 
            this.b1_minlabel.BackColor = System.Drawing.Color.Transparent;
            this.b1_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_minlabel.Location = new System.Drawing.Point(0, 1);
            this.b1_minlabel.Name = "b1_minlabel";
            this.b1_minlabel.Size = new System.Drawing.Size(28, 15);
            this.b1_minlabel.TabIndex = 116;
            this.b1_minlabel.Text = "000%";
            this.b1_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b1_midlabel
            // 
            this.b1_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_midlabel.Location = new System.Drawing.Point(48, 1);
            this.b1_midlabel.Name = "b1_midlabel";
            this.b1_midlabel.Size = new System.Drawing.Size(28, 14);
            this.b1_midlabel.TabIndex = 118;
            this.b1_midlabel.Text = "000%";
            this.b1_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b1_maxlabel
            // 
            this.b1_maxlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b1_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_maxlabel.Location = new System.Drawing.Point(96, 1);
            this.b1_maxlabel.Name = "b1_maxlabel";
            this.b1_maxlabel.Size = new System.Drawing.Size(27, 14);
            this.b1_maxlabel.TabIndex = 117;
            this.b1_maxlabel.Text = "000%";
            this.b1_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b_sec41
            // 
            this.b_sec41.AllowDrop = true;
            this.b_sec41.BackColor = System.Drawing.Color.White;
            this.b_sec41.Location = new System.Drawing.Point(122, 23);
            this.b_sec41.Name = "b_sec41";
            this.b_sec41.Size = new System.Drawing.Size(2, 22);
            this.b_sec41.TabIndex = 115;
            // 
            // b1_topscale5
            // 
            this.b1_topscale5.BackColor = System.Drawing.Color.White;
            this.b1_topscale5.Location = new System.Drawing.Point(122, 16);
            this.b1_topscale5.Name = "b1_topscale5";
            this.b1_topscale5.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale5.TabIndex = 114;
            // 
            // b1_topscale1
            // 
            this.b1_topscale1.BackColor = System.Drawing.Color.White;
            this.b1_topscale1.Location = new System.Drawing.Point(2, 16);
            this.b1_topscale1.Name = "b1_topscale1";
            this.b1_topscale1.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale1.TabIndex = 113;
            // 
            // b1_botscale5
            // 
            this.b1_botscale5.BackColor = System.Drawing.Color.White;
            this.b1_botscale5.Location = new System.Drawing.Point(122, 70);
            this.b1_botscale5.Name = "b1_botscale5";
            this.b1_botscale5.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale5.TabIndex = 112;
            // 
            // b1_botscale1
            // 
            this.b1_botscale1.BackColor = System.Drawing.Color.White;
            this.b1_botscale1.Location = new System.Drawing.Point(2, 70);
            this.b1_botscale1.Name = "b1_botscale1";
            this.b1_botscale1.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale1.TabIndex = 111;
            // 
            // b1_minlabel2
            // 
            this.b1_minlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_minlabel2.Location = new System.Drawing.Point(0, 73);
            this.b1_minlabel2.Name = "b1_minlabel2";
            this.b1_minlabel2.Size = new System.Drawing.Size(28, 15);
            this.b1_minlabel2.TabIndex = 88;
            this.b1_minlabel2.Text = "000%";
            this.b1_minlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b1_midlabel2
            // 
            this.b1_midlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_midlabel2.Location = new System.Drawing.Point(48, 73);
            this.b1_midlabel2.Name = "b1_midlabel2";
            this.b1_midlabel2.Size = new System.Drawing.Size(26, 15);
            this.b1_midlabel2.TabIndex = 90;
            this.b1_midlabel2.Text = "000%";
            this.b1_midlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b1_maxlabel2
            // 
            this.b1_maxlabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b1_maxlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b1_maxlabel2.Location = new System.Drawing.Point(96, 73);
            this.b1_maxlabel2.Name = "b1_maxlabel2";
            this.b1_maxlabel2.Size = new System.Drawing.Size(26, 15);
            this.b1_maxlabel2.TabIndex = 89;
            this.b1_maxlabel2.Text = "000%";
            this.b1_maxlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b1_topscale4
            // 
            this.b1_topscale4.BackColor = System.Drawing.Color.White;
            this.b1_topscale4.Location = new System.Drawing.Point(93, 17);
            this.b1_topscale4.Name = "b1_topscale4";
            this.b1_topscale4.Size = new System.Drawing.Size(1, 3);
            this.b1_topscale4.TabIndex = 110;
            // 
            // b1_topscale2
            // 
            this.b1_topscale2.BackColor = System.Drawing.Color.White;
            this.b1_topscale2.Location = new System.Drawing.Point(31, 17);
            this.b1_topscale2.Name = "b1_topscale2";
            this.b1_topscale2.Size = new System.Drawing.Size(1, 3);
            this.b1_topscale2.TabIndex = 109;
            // 
            // b1_topscale3
            // 
            this.b1_topscale3.BackColor = System.Drawing.Color.White;
            this.b1_topscale3.Location = new System.Drawing.Point(62, 16);
            this.b1_topscale3.Name = "b1_topscale3";
            this.b1_topscale3.Size = new System.Drawing.Size(1, 5);
            this.b1_topscale3.TabIndex = 108;
            // 
            // b1_topscale
            // 
            this.b1_topscale.BackColor = System.Drawing.Color.White;
            this.b1_topscale.Location = new System.Drawing.Point(2, 20);
            this.b1_topscale.Name = "b1_topscale";
            this.b1_topscale.Size = new System.Drawing.Size(121, 1);
            this.b1_topscale.TabIndex = 107;
            // 
            // b1_botscale4
            // 
            this.b1_botscale4.BackColor = System.Drawing.Color.White;
            this.b1_botscale4.Location = new System.Drawing.Point(93, 71);
            this.b1_botscale4.Name = "b1_botscale4";
            this.b1_botscale4.Size = new System.Drawing.Size(1, 3);
            this.b1_botscale4.TabIndex = 106;
            // 
            // b1_botscale2
            // 
            this.b1_botscale2.BackColor = System.Drawing.Color.White;
            this.b1_botscale2.Location = new System.Drawing.Point(31, 71);
            this.b1_botscale2.Name = "b1_botscale2";
            this.b1_botscale2.Size = new System.Drawing.Size(1, 3);
            this.b1_botscale2.TabIndex = 105;
            // 
            // b1_botscale3
            // 
            this.b1_botscale3.BackColor = System.Drawing.Color.White;
            this.b1_botscale3.Location = new System.Drawing.Point(62, 70);
            this.b1_botscale3.Name = "b1_botscale3";
            this.b1_botscale3.Size = new System.Drawing.Size(1, 5);
            this.b1_botscale3.TabIndex = 104;
            // 
            // b1_botscale
            // 
            this.b1_botscale.BackColor = System.Drawing.Color.White;
            this.b1_botscale.Location = new System.Drawing.Point(2, 70);
            this.b1_botscale.Name = "b1_botscale";
            this.b1_botscale.Size = new System.Drawing.Size(121, 1);
            this.b1_botscale.TabIndex = 103;
            // 
            // b_sec40
            // 
            this.b_sec40.AllowDrop = true;
            this.b_sec40.BackColor = System.Drawing.Color.White;
            this.b_sec40.Location = new System.Drawing.Point(119, 23);
            this.b_sec40.Name = "b_sec40";
            this.b_sec40.Size = new System.Drawing.Size(2, 22);
            this.b_sec40.TabIndex = 102;
            // 
            // b_sec39
            // 
            this.b_sec39.AllowDrop = true;
            this.b_sec39.BackColor = System.Drawing.Color.White;
            this.b_sec39.Location = new System.Drawing.Point(116, 23);
            this.b_sec39.Name = "b_sec39";
            this.b_sec39.Size = new System.Drawing.Size(2, 22);
            this.b_sec39.TabIndex = 101;
            // 
            // b_sec38
            // 
            this.b_sec38.AllowDrop = true;
            this.b_sec38.BackColor = System.Drawing.Color.White;
            this.b_sec38.Location = new System.Drawing.Point(113, 23);
            this.b_sec38.Name = "b_sec38";
            this.b_sec38.Size = new System.Drawing.Size(2, 22);
            this.b_sec38.TabIndex = 100;
            // 
            // b_sec37
            // 
            this.b_sec37.AllowDrop = true;
            this.b_sec37.BackColor = System.Drawing.Color.White;
            this.b_sec37.Location = new System.Drawing.Point(110, 23);
            this.b_sec37.Name = "b_sec37";
            this.b_sec37.Size = new System.Drawing.Size(2, 22);
            this.b_sec37.TabIndex = 99;
            // 
            // b_sec36
            // 
            this.b_sec36.AllowDrop = true;
            this.b_sec36.BackColor = System.Drawing.Color.White;
            this.b_sec36.Location = new System.Drawing.Point(107, 23);
            this.b_sec36.Name = "b_sec36";
            this.b_sec36.Size = new System.Drawing.Size(2, 22);
            this.b_sec36.TabIndex = 98;
            // 
            // b_sec35
            // 
            this.b_sec35.AllowDrop = true;
            this.b_sec35.BackColor = System.Drawing.Color.White;
            this.b_sec35.Location = new System.Drawing.Point(104, 23);
            this.b_sec35.Name = "b_sec35";
            this.b_sec35.Size = new System.Drawing.Size(2, 22);
            this.b_sec35.TabIndex = 97;
            // 
            // b_sec34
            // 
            this.b_sec34.AllowDrop = true;
            this.b_sec34.BackColor = System.Drawing.Color.White;
            this.b_sec34.Location = new System.Drawing.Point(101, 23);
            this.b_sec34.Name = "b_sec34";
            this.b_sec34.Size = new System.Drawing.Size(2, 22);
            this.b_sec34.TabIndex = 96;
            // 
            // b_sec33
            // 
            this.b_sec33.AllowDrop = true;
            this.b_sec33.BackColor = System.Drawing.Color.White;
            this.b_sec33.Location = new System.Drawing.Point(98, 23);
            this.b_sec33.Name = "b_sec33";
            this.b_sec33.Size = new System.Drawing.Size(2, 22);
            this.b_sec33.TabIndex = 95;
            // 
            // b_sec32
            // 
            this.b_sec32.AllowDrop = true;
            this.b_sec32.BackColor = System.Drawing.Color.White;
            this.b_sec32.Location = new System.Drawing.Point(95, 23);
            this.b_sec32.Name = "b_sec32";
            this.b_sec32.Size = new System.Drawing.Size(2, 22);
            this.b_sec32.TabIndex = 94;
            // 
            // b_sec31
            // 
            this.b_sec31.AllowDrop = true;
            this.b_sec31.BackColor = System.Drawing.Color.White;
            this.b_sec31.Location = new System.Drawing.Point(92, 23);
            this.b_sec31.Name = "b_sec31";
            this.b_sec31.Size = new System.Drawing.Size(2, 22);
            this.b_sec31.TabIndex = 93;
            // 
            // b_sec30
            // 
            this.b_sec30.AllowDrop = true;
            this.b_sec30.BackColor = System.Drawing.Color.White;
            this.b_sec30.Location = new System.Drawing.Point(89, 23);
            this.b_sec30.Name = "b_sec30";
            this.b_sec30.Size = new System.Drawing.Size(2, 22);
            this.b_sec30.TabIndex = 92;
            // 
            // b_sec29
            // 
            this.b_sec29.AllowDrop = true;
            this.b_sec29.BackColor = System.Drawing.Color.White;
            this.b_sec29.Location = new System.Drawing.Point(86, 23);
            this.b_sec29.Name = "b_sec29";
            this.b_sec29.Size = new System.Drawing.Size(2, 22);
            this.b_sec29.TabIndex = 87;
            // 
            // b_sec28
            // 
            this.b_sec28.AllowDrop = true;
            this.b_sec28.BackColor = System.Drawing.Color.White;
            this.b_sec28.Location = new System.Drawing.Point(83, 23);
            this.b_sec28.Name = "b_sec28";
            this.b_sec28.Size = new System.Drawing.Size(2, 22);
            this.b_sec28.TabIndex = 86;
            // 
            // b_sec27
            // 
            this.b_sec27.AllowDrop = true;
            this.b_sec27.BackColor = System.Drawing.Color.White;
            this.b_sec27.Location = new System.Drawing.Point(80, 23);
            this.b_sec27.Name = "b_sec27";
            this.b_sec27.Size = new System.Drawing.Size(2, 22);
            this.b_sec27.TabIndex = 85;
            // 
            // b_sec26
            // 
            this.b_sec26.AllowDrop = true;
            this.b_sec26.BackColor = System.Drawing.Color.White;
            this.b_sec26.Location = new System.Drawing.Point(77, 23);
            this.b_sec26.Name = "b_sec26";
            this.b_sec26.Size = new System.Drawing.Size(2, 22);
            this.b_sec26.TabIndex = 84;
            // 
            // b_sec25
            // 
            this.b_sec25.AllowDrop = true;
            this.b_sec25.BackColor = System.Drawing.Color.White;
            this.b_sec25.Location = new System.Drawing.Point(74, 23);
            this.b_sec25.Name = "b_sec25";
            this.b_sec25.Size = new System.Drawing.Size(2, 22);
            this.b_sec25.TabIndex = 83;
            // 
            // b_sec24
            // 
            this.b_sec24.AllowDrop = true;
            this.b_sec24.BackColor = System.Drawing.Color.White;
            this.b_sec24.Location = new System.Drawing.Point(71, 23);
            this.b_sec24.Name = "b_sec24";
            this.b_sec24.Size = new System.Drawing.Size(2, 22);
            this.b_sec24.TabIndex = 82;
            // 
            // b_sec23
            // 
            this.b_sec23.AllowDrop = true;
            this.b_sec23.BackColor = System.Drawing.Color.White;
            this.b_sec23.Location = new System.Drawing.Point(68, 23);
            this.b_sec23.Name = "b_sec23";
            this.b_sec23.Size = new System.Drawing.Size(2, 22);
            this.b_sec23.TabIndex = 81;
            // 
            // b_sec22
            // 
            this.b_sec22.AllowDrop = true;
            this.b_sec22.BackColor = System.Drawing.Color.White;
            this.b_sec22.Location = new System.Drawing.Point(65, 23);
            this.b_sec22.Name = "b_sec22";
            this.b_sec22.Size = new System.Drawing.Size(2, 22);
            this.b_sec22.TabIndex = 80;
            // 
            // b_sec21
            // 
            this.b_sec21.AllowDrop = true;
            this.b_sec21.BackColor = System.Drawing.Color.White;
            this.b_sec21.Location = new System.Drawing.Point(62, 23);
            this.b_sec21.Name = "b_sec21";
            this.b_sec21.Size = new System.Drawing.Size(2, 22);
            this.b_sec21.TabIndex = 79;
            // 
            // b_sec20
            // 
            this.b_sec20.AllowDrop = true;
            this.b_sec20.BackColor = System.Drawing.Color.White;
            this.b_sec20.Location = new System.Drawing.Point(59, 23);
            this.b_sec20.Name = "b_sec20";
            this.b_sec20.Size = new System.Drawing.Size(2, 22);
            this.b_sec20.TabIndex = 78;
            // 
            // b_sec19
            // 
            this.b_sec19.AllowDrop = true;
            this.b_sec19.BackColor = System.Drawing.Color.White;
            this.b_sec19.Location = new System.Drawing.Point(56, 23);
            this.b_sec19.Name = "b_sec19";
            this.b_sec19.Size = new System.Drawing.Size(2, 22);
            this.b_sec19.TabIndex = 77;
            // 
            // b_sec18
            // 
            this.b_sec18.AllowDrop = true;
            this.b_sec18.BackColor = System.Drawing.Color.White;
            this.b_sec18.Location = new System.Drawing.Point(53, 23);
            this.b_sec18.Name = "b_sec18";
            this.b_sec18.Size = new System.Drawing.Size(2, 22);
            this.b_sec18.TabIndex = 76;
            // 
            // b_sec17
            // 
            this.b_sec17.AllowDrop = true;
            this.b_sec17.BackColor = System.Drawing.Color.White;
            this.b_sec17.Location = new System.Drawing.Point(50, 23);
            this.b_sec17.Name = "b_sec17";
            this.b_sec17.Size = new System.Drawing.Size(2, 22);
            this.b_sec17.TabIndex = 75;
            // 
            // b_sec16
            // 
            this.b_sec16.AllowDrop = true;
            this.b_sec16.BackColor = System.Drawing.Color.White;
            this.b_sec16.Location = new System.Drawing.Point(47, 23);
            this.b_sec16.Name = "b_sec16";
            this.b_sec16.Size = new System.Drawing.Size(2, 22);
            this.b_sec16.TabIndex = 74;
            // 
            // b_sec15
            // 
            this.b_sec15.AllowDrop = true;
            this.b_sec15.BackColor = System.Drawing.Color.White;
            this.b_sec15.Location = new System.Drawing.Point(44, 23);
            this.b_sec15.Name = "b_sec15";
            this.b_sec15.Size = new System.Drawing.Size(2, 22);
            this.b_sec15.TabIndex = 73;
            // 
            // b_sec14
            // 
            this.b_sec14.AllowDrop = true;
            this.b_sec14.BackColor = System.Drawing.Color.White;
            this.b_sec14.Location = new System.Drawing.Point(41, 23);
            this.b_sec14.Name = "b_sec14";
            this.b_sec14.Size = new System.Drawing.Size(2, 22);
            this.b_sec14.TabIndex = 72;
            // 
            // b_sec13
            // 
            this.b_sec13.AllowDrop = true;
            this.b_sec13.BackColor = System.Drawing.Color.White;
            this.b_sec13.Location = new System.Drawing.Point(38, 23);
            this.b_sec13.Name = "b_sec13";
            this.b_sec13.Size = new System.Drawing.Size(2, 22);
            this.b_sec13.TabIndex = 71;
            // 
            // b_sec12
            // 
            this.b_sec12.AllowDrop = true;
            this.b_sec12.BackColor = System.Drawing.Color.White;
            this.b_sec12.Location = new System.Drawing.Point(35, 23);
            this.b_sec12.Name = "b_sec12";
            this.b_sec12.Size = new System.Drawing.Size(2, 22);
            this.b_sec12.TabIndex = 70;
            // 
            // b_sec11
            // 
            this.b_sec11.AllowDrop = true;
            this.b_sec11.BackColor = System.Drawing.Color.White;
            this.b_sec11.Location = new System.Drawing.Point(32, 23);
            this.b_sec11.Name = "b_sec11";
            this.b_sec11.Size = new System.Drawing.Size(2, 22);
            this.b_sec11.TabIndex = 69;
            // 
            // b_sec10
            // 
            this.b_sec10.AllowDrop = true;
            this.b_sec10.BackColor = System.Drawing.Color.White;
            this.b_sec10.Location = new System.Drawing.Point(29, 23);
            this.b_sec10.Name = "b_sec10";
            this.b_sec10.Size = new System.Drawing.Size(2, 22);
            this.b_sec10.TabIndex = 68;
            // 
            // b_sec9
            // 
            this.b_sec9.AllowDrop = true;
            this.b_sec9.BackColor = System.Drawing.Color.White;
            this.b_sec9.Location = new System.Drawing.Point(26, 23);
            this.b_sec9.Name = "b_sec9";
            this.b_sec9.Size = new System.Drawing.Size(2, 22);
            this.b_sec9.TabIndex = 67;
            // 
            // b_sec8
            // 
            this.b_sec8.AllowDrop = true;
            this.b_sec8.BackColor = System.Drawing.Color.White;
            this.b_sec8.Location = new System.Drawing.Point(23, 23);
            this.b_sec8.Name = "b_sec8";
            this.b_sec8.Size = new System.Drawing.Size(2, 22);
            this.b_sec8.TabIndex = 66;
            // 
            // b_sec7
            // 
            this.b_sec7.AllowDrop = true;
            this.b_sec7.BackColor = System.Drawing.Color.White;
            this.b_sec7.Location = new System.Drawing.Point(20, 23);
            this.b_sec7.Name = "b_sec7";
            this.b_sec7.Size = new System.Drawing.Size(2, 22);
            this.b_sec7.TabIndex = 65;
            // 
            // b_sec6
            // 
            this.b_sec6.AllowDrop = true;
            this.b_sec6.BackColor = System.Drawing.Color.White;
            this.b_sec6.Location = new System.Drawing.Point(17, 23);
            this.b_sec6.Name = "b_sec6";
            this.b_sec6.Size = new System.Drawing.Size(2, 22);
            this.b_sec6.TabIndex = 64;
            // 
            // b_sec5
            // 
            this.b_sec5.AllowDrop = true;
            this.b_sec5.BackColor = System.Drawing.Color.White;
            this.b_sec5.Location = new System.Drawing.Point(14, 23);
            this.b_sec5.Name = "b_sec5";
            this.b_sec5.Size = new System.Drawing.Size(2, 22);
            this.b_sec5.TabIndex = 63;
            // 
            // b_sec4
            // 
            this.b_sec4.AllowDrop = true;
            this.b_sec4.BackColor = System.Drawing.Color.White;
            this.b_sec4.Location = new System.Drawing.Point(11, 23);
            this.b_sec4.Name = "b_sec4";
            this.b_sec4.Size = new System.Drawing.Size(2, 22);
            this.b_sec4.TabIndex = 62;
            // 
            // b_sec3
            // 
            this.b_sec3.AllowDrop = true;
            this.b_sec3.BackColor = System.Drawing.Color.White;
            this.b_sec3.Location = new System.Drawing.Point(8, 23);
            this.b_sec3.Name = "b_sec3";
            this.b_sec3.Size = new System.Drawing.Size(2, 22);
            this.b_sec3.TabIndex = 61;
            // 
            // b_sec2
            // 
            this.b_sec2.AllowDrop = true;
            this.b_sec2.BackColor = System.Drawing.Color.White;
            this.b_sec2.Location = new System.Drawing.Point(5, 23);
            this.b_sec2.Name = "b_sec2";
            this.b_sec2.Size = new System.Drawing.Size(2, 22);
            this.b_sec2.TabIndex = 60;
            // 
            // b_sec1
            // 
            this.b_sec1.AllowDrop = true;
            this.b_sec1.BackColor = System.Drawing.Color.White;
            this.b_sec1.Location = new System.Drawing.Point(2, 23);
            this.b_sec1.Name = "b_sec1";
            this.b_sec1.Size = new System.Drawing.Size(2, 22);
            this.b_sec1.TabIndex = 59;
            // 
            // botAlarms1
            // 
            this.botAlarms1.BackColor = System.Drawing.Color.Transparent;
            this.botAlarms1.Controls.Add(this.botHiBlue1);
            this.botAlarms1.Controls.Add(this.botHiBlueDis1);
            this.botAlarms1.Controls.Add(this.botHiGreen1);
            this.botAlarms1.Controls.Add(this.botHiGreenDis1);
            this.botAlarms1.Controls.Add(this.botHiGrey1);
            this.botAlarms1.Controls.Add(this.botHiGreyDis1);
            this.botAlarms1.Controls.Add(this.botHiRed1);
            this.botAlarms1.Controls.Add(this.botHiRedDis1);
            this.botAlarms1.Controls.Add(this.botLoBlue1);
            this.botAlarms1.Controls.Add(this.botLoBlueDis1);
            this.botAlarms1.Controls.Add(this.botLoGreen1);
            this.botAlarms1.Controls.Add(this.botLoGreenDis1);
            this.botAlarms1.Controls.Add(this.botLoGrey1);
            this.botAlarms1.Controls.Add(this.botLoGreyDis1);
            this.botAlarms1.Controls.Add(this.botLoRed1);
            this.botAlarms1.Controls.Add(this.botLoRedDis1);
            this.botAlarms1.Location = new System.Drawing.Point(0, 41);
            this.botAlarms1.Name = "botAlarms1";
            this.botAlarms1.Size = new System.Drawing.Size(125, 51);
            this.botAlarms1.TabIndex = 1;
            // 
            // botHiBlue1
            // 
            this.botHiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.botHiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("botHiBlue1.Image")));
            this.botHiBlue1.Location = new System.Drawing.Point(83, 37);
            this.botHiBlue1.Name = "botHiBlue1";
            this.botHiBlue1.Size = new System.Drawing.Size(11, 11);
            this.botHiBlue1.TabIndex = 171;
            this.botHiBlue1.TabStop = false;
            this.botHiBlue1.Visible = false;
            // 
            // botHiBlueDis1
            // 
            this.botHiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.botHiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("botHiBlueDis1.Image")));
            this.botHiBlueDis1.Location = new System.Drawing.Point(83, 37);
            this.botHiBlueDis1.Name = "botHiBlueDis1";
            this.botHiBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.botHiBlueDis1.TabIndex = 201;
            this.botHiBlueDis1.TabStop = false;
            this.botHiBlueDis1.Visible = false;
            // 
            // botHiGreen1
            // 
            this.botHiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreen1.Image")));
            this.botHiGreen1.Location = new System.Drawing.Point(83, 37);
            this.botHiGreen1.Name = "botHiGreen1";
            this.botHiGreen1.Size = new System.Drawing.Size(11, 11);
            this.botHiGreen1.TabIndex = 172;
            this.botHiGreen1.TabStop = false;
            this.botHiGreen1.Visible = false;
            // 
            // botHiGreenDis1
            // 
            this.botHiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreenDis1.Image")));
            this.botHiGreenDis1.Location = new System.Drawing.Point(83, 37);
            this.botHiGreenDis1.Name = "botHiGreenDis1";
            this.botHiGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.botHiGreenDis1.TabIndex = 202;
            this.botHiGreenDis1.TabStop = false;
            this.botHiGreenDis1.Visible = false;
            // 
            // botHiGrey1
            // 
            this.botHiGrey1.BackColor = System.Drawing.Color.Transparent;
            this.botHiGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGrey1.Image = ((System.Drawing.Image)(resources.GetObject("botHiGrey1.Image")));
            this.botHiGrey1.Location = new System.Drawing.Point(83, 37);
            this.botHiGrey1.Name = "botHiGrey1";
            this.botHiGrey1.Size = new System.Drawing.Size(11, 11);
            this.botHiGrey1.TabIndex = 170;
            this.botHiGrey1.TabStop = false;
            this.botHiGrey1.Visible = false;
            // 
            // botHiGreyDis1
            // 
            this.botHiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreyDis1.Image")));
            this.botHiGreyDis1.Location = new System.Drawing.Point(83, 37);
            this.botHiGreyDis1.Name = "botHiGreyDis1";
            this.botHiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.botHiGreyDis1.TabIndex = 204;
            this.botHiGreyDis1.TabStop = false;
            this.botHiGreyDis1.Visible = false;
            // 
            // botHiRed1
            // 
            this.botHiRed1.BackColor = System.Drawing.Color.Transparent;
            this.botHiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiRed1.Image = ((System.Drawing.Image)(resources.GetObject("botHiRed1.Image")));
            this.botHiRed1.Location = new System.Drawing.Point(83, 37);
            this.botHiRed1.Name = "botHiRed1";
            this.botHiRed1.Size = new System.Drawing.Size(11, 11);
            this.botHiRed1.TabIndex = 169;
            this.botHiRed1.TabStop = false;
            this.botHiRed1.Visible = false;
            // 
            // botHiRedDis1
            // 
            this.botHiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.botHiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("botHiRedDis1.Image")));
            this.botHiRedDis1.Location = new System.Drawing.Point(83, 37);
            this.botHiRedDis1.Name = "botHiRedDis1";
            this.botHiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.botHiRedDis1.TabIndex = 203;
            this.botHiRedDis1.TabStop = false;
            this.botHiRedDis1.Visible = false;
            // 
            // botLoBlue1
            // 
            this.botLoBlue1.BackColor = System.Drawing.Color.Transparent;
            this.botLoBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoBlue1.Image = ((System.Drawing.Image)(resources.GetObject("botLoBlue1.Image")));
            this.botLoBlue1.Location = new System.Drawing.Point(31, 37);
            this.botLoBlue1.Name = "botLoBlue1";
            this.botLoBlue1.Size = new System.Drawing.Size(11, 11);
            this.botLoBlue1.TabIndex = 167;
            this.botLoBlue1.TabStop = false;
            this.botLoBlue1.Visible = false;
            // 
            // botLoBlueDis1
            // 
            this.botLoBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.botLoBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("botLoBlueDis1.Image")));
            this.botLoBlueDis1.Location = new System.Drawing.Point(31, 37);
            this.botLoBlueDis1.Name = "botLoBlueDis1";
            this.botLoBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.botLoBlueDis1.TabIndex = 201;
            this.botLoBlueDis1.TabStop = false;
            this.botLoBlueDis1.Visible = false;
            // 
            // botLoGreen1
            // 
            this.botLoGreen1.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreen1.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreen1.Image")));
            this.botLoGreen1.Location = new System.Drawing.Point(31, 37);
            this.botLoGreen1.Name = "botLoGreen1";
            this.botLoGreen1.Size = new System.Drawing.Size(11, 11);
            this.botLoGreen1.TabIndex = 168;
            this.botLoGreen1.TabStop = false;
            this.botLoGreen1.Visible = false;
            // 
            // botLoGreenDis1
            // 
            this.botLoGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreenDis1.Image")));
            this.botLoGreenDis1.Location = new System.Drawing.Point(31, 37);
            this.botLoGreenDis1.Name = "botLoGreenDis1";
            this.botLoGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.botLoGreenDis1.TabIndex = 202;
            this.botLoGreenDis1.TabStop = false;
            this.botLoGreenDis1.Visible = false;
            // 
            // botLoGrey1
            // 
            this.botLoGrey1.BackColor = System.Drawing.Color.Transparent;
            this.botLoGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGrey1.Image = ((System.Drawing.Image)(resources.GetObject("botLoGrey1.Image")));
            this.botLoGrey1.Location = new System.Drawing.Point(31, 37);
            this.botLoGrey1.Name = "botLoGrey1";
            this.botLoGrey1.Size = new System.Drawing.Size(11, 11);
            this.botLoGrey1.TabIndex = 166;
            this.botLoGrey1.TabStop = false;
            this.botLoGrey1.Visible = false;
            // 
            // botLoGreyDis1
            // 
            this.botLoGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreyDis1.Image")));
            this.botLoGreyDis1.Location = new System.Drawing.Point(31, 37);
            this.botLoGreyDis1.Name = "botLoGreyDis1";
            this.botLoGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.botLoGreyDis1.TabIndex = 204;
            this.botLoGreyDis1.TabStop = false;
            this.botLoGreyDis1.Visible = false;
            // 
            // botLoRed1
            // 
            this.botLoRed1.BackColor = System.Drawing.Color.Transparent;
            this.botLoRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoRed1.Image = ((System.Drawing.Image)(resources.GetObject("botLoRed1.Image")));
            this.botLoRed1.Location = new System.Drawing.Point(31, 37);
            this.botLoRed1.Name = "botLoRed1";
            this.botLoRed1.Size = new System.Drawing.Size(11, 11);
            this.botLoRed1.TabIndex = 165;
            this.botLoRed1.TabStop = false;
            this.botLoRed1.Visible = false;
            // 
            // botLoRedDis1
            // 
            this.botLoRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.botLoRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("botLoRedDis1.Image")));
            this.botLoRedDis1.Location = new System.Drawing.Point(31, 37);
            this.botLoRedDis1.Name = "botLoRedDis1";
            this.botLoRedDis1.Size = new System.Drawing.Size(11, 11);
            this.botLoRedDis1.TabIndex = 203;
            this.botLoRedDis1.TabStop = false;
            this.botLoRedDis1.Visible = false;
            // 
            // topAlarms1
            // 
            this.topAlarms1.BackColor = System.Drawing.Color.Transparent;
            this.topAlarms1.Controls.Add(this.topHiBlue1);
            this.topAlarms1.Controls.Add(this.topHiBlueDis1);
            this.topAlarms1.Controls.Add(this.topHiGreen1);
            this.topAlarms1.Controls.Add(this.topHiGreenDis1);
            this.topAlarms1.Controls.Add(this.topHiGrey1);
            this.topAlarms1.Controls.Add(this.topHiGreyDis1);
            this.topAlarms1.Controls.Add(this.topHiRed1);
            this.topAlarms1.Controls.Add(this.topHiRedDis1);
            this.topAlarms1.Controls.Add(this.topLoBlue1);
            this.topAlarms1.Controls.Add(this.topLoBlueDis1);
            this.topAlarms1.Controls.Add(this.topLoGreen1);
            this.topAlarms1.Controls.Add(this.topLoGreenDis1);
            this.topAlarms1.Controls.Add(this.topLoGrey1);
            this.topAlarms1.Controls.Add(this.topLoGreyDis1);
            this.topAlarms1.Controls.Add(this.topLoRed1);
            this.topAlarms1.Controls.Add(this.topLoRedDis1);
            this.topAlarms1.Dock = System.Windows.Forms.DockStyle.Top;
            this.topAlarms1.Location = new System.Drawing.Point(0, 0);
            this.topAlarms1.Name = "topAlarms1";
            this.topAlarms1.Size = new System.Drawing.Size(125, 92);
            this.topAlarms1.TabIndex = 50;
            // 
            // topHiBlue1
            // 
            this.topHiBlue1.BackColor = System.Drawing.Color.Transparent;
            this.topHiBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiBlue1.Image = ((System.Drawing.Image)(resources.GetObject("topHiBlue1.Image")));
            this.topHiBlue1.Location = new System.Drawing.Point(82, 3);
            this.topHiBlue1.Name = "topHiBlue1";
            this.topHiBlue1.Size = new System.Drawing.Size(11, 11);
            this.topHiBlue1.TabIndex = 163;
            this.topHiBlue1.TabStop = false;
            this.topHiBlue1.Visible = false;
            // 
            // topHiBlueDis1
            // 
            this.topHiBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.topHiBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("topHiBlueDis1.Image")));
            this.topHiBlueDis1.Location = new System.Drawing.Point(82, 3);
            this.topHiBlueDis1.Name = "topHiBlueDis1";
            this.topHiBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.topHiBlueDis1.TabIndex = 197;
            this.topHiBlueDis1.TabStop = false;
            this.topHiBlueDis1.Visible = false;
            // 
            // topHiGreen1
            // 
            this.topHiGreen1.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreen1.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreen1.Image")));
            this.topHiGreen1.Location = new System.Drawing.Point(82, 3);
            this.topHiGreen1.Name = "topHiGreen1";
            this.topHiGreen1.Size = new System.Drawing.Size(11, 11);
            this.topHiGreen1.TabIndex = 164;
            this.topHiGreen1.TabStop = false;
            this.topHiGreen1.Visible = false;
            // 
            // topHiGreenDis1
            // 
            this.topHiGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreenDis1.Image")));
            this.topHiGreenDis1.Location = new System.Drawing.Point(82, 3);
            this.topHiGreenDis1.Name = "topHiGreenDis1";
            this.topHiGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.topHiGreenDis1.TabIndex = 198;
            this.topHiGreenDis1.TabStop = false;
            this.topHiGreenDis1.Visible = false;
            // 
            // topHiGrey1
            // 
            this.topHiGrey1.BackColor = System.Drawing.Color.Transparent;
            this.topHiGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGrey1.Image = ((System.Drawing.Image)(resources.GetObject("topHiGrey1.Image")));
            this.topHiGrey1.Location = new System.Drawing.Point(82, 3);
            this.topHiGrey1.Name = "topHiGrey1";
            this.topHiGrey1.Size = new System.Drawing.Size(11, 11);
            this.topHiGrey1.TabIndex = 162;
            this.topHiGrey1.TabStop = false;
            this.topHiGrey1.Visible = false;
            // 
            // topHiGreyDis1
            // 
            this.topHiGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreyDis1.Image")));
            this.topHiGreyDis1.Location = new System.Drawing.Point(82, 3);
            this.topHiGreyDis1.Name = "topHiGreyDis1";
            this.topHiGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.topHiGreyDis1.TabIndex = 200;
            this.topHiGreyDis1.TabStop = false;
            this.topHiGreyDis1.Visible = false;
            // 
            // topHiRed1
            // 
            this.topHiRed1.BackColor = System.Drawing.Color.Transparent;
            this.topHiRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiRed1.Image = ((System.Drawing.Image)(resources.GetObject("topHiRed1.Image")));
            this.topHiRed1.Location = new System.Drawing.Point(82, 3);
            this.topHiRed1.Name = "topHiRed1";
            this.topHiRed1.Size = new System.Drawing.Size(11, 11);
            this.topHiRed1.TabIndex = 161;
            this.topHiRed1.TabStop = false;
            this.topHiRed1.Visible = false;
            // 
            // topHiRedDis1
            // 
            this.topHiRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.topHiRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("topHiRedDis1.Image")));
            this.topHiRedDis1.Location = new System.Drawing.Point(82, 3);
            this.topHiRedDis1.Name = "topHiRedDis1";
            this.topHiRedDis1.Size = new System.Drawing.Size(11, 11);
            this.topHiRedDis1.TabIndex = 199;
            this.topHiRedDis1.TabStop = false;
            this.topHiRedDis1.Visible = false;
            // 
            // topLoBlue1
            // 
            this.topLoBlue1.BackColor = System.Drawing.Color.Transparent;
            this.topLoBlue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoBlue1.Image = ((System.Drawing.Image)(resources.GetObject("topLoBlue1.Image")));
            this.topLoBlue1.Location = new System.Drawing.Point(31, 3);
            this.topLoBlue1.Name = "topLoBlue1";
            this.topLoBlue1.Size = new System.Drawing.Size(11, 11);
            this.topLoBlue1.TabIndex = 46;
            this.topLoBlue1.TabStop = false;
            this.topLoBlue1.Visible = false;
            // 
            // topLoBlueDis1
            // 
            this.topLoBlueDis1.BackColor = System.Drawing.Color.Transparent;
            this.topLoBlueDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoBlueDis1.Image = ((System.Drawing.Image)(resources.GetObject("topLoBlueDis1.Image")));
            this.topLoBlueDis1.Location = new System.Drawing.Point(31, 3);
            this.topLoBlueDis1.Name = "topLoBlueDis1";
            this.topLoBlueDis1.Size = new System.Drawing.Size(11, 11);
            this.topLoBlueDis1.TabIndex = 193;
            this.topLoBlueDis1.TabStop = false;
            this.topLoBlueDis1.Visible = false;
            // 
            // topLoGreen1
            // 
            this.topLoGreen1.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreen1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreen1.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreen1.Image")));
            this.topLoGreen1.Location = new System.Drawing.Point(31, 3);
            this.topLoGreen1.Name = "topLoGreen1";
            this.topLoGreen1.Size = new System.Drawing.Size(11, 11);
            this.topLoGreen1.TabIndex = 160;
            this.topLoGreen1.TabStop = false;
            this.topLoGreen1.Visible = false;
            // 
            // topLoGreenDis1
            // 
            this.topLoGreenDis1.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreenDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreenDis1.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreenDis1.Image")));
            this.topLoGreenDis1.Location = new System.Drawing.Point(31, 3);
            this.topLoGreenDis1.Name = "topLoGreenDis1";
            this.topLoGreenDis1.Size = new System.Drawing.Size(11, 11);
            this.topLoGreenDis1.TabIndex = 194;
            this.topLoGreenDis1.TabStop = false;
            this.topLoGreenDis1.Visible = false;
            // 
            // topLoGrey1
            // 
            this.topLoGrey1.BackColor = System.Drawing.Color.Transparent;
            this.topLoGrey1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGrey1.Image = ((System.Drawing.Image)(resources.GetObject("topLoGrey1.Image")));
            this.topLoGrey1.Location = new System.Drawing.Point(31, 3);
            this.topLoGrey1.Name = "topLoGrey1";
            this.topLoGrey1.Size = new System.Drawing.Size(11, 11);
            this.topLoGrey1.TabIndex = 36;
            this.topLoGrey1.TabStop = false;
            this.topLoGrey1.Visible = false;
            // 
            // topLoGreyDis1
            // 
            this.topLoGreyDis1.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreyDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreyDis1.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreyDis1.Image")));
            this.topLoGreyDis1.Location = new System.Drawing.Point(31, 3);
            this.topLoGreyDis1.Name = "topLoGreyDis1";
            this.topLoGreyDis1.Size = new System.Drawing.Size(11, 11);
            this.topLoGreyDis1.TabIndex = 196;
            this.topLoGreyDis1.TabStop = false;
            this.topLoGreyDis1.Visible = false;
            // 
            // topLoRed1
            // 
            this.topLoRed1.BackColor = System.Drawing.Color.Transparent;
            this.topLoRed1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoRed1.Image = ((System.Drawing.Image)(resources.GetObject("topLoRed1.Image")));
            this.topLoRed1.Location = new System.Drawing.Point(31, 3);
            this.topLoRed1.Name = "topLoRed1";
            this.topLoRed1.Size = new System.Drawing.Size(11, 11);
            this.topLoRed1.TabIndex = 35;
            this.topLoRed1.TabStop = false;
            this.topLoRed1.Visible = false;
            // 
            // topLoRedDis1
            // 
            this.topLoRedDis1.BackColor = System.Drawing.Color.Transparent;
            this.topLoRedDis1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoRedDis1.Image = ((System.Drawing.Image)(resources.GetObject("topLoRedDis1.Image")));
            this.topLoRedDis1.Location = new System.Drawing.Point(31, 3);
            this.topLoRedDis1.Name = "topLoRedDis1";
            this.topLoRedDis1.Size = new System.Drawing.Size(11, 11);
            this.topLoRedDis1.TabIndex = 195;
            this.topLoRedDis1.TabStop = false;
            this.topLoRedDis1.Visible = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(405, 11);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(133, 100);
            this.pictureBox5.TabIndex = 201;
            this.pictureBox5.TabStop = false;
            // 
            // blue1
            // 
            this.blue1.BackColor = System.Drawing.Color.Transparent;
            this.blue1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue1.Image = ((System.Drawing.Image)(resources.GetObject("blue1.Image")));
            this.blue1.Location = new System.Drawing.Point(219, 58);
            this.blue1.Name = "blue1";
            this.blue1.Size = new System.Drawing.Size(30, 30);
            this.blue1.TabIndex = 21;
            this.blue1.TabStop = false;
            this.blue1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // green1
            // 
            this.green1.BackColor = System.Drawing.Color.Transparent;
            this.green1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green1.Image = ((System.Drawing.Image)(resources.GetObject("green1.Image")));
            this.green1.Location = new System.Drawing.Point(168, 58);
            this.green1.Name = "green1";
            this.green1.Size = new System.Drawing.Size(30, 30);
            this.green1.TabIndex = 20;
            this.green1.TabStop = false;
            this.green1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // red1
            // 
            this.red1.BackColor = System.Drawing.Color.Transparent;
            this.red1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red1.Image = ((System.Drawing.Image)(resources.GetObject("red1.Image")));
            this.red1.Location = new System.Drawing.Point(117, 58);
            this.red1.Name = "red1";
            this.red1.Size = new System.Drawing.Size(30, 30);
            this.red1.TabIndex = 19;
            this.red1.TabStop = false;
            this.red1.Click += new System.EventHandler(this.AlmHiIcon_Click);
            // 
            // selected1
            // 
            this.selected1.BackColor = System.Drawing.Color.Transparent;
            this.selected1.Image = ((System.Drawing.Image)(resources.GetObject("selected1.Image")));
            this.selected1.Location = new System.Drawing.Point(115, 56);
            this.selected1.Name = "selected1";
            this.selected1.Size = new System.Drawing.Size(33, 33);
            this.selected1.TabIndex = 18;
            this.selected1.TabStop = false;
            this.selected1.Visible = false;
            // 
            // highlab1
            // 
            this.highlab1.AutoSize = true;
            this.highlab1.BackColor = System.Drawing.Color.Transparent;
            this.highlab1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.highlab1.ForeColor = System.Drawing.Color.Silver;
            this.highlab1.Location = new System.Drawing.Point(4, 66);
            this.highlab1.Name = "highlab1";
            this.highlab1.Size = new System.Drawing.Size(98, 15);
            this.highlab1.TabIndex = 17;
            this.highlab1.Text = "High alarm icon:";
            // 
            // textboxMaxAlarm
            // 
            this.textboxMaxAlarm.Enabled = false;
            this.textboxMaxAlarm.Location = new System.Drawing.Point(291, 28);
            this.textboxMaxAlarm.Name = "textboxMaxAlarm";
            this.textboxMaxAlarm.Size = new System.Drawing.Size(60, 20);
            this.textboxMaxAlarm.TabIndex = 16;
            this.textboxMaxAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textboxMaxAlarm.TextChanged += new System.EventHandler(this.textboxMaxAlarm_TextChanged);
            this.textboxMaxAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textboxMaxAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textboxMaxAlarm.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // alarm1
            // 
            this.alarm1.AutoSize = true;
            this.alarm1.BackColor = System.Drawing.Color.Transparent;
            this.alarm1.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm1.Location = new System.Drawing.Point(3, 3);
            this.alarm1.Name = "alarm1";
            this.alarm1.Size = new System.Drawing.Size(144, 20);
            this.alarm1.TabIndex = 15;
            this.alarm1.Text = "Enable high alarm";
            this.alarm1.UseVisualStyleBackColor = false;
            this.alarm1.CheckedChanged += new System.EventHandler(this.alarm1_CheckedChanged);
            // 
            // displaylab1
            // 
            this.displaylab1.AutoSize = true;
            this.displaylab1.BackColor = System.Drawing.Color.Transparent;
            this.displaylab1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displaylab1.ForeColor = System.Drawing.Color.Silver;
            this.displaylab1.Location = new System.Drawing.Point(4, 31);
            this.displaylab1.Name = "displaylab1";
            this.displaylab1.Size = new System.Drawing.Size(280, 15);
            this.displaylab1.TabIndex = 14;
            this.displaylab1.Text = "The display value at which the alarm will turn on:";
            // 
            // noicon1
            // 
            this.noicon1.AutoSize = true;
            this.noicon1.BackColor = System.Drawing.Color.Transparent;
            this.noicon1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon1.ForeColor = System.Drawing.Color.Silver;
            this.noicon1.Location = new System.Drawing.Point(308, 96);
            this.noicon1.Name = "noicon1";
            this.noicon1.Size = new System.Drawing.Size(57, 15);
            this.noicon1.TabIndex = 24;
            this.noicon1.Text = "(No icon)";
            this.noicon1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.label2);
            this.panel6.Controls.Add(this.meter2back);
            this.panel6.Controls.Add(this.pictureBox6);
            this.panel6.Controls.Add(this.loAlarmTempLabel);
            this.panel6.Controls.Add(this.holdCheckBoxLo);
            this.panel6.Controls.Add(this.noicon2);
            this.panel6.Controls.Add(this.black2);
            this.panel6.Controls.Add(this.grey2);
            this.panel6.Controls.Add(this.blue2);
            this.panel6.Controls.Add(this.green2);
            this.panel6.Controls.Add(this.red2);
            this.panel6.Controls.Add(this.selected2);
            this.panel6.Controls.Add(this.lowlab2);
            this.panel6.Controls.Add(this.textboxMinAlarm);
            this.panel6.Controls.Add(this.alarm2);
            this.panel6.Controls.Add(this.displaylab2);
            this.panel6.Location = new System.Drawing.Point(20, 170);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(550, 120);
            this.panel6.TabIndex = 38;
            // 
            // meter2back
            // 
            this.meter2back.BackColor = System.Drawing.Color.Black;
            this.meter2back.Controls.Add(this.b2_maxlabel2);
            this.meter2back.Controls.Add(this.b2_midlabel);
            this.meter2back.Controls.Add(this.b2_minlabel);
            this.meter2back.Controls.Add(this.b2_maxlabel);
            this.meter2back.Controls.Add(this.b2_sec2_41);
            this.meter2back.Controls.Add(this.b2_sec2_36);
            this.meter2back.Controls.Add(this.b2_sec2_40);
            this.meter2back.Controls.Add(this.b2_sec2_39);
            this.meter2back.Controls.Add(this.b2_sec2_38);
            this.meter2back.Controls.Add(this.b2_sec2_37);
            this.meter2back.Controls.Add(this.b2_sec2_35);
            this.meter2back.Controls.Add(this.b2_sec2_34);
            this.meter2back.Controls.Add(this.b2_sec2_33);
            this.meter2back.Controls.Add(this.b2_sec2_32);
            this.meter2back.Controls.Add(this.b2_sec2_31);
            this.meter2back.Controls.Add(this.b2_sec2_30);
            this.meter2back.Controls.Add(this.b2_sec2_29);
            this.meter2back.Controls.Add(this.b2_sec2_28);
            this.meter2back.Controls.Add(this.b2_sec2_27);
            this.meter2back.Controls.Add(this.b2_sec2_26);
            this.meter2back.Controls.Add(this.b2_sec2_25);
            this.meter2back.Controls.Add(this.b2_sec2_24);
            this.meter2back.Controls.Add(this.b2_sec2_23);
            this.meter2back.Controls.Add(this.b2_sec2_22);
            this.meter2back.Controls.Add(this.b2_sec2_21);
            this.meter2back.Controls.Add(this.b2_sec2_20);
            this.meter2back.Controls.Add(this.b2_sec2_19);
            this.meter2back.Controls.Add(this.b2_sec2_18);
            this.meter2back.Controls.Add(this.b2_sec2_17);
            this.meter2back.Controls.Add(this.b2_sec2_16);
            this.meter2back.Controls.Add(this.b2_sec2_15);
            this.meter2back.Controls.Add(this.b2_sec2_14);
            this.meter2back.Controls.Add(this.b2_sec2_13);
            this.meter2back.Controls.Add(this.b2_sec2_12);
            this.meter2back.Controls.Add(this.b2_sec2_11);
            this.meter2back.Controls.Add(this.b2_sec2_10);
            this.meter2back.Controls.Add(this.b2_sec2_9);
            this.meter2back.Controls.Add(this.b2_sec2_8);
            this.meter2back.Controls.Add(this.b2_sec2_7);
            this.meter2back.Controls.Add(this.b2_sec2_6);
            this.meter2back.Controls.Add(this.b2_sec2_5);
            this.meter2back.Controls.Add(this.b2_sec2_4);
            this.meter2back.Controls.Add(this.b2_sec2_3);
            this.meter2back.Controls.Add(this.b2_sec2_2);
            this.meter2back.Controls.Add(this.b2_sec2_1);
            this.meter2back.Controls.Add(this.b2_botscale5);
            this.meter2back.Controls.Add(this.b2_botscale4);
            this.meter2back.Controls.Add(this.b2_botscale2);
            this.meter2back.Controls.Add(this.b2_botscale3);
            this.meter2back.Controls.Add(this.b2_botscale1);
            this.meter2back.Controls.Add(this.b2_botscale);
            this.meter2back.Controls.Add(this.b2_topscale5);
            this.meter2back.Controls.Add(this.b_sec2_41);
            this.meter2back.Controls.Add(this.b2_minlabel2);
            this.meter2back.Controls.Add(this.b2_midlabel2);
            this.meter2back.Controls.Add(this.b2_topscale4);
            this.meter2back.Controls.Add(this.b2_topscale2);
            this.meter2back.Controls.Add(this.b2_topscale3);
            this.meter2back.Controls.Add(this.b2_topscale1);
            this.meter2back.Controls.Add(this.b2_topscale);
            this.meter2back.Controls.Add(this.b_sec2_36);
            this.meter2back.Controls.Add(this.b_sec2_40);
            this.meter2back.Controls.Add(this.b_sec2_39);
            this.meter2back.Controls.Add(this.b_sec2_38);
            this.meter2back.Controls.Add(this.b_sec2_37);
            this.meter2back.Controls.Add(this.b_sec2_35);
            this.meter2back.Controls.Add(this.b_sec2_34);
            this.meter2back.Controls.Add(this.b_sec2_33);
            this.meter2back.Controls.Add(this.b_sec2_32);
            this.meter2back.Controls.Add(this.b_sec2_31);
            this.meter2back.Controls.Add(this.b_sec2_30);
            this.meter2back.Controls.Add(this.b_sec2_29);
            this.meter2back.Controls.Add(this.b_sec2_28);
            this.meter2back.Controls.Add(this.b_sec2_27);
            this.meter2back.Controls.Add(this.b_sec2_26);
            this.meter2back.Controls.Add(this.b_sec2_25);
            this.meter2back.Controls.Add(this.b_sec2_24);
            this.meter2back.Controls.Add(this.b_sec2_23);
            this.meter2back.Controls.Add(this.b_sec2_22);
            this.meter2back.Controls.Add(this.b_sec2_21);
            this.meter2back.Controls.Add(this.b_sec2_20);
            this.meter2back.Controls.Add(this.b_sec2_19);
            this.meter2back.Controls.Add(this.b_sec2_18);
            this.meter2back.Controls.Add(this.b_sec2_17);
            this.meter2back.Controls.Add(this.b_sec2_16);
            this.meter2back.Controls.Add(this.b_sec2_15);
            this.meter2back.Controls.Add(this.b_sec2_14);
            this.meter2back.Controls.Add(this.b_sec2_13);
            this.meter2back.Controls.Add(this.b_sec2_12);
            this.meter2back.Controls.Add(this.b_sec2_11);
            this.meter2back.Controls.Add(this.b_sec2_10);
            this.meter2back.Controls.Add(this.b_sec2_9);
            this.meter2back.Controls.Add(this.b_sec2_8);
            this.meter2back.Controls.Add(this.b_sec2_7);
            this.meter2back.Controls.Add(this.b_sec2_6);
            this.meter2back.Controls.Add(this.b_sec2_5);
            this.meter2back.Controls.Add(this.b_sec2_4);
            this.meter2back.Controls.Add(this.b_sec2_3);
            this.meter2back.Controls.Add(this.b_sec2_2);
            this.meter2back.Controls.Add(this.b_sec2_1);
            this.meter2back.Controls.Add(this.botAlarms2);
            this.meter2back.Controls.Add(this.topAlarms2);
            this.meter2back.Location = new System.Drawing.Point(409, 14);
            this.meter2back.Name = "meter2back";
            this.meter2back.Size = new System.Drawing.Size(125, 92);
            this.meter2back.TabIndex = 4;
            // 
            // b2_maxlabel2
            // 
            this.b2_maxlabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b2_maxlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_maxlabel2.Location = new System.Drawing.Point(96, 73);
            this.b2_maxlabel2.Name = "b2_maxlabel2";
            this.b2_maxlabel2.Size = new System.Drawing.Size(28, 15);
            this.b2_maxlabel2.TabIndex = 118;
            this.b2_maxlabel2.Text = "000%";
            this.b2_maxlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b2_midlabel
            // 
            this.b2_midlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_midlabel.Location = new System.Drawing.Point(48, 2);
            this.b2_midlabel.Name = "b2_midlabel";
            this.b2_midlabel.Size = new System.Drawing.Size(28, 15);
            this.b2_midlabel.TabIndex = 188;
            this.b2_midlabel.Text = "000%";
            this.b2_midlabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b2_minlabel
            // 
            this.b2_minlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_minlabel.Location = new System.Drawing.Point(0, 2);
            this.b2_minlabel.Name = "b2_minlabel";
            this.b2_minlabel.Size = new System.Drawing.Size(28, 15);
            this.b2_minlabel.TabIndex = 186;
            this.b2_minlabel.Text = "000%";
            this.b2_minlabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b2_maxlabel
            // 
            this.b2_maxlabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.b2_maxlabel.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_maxlabel.Location = new System.Drawing.Point(96, 2);
            this.b2_maxlabel.Name = "b2_maxlabel";
            this.b2_maxlabel.Size = new System.Drawing.Size(28, 15);
            this.b2_maxlabel.TabIndex = 187;
            this.b2_maxlabel.Text = "000%";
            this.b2_maxlabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // b2_sec2_41
            // 
            this.b2_sec2_41.AllowDrop = true;
            this.b2_sec2_41.BackColor = System.Drawing.Color.White;
            this.b2_sec2_41.Location = new System.Drawing.Point(121, 46);
            this.b2_sec2_41.Name = "b2_sec2_41";
            this.b2_sec2_41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_41.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_41.TabIndex = 185;
            // 
            // b2_sec2_36
            // 
            this.b2_sec2_36.AllowDrop = true;
            this.b2_sec2_36.BackColor = System.Drawing.Color.White;
            this.b2_sec2_36.Location = new System.Drawing.Point(106, 46);
            this.b2_sec2_36.Name = "b2_sec2_36";
            this.b2_sec2_36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_36.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_36.TabIndex = 184;
            // 
            // b2_sec2_40
            // 
            this.b2_sec2_40.AllowDrop = true;
            this.b2_sec2_40.BackColor = System.Drawing.Color.White;
            this.b2_sec2_40.Location = new System.Drawing.Point(118, 46);
            this.b2_sec2_40.Name = "b2_sec2_40";
            this.b2_sec2_40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_40.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_40.TabIndex = 183;
            // 
            // b2_sec2_39
            // 
            this.b2_sec2_39.AllowDrop = true;
            this.b2_sec2_39.BackColor = System.Drawing.Color.White;
            this.b2_sec2_39.Location = new System.Drawing.Point(115, 46);
            this.b2_sec2_39.Name = "b2_sec2_39";
            this.b2_sec2_39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_39.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_39.TabIndex = 182;
            // 
            // b2_sec2_38
            // 
            this.b2_sec2_38.AllowDrop = true;
            this.b2_sec2_38.BackColor = System.Drawing.Color.White;
            this.b2_sec2_38.Location = new System.Drawing.Point(112, 46);
            this.b2_sec2_38.Name = "b2_sec2_38";
            this.b2_sec2_38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_38.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_38.TabIndex = 181;
            // 
            // b2_sec2_37
            // 
            this.b2_sec2_37.AllowDrop = true;
            this.b2_sec2_37.BackColor = System.Drawing.Color.White;
            this.b2_sec2_37.Location = new System.Drawing.Point(109, 46);
            this.b2_sec2_37.Name = "b2_sec2_37";
            this.b2_sec2_37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_37.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_37.TabIndex = 180;
            // 
            // b2_sec2_35
            // 
            this.b2_sec2_35.AllowDrop = true;
            this.b2_sec2_35.BackColor = System.Drawing.Color.White;
            this.b2_sec2_35.Location = new System.Drawing.Point(103, 46);
            this.b2_sec2_35.Name = "b2_sec2_35";
            this.b2_sec2_35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_35.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_35.TabIndex = 179;
            // 
            // b2_sec2_34
            // 
            this.b2_sec2_34.AllowDrop = true;
            this.b2_sec2_34.BackColor = System.Drawing.Color.White;
            this.b2_sec2_34.Location = new System.Drawing.Point(100, 46);
            this.b2_sec2_34.Name = "b2_sec2_34";
            this.b2_sec2_34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_34.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_34.TabIndex = 178;
            // 
            // b2_sec2_33
            // 
            this.b2_sec2_33.AllowDrop = true;
            this.b2_sec2_33.BackColor = System.Drawing.Color.White;
            this.b2_sec2_33.Location = new System.Drawing.Point(97, 46);
            this.b2_sec2_33.Name = "b2_sec2_33";
            this.b2_sec2_33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_33.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_33.TabIndex = 177;
            // 
            // b2_sec2_32
            // 
            this.b2_sec2_32.AllowDrop = true;
            this.b2_sec2_32.BackColor = System.Drawing.Color.White;
            this.b2_sec2_32.Location = new System.Drawing.Point(94, 46);
            this.b2_sec2_32.Name = "b2_sec2_32";
            this.b2_sec2_32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_32.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_32.TabIndex = 176;
            // 
            // b2_sec2_31
            // 
            this.b2_sec2_31.AllowDrop = true;
            this.b2_sec2_31.BackColor = System.Drawing.Color.White;
            this.b2_sec2_31.Location = new System.Drawing.Point(91, 46);
            this.b2_sec2_31.Name = "b2_sec2_31";
            this.b2_sec2_31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_31.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_31.TabIndex = 175;
            // 
            // b2_sec2_30
            // 
            this.b2_sec2_30.AllowDrop = true;
            this.b2_sec2_30.BackColor = System.Drawing.Color.White;
            this.b2_sec2_30.Location = new System.Drawing.Point(88, 46);
            this.b2_sec2_30.Name = "b2_sec2_30";
            this.b2_sec2_30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_30.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_30.TabIndex = 174;
            // 
            // b2_sec2_29
            // 
            this.b2_sec2_29.AllowDrop = true;
            this.b2_sec2_29.BackColor = System.Drawing.Color.White;
            this.b2_sec2_29.Location = new System.Drawing.Point(85, 46);
            this.b2_sec2_29.Name = "b2_sec2_29";
            this.b2_sec2_29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_29.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_29.TabIndex = 173;
            // 
            // b2_sec2_28
            // 
            this.b2_sec2_28.AllowDrop = true;
            this.b2_sec2_28.BackColor = System.Drawing.Color.White;
            this.b2_sec2_28.Location = new System.Drawing.Point(82, 46);
            this.b2_sec2_28.Name = "b2_sec2_28";
            this.b2_sec2_28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_28.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_28.TabIndex = 172;
            // 
            // b2_sec2_27
            // 
            this.b2_sec2_27.AllowDrop = true;
            this.b2_sec2_27.BackColor = System.Drawing.Color.White;
            this.b2_sec2_27.Location = new System.Drawing.Point(79, 46);
            this.b2_sec2_27.Name = "b2_sec2_27";
            this.b2_sec2_27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_27.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_27.TabIndex = 171;
            // 
            // b2_sec2_26
            // 
            this.b2_sec2_26.AllowDrop = true;
            this.b2_sec2_26.BackColor = System.Drawing.Color.White;
            this.b2_sec2_26.Location = new System.Drawing.Point(76, 46);
            this.b2_sec2_26.Name = "b2_sec2_26";
            this.b2_sec2_26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_26.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_26.TabIndex = 170;
            // 
            // b2_sec2_25
            // 
            this.b2_sec2_25.AllowDrop = true;
            this.b2_sec2_25.BackColor = System.Drawing.Color.White;
            this.b2_sec2_25.Location = new System.Drawing.Point(73, 46);
            this.b2_sec2_25.Name = "b2_sec2_25";
            this.b2_sec2_25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_25.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_25.TabIndex = 169;
            // 
            // b2_sec2_24
            // 
            this.b2_sec2_24.AllowDrop = true;
            this.b2_sec2_24.BackColor = System.Drawing.Color.White;
            this.b2_sec2_24.Location = new System.Drawing.Point(70, 46);
            this.b2_sec2_24.Name = "b2_sec2_24";
            this.b2_sec2_24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_24.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_24.TabIndex = 168;
            // 
            // b2_sec2_23
            // 
            this.b2_sec2_23.AllowDrop = true;
            this.b2_sec2_23.BackColor = System.Drawing.Color.White;
            this.b2_sec2_23.Location = new System.Drawing.Point(67, 46);
            this.b2_sec2_23.Name = "b2_sec2_23";
            this.b2_sec2_23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_23.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_23.TabIndex = 167;
            // 
            // b2_sec2_22
            // 
            this.b2_sec2_22.AllowDrop = true;
            this.b2_sec2_22.BackColor = System.Drawing.Color.White;
            this.b2_sec2_22.Location = new System.Drawing.Point(64, 46);
            this.b2_sec2_22.Name = "b2_sec2_22";
            this.b2_sec2_22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_22.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_22.TabIndex = 166;
            // 
            // b2_sec2_21
            // 
            this.b2_sec2_21.AllowDrop = true;
            this.b2_sec2_21.BackColor = System.Drawing.Color.White;
            this.b2_sec2_21.Location = new System.Drawing.Point(61, 46);
            this.b2_sec2_21.Name = "b2_sec2_21";
            this.b2_sec2_21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_21.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_21.TabIndex = 165;
            // 
            // b2_sec2_20
            // 
            this.b2_sec2_20.AllowDrop = true;
            this.b2_sec2_20.BackColor = System.Drawing.Color.White;
            this.b2_sec2_20.Location = new System.Drawing.Point(58, 46);
            this.b2_sec2_20.Name = "b2_sec2_20";
            this.b2_sec2_20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_20.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_20.TabIndex = 164;
            // 
            // b2_sec2_19
            // 
            this.b2_sec2_19.AllowDrop = true;
            this.b2_sec2_19.BackColor = System.Drawing.Color.White;
            this.b2_sec2_19.Location = new System.Drawing.Point(55, 46);
            this.b2_sec2_19.Name = "b2_sec2_19";
            this.b2_sec2_19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_19.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_19.TabIndex = 163;
            // 
            // b2_sec2_18
            // 
            this.b2_sec2_18.AllowDrop = true;
            this.b2_sec2_18.BackColor = System.Drawing.Color.White;
            this.b2_sec2_18.Location = new System.Drawing.Point(52, 46);
            this.b2_sec2_18.Name = "b2_sec2_18";
            this.b2_sec2_18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_18.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_18.TabIndex = 162;
            // 
            // b2_sec2_17
            // 
            this.b2_sec2_17.AllowDrop = true;
            this.b2_sec2_17.BackColor = System.Drawing.Color.White;
            this.b2_sec2_17.Location = new System.Drawing.Point(49, 46);
            this.b2_sec2_17.Name = "b2_sec2_17";
            this.b2_sec2_17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_17.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_17.TabIndex = 161;
            // 
            // b2_sec2_16
            // 
            this.b2_sec2_16.AllowDrop = true;
            this.b2_sec2_16.BackColor = System.Drawing.Color.White;
            this.b2_sec2_16.Location = new System.Drawing.Point(46, 46);
            this.b2_sec2_16.Name = "b2_sec2_16";
            this.b2_sec2_16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_16.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_16.TabIndex = 160;
            // 
            // b2_sec2_15
            // 
            this.b2_sec2_15.AllowDrop = true;
            this.b2_sec2_15.BackColor = System.Drawing.Color.White;
            this.b2_sec2_15.Location = new System.Drawing.Point(43, 46);
            this.b2_sec2_15.Name = "b2_sec2_15";
            this.b2_sec2_15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_15.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_15.TabIndex = 159;
            // 
            // b2_sec2_14
            // 
            this.b2_sec2_14.AllowDrop = true;
            this.b2_sec2_14.BackColor = System.Drawing.Color.White;
            this.b2_sec2_14.Location = new System.Drawing.Point(40, 46);
            this.b2_sec2_14.Name = "b2_sec2_14";
            this.b2_sec2_14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_14.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_14.TabIndex = 158;
            // 
            // b2_sec2_13
            // 
            this.b2_sec2_13.AllowDrop = true;
            this.b2_sec2_13.BackColor = System.Drawing.Color.White;
            this.b2_sec2_13.Location = new System.Drawing.Point(37, 46);
            this.b2_sec2_13.Name = "b2_sec2_13";
            this.b2_sec2_13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_13.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_13.TabIndex = 157;
            // 
            // b2_sec2_12
            // 
            this.b2_sec2_12.AllowDrop = true;
            this.b2_sec2_12.BackColor = System.Drawing.Color.White;
            this.b2_sec2_12.Location = new System.Drawing.Point(34, 46);
            this.b2_sec2_12.Name = "b2_sec2_12";
            this.b2_sec2_12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_12.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_12.TabIndex = 156;
            // 
            // b2_sec2_11
            // 
            this.b2_sec2_11.AllowDrop = true;
            this.b2_sec2_11.BackColor = System.Drawing.Color.White;
            this.b2_sec2_11.Location = new System.Drawing.Point(31, 46);
            this.b2_sec2_11.Name = "b2_sec2_11";
            this.b2_sec2_11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_11.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_11.TabIndex = 155;
            // 
            // b2_sec2_10
            // 
            this.b2_sec2_10.AllowDrop = true;
            this.b2_sec2_10.BackColor = System.Drawing.Color.White;
            this.b2_sec2_10.Location = new System.Drawing.Point(28, 46);
            this.b2_sec2_10.Name = "b2_sec2_10";
            this.b2_sec2_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_10.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_10.TabIndex = 154;
            // 
            // b2_sec2_9
            // 
            this.b2_sec2_9.AllowDrop = true;
            this.b2_sec2_9.BackColor = System.Drawing.Color.White;
            this.b2_sec2_9.Location = new System.Drawing.Point(25, 46);
            this.b2_sec2_9.Name = "b2_sec2_9";
            this.b2_sec2_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_9.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_9.TabIndex = 153;
            // 
            // b2_sec2_8
            // 
            this.b2_sec2_8.AllowDrop = true;
            this.b2_sec2_8.BackColor = System.Drawing.Color.White;
            this.b2_sec2_8.Location = new System.Drawing.Point(22, 46);
            this.b2_sec2_8.Name = "b2_sec2_8";
            this.b2_sec2_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_8.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_8.TabIndex = 152;
            // 
            // b2_sec2_7
            // 
            this.b2_sec2_7.AllowDrop = true;
            this.b2_sec2_7.BackColor = System.Drawing.Color.White;
            this.b2_sec2_7.Location = new System.Drawing.Point(19, 46);
            this.b2_sec2_7.Name = "b2_sec2_7";
            this.b2_sec2_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_7.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_7.TabIndex = 151;
            // 
            // b2_sec2_6
            // 
            this.b2_sec2_6.AllowDrop = true;
            this.b2_sec2_6.BackColor = System.Drawing.Color.White;
            this.b2_sec2_6.Location = new System.Drawing.Point(16, 46);
            this.b2_sec2_6.Name = "b2_sec2_6";
            this.b2_sec2_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_6.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_6.TabIndex = 150;
            // 
            // b2_sec2_5
            // 
            this.b2_sec2_5.AllowDrop = true;
            this.b2_sec2_5.BackColor = System.Drawing.Color.White;
            this.b2_sec2_5.Location = new System.Drawing.Point(13, 46);
            this.b2_sec2_5.Name = "b2_sec2_5";
            this.b2_sec2_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_5.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_5.TabIndex = 149;
            // 
            // b2_sec2_4
            // 
            this.b2_sec2_4.AllowDrop = true;
            this.b2_sec2_4.BackColor = System.Drawing.Color.White;
            this.b2_sec2_4.Location = new System.Drawing.Point(10, 46);
            this.b2_sec2_4.Name = "b2_sec2_4";
            this.b2_sec2_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_4.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_4.TabIndex = 148;
            // 
            // b2_sec2_3
            // 
            this.b2_sec2_3.AllowDrop = true;
            this.b2_sec2_3.BackColor = System.Drawing.Color.White;
            this.b2_sec2_3.Location = new System.Drawing.Point(7, 46);
            this.b2_sec2_3.Name = "b2_sec2_3";
            this.b2_sec2_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_3.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_3.TabIndex = 147;
            // 
            // b2_sec2_2
            // 
            this.b2_sec2_2.AllowDrop = true;
            this.b2_sec2_2.BackColor = System.Drawing.Color.White;
            this.b2_sec2_2.Location = new System.Drawing.Point(4, 46);
            this.b2_sec2_2.Name = "b2_sec2_2";
            this.b2_sec2_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_2.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_2.TabIndex = 146;
            // 
            // b2_sec2_1
            // 
            this.b2_sec2_1.AllowDrop = true;
            this.b2_sec2_1.BackColor = System.Drawing.Color.White;
            this.b2_sec2_1.Location = new System.Drawing.Point(1, 46);
            this.b2_sec2_1.Name = "b2_sec2_1";
            this.b2_sec2_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b2_sec2_1.Size = new System.Drawing.Size(2, 22);
            this.b2_sec2_1.TabIndex = 145;
            // 
            // b2_botscale5
            // 
            this.b2_botscale5.BackColor = System.Drawing.Color.White;
            this.b2_botscale5.Location = new System.Drawing.Point(121, 70);
            this.b2_botscale5.Name = "b2_botscale5";
            this.b2_botscale5.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale5.TabIndex = 144;
            // 
            // b2_botscale4
            // 
            this.b2_botscale4.BackColor = System.Drawing.Color.White;
            this.b2_botscale4.Location = new System.Drawing.Point(92, 71);
            this.b2_botscale4.Name = "b2_botscale4";
            this.b2_botscale4.Size = new System.Drawing.Size(1, 3);
            this.b2_botscale4.TabIndex = 136;
            // 
            // b2_botscale2
            // 
            this.b2_botscale2.BackColor = System.Drawing.Color.White;
            this.b2_botscale2.Location = new System.Drawing.Point(30, 71);
            this.b2_botscale2.Name = "b2_botscale2";
            this.b2_botscale2.Size = new System.Drawing.Size(1, 3);
            this.b2_botscale2.TabIndex = 135;
            // 
            // b2_botscale3
            // 
            this.b2_botscale3.BackColor = System.Drawing.Color.White;
            this.b2_botscale3.Location = new System.Drawing.Point(61, 70);
            this.b2_botscale3.Name = "b2_botscale3";
            this.b2_botscale3.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale3.TabIndex = 134;
            // 
            // b2_botscale1
            // 
            this.b2_botscale1.BackColor = System.Drawing.Color.White;
            this.b2_botscale1.Location = new System.Drawing.Point(1, 70);
            this.b2_botscale1.Name = "b2_botscale1";
            this.b2_botscale1.Size = new System.Drawing.Size(1, 5);
            this.b2_botscale1.TabIndex = 133;
            // 
            // b2_botscale
            // 
            this.b2_botscale.BackColor = System.Drawing.Color.White;
            this.b2_botscale.Location = new System.Drawing.Point(1, 70);
            this.b2_botscale.Name = "b2_botscale";
            this.b2_botscale.Size = new System.Drawing.Size(121, 1);
            this.b2_botscale.TabIndex = 132;
            // 
            // b2_topscale5
            // 
            this.b2_topscale5.BackColor = System.Drawing.Color.White;
            this.b2_topscale5.Location = new System.Drawing.Point(121, 17);
            this.b2_topscale5.Name = "b2_topscale5";
            this.b2_topscale5.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale5.TabIndex = 143;
            // 
            // b_sec2_41
            // 
            this.b_sec2_41.AllowDrop = true;
            this.b_sec2_41.BackColor = System.Drawing.Color.White;
            this.b_sec2_41.Location = new System.Drawing.Point(121, 23);
            this.b_sec2_41.Name = "b_sec2_41";
            this.b_sec2_41.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_41.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_41.TabIndex = 142;
            // 
            // b2_minlabel2
            // 
            this.b2_minlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_minlabel2.Location = new System.Drawing.Point(0, 73);
            this.b2_minlabel2.Name = "b2_minlabel2";
            this.b2_minlabel2.Size = new System.Drawing.Size(28, 15);
            this.b2_minlabel2.TabIndex = 117;
            this.b2_minlabel2.Text = "000%";
            this.b2_minlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // b2_midlabel2
            // 
            this.b2_midlabel2.Font = new System.Drawing.Font("Franklin Gothic Medium", 6F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.b2_midlabel2.Location = new System.Drawing.Point(48, 73);
            this.b2_midlabel2.Name = "b2_midlabel2";
            this.b2_midlabel2.Size = new System.Drawing.Size(28, 15);
            this.b2_midlabel2.TabIndex = 119;
            this.b2_midlabel2.Text = "000%";
            this.b2_midlabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // b2_topscale4
            // 
            this.b2_topscale4.BackColor = System.Drawing.Color.White;
            this.b2_topscale4.Location = new System.Drawing.Point(92, 18);
            this.b2_topscale4.Name = "b2_topscale4";
            this.b2_topscale4.Size = new System.Drawing.Size(1, 3);
            this.b2_topscale4.TabIndex = 141;
            // 
            // b2_topscale2
            // 
            this.b2_topscale2.BackColor = System.Drawing.Color.White;
            this.b2_topscale2.Location = new System.Drawing.Point(30, 18);
            this.b2_topscale2.Name = "b2_topscale2";
            this.b2_topscale2.Size = new System.Drawing.Size(1, 3);
            this.b2_topscale2.TabIndex = 140;
            // 
            // b2_topscale3
            // 
            this.b2_topscale3.BackColor = System.Drawing.Color.White;
            this.b2_topscale3.Location = new System.Drawing.Point(61, 17);
            this.b2_topscale3.Name = "b2_topscale3";
            this.b2_topscale3.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale3.TabIndex = 139;
            // 
            // b2_topscale1
            // 
            this.b2_topscale1.BackColor = System.Drawing.Color.White;
            this.b2_topscale1.Location = new System.Drawing.Point(1, 17);
            this.b2_topscale1.Name = "b2_topscale1";
            this.b2_topscale1.Size = new System.Drawing.Size(1, 5);
            this.b2_topscale1.TabIndex = 138;
            // 
            // b2_topscale
            // 
            this.b2_topscale.BackColor = System.Drawing.Color.White;
            this.b2_topscale.Location = new System.Drawing.Point(1, 21);
            this.b2_topscale.Name = "b2_topscale";
            this.b2_topscale.Size = new System.Drawing.Size(121, 1);
            this.b2_topscale.TabIndex = 137;
            // 
            // b_sec2_36
            // 
            this.b_sec2_36.AllowDrop = true;
            this.b_sec2_36.BackColor = System.Drawing.Color.White;
            this.b_sec2_36.Location = new System.Drawing.Point(106, 23);
            this.b_sec2_36.Name = "b_sec2_36";
            this.b_sec2_36.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_36.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_36.TabIndex = 131;
            // 
            // b_sec2_40
            // 
            this.b_sec2_40.AllowDrop = true;
            this.b_sec2_40.BackColor = System.Drawing.Color.White;
            this.b_sec2_40.Location = new System.Drawing.Point(118, 23);
            this.b_sec2_40.Name = "b_sec2_40";
            this.b_sec2_40.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_40.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_40.TabIndex = 130;
            // 
            // b_sec2_39
            // 
            this.b_sec2_39.AllowDrop = true;
            this.b_sec2_39.BackColor = System.Drawing.Color.White;
            this.b_sec2_39.Location = new System.Drawing.Point(115, 23);
            this.b_sec2_39.Name = "b_sec2_39";
            this.b_sec2_39.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_39.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_39.TabIndex = 129;
            // 
            // b_sec2_38
            // 
            this.b_sec2_38.AllowDrop = true;
            this.b_sec2_38.BackColor = System.Drawing.Color.White;
            this.b_sec2_38.Location = new System.Drawing.Point(112, 23);
            this.b_sec2_38.Name = "b_sec2_38";
            this.b_sec2_38.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_38.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_38.TabIndex = 128;
            // 
            // b_sec2_37
            // 
            this.b_sec2_37.AllowDrop = true;
            this.b_sec2_37.BackColor = System.Drawing.Color.White;
            this.b_sec2_37.Location = new System.Drawing.Point(109, 23);
            this.b_sec2_37.Name = "b_sec2_37";
            this.b_sec2_37.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_37.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_37.TabIndex = 127;
            // 
            // b_sec2_35
            // 
            this.b_sec2_35.AllowDrop = true;
            this.b_sec2_35.BackColor = System.Drawing.Color.White;
            this.b_sec2_35.Location = new System.Drawing.Point(103, 23);
            this.b_sec2_35.Name = "b_sec2_35";
            this.b_sec2_35.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_35.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_35.TabIndex = 126;
            // 
            // b_sec2_34
            // 
            this.b_sec2_34.AllowDrop = true;
            this.b_sec2_34.BackColor = System.Drawing.Color.White;
            this.b_sec2_34.Location = new System.Drawing.Point(100, 23);
            this.b_sec2_34.Name = "b_sec2_34";
            this.b_sec2_34.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_34.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_34.TabIndex = 125;
            // 
            // b_sec2_33
            // 
            this.b_sec2_33.AllowDrop = true;
            this.b_sec2_33.BackColor = System.Drawing.Color.White;
            this.b_sec2_33.Location = new System.Drawing.Point(97, 23);
            this.b_sec2_33.Name = "b_sec2_33";
            this.b_sec2_33.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_33.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_33.TabIndex = 124;
            // 
            // b_sec2_32
            // 
            this.b_sec2_32.AllowDrop = true;
            this.b_sec2_32.BackColor = System.Drawing.Color.White;
            this.b_sec2_32.Location = new System.Drawing.Point(94, 23);
            this.b_sec2_32.Name = "b_sec2_32";
            this.b_sec2_32.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_32.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_32.TabIndex = 123;
            // 
            // b_sec2_31
            // 
            this.b_sec2_31.AllowDrop = true;
            this.b_sec2_31.BackColor = System.Drawing.Color.White;
            this.b_sec2_31.Location = new System.Drawing.Point(91, 23);
            this.b_sec2_31.Name = "b_sec2_31";
            this.b_sec2_31.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_31.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_31.TabIndex = 122;
            // 
            // b_sec2_30
            // 
            this.b_sec2_30.AllowDrop = true;
            this.b_sec2_30.BackColor = System.Drawing.Color.White;
            this.b_sec2_30.Location = new System.Drawing.Point(88, 23);
            this.b_sec2_30.Name = "b_sec2_30";
            this.b_sec2_30.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_30.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_30.TabIndex = 121;
            // 
            // b_sec2_29
            // 
            this.b_sec2_29.AllowDrop = true;
            this.b_sec2_29.BackColor = System.Drawing.Color.White;
            this.b_sec2_29.Location = new System.Drawing.Point(85, 23);
            this.b_sec2_29.Name = "b_sec2_29";
            this.b_sec2_29.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_29.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_29.TabIndex = 116;
            // 
            // b_sec2_28
            // 
            this.b_sec2_28.AllowDrop = true;
            this.b_sec2_28.BackColor = System.Drawing.Color.White;
            this.b_sec2_28.Location = new System.Drawing.Point(82, 23);
            this.b_sec2_28.Name = "b_sec2_28";
            this.b_sec2_28.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_28.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_28.TabIndex = 115;
            // 
            // b_sec2_27
            // 
            this.b_sec2_27.AllowDrop = true;
            this.b_sec2_27.BackColor = System.Drawing.Color.White;
            this.b_sec2_27.Location = new System.Drawing.Point(79, 23);
            this.b_sec2_27.Name = "b_sec2_27";
            this.b_sec2_27.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_27.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_27.TabIndex = 114;
            // 
            // b_sec2_26
            // 
            this.b_sec2_26.AllowDrop = true;
            this.b_sec2_26.BackColor = System.Drawing.Color.White;
            this.b_sec2_26.Location = new System.Drawing.Point(76, 23);
            this.b_sec2_26.Name = "b_sec2_26";
            this.b_sec2_26.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_26.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_26.TabIndex = 113;
            // 
            // b_sec2_25
            // 
            this.b_sec2_25.AllowDrop = true;
            this.b_sec2_25.BackColor = System.Drawing.Color.White;
            this.b_sec2_25.Location = new System.Drawing.Point(73, 23);
            this.b_sec2_25.Name = "b_sec2_25";
            this.b_sec2_25.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_25.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_25.TabIndex = 112;
            // 
            // b_sec2_24
            // 
            this.b_sec2_24.AllowDrop = true;
            this.b_sec2_24.BackColor = System.Drawing.Color.White;
            this.b_sec2_24.Location = new System.Drawing.Point(70, 23);
            this.b_sec2_24.Name = "b_sec2_24";
            this.b_sec2_24.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_24.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_24.TabIndex = 111;
            // 
            // b_sec2_23
            // 
            this.b_sec2_23.AllowDrop = true;
            this.b_sec2_23.BackColor = System.Drawing.Color.White;
            this.b_sec2_23.Location = new System.Drawing.Point(67, 23);
            this.b_sec2_23.Name = "b_sec2_23";
            this.b_sec2_23.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_23.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_23.TabIndex = 110;
            // 
            // b_sec2_22
            // 
            this.b_sec2_22.AllowDrop = true;
            this.b_sec2_22.BackColor = System.Drawing.Color.White;
            this.b_sec2_22.Location = new System.Drawing.Point(64, 23);
            this.b_sec2_22.Name = "b_sec2_22";
            this.b_sec2_22.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_22.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_22.TabIndex = 109;
            // 
            // b_sec2_21
            // 
            this.b_sec2_21.AllowDrop = true;
            this.b_sec2_21.BackColor = System.Drawing.Color.White;
            this.b_sec2_21.Location = new System.Drawing.Point(61, 23);
            this.b_sec2_21.Name = "b_sec2_21";
            this.b_sec2_21.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_21.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_21.TabIndex = 108;
            // 
            // b_sec2_20
            // 
            this.b_sec2_20.AllowDrop = true;
            this.b_sec2_20.BackColor = System.Drawing.Color.White;
            this.b_sec2_20.Location = new System.Drawing.Point(58, 23);
            this.b_sec2_20.Name = "b_sec2_20";
            this.b_sec2_20.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_20.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_20.TabIndex = 107;
            // 
            // b_sec2_19
            // 
            this.b_sec2_19.AllowDrop = true;
            this.b_sec2_19.BackColor = System.Drawing.Color.White;
            this.b_sec2_19.Location = new System.Drawing.Point(55, 23);
            this.b_sec2_19.Name = "b_sec2_19";
            this.b_sec2_19.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_19.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_19.TabIndex = 106;
            // 
            // b_sec2_18
            // 
            this.b_sec2_18.AllowDrop = true;
            this.b_sec2_18.BackColor = System.Drawing.Color.White;
            this.b_sec2_18.Location = new System.Drawing.Point(52, 23);
            this.b_sec2_18.Name = "b_sec2_18";
            this.b_sec2_18.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_18.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_18.TabIndex = 105;
            // 
            // b_sec2_17
            // 
            this.b_sec2_17.AllowDrop = true;
            this.b_sec2_17.BackColor = System.Drawing.Color.White;
            this.b_sec2_17.Location = new System.Drawing.Point(49, 23);
            this.b_sec2_17.Name = "b_sec2_17";
            this.b_sec2_17.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_17.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_17.TabIndex = 104;
            // 
            // b_sec2_16
            // 
            this.b_sec2_16.AllowDrop = true;
            this.b_sec2_16.BackColor = System.Drawing.Color.White;
            this.b_sec2_16.Location = new System.Drawing.Point(46, 23);
            this.b_sec2_16.Name = "b_sec2_16";
            this.b_sec2_16.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_16.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_16.TabIndex = 103;
            // 
            // b_sec2_15
            // 
            this.b_sec2_15.AllowDrop = true;
            this.b_sec2_15.BackColor = System.Drawing.Color.White;
            this.b_sec2_15.Location = new System.Drawing.Point(43, 23);
            this.b_sec2_15.Name = "b_sec2_15";
            this.b_sec2_15.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_15.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_15.TabIndex = 102;
            // 
            // b_sec2_14
            // 
            this.b_sec2_14.AllowDrop = true;
            this.b_sec2_14.BackColor = System.Drawing.Color.White;
            this.b_sec2_14.Location = new System.Drawing.Point(40, 23);
            this.b_sec2_14.Name = "b_sec2_14";
            this.b_sec2_14.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_14.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_14.TabIndex = 101;
            // 
            // b_sec2_13
            // 
            this.b_sec2_13.AllowDrop = true;
            this.b_sec2_13.BackColor = System.Drawing.Color.White;
            this.b_sec2_13.Location = new System.Drawing.Point(37, 23);
            this.b_sec2_13.Name = "b_sec2_13";
            this.b_sec2_13.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_13.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_13.TabIndex = 100;
            // 
            // b_sec2_12
            // 
            this.b_sec2_12.AllowDrop = true;
            this.b_sec2_12.BackColor = System.Drawing.Color.White;
            this.b_sec2_12.Location = new System.Drawing.Point(34, 23);
            this.b_sec2_12.Name = "b_sec2_12";
            this.b_sec2_12.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_12.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_12.TabIndex = 99;
            // 
            // b_sec2_11
            // 
            this.b_sec2_11.AllowDrop = true;
            this.b_sec2_11.BackColor = System.Drawing.Color.White;
            this.b_sec2_11.Location = new System.Drawing.Point(31, 23);
            this.b_sec2_11.Name = "b_sec2_11";
            this.b_sec2_11.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_11.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_11.TabIndex = 98;
            // 
            // b_sec2_10
            // 
            this.b_sec2_10.AllowDrop = true;
            this.b_sec2_10.BackColor = System.Drawing.Color.White;
            this.b_sec2_10.Location = new System.Drawing.Point(28, 23);
            this.b_sec2_10.Name = "b_sec2_10";
            this.b_sec2_10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_10.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_10.TabIndex = 97;
            // 
            // b_sec2_9
            // 
            this.b_sec2_9.AllowDrop = true;
            this.b_sec2_9.BackColor = System.Drawing.Color.White;
            this.b_sec2_9.Location = new System.Drawing.Point(25, 23);
            this.b_sec2_9.Name = "b_sec2_9";
            this.b_sec2_9.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_9.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_9.TabIndex = 96;
            // 
            // b_sec2_8
            // 
            this.b_sec2_8.AllowDrop = true;
            this.b_sec2_8.BackColor = System.Drawing.Color.White;
            this.b_sec2_8.Location = new System.Drawing.Point(22, 23);
            this.b_sec2_8.Name = "b_sec2_8";
            this.b_sec2_8.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_8.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_8.TabIndex = 95;
            // 
            // b_sec2_7
            // 
            this.b_sec2_7.AllowDrop = true;
            this.b_sec2_7.BackColor = System.Drawing.Color.White;
            this.b_sec2_7.Location = new System.Drawing.Point(19, 23);
            this.b_sec2_7.Name = "b_sec2_7";
            this.b_sec2_7.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_7.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_7.TabIndex = 94;
            // 
            // b_sec2_6
            // 
            this.b_sec2_6.AllowDrop = true;
            this.b_sec2_6.BackColor = System.Drawing.Color.White;
            this.b_sec2_6.Location = new System.Drawing.Point(16, 23);
            this.b_sec2_6.Name = "b_sec2_6";
            this.b_sec2_6.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_6.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_6.TabIndex = 93;
            // 
            // b_sec2_5
            // 
            this.b_sec2_5.AllowDrop = true;
            this.b_sec2_5.BackColor = System.Drawing.Color.White;
            this.b_sec2_5.Location = new System.Drawing.Point(13, 23);
            this.b_sec2_5.Name = "b_sec2_5";
            this.b_sec2_5.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_5.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_5.TabIndex = 92;
            // 
            // b_sec2_4
            // 
            this.b_sec2_4.AllowDrop = true;
            this.b_sec2_4.BackColor = System.Drawing.Color.White;
            this.b_sec2_4.Location = new System.Drawing.Point(10, 23);
            this.b_sec2_4.Name = "b_sec2_4";
            this.b_sec2_4.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_4.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_4.TabIndex = 91;
            // 
            // b_sec2_3
            // 
            this.b_sec2_3.AllowDrop = true;
            this.b_sec2_3.BackColor = System.Drawing.Color.White;
            this.b_sec2_3.Location = new System.Drawing.Point(7, 23);
            this.b_sec2_3.Name = "b_sec2_3";
            this.b_sec2_3.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_3.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_3.TabIndex = 90;
            // 
            // b_sec2_2
            // 
            this.b_sec2_2.AllowDrop = true;
            this.b_sec2_2.BackColor = System.Drawing.Color.White;
            this.b_sec2_2.Location = new System.Drawing.Point(4, 23);
            this.b_sec2_2.Name = "b_sec2_2";
            this.b_sec2_2.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_2.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_2.TabIndex = 89;
            // 
            // b_sec2_1
            // 
            this.b_sec2_1.AllowDrop = true;
            this.b_sec2_1.BackColor = System.Drawing.Color.White;
            this.b_sec2_1.Location = new System.Drawing.Point(1, 23);
            this.b_sec2_1.Name = "b_sec2_1";
            this.b_sec2_1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.b_sec2_1.Size = new System.Drawing.Size(2, 22);
            this.b_sec2_1.TabIndex = 88;
            // 
            // botAlarms2
            // 
            this.botAlarms2.BackColor = System.Drawing.Color.Transparent;
            this.botAlarms2.Controls.Add(this.botHiBlue2);
            this.botAlarms2.Controls.Add(this.botHiBlueDis2);
            this.botAlarms2.Controls.Add(this.botHiGreen2);
            this.botAlarms2.Controls.Add(this.botHiGreenDis2);
            this.botAlarms2.Controls.Add(this.botHiGrey2);
            this.botAlarms2.Controls.Add(this.botHiGreyDis2);
            this.botAlarms2.Controls.Add(this.botHiRed2);
            this.botAlarms2.Controls.Add(this.botHiRedDis2);
            this.botAlarms2.Controls.Add(this.botLoBlue2);
            this.botAlarms2.Controls.Add(this.botLoBlueDis2);
            this.botAlarms2.Controls.Add(this.botLoGreen2);
            this.botAlarms2.Controls.Add(this.botLoGreenDis2);
            this.botAlarms2.Controls.Add(this.botLoGrey2);
            this.botAlarms2.Controls.Add(this.botLoGreyDis2);
            this.botAlarms2.Controls.Add(this.botLoRed2);
            this.botAlarms2.Controls.Add(this.botLoRedDis2);
            this.botAlarms2.Location = new System.Drawing.Point(0, 40);
            this.botAlarms2.Name = "botAlarms2";
            this.botAlarms2.Size = new System.Drawing.Size(125, 52);
            this.botAlarms2.TabIndex = 1;
            // 
            // botHiBlue2
            // 
            this.botHiBlue2.BackColor = System.Drawing.Color.Transparent;
            this.botHiBlue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiBlue2.Image = ((System.Drawing.Image)(resources.GetObject("botHiBlue2.Image")));
            this.botHiBlue2.Location = new System.Drawing.Point(83, 37);
            this.botHiBlue2.Name = "botHiBlue2";
            this.botHiBlue2.Size = new System.Drawing.Size(11, 11);
            this.botHiBlue2.TabIndex = 191;
            this.botHiBlue2.TabStop = false;
            this.botHiBlue2.Visible = false;
            // 
            // botHiBlueDis2
            // 
            this.botHiBlueDis2.BackColor = System.Drawing.Color.Transparent;
            this.botHiBlueDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiBlueDis2.Image = ((System.Drawing.Image)(resources.GetObject("botHiBlueDis2.Image")));
            this.botHiBlueDis2.Location = new System.Drawing.Point(83, 37);
            this.botHiBlueDis2.Name = "botHiBlueDis2";
            this.botHiBlueDis2.Size = new System.Drawing.Size(11, 11);
            this.botHiBlueDis2.TabIndex = 201;
            this.botHiBlueDis2.TabStop = false;
            this.botHiBlueDis2.Visible = false;
            // 
            // botHiGreen2
            // 
            this.botHiGreen2.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreen2.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreen2.Image")));
            this.botHiGreen2.Location = new System.Drawing.Point(83, 37);
            this.botHiGreen2.Name = "botHiGreen2";
            this.botHiGreen2.Size = new System.Drawing.Size(11, 11);
            this.botHiGreen2.TabIndex = 192;
            this.botHiGreen2.TabStop = false;
            this.botHiGreen2.Visible = false;
            // 
            // botHiGreenDis2
            // 
            this.botHiGreenDis2.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreenDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreenDis2.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreenDis2.Image")));
            this.botHiGreenDis2.Location = new System.Drawing.Point(83, 37);
            this.botHiGreenDis2.Name = "botHiGreenDis2";
            this.botHiGreenDis2.Size = new System.Drawing.Size(11, 11);
            this.botHiGreenDis2.TabIndex = 202;
            this.botHiGreenDis2.TabStop = false;
            this.botHiGreenDis2.Visible = false;
            // 
            // botHiGrey2
            // 
            this.botHiGrey2.BackColor = System.Drawing.Color.Transparent;
            this.botHiGrey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGrey2.Image = ((System.Drawing.Image)(resources.GetObject("botHiGrey2.Image")));
            this.botHiGrey2.Location = new System.Drawing.Point(83, 37);
            this.botHiGrey2.Name = "botHiGrey2";
            this.botHiGrey2.Size = new System.Drawing.Size(11, 11);
            this.botHiGrey2.TabIndex = 190;
            this.botHiGrey2.TabStop = false;
            this.botHiGrey2.Visible = false;
            // 
            // botHiGreyDis2
            // 
            this.botHiGreyDis2.BackColor = System.Drawing.Color.Transparent;
            this.botHiGreyDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiGreyDis2.Image = ((System.Drawing.Image)(resources.GetObject("botHiGreyDis2.Image")));
            this.botHiGreyDis2.Location = new System.Drawing.Point(83, 37);
            this.botHiGreyDis2.Name = "botHiGreyDis2";
            this.botHiGreyDis2.Size = new System.Drawing.Size(11, 11);
            this.botHiGreyDis2.TabIndex = 204;
            this.botHiGreyDis2.TabStop = false;
            this.botHiGreyDis2.Visible = false;
            // 
            // botHiRed2
            // 
            this.botHiRed2.BackColor = System.Drawing.Color.Transparent;
            this.botHiRed2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiRed2.Image = ((System.Drawing.Image)(resources.GetObject("botHiRed2.Image")));
            this.botHiRed2.Location = new System.Drawing.Point(83, 37);
            this.botHiRed2.Name = "botHiRed2";
            this.botHiRed2.Size = new System.Drawing.Size(11, 11);
            this.botHiRed2.TabIndex = 189;
            this.botHiRed2.TabStop = false;
            this.botHiRed2.Visible = false;
            // 
            // botHiRedDis2
            // 
            this.botHiRedDis2.BackColor = System.Drawing.Color.Transparent;
            this.botHiRedDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botHiRedDis2.Image = ((System.Drawing.Image)(resources.GetObject("botHiRedDis2.Image")));
            this.botHiRedDis2.Location = new System.Drawing.Point(83, 37);
            this.botHiRedDis2.Name = "botHiRedDis2";
            this.botHiRedDis2.Size = new System.Drawing.Size(11, 11);
            this.botHiRedDis2.TabIndex = 203;
            this.botHiRedDis2.TabStop = false;
            this.botHiRedDis2.Visible = false;
            // 
            // botLoBlue2
            // 
            this.botLoBlue2.BackColor = System.Drawing.Color.Transparent;
            this.botLoBlue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoBlue2.Image = ((System.Drawing.Image)(resources.GetObject("botLoBlue2.Image")));
            this.botLoBlue2.Location = new System.Drawing.Point(31, 37);
            this.botLoBlue2.Name = "botLoBlue2";
            this.botLoBlue2.Size = new System.Drawing.Size(11, 11);
            this.botLoBlue2.TabIndex = 187;
            this.botLoBlue2.TabStop = false;
            this.botLoBlue2.Visible = false;
            // 
            // botLoBlueDis2
            // 
            this.botLoBlueDis2.BackColor = System.Drawing.Color.Transparent;
            this.botLoBlueDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoBlueDis2.Image = ((System.Drawing.Image)(resources.GetObject("botLoBlueDis2.Image")));
            this.botLoBlueDis2.Location = new System.Drawing.Point(31, 37);
            this.botLoBlueDis2.Name = "botLoBlueDis2";
            this.botLoBlueDis2.Size = new System.Drawing.Size(11, 11);
            this.botLoBlueDis2.TabIndex = 201;
            this.botLoBlueDis2.TabStop = false;
            this.botLoBlueDis2.Visible = false;
            // 
            // botLoGreen2
            // 
            this.botLoGreen2.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreen2.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreen2.Image")));
            this.botLoGreen2.Location = new System.Drawing.Point(31, 37);
            this.botLoGreen2.Name = "botLoGreen2";
            this.botLoGreen2.Size = new System.Drawing.Size(11, 11);
            this.botLoGreen2.TabIndex = 188;
            this.botLoGreen2.TabStop = false;
            this.botLoGreen2.Visible = false;
            // 
            // botLoGreenDis2
            // 
            this.botLoGreenDis2.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreenDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreenDis2.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreenDis2.Image")));
            this.botLoGreenDis2.Location = new System.Drawing.Point(31, 37);
            this.botLoGreenDis2.Name = "botLoGreenDis2";
            this.botLoGreenDis2.Size = new System.Drawing.Size(11, 11);
            this.botLoGreenDis2.TabIndex = 202;
            this.botLoGreenDis2.TabStop = false;
            this.botLoGreenDis2.Visible = false;
            // 
            // botLoGrey2
            // 
            this.botLoGrey2.BackColor = System.Drawing.Color.Transparent;
            this.botLoGrey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGrey2.Image = ((System.Drawing.Image)(resources.GetObject("botLoGrey2.Image")));
            this.botLoGrey2.Location = new System.Drawing.Point(31, 37);
            this.botLoGrey2.Name = "botLoGrey2";
            this.botLoGrey2.Size = new System.Drawing.Size(11, 11);
            this.botLoGrey2.TabIndex = 186;
            this.botLoGrey2.TabStop = false;
            this.botLoGrey2.Visible = false;
            // 
            // botLoGreyDis2
            // 
            this.botLoGreyDis2.BackColor = System.Drawing.Color.Transparent;
            this.botLoGreyDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoGreyDis2.Image = ((System.Drawing.Image)(resources.GetObject("botLoGreyDis2.Image")));
            this.botLoGreyDis2.Location = new System.Drawing.Point(31, 37);
            this.botLoGreyDis2.Name = "botLoGreyDis2";
            this.botLoGreyDis2.Size = new System.Drawing.Size(11, 11);
            this.botLoGreyDis2.TabIndex = 204;
            this.botLoGreyDis2.TabStop = false;
            this.botLoGreyDis2.Visible = false;
            // 
            // botLoRed2
            // 
            this.botLoRed2.BackColor = System.Drawing.Color.Transparent;
            this.botLoRed2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoRed2.Image = ((System.Drawing.Image)(resources.GetObject("botLoRed2.Image")));
            this.botLoRed2.Location = new System.Drawing.Point(31, 37);
            this.botLoRed2.Name = "botLoRed2";
            this.botLoRed2.Size = new System.Drawing.Size(11, 11);
            this.botLoRed2.TabIndex = 185;
            this.botLoRed2.TabStop = false;
            this.botLoRed2.Visible = false;
            // 
            // botLoRedDis2
            // 
            this.botLoRedDis2.BackColor = System.Drawing.Color.Transparent;
            this.botLoRedDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.botLoRedDis2.Image = ((System.Drawing.Image)(resources.GetObject("botLoRedDis2.Image")));
            this.botLoRedDis2.Location = new System.Drawing.Point(31, 37);
            this.botLoRedDis2.Name = "botLoRedDis2";
            this.botLoRedDis2.Size = new System.Drawing.Size(11, 11);
            this.botLoRedDis2.TabIndex = 203;
            this.botLoRedDis2.TabStop = false;
            this.botLoRedDis2.Visible = false;
            // 
            // topAlarms2
            // 
            this.topAlarms2.BackColor = System.Drawing.Color.Transparent;
            this.topAlarms2.Controls.Add(this.topHiBlue2);
            this.topAlarms2.Controls.Add(this.topHiBlueDis2);
            this.topAlarms2.Controls.Add(this.topHiGreen2);
            this.topAlarms2.Controls.Add(this.topHiGreenDis2);
            this.topAlarms2.Controls.Add(this.topHiGrey2);
            this.topAlarms2.Controls.Add(this.topHiGreyDis2);
            this.topAlarms2.Controls.Add(this.topHiRed2);
            this.topAlarms2.Controls.Add(this.topHiRedDis2);
            this.topAlarms2.Controls.Add(this.topLoBlue2);
            this.topAlarms2.Controls.Add(this.topLoBlueDis2);
            this.topAlarms2.Controls.Add(this.topLoGreen2);
            this.topAlarms2.Controls.Add(this.topLoGreenDis2);
            this.topAlarms2.Controls.Add(this.topLoGrey2);
            this.topAlarms2.Controls.Add(this.topLoGreyDis2);
            this.topAlarms2.Controls.Add(this.topLoRed2);
            this.topAlarms2.Controls.Add(this.topLoRedDis2);
            this.topAlarms2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.topAlarms2.Location = new System.Drawing.Point(0, 0);
            this.topAlarms2.Name = "topAlarms2";
            this.topAlarms2.Size = new System.Drawing.Size(125, 92);
            this.topAlarms2.TabIndex = 10;
            // 
            // topHiBlue2
            // 
            this.topHiBlue2.BackColor = System.Drawing.Color.Transparent;
            this.topHiBlue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiBlue2.Image = ((System.Drawing.Image)(resources.GetObject("topHiBlue2.Image")));
            this.topHiBlue2.Location = new System.Drawing.Point(83, 3);
            this.topHiBlue2.Name = "topHiBlue2";
            this.topHiBlue2.Size = new System.Drawing.Size(11, 11);
            this.topHiBlue2.TabIndex = 183;
            this.topHiBlue2.TabStop = false;
            this.topHiBlue2.Visible = false;
            // 
            // topHiBlueDis2
            // 
            this.topHiBlueDis2.BackColor = System.Drawing.Color.Transparent;
            this.topHiBlueDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiBlueDis2.Image = ((System.Drawing.Image)(resources.GetObject("topHiBlueDis2.Image")));
            this.topHiBlueDis2.Location = new System.Drawing.Point(83, 3);
            this.topHiBlueDis2.Name = "topHiBlueDis2";
            this.topHiBlueDis2.Size = new System.Drawing.Size(11, 11);
            this.topHiBlueDis2.TabIndex = 201;
            this.topHiBlueDis2.TabStop = false;
            this.topHiBlueDis2.Visible = false;
            // 
            // topHiGreen2
            // 
            this.topHiGreen2.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreen2.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreen2.Image")));
            this.topHiGreen2.Location = new System.Drawing.Point(83, 3);
            this.topHiGreen2.Name = "topHiGreen2";
            this.topHiGreen2.Size = new System.Drawing.Size(11, 11);
            this.topHiGreen2.TabIndex = 184;
            this.topHiGreen2.TabStop = false;
            this.topHiGreen2.Visible = false;
            // 
            // topHiGreenDis2
            // 
            this.topHiGreenDis2.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreenDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreenDis2.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreenDis2.Image")));
            this.topHiGreenDis2.Location = new System.Drawing.Point(83, 3);
            this.topHiGreenDis2.Name = "topHiGreenDis2";
            this.topHiGreenDis2.Size = new System.Drawing.Size(11, 11);
            this.topHiGreenDis2.TabIndex = 202;
            this.topHiGreenDis2.TabStop = false;
            this.topHiGreenDis2.Visible = false;
            // 
            // topHiGrey2
            // 
            this.topHiGrey2.BackColor = System.Drawing.Color.Transparent;
            this.topHiGrey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGrey2.Image = ((System.Drawing.Image)(resources.GetObject("topHiGrey2.Image")));
            this.topHiGrey2.Location = new System.Drawing.Point(83, 3);
            this.topHiGrey2.Name = "topHiGrey2";
            this.topHiGrey2.Size = new System.Drawing.Size(11, 11);
            this.topHiGrey2.TabIndex = 182;
            this.topHiGrey2.TabStop = false;
            this.topHiGrey2.Visible = false;
            // 
            // topHiGreyDis2
            // 
            this.topHiGreyDis2.BackColor = System.Drawing.Color.Transparent;
            this.topHiGreyDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiGreyDis2.Image = ((System.Drawing.Image)(resources.GetObject("topHiGreyDis2.Image")));
            this.topHiGreyDis2.Location = new System.Drawing.Point(83, 3);
            this.topHiGreyDis2.Name = "topHiGreyDis2";
            this.topHiGreyDis2.Size = new System.Drawing.Size(11, 11);
            this.topHiGreyDis2.TabIndex = 204;
            this.topHiGreyDis2.TabStop = false;
            this.topHiGreyDis2.Visible = false;
            // 
            // topHiRed2
            // 
            this.topHiRed2.BackColor = System.Drawing.Color.Transparent;
            this.topHiRed2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiRed2.Image = ((System.Drawing.Image)(resources.GetObject("topHiRed2.Image")));
            this.topHiRed2.Location = new System.Drawing.Point(83, 3);
            this.topHiRed2.Name = "topHiRed2";
            this.topHiRed2.Size = new System.Drawing.Size(11, 11);
            this.topHiRed2.TabIndex = 181;
            this.topHiRed2.TabStop = false;
            this.topHiRed2.Visible = false;
            // 
            // topHiRedDis2
            // 
            this.topHiRedDis2.BackColor = System.Drawing.Color.Transparent;
            this.topHiRedDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topHiRedDis2.Image = ((System.Drawing.Image)(resources.GetObject("topHiRedDis2.Image")));
            this.topHiRedDis2.Location = new System.Drawing.Point(83, 3);
            this.topHiRedDis2.Name = "topHiRedDis2";
            this.topHiRedDis2.Size = new System.Drawing.Size(11, 11);
            this.topHiRedDis2.TabIndex = 203;
            this.topHiRedDis2.TabStop = false;
            this.topHiRedDis2.Visible = false;
            // 
            // topLoBlue2
            // 
            this.topLoBlue2.BackColor = System.Drawing.Color.Transparent;
            this.topLoBlue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoBlue2.Image = ((System.Drawing.Image)(resources.GetObject("topLoBlue2.Image")));
            this.topLoBlue2.Location = new System.Drawing.Point(31, 3);
            this.topLoBlue2.Name = "topLoBlue2";
            this.topLoBlue2.Size = new System.Drawing.Size(11, 11);
            this.topLoBlue2.TabIndex = 179;
            this.topLoBlue2.TabStop = false;
            this.topLoBlue2.Visible = false;
            // 
            // topLoBlueDis2
            // 
            this.topLoBlueDis2.BackColor = System.Drawing.Color.Transparent;
            this.topLoBlueDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoBlueDis2.Image = ((System.Drawing.Image)(resources.GetObject("topLoBlueDis2.Image")));
            this.topLoBlueDis2.Location = new System.Drawing.Point(31, 3);
            this.topLoBlueDis2.Name = "topLoBlueDis2";
            this.topLoBlueDis2.Size = new System.Drawing.Size(11, 11);
            this.topLoBlueDis2.TabIndex = 201;
            this.topLoBlueDis2.TabStop = false;
            this.topLoBlueDis2.Visible = false;
            // 
            // topLoGreen2
            // 
            this.topLoGreen2.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreen2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreen2.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreen2.Image")));
            this.topLoGreen2.Location = new System.Drawing.Point(31, 3);
            this.topLoGreen2.Name = "topLoGreen2";
            this.topLoGreen2.Size = new System.Drawing.Size(11, 11);
            this.topLoGreen2.TabIndex = 180;
            this.topLoGreen2.TabStop = false;
            this.topLoGreen2.Visible = false;
            // 
            // topLoGreenDis2
            // 
            this.topLoGreenDis2.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreenDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreenDis2.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreenDis2.Image")));
            this.topLoGreenDis2.Location = new System.Drawing.Point(31, 3);
            this.topLoGreenDis2.Name = "topLoGreenDis2";
            this.topLoGreenDis2.Size = new System.Drawing.Size(11, 11);
            this.topLoGreenDis2.TabIndex = 202;
            this.topLoGreenDis2.TabStop = false;
            this.topLoGreenDis2.Visible = false;
            // 
            // topLoGrey2
            // 
            this.topLoGrey2.BackColor = System.Drawing.Color.Transparent;
            this.topLoGrey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGrey2.Image = ((System.Drawing.Image)(resources.GetObject("topLoGrey2.Image")));
            this.topLoGrey2.Location = new System.Drawing.Point(31, 3);
            this.topLoGrey2.Name = "topLoGrey2";
            this.topLoGrey2.Size = new System.Drawing.Size(11, 11);
            this.topLoGrey2.TabIndex = 178;
            this.topLoGrey2.TabStop = false;
            this.topLoGrey2.Visible = false;
            // 
            // topLoGreyDis2
            // 
            this.topLoGreyDis2.BackColor = System.Drawing.Color.Transparent;
            this.topLoGreyDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoGreyDis2.Image = ((System.Drawing.Image)(resources.GetObject("topLoGreyDis2.Image")));
            this.topLoGreyDis2.Location = new System.Drawing.Point(31, 3);
            this.topLoGreyDis2.Name = "topLoGreyDis2";
            this.topLoGreyDis2.Size = new System.Drawing.Size(11, 11);
            this.topLoGreyDis2.TabIndex = 204;
            this.topLoGreyDis2.TabStop = false;
            this.topLoGreyDis2.Visible = false;
            // 
            // topLoRed2
            // 
            this.topLoRed2.BackColor = System.Drawing.Color.Transparent;
            this.topLoRed2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoRed2.Image = ((System.Drawing.Image)(resources.GetObject("topLoRed2.Image")));
            this.topLoRed2.Location = new System.Drawing.Point(31, 3);
            this.topLoRed2.Name = "topLoRed2";
            this.topLoRed2.Size = new System.Drawing.Size(11, 11);
            this.topLoRed2.TabIndex = 177;
            this.topLoRed2.TabStop = false;
            this.topLoRed2.Visible = false;
            // 
            // topLoRedDis2
            // 
            this.topLoRedDis2.BackColor = System.Drawing.Color.Transparent;
            this.topLoRedDis2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.topLoRedDis2.Image = ((System.Drawing.Image)(resources.GetObject("topLoRedDis2.Image")));
            this.topLoRedDis2.Location = new System.Drawing.Point(31, 3);
            this.topLoRedDis2.Name = "topLoRedDis2";
            this.topLoRedDis2.Size = new System.Drawing.Size(11, 11);
            this.topLoRedDis2.TabIndex = 203;
            this.topLoRedDis2.TabStop = false;
            this.topLoRedDis2.Visible = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox6.Image")));
            this.pictureBox6.Location = new System.Drawing.Point(405, 10);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(133, 100);
            this.pictureBox6.TabIndex = 34;
            this.pictureBox6.TabStop = false;
            // 
            // loAlarmTempLabel
            // 
            this.loAlarmTempLabel.AutoSize = true;
            this.loAlarmTempLabel.BackColor = System.Drawing.Color.Transparent;
            this.loAlarmTempLabel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.loAlarmTempLabel.ForeColor = System.Drawing.Color.Silver;
            this.loAlarmTempLabel.Location = new System.Drawing.Point(288, 5);
            this.loAlarmTempLabel.Name = "loAlarmTempLabel";
            this.loAlarmTempLabel.Size = new System.Drawing.Size(65, 15);
            this.loAlarmTempLabel.TabIndex = 27;
            this.loAlarmTempLabel.Text = "Min: 0.00V";
            this.loAlarmTempLabel.Visible = false;
            // 
            // holdCheckBoxLo
            // 
            this.holdCheckBoxLo.AutoSize = true;
            this.holdCheckBoxLo.BackColor = System.Drawing.Color.Transparent;
            this.holdCheckBoxLo.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.holdCheckBoxLo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.holdCheckBoxLo.Location = new System.Drawing.Point(153, 3);
            this.holdCheckBoxLo.Name = "holdCheckBoxLo";
            this.holdCheckBoxLo.Size = new System.Drawing.Size(103, 20);
            this.holdCheckBoxLo.TabIndex = 26;
            this.holdCheckBoxLo.Text = "Enable hold";
            this.holdCheckBoxLo.UseVisualStyleBackColor = false;
            this.holdCheckBoxLo.Visible = false;
            this.holdCheckBoxLo.CheckedChanged += new System.EventHandler(this.holdCheckBoxLo_CheckedChanged);
            // 
            // noicon2
            // 
            this.noicon2.AutoSize = true;
            this.noicon2.BackColor = System.Drawing.Color.Transparent;
            this.noicon2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noicon2.ForeColor = System.Drawing.Color.Silver;
            this.noicon2.Location = new System.Drawing.Point(308, 96);
            this.noicon2.Name = "noicon2";
            this.noicon2.Size = new System.Drawing.Size(57, 15);
            this.noicon2.TabIndex = 25;
            this.noicon2.Text = "(No icon)";
            this.noicon2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // black2
            // 
            this.black2.BackColor = System.Drawing.Color.Transparent;
            this.black2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.black2.Image = ((System.Drawing.Image)(resources.GetObject("black2.Image")));
            this.black2.Location = new System.Drawing.Point(321, 58);
            this.black2.Name = "black2";
            this.black2.Size = new System.Drawing.Size(30, 30);
            this.black2.TabIndex = 24;
            this.black2.TabStop = false;
            this.black2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // grey2
            // 
            this.grey2.BackColor = System.Drawing.Color.Transparent;
            this.grey2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.grey2.Image = ((System.Drawing.Image)(resources.GetObject("grey2.Image")));
            this.grey2.Location = new System.Drawing.Point(270, 58);
            this.grey2.Name = "grey2";
            this.grey2.Size = new System.Drawing.Size(30, 30);
            this.grey2.TabIndex = 23;
            this.grey2.TabStop = false;
            this.grey2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // blue2
            // 
            this.blue2.BackColor = System.Drawing.Color.Transparent;
            this.blue2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.blue2.Image = ((System.Drawing.Image)(resources.GetObject("blue2.Image")));
            this.blue2.Location = new System.Drawing.Point(219, 58);
            this.blue2.Name = "blue2";
            this.blue2.Size = new System.Drawing.Size(30, 30);
            this.blue2.TabIndex = 22;
            this.blue2.TabStop = false;
            this.blue2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // green2
            // 
            this.green2.BackColor = System.Drawing.Color.Transparent;
            this.green2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.green2.Image = ((System.Drawing.Image)(resources.GetObject("green2.Image")));
            this.green2.Location = new System.Drawing.Point(168, 58);
            this.green2.Name = "green2";
            this.green2.Size = new System.Drawing.Size(30, 30);
            this.green2.TabIndex = 21;
            this.green2.TabStop = false;
            this.green2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // red2
            // 
            this.red2.BackColor = System.Drawing.Color.Transparent;
            this.red2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.red2.Image = ((System.Drawing.Image)(resources.GetObject("red2.Image")));
            this.red2.Location = new System.Drawing.Point(117, 58);
            this.red2.Name = "red2";
            this.red2.Size = new System.Drawing.Size(30, 30);
            this.red2.TabIndex = 20;
            this.red2.TabStop = false;
            this.red2.Click += new System.EventHandler(this.AlmLoIcon_Click);
            // 
            // selected2
            // 
            this.selected2.BackColor = System.Drawing.Color.Transparent;
            this.selected2.Image = ((System.Drawing.Image)(resources.GetObject("selected2.Image")));
            this.selected2.Location = new System.Drawing.Point(115, 56);
            this.selected2.Name = "selected2";
            this.selected2.Size = new System.Drawing.Size(33, 33);
            this.selected2.TabIndex = 19;
            this.selected2.TabStop = false;
            this.selected2.Visible = false;
            // 
            // lowlab2
            // 
            this.lowlab2.AutoSize = true;
            this.lowlab2.BackColor = System.Drawing.Color.Transparent;
            this.lowlab2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lowlab2.ForeColor = System.Drawing.Color.Silver;
            this.lowlab2.Location = new System.Drawing.Point(4, 66);
            this.lowlab2.Name = "lowlab2";
            this.lowlab2.Size = new System.Drawing.Size(97, 15);
            this.lowlab2.TabIndex = 18;
            this.lowlab2.Text = "Low alarm icon:";
            // 
            // textboxMinAlarm
            // 
            this.textboxMinAlarm.Enabled = false;
            this.textboxMinAlarm.Location = new System.Drawing.Point(291, 28);
            this.textboxMinAlarm.Name = "textboxMinAlarm";
            this.textboxMinAlarm.Size = new System.Drawing.Size(60, 20);
            this.textboxMinAlarm.TabIndex = 17;
            this.textboxMinAlarm.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textboxMinAlarm.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.textboxMinAlarm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textboxMinAlarm.Leave += new System.EventHandler(this.textBoxVal_Leave);
            // 
            // alarm2
            // 
            this.alarm2.AutoSize = true;
            this.alarm2.BackColor = System.Drawing.Color.Transparent;
            this.alarm2.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.alarm2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.alarm2.Location = new System.Drawing.Point(3, 3);
            this.alarm2.Name = "alarm2";
            this.alarm2.Size = new System.Drawing.Size(139, 20);
            this.alarm2.TabIndex = 16;
            this.alarm2.Text = "Enable low alarm";
            this.alarm2.UseVisualStyleBackColor = false;
            this.alarm2.CheckedChanged += new System.EventHandler(this.alarm2_CheckedChanged);
            // 
            // displaylab2
            // 
            this.displaylab2.AutoSize = true;
            this.displaylab2.BackColor = System.Drawing.Color.Transparent;
            this.displaylab2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.displaylab2.ForeColor = System.Drawing.Color.Silver;
            this.displaylab2.Location = new System.Drawing.Point(4, 31);
            this.displaylab2.Name = "displaylab2";
            this.displaylab2.Size = new System.Drawing.Size(280, 15);
            this.displaylab2.TabIndex = 15;
            this.displaylab2.Text = "The display value at which the alarm will turn on:";
            // 
            // timer1
            // 
            this.timer1.Interval = 3000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(537, 1);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(98, 30);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // meteron
            // 
            this.meteron.Location = new System.Drawing.Point(9, 360);
            this.meteron.Name = "meteron";
            this.meteron.Size = new System.Drawing.Size(11, 20);
            this.meteron.TabIndex = 45;
            this.meteron.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Silver;
            this.label2.Location = new System.Drawing.Point(357, 30);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 15);
            this.label2.TabIndex = 35;
            this.label2.Text = "%";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.Silver;
            this.label4.Location = new System.Drawing.Point(357, 30);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(16, 15);
            this.label4.TabIndex = 36;
            this.label4.Text = "%";
            // 
            // alarms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(55)))), ((int)(((byte)(55)))), ((int)(((byte)(55)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(639, 392);
            this.ControlBox = false;
            this.Controls.Add(this.type_d);
            this.Controls.Add(this.meteron);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.canceloff);
            this.Controls.Add(this.cancelon);
            this.Controls.Add(this.backbutoff);
            this.Controls.Add(this.backbuton);
            this.Controls.Add(this.nextoff);
            this.Controls.Add(this.nexton);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.Color.White;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "alarms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "alarmscaling";
            this.Activated += new System.EventHandler(this.alarms_Activated);
            this.Load += new System.EventHandler(this.alarms_Load);
            this.Shown += new System.EventHandler(this.alarms_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.canceloff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cancelon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbutoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backbuton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nextoff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nexton)).EndInit();
            this.type_d.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.black1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey1)).EndInit();
            this.meter1back.ResumeLayout(false);
            this.botAlarms1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRedDis1)).EndInit();
            this.topAlarms1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlueDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreen1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreenDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGrey1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreyDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRed1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRedDis1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected1)).EndInit();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.meter2back.ResumeLayout(false);
            this.botAlarms2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiBlueDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreenDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGrey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiGreyDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botHiRedDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoBlueDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreenDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGrey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoGreyDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.botLoRedDis2)).EndInit();
            this.topAlarms2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiBlueDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreenDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGrey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiGreyDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topHiRedDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoBlueDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreen2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreenDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGrey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoGreyDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRed2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.topLoRedDis2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.black2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grey2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.blue2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.green2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.red2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.selected2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
