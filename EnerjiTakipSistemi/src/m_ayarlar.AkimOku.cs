/*
 * Relabels the settings form for the chosen language and device model, and reads a block of
 * current and setting registers from the meter over a serial port or TCP. DiliCevir picks the
 * resource culture and then sets captions per model from LangTur strings. The read button runs
 * Tum_akim_oku, which calls Ethernet to connect when needed and sends two Modbus function-3
 * requests. Each reply passes an address, function and CRC check before Akim_Oku or Akim_Ayar
 * runs. The shared state is settings.comport, settings.client, remoteHost, stream, receive_buffer
 * and global_length, which the calls reuse from one press to the next, with toolVeriAl as the
 * status label.
 */
using System;
using System.Text;
using System.Windows.Forms;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Properties;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using EnerjiTakipSistemi.Class;
using System.Windows.Forms.DataVisualization.Charting;
using System.Threading;
using System.Drawing;
using EnerjiTakipSistemi.Model;

namespace EnerjiTakipSistemi
{
    #region s_ayarlar

    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Sets every caption from LangTur resource strings, so it must run after Model is known.
        /// Which controls get text depends on Model: "EM-07" gets its full set of tabs, groups,
        /// labels and buttons, "EM-07E" and "EM-07K" get a smaller set, and all models get the four
        /// write-all buttons at the end.
        /// </summary>
        private void DiliCevir()
        {
            // Only the exact setting value "İngilizce" switches the culture. For any other value
            // LangTur.Culture is left as it was, and the LangTur properties below resolve through
            // whatever culture is already set.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");//İngilizce Dil
            }



