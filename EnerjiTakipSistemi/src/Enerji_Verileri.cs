/*
 * Reads energy counters from a meter over either a serial port or a TCP socket, shows them per
 * phase, as totals and as four T values, and saves them to the database or to a text file. A
 * request frame is built by Register.RegisterIslem and sent. The reply is accepted only if its
 * first byte is the configured slave id, its second byte is 3 and its last two bytes match
 * Register.crc16; enerjial then decodes the shared receive_buffer into the text boxes. Reads
 * happen either once per click on a worker thread (Enerji) or on each tmr_otoSorgu tick
 * (oto_sorgu), while tmrkontrol refreshes the connection label every second. The serial port and
 * TcpClient are kept on Settings.Default, and both save paths read only from the text boxes, never
 * from the meter.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using System.Text;
using System.Windows.Forms;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;
using System.IO;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;
using System.Linq;

namespace EnerjiTakipSistemi
{
    public partial class Enerji_Verileri : Form
    {
        /// <summary>
        /// Byte count of the last serial reply, shared by Enerji and oto_sorgu; the next serial
        /// read in Enerji clears that many bytes of receive_buffer before reading, and the checksum
        /// test uses it to find the reply's last two bytes.
        /// </summary>
        public int global_length;
        /// <summary>
        /// Holds one reply frame of at most 255 bytes; both read paths fill it and enerjial decodes
        /// it, so enerjial is meant to run right after a reply has passed the slave, function and
        /// checksum checks.
        /// </summary>
        byte[] receive_buffer = new byte[255];
        /// <summary>
        /// Used here only to set the status labels passed to it: toolBaglanti for the link state
        /// and toolVeritabani for the save result.
        /// </summary>
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
         Baglanti_Ayarlari Baglanti_Ayarlarii = new Baglanti_Ayarlari();
         /// <summary>
         /// Supplies the request frame (RegisterIslem) and the checksum (crc16) that each reply's
         /// last two bytes are compared with.
         /// </summary>
         ClRegister Register = new ClRegister();
         /// <summary>
         /// Last stream taken from settings.client; replaced on every TCP read.
         /// </summary>
         NetworkStream stream;
         /// <summary>
         /// Captured once when the form is constructed; Load compares it with "demo".
         /// </summary>
         string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
         /// <summary>
         /// A separate instance created with this form; only its ButonDurum value is read, in Load,
         /// FormClosing and oto_sorgu, to decide whether automatic polling is on.
         /// </summary>
         Ayarlar_Sayfasi Ayarlar_Sayfasi = new Ayarlar_Sayfasi();
       
      
        /// <summary>
        /// Worker thread for one manual read; Enerji runs on it and ends it through this field.
        /// </summary>
        Thread baslat;
        /// <summary>
        /// Addresses that ETHID resolved to at the last connect; Ethernet compares a fresh lookup
        /// with them to notice that the configured host changed.
        /// </summary>
        IPAddress[] remoteHost;
        /// <summary>
        /// Settings.Default is one shared instance, so the comport and client kept on it are the
        /// same objects for every form that uses these settings.
        /// </summary>
        Settings settings = Settings.Default;

        /// <summary>
        /// Only builds the controls; timers, permissions and language are set up in
        /// Enerji_Verileri_Load.
        /// </summary>
        public Enerji_Verileri()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts every value box back to the designer's "0,000" and clears the save status; the
        /// connection labels are left alone, and nothing is sent to the meter or the database.
        /// </summary>
        private void VerileriSil()
        {

            toolVeritabani.Text = "";
            txtAktif_Enerji_Tuketim_L1.Text = "0,000";
            txtAktif_Enerji_Uretim_L1.Text = "0,000";
            txtEnduktif_Enerji_L1.Text = "0,000";
            txtKapasitif_Enerji_L1.Text = "0,000";
            txtGorunur_Enerji_L1.Text = "0,000";

            txtAktif_Enerji_Tuketim_L2.Text = "0,000";
            txtAktif_Enerji_Uretim_L2.Text = "0,000";
            txtEnduktif_Enerji_L2.Text = "0,000";
            txtKapasitif_Enerji_L2.Text = "0,000";
            txtGorunur_Enerji_L2.Text = "0,000";

            txtAktif_Enerji_Tuketim_L3.Text = "0,000";
            txtAktif_Enerji_Uretim_L3.Text = "0,000";
            txtEnduktif_Enerji_L3.Text = "0,000";
            txtKapasitif_Enerji_L3.Text = "0,000";
            txtGorunur_Enerji_L3.Text = "0,000";

            txtAktif_Enerji_Tuketim_Toplam.Text = "0,000";
            txtAktif_Enerji_Uretim_Toplam.Text = "0,000";
            txtEnduktif_Enerji_Toplam.Text = "0,000";
            txtKapasitif_Enerji_Toplam.Text = "0,000";
            txtGorunur_Enerji_Toplam.Text = "0,000";

            txtAktif_Enerji_T1.Text = "0,000";
            txtAktif_Enerji_T2.Text = "0,000";
            txtAktif_Enerji_T3.Text = "0,000";
            txtAktif_Enerji_T4.Text = "0,000";
        }
        private void Enerji_Verileri_Load(object sender, EventArgs e)
        {


            // This static switch turns off the cross-thread check for every control in the
            // process, which lets Enerji set toolVeriAl and the value boxes from the baslat worker
            // thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            // The demo user gets the whole panel disabled, so none of its buttons can be clicked;
            // the timers below are still set as for any user.
            if (KullaniciAdi == "demo")
            {
                grpEnerjiVerileri.Enabled = false;
            }




            // With logSorguDurum "Kapali" and ButonDurum "Acik" this form polls by timer and the
            // manual read button is off; "Kapali" with "Kapali" means manual reading, and if
            // neither string matches, the designer state (timer off, button on) stays.
            if (settings.logSorguDurum == "Kapali")
            {
                if (Ayarlar_Sayfasi.ButonDurum == "Acik")
                {
                    tmr_otoSorgu.Enabled = true;
                    btnEnerji_Verileri_Al.Enabled = false;
                    toolVeriAl.Visible = true;
                }
                else if (Ayarlar_Sayfasi.ButonDurum == "Kapali")
                {
                    toolVeriAl.Visible = false;
                    tmr_otoSorgu.Enabled = false;
                    btnEnerji_Verileri_Al.Enabled = true;
                }
            }
            // "Acik" here forces manual reading whatever ButonDurum holds.
            if (settings.logSorguDurum == "Acik")
            {
                toolVeriAl.Visible = false;
                tmr_otoSorgu.Enabled = false;
                btnEnerji_Verileri_Al.Enabled = true;
            }
            // Started in every mode; its 1000 ms interval comes from the designer and each tick
            // refreshes the connection label.
            tmrkontrol.Enabled = true;
            DiliCevir();
        }
        private void DiliCevir()
        {
            // Only switches LangTur to en-US; for any other dil value the culture is left as it
            // already is, so the strings below follow whatever culture LangTur last had.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                EnerjiTakipSistemi.Lang.LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
            grp_aktif.Text = EnerjiTakipSistemi.Lang.LangTur.AktifEnerji;
            lbl_aktifenerjituketim.Text = EnerjiTakipSistemi.Lang.LangTur.AktifEnerjiTuketim;
            lbl_aktifenerjiuretim.Text = EnerjiTakipSistemi.Lang.LangTur.AktifEnerjiUretim;
            lbl_endenerji.Text = EnerjiTakipSistemi.Lang.LangTur.EndEnerji;
            lbl_kapenerji.Text = EnerjiTakipSistemi.Lang.LangTur.KapEnerji;
            lbl_gorenerji.Text = EnerjiTakipSistemi.Lang.LangTur.GorEnerji;
            lbl_toplam.Text = EnerjiTakipSistemi.Lang.LangTur.Toplam;
            btn_bilg_kaydet.Text = EnerjiTakipSistemi.Lang.LangTur.BilgKaydet;
            btnVerileri_Kaydet.Text = EnerjiTakipSistemi.Lang.LangTur.VeritabaninaKaydet;
            btnEnerji_Verileri_Al.Text = EnerjiTakipSistemi.Lang.LangTur.VerileriAl;
            btnEnerji_Verileri_Sil.Text = EnerjiTakipSistemi.Lang.LangTur.VerileriSil;
            this.Text = EnerjiTakipSistemi.Lang.LangTur.EnerjiVerileri;

        }
        /// <summary>
        /// Hands polling back to any open Admin_Sayfasi: its tmrbtnkontrol is always switched on,
        /// and its tmr_otoSorgu only when logSorguDurum is "Kapali" and ButonDurum is "Acik". The
        /// two timers of this form are stopped only from inside these loops, that is, when an
        /// Admin_Sayfasi is found.
        /// </summary>
        private void Enerji_Verileri_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (settings.logSorguDurum == "Kapali")
            {
                if (Ayarlar_Sayfasi.ButonDurum == "Acik")
                {
                    foreach (Form fs in Application.OpenForms)
                    {
                        if (fs is Admin_Sayfasi)
                        {
                            ((Admin_Sayfasi)fs).tmr_otoSorgu.Enabled = true;
                            ((Admin_Sayfasi)fs).tmrbtnkontrol.Enabled = true;
                            tmr_otoSorgu.Enabled = false;
                            tmrkontrol.Enabled = false;

                        }

                    }
                }
                else if (Ayarlar_Sayfasi.ButonDurum == "Kapali")
                {
                    foreach (Form fs in Application.OpenForms)
                    {
                        if (fs is Admin_Sayfasi)
                        {
                            ((Admin_Sayfasi)fs).tmr_otoSorgu.Enabled = false;
                            ((Admin_Sayfasi)fs).tmrbtnkontrol.Enabled = true;
                            tmr_otoSorgu.Enabled = false;
                            tmrkontrol.Enabled = false;
                        }

                    }
                }
            }
            if (settings.logSorguDurum == "Acik")
            {
                foreach (Form fs in Application.OpenForms)
                {
                    if (fs is Admin_Sayfasi)
                    {
                        ((Admin_Sayfasi)fs).tmr_otoSorgu.Enabled = false;
                        ((Admin_Sayfasi)fs).tmrbtnkontrol.Enabled = true;
                        tmr_otoSorgu.Enabled = false;
                        tmrkontrol.Enabled = false;
                    }

                }
            }


            // Runs in every mode, after the timer hand-over.
            toolVeritabani.Text = "";


            // e.Cancel is not set, so the close still goes ahead after the form is hidden.
            this.Hide();
        }
        /// <summary>
        /// Copies the shown text of every value box into one EnerjiVerileriModel and passes it to
        /// EnerjiKaydet; what is stored is what the boxes display, not a fresh read, so a save
        /// right after VerileriSil stores zeros.
        /// </summary>
        private void btnVerileri_Kaydet_Click(object sender, EventArgs e)
        {
            try
            {


                // The timestamp is the time of saving, not of the last meter read.
                DateTime Tarih = DateTime.Now;
                EnerjiVerileriLayer EnerjiVerileriLayer = new EnerjiVerileriLayer();
                EnerjiVerileriModel EnerjiVerileriModel = new EnerjiVerileriModel();
                EnerjiVerileriModel.Tarih = Tarih;
                // ModbusID comes from the same setting the read paths use as slave id; CihazID is
                // fixed at 1.
                EnerjiVerileriModel.ModbusID = Convert.ToInt32(settings.ModbusID);
                EnerjiVerileriModel.CihazID = 1;
                // Convert.ToSingle parses with the current culture, the same one enerjial
                // formatted with, and it accepts group separators; any text that fails to parse
                // jumps to the catch, which reports a failed save, and EnerjiKaydet is not called.
                EnerjiVerileriModel.Aktif_Enerji_T1 = Convert.ToSingle(txtAktif_Enerji_T1.Text);
                EnerjiVerileriModel.Aktif_Enerji_T2 = Convert.ToSingle(txtAktif_Enerji_T2.Text);
                EnerjiVerileriModel.Aktif_Enerji_T3 = Convert.ToSingle(txtAktif_Enerji_T3.Text);
                EnerjiVerileriModel.Aktif_Enerji_T4 = Convert.ToSingle(txtAktif_Enerji_T4.Text);
                EnerjiVerileriModel.Aktif_Enerji_Tuketim_L1 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L1.Text);
                EnerjiVerileriModel.Aktif_Enerji_Tuketim_L2 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L2.Text);
                EnerjiVerileriModel.Aktif_Enerji_Tuketim_L3 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L3.Text);
                EnerjiVerileriModel.Aktif_Enerji_Tuketim_Toplam = Convert.ToSingle(txtAktif_Enerji_Tuketim_Toplam.Text);
                EnerjiVerileriModel.Aktif_Enerji_Uretim_L1 = Convert.ToSingle(txtAktif_Enerji_Uretim_L1.Text);
                EnerjiVerileriModel.Aktif_Enerji_Uretim_L2 = Convert.ToSingle(txtAktif_Enerji_Uretim_L2.Text);
                EnerjiVerileriModel.Aktif_Enerji_Uretim_L3 = Convert.ToSingle(txtAktif_Enerji_Uretim_L3.Text);
                EnerjiVerileriModel.Aktif_Enerji_Uretim_Toplam = Convert.ToSingle(txtAktif_Enerji_Uretim_Toplam.Text);
                EnerjiVerileriModel.Enduktif_Enerji_L1 = Convert.ToSingle(txtEnduktif_Enerji_L1.Text);
                EnerjiVerileriModel.Enduktif_Enerji_L2 = Convert.ToSingle(txtEnduktif_Enerji_L2.Text);
                EnerjiVerileriModel.Enduktif_Enerji_L3 = Convert.ToSingle(txtEnduktif_Enerji_L3.Text);
                EnerjiVerileriModel.Enduktif_Enerji_Toplam = Convert.ToSingle(txtEnduktif_Enerji_Toplam.Text);
                EnerjiVerileriModel.Kapasitif_Enerji_L1 = Convert.ToSingle(txtKapasitif_Enerji_L1.Text);
                EnerjiVerileriModel.Kapasitif_Enerji_L2 = Convert.ToSingle(txtKapasitif_Enerji_L2.Text);
                EnerjiVerileriModel.Kapasitif_Enerji_L3 = Convert.ToSingle(txtKapasitif_Enerji_L3.Text);
                EnerjiVerileriModel.Kapasitif_Enerji_Toplam = Convert.ToSingle(txtKapasitif_Enerji_Toplam.Text);
                EnerjiVerileriModel.Gorunur_Enerji_L1 = Convert.ToSingle(txtGorunur_Enerji_L1.Text);
                EnerjiVerileriModel.Gorunur_Enerji_L2 = Convert.ToSingle(txtGorunur_Enerji_L2.Text);
                EnerjiVerileriModel.Gorunur_Enerji_L3 = Convert.ToSingle(txtGorunur_Enerji_L3.Text);
                EnerjiVerileriModel.Gorunur_Enerji_Toplam = Convert.ToSingle(txtGorunur_Enerji_Toplam.Text);
                // A false return and any exception both end in the same "not saved" status on
                // toolVeritabani.
                bool EnerjiVerileri = EnerjiVerileriLayer.EnerjiKaydet(EnerjiVerileriModel);
                if (EnerjiVerileri)
                {
                    ClBaglantiDurum.VeritabaninaKayitEdildi(toolVeritabani);
                }
                else
                {   ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);  }
            }
            catch
            { ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);}

        }
        /// <summary>
        /// Turns receive_buffer into 24 numbers: each is four bytes read big-endian (first byte
        /// highest) and divided by 1000, then written to its box. For example bytes 00 01 E2 40
        /// give 123456, shown as 123.456. Decoding starts at offset 3; bytes 0 and 1 are the slave
        /// id and function code the callers checked, and byte 2 is not read.
        /// </summary>
        private void enerjial()
        {
            // Each starts at zero but is overwritten below before being shown.
            float Tuketimlampa1 = 0;
            float Tuketimlampa2 = 0;
            float Tuketimlampa3 = 0;
            float Tuketimlamparatoplam = 0;
            float Uretimlampa1 = 0;
            float Uretimlampa2 = 0;
            float Uretimlampa3 = 0;
            float Uretimlamparatoplam = 0;
            float Enduktiflampa1 = 0;
            float Enduktiflampa2 = 0;
            float Enduktiflampa3 = 0;
            float Enduktiflamparatoplam = 0;
            float Kapasitiflampa1 = 0;
            float Kapasitiflampa2 = 0;
            float Kapasitiflampa3 = 0;
            float Kapasitiflamparatoplam = 0;
            float Gorunurlampa1 = 0;
            float Gorunurlampa2 = 0;
            float Gorunurlampa3 = 0;
            float Gorunurlamparatoplam = 0;
            float Tuketim1lamba = 0;
            float Tuketim2lamba = 0;
            float Tuketim3lamba = 0;
            float Tuketim4lamba = 0;





            // Phase L1 occupies bytes 3 to 22 in the order consumption, production, inductive,
            // capacitive, apparent; each phase block is 20 bytes long.
            Tuketimlampa1 = (receive_buffer[3] << 24 |
                             receive_buffer[4] << 16 |
                             receive_buffer[5] << 8 |
                             receive_buffer[6]) / 1000.00f;

            Uretimlampa1 = (receive_buffer[7] << 24 |
                            receive_buffer[8] << 16 |
                            receive_buffer[9] << 8 |
                            receive_buffer[10]) / 1000.00f;

            Enduktiflampa1 = (receive_buffer[11] << 24 |
                              receive_buffer[12] << 16 |
                              receive_buffer[13] << 8 |
                              receive_buffer[14]) / 1000.00f;

            Kapasitiflampa1 = (receive_buffer[15] << 24 |
                               receive_buffer[16] << 16 |
                               receive_buffer[17] << 8 |
                               receive_buffer[18]) / 1000.00f;

            Gorunurlampa1 = (receive_buffer[19] << 24 |
                             receive_buffer[20] << 16 |
                             receive_buffer[21] << 8 |
                             receive_buffer[22]) / 1000.00f;

            // The L2 block starts 20 bytes after L1, at 23, with the same five-value order.
            Tuketimlampa2 = (receive_buffer[23] << 24 |
                             receive_buffer[24] << 16 |
                             receive_buffer[25] << 8 |
                             receive_buffer[26]) / 1000.00f;

            Uretimlampa2 = (receive_buffer[27] << 24 |
                            receive_buffer[28] << 16 |
                            receive_buffer[29] << 8 |
                            receive_buffer[30]) / 1000.00f;

            Enduktiflampa2 = (receive_buffer[31] << 24 |
                              receive_buffer[32] << 16 |
                              receive_buffer[33] << 8 |
                              receive_buffer[34]) / 1000.00f;

            Kapasitiflampa2 = (receive_buffer[35] << 24 |
                               receive_buffer[36] << 16 |
                               receive_buffer[37] << 8 |
                               receive_buffer[38]) / 1000.00f;

            Gorunurlampa2 = (receive_buffer[39] << 24 |
                             receive_buffer[40] << 16 |
                             receive_buffer[41] << 8 |
                             receive_buffer[42]) / 1000.00f;

            // The L3 block starts at 43.
            Tuketimlampa3 = (receive_buffer[43] << 24 |
                             receive_buffer[44] << 16 |
                             receive_buffer[45] << 8 |
                             receive_buffer[46]) / 1000.00f;

            Uretimlampa3 = (receive_buffer[47] << 24 |
                            receive_buffer[48] << 16 |
                            receive_buffer[49] << 8 |
                            receive_buffer[50]) / 1000.00f;

            Enduktiflampa3 = (receive_buffer[51] << 24 |
                              receive_buffer[52] << 16 |
                              receive_buffer[53] << 8 |
                              receive_buffer[54]) / 1000.00f;

            Kapasitiflampa3 = (receive_buffer[55] << 24 |
                               receive_buffer[56] << 16 |
                               receive_buffer[57] << 8 |
                               receive_buffer[58]) / 1000.00f;

            Gorunurlampa3 = (receive_buffer[59] << 24 |
                             receive_buffer[60] << 16 |
                             receive_buffer[61] << 8 |
                             receive_buffer[62]) / 1000.00f;

            // Totals occupy 63 to 82 in the same order. The shifts are done in int, so a first
            // byte of 0x80 or more gives a negative value, and the float result keeps about 7
            // significant digits, so counts above 16,777,216 lose their last digits.
            Tuketimlamparatoplam = (receive_buffer[63] << 24 |
                                    receive_buffer[64] << 16 |
                                    receive_buffer[65] << 8 |
                                    receive_buffer[66]) / 1000.00f;

            Uretimlamparatoplam = (receive_buffer[67] << 24 |
                                   receive_buffer[68] << 16 |
                                   receive_buffer[69] << 8 |
                                   receive_buffer[70]) / 1000.00f;

            Enduktiflamparatoplam = (receive_buffer[71] << 24 |
                                     receive_buffer[72] << 16 |
                                     receive_buffer[73] << 8 |
                                     receive_buffer[74]) / 1000.00f;

            Kapasitiflamparatoplam = (receive_buffer[75] << 24 |
                                      receive_buffer[76] << 16 |
                                      receive_buffer[77] << 8 |
                                      receive_buffer[78]) / 1000.00f;

            Gorunurlamparatoplam = (receive_buffer[79] << 24 |
                                    receive_buffer[80] << 16 |
                                   receive_buffer[81] << 8 |
                                   receive_buffer[82]) / 1000.00f;
            // The four T values skip bytes 83 to 102 and run from 103 to 118; if the reply is
            // shorter than 119 bytes, these come from bytes left in the buffer rather than from
            // this reply.
            Tuketim1lamba = (receive_buffer[103] << 24 |
                                   receive_buffer[104] << 16 |
                                   receive_buffer[105] << 8 |
                                   receive_buffer[106]) / 1000.00f;
            Tuketim2lamba = (receive_buffer[107] << 24 |
                                   receive_buffer[108] << 16 |
                                   receive_buffer[109] << 8 |
                                   receive_buffer[110]) / 1000.00f;
            Tuketim3lamba = (receive_buffer[111] << 24 |
                                   receive_buffer[112] << 16 |
                                   receive_buffer[113] << 8 |
                                   receive_buffer[114]) / 1000.00f;
            Tuketim4lamba = (receive_buffer[115] << 24 |
                                   receive_buffer[116] << 16 |
                                   receive_buffer[117] << 8 |
                                   receive_buffer[118]) / 1000.00f;

            // "#,#0.000" always shows three decimals with the current culture's separators, e.g.
            // 1234.5 becomes 1,234.500 in en-US.
            txtAktif_Enerji_Tuketim_L1.Text = Tuketimlampa1.ToString("#,#0.000");
            txtAktif_Enerji_Uretim_L1.Text = Uretimlampa1.ToString("#,#0.000");
            txtEnduktif_Enerji_L1.Text = Enduktiflampa1.ToString("#,#0.000");
            txtKapasitif_Enerji_L1.Text = Kapasitiflampa1.ToString("#,#0.000");
            txtGorunur_Enerji_L1.Text = Gorunurlampa1.ToString("#,#0.000");

            txtAktif_Enerji_Tuketim_L2.Text = Tuketimlampa2.ToString("#,#0.000");
            txtAktif_Enerji_Uretim_L2.Text = Uretimlampa2.ToString("#,#0.000");
            txtEnduktif_Enerji_L2.Text = Enduktiflampa2.ToString("#,#0.000");
            txtKapasitif_Enerji_L2.Text = Kapasitiflampa2.ToString("#,#0.000");
            txtGorunur_Enerji_L2.Text = Gorunurlampa2.ToString("#,#0.000");

            txtAktif_Enerji_Tuketim_L3.Text = Tuketimlampa3.ToString("#,#0.000");
            txtAktif_Enerji_Uretim_L3.Text = Uretimlampa3.ToString("#,#0.000");
            txtEnduktif_Enerji_L3.Text = Enduktiflampa3.ToString("#,#0.000");
            txtKapasitif_Enerji_L3.Text = Kapasitiflampa3.ToString("#,#0.000");
            txtGorunur_Enerji_L3.Text = Gorunurlampa3.ToString("#,#0.000");

            txtAktif_Enerji_Tuketim_Toplam.Text = Tuketimlamparatoplam.ToString("#,#0.000");
            txtAktif_Enerji_Uretim_Toplam.Text = Uretimlamparatoplam.ToString("#,#0.000");
            txtEnduktif_Enerji_Toplam.Text = Enduktiflamparatoplam.ToString("#,#0.000");
            txtKapasitif_Enerji_Toplam.Text = Kapasitiflamparatoplam.ToString("#,#0.000");
            txtGorunur_Enerji_Toplam.Text = Gorunurlamparatoplam.ToString("#,#0.000");
            txtAktif_Enerji_T1.Text = Tuketim1lamba.ToString("#,#0.000");
            txtAktif_Enerji_T2.Text = Tuketim2lamba.ToString("#,#0.000");
            txtAktif_Enerji_T3.Text = Tuketim3lamba.ToString("#,#0.000");
            txtAktif_Enerji_T4.Text = Tuketim4lamba.ToString("#,#0.000");

 
        }

        /// <summary>
        /// Opens a new connection when there is no cached address, no socket or a dropped link;
        /// otherwise, if ETHID now resolves to different addresses, it only closes the client, and
        /// the next call sees it disconnected and reconnects. Every exception, including DNS and
        /// port parsing failures, is swallowed, so callers learn the outcome only from
        /// settings.client.Connected.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                if ((remoteHost == null || settings.client.Client == null) || !settings.client.Connected)
                {
                    // The new TcpClient replaces the one stored on Settings.Default for every user
                    // of these settings.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // ETHTimeout is taken as milliseconds, as these Timeout properties expect, and
                    // is set on both the TcpClient and its Socket.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;


                    // The port goes through Convert.ToInt16, so values above 32767 throw into the
                    // empty catch before any connect; ConnectCallback completes the connect when
                    // it finishes.
                    IAsyncResult result = settings.client.BeginConnect(remoteHost, (Int16)Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);

                    // Waits at most 15 s; a timeout shows "no connection" but leaves the connect
                    // pending, so Connected can still turn true later and BaglantiKontrol will
                    // then show it.
                    bool success = result.AsyncWaitHandle.WaitOne(15000, true);

                    if (success && settings.client.Connected)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
                else if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                {
                    // Closing instead of reconnecting means the new host is used from the next
                    // call on.
                    settings.client.Close();
                }
            }
            catch { }
        }
        /// <summary>
        /// Completes the pending connect; a failed connect throws from EndConnect and is ignored,
        /// leaving Connected false for the callers' checks.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            { settings.client.EndConnect(ar); }
            catch
            { }
        }
        /// <summary>
        /// One manual read on the baslat thread: sends the request over serial when ETHID is empty
        /// and the port is 0, or over TCP when both are set, checks the reply and decodes it. A
        /// configuration with only one of the two set matches neither branch, so nothing is sent.
        /// </summary>
        private void Enerji()
        {
            toolVeriAl.Visible = true;
            // Zeroing the first two bytes keeps an earlier reply from passing the slave and
            // function check again.
            receive_buffer[0] = 0; receive_buffer[1] = 0;
            byte[] herhangikomut = new byte[8];
            Byte slave = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            Int32 port = Convert.ToInt16(settings.ETHPORT);
            Int32 timeout = Convert.ToInt32(settings.ETHTimeout);

            Array.Clear(herhangikomut, 0, herhangikomut.Length);
            // Fills the eight-byte request from the slave id and the fixed arguments 3, 4, 12, 0
            // and 90; the check below expects 3 back in byte 1.
            Register.RegisterIslem(herhangikomut, slave, 3, 4, 12, 0, 90);

            // The single & evaluates both comparisons; the serial path is taken only when no host
            // and no port are configured.
            if (ip == "" & port == 0)
            {
                try
                {
                    // The port is configured from settings only while it is closed, so changed
                    // serial settings apply once the port has been closed.
                    if (!settings.comport.IsOpen)

                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Write(herhangikomut, 0, herhangikomut.Length);
                        // The fixed 500 ms wait gives the meter time to answer; whatever has
                        // arrived by then is taken as the whole reply, and bytes arriving later
                        // stay in the port for the next read.
                        Thread.Sleep(500);
                        // Uses the old global_length before it is replaced, so only the previous
                        // reply's bytes are cleared.
                        Array.Clear(receive_buffer, 0, global_length);
                        // Capped at the 255-byte buffer; with nothing received this is 0, the
                        // index global_length - 2 becomes negative, and the exception ends in the
                        // empty catch with the boxes unchanged.
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                        settings.comport.Read(receive_buffer, 0, global_length);

                        int CRC_kontrol = 0;
                        // The checksum covers everything except the last two bytes.
                        CRC_kontrol = Register.crc16(receive_buffer, global_length - 2);
                        byte[] crc_kontrol2 = BitConverter.GetBytes(CRC_kontrol);

                        // Accepts the reply when byte 0 is the slave id, byte 1 is 3, and the last
                        // two bytes equal the checksum's bits 8 to 15 and then bits 0 to 7
                        // (BitConverter puts the low byte first on little-endian machines).
                        if (receive_buffer[0] == slave && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_kontrol2[1] && receive_buffer[global_length - 1] == crc_kontrol2[0])
                        {
                            toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                            enerjial();
                        }
                        else
                        {
                            // A rejected reply only changes the status label; the value boxes keep
                            // their last values.
                            toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
                catch
                { }
            }
            else         if (ip != "" & port != 0)
            {
                try
                {
                    // Connects on demand; if Ethernet fails, Connected stays false and this read
                    // is skipped, with only Ethernet's "no connection" label to show it.
                    if ((settings.client.Client == null || !settings.client.Connected))
                    { Ethernet(); }
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        // 500 ms before writing and another 500 ms before reading, so one TCP read
                        // takes at least a second.
                        Thread.Sleep(500);
                        stream.ReadTimeout = Convert.ToInt32(timeout);
                        if (stream.CanWrite)
                        {
                            stream.Write(herhangikomut, 0, herhangikomut.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            // The whole buffer is cleared here, unlike in the serial path, so
                            // bytes the reply does not reach read as zero in enerjial.
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // One Read takes whatever has arrived, up to 255 bytes; a closed
                            // connection returns 0, and the negative index below then throws into
                            // the catch, as does an expired ReadTimeout.
                            int gelenbyte = stream.Read(receive_buffer, 0, receive_buffer.Length);

                            int CRC_kontrol = 0;
                            CRC_kontrol = Register.crc16(receive_buffer, gelenbyte - 2);
                            byte[] crc_kontrol2 = BitConverter.GetBytes(CRC_kontrol);

                            if (receive_buffer[0] == slave && receive_buffer[1] == 3 && receive_buffer[gelenbyte - 2] == crc_kontrol2[1] && receive_buffer[gelenbyte - 1] == crc_kontrol2[0])
                            {
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                enerjial();
                            }
                            else
                            {
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            
                        }
                    }
                }
                catch { }
            }




            // Reached after both branches and after any swallowed error, so the read status is
            // hidden again when every read ends.
            toolVeriAl.Visible = false;
            // baslat is the thread running this method, so this ends it here;
            // btnEnerji_Verileri_Al_Click is waiting on it with Join.
            baslat.Abort();
        }
        /// <summary>
        /// Runs Enerji on a new STA thread and blocks in Join until it ends, so the form does not
        /// respond during the read: about half a second on serial, at least a second on TCP, plus
        /// up to 15 s when a connect is needed.
        /// </summary>
        private void btnEnerji_Verileri_Al_Click(object sender, EventArgs e)
        {
            baslat = new Thread(new ThreadStart(Enerji));
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            baslat.Join();
          
        }
        private void btnEnerji_Verileri_Sil_Click(object sender, EventArgs e)
        {
            VerileriSil();
        }
        /// <summary>
        /// Writes the shown values as "label = value" lines, with labels from LangTur in the
        /// current language and the current time first; the chosen extension does not change the
        /// content, which is plain text.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfddosya = new SaveFileDialog();
            sfddosya.Filter = "Word (*.doc)|*.doc|Not Defteri(*.txt)|*.txt|Excel Files (*.xls;*.xlsx)|.xls;*.xlsx|All files (*.*)|*.* ";
            sfddosya.OverwritePrompt = true;
            // CreatePrompt asks before creating a new file and OverwritePrompt before replacing an
            // existing one.
            sfddosya.CreatePrompt = true;
            DateTime Tarih = DateTime.Now;
            if (sfddosya.ShowDialog() == DialogResult.OK)
            {
                // The new StreamWriter replaces any existing content of the chosen file.
                StreamWriter sw = new StreamWriter(sfddosya.FileName);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.Tarih+" =" + Tarih.ToString());
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucTuketim+" L1 = " + txtAktif_Enerji_Tuketim_L1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucTuketim + " L2 = " + txtAktif_Enerji_Tuketim_L2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucTuketim + " L3 = " + txtAktif_Enerji_Tuketim_L3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucTuketim + " " + EnerjiTakipSistemi.Lang.LangTur.Toplam+" = " + txtAktif_Enerji_Tuketim_Toplam.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucUretim+" L1 = " + txtAktif_Enerji_Uretim_L1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucUretim + " L2 = " + txtAktif_Enerji_Uretim_L2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucUretim + " L3 = " + txtAktif_Enerji_Uretim_L3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifGucUretim + " " + EnerjiTakipSistemi.Lang.LangTur.Toplam+" = " + txtAktif_Enerji_Uretim_Toplam.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.EndEnerji+" L1 = " + txtEnduktif_Enerji_L1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.EndEnerji + " L2 = " + txtEnduktif_Enerji_L2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.EndEnerji + " L3 = " + txtEnduktif_Enerji_L3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.EndEnerji + " " + EnerjiTakipSistemi.Lang.LangTur.Toplam+ " = " + txtEnduktif_Enerji_Toplam.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.KapEnerji+" L1 = " + txtKapasitif_Enerji_L1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.KapEnerji + " L2 = " + txtKapasitif_Enerji_L2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.KapEnerji + " L3 = " + txtKapasitif_Enerji_L3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.KapEnerji + " " + EnerjiTakipSistemi.Lang.LangTur.Toplam + " = " + txtKapasitif_Enerji_Toplam.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.GorEnerji+" L1 = " + txtGorunur_Enerji_L1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.GorEnerji + " L2 = " + txtGorunur_Enerji_L2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.GorEnerji + " L3 = " + txtGorunur_Enerji_L3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.GorEnerji+"  = " + txtGorunur_Enerji_Toplam.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifEnerji+" T1 = " + txtAktif_Enerji_T1.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifEnerji + " T2 = " + txtAktif_Enerji_T2.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifEnerji + "T3 = " + txtAktif_Enerji_T3.Text);
                sw.WriteLine(EnerjiTakipSistemi.Lang.LangTur.AktifEnerji + "T4 = " + txtAktif_Enerji_T4.Text);

                sw.Close();
            }
        }
        /// <summary>
        /// KeyPreview is set in the designer, so these shortcuts reach the form whatever control
        /// has focus: Ctrl+S file, Ctrl+V database, Ctrl+A read, Delete clear. Each test is
        /// separate, and Delete needs no modifier.
        /// </summary>
        private void Enerji_Verileri_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)

                btn_bilg_kaydet.PerformClick();

            if (e.Control && e.KeyCode == Keys.V)

                btnVerileri_Kaydet.PerformClick();

            if (e.Control && e.KeyCode == Keys.A)

                btnEnerji_Verileri_Al.PerformClick();

            if (e.KeyCode == Keys.Delete)

                btnEnerji_Verileri_Sil.PerformClick();
               
        }
        /// <summary>
        /// One automatic read, run through tmr_otoSorgu_Tick: reloads the timer interval for the
        /// active transport, then, only while ButonDurum is "Acik" and this form is open, sends the
        /// same request as Enerji and decodes a valid reply. It runs on the UI thread, so its
        /// sleeps (500 ms on serial, 1 s on TCP) freeze the form on every tick.
        /// </summary>
        private void oto_sorgu(object o, EventArgs e)
        { 
            string OtoSorgu;

            Byte slave = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            Int32 port = Convert.ToInt16(settings.ETHPORT);
            Int32 timeout = Convert.ToInt32(settings.ETHTimeout);


            if (ip == "" & port == 0)
            {
                OtoSorgu = Properties.Settings.Default["OtoSorguUSB"].ToString();
                // Reset on every tick, so a changed setting takes effect from the next interval.
                // Timer rejects values below 1, which throws here, outside the try.
                tmr_otoSorgu.Interval = Convert.ToInt32(OtoSorgu);
            }
            else
                if (ip != "" & port != 0)
                {
                    OtoSorgu = Properties.Settings.Default["OtoSorguTCP"].ToString();
                    tmr_otoSorgu.Interval = Convert.ToInt32(OtoSorgu);
                }
            receive_buffer[0] = 0; receive_buffer[1] = 0;
            // Because global_length is zeroed here, the serial Array.Clear below clears nothing,
            // and only the bytes Read writes are new.
            global_length = 0;
            byte[] herhangikomut = new byte[8];
            // Looks the form up by its Name "Enerji_Verileri"; when it is not in
            // Application.OpenForms, nothing is sent.
            Enerji_Verileri ducr = Application.OpenForms["Enerji_Verileri"] as Enerji_Verileri;
            if (Ayarlar_Sayfasi.ButonDurum == "Acik")
            {
                if (ducr != null)
                {
                    try
                    {
                        Register.RegisterIslem(herhangikomut, slave, 3, 4, 12, 0, 90);
                        // Unlike Enerji, the serial path here also requires a non-zero slave id.
                        if (ip == "" & port == 0 & slave != 0)
                        {
                            if (!settings.comport.IsOpen)
                            {
                                settings.comport.BaudRate = settings.BaudRate;
                                settings.comport.DataBits = settings.DataBits;
                                settings.comport.StopBits = settings.StopBits;
                                settings.comport.Parity = settings.Parity;
                                settings.comport.PortName = settings.PortName;
                                settings.comport.Open();
                            }
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(herhangikomut, 0, herhangikomut.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC_kontrol = 0;
                                CRC_kontrol = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crc_kontrol2 = BitConverter.GetBytes(CRC_kontrol);

                                if (receive_buffer[0] == slave && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_kontrol2[1] && receive_buffer[global_length - 1] == crc_kontrol2[0])
                                {
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    enerjial();

                                }
                                else
                                {
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        else if (ip != "" & port != 0)
                        {
                            try
                            {
                                if ((settings.client.Client == null || !settings.client.Connected))
                                { Ethernet(); }
                                if (settings.client.Connected)
                                {
                                    stream = settings.client.GetStream();
                                    Thread.Sleep(500);
                                    stream.ReadTimeout = Convert.ToInt32(timeout);
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(herhangikomut, 0, herhangikomut.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int gelenbyte = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        int CRC_kontrol = 0;
                                        CRC_kontrol = Register.crc16(receive_buffer, gelenbyte - 2);
                                        byte[] crc_kontrol2 = BitConverter.GetBytes(CRC_kontrol);
                                        if (receive_buffer[0] == slave && receive_buffer[1] == 3 && receive_buffer[gelenbyte - 2] == crc_kontrol2[1] && receive_buffer[gelenbyte - 1] == crc_kontrol2[0])
                                        {
                                            toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            enerjial();
                                        }
                                        else
                                        {
                                            toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                    }
                                }
                            }
                            catch { }
                        }

                    }
                    catch
                    { }
                }
            }
        }
        /// <summary>
        /// Invoke runs oto_sorgu synchronously; a Windows Forms timer already ticks on the UI
        /// thread, so the read happens on that thread either way.
        /// </summary>
        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
            this.Invoke(new EventHandler(oto_sorgu));
            
        }
        /// <summary>
        /// Refreshes toolBaglanti from the current state without trying to connect: the serial
        /// port's IsOpen or the TcpClient's Connected, chosen by the same ETHID/ETHPORT rule as the
        /// reads. Configurations with only one of the two set leave the label as it is.
        /// </summary>
        private void BaglantiKontrol()
        {
            try
            {

                string ip = settings.ETHID.ToString();
                int port = settings.ETHPORT;
                int timeout = settings.ETHTimeout;


                if (ip == "" & port == 0)
                {
                    if (settings.comport != null)
                    {
                        if (!settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }

                }
                if (ip != "" & port != 0)
                {
                    // With settings.client null, the second operand dereferences it and throws,
                    // and the catch shows the same disconnected state.
                    if (settings.client != null || settings.client.Client != null)
                    {
                        if (settings.client.Client == null || !settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected)
                        {

                            ClBaglantiDurum.BaglantiVar(toolBaglanti);

                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }

                }
            }
            catch
            {
                // Any error counts as disconnected and hides the read status.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }

        }

        /// <summary>
        /// Started in Load; FormClosing stops it only when an Admin_Sayfasi is open.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }
    }
}
