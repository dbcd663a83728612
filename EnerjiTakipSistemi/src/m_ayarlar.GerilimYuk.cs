/*
 * Toggles one device setting by sending a write-single-register request (function code 6) to the
 * Modbus slave set in settings. It uses the serial port when no IP and port are configured, or the
 * TCP client when both are. The button's own caption holds the current state: when it reads Pasif
 * the handler writes 1, otherwise it writes 0. Only a reply whose slave id, function code and
 * trailing CRC all match flips the caption and colour. Each path sends the frame, waits, reads
 * into the shared receive_buffer and checks it, and the status label toolVeriAl is hidden again
 * when the handler ends.
 */
using System;
using System.Drawing;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs on the UI thread and uses Thread.Sleep, so each click blocks the form for about 0.5
        /// s on the serial path and about 1 s on the TCP path.
        /// </summary>
        private void btn_gerilim_yuk_Click(object sender, EventArgs e)
        {

            // Uyarı ileti mesajı tekrar görünür olsun 
            toolVeriAl.Visible = true;

            // Zeroing the first two bytes means an earlier reply's slave id and function code
            // cannot pass as the new reply's header, and resetting global_length makes the first
            // Array.Clear below clear nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // Aşağıdaki değerler ayarlar tabından gelmektedir.
            byte[] send_buffer = new byte[8]; // Register Yaz Yapılan     
            // slaveId must equal byte 0 of the reply for it to be accepted.
            byte slaveId = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            // An empty IP together with port 0 selects the serial path, and a non-empty IP with a
            // non-zero port selects TCP. Any other mix matches neither branch, so nothing is sent
            // and the label is just hidden again.
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            // 1.Seçenek (Seri Haberleşme)
            if (ip == "" && port == 0)
            {
                // Ana formdan açılan portu kapat yerine aynı ayarlarla bu formdaki portu aç

                if (!settings.comport.IsOpen)
                {
                    // Port parameters are copied only while the port is closed, which is when they
                    // must be set before Open.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;

                    // A failed Open is swallowed, and the IsOpen check below then skips the whole
                    // exchange, leaving the button state unchanged.
                    try { settings.comport.Open(); } catch { }
                }

                if (settings.comport.IsOpen)
                {

                    // Pasif means send 1 and become Aktif on success; any other caption, including
                    // Aktif, sends 0.
                    if (btn_gerilim_yuk.Text == Lang.LangTur.Pasif) // ilk hal pasif hal active etmek için = 1 gönder durum yazısına göre ayarlanacak
                    {
                        // Fills the 8-byte send_buffer with a function-6 request to slaveId; the
                        // final argument is the value written, 1 here to activate.
                        Register.RegisterIslem(send_buffer, slaveId, 6, 11, 188, 0, 1);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            // The fixed 500 ms wait gives the reply time to arrive before
                            // BytesToRead is sampled; a slower device gives a short read that
                            // fails the check.
                            Thread.Sleep(500);

                            // Clears only the bytes filled by the previous read, so nothing on the
                            // first pass because global_length was reset to 0.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Takes whatever bytes have arrived, capped at the buffer size so Read
                            // cannot run past receive_buffer.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            //Crc16 Doğrulaması
                            Int32 crc16_ = Register.crc16(receive_buffer, global_length - 2);
                            // The CRC is computed over all bytes except the last two. For example,
                            // with an 8-byte reply the CRC covers bytes 0–5, and byte 6 is
                            // compared with index 1 of these bytes and byte 7 with index 0.
                            Byte[] crc16_receive = BitConverter.GetBytes(crc16_);

                            // Accepts the reply only if it comes from the same slave, echoes
                            // function code 6 and carries a matching CRC.
                            if (receive_buffer[0] == slaveId && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc16_receive[1] && receive_buffer[global_length - 1] == crc16_receive[0])
                            {
                                // On success the caption becomes Aktif, so the next click sends 0.
                                ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                btn_gerilim_yuk.Text = Lang.LangTur.Aktif;
                                btn_gerilim_yuk.BackColor = Color.Green;
                            }
                            else
                            {
                                ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                            }
                        }
                    }
                    else
                    {
                        // Same request with value 0 to deactivate, validated the same way as the
                        // activate reply.
                        Register.RegisterIslem(send_buffer, slaveId, 6, 11, 188, 0, 0);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            //Crc16 Doğrulaması
                            Int32 crc16_ = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] crc16_receive = BitConverter.GetBytes(crc16_);

                            if (receive_buffer[0] == slaveId && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc16_receive[1] && receive_buffer[global_length - 1] == crc16_receive[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                // A valid reply returns the caption to Pasif in red so the next
                                // click sends 1; an invalid one leaves the caption unchanged.
                                btn_gerilim_yuk.Text = Lang.LangTur.Pasif;
                                btn_gerilim_yuk.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            // 2.Seçenek (TCP/IP Haberleşme)
            else if (ip != "" && port != 0)
            {
                // Calls Ethernet() when the client has no socket or is not connected, and the
                // Connected check below then decides whether anything is sent.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }

                if (settings.client.Connected)
                {
                    try
                    {
                        // stream is a form field, so the network stream obtained here stays
                        // reachable after the handler returns.
                        stream = settings.client.GetStream();

                        Thread.Sleep(500);

                        // ReadTimeout is in milliseconds, so ETHTimeout bounds how long Read
                        // blocks before throwing. The empty catch below swallows that, and the
                        // button stays unchanged.
                        stream.ReadTimeout = Convert.ToInt32(timeout);

                        // Same caption rule as the serial path: Pasif sends 1, anything else sends
                        // 0.
                        if (btn_gerilim_yuk.Text == Lang.LangTur.Pasif) // ilk hal pasif hal active etmek için = 1 gönder durum yazısına göre ayarlanacak
                        {
                            Register.RegisterIslem(send_buffer, slaveId, 6, 11, 188, 0, 1);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                // A second 500 ms wait before reading, on top of the one after
                                // GetStream.
                                Thread.Sleep(500);

                                // Unlike the serial path, the whole buffer is cleared, and one
                                // Read takes whatever the socket returns, up to the buffer size.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                //Crc16 Doğrulaması
                                Int32 crc16_ = Register.crc16(receive_buffer, (length - 2));
                                Byte[] crc16_receive = BitConverter.GetBytes(crc16_);

                                // The TCP reply is checked exactly like the serial one, trailing
                                // CRC included, so the device must answer over the socket with the
                                // same framing.
                                if (receive_buffer[0] == slaveId && receive_buffer[1] == 6 && receive_buffer[length - 2] == crc16_receive[1] && receive_buffer[length - 1] == crc16_receive[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Success here updates the label directly and sets the caption
                                    // to Aktif.
                                    btn_gerilim_yuk.Text = Lang.LangTur.Aktif;
                                    btn_gerilim_yuk.BackColor = Color.Green;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            // Deactivate request with value 0 over TCP.
                            Register.RegisterIslem(send_buffer, slaveId, 6, 11, 188, 0, 0);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                //Crc16 Doğrulaması
                                Int32 crc16_ = Register.crc16(receive_buffer, (length - 2));
                                Byte[] crc16_receive = BitConverter.GetBytes(crc16_);

                                if (receive_buffer[0] == slaveId && receive_buffer[1] == 6 && receive_buffer[length - 2] == crc16_receive[1] && receive_buffer[length - 1] == crc16_receive[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // A valid reply returns the caption to Pasif in red, ready to
                                    // send 1 on the next click.
                                    btn_gerilim_yuk.Text = Lang.LangTur.Pasif;
                                    btn_gerilim_yuk.BackColor = Color.Red;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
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
            
            // Uyarı ileti mesajı tekrardan gizlenecek
            toolVeriAl.Visible = false;
        }
    }
}
