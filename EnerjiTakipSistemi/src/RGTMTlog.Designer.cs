namespace EnerjiTakipSistemi
{
    partial class RGTMTlog
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend2 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series5 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series6 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea3 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend3 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea4 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend4 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea5 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend5 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea6 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend6 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea7 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series23 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series24 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea8 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series25 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series26 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series27 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series28 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea9 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series29 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series30 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series31 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea10 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series32 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series33 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series34 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea11 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series35 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series36 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series37 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series38 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series39 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.log_List = new System.Windows.Forms.TabPage();
            this.grid_log = new System.Windows.Forms.DataGridView();
            this.panel2 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btn_excel = new System.Windows.Forms.Button();
            this.btn_bilgOku = new System.Windows.Forms.Button();
            this.dt_veri2 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.dt_veri1 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ch_list = new System.Windows.Forms.CheckedListBox();
            this.ch_kaldir = new System.Windows.Forms.CheckBox();
            this.ch_tumu = new System.Windows.Forms.CheckBox();
            this.lbl_parametre = new System.Windows.Forms.Label();
            this.ch_EnerjiKayit = new System.Windows.Forms.CheckBox();
            this.ch_OlayKayit = new System.Windows.Forms.CheckBox();
            this.lblSorguDurum = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.srg = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.Nm_EnerjiDakika = new System.Windows.Forms.NumericUpDown();
            this.lbl_EnerjiKayit = new System.Windows.Forms.Label();
            this.lbl_sn = new System.Windows.Forms.Label();
            this.NmSaniye = new System.Windows.Forms.NumericUpDown();
            this.lbl_dk = new System.Windows.Forms.Label();
            this.Nm_DakikaKayit = new System.Windows.Forms.NumericUpDown();
            this.lbl_KayitAraligi = new System.Windows.Forms.Label();
            this.log_grafik = new System.Windows.Forms.TabPage();
            this.chart_GerilimLN = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_GerilimLL = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_Akim = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_frekans = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_power = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_reaktif = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_aktif = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_gorunur = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_thdi = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_thdv = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chart_enerji = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.pnlButon = new System.Windows.Forms.Panel();
            this.btn_gerilimLN = new System.Windows.Forms.Button();
            this.btn_gerilimLL = new System.Windows.Forms.Button();
            this.btn_akim = new System.Windows.Forms.Button();
            this.btn_frekans = new System.Windows.Forms.Button();
            this.btn_power = new System.Windows.Forms.Button();
            this.btn_aktif = new System.Windows.Forms.Button();
            this.btn_reaktif = new System.Windows.Forms.Button();
            this.btn_gorunur = new System.Windows.Forms.Button();
            this.btn_THDV = new System.Windows.Forms.Button();
            this.btn_THDI = new System.Windows.Forms.Button();
            this.ch_chartEnerji = new System.Windows.Forms.CheckBox();
            this.ch_chartOlay = new System.Windows.Forms.CheckBox();
            this.btn_tarihAra = new System.Windows.Forms.Button();
            this.dt2 = new System.Windows.Forms.DateTimePicker();
            this.dt1 = new System.Windows.Forms.DateTimePicker();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.yakınlaştırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_labl = new System.Windows.Forms.Timer(this.components);
            this.tmr_sorgukontrol = new System.Windows.Forms.Timer(this.components);
            this.timrKontrol = new System.Windows.Forms.Timer(this.components);
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.tmr_KayitAraligi = new System.Windows.Forms.Timer(this.components);
            this.tmr_EnerjiKayit = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.log_List.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_log)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_EnerjiDakika)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmSaniye)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DakikaKayit)).BeginInit();
            this.log_grafik.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GerilimLN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GerilimLL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Akim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_frekans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_power)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_reaktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_aktif)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gorunur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_thdi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_thdv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_enerji)).BeginInit();
            this.pnlButon.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.log_List);
            this.tabControl1.Controls.Add(this.log_grafik);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1184, 636);
            this.tabControl1.TabIndex = 0;
            // 
            // log_List
            // 
            this.log_List.Controls.Add(this.grid_log);
            this.log_List.Controls.Add(this.panel2);
            this.log_List.Controls.Add(this.panel1);
            this.log_List.Location = new System.Drawing.Point(4, 22);
            this.log_List.Name = "log_List";
            this.log_List.Padding = new System.Windows.Forms.Padding(3);
            this.log_List.Size = new System.Drawing.Size(1176, 610);
            this.log_List.TabIndex = 0;
            this.log_List.Text = "Log Liste";
            this.log_List.UseVisualStyleBackColor = true;
            // 
            // grid_log
            // 
            this.grid_log.AllowUserToAddRows = false;
            this.grid_log.AllowUserToDeleteRows = false;
            this.grid_log.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_log.Location = new System.Drawing.Point(263, 43);
            this.grid_log.Name = "grid_log";
            this.grid_log.ReadOnly = true;
            this.grid_log.Size = new System.Drawing.Size(910, 564);
            this.grid_log.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.button2);
            this.panel2.Controls.Add(this.btn_excel);
            this.panel2.Controls.Add(this.btn_bilgOku);
            this.panel2.Controls.Add(this.dt_veri2);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.dt_veri1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(263, 3);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(910, 40);
            this.panel2.TabIndex = 1;
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(548, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 28);
            this.button2.TabIndex = 5;
            this.button2.Text = "PDF Kaydet";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btn_excel
            // 
            this.btn_excel.Location = new System.Drawing.Point(442, 6);
            this.btn_excel.Name = "btn_excel";
            this.btn_excel.Size = new System.Drawing.Size(100, 28);
            this.btn_excel.TabIndex = 4;
            this.btn_excel.Text = "Excel Kaydet";
            this.btn_excel.UseVisualStyleBackColor = true;
            this.btn_excel.Click += new System.EventHandler(this.btn_excel_Click);
            // 
            // btn_bilgOku
            // 
            this.btn_bilgOku.Location = new System.Drawing.Point(336, 6);
            this.btn_bilgOku.Name = "btn_bilgOku";
            this.btn_bilgOku.Size = new System.Drawing.Size(100, 28);
            this.btn_bilgOku.TabIndex = 3;
            this.btn_bilgOku.Text = "Göster";
            this.btn_bilgOku.UseVisualStyleBackColor = true;
            this.btn_bilgOku.Click += new System.EventHandler(this.btn_bilgOku_Click);
            // 
            // dt_veri2
            // 
            this.dt_veri2.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt_veri2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_veri2.Location = new System.Drawing.Point(174, 10);
            this.dt_veri2.Name = "dt_veri2";
            this.dt_veri2.Size = new System.Drawing.Size(150, 20);
            this.dt_veri2.TabIndex = 2;
            this.dt_veri2.ValueChanged += new System.EventHandler(this.dt_veri2_ValueChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(160, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "-";
            // 
            // dt_veri1
            // 
            this.dt_veri1.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt_veri1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_veri1.Location = new System.Drawing.Point(6, 10);
            this.dt_veri1.Name = "dt_veri1";
            this.dt_veri1.Size = new System.Drawing.Size(150, 20);
            this.dt_veri1.TabIndex = 0;
            this.dt_veri1.ValueChanged += new System.EventHandler(this.dt_veri1_ValueChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ch_list);
            this.panel1.Controls.Add(this.ch_kaldir);
            this.panel1.Controls.Add(this.ch_tumu);
            this.panel1.Controls.Add(this.lbl_parametre);
            this.panel1.Controls.Add(this.ch_EnerjiKayit);
            this.panel1.Controls.Add(this.ch_OlayKayit);
            this.panel1.Controls.Add(this.lblSorguDurum);
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.srg);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.Nm_EnerjiDakika);
            this.panel1.Controls.Add(this.lbl_EnerjiKayit);
            this.panel1.Controls.Add(this.lbl_sn);
            this.panel1.Controls.Add(this.NmSaniye);
            this.panel1.Controls.Add(this.lbl_dk);
            this.panel1.Controls.Add(this.Nm_DakikaKayit);
            this.panel1.Controls.Add(this.lbl_KayitAraligi);
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(260, 604);
            this.panel1.TabIndex = 0;
            // 
            // ch_list
            // 
            this.ch_list.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ch_list.CheckOnClick = true;
            this.ch_list.FormattingEnabled = true;
            this.ch_list.Items.AddRange(new object[] {
            "0.VLN1",
            "1.VLN2",
            "2.VLN3",
            "3.ILN1",
            "4.ILN2",
            "5.ILN3",
            "6.VLL 1-2",
            "7.VLL 2-3",
            "8.VLL 3-1",
            "9.W1",
            "10.W2",
            "11.W3",
            "12.VAr1",
            "13.VAr2",
            "14.VAr3",
            "15.VA1",
            "16.VA2",
            "17.VA3",
            "18.PF1",
            "19.PF2",
            "20.PF3",
            "21.Hz1",
            "22.Hz2",
            "23.Hz3",
            "24.Total ILN",
            "25.Total Watt",
            "26.Total kVAr",
            "27.Total VA",
            "28.V-THD 1",
            "29.V-THD 2",
            "30.V-THD 3",
            "31.I-THD 1",
            "32.I-THD 2",
            "33.I-THD 3",
            "34.CTR",
            "35.VTR"});
            this.ch_list.Location = new System.Drawing.Point(10, 252);
            this.ch_list.Name = "ch_list";
            this.ch_list.Size = new System.Drawing.Size(236, 334);
            this.ch_list.TabIndex = 16;
            // 
            // ch_kaldir
            // 
            this.ch_kaldir.AutoSize = true;
            this.ch_kaldir.Location = new System.Drawing.Point(131, 228);
            this.ch_kaldir.Name = "ch_kaldir";
            this.ch_kaldir.Size = new System.Drawing.Size(111, 17);
            this.ch_kaldir.TabIndex = 15;
            this.ch_kaldir.Text = "Tümünü Kaldır";
            this.ch_kaldir.UseVisualStyleBackColor = true;
            this.ch_kaldir.CheckedChanged += new System.EventHandler(this.ch_kaldir_CheckedChanged);
            // 
            // ch_tumu
            // 
            this.ch_tumu.AutoSize = true;
            this.ch_tumu.Location = new System.Drawing.Point(10, 228);
            this.ch_tumu.Name = "ch_tumu";
            this.ch_tumu.Size = new System.Drawing.Size(90, 17);
            this.ch_tumu.TabIndex = 14;
            this.ch_tumu.Text = "Tümünü Seç";
            this.ch_tumu.UseVisualStyleBackColor = true;
            this.ch_tumu.CheckedChanged += new System.EventHandler(this.ch_tumu_CheckedChanged);
            // 
            // lbl_parametre
            // 
            this.lbl_parametre.AutoSize = true;
            this.lbl_parametre.Location = new System.Drawing.Point(7, 208);
            this.lbl_parametre.Name = "lbl_parametre";
            this.lbl_parametre.Size = new System.Drawing.Size(119, 13);
            this.lbl_parametre.TabIndex = 13;
            this.lbl_parametre.Text = "Parametre seçiniz";
            // 
            // ch_EnerjiKayit
            // 
            this.ch_EnerjiKayit.AutoSize = true;
            this.ch_EnerjiKayit.Location = new System.Drawing.Point(131, 180);
            this.ch_EnerjiKayit.Name = "ch_EnerjiKayit";
            this.ch_EnerjiKayit.Size = new System.Drawing.Size(104, 17);
            this.ch_EnerjiKayit.TabIndex = 12;
            this.ch_EnerjiKayit.Text = "Enerji Kayıt";
            this.ch_EnerjiKayit.UseVisualStyleBackColor = true;
            this.ch_EnerjiKayit.CheckedChanged += new System.EventHandler(this.ch_EnerjiKayit_CheckedChanged);
            // 
            // ch_OlayKayit
            // 
            this.ch_OlayKayit.AutoSize = true;
            this.ch_OlayKayit.Checked = true;
            this.ch_OlayKayit.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_OlayKayit.Location = new System.Drawing.Point(10, 180);
            this.ch_OlayKayit.Name = "ch_OlayKayit";
            this.ch_OlayKayit.Size = new System.Drawing.Size(90, 17);
            this.ch_OlayKayit.TabIndex = 11;
            this.ch_OlayKayit.Text = "Olay Kayıt";
            this.ch_OlayKayit.UseVisualStyleBackColor = true;
            this.ch_OlayKayit.CheckedChanged += new System.EventHandler(this.ch_OlayKayit_CheckedChanged);
            // 
            // lblSorguDurum
            // 
            this.lblSorguDurum.AutoSize = true;
            this.lblSorguDurum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblSorguDurum.ForeColor = System.Drawing.Color.Red;
            this.lblSorguDurum.Location = new System.Drawing.Point(7, 150);
            this.lblSorguDurum.Name = "lblSorguDurum";
            this.lblSorguDurum.Size = new System.Drawing.Size(63, 13);
            this.lblSorguDurum.TabIndex = 10;
            this.lblSorguDurum.Text = "Log Kaydı";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(131, 112);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 30);
            this.button1.TabIndex = 9;
            this.button1.Text = "Log Durdur";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // srg
            // 
            this.srg.Location = new System.Drawing.Point(10, 112);
            this.srg.Name = "srg";
            this.srg.Size = new System.Drawing.Size(115, 30);
            this.srg.TabIndex = 8;
            this.srg.Text = "Kayda Başla";
            this.srg.UseVisualStyleBackColor = true;
            this.srg.Click += new System.EventHandler(this.srg_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(64, 83);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 13);
            this.label3.TabIndex = 7;
            this.label3.Text = "Dk.";
            // 
            // Nm_EnerjiDakika
            // 
            this.Nm_EnerjiDakika.Location = new System.Drawing.Point(10, 80);
            this.Nm_EnerjiDakika.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.Nm_EnerjiDakika.Name = "Nm_EnerjiDakika";
            this.Nm_EnerjiDakika.Size = new System.Drawing.Size(50, 20);
            this.Nm_EnerjiDakika.TabIndex = 6;
            this.Nm_EnerjiDakika.Value = new decimal(new int[] {
            15,
            0,
            0,
            0});
            this.Nm_EnerjiDakika.ValueChanged += new System.EventHandler(this.NmDakika_ValueChanged);
            // 
            // lbl_EnerjiKayit
            // 
            this.lbl_EnerjiKayit.AutoSize = true;
            this.lbl_EnerjiKayit.Location = new System.Drawing.Point(7, 62);
            this.lbl_EnerjiKayit.Name = "lbl_EnerjiKayit";
            this.lbl_EnerjiKayit.Size = new System.Drawing.Size(133, 13);
            this.lbl_EnerjiKayit.TabIndex = 5;
            this.lbl_EnerjiKayit.Text = "Enerji Kayıt Süresi";
            // 
            // lbl_sn
            // 
            this.lbl_sn.AutoSize = true;
            this.lbl_sn.Location = new System.Drawing.Point(150, 33);
            this.lbl_sn.Name = "lbl_sn";
            this.lbl_sn.Size = new System.Drawing.Size(21, 13);
            this.lbl_sn.TabIndex = 4;
            this.lbl_sn.Text = "Sn.";
            // 
            // NmSaniye
            // 
            this.NmSaniye.Location = new System.Drawing.Point(96, 30);
            this.NmSaniye.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.NmSaniye.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.NmSaniye.Name = "NmSaniye";
            this.NmSaniye.Size = new System.Drawing.Size(50, 20);
            this.NmSaniye.TabIndex = 3;
            this.NmSaniye.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.NmSaniye.ValueChanged += new System.EventHandler(this.NmSaat_ValueChanged);
            // 
            // lbl_dk
            // 
            this.lbl_dk.AutoSize = true;
            this.lbl_dk.Location = new System.Drawing.Point(64, 33);
            this.lbl_dk.Name = "lbl_dk";
            this.lbl_dk.Size = new System.Drawing.Size(21, 13);
            this.lbl_dk.TabIndex = 2;
            this.lbl_dk.Text = "Dk.";
            // 
            // Nm_DakikaKayit
            // 
            this.Nm_DakikaKayit.Location = new System.Drawing.Point(10, 30);
            this.Nm_DakikaKayit.Name = "Nm_DakikaKayit";
            this.Nm_DakikaKayit.Size = new System.Drawing.Size(50, 20);
            this.Nm_DakikaKayit.TabIndex = 1;
            this.Nm_DakikaKayit.ValueChanged += new System.EventHandler(this.Nm_DakikaKayit_ValueChanged);
            // 
            // lbl_KayitAraligi
            // 
            this.lbl_KayitAraligi.AutoSize = true;
            this.lbl_KayitAraligi.Location = new System.Drawing.Point(7, 12);
            this.lbl_KayitAraligi.Name = "lbl_KayitAraligi";
            this.lbl_KayitAraligi.Size = new System.Drawing.Size(91, 13);
            this.lbl_KayitAraligi.TabIndex = 0;
            this.lbl_KayitAraligi.Text = "Kayıt Aralığı";
            // 
            // log_grafik
            // 
            this.log_grafik.Controls.Add(this.chart_enerji);
            this.log_grafik.Controls.Add(this.chart_GerilimLN);
            this.log_grafik.Controls.Add(this.chart_GerilimLL);
            this.log_grafik.Controls.Add(this.chart_Akim);
            this.log_grafik.Controls.Add(this.chart_frekans);
            this.log_grafik.Controls.Add(this.chart_power);
            this.log_grafik.Controls.Add(this.chart_reaktif);
            this.log_grafik.Controls.Add(this.chart_aktif);
            this.log_grafik.Controls.Add(this.chart_gorunur);
            this.log_grafik.Controls.Add(this.chart_thdi);
            this.log_grafik.Controls.Add(this.chart_thdv);
            this.log_grafik.Controls.Add(this.pnlButon);
            this.log_grafik.Controls.Add(this.ch_chartEnerji);
            this.log_grafik.Controls.Add(this.ch_chartOlay);
            this.log_grafik.Controls.Add(this.btn_tarihAra);
            this.log_grafik.Controls.Add(this.dt2);
            this.log_grafik.Controls.Add(this.dt1);
            this.log_grafik.Location = new System.Drawing.Point(4, 22);
            this.log_grafik.Name = "log_grafik";
            this.log_grafik.Padding = new System.Windows.Forms.Padding(3);
            this.log_grafik.Size = new System.Drawing.Size(1176, 610);
            this.log_grafik.TabIndex = 1;
            this.log_grafik.Text = "Log Grafik";
            this.log_grafik.UseVisualStyleBackColor = true;
            // 
            // chart_GerilimLN
            // 
            this.chart_GerilimLN.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea1.Name = "ChartArea1";
            this.chart_GerilimLN.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_GerilimLN.Legends.Add(legend1);
            this.chart_GerilimLN.Location = new System.Drawing.Point(8, 78);
            this.chart_GerilimLN.Name = "chart_GerilimLN";
            series1.BorderWidth = 2;
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Gerilim_L1";
            series1.XValueMember = "Tarih";
            series1.YValueMembers = "Gerilim_L1";
            this.chart_GerilimLN.Series.Add(series1);
            series2.BorderWidth = 2;
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Gerilim_L2";
            series2.XValueMember = "Tarih";
            series2.YValueMembers = "Gerilim_L2";
            this.chart_GerilimLN.Series.Add(series2);
            series3.BorderWidth = 2;
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Gerilim_L3";
            series3.XValueMember = "Tarih";
            series3.YValueMembers = "Gerilim_L3";
            this.chart_GerilimLN.Series.Add(series3);
            this.chart_GerilimLN.Size = new System.Drawing.Size(1160, 526);
            this.chart_GerilimLN.TabIndex = 6;
            this.chart_GerilimLN.Text = "chart_GerilimLN";
            this.chart_GerilimLN.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart1_MouseClick);
            // 
            // chart_GerilimLL
            // 
            this.chart_GerilimLL.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea2.Name = "ChartArea1";
            this.chart_GerilimLL.ChartAreas.Add(chartArea2);
            legend2.Name = "Legend1";
            this.chart_GerilimLL.Legends.Add(legend2);
            this.chart_GerilimLL.Location = new System.Drawing.Point(8, 78);
            this.chart_GerilimLL.Name = "chart_GerilimLL";
            series4.BorderWidth = 2;
            series4.ChartArea = "ChartArea1";
            series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series4.Legend = "Legend1";
            series4.Name = "Gerilim_L12";
            series4.XValueMember = "Tarih";
            series4.YValueMembers = "Gerilim_L12";
            this.chart_GerilimLL.Series.Add(series4);
            series5.BorderWidth = 2;
            series5.ChartArea = "ChartArea1";
            series5.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series5.Legend = "Legend1";
            series5.Name = "Gerilim_L23";
            series5.XValueMember = "Tarih";
            series5.YValueMembers = "Gerilim_L23";
            this.chart_GerilimLL.Series.Add(series5);
            series6.BorderWidth = 2;
            series6.ChartArea = "ChartArea1";
            series6.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series6.Legend = "Legend1";
            series6.Name = "Gerilim_L31";
            series6.XValueMember = "Tarih";
            series6.YValueMembers = "Gerilim_L31";
            this.chart_GerilimLL.Series.Add(series6);
            this.chart_GerilimLL.Size = new System.Drawing.Size(1160, 526);
            this.chart_GerilimLL.TabIndex = 7;
            this.chart_GerilimLL.Text = "chart_GerilimLL";
            this.chart_GerilimLL.Visible = false;
            // 
            // chart_Akim
            // 
            this.chart_Akim.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea3.Name = "ChartArea1";
            this.chart_Akim.ChartAreas.Add(chartArea3);
            legend3.Name = "Legend1";
            this.chart_Akim.Legends.Add(legend3);
            this.chart_Akim.Location = new System.Drawing.Point(8, 78);
            this.chart_Akim.Name = "chart_Akim";
            series7.BorderWidth = 2;
            series7.ChartArea = "ChartArea1";
            series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series7.Legend = "Legend1";
            series7.Name = "Akim_L1";
            series7.XValueMember = "Tarih";
            series7.YValueMembers = "Akim_L1";
            this.chart_Akim.Series.Add(series7);
            series8.BorderWidth = 2;
            series8.ChartArea = "ChartArea1";
            series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series8.Legend = "Legend1";
            series8.Name = "Akim_L2";
            series8.XValueMember = "Tarih";
            series8.YValueMembers = "Akim_L2";
            this.chart_Akim.Series.Add(series8);
            series9.BorderWidth = 2;
            series9.ChartArea = "ChartArea1";
            series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series9.Legend = "Legend1";
            series9.Name = "Akim_L3";
            series9.XValueMember = "Tarih";
            series9.YValueMembers = "Akim_L3";
            this.chart_Akim.Series.Add(series9);
            series10.BorderWidth = 2;
            series10.ChartArea = "ChartArea1";
            series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series10.Legend = "Legend1";
            series10.Name = "Akim_Toplam";
            series10.XValueMember = "Tarih";
            series10.YValueMembers = "Akim_Toplam";
            this.chart_Akim.Series.Add(series10);
            this.chart_Akim.Size = new System.Drawing.Size(1160, 526);
            this.chart_Akim.TabIndex = 8;
            this.chart_Akim.Text = "chart_Akim";
            this.chart_Akim.Visible = false;
            // 
            // chart_frekans
            // 
            this.chart_frekans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea4.Name = "ChartArea1";
            this.chart_frekans.ChartAreas.Add(chartArea4);
            legend4.Name = "Legend1";
            this.chart_frekans.Legends.Add(legend4);
            this.chart_frekans.Location = new System.Drawing.Point(8, 78);
            this.chart_frekans.Name = "chart_frekans";
            series11.BorderWidth = 2;
            series11.ChartArea = "ChartArea1";
            series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series11.Legend = "Legend1";
            series11.Name = "Frekans_L1";
            series11.XValueMember = "Tarih";
            series11.YValueMembers = "Frekans_L1";
            this.chart_frekans.Series.Add(series11);
            series12.BorderWidth = 2;
            series12.ChartArea = "ChartArea1";
            series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series12.Legend = "Legend1";
            series12.Name = "Frekans_L2";
            series12.XValueMember = "Tarih";
            series12.YValueMembers = "Frekans_L2";
            this.chart_frekans.Series.Add(series12);
            series13.BorderWidth = 2;
            series13.ChartArea = "ChartArea1";
            series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series13.Legend = "Legend1";
            series13.Name = "Frekans_L3";
            series13.XValueMember = "Tarih";
            series13.YValueMembers = "Frekans_L3";
            this.chart_frekans.Series.Add(series13);
            this.chart_frekans.Size = new System.Drawing.Size(1160, 526);
            this.chart_frekans.TabIndex = 9;
            this.chart_frekans.Text = "chart_frekans";
            this.chart_frekans.Visible = false;
            // 
            // chart_power
            // 
            this.chart_power.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea5.Name = "ChartArea1";
            this.chart_power.ChartAreas.Add(chartArea5);
            legend5.Name = "Legend1";
            this.chart_power.Legends.Add(legend5);
            this.chart_power.Location = new System.Drawing.Point(8, 78);
            this.chart_power.Name = "chart_power";
            series14.BorderWidth = 2;
            series14.ChartArea = "ChartArea1";
            series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series14.Legend = "Legend1";
            series14.Name = "Power_Faktor_L1";
            series14.XValueMember = "Tarih";
            series14.YValueMembers = "Power_Faktor_L1";
            this.chart_power.Series.Add(series14);
            series15.BorderWidth = 2;
            series15.ChartArea = "ChartArea1";
            series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series15.Legend = "Legend1";
            series15.Name = "Power_Faktor_L2";
            series15.XValueMember = "Tarih";
            series15.YValueMembers = "Power_Faktor_L2";
            this.chart_power.Series.Add(series15);
            series16.BorderWidth = 2;
            series16.ChartArea = "ChartArea1";
            series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series16.Legend = "Legend1";
            series16.Name = "Power_Faktor_L3";
            series16.XValueMember = "Tarih";
            series16.YValueMembers = "Power_Faktor_L3";
            this.chart_power.Series.Add(series16);
            this.chart_power.Size = new System.Drawing.Size(1160, 526);
            this.chart_power.TabIndex = 10;
            this.chart_power.Text = "chart_power";
            this.chart_power.Visible = false;
            // 
            // chart_reaktif
            // 
            this.chart_reaktif.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea6.Name = "ChartArea1";
            this.chart_reaktif.ChartAreas.Add(chartArea6);
            legend6.Name = "Legend1";
            this.chart_reaktif.Legends.Add(legend6);
            this.chart_reaktif.Location = new System.Drawing.Point(8, 78);
            this.chart_reaktif.Name = "chart_reaktif";
            series17.BorderWidth = 2;
            series17.ChartArea = "ChartArea1";
            series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series17.Legend = "Legend1";
            series17.Name = "Reaktif_Guc_L1";
            series17.XValueMember = "Tarih";
            series17.YValueMembers = "Reaktif_Guc_L1";
            this.chart_reaktif.Series.Add(series17);
            series18.BorderWidth = 2;
            series18.ChartArea = "ChartArea1";
            series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series18.Legend = "Legend1";
            series18.Name = "Reaktif_Guc_L2";
            series18.XValueMember = "Tarih";
            series18.YValueMembers = "Reaktif_Guc_L2";
            this.chart_reaktif.Series.Add(series18);
            series19.BorderWidth = 2;
            series19.ChartArea = "ChartArea1";
            series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series19.Legend = "Legend1";
            series19.Name = "Reaktif_Guc_L3";
            series19.XValueMember = "Tarih";
            series19.YValueMembers = "Reaktif_Guc_L3";
            this.chart_reaktif.Series.Add(series19);
            series20.BorderWidth = 2;
            series20.ChartArea = "ChartArea1";
            series20.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series20.Legend = "Legend1";
            series20.Name = "Reaktif_Guc_Toplam";
            series20.XValueMember = "Tarih";
            series20.YValueMembers = "Reaktif_Guc_Toplam";
            this.chart_reaktif.Series.Add(series20);
            this.chart_reaktif.Size = new System.Drawing.Size(1160, 526);
            this.chart_reaktif.TabIndex = 11;
            this.chart_reaktif.Text = "chart_reaktif";
            this.chart_reaktif.Visible = false;
            // 
            // chart_aktif
            // 
            this.chart_aktif.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea7.Name = "ChartArea1";
            this.chart_aktif.ChartAreas.Add(chartArea7);
            legend7.Name = "Legend1";
            this.chart_aktif.Legends.Add(legend7);
            this.chart_aktif.Location = new System.Drawing.Point(8, 78);
            this.chart_aktif.Name = "chart_aktif";
            series21.BorderWidth = 2;
            series21.ChartArea = "ChartArea1";
            series21.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series21.Legend = "Legend1";
            series21.Name = "Aktif_Guc_L1";
            series21.XValueMember = "Tarih";
            series21.YValueMembers = "Aktif_Guc_L1";
            this.chart_aktif.Series.Add(series21);
            series22.BorderWidth = 2;
            series22.ChartArea = "ChartArea1";
            series22.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series22.Legend = "Legend1";
            series22.Name = "Aktif_Guc_L2";
            series22.XValueMember = "Tarih";
            series22.YValueMembers = "Aktif_Guc_L2";
            this.chart_aktif.Series.Add(series22);
            series23.BorderWidth = 2;
            series23.ChartArea = "ChartArea1";
            series23.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series23.Legend = "Legend1";
            series23.Name = "Aktif_Guc_L3";
            series23.XValueMember = "Tarih";
            series23.YValueMembers = "Aktif_Guc_L3";
            this.chart_aktif.Series.Add(series23);
            series24.BorderWidth = 2;
            series24.ChartArea = "ChartArea1";
            series24.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series24.Legend = "Legend1";
            series24.Name = "Aktif_Guc_Toplam";
            series24.XValueMember = "Tarih";
            series24.YValueMembers = "Aktif_Guc_Toplam";
            this.chart_aktif.Series.Add(series24);
            this.chart_aktif.Size = new System.Drawing.Size(1160, 526);
            this.chart_aktif.TabIndex = 12;
            this.chart_aktif.Text = "chart_aktif";
            this.chart_aktif.Visible = false;
            // 
            // chart_gorunur
            // 
            this.chart_gorunur.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea8.Name = "ChartArea1";
            this.chart_gorunur.ChartAreas.Add(chartArea8);
            legend8.Name = "Legend1";
            this.chart_gorunur.Legends.Add(legend8);
            this.chart_gorunur.Location = new System.Drawing.Point(8, 78);
            this.chart_gorunur.Name = "chart_gorunur";
            series25.BorderWidth = 2;
            series25.ChartArea = "ChartArea1";
            series25.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series25.Legend = "Legend1";
            series25.Name = "Gorunur_Guc_L1";
            series25.XValueMember = "Tarih";
            series25.YValueMembers = "Gorunur_Guc_L1";
            this.chart_gorunur.Series.Add(series25);
            series26.BorderWidth = 2;
            series26.ChartArea = "ChartArea1";
            series26.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series26.Legend = "Legend1";
            series26.Name = "Gorunur_Guc_L2";
            series26.XValueMember = "Tarih";
            series26.YValueMembers = "Gorunur_Guc_L2";
            this.chart_gorunur.Series.Add(series26);
            series27.BorderWidth = 2;
            series27.ChartArea = "ChartArea1";
            series27.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series27.Legend = "Legend1";
            series27.Name = "Gorunur_Guc_L3";
            series27.XValueMember = "Tarih";
            series27.YValueMembers = "Gorunur_Guc_L3";
            this.chart_gorunur.Series.Add(series27);
            series28.BorderWidth = 2;
            series28.ChartArea = "ChartArea1";
            series28.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series28.Legend = "Legend1";
            series28.Name = "Gorunur_Guc_Toplam";
            series28.XValueMember = "Tarih";
            series28.YValueMembers = "Gorunur_Guc_Toplam";
            this.chart_gorunur.Series.Add(series28);
            this.chart_gorunur.Size = new System.Drawing.Size(1160, 526);
            this.chart_gorunur.TabIndex = 13;
            this.chart_gorunur.Text = "chart_gorunur";
            this.chart_gorunur.Visible = false;
            // 
            // chart_thdi
            // 
            this.chart_thdi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea9.Name = "ChartArea1";
            this.chart_thdi.ChartAreas.Add(chartArea9);
            legend9.Name = "Legend1";
            this.chart_thdi.Legends.Add(legend9);
            this.chart_thdi.Location = new System.Drawing.Point(8, 78);
            this.chart_thdi.Name = "chart_thdi";
            series29.BorderWidth = 2;
            series29.ChartArea = "ChartArea1";
            series29.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series29.Legend = "Legend1";
            series29.Name = "THDI_L1";
            series29.XValueMember = "Tarih";
            series29.YValueMembers = "THDI_L1";
            this.chart_thdi.Series.Add(series29);
            series30.BorderWidth = 2;
            series30.ChartArea = "ChartArea1";
            series30.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series30.Legend = "Legend1";
            series30.Name = "THDI_L2";
            series30.XValueMember = "Tarih";
            series30.YValueMembers = "THDI_L2";
            this.chart_thdi.Series.Add(series30);
            series31.BorderWidth = 2;
            series31.ChartArea = "ChartArea1";
            series31.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series31.Legend = "Legend1";
            series31.Name = "THDI_L3";
            series31.XValueMember = "Tarih";
            series31.YValueMembers = "THDI_L3";
            this.chart_thdi.Series.Add(series31);
            this.chart_thdi.Size = new System.Drawing.Size(1160, 526);
            this.chart_thdi.TabIndex = 14;
            this.chart_thdi.Text = "chart_thdi";
            this.chart_thdi.Visible = false;
            // 
            // chart_thdv
            // 
            this.chart_thdv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea10.Name = "ChartArea1";
            this.chart_thdv.ChartAreas.Add(chartArea10);
            legend10.Name = "Legend1";
            this.chart_thdv.Legends.Add(legend10);
            this.chart_thdv.Location = new System.Drawing.Point(8, 78);
            this.chart_thdv.Name = "chart_thdv";
            series32.BorderWidth = 2;
            series32.ChartArea = "ChartArea1";
            series32.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series32.Legend = "Legend1";
            series32.Name = "THDV_L1";
            series32.XValueMember = "Tarih";
            series32.YValueMembers = "THDV_L1";
            this.chart_thdv.Series.Add(series32);
            series33.BorderWidth = 2;
            series33.ChartArea = "ChartArea1";
            series33.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series33.Legend = "Legend1";
            series33.Name = "THDV_L2";
            series33.XValueMember = "Tarih";
            series33.YValueMembers = "THDV_L2";
            this.chart_thdv.Series.Add(series33);
            series34.BorderWidth = 2;
            series34.ChartArea = "ChartArea1";
            series34.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series34.Legend = "Legend1";
            series34.Name = "THDV_L3";
            series34.XValueMember = "Tarih";
            series34.YValueMembers = "THDV_L3";
            this.chart_thdv.Series.Add(series34);
            this.chart_thdv.Size = new System.Drawing.Size(1160, 526);
            this.chart_thdv.TabIndex = 15;
            this.chart_thdv.Text = "chart_thdv";
            this.chart_thdv.Visible = false;
            // 
            // chart_enerji
            // 
            this.chart_enerji.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            chartArea11.Name = "ChartArea1";
            this.chart_enerji.ChartAreas.Add(chartArea11);
            legend11.Name = "Legend2";
            this.chart_enerji.Legends.Add(legend11);
            this.chart_enerji.Location = new System.Drawing.Point(8, 78);
            this.chart_enerji.Name = "chart_enerji";
            series35.BorderWidth = 2;
            series35.ChartArea = "ChartArea1";
            series35.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series35.Legend = "Legend2";
            series35.Name = "Import";
            series35.XValueMember = "Tarih";
            series35.YValueMembers = "Import";
            this.chart_enerji.Series.Add(series35);
            series36.BorderWidth = 2;
            series36.ChartArea = "ChartArea1";
            series36.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series36.Legend = "Legend2";
            series36.Name = "Export";
            series36.XValueMember = "Tarih";
            series36.YValueMembers = "Export";
            this.chart_enerji.Series.Add(series36);
            series37.BorderWidth = 2;
            series37.ChartArea = "ChartArea1";
            series37.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series37.Legend = "Legend2";
            series37.Name = "KVArLh";
            series37.XValueMember = "Tarih";
            series37.YValueMembers = "KVArLh";
            this.chart_enerji.Series.Add(series37);
            series38.BorderWidth = 2;
            series38.ChartArea = "ChartArea1";
            series38.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series38.Legend = "Legend2";
            series38.Name = "KVArCh";
            series38.XValueMember = "Tarih";
            series38.YValueMembers = "KVArCh";
            this.chart_enerji.Series.Add(series38);
            series39.BorderWidth = 2;
            series39.ChartArea = "ChartArea1";
            series39.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series39.Legend = "Legend2";
            series39.Name = "KVA_Total";
            series39.XValueMember = "Tarih";
            series39.YValueMembers = "GorunurEnerji";
            this.chart_enerji.Series.Add(series39);
            this.chart_enerji.Size = new System.Drawing.Size(1160, 526);
            this.chart_enerji.TabIndex = 16;
            this.chart_enerji.Text = "chart_enerji";
            this.chart_enerji.Visible = false;
            this.chart_enerji.MouseClick += new System.Windows.Forms.MouseEventHandler(this.chart2_MouseClick);
            // 
            // pnlButon
            // 
            this.pnlButon.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlButon.Controls.Add(this.btn_THDI);
            this.pnlButon.Controls.Add(this.btn_THDV);
            this.pnlButon.Controls.Add(this.btn_gorunur);
            this.pnlButon.Controls.Add(this.btn_reaktif);
            this.pnlButon.Controls.Add(this.btn_aktif);
            this.pnlButon.Controls.Add(this.btn_power);
            this.pnlButon.Controls.Add(this.btn_frekans);
            this.pnlButon.Controls.Add(this.btn_akim);
            this.pnlButon.Controls.Add(this.btn_gerilimLL);
            this.pnlButon.Controls.Add(this.btn_gerilimLN);
            this.pnlButon.Location = new System.Drawing.Point(8, 40);
            this.pnlButon.Name = "pnlButon";
            this.pnlButon.Size = new System.Drawing.Size(1160, 32);
            this.pnlButon.TabIndex = 5;
            // 
            // btn_gerilimLN
            // 
            this.btn_gerilimLN.Location = new System.Drawing.Point(2, 2);
            this.btn_gerilimLN.Name = "btn_gerilimLN";
            this.btn_gerilimLN.Size = new System.Drawing.Size(110, 28);
            this.btn_gerilimLN.TabIndex = 0;
            this.btn_gerilimLN.Text = "Gerilim L-N";
            this.btn_gerilimLN.UseVisualStyleBackColor = true;
            this.btn_gerilimLN.Click += new System.EventHandler(this.btn_gerilimLN_Click);
            // 
            // btn_gerilimLL
            // 
            this.btn_gerilimLL.Location = new System.Drawing.Point(116, 2);
            this.btn_gerilimLL.Name = "btn_gerilimLL";
            this.btn_gerilimLL.Size = new System.Drawing.Size(110, 28);
            this.btn_gerilimLL.TabIndex = 1;
            this.btn_gerilimLL.Text = "Gerilim L-L";
            this.btn_gerilimLL.UseVisualStyleBackColor = true;
            this.btn_gerilimLL.Click += new System.EventHandler(this.btn_gerilimLL_Click);
            // 
            // btn_akim
            // 
            this.btn_akim.Location = new System.Drawing.Point(230, 2);
            this.btn_akim.Name = "btn_akim";
            this.btn_akim.Size = new System.Drawing.Size(110, 28);
            this.btn_akim.TabIndex = 2;
            this.btn_akim.Text = "Akım";
            this.btn_akim.UseVisualStyleBackColor = true;
            this.btn_akim.Click += new System.EventHandler(this.btn_akim_Click);
            // 
            // btn_frekans
            // 
            this.btn_frekans.Location = new System.Drawing.Point(344, 2);
            this.btn_frekans.Name = "btn_frekans";
            this.btn_frekans.Size = new System.Drawing.Size(110, 28);
            this.btn_frekans.TabIndex = 3;
            this.btn_frekans.Text = "Frekans";
            this.btn_frekans.UseVisualStyleBackColor = true;
            this.btn_frekans.Click += new System.EventHandler(this.btn_frekans_Click);
            // 
            // btn_power
            // 
            this.btn_power.Location = new System.Drawing.Point(458, 2);
            this.btn_power.Name = "btn_power";
            this.btn_power.Size = new System.Drawing.Size(110, 28);
            this.btn_power.TabIndex = 4;
            this.btn_power.Text = "Güç Faktörü";
            this.btn_power.UseVisualStyleBackColor = true;
            this.btn_power.Click += new System.EventHandler(this.btn_power_Click);
            // 
            // btn_aktif
            // 
            this.btn_aktif.Location = new System.Drawing.Point(572, 2);
            this.btn_aktif.Name = "btn_aktif";
            this.btn_aktif.Size = new System.Drawing.Size(110, 28);
            this.btn_aktif.TabIndex = 5;
            this.btn_aktif.Text = "Aktif Güç";
            this.btn_aktif.UseVisualStyleBackColor = true;
            this.btn_aktif.Click += new System.EventHandler(this.btn_aktif_Click);
            // 
            // btn_reaktif
            // 
            this.btn_reaktif.Location = new System.Drawing.Point(686, 2);
            this.btn_reaktif.Name = "btn_reaktif";
            this.btn_reaktif.Size = new System.Drawing.Size(110, 28);
            this.btn_reaktif.TabIndex = 6;
            this.btn_reaktif.Text = "Reaktif Güç";
            this.btn_reaktif.UseVisualStyleBackColor = true;
            this.btn_reaktif.Click += new System.EventHandler(this.btn_reaktif_Click);
            // 
            // btn_gorunur
            // 
            this.btn_gorunur.Location = new System.Drawing.Point(800, 2);
            this.btn_gorunur.Name = "btn_gorunur";
            this.btn_gorunur.Size = new System.Drawing.Size(110, 28);
            this.btn_gorunur.TabIndex = 7;
            this.btn_gorunur.Text = "Görünür Güç";
            this.btn_gorunur.UseVisualStyleBackColor = true;
            this.btn_gorunur.Click += new System.EventHandler(this.btn_gorunur_Click);
            // 
            // btn_THDV
            // 
            this.btn_THDV.Location = new System.Drawing.Point(914, 2);
            this.btn_THDV.Name = "btn_THDV";
            this.btn_THDV.Size = new System.Drawing.Size(110, 28);
            this.btn_THDV.TabIndex = 8;
            this.btn_THDV.Text = "THD-V";
            this.btn_THDV.UseVisualStyleBackColor = true;
            this.btn_THDV.Click += new System.EventHandler(this.btn_THDV_Click);
            // 
            // btn_THDI
            // 
            this.btn_THDI.Location = new System.Drawing.Point(1028, 2);
            this.btn_THDI.Name = "btn_THDI";
            this.btn_THDI.Size = new System.Drawing.Size(110, 28);
            this.btn_THDI.TabIndex = 9;
            this.btn_THDI.Text = "THD-I";
            this.btn_THDI.UseVisualStyleBackColor = true;
            this.btn_THDI.Click += new System.EventHandler(this.btn_THDI_Click);
            // 
            // ch_chartEnerji
            // 
            this.ch_chartEnerji.AutoSize = true;
            this.ch_chartEnerji.Location = new System.Drawing.Point(536, 12);
            this.ch_chartEnerji.Name = "ch_chartEnerji";
            this.ch_chartEnerji.Size = new System.Drawing.Size(104, 17);
            this.ch_chartEnerji.TabIndex = 4;
            this.ch_chartEnerji.Text = "Enerji Kayıt";
            this.ch_chartEnerji.UseVisualStyleBackColor = true;
            this.ch_chartEnerji.CheckedChanged += new System.EventHandler(this.ch_chartEnerji_CheckedChanged);
            // 
            // ch_chartOlay
            // 
            this.ch_chartOlay.AutoSize = true;
            this.ch_chartOlay.Checked = true;
            this.ch_chartOlay.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ch_chartOlay.Location = new System.Drawing.Point(436, 12);
            this.ch_chartOlay.Name = "ch_chartOlay";
            this.ch_chartOlay.Size = new System.Drawing.Size(90, 17);
            this.ch_chartOlay.TabIndex = 3;
            this.ch_chartOlay.Text = "Olay Kayıt";
            this.ch_chartOlay.UseVisualStyleBackColor = true;
            this.ch_chartOlay.CheckedChanged += new System.EventHandler(this.ch_chartOlay_CheckedChanged);
            // 
            // btn_tarihAra
            // 
            this.btn_tarihAra.Location = new System.Drawing.Point(320, 6);
            this.btn_tarihAra.Name = "btn_tarihAra";
            this.btn_tarihAra.Size = new System.Drawing.Size(100, 28);
            this.btn_tarihAra.TabIndex = 2;
            this.btn_tarihAra.Text = "Göster";
            this.btn_tarihAra.UseVisualStyleBackColor = true;
            this.btn_tarihAra.Click += new System.EventHandler(this.button2_Click);
            // 
            // dt2
            // 
            this.dt2.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt2.Location = new System.Drawing.Point(164, 10);
            this.dt2.Name = "dt2";
            this.dt2.Size = new System.Drawing.Size(150, 20);
            this.dt2.TabIndex = 1;
            this.dt2.ValueChanged += new System.EventHandler(this.dt2_ValueChanged);
            // 
            // dt1
            // 
            this.dt1.CustomFormat = "dd.MM.yyyy HH:mm";
            this.dt1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt1.Location = new System.Drawing.Point(8, 10);
            this.dt1.Name = "dt1";
            this.dt1.Size = new System.Drawing.Size(150, 20);
            this.dt1.TabIndex = 0;
            this.dt1.ValueChanged += new System.EventHandler(this.dt1_ValueChanged);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl});
            this.toolStrip2.Location = new System.Drawing.Point(0, 636);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1184, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // toolBaglanti
            // 
            this.toolBaglanti.ActiveLinkColor = System.Drawing.Color.DarkOliveGreen;
            this.toolBaglanti.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBaglanti.ForeColor = System.Drawing.Color.Red;
            this.toolBaglanti.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolBaglanti.Name = "toolBaglanti";
            this.toolBaglanti.Size = new System.Drawing.Size(0, 22);
            this.toolBaglanti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolVeriAl
            // 
            this.toolVeriAl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolVeriAl.Name = "toolVeriAl";
            this.toolVeriAl.Size = new System.Drawing.Size(0, 22);
            this.toolVeriAl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolVeriAl.Visible = false;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.yakınlaştırToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(135, 26);
            // 
            // yakınlaştırToolStripMenuItem
            // 
            this.yakınlaştırToolStripMenuItem.Name = "yakınlaştırToolStripMenuItem";
            this.yakınlaştırToolStripMenuItem.Size = new System.Drawing.Size(134, 22);
            this.yakınlaştırToolStripMenuItem.Text = "Yakınlaştır";
            // 
            // tmr_labl
            // 
            this.tmr_labl.Interval = 500;
            this.tmr_labl.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmr_sorgukontrol
            // 
            this.tmr_sorgukontrol.Interval = 1000;
            this.tmr_sorgukontrol.Tick += new System.EventHandler(this.tmr_sorgukontrol_Tick);
            // 
            // timrKontrol
            // 
            this.timrKontrol.Tick += new System.EventHandler(this.timrKontrol_Tick);
            // 
            // tmrkontrol
            // 
            this.tmrkontrol.Interval = 1000;
            this.tmrkontrol.Tick += new System.EventHandler(this.tmrkontrol_Tick);
            // 
            // tmr_KayitAraligi
            // 
            this.tmr_KayitAraligi.Tick += new System.EventHandler(this.tmr_KayitAraligi_Tick);
            // 
            // tmr_EnerjiKayit
            // 
            this.tmr_EnerjiKayit.Tick += new System.EventHandler(this.tmr_EnerjiKayit_Tick);
            // 
            // RGTMTlog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1184, 661);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "RGTMTlog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "RGT-MT Log";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RGTMTlog_FormClosing);
            this.Load += new System.EventHandler(this.RGTMTlog_Load);
            this.tabControl1.ResumeLayout(false);
            this.log_List.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_log)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_EnerjiDakika)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmSaniye)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nm_DakikaKayit)).EndInit();
            this.log_grafik.ResumeLayout(false);
            this.log_grafik.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GerilimLN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_GerilimLL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Akim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_frekans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_power)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_reaktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_aktif)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_gorunur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_thdi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_thdv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chart_enerji)).EndInit();
            this.pnlButon.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
