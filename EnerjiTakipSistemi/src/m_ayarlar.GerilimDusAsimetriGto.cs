/*
 * Three button handlers on the settings form each write one holding register on the device
 * configured by settings.ModbusID, using Modbus function 0x06 with an 8-byte request. The request
 * goes over the serial port or a TCP connection, depending on which of settings.ETHID and
 * settings.ETHPORT are filled in. Each handler then checks the reply's slave id, function code and
 * CRC before updating the form. The two toggle handlers treat the button's own text as the device
 * state: they send 1 or 0 to their register and flip the button between Aktif/green and Pasif/red
 * only when the reply checks out. The third handler writes a voltage transformer value and a
 * connection type, reports which of the two writes succeeded, and calls the form's refresh
 * methods. All three share the form fields receive_buffer, global_length and stream, and run the
 * whole exchange synchronously on the UI thread.
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System;
using System.Drawing;
using System.Data;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Timers;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        #region btn_gerilim_dus_Click

        /// <summary>
        /// Toggles register 0x0BC1. If the button reads Pasif it writes 1, otherwise 0, and on a
        /// valid reply swaps the button to the opposite state. If the port fails to open, the write
        /// fails or the reply is rejected, the button text is left as it was, so the next click
        /// retries the same value.
        /// </summary>
        private void btn_gerilim_dus_Click(object sender, EventArgs e)
        {
            // The status label is shown for the duration of the exchange and hidden again on the
            // last line of the handler, whatever the outcome.
            toolVeriAl.Visible = true;
            // Zeroing the first two bytes and global_length discards the previous exchange, so a
            // leftover reply cannot pass the id and function check below. global_length also
            // bounds the first Array.Clear, which clears nothing on this pass.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // A function 0x06 request is eight bytes: id, function, two register bytes, two value
            // bytes and a two-byte CRC. Register.RegisterIslem fills this array in place.
            byte[] send_bufferar = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
                string ETHID = settings.ETHID;
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // The non-short-circuit & evaluates both sides. Serial is used only when the address
            // is empty and the port is 0; TCP only when both are set. If just one of them is set,
            // neither branch runs and the click only flashes the status label.
            if ((ETHID == "") & (ETHPORT == 0))
            {
                                // The port is reconfigured from settings only while it is closed.
                                // An already-open port keeps its current baud rate, framing and
                                // name.
                                if (!settings.comport.IsOpen)
                                {
                                settings.comport.BaudRate = settings.BaudRate;
                                settings.comport.DataBits = settings.DataBits;
                                settings.comport.StopBits = settings.StopBits;
                                settings.comport.Parity = settings.Parity;
                                settings.comport.PortName = settings.PortName;
                                // An open failure is swallowed. The IsOpen test that follows is
                                // what skips the exchange in that case.
                                try { settings.comport.Open(); }
                                catch { }
                                }
                if (settings.comport.IsOpen == true)
                {
                    // The button caption is the only record of the current state. Comparing it
                    // with the localized Pasif string decides whether 1 (switch on) or 0 (switch
                    // off) is written.
                    if (btn_gerilim_dus.Text == LangTur.Pasif)
                    {

                        // Register bytes 0x0B,0xC1 and value bytes 0x00,0x01 request the "on"
                        // state for this register.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC1, 0x00, 0x01);
                                      if (settings.comport.IsOpen == true)
                                      {
                                      // After writing, the thread sleeps 500 ms so the device's
                                      // reply has time to arrive. The read below takes only the
                                      // bytes already in the input buffer and does not wait for
                                      // more.
                                      settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                                      Thread.Sleep(500);
                                      #region sonuç alma
                                      // Only the bytes of the previous reply, counted by
                                      // global_length, are cleared before the new read.
                                      Array.Clear(receive_buffer, 0, global_length);
                                      // The read length is whatever has arrived, capped at the
                                      // buffer size so Read cannot overrun receive_buffer.
                                      global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                      settings.comport.Read(receive_buffer, 0, global_length);
                                      // The CRC is computed over everything except the last two
                                      // bytes. For the usual 8-byte echo of a 0x06 request, that
                                      // is bytes 0–5, checked against bytes 6 and 7.
                                      int crc = Register.crc16(receive_buffer, (global_length - 2));
                                      byte[] crc_ = BitConverter.GetBytes(crc);
                                      // A reply is accepted only if it starts with this device's
                                      // id and function 0x06, and its last two bytes match the
                                      // computed CRC. crc_[1] must be second-to-last and crc_[0]
                                      // last, where on a little-endian machine crc_[0] is the low
                                      // byte of the int returned by crc16.
                                      if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                                      {
                                          // On success the label shows the receiving-data text
                                          // with the arrow icon, and the button flips to Aktif on
                                          // a green background.
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.VerilerAliniyor;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                          toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                          btn_gerilim_dus.Text = LangTur.Aktif;
                                          btn_gerilim_dus.BackColor = Color.Green;

                                      }
                                      else
                                      {
                                          // On a rejected reply only the label changes to the
                                          // error text and close icon. The button keeps its
                                          // caption and colour.
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                          toolVeriAl.ForeColor = Color.Red;
                                      }
                                      #endregion
                                      }
                    }
                    else
                    {
                        // Same register, value 0x0000, for switching the feature off.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC1, 0x00, 0x00);
                                      if (settings.comport.IsOpen == true)
                                      {
                                      settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                                      Thread.Sleep(500);
                                      #region sonuç alma
                                      // The receive steps repeat those above: clear the previous
                                      // reply's length, read what has arrived within the buffer
                                      // size, and validate id, function and CRC.
                                      Array.Clear(receive_buffer, 0, global_length);
                                      global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                      settings.comport.Read(receive_buffer, 0, global_length);
                                      int crc = Register.crc16(receive_buffer, (global_length - 2));
                                      byte[] crc_ = BitConverter.GetBytes(crc);
                                      if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                                      {
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.VerilerAliniyor;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                          toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                          // A valid reply to the "off" write sets the button back
                                          // to Pasif on red, ready for the next click to send 1.
                                          btn_gerilim_dus.Text = LangTur.Pasif;
                                          btn_gerilim_dus.BackColor = Color.Red;

                                      }
                                      else
                                      {
                                          // Failure here too leaves the button as it was.
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                          toolVeriAl.ForeColor = Color.Red;
                                      }
                                      #endregion
                                      }
                    }

                }

         }
            else if ((ETHID != "") & (ETHPORT != 0))
            {
                // Ethernet() is called when the client has no socket or is not connected. The
                // Connected test right after decides whether the exchange happens at all.
                if ((settings.client.Client == null) || (!settings.client.Connected))
                {
                   Ethernet();
                }

                if (settings.client.Connected)
                {
                    // The client's stream is stored in the form field stream. Its ReadTimeout is
                    // set in milliseconds from settings.ETHTimeout, so a silent device makes Read
                    // below give up instead of blocking indefinitely.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    stream.ReadTimeout = ETHTimeout;

                    // Any exception in the TCP exchange, such as a read timeout, lands in the
                    // empty catch. The handler then only hides the status label, and the button
                    // keeps its caption.
                    try
                    {

                        if (btn_gerilim_dus.Text == LangTur.Pasif)
                        {

                        // The same 8-byte RTU frame, CRC included, is sent over the socket as on
                        // the serial line.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC1, 0x00, 0x01);
                        #region riz aç
                        if (stream.CanWrite)
                        {
                            stream.Write(send_bufferar, 0, send_bufferar.Length);
                        }

                        if (stream.CanRead)
                        {
                            // A 1.5 s pause lets the reply accumulate before a single Read call.
                            // That call returns however many bytes are available, up to the buffer
                            // length.
                            Thread.Sleep(1500);
                            //Receive
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // bytesRead, not global_length, drives the CRC range and the tail
                            // comparison in this branch. The whole buffer is cleared first because
                            // the previous reply's length is not tracked here.
                            int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, bytesRead - 2);
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            // Same acceptance rule as on the serial path: id, function 0x06 and
                            // trailing CRC bytes in the order crc_[1], crc_[0].
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Success flips the button to Aktif/green, mirroring the serial
                                // path.
                                btn_gerilim_dus.Text = LangTur.Aktif;
                                btn_gerilim_dus.BackColor = Color.Green;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion

                        }
                        else
                        {
                        // Value 0x0000 to register 0x0BC1 switches the feature off over TCP.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC1, 0x00, 0x00);
                        #region riz kapat
                        if (stream.CanWrite)
                        {
                            stream.Write(send_bufferar, 0, send_bufferar.Length);
                        }

                        if (stream.CanRead)
                        {
                            Thread.Sleep(1500);
                            //Receive
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, bytesRead - 2);
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            // The reply check is the same as in the "on" branch.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Only a validated reply returns the button to Pasif/red.
                                btn_gerilim_dus.Text = LangTur.Pasif;
                                btn_gerilim_dus.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion
                        }

                    }
                    catch
                    {
                    }
                }


            }
            // The label is hidden unconditionally, including after a failure, so the error text
            // set above does not stay on screen after the handler returns.
            toolVeriAl.Visible = false;

        }
        #endregion

        #region btn_gerilim_asimetri_Click

        /// <summary>
        /// Same toggle scheme as btn_gerilim_dus_Click, applied to register 0x0BC6 and the
        /// btn_gerilim_asimetri button. Pasif writes 1, anything else writes 0, and the caption
        /// flips only on a validated reply.
        /// </summary>
        private void btn_gerilim_asimetri_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] send_bufferar = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
                string ETHID = settings.ETHID;
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // As in the first handler, a half-filled Ethernet setting (address without port, or
            // port without address) selects neither transport.
            if ((ETHID == "") & (ETHPORT == 0))
            {
                                if (!settings.comport.IsOpen)
                                {
                                settings.comport.BaudRate = settings.BaudRate;
                                settings.comport.DataBits = settings.DataBits;
                                settings.comport.StopBits = settings.StopBits;
                                settings.comport.Parity = settings.Parity;
                                settings.comport.PortName = settings.PortName;
                                // The port is opened only if closed, and an open failure is
                                // swallowed. The IsOpen test below then skips the write.
                                try { settings.comport.Open(); } catch { }
                                }    
                if (settings.comport.IsOpen == true)
                {
                    if (btn_gerilim_asimetri.Text == LangTur.Pasif)
                    {
                        // Register bytes 0x0B,0xC6 with value 0x0001 switch this feature on.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC6, 0x00, 0x01);
                                      if (settings.comport.IsOpen == true)
                                      {
                                      settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                                      Thread.Sleep(500);
                                      #region sonuç alma
                                      // Clearing covers only the previous reply's bytes;
                                      // global_length starts at 0 in this handler.
                                      Array.Clear(receive_buffer, 0, global_length);
                                      global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                      settings.comport.Read(receive_buffer, 0, global_length);
                                      int crc = Register.crc16(receive_buffer, (global_length - 2));
                                      byte[] crc_ = BitConverter.GetBytes(crc);
                                      // Accepted when id, function 0x06 and the trailing CRC pair
                                      // all match.
                                      if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                                      {
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.VerilerAliniyor;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                          toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                          // Success turns the button Aktif/green.
                                          btn_gerilim_asimetri.Text = LangTur.Aktif;
                                          btn_gerilim_asimetri.BackColor = Color.Green;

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
                    }
                    else
                    {
                        // Value 0x0000 to register 0x0BC6 switches it off.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC6, 0x00, 0x00);
                                      if (settings.comport.IsOpen == true)
                                      {
                                      settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                                      Thread.Sleep(500);
                                      #region sonuç alma
                                      Array.Clear(receive_buffer, 0, global_length);
                                      global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                      settings.comport.Read(receive_buffer, 0, global_length);
                                      int crc = Register.crc16(receive_buffer, (global_length - 2));
                                      byte[] crc_ = BitConverter.GetBytes(crc);
                                      // Same validation as above, now for the "off" reply.
                                      if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                                      {
                                          toolVeriAl.Visible = true;
                                          toolVeriAl.Text = LangTur.VerilerAliniyor;
                                          toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                          toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                          // Button returns to Pasif/red only after a valid reply.
                                          btn_gerilim_asimetri.Text = LangTur.Pasif;
                                          btn_gerilim_asimetri.BackColor = Color.Red;
                                     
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
                    }

                }
                

            }
            else if ((ETHID != "") & (ETHPORT != 0))
            {
                // Reconnects through Ethernet() when there is no socket or the client is
                // disconnected, then rechecks before using the stream.
                if ((settings.client.Client == null) || (!settings.client.Connected))
                {
                    Ethernet();
                }

                if (settings.client.Connected)
                {
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // ReadTimeout is in milliseconds, so the Read below throws after that long
                    // without data, and the empty catch absorbs the exception.
                    stream.ReadTimeout = ETHTimeout;
                    try
                    {
                        if (btn_gerilim_asimetri.Text == LangTur.Pasif)
                        {
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC6, 0x00, 0x01);
                        #region asymetri aç
                        if (stream.CanWrite)
                        {
                            stream.Write(send_bufferar, 0, send_bufferar.Length);
                        }

                        if (stream.CanRead)
                        {
                            // This branch waits 500 ms before reading, while the "off" branch
                            // below waits 1500 ms. A reply arriving later than the wait still has
                            // until ReadTimeout to arrive.
                            Thread.Sleep(500);
                            //Receive
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, bytesRead - 2);
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            // Id, function code and CRC tail are checked exactly as on the serial
                            // path.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;


                                // Only a validated reply switches the caption to Aktif.
                                btn_gerilim_asimetri.Text = LangTur.Aktif;
                                btn_gerilim_asimetri.BackColor = Color.Green;

                                
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion

                        }
                        else
                        {
                        // Value 0x0000 for register 0x0BC6 over TCP.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC6, 0x00, 0x00);
                        #region asymetri kapat
                        if (stream.CanWrite)
                        {
                            stream.Write(send_bufferar, 0, send_bufferar.Length);
                        }

                        if (stream.CanRead)
                        {
                            Thread.Sleep(1500);
                            //Receive
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, bytesRead - 2);
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            // The reply must echo this device's id and function 0x06, with a
                            // matching CRC.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Valid reply: button back to Pasif/red.
                                btn_gerilim_asimetri.Text = LangTur.Pasif;
                                btn_gerilim_asimetri.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                        #endregion
                        }

                    }
                    catch
                    {
                    }
                }

            }
            // The label is hidden at the end in every case, including when neither transport was
            // selected.
            toolVeriAl.Visible = false;
        }
        #endregion

        #region btn_gto_gonder_Click

        /// <summary>
        /// Writes two registers in sequence: the voltage transformer value from nm_gto to 0x0BC7,
        /// and the connection type from cmb_gerilim_baglanti to 0x0BC9. Each write is attempted
        /// even if the other fails. The user then sees one of four messages, and the form's voltage
        /// fields are refreshed.
        /// </summary>
        private void btn_gto_gonder_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] send_bufferar = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
                       string ETHID = settings.ETHID;
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // Sorun1 and Sorun2 record success of the transformer write and the connection-type
            // write. Each becomes 1 only when its reply passes the id, function and CRC check.
            int Sorun1 = 0, Sorun2 = 0;
            #region gerilim trafo ve  bağlantı tipi ypma
            //GERILIM TRAFİSİ
            double dval;
            short sval = 0;
            short sval2 = 0;
            // The text is parsed as a double and truncated toward zero into a short, so "34.7"
            // becomes 34. If parsing throws, sval stays 0 and 0 is what gets written.
            try { dval = Convert.ToDouble(nm_gto.Text); sval = (short)dval; }
            catch { }
            //BAĞLANTİ TİPİ
            try
            {
                // Star (Yildiz) maps to 0 and delta (Ucgen) to 1. Any other combo text leaves
                // sval2 at 0, which writes the same value as star.
                if (cmb_gerilim_baglanti.Text == LangTur.Yildiz)
                {
                    dval = 0; sval2 = (short)dval;
                }
                else if (cmb_gerilim_baglanti.Text == LangTur.Ucgen)
                { dval = 1; sval2 = (short)dval; }
            }
            catch { }       //0-1 

            #endregion

            // Transport selection follows the same rule as the toggle handlers. With only one
            // Ethernet setting filled, nothing is written and no message appears.
            if ((ETHID == "") & (ETHPORT == 0))
            {
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A failed open is ignored. If the port is still closed, both writes and the
                    // message are skipped, but Tum_gerilim_Oku below still runs.
                    try { settings.comport.Open(); } catch { }
                }

                if (settings.comport.IsOpen == true)
                {
                    #region gerilim trafi yazma
                    // Each register write sits in its own try, so an exception in the first
                    // exchange still lets the second one run.
                    try
                    {
                        // The short is sent high byte first. For example, sval 400 = 0x0190 gives
                        // value bytes 0x01 and 0x90.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC7, (byte)(sval >> 8), (byte)(sval));

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                            Thread.Sleep(500);
                            #region sonuç alma
                            // On the first write global_length is 0, so this clears nothing; it
                            // clears the first reply's bytes before the second write.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // CRC over all but the last two received bytes, compared below against
                            // those two bytes.
                            int crc = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Marks the transformer value as written.
                                Sorun1 = 1;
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
                    }
                    catch
                    {
                    }
                    #endregion

                    #region bağlantı şekli yazma
                    try
                    {
                        // Register 0x0BC9 receives the connection type, 0 or 1, split high byte
                        // then low byte, giving 0x00,0x00 or 0x00,0x01.
                        Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC9, (byte)(sval2 >> 8), (byte)(sval2));

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_bufferar, 0, send_bufferar.Length);
                            Thread.Sleep(500);
                            #region sonuç alma
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] crc_ = BitConverter.GetBytes(crc);
                            // Same acceptance rule as the first write.
                            if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crc_[1] && receive_buffer[global_length - 1] == crc_[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Marks the connection type as written.
                                Sorun2 = 1;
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
                    }
                    catch
                    {
                    }
                    #endregion
                    // Both calls run after the two writes whatever their outcome, and before the
                    // message box.
                    nm_gerilim_Dus();
                    nm_gerilim_Yuk();
                        #region gerilim trafo ve birinci bağlantı bilgisi mesajı
                        // The four combinations of Sorun1 and Sorun2 select which message names
                        // what was loaded and what could not be. Only values 0 and 1 occur, so
                        // exactly one branch shows.
                        if (Sorun1 == 1 && Sorun2 == 1)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set, " + LangTur.Ve + " " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklendi);
                        }
                        else if (Sorun1 == 1 && Sorun2 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (Sorun1 == 0 && Sorun2 == 1)
                        {
                            MessageBox.Show(LangTur.BaglantiSekli + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (Sorun1 == 0 && Sorun2 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set, " + LangTur.Ve + " " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklenemedi);
                        }
                        #endregion
                }
                // This call sits outside the IsOpen block, so it also runs when the port could not
                // be opened and nothing was written.
                Tum_gerilim_Oku();
            }
            else if ((ETHID != "") & (ETHPORT != 0))
            {
                // As in the toggle handlers, Ethernet() is called to connect when needed, and the
                // exchange runs only if the client is connected afterwards.
                if ((settings.client.Client == null) || (!settings.client.Connected))
                {
                    Ethernet();
                }

                if (settings.client.Connected)
                {
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // ReadTimeout in milliseconds bounds each of the two reads below.
                    stream.ReadTimeout = ETHTimeout;

                    // The outer try wraps both writes, the refresh calls and the message box. An
                    // exception outside the inner tries skips everything after it, including the
                    // message.
                    try
                    {
                        #region gerilim trafo ve bağlantı bilgisi
                            #region gerilim trafo yazma
                            try
                            {
                                // Same frame as the serial transformer write: register 0x0BC7,
                                // value high byte then low byte.
                                Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC7, (byte)(sval >> 8), (byte)(sval));
                                #region gerilim trafo yaz
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_bufferar, 0, send_bufferar.Length);
                                }

                                if (stream.CanRead)
                                {
                                    // A 500 ms pause before a single Read, which returns what has
                                    // arrived, up to the buffer size.
                                    Thread.Sleep(500);
                                    //Receive
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // The CRC covers bytesRead minus two bytes. The reply's last
                                    // two bytes must match it as crc_[1], crc_[0].
                                    int crc = Register.crc16(receive_buffer, bytesRead - 2);
                                    byte[] crc_ = BitConverter.GetBytes(crc);
                                    if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // The transformer value counts as written only after a
                                        // validated reply.
                                        Sorun1 = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                                #endregion
                            }
                            catch
                            {
                            }
                            #endregion

                            #region bağlantı şeklini yazma

                            // A separate try lets the connection-type write proceed even if the
                            // transformer exchange threw, for example on a read timeout.
                            try
                            {
                                // Register 0x0BC9 with 0 for star or 1 for delta.
                                Register.RegisterIslem(send_bufferar, id, 0x06, 0x0B, 0xC9, (byte)(sval2 >> 8), (byte)(sval2));
                                #region bağlantı şeklini yaz
                                if (stream.CanWrite)
                                {

                                    stream.Write(send_bufferar, 0, send_bufferar.Length);
                                }

                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    //Receive
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The buffer is cleared in full first, so bytes from the first
                                    // reply cannot mix into this one.
                                    int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crc = Register.crc16(receive_buffer, bytesRead - 2);
                                    byte[] crc_ = BitConverter.GetBytes(crc);
                                    if (receive_buffer[0] == id && receive_buffer[1] == 0x06 && receive_buffer[bytesRead - 2] == crc_[1] && receive_buffer[bytesRead - 1] == crc_[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Connection type counts as written only on a validated
                                        // reply.
                                        Sorun2 = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                                #endregion
                            }
                            catch
                            {
                            }
                            #endregion
                        #endregion
                        // In this branch all three refresh calls, including Tum_gerilim_Oku, run
                        // before the message box. On the serial path the message comes first and
                        // Tum_gerilim_Oku last.
                        nm_gerilim_Yuk();
                        nm_gerilim_Dus();
                        Tum_gerilim_Oku();
                        #region gerilim trafo ve birinci bağlantı bilgi mesajı
                        // The same four-way message choice as on the serial path.
                        if (Sorun1 == 1 && Sorun2 == 1)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set, " + LangTur.Ve + " " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklendi);
                        }
                        else if (Sorun1 == 1 && Sorun2 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set " + LangTur.CihazaYuklendi + ". " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (Sorun1 == 0 && Sorun2 == 1)
                        {
                            MessageBox.Show(LangTur.BaglantiSekli + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (Sorun1 == 0 && Sorun2 == 0)
                        {
                            MessageBox.Show(LangTur.GerilimTrafo + " Set, " + LangTur.Ve + " " + LangTur.BaglantiSekli + " " + LangTur.CihazaYuklenemedi);
                        }
                        #endregion
                    }
                    catch
                    {
                    }

                }
            }
            // The label is hidden when the handler ends, regardless of which transport ran or
            // whether any write succeeded.
            toolVeriAl.Visible = false;
        }
	#endregion
    }
}