            this.Text = LangTur.Ayarlar;
            // Any model other than the three compared here gets only the four write-all captions
            // at the end of the method.
            if (Model == "EM-07")
            {
                // Clearing before adding keeps repeated calls from stacking duplicate entries. It
                // also drops the current selection, so a caller that had a connection type
                // selected has to set it again afterwards.
                cmb_gerilim_baglanti.Items.Clear();
                cmb_gerilim_baglanti.Items.Add(LangTur.Yildiz);
                cmb_gerilim_baglanti.Items.Add(LangTur.Ucgen);
                btn_akim_oku.Text = LangTur.Oku;
                btn_Gerilim_Oku.Text = LangTur.Oku;
                btn_Frekans_Oku.Text = LangTur.Oku;
                btn_genel_oku.Text = LangTur.Oku;
                btn_Gerilim_Gonder.Text = LangTur.Gonder;
                btn_gerilim_dus_gonder.Text = LangTur.Gonder;
                btn_gto_gonder.Text = LangTur.Gonder;
                btn_asimetri_gonder.Text = LangTur.Gonder;
                btn_akim_dus_gonder.Text = LangTur.Gonder;
                btn_akim_yuk_gonder.Text = LangTur.Gonder;
                btn_akim_demeraj_gonder.Text = LangTur.Gonder;
                btn_akim_asimetri_gonder.Text = LangTur.Gonder;
                btn_yuk_frekans_yaz.Text = LangTur.Gonder;
                btn_dus_frekans_yaz.Text = LangTur.Gonder;
                btn_baglanti_gonder.Text = LangTur.Gonder;
                btn_demand_sarimsayisi_gonder.Text = LangTur.Gonder;
                btn_demandSil.Text = LangTur.Sil;
                #region Sabit
                if (btn_fazSirasi.Text == LangTur.Pasif)
                {
                    btn_fazSirasi.Text = LangTur.Pasif;
                }
                if (btn_fazSirasi.Text == LangTur.Aktif)
                {
                    btn_fazSirasi.Text = LangTur.Aktif;
                }
                if (btn_sifre.Text == LangTur.Pasif)
                {
                    btn_sifre.Text = LangTur.Pasif;
                }
                if (btn_sifre.Text == LangTur.Aktif)
                {
                    btn_sifre.Text = LangTur.Aktif;
                }
                if (btn_frekans_dus_aktifpasif.Text == LangTur.Pasif)
                {
                    btn_frekans_dus_aktifpasif.Text = LangTur.Pasif;
                }
                if (btn_frekans_dus_aktifpasif.Text == LangTur.Aktif)
                {
                    btn_frekans_dus_aktifpasif.Text = LangTur.Aktif;
                }
                if (btn_frekans_yuk_aktifpasif.Text == LangTur.Pasif)
                {
                    btn_frekans_yuk_aktifpasif.Text = LangTur.Pasif;
                }
                if (btn_frekans_yuk_aktifpasif.Text == LangTur.Aktif)
                {
                    btn_frekans_yuk_aktifpasif.Text = LangTur.Aktif;
                }
                if (btn_yuk_akim_set.Text == LangTur.Pasif)
                {
                    btn_yuk_akim_set.Text = LangTur.Pasif;
                }
                if (btn_yuk_akim_set.Text == LangTur.Aktif)
                {
                    btn_yuk_akim_set.Text = LangTur.Aktif;
                }
                if (btn_dus_akim_set.Text == LangTur.Pasif)
                {
                    btn_dus_akim_set.Text = LangTur.Pasif;
                }
                if (btn_dus_akim_set.Text == LangTur.Aktif)
                {
                    btn_dus_akim_set.Text = LangTur.Aktif;
                }
                if (btn_asimetri_akim_set.Text == LangTur.Pasif)
                {
                    btn_asimetri_akim_set.Text = LangTur.Pasif;
                }
                if (btn_asimetri_akim_set.Text == LangTur.Aktif)
                {
                    btn_asimetri_akim_set.Text = LangTur.Aktif;
                }
                if (btn_demeraj_set.Text == LangTur.Pasif)
                {
                    btn_demeraj_set.Text = LangTur.Pasif;
                }
                if (btn_demeraj_set.Text == LangTur.Aktif)
                {
                    btn_demeraj_set.Text = LangTur.Aktif;
                }
                if (btn_akim_sigorta_set.Text == LangTur.Pasif)
                {
                    btn_akim_sigorta_set.Text = LangTur.Pasif;
                }
                if (btn_akim_sigorta_set.Text == LangTur.Aktif)
                {
                    btn_akim_sigorta_set.Text = LangTur.Aktif;
                }
                if (btn_akim_otoreset_set.Text == LangTur.Pasif)
                {
                    btn_akim_otoreset_set.Text = LangTur.Pasif;
                }
                if (btn_akim_otoreset_set.Text == LangTur.Aktif)
                {
                    btn_akim_otoreset_set.Text = LangTur.Aktif;
                }

                if (btn_gerilim_yuk.Text == LangTur.Pasif)
                {
                    btn_gerilim_yuk.Text = LangTur.Pasif;
                }
                if (btn_gerilim_yuk.Text == LangTur.Aktif)
                {
                    btn_gerilim_yuk.Text = LangTur.Aktif;
                }
                if (btn_gerilim_dus.Text == LangTur.Pasif)
                {
                    btn_gerilim_dus.Text = LangTur.Pasif;
                }
                if (btn_gerilim_dus.Text == LangTur.Aktif)
                {
                    btn_gerilim_dus.Text = LangTur.Aktif;
                }
                if (btn_gerilim_sigorta.Text == LangTur.Pasif)
                {
                    btn_gerilim_sigorta.Text = LangTur.Pasif;
                }
                if (btn_gerilim_sigorta.Text == LangTur.Aktif)
                {
                    btn_gerilim_sigorta.Text = LangTur.Aktif;
                }
                if (btn_gerilim_reset.Text == LangTur.Pasif)
                {
                    btn_gerilim_reset.Text = LangTur.Pasif;
                }
                if (btn_gerilim_reset.Text == LangTur.Aktif)
                {
                    btn_gerilim_reset.Text = LangTur.Aktif;
                }
                if (btn_gerilim_asimetri.Text == LangTur.Pasif)
                {
                    btn_gerilim_asimetri.Text = LangTur.Pasif;
                }
                if (btn_gerilim_asimetri.Text == LangTur.Aktif)
                {
                    btn_gerilim_asimetri.Text = LangTur.Aktif;
                }
                #endregion
                grp_Yuk_Gerilim.Text = LangTur.YuksekGerilim;
                grp_Dus_Gerilim.Text = LangTur.DusukGerilim;
                grp_Gerilim_Asimetri.Text = LangTur.GerilimAsimetri;
                grp_yuk_akim.Text = LangTur.YuksekAkim;
                grp_dus_akim.Text = LangTur.DusukAkim;
                grp_akim_asimetri.Text = LangTur.AkimAsimetri;
                grp_demeraj.Text = LangTur.AkimDemeraj;
                grp_Yuksek_Frekans.Text = LangTur.YuksekFrekans;
                grp_Dus_Frekans.Text = LangTur.DusukFrekans;
                grp_Baglanti.Text = LangTur.BaglantiAyarlari;

                // These are the four tab captions on the EM-07 layout, matching the voltage,
                // current, frequency and general setting groups.
                tb_Gerilim.Text = LangTur.GerilimSet;
                tb_Akim.Text = LangTur.AkimSet;
                tb_frekans.Text = LangTur.FrekansSet;
                tb_genel.Text = LangTur.GenelSet;

                lbl_Yuk_gerilimSet.Text = LangTur.GerilimSet;
                lbl_Yuk_g_GerilimV.Text = LangTur.GerilimV;
                lbl_Yuk_g_bekleme.Text = LangTur.HataBekleme;
                lbl_Yuk_g_Reset.Text = LangTur.HataReset;
                lbl_Yuk_g_his.Text = LangTur.HisterezisV;

                lbl_Dus_g_GerilimSet.Text = LangTur.GerilimSet;
                lbl_Dus_g_GerilimV.Text = LangTur.GerilimV;
                lbl_Dus_g_bekleme.Text = LangTur.HataBekleme;
                lbl_Dus_g_Reset.Text = LangTur.HataReset;
                lbl_Dus_g_his.Text = LangTur.HisterezisV;

                lbl_g_AsimetriSet.Text = LangTur.AsimetriSet;
                lbl_g_Asimetri.Text = LangTur.Asimetri;
                lbl_g_asimetri_bekleme.Text = LangTur.HataBekleme;
                lbl_g_asimetri_reset.Text = LangTur.HataReset;
                lbl_g_asimetri_his.Text = LangTur.HisterezisAsimetri;
                lbl_gerilimSigorta.Text = LangTur.GerilimSigorta;
                lbl_gerilimOtoReset.Text = LangTur.GerilimOtoReset;

                lbl_gto.Text = LangTur.GerilimTrafo;
                lbl_baglantiSekli.Text = LangTur.BaglantiSekli;

                lbl_yuk_akim_set.Text = LangTur.AkimSet;
                lbl_yuk_akim.Text = LangTur.AkimA;
                lbl_yuk_bekleme_akim.Text = LangTur.HataBekleme;
                lbl_yuk_reset_akim.Text = LangTur.HataReset;
                lbl_yuk_akim_his.Text = LangTur.HisterezisA;

                lbl_dus_akim_set.Text = LangTur.AkimSet;
                lbl_dus_akim.Text = LangTur.AkimA;
                lbl_dus_bekleme_akim.Text = LangTur.HataBekleme;
                lbl_dus_reset_akim.Text = LangTur.HataReset;
                lbl_dus_akim_his.Text = LangTur.HisterezisA;

                lbl_akim_asimetriSet.Text = LangTur.AsimetriSet;
                lbl_akim_asimetri.Text = LangTur.Asimetri;
                lbl_akim_asimetriBekleme.Text = LangTur.HataBekleme;
                lbl_akim_asimetriReset.Text = LangTur.HataReset;
                lbl_akim_asimetriHis.Text = LangTur.HisterezisAsimetri;

                lbl_akim_demeraj.Text = LangTur.AkimDemeraj;
                lbl_demeraj_zamani.Text = LangTur.DemerajZamani;
                lbl_demerajcarpan.Text = LangTur.DemerajCarpani;
                lbl_akimSigorta.Text = LangTur.AkimSigorta;
                lbl_akimOtoReset.Text = LangTur.AkimOtoReset;
                lbl_Ato.Text = LangTur.AkimTrafo;

                lbl_Yuk_FrekansSet.Text = LangTur.FrekansSet;
                lbl_Yuk_Frekans.Text = LangTur.FrekansHz;
                lbl_Yuk_Frekans_Bekleme.Text = LangTur.HataBekleme;
                lbl_Yuk_Frekans_Reset.Text = LangTur.HataReset;
                lbl_Yuk_Frekans_His.Text = LangTur.HisterezisHz;

                lbl_Dus_FrekansSet.Text = LangTur.FrekansSet;
                lbl_Dus_Frekans.Text = LangTur.FrekansHz;
                lbl_Dus_Frekans_Bekleme.Text = LangTur.HataBekleme;
                lbl_Dus_Frekans_Reset.Text = LangTur.HataReset;
                lbl_Dus_Frekans_His.Text = LangTur.HisterezisHz;
                lbl_FrekansOtoReset.Text = LangTur.FrekansOtoReset;

                lbl_Sifre.Text = LangTur.Sifre;
                lbl_FazSirasi.Text = LangTur.FazSirasiKontrol;
                lbl_KayitliDemand.Text = LangTur.KayitliDemandSil;
                lbl_DemandSuresi.Text = LangTur.DemandSuresi;
                // Built from two resource strings joined by a space, so both parts follow the
                // active culture.
                lbl_TrafoSarim.Text = LangTur.Akim + " " + LangTur.TrafoSayimSayisi;
            }
            // The E and K variants share one layout, so a single block labels both.
            if (Model == "EM-07E" || Model == "EM-07K")
            {
                // Chained assignment: one resource string goes to two buttons.
                BtnKayitliDemandSilEK.Text = btnEnerjiSil.Text = LangTur.Sil;
                btnBaglantiYazEk.Text = btnYazEk.Text = LangTur.Gonder;
                if (btnSifreEk.Text == LangTur.Pasif)
                {
                    btnSifreEk.Text = LangTur.Pasif;
                }
                if (btnSifreEk.Text == LangTur.Aktif)
                {
                    btnSifreEk.Text = LangTur.Aktif;
                }
                lblEnerjiSil.Text = LangTur.EnerjiSil;
                lblKayitliDemandSilEK.Text = LangTur.KayitliDemandSil;
                lblGto.Text = LangTur.GerilimTrafo;
                lblAto.Text = LangTur.AkimTrafo;
                lblDemandSure.Text = LangTur.DemandSuresi;
                lblTrafoSarim.Text = LangTur.TrafoSayimSayisi;
                BtnOkuEK.Text = LangTur.Oku;
                lblSifreEK.Text = LangTur.Sifre;
                tb_Ayarlar.Text = LangTur.Ayarlar;
                grpbaglantiEk.Text = LangTur.BaglantiAyarlari;

            }

