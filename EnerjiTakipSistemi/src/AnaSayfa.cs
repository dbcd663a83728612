using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// What the relay and analyzer main pages share, as Multi_anasayfa has it for the multimeters:
    /// the tool strip with the connection dialog, About and "change device", the status strip that
    /// the connection dialog updates, the two timers that the screens hand back when they close,
    /// and closing. A page adds the buttons of its screens to the tool strip and lists them in
    /// CihazButonlari, so that True and False enable and disable them with the connection.
    /// The page also reads the device's power record ("Verileri Al" and each tick of
    /// tmr_otoSorgu), shows it in the group boxes and saves it ("Veri Tabanına Kaydet").
    /// </summary>
    public partial class AnaSayfa : Form
    {
        #region Deklerasyonlar

        private DialogResult giriskapanis;
        protected ClVersion Version = new ClVersion();
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        Properties.Settings settings = Properties.Settings.Default;
        Baglanti_Ayarlari baglanti_ayarlari = new Baglanti_Ayarlari();
        protected ClRegister Register = new ClRegister();
        NetworkStream stream;
        byte[] receive_buffer = new byte[255];
        /// <summary>
        /// Copied from the device selection when the page is constructed.
        /// </summary>
        protected string Model = cihaz_giris.model;
        /// <summary>
        /// The buttons that need a connection; the page fills it after its InitializeComponent.
        /// </summary>
        protected ToolStripButton[] CihazButonlari = new ToolStripButton[0];
        /// <summary>
        /// The first register of the power record: 1000 on the relay and TPM-MT, 4000 (0x0FA0) on
        /// TPM-02/03/05, as their log screens read it.
        /// </summary>
        protected int GucAdresi = 1000;
        /// <summary>
        /// The CihazID the readings are saved under; the page sets it.
        /// </summary>
        protected int CihazID;
        /// <summary>
        /// The chart of the phase voltages; the relay and TPM pages set it, TPM-MT has none.
        /// </summary>
        protected Chart GerilimGrafigi;
        /// <summary>
        /// The reading on the page, which "Veri Tabanına Kaydet" saves; null until one is read.
        /// </summary>
        GucVerileriModel Okunan;

        #endregion

        public AnaSayfa()
        {
            InitializeComponent();
        }

        #region Methodlar

        public void True()
        {
            btnVerileriAl.Enabled = true;
            btnVeritabaninaKaydet.Enabled = true;
            foreach (ToolStripButton buton in CihazButonlari)
            {
                buton.Enabled = true;
            }
        }

        public void False()
        {
            btnVerileriAl.Enabled = false;
            btnVeritabaninaKaydet.Enabled = false;
            foreach (ToolStripButton buton in CihazButonlari)
            {
                buton.Enabled = false;
            }
        }

        /// <summary>
        /// Puts every value on the page back to zero; the reading is no longer there to save.
        /// </summary>
        public void VerileriSil()
        {
            Okunan = null;
            Goster(new GucVerileriModel());
        }

        /// <summary>
        /// Clears the voltage chart, so that it holds the readings of one connection.
        /// </summary>
        public void GrafigiSil()
        {
            if (GerilimGrafigi != null)
            {
                foreach (Series seri in GerilimGrafigi.Series)
                {
                    seri.Points.Clear();
                }
            }
        }

        /// <summary>
        /// Sends one read request over the serial port or the TCP client, as the log screens do,
        /// and sets toolVeriAl as they do. Returns the length of the reply when its address,
        /// function code and CRC match, otherwise 0.
        /// </summary>
        protected int Sorgula(byte[] istek)
        {
            try
            {
                int uzunluk = 0;
                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                if (settings.ETHID == "" & settings.ETHPORT == 0)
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
                    settings.comport.Write(istek, 0, istek.Length);
                    Thread.Sleep(500);
                    uzunluk = settings.comport.BytesToRead;
                    settings.comport.Read(receive_buffer, 0, uzunluk);
                    settings.comport.DiscardInBuffer();
                }
                else if (settings.ETHID != "" & settings.ETHPORT != 0 && settings.client.Connected)
                {
                    stream = settings.client.GetStream();
                    stream.ReadTimeout = settings.ETHTimeout;
                    stream.Write(istek, 0, istek.Length);
                    Thread.Sleep(500);
                    uzunluk = stream.Read(receive_buffer, 0, receive_buffer.Length);
                }
                byte[] crc = BitConverter.GetBytes(Register.crc16(receive_buffer, uzunluk - 2));
                if (receive_buffer[0] == istek[0] && receive_buffer[1] == 3 && receive_buffer[uzunluk - 2] == crc[1] && receive_buffer[uzunluk - 1] == crc[0])
                {
                    ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                    return uzunluk;
                }
            }
            catch
            {
            }
            ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
            return 0;
        }

        /// <summary>
        /// Reads the power record, 100 registers from GucAdresi, and decodes it as the log screens
        /// (Tpmlog, Tpm_mt_log, RGTMTlog) decode theirs; the page shows it and the chart gets one
        /// point per phase.
        /// </summary>
        void VerileriOku()
        {
            byte[] istek = new byte[8];
            Register.RegisterIslem(istek, Convert.ToByte(settings.ModbusID), 3, (byte)(GucAdresi >> 8), (byte)GucAdresi, 0, 100);
            if (Sorgula(istek) == 0)
            {
                return;
            }
            float ctr = Kelime(3);
            float vtr = Kelime(5) / 10f;
            GucVerileriModel m = new GucVerileriModel();
            m.Akim_Trafo_Orani = ctr;
            m.Gerilim_Trafo_Orani = vtr;
            m.Gerilim_L1 = Gerilim(7, vtr);
            m.Gerilim_L2 = Gerilim(9, vtr);
            m.Gerilim_L3 = Gerilim(11, vtr);
            m.Gerilim_L12 = Gerilim(13, vtr);
            m.Gerilim_L23 = Gerilim(15, vtr);
            m.Gerilim_L31 = Gerilim(17, vtr);
            m.Akim_L1 = Kelime(19) * ctr / 1000;
            m.Akim_L2 = Kelime(21) * ctr / 1000;
            m.Akim_L3 = Kelime(23) * ctr / 1000;
            m.Akim_Toplam = m.Akim_L1 + m.Akim_L2 + m.Akim_L3;
            m.Frekans_L1 = Kelime(27) / 100f;
            m.Frekans_L2 = Kelime(29) / 100f;
            m.Frekans_L3 = Kelime(31) / 100f;
            // The power factor and the reactive power are signed.
            m.Power_Guc_L1 = (Int16)Kelime(39) / 1000f;
            m.Power_Guc_L2 = (Int16)Kelime(41) / 1000f;
            m.Power_Guc_L3 = (Int16)Kelime(43) / 1000f;
            m.Aktif_Guc_L1 = Kelime(47) * ctr * vtr / 1000;
            m.Aktif_Guc_L2 = Kelime(49) * ctr * vtr / 1000;
            m.Aktif_Guc_L3 = Kelime(51) * ctr * vtr / 1000;
            m.Aktif_Guc_Toplam = m.Aktif_Guc_L1 + m.Aktif_Guc_L2 + m.Aktif_Guc_L3;
            m.Reaktif_Guc_L1 = (Int16)Kelime(57) * ctr * vtr / 1000;
            m.Reaktif_Guc_L2 = (Int16)Kelime(59) * ctr * vtr / 1000;
            m.Reaktif_Guc_L3 = (Int16)Kelime(61) * ctr * vtr / 1000;
            m.Reaktif_Guc_Toplam = m.Reaktif_Guc_L1 + m.Reaktif_Guc_L2 + m.Reaktif_Guc_L3;
            m.Gorunur_Guc_L1 = Kelime(67) * ctr * vtr / 1000;
            m.Gorunur_Guc_L2 = Kelime(69) * ctr * vtr / 1000;
            m.Gorunur_Guc_L3 = Kelime(71) * ctr * vtr / 1000;
            // The apparent total has a register of its own.
            m.Gorunur_Guc_Toplam = Kelime(73) * ctr * vtr / 1000;
            m.THDV_L1 = Kelime(191) / 10f;
            m.THDV_L2 = Kelime(193) / 10f;
            m.THDV_L3 = Kelime(195) / 10f;
            m.THDI_L1 = Kelime(197) / 10f;
            m.THDI_L2 = Kelime(199) / 10f;
            m.THDI_L3 = Kelime(201) / 10f;
            // No read of the program decodes Cos, the total power factor or the neutral current:
            // they are saved as 0 and not shown.
            m.Cos_L1 = 0;
            m.Cos_L2 = 0;
            m.Cos_L3 = 0;
            m.Power_Guc_Toplam = 0;
            m.Notr_Akimi = 0;
            Okunan = m;
            Goster(m);
            if (GerilimGrafigi != null)
            {
                DateTime simdi = DateTime.Now;
                GerilimGrafigi.Series["Gerilim_L1"].Points.AddXY(simdi, m.Gerilim_L1);
                GerilimGrafigi.Series["Gerilim_L2"].Points.AddXY(simdi, m.Gerilim_L2);
                GerilimGrafigi.Series["Gerilim_L3"].Points.AddXY(simdi, m.Gerilim_L3);
            }
        }

        /// <summary>
        /// The register whose high byte is at index i of the reply.
        /// </summary>
        protected int Kelime(int i)
        {
            return (receive_buffer[i] << 8) | receive_buffer[i + 1];
        }

        /// <summary>
        /// A voltage is raw * VTR / 10; above 1000 it is divided by 1000 as in the log screens,
        /// whose two branches leave exactly 10000 as it is.
        /// </summary>
        float Gerilim(int i, float vtr)
        {
            float deger = Kelime(i) * vtr / 10;
            if ((deger > 1000 && deger < 10000) || deger > 10000)
            {
                deger = deger / 1000;
            }
            return deger;
        }

        void Goster(GucVerileriModel m)
        {
            Lbl_Gerilim_L1.Text = m.Gerilim_L1.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Gerilim_L2.Text = m.Gerilim_L2.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Gerilim_L3.Text = m.Gerilim_L3.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Gerilim_L12.Text = m.Gerilim_L12.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Gerilim_L23.Text = m.Gerilim_L23.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Gerilim_L31.Text = m.Gerilim_L31.GetValueOrDefault().ToString("#,#0.0");
            Lbl_Akim_L1.Text = m.Akim_L1.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Akim_L2.Text = m.Akim_L2.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Akim_L3.Text = m.Akim_L3.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Akim_Toplam.Text = m.Akim_Toplam.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Frekans_L1.Text = m.Frekans_L1.GetValueOrDefault().ToString("0.00");
            Lbl_Frekans_L2.Text = m.Frekans_L2.GetValueOrDefault().ToString("0.00");
            Lbl_Frekans_L3.Text = m.Frekans_L3.GetValueOrDefault().ToString("0.00");
            Lbl_GucFaktoru_L1.Text = m.Power_Guc_L1.GetValueOrDefault().ToString("0.000");
            Lbl_GucFaktoru_L2.Text = m.Power_Guc_L2.GetValueOrDefault().ToString("0.000");
            Lbl_GucFaktoru_L3.Text = m.Power_Guc_L3.GetValueOrDefault().ToString("0.000");
            Lbl_Aktif_L1.Text = m.Aktif_Guc_L1.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Aktif_L2.Text = m.Aktif_Guc_L2.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Aktif_L3.Text = m.Aktif_Guc_L3.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Aktif_Toplam.Text = m.Aktif_Guc_Toplam.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Reaktif_L1.Text = m.Reaktif_Guc_L1.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Reaktif_L2.Text = m.Reaktif_Guc_L2.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Reaktif_L3.Text = m.Reaktif_Guc_L3.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Reaktif_Toplam.Text = m.Reaktif_Guc_Toplam.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Gorunur_L1.Text = m.Gorunur_Guc_L1.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Gorunur_L2.Text = m.Gorunur_Guc_L2.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Gorunur_L3.Text = m.Gorunur_Guc_L3.GetValueOrDefault().ToString("#,#0.000");
            Lbl_Gorunur_Toplam.Text = m.Gorunur_Guc_Toplam.GetValueOrDefault().ToString("#,#0.000");
            Lbl_THDV_L1.Text = m.THDV_L1.GetValueOrDefault().ToString("0.0");
            Lbl_THDV_L2.Text = m.THDV_L2.GetValueOrDefault().ToString("0.0");
            Lbl_THDV_L3.Text = m.THDV_L3.GetValueOrDefault().ToString("0.0");
            Lbl_THDI_L1.Text = m.THDI_L1.GetValueOrDefault().ToString("0.0");
            Lbl_THDI_L2.Text = m.THDI_L2.GetValueOrDefault().ToString("0.0");
            Lbl_THDI_L3.Text = m.THDI_L3.GetValueOrDefault().ToString("0.0");
            Lbl_CTR.Text = m.Akim_Trafo_Orani.GetValueOrDefault().ToString("0");
            Lbl_VTR.Text = m.Gerilim_Trafo_Orani.GetValueOrDefault().ToString("0.0");
        }

        /// <summary>
        /// Saves what the page reads besides the power record; TPM-02/03/05 read and save their
        /// energy totals. Returns whether the save succeeded.
        /// </summary>
        protected virtual bool EnerjiKaydet(DateTime tarih)
        {
            return true;
        }

        /// <summary>
        /// Both timers are switched off before the modal screen blocks; the screen hands them back
        /// in its own FormClosing. Güç Analizi and TPM_Harmonik hand nothing back, so their pages
        /// take the timers back after them.
        /// </summary>
        protected void EkranAc(Form ekran)
        {
            tmrbtnkontrol.Enabled = false;
            tmr_otoSorgu.Enabled = false;
            ekran.ShowDialog();
            // Mono leaves this form disabled when the screen hides itself instead of closing.
            this.Enabled = true;
        }

        /// <summary>
        /// Sets the captions the pages share; a page sets its title and its own buttons after it.
        /// </summary>
        protected void DiliCevir()
        {
            if (global::EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
            btnBaglanti_Ayarlari.Text = LangTur.BaglantiAyarlari;
            btn_Hakkinda.Text = LangTur.Hakkinda;
            btn_geridon.Text = LangTur.CihazDegistir;
            btnVerileriAl.Text = LangTur.VerileriAl;
            btnVeritabaninaKaydet.Text = LangTur.VeritabaninaKaydet;
            grpGerilim.Text = LangTur.GerilimV;
            grpAkim.Text = LangTur.AkimA;
            grpFrekans.Text = LangTur.FrekansHz;
            grpGucFaktoru.Text = LangTur.PowerFaktor;
            grpAktifGuc.Text = LangTur.AktifGuc + " (kW)";
            grpReaktifGuc.Text = LangTur.ReaktifGuc + " (kVAr)";
            grpGorunurGuc.Text = LangTur.GorunurGuc + " (kVA)";
            grpTHDV.Text = LangTur.THDV + " (%)";
            grpTHDI.Text = LangTur.THDI + " (%)";
            grpTrafo.Text = LangTur.TrafoOranlari;
            lblAkimToplam.Text = LangTur.Toplam;
            lblAktifToplam.Text = LangTur.Toplam;
            lblReaktifToplam.Text = LangTur.Toplam;
            lblGorunurToplam.Text = LangTur.Toplam;
        }

        #endregion

        #region eventler

        private void btnBaglanti_Ayarlari_Click(object sender, EventArgs e)
        {
            EkranAc(baglanti_ayarlari);
        }

        private void btnVerileriAl_Click(object sender, EventArgs e)
        {
            VerileriOku();
        }

        /// <summary>
        /// Saves the reading on the page under the page's CihazID, the settings' Modbus ID and the
        /// time now, with the status text of Enerji_Verileri's save. The energy is read and saved
        /// first, so that a failed read saves nothing.
        /// </summary>
        private void btnVeritabaninaKaydet_Click(object sender, EventArgs e)
        {
            try
            {
                Okunan.Tarih = DateTime.Now;
                Okunan.CihazID = CihazID;
                Okunan.ModbusID = Convert.ToInt32(settings.ModbusID);
                if (EnerjiKaydet(Okunan.Tarih) && new GucVerileriLayer().GucKaydet(Okunan))
                {
                    ClBaglantiDurum.VeritabaninaKayitEdildi(toolVeritabani);
                }
                else
                {
                    ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);
                }
            }
            catch
            {
                ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);
            }
        }

        /// <summary>
        /// Takes one reading; the interval is read again on each tick from OtoSorguUSB or
        /// OtoSorguTCP by the connection type, as Enerji_Verileri.oto_sorgu does.
        /// </summary>
        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
            if (settings.ETHID == "" & settings.ETHPORT == 0)
            {
                tmr_otoSorgu.Interval = Convert.ToInt32(settings["OtoSorguUSB"]);
            }
            else if (settings.ETHID != "" & settings.ETHPORT != 0)
            {
                tmr_otoSorgu.Interval = Convert.ToInt32(settings["OtoSorguTCP"]);
            }
            VerileriOku();
        }

        private void btn_Hakkinda_Click(object sender, EventArgs e)
        {
            Hakkinda h = new Hakkinda();
            h.Show();
        }

        private void btn_geridon_Click(object sender, EventArgs e)
        {
            giriskapanis = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Shows on the status strip whether the port or the client is connected, as
        /// Multi_anasayfa's BaglantiKontrol does; "Verileri Al" is usable only while auto-query is
        /// off, as Multi_anasayfa's "Yenile".
        /// </summary>
        private void tmrbtnkontrol_Tick(object sender, EventArgs e)
        {
            if (settings.comport.IsOpen || settings.client.Connected)
            {
                ClBaglantiDurum.BaglantiVar(toolBaglanti);
                btnVerileriAl.Enabled = !tmr_otoSorgu.Enabled;
            }
            else
            {
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }

        /// <summary>
        /// Closing asks first and then ends the program; "change device" skips the question and
        /// shows the device selection instead. Both stop the timers, close the port and the client,
        /// and clear the stored network target.
        /// </summary>
        private void AnaSayfa_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (giriskapanis != DialogResult.Cancel)
            {
                giriskapanis = MessageBox.Show(LangTur.ProgramKapaniyor, LangTur.Cikis, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (giriskapanis == DialogResult.No)
                {
                    e.Cancel = true;
                    return;
                }
            }
            tmr_otoSorgu.Enabled = false;
            tmrbtnkontrol.Enabled = false;
            if (settings.comport.IsOpen)
            {
                settings.comport.Close();
            }
            if (settings.ETHID != "" & settings.ETHPORT != 0)
            {
                if (settings.client.Connected)
                {
                    settings.client.Close();
                }
                settings.ETHID = "";
                settings.ETHPORT = 0;
                settings.Save();
            }
            if (giriskapanis == DialogResult.Cancel)
            {
                cihaz_giris cg = new cihaz_giris();
                cg.Show();
            }
            else
            {
                Environment.Exit(0);
            }
        }

        #endregion
    }
}
