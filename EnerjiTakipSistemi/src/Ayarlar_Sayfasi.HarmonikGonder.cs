/*
 * Sends voltage and current harmonic settings to a meter and reports whether the meter accepted
 * them. Each button click starts a worker thread held in baslat. That thread reads two numeric
 * fields on the form's thread through Arayuz and writes each value to the device as an 8-byte
 * frame built by Register.RegisterIslem, over the serial port or the TCP client chosen from
 * settings. After each write it reads the reply and accepts it only if the reply's ID, function
 * byte and trailing crc16 match. It then shows one summary message. The port, the network stream,
 * receive_buffer and global_length are form fields that both send methods share.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /// <summary>
        /// Runs on the worker thread that btn_Gerilim_Gonder_Click starts. It writes the value from
        /// nm_gerilim_harmonik_set (with 32) and then the value from nm_gerilim_gecikme (with 33)
        /// as two separate exchanges, in that order. Each exchange sets its own flag only when the
        /// device's reply passes the checks. Both flags together pick one of four summary messages.
        /// </summary>
        void Gerilim_Gonder()
        {
            Arayuz(delegate { toolVeriAl.Visible = true; });
            // The serial path clears receive_buffer from index 0 for global_length bytes, the
            // length of the previous reply. Zeroing global_length makes the first clear empty, so
            // the two header bytes are zeroed here by hand instead.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] SendBuffer = new byte[8];
            // The same byte is the first byte of each outgoing frame and the first byte a reply
            // must carry to be accepted.
            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            // Only the network path uses this, as the stream's ReadTimeout in milliseconds. The
            // serial path waits a fixed 500 ms instead.
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            double deger;
            // Whatever their names say, gerilim_gelen becomes 1 when the write with 32 is
            // confirmed, and akim_gelen becomes 1 when the write with 33 is confirmed.
            int gerilim_gelen = 0;
            int akim_gelen = 0;
            Int16 islem_sayisi_gerilim_harmonik = 0;
            Int16 islem_sayisi_gerilim_gecikme = 0;
            try
            {
                Arayuz(delegate
                {
                    deger = Convert.ToDouble(nm_gerilim_harmonik_set.Text.ToString());
                    islem_sayisi_gerilim_harmonik = (Int16)deger;
                });
            }
            catch
            {

            }
            try
            {
                Arayuz(delegate
                {
                    deger = Convert.ToDouble(nm_gerilim_gecikme.Text.ToString());
                    islem_sayisi_gerilim_gecikme = (Int16)deger;
                });
            }
            catch
            {

            }

            // An empty address with port 0 selects the serial line, and a non-empty address with a
            // non-zero port selects TCP. With an address but no port, or a port but no address,
            // neither branch runs. The status label then just shows and hides again.
            if (ip == "" & port == 0) //Rs232
            {
                try
                {
                    // The port is configured from settings and opened only when it is closed. It
                    // is left open afterwards, so later sends reuse it with the settings it was
                    // opened with.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen)
                    {
                        //Gerilim Harmonik Set
                        try
                        {
                            // RegisterIslem fills SendBuffer with the Modbus ID, function code 6,
                            // the arguments 2 and 32, and the value split into bytes. For 300 the
                            // high byte is 300 >> 8 = 1 and the low byte is (byte)300 = 44.
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 32, (byte)(islem_sayisi_gerilim_harmonik >> 8), (byte)islem_sayisi_gerilim_harmonik);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(SendBuffer, 0, SendBuffer.Length);
                                // The wait gives the device time to answer. The code then reads
                                // only the bytes that have arrived by that moment rather than
                                // waiting for a full frame.
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                // The length is capped at the buffer size so that Read cannot
                                // overrun receive_buffer. The capped value is then kept in
                                // global_length for the next clear.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // The checksum covers every byte except the last two. For an
                                // 8-byte reply, crc16 runs over bytes 0 to 5, and bytes 6 and 7
                                // are compared with it.
                                int checksum = Register.crc16(receive_buffer, (global_length - 2));
                                // GetBytes yields the four bytes of the int in machine order. With
                                // checksum 0x1234 on a little-endian machine, byte_ is {0x34,
                                // 0x12, 0, 0}, so the reply must end 0x12 then 0x34.
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                // Invoke waits for the delegate to finish, so gerilim_gelen is
                                // already set when the summary check below runs on this thread.
                                Arayuz(delegate
                                {
                                // A reply is accepted only if it echoes the ID and function 6 and
                                // its last two bytes match byte_[1] then byte_[0]. On any mismatch
                                // the label turns red with HaberlesmeKurulamadi.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == byte_[1] && receive_buffer[global_length - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    gerilim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        //Gerilim Harmonik Gecikme
                        try
                        {
                            // The second exchange reuses SendBuffer and receive_buffer and differs
                            // only in 33 and the value from nm_gerilim_gecikme. A failure in the
                            // first exchange is caught above, so this one still runs.
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 33, (byte)(islem_sayisi_gerilim_gecikme >> 8), (byte)islem_sayisi_gerilim_gecikme);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(SendBuffer, 0, SendBuffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int checksum = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == byte_[1] && receive_buffer[global_length - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    akim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        // Each flag pairs with CihazaYuklendi when it is 1 and with
                        // CihazaYuklenemedi when it is 0. The set part comes first and the gecikme
                        // part second. When both flags are 1, a single CihazaYuklendi follows the
                        // two parts joined by Ve.
                        if (akim_gelen == 1 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.Ve + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklendi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (akim_gelen == 1 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                }
                catch { }
            }
            else if (ip != "" & port != 0)//Ethernet
            {
                // A client with no socket or a dropped connection is handed to Ethernet() to
                // connect before any frame is sent.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                // If the client is still not connected after that, nothing is sent and no message
                // box appears. Only the status label is hidden at the end.
                if (settings.client.Connected)
                {
                    // The stream goes into the shared stream field, and each exchange in this
                    // method then writes to and reads from it.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // A Read that gets no data within this many milliseconds throws. The exception
                    // is caught per exchange, and that exchange's flag stays 0.
                    stream.ReadTimeout = timeout;
                    //Gerilim Harmonik Set
                    try
                    {
                        Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 32, (byte)(islem_sayisi_gerilim_harmonik >> 8), (byte)islem_sayisi_gerilim_harmonik);
                        if (stream.CanWrite)
                        {
                            // If the stream cannot be written, the write is skipped, but the read
                            // and check below still run against whatever arrives.
                            stream.Write(SendBuffer, 0, SendBuffer.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // Unlike the serial path, the whole buffer is cleared first. The byte
                            // count Read returns is kept in the local length_ rather than in
                            // global_length.
                            int length_ = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int checksum = Register.crc16(receive_buffer, (length_ - 2));
                            byte[] byte_ = BitConverter.GetBytes(checksum);
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[length_ - 2] == byte_[1] && receive_buffer[length_ - 1] == byte_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                gerilim_gelen = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }
                    catch { }

                    //Gerilim Harmonik Gecikme
                    try
                    {
                        Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 33, (byte)(islem_sayisi_gerilim_gecikme >> 8), (byte)islem_sayisi_gerilim_gecikme);
                        if (stream.CanWrite)
                        {
                            stream.Write(SendBuffer, 0, SendBuffer.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            int length_ = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int checksum = Register.crc16(receive_buffer, (length_ - 2));
                            byte[] byte_ = BitConverter.GetBytes(checksum);
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[length_ - 2] == byte_[1] && receive_buffer[length_ - 1] == byte_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                akim_gelen = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }
                    catch { }
                    // Same four-way summary as on the serial path, built from the two flags the
                    // network exchanges set.
                    if (akim_gelen == 1 && gerilim_gelen == 1)
                    {
                        MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.Ve + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                    }
                    else if (akim_gelen == 0 && gerilim_gelen == 1)
                    {
                        MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklendi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (akim_gelen == 1 && gerilim_gelen == 0)
                    {
                        MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                    }
                    else if (akim_gelen == 0 && gerilim_gelen == 0)
                    {
                        MessageBox.Show(LangTur.GerilimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.GerilimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                    }
                }
            }
            // The label is hidden at the end of every path that returns normally, including when
            // no transport branch ran.
            Arayuz(delegate { toolVeriAl.Visible = false; });
        }

        private void btn_Gerilim_Gonder_Click(object sender, EventArgs e)
        {
            // A click while an exchange is still running is ignored, so a second exchange cannot
            // start on the shared port, stream and receive_buffer. The form keeps repainting
            // meanwhile.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // The thread is made STA before Start, because apartment state can only be set while a
            // thread has not yet started.
            baslat = new Thread(Gerilim_Gonder);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Follows the same steps as Gerilim_Gonder, using nm_akim_harmonik_set with 34 and
        /// nm_Akim_gecikme with 35. Unlike Gerilim_Gonder, it does not reset receive_buffer or
        /// global_length before starting. It sets the status label to the red failure state until a
        /// reply passes.
        /// </summary>
        void Akim_Gonder()
        {
            // The label starts out showing failure, so it turns green only once a reply has passed
            // the checks.
            Arayuz(delegate
            {
                toolVeriAl.Visible = true;
                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                toolVeriAl.Image = Properties.Resources.close_button;
                toolVeriAl.ForeColor = System.Drawing.Color.Red;
            });
            byte[] SendBuffer = new byte[8];
            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            double deger;
            int gerilim_gelen = 0;
            int akim_gelen = 0;
            Int16 islem_sayisi_akim_harmonik = 0;
            Int16 islem_sayisi_akim_gecikme = 0;
            try
            {
                Arayuz(delegate
                {
                    deger = Convert.ToDouble(nm_akim_harmonik_set.Text.ToString());
                    islem_sayisi_akim_harmonik = (Int16)deger;
                });
            }
            catch
            {

            }
            try
            {
                Arayuz(delegate
                {
                    deger = Convert.ToDouble(nm_Akim_gecikme.Text.ToString());
                    islem_sayisi_akim_gecikme = (Int16)deger;
                });
            }
            catch
            {

            }
            // Transport choice as in Gerilim_Gonder: an empty address with port 0 selects serial,
            // a non-empty address with a non-zero port selects TCP, and any other mix sends
            // nothing.
            if (ip == "" & port == 0) // Rs232
            {
                try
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
                    if (settings.comport.IsOpen)
                    {
                        try
                        {
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 34, (byte)(islem_sayisi_akim_harmonik >> 8), (byte)islem_sayisi_akim_harmonik);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(SendBuffer, 0, SendBuffer.Length);
                                Thread.Sleep(500);
                                // global_length still holds the length from the last serial
                                // exchange of either send method, since this method does not reset
                                // it. This clear wipes that many bytes of the old reply.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int checksum = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == byte_[1] && receive_buffer[global_length - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // Here gerilim_gelen marks the confirmed write with 34, the
                                    // set value for current.
                                    gerilim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch
                        { }
                        try
                        {
                            // The delay value goes out with 35 in its own exchange. It runs even
                            // if the exchange with 34 failed.
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 35, (byte)(islem_sayisi_akim_gecikme >> 8), (byte)islem_sayisi_akim_gecikme);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(SendBuffer, 0, SendBuffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int checksum = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == byte_[1] && receive_buffer[global_length - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // akim_gelen marks the confirmed write with 35, the delay
                                    // value.
                                    akim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch
                        { }
                        // Same pairing of flags with CihazaYuklendi and CihazaYuklenemedi as for
                        // voltage, but the message is built with AkimHarmoniği.
                        if (akim_gelen == 1 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.Ve + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklendi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (akim_gelen == 1 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                }
                catch { }
            }
            else if (ip != "" & port != 0)// Ethernet
            {
                // This network branch is wrapped in one try, so an exception from Ethernet() or
                // GetStream skips to the end of the method without a message box.
                try
                {
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        stream.ReadTimeout = timeout;
                        try
                        {
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 34, (byte)(islem_sayisi_akim_harmonik >> 8), (byte)islem_sayisi_akim_harmonik);
                            if (stream.CanWrite)
                            {
                                stream.Write(SendBuffer, 0, SendBuffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns up to receive_buffer.Length bytes that are
                                // available after the wait. Checks that index from length_ throw
                                // on a short reply, and the catch leaves the flag at 0.
                                int length_ = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int checksum = Register.crc16(receive_buffer, (length_ - 2));
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[length_ - 2] == byte_[1] && receive_buffer[length_ - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    gerilim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch
                        { }
                        try
                        {
                            Register.RegisterIslem(SendBuffer, ModbusID, 6, 2, 35, (byte)(islem_sayisi_akim_gecikme >> 8), (byte)islem_sayisi_akim_gecikme);
                            if (stream.CanWrite)
                            {
                                stream.Write(SendBuffer, 0, SendBuffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length_ = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int checksum = Register.crc16(receive_buffer, (length_ - 2));
                                byte[] byte_ = BitConverter.GetBytes(checksum);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[length_ - 2] == byte_[1] && receive_buffer[length_ - 1] == byte_[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    akim_gelen = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });
                            }
                        }
                        catch
                        { }
                        if (akim_gelen == 1 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.Ve + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 1)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklendi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (akim_gelen == 1 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklendi);
                        }
                        else if (akim_gelen == 0 && gerilim_gelen == 0)
                        {
                            MessageBox.Show(LangTur.AkimHarmoniği + " Set " + LangTur.CihazaYuklenemedi + " " + LangTur.AkimHarmoniği + " " + LangTur.Gecikme + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                }
                catch { }
            }
            Arayuz(delegate { toolVeriAl.Visible = false; });
        }

        private void btn_Akim_Gonder_Click(object sender, EventArgs e)
        {
            // baslat is shared with the voltage button, so a running current send also blocks a
            // voltage send, and the other way round.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            baslat = new Thread(Akim_Gonder);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// The worker threads use this to read and update controls. Control.Invoke blocks until the
        /// step has run and passes its exceptions back to the caller.
        /// </summary>
        private void Arayuz(MethodInvoker islem)
        {
            // Runs the given step on the form's thread, or at once while the form has no window.
            if (InvokeRequired)
            {
                Invoke(islem);
            }
            else
            {
                islem();
            }
        }
    }

   
}