            // Runs for every model, including ones not matched above.
            btn_parametreleri_yaz.Text = LangTur.ButunYaz;
            btn_akim_parametreleri_yaz.Text = LangTur.ButunYaz;
            btn_GenelSet_parametreleriYaz.Text = LangTur.ButunYaz;
            btn_Fekans_parametreYaz.Text = LangTur.ButunYaz;
        }
        #region Fonksiyonlar
        #region Ethernet

        /// <summary>
        /// Makes sure settings.client is connected to settings.ETHID:ETHPORT. It leaves the
        /// connection state in settings.client.Connected and the status in toolBaglanti. Any
        /// exception, from DNS, a bad port value or the socket, is swallowed, so callers must check
        /// Connected afterwards instead of relying on an error.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                // Takes the first branch only when a previous lookup exists and the client is
                // connected. Otherwise a new client is built below.
                if ((remoteHost != null && settings.client.Client != null) && settings.client.Connected)
                {
                    if (remoteHost == Dns.GetHostAddresses(settings.ETHID.ToString()))
                    {
                    }
                    else
                    {
                        settings.client.Close();
                    }
                }
                else
                {
                    // Each new connection gets a fresh IPv4 TcpClient stored in settings.client,
                    // where it replaces any earlier one. The resolved address list is kept in
                    // remoteHost for the check above on later calls.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // ETHTimeout is taken as milliseconds by both the TcpClient and the underlying
                    // socket timeouts. A value that does not convert to Int32 throws here and ends
                    // the method through the empty catch.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;

                    // Convert.ToInt16 limits the port to 32767. A larger value such as 50000
                    // throws OverflowException before the connect starts, and the client is left
                    // unconnected.
                    IAsyncResult result = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);
                    // Blocks the calling thread for up to 15000 ms while the connect completes.
                    // success is false if that time runs out.
                    bool success = result.AsyncWaitHandle.WaitOne(15000, true);

                    // Both conditions are needed. The wait handle can be signalled by a failed
                    // connect, which leaves Connected false.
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
            }
            catch
            {
            }
        }

        /// <summary>
        /// Completes the asynchronous connect started in Ethernet. A refused or failed connect
        /// throws from EndConnect, and that exception is discarded here; the failure shows up only
        /// as Connected being false.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Uses the shared settings.client instead of ar.AsyncState. Both refer to the same
                // client unless Ethernet replaced it in the meantime.
                settings.client.EndConnect(ar);
            }

            catch
            {
            }
        }

        #endregion Ethernet
        #endregion Fonksiyonlar
        #region Nesneleri_Doldur

        /// <summary>
        /// Reads two register blocks from the device and hands each checked reply to a parser. The
        /// transport is chosen from the settings: serial when both the IP and the port are empty or
        /// zero, TCP when both are set. If only one of them is set, neither branch runs and nothing
        /// is sent. Every read waits at least 500 ms, and this all happens on the calling thread.
        /// </summary>
        private void Tum_akim_oku()
        {
            toolVeriAl.Visible = true;
            // Resetting global_length matters because the serial path clears only the first
            // global_length bytes of the previous reply. Zero means there is nothing left to clear
            // before the first read.
            receive_buffer[0] = 0; receive_buffer[1] = 0;
            global_length = 0;
            byte[] Veri_gonder = new byte[8];
            // These conversions sit outside any try, so a ModbusID above 255, or a port or timeout
            // that does not convert, throws out of this method to the click handler.
            byte id = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            // Non-short-circuit & evaluates both sides. With bool operands the result is the same
            // as &&.
            if (ip == "" & port == 0)
            {

                // The port parameters are set only while the port is closed, because SerialPort
                // refuses a PortName change on an open port. Settings edited while the port is
                // open take effect only after it is closed.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // Open throws if the port is missing or in use. The port then stays closed
                    // and nothing is sent.
                    try
                    {
                        settings.comport.Open();
                    }
                    catch
                    {
                    }
                }
                // Checked again because Open may have failed silently above. In that case the
                // method skips both requests and just hides the status label.
                if (settings.comport.IsOpen)
                {
                    try
                    {
                        #region Yuksek_Dusuk
                        try
                        {
                            // Builds an 8-byte Modbus function-3 request for this device id into
                            // Veri_gonder. The later request reuses the same array with other
                            // arguments.
                            Register.RegisterIslem(Veri_gonder, id, 3, 11, 204, 0, 17);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(Veri_gonder, 0, Veri_gonder.Length);
                                // Gives the device 500 ms to answer before BytesToRead is sampled.
                                // A reply that arrives later is left in the port buffer.
                                System.Threading.Thread.Sleep(500);
                                // Only the bytes of the previous reply are zeroed. Bytes beyond
                                // global_length are already zero from earlier clears.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Caps the read at the buffer size, so a long burst cannot overrun
                                // receive_buffer. Any excess stays unread in the port.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // The CRC covers all bytes except the trailing two. With a reply
                                // shorter than two bytes, the computation or the indexing below
                                // goes before the buffer start and throws, and the empty catch
                                // then skips this block.
                                int receive_count = Register.crc16(receive_buffer, global_length - 2);
                                byte[] receive_Crc = BitConverter.GetBytes(receive_count);

                                // The reply must echo the device id and function code 3. Its last
                                // two bytes must equal byte 1 and then byte 0 of crc16's int
                                // result. For example, a result of 0x1234 gives GetBytes {0x34,
                                // 0x12, 0, 0} on a little-endian machine, so the frame must end
                                // 0x12, 0x34.
                                if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == receive_Crc[1] && receive_buffer[global_length - 1] == receive_Crc[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = Resources.right_arrow; toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // Called while receive_buffer still holds this validated
                                    // reply, before the next request overwrites it.
                                    Akim_Oku();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = Resources.close_button; toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                        #region Gerilim_Akim_ayarlari
                        try
                        {
                            // The second request uses the same framing with a different start and
                            // length, and its reply goes to Akim_Ayar instead of Akim_Oku.
                            Register.RegisterIslem(Veri_gonder, id, 3, 11, 224, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(Veri_gonder, 0, Veri_gonder.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int receive_count = Register.crc16(receive_buffer, global_length - 2);
                                byte[] receive_Crc = BitConverter.GetBytes(receive_count);

                                if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == receive_Crc[1] && receive_buffer[global_length - 1] == receive_Crc[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = Resources.right_arrow; toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // As with Akim_Oku, the buffer holds only the reply to this
                                    // request when it is called.
                                    Akim_Ayar();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = Resources.close_button; toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                    catch
                    {
                    }
                }
            }
            else if (ip != "" & port != 0)
            {
                // One try covers connecting and both requests. A failure outside the inner blocks,
                // such as a null client, abandons both reads without any status text.
                try
                {
                    // Connects on demand. An existing live connection is reused across button
                    // presses.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        // The stream is stored in the shared field and fetched again on each call.
                        // The 500 ms pause adds to the time before the first request.
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        // A read that gets nothing within this many milliseconds throws
                        // IOException, which the block's empty catch absorbs.
                        stream.ReadTimeout = timeout;
                        #region Yuksek_Dusuk
                        try
                        {
                            Register.RegisterIslem(Veri_gonder, id, 3, 11, 204, 0, 17);
                            if (stream.CanWrite)
                            {
                                stream.Write(Veri_gonder, 0, Veri_gonder.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared, because the
                                // read length is not known until Read returns.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns whatever has arrived, up to the buffer
                                // size. A frame split across TCP segments arrives short and fails
                                // the CRC check below. A closed connection returns 0, which makes
                                // the indexing throw.
                                int receive_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int receive_count = Register.crc16(receive_buffer, receive_length - 2);
                                byte[] receive_Crc = BitConverter.GetBytes(receive_count);

                                // Same id, function and CRC byte-order check as on the serial
                                // path, using the length returned by this read.
                                if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[receive_length - 2] == receive_Crc[1] && receive_buffer[receive_length - 1] == receive_Crc[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = Resources.right_arrow; toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    Akim_Oku();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = Resources.close_button; toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                        #region Gerilim_Akim_ayarlari
                        try
                        {
                            // Same request as the serial path, now sent over the stream. If
                            // CanWrite is false, nothing is sent but a read is still attempted.
                            Register.RegisterIslem(Veri_gonder, id, 3, 11, 224, 0, 6);
                            if (stream.CanWrite)
                            {
                                stream.Write(Veri_gonder, 0, Veri_gonder.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receive_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int receive_count = Register.crc16(receive_buffer, receive_length - 2);
                                byte[] receive_Crc = BitConverter.GetBytes(receive_count);

                                if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[receive_length - 2] == receive_Crc[1] && receive_buffer[receive_length - 1] == receive_Crc[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = Resources.right_arrow; toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    Akim_Ayar();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = Resources.close_button; toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        #endregion
                    }
                }
                catch
                {
                }
            }
            // Runs after either transport, or neither, so the label ends hidden whether the reads
            // succeeded or failed.
            toolVeriAl.Visible = false;
        }
        #endregion Nesnleri_Doldur
        /// <summary>
        /// Both transports block inside this handler, so the form does not respond until both reads
        /// finish or time out.
        /// </summary>
        private void btn_akim_oku_Click(object sender, EventArgs e)
        {
            Tum_akim_oku();
        }
    }
    #endregion s_ayarlar
}
