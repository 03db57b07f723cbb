namespace Bangdieukhien
{
    partial class Frmhienthi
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
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbSetfun = new System.Windows.Forms.ComboBox();
            this.cmbSetBaud = new System.Windows.Forms.ComboBox();
            this.btnSetFun = new System.Windows.Forms.Button();
            this.btnSetBaud = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbSetLight = new System.Windows.Forms.ComboBox();
            this.cmbSetFont = new System.Windows.Forms.ComboBox();
            this.txtname2 = new System.Windows.Forms.TextBox();
            this.txtname1 = new System.Windows.Forms.TextBox();
            this.btnSetName2 = new System.Windows.Forms.Button();
            this.btnSetName1 = new System.Windows.Forms.Button();
            this.btnSetLight = new System.Windows.Forms.Button();
            this.btnSetFont = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.txtViTriKetThucF7 = new System.Windows.Forms.TextBox();
            this.txtViTriBatDauF7 = new System.Windows.Forms.TextBox();
            this.txtKetThucChuoi = new System.Windows.Forms.TextBox();
            this.txtBatDauChuoi = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbFun = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.cmbDataBit = new System.Windows.Forms.ComboBox();
            this.cmbBaudRate = new System.Windows.Forms.ComboBox();
            this.cmbPortName = new System.Windows.Forms.ComboBox();
            this.btnHuongdansudung = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtFun7KThientai = new System.Windows.Forms.TextBox();
            this.txtFun7BDhientai = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.radHex = new System.Windows.Forms.RadioButton();
            this.radString = new System.Windows.Forms.RadioButton();
            this.btnxoa = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.nudDulieucan = new System.Windows.Forms.NumericUpDown();
            this.txtDulieucan = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.groupBox1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDulieucan)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbSetfun);
            this.groupBox1.Controls.Add(this.cmbSetBaud);
            this.groupBox1.Controls.Add(this.btnSetFun);
            this.groupBox1.Controls.Add(this.btnSetBaud);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(13, 14);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.groupBox1.Size = new System.Drawing.Size(338, 149);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbSetfun
            // 
            this.cmbSetfun.FormattingEnabled = true;
            this.cmbSetfun.Items.AddRange(new object[] {
            "Fun 1 (0a, 0d)",
            "Fun 2 (02, 0d)",
            "Fun 3 (02, 03)",
            "Fun 4 (=, =)",
            "Fun 5 (0d, 0d)",
            "Fun 6 ",
            "Fun 7 (user)",
            "Fun 8 (ff, ff)"});
            this.cmbSetfun.Location = new System.Drawing.Point(19, 98);
            this.cmbSetfun.Name = "cmbSetfun";
            this.cmbSetfun.Size = new System.Drawing.Size(176, 28);
            this.cmbSetfun.TabIndex = 1;
            this.cmbSetfun.SelectedIndexChanged += new System.EventHandler(this.cmbSetfun_SelectedIndexChanged);
            // 
            // cmbSetBaud
            // 
            this.cmbSetBaud.FormattingEnabled = true;
            this.cmbSetBaud.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cmbSetBaud.Location = new System.Drawing.Point(19, 55);
            this.cmbSetBaud.Name = "cmbSetBaud";
            this.cmbSetBaud.Size = new System.Drawing.Size(176, 28);
            this.cmbSetBaud.TabIndex = 0;
            // 
            // btnSetFun
            // 
            this.btnSetFun.Location = new System.Drawing.Point(209, 95);
            this.btnSetFun.Name = "btnSetFun";
            this.btnSetFun.Size = new System.Drawing.Size(115, 34);
            this.btnSetFun.TabIndex = 3;
            this.btnSetFun.Text = "Set Fun";
            this.btnSetFun.UseVisualStyleBackColor = true;
            this.btnSetFun.Click += new System.EventHandler(this.btnSetFun_Click);
            // 
            // btnSetBaud
            // 
            this.btnSetBaud.Location = new System.Drawing.Point(209, 51);
            this.btnSetBaud.Name = "btnSetBaud";
            this.btnSetBaud.Size = new System.Drawing.Size(115, 34);
            this.btnSetBaud.TabIndex = 2;
            this.btnSetBaud.Text = "Set Baud";
            this.btnSetBaud.UseVisualStyleBackColor = true;
            this.btnSetBaud.Click += new System.EventHandler(this.btnSetBaud_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(27, 2);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(283, 25);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cài đặt thông số bảng led";
            // 
            // cmbSetLight
            // 
            this.cmbSetLight.FormattingEnabled = true;
            this.cmbSetLight.Items.AddRange(new object[] {
            "50%",
            "70%",
            "90%"});
            this.cmbSetLight.Location = new System.Drawing.Point(23, 64);
            this.cmbSetLight.Name = "cmbSetLight";
            this.cmbSetLight.Size = new System.Drawing.Size(172, 28);
            this.cmbSetLight.TabIndex = 4;
            this.cmbSetLight.SelectedIndexChanged += new System.EventHandler(this.cmbSetLight_SelectedIndexChanged);
            // 
            // cmbSetFont
            // 
            this.cmbSetFont.FormattingEnabled = true;
            this.cmbSetFont.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4"});
            this.cmbSetFont.Location = new System.Drawing.Point(23, 24);
            this.cmbSetFont.Name = "cmbSetFont";
            this.cmbSetFont.Size = new System.Drawing.Size(172, 28);
            this.cmbSetFont.TabIndex = 3;
            // 
            // txtname2
            // 
            this.txtname2.Location = new System.Drawing.Point(23, 142);
            this.txtname2.Name = "txtname2";
            this.txtname2.Size = new System.Drawing.Size(172, 26);
            this.txtname2.TabIndex = 6;
            this.txtname2.TextChanged += new System.EventHandler(this.txtname2_TextChanged);
            // 
            // txtname1
            // 
            this.txtname1.Location = new System.Drawing.Point(23, 104);
            this.txtname1.Name = "txtname1";
            this.txtname1.Size = new System.Drawing.Size(172, 26);
            this.txtname1.TabIndex = 5;
            this.txtname1.TextChanged += new System.EventHandler(this.txtname1_TextChanged);
            // 
            // btnSetName2
            // 
            this.btnSetName2.Location = new System.Drawing.Point(209, 138);
            this.btnSetName2.Name = "btnSetName2";
            this.btnSetName2.Size = new System.Drawing.Size(115, 34);
            this.btnSetName2.TabIndex = 7;
            this.btnSetName2.Text = "Set Name 2";
            this.btnSetName2.UseVisualStyleBackColor = true;
            this.btnSetName2.Click += new System.EventHandler(this.btnSetName2_Click);
            // 
            // btnSetName1
            // 
            this.btnSetName1.Location = new System.Drawing.Point(209, 98);
            this.btnSetName1.Name = "btnSetName1";
            this.btnSetName1.Size = new System.Drawing.Size(115, 34);
            this.btnSetName1.TabIndex = 6;
            this.btnSetName1.Text = "Set Name 1";
            this.btnSetName1.UseVisualStyleBackColor = true;
            this.btnSetName1.Click += new System.EventHandler(this.btnSetName1_Click);
            // 
            // btnSetLight
            // 
            this.btnSetLight.Location = new System.Drawing.Point(209, 58);
            this.btnSetLight.Name = "btnSetLight";
            this.btnSetLight.Size = new System.Drawing.Size(115, 34);
            this.btnSetLight.TabIndex = 5;
            this.btnSetLight.Text = "Set Light";
            this.btnSetLight.UseVisualStyleBackColor = true;
            this.btnSetLight.Click += new System.EventHandler(this.btnSetLight_Click);
            // 
            // btnSetFont
            // 
            this.btnSetFont.Location = new System.Drawing.Point(209, 20);
            this.btnSetFont.Name = "btnSetFont";
            this.btnSetFont.Size = new System.Drawing.Size(115, 34);
            this.btnSetFont.TabIndex = 4;
            this.btnSetFont.Text = "Set Font";
            this.btnSetFont.UseVisualStyleBackColor = true;
            this.btnSetFont.Click += new System.EventHandler(this.btnSetFont_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.txtViTriKetThucF7);
            this.groupBox3.Controls.Add(this.txtViTriBatDauF7);
            this.groupBox3.Controls.Add(this.txtKetThucChuoi);
            this.groupBox3.Controls.Add(this.txtBatDauChuoi);
            this.groupBox3.Controls.Add(this.label6);
            this.groupBox3.Controls.Add(this.label5);
            this.groupBox3.Controls.Add(this.label4);
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Location = new System.Drawing.Point(13, 147);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(338, 164);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            // 
            // txtViTriKetThucF7
            // 
            this.txtViTriKetThucF7.Location = new System.Drawing.Point(227, 127);
            this.txtViTriKetThucF7.Name = "txtViTriKetThucF7";
            this.txtViTriKetThucF7.Size = new System.Drawing.Size(83, 26);
            this.txtViTriKetThucF7.TabIndex = 3;
            // 
            // txtViTriBatDauF7
            // 
            this.txtViTriBatDauF7.Location = new System.Drawing.Point(227, 93);
            this.txtViTriBatDauF7.Name = "txtViTriBatDauF7";
            this.txtViTriBatDauF7.Size = new System.Drawing.Size(83, 26);
            this.txtViTriBatDauF7.TabIndex = 2;
            // 
            // txtKetThucChuoi
            // 
            this.txtKetThucChuoi.Location = new System.Drawing.Point(227, 59);
            this.txtKetThucChuoi.Name = "txtKetThucChuoi";
            this.txtKetThucChuoi.Size = new System.Drawing.Size(83, 26);
            this.txtKetThucChuoi.TabIndex = 1;
            // 
            // txtBatDauChuoi
            // 
            this.txtBatDauChuoi.Location = new System.Drawing.Point(227, 25);
            this.txtBatDauChuoi.Name = "txtBatDauChuoi";
            this.txtBatDauChuoi.Size = new System.Drawing.Size(83, 26);
            this.txtBatDauChuoi.TabIndex = 0;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 131);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(170, 20);
            this.label6.TabIndex = 3;
            this.label6.Text = "Vị trí kết thúc lấy giá trị:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 97);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(167, 20);
            this.label5.TabIndex = 2;
            this.label5.Text = "Vị trí bắt đầu lấy giá trị:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(19, 65);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(195, 20);
            this.label4.TabIndex = 1;
            this.label4.Text = "Ký tự kết thúc chuỗi(HEX):";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 29);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(192, 20);
            this.label3.TabIndex = 0;
            this.label3.Text = "Ký tự bắt đầu chuỗi(HEX):";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbFun);
            this.groupBox2.Controls.Add(this.cmbParity);
            this.groupBox2.Controls.Add(this.cmbDataBit);
            this.groupBox2.Controls.Add(this.cmbBaudRate);
            this.groupBox2.Controls.Add(this.cmbPortName);
            this.groupBox2.Controls.Add(this.btnHuongdansudung);
            this.groupBox2.Controls.Add(this.btnConnect);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(375, 13);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(322, 250);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // cmbFun
            // 
            this.cmbFun.FormattingEnabled = true;
            this.cmbFun.Items.AddRange(new object[] {
            "Fun 1 (0a, 0d)",
            "Fun 2 (02, 0d)",
            "Fun 3 (02, 03)",
            "Fun 4 (=, =)",
            "Fun 5 (0d, 0d)",
            "Fun 6 ",
            "Fun 7 (user)",
            "Fun 8 (ff, ff)"});
            this.cmbFun.Location = new System.Drawing.Point(15, 212);
            this.cmbFun.Name = "cmbFun";
            this.cmbFun.Size = new System.Drawing.Size(162, 28);
            this.cmbFun.TabIndex = 4;
            this.cmbFun.Text = "Fun6";
            this.cmbFun.SelectedIndexChanged += new System.EventHandler(this.cmbFun_SelectedIndexChanged);
            // 
            // cmbParity
            // 
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Items.AddRange(new object[] {
            "None",
            "Odd",
            "Even"});
            this.cmbParity.Location = new System.Drawing.Point(15, 174);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(162, 28);
            this.cmbParity.TabIndex = 3;
            this.cmbParity.Text = "None Parity";
            this.cmbParity.SelectedIndexChanged += new System.EventHandler(this.cmbParity_SelectedIndexChanged);
            // 
            // cmbDataBit
            // 
            this.cmbDataBit.FormattingEnabled = true;
            this.cmbDataBit.Items.AddRange(new object[] {
            "7",
            "8"});
            this.cmbDataBit.Location = new System.Drawing.Point(15, 136);
            this.cmbDataBit.Name = "cmbDataBit";
            this.cmbDataBit.Size = new System.Drawing.Size(162, 28);
            this.cmbDataBit.TabIndex = 2;
            this.cmbDataBit.Text = "8 bit";
            this.cmbDataBit.SelectedIndexChanged += new System.EventHandler(this.cmbDataBit_SelectedIndexChanged);
            // 
            // cmbBaudRate
            // 
            this.cmbBaudRate.FormattingEnabled = true;
            this.cmbBaudRate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600"});
            this.cmbBaudRate.Location = new System.Drawing.Point(15, 98);
            this.cmbBaudRate.Name = "cmbBaudRate";
            this.cmbBaudRate.Size = new System.Drawing.Size(162, 28);
            this.cmbBaudRate.TabIndex = 1;
            this.cmbBaudRate.Text = "9600";
            this.cmbBaudRate.SelectedIndexChanged += new System.EventHandler(this.cmbBaudRate_SelectedIndexChanged);
            // 
            // cmbPortName
            // 
            this.cmbPortName.FormattingEnabled = true;
            this.cmbPortName.Location = new System.Drawing.Point(15, 60);
            this.cmbPortName.Name = "cmbPortName";
            this.cmbPortName.Size = new System.Drawing.Size(162, 28);
            this.cmbPortName.TabIndex = 0;
            this.cmbPortName.Text = "Chọn cổng COM";
            this.cmbPortName.SelectedIndexChanged += new System.EventHandler(this.cmbPortName_SelectedIndexChanged);
            // 
            // btnHuongdansudung
            // 
            this.btnHuongdansudung.Location = new System.Drawing.Point(194, 119);
            this.btnHuongdansudung.Name = "btnHuongdansudung";
            this.btnHuongdansudung.Size = new System.Drawing.Size(100, 54);
            this.btnHuongdansudung.TabIndex = 3;
            this.btnHuongdansudung.Text = "Hướng dẫn sử dụng";
            this.btnHuongdansudung.UseVisualStyleBackColor = true;
            this.btnHuongdansudung.Click += new System.EventHandler(this.btnHuongdansudung_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(194, 60);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 52);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(54, 2);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(205, 25);
            this.label2.TabIndex = 1;
            this.label2.Text = "Giao tiếp bảng led";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.txtFun7KThientai);
            this.groupBox4.Controls.Add(this.txtFun7BDhientai);
            this.groupBox4.Controls.Add(this.label9);
            this.groupBox4.Controls.Add(this.label8);
            this.groupBox4.Location = new System.Drawing.Point(375, 252);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(322, 100);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            // 
            // txtFun7KThientai
            // 
            this.txtFun7KThientai.Location = new System.Drawing.Point(209, 66);
            this.txtFun7KThientai.Name = "txtFun7KThientai";
            this.txtFun7KThientai.Size = new System.Drawing.Size(100, 26);
            this.txtFun7KThientai.TabIndex = 1;
            // 
            // txtFun7BDhientai
            // 
            this.txtFun7BDhientai.Location = new System.Drawing.Point(209, 28);
            this.txtFun7BDhientai.Name = "txtFun7BDhientai";
            this.txtFun7BDhientai.Size = new System.Drawing.Size(100, 26);
            this.txtFun7BDhientai.TabIndex = 0;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 66);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(195, 20);
            this.label9.TabIndex = 1;
            this.label9.Text = "Ký tự kết thúc chuỗi(HEX):";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 31);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(192, 20);
            this.label8.TabIndex = 0;
            this.label8.Text = "Ký tự bắt đầu chuỗi(HEX):";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.radHex);
            this.groupBox5.Controls.Add(this.radString);
            this.groupBox5.Controls.Add(this.btnxoa);
            this.groupBox5.Location = new System.Drawing.Point(375, 340);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(322, 88);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(37, 14);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(243, 25);
            this.label7.TabIndex = 3;
            this.label7.Text = "Nhận tín hiệu đầu cân";
            // 
            // radHex
            // 
            this.radHex.AutoSize = true;
            this.radHex.Location = new System.Drawing.Point(138, 48);
            this.radHex.Name = "radHex";
            this.radHex.Size = new System.Drawing.Size(61, 24);
            this.radHex.TabIndex = 2;
            this.radHex.TabStop = true;
            this.radHex.Text = "HEX";
            this.radHex.UseVisualStyleBackColor = true;
            // 
            // radString
            // 
            this.radString.AutoSize = true;
            this.radString.Location = new System.Drawing.Point(42, 48);
            this.radString.Name = "radString";
            this.radString.Size = new System.Drawing.Size(69, 24);
            this.radString.TabIndex = 1;
            this.radString.TabStop = true;
            this.radString.Text = "String";
            this.radString.UseVisualStyleBackColor = true;
            // 
            // btnxoa
            // 
            this.btnxoa.Location = new System.Drawing.Point(228, 45);
            this.btnxoa.Name = "btnxoa";
            this.btnxoa.Size = new System.Drawing.Size(75, 27);
            this.btnxoa.TabIndex = 0;
            this.btnxoa.Text = "Xóa";
            this.btnxoa.UseVisualStyleBackColor = true;
            this.btnxoa.Click += new System.EventHandler(this.btnxoa_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.btnSetName1);
            this.groupBox6.Controls.Add(this.cmbSetLight);
            this.groupBox6.Controls.Add(this.btnSetFont);
            this.groupBox6.Controls.Add(this.btnSetName2);
            this.groupBox6.Controls.Add(this.cmbSetFont);
            this.groupBox6.Controls.Add(this.btnSetLight);
            this.groupBox6.Controls.Add(this.txtname1);
            this.groupBox6.Controls.Add(this.txtname2);
            this.groupBox6.Location = new System.Drawing.Point(13, 300);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(338, 187);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            // 
            // timer1
            // 
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBox1);
            this.groupBox7.Controls.Add(this.nudDulieucan);
            this.groupBox7.Controls.Add(this.txtDulieucan);
            this.groupBox7.Controls.Add(this.label10);
            this.groupBox7.Location = new System.Drawing.Point(13, 475);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(338, 90);
            this.groupBox7.TabIndex = 9;
            this.groupBox7.TabStop = false;
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.checkBox1.Location = new System.Drawing.Point(290, 57);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(15, 14);
            this.checkBox1.TabIndex = 9;
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // nudDulieucan
            // 
            this.nudDulieucan.Location = new System.Drawing.Point(201, 51);
            this.nudDulieucan.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nudDulieucan.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.nudDulieucan.Name = "nudDulieucan";
            this.nudDulieucan.Size = new System.Drawing.Size(83, 26);
            this.nudDulieucan.TabIndex = 8;
            this.nudDulieucan.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // txtDulieucan
            // 
            this.txtDulieucan.Location = new System.Drawing.Point(23, 51);
            this.txtDulieucan.Name = "txtDulieucan";
            this.txtDulieucan.Size = new System.Drawing.Size(172, 26);
            this.txtDulieucan.TabIndex = 7;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(14, 16);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(298, 25);
            this.label10.TabIndex = 4;
            this.label10.Text = "Tín hiệu mô phỏng đầu cân";
            // 
            // txtData
            // 
            this.txtData.Location = new System.Drawing.Point(375, 434);
            this.txtData.Multiline = true;
            this.txtData.Name = "txtData";
            this.txtData.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtData.Size = new System.Drawing.Size(321, 136);
            this.txtData.TabIndex = 10;
            this.txtData.TextChanged += new System.EventHandler(this.txtData_TextChanged_1);
            // 
            // Frmhienthi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 20F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.ClientSize = new System.Drawing.Size(708, 582);
            this.Controls.Add(this.txtData);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox5);
            this.Controls.Add(this.groupBox7);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(163)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Frmhienthi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BẢNG ĐIỀU KHIỂN LED MA TRẬN";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Frmhienthi_FormClosing);
            this.Load += new System.EventHandler(this.Frmhienthi_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDulieucan)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cmbSetLight;
        private System.Windows.Forms.ComboBox cmbSetFont;
        private System.Windows.Forms.ComboBox cmbSetfun;
        private System.Windows.Forms.ComboBox cmbSetBaud;
        private System.Windows.Forms.TextBox txtname2;
        private System.Windows.Forms.TextBox txtname1;
        private System.Windows.Forms.Button btnSetName2;
        private System.Windows.Forms.Button btnSetName1;
        private System.Windows.Forms.Button btnSetLight;
        private System.Windows.Forms.Button btnSetFont;
        private System.Windows.Forms.Button btnSetFun;
        private System.Windows.Forms.Button btnSetBaud;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TextBox txtViTriKetThucF7;
        private System.Windows.Forms.TextBox txtViTriBatDauF7;
        private System.Windows.Forms.TextBox txtKetThucChuoi;
        private System.Windows.Forms.TextBox txtBatDauChuoi;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbFun;
        private System.Windows.Forms.ComboBox cmbParity;
        private System.Windows.Forms.ComboBox cmbDataBit;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbPortName;
        private System.Windows.Forms.Button btnHuongdansudung;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.Label label2;
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtFun7KThientai;
        private System.Windows.Forms.TextBox txtFun7BDhientai;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.RadioButton radHex;
        private System.Windows.Forms.RadioButton radString;
        private System.Windows.Forms.Button btnxoa;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtDulieucan;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.NumericUpDown nudDulieucan;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.TextBox txtData;
    }
}
