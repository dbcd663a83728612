/*
 * Sends two 16-bit setpoints per button click to a device picked by a Modbus ID, over either the
 * serial port or the TCP client kept in settings, and reports which of the two writes the device
 * confirmed. Each click handler starts a worker thread that reads both values from the form and
 * builds an 8-byte request per value with function code 6. The thread sends each request, waits a
 * fixed time, reads the reply and accepts it only if its ID, function byte and trailing CRC match.
 * Both send methods share the class fields receive_buffer, global_length, stream and baslat, and
 * touch form controls only inside delegates passed to Arayuz. The two values go in a fixed order,
 * each in its own try block, so one failed write does not stop the other.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /// <summary>
        /// Worker-thread body for the voltage button. It sends the high setpoint with register
        /// argument 27, then the low setpoint with 28, over whichever link the settings select. It
        /// then shows one message box naming the result of each write.
        /// </summary>
        private void GerilimKontrol_Gonder()
        {
            // The label shown here is hidden again at the end, after any message box is closed,
            // because the exceptions inside both link branches are caught.
            Arayuz(delegate { toolVeriAl.Visible = true; });
            // Zeroing the first two reply bytes and the length stops an earlier reply from passing
            // the ID and function check at the first serial read. The first Array.Clear there
            // covers only global_length bytes, which is 0 at that point.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] myWritedata = new byte[8]; //servere gönderilecek veriyi içeriyor.

            // These conversions run outside any try block: Convert.ToByte throws for an ID outside
            // 0..255 and Convert.ToInt16 for a port above 32767, which ends the thread with that
            // exception.
            byte modbus_id = Convert.ToByte(settings.ModbusID);
            string ip_adresi = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            // Only the TCP branch uses this value, as NetworkStream.ReadTimeout in milliseconds.
            int bekleme_suresi = Convert.ToInt32(settings.ETHTimeout);
            double Donusum;
            // Each status starts at 0 and becomes 1 only when the matching reply passes the check.
            // The four message branches rely on each status being exactly 0 or 1.
            int yuksek_durum = 0;
            int dusuk_durum = 0;
            // A setpoint whose text does not convert is still sent, with this value of 0.
            short yuksek_gerilim_set = 0;
            short dusuk_gerilim_set = 0;

            try
            {
                // Empty or non-numeric text throws before the assignment, so the setpoint keeps 0.
                Arayuz(delegate
                {
                    Donusum = Convert.ToDouble(nm_Yuksek_Gerilim.Text);
                    yuksek_gerilim_set = (Int16)Donusum;
                });
            }
            catch { }
            try
            {
                Arayuz(delegate
                {
                    Donusum = Convert.ToDouble(nm_Dusuk_Gerilim.Text);
                    dusuk_gerilim_set = (Int16)Donusum;
                });
            }
            catch { }
            // The serial branch runs only when the IP is empty and the port is 0, and the TCP
            // branch only when both are set. A half-filled setting matches neither branch, so
            // nothing is sent and no message appears.
            if (ip_adresi == "" & port == 0)//seri iletisim kullanılıyorsa.
            {
                // The port object lives in settings and is reused across clicks. It is configured
                // only while closed, so a port that is already open keeps its earlier parameters
                // even if the settings changed.
                if (settings.comport.IsOpen == false)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;

                    // A missing or busy port leaves the port closed, so both values are reported
                    // as not loaded.
                    try
                    {
                        settings.comport.Open();
                    }
                    catch { }
                }
                try
                {
                    Array.Clear(myWritedata, 0, myWritedata.Length);
                    // The setpoint goes as two bytes, high byte first. For example, 230 = 0x00E6
                    // gives 0x00 then 0xE6, and -5 = 0xFFFB gives 0xFF then 0xFB, because the
                    // shift keeps the sign.
                    Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 27, (byte)(yuksek_gerilim_set >> 8), (byte)yuksek_gerilim_set);

                    // While the port is still closed nothing is written and the high status stays
                    // 0.
                    if (settings.comport.IsOpen == true)
                    {
                        settings.comport.Write(myWritedata, 0, myWritedata.Length);
                        // The reply has to arrive within this fixed wait, because only the bytes
                        // already in the input buffer are read next.
                        Thread.Sleep(500);

                        // This clears only the previous reply's bytes, so global_length must still
                        // hold that reply's length here.
                        Array.Clear(receive_buffer, 0, global_length);

                        // The read is capped at the buffer size, and any bytes beyond that stay in
                        // the port's input buffer for the next exchange.
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                        settings.comport.Read(receive_buffer, 0, global_length);

                        int crc; byte[] crcb2;

                        // The CRC covers every byte except the last two, which carry the received
                        // CRC. An empty or one-byte reply makes this length negative, so the check
                        // cannot succeed and the status stays 0.
                        crc = Register.crc16(receive_buffer, global_length - 2);
                        // BitConverter returns the int's bytes in machine order, low byte first on
                        // a little-endian PC. The check compares the second-to-last reply byte
                        // with crcb2[1] and the last byte with crcb2[0], so a CRC of 0x1234
                        // expects a reply ending 0x12, 0x34.
                        crcb2 = BitConverter.GetBytes(crc);

                        Arayuz(delegate
                        {
                        // An accepted write is answered with the device's own ID and function byte
                        // 6 first. A different ID, a different function byte or a CRC mismatch
                        // leaves the status at 0, and this serial path shows no failure label in
                        // that case.
                        if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcb2[1] && receive_buffer[global_length - 1] == crcb2[0])
                        {
                            toolVeriAl.Visible = true;
                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                            toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                            yuksek_durum = 1;
                        }
                        });
                    }
                }
                catch
                {

                }

                try
                {
                    Array.Clear(myWritedata, 0, myWritedata.Length);
                    // The same exchange is repeated for the low setpoint with register argument
                    // 28. It runs even if the first exchange failed, and its Clear uses the length
                    // left by the first reply.
                    Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 28, (byte)(dusuk_gerilim_set >> 8), (byte)dusuk_gerilim_set);

                    if (settings.comport.IsOpen == true)
                    {
                        settings.comport.Write(myWritedata, 0, myWritedata.Length);
                        Thread.Sleep(500);

                        Array.Clear(receive_buffer, 0, global_length);

                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                        settings.comport.Read(receive_buffer, 0, global_length);

                        int crc; byte[] crcb2;

                        crc = Register.crc16(receive_buffer, global_length - 2);
                        crcb2 = BitConverter.GetBytes(crc);

                        Arayuz(delegate
                        {
                        if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcb2[1] && receive_buffer[global_length - 1] == crcb2[0])
                        {
                            toolVeriAl.Visible = true;
                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                            toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                            dusuk_durum = 1;
                        }
                        });
                    }
                }
                catch
                {

                }

                // Both statuses are 0 or 1, so exactly one branch runs. MessageBox blocks this
                // worker thread until it is closed, so baslat stays alive and further clicks are
                // ignored meanwhile.
                if (yuksek_durum == 1 && dusuk_durum == 1)
                    MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.Ve + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklendi);
                else if (yuksek_durum == 1 && dusuk_durum == 0)
                    MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklendi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                else if (yuksek_durum == 0 && dusuk_durum == 1)
                    MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklendi);
                else if (yuksek_durum == 0 && dusuk_durum == 0)
                    MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
            }
            else if (ip_adresi != "" & port != 0)//enternet iletisimi kullanılıyorsa.
            {
                // An exception while connecting or taking the stream lands in the outer catch and
                // skips the message box.
                try
                {
                    // The connection is checked again after Ethernet(). If the client is still not
                    // connected, nothing is sent and no message appears.
                    if (settings.client.Client == null || settings.client.Connected == false)//eğer client_clint_socket mevcut değilse veya bağlı değilse.
                        Ethernet();//Ethernet bağlantısını kur.
                    if (settings.client.Connected == true)//eğer client_clint_socket bağlıysa.
                    {
                        // stream is a class field, replaced here with the current client's stream.
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);

                        // Each Read below waits at most this many milliseconds for its first byte.
                        // A timeout throws IOException, which the inner catch takes, leaving that
                        // status at 0.
                        stream.ReadTimeout = bekleme_suresi;

                        try
                        {
                            // This builds the same request as the serial path for register
                            // argument 27.
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 27, (byte)(yuksek_gerilim_set >> 8), (byte)yuksek_gerilim_set);

                            // When the stream cannot write, the request is skipped but a read is
                            // still tried, and that read then waits for the timeout.
                            if (stream.CanWrite)
                                stream.Write(myWritedata, 0, myWritedata.Length);

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                // The whole buffer is cleared because the read length here is
                                // local and is not kept in global_length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Read returns what has arrived so far, up to the buffer size, and
                                // only that part is checked. A closed connection returns 0, which
                                // gives negative indexes and keeps the status at 0.
                                int read_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc; byte[] crcb2;

                                crc = Register.crc16(receive_buffer, read_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                // Unlike the serial path, a failed check here switches the label
                                // to the red failure text.
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[read_length - 2] == crcb2[1] && receive_buffer[read_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    yuksek_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }


                        try
                        {
                            // The second request, with register argument 28, is tried even when
                            // the first failed. It reuses the same 8-byte frame buffer without
                            // clearing it.
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 28, (byte)(dusuk_gerilim_set >> 8), (byte)dusuk_gerilim_set);

                            if (stream.CanWrite)
                                stream.Write(myWritedata, 0, myWritedata.Length);

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int read_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc; byte[] crcb2;

                                crc = Register.crc16(receive_buffer, read_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[read_length - 2] == crcb2[1] && receive_buffer[read_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    dusuk_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                        // Reached only when the client was connected, and skipped if an exception
                        // escaped to the outer catch.
                        if (yuksek_durum == 1 && dusuk_durum == 1)
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.Ve + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklendi);
                        else if (yuksek_durum == 1 && dusuk_durum == 0)
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklendi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                        else if (yuksek_durum == 0 && dusuk_durum == 1)
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklendi);
                        else if (yuksek_durum == 0 && dusuk_durum == 0)
                            MessageBox.Show(Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                }
                catch
                {

                }
            }
            // This runs at the end of every path, after any message box has been closed.
            Arayuz(delegate { toolVeriAl.Visible = false; });
        }

        /// <summary>
        /// Runs GerilimKontrol_Gonder on its own thread, because that method sleeps and blocks on
        /// I/O for a second or more.
        /// </summary>
        private void btn_Gerilim_Kontrol_Gonder_Click(object sender, EventArgs e)
        {
            // A click while an exchange is still running is ignored, so a second exchange cannot
            // start on the shared port, stream and receive_buffer. The form keeps repainting
            // meanwhile.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // baslat is shared with btn_Kom_Gonder_Click, so a running compensation send also
            // blocks this button, and a running voltage send blocks that one.
            baslat = new Thread(GerilimKontrol_Gonder);
            // The apartment state has to be set before Start, because setting it on a started
            // thread throws.
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Worker-thread body for the compensation button. It follows the same flow as
        /// GerilimKontrol_Gonder with register arguments 5 then 6 and longer fixed waits. It also
        /// flushes the port's input after each serial read and shows a red failure label on either
        /// link.
        /// </summary>
        private void Kom_Gonder()
        {
            // The label is hidden again at the end of every path.
            Arayuz(delegate { toolVeriAl.Visible = true; });
            // As in the voltage method, this zeroes the ID and function bytes so that a leftover
            // reply cannot pass the first check.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] myWritedata = new byte[8]; //servere gönderilecek veriyi içeriyor.

            byte modbus_id = Convert.ToByte(settings.ModbusID);
            string ip_adresi = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            int bekleme_suresi = Convert.ToInt32(settings.ETHTimeout);
            int Donusum;
            int enduktif_durum = 0;
            int kapasitif_durum = 0;
            short enduktif_gerilim_set = 0;
            short kapasitif_gerilim_set = 0;

            try
            {
                Arayuz(delegate
                {
                    // Convert.ToInt32 rejects decimal text such as "12.5", which leaves 0. The
                    // Int16 cast in C#'s default unchecked context wraps large values: 70000
                    // becomes 70000 - 65536 = 4464.
                    Donusum = Convert.ToInt32(nm_Kom_Enduktif_Set.Text);
                    enduktif_gerilim_set = (Int16)Donusum;
                });
            }
            catch { }
            try
            {
                Arayuz(delegate
                {
                    Donusum = Convert.ToInt32(nm_Kom_Kapasitif_Set.Text);
                    kapasitif_gerilim_set = (Int16)Donusum;
                });
            }
            catch { }

            // The same rule as the voltage method picks the link: both settings empty means
            // serial, both set means TCP, and anything else sends nothing.
            if (ip_adresi == "" & port == 0)//seri iletisim kullanılıyorsa.
            {


                // Unlike the voltage method, an Open failure here jumps to the outer catch, so
                // neither exchange runs and no message box appears.
                try
                {

                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;

                        settings.comport.Open();
                    }

                    if (settings.comport.IsOpen == true)
                    {

                        try
                        {
                            global_length = 0;

                            Array.Clear(myWritedata, 0, myWritedata.Length);
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 5, (byte)(enduktif_gerilim_set >> 8), (byte)enduktif_gerilim_set);
                            // With global_length just set to 0, this Clear covers no bytes. Bytes
                            // from a longer earlier reply stay past the new reply's end, and the
                            // check reads only indexes below the new length.
                            Array.Clear(receive_buffer, 0, global_length);
                            if (settings.comport.IsOpen == true)
                            {


                                settings.comport.Write(myWritedata, 0, myWritedata.Length);
                                // A fixed 1.5 s wait, after which only the bytes already received
                                // are read.
                                Thread.Sleep(1500);

                                // The read is capped at the buffer size, and any excess is dropped
                                // by the discard below.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                                settings.comport.Read(receive_buffer, 0, global_length);

                                // Drops anything still in the input buffer, such as excess or late
                                // bytes, so they cannot open the next reply.
                                settings.comport.DiscardInBuffer();

                                int crc; byte[] crcb2;

                                // The CRC is computed over all but the last two bytes. A reply
                                // shorter than two bytes gives a negative length and the status
                                // stays 0.
                                crc = Register.crc16(receive_buffer, global_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                // A reply that does not match shows the red failure label and
                                // leaves the inductive status at 0.
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcb2[1] && receive_buffer[global_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    enduktif_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                        // Adds 1.5 s between the first reply and the second request, so the serial
                        // path waits a fixed 1.5 + 1.5 + 1.5 = 4.5 s per click.
                        Thread.Sleep(1500);

                        try
                        {
                            global_length = 0;

                            Array.Clear(myWritedata, 0, myWritedata.Length);
                            Array.Clear(receive_buffer, 0, global_length);

                            // The capacitive setpoint is sent with register argument 6, high byte
                            // first, and is tried even when the first exchange failed.
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 6, (byte)(kapasitif_gerilim_set >> 8), (byte)kapasitif_gerilim_set);
                            if (settings.comport.IsOpen == true)
                            {

                                settings.comport.Write(myWritedata, 0, myWritedata.Length);
                                Thread.Sleep(1500);

                                // The length is taken fresh for this reply, since the Clear above
                                // covered zero bytes.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                                settings.comport.Read(receive_buffer, 0, global_length);

                                settings.comport.DiscardInBuffer();

                                int crc; byte[] crcb2;

                                crc = Register.crc16(receive_buffer, global_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crcb2[1] && receive_buffer[global_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    kapasitif_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                        // Shown only when the port opened. Both statuses are 0 or 1, so exactly
                        // one of the four branches runs.
                        if (enduktif_durum == 1 && kapasitif_durum == 1)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.Ve + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklendi);
                        else if (enduktif_durum == 1 && kapasitif_durum == 0)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklendi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklenemedi);
                        else if (enduktif_durum == 0 && kapasitif_durum == 1)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklendi);
                        else if (enduktif_durum == 0 && kapasitif_durum == 0)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                }
                catch
                {

                }
            }
            else if (ip_adresi != "" & port != 0)//enternet iletisimi kullanılıyorsa.
            {
                try
                {

                    // Connection handling matches the voltage method. If the client is not
                    // connected after Ethernet(), nothing is sent and no message appears.
                    if (settings.client.Client == null || settings.client.Connected == false)//eğer client_clint_socket mevcut değilse veya bağlı değilse.
                        Ethernet();//Ethernet bağlantısını kur.
                    if (settings.client.Connected == true)//eğer client_clint_socket bağlıysa.
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(1000);
                        // Each Read waits at most this many milliseconds, and a timeout throws
                        // into the inner catch with that status still 0.
                        stream.ReadTimeout = bekleme_suresi;

                        try
                        {
                            // The inductive setpoint is sent with register argument 5, split into
                            // high and low bytes as on the serial path.
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 5, (byte)(enduktif_gerilim_set >> 8), (byte)enduktif_gerilim_set);

                            if (stream.CanWrite)
                                stream.Write(myWritedata, 0, myWritedata.Length);

                            if (stream.CanRead)
                            {
                                Thread.Sleep(1500);

                                // The whole buffer is cleared because the read length is local to
                                // this block.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Read returns the bytes received so far, and a closed connection
                                // returns 0, which leaves the status at 0.
                                int read_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc; byte[] crcb2;

                                crc = Register.crc16(receive_buffer, read_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[read_length - 2] == crcb2[1] && receive_buffer[read_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    enduktif_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                        // Together with the 1 s pause after taking the stream, this gives 1 + 1.5
                        // + 1.5 + 1.5 = 5.5 s of fixed waiting on the TCP path before the message
                        // box.
                        Thread.Sleep(1500);

                        try
                        {
                            // The same frame buffer is passed again without clearing, this time
                            // with register argument 6 for the capacitive setpoint.
                            Register.RegisterIslem(myWritedata, modbus_id, 6, 2, 6, (byte)(kapasitif_gerilim_set >> 8), (byte)kapasitif_gerilim_set);

                            if (stream.CanWrite)
                                stream.Write(myWritedata, 0, myWritedata.Length);

                            if (stream.CanRead)
                            {
                                Thread.Sleep(1500);

                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // A timeout or a short reply here leaves the capacitive status at
                                // 0 without affecting the inductive result.
                                int read_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc; byte[] crcb2;

                                crc = Register.crc16(receive_buffer, read_length - 2);
                                crcb2 = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 6 && receive_buffer[read_length - 2] == crcb2[1] && receive_buffer[read_length - 1] == crcb2[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    kapasitif_durum = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                        // Shown only when the client was connected, and skipped if an exception
                        // reached the outer catch.
                        if (enduktif_durum == 1 && kapasitif_durum == 1)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.Ve + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklendi);
                        else if (enduktif_durum == 1 && kapasitif_durum == 0)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklendi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklenemedi);
                        else if (enduktif_durum == 0 && kapasitif_durum == 1)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklendi);
                        else if (enduktif_durum == 0 && kapasitif_durum == 0)
                            MessageBox.Show(Lang.LangTur.EndSet + " " + Lang.LangTur.CihazaYuklenemedi + " " + Lang.LangTur.KapasitifSet + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                }
                catch
                {

                }
            }
            Arayuz(delegate { toolVeriAl.Visible = false; });
        }

        /// <summary>
        /// This handler uses the same single-thread guard as the voltage button, through the shared
        /// baslat field.
        /// </summary>
        private void btn_Kom_Gonder_Click(object sender, EventArgs e)
        {
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            // The STA thread runs Kom_Gonder, and its sleeps and reads keep baslat alive for
            // several seconds.
            baslat = new Thread(Kom_Gonder);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }
    }
}
