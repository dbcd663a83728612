/*! \file Ayarlar_Sayfasi.cs
    \brief Cihazlar Arası Haberleşme Ayarları ve Çalışma Aralıkları
    
	Cihaz parametreleri inceleme ve çalışma aralıkları belirleme amacıyla kullanılır.
*/
using System;
using System.Windows.Forms;
using System.IO.Ports;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System.Threading;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /*! \fn private void GerilimHarmonikOku()
			\brief Gerilim Harmonik Değeri Okuma
         
    		Bu fonksiyon Pano üzerindeki gerilim harmonik değerini okumak için kullanılır.
  		*/
        private void GerilimHarmonikOku()
        {
            Arayuz(delegate { toolVeriAl.Visible = true; });
            // Runs on the worker thread that btn_Gerilim_Harmonik_Oku_Click starts. It does two
            // request/reply exchanges with the device. The first decodes two 16-bit words into
            // nm_gerilim_harmonik_set and nm_gerilim_gecikme. The second decodes one status word
            // whose 0x08 bit drives lbl_Gerilim_Harmonik_Kontrol. Zeroing the first two bytes
            // means a reply left over from an earlier read cannot pass the ID and function-code
            // check. Setting global_length to 0 makes the first serial Array.Clear below clear
            // nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // Convert.ToByte accepts only 0–255 and throws OverflowException otherwise. This
            // conversion and the three after it run before any try block.
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            String ID = settings.ETHID;
            // Convert.ToInt16 limits the port to at most 32767; larger values throw
            // OverflowException here, before any try block.
            int PORT = Convert.ToInt16(settings.ETHPORT);
            // Used only by the TCP branch, where it becomes the stream's ReadTimeout in
            // milliseconds.
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            // Eight bytes is the size of a Modbus RTU read request. Register.RegisterIslem writes
            // the request into this array, and the same array is rebuilt for the second exchange.
            Byte[] register = new Byte[8];
            #region RTU
            // An empty ETHID with port 0 selects serial RTU; both set selects TCP. The
            // non-short-circuit & evaluates both sides. A mixed setting (address with port 0, or a
            // port with no address) matches neither branch, so nothing is sent and only the status
            // item is hidden at the end.
            if (ID == "" & PORT == 0)
            {

                // The outer try covers opening the port. If Open throws (missing or busy port),
                // both exchanges are skipped and the method goes straight to hiding the status
                // item.
                try
                {
                    #region Serial Port Modbus Haberleşme Ayarları

                    // Settings are copied onto the port only while it is closed. Changing
                    // BaudRate, Parity or PortName in settings has no effect on an already open
                    // port until it is closed.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #endregion

                    #region Gerilim Üst Limit
                    // Each exchange has its own empty catch, so a failure in the limit read still
                    // lets the mode read below run.
                    try
                    {

                        // The request uses function code 3, which the reply check below expects in
                        // byte 1. This reply is decoded as two words; the status request later,
                        // built with 1 as its last argument, is decoded as one.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 32, 0, 2);
                        if (settings.comport.IsOpen)
                        {
                            // The fixed 500 ms sleep is the only framing. Whatever has arrived by
                            // then is treated as the whole reply, and a slower reply arrives cut
                            // short and fails the CRC comparison.
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            // Only the bytes filled by the previous read are cleared, since
                            // global_length still holds that read's count.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read is capped at the buffer length. Bytes beyond it stay in the
                            // port's input queue and would come before the next reply.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            // The CRC covers every byte but the last two. For a two-word reply of
                            // 9 bytes (ID, 3, byte count 4, four data bytes, two CRC bytes), it is
                            // computed over the first 7.
                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter.GetBytes(int) returns four bytes in machine order, so
                            // on a little-endian machine crc[0] is the lowest byte. The check
                            // below compares crc[1] with the second-to-last byte and crc[0] with
                            // the last.
                            byte[] crc = BitConverter.GetBytes(sonuc);
                            float value;
                            float value2;
                            Arayuz(delegate
                            {
                            // A reply is accepted only if byte 0 equals the configured ID, byte 1
                            // is exactly 3 and both CRC bytes match. A Modbus exception reply
                            // carries the function code with its high bit set (0x83), so it falls
                            // into the failure branch.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                // Words are big-endian. Bytes 0x00 and 0xC8 at positions 3 and 4
                                // give 200. Byte 2, the byte count, is not checked.
                                value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                value2 = ((receive_buffer[5]) << 8 | receive_buffer[6]);

                                // The values are stored as float but always hold whole numbers, so
                                // Convert.ToString shows them without decimals, for example "200".
                                nm_gerilim_harmonik_set.Text = Convert.ToString(value);
                                nm_gerilim_gecikme.Text = Convert.ToString(value2);
                            }

                            else
                            {
                                // The failure branch only changes the status item; the numeric
                                // boxes keep whatever they showed before.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                    #region Harmonik Modu Kontrol

                    // The second exchange reuses the same request array, receive buffer and
                    // global_length as the first.
                    try
                    {
                        // All three readers in this file use the same arguments to fetch one
                        // status word, then test a different bit of it.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            // For a one-word reply of 7 bytes, the CRC covers the first 5.
                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(sonuc);
                            int value3 = 0;
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                // value3 is declared outside the delegate and only assigned inside
                                // it; nothing reads it afterwards.
                                value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                // Only bit 0x08 matters. For example, word 0x0019 gives 0x19 &
                                // 0x08 = 0x08 (active), while word 0x0011 gives 0 (passive).
                                if ((value3 & 0x08) == 0x08)
                                {
                                    // The English text is used only when the dil setting equals
                                    // "İngilizce" exactly, including the dotted capital İ; any
                                    // other value shows the Turkish text.
                                    if (EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = " THDV Control Mode Active";
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "Gerilim Harmonik Kontrol Modu Aktif";
                                    }
                                    lbl_Gerilim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Green;

                                }
                                else
                                {
                                    if (EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "THDV Control Mode Passive";

                                    }
                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "Gerilim Harmonik Kontrol Modu Pasif";

                                    }
                                    lbl_Gerilim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Red;

                                }
                            }

                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                }

                catch { }

            #endregion
            }
            #region TCP
            else if (ID != "" & PORT != 0)
            {

                // The outer try covers connecting. If Ethernet() or GetStream throws, both
                // exchanges are skipped.
                try
                {
                    #region Modbus TCP Haberleşme Ayarları

                    // A reconnect is attempted when there is no socket or it reports disconnected.
                    // Connected is checked again below, and if it is still false both reads are
                    // skipped without any error shown.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    #endregion

                    #region Gerilim Üst Limit

                    if (settings.client.Connected)
                    {
                        // stream is a field shared with the form's other readers, so it is
                        // reassigned on every run.
                        stream = settings.client.GetStream();

                        // The pause comes before the first request and adds half a second to every
                        // TCP run.
                        System.Threading.Thread.Sleep(500);
                        // A Read that waits longer than this throws IOException, which the
                        // exchange's empty catch absorbs before the next exchange runs.
                        stream.ReadTimeout = timeout;

                        try
                        {
                            // The same eight-byte RTU request goes over the socket unchanged, with
                            // no Modbus TCP header. The reply is parsed as an RTU frame with the
                            // ID at byte 0 and the CRC at the end.
                            Register.RegisterIslem(register, ModbusID, 3, 2, 32, 0, 2);
                            // If the stream cannot be written, no request is sent, but the read
                            // below is still attempted.
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }


                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                // Unlike the serial path, the whole buffer is cleared, because
                                // byteread from the previous exchange is not kept.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // byteread is the count from this single Read call and serves as
                                // the frame length for the CRC and the index checks.
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);


                                float value;
                                float value2;

                                Arayuz(delegate
                                {
                                // The same acceptance rule as the serial path: matching ID,
                                // function code 3 and CRC bytes at byteread-2 and byteread-1.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                    // The same big-endian decoding as the serial path. Bytes 0x01
                                    // and 0x2C give 300.
                                    value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                    value2 = ((receive_buffer[5]) << 8 | receive_buffer[6]);

                                    nm_gerilim_harmonik_set.Text = Convert.ToString(value);
                                    nm_gerilim_gecikme.Text = Convert.ToString(value2);


                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }
                        }

                        catch { }

                        #endregion

                        #region Harmonik Modu Kontrol

                        try
                        {
                            // This status read uses the same request as in the serial branch, on
                            // the same stream.
                            Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);

                                int value3 = 0;
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                    // The same 0x08 test as in the serial branch.
                                    if ((value3 & 0x08) == 0x08)
                                    {
                                        // The active text is chosen inline by the language
                                        // setting, while the passive text below comes from
                                        // LangTur.THDVKontrolPasif instead.
                                        lbl_Gerilim_Harmonik_Kontrol.Text = EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce" ? " THDV Control Mode Active" : "Gerilim Harmonik Kontrol Modu Aktif";
                                        lbl_Gerilim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Green;

                                    }

                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = LangTur.THDVKontrolPasif;
                                        lbl_Gerilim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Red;

                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }

                        }

                        catch { }

                        #endregion
                    }

                }

                catch { }
            #endregion
            }

            // The status item is hidden whichever branch ran, including the mixed-setting case
            // where nothing was sent.
            Arayuz(delegate { toolVeriAl.Visible = false; });
            // baslat is the thread the click handler stored before Start, so this call targets the
            // thread running this method itself.
            baslat.Abort();
        }

        /*! \fn private void btn_Gerilim_Harmonik_Oku_Click(object sender, EventArgs e)
			\brief Gerilim Harmonik Değeri Okuma Metodunu Çağırır
			
			Bu fonksiyon Gerilim Harmonik Değeri Okuma metodunu çağırır.
  		*/
        private void btn_Gerilim_Harmonik_Oku_Click(object sender, EventArgs e)
        {
            // A click while an exchange is still running is ignored, so a second exchange cannot
            // start on the shared port, stream and receive_buffer. The form keeps repainting
            // meanwhile.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // Each click creates a new thread, and baslat now refers to it, which is what the
            // IsAlive guard and the Abort call rely on.
            baslat = new Thread(GerilimHarmonikOku);
            // The apartment state can only be set before Start; setting it afterwards throws.
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();

        }
        /*! \fn private void SicaklikOku()
			\brief Sıcaklık Okuma Metodu
			
			Bu fonksiyon sırasıyla cihazdan yüksek ve düşük limit verilerini ve sıcaklık kontrolünün
			aktif ya da pasif olduğunu okur.
  		*/
        private void SicaklikOku()
        {
            // Runs on the thread started by btn_Sicaklik_Oku_Click. It reads two temperature-limit
            // words into nm_Yuksek_Sicaklik and nm_Dusuk_Sicaklik, then the shared status word,
            // whose 0x01 bit drives lbl_sicaklik_kontrol. Unlike the harmonic readers, it does not
            // call baslat.Abort and returns normally.
            Arayuz(delegate { toolVeriAl.Visible = true; });
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            Byte[] register = new Byte[8];
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            String ID = settings.ETHID;
            int PORT = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            #region RTU
            // Same transport choice as in GerilimHarmonikOku. Mixed Ethernet settings send
            // nothing.
            if (ID == "" & PORT == 0)
            {

                try
                {

                    #region Serial Port Modbus Haberleşme Ayarları

                    // The port is configured and opened only when closed, so open-port settings
                    // stay as they were.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #endregion

                    #region Sıcaklık Limitleri Okuma
                    try
                    {

                        // The two-word limit request. The first word is decoded as the high limit
                        // and the second as the low limit.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 24, 0, 2);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            // The same fixed 500 ms wait stands in for reply framing on the serial
                            // line.
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            // CRC over all but the last two received bytes, compared byte-swapped
                            // below as in the harmonic readers.
                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(sonuc);
                            float value;
                            float value2;
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                // The high limit is not cast, so it shows 0 to 65535. Bytes 0x00
                                // 0x50 give 80.
                                value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                // The cast to Int16 makes the low limit signed. Bytes 0xFF 0xF6
                                // form 65526, which becomes -10.
                                value2 = (Int16)((receive_buffer[5]) << 8 | receive_buffer[6]);

                                nm_Yuksek_Sicaklik.Text = Convert.ToString(value);
                                nm_Dusuk_Sicaklik.Text = Convert.ToString(value2);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                    #region Sıcaklık Kontrol

                    // The status exchange runs even if the limit exchange threw, because each has
                    // its own catch.
                    try
                    {

                        // The same one-word status request as the harmonic readers; here only bit
                        // 0x01 is used.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(sonuc);
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                int value3 = 0;
                                value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                // For example, word 0x0009 gives 0x09 & 0x01 = 1 (active), while
                                // 0x0008 gives 0 (passive). Bit 0x08 in the same word is what
                                // GerilimHarmonikOku reports.
                                if ((value3 & 0x01) == 0x01)
                                {
                                    lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolAktif;
                                    lbl_sicaklik_kontrol.ForeColor = System.Drawing.Color.Green;
                                }

                                else
                                {
                                    lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolPasif;
                                    lbl_sicaklik_kontrol.ForeColor = System.Drawing.Color.Red;
                                }

                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                }

                catch { }

            #endregion
            }
            #region TCP
            else if (ID != "" & PORT != 0)
            {

                try
                {

                    #region Modbus TCP Haberleşme Ayarları

                    // Reconnect only when there is no socket or it reports disconnected. If it
                    // still fails, the empty else below leaves the labels unchanged.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    #endregion

                    #region Sıcaklık Limitleri Okuma
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();

                        System.Threading.Thread.Sleep(500);
                        // Reads longer than the configured timeout throw, and the exchange's catch
                        // absorbs them.
                        stream.ReadTimeout = timeout;

                        try
                        {
                            Register.RegisterIslem(register, ModbusID, 3, 2, 24, 0, 2);
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read provides the whole reply. Its returned count is
                                // the frame length used in the checks.
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);


                                float value;
                                float value2;

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                    value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                    // The same signed conversion as on the serial path, so the low
                                    // limit can be negative while the high limit cannot.
                                    value2 = (Int16)((receive_buffer[5]) << 8 | receive_buffer[6]);

                                    nm_Yuksek_Sicaklik.Text = Convert.ToString(value);
                                    nm_Dusuk_Sicaklik.Text = Convert.ToString(value2);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }
                        }

                        catch { }

                        #endregion

                        #region Sıcaklık Kontrol

                        try
                        {

                            Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);



                                Arayuz(delegate
                                {
                                // Acceptance needs the matching ID, function code 3 and matching
                                // CRC bytes.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                    int value3 = 0;
                                    value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                    // The same 0x01 test as on the serial path.
                                    if ((value3 & 0x01) == 0x01)
                                    {

                                        lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolAktif;
                                        lbl_sicaklik_kontrol.ForeColor = System.Drawing.Color.Green;
                                    }

                                    else
                                    {

                                        lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolPasif;
                                        lbl_sicaklik_kontrol.ForeColor = System.Drawing.Color.Red;
                                    }

                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }

                        }

                        catch { }

                        #endregion
                    }
                    else
                    {

                    }
                }

                catch { }
            #endregion
            }

            // The status item is hidden on every path, including failed connects and mixed
            // settings.
            Arayuz(delegate { toolVeriAl.Visible = false; });

        }

        /*! \fn private void btn_Sicaklik_Oku_Click(object sender, EventArgs e)
			\brief Sıcaklık Okuma Metodunu Çağırır
			
			Bu fonksiyon Sıcaklık Okuma metodunu çağırır.
  		*/
        private void btn_Sicaklik_Oku_Click(object sender, EventArgs e)
        {
            // The same guard as the other buttons. baslat is shared, so any running reader blocks
            // every read button, not just this one.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // SicaklikOku runs on a fresh STA thread, with the apartment state set before Start.
            baslat = new Thread(SicaklikOku);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /*! \fn private void btn_Akim_Harmonik_Oku_Click(object sender, EventArgs e)
			\brief Akım Harmonik Değeri Okuma Metodunu Çağırır.
			
			Bu fonksiyon Akım Harmonik Değeri Okuma metodunu çağırır.
  		*/
        private void btn_Akim_Harmonik_Oku_Click(object sender, EventArgs e)
        {
            // Ignored while any reader started through baslat is still running.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // AkimOku becomes the thread body, and baslat refers to this thread until the next
            // accepted click.
            baslat = new Thread(AkimOku);
            baslat.SetApartmentState(ApartmentState.STA);
            // SicaklikOku and the other readers run the same way: a new worker thread that this
            // handler starts without waiting for it.
            baslat.Start();
        }

        /*! \fn private void btn_Gerilim_Oku_Click(object sender, EventArgs e)
			\brief Gerilim Okuma Metodunu Çağırır.
			
			Bu fonksiyon Gerilim Okuma metodunu çağırır.
  		*/
        private void btn_Gerilim_Oku_Click(object sender, EventArgs e)
        {
            // Ignored while any reader thread stored in baslat is still alive.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // GerilimOku runs on a new STA thread, set up the same way as the other readers.
            baslat = new Thread(GerilimOku);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();

        }
        
        /*! \fn  void AkimOku()
			\brief Akım Harmonik Değeri Okuma
         
    		Bu fonksiyon Pano üzerindeki akım harmonik değerini okumak için kullanılır.
  		*/
        void AkimOku()
        {
            // Runs on the thread started by btn_Akim_Harmonik_Oku_Click. It reads two words into
            // nm_akim_harmonik_set and nm_Akim_gecikme, then the shared status word, whose 0x10
            // bit drives lbl_Akim_Harmonik_Kontrol. Resetting the first two buffer bytes and
            // global_length keeps a stale reply from passing the first check.
            Arayuz(delegate { toolVeriAl.Visible = true; });
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            Byte[] register = new Byte[8];
            Byte ModbusID = Convert.ToByte(settings.ModbusID);
            String ID = settings.ETHID;
            int PORT = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);
            #region RTU
            // Serial only when both ETHID is empty and the port is 0; TCP only when both are set.
            if (ID == "" & PORT == 0)
            {

                try
                {
                    #region Serial Port Modbus Haberleşme Ayarları

                    // Port settings are applied only when the port is closed, just before Open.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    #endregion

                    #region Akım Üst Limit
                    try
                    {
                        // A two-word read like the voltage one, but decoded into the current
                        // harmonic set point and delay boxes.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 34, 0, 2);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            // Clears only the bytes the previous serial read filled; on the first
                            // exchange global_length is 0 and nothing is cleared.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            // The CRC of all bytes except the two trailing CRC bytes. For a 9-byte
                            // reply that is bytes 0 through 6.
                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(sonuc);
                            float value;
                            float value2;
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                // Big-endian words. Bytes 0x00 0x0F give 15, and bytes 0x00 0x05
                                // at positions 5 and 6 give 5.
                                value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                value2 = ((receive_buffer[5]) << 8 | receive_buffer[6]);

                                nm_akim_harmonik_set.Text = Convert.ToString(value);
                                nm_Akim_gecikme.Text = Convert.ToString(value2);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                    #region Harmonik Modu Kontrol

                    try
                    {
                        // The same status word as in the voltage and temperature readers, read
                        // again here.
                        Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);


                            int sonuc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc = BitConverter.GetBytes(sonuc);

                            int value3 = 0;
                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                // Only bit 0x10 counts. Word 0x0018 gives 0x18 & 0x10 = 0x10
                                // (active), while 0x0008 gives 0 (passive) even though the voltage
                                // mode bit is set.
                                if ((value3 & 0x10) == 0x10)
                                {
                                    // Both texts come from LangTur, so no language check is done
                                    // here.
                                    lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolAktif;
                                    lbl_Akim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Green;

                                }

                                else
                                {
                                    lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolPasif;
                                    lbl_Akim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Red;


                                }
                            }

                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                            });
                        }
                    }

                    catch { }

                    #endregion

                }

                catch { }

            #endregion
            }
            #region TCP
            else if (ID != "" & PORT != 0)
            {

                try
                {
                    #region Modbus TCP Haberleşme Ayarları

                    // Ethernet() is called only when there is no socket or it is disconnected.
                    // Connected is checked again before any request.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    #endregion

                    #region Akım Üst Limit

                    if (settings.client.Connected)
                    {
                         // The shared stream field is replaced with this client's stream.
                         stream = settings.client.GetStream();

                        System.Threading.Thread.Sleep(500);
                        // Limits how long each Read below blocks; a timeout throws into that
                        // exchange's empty catch.
                        stream.ReadTimeout = timeout;


                        try
                        {
                            // The same eight-byte RTU-framed request, written to the socket as is.
                            Register.RegisterIslem(register, ModbusID, 3, 2, 34, 0, 2);
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                // The whole buffer is zeroed because the TCP path does not track
                                // the previous length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // byteread from this one call is the frame length used below. When
                                // the peer has closed the connection, Read returns 0.
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);


                                float value;
                                float value2;

                                Arayuz(delegate
                                {
                                // Reply rules: byte 0 is the ID, byte 1 is 3, and the last two
                                // bytes equal crc[1] and crc[0].
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                    value = ((receive_buffer[3]) << 8 | receive_buffer[4]);
                                    value2 = ((receive_buffer[5]) << 8 | receive_buffer[6]);

                                    nm_akim_harmonik_set.Text = Convert.ToString(value);
                                    nm_Akim_gecikme.Text = Convert.ToString(value2);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }
                        }

                        catch { }

                        #endregion

                        #region Harmonik Modu Kontrol

                        try
                        {
                            // A second request on the same stream, the one-word status read.
                            Register.RegisterIslem(register, ModbusID, 3, 2, 80, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(register, 0, register.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int byteread = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC is over the first byteread-2 bytes. For a 7-byte reply
                                // that is bytes 0 through 4.
                                int sonuc = Register.crc16(receive_buffer, byteread - 2);
                                byte[] crc = BitConverter.GetBytes(sonuc);

                                int value3 = 0;
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[byteread - 2] == crc[1] && receive_buffer[byteread - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    value3 = ((receive_buffer[3]) << 8 | receive_buffer[4]);

                                    // The same 0x10 test as on the serial path.
                                    if ((value3 & 0x10) == 0x10)
                                    {
                                        lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolAktif;
                                        lbl_Akim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Green;

                                    }

                                    else
                                    {
                                        lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolPasif;
                                        lbl_Akim_Harmonik_Kontrol.ForeColor = System.Drawing.Color.Red;


                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                                });

                            }
                        }

                        catch { }

                        #endregion
                    }
                }

                catch { }
            #endregion
            }

            // Hides the status item after either branch, or when no branch ran.
            Arayuz(delegate { toolVeriAl.Visible = false; });
            // As in GerilimHarmonikOku, baslat holds the thread running this method, so Abort is
            // called on the current thread.
            baslat.Abort();
        }
    }
}
