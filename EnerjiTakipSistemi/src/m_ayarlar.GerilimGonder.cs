/*
 * Sends four values to a Modbus device as write-single-register requests (function code 6), one
 * request and reply at a time, over the serial port or over TCP depending on the connection
 * settings. The click handler first turns four text boxes into Int16 values, dividing two of them
 * by Gerilim_Trafo. It then builds an 8-byte frame with Register.RegisterIslem for each value,
 * sends it, and accepts the reply only if it echoes the device id and function code and ends in a
 * matching CRC from Register.crc16. The form fields receive_buffer, global_length and stream carry
 * reply state between the exchanges. After the four exchanges it calls nm_gerilim_Yuk and shows
 * one summary message chosen from which writes were confirmed.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Click handler for the send button. It expects settings, Gerilim_Baglanti and
        /// Gerilim_Trafo to be set before it runs. It always attempts all four writes in a fixed
        /// order: sonuc_yuk_gerilim, then sonuc_bekleme, then sonuc_reset, then sonuc_Histerazis. A
        /// failed write does not stop the ones after it.
        /// </summary>
        private void btn_Gerilim_Gonder_Click(object sender, EventArgs e)
        {
            // The indicator is hidden again at the end of the handler. Every exchange below sleeps
            // 500 ms on the thread that raised the click, so the form takes no other input for at
            // least two seconds while this runs.
            toolVeriAl.Visible = true;
            // Clearing the first two reply bytes keeps a leftover header from an earlier call from
            // passing the MID and function-code check if the first read returns nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length is the length of the previous serial reply. Setting it to 0 makes the
            // first Array.Clear in the serial path clear nothing.
            global_length = 0;
            // The same 8-byte array is overwritten by RegisterIslem for every request, and its
            // whole length is written each time.
            byte[] Buffer = new byte[8];
            // Convert.ToByte needs ModbusID in the range 0 to 255. Any other value throws here,
            // outside any try, before anything is sent.
            byte MID = Convert.ToByte(settings.ModbusID);
            string IPAdres = settings.ETHID;
            // Convert.ToInt16 limits the port to 32767 at most. A larger value throws an
            // OverflowException before any transport is chosen.
            Int16 Port = Convert.ToInt16(settings.ETHPORT);
            // This is used only as the TCP stream's ReadTimeout, in milliseconds. The serial path
            // relies on fixed 500 ms sleeps instead.
            int Timeout = Convert.ToInt32(settings.ETHTimeout);

            // Each flag becomes 1 only when the reply to its write passes the check: bekle_value1
            // for register 184 through bekle_value4 for register 187. The summary message is
            // chosen from these four flags.
            int bekle_value1 = 0;
            int bekle_value2 = 0;
            int bekle_value3 = 0;
            int bekle_value4 = 0;

            double hesapla;
            // These default to 0. If a text box fails to parse, its try block leaves the value at
            // 0, and that zero is still sent to the device.
            Int16 sonuc_yuk_gerilim = 0;
            Int16 sonuc_bekleme = 0;
            Int16 sonuc_reset = 0;
            Int16 sonuc_Histerazis = 0;

            try
            {
                if (Gerilim_Baglanti == 0) //Y
                {
                    hesapla = Convert.ToDouble(nm_gerilim_yuk.Text) / Gerilim_Trafo;
                    sonuc_yuk_gerilim = (Int16)hesapla;
                }
                if (Gerilim_Baglanti == 1) //DELTA
                {
                    // For delta the ratio result is further divided by the 1.72 constant, so the
                    // register value is smaller than in the Y case for the same input.
                    hesapla = (Convert.ToDouble(nm_gerilim_yuk.Text) / Gerilim_Trafo) / 1.72;
                    // Example: "11000" with Gerilim_Trafo 100 gives 110 / 1.72 = 63.95, which
                    // truncates to 63.
                    sonuc_yuk_gerilim = (Int16)hesapla;
                }
            }
            catch { }
            try
            {
                // The wait value is sent as entered, without the transformer ratio. For example,
                // "5.9" becomes 5.
                hesapla = Convert.ToDouble(nm_Gerilim_yuk_bekleme.Text);
                sonuc_bekleme = (Int16)hesapla;
            }
            catch { }
            try
            {
                // The reset value is also sent unscaled and truncated, like the wait value.
                hesapla = Convert.ToDouble(nm_Gerilim_yuk_reset.Text);
                sonuc_reset = (Int16)hesapla;
            }
            catch { }
            try
            {
                // The hysteresis is divided by Gerilim_Trafo but never by 1.72, even for a delta
                // connection. For example, "500" with ratio 100 gives 5.
                hesapla = Convert.ToDouble(nm_gerilim_yuk_his.Text) / Gerilim_Trafo;
                sonuc_Histerazis = (Int16)hesapla;
            }
            catch { }
            // Serial is used only when the IP is empty and the port is 0. TCP is used only when
            // both are set. If only one of the two is set, neither branch runs: nothing is sent,
            // no message appears, and the indicator is simply hidden. The non-short-circuit &
            // evaluates both comparisons, which changes nothing here.
            if (IPAdres == "" & Port == 0)
            {
                // Port parameters are applied only while the port is closed. A port that is
                // already open keeps the settings it was opened with, even if settings has changed
                // since.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;

                    try
                    {
                        // If Open throws, the status is reported and IsOpen stays false. The block
                        // below is then skipped, so no write happens and no summary message is
                        // shown.
                        settings.comport.Open();
                    }
                    catch
                    {
                        ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                    }
                }
                if (settings.comport.IsOpen)
                {
                    //***************** yük Gerilim ***********************
                    try
                    {
                        // The Int16 value is split high byte first. For example, 63 (0x003F)
                        // becomes 0x00, 0x3F, and -5 (0xFFFB) becomes 0xFF, 0xFB, because the
                        // shift keeps the sign and the byte cast keeps the low 8 bits.
                        Register.RegisterIslem(Buffer, MID, 6, 11, 184, (byte)(sonuc_yuk_gerilim >> 8), (byte)sonuc_yuk_gerilim);
                        // The port state is checked again before each write. A port that closes
                        // partway through simply skips the remaining writes, leaving their flags
                        // at 0.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(Buffer, 0, Buffer.Length);
                            // There is no read timeout on the serial path. Whatever bytes have
                            // arrived after 500 ms are treated as the whole reply.
                            Thread.Sleep(500);
                            // Only the bytes filled by the previous reply are zeroed, using its
                            // length from global_length, before that length is replaced.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The read is capped at the buffer size. Any bytes beyond that stay in
                            // the port's input buffer and are read as the start of the next
                            // exchange's reply.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over every received byte except the last two,
                            // which carry the CRC itself.
                            int CrcHesapla = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter on a little-endian host puts bits 0–7 in element [0]
                            // and bits 8–15 in element [1]. So the second-to-last reply byte must
                            // equal bits 8–15 of the crc16 result, and the last byte must equal
                            // bits 0–7.
                            byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                            // For a function-6 write, the device's reply starts with the same
                            // device id and function code as the request, so these two bytes plus
                            // the CRC decide whether the write counts as done.
                            if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == ByteDegeriHesap[1] &&
                                        receive_buffer[global_length - 1] == ByteDegeriHesap[0])
                            {
                                ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                // This marks the first write (register 184) as confirmed for the
                                // summary below.
                                bekle_value1 = 1;
                            }
                            else
                            {
                                ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                            }
                        }
                    }
                    catch
                    {
                        // Any exception during this exchange is reported in its own message box.
                        // The handler then continues with the next register, and bekle_value1
                        // stays 0.
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    //******************* bekleme **********************
                    try
                    {
                        // This repeats the exchange above for register 185 with sonuc_bekleme. It
                        // depends on global_length still holding the previous reply's length when
                        // it clears the buffer.
                        Register.RegisterIslem(Buffer, MID, 6, 11, 185, (byte)(sonuc_bekleme >> 8), (byte)sonuc_bekleme);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(Buffer, 0, Buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CrcHesapla = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                            if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == ByteDegeriHesap[1] &&
                                        receive_buffer[global_length - 1] == ByteDegeriHesap[0])
                            {
                                ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                // This marks the second write as confirmed.
                                bekle_value2 = 1;
                            }
                            else
                            {
                                ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                            }
                        }
                    }
                    catch
                    {
                        // An exception here affects only the second write. The reset and
                        // hysteresis writes still run.
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    //*********************** reset ****************
                    try
                    {
                        // Same exchange for register 186 with sonuc_reset.
                        Register.RegisterIslem(Buffer, MID, 6, 11, 186, (byte)(sonuc_reset >> 8), (byte)sonuc_reset);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(Buffer, 0, Buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CrcHesapla = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                            if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == ByteDegeriHesap[1] &&
                                        receive_buffer[global_length - 1] == ByteDegeriHesap[0])
                            {
                                ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                // This marks the third write as confirmed.
                                bekle_value3 = 1;
                            }
                            else
                            {
                                ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    //******************* Histerezis **********************
                    try
                    {
                        // Same exchange for register 187 with sonuc_Histerazis, the last of the
                        // four.
                        Register.RegisterIslem(Buffer, MID, 6, 11, 187, (byte)(sonuc_Histerazis >> 8), (byte)sonuc_Histerazis);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(Buffer, 0, Buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int CrcHesapla = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                            if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == ByteDegeriHesap[1] &&
                                        receive_buffer[global_length - 1] == ByteDegeriHesap[0])
                            {
                                ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                // This marks the fourth write as confirmed.
                                bekle_value4 = 1;
                            }
                            else
                            {
                                ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                            }
                        }
                    }
                    catch
                    {
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    // This is called after all four attempts, whatever their outcome, and before
                    // the summary. Each branch below matches one exact combination of the four
                    // flags. Its message lists the items that were loaded (CihazaYuklendi) and the
                    // ones that were not (CihazaYuklenemedi).
                    nm_gerilim_Yuk();
                    //*********************** 
                    if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 1)
                    {
                        // All four replies passed the check.
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                    }
                    else if (bekle_value1 == 1 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 0)
                    {
                        // Only the first write was confirmed.
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 1 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 0)
                    {
                        // None of the four replies passed the check, for example because the
                        // device did not answer within the 500 ms waits.
                        MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 1 && bekle_value4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 0)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 1 && bekle_value4 == 1)
                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                }
            }
            else if (IPAdres != "" & Port != 0)
            {
                // The null check comes first, so Connected is not consulted when the client has no
                // socket. Ethernet() is called only when there is no usable connection.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }
                // If the client is still not connected after Ethernet(), nothing is sent, no
                // message appears, and the handler just hides the indicator.
                if (settings.client.Connected)
                {
                    // The stream is kept in the form field stream and shared by all four exchanges
                    // below.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    // With this set, a Read that gets no data within Timeout milliseconds throws
                    // an IOException. The empty catch of that exchange absorbs it, and its flag
                    // stays 0.
                    stream.ReadTimeout = Timeout;
                    // This outer try also swallows exceptions from nm_gerilim_Yuk and the summary.
                    // Unlike the serial path, no failure in the TCP path shows an error message.
                    try
                    {
                        try // gerilim Yuk
                        {
                            // The same 8-byte frame as on the serial line, CRC included, is
                            // written to the TCP stream, and the reply is checked the same way.
                            Register.RegisterIslem(Buffer, MID, 6, 11, 184, (byte)(sonuc_yuk_gerilim >> 8), (byte)sonuc_yuk_gerilim);
                            // If the stream cannot be written, no request goes out, but the code
                            // below still reads and checks whatever is there.
                            if (stream.CanWrite)
                            {
                                stream.Write(Buffer, 0, Buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The whole buffer is cleared here, unlike the serial path, which
                                // clears only the previous reply's length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns whatever has arrived, up to the buffer
                                // size. A reply split across TCP segments arrives partly here, and
                                // the rest is read during the next exchange.
                                int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // As on the serial path, the last two bytes are excluded from the
                                // CRC and compared against bits 8–15 and then bits 0–7 of the
                                // result.
                                int CrcHesapla = Register.crc16(receive_buffer, bytesRead - 2);
                                byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                                if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                    receive_buffer[bytesRead - 2] == ByteDegeriHesap[1] &&
                                    receive_buffer[bytesRead - 1] == ByteDegeriHesap[0])
                                {
                                    ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                    // This marks register 184 as confirmed. Exceptions in this
                                    // exchange are dropped silently, and the next write still
                                    // runs.
                                    bekle_value1 = 1;

                                }
                                else
                                {
                                    ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                                }
                            }
                        }
                        catch
                        {
                        }
                        try // bekleme
                        {
                            // Same TCP exchange for register 185 with sonuc_bekleme.
                            Register.RegisterIslem(Buffer, MID, 6, 11, 185, (byte)(sonuc_bekleme >> 8), (byte)sonuc_bekleme);
                            if (stream.CanWrite)
                            {
                                stream.Write(Buffer, 0, Buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CrcHesapla = Register.crc16(receive_buffer, bytesRead - 2);
                                byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                                if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                    receive_buffer[bytesRead - 2] == ByteDegeriHesap[1] &&
                                    receive_buffer[bytesRead - 1] == ByteDegeriHesap[0])
                                {
                                    ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                    // This marks the second write as confirmed.
                                    bekle_value2 = 1;

                                }
                                else
                                {
                                    ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                                }
                            }
                        }
                        catch
                        {
                        }
                        try //reset
                        {
                            // Same TCP exchange for register 186 with sonuc_reset.
                            Register.RegisterIslem(Buffer, MID, 6, 11, 186, (byte)(sonuc_reset >> 8), (byte)sonuc_reset);
                            if (stream.CanWrite)
                            {
                                stream.Write(Buffer, 0, Buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CrcHesapla = Register.crc16(receive_buffer, bytesRead - 2);
                                byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                                if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                    receive_buffer[bytesRead - 2] == ByteDegeriHesap[1] &&
                                    receive_buffer[bytesRead - 1] == ByteDegeriHesap[0])
                                {
                                    ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                    // This marks the third write as confirmed.
                                    bekle_value3 = 1;

                                }
                                else
                                {
                                    ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                                }
                            }
                        }
                        catch
                        {
                        }

                        try //histerezis
                        {
                            // Same TCP exchange for register 187 with sonuc_Histerazis.
                            Register.RegisterIslem(Buffer, MID, 6, 11, 187, (byte)(sonuc_Histerazis >> 8), (byte)sonuc_Histerazis);
                            if (stream.CanWrite)
                            {
                                stream.Write(Buffer, 0, Buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int bytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CrcHesapla = Register.crc16(receive_buffer, bytesRead - 2);
                                byte[] ByteDegeriHesap = BitConverter.GetBytes(CrcHesapla);
                                if (receive_buffer[0] == MID && receive_buffer[1] == 6 &&
                                    receive_buffer[bytesRead - 2] == ByteDegeriHesap[1] &&
                                    receive_buffer[bytesRead - 1] == ByteDegeriHesap[0])
                                {
                                    ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                                    // This marks the fourth write as confirmed.
                                    bekle_value4 = 1;

                                }
                                else
                                {
                                    ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                                }
                            }
                        }
                        catch
                        {
                        }
                        // This runs after all four TCP attempts. The flag combinations and
                        // messages below are the same as in the serial path.
                        nm_gerilim_Yuk();
                        //*********************** 
                        if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 1)
                        {
                            // All four TCP replies passed the check.
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (bekle_value1 == 1 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 1 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 1 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 0)
                        {
                            // No TCP reply passed the check, for example because every Read timed
                            // out.
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 0 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 1 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 0 && bekle_value4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 1 && bekle_value3 == 1 && bekle_value4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (bekle_value1 == 0 && bekle_value2 == 0 && bekle_value3 == 1 && bekle_value4 == 1)
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch
                    {
                    }
                }
            }
            // This is reached after either transport branch, and also when neither branch applies,
            // as long as no exception escaped the statements before the tries.
            toolVeriAl.Visible = false;
        }
    }
}
