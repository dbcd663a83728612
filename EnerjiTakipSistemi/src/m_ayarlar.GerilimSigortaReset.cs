/*
 * Sends Modbus function 0x06 single-register writes from two toggle buttons on the settings form
 * and shows the confirmed state on those buttons. It also unpacks a block of 16-bit values from
 * the shared receive buffer into form controls. Each click handler picks the transport from the
 * saved settings: the serial port when the Ethernet address is empty and the port is 0, or a TCP
 * stream when both are set. It builds an 8-byte request through Register.RegisterIslem, waits,
 * reads the reply into the form's receive_buffer, and accepts it only if the slave id, the
 * function code and the trailing CRC from Register.crc16 match. The button text is both the
 * displayed state and the input that decides whether 1 or 0 is written next, so the state flips
 * only when a reply is accepted.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Count of bytes taken from the serial port by the most recent read in either handler. It
        /// bounds the CRC check and how many bytes are cleared before the next serial read. Both
        /// handlers reset it to 0 on entry.
        /// </summary>
        public int global_length = 0;

        /// <summary>
        /// Toggles a write through RegisterIslem with the arguments 0x0B, 0xC8 and updates
        /// btn_gerilim_sigorta to match. All work runs inside the click event on the UI thread, so
        /// the sleeps below block the form for their full length.
        /// </summary>
        private void btn_gerilim_sigorta_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            // Zeroing the first two bytes means a stale reply from an earlier request cannot pass
            // the id and function-code test unless the new read overwrites these bytes.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] send_buffer = new byte[8];

            // Convert.ToByte throws if the configured id is outside 0–255, and nothing here
            // catches it.
            byte modbus_id = Convert.ToByte(settings.ModbusID);

            string ethid = settings.ETHID;
            int ethport = Convert.ToInt16(settings.ETHPORT);
            int ethtimeout = Convert.ToInt32(settings.ETHTimeout);

            // The serial path is chosen only when both Ethernet settings are blank. If exactly one
            // of them is set, neither branch below runs and the handler just hides the status
            // label.
            if (ethid == "" && ethport == 0)
            {
                // Port parameters are copied from settings only while the port is closed, so a
                // port that is already open keeps its earlier parameters.
                if (settings.comport.IsOpen == false)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // An open failure, such as a missing or busy port, is swallowed. The IsOpen
                    // test that follows then skips the whole exchange and shows no message.
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen == true)
                {

                    // The button's current text decides the request: Pasif sends value 1 and, on
                    // success, switches the button to Aktif. Any other text sends 0 and, on
                    // success, switches it to Pasif.
                    if (btn_gerilim_sigorta.Text == Lang.LangTur.Pasif)
                    {
                        // RegisterIslem is given the 8-byte send_buffer with the slave id,
                        // function 0x06 and four further bytes. This call and the one in the else
                        // branch differ only in the last byte, 1 versus 0.
                        Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xC8, 0x00, 0x01); //Sigorta 1

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            // The fixed 500 ms wait is the only pacing before reading. Whatever
                            // bytes have arrived by then are taken as the whole reply.
                            Thread.Sleep(500);

                            // global_length is still 0 from the handler's entry, so this clears
                            // nothing on this call. Bytes beyond the new read keep their old
                            // values, but the checks below do not inspect them.
                            Array.Clear(receive_buffer, 0, global_length);
                            
                            // Reads only what is already buffered. If more bytes are pending than
                            // receive_buffer holds, only receive_buffer.Length bytes are read and
                            // the rest stay queued in the port for the next request.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC is computed over everything except the last two received
                            // bytes, which are expected to carry it.
                            int crc = Register.crc16(receive_buffer, global_length - 2);

                            // BitConverter.GetBytes(int) returns 4 bytes in machine order. On a
                            // little-endian PC, crc_bytes[0] holds bits 0–7 and crc_bytes[1] holds
                            // bits 8–15.
                            byte[] crc_bytes = BitConverter.GetBytes(crc);


                            // Accepts the reply only if it starts with this slave's id and
                            // function 0x06 and ends with crc_bytes[1] then crc_bytes[0]. For
                            // example, a computed crc of 0x1234 gives crc_bytes {0x34, 0x12, 0,
                            // 0}, so the last two bytes must be 0x12, 0x34.
                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_bytes[1] && receive_buffer[global_length - 1] == crc_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Only an accepted reply changes the button, so its text stays in
                                // step with the last write the device confirmed.
                                btn_gerilim_sigorta.Text = Lang.LangTur.Aktif;
                                btn_gerilim_sigorta.BackColor = Color.Green;
                            }

                            else
                            {
                                // On a rejected reply the button text is left as it was, so the
                                // next click repeats the same request.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }

                    else
                    {
                        // Same exchange as above with value 0, which switches the setting back
                        // off.
                        Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xC8, 0x00, 0x00); //Sigorta Iptal 

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);

                            byte[] crc_bytes = BitConverter.GetBytes(crc);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_bytes[1] && receive_buffer[global_length - 1] == crc_bytes[0])

                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // A confirmed off-write returns the button to Pasif and red, so
                                // the next click sends 1 again.
                                btn_gerilim_sigorta.Text = Lang.LangTur.Pasif;
                                btn_gerilim_sigorta. BackColor = Color.Red;
                            }

                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }

            else if(ethid !="" && ethport !=0)
            {
                // Ethernet() is called to connect when the client has no socket or reports itself
                // disconnected. Connected reflects the socket's state as of its last operation, so
                // a dropped link may go unnoticed until a read or write fails.
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    Ethernet();
                }

                // If connecting failed, nothing is sent and control falls through to hiding the
                // status label.
                if (settings.client.Connected == true)
                {
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // NetworkStream.ReadTimeout is in milliseconds. A read that times out throws
                    // IOException, which the empty catch below absorbs, leaving the buttons
                    // unchanged.
                    stream.ReadTimeout = ethtimeout;

                    {
                        // Any exception from the write, the read or the CRC check in this block is
                        // swallowed silently; the user only sees the status label disappear at the
                        // end.
                        try
                        {
                            if (btn_gerilim_sigorta.Text == Lang.LangTur.Pasif)
                            {
                                // 200 is 0xC8 in decimal, so this request matches the serial one
                                // and only the transport differs.
                                Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 200, 0, 1); //Sigorta 1
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }

                                // Unlike the serial path, the TCP path clears the whole
                                // receive_buffer before reading, so no bytes from an earlier reply
                                // survive beyond the new data.
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    
                                    // A single Read returns whatever has arrived so far, up to the
                                    // buffer length. Its return value, not global_length, bounds
                                    // the CRC check here, and global_length stays 0 on this path.
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);

                                    byte[] crc_bytes = BitConverter.GetBytes(crc);

                                    // Same acceptance rule as on the serial path, applied to the
                                    // first length bytes.
                                    if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crc_bytes[1] && receive_buffer[length - 1] == crc_bytes[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_gerilim_sigorta.Text = Lang.LangTur.Aktif;
                                        btn_gerilim_sigorta.BackColor = Color.Green;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                // Turns the setting off over TCP with value 0; a confirmed reply
                                // returns the button to Pasif.
                                Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xC8, 0, 0); //Sigorta İptal
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }

                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);

                                    byte[] crc_bytes = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crc_bytes[1] && receive_buffer[length - 1] == crc_bytes[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_gerilim_sigorta.Text = Lang.LangTur.Pasif;
                                        btn_gerilim_sigorta.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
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
            }
            // Runs on every path, including when no transport is configured or the port failed to
            // open, so the status label is always hidden when the handler returns. The success or
            // failure text set above stays in the label until it is next shown.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Same toggle as btn_gerilim_sigorta_Click, but it writes with the arguments 0x0B, 0xCA
        /// and drives btn_gerilim_reset. Both handlers share receive_buffer and global_length.
        /// </summary>
        private void btn_gerilim_reset_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] send_buffer = new byte[8];
            
            byte modbus_id = Convert.ToByte(settings.ModbusID);

            string ethid = settings.ETHID;
            int ethport = Convert.ToInt16(settings.ETHPORT);
            int ethtimeout = Convert.ToInt32(settings.ETHTimeout);

            // As in the other handler, a half-filled Ethernet setting (an address without a port,
            // or a port without an address) sends nothing.
            if (ethid == "" && ethport == 0)
            {
                if (settings.comport.IsOpen == false)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen == true)
                {
                    // Pasif text sends 1 and, if confirmed, shows Aktif in green. Otherwise 0 is
                    // sent and a confirmed reply shows Pasif in red.
                    if (btn_gerilim_reset.Text == Lang.LangTur.Pasif)
                    {

                        Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xCA, 0x00, 0x01);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);

                            // global_length was reset to 0 at entry, so nothing is cleared here.
                            // Only the zeroed first two bytes guard against a stale header.
                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);

                            byte[] crc_bytes = BitConverter.GetBytes(crc);


                            // The reply must echo this id and function 0x06 and end with
                            // crc_bytes[1] then crc_bytes[0], the same rule as in the other
                            // handler.
                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_bytes[1] && receive_buffer[global_length - 1] == crc_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_gerilim_reset.Text = Lang.LangTur.Aktif;
                                btn_gerilim_reset.BackColor = Color.Green;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }

                    else
                    {

                        // The value-0 version of the request above, differing only in its final
                        // byte.
                        Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xCA, 0x00, 0x00);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);

                            byte[] crc_bytes = BitConverter.GetBytes(crc);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_bytes[1] && receive_buffer[global_length - 1] == crc_bytes[0])

                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_gerilim_reset.Text = Lang.LangTur.Pasif;
                                btn_gerilim_reset.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }

            else if (ethid != "" && ethport != 0)
            {
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    Ethernet();
                }

                if (settings.client.Connected == true)
                {
                    stream = settings.client.GetStream();
                    // This path waits 600 ms after getting the stream, against 500 ms in the other
                    // handler. The read below still waits its own 500 ms after writing.
                    Thread.Sleep(600);
                    stream.ReadTimeout = ethtimeout;

                    {
                        try
                        {
                            if (btn_gerilim_reset.Text == Lang.LangTur.Pasif)
                            {
                                // 202 equals 0xCA, which matches the serial request for this
                                // button.
                                Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 202, 0, 1);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }

                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    
                                    // Reads whatever has arrived within the read timeout, up to
                                    // the buffer length. A shorter reply is still checked, with
                                    // the CRC taken over length - 2 bytes.
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);

                                    byte[] crc_bytes = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crc_bytes[1] && receive_buffer[length - 1] == crc_bytes[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_gerilim_reset.Text = Lang.LangTur.Aktif;
                                        btn_gerilim_reset.BackColor = Color.Green;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;

                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;

                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                // Writes value 0 over TCP; a confirmed reply turns the button back
                                // to Pasif.
                                Register.RegisterIslem(send_buffer, modbus_id, 0x06, 0x0B, 0xCA, 0, 0);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }

                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);

                                    byte[] crc_bytes = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crc_bytes[1] && receive_buffer[length - 1] == crc_bytes[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;

                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        btn_gerilim_reset.Text = Lang.LangTur.Pasif;
                                        btn_gerilim_reset.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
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
            }
            // Hides the status label on every exit path, as at the end of the other handler.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Unpacks six big-endian 16-bit values from receive_buffer[3] through receive_buffer[14]
        /// and shows them in the form's controls. It does no id or CRC check of its own and relies
        /// on receive_buffer already holding at least 15 bytes of the reply to show.
        /// </summary>
        private void Akim_Ayar()
        {
            float REG_SigortaSet_Bilgi = 0;
            float REG_OtomatikReset = 0;
            float REG_DemerajSet = 0;
            float REG_DemerajZamani = 0;
            float REG_DemerajCarpani = 0;

            // Each value is read high byte first: bytes 0x01, 0xF4 at indices 3 and 4 give (0x01
            // << 8) | 0xF4 = 500. Indices 0 to 2 are not read.
            Akim_Trafo = (receive_buffer[3] << 8 | receive_buffer[4]);

            REG_OtomatikReset = (receive_buffer[5] << 8 | receive_buffer[6]);
            // This value goes into no text field; it only drives btn_akim_sigorta_set below.
            REG_SigortaSet_Bilgi = (receive_buffer[7] << 8 | receive_buffer[8]);
            REG_DemerajSet = (receive_buffer[9] << 8 | receive_buffer[10]);
            REG_DemerajZamani = (receive_buffer[11] << 8 | receive_buffer[12]);
            // Only this value is scaled: a raw 25 becomes 2.5f.
            REG_DemerajCarpani = (receive_buffer[13] << 8 | receive_buffer[14]) / 10f;


            nm_ato.Text = Convert.ToString(Akim_Trafo);
            nm_demeraj_zamani.Text = Convert.ToString(REG_DemerajZamani);
            // Convert.ToString on a float follows the current culture's decimal separator, so 2.5
            // appears as 2,5 under a culture that uses a comma.
            nm_demeraj_carpani.Text = Convert.ToString(REG_DemerajCarpani);

            // Each flag is read as 0 or 1. Any other raw value matches neither branch and leaves
            // the button's colour and text as they were.
            if (REG_OtomatikReset == 0)
            {
                btn_akim_otoreset_set.BackColor = Color.Red;
                btn_akim_otoreset_set.Text = Lang.LangTur.Pasif;
            }
            else if (REG_OtomatikReset == 1)
            {
                btn_akim_otoreset_set.BackColor = Color.Green;
                btn_akim_otoreset_set.Text = Lang.LangTur.Aktif;
            }

            // Same 0/1 mapping, applied to the value from indices 9 and 10.
            if (REG_DemerajSet == 0)
            {
                btn_demeraj_set.BackColor = Color.Red;
                btn_demeraj_set.Text = Lang.LangTur.Pasif;
            }
            else if (REG_DemerajSet == 1)
            {
                btn_demeraj_set.BackColor = Color.Green;
                btn_demeraj_set.Text = Lang.LangTur.Aktif;
            }

            // Same 0/1 mapping, applied to the value from indices 7 and 8.
            if (REG_SigortaSet_Bilgi == 0)
            {
                btn_akim_sigorta_set.BackColor = Color.Red;
                btn_akim_sigorta_set.Text = Lang.LangTur.Pasif;
            }
            else if (REG_SigortaSet_Bilgi == 1)
            {
                btn_akim_sigorta_set.BackColor = Color.Green;
                btn_akim_sigorta_set.Text = Lang.LangTur.Aktif;
            }
        }
    }
}
