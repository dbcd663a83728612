/*
 * Writes four device settings and reads one block of values over Modbus, through the RS-485 serial
 * port or a TCP link chosen from settings.ETHID and settings.ETHPORT. Each exchange builds an
 * 8-byte request with Register.RegisterIslem, sends it and sleeps 500 ms. It then reads into the
 * shared receive_buffer and accepts the reply only when its address byte, function code and
 * trailing CRC from Register.crc16 all match. The write handler sends function 6 four times and
 * stores only what the device confirmed; the read handler sends function 3 once and calls
 * Frekans_Oku on a valid reply. Exceptions are swallowed, so failures show only in the status
 * label or message boxes.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;
using System.Deployment.Application;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : global::System.Windows.Forms.Form
    {
        /// <summary>
        /// Sends the Modbus ID, baud-rate code, demand period and trafo count to the device one at
        /// a time with function 6, on whichever link the settings select. The first two results are
        /// reported together in one message box, then the last two in a second. MessageBox.Show
        /// blocks, so the second pair is sent only after the first box is closed. Every frame goes
        /// to deviceAddress, the ID held in settings when the button was clicked.
        /// </summary>
        private void btn_GenelSet_parametreleriYaz_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            // Zeroing the first two reply bytes and global_length means the first Array.Clear
            // clears nothing, and a read that brings no new bytes cannot pass the address and
            // function checks on an older reply's leftovers.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            global_length = 0;
            // Each flag becomes 1 only when the device returns a valid function-6 reply for that
            // setting. Together the flags choose which of the four message variants is shown for
            // each pair.
            int ModbusID_durum = 0;
            int BaudRate_durum = 0;
            int DemandSay_durum = 0;
            int TrafoSayim_durum = 0;
            byte[] send_buffer = new byte[8];
            // Convert.ToByte throws on text outside 0–255 or on text that is not a number, and
            // this line sits outside every try block.
            byte deviceAddress = Convert.ToByte(settings.ModbusID);
            string ethADR = settings.ETHID;
            // Both values are read once and pick the link below; ethTimeOut becomes the TCP
            // stream's read timeout in milliseconds.
            int ethPORT = Convert.ToInt16(settings.ETHPORT);
            int ethTimeOut = Convert.ToInt32(settings.ETHTimeout);
            double demand;
            // All four values start at 0, and 0 is what gets sent when a parse fails, because the
            // empty catches below leave them untouched.
            short demandVal=0;
            short baudrateVal=0;
            short demand_sure=0;
            short trafo_sayimi=0;
            try
            {
                demand = Convert.ToDouble(nm_demand_suresi.Text);
                demand_sure = (short)demand;
            }
            catch { }
            try
            {
                // Same pattern for the trafo count, with demand reused as scratch: 40 is sent as
                // 40, and unreadable text leaves trafo_sayimi at 0.
                demand = Convert.ToDouble(nm_trafo_sarim.Text);
                trafo_sayimi = (short)demand;
            }
            catch { }
            try
            {
                // Modbus unicast addresses are 1–247. Out of range, or text that is not a number,
                // the message is shown and nothing is written.
                if (double.TryParse(txtModbusID.Text, out demand) && demand >= 1 && demand <= 247)
                {
                    // The cast truncates, so "12.9" passes the range check above and is sent as
                    // 12.
                    demand = Convert.ToDouble(txtModbusID.Text);
                    demandVal = (short)demand;
                }
                else
                {
                    MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.ModbusIDSiniri);
                    toolVeriAl.Visible = false;
                    return;
                }
            }
            catch { }
            try
            {
                // The combo text maps to a device code in rate order: 1200→0, 2400→1, 4800→2,
                // 9600→3, 19200→4, 38400→5. Any other text matches no branch, so baudrateVal stays
                // 0, the same code as 1200.
                if (cmbBaudrate.Text == "1200")
                {
                    demand = 0;
                    baudrateVal = (short)demand;
                }
                else if (cmbBaudrate.Text == "2400")
                {
                    demand = 1;
                    baudrateVal = (short)demand;
                }
                else if (cmbBaudrate.Text == "4800")
                {
                    demand = 2;
                    baudrateVal = (short)demand;
                }
                else if (cmbBaudrate.Text == "9600")
                {
                    demand = 3;
                    baudrateVal = (short)demand;
                }
                else if (cmbBaudrate.Text == "19200")
                {
                    demand = 4;
                    baudrateVal = (short)demand;
                }
                else if (cmbBaudrate.Text == "38400")
                {
                    demand = 5;
                    baudrateVal = (short)demand;
                }
            }
            catch { }
            // Both tests use the non-short-circuit &. An address with port 0, or a port with an
            // empty address, matches neither branch, so nothing is sent and the status label is
            // simply hidden at the end.
            if (ethADR == "" & ethPORT == 0) //RS-485
            {
                if (!settings.comport.IsOpen)
                {
                    // Settings are copied only while the port is closed, since SerialPort refuses
                    // a new PortName on an open port. A busy or missing port stays closed, and
                    // nothing is sent.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                // Only an open port goes on; otherwise the handler drops through to hiding the
                // status label and shows no message box.
                if (settings.comport.IsOpen)
                {
                    // The outer try covers the ID and baud writes and their message box. Each
                    // write also has its own try, so a failure in one still lets the other be
                    // attempted and reported.
                    try
                    {
                        try
                        {
                            // Function 6 carries the new ID. The 12/13 pair here, and 12 with 14,
                            // 21 and 23 below, are what tell the four settings apart. The value is
                            // split into a high byte and a low byte, so ID 17 goes out as 0x00,
                            // 0x11.
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 13, (byte)((demandVal) >> 8), (byte)demandVal);
                            if (settings.comport.IsOpen)
                            {
                                // After the 8-byte write the thread sleeps 500 ms and then reads
                                // only what has arrived. There is no second wait, so a reply
                                // slower than that counts as a failure for this setting.
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                // Only the span that the previous reply filled is cleared. The new
                                // read overwrites from index 0 and every check stays within the
                                // new length, so older bytes beyond it are never inspected.
                                Array.Clear(receive_buffer, 0, global_length);
                                // The count is capped at the buffer size so Read cannot overrun
                                // receive_buffer. global_length is a shared field that the next
                                // exchange uses to know what to clear.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // The CRC covers all but the last two bytes. BitConverter returns
                                // the int's bytes low first on a little-endian host, so control[1]
                                // is compared with the second-to-last reply byte and control[0]
                                // with the last. A short or empty reply fails these checks or
                                // throws into the catch, and ModbusID_durum stays 0.
                                int control_num = Register.crc16(receive_buffer, global_length - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == control[1] && receive_buffer[global_length - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Settings and baglanti_ayarlarii's ID box change only after
                                    // the device confirmed the write. deviceAddress is not
                                    // updated, so the writes that follow still use the old
                                    // address.
                                    settings.ModbusID = txtModbusID.Text;
                                    baglanti_ayarlarii.txtModbusID.Text = txtModbusID.Text;
                                    ModbusID_durum = 1;
                                }
                                else
                                {
                                    // On a bad or missing reply the label turns red, the flag
                                    // stays 0 and nothing is stored.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // The baud code from the mapping above goes out the same way; 19200
                            // maps to 4 and is sent as 0x00, 0x04.
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 14, (byte)((baudrateVal) >> 8), (byte)baudrateVal);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int control_num = Register.crc16(receive_buffer, global_length - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == control[1] && receive_buffer[global_length - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // On success the open port's own BaudRate is switched at once,
                                    // so the demand and trafo writes below already run at the new
                                    // rate. settings.BaudRate is not changed here, and whenever
                                    // the port is reopened it is configured from settings again.
                                    settings.comport.BaudRate = int.Parse(cmbBaudrate.Text);
                                    baglanti_ayarlarii.cmbBaudrate.Text = cmbBaudrate.Text;
                                    BaudRate_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        // The four flag combinations cover every case, so exactly one of these
                        // messages is shown for the ID and baud pair.
                        if (ModbusID_durum == 1 && BaudRate_durum == 1)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve+ " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                        }
                        else if (ModbusID_durum == 1 && BaudRate_durum == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (ModbusID_durum == 0 && BaudRate_durum == 1)
                        {
                            MessageBox.Show("Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (ModbusID_durum == 0 && BaudRate_durum == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    
                    // The second pair runs in its own try after the first message box is closed.
                    // It uses the same address and, if the baud write succeeded, the new port
                    // rate.
                    try
                    {
                        try
                        {
                            // demand_sure goes out with the 12/21 pair; when the text could not be
                            // parsed, 0 is sent.
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 21, (byte)((demand_sure) >> 8), (byte)demand_sure);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int control_num = Register.crc16(receive_buffer, global_length - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == control[1] && receive_buffer[global_length - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Nothing is stored for demand or trafo on success; the flag
                                    // only feeds the message below.
                                    DemandSay_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // trafo_sayimi goes out with the 12/23 pair; a value of 300 would be
                            // sent as 0x01, 0x2C.
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 23, (byte)((trafo_sayimi) >> 8), (byte)trafo_sayimi);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int control_num = Register.crc16(receive_buffer, global_length - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == control[1] && receive_buffer[global_length - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    TrafoSayim_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        // Same four-way report as the first pair, here for demand period and trafo
                        // count.
                        if (DemandSay_durum == 1 && TrafoSayim_durum == 1)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.Ve + " " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                        }
                        else if (DemandSay_durum == 1 && TrafoSayim_durum == 0)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ". " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (DemandSay_durum == 0 && TrafoSayim_durum == 1)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ". " + EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (DemandSay_durum == 0 && TrafoSayim_durum == 0)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.Ve + " " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                }
            }
            else if (ethADR != "" & ethPORT != 0) //ETHERNET
            {
                // Ethernet() is called when the client is not connected. The Connected check after
                // it decides whether anything is sent, so a failed connect skips all four writes
                // and shows no message.
                if (!settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    // The stream is fetched fresh, the thread waits 500 ms, and the timeout from
                    // settings becomes the read timeout. Each Read below then gives up after
                    // ethTimeOut ms with an exception that the per-write catch swallows.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    stream.ReadTimeout = ethTimeOut;
                    try
                    {
                        try
                        {
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 13, (byte)((demandVal) >> 8), (byte)demandVal);
                            // Writing and reading are gated separately: if CanWrite were false,
                            // the read below would still run and wait for a reply to a request
                            // that was never sent.
                            if (stream.CanWrite) { stream.Write(send_buffer, 0, send_buffer.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Here the whole buffer is cleared, and the byte count comes from
                                // Read's return value rather than global_length, which this path
                                // leaves untouched.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A TCP read returns what has arrived so far, up to the buffer
                                // size. A reply split across packets gives a short count that
                                // fails the CRC comparison or throws into the catch.
                                int receive_längth = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int control_num = Register.crc16(receive_buffer, receive_längth - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[receive_längth - 2] == control[1] && receive_buffer[receive_längth - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // As on serial, the stored ID and baglanti_ayarlarii's box
                                    // change only on a confirmed write, while deviceAddress keeps
                                    // the old ID for the rest of this click.
                                    settings.ModbusID = txtModbusID.Text;
                                    baglanti_ayarlarii.txtModbusID.Text = txtModbusID.Text;
                                    ModbusID_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 14, (byte)((baudrateVal) >> 8), (byte)baudrateVal);
                            if (stream.CanWrite) { stream.Write(send_buffer, 0, send_buffer.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receive_längth = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int control_num = Register.crc16(receive_buffer, receive_längth - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[receive_längth - 2] == control[1] && receive_buffer[receive_längth - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // This path updates settings.BaudRate and baglanti_ayarlarii's
                                    // combo box rather than the serial port. The TCP link itself
                                    // is unaffected.
                                    settings.BaudRate = int.Parse(cmbBaudrate.Text);
                                    baglanti_ayarlarii.cmbBaudrate.Text = cmbBaudrate.Text;
                                    BaudRate_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // Reports the ID and baud pair exactly as the serial branch does.
                        if (ModbusID_durum == 1 && BaudRate_durum == 1)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                        }
                        else if (ModbusID_durum == 1 && BaudRate_durum == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (ModbusID_durum == 0 && BaudRate_durum == 1)
                        {
                            MessageBox.Show("Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (ModbusID_durum == 0 && BaudRate_durum == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    
                    // Demand period and trafo count are sent over the same stream only after the
                    // first message box closes.
                    try
                    {
                        try
                        {
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 21, (byte)((demand_sure) >> 8), (byte)demand_sure);
                            if (stream.CanWrite) { stream.Write(send_buffer, 0, send_buffer.Length);}
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receive_längth = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int control_num = Register.crc16(receive_buffer, receive_längth - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[receive_längth - 2] == control[1] && receive_buffer[receive_längth - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    DemandSay_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            Register.RegisterIslem(send_buffer, deviceAddress, 6, 12, 23, (byte)((trafo_sayimi) >> 8), (byte)trafo_sayimi);
                            if (stream.CanWrite) { stream.Write(send_buffer, 0, send_buffer.Length); }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receive_längth = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int control_num = Register.crc16(receive_buffer, receive_längth - 2);
                                byte[] control = BitConverter.GetBytes(control_num);
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 6 && receive_buffer[receive_längth - 2] == control[1] && receive_buffer[receive_längth - 1] == control[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    TrafoSayim_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // Four-way report for the second pair, the same as in the serial branch.
                        if (DemandSay_durum == 1 && TrafoSayim_durum == 1)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.Ve + " " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                        }
                        else if (DemandSay_durum == 1 && TrafoSayim_durum == 0)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ". " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (DemandSay_durum == 0 && TrafoSayim_durum == 1)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ". " + EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (DemandSay_durum == 0 && TrafoSayim_durum == 0)
                        {
                            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.DemandSuresi + " " + EnerjiTakipSistemi.Lang.LangTur.Ve + " " + EnerjiTakipSistemi.Lang.LangTur.TrafoSayimSayisi + " " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                }

            }
            // Hides the status label once the handler completes normally, success or not; the
            // message boxes carry the outcome.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Reads one block from the device with a single Modbus function-3 request. When the reply
        /// passes the address, function-code and CRC checks, it hands over to Frekans_Oku with the
        /// reply still in receive_buffer. Link choice, port opening and timing match the write
        /// handler, nothing is written to settings, and a failure shows only as the red status
        /// before the label is hidden.
        /// </summary>
        private void btn_Frekans_Oku_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;
            // Clearing the first two bytes and global_length keeps a missing reply from matching
            // an older reply's address and function code.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            global_length = 0;
            byte[] send_buffer = new byte[8];
            byte deviceAddress = Convert.ToByte(settings.ModbusID);
            string ethADR = settings.ETHID;
            int ethPORT = Convert.ToInt16(settings.ETHPORT);
            int ethTimeOut = Convert.ToInt32(settings.ETHTimeout);
            // Same link selection as the write handler: both empty or zero means serial, both set
            // means TCP, and a half-filled pair does nothing.
            if (ethADR == "" & ethPORT == 0) //RS-485
            {
                // Port parameters are copied from settings only while the port is closed. An open
                // port keeps whatever rate it has, including one switched by a confirmed baud
                // write.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                if (settings.comport.IsOpen)
                {
                    try
                    {
                        // A function-3 request with fixed arguments; the reply must carry function
                        // code 3 to be accepted.
                        Register.RegisterIslem(send_buffer, deviceAddress, 3, 11, 234, 0, 11);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            // Only the previous reply's span is cleared. global_length then holds
                            // this reply's size, capped at the buffer size, for the CRC and for
                            // whatever reads receive_buffer next.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC check works as in the write handler. A reply shorter than a
                            // full frame either fails the comparison or throws into the catch.
                            int control_num = Register.crc16(receive_buffer, global_length - 2);
                            byte[] control = BitConverter.GetBytes(control_num);
                            if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == control[1] && receive_buffer[global_length - 1] == control[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Frekans_Oku runs only on a validated reply, while receive_buffer
                                // and global_length still describe that reply.
                                Frekans_Oku();
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                }
            }
            else if (ethADR != "" & ethPORT != 0) //ETHERNET
            {
                // A missing underlying socket also counts as disconnected, so Ethernet() is called
                // before Connected decides whether to go on.
                if ((settings.client.Client == null) || !(settings.client.Connected))
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // Each Read waits at most ethTimeOut ms. A timeout throws into the catch
                    // below, and the status keeps its previous look.
                    stream.ReadTimeout = ethTimeOut;
                    try
                    {
                        Register.RegisterIslem(send_buffer, deviceAddress, 3, 11, 234, 0, 11);
                        if (stream.CanWrite) { stream.Write(send_buffer, 0, send_buffer.Length); }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // The length comes from Read's return value, and global_length stays 0
                            // on this path.
                            int receive_längth = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int control_num = Register.crc16(receive_buffer, receive_längth - 2);
                            byte[] control = BitConverter.GetBytes(control_num);
                            if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 3 && receive_buffer[receive_längth - 2] == control[1] && receive_buffer[receive_längth - 1] == control[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Called under the same conditions as on the serial path: the
                                // right address, function 3 and a matching CRC.
                                Frekans_Oku();
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                }
            }
            // Hides the status label when the handler finishes, whatever the outcome.
            toolVeriAl.Visible = false;

        }
    }
}
