namespace EnerjiTakipSistemi
{
    partial class Tpm_mt_sorgu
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Tpm_mt_sorgu));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tb_sorguAyari = new System.Windows.Forms.TabPage();
            this.grp_oto = new System.Windows.Forms.GroupBox();
            this.nm_saniye = new System.Windows.Forms.NumericUpDown();
            this.lbl_saniye = new System.Windows.Forms.Label();
            this.btn_min = new System.Windows.Forms.Button();
            this.Btn_oto_gunc = new System.Windows.Forms.Button();
            this.tb_gucSorgu = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.TimeGuc2 = new System.Windows.Forms.DateTimePicker();
            this.TimeGuc1 = new System.Windows.Forms.DateTimePicker();
            this.grid_guc = new System.Windows.Forms.DataGridView();
            this.btn_guc_excel = new System.Windows.Forms.Button();
            this.btn_Guc_ara = new System.Windows.Forms.Button();
            this.tb_enerjiSorgu = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.TimeEnerji2 = new System.Windows.Forms.DateTimePicker();
            this.TimeEnerji1 = new System.Windows.Forms.DateTimePicker();
            this.grid_enerji = new System.Windows.Forms.DataGridView();
            this.btn_enerji_excel = new System.Windows.Forms.Button();
            this.btn_enerji_ara = new System.Windows.Forms.Button();
            this.tb_JenSorgu = new System.Windows.Forms.TabPage();
            this.label5 = new System.Windows.Forms.Label();
            this.Timejenerator2 = new System.Windows.Forms.DateTimePicker();
            this.Timejenerator1 = new System.Windows.Forms.DateTimePicker();
            this.Grid_jenerator = new System.Windows.Forms.DataGridView();
            this.btn_excel_jenerator = new System.Windows.Forms.Button();
            this.btn_jenerator_ara = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tb_sorguAyari.SuspendLayout();
            this.grp_oto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_saniye)).BeginInit();
            this.tb_gucSorgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_guc)).BeginInit();
            this.tb_enerjiSorgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_enerji)).BeginInit();
            this.tb_JenSorgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_jenerator)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Controls.Add(this.tb_sorguAyari);
            this.tabControl1.Controls.Add(this.tb_gucSorgu);
            this.tabControl1.Controls.Add(this.tb_enerjiSorgu);
            this.tabControl1.Controls.Add(this.tb_JenSorgu);
            this.tabControl1.Location = new System.Drawing.Point(3, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(873, 448);
            this.tabControl1.TabIndex = 4;
            // 
            // tb_sorguAyari
            // 
            this.tb_sorguAyari.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_sorguAyari.Controls.Add(this.grp_oto);
            this.tb_sorguAyari.Location = new System.Drawing.Point(4, 22);
            this.tb_sorguAyari.Name = "tb_sorguAyari";
            this.tb_sorguAyari.Padding = new System.Windows.Forms.Padding(3);
            this.tb_sorguAyari.Size = new System.Drawing.Size(865, 422);
            this.tb_sorguAyari.TabIndex = 0;
            this.tb_sorguAyari.Text = "Oto. Sorgu Ayarı";
            // 
            // grp_oto
            // 
            this.grp_oto.Controls.Add(this.nm_saniye);
            this.grp_oto.Controls.Add(this.lbl_saniye);
            this.grp_oto.Controls.Add(this.btn_min);
            this.grp_oto.Controls.Add(this.Btn_oto_gunc);
            this.grp_oto.Location = new System.Drawing.Point(5, 6);
            this.grp_oto.Name = "grp_oto";
            this.grp_oto.Size = new System.Drawing.Size(244, 141);
            this.grp_oto.TabIndex = 45;
            this.grp_oto.TabStop = false;
            this.grp_oto.Text = "Otomatik Güncelleme";
            // 
            // nm_saniye
            // 
            this.nm_saniye.Location = new System.Drawing.Point(24, 101);
            this.nm_saniye.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nm_saniye.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nm_saniye.Name = "nm_saniye";
            this.nm_saniye.Size = new System.Drawing.Size(62, 20);
            this.nm_saniye.TabIndex = 48;
            this.nm_saniye.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nm_saniye.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nm_saniye.ValueChanged += new System.EventHandler(this.nm_saniye_ValueChanged);
            // 
            // lbl_saniye
            // 
            this.lbl_saniye.AutoSize = true;
            this.lbl_saniye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_saniye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_saniye.Location = new System.Drawing.Point(92, 105);
            this.lbl_saniye.Name = "lbl_saniye";
            this.lbl_saniye.Size = new System.Drawing.Size(50, 16);
            this.lbl_saniye.TabIndex = 46;
            this.lbl_saniye.Text = "Saniye";
            // 
            // btn_min
            // 
            this.btn_min.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btn_min.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_min.Location = new System.Drawing.Point(162, 101);
            this.btn_min.Name = "btn_min";
            this.btn_min.Size = new System.Drawing.Size(63, 31);
            this.btn_min.TabIndex = 44;
            this.btn_min.Text = "Kaydet";
            this.btn_min.UseVisualStyleBackColor = false;
            this.btn_min.Click += new System.EventHandler(this.btn_min_Click);
            // 
            // Btn_oto_gunc
            // 
            this.Btn_oto_gunc.BackColor = System.Drawing.Color.YellowGreen;
            this.Btn_oto_gunc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_oto_gunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_oto_gunc.Location = new System.Drawing.Point(73, 29);
            this.Btn_oto_gunc.Name = "Btn_oto_gunc";
            this.Btn_oto_gunc.Size = new System.Drawing.Size(109, 31);
            this.Btn_oto_gunc.TabIndex = 43;
            this.Btn_oto_gunc.Text = "AKTİF";
            this.Btn_oto_gunc.UseVisualStyleBackColor = false;
            this.Btn_oto_gunc.Click += new System.EventHandler(this.Btn_oto_gunc_Click);
            // 
            // tb_gucSorgu
            // 
            this.tb_gucSorgu.BackColor = System.Drawing.Color.Tan;
            this.tb_gucSorgu.Controls.Add(this.label4);
            this.tb_gucSorgu.Controls.Add(this.TimeGuc2);
            this.tb_gucSorgu.Controls.Add(this.TimeGuc1);
            this.tb_gucSorgu.Controls.Add(this.grid_guc);
            this.tb_gucSorgu.Controls.Add(this.btn_guc_excel);
            this.tb_gucSorgu.Controls.Add(this.btn_Guc_ara);
            this.tb_gucSorgu.Location = new System.Drawing.Point(4, 22);
            this.tb_gucSorgu.Name = "tb_gucSorgu";
            this.tb_gucSorgu.Size = new System.Drawing.Size(865, 422);
            this.tb_gucSorgu.TabIndex = 2;
            this.tb_gucSorgu.Text = "Güç Sorgu";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(215, 33);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 18);
            this.label4.TabIndex = 18;
            this.label4.Text = "-";
            // 
            // TimeGuc2
            // 
            this.TimeGuc2.Cursor = System.Windows.Forms.Cursors.Default;
            this.TimeGuc2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeGuc2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeGuc2.Location = new System.Drawing.Point(235, 31);
            this.TimeGuc2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeGuc2.Name = "TimeGuc2";
            this.TimeGuc2.Size = new System.Drawing.Size(172, 20);
            this.TimeGuc2.TabIndex = 15;
            this.TimeGuc2.Value = new System.DateTime(2017, 10, 5, 0, 0, 0, 0);
            // 
            // TimeGuc1
            // 
            this.TimeGuc1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeGuc1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeGuc1.Location = new System.Drawing.Point(34, 31);
            this.TimeGuc1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeGuc1.Name = "TimeGuc1";
            this.TimeGuc1.Size = new System.Drawing.Size(175, 20);
            this.TimeGuc1.TabIndex = 14;
            this.TimeGuc1.Value = new System.DateTime(2017, 10, 5, 0, 0, 0, 0);
            // 
            // grid_guc
            // 
            this.grid_guc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_guc.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grid_guc.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grid_guc.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_guc.Location = new System.Drawing.Point(3, 57);
            this.grid_guc.Name = "grid_guc";
            this.grid_guc.Size = new System.Drawing.Size(859, 361);
            this.grid_guc.TabIndex = 13;
            // 
            // btn_guc_excel
            // 
            this.btn_guc_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_guc_excel.BackColor = System.Drawing.Color.Transparent;
            this.btn_guc_excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_guc_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_guc_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_guc_excel.Image")));
            this.btn_guc_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_guc_excel.Location = new System.Drawing.Point(736, 6);
            this.btn_guc_excel.Name = "btn_guc_excel";
            this.btn_guc_excel.Size = new System.Drawing.Size(126, 45);
            this.btn_guc_excel.TabIndex = 17;
            this.btn_guc_excel.Text = "Excel Kaydet";
            this.btn_guc_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_guc_excel.UseVisualStyleBackColor = false;
            this.btn_guc_excel.Click += new System.EventHandler(this.btn_guc_excel_Click);
            // 
            // btn_Guc_ara
            // 
            this.btn_Guc_ara.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_Guc_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_Guc_ara.Image = ((System.Drawing.Image)(resources.GetObject("btn_Guc_ara.Image")));
            this.btn_Guc_ara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_Guc_ara.Location = new System.Drawing.Point(413, 23);
            this.btn_Guc_ara.Name = "btn_Guc_ara";
            this.btn_Guc_ara.Size = new System.Drawing.Size(86, 28);
            this.btn_Guc_ara.TabIndex = 16;
            this.btn_Guc_ara.Text = "Ara";
            this.btn_Guc_ara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_Guc_ara.UseVisualStyleBackColor = true;
            this.btn_Guc_ara.Click += new System.EventHandler(this.btn_Guc_ara_Click);
            // 
            // tb_enerjiSorgu
            // 
            this.tb_enerjiSorgu.BackColor = System.Drawing.Color.Tan;
            this.tb_enerjiSorgu.Controls.Add(this.label1);
            this.tb_enerjiSorgu.Controls.Add(this.TimeEnerji2);
            this.tb_enerjiSorgu.Controls.Add(this.TimeEnerji1);
            this.tb_enerjiSorgu.Controls.Add(this.grid_enerji);
            this.tb_enerjiSorgu.Controls.Add(this.btn_enerji_excel);
            this.tb_enerjiSorgu.Controls.Add(this.btn_enerji_ara);
            this.tb_enerjiSorgu.Location = new System.Drawing.Point(4, 22);
            this.tb_enerjiSorgu.Name = "tb_enerjiSorgu";
            this.tb_enerjiSorgu.Padding = new System.Windows.Forms.Padding(3);
            this.tb_enerjiSorgu.Size = new System.Drawing.Size(865, 422);
            this.tb_enerjiSorgu.TabIndex = 1;
            this.tb_enerjiSorgu.Text = "Enerji Sorgu";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(215, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 18);
            this.label1.TabIndex = 18;
            this.label1.Text = "-";
            // 
            // TimeEnerji2
            // 
            this.TimeEnerji2.Checked = false;
            this.TimeEnerji2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeEnerji2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeEnerji2.Location = new System.Drawing.Point(235, 31);
            this.TimeEnerji2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeEnerji2.Name = "TimeEnerji2";
            this.TimeEnerji2.Size = new System.Drawing.Size(172, 20);
            this.TimeEnerji2.TabIndex = 15;
            this.TimeEnerji2.Value = new System.DateTime(2016, 12, 22, 0, 0, 0, 0);
            // 
            // TimeEnerji1
            // 
            this.TimeEnerji1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeEnerji1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeEnerji1.Location = new System.Drawing.Point(34, 31);
            this.TimeEnerji1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeEnerji1.Name = "TimeEnerji1";
            this.TimeEnerji1.Size = new System.Drawing.Size(175, 20);
            this.TimeEnerji1.TabIndex = 14;
            this.TimeEnerji1.Value = new System.DateTime(2016, 12, 22, 0, 0, 0, 0);
            // 
            // grid_enerji
            // 
            this.grid_enerji.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_enerji.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grid_enerji.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grid_enerji.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_enerji.Location = new System.Drawing.Point(3, 57);
            this.grid_enerji.Name = "grid_enerji";
            this.grid_enerji.Size = new System.Drawing.Size(856, 361);
            this.grid_enerji.TabIndex = 13;
            // 
            // btn_enerji_excel
            // 
            this.btn_enerji_excel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_enerji_excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_enerji_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_enerji_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_enerji_excel.Image")));
            this.btn_enerji_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_enerji_excel.Location = new System.Drawing.Point(733, 6);
            this.btn_enerji_excel.Name = "btn_enerji_excel";
            this.btn_enerji_excel.Size = new System.Drawing.Size(126, 45);
            this.btn_enerji_excel.TabIndex = 17;
            this.btn_enerji_excel.Text = "Excel Kaydet";
            this.btn_enerji_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_enerji_excel.UseVisualStyleBackColor = true;
            this.btn_enerji_excel.Click += new System.EventHandler(this.btn_enerji_excel_Click);
            // 
            // btn_enerji_ara
            // 
            this.btn_enerji_ara.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_enerji_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_enerji_ara.Image = ((System.Drawing.Image)(resources.GetObject("btn_enerji_ara.Image")));
            this.btn_enerji_ara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_enerji_ara.Location = new System.Drawing.Point(413, 23);
            this.btn_enerji_ara.Name = "btn_enerji_ara";
            this.btn_enerji_ara.Size = new System.Drawing.Size(86, 28);
            this.btn_enerji_ara.TabIndex = 16;
            this.btn_enerji_ara.Text = "Ara";
            this.btn_enerji_ara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_enerji_ara.UseVisualStyleBackColor = true;
            this.btn_enerji_ara.Click += new System.EventHandler(this.btn_enerji_ara_Click);
            // 
            // tb_JenSorgu
            // 
            this.tb_JenSorgu.BackColor = System.Drawing.Color.Tan;
            this.tb_JenSorgu.Controls.Add(this.label5);
            this.tb_JenSorgu.Controls.Add(this.Timejenerator2);
            this.tb_JenSorgu.Controls.Add(this.Timejenerator1);
            this.tb_JenSorgu.Controls.Add(this.Grid_jenerator);
            this.tb_JenSorgu.Controls.Add(this.btn_excel_jenerator);
            this.tb_JenSorgu.Controls.Add(this.btn_jenerator_ara);
            this.tb_JenSorgu.Location = new System.Drawing.Point(4, 22);
            this.tb_JenSorgu.Name = "tb_JenSorgu";
            this.tb_JenSorgu.Size = new System.Drawing.Size(865, 422);
            this.tb_JenSorgu.TabIndex = 3;
            this.tb_JenSorgu.Text = "Jenerator Sorgu";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(216, 35);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 18);
            this.label5.TabIndex = 24;
            this.label5.Text = "-";
            // 
            // Timejenerator2
            // 
            this.Timejenerator2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.Timejenerator2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Timejenerator2.Location = new System.Drawing.Point(236, 33);
            this.Timejenerator2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.Timejenerator2.Name = "Timejenerator2";
            this.Timejenerator2.Size = new System.Drawing.Size(172, 20);
            this.Timejenerator2.TabIndex = 21;
            // 
            // Timejenerator1
            // 
            this.Timejenerator1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.Timejenerator1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.Timejenerator1.Location = new System.Drawing.Point(35, 33);
            this.Timejenerator1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.Timejenerator1.Name = "Timejenerator1";
            this.Timejenerator1.Size = new System.Drawing.Size(175, 20);
            this.Timejenerator1.TabIndex = 20;
            // 
            // Grid_jenerator
            // 
            this.Grid_jenerator.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.Grid_jenerator.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_jenerator.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_jenerator.Location = new System.Drawing.Point(3, 59);
            this.Grid_jenerator.Name = "Grid_jenerator";
            this.Grid_jenerator.ReadOnly = true;
            this.Grid_jenerator.Size = new System.Drawing.Size(762, 360);
            this.Grid_jenerator.TabIndex = 19;
            // 
            // btn_excel_jenerator
            // 
            this.btn_excel_jenerator.BackColor = System.Drawing.Color.Transparent;
            this.btn_excel_jenerator.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_excel_jenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_excel_jenerator.Image = ((System.Drawing.Image)(resources.GetObject("btn_excel_jenerator.Image")));
            this.btn_excel_jenerator.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btn_excel_jenerator.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_excel_jenerator.Location = new System.Drawing.Point(635, 8);
            this.btn_excel_jenerator.Name = "btn_excel_jenerator";
            this.btn_excel_jenerator.Size = new System.Drawing.Size(126, 45);
            this.btn_excel_jenerator.TabIndex = 23;
            this.btn_excel_jenerator.Text = "Excel Kaydet";
            this.btn_excel_jenerator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_excel_jenerator.UseVisualStyleBackColor = false;
            this.btn_excel_jenerator.Click += new System.EventHandler(this.btn_excel_jenerator_Click);
            // 
            // btn_jenerator_ara
            // 
            this.btn_jenerator_ara.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_jenerator_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.btn_jenerator_ara.Image = ((System.Drawing.Image)(resources.GetObject("btn_jenerator_ara.Image")));
            this.btn_jenerator_ara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_jenerator_ara.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btn_jenerator_ara.Location = new System.Drawing.Point(414, 25);
            this.btn_jenerator_ara.Name = "btn_jenerator_ara";
            this.btn_jenerator_ara.Size = new System.Drawing.Size(79, 28);
            this.btn_jenerator_ara.TabIndex = 22;
            this.btn_jenerator_ara.Text = "Ara";
            this.btn_jenerator_ara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_jenerator_ara.UseVisualStyleBackColor = true;
            this.btn_jenerator_ara.Click += new System.EventHandler(this.btn_jenerator_ara_Click);
            // 
            // Tpm_mt_sorgu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(874, 454);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "Tpm_mt_sorgu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sorgu Ayarları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tpm_mt_sorgu_FormClosing);
            this.Load += new System.EventHandler(this.Tpm_mt_sorgu_Load);
            this.tabControl1.ResumeLayout(false);
            this.tb_sorguAyari.ResumeLayout(false);
            this.grp_oto.ResumeLayout(false);
            this.grp_oto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_saniye)).EndInit();
            this.tb_gucSorgu.ResumeLayout(false);
            this.tb_gucSorgu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_guc)).EndInit();
            this.tb_enerjiSorgu.ResumeLayout(false);
            this.tb_enerjiSorgu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_enerji)).EndInit();
            this.tb_JenSorgu.ResumeLayout(false);
            this.tb_JenSorgu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_jenerator)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tb_sorguAyari;
        private System.Windows.Forms.GroupBox grp_oto;
        private System.Windows.Forms.NumericUpDown nm_saniye;
        private System.Windows.Forms.Label lbl_saniye;
        private System.Windows.Forms.Button btn_min;
        public System.Windows.Forms.Button Btn_oto_gunc;
        private System.Windows.Forms.TabPage tb_gucSorgu;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker TimeGuc2;
        private System.Windows.Forms.DateTimePicker TimeGuc1;
        private System.Windows.Forms.DataGridView grid_guc;
        private System.Windows.Forms.Button btn_guc_excel;
        private System.Windows.Forms.Button btn_Guc_ara;
        private System.Windows.Forms.TabPage tb_enerjiSorgu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker TimeEnerji2;
        private System.Windows.Forms.DateTimePicker TimeEnerji1;
        private System.Windows.Forms.DataGridView grid_enerji;
        private System.Windows.Forms.Button btn_enerji_excel;
        private System.Windows.Forms.Button btn_enerji_ara;
        private System.Windows.Forms.TabPage tb_JenSorgu;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker Timejenerator2;
        private System.Windows.Forms.DateTimePicker Timejenerator1;
        private System.Windows.Forms.DataGridView Grid_jenerator;
        private System.Windows.Forms.Button btn_excel_jenerator;
        private System.Windows.Forms.Button btn_jenerator_ara;
    }
}
