namespace EnerjiTakipSistemi
{
    partial class m_Sorgu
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(m_Sorgu));
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tb_sorguAyari = new System.Windows.Forms.TabPage();
            this.grp_oto = new System.Windows.Forms.GroupBox();
            this.nm_saniye = new System.Windows.Forms.NumericUpDown();
            this.lbl_saniye = new System.Windows.Forms.Label();
            this.btn_otoKaydet = new System.Windows.Forms.Button();
            this.Btn_oto_gunc = new System.Windows.Forms.Button();
            this.grpOtomatikSorgu = new System.Windows.Forms.GroupBox();
            this.lbl_dakika = new System.Windows.Forms.Label();
            this.lbl_saat = new System.Windows.Forms.Label();
            this.btn_kaydet = new System.Windows.Forms.Button();
            this.NmSaat = new System.Windows.Forms.NumericUpDown();
            this.NmDakika = new System.Windows.Forms.NumericUpDown();
            this.tb_gerilim_akim = new System.Windows.Forms.TabPage();
            this.label4 = new System.Windows.Forms.Label();
            this.TimeGuc2 = new System.Windows.Forms.DateTimePicker();
            this.TimeGuc1 = new System.Windows.Forms.DateTimePicker();
            this.grid_GerilimAkim = new System.Windows.Forms.DataGridView();
            this.btn_GerilimAkim_excel = new System.Windows.Forms.Button();
            this.btn_GerilimAkim_ara = new System.Windows.Forms.Button();
            this.tb_Aktif = new System.Windows.Forms.TabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.TimeAktif2 = new System.Windows.Forms.DateTimePicker();
            this.TimeAktif1 = new System.Windows.Forms.DateTimePicker();
            this.Grid_Aktif = new System.Windows.Forms.DataGridView();
            this.btnAktifExcel = new System.Windows.Forms.Button();
            this.btnAktifAra = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tb_sorguAyari.SuspendLayout();
            this.grp_oto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_saniye)).BeginInit();
            this.grpOtomatikSorgu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmSaat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmDakika)).BeginInit();
            this.tb_gerilim_akim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_GerilimAkim)).BeginInit();
            this.tb_Aktif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Aktif)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl1.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tb_sorguAyari);
            this.tabControl1.Controls.Add(this.tb_gerilim_akim);
            this.tabControl1.Controls.Add(this.tb_Aktif);
            this.tabControl1.Location = new System.Drawing.Point(2, 2);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1129, 455);
            this.tabControl1.TabIndex = 3;
            // 
            // tb_sorguAyari
            // 
            this.tb_sorguAyari.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tb_sorguAyari.Controls.Add(this.grp_oto);
            this.tb_sorguAyari.Controls.Add(this.grpOtomatikSorgu);
            this.tb_sorguAyari.Location = new System.Drawing.Point(4, 25);
            this.tb_sorguAyari.Name = "tb_sorguAyari";
            this.tb_sorguAyari.Padding = new System.Windows.Forms.Padding(3);
            this.tb_sorguAyari.Size = new System.Drawing.Size(1121, 426);
            this.tb_sorguAyari.TabIndex = 0;
            this.tb_sorguAyari.Text = "Oto. Sorgu Ayarı";
            // 
            // grp_oto
            // 
            this.grp_oto.Controls.Add(this.nm_saniye);
            this.grp_oto.Controls.Add(this.lbl_saniye);
            this.grp_oto.Controls.Add(this.btn_otoKaydet);
            this.grp_oto.Controls.Add(this.Btn_oto_gunc);
            this.grp_oto.Location = new System.Drawing.Point(6, 6);
            this.grp_oto.Name = "grp_oto";
            this.grp_oto.Size = new System.Drawing.Size(244, 149);
            this.grp_oto.TabIndex = 45;
            this.grp_oto.TabStop = false;
            this.grp_oto.Text = "Otomatik Güncelleme";
            // 
            // nm_saniye
            // 
            this.nm_saniye.Location = new System.Drawing.Point(21, 106);
            this.nm_saniye.Maximum = new decimal(new int[] {
            60,
            0,
            0,
            0});
            this.nm_saniye.Minimum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.nm_saniye.Name = "nm_saniye";
            this.nm_saniye.Size = new System.Drawing.Size(62, 20);
            this.nm_saniye.TabIndex = 48;
            this.nm_saniye.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nm_saniye.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            // 
            // lbl_saniye
            // 
            this.lbl_saniye.AutoSize = true;
            this.lbl_saniye.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lbl_saniye.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.lbl_saniye.Location = new System.Drawing.Point(89, 110);
            this.lbl_saniye.Name = "lbl_saniye";
            this.lbl_saniye.Size = new System.Drawing.Size(50, 16);
            this.lbl_saniye.TabIndex = 46;
            this.lbl_saniye.Text = "Saniye";
            // 
            // btn_otoKaydet
            // 
            this.btn_otoKaydet.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btn_otoKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_otoKaydet.Location = new System.Drawing.Point(159, 106);
            this.btn_otoKaydet.Name = "btn_otoKaydet";
            this.btn_otoKaydet.Size = new System.Drawing.Size(63, 31);
            this.btn_otoKaydet.TabIndex = 44;
            this.btn_otoKaydet.Text = "Kaydet";
            this.btn_otoKaydet.UseVisualStyleBackColor = false;
            this.btn_otoKaydet.Click += new System.EventHandler(this.button1_Click);
            // 
            // Btn_oto_gunc
            // 
            this.Btn_oto_gunc.BackColor = System.Drawing.Color.YellowGreen;
            this.Btn_oto_gunc.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_oto_gunc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Btn_oto_gunc.Location = new System.Drawing.Point(58, 42);
            this.Btn_oto_gunc.Name = "Btn_oto_gunc";
            this.Btn_oto_gunc.Size = new System.Drawing.Size(115, 31);
            this.Btn_oto_gunc.TabIndex = 43;
            this.Btn_oto_gunc.Text = "AKTİF";
            this.Btn_oto_gunc.UseVisualStyleBackColor = false;
            this.Btn_oto_gunc.Click += new System.EventHandler(this.Btn_oto_gunc_Click);
            // 
            // grpOtomatikSorgu
            // 
            this.grpOtomatikSorgu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.grpOtomatikSorgu.Controls.Add(this.lbl_dakika);
            this.grpOtomatikSorgu.Controls.Add(this.lbl_saat);
            this.grpOtomatikSorgu.Controls.Add(this.btn_kaydet);
            this.grpOtomatikSorgu.Controls.Add(this.NmSaat);
            this.grpOtomatikSorgu.Controls.Add(this.NmDakika);
            this.grpOtomatikSorgu.Location = new System.Drawing.Point(833, 6);
            this.grpOtomatikSorgu.Name = "grpOtomatikSorgu";
            this.grpOtomatikSorgu.Size = new System.Drawing.Size(220, 149);
            this.grpOtomatikSorgu.TabIndex = 0;
            this.grpOtomatikSorgu.TabStop = false;
            this.grpOtomatikSorgu.Text = "Otomatik Sorgu Zamanı";
            this.grpOtomatikSorgu.Visible = false;
            // 
            // lbl_dakika
            // 
            this.lbl_dakika.AutoSize = true;
            this.lbl_dakika.Location = new System.Drawing.Point(132, 29);
            this.lbl_dakika.Name = "lbl_dakika";
            this.lbl_dakika.Size = new System.Drawing.Size(41, 13);
            this.lbl_dakika.TabIndex = 9;
            this.lbl_dakika.Text = "Dakika";
            // 
            // lbl_saat
            // 
            this.lbl_saat.AutoSize = true;
            this.lbl_saat.Location = new System.Drawing.Point(49, 29);
            this.lbl_saat.Name = "lbl_saat";
            this.lbl_saat.Size = new System.Drawing.Size(29, 13);
            this.lbl_saat.TabIndex = 8;
            this.lbl_saat.Text = "Saat";
            // 
            // btn_kaydet
            // 
            this.btn_kaydet.Location = new System.Drawing.Point(70, 92);
            this.btn_kaydet.Name = "btn_kaydet";
            this.btn_kaydet.Size = new System.Drawing.Size(75, 34);
            this.btn_kaydet.TabIndex = 7;
            this.btn_kaydet.Text = "Kaydet";
            this.btn_kaydet.UseVisualStyleBackColor = true;
            this.btn_kaydet.Click += new System.EventHandler(this.btn_kaydet_Click);
            // 
            // NmSaat
            // 
            this.NmSaat.Location = new System.Drawing.Point(42, 53);
            this.NmSaat.Name = "NmSaat";
            this.NmSaat.Size = new System.Drawing.Size(57, 20);
            this.NmSaat.TabIndex = 2;
            this.NmSaat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // NmDakika
            // 
            this.NmDakika.Location = new System.Drawing.Point(125, 53);
            this.NmDakika.Name = "NmDakika";
            this.NmDakika.Size = new System.Drawing.Size(57, 20);
            this.NmDakika.TabIndex = 3;
            this.NmDakika.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tb_gerilim_akim
            // 
            this.tb_gerilim_akim.BackColor = System.Drawing.Color.Tan;
            this.tb_gerilim_akim.Controls.Add(this.label4);
            this.tb_gerilim_akim.Controls.Add(this.TimeGuc2);
            this.tb_gerilim_akim.Controls.Add(this.TimeGuc1);
            this.tb_gerilim_akim.Controls.Add(this.grid_GerilimAkim);
            this.tb_gerilim_akim.Controls.Add(this.btn_GerilimAkim_excel);
            this.tb_gerilim_akim.Controls.Add(this.btn_GerilimAkim_ara);
            this.tb_gerilim_akim.Location = new System.Drawing.Point(4, 25);
            this.tb_gerilim_akim.Name = "tb_gerilim_akim";
            this.tb_gerilim_akim.Padding = new System.Windows.Forms.Padding(3);
            this.tb_gerilim_akim.Size = new System.Drawing.Size(1121, 426);
            this.tb_gerilim_akim.TabIndex = 1;
            this.tb_gerilim_akim.Text = "Gerilim & Akım";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.Location = new System.Drawing.Point(187, 17);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 18);
            this.label4.TabIndex = 12;
            this.label4.Text = "-";
            // 
            // TimeGuc2
            // 
            this.TimeGuc2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeGuc2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeGuc2.Location = new System.Drawing.Point(207, 16);
            this.TimeGuc2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeGuc2.Name = "TimeGuc2";
            this.TimeGuc2.Size = new System.Drawing.Size(172, 20);
            this.TimeGuc2.TabIndex = 3;
            // 
            // TimeGuc1
            // 
            this.TimeGuc1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeGuc1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeGuc1.Location = new System.Drawing.Point(6, 16);
            this.TimeGuc1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeGuc1.Name = "TimeGuc1";
            this.TimeGuc1.Size = new System.Drawing.Size(175, 20);
            this.TimeGuc1.TabIndex = 2;
            // 
            // grid_GerilimAkim
            // 
            this.grid_GerilimAkim.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grid_GerilimAkim.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.grid_GerilimAkim.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.grid_GerilimAkim.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_GerilimAkim.Location = new System.Drawing.Point(3, 57);
            this.grid_GerilimAkim.Name = "grid_GerilimAkim";
            this.grid_GerilimAkim.ReadOnly = true;
            this.grid_GerilimAkim.Size = new System.Drawing.Size(1113, 360);
            this.grid_GerilimAkim.TabIndex = 1;
            // 
            // btn_GerilimAkim_excel
            // 
            this.btn_GerilimAkim_excel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_GerilimAkim_excel.BackColor = System.Drawing.Color.Transparent;
            this.btn_GerilimAkim_excel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_GerilimAkim_excel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_GerilimAkim_excel.Image = ((System.Drawing.Image)(resources.GetObject("btn_GerilimAkim_excel.Image")));
            this.btn_GerilimAkim_excel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_GerilimAkim_excel.Location = new System.Drawing.Point(981, 4);
            this.btn_GerilimAkim_excel.Name = "btn_GerilimAkim_excel";
            this.btn_GerilimAkim_excel.Size = new System.Drawing.Size(126, 45);
            this.btn_GerilimAkim_excel.TabIndex = 5;
            this.btn_GerilimAkim_excel.Text = "Excel Kaydet";
            this.btn_GerilimAkim_excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_GerilimAkim_excel.UseVisualStyleBackColor = true;
            this.btn_GerilimAkim_excel.UseWaitCursor = true;
            this.btn_GerilimAkim_excel.Click += new System.EventHandler(this.btn_GerilimAkim_excel_Click);
            // 
            // btn_GerilimAkim_ara
            // 
            this.btn_GerilimAkim_ara.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_GerilimAkim_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_GerilimAkim_ara.Image = ((System.Drawing.Image)(resources.GetObject("btn_GerilimAkim_ara.Image")));
            this.btn_GerilimAkim_ara.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_GerilimAkim_ara.Location = new System.Drawing.Point(385, 12);
            this.btn_GerilimAkim_ara.Name = "btn_GerilimAkim_ara";
            this.btn_GerilimAkim_ara.Size = new System.Drawing.Size(79, 28);
            this.btn_GerilimAkim_ara.TabIndex = 4;
            this.btn_GerilimAkim_ara.Text = "Ara";
            this.btn_GerilimAkim_ara.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_GerilimAkim_ara.UseVisualStyleBackColor = true;
            this.btn_GerilimAkim_ara.Click += new System.EventHandler(this.btn_GerilimAkim_ara_Click);
            // 
            // tb_Aktif
            // 
            this.tb_Aktif.BackColor = System.Drawing.Color.Tan;
            this.tb_Aktif.Controls.Add(this.label2);
            this.tb_Aktif.Controls.Add(this.TimeAktif2);
            this.tb_Aktif.Controls.Add(this.TimeAktif1);
            this.tb_Aktif.Controls.Add(this.Grid_Aktif);
            this.tb_Aktif.Controls.Add(this.btnAktifExcel);
            this.tb_Aktif.Controls.Add(this.btnAktifAra);
            this.tb_Aktif.Location = new System.Drawing.Point(4, 25);
            this.tb_Aktif.Name = "tb_Aktif";
            this.tb_Aktif.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Aktif.Size = new System.Drawing.Size(1121, 426);
            this.tb_Aktif.TabIndex = 3;
            this.tb_Aktif.Text = "Aktif Güç & Aktif Enerji";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.Location = new System.Drawing.Point(187, 19);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 18);
            this.label2.TabIndex = 17;
            this.label2.Text = "-";
            // 
            // TimeAktif2
            // 
            this.TimeAktif2.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeAktif2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeAktif2.Location = new System.Drawing.Point(207, 18);
            this.TimeAktif2.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeAktif2.Name = "TimeAktif2";
            this.TimeAktif2.Size = new System.Drawing.Size(172, 20);
            this.TimeAktif2.TabIndex = 14;
            // 
            // TimeAktif1
            // 
            this.TimeAktif1.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.TimeAktif1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.TimeAktif1.Location = new System.Drawing.Point(6, 18);
            this.TimeAktif1.MinDate = new System.DateTime(2015, 1, 1, 0, 0, 0, 0);
            this.TimeAktif1.Name = "TimeAktif1";
            this.TimeAktif1.Size = new System.Drawing.Size(175, 20);
            this.TimeAktif1.TabIndex = 13;
            // 
            // Grid_Aktif
            // 
            this.Grid_Aktif.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grid_Aktif.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
            this.Grid_Aktif.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.Grid_Aktif.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Grid_Aktif.Location = new System.Drawing.Point(4, 57);
            this.Grid_Aktif.Name = "Grid_Aktif";
            this.Grid_Aktif.ReadOnly = true;
            this.Grid_Aktif.Size = new System.Drawing.Size(1113, 362);
            this.Grid_Aktif.TabIndex = 12;
            // 
            // btnAktifExcel
            // 
            this.btnAktifExcel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAktifExcel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAktifExcel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAktifExcel.Image = ((System.Drawing.Image)(resources.GetObject("btnAktifExcel.Image")));
            this.btnAktifExcel.ImageAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnAktifExcel.Location = new System.Drawing.Point(974, 6);
            this.btnAktifExcel.Name = "btnAktifExcel";
            this.btnAktifExcel.Size = new System.Drawing.Size(126, 45);
            this.btnAktifExcel.TabIndex = 16;
            this.btnAktifExcel.Text = "Excel Kaydet";
            this.btnAktifExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAktifExcel.UseVisualStyleBackColor = true;
            this.btnAktifExcel.Click += new System.EventHandler(this.btnAktifExcel_Click);
            // 
            // btnAktifAra
            // 
            this.btnAktifAra.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnAktifAra.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnAktifAra.Image = ((System.Drawing.Image)(resources.GetObject("btnAktifAra.Image")));
            this.btnAktifAra.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAktifAra.Location = new System.Drawing.Point(385, 14);
            this.btnAktifAra.Name = "btnAktifAra";
            this.btnAktifAra.Size = new System.Drawing.Size(79, 28);
            this.btnAktifAra.TabIndex = 15;
            this.btnAktifAra.Text = "Ara";
            this.btnAktifAra.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAktifAra.UseVisualStyleBackColor = true;
            this.btnAktifAra.Click += new System.EventHandler(this.btnAktifAra_Click);
            // 
            // m_Sorgu
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1134, 453);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "m_Sorgu";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sorgu Ayarları & Tarihler Arası Sorgu";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.m_Sorgu_FormClosing);
            this.Load += new System.EventHandler(this.m_Sorgu_Load);
            this.tabControl1.ResumeLayout(false);
            this.tb_sorguAyari.ResumeLayout(false);
            this.grp_oto.ResumeLayout(false);
            this.grp_oto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_saniye)).EndInit();
            this.grpOtomatikSorgu.ResumeLayout(false);
            this.grpOtomatikSorgu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmSaat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmDakika)).EndInit();
            this.tb_gerilim_akim.ResumeLayout(false);
            this.tb_gerilim_akim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_GerilimAkim)).EndInit();
            this.tb_Aktif.ResumeLayout(false);
            this.tb_Aktif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_Aktif)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tb_sorguAyari;
        private System.Windows.Forms.GroupBox grpOtomatikSorgu;
        private System.Windows.Forms.Label lbl_dakika;
        private System.Windows.Forms.Label lbl_saat;
        private System.Windows.Forms.Button btn_kaydet;
        private System.Windows.Forms.NumericUpDown NmSaat;
        private System.Windows.Forms.NumericUpDown NmDakika;
        private System.Windows.Forms.TabPage tb_gerilim_akim;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker TimeGuc2;
        private System.Windows.Forms.DateTimePicker TimeGuc1;
        private System.Windows.Forms.DataGridView grid_GerilimAkim;
        private System.Windows.Forms.Button btn_GerilimAkim_excel;
        private System.Windows.Forms.Button btn_GerilimAkim_ara;
        private System.Windows.Forms.GroupBox grp_oto;
        private System.Windows.Forms.NumericUpDown nm_saniye;
        private System.Windows.Forms.Label lbl_saniye;
        private System.Windows.Forms.Button btn_otoKaydet;
        public System.Windows.Forms.Button Btn_oto_gunc;
        private System.Windows.Forms.TabPage tb_Aktif;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker TimeAktif2;
        private System.Windows.Forms.DateTimePicker TimeAktif1;
        private System.Windows.Forms.DataGridView Grid_Aktif;
        private System.Windows.Forms.Button btnAktifExcel;
        private System.Windows.Forms.Button btnAktifAra;
    }
}
