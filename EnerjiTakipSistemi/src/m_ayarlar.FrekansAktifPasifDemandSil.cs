/*
 * Two click handlers on the settings form each send a single Modbus write-single-register request
 * (function code 6) to the device and check that the device's reply is valid. The first handler
 * switches the below-frequency setting between active and passive, using the button's own caption
 * as the current state. The second handler clears the stored demand. Both handlers pick serial or
 * TCP/IP from the saved settings, build the 8-byte request with Register.RegisterIslem, wait, and
 * read the reply into the form's shared receive_buffer. They accept the reply only if its slave
 * id, its function code 6 and its trailing CRC all match.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EnerjiTakipSistemi.Model;
using System.IO.Ports;
using EnerjiTakipSistemi.Class;
using System.Threading;
using System.Deployment.Application;
using EnerjiTakipSistemi.Lang;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        #region btn_frekans_yuk_aktifpasif


        /// <summary>
        ///  - DATA -📟
        ///      * Below Frequency Aktif/Pasif
        ///          Register Değeri           - [0 - 1]   - Pasif - Aktif
        /// </summary>
        private void btn_frekans_aktifpasif_Click(object sender, EventArgs e)
        {
            // The status label is shown while the exchange runs and hidden again when the handler
            // ends, so any status text set below stays on screen only until the handler returns.
            toolVeriAl.Visible = true;
            //İlk Değerler Sıfırlanıyor
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            byte[] b = new byte[8];
            byte id = System.Convert.ToByte(settings.ModbusID);
            string addr = settings.ETHID;
            // The address and port choose the transport. An empty address with port 0 means
            // serial, and a non-empty address with a non-zero port means TCP. If only one of the
            // two is set, neither branch runs, nothing is sent, and the label is simply hidden.
            int port = System.Convert.ToInt16(settings.ETHPORT);
            int timeout = System.Convert.ToInt32(settings.ETHTimeout);

            // Haberleşme Seri Port İle Yapılıyorsa
            if (addr == "" & port == 0)
            {
                // Port parameters are copied only while the port is closed, because SerialPort
                // does not allow PortName to be changed on an open port.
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
                    catch (Exception)
                    {
                        // When Open fails, the error is shown here and the IsOpen check below
                        // skips the write, so no request goes out.
                        toolVeriAl.Visible = true;
                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                        toolVeriAl.ForeColor = Color.Red;
                        MessageBox.Show(Lang.LangTur.HaberlesmeKurulamadi);
                    }
                }
                if (settings.comport.IsOpen)
                {
                    // The button caption is the only record of the current state. A caption equal
                    // to Pasif sends value 1 to switch the setting on, and any other caption,
                    // Aktif included, sends value 0.
                    if (btn_frekans_yuk_aktifpasif.Text == Lang.LangTur.Pasif)
                    {
                        // RegisterIslem fills b with the request frame. Eight bytes is the size of
                        // a Modbus function-6 request: id, function, two register bytes, two value
                        // bytes and two CRC bytes.
                        Register.RegisterIslem(b, id, 6, 11, 238, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(b, 0, b.Length);
                            // The 500 ms pause gives the device time to answer. BytesToRead below
                            // counts only the bytes that have arrived by then.
                            Thread.Sleep(500);
                            // global_length was set to 0 on entry, so this clears nothing here.
                            // The Read below overwrites the first global_length bytes of the
                            // buffer.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Capping the count at the buffer's size keeps Read from writing past
                            // the end of receive_buffer when more bytes are waiting.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over everything except the last two bytes, which
                            // carry the CRC the device sent.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            // BitConverter puts the low byte first, so the frame's second-to-last
                            // byte must equal bits 8–15 and its last byte bits 0–7. For example,
                            // crc 0x1234 gives crcBytes {0x34, 0x12}, and the reply must end 0x12,
                            // 0x34.
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcBytes[1] && receive_buffer[global_length - 1] == crcBytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                // The caption and colour change only after a verified reply, so
                                // the button keeps showing the device's last confirmed state.
                                btn_frekans_yuk_aktifpasif.Text = Lang.LangTur.Aktif;
                                btn_frekans_yuk_aktifpasif.BackColor = System.Drawing.Color.Green;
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
                    else
                    {
                        // This is the reverse write. Value 0 is sent, and on success the caption
                        // goes back to Pasif on a red background.
                        Register.RegisterIslem(b, id, 6, 11, 238, 0, 0);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(b, 0, b.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            // The same id, function and CRC check as in the activate branch
                            // decides between the success and failure status.
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcBytes[1] && receive_buffer[global_length - 1] == crcBytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                btn_frekans_yuk_aktifpasif.Text = Lang.LangTur.Pasif;
                                btn_frekans_yuk_aktifpasif.BackColor = System.Drawing.Color.Red;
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
                }
            }
            // Haberleşme TCP/IP ile Yapılıyorsa
            else if (addr != "" & port != 0)
            {
                // Ethernet() is called to connect when there is no socket or it is not connected.
                // Connected is then checked again, so if that attempt fails nothing is sent.
                if (settings.client.Client == null || !settings.client.Connected)
                    Ethernet();

                if (settings.client.Connected)
                {
                    // The stream is kept in the form's stream field. The 600 ms pause runs before
                    // the read timeout is set and any data is written.
                    stream = settings.client.GetStream();
                    Thread.Sleep(600);
                    // NetworkStream.ReadTimeout is in milliseconds. When no reply arrives in time,
                    // Read throws and control goes to the catch below.
                    stream.ReadTimeout = timeout;
                    try
                    {
                        if (btn_frekans_yuk_aktifpasif.Text == Lang.LangTur.Pasif)
                        {
                            Register.RegisterIslem(b, id, 6, 11, 238, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(b, 0, b.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Here the reply length is local, so the whole buffer is cleared
                                // rather than only the span the last reply used.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns however many bytes are available, up to the buffer
                                // size, after the 500 ms wait. That count alone sets where the CRC
                                // is expected.
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                // A reply is accepted only if its id matches ModbusID, its
                                // function is 6, and its last two bytes match the computed CRC
                                // high byte then low byte.
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[length - 2] == crcBytes[1] && receive_buffer[length - 1] == crcBytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    btn_frekans_yuk_aktifpasif.Text = Lang.LangTur.Aktif;
                                    btn_frekans_yuk_aktifpasif.BackColor = System.Drawing.Color.Green;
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
                        else
                        {
                            // This is the TCP form of the deactivate write, with value 0 and the
                            // same register arguments.
                            Register.RegisterIslem(b, id, 6, 11, 238, 0, 0);
                            if (stream.CanWrite)
                            {
                                stream.Write(b, 0, b.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crcBytes = BitConverter.GetBytes(crc);
                                if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[length - 2] == crcBytes[1] && receive_buffer[length - 1] == crcBytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // On a verified reply the caption becomes Pasif and the
                                    // background red, matching the serial branch.
                                    btn_frekans_yuk_aktifpasif.Text = Lang.LangTur.Pasif;
                                    btn_frekans_yuk_aktifpasif.BackColor = System.Drawing.Color.Red;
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
                    }
                    catch
                    {

                    }
                }
            }
            // Exceptions thrown during the TCP exchange are swallowed by the empty catch above, so
            // a timeout leaves the caption unchanged and shows no message before the label is
            // hidden here.
            toolVeriAl.Visible = false;
        }
        #endregion

        #region btn_demandSil


        /// <summary>
        /// - DATA -📟
        ///      * Demand Sıfırlama
        /// </summary>
        private void btn_demandSil_Click(object sender, EventArgs e)
        {
            // There is no state to toggle here. Each click sends the same fixed write with value
            // 1, and the reply is then checked the same way as in the frequency handler.
            toolVeriAl.Visible = true;
            //İlk Değerler Sıfırlanıyor
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            byte[] b = new byte[8];
            byte id = System.Convert.ToByte(settings.ModbusID);
            string addr = settings.ETHID;
            int port = System.Convert.ToInt16(settings.ETHPORT);
            int timeout = System.Convert.ToInt32(settings.ETHTimeout);

            // Haberleşme Seri Port İle Yapılıyorsa
            if (addr == "" & port == 0)
            {
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // Open failures are ignored silently here. If the port stays closed, the
                    // IsOpen check skips the whole exchange without any message.
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen)
                {

                    // The request uses function 6 with the register arguments 12, 22 and value 1,
                    // the same as the TCP branch.
                    Register.RegisterIslem(b, id, 6, 12, 22, 0, 1);

                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Write(b, 0, b.Length);
                        Thread.Sleep(500);
                        Array.Clear(receive_buffer, 0, global_length);
                        // The number of bytes read is whatever has arrived after the pause, capped
                        // at the buffer's size.
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                        settings.comport.Read(receive_buffer, 0, global_length);
                        int crc = Register.crc16(receive_buffer, global_length - 2);
                        byte[] crcBytes = BitConverter.GetBytes(crc);
                        // The check matches the one in the frequency handler: same slave id,
                        // function code 6, and CRC high byte then low byte in the last two
                        // positions.
                        if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcBytes[1] && receive_buffer[global_length - 1] == crcBytes[0])
                        {
                            toolVeriAl.Visible = true;
                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                            toolVeriAl.ForeColor = Color.DarkOliveGreen;
                            // MessageBox.Show blocks until it is dismissed, so the green status
                            // stays visible with the message and is hidden only at the end of the
                            // handler.
                            MessageBox.Show(Lang.LangTur.KayitliDemandSil);
                        }
                        else
                        {
                            toolVeriAl.Visible = true;
                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                            toolVeriAl.ForeColor = Color.Red;
                            // A reply that fails the check asks the user to try again; the
                            // device's state is not read back.
                            MessageBox.Show(Lang.LangTur.TekrarDeneyin);
                        }
                    }
                }
            }
            // Haberleşme TCP/IP ile Yapılıyorsa
            else if (addr != "" & port != 0)
            {
                // As in the frequency handler, a missing or closed socket triggers Ethernet(), and
                // nothing is sent unless it ends up connected.
                if (settings.client.Client == null || !settings.client.Connected)
                    Ethernet();

                if (settings.client.Connected)
                {
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    stream.ReadTimeout = timeout;
                    try
                    {
                        // The TCP branch sends the identical 8-byte request built the same way as
                        // the serial branch.
                        Register.RegisterIslem(b, id, 6, 12, 22, 0, 1);
                        if (stream.CanWrite)
                        {
                            stream.Write(b, 0, b.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // Read returns however many bytes are available, up to the buffer
                            // size, after the pause. A read timeout throws into the catch below.
                            int length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, length - 2);
                            byte[] crcBytes = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == id && receive_buffer[1] == 6 && receive_buffer[length - 2] == crcBytes[1] && receive_buffer[length - 1] == crcBytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                MessageBox.Show(Lang.LangTur.KayitliDemandSil);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                                MessageBox.Show(Lang.LangTur.TekrarDeneyin);
                            }
                        }
                    }
                    catch
                    {
                        // Unlike the frequency handler, exceptions from the TCP exchange, such as
                        // a read timeout, are reported here with the failure status and a retry
                        // message.
                        toolVeriAl.Visible = true;
                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                        toolVeriAl.ForeColor = Color.Red;
                        MessageBox.Show(Lang.LangTur.TekrarDeneyin);
                    }
                }
            }
            // The label is hidden once any message box has been closed, whichever transport branch
            // ran or if neither ran.
            toolVeriAl.Visible = false;
        }
            #endregion
        
        
  }
}
