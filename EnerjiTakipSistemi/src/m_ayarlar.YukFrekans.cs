/*
 * Writes four settings entered on the form to a device, one register per request, over either a
 * serial port or a TCP connection chosen from the saved settings, then reports which of them the
 * device confirmed. The handler first parses all four text fields into 16-bit values and returns
 * before any I/O if one of them fails. Each write builds an 8-byte request with
 * Register.RegisterIslem, sends it, waits 500 ms and reads the reply into the form's
 * receive_buffer. A reply is accepted only if its slave id, function code 6 and trailing CRC from
 * Register.crc16 match. The four steps run in a fixed order whatever the earlier ones returned,
 * each setting its own flag, and a single message box then reports which writes were confirmed and
 * which failed.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs on the UI thread and blocks it while it works. Each of the four steps sleeps 500
        /// ms, so a full serial pass takes at least 2 s and a TCP pass at least 2.5 s, counting the
        /// extra wait after GetStream.
        /// </summary>
        private void btn_yuk_frekans_yaz_Click(object sender, EventArgs e)
        {
            // Shown as soon as the click is handled. Each early return hides it again, and so does
            // the last line on every path that reaches the end.
            toolVeriAl.Visible = true;

            // receive_buffer and global_length are fields of the form, not locals, so they keep
            // whatever an earlier exchange left in them. Zeroing the first two bytes and the
            // length stops an old header from matching the slave id and function code, and it
            // makes the first serial Array.Clear clear nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // One flag per register, in write order. A flag becomes 1 only when its step's reply
            // passed the id, function and CRC check, and stays 0 otherwise. The message table at
            // the end reads all four flags.
            int hata_1 = 0;
            int hata_2 = 0;
            int hata_3 = 0;
            int hata_4 = 0;

            // Request buffer reused by all four steps. RegisterIslem fills it before each send,
            // and all 8 bytes are written every time.
            byte[] send_buffer = new byte[8];

            // The slave id must convert to a byte, 0 to 255. It is sent in each request and must
            // also be the first byte of each reply.
            Byte slave_id = Convert.ToByte(settings.ModbusID);
            string _hostname = settings.ETHID;
            int _iport = Convert.ToInt16(settings.ETHPORT);
            // _timeout is used only on the TCP path, as the NetworkStream read timeout in
            // milliseconds. The serial path relies on its fixed 500 ms waits instead.
            int _timeout = Convert.ToInt32(settings.ETHTimeout);

            // hstm_ys is scratch space for all four parses. Its initial 10 is overwritten before
            // it is ever read.
            double hstm_ys = 10;
            // These are the values sent to the device. Each goes out as two bytes in its request,
            // high byte first.
            int ys = 0;
            short bkl = 0;
            short rst = 0;
            short hstm = 0;

            #region yazma işlemleri degiskenlere aktarma
            // All four fields are parsed before any port or socket is touched, so one bad field
            // means no register is written at all.
            try
            {
                // The setpoint is sent in tenths. For example, "50.5" becomes 505.0 and, after the
                // cast, 505, which is sent as high byte 1 and low byte 249. Parsing follows the
                // current culture's decimal separator.
                hstm_ys = Convert.ToDouble(nm_yuk_frekans.Text) * 10;
                // The cast truncates toward zero, so "49.99" gives 499.9 and then 499. A negative
                // entry keeps its sign: "-1.0" becomes -10 and goes out as bytes 255 and 246.
                ys = (short)hstm_ys;
            }
            catch
            {
                MessageBox.Show(Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.CihazaYuklenemedi);
                // The final line is never reached after an early return, so each failed parse
                // hides the status item itself before leaving.
                toolVeriAl.Visible = false;
                return;
            }
            try
            {
                // The wait time is sent unscaled, and the cast drops any fraction, so "2.7" is
                // sent as 2. On a parse failure nothing is written.
                hstm_ys = Convert.ToDouble(nm_yuk_frekansBekleme.Text);
                bkl = (short)hstm_ys;
            }
            catch
            {
                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }
            try
            {
                // The reset time is unscaled like the wait time. On a parse failure nothing is
                // written.
                hstm_ys = Convert.ToDouble(nm_yuk_frekansReset.Text);
                rst = (short)hstm_ys;
            }
            catch
            {
                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }
            try
            {
                // Hysteresis is sent in tenths like the setpoint, so "0.5" becomes 5. On a parse
                // failure nothing is written.
                hstm_ys = Convert.ToDouble(nm_yuk_frekans_his.Text) * 10;
                hstm = (short)hstm_ys;
            }
            catch
            {
                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }
            #endregion

            # region Seri Haberleşme
            // The transport is chosen from ETHID and ETHPORT together. An empty host with port 0
            // selects serial, and a non-empty host with a nonzero port selects TCP. If only one of
            // the two is set, neither branch runs: nothing is sent, no message appears and the
            // status item is simply hidden again.
            if (_hostname == "" & _iport == 0)
            {
                #region Port acılıyor
                // Settings are applied only while the port is closed. An already open port keeps
                // its current baud rate, framing and name. A failure to open is shown in a
                // message box and nothing is sent.
                if (!settings.comport.IsOpen)
                {
                    try
                    {
                        // Baud rate, framing and name are all applied before Open, because
                        // SerialPort refuses a PortName change while the port is open.
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // Open throws if the named port does not exist or is already in use, and
                        // that exception is caught below.
                        settings.comport.Open();
                    }
                    catch
                    {
                        // After this message the open check below fails, so no writes and no
                        // summary message follow.
                        MessageBox.Show(Lang.LangTur.HaberlesmeKurulamadi);
                    }
                }
                #endregion port acılıyor

                #region Port Açıldıysa
                // Checked again after the open attempt, so a port that failed to open skips all
                // four steps and the summary.
                if (settings.comport.IsOpen)
                {
                    #region Yüksek Frekans Seperator Yazma
                    // Any exception in a step, such as a write timeout or an index outside the
                    // reply, lands in the empty catch. That step's flag stays 0 and the next step
                    // still runs.
                    try
                    {
                        // The request fields are the slave id, function code 6, the two fixed
                        // numbers 11 and 234, then the value's high byte and low byte. The four
                        // steps differ only in the fourth argument, 234 to 237, and in the value
                        // sent.
                        Register.RegisterIslem(send_buffer, slave_id, 6, 11, 234, (byte)(ys >> 8), (byte)(ys));

                        // IsOpen is rechecked before every write. A port that closes partway
                        // through turns the remaining steps into no-ops and leaves their flags 0.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);

                            // A fixed wait for the reply. Only bytes that arrived within these 500
                            // ms are counted below; any that come later stay in the port's input
                            // buffer and are read together with the next step's reply.
                            System.Threading.Thread.Sleep(500);

                            // Clears exactly as many bytes as the previous read filled, so the id
                            // and function bytes of the last reply do not carry over into this
                            // one.
                            Array.Clear(receive_buffer, 0, global_length);

                            // Capped at the buffer size so Read cannot run past the end of
                            // receive_buffer, and any bytes beyond the cap stay in the port. If
                            // nothing arrived, the length is 0.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            // Reads into the start of receive_buffer, so the reply's first byte is
                            // always at index 0.
                            settings.comport.Read(receive_buffer, 0, global_length);

                            #region CRC Check
                            // The CRC covers everything except the last two bytes, which are taken
                            // as the received CRC. For example, an 8-byte reply is checked over
                            // bytes 0 to 5 against bytes 6 and 7.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter.GetBytes on an int returns its bytes in machine order.
                            // On a little-endian machine, hi_lo[0] holds bits 0 to 7 and hi_lo[1]
                            // holds bits 8 to 15.
                            byte[] hi_lo = BitConverter.GetBytes(crc);
                            #endregion

                            // Accepted only if the first byte is the slave id, the second is 6,
                            // the second-to-last byte equals hi_lo[1] and the last byte equals
                            // hi_lo[0]. When nothing was received, byte 1 was cleared, so the test
                            // fails or the code throws on a negative index; either way the flag
                            // stays 0.
                            if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[global_length - 2] == hi_lo[1] && receive_buffer[global_length - 1] == hi_lo[0])
                            {
                                // Success styling on the shared status item. A later step can
                                // overwrite it, so after all four steps it shows only the last
                                // step's outcome, and the last line hides it anyway.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                // This is the only place the flag is set, so a step counts as
                                // written only when a reply passed the check above.
                                hata_1 = 1;
                            }
                            else
                            {
                                // Reached both by a reply that failed the check and by an empty
                                // reply that threw no exception.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                        }
                    }
                    catch { }
                    #endregion Yüksek Frekans Seperator Yazma

                    #region Bekleme Yazma
                    try
                    {
                        // Second step: the same exchange as the first, using 235 and the unscaled
                        // wait value. It runs even if the first step failed.
                        Register.RegisterIslem(send_buffer, slave_id, 6, 11, 235, (byte)(bkl >> 8), (byte)(bkl));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);

                            System.Threading.Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            #region CRC Check
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] hi_lo = BitConverter.GetBytes(crc);
                            #endregion

                            if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[global_length - 2] == hi_lo[1] && receive_buffer[global_length - 1] == hi_lo[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                // Confirms the wait value only, and is independent of hata_1.
                                hata_2 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                    #endregion Bekleme Yazma

                    #region Reset Yazma
                    try
                    {
                        // Third step: the same exchange using 236 and the unscaled reset value.
                        Register.RegisterIslem(send_buffer, slave_id, 6, 11, 236, (byte)(rst >> 8), (byte)(rst));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);

                            System.Threading.Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            #region CRC Check
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] hi_lo = BitConverter.GetBytes(crc);
                            #endregion

                            if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[global_length - 2] == hi_lo[1] && receive_buffer[global_length - 1] == hi_lo[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                hata_3 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                    #endregion Reset Yazma

                    #region Yuksek Frekans Histeresis Yazma
                    try
                    {
                        // Fourth step: the same exchange using 237 and the hysteresis in tenths.
                        Register.RegisterIslem(send_buffer, slave_id, 6, 11, 237, (byte)(hstm >> 8), (byte)(hstm));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);

                            System.Threading.Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            #region CRC Check
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] hi_lo = BitConverter.GetBytes(crc);
                            #endregion

                            if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[global_length - 2] == hi_lo[1] && receive_buffer[global_length - 1] == hi_lo[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                hata_4 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                        }
                    }
                    catch { }
                    #endregion Yüksek Frekans Histeresis

                    #region Message Box
                    // Each of the 16 combinations of the four flags has its own branch, so exactly
                    // one message is shown. Each message lists the confirmed settings first and
                    // the failed ones after. Every branch tests all four flags explicitly, so the
                    // set of conditions has to stay complete if a register is added or removed.
                    if (hata_1 == 1 && hata_2 == 1 && hata_3 == 1 && hata_4 == 1)
                    {
                        // All four writes were confirmed.
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                    }
                    else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 0 && hata_4 == 0)
                    {
                        // Only the setpoint was confirmed.
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 0 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 0 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 0 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 1 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 0 && hata_4 == 0)
                    {
                        // Nothing was confirmed. A device that never answered within the waits
                        // also ends up here.
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 0 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 1 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 0 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 1 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 1 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 1 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 1 && hata_4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 1 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 0 && hata_4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    #endregion
                }
                #endregion Port Açıldıysa
            }

            # endregion seri Haberleşme

            # region Ethernet Haberleşme
            else if (_hostname != "" & _iport != 0)
            {
                #region Tcp Client Bağlantı
                // Ethernet() is called only when the client is not connected. Connected is checked
                // again afterwards, so if the client is still not connected, nothing is sent and
                // no summary is shown.
                if (!settings.client.Connected)
                {
                    Ethernet();
                }
                #endregion Tcp Client Bağlantı

                #region Network Stream Ve Modbus Işlemleri
                if (settings.client.Connected)
                {
                    // The stream is stored in the form's stream field and used by all four steps
                    // below.
                    stream = settings.client.GetStream();

                    // An extra 500 ms wait before the first request, which only the TCP path has.
                    System.Threading.Thread.Sleep(500);

                    // Each Read below is bounded by this many milliseconds. If no data arrives in
                    // time, Read throws an IOException, which the step's catch swallows, leaving
                    // its flag 0.
                    stream.ReadTimeout = _timeout;

                    // This outer try covers all four steps and the summary. An exception that
                    // escapes the inner catches, or one thrown while building a message, ends the
                    // handler without any summary.
                    try
                    {
                        #region Yüksek Frekans Seperator Yazma
                        try
                        {
                            // The same request as the first serial step; only the transport
                            // differs.
                            Register.RegisterIslem(send_buffer, slave_id, 6, 11, 234, (byte)(ys >> 8), (byte)(ys));

                            // If the stream cannot write, the request is skipped, but a read is
                            // still attempted and then waits up to the read timeout.
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);

                            }
                            if (stream.CanRead)
                            {
                                // Gives the reply time to arrive. Unlike the serial path, Read
                                // itself also blocks until data comes or the timeout passes.
                                System.Threading.Thread.Sleep(500);

                                // The whole buffer is cleared here, not just the last reply's
                                // length. global_length is neither used nor updated on this path.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Returns whatever has arrived, up to the buffer size, or 0 if the
                                // peer closed the connection. read is the only length used for the
                                // check that follows.
                                int read = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                #region CRC Check
                                // The same CRC rule as the serial path, computed over read - 2
                                // bytes.
                                int crc = Register.crc16(receive_buffer, read - 2);
                                byte[] hi_lo = BitConverter.GetBytes(crc);
                                #endregion

                                // The same acceptance test as the serial path, using read as the
                                // reply length.
                                if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[read - 2] == hi_lo[1] && receive_buffer[read - 1] == hi_lo[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // As on the serial path, this is the only place the flag
                                    // becomes 1.
                                    hata_1 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion Yüksek Frekans Seperator Yazma

                        #region Bekleme Yazma
                        try
                        {
                            // Second TCP step, using 235 and the wait value. It runs even if the
                            // first step failed or timed out.
                            Register.RegisterIslem(send_buffer, slave_id, 6, 11, 235, (byte)(bkl >> 8), (byte)(bkl));

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);

                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int read = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                #region CRC Check
                                int crc = Register.crc16(receive_buffer, read - 2);
                                byte[] hi_lo = BitConverter.GetBytes(crc);
                                #endregion

                                if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[read - 2] == hi_lo[1] && receive_buffer[read - 1] == hi_lo[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    hata_2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion Bekleme Yazma

                        #region Reset Yazma
                        try
                        {
                            // Third TCP step, using 236 and the reset value.
                            Register.RegisterIslem(send_buffer, slave_id, 6, 11, 236, (byte)(rst >> 8), (byte)(rst));

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);

                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int read = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                #region CRC Check
                                int crc = Register.crc16(receive_buffer, read - 2);
                                byte[] hi_lo = BitConverter.GetBytes(crc);
                                #endregion

                                if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[read - 2] == hi_lo[1] && receive_buffer[read - 1] == hi_lo[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    hata_3 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion Reset Yazma

                        #region Yüksek Frekans Histeresis Yazma
                        try
                        {
                            // Fourth TCP step, using 237 and the hysteresis in tenths.
                            Register.RegisterIslem(send_buffer, slave_id, 6, 11, 237, (byte)(hstm >> 8), (byte)(hstm));

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);

                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int read = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                #region CRC Check
                                int crc = Register.crc16(receive_buffer, read - 2);
                                byte[] hi_lo = BitConverter.GetBytes(crc);
                                #endregion

                                if ((receive_buffer[0] == slave_id) && (receive_buffer[1] == 6) && receive_buffer[read - 2] == hi_lo[1] && receive_buffer[read - 1] == hi_lo[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    hata_4 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion Yüksek Frekans Histeresis

                        #region Message Box
                        // The same 16-branch table as the serial path, with identical texts, so a
                        // change to one table belongs in the other too.
                        if (hata_1 == 1 && hata_2 == 1 && hata_3 == 1 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 0 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 0 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 0 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 0 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 1 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 0 && hata_4 == 0)
                        {
                            // Nothing was confirmed, which includes every step timing out on Read.
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 0 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 1 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 0 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 1 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 1 && hata_3 == 1 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 0 && hata_2 == 0 && hata_3 == 1 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekFrekans + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 1 && hata_4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 0 && hata_3 == 1 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (hata_1 == 1 && hata_2 == 1 && hata_3 == 0 && hata_4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekFrekans + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        #endregion
                    }
                    catch { }
                    #endregion Network Stream Ve Modbus Işlemleri
                }
            }
            #endregion

            // Reached on both transports and when neither transport was selected. The summary box
            // has already been closed by this point, because MessageBox.Show blocks until it is
            // dismissed.
            toolVeriAl.Visible = false;
        }
    }
}
