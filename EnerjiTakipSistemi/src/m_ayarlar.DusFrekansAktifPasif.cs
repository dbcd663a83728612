/*
 * Switches a single setting on a Modbus device on or off from a settings-form button, over either
 * a serial port or a TCP connection, whichever the stored settings choose. Each click builds an
 * 8-byte write-single-register request (function code 6) through Register.RegisterIslem and sends
 * it. After a fixed pause it reads the reply and checks the device ID, the function code and a CRC
 * computed by Register.crc16. Only a reply that passes all three checks flips the button's caption
 * and colour, so the caption itself records the state the device last confirmed. The fields
 * receive_buffer, global_length and stream are shared with the rest of the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using System.Threading;
using EnerjiTakipSistemi.Lang;
using System.Diagnostics.Eventing.Reader;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Net.NetworkInformation;



namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Click handler whose Pasif/Aktif caption decides the value written: Pasif sends 1 and,
        /// once confirmed, becomes Aktif; anything else sends 0 and becomes Pasif. On a failed
        /// exchange the caption stays the same, so the next click retries the same value.
        /// </summary>
        private void btn_frekans_dus_aktifpasif_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            // Zeroing the first two bytes stops an earlier reply's ID and function code from
            // passing the checks below if no new bytes arrive.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // Sized for the request frame RegisterIslem fills: ID, function code, two address
            // bytes, two value bytes and a two-byte CRC.
            byte[] buffer = new byte[8];
            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            // Convert.ToInt16 throws OverflowException for port values above 32767.
            int port = Convert.ToInt16(settings.ETHPORT);
            int Timout = Convert.ToInt32(settings.ETHTimeout);

            // An empty IP with port 0 selects serial. A non-empty IP with a non-zero port selects
            // Ethernet. Mixed settings, such as IP "" with port 502, match neither branch, so
            // nothing is sent.
            if (ip == "" & port == 0)
            {
                // Serial parameters are copied from settings only when the port is closed, so
                // changes made while it is open take effect after it is reopened.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try
                    {
                        // If Open fails, the error status is shown and the IsOpen check below
                        // skips sending.
                        settings.comport.Open();
                    }
                    catch
                    {
                        toolVeriAl.Visible = true;
                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                        toolVeriAl.Image = Properties.Resources.close_button;
                        toolVeriAl.ForeColor = Color.Red;
                    }
                }
                if (settings.comport.IsOpen)
                {
                    if (btn_frekans_dus_aktifpasif.Text == LangTur.Pasif)
                    {
                        // The last argument is the value written to the register: 1 when enabling
                        // here, 0 in the else branch.
                        Register.RegisterIslem(buffer, ModbusID, 6, 11, 243, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer, 0, buffer.Length);
                            // A fixed 500 ms wait lets the device reply before BytesToRead is
                            // sampled; whatever has arrived by then is taken as the whole reply.
                            Thread.Sleep(500);
                            // global_length was reset to 0 at the start of the handler, so this
                            // clears no bytes; only the two bytes zeroed earlier are guaranteed
                            // fresh.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read length is capped at the buffer size, so a longer burst is
                            // cut to fit receive_buffer.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC covers every byte except the last two, which hold the CRC
                            // the device sent.
                            int deger = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ki = BitConverter.GetBytes(deger);
                            // The reply must echo the ModbusID and function code 6. Its last two
                            // bytes must match the computed CRC, with ki[1] compared to the
                            // second-to-last byte and ki[0] to the last. For example, a computed
                            // value 0x1234 requires the frame to end 0x12, 0x34.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ki[1] && receive_buffer[global_length - 1] == ki[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Caption and colour change only after a verified reply, keeping
                                // the button in step with the device.
                                btn_frekans_dus_aktifpasif.Text = LangTur.Aktif;
                                btn_frekans_dus_aktifpasif.BackColor = Color.Green;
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

                    else
                    {
                        // Same exchange as the enable path, but it writes 0 and on success returns
                        // the button to Pasif in red.
                        Register.RegisterIslem(buffer, ModbusID, 6, 11, 243, 0, 0);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(buffer, 0, buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int deger = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ki = BitConverter.GetBytes(deger);
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ki[1] && receive_buffer[global_length - 1] == ki[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_frekans_dus_aktifpasif.Text = LangTur.Pasif;
                                btn_frekans_dus_aktifpasif.BackColor = Color.Red;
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
                }
            }
            else if (ip != "" & port !=0)
            {
                // Ethernet() is called when the socket has never been created or has dropped; if
                // it still is not connected afterwards, nothing is sent.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    // The stream is stored in the form's field so other handlers reuse the same
                    // connection.
                    stream = settings.client.GetStream();
                    Thread.Sleep(600);
                    // The timeout comes from settings in milliseconds and applies to the blocking
                    // Read below.
                    stream.ReadTimeout = Timout;

                    // Any socket or stream exception, including a read timeout, is swallowed by
                    // the empty catch. In that case the status text from earlier is left
                    // unchanged.
                    try
                    {
                        if (btn_frekans_dus_aktifpasif.Text == LangTur.Pasif)
                        {
                            Register.RegisterIslem(buffer, ModbusID, 6, 11, 243, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read call is treated as the complete reply; its return
                                // value, not the buffer size, sets where the CRC and trailing
                                // bytes are looked for.
                                int recieve_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int deger = Register.crc16(receive_buffer, recieve_length - 2);
                                byte[] ki = BitConverter.GetBytes(deger);
                                // Same ID, function code and CRC check as the serial path, using
                                // the byte count returned by Read.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[recieve_length - 2] == ki[1] && receive_buffer[recieve_length - 1] == ki[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_frekans_dus_aktifpasif.Text = LangTur.Aktif;
                                    btn_frekans_dus_aktifpasif.BackColor = Color.Green;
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


                        else
                        {
                            // Disable request over TCP, which writes 0; on a verified reply the
                            // button returns to Pasif in red.
                            Register.RegisterIslem(buffer, ModbusID, 6, 11, 243, 0, 0);
                            if (stream.CanWrite)
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int recieve_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int deger = Register.crc16(receive_buffer, recieve_length - 2);
                                byte[] ki = BitConverter.GetBytes(deger);
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[recieve_length - 2] == ki[1] && receive_buffer[recieve_length - 1] == ki[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_frekans_dus_aktifpasif.Text = LangTur.Pasif;
                                    btn_frekans_dus_aktifpasif.BackColor = Color.Red;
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

                    }
                    catch { }
                }
            }
            // The status item is hidden when the handler finishes, whichever branch ran.
            toolVeriAl.Visible = false;
        }
    }
}
