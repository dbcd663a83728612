namespace EnerjiTakipSistemi
{
    partial class Baglanti_Ayarlari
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Baglanti_Ayarlari));
            this.btnPort_Ac = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.lblBaglantiPort = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtModbusID = new System.Windows.Forms.TextBox();
            this.cmbPort = new System.Windows.Forms.ComboBox();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.cmbParity = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.grpUSB = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.grpBaglanti = new System.Windows.Forms.GroupBox();
            this.pnl_version_serino = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.lblSeriNo2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_vers1 = new System.Windows.Forms.Label();
            this.lbl_vers2 = new System.Windows.Forms.Label();
            this.lblSeriNo = new System.Windows.Forms.Label();
            this.lblBaglantitipi = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.cmb_baglanti_tipi = new System.Windows.Forms.ComboBox();
            this.btn_baglanti = new System.Windows.Forms.Button();
            this.grpETH = new System.Windows.Forms.GroupBox();
            this.btn_default = new System.Windows.Forms.Button();
            this.ch_sunucu = new System.Windows.Forms.CheckBox();
            this.ch_istemci = new System.Windows.Forms.CheckBox();
            this.ch_udp = new System.Windows.Forms.CheckBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_ip = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lbl_pc = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblIPAdres = new System.Windows.Forms.Label();
            this.txt_saniye = new System.Windows.Forms.TextBox();
            this.txt_ip_port = new System.Windows.Forms.TextBox();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.grpUSB.SuspendLayout();
            this.grpBaglanti.SuspendLayout();
            this.pnl_version_serino.SuspendLayout();
            this.grpETH.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPort_Ac
            // 
            this.btnPort_Ac.BackColor = System.Drawing.Color.Red;
            this.btnPort_Ac.Enabled = false;
            this.btnPort_Ac.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnPort_Ac.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnPort_Ac.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btnPort_Ac.Location = new System.Drawing.Point(41, 278);
            this.btnPort_Ac.Name = "btnPort_Ac";
            this.btnPort_Ac.Size = new System.Drawing.Size(96, 27);
            this.btnPort_Ac.TabIndex = 21;
            this.btnPort_Ac.Text = "Port Aç";
            this.btnPort_Ac.UseVisualStyleBackColor = false;
            this.btnPort_Ac.Click += new System.EventHandler(this.btnPort_Ac_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(6, 79);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Modbus ID";
            // 
            // lblBaglantiPort
            // 
            this.lblBaglantiPort.AutoSize = true;
            this.lblBaglantiPort.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaglantiPort.Location = new System.Drawing.Point(6, 42);
            this.lblBaglantiPort.Name = "lblBaglantiPort";
            this.lblBaglantiPort.Size = new System.Drawing.Size(87, 13);
            this.lblBaglantiPort.TabIndex = 2;
            this.lblBaglantiPort.Text = "Bağlantı Portu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(6, 69);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(59, 13);
            this.label4.TabIndex = 3;
            this.label4.Text = "Baudrate";
            // 
            // txtModbusID
            // 
            this.txtModbusID.Location = new System.Drawing.Point(124, 68);
            this.txtModbusID.Multiline = true;
            this.txtModbusID.Name = "txtModbusID";
            this.txtModbusID.Size = new System.Drawing.Size(45, 24);
            this.txtModbusID.TabIndex = 4;
            this.txtModbusID.TextChanged += new System.EventHandler(this.txtModbusID_TextChanged);
            this.txtModbusID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtModbusID_KeyDown_1);
            this.txtModbusID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModbusID_KeyPress_1);
            // 
            // cmbPort
            // 
            this.cmbPort.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbPort.FormattingEnabled = true;
            this.cmbPort.Items.AddRange(new object[] {
            "COM1",
            "COM2",
            "COM3",
            "COM4",
            "COM5",
            "COM6"});
            this.cmbPort.Location = new System.Drawing.Point(115, 36);
            this.cmbPort.Name = "cmbPort";
            this.cmbPort.Size = new System.Drawing.Size(71, 21);
            this.cmbPort.TabIndex = 6;
            this.cmbPort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbComport_KeyDown);
            this.cmbPort.Validating += new System.ComponentModel.CancelEventHandler(this.cmbComport_Validating);
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.AutoCompleteCustomSource.AddRange(new string[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200",
            "230400"});
            this.cmbBaudrate.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cmbBaudrate.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmbBaudrate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "57600",
            "115200"});
            this.cmbBaudrate.Location = new System.Drawing.Point(115, 63);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(71, 21);
            this.cmbBaudrate.TabIndex = 7;
            this.cmbBaudrate.Text = "9600";
            this.cmbBaudrate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbBaudrate_KeyDown);
            this.cmbBaudrate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbBaudrate_KeyPress_1);
            // 
            // cmbParity
            // 
            this.cmbParity.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmbParity.FormattingEnabled = true;
            this.cmbParity.Location = new System.Drawing.Point(115, 90);
            this.cmbParity.Name = "cmbParity";
            this.cmbParity.Size = new System.Drawing.Size(71, 21);
            this.cmbParity.TabIndex = 11;
            this.cmbParity.Text = "None";
            this.cmbParity.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbParity_KeyDown);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.Location = new System.Drawing.Point(6, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 13);
            this.label5.TabIndex = 10;
            this.label5.Text = "Parity";
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // grpUSB
            // 
            this.grpUSB.Controls.Add(this.label7);
            this.grpUSB.Controls.Add(this.label6);
            this.grpUSB.Controls.Add(this.label2);
            this.grpUSB.Controls.Add(this.label5);
            this.grpUSB.Controls.Add(this.cmbBaudrate);
            this.grpUSB.Controls.Add(this.lblBaglantiPort);
            this.grpUSB.Controls.Add(this.label4);
            this.grpUSB.Controls.Add(this.cmbPort);
            this.grpUSB.Controls.Add(this.cmbParity);
            this.grpUSB.Enabled = false;
            this.grpUSB.Location = new System.Drawing.Point(11, 115);
            this.grpUSB.Name = "grpUSB";
            this.grpUSB.Size = new System.Drawing.Size(234, 146);
            this.grpUSB.TabIndex = 11;
            this.grpUSB.TabStop = false;
            this.grpUSB.Text = "RS485";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(99, 98);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 13);
            this.label7.TabIndex = 24;
            this.label7.Text = ":";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(99, 71);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 23;
            this.label6.Text = ":";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(99, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 22;
            this.label2.Text = ":";
            // 
            // grpBaglanti
            // 
            this.grpBaglanti.Controls.Add(this.pnl_version_serino);
            this.grpBaglanti.Controls.Add(this.lblBaglantitipi);
            this.grpBaglanti.Controls.Add(this.label17);
            this.grpBaglanti.Controls.Add(this.cmb_baglanti_tipi);
            this.grpBaglanti.Controls.Add(this.btn_baglanti);
            this.grpBaglanti.Controls.Add(this.grpETH);
            this.grpBaglanti.Controls.Add(this.label8);
            this.grpBaglanti.Controls.Add(this.txtModbusID);
            this.grpBaglanti.Controls.Add(this.grpUSB);
            this.grpBaglanti.Controls.Add(this.btnPort_Ac);
            this.grpBaglanti.Controls.Add(this.label1);
            this.grpBaglanti.Location = new System.Drawing.Point(12, 12);
            this.grpBaglanti.Name = "grpBaglanti";
            this.grpBaglanti.Size = new System.Drawing.Size(755, 331);
            this.grpBaglanti.TabIndex = 25;
            this.grpBaglanti.TabStop = false;
            this.grpBaglanti.Text = "Bağlantı Ayarları";
            // 
            // pnl_version_serino
            // 
            this.pnl_version_serino.Controls.Add(this.label9);
            this.pnl_version_serino.Controls.Add(this.lblSeriNo2);
            this.pnl_version_serino.Controls.Add(this.label14);
            this.pnl_version_serino.Controls.Add(this.lbl_vers1);
            this.pnl_version_serino.Controls.Add(this.lbl_vers2);
            this.pnl_version_serino.Controls.Add(this.lblSeriNo);
            this.pnl_version_serino.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.pnl_version_serino.Location = new System.Drawing.Point(454, 19);
            this.pnl_version_serino.Name = "pnl_version_serino";
            this.pnl_version_serino.Size = new System.Drawing.Size(200, 81);
            this.pnl_version_serino.TabIndex = 46;
            this.pnl_version_serino.TabStop = false;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(18, 15);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(62, 19);
            this.label9.TabIndex = 40;
            this.label9.Text = "Vers. :";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblSeriNo2
            // 
            this.lblSeriNo2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSeriNo2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSeriNo2.Location = new System.Drawing.Point(105, 51);
            this.lblSeriNo2.Name = "lblSeriNo2";
            this.lblSeriNo2.Size = new System.Drawing.Size(78, 19);
            this.lblSeriNo2.TabIndex = 44;
            this.lblSeriNo2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label14.Location = new System.Drawing.Point(18, 51);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(62, 19);
            this.label14.TabIndex = 42;
            this.label14.Text = "S. No. :";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_vers1
            // 
            this.lbl_vers1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_vers1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_vers1.Location = new System.Drawing.Point(79, 15);
            this.lbl_vers1.Name = "lbl_vers1";
            this.lbl_vers1.Size = new System.Drawing.Size(20, 19);
            this.lbl_vers1.TabIndex = 40;
            this.lbl_vers1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lbl_vers2
            // 
            this.lbl_vers2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_vers2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_vers2.Location = new System.Drawing.Point(105, 15);
            this.lbl_vers2.Name = "lbl_vers2";
            this.lbl_vers2.Size = new System.Drawing.Size(78, 19);
            this.lbl_vers2.TabIndex = 41;
            this.lbl_vers2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSeriNo
            // 
            this.lblSeriNo.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblSeriNo.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSeriNo.Location = new System.Drawing.Point(79, 51);
            this.lblSeriNo.Name = "lblSeriNo";
            this.lblSeriNo.Size = new System.Drawing.Size(20, 19);
            this.lblSeriNo.TabIndex = 43;
            this.lblSeriNo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBaglantitipi
            // 
            this.lblBaglantitipi.AutoSize = true;
            this.lblBaglantitipi.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblBaglantitipi.Location = new System.Drawing.Point(6, 49);
            this.lblBaglantitipi.Name = "lblBaglantitipi";
            this.lblBaglantitipi.Size = new System.Drawing.Size(76, 13);
            this.lblBaglantitipi.TabIndex = 37;
            this.lblBaglantitipi.Text = "Bağlantı Tipi";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label17.Location = new System.Drawing.Point(108, 49);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(10, 13);
            this.label17.TabIndex = 39;
            this.label17.Text = ":";
            // 
            // cmb_baglanti_tipi
            // 
            this.cmb_baglanti_tipi.AutoCompleteCustomSource.AddRange(new string[] {
            "USB-CON",
            "ETH-MOD"});
            this.cmb_baglanti_tipi.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.CustomSource;
            this.cmb_baglanti_tipi.DisplayMember = "Lütfen Seçiniz..";
            this.cmb_baglanti_tipi.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.cmb_baglanti_tipi.FormattingEnabled = true;
            this.cmb_baglanti_tipi.Location = new System.Drawing.Point(124, 41);
            this.cmb_baglanti_tipi.Name = "cmb_baglanti_tipi";
            this.cmb_baglanti_tipi.Size = new System.Drawing.Size(98, 21);
            this.cmb_baglanti_tipi.TabIndex = 38;
            this.cmb_baglanti_tipi.Text = "Lütfen Seçiniz..";
            this.cmb_baglanti_tipi.SelectedIndexChanged += new System.EventHandler(this.cmb_baglanti_tipi_SelectedIndexChanged);
            // 
            // btn_baglanti
            // 
            this.btn_baglanti.BackColor = System.Drawing.Color.Red;
            this.btn_baglanti.Enabled = false;
            this.btn_baglanti.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_baglanti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_baglanti.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btn_baglanti.Location = new System.Drawing.Point(528, 278);
            this.btn_baglanti.Name = "btn_baglanti";
            this.btn_baglanti.Size = new System.Drawing.Size(124, 27);
            this.btn_baglanti.TabIndex = 28;
            this.btn_baglanti.Text = "Bağlantı Kur";
            this.btn_baglanti.UseVisualStyleBackColor = true;
            this.btn_baglanti.Click += new System.EventHandler(this.btn_baglanti_Click);
            // 
            // grpETH
            // 
            this.grpETH.Controls.Add(this.btn_default);
            this.grpETH.Controls.Add(this.ch_sunucu);
            this.grpETH.Controls.Add(this.ch_istemci);
            this.grpETH.Controls.Add(this.ch_udp);
            this.grpETH.Controls.Add(this.label22);
            this.grpETH.Controls.Add(this.label18);
            this.grpETH.Controls.Add(this.label15);
            this.grpETH.Controls.Add(this.lbl_ip);
            this.grpETH.Controls.Add(this.label10);
            this.grpETH.Controls.Add(this.lbl_pc);
            this.grpETH.Controls.Add(this.label12);
            this.grpETH.Controls.Add(this.label13);
            this.grpETH.Controls.Add(this.lblIPAdres);
            this.grpETH.Controls.Add(this.txt_saniye);
            this.grpETH.Controls.Add(this.txt_ip_port);
            this.grpETH.Controls.Add(this.txt_ip);
            this.grpETH.Enabled = false;
            this.grpETH.Location = new System.Drawing.Point(251, 115);
            this.grpETH.Name = "grpETH";
            this.grpETH.Size = new System.Drawing.Size(486, 146);
            this.grpETH.TabIndex = 26;
            this.grpETH.TabStop = false;
            this.grpETH.Text = "ETHERNET";
            // 
            // btn_default
            // 
            this.btn_default.BackColor = System.Drawing.SystemColors.MenuBar;
            this.btn_default.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_default.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_default.ForeColor = System.Drawing.SystemColors.InfoText;
            this.btn_default.Location = new System.Drawing.Point(224, 76);
            this.btn_default.Name = "btn_default";
            this.btn_default.Size = new System.Drawing.Size(61, 26);
            this.btn_default.TabIndex = 36;
            this.btn_default.Text = "Default";
            this.btn_default.UseVisualStyleBackColor = false;
            this.btn_default.Click += new System.EventHandler(this.btn_default_Click);
            // 
            // ch_sunucu
            // 
            this.ch_sunucu.AutoSize = true;
            this.ch_sunucu.Location = new System.Drawing.Point(360, 42);
            this.ch_sunucu.Name = "ch_sunucu";
            this.ch_sunucu.Size = new System.Drawing.Size(124, 17);
            this.ch_sunucu.TabIndex = 35;
            this.ch_sunucu.Text = "TCP Sunucu(Server)";
            this.ch_sunucu.UseVisualStyleBackColor = true;
            this.ch_sunucu.Visible = false;
            // 
            // ch_istemci
            // 
            this.ch_istemci.AutoSize = true;
            this.ch_istemci.Checked = true;
            this.ch_istemci.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_istemci.Location = new System.Drawing.Point(360, 19);
            this.ch_istemci.Name = "ch_istemci";
            this.ch_istemci.Size = new System.Drawing.Size(115, 17);
            this.ch_istemci.TabIndex = 35;
            this.ch_istemci.Text = "TCP İstemci(Client)";
            this.ch_istemci.UseVisualStyleBackColor = true;
            // 
            // ch_udp
            // 
            this.ch_udp.AutoSize = true;
            this.ch_udp.Location = new System.Drawing.Point(360, 65);
            this.ch_udp.Name = "ch_udp";
            this.ch_udp.Size = new System.Drawing.Size(49, 17);
            this.ch_udp.TabIndex = 35;
            this.ch_udp.Text = "UDP";
            this.ch_udp.UseVisualStyleBackColor = true;
            this.ch_udp.Visible = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label22.Location = new System.Drawing.Point(116, 30);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 13);
            this.label22.TabIndex = 34;
            this.label22.Text = ":";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(116, 57);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 33;
            this.label18.Text = ":";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(116, 89);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(10, 13);
            this.label15.TabIndex = 32;
            this.label15.Text = ":";
            // 
            // lbl_ip
            // 
            this.lbl_ip.AutoSize = true;
            this.lbl_ip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_ip.Location = new System.Drawing.Point(132, 57);
            this.lbl_ip.Name = "lbl_ip";
            this.lbl_ip.Size = new System.Drawing.Size(28, 13);
            this.lbl_ip.TabIndex = 27;
            this.lbl_ip.Text = ".......";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(71, 89);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 31;
            this.label10.Text = "(ms)";
            // 
            // lbl_pc
            // 
            this.lbl_pc.AutoSize = true;
            this.lbl_pc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_pc.Location = new System.Drawing.Point(16, 57);
            this.lbl_pc.Name = "lbl_pc";
            this.lbl_pc.Size = new System.Drawing.Size(39, 13);
            this.lbl_pc.TabIndex = 26;
            this.lbl_pc.Text = "PC IP ";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(238, 30);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = ":";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(16, 89);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 13);
            this.label13.TabIndex = 30;
            this.label13.Text = "Timeout";
            // 
            // lblIPAdres
            // 
            this.lblIPAdres.AutoSize = true;
            this.lblIPAdres.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblIPAdres.Location = new System.Drawing.Point(16, 30);
            this.lblIPAdres.Name = "lblIPAdres";
            this.lblIPAdres.Size = new System.Drawing.Size(94, 13);
            this.lblIPAdres.TabIndex = 24;
            this.lblIPAdres.Text = "IP Adresi / Port";
            // 
            // txt_saniye
            // 
            this.txt_saniye.Location = new System.Drawing.Point(132, 82);
            this.txt_saniye.Name = "txt_saniye";
            this.txt_saniye.Size = new System.Drawing.Size(72, 20);
            this.txt_saniye.TabIndex = 29;
            this.txt_saniye.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_saniye_KeyPress);
            // 
            // txt_ip_port
            // 
            this.txt_ip_port.Location = new System.Drawing.Point(254, 23);
            this.txt_ip_port.MaxLength = 4;
            this.txt_ip_port.Name = "txt_ip_port";
            this.txt_ip_port.Size = new System.Drawing.Size(58, 20);
            this.txt_ip_port.TabIndex = 23;
            this.txt_ip_port.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ip_port_KeyPress);
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(132, 23);
            this.txt_ip.MaxLength = 15;
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(100, 20);
            this.txt_ip.TabIndex = 22;
            this.txt_ip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_ip_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(108, 79);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 13);
            this.label8.TabIndex = 25;
            this.label8.Text = ":";
            // 
            // Baglanti_Ayarlari
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(781, 352);
            this.Controls.Add(this.grpBaglanti);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Baglanti_Ayarlari";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Bağlantı Ayarları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Baglanti_Ayarlari_FormClosing_1);
            this.Load += new System.EventHandler(this.Baglanti_Ayarlari_Load);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.grpUSB.ResumeLayout(false);
            this.grpUSB.PerformLayout();
            this.grpBaglanti.ResumeLayout(false);
            this.grpBaglanti.PerformLayout();
            this.pnl_version_serino.ResumeLayout(false);
            this.grpETH.ResumeLayout(false);
            this.grpETH.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblBaglantiPort;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtModbusID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        public System.Windows.Forms.ComboBox cmbPort;
        public System.Windows.Forms.ComboBox cmbBaudrate;
        public System.Windows.Forms.ComboBox cmbParity;
        public System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.GroupBox grpUSB;
        private System.Windows.Forms.GroupBox grpBaglanti;
        private System.Windows.Forms.GroupBox grpETH;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.Button btn_baglanti;
        private System.Windows.Forms.Label lbl_ip;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lbl_pc;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblIPAdres;
        private System.Windows.Forms.TextBox txt_saniye;
        public System.Windows.Forms.TextBox txt_ip_port;
        public System.Windows.Forms.TextBox txt_ip;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblBaglantitipi;
        private System.Windows.Forms.Label label17;
        public System.Windows.Forms.ComboBox cmb_baglanti_tipi;
        private System.Windows.Forms.Label lbl_vers1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.CheckBox ch_sunucu;
        public System.Windows.Forms.CheckBox ch_istemci;
        public System.Windows.Forms.CheckBox ch_udp;
        private System.Windows.Forms.Label lbl_vers2;
        private System.Windows.Forms.Label lblSeriNo2;
        private System.Windows.Forms.Label lblSeriNo;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.GroupBox pnl_version_serino;
        public System.Windows.Forms.Button btnPort_Ac;
        private System.Windows.Forms.Button btn_default;
    }
}
