namespace EnerjiTakipSistemi
{
    partial class m_gucverileri
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tb_gerilimakim = new System.Windows.Forms.TabPage();
            this.btn_gerilimakim = new System.Windows.Forms.Button();
            this.btn_gucsil = new System.Windows.Forms.Button();
            this.btn_powerfrekans = new System.Windows.Forms.Button();
            this.btn_powersil = new System.Windows.Forms.Button();
            this.btn_gucveri_kaydet = new System.Windows.Forms.Button();
            this.btn_gucbilg_kaydet = new System.Windows.Forms.Button();
            this.grpGerilimLN = new System.Windows.Forms.GroupBox();
            this.lbl_GerilimLN = new System.Windows.Forms.Label();
            this.txtGerilimL1 = new System.Windows.Forms.TextBox();
            this.txtGerilimL2 = new System.Windows.Forms.TextBox();
            this.txtGerilimL3 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lbl_GerilimAVG = new System.Windows.Forms.Label();
            this.txt_Gerilim_L1_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L2_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L3_AVG = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lbl_GerilimMin = new System.Windows.Forms.Label();
            this.txt_Gerilim_L1_Min = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L2_Min = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L3_Min = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.lbl_GerilimMax = new System.Windows.Forms.Label();
            this.txt_Gerilim_L1_Max = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L2_Max = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L3_Max = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpGerilimLL = new System.Windows.Forms.GroupBox();
            this.lbl_GerilimLL = new System.Windows.Forms.Label();
            this.txt_Gerilim_L12 = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L23 = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L31 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.lbl_GerilimLL_AVG = new System.Windows.Forms.Label();
            this.txt_Gerilim_L12_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L23_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L31_AVG = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.lbl_GerilimLL_Min = new System.Windows.Forms.Label();
            this.txt_Gerilim_L12_Min = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L23_Min = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L31_Min = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lbl_GerilimLL_Max = new System.Windows.Forms.Label();
            this.txt_Gerilim_L12_Max = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L23_Max = new System.Windows.Forms.TextBox();
            this.txt_Gerilim_L31_Max = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lbl_AkimTrafoOrani = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txtATO = new System.Windows.Forms.TextBox();
            this.lbl_GerilimTrafoOrani = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGTO = new System.Windows.Forms.TextBox();
            this.grpAkim = new System.Windows.Forms.GroupBox();
            this.lbl_Akim = new System.Windows.Forms.Label();
            this.txt_Akim_L1 = new System.Windows.Forms.TextBox();
            this.txt_Akim_L2 = new System.Windows.Forms.TextBox();
            this.txt_Akim_L3 = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lbl_AkimAVG = new System.Windows.Forms.Label();
            this.txt_Akim_L1_AVG = new System.Windows.Forms.TextBox();
            this.txt_Akim_L2_AVG = new System.Windows.Forms.TextBox();
            this.txt_Akim_L3_AVG = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.lbl_AkimMin = new System.Windows.Forms.Label();
            this.txt_Akim_L1_Min = new System.Windows.Forms.TextBox();
            this.txt_Akim_L2_Min = new System.Windows.Forms.TextBox();
            this.txt_Akim_L3_Min = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lbl_AkimMax = new System.Windows.Forms.Label();
            this.txt_Akim_L1_Max = new System.Windows.Forms.TextBox();
            this.txt_Akim_L2_Max = new System.Windows.Forms.TextBox();
            this.txt_Akim_L3_Max = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.lbl_AkimDemand = new System.Windows.Forms.Label();
            this.txt_Akim_L1_Demand = new System.Windows.Forms.TextBox();
            this.txt_Akim_L2_Demand = new System.Windows.Forms.TextBox();
            this.txt_Akim_L3_Demand = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.lbl_AkimNotr = new System.Windows.Forms.Label();
            this.txt_Notr_Akim = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.grpFrekans = new System.Windows.Forms.GroupBox();
            this.lbl_frekans = new System.Windows.Forms.Label();
            this.txt_Frekans_L1 = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L2 = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L3 = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.lbl_frekansAVG = new System.Windows.Forms.Label();
            this.txt_Frekans_L1_AVG = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L2_AVG = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L3_AVG = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.lbl_frekansMin = new System.Windows.Forms.Label();
            this.txt_Frekans_L1_Min = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L2_Min = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L3_Min = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.lbl_frekansMax = new System.Windows.Forms.Label();
            this.txt_Frekans_L1_Max = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L2_Max = new System.Windows.Forms.TextBox();
            this.txt_Frekans_L3_Max = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.grpGorunur = new System.Windows.Forms.GroupBox();
            this.lbl_Gorunur = new System.Windows.Forms.Label();
            this.txt_Gorunur_L1 = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L2 = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L3 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.lbl_GorunurAVG = new System.Windows.Forms.Label();
            this.txt_Gorunur_L1_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L2_AVG = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L3_AVG = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.lbl_GorunurMax = new System.Windows.Forms.Label();
            this.txt_Gorunur_L1_Max = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L2_Max = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L3_Max = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.lbl_GorunurDemand = new System.Windows.Forms.Label();
            this.txt_Gorunur_L1_dmd = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L2_dmd = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L3_dmd = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.lbl_GorunurMin = new System.Windows.Forms.Label();
            this.txt_Gorunur_L1_Min = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L2_Min = new System.Windows.Forms.TextBox();
            this.txt_Gorunur_L3_Min = new System.Windows.Forms.TextBox();
            this.lblGorunurmin = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.grpAktifGuc = new System.Windows.Forms.GroupBox();
            this.lblAktifGuc = new System.Windows.Forms.Label();
            this.txtAktifGucL1 = new System.Windows.Forms.TextBox();
            this.txtAktifGucL2 = new System.Windows.Forms.TextBox();
            this.txtAktifGucL3 = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.LblAktifGucAVG = new System.Windows.Forms.Label();
            this.txtAktifGucL1AVG = new System.Windows.Forms.TextBox();
            this.txtAktifGucL2AVG = new System.Windows.Forms.TextBox();
            this.txtAktifGucL3AVG = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.lblAktifGucMax = new System.Windows.Forms.Label();
            this.txtAktifGucL1Max = new System.Windows.Forms.TextBox();
            this.txtAktifGucL2Max = new System.Windows.Forms.TextBox();
            this.txtAktifGucL3Max = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.lblAktifGucDemand = new System.Windows.Forms.Label();
            this.txtAktifGucL1Dmd = new System.Windows.Forms.TextBox();
            this.txtAktifGucL2Dmd = new System.Windows.Forms.TextBox();
            this.txtAktifGucL3Dmd = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.grpEnerji = new System.Windows.Forms.GroupBox();
            this.lblAktifEnerji = new System.Windows.Forms.Label();
            this.txt_AktifEnerjiL1 = new System.Windows.Forms.TextBox();
            this.txt_AktifEnerjiL2 = new System.Windows.Forms.TextBox();
            this.txt_AktifEnerjiL3 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeritabani = new System.Windows.Forms.ToolStripLabel();
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.tabControl1.SuspendLayout();
            this.tb_gerilimakim.SuspendLayout();
            this.grpGerilimLN.SuspendLayout();
            this.grpGerilimLL.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grpAkim.SuspendLayout();
            this.grpFrekans.SuspendLayout();
            this.grpGorunur.SuspendLayout();
            this.grpAktifGuc.SuspendLayout();
            this.grpEnerji.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tb_gerilimakim);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1140, 490);
            this.tabControl1.TabIndex = 0;
            // 
            // tb_gerilimakim
            // 
            this.tb_gerilimakim.Controls.Add(this.grpGerilimLN);
            this.tb_gerilimakim.Controls.Add(this.grpGerilimLL);
            this.tb_gerilimakim.Controls.Add(this.panel2);
            this.tb_gerilimakim.Controls.Add(this.grpAkim);
            this.tb_gerilimakim.Controls.Add(this.grpFrekans);
            this.tb_gerilimakim.Controls.Add(this.grpGorunur);
            this.tb_gerilimakim.Controls.Add(this.grpAktifGuc);
            this.tb_gerilimakim.Controls.Add(this.grpEnerji);
            this.tb_gerilimakim.Controls.Add(this.btn_gerilimakim);
            this.tb_gerilimakim.Controls.Add(this.btn_gucsil);
            this.tb_gerilimakim.Controls.Add(this.btn_powerfrekans);
            this.tb_gerilimakim.Controls.Add(this.btn_powersil);
            this.tb_gerilimakim.Controls.Add(this.btn_gucveri_kaydet);
            this.tb_gerilimakim.Controls.Add(this.btn_gucbilg_kaydet);
            this.tb_gerilimakim.Location = new System.Drawing.Point(4, 22);
            this.tb_gerilimakim.Name = "tb_gerilimakim";
            this.tb_gerilimakim.Padding = new System.Windows.Forms.Padding(3);
            this.tb_gerilimakim.Size = new System.Drawing.Size(1132, 464);
            this.tb_gerilimakim.TabIndex = 0;
            this.tb_gerilimakim.Text = "Güç Verileri";
            this.tb_gerilimakim.UseVisualStyleBackColor = true;
            // 
            // btn_gerilimakim
            // 
            this.btn_gerilimakim.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_gerilimakim.Location = new System.Drawing.Point(6, 416);
            this.btn_gerilimakim.Name = "btn_gerilimakim";
            this.btn_gerilimakim.Size = new System.Drawing.Size(140, 40);
            this.btn_gerilimakim.TabIndex = 8;
            this.btn_gerilimakim.Text = "Verileri Al";
            this.btn_gerilimakim.UseVisualStyleBackColor = true;
            this.btn_gerilimakim.Click += new System.EventHandler(this.btn_gerilimakim_Click);
            // 
            // btn_gucsil
            // 
            this.btn_gucsil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_gucsil.Location = new System.Drawing.Point(152, 416);
            this.btn_gucsil.Name = "btn_gucsil";
            this.btn_gucsil.Size = new System.Drawing.Size(140, 40);
            this.btn_gucsil.TabIndex = 9;
            this.btn_gucsil.Text = "Verileri Sil";
            this.btn_gucsil.UseVisualStyleBackColor = true;
            this.btn_gucsil.Click += new System.EventHandler(this.btn_gucsil_Click);
            // 
            // btn_powerfrekans
            // 
            this.btn_powerfrekans.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_powerfrekans.Location = new System.Drawing.Point(298, 416);
            this.btn_powerfrekans.Name = "btn_powerfrekans";
            this.btn_powerfrekans.Size = new System.Drawing.Size(140, 40);
            this.btn_powerfrekans.TabIndex = 10;
            this.btn_powerfrekans.Text = "Güç ve Frekans Al";
            this.btn_powerfrekans.UseVisualStyleBackColor = true;
            this.btn_powerfrekans.Click += new System.EventHandler(this.btn_powerfrekans_Click);
            // 
            // btn_powersil
            // 
            this.btn_powersil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_powersil.Location = new System.Drawing.Point(444, 416);
            this.btn_powersil.Name = "btn_powersil";
            this.btn_powersil.Size = new System.Drawing.Size(140, 40);
            this.btn_powersil.TabIndex = 11;
            this.btn_powersil.Text = "Güç ve Frekans Sil";
            this.btn_powersil.UseVisualStyleBackColor = true;
            this.btn_powersil.Click += new System.EventHandler(this.btn_powersil_Click);
            // 
            // btn_gucveri_kaydet
            // 
            this.btn_gucveri_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_gucveri_kaydet.Location = new System.Drawing.Point(590, 416);
            this.btn_gucveri_kaydet.Name = "btn_gucveri_kaydet";
            this.btn_gucveri_kaydet.Size = new System.Drawing.Size(140, 40);
            this.btn_gucveri_kaydet.TabIndex = 12;
            this.btn_gucveri_kaydet.Text = "Veri Tabanına Kaydet";
            this.btn_gucveri_kaydet.UseVisualStyleBackColor = true;
            this.btn_gucveri_kaydet.Click += new System.EventHandler(this.btn_gucveri_kaydet_Click);
            // 
            // btn_gucbilg_kaydet
            // 
            this.btn_gucbilg_kaydet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btn_gucbilg_kaydet.Location = new System.Drawing.Point(736, 416);
            this.btn_gucbilg_kaydet.Name = "btn_gucbilg_kaydet";
            this.btn_gucbilg_kaydet.Size = new System.Drawing.Size(140, 40);
            this.btn_gucbilg_kaydet.TabIndex = 13;
            this.btn_gucbilg_kaydet.Text = "Bilgisayara Kaydet";
            this.btn_gucbilg_kaydet.UseVisualStyleBackColor = true;
            this.btn_gucbilg_kaydet.Click += new System.EventHandler(this.btn_gucbilg_kaydet_Click);
            // 
            // grpGerilimLN
            // 
            this.grpGerilimLN.Controls.Add(this.lbl_GerilimLN);
            this.grpGerilimLN.Controls.Add(this.txtGerilimL1);
            this.grpGerilimLN.Controls.Add(this.txtGerilimL2);
            this.grpGerilimLN.Controls.Add(this.txtGerilimL3);
            this.grpGerilimLN.Controls.Add(this.label20);
            this.grpGerilimLN.Controls.Add(this.lbl_GerilimAVG);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L1_AVG);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L2_AVG);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L3_AVG);
            this.grpGerilimLN.Controls.Add(this.label28);
            this.grpGerilimLN.Controls.Add(this.lbl_GerilimMin);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L1_Min);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L2_Min);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L3_Min);
            this.grpGerilimLN.Controls.Add(this.label29);
            this.grpGerilimLN.Controls.Add(this.lbl_GerilimMax);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L1_Max);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L2_Max);
            this.grpGerilimLN.Controls.Add(this.txt_Gerilim_L3_Max);
            this.grpGerilimLN.Controls.Add(this.label30);
            this.grpGerilimLN.Controls.Add(this.label1);
            this.grpGerilimLN.Controls.Add(this.label2);
            this.grpGerilimLN.Controls.Add(this.label3);
            this.grpGerilimLN.Location = new System.Drawing.Point(6, 6);
            this.grpGerilimLN.Name = "grpGerilimLN";
            this.grpGerilimLN.Size = new System.Drawing.Size(370, 146);
            this.grpGerilimLN.TabIndex = 0;
            this.grpGerilimLN.TabStop = false;
            this.grpGerilimLN.Text = "Gerilim L-N";
            // 
            // lbl_GerilimLN
            // 
            this.lbl_GerilimLN.AutoSize = true;
            this.lbl_GerilimLN.Location = new System.Drawing.Point(6, 39);
            this.lbl_GerilimLN.Name = "lbl_GerilimLN";
            this.lbl_GerilimLN.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimLN.TabIndex = 0;
            this.lbl_GerilimLN.Text = "Gerilim L-N";
            // 
            // txtGerilimL1
            // 
            this.txtGerilimL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGerilimL1.Location = new System.Drawing.Point(118, 36);
            this.txtGerilimL1.Name = "txtGerilimL1";
            this.txtGerilimL1.ReadOnly = true;
            this.txtGerilimL1.Size = new System.Drawing.Size(68, 20);
            this.txtGerilimL1.TabIndex = 1;
            this.txtGerilimL1.Text = "0";
            this.txtGerilimL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGerilimL2
            // 
            this.txtGerilimL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGerilimL2.Location = new System.Drawing.Point(190, 36);
            this.txtGerilimL2.Name = "txtGerilimL2";
            this.txtGerilimL2.ReadOnly = true;
            this.txtGerilimL2.Size = new System.Drawing.Size(68, 20);
            this.txtGerilimL2.TabIndex = 2;
            this.txtGerilimL2.Text = "0";
            this.txtGerilimL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGerilimL3
            // 
            this.txtGerilimL3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGerilimL3.Location = new System.Drawing.Point(262, 36);
            this.txtGerilimL3.Name = "txtGerilimL3";
            this.txtGerilimL3.ReadOnly = true;
            this.txtGerilimL3.Size = new System.Drawing.Size(68, 20);
            this.txtGerilimL3.TabIndex = 3;
            this.txtGerilimL3.Text = "0";
            this.txtGerilimL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(336, 39);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(9, 13);
            this.label20.TabIndex = 4;
            this.label20.Text = "V";
            // 
            // lbl_GerilimAVG
            // 
            this.lbl_GerilimAVG.AutoSize = true;
            this.lbl_GerilimAVG.Location = new System.Drawing.Point(6, 65);
            this.lbl_GerilimAVG.Name = "lbl_GerilimAVG";
            this.lbl_GerilimAVG.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimAVG.TabIndex = 5;
            this.lbl_GerilimAVG.Text = "Gerilim AVG";
            // 
            // txt_Gerilim_L1_AVG
            // 
            this.txt_Gerilim_L1_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L1_AVG.Location = new System.Drawing.Point(118, 62);
            this.txt_Gerilim_L1_AVG.Name = "txt_Gerilim_L1_AVG";
            this.txt_Gerilim_L1_AVG.ReadOnly = true;
            this.txt_Gerilim_L1_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L1_AVG.TabIndex = 6;
            this.txt_Gerilim_L1_AVG.Text = "0";
            this.txt_Gerilim_L1_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L2_AVG
            // 
            this.txt_Gerilim_L2_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L2_AVG.Location = new System.Drawing.Point(190, 62);
            this.txt_Gerilim_L2_AVG.Name = "txt_Gerilim_L2_AVG";
            this.txt_Gerilim_L2_AVG.ReadOnly = true;
            this.txt_Gerilim_L2_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L2_AVG.TabIndex = 7;
            this.txt_Gerilim_L2_AVG.Text = "0";
            this.txt_Gerilim_L2_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L3_AVG
            // 
            this.txt_Gerilim_L3_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L3_AVG.Location = new System.Drawing.Point(262, 62);
            this.txt_Gerilim_L3_AVG.Name = "txt_Gerilim_L3_AVG";
            this.txt_Gerilim_L3_AVG.ReadOnly = true;
            this.txt_Gerilim_L3_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L3_AVG.TabIndex = 8;
            this.txt_Gerilim_L3_AVG.Text = "0";
            this.txt_Gerilim_L3_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(336, 65);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(9, 13);
            this.label28.TabIndex = 9;
            this.label28.Text = "V";
            // 
            // lbl_GerilimMin
            // 
            this.lbl_GerilimMin.AutoSize = true;
            this.lbl_GerilimMin.Location = new System.Drawing.Point(6, 91);
            this.lbl_GerilimMin.Name = "lbl_GerilimMin";
            this.lbl_GerilimMin.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimMin.TabIndex = 10;
            this.lbl_GerilimMin.Text = "Gerilim Min";
            // 
            // txt_Gerilim_L1_Min
            // 
            this.txt_Gerilim_L1_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L1_Min.Location = new System.Drawing.Point(118, 88);
            this.txt_Gerilim_L1_Min.Name = "txt_Gerilim_L1_Min";
            this.txt_Gerilim_L1_Min.ReadOnly = true;
            this.txt_Gerilim_L1_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L1_Min.TabIndex = 11;
            this.txt_Gerilim_L1_Min.Text = "0";
            this.txt_Gerilim_L1_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L2_Min
            // 
            this.txt_Gerilim_L2_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L2_Min.Location = new System.Drawing.Point(190, 88);
            this.txt_Gerilim_L2_Min.Name = "txt_Gerilim_L2_Min";
            this.txt_Gerilim_L2_Min.ReadOnly = true;
            this.txt_Gerilim_L2_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L2_Min.TabIndex = 12;
            this.txt_Gerilim_L2_Min.Text = "0";
            this.txt_Gerilim_L2_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L3_Min
            // 
            this.txt_Gerilim_L3_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L3_Min.Location = new System.Drawing.Point(262, 88);
            this.txt_Gerilim_L3_Min.Name = "txt_Gerilim_L3_Min";
            this.txt_Gerilim_L3_Min.ReadOnly = true;
            this.txt_Gerilim_L3_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L3_Min.TabIndex = 13;
            this.txt_Gerilim_L3_Min.Text = "0";
            this.txt_Gerilim_L3_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(336, 91);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(9, 13);
            this.label29.TabIndex = 14;
            this.label29.Text = "V";
            // 
            // lbl_GerilimMax
            // 
            this.lbl_GerilimMax.AutoSize = true;
            this.lbl_GerilimMax.Location = new System.Drawing.Point(6, 117);
            this.lbl_GerilimMax.Name = "lbl_GerilimMax";
            this.lbl_GerilimMax.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimMax.TabIndex = 15;
            this.lbl_GerilimMax.Text = "Gerilim Max";
            // 
            // txt_Gerilim_L1_Max
            // 
            this.txt_Gerilim_L1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L1_Max.Location = new System.Drawing.Point(118, 114);
            this.txt_Gerilim_L1_Max.Name = "txt_Gerilim_L1_Max";
            this.txt_Gerilim_L1_Max.ReadOnly = true;
            this.txt_Gerilim_L1_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L1_Max.TabIndex = 16;
            this.txt_Gerilim_L1_Max.Text = "0";
            this.txt_Gerilim_L1_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L2_Max
            // 
            this.txt_Gerilim_L2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L2_Max.Location = new System.Drawing.Point(190, 114);
            this.txt_Gerilim_L2_Max.Name = "txt_Gerilim_L2_Max";
            this.txt_Gerilim_L2_Max.ReadOnly = true;
            this.txt_Gerilim_L2_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L2_Max.TabIndex = 17;
            this.txt_Gerilim_L2_Max.Text = "0";
            this.txt_Gerilim_L2_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L3_Max
            // 
            this.txt_Gerilim_L3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L3_Max.Location = new System.Drawing.Point(262, 114);
            this.txt_Gerilim_L3_Max.Name = "txt_Gerilim_L3_Max";
            this.txt_Gerilim_L3_Max.ReadOnly = true;
            this.txt_Gerilim_L3_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L3_Max.TabIndex = 18;
            this.txt_Gerilim_L3_Max.Text = "0";
            this.txt_Gerilim_L3_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(336, 117);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(9, 13);
            this.label30.TabIndex = 19;
            this.label30.Text = "V";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(143, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(16, 13);
            this.label1.TabIndex = 20;
            this.label1.Text = "L1";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(215, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(16, 13);
            this.label2.TabIndex = 21;
            this.label2.Text = "L2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(287, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(16, 13);
            this.label3.TabIndex = 22;
            this.label3.Text = "L3";
            // 
            // grpGerilimLL
            // 
            this.grpGerilimLL.Controls.Add(this.lbl_GerilimLL);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L12);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L23);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L31);
            this.grpGerilimLL.Controls.Add(this.label14);
            this.grpGerilimLL.Controls.Add(this.lbl_GerilimLL_AVG);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L12_AVG);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L23_AVG);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L31_AVG);
            this.grpGerilimLL.Controls.Add(this.label15);
            this.grpGerilimLL.Controls.Add(this.lbl_GerilimLL_Min);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L12_Min);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L23_Min);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L31_Min);
            this.grpGerilimLL.Controls.Add(this.label16);
            this.grpGerilimLL.Controls.Add(this.lbl_GerilimLL_Max);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L12_Max);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L23_Max);
            this.grpGerilimLL.Controls.Add(this.txt_Gerilim_L31_Max);
            this.grpGerilimLL.Controls.Add(this.label17);
            this.grpGerilimLL.Controls.Add(this.label11);
            this.grpGerilimLL.Controls.Add(this.label12);
            this.grpGerilimLL.Controls.Add(this.label13);
            this.grpGerilimLL.Location = new System.Drawing.Point(6, 158);
            this.grpGerilimLL.Name = "grpGerilimLL";
            this.grpGerilimLL.Size = new System.Drawing.Size(370, 146);
            this.grpGerilimLL.TabIndex = 1;
            this.grpGerilimLL.TabStop = false;
            this.grpGerilimLL.Text = "Gerilim L-L";
            // 
            // lbl_GerilimLL
            // 
            this.lbl_GerilimLL.AutoSize = true;
            this.lbl_GerilimLL.Location = new System.Drawing.Point(6, 39);
            this.lbl_GerilimLL.Name = "lbl_GerilimLL";
            this.lbl_GerilimLL.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimLL.TabIndex = 0;
            this.lbl_GerilimLL.Text = "Gerilim L-L";
            // 
            // txt_Gerilim_L12
            // 
            this.txt_Gerilim_L12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L12.Location = new System.Drawing.Point(118, 36);
            this.txt_Gerilim_L12.Name = "txt_Gerilim_L12";
            this.txt_Gerilim_L12.ReadOnly = true;
            this.txt_Gerilim_L12.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L12.TabIndex = 1;
            this.txt_Gerilim_L12.Text = "0";
            this.txt_Gerilim_L12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L23
            // 
            this.txt_Gerilim_L23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L23.Location = new System.Drawing.Point(190, 36);
            this.txt_Gerilim_L23.Name = "txt_Gerilim_L23";
            this.txt_Gerilim_L23.ReadOnly = true;
            this.txt_Gerilim_L23.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L23.TabIndex = 2;
            this.txt_Gerilim_L23.Text = "0";
            this.txt_Gerilim_L23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L31
            // 
            this.txt_Gerilim_L31.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L31.Location = new System.Drawing.Point(262, 36);
            this.txt_Gerilim_L31.Name = "txt_Gerilim_L31";
            this.txt_Gerilim_L31.ReadOnly = true;
            this.txt_Gerilim_L31.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L31.TabIndex = 3;
            this.txt_Gerilim_L31.Text = "0";
            this.txt_Gerilim_L31.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(336, 39);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(9, 13);
            this.label14.TabIndex = 4;
            this.label14.Text = "V";
            // 
            // lbl_GerilimLL_AVG
            // 
            this.lbl_GerilimLL_AVG.AutoSize = true;
            this.lbl_GerilimLL_AVG.Location = new System.Drawing.Point(6, 65);
            this.lbl_GerilimLL_AVG.Name = "lbl_GerilimLL_AVG";
            this.lbl_GerilimLL_AVG.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimLL_AVG.TabIndex = 5;
            this.lbl_GerilimLL_AVG.Text = "Gerilim AVG";
            // 
            // txt_Gerilim_L12_AVG
            // 
            this.txt_Gerilim_L12_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L12_AVG.Location = new System.Drawing.Point(118, 62);
            this.txt_Gerilim_L12_AVG.Name = "txt_Gerilim_L12_AVG";
            this.txt_Gerilim_L12_AVG.ReadOnly = true;
            this.txt_Gerilim_L12_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L12_AVG.TabIndex = 6;
            this.txt_Gerilim_L12_AVG.Text = "0";
            this.txt_Gerilim_L12_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L23_AVG
            // 
            this.txt_Gerilim_L23_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L23_AVG.Location = new System.Drawing.Point(190, 62);
            this.txt_Gerilim_L23_AVG.Name = "txt_Gerilim_L23_AVG";
            this.txt_Gerilim_L23_AVG.ReadOnly = true;
            this.txt_Gerilim_L23_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L23_AVG.TabIndex = 7;
            this.txt_Gerilim_L23_AVG.Text = "0";
            this.txt_Gerilim_L23_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L31_AVG
            // 
            this.txt_Gerilim_L31_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L31_AVG.Location = new System.Drawing.Point(262, 62);
            this.txt_Gerilim_L31_AVG.Name = "txt_Gerilim_L31_AVG";
            this.txt_Gerilim_L31_AVG.ReadOnly = true;
            this.txt_Gerilim_L31_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L31_AVG.TabIndex = 8;
            this.txt_Gerilim_L31_AVG.Text = "0";
            this.txt_Gerilim_L31_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(336, 65);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(9, 13);
            this.label15.TabIndex = 9;
            this.label15.Text = "V";
            // 
            // lbl_GerilimLL_Min
            // 
            this.lbl_GerilimLL_Min.AutoSize = true;
            this.lbl_GerilimLL_Min.Location = new System.Drawing.Point(6, 91);
            this.lbl_GerilimLL_Min.Name = "lbl_GerilimLL_Min";
            this.lbl_GerilimLL_Min.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimLL_Min.TabIndex = 10;
            this.lbl_GerilimLL_Min.Text = "Gerilim Min";
            // 
            // txt_Gerilim_L12_Min
            // 
            this.txt_Gerilim_L12_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L12_Min.Location = new System.Drawing.Point(118, 88);
            this.txt_Gerilim_L12_Min.Name = "txt_Gerilim_L12_Min";
            this.txt_Gerilim_L12_Min.ReadOnly = true;
            this.txt_Gerilim_L12_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L12_Min.TabIndex = 11;
            this.txt_Gerilim_L12_Min.Text = "0";
            this.txt_Gerilim_L12_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L23_Min
            // 
            this.txt_Gerilim_L23_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L23_Min.Location = new System.Drawing.Point(190, 88);
            this.txt_Gerilim_L23_Min.Name = "txt_Gerilim_L23_Min";
            this.txt_Gerilim_L23_Min.ReadOnly = true;
            this.txt_Gerilim_L23_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L23_Min.TabIndex = 12;
            this.txt_Gerilim_L23_Min.Text = "0";
            this.txt_Gerilim_L23_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L31_Min
            // 
            this.txt_Gerilim_L31_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L31_Min.Location = new System.Drawing.Point(262, 88);
            this.txt_Gerilim_L31_Min.Name = "txt_Gerilim_L31_Min";
            this.txt_Gerilim_L31_Min.ReadOnly = true;
            this.txt_Gerilim_L31_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L31_Min.TabIndex = 13;
            this.txt_Gerilim_L31_Min.Text = "0";
            this.txt_Gerilim_L31_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(336, 91);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(9, 13);
            this.label16.TabIndex = 14;
            this.label16.Text = "V";
            // 
            // lbl_GerilimLL_Max
            // 
            this.lbl_GerilimLL_Max.AutoSize = true;
            this.lbl_GerilimLL_Max.Location = new System.Drawing.Point(6, 117);
            this.lbl_GerilimLL_Max.Name = "lbl_GerilimLL_Max";
            this.lbl_GerilimLL_Max.Size = new System.Drawing.Size(68, 13);
            this.lbl_GerilimLL_Max.TabIndex = 15;
            this.lbl_GerilimLL_Max.Text = "Gerilim Max";
            // 
            // txt_Gerilim_L12_Max
            // 
            this.txt_Gerilim_L12_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L12_Max.Location = new System.Drawing.Point(118, 114);
            this.txt_Gerilim_L12_Max.Name = "txt_Gerilim_L12_Max";
            this.txt_Gerilim_L12_Max.ReadOnly = true;
            this.txt_Gerilim_L12_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L12_Max.TabIndex = 16;
            this.txt_Gerilim_L12_Max.Text = "0";
            this.txt_Gerilim_L12_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L23_Max
            // 
            this.txt_Gerilim_L23_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L23_Max.Location = new System.Drawing.Point(190, 114);
            this.txt_Gerilim_L23_Max.Name = "txt_Gerilim_L23_Max";
            this.txt_Gerilim_L23_Max.ReadOnly = true;
            this.txt_Gerilim_L23_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L23_Max.TabIndex = 17;
            this.txt_Gerilim_L23_Max.Text = "0";
            this.txt_Gerilim_L23_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gerilim_L31_Max
            // 
            this.txt_Gerilim_L31_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gerilim_L31_Max.Location = new System.Drawing.Point(262, 114);
            this.txt_Gerilim_L31_Max.Name = "txt_Gerilim_L31_Max";
            this.txt_Gerilim_L31_Max.ReadOnly = true;
            this.txt_Gerilim_L31_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gerilim_L31_Max.TabIndex = 18;
            this.txt_Gerilim_L31_Max.Text = "0";
            this.txt_Gerilim_L31_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(336, 117);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(9, 13);
            this.label17.TabIndex = 19;
            this.label17.Text = "V";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(143, 18);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(23, 13);
            this.label11.TabIndex = 20;
            this.label11.Text = "L12";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(215, 18);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(23, 13);
            this.label12.TabIndex = 21;
            this.label12.Text = "L23";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(287, 18);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(23, 13);
            this.label13.TabIndex = 22;
            this.label13.Text = "L31";
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.lbl_AkimTrafoOrani);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtATO);
            this.panel2.Controls.Add(this.lbl_GerilimTrafoOrani);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtGTO);
            this.panel2.Location = new System.Drawing.Point(6, 310);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(370, 64);
            this.panel2.TabIndex = 2;
            // 
            // lbl_AkimTrafoOrani
            // 
            this.lbl_AkimTrafoOrani.AutoSize = true;
            this.lbl_AkimTrafoOrani.Location = new System.Drawing.Point(6, 13);
            this.lbl_AkimTrafoOrani.Name = "lbl_AkimTrafoOrani";
            this.lbl_AkimTrafoOrani.Size = new System.Drawing.Size(98, 13);
            this.lbl_AkimTrafoOrani.TabIndex = 0;
            this.lbl_AkimTrafoOrani.Text = "Akım Trafo Oranı";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(150, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(10, 13);
            this.label18.TabIndex = 1;
            this.label18.Text = ":";
            // 
            // txtATO
            // 
            this.txtATO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtATO.Location = new System.Drawing.Point(162, 10);
            this.txtATO.Name = "txtATO";
            this.txtATO.ReadOnly = true;
            this.txtATO.Size = new System.Drawing.Size(68, 20);
            this.txtATO.TabIndex = 2;
            this.txtATO.Text = "0";
            this.txtATO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbl_GerilimTrafoOrani
            // 
            this.lbl_GerilimTrafoOrani.AutoSize = true;
            this.lbl_GerilimTrafoOrani.Location = new System.Drawing.Point(6, 39);
            this.lbl_GerilimTrafoOrani.Name = "lbl_GerilimTrafoOrani";
            this.lbl_GerilimTrafoOrani.Size = new System.Drawing.Size(116, 13);
            this.lbl_GerilimTrafoOrani.TabIndex = 3;
            this.lbl_GerilimTrafoOrani.Text = "Gerilim Trafo Oranı";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(150, 39);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(10, 13);
            this.label19.TabIndex = 4;
            this.label19.Text = ":";
            // 
            // txtGTO
            // 
            this.txtGTO.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGTO.Location = new System.Drawing.Point(162, 36);
            this.txtGTO.Name = "txtGTO";
            this.txtGTO.ReadOnly = true;
            this.txtGTO.Size = new System.Drawing.Size(68, 20);
            this.txtGTO.TabIndex = 5;
            this.txtGTO.Text = "0";
            this.txtGTO.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // grpAkim
            // 
            this.grpAkim.Controls.Add(this.lbl_Akim);
            this.grpAkim.Controls.Add(this.txt_Akim_L1);
            this.grpAkim.Controls.Add(this.txt_Akim_L2);
            this.grpAkim.Controls.Add(this.txt_Akim_L3);
            this.grpAkim.Controls.Add(this.label31);
            this.grpAkim.Controls.Add(this.lbl_AkimAVG);
            this.grpAkim.Controls.Add(this.txt_Akim_L1_AVG);
            this.grpAkim.Controls.Add(this.txt_Akim_L2_AVG);
            this.grpAkim.Controls.Add(this.txt_Akim_L3_AVG);
            this.grpAkim.Controls.Add(this.label32);
            this.grpAkim.Controls.Add(this.lbl_AkimMin);
            this.grpAkim.Controls.Add(this.txt_Akim_L1_Min);
            this.grpAkim.Controls.Add(this.txt_Akim_L2_Min);
            this.grpAkim.Controls.Add(this.txt_Akim_L3_Min);
            this.grpAkim.Controls.Add(this.label33);
            this.grpAkim.Controls.Add(this.lbl_AkimMax);
            this.grpAkim.Controls.Add(this.txt_Akim_L1_Max);
            this.grpAkim.Controls.Add(this.txt_Akim_L2_Max);
            this.grpAkim.Controls.Add(this.txt_Akim_L3_Max);
            this.grpAkim.Controls.Add(this.label34);
            this.grpAkim.Controls.Add(this.lbl_AkimDemand);
            this.grpAkim.Controls.Add(this.txt_Akim_L1_Demand);
            this.grpAkim.Controls.Add(this.txt_Akim_L2_Demand);
            this.grpAkim.Controls.Add(this.txt_Akim_L3_Demand);
            this.grpAkim.Controls.Add(this.label35);
            this.grpAkim.Controls.Add(this.lbl_AkimNotr);
            this.grpAkim.Controls.Add(this.txt_Notr_Akim);
            this.grpAkim.Controls.Add(this.label38);
            this.grpAkim.Controls.Add(this.label25);
            this.grpAkim.Controls.Add(this.label26);
            this.grpAkim.Controls.Add(this.label27);
            this.grpAkim.Location = new System.Drawing.Point(382, 6);
            this.grpAkim.Name = "grpAkim";
            this.grpAkim.Size = new System.Drawing.Size(370, 198);
            this.grpAkim.TabIndex = 3;
            this.grpAkim.TabStop = false;
            this.grpAkim.Text = "Akım";
            // 
            // lbl_Akim
            // 
            this.lbl_Akim.AutoSize = true;
            this.lbl_Akim.Location = new System.Drawing.Point(6, 39);
            this.lbl_Akim.Name = "lbl_Akim";
            this.lbl_Akim.Size = new System.Drawing.Size(26, 13);
            this.lbl_Akim.TabIndex = 0;
            this.lbl_Akim.Text = "Akım";
            // 
            // txt_Akim_L1
            // 
            this.txt_Akim_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L1.Location = new System.Drawing.Point(118, 36);
            this.txt_Akim_L1.Name = "txt_Akim_L1";
            this.txt_Akim_L1.ReadOnly = true;
            this.txt_Akim_L1.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L1.TabIndex = 1;
            this.txt_Akim_L1.Text = "0";
            this.txt_Akim_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L2
            // 
            this.txt_Akim_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L2.Location = new System.Drawing.Point(190, 36);
            this.txt_Akim_L2.Name = "txt_Akim_L2";
            this.txt_Akim_L2.ReadOnly = true;
            this.txt_Akim_L2.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L2.TabIndex = 2;
            this.txt_Akim_L2.Text = "0";
            this.txt_Akim_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L3
            // 
            this.txt_Akim_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L3.Location = new System.Drawing.Point(262, 36);
            this.txt_Akim_L3.Name = "txt_Akim_L3";
            this.txt_Akim_L3.ReadOnly = true;
            this.txt_Akim_L3.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L3.TabIndex = 3;
            this.txt_Akim_L3.Text = "0";
            this.txt_Akim_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(336, 39);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(9, 13);
            this.label31.TabIndex = 4;
            this.label31.Text = "A";
            // 
            // lbl_AkimAVG
            // 
            this.lbl_AkimAVG.AutoSize = true;
            this.lbl_AkimAVG.Location = new System.Drawing.Point(6, 65);
            this.lbl_AkimAVG.Name = "lbl_AkimAVG";
            this.lbl_AkimAVG.Size = new System.Drawing.Size(50, 13);
            this.lbl_AkimAVG.TabIndex = 5;
            this.lbl_AkimAVG.Text = "Akım AVG";
            // 
            // txt_Akim_L1_AVG
            // 
            this.txt_Akim_L1_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L1_AVG.Location = new System.Drawing.Point(118, 62);
            this.txt_Akim_L1_AVG.Name = "txt_Akim_L1_AVG";
            this.txt_Akim_L1_AVG.ReadOnly = true;
            this.txt_Akim_L1_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L1_AVG.TabIndex = 6;
            this.txt_Akim_L1_AVG.Text = "0";
            this.txt_Akim_L1_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L2_AVG
            // 
            this.txt_Akim_L2_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L2_AVG.Location = new System.Drawing.Point(190, 62);
            this.txt_Akim_L2_AVG.Name = "txt_Akim_L2_AVG";
            this.txt_Akim_L2_AVG.ReadOnly = true;
            this.txt_Akim_L2_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L2_AVG.TabIndex = 7;
            this.txt_Akim_L2_AVG.Text = "0";
            this.txt_Akim_L2_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L3_AVG
            // 
            this.txt_Akim_L3_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L3_AVG.Location = new System.Drawing.Point(262, 62);
            this.txt_Akim_L3_AVG.Name = "txt_Akim_L3_AVG";
            this.txt_Akim_L3_AVG.ReadOnly = true;
            this.txt_Akim_L3_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L3_AVG.TabIndex = 8;
            this.txt_Akim_L3_AVG.Text = "0";
            this.txt_Akim_L3_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(336, 65);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(9, 13);
            this.label32.TabIndex = 9;
            this.label32.Text = "A";
            // 
            // lbl_AkimMin
            // 
            this.lbl_AkimMin.AutoSize = true;
            this.lbl_AkimMin.Location = new System.Drawing.Point(6, 91);
            this.lbl_AkimMin.Name = "lbl_AkimMin";
            this.lbl_AkimMin.Size = new System.Drawing.Size(50, 13);
            this.lbl_AkimMin.TabIndex = 10;
            this.lbl_AkimMin.Text = "Akım Min";
            // 
            // txt_Akim_L1_Min
            // 
            this.txt_Akim_L1_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L1_Min.Location = new System.Drawing.Point(118, 88);
            this.txt_Akim_L1_Min.Name = "txt_Akim_L1_Min";
            this.txt_Akim_L1_Min.ReadOnly = true;
            this.txt_Akim_L1_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L1_Min.TabIndex = 11;
            this.txt_Akim_L1_Min.Text = "0";
            this.txt_Akim_L1_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L2_Min
            // 
            this.txt_Akim_L2_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L2_Min.Location = new System.Drawing.Point(190, 88);
            this.txt_Akim_L2_Min.Name = "txt_Akim_L2_Min";
            this.txt_Akim_L2_Min.ReadOnly = true;
            this.txt_Akim_L2_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L2_Min.TabIndex = 12;
            this.txt_Akim_L2_Min.Text = "0";
            this.txt_Akim_L2_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L3_Min
            // 
            this.txt_Akim_L3_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L3_Min.Location = new System.Drawing.Point(262, 88);
            this.txt_Akim_L3_Min.Name = "txt_Akim_L3_Min";
            this.txt_Akim_L3_Min.ReadOnly = true;
            this.txt_Akim_L3_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L3_Min.TabIndex = 13;
            this.txt_Akim_L3_Min.Text = "0";
            this.txt_Akim_L3_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(336, 91);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(9, 13);
            this.label33.TabIndex = 14;
            this.label33.Text = "A";
            // 
            // lbl_AkimMax
            // 
            this.lbl_AkimMax.AutoSize = true;
            this.lbl_AkimMax.Location = new System.Drawing.Point(6, 117);
            this.lbl_AkimMax.Name = "lbl_AkimMax";
            this.lbl_AkimMax.Size = new System.Drawing.Size(50, 13);
            this.lbl_AkimMax.TabIndex = 15;
            this.lbl_AkimMax.Text = "Akım Max";
            // 
            // txt_Akim_L1_Max
            // 
            this.txt_Akim_L1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L1_Max.Location = new System.Drawing.Point(118, 114);
            this.txt_Akim_L1_Max.Name = "txt_Akim_L1_Max";
            this.txt_Akim_L1_Max.ReadOnly = true;
            this.txt_Akim_L1_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L1_Max.TabIndex = 16;
            this.txt_Akim_L1_Max.Text = "0";
            this.txt_Akim_L1_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L2_Max
            // 
            this.txt_Akim_L2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L2_Max.Location = new System.Drawing.Point(190, 114);
            this.txt_Akim_L2_Max.Name = "txt_Akim_L2_Max";
            this.txt_Akim_L2_Max.ReadOnly = true;
            this.txt_Akim_L2_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L2_Max.TabIndex = 17;
            this.txt_Akim_L2_Max.Text = "0";
            this.txt_Akim_L2_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L3_Max
            // 
            this.txt_Akim_L3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L3_Max.Location = new System.Drawing.Point(262, 114);
            this.txt_Akim_L3_Max.Name = "txt_Akim_L3_Max";
            this.txt_Akim_L3_Max.ReadOnly = true;
            this.txt_Akim_L3_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L3_Max.TabIndex = 18;
            this.txt_Akim_L3_Max.Text = "0";
            this.txt_Akim_L3_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(336, 117);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(9, 13);
            this.label34.TabIndex = 19;
            this.label34.Text = "A";
            // 
            // lbl_AkimDemand
            // 
            this.lbl_AkimDemand.AutoSize = true;
            this.lbl_AkimDemand.Location = new System.Drawing.Point(6, 143);
            this.lbl_AkimDemand.Name = "lbl_AkimDemand";
            this.lbl_AkimDemand.Size = new System.Drawing.Size(68, 13);
            this.lbl_AkimDemand.TabIndex = 20;
            this.lbl_AkimDemand.Text = "Akım Demand";
            // 
            // txt_Akim_L1_Demand
            // 
            this.txt_Akim_L1_Demand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L1_Demand.Location = new System.Drawing.Point(118, 140);
            this.txt_Akim_L1_Demand.Name = "txt_Akim_L1_Demand";
            this.txt_Akim_L1_Demand.ReadOnly = true;
            this.txt_Akim_L1_Demand.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L1_Demand.TabIndex = 21;
            this.txt_Akim_L1_Demand.Text = "0";
            this.txt_Akim_L1_Demand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L2_Demand
            // 
            this.txt_Akim_L2_Demand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L2_Demand.Location = new System.Drawing.Point(190, 140);
            this.txt_Akim_L2_Demand.Name = "txt_Akim_L2_Demand";
            this.txt_Akim_L2_Demand.ReadOnly = true;
            this.txt_Akim_L2_Demand.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L2_Demand.TabIndex = 22;
            this.txt_Akim_L2_Demand.Text = "0";
            this.txt_Akim_L2_Demand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Akim_L3_Demand
            // 
            this.txt_Akim_L3_Demand.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Akim_L3_Demand.Location = new System.Drawing.Point(262, 140);
            this.txt_Akim_L3_Demand.Name = "txt_Akim_L3_Demand";
            this.txt_Akim_L3_Demand.ReadOnly = true;
            this.txt_Akim_L3_Demand.Size = new System.Drawing.Size(68, 20);
            this.txt_Akim_L3_Demand.TabIndex = 23;
            this.txt_Akim_L3_Demand.Text = "0";
            this.txt_Akim_L3_Demand.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(336, 143);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(9, 13);
            this.label35.TabIndex = 24;
            this.label35.Text = "A";
            // 
            // lbl_AkimNotr
            // 
            this.lbl_AkimNotr.AutoSize = true;
            this.lbl_AkimNotr.Location = new System.Drawing.Point(6, 169);
            this.lbl_AkimNotr.Name = "lbl_AkimNotr";
            this.lbl_AkimNotr.Size = new System.Drawing.Size(56, 13);
            this.lbl_AkimNotr.TabIndex = 25;
            this.lbl_AkimNotr.Text = "Nötr Akım";
            // 
            // txt_Notr_Akim
            // 
            this.txt_Notr_Akim.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Notr_Akim.Location = new System.Drawing.Point(118, 166);
            this.txt_Notr_Akim.Name = "txt_Notr_Akim";
            this.txt_Notr_Akim.ReadOnly = true;
            this.txt_Notr_Akim.Size = new System.Drawing.Size(68, 20);
            this.txt_Notr_Akim.TabIndex = 26;
            this.txt_Notr_Akim.Text = "0";
            this.txt_Notr_Akim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label38.Location = new System.Drawing.Point(336, 169);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(9, 13);
            this.label38.TabIndex = 27;
            this.label38.Text = "A";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(143, 18);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(16, 13);
            this.label25.TabIndex = 28;
            this.label25.Text = "L1";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(215, 18);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(16, 13);
            this.label26.TabIndex = 29;
            this.label26.Text = "L2";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(287, 18);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 13);
            this.label27.TabIndex = 30;
            this.label27.Text = "L3";
            // 
            // grpFrekans
            // 
            this.grpFrekans.Controls.Add(this.lbl_frekans);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L1);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L2);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L3);
            this.grpFrekans.Controls.Add(this.label55);
            this.grpFrekans.Controls.Add(this.lbl_frekansAVG);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L1_AVG);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L2_AVG);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L3_AVG);
            this.grpFrekans.Controls.Add(this.label56);
            this.grpFrekans.Controls.Add(this.lbl_frekansMin);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L1_Min);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L2_Min);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L3_Min);
            this.grpFrekans.Controls.Add(this.label57);
            this.grpFrekans.Controls.Add(this.lbl_frekansMax);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L1_Max);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L2_Max);
            this.grpFrekans.Controls.Add(this.txt_Frekans_L3_Max);
            this.grpFrekans.Controls.Add(this.label58);
            this.grpFrekans.Controls.Add(this.label51);
            this.grpFrekans.Controls.Add(this.label53);
            this.grpFrekans.Controls.Add(this.label54);
            this.grpFrekans.Location = new System.Drawing.Point(382, 210);
            this.grpFrekans.Name = "grpFrekans";
            this.grpFrekans.Size = new System.Drawing.Size(370, 146);
            this.grpFrekans.TabIndex = 4;
            this.grpFrekans.TabStop = false;
            this.grpFrekans.Text = "Frekans";
            // 
            // lbl_frekans
            // 
            this.lbl_frekans.AutoSize = true;
            this.lbl_frekans.Location = new System.Drawing.Point(6, 39);
            this.lbl_frekans.Name = "lbl_frekans";
            this.lbl_frekans.Size = new System.Drawing.Size(44, 13);
            this.lbl_frekans.TabIndex = 0;
            this.lbl_frekans.Text = "Frekans";
            // 
            // txt_Frekans_L1
            // 
            this.txt_Frekans_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L1.Location = new System.Drawing.Point(118, 36);
            this.txt_Frekans_L1.Name = "txt_Frekans_L1";
            this.txt_Frekans_L1.ReadOnly = true;
            this.txt_Frekans_L1.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L1.TabIndex = 1;
            this.txt_Frekans_L1.Text = "0";
            this.txt_Frekans_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L2
            // 
            this.txt_Frekans_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L2.Location = new System.Drawing.Point(190, 36);
            this.txt_Frekans_L2.Name = "txt_Frekans_L2";
            this.txt_Frekans_L2.ReadOnly = true;
            this.txt_Frekans_L2.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L2.TabIndex = 2;
            this.txt_Frekans_L2.Text = "0";
            this.txt_Frekans_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L3
            // 
            this.txt_Frekans_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L3.Location = new System.Drawing.Point(262, 36);
            this.txt_Frekans_L3.Name = "txt_Frekans_L3";
            this.txt_Frekans_L3.ReadOnly = true;
            this.txt_Frekans_L3.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L3.TabIndex = 3;
            this.txt_Frekans_L3.Text = "0";
            this.txt_Frekans_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label55.Location = new System.Drawing.Point(336, 39);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(16, 13);
            this.label55.TabIndex = 4;
            this.label55.Text = "Hz";
            // 
            // lbl_frekansAVG
            // 
            this.lbl_frekansAVG.AutoSize = true;
            this.lbl_frekansAVG.Location = new System.Drawing.Point(6, 65);
            this.lbl_frekansAVG.Name = "lbl_frekansAVG";
            this.lbl_frekansAVG.Size = new System.Drawing.Size(68, 13);
            this.lbl_frekansAVG.TabIndex = 5;
            this.lbl_frekansAVG.Text = "Frekans AVG";
            // 
            // txt_Frekans_L1_AVG
            // 
            this.txt_Frekans_L1_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L1_AVG.Location = new System.Drawing.Point(118, 62);
            this.txt_Frekans_L1_AVG.Name = "txt_Frekans_L1_AVG";
            this.txt_Frekans_L1_AVG.ReadOnly = true;
            this.txt_Frekans_L1_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L1_AVG.TabIndex = 6;
            this.txt_Frekans_L1_AVG.Text = "0";
            this.txt_Frekans_L1_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L2_AVG
            // 
            this.txt_Frekans_L2_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L2_AVG.Location = new System.Drawing.Point(190, 62);
            this.txt_Frekans_L2_AVG.Name = "txt_Frekans_L2_AVG";
            this.txt_Frekans_L2_AVG.ReadOnly = true;
            this.txt_Frekans_L2_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L2_AVG.TabIndex = 7;
            this.txt_Frekans_L2_AVG.Text = "0";
            this.txt_Frekans_L2_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L3_AVG
            // 
            this.txt_Frekans_L3_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L3_AVG.Location = new System.Drawing.Point(262, 62);
            this.txt_Frekans_L3_AVG.Name = "txt_Frekans_L3_AVG";
            this.txt_Frekans_L3_AVG.ReadOnly = true;
            this.txt_Frekans_L3_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L3_AVG.TabIndex = 8;
            this.txt_Frekans_L3_AVG.Text = "0";
            this.txt_Frekans_L3_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label56.Location = new System.Drawing.Point(336, 65);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(16, 13);
            this.label56.TabIndex = 9;
            this.label56.Text = "Hz";
            // 
            // lbl_frekansMin
            // 
            this.lbl_frekansMin.AutoSize = true;
            this.lbl_frekansMin.Location = new System.Drawing.Point(6, 91);
            this.lbl_frekansMin.Name = "lbl_frekansMin";
            this.lbl_frekansMin.Size = new System.Drawing.Size(68, 13);
            this.lbl_frekansMin.TabIndex = 10;
            this.lbl_frekansMin.Text = "Frekans Min";
            // 
            // txt_Frekans_L1_Min
            // 
            this.txt_Frekans_L1_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L1_Min.Location = new System.Drawing.Point(118, 88);
            this.txt_Frekans_L1_Min.Name = "txt_Frekans_L1_Min";
            this.txt_Frekans_L1_Min.ReadOnly = true;
            this.txt_Frekans_L1_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L1_Min.TabIndex = 11;
            this.txt_Frekans_L1_Min.Text = "0";
            this.txt_Frekans_L1_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L2_Min
            // 
            this.txt_Frekans_L2_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L2_Min.Location = new System.Drawing.Point(190, 88);
            this.txt_Frekans_L2_Min.Name = "txt_Frekans_L2_Min";
            this.txt_Frekans_L2_Min.ReadOnly = true;
            this.txt_Frekans_L2_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L2_Min.TabIndex = 12;
            this.txt_Frekans_L2_Min.Text = "0";
            this.txt_Frekans_L2_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L3_Min
            // 
            this.txt_Frekans_L3_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L3_Min.Location = new System.Drawing.Point(262, 88);
            this.txt_Frekans_L3_Min.Name = "txt_Frekans_L3_Min";
            this.txt_Frekans_L3_Min.ReadOnly = true;
            this.txt_Frekans_L3_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L3_Min.TabIndex = 13;
            this.txt_Frekans_L3_Min.Text = "0";
            this.txt_Frekans_L3_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label57.Location = new System.Drawing.Point(336, 91);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(16, 13);
            this.label57.TabIndex = 14;
            this.label57.Text = "Hz";
            // 
            // lbl_frekansMax
            // 
            this.lbl_frekansMax.AutoSize = true;
            this.lbl_frekansMax.Location = new System.Drawing.Point(6, 117);
            this.lbl_frekansMax.Name = "lbl_frekansMax";
            this.lbl_frekansMax.Size = new System.Drawing.Size(68, 13);
            this.lbl_frekansMax.TabIndex = 15;
            this.lbl_frekansMax.Text = "Frekans Max";
            // 
            // txt_Frekans_L1_Max
            // 
            this.txt_Frekans_L1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L1_Max.Location = new System.Drawing.Point(118, 114);
            this.txt_Frekans_L1_Max.Name = "txt_Frekans_L1_Max";
            this.txt_Frekans_L1_Max.ReadOnly = true;
            this.txt_Frekans_L1_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L1_Max.TabIndex = 16;
            this.txt_Frekans_L1_Max.Text = "0";
            this.txt_Frekans_L1_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L2_Max
            // 
            this.txt_Frekans_L2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L2_Max.Location = new System.Drawing.Point(190, 114);
            this.txt_Frekans_L2_Max.Name = "txt_Frekans_L2_Max";
            this.txt_Frekans_L2_Max.ReadOnly = true;
            this.txt_Frekans_L2_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L2_Max.TabIndex = 17;
            this.txt_Frekans_L2_Max.Text = "0";
            this.txt_Frekans_L2_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Frekans_L3_Max
            // 
            this.txt_Frekans_L3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Frekans_L3_Max.Location = new System.Drawing.Point(262, 114);
            this.txt_Frekans_L3_Max.Name = "txt_Frekans_L3_Max";
            this.txt_Frekans_L3_Max.ReadOnly = true;
            this.txt_Frekans_L3_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Frekans_L3_Max.TabIndex = 18;
            this.txt_Frekans_L3_Max.Text = "0";
            this.txt_Frekans_L3_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label58.Location = new System.Drawing.Point(336, 117);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(16, 13);
            this.label58.TabIndex = 19;
            this.label58.Text = "Hz";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label51.Location = new System.Drawing.Point(143, 18);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(16, 13);
            this.label51.TabIndex = 20;
            this.label51.Text = "L1";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label53.Location = new System.Drawing.Point(215, 18);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(16, 13);
            this.label53.TabIndex = 21;
            this.label53.Text = "L2";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label54.Location = new System.Drawing.Point(287, 18);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(16, 13);
            this.label54.TabIndex = 22;
            this.label54.Text = "L3";
            // 
            // grpGorunur
            // 
            this.grpGorunur.Controls.Add(this.lbl_Gorunur);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L1);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L2);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L3);
            this.grpGorunur.Controls.Add(this.label66);
            this.grpGorunur.Controls.Add(this.lbl_GorunurAVG);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L1_AVG);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L2_AVG);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L3_AVG);
            this.grpGorunur.Controls.Add(this.label67);
            this.grpGorunur.Controls.Add(this.lbl_GorunurMax);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L1_Max);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L2_Max);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L3_Max);
            this.grpGorunur.Controls.Add(this.label68);
            this.grpGorunur.Controls.Add(this.lbl_GorunurDemand);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L1_dmd);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L2_dmd);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L3_dmd);
            this.grpGorunur.Controls.Add(this.label69);
            this.grpGorunur.Controls.Add(this.lbl_GorunurMin);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L1_Min);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L2_Min);
            this.grpGorunur.Controls.Add(this.txt_Gorunur_L3_Min);
            this.grpGorunur.Controls.Add(this.lblGorunurmin);
            this.grpGorunur.Controls.Add(this.label62);
            this.grpGorunur.Controls.Add(this.label63);
            this.grpGorunur.Controls.Add(this.label65);
            this.grpGorunur.Location = new System.Drawing.Point(758, 6);
            this.grpGorunur.Name = "grpGorunur";
            this.grpGorunur.Size = new System.Drawing.Size(370, 172);
            this.grpGorunur.TabIndex = 5;
            this.grpGorunur.TabStop = false;
            this.grpGorunur.Text = "Görünür Güç";
            // 
            // lbl_Gorunur
            // 
            this.lbl_Gorunur.AutoSize = true;
            this.lbl_Gorunur.Location = new System.Drawing.Point(6, 39);
            this.lbl_Gorunur.Name = "lbl_Gorunur";
            this.lbl_Gorunur.Size = new System.Drawing.Size(68, 13);
            this.lbl_Gorunur.TabIndex = 0;
            this.lbl_Gorunur.Text = "Görünür Güç";
            // 
            // txt_Gorunur_L1
            // 
            this.txt_Gorunur_L1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L1.Location = new System.Drawing.Point(118, 36);
            this.txt_Gorunur_L1.Name = "txt_Gorunur_L1";
            this.txt_Gorunur_L1.ReadOnly = true;
            this.txt_Gorunur_L1.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L1.TabIndex = 1;
            this.txt_Gorunur_L1.Text = "0";
            this.txt_Gorunur_L1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L2
            // 
            this.txt_Gorunur_L2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L2.Location = new System.Drawing.Point(190, 36);
            this.txt_Gorunur_L2.Name = "txt_Gorunur_L2";
            this.txt_Gorunur_L2.ReadOnly = true;
            this.txt_Gorunur_L2.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L2.TabIndex = 2;
            this.txt_Gorunur_L2.Text = "0";
            this.txt_Gorunur_L2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L3
            // 
            this.txt_Gorunur_L3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L3.Location = new System.Drawing.Point(262, 36);
            this.txt_Gorunur_L3.Name = "txt_Gorunur_L3";
            this.txt_Gorunur_L3.ReadOnly = true;
            this.txt_Gorunur_L3.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L3.TabIndex = 3;
            this.txt_Gorunur_L3.Text = "0";
            this.txt_Gorunur_L3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label66.Location = new System.Drawing.Point(336, 39);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(23, 13);
            this.label66.TabIndex = 4;
            this.label66.Text = "kVA";
            // 
            // lbl_GorunurAVG
            // 
            this.lbl_GorunurAVG.AutoSize = true;
            this.lbl_GorunurAVG.Location = new System.Drawing.Point(6, 65);
            this.lbl_GorunurAVG.Name = "lbl_GorunurAVG";
            this.lbl_GorunurAVG.Size = new System.Drawing.Size(68, 13);
            this.lbl_GorunurAVG.TabIndex = 5;
            this.lbl_GorunurAVG.Text = "Görünür AVG";
            // 
            // txt_Gorunur_L1_AVG
            // 
            this.txt_Gorunur_L1_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L1_AVG.Location = new System.Drawing.Point(118, 62);
            this.txt_Gorunur_L1_AVG.Name = "txt_Gorunur_L1_AVG";
            this.txt_Gorunur_L1_AVG.ReadOnly = true;
            this.txt_Gorunur_L1_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L1_AVG.TabIndex = 6;
            this.txt_Gorunur_L1_AVG.Text = "0";
            this.txt_Gorunur_L1_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L2_AVG
            // 
            this.txt_Gorunur_L2_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L2_AVG.Location = new System.Drawing.Point(190, 62);
            this.txt_Gorunur_L2_AVG.Name = "txt_Gorunur_L2_AVG";
            this.txt_Gorunur_L2_AVG.ReadOnly = true;
            this.txt_Gorunur_L2_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L2_AVG.TabIndex = 7;
            this.txt_Gorunur_L2_AVG.Text = "0";
            this.txt_Gorunur_L2_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L3_AVG
            // 
            this.txt_Gorunur_L3_AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L3_AVG.Location = new System.Drawing.Point(262, 62);
            this.txt_Gorunur_L3_AVG.Name = "txt_Gorunur_L3_AVG";
            this.txt_Gorunur_L3_AVG.ReadOnly = true;
            this.txt_Gorunur_L3_AVG.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L3_AVG.TabIndex = 8;
            this.txt_Gorunur_L3_AVG.Text = "0";
            this.txt_Gorunur_L3_AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label67.Location = new System.Drawing.Point(336, 65);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(23, 13);
            this.label67.TabIndex = 9;
            this.label67.Text = "kVA";
            // 
            // lbl_GorunurMax
            // 
            this.lbl_GorunurMax.AutoSize = true;
            this.lbl_GorunurMax.Location = new System.Drawing.Point(6, 91);
            this.lbl_GorunurMax.Name = "lbl_GorunurMax";
            this.lbl_GorunurMax.Size = new System.Drawing.Size(68, 13);
            this.lbl_GorunurMax.TabIndex = 10;
            this.lbl_GorunurMax.Text = "Görünür Max";
            // 
            // txt_Gorunur_L1_Max
            // 
            this.txt_Gorunur_L1_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L1_Max.Location = new System.Drawing.Point(118, 88);
            this.txt_Gorunur_L1_Max.Name = "txt_Gorunur_L1_Max";
            this.txt_Gorunur_L1_Max.ReadOnly = true;
            this.txt_Gorunur_L1_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L1_Max.TabIndex = 11;
            this.txt_Gorunur_L1_Max.Text = "0";
            this.txt_Gorunur_L1_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L2_Max
            // 
            this.txt_Gorunur_L2_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L2_Max.Location = new System.Drawing.Point(190, 88);
            this.txt_Gorunur_L2_Max.Name = "txt_Gorunur_L2_Max";
            this.txt_Gorunur_L2_Max.ReadOnly = true;
            this.txt_Gorunur_L2_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L2_Max.TabIndex = 12;
            this.txt_Gorunur_L2_Max.Text = "0";
            this.txt_Gorunur_L2_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L3_Max
            // 
            this.txt_Gorunur_L3_Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L3_Max.Location = new System.Drawing.Point(262, 88);
            this.txt_Gorunur_L3_Max.Name = "txt_Gorunur_L3_Max";
            this.txt_Gorunur_L3_Max.ReadOnly = true;
            this.txt_Gorunur_L3_Max.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L3_Max.TabIndex = 13;
            this.txt_Gorunur_L3_Max.Text = "0";
            this.txt_Gorunur_L3_Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label68.Location = new System.Drawing.Point(336, 91);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(23, 13);
            this.label68.TabIndex = 14;
            this.label68.Text = "kVA";
            // 
            // lbl_GorunurDemand
            // 
            this.lbl_GorunurDemand.AutoSize = true;
            this.lbl_GorunurDemand.Location = new System.Drawing.Point(6, 117);
            this.lbl_GorunurDemand.Name = "lbl_GorunurDemand";
            this.lbl_GorunurDemand.Size = new System.Drawing.Size(86, 13);
            this.lbl_GorunurDemand.TabIndex = 15;
            this.lbl_GorunurDemand.Text = "Görünür Demand";
            // 
            // txt_Gorunur_L1_dmd
            // 
            this.txt_Gorunur_L1_dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L1_dmd.Location = new System.Drawing.Point(118, 114);
            this.txt_Gorunur_L1_dmd.Name = "txt_Gorunur_L1_dmd";
            this.txt_Gorunur_L1_dmd.ReadOnly = true;
            this.txt_Gorunur_L1_dmd.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L1_dmd.TabIndex = 16;
            this.txt_Gorunur_L1_dmd.Text = "0";
            this.txt_Gorunur_L1_dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L2_dmd
            // 
            this.txt_Gorunur_L2_dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L2_dmd.Location = new System.Drawing.Point(190, 114);
            this.txt_Gorunur_L2_dmd.Name = "txt_Gorunur_L2_dmd";
            this.txt_Gorunur_L2_dmd.ReadOnly = true;
            this.txt_Gorunur_L2_dmd.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L2_dmd.TabIndex = 17;
            this.txt_Gorunur_L2_dmd.Text = "0";
            this.txt_Gorunur_L2_dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L3_dmd
            // 
            this.txt_Gorunur_L3_dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L3_dmd.Location = new System.Drawing.Point(262, 114);
            this.txt_Gorunur_L3_dmd.Name = "txt_Gorunur_L3_dmd";
            this.txt_Gorunur_L3_dmd.ReadOnly = true;
            this.txt_Gorunur_L3_dmd.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L3_dmd.TabIndex = 18;
            this.txt_Gorunur_L3_dmd.Text = "0";
            this.txt_Gorunur_L3_dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label69.Location = new System.Drawing.Point(336, 117);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(23, 13);
            this.label69.TabIndex = 19;
            this.label69.Text = "kVA";
            // 
            // lbl_GorunurMin
            // 
            this.lbl_GorunurMin.AutoSize = true;
            this.lbl_GorunurMin.Location = new System.Drawing.Point(6, 143);
            this.lbl_GorunurMin.Name = "lbl_GorunurMin";
            this.lbl_GorunurMin.Size = new System.Drawing.Size(68, 13);
            this.lbl_GorunurMin.TabIndex = 20;
            this.lbl_GorunurMin.Text = "Görünür Min";
            // 
            // txt_Gorunur_L1_Min
            // 
            this.txt_Gorunur_L1_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L1_Min.Location = new System.Drawing.Point(118, 140);
            this.txt_Gorunur_L1_Min.Name = "txt_Gorunur_L1_Min";
            this.txt_Gorunur_L1_Min.ReadOnly = true;
            this.txt_Gorunur_L1_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L1_Min.TabIndex = 21;
            this.txt_Gorunur_L1_Min.Text = "0";
            this.txt_Gorunur_L1_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L2_Min
            // 
            this.txt_Gorunur_L2_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L2_Min.Location = new System.Drawing.Point(190, 140);
            this.txt_Gorunur_L2_Min.Name = "txt_Gorunur_L2_Min";
            this.txt_Gorunur_L2_Min.ReadOnly = true;
            this.txt_Gorunur_L2_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L2_Min.TabIndex = 22;
            this.txt_Gorunur_L2_Min.Text = "0";
            this.txt_Gorunur_L2_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_Gorunur_L3_Min
            // 
            this.txt_Gorunur_L3_Min.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_Gorunur_L3_Min.Location = new System.Drawing.Point(262, 140);
            this.txt_Gorunur_L3_Min.Name = "txt_Gorunur_L3_Min";
            this.txt_Gorunur_L3_Min.ReadOnly = true;
            this.txt_Gorunur_L3_Min.Size = new System.Drawing.Size(68, 20);
            this.txt_Gorunur_L3_Min.TabIndex = 23;
            this.txt_Gorunur_L3_Min.Text = "0";
            this.txt_Gorunur_L3_Min.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblGorunurmin
            // 
            this.lblGorunurmin.AutoSize = true;
            this.lblGorunurmin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblGorunurmin.Location = new System.Drawing.Point(336, 143);
            this.lblGorunurmin.Name = "lblGorunurmin";
            this.lblGorunurmin.Size = new System.Drawing.Size(23, 13);
            this.lblGorunurmin.TabIndex = 24;
            this.lblGorunurmin.Text = "kVA";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label62.Location = new System.Drawing.Point(143, 18);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(16, 13);
            this.label62.TabIndex = 25;
            this.label62.Text = "L1";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label63.Location = new System.Drawing.Point(215, 18);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(16, 13);
            this.label63.TabIndex = 26;
            this.label63.Text = "L2";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label65.Location = new System.Drawing.Point(287, 18);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(16, 13);
            this.label65.TabIndex = 27;
            this.label65.Text = "L3";
            // 
            // grpAktifGuc
            // 
            this.grpAktifGuc.Controls.Add(this.lblAktifGuc);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL1);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL2);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL3);
            this.grpAktifGuc.Controls.Add(this.label36);
            this.grpAktifGuc.Controls.Add(this.LblAktifGucAVG);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL1AVG);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL2AVG);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL3AVG);
            this.grpAktifGuc.Controls.Add(this.label37);
            this.grpAktifGuc.Controls.Add(this.lblAktifGucMax);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL1Max);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL2Max);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL3Max);
            this.grpAktifGuc.Controls.Add(this.label39);
            this.grpAktifGuc.Controls.Add(this.lblAktifGucDemand);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL1Dmd);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL2Dmd);
            this.grpAktifGuc.Controls.Add(this.txtAktifGucL3Dmd);
            this.grpAktifGuc.Controls.Add(this.label46);
            this.grpAktifGuc.Controls.Add(this.label8);
            this.grpAktifGuc.Controls.Add(this.label10);
            this.grpAktifGuc.Controls.Add(this.label22);
            this.grpAktifGuc.Location = new System.Drawing.Point(758, 184);
            this.grpAktifGuc.Name = "grpAktifGuc";
            this.grpAktifGuc.Size = new System.Drawing.Size(370, 146);
            this.grpAktifGuc.TabIndex = 6;
            this.grpAktifGuc.TabStop = false;
            this.grpAktifGuc.Text = "Aktif Güç";
            // 
            // lblAktifGuc
            // 
            this.lblAktifGuc.AutoSize = true;
            this.lblAktifGuc.Location = new System.Drawing.Point(6, 39);
            this.lblAktifGuc.Name = "lblAktifGuc";
            this.lblAktifGuc.Size = new System.Drawing.Size(56, 13);
            this.lblAktifGuc.TabIndex = 0;
            this.lblAktifGuc.Text = "Aktif Güç";
            // 
            // txtAktifGucL1
            // 
            this.txtAktifGucL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL1.Location = new System.Drawing.Point(118, 36);
            this.txtAktifGucL1.Name = "txtAktifGucL1";
            this.txtAktifGucL1.ReadOnly = true;
            this.txtAktifGucL1.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL1.TabIndex = 1;
            this.txtAktifGucL1.Text = "0";
            this.txtAktifGucL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL2
            // 
            this.txtAktifGucL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL2.Location = new System.Drawing.Point(190, 36);
            this.txtAktifGucL2.Name = "txtAktifGucL2";
            this.txtAktifGucL2.ReadOnly = true;
            this.txtAktifGucL2.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL2.TabIndex = 2;
            this.txtAktifGucL2.Text = "0";
            this.txtAktifGucL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL3
            // 
            this.txtAktifGucL3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL3.Location = new System.Drawing.Point(262, 36);
            this.txtAktifGucL3.Name = "txtAktifGucL3";
            this.txtAktifGucL3.ReadOnly = true;
            this.txtAktifGucL3.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL3.TabIndex = 3;
            this.txtAktifGucL3.Text = "0";
            this.txtAktifGucL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(336, 39);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(9, 13);
            this.label36.TabIndex = 4;
            this.label36.Text = "W";
            // 
            // LblAktifGucAVG
            // 
            this.LblAktifGucAVG.AutoSize = true;
            this.LblAktifGucAVG.Location = new System.Drawing.Point(6, 65);
            this.LblAktifGucAVG.Name = "LblAktifGucAVG";
            this.LblAktifGucAVG.Size = new System.Drawing.Size(80, 13);
            this.LblAktifGucAVG.TabIndex = 5;
            this.LblAktifGucAVG.Text = "Aktif Güç AVG";
            // 
            // txtAktifGucL1AVG
            // 
            this.txtAktifGucL1AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL1AVG.Location = new System.Drawing.Point(118, 62);
            this.txtAktifGucL1AVG.Name = "txtAktifGucL1AVG";
            this.txtAktifGucL1AVG.ReadOnly = true;
            this.txtAktifGucL1AVG.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL1AVG.TabIndex = 6;
            this.txtAktifGucL1AVG.Text = "0";
            this.txtAktifGucL1AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL2AVG
            // 
            this.txtAktifGucL2AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL2AVG.Location = new System.Drawing.Point(190, 62);
            this.txtAktifGucL2AVG.Name = "txtAktifGucL2AVG";
            this.txtAktifGucL2AVG.ReadOnly = true;
            this.txtAktifGucL2AVG.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL2AVG.TabIndex = 7;
            this.txtAktifGucL2AVG.Text = "0";
            this.txtAktifGucL2AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL3AVG
            // 
            this.txtAktifGucL3AVG.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL3AVG.Location = new System.Drawing.Point(262, 62);
            this.txtAktifGucL3AVG.Name = "txtAktifGucL3AVG";
            this.txtAktifGucL3AVG.ReadOnly = true;
            this.txtAktifGucL3AVG.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL3AVG.TabIndex = 8;
            this.txtAktifGucL3AVG.Text = "0";
            this.txtAktifGucL3AVG.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label37.Location = new System.Drawing.Point(336, 65);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(9, 13);
            this.label37.TabIndex = 9;
            this.label37.Text = "W";
            // 
            // lblAktifGucMax
            // 
            this.lblAktifGucMax.AutoSize = true;
            this.lblAktifGucMax.Location = new System.Drawing.Point(6, 91);
            this.lblAktifGucMax.Name = "lblAktifGucMax";
            this.lblAktifGucMax.Size = new System.Drawing.Size(86, 13);
            this.lblAktifGucMax.TabIndex = 10;
            this.lblAktifGucMax.Text = "Aktif Güç Max.";
            // 
            // txtAktifGucL1Max
            // 
            this.txtAktifGucL1Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL1Max.Location = new System.Drawing.Point(118, 88);
            this.txtAktifGucL1Max.Name = "txtAktifGucL1Max";
            this.txtAktifGucL1Max.ReadOnly = true;
            this.txtAktifGucL1Max.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL1Max.TabIndex = 11;
            this.txtAktifGucL1Max.Text = "0";
            this.txtAktifGucL1Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL2Max
            // 
            this.txtAktifGucL2Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL2Max.Location = new System.Drawing.Point(190, 88);
            this.txtAktifGucL2Max.Name = "txtAktifGucL2Max";
            this.txtAktifGucL2Max.ReadOnly = true;
            this.txtAktifGucL2Max.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL2Max.TabIndex = 12;
            this.txtAktifGucL2Max.Text = "0";
            this.txtAktifGucL2Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL3Max
            // 
            this.txtAktifGucL3Max.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL3Max.Location = new System.Drawing.Point(262, 88);
            this.txtAktifGucL3Max.Name = "txtAktifGucL3Max";
            this.txtAktifGucL3Max.ReadOnly = true;
            this.txtAktifGucL3Max.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL3Max.TabIndex = 13;
            this.txtAktifGucL3Max.Text = "0";
            this.txtAktifGucL3Max.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label39.Location = new System.Drawing.Point(336, 91);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(9, 13);
            this.label39.TabIndex = 14;
            this.label39.Text = "W";
            // 
            // lblAktifGucDemand
            // 
            this.lblAktifGucDemand.AutoSize = true;
            this.lblAktifGucDemand.Location = new System.Drawing.Point(6, 117);
            this.lblAktifGucDemand.Name = "lblAktifGucDemand";
            this.lblAktifGucDemand.Size = new System.Drawing.Size(98, 13);
            this.lblAktifGucDemand.TabIndex = 15;
            this.lblAktifGucDemand.Text = "Aktif Güç Demand";
            // 
            // txtAktifGucL1Dmd
            // 
            this.txtAktifGucL1Dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL1Dmd.Location = new System.Drawing.Point(118, 114);
            this.txtAktifGucL1Dmd.Name = "txtAktifGucL1Dmd";
            this.txtAktifGucL1Dmd.ReadOnly = true;
            this.txtAktifGucL1Dmd.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL1Dmd.TabIndex = 16;
            this.txtAktifGucL1Dmd.Text = "0";
            this.txtAktifGucL1Dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL2Dmd
            // 
            this.txtAktifGucL2Dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL2Dmd.Location = new System.Drawing.Point(190, 114);
            this.txtAktifGucL2Dmd.Name = "txtAktifGucL2Dmd";
            this.txtAktifGucL2Dmd.ReadOnly = true;
            this.txtAktifGucL2Dmd.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL2Dmd.TabIndex = 17;
            this.txtAktifGucL2Dmd.Text = "0";
            this.txtAktifGucL2Dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtAktifGucL3Dmd
            // 
            this.txtAktifGucL3Dmd.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtAktifGucL3Dmd.Location = new System.Drawing.Point(262, 114);
            this.txtAktifGucL3Dmd.Name = "txtAktifGucL3Dmd";
            this.txtAktifGucL3Dmd.ReadOnly = true;
            this.txtAktifGucL3Dmd.Size = new System.Drawing.Size(68, 20);
            this.txtAktifGucL3Dmd.TabIndex = 18;
            this.txtAktifGucL3Dmd.Text = "0";
            this.txtAktifGucL3Dmd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label46.Location = new System.Drawing.Point(336, 117);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(9, 13);
            this.label46.TabIndex = 19;
            this.label46.Text = "W";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(143, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(16, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "L1";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(215, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(16, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "L2";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(287, 18);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(16, 13);
            this.label22.TabIndex = 22;
            this.label22.Text = "L3";
            // 
            // grpEnerji
            // 
            this.grpEnerji.Controls.Add(this.lblAktifEnerji);
            this.grpEnerji.Controls.Add(this.txt_AktifEnerjiL1);
            this.grpEnerji.Controls.Add(this.txt_AktifEnerjiL2);
            this.grpEnerji.Controls.Add(this.txt_AktifEnerjiL3);
            this.grpEnerji.Controls.Add(this.label9);
            this.grpEnerji.Controls.Add(this.label21);
            this.grpEnerji.Controls.Add(this.label23);
            this.grpEnerji.Controls.Add(this.label24);
            this.grpEnerji.Location = new System.Drawing.Point(758, 336);
            this.grpEnerji.Name = "grpEnerji";
            this.grpEnerji.Size = new System.Drawing.Size(370, 68);
            this.grpEnerji.TabIndex = 7;
            this.grpEnerji.TabStop = false;
            this.grpEnerji.Text = "Enerji Verileri";
            // 
            // lblAktifEnerji
            // 
            this.lblAktifEnerji.AutoSize = true;
            this.lblAktifEnerji.Location = new System.Drawing.Point(6, 39);
            this.lblAktifEnerji.Name = "lblAktifEnerji";
            this.lblAktifEnerji.Size = new System.Drawing.Size(74, 13);
            this.lblAktifEnerji.TabIndex = 0;
            this.lblAktifEnerji.Text = "Aktif Enerji";
            // 
            // txt_AktifEnerjiL1
            // 
            this.txt_AktifEnerjiL1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_AktifEnerjiL1.Location = new System.Drawing.Point(118, 36);
            this.txt_AktifEnerjiL1.Name = "txt_AktifEnerjiL1";
            this.txt_AktifEnerjiL1.ReadOnly = true;
            this.txt_AktifEnerjiL1.Size = new System.Drawing.Size(68, 20);
            this.txt_AktifEnerjiL1.TabIndex = 1;
            this.txt_AktifEnerjiL1.Text = "0";
            this.txt_AktifEnerjiL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_AktifEnerjiL2
            // 
            this.txt_AktifEnerjiL2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_AktifEnerjiL2.Location = new System.Drawing.Point(190, 36);
            this.txt_AktifEnerjiL2.Name = "txt_AktifEnerjiL2";
            this.txt_AktifEnerjiL2.ReadOnly = true;
            this.txt_AktifEnerjiL2.Size = new System.Drawing.Size(68, 20);
            this.txt_AktifEnerjiL2.TabIndex = 2;
            this.txt_AktifEnerjiL2.Text = "0";
            this.txt_AktifEnerjiL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txt_AktifEnerjiL3
            // 
            this.txt_AktifEnerjiL3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txt_AktifEnerjiL3.Location = new System.Drawing.Point(262, 36);
            this.txt_AktifEnerjiL3.Name = "txt_AktifEnerjiL3";
            this.txt_AktifEnerjiL3.ReadOnly = true;
            this.txt_AktifEnerjiL3.Size = new System.Drawing.Size(68, 20);
            this.txt_AktifEnerjiL3.TabIndex = 3;
            this.txt_AktifEnerjiL3.Text = "0";
            this.txt_AktifEnerjiL3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(336, 39);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(23, 13);
            this.label9.TabIndex = 4;
            this.label9.Text = "kWh";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(143, 18);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(16, 13);
            this.label21.TabIndex = 5;
            this.label21.Text = "L1";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(215, 18);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(16, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "L2";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(287, 18);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(16, 13);
            this.label24.TabIndex = 7;
            this.label24.Text = "L3";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl,
            this.toolStripSeparator2,
            this.toolVeritabani});
            this.toolStrip2.Location = new System.Drawing.Point(0, 490);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(1140, 25);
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
            // tmr_otoSorgu
            // 
            this.tmr_otoSorgu.Tick += new System.EventHandler(this.tmr_otoSorgu_Tick);
            // 
            // tmrkontrol
            // 
            this.tmrkontrol.Interval = 1000;
            this.tmrkontrol.Tick += new System.EventHandler(this.tmrkontrol_Tick);
            // 
            // m_gucverileri
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1140, 515);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "m_gucverileri";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ölçüm Verileri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.m_gucverileri_FormClosing);
            this.Load += new System.EventHandler(this.m_gucverileri_Load);
            this.tabControl1.ResumeLayout(false);
            this.tb_gerilimakim.ResumeLayout(false);
            this.grpGerilimLN.ResumeLayout(false);
            this.grpGerilimLN.PerformLayout();
            this.grpGerilimLL.ResumeLayout(false);
            this.grpGerilimLL.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grpAkim.ResumeLayout(false);
            this.grpAkim.PerformLayout();
            this.grpFrekans.ResumeLayout(false);
            this.grpFrekans.PerformLayout();
            this.grpGorunur.ResumeLayout(false);
            this.grpGorunur.PerformLayout();
            this.grpAktifGuc.ResumeLayout(false);
            this.grpAktifGuc.PerformLayout();
            this.grpEnerji.ResumeLayout(false);
            this.grpEnerji.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_powerfrekans;
        private System.Windows.Forms.Button btn_powersil;
    }
}
