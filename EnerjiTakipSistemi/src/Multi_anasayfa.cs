/*
 * Shows live three-phase meter readings for the device model picked at login, and offers a toolbar
 * that opens settings dialogs or returns to device selection. GucAl turns one received frame into
 * label text. It reads big-endian 16-bit words from receive_buffer and scales them by the voltage
 * and current multipliers carried in the same frame. Opening a modal dialog stops both polling
 * timers first, so no query fires while the dialog is up. Every close goes through
 * Multi_anasayfa_FormClosing_1. There the giriskapanis field decides between quitting the program
 * and going back to device selection. Both paths first release the serial port and TCP client held
 * in the shared application settings.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
namespace EnerjiTakipSistemi
{
    public partial class Multi_anasayfa : Form
    {
        #region Deklerasyonlar

        /// <summary>
        /// Holds the close mode. Cancel is set only by btn_geridon_Click and means "change device";
        /// any other value is reset so that the user is asked whether to quit.
        /// </summary>
        private DialogResult giriskapanis;
        public int global_length = 0;
        private Thread baslat;
        IPAddress[] remoteHost;
        NetworkStream stream;
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        ClVersion Version = new ClVersion();
        ClRegister Register = new ClRegister();
        Baglanti_Ayarlari baglanti_ayarlari = new Baglanti_Ayarlari();
        m_ayarlar ayarlar = new m_ayarlar();
        m_gucverileri gucverileri = new m_gucverileri();
        /// <summary>
        /// This is the same instance as Properties.Settings.Default, so settings.client,
        /// settings.ETHID and Properties.Settings.Default.comport all refer to one shared
        /// connection state.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;
        private float Demerajdurum;
        private m_Sorgu SorguAyarlari = new m_Sorgu();
        /// <summary>
        /// GucAl reads indices 3 to 60, so a frame must have filled at least the first 61 bytes
        /// before it is decoded.
        /// </summary>
        private byte[] receive_buffer = new byte[255];
        /// <summary>
        /// Field initializers run when the form is constructed, so Model and KullaniciAdi are
        /// copies taken at that moment; later changes to the static login fields are not seen here.
        /// </summary>
        string Model = cihaz_giris.model;
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        /// <summary>
        /// Voltage (GTO) and current (ATO) multipliers, taken from bytes 3-4 and 5-6 of each frame
        /// by GucAl.
        /// </summary>
        float ATO = 0, GTO = 0;
        #endregion

        #region Kontroller

        public ToolStrip toolStrip1;
        private ToolStripButton btnBaglanti_Ayarlari;
        public ToolStripButton btn_Guncelle;
        public ToolStripButton btnGuc_Verileri;
        public ToolStripButton btnSorgu_Ayarlari;
        private ToolStripButton btnAyarlar;
        private ToolStripButton btn_Hakkinda;
        private ToolStripButton btn_geridon;
        private GroupBox grupReaktif;
        private Label label35;
        private Label label36;
        private Label label38;
        private Label label40;
        private Label label41;
        private Label label42;
        private Panel panel13;
        private Label Lbl_Reaktif_L3;
        private Panel panel14;
        private Label Lbl_Reaktif_L2;
        private Label label84;
        private Label label88;
        private Label label89;
        private Panel panel15;
        private Label Lbl_Reaktif_L1;
        private Label label91;
        private Label label92;
        private Label label93;
        private GroupBox grpAktif;
        private Label label26;
        private Label label27;
        private Label label29;
        private Label label31;
        private Label label32;
        private Label label33;
        private Panel panel7;
        private Label Lbl_Aktif_L3;
        private Panel panel8;
        private Label Lbl_Aktif_L2;
        private Label label81;
        private Label label82;
        private Label label83;
        private Panel panel9;
        private Label Lbl_Aktif_L1;
        private Label label85;
        private Label label86;
        private Label label87;
        private GroupBox grpGorunur;
        private Label label21;
        private Label label43;
        private Label label53;
        private Label label54;
        private Label label56;
        private Label label58;
        private Label label59;
        private Panel panel16;
        private Label Lbl_Gorunur_L3;
        private Panel panel17;
        private Label Lbl_Gorunur_L2;
        private Label label90;
        private Label label94;
        private Label label95;
        private Panel panel18;
        private Label Lbl_Gorunur_L1;
        private Label label98;
        private Label label99;
        private GroupBox grpAkim;
        private Label label17;
        private Label label18;
        private Label label20;
        private Label label22;
        private Label label23;
        private Label label24;
        private Panel panel4;
        private Label Lbl_Akim_L3;
        private Panel panel5;
        private Label Lbl_Akim_L2;
        private Label label71;
        private Label label75;
        private Label label76;
        private Panel panel6;
        private Label Lbl_Akim_L1;
        private Label label78;
        private Label label79;
        private Label label80;
        private GroupBox grpCos;
        private Label label63;
        private Label label67;
        private Label label96;
        private Panel panel21;
        private Label Lbl_Cos_L3;
        private Label label100;
        private Label label101;
        private Label label45;
        private Label label47;
        private Label label50;
        private Panel panel20;
        private Label Lbl_Cos_L2;
        private Label label61;
        private Label label62;
        private Label label77;
        private Label label49;
        private Label label60;
        private Panel panel19;
        private Label Lbl_Cos_L1;
        private Label label44;
        private Label label68;
        private GroupBox grpFrekans;
        private Label label51;
        private Label label65;
        private Label label97;
        private Label label13;
        private Label label16;
        private Label label25;
        private Label label106;
        private Label label107;
        private Panel panel24;
        private Label Lbl_Frekans_L3;
        private Label label109;
        private Panel panel23;
        private Label Lbl_Frekans_L2;
        private Label label110;
        private Label label105;
        private Panel panel22;
        private Label Lbl_Frekans_L1;
        private Label label69;
        private GroupBox grpGerilimLL;
        private Label label39;
        private Label label74;
        private Label label73;
        private Label label46;
        private Label label72;
        private Label label48;
        private Label label52;
        private Label label55;
        private Label label57;
        private Panel panel10;
        private Label Lbl_Gerilim_L31;
        private Panel panel11;
        private Label Lbl_Gerilim_L23;
        private Label label64;
        private Label label66;
        private Label label70;
        private Panel panel12;
        private Label Lbl_Gerilim_L12;
        private GroupBox grpGerilimLN;
        private Label label30;
        private Label label34;
        private Label label37;
        private Label label11;
        private Label label14;
        private Label label28;
        private Panel panel3;
        private Label Lbl_Gerilim_L3;
        private Panel panel2;
        private Label Lbl_Gerilim_L2;
        private Label label1;
        private Label label2;
        private Label label19;
        private Panel panel1;
        private Label Lbl_Gerilim_L1;
        private Label label15;
        private Label label12;
        private Label label10;
        private Panel Panelmulti;
        private GroupBox grpError;
        private Label lbl_hata0;
        private Label lbl_hataB;
        private Label lbl_hata1;
        private Label lbl_hataA;
        private Label lbl_hata2;
        private Label lbl_hata9;
        private Label lbl_hata3;
        private Label lbl_hata8;
        private Label lbl_hata4;
        private Label lbl_hata7;
        private Label lbl_hata5;
        private Label lbl_hata6;
        private Label lbl_hataRole;
        public System.Windows.Forms.Timer tmr_otoSorgu;
        private ToolStrip toolStrip2;
        private ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.Timer tmrkontrol;
        private ToolTip toolTip1;
        public ToolStripLabel toolVeriAl;
        public ToolStripLabel toolBaglanti;
        private System.ComponentModel.IContainer components = null;
        #endregion

        public Multi_anasayfa()
        {
            InitializeComponent();
        }

        #region eventler

        /// <summary>
        /// Both timers are stopped so that no polling tick runs while the modal dialog is open;
        /// this handler does not turn them back on after the dialog returns.
        /// </summary>
        private void btnGuc_Verileri_Click(object sender, EventArgs e)
        {
            tmrkontrol.Enabled = false;
            tmr_otoSorgu.Enabled = false;
            gucverileri.ShowDialog();
            // Mono leaves this form disabled when the dialog hides itself instead of closing.
            this.Enabled = true;
        }

        private void btnBaglanti_Ayarlari_Click(object sender, EventArgs e)
        {
            tmrkontrol.Enabled = false;
            tmr_otoSorgu.Enabled = false;
            baglanti_ayarlari.ShowDialog();
            // Mono leaves this form disabled when the dialog hides itself instead of closing.
            this.Enabled = true;
        }


        #endregion

        #region Methodlar

        /// <summary>
        /// Puts placeholder zeros back into the current, voltage, frequency and apparent-power
        /// labels only. The text is fixed with a comma decimal separator, whatever the current
        /// culture is.
        /// </summary>
        public void VerileriSil()
        {
            // Voltajları Silme Ayarları       
            Lbl_Akim_L1.Text = "0,00";
            Lbl_Akim_L2.Text = "0,00";
            Lbl_Akim_L3.Text = "0,00";
            Lbl_Gerilim_L1.Text = "0,0";
            Lbl_Gerilim_L12.Text = "0,0";
            Lbl_Gerilim_L2.Text = "0,0";
            Lbl_Gerilim_L23.Text = "0,0";
            Lbl_Gerilim_L3.Text = "0,0";
            Lbl_Gerilim_L31.Text = "0,0";
            Lbl_Frekans_L1.Text = "0,0";
            Lbl_Frekans_L2.Text = "0,0";
            Lbl_Frekans_L3.Text = "0,0";
            Lbl_Gorunur_L1.Text = "0,000";
            Lbl_Gorunur_L2.Text = "0,000";
            Lbl_Gorunur_L3.Text = "0,000";
        }


        /// <summary>
        /// DiliCevir must run first so that the title is built from the chosen language's
        /// resources. EM-07E and EM-07K hide the error group, and EM-07K also shows the
        /// active-power group.
        /// </summary>
        private void Multi_anasayfa_Load(object sender, EventArgs e)
        {
            DiliCevir();
            this.Text = Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V." + Version.GetPublishedVersion());
            if (Model == "EM-07E" || Model == "EM-07K")
            {
                grpError.Visible = false;
                if (Model == "EM-07K")
                {
                    grpAktif.Visible = true;

                }
            }
        }

        private void DiliCevir()
        {
            // Only the exact setting value "İngilizce" switches the resources to en-US; any other
            // value leaves LangTur.Culture as it was, so the default resources are used.
            if (global::EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
            grpGerilimLN.Text = LangTur.GerilimLN;
            grpGerilimLL.Text = LangTur.GerilimLL;
            grpAkim.Text = LangTur.Akim;
            grpGorunur.Text = LangTur.GorunurGuc;
            grpFrekans.Text = LangTur.Frekans;
            btnBaglanti_Ayarlari.Text = LangTur.BaglantiAyarlari;
            btn_Guncelle.Text = LangTur.Yenile;
            btnGuc_Verileri.Text=LangTur.GucVerileri;
            btnSorgu_Ayarlari.Text = LangTur.SorguAyarlari;
            btnAyarlar.Text = LangTur.Ayarlar;
            btn_Hakkinda.Text = LangTur.Hakkinda;
            btn_geridon.Text = LangTur.CihazDegistir;
            lbl_hataRole.Text = LangTur.RoleHata;
            if (Model == "EM-07K")
            {
                grpAktif.Text = LangTur.AktifGuc;
            }

        }
        /// <summary>
        /// Turns on the four buttons that need a working device. Connection settings, About and the
        /// back button are left untouched, both here and in False.
        /// </summary>
        public void True()
        {
            btn_Guncelle.Enabled = true;
            btnGuc_Verileri.Enabled = true;
            btnSorgu_Ayarlari.Enabled = true;
            btnAyarlar.Enabled = true;
        }
        public void False()
        {
            btnAyarlar.Enabled = false;
            btn_Guncelle.Enabled = false;
            btnGuc_Verileri.Enabled = false;
            btnSorgu_Ayarlari.Enabled = false;
        }



        #endregion

        private void Multi_anasayfa_FormClosing_1(object sender, FormClosingEventArgs e)
        {


            try
            {
                // Resetting every non-Cancel value to None makes each ordinary close prompt again,
                // so an earlier No answer does not carry over to the next close attempt.
                if (giriskapanis != DialogResult.Cancel) giriskapanis = DialogResult.None;
                if (giriskapanis == DialogResult.None)
                {

                    giriskapanis = MessageBox.Show(LangTur.ProgramKapaniyor, LangTur.Cikis, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                    #region Çıkış Evet  Olursa

                    // Answering No cancels the close and leaves the form and its connections as
                    // they were.
                    if (giriskapanis == DialogResult.No)
                    {
                        e.Cancel = true;
                    }
                    else if (giriskapanis == DialogResult.Yes)
                    {
                        // Timers are stopped before the port and socket are closed, so that no
                        // tick uses a connection while it is being torn down.
                        tmr_otoSorgu.Stop();
                        tmr_otoSorgu.Enabled = false;
                        tmrkontrol.Stop();
                        tmrkontrol.Enabled = false;
                        string busuAlinanIP = Properties.Settings.Default.ETHID;
                        int busuAlinanPORT = Convert.ToInt16(Properties.Settings.Default.ETHPORT);
                        if (Properties.Settings.Default.comport.IsOpen)
                        {
                            Properties.Settings.Default.comport.Close();
                        }
                        // An empty ETHID or a zero port means no Ethernet target was stored, so
                        // the TCP client and settings are left alone.
                        if (busuAlinanIP != "" & busuAlinanPORT != 0)
                        {
                            if (settings.client != null)
                            {
                                if (settings.client.Connected)
                                {
                                    settings.client.Close();
                                }

                            }
                            // Clearing and saving ETHID and ETHPORT means the next start or device
                            // selection begins with no stored Ethernet target.
                            settings.ETHID = "";
                            settings.ETHPORT = 0;
                            settings.Save();
                        }
                        // Environment.Exit ends the whole process at once, including any other
                        // forms and background threads, instead of only closing this form.
                        Environment.Exit(0);
                    }
                  #endregion
                }
                #region Cihaz Değiştir Olursa

                // Reached when btn_geridon_Click set Cancel; the prompt above is skipped, and the
                // same teardown runs without ending the process.
                if (giriskapanis == DialogResult.Cancel)
                {
                    tmr_otoSorgu.Stop();
                    tmr_otoSorgu.Enabled = false;
                    tmrkontrol.Stop();
                    tmrkontrol.Enabled = false;
                    string busuAlinanIP = Properties.Settings.Default.ETHID;
                    int busuAlinanPORT = Convert.ToInt16(Properties.Settings.Default.ETHPORT);
                    if (Properties.Settings.Default.comport.IsOpen)
                    {
                        Properties.Settings.Default.comport.Close();
                    }
                    if (busuAlinanIP != "" & busuAlinanPORT != 0)
                    {
                        if (settings.client != null)
                        {
                            if (settings.client.Connected)
                            {
                                settings.client.Close();
                            }

                        }
                        settings.ETHID = "";
                        settings.ETHPORT = 0;
                        settings.Save();
                    }
                    // A new device-selection form is created each time. Because e.Cancel stays
                    // false on this path, the close still goes ahead after Hide.
                    cihaz_giris cg = new cihaz_giris();
                    cg.Show();
                    this.Hide();
                }
                #endregion
            }
            catch
            { }
        }

        /// <summary>
        /// Only tmrkontrol is stopped here, and About opens modeless with Show, so this form stays
        /// usable and automatic querying keeps running.
        /// </summary>
        private void btn_Hakkinda_Click(object sender, EventArgs e)
        {
            tmrkontrol.Enabled = false;
            Hakkinda h = new Hakkinda();
            h.Show();
        }

        /// <summary>
        /// Setting Cancel before Close routes Multi_anasayfa_FormClosing_1 to the device-selection
        /// path without asking whether to quit.
        /// </summary>
        private void btn_geridon_Click(object sender, EventArgs e)
        {
            giriskapanis = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Each value is an unsigned big-endian word, formed as high byte shifted left 8 ORed with
        /// low byte, giving 0 to 65535. Line-neutral voltages sit at bytes 7-12, line-line voltages
        /// at 31-36 and currents at 55-60. For example, bytes 3-4 = 0x00 0x01 give GTO 1, and bytes
        /// 7-8 = 0x08 0xFC give 2300, so 2300 * 1 / 10 shows 230.0. Because it sets Label.Text, it
        /// must run on the UI thread.
        /// </summary>
        private void GucAl() // Gerilim ve akım değerleri alınır ve labellara yazılır
        {
            float alinan1 = 0, alinan2 = 0, alinan3 = 0, alinan4 = 0, alinan5 = 0, alinan6 = 0, alinan7 = 0, alinan8 = 0, alinan9 = 0;
            // The multipliers are read again from every frame, so a changed ratio on the meter
            // takes effect with the next decoded frame.
            GTO = (receive_buffer[3] << 8 | receive_buffer[4]);
            ATO = (receive_buffer[5] << 8 | receive_buffer[6]);

            // Raw voltages are in tenths. The "#,#0.0" format adds the culture's group separator
            // from 1000 upward, while the line-line labels below use "#0.0" without grouping.
            alinan1 = ((float)(receive_buffer[7] << 8 | receive_buffer[8]) * GTO / 10);
            Lbl_Gerilim_L1.Text = alinan1.ToString("#,#0.0");
            alinan2 = ((float)(receive_buffer[9] << 8 | receive_buffer[10]) * GTO / 10);
            Lbl_Gerilim_L2.Text = alinan2.ToString("#,#0.0");
            alinan3 = ((float)(receive_buffer[11] << 8 | receive_buffer[12]) * GTO / 10);
            Lbl_Gerilim_L3.Text = alinan3.ToString("#,#0.0");
            alinan4 = ((float)(receive_buffer[31] << 8 | receive_buffer[32]) * GTO / 10);
            Lbl_Gerilim_L12.Text = alinan4.ToString("#0.0");
            alinan5 = ((float)(receive_buffer[33] << 8 | receive_buffer[34]) * GTO / 10);
            Lbl_Gerilim_L23.Text = alinan5.ToString("#0.0");
            alinan6 = ((float)(receive_buffer[35] << 8 | receive_buffer[36]) * GTO / 10);
            Lbl_Gerilim_L31.Text = alinan6.ToString("#0.0");
            // Raw currents are in hundredths, scaled by ATO. For example, ATO 5 and bytes 55-56 =
            // 0x00 0x64 (100) give 100 * 5 / 100 = 5. The default ToString shows this as "5" with
            // no fixed decimals.
            alinan7 = ((float)(receive_buffer[55] << 8 | receive_buffer[56]) * ATO / 100);
            Lbl_Akim_L1.Text = alinan7.ToString();
            alinan8 = ((float)(receive_buffer[57] << 8 | receive_buffer[58]) * ATO / 100);
            Lbl_Akim_L2.Text = alinan8.ToString();
            alinan9 = ((float)(receive_buffer[59] << 8 | receive_buffer[60]) * ATO / 100);
            Lbl_Akim_L3.Text = alinan9.ToString();
        }
    }
}
