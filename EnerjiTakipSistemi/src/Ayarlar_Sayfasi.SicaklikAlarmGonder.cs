/*
 * Writes high and low temperature limits and inductive and capacitive alarm values to a Modbus
 * device, and reads back two compensation values, over either the serial port or a TCP client held
 * in settings. Each operation runs on a worker thread started by its button handler. The handler
 * refuses to start while the shared baslat thread is alive, then waits on it with Join. Inside,
 * the operation parses the form's text, picks serial or TCP from the Ethernet settings, builds
 * each 8-byte request with Register.RegisterIslem and waits 500 ms. It reads the reply into the
 * shared receive_buffer and accepts it only when the device ID, function code and the CRC from
 * Register.crc16 match. Outcomes appear in the toolVeriAl status label and, for writes, in a
 * message box naming each value as loaded or not; communication errors fall into empty catch
 * blocks.
 */
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using EnerjiTakipSistemi.Properties;
using System.Data.SqlClient;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Linq;
namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        #region Sıcaklık İşlemleri
        /// <summary>
        /// Writes the high limit and then the low limit as two separate single-register writes, so
        /// one can succeed while the other fails; the closing message reports each outcome on its
        /// own.
        /// </summary>
        private void Sicaklik_Gonder()
        {
            // Shown first so the status label is visible during the exchange; only a parse failure
            // hides it again.
            toolVeriAl.Visible = true;


            // receive_buffer and global_length are form fields shared with the other exchanges.
            // Zeroing the first two bytes keeps a stale header from passing the ID and
            // function-code check, and global_length = 0 makes the first Array.Clear below clear
            // nothing.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            global_length = 0;

            // The same array is passed to both RegisterIslem calls and is sent in full, 8 bytes,
            // each time.
            byte[] WriteBuffer = new byte[8];

            #region Ethernet Ayarları

           // Convert.ToByte needs ModbusID in 0..255 and Convert.ToInt16 needs ETHPORT in
           // -32768..32767; these conversions run before any try block.
           byte MODBUSID = Convert.ToByte(settings.ModbusID);
           string ETHIP = settings.ETHID;
           int ETHPORT = Convert.ToInt16(settings.ETHPORT); //Ethernet Port
           // Timeout is used only on the TCP path, as the NetworkStream read timeout in
           // milliseconds.
           int Timeout = Convert.ToInt32(settings.ETHTimeout);    

            #endregion

            #region Register Seçimi

            double Dnm_Deger;
            // sya_TAG and sdu_TAG become 1 only after the matching write is answered with a valid
            // echo; together they pick one of the four result messages.
            int sya_TAG = 0, sdu_TAG = 0;
            Int16 YUKSEK = 0;
            Int16 DUSUK = 0;

            try
            {
                Dnm_Deger = Convert.ToDouble(nm_Yuksek_Sicaklik.Text);
                YUKSEK = (Int16)Dnm_Deger;
            }
            catch 
            { 
                // A bad high value ends the operation before anything is sent, so neither limit is
                // written.
                MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }
            try
            {
                // Parsed only after the high value succeeded; a failure here also aborts before
                // any transmission, even though the high value was valid.
                Dnm_Deger = Convert.ToDouble(nm_Dusuk_Sicaklik.Text);
                DUSUK = (Int16)Dnm_Deger;
            }
            catch 
            { 
                MessageBox.Show(LangTur.DusukSicaklik + " " + LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }

            #endregion

            #region Haberleşme

            // The non-short-circuit & evaluates both sides. Serial needs an empty IP and port 0,
            // and TCP needs both set, so an IP without a port, or a port without an IP, matches
            // neither branch and nothing is sent.
            if (ETHIP == "" & ETHPORT == 0)
            {
                //SerialPort Haberleşme
                #region COM PORT Ayarları
                try
                {
                    // Port parameters are applied only while the port is closed, since SerialPort
                    // refuses a PortName change on an open port; an already open port is reused
                    // with the settings it has.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // If Open throws, the outer empty catch ends the serial path quietly, with
                        // no status change and no message box.
                        settings.comport.Open();
                    }

                    // Checked again so the two writes and the result message run only on an open
                    // port.
                    if (settings.comport.IsOpen)
                    {
                        #region Yüksek Sıcaklık
                        try
                        {
                            // Builds a Modbus write-single-register request (function 0x06) for
                            // register 0x0218, with the value split high byte first. E.g. 300 =
                            // 0x012C gives 0x01, 0x2C, and -5 gives 0xFF, 0xFB because >> on Int16
                            // keeps the sign.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x18, (byte)(YUKSEK >> 8), (byte)(YUKSEK));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(WriteBuffer, 0, WriteBuffer.Length);
                                // Fixed 500 ms wait for the device to answer; only bytes that have
                                // arrived by then are read, so a slower reply fails the check
                                // below.
                                System.Threading.Thread.Sleep(500);
                                // Clears only the bytes filled by the previous read, then caps the
                                // new length at the buffer size so Read cannot run past the end of
                                // receive_buffer.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // The CRC covers everything but the last two bytes, so for an
                                // 8-byte echo it spans bytes 0..5. If nothing arrived, the length
                                // passed is -2, and any exception that causes is swallowed below,
                                // leaving sya_TAG at 0.
                                int yCRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] yContrC = BitConverter.GetBytes(yCRC);
                                // Accepts the reply only if it starts with this device's ID and
                                // function 0x06 and its last two bytes equal bits 8..15 and then
                                // bits 0..7 of the computed CRC (BitConverter byte 1 and byte 0).
                                // The echoed value itself is not compared with what was sent.
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == yContrC[1] && receive_buffer[global_length - 1] == yContrC[0])
                                {
                                    // Success and failure only restyle toolVeriAl here; the flag
                                    // set below is what decides the final message.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    sya_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        #region Düşük Sıcaklık
                        // Runs even when the high write failed, so the low limit is attempted on
                        // its own.
                        try
                        {
                            // Same frame layout, aimed at register 0x0219 and carrying the low
                            // limit.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x19, (byte)(DUSUK >> 8), (byte)(DUSUK));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(WriteBuffer, 0, WriteBuffer.Length);
                                System.Threading.Thread.Sleep(500);
                                // global_length still holds the length of the high-limit reply, so
                                // exactly those bytes are zeroed before this reply is read.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // Same acceptance test as for the high limit; sdu_TAG records the
                                // result.
                                int dCRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] dContrC = BitConverter.GetBytes(dCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == dContrC[1] && receive_buffer[global_length - 1] == dContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    sdu_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        // The four branches cover every combination of the two flags, each naming
                        // both values as loaded or not loaded; e.g. high acknowledged and low not
                        // gives the second message.
                        if (sya_TAG == 1 && sdu_TAG == 1)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklendi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklendi);
                        }
                        else if (sya_TAG == 1 && sdu_TAG == 0)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklendi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (sya_TAG == 0 && sdu_TAG == 1)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklenemedi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklendi);
                        }
                        else if (sya_TAG == 0 && sdu_TAG == 0)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklenemedi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklenemedi);
                        }

                    }

                }
                catch
                {

                }
                #endregion 
            }
            else if (ETHIP != "" & ETHPORT != 0)
            {
                //Ethernet Haberleşme
                #region Ethernet Ayarları
                try
                {
                    // Ethernet() is called when there is no socket or it is not connected. Only
                    // Connected on the next line shows whether it worked, and a still-disconnected
                    // client means nothing is sent and no message appears.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        // The stream comes from the shared client and is kept in stream, which the
                        // rest of the form also sees; the 500 ms pause comes before the first
                        // write.
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        // Each Read then blocks for at most Timeout milliseconds. On expiry
                        // NetworkStream throws an IOException, which the per-value catch swallows,
                        // so that value counts as not loaded.
                        stream.ReadTimeout = Timeout;

                        #region Yüksek Sıcaklık
                        try
                        {
                            // The same serial-style frame, CRC included, is sent unchanged over
                            // TCP with no extra header added, and the reply is checked in that
                            // same frame format.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x18, (byte)(YUKSEK >> 8), (byte)(YUKSEK));

                            if (stream.CanWrite)
                            {
                                // If CanWrite is false the request is skipped, but the read below
                                // still runs and waits up to the timeout.
                                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                // On TCP the whole buffer is cleared and a single Read takes
                                // whatever has arrived after the 500 ms pause; v is the byte count
                                // actually received.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int v = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // A zero-byte Read, as from a closed connection, makes v - 2
                                // negative; the exception lands in the catch and sya_TAG stays 0.
                                int yCRC = Register.crc16(receive_buffer, v - 2);
                                byte[] yContrC = BitConverter.GetBytes(yCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[v - 2] == yContrC[1] && receive_buffer[v - 1] == yContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    sya_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        #region Düşük Sıcaklık
                        try
                        {
                            // Low limit to register 0x0219, attempted whatever happened with the
                            // high limit.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x19, (byte)(DUSUK >> 8), (byte)(DUSUK));

                            if (stream.CanWrite)
                            {
                                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // This v is local to its block and independent of the count read
                                // for the high limit.
                                int v = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int dCRC = Register.crc16(receive_buffer, v - 2);
                                byte[] dContrC = BitConverter.GetBytes(dCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[v - 2] == dContrC[1] && receive_buffer[v - 1] == dContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    sdu_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        // Same four-way summary as the serial path, reached only while the client
                        // was connected.
                        if (sya_TAG == 1 && sdu_TAG == 1)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklendi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklendi);
                        }
                        else if (sya_TAG == 1 && sdu_TAG == 0)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklendi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (sya_TAG == 0 && sdu_TAG == 1)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklenemedi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklendi);
                        }
                        else if (sya_TAG == 0 && sdu_TAG == 0)
                        {
                            MessageBox.Show(LangTur.YuksekSicaklik + " " + LangTur.CihazaYuklenemedi + " " + LangTur.DusukSicaklik + " " + LangTur.CihazaYuklenemedi);
                        }

                    }
                }
                catch
                {                    
                }
                #endregion
            }
            // Leaves the status label visible with its last text, whereas the alarm and
            // compensation operations hide it when they finish.
            toolVeriAl.Visible = true;

            #endregion
        }
        /// <summary>
        /// baslat is shared by all three buttons, so a click while any of the operations is still
        /// running is ignored.
        /// </summary>
        private void btn_Sicaklik_Gonder_Click(object sender, EventArgs e)
        {
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            baslat = new Thread(Sicaklik_Gonder);
            // SetApartmentState has to come before Start; after the thread starts it throws
            // ThreadStateException.
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            // Join blocks the UI thread until Sicaklik_Gonder returns: at least the fixed 500 ms
            // pauses plus any read timeouts.
            baslat.Join();

        }
        #endregion
        #region Alarm İşlemleri
        /// <summary>
        /// Same flow as Sicaklik_Gonder, but the inductive and capacitive alarm values go to
        /// registers 0x0224 and 0x0226, and the status label is hidden when done.
        /// </summary>
        private void Alarm_Gonder()
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            global_length = 0;

            byte[] WriteBuffer = new byte[8];

            #region Ethernet Ayarları

            byte MODBUSID = Convert.ToByte(settings.ModbusID);
            string ETHIP = settings.ETHID;
            int ETHPORT = Convert.ToInt16(settings.ETHPORT); //Ethernet Port
            int Timeout = Convert.ToInt32(settings.ETHTimeout);

            #endregion

            #region Register Seçimi

            double Dnm_Deger;
            // enA_TAG and kaA_TAG play the same role as the temperature flags: each becomes 1 only
            // after a valid echo for its alarm.
            int enA_TAG = 0, kaA_TAG = 0;
            Int16 ENDUKTIF = 0;
            Int16 KAPASITIF = 0;

            try
            {
                // Same parsing rule: culture-dependent text to double, truncated to Int16, e.g.
                // "12.9" sends 12 as bytes 0x00, 0x0C.
                Dnm_Deger = Convert.ToDouble(nm_Enduktif_Alarm.Text);
                ENDUKTIF = (Int16)Dnm_Deger;
            }
            catch
            {
                // A value that cannot be read is not sent, and the alarm is reported as not
                // loaded. The same holds for the capacitive alarm below.
                enA_TAG = 0;
                MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }
            try
            {
                Dnm_Deger = Convert.ToDouble(nm_Kapasitif_Alarm.Text);
                KAPASITIF = (Int16)Dnm_Deger;
            }
            catch
            {
                kaA_TAG = 0;
                MessageBox.Show(LangTur.KapAlarm + " " + LangTur.CihazaYuklenemedi);
                toolVeriAl.Visible = false;
                return;
            }

            #endregion

            #region Haberleşme

            // Transport is chosen by the same both-empty or both-set rule as the temperature
            // write.
            if (ETHIP == "" & ETHPORT == 0)
            {
                //SerialPort Haberleşme
                #region COM PORT Ayarları
                try
                {
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // The port is opened here if no earlier operation left it open; this
                        // method never closes it, so later operations reuse it.
                        settings.comport.Open();
                    }

                    if (settings.comport.IsOpen)
                    {
                        #region Endüktif Alarm
                        try
                        {
                            // Inductive alarm goes to register 0x0224 through function 0x06, value
                            // high byte first.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x24, (byte)(ENDUKTIF >> 8), (byte)(ENDUKTIF));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(WriteBuffer, 0, WriteBuffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // Reads at most receive_buffer.Length bytes, and only those that
                                // arrived during the 500 ms wait.
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int yCRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] yContrC = BitConverter.GetBytes(yCRC);
                                // A valid write echo is 8 bytes: ID, 0x06, register high and low,
                                // value high and low, two CRC bytes. Only the first two bytes and
                                // the trailing CRC are checked.
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == yContrC[1] && receive_buffer[global_length - 1] == yContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    enA_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        #region Kapasitif Alarm
                        try
                        {
                            // Capacitive alarm goes to register 0x0226; the two alarm registers
                            // are not adjacent, 0x0224 and 0x0226.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x26, (byte)(KAPASITIF >> 8), (byte)(KAPASITIF));

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(WriteBuffer, 0, WriteBuffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int dCRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] dContrC = BitConverter.GetBytes(dCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == dContrC[1] && receive_buffer[global_length - 1] == dContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    kaA_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        // Four flag combinations map to four messages naming both alarms.
                        if (enA_TAG == 1 && kaA_TAG == 1)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklendi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklendi);
                        }
                        else if (enA_TAG == 1 && kaA_TAG == 0)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklendi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (enA_TAG == 0 && kaA_TAG == 1)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklenemedi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklendi);
                        }
                        else if (enA_TAG == 0 && kaA_TAG == 0)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklenemedi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklenemedi);
                        }

                    }

                }
                catch
                {

                }
                #endregion
            }
            else if (ETHIP != "" & ETHPORT != 0)
            {
                //Ethernet Haberleşme
                #region Ethernet Ayarları
                try
                {
                    // Reconnect attempt as in the temperature write; Connected after the call
                    // decides whether anything is sent.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        // This timeout applies to each Read on the stream, covering both alarm
                        // replies.
                        stream.ReadTimeout = Timeout;

                        #region Endüktif Alarm
                        try
                        {
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x24, (byte)(ENDUKTIF >> 8), (byte)ENDUKTIF);                            

                            if (stream.CanWrite)
                            {
                                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Single Read per reply; the v bytes received are then validated.
                                int v = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int yCRC = Register.crc16(receive_buffer, v - 2);
                                byte[] yContrC = BitConverter.GetBytes(yCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[v - 2] == yContrC[1] && receive_buffer[v - 1] == yContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    enA_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        #region Kapasitif Alarm
                        try
                        {
                            // Capacitive value to 0x0226 over TCP, attempted even if the inductive
                            // write failed.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x06, 0x02, 0x26, (byte)(KAPASITIF >> 8), (byte)KAPASITIF);

                            if (stream.CanWrite)
                            {
                                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int v = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int dCRC = Register.crc16(receive_buffer, v - 2);
                                byte[] dContrC = BitConverter.GetBytes(dCRC);
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x06 && receive_buffer[v - 2] == dContrC[1] && receive_buffer[v - 1] == dContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    kaA_TAG = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        #endregion
                        // The summary appears only when the TCP client was connected; a failed
                        // connection shows no message.
                        if (enA_TAG == 1 && kaA_TAG == 1)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklendi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklendi);
                        }
                        else if (enA_TAG == 1 && kaA_TAG == 0)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklendi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklenemedi);
                        }
                        else if (enA_TAG == 0 && kaA_TAG == 1)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklenemedi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklendi);
                        }
                        else if (enA_TAG == 0 && kaA_TAG == 0)
                        {
                            MessageBox.Show(LangTur.EndAlarm + " " + LangTur.CihazaYuklenemedi + " " + LangTur.KapAlarm + " " + LangTur.CihazaYuklenemedi);
                        }

                    }
                }
                catch
                {
                }
                #endregion
            }
            // Hides the status label at the end whatever the outcome; the message box carries the
            // result.
            toolVeriAl.Visible = false;

            #endregion
        }
        /// <summary>
        /// Same single-worker guard and blocking Join as the temperature button, here running
        /// Alarm_Gonder.
        /// </summary>
        private void btn_Alarm_gonder_Click(object sender, EventArgs e)
        {
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            baslat = new Thread(Alarm_Gonder);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            baslat.Join();

        }
        #endregion

        #region Kompanzasyon Okuma İşlemleri
        /// <summary>
        /// Reads two consecutive holding registers from 0x0205 and writes their values into
        /// nm_Kom_Enduktif_Set and nm_Kom_Kapasitif_Set. Nothing is parsed from the form, and on
        /// failure the text boxes keep their previous contents.
        /// </summary>
        private void KompanzasyonOku()
        {
            toolVeriAl.Visible = true;
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;
            global_length = 0;

            byte[] WriteBuffer = new byte[8];

            #region Ethernet Ayarları

            byte MODBUSID = Convert.ToByte(settings.ModbusID);
            string ETHIP = settings.ETHID;
            int ETHPORT = Convert.ToInt16(settings.ETHPORT); //Ethernet Port
            int Timeout = Convert.ToInt32(settings.ETHTimeout);

            #endregion

            #region Haberleşme

            // Same transport rule as the write operations.
            if (ETHIP == "" & ETHPORT == 0)
            {
                //SerialPort Haberleşme
                #region COM PORT Ayarları
                try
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

                    #region Kompanzasyon Okuma

                    try
                    {
                        // Request is ID, 0x03, start register 0x0205, quantity 0x0002, so the
                        // expected reply is 9 bytes: ID, 0x03, byte count 4, four data bytes, two
                        // CRC bytes.
                        Register.RegisterIslem(WriteBuffer, MODBUSID, 0x03, 0x02, 0x05, 0x00, 0x02);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(WriteBuffer, 0, WriteBuffer.Length);
                            System.Threading.Thread.Sleep(500);
                            // global_length was set to 0 at entry and this is the only read, so
                            // this clears nothing; only bytes 0 and 1 were zeroed beforehand.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int yCRC = Register.crc16(receive_buffer, global_length - 2);
                            byte[] yContrC = BitConverter.GetBytes(yCRC);
                            // The defaults are never shown: on a failed check the text boxes are
                            // left untouched.
                            float enduktif = 0;
                            float kapasitif = 0;
                            // Accepts the reply on ID, function 0x03 and CRC; the byte count at
                            // index 2 is not checked.
                            if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == yContrC[1] && receive_buffer[global_length - 1] == yContrC[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Each register is rebuilt high byte first from two bytes, e.g.
                                // 0x01, 0x2C gives 300. Values are unsigned 0..65535 stored as
                                // float, so Convert.ToString writes whole numbers without
                                // decimals.
                                enduktif = receive_buffer[3] << 8 | receive_buffer[4];
                                kapasitif = receive_buffer[5] << 8 | receive_buffer[6];
                                nm_Kom_Enduktif_Set.Text = Convert.ToString(enduktif);
                                nm_Kom_Kapasitif_Set.Text = Convert.ToString(kapasitif);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch 
                    {
                    }
                    #endregion
                }
                catch
                {

                }
                #endregion 

            }

            else if (ETHIP != "" & ETHPORT != 0)
            {
                //Ethernet Haberleşme
                #region Ethernet Ayarları
                try
                {
                    // Reconnect logic shared with the write operations; Connected after Ethernet()
                    // decides whether the read happens.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        stream.ReadTimeout = Timeout;

                        #region Kompanzasyon Okuma

                        try
                        {

                            // Same read request as the serial path, sent as-is over TCP.
                            Register.RegisterIslem(WriteBuffer, MODBUSID, 0x03, 0x02, 0x05, 0x00, 0x02); ;

                            float enduktif = 0;
                            float kapasitif = 0;
                            if (stream.CanWrite)
                            {
                                stream.Write(WriteBuffer, 0, WriteBuffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // One Read of up to the full buffer; v is the received length that
                                // bounds the CRC range.
                                int v = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int yCRC = Register.crc16(receive_buffer, v - 2);
                                byte[] yContrC = BitConverter.GetBytes(yCRC);
                                // Same acceptance test as the serial path; the data bytes at 3..6
                                // are used only after it passes.
                                if (receive_buffer[0] == MODBUSID && receive_buffer[1] == 0x03 && receive_buffer[v - 2] == yContrC[1] && receive_buffer[v - 1] == yContrC[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Same high-byte-first decoding as the serial path, e.g. 0x00,
                                    // 0x64 gives 100.
                                    enduktif = receive_buffer[3] << 8 | receive_buffer[4];
                                    kapasitif = receive_buffer[5] << 8 | receive_buffer[6];
                                    nm_Kom_Enduktif_Set.Text = Convert.ToString(enduktif);
                                    nm_Kom_Kapasitif_Set.Text = Convert.ToString(kapasitif);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch 
                        {
                        }
                        #endregion
                    }
                }

                
                catch
                {                    
                }
                #endregion
            }
            // Hides the status label when the read finishes, whatever the outcome.
            toolVeriAl.Visible = false;

            #endregion
        }
        /// <summary>
        /// Starts KompanzasyonOku on the shared worker slot and waits for it, like the two write
        /// buttons.
        /// </summary>
        private void btn_Kom_Oku_Click(object sender, EventArgs e)
        {
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            baslat = new Thread(KompanzasyonOku);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            baslat.Join();

        }
        #endregion
    }
}
