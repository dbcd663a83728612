/*
 * Sends a single-register write with function code 6 to a device over either the serial port or a
 * TCP connection, and keeps a set of numeric input fields for current and voltage alarm
 * thresholds, hysteresis, wait times and transformer ratios inside fixed ranges. The
 * frequency-reset handler picks the transport from the saved settings, builds an 8-byte request
 * through Register.RegisterIslem, waits a fixed time, then accepts the reply only if its address,
 * function code and CRC match. The button's own label records the current on/off state and decides
 * which value is written next. The ValueChanged handlers share one pattern: they parse the field
 * text, show a message in English or Turkish when it is out of range, and write a fallback value
 * back into the field.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Toggles the device value between 1 and 0 and changes the button's label and colour only
        /// after a reply passes the check, so a failed exchange leaves the label showing the old
        /// state. It shares receive_buffer, global_length and the stream field with the rest of the
        /// form, and it blocks the UI thread during each 500 ms pause.
        /// </summary>
        private void btn_frekansReset_Click(object sender, EventArgs e)
        {
            // The status item is shown while the exchange runs and hidden again at the end of the
            // method on every path.
            toolVeriAl.Visible = true;
            // Only the first two bytes are zeroed because the reply check reads them for the slave
            // address and function code.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            // global_length records how many bytes the last serial read filled, and later serial
            // Array.Clear calls use it as a count. Setting it to 0 here means that clear touches
            // nothing on the first exchange.
            global_length = 0;

            // Request frame that RegisterIslem fills in place; its 8-byte length is written to the
            // port or stream as-is.
            byte[] register = new byte[8];
            // Convert.ToByte throws if ModbusID is not a number from 0 to 255.
            byte ID = Convert.ToByte(settings.ModbusID);
            string SERVERIP = settings.ETHID;
            // Convert.ToInt16 throws OverflowException for a port above 32767, even though the
            // result is stored in an int.
            int PORT = Convert.ToInt16(settings.ETHPORT);
            // Passed to NetworkStream.ReadTimeout below, so it is read as milliseconds; it is used
            // only on the Ethernet path.
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            // An empty IP together with port 0 selects serial. A filled IP with a non-zero port
            // selects TCP. Any mix of the two, such as an IP with port 0, matches neither branch,
            // so nothing is sent and only the status item is toggled.
            if (SERVERIP == "" & PORT == 0)//RS232
            {
                // The port settings are copied from settings on every call while the port is
                // closed, so an already open port keeps whatever parameters it was opened with.
                if (settings.comport.IsOpen == false)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try
                    {
                        // If Open fails, only the red error status is set. The IsOpen check below
                        // then skips the write, so the button state stays unchanged.
                        settings.comport.Open();
                    }
                    catch (Exception)
                    {
                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                        toolVeriAl.Image = Properties.Resources.close_button;
                        toolVeriAl.ForeColor = Color.Red;
                    }
                }
                // Rechecked after the open attempt so that both a port that was already open and
                // one that has just opened go on to the write.
                if (settings.comport.IsOpen == true)
                {
                    // The button label is the only state. "Pasif" means the value is off, so 1 is
                    // written and success turns the button to "Aktif". Any other label writes 0.
                    if (btn_frekansReset.Text == Lang.LangTur.Pasif)
                    {
                        // Fills register with the device ID, function code 6, the two address
                        // bytes 0x0B 0xF4 and the value bytes 0x00 and 1.
                        Register.RegisterIslem(register, ID, 6, 0x0B, 0xF4, 0x00, 1);
                        #region
                        if (settings.comport.IsOpen == true)
                        {
                            // The whole 8-byte frame is sent in one call, and the reply is
                            // collected afterwards.
                            settings.comport.Write(register, 0, register.Length);
                            // A fixed wait replaces any length-based framing. Whatever bytes have
                            // arrived after 500 ms are treated as the complete reply, so a slow or
                            // partial reply fails the check below.
                            Thread.Sleep(500);
                            // Clears only as many bytes as the previous serial read filled, so
                            // older bytes further along the buffer are left in place.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read is capped at the buffer size, so extra incoming bytes stay
                            // in the port's input buffer for later reads. Example: 12 bytes
                            // waiting and a 10-byte buffer gives global_length 10.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over every byte except the last two, which hold
                            // the received CRC.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crcpic = BitConverter.GetBytes(crc);
                            // GetBytes puts the CRC's low byte first on a little-endian machine.
                            // The check therefore expects the high byte second-to-last and the low
                            // byte last, along with an echoed ID and function code 6.
                            if (receive_buffer[0] == ID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcpic[1] && receive_buffer[global_length - 1] == crcpic[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The label flips to the new state only here, after a matching
                                // reply, and that label decides the next click's value.
                                btn_frekansReset.Text = Lang.LangTur.Aktif;
                                btn_frekansReset.BackColor = Color.Green;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion
                    }
                    else
                    {
                        // Same frame as the other branch, but the value byte is 0, which switches
                        // the setting back off.
                        Register.RegisterIslem(register, ID, 6, 0x0B, 0xF4, 0x00, 0);
                        #region
                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crcpic = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == ID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcpic[1] && receive_buffer[global_length - 1] == crcpic[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // A confirmed write of 0 returns the button to "Pasif" and red, so
                                // the next click writes 1 again.
                                btn_frekansReset.Text = Lang.LangTur.Pasif;
                                btn_frekansReset.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion
                    }
                }
            }
            else if (SERVERIP != "" & PORT != 0)//ETHERNET
            {
                // Ethernet() is called when the socket was never created or has dropped. Connected
                // is read again below, so a failed reconnect simply skips the exchange.
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    // Ethernet() is expected to set up settings.client. If it does not, the
                    // Connected check below fails and the method falls through to hiding the
                    // status item.
                    Ethernet();
                }
                {
                    // Only this check gates the exchange. Any exception inside the try, such as a
                    // read timeout, goes to the empty catch, so no error status is shown.
                    if (settings.client.Connected == true)
                    {
                        // The stream is kept in the form-level stream field, where it stays
                        // visible to other members after this handler returns.
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        // When no data arrives within this time, Read throws IOException, which
                        // the empty catch below swallows.
                        stream.ReadTimeout = timeout;
                        try
                        {
                            // Uses the same label-as-state rule as the serial path: "Pasif" writes
                            // 1 and any other label writes 0.
                            if (btn_frekansReset.Text == Lang.LangTur.Pasif)
                            {
                                Register.RegisterIslem(register, ID, 6, 0x0B, 0xF4, 0x00, 1);
                                #region
                                if (stream.CanWrite == true)
                                {
                                    // When CanWrite is false, nothing is sent, but the read below
                                    // still runs and waits for data.
                                    stream.Write(register, 0, register.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    // Waits before reading so the device's reply has time to
                                    // arrive in full. A single Read call returns only what is
                                    // already buffered.
                                    Thread.Sleep(500);
                                    // Unlike the serial path, the whole buffer is cleared here,
                                    // because the TCP path does not track the previous reply's
                                    // length.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Read returns the number of bytes actually received, which
                                    // can be fewer than the full reply. That count drives the CRC
                                    // range and the positions of the last two bytes.
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcpic = BitConverter.GetBytes(crc);
                                    // Same acceptance rule as the serial path: echoed ID, function
                                    // code 6, then the CRC high byte followed by the low byte at
                                    // the end of the received bytes.
                                    if (receive_buffer[0] == ID && receive_buffer[1] == 6 && receive_buffer[length - 2] == crcpic[1] && receive_buffer[length - 1] == crcpic[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_frekansReset.Text = Lang.LangTur.Aktif;
                                        btn_frekansReset.BackColor = Color.Green;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                                #endregion
                            }
                            else
                            {
                                // The value byte 0 is written when the label is not "Pasif".
                                // Success turns the button back to "Pasif" and red.
                                Register.RegisterIslem(register, ID, 6, 0x0B, 0xF4, 0x00, 0);
                                #region
                                if (stream.CanWrite == true)
                                {
                                    stream.Write(register, 0, register.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcpic = BitConverter.GetBytes(crc);
                                    if (receive_buffer[0] == ID && receive_buffer[1] == 6 && receive_buffer[length - 2] == crcpic[1] && receive_buffer[length - 1] == crcpic[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_frekansReset.Text = Lang.LangTur.Pasif;
                                        btn_frekansReset.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                                #endregion
                            }
                        }
                        catch { }
                    }

                }
            }
            // Runs after every branch, including the one where neither transport was chosen, so
            // the status item never stays visible after the handler returns.
            toolVeriAl.Visible = false;


        }

        #region "İŞLEMAYAR"

        /// <summary>
        /// Keeps the low-current threshold field between 0.1 A and five times the current
        /// transformer ratio. Example: a ratio of 100 gives a range from 0.1 A to 500 A.
        /// </summary>
        private void nm_akim_yuk_ValueChanged(object sender, EventArgs e)
        {
            // Maximum is recalculated on every change so that it follows the latest Akim_Trafo.
            // The (int) cast drops any fraction, so a ratio of 2.7 gives 2 × 5 = 10 A.
            nm_akim_yuk.Maximum = (int)Akim_Trafo * 5.0M;
            // An empty field, for example while the user is editing, is skipped rather than
            // parsed. Text that is not a number throws FormatException from Convert.
            if (nm_akim_yuk.Text != "")
            {
                // Parsing uses the current culture, so a comma or a dot is read as the decimal
                // separator depending on the system settings.
                if (Convert.ToDouble(nm_akim_yuk.Text) < 0.1 || Convert.ToDecimal(nm_akim_yuk.Text) > ((int)Akim_Trafo * 5.0M))
                {
                    // A dil setting of "İngilizce" selects the English text; any other value shows
                    // the Turkish message.
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.Histerezis + " SET value is between 0,1 (A) and " + (int)Akim_Trafo * 5.0 + " (A)!");
                    else
                        MessageBox.Show("Düşük Akım Histerezis Değeri 0,1 (A) ile " + (int)Akim_Trafo * 5.0 + " (A) Arasında Olmalıdır !");

                    // A value that is too low and a value that is too high are both replaced with
                    // the maximum, not with the nearest limit.
                    nm_akim_yuk.Text = Convert.ToString(nm_akim_yuk.Maximum);
                }
            }
        }

        /// <summary>
        /// Limits the high-current hysteresis field to between 0.1 A and three times the current
        /// transformer ratio. A value out of range is reset to that maximum.
        /// </summary>
        private void nm_akim_yuk_his_ValueChanged(object sender, EventArgs e)
        {
            // A ratio of 50 gives an upper limit of 150.0; hysteresis fields use a factor of 3,
            // while threshold fields use 5.
            nm_akim_yuk_his.Maximum = ((int)Akim_Trafo) * 3.0M;
            if (nm_akim_yuk_his.Text != "")
            {
                if (Convert.ToDouble(nm_akim_yuk_his.Text) < 0.1 || Convert.ToDecimal(nm_akim_yuk_his.Text) > ((int)Akim_Trafo) * 3.0M)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " " + Lang.LangTur.Histerezis + " SET value is between 0,1 (A) and " + (int)Akim_Trafo * 3.0 + " (A)!");
                    else
                        MessageBox.Show("Yüksek Akım Histerezis Değeri 0,1 (A) ile " + (int)Akim_Trafo * 3.0 + " (A) Arasında Olmalıdır !");

                    nm_akim_yuk_his.Text = Convert.ToString(nm_akim_yuk_his.Maximum);
                }
            }
        }

        /// <summary>
        /// Keeps the high-current threshold field between 0.1 A and five times the transformer
        /// ratio, comparing as doubles instead of decimals, and resets an out-of-range value to the
        /// maximum.
        /// </summary>
        private void nm_akim_dus_ValueChanged(object sender, EventArgs e)
        {
            nm_akim_dus.Maximum = (int)Akim_Trafo * 5.0M;
            if (nm_akim_dus.Text != "")
            {
                // The upper-limit comparison is done in double while Maximum is set as a decimal.
                // For whole-number ratios, both give the same limit.
                if (Convert.ToDouble(nm_akim_dus.Text) < 0.1 || Convert.ToDouble(nm_akim_dus.Text) > ((int)Akim_Trafo * 5.0))
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukAkim + " SET value is between 0,1 (A) and " + (int)Akim_Trafo * 5.0 + " (A)!");
                    else
                        MessageBox.Show("Düşük Akım Değeri 0,1 (A) ile " + (int)Akim_Trafo * 5.0 + " (A) Arasında Olmalıdır !");

                    nm_akim_dus.Text = Convert.ToString(nm_akim_dus.Maximum);
                }
            }
        }

        /// <summary>
        /// Sets all four current field maxima together from Akim_Trafo: three times the ratio for
        /// the two hysteresis fields and five times for the two threshold fields. This keeps the
        /// limits consistent after the ratio changes.
        /// </summary>
        private void nm_akim()
        {
            nm_dus_akim_his.Maximum = (int)Akim_Trafo * 3.0M;
            nm_akim_dus.Maximum = (int)Akim_Trafo * 5.0M;
            nm_akim_yuk_his.Maximum = (int)Akim_Trafo * 3.0M;
            nm_akim_yuk.Maximum = (int)Akim_Trafo * 5.0M;
        }

        /// <summary>
        /// Limits the low-current hysteresis field to between 0.1 A and three times the truncated
        /// transformer ratio, and resets an out-of-range value to that maximum.
        /// </summary>
        private void nm_dus_akim_his_ValueChanged(object sender, EventArgs e)
        {
            nm_dus_akim_his.Maximum = (int)Akim_Trafo * 3.0M;
            if (nm_dus_akim_his.Text != "")
            {
                if (Convert.ToDouble(nm_dus_akim_his.Text) < 0.1 || Convert.ToDecimal(nm_dus_akim_his.Text) > ((int)Akim_Trafo) * 3.0M)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.Histerezis + " SET value is between 0,1 (A) and " + (int)Akim_Trafo * 3.0 + " (A)!");
                    else
                        MessageBox.Show("Düşük Akım Histerezis Değeri 0,1 (A) ile " + (int)Akim_Trafo * 3.0 + " (A) Arasında Olmalıdır !");

                    nm_dus_akim_his.Text = Convert.ToString(nm_dus_akim_his.Maximum);
                }
            }
        }

        /// <summary>
        /// Keeps the high-current fault wait time between 1 and 10000 seconds. An out-of-range
        /// value is replaced with the fixed default of 3.
        /// </summary>
        private void nm_yuk_akim_hata_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_akim_hata_bekleme.Text != "")
            {
                // Both ends of the range are inclusive, so 1 and 10000 are accepted without a
                // message.
                if (Convert.ToDouble(nm_yuk_akim_hata_bekleme.Text) < 1 || Convert.ToDouble(nm_yuk_akim_hata_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Yüksek Akım Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    // The default is written as text, so the field has to parse "3" under the
                    // current culture.
                    nm_yuk_akim_hata_bekleme.Text = "3";
                }
            }
        }

        /// <summary>
        /// Keeps the high-current fault reset time between 1 and 10000 seconds, with a fallback of
        /// 10.
        /// </summary>
        private void nm_yuk_akim_hata_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_yuk_akim_hata_reset.Text != "")
            {
                if (Convert.ToDouble(nm_yuk_akim_hata_reset.Text) < 1 || Convert.ToDouble(nm_yuk_akim_hata_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Yüksek Akım Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    // The reset-time fields for current fall back to 10, while the wait-time
                    // fields fall back to 3.
                    nm_yuk_akim_hata_reset.Text = "10";
                }
            }
        }

        /// <summary>
        /// Low-current fault wait time, limited to 1–10000 seconds with a fallback of 3, following
        /// the same pattern as the high-current version.
        /// </summary>
        private void nm_dus_akim_hata_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_akim_hata_bekleme.Text != "")
            {
                if (Convert.ToDouble(nm_dus_akim_hata_bekleme.Text) < 1 || Convert.ToDouble(nm_dus_akim_hata_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Düşük Akım Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_dus_akim_hata_bekleme.Text = "3";
                }
            }
        }

        /// <summary>
        /// Low-current fault reset time, limited to 1–10000 seconds with a fallback of 10.
        /// </summary>
        private void nm_dus_akim_hata_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_dus_akim_hata_reset.Text != "")
            {
                if (Convert.ToDouble(nm_dus_akim_hata_reset.Text) < 1 || Convert.ToDouble(nm_dus_akim_hata_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Düşük Akım Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_dus_akim_hata_reset.Text = "10";
                }
            }
        }
        #endregion

        #region "HATA GERILIM"
        /// <summary>
        /// Checks the high-voltage threshold against bounds that depend on the connection type
        /// stored in Gerilim_Baglanti. Out-of-range values are replaced with the field's Minimum.
        /// </summary>
        private void nm_gerilim_yuk_ValueChanged(object sender, EventArgs e)
        {
            // Called before the text is read, so anything it changes on the field is already in
            // place when the checks below run.
            nm_gerilim_Yuk();
            if (nm_gerilim_yuk.Text != "")
            {
                // With connection type 0 the range is the voltage transformer ratio up to 300
                // times that ratio. Example: a ratio of 1 gives 1–300 V.
                if (Gerilim_Baglanti == 0)
                {
                    // The (short) cast truncates Gerilim_Trafo before it is multiplied, so the
                    // limits follow the whole-number part of the ratio.
                    if (Convert.ToDouble(nm_gerilim_yuk.Text) < (short)Gerilim_Trafo || Convert.ToDouble(nm_gerilim_yuk.Text) > ((short)Gerilim_Trafo * 300))
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " SET value is between " + (short)Gerilim_Trafo + "(V) and " + (short)Gerilim_Trafo * 300 + " (V)!");
                        else
                            MessageBox.Show("Yüksek Gerilim Değeri " + (short)Gerilim_Trafo + " (V) ile " + (short)Gerilim_Trafo * 300 + " (V) Arasında Olmalıdır !");

                        // An out-of-range value falls back to the field's Minimum, not to the
                        // computed lower bound.
                        nm_gerilim_yuk.Text = Convert.ToString(nm_gerilim_yuk.Minimum);
                    }
                }
                // Connection type 1 multiplies both bounds by 1.73. Example: a ratio of 1 gives
                // 1.73–519 V. Any other connection value skips the range check entirely.
                if (Gerilim_Baglanti == 1)
                {
                    // The comparison runs in double, so a value such as 1.7 is rejected under type
                    // 1 even though it is above the ratio itself.
                    if (Convert.ToDouble(nm_gerilim_yuk.Text) < (short)Gerilim_Trafo * 1.73 || Convert.ToDouble(nm_gerilim_yuk.Text) > ((short)Gerilim_Trafo * 300) * 1.73)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " SET value is between " + (short)Gerilim_Trafo + "(V) and " + (short)Gerilim_Trafo * 300 * 1.73 + " (V)!");
                        else
                            MessageBox.Show("Yüksek Gerilim Değeri " + (short)Gerilim_Trafo + " (V) ile " + (short)Gerilim_Trafo * 300 * 1.73 + " (V) Arasında Olmalıdır !");

                        nm_gerilim_yuk.Text = Convert.ToString(nm_gerilim_yuk.Minimum);
                    }
                }
            }
        }

        /// <summary>
        /// High-voltage fault wait time, limited to 1–10000 seconds with a fallback of 3.
        /// </summary>
        private void nm_Gerilim_yuk_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_Gerilim_yuk_bekleme.Text != "")
            {
                if (Convert.ToDouble(nm_Gerilim_yuk_bekleme.Text) < 1 || Convert.ToDouble(nm_Gerilim_yuk_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second!");
                    else
                        MessageBox.Show("Yüksek Gerilim Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_Gerilim_yuk_bekleme.Text = "3";
                }
            }
        }

        /// <summary>
        /// High-voltage fault reset time, limited to 1–10000 seconds. Unlike the current reset
        /// fields, its fallback is 3.
        /// </summary>
        private void nm_Gerilim_yuk_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_Gerilim_yuk_reset.Text != "")
            {
                if (Convert.ToDouble(nm_Gerilim_yuk_reset.Text) < 1 || Convert.ToDouble(nm_Gerilim_yuk_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second!");
                    else
                        MessageBox.Show("Yüksek Gerilim Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_Gerilim_yuk_reset.Text = "3";
                }
            }
        }

        /// <summary>
        /// Limits the high-voltage hysteresis to a range tied to the voltage transformer ratio. The
        /// connection type is not considered here.
        /// </summary>
        private void nm_gerilim_yuk_his_ValueChanged(object sender, EventArgs e)
        {
            nm_gerilim_Yuk_his();
            if (nm_gerilim_yuk_his.Text != "")
            {
                // The accepted range runs from one below the truncated ratio up to 200 times the
                // ratio. Example: a ratio of 10 accepts 9 through 2000 V.
                if (Convert.ToDouble(nm_gerilim_yuk_his.Text) < (short)Gerilim_Trafo - 1 || ((short)Gerilim_Trafo * 200) < Convert.ToDouble(nm_gerilim_yuk_his.Text))
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.Histerezis + " SET value is between " + (short)Gerilim_Trafo + " (V) and " + (short)Gerilim_Trafo * 200 + " (V) !");
                    else
                        MessageBox.Show("Yüksek Gerilim Histerezis Değeri " + (short)Gerilim_Trafo + " (V) ile " + (short)Gerilim_Trafo * 200 + " (V) Arasında Olmalıdır !");

                    // The fallback is Gerilim_Trafo converted as it stands, without the (short)
                    // truncation used in the bounds.
                    nm_gerilim_yuk_his.Text = Convert.ToString(Gerilim_Trafo);
                }
            }
        }

        /// <summary>
        /// Checks the low-voltage threshold with the same connection-type-dependent bounds as the
        /// high-voltage threshold, and falls back to the field's Minimum.
        /// </summary>
        private void nm_gerilim_dus_ValueChanged(object sender, EventArgs e)
        {
            nm_gerilim_Dus();
            if (nm_gerilim_dus.Text != "")
            {
                // Connection type 0 uses the ratio to 300 times the ratio, both truncated through
                // the (short) cast.
                if (Gerilim_Baglanti == 0)
                {
                    // The inner condition repeats this one, so the message and reset run exactly
                    // when this outer test is true.
                    if (Convert.ToDouble(nm_gerilim_dus.Text) < (short)Gerilim_Trafo || Convert.ToDouble(nm_gerilim_dus.Text) > ((short)Gerilim_Trafo * 300))
                    {
                        if (Convert.ToDouble(nm_gerilim_dus.Text) < (short)Gerilim_Trafo || Convert.ToDouble(nm_gerilim_dus.Text) > ((short)Gerilim_Trafo * 300))
                        {
                            if (Properties.Settings.Default.dil == "İngilizce")
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " SET value is between " + (short)Gerilim_Trafo + " (V) and " + (short)Gerilim_Trafo * 300 + " (V) !");
                            else
                                MessageBox.Show("Düşük Gerilim Değeri " + (short)Gerilim_Trafo + " (V) ile " + (short)Gerilim_Trafo * 300 + " (V) Arasında Olmalıdır !");

                            nm_gerilim_dus.Text = Convert.ToString(nm_gerilim_dus.Minimum);
                        }
                    }
                }
                // Connection type 1 scales both bounds by 1.73. Example: a ratio of 2 gives
                // 3.46–1038 V. Other connection values are not checked.
                if (Gerilim_Baglanti == 1)
                {
                    // Reaching this block means the field is outside the type-1 range, and its
                    // text is replaced with Minimum below.
                    if (Convert.ToDouble(nm_gerilim_dus.Text) < (short)Gerilim_Trafo * 1.73 || Convert.ToDouble(nm_gerilim_dus.Text) > ((short)Gerilim_Trafo * 300) * 1.73)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " SET value is between " + (short)Gerilim_Trafo * 1.72 + " (V) and " + ((short)Gerilim_Trafo * 300) * 1.73 + " (V) !");
                        else
                            MessageBox.Show("Düşük Gerilim Değeri " + (short)Gerilim_Trafo * 1.72 + " (V) ile " + (short)Gerilim_Trafo * 300 * 1.73 + " (V) Arasında Olmalıdır !");

                        nm_gerilim_dus.Text = Convert.ToString(nm_gerilim_dus.Minimum);
                    }
                }
            }
        }

        /// <summary>
        /// Low-voltage fault wait time, limited to 1–10000 seconds with a fallback of 3.
        /// </summary>
        private void nm_Gerilim_dus_bekleme_ValueChanged(object sender, EventArgs e)
        {
            if (nm_Gerilim_dus_bekleme.Text != "")
            {
                if (Convert.ToDouble(nm_Gerilim_dus_bekleme.Text) < 1 || Convert.ToDouble(nm_Gerilim_dus_bekleme.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " " + Lang.LangTur.HataBekleme + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Düşük Gerilim Hata Bekleme Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_Gerilim_dus_bekleme.Text = "3";
                }
            }
        }

        /// <summary>
        /// Limits the low-voltage hysteresis to between the truncated voltage transformer ratio and
        /// 200 times that ratio.
        /// </summary>
        private void nm_gerilim_dus_his_ValueChanged(object sender, EventArgs e)
        {
            nm_gerilim_Dus_his();
            if (nm_gerilim_dus_his.Text != "")
            {
                // Unlike the high-voltage hysteresis check, the lower bound here is the ratio
                // itself. Example: a ratio of 10 accepts 10 through 2000 V.
                if (Convert.ToDouble(nm_gerilim_dus_his.Text) < (short)Gerilim_Trafo || Convert.ToDouble(nm_gerilim_dus_his.Text) > ((short)Gerilim_Trafo * 200))
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " " + Lang.LangTur.Histerezis + " SET value is between " + (short)Gerilim_Trafo + " (V) and " + (short)Gerilim_Trafo * 200 + " (V) !");
                    else
                        MessageBox.Show("Düşük Gerilim Histerezis Değeri " + (short)Gerilim_Trafo + " (V) ile " + (short)Gerilim_Trafo * 200 + " (V) Arasında Olmalıdır !");

                    // An out-of-range value falls back to the field's Minimum, while the
                    // high-voltage hysteresis field falls back to the ratio.
                    nm_gerilim_dus_his.Text = Convert.ToString(nm_gerilim_dus_his.Minimum);
                }
            }
        }

        /// <summary>
        /// Low-voltage fault reset time, limited to 1–10000 seconds with a fallback of 3.
        /// </summary>
        private void nm_Gerilim_dus_reset_ValueChanged(object sender, EventArgs e)
        {
            if (nm_Gerilim_dus_reset.Text != "")
            {
                if (Convert.ToDouble(nm_Gerilim_dus_reset.Text) < 1 || Convert.ToDouble(nm_Gerilim_dus_reset.Text) > 10000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " " + Lang.LangTur.HataReset + " SET value is between 1 and 10000 second !");
                    else
                        MessageBox.Show("Düşük Gerilim Hata Reset Değeri 1 ile 10000 Saniye Arasında Olmalıdır !");

                    nm_Gerilim_dus_reset.Text = "3";
                }
            }
        }

        /// <summary>
        /// Keeps the voltage transformer ratio field between 1 and 999 and resets an out-of-range
        /// value to 1. The voltage fields above read their bounds from Gerilim_Trafo.
        /// </summary>
        private void nm_gto_ValueChanged(object sender, EventArgs e)
        {
            if (nm_gto.Text != "")
            {
                // The check runs in double, so fractional ratios inside the range are accepted
                // here even though the voltage bounds later truncate them.
                if (Convert.ToDouble(nm_gto.Text) < 1 || Convert.ToDouble(nm_gto.Text) > 999)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.GerilimTrafo + " SET value is between 1 and 999 !");
                    else
                        MessageBox.Show("Gerilim Trafo Oranı 1 ile 999 Arasında Olmalıdır !");

                    nm_gto.Text = "1";
                }
            }
        }

        /// <summary>
        /// Keeps the current transformer ratio field between 1 and 2000 and resets an out-of-range
        /// value to 1. The current fields read their maxima from Akim_Trafo.
        /// </summary>
        private void nm_ato_ValueChanged(object sender, EventArgs e)
        {
            if (nm_ato.Text != "")
            {
                // With the largest accepted ratio of 2000, the current threshold fields reach a
                // maximum of 10000 A and the hysteresis fields 6000 A.
                if (Convert.ToDouble(nm_ato.Text) < 1 || Convert.ToDouble(nm_ato.Text) > 2000)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                        MessageBox.Show(Lang.LangTur.AkimTrafo + " SET value is between 1 and 2000 !");
                    else
                    {
                        MessageBox.Show("Akım Trafo Oranı 1 ile 2000 Arasında Olmalıdır !");
                    }
                    // The reset to 1 runs after either language's message, because it sits outside
                    // the if/else.
                    nm_ato.Text = "1";
                }
            }
        }
        #endregion
    }
}
