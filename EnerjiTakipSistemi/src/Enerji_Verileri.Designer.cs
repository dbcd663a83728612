namespace EnerjiTakipSistemi
{
    partial class Enerji_Verileri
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
            this.txt_saniye = new System.Windows.Forms.TextBox();
            this.txt_ip_port = new System.Windows.Forms.TextBox();
            this.txt_ip = new System.Windows.Forms.TextBox();
            this.btnVerileri_Kaydet = new System.Windows.Forms.Button();
            this.btnEnerji_Verileri_Al = new System.Windows.Forms.Button();
            this.btnEnerji_Verileri_Sil = new System.Windows.Forms.Button();
            this.btn_bilg_kaydet = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.txtKapasitif_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.txtKapasitif_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.txtEnduktif_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.lbl_aktifenerjituketim = new System.Windows.Forms.Label();
            this.txtEnduktif_Enerji_L1 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L2 = new System.Windows.Forms.TextBox();
            this.lbl_aktifenerjiuretim = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_Toplam = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_L3 = new System.Windows.Forms.TextBox();
            this.lbl_endenerji = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_L3 = new System.Windows.Forms.TextBox();
            this.txtGorunur_Enerji_Toplam = new System.Windows.Forms.TextBox();
            this.lbl_kapenerji = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_Uretim_L2 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_gorenerji = new System.Windows.Forms.Label();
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
            this.grpEnerjiVerileri = new System.Windows.Forms.Panel();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeritabani = new System.Windows.Forms.ToolStripLabel();
            this.grp_aktif = new System.Windows.Forms.GroupBox();
            this.txtAktif_Enerji_T1 = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T2 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtAktif_Enerji_T4 = new System.Windows.Forms.TextBox();
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.grpEnerjiVerileri.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.grp_aktif.SuspendLayout();
            this.SuspendLayout();
            // 
            // txt_saniye
            // 
            this.txt_saniye.Location = new System.Drawing.Point(314, 366);
            this.txt_saniye.Name = "txt_saniye";
            this.txt_saniye.Size = new System.Drawing.Size(35, 20);
            this.txt_saniye.TabIndex = 350;
            this.txt_saniye.Visible = false;
            // 
            // txt_ip_port
            // 
            this.txt_ip_port.Location = new System.Drawing.Point(396, 365);
            this.txt_ip_port.Name = "txt_ip_port";
            this.txt_ip_port.Size = new System.Drawing.Size(21, 20);
            this.txt_ip_port.TabIndex = 348;
            this.txt_ip_port.Visible = false;
            // 
            // txt_ip
            // 
            this.txt_ip.Location = new System.Drawing.Point(357, 366);
            this.txt_ip.Name = "txt_ip";
            this.txt_ip.Size = new System.Drawing.Size(26, 20);
            this.txt_ip.TabIndex = 347;
            this.txt_ip.Visible = false;
            // 
            // btnVerileri_Kaydet
            // 
            this.btnVerileri_Kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVerileri_Kaydet.Location = new System.Drawing.Point(674, 148);
            this.btnVerileri_Kaydet.Name = "btnVerileri_Kaydet";
            this.btnVerileri_Kaydet.Size = new System.Drawing.Size(113, 44);
            this.btnVerileri_Kaydet.TabIndex = 2;
            this.btnVerileri_Kaydet.Text = "Veri Tabanına Kaydet";
            this.btnVerileri_Kaydet.UseVisualStyleBackColor = true;
            this.btnVerileri_Kaydet.Click += new System.EventHandler(this.btnVerileri_Kaydet_Click);
            // 
            // btnEnerji_Verileri_Al
            // 
            this.btnEnerji_Verileri_Al.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnerji_Verileri_Al.Location = new System.Drawing.Point(674, 30);
            this.btnEnerji_Verileri_Al.Name = "btnEnerji_Verileri_Al";
            this.btnEnerji_Verileri_Al.Size = new System.Drawing.Size(113, 44);
            this.btnEnerji_Verileri_Al.TabIndex = 0;
            this.btnEnerji_Verileri_Al.Text = "Verileri Al";
            this.btnEnerji_Verileri_Al.UseVisualStyleBackColor = true;
            this.btnEnerji_Verileri_Al.Click += new System.EventHandler(this.btnEnerji_Verileri_Al_Click);
            // 
            // btnEnerji_Verileri_Sil
            // 
            this.btnEnerji_Verileri_Sil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnEnerji_Verileri_Sil.Location = new System.Drawing.Point(674, 89);
            this.btnEnerji_Verileri_Sil.Name = "btnEnerji_Verileri_Sil";
            this.btnEnerji_Verileri_Sil.Size = new System.Drawing.Size(113, 44);
            this.btnEnerji_Verileri_Sil.TabIndex = 1;
            this.btnEnerji_Verileri_Sil.Text = "Verileri Sil";
            this.btnEnerji_Verileri_Sil.UseVisualStyleBackColor = true;
            this.btnEnerji_Verileri_Sil.Click += new System.EventHandler(this.btnEnerji_Verileri_Sil_Click);
            // 
            // btn_bilg_kaydet
            // 
            this.btn_bilg_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_bilg_kaydet.Location = new System.Drawing.Point(674, 207);
            this.btn_bilg_kaydet.Name = "btn_bilg_kaydet";
            this.btn_bilg_kaydet.Size = new System.Drawing.Size(113, 44);
            this.btn_bilg_kaydet.TabIndex = 3;
            this.btn_bilg_kaydet.Text = "Bilgisayara Kaydet";
            this.btn_bilg_kaydet.UseVisualStyleBackColor = true;
            this.btn_bilg_kaydet.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.label21);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L1);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L2);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_Toplam);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_L3);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L3);
            this.panel1.Controls.Add(this.txtKapasitif_Enerji_Toplam);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L2);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L1);
            this.panel1.Controls.Add(this.lbl_aktifenerjituketim);
            this.panel1.Controls.Add(this.txtEnduktif_Enerji_L1);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L2);
            this.panel1.Controls.Add(this.lbl_aktifenerjiuretim);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_Toplam);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_L3);
            this.panel1.Controls.Add(this.lbl_endenerji);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_L3);
            this.panel1.Controls.Add(this.txtGorunur_Enerji_Toplam);
            this.panel1.Controls.Add(this.lbl_kapenerji);
            this.panel1.Controls.Add(this.txtAktif_Enerji_Uretim_L2);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.lbl_gorenerji);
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
            this.panel1.Location = new System.Drawing.Point(25, 23);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(624, 179);
            this.panel1.TabIndex = 49;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.BackColor = System.Drawing.Color.Transparent;
            this.label22.Location = new System.Drawing.Point(124, 140);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(10, 13);
            this.label22.TabIndex = 38;
            this.label22.Text = ":";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Location = new System.Drawing.Point(124, 114);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(10, 13);
            this.label21.TabIndex = 37;
            this.label21.Text = ":";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Location = new System.Drawing.Point(124, 88);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(10, 13);
            this.label20.TabIndex = 36;
            this.label20.Text = ":";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(124, 62);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(10, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = ":";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(124, 36);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(10, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = ":";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(180, 13);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 5;
            this.label11.Text = "L1";
            // 
            // txtKapasitif_Enerji_L1
            // 
            this.txtKapasitif_Enerji_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtKapasitif_Enerji_L1.Location = new System.Drawing.Point(140, 107);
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
            this.txtKapasitif_Enerji_L2.Location = new System.Drawing.Point(246, 107);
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
            this.txtEnduktif_Enerji_Toplam.Location = new System.Drawing.Point(458, 81);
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
            this.txtKapasitif_Enerji_L3.Location = new System.Drawing.Point(352, 107);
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
            this.txtEnduktif_Enerji_L3.Location = new System.Drawing.Point(352, 81);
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
            this.txtKapasitif_Enerji_Toplam.Location = new System.Drawing.Point(458, 107);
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
            this.txtEnduktif_Enerji_L2.Location = new System.Drawing.Point(246, 81);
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
            this.txtGorunur_Enerji_L1.Location = new System.Drawing.Point(140, 133);
            this.txtGorunur_Enerji_L1.Name = "txtGorunur_Enerji_L1";
            this.txtGorunur_Enerji_L1.ReadOnly = true;
            this.txtGorunur_Enerji_L1.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L1.TabIndex = 25;
            this.txtGorunur_Enerji_L1.Text = "0,000";
            this.txtGorunur_Enerji_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_aktifenerjituketim
            // 
            this.lbl_aktifenerjituketim.AutoSize = true;
            this.lbl_aktifenerjituketim.BackColor = System.Drawing.Color.Transparent;
            this.lbl_aktifenerjituketim.Location = new System.Drawing.Point(5, 36);
            this.lbl_aktifenerjituketim.Name = "lbl_aktifenerjituketim";
            this.lbl_aktifenerjituketim.Size = new System.Drawing.Size(104, 13);
            this.lbl_aktifenerjituketim.TabIndex = 0;
            this.lbl_aktifenerjituketim.Text = "Aktif Enerji (Tüketim)";
            // 
            // txtEnduktif_Enerji_L1
            // 
            this.txtEnduktif_Enerji_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtEnduktif_Enerji_L1.Location = new System.Drawing.Point(140, 81);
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
            this.txtGorunur_Enerji_L2.Location = new System.Drawing.Point(246, 133);
            this.txtGorunur_Enerji_L2.Name = "txtGorunur_Enerji_L2";
            this.txtGorunur_Enerji_L2.ReadOnly = true;
            this.txtGorunur_Enerji_L2.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L2.TabIndex = 26;
            this.txtGorunur_Enerji_L2.Text = "0,000";
            this.txtGorunur_Enerji_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_aktifenerjiuretim
            // 
            this.lbl_aktifenerjiuretim.AutoSize = true;
            this.lbl_aktifenerjiuretim.Location = new System.Drawing.Point(5, 62);
            this.lbl_aktifenerjiuretim.Name = "lbl_aktifenerjiuretim";
            this.lbl_aktifenerjiuretim.Size = new System.Drawing.Size(96, 13);
            this.lbl_aktifenerjiuretim.TabIndex = 1;
            this.lbl_aktifenerjiuretim.Text = "Aktif Enerji (Üretim)";
            // 
            // txtAktif_Enerji_Uretim_Toplam
            // 
            this.txtAktif_Enerji_Uretim_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_Uretim_Toplam.Location = new System.Drawing.Point(458, 55);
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
            this.txtGorunur_Enerji_L3.Location = new System.Drawing.Point(352, 133);
            this.txtGorunur_Enerji_L3.Name = "txtGorunur_Enerji_L3";
            this.txtGorunur_Enerji_L3.ReadOnly = true;
            this.txtGorunur_Enerji_L3.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_L3.TabIndex = 27;
            this.txtGorunur_Enerji_L3.Text = "0,000";
            this.txtGorunur_Enerji_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_endenerji
            // 
            this.lbl_endenerji.AutoSize = true;
            this.lbl_endenerji.Location = new System.Drawing.Point(5, 88);
            this.lbl_endenerji.Name = "lbl_endenerji";
            this.lbl_endenerji.Size = new System.Drawing.Size(75, 13);
            this.lbl_endenerji.TabIndex = 2;
            this.lbl_endenerji.Text = "Endüktif Enerji";
            // 
            // txtAktif_Enerji_Uretim_L3
            // 
            this.txtAktif_Enerji_Uretim_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L3.Location = new System.Drawing.Point(352, 55);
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
            this.txtGorunur_Enerji_Toplam.Location = new System.Drawing.Point(458, 133);
            this.txtGorunur_Enerji_Toplam.Name = "txtGorunur_Enerji_Toplam";
            this.txtGorunur_Enerji_Toplam.ReadOnly = true;
            this.txtGorunur_Enerji_Toplam.Size = new System.Drawing.Size(100, 20);
            this.txtGorunur_Enerji_Toplam.TabIndex = 28;
            this.txtGorunur_Enerji_Toplam.Text = "0,000";
            this.txtGorunur_Enerji_Toplam.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_kapenerji
            // 
            this.lbl_kapenerji.AutoSize = true;
            this.lbl_kapenerji.Location = new System.Drawing.Point(5, 114);
            this.lbl_kapenerji.Name = "lbl_kapenerji";
            this.lbl_kapenerji.Size = new System.Drawing.Size(76, 13);
            this.lbl_kapenerji.TabIndex = 3;
            this.lbl_kapenerji.Text = "Kapasitif Enerji";
            // 
            // txtAktif_Enerji_Uretim_L2
            // 
            this.txtAktif_Enerji_Uretim_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L2.Location = new System.Drawing.Point(246, 55);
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
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label15.Location = new System.Drawing.Point(564, 36);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(33, 13);
            this.label15.TabIndex = 29;
            this.label15.Text = "kWh";
            // 
            // lbl_gorenerji
            // 
            this.lbl_gorenerji.AutoSize = true;
            this.lbl_gorenerji.Location = new System.Drawing.Point(5, 140);
            this.lbl_gorenerji.Name = "lbl_gorenerji";
            this.lbl_gorenerji.Size = new System.Drawing.Size(74, 13);
            this.lbl_gorenerji.TabIndex = 4;
            this.lbl_gorenerji.Text = "Görünür Enerji";
            // 
            // txtAktif_Enerji_Uretim_L1
            // 
            this.txtAktif_Enerji_Uretim_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Uretim_L1.Location = new System.Drawing.Point(140, 55);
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
            this.label16.Location = new System.Drawing.Point(564, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(33, 13);
            this.label16.TabIndex = 30;
            this.label16.Text = "kWh";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(284, 13);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 6;
            this.label12.Text = "L2";
            // 
            // txtAktif_Enerji_Tuketim_Toplam
            // 
            this.txtAktif_Enerji_Tuketim_Toplam.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_Tuketim_Toplam.Location = new System.Drawing.Point(458, 29);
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
            this.label18.Location = new System.Drawing.Point(564, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "kVArh";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(380, 13);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 7;
            this.label13.Text = "L3";
            // 
            // txtAktif_Enerji_Tuketim_L3
            // 
            this.txtAktif_Enerji_Tuketim_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L3.Location = new System.Drawing.Point(352, 29);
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
            this.label17.Location = new System.Drawing.Point(564, 114);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(41, 13);
            this.label17.TabIndex = 32;
            this.label17.Text = "kVArh";
            // 
            // lbl_toplam
            // 
            this.lbl_toplam.AutoSize = true;
            this.lbl_toplam.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_toplam.Location = new System.Drawing.Point(482, 13);
            this.lbl_toplam.Name = "lbl_toplam";
            this.lbl_toplam.Size = new System.Drawing.Size(57, 13);
            this.lbl_toplam.TabIndex = 8;
            this.lbl_toplam.Text = "TOPLAM";
            // 
            // txtAktif_Enerji_Tuketim_L2
            // 
            this.txtAktif_Enerji_Tuketim_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L2.Location = new System.Drawing.Point(246, 29);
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
            this.label19.Location = new System.Drawing.Point(564, 140);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(37, 13);
            this.label19.TabIndex = 33;
            this.label19.Text = "kVAh";
            // 
            // txtAktif_Enerji_Tuketim_L1
            // 
            this.txtAktif_Enerji_Tuketim_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_Tuketim_L1.Location = new System.Drawing.Point(140, 29);
            this.txtAktif_Enerji_Tuketim_L1.Name = "txtAktif_Enerji_Tuketim_L1";
            this.txtAktif_Enerji_Tuketim_L1.ReadOnly = true;
            this.txtAktif_Enerji_Tuketim_L1.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_Tuketim_L1.TabIndex = 9;
            this.txtAktif_Enerji_Tuketim_L1.Text = "0,000";
            this.txtAktif_Enerji_Tuketim_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpEnerjiVerileri
            // 
            this.grpEnerjiVerileri.Controls.Add(this.toolStrip2);
            this.grpEnerjiVerileri.Controls.Add(this.grp_aktif);
            this.grpEnerjiVerileri.Controls.Add(this.btn_bilg_kaydet);
            this.grpEnerjiVerileri.Controls.Add(this.btnEnerji_Verileri_Sil);
            this.grpEnerjiVerileri.Controls.Add(this.panel1);
            this.grpEnerjiVerileri.Controls.Add(this.btnEnerji_Verileri_Al);
            this.grpEnerjiVerileri.Controls.Add(this.btnVerileri_Kaydet);
            this.grpEnerjiVerileri.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpEnerjiVerileri.Location = new System.Drawing.Point(0, 0);
            this.grpEnerjiVerileri.Name = "grpEnerjiVerileri";
            this.grpEnerjiVerileri.Size = new System.Drawing.Size(811, 335);
            this.grpEnerjiVerileri.TabIndex = 0;
            // 
            // toolStrip2
            // 
            this.toolStrip2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.toolStrip2.AutoSize = false;
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl,
            this.toolStripSeparator2,
            this.toolVeritabani});
            this.toolStrip2.Location = new System.Drawing.Point(2, 307);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(809, 25);
            this.toolStrip2.TabIndex = 351;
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
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // toolVeritabani
            // 
            this.toolVeritabani.Name = "toolVeritabani";
            this.toolVeritabani.Size = new System.Drawing.Size(0, 22);
            // 
            // grp_aktif
            // 
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T1);
            this.grp_aktif.Controls.Add(this.label34);
            this.grp_aktif.Controls.Add(this.label35);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T2);
            this.grp_aktif.Controls.Add(this.label33);
            this.grp_aktif.Controls.Add(this.label36);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T3);
            this.grp_aktif.Controls.Add(this.label31);
            this.grp_aktif.Controls.Add(this.txtAktif_Enerji_T4);
            this.grp_aktif.Location = new System.Drawing.Point(25, 219);
            this.grp_aktif.Name = "grp_aktif";
            this.grp_aktif.Size = new System.Drawing.Size(497, 85);
            this.grp_aktif.TabIndex = 344;
            this.grp_aktif.TabStop = false;
            this.grp_aktif.Text = "Aktif Enerji";
            // 
            // txtAktif_Enerji_T1
            // 
            this.txtAktif_Enerji_T1.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_T1.Location = new System.Drawing.Point(23, 43);
            this.txtAktif_Enerji_T1.Name = "txtAktif_Enerji_T1";
            this.txtAktif_Enerji_T1.ReadOnly = true;
            this.txtAktif_Enerji_T1.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T1.TabIndex = 35;
            this.txtAktif_Enerji_T1.Text = "0,000";
            this.txtAktif_Enerji_T1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(274, 27);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(22, 13);
            this.label34.TabIndex = 42;
            this.label34.Text = "T3";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(165, 27);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(22, 13);
            this.label35.TabIndex = 41;
            this.label35.Text = "T2";
            // 
            // txtAktif_Enerji_T2
            // 
            this.txtAktif_Enerji_T2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_T2.Location = new System.Drawing.Point(129, 43);
            this.txtAktif_Enerji_T2.Name = "txtAktif_Enerji_T2";
            this.txtAktif_Enerji_T2.ReadOnly = true;
            this.txtAktif_Enerji_T2.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T2.TabIndex = 36;
            this.txtAktif_Enerji_T2.Text = "0,000";
            this.txtAktif_Enerji_T2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(384, 27);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(22, 13);
            this.label33.TabIndex = 43;
            this.label33.Text = "T4";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(63, 27);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(22, 13);
            this.label36.TabIndex = 40;
            this.label36.Text = "T1";
            // 
            // txtAktif_Enerji_T3
            // 
            this.txtAktif_Enerji_T3.BackColor = System.Drawing.Color.Bisque;
            this.txtAktif_Enerji_T3.Location = new System.Drawing.Point(235, 43);
            this.txtAktif_Enerji_T3.Name = "txtAktif_Enerji_T3";
            this.txtAktif_Enerji_T3.ReadOnly = true;
            this.txtAktif_Enerji_T3.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T3.TabIndex = 37;
            this.txtAktif_Enerji_T3.Text = "0,000";
            this.txtAktif_Enerji_T3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(447, 50);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(33, 13);
            this.label31.TabIndex = 39;
            this.label31.Text = "kWh";
            // 
            // txtAktif_Enerji_T4
            // 
            this.txtAktif_Enerji_T4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktif_Enerji_T4.Location = new System.Drawing.Point(341, 43);
            this.txtAktif_Enerji_T4.Name = "txtAktif_Enerji_T4";
            this.txtAktif_Enerji_T4.ReadOnly = true;
            this.txtAktif_Enerji_T4.Size = new System.Drawing.Size(100, 20);
            this.txtAktif_Enerji_T4.TabIndex = 38;
            this.txtAktif_Enerji_T4.Text = "0,000";
            this.txtAktif_Enerji_T4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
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
            // Enerji_Verileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(811, 335);
            this.Controls.Add(this.grpEnerjiVerileri);
            this.Controls.Add(this.txt_saniye);
            this.Controls.Add(this.txt_ip_port);
            this.Controls.Add(this.txt_ip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "Enerji_Verileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enerji Verileri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Enerji_Verileri_FormClosing);
            this.Load += new System.EventHandler(this.Enerji_Verileri_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Enerji_Verileri_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grpEnerjiVerileri.ResumeLayout(false);
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.grp_aktif.ResumeLayout(false);
            this.grp_aktif.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TextBox txt_saniye;
        public System.Windows.Forms.TextBox txt_ip_port;
        public System.Windows.Forms.TextBox txt_ip;
        private System.Windows.Forms.Button btnVerileri_Kaydet;
        private System.Windows.Forms.Button btnEnerji_Verileri_Al;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L1;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L2;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_Toplam;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_L3;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L3;
        private System.Windows.Forms.TextBox txtKapasitif_Enerji_Toplam;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L2;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L1;
        private System.Windows.Forms.Label lbl_aktifenerjituketim;
        private System.Windows.Forms.TextBox txtEnduktif_Enerji_L1;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L2;
        private System.Windows.Forms.Label lbl_aktifenerjiuretim;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_Toplam;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_L3;
        private System.Windows.Forms.Label lbl_endenerji;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_L3;
        private System.Windows.Forms.TextBox txtGorunur_Enerji_Toplam;
        private System.Windows.Forms.Label lbl_kapenerji;
        private System.Windows.Forms.TextBox txtAktif_Enerji_Uretim_L2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lbl_gorenerji;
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
        private System.Windows.Forms.Button btnEnerji_Verileri_Sil;
        private System.Windows.Forms.Button btn_bilg_kaydet;
        private System.Windows.Forms.Panel grpEnerjiVerileri;
        private System.Windows.Forms.Timer tmr_otoSorgu;
        private System.Windows.Forms.GroupBox grp_aktif;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T1;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T2;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T3;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox txtAktif_Enerji_T4;
        private System.Windows.Forms.ToolStrip toolStrip2;
        private System.Windows.Forms.ToolStripLabel toolBaglanti;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolVeriAl;
        public System.Windows.Forms.Timer tmrkontrol;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripLabel toolVeritabani;
    }
}
