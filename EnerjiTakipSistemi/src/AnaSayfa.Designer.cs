namespace EnerjiTakipSistemi
{
    partial class AnaSayfa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnBaglanti_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btnVerileriAl = new System.Windows.Forms.ToolStripButton();
            this.btnVeritabaninaKaydet = new System.Windows.Forms.ToolStripButton();
            this.btn_Hakkinda = new System.Windows.Forms.ToolStripButton();
            this.btn_geridon = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeritabani = new System.Windows.Forms.ToolStripLabel();
            this.grpGerilim = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L23 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.Lbl_Gerilim_L31 = new System.Windows.Forms.Label();
            this.grpTrafo = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Lbl_CTR = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.Lbl_VTR = new System.Windows.Forms.Label();
            this.grpAkim = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.Lbl_Akim_L1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.Lbl_Akim_L2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.Lbl_Akim_L3 = new System.Windows.Forms.Label();
            this.lblAkimToplam = new System.Windows.Forms.Label();
            this.Lbl_Akim_Toplam = new System.Windows.Forms.Label();
            this.grpFrekans = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.Lbl_Frekans_L1 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.Lbl_Frekans_L2 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.Lbl_Frekans_L3 = new System.Windows.Forms.Label();
            this.grpAktifGuc = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.Lbl_Aktif_L1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Lbl_Aktif_L2 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.Lbl_Aktif_L3 = new System.Windows.Forms.Label();
            this.lblAktifToplam = new System.Windows.Forms.Label();
            this.Lbl_Aktif_Toplam = new System.Windows.Forms.Label();
            this.grpReaktifGuc = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.Lbl_Reaktif_L1 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.Lbl_Reaktif_L2 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.Lbl_Reaktif_L3 = new System.Windows.Forms.Label();
            this.lblReaktifToplam = new System.Windows.Forms.Label();
            this.Lbl_Reaktif_Toplam = new System.Windows.Forms.Label();
            this.grpGorunurGuc = new System.Windows.Forms.GroupBox();
            this.label21 = new System.Windows.Forms.Label();
            this.Lbl_Gorunur_L1 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.Lbl_Gorunur_L2 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.Lbl_Gorunur_L3 = new System.Windows.Forms.Label();
            this.lblGorunurToplam = new System.Windows.Forms.Label();
            this.Lbl_Gorunur_Toplam = new System.Windows.Forms.Label();
            this.grpGucFaktoru = new System.Windows.Forms.GroupBox();
            this.label24 = new System.Windows.Forms.Label();
            this.Lbl_GucFaktoru_L1 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.Lbl_GucFaktoru_L2 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.Lbl_GucFaktoru_L3 = new System.Windows.Forms.Label();
            this.grpTHDV = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.Lbl_THDV_L1 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.Lbl_THDV_L2 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.Lbl_THDV_L3 = new System.Windows.Forms.Label();
            this.grpTHDI = new System.Windows.Forms.GroupBox();
            this.label30 = new System.Windows.Forms.Label();
            this.Lbl_THDI_L1 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.Lbl_THDI_L2 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.Lbl_THDI_L3 = new System.Windows.Forms.Label();
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.tmrbtnkontrol = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grpGerilim.SuspendLayout();
            this.grpTrafo.SuspendLayout();
            this.grpAkim.SuspendLayout();
            this.grpFrekans.SuspendLayout();
            this.grpAktifGuc.SuspendLayout();
            this.grpReaktifGuc.SuspendLayout();
            this.grpGorunurGuc.SuspendLayout();
            this.grpGucFaktoru.SuspendLayout();
            this.grpTHDV.SuspendLayout();
            this.grpTHDI.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBaglanti_Ayarlari,
            this.btnVerileriAl,
            this.btnVeritabaninaKaydet,
            this.btn_Hakkinda,
            this.btn_geridon});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(900, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnBaglanti_Ayarlari
            // 
            this.btnBaglanti_Ayarlari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBaglanti_Ayarlari.Name = "btnBaglanti_Ayarlari";
            this.btnBaglanti_Ayarlari.Size = new System.Drawing.Size(107, 22);
            this.btnBaglanti_Ayarlari.Text = "Bağlantı Ayarları";
            this.btnBaglanti_Ayarlari.Click += new System.EventHandler(this.btnBaglanti_Ayarlari_Click);
            // 
            // btnVerileriAl
            // 
            this.btnVerileriAl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnVerileriAl.Enabled = false;
            this.btnVerileriAl.Name = "btnVerileriAl";
            this.btnVerileriAl.Size = new System.Drawing.Size(90, 22);
            this.btnVerileriAl.Text = "Verileri Al";
            this.btnVerileriAl.Click += new System.EventHandler(this.btnVerileriAl_Click);
            // 
            // btnVeritabaninaKaydet
            // 
            this.btnVeritabaninaKaydet.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnVeritabaninaKaydet.Enabled = false;
            this.btnVeritabaninaKaydet.Name = "btnVeritabaninaKaydet";
            this.btnVeritabaninaKaydet.Size = new System.Drawing.Size(125, 22);
            this.btnVeritabaninaKaydet.Text = "Veri Tabanına Kaydet";
            this.btnVeritabaninaKaydet.Click += new System.EventHandler(this.btnVeritabaninaKaydet_Click);
            // 
            // btn_Hakkinda
            // 
            this.btn_Hakkinda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_Hakkinda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Hakkinda.Name = "btn_Hakkinda";
            this.btn_Hakkinda.Size = new System.Drawing.Size(58, 22);
            this.btn_Hakkinda.Text = "Hakkında";
            this.btn_Hakkinda.Click += new System.EventHandler(this.btn_Hakkinda_Click);
            // 
            // btn_geridon
            // 
            this.btn_geridon.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_geridon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_geridon.Name = "btn_geridon";
            this.btn_geridon.Size = new System.Drawing.Size(88, 22);
            this.btn_geridon.Text = "Cihaz Değiştir";
            this.btn_geridon.Click += new System.EventHandler(this.btn_geridon_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl,
            this.toolStripSeparator2,
            this.toolVeritabani});
            this.toolStrip2.Location = new System.Drawing.Point(0, 260);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(900, 25);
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
            this.toolVeriAl.Visible = false;
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolVeritabani
            // 
            this.toolVeritabani.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolVeritabani.Name = "toolVeritabani";
            this.toolVeritabani.Size = new System.Drawing.Size(0, 22);
            // 
            // grpGerilim
            // 
            this.grpGerilim.Controls.Add(this.label1);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L1);
            this.grpGerilim.Controls.Add(this.label2);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L2);
            this.grpGerilim.Controls.Add(this.label3);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L3);
            this.grpGerilim.Controls.Add(this.label4);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L12);
            this.grpGerilim.Controls.Add(this.label5);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L23);
            this.grpGerilim.Controls.Add(this.label6);
            this.grpGerilim.Controls.Add(this.Lbl_Gerilim_L31);
            this.grpGerilim.Location = new System.Drawing.Point(12, 32);
            this.grpGerilim.Name = "grpGerilim";
            this.grpGerilim.Size = new System.Drawing.Size(170, 145);
            this.grpGerilim.TabIndex = 2;
            this.grpGerilim.TabStop = false;
            this.grpGerilim.Text = "Gerilim (V)";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(48, 17);
            this.label1.TabIndex = 0;
            this.label1.Text = "L1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L1
            // 
            this.Lbl_Gerilim_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Gerilim_L1.Name = "Lbl_Gerilim_L1";
            this.Lbl_Gerilim_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L1.TabIndex = 1;
            this.Lbl_Gerilim_L1.Text = "0,0";
            this.Lbl_Gerilim_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(48, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "L2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L2
            // 
            this.Lbl_Gerilim_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Gerilim_L2.Name = "Lbl_Gerilim_L2";
            this.Lbl_Gerilim_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L2.TabIndex = 3;
            this.Lbl_Gerilim_L2.Text = "0,0";
            this.Lbl_Gerilim_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "L3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L3
            // 
            this.Lbl_Gerilim_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Gerilim_L3.Name = "Lbl_Gerilim_L3";
            this.Lbl_Gerilim_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L3.TabIndex = 5;
            this.Lbl_Gerilim_L3.Text = "0,0";
            this.Lbl_Gerilim_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(8, 78);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(48, 17);
            this.label4.TabIndex = 6;
            this.label4.Text = "L12";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L12
            // 
            this.Lbl_Gerilim_L12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L12.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L12.Location = new System.Drawing.Point(56, 78);
            this.Lbl_Gerilim_L12.Name = "Lbl_Gerilim_L12";
            this.Lbl_Gerilim_L12.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L12.TabIndex = 7;
            this.Lbl_Gerilim_L12.Text = "0,0";
            this.Lbl_Gerilim_L12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 98);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(48, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "L23";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L23
            // 
            this.Lbl_Gerilim_L23.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L23.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L23.Location = new System.Drawing.Point(56, 98);
            this.Lbl_Gerilim_L23.Name = "Lbl_Gerilim_L23";
            this.Lbl_Gerilim_L23.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L23.TabIndex = 9;
            this.Lbl_Gerilim_L23.Text = "0,0";
            this.Lbl_Gerilim_L23.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(48, 17);
            this.label6.TabIndex = 10;
            this.label6.Text = "L31";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gerilim_L31
            // 
            this.Lbl_Gerilim_L31.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gerilim_L31.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gerilim_L31.Location = new System.Drawing.Point(56, 118);
            this.Lbl_Gerilim_L31.Name = "Lbl_Gerilim_L31";
            this.Lbl_Gerilim_L31.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gerilim_L31.TabIndex = 11;
            this.Lbl_Gerilim_L31.Text = "0,0";
            this.Lbl_Gerilim_L31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpTrafo
            // 
            this.grpTrafo.Controls.Add(this.label7);
            this.grpTrafo.Controls.Add(this.Lbl_CTR);
            this.grpTrafo.Controls.Add(this.label8);
            this.grpTrafo.Controls.Add(this.Lbl_VTR);
            this.grpTrafo.Location = new System.Drawing.Point(12, 183);
            this.grpTrafo.Name = "grpTrafo";
            this.grpTrafo.Size = new System.Drawing.Size(170, 65);
            this.grpTrafo.TabIndex = 3;
            this.grpTrafo.TabStop = false;
            this.grpTrafo.Text = "Trafo Oranları";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 18);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(48, 17);
            this.label7.TabIndex = 0;
            this.label7.Text = "CT";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_CTR
            // 
            this.Lbl_CTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_CTR.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_CTR.Location = new System.Drawing.Point(56, 18);
            this.Lbl_CTR.Name = "Lbl_CTR";
            this.Lbl_CTR.Size = new System.Drawing.Size(106, 17);
            this.Lbl_CTR.TabIndex = 1;
            this.Lbl_CTR.Text = "0";
            this.Lbl_CTR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(8, 38);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(48, 17);
            this.label8.TabIndex = 2;
            this.label8.Text = "VT";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_VTR
            // 
            this.Lbl_VTR.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_VTR.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_VTR.Location = new System.Drawing.Point(56, 38);
            this.Lbl_VTR.Name = "Lbl_VTR";
            this.Lbl_VTR.Size = new System.Drawing.Size(106, 17);
            this.Lbl_VTR.TabIndex = 3;
            this.Lbl_VTR.Text = "0,0";
            this.Lbl_VTR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpAkim
            // 
            this.grpAkim.Controls.Add(this.label9);
            this.grpAkim.Controls.Add(this.Lbl_Akim_L1);
            this.grpAkim.Controls.Add(this.label10);
            this.grpAkim.Controls.Add(this.Lbl_Akim_L2);
            this.grpAkim.Controls.Add(this.label11);
            this.grpAkim.Controls.Add(this.Lbl_Akim_L3);
            this.grpAkim.Controls.Add(this.lblAkimToplam);
            this.grpAkim.Controls.Add(this.Lbl_Akim_Toplam);
            this.grpAkim.Location = new System.Drawing.Point(188, 32);
            this.grpAkim.Name = "grpAkim";
            this.grpAkim.Size = new System.Drawing.Size(170, 105);
            this.grpAkim.TabIndex = 4;
            this.grpAkim.TabStop = false;
            this.grpAkim.Text = "Akım (A)";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 18);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(48, 17);
            this.label9.TabIndex = 0;
            this.label9.Text = "L1";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Akim_L1
            // 
            this.Lbl_Akim_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Akim_L1.Name = "Lbl_Akim_L1";
            this.Lbl_Akim_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Akim_L1.TabIndex = 1;
            this.Lbl_Akim_L1.Text = "0,000";
            this.Lbl_Akim_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 38);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(48, 17);
            this.label10.TabIndex = 2;
            this.label10.Text = "L2";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Akim_L2
            // 
            this.Lbl_Akim_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Akim_L2.Name = "Lbl_Akim_L2";
            this.Lbl_Akim_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Akim_L2.TabIndex = 3;
            this.Lbl_Akim_L2.Text = "0,000";
            this.Lbl_Akim_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(8, 58);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(48, 17);
            this.label11.TabIndex = 4;
            this.label11.Text = "L3";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Akim_L3
            // 
            this.Lbl_Akim_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Akim_L3.Name = "Lbl_Akim_L3";
            this.Lbl_Akim_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Akim_L3.TabIndex = 5;
            this.Lbl_Akim_L3.Text = "0,000";
            this.Lbl_Akim_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAkimToplam
            // 
            this.lblAkimToplam.Location = new System.Drawing.Point(8, 78);
            this.lblAkimToplam.Name = "lblAkimToplam";
            this.lblAkimToplam.Size = new System.Drawing.Size(48, 17);
            this.lblAkimToplam.TabIndex = 6;
            this.lblAkimToplam.Text = "Toplam";
            this.lblAkimToplam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Akim_Toplam
            // 
            this.Lbl_Akim_Toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Akim_Toplam.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Akim_Toplam.Location = new System.Drawing.Point(56, 78);
            this.Lbl_Akim_Toplam.Name = "Lbl_Akim_Toplam";
            this.Lbl_Akim_Toplam.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Akim_Toplam.TabIndex = 7;
            this.Lbl_Akim_Toplam.Text = "0,000";
            this.Lbl_Akim_Toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpFrekans
            // 
            this.grpFrekans.Controls.Add(this.label12);
            this.grpFrekans.Controls.Add(this.Lbl_Frekans_L1);
            this.grpFrekans.Controls.Add(this.label13);
            this.grpFrekans.Controls.Add(this.Lbl_Frekans_L2);
            this.grpFrekans.Controls.Add(this.label14);
            this.grpFrekans.Controls.Add(this.Lbl_Frekans_L3);
            this.grpFrekans.Location = new System.Drawing.Point(188, 143);
            this.grpFrekans.Name = "grpFrekans";
            this.grpFrekans.Size = new System.Drawing.Size(170, 85);
            this.grpFrekans.TabIndex = 5;
            this.grpFrekans.TabStop = false;
            this.grpFrekans.Text = "Frekans (Hz)";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 17);
            this.label12.TabIndex = 0;
            this.label12.Text = "L1";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Frekans_L1
            // 
            this.Lbl_Frekans_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Frekans_L1.Name = "Lbl_Frekans_L1";
            this.Lbl_Frekans_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Frekans_L1.TabIndex = 1;
            this.Lbl_Frekans_L1.Text = "0,00";
            this.Lbl_Frekans_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 38);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(48, 17);
            this.label13.TabIndex = 2;
            this.label13.Text = "L2";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Frekans_L2
            // 
            this.Lbl_Frekans_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Frekans_L2.Name = "Lbl_Frekans_L2";
            this.Lbl_Frekans_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Frekans_L2.TabIndex = 3;
            this.Lbl_Frekans_L2.Text = "0,00";
            this.Lbl_Frekans_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(48, 17);
            this.label14.TabIndex = 4;
            this.label14.Text = "L3";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Frekans_L3
            // 
            this.Lbl_Frekans_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Frekans_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Frekans_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Frekans_L3.Name = "Lbl_Frekans_L3";
            this.Lbl_Frekans_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Frekans_L3.TabIndex = 5;
            this.Lbl_Frekans_L3.Text = "0,00";
            this.Lbl_Frekans_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpAktifGuc
            // 
            this.grpAktifGuc.Controls.Add(this.label15);
            this.grpAktifGuc.Controls.Add(this.Lbl_Aktif_L1);
            this.grpAktifGuc.Controls.Add(this.label16);
            this.grpAktifGuc.Controls.Add(this.Lbl_Aktif_L2);
            this.grpAktifGuc.Controls.Add(this.label17);
            this.grpAktifGuc.Controls.Add(this.Lbl_Aktif_L3);
            this.grpAktifGuc.Controls.Add(this.lblAktifToplam);
            this.grpAktifGuc.Controls.Add(this.Lbl_Aktif_Toplam);
            this.grpAktifGuc.Location = new System.Drawing.Point(364, 32);
            this.grpAktifGuc.Name = "grpAktifGuc";
            this.grpAktifGuc.Size = new System.Drawing.Size(170, 105);
            this.grpAktifGuc.TabIndex = 6;
            this.grpAktifGuc.TabStop = false;
            this.grpAktifGuc.Text = "Aktif Güç (kW)";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(48, 17);
            this.label15.TabIndex = 0;
            this.label15.Text = "L1";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Aktif_L1
            // 
            this.Lbl_Aktif_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Aktif_L1.Name = "Lbl_Aktif_L1";
            this.Lbl_Aktif_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Aktif_L1.TabIndex = 1;
            this.Lbl_Aktif_L1.Text = "0,000";
            this.Lbl_Aktif_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(48, 17);
            this.label16.TabIndex = 2;
            this.label16.Text = "L2";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Aktif_L2
            // 
            this.Lbl_Aktif_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Aktif_L2.Name = "Lbl_Aktif_L2";
            this.Lbl_Aktif_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Aktif_L2.TabIndex = 3;
            this.Lbl_Aktif_L2.Text = "0,000";
            this.Lbl_Aktif_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 58);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(48, 17);
            this.label17.TabIndex = 4;
            this.label17.Text = "L3";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Aktif_L3
            // 
            this.Lbl_Aktif_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Aktif_L3.Name = "Lbl_Aktif_L3";
            this.Lbl_Aktif_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Aktif_L3.TabIndex = 5;
            this.Lbl_Aktif_L3.Text = "0,000";
            this.Lbl_Aktif_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblAktifToplam
            // 
            this.lblAktifToplam.Location = new System.Drawing.Point(8, 78);
            this.lblAktifToplam.Name = "lblAktifToplam";
            this.lblAktifToplam.Size = new System.Drawing.Size(48, 17);
            this.lblAktifToplam.TabIndex = 6;
            this.lblAktifToplam.Text = "Toplam";
            this.lblAktifToplam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Aktif_Toplam
            // 
            this.Lbl_Aktif_Toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Aktif_Toplam.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Aktif_Toplam.Location = new System.Drawing.Point(56, 78);
            this.Lbl_Aktif_Toplam.Name = "Lbl_Aktif_Toplam";
            this.Lbl_Aktif_Toplam.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Aktif_Toplam.TabIndex = 7;
            this.Lbl_Aktif_Toplam.Text = "0,000";
            this.Lbl_Aktif_Toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpReaktifGuc
            // 
            this.grpReaktifGuc.Controls.Add(this.label18);
            this.grpReaktifGuc.Controls.Add(this.Lbl_Reaktif_L1);
            this.grpReaktifGuc.Controls.Add(this.label19);
            this.grpReaktifGuc.Controls.Add(this.Lbl_Reaktif_L2);
            this.grpReaktifGuc.Controls.Add(this.label20);
            this.grpReaktifGuc.Controls.Add(this.Lbl_Reaktif_L3);
            this.grpReaktifGuc.Controls.Add(this.lblReaktifToplam);
            this.grpReaktifGuc.Controls.Add(this.Lbl_Reaktif_Toplam);
            this.grpReaktifGuc.Location = new System.Drawing.Point(364, 143);
            this.grpReaktifGuc.Name = "grpReaktifGuc";
            this.grpReaktifGuc.Size = new System.Drawing.Size(170, 105);
            this.grpReaktifGuc.TabIndex = 7;
            this.grpReaktifGuc.TabStop = false;
            this.grpReaktifGuc.Text = "Reaktif Güç (kVAr)";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(8, 18);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(48, 17);
            this.label18.TabIndex = 0;
            this.label18.Text = "L1";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Reaktif_L1
            // 
            this.Lbl_Reaktif_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Reaktif_L1.Name = "Lbl_Reaktif_L1";
            this.Lbl_Reaktif_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Reaktif_L1.TabIndex = 1;
            this.Lbl_Reaktif_L1.Text = "0,000";
            this.Lbl_Reaktif_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 38);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(48, 17);
            this.label19.TabIndex = 2;
            this.label19.Text = "L2";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Reaktif_L2
            // 
            this.Lbl_Reaktif_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Reaktif_L2.Name = "Lbl_Reaktif_L2";
            this.Lbl_Reaktif_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Reaktif_L2.TabIndex = 3;
            this.Lbl_Reaktif_L2.Text = "0,000";
            this.Lbl_Reaktif_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 58);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(48, 17);
            this.label20.TabIndex = 4;
            this.label20.Text = "L3";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Reaktif_L3
            // 
            this.Lbl_Reaktif_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Reaktif_L3.Name = "Lbl_Reaktif_L3";
            this.Lbl_Reaktif_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Reaktif_L3.TabIndex = 5;
            this.Lbl_Reaktif_L3.Text = "0,000";
            this.Lbl_Reaktif_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblReaktifToplam
            // 
            this.lblReaktifToplam.Location = new System.Drawing.Point(8, 78);
            this.lblReaktifToplam.Name = "lblReaktifToplam";
            this.lblReaktifToplam.Size = new System.Drawing.Size(48, 17);
            this.lblReaktifToplam.TabIndex = 6;
            this.lblReaktifToplam.Text = "Toplam";
            this.lblReaktifToplam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Reaktif_Toplam
            // 
            this.Lbl_Reaktif_Toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Reaktif_Toplam.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Reaktif_Toplam.Location = new System.Drawing.Point(56, 78);
            this.Lbl_Reaktif_Toplam.Name = "Lbl_Reaktif_Toplam";
            this.Lbl_Reaktif_Toplam.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Reaktif_Toplam.TabIndex = 7;
            this.Lbl_Reaktif_Toplam.Text = "0,000";
            this.Lbl_Reaktif_Toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpGorunurGuc
            // 
            this.grpGorunurGuc.Controls.Add(this.label21);
            this.grpGorunurGuc.Controls.Add(this.Lbl_Gorunur_L1);
            this.grpGorunurGuc.Controls.Add(this.label22);
            this.grpGorunurGuc.Controls.Add(this.Lbl_Gorunur_L2);
            this.grpGorunurGuc.Controls.Add(this.label23);
            this.grpGorunurGuc.Controls.Add(this.Lbl_Gorunur_L3);
            this.grpGorunurGuc.Controls.Add(this.lblGorunurToplam);
            this.grpGorunurGuc.Controls.Add(this.Lbl_Gorunur_Toplam);
            this.grpGorunurGuc.Location = new System.Drawing.Point(540, 32);
            this.grpGorunurGuc.Name = "grpGorunurGuc";
            this.grpGorunurGuc.Size = new System.Drawing.Size(170, 105);
            this.grpGorunurGuc.TabIndex = 8;
            this.grpGorunurGuc.TabStop = false;
            this.grpGorunurGuc.Text = "Görünür Güç (kVA)";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 17);
            this.label21.TabIndex = 0;
            this.label21.Text = "L1";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gorunur_L1
            // 
            this.Lbl_Gorunur_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_Gorunur_L1.Name = "Lbl_Gorunur_L1";
            this.Lbl_Gorunur_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gorunur_L1.TabIndex = 1;
            this.Lbl_Gorunur_L1.Text = "0,000";
            this.Lbl_Gorunur_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(8, 38);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(48, 17);
            this.label22.TabIndex = 2;
            this.label22.Text = "L2";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gorunur_L2
            // 
            this.Lbl_Gorunur_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_Gorunur_L2.Name = "Lbl_Gorunur_L2";
            this.Lbl_Gorunur_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gorunur_L2.TabIndex = 3;
            this.Lbl_Gorunur_L2.Text = "0,000";
            this.Lbl_Gorunur_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 58);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(48, 17);
            this.label23.TabIndex = 4;
            this.label23.Text = "L3";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gorunur_L3
            // 
            this.Lbl_Gorunur_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_Gorunur_L3.Name = "Lbl_Gorunur_L3";
            this.Lbl_Gorunur_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gorunur_L3.TabIndex = 5;
            this.Lbl_Gorunur_L3.Text = "0,000";
            this.Lbl_Gorunur_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblGorunurToplam
            // 
            this.lblGorunurToplam.Location = new System.Drawing.Point(8, 78);
            this.lblGorunurToplam.Name = "lblGorunurToplam";
            this.lblGorunurToplam.Size = new System.Drawing.Size(48, 17);
            this.lblGorunurToplam.TabIndex = 6;
            this.lblGorunurToplam.Text = "Toplam";
            this.lblGorunurToplam.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_Gorunur_Toplam
            // 
            this.Lbl_Gorunur_Toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_Gorunur_Toplam.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_Gorunur_Toplam.Location = new System.Drawing.Point(56, 78);
            this.Lbl_Gorunur_Toplam.Name = "Lbl_Gorunur_Toplam";
            this.Lbl_Gorunur_Toplam.Size = new System.Drawing.Size(106, 17);
            this.Lbl_Gorunur_Toplam.TabIndex = 7;
            this.Lbl_Gorunur_Toplam.Text = "0,000";
            this.Lbl_Gorunur_Toplam.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpGucFaktoru
            // 
            this.grpGucFaktoru.Controls.Add(this.label24);
            this.grpGucFaktoru.Controls.Add(this.Lbl_GucFaktoru_L1);
            this.grpGucFaktoru.Controls.Add(this.label25);
            this.grpGucFaktoru.Controls.Add(this.Lbl_GucFaktoru_L2);
            this.grpGucFaktoru.Controls.Add(this.label26);
            this.grpGucFaktoru.Controls.Add(this.Lbl_GucFaktoru_L3);
            this.grpGucFaktoru.Location = new System.Drawing.Point(540, 143);
            this.grpGucFaktoru.Name = "grpGucFaktoru";
            this.grpGucFaktoru.Size = new System.Drawing.Size(170, 85);
            this.grpGucFaktoru.TabIndex = 9;
            this.grpGucFaktoru.TabStop = false;
            this.grpGucFaktoru.Text = "Güç Faktörü";
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(8, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(48, 17);
            this.label24.TabIndex = 0;
            this.label24.Text = "L1";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_GucFaktoru_L1
            // 
            this.Lbl_GucFaktoru_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_GucFaktoru_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_GucFaktoru_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_GucFaktoru_L1.Name = "Lbl_GucFaktoru_L1";
            this.Lbl_GucFaktoru_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_GucFaktoru_L1.TabIndex = 1;
            this.Lbl_GucFaktoru_L1.Text = "0,000";
            this.Lbl_GucFaktoru_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(8, 38);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(48, 17);
            this.label25.TabIndex = 2;
            this.label25.Text = "L2";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_GucFaktoru_L2
            // 
            this.Lbl_GucFaktoru_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_GucFaktoru_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_GucFaktoru_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_GucFaktoru_L2.Name = "Lbl_GucFaktoru_L2";
            this.Lbl_GucFaktoru_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_GucFaktoru_L2.TabIndex = 3;
            this.Lbl_GucFaktoru_L2.Text = "0,000";
            this.Lbl_GucFaktoru_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(8, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(48, 17);
            this.label26.TabIndex = 4;
            this.label26.Text = "L3";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_GucFaktoru_L3
            // 
            this.Lbl_GucFaktoru_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_GucFaktoru_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_GucFaktoru_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_GucFaktoru_L3.Name = "Lbl_GucFaktoru_L3";
            this.Lbl_GucFaktoru_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_GucFaktoru_L3.TabIndex = 5;
            this.Lbl_GucFaktoru_L3.Text = "0,000";
            this.Lbl_GucFaktoru_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpTHDV
            // 
            this.grpTHDV.Controls.Add(this.label27);
            this.grpTHDV.Controls.Add(this.Lbl_THDV_L1);
            this.grpTHDV.Controls.Add(this.label28);
            this.grpTHDV.Controls.Add(this.Lbl_THDV_L2);
            this.grpTHDV.Controls.Add(this.label29);
            this.grpTHDV.Controls.Add(this.Lbl_THDV_L3);
            this.grpTHDV.Location = new System.Drawing.Point(716, 32);
            this.grpTHDV.Name = "grpTHDV";
            this.grpTHDV.Size = new System.Drawing.Size(170, 85);
            this.grpTHDV.TabIndex = 10;
            this.grpTHDV.TabStop = false;
            this.grpTHDV.Text = "THD-V (%)";
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(8, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(48, 17);
            this.label27.TabIndex = 0;
            this.label27.Text = "L1";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDV_L1
            // 
            this.Lbl_THDV_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDV_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDV_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_THDV_L1.Name = "Lbl_THDV_L1";
            this.Lbl_THDV_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDV_L1.TabIndex = 1;
            this.Lbl_THDV_L1.Text = "0,0";
            this.Lbl_THDV_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(8, 38);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(48, 17);
            this.label28.TabIndex = 2;
            this.label28.Text = "L2";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDV_L2
            // 
            this.Lbl_THDV_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDV_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDV_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_THDV_L2.Name = "Lbl_THDV_L2";
            this.Lbl_THDV_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDV_L2.TabIndex = 3;
            this.Lbl_THDV_L2.Text = "0,0";
            this.Lbl_THDV_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(8, 58);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(48, 17);
            this.label29.TabIndex = 4;
            this.label29.Text = "L3";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDV_L3
            // 
            this.Lbl_THDV_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDV_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDV_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_THDV_L3.Name = "Lbl_THDV_L3";
            this.Lbl_THDV_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDV_L3.TabIndex = 5;
            this.Lbl_THDV_L3.Text = "0,0";
            this.Lbl_THDV_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // grpTHDI
            // 
            this.grpTHDI.Controls.Add(this.label30);
            this.grpTHDI.Controls.Add(this.Lbl_THDI_L1);
            this.grpTHDI.Controls.Add(this.label31);
            this.grpTHDI.Controls.Add(this.Lbl_THDI_L2);
            this.grpTHDI.Controls.Add(this.label32);
            this.grpTHDI.Controls.Add(this.Lbl_THDI_L3);
            this.grpTHDI.Location = new System.Drawing.Point(716, 123);
            this.grpTHDI.Name = "grpTHDI";
            this.grpTHDI.Size = new System.Drawing.Size(170, 85);
            this.grpTHDI.TabIndex = 11;
            this.grpTHDI.TabStop = false;
            this.grpTHDI.Text = "THD-I (%)";
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(8, 18);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(48, 17);
            this.label30.TabIndex = 0;
            this.label30.Text = "L1";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDI_L1
            // 
            this.Lbl_THDI_L1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDI_L1.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDI_L1.Location = new System.Drawing.Point(56, 18);
            this.Lbl_THDI_L1.Name = "Lbl_THDI_L1";
            this.Lbl_THDI_L1.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDI_L1.TabIndex = 1;
            this.Lbl_THDI_L1.Text = "0,0";
            this.Lbl_THDI_L1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(8, 38);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(48, 17);
            this.label31.TabIndex = 2;
            this.label31.Text = "L2";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDI_L2
            // 
            this.Lbl_THDI_L2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDI_L2.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDI_L2.Location = new System.Drawing.Point(56, 38);
            this.Lbl_THDI_L2.Name = "Lbl_THDI_L2";
            this.Lbl_THDI_L2.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDI_L2.TabIndex = 3;
            this.Lbl_THDI_L2.Text = "0,0";
            this.Lbl_THDI_L2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label32
            // 
            this.label32.Location = new System.Drawing.Point(8, 58);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(48, 17);
            this.label32.TabIndex = 4;
            this.label32.Text = "L3";
            this.label32.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_THDI_L3
            // 
            this.Lbl_THDI_L3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.Lbl_THDI_L3.ForeColor = System.Drawing.Color.Navy;
            this.Lbl_THDI_L3.Location = new System.Drawing.Point(56, 58);
            this.Lbl_THDI_L3.Name = "Lbl_THDI_L3";
            this.Lbl_THDI_L3.Size = new System.Drawing.Size(106, 17);
            this.Lbl_THDI_L3.TabIndex = 5;
            this.Lbl_THDI_L3.Text = "0,0";
            this.Lbl_THDI_L3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tmr_otoSorgu
            // 
            this.tmr_otoSorgu.Tick += new System.EventHandler(this.tmr_otoSorgu_Tick);
            // 
            // tmrbtnkontrol
            // 
            this.tmrbtnkontrol.Interval = 1000;
            this.tmrbtnkontrol.Tick += new System.EventHandler(this.tmrbtnkontrol_Tick);
            // 
            // AnaSayfa
            // 
            this.ClientSize = new System.Drawing.Size(900, 285);
            this.Controls.Add(this.grpGerilim);
            this.Controls.Add(this.grpTrafo);
            this.Controls.Add(this.grpAkim);
            this.Controls.Add(this.grpFrekans);
            this.Controls.Add(this.grpAktifGuc);
            this.Controls.Add(this.grpReaktifGuc);
            this.Controls.Add(this.grpGorunurGuc);
            this.Controls.Add(this.grpGucFaktoru);
            this.Controls.Add(this.grpTHDV);
            this.Controls.Add(this.grpTHDI);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enerji Takip Sistemi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaSayfa_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grpGerilim.ResumeLayout(false);
            this.grpTrafo.ResumeLayout(false);
            this.grpAkim.ResumeLayout(false);
            this.grpFrekans.ResumeLayout(false);
            this.grpAktifGuc.ResumeLayout(false);
            this.grpReaktifGuc.ResumeLayout(false);
            this.grpGorunurGuc.ResumeLayout(false);
            this.grpGucFaktoru.ResumeLayout(false);
            this.grpTHDV.ResumeLayout(false);
            this.grpTHDI.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnBaglanti_Ayarlari;
        private System.Windows.Forms.ToolStripButton btnVerileriAl;
        private System.Windows.Forms.ToolStripButton btnVeritabaninaKaydet;
        private System.Windows.Forms.ToolStripButton btn_Hakkinda;
        private System.Windows.Forms.ToolStripButton btn_geridon;
        private System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripLabel toolBaglanti;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripLabel toolVeriAl;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolVeritabani;
        private System.Windows.Forms.GroupBox grpGerilim;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label Lbl_Gerilim_L1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lbl_Gerilim_L2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label Lbl_Gerilim_L3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label Lbl_Gerilim_L12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label Lbl_Gerilim_L23;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label Lbl_Gerilim_L31;
        private System.Windows.Forms.GroupBox grpTrafo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label Lbl_CTR;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label Lbl_VTR;
        private System.Windows.Forms.GroupBox grpAkim;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label Lbl_Akim_L1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label Lbl_Akim_L2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label Lbl_Akim_L3;
        private System.Windows.Forms.Label lblAkimToplam;
        private System.Windows.Forms.Label Lbl_Akim_Toplam;
        private System.Windows.Forms.GroupBox grpFrekans;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label Lbl_Frekans_L1;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label Lbl_Frekans_L2;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label Lbl_Frekans_L3;
        private System.Windows.Forms.GroupBox grpAktifGuc;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label Lbl_Aktif_L1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label Lbl_Aktif_L2;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label Lbl_Aktif_L3;
        private System.Windows.Forms.Label lblAktifToplam;
        private System.Windows.Forms.Label Lbl_Aktif_Toplam;
        private System.Windows.Forms.GroupBox grpReaktifGuc;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label Lbl_Reaktif_L1;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label Lbl_Reaktif_L2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label Lbl_Reaktif_L3;
        private System.Windows.Forms.Label lblReaktifToplam;
        private System.Windows.Forms.Label Lbl_Reaktif_Toplam;
        private System.Windows.Forms.GroupBox grpGorunurGuc;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label Lbl_Gorunur_L1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label Lbl_Gorunur_L2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label Lbl_Gorunur_L3;
        private System.Windows.Forms.Label lblGorunurToplam;
        private System.Windows.Forms.Label Lbl_Gorunur_Toplam;
        private System.Windows.Forms.GroupBox grpGucFaktoru;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label Lbl_GucFaktoru_L1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label Lbl_GucFaktoru_L2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label Lbl_GucFaktoru_L3;
        private System.Windows.Forms.GroupBox grpTHDV;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label Lbl_THDV_L1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label Lbl_THDV_L2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label Lbl_THDV_L3;
        private System.Windows.Forms.GroupBox grpTHDI;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label Lbl_THDI_L1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label Lbl_THDI_L2;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label Lbl_THDI_L3;
        public System.Windows.Forms.Timer tmr_otoSorgu;
        public System.Windows.Forms.Timer tmrbtnkontrol;
    }
}
