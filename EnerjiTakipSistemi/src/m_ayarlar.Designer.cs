namespace EnerjiTakipSistemi
{
    partial class m_ayarlar
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Tab_Control = new System.Windows.Forms.TabControl();
            this.tb_Gerilim = new System.Windows.Forms.TabPage();
            this.btn_Gerilim_Oku = new System.Windows.Forms.Button();
            this.btn_Gerilim_Gonder = new System.Windows.Forms.Button();
            this.tb_Akim = new System.Windows.Forms.TabPage();
            this.tb_genel = new System.Windows.Forms.TabPage();
            this.grp_Dus_Gerilim = new System.Windows.Forms.GroupBox();
            this.lbl_Dus_g_his = new System.Windows.Forms.Label();
            this.lbl_Dus_g_Reset = new System.Windows.Forms.Label();
            this.btn_gerilim_dus = new System.Windows.Forms.Button();
            this.nm_Gerilim_dus_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_gerilim_dus_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dus_g_GerilimSet = new System.Windows.Forms.Label();
            this.nm_Gerilim_dus_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dus_g_bekleme = new System.Windows.Forms.Label();
            this.nm_gerilim_dus = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dus_g_GerilimV = new System.Windows.Forms.Label();
            this.grp_Yuk_Gerilim = new System.Windows.Forms.GroupBox();
            this.btn_gerilim_yuk = new System.Windows.Forms.Button();
            this.nm_Gerilim_yuk_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_gerilim_yuk_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_Yuk_g_his = new System.Windows.Forms.Label();
            this.lbl_Yuk_gerilimSet = new System.Windows.Forms.Label();
            this.nm_Gerilim_yuk_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_Yuk_g_Reset = new System.Windows.Forms.Label();
            this.lbl_Yuk_g_bekleme = new System.Windows.Forms.Label();
            this.nm_gerilim_yuk = new System.Windows.Forms.NumericUpDown();
            this.lbl_Yuk_g_GerilimV = new System.Windows.Forms.Label();
            this.btn_gerilim_dus_gonder = new System.Windows.Forms.Button();
            this.grp_Gerilim_aktifpasif = new System.Windows.Forms.GroupBox();
            this.btn_gto_gonder = new System.Windows.Forms.Button();
            this.btn_gerilim_reset = new System.Windows.Forms.Button();
            this.cmb_gerilim_baglanti = new System.Windows.Forms.ComboBox();
            this.lbl_gerilimOtoReset = new System.Windows.Forms.Label();
            this.btn_gerilim_sigorta = new System.Windows.Forms.Button();
            this.lbl_gerilimSigorta = new System.Windows.Forms.Label();
            this.lbl_baglantiSekli = new System.Windows.Forms.Label();
            this.nm_gto = new System.Windows.Forms.NumericUpDown();
            this.lbl_gto = new System.Windows.Forms.Label();
            this.grp_Gerilim_Asimetri = new System.Windows.Forms.GroupBox();
            this.lbl_g_asimetri_his = new System.Windows.Forms.Label();
            this.lbl_g_asimetri_reset = new System.Windows.Forms.Label();
            this.btn_gerilim_asimetri = new System.Windows.Forms.Button();
            this.btn_asimetri_gonder = new System.Windows.Forms.Button();
            this.nm_asimetri_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_asimetri_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_g_AsimetriSet = new System.Windows.Forms.Label();
            this.nm_asimetri_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_g_asimetri_bekleme = new System.Windows.Forms.Label();
            this.nm_asimetri = new System.Windows.Forms.NumericUpDown();
            this.lbl_g_Asimetri = new System.Windows.Forms.Label();
            this.grp_Gerilim_gto_baglanti = new System.Windows.Forms.GroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grp_notr_akim = new System.Windows.Forms.GroupBox();
            this.btn_notr_akim_aktifpasif = new System.Windows.Forms.Button();
            this.btn_notr_akim_gonder = new System.Windows.Forms.Button();
            this.nm_notr_akim_dus = new System.Windows.Forms.NumericUpDown();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.nm_notr_akim_yuk = new System.Windows.Forms.NumericUpDown();
            this.label53 = new System.Windows.Forms.Label();
            this.grp_demeraj = new System.Windows.Forms.GroupBox();
            this.lbl_demerajcarpan = new System.Windows.Forms.Label();
            this.btn_demeraj_set = new System.Windows.Forms.Button();
            this.btn_akim_demeraj_gonder = new System.Windows.Forms.Button();
            this.nm_demeraj_carpani = new System.Windows.Forms.NumericUpDown();
            this.lbl_akim_demeraj = new System.Windows.Forms.Label();
            this.nm_demeraj_zamani = new System.Windows.Forms.NumericUpDown();
            this.lbl_demeraj_zamani = new System.Windows.Forms.Label();
            this.btn_akim_oku = new System.Windows.Forms.Button();
            this.grp_yuk_akim = new System.Windows.Forms.GroupBox();
            this.btn_yuk_akim_set = new System.Windows.Forms.Button();
            this.nm_yuk_akim_hata_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_akim_yuk_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_yuk_akim_his = new System.Windows.Forms.Label();
            this.btn_akim_yuk_gonder = new System.Windows.Forms.Button();
            this.lbl_yuk_akim_set = new System.Windows.Forms.Label();
            this.nm_yuk_akim_hata_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_yuk_reset_akim = new System.Windows.Forms.Label();
            this.lbl_yuk_bekleme_akim = new System.Windows.Forms.Label();
            this.lbl_yuk_akim = new System.Windows.Forms.Label();
            this.grp_sigorta_reset = new System.Windows.Forms.GroupBox();
            this.btn_akim_otoreset_set = new System.Windows.Forms.Button();
            this.lbl_akimOtoReset = new System.Windows.Forms.Label();
            this.btn_akim_sigorta_set = new System.Windows.Forms.Button();
            this.lbl_akimSigorta = new System.Windows.Forms.Label();
            this.grp_dus_akim = new System.Windows.Forms.GroupBox();
            this.lbl_dus_akim_his = new System.Windows.Forms.Label();
            this.lbl_dus_reset_akim = new System.Windows.Forms.Label();
            this.btn_dus_akim_set = new System.Windows.Forms.Button();
            this.btn_akim_dus_gonder = new System.Windows.Forms.Button();
            this.nm_dus_akim_hata_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_dus_akim_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_dus_akim_set = new System.Windows.Forms.Label();
            this.nm_dus_akim_hata_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_dus_bekleme_akim = new System.Windows.Forms.Label();
            this.nm_akim_dus = new System.Windows.Forms.NumericUpDown();
            this.lbl_dus_akim = new System.Windows.Forms.Label();
            this.grp_akim_asimetri = new System.Windows.Forms.GroupBox();
            this.lbl_akim_asimetriHis = new System.Windows.Forms.Label();
            this.lbl_akim_asimetriReset = new System.Windows.Forms.Label();
            this.btn_asimetri_akim_set = new System.Windows.Forms.Button();
            this.btn_akim_asimetri_gonder = new System.Windows.Forms.Button();
            this.nm_akim_asimetri_hata_reset = new System.Windows.Forms.NumericUpDown();
            this.nm_akim_asimetri_his = new System.Windows.Forms.NumericUpDown();
            this.lbl_akim_asimetriSet = new System.Windows.Forms.Label();
            this.nm_akim_asimetri_hata_bekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_akim_asimetriBekleme = new System.Windows.Forms.Label();
            this.nm_akim_asimetri = new System.Windows.Forms.NumericUpDown();
            this.lbl_akim_asimetri = new System.Windows.Forms.Label();
            this.nm_akim_yuk = new System.Windows.Forms.NumericUpDown();
            this.btn_ato_gonder = new System.Windows.Forms.Button();
            this.lbl_Ato = new System.Windows.Forms.Label();
            this.nm_ato = new System.Windows.Forms.NumericUpDown();
            this.grp_Baglanti = new System.Windows.Forms.GroupBox();
            this.cmbBaudrate = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtModbusID = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.btn_parametreleri_yaz = new System.Windows.Forms.Button();
            this.btn_genel_oku = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_TrafoSarim = new System.Windows.Forms.Label();
            this.nm_trafo_sarim = new System.Windows.Forms.NumericUpDown();
            this.btn_demand_sarimsayisi_gonder = new System.Windows.Forms.Button();
            this.lbl_DemandSuresi = new System.Windows.Forms.Label();
            this.nm_demand_suresi = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btn_demandSil = new System.Windows.Forms.Button();
            this.lbl_KayitliDemand = new System.Windows.Forms.Label();
            this.btn_fazSirasi = new System.Windows.Forms.Button();
            this.lbl_FazSirasi = new System.Windows.Forms.Label();
            this.btn_sifre = new System.Windows.Forms.Button();
            this.lbl_Sifre = new System.Windows.Forms.Label();
            this.btn_baglanti_gonder = new System.Windows.Forms.Button();
            this.btn_akim_parametreleri_yaz = new System.Windows.Forms.Button();
            this.tb_frekans = new System.Windows.Forms.TabPage();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btn_Fekans_parametreYaz = new System.Windows.Forms.Button();
            this.btn_Frekans_Oku = new System.Windows.Forms.Button();
            this.grp_Yuksek_Frekans = new System.Windows.Forms.GroupBox();
            this.btn_frekans_yuk_aktifpasif = new System.Windows.Forms.Button();
            this.nm_yuk_frekansReset = new System.Windows.Forms.NumericUpDown();
            this.lbl_Yuk_Frekans_His = new System.Windows.Forms.Label();
            this.btn_yuk_frekans_yaz = new System.Windows.Forms.Button();
            this.lbl_Yuk_FrekansSet = new System.Windows.Forms.Label();
            this.nm_yuk_frekansBekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_Yuk_Frekans_Reset = new System.Windows.Forms.Label();
            this.lbl_Yuk_Frekans_Bekleme = new System.Windows.Forms.Label();
            this.lbl_Yuk_Frekans = new System.Windows.Forms.Label();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_frekansReset = new System.Windows.Forms.Button();
            this.lbl_FrekansOtoReset = new System.Windows.Forms.Label();
            this.grp_Dus_Frekans = new System.Windows.Forms.GroupBox();
            this.lbl_Dus_Frekans_His = new System.Windows.Forms.Label();
            this.lbl_Dus_Frekans_Reset = new System.Windows.Forms.Label();
            this.btn_frekans_dus_aktifpasif = new System.Windows.Forms.Button();
            this.btn_dus_frekans_yaz = new System.Windows.Forms.Button();
            this.nm_dus_frekansReset = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dus_FrekansSet = new System.Windows.Forms.Label();
            this.nm_dus_frekansBekleme = new System.Windows.Forms.NumericUpDown();
            this.lbl_Dus_Frekans_Bekleme = new System.Windows.Forms.Label();
            this.lbl_Dus_Frekans = new System.Windows.Forms.Label();
            this.btn_GenelSet_parametreleriYaz = new System.Windows.Forms.Button();
            this.nm_yuk_frekans_his = new System.Windows.Forms.NumericUpDown();
            this.nm_yuk_frekans = new System.Windows.Forms.NumericUpDown();
            this.nm_dus_frekans_his = new System.Windows.Forms.NumericUpDown();
            this.nm_dus_frekans = new System.Windows.Forms.NumericUpDown();
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.tb_Ayarlar = new System.Windows.Forms.TabPage();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.BtnKayitliDemandSilEK = new System.Windows.Forms.Button();
            this.lblKayitliDemandSilEK = new System.Windows.Forms.Label();
            this.lblTrafoSarim = new System.Windows.Forms.Label();
            this.btnSifreEk = new System.Windows.Forms.Button();
            this.lblSifreEK = new System.Windows.Forms.Label();
            this.nmTrafoSayimEK = new System.Windows.Forms.NumericUpDown();
            this.btnYazEk = new System.Windows.Forms.Button();
            this.lblDemandSure = new System.Windows.Forms.Label();
            this.lblAto = new System.Windows.Forms.Label();
            this.nmDemandEK = new System.Windows.Forms.NumericUpDown();
            this.nmAtoEK = new System.Windows.Forms.NumericUpDown();
            this.lblGto = new System.Windows.Forms.Label();
            this.nmGtoEK = new System.Windows.Forms.NumericUpDown();
            this.grpbaglantiEk = new System.Windows.Forms.GroupBox();
            this.btnBaglantiYazEk = new System.Windows.Forms.Button();
            this.txtModbusIDEK = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbBaudrateEK = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.btnEnerjiSil = new System.Windows.Forms.Button();
            this.lblEnerjiSil = new System.Windows.Forms.Label();
            this.BtnOkuEK = new System.Windows.Forms.Button();
            this.Tab_Control.SuspendLayout();
            this.tb_Gerilim.SuspendLayout();
            this.tb_Akim.SuspendLayout();
            this.tb_genel.SuspendLayout();
            this.grp_Dus_Gerilim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_dus_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_dus_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_dus_bekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_dus)).BeginInit();
            this.grp_Yuk_Gerilim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_yuk_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_yuk_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_yuk_bekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_yuk)).BeginInit();
            this.grp_Gerilim_aktifpasif.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gto)).BeginInit();
            this.grp_Gerilim_Asimetri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_bekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri)).BeginInit();
            this.grp_Gerilim_gto_baglanti.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.grp_notr_akim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_notr_akim_dus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_notr_akim_yuk)).BeginInit();
            this.grp_demeraj.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demeraj_carpani)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demeraj_zamani)).BeginInit();
            this.grp_yuk_akim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_akim_hata_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_yuk_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_akim_hata_bekleme)).BeginInit();
            this.grp_sigorta_reset.SuspendLayout();
            this.grp_dus_akim.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_hata_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_hata_bekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_dus)).BeginInit();
            this.grp_akim_asimetri.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_hata_reset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_hata_bekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_yuk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_ato)).BeginInit();
            this.grp_Baglanti.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_trafo_sarim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demand_suresi)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.tb_frekans.SuspendLayout();
            this.panel3.SuspendLayout();
            this.grp_Yuksek_Frekans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekansReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekansBekleme)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.grp_Dus_Frekans.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekansReset)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekansBekleme)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekans_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekans_his)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekans)).BeginInit();
            this.toolStrip2.SuspendLayout();
            this.tb_Ayarlar.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmTrafoSayimEK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmDemandEK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmAtoEK)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGtoEK)).BeginInit();
            this.grpbaglantiEk.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab_Control
            // 
            this.Tab_Control.Controls.Add(this.tb_Gerilim);
            this.Tab_Control.Controls.Add(this.tb_Akim);
            this.Tab_Control.Controls.Add(this.tb_frekans);
            this.Tab_Control.Controls.Add(this.tb_genel);
            this.Tab_Control.Controls.Add(this.tb_Ayarlar);
            this.Tab_Control.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tab_Control.Location = new System.Drawing.Point(0, 0);
            this.Tab_Control.Name = "Tab_Control";
            this.Tab_Control.SelectedIndex = 0;
            this.Tab_Control.Size = new System.Drawing.Size(790, 440);
            this.Tab_Control.TabIndex = 0;
            // 
            // tb_Gerilim
            // 
            this.tb_Gerilim.Controls.Add(this.grp_Yuk_Gerilim);
            this.tb_Gerilim.Controls.Add(this.grp_Dus_Gerilim);
            this.tb_Gerilim.Controls.Add(this.grp_Gerilim_Asimetri);
            this.tb_Gerilim.Controls.Add(this.grp_Gerilim_gto_baglanti);
            this.tb_Gerilim.Controls.Add(this.grp_Gerilim_aktifpasif);
            this.tb_Gerilim.Controls.Add(this.panel1);
            this.tb_Gerilim.Location = new System.Drawing.Point(4, 22);
            this.tb_Gerilim.Name = "tb_Gerilim";
            this.tb_Gerilim.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Gerilim.Size = new System.Drawing.Size(782, 414);
            this.tb_Gerilim.TabIndex = 0;
            this.tb_Gerilim.Text = "Gerilim Set";
            this.tb_Gerilim.UseVisualStyleBackColor = true;
            // 
            // grp_Yuk_Gerilim
            // 
            this.grp_Yuk_Gerilim.Controls.Add(this.lbl_Yuk_gerilimSet);
            this.grp_Yuk_Gerilim.Controls.Add(this.btn_gerilim_yuk);
            this.grp_Yuk_Gerilim.Controls.Add(this.lbl_Yuk_g_GerilimV);
            this.grp_Yuk_Gerilim.Controls.Add(this.nm_gerilim_yuk);
            this.grp_Yuk_Gerilim.Controls.Add(this.lbl_Yuk_g_bekleme);
            this.grp_Yuk_Gerilim.Controls.Add(this.nm_Gerilim_yuk_bekleme);
            this.grp_Yuk_Gerilim.Controls.Add(this.lbl_Yuk_g_Reset);
            this.grp_Yuk_Gerilim.Controls.Add(this.nm_Gerilim_yuk_reset);
            this.grp_Yuk_Gerilim.Controls.Add(this.lbl_Yuk_g_his);
            this.grp_Yuk_Gerilim.Controls.Add(this.nm_gerilim_yuk_his);
            this.grp_Yuk_Gerilim.Controls.Add(this.btn_Gerilim_Gonder);
            this.grp_Yuk_Gerilim.Location = new System.Drawing.Point(6, 6);
            this.grp_Yuk_Gerilim.Name = "grp_Yuk_Gerilim";
            this.grp_Yuk_Gerilim.Size = new System.Drawing.Size(250, 210);
            this.grp_Yuk_Gerilim.TabIndex = 0;
            this.grp_Yuk_Gerilim.TabStop = false;
            this.grp_Yuk_Gerilim.Text = "Yüksek Gerilim";
            // 
            // lbl_Yuk_gerilimSet
            // 
            this.lbl_Yuk_gerilimSet.AutoSize = true;
            this.lbl_Yuk_gerilimSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_Yuk_gerilimSet.Name = "lbl_Yuk_gerilimSet";
            this.lbl_Yuk_gerilimSet.Size = new System.Drawing.Size(72, 13);
            this.lbl_Yuk_gerilimSet.TabIndex = 0;
            this.lbl_Yuk_gerilimSet.Text = "Gerilim Set";
            // 
            // btn_gerilim_yuk
            // 
            this.btn_gerilim_yuk.BackColor = System.Drawing.Color.Red;
            this.btn_gerilim_yuk.Location = new System.Drawing.Point(160, 16);
            this.btn_gerilim_yuk.Name = "btn_gerilim_yuk";
            this.btn_gerilim_yuk.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_yuk.TabIndex = 1;
            this.btn_gerilim_yuk.Text = "PASİF";
            this.btn_gerilim_yuk.UseVisualStyleBackColor = false;
            this.btn_gerilim_yuk.Click += new System.EventHandler(this.btn_gerilim_yuk_Click);
            // 
            // lbl_Yuk_g_GerilimV
            // 
            this.lbl_Yuk_g_GerilimV.AutoSize = true;
            this.lbl_Yuk_g_GerilimV.Location = new System.Drawing.Point(6, 58);
            this.lbl_Yuk_g_GerilimV.Name = "lbl_Yuk_g_GerilimV";
            this.lbl_Yuk_g_GerilimV.Size = new System.Drawing.Size(72, 13);
            this.lbl_Yuk_g_GerilimV.TabIndex = 2;
            this.lbl_Yuk_g_GerilimV.Text = "Gerilim (V)";
            // 
            // nm_gerilim_yuk
            // 
            this.nm_gerilim_yuk.Location = new System.Drawing.Point(160, 55);
            this.nm_gerilim_yuk.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.nm_gerilim_yuk.Name = "nm_gerilim_yuk";
            this.nm_gerilim_yuk.Size = new System.Drawing.Size(84, 20);
            this.nm_gerilim_yuk.TabIndex = 3;
            this.nm_gerilim_yuk.ValueChanged += new System.EventHandler(this.nm_gerilim_yuk_ValueChanged);
            // 
            // lbl_Yuk_g_bekleme
            // 
            this.lbl_Yuk_g_bekleme.AutoSize = true;
            this.lbl_Yuk_g_bekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_Yuk_g_bekleme.Name = "lbl_Yuk_g_bekleme";
            this.lbl_Yuk_g_bekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_Yuk_g_bekleme.TabIndex = 4;
            this.lbl_Yuk_g_bekleme.Text = "Hata Bekleme";
            // 
            // nm_Gerilim_yuk_bekleme
            // 
            this.nm_Gerilim_yuk_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_Gerilim_yuk_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_Gerilim_yuk_bekleme.Name = "nm_Gerilim_yuk_bekleme";
            this.nm_Gerilim_yuk_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_Gerilim_yuk_bekleme.TabIndex = 5;
            this.nm_Gerilim_yuk_bekleme.ValueChanged += new System.EventHandler(this.nm_Gerilim_yuk_bekleme_ValueChanged);
            // 
            // lbl_Yuk_g_Reset
            // 
            this.lbl_Yuk_g_Reset.AutoSize = true;
            this.lbl_Yuk_g_Reset.Location = new System.Drawing.Point(6, 118);
            this.lbl_Yuk_g_Reset.Name = "lbl_Yuk_g_Reset";
            this.lbl_Yuk_g_Reset.Size = new System.Drawing.Size(66, 13);
            this.lbl_Yuk_g_Reset.TabIndex = 6;
            this.lbl_Yuk_g_Reset.Text = "Hata Reset";
            // 
            // nm_Gerilim_yuk_reset
            // 
            this.nm_Gerilim_yuk_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_Gerilim_yuk_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_Gerilim_yuk_reset.Name = "nm_Gerilim_yuk_reset";
            this.nm_Gerilim_yuk_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_Gerilim_yuk_reset.TabIndex = 7;
            this.nm_Gerilim_yuk_reset.ValueChanged += new System.EventHandler(this.nm_Gerilim_yuk_reset_ValueChanged);
            // 
            // lbl_Yuk_g_his
            // 
            this.lbl_Yuk_g_his.AutoSize = true;
            this.lbl_Yuk_g_his.Location = new System.Drawing.Point(6, 148);
            this.lbl_Yuk_g_his.Name = "lbl_Yuk_g_his";
            this.lbl_Yuk_g_his.Size = new System.Drawing.Size(90, 13);
            this.lbl_Yuk_g_his.TabIndex = 8;
            this.lbl_Yuk_g_his.Text = "Histerezis (V)";
            // 
            // nm_gerilim_yuk_his
            // 
            this.nm_gerilim_yuk_his.Location = new System.Drawing.Point(160, 145);
            this.nm_gerilim_yuk_his.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.nm_gerilim_yuk_his.Name = "nm_gerilim_yuk_his";
            this.nm_gerilim_yuk_his.Size = new System.Drawing.Size(84, 20);
            this.nm_gerilim_yuk_his.TabIndex = 9;
            this.nm_gerilim_yuk_his.ValueChanged += new System.EventHandler(this.nm_gerilim_yuk_his_ValueChanged);
            // 
            // btn_Gerilim_Gonder
            // 
            this.btn_Gerilim_Gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_Gerilim_Gonder.Name = "btn_Gerilim_Gonder";
            this.btn_Gerilim_Gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_Gerilim_Gonder.TabIndex = 10;
            this.btn_Gerilim_Gonder.Text = "Gönder";
            this.btn_Gerilim_Gonder.UseVisualStyleBackColor = true;
            this.btn_Gerilim_Gonder.Click += new System.EventHandler(this.btn_Gerilim_Gonder_Click);
            // 
            // grp_Dus_Gerilim
            // 
            this.grp_Dus_Gerilim.Controls.Add(this.lbl_Dus_g_GerilimSet);
            this.grp_Dus_Gerilim.Controls.Add(this.btn_gerilim_dus);
            this.grp_Dus_Gerilim.Controls.Add(this.lbl_Dus_g_GerilimV);
            this.grp_Dus_Gerilim.Controls.Add(this.nm_gerilim_dus);
            this.grp_Dus_Gerilim.Controls.Add(this.lbl_Dus_g_bekleme);
            this.grp_Dus_Gerilim.Controls.Add(this.nm_Gerilim_dus_bekleme);
            this.grp_Dus_Gerilim.Controls.Add(this.lbl_Dus_g_Reset);
            this.grp_Dus_Gerilim.Controls.Add(this.nm_Gerilim_dus_reset);
            this.grp_Dus_Gerilim.Controls.Add(this.lbl_Dus_g_his);
            this.grp_Dus_Gerilim.Controls.Add(this.nm_gerilim_dus_his);
            this.grp_Dus_Gerilim.Controls.Add(this.btn_gerilim_dus_gonder);
            this.grp_Dus_Gerilim.Location = new System.Drawing.Point(262, 6);
            this.grp_Dus_Gerilim.Name = "grp_Dus_Gerilim";
            this.grp_Dus_Gerilim.Size = new System.Drawing.Size(250, 210);
            this.grp_Dus_Gerilim.TabIndex = 1;
            this.grp_Dus_Gerilim.TabStop = false;
            this.grp_Dus_Gerilim.Text = "Düşük Gerilim";
            // 
            // lbl_Dus_g_GerilimSet
            // 
            this.lbl_Dus_g_GerilimSet.AutoSize = true;
            this.lbl_Dus_g_GerilimSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_Dus_g_GerilimSet.Name = "lbl_Dus_g_GerilimSet";
            this.lbl_Dus_g_GerilimSet.Size = new System.Drawing.Size(72, 13);
            this.lbl_Dus_g_GerilimSet.TabIndex = 0;
            this.lbl_Dus_g_GerilimSet.Text = "Gerilim Set";
            // 
            // btn_gerilim_dus
            // 
            this.btn_gerilim_dus.BackColor = System.Drawing.Color.Red;
            this.btn_gerilim_dus.Location = new System.Drawing.Point(160, 16);
            this.btn_gerilim_dus.Name = "btn_gerilim_dus";
            this.btn_gerilim_dus.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_dus.TabIndex = 1;
            this.btn_gerilim_dus.Text = "PASİF";
            this.btn_gerilim_dus.UseVisualStyleBackColor = false;
            this.btn_gerilim_dus.Click += new System.EventHandler(this.btn_gerilim_dus_Click);
            // 
            // lbl_Dus_g_GerilimV
            // 
            this.lbl_Dus_g_GerilimV.AutoSize = true;
            this.lbl_Dus_g_GerilimV.Location = new System.Drawing.Point(6, 58);
            this.lbl_Dus_g_GerilimV.Name = "lbl_Dus_g_GerilimV";
            this.lbl_Dus_g_GerilimV.Size = new System.Drawing.Size(72, 13);
            this.lbl_Dus_g_GerilimV.TabIndex = 2;
            this.lbl_Dus_g_GerilimV.Text = "Gerilim (V)";
            // 
            // nm_gerilim_dus
            // 
            this.nm_gerilim_dus.Location = new System.Drawing.Point(160, 55);
            this.nm_gerilim_dus.Maximum = new decimal(new int[] {
            600000,
            0,
            0,
            0});
            this.nm_gerilim_dus.Name = "nm_gerilim_dus";
            this.nm_gerilim_dus.Size = new System.Drawing.Size(84, 20);
            this.nm_gerilim_dus.TabIndex = 3;
            this.nm_gerilim_dus.ValueChanged += new System.EventHandler(this.nm_gerilim_dus_ValueChanged);
            // 
            // lbl_Dus_g_bekleme
            // 
            this.lbl_Dus_g_bekleme.AutoSize = true;
            this.lbl_Dus_g_bekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_Dus_g_bekleme.Name = "lbl_Dus_g_bekleme";
            this.lbl_Dus_g_bekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_Dus_g_bekleme.TabIndex = 4;
            this.lbl_Dus_g_bekleme.Text = "Hata Bekleme";
            // 
            // nm_Gerilim_dus_bekleme
            // 
            this.nm_Gerilim_dus_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_Gerilim_dus_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_Gerilim_dus_bekleme.Name = "nm_Gerilim_dus_bekleme";
            this.nm_Gerilim_dus_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_Gerilim_dus_bekleme.TabIndex = 5;
            this.nm_Gerilim_dus_bekleme.ValueChanged += new System.EventHandler(this.nm_Gerilim_dus_bekleme_ValueChanged);
            // 
            // lbl_Dus_g_Reset
            // 
            this.lbl_Dus_g_Reset.AutoSize = true;
            this.lbl_Dus_g_Reset.Location = new System.Drawing.Point(6, 118);
            this.lbl_Dus_g_Reset.Name = "lbl_Dus_g_Reset";
            this.lbl_Dus_g_Reset.Size = new System.Drawing.Size(66, 13);
            this.lbl_Dus_g_Reset.TabIndex = 6;
            this.lbl_Dus_g_Reset.Text = "Hata Reset";
            // 
            // nm_Gerilim_dus_reset
            // 
            this.nm_Gerilim_dus_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_Gerilim_dus_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_Gerilim_dus_reset.Name = "nm_Gerilim_dus_reset";
            this.nm_Gerilim_dus_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_Gerilim_dus_reset.TabIndex = 7;
            this.nm_Gerilim_dus_reset.ValueChanged += new System.EventHandler(this.nm_Gerilim_dus_reset_ValueChanged);
            // 
            // lbl_Dus_g_his
            // 
            this.lbl_Dus_g_his.AutoSize = true;
            this.lbl_Dus_g_his.Location = new System.Drawing.Point(6, 148);
            this.lbl_Dus_g_his.Name = "lbl_Dus_g_his";
            this.lbl_Dus_g_his.Size = new System.Drawing.Size(90, 13);
            this.lbl_Dus_g_his.TabIndex = 8;
            this.lbl_Dus_g_his.Text = "Histerezis (V)";
            // 
            // nm_gerilim_dus_his
            // 
            this.nm_gerilim_dus_his.Location = new System.Drawing.Point(160, 145);
            this.nm_gerilim_dus_his.Maximum = new decimal(new int[] {
            200000,
            0,
            0,
            0});
            this.nm_gerilim_dus_his.Name = "nm_gerilim_dus_his";
            this.nm_gerilim_dus_his.Size = new System.Drawing.Size(84, 20);
            this.nm_gerilim_dus_his.TabIndex = 9;
            this.nm_gerilim_dus_his.ValueChanged += new System.EventHandler(this.nm_gerilim_dus_his_ValueChanged);
            // 
            // btn_gerilim_dus_gonder
            // 
            this.btn_gerilim_dus_gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_gerilim_dus_gonder.Name = "btn_gerilim_dus_gonder";
            this.btn_gerilim_dus_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_dus_gonder.TabIndex = 10;
            this.btn_gerilim_dus_gonder.Text = "Gönder";
            this.btn_gerilim_dus_gonder.UseVisualStyleBackColor = true;
            this.btn_gerilim_dus_gonder.Click += new System.EventHandler(this.btn_gerilim_dus_gonder_Click);
            // 
            // grp_Gerilim_Asimetri
            // 
            this.grp_Gerilim_Asimetri.Controls.Add(this.lbl_g_AsimetriSet);
            this.grp_Gerilim_Asimetri.Controls.Add(this.btn_gerilim_asimetri);
            this.grp_Gerilim_Asimetri.Controls.Add(this.lbl_g_Asimetri);
            this.grp_Gerilim_Asimetri.Controls.Add(this.nm_asimetri);
            this.grp_Gerilim_Asimetri.Controls.Add(this.lbl_g_asimetri_bekleme);
            this.grp_Gerilim_Asimetri.Controls.Add(this.nm_asimetri_bekleme);
            this.grp_Gerilim_Asimetri.Controls.Add(this.lbl_g_asimetri_reset);
            this.grp_Gerilim_Asimetri.Controls.Add(this.nm_asimetri_reset);
            this.grp_Gerilim_Asimetri.Controls.Add(this.lbl_g_asimetri_his);
            this.grp_Gerilim_Asimetri.Controls.Add(this.nm_asimetri_his);
            this.grp_Gerilim_Asimetri.Controls.Add(this.btn_asimetri_gonder);
            this.grp_Gerilim_Asimetri.Location = new System.Drawing.Point(518, 6);
            this.grp_Gerilim_Asimetri.Name = "grp_Gerilim_Asimetri";
            this.grp_Gerilim_Asimetri.Size = new System.Drawing.Size(250, 210);
            this.grp_Gerilim_Asimetri.TabIndex = 2;
            this.grp_Gerilim_Asimetri.TabStop = false;
            this.grp_Gerilim_Asimetri.Text = "Gerilim Asimetri";
            // 
            // lbl_g_AsimetriSet
            // 
            this.lbl_g_AsimetriSet.AutoSize = true;
            this.lbl_g_AsimetriSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_g_AsimetriSet.Name = "lbl_g_AsimetriSet";
            this.lbl_g_AsimetriSet.Size = new System.Drawing.Size(78, 13);
            this.lbl_g_AsimetriSet.TabIndex = 0;
            this.lbl_g_AsimetriSet.Text = "Asimetri Set";
            // 
            // btn_gerilim_asimetri
            // 
            this.btn_gerilim_asimetri.BackColor = System.Drawing.Color.Red;
            this.btn_gerilim_asimetri.Location = new System.Drawing.Point(160, 16);
            this.btn_gerilim_asimetri.Name = "btn_gerilim_asimetri";
            this.btn_gerilim_asimetri.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_asimetri.TabIndex = 1;
            this.btn_gerilim_asimetri.Text = "PASİF";
            this.btn_gerilim_asimetri.UseVisualStyleBackColor = false;
            this.btn_gerilim_asimetri.Click += new System.EventHandler(this.btn_gerilim_asimetri_Click);
            // 
            // lbl_g_Asimetri
            // 
            this.lbl_g_Asimetri.AutoSize = true;
            this.lbl_g_Asimetri.Location = new System.Drawing.Point(6, 58);
            this.lbl_g_Asimetri.Name = "lbl_g_Asimetri";
            this.lbl_g_Asimetri.Size = new System.Drawing.Size(78, 13);
            this.lbl_g_Asimetri.TabIndex = 2;
            this.lbl_g_Asimetri.Text = "Asimetri (%)";
            // 
            // nm_asimetri
            // 
            this.nm_asimetri.Location = new System.Drawing.Point(160, 55);
            this.nm_asimetri.Name = "nm_asimetri";
            this.nm_asimetri.Size = new System.Drawing.Size(84, 20);
            this.nm_asimetri.TabIndex = 3;
            this.nm_asimetri.ValueChanged += new System.EventHandler(this.nm_asimetri_ValueChanged);
            // 
            // lbl_g_asimetri_bekleme
            // 
            this.lbl_g_asimetri_bekleme.AutoSize = true;
            this.lbl_g_asimetri_bekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_g_asimetri_bekleme.Name = "lbl_g_asimetri_bekleme";
            this.lbl_g_asimetri_bekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_g_asimetri_bekleme.TabIndex = 4;
            this.lbl_g_asimetri_bekleme.Text = "Hata Bekleme";
            // 
            // nm_asimetri_bekleme
            // 
            this.nm_asimetri_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_asimetri_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_asimetri_bekleme.Name = "nm_asimetri_bekleme";
            this.nm_asimetri_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_asimetri_bekleme.TabIndex = 5;
            this.nm_asimetri_bekleme.ValueChanged += new System.EventHandler(this.nm_asimetri_bekleme_ValueChanged);
            // 
            // lbl_g_asimetri_reset
            // 
            this.lbl_g_asimetri_reset.AutoSize = true;
            this.lbl_g_asimetri_reset.Location = new System.Drawing.Point(6, 118);
            this.lbl_g_asimetri_reset.Name = "lbl_g_asimetri_reset";
            this.lbl_g_asimetri_reset.Size = new System.Drawing.Size(66, 13);
            this.lbl_g_asimetri_reset.TabIndex = 6;
            this.lbl_g_asimetri_reset.Text = "Hata Reset";
            // 
            // nm_asimetri_reset
            // 
            this.nm_asimetri_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_asimetri_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_asimetri_reset.Name = "nm_asimetri_reset";
            this.nm_asimetri_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_asimetri_reset.TabIndex = 7;
            this.nm_asimetri_reset.ValueChanged += new System.EventHandler(this.nm_asimetri_reset_ValueChanged);
            // 
            // lbl_g_asimetri_his
            // 
            this.lbl_g_asimetri_his.AutoSize = true;
            this.lbl_g_asimetri_his.Location = new System.Drawing.Point(6, 148);
            this.lbl_g_asimetri_his.Name = "lbl_g_asimetri_his";
            this.lbl_g_asimetri_his.Size = new System.Drawing.Size(90, 13);
            this.lbl_g_asimetri_his.TabIndex = 8;
            this.lbl_g_asimetri_his.Text = "Histerezis (%)";
            // 
            // nm_asimetri_his
            // 
            this.nm_asimetri_his.Location = new System.Drawing.Point(160, 145);
            this.nm_asimetri_his.Name = "nm_asimetri_his";
            this.nm_asimetri_his.Size = new System.Drawing.Size(84, 20);
            this.nm_asimetri_his.TabIndex = 9;
            this.nm_asimetri_his.ValueChanged += new System.EventHandler(this.nm_asimetri_his_ValueChanged);
            // 
            // btn_asimetri_gonder
            // 
            this.btn_asimetri_gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_asimetri_gonder.Name = "btn_asimetri_gonder";
            this.btn_asimetri_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_asimetri_gonder.TabIndex = 10;
            this.btn_asimetri_gonder.Text = "Gönder";
            this.btn_asimetri_gonder.UseVisualStyleBackColor = true;
            this.btn_asimetri_gonder.Click += new System.EventHandler(this.btn_asimetri_gonder_Click);
            // 
            // grp_Gerilim_gto_baglanti
            // 
            this.grp_Gerilim_gto_baglanti.Controls.Add(this.lbl_gto);
            this.grp_Gerilim_gto_baglanti.Controls.Add(this.nm_gto);
            this.grp_Gerilim_gto_baglanti.Controls.Add(this.lbl_baglantiSekli);
            this.grp_Gerilim_gto_baglanti.Controls.Add(this.cmb_gerilim_baglanti);
            this.grp_Gerilim_gto_baglanti.Controls.Add(this.btn_gto_gonder);
            this.grp_Gerilim_gto_baglanti.Location = new System.Drawing.Point(6, 222);
            this.grp_Gerilim_gto_baglanti.Name = "grp_Gerilim_gto_baglanti";
            this.grp_Gerilim_gto_baglanti.Size = new System.Drawing.Size(250, 145);
            this.grp_Gerilim_gto_baglanti.TabIndex = 3;
            this.grp_Gerilim_gto_baglanti.TabStop = false;
            this.grp_Gerilim_gto_baglanti.Text = "";
            // 
            // lbl_gto
            // 
            this.lbl_gto.AutoSize = true;
            this.lbl_gto.Location = new System.Drawing.Point(6, 23);
            this.lbl_gto.Name = "lbl_gto";
            this.lbl_gto.Size = new System.Drawing.Size(121, 13);
            this.lbl_gto.TabIndex = 0;
            this.lbl_gto.Text = "Gerilim Trafo Oranı";
            // 
            // nm_gto
            // 
            this.nm_gto.Location = new System.Drawing.Point(160, 20);
            this.nm_gto.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nm_gto.Name = "nm_gto";
            this.nm_gto.Size = new System.Drawing.Size(84, 20);
            this.nm_gto.TabIndex = 1;
            this.nm_gto.ValueChanged += new System.EventHandler(this.nm_gto_ValueChanged);
            // 
            // lbl_baglantiSekli
            // 
            this.lbl_baglantiSekli.AutoSize = true;
            this.lbl_baglantiSekli.Location = new System.Drawing.Point(6, 55);
            this.lbl_baglantiSekli.Name = "lbl_baglantiSekli";
            this.lbl_baglantiSekli.Size = new System.Drawing.Size(90, 13);
            this.lbl_baglantiSekli.TabIndex = 2;
            this.lbl_baglantiSekli.Text = "Bağlantı Şekli";
            // 
            // cmb_gerilim_baglanti
            // 
            this.cmb_gerilim_baglanti.FormattingEnabled = true;
            this.cmb_gerilim_baglanti.Location = new System.Drawing.Point(160, 52);
            this.cmb_gerilim_baglanti.Name = "cmb_gerilim_baglanti";
            this.cmb_gerilim_baglanti.Size = new System.Drawing.Size(84, 21);
            this.cmb_gerilim_baglanti.TabIndex = 3;
            // 
            // btn_gto_gonder
            // 
            this.btn_gto_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_gto_gonder.Name = "btn_gto_gonder";
            this.btn_gto_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_gto_gonder.TabIndex = 4;
            this.btn_gto_gonder.Text = "Gönder";
            this.btn_gto_gonder.UseVisualStyleBackColor = true;
            this.btn_gto_gonder.Click += new System.EventHandler(this.btn_gto_gonder_Click);
            // 
            // grp_Gerilim_aktifpasif
            // 
            this.grp_Gerilim_aktifpasif.Controls.Add(this.lbl_gerilimSigorta);
            this.grp_Gerilim_aktifpasif.Controls.Add(this.btn_gerilim_sigorta);
            this.grp_Gerilim_aktifpasif.Controls.Add(this.lbl_gerilimOtoReset);
            this.grp_Gerilim_aktifpasif.Controls.Add(this.btn_gerilim_reset);
            this.grp_Gerilim_aktifpasif.Location = new System.Drawing.Point(262, 222);
            this.grp_Gerilim_aktifpasif.Name = "grp_Gerilim_aktifpasif";
            this.grp_Gerilim_aktifpasif.Size = new System.Drawing.Size(250, 145);
            this.grp_Gerilim_aktifpasif.TabIndex = 4;
            this.grp_Gerilim_aktifpasif.TabStop = false;
            this.grp_Gerilim_aktifpasif.Text = "";
            // 
            // lbl_gerilimSigorta
            // 
            this.lbl_gerilimSigorta.AutoSize = true;
            this.lbl_gerilimSigorta.Location = new System.Drawing.Point(6, 27);
            this.lbl_gerilimSigorta.Name = "lbl_gerilimSigorta";
            this.lbl_gerilimSigorta.Size = new System.Drawing.Size(97, 13);
            this.lbl_gerilimSigorta.TabIndex = 0;
            this.lbl_gerilimSigorta.Text = "Gerilim Sigorta";
            // 
            // btn_gerilim_sigorta
            // 
            this.btn_gerilim_sigorta.BackColor = System.Drawing.Color.Red;
            this.btn_gerilim_sigorta.Location = new System.Drawing.Point(160, 20);
            this.btn_gerilim_sigorta.Name = "btn_gerilim_sigorta";
            this.btn_gerilim_sigorta.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_sigorta.TabIndex = 1;
            this.btn_gerilim_sigorta.Text = "PASİF";
            this.btn_gerilim_sigorta.UseVisualStyleBackColor = false;
            this.btn_gerilim_sigorta.Click += new System.EventHandler(this.btn_gerilim_sigorta_Click);
            // 
            // lbl_gerilimOtoReset
            // 
            this.lbl_gerilimOtoReset.AutoSize = true;
            this.lbl_gerilimOtoReset.Location = new System.Drawing.Point(6, 59);
            this.lbl_gerilimOtoReset.Name = "lbl_gerilimOtoReset";
            this.lbl_gerilimOtoReset.Size = new System.Drawing.Size(109, 13);
            this.lbl_gerilimOtoReset.TabIndex = 2;
            this.lbl_gerilimOtoReset.Text = "Gerilim Oto Reset";
            // 
            // btn_gerilim_reset
            // 
            this.btn_gerilim_reset.BackColor = System.Drawing.Color.Red;
            this.btn_gerilim_reset.Location = new System.Drawing.Point(160, 52);
            this.btn_gerilim_reset.Name = "btn_gerilim_reset";
            this.btn_gerilim_reset.Size = new System.Drawing.Size(84, 26);
            this.btn_gerilim_reset.TabIndex = 3;
            this.btn_gerilim_reset.Text = "PASİF";
            this.btn_gerilim_reset.UseVisualStyleBackColor = false;
            this.btn_gerilim_reset.Click += new System.EventHandler(this.btn_gerilim_reset_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_Gerilim_Oku);
            this.panel1.Controls.Add(this.btn_parametreleri_yaz);
            this.panel1.Location = new System.Drawing.Point(6, 368);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 40);
            this.panel1.TabIndex = 5;
            // 
            // btn_Gerilim_Oku
            // 
            this.btn_Gerilim_Oku.Location = new System.Drawing.Point(514, 5);
            this.btn_Gerilim_Oku.Name = "btn_Gerilim_Oku";
            this.btn_Gerilim_Oku.Size = new System.Drawing.Size(120, 30);
            this.btn_Gerilim_Oku.TabIndex = 0;
            this.btn_Gerilim_Oku.Text = "Oku";
            this.btn_Gerilim_Oku.UseVisualStyleBackColor = true;
            this.btn_Gerilim_Oku.Click += new System.EventHandler(this.btn_Gerilim_Oku_Click);
            // 
            // btn_parametreleri_yaz
            // 
            this.btn_parametreleri_yaz.Location = new System.Drawing.Point(640, 5);
            this.btn_parametreleri_yaz.Name = "btn_parametreleri_yaz";
            this.btn_parametreleri_yaz.Size = new System.Drawing.Size(120, 30);
            this.btn_parametreleri_yaz.TabIndex = 1;
            this.btn_parametreleri_yaz.Text = "Tümünü Yaz";
            this.btn_parametreleri_yaz.UseVisualStyleBackColor = true;
            this.btn_parametreleri_yaz.Click += new System.EventHandler(this.btn_parametreleri_yaz_Click);
            // 
            // tb_Akim
            // 
            this.tb_Akim.Controls.Add(this.grp_yuk_akim);
            this.tb_Akim.Controls.Add(this.grp_dus_akim);
            this.tb_Akim.Controls.Add(this.grp_akim_asimetri);
            this.tb_Akim.Controls.Add(this.grp_demeraj);
            this.tb_Akim.Controls.Add(this.grp_sigorta_reset);
            this.tb_Akim.Controls.Add(this.grp_notr_akim);
            this.tb_Akim.Controls.Add(this.panel2);
            this.tb_Akim.Location = new System.Drawing.Point(4, 22);
            this.tb_Akim.Name = "tb_Akim";
            this.tb_Akim.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Akim.Size = new System.Drawing.Size(782, 414);
            this.tb_Akim.TabIndex = 1;
            this.tb_Akim.Text = "Akım Set";
            this.tb_Akim.UseVisualStyleBackColor = true;
            // 
            // grp_yuk_akim
            // 
            this.grp_yuk_akim.Controls.Add(this.lbl_yuk_akim_set);
            this.grp_yuk_akim.Controls.Add(this.btn_yuk_akim_set);
            this.grp_yuk_akim.Controls.Add(this.lbl_yuk_akim);
            this.grp_yuk_akim.Controls.Add(this.nm_akim_yuk);
            this.grp_yuk_akim.Controls.Add(this.lbl_yuk_bekleme_akim);
            this.grp_yuk_akim.Controls.Add(this.nm_yuk_akim_hata_bekleme);
            this.grp_yuk_akim.Controls.Add(this.lbl_yuk_reset_akim);
            this.grp_yuk_akim.Controls.Add(this.nm_yuk_akim_hata_reset);
            this.grp_yuk_akim.Controls.Add(this.lbl_yuk_akim_his);
            this.grp_yuk_akim.Controls.Add(this.nm_akim_yuk_his);
            this.grp_yuk_akim.Controls.Add(this.btn_akim_yuk_gonder);
            this.grp_yuk_akim.Location = new System.Drawing.Point(6, 6);
            this.grp_yuk_akim.Name = "grp_yuk_akim";
            this.grp_yuk_akim.Size = new System.Drawing.Size(250, 210);
            this.grp_yuk_akim.TabIndex = 0;
            this.grp_yuk_akim.TabStop = false;
            this.grp_yuk_akim.Text = "Yüksek Akım";
            // 
            // lbl_yuk_akim_set
            // 
            this.lbl_yuk_akim_set.AutoSize = true;
            this.lbl_yuk_akim_set.Location = new System.Drawing.Point(6, 22);
            this.lbl_yuk_akim_set.Name = "lbl_yuk_akim_set";
            this.lbl_yuk_akim_set.Size = new System.Drawing.Size(53, 13);
            this.lbl_yuk_akim_set.TabIndex = 0;
            this.lbl_yuk_akim_set.Text = "Akım Set";
            // 
            // btn_yuk_akim_set
            // 
            this.btn_yuk_akim_set.BackColor = System.Drawing.Color.Red;
            this.btn_yuk_akim_set.Location = new System.Drawing.Point(160, 16);
            this.btn_yuk_akim_set.Name = "btn_yuk_akim_set";
            this.btn_yuk_akim_set.Size = new System.Drawing.Size(84, 26);
            this.btn_yuk_akim_set.TabIndex = 1;
            this.btn_yuk_akim_set.Text = "PASİF";
            this.btn_yuk_akim_set.UseVisualStyleBackColor = false;
            this.btn_yuk_akim_set.Click += new System.EventHandler(this.btn_yuk_akim_set_Click);
            // 
            // lbl_yuk_akim
            // 
            this.lbl_yuk_akim.AutoSize = true;
            this.lbl_yuk_akim.Location = new System.Drawing.Point(6, 58);
            this.lbl_yuk_akim.Name = "lbl_yuk_akim";
            this.lbl_yuk_akim.Size = new System.Drawing.Size(53, 13);
            this.lbl_yuk_akim.TabIndex = 2;
            this.lbl_yuk_akim.Text = "Akım (A)";
            // 
            // nm_akim_yuk
            // 
            this.nm_akim_yuk.DecimalPlaces = 1;
            this.nm_akim_yuk.Location = new System.Drawing.Point(160, 55);
            this.nm_akim_yuk.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_akim_yuk.Name = "nm_akim_yuk";
            this.nm_akim_yuk.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_yuk.TabIndex = 3;
            this.nm_akim_yuk.ValueChanged += new System.EventHandler(this.nm_akim_yuk_ValueChanged);
            // 
            // lbl_yuk_bekleme_akim
            // 
            this.lbl_yuk_bekleme_akim.AutoSize = true;
            this.lbl_yuk_bekleme_akim.Location = new System.Drawing.Point(6, 88);
            this.lbl_yuk_bekleme_akim.Name = "lbl_yuk_bekleme_akim";
            this.lbl_yuk_bekleme_akim.Size = new System.Drawing.Size(78, 13);
            this.lbl_yuk_bekleme_akim.TabIndex = 4;
            this.lbl_yuk_bekleme_akim.Text = "Hata Bekleme";
            // 
            // nm_yuk_akim_hata_bekleme
            // 
            this.nm_yuk_akim_hata_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_yuk_akim_hata_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_yuk_akim_hata_bekleme.Name = "nm_yuk_akim_hata_bekleme";
            this.nm_yuk_akim_hata_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_akim_hata_bekleme.TabIndex = 5;
            this.nm_yuk_akim_hata_bekleme.ValueChanged += new System.EventHandler(this.nm_yuk_akim_hata_bekleme_ValueChanged);
            // 
            // lbl_yuk_reset_akim
            // 
            this.lbl_yuk_reset_akim.AutoSize = true;
            this.lbl_yuk_reset_akim.Location = new System.Drawing.Point(6, 118);
            this.lbl_yuk_reset_akim.Name = "lbl_yuk_reset_akim";
            this.lbl_yuk_reset_akim.Size = new System.Drawing.Size(66, 13);
            this.lbl_yuk_reset_akim.TabIndex = 6;
            this.lbl_yuk_reset_akim.Text = "Hata Reset";
            // 
            // nm_yuk_akim_hata_reset
            // 
            this.nm_yuk_akim_hata_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_yuk_akim_hata_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_yuk_akim_hata_reset.Name = "nm_yuk_akim_hata_reset";
            this.nm_yuk_akim_hata_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_akim_hata_reset.TabIndex = 7;
            this.nm_yuk_akim_hata_reset.ValueChanged += new System.EventHandler(this.nm_yuk_akim_hata_reset_ValueChanged);
            // 
            // lbl_yuk_akim_his
            // 
            this.lbl_yuk_akim_his.AutoSize = true;
            this.lbl_yuk_akim_his.Location = new System.Drawing.Point(6, 148);
            this.lbl_yuk_akim_his.Name = "lbl_yuk_akim_his";
            this.lbl_yuk_akim_his.Size = new System.Drawing.Size(90, 13);
            this.lbl_yuk_akim_his.TabIndex = 8;
            this.lbl_yuk_akim_his.Text = "Histerezis (A)";
            // 
            // nm_akim_yuk_his
            // 
            this.nm_akim_yuk_his.DecimalPlaces = 1;
            this.nm_akim_yuk_his.Location = new System.Drawing.Point(160, 145);
            this.nm_akim_yuk_his.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nm_akim_yuk_his.Name = "nm_akim_yuk_his";
            this.nm_akim_yuk_his.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_yuk_his.TabIndex = 9;
            this.nm_akim_yuk_his.ValueChanged += new System.EventHandler(this.nm_akim_yuk_his_ValueChanged);
            // 
            // btn_akim_yuk_gonder
            // 
            this.btn_akim_yuk_gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_akim_yuk_gonder.Name = "btn_akim_yuk_gonder";
            this.btn_akim_yuk_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_yuk_gonder.TabIndex = 10;
            this.btn_akim_yuk_gonder.Text = "Gönder";
            this.btn_akim_yuk_gonder.UseVisualStyleBackColor = true;
            this.btn_akim_yuk_gonder.Click += new System.EventHandler(this.btn_akim_yuk_Click);
            // 
            // grp_dus_akim
            // 
            this.grp_dus_akim.Controls.Add(this.lbl_dus_akim_set);
            this.grp_dus_akim.Controls.Add(this.btn_dus_akim_set);
            this.grp_dus_akim.Controls.Add(this.lbl_dus_akim);
            this.grp_dus_akim.Controls.Add(this.nm_akim_dus);
            this.grp_dus_akim.Controls.Add(this.lbl_dus_bekleme_akim);
            this.grp_dus_akim.Controls.Add(this.nm_dus_akim_hata_bekleme);
            this.grp_dus_akim.Controls.Add(this.lbl_dus_reset_akim);
            this.grp_dus_akim.Controls.Add(this.nm_dus_akim_hata_reset);
            this.grp_dus_akim.Controls.Add(this.lbl_dus_akim_his);
            this.grp_dus_akim.Controls.Add(this.nm_dus_akim_his);
            this.grp_dus_akim.Controls.Add(this.btn_akim_dus_gonder);
            this.grp_dus_akim.Location = new System.Drawing.Point(262, 6);
            this.grp_dus_akim.Name = "grp_dus_akim";
            this.grp_dus_akim.Size = new System.Drawing.Size(250, 210);
            this.grp_dus_akim.TabIndex = 1;
            this.grp_dus_akim.TabStop = false;
            this.grp_dus_akim.Text = "Düşük Akım";
            // 
            // lbl_dus_akim_set
            // 
            this.lbl_dus_akim_set.AutoSize = true;
            this.lbl_dus_akim_set.Location = new System.Drawing.Point(6, 22);
            this.lbl_dus_akim_set.Name = "lbl_dus_akim_set";
            this.lbl_dus_akim_set.Size = new System.Drawing.Size(53, 13);
            this.lbl_dus_akim_set.TabIndex = 0;
            this.lbl_dus_akim_set.Text = "Akım Set";
            // 
            // btn_dus_akim_set
            // 
            this.btn_dus_akim_set.BackColor = System.Drawing.Color.Red;
            this.btn_dus_akim_set.Location = new System.Drawing.Point(160, 16);
            this.btn_dus_akim_set.Name = "btn_dus_akim_set";
            this.btn_dus_akim_set.Size = new System.Drawing.Size(84, 26);
            this.btn_dus_akim_set.TabIndex = 1;
            this.btn_dus_akim_set.Text = "PASİF";
            this.btn_dus_akim_set.UseVisualStyleBackColor = false;
            this.btn_dus_akim_set.Click += new System.EventHandler(this.btn_dus_akim_set_Click);
            // 
            // lbl_dus_akim
            // 
            this.lbl_dus_akim.AutoSize = true;
            this.lbl_dus_akim.Location = new System.Drawing.Point(6, 58);
            this.lbl_dus_akim.Name = "lbl_dus_akim";
            this.lbl_dus_akim.Size = new System.Drawing.Size(53, 13);
            this.lbl_dus_akim.TabIndex = 2;
            this.lbl_dus_akim.Text = "Akım (A)";
            // 
            // nm_akim_dus
            // 
            this.nm_akim_dus.DecimalPlaces = 1;
            this.nm_akim_dus.Location = new System.Drawing.Point(160, 55);
            this.nm_akim_dus.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_akim_dus.Name = "nm_akim_dus";
            this.nm_akim_dus.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_dus.TabIndex = 3;
            this.nm_akim_dus.ValueChanged += new System.EventHandler(this.nm_akim_dus_ValueChanged);
            // 
            // lbl_dus_bekleme_akim
            // 
            this.lbl_dus_bekleme_akim.AutoSize = true;
            this.lbl_dus_bekleme_akim.Location = new System.Drawing.Point(6, 88);
            this.lbl_dus_bekleme_akim.Name = "lbl_dus_bekleme_akim";
            this.lbl_dus_bekleme_akim.Size = new System.Drawing.Size(78, 13);
            this.lbl_dus_bekleme_akim.TabIndex = 4;
            this.lbl_dus_bekleme_akim.Text = "Hata Bekleme";
            // 
            // nm_dus_akim_hata_bekleme
            // 
            this.nm_dus_akim_hata_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_dus_akim_hata_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_dus_akim_hata_bekleme.Name = "nm_dus_akim_hata_bekleme";
            this.nm_dus_akim_hata_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_akim_hata_bekleme.TabIndex = 5;
            this.nm_dus_akim_hata_bekleme.ValueChanged += new System.EventHandler(this.nm_dus_akim_hata_bekleme_ValueChanged);
            // 
            // lbl_dus_reset_akim
            // 
            this.lbl_dus_reset_akim.AutoSize = true;
            this.lbl_dus_reset_akim.Location = new System.Drawing.Point(6, 118);
            this.lbl_dus_reset_akim.Name = "lbl_dus_reset_akim";
            this.lbl_dus_reset_akim.Size = new System.Drawing.Size(66, 13);
            this.lbl_dus_reset_akim.TabIndex = 6;
            this.lbl_dus_reset_akim.Text = "Hata Reset";
            // 
            // nm_dus_akim_hata_reset
            // 
            this.nm_dus_akim_hata_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_dus_akim_hata_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_dus_akim_hata_reset.Name = "nm_dus_akim_hata_reset";
            this.nm_dus_akim_hata_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_akim_hata_reset.TabIndex = 7;
            this.nm_dus_akim_hata_reset.ValueChanged += new System.EventHandler(this.nm_dus_akim_hata_reset_ValueChanged);
            // 
            // lbl_dus_akim_his
            // 
            this.lbl_dus_akim_his.AutoSize = true;
            this.lbl_dus_akim_his.Location = new System.Drawing.Point(6, 148);
            this.lbl_dus_akim_his.Name = "lbl_dus_akim_his";
            this.lbl_dus_akim_his.Size = new System.Drawing.Size(90, 13);
            this.lbl_dus_akim_his.TabIndex = 8;
            this.lbl_dus_akim_his.Text = "Histerezis (A)";
            // 
            // nm_dus_akim_his
            // 
            this.nm_dus_akim_his.DecimalPlaces = 1;
            this.nm_dus_akim_his.Location = new System.Drawing.Point(160, 145);
            this.nm_dus_akim_his.Maximum = new decimal(new int[] {
            6000,
            0,
            0,
            0});
            this.nm_dus_akim_his.Name = "nm_dus_akim_his";
            this.nm_dus_akim_his.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_akim_his.TabIndex = 9;
            this.nm_dus_akim_his.ValueChanged += new System.EventHandler(this.nm_dus_akim_his_ValueChanged);
            // 
            // btn_akim_dus_gonder
            // 
            this.btn_akim_dus_gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_akim_dus_gonder.Name = "btn_akim_dus_gonder";
            this.btn_akim_dus_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_dus_gonder.TabIndex = 10;
            this.btn_akim_dus_gonder.Text = "Gönder";
            this.btn_akim_dus_gonder.UseVisualStyleBackColor = true;
            this.btn_akim_dus_gonder.Click += new System.EventHandler(this.btn_akim_dus_gonder_Click);
            // 
            // grp_akim_asimetri
            // 
            this.grp_akim_asimetri.Controls.Add(this.lbl_akim_asimetriSet);
            this.grp_akim_asimetri.Controls.Add(this.btn_asimetri_akim_set);
            this.grp_akim_asimetri.Controls.Add(this.lbl_akim_asimetri);
            this.grp_akim_asimetri.Controls.Add(this.nm_akim_asimetri);
            this.grp_akim_asimetri.Controls.Add(this.lbl_akim_asimetriBekleme);
            this.grp_akim_asimetri.Controls.Add(this.nm_akim_asimetri_hata_bekleme);
            this.grp_akim_asimetri.Controls.Add(this.lbl_akim_asimetriReset);
            this.grp_akim_asimetri.Controls.Add(this.nm_akim_asimetri_hata_reset);
            this.grp_akim_asimetri.Controls.Add(this.lbl_akim_asimetriHis);
            this.grp_akim_asimetri.Controls.Add(this.nm_akim_asimetri_his);
            this.grp_akim_asimetri.Controls.Add(this.btn_akim_asimetri_gonder);
            this.grp_akim_asimetri.Location = new System.Drawing.Point(518, 6);
            this.grp_akim_asimetri.Name = "grp_akim_asimetri";
            this.grp_akim_asimetri.Size = new System.Drawing.Size(250, 210);
            this.grp_akim_asimetri.TabIndex = 2;
            this.grp_akim_asimetri.TabStop = false;
            this.grp_akim_asimetri.Text = "Akım Asimetri";
            // 
            // lbl_akim_asimetriSet
            // 
            this.lbl_akim_asimetriSet.AutoSize = true;
            this.lbl_akim_asimetriSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_akim_asimetriSet.Name = "lbl_akim_asimetriSet";
            this.lbl_akim_asimetriSet.Size = new System.Drawing.Size(78, 13);
            this.lbl_akim_asimetriSet.TabIndex = 0;
            this.lbl_akim_asimetriSet.Text = "Asimetri Set";
            // 
            // btn_asimetri_akim_set
            // 
            this.btn_asimetri_akim_set.BackColor = System.Drawing.Color.Red;
            this.btn_asimetri_akim_set.Location = new System.Drawing.Point(160, 16);
            this.btn_asimetri_akim_set.Name = "btn_asimetri_akim_set";
            this.btn_asimetri_akim_set.Size = new System.Drawing.Size(84, 26);
            this.btn_asimetri_akim_set.TabIndex = 1;
            this.btn_asimetri_akim_set.Text = "PASİF";
            this.btn_asimetri_akim_set.UseVisualStyleBackColor = false;
            this.btn_asimetri_akim_set.Click += new System.EventHandler(this.btn_asimetri_akim_set_Click);
            // 
            // lbl_akim_asimetri
            // 
            this.lbl_akim_asimetri.AutoSize = true;
            this.lbl_akim_asimetri.Location = new System.Drawing.Point(6, 58);
            this.lbl_akim_asimetri.Name = "lbl_akim_asimetri";
            this.lbl_akim_asimetri.Size = new System.Drawing.Size(78, 13);
            this.lbl_akim_asimetri.TabIndex = 2;
            this.lbl_akim_asimetri.Text = "Asimetri (%)";
            // 
            // nm_akim_asimetri
            // 
            this.nm_akim_asimetri.Location = new System.Drawing.Point(160, 55);
            this.nm_akim_asimetri.Name = "nm_akim_asimetri";
            this.nm_akim_asimetri.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_asimetri.TabIndex = 3;
            this.nm_akim_asimetri.ValueChanged += new System.EventHandler(this.nm_akim_asimetri_ValueChanged);
            // 
            // lbl_akim_asimetriBekleme
            // 
            this.lbl_akim_asimetriBekleme.AutoSize = true;
            this.lbl_akim_asimetriBekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_akim_asimetriBekleme.Name = "lbl_akim_asimetriBekleme";
            this.lbl_akim_asimetriBekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_akim_asimetriBekleme.TabIndex = 4;
            this.lbl_akim_asimetriBekleme.Text = "Hata Bekleme";
            // 
            // nm_akim_asimetri_hata_bekleme
            // 
            this.nm_akim_asimetri_hata_bekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_akim_asimetri_hata_bekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_akim_asimetri_hata_bekleme.Name = "nm_akim_asimetri_hata_bekleme";
            this.nm_akim_asimetri_hata_bekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_asimetri_hata_bekleme.TabIndex = 5;
            this.nm_akim_asimetri_hata_bekleme.ValueChanged += new System.EventHandler(this.nm_akim_asimetri_hata_bekleme_ValueChanged);
            // 
            // lbl_akim_asimetriReset
            // 
            this.lbl_akim_asimetriReset.AutoSize = true;
            this.lbl_akim_asimetriReset.Location = new System.Drawing.Point(6, 118);
            this.lbl_akim_asimetriReset.Name = "lbl_akim_asimetriReset";
            this.lbl_akim_asimetriReset.Size = new System.Drawing.Size(66, 13);
            this.lbl_akim_asimetriReset.TabIndex = 6;
            this.lbl_akim_asimetriReset.Text = "Hata Reset";
            // 
            // nm_akim_asimetri_hata_reset
            // 
            this.nm_akim_asimetri_hata_reset.Location = new System.Drawing.Point(160, 115);
            this.nm_akim_asimetri_hata_reset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_akim_asimetri_hata_reset.Name = "nm_akim_asimetri_hata_reset";
            this.nm_akim_asimetri_hata_reset.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_asimetri_hata_reset.TabIndex = 7;
            this.nm_akim_asimetri_hata_reset.ValueChanged += new System.EventHandler(this.nm_akim_asimetri_hata_reset_ValueChanged);
            // 
            // lbl_akim_asimetriHis
            // 
            this.lbl_akim_asimetriHis.AutoSize = true;
            this.lbl_akim_asimetriHis.Location = new System.Drawing.Point(6, 148);
            this.lbl_akim_asimetriHis.Name = "lbl_akim_asimetriHis";
            this.lbl_akim_asimetriHis.Size = new System.Drawing.Size(90, 13);
            this.lbl_akim_asimetriHis.TabIndex = 8;
            this.lbl_akim_asimetriHis.Text = "Histerezis (%)";
            // 
            // nm_akim_asimetri_his
            // 
            this.nm_akim_asimetri_his.Location = new System.Drawing.Point(160, 145);
            this.nm_akim_asimetri_his.Name = "nm_akim_asimetri_his";
            this.nm_akim_asimetri_his.Size = new System.Drawing.Size(84, 20);
            this.nm_akim_asimetri_his.TabIndex = 9;
            this.nm_akim_asimetri_his.ValueChanged += new System.EventHandler(this.nm_akim_asimetri_his_ValueChanged);
            // 
            // btn_akim_asimetri_gonder
            // 
            this.btn_akim_asimetri_gonder.Location = new System.Drawing.Point(160, 175);
            this.btn_akim_asimetri_gonder.Name = "btn_akim_asimetri_gonder";
            this.btn_akim_asimetri_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_asimetri_gonder.TabIndex = 10;
            this.btn_akim_asimetri_gonder.Text = "Gönder";
            this.btn_akim_asimetri_gonder.UseVisualStyleBackColor = true;
            this.btn_akim_asimetri_gonder.Click += new System.EventHandler(this.btn_akim_asimetri_gonder_Click);
            // 
            // grp_demeraj
            // 
            this.grp_demeraj.Controls.Add(this.lbl_akim_demeraj);
            this.grp_demeraj.Controls.Add(this.btn_demeraj_set);
            this.grp_demeraj.Controls.Add(this.lbl_demeraj_zamani);
            this.grp_demeraj.Controls.Add(this.nm_demeraj_zamani);
            this.grp_demeraj.Controls.Add(this.lbl_demerajcarpan);
            this.grp_demeraj.Controls.Add(this.nm_demeraj_carpani);
            this.grp_demeraj.Controls.Add(this.btn_akim_demeraj_gonder);
            this.grp_demeraj.Location = new System.Drawing.Point(6, 222);
            this.grp_demeraj.Name = "grp_demeraj";
            this.grp_demeraj.Size = new System.Drawing.Size(250, 145);
            this.grp_demeraj.TabIndex = 3;
            this.grp_demeraj.TabStop = false;
            this.grp_demeraj.Text = "Akım Demeraj";
            // 
            // lbl_akim_demeraj
            // 
            this.lbl_akim_demeraj.AutoSize = true;
            this.lbl_akim_demeraj.Location = new System.Drawing.Point(6, 27);
            this.lbl_akim_demeraj.Name = "lbl_akim_demeraj";
            this.lbl_akim_demeraj.Size = new System.Drawing.Size(78, 13);
            this.lbl_akim_demeraj.TabIndex = 0;
            this.lbl_akim_demeraj.Text = "Akım Demeraj";
            // 
            // btn_demeraj_set
            // 
            this.btn_demeraj_set.BackColor = System.Drawing.Color.Red;
            this.btn_demeraj_set.Location = new System.Drawing.Point(160, 20);
            this.btn_demeraj_set.Name = "btn_demeraj_set";
            this.btn_demeraj_set.Size = new System.Drawing.Size(84, 26);
            this.btn_demeraj_set.TabIndex = 1;
            this.btn_demeraj_set.Text = "PASİF";
            this.btn_demeraj_set.UseVisualStyleBackColor = false;
            this.btn_demeraj_set.Click += new System.EventHandler(this.btn_demeraj_set_Click);
            // 
            // lbl_demeraj_zamani
            // 
            this.lbl_demeraj_zamani.AutoSize = true;
            this.lbl_demeraj_zamani.Location = new System.Drawing.Point(6, 55);
            this.lbl_demeraj_zamani.Name = "lbl_demeraj_zamani";
            this.lbl_demeraj_zamani.Size = new System.Drawing.Size(90, 13);
            this.lbl_demeraj_zamani.TabIndex = 2;
            this.lbl_demeraj_zamani.Text = "Demeraj Zamanı";
            // 
            // nm_demeraj_zamani
            // 
            this.nm_demeraj_zamani.Location = new System.Drawing.Point(160, 52);
            this.nm_demeraj_zamani.Name = "nm_demeraj_zamani";
            this.nm_demeraj_zamani.Size = new System.Drawing.Size(84, 20);
            this.nm_demeraj_zamani.TabIndex = 3;
            this.nm_demeraj_zamani.ValueChanged += new System.EventHandler(this.nm_demeraj_zamani_ValueChanged);
            // 
            // lbl_demerajcarpan
            // 
            this.lbl_demerajcarpan.AutoSize = true;
            this.lbl_demerajcarpan.Location = new System.Drawing.Point(6, 87);
            this.lbl_demerajcarpan.Name = "lbl_demerajcarpan";
            this.lbl_demerajcarpan.Size = new System.Drawing.Size(97, 13);
            this.lbl_demerajcarpan.TabIndex = 4;
            this.lbl_demerajcarpan.Text = "Demeraj Çarpanı";
            // 
            // nm_demeraj_carpani
            // 
            this.nm_demeraj_carpani.DecimalPlaces = 1;
            this.nm_demeraj_carpani.Location = new System.Drawing.Point(160, 84);
            this.nm_demeraj_carpani.Name = "nm_demeraj_carpani";
            this.nm_demeraj_carpani.Size = new System.Drawing.Size(84, 20);
            this.nm_demeraj_carpani.TabIndex = 5;
            this.nm_demeraj_carpani.ValueChanged += new System.EventHandler(this.nm_demeraj_carpani_ValueChanged);
            // 
            // btn_akim_demeraj_gonder
            // 
            this.btn_akim_demeraj_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_akim_demeraj_gonder.Name = "btn_akim_demeraj_gonder";
            this.btn_akim_demeraj_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_demeraj_gonder.TabIndex = 6;
            this.btn_akim_demeraj_gonder.Text = "Gönder";
            this.btn_akim_demeraj_gonder.UseVisualStyleBackColor = true;
            this.btn_akim_demeraj_gonder.Click += new System.EventHandler(this.btn_akim_demeraj_gonder_Click);
            // 
            // grp_sigorta_reset
            // 
            this.grp_sigorta_reset.Controls.Add(this.lbl_akimSigorta);
            this.grp_sigorta_reset.Controls.Add(this.btn_akim_sigorta_set);
            this.grp_sigorta_reset.Controls.Add(this.lbl_akimOtoReset);
            this.grp_sigorta_reset.Controls.Add(this.btn_akim_otoreset_set);
            this.grp_sigorta_reset.Controls.Add(this.lbl_Ato);
            this.grp_sigorta_reset.Controls.Add(this.nm_ato);
            this.grp_sigorta_reset.Controls.Add(this.btn_ato_gonder);
            this.grp_sigorta_reset.Location = new System.Drawing.Point(262, 222);
            this.grp_sigorta_reset.Name = "grp_sigorta_reset";
            this.grp_sigorta_reset.Size = new System.Drawing.Size(250, 145);
            this.grp_sigorta_reset.TabIndex = 4;
            this.grp_sigorta_reset.TabStop = false;
            this.grp_sigorta_reset.Text = "";
            // 
            // lbl_akimSigorta
            // 
            this.lbl_akimSigorta.AutoSize = true;
            this.lbl_akimSigorta.Location = new System.Drawing.Point(6, 27);
            this.lbl_akimSigorta.Name = "lbl_akimSigorta";
            this.lbl_akimSigorta.Size = new System.Drawing.Size(78, 13);
            this.lbl_akimSigorta.TabIndex = 0;
            this.lbl_akimSigorta.Text = "Akım Sigorta";
            // 
            // btn_akim_sigorta_set
            // 
            this.btn_akim_sigorta_set.BackColor = System.Drawing.Color.Red;
            this.btn_akim_sigorta_set.Location = new System.Drawing.Point(160, 20);
            this.btn_akim_sigorta_set.Name = "btn_akim_sigorta_set";
            this.btn_akim_sigorta_set.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_sigorta_set.TabIndex = 1;
            this.btn_akim_sigorta_set.Text = "PASİF";
            this.btn_akim_sigorta_set.UseVisualStyleBackColor = false;
            this.btn_akim_sigorta_set.Click += new System.EventHandler(this.btn_akim_sigorta_set_Click);
            // 
            // lbl_akimOtoReset
            // 
            this.lbl_akimOtoReset.AutoSize = true;
            this.lbl_akimOtoReset.Location = new System.Drawing.Point(6, 59);
            this.lbl_akimOtoReset.Name = "lbl_akimOtoReset";
            this.lbl_akimOtoReset.Size = new System.Drawing.Size(90, 13);
            this.lbl_akimOtoReset.TabIndex = 2;
            this.lbl_akimOtoReset.Text = "Akım Oto Reset";
            // 
            // btn_akim_otoreset_set
            // 
            this.btn_akim_otoreset_set.BackColor = System.Drawing.Color.Red;
            this.btn_akim_otoreset_set.Location = new System.Drawing.Point(160, 52);
            this.btn_akim_otoreset_set.Name = "btn_akim_otoreset_set";
            this.btn_akim_otoreset_set.Size = new System.Drawing.Size(84, 26);
            this.btn_akim_otoreset_set.TabIndex = 3;
            this.btn_akim_otoreset_set.Text = "PASİF";
            this.btn_akim_otoreset_set.UseVisualStyleBackColor = false;
            this.btn_akim_otoreset_set.Click += new System.EventHandler(this.btn_akim_otoreset_set_Click);
            // 
            // lbl_Ato
            // 
            this.lbl_Ato.AutoSize = true;
            this.lbl_Ato.Location = new System.Drawing.Point(6, 87);
            this.lbl_Ato.Name = "lbl_Ato";
            this.lbl_Ato.Size = new System.Drawing.Size(103, 13);
            this.lbl_Ato.TabIndex = 4;
            this.lbl_Ato.Text = "Akım Trafo Oranı";
            // 
            // nm_ato
            // 
            this.nm_ato.Location = new System.Drawing.Point(160, 84);
            this.nm_ato.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nm_ato.Name = "nm_ato";
            this.nm_ato.Size = new System.Drawing.Size(84, 20);
            this.nm_ato.TabIndex = 5;
            this.nm_ato.ValueChanged += new System.EventHandler(this.nm_ato_ValueChanged);
            // 
            // btn_ato_gonder
            // 
            this.btn_ato_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_ato_gonder.Name = "btn_ato_gonder";
            this.btn_ato_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_ato_gonder.TabIndex = 6;
            this.btn_ato_gonder.Text = "Gönder";
            this.btn_ato_gonder.UseVisualStyleBackColor = true;
            this.btn_ato_gonder.Click += new System.EventHandler(this.btn_ato_gonder_Click);
            // 
            // grp_notr_akim
            // 
            this.grp_notr_akim.Controls.Add(this.label52);
            this.grp_notr_akim.Controls.Add(this.btn_notr_akim_aktifpasif);
            this.grp_notr_akim.Controls.Add(this.label53);
            this.grp_notr_akim.Controls.Add(this.nm_notr_akim_yuk);
            this.grp_notr_akim.Controls.Add(this.label51);
            this.grp_notr_akim.Controls.Add(this.nm_notr_akim_dus);
            this.grp_notr_akim.Controls.Add(this.btn_notr_akim_gonder);
            this.grp_notr_akim.Location = new System.Drawing.Point(518, 222);
            this.grp_notr_akim.Name = "grp_notr_akim";
            this.grp_notr_akim.Size = new System.Drawing.Size(250, 145);
            this.grp_notr_akim.TabIndex = 5;
            this.grp_notr_akim.TabStop = false;
            this.grp_notr_akim.Text = "Nötr Akım";
            this.grp_notr_akim.Visible = false;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 27);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(53, 13);
            this.label52.TabIndex = 0;
            this.label52.Text = "Akım Set";
            // 
            // btn_notr_akim_aktifpasif
            // 
            this.btn_notr_akim_aktifpasif.BackColor = System.Drawing.Color.Red;
            this.btn_notr_akim_aktifpasif.Location = new System.Drawing.Point(160, 20);
            this.btn_notr_akim_aktifpasif.Name = "btn_notr_akim_aktifpasif";
            this.btn_notr_akim_aktifpasif.Size = new System.Drawing.Size(84, 26);
            this.btn_notr_akim_aktifpasif.TabIndex = 1;
            this.btn_notr_akim_aktifpasif.Text = "PASİF";
            this.btn_notr_akim_aktifpasif.UseVisualStyleBackColor = false;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 55);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(97, 13);
            this.label53.TabIndex = 2;
            this.label53.Text = "Yüksek Akım (A)";
            // 
            // nm_notr_akim_yuk
            // 
            this.nm_notr_akim_yuk.DecimalPlaces = 1;
            this.nm_notr_akim_yuk.Location = new System.Drawing.Point(160, 52);
            this.nm_notr_akim_yuk.Name = "nm_notr_akim_yuk";
            this.nm_notr_akim_yuk.Size = new System.Drawing.Size(84, 20);
            this.nm_notr_akim_yuk.TabIndex = 3;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 87);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "Düşük Akım (A)";
            // 
            // nm_notr_akim_dus
            // 
            this.nm_notr_akim_dus.DecimalPlaces = 1;
            this.nm_notr_akim_dus.Location = new System.Drawing.Point(160, 84);
            this.nm_notr_akim_dus.Name = "nm_notr_akim_dus";
            this.nm_notr_akim_dus.Size = new System.Drawing.Size(84, 20);
            this.nm_notr_akim_dus.TabIndex = 5;
            // 
            // btn_notr_akim_gonder
            // 
            this.btn_notr_akim_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_notr_akim_gonder.Name = "btn_notr_akim_gonder";
            this.btn_notr_akim_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_notr_akim_gonder.TabIndex = 6;
            this.btn_notr_akim_gonder.Text = "Gönder";
            this.btn_notr_akim_gonder.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btn_akim_oku);
            this.panel2.Controls.Add(this.btn_akim_parametreleri_yaz);
            this.panel2.Location = new System.Drawing.Point(6, 368);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(770, 40);
            this.panel2.TabIndex = 6;
            // 
            // btn_akim_oku
            // 
            this.btn_akim_oku.Location = new System.Drawing.Point(514, 5);
            this.btn_akim_oku.Name = "btn_akim_oku";
            this.btn_akim_oku.Size = new System.Drawing.Size(120, 30);
            this.btn_akim_oku.TabIndex = 0;
            this.btn_akim_oku.Text = "Oku";
            this.btn_akim_oku.UseVisualStyleBackColor = true;
            this.btn_akim_oku.Click += new System.EventHandler(this.btn_akim_oku_Click);
            // 
            // btn_akim_parametreleri_yaz
            // 
            this.btn_akim_parametreleri_yaz.Location = new System.Drawing.Point(640, 5);
            this.btn_akim_parametreleri_yaz.Name = "btn_akim_parametreleri_yaz";
            this.btn_akim_parametreleri_yaz.Size = new System.Drawing.Size(120, 30);
            this.btn_akim_parametreleri_yaz.TabIndex = 1;
            this.btn_akim_parametreleri_yaz.Text = "Tümünü Yaz";
            this.btn_akim_parametreleri_yaz.UseVisualStyleBackColor = true;
            this.btn_akim_parametreleri_yaz.Click += new System.EventHandler(this.btn_akim_parametreleri_yaz_Click);
            // 
            // tb_frekans
            // 
            this.tb_frekans.Controls.Add(this.grp_Yuksek_Frekans);
            this.tb_frekans.Controls.Add(this.grp_Dus_Frekans);
            this.tb_frekans.Controls.Add(this.groupBox5);
            this.tb_frekans.Controls.Add(this.panel3);
            this.tb_frekans.Location = new System.Drawing.Point(4, 22);
            this.tb_frekans.Name = "tb_frekans";
            this.tb_frekans.Padding = new System.Windows.Forms.Padding(3);
            this.tb_frekans.Size = new System.Drawing.Size(782, 414);
            this.tb_frekans.TabIndex = 2;
            this.tb_frekans.Text = "Frekans Set";
            this.tb_frekans.UseVisualStyleBackColor = true;
            // 
            // grp_Yuksek_Frekans
            // 
            this.grp_Yuksek_Frekans.Controls.Add(this.lbl_Yuk_FrekansSet);
            this.grp_Yuksek_Frekans.Controls.Add(this.btn_frekans_yuk_aktifpasif);
            this.grp_Yuksek_Frekans.Controls.Add(this.lbl_Yuk_Frekans);
            this.grp_Yuksek_Frekans.Controls.Add(this.nm_yuk_frekans);
            this.grp_Yuksek_Frekans.Controls.Add(this.lbl_Yuk_Frekans_Bekleme);
            this.grp_Yuksek_Frekans.Controls.Add(this.nm_yuk_frekansBekleme);
            this.grp_Yuksek_Frekans.Controls.Add(this.lbl_Yuk_Frekans_Reset);
            this.grp_Yuksek_Frekans.Controls.Add(this.nm_yuk_frekansReset);
            this.grp_Yuksek_Frekans.Controls.Add(this.lbl_Yuk_Frekans_His);
            this.grp_Yuksek_Frekans.Controls.Add(this.nm_yuk_frekans_his);
            this.grp_Yuksek_Frekans.Controls.Add(this.btn_yuk_frekans_yaz);
            this.grp_Yuksek_Frekans.Location = new System.Drawing.Point(6, 6);
            this.grp_Yuksek_Frekans.Name = "grp_Yuksek_Frekans";
            this.grp_Yuksek_Frekans.Size = new System.Drawing.Size(250, 210);
            this.grp_Yuksek_Frekans.TabIndex = 0;
            this.grp_Yuksek_Frekans.TabStop = false;
            this.grp_Yuksek_Frekans.Text = "Yüksek Frekans";
            // 
            // lbl_Yuk_FrekansSet
            // 
            this.lbl_Yuk_FrekansSet.AutoSize = true;
            this.lbl_Yuk_FrekansSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_Yuk_FrekansSet.Name = "lbl_Yuk_FrekansSet";
            this.lbl_Yuk_FrekansSet.Size = new System.Drawing.Size(72, 13);
            this.lbl_Yuk_FrekansSet.TabIndex = 0;
            this.lbl_Yuk_FrekansSet.Text = "Frekans Set";
            // 
            // btn_frekans_yuk_aktifpasif
            // 
            this.btn_frekans_yuk_aktifpasif.BackColor = System.Drawing.Color.Red;
            this.btn_frekans_yuk_aktifpasif.Location = new System.Drawing.Point(160, 16);
            this.btn_frekans_yuk_aktifpasif.Name = "btn_frekans_yuk_aktifpasif";
            this.btn_frekans_yuk_aktifpasif.Size = new System.Drawing.Size(84, 26);
            this.btn_frekans_yuk_aktifpasif.TabIndex = 1;
            this.btn_frekans_yuk_aktifpasif.Text = "PASİF";
            this.btn_frekans_yuk_aktifpasif.UseVisualStyleBackColor = false;
            this.btn_frekans_yuk_aktifpasif.Click += new System.EventHandler(this.btn_frekans_aktifpasif_Click);
            // 
            // lbl_Yuk_Frekans
            // 
            this.lbl_Yuk_Frekans.AutoSize = true;
            this.lbl_Yuk_Frekans.Location = new System.Drawing.Point(6, 58);
            this.lbl_Yuk_Frekans.Name = "lbl_Yuk_Frekans";
            this.lbl_Yuk_Frekans.Size = new System.Drawing.Size(78, 13);
            this.lbl_Yuk_Frekans.TabIndex = 2;
            this.lbl_Yuk_Frekans.Text = "Frekans (Hz)";
            // 
            // nm_yuk_frekans
            // 
            this.nm_yuk_frekans.DecimalPlaces = 1;
            this.nm_yuk_frekans.Location = new System.Drawing.Point(160, 55);
            this.nm_yuk_frekans.Name = "nm_yuk_frekans";
            this.nm_yuk_frekans.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_frekans.TabIndex = 3;
            this.nm_yuk_frekans.ValueChanged += new System.EventHandler(this.nm_yuk_frekans_ValueChanged);
            // 
            // lbl_Yuk_Frekans_Bekleme
            // 
            this.lbl_Yuk_Frekans_Bekleme.AutoSize = true;
            this.lbl_Yuk_Frekans_Bekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_Yuk_Frekans_Bekleme.Name = "lbl_Yuk_Frekans_Bekleme";
            this.lbl_Yuk_Frekans_Bekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_Yuk_Frekans_Bekleme.TabIndex = 4;
            this.lbl_Yuk_Frekans_Bekleme.Text = "Hata Bekleme";
            // 
            // nm_yuk_frekansBekleme
            // 
            this.nm_yuk_frekansBekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_yuk_frekansBekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_yuk_frekansBekleme.Name = "nm_yuk_frekansBekleme";
            this.nm_yuk_frekansBekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_frekansBekleme.TabIndex = 5;
            this.nm_yuk_frekansBekleme.ValueChanged += new System.EventHandler(this.nm_yuk_frekansBekleme_ValueChanged);
            // 
            // lbl_Yuk_Frekans_Reset
            // 
            this.lbl_Yuk_Frekans_Reset.AutoSize = true;
            this.lbl_Yuk_Frekans_Reset.Location = new System.Drawing.Point(6, 118);
            this.lbl_Yuk_Frekans_Reset.Name = "lbl_Yuk_Frekans_Reset";
            this.lbl_Yuk_Frekans_Reset.Size = new System.Drawing.Size(66, 13);
            this.lbl_Yuk_Frekans_Reset.TabIndex = 6;
            this.lbl_Yuk_Frekans_Reset.Text = "Hata Reset";
            // 
            // nm_yuk_frekansReset
            // 
            this.nm_yuk_frekansReset.Location = new System.Drawing.Point(160, 115);
            this.nm_yuk_frekansReset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_yuk_frekansReset.Name = "nm_yuk_frekansReset";
            this.nm_yuk_frekansReset.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_frekansReset.TabIndex = 7;
            this.nm_yuk_frekansReset.ValueChanged += new System.EventHandler(this.nm_yuk_frekansReset_ValueChanged);
            // 
            // lbl_Yuk_Frekans_His
            // 
            this.lbl_Yuk_Frekans_His.AutoSize = true;
            this.lbl_Yuk_Frekans_His.Location = new System.Drawing.Point(6, 148);
            this.lbl_Yuk_Frekans_His.Name = "lbl_Yuk_Frekans_His";
            this.lbl_Yuk_Frekans_His.Size = new System.Drawing.Size(97, 13);
            this.lbl_Yuk_Frekans_His.TabIndex = 8;
            this.lbl_Yuk_Frekans_His.Text = "Histerezis (Hz)";
            // 
            // nm_yuk_frekans_his
            // 
            this.nm_yuk_frekans_his.DecimalPlaces = 1;
            this.nm_yuk_frekans_his.Location = new System.Drawing.Point(160, 145);
            this.nm_yuk_frekans_his.Name = "nm_yuk_frekans_his";
            this.nm_yuk_frekans_his.Size = new System.Drawing.Size(84, 20);
            this.nm_yuk_frekans_his.TabIndex = 9;
            this.nm_yuk_frekans_his.ValueChanged += new System.EventHandler(this.nm_yuk_frekans_his_ValueChanged);
            // 
            // btn_yuk_frekans_yaz
            // 
            this.btn_yuk_frekans_yaz.Location = new System.Drawing.Point(160, 175);
            this.btn_yuk_frekans_yaz.Name = "btn_yuk_frekans_yaz";
            this.btn_yuk_frekans_yaz.Size = new System.Drawing.Size(84, 26);
            this.btn_yuk_frekans_yaz.TabIndex = 10;
            this.btn_yuk_frekans_yaz.Text = "Gönder";
            this.btn_yuk_frekans_yaz.UseVisualStyleBackColor = true;
            this.btn_yuk_frekans_yaz.Click += new System.EventHandler(this.btn_yuk_frekans_yaz_Click);
            // 
            // grp_Dus_Frekans
            // 
            this.grp_Dus_Frekans.Controls.Add(this.lbl_Dus_FrekansSet);
            this.grp_Dus_Frekans.Controls.Add(this.btn_frekans_dus_aktifpasif);
            this.grp_Dus_Frekans.Controls.Add(this.lbl_Dus_Frekans);
            this.grp_Dus_Frekans.Controls.Add(this.nm_dus_frekans);
            this.grp_Dus_Frekans.Controls.Add(this.lbl_Dus_Frekans_Bekleme);
            this.grp_Dus_Frekans.Controls.Add(this.nm_dus_frekansBekleme);
            this.grp_Dus_Frekans.Controls.Add(this.lbl_Dus_Frekans_Reset);
            this.grp_Dus_Frekans.Controls.Add(this.nm_dus_frekansReset);
            this.grp_Dus_Frekans.Controls.Add(this.lbl_Dus_Frekans_His);
            this.grp_Dus_Frekans.Controls.Add(this.nm_dus_frekans_his);
            this.grp_Dus_Frekans.Controls.Add(this.btn_dus_frekans_yaz);
            this.grp_Dus_Frekans.Location = new System.Drawing.Point(262, 6);
            this.grp_Dus_Frekans.Name = "grp_Dus_Frekans";
            this.grp_Dus_Frekans.Size = new System.Drawing.Size(250, 210);
            this.grp_Dus_Frekans.TabIndex = 1;
            this.grp_Dus_Frekans.TabStop = false;
            this.grp_Dus_Frekans.Text = "Düşük Frekans";
            // 
            // lbl_Dus_FrekansSet
            // 
            this.lbl_Dus_FrekansSet.AutoSize = true;
            this.lbl_Dus_FrekansSet.Location = new System.Drawing.Point(6, 22);
            this.lbl_Dus_FrekansSet.Name = "lbl_Dus_FrekansSet";
            this.lbl_Dus_FrekansSet.Size = new System.Drawing.Size(72, 13);
            this.lbl_Dus_FrekansSet.TabIndex = 0;
            this.lbl_Dus_FrekansSet.Text = "Frekans Set";
            // 
            // btn_frekans_dus_aktifpasif
            // 
            this.btn_frekans_dus_aktifpasif.BackColor = System.Drawing.Color.Red;
            this.btn_frekans_dus_aktifpasif.Location = new System.Drawing.Point(160, 16);
            this.btn_frekans_dus_aktifpasif.Name = "btn_frekans_dus_aktifpasif";
            this.btn_frekans_dus_aktifpasif.Size = new System.Drawing.Size(84, 26);
            this.btn_frekans_dus_aktifpasif.TabIndex = 1;
            this.btn_frekans_dus_aktifpasif.Text = "PASİF";
            this.btn_frekans_dus_aktifpasif.UseVisualStyleBackColor = false;
            this.btn_frekans_dus_aktifpasif.Click += new System.EventHandler(this.btn_frekans_dus_aktifpasif_Click);
            // 
            // lbl_Dus_Frekans
            // 
            this.lbl_Dus_Frekans.AutoSize = true;
            this.lbl_Dus_Frekans.Location = new System.Drawing.Point(6, 58);
            this.lbl_Dus_Frekans.Name = "lbl_Dus_Frekans";
            this.lbl_Dus_Frekans.Size = new System.Drawing.Size(78, 13);
            this.lbl_Dus_Frekans.TabIndex = 2;
            this.lbl_Dus_Frekans.Text = "Frekans (Hz)";
            // 
            // nm_dus_frekans
            // 
            this.nm_dus_frekans.DecimalPlaces = 1;
            this.nm_dus_frekans.Location = new System.Drawing.Point(160, 55);
            this.nm_dus_frekans.Name = "nm_dus_frekans";
            this.nm_dus_frekans.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_frekans.TabIndex = 3;
            this.nm_dus_frekans.ValueChanged += new System.EventHandler(this.nm_dus_frekans_ValueChanged);
            // 
            // lbl_Dus_Frekans_Bekleme
            // 
            this.lbl_Dus_Frekans_Bekleme.AutoSize = true;
            this.lbl_Dus_Frekans_Bekleme.Location = new System.Drawing.Point(6, 88);
            this.lbl_Dus_Frekans_Bekleme.Name = "lbl_Dus_Frekans_Bekleme";
            this.lbl_Dus_Frekans_Bekleme.Size = new System.Drawing.Size(78, 13);
            this.lbl_Dus_Frekans_Bekleme.TabIndex = 4;
            this.lbl_Dus_Frekans_Bekleme.Text = "Hata Bekleme";
            // 
            // nm_dus_frekansBekleme
            // 
            this.nm_dus_frekansBekleme.Location = new System.Drawing.Point(160, 85);
            this.nm_dus_frekansBekleme.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_dus_frekansBekleme.Name = "nm_dus_frekansBekleme";
            this.nm_dus_frekansBekleme.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_frekansBekleme.TabIndex = 5;
            this.nm_dus_frekansBekleme.ValueChanged += new System.EventHandler(this.nm_dus_frekansBekleme_ValueChanged);
            // 
            // lbl_Dus_Frekans_Reset
            // 
            this.lbl_Dus_Frekans_Reset.AutoSize = true;
            this.lbl_Dus_Frekans_Reset.Location = new System.Drawing.Point(6, 118);
            this.lbl_Dus_Frekans_Reset.Name = "lbl_Dus_Frekans_Reset";
            this.lbl_Dus_Frekans_Reset.Size = new System.Drawing.Size(66, 13);
            this.lbl_Dus_Frekans_Reset.TabIndex = 6;
            this.lbl_Dus_Frekans_Reset.Text = "Hata Reset";
            // 
            // nm_dus_frekansReset
            // 
            this.nm_dus_frekansReset.Location = new System.Drawing.Point(160, 115);
            this.nm_dus_frekansReset.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.nm_dus_frekansReset.Name = "nm_dus_frekansReset";
            this.nm_dus_frekansReset.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_frekansReset.TabIndex = 7;
            this.nm_dus_frekansReset.ValueChanged += new System.EventHandler(this.nm_dus_frekansReset_ValueChanged);
            // 
            // lbl_Dus_Frekans_His
            // 
            this.lbl_Dus_Frekans_His.AutoSize = true;
            this.lbl_Dus_Frekans_His.Location = new System.Drawing.Point(6, 148);
            this.lbl_Dus_Frekans_His.Name = "lbl_Dus_Frekans_His";
            this.lbl_Dus_Frekans_His.Size = new System.Drawing.Size(97, 13);
            this.lbl_Dus_Frekans_His.TabIndex = 8;
            this.lbl_Dus_Frekans_His.Text = "Histerezis (Hz)";
            // 
            // nm_dus_frekans_his
            // 
            this.nm_dus_frekans_his.DecimalPlaces = 1;
            this.nm_dus_frekans_his.Location = new System.Drawing.Point(160, 145);
            this.nm_dus_frekans_his.Name = "nm_dus_frekans_his";
            this.nm_dus_frekans_his.Size = new System.Drawing.Size(84, 20);
            this.nm_dus_frekans_his.TabIndex = 9;
            this.nm_dus_frekans_his.ValueChanged += new System.EventHandler(this.nm_dus_frekans_his_ValueChanged);
            // 
            // btn_dus_frekans_yaz
            // 
            this.btn_dus_frekans_yaz.Location = new System.Drawing.Point(160, 175);
            this.btn_dus_frekans_yaz.Name = "btn_dus_frekans_yaz";
            this.btn_dus_frekans_yaz.Size = new System.Drawing.Size(84, 26);
            this.btn_dus_frekans_yaz.TabIndex = 10;
            this.btn_dus_frekans_yaz.Text = "Gönder";
            this.btn_dus_frekans_yaz.UseVisualStyleBackColor = true;
            this.btn_dus_frekans_yaz.Click += new System.EventHandler(this.btn_dus_frekans_yaz_Click);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbl_FrekansOtoReset);
            this.groupBox5.Controls.Add(this.btn_frekansReset);
            this.groupBox5.Location = new System.Drawing.Point(518, 6);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(250, 60);
            this.groupBox5.TabIndex = 2;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            // 
            // lbl_FrekansOtoReset
            // 
            this.lbl_FrekansOtoReset.AutoSize = true;
            this.lbl_FrekansOtoReset.Location = new System.Drawing.Point(6, 27);
            this.lbl_FrekansOtoReset.Name = "lbl_FrekansOtoReset";
            this.lbl_FrekansOtoReset.Size = new System.Drawing.Size(109, 13);
            this.lbl_FrekansOtoReset.TabIndex = 0;
            this.lbl_FrekansOtoReset.Text = "Frekans Oto Reset";
            // 
            // btn_frekansReset
            // 
            this.btn_frekansReset.BackColor = System.Drawing.Color.Red;
            this.btn_frekansReset.Location = new System.Drawing.Point(160, 20);
            this.btn_frekansReset.Name = "btn_frekansReset";
            this.btn_frekansReset.Size = new System.Drawing.Size(84, 26);
            this.btn_frekansReset.TabIndex = 1;
            this.btn_frekansReset.Text = "PASİF";
            this.btn_frekansReset.UseVisualStyleBackColor = false;
            this.btn_frekansReset.Click += new System.EventHandler(this.btn_frekansReset_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btn_Frekans_Oku);
            this.panel3.Controls.Add(this.btn_Fekans_parametreYaz);
            this.panel3.Location = new System.Drawing.Point(6, 368);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(770, 40);
            this.panel3.TabIndex = 3;
            // 
            // btn_Frekans_Oku
            // 
            this.btn_Frekans_Oku.Location = new System.Drawing.Point(514, 5);
            this.btn_Frekans_Oku.Name = "btn_Frekans_Oku";
            this.btn_Frekans_Oku.Size = new System.Drawing.Size(120, 30);
            this.btn_Frekans_Oku.TabIndex = 0;
            this.btn_Frekans_Oku.Text = "Oku";
            this.btn_Frekans_Oku.UseVisualStyleBackColor = true;
            this.btn_Frekans_Oku.Click += new System.EventHandler(this.btn_Frekans_Oku_Click);
            // 
            // btn_Fekans_parametreYaz
            // 
            this.btn_Fekans_parametreYaz.Location = new System.Drawing.Point(640, 5);
            this.btn_Fekans_parametreYaz.Name = "btn_Fekans_parametreYaz";
            this.btn_Fekans_parametreYaz.Size = new System.Drawing.Size(120, 30);
            this.btn_Fekans_parametreYaz.TabIndex = 1;
            this.btn_Fekans_parametreYaz.Text = "Tümünü Yaz";
            this.btn_Fekans_parametreYaz.UseVisualStyleBackColor = true;
            this.btn_Fekans_parametreYaz.Click += new System.EventHandler(this.btn_Fekans_parametreYaz_Click);
            // 
            // tb_genel
            // 
            this.tb_genel.Controls.Add(this.grp_Baglanti);
            this.tb_genel.Controls.Add(this.groupBox2);
            this.tb_genel.Controls.Add(this.groupBox1);
            this.tb_genel.Controls.Add(this.btn_genel_oku);
            this.tb_genel.Controls.Add(this.btn_GenelSet_parametreleriYaz);
            this.tb_genel.Location = new System.Drawing.Point(4, 22);
            this.tb_genel.Name = "tb_genel";
            this.tb_genel.Padding = new System.Windows.Forms.Padding(3);
            this.tb_genel.Size = new System.Drawing.Size(782, 414);
            this.tb_genel.TabIndex = 3;
            this.tb_genel.Text = "Genel Set";
            this.tb_genel.UseVisualStyleBackColor = true;
            // 
            // grp_Baglanti
            // 
            this.grp_Baglanti.Controls.Add(this.label14);
            this.grp_Baglanti.Controls.Add(this.txtModbusID);
            this.grp_Baglanti.Controls.Add(this.label12);
            this.grp_Baglanti.Controls.Add(this.cmbBaudrate);
            this.grp_Baglanti.Controls.Add(this.btn_baglanti_gonder);
            this.grp_Baglanti.Location = new System.Drawing.Point(6, 6);
            this.grp_Baglanti.Name = "grp_Baglanti";
            this.grp_Baglanti.Size = new System.Drawing.Size(250, 145);
            this.grp_Baglanti.TabIndex = 0;
            this.grp_Baglanti.TabStop = false;
            this.grp_Baglanti.Text = "Bağlantı Ayarları";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 13);
            this.label14.TabIndex = 0;
            this.label14.Text = "Modbus ID";
            // 
            // txtModbusID
            // 
            this.txtModbusID.Location = new System.Drawing.Point(160, 20);
            this.txtModbusID.Name = "txtModbusID";
            this.txtModbusID.Size = new System.Drawing.Size(84, 20);
            this.txtModbusID.TabIndex = 1;
            this.txtModbusID.TextChanged += new System.EventHandler(this.txtModbusID_TextChanged);
            this.txtModbusID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtModbusID_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 55);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(53, 13);
            this.label12.TabIndex = 2;
            this.label12.Text = "Baudrate";
            // 
            // cmbBaudrate
            // 
            this.cmbBaudrate.FormattingEnabled = true;
            this.cmbBaudrate.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600"});
            this.cmbBaudrate.Location = new System.Drawing.Point(160, 52);
            this.cmbBaudrate.Name = "cmbBaudrate";
            this.cmbBaudrate.Size = new System.Drawing.Size(84, 21);
            this.cmbBaudrate.TabIndex = 3;
            // 
            // btn_baglanti_gonder
            // 
            this.btn_baglanti_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_baglanti_gonder.Name = "btn_baglanti_gonder";
            this.btn_baglanti_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_baglanti_gonder.TabIndex = 4;
            this.btn_baglanti_gonder.Text = "Gönder";
            this.btn_baglanti_gonder.UseVisualStyleBackColor = true;
            this.btn_baglanti_gonder.Click += new System.EventHandler(this.btn_baglanti_gonder_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_DemandSuresi);
            this.groupBox2.Controls.Add(this.nm_demand_suresi);
            this.groupBox2.Controls.Add(this.lbl_TrafoSarim);
            this.groupBox2.Controls.Add(this.nm_trafo_sarim);
            this.groupBox2.Controls.Add(this.btn_demand_sarimsayisi_gonder);
            this.groupBox2.Location = new System.Drawing.Point(262, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(250, 145);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // lbl_DemandSuresi
            // 
            this.lbl_DemandSuresi.AutoSize = true;
            this.lbl_DemandSuresi.Location = new System.Drawing.Point(6, 23);
            this.lbl_DemandSuresi.Name = "lbl_DemandSuresi";
            this.lbl_DemandSuresi.Size = new System.Drawing.Size(84, 13);
            this.lbl_DemandSuresi.TabIndex = 0;
            this.lbl_DemandSuresi.Text = "Demand Süresi";
            // 
            // nm_demand_suresi
            // 
            this.nm_demand_suresi.Location = new System.Drawing.Point(160, 20);
            this.nm_demand_suresi.Name = "nm_demand_suresi";
            this.nm_demand_suresi.Size = new System.Drawing.Size(84, 20);
            this.nm_demand_suresi.TabIndex = 1;
            this.nm_demand_suresi.ValueChanged += new System.EventHandler(this.nm_demand_suresi_ValueChanged);
            // 
            // lbl_TrafoSarim
            // 
            this.lbl_TrafoSarim.AutoSize = true;
            this.lbl_TrafoSarim.Location = new System.Drawing.Point(6, 55);
            this.lbl_TrafoSarim.Name = "lbl_TrafoSarim";
            this.lbl_TrafoSarim.Size = new System.Drawing.Size(146, 13);
            this.lbl_TrafoSarim.TabIndex = 2;
            this.lbl_TrafoSarim.Text = "Akım Trafo Sarım Sayısı";
            // 
            // nm_trafo_sarim
            // 
            this.nm_trafo_sarim.Location = new System.Drawing.Point(160, 52);
            this.nm_trafo_sarim.Name = "nm_trafo_sarim";
            this.nm_trafo_sarim.Size = new System.Drawing.Size(84, 20);
            this.nm_trafo_sarim.TabIndex = 3;
            // 
            // btn_demand_sarimsayisi_gonder
            // 
            this.btn_demand_sarimsayisi_gonder.Location = new System.Drawing.Point(160, 112);
            this.btn_demand_sarimsayisi_gonder.Name = "btn_demand_sarimsayisi_gonder";
            this.btn_demand_sarimsayisi_gonder.Size = new System.Drawing.Size(84, 26);
            this.btn_demand_sarimsayisi_gonder.TabIndex = 4;
            this.btn_demand_sarimsayisi_gonder.Text = "Gönder";
            this.btn_demand_sarimsayisi_gonder.UseVisualStyleBackColor = true;
            this.btn_demand_sarimsayisi_gonder.Click += new System.EventHandler(this.btn_demand_sarimsayisi_gonder_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lbl_Sifre);
            this.groupBox1.Controls.Add(this.btn_sifre);
            this.groupBox1.Controls.Add(this.lbl_FazSirasi);
            this.groupBox1.Controls.Add(this.btn_fazSirasi);
            this.groupBox1.Controls.Add(this.lbl_KayitliDemand);
            this.groupBox1.Controls.Add(this.btn_demandSil);
            this.groupBox1.Location = new System.Drawing.Point(518, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(250, 145);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // lbl_Sifre
            // 
            this.lbl_Sifre.AutoSize = true;
            this.lbl_Sifre.Location = new System.Drawing.Point(6, 27);
            this.lbl_Sifre.Name = "lbl_Sifre";
            this.lbl_Sifre.Size = new System.Drawing.Size(35, 13);
            this.lbl_Sifre.TabIndex = 0;
            this.lbl_Sifre.Text = "Şifre";
            // 
            // btn_sifre
            // 
            this.btn_sifre.BackColor = System.Drawing.Color.Red;
            this.btn_sifre.Location = new System.Drawing.Point(160, 20);
            this.btn_sifre.Name = "btn_sifre";
            this.btn_sifre.Size = new System.Drawing.Size(84, 26);
            this.btn_sifre.TabIndex = 1;
            this.btn_sifre.Text = "PASİF";
            this.btn_sifre.UseVisualStyleBackColor = false;
            this.btn_sifre.Click += new System.EventHandler(this.btn_sifre_Click);
            // 
            // lbl_FazSirasi
            // 
            this.lbl_FazSirasi.AutoSize = true;
            this.lbl_FazSirasi.Location = new System.Drawing.Point(6, 59);
            this.lbl_FazSirasi.Name = "lbl_FazSirasi";
            this.lbl_FazSirasi.Size = new System.Drawing.Size(115, 13);
            this.lbl_FazSirasi.TabIndex = 2;
            this.lbl_FazSirasi.Text = "Faz Sırası Kontrol";
            // 
            // btn_fazSirasi
            // 
            this.btn_fazSirasi.BackColor = System.Drawing.Color.Red;
            this.btn_fazSirasi.Location = new System.Drawing.Point(160, 52);
            this.btn_fazSirasi.Name = "btn_fazSirasi";
            this.btn_fazSirasi.Size = new System.Drawing.Size(84, 26);
            this.btn_fazSirasi.TabIndex = 3;
            this.btn_fazSirasi.Text = "PASİF";
            this.btn_fazSirasi.UseVisualStyleBackColor = false;
            this.btn_fazSirasi.Click += new System.EventHandler(this.btn_fazSirasi_Click);
            // 
            // lbl_KayitliDemand
            // 
            this.lbl_KayitliDemand.AutoSize = true;
            this.lbl_KayitliDemand.Location = new System.Drawing.Point(6, 91);
            this.lbl_KayitliDemand.Name = "lbl_KayitliDemand";
            this.lbl_KayitliDemand.Size = new System.Drawing.Size(115, 13);
            this.lbl_KayitliDemand.TabIndex = 4;
            this.lbl_KayitliDemand.Text = "Kayıtlı Demand Sil";
            // 
            // btn_demandSil
            // 
            this.btn_demandSil.Location = new System.Drawing.Point(160, 84);
            this.btn_demandSil.Name = "btn_demandSil";
            this.btn_demandSil.Size = new System.Drawing.Size(84, 26);
            this.btn_demandSil.TabIndex = 5;
            this.btn_demandSil.Text = "Sil";
            this.btn_demandSil.UseVisualStyleBackColor = true;
            this.btn_demandSil.Click += new System.EventHandler(this.btn_demandSil_Click);
            // 
            // btn_genel_oku
            // 
            this.btn_genel_oku.Location = new System.Drawing.Point(520, 373);
            this.btn_genel_oku.Name = "btn_genel_oku";
            this.btn_genel_oku.Size = new System.Drawing.Size(120, 30);
            this.btn_genel_oku.TabIndex = 3;
            this.btn_genel_oku.Text = "Oku";
            this.btn_genel_oku.UseVisualStyleBackColor = true;
            this.btn_genel_oku.Click += new System.EventHandler(this.btn_genel_oku_Click);
            // 
            // btn_GenelSet_parametreleriYaz
            // 
            this.btn_GenelSet_parametreleriYaz.Location = new System.Drawing.Point(646, 373);
            this.btn_GenelSet_parametreleriYaz.Name = "btn_GenelSet_parametreleriYaz";
            this.btn_GenelSet_parametreleriYaz.Size = new System.Drawing.Size(120, 30);
            this.btn_GenelSet_parametreleriYaz.TabIndex = 4;
            this.btn_GenelSet_parametreleriYaz.Text = "Tümünü Yaz";
            this.btn_GenelSet_parametreleriYaz.UseVisualStyleBackColor = true;
            this.btn_GenelSet_parametreleriYaz.Click += new System.EventHandler(this.btn_GenelSet_parametreleriYaz_Click);
            // 
            // tb_Ayarlar
            // 
            this.tb_Ayarlar.Controls.Add(this.groupBox4);
            this.tb_Ayarlar.Controls.Add(this.grpbaglantiEk);
            this.tb_Ayarlar.Controls.Add(this.BtnOkuEK);
            this.tb_Ayarlar.Location = new System.Drawing.Point(4, 22);
            this.tb_Ayarlar.Name = "tb_Ayarlar";
            this.tb_Ayarlar.Padding = new System.Windows.Forms.Padding(3);
            this.tb_Ayarlar.Size = new System.Drawing.Size(782, 414);
            this.tb_Ayarlar.TabIndex = 4;
            this.tb_Ayarlar.Text = "Ayarlar";
            this.tb_Ayarlar.UseVisualStyleBackColor = true;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.lblGto);
            this.groupBox4.Controls.Add(this.nmGtoEK);
            this.groupBox4.Controls.Add(this.lblAto);
            this.groupBox4.Controls.Add(this.nmAtoEK);
            this.groupBox4.Controls.Add(this.lblDemandSure);
            this.groupBox4.Controls.Add(this.nmDemandEK);
            this.groupBox4.Controls.Add(this.lblTrafoSarim);
            this.groupBox4.Controls.Add(this.nmTrafoSayimEK);
            this.groupBox4.Controls.Add(this.btnYazEk);
            this.groupBox4.Controls.Add(this.lblSifreEK);
            this.groupBox4.Controls.Add(this.btnSifreEk);
            this.groupBox4.Controls.Add(this.lblKayitliDemandSilEK);
            this.groupBox4.Controls.Add(this.BtnKayitliDemandSilEK);
            this.groupBox4.Controls.Add(this.lblEnerjiSil);
            this.groupBox4.Controls.Add(this.btnEnerjiSil);
            this.groupBox4.Location = new System.Drawing.Point(6, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(250, 290);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // lblGto
            // 
            this.lblGto.AutoSize = true;
            this.lblGto.Location = new System.Drawing.Point(6, 23);
            this.lblGto.Name = "lblGto";
            this.lblGto.Size = new System.Drawing.Size(121, 13);
            this.lblGto.TabIndex = 0;
            this.lblGto.Text = "Gerilim Trafo Oranı";
            // 
            // nmGtoEK
            // 
            this.nmGtoEK.Location = new System.Drawing.Point(160, 20);
            this.nmGtoEK.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nmGtoEK.Name = "nmGtoEK";
            this.nmGtoEK.Size = new System.Drawing.Size(84, 20);
            this.nmGtoEK.TabIndex = 1;
            // 
            // lblAto
            // 
            this.lblAto.AutoSize = true;
            this.lblAto.Location = new System.Drawing.Point(6, 55);
            this.lblAto.Name = "lblAto";
            this.lblAto.Size = new System.Drawing.Size(103, 13);
            this.lblAto.TabIndex = 2;
            this.lblAto.Text = "Akım Trafo Oranı";
            // 
            // nmAtoEK
            // 
            this.nmAtoEK.Location = new System.Drawing.Point(160, 52);
            this.nmAtoEK.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.nmAtoEK.Name = "nmAtoEK";
            this.nmAtoEK.Size = new System.Drawing.Size(84, 20);
            this.nmAtoEK.TabIndex = 3;
            // 
            // lblDemandSure
            // 
            this.lblDemandSure.AutoSize = true;
            this.lblDemandSure.Location = new System.Drawing.Point(6, 87);
            this.lblDemandSure.Name = "lblDemandSure";
            this.lblDemandSure.Size = new System.Drawing.Size(84, 13);
            this.lblDemandSure.TabIndex = 4;
            this.lblDemandSure.Text = "Demand Süresi";
            // 
            // nmDemandEK
            // 
            this.nmDemandEK.Location = new System.Drawing.Point(160, 84);
            this.nmDemandEK.Name = "nmDemandEK";
            this.nmDemandEK.Size = new System.Drawing.Size(84, 20);
            this.nmDemandEK.TabIndex = 5;
            // 
            // lblTrafoSarim
            // 
            this.lblTrafoSarim.AutoSize = true;
            this.lblTrafoSarim.Location = new System.Drawing.Point(6, 119);
            this.lblTrafoSarim.Name = "lblTrafoSarim";
            this.lblTrafoSarim.Size = new System.Drawing.Size(115, 13);
            this.lblTrafoSarim.TabIndex = 6;
            this.lblTrafoSarim.Text = "Trafo Sarım Sayısı";
            // 
            // nmTrafoSayimEK
            // 
            this.nmTrafoSayimEK.Location = new System.Drawing.Point(160, 116);
            this.nmTrafoSayimEK.Name = "nmTrafoSayimEK";
            this.nmTrafoSayimEK.Size = new System.Drawing.Size(84, 20);
            this.nmTrafoSayimEK.TabIndex = 7;
            // 
            // btnYazEk
            // 
            this.btnYazEk.Location = new System.Drawing.Point(160, 148);
            this.btnYazEk.Name = "btnYazEk";
            this.btnYazEk.Size = new System.Drawing.Size(84, 26);
            this.btnYazEk.TabIndex = 8;
            this.btnYazEk.Text = "Gönder";
            this.btnYazEk.UseVisualStyleBackColor = true;
            this.btnYazEk.Click += new System.EventHandler(this.btnYazEk_Click);
            // 
            // lblSifreEK
            // 
            this.lblSifreEK.AutoSize = true;
            this.lblSifreEK.Location = new System.Drawing.Point(6, 197);
            this.lblSifreEK.Name = "lblSifreEK";
            this.lblSifreEK.Size = new System.Drawing.Size(35, 13);
            this.lblSifreEK.TabIndex = 9;
            this.lblSifreEK.Text = "Şifre";
            // 
            // btnSifreEk
            // 
            this.btnSifreEk.BackColor = System.Drawing.Color.Red;
            this.btnSifreEk.Location = new System.Drawing.Point(160, 190);
            this.btnSifreEk.Name = "btnSifreEk";
            this.btnSifreEk.Size = new System.Drawing.Size(84, 26);
            this.btnSifreEk.TabIndex = 10;
            this.btnSifreEk.Text = "PASİF";
            this.btnSifreEk.UseVisualStyleBackColor = false;
            this.btnSifreEk.Click += new System.EventHandler(this.btnSifreEk_Click);
            // 
            // lblKayitliDemandSilEK
            // 
            this.lblKayitliDemandSilEK.AutoSize = true;
            this.lblKayitliDemandSilEK.Location = new System.Drawing.Point(6, 229);
            this.lblKayitliDemandSilEK.Name = "lblKayitliDemandSilEK";
            this.lblKayitliDemandSilEK.Size = new System.Drawing.Size(115, 13);
            this.lblKayitliDemandSilEK.TabIndex = 11;
            this.lblKayitliDemandSilEK.Text = "Kayıtlı Demand Sil";
            // 
            // BtnKayitliDemandSilEK
            // 
            this.BtnKayitliDemandSilEK.Location = new System.Drawing.Point(160, 222);
            this.BtnKayitliDemandSilEK.Name = "BtnKayitliDemandSilEK";
            this.BtnKayitliDemandSilEK.Size = new System.Drawing.Size(84, 26);
            this.BtnKayitliDemandSilEK.TabIndex = 12;
            this.BtnKayitliDemandSilEK.Text = "Sil";
            this.BtnKayitliDemandSilEK.UseVisualStyleBackColor = true;
            this.BtnKayitliDemandSilEK.Click += new System.EventHandler(this.BtnKayitliDemandSilEK_Click);
            // 
            // lblEnerjiSil
            // 
            this.lblEnerjiSil.AutoSize = true;
            this.lblEnerjiSil.Location = new System.Drawing.Point(6, 261);
            this.lblEnerjiSil.Name = "lblEnerjiSil";
            this.lblEnerjiSil.Size = new System.Drawing.Size(66, 13);
            this.lblEnerjiSil.TabIndex = 13;
            this.lblEnerjiSil.Text = "Enerji Sil";
            this.lblEnerjiSil.Visible = false;
            // 
            // btnEnerjiSil
            // 
            this.btnEnerjiSil.Location = new System.Drawing.Point(160, 254);
            this.btnEnerjiSil.Name = "btnEnerjiSil";
            this.btnEnerjiSil.Size = new System.Drawing.Size(84, 26);
            this.btnEnerjiSil.TabIndex = 14;
            this.btnEnerjiSil.Text = "Sil";
            this.btnEnerjiSil.UseVisualStyleBackColor = true;
            this.btnEnerjiSil.Visible = false;
            this.btnEnerjiSil.Click += new System.EventHandler(this.btnEnerjiSil_Click);
            // 
            // grpbaglantiEk
            // 
            this.grpbaglantiEk.Controls.Add(this.label3);
            this.grpbaglantiEk.Controls.Add(this.txtModbusIDEK);
            this.grpbaglantiEk.Controls.Add(this.label4);
            this.grpbaglantiEk.Controls.Add(this.cmbBaudrateEK);
            this.grpbaglantiEk.Controls.Add(this.btnBaglantiYazEk);
            this.grpbaglantiEk.Location = new System.Drawing.Point(262, 6);
            this.grpbaglantiEk.Name = "grpbaglantiEk";
            this.grpbaglantiEk.Size = new System.Drawing.Size(250, 145);
            this.grpbaglantiEk.TabIndex = 1;
            this.grpbaglantiEk.TabStop = false;
            this.grpbaglantiEk.Text = "Bağlantı Ayarları";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Modbus ID";
            // 
            // txtModbusIDEK
            // 
            this.txtModbusIDEK.Location = new System.Drawing.Point(160, 20);
            this.txtModbusIDEK.Name = "txtModbusIDEK";
            this.txtModbusIDEK.Size = new System.Drawing.Size(84, 20);
            this.txtModbusIDEK.TabIndex = 1;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 13);
            this.label4.TabIndex = 2;
            this.label4.Text = "Baudrate";
            // 
            // cmbBaudrateEK
            // 
            this.cmbBaudrateEK.FormattingEnabled = true;
            this.cmbBaudrateEK.Items.AddRange(new object[] {
            "1200",
            "2400",
            "4800",
            "9600",
            "19200",
            "38400",
            "56000",
            "57600"});
            this.cmbBaudrateEK.Location = new System.Drawing.Point(160, 52);
            this.cmbBaudrateEK.Name = "cmbBaudrateEK";
            this.cmbBaudrateEK.Size = new System.Drawing.Size(84, 21);
            this.cmbBaudrateEK.TabIndex = 3;
            // 
            // btnBaglantiYazEk
            // 
            this.btnBaglantiYazEk.Location = new System.Drawing.Point(160, 112);
            this.btnBaglantiYazEk.Name = "btnBaglantiYazEk";
            this.btnBaglantiYazEk.Size = new System.Drawing.Size(84, 26);
            this.btnBaglantiYazEk.TabIndex = 4;
            this.btnBaglantiYazEk.Text = "Gönder";
            this.btnBaglantiYazEk.UseVisualStyleBackColor = true;
            this.btnBaglantiYazEk.Click += new System.EventHandler(this.btnBaglantiEk_Click);
            // 
            // BtnOkuEK
            // 
            this.BtnOkuEK.Location = new System.Drawing.Point(520, 373);
            this.BtnOkuEK.Name = "BtnOkuEK";
            this.BtnOkuEK.Size = new System.Drawing.Size(120, 30);
            this.BtnOkuEK.TabIndex = 2;
            this.BtnOkuEK.Text = "Oku";
            this.BtnOkuEK.UseVisualStyleBackColor = true;
            this.BtnOkuEK.Click += new System.EventHandler(this.BtnOkuEK_Click);
            // 
            // tmrkontrol
            // 
            this.tmrkontrol.Interval = 1000;
            this.tmrkontrol.Tick += new System.EventHandler(this.tmrkontrol_Tick);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl});
            this.toolStrip2.Location = new System.Drawing.Point(0, 440);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(790, 25);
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
            // m_ayarlar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 465);
            this.Controls.Add(this.Tab_Control);
            this.Controls.Add(this.toolStrip2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "m_ayarlar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ayarlar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.m_ayarlar_FormClosing);
            this.Load += new System.EventHandler(this.m_ayarlar_Load);
            this.Tab_Control.ResumeLayout(false);
            this.tb_Gerilim.ResumeLayout(false);
            this.tb_Gerilim.PerformLayout();
            this.tb_Akim.ResumeLayout(false);
            this.tb_Akim.PerformLayout();
            this.tb_genel.ResumeLayout(false);
            this.tb_genel.PerformLayout();
            this.grp_Dus_Gerilim.ResumeLayout(false);
            this.grp_Dus_Gerilim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_dus_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_dus_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_dus_bekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_dus)).EndInit();
            this.grp_Yuk_Gerilim.ResumeLayout(false);
            this.grp_Yuk_Gerilim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_yuk_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_yuk_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_Gerilim_yuk_bekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gerilim_yuk)).EndInit();
            this.grp_Gerilim_aktifpasif.ResumeLayout(false);
            this.grp_Gerilim_aktifpasif.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_gto)).EndInit();
            this.grp_Gerilim_Asimetri.ResumeLayout(false);
            this.grp_Gerilim_Asimetri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri_bekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_asimetri)).EndInit();
            this.grp_Gerilim_gto_baglanti.ResumeLayout(false);
            this.grp_Gerilim_gto_baglanti.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.grp_notr_akim.ResumeLayout(false);
            this.grp_notr_akim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_notr_akim_dus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_notr_akim_yuk)).EndInit();
            this.grp_demeraj.ResumeLayout(false);
            this.grp_demeraj.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demeraj_carpani)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demeraj_zamani)).EndInit();
            this.grp_yuk_akim.ResumeLayout(false);
            this.grp_yuk_akim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_akim_hata_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_yuk_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_akim_hata_bekleme)).EndInit();
            this.grp_sigorta_reset.ResumeLayout(false);
            this.grp_sigorta_reset.PerformLayout();
            this.grp_dus_akim.ResumeLayout(false);
            this.grp_dus_akim.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_hata_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_akim_hata_bekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_dus)).EndInit();
            this.grp_akim_asimetri.ResumeLayout(false);
            this.grp_akim_asimetri.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_hata_reset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri_hata_bekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_asimetri)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_akim_yuk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_ato)).EndInit();
            this.grp_Baglanti.ResumeLayout(false);
            this.grp_Baglanti.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_trafo_sarim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_demand_suresi)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tb_frekans.ResumeLayout(false);
            this.tb_frekans.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.grp_Yuksek_Frekans.ResumeLayout(false);
            this.grp_Yuksek_Frekans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekansReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekansBekleme)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grp_Dus_Frekans.ResumeLayout(false);
            this.grp_Dus_Frekans.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekansReset)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekansBekleme)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekans_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_yuk_frekans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekans_his)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nm_dus_frekans)).EndInit();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.tb_Ayarlar.ResumeLayout(false);
            this.tb_Ayarlar.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nmTrafoSayimEK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmDemandEK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmAtoEK)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nmGtoEK)).EndInit();
            this.grpbaglantiEk.ResumeLayout(false);
            this.grpbaglantiEk.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
