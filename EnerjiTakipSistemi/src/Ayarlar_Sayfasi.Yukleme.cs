/*
 * Fills the settings page with values read from a device over Modbus RTU. Each load sends seven
 * read-holding-register requests (function 0x03) and copies the returned 16-bit values into the
 * page's text fields and status labels. Settings pick the transport: an empty IP with port 0 uses
 * the serial port settings.comport, a non-empty IP with a non-zero port uses the TCP client
 * settings.client through the shared stream field, and any other mix reads nothing. Requests reuse
 * one frame built by Register.RegisterIslem and the shared receive_buffer, and most replies are
 * checked with Register.crc16 before decoding. Each exchange has its own empty catch, so a failed
 * one leaves its fields unchanged and the later ones still run.
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Properties;
using System;
using System.Drawing;
using System.Threading;
using System.Net.Sockets;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /// <summary>
        /// Runs the seven requests one after another and blocks its caller while it does. On the
        /// serial path each request takes a fixed 500 ms wait, about 3.5 s in all. The TCP path
        /// adds one more 500 ms wait after getting the stream. Every request overwrites
        /// receive_buffer, so a reply must be decoded before the next request is sent. The order
        /// only decides which values appear first. No request depends on an earlier reply.
        /// </summary>
        void ayarlar_load()
        {
            // The tab stays disabled while replies are written into its fields, so the user can't
            // edit them halfway. Every exchange sits inside a try, so control reaches the
            // re-enable step at the end even when the device never answers.
            TabAyarlar.Enabled = false;
            toolVeriAl.Visible = true;

            // Zeroing the address and function-code bytes makes the header check fail unless a new
            // reply overwrites them. Without this, a stale header from an earlier load could pass
            // as a fresh answer, for example when global_length was 0 and the first Array.Clear
            // clears nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // Eight bytes is the size of a Modbus RTU read request: address, function code, two
            // start-address bytes, two count bytes and two CRC bytes. The same array is rewritten
            // by Register.RegisterIslem before every send.
            byte[] out_data = new byte[8];
            // Kept as a byte so it can be compared directly with the first byte of each reply,
            // which must echo the address the request was sent to.
            byte deviceAddress = Convert.ToByte(settings.ModbusID);
            string ip_adress = settings.ETHID;
            // The port goes through Convert.ToInt16 and is then widened to int. Zero is the value
            // that marks "no TCP port" in the transport choice below.
            int ip_port = Convert.ToInt16(settings.ETHPORT);
            // Used only on the TCP path, as the stream's read timeout in milliseconds. The serial
            // path has no read timeout and relies on the fixed waits instead.
            int com_timeout = Convert.ToInt32(settings.ETHTimeout);

            // The non-short-circuit & evaluates both sides. With only one of IP or port set,
            // neither this branch nor the TCP branch runs, so nothing is read and the tab is
            // simply re-enabled.
            if (ip_adress == "" & ip_port == 0)
            {
                try
                {
                    // Line parameters are applied only when the port is closed. A port that is
                    // already open keeps the settings it was opened with, even if the stored
                    // settings have changed since.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // SerialPort.Open throws when the port is missing or in use. That
                        // exception goes to the outer empty catch, which skips every serial
                        // request.
                        settings.comport.Open();
                    }

                    // Checked again after the open attempt, so the requests run only on an open
                    // port.
                    if (settings.comport.IsOpen == true)
                    {
                        try
                        {
                            // Following the existing comment's reading of these arguments, this
                            // asks for two registers starting at 0x0220. A normal reply is 9
                            // bytes: address, function code, byte count, four data bytes and a
                            // two-byte CRC.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x20, 0x00, 0x02);
                            if (settings.comport.IsOpen == true)
                            {
                                //1. sette ait Gerilim kontrol değerleri
                                settings.comport.Write(out_data, 0, out_data.Length);
                                // The read below takes only what is already buffered and doesn't
                                // wait for a full frame. The 500 ms pause gives the device time to
                                // send its whole reply first.
                                Thread.Sleep(500);
                                // global_length is a field that survives between exchanges and
                                // calls. Only the part filled by the previous read is cleared,
                                // which covers every byte that read could have changed.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Math.Min caps the count at the buffer size, so Read never writes
                                // past receive_buffer; a longer reply is cut off. When no bytes
                                // are waiting, global_length becomes 0. Any exception from the
                                // later CRC call or indexing is then swallowed by this block's
                                // catch, and the fields are left as they were.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // The CRC covers every received byte except the last two, which
                                // carry the CRC itself. For a 9-byte reply it covers bytes 0 to 6.
                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                // On a little-endian machine GetBytes puts the low byte first. If
                                // crc16 returns 0x1234, this gives {0x34, 0x12, 0x00, 0x00}.
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float gerilimharmonikset = 0;
                                float gerilimgecikme = 0;

                                // A reply is accepted only if it echoes the device address and
                                // function code 0x03 and ends with bytes 1 and 0 of the computed
                                // value, in that order. With 0x1234 from the example above, the
                                // frame must end 0x12, 0x34. A reply failing any test leaves both
                                // fields unchanged and shows no error here.
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    // The status strip is switched to the "receiving" text, arrow
                                    // icon and green colour each time a reply passes the check.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Each register is a big-endian unsigned 16-bit value at bytes
                                    // 3 to 4 and 5 to 6, right after the byte count. For example,
                                    // 0x01 and 0x2C give 300, which Convert.ToString writes as
                                    // "300"; the float never holds a fraction here.
                                    gerilimharmonikset = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    gerilimgecikme = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_gerilim_harmonik_set.Text = Convert.ToString(gerilimharmonikset);
                                    nm_gerilim_gecikme.Text = Convert.ToString(gerilimgecikme);
                                }
                            }
                        }
                        catch { }
                        try
                        {
                            // A single register from 0x0250, holding bit flags for the control
                            // modes and alarms. A normal reply is 7 bytes, with the flags in bytes
                            // 3 to 4.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x50, 0x00, 0x01);
                            if (settings.comport.IsOpen == true)
                            {
                                //Komutların Kontrol Kodları..
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // CRC Calculation of received data
                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);
                                // Unlike the other serial blocks, this one decodes bytes 3 to 4
                                // and sets the labels below without comparing the address,
                                // function code or CRC.
                                int data = 0;
                                data = ((receive_buffer[3] << 8) | receive_buffer[4]);

                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                // Each flag is tested on its own, so several modes can be active
                                // together. For example, data 0x0019 sets bits 0x01, 0x08 and
                                // 0x10: temperature, voltage-harmonic and current-harmonic control
                                // show active, and voltage control and both alarms show passive.
                                if ((data & 0x08) == 0x08)
                                {
                                    // Only the exact text "İngilizce" in Settings.Default.dil
                                    // selects the English label. Any other value, including an
                                    // empty one, gives the Turkish text.
                                    if (Settings.Default.dil == "İngilizce")
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = " THDV Control Mode Active";
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "Gerilim Harmonik Kontrol Modu Aktif";
                                    }
                                    lbl_Gerilim_Harmonik_Kontrol.ForeColor = Color.Green;
                                }
                                else
                                {
                                    if (Settings.Default.dil == "İngilizce")
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "THDV Control Mode Passive";
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = "Gerilim Harmonik Kontrol Modu Pasif";
                                    }
                                    lbl_Gerilim_Harmonik_Kontrol.ForeColor = Color.Red;
                                }

                                // Bit 0x10 drives the current-harmonic label. From here on, the
                                // texts come from LangTur rather than from the dil comparison used
                                // for bit 0x08.
                                if ((data & 0x10) == 0x10)
                                {
                                    lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolAktif;
                                    lbl_Akim_Harmonik_Kontrol.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolPasif;
                                    lbl_Akim_Harmonik_Kontrol.ForeColor = Color.Red;
                                }

                                // Bit 0x02 drives the voltage-control label. Bit 0x04 is not read
                                // anywhere in this method.
                                if ((data & 0x02) == 0x02)
                                {
                                    lbl_Gerilim_Kontrol.Text = LangTur.GerilimKontrolModAktif;
                                    lbl_Gerilim_Kontrol.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lbl_Gerilim_Kontrol.Text = LangTur.GerilimKontrolModPasif;
                                    lbl_Gerilim_Kontrol.ForeColor = Color.Red;
                                }

                                // Bit 0x01 drives the temperature-control label.
                                if ((data & 0x01) == 0x01)
                                {
                                    lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolAktif;
                                    lbl_sicaklik_kontrol.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolPasif;
                                    lbl_sicaklik_kontrol.ForeColor = Color.Red;
                                }

                                // Bit 0x20 drives the inductive-alarm label, and bit 0x40 below
                                // drives the capacitive one. Active is shown green and passive
                                // red, as for the control modes.
                                if ((data & 0x20) == 0x20)
                                {
                                    lbl_Enduktif_Alarm.Text = LangTur.EndAlarmAktif;
                                    lbl_Enduktif_Alarm.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lbl_Enduktif_Alarm.Text = LangTur.EndAlarmPasif;
                                    lbl_Enduktif_Alarm.ForeColor = Color.Red;
                                }

                                if ((data & 0x40) == 0x40)
                                {
                                    lbl_Kapasitif_Alarm.Text = LangTur.KapAlarmAktif;
                                    lbl_Kapasitif_Alarm.ForeColor = Color.Green;
                                }
                                else
                                {
                                    lbl_Kapasitif_Alarm.Text = LangTur.KapAlarmPasif;
                                    lbl_Kapasitif_Alarm.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch { }

                        try
                        {
                            // Two registers from 0x0222, decoded exactly like the 0x0220 block:
                            // the first value goes to the current-harmonic set field and the
                            // second to the current delay field.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x22, 0x00, 0x02);
                            if (settings.comport.IsOpen == true)
                            {
                                //2. sette ait Akım kontrol değerleri
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float akimharmonikset = 0;
                                float akimgecikme = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    akimharmonikset = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    akimgecikme = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_akim_harmonik_set.Text = Convert.ToString(akimharmonikset);
                                    nm_Akim_gecikme.Text = Convert.ToString(akimgecikme);
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            // Five registers are requested from 0x021B, so a normal reply is 15
                            // bytes and its CRC covers bytes 0 to 12. Only the first two
                            // registers, in bytes 3 to 6, are decoded. The TCP path asks for two
                            // registers at this address and reads the same bytes.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x1B, 0x00, 0x05);
                            if (settings.comport.IsOpen == true)
                            {
                                //3. sette ait Gerilim kontrol değerleri
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float yuksekgerilim = 0;
                                float dusukgerilim = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    yuksekgerilim = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    dusukgerilim = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_Yuksek_Gerilim.Text = Convert.ToString(yuksekgerilim);
                                    nm_Dusuk_Gerilim.Text = Convert.ToString(dusukgerilim);
                                }
                            }
                        }
                        catch { }
                        //4. sette ait Kompanzasyon kontrol değerleri
                        try
                        {
                            // Two registers from 0x0205, giving the inductive and capacitive
                            // compensation set values in bytes 3 to 4 and 5 to 6.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x05, 0x00, 0x02);
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float enduktif = 0;
                                float kapasitif = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    enduktif = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    kapasitif = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_Kom_Enduktif_Set.Text = Convert.ToString(enduktif);
                                    nm_Kom_Kapasitif_Set.Text = Convert.ToString(kapasitif);
                                }
                            }
                        }
                        catch { }
                        //5. sette ait Sıcaklık kontrol değerleri ve alarm kodu
                        try
                        {
                            // Two registers from 0x0218, giving the high and low temperature
                            // limits.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x18, 0x00, 0x02);
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float yuksek_sicaklik = 0;
                                float dusuk_sicaklik = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    yuksek_sicaklik = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    // Only the low limit is read as signed. Casting to short turns
                                    // 0xFF, 0xF6 into -10, while the same bytes in the high limit
                                    // would read as 65526.
                                    dusuk_sicaklik = ((short)((receive_buffer[5] << 8) | receive_buffer[6]));

                                    nm_Yuksek_Sicaklik.Text = Convert.ToString(yuksek_sicaklik);
                                    nm_Dusuk_Sicaklik.Text = Convert.ToString(dusuk_sicaklik);
                                }
                            }
                        }
                        catch { }
                        //6. Enduktif ve Kapasitif alarm değerleri
                        try
                        {
                            // Three registers are requested from 0x0224: the inductive alarm is the
                            // first (0x0224), the capacitive alarm the third (0x0226, bytes 7-8).
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x24, 0x00, 0x03);
                            // With three registers, a normal reply is 11 bytes and its CRC covers
                            // bytes 0 to 8. That is why the capacitive value can sit as far in as
                            // bytes 7 to 8.
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(out_data, 0, out_data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float alarm_enduktif = 0;
                                float alarm_kapasitif = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == Received_CRC[1] && receive_buffer[global_length - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    alarm_enduktif = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    alarm_kapasitif = ((receive_buffer[7] << 8) | receive_buffer[8]);

                                    nm_Enduktif_Alarm.Text = Convert.ToString(alarm_enduktif);
                                    nm_Kapasitif_Alarm.Text = Convert.ToString(alarm_kapasitif);
                                }
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }
            else if (ip_adress != "" & ip_port != 0)
            {
                try
                {
                    // Ethernet() is called when there is no socket or it isn't connected.
                    // Connected is read again afterwards, so if the call doesn't connect, the
                    // whole TCP part is skipped.
                    if (settings.client.Client == null || settings.client.Connected == false)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected == true)
                    {
                        // Stored in the class-level stream field, so the stream obtained here is
                        // what every TCP exchange below writes to and reads from.
                        stream = settings.client.GetStream();
                        // This pause before the first request adds 500 ms to the TCP path compared
                        // with the serial one.
                        Thread.Sleep(500);
                        // NetworkStream.ReadTimeout is in milliseconds, and a read that gets no
                        // data in time throws an IOException that the block's catch absorbs.
                        // ReadTimeout rejects 0 and negative values other than -1, and such a
                        // value ends the TCP part in the outer catch.
                        stream.ReadTimeout = com_timeout;

                        // First request: two registers from 0x0220, decoded exactly as on the
                        // serial path. Unlike the serial path, a reply failing the check here
                        // shows the "communication failed" status.
                        try
                        {
                            //1. sette ait Gerilim kontrol değerleri
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x20, 0x00, 0x02);
                            // If the stream can't write, the request is skipped but the read below
                            // still runs and waits up to the timeout.
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                // Here the whole buffer is cleared before every read, not only the
                                // previously used part as on the serial path.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns whatever has arrived, up to the buffer size. A
                                // reply split across TCP segments may be read only in part and
                                // then fail the check. A return of 0 leaves the cleared buffer,
                                // whose zero function-code byte can't pass the check.
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);
                                float gerilimharmonikset = 0;
                                float gerilimgecikme = 0;
                                // Same acceptance rule as the serial path, using the byte count
                                // returned by Read instead of global_length.
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    gerilimharmonikset = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    gerilimgecikme = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_gerilim_harmonik_set.Text = Convert.ToString(gerilimharmonikset);
                                    nm_gerilim_gecikme.Text = Convert.ToString(gerilimgecikme);
                                }
                                else
                                {
                                    // The failure status is set for any reply that arrived but
                                    // failed the address, function-code or CRC test. The final
                                    // step of the method hides the strip again.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // Status flags from register 0x0250. Unlike the serial path, the flags are
                        // decoded only after the reply passes the address, function-code and CRC
                        // test.
                        try
                        {
                            //Komutların Kontrol Kodları..
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x50, 0x00, 0x01);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);
                                int data = 0;
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    data = ((receive_buffer[3] << 8) | receive_buffer[4]);

                                    if ((data & 0x08) == 0x08)
                                    {
                                        // The active text is chosen by the dil comparison, as on
                                        // the serial path. The passive text comes from
                                        // LangTur.THDVKontrolPasif instead of a literal string.
                                        lbl_Gerilim_Harmonik_Kontrol.Text = Settings.Default.dil == "İngilizce" ? " THDV Control Mode Active" : "Gerilim Harmonik Kontrol Modu Aktif";
                                        lbl_Gerilim_Harmonik_Kontrol.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Harmonik_Kontrol.Text = LangTur.THDVKontrolPasif;
                                        lbl_Gerilim_Harmonik_Kontrol.ForeColor = Color.Red;
                                    }

                                    // The remaining bits map to the same labels, texts and colours
                                    // as in the serial block: 0x10 current harmonic, 0x02 voltage,
                                    // 0x01 temperature, 0x20 inductive alarm, 0x40 capacitive
                                    // alarm.
                                    if ((data & 0x10) == 0x10)
                                    {
                                        lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolAktif;
                                        lbl_Akim_Harmonik_Kontrol.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolPasif;
                                        lbl_Akim_Harmonik_Kontrol.ForeColor = Color.Red;
                                    }

                                    if ((data & 0x02) == 0x02)
                                    {
                                        lbl_Gerilim_Kontrol.Text = LangTur.GerilimKontrolModAktif;
                                        lbl_Gerilim_Kontrol.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Kontrol.Text = LangTur.GerilimKontrolModPasif;
                                        lbl_Gerilim_Kontrol.ForeColor = Color.Red;
                                    }

                                    if ((data & 0x01) == 0x01)
                                    {
                                        lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolAktif;
                                        lbl_sicaklik_kontrol.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolPasif;
                                        lbl_sicaklik_kontrol.ForeColor = Color.Red;
                                    }

                                    if ((data & 0x20) == 0x20)
                                    {
                                        lbl_Enduktif_Alarm.Text = LangTur.EndAlarmAktif;
                                        lbl_Enduktif_Alarm.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Enduktif_Alarm.Text = LangTur.EndAlarmPasif;
                                        lbl_Enduktif_Alarm.ForeColor = Color.Red;
                                    }

                                    if ((data & 0x40) == 0x40)
                                    {
                                        lbl_Kapasitif_Alarm.Text = LangTur.KapAlarmAktif;
                                        lbl_Kapasitif_Alarm.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Kapasitif_Alarm.Text = LangTur.KapAlarmPasif;
                                        lbl_Kapasitif_Alarm.ForeColor = Color.Red;
                                    }
                                }
                                else
                                {
                                    // If the status reply fails the check, every flag label keeps
                                    // its previous text and colour.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch { }

                        try
                        {
                            // Two registers from 0x0222, giving the current-harmonic set value and
                            // delay.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x22, 0x00, 0x02);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float akimharmonikset = 0;
                                float akimgecikme = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    akimharmonikset = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    akimgecikme = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_akim_harmonik_set.Text = Convert.ToString(akimharmonikset);
                                    nm_Akim_gecikme.Text = Convert.ToString(akimgecikme);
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
                        catch { }

                        // Two registers from 0x021B here, so a normal reply is 9 bytes. Bytes 3 to
                        // 6 land in the same high and low voltage fields as on the serial path.
                        try
                        {
                            //3. sette ait Gerilim kontrol değerleri
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x1B, 0x00, 0x02);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float yuksekgerilim = 0;
                                float dusukgerilim = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    yuksekgerilim = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    dusukgerilim = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_Yuksek_Gerilim.Text = Convert.ToString(yuksekgerilim);
                                    nm_Dusuk_Gerilim.Text = Convert.ToString(dusukgerilim);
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
                        catch { }
                        //4. sette ait Kompanzasyon kontrol değerleri
                        try
                        {
                            // Two registers from 0x0205, giving the inductive and capacitive
                            // compensation set values.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x05, 0x00, 0x02);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float enduktif = 0;
                                float kapasitif = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    enduktif = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    kapasitif = ((receive_buffer[5] << 8) | receive_buffer[6]);

                                    nm_Kom_Enduktif_Set.Text = Convert.ToString(enduktif);
                                    nm_Kom_Kapasitif_Set.Text = Convert.ToString(kapasitif);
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
                        catch { }
                        //5. sette ait Sıcaklık kontrol değerleri ve alarm kodu

                        try
                        {
                            // Two registers from 0x0218. As on the serial path, the low
                            // temperature limit is cast to short so values such as -10 survive.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x18, 0x00, 0x02);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float yuksek_sicaklik = 0;
                                float dusuk_sicaklik = 0;

                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    yuksek_sicaklik = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    dusuk_sicaklik = ((short)((receive_buffer[5] << 8) | receive_buffer[6]));

                                    nm_Yuksek_Sicaklik.Text = Convert.ToString(yuksek_sicaklik);
                                    nm_Dusuk_Sicaklik.Text = Convert.ToString(dusuk_sicaklik);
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
                        catch { }
                        //6. Enduktif ve Kapasitif alarm değerleri

                        try
                        {
                            // Three registers from 0x0224. The inductive alarm value comes from
                            // the first register and the capacitive one from the third, at bytes 7
                            // to 8.
                            Register.RegisterIslem(out_data, deviceAddress, 0x03, 0x02, 0x24, 0x00, 0x03);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(out_data, 0, out_data.Length);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedlength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, receivedlength - 2);
                                byte[] Received_CRC = BitConverter.GetBytes(CRC);

                                float alarm_enduktif = 0;
                                float alarm_kapasitif = 0;


                                // A normal 11-byte reply is needed here. A shorter frame that
                                // still passes the check would leave bytes 7 to 8 as the zeros
                                // written by the clear.
                                if (receive_buffer[0] == deviceAddress && receive_buffer[1] == 0x03 && receive_buffer[receivedlength - 2] == Received_CRC[1] && receive_buffer[receivedlength - 1] == Received_CRC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    alarm_enduktif = ((receive_buffer[3] << 8) | receive_buffer[4]);
                                    alarm_kapasitif = ((receive_buffer[7] << 8) | receive_buffer[8]);

                                    nm_Enduktif_Alarm.Text = Convert.ToString(alarm_enduktif);
                                    nm_Kapasitif_Alarm.Text = Convert.ToString(alarm_kapasitif);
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
                        catch { }
                    }
                }
                catch { }
            }
            // Runs on every path, including when no transport was selected. It hides the strip
            // whatever status the last exchange set, so the failure text stays visible only while
            // the method is still running.
            TabAyarlar.Enabled = true;
            toolVeriAl.Visible = false;
        }
    }
}
