/*
 * Sends five low-current settings typed on the form to a device and reports which of them the
 * device confirmed. The current value is scaled by ten and split into two 16-bit words, and each
 * of those words and the wait, reset and hysteresis values goes out in its own 8-byte request
 * built by Register.RegisterIslem. The requests go over the serial port when no IP address and
 * port are set, or over the TCP client when both are. After each request the handler waits, reads
 * the reply into the shared receive_buffer, and counts the step only if the reply echoes the
 * device ID, function code 6 and a checksum that matches Register.crc16. The status item
 * toolVeriAl shows the result of the latest step, and one message box at the end names the values
 * that did and did not reach the device.
 */
using EnerjiTakipSistemi.Lang;
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs the five writes in a fixed order: current high word, current low word, wait, reset,
        /// hysteresis. Each write has its own try block, so a step that throws or gets no valid
        /// reply is only left uncounted and the later steps still run. The handler runs on the UI
        /// thread, so each step's 500 ms sleep holds the form for at least 2.5 seconds over serial
        /// and 3 seconds over Ethernet.
        /// </summary>
        private void btn_akim_dus_gonder_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            // receive_buffer and global_length are fields shared with the rest of the form.
            // Zeroing the first two bytes and the length here keeps an earlier reply from matching
            // the ID and function-code check, and the first serial Array.Clear then clears
            // nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // These are per-step success flags. w_yaz_durum counts the two current words and can
            // reach 2, y_yaz_durum is for the wait value, z_yaz_durum for the reset value and
            // h_yaz_durum for hysteresis. They all start at 0, so a step that is never confirmed
            // reads as not written in the final message.
            int w_yaz_durum = 0;
            int h_yaz_durum = 0;
            int y_yaz_durum = 0;
            int z_yaz_durum = 0;
            // Becomes 1 only when both halves of the current value were confirmed, because half of
            // a 32-bit value on the device does not count as the value being set.
            int dusuk_akim_deger = 0;
            // Holds one request frame. It is rebuilt by RegisterIslem before every write and sent
            // whole, all 8 bytes, each time.
            byte[] buffer_2 = new byte[8];
            // The device ID goes into every request and must come back as the first reply byte.
            // Convert.ToByte throws for text outside 0 to 255, and this line is not inside a try
            // block.
            byte merkez_id = Convert.ToByte(settings.ModbusID);
            string ip_adresi = settings.ETHID;
            // The port is parsed as a signed 16-bit value before any try block, so port text above
            // 32767 throws out of the handler. The port value 0, together with an empty IP,
            // selects the serial path below.
            int port_adres = Convert.ToInt16(settings.ETHPORT);
            // Used as the TCP stream's ReadTimeout, which NetworkStream measures in milliseconds.
            int ethernet_timeout = Convert.ToInt32(settings.ETHTimeout);
            double sayi_1;
            short d_a_h_bekle = 0; //Düşük Akım Hata bekleme
            short d_a_h_reset = 0; //Düşük Akım Hata Reset
            short d_a_hist = 0; //düşük akım Histerezis
            // The current value is sent as two 16-bit registers: dusuk_akim_16 carries the upper
            // word and dusuk_akim32_2 the lower word.
            uint dusuk_akim_32 = 0; //Düşük akım Değer
            ushort dusuk_akim_16 = 0;//Düşük akım Değer 16
            ushort dusuk_akim32_2 = 0;
            try
            {
                // The text is parsed with the current culture's number format and multiplied by
                // ten, so one decimal place survives as an integer. For example, 2.5 becomes 25.
                // If the text does not parse, the catch leaves every part at 0, and 0 is what gets
                // sent.
                sayi_1 = Convert.ToDouble(nm_akim_dus.Text) * 10.0;
                // The cast truncates toward zero rather than rounding, so any digit after the
                // first decimal place is dropped.
                dusuk_akim_32 = (uint)sayi_1;
                // Splits the scaled value into words. For example, 7000.0 scales to 70000 =
                // 0x00011170, which gives a high word of 1 and a low word of 0x1170 (4464). The
                // low word is the plain truncating cast on the next line.
                dusuk_akim_16 = (ushort)(dusuk_akim_32 >> 16); //bit kaydırma
                dusuk_akim32_2 = (ushort)dusuk_akim_32;
            }
            catch { }
            try
            {
                // The wait value is sent unscaled. The cast to short drops any fraction, and text
                // that does not parse leaves 0.
                sayi_1 = Convert.ToDouble(nm_dus_akim_hata_bekleme.Text);
                d_a_h_bekle = (short)sayi_1;
            }
            catch { }
            try
            {
                // The reset value is handled like the wait value: unscaled, fraction dropped, and
                // 0 if the text does not parse.
                sayi_1 = Convert.ToDouble(nm_dus_akim_hata_reset.Text);
                d_a_h_reset = (short)sayi_1;
            }
            catch { }
            try
            {
                // Hysteresis is scaled by ten like the current value, so 1.5 is sent as 15. It
                // must fit in a signed 16-bit value.
                sayi_1 = Convert.ToDouble(nm_dus_akim_his.Text) * 10.0;
                d_a_hist = (short)sayi_1;
            }
            catch { }
            // The transport is chosen from the settings. An empty IP together with port 0 means
            // serial, and a non-empty IP together with a non-zero port means Ethernet. If only one
            // of the two is set, neither branch runs and the handler just shows toolVeriAl.
            if (ip_adresi == "" && port_adres == 0)
            {
                // The port is configured and opened only when it is closed, using the line
                // settings stored in settings. An open failure is swallowed, and the IsOpen check
                // that follows then skips every write.
                if (!settings.comport.IsOpen)
                {
                    try
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    catch { }
                }

                // Every serial step repeats the same pattern: build the frame, write it, sleep,
                // read whatever has arrived, and check the ID, the function code and the CRC. Only
                // the value, the counter it bumps and the fifth RegisterIslem argument change from
                // step to step.
                if (settings.comport.IsOpen)
                {
                    #region //düşük akım 
                    try
                    {
                        // Function code 6 is the Modbus write-single-register code, and the reply
                        // check below expects it echoed in byte 1. The value goes in as its high
                        // byte then its low byte, and the fifth argument steps from 210 to 214
                        // across the five requests.
                        Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 210, (byte)(dusuk_akim_16 >> 8), (byte)dusuk_akim_16);
                        // The port is checked again because it can close between steps. When it is
                        // closed, the step is skipped without changing the status item or the
                        // counter.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer_2, 0, buffer_2.Length); //Yaziliyor.
                            // The reply is not awaited. Whatever bytes have arrived after 500 ms
                            // are taken as the full reply, so a slower device leaves a partial or
                            // empty reply that fails the check.
                            Thread.Sleep(500);
                            //değerin Teyit edilmesi.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read is capped at the buffer size, so a longer reply is cut off
                            // and its trailing CRC bytes are lost, which makes the check fail.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over everything except the last two bytes, which
                            // are the received checksum.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter gives the int's bytes least significant first on
                            // little-endian hardware. The check therefore requires the
                            // second-to-last reply byte to equal the returned CRC's second byte,
                            // and the last reply byte to equal its first byte.
                            byte[] crc_2 = BitConverter.GetBytes(crc);
                            // A reply of fewer than two bytes either fails the ID or function-code
                            // test, or throws when indexing at global_length - 2. Either way the
                            // step is not counted.
                            if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                    receive_buffer[global_length - 2] == crc_2[1] && receive_buffer[global_length - 1] == crc_2[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Both current-word steps bump this same counter, so it reads 2
                                // only when both halves were confirmed.
                                w_yaz_durum++;
                            }
                            else
                            {
                                // A failed check only changes the status item. The next step still
                                // runs, and its own result overwrites this status.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {
                    }
                    try
                    {
                        // This sends the lower word of the scaled current value, using the same
                        // request and reply pattern as the upper word.
                        Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 211, (byte)(dusuk_akim32_2 >> 8), (byte)dusuk_akim32_2);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer_2, 0, buffer_2.Length); //Yaziliyor.
                            Thread.Sleep(500);
                            //değerin Teyit edilmesi.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_2 = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                receive_buffer[global_length - 2] == crc_2[1] && receive_buffer[global_length - 1] == crc_2[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                w_yaz_durum++;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                    try
                    {
                        // The wait value is split into its high byte and low byte from the short.
                        // A negative value is sent as its two's-complement bytes.
                        Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 212, (byte)(d_a_h_bekle >> 8), (byte)d_a_h_bekle);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer_2, 0, buffer_2.Length); //Yaziliyor.
                            Thread.Sleep(500);
                            //değerin Teyit edilmesi.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_2 = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                    receive_buffer[global_length - 2] == crc_2[1] && receive_buffer[global_length - 1] == crc_2[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Incrementing can only take this flag from 0 to 1, because this
                                // step runs once per click. The final branches test for exactly 1.
                                y_yaz_durum++;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    { }
                    try
                    {
                        // The reset step is the only step whose catch shows a message box. A
                        // failure here therefore produces a "could not be loaded" message for the
                        // reset value, in addition to the summary below.
                        Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 213, (byte)(d_a_h_reset >> 8), (byte)d_a_h_reset);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer_2, 0, buffer_2.Length); //Yaziliyor.
                            Thread.Sleep(500);
                            //değerin Teyit edilmesi.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_2 = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_2[1] && receive_buffer[global_length - 1] == crc_2[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                z_yaz_durum++;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {
                        // This message is built from localized fragments in LangTur. It names the
                        // low-current reset value and says that it could not be loaded.
                        MessageBox.Show(LangTur.DusukAkim + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    try
                    {
                        // Hysteresis is the last value in the sequence, and it goes out as the
                        // scaled short split into bytes.
                        Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 214, (byte)(d_a_hist >> 8), (byte)d_a_hist);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer_2, 0, buffer_2.Length); //Yaziliyor.
                            Thread.Sleep(500);
                            //değerin Teyit edilmesi.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_2 = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_2[1] && receive_buffer[global_length - 1] == crc_2[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                h_yaz_durum++;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                    // Both halves of the current value must be confirmed for the current value to
                    // count as set. A single confirmed half counts the same as none.
                    if (w_yaz_durum == 2) { dusuk_akim_deger = 1; }
                    // Each branch picks the message for one combination of the four flags and
                    // assembles it from LangTur fragments. Thirteen of the sixteen combinations
                    // have a branch. If current and reset succeed while wait fails, or if current,
                    // wait and hysteresis succeed while reset fails, no summary appears.
                    if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                    }
                    else if (dusuk_akim_deger == 1 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 1 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 0)
                    {
                        // This branch covers the case where nothing was confirmed, including a
                        // port that never opened its writes. It lists all four values as not
                        // loaded.
                        MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 1 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 1 && h_yaz_durum == 1)
                    {
                        MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                    }
                    #endregion
                }
            }
            #region Ethernet
            else if (ip_adresi != "" && port_adres != 0)
            {
                // A reconnect is attempted when the client has no socket or reports that it is not
                // connected. Whether the writes go ahead is decided by the Connected check right
                // after it.
                if (settings.client.Client == null || settings.client.Connected == false) // Bağlantı yoksa !!!
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    // The outer try catches failures from GetStream or the timeout setup, and it
                    // also catches failures from the message box code. Any of these ends the
                    // Ethernet path silently.
                    try
                    {
                        // stream is a field of the form, so the stream stays reachable after this
                        // handler returns.
                        stream = settings.client.GetStream();
                        // The pause before the first request is another 500 ms on top of the five
                        // per-step sleeps.
                        Thread.Sleep(500);
                        // With this timeout, a Read that gets no data within ethernet_timeout
                        // milliseconds throws. The step's catch turns that into an uncounted step.
                        stream.ReadTimeout = ethernet_timeout;
                        //düşük akım değeri gönderme
                        try
                        {
                            // This sends the same 8-byte frame format as the serial path. The
                            // reply is likewise expected to carry its CRC in the last two bytes.
                            Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 210, (byte)(dusuk_akim_16 >> 8), (byte)dusuk_akim_16);
                            // If the stream cannot write, nothing is sent, but the code still
                            // tries to read a reply.
                            if (stream.CanWrite) { stream.Write(buffer_2, 0, buffer_2.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared here. No
                                // stale byte can then survive past the length of the new reply.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read call returns whatever has arrived, up to the
                                // buffer size. A reply split across two TCP segments therefore
                                // fails the check. A closed connection returns 0 bytes, and the
                                // check then fails or throws.
                                int num_of_bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC is taken over the bytes actually read, minus the two
                                // trailing checksum bytes, the same way as on the serial path.
                                int crc = Register.crc16(receive_buffer, num_of_bytes - 2);
                                byte[] crc_2 = BitConverter.GetBytes(crc);
                                // The checks are the same as on the serial path: device ID,
                                // function code 6, and the received CRC high byte then low byte
                                // compared against the computed value.
                                if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                    receive_buffer[num_of_bytes - 2] == crc_2[1] && receive_buffer[num_of_bytes - 1] == crc_2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Both Ethernet current-word steps increment w_yaz_durum, so
                                    // it reaches 2 only when both halves were confirmed.
                                    w_yaz_durum++;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }
                        //düşük akım 32 bit düşük değer
                        try
                        {
                            // This is the lower word of the scaled current value. It is sent as a
                            // separate register write after the upper word.
                            Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 211, (byte)(dusuk_akim32_2 >> 8), (byte)dusuk_akim32_2);
                            if (stream.CanWrite) { stream.Write(buffer_2, 0, buffer_2.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int num_of_bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, num_of_bytes - 2);
                                byte[] crc_2 = BitConverter.GetBytes(crc);
                                if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                    receive_buffer[num_of_bytes - 2] == crc_2[1] && receive_buffer[num_of_bytes - 1] == crc_2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    w_yaz_durum++;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }
                        //düşük akım hata bekleme
                        try
                        {
                            // This is the unscaled wait value. On Ethernet its flag is set to 1
                            // rather than incremented, which leaves the final tests unchanged.
                            Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 212, (byte)(d_a_h_bekle >> 8), (byte)d_a_h_bekle);
                            if (stream.CanWrite) { stream.Write(buffer_2, 0, buffer_2.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int num_of_bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, num_of_bytes - 2);
                                byte[] crc_2 = BitConverter.GetBytes(crc);
                                if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 &&
                                    receive_buffer[num_of_bytes - 2] == crc_2[1] && receive_buffer[num_of_bytes - 1] == crc_2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Setting the flag to 1 has the same result as the serial
                                    // increment, because the step runs only once per click.
                                    y_yaz_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }
                        //düşük akım hata reset
                        try
                        {
                            // This is the unscaled reset value. Unlike the serial path, a failure
                            // here shows no extra message box.
                            Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 213, (byte)(d_a_h_reset >> 8), (byte)d_a_h_reset);
                            if (stream.CanWrite) { stream.Write(buffer_2, 0, buffer_2.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int num_of_bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, num_of_bytes - 2);
                                byte[] crc_2 = BitConverter.GetBytes(crc);
                                if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 && receive_buffer[num_of_bytes - 2] == crc_2[1] && receive_buffer[num_of_bytes - 1] == crc_2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    z_yaz_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }
                        //düşük akım histerezis
                        try
                        {
                            // The scaled hysteresis value is sent last, and its confirmation sets
                            // h_yaz_durum.
                            Register.RegisterIslem(buffer_2, merkez_id, 6, 11, 214, (byte)(d_a_hist >> 8), (byte)d_a_hist);
                            if (stream.CanWrite) { stream.Write(buffer_2, 0, buffer_2.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int num_of_bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, num_of_bytes - 2);
                                byte[] crc_2 = BitConverter.GetBytes(crc);
                                if (receive_buffer[0] == merkez_id && receive_buffer[1] == 6 && receive_buffer[num_of_bytes - 2] == crc_2[1] && receive_buffer[num_of_bytes - 1] == crc_2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    h_yaz_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }
                        // The same rule applies as on the serial path: the current value counts as
                        // set only when both of its words were confirmed.
                        if (w_yaz_durum == 2) { dusuk_akim_deger = 1; } //en düşük akım..

                        // This is the same thirteen-branch cascade as the serial path, with the
                        // same messages and the same three combinations that show nothing. A
                        // change to one copy needs the same change in the other.
                        if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        else if (dusuk_akim_deger == 1 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 1 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 1 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 0)
                        {
                            // On Ethernet, this case also covers a connected stream on which no
                            // step was confirmed.
                            MessageBox.Show(LangTur.DusukAkim + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 0 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 1 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 0 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 1 && z_yaz_durum == 1 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (dusuk_akim_deger == 0 && y_yaz_durum == 0 && z_yaz_durum == 1 && h_yaz_durum == 1)
                        {
                            MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukAkim + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch
                    { }
                }
            }
            #endregion

            // The status item is always left visible, even when neither transport branch ran.
            toolVeriAl.Visible = true;
        }
    }
}
