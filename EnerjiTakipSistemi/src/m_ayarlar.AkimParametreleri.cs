/*
 * Takes the current-protection settings typed into this form and writes them to a device over
 * Modbus, one holding register at a time, then reports to the user which parts the device
 * confirmed. The click handler first turns every text box into a scaled integer register value,
 * and any box that cannot be parsed falls back to 0. It then picks a transport: the shared serial
 * port when the stored IP is empty and the port is 0, or a TCP stream when both are set. For each
 * register it builds an 8-byte request with Register.RegisterIslem, sends it, sleeps, reads the
 * reply into the form's shared receive_buffer, and accepts it only if the address, function code 6
 * and CRC all match. Per-register flags are then combined into one message box per group (yuk,
 * dus, asm, Demeraj, ato), and the toolVeriAl status item tracks the last reply.
 */
using EnerjiTakip.Model;
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Resources;
using System.Threading;
using System.Windows.Forms;



namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs entirely on the UI thread. Every register write is followed by a 500 ms
        /// Thread.Sleep, and there are 17 writes, so the handler blocks for at least 8.5 seconds on
        /// serial and 9.1 seconds on TCP, plus the time the user spends closing message boxes. The
        /// order is fixed: the parse step, then the yuk, dus, asm and Demeraj groups, then ato.
        /// Each group's report box appears before the next group is sent. There is no rollback:
        /// registers already confirmed stay written when a later one fails.
        /// </summary>
        private void btn_akim_parametreleri_yaz_Click(object sender, EventArgs e)
        {
            // The status item stays visible for the whole run and is hidden again on the last line
            // of the method. The individual writes only change its text, icon and colour, so at
            // the end it reflects just the most recent reply.
            toolVeriAl.Visible = true;
            // Only bytes 0 and 1 are zeroed here. Because global_length is also set to 0 just
            // below, the first serial Array.Clear clears nothing, and each later one clears
            // exactly the bytes the previous serial reply filled.
            receive_buffer[0] = 0;       //Cihazdan gelen buffer sıfırlanıyor
            receive_buffer[1] = 0;       //Cihazdan gelen buffer sıfırlanıyor
            // global_length is a form field, not a local. The serial path uses it as the length of
            // the last reply, both to clear the buffer and to locate the CRC bytes, so it has to
            // start at 0 for this run.
            global_length = 0;         //Cihazdan gelen buffer'ın uzunluğu sıfırlanıyor

            // Each per-register flag starts at 0 and becomes 1 only when the device's echo for
            // that register passes the address, function-code and CRC check. The report chains
            // compare these flags with 0 and 1 only, so each one is written at most once per run.
            int asm_set = 0;        //Akım Asimetri Set değeri yazma başarısı
            int asm_bekleme = 0;    //Akım Asimetri Hata Bekleme Set değeri yazma başarısı
            int asm_reset = 0;      //Akım Asimetri Hata Reset Set değeri yazma başarısı
            int asm_his = 0;        //Akım Asimetri Histerezis Set değeri yazma başarısı
            int yuk_set = 0;        //Yüksek Akım Set değeri yazma başarısı
            int yuk_bekleme = 0;    //Yüksek Akım Hata Bekleme Set değeri yazma başarısı
            int yuk_reset = 0;      //Yüksek Akım Hata Reset Set değeri yazma başarısı
            int yuk_his = 0;        //Yüksek Akım Histerezis Set değeri yazma başarısı
            // yuk counts confirmed halves of the 32-bit yuk set value. It reaches 2 only when both
            // the upper-word write (register 0x0BCC) and the lower-word write (0x0BCD) are
            // confirmed, and only then is yuk_set raised to 1. A single confirmed half leaves
            // yuk_set at 0.
            int yuk = 0;            //Yüksek Akım Set registerlarından onaylananların sayısı
            int dus_set = 0;        //Düşük Akım Set değeri yazma başarısı
            int dus_bekleme = 0;    //Düşük Akım Hata Bekleme Set değeri yazma başarısı
            int dus_reset = 0;      //Düşük Akım Hata Reset Set değeri yazma başarısı
            int dus_his = 0;        //Düşük Akım Histerezis Set değeri yazma başarısı
            // Same two-half counter for the dus set value, fed by the writes to 0x0BD2 and 0x0BD3.
            // The dus_set flag is derived from it after all dus writes have run.
            int dus = 0;            //Düşük Akım Set registerlarından onaylananların sayısı
            int demeraj_zamani = 0;     //Demeraj Zamanı Set değeri yazma başarısı
            int demeraj_carpani = 0;    //Demeraj Çarpanı Set değeri yazma başarısı
            // ato is set from a single write and is the only flag whose report box is shown
            // directly after its own write, not through a combined chain.
            int ato = 0;            //Akım Trafo Oranı Set değeri yazma başarısı

            // Request frame shared by all 17 writes. RegisterIslem fills it before each send, and
            // the whole array (message.Length, 8 bytes) is written every time, so every field of
            // the frame must be set by that call.
            byte[] message = new byte[8];   //PC'den cihaza gönderilecek buffer
            // Convert.ToByte throws when ModbusID is not a number or lies outside 0..255. This
            // line is outside any try, so such a value ends the handler before anything is sent
            // and leaves the status item visible. adres is also the byte every accepted reply must
            // carry at index 0.
            byte adres = System.Convert.ToByte(settings.ModbusID); //Modbus ID
            // Only compared with the empty string when choosing the transport; the TCP connection
            // itself is opened by Ethernet().
            string ETHID = settings.ETHID;      //IP Adresi
            // Convert.ToInt16 accepts only -32768..32767, so a larger port number throws here,
            // outside any try, and the handler ends. In this method the value is only compared
            // with 0 to pick the transport.
            int ETHPORT = System.Convert.ToInt16(settings.ETHPORT);      //Port

            // Used only in the TCP branch, as stream.ReadTimeout in milliseconds: 2500 means a
            // read waits at most 2.5 s. The serial branch ignores it and relies on the fixed 500
            // ms sleep and BytesToRead.
            int ETHTimeout = System.Convert.ToInt32(settings.ETHTimeout);    //Zaman Aşımı - ms

            // Scratch value shared by all the parse blocks below. Each block overwrites it before
            // use, so a failed parse never leaks the previous box's value into its own target,
            // which keeps its initial 0.
            double int_degisken_akim;  //Akım değerlerinin yazılması işlemlerinde kullanılacak geçici double
            // The unsigned 32-bit form of a scaled current, taken from the double by truncation
            // and then split into two 16-bit registers.
            uint int_degisken_akim_u32;//Akım değerlerinin yazılması işlemlerinde kullanılacak geçici uint32
            // The yuk set value travels as one unsigned 32-bit number across two 16-bit registers:
            // akim_yuk_hb holds the upper 16 bits, and akim_yuk_lb the lower 16. Both stay 0 if
            // nm_akim_yuk cannot be parsed, and then 0 is written to both registers.
            UInt16 akim_yuk_hb = 0, akim_yuk_lb = 0;      //Yüksek minimum akım Set değeri 2 registera bölünüyor - Low Byte- High Byte
            // The Int16 values below each go into a single register, high byte first through
            // (byte)(v >> 8), then low byte through (byte)v. A value whose box fails to parse
            // keeps this 0 initialiser, so 0 is written to the device.
            Int16 int_degisken_yuk_akim_yavas_hata_bekle = 0;  //Yüksek Akım Hata Bekleme Set değeri
            Int16 int_degisken_yuk_akim_yavas_hata_reset = 0;  //Yüksek Akım Hata Reset Set değeri
            Int16 int_degisken_yuk_akim_yavas_his = 0;         //Yüksek Akım Histerezis Set değeri
            // Same upper/lower split as the yuk pair, for the dus set value written to registers
            // 0x0BD2 and 0x0BD3.
            UInt16 akim_dus_hb = 0, akim_dus_lb = 0;      //Düşük minimum akım Set değeri 2 registera bölünüyor - Low Byte- High Byte
            Int16 int_degisken_dus_akim_yavas_hata_bekle = 0;  //Düşük Akım Hata Bekleme Set değeri
            Int16 int_degisken_dus_akim_yavas_hata_reset = 0;  //Düşük Akım Hata Reset Set değeri
            Int16 int_degisken_dus_akim_yavas_his = 0;         //Düşük Akım Histerezis Set değeri

            // The asymmetry set value is written unscaled. So is the asymmetry hysteresis below,
            // unlike the yuk and dus hysteresis values, which are multiplied by 10 before sending.
            Int16 int_degisken_asim = 0; //Akım Asimetri Set değeri
            Int16 int_degisken_asim_hata_bekle = 0;  //Akım Asimetri Hata Bekleme Set değeri
            Int16 int_degisken_asim_hata_reset = 0;  //Akım Asimetri Hata Reset Set değeri
            Int16 int_degisken_asim_his = 0;         //Akım Asimetri Histerezis Set değeri

            // The Demeraj time is sent as entered, truncated to a whole number, while the Demeraj
            // multiplier on the next line is multiplied by 10 first.
            Int16 int_degisken_demeraj_zamani = 0;      //Demeraj Zamanı
            Int16 int_degisken_demeraj_carpani = 0;     //Demeraj Çarpanı

            // Transformer ratio, sent unscaled in one register to 0x0BE0, with any fraction
            // dropped by the Int16 cast.
            Int16 int_degisken_atr = 0;     //Akım Trafo Oranı

            //Yazılacak değerlerin Modbus standartlarına göre güncellenmesi
            try //Yüksek Minimum Akım Set Değeri
            {
                int_degisken_akim = System.Convert.ToDouble(nm_akim_yuk.Text) * 10;
                // The cast to uint drops anything beyond the first decimal: 12.57 becomes 125.7
                // after scaling, then 125.
                int_degisken_akim_u32 = (uint)int_degisken_akim;
                // Upper 16 bits of the scaled value. For 7000.3 the scaled value 70003 is
                // 0x00011173, so akim_yuk_hb is 1 and akim_yuk_lb is 0x1173 = 4467. For 12.5 (125)
                // the upper word is 0 and the lower word is 125.
                akim_yuk_hb = (UInt16)(int_degisken_akim_u32 >> 0x10);
                // The cast keeps only the low 16 bits, so the two words together always rebuild
                // the full 32-bit value: hb × 65536 + lb.
                akim_yuk_lb = (UInt16)int_degisken_akim_u32;
            }
            catch { }
            try //Yüksek Minimum Akım Hata Bekleme Set Değeri
            {
                // The bekleme value is taken without scaling. The Int16 cast on the next line
                // truncates toward zero, so 3.9 is sent as 3.
                int_degisken_akim = System.Convert.ToDouble(nm_yuk_akim_hata_bekleme.Text);
                int_degisken_yuk_akim_yavas_hata_bekle = (Int16)int_degisken_akim;
            }
            catch { }
            try //Yüksek Minimum Akım Hata Reset Set Değeri
            {
                // Same unscaled, truncating conversion as the bekleme value above. A failure
                // leaves int_degisken_yuk_akim_yavas_hata_reset at 0, and 0 is then written to
                // register 0x0BCF.
                int_degisken_akim = System.Convert.ToDouble(nm_yuk_akim_hata_reset.Text);
                int_degisken_yuk_akim_yavas_hata_reset = (Int16)int_degisken_akim;
            }
            catch { }
            try //Yüksek Minimum Akım Histerezis Set Değeri
            {
                // The hysteresis is scaled by 10 like the set value, so 1.5 becomes 15. Unlike the
                // set value, it is kept in a single signed 16-bit register, not split into two.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_yuk_his.Text) * 10;
                int_degisken_yuk_akim_yavas_his = (Int16)int_degisken_akim;
            }
            catch { }

            try //Düşük Minimum Akım Set Değeri
            {
                // Same scaling and 32-bit split as the yuk value. For example, 0.8 becomes 8,
                // giving akim_dus_hb = 0 and akim_dus_lb = 8.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_dus.Text) * 10;
                int_degisken_akim_u32 = (uint)int_degisken_akim;
                akim_dus_hb = (UInt16)(int_degisken_akim_u32 >> 0x10);
                akim_dus_lb = (UInt16)int_degisken_akim_u32;
            }
            catch { }
            try//Düşük Minimum Akım Hata Bekleme Set Değeri
            {
                // Unscaled and truncated, like the yuk bekleme value; destined for register
                // 0x0BD4.
                int_degisken_akim = System.Convert.ToDouble(nm_dus_akim_hata_bekleme.Text);
                int_degisken_dus_akim_yavas_hata_bekle = (Int16)int_degisken_akim;
            }
            catch { }
            try //Düşük Minimum Akım Hata Reset Set Değeri
            {
                // Unscaled and truncated; destined for register 0x0BD5. A parse failure sends 0.
                int_degisken_akim = System.Convert.ToDouble(nm_dus_akim_hata_reset.Text);
                int_degisken_dus_akim_yavas_hata_reset = (Int16)int_degisken_akim;
            }
            catch { }
            try//Düşük Minimum Akım Histerezis Set Değeri
            {
                // Scaled by 10 like the yuk hysteresis, so 2.5 becomes 25 in register 0x0BD6.
                int_degisken_akim = System.Convert.ToDouble(nm_dus_akim_his.Text) * 10;
                int_degisken_dus_akim_yavas_his = (Int16)int_degisken_akim;
            }
            catch { }

            try//Akım Asimetri Set Değeri
            {
                // The asymmetry set value is not scaled: 15 is sent as 15, and a fractional entry
                // such as 15.6 is cut to 15.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_asimetri.Text);
                int_degisken_asim = (Int16)int_degisken_akim;
            }
            catch { }
            try//Akım Asimetri Hata Bekleme Set Değeri
            {
                // Unscaled bekleme value for the asymmetry group, written to register 0x0BD9.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_asimetri_hata_bekleme.Text);
                int_degisken_asim_hata_bekle = (Int16)int_degisken_akim;
            }
            catch { }
            try//Akım Asimetri Hata Reset Set Değeri
            {
                // Unscaled reset value for the asymmetry group, written to register 0x0BDA.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_asimetri_hata_reset.Text);
                int_degisken_asim_hata_reset = (Int16)int_degisken_akim;
            }
            catch { }
            try//Akım Asimetri Histerezis Set Değeri
            {
                // Unlike the yuk and dus hysteresis, the asymmetry hysteresis is not multiplied by
                // 10, so an entry of 2.5 reaches the device as 2.
                int_degisken_akim = System.Convert.ToDouble(nm_akim_asimetri_his.Text);
                int_degisken_asim_his = (Int16)int_degisken_akim;
            }
            catch { }

            try//Demeraj Zamanı Set Değeri
            {
                // The Demeraj time is sent without scaling, so only whole units reach register
                // 0x0BE4.
                int_degisken_akim = System.Convert.ToDouble(nm_demeraj_zamani.Text);
                int_degisken_demeraj_zamani = (Int16)int_degisken_akim;
            }
            catch { }
            try//Demeraj Çarpanı Set Değeri
            {
                // Multiplied by 10 before truncation, so a multiplier of 2.5 is written as 25 to
                // register 0x0BE5.
                int_degisken_akim = System.Convert.ToDouble(nm_demeraj_carpani.Text) * 10;
                int_degisken_demeraj_carpani = (Int16)int_degisken_akim;
            }
            catch { }

            try//Akım Trafo Oranı
            {
                // Ratio used as entered, with any fraction dropped by the Int16 cast.
                int_degisken_akim = System.Convert.ToDouble(nm_ato.Text);
                int_degisken_atr = (Int16)int_degisken_akim;
            }
            catch { }

            //Seçilen porta göre bilgisayardan cihaza yazılacak ve cihazdan okunacak değerlerin Set edilmesi

            if (ETHID == "" & ETHPORT == 0) //Eğer seçilen IP ve Port boş ise yazmak için seçilen RS485 portu
            {
                // When the shared port is closed, its line settings are copied from settings
                // before opening. SerialPort accepts a PortName change only while the port is
                // closed. If Open fails, for example because the port is busy or missing, the
                // empty catch hides it, and the IsOpen test below then skips every write without a
                // message.
                if (!settings.comport.IsOpen) //Port açık değilse, port bilgileri girilip porta kendilerini tekrar açıyor
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                // One guard for the whole serial run. Each write tests IsOpen again before
                // sending, so if the port closes partway through, the remaining writes do nothing
                // and their flags stay 0.
                if (settings.comport.IsOpen) //Port açık ise, kendisini tekrar açmıyor.
                {
                    // One outer try per group. The inner blocks catch their own exceptions, so
                    // this one matters only if something in the report chain throws; the dus, asm,
                    // Demeraj and ato groups still run afterwards.
                    try
                    {
                        try //Forma girilen Yüksek Minumum Akım Set değerinin yüksek kısmı yazılıyor
                        {
                            // Builds a function-code 0x06 request for register 0x0B/0xCC (0x0BCC =
                            // 3020) carrying the upper word of the yuk value, high byte first. For
                            // 7000.3 the two data bytes are 0x00 and 0x01.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCC, (byte)(akim_yuk_hb >> 8), (byte)akim_yuk_hb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                // The reply is not awaited with a blocking read. The device gets a
                                // fixed 500 ms, and then whatever bytes have arrived are taken as
                                // its answer.
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                // The 500 ms has to cover the device's whole reply. Bytes that
                                // arrive later stay in the port's input buffer and are picked up
                                // as the start of the next register's reply, where the address or
                                // CRC check then decides the outcome.
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                // Clears only the range the previous reply used (the old
                                // global_length). This way, stale address and CRC bytes from that
                                // reply cannot match this check by accident.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Takes no more than receive_buffer.Length bytes, so the Read
                                // below never writes past the shared buffer. Any surplus stays
                                // queued in the port for the next read.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // The return value of Read is not used. global_length, as computed
                                // above, is treated as the reply length for the CRC and the index
                                // checks.
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                // The CRC covers everything except the trailing two bytes; for the
                                // usual 8-byte echo of a write that is bytes 0..5. With fewer than
                                // two bytes received, the length passed here is negative.
                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                // BitConverter.GetBytes on an int returns four bytes in machine
                                // order. Only the first two, crc[0] and crc[1], are compared
                                // below.
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                // A reply confirms the write only if byte 0 is this device's
                                // address, byte 1 is function code 6, and the last two bytes equal
                                // crc[1] and then crc[0]. If fewer than two bytes arrived, the
                                // check either fails or throws on a negative index. In both cases
                                // the counter stays unchanged, and the empty catch moves on to the
                                // next register.
                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    // Green "receiving" state. Every later reply overwrites it, so
                                    // a success here can be replaced by red a moment later.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Incremented rather than set, so that confirmations of the
                                    // upper and lower words add up. yuk_set is derived from the
                                    // total once both yuk words have been sent.
                                    yuk++;
                                }
                                else
                                {
                                    // On a mismatched or missing reply, only the status item
                                    // changes. There is no retry, and the group carries on with
                                    // its next register.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch { }
                        try //Forma girilen Yüksek Minumum Akım Set değerinin düşük kısmı yazılıyor
                        {
                            // Second half of the yuk value: register 0x0BCD (3021) gets the lower
                            // 16 bits. For 7000.3 that word is 0x1173, sent as bytes 0x11 and
                            // 0x73.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCD, (byte)(akim_yuk_lb >> 8), (byte)akim_yuk_lb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                // Clears the bytes of the upper-word reply before this read, so
                                // that reply's bytes cannot be mistaken for this one's.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                // Same acceptance rule as for the upper word. A device that echoes
                                // the request unchanged passes, because the echo carries the same
                                // address and function code and a valid CRC.
                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The second confirmed half. yuk reaches 2 here only if the
                                    // upper-word write above was also confirmed.
                                    yuk++;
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
                        catch { }
                        try//Forma girilen Yüksek Minimum Akım Hata Bekleme Set değeri yazmaya çalışıyor
                        {
                            // Register 0x0BCE (3022) gets the yuk bekleme value as a signed 16-bit
                            // word. A negative entry goes out in two's complement, so -1 is sent
                            // as 0xFF 0xFF.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCE, (byte)(int_degisken_yuk_akim_yavas_hata_bekle >> 8), (byte)int_degisken_yuk_akim_yavas_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // Reads at most the 500 ms worth of reply bytes counted by
                                // BytesToRead; later bytes are left for the next register.
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Starts at 0 and is incremented by this single write only, so
                                    // it ends at 1 on success, which is the value the report chain
                                    // treats as confirmed.
                                    yuk_bekleme++;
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
                        catch { }
                        try//Forma girilen Yüksek Minimum Akım Hata Reset Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BCF (3023) gets the unscaled yuk reset value, high byte
                            // first.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCF, (byte)(int_degisken_yuk_akim_yavas_hata_reset >> 8), (byte)int_degisken_yuk_akim_yavas_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Ends at 1 only if the 0x0BCF echo passes the check.
                                    yuk_reset++;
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
                        catch { }
                        try //Forma girilen Yüksek Minimum Akım Histerezis Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BD0 (3024) gets the scaled yuk hysteresis: an entry of
                            // 1.5 was turned into 15 and goes out as 0x00 0x0F.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD0, (byte)(int_degisken_yuk_akim_yavas_his >> 8), (byte)int_degisken_yuk_akim_yavas_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The last yuk flag. After this point the yuk run is finished,
                                    // and the counters are turned into the group report.
                                    yuk_his++;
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
                        catch { }
                        // Both 16-bit halves must be confirmed before the 32-bit set value counts
                        // as written. One confirmed half leaves yuk_set at 0 and is reported as a
                        // failure.
                        if (yuk == 2) //Eğer verinin yazılmasında 2 işlem yapılıyorsa
                        {
                            yuk_set = 1;     //Durum Reg=1
                        }
                        // One message box for the yuk group, chosen by the four 0/1 flags in the
                        // order set, bekleme, reset, his. The chain names thirteen of the sixteen
                        // combinations. For 1-0-1-0, 1-0-1-1 and 1-1-0-1 no branch matches, and
                        // this group shows no box.
                        if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 1)     //Okunduysa Onayla
                        {
                            // Full-success text: the group label and the three sub-labels are
                            // joined with commas and Lang.LangTur.Ve, followed by CihazaYuklendi.
                            // All wording comes from Lang.LangTur.
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (yuk_set == 1 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                        {
                            // Mixed-result texts follow one pattern: the confirmed items are
                            // listed first with CihazaYuklendi, then after ". " the unconfirmed
                            // ones with CihazaYuklenemedi.
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 1 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                        {
                            // All four yuk flags are 0, which is also the result when every reply
                            // timed out or failed its check.
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 1 && yuk_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    try
                    {
                        try//Forma girilen Düşük Minumum Akım Set değerinin yüksek kısmı yazılıyor
                        {
                            // The dus group starts at register 0x0BD2 (3026) with the upper word
                            // of the dus value. For 0.8 (scaled to 8) both data bytes are 0.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD2, (byte)(akim_dus_hb >> 8), (byte)akim_dus_hb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                // global_length still holds the length of the last yuk reply, so
                                // exactly that range is cleared before the dus replies arrive.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // First of the two dus halves; dus_set is derived from this
                                    // counter after both have been sent.
                                    dus++;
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
                        catch { }
                        try//Forma girilen Düşük Minimum Akım Set değerinin düşük kısmı yazılıyor
                        {
                            // Register 0x0BD3 (3027) gets the lower word of the dus value; for 0.8
                            // that is 0x00 0x08.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD3, (byte)(akim_dus_lb >> 8), (byte)akim_dus_lb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // dus reaches 2 only if the 0x0BD2 write was confirmed as
                                    // well.
                                    dus++;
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
                        catch { }
                        try//Forma girilen Düşük Minimum Akım Hata Bekleme Set değeri yazmaya çalışıyor
                        {
                            // Register 0x0BD4 (3028) gets the dus bekleme value, unscaled and
                            // truncated, high byte first.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD4, (byte)(int_degisken_dus_akim_yavas_hata_bekle >> 8), (byte)int_degisken_dus_akim_yavas_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Assigned 1 directly; this has the same effect as the
                                    // increment used for the matching yuk flag.
                                    dus_bekleme = 1;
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
                        catch { }
                        try//Forma girilen Düşük Minimum Akım Hata Reset Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BD5 (3029) gets the dus reset value.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD5, (byte)(int_degisken_dus_akim_yavas_hata_reset >> 8), (byte)int_degisken_dus_akim_yavas_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Set only when the 0x0BD5 echo passes the address, function
                                    // and CRC check.
                                    dus_reset = 1;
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
                        catch
                        {
                            // Unlike the other serial writes, an exception during this dus reset
                            // write shows its own box. The group summary below then also lists
                            // reset as not written, because dus_reset stays 0.
                            MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        try//Forma girilen Düşük Minimum Akım Histerezis Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BD6 (3030) gets the dus hysteresis, scaled by 10, so 2.5
                            // is sent as 25 (0x00 0x19).
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD6, (byte)(int_degisken_dus_akim_yavas_his >> 8), (byte)int_degisken_dus_akim_yavas_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The last dus flag. After this, the four dus flags are fixed
                                    // for the report.
                                    dus_his = 1;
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
                        catch
                        {
                            // As with the dus reset write, an exception here raises a separate box
                            // in addition to the group summary, in which dus_his stays 0.
                            MessageBox.Show(Lang.LangTur.DusukAkim + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        // The same two-half rule as for yuk: only two confirmed words make dus_set
                        // 1.
                        if (dus == 2) //Eğer verinin yazılmasında 2 işlem yapılıyorsa
                        {
                            dus_set = 1;     //Durum Reg=1
                        }
                        // The same thirteen-branch chain as for yuk, using the dus flags. The
                        // combinations 1-0-1-0, 1-0-1-1 and 1-1-0-1 produce no dus box.
                        if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 1)     //Okunduysa Onayla
                        {
                            // Full-success text for the dus group, built from the DusukAkim label
                            // and the same sub-labels as the yuk group.
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (dus_set == 1 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 1 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                        {
                            // The all-zero case, reached when no dus reply passed the check.
                            MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 1 && dus_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    try
                    {
                        try//Forma girilen Akım Asimetri Set değeri yazmaya çalışıyor
                        {
                            // The asm group starts at register 0x0BD8 (3032) with the unscaled
                            // asymmetry set value. 0x0BD7 lies between the dus and asm ranges and
                            // is not written here.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD8, (byte)(int_degisken_asim >> 8), (byte)int_degisken_asim);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The asymmetry set value fits one register, so asm_set comes
                                    // straight from this write, with no counter step as in the yuk
                                    // and dus groups.
                                    asm_set = 1;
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
                        catch { }
                        try//Forma girilen Akım Asimerti Hata Bekleme Set değeri yazmaya çalışıyor
                        {
                            // Register 0x0BD9 (3033) gets the unscaled asm bekleme value.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD9, (byte)(int_degisken_asim_hata_bekle >> 8), (byte)int_degisken_asim_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Confirmed when the 0x0BD9 echo matches.
                                    asm_bekleme = 1;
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
                        catch { }
                        try //Forma girilen Akım Asimetri Hata Reset Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BDA (3034) gets the unscaled asm reset value.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xDA, (byte)(int_degisken_asim_hata_reset >> 8), (byte)int_degisken_asim_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Confirmed when the 0x0BDA echo matches.
                                    asm_reset = 1;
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
                        catch { }
                        try//Forma girilen Akım Asimetri Histerezis Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BDB (3035) gets the asm hysteresis, which is not scaled,
                            // unlike the yuk and dus hysteresis.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xDB, (byte)(int_degisken_asim_his >> 8), (byte)int_degisken_asim_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The last asm flag; the report chain below reads all four.
                                    asm_his = 1;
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
                        catch { }
                        // The chain has the same thirteen branches as the yuk and dus chains,
                        // applied directly to the four asm flags. No derived step is needed
                        // because asm_set comes from a single write.
                        if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 1)     //Okunduysa Onayla
                        {
                            // Full-success text for the asm group, built from the AkimAsimetri
                            // label and the shared sub-labels.
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (asm_set == 1 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 1 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                        {
                            // No asm register was confirmed; this is shown, for example, when
                            // every reply in this group was empty.
                            MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 1 && asm_his == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    try
                    {
                        try//Demeraj Zamanı Set değeri yazmaya çalışıyor 
                        {
                            // The Demeraj group writes register 0x0BE4 (3044) with the unscaled
                            // time value. Registers 0x0BE0 (ato) and 0x0BE5 sit next to it, but
                            // ato is written only after this group.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE4, (byte)(int_degisken_demeraj_zamani >> 8), (byte)int_degisken_demeraj_zamani);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Set once the 0x0BE4 echo passes the check.
                                    demeraj_zamani = 1;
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
                        catch { }
                        try //Forma girilen Demeraj Çarpanı Set değeri yazmaya çalışıyor 
                        {
                            // Register 0x0BE5 (3045) gets the Demeraj multiplier, which was
                            // multiplied by 10: 2.5 goes out as 0x00 0x19.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE5, (byte)(int_degisken_demeraj_carpani >> 8), (byte)int_degisken_demeraj_carpani);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (settings.comport.IsOpen) //Port açık ise 
                            {
                                settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Set once the 0x0BE5 echo passes the check.
                                    demeraj_carpani = 1;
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
                        catch { }
                        // The two flags are each 0 or 1, and all four pairs are covered, so this
                        // group always shows exactly one box once its report is reached.
                        if (demeraj_zamani == 1 && demeraj_carpani == 1) //Okunduysa
                        {
                            // Success text joining the DemerajZamani and DemerajCarpani labels.
                            MessageBox.Show(Lang.LangTur.DemerajZamani + " Set, " + Lang.LangTur.Ve + " " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklendi);
                        }
                        else if (demeraj_zamani == 1 && demeraj_carpani == 0) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DemerajZamani + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (demeraj_zamani == 0 && demeraj_carpani == 1) //Okunmadıysa
                        {
                            MessageBox.Show(Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DemerajZamani + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (demeraj_zamani == 0 && demeraj_carpani == 0) //Okunmadıysa
                        {
                            // Neither Demeraj register was confirmed.
                            MessageBox.Show(Lang.LangTur.DemerajZamani + " Set, " + Lang.LangTur.Ve + " " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                    catch { }
                    // ato has no outer group try of its own: this try covers both the write and
                    // its report. Any exception in the read or CRC steps skips both the flag and
                    // the box.
                    try//Forma girilen Akım Trafo Oranı Set değeri yazmaya çalışıyor 
                    {
                        // Register 0x0BE0 (3040) gets the unscaled transformer ratio, high byte
                        // first.
                        Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE0, (byte)(int_degisken_atr >> 8), (byte)int_degisken_atr);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                        if (settings.comport.IsOpen) //Port açık ise 
                        {
                            settings.comport.Write(message, 0, message.Length); //Bilgisayardaki Set değerini portlayıp cihaza gönderiliyor
                            Thread.Sleep(500);       //0,5 sn bekletiliyor
                            // Clears the range of the 0x0BE5 reply before this final read.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length); //Porttan gelen buffer değer okunuyor

                            int crccalc = Register.crc16(receive_buffer, global_length - 2);  //Crc hesaplanıyor
                            Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                            if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0]) //Cevap ve Crc doğru ise
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The only ato success path. The report that follows sits inside
                                // the same IsOpen block.
                                ato = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                            // In the serial path the ato report is inside the IsOpen block, so a
                            // port that closed before this write produces no ato box at all.
                            // Otherwise ato is 0 or 1, and exactly one of the two boxes appears.
                            if (ato == 1)
                            {
                                MessageBox.Show(Lang.LangTur.AkimTrafo + "   Set " + Lang.LangTur.CihazaYuklendi); //okundu
                            }
                            else if (ato == 0)
                            {
                                MessageBox.Show(Lang.LangTur.AkimTrafo + "   Set " + Lang.LangTur.CihazaYuklenemedi); //okunmadı
                            }
                        }
                    }
                    catch { }
                }
            }
            else if (ETHID != "" & ETHPORT != 0) //Seçilen IP ve Port dolu ise
            {
                // The TcpClient in settings is reused across clicks. Ethernet() is called only
                // when it is not connected, and the Connected check afterwards decides whether
                // anything is written. A failed connection ends the handler without any box.
                if (!settings.client.Connected) //Eğer client bağlı değilse
                {
                    Ethernet();
                }
                if (settings.client.Connected) //Eğer client bağlı ise
                {
                    // The NetworkStream of the shared client is stored in the form's stream field
                    // and serves every request in this run.
                    stream = settings.client.GetStream();   //Client stream olarak işaretleniyor
                    // A one-off 600 ms pause before the first request, on top of the 500 ms each
                    // register waits before reading.
                    Thread.Sleep(600);                      //0,6 saniye bekletiliyor
                    // With ReadTimeout set, stream.Read throws an IOException when no reply
                    // arrives in time. The empty catch around that register then leaves its flag
                    // at 0, and the run moves on.
                    stream.ReadTimeout = ETHTimeout;   //Okuma zaman aşımı örn 2500ms= 2,5sn
                    // Outer try around the whole TCP sequence. Every group also has its own try,
                    // so an exception inside one group does not stop the later groups.
                    try
                    {
                        try
                        {
                            try //Forma girilen Yüksek Minumum Akım Set değerinin yüksek kısmı yazılıyor
                            {
                                // Same frame as the serial path: register 0x0BCC, upper word of
                                // the yuk value.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCC, (byte)(akim_yuk_hb >> 8), (byte)akim_yuk_hb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                // On a live NetworkStream CanRead is normally true, so the
                                // sleep-then-read sequence runs for every register.
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    // Unlike the serial path, the whole buffer is cleared, because
                                    // the reply length is known only after Read returns.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    // A single Read returns whatever part of the reply has
                                    // arrived, up to the buffer size, and okunan is that byte
                                    // count. It takes the role global_length plays on serial, and
                                    // global_length itself is not updated in this branch.
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    // CRC over all bytes except the last two of what was actually
                                    // received. If okunan is below 2, the register ends up
                                    // unconfirmed: either the comparison fails or an exception is
                                    // raised and caught.
                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    // Same acceptance rule as on serial: address, function code 6,
                                    // then crc[1] and crc[0] in the last two received bytes.
                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // First yuk half over TCP; it counts toward the same yuk
                                        // total as on serial.
                                        yuk++;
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
                            catch { }
                            try //Forma girilen Yüksek Minumum Akım Set değerinin düşük kısmı yazılıyor
                            {
                                // Lower word of the yuk value to 0x0BCD, sent over the stream.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCD, (byte)(akim_yuk_lb >> 8), (byte)akim_yuk_lb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    // If the previous reply was only partly read, its remainder
                                    // can come back here as the start of this read and fail the
                                    // address or CRC check.
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // yuk reaches 2 only if both words were confirmed over
                                        // TCP.
                                        yuk++;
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
                            catch { }
                            try//Forma girilen Yüksek Minimum Akım Hata Bekleme Set değeri yazmaya çalışıyor
                            {
                                // Register 0x0BCE over TCP, with the yuk bekleme value.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCE, (byte)(int_degisken_yuk_akim_yavas_hata_bekle >> 8), (byte)int_degisken_yuk_akim_yavas_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Assigned 1 directly, which gives the same result as the
                                        // serial path's increment.
                                        yuk_bekleme = 1;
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
                            catch { }
                            try //Forma girilen Yüksek Minimum Akım Hata Reset Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BCF over TCP, with the yuk reset value.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xCF, (byte)(int_degisken_yuk_akim_yavas_hata_reset >> 8), (byte)int_degisken_yuk_akim_yavas_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BCF reply passes the check.
                                        yuk_reset = 1;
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
                            catch { }
                            try //Forma girilen Yüksek Minimum Akım Histerezis Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BD0 over TCP, with the scaled yuk hysteresis.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD0, (byte)(int_degisken_yuk_akim_yavas_his >> 8), (byte)int_degisken_yuk_akim_yavas_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // The last yuk flag in the TCP path.
                                        yuk_his = 1;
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
                            catch { }
                            // Same two-half rule as on serial; yuk_set needs both words confirmed.
                            if (yuk == 2) //Eğer verinin yazılmasında 2 işlem yapılıyorsa
                            {
                                yuk_set = 1;     //Durum Reg=1
                            }
                            // Identical to the serial yuk chain, including the three flag
                            // combinations that produce no box.
                            if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 1)     //Okunduysa Onayla
                            {
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (yuk_set == 1 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 1 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 1 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                            {
                                // No yuk reply passed; this is also the result when each read
                                // timed out.
                                MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 0 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 0 && yuk_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 1 && yuk_reset == 1 && yuk_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (yuk_set == 0 && yuk_bekleme == 0 && yuk_reset == 1 && yuk_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }
                        try
                        {
                            try//Forma girilen Düşük Minumum Akım Set değerinin yüksek kısmı yazılıyor
                            {
                                // dus upper word to 0x0BD2 over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD2, (byte)(akim_dus_hb >> 8), (byte)akim_dus_hb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    // The timeout from ETHTimeout applies to each Read separately,
                                    // so a silent device costs up to that long for each dus
                                    // register.
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // First dus half over TCP.
                                        dus++;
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
                            catch { }
                            try//Forma girilen Düşük Minimum Akım Set değerinin düşük kısmı yazılıyor
                            {
                                // dus lower word to 0x0BD3 over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD3, (byte)(akim_dus_lb >> 8), (byte)akim_dus_lb);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // dus reaches 2 only if both words were confirmed.
                                        dus++;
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
                            catch { }
                            try//Forma girilen Düşük Minimum Akım Hata Bekleme Set değeri yazmaya çalışıyor
                            {
                                // Register 0x0BD4 over TCP, with the dus bekleme value.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD4, (byte)(int_degisken_dus_akim_yavas_hata_bekle >> 8), (byte)int_degisken_dus_akim_yavas_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BD4 reply matches.
                                        dus_bekleme = 1;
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
                            catch { }
                            try//Forma girilen Düşük Minimum Akım Hata Reset Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BD5 over TCP. Here an exception is swallowed
                                // silently, unlike the serial path, which shows an extra box for
                                // this register.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD5, (byte)(int_degisken_dus_akim_yavas_hata_reset >> 8), (byte)int_degisken_dus_akim_yavas_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BD5 reply matches.
                                        dus_reset = 1;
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
                            catch { }
                            try//Forma girilen Düşük Minimum Akım Histerezis Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BD6 over TCP, with the scaled dus hysteresis;
                                // exceptions here raise no extra box either.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD6, (byte)(int_degisken_dus_akim_yavas_his >> 8), (byte)int_degisken_dus_akim_yavas_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // The last dus flag in the TCP path.
                                        dus_his = 1;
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
                            catch { }
                            // Same two-half derivation of dus_set as on serial.
                            if (dus == 2) //Eğer verinin yazılmasında 2 işlem yapılıyorsa
                            {
                                dus_set = 1;     //Durum Reg=1
                            }
                            // Same thirteen-branch dus chain as on serial.
                            if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 1)     //Okunduysa Onayla
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (dus_set == 1 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 1 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 1 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DusukAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 0 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 0 && dus_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 1 && dus_reset == 1 && dus_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (dus_set == 0 && dus_bekleme == 0 && dus_reset == 1 && dus_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }
                        try
                        {
                            try//Forma girilen Akım Asimetri Set değeri yazmaya çalışıyor
                            {
                                // asm set value to 0x0BD8 over TCP, unscaled.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD8, (byte)(int_degisken_asim >> 8), (byte)int_degisken_asim);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // asm_set comes directly from this write, with no counter.
                                        asm_set = 1;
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
                            catch { }
                            try//Forma girilen Akım Asimerti Hata Bekleme Set değeri yazmaya çalışıyor
                            {
                                // Register 0x0BD9 over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xD9, (byte)(int_degisken_asim_hata_bekle >> 8), (byte)int_degisken_asim_hata_bekle);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BD9 reply matches.
                                        asm_bekleme = 1;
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
                            catch { }
                            try //Forma girilen Akım Asimetri Hata Reset Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BDA over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xDA, (byte)(int_degisken_asim_hata_reset >> 8), (byte)int_degisken_asim_hata_reset);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BDA reply matches.
                                        asm_reset = 1;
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
                            catch { }
                            try//Forma girilen Akım Asimetri Histerezis Set değeri yazmaya çalışıyor 
                            {
                                // Register 0x0BDB over TCP, with the unscaled asm hysteresis.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xDB, (byte)(int_degisken_asim_his >> 8), (byte)int_degisken_asim_his);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // The last asm flag in the TCP path.
                                        asm_his = 1;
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
                            catch { }
                            // Same asm chain as on serial: one box, or none for the three unlisted
                            // combinations.
                            if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 1)     //Okunduysa Onayla
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (asm_set == 1 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 1 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 1 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.AkimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 0 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 0 && asm_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 1 && asm_reset == 1 && asm_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (asm_set == 0 && asm_bekleme == 0 && asm_reset == 1 && asm_his == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.AkimAsimetri + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }
                        try
                        {
                            try//Demeraj Zamanı Set değeri yazmaya çalışıyor 
                            {
                                // Demeraj time to 0x0BE4 over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE4, (byte)(int_degisken_demeraj_zamani >> 8), (byte)int_degisken_demeraj_zamani);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BE4 reply matches.
                                        demeraj_zamani = 1;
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
                            catch { }
                            try //Forma girilen Demeraj Çarpanı Set değeri yazmaya çalışıyor 
                            {
                                // Demeraj multiplier (×10) to 0x0BE5 over TCP.
                                Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE5, (byte)(int_degisken_demeraj_carpani >> 8), (byte)int_degisken_demeraj_carpani);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                                if (stream.CanWrite) //Client stream  yazıyorsa
                                {
                                    stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                                }
                                if (stream.CanRead)//Client stream okuyorsa
                                {
                                    Thread.Sleep(500);       //0,5 sn bekletiliyor
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                    int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                    int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                    Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                    if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Confirmed when the 0x0BE5 reply matches.
                                        demeraj_carpani = 1;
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
                            catch { }
                            // All four pairs are covered here too, so exactly one Demeraj box
                            // appears.
                            if (demeraj_zamani == 1 && demeraj_carpani == 1) //Okunduysa
                            {
                                MessageBox.Show(Lang.LangTur.DemerajZamani + " Set, " + Lang.LangTur.Ve + " " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (demeraj_zamani == 1 && demeraj_carpani == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DemerajZamani + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (demeraj_zamani == 0 && demeraj_carpani == 1) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DemerajZamani + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (demeraj_zamani == 0 && demeraj_carpani == 0) //Okunmadıysa
                            {
                                MessageBox.Show(Lang.LangTur.DemerajZamani + " Set, " + Lang.LangTur.Ve + " " + Lang.LangTur.DemerajCarpani + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }
                        try//Forma girilen Akım Trafo Oranı Set değeri yazmaya çalışıyor 
                        {
                            // Transformer ratio to 0x0BE0 over TCP, written last, as on serial.
                            Register.RegisterIslem(message, adres, 0x06, 0x0B, 0xE0, (byte)(int_degisken_atr >> 8), (byte)int_degisken_atr);//RegisterIslem metotu kullanarak yeni adreste mesaj oluşturuyor
                            if (stream.CanWrite) //Client stream  yazıyorsa
                            {
                                stream.Write(message, 0, message.Length); //Bilgisayardaki Set değerini streamleyip cihaza gönderiliyor
                            }
                            if (stream.CanRead)//Client stream okuyorsa
                            {
                                Thread.Sleep(500);       //0,5 sn bekletiliyor
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);  //Cihazdan gelen buffer sıfırlanıyor
                                int okunan = stream.Read(receive_buffer, 0, receive_buffer.Length); //Streamden gelen buffer değer okunuyor

                                int crccalc = Register.crc16(receive_buffer, okunan - 2);  //Crc hesaplanıyor
                                Byte[] crc = BitConverter.GetBytes(crccalc);   //Crc hesaplanıyor

                                if (receive_buffer[0] == adres && receive_buffer[1] == 6 && receive_buffer[okunan - 2] == crc[1] && receive_buffer[okunan - 1] == crc[0]) //Cevap ve Crc doğru ise
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The only ato success path over TCP.
                                    ato = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                            // Unlike the serial path, this report sits outside the CanRead block.
                            // A stream that cannot be read still produces the failure box, because
                            // ato stays 0.
                            if (ato == 1)
                            {
                                MessageBox.Show(Lang.LangTur.AkimTrafo + "   Set " + Lang.LangTur.CihazaYuklendi); //okundu
                            }
                            else if (ato == 0)
                            {
                                MessageBox.Show(Lang.LangTur.AkimTrafo + "   Set " + Lang.LangTur.CihazaYuklenemedi); //okunmadı
                            }
                        }
                        catch { }
                    }
                    catch { }
                }
            }
            // Hidden whichever branch ran, including when neither did. An exception thrown outside
            // the try blocks, such as one from the ModbusID or port conversions, leaves the status
            // item visible.
            toolVeriAl.Visible = false;
        }
    }
}
