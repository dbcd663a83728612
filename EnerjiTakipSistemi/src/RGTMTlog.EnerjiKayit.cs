/*
 * Polls an energy meter over a serial port or a TCP connection, decodes five 32-bit energy
 * counters from the reply and stores them as a timestamped row. When the reply fails its checks,
 * it stores a row of fixed placeholder values instead. The same form holds the recording settings:
 * srg_Click turns the minute and second boxes into intervals for two WinForms timers, and
 * button1_Click stops them. The shared settings.logSorguDurum flag ("Acik" or "Kapali") records
 * which state is active and is read again when the form is closed. Other handlers keep paired
 * check boxes exclusive, choose which of ten charts is visible, and export grid_log to Excel on an
 * STA thread or to a landscape PDF.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.IO.Ports;
using System.Text;
using System.Globalization;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using System.Net.Sockets;
using System.Data;
using System.Runtime.InteropServices;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms.DataVisualization.Charting;
namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {

        #region ///////////////////////////////// OLAY KAYIT /////////////////////////////////////
        /// <summary>
        /// Writes one power-log row in which every measurement field holds the same value,
        /// 0.00001F, stamped with the current time and the configured ModbusID. Any exception,
        /// including a non-numeric ModbusID, is swallowed, so a failed write leaves no trace.
        /// </summary>
        private void Olay_Kayit_bos()
        {
            try
            {
                
                DateTime dt = DateTime.Now;
                GucLogLayer gltrans = new GucLogLayer();
                GucLogModel gltrnsp = new GucLogModel();
                gltrnsp.Tarih = dt;
                // settings.ModbusID is converted on every call, so a value that is not numeric
                // throws here and nothing is saved.
                gltrnsp.ModbusID = Convert.ToInt32(settings.ModbusID);
                gltrnsp.CihazID = 1;
                gltrnsp.Gerilim_L1 = 0.00001F;
                gltrnsp.Gerilim_L2 = 0.00001F;
                gltrnsp.Gerilim_L3 = 0.00001F;
                gltrnsp.Akim_L1 = 0.00001F;
                gltrnsp.Akim_L2 = 0.00001F;
                gltrnsp.Akim_L3 = 0.00001F;
                gltrnsp.Akim_Toplam = 0.00001F;
                gltrnsp.Gerilim_L12 = 0.00001F;
                gltrnsp.Gerilim_L23 = 0.00001F;
                gltrnsp.Gerilim_L31 = 0.00001F;
                gltrnsp.Aktif_Guc_L1 = 0.00001F;
                gltrnsp.Aktif_Guc_L2 = 0.00001F;
                gltrnsp.Aktif_Guc_L3 = 0.00001F;
                gltrnsp.Aktif_Guc_Toplam = 0.00001F;
                gltrnsp.Reaktif_Guc_L1 = 0.00001F;
                gltrnsp.Reaktif_Guc_L2 = 0.00001F;
                gltrnsp.Reaktif_Guc_L3 = 0.00001F;
                gltrnsp.Reaktif_Guc_Toplam = 0.00001F;
                gltrnsp.Gorunur_Guc_L1 = 0.00001F;
                gltrnsp.Gorunur_Guc_L2 = 0.00001F;
                gltrnsp.Gorunur_Guc_L3 = 0.00001F;
                gltrnsp.Gorunur_Guc_Toplam = 0.00001F;
                gltrnsp.Frekans_L1 = 0.00001F;
                gltrnsp.Frekans_L2 = 0.00001F;
                gltrnsp.Frekans_L3 = 0.00001F;
                gltrnsp.THDV_L1 = 0.00001F;
                gltrnsp.THDV_L2 = 0.00001F;
                gltrnsp.THDV_L3 = 0.00001F;
                gltrnsp.THDI_L1 = 0.00001F;
                gltrnsp.THDI_L2 = 0.00001F;
                gltrnsp.THDI_L3 = 0.00001F;
                gltrnsp.CTR = 0.00001F;
                gltrnsp.VTR = 0.00001F;
                gltrnsp.Power_Faktor_L1 = 0.00001F;
                gltrnsp.Power_Faktor_L2 = 0.00001F;
                gltrnsp.Power_Faktor_L3 = 0.00001F;
                // GucLogKaydet receives the fully filled model; the same 0.00001F value is used
                // for voltages, currents, powers, THD, CTR, VTR and power factors alike.
                bool l = gltrans.GucLogKaydet(gltrnsp);
            }
            catch { }
        }
        #endregion

        #region ////////////////  ENERJİ /////////////
        /// <summary>
        /// Sends one read request to the meter and waits for the reply. A reply that passes the
        /// checks is decoded and saved through Enerji_Kayit; any other reply saves a placeholder
        /// row through Enerji_Kayit_Bos. The transport is chosen from the settings: serial when
        /// both the Ethernet address and the port are empty or zero, TCP when both are set.
        /// </summary>
        private void Enerji()
        {          
            // Bytes 0 and 1 are where the acceptance test looks for the device id and function
            // code, so zeroing them keeps the previous poll's header from being read again.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // globallength_enerji holds the byte count of the last serial reply and is shared with
            // the receive step below.
            globallength_enerji = 0;
            byte[] send_buffer = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
            string ID = settings.ETHID; //ethernet ip
            // The port is read as a 16-bit value, so the configured port must fit in Int16 or this
            // line throws outside any try block.
            int PORT = Convert.ToInt16(settings.ETHPORT); // ethernet port
            int setTimeOut = Convert.ToInt32(settings.ETHTimeout);
            System.Array.Clear(send_buffer, 0, send_buffer.Length);
            // Fills the eight-byte request for this device id; the reply's second byte is later
            // required to equal 0x03.
            Register.RegisterIslem(send_buffer, id, 3, 4, 0X2A, 00, 20);
            // With one of address and port set and the other empty or zero, neither branch runs
            // and the method goes straight to the final Abort.
            if (ID == "" & PORT == 0)//seri port
            {
                try
                {
                    // The port settings are applied only when the port is closed; an already open
                    // port is reused as it is.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen == true)
                    {
                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                        // The reply is not awaited byte by byte: after 500 ms, whatever has
                        // arrived (BytesToRead) counts as the whole reply.
                        Thread.Sleep(500);
                        System.Array.Clear(receive_buffer, 0, globallength_enerji);//global
                        globallength_enerji = settings.comport.BytesToRead;
                        settings.comport.Read(receive_buffer, 0, globallength_enerji);
                        // The CRC covers every received byte except the last two, which carry the
                        // checksum.
                        int crc = Register.crc16(receive_buffer, globallength_enerji - 2);
                        byte[] crc_calisma = BitConverter.GetBytes(crc);
                        // A reply is accepted only if byte 0 is this device's id, byte 1 is 0x03,
                        // and the last two bytes equal bytes [1] then [0] of the computed CRC.
                        // Example: a 25-byte reply gets its CRC over bytes 0 to 22, which is
                        // compared with bytes 23 and 24. Bytes 3 to 22 then hold the five counters
                        // that Enerji_Kayit reads.
                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[globallength_enerji - 2] == crc_calisma[1] && receive_buffer[globallength_enerji - 1] == crc_calisma[0])
                        {
                            Haberlesiyor();
                            Enerji_Kayit();
                           
                        }
                        else
                        {
                            // Every rejected reply still produces a log row, filled with
                            // placeholder values, so each poll period leaves a record.
                            Haberlesmiyor();
                            Enerji_Kayit_Bos();
                        }
                        // Leftover or late bytes are dropped so they are not mixed into the next
                        // poll's reply.
                        settings.comport.DiscardInBuffer();
                    }
                }
                catch { }
            }
            else if (ID != "" & PORT != 0 )// ethernet
            {
                try
                {
                    // Ethernet() is called only when the client is not connected; Connected is
                    // then checked again, and if it is still false nothing is sent and no row is
                    // written.
                    if (settings.client.Connected == false)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected == true)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(600);
                        // The timeout applies to the Read below; a read that times out throws and
                        // is handled by the catch, which marks the link as down.
                        stream.ReadTimeout = setTimeOut;
                        if (stream.CanWrite)
                        {
                            stream.Write(send_buffer, 0, send_buffer.Length);
                        }
                        if (stream.CanRead)
                        {
                            System.Threading.Thread.Sleep(600);
                            System.Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // A single Read returns whatever bytes are available, up to the buffer
                            // size. result is that count, and it sets both the CRC span and where
                            // the checksum bytes are looked for.
                            int result = stream.Read(receive_buffer, 0, receive_buffer.Length);                  
                            int crc = Register.crc16(receive_buffer, result - 2);
                            byte[] crc_calisma = BitConverter.GetBytes(crc);
                            // Same acceptance rule as the serial branch, with the Read count
                            // standing in for globallength_enerji.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[result - 2] == crc_calisma[1] && receive_buffer[result - 1] == crc_calisma[0])
                            {                               
                                Haberlesiyor();
                                Enerji_Kayit();                            
                            }
                            else
                            {
                                Haberlesmiyor();
                                Enerji_Kayit_Bos();
                            }
                        }                      
                    }
                }
                catch
                {
                    // Unlike the serial branch, a network exception calls Haberlesmiyor, but it
                    // writes no placeholder row.
                    Haberlesmiyor();
                }
            }
            // Reached after either branch, or after neither, so baslat1 is aborted once per call
            // unless an exception is thrown before the transport branches.
            baslat1.Abort();
        }
        /// <summary>
        /// Decodes the accepted reply held in receive_buffer and saves it as one energy-log row. It
        /// relies on Enerji having just filled the buffer and having checked it.
        /// </summary>
        private void Enerji_Kayit()
        {
            try
            {                
                float Import = 0;
                float Export = 0;
                float KvarLHC = 0;
                float KvarCHC = 0;
                float GorunurEnerji = 0;

                // Each counter is four bytes, most significant first, read as a signed int and
                // divided by 1000. Example: bytes 3 to 6 = 00 01 E2 40 give 123456, so Import =
                // 123.456. A first byte of 0x80 or more gives a negative value, because the shift
                // works on int.
                Import = ((receive_buffer[3] << 24) | (receive_buffer[4] << 16) | (receive_buffer[5] << 8) | (receive_buffer[6]))/1000f;
                // Bytes 0 to 2 are skipped; counters follow at offsets 3, 7, 11, 15 and 19, so a
                // full reply needs at least 23 data bytes before the checksum.
                Export = ((receive_buffer[7] << 24) | (receive_buffer[8] << 16) | (receive_buffer[9] << 8) | (receive_buffer[10]))/1000f;
                KvarLHC = ((receive_buffer[11] << 24) | (receive_buffer[12] << 16) | (receive_buffer[13] << 8) | (receive_buffer[14]))/1000f;
                KvarCHC = ((receive_buffer[15] << 24) | (receive_buffer[16] << 16) | (receive_buffer[17] << 8) | (receive_buffer[18]))/1000f;
                GorunurEnerji = ((receive_buffer[19] << 24) | (receive_buffer[20] << 16) | (receive_buffer[21] << 8) | (receive_buffer[22]))/1000f;

                DateTime dt = DateTime.Now;
                EnerjiLogLayer gltrans = new EnerjiLogLayer();
                EnerjiLogModel gltrnsp = new EnerjiLogModel();
                gltrnsp.Tarih = dt;
                gltrnsp.ModbusID = Convert.ToInt32(settings.ModbusID);
                gltrnsp.CihazID = 1;
                // Formatting to "#,#0.000" and parsing back rounds to three decimals. Example:
                // 123.4567 becomes "123.457" and then 123.457f. Both steps use the current
                // culture, so group and decimal separators match on the way back.
                gltrnsp.Import = Convert.ToSingle(Import.ToString("#,#0.000"));
                gltrnsp.Export = Convert.ToSingle(Export.ToString("#,#0.000")); ;
                gltrnsp.KVArLH = Convert.ToSingle(KvarLHC.ToString("#,#0.000")); ;
                gltrnsp.KVArCH = Convert.ToSingle(KvarCHC.ToString("#,#0.000")); ;
                gltrnsp.GorunurEnerji = Convert.ToSingle(GorunurEnerji.ToString("#,#0.000")); ;
                // Any failure in decoding, conversion or saving falls into the empty catch, and no
                // row is written.
                bool l = gltrans.EnerjiLogKaydet(gltrnsp);
            }
            catch { }
        }
        /// <summary>
        /// Writes an energy-log row with 0.00001F in all five energy fields for a poll whose reply
        /// was rejected. It keeps the timestamp and the ModbusID, so gaps in communication show up
        /// as rows in the log.
        /// </summary>
        private void Enerji_Kayit_Bos()
        {
            try
            {
               
                DateTime dt = DateTime.Now;
                EnerjiLogLayer gltrans = new EnerjiLogLayer();
                EnerjiLogModel gltrnsp = new EnerjiLogModel();
                gltrnsp.Tarih = dt;
                gltrnsp.ModbusID = Convert.ToInt32(settings.ModbusID);
                gltrnsp.CihazID = 1;
                gltrnsp.Import = 0.00001F;
                gltrnsp.Export = 0.00001F; ;
                gltrnsp.KVArLH = 0.00001F; ;
                gltrnsp.KVArCH = 0.00001F; ;
                gltrnsp.GorunurEnerji = 0.00001F; ;
                bool l = gltrans.EnerjiLogKaydet(gltrnsp);
            }
            catch { }
        }
        #endregion

        #region /////////////////////// KAYIT AYARLARI ////////////////////////////
        /// <summary>
        /// Starts recording: stores the three box values, then starts each timer that is not
        /// already running, with its interval derived from those values. If a timer is already
        /// enabled, its interval is left unchanged, even though the stored box values are updated.
        /// </summary>
        private void srg_Click(object sender, EventArgs e)
        {
           
            srg.Enabled = false;
            Kayit_Araligi_Dakika = Nm_DakikaKayit.Text;
            Kayit_Araligi_Saniye = NmSaniye.Text;
            Enerji_Kayit_Suresi = Nm_EnerjiDakika.Text;
            tmr_labl.Enabled = true;
            toolVeriAl.Visible = true;
           
            if (tmr_KayitAraligi.Enabled == false)
            {
                try
                {
                    // Example: 2 minutes and 30 seconds give 120000 + 30000 = 150000 ms. Text that
                    // Int16 cannot parse throws, and the catch re-enables srg.
                    int Dakika_k = Convert.ToInt16(Kayit_Araligi_Dakika) * 60000;
                    int Saniye_k = Convert.ToInt16(Kayit_Araligi_Saniye) * 1000;
                    DateTime dt = DateTime.Now;

                    // With 0 minutes and 0 seconds the interval would be 0, which a WinForms Timer
                    // rejects by throwing; the catch then re-enables the start button.
                    tmr_KayitAraligi.Interval = Dakika_k + Saniye_k;
                    // guc keeps the interval in milliseconds; tmr_KayitAraligi_Tick resets it to
                    // 0.
                    guc = Dakika_k + Saniye_k;
                    
                    tmr_KayitAraligi.Start();
                }
                catch
                {                   
                    srg.Enabled = true;
                }
            }
            if (tmr_EnerjiKayit.Enabled == false)
            {
                try
                {
                    // Minutes to milliseconds: 15 minutes give 900000 ms.
                    int Enerji_k = Convert.ToInt16(Enerji_Kayit_Suresi) * 60000; //1 dknlık periyot
                    DateTime dt = DateTime.Now;
                    tmr_EnerjiKayit.Interval = Enerji_k;
                    enerji = Enerji_k;
                    tmr_EnerjiKayit.Start();
                }
                catch
                {
                    srg.Enabled = true;
                }
            }
            // The flag is set to "Acik" and saved after both blocks, whatever their outcome, and
            // RGTMTlog_FormClosing reads it later.
            settings.logSorguDurum = "Acik";      
            settings.Save();
        }

        /// <summary>
        /// Checks the seconds box against the minutes box and shows a warning in the chosen
        /// language. It only warns; it never changes the values.
        /// </summary>
        private void NmSaat_ValueChanged(object sender, EventArgs e)
        {
            if (NmSaniye.Text != "")
            {
                string ID = Baglanti_Ayarlari.Eth_ID;
                // The connection type here comes from Baglanti_Ayarlari, not from the settings
                // object that Enerji uses.
                int PORT = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);
                // Over the network, with 0 minutes, the seconds box never goes below 10.
                if (ID != "" & PORT != 0 & Nm_DakikaKayit.Value == 0)
                {
                    NmSaniye.Minimum = 10;
                }
                if (Convert.ToDouble(Nm_DakikaKayit.Value) > 0 && Convert.ToDouble(Nm_DakikaKayit.Value) < 10)
                {
                    if (Convert.ToDouble(NmSaniye.Text) < 0 || Convert.ToDouble(NmSaniye.Text) > 60)
                    {
                        
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Text) == 0)
                {
                    // With 0 minutes, any seconds value outside 5 to 60 triggers the warning; with
                    // 10 minutes, any seconds above 0 does.
                    if (Convert.ToDouble(NmSaniye.Text) < 5 || Convert.ToDouble(NmSaniye.Text) > 60)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 60 second!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 60 saniye arasında olmalıdır ");
                        }
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Text) == 10)
                {
                    if (Convert.ToDouble(NmSaniye.Text) > 0)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 10 minute!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 10 dakika arasında olmalıdır ");
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Warns when the energy period is outside 1 to 60 minutes. The box value is not clamped,
        /// so srg_Click still uses whatever is in it.
        /// </summary>
        private void NmDakika_ValueChanged(object sender, EventArgs e)
        {
            if (Nm_EnerjiDakika.Text != "")
            {
                if (Convert.ToDouble(Nm_EnerjiDakika.Text) < 1 || Convert.ToDouble(Nm_EnerjiDakika.Text) > 60)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.EnerjiKayitSuresi + " is between 1 minute and 60 minute!");
                    }
                    else
                    {
                        MessageBox.Show("Enerji kayıt süresi 1 saniye ile 60 dakika arasında olmalıdır ");
                    }
                }
            }
        }
        #endregion

        #region ///////////////////////// ZAMANLAMALAR ////////////////////////
        /// <summary>
        /// Both tick handlers only zero their interval field and switch on timrKontrol; the poll
        /// itself is not started from these handlers.
        /// </summary>
        private void tmr_KayitAraligi_Tick(object sender, EventArgs e)
        {
            guc = 0;
            timrKontrol.Enabled = true;
        }
        private void tmr_EnerjiKayit_Tick(object sender, EventArgs e)
        {
            enerji = 0;
            timrKontrol.Enabled = true;
        }
        #endregion

        #region //////////////////////////////////////////////////////////////////      
        /// <summary>
        /// Checking one record type unchecks the other. The handler it triggers does nothing when
        /// its box is unchecked, so the two handlers do not bounce back and forth. Unchecking a box
        /// changes nothing, so both can end up unchecked.
        /// </summary>
        private void ch_OlayKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_OlayKayit.Checked)
            {
                ch_EnerjiKayit.Checked = false;
            }
        }
        private void ch_EnerjiKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_EnerjiKayit.Checked)
            {
                ch_OlayKayit.Checked = false;
            }
        }
        /// <summary>
        /// Sets the allowed range and default for the seconds box from the minutes value. For 1 to
        /// 9 minutes: seconds 0 to 60, reset to 0. For 0 minutes: 5 to 60 (default 5) on serial, 10
        /// to 60 (default 10) on network. For 10 minutes: seconds locked at 0. Above 10 it only
        /// warns.
        /// </summary>
        private void Nm_DakikaKayit_ValueChanged(object sender, EventArgs e)
        {
            if (Nm_DakikaKayit.Text != "")
            {
                string ID = Baglanti_Ayarlari.Eth_ID;
                int PORT = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);
                if (Convert.ToDouble(Nm_DakikaKayit.Value) > 0 && Convert.ToDouble(Nm_DakikaKayit.Value) < 10)
                {
                    NmSaniye.Minimum = 0;
                    NmSaniye.Maximum = 60;
                    NmSaniye.Text = "0";
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Value) == 0)
                {
                    // With 0 minutes and a mixed configuration (only one of address and port set),
                    // neither branch runs and the seconds range stays as it was.
                    if (ID == "" & PORT == 0)
                    {
                        NmSaniye.Minimum = 5;
                        NmSaniye.Maximum = 60;
                        NmSaniye.Text = "5";
                    }else if (ID != "" & PORT != 0)
                    {
                        NmSaniye.Minimum = 10;
                        NmSaniye.Maximum = 60;
                        NmSaniye.Text = "10";
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Value) == 10)
                {
                    NmSaniye.Maximum = 0;
                    NmSaniye.Text = "0";
                }
                if (Convert.ToDouble(Nm_DakikaKayit.Text) > 10)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 1 minute and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Kayıt aralığı 1 dakika ile 60 saniye arasında olmalıdır ");
                    }
                }
            }
        }

        #endregion

        #region ///////////////////// LOGU DURDUR ///////////////////////
        /// <summary>
        /// Closing by the user only hides the form and cancels the close. The recording timers are not touched
        /// here, so logging goes on in the background.
        /// </summary>
        private void RGTMTlog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With logging stopped, the auto-query timer on each open Admin_Sayfasi follows
            // Ayarlar_Sayfasi.ButonDurum: on for "Acik", off for "Kapali". tmrbtnkontrol is
            // switched on in both cases.
            if (settings.logSorguDurum == "Kapali")
            {
                if (Ayarlar_Sayfasi.ButonDurum == "Acik")
                {
                    foreach (Form openForm in Application.OpenForms)
                    {
                        Admin_Sayfasi sys = openForm as Admin_Sayfasi;
                        if (sys != null)
                        {
                            sys.tmr_otoSorgu.Enabled = true;
                            sys.tmrbtnkontrol.Enabled = true;
                            tmrkontrol.Enabled = false;
                        }
                    }
                }
                else if (Ayarlar_Sayfasi.ButonDurum == "Kapali")
                {
                    foreach (Form openForm in Application.OpenForms)
                    {
                        Admin_Sayfasi sys = openForm as Admin_Sayfasi;
                        if (sys != null)
                        {
                            sys.tmr_otoSorgu.Enabled = false;
                            sys.tmrbtnkontrol.Enabled = true;
                            tmrkontrol.Enabled = false;
                        }
                    }
                }
            }
            // With logging running, auto-query on Admin_Sayfasi is switched off, while this form's
            // recording timers keep running behind the hidden window.
            if (settings.logSorguDurum == "Acik")
            {
                foreach (Form openForm in Application.OpenForms)
                {
                    Admin_Sayfasi sys = openForm as Admin_Sayfasi;
                    if (sys != null)
                    {
                        sys.tmr_otoSorgu.Enabled = false;
                        sys.tmrbtnkontrol.Enabled = true;
                        tmrkontrol.Enabled = false;
                    }
                }
            }
            tmr_sorgukontrol.Enabled = false;
            tmrkontrol.Enabled = false;
            dt_veri2.Value = dt_veri2.Value;
            dt2.Value = dt2.Value;
            this.Hide();
            // For close reasons other than UserClosing, such as application exit or system
            // shutdown, Cancel is false, so the form really closes after being hidden.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }
        #endregion

        #region /////////////////// DILLER //////////////////////
        /// <summary>
        /// Only the English choice changes the resource culture; otherwise the labels come from
        /// whatever culture Lang.LangTur already has.
        /// </summary>
        private void DiliCevir()
        {
            if (Properties.Settings.Default.dil == "İngilizce")//İngilizce dil seçili olduğunda bu komutlar çalışır.
            {
                Lang.LangTur.Culture = new System.Globalization.CultureInfo("en-US");
            }
            lbl_dk.Text = Lang.LangTur.Dk;
            lbl_sn.Text = Lang.LangTur.Sn;
            srg.Text = Lang.LangTur.KayitaBasla;
            btn_bilgOku.Text = Lang.LangTur.Goster;
            btn_tarihAra.Text = Lang.LangTur.Goster;
            lbl_parametre.Text = Lang.LangTur.ParametreSec;
            lbl_KayitAraligi.Text = Lang.LangTur.KayitAraligi;
            lbl_EnerjiKayit.Text = Lang.LangTur.EnerjiKayitSuresi;
            ch_OlayKayit.Text = Lang.LangTur.OlayKayit;
            ch_EnerjiKayit.Text = Lang.LangTur.EnerjiKayit;
            ch_chartEnerji.Text = Lang.LangTur.EnerjiKayit;
            ch_chartOlay.Text = Lang.LangTur.OlayKayit;
            log_List.Text = Lang.LangTur.LogList;
            log_grafik.Text = Lang.LangTur.LogGrafik;
            button1.Text = Lang.LangTur.LogDurdur;
            ch_tumu.Text = Lang.LangTur.TumSec;
            ch_kaldir.Text = Lang.LangTur.TumKaldir;
        }
        #endregion


        #region /////////////// LOG GRAFİK ////////////////////
        /// <summary>
        /// Checking the event chart shows the chart-selection buttons and hides the energy chart.
        /// Unchecking does nothing, so both chart boxes can be unchecked while the last view stays
        /// on screen.
        /// </summary>
        private void ch_chartOlay_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartOlay.Checked == true)
            {
                pnlButon.Visible = true;
                ch_chartEnerji.Checked = false;
                chart_enerji.Visible = false;
            }
        }
        private void ch_chartEnerji_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartEnerji.Checked == true)
            {
                pnlButon.Visible = false;
                ch_chartOlay.Checked = false;
                chart_enerji.Visible = true;
            }
        }
        private void chart2_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Each of the ten chart buttons makes exactly one chart visible and hides the other nine.
        /// Adding a chart means adding a visibility line to every one of these handlers.
        /// </summary>
        private void btn_gerilimLN_Click(object sender, EventArgs e)
        {
            chart_GerilimLN.Visible = true;
            chart_GerilimLL.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_gerilimLL_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = true;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_akim_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = true;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_frekans_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = true;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_power_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = true;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_aktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = true;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_reaktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = true;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
        private void btn_gorunur_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = true;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }
  
        private void btn_THDV_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = true;
        }

        private void btn_THDI_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = true;
            chart_thdv.Visible = false;
        }
        #endregion

        #region //////////// SORGUYU DURDUR //////////////
        
        /// <summary>
        /// Toggles the label on each tick, which makes it blink while the timer runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblSorguDurum.Visible = !lblSorguDurum.Visible;
        }
        /// <summary>
        /// Keeps the start button in step with the two recording timers. When only one timer is
        /// running, neither condition holds and the controls keep their state.
        /// </summary>
        private void tmr_sorgukontrol_Tick(object sender, EventArgs e)
        {
            if (tmr_EnerjiKayit.Enabled == true && tmr_KayitAraligi.Enabled == true)
            {
                tmr_labl.Enabled = true;
                srg.Enabled = false;
            }
            if (tmr_EnerjiKayit.Enabled == false && tmr_KayitAraligi.Enabled == false)
            {
                tmr_labl.Enabled = false;
                srg.Enabled = true;
            }
        }
        /// <summary>
        /// Stops both recording timers and timrKontrol and saves "Kapali", which
        /// RGTMTlog_FormClosing later uses to decide the Admin_Sayfasi timers.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tmr_EnerjiKayit.Enabled = false;
            tmr_KayitAraligi.Enabled = false;
            timrKontrol.Enabled = false;
            lblSorguDurum.Visible = true;
            srg.Enabled = true;
            toolVeriAl.Visible = false;
            settings.logSorguDurum = "Kapali";
            settings.Save();
        }
        #endregion

        #region /////////////// AKTAR ///////////////
        /// <summary>
        /// Runs on the worker thread started by btn_excel_Click. ExcelLayer reports failure through
        /// its return value, which triggers the translated warning.
        /// </summary>
        private void excel()
        {
            ExcelLayer excel = new ExcelLayer();
            bool durum = excel.ExcelAktar(grid_log);
            if (!durum)
            {
                MessageBox.Show(Lang.LangTur.excelyazilamadi);
            }
        }
        private void btn_excel_Click(object sender, EventArgs e)
        {
            baslat = new Thread(excel);
            // The apartment state must be set before Start; the thread runs in STA, as COM-based
            // Office automation normally requires.
            baslat.SetApartmentState(System.Threading.ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Releases a COM object and then forces a collection in finally, which runs whether or not
        /// ReleaseComObject throws. Setting obj to null clears only this method's parameter, not
        /// the caller's variable.
        /// </summary>
        private static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {
                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }
        /// <summary>
        /// Builds a PDF table from the visible grid columns, in column-collection order, then asks
        /// for a file name and writes the table on a landscape A4 page. Any failure, including in
        /// the dialog or file write, shows the pdfyazilamadi message.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<DataGridViewColumn> lstHeader = new List<DataGridViewColumn>();

                foreach (DataGridViewColumn dc in grid_log.Columns)
                {
                    if (dc.Visible == true) lstHeader.Add(dc);
                }

                iTextSharp.text.Font textFont = FontFactory.GetFont("Times", 4f);
                iTextSharp.text.Font rowFont = FontFactory.GetFont("Times", 3f);

                // The column count is fixed at creation: cells are added row by row, and the table
                // starts a new row after every lstHeader.Count cells.
                PdfPTable PdfTable = new PdfPTable(lstHeader.Count);
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                for (int i = 0; i < lstHeader.Count; i++)
                {
                    PdfTable.AddCell(new Phrase(lstHeader[i].HeaderText, textFont));
                }
                // The first row is the header row and is repeated at the top of each PDF page.
                PdfTable.HeaderRows = 1;
                for (int j = 0; j < grid_log.Rows.Count; j++)
                {
                    for (int k = 0; k < lstHeader.Count; k++)
                    {
                        // A null cell still gets an empty phrase; skipping it would shift every
                        // later cell into the wrong column.
                        if (grid_log[lstHeader[k].Index, j].Value != null)
                        {
                            PdfTable.AddCell(new Phrase(grid_log[lstHeader[k].Index, j].Value.ToString(), rowFont));
                        }
                        else
                        {
                            PdfTable.AddCell(new Phrase(string.Empty, rowFont));
                        }
                    }
                }

                saveFileDialog.FileName = "Log";
                saveFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                saveFileDialog.Filter = "PDF Dosyası|*.pdf";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // FileMode.Create overwrites an existing file with the same name.
                    using (FileStream stream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A4, 5f, 5f, 5f, 0f);
                        // Rotating A4 gives landscape pages, which leaves more width for many
                        // narrow columns.
                        pdfDoc.SetPageSize(iTextSharp.text.PageSize.A4.Rotate());
                        PdfTable.DefaultCell.Padding = 5;
                        PdfTable.WidthPercentage = 100;
                        PdfTable.HorizontalAlignment = iTextSharp.text.Element.ALIGN_CENTER;
                        PdfTable.DefaultCell.BorderWidth = 1;
                        PdfWriter writer = PdfWriter.GetInstance(pdfDoc, stream);
                        pdfDoc.Open();
                        pdfDoc.Add(PdfTable);
                        // Closing the document flushes the PDF into the stream before the using
                        // block disposes the stream.
                        pdfDoc.Close();
                        MessageBox.Show(Lang.LangTur.PDFDos +" \n"+Lang.LangTur.DosyaKonumu + saveFileDialog.FileName, Lang.LangTur.islemtamam);
                    }
                }

            }
            catch
            {
                MessageBox.Show(Lang.LangTur.pdfyazilamadi);
            }
        }
        #endregion

        /// <summary>
        /// The loop runs on every change, so unchecking ch_tumu also checks every item. When
        /// ch_tumu is checked, unchecking ch_kaldir first runs that box's loop, which clears all
        /// items; this loop then runs last, so every item ends up checked.
        /// </summary>
        private void ch_tumu_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_tumu.Checked)
            {
                ch_kaldir.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, true);
            }
        }

        /// <summary>
        /// Mirror of ch_tumu: the loop clears every item whether the box was checked or unchecked,
        /// and its loop runs after the one triggered in ch_tumu, so the final state is all
        /// unchecked.
        /// </summary>
        private void ch_kaldir_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_kaldir.Checked)
            {
                ch_tumu.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, false);
            }
        }
  

    }

}
