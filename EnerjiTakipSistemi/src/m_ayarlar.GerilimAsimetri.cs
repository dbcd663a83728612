/*
 * Writes four voltage-asymmetry settings to a device over Modbus and reports which ones the device
 * accepted. The button handler reads four text fields, truncates each to a 16-bit value and sends
 * it as its own function-code-6 request, to register arguments 194 through 197 under 11. The link
 * is serial or TCP, depending on whether the stored IP address and port are empty or set. For each
 * request it waits, reads the reply, checks it against the device ID, the function code and a CRC,
 * and records the outcome in one of four flags. Once all four steps have run, the flags choose a
 * localized message listing the accepted and rejected settings, and the status label is hidden
 * again.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using System.Data.OleDb;
using EnerjiTakipSistemi.Lang;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO.Ports;
using System.Drawing;
namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {

          /// <summary>
          /// Runs on the UI thread and sends the four values one after another, in a fixed order.
          /// Each step sleeps for 500 ms, so a full run blocks the form for at least two seconds. A
          /// failure in one step never stops the later steps, because each step has its own try
          /// block and only changes its own flag.
          /// </summary>
          private void btn_asimetri_gonder_Click(object sender, EventArgs e)
        {
            // The status label stays visible while the handler runs, and every exit path hides it
            // again.
            toolVeriAl.Visible = true;
            // Zeroing the first two reply bytes and the shared length means the first serial
            // step's Array.Clear, which uses the old global_length, has nothing left to clear. A
            // leftover device ID and function code from an earlier reply also cannot satisfy that
            // step's check.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // One 8-byte request buffer is reused for all four steps, and RegisterIslem overwrites
            // it before each write. The whole buffer is always written.
            byte[] send_buffer = new byte[8];

            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ipadres = settings.ETHID;
            // A port of 0 together with an empty address picks the serial link, so a parsed port
            // of 0 is part of the branch test below.
            int Port = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout); ;
            // Each flag becomes 1 only when the matching request gets a reply that passes the ID,
            // function-code and CRC check. It stays 0 if the check fails, if an exception is
            // swallowed, or if the step is skipped.
            int ok1 = 0; int ok2 = 0; int ok3 = 0; int ok4 = 0;
            double setedegeri;

            // These defaults of 0 are what gets sent for any field whose text does not parse. The
            // device still receives a write of 0 for that setting.
            short asimetri = 0;
            short bekleme = 0;
            short reset = 0;
            short histerezis = 0;


            // Each field is parsed as a double with the current culture and then cast to short,
            // which drops any fraction toward zero. For example, a parsed 12.7 becomes 12 and -3.9
            // becomes -3. Text that fails to parse throws, the empty catch swallows it, and the
            // variable keeps its default of 0.
            try
            {
                setedegeri = Convert.ToDouble(nm_asimetri.Text);
                asimetri = (short)setedegeri;
            }
            catch { }
            try
            {
                setedegeri = Convert.ToDouble(nm_asimetri_bekleme.Text);
                bekleme = (short)setedegeri;
            }
            catch { }
            try
            {
                setedegeri = Convert.ToDouble(nm_asimetri_reset.Text);
                reset = (short)setedegeri;
            }
            catch { }
            try
            {
                setedegeri = Convert.ToDouble(nm_asimetri_his.Text);
                histerezis = (short)setedegeri;
            }
            catch { }

            // Both the address and the port must be empty or zero for serial, and both must be set
            // for Ethernet. If only one of them is set, neither branch runs, nothing is sent and
            // the label is simply hidden.
            if (ipadres == "" & Port == 0)
            {
                // SerialPort settings such as PortName cannot be changed while the port is open,
                // so they are applied only before opening. If a missing or busy port makes Open
                // fail, an error is shown, the label is hidden and the handler returns.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try
                    {
                        settings.comport.Open();
                    }
                    catch
                    {
                        MessageBox.Show(LangTur.HaberlesmeKurulamadi);
                        toolVeriAl.Visible = false;
                        return;
                    }
                }

                // This is true either because the port was already open or because Open above
                // succeeded. Every request below depends on it.
                if (settings.comport.IsOpen)
                {
                    try
                    {
                        // The short value is sent as two bytes, high byte first. For example, 300
                        // (0x012C) becomes 1 and 44, and -5 (0xFFFB) becomes 255 and 251. The 6 is
                        // the Modbus write-single-register function code, and the reply check
                        // below expects the device to echo it.
                        Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 194, (Byte)(asimetri >> 8), (Byte)asimetri);
                        // The port state is checked again before each write. If the port has
                        // closed by now, the step is skipped and its flag stays 0.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            // Only bytes that arrive within these 500 ms are counted. Bytes that
                            // arrive later stay in the port's input buffer and can be read as part
                            // of a later step's reply.
                            Thread.Sleep(500);
                            // Only the bytes filled by the previous reply are cleared, because
                            // global_length still holds that reply's length at this point.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read length is whatever has arrived, capped at the buffer size,
                            // so the Read call never writes past receive_buffer. Zero bytes gives
                            // a length of 0.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over every reply byte except the last two, which
                            // hold the CRC the device sent.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            // On a little-endian machine, GetBytes puts the lowest byte of the CRC
                            // first. For example, a crc of 0x1234 gives {0x34, 0x12, 0, 0}.
                            byte[] crc_degeri = BitConverter.GetBytes(crc);
                            // The reply must start with this device's ID and the function code 6.
                            // Its second-to-last byte must equal byte 1 of the computed CRC, and
                            // its last byte must equal byte 0. With crc 0x1234, the reply must end
                            // in 0x12 followed by 0x34. Any exception raised while reading or
                            // indexing is swallowed by the catch below, and the flag stays 0.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_degeri[1] && receive_buffer[global_length - 1] == crc_degeri[0])
                            {
                                // The label shows the green received state after a good reply and
                                // the red state after a bad one. Each step overwrites what the
                                // previous step showed.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // This marks the first setting, sent with 194, as accepted by the
                                // device.
                                ok1 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The second step sends the wait value with 195 and repeats the serial
                    // exchange above exactly, setting ok2 when the reply passes.
                    try
                    {
                        Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 195, (Byte)(bekleme >> 8), (Byte)bekleme);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            // Waits for the same fixed 500 ms as the first step before counting
                            // the bytes that have arrived.
                            Thread.Sleep(500);
                            // global_length now holds the first reply's length, so exactly those
                            // bytes are cleared before this reply is read.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_degeri = BitConverter.GetBytes(crc);
                            // This applies the same ID, function-code and byte-swapped CRC rule as
                            // the first step, to this step's reply length.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_degeri[1] && receive_buffer[global_length - 1] == crc_degeri[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                ok2 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The third step sends the reset value with 196 through the same serial
                    // exchange and sets ok3 on a valid reply.
                    try
                    {
                        Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 196, (Byte)(reset >> 8), (Byte)reset);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            // This clears the bytes left by the second reply, whose length
                            // global_length still holds.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_degeri = BitConverter.GetBytes(crc);
                            // The check passes only for a reply addressed from this device ID and
                            // echoing function code 6, with a matching CRC.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_degeri[1] && receive_buffer[global_length - 1] == crc_degeri[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                ok3 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The fourth step sends the hysteresis value with 197 and sets ok4 on a valid
                    // reply. After it, the flags hold the whole outcome.
                    try
                    {
                        Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 197, (Byte)(histerezis >> 8), (Byte)histerezis);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            // This clears the bytes left by the third reply before the fourth one
                            // is read.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_degeri = BitConverter.GetBytes(crc);
                            // This is the same acceptance rule as the earlier steps. Only a reply
                            // that passes it sets ok4.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc_degeri[1] && receive_buffer[global_length - 1] == crc_degeri[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                ok4 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {

                    }
                    // The four flags are matched against a fixed list of combinations, and the
                    // first match picks the message. Combinations not in the list, such as ok1 and
                    // ok3 set with ok2 unset, match no branch and show no message.
                    if(ok1 ==1 && ok2 ==1 && ok3 == 1 && ok4 ==1)
                    {
                        // The message is assembled from localized strings. When everything
                        // succeeds, it names all four settings followed by the loaded text.
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                    }
                    else if (ok1 == 1 && ok2 == 0 && ok3 == 0 && ok4 == 0)
                    {
                        // Partial results list the accepted settings with the loaded text first,
                        // then the rejected settings with the not-loaded text.
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 1 && ok2 == 1 && ok3 == 0 && ok4 == 0)
                    {
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 1 && ok2 == 0 && ok3 == 0 && ok4 == 1)
                    {
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 1 && ok3 == 0 && ok4 == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 1 && ok2 == 1 && ok3 == 1 && ok4 == 0)
                    {
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 0 && ok3 == 0 && ok4 == 0)
                    {
                        // This is the case where none of the four steps got a valid reply, whether
                        // each one failed, threw or was skipped.
                        MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 1 && ok3 == 0 && ok4 == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 0 && ok3 == 1 && ok4 == 0)
                    {
                        MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 0 && ok3 == 0 && ok4 == 1)
                    {
                        MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 1 && ok3 == 1 && ok4 == 0)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 1 && ok3 == 1 && ok4 == 1)
                    {
                        MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (ok1 == 0 && ok2 == 0 && ok3 == 1 && ok4 == 1)
                    {
                        MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                    }
                }
            }
            else if (ipadres != "" & Port != 0)
            {
                // Ethernet() is called when the client has no underlying socket or reports that it
                // is not connected.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                // The connection state is checked again after the reconnect attempt. If it is
                // still not connected, nothing is sent, no message appears, and the handler goes
                // on to hide the label.
                if (settings.client.Connected)
                {
                    // The stream is kept in a class-level field, and all four steps below use the
                    // same stream.
                    stream = settings.client.GetStream();
                    // This fixed pause comes before the first request on the stream and is
                    // separate from the per-step waits below.
                    Thread.Sleep(500);

                    // The timeout value from the settings is in milliseconds. A Read that gets no
                    // data within that time throws an IOException, the step's catch swallows it,
                    // and that step's flag stays 0.
                    stream.ReadTimeout = timeout;

                    // The outer try also covers the message cascade, so an exception while
                    // building or showing the result message is swallowed as well.
                    try
                    {
                        try
                        {
                            // The TCP path sends the same 8-byte frame, with its CRC, as the
                            // serial path, and it checks the reply in the same CRC-based way.
                            Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 194, (Byte)(asimetri >> 8), (Byte)asimetri);
                            // The frame is written only if the stream reports that it can write.
                            // The read below runs either way.
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                // This waits for the same fixed 500 ms as the serial path before
                                // reading.
                                Thread.Sleep(500);
                                // Unlike the serial path, the TCP path clears the whole buffer
                                // before each read, so no earlier reply's bytes remain in it.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns how many bytes were received, up to the buffer
                                // size. That count, not the buffer length, marks where the CRC
                                // bytes sit.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC covers everything except the last two received bytes.
                                int crc = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc_degeri = BitConverter.GetBytes(crc);
                                // The acceptance rule matches the serial path: same device ID,
                                // echoed function code 6, and the last two bytes equal to bytes 1
                                // and 0 of the computed CRC.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[numberOfBytesRead - 2] == crc_degeri[1] && receive_buffer[numberOfBytesRead - 1] == crc_degeri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // This marks the setting sent with 194 as accepted over TCP.
                                    ok1 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }

                            }
                        }
                        catch { }
                        // The second TCP step sends the wait value with 195 and sets ok2 on a
                        // valid reply.
                        try
                        {
                            Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 195, (Byte)(bekleme >> 8), (Byte)bekleme);
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                // Waits for the same 500 ms before reading the second reply from
                                // the stream.
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc_degeri = BitConverter.GetBytes(crc);
                                // This uses the same ID, function-code and byte-swapped CRC rule
                                // as the first TCP step, measured against this read's byte count.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[numberOfBytesRead - 2] == crc_degeri[1] && receive_buffer[numberOfBytesRead - 1] == crc_degeri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    ok2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // The third TCP step sends the reset value with 196 and sets ok3 on a
                        // valid reply.
                        try
                        {
                            Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 196, (Byte)(reset >> 8), (Byte)reset);
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The whole buffer is cleared again, so only this step's bytes are
                                // checked.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc_degeri = BitConverter.GetBytes(crc);
                                // ok3 is set only if this reply passes the same ID, function-code
                                // and CRC rule.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[numberOfBytesRead - 2] == crc_degeri[1] && receive_buffer[numberOfBytesRead - 1] == crc_degeri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    ok3 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // The fourth TCP step sends the hysteresis value with 197 and sets ok4 on
                        // a valid reply.
                        try
                        {
                            Register.RegisterIslem(send_buffer, ModbusID, 6, 11, 197, (Byte)(histerezis >> 8), (Byte)histerezis);
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // As in the other steps, a read that times out throws, the
                                // exception is swallowed, and ok4 stays 0.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc_degeri = BitConverter.GetBytes(crc);
                                // This is the last acceptance check. The four flags then feed the
                                // message cascade below.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[numberOfBytesRead - 2] == crc_degeri[1] && receive_buffer[numberOfBytesRead - 1] == crc_degeri[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    ok4 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }


                        // This is the same combination list and messages as the serial branch.
                        // Flag combinations not listed show no message.
                        if (ok1 == 1 && ok2 == 1 && ok3 == 1 && ok4 == 1)
                        {
                            // Shown only when all four TCP writes were confirmed by valid replies.
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        else if (ok1 == 1 && ok2 == 0 && ok3 == 0 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 1 && ok2 == 1 && ok3 == 0 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 1 && ok2 == 0 && ok3 == 0 && ok4 == 1)
                        {
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 1 && ok3 == 0 && ok4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 1 && ok2 == 1 && ok3 == 1 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 0 && ok3 == 0 && ok4 == 0)
                        {
                            // Shown when none of the four TCP steps produced a valid reply.
                            MessageBox.Show(LangTur.GerilimAsimetri + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 1 && ok3 == 0 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 0 && ok3 == 1 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 0 && ok3 == 0 && ok4 == 1)
                        {
                            MessageBox.Show(LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 1 && ok3 == 1 && ok4 == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 1 && ok3 == 1 && ok4 == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (ok1 == 0 && ok2 == 0 && ok3 == 1 && ok4 == 1)
                        {
                            MessageBox.Show(LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimAsimetri + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi);
                        }
                    }
                   catch { }
                    
                }
               
            }
            // The label is hidden on every path that reaches this line: after the serial run,
            // after the TCP run, or when neither link was chosen. The serial early return hides it
            // on its own.
            toolVeriAl.Visible = false;
        }

    }
}
