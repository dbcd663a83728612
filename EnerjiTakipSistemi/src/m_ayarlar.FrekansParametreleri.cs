/*
 * Writes eight frequency alarm values from the settings form to a device, one value per request,
 * over either the serial port or a TCP connection chosen from the stored settings. The click
 * handler parses the text boxes into 16-bit values and builds each 8-byte request with
 * Register.RegisterIslem. It sends the request, waits 500 ms, and counts the write as confirmed
 * only if the reply starts with the device id and the function code 6 and ends with a checksum
 * matching Register.crc16. The four values from the nm_yuk_ boxes are written first and the four
 * from the nm_dus_ boxes second, and after each group a message box reports which of that group's
 * writes were confirmed. The handler shares receive_buffer, global_length and stream with the rest
 * of the form, and settings.comport and settings.client with the wider program, and it updates the
 * toolVeriAl status item throughout.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;
using System.Threading;
using EnerjiTakipSistemi.Lang;
using System.IO.Ports;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs entirely on the UI thread, and each of the eight request-reply exchanges sleeps 500
        /// ms. A full run therefore blocks the form for at least four seconds on the serial path
        /// and four and a half on the TCP path, plus any read timeouts. Only one transport runs per
        /// click, so both paths reuse the same flags variables and the same package array without
        /// interfering.
        /// </summary>
        private void btn_Fekans_parametreYaz_Click(object sender, EventArgs e)
        {
            // The status item is shown for the whole run and hidden again at the very end; the
            // per-reply updates below only change its text, image and colour. Because Thread.Sleep
            // blocks the UI thread, those changes are mostly painted while a message box runs its
            // own message loop.
            toolVeriAl.Visible = true;
            // Zeroing the first two reply bytes means a reply left over from an earlier click
            // cannot pass the id and function-code test. Setting global_length to 0 makes the
            // first serial Array.Clear clear nothing, because global_length records how many bytes
            // the previous serial read stored.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // flags to flags4 record the four nm_yuk_ writes and flags5 to flags8 the four nm_dus_
            // writes. Each becomes 1 only when its reply passes the id, function-code and checksum
            // test. It stays 0 on a bad reply, an empty reply, a skipped send or any caught
            // exception.
            int flags = 0, flags2 = 0, flags3 = 0, flags4 = 0, flags5 = 0, flags6 = 0, flags7 = 0, flags8 = 0;
            // One 8-byte request buffer serves all eight writes: Register.RegisterIslem is called
            // on it before each send, and the whole array is written every time.
            byte[] package = new byte[8];
            // The device id is passed into every request build and compared with the first byte of
            // every reply. This conversion, like the port and timeout conversions below, sits
            // outside any try block, so a value that does not convert ends the handler before
            // anything is sent.
            byte id = Convert.ToByte(settings.ModbusID);


            // An empty address together with port 0 selects the serial port, and a non-empty
            // address with a non-zero port selects TCP. Any other mix, such as an address with
            // port 0, matches neither branch, so nothing is sent, no message is shown, and the
            // status item is simply hidden at the end.
            string ipaddress = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            // Used only on the TCP path, where it becomes NetworkStream.ReadTimeout and so is read
            // as milliseconds.
            int timout = Convert.ToInt32(settings.ETHTimeout);



            double value;
            // The eight locals are filled from text boxes whose names do not follow the variable
            // names, so the comments on the parse steps trace which box reaches which request. A
            // box that fails to parse, empty text included, leaves its variable at 0, and that 0
            // is still written to the device.
            int localized_erproj_frequency = 0;
            short LalarmEnergyFrequency = 0;
            short LalarmEnergyFrequencyWait = 0;
            int localized_erproj_frequency_his = 0;
            short HalarmEnergyFrequency = 0;
            short HalarmEnergyFrequencyWait = 0;
            short HalarmEnergyFrequencyReset = 0;
            short HalarmEnergyFrequencyH = 0;
            try
            {
                value = Convert.ToDouble(nm_dus_frekans.Text) * 10;
                localized_erproj_frequency_his = (short)value;
            }
            catch { }

            try
            {
                // Wait and reset values are not scaled, so an entry of 12.7 is cut to 12. This
                // nm_dus_ value is written in the request built with 240.
                value = Convert.ToDouble(nm_dus_frekansBekleme.Text);
                HalarmEnergyFrequency = (short)value;
            }
            catch { }


            try
            {
                // nm_dus_frekansReset is sent unscaled in the 241 request, through
                // HalarmEnergyFrequencyWait.
                value = Convert.ToDouble(nm_dus_frekansReset.Text);
                HalarmEnergyFrequencyWait = (short)value;
            }
            catch { }


            try
            {
                // nm_dus_frekans_his is scaled by 10 like the frequency itself, so 0.5 becomes 5.
                // It is sent in the 242 request through HalarmEnergyFrequencyReset.
                value = Convert.ToDouble(nm_dus_frekans_his.Text) * 10;
                HalarmEnergyFrequencyReset = (short)value;
            }
            catch { }



            try
            {
                // nm_yuk_frekans in tenths: 50.5 becomes 505, which is 0x01F9. This is the 234
                // request, the first write of the whole run.
                value = Convert.ToDouble(nm_yuk_frekans.Text) * 10;
                localized_erproj_frequency = (short)value;
            }
            catch { }

            try
            {
                // nm_yuk_frekansBekleme, unscaled, goes out in the 235 request through
                // HalarmEnergyFrequencyH.
                value = Convert.ToDouble(nm_yuk_frekansBekleme.Text);
                HalarmEnergyFrequencyH = (short)value;
            }
            catch { }


            try
            {
                // nm_yuk_frekansReset, unscaled, goes out in the 236 request through
                // LalarmEnergyFrequency.
                value = Convert.ToDouble(nm_yuk_frekansReset.Text);
                LalarmEnergyFrequency = (short)value;
            }
            catch { }


            try
            {
                // nm_yuk_frekans_his, in tenths, goes out in the 237 request through
                // LalarmEnergyFrequencyWait.
                value = Convert.ToDouble(nm_yuk_frekans_his.Text) * 10;
                LalarmEnergyFrequencyWait = (short)value;
            }
            catch { }

            // Serial path: both groups go through settings.comport, the nm_yuk_ group and its
            // message box first, then the nm_dus_ group and its own box. The & here is the
            // non-short-circuit operator on two bools, so both comparisons are always evaluated,
            // with the same result as &&.
            if (ipaddress == "" & port == 0)
            {
                // The port is opened here only when it is closed, and this handler never closes
                // it, so later clicks reuse the open port.
                if (!settings.comport.IsOpen)
                {
                    // PortName cannot be changed on an open SerialPort, so the stored line
                    // settings are applied only while the port is closed. A port that is already
                    // open keeps whatever configuration it was opened with.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A failure to open leaves the port closed, so nothing is sent.
                    try { settings.comport.Open(); } catch { }
                }
                // If opening failed, the port is still closed and the whole block is skipped: no
                // request, no message box, and the status item is hidden at the end.
                if (settings.comport.IsOpen)
                {


                    // This outer try wraps the four nm_yuk_ writes and their summary message. Each
                    // write also has its own try, so a failed exchange moves on to the next write
                    // with its flag still 0.
                    try
                    {


                        try
                        {
                            // Builds the request for the first nm_yuk_ value with function code 6,
                            // the values 11 and 234, and the 16-bit value split high byte first.
                            // For 505, (byte)(505 >> 8) is 0x01 and (byte)505 is 0xF9. A negative
                            // value keeps its two's-complement bits, so -1 is sent as 0xFF, 0xFF.
                            Register.RegisterIslem(package, id, 6, 11, 234, (byte)(localized_erproj_frequency >> 8), (byte)(localized_erproj_frequency));

                            // Checked before every write; if the port is no longer open, the
                            // exchange is skipped and the flag stays 0.
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(package, 0, package.Length);
                                // The fixed 500 ms wait is the only time allowed for the reply to
                                // arrive, because BytesToRead is sampled once afterwards. A device
                                // that answers later is treated as silent, and its late bytes stay
                                // in the port to be read by the next exchange.
                                Thread.Sleep(500);
                                // Clears only the first global_length bytes, which at this point
                                // is the count stored by the previous serial read in this handler,
                                // or 0 for the first one.
                                Array.Clear(receive_buffer, 0, global_length);
                                // The read length is capped at the buffer size, so a burst larger
                                // than receive_buffer leaves the surplus waiting in the port. If
                                // nothing arrived, global_length becomes 0.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // The checksum covers every byte except the last two, which hold
                                // the received checksum. With 0 bytes read, the length passed is
                                // -2 and the index global_length - 2 below is out of range, so an
                                // empty reply ends either in the else branch or in the catch, with
                                // the flag left at 0.
                                int tmp = Register.crc16(receive_buffer, global_length - 2);
                                // On a little-endian machine, BitConverter.GetBytes puts the
                                // low-order byte of tmp in b[0]. The test below therefore requires
                                // the frame to end with bits 8–15 of tmp followed by bits 0–7; for
                                // an 8-byte reply, byte 6 is compared with b[1] and byte 7 with
                                // b[0].
                                byte[] b = BitConverter.GetBytes(tmp);
                                // A reply counts only when all four checks hold: the first byte is
                                // this device's id, the second is the function code 6 that was
                                // sent, and the last two match the checksum. The bytes in between
                                // are not compared with the request.
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                                {
                                    // A confirmed reply turns the status item green with the
                                    // receiving text. A later failed step in the same run turns it
                                    // red again, so the item shows the outcome of the last
                                    // exchange only.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // Marks the 234 write as confirmed for the summary message
                                    // below.
                                    flags = 1;
                                }
                                else
                                {
                                    // A reply that fails the test turns the status item red with
                                    // the communication-failure text, but the run continues with
                                    // the next write.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // Second nm_yuk_ write, built with 235 and the unscaled
                            // nm_yuk_frekansBekleme value; confirmation sets flags2.
                            Register.RegisterIslem(package, id, 6, 11, 235, (byte)(HalarmEnergyFrequencyH >> 8), (byte)(HalarmEnergyFrequencyH));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(package, 0, package.Length);
                                // Same exchange steps as the 234 write; here Array.Clear wipes
                                // exactly the bytes the 234 reply left in the buffer.
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int tmp = Register.crc16(receive_buffer, global_length - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // Third nm_yuk_ write, built with 236 and the unscaled
                            // nm_yuk_frekansReset value; confirmation sets flags3.
                            Register.RegisterIslem(package, id, 6, 11, 236, (byte)(LalarmEnergyFrequency >> 8), (byte)(LalarmEnergyFrequency));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(package, 0, package.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int tmp = Register.crc16(receive_buffer, global_length - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags3 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // Fourth nm_yuk_ write, built with 237 and nm_yuk_frekans_his in
                            // tenths; confirmation sets flags4. Afterwards global_length holds the
                            // length of this reply, and the next serial Array.Clear relies on that
                            // count.
                            Register.RegisterIslem(package, id, 6, 11, 237, (byte)(LalarmEnergyFrequencyWait >> 8), (byte)(LalarmEnergyFrequencyWait));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(package, 0, package.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int tmp = Register.crc16(receive_buffer, global_length - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags4 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }
                            }
                        }
                        catch { }

                        // Turns the four results into one localized sentence. The items are the
                        // set value (flags), then HataBekleme (flags2), HataReset (flags3) and
                        // Histerezis (flags4), with CihazaYuklendi after the confirmed ones and
                        // CihazaYuklenemedi after the rest. Thirteen of the sixteen possible
                        // combinations have a branch; for example flags 1, 0, 1, 0 matches none,
                        // and no box is shown.
                        if (flags == 1 && flags2 == 1 && flags3 == 1 && flags4 == 1)
                        {
                            // All four writes confirmed: one sentence naming them all, followed by
                            // CihazaYuklendi.
                            MessageBox.Show(LangTur.YuksekFrekans + " Set" + ", " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        else if (flags == 1 && flags2 == 0 && flags3 == 0 && flags4 == 0)
                        {
                            // Only the 234 write confirmed: it is reported as loaded, and the
                            // other three are listed as not loaded.
                            MessageBox.Show(LangTur.YuksekFrekans + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 1 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 0 && flags3 == 0 && flags4 == 1)
                        {
                            // flags and flags4 confirmed, flags2 and flags3 not: the confirmed
                            // items are named first, then the failed ones.
                            MessageBox.Show(LangTur.YuksekFrekans + " Set" + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 0 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 1 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 0 && flags4 == 0)
                        {
                            // Nothing confirmed. This is also the outcome when the device never
                            // answered or every exchange threw.
                            MessageBox.Show(LangTur.YuksekFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 0 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 1 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 1 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                        }


                    }
                    catch { }

                    // The nm_dus_ group starts only after the first message box is closed, because
                    // MessageBox.Show waits for the user. On this path each write has only its own
                    // try, and the summary below is outside any try.
                    try
                    {

                        // First nm_dus_ write, built with 239 and nm_dus_frekans in tenths, held
                        // in localized_erproj_frequency_his; confirmation sets flags5. Its
                        // Array.Clear removes the bytes of the 237 reply, since global_length
                        // still holds that count.
                        Register.RegisterIslem(package, id, 6, 11, 239, (byte)(localized_erproj_frequency_his >> 8), (byte)(localized_erproj_frequency_his));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(package, 0, package.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int tmp = Register.crc16(receive_buffer, global_length - 2);
                            byte[] b = BitConverter.GetBytes(tmp);
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                flags5 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;

                            }
                        }
                    }
                    catch { }

                    try
                    {

                        // Built with 240 and the unscaled nm_dus_frekansBekleme value, held in
                        // HalarmEnergyFrequency; confirmation sets flags6.
                        Register.RegisterIslem(package, id, 6, 11, 240, (byte)(HalarmEnergyFrequency >> 8), (byte)(HalarmEnergyFrequency));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(package, 0, package.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int tmp = Register.crc16(receive_buffer, global_length - 2);
                            byte[] b = BitConverter.GetBytes(tmp);
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                flags6 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;

                            }
                        }
                    }
                    catch { }

                    try
                    {
                        // Built with 241 and the unscaled nm_dus_frekansReset value, held in
                        // HalarmEnergyFrequencyWait; confirmation sets flags7.
                        Register.RegisterIslem(package, id, 6, 11, 241, (byte)(HalarmEnergyFrequencyWait >> 8), (byte)(HalarmEnergyFrequencyWait));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(package, 0, package.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int tmp = Register.crc16(receive_buffer, global_length - 2);
                            byte[] b = BitConverter.GetBytes(tmp);
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                flags7 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;

                            }
                        }
                    }
                    catch { }

                    try
                    {
                        // Built with 242 and nm_dus_frekans_his in tenths, held in
                        // HalarmEnergyFrequencyReset; confirmation sets flags8, the last write of
                        // the serial run.
                        Register.RegisterIslem(package, id, 6, 11, 242, (byte)(HalarmEnergyFrequencyReset >> 8), (byte)(HalarmEnergyFrequencyReset));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(package, 0, package.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int tmp = Register.crc16(receive_buffer, global_length - 2);
                            byte[] b = BitConverter.GetBytes(tmp);
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == b[1] && receive_buffer[global_length - 1] == b[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                flags8 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;

                            }
                        }
                    }
                    catch { }

                    // Same thirteen-branch table as for the first group, with DusukFrekans naming
                    // the first item and flags5 to flags8 in place of flags to flags4.
                    if (flags5 == 1 && flags6 == 1 && flags7 == 1 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.DusukFrekans + " Set" + ", " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                    }
                    else if (flags5 == 1 && flags6 == 0 && flags7 == 0 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 1 && flags6 == 1 && flags7 == 0 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 1 && flags6 == 0 && flags7 == 0 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.DusukFrekans + " Set" + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 1 && flags7 == 0 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 1 && flags6 == 1 && flags7 == 1 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 0 && flags7 == 0 && flags8 == 0)
                    {
                        // No nm_dus_ write confirmed, including the case where every exchange
                        // failed or threw.
                        MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 1 && flags7 == 0 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 0 && flags7 == 1 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 0 && flags7 == 0 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 1 && flags7 == 1 && flags8 == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 1 && flags7 == 1 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flags5 == 0 && flags6 == 0 && flags7 == 1 && flags8 == 1)
                    {
                        MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                    }


                }
            }
            else if (ipaddress != "" & port != 0)
            {

                // TCP path: if the shared client is not connected, Ethernet() is called, and its
                // outcome is judged only by checking Connected again below.
                if (!settings.client.Connected)
                {
                    Ethernet();

                }
                // If the client is still not connected, nothing is sent and no message appears;
                // the status item is hidden at the end.
                if (settings.client.Connected)
                {



                    // stream is a field, so the stream obtained here remains visible to other code
                    // of the form after the handler returns. The 500 ms pause that follows runs
                    // once, before the first request.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);

                    // NetworkStream.ReadTimeout is in milliseconds and accepts only positive
                    // values or Timeout.Infinite. Because this assignment is outside any try,
                    // ETHTimeout must hold one of those. A read that reaches the timeout throws
                    // IOException, which the step's catch absorbs, leaving the flag at 0.
                    stream.ReadTimeout = timout;

                    #region


                    // Unlike the serial path, each TCP group, message table included, sits inside
                    // an outer try as well as the per-write ones.
                    try
                    {

                        try
                        {
                            // Built with the same arguments as the serial 234 request, so the same
                            // package bytes are sent whichever transport carries them.
                            Register.RegisterIslem(package, id, 6, 11, 234, (byte)(localized_erproj_frequency >> 8), (byte)(localized_erproj_frequency));

                            // If the stream cannot write, the request is not sent, but the read
                            // below still runs and waits for data or the timeout.
                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                // stream.Read returns whatever has arrived, up to the buffer size,
                                // so this pause gives the whole reply time to gather before that
                                // single read.
                                Thread.Sleep(500);

                                // The whole buffer is cleared rather than a previous length,
                                // because the TCP path never sets global_length and takes its
                                // count from dataRead instead.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // dataRead is the number of bytes actually received. A closed
                                // connection returns 0, which makes the index dataRead - 2
                                // negative and ends in the else branch or the catch, with the flag
                                // at 0.
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // Same checksum and byte-order test as the serial path, over the
                                // first dataRead - 2 bytes.
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // Confirms the 234 write over TCP; the summary table reads the
                                    // same flags variables as on the serial path.
                                    flags = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 235 over TCP, carrying the unscaled nm_yuk_frekansBekleme value;
                            // sets flags2 when confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 235, (byte)(HalarmEnergyFrequencyH >> 8), (byte)(HalarmEnergyFrequencyH));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 236 over TCP, carrying the unscaled nm_yuk_frekansReset value; sets
                            // flags3 when confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 236, (byte)(LalarmEnergyFrequency >> 8), (byte)(LalarmEnergyFrequency));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags3 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 237 over TCP, carrying nm_yuk_frekans_his in tenths; sets flags4
                            // when confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 237, (byte)(LalarmEnergyFrequencyWait >> 8), (byte)(LalarmEnergyFrequencyWait));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags4 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        // Identical to the serial nm_yuk_ summary table; the same thirteen
                        // combinations produce a box.
                        if (flags == 1 && flags2 == 1 && flags3 == 1 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set" + ", " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        else if (flags == 1 && flags2 == 0 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 1 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 0 && flags3 == 0 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set" + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 0 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 1 && flags2 == 1 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.YuksekFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 0 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 0 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 1 && flags4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 1 && flags3 == 1 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags == 0 && flags2 == 0 && flags3 == 1 && flags4 == 1)
                        {
                            MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.YuksekFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                        }


                    }
                    catch { }

                    // The nm_dus_ group runs after the first box is dismissed. Its outer try is
                    // separate from the one above, so an exception that escapes the first group
                    // does not stop this one.
                    try
                    {

                        try
                        {
                            // 239 over TCP, carrying nm_dus_frekans in tenths; sets flags5 when
                            // confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 239, (byte)(localized_erproj_frequency_his >> 8), (byte)(localized_erproj_frequency_his));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags5 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 240 over TCP, carrying the unscaled nm_dus_frekansBekleme value;
                            // sets flags6 when confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 240, (byte)(HalarmEnergyFrequency >> 8), (byte)(HalarmEnergyFrequency));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags6 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 241 over TCP, carrying the unscaled nm_dus_frekansReset value; sets
                            // flags7 when confirmed.
                            Register.RegisterIslem(package, id, 6, 11, 241, (byte)(HalarmEnergyFrequencyWait >> 8), (byte)(HalarmEnergyFrequencyWait));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags7 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        try
                        {
                            // 242 over TCP, carrying nm_dus_frekans_his in tenths; sets flags8,
                            // the last write of the TCP run.
                            Register.RegisterIslem(package, id, 6, 11, 242, (byte)(HalarmEnergyFrequencyReset >> 8), (byte)(HalarmEnergyFrequencyReset));

                            if (stream.CanWrite)
                            {
                                stream.Write(package, 0, package.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int dataRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int tmp = Register.crc16(receive_buffer, dataRead - 2);
                                byte[] b = BitConverter.GetBytes(tmp);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[dataRead - 2] == b[1] && receive_buffer[dataRead - 1] == b[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    flags8 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                }


                            }
                        }
                        catch { }

                        // Same table as the serial nm_dus_ summary, with DusukFrekans named first.
                        if (flags5 == 1 && flags6 == 1 && flags7 == 1 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set" + ", " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        else if (flags5 == 1 && flags6 == 0 && flags7 == 0 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 1 && flags6 == 1 && flags7 == 0 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 1 && flags6 == 0 && flags7 == 0 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set" + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 1 && flags7 == 0 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 1 && flags6 == 1 && flags7 == 1 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 0 && flags7 == 0 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 1 && flags7 == 0 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 0 && flags7 == 1 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 0 && flags7 == 0 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 1 && flags7 == 1 && flags8 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 1 && flags7 == 1 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flags5 == 0 && flags6 == 0 && flags7 == 1 && flags8 == 1)
                        {
                            MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                        }


                    }
                    catch { }

                    #endregion

                }
            }

            // Hides the status item whichever path ran, including when no transport was chosen or
            // the port or connection could not be opened. The last green or red state therefore
            // stays visible only until this point.
            toolVeriAl.Visible = false;
        }
    
    }
}
