/*
 * Polls an energy meter over Modbus and writes the results to the energy log, sets the device
 * clock, and runs the log form's controls. The transport is picked from settings.ETHID and
 * settings.ETHPORT: the serial port settings.comport when both are empty or zero, and the TCP
 * client settings.client when both are set. Enerji sends one read request and checks the reply in
 * the shared receive_buffer. On a good reply Enerji_Kayit decodes five counters from it; otherwise
 * Enerji_Kayit_Bos saves a record with fixed values. srg_Click pushes the clock with SaatGonder
 * before it starts the two timers, and button1_Click stops them. The state is stored in
 * settings.logSorguDurum, which FormClosing reads to decide the main form's timers.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Globalization;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using iTextSharp.text;
using iTextSharp.text.pdf;
namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : Form
    {
        #region Olay Kayit Metodlari
        /// <summary>
        /// Builds one power log record with every measurement field set to 0.00001F, stamps it with
        /// the current time and the configured Modbus id, and saves it through GucLogLayer.
        /// </summary>
        private void Olay_Kayit_bos()
        {
            // Any exception from Convert.ToInt32 on settings.ModbusID or from saving is swallowed
            // by the empty catch, so the caller gets no signal either way.
            try
            {
                DateTime now = DateTime.Now;
                GucLogLayer gucLogLayer = new GucLogLayer();
                GucLogModel gucLogModel = new GucLogModel();
                gucLogModel.Tarih = now;
                gucLogModel.ModbusID = Convert.ToInt32(settings.ModbusID);
                gucLogModel.CihazID = 5;
                gucLogModel.Gerilim_L1 = 0.00001F;
                gucLogModel.Gerilim_L2 = 0.00001F;
                gucLogModel.Gerilim_L3 = 0.00001F;
                gucLogModel.Akim_L1 = 0.00001F;
                gucLogModel.Akim_L2 = 0.00001F;
                gucLogModel.Akim_L3 = 0.00001F;
                gucLogModel.Akim_Toplam = 0.00001F;
                gucLogModel.Gerilim_L12 = 0.00001F;
                gucLogModel.Gerilim_L23 = 0.00001F;
                gucLogModel.Gerilim_L31 = 0.00001F;
                gucLogModel.Aktif_Guc_L1 = 0.00001F;
                gucLogModel.Aktif_Guc_L2 = 0.00001F;
                gucLogModel.Aktif_Guc_L3 = 0.00001F;
                gucLogModel.Aktif_Guc_Toplam = 0.00001F;
                gucLogModel.Reaktif_Guc_L1 = 0.00001F;
                gucLogModel.Reaktif_Guc_L2 = 0.00001F;
                gucLogModel.Reaktif_Guc_L3 = 0.00001F;
                gucLogModel.Reaktif_Guc_Toplam = 0.00001F;
                gucLogModel.Gorunur_Guc_L1 = 0.00001F;
                gucLogModel.Gorunur_Guc_L2 = 0.00001F;
                gucLogModel.Gorunur_Guc_L3 = 0.00001F;
                gucLogModel.Gorunur_Guc_Toplam = 0.00001F;
                gucLogModel.Frekans_L1 = 0.00001F;
                gucLogModel.Frekans_L2 = 0.00001F;
                gucLogModel.Frekans_L3 = 0.00001F;
                gucLogModel.THDV_L1 = 0.00001F;
                gucLogModel.THDV_L2 = 0.00001F;
                gucLogModel.THDV_L3 = 0.00001F;
                gucLogModel.THDI_L1 = 0.00001F;
                gucLogModel.THDI_L2 = 0.00001F;
                gucLogModel.THDI_L3 = 0.00001F;
                gucLogModel.CTR = 0.00001F;
                gucLogModel.VTR = 0.00001F;
                gucLogModel.Power_Faktor_L1 = 0.00001F;
                gucLogModel.Power_Faktor_L2 = 0.00001F;
                gucLogModel.Power_Faktor_L3 = 0.00001F;
                bool islem = gucLogLayer.GucLogKaydet(gucLogModel);
            }
            catch
            {
            }
        }
        #endregion
        #region Enerji Modbus

        /// <summary>
        /// Runs one energy poll. It builds a read request, sends it over the configured transport
        /// and waits a fixed time. It then takes whatever bytes arrived as the reply, and writes
        /// either a decoded record or a fixed-value record depending on the id, function and CRC
        /// checks. All exceptions are swallowed inside each transport branch.
        /// </summary>
        private void Enerji()
        {
            // The id and function bytes are zeroed first so that, on the serial path, a stale
            // reply left from an earlier poll cannot pass the checks when nothing new arrives and
            // Read copies zero bytes.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            globallength_enerji = 0;
            byte[] mesaj = new byte[8];
            // Convert.ToByte throws for an id outside 0-255. This happens before any try block, so
            // the exception leaves the method.
            byte modbusid = Convert.ToByte(settings.ModbusID);

            string ethid = settings.ETHID;
            int ethport = Convert.ToInt16(settings.ETHPORT);
            int ethtimeout = Convert.ToInt32(settings.ETHTimeout);

            Array.Clear(mesaj, 0, mesaj.Length);

            // Fills the 8-byte mesaj with the request for this slave id using function code 3. The
            // reply check below expects the same id and function 3 back in bytes 0 and 1.
            Register.RegisterIslem(mesaj, modbusid, 3, 4, 42, 0x00, 20);

            //**************************** SERİ PORT OKUMA   *********
            if (ethid == "" && ethport == 0)
            {
                // The serial branch runs only when ETHID is empty and ETHPORT is 0. If only one of
                // them is set, neither branch runs and this poll writes no record at all.
                try
                {
                    // The port is configured from settings only when it is closed. Changing
                    // settings while it is open has no effect until it is closed and reopened.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    //Komut gönderiliyor.
                    if (settings.comport.IsOpen)
                    {
                        // The request goes out, and after a fixed 500 ms wait the bytes already
                        // received are taken as the full reply. A reply that is still arriving is
                        // cut short and then fails the CRC check.
                        settings.comport.Write(mesaj, 0, mesaj.Length);
                        //Gelen cevap okunuyor.
                        Thread.Sleep(500);
                        Array.Clear(receive_buffer, 0, globallength_enerji);
                        // The read length comes from BytesToRead at this moment, and
                        // globallength_enerji keeps it for the checks below.
                        globallength_enerji = settings.comport.BytesToRead;
                        settings.comport.Read(receive_buffer, 0, globallength_enerji);

                        // CRC KONTROL
                        int crc_Compare_int = Register.crc16(receive_buffer, globallength_enerji - 2);
                        byte[] crc_Compare_bytes = BitConverter.GetBytes(crc_Compare_int);
                        // A reply is accepted only if byte 0 is the slave id, byte 1 is function
                        // 3, and the last two bytes match the crc16 of everything before them. The
                        // second-to-last byte is compared with byte 1 and the last byte with byte
                        // 0 of the computed value as BitConverter lays it out.
                        if (receive_buffer[0] == modbusid
                              && receive_buffer[1] == 3
                              && receive_buffer[globallength_enerji - 2] == crc_Compare_bytes[1]
                              && receive_buffer[globallength_enerji - 1] == crc_Compare_bytes[0])
                        {

                            // Enerji_Kayit reads directly from receive_buffer, so it must run
                            // before anything else refills that buffer.
                            Enerji_Kayit();

                        }
                        else
                        {
                            // A reply with a wrong id, function or CRC still produces a log row,
                            // with the fixed values.
                            Enerji_Kayit_Bos();
                        }

                        // Drops any bytes that arrived after the read so the next poll starts with
                        // an empty input buffer. It is skipped if an exception occurred earlier in
                        // the try.
                        settings.comport.DiscardInBuffer();

                    }
                }
                catch
                {
                }
            }
            
            //**************************** ETHERNET OKUMA   *********

            else if (ethid != "" && ethport != 0)
            {
                // The Ethernet branch needs both a non-empty ETHID and a non-zero ETHPORT.
                try
                {
                    // If the client is not connected, Ethernet() is asked to reconnect. The
                    // Connected check below then decides whether this poll sends anything.
                    if (!settings.client.Connected)
                    {
                        Ethernet();             //Eğer baglantı yoksa tekrar baglanmayı dene  
                    }
                    if (settings.client.Connected)
                    {
                        // stream is a form field shared with SaatGonder, and it is refreshed from
                        // the current client on each poll.
                        stream = settings.client.GetStream();
                        Thread.Sleep(600);
                        stream.ReadTimeout = ethtimeout;
                        if (stream.CanWrite)
                        {
                            stream.Write(mesaj, 0, mesaj.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(600);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // A single Read returns whatever has arrived, up to the buffer length,
                            // so a reply split across packets is seen only in part. If no data
                            // arrives within ReadTimeout, Read throws and the catch skips writing
                            // any record.
                            int okunanData3 = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            // CRC KONTROL                            
                            int crc_Compare_int = Register.crc16(receive_buffer, okunanData3 - 2);
                            byte[] crc_Compare_bytes = BitConverter.GetBytes(crc_Compare_int);
                            // Same id, function and CRC rule as the serial branch, applied to the
                            // okunanData3 bytes actually read.
                            if (receive_buffer[0] == modbusid
                              && receive_buffer[1] == 3
                              && receive_buffer[okunanData3 - 2] == crc_Compare_bytes[1]
                              && receive_buffer[okunanData3 - 1] == crc_Compare_bytes[0])
                            {

                                Enerji_Kayit();
                            }
                            else
                            {
                                Enerji_Kayit_Bos();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            // Runs after either branch finishes, including after a swallowed exception, and also
            // when neither branch ran.
            baslat1.Abort();
        }

        /// <summary>
        /// Decodes five 32-bit counters from the reply and saves them as one energy log record.
        /// Data start at byte 3, after the id, function and byte-count bytes, and each counter
        /// takes four bytes: 3-6, 7-10, 11-14, 15-18 and 19-22.
        /// </summary>
        private void Enerji_Kayit()
        {
            try
            {
                float Import = 0;
                float Export = 0;
                float kVArLh = 0;
                float kVArCh = 0;
                float GorunurEnerji = 0;

                // Each counter is read big-endian and divided by 1000. For example, bytes 00 01 E2
                // 40 give 123456, stored as 123.456. The sum is computed in int, so a first byte
                // of 0x80 or above makes the result negative, as a signed 32-bit value would be.
                Import = (((receive_buffer[3] * 16777216) + (receive_buffer[4] * 65536) + (receive_buffer[5] * 256) + (receive_buffer[6])) / 1000f);
                Export = (((receive_buffer[7] * 16777216) + (receive_buffer[8] * 65536) + (receive_buffer[9] * 256) + (receive_buffer[10])) / 1000f);
                kVArLh = (((receive_buffer[11] * 16777216) + (receive_buffer[12] * 65536) + (receive_buffer[13] * 256) + (receive_buffer[14])) / 1000f);
                kVArCh = (((receive_buffer[15] * 16777216) + (receive_buffer[16] * 65536) + (receive_buffer[17] * 256) + (receive_buffer[18])) / 1000f);
                GorunurEnerji = (((receive_buffer[19] * 16777216) + (receive_buffer[20] * 65536) + (receive_buffer[21] * 256) + (receive_buffer[22])) / 1000f);

                DateTime now = DateTime.Now;
                EnerjiLogLayer enerjiLogLayer = new EnerjiLogLayer();
                EnerjiLogModel enerjiLogModel = new EnerjiLogModel();
                enerjiLogModel.Tarih = now;
                enerjiLogModel.ModbusID = Convert.ToInt32(settings.ModbusID);
                enerjiLogModel.CihazID = 5;
                // Formatting with "#,#0.000" and parsing back under the current culture rounds
                // each value to three decimals. For example, 1234.5678 becomes "1,234.568" under
                // en-US and then 1234.568.
                enerjiLogModel.Import = Convert.ToSingle(Import.ToString("#,#0.000"));
                enerjiLogModel.Export = Convert.ToSingle(Export.ToString("#,#0.000"));
                enerjiLogModel.KVArLH = Convert.ToSingle(kVArLh.ToString("#,#0.000"));
                enerjiLogModel.KVArCH = Convert.ToSingle(kVArCh.ToString("#,#0.000"));
                enerjiLogModel.GorunurEnerji = Convert.ToSingle(GorunurEnerji.ToString("#,#0.000"));
                // Exceptions from decoding, conversion or saving are swallowed by the catch below,
                // so a failed save writes nothing and reports nothing.
                bool islem = enerjiLogLayer.EnerjiLogKaydet(enerjiLogModel);
            }
            catch
            {
            }
        }
        /// <summary>
        /// Saves an energy log record for a poll whose reply failed the checks. The timestamp and
        /// ids are the same as a normal record.
        /// </summary>
        private void Enerji_Kayit_Bos()
        {
            try
            {

                DateTime now = DateTime.Now;
                EnerjiLogLayer enerjiLogLayer = new EnerjiLogLayer();
                EnerjiLogModel enerjiLogModel = new EnerjiLogModel();
                enerjiLogModel.Tarih = now;
                enerjiLogModel.ModbusID = Convert.ToInt32(settings.ModbusID);
                enerjiLogModel.CihazID = 5;
                // All five counters get the same 0.00001F, the same value Olay_Kayit_bos writes
                // into power records.
                enerjiLogModel.Import = 0.00001F;
                enerjiLogModel.Export = 0.00001F;
                enerjiLogModel.KVArLH = 0.00001F;
                enerjiLogModel.KVArCH = 0.00001F;
                enerjiLogModel.GorunurEnerji = 0.00001F;
                bool islem = enerjiLogLayer.EnerjiLogKaydet(enerjiLogModel);
            }
            catch
            {
            }
        }
        #endregion Enerji  Modbus
        /// <summary>
        /// Writes year, month, day, hour, minute and second to the device one register at a time.
        /// Each field has its own try, so a failing field does not stop the rest. The replies to
        /// these writes are dropped after the last one.
        /// </summary>
        private void SaatGonder()
        {
            DateTime tarih;
            ushort yil;
            ushort ay;
            ushort gun;
            ushort saat;
            ushort dakika;
            ushort saniye;
            byte[] saatMesaji = new byte[8];
            byte modbusid = Convert.ToByte(settings.ModbusID);
            string ethid = settings.ETHID;
            int ethport = Convert.ToInt16(settings.ETHPORT);
            int ethtimeout = Convert.ToInt32(settings.ETHTimeout);

            // One snapshot of the time feeds all six fields. Because each serial write is followed
            // by 500 ms, the seconds value is sent about 2.5 s after this snapshot, so the device
            // clock starts that far behind.
            tarih = DateTime.Now;
            //  Datetime'dan ushoort'a cast işlemi
            yil = Convert.ToUInt16(tarih.Year);
            ay = Convert.ToUInt16(tarih.Month);
            gun = Convert.ToUInt16(tarih.Day);
            saat = Convert.ToUInt16(tarih.Hour);
            dakika = Convert.ToUInt16(tarih.Minute);
            saniye = Convert.ToUInt16(tarih.Second);

            // Same transport rule as Enerji: serial needs empty ETHID and port 0, Ethernet needs
            // both set, and a mixed setting sends nothing.
            if (ethid == "" && ethport == 0)
            {
                try
                {
                    // Opens the serial port with the stored settings if needed. If Open throws,
                    // the outer catch skips all six fields.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    ///YIL

                    try
                    {
                        // The register carries the year minus 2000, e.g. 2024 gives 24. A year
                        // outside 2000-2255 makes Convert.ToByte throw, and only this field is
                        // skipped.
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 54, Convert.ToByte((yil - 2000) >> 8), Convert.ToByte(yil - 2000));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                        }
                    }
                    catch { }
                    // AY
                    try
                    {
                        // saatMesaji is overwritten by RegisterIslem for each field, and each
                        // value is split into a high byte (value >> 8) and a low byte. For
                        // example, month 7 gives 0x00 and 0x07.
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 53, Convert.ToByte(ay >> 8), Convert.ToByte(ay));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                        }
                    }
                    catch { }
                    //GUN

                    try
                    {
                        // Day follows month. A field whose write fails is simply missing on the
                        // device while the others still go out.
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 52, Convert.ToByte(gun >> 8), Convert.ToByte(gun));
                        //Komut gönderiliyor.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                        }
                    }
                    catch { }
                    //SAAT
                    try
                    {
                        // After the date fields come hour, minute and second, each in its own
                        // register write.
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 49, Convert.ToByte(saat >> 8), Convert.ToByte(saat));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                        }
                    }
                    catch { }

                    // DAKIKA

                    try
                    {
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 50, Convert.ToByte(dakika >> 8), Convert.ToByte(dakika));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                        }
                    }
                    catch { }
                    //SANIYE
                    try
                    {
                        // Seconds are written last, after five earlier 500 ms pauses.
                        Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 51, Convert.ToByte(saniye >> 8), Convert.ToByte(saniye));
                        // Komut gönderiliyor.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(saatMesaji, 0, saatMesaji.Length);
                            Thread.Sleep(500);
                            // The device answers each write; the replies are dropped so that the
                            // first log request reads its own.
                            settings.comport.DiscardInBuffer();
                        }
                    }
                    catch { }

                }
                catch
                {
                }
            }
            else if (ethid != "" && ethport != 0)
            {
                //******************************* USING ETHERNET

                try
                {
                    // When not connected, a new TcpClient replaces settings.client, so any
                    // previous client object is no longer used here.
                    if (!settings.client.Connected)//Eğer baglantı açık değilse
                    {
                        settings.client = new TcpClient();
                        IAsyncResult ar = settings.client.BeginConnect(ethid, ethport, null, null); //Başlangıçtaki baglantı zaman aşımı kontrolü
                        // Waits up to 5 s for the connection. If it has not connected by then,
                        // GetStream on the next line throws, and the outer catch ends the method
                        // without sending any field.
                        bool success = ar.AsyncWaitHandle.WaitOne(5000, true);
                        settings.client.ReceiveTimeout = 30000;
                        settings.client.GetStream().WriteTimeout = 5000;
                        settings.client.SendTimeout = ethtimeout;
                        settings.client.GetStream().ReadTimeout = ethtimeout;
                    }
                    // Only a connected client gets the six writes. All of them use the form-level
                    // stream field.
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();

                        // Pauses 1 s after getting the stream, before the first write.
                        Thread.Sleep(1000);
                        try
                        {
                            ///Yil
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 54, Convert.ToByte((yil - 2000) >> 8), Convert.ToByte(yil - 2000));

                            // Year uses the same minus-2000 encoding as in the serial branch.
                            if (stream.CanWrite)
                            {
                                Thread.Sleep(500);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                            }
                        }
                        catch { }

                        // AY

                        try
                        {
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 53, Convert.ToByte(ay >> 8), Convert.ToByte(ay));

                            if (stream.CanWrite)
                            {
                                // The month write waits 1000 ms, while the other fields wait 500
                                // ms before writing.
                                Thread.Sleep(1000);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                            }
                        }
                        catch { }

                        //// GUN
                        try
                        {
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 52, Convert.ToByte(gun >> 8), Convert.ToByte(gun));

                            //Komut gönderiliyor.
                            if (stream.CanWrite)
                            {
                                Thread.Sleep(500);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                            }
                        }
                        catch { }

                        // SAAT
                        try
                        {
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 49, Convert.ToByte(saat >> 8), Convert.ToByte(saat));
                            //Komut gönderiliyor.
                            if (stream.CanWrite)
                            {
                                Thread.Sleep(500);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                            }
                        }
                        catch { }

                        //DAKIKA
                        try
                        {
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 50, Convert.ToByte(dakika >> 8), Convert.ToByte(dakika));
                            //Komut gönderiliyor.
                            if (stream.CanWrite)
                            {
                                Thread.Sleep(500);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                            }
                        }
                        catch { }

                        //// SANIYE
                        try
                        {
                            Register.RegisterIslem(saatMesaji, modbusid, 6, 2, 51, Convert.ToByte(saniye >> 8), Convert.ToByte(saniye));

                            //Komut gönderiliyor.
                            if (stream.CanWrite)
                            {
                                Thread.Sleep(500);
                                stream.Write(saatMesaji, 0, saatMesaji.Length);
                                // The device answers each write; the replies are dropped so that
                                // the first log request reads its own.
                                Thread.Sleep(500);
                                // Reads and discards 256-byte chunks until nothing is pending.
                                // Only bytes that arrived within the preceding 500 ms pause are
                                // drained.
                                while (stream.DataAvailable)
                                {
                                    stream.Read(new byte[256], 0, 256);
                                }
                            }
                        }
                        catch { }

                    }
                }
                catch
                {
                }
            }



        }

        /// <summary>
        /// Starts logging. It copies the three interval inputs into fields, sends the device clock,
        /// and starts the record-interval and energy timers if they are not already running. It
        /// then stores "Acik" as the logging state.
        /// </summary>
        private void srg_Click(object sender, EventArgs e)
        {

            // The start button stays disabled while logging runs. It is enabled again here only if
            // a timer fails to start, or by button1_Click and tmr_sorgukontrol_Tick.
            srg.Enabled = false;

            // Gerekli Değişikenlerin atanması


            Kayit_Araligi_Dakika = Nm_DakikaKayit.Text;
            Kayit_Araligi_Saniye = NmSaniye.Text;
            Enerji_Kayit_Suresi = Nm_EnerjiDakika.Text;


            /*Süre Verilirken Saatte Zaman Gönderiyoruz. Böylece Saat farkı 
             * Olan Noktaların Periyodik Sorgusunun Aynı Olmasını Sağlıyoruz.*/

            SaatGonder();

            // Turns on the status timer before either logging timer is confirmed started.
            tmr_labl.Enabled = true;

            // A timer that is already running keeps its old interval, so new input values take
            // effect only after logging is stopped.
            if (!tmr_KayitAraligi.Enabled)
            {
                try
                {
                    // The interval is minutes times 60000 plus seconds times 1000. For example, 1
                    // minute 30 seconds gives 90000 ms. Empty or non-numeric text throws
                    // FormatException, and the catch re-enables the button.
                    int Dakika = Convert.ToInt16(Kayit_Araligi_Dakika) * 1000 * 60;
                    int Saniye = Convert.ToInt16(Kayit_Araligi_Saniye) * 1000;
                    DateTime now = DateTime.Now;

                    //Seçilen saat ve dakikanın toplam milisaniyesi girilmesi
                    tmr_KayitAraligi.Interval = Dakika + Saniye;

                    // A total of 0, such as 0 minutes and 0 seconds, makes the Interval setter
                    // throw before this line, so the timer does not start.
                    tmr_KayitAraligi.Start();


                }
                catch
                {
                    // Only the button is restored here. The status timer already turned on stays
                    // on.
                    srg.Enabled = true;
                }
            }
            if (!tmr_EnerjiKayit.Enabled)
            {
                try
                {

                    // The energy interval is minutes times 60000 plus a fixed 2000 ms. For
                    // example, 15 minutes gives 902000 ms.
                    int EnerjiDakika = Convert.ToInt16(Enerji_Kayit_Suresi) * 1000 * 60 + 2000;
                    DateTime now = DateTime.Now;
                    tmr_EnerjiKayit.Interval = EnerjiDakika;
                    tmr_EnerjiKayit.Start();
                }
                catch
                {
                    srg.Enabled = true;
                }
            }
            // "Acik" is stored even when one of the timers failed to start. FormClosing reads this
            // value to keep the main form's automatic query off.
            settings.logSorguDurum = "Acik";
            settings.Save();
        }

        /// <summary>
        /// Only shows warnings and never changes the value. On Ethernet, with 0 minutes, it raises
        /// the seconds minimum to 10.
        /// </summary>
        private void NmSaat_ValueChanged(object sender, EventArgs e)
        {
            // The Ethernet check here reads Baglanti_Ayarlari, not settings, so the two may
            // disagree.
            if (NmSaniye.Text != "")
            {
                string ethid = Baglanti_Ayarlari.Eth_ID;
                int ethport = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);
                // The minimum is raised but never lowered again here. It returns to a lower value
                // only in Nm_DakikaKayit_ValueChanged.
                if (ethid != "" && ethport != 0 && Nm_DakikaKayit.Value == 0)
                {
                    NmSaniye.Minimum = 10;
                }

                // For 1 to 9 minutes there is no seconds condition that warns, because the inner
                // block is empty.
                if ((Convert.ToDouble(Nm_DakikaKayit.Value) > 0) && (Convert.ToDouble(Nm_DakikaKayit.Value) < 10))
                {//dk 1 iken
                    if ((Convert.ToDouble(NmSaniye.Text) < 0) || (Convert.ToDouble(NmSaniye.Text) > 60))
                    {
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Text) == 0)
                {//dk 0 iken
                    // With 0 minutes, seconds below 5 or above 60 produce a warning in the
                    // selected language, but the value is left as entered.
                    if ((Convert.ToDouble(NmSaniye.Text) < 5) || (Convert.ToDouble(NmSaniye.Text) > 60))
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 60 second!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 60 saniye arasında olmalıdır ");
                        }
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Text) == 10)
                {//dk 10 iken
                    // With exactly 10 minutes, any non-zero seconds value warns, since 10 minutes
                    // is the upper limit.
                    if (Convert.ToDouble(NmSaniye.Text) > 0)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 10 minute!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 10 dakika arasında olmalıdır ");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Warns when the energy interval text is outside 1 to 60. Like the seconds check, it does
        /// not change the value.
        /// </summary>
        private void NmDakika_ValueChanged(object sender, EventArgs e)
        {
            if (Nm_EnerjiDakika.Text != "")
            {

                // The parsed text is compared as a number. Empty text skips the check, and text
                // that does not parse throws FormatException here.
                if ((Convert.ToDouble(Nm_EnerjiDakika.Text) < 1) || (Convert.ToDouble(Nm_EnerjiDakika.Text) > 60))
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.EnerjiKayitSuresi + " is between 1 minute and 60 minute!");
                    }
                    else
                    {
                        MessageBox.Show("Enerji kayıt süresi 1 saniye ile 60 dakika arasında olmalıdır ");
                    }

                }

            }
        }

        /// <summary>
        /// On each record-interval tick, only guc is cleared and timrKontrol is enabled. This
        /// handler does no device I/O itself.
        /// </summary>
        private void tmr_KayitAraligi_Tick(object sender, EventArgs e)
        {
            guc = 0;
            timrKontrol.Enabled = true;
        }

        /// <summary>
        /// Same as the record-interval tick, but it clears enerji instead of guc before enabling
        /// timrKontrol.
        /// </summary>
        private void tmr_EnerjiKayit_Tick(object sender, EventArgs e)
        {
            enerji = 0;
            timrKontrol.Enabled = true;
        }

        /// <summary>
        /// Checking one log-type box unchecks the other. Unchecking does not check the other box,
        /// so both can end up unchecked.
        /// </summary>
        private void ch_OlayKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_OlayKayit.Checked == true)
            {
                ch_EnerjiKayit.Checked = false;
            }
        }

        private void ch_EnerjiKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_EnerjiKayit.Checked == true)
            {
                ch_OlayKayit.Checked = false;
            }
        }

        /// <summary>
        /// Sets the seconds range and resets its value whenever the minute value changes. The
        /// seconds minimum depends on the transport in Baglanti_Ayarlari.
        /// </summary>
        private void Nm_DakikaKayit_ValueChanged(object sender, EventArgs e)
        {

            if (Nm_DakikaKayit.Text != "")
            {
                string ethid = Baglanti_Ayarlari.Eth_ID;
                int ethport = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);
                // For 1 to 9 minutes, seconds may be 0 to 60 and are reset to 0. For example, 2
                // minutes keeps 120000 ms until seconds are changed.
                if ((Convert.ToDouble(Nm_DakikaKayit.Value) > 0) && (Convert.ToDouble(Nm_DakikaKayit.Value) < 10))
                {
                    NmSaniye.Minimum = 0;
                    NmSaniye.Maximum = 60;
                    NmSaniye.Text = "0";

                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Value) == 0)
                {
                    // With 0 minutes, seconds alone set the interval, with a floor of 5 s on
                    // serial and 10 s on Ethernet. A mixed transport setting leaves the range
                    // unchanged.
                    if (ethid == "" && ethport == 0)
                    {
                        NmSaniye.Minimum = 5;
                        NmSaniye.Maximum = 60;
                        NmSaniye.Text = "5";
                    }
                    else if (ethid != "" && ethport != 0)
                    {
                        NmSaniye.Minimum = 10;
                        NmSaniye.Maximum = 60;
                        NmSaniye.Text = "10";
                    }
                }
                else if (Convert.ToDouble(Nm_DakikaKayit.Value) == 10)
                {
                    // Setting Maximum to 0 also lowers a higher Minimum to 0 in NumericUpDown, so
                    // 10 minutes allows only 0 seconds, making 600000 ms the largest interval.
                    NmSaniye.Maximum = 0;
                    NmSaniye.Text = "0";
                }

                // Values above 10 only produce a warning. The seconds range is left as the
                // previous branch set it.
                if (Convert.ToDouble(Nm_DakikaKayit.Text) > 10)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 1 minute and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Kayıt aralığı 1 dakika ile 60 saniye arasında olmalıdır ");
                    }
                }
            }
        }


        // Log Formu Closing eventi
        private void Tpm_mt_log_FormClosing(object sender, FormClosingEventArgs e)
        {

            /* Log form kapatılınca otomatik sorgu timerlarına false gönderdik 
             * mainformdaki enable olayının gerçekleşmesi için true değeri gönderiyoruz.*/


            if (settings.logSorguDurum == "Kapali")
            {
                // While logging is stopped, the main form's automatic query timer follows the
                // query button state in Tpm_mt_sorgu.
                if (Tpm_mt_sorgu.ButonDurum == "Acik")
                {
                    foreach (Form item in Application.OpenForms)
                    {
                        TPM_MT mainf = item as TPM_MT;
                        if (mainf != null)
                        {
                            mainf.tmr_otoSorgu.Enabled = true;
                            mainf.tmrbtnkontrol.Enabled = true;
                        }
                    }
                }
                if (Tpm_mt_sorgu.ButonDurum == "Kapali")
                {
                    foreach (Form item in Application.OpenForms)
                    {
                        TPM_MT mainf = item as TPM_MT;
                        if (mainf != null)
                        {
                            mainf.tmr_otoSorgu.Enabled = false;
                            mainf.tmrbtnkontrol.Enabled = true;
                        }
                    }
                }
            }
            // While logging is running, the main form's automatic query timer is kept off.
            // tmrbtnkontrol is enabled in all three cases.
            if (settings.logSorguDurum == "Acik")
            {
                foreach (Form item in Application.OpenForms)
                {
                    TPM_MT mainf = item as TPM_MT;
                    if (mainf != null)
                    {
                        mainf.tmr_otoSorgu.Enabled = false;
                        mainf.tmrbtnkontrol.Enabled = true;
                    }
                }
            }
            // Stops this form's status-sync timer while it is hidden, but the logging timers keep
            // running.
            tmr_sorgukontrol.Enabled = false;
            dt_veri2.Value = dt_veri2.Value;
            dt2.Value = dt2.Value;
            this.Hide();
            // A user close only hides the form and keeps the instance. Other close reasons, such
            // as the application shutting down, let it close.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
           
        }

        /// <summary>
        /// Copies the localized strings from LangTur onto the form's labels, buttons and
        /// checkboxes.
        /// </summary>
        private void DiliCevir()
        {
            // En-US
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                // The culture is switched to en-US only for "İngilizce". Any other setting leaves
                // LangTur.Culture as it was, since it is never reset here.
                EnerjiTakipSistemi.Lang.LangTur.Culture = new CultureInfo("en-US");
            }

            // Dil seçimini texte aktarıyoruz.
            lbl_dk.Text = EnerjiTakipSistemi.Lang.LangTur.Dk;
            lbl_sn.Text = EnerjiTakipSistemi.Lang.LangTur.Sn;
            srg.Text = EnerjiTakipSistemi.Lang.LangTur.KayitaBasla;
            btn_bilgOku.Text = EnerjiTakipSistemi.Lang.LangTur.Goster;
            btn_tarihAra.Text = EnerjiTakipSistemi.Lang.LangTur.Goster;
            lbl_parametre.Text = EnerjiTakipSistemi.Lang.LangTur.ParametreSec;
            lbl_KayitAraligi.Text = EnerjiTakipSistemi.Lang.LangTur.KayitAraligi;
            lbl_EnerjiKayit.Text = EnerjiTakipSistemi.Lang.LangTur.EnerjiKayitSuresi;
            ch_OlayKayit.Text = EnerjiTakipSistemi.Lang.LangTur.OlayKayit;
            ch_EnerjiKayit.Text = EnerjiTakipSistemi.Lang.LangTur.EnerjiKayit;
            ch_chartEnerji.Text = EnerjiTakipSistemi.Lang.LangTur.EnerjiKayit;
            ch_chartOlay.Text = EnerjiTakipSistemi.Lang.LangTur.OlayKayit;
            log_List.Text = EnerjiTakipSistemi.Lang.LangTur.LogList;
            log_grafik.Text = EnerjiTakipSistemi.Lang.LangTur.LogGrafik;
            button1.Text = EnerjiTakipSistemi.Lang.LangTur.LogDurdur;
            ch_tumu.Text = EnerjiTakipSistemi.Lang.LangTur.TumSec;
            ch_kaldir.Text = EnerjiTakipSistemi.Lang.LangTur.TumKaldir;

            
        }

        /// <summary>
        /// Selecting the power chart view shows the parameter button panel and hides the energy
        /// chart. Unchecking does not restore anything.
        /// </summary>
        private void ch_chartOlay_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartOlay.Checked == true)
            {
                pnlButon.Visible = true;
                ch_chartEnerji.Checked = false;
                chart_enerji.Visible = false;
            }
        }

        /// <summary>
        /// Selecting the energy chart view hides the parameter buttons and unchecks the power view,
        /// which keeps the two views exclusive.
        /// </summary>
        private void ch_chartEnerji_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartEnerji.Checked == true)
            {
                pnlButon.Visible = false;
                ch_chartOlay.Checked = false;
                chart_enerji.Visible = true;
            }
        }

        private void chart2_MouseClick(object sender, MouseEventArgs e)
        {
        }
        #region Buttonlar
        /// <summary>
        /// Each of the ten chart buttons shows its own chart and hides the other nine. Adding a
        /// chart means updating every handler in this region.
        /// </summary>
        private void btn_gerilimLN_Click(object sender, EventArgs e)
        {
            chart_GerilimLN.Visible = true;
            chart_GerilimLL.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_gerilimLL_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = true;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_akim_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = true;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_frekans_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = true;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_power_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = true;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_aktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = true;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_reaktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = true;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_gorunur_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = true;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_THDV_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = true;
        }

        private void btn_THDI_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = true;
            chart_thdv.Visible = false;
        }

        
        #endregion

        #region Sorgu Durumu
        /// <summary>
        /// Toggling visibility makes the logging status label blink while this timer runs.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblSorguDurum.Visible = !lblSorguDurum.Visible;
        }
        #endregion

        /// <summary>
        /// Keeps the start button and the blinking label in step with the logging timers. Both
        /// running disables the button, and both stopped enables it. If only one is running,
        /// nothing changes.
        /// </summary>
        private void tmr_sorgukontrol_Tick(object sender, EventArgs e)
        {
            if (tmr_EnerjiKayit.Enabled == true && tmr_KayitAraligi.Enabled == true)
            {
                tmr_labl.Enabled = true;
                srg.Enabled = false;
            }
            if (tmr_EnerjiKayit.Enabled == false && tmr_KayitAraligi.Enabled == false)
            {
                tmr_labl.Enabled = false;
                srg.Enabled = true;
            }
        }

        /// <summary>
        /// Stops both logging timers and leaves the status label visible. It then stores "Kapali",
        /// so FormClosing lets the main form's automatic query follow its own button again.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tmr_EnerjiKayit.Enabled = false;
            tmr_KayitAraligi.Enabled = false;
            lblSorguDurum.Visible = true;
            srg.Enabled = true;
            settings.logSorguDurum = "Kapali";
            settings.Save();
        }

    }
}
