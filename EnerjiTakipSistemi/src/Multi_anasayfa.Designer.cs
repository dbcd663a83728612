namespace EnerjiTakipSistemi
{
    partial class Multi_anasayfa
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the multimeter main page. The fields, components and Dispose are declared in
        /// Multi_anasayfa.cs and Multi_anasayfa.OtoSorgu.cs, so this piece holds only the layout.
        /// The captions are the Turkish defaults; DiliCevir replaces the translated ones at Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnBaglanti_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btn_Guncelle = new System.Windows.Forms.ToolStripButton();
            this.btnGuc_Verileri = new System.Windows.Forms.ToolStripButton();
            this.btnSorgu_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btnAyarlar = new System.Windows.Forms.ToolStripButton();
            this.btn_Hakkinda = new System.Windows.Forms.ToolStripButton();
            this.btn_geridon = new System.Windows.Forms.ToolStripButton();
            this.Panelmulti = new System.Windows.Forms.Panel();
            this.grpGerilimLN = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L2 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L3 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.grpGerilimLL = new System.Windows.Forms.GroupBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L12 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L23 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.Lbl_Gerilim_L31 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.grpAkim = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.Lbl_Akim_L1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label75 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.Lbl_Akim_L2 = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.Lbl_Akim_L3 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.grpGorunur = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.panel18 = new System.Windows.Forms.Panel();
            this.Lbl_Gorunur_L1 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.Lbl_Gorunur_L2 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.label95 = new System.Windows.Forms.Label();
            this.label98 = new System.Windows.Forms.Label();
            this.panel16 = new System.Windows.Forms.Panel();
            this.Lbl_Gorunur_L3 = new System.Windows.Forms.Label();
            this.label99 = new System.Windows.Forms.Label();
            this.grpFrekans = new System.Windows.Forms.GroupBox();
            this.label51 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.Lbl_Frekans_L1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.label107 = new System.Windows.Forms.Label();
            this.panel23 = new System.Windows.Forms.Panel();
            this.Lbl_Frekans_L2 = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.panel24 = new System.Windows.Forms.Panel();
            this.Lbl_Frekans_L3 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.grpAktif = new System.Windows.Forms.GroupBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.Lbl_Aktif_L1 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.Lbl_Aktif_L2 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.Lbl_Aktif_L3 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.grupReaktif = new System.Windows.Forms.GroupBox();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.panel15 = new System.Windows.Forms.Panel();
            this.Lbl_Reaktif_L1 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.panel14 = new System.Windows.Forms.Panel();
            this.Lbl_Reaktif_L2 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label91 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.panel13 = new System.Windows.Forms.Panel();
            this.Lbl_Reaktif_L3 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.grpCos = new System.Windows.Forms.GroupBox();
            this.label63 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label96 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.Lbl_Cos_L1 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.panel20 = new System.Windows.Forms.Panel();
            this.Lbl_Cos_L2 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.panel21 = new System.Windows.Forms.Panel();
            this.Lbl_Cos_L3 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.grpError = new System.Windows.Forms.GroupBox();
            this.lbl_hataRole = new System.Windows.Forms.Label();
            this.lbl_hata8 = new System.Windows.Forms.Label();
            this.lbl_hata1 = new System.Windows.Forms.Label();
            this.lbl_hata2 = new System.Windows.Forms.Label();
            this.lbl_hataA = new System.Windows.Forms.Label();
            this.lbl_hata0 = new System.Windows.Forms.Label();
            this.lbl_hata7 = new System.Windows.Forms.Label();
            this.lbl_hata9 = new System.Windows.Forms.Label();
            this.lbl_hata3 = new System.Windows.Forms.Label();
            this.lbl_hata4 = new System.Windows.Forms.Label();
            this.lbl_hataB = new System.Windows.Forms.Label();
            this.lbl_hata5 = new System.Windows.Forms.Label();
            this.lbl_hata6 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.Panelmulti.SuspendLayout();
            this.grpGerilimLN.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grpGerilimLL.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel10.SuspendLayout();
            this.grpAkim.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            this.grpGorunur.SuspendLayout();
            this.panel18.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel16.SuspendLayout();
            this.grpFrekans.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panel24.SuspendLayout();
            this.grpAktif.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel7.SuspendLayout();
            this.grupReaktif.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel13.SuspendLayout();
            this.grpCos.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panel21.SuspendLayout();
            this.grpError.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBaglanti_Ayarlari,
            this.btn_Guncelle,
            this.btnGuc_Verileri,
            this.btnSorgu_Ayarlari,
            this.btnAyarlar,
            this.btn_Hakkinda,
            this.btn_geridon});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(826, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnBaglanti_Ayarlari
            // 
            this.btnBaglanti_Ayarlari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBaglanti_Ayarlari.Name = "btnBaglanti_Ayarlari";
            this.btnBaglanti_Ayarlari.Size = new System.Drawing.Size(105, 22);
            this.btnBaglanti_Ayarlari.Text = "Bağlantı Ayarları";
            this.btnBaglanti_Ayarlari.Click += new System.EventHandler(this.btnBaglanti_Ayarlari_Click);
            // 
            // btn_Guncelle
            // 
            this.btn_Guncelle.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Guncelle.Enabled = false;
            this.btn_Guncelle.Name = "btn_Guncelle";
            this.btn_Guncelle.Size = new System.Drawing.Size(43, 22);
            this.btn_Guncelle.Text = "Yenile";
            this.btn_Guncelle.Click += new System.EventHandler(this.btn_Guncelle_Click);
            // 
            // btnGuc_Verileri
            // 
            this.btnGuc_Verileri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGuc_Verileri.Enabled = false;
            this.btnGuc_Verileri.Name = "btnGuc_Verileri";
            this.btnGuc_Verileri.Size = new System.Drawing.Size(73, 22);
            this.btnGuc_Verileri.Text = "Güç Verileri";
            this.btnGuc_Verileri.Click += new System.EventHandler(this.btnGuc_Verileri_Click);
            // 
            // btnSorgu_Ayarlari
            // 
            this.btnSorgu_Ayarlari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSorgu_Ayarlari.Enabled = false;
            this.btnSorgu_Ayarlari.Name = "btnSorgu_Ayarlari";
            this.btnSorgu_Ayarlari.Size = new System.Drawing.Size(87, 22);
            this.btnSorgu_Ayarlari.Text = "Sorgu Ayarları";
            this.btnSorgu_Ayarlari.Click += new System.EventHandler(this.btnSorgu_Ayarlari_Click);
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAyarlar.Enabled = false;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Size = new System.Drawing.Size(49, 22);
            this.btnAyarlar.Text = "Ayarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // btn_Hakkinda
            // 
            this.btn_Hakkinda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Hakkinda.Name = "btn_Hakkinda";
            this.btn_Hakkinda.Size = new System.Drawing.Size(58, 22);
            this.btn_Hakkinda.Text = "Hakkında";
            this.btn_Hakkinda.Click += new System.EventHandler(this.btn_Hakkinda_Click);
            // 
            // btn_geridon
            // 
            this.btn_geridon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_geridon.Name = "btn_geridon";
            this.btn_geridon.Size = new System.Drawing.Size(86, 22);
            this.btn_geridon.Text = "Cihaz Değiştir";
            this.btn_geridon.Click += new System.EventHandler(this.btn_geridon_Click);
            // 
            // Panelmulti
            // 
            this.Panelmulti.Controls.Add(this.grpGerilimLN);
            this.Panelmulti.Controls.Add(this.grpGerilimLL);
            this.Panelmulti.Controls.Add(this.grpAkim);
            this.Panelmulti.Controls.Add(this.grpGorunur);
            this.Panelmulti.Controls.Add(this.grpFrekans);
            this.Panelmulti.Controls.Add(this.grpAktif);
            this.Panelmulti.Controls.Add(this.grupReaktif);
            this.Panelmulti.Controls.Add(this.grpCos);
            this.Panelmulti.Controls.Add(this.grpError);
            this.Panelmulti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Panelmulti.Location = new System.Drawing.Point(0, 25);
            this.Panelmulti.Name = "Panelmulti";
            this.Panelmulti.Size = new System.Drawing.Size(826, 402);
            this.Panelmulti.TabIndex = 1;
            // 
            // grpGerilimLN
            // 
            this.grpGerilimLN.Controls.Add(this.label30);
            this.grpGerilimLN.Controls.Add(this.label34);
            this.grpGerilimLN.Controls.Add(this.label37);
            this.grpGerilimLN.Controls.Add(this.label11);
            this.grpGerilimLN.Controls.Add(this.label14);
            this.grpGerilimLN.Controls.Add(this.panel1);
            this.grpGerilimLN.Controls.Add(this.label28);
            this.grpGerilimLN.Controls.Add(this.label1);
            this.grpGerilimLN.Controls.Add(this.label2);
            this.grpGerilimLN.Controls.Add(this.panel2);
            this.grpGerilimLN.Controls.Add(this.label19);
            this.grpGerilimLN.Controls.Add(this.label15);
            this.grpGerilimLN.Controls.Add(this.label12);
            this.grpGerilimLN.Controls.Add(this.panel3);
            this.grpGerilimLN.Controls.Add(this.label10);
            this.grpGerilimLN.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpGerilimLN.Location = new System.Drawing.Point(10, 8);
            this.grpGerilimLN.Name = "grpGerilimLN";
            this.grpGerilimLN.Size = new System.Drawing.Size(262, 140);
            this.grpGerilimLN.TabIndex = 0;
            this.grpGerilimLN.TabStop = false;
            this.grpGerilimLN.Text = "Gerilim L-N";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(14, 22);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(24, 13);
            this.label30.TabIndex = 0;
            this.label30.Text = "Faz";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(120, 22);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(38, 13);
            this.label34.TabIndex = 1;
            this.label34.Text = "Değer";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(212, 22);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(38, 13);
            this.label37.TabIndex = 2;
            this.label37.Text = "Birim";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(14, 52);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(17, 13);
            this.label11.TabIndex = 3;
            this.label11.Text = "L1";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(66, 52);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(10, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = ":";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.Lbl_Gerilim_L1);
            this.panel1.Location = new System.Drawing.Point(80, 46);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(124, 26);
            this.panel1.TabIndex = 5;
            // 
            // Lbl_Gerilim_L1
            // 
            this.Lbl_Gerilim_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L1.Name = "Lbl_Gerilim_L1";
            this.Lbl_Gerilim_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L1.TabIndex = 0;
            this.Lbl_Gerilim_L1.Text = "0,0";
            this.Lbl_Gerilim_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(212, 52);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(10, 13);
            this.label28.TabIndex = 6;
            this.label28.Text = "V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(14, 82);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = "L2";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(66, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = ":";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.Lbl_Gerilim_L2);
            this.panel2.Location = new System.Drawing.Point(80, 76);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(124, 26);
            this.panel2.TabIndex = 9;
            // 
            // Lbl_Gerilim_L2
            // 
            this.Lbl_Gerilim_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L2.Name = "Lbl_Gerilim_L2";
            this.Lbl_Gerilim_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L2.TabIndex = 0;
            this.Lbl_Gerilim_L2.Text = "0,0";
            this.Lbl_Gerilim_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(212, 82);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(10, 13);
            this.label19.TabIndex = 10;
            this.label19.Text = "V";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(14, 112);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(17, 13);
            this.label15.TabIndex = 11;
            this.label15.Text = "L3";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(66, 112);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(10, 13);
            this.label12.TabIndex = 12;
            this.label12.Text = ":";
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.Lbl_Gerilim_L3);
            this.panel3.Location = new System.Drawing.Point(80, 106);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(124, 26);
            this.panel3.TabIndex = 13;
            // 
            // Lbl_Gerilim_L3
            // 
            this.Lbl_Gerilim_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L3.Name = "Lbl_Gerilim_L3";
            this.Lbl_Gerilim_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L3.TabIndex = 0;
            this.Lbl_Gerilim_L3.Text = "0,0";
            this.Lbl_Gerilim_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(212, 112);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(10, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "V";
            // 
            // grpGerilimLL
            // 
            this.grpGerilimLL.Controls.Add(this.label39);
            this.grpGerilimLL.Controls.Add(this.label74);
            this.grpGerilimLL.Controls.Add(this.label73);
            this.grpGerilimLL.Controls.Add(this.label46);
            this.grpGerilimLL.Controls.Add(this.label72);
            this.grpGerilimLL.Controls.Add(this.panel12);
            this.grpGerilimLL.Controls.Add(this.label48);
            this.grpGerilimLL.Controls.Add(this.label52);
            this.grpGerilimLL.Controls.Add(this.label55);
            this.grpGerilimLL.Controls.Add(this.panel11);
            this.grpGerilimLL.Controls.Add(this.label57);
            this.grpGerilimLL.Controls.Add(this.label64);
            this.grpGerilimLL.Controls.Add(this.label66);
            this.grpGerilimLL.Controls.Add(this.panel10);
            this.grpGerilimLL.Controls.Add(this.label70);
            this.grpGerilimLL.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpGerilimLL.Location = new System.Drawing.Point(282, 8);
            this.grpGerilimLL.Name = "grpGerilimLL";
            this.grpGerilimLL.Size = new System.Drawing.Size(262, 140);
            this.grpGerilimLL.TabIndex = 1;
            this.grpGerilimLL.TabStop = false;
            this.grpGerilimLL.Text = "Gerilim L-L";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(14, 22);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(24, 13);
            this.label39.TabIndex = 0;
            this.label39.Text = "Faz";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(120, 22);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(38, 13);
            this.label74.TabIndex = 1;
            this.label74.Text = "Değer";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(212, 22);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(38, 13);
            this.label73.TabIndex = 2;
            this.label73.Text = "Birim";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(14, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(38, 13);
            this.label46.TabIndex = 3;
            this.label46.Text = "L1-L2";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(66, 52);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(10, 13);
            this.label72.TabIndex = 4;
            this.label72.Text = ":";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.White;
            this.panel12.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel12.Controls.Add(this.Lbl_Gerilim_L12);
            this.panel12.Location = new System.Drawing.Point(80, 46);
            this.panel12.Name = "panel12";
            this.panel12.Size = new System.Drawing.Size(124, 26);
            this.panel12.TabIndex = 5;
            // 
            // Lbl_Gerilim_L12
            // 
            this.Lbl_Gerilim_L12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L12.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L12.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L12.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L12.Name = "Lbl_Gerilim_L12";
            this.Lbl_Gerilim_L12.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L12.TabIndex = 0;
            this.Lbl_Gerilim_L12.Text = "0,0";
            this.Lbl_Gerilim_L12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(212, 52);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(10, 13);
            this.label48.TabIndex = 6;
            this.label48.Text = "V";
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(14, 82);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(38, 13);
            this.label52.TabIndex = 7;
            this.label52.Text = "L2-L3";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(66, 82);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(10, 13);
            this.label55.TabIndex = 8;
            this.label55.Text = ":";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.White;
            this.panel11.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel11.Controls.Add(this.Lbl_Gerilim_L23);
            this.panel11.Location = new System.Drawing.Point(80, 76);
            this.panel11.Name = "panel11";
            this.panel11.Size = new System.Drawing.Size(124, 26);
            this.panel11.TabIndex = 9;
            // 
            // Lbl_Gerilim_L23
            // 
            this.Lbl_Gerilim_L23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L23.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L23.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L23.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L23.Name = "Lbl_Gerilim_L23";
            this.Lbl_Gerilim_L23.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L23.TabIndex = 0;
            this.Lbl_Gerilim_L23.Text = "0,0";
            this.Lbl_Gerilim_L23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(212, 82);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(10, 13);
            this.label57.TabIndex = 10;
            this.label57.Text = "V";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(14, 112);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(38, 13);
            this.label64.TabIndex = 11;
            this.label64.Text = "L3-L1";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(66, 112);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(10, 13);
            this.label66.TabIndex = 12;
            this.label66.Text = ":";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel10.Controls.Add(this.Lbl_Gerilim_L31);
            this.panel10.Location = new System.Drawing.Point(80, 106);
            this.panel10.Name = "panel10";
            this.panel10.Size = new System.Drawing.Size(124, 26);
            this.panel10.TabIndex = 13;
            // 
            // Lbl_Gerilim_L31
            // 
            this.Lbl_Gerilim_L31.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gerilim_L31.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L31.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L31.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gerilim_L31.Name = "Lbl_Gerilim_L31";
            this.Lbl_Gerilim_L31.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gerilim_L31.TabIndex = 0;
            this.Lbl_Gerilim_L31.Text = "0,0";
            this.Lbl_Gerilim_L31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(212, 112);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(10, 13);
            this.label70.TabIndex = 14;
            this.label70.Text = "V";
            // 
            // grpAkim
            // 
            this.grpAkim.Controls.Add(this.label17);
            this.grpAkim.Controls.Add(this.label18);
            this.grpAkim.Controls.Add(this.label20);
            this.grpAkim.Controls.Add(this.label22);
            this.grpAkim.Controls.Add(this.label23);
            this.grpAkim.Controls.Add(this.panel6);
            this.grpAkim.Controls.Add(this.label24);
            this.grpAkim.Controls.Add(this.label71);
            this.grpAkim.Controls.Add(this.label75);
            this.grpAkim.Controls.Add(this.panel5);
            this.grpAkim.Controls.Add(this.label76);
            this.grpAkim.Controls.Add(this.label78);
            this.grpAkim.Controls.Add(this.label79);
            this.grpAkim.Controls.Add(this.panel4);
            this.grpAkim.Controls.Add(this.label80);
            this.grpAkim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpAkim.Location = new System.Drawing.Point(554, 8);
            this.grpAkim.Name = "grpAkim";
            this.grpAkim.Size = new System.Drawing.Size(262, 140);
            this.grpAkim.TabIndex = 2;
            this.grpAkim.TabStop = false;
            this.grpAkim.Text = "Akım";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(14, 22);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 13);
            this.label17.TabIndex = 0;
            this.label17.Text = "Faz";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(120, 22);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(38, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = "Değer";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(212, 22);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 13);
            this.label20.TabIndex = 2;
            this.label20.Text = "Birim";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(14, 52);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 13);
            this.label22.TabIndex = 3;
            this.label22.Text = "L1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(66, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(10, 13);
            this.label23.TabIndex = 4;
            this.label23.Text = ":";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.White;
            this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel6.Controls.Add(this.Lbl_Akim_L1);
            this.panel6.Location = new System.Drawing.Point(80, 46);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(124, 26);
            this.panel6.TabIndex = 5;
            // 
            // Lbl_Akim_L1
            // 
            this.Lbl_Akim_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Akim_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Akim_L1.Name = "Lbl_Akim_L1";
            this.Lbl_Akim_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Akim_L1.TabIndex = 0;
            this.Lbl_Akim_L1.Text = "0,00";
            this.Lbl_Akim_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(212, 52);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(10, 13);
            this.label24.TabIndex = 6;
            this.label24.Text = "A";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(14, 82);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(17, 13);
            this.label71.TabIndex = 7;
            this.label71.Text = "L2";
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(66, 82);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(10, 13);
            this.label75.TabIndex = 8;
            this.label75.Text = ":";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel5.Controls.Add(this.Lbl_Akim_L2);
            this.panel5.Location = new System.Drawing.Point(80, 76);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(124, 26);
            this.panel5.TabIndex = 9;
            // 
            // Lbl_Akim_L2
            // 
            this.Lbl_Akim_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Akim_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Akim_L2.Name = "Lbl_Akim_L2";
            this.Lbl_Akim_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Akim_L2.TabIndex = 0;
            this.Lbl_Akim_L2.Text = "0,00";
            this.Lbl_Akim_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(212, 82);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(10, 13);
            this.label76.TabIndex = 10;
            this.label76.Text = "A";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(14, 112);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(17, 13);
            this.label78.TabIndex = 11;
            this.label78.Text = "L3";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(66, 112);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(10, 13);
            this.label79.TabIndex = 12;
            this.label79.Text = ":";
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.White;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.Lbl_Akim_L3);
            this.panel4.Location = new System.Drawing.Point(80, 106);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(124, 26);
            this.panel4.TabIndex = 13;
            // 
            // Lbl_Akim_L3
            // 
            this.Lbl_Akim_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Akim_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Akim_L3.Name = "Lbl_Akim_L3";
            this.Lbl_Akim_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Akim_L3.TabIndex = 0;
            this.Lbl_Akim_L3.Text = "0,00";
            this.Lbl_Akim_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(212, 112);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(10, 13);
            this.label80.TabIndex = 14;
            this.label80.Text = "A";
            // 
            // grpGorunur
            // 
            this.grpGorunur.Controls.Add(this.label21);
            this.grpGorunur.Controls.Add(this.label43);
            this.grpGorunur.Controls.Add(this.label53);
            this.grpGorunur.Controls.Add(this.label54);
            this.grpGorunur.Controls.Add(this.label56);
            this.grpGorunur.Controls.Add(this.panel18);
            this.grpGorunur.Controls.Add(this.label58);
            this.grpGorunur.Controls.Add(this.label59);
            this.grpGorunur.Controls.Add(this.label90);
            this.grpGorunur.Controls.Add(this.panel17);
            this.grpGorunur.Controls.Add(this.label94);
            this.grpGorunur.Controls.Add(this.label95);
            this.grpGorunur.Controls.Add(this.label98);
            this.grpGorunur.Controls.Add(this.panel16);
            this.grpGorunur.Controls.Add(this.label99);
            this.grpGorunur.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpGorunur.Location = new System.Drawing.Point(10, 156);
            this.grpGorunur.Name = "grpGorunur";
            this.grpGorunur.Size = new System.Drawing.Size(262, 140);
            this.grpGorunur.TabIndex = 3;
            this.grpGorunur.TabStop = false;
            this.grpGorunur.Text = "Görünür Güç";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(14, 22);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(24, 13);
            this.label21.TabIndex = 0;
            this.label21.Text = "Faz";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(120, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(38, 13);
            this.label43.TabIndex = 1;
            this.label43.Text = "Değer";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(212, 22);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(38, 13);
            this.label53.TabIndex = 2;
            this.label53.Text = "Birim";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(14, 52);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(17, 13);
            this.label54.TabIndex = 3;
            this.label54.Text = "L1";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(66, 52);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(10, 13);
            this.label56.TabIndex = 4;
            this.label56.Text = ":";
            // 
            // panel18
            // 
            this.panel18.BackColor = System.Drawing.Color.White;
            this.panel18.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel18.Controls.Add(this.Lbl_Gorunur_L1);
            this.panel18.Location = new System.Drawing.Point(80, 46);
            this.panel18.Name = "panel18";
            this.panel18.Size = new System.Drawing.Size(124, 26);
            this.panel18.TabIndex = 5;
            // 
            // Lbl_Gorunur_L1
            // 
            this.Lbl_Gorunur_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gorunur_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gorunur_L1.Name = "Lbl_Gorunur_L1";
            this.Lbl_Gorunur_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gorunur_L1.TabIndex = 0;
            this.Lbl_Gorunur_L1.Text = "0,000";
            this.Lbl_Gorunur_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(212, 52);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(24, 13);
            this.label58.TabIndex = 6;
            this.label58.Text = "kVA";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(14, 82);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(17, 13);
            this.label59.TabIndex = 7;
            this.label59.Text = "L2";
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(66, 82);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(10, 13);
            this.label90.TabIndex = 8;
            this.label90.Text = ":";
            // 
            // panel17
            // 
            this.panel17.BackColor = System.Drawing.Color.White;
            this.panel17.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel17.Controls.Add(this.Lbl_Gorunur_L2);
            this.panel17.Location = new System.Drawing.Point(80, 76);
            this.panel17.Name = "panel17";
            this.panel17.Size = new System.Drawing.Size(124, 26);
            this.panel17.TabIndex = 9;
            // 
            // Lbl_Gorunur_L2
            // 
            this.Lbl_Gorunur_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gorunur_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gorunur_L2.Name = "Lbl_Gorunur_L2";
            this.Lbl_Gorunur_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gorunur_L2.TabIndex = 0;
            this.Lbl_Gorunur_L2.Text = "0,000";
            this.Lbl_Gorunur_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(212, 82);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(24, 13);
            this.label94.TabIndex = 10;
            this.label94.Text = "kVA";
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(14, 112);
            this.label95.Name = "label95";
            this.label95.Size = new System.Drawing.Size(17, 13);
            this.label95.TabIndex = 11;
            this.label95.Text = "L3";
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(66, 112);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(10, 13);
            this.label98.TabIndex = 12;
            this.label98.Text = ":";
            // 
            // panel16
            // 
            this.panel16.BackColor = System.Drawing.Color.White;
            this.panel16.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel16.Controls.Add(this.Lbl_Gorunur_L3);
            this.panel16.Location = new System.Drawing.Point(80, 106);
            this.panel16.Name = "panel16";
            this.panel16.Size = new System.Drawing.Size(124, 26);
            this.panel16.TabIndex = 13;
            // 
            // Lbl_Gorunur_L3
            // 
            this.Lbl_Gorunur_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Gorunur_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Gorunur_L3.Name = "Lbl_Gorunur_L3";
            this.Lbl_Gorunur_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Gorunur_L3.TabIndex = 0;
            this.Lbl_Gorunur_L3.Text = "0,000";
            this.Lbl_Gorunur_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(212, 112);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(24, 13);
            this.label99.TabIndex = 14;
            this.label99.Text = "kVA";
            // 
            // grpFrekans
            // 
            this.grpFrekans.Controls.Add(this.label51);
            this.grpFrekans.Controls.Add(this.label65);
            this.grpFrekans.Controls.Add(this.label97);
            this.grpFrekans.Controls.Add(this.label13);
            this.grpFrekans.Controls.Add(this.label16);
            this.grpFrekans.Controls.Add(this.panel22);
            this.grpFrekans.Controls.Add(this.label25);
            this.grpFrekans.Controls.Add(this.label106);
            this.grpFrekans.Controls.Add(this.label107);
            this.grpFrekans.Controls.Add(this.panel23);
            this.grpFrekans.Controls.Add(this.label109);
            this.grpFrekans.Controls.Add(this.label110);
            this.grpFrekans.Controls.Add(this.label105);
            this.grpFrekans.Controls.Add(this.panel24);
            this.grpFrekans.Controls.Add(this.label69);
            this.grpFrekans.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpFrekans.Location = new System.Drawing.Point(282, 156);
            this.grpFrekans.Name = "grpFrekans";
            this.grpFrekans.Size = new System.Drawing.Size(262, 140);
            this.grpFrekans.TabIndex = 4;
            this.grpFrekans.TabStop = false;
            this.grpFrekans.Text = "Frekans";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(14, 22);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(24, 13);
            this.label51.TabIndex = 0;
            this.label51.Text = "Faz";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(120, 22);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(38, 13);
            this.label65.TabIndex = 1;
            this.label65.Text = "Değer";
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(212, 22);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(38, 13);
            this.label97.TabIndex = 2;
            this.label97.Text = "Birim";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(14, 52);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(17, 13);
            this.label13.TabIndex = 3;
            this.label13.Text = "L1";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(66, 52);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(10, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = ":";
            // 
            // panel22
            // 
            this.panel22.BackColor = System.Drawing.Color.White;
            this.panel22.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel22.Controls.Add(this.Lbl_Frekans_L1);
            this.panel22.Location = new System.Drawing.Point(80, 46);
            this.panel22.Name = "panel22";
            this.panel22.Size = new System.Drawing.Size(124, 26);
            this.panel22.TabIndex = 5;
            // 
            // Lbl_Frekans_L1
            // 
            this.Lbl_Frekans_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Frekans_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Frekans_L1.Name = "Lbl_Frekans_L1";
            this.Lbl_Frekans_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Frekans_L1.TabIndex = 0;
            this.Lbl_Frekans_L1.Text = "0,0";
            this.Lbl_Frekans_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(212, 52);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(17, 13);
            this.label25.TabIndex = 6;
            this.label25.Text = "Hz";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(14, 82);
            this.label106.Name = "label106";
            this.label106.Size = new System.Drawing.Size(17, 13);
            this.label106.TabIndex = 7;
            this.label106.Text = "L2";
            // 
            // label107
            // 
            this.label107.AutoSize = true;
            this.label107.Location = new System.Drawing.Point(66, 82);
            this.label107.Name = "label107";
            this.label107.Size = new System.Drawing.Size(10, 13);
            this.label107.TabIndex = 8;
            this.label107.Text = ":";
            // 
            // panel23
            // 
            this.panel23.BackColor = System.Drawing.Color.White;
            this.panel23.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel23.Controls.Add(this.Lbl_Frekans_L2);
            this.panel23.Location = new System.Drawing.Point(80, 76);
            this.panel23.Name = "panel23";
            this.panel23.Size = new System.Drawing.Size(124, 26);
            this.panel23.TabIndex = 9;
            // 
            // Lbl_Frekans_L2
            // 
            this.Lbl_Frekans_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Frekans_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Frekans_L2.Name = "Lbl_Frekans_L2";
            this.Lbl_Frekans_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Frekans_L2.TabIndex = 0;
            this.Lbl_Frekans_L2.Text = "0,0";
            this.Lbl_Frekans_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Location = new System.Drawing.Point(212, 82);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(17, 13);
            this.label109.TabIndex = 10;
            this.label109.Text = "Hz";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Location = new System.Drawing.Point(14, 112);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(17, 13);
            this.label110.TabIndex = 11;
            this.label110.Text = "L3";
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(66, 112);
            this.label105.Name = "label105";
            this.label105.Size = new System.Drawing.Size(10, 13);
            this.label105.TabIndex = 12;
            this.label105.Text = ":";
            // 
            // panel24
            // 
            this.panel24.BackColor = System.Drawing.Color.White;
            this.panel24.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel24.Controls.Add(this.Lbl_Frekans_L3);
            this.panel24.Location = new System.Drawing.Point(80, 106);
            this.panel24.Name = "panel24";
            this.panel24.Size = new System.Drawing.Size(124, 26);
            this.panel24.TabIndex = 13;
            // 
            // Lbl_Frekans_L3
            // 
            this.Lbl_Frekans_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Frekans_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Frekans_L3.Name = "Lbl_Frekans_L3";
            this.Lbl_Frekans_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Frekans_L3.TabIndex = 0;
            this.Lbl_Frekans_L3.Text = "0,0";
            this.Lbl_Frekans_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(212, 112);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(17, 13);
            this.label69.TabIndex = 14;
            this.label69.Text = "Hz";
            // 
            // grpAktif
            // 
            this.grpAktif.Controls.Add(this.label26);
            this.grpAktif.Controls.Add(this.label27);
            this.grpAktif.Controls.Add(this.label29);
            this.grpAktif.Controls.Add(this.label31);
            this.grpAktif.Controls.Add(this.label32);
            this.grpAktif.Controls.Add(this.panel9);
            this.grpAktif.Controls.Add(this.label33);
            this.grpAktif.Controls.Add(this.label81);
            this.grpAktif.Controls.Add(this.label82);
            this.grpAktif.Controls.Add(this.panel8);
            this.grpAktif.Controls.Add(this.label83);
            this.grpAktif.Controls.Add(this.label85);
            this.grpAktif.Controls.Add(this.label86);
            this.grpAktif.Controls.Add(this.panel7);
            this.grpAktif.Controls.Add(this.label87);
            this.grpAktif.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpAktif.Location = new System.Drawing.Point(554, 156);
            this.grpAktif.Name = "grpAktif";
            this.grpAktif.Size = new System.Drawing.Size(262, 140);
            this.grpAktif.TabIndex = 5;
            this.grpAktif.TabStop = false;
            this.grpAktif.Text = "Aktif Güç";
            this.grpAktif.Visible = false;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(14, 22);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(24, 13);
            this.label26.TabIndex = 0;
            this.label26.Text = "Faz";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(120, 22);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(38, 13);
            this.label27.TabIndex = 1;
            this.label27.Text = "Değer";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(212, 22);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(38, 13);
            this.label29.TabIndex = 2;
            this.label29.Text = "Birim";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(14, 52);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(17, 13);
            this.label31.TabIndex = 3;
            this.label31.Text = "L1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(66, 52);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(10, 13);
            this.label32.TabIndex = 4;
            this.label32.Text = ":";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.White;
            this.panel9.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel9.Controls.Add(this.Lbl_Aktif_L1);
            this.panel9.Location = new System.Drawing.Point(80, 46);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(124, 26);
            this.panel9.TabIndex = 5;
            // 
            // Lbl_Aktif_L1
            // 
            this.Lbl_Aktif_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Aktif_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Aktif_L1.Name = "Lbl_Aktif_L1";
            this.Lbl_Aktif_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Aktif_L1.TabIndex = 0;
            this.Lbl_Aktif_L1.Text = "0,000";
            this.Lbl_Aktif_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(212, 52);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(17, 13);
            this.label33.TabIndex = 6;
            this.label33.Text = "kW";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(14, 82);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(17, 13);
            this.label81.TabIndex = 7;
            this.label81.Text = "L2";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(66, 82);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(10, 13);
            this.label82.TabIndex = 8;
            this.label82.Text = ":";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel8.Controls.Add(this.Lbl_Aktif_L2);
            this.panel8.Location = new System.Drawing.Point(80, 76);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(124, 26);
            this.panel8.TabIndex = 9;
            // 
            // Lbl_Aktif_L2
            // 
            this.Lbl_Aktif_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Aktif_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Aktif_L2.Name = "Lbl_Aktif_L2";
            this.Lbl_Aktif_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Aktif_L2.TabIndex = 0;
            this.Lbl_Aktif_L2.Text = "0,000";
            this.Lbl_Aktif_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(212, 82);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(17, 13);
            this.label83.TabIndex = 10;
            this.label83.Text = "kW";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(14, 112);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(17, 13);
            this.label85.TabIndex = 11;
            this.label85.Text = "L3";
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(66, 112);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(10, 13);
            this.label86.TabIndex = 12;
            this.label86.Text = ":";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel7.Controls.Add(this.Lbl_Aktif_L3);
            this.panel7.Location = new System.Drawing.Point(80, 106);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(124, 26);
            this.panel7.TabIndex = 13;
            // 
            // Lbl_Aktif_L3
            // 
            this.Lbl_Aktif_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Aktif_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Aktif_L3.Name = "Lbl_Aktif_L3";
            this.Lbl_Aktif_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Aktif_L3.TabIndex = 0;
            this.Lbl_Aktif_L3.Text = "0,000";
            this.Lbl_Aktif_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(212, 112);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(17, 13);
            this.label87.TabIndex = 14;
            this.label87.Text = "kW";
            // 
            // grupReaktif
            // 
            this.grupReaktif.Controls.Add(this.label35);
            this.grupReaktif.Controls.Add(this.label36);
            this.grupReaktif.Controls.Add(this.label38);
            this.grupReaktif.Controls.Add(this.label40);
            this.grupReaktif.Controls.Add(this.label41);
            this.grupReaktif.Controls.Add(this.panel15);
            this.grupReaktif.Controls.Add(this.label42);
            this.grupReaktif.Controls.Add(this.label84);
            this.grupReaktif.Controls.Add(this.label88);
            this.grupReaktif.Controls.Add(this.panel14);
            this.grupReaktif.Controls.Add(this.label89);
            this.grupReaktif.Controls.Add(this.label91);
            this.grupReaktif.Controls.Add(this.label92);
            this.grupReaktif.Controls.Add(this.panel13);
            this.grupReaktif.Controls.Add(this.label93);
            this.grupReaktif.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grupReaktif.Location = new System.Drawing.Point(10, 414);
            this.grupReaktif.Name = "grupReaktif";
            this.grupReaktif.Size = new System.Drawing.Size(262, 140);
            this.grupReaktif.TabIndex = 6;
            this.grupReaktif.TabStop = false;
            this.grupReaktif.Text = "Reaktif Güç";
            this.grupReaktif.Visible = false;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(14, 22);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(24, 13);
            this.label35.TabIndex = 0;
            this.label35.Text = "Faz";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(120, 22);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(38, 13);
            this.label36.TabIndex = 1;
            this.label36.Text = "Değer";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(212, 22);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(38, 13);
            this.label38.TabIndex = 2;
            this.label38.Text = "Birim";
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(14, 52);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(17, 13);
            this.label40.TabIndex = 3;
            this.label40.Text = "L1";
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(66, 52);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(10, 13);
            this.label41.TabIndex = 4;
            this.label41.Text = ":";
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.White;
            this.panel15.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel15.Controls.Add(this.Lbl_Reaktif_L1);
            this.panel15.Location = new System.Drawing.Point(80, 46);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(124, 26);
            this.panel15.TabIndex = 5;
            // 
            // Lbl_Reaktif_L1
            // 
            this.Lbl_Reaktif_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Reaktif_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Reaktif_L1.Name = "Lbl_Reaktif_L1";
            this.Lbl_Reaktif_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Reaktif_L1.TabIndex = 0;
            this.Lbl_Reaktif_L1.Text = "0,000";
            this.Lbl_Reaktif_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(212, 52);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(31, 13);
            this.label42.TabIndex = 6;
            this.label42.Text = "kVAr";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(14, 82);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(17, 13);
            this.label84.TabIndex = 7;
            this.label84.Text = "L2";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(66, 82);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(10, 13);
            this.label88.TabIndex = 8;
            this.label88.Text = ":";
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.White;
            this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel14.Controls.Add(this.Lbl_Reaktif_L2);
            this.panel14.Location = new System.Drawing.Point(80, 76);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(124, 26);
            this.panel14.TabIndex = 9;
            // 
            // Lbl_Reaktif_L2
            // 
            this.Lbl_Reaktif_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Reaktif_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Reaktif_L2.Name = "Lbl_Reaktif_L2";
            this.Lbl_Reaktif_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Reaktif_L2.TabIndex = 0;
            this.Lbl_Reaktif_L2.Text = "0,000";
            this.Lbl_Reaktif_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(212, 82);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(31, 13);
            this.label89.TabIndex = 10;
            this.label89.Text = "kVAr";
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(14, 112);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(17, 13);
            this.label91.TabIndex = 11;
            this.label91.Text = "L3";
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(66, 112);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(10, 13);
            this.label92.TabIndex = 12;
            this.label92.Text = ":";
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.White;
            this.panel13.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel13.Controls.Add(this.Lbl_Reaktif_L3);
            this.panel13.Location = new System.Drawing.Point(80, 106);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(124, 26);
            this.panel13.TabIndex = 13;
            // 
            // Lbl_Reaktif_L3
            // 
            this.Lbl_Reaktif_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Reaktif_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Reaktif_L3.Name = "Lbl_Reaktif_L3";
            this.Lbl_Reaktif_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Reaktif_L3.TabIndex = 0;
            this.Lbl_Reaktif_L3.Text = "0,000";
            this.Lbl_Reaktif_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(212, 112);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(31, 13);
            this.label93.TabIndex = 14;
            this.label93.Text = "kVAr";
            // 
            // grpCos
            // 
            this.grpCos.Controls.Add(this.label63);
            this.grpCos.Controls.Add(this.label67);
            this.grpCos.Controls.Add(this.label96);
            this.grpCos.Controls.Add(this.label100);
            this.grpCos.Controls.Add(this.label101);
            this.grpCos.Controls.Add(this.label45);
            this.grpCos.Controls.Add(this.panel19);
            this.grpCos.Controls.Add(this.label47);
            this.grpCos.Controls.Add(this.label50);
            this.grpCos.Controls.Add(this.label61);
            this.grpCos.Controls.Add(this.label62);
            this.grpCos.Controls.Add(this.panel20);
            this.grpCos.Controls.Add(this.label77);
            this.grpCos.Controls.Add(this.label49);
            this.grpCos.Controls.Add(this.label60);
            this.grpCos.Controls.Add(this.label44);
            this.grpCos.Controls.Add(this.panel21);
            this.grpCos.Controls.Add(this.label68);
            this.grpCos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpCos.Location = new System.Drawing.Point(282, 414);
            this.grpCos.Name = "grpCos";
            this.grpCos.Size = new System.Drawing.Size(262, 140);
            this.grpCos.TabIndex = 7;
            this.grpCos.TabStop = false;
            this.grpCos.Text = "Cos φ";
            this.grpCos.Visible = false;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(48, 22);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(24, 13);
            this.label63.TabIndex = 0;
            this.label63.Text = "Faz";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(126, 22);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(38, 13);
            this.label67.TabIndex = 1;
            this.label67.Text = "Değer";
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(216, 22);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(38, 13);
            this.label96.TabIndex = 2;
            this.label96.Text = "Birim";
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(8, 52);
            this.label100.Name = "label100";
            this.label100.Size = new System.Drawing.Size(38, 13);
            this.label100.TabIndex = 3;
            this.label100.Text = "cos φ";
            // 
            // label101
            // 
            this.label101.AutoSize = true;
            this.label101.Location = new System.Drawing.Point(48, 52);
            this.label101.Name = "label101";
            this.label101.Size = new System.Drawing.Size(17, 13);
            this.label101.TabIndex = 4;
            this.label101.Text = "L1";
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(76, 52);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(10, 13);
            this.label45.TabIndex = 5;
            this.label45.Text = ":";
            // 
            // panel19
            // 
            this.panel19.BackColor = System.Drawing.Color.White;
            this.panel19.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel19.Controls.Add(this.Lbl_Cos_L1);
            this.panel19.Location = new System.Drawing.Point(86, 46);
            this.panel19.Name = "panel19";
            this.panel19.Size = new System.Drawing.Size(124, 26);
            this.panel19.TabIndex = 6;
            // 
            // Lbl_Cos_L1
            // 
            this.Lbl_Cos_L1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Cos_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Cos_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Cos_L1.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Cos_L1.Name = "Lbl_Cos_L1";
            this.Lbl_Cos_L1.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Cos_L1.TabIndex = 0;
            this.Lbl_Cos_L1.Text = "0,00";
            this.Lbl_Cos_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(216, 52);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(10, 13);
            this.label47.TabIndex = 7;
            this.label47.Text = "-";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(8, 82);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(38, 13);
            this.label50.TabIndex = 8;
            this.label50.Text = "cos φ";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(48, 82);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(17, 13);
            this.label61.TabIndex = 9;
            this.label61.Text = "L2";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(76, 82);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(10, 13);
            this.label62.TabIndex = 10;
            this.label62.Text = ":";
            // 
            // panel20
            // 
            this.panel20.BackColor = System.Drawing.Color.White;
            this.panel20.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel20.Controls.Add(this.Lbl_Cos_L2);
            this.panel20.Location = new System.Drawing.Point(86, 76);
            this.panel20.Name = "panel20";
            this.panel20.Size = new System.Drawing.Size(124, 26);
            this.panel20.TabIndex = 11;
            // 
            // Lbl_Cos_L2
            // 
            this.Lbl_Cos_L2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Cos_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Cos_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Cos_L2.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Cos_L2.Name = "Lbl_Cos_L2";
            this.Lbl_Cos_L2.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Cos_L2.TabIndex = 0;
            this.Lbl_Cos_L2.Text = "0,00";
            this.Lbl_Cos_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(216, 82);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(10, 13);
            this.label77.TabIndex = 12;
            this.label77.Text = "-";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(8, 112);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(38, 13);
            this.label49.TabIndex = 13;
            this.label49.Text = "cos φ";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(48, 112);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(17, 13);
            this.label60.TabIndex = 14;
            this.label60.Text = "L3";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(76, 112);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(10, 13);
            this.label44.TabIndex = 15;
            this.label44.Text = ":";
            // 
            // panel21
            // 
            this.panel21.BackColor = System.Drawing.Color.White;
            this.panel21.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel21.Controls.Add(this.Lbl_Cos_L3);
            this.panel21.Location = new System.Drawing.Point(86, 106);
            this.panel21.Name = "panel21";
            this.panel21.Size = new System.Drawing.Size(124, 26);
            this.panel21.TabIndex = 16;
            // 
            // Lbl_Cos_L3
            // 
            this.Lbl_Cos_L3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Lbl_Cos_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Cos_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Cos_L3.Location = new System.Drawing.Point(0, 0);
            this.Lbl_Cos_L3.Name = "Lbl_Cos_L3";
            this.Lbl_Cos_L3.Size = new System.Drawing.Size(120, 22);
            this.Lbl_Cos_L3.TabIndex = 0;
            this.Lbl_Cos_L3.Text = "0,00";
            this.Lbl_Cos_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(216, 112);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(10, 13);
            this.label68.TabIndex = 17;
            this.label68.Text = "-";
            // 
            // grpError
            // 
            this.grpError.Controls.Add(this.lbl_hataRole);
            this.grpError.Controls.Add(this.lbl_hata8);
            this.grpError.Controls.Add(this.lbl_hata1);
            this.grpError.Controls.Add(this.lbl_hata2);
            this.grpError.Controls.Add(this.lbl_hataA);
            this.grpError.Controls.Add(this.lbl_hata0);
            this.grpError.Controls.Add(this.lbl_hata7);
            this.grpError.Controls.Add(this.lbl_hata9);
            this.grpError.Controls.Add(this.lbl_hata3);
            this.grpError.Controls.Add(this.lbl_hata4);
            this.grpError.Controls.Add(this.lbl_hataB);
            this.grpError.Controls.Add(this.lbl_hata5);
            this.grpError.Controls.Add(this.lbl_hata6);
            this.grpError.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.grpError.Location = new System.Drawing.Point(10, 304);
            this.grpError.Name = "grpError";
            this.grpError.Size = new System.Drawing.Size(806, 90);
            this.grpError.TabIndex = 8;
            this.grpError.TabStop = false;
            this.grpError.Text = "Hatalar";
            // 
            // lbl_hataRole
            // 
            this.lbl_hataRole.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hataRole.Location = new System.Drawing.Point(10, 22);
            this.lbl_hataRole.Name = "lbl_hataRole";
            this.lbl_hataRole.Size = new System.Drawing.Size(108, 24);
            this.lbl_hataRole.TabIndex = 0;
            this.lbl_hataRole.Text = "Röle";
            this.lbl_hataRole.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata8
            // 
            this.lbl_hata8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata8.Location = new System.Drawing.Point(123, 22);
            this.lbl_hata8.Name = "lbl_hata8";
            this.lbl_hata8.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata8.TabIndex = 1;
            this.lbl_hata8.Text = "Gerilim Sigorta";
            this.lbl_hata8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata1
            // 
            this.lbl_hata1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata1.Location = new System.Drawing.Point(236, 22);
            this.lbl_hata1.Name = "lbl_hata1";
            this.lbl_hata1.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata1.TabIndex = 2;
            this.lbl_hata1.Text = "Yüksek Gerilim";
            this.lbl_hata1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata2
            // 
            this.lbl_hata2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata2.Location = new System.Drawing.Point(349, 22);
            this.lbl_hata2.Name = "lbl_hata2";
            this.lbl_hata2.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata2.TabIndex = 3;
            this.lbl_hata2.Text = "Düşük Gerilim";
            this.lbl_hata2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hataA
            // 
            this.lbl_hataA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hataA.Location = new System.Drawing.Point(462, 22);
            this.lbl_hataA.Name = "lbl_hataA";
            this.lbl_hataA.Size = new System.Drawing.Size(108, 24);
            this.lbl_hataA.TabIndex = 4;
            this.lbl_hataA.Text = "Gerilim Asimetri";
            this.lbl_hataA.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata0
            // 
            this.lbl_hata0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata0.Location = new System.Drawing.Point(575, 22);
            this.lbl_hata0.Name = "lbl_hata0";
            this.lbl_hata0.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata0.TabIndex = 5;
            this.lbl_hata0.Text = "Faz Sırası";
            this.lbl_hata0.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata7
            // 
            this.lbl_hata7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata7.Location = new System.Drawing.Point(688, 22);
            this.lbl_hata7.Name = "lbl_hata7";
            this.lbl_hata7.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata7.TabIndex = 6;
            this.lbl_hata7.Text = "Demeraj";
            this.lbl_hata7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata9
            // 
            this.lbl_hata9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata9.Location = new System.Drawing.Point(10, 54);
            this.lbl_hata9.Name = "lbl_hata9";
            this.lbl_hata9.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata9.TabIndex = 7;
            this.lbl_hata9.Text = "Akım Sigorta";
            this.lbl_hata9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata3
            // 
            this.lbl_hata3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata3.Location = new System.Drawing.Point(123, 54);
            this.lbl_hata3.Name = "lbl_hata3";
            this.lbl_hata3.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata3.TabIndex = 8;
            this.lbl_hata3.Text = "Yüksek Akım";
            this.lbl_hata3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata4
            // 
            this.lbl_hata4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata4.Location = new System.Drawing.Point(236, 54);
            this.lbl_hata4.Name = "lbl_hata4";
            this.lbl_hata4.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata4.TabIndex = 9;
            this.lbl_hata4.Text = "Düşük Akım";
            this.lbl_hata4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hataB
            // 
            this.lbl_hataB.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hataB.Location = new System.Drawing.Point(349, 54);
            this.lbl_hataB.Name = "lbl_hataB";
            this.lbl_hataB.Size = new System.Drawing.Size(108, 24);
            this.lbl_hataB.TabIndex = 10;
            this.lbl_hataB.Text = "Akım Asimetri";
            this.lbl_hataB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata5
            // 
            this.lbl_hata5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata5.Location = new System.Drawing.Point(462, 54);
            this.lbl_hata5.Name = "lbl_hata5";
            this.lbl_hata5.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata5.TabIndex = 11;
            this.lbl_hata5.Text = "Yüksek Frekans";
            this.lbl_hata5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbl_hata6
            // 
            this.lbl_hata6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_hata6.Location = new System.Drawing.Point(575, 54);
            this.lbl_hata6.Name = "lbl_hata6";
            this.lbl_hata6.Size = new System.Drawing.Size(108, 24);
            this.lbl_hata6.TabIndex = 12;
            this.lbl_hata6.Text = "Düşük Frekans";
            this.lbl_hata6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl});
            this.toolStrip2.Location = new System.Drawing.Point(0, 427);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(826, 25);
            this.toolStrip2.TabIndex = 2;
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
            // tmr_otoSorgu
            // 
            this.tmr_otoSorgu.Tick += new System.EventHandler(this.tmr_otoSorgu_Tick);
            // 
            // tmrkontrol
            // 
            this.tmrkontrol.Interval = 1000;
            this.tmrkontrol.Tick += new System.EventHandler(this.tmrkontrol_Tick);
            // 
            // Multi_anasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 452);
            this.Controls.Add(this.Panelmulti);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Multi_anasayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enerji Takip Sistemi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Multi_anasayfa_FormClosing_1);
            this.Load += new System.EventHandler(this.Multi_anasayfa_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Panelmulti.ResumeLayout(false);
            this.grpGerilimLN.ResumeLayout(false);
            this.grpGerilimLN.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.grpGerilimLL.ResumeLayout(false);
            this.grpGerilimLL.PerformLayout();
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.grpAkim.ResumeLayout(false);
            this.grpAkim.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.grpGorunur.ResumeLayout(false);
            this.grpGorunur.PerformLayout();
            this.panel18.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.grpFrekans.ResumeLayout(false);
            this.grpFrekans.PerformLayout();
            this.panel22.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel24.ResumeLayout(false);
            this.grpAktif.ResumeLayout(false);
            this.grpAktif.PerformLayout();
            this.panel9.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.grupReaktif.ResumeLayout(false);
            this.grupReaktif.PerformLayout();
            this.panel15.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.grpCos.ResumeLayout(false);
            this.grpCos.PerformLayout();
            this.panel19.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel21.ResumeLayout(false);
            this.grpError.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
