/*
 * Three button handlers write single device registers and show whether the device acknowledged
 * each write. Each handler builds an 8-byte request with Register.RegisterIslem. It sends the
 * request over the serial port when the Ethernet IP is empty and the port is 0, or over the TCP
 * stream when both are set. It then waits, reads the reply into the shared receive_buffer and
 * accepts the reply only if the reply's first byte is the device id, its second byte is 0x06 and
 * its last two bytes match Register.crc16. Two handlers flip a register between 1 and 0 and use
 * their button's text as the current state. The third writes two numeric fields in turn and
 * reports which of the two writes were acknowledged.
 */
using System;
using System.Data;
using System.Drawing;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Class;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        #region btn_sifre_Click
        /// <summary>
        /// Toggles register 19 and uses the button text as the state. When the text equals
        /// LangTur.Pasif it writes 1 and, on a valid reply, shows LangTur.Aktif. Otherwise it
        /// writes 0 and shows LangTur.Pasif. If the reply fails the check, the text and colour stay
        /// as they were, so the button keeps showing the last acknowledged state.
        /// </summary>
        private void btn_sifre_Click(object sender, EventArgs e)
        {
            // The status label is shown for the whole exchange and hidden again at the end of the
            // handler.
            toolVeriAl.Visible = true;

            #region clear buffer paraemters
            // With the first two bytes zeroed, a serial read that returns nothing leaves
            // receive_buffer[1] at 0, which can never equal 0x06, so an empty reply is rejected.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // The shared length is reset so the Array.Clear before the serial read clears no bytes
            // on this pass.
            global_length = 0;
            #endregion

            #region parameters
            // RegisterIslem fills this 8-byte request, and each branch sends all 8 bytes.
            byte[] write = new byte[8];
            // Convert.ToByte throws for an id outside 0 to 255 or for non-numeric text, before any
            // port is touched.
            byte id = Convert.ToByte(settings.ModbusID);
            String IP = settings.ETHID;
            // The port text must fit a signed 16-bit value, or Convert.ToInt16 throws before
            // anything is sent.
            int Port = Convert.ToInt16(settings.ETHPORT);
            // This value is later assigned to NetworkStream.ReadTimeout, which counts
            // milliseconds.
            int EthTimeout = Convert.ToInt32(settings.ETHTimeout);
            #endregion

            #region communication type
            // Serial is used only when both IP and port are unset, and Ethernet only when both are
            // set. A mixed setting, such as an IP with port 0, matches neither branch, so nothing
            // is sent and the label is just hidden again.
            if (IP == "" & Port == 0)
            {
                #region com settings
                // The port settings are copied only while the port is closed, because SerialPort
                // rejects a PortName change on an open port.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A failed Open is swallowed here. The IsOpen test below then skips the whole
                    // exchange, with no message shown.
                    try { settings.comport.Open(); } catch { }
                }
                #endregion
                if (settings.comport.IsOpen)
                {
                    #region op

                    // The text comparison decides the value to write: a button showing the Pasif
                    // text is being switched on.
                    if (btn_sifre.Text == LangTur.Pasif)
                    {
                        #region register isl
                        // The value is sent as a high byte of 0 and a low byte of 1, so the
                        // register receives 1. Function code 06 here matches the 0x06 expected
                        // back in the reply.
                        Register.RegisterIslem(write, id, 06, 12, 19, (byte)(0 >> 8), 1);
                        #endregion
                        #region communication op
                        // The port is checked again right before writing.
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            // The request is written in one call of 8 bytes.
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            // The 500 ms pause blocks the UI thread and gives the device time to
                            // reply. Only the bytes that have arrived by then are read.
                            System.Threading.Thread.Sleep(500);

                            // This clears the bytes of the previous reply, using the length that
                            // reply left in global_length.
                            Array.Clear(receive_buffer, 0, global_length);

                            // The read length is capped at the buffer size. For example, 12
                            // waiting bytes with a 10-byte buffer would read 10.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC is computed over every byte except the last two, which hold
                            // the CRC the device sent.
                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // BitConverter gives the CRC bytes lowest first on a little-endian
                            // machine. If crc16 returns 0x1234, crc is {0x34, 0x12, 0, 0}, so the
                            // reply must end in 0x12 then 0x34. The id and 0x06 tests come first,
                            // and && stops at the first failure, so the CRC indexes are reached
                            // only after both pass.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                // A valid reply sets the label to the receiving text with a green
                                // arrow.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                #region open
                                // The button now shows Aktif in green, so the next click takes the
                                // else branch and writes 0.
                                btn_sifre.Text = LangTur.Aktif;
                                btn_sifre.BackColor = Color.Green;
                                #endregion
                            }
                            else
                            {
                                // On a rejected reply the label shows the connection error, and
                                // the button keeps its previous state.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    else
                    {
                        #region register isl
                        // Switching off sends a high byte of 0 and a low byte of 0 to the same
                        // register 19.
                        Register.RegisterIslem(write, id, 06, 12, 19, (byte)(0 >> 8), 0);
                        #endregion
                        #region communication op
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            System.Threading.Thread.Sleep(500);

                            // As in the branch above, only the previous reply's bytes are cleared.
                            Array.Clear(receive_buffer, 0, global_length);

                            // The count is sampled once, after the pause, so bytes that arrive
                            // later stay in the port's input buffer.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC length is two less than the count actually read.
                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // The same acceptance rule applies: the echoed id, function 0x06 and
                            // the trailing CRC bytes in high-then-low order.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                #region open
                                // Once acknowledged, the button returns to Pasif in red, so the
                                // next click writes 1 again.
                                btn_sifre.Text = LangTur.Pasif;
                                btn_sifre.BackColor = Color.Red;
                                #endregion
                            }
                            else
                            {
                                // On failure the button text is left alone, so the state shown is
                                // still the last acknowledged one.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            else if (IP != "" & Port != 0)
            {
                #region Ethernet
                // Ethernet() is called when there is no socket or it is not connected. Connected
                // is then tested again, because the attempt may not succeed.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                // If the client still is not connected, nothing is sent, and the label is just
                // hidden at the end.
                if (settings.client.Connected)
                {
                    // The stream is stored in the form's shared field, so later handlers reuse the
                    // same stream.
                    stream = settings.client.GetStream();
                    // This 600 ms pause blocks the UI thread before the read timeout is set.
                    Thread.Sleep(600);
                    // A Read that gets no data within this many milliseconds throws an
                    // IOException, which the catch below absorbs.
                    stream.ReadTimeout = EthTimeout;
                    // Any exception during the exchange is swallowed, so a timeout or a dropped
                    // connection leaves the button and label as they were.
                    try
                    {
                        #region op

                        // The button text decides the value to write, as in the serial branch.
                        if (btn_sifre.Text == LangTur.Pasif)
                        {
                            #region register isl
                            // The request is the same one the serial branch sends: register 19
                            // with value 1.
                            Register.RegisterIslem(write, id, 06, 12, 19, (byte)(0 >> 8), 1);
                            #endregion
                            // If the stream cannot write, nothing is sent, but the read below is
                            // still attempted.
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            // If the stream cannot read, no reply is checked, and the button state
                            // does not change.
                            if (stream.CanRead)
                            {
                                // The pause lets the device's reply reach the socket before the
                                // read.
                                Thread.Sleep(500);

                                // Unlike the serial path, the whole buffer is cleared, so no byte
                                // of an older reply remains past the new one.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // One Read returns whatever has arrived, up to the buffer size.
                                // The returned count, not global_length, sets where the CRC bytes
                                // are found.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // The CRC covers all bytes but the last two that were received.
                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The acceptance rule matches the serial path: the id echoed,
                                // 0x06, then the CRC's bytes 1 and 0.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    #region open
                                    // An acknowledged switch-on shows Aktif in green.
                                    btn_sifre.Text = LangTur.Aktif;
                                    btn_sifre.BackColor = Color.Green;
                                    #endregion
                                }
                                else
                                {
                                    // A reply that fails the check shows the connection error and
                                    // leaves the toggle unchanged.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }

                            }
                        }
                        else
                        {
                            #region register isl
                            // Switching off writes 0 to register 19 over TCP.
                            Register.RegisterIslem(write, id, 06, 12, 19, (byte)(0 >> 8), 0);
                            #endregion
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // The byte count of this reply locates the CRC bytes below.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The same id, function and CRC test applies to the switch-off
                                // reply.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    #region open
                                    // Acknowledged, so the button goes back to Pasif in red.
                                    btn_sifre.Text = LangTur.Pasif;
                                    btn_sifre.BackColor = Color.Red;
                                    #endregion
                                }
                                else
                                {
                                    // Failure keeps the earlier state on the button.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }

                            }
                        }
                        #endregion
                    }
                    catch { }
                }
                #endregion

            }
            #endregion

            #region Messagebox
            // The status label is hidden on every path, so the result text set above lasts only
            // until the handler returns.
            toolVeriAl.Visible = false;

            #endregion


        }
        #endregion
        #region btn_demand_sarimsayisi_gonder_Click
        /// <summary>
        /// Reads two numbers from the form and writes the first to register 21 and the second to
        /// register 23, one request after the other on the same link. Each write sets its own flag
        /// on a valid reply. One message box then reports which of the two values reached the
        /// device.
        /// </summary>
        private void btn_demand_sarimsayisi_gonder_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;

            #region clear buffer paraemters
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // Each flag goes from 0 to 1 only when its write is acknowledged, and the final
            // message reads both.
            int flag1 = 0;
            int flag2 = 0;
            #endregion

            #region parameters
            byte[] write = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
            String IP = settings.ETHID;
            int Port = Convert.ToInt16(settings.ETHPORT);
            int EthTimeout = Convert.ToInt32(settings.ETHTimeout);
            // nt is reused to parse both fields in turn.
            Double nt;
            short nt1 = 0;
            short nt2 = 0;

            try
            {
                nt = Convert.ToDouble(nm_demand_suresi.Text);
                // The cast truncates toward zero, so "15.7" gives 15 and "-2.5" gives -2.
                nt1 = (short)(nt);
            }
            catch { }

            try
            {
                // The same parse is used for the second field. An unparsable entry leaves nt2 at
                // 0.
                nt = Convert.ToDouble(nm_trafo_sarim.Text);
                nt2 = (short)(nt);
            }
            catch { }
            #endregion

            #region communication type
            // The transport is chosen by the same rule as the toggle handlers: serial when neither
            // IP nor port is set, Ethernet when both are.
            if (IP == "" & Port == 0)
            {
                #region com settings
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // As above, a failed Open is ignored, and the IsOpen test below decides
                    // whether anything is sent.
                    try { settings.comport.Open(); } catch { }
                }
                #endregion
                if (settings.comport.IsOpen)
                {
                    #region op
                    #region demand suresi
                    // Each write has its own try, so an exception on the first write still lets
                    // the second one run.
                    try
                    {
                        #region register isl
                        // The short value is split into its high and low bytes. For example, 300
                        // is 0x012C, so 0x01 and 0x2C are sent. In the default unchecked context,
                        // -1 gives 0xFF and 0xFF.
                        Register.RegisterIslem(write, id, 06, 12, 21, (byte)(nt1 >> 8), (byte)(nt1));
                        #endregion
                        #region communication op
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            System.Threading.Thread.Sleep(500);

                            // The first clear uses the length from an earlier handler or 0. This
                            // wipes the bytes of the previous reply before reading.
                            Array.Clear(receive_buffer, 0, global_length);

                            // The length is recorded in the shared field, which the second write's
                            // Array.Clear uses.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // A valid acknowledgement must echo the id and 0x06 and end in the
                            // CRC's bytes 1 then 0.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // This marks the register 21 write as acknowledged.
                                flag1 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    catch { }
                    #endregion

                    #region trafo sarim sayisi
                    // The second write goes to register 23 and runs even if the first one failed.
                    try
                    {
                        #region register isl
                        // The same high/low split is applied to the second value.
                        Register.RegisterIslem(write, id, 06, 12, 23, (byte)(nt2 >> 8), (byte)(nt2));
                        #endregion
                        #region communication op
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            System.Threading.Thread.Sleep(500);

                            // This clears exactly the bytes of the first reply, so a short or
                            // missing second reply cannot pass the check using the first reply's
                            // bytes.
                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // This check is on the second reply only. If it fails, flag2 stays 0
                            // and the label shows the error.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // This marks the register 23 write as acknowledged.
                                flag2 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    catch  { }
                    #endregion

                    #region final message
                    // flag1 and flag2 are each only 0 or 1, so these four branches cover every
                    // outcome and exactly one message is shown.
                    if (flag1 == 1 && flag2 == 1)
                    {
                        MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi);
                    }
                    else if (flag1 == 1 && flag2 == 0)
                    {
                        // Only the first value was acknowledged.
                        MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi + ". " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flag1 == 0 && flag2 == 1)
                    {
                        // Only the second value was acknowledged.
                        MessageBox.Show(LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                    }
                    else if (flag1 == 0 && flag2 == 0)
                    {
                        // Neither write was acknowledged. This also covers values that failed to
                        // parse and were sent as 0 but got no valid reply.
                        MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                    }
                    #endregion



                    #endregion

                }
            }
            else if (IP != "" & Port != 0)
            {
                #region Ethernet
                // This reconnects through Ethernet() when the client is not connected, then tests
                // Connected again.
                if (!settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    // The shared stream field is replaced with the current client's stream.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // Each Read below waits up to this many milliseconds before throwing.
                    stream.ReadTimeout = EthTimeout;
                    // The outer try surrounds both writes and the final message, so an exception
                    // that escapes them ends the handler with no message shown.
                    try
                    {
                        #region demand suresi
                        // A read timeout on the first write is caught here and leaves flag1 at 0,
                        // and the second write still runs.
                        try
                        {
                            #region register isl
                            Register.RegisterIslem(write, id, 06, 12, 21, (byte)(nt1 >> 8), (byte)(nt1));
                            #endregion
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // The reply count sets where the CRC bytes are expected.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The same acceptance rule as the serial path: id, 0x06, then the
                                // CRC's high byte and low byte.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The register 21 write over TCP was acknowledged.
                                    flag1 = 1;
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
                        #endregion

                        #region trafosarim sayisi
                        // The second write has its own try, so its timeout only leaves flag2 at 0.
                        try
                        {
                            #region register isl
                            Register.RegisterIslem(write, id, 06, 12, 23, (byte)(nt2 >> 8), (byte)(nt2));
                            #endregion
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // The buffer was fully cleared just above, so only this reply's
                                // bytes can match.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The second reply is checked with the same rule as the first.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The register 23 write over TCP was acknowledged.
                                    flag2 = 1;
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
                        #endregion

                        #region final message
                        // These are the same four flag combinations as on the serial path.
                        if (flag1 == 1 && flag2 == 1)
                        {
                            MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi);
                        }
                        else if (flag1 == 1 && flag2 == 0)
                        {
                            MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi + ". " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flag1 == 0 && flag2 == 1)
                        {
                            MessageBox.Show(LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (flag1 == 0 && flag2 == 0)
                        {
                            MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        }
                        #endregion
                    }
                    catch { }
                }
                #endregion

            }
            #endregion

            #region Messagebox
            // Hiding the label ends the exchange. Any message box above has already been closed by
            // the time this runs.
            toolVeriAl.Visible = false;

            #endregion


        }
        #endregion
        #region btn_fazSirasi_Click
        /// <summary>
        /// Toggles register 20 and uses the button text as the state, in the same way
        /// btn_sifre_Click does for register 19. Pasif sends 1 and turns the button to Aktif on a
        /// valid reply; any other text sends 0 and returns the button to Pasif. Unlike the other
        /// two handlers, it shows a connection error box when Ethernet is configured but the client
        /// cannot connect.
        /// </summary>
        private void btn_fazSirasi_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;

            #region clear buffer paraemters
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            #endregion

            #region parameters
            byte[] write = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
            String IP = settings.ETHID;
            int Port = Convert.ToInt16(settings.ETHPORT);
            int EthTimeout = Convert.ToInt32(settings.ETHTimeout);
            #endregion

            #region communication type
            // Serial needs both IP and port unset, and Ethernet needs both set. A mixed setting
            // does nothing except hide the label.
            if (IP == "" & Port == 0)
            {
                #region com settings
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                #endregion
                if (settings.comport.IsOpen)
                {
                    #region op

                    // A button showing the Pasif text is being switched on, so 1 is written.
                    if (btn_fazSirasi.Text == LangTur.Pasif)
                    {
                        #region register isl
                        // This writes value 1, as high byte 0 and low byte 1, to register 20.
                        Register.RegisterIslem(write, id, 06, 12, 20, (byte)(0 >> 8), 1);
                        #endregion
                        #region communication op
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            System.Threading.Thread.Sleep(500);

                            // The previous reply's bytes are cleared before the new read.
                            Array.Clear(receive_buffer, 0, global_length);

                            // The bytes waiting after the pause are read, capped at the buffer
                            // size.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // The id, 0x06 and the CRC bytes in high-then-low order must all
                            // match.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                #region open
                                // The acknowledged switch-on shows Aktif in green, so the next
                                // click writes 0.
                                btn_fazSirasi.Text = LangTur.Aktif;
                                btn_fazSirasi.BackColor = Color.Green;
                                #endregion
                            }
                            else
                            {
                                // The error is shown and the button keeps its earlier text.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    else
                    {
                        #region register isl
                        // This writes 0 to register 20 to switch it off.
                        Register.RegisterIslem(write, id, 06, 12, 20, (byte)(0 >> 8), 0);
                        #endregion
                        #region communication op
                        if (settings.comport.IsOpen)
                        {
                            #region write
                            settings.comport.Write(write, 0, write.Length);
                            #endregion

                            #region read
                            System.Threading.Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int test = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(test);

                            // The same acceptance test applies to the switch-off reply.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                #region open
                                // Acknowledged, so the button returns to Pasif in red.
                                btn_fazSirasi.Text = LangTur.Pasif;
                                btn_fazSirasi.BackColor = Color.Red;
                                #endregion
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }

                            #endregion
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            else if (IP != "" & Port != 0)
            {
                #region Ethernet
                // This reconnects when there is no socket or it is not connected, then tests
                // Connected again.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                // If the connection still fails, the else branch below reports the error instead
                // of sending.
                if (settings.client.Connected)
                {
                    // The shared stream field is set before the 500 ms pause and the timeout.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    stream.ReadTimeout = EthTimeout;
                    // Timeouts and socket errors are swallowed, so the button state is left
                    // unchanged.
                    try
                    {
                        #region op

                        if (btn_fazSirasi.Text == LangTur.Pasif)
                        {
                            #region register isl
                            // This is the TCP form of the switch-on request: register 20 with
                            // value 1.
                            Register.RegisterIslem(write, id, 06, 12, 20, (byte)(0 >> 8), 1);
                            #endregion
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // The whole buffer was cleared above, so the returned count bounds
                                // the new reply.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The acceptance test is based on the count just read.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    #region open
                                    // Acknowledged, so the button shows Aktif in green.
                                    btn_fazSirasi.Text = LangTur.Aktif;
                                    btn_fazSirasi.BackColor = Color.Green;
                                    #endregion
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
                        else
                        {
                            #region register isl
                            // This is the TCP form of the switch-off request: register 20 with
                            // value 0.
                            Register.RegisterIslem(write, id, 06, 12, 20, (byte)(0 >> 8), 0);
                            #endregion
                            if (stream.CanWrite)
                            {
                                stream.Write(write, 0, write.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int test = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crc = BitConverter.GetBytes(test);

                                // The switch-off reply is checked with the same id, function and
                                // CRC test.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[numberOfBytesRead - 2] == crc[1] && receive_buffer[numberOfBytesRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    #region open
                                    // Acknowledged, so the button shows Pasif in red.
                                    btn_fazSirasi.Text = LangTur.Pasif;
                                    btn_fazSirasi.BackColor = Color.Red;
                                    #endregion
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
                        #endregion

                    }
                    catch { }
                }
                #endregion

                else
                {
                    // This runs only when Ethernet is configured and the client is still not
                    // connected after Ethernet() was tried.
                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                }
            }
            #endregion

            #region Messagebox
            // The label is hidden on every path, including the connection error above.
            toolVeriAl.Visible = false;

            #endregion


        }
        #endregion
    }
}
