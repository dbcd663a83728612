using System;
using System.Deployment.Application;
using System.IO.Ports;
using System.Threading;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    partial class m_ayarlar
    {
        /// <summary>
        /// Writes four values from the EK fields to the device, each as its own Modbus function
        /// 0x06 (write single register) request. It then shows one message listing which writes the
        /// device echoed back. Each write sits in its own try, so a failed one does not stop the
        /// rest.
        /// </summary>
        private void btnYazEk_Click(object sender, EventArgs e)
        {
            try
            {
                // The status item stays visible through the whole exchange. It is hidden again
                // only after the summary message box is closed.
                toolVeriAl.Visible = true;
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                // With global_length at 0, the first serial Array.Clear below clears nothing. Each
                // later clear covers just the length of the previous reply.
                global_length = 0;

                // Each flag becomes 1 only when its write is echoed with a matching ID, function
                // code and CRC. sto_sonuc marks the demand write and tto_sonuc the trafo sayim
                // write.
                int tto_sonuc = 0;
                int sto_sonuc = 0;
                int ato_sonuc = 0;
                int gto_sonuc = 0;
                byte[] @sbyte = new byte[8];

                // Convert.ToByte throws for an ID outside 0 to 255, and Convert.ToInt16 throws for
                // a port above 32767. Either case lands in the outer catch, so nothing is sent and
                // only the connection error message appears.
                byte ID = Convert.ToByte(settings.ModbusID);
                string ETH = settings.ETHID;
                int Port = Convert.ToInt16(settings.ETHPORT);
                int Tout = Convert.ToInt32(settings.ETHTimeout);

                double deger;
                Int16 shortdemand = 0;
                Int16 shorttrafosayim = 0;
                Int16 shortgto = 0;
                Int16 shortato = 0;

                // A field that fails to parse leaves its value at 0, and that 0 is still written
                // below. The cast truncates toward zero, so 12,7 becomes 12.
                try
                {
                    deger = Convert.ToDouble(nmDemandEK.Text);
                    shortdemand = (Int16)deger;
                }
                catch { }
                try
                {
                    deger = Convert.ToDouble(nmTrafoSayimEK.Text);
                    shorttrafosayim = (Int16)deger;
                }
                catch { }
                try
                {
                    deger = Convert.ToDouble(nmGtoEK.Text);
                    shortgto = (Int16)deger;
                }
                catch { }
                try
                {
                    deger = Convert.ToDouble(nmAtoEK.Text);
                    shortato = (Int16)deger;
                }
                catch { }

                // Serial is used only when both the Ethernet address and port are unset, and TCP
                // only when both are set. If just one of them is set, neither branch runs, every
                // flag stays 0 and the case 0x0 message is shown.
                if (ETH == "" & Port == 0)
                {
                    // Port settings are applied only while the port is closed, so an already open
                    // port keeps its current settings. If Open throws, the outer catch reports the
                    // error and no write is attempted.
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
                            // The value goes out high byte first, as Modbus registers are
                            // big-endian: 300 gives 0x01 then 0x2C. The @sbyte frame is reused for
                            // all four writes.
                            Register.RegisterIslem(@sbyte, ID, 0x06, 0x0B, 0xC7, (byte)(shortgto >> 8), (byte)shortgto);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(@sbyte, 0, @sbyte.Length);
                                // The pause gives the device time to answer before BytesToRead is
                                // sampled. Bytes that arrive later stay in the port buffer and are
                                // read by the next exchange. The four pauses run on the UI thread,
                                // so the form does not respond for at least 2 s.
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                // The read is capped at the buffer size so a long burst cannot run
                                // past receive_buffer.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // If fewer than two bytes were received, global_length - 2 is
                                // negative and the indexing below throws. The surrounding catch
                                // then leaves this write's flag at 0.
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcbyte = BitConverter.GetBytes(crc);

                                // Only the ID, function code and CRC are checked. A Modbus
                                // exception reply carries the function code with its high bit set
                                // (0x86), so it fails here. The second-to-last byte is matched
                                // against crcbyte[1] and the last against crcbyte[0]. This pairing
                                // depends on the value order crc16 returns and on BitConverter's
                                // little-endian layout, so changing either breaks every match.
                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crcbyte[1] && receive_buffer[global_length - 1] == crcbyte[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    gto_sonuc = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // Its result sets ato_sonuc, which is bit 1 in the summary.
                            Register.RegisterIslem(@sbyte, ID, 0x06, 0x0B, 0xE0, (byte)(shortato >> 8), (byte)shortato);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(@sbyte, 0, @sbyte.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcbyte = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crcbyte[1] && receive_buffer[global_length - 1] == crcbyte[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    ato_sonuc = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // This is the demand write. Its result sets sto_sonuc, which is bit 2.
                            Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x15, (byte)(shortdemand >> 8), (byte)shortdemand);

                            if (settings.comport.IsOpen)
                            {

                                settings.comport.Write(@sbyte, 0, @sbyte.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcbyte = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crcbyte[1] && receive_buffer[global_length - 1] == crcbyte[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Convert.ToString(LangTur.VerilerAliniyor);
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    sto_sonuc = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Convert.ToString(LangTur.HaberlesmeKurulamadi);
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // This is the trafo sayim write. Its result sets tto_sonuc, which is
                            // bit 3.
                            Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x17, (byte)(shorttrafosayim >> 8), (byte)shorttrafosayim);

                            if (settings.comport.IsOpen)
                            {

                                settings.comport.Write(@sbyte, 0, @sbyte.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcbyte = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crcbyte[1] && receive_buffer[global_length - 1] == crcbyte[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Convert.ToString(LangTur.VerilerAliniyor);
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    tto_sonuc = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Convert.ToString(LangTur.HaberlesmeKurulamadi);
                                    toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch { }
                    }
                }
                else if (ETH != "" & Port != 0)
                {
                    // Ethernet() is called only when the client reports not connected. If it is
                    // still not connected afterwards, nothing is sent and every flag stays 0.
                    if (!settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        // ReadTimeout is in milliseconds. When a read times out the stream throws,
                        // and the inner catch leaves that write's flag at 0.
                        stream.ReadTimeout = Tout;
                        try
                        {
                            try
                            {
                                Register.RegisterIslem(@sbyte, ID, 0x06, 0x0B, 0xC7, (byte)(shortgto >> 8), (byte)shortgto);

                                if (stream.CanWrite)
                                {
                                    stream.Write(@sbyte, 0, @sbyte.Length);
                                }
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    // Unlike the serial branch, the whole buffer is cleared before
                                    // every TCP read.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Only one Read is made, so the checks below see just the
                                    // bytes it returned. A Read that returns 0 makes length - 2
                                    // negative, and the indexing throws into the catch.
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcbyte = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crcbyte[1] && receive_buffer[length - 1] == crcbyte[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        gto_sonuc = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image  =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                            catch { }

                            try
                            {
                                Register.RegisterIslem(@sbyte, ID, 0x06, 0x0B, 0xE0, (byte)(shortato >> 8), (byte)shortato);

                                if (stream.CanWrite)
                                {
                                    stream.Write(@sbyte, 0, @sbyte.Length);
                                }
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcbyte = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crcbyte[1] && receive_buffer[length - 1] == crcbyte[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        ato_sonuc = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                            catch { }

                            try
                            {
                                Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x15, (byte)(shortdemand >> 8), (byte)shortdemand);

                                if (stream.CanWrite)
                                {
                                    stream.Write(@sbyte, 0, @sbyte.Length);
                                }
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcbyte = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crcbyte[1] && receive_buffer[length - 1] == crcbyte[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        sto_sonuc = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                            catch { }

                            try
                            {
                                Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x17, (byte)(shorttrafosayim >> 8), (byte)shorttrafosayim);

                                if (stream.CanWrite)
                                {
                                    stream.Write(@sbyte, 0, @sbyte.Length);
                                }
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc = Register.crc16(receive_buffer, length - 2);
                                    byte[] crcbyte = BitConverter.GetBytes(crc);

                                    if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crcbyte[1] && receive_buffer[length - 1] == crcbyte[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        tto_sonuc = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image =  global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                }
                            }
                            catch { }
                        }
                        catch { }
                    }
                }
                // Bit 0 is the gto write (reported as GerilimTrafo), bit 1 is ato (AkimTrafo), bit
                // 2 is demand (DemandSuresi) and bit 3 is trafo sayim (TrafoSayimSayisi). For
                // example, gto and demand accepted gives 1 | 4 = 5, which is case 0x5. Every one
                // of the 16 combinations has a case, so reaching this switch always shows exactly
                // one message.
                switch ((gto_sonuc == 1 ? 1 : 0) | (ato_sonuc == 1 ? 2 : 0) | (sto_sonuc == 1 ? 4 : 0) | (tto_sonuc == 1 ? 8 : 0))
                {
                    case 0x0:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + ", " + LangTur.AkimTrafo + ", " + LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x1:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + " " + LangTur.CihazaYuklendi + ". " + LangTur.AkimTrafo + ", " + LangTur.DemandSuresi + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x2:
                        System.Windows.Forms.MessageBox.Show(LangTur.AkimTrafo + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + ", " + LangTur.DemandSuresi + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                		break;
                    case 0x3:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + " " + LangTur.Ve + " " + LangTur.AkimTrafo + " " + LangTur.CihazaYuklendi+ ". " + LangTur.DemandSuresi + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x4:
                        System.Windows.Forms.MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + ", " + LangTur.AkimTrafo + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x5:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + " " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi+ ". " + LangTur.AkimTrafo + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x6:
                        System.Windows.Forms.MessageBox.Show(LangTur.AkimTrafo + " " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x7:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + ", " + LangTur.AkimTrafo + " " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklendi+ ". " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x8:
                        System.Windows.Forms.MessageBox.Show(LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + ", " + LangTur.AkimTrafo + ", " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0x9:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.AkimTrafo + ", " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xA:
                        System.Windows.Forms.MessageBox.Show(LangTur.AkimTrafo + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + " Set " + LangTur.Ve + " " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xB:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + ", " + LangTur.AkimTrafo + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.DemandSuresi + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xC:
                        System.Windows.Forms.MessageBox.Show(LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + ", " + LangTur.Ve + " " + LangTur.AkimTrafo + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xD:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + ", " + LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.AkimTrafo + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xE:
                        System.Windows.Forms.MessageBox.Show(LangTur.AkimTrafo + ", " + LangTur.DemandSuresi + " " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi + ". " + LangTur.GerilimTrafo + " " + LangTur.CihazaYuklenemedi);
                        break;
                    case 0xF:
                        System.Windows.Forms.MessageBox.Show(LangTur.GerilimTrafo + " Set, " + LangTur.AkimTrafo + ", " + LangTur.DemandSuresi + ", " + LangTur.Ve + " " + LangTur.TrafoSayimSayisi + " " + LangTur.CihazaYuklendi);
                        break;
                }
                // MessageBox.Show waits for the user to close the box, so the status item
                // disappears only after that.
                toolVeriAl.Visible = false;
            }
            catch
            {
                // Any exception outside the per-write catches ends here, for example from the ID
                // or port conversion or from opening the port. No per-value summary is shown in
                // that case.
                toolVeriAl.Visible = false;
                System.Windows.Forms.MessageBox.Show(LangTur.HaberlesmeKurulamadi);
            }
        }

        /// <summary>
        /// Sends a single function 0x06 write of value 0x0001 to register 0x0C19.
        /// KayitliEnerjiSilindi is shown only when the device echoes it with a matching ID,
        /// function code and CRC.
        /// </summary>
        private void btnEnerjiSil_Click(object sender, EventArgs e)
        {
            try
            {
                toolVeriAl.Visible = true;
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                global_length = 0;

                byte[] @sbyte = new byte[8];

                byte ID = Convert.ToByte(settings.ModbusID);
                string ETH = settings.ETHID;
                int Port = Convert.ToInt16(settings.ETHPORT);
                int Tout = Convert.ToInt32(settings.ETHTimeout);

                if (ETH == "" & Port == 0)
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
                        // This path has no per-write try. A short or empty serial reply makes the
                        // indexing below throw, and the outer catch shows TekrarDeneyin.
                        Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x19, 0x00, 0x01);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(@sbyte, 0, @sbyte.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crcbyte = BitConverter.GetBytes(crc);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == crcbyte[1] && receive_buffer[global_length - 1] == crcbyte[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                System.Windows.Forms.MessageBox.Show(LangTur.KayitliEnerjiSilindi);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                System.Windows.Forms.MessageBox.Show(LangTur.TekrarDeneyin);
                            }
                        }
                    }
                }
                else if (ETH != "" & Port != 0)
                {
                   
                    // Client is tested for null first, so Connected is not read on a client with
                    // no socket attached.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        stream.ReadTimeout = Tout;
                        // On TCP, a read timeout or a short reply is caught here and swallowed. No
                        // message box appears; only the status item is hidden afterwards.
                        try
                        {
                            Register.RegisterIslem(@sbyte, ID, 0x06, 0x0C, 0x19, 0x00, 0x01);

                            if (stream.CanWrite)
                            {
                                stream.Write(@sbyte, 0, @sbyte.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crcbyte = BitConverter.GetBytes(crc);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[length - 2] == crcbyte[1] && receive_buffer[length - 1] == crcbyte[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    System.Windows.Forms.MessageBox.Show(LangTur.KayitliEnerjiSilindi);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    System.Windows.Forms.MessageBox.Show(LangTur.TekrarDeneyin);
                                }
                            }
                        }
                        catch { }
                    }
                }
                toolVeriAl.Visible = false;
            }
            catch
            {
                toolVeriAl.Visible = false;
                System.Windows.Forms.MessageBox.Show(LangTur.TekrarDeneyin);
            }
        }

        /// <summary>
        /// AyarlarLoadEK runs on a new thread, not the UI thread. Each click starts another thread
        /// and overwrites baslat, and an earlier thread is not stopped.
        /// </summary>
        private void BtnOkuEK_Click(object sender, EventArgs e)
        {
            baslat = new Thread(new ThreadStart(AyarlarLoadEK));
            // The apartment state must be set before Start, because SetApartmentState throws once
            // the thread has started.
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
    
}
