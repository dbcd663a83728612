/*
 * Shows a device's protection settings on a Windows Forms dialog by decoding a raw register reply
 * held in receive_buffer into numeric boxes, combo boxes and colored status buttons. There is one
 * reader method per group: voltage, frequency, general, current and connection. Each reader
 * assumes the buffer holds the reply for its own group, skips the first three bytes, and reads
 * two-byte values high byte first at fixed offsets. The voltage reader also stores the transformer
 * ratio and connection type in fields, and the two range methods size the voltage set-point boxes
 * from those fields, so Gerilim_Oku has to run before them. Flags are shown as red Pasif or green
 * Aktif buttons, with the text taken from LangTur.
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Model;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using System.Net.Sockets;
using System.Net;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        ClRegister Register = new ClRegister();

        /// <summary>
        /// Holds the raw reply that every *_Oku method decodes. All readers start at index 3, and
        /// the highest index read is 40 (in Gerilim_Oku), so 255 bytes leaves room for every group.
        /// The same index means a different setting in each group, so this buffer must hold the
        /// reply for the matching group before its reader is called.
        /// </summary>
        byte[] receive_buffer = new byte[255];
        Properties.Settings settings = Properties.Settings.Default;
        Baglanti_Ayarlari baglanti_ayarlarii = new Baglanti_Ayarlari();
        private IPAddress[] remoteHost;
        private Thread baslat;
        /// <summary>
        /// Transformer ratios and the voltage connection type, kept as fields so the range methods
        /// below can reuse what the last reader decoded. Until Gerilim_Oku runs, Gerilim_Trafo and
        /// Gerilim_Baglanti stay 0.
        /// </summary>
        float Akim_Trafo = 0;
        float Gerilim_Trafo = 0;
        float Gerilim_Baglanti = 0;
        /// <summary>
        /// Line-to-line set-points, assigned only when the connection code is 1 (delta). Otherwise
        /// they keep their previous values.
        /// </summary>
        double Yuk_Gerilim_SetLL = 0;
        double Dus_Gerilim_SetLL = 0;

        /// <summary>
        /// Copied once, when this form instance is created. A later change to cihaz_giris.model
        /// does not reach this field.
        /// </summary>
        string Model = cihaz_giris.model;

        private IContainer components = null;

        private TabControl Tab_Control;
        private TabPage tb_Gerilim;
        private Button btn_Gerilim_Oku;
        private Button btn_Gerilim_Gonder;
        private TabPage tb_Akim;
        private TabPage tb_genel;
        private GroupBox grp_Dus_Gerilim;
        private Label lbl_Dus_g_his;
        private Label lbl_Dus_g_Reset;
        private Button btn_gerilim_dus;
        private NumericUpDown nm_Gerilim_dus_reset;
        private NumericUpDown nm_gerilim_dus_his;
        private Label lbl_Dus_g_GerilimSet;
        private NumericUpDown nm_Gerilim_dus_bekleme;
        private Label lbl_Dus_g_bekleme;
        private NumericUpDown nm_gerilim_dus;
        private Label lbl_Dus_g_GerilimV;
        private GroupBox grp_Yuk_Gerilim;
        private Button btn_gerilim_yuk;
        private NumericUpDown nm_Gerilim_yuk_reset;
        private NumericUpDown nm_gerilim_yuk_his;
        private Label lbl_Yuk_g_his;
        private Label lbl_Yuk_gerilimSet;
        private NumericUpDown nm_Gerilim_yuk_bekleme;
        private Label lbl_Yuk_g_Reset;
        private Label lbl_Yuk_g_bekleme;
        private NumericUpDown nm_gerilim_yuk;
        private Label lbl_Yuk_g_GerilimV;
        private Button btn_gerilim_dus_gonder;
        private GroupBox grp_Gerilim_aktifpasif;
        private Button btn_gto_gonder;
        private Button btn_gerilim_reset;
        private ComboBox cmb_gerilim_baglanti;
        private Label lbl_gerilimOtoReset;
        private Button btn_gerilim_sigorta;
        private Label lbl_gerilimSigorta;
        private Label lbl_baglantiSekli;
        private NumericUpDown nm_gto;
        private Label lbl_gto;
        private GroupBox grp_Gerilim_Asimetri;
        private Label lbl_g_asimetri_his;
        private Label lbl_g_asimetri_reset;
        private Button btn_gerilim_asimetri;
        private Button btn_asimetri_gonder;
        private NumericUpDown nm_asimetri_reset;
        private NumericUpDown nm_asimetri_his;
        private Label lbl_g_AsimetriSet;
        private NumericUpDown nm_asimetri_bekleme;
        private Label lbl_g_asimetri_bekleme;
        private NumericUpDown nm_asimetri;
        private Label lbl_g_Asimetri;
        private GroupBox grp_Gerilim_gto_baglanti;
        private Panel panel1;
        private Panel panel2;
        private GroupBox grp_notr_akim;
        private Button btn_notr_akim_aktifpasif;
        private Button btn_notr_akim_gonder;
        private NumericUpDown nm_notr_akim_dus;
        private Label label51;
        private Label label52;
        private NumericUpDown nm_notr_akim_yuk;
        private Label label53;
        private GroupBox grp_demeraj;
        private Label lbl_demerajcarpan;
        private Button btn_demeraj_set;
        private Button btn_akim_demeraj_gonder;
        private NumericUpDown nm_demeraj_carpani;
        private Label lbl_akim_demeraj;
        private NumericUpDown nm_demeraj_zamani;
        private Label lbl_demeraj_zamani;
        private Button btn_akim_oku;
        private GroupBox grp_yuk_akim;
        private Button btn_yuk_akim_set;
        private NumericUpDown nm_yuk_akim_hata_reset;
        private NumericUpDown nm_akim_yuk_his;
        private Label lbl_yuk_akim_his;
        private Button btn_akim_yuk_gonder;
        private Label lbl_yuk_akim_set;
        private NumericUpDown nm_yuk_akim_hata_bekleme;
        private Label lbl_yuk_reset_akim;
        private Label lbl_yuk_bekleme_akim;
        private Label lbl_yuk_akim;
        private GroupBox grp_sigorta_reset;
        private Button btn_akim_otoreset_set;
        private Label lbl_akimOtoReset;
        private Button btn_akim_sigorta_set;
        private Label lbl_akimSigorta;
        private GroupBox grp_dus_akim;
        private Label lbl_dus_akim_his;
        private Label lbl_dus_reset_akim;
        private Button btn_dus_akim_set;
        private Button btn_akim_dus_gonder;
        private NumericUpDown nm_dus_akim_hata_reset;
        private NumericUpDown nm_dus_akim_his;
        private Label lbl_dus_akim_set;
        private NumericUpDown nm_dus_akim_hata_bekleme;
        private Label lbl_dus_bekleme_akim;
        private NumericUpDown nm_akim_dus;
        private Label lbl_dus_akim;
        private GroupBox grp_akim_asimetri;
        private Label lbl_akim_asimetriHis;
        private Label lbl_akim_asimetriReset;
        private Button btn_asimetri_akim_set;
        private Button btn_akim_asimetri_gonder;
        private NumericUpDown nm_akim_asimetri_hata_reset;
        private NumericUpDown nm_akim_asimetri_his;
        private Label lbl_akim_asimetriSet;
        private NumericUpDown nm_akim_asimetri_hata_bekleme;
        private Label lbl_akim_asimetriBekleme;
        private NumericUpDown nm_akim_asimetri;
        private Label lbl_akim_asimetri;
        private NumericUpDown nm_akim_yuk;
        private Button btn_ato_gonder;
        private Label lbl_Ato;
        private NumericUpDown nm_ato;
        private GroupBox grp_Baglanti;
        public ComboBox cmbBaudrate;
        private Label label12;
        public TextBox txtModbusID;
        private Label label14;
        private Button btn_parametreleri_yaz;
        private Button btn_genel_oku;
        private GroupBox groupBox2;
        private Label lbl_TrafoSarim;
        private NumericUpDown nm_trafo_sarim;
        private Button btn_demand_sarimsayisi_gonder;
        private Label lbl_DemandSuresi;
        private NumericUpDown nm_demand_suresi;
        private GroupBox groupBox1;
        private Button btn_demandSil;
        private Label lbl_KayitliDemand;
        private Button btn_fazSirasi;
        private Label lbl_FazSirasi;
        private Button btn_sifre;
        private Label lbl_Sifre;
        private Button btn_baglanti_gonder;
        private Button btn_akim_parametreleri_yaz;
        private TabPage tb_frekans;
        private Panel panel3;
        private Button btn_Fekans_parametreYaz;
        private Button btn_Frekans_Oku;
        private GroupBox grp_Yuksek_Frekans;
        private Button btn_frekans_yuk_aktifpasif;
        private NumericUpDown nm_yuk_frekansReset;
        private Label lbl_Yuk_Frekans_His;
        private Button btn_yuk_frekans_yaz;
        private Label lbl_Yuk_FrekansSet;
        private NumericUpDown nm_yuk_frekansBekleme;
        private Label lbl_Yuk_Frekans_Reset;
        private Label lbl_Yuk_Frekans_Bekleme;
        private Label lbl_Yuk_Frekans;
        private GroupBox groupBox5;
        private Button btn_frekansReset;
        private Label lbl_FrekansOtoReset;
        private GroupBox grp_Dus_Frekans;
        private Label lbl_Dus_Frekans_His;
        private Label lbl_Dus_Frekans_Reset;
        private Button btn_frekans_dus_aktifpasif;
        private Button btn_dus_frekans_yaz;
        private NumericUpDown nm_dus_frekansReset;
        private Label lbl_Dus_FrekansSet;
        private NumericUpDown nm_dus_frekansBekleme;
        private Label lbl_Dus_Frekans_Bekleme;
        private Label lbl_Dus_Frekans;
        private Button btn_GenelSet_parametreleriYaz;
        private NumericUpDown nm_yuk_frekans_his;
        private NumericUpDown nm_yuk_frekans;
        private NumericUpDown nm_dus_frekans_his;
        private NumericUpDown nm_dus_frekans;
        public System.Windows.Forms.Timer tmrkontrol;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolBaglanti;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolVeriAl;
        private TabPage tb_Ayarlar;
        private GroupBox groupBox4;
        private Button BtnKayitliDemandSilEK;
        private Label lblKayitliDemandSilEK;
        private Label lblTrafoSarim;
        private Button btnSifreEk;
        private Label lblSifreEK;
        private NumericUpDown nmTrafoSayimEK;
        private Button btnYazEk;
        private Label lblDemandSure;
        private Label lblAto;
        private NumericUpDown nmDemandEK;
        private NumericUpDown nmAtoEK;
        private Label lblGto;
        private NumericUpDown nmGtoEK;
        private GroupBox grpbaglantiEk;
        private Button btnBaglantiYazEk;
        public TextBox txtModbusIDEK;
        private Label label3;
        public ComboBox cmbBaudrateEK;
        private Label label4;
        private Button btnEnerjiSil;
        private Label lblEnerjiSil;
        private Button BtnOkuEK;

        /// <summary>
        /// The readers write straight into the form's controls, so InitializeComponent has to have
        /// run before any *_Oku call.
        /// </summary>
        public m_ayarlar()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Decodes the voltage group. Each two-byte register is rebuilt as high &lt;&lt; 8 | low;
        /// for example, bytes 0x00 and 0xE6 give 230. Only the over-voltage and under-voltage
        /// set-points and their hysteresis values are multiplied by the transformer ratio. Delay,
        /// reset, asymmetry and flag values are shown as raw register numbers.
        /// </summary>
        private void Gerilim_Oku()
        {
            float Gerilim_Yuk, Gerilim_Yuk_Bekleme, Gerilim_Yuk_Reset, Gerilim_Yuk_His, Gerilim_Dus, Gerilim_Dus_Bekleme, Gerilim_Dus_Reset, Gerilim_Dus_His, Gerilim_Dengesizlik, Gerilim_Dengesizlik_Bekleme, Gerilim_Dengesizlik_Reset, Gerilim_Dengesizlik_His, Gerilim_Yuk_Aktif, Gerilim_Dus_Aktif, Gerilim_Dengesizlik_Aktif, Gerilim_Sigorta_Aktif, Gerilim_Oto_Reset_Aktif;

            //Dönüştürme Oranı
            Gerilim_Trafo = receive_buffer[33] << 8 | receive_buffer[34];
            // Connection code: 0 is treated as star and 1 as delta. It is decoded first because it
            // decides how the set-points below are scaled.
            Gerilim_Baglanti = receive_buffer[37] << 8 | receive_buffer[38];

            // Star case: the set-point is the raw value times the ratio, so raw 230 with ratio 1
            // shows 230, and with ratio 2 shows 460.
            if (Gerilim_Baglanti == 0)//Gerilim Yıldız olduğu durumda -------------------------------------------//-------------
            {
                Gerilim_Yuk = (receive_buffer[3] << 8 | receive_buffer[4]) * Gerilim_Trafo;
                Gerilim_Yuk_His = (receive_buffer[9] << 8 | receive_buffer[10]) * Gerilim_Trafo;

                nm_gerilim_yuk.Text = Convert.ToString(Gerilim_Yuk);
                nm_gerilim_yuk_his.Text = Convert.ToString(Gerilim_Yuk_His);

                Gerilim_Dus = (receive_buffer[13] << 8 | receive_buffer[14]) * Gerilim_Trafo;
                Gerilim_Dus_His = (receive_buffer[19] << 8 | receive_buffer[20]) * Gerilim_Trafo;

                nm_gerilim_dus.Text = Convert.ToString(Gerilim_Dus);
                nm_gerilim_dus_his.Text = Convert.ToString(Gerilim_Dus_His);
            }

            // Delta case: the set-point is also multiplied by 1.73, parsed in Turkish culture
            // where the comma is the decimal separator. Raw 230 with ratio 1 shows about 397.9.
            // Hysteresis gets only the ratio, not 1.73. If the code is neither 0 nor 1, neither
            // block runs and the four set-point boxes keep their old text.
            if (Gerilim_Baglanti == 1) //gerilim üçgen olduğu durumda
            {
                Yuk_Gerilim_SetLL = (double)(receive_buffer[3] << 8 | receive_buffer[4]) * Gerilim_Trafo * Convert.ToDouble("1,73", CultureInfo.GetCultureInfo("tr-TR"));
                Gerilim_Yuk_His = (receive_buffer[9] << 8 | receive_buffer[10]) * Gerilim_Trafo;

                nm_gerilim_yuk.Text = Convert.ToString(Yuk_Gerilim_SetLL);
                nm_gerilim_yuk_his.Text = Convert.ToString(Gerilim_Yuk_His);

                Dus_Gerilim_SetLL = (double)(receive_buffer[13] << 8 | receive_buffer[14]) * Gerilim_Trafo * Convert.ToDouble("1,73", CultureInfo.GetCultureInfo("tr-TR"));
                Gerilim_Dus_His = (receive_buffer[19] << 8 | receive_buffer[20]) * Gerilim_Trafo;

                nm_gerilim_dus.Text = Convert.ToString(Dus_Gerilim_SetLL);
                nm_gerilim_dus_his.Text = Convert.ToString(Gerilim_Dus_His);
            }

            // Delay, reset and flag registers are shown unscaled, whatever the connection type.
            Gerilim_Yuk_Bekleme = receive_buffer[5] << 8 | receive_buffer[6];
            Gerilim_Yuk_Reset = receive_buffer[7] << 8 | receive_buffer[8];
            Gerilim_Yuk_Aktif = receive_buffer[11] << 8 | receive_buffer[12];

            Gerilim_Dus_Bekleme = receive_buffer[15] << 8 | receive_buffer[16];
            Gerilim_Dus_Reset = receive_buffer[17] << 8 | receive_buffer[18];

            Gerilim_Dus_Aktif = receive_buffer[21] << 8 | receive_buffer[22];

            Gerilim_Dengesizlik = receive_buffer[23] << 8 | receive_buffer[24];

            Gerilim_Dengesizlik_Bekleme = receive_buffer[25] << 8 | receive_buffer[26];
            Gerilim_Dengesizlik_Reset = receive_buffer[27] << 8 | receive_buffer[28];
            Gerilim_Dengesizlik_His = receive_buffer[29] << 8 | receive_buffer[30];
            Gerilim_Dengesizlik_Aktif = receive_buffer[31] << 8 | receive_buffer[32];

            Gerilim_Sigorta_Aktif = receive_buffer[35] << 8 | receive_buffer[36];
            Gerilim_Oto_Reset_Aktif = receive_buffer[39] << 8 | receive_buffer[40];
          
            nm_Gerilim_yuk_bekleme.Text = Convert.ToString(Gerilim_Yuk_Bekleme);
            nm_Gerilim_yuk_reset.Text = Convert.ToString(Gerilim_Yuk_Reset);

            nm_Gerilim_dus_bekleme.Text = Convert.ToString(Gerilim_Dus_Bekleme);
            nm_Gerilim_dus_reset.Text = Convert.ToString(Gerilim_Dus_Reset);

            nm_asimetri.Text = Convert.ToString(Gerilim_Dengesizlik);
            nm_asimetri_bekleme.Text = Convert.ToString(Gerilim_Dengesizlik_Bekleme);
            nm_asimetri_reset.Text = Convert.ToString(Gerilim_Dengesizlik_Reset);
            nm_asimetri_his.Text = Convert.ToString(Gerilim_Dengesizlik_His);

            // The combo first gets the numeric code. For codes 0 and 1 this text is replaced by
            // the localized star or delta label at the end of the method; any other code stays
            // visible as a number.
            nm_gto.Text = Convert.ToString(Gerilim_Trafo);
            cmb_gerilim_baglanti.Text = Convert.ToString(Gerilim_Baglanti);

            // Here only 0 and 1 change a button. Any other flag value leaves the button's previous
            // color and text. The frequency, current and general readers instead treat every
            // non-zero value as active.
            if (Gerilim_Yuk_Aktif == 0)
            {
                btn_gerilim_yuk.BackColor = Color.Red;
                btn_gerilim_yuk.Text = LangTur.Pasif;
            }
            if (Gerilim_Yuk_Aktif == 1)
            {
                btn_gerilim_yuk.BackColor = Color.Green;
                btn_gerilim_yuk.Text = LangTur.Aktif;
            }
            if (Gerilim_Dus_Aktif == 0)
            {
                btn_gerilim_dus.BackColor = Color.Red;
                btn_gerilim_dus.Text = LangTur.Pasif;
            }
            if (Gerilim_Dus_Aktif == 1)
            {
                btn_gerilim_dus.BackColor = Color.Green;
                btn_gerilim_dus.Text = LangTur.Aktif;
            }
            if (Gerilim_Dengesizlik_Aktif == 0)
            {
                btn_gerilim_asimetri.BackColor = Color.Red;
                btn_gerilim_asimetri.Text = LangTur.Pasif;
            }
            if (Gerilim_Dengesizlik_Aktif == 1)
            {
                btn_gerilim_asimetri.BackColor = Color.Green;
                btn_gerilim_asimetri.Text = LangTur.Aktif;
            }
            if (Gerilim_Sigorta_Aktif == 0)
            {
                btn_gerilim_sigorta.BackColor = Color.Red;
                btn_gerilim_sigorta.Text = LangTur.Pasif;
            }
            if (Gerilim_Sigorta_Aktif == 1)
            {
                btn_gerilim_sigorta.BackColor = Color.Green;
                btn_gerilim_sigorta.Text = LangTur.Aktif;
            }
            if (Gerilim_Oto_Reset_Aktif == 0)
            {
                btn_gerilim_reset.BackColor = Color.Red;
                btn_gerilim_reset.Text = LangTur.Pasif;
            }
            if (Gerilim_Oto_Reset_Aktif == 1)
            {
                btn_gerilim_reset.BackColor = Color.Green;
                btn_gerilim_reset.Text = LangTur.Aktif;
            }

            if (Gerilim_Baglanti == 0)
            {
                cmb_gerilim_baglanti.Text = LangTur.Yildiz;
            }
            if (Gerilim_Baglanti == 1)
            {
                cmb_gerilim_baglanti.Text = LangTur.Ucgen;
            }
        }
        /// <summary>
        /// Decodes the frequency group. Set-points and hysteresis are stored in tenths, so raw 500
        /// (bytes 0x01, 0xF4) is shown as 50. Delay and reset values are shown unscaled.
        /// </summary>
        private void Frekans_Oku()
        {
            float Frekans_Yuk, Frekans_Yuk_Bekleme, Frekans_Yuk_Reset, Frekans_Yuk_His, Frekans_Dus, Frekans_Dus_Bekleme, Frekans_Dus_Reset, Frekans_Dus_His, Frekans_Yuk_Aktif, Frekans_Dus_Aktif, Frekans_Oto_Reset_Aktif;
                       
            Frekans_Yuk = (receive_buffer[3] << 8 | receive_buffer[4]) / 10f;
            Frekans_Yuk_Bekleme = receive_buffer[5] << 8 | receive_buffer[6];
            Frekans_Yuk_Reset = receive_buffer[7] << 8 | receive_buffer[8];
            Frekans_Yuk_His = (receive_buffer[9] << 8 | receive_buffer[10]) / 10f;
            Frekans_Yuk_Aktif = receive_buffer[11] << 8 | receive_buffer[12];

            Frekans_Dus = (receive_buffer[13] << 8 | receive_buffer[14]) / 10f;
            Frekans_Dus_Bekleme = receive_buffer[15] << 8 | receive_buffer[16];
            Frekans_Dus_Reset = receive_buffer[17] << 8 | receive_buffer[18];
            Frekans_Dus_His = (receive_buffer[19] << 8 | receive_buffer[20]) / 10f;
            Frekans_Dus_Aktif = receive_buffer[21] << 8 | receive_buffer[22];
            Frekans_Oto_Reset_Aktif = receive_buffer[23] << 8 | receive_buffer[24];

            nm_yuk_frekans.Text = Convert.ToString(Frekans_Yuk);
            nm_yuk_frekansBekleme.Text = Convert.ToString(Frekans_Yuk_Bekleme);
            nm_yuk_frekansReset.Text = Convert.ToString(Frekans_Yuk_Reset);
            nm_yuk_frekans_his.Text = Convert.ToString(Frekans_Yuk_His);
            
            nm_dus_frekans.Text = Convert.ToString(Frekans_Dus);
            nm_dus_frekansBekleme.Text = Convert.ToString(Frekans_Dus_Bekleme);
            nm_dus_frekansReset.Text = Convert.ToString(Frekans_Dus_Reset);
            nm_dus_frekans_his.Text = Convert.ToString(Frekans_Dus_His);

            // Zero shows red Pasif, and any other value shows green Aktif, so each button is
            // always updated.
            if (Frekans_Yuk_Aktif == 0)
            {
                btn_frekans_yuk_aktifpasif.BackColor = Color.Red;
                btn_frekans_yuk_aktifpasif.Text = LangTur.Pasif;
            }
            else
            {
                btn_frekans_yuk_aktifpasif.BackColor = Color.Green;
                btn_frekans_yuk_aktifpasif.Text = LangTur.Aktif;
            }
            if (Frekans_Dus_Aktif == 0)
            {
                btn_frekans_dus_aktifpasif.BackColor = Color.Red;
                btn_frekans_dus_aktifpasif.Text = LangTur.Pasif;
            }
            else
            {
                btn_frekans_dus_aktifpasif.BackColor = Color.Green;
                btn_frekans_dus_aktifpasif.Text = LangTur.Aktif;
            }
            if (Frekans_Oto_Reset_Aktif == 0)
            {
                btn_frekansReset.BackColor = Color.Red;

                btn_frekansReset.Text = LangTur.Pasif;
            }
            else
            {
                btn_frekansReset.BackColor = Color.Green;
                btn_frekansReset.Text = LangTur.Aktif;
            }
        }
        /// <summary>
        /// Decodes the general group. It reads the password flag, phase-order flag, demand period
        /// and transformer winding value; bytes 9 and 10 are not read.
        /// </summary>
        private void GenelSet_Oku()
        {
            float GSet_Sifre, GSet_Faz_Sirasi, GSet_Demand_Suresi, GSet_Trafo_Oran;


            GSet_Sifre = receive_buffer[3] << 8 | receive_buffer[4];
            GSet_Faz_Sirasi = receive_buffer[5] << 8 | receive_buffer[6];
            GSet_Demand_Suresi = receive_buffer[7] << 8 | receive_buffer[8];
            // Demand period and winding value are written as plain numbers. The two flags only
            // drive the button colors below.
            GSet_Trafo_Oran = receive_buffer[11] << 8 | receive_buffer[12];

            nm_demand_suresi.Text = Convert.ToString(GSet_Demand_Suresi);
            nm_trafo_sarim.Text = Convert.ToString(GSet_Trafo_Oran);

            // A non-zero password register counts as active, whatever its exact value.
            if (GSet_Sifre == 0)
            {
                btn_sifre.BackColor = Color.Red;
                btn_sifre.Text = LangTur.Pasif;
            }
            else
            {
                btn_sifre.BackColor = Color.Green;
                btn_sifre.Text = LangTur.Aktif;
            }
            if (GSet_Faz_Sirasi == 0)
            {
                btn_fazSirasi.BackColor = Color.Red;
                btn_fazSirasi.Text = LangTur.Pasif;
            }
            else
            {
                btn_fazSirasi.BackColor = Color.Green;
                btn_fazSirasi.Text = LangTur.Aktif;
            }
        }
        /// <summary>
        /// Decodes the current group. Unlike the other groups, the over-current and under-current
        /// set-points take four bytes each, high byte first. This shifts every later field by two
        /// bytes compared with the voltage layout.
        /// </summary>
        private void Akim_Oku()
        {
            float Akim_Yuk, Akim_Yuk_Bekleme, Akim_Yuk_Reset, Akim_Yuk_His, Akim_Dus, Akim_Dus_Bekleme, Akim_Dus_Reset, Akim_Dus_His, Akim_Dengesizlik, Akim_Dengesizlik_Bekleme, Akim_Dengesizlik_Reset, Akim_Dengesizlik_His, Akim_Yuk_Aktif, Akim_Dus_Aktif, Akim_Dengesizlik_Aktif;

            // Four bytes form one value, which is then divided by 10; bytes 0x00 0x00 0x04 0xD2
            // give 1234, shown as 123.4.
            Akim_Yuk = (Int64)(receive_buffer[3] << 24 | receive_buffer[4] << 16 | receive_buffer[5] << 8 | receive_buffer[6]) / 10f;
            Akim_Yuk_Bekleme = receive_buffer[7] << 8 | receive_buffer[8];
            Akim_Yuk_Reset = receive_buffer[9] << 8 | receive_buffer[10];
            // Hysteresis is two bytes in tenths, so raw 15 is shown as 1.5.
            Akim_Yuk_His = (receive_buffer[11] << 8 | receive_buffer[12]) / 10f;
            Akim_Yuk_Aktif = receive_buffer[13] << 8 | receive_buffer[14];

            Akim_Dus = (Int64)(receive_buffer[15] << 24 | receive_buffer[16] << 16 | receive_buffer[17] << 8 | receive_buffer[18]) / 10f;
            Akim_Dus_Bekleme = receive_buffer[19] << 8 | receive_buffer[20];
            Akim_Dus_Reset = receive_buffer[21] << 8 | receive_buffer[22];
            Akim_Dus_His = (receive_buffer[23] << 8 | receive_buffer[24]) / 10f;
            Akim_Dus_Aktif = receive_buffer[25] << 8 | receive_buffer[26];

            // The asymmetry value, delay, reset and hysteresis are shown as raw numbers, without
            // the division by 10 used for the over-current and under-current hysteresis.
            Akim_Dengesizlik = receive_buffer[27] << 8 | receive_buffer[28];
            Akim_Dengesizlik_Bekleme = receive_buffer[29] << 8 | receive_buffer[30];
            Akim_Dengesizlik_Reset = receive_buffer[31] << 8 | receive_buffer[32];
            Akim_Dengesizlik_His = receive_buffer[33] << 8 | receive_buffer[34];
            Akim_Dengesizlik_Aktif = receive_buffer[35] << 8 | receive_buffer[36];
                  
            nm_akim_yuk.Text = Convert.ToString(Akim_Yuk);
            nm_yuk_akim_hata_bekleme.Text = Convert.ToString(Akim_Yuk_Bekleme);
            nm_yuk_akim_hata_reset.Text = Convert.ToString(Akim_Yuk_Reset);
            nm_akim_yuk_his.Text = Convert.ToString(Akim_Yuk_His);

            nm_akim_dus.Text = Convert.ToString(Akim_Dus);
            nm_dus_akim_hata_bekleme.Text = Convert.ToString(Akim_Dus_Bekleme);
            nm_dus_akim_hata_reset.Text = Convert.ToString(Akim_Dus_Reset);
            nm_dus_akim_his.Text = Convert.ToString(Akim_Dus_His);

            nm_akim_asimetri.Text = Convert.ToString(Akim_Dengesizlik);
            nm_akim_asimetri_hata_bekleme.Text = Convert.ToString(Akim_Dengesizlik_Bekleme);
            nm_akim_asimetri_hata_reset.Text = Convert.ToString(Akim_Dengesizlik_Reset);
            nm_akim_asimetri_his.Text = Convert.ToString(Akim_Dengesizlik_His);

            // Zero shows red Pasif, and any non-zero value shows green Aktif.
            if (Akim_Yuk_Aktif == 0)
            {
                btn_yuk_akim_set.BackColor = Color.Red;
                btn_yuk_akim_set.Text = LangTur.Pasif;
            }
            else
            {
                btn_yuk_akim_set.BackColor = Color.Green;
                btn_yuk_akim_set.Text = LangTur.Aktif;
            }
            if (Akim_Dus_Aktif == 0)
            {
                btn_dus_akim_set.BackColor = Color.Red;
                btn_dus_akim_set.Text = LangTur.Pasif;
            }
            else
            {
                btn_dus_akim_set.BackColor = Color.Green;
                btn_dus_akim_set.Text = LangTur.Aktif;
            }
            if (Akim_Dengesizlik_Aktif == 0)
            {
                btn_asimetri_akim_set.BackColor = Color.Red;
                btn_asimetri_akim_set.Text = LangTur.Pasif;
            }
            else
            {
                btn_asimetri_akim_set.BackColor = Color.Green;
                btn_asimetri_akim_set.Text = LangTur.Aktif;
            }
            
        }
        /// <summary>
        /// Decodes the connection group: the device address from bytes 3 and 4, and a baud-rate
        /// code from bytes 5 and 6.
        /// </summary>
        private void Baglanti_Oku()
        {
            float Modbus_Adres, Baud_Rate;

            // The address is shown exactly as stored, so bytes 0x00 and 0x11 show 17.
            Modbus_Adres = receive_buffer[3] << 8 | receive_buffer[4];
            Baud_Rate = receive_buffer[5] << 8 | receive_buffer[6];

            txtModbusID.Text = Convert.ToString(Modbus_Adres);

            // Codes 0 to 7 select a fixed baud-rate text; code 3, for example, shows 9600. Any
            // other code leaves the combo's text unchanged.
            if (Baud_Rate == 0)
            {
                cmbBaudrate.Text = "1200";
            }
            else if (Baud_Rate == 1)
            {
                cmbBaudrate.Text = "2400";
            }
            else if (Baud_Rate == 2)
            {
                cmbBaudrate.Text = "4800";
            }
            else if (Baud_Rate == 3)
            {
                cmbBaudrate.Text = "9600";
            }
            else if (Baud_Rate == 4)
            {
                cmbBaudrate.Text = "19200";
            }
            else if (Baud_Rate == 5)
            {
                cmbBaudrate.Text = "38400";
            }
            else if (Baud_Rate == 6)
            {
                cmbBaudrate.Text = "56000";
            }
            else if (Baud_Rate == 7)
            {
                cmbBaudrate.Text = "57600";
            }
        }

        /// <summary>
        /// Sets the range and step of the over-voltage box from the ratio and connection type
        /// stored by Gerilim_Oku, so the box moves in steps of one ratio unit. Before Gerilim_Oku
        /// has run, both fields are 0, so the star branch sets the maximum, step and minimum to 0.
        /// </summary>
        private void nm_gerilim_Yuk()
        {
            if (Gerilim_Baglanti == 0)
            {// Gerilim değeri 0 trafo olduğu durumda
                // Star: with ratio 2 (truncated to a whole number by the Int16 cast), the box runs
                // from 2 to 600 in steps of 2.
                nm_gerilim_yuk.Maximum = ((Int16)Gerilim_Trafo) * 300;
                nm_gerilim_yuk.Increment = ((Int16)Gerilim_Trafo);
                nm_gerilim_yuk.Minimum = ((Int16)Gerilim_Trafo);
            }// Gerilim değeri 0 trafo olduğu durumda
            if (Gerilim_Baglanti == 1)
            {// Gerilim değeri 1 trafo olduğu durumda
                // Delta: the same bounds times 1.72, parsed in Turkish culture. Ratio 1 gives a
                // range of 1.72 to 516 with a step of 1. If the connection code is neither 0 nor
                // 1, the box's range is left as it was.
                nm_gerilim_yuk.Maximum = ((Int16)Gerilim_Trafo * 300) * Convert.ToDecimal("1,72", CultureInfo.GetCultureInfo("tr-TR"));
                nm_gerilim_yuk.Increment = ((Int16)Gerilim_Trafo);
                nm_gerilim_yuk.Minimum = ((Int16)Gerilim_Trafo * Convert.ToDecimal("1,72", CultureInfo.GetCultureInfo("tr-TR")));
            }// Gerilim değeri 1 trafo olduğu durumda
        }
        /// <summary>
        /// Sets the over-voltage hysteresis box to run from one ratio unit up to 200 units, with
        /// steps of one unit. Ratio 3 gives 3 to 600 in steps of 3. The connection type is ignored
        /// here, matching Gerilim_Oku, which scales hysteresis by the ratio alone.
        /// </summary>
        private void nm_gerilim_Yuk_his()
        {
            nm_gerilim_yuk_his.Maximum = ((Int16)Gerilim_Trafo) * 200;
            nm_gerilim_yuk_his.Increment = ((Int16)Gerilim_Trafo);
            nm_gerilim_yuk_his.Minimum = ((Int16)Gerilim_Trafo);
        }

        
    }
}
