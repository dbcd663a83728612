/*
 * Three button handlers on the settings form each write one or two values to the device and check
 * the reply. Each one builds an 8-byte request with Register.RegisterIslem and sends it over the
 * serial port or over the TCP stream. The transport comes from settings: an empty ETHID with port
 * 0 selects comport, both set selects settings.client, and any other mix sends nothing. A reply
 * counts as confirmed only when its first byte is the device id, its second byte is 6, and its
 * last two bytes match Register.crc16 over the bytes before them. The handlers share
 * receive_buffer, global_length, stream and the toolVeriAl status item with the rest of the form,
 * so each one resets those before sending.
 */
namespace EnerjiTakipSistemi
{
    using EnerjiTakipSistemi.Class;
    using EnerjiTakipSistemi.Lang;
    using EnerjiTakipSistemi.Properties;
    using System;
    using System.Data;
    using System.Drawing;
    using System.Net.Sockets;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;

    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Sends the delay time and then the delay multiplier as two separate requests, with the
        /// 0xe4 and 0xe5 arguments. A failed first write does not stop the second. One message then
        /// reports which of the two the device confirmed.
        /// </summary>
        private void btn_akim_demeraj_gonder_Click(object sender, EventArgs e)
        {
            this.toolVeriAl.Visible = true;
            // Zeroing the first two bytes keeps a leftover reply from an earlier request from
            // passing the id and function-code check when nothing arrives this time. With 0 bytes
            // read, receive_buffer[1] is 0, not 6.
            this.receive_buffer[0] = 0;
            this.receive_buffer[1] = 0;
            // global_length holds the byte count of the last serial reply. The serial branch
            // clears exactly that many bytes before each read, so starting at 0 clears nothing
            // before the first request.
            this.global_length = 0;
            // Each flag becomes 1 only after a confirmed reply to its own write. Together the two
            // flags choose one of the four final messages.
            int timeSet = 0;
            int multiplierSet = 0;
            byte[] request = new byte[8];
            byte id = Convert.ToByte(this.settings.ModbusID);
            string ethIp = this.settings.ETHID;
            int ethPort = Convert.ToInt16(this.settings.ETHPORT);
            // ethTimeout becomes the stream's ReadTimeout in milliseconds, so a silent device
            // makes Read throw after that long instead of blocking.
            int ethTimeout = Convert.ToInt32(this.settings.ETHTimeout);
            short delayTime = 0;
            short delayMultiplier = 0;
            try
            {
                // The cast truncates toward zero, so "15.7" is sent as 15. Text that does not
                // parse shows a message and sends nothing. Parsing follows the current
                // culture's decimal separator.
                delayTime = (short) Convert.ToDouble(this.nm_demeraj_zamani.Text);
            }
            catch
            {
                // Returns before any port or socket is touched, and the status item stays visible.
                MessageBox.Show(LangTur.DemerajZamani + " " + LangTur.CihazaYuklenemedi);
                return;
            }
            try
            {
                // The multiplier is sent in tenths: "1.5" becomes 15.0 and then 15, which goes out
                // as 0x00, 0x0F. Text that does not parse is ignored here, so the multiplier stays
                // 0 and a 0 is still written below.
                delayMultiplier = (short) (Convert.ToDouble(this.nm_demeraj_carpani.Text) * 10.0);
            }
            catch
            {
            }
            // No IP and port 0 means serial, and both set means TCP. An IP without a port, or a
            // port without an IP, matches neither branch, so nothing is sent and no message
            // appears.
            if ((ethIp == "") && (ethPort == 0))
            {
                // Settings are copied into the port only while it is closed. An already open port
                // is reused as it is, so changed settings take effect only after it has been
                // closed.
                if (!this.settings.comport.IsOpen)
                {
                    this.settings.comport.BaudRate = this.settings.BaudRate;
                    this.settings.comport.DataBits = this.settings.DataBits;
                    this.settings.comport.StopBits = this.settings.StopBits;
                    this.settings.comport.Parity = this.settings.Parity;
                    this.settings.comport.PortName = this.settings.PortName;
                    // A missing or busy port leaves the port closed, so nothing is sent.
                    try { this.settings.comport.Open(); } catch { }
                }
                // If opening failed, both writes and every message box are skipped.
                if (this.settings.comport.IsOpen)
                {
                    try
                    {
                        // The delay time is split into a high byte and a low byte, so 300 goes out
                        // as 0x01, 0x2C. The 6 is the function code that the reply check expects
                        // to see echoed. The request array is filled before the write below.
                        this.Register.RegisterIslem(request, id, 6, 11, 0xe4, (byte) (delayTime >> 8), (byte) delayTime);
                        if (this.settings.comport.IsOpen)
                        {
                            this.settings.comport.Write(request, 0, request.Length);
                            // Fixed 500 ms wait for the answer. The read below takes only what
                            // BytesToRead reports at that moment, so a reply that has not fully
                            // arrived fails the checks.
                            Thread.Sleep(500);
                            // Clears only the bytes of the previous serial reply before the new
                            // one is read into the same buffer.
                            Array.Clear(this.receive_buffer, 0, this.global_length);
                            this.global_length = this.settings.comport.BytesToRead;
                            this.settings.comport.Read(this.receive_buffer, 0, this.global_length);
                            // The checksum covers every byte except the last two. For example, an
                            // 8-byte reply is checked over bytes 0 to 5, and bytes 6 and 7 must
                            // match the result.
                            int crc = this.Register.crc16(this.receive_buffer, this.global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            // BitConverter.GetBytes gives the int's bytes low byte first on a
                            // little-endian machine. So the second-to-last reply byte is compared
                            // with bits 8–15 of crc16's result, and the last byte with bits 0–7.
                            if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[this.global_length - 2] == crcBytes[1]) && (this.receive_buffer[this.global_length - 1] == crcBytes[0])))
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                this.toolVeriAl.Image = Resources.right_arrow;
                                this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Set only here. Any exception in this try leaves timeSet at 0,
                                // and control moves on to the multiplier write.
                                timeSet = 1;
                            }
                            else
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                this.toolVeriAl.Image = Resources.close_button;
                                this.toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // The multiplier write has its own try, so it runs even when the time write
                    // threw or was not confirmed.
                    try
                    {
                        // Same request layout with the 0xe5 argument. A multiplier of 15 goes out
                        // as 0x00, 0x0F.
                        this.Register.RegisterIslem(request, id, 6, 11, 0xe5, (byte) (delayMultiplier >> 8), (byte) delayMultiplier);
                        if (this.settings.comport.IsOpen)
                        {
                            this.settings.comport.Write(request, 0, request.Length);
                            Thread.Sleep(500);
                            // global_length still holds the length of the time reply, so exactly
                            // those bytes are cleared and cannot be taken for this reply.
                            Array.Clear(this.receive_buffer, 0, this.global_length);
                            this.global_length = this.settings.comport.BytesToRead;
                            this.settings.comport.Read(this.receive_buffer, 0, this.global_length);
                            int crc = this.Register.crc16(this.receive_buffer, this.global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[this.global_length - 2] == crcBytes[1]) && (this.receive_buffer[this.global_length - 1] == crcBytes[0])))
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                this.toolVeriAl.Image = Resources.right_arrow;
                                this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                multiplierSet = 1;
                            }
                            else
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                this.toolVeriAl.Image = Resources.close_button;
                                this.toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {
                    }
                    // Both flags can only be 0 or 1, so exactly one of these four messages shows
                    // whenever the port was open.
                    if ((timeSet == 1) && (multiplierSet == 1))
                    {
                        MessageBox.Show(LangTur.DemerajZamani + " Set" + ", " + LangTur.Ve + " " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklendi);
                    }
                    else if ((timeSet == 1) && (multiplierSet == 0))
                    {
                        MessageBox.Show(LangTur.DemerajZamani + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if ((timeSet == 0) && (multiplierSet == 1))
                    {
                        MessageBox.Show(LangTur.DemerajCarpani + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemerajZamani + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if ((timeSet == 0) && (multiplierSet == 0))
                    {
                        MessageBox.Show(LangTur.DemerajZamani + " Set" + ", " + LangTur.Ve + " " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklenemedi);
                    }
                }
            }
            else if ((ethIp != "") && (ethPort != 0))
            {
                // Ethernet() is asked to connect when needed. If the client is still not connected
                // afterwards, nothing is sent and no message appears.
                if (!this.settings.client.Connected)
                {
                    this.Ethernet();
                }
                if (this.settings.client.Connected)
                {
                    // The stream is fetched again on every click and kept in the shared stream
                    // field. The 500 ms pause comes before the first write.
                    this.stream = this.settings.client.GetStream();
                    Thread.Sleep(500);
                    // Every Read on this stream in this handler uses this timeout.
                    this.stream.ReadTimeout = ethTimeout;
                    try
                    {
                        try
                        {
                            // Same payload as the serial branch: the high byte first, then the low
                            // byte of delayTime, with the 0xe4 argument.
                            this.Register.RegisterIslem(request, id, 6, 11, 0xe4, (byte) (delayTime >> 8), (byte) delayTime);
                            // When CanWrite is false nothing is sent, but the read below still
                            // runs. The attempt then ends by timeout or by failing the checks.
                            if (this.stream.CanWrite)
                            {
                                this.stream.Write(request, 0, request.Length);
                            }
                            if (this.stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Unlike the serial branch, the whole buffer is cleared and Read
                                // may fill it to full length. received is the count that actually
                                // came in, which can be fewer bytes than the device sent if the
                                // rest is still in transit.
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                // If nothing arrives within ReadTimeout, Read throws an
                                // IOException, and the catch below leaves timeSet at 0. A closed
                                // connection returns 0 bytes, which also leaves timeSet at 0.
                                int received = this.stream.Read(this.receive_buffer, 0, this.receive_buffer.Length);
                                int crc = this.Register.crc16(this.receive_buffer, received - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                // Same id, function-code and checksum test as the serial branch,
                                // measured against received instead of global_length.
                                if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[received - 2] == crcBytes[1]) && (this.receive_buffer[received - 1] == crcBytes[0])))
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    this.toolVeriAl.Image = Resources.right_arrow;
                                    this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    timeSet = 1;
                                }
                                else
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    this.toolVeriAl.Image = Resources.close_button;
                                    this.toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Runs whether or not the time write succeeded, because the time write's
                        // exceptions are caught in its own inner try.
                        try
                        {
                            // Multiplier in tenths, split into a high byte and a low byte, with
                            // the 0xe5 argument.
                            this.Register.RegisterIslem(request, id, 6, 11, 0xe5, (byte) (delayMultiplier >> 8), (byte) delayMultiplier);
                            if (this.stream.CanWrite)
                            {
                                this.stream.Write(request, 0, request.Length);
                            }
                            if (this.stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The time reply is wiped in full, so a short or empty multiplier
                                // reply cannot match on its leftover bytes.
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                int received = this.stream.Read(this.receive_buffer, 0, this.receive_buffer.Length);
                                int crc = this.Register.crc16(this.receive_buffer, received - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[received - 2] == crcBytes[1]) && (this.receive_buffer[received - 1] == crcBytes[0])))
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    this.toolVeriAl.Image = Resources.right_arrow;
                                    this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    multiplierSet = 1;
                                }
                                else
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    this.toolVeriAl.Image = Resources.close_button;
                                    this.toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Same four-way report as the serial branch. Both inner tries catch their
                        // own exceptions, so one of these messages shows once the client is
                        // connected.
                        if ((timeSet == 1) && (multiplierSet == 1))
                        {
                            MessageBox.Show(LangTur.DemerajZamani + " Set" + ", " + LangTur.Ve + " " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklendi);
                        }
                        else if ((timeSet == 1) && (multiplierSet == 0))
                        {
                            MessageBox.Show(LangTur.DemerajZamani + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if ((timeSet == 0) && (multiplierSet == 1))
                        {
                            MessageBox.Show(LangTur.DemerajCarpani + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemerajZamani + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if ((timeSet == 0) && (multiplierSet == 0))
                        {
                            MessageBox.Show(LangTur.DemerajZamani + " Set" + ", " + LangTur.Ve + " " + LangTur.DemerajCarpani + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // The status item stays visible with the last result, while the other two handlers
            // hide it when they finish.
            this.toolVeriAl.Visible = true;
        }

        /// <summary>
        /// Writes the ratio from nm_ato as a single value with the 0xe0 argument and reports the
        /// outcome in one message box.
        /// </summary>
        private void btn_ato_gonder_Click(object sender, EventArgs e)
        {
            this.toolVeriAl.Visible = true;
            this.receive_buffer[0] = 0;
            this.receive_buffer[1] = 0;
            this.global_length = 0;
            // Becomes 1 only when the reply passes the id, function-code and checksum test.
            int loaded = 0;
            byte[] request = new byte[8];
            byte id = Convert.ToByte(this.settings.ModbusID);
            string ethIp = this.settings.ETHID;
            int ethPort = Convert.ToInt16(this.settings.ETHPORT);
            int ethTimeout = Convert.ToInt32(this.settings.ETHTimeout);
            short ratio = 0;
            try
            {
                // The ratio is truncated toward zero. "100" is sent as 0x00, 0x64. Text that does
                // not parse shows a message and sends nothing.
                ratio = (short) Convert.ToDouble(this.nm_ato.Text);
            }
            catch
            {
                // Hides the status item that was shown at the start, because nothing will be sent.
                this.toolVeriAl.Visible = false;
                MessageBox.Show(LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklenemedi);
                return;
            }
            // Same transport rule as the delay handler: serial when both IP and port are empty,
            // TCP when both are set, otherwise nothing.
            if ((ethIp == "") && (ethPort == 0))
            {
                if (!this.settings.comport.IsOpen)
                {
                    this.settings.comport.BaudRate = this.settings.BaudRate;
                    this.settings.comport.DataBits = this.settings.DataBits;
                    this.settings.comport.StopBits = this.settings.StopBits;
                    this.settings.comport.Parity = this.settings.Parity;
                    this.settings.comport.PortName = this.settings.PortName;
                    try { this.settings.comport.Open(); } catch { }
                }
                // If opening failed, no request is sent and no message appears.
                if (this.settings.comport.IsOpen)
                {
                    try
                    {
                        // 0xe0 is the argument for the ratio, sent with the high byte first like
                        // the other writes.
                        this.Register.RegisterIslem(request, id, 6, 11, 0xe0, (byte) (ratio >> 8), (byte) ratio);
                        if (this.settings.comport.IsOpen)
                        {
                            this.settings.comport.Write(request, 0, request.Length);
                            Thread.Sleep(500);
                            // Clears the previous serial reply's bytes so they cannot pass the
                            // test if this reply is short.
                            Array.Clear(this.receive_buffer, 0, this.global_length);
                            this.global_length = this.settings.comport.BytesToRead;
                            this.settings.comport.Read(this.receive_buffer, 0, this.global_length);
                            // Checksum over all but the last two received bytes, which must then
                            // match it.
                            int crc = this.Register.crc16(this.receive_buffer, this.global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            // The checksum bytes are compared in the same order as in the delay
                            // handler: the second-to-last byte against crcBytes[1] and the last
                            // byte against crcBytes[0].
                            if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[this.global_length - 2] == crcBytes[1]) && (this.receive_buffer[this.global_length - 1] == crcBytes[0])))
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                this.toolVeriAl.Image = Resources.right_arrow;
                                this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                loaded = 1;
                            }
                            else
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                this.toolVeriAl.Image = Resources.close_button;
                                this.toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        // The message is inside the try. If the port or the checks throw, both
                        // messages are skipped and the handler ends without telling the user.
                        if (loaded == 1)
                        {
                            MessageBox.Show(LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklendi);
                        }
                        else if (loaded == 0)
                        {
                            MessageBox.Show(LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            else if ((ethIp != "") && (ethPort != 0))
            {
                // Connects through Ethernet() when needed. If the connection still fails, nothing
                // is sent and no message appears.
                if (!this.settings.client.Connected)
                {
                    this.Ethernet();
                }
                if (this.settings.client.Connected)
                {
                    this.stream = this.settings.client.GetStream();
                    Thread.Sleep(500);
                    // A silent device makes the Read below throw after this many milliseconds.
                    this.stream.ReadTimeout = ethTimeout;
                    try
                    {
                        try
                        {
                            this.Register.RegisterIslem(request, id, 6, 11, 0xe0, (byte) (ratio >> 8), (byte) ratio);
                            if (this.stream.CanWrite)
                            {
                                this.stream.Write(request, 0, request.Length);
                            }
                            if (this.stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                // A read timeout throws here and is caught below. Because the
                                // result message shares this try, no message appears on a timeout.
                                int received = this.stream.Read(this.receive_buffer, 0, this.receive_buffer.Length);
                                // received counts the bytes actually read, so the checksum and the
                                // last-two-bytes test follow the real reply length.
                                int crc = this.Register.crc16(this.receive_buffer, received - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[received - 2] == crcBytes[1]) && (this.receive_buffer[received - 1] == crcBytes[0])))
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    this.toolVeriAl.Image = Resources.right_arrow;
                                    this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    loaded = 1;
                                }
                                else
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    this.toolVeriAl.Image = Resources.close_button;
                                    this.toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                            // Shows one message whenever the reply was read without an exception:
                            // success if confirmed, failure otherwise.
                            if (loaded == 1)
                            {
                                MessageBox.Show(LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklendi);
                            }
                            else if (loaded == 0)
                            {
                                MessageBox.Show(LangTur.AkimTrafo + "   Set " + LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Hides the status item on every path except the early return, which hides it on its
            // own.
            this.toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Toggles a device setting with the 0xd1 argument, and the button caption is the only
        /// record of its current state. A caption equal to LangTur.Pasif writes 1, and any other
        /// caption writes 0. The caption and color flip only on a confirmed reply, so a failed
        /// attempt leaves them unchanged and the next click retries the same value. No message box
        /// is shown.
        /// </summary>
        private void btn_yuk_akim_set_Click(object sender, EventArgs e)
        {
            this.toolVeriAl.Visible = true;
            this.receive_buffer[0] = 0;
            this.receive_buffer[1] = 0;
            // Starting at 0 means the first serial clear removes nothing, and the two zeroed bytes
            // above stop a stale reply from passing.
            this.global_length = 0;
            byte[] request = new byte[8];
            byte id = Convert.ToByte(this.settings.ModbusID);
            string ethIp = this.settings.ETHID;
            int ethPort = Convert.ToInt16(this.settings.ETHPORT);
            int ethTimeout = Convert.ToInt32(this.settings.ETHTimeout);
            // Same transport choice as the other handlers. A mixed IP and port setting leaves the
            // caption unchanged.
            if ((ethIp == "") && (ethPort == 0))
            {
                if (!this.settings.comport.IsOpen)
                {
                    this.settings.comport.BaudRate = this.settings.BaudRate;
                    this.settings.comport.DataBits = this.settings.DataBits;
                    this.settings.comport.StopBits = this.settings.StopBits;
                    this.settings.comport.Parity = this.settings.Parity;
                    this.settings.comport.PortName = this.settings.PortName;
                    try { this.settings.comport.Open(); } catch { }
                }
                // If the port did not open, the caption stays as it was and nothing is written.
                if (this.settings.comport.IsOpen)
                {
                    // Compared against the localized LangTur.Pasif text, so the caption must come
                    // from LangTur for the toggle to pick the right value. Any other text,
                    // including an empty caption, takes the path that writes 0.
                    if (this.btn_yuk_akim_set.Text == LangTur.Pasif)
                    {
                        // Value 1 goes out as high byte 0 and low byte 1.
                        this.Register.RegisterIslem(request, id, 6, 11, 0xd1, 0, 1);
                        // This serial branch has no try/catch, so an exception from Write, Read or
                        // the checks propagates out of the handler.
                        if (this.settings.comport.IsOpen)
                        {
                            this.settings.comport.Write(request, 0, request.Length);
                            Thread.Sleep(500);
                            Array.Clear(this.receive_buffer, 0, this.global_length);
                            this.global_length = this.settings.comport.BytesToRead;
                            this.settings.comport.Read(this.receive_buffer, 0, this.global_length);
                            // The checksum covers all but the last two bytes, as in the other
                            // handlers.
                            int crc = this.Register.crc16(this.receive_buffer, this.global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[this.global_length - 2] == crcBytes[1]) && (this.receive_buffer[this.global_length - 1] == crcBytes[0])))
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                this.toolVeriAl.Image = Resources.right_arrow;
                                this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The caption becomes Aktif only after the device confirmed the
                                // write of 1. This caption then sends the next click down the
                                // write-0 path.
                                this.btn_yuk_akim_set.Text = LangTur.Aktif;
                                this.btn_yuk_akim_set.BackColor = Color.Green;
                            }
                            else
                            {
                                // On failure the caption stays Pasif, so the next click sends 1
                                // again.
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                this.toolVeriAl.Image = Resources.close_button;
                                this.toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        // Value 0 goes out as two zero bytes. This runs for the Aktif caption and
                        // for any caption that is not Pasif.
                        this.Register.RegisterIslem(request, id, 6, 11, 0xd1, 0, 0);
                        if (this.settings.comport.IsOpen)
                        {
                            this.settings.comport.Write(request, 0, request.Length);
                            Thread.Sleep(500);
                            Array.Clear(this.receive_buffer, 0, this.global_length);
                            this.global_length = this.settings.comport.BytesToRead;
                            this.settings.comport.Read(this.receive_buffer, 0, this.global_length);
                            int crc = this.Register.crc16(this.receive_buffer, this.global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[this.global_length - 2] == crcBytes[1]) && (this.receive_buffer[this.global_length - 1] == crcBytes[0])))
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                this.toolVeriAl.Image = Resources.right_arrow;
                                this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Back to Pasif in red once the write of 0 is confirmed, so the
                                // next click writes 1.
                                this.btn_yuk_akim_set.Text = LangTur.Pasif;
                                this.btn_yuk_akim_set.BackColor = Color.Red;
                            }
                            else
                            {
                                this.toolVeriAl.Visible = true;
                                this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                this.toolVeriAl.Image = Resources.close_button;
                                this.toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            else if ((ethIp != "") && (ethPort != 0))
            {
                // Client is tested for null first, and the || short-circuit skips reading
                // Connected when there is no socket. In either case Ethernet() is asked to
                // connect.
                if ((this.settings.client.Client == null) || !this.settings.client.Connected)
                {
                    this.Ethernet();
                }
                // If the client is still not connected, the caption stays as it was and nothing is
                // written.
                if (this.settings.client.Connected)
                {
                    // The stream is fetched on every click and stored in the shared field. Every
                    // Read below is bounded by ethTimeout.
                    this.stream = this.settings.client.GetStream();
                    Thread.Sleep(500);
                    this.stream.ReadTimeout = ethTimeout;
                    try
                    {
                        // Same caption rule as the serial branch: Pasif sends 1, anything else
                        // sends 0.
                        if (this.btn_yuk_akim_set.Text == LangTur.Pasif)
                        {
                            this.Register.RegisterIslem(request, id, 6, 11, 0xd1, 0, 1);
                            if (this.stream.CanWrite)
                            {
                                this.stream.Write(request, 0, request.Length);
                            }
                            if (this.stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                // On a timeout, Read throws and the outer catch leaves the caption
                                // unchanged. A closed connection returns 0 bytes and cannot pass
                                // the function-code check.
                                int received = this.stream.Read(this.receive_buffer, 0, this.receive_buffer.Length);
                                int crc = this.Register.crc16(this.receive_buffer, received - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                // Confirmed only if the id, the function code 6 and both checksum
                                // bytes match over the received length.
                                if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[received - 2] == crcBytes[1]) && (this.receive_buffer[received - 1] == crcBytes[0])))
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    this.toolVeriAl.Image = Resources.right_arrow;
                                    this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Flips to Aktif only on a confirmed reply. The caption is the
                                    // state that the next click reads.
                                    this.btn_yuk_akim_set.Text = LangTur.Aktif;
                                    this.btn_yuk_akim_set.BackColor = Color.Green;
                                }
                                else
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    this.toolVeriAl.Image = Resources.close_button;
                                    this.toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            this.Register.RegisterIslem(request, id, 6, 11, 0xd1, 0, 0);
                            if (this.stream.CanWrite)
                            {
                                this.stream.Write(request, 0, request.Length);
                            }
                            if (this.stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                // Whole buffer cleared above, so received alone decides which
                                // bytes the checksum and the tail comparison use.
                                int received = this.stream.Read(this.receive_buffer, 0, this.receive_buffer.Length);
                                int crc = this.Register.crc16(this.receive_buffer, received - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                if (((this.receive_buffer[0] == id) && (this.receive_buffer[1] == 6)) && ((this.receive_buffer[received - 2] == crcBytes[1]) && (this.receive_buffer[received - 1] == crcBytes[0])))
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    this.toolVeriAl.Image = Resources.right_arrow;
                                    this.toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Flips back to Pasif on a confirmed write of 0, so the next
                                    // click sends 1.
                                    this.btn_yuk_akim_set.Text = LangTur.Pasif;
                                    this.btn_yuk_akim_set.BackColor = Color.Red;
                                }
                                else
                                {
                                    this.toolVeriAl.Visible = true;
                                    this.toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    this.toolVeriAl.Image = Resources.close_button;
                                    this.toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // Hides the status item on every path through this handler, unless an exception
            // propagated earlier.
            this.toolVeriAl.Visible = false;
        }
    }
}
