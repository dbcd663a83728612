/*
 * Toggles three device functions on or off from the settings form by writing one Modbus register
 * with function 6 and confirming the reply. Each click handler follows the same path. It reads the
 * connection settings and picks the serial port when no Ethernet address and port are set, or the
 * TCP client when both are. It then builds an 8-byte frame with Register.RegisterIslem, sends it,
 * waits, reads the reply into the form's receive_buffer and checks address, function code and CRC.
 * The button's own text holds the state: Pasif sends 1 and any other text sends 0, and only a
 * confirmed reply flips text and colour. The handlers differ only in the button they use and the
 * fifth RegisterIslem argument (215, 220 or 227).
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        #region Demeraj-Alarmı Aktif Pasif İşlemleri
        /// <summary>
        /// Sends the on/off write for btn_dus_akim_set and updates that button from the device
        /// reply; the serial and TCP paths repeat the same send, wait and check steps, and on the
        /// TCP path every exception is swallowed so the button simply stays as it was.
        /// </summary>
        private void btn_dus_akim_set_Click(object sender, EventArgs e)
        {
            // Shows the status label while the request runs; it is hidden again at the end of the
            // handler on every path.
            toolVeriAl.Visible = true;
            // receive_buffer and global_length are form fields, so a reply from an earlier click
            // is still in them; zeroing the header bytes and the length here starts this request
            // from an empty reply.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] transmit_buffer = new byte[8];
            // Convert.ToByte requires the stored Modbus address to fit 0 to 255; the reply's first
            // byte must match it.
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHID = settings.ETHID;
            // Convert.ToInt16 holds the port to the Int16 range, so a stored port above 32767
            // throws OverflowException here, before any connection is tried. ETHTimeout is used
            // later as the network stream's read timeout in milliseconds.
            int ETHPort = Convert.ToInt16(settings.ETHPORT);
            int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // Serial mode needs both an empty address and port 0, and Ethernet mode needs both
            // set; with only one of them set neither branch runs and the click only shows and
            // hides the status label.
            if (ETHID == "" & ETHPort == 0)
            {
                // Line settings are copied onto the port only while it is closed, because
                // SerialPort does not allow PortName to change on an open port; a port that is
                // already open keeps the settings it was opened with and stays open after this
                // handler.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // When the port cannot be opened, for example when the name does not exist or
                    // another program holds the port, it stays closed and nothing is sent.
                    try { settings.comport.Open(); } catch { }
                }
                // A port that was already open and one just opened both reach this point; a failed
                // Open skips the whole request.
                if (settings.comport.IsOpen)//Eğer port açtıysa 1 işlem yap
                {
                    // The button text is the state: Pasif means off, so this branch writes 1 to
                    // turn the function on, and the else branch writes 0. If the reply is not
                    // confirmed the text is left unchanged, so the next click repeats the same
                    // write.
                    if (btn_dus_akim_set.Text == LangTur.Pasif)
                    {
                        // RegisterIslem fills the 8-byte transmit_buffer for a function 6 write to
                        // this device address; the last argument is the value written, 1 here.
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 215, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            // Waits half a second on the UI thread for the device to answer, so
                            // the form does not respond meanwhile. A reply that takes longer is
                            // read short or empty and then fails the check below.
                            Thread.Sleep(500);
                            // global_length was set to 0 at the start of the handler, so this
                            // clear removes no bytes; bytes past the new reply are never looked at
                            // because every check below is bounded by global_length.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Takes only what has arrived so far, capped at the buffer size, so a
                            // longer reply is cut to receive_buffer.Length bytes.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over every byte except the last two, which must
                            // carry it: for an 8-byte reply, crc16 covers bytes 0 to 5 and bytes 6
                            // and 7 are compared.
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            // On a little-endian machine CRC[0] is the low byte and CRC[1] the
                            // next one. The check below therefore expects the byte before last to
                            // equal bits 8 to 15 of crc16's result, and the last byte to equal
                            // bits 0 to 7.
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            // A reply confirms the write only with at least two bytes, this
                            // device's address, function code 6 and a matching CRC; global_length
                            // >= 2 is tested first so the short-circuit && never evaluates the
                            // negative indexes on an empty reply.
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Only a confirmed reply flips the button to Aktif and green; the
                                // success text on the status label is hidden again when the
                                // handler ends.
                                btn_dus_akim_set.Text = LangTur.Aktif;
                                btn_dus_akim_set.BackColor = Color.Green;
                            }
                            else
                            {
                                // On a missing or wrong reply the button keeps its text and
                                // colour, and only the status label shows the failure.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        // Same write with value 0, reached whenever the button text is anything
                        // other than Pasif.
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 215, 0, 0);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // A confirmed write of 0 returns the button to Pasif and red.
                                btn_dus_akim_set.Text = LangTur.Pasif;
                                btn_dus_akim_set.BackColor = Color.Red;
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
            else if (ETHID != "" & ETHPort != 0)
            {
                // A TcpClient with no underlying socket or no live connection is handed to
                // Ethernet(); Connected is checked again afterwards, so if that does not connect,
                // nothing is sent and the click ends without a message.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected) //Eğer port açtıysa 1 işlem yap
                {
                    // GetStream returns the connected client's network stream, kept in the form
                    // field stream; it is not closed here, so the client's connection remains open
                    // after the click.
                    stream = settings.client.GetStream(); // Saving the Steam Channel on Network
                    // This half-second wait and the one before the read both run on the UI thread,
                    // so one Ethernet click blocks the form for about a second plus any read time.
                    Thread.Sleep(500);
                    // ReadTimeout is in milliseconds; if no data arrives in time, the Read below
                    // throws IOException, which the empty catch swallows, leaving the button
                    // unchanged.
                    stream.ReadTimeout = ETHTimeout;
                    try
                    {
                        // Same toggle rule as the serial branch: Pasif writes 1, any other text
                        // writes 0.
                        if (btn_dus_akim_set.Text == LangTur.Pasif)
                        {
                            // The same 8-byte frame built for the serial path goes straight onto
                            // the TCP stream, with no extra header around it.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 215, 0, 1);
                            // If the stream cannot be written, the request is skipped but the read
                            // below still runs and waits for the timeout.
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared here, so
                                // bytes from an earlier, longer reply cannot remain behind this
                                // one.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns whatever has arrived, up to the buffer
                                // size, which may be less than the full reply; readLength is the
                                // count actually received, and 0 if the remote side closed the
                                // connection.
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // Same CRC rule as the serial path: crc16 covers readLength - 2
                                // bytes, and the last two bytes read are compared against its
                                // result.
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                // There is no length test here: when fewer than two bytes were
                                // read, the index readLength - 2 is negative and throws, and the
                                // catch turns that into no change to the button.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_dus_akim_set.Text = LangTur.Aktif;
                                    btn_dus_akim_set.BackColor = Color.Green;
                                }
                                else
                                {
                                    // As on the serial path, a failed check changes only the
                                    // status label.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            // Value 0 for any button text other than Pasif.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 215, 0, 0);
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // A confirmed write of 0 over TCP returns the button to Pasif
                                    // and red.
                                    btn_dus_akim_set.Text = LangTur.Pasif;
                                    btn_dus_akim_set.BackColor = Color.Red;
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
                    catch
                    {

                    }
                }
            }
            // The label is hidden on every path, after success and failure text alike, so no
            // message is left showing once the handler returns.
            toolVeriAl.Visible = false;
        }
        /// <summary>
        /// Same send-and-confirm toggle as btn_dus_akim_set_Click, for btn_asimetri_akim_set with
        /// 220 as the fifth RegisterIslem argument; the waits, reply checks and state rules are
        /// identical.
        /// </summary>
        private void btn_asimetri_akim_set_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] transmit_buffer = new byte[8];
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHID = settings.ETHID;
            int ETHPort = Convert.ToInt16(settings.ETHPORT);
            int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // Serial when ETHID is empty and the port is 0, TCP when both are set, nothing
            // otherwise.
            if (ETHID == "" & ETHPort == 0)
            {
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // As in the first handler, an exception from Open is swallowed and the IsOpen
                    // test below then skips sending.
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen)//Eğer port açtıysa 1 işlem yap
                {
                    // Pasif writes 1 and flips the button to Aktif on a confirmed reply; any other
                    // text writes 0 and flips it to Pasif.
                    if (btn_asimetri_akim_set.Text == LangTur.Pasif)
                    {
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 220, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            // global_length is 0 here from the reset above, so no bytes are
                            // cleared; the checks look only at the new reply's bytes.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The reply length is the byte count waiting after the 500 ms pause,
                            // capped at receive_buffer.Length.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            // The length test comes first, so a reply shorter than two bytes fails
                            // before any negative index is used.
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_asimetri_akim_set.Text = LangTur.Aktif;
                                btn_asimetri_akim_set.BackColor = Color.Green;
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
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 220, 0, 0);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_asimetri_akim_set.Text = LangTur.Pasif;
                                btn_asimetri_akim_set.BackColor = Color.Red;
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
            else if (ETHID != "" & ETHPort != 0)
            {
                // Connects through Ethernet() only if the client has no socket or is disconnected.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected) //Eğer port açtıysa 1 işlem yap
                {
                    stream = settings.client.GetStream(); // Saving the Steam Channel on Network
                    Thread.Sleep(500);
                    // The read timeout comes from settings.ETHTimeout in milliseconds; a timeout
                    // ends in the empty catch with the button unchanged.
                    stream.ReadTimeout = ETHTimeout;
                    try
                    {
                        if (btn_asimetri_akim_set.Text == LangTur.Pasif)
                        {
                            // Writes to the TCP stream the same frame that would go to the serial
                            // port.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 220, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Only one Read call is made; a reply split across packets can
                                // arrive short and then fail the CRC comparison.
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                // Without a length test, a read shorter than two bytes throws on a
                                // negative index, and the catch absorbs it.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_asimetri_akim_set.Text = LangTur.Aktif;
                                    btn_asimetri_akim_set.BackColor = Color.Green;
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
                            // Writes 0 whenever the button shows anything but Pasif.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 220, 0, 0);
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_asimetri_akim_set.Text = LangTur.Pasif;
                                    btn_asimetri_akim_set.BackColor = Color.Red;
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
                    catch
                    {

                    }
                }
            }
            // Hides the status label on every path before returning.
            toolVeriAl.Visible = false;
        }
        /// <summary>
        /// Same toggle for btn_demeraj_set with 227 as the fifth RegisterIslem argument; connection
        /// choice, waits, reply checks and failure handling match the two handlers above.
        /// </summary>
        private void btn_demeraj_set_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] transmit_buffer = new byte[8];
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHID = settings.ETHID;
            int ETHPort = Convert.ToInt16(settings.ETHPORT);
            int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // ETHID empty with port 0 selects serial, both set selects TCP, and a mix of the two
            // does nothing.
            if (ETHID == "" & ETHPort == 0)
            {
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A port that fails to open stays closed, and the request is not sent.
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen)//Eğer port açtıysa 1 işlem yap
                {
                    if (btn_demeraj_set.Text == LangTur.Pasif)
                    {
                        // Writes 1 when the button reads Pasif.
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 227, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            // Takes the bytes waiting after the pause, capped at
                            // receive_buffer.Length.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            // Confirmation needs at least two bytes, the device address, function
                            // code 6 and the CRC of all bytes before the last two; with 8 bytes,
                            // bytes 6 and 7 are checked against the CRC of bytes 0 to 5.
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_demeraj_set.Text = LangTur.Aktif;
                                btn_demeraj_set.BackColor = Color.Green;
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
                        // Writes 0 for any text other than Pasif.
                        Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 227, 0, 0);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CRCinfo = Register.crc16(receive_buffer, global_length - 2);
                            Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                            if (global_length >= 2 && receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == CRC[1] && receive_buffer[global_length - 1] == CRC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                btn_demeraj_set.Text = LangTur.Pasif;
                                btn_demeraj_set.BackColor = Color.Red;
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
            else if (ETHID != "" & ETHPort != 0)
            {
                // Reconnects through Ethernet() only when needed, and sends only if Connected is
                // true afterwards.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected) //Eğer port açtıysa 1 işlem yap
                {
                    stream = settings.client.GetStream(); // Saving the Steam Channel on Network
                    Thread.Sleep(500);
                    stream.ReadTimeout = ETHTimeout;
                    try
                    {
                        if (btn_demeraj_set.Text == LangTur.Pasif)
                        {
                            // Sends the same 8-byte frame over TCP.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 227, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                // A read shorter than two bytes throws here, and the catch leaves
                                // the button as it was.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_demeraj_set.Text = LangTur.Aktif;
                                    btn_demeraj_set.BackColor = Color.Green;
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
                            // Writes 0 over TCP for any text other than Pasif.
                            Register.RegisterIslem(transmit_buffer, ModbusID, 6, 11, 227, 0, 0);
                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int readLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRCinfo = Register.crc16(receive_buffer, readLength - 2);
                                Byte[] CRC = BitConverter.GetBytes(CRCinfo);
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 6 && receive_buffer[readLength - 2] == CRC[1] && receive_buffer[readLength - 1] == CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_demeraj_set.Text = LangTur.Pasif;
                                    btn_demeraj_set.BackColor = Color.Red;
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
                    catch
                    {

                    }
                }
            }
            // Hides the status label on every exit from the handler.
            toolVeriAl.Visible = false;
        }
        #endregion
    }
}
