namespace EnerjiTakipSistemi
{
    partial class Tpm_mt_EnerjiVerileri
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
            this.components = new System.ComponentModel.Container();
            this.pnlenerji = new System.Windows.Forms.Panel();
            this.grpjenerator = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lbl_toplamjen = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.lbl_gorenerjijen = new System.Windows.Forms.Label();
            this.txtJenerator_gorunur_enerji_ = new System.Windows.Forms.TextBox();
            this.lbl_kapenerjijen = new System.Windows.Forms.Label();
            this.lbl_endenerjijen = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lbl_jen_uretim = new System.Windows.Forms.Label();
            this.lbl_jen_tuketim = new System.Windows.Forms.Label();
            this.txtJenerator_kapasitif_enerji_ = new System.Windows.Forms.TextBox();
            this.txtJenerator_enduktif_enerji_ = new System.Windows.Forms.TextBox();
            this.txtJenerator_aktif_enerji_uretim = new System.Windows.Forms.TextBox();
            this.txtJenerator_aktif_enerji_tuketim = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.grp_aktif = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T1 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T3 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T4 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKapasitif_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.lbl_aktifTuketim = new System.Windows.Forms.Label();
            this.txtEnduktif_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.lbl_aktifUretim = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_Toplam = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.lbl_endEnerji = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_L3 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.lbl_kapEnerji = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_L2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_gorEnerji = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_L1 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Tuketim_Toplam = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Tuketim_L3 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lbl_toplam = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Tuketim_L2 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Tuketim_L1 = new System.Windows.Forms.TextBox();
            this.btnbilgisayarakaydet = new System.Windows.Forms.Button();
            this.btnEnerji_Verileri_Al = new System.Windows.Forms.Button();
            this.btnEnerji_Verileri_Sil = new System.Windows.Forms.Button();
            this.btnVerileri_Kaydet = new System.Windows.Forms.Button();
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.pnlenerji.SuspendLayout();
            this.grpjenerator.SuspendLayout();
            this.grp_aktif.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlenerji
            // 
            this.pnlenerji.Controls.Add(this.grpjenerator);
            this.pnlenerji.Controls.Add(this.grp_aktif);
            this.pnlenerji.Controls.Add(this.panel1);
            this.pnlenerji.Controls.Add(this.btnbilgisayarakaydet);
            this.pnlenerji.Controls.Add(this.btnEnerji_Verileri_Al);
            this.pnlenerji.Controls.Add(this.btnEnerji_Verileri_Sil);
            this.pnlenerji.Controls.Add(this.btnVerileri_Kaydet);
            this.pnlenerji.Location = new System.Drawing.Point(1, 2);
            this.pnlenerji.Name = "pnlenerji";
            this.pnlenerji.Size = new System.Drawing.Size(820, 459);
            this.pnlenerji.TabIndex = 344;
            // 
            // grpjenerator
            // 
            this.grpjenerator.Controls.Add(this.label6);
            this.grpjenerator.Controls.Add(this.label1);
            this.grpjenerator.Controls.Add(this.label7);
            this.grpjenerator.Controls.Add(this.label8);
            this.grpjenerator.Controls.Add(this.label9);
            this.grpjenerator.Controls.Add(this.lbl_toplamjen);
            this.grpjenerator.Controls.Add(this.label63);
            this.grpjenerator.Controls.Add(this.label62);
            this.grpjenerator.Controls.Add(this.label64);
            this.grpjenerator.Controls.Add(this.lbl_gorenerjijen);
            this.grpjenerator.Controls.Add(this.txtJenerator_gorunur_enerji_);
            this.grpjenerator.Controls.Add(this.lbl_kapenerjijen);
            this.grpjenerator.Controls.Add(this.lbl_endenerjijen);
            this.grpjenerator.Controls.Add(this.label57);
            this.grpjenerator.Controls.Add(this.lbl_jen_uretim);
            this.grpjenerator.Controls.Add(this.lbl_jen_tuketim);
            this.grpjenerator.Controls.Add(this.txtJenerator_kapasitif_enerji_);
            this.grpjenerator.Controls.Add(this.txtJenerator_enduktif_enerji_);
            this.grpjenerator.Controls.Add(this.txtJenerator_aktif_enerji_uretim);
            this.grpjenerator.Controls.Add(this.txtJenerator_aktif_enerji_tuketim);
            this.grpjenerator.Controls.Add(this.label60);
            this.grpjenerator.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.grpjenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.grpjenerator.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grpjenerator.Location = new System.Drawing.Point(23, 236);
            this.grpjenerator.Name = "grpjenerator";
            this.grpjenerator.Size = new System.Drawing.Size(348, 193);
            this.grpjenerator.TabIndex = 345;
            this.grpjenerator.TabStop = false;
            this.grpjenerator.Text = "Jeneratör Verileri";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label6.Location = new System.Drawing.Point(156, 155);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(10, 13);
            this.label6.TabIndex = 238;
            this.label6.Text = ":";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.Location = new System.Drawing.Point(156, 128);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(10, 13);
            this.label1.TabIndex = 237;
            this.label1.Text = ":";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label7.Location = new System.Drawing.Point(156, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(10, 13);
            this.label7.TabIndex = 236;
            this.label7.Text = ":";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label8.Location = new System.Drawing.Point(156, 72);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(10, 13);
            this.label8.TabIndex = 235;
            this.label8.Text = ":";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label9.Location = new System.Drawing.Point(156, 47);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(10, 13);
            this.label9.TabIndex = 234;
            this.label9.Text = ":";
            // 
            // lbl_toplamjen
            // 
            this.lbl_toplamjen.AutoSize = true;
            this.lbl_toplamjen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_toplamjen.Location = new System.Drawing.Point(195, 17);
            this.lbl_toplamjen.Name = "lbl_toplamjen";
            this.lbl_toplamjen.Size = new System.Drawing.Size(57, 13);
            this.lbl_toplamjen.TabIndex = 44;
            this.lbl_toplamjen.Text = "TOPLAM";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label63.Location = new System.Drawing.Point(278, 151);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(37, 13);
            this.label63.TabIndex = 45;
            this.label63.Text = "kVAh";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label62.Location = new System.Drawing.Point(278, 99);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(41, 13);
            this.label62.TabIndex = 44;
            this.label62.Text = "kVArh";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label64.Location = new System.Drawing.Point(278, 125);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(41, 13);
            this.label64.TabIndex = 44;
            this.label64.Text = "kVArh";
            // 
            // lbl_gorenerjijen
            // 
            this.lbl_gorenerjijen.AutoSize = true;
            this.lbl_gorenerjijen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_gorenerjijen.Location = new System.Drawing.Point(35, 155);
            this.lbl_gorenerjijen.Name = "lbl_gorenerjijen";
            this.lbl_gorenerjijen.Size = new System.Drawing.Size(74, 13);
            this.lbl_gorenerjijen.TabIndex = 233;
            this.lbl_gorenerjijen.Text = "Görünür Enerji";
            // 
            // txtJenerator_gorunur_enerji_
            // 
            this.txtJenerator_gorunur_enerji_.BackColor = System.Drawing.Color.Bisque;
            this.txtJenerator_gorunur_enerji_.Location = new System.Drawing.Point(172, 147);
            this.txtJenerator_gorunur_enerji_.Name = "txtJenerator_gorunur_enerji_";
            this.txtJenerator_gorunur_enerji_.ReadOnly = true;
            this.txtJenerator_gorunur_enerji_.Size = new System.Drawing.Size(100, 20);
            this.txtJenerator_gorunur_enerji_.TabIndex = 232;
            this.txtJenerator_gorunur_enerji_.Text = "0,000";
            this.txtJenerator_gorunur_enerji_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_kapenerjijen
            // 
            this.lbl_kapenerjijen.AutoSize = true;
            this.lbl_kapenerjijen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_kapenerjijen.Location = new System.Drawing.Point(35, 128);
            this.lbl_kapenerjijen.Name = "lbl_kapenerjijen";
            this.lbl_kapenerjijen.Size = new System.Drawing.Size(76, 13);
            this.lbl_kapenerjijen.TabIndex = 231;
            this.lbl_kapenerjijen.Text = "Kapasitif Enerji";
            // 
            // lbl_endenerjijen
            // 
            this.lbl_endenerjijen.AutoSize = true;
            this.lbl_endenerjijen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_endenerjijen.Location = new System.Drawing.Point(35, 101);
            this.lbl_endenerjijen.Name = "lbl_endenerjijen";
            this.lbl_endenerjijen.Size = new System.Drawing.Size(78, 13);
            this.lbl_endenerjijen.TabIndex = 230;
            this.lbl_endenerjijen.Text = "Endüktif Enerji ";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label57.Location = new System.Drawing.Point(278, 73);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(26, 13);
            this.label57.TabIndex = 229;
            this.label57.Text = "kW";
            // 
            // lbl_jen_uretim
            // 
            this.lbl_jen_uretim.AutoSize = true;
            this.lbl_jen_uretim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_jen_uretim.Location = new System.Drawing.Point(35, 74);
            this.lbl_jen_uretim.Name = "lbl_jen_uretim";
            this.lbl_jen_uretim.Size = new System.Drawing.Size(96, 13);
            this.lbl_jen_uretim.TabIndex = 228;
            this.lbl_jen_uretim.Text = "Aktif Enerji (Üretim)";
            // 
            // lbl_jen_tuketim
            // 
            this.lbl_jen_tuketim.AutoSize = true;
            this.lbl_jen_tuketim.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_jen_tuketim.Location = new System.Drawing.Point(35, 47);
            this.lbl_jen_tuketim.Name = "lbl_jen_tuketim";
            this.lbl_jen_tuketim.Size = new System.Drawing.Size(104, 13);
            this.lbl_jen_tuketim.TabIndex = 227;
            this.lbl_jen_tuketim.Text = "Aktif Enerji (Tüketim)";
            // 
            // txtJenerator_kapasitif_enerji_
            // 
            this.txtJenerator_kapasitif_enerji_.BackColor = System.Drawing.Color.Bisque;
            this.txtJenerator_kapasitif_enerji_.Location = new System.Drawing.Point(172, 120);
            this.txtJenerator_kapasitif_enerji_.Name = "txtJenerator_kapasitif_enerji_";
            this.txtJenerator_kapasitif_enerji_.ReadOnly = true;
            this.txtJenerator_kapasitif_enerji_.Size = new System.Drawing.Size(100, 20);
            this.txtJenerator_kapasitif_enerji_.TabIndex = 226;
            this.txtJenerator_kapasitif_enerji_.Text = "0,000";
            this.txtJenerator_kapasitif_enerji_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtJenerator_enduktif_enerji_
            // 
            this.txtJenerator_enduktif_enerji_.BackColor = System.Drawing.Color.Bisque;
            this.txtJenerator_enduktif_enerji_.Location = new System.Drawing.Point(172, 93);
            this.txtJenerator_enduktif_enerji_.Name = "txtJenerator_enduktif_enerji_";
            this.txtJenerator_enduktif_enerji_.ReadOnly = true;
            this.txtJenerator_enduktif_enerji_.Size = new System.Drawing.Size(100, 20);
            this.txtJenerator_enduktif_enerji_.TabIndex = 225;
            this.txtJenerator_enduktif_enerji_.Text = "0,000";
            this.txtJenerator_enduktif_enerji_.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtJenerator_aktif_enerji_uretim
            // 
            this.txtJenerator_aktif_enerji_uretim.BackColor = System.Drawing.Color.Bisque;
            this.txtJenerator_aktif_enerji_uretim.Location = new System.Drawing.Point(172, 66);
            this.txtJenerator_aktif_enerji_uretim.Name = "txtJenerator_aktif_enerji_uretim";
            this.txtJenerator_aktif_enerji_uretim.ReadOnly = true;
            this.txtJenerator_aktif_enerji_uretim.Size = new System.Drawing.Size(100, 20);
            this.txtJenerator_aktif_enerji_uretim.TabIndex = 224;
            this.txtJenerator_aktif_enerji_uretim.Text = "0,000";
            this.txtJenerator_aktif_enerji_uretim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtJenerator_aktif_enerji_tuketim
            // 
            this.txtJenerator_aktif_enerji_tuketim.BackColor = System.Drawing.Color.Bisque;
            this.txtJenerator_aktif_enerji_tuketim.Location = new System.Drawing.Point(172, 39);
            this.txtJenerator_aktif_enerji_tuketim.Name = "txtJenerator_aktif_enerji_tuketim";
            this.txtJenerator_aktif_enerji_tuketim.ReadOnly = true;
            this.txtJenerator_aktif_enerji_tuketim.Size = new System.Drawing.Size(100, 20);
            this.txtJenerator_aktif_enerji_tuketim.TabIndex = 223;
            this.txtJenerator_aktif_enerji_tuketim.Text = "0,000";
            this.txtJenerator_aktif_enerji_tuketim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label60.Location = new System.Drawing.Point(278, 47);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(26, 13);
            this.label60.TabIndex = 222;
            this.label60.Text = "kW";
            // 
            // grp_aktif
            // 
            this.grp_aktif.Controls.Add(this.label29);
            this.grp_aktif.Controls.Add(this.label28);
            this.grp_aktif.Controls.Add(this.label27);
            this.grp_aktif.Controls.Add(this.label26);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T1);
            this.grp_aktif.Controls.Add(this.label21);
            this.grp_aktif.Controls.Add(this.label22);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T2);
            this.grp_aktif.Controls.Add(this.label23);
            this.grp_aktif.Controls.Add(this.label24);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T3);
            this.grp_aktif.Controls.Add(this.label25);
            this.grp_aktif.Controls.Add(this.label30);
            this.grp_aktif.Controls.Add(this.label32);
            this.grp_aktif.Controls.Add(this.label37);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T4);
            this.grp_aktif.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.grp_aktif.Location = new System.Drawing.Point(377, 236);
            this.grp_aktif.Name = "grp_aktif";
            this.grp_aktif.Size = new System.Drawing.Size(270, 193);
            this.grp_aktif.TabIndex = 344;
            this.grp_aktif.TabStop = false;
            this.grp_aktif.Text = "Aktif Enerji";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(70, 138);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(11, 13);
            this.label29.TabIndex = 235;
            this.label29.Text = ":";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(70, 108);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(11, 13);
            this.label28.TabIndex = 235;
            this.label28.Text = ":";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(70, 78);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(11, 13);
            this.label27.TabIndex = 235;
            this.label27.Text = ":";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(70, 47);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(11, 13);
            this.label26.TabIndex = 235;
            this.label26.Text = ":";
            // 
            // txtAktif_Enerji_T1
            // 
            this.txtAktif_Enerji_T1.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_T1.Location = new System.Drawing.Point(87, 40);
            this.txtAktif_Enerji_T1.Name = "txtAktif_Enerji_T1";
            this.txtAktif_Enerji_T1.ReadOnly = true;
            this.txtAktif_Enerji_T1.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T1.TabIndex = 35;
            this.txtAktif_Enerji_T1.Text = "0,000";
            this.txtAktif_Enerji_T1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(35, 108);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(22, 13);
            this.label21.TabIndex = 42;
            this.label21.Text = "T3";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(35, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(22, 13);
            this.label22.TabIndex = 41;
            this.label22.Text = "T2";
            // 
            // txtAktif_Enerji_T2
            // 
            this.txtAktif_Enerji_T2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_T2.Location = new System.Drawing.Point(87, 71);
            this.txtAktif_Enerji_T2.Name = "txtAktif_Enerji_T2";
            this.txtAktif_Enerji_T2.ReadOnly = true;
            this.txtAktif_Enerji_T2.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T2.TabIndex = 36;
            this.txtAktif_Enerji_T2.Text = "0,000";
            this.txtAktif_Enerji_T2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(35, 138);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(22, 13);
            this.label23.TabIndex = 43;
            this.label23.Text = "T4";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(35, 47);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 13);
            this.label24.TabIndex = 40;
            this.label24.Text = "T1";
            // 
            // txtAktif_Enerji_T3
            // 
            this.txtAktif_Enerji_T3.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_T3.Location = new System.Drawing.Point(87, 101);
            this.txtAktif_Enerji_T3.Name = "txtAktif_Enerji_T3";
            this.txtAktif_Enerji_T3.ReadOnly = true;
            this.txtAktif_Enerji_T3.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T3.TabIndex = 37;
            this.txtAktif_Enerji_T3.Text = "0,000";
            this.txtAktif_Enerji_T3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(190, 138);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(33, 13);
            this.label25.TabIndex = 39;
            this.label25.Text = "kWh";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(190, 108);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(33, 13);
            this.label30.TabIndex = 39;
            this.label30.Text = "kWh";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(190, 78);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(33, 13);
            this.label32.TabIndex = 39;
            this.label32.Text = "kWh";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(193, 47);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(33, 13);
            this.label37.TabIndex = 39;
            this.label37.Text = "kWh";
            // 
            // txtAktif_Enerji_T4
            // 
            this.txtAktif_Enerji_T4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_T4.Location = new System.Drawing.Point(87, 131);
            this.txtAktif_Enerji_T4.Name = "txtAktif_Enerji_T4";
            this.txtAktif_Enerji_T4.ReadOnly = true;
            this.txtAktif_Enerji_T4.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T4.TabIndex = 38;
            this.txtAktif_Enerji_T4.Text = "0,000";
            this.txtAktif_Enerji_T4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L1);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L2);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_Toplam);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L3);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L3);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_Toplam);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L2);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L1);
            this.panel1.Controls.Add(this.lbl_aktifTuketim);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L1);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L2);
            this.panel1.Controls.Add(this.lbl_aktifUretim);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_Toplam);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L3);
            this.panel1.Controls.Add(this.lbl_endEnerji);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_L3);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_Toplam);
            this.panel1.Controls.Add(this.lbl_kapEnerji);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_L2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lbl_gorEnerji);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_L1);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Tuketim_Toplam);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Tuketim_L3);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.lbl_toplam);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Tuketim_L2);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Tuketim_L1);
            this.panel1.ForeColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.panel1.Location = new System.Drawing.Point(23, 37);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 179);
            this.panel1.TabIndex = 49;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(131, 141);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 13);
            this.label20.TabIndex = 38;
            this.label20.Text = ":";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(131, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 37;
            this.label5.Text = ":";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(131, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 36;
            this.label4.Text = ":";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(131, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(10, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = ":";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(131, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(10, 13);
            this.label2.TabIndex = 34;
            this.label2.Text = ":";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(186, 14);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "L1";
            // 
            // txtKapasitif_Enerji_L1
            // 
            this.txtKapasitif_Enerji_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtKapasitif_Enerji_L1.Location = new System.Drawing.Point(147, 108);
            this.txtKapasitif_Enerji_L1.Name = "txtKapasitif_Enerji_L1";
            this.txtKapasitif_Enerji_L1.ReadOnly = true;
            this.txtKapasitif_Enerji_L1.Size = new System.Drawing.Size(100, 20);
            this.txtKapasitif_Enerji_L1.TabIndex = 21;
            this.txtKapasitif_Enerji_L1.Text = "0,000";
            this.txtKapasitif_Enerji_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKapasitif_Enerji_L2
            // 
            this.txtKapasitif_Enerji_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtKapasitif_Enerji_L2.Location = new System.Drawing.Point(253, 108);
            this.txtKapasitif_Enerji_L2.Name = "txtKapasitif_Enerji_L2";
            this.txtKapasitif_Enerji_L2.ReadOnly = true;
            this.txtKapasitif_Enerji_L2.Size = new System.Drawing.Size(100, 20);
            this.txtKapasitif_Enerji_L2.TabIndex = 22;
            this.txtKapasitif_Enerji_L2.Text = "0,000";
            this.txtKapasitif_Enerji_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEnduktif_Enerji_Toplam
            // 
            this.txtEnduktif_Enerji_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtEnduktif_Enerji_Toplam.Location = new System.Drawing.Point(465, 82);
            this.txtEnduktif_Enerji_Toplam.Name = "txtEnduktif_Enerji_Toplam";
            this.txtEnduktif_Enerji_Toplam.ReadOnly = true;
            this.txtEnduktif_Enerji_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtEnduktif_Enerji_Toplam.TabIndex = 20;
            this.txtEnduktif_Enerji_Toplam.Text = "0,000";
            this.txtEnduktif_Enerji_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKapasitif_Enerji_L3
            // 
            this.txtKapasitif_Enerji_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtKapasitif_Enerji_L3.Location = new System.Drawing.Point(359, 108);
            this.txtKapasitif_Enerji_L3.Name = "txtKapasitif_Enerji_L3";
            this.txtKapasitif_Enerji_L3.ReadOnly = true;
            this.txtKapasitif_Enerji_L3.Size = new System.Drawing.Size(100, 20);
            this.txtKapasitif_Enerji_L3.TabIndex = 23;
            this.txtKapasitif_Enerji_L3.Text = "0,000";
            this.txtKapasitif_Enerji_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEnduktif_Enerji_L3
            // 
            this.txtEnduktif_Enerji_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEnduktif_Enerji_L3.Location = new System.Drawing.Point(359, 82);
            this.txtEnduktif_Enerji_L3.Name = "txtEnduktif_Enerji_L3";
            this.txtEnduktif_Enerji_L3.ReadOnly = true;
            this.txtEnduktif_Enerji_L3.Size = new System.Drawing.Size(100, 20);
            this.txtEnduktif_Enerji_L3.TabIndex = 19;
            this.txtEnduktif_Enerji_L3.Text = "0,000";
            this.txtEnduktif_Enerji_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtKapasitif_Enerji_Toplam
            // 
            this.txtKapasitif_Enerji_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtKapasitif_Enerji_Toplam.Location = new System.Drawing.Point(465, 108);
            this.txtKapasitif_Enerji_Toplam.Name = "txtKapasitif_Enerji_Toplam";
            this.txtKapasitif_Enerji_Toplam.ReadOnly = true;
            this.txtKapasitif_Enerji_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtKapasitif_Enerji_Toplam.TabIndex = 24;
            this.txtKapasitif_Enerji_Toplam.Text = "0,000";
            this.txtKapasitif_Enerji_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEnduktif_Enerji_L2
            // 
            this.txtEnduktif_Enerji_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEnduktif_Enerji_L2.Location = new System.Drawing.Point(253, 82);
            this.txtEnduktif_Enerji_L2.Name = "txtEnduktif_Enerji_L2";
            this.txtEnduktif_Enerji_L2.ReadOnly = true;
            this.txtEnduktif_Enerji_L2.Size = new System.Drawing.Size(100, 20);
            this.txtEnduktif_Enerji_L2.TabIndex = 18;
            this.txtEnduktif_Enerji_L2.Text = "0,000";
            this.txtEnduktif_Enerji_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGorunur_Enerji_L1
            // 
            this.txtGorunur_Enerji_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGorunur_Enerji_L1.Location = new System.Drawing.Point(147, 134);
            this.txtGorunur_Enerji_L1.Name = "txtGorunur_Enerji_L1";
            this.txtGorunur_Enerji_L1.ReadOnly = true;
            this.txtGorunur_Enerji_L1.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L1.TabIndex = 25;
            this.txtGorunur_Enerji_L1.Text = "0,000";
            this.txtGorunur_Enerji_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_aktifTuketim
            // 
            this.lbl_aktifTuketim.AutoSize = true;
            this.lbl_aktifTuketim.BackColor = System.Drawing.Color.Transparent;
            this.lbl_aktifTuketim.Location = new System.Drawing.Point(6, 37);
            this.lbl_aktifTuketim.Name = "lbl_aktifTuketim";
            this.lbl_aktifTuketim.Size = new System.Drawing.Size(104, 13);
            this.lbl_aktifTuketim.TabIndex = 0;
            this.lbl_aktifTuketim.Text = "Aktif Enerji (Tüketim)";
            // 
            // txtEnduktif_Enerji_L1
            // 
            this.txtEnduktif_Enerji_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEnduktif_Enerji_L1.Location = new System.Drawing.Point(147, 82);
            this.txtEnduktif_Enerji_L1.Name = "txtEnduktif_Enerji_L1";
            this.txtEnduktif_Enerji_L1.ReadOnly = true;
            this.txtEnduktif_Enerji_L1.Size = new System.Drawing.Size(100, 20);
            this.txtEnduktif_Enerji_L1.TabIndex = 17;
            this.txtEnduktif_Enerji_L1.Text = "0,000";
            this.txtEnduktif_Enerji_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGorunur_Enerji_L2
            // 
            this.txtGorunur_Enerji_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGorunur_Enerji_L2.Location = new System.Drawing.Point(253, 134);
            this.txtGorunur_Enerji_L2.Name = "txtGorunur_Enerji_L2";
            this.txtGorunur_Enerji_L2.ReadOnly = true;
            this.txtGorunur_Enerji_L2.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L2.TabIndex = 26;
            this.txtGorunur_Enerji_L2.Text = "0,000";
            this.txtGorunur_Enerji_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_aktifUretim
            // 
            this.lbl_aktifUretim.AutoSize = true;
            this.lbl_aktifUretim.Location = new System.Drawing.Point(6, 63);
            this.lbl_aktifUretim.Name = "lbl_aktifUretim";
            this.lbl_aktifUretim.Size = new System.Drawing.Size(96, 13);
            this.lbl_aktifUretim.TabIndex = 1;
            this.lbl_aktifUretim.Text = "Aktif Enerji (Üretim)";
            // 
            // txtAktif_Enerji_Uretim_Toplam
            // 
            this.txtAktif_Enerji_Uretim_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_Uretim_Toplam.Location = new System.Drawing.Point(465, 56);
            this.txtAktif_Enerji_Uretim_Toplam.Name = "txtAktif_Enerji_Uretim_Toplam";
            this.txtAktif_Enerji_Uretim_Toplam.ReadOnly = true;
            this.txtAktif_Enerji_Uretim_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Uretim_Toplam.TabIndex = 16;
            this.txtAktif_Enerji_Uretim_Toplam.Text = "0,000";
            this.txtAktif_Enerji_Uretim_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGorunur_Enerji_L3
            // 
            this.txtGorunur_Enerji_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGorunur_Enerji_L3.Location = new System.Drawing.Point(359, 134);
            this.txtGorunur_Enerji_L3.Name = "txtGorunur_Enerji_L3";
            this.txtGorunur_Enerji_L3.ReadOnly = true;
            this.txtGorunur_Enerji_L3.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L3.TabIndex = 27;
            this.txtGorunur_Enerji_L3.Text = "0,000";
            this.txtGorunur_Enerji_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_endEnerji
            // 
            this.lbl_endEnerji.AutoSize = true;
            this.lbl_endEnerji.Location = new System.Drawing.Point(6, 89);
            this.lbl_endEnerji.Name = "lbl_endEnerji";
            this.lbl_endEnerji.Size = new System.Drawing.Size(75, 13);
            this.lbl_endEnerji.TabIndex = 2;
            this.lbl_endEnerji.Text = "Endüktif Enerji";
            // 
            // txtAktif_Enerji_Uretim_L3
            // 
            this.txtAktif_Enerji_Uretim_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L3.Location = new System.Drawing.Point(359, 56);
            this.txtAktif_Enerji_Uretim_L3.Name = "txtAktif_Enerji_Uretim_L3";
            this.txtAktif_Enerji_Uretim_L3.ReadOnly = true;
            this.txtAktif_Enerji_Uretim_L3.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Uretim_L3.TabIndex = 15;
            this.txtAktif_Enerji_Uretim_L3.Text = "0,000";
            this.txtAktif_Enerji_Uretim_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGorunur_Enerji_Toplam
            // 
            this.txtGorunur_Enerji_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtGorunur_Enerji_Toplam.Location = new System.Drawing.Point(465, 134);
            this.txtGorunur_Enerji_Toplam.Name = "txtGorunur_Enerji_Toplam";
            this.txtGorunur_Enerji_Toplam.ReadOnly = true;
            this.txtGorunur_Enerji_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_Toplam.TabIndex = 28;
            this.txtGorunur_Enerji_Toplam.Text = "0,000";
            this.txtGorunur_Enerji_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_kapEnerji
            // 
            this.lbl_kapEnerji.AutoSize = true;
            this.lbl_kapEnerji.Location = new System.Drawing.Point(6, 115);
            this.lbl_kapEnerji.Name = "lbl_kapEnerji";
            this.lbl_kapEnerji.Size = new System.Drawing.Size(76, 13);
            this.lbl_kapEnerji.TabIndex = 3;
            this.lbl_kapEnerji.Text = "Kapasitif Enerji";
            // 
            // txtAktif_Enerji_Uretim_L2
            // 
            this.txtAktif_Enerji_Uretim_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L2.Location = new System.Drawing.Point(253, 56);
            this.txtAktif_Enerji_Uretim_L2.Name = "txtAktif_Enerji_Uretim_L2";
            this.txtAktif_Enerji_Uretim_L2.ReadOnly = true;
            this.txtAktif_Enerji_Uretim_L2.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Uretim_L2.TabIndex = 14;
            this.txtAktif_Enerji_Uretim_L2.Text = "0,000";
            this.txtAktif_Enerji_Uretim_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(571, 37);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "kWh";
            // 
            // lbl_gorEnerji
            // 
            this.lbl_gorEnerji.AutoSize = true;
            this.lbl_gorEnerji.Location = new System.Drawing.Point(6, 141);
            this.lbl_gorEnerji.Name = "lbl_gorEnerji";
            this.lbl_gorEnerji.Size = new System.Drawing.Size(74, 13);
            this.lbl_gorEnerji.TabIndex = 4;
            this.lbl_gorEnerji.Text = "Görünür Enerji";
            // 
            // txtAktif_Enerji_Uretim_L1
            // 
            this.txtAktif_Enerji_Uretim_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L1.Location = new System.Drawing.Point(147, 56);
            this.txtAktif_Enerji_Uretim_L1.Name = "txtAktif_Enerji_Uretim_L1";
            this.txtAktif_Enerji_Uretim_L1.ReadOnly = true;
            this.txtAktif_Enerji_Uretim_L1.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Uretim_L1.TabIndex = 13;
            this.txtAktif_Enerji_Uretim_L1.Text = "0,000";
            this.txtAktif_Enerji_Uretim_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(571, 63);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "kWh";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(290, 14);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "L2";
            // 
            // txtAktif_Enerji_Tuketim_Toplam
            // 
            this.txtAktif_Enerji_Tuketim_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_Tuketim_Toplam.Location = new System.Drawing.Point(465, 30);
            this.txtAktif_Enerji_Tuketim_Toplam.Name = "txtAktif_Enerji_Tuketim_Toplam";
            this.txtAktif_Enerji_Tuketim_Toplam.ReadOnly = true;
            this.txtAktif_Enerji_Tuketim_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Tuketim_Toplam.TabIndex = 12;
            this.txtAktif_Enerji_Tuketim_Toplam.Text = "0,000";
            this.txtAktif_Enerji_Tuketim_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(571, 89);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "kVArh";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(386, 14);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "L3";
            // 
            // txtAktif_Enerji_Tuketim_L3
            // 
            this.txtAktif_Enerji_Tuketim_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L3.Location = new System.Drawing.Point(359, 30);
            this.txtAktif_Enerji_Tuketim_L3.Name = "txtAktif_Enerji_Tuketim_L3";
            this.txtAktif_Enerji_Tuketim_L3.ReadOnly = true;
            this.txtAktif_Enerji_Tuketim_L3.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Tuketim_L3.TabIndex = 11;
            this.txtAktif_Enerji_Tuketim_L3.Text = "0,000";
            this.txtAktif_Enerji_Tuketim_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(571, 115);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 13);
            this.label17.TabIndex = 32;
            this.label17.Text = "kVArh";
            // 
            // lbl_toplam
            // 
            this.lbl_toplam.AutoSize = true;
            this.lbl_toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_toplam.Location = new System.Drawing.Point(488, 14);
            this.lbl_toplam.Name = "lbl_toplam";
            this.lbl_toplam.Size = new System.Drawing.Size(57, 13);
            this.lbl_toplam.TabIndex = 8;
            this.lbl_toplam.Text = "TOPLAM";
            // 
            // txtAktif_Enerji_Tuketim_L2
            // 
            this.txtAktif_Enerji_Tuketim_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L2.Location = new System.Drawing.Point(253, 30);
            this.txtAktif_Enerji_Tuketim_L2.Name = "txtAktif_Enerji_Tuketim_L2";
            this.txtAktif_Enerji_Tuketim_L2.ReadOnly = true;
            this.txtAktif_Enerji_Tuketim_L2.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Tuketim_L2.TabIndex = 10;
            this.txtAktif_Enerji_Tuketim_L2.Text = "0,000";
            this.txtAktif_Enerji_Tuketim_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(571, 141);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "kVAh";
            // 
            // txtAktif_Enerji_Tuketim_L1
            // 
            this.txtAktif_Enerji_Tuketim_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L1.Location = new System.Drawing.Point(147, 30);
            this.txtAktif_Enerji_Tuketim_L1.Name = "txtAktif_Enerji_Tuketim_L1";
            this.txtAktif_Enerji_Tuketim_L1.ReadOnly = true;
            this.txtAktif_Enerji_Tuketim_L1.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Tuketim_L1.TabIndex = 9;
            this.txtAktif_Enerji_Tuketim_L1.Text = "0,000";
            this.txtAktif_Enerji_Tuketim_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnbilgisayarakaydet
            // 
            this.btnbilgisayarakaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnbilgisayarakaydet.Location = new System.Drawing.Point(682, 224);
            this.btnbilgisayarakaydet.Name = "btnbilgisayarakaydet";
            this.btnbilgisayarakaydet.Size = new System.Drawing.Size(113, 44);
            this.btnbilgisayarakaydet.TabIndex = 342;
            this.btnbilgisayarakaydet.Text = "Bilgisayara Kaydet";
            this.btnbilgisayarakaydet.UseVisualStyleBackColor = true;
            this.btnbilgisayarakaydet.Click += new System.EventHandler(this.btnbilgisayarakaydet_Click);
            // 
            // btnEnerji_Verileri_Al
            // 
            this.btnEnerji_Verileri_Al.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnerji_Verileri_Al.Location = new System.Drawing.Point(682, 45);
            this.btnEnerji_Verileri_Al.Name = "btnEnerji_Verileri_Al";
            this.btnEnerji_Verileri_Al.Size = new System.Drawing.Size(113, 44);
            this.btnEnerji_Verileri_Al.TabIndex = 302;
            this.btnEnerji_Verileri_Al.Text = "Verileri Al";
            this.btnEnerji_Verileri_Al.UseVisualStyleBackColor = true;
            this.btnEnerji_Verileri_Al.Click += new System.EventHandler(this.btnEnerji_Verileri_Al_Click);
            // 
            // btnEnerji_Verileri_Sil
            // 
            this.btnEnerji_Verileri_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnerji_Verileri_Sil.Location = new System.Drawing.Point(682, 105);
            this.btnEnerji_Verileri_Sil.Name = "btnEnerji_Verileri_Sil";
            this.btnEnerji_Verileri_Sil.Size = new System.Drawing.Size(113, 44);
            this.btnEnerji_Verileri_Sil.TabIndex = 303;
            this.btnEnerji_Verileri_Sil.Text = "Verileri Sil";
            this.btnEnerji_Verileri_Sil.UseVisualStyleBackColor = true;
            this.btnEnerji_Verileri_Sil.Click += new System.EventHandler(this.btnEnerji_Verileri_Sil_Click);
            // 
            // btnVerileri_Kaydet
            // 
            this.btnVerileri_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVerileri_Kaydet.Location = new System.Drawing.Point(682, 170);
            this.btnVerileri_Kaydet.Name = "btnVerileri_Kaydet";
            this.btnVerileri_Kaydet.Size = new System.Drawing.Size(113, 44);
            this.btnVerileri_Kaydet.TabIndex = 301;
            this.btnVerileri_Kaydet.Text = "Veri Tabanına Kaydet";
            this.btnVerileri_Kaydet.UseVisualStyleBackColor = true;
            this.btnVerileri_Kaydet.Click += new System.EventHandler(this.btnVerileri_Kaydet_Click);
            // 
            // tmr_otoSorgu
            // 
            this.tmr_otoSorgu.Tick += new System.EventHandler(this.tmr_otoSorgu_Tick);
            // 
            // Tpm_mt_EnerjiVerileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 465);
            this.Controls.Add(this.pnlenerji);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Tpm_mt_EnerjiVerileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enerji Verileri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Tpm_mt_EnerjiVerileri_FormClosing);
            this.Load += new System.EventHandler(this.Tpm_mt_EnerjiVerileri_Load);
            this.pnlenerji.ResumeLayout(false);
            this.grpjenerator.ResumeLayout(false);
            this.grpjenerator.PerformLayout();
            this.grp_aktif.ResumeLayout(false);
            this.grp_aktif.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnlenerji;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L1;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L2;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_Toplam;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L3;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L3;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_Toplam;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L2;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L1;
        private System.Windows.Forms.Label lbl_aktifTuketim;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L1;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L2;
        private System.Windows.Forms.Label lbl_aktifUretim;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_Toplam;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L3;
        private System.Windows.Forms.Label lbl_endEnerji;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_L3;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_Toplam;
        private System.Windows.Forms.Label lbl_kapEnerji;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_L2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_gorEnerji;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_L1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Tuketim_Toplam;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Tuketim_L3;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label lbl_toplam;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Tuketim_L2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Tuketim_L1;
        private System.Windows.Forms.Button btnbilgisayarakaydet;
        private System.Windows.Forms.Button btnEnerji_Verileri_Al;
        private System.Windows.Forms.Button btnEnerji_Verileri_Sil;
        private System.Windows.Forms.Button btnVerileri_Kaydet;
        private System.Windows.Forms.Timer tmr_otoSorgu;
        private System.Windows.Forms.GroupBox grpjenerator;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lbl_toplamjen;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label lbl_gorenerjijen;
        private System.Windows.Forms.TextBox txtJenerator_gorunur_enerji_;
        private System.Windows.Forms.Label lbl_kapenerjijen;
        private System.Windows.Forms.Label lbl_endenerjijen;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label lbl_jen_uretim;
        private System.Windows.Forms.Label lbl_jen_tuketim;
        private System.Windows.Forms.TextBox txtJenerator_kapasitif_enerji_;
        private System.Windows.Forms.TextBox txtJenerator_enduktif_enerji_;
        private System.Windows.Forms.TextBox txtJenerator_aktif_enerji_uretim;
        private System.Windows.Forms.TextBox txtJenerator_aktif_enerji_tuketim;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox grp_aktif;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T1;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T3;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T4;
    }
}
