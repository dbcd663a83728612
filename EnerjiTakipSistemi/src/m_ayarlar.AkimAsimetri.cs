/*
 * Sends four current-asymmetry settings typed into the form to a device, one Modbus register write
 * per setting, over the serial port or a TCP connection depending on which connection settings are
 * filled. Each entry is parsed into a 16-bit value and split into a high and a low byte. Those
 * bytes and the slave address go to Register.RegisterIslem together with the 8-byte deger array,
 * which is then written. After a 500 ms wait, the reply in the shared receive_buffer counts as
 * accepted only if it starts with the slave address and function code 6 and ends with the CRC from
 * Register.crc16. A flag per setting records each accepted reply, and after the four writes one
 * message box reports which settings reached the device. receive_buffer, global_length, stream and
 * the settings connection objects live outside this method, so they carry values from earlier
 * calls until this handler resets or overwrites them.
 */
using System;
using System.Text;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs on the UI thread and blocks it throughout. Over serial, four 500 ms sleeps take at
        /// least 2 s. The TCP path adds one more 500 ms pause, plus up to the read timeout for each
        /// reply that is late.
        /// </summary>
        private void btn_akim_asimetri_gonder_Click(object sender, EventArgs e)
        {
            // Shown here and hidden again at the end. While the thread sleeps, the label's later
            // text and colour are painted only when a message loop runs, such as while a result
            // message box is open.
            toolVeriAl.Visible = true;
            // Clears reply state left by an earlier call. With global_length set to 0, the first
            // Array.Clear in the serial path clears nothing, so these two explicit zeroes are what
            // remove an old reply header.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // One flag per setting. Each stays 0 until that setting's reply passes the address,
            // function-code and CRC test, and together the four flags choose the final message.
            int Akim_Asimetri_Ayarlayici = 0;
            int Akim_Asimetri_Hata_Bekleme_Ayarlayici = 0;
            int Akim_Asimetri_Hata_Reset_Ayarlayici = 0;
            int Akim_Asimetri_Histerezis_Ayarlayici = 0;
            // One request array is reused for all four writes, and its full 8-byte length is
            // written each time.
            byte[] deger = new byte[8];
            // Convert.ToByte accepts only 0 to 255. The same value must come back as the first
            // byte of every reply for it to be accepted.
            byte slave_adres = Convert.ToByte(settings.ModbusID);
            string ethid = settings.ETHID;
            // An empty ETHID with port 0 selects the serial path below. A non-empty ETHID with a
            // non-zero port selects TCP.
            int ethport = Convert.ToInt16(settings.ETHPORT);
            // Used only on the TCP path, as the NetworkStream read timeout in milliseconds.
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            double dblValue;
            // Each value stays 0 when its text cannot be parsed. An empty or invalid box therefore
            // sends 0 to the device rather than skipping that write.
            short Akim_Asimetri = 0;
            short Akim_Asimetri_Hata_Bekleme = 0;
            short Akim_Asimetri_Hata_Reset = 0;
            short Akim_Asimetri_Histerezis = 0;

            // The text is parsed with the current culture's number format, and the cast then
            // truncates toward zero. For example, 12.7 is sent as 12 and -3.9 as -3.
            try { dblValue = Convert.ToDouble(nm_akim_asimetri.Text); Akim_Asimetri = (short)dblValue; } catch { }
            try { dblValue = Convert.ToDouble(nm_akim_asimetri_hata_bekleme.Text); Akim_Asimetri_Hata_Bekleme = (short)dblValue; } catch { }
            try { dblValue = Convert.ToDouble(nm_akim_asimetri_hata_reset.Text); Akim_Asimetri_Hata_Reset = (short)dblValue; } catch { }
            // This entry goes through Convert.ToInt16, so it must be a whole number within the
            // short range. Text such as 2.5 throws, the empty catch absorbs the exception, and 0
            // is sent.
            try { dblValue = Convert.ToInt16(nm_akim_asimetri_his.Text); Akim_Asimetri_Histerezis = (short)dblValue; } catch { }

            // The & operator evaluates both tests. If only one of ETHID and ETHPORT is set,
            // neither branch runs: nothing is sent, no message appears, and the label is simply
            // hidden at the end.
            if (ethid == "" & ethport == 0)
            {
                // The port parameters are copied from settings only while the port is closed,
                // because SerialPort refuses some changes, such as PortName, on an open port.
                if (settings.comport.IsOpen == false)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A missing or busy port leaves the port closed, so nothing is sent.
                    try { settings.comport.Open(); } catch { }
                }

                // If opening failed, the whole serial block is skipped and no result message is
                // shown.
                if (settings.comport.IsOpen == true)
                {
                    // Each write has its own try blocks. A failure on one register leaves its flag
                    // at 0, and the next write still runs.
                    try
                    {
                        // The value is split high byte first. For example, 300 (0x012C) gives 0x01
                        // and 0x2C, and -1 gives 0xFF and 0xFF. Across the four writes, only the
                        // fifth argument (216 to 219) and the two value bytes change.
                        Register.RegisterIslem(deger, slave_adres, 6, 11, 216, (byte)(Akim_Asimetri >> 8), (byte)Akim_Asimetri);
                        try
                        {
                            // If the port is not open at this point, nothing is sent and this
                            // setting's flag stays 0.
                            if (settings.comport.IsOpen == true)
                            {
                                // The request goes out whole. A write that throws, for example a
                                // timeout, skips the reply check, and the flag stays 0.
                                settings.comport.Write(deger, 0, deger.Length);
                                // A fixed wait for the reply. Whatever has arrived after 500 ms is
                                // taken as the whole reply, and bytes arriving later stay in the
                                // port's input buffer.
                                Thread.Sleep(500);
                                // Clears the bytes filled by the previous reply, whose length
                                // global_length still holds, before that length is replaced below.
                                System.Array.Clear(receive_buffer, 0, global_length);
                                // Math.Min keeps the read inside receive_buffer. If more bytes are
                                // waiting than fit, the extra bytes remain in the port's buffer.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // The reply length used from here on is global_length, the count
                                // taken from BytesToRead.
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // The CRC covers every byte except the last two. If fewer than two
                                // bytes arrived, global_length - 2 is negative, so the test below
                                // indexes before the start of receive_buffer and throws, unless
                                // crc16 throws first. Either way, the catch leaves the flag at 0.
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                // On a little-endian machine, BitConverter.GetBytes puts the low
                                // byte first. So veri[0] holds bits 0-7 of crc and veri[1] holds
                                // bits 8-15.
                                byte[] veri = BitConverter.GetBytes(crc);

                                // A reply is accepted when byte 0 is the slave address, byte 1 is
                                // function code 6, and the last two bytes are crc's bits 8-15
                                // followed by bits 0-7. For example, with crc 0x1234 the reply
                                // must end with 0x12, 0x34. A Modbus exception reply carries a
                                // function byte other than 6 and is rejected.
                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[global_length - 2] == veri[1] & receive_buffer[global_length - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // This assignment is the only place the first setting is
                                    // marked as loaded.
                                    Akim_Asimetri_Ayarlayici = 1;
                                }
                                else
                                {
                                    // The next reply overwrites this red status, so after four
                                    // writes the label shows only the last outcome. The message
                                    // box at the end reports all four.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }

                    // The second write uses 217 in the fifth argument. Because it has its own try,
                    // it runs whether or not the first write succeeded.
                    try
                    {
                        Register.RegisterIslem(deger, slave_adres, 6, 11, 217, (byte)(Akim_Asimetri_Hata_Bekleme >> 8), (byte)Akim_Asimetri_Hata_Bekleme);

                        try
                        {
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(deger, 0, deger.Length);
                                // The same 500 ms wait as for the first write. Any bytes from the
                                // first exchange that arrived late are read below together with
                                // this reply.
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, global_length);
                                // The new length counts everything now waiting. Leftover bytes
                                // from the first exchange would therefore sit at the front of
                                // receive_buffer, where the address and function-code test looks.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                // The same acceptance test as for the first write, now against
                                // this reply's length and CRC.
                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[global_length - 2] == veri[1] & receive_buffer[global_length - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Hata_Bekleme_Ayarlayici = 1;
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
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }

                    // The third write uses 218 in the fifth argument. Its reply handling repeats
                    // the first write's steps, including the wait and the partial clear.
                    try
                    {
                        // For example, a value of 1000 (0x03E8) goes out as high byte 0x03 and low
                        // byte 0xE8.
                        Register.RegisterIslem(deger, slave_adres, 6, 11, 218, (byte)(Akim_Asimetri_Hata_Reset >> 8), (byte)Akim_Asimetri_Hata_Reset);
                        try
                        {
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(deger, 0, deger.Length);
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // For an 8-byte echo, global_length is 8: the CRC is computed over
                                // bytes 0 to 5 and compared with bytes 6 and 7.
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[global_length - 2] == veri[1] & receive_buffer[global_length - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Set only on an accepted reply; an exception anywhere above
                                    // leaves it at 0.
                                    Akim_Asimetri_Hata_Reset_Ayarlayici = 1;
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
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }

                    // The fourth and last write uses 219 in the fifth argument. Once it finishes,
                    // all four flags are final.
                    try
                    {
                        // A negative value keeps its two's-complement bytes, so -10 goes out as
                        // 0xFF and 0xF6.
                        Register.RegisterIslem(deger, slave_adres, 6, 11, 219, (byte)(Akim_Asimetri_Histerezis >> 8), (byte)Akim_Asimetri_Histerezis);
                        try
                        {
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(deger, 0, deger.Length);
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, global_length);
                                // As in the earlier writes, the count is capped at the buffer
                                // length, and any surplus stays in the port.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[global_length - 2] == veri[1] & receive_buffer[global_length - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Histerezis_Ayarlayici = 1;
                                }
                                else
                                {
                                    // If this last reply fails, the label ends red even when the
                                    // first three writes succeeded.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }

                    // The sixteen branches below cover every combination of the four flags exactly
                    // once, so each click that reaches this point shows exactly one message. Each
                    // message is joined from Lang.LangTur texts: the loaded settings are named
                    // first with CihazaYuklendi, and the rest follow with CihazaYuklenemedi.
                    if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        // All four flags are 1, so a single success message names every setting.
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        // Only the first write was accepted; the other three are listed as not
                        // loaded.
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        // No write was accepted. This is also the case when every reply check
                        // threw, for example when nothing arrived within the 500 ms wait.
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        // Every write except the first was accepted.
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                    {
                        // Every write except the third was accepted; this is the last of the
                        // sixteen combinations.
                        MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                }
            }

            else if (ethid != "" & ethport != 0)
            {
                // Ethernet() is called only when the client is not connected. Connected is checked
                // again below, so a failed connection skips the whole TCP block without any
                // message.
                if (settings.client.Connected == false)
                {
                    Ethernet();
                }

                if (settings.client.Connected == true)
                {
                    // stream is a form field. The stream obtained here is used for all four
                    // writes.
                    stream = settings.client.GetStream();
                    // This pause adds 500 ms before the first request on every click, even when
                    // the client was already connected.
                    Thread.Sleep(500);
                    // Each stream.Read below waits at most this many milliseconds. A timeout
                    // throws an IOException, which that write's catch absorbs, leaving its flag at
                    // 0.
                    stream.ReadTimeout = timeout;

                    // This outer try also covers the result messages. The inner tries keep one
                    // failed write from stopping the others.
                    try
                    {
                        try
                        {
                            Register.RegisterIslem(deger, slave_adres, 6, 11, 216, (byte)(Akim_Asimetri >> 8), (byte)Akim_Asimetri);
                            // If CanWrite is false, nothing is sent, but the read below still runs
                            // and waits up to the timeout.
                            if (stream.CanWrite) { stream.Write(deger, 0, deger.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // On the TCP path, the whole buffer is cleared before each read,
                                // not just the previous reply's length.
                                System.Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns once some data is available, up to the buffer
                                // length, so receivebytecount is whatever arrived in this one
                                // read. A return of 0 means the connection was closed: the index
                                // below then goes negative and throws, and the catch leaves the
                                // flag at 0.
                                int receivebytecount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC covers all received bytes except the last two and is
                                // compared in the same byte order as on the serial path.
                                int crc = Register.crc16(receive_buffer, receivebytecount - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[receivebytecount - 2] == veri[1] & receive_buffer[receivebytecount - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Ayarlayici = 1;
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
                        catch
                        {
                        }

                        try
                        {
                            // The second TCP write uses 217. It runs even if the first one threw,
                            // because its catch is separate.
                            Register.RegisterIslem(deger, slave_adres, 6, 11, 217, (byte)(Akim_Asimetri_Hata_Bekleme >> 8), (byte)Akim_Asimetri_Hata_Bekleme);
                            if (stream.CanWrite) { stream.Write(deger, 0, deger.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // If the device sent the previous reply in pieces, a late piece is
                                // read here at the front of the buffer, together with or instead
                                // of this reply.
                                int receivebytecount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, receivebytecount - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[receivebytecount - 2] == veri[1] & receive_buffer[receivebytecount - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Hata_Bekleme_Ayarlayici = 1;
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
                        catch
                        {
                        }

                        try
                        {
                            // The third TCP write uses 218 and is handled step for step like the
                            // first.
                            Register.RegisterIslem(deger, slave_adres, 6, 11, 218, (byte)(Akim_Asimetri_Hata_Reset >> 8), (byte)Akim_Asimetri_Hata_Reset);
                            if (stream.CanWrite) { stream.Write(deger, 0, deger.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Sizing comes from what this read returned, not from any earlier
                                // reply.
                                int receivebytecount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, receivebytecount - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[receivebytecount - 2] == veri[1] & receive_buffer[receivebytecount - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Hata_Reset_Ayarlayici = 1;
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
                        catch
                        {
                        }

                        try
                        {
                            // The fourth TCP write uses 219. For example, a value of 5 goes out as
                            // 0x00 and 0x05.
                            Register.RegisterIslem(deger, slave_adres, 6, 11, 219, (byte)(Akim_Asimetri_Histerezis >> 8), (byte)Akim_Asimetri_Histerezis);
                            if (stream.CanWrite) { stream.Write(deger, 0, deger.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                System.Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A read that times out here throws before the CRC step, so the
                                // hysteresis flag stays 0.
                                int receivebytecount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, receivebytecount - 2);
                                byte[] veri = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == slave_adres & receive_buffer[1] == 6 &
                                                  receive_buffer[receivebytecount - 2] == veri[1] & receive_buffer[receivebytecount - 1] == veri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Asimetri_Histerezis_Ayarlayici = 1;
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
                        catch
                        {
                        }

                        // The same sixteen-way choice as on the serial path, kept inside the outer
                        // try. If this code throws, the outer catch absorbs it and no message
                        // appears.
                        if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            // Only the first TCP write was accepted.
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            // No TCP write was accepted, which also covers every read timing out.
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 0 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 0)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 0 & Akim_Asimetri_Hata_Reset_Ayarlayici == 1 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (Akim_Asimetri_Ayarlayici == 1 & Akim_Asimetri_Hata_Bekleme_Ayarlayici == 1 & Akim_Asimetri_Hata_Reset_Ayarlayici == 0 & Akim_Asimetri_Histerezis_Ayarlayici == 1)
                        {
                            // Every TCP write except the third was accepted.
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch
                    { }
                }
            }
            // Reached after either transport branch or neither. The status label is hidden here,
            // so its per-reply text is visible only while this handler runs or a message box is
            // open.
            toolVeriAl.Visible = false;
        }
    }
}
