/*
 * Polls a slave device on a timer over a serial port or a TCP stream. Each poll sends 8-byte read
 * requests with function code 0x03 and accepts a reply only if it echoes the configured slave ID
 * and 0x03 and ends with a matching CRC. tmrkontrol_Tick starts or stops tmr_otoSorgu from
 * m_Sorgu.ButonDurum and refreshes the connection icon through BaglantiKontrol, while
 * tmr_otoSorgu_Tick runs oto_sorgu on the UI thread. oto_sorgu shares receive_buffer,
 * global_length and stream with the rest of the form. It either hands an accepted reply to GucAl
 * or Hata, or scales its 16-bit words into label groups, and it sets toolVeriAl to success or
 * failure after every request it completes.
 */
using System;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    public partial class Multi_anasayfa : Form
    {
        #region Haberlesme / Oto Sorgu

        // OTO SORGU
        #region oto_sorgu

        private void oto_sorgu(object o, EventArgs e)
        {
            string Oto_Sorgu_SureAl;
            //First byte of frame should contain slave address
            byte motorID = System.Convert.ToByte(settings.ModbusID);
            string EthernetID = settings.ETHID;
            // The port must fit in a signed 16-bit value, at most 32767, or Convert.ToInt16 throws
            // before any request is sent. A port of 0 together with an empty ETHID is what selects
            // serial mode.
            int EthernetPort = System.Convert.ToInt16(settings.ETHPORT);
            // Only the TCP branch uses this value, as the stream's ReadTimeout in milliseconds.
            // The serial branch waits a fixed time instead.
            int EthernetTimeout = System.Convert.ToInt32(settings.ETHTimeout);

            // An empty ETHID with port 0 selects the OtoSorguUSB period, and a set ETHID with a
            // non-zero port selects OtoSorguTCP. If only one of the two is set, neither branch
            // runs and the timer keeps its previous interval.
            if (EthernetID == "" & EthernetPort == 0)
            {
                // The setting text must parse as a positive whole number of milliseconds; for
                // example "2000" gives one tick every two seconds. Convert.ToInt32 throws on other
                // text, and the timer's Interval rejects values of 0 or less.
                Oto_Sorgu_SureAl = EnerjiTakipSistemi.Properties.Settings.Default["OtoSorguUSB"].ToString();
                tmr_otoSorgu.Interval = (System.Convert.ToInt32(Oto_Sorgu_SureAl)) * 1;
            }
            else if (EthernetID != "" & EthernetPort != 0)
            {
                Oto_Sorgu_SureAl = EnerjiTakipSistemi.Properties.Settings.Default["OtoSorguTCP"].ToString();
                tmr_otoSorgu.Interval = (System.Convert.ToInt32(Oto_Sorgu_SureAl)) * 1;
            }

            // Zeroing the address and function bytes and global_length means a reply left from the
            // previous tick cannot pass the first header check when the new read returns nothing.
            // Because global_length is now 0, the first Array.Clear below clears no bytes, so
            // these two assignments are the only reset that request gets.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // One 8-byte request frame is shared by all requests in this call, and RegisterIslem
            // fills it in place before each write.
            byte[] buffer = new byte[8];

            // OpenForms looks the form up by its Name and gives null when no open form has that
            // name. frm is only tested for null, and nothing is sent while the lookup fails.
            Multi_anasayfa frm = Application.OpenForms["Multi_anasayfa"] as Multi_anasayfa;

            // Polling runs only while ButonDurum is exactly "Acik". tmrkontrol_Tick reads the same
            // value to enable tmr_otoSorgu, so the two stay in step.
            if (m_Sorgu.ButonDurum == "Acik")
            {

                if (frm != null)
                {

                    //SERIAL PORT KOMUTLARI
                    if (EthernetID == "" & EthernetPort == 0 & motorID != 0)
                    {
                        #region SERIAL Port Komut Bekleme Suresi
                        // This outer try covers opening the port. If Open throws, the whole serial
                        // pass is skipped silently and toolVeriAl keeps whatever state it last
                        // showed.
                        try
                        {
                            // The configuration is applied only while the port is closed, because
                            // SerialPort does not allow PortName to change on an open port.
                            // Settings changed while the port stays open are therefore not
                            // reapplied here.
                            if (!settings.comport.IsOpen)
                            {
                                settings.comport.BaudRate = settings.BaudRate;
                                settings.comport.DataBits = settings.DataBits;
                                settings.comport.StopBits = settings.StopBits;
                                settings.comport.Parity = settings.Parity;
                                settings.comport.PortName = settings.PortName;
                                settings.comport.Open();
                            }
                            // Each request has its own try with an empty catch. A short reply, an
                            // index error or an exception from the parsing methods in one request
                            // does not stop the requests that follow it.
                            try
                            {

                                #region 1. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                Array.Clear(buffer, 0, buffer.Length);
                                // An accepted reply to this request is not parsed here. GucAl is
                                // called instead, with the reply left in receive_buffer and its
                                // length in global_length.
                                Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xA0, 0, 0x29);

                                // If the port is not open, the write, the read and the status
                                // update for this request are all skipped, and toolVeriAl stays as
                                // it was.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(buffer, 0, buffer.Length);
                                    // The 500 ms wait gives the reply time to arrive before
                                    // BytesToRead is sampled. A reply still arriving after that is
                                    // read short and fails the CRC check. A full serial pass
                                    // therefore sleeps 1.5 s for the three common requests, 2.5 s
                                    // for EM-07 and 2 s for EM-07K.
                                    Thread.Sleep(500);
                                    // Only the bytes of the previous reply are cleared, using its
                                    // length. Bytes of receive_buffer beyond both the old and the
                                    // new length may still hold data from older replies.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // At most receive_buffer's length is read; later bytes wait
                                    // for the next read.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                    // The return value of Read is not kept. The checks below take
                                    // global_length as the reply length.
                                    settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                    // The CRC is computed over everything except the last two
                                    // bytes, which carry the received CRC. For a 7-byte reply,
                                    // crc16 covers indices 0 to 4 and the comparison uses indices
                                    // 5 and 6.
                                    int crc = Register.crc16(receive_buffer, global_length - 2);
                                    // On a little-endian machine GetBytes places the CRC's lowest
                                    // byte at hex[0] and the next byte at hex[1]. For example,
                                    // 0x1234 gives hex[0] = 0x34 and hex[1] = 0x12.
                                    byte[] hex = BitConverter.GetBytes(crc);
                                    // The reply must start with motorID and 0x03 and end with
                                    // hex[1] followed by hex[0], so for CRC 0x1234 the last two
                                    // bytes must be 0x12 and 0x34. The && operators short-circuit,
                                    // so a wrong first byte rejects the reply before any CRC byte
                                    // is indexed.
                                    if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex[1] && receive_buffer[global_length - 1] == hex[0])
                                    {
                                        // Success is shown before GucAl runs. If GucAl then
                                        // throws, the empty catch leaves this success state on
                                        // screen.
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        this.toolVeriAl.Image = Resources.right_arrow;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        GucAl();
                                    }
                                    else
                                    {
                                        // A failure changes only toolVeriAl. Labels filled on
                                        // earlier ticks keep their old values.
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        this.toolVeriAl.Image = Resources.close_button;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                #endregion
                            }
                            catch { }

                            try
                            {
                                #region 2. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                Array.Clear(buffer, 0, buffer.Length);
                                // The reply to this request is read as three big-endian 16-bit
                                // words at indices 3–4, 5–6 and 7–8, with index 2 skipped. The
                                // reply therefore needs at least 9 bytes before its CRC, or the
                                // indexing that follows reads stale or cleared bytes.
                                Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xE8, 0, 0x04);

                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(buffer, 0, buffer.Length);
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                    settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                    int crc = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] hex2 = BitConverter.GetBytes(crc);
                                    if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex2[1] && receive_buffer[global_length - 1] == hex2[0])
                                    {
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        this.toolVeriAl.Image = Resources.right_arrow;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        Single atm = 0;
                                        Single atm6 = 0;
                                        Single atm8 = 0;
                                        // Each word is built from its high byte shifted left by 8
                                        // and then OR-ed with the low byte, so bytes 0x09 and 0xC4
                                        // form 2500. That word is then multiplied by ATO and GTO
                                        // and divided by 1000.
                                        atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO / 1000;
                                        atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO / 1000;
                                        atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO / 1000;
                                        // ToString with no format writes the float in full for the
                                        // current culture, unlike the frequency labels, which use
                                        // a fixed one-decimal format.
                                        Lbl_Gorunur_L1.Text = atm.ToString();
                                        Lbl_Gorunur_L2.Text = atm6.ToString();
                                        Lbl_Gorunur_L3.Text = atm8.ToString();

                                    }
                                    else
                                    {
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        this.toolVeriAl.Image = Resources.close_button;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                #endregion
                            }
                            catch { }

                            try
                            {
                                #region 3. FREKANS

                                Array.Clear(buffer, 0, buffer.Length);
                                // The reply to this request uses the same three-word layout as the
                                // previous one, but each word is divided by 10 with no scaling
                                // factors.
                                Register.RegisterIslem(buffer, motorID, 0x03, 0x10, 0x09, 0, 0x04);

                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(buffer, 0, buffer.Length);
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                    settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                    int crc = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] hex2 = BitConverter.GetBytes(crc);
                                    if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex2[1] && receive_buffer[global_length - 1] == hex2[0])
                                    {
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        this.toolVeriAl.Image = Resources.right_arrow;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        Single atm = 0;
                                        Single atm6 = 0;
                                        Single atm8 = 0;
                                        // The f suffix forces a float division, so bytes 0x01 and
                                        // 0xF4 form 500 and give 50.0 rather than an integer
                                        // quotient.
                                        atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 10f;
                                        atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) / 10f;
                                        atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) / 10f;
                                        // The "#,#0.0" format keeps exactly one decimal and adds
                                        // group separators. Under an English culture, 50 prints as
                                        // 50.0 and 1234.5 prints as 1,234.5.
                                        Lbl_Frekans_L1.Text = atm.ToString("#,#0.0");
                                        Lbl_Frekans_L2.Text = atm6.ToString("#,#0.0");
                                        Lbl_Frekans_L3.Text = atm8.ToString("#,#0.0");
                                    }
                                    else
                                    {
                                        this.toolVeriAl.Visible = true;
                                        this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        this.toolVeriAl.Image = Resources.close_button;
                                        this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                                #endregion
                            }
                            catch { }

                            // Model is compared exactly and case-sensitively. Requests 4 and 5 run
                            // only for "EM-07", request 6 runs only for "EM-07K", and any other
                            // model gets only the first three requests.
                            if (Model == "EM-07")
                            {
                                try
                                {
                                    #region 4. Demand Süre

                                    Array.Clear(buffer, 0, buffer.Length);
                                    // The reply to this request carries a single word at indices
                                    // 3–4.
                                    Register.RegisterIslem(buffer, motorID, 0x03, 0x0B, 0xE3, 0, 0x01);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                        settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] hex = BitConverter.GetBytes(crc);
                                        if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex[1] && receive_buffer[global_length - 1] == hex[0])
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            this.toolVeriAl.Image = Resources.right_arrow;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            // The word is divided by 10 and stored in Demerajdurum
                                            // rather than shown on a label; for example, bytes
                                            // 0x00 and 0x0F give 1.5.
                                            Demerajdurum = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 10f;
                                        }
                                        else
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            this.toolVeriAl.Image = Resources.close_button;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                    }
                                    #endregion
                                }
                                catch { }

                                try
                                {
                                    #region 5. ERRORCODE

                                    Array.Clear(buffer, 0, buffer.Length);
                                    // An accepted reply to this request is handed to Hata through
                                    // receive_buffer and global_length, in the same way the first
                                    // request's reply goes to GucAl.
                                    Register.RegisterIslem(buffer, motorID, 0x03, 0x17, 0x70, 0, 0x15);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                        settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] hex = BitConverter.GetBytes(crc);
                                        if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex[1] && receive_buffer[global_length - 1] == hex[0])
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            this.toolVeriAl.Image = Resources.right_arrow;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            Hata();
                                        }
                                        else
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            this.toolVeriAl.Image = Resources.close_button;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                    }
                                    #endregion
                                }
                                catch { }
                            }

                            // This check is separate from the EM-07 one, so at most one of the two
                            // model blocks runs on a given tick.
                            if (Model == "EM-07K")
                            {
                                try
                                {
                                    #region 6. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                    Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xCA, 0, 0x03);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);                                                        //Serial Comport buffer data check
                                        settings.comport.Read(receive_buffer, 0, global_length);                        //read serialport-data

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] hex2 = BitConverter.GetBytes(crc);
                                        if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == hex2[1] && receive_buffer[global_length - 1] == hex2[0])
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            this.toolVeriAl.Image = Resources.right_arrow;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            float atm = 0;
                                            float atm6 = 0;
                                            float atm8 = 0;
                                            // When multiversiyon equals 1, the factor ATO·GTO is
                                            // applied twice, that is squared, before the division
                                            // by 1000. Otherwise it is applied once, as for the
                                            // Gorunur labels.
                                            if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                            {
                                                atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO * ATO * GTO / 1000;
                                                atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO * ATO * GTO / 1000;
                                                atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO * ATO * GTO / 1000;
                                            }
                                            else
                                            {
                                                atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO / 1000;
                                                atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO / 1000;
                                                atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO / 1000;
                                            }
                                            // These labels are updated only on EM-07K devices, so
                                            // for other models they keep whatever they showed
                                            // before.
                                            Lbl_Aktif_L1.Text = atm.ToString();
                                            Lbl_Aktif_L2.Text = atm6.ToString();
                                            Lbl_Aktif_L3.Text = atm8.ToString();
                                        }
                                        else
                                        {
                                            this.toolVeriAl.Visible = true;
                                            this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            this.toolVeriAl.Image = Resources.close_button;
                                            this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        // DiscardInBuffer drops any bytes still unread after
                                        // request 6, so they cannot be taken as the start of the
                                        // next tick's first reply. It runs only on the EM-07K
                                        // path.
                                        settings.comport.DiscardInBuffer();
                                    }
                                    #endregion
                                }
                                catch { }
                            }
                        }
                        catch { }
                        #endregion
                    }

                    //ETHERNET KOMUTLARI
                    else if ((baglanti_ayarlari.ch_sunucu.Checked == true || baglanti_ayarlari.ch_istemci.Checked == true) || baglanti_ayarlari.ch_udp.Checked == true)
                    {
                        // This point is reached only when the serial condition failed and one of
                        // the three connection-mode boxes on baglanti_ayarlari is checked. ETHID,
                        // the port and motorID must then all be set as well.
                        if (EthernetID != "" & EthernetPort != 0 & motorID != 0)
                        {
                            #region Ethernet Komut Bekleme Suresi
                            try
                            {
                                // Ethernet() is called when there is no socket or the client is
                                // not connected. The Connected test that follows decides whether
                                // this pass sends anything at all.
                                if (settings.client.Client == null || settings.client.Connected == false)
                                {
                                    Ethernet();
                                }

                                if (settings.client.Connected)
                                {
                                    // The NetworkStream is stored in the form's stream field, and
                                    // every request in this pass writes to and reads from it.
                                    stream = settings.client.GetStream();
                                    // This 600 ms wait happens once per pass, before the first
                                    // request. It adds to the 500 ms wait in each request, so the
                                    // three common requests take at least 2.1 s.
                                    Thread.Sleep(600);
                                    // ReadTimeout is in milliseconds. A Read that gets no data
                                    // within that time throws IOException, which that request's
                                    // empty catch swallows, so the failure status is not shown for
                                    // it.
                                    stream.ReadTimeout = EthernetTimeout;

                                    try
                                    {
                                        #region 1. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                        Array.Clear(buffer, 0, buffer.Length);
                                        Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xA0, 0, 0x29);
                                        // The read below still runs when CanWrite is false and
                                        // nothing was sent, so it can only pick up bytes that were
                                        // already waiting.
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(buffer, 0, buffer.Length);
                                        }
                                        //read it back
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            // Unlike the serial path, the whole receive_buffer is
                                            // cleared before each TCP read. No bytes from an
                                            // earlier reply survive beyond the new length.
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int okunan = 0;
                                            // Read returns whatever has arrived, up to the buffer
                                            // length, which can be part of a reply or more than
                                            // one reply. okunan then plays the role that
                                            // global_length plays on the serial path.
                                            okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            // The same rule applies as on the serial path: the CRC
                                            // covers all but the last two received bytes, and
                                            // those two must match hex[1] and then hex[0].
                                            int crc = Register.crc16(receive_buffer, okunan - 2);
                                            byte[] hex = BitConverter.GetBytes(crc);
                                            if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex[1] && receive_buffer[okunan - 1] == hex[0])
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                this.toolVeriAl.Image = Resources.right_arrow;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                // GucAl reads receive_buffer here, but on this path
                                                // global_length still holds the value set at the
                                                // start of the call or by an earlier serial read,
                                                // not okunan.
                                                GucAl();
                                            }
                                            else
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                this.toolVeriAl.Image = Resources.close_button;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                        #endregion
                                    }
                                    catch { }

                                    try
                                    {
                                        #region 2. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                        Array.Clear(buffer, 0, buffer.Length);
                                        Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xE8, 0, 0x04);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(buffer, 0, buffer.Length);
                                        }
                                        //read it back
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int okunan = 0;
                                            // The request below again expects three big-endian
                                            // words at indices 3 to 8, which are scaled by ATO and
                                            // GTO exactly as on the serial path.
                                            okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, okunan - 2);
                                            byte[] hex2 = BitConverter.GetBytes(crc);
                                            if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex2[1] && receive_buffer[okunan - 1] == hex2[0])
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                this.toolVeriAl.Image = Resources.right_arrow;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                                Single atm = 0;
                                                Single atm6 = 0;
                                                Single atm8 = 0;
                                                atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO / 1000;
                                                atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO / 1000;
                                                atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO / 1000;
                                                Lbl_Gorunur_L1.Text = atm.ToString();
                                                Lbl_Gorunur_L2.Text = atm6.ToString();
                                                Lbl_Gorunur_L3.Text = atm8.ToString();
                                            }
                                            else
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                this.toolVeriAl.Image = Resources.close_button;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                        #endregion
                                    }
                                    catch { }

                                    try
                                    {
                                        #region 3. FREKANS

                                        Array.Clear(buffer, 0, buffer.Length);
                                        Register.RegisterIslem(buffer, motorID, 0x03, 0x10, 0x09, 0, 0x04);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(buffer, 0, buffer.Length);
                                        }
                                        //read it back
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int okunan = 0;
                                            okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, okunan - 2);
                                            byte[] hex2 = BitConverter.GetBytes(crc);
                                            if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex2[1] && receive_buffer[okunan - 1] == hex2[0])
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                this.toolVeriAl.Image = Resources.right_arrow;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                                Single atm = 0;
                                                Single atm6 = 0;
                                                Single atm8 = 0;
                                                atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 10f;
                                                atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) / 10f;
                                                atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) / 10f;
                                                Lbl_Frekans_L1.Text = atm.ToString("#,#0.0");
                                                Lbl_Frekans_L2.Text = atm6.ToString("#,#0.0");
                                                Lbl_Frekans_L3.Text = atm8.ToString("#,#0.0");
                                            }
                                            else
                                            {
                                                this.toolVeriAl.Visible = true;
                                                this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                this.toolVeriAl.Image = Resources.close_button;
                                                this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                        #endregion
                                    }
                                    catch { }

                                    // The model split matches the serial path exactly: "EM-07"
                                    // adds the single-word request and the Hata request.
                                    if (Model == "EM-07")
                                    {
                                        try
                                        {
                                            #region 4. Demand Süre

                                            Array.Clear(buffer, 0, buffer.Length);
                                            Register.RegisterIslem(buffer, motorID, 0x03, 0x0B, 0xE3, 0, 0x01);

                                            if (stream.CanWrite)
                                            {
                                                stream.Write(buffer, 0, buffer.Length);
                                            }
                                            //read it back
                                            if (stream.CanRead)
                                            {
                                                Thread.Sleep(500);
                                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                                int okunan = 0;
                                                okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                                int crc = Register.crc16(receive_buffer, okunan - 2);
                                                byte[] hex4 = BitConverter.GetBytes(crc);
                                                if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex4[1] && receive_buffer[okunan - 1] == hex4[0])
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                    this.toolVeriAl.Image = Resources.right_arrow;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                    // The same division by 10 applies here, so bytes
                                                    // 0x00 and 0x0F store 1.5 in Demerajdurum.
                                                    Demerajdurum = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 10f;
                                                }
                                                else
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                    this.toolVeriAl.Image = Resources.close_button;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                                }
                                            }
                                            #endregion
                                        }
                                        catch { }

                                        try
                                        {
                                            #region 5. ERRORCODE

                                            Array.Clear(buffer, 0, buffer.Length);
                                            Register.RegisterIslem(buffer, motorID, 0x03, 0x17, 0x70, 0, 0x15);

                                            if (stream.CanWrite)
                                            {
                                                stream.Write(buffer, 0, buffer.Length);
                                            }
                                            //read it back
                                            if (stream.CanRead)
                                            {
                                                Thread.Sleep(500);
                                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                                int okunan = 0;
                                                okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                                int crc = Register.crc16(receive_buffer, okunan - 2);
                                                byte[] hex4 = BitConverter.GetBytes(crc);
                                                if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex4[1] && receive_buffer[okunan - 1] == hex4[0])
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                    this.toolVeriAl.Image = Resources.right_arrow;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                    Hata();
                                                }
                                                else
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                    this.toolVeriAl.Image = Resources.close_button;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                                }
                                            }
                                            #endregion
                                        }
                                        catch { }
                                    }

                                    // On TCP, as on serial, only "EM-07K" reaches this request,
                                    // and it fills the Aktif labels.
                                    if (Model == "EM-07K")
                                    {
                                        try
                                        {
                                            #region 6. OTO_SORGU FOR MIDDLE BYTE STATUS IA=20, IB=21

                                            Register.RegisterIslem(buffer, motorID, 0x03, 0x0F, 0xCA, 0, 0x03);

                                            if (stream.CanWrite)
                                            {
                                                stream.Write(buffer, 0, buffer.Length);
                                            }
                                            //read it back
                                            if (stream.CanRead)
                                            {
                                                Thread.Sleep(500);
                                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                                int okunan = 0;
                                                okunan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                                int crc = Register.crc16(receive_buffer, okunan - 2);
                                                byte[] hex3 = BitConverter.GetBytes(crc);
                                                if (receive_buffer[0] == motorID && receive_buffer[1] == 0x03 && receive_buffer[okunan - 2] == hex3[1] && receive_buffer[okunan - 1] == hex3[0])
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                    this.toolVeriAl.Image = Resources.right_arrow;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                    Single atm = 0;
                                                    Single atm6 = 0;
                                                    Single atm8 = 0;
                                                    // The same multiversiyon rule applies as on the
                                                    // serial path: a value of 1 squares the ATO·GTO
                                                    // factor.
                                                    if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                                    {
                                                        atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO * ATO * GTO / 1000;
                                                        atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO * ATO * GTO / 1000;
                                                        atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO * ATO * GTO / 1000;
                                                    }
                                                    else
                                                    {
                                                        atm = ((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO / 1000;
                                                        atm6 = ((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO / 1000;
                                                        atm8 = ((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO / 1000;
                                                    }
                                                    Lbl_Aktif_L1.Text = atm.ToString();
                                                    Lbl_Aktif_L2.Text = atm6.ToString();
                                                    Lbl_Aktif_L3.Text = atm8.ToString();
                                                }
                                                else
                                                {
                                                    this.toolVeriAl.Visible = true;
                                                    this.toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                    this.toolVeriAl.Image = Resources.close_button;
                                                    this.toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                                }
                                                settings.comport.DiscardInBuffer();
                                            }
                                            #endregion
                                        }
                                        catch { }
                                    }
                                }
                            }
                            catch { }
                            #endregion
                        }
                    }
                }
            }

        }
        #endregion

        /// <summary>
        /// The handler is a timer tick, and it forwards the work to oto_sorgu through Invoke
        /// instead of calling it directly.
        /// </summary>
        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
            // Invoke runs oto_sorgu on the form's UI thread, where the label and status updates
            // must happen, and blocks until it returns. WinForms calls an EventHandler invoked
            // without arguments with the form as sender and EventArgs.Empty.
            this.Invoke(new EventHandler(oto_sorgu));
        }

        // GENEL BAGLANTI KONTROLU
        private void BaglantiKontrol()
        {
            // Any exception inside this method, such as a null settings member, ends in the catch
            // below, which shows the disconnected icon and hides toolVeriAl.
            try
            {
                string ethernetID = settings.ETHID.ToString();
                int ethernetPort = settings.ETHPORT;
                int ethernetTimeout = settings.ETHTimeout;

                // The serial and TCP checks are separate ifs on the same settings. A configuration
                // with only one of ETHID and ETHPORT set matches neither, and the icon stays as it
                // was.
                if (ethernetID == "" & ethernetPort == 0)
                {
                    // When comport is null, this block does nothing and the icon is not changed.
                    if (settings.comport != null)
                    {
                        if (settings.comport.IsOpen == false)
                        {
                            // Hiding toolVeriAl while disconnected removes the last request's
                            // success or failure text from view.
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            this.toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }
                if (ethernetID != "" & ethernetPort != 0)
                {
                    if (settings.client != null || settings.client.Client != null)
                    {
                        // A TcpClient with no underlying socket, or with Connected false, counts
                        // as no connection.
                        if (settings.client.Client == null || settings.client.Connected == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            this.toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        this.toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                // The catch leaves the status in the same state as an explicit disconnect, so
                // callers never see an exception from this method.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                this.toolVeriAl.Visible = false;
            }
        }

        #endregion

        #region Timer - Kontrol

        /// <summary>
        /// This handler runs on its own timer and turns automatic polling on or off from
        /// ButonDurum. Any value other than "Acik" or "Kapali" leaves btn_Guncelle and tmr_otoSorgu
        /// as they were.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            if (m_Sorgu.ButonDurum == "Acik")
            {
                // btn_Guncelle is disabled while tmr_otoSorgu is running, and re-enabled only in
                // the "Kapali" branch.
                btn_Guncelle.Enabled = false;
                this.toolVeriAl.Visible = true;
                tmr_otoSorgu.Enabled = true;
            }
            else if (m_Sorgu.ButonDurum == "Kapali")
            {
                btn_Guncelle.Enabled = true;
                tmr_otoSorgu.Enabled = false;
                this.toolVeriAl.Visible = false;
            }
            // BaglantiKontrol runs on every tick whatever ButonDurum holds. Because it runs last,
            // a lost connection hides toolVeriAl again even after the "Acik" branch has just made
            // it visible.
            BaglantiKontrol();
        }
        #endregion

        /// <summary>
        /// The components container is disposed only on an explicit Dispose, when disposing is
        /// true. base.Dispose runs last in every case so that Form can release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
