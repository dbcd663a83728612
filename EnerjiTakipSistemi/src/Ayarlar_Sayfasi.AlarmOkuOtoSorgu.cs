/*
 * Reads settings values from a Modbus device and shows them on this settings form. It also saves
 * the auto-query interval, toggles the auto-query switch, and passes polling back to open
 * Admin_Sayfasi forms when the form closes. The transport comes from settings: an empty ETHID with
 * port 0 uses settings.comport, both set uses settings.client over TCP, and any other mix sends
 * nothing. Each query builds an 8-byte request with Register.RegisterIslem, writes it, waits 500
 * ms and reads the reply into the shared receive_buffer. The reply is decoded as big-endian 16-bit
 * words only after its ID, function code 3 and CRC match. ButonDurum, set by the toggle button, is
 * read again at close, and tmrkontrol keeps the connection label current through BaglantiKontrol.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using EnerjiTakip.BLL;
using EnerjiTakipSistemi.Class;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {   
        
        /// <summary>
        /// Sends two requests over the same transport. The first reply carries two words shown in
        /// nm_Yuksek_Gerilim and nm_Dusuk_Gerilim. The second carries a mode word whose bit 0x0002
        /// sets lbl_Gerilim_Kontrol. Unlike AlarmOku, every control change here goes through an
        /// Arayuz delegate rather than touching controls directly.
        /// </summary>
        private void GerilimOku()
        {
            Arayuz(delegate { toolVeriAl.Visible = true; });           
            // Setting global_length to 0 makes the first Array.Clear below clear nothing. These
            // two writes are therefore what stop an ID and function byte left from an earlier
            // reply from passing the header check.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
        
            byte[] transmit_buffer = new byte[8];

            // These conversions sit outside every try block. A ModbusID outside 0 to 255, or an
            // ETHPORT above 32767 for the Int16 conversion, throws an OverflowException out of the
            // method.
            byte _ModbusID = Convert.ToByte(settings.ModbusID);
            string _ETHID = settings.ETHID;
            int _ETHPORT = Convert.ToInt16(settings.ETHPORT);
            int _ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

            // The non-short-circuit & evaluates both tests. When only one of ETHID and port is
            // set, neither branch runs, and only the final hide of toolVeriAl happens.
            if (_ETHID == "" & _ETHPORT == 0) 
            {
                #region Haberleşme Bloğu
                try
                {
                    // Port settings are copied only while the port is closed. Changed baud rate,
                    // parity or port name take effect only after the port has been closed and
                    // reopened.
                    if (!settings.comport.IsOpen)
                    {
                        //SeriPort Acma Ayarları....
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #region Yüksek/Düşük Gerilim Okuma
                    try
                    {
                        // Fills transmit_buffer in place. The second request below overwrites the
                        // same array.
                        Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 27, 0, 2);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            // The fixed 500 ms pause is the only wait. Whatever bytes are buffered
                            // by then are taken as the whole reply, with a single Read call.
                            Thread.Sleep(500);
                            // Clears only the bytes the previous reply used, as counted by
                            // global_length.
                            Array.Clear(receive_buffer, 0, global_length);
                            // The Math.Min cap keeps Read within receive_buffer, even when more
                            // bytes are waiting than the buffer holds.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC covers every byte but the last two. A two-word reply is 9
                            // bytes (ID, 3, byte count 4, four data bytes, two CRC bytes), so
                            // bytes 0 to 6 are summed and bytes 7 and 8 are compared.
                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_buf = BitConverter.GetBytes(crc);

                            float yuksekgerilim = 0;
                            float dusukgerilim = 0;
                            Arayuz(delegate
                            {
                            // && evaluates left to right, so the ID and function byte are tested
                            // before the CRC bytes at global_length - 2 and - 1 are read. The
                            // frame's second-to-last byte must equal crc_buf[1], and its last byte
                            // must equal crc_buf[0].
                            if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_buf[1] && receive_buffer[global_length - 1] == crc_buf[0])
                            {
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Each word is high byte first. Bytes 0x00 0xDC at positions 3
                                    // and 4 give 220, which is stored as a float and shown as
                                    // "220".
                                    yuksekgerilim = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    dusukgerilim = (receive_buffer[5] << 8 | receive_buffer[6]);

                                    nm_Yuksek_Gerilim.Text = Convert.ToString(yuksekgerilim);
                                    nm_Dusuk_Gerilim.Text = Convert.ToString(dusukgerilim);
                                }
                            }

                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                            });
                        }
                    }
                    catch
                    {
                    }

                    #endregion

                    

                    #region Gerilim Kontrol Modu Sorgulama
                    try
                    {
                        // Asks for one word. The valid reply is 7 bytes, and its data sits at
                        // positions 3 and 4.
                        Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 80, 0, 1);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_buf = BitConverter.GetBytes(crc);

                            Arayuz(delegate
                            {
                            if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_buf[1] && receive_buffer[global_length - 1] == crc_buf[0])
                            {
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    int Gerilim_Kontrol_Modu = 0;
                                    Gerilim_Kontrol_Modu = (receive_buffer[3] << 8 | receive_buffer[4]);

                                    // Only bit 1 is tested. A word of 0x0003 shows the active
                                    // text, and 0x0001 shows the passive one.
                                    if ((Gerilim_Kontrol_Modu & 0x0002) == 0x0002)
                                    {
                                        lbl_Gerilim_Kontrol.Text = EnerjiTakipSistemi.Lang.LangTur.GerilimKontrolModAktif;
                                        lbl_Gerilim_Kontrol.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Gerilim_Kontrol.Text = EnerjiTakipSistemi.Lang.LangTur.GerilimKontrolModPasif;
                                        lbl_Gerilim_Kontrol.ForeColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                            });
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

            else if (_ETHID != "" & _ETHPORT != 0)
            {
                #region Haberleşme Bloğu
                try
                {
                    // Ethernet() is called when there is no socket or the client is not connected.
                    // If the client is still not connected afterwards, both queries are skipped
                    // with no error status.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        // stream is a field shared with the rest of the form. ReadTimeout is in
                        // milliseconds. A Read that gets nothing in that time throws an
                        // IOException, which the catch around the query swallows.
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        stream.ReadTimeout = _ETHTimeout;

                        #region Yüksek/Düşük Gerilim
                        try
                        {
                            Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 27, 0, 2);

                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The whole buffer is cleared here because the reply length comes
                                // from Read, not from global_length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // One Read returns whatever has arrived, which may be less than a
                                // full frame. It returns 0 when the peer has closed the
                                // connection. length then drives both the CRC span and the
                                // positions of the CRC bytes.
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_buf = BitConverter.GetBytes(crc);

                                float yuksekgerilim = 0;
                                float dusukgerilim = 0;
                                Arayuz(delegate
                                {
                                // Same header and CRC test as the serial path, with length taken
                                // from the stream read.
                                if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[length - 2] == crc_buf[1] && receive_buffer[length - 1] == crc_buf[0])
                                {
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        yuksekgerilim = (receive_buffer[3] << 8 | receive_buffer[4]);
                                        dusukgerilim = (receive_buffer[5] << 8 | receive_buffer[6]);

                                        nm_Yuksek_Gerilim.Text = Convert.ToString(yuksekgerilim);
                                        nm_Dusuk_Gerilim.Text = Convert.ToString(dusukgerilim);
                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }

                        }
                        catch
                        {
                        }
                        #endregion



                        #region Gerilim Kontrol Modu Sorgulama
                        try
                        {
                            // Same one-word request as the serial mode query. The reply word is
                            // tested for bit 0x0002 in the same way.
                            Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 80, 0, 1);

                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_buf = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[length - 2] == crc_buf[1] && receive_buffer[length - 1] == crc_buf[0])
                                {
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        int Gerilim_Kontrol_Modu = 0;
                                        Gerilim_Kontrol_Modu = (receive_buffer[3] << 8 | receive_buffer[4]);

                                        if ((Gerilim_Kontrol_Modu & 0x0002) == 0x0002)
                                        {
                                            lbl_Gerilim_Kontrol.Text = EnerjiTakipSistemi.Lang.LangTur.GerilimKontrolModAktif;
                                            lbl_Gerilim_Kontrol.ForeColor = Color.Green;
                                        }
                                        else
                                        {
                                            lbl_Gerilim_Kontrol.Text = EnerjiTakipSistemi.Lang.LangTur.GerilimKontrolModPasif;
                                            lbl_Gerilim_Kontrol.ForeColor = Color.Red;
                                        }
                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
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

            // Runs after either branch and after any swallowed exception. toolVeriAl is therefore
            // hidden whether or not the reads succeeded.
            Arayuz(delegate { toolVeriAl.Visible = false; });
        }


        /// <summary>
        /// When called off the UI thread, the method posts itself with BeginInvoke and returns at
        /// once. Everything after that runs on the UI thread, so controls are set directly, and
        /// each Thread.Sleep blocks the message loop.
        /// </summary>
        private void AlarmOku()
        {
            if (InvokeRequired)
            {
                BeginInvoke(new MethodInvoker(AlarmOku));
                return;
            }

            toolVeriAl.Visible = true;

            // Same stale-header reset as in GerilimOku, because the first Array.Clear below clears
            // nothing while global_length is 0.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            byte[] transmit_buffer = new byte[8];

            byte _ModbusID = Convert.ToByte(settings.ModbusID);
            string _ETHID = settings.ETHID;
            int _ETHPORT = Convert.ToInt16(settings.ETHPORT);
            int _ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

            if (_ETHID == "" & _ETHPORT == 0)
            {
                #region Haberleşme Bloğu
                try
                {
                    if (!settings.comport.IsOpen)
                    {
                        //SeriPort Acma Ayarları....
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #region Kapasitif/Endüktif Alarm Okuma
                    try
                    {
                        // Asks for six words. A valid reply is 17 bytes: 3 header bytes, 12 data
                        // bytes and 2 CRC bytes.
                        Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 36, 0, 6);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_buf = BitConverter.GetBytes(crc);

                            if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_buf[1] && receive_buffer[global_length - 1] == crc_buf[0])
                            {
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // The inductive value comes from word 1 (bytes 3 and 4) and
                                    // the capacitive value from word 3 (bytes 7 and 8). Word 2 at
                                    // bytes 5 and 6 is not read here. Bytes 0x00 0x5A at positions
                                    // 7 and 8 give 90.
                                    float enduktif_alarm = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    float kapasitif_alarm = (receive_buffer[7] << 8 | receive_buffer[8]);

                                    nm_Enduktif_Alarm.Text = Convert.ToString(enduktif_alarm);
                                    nm_Kapasitif_Alarm.Text = Convert.ToString(kapasitif_alarm);
                                }
                            }

                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    {
                    }

                    #endregion

                    

                    #region Ayarlar Sayfası Sorgulama
                    try
                    {
                        // Same one-word request as GerilimOku's mode query. Here the reply is
                        // tested for bits 0x0020 and 0x0040 instead of 0x0002.
                        Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 80, 0, 1);

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc_buf = BitConverter.GetBytes(crc);

                            if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc_buf[1] && receive_buffer[global_length - 1] == crc_buf[0])
                            {
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    int Alarm_Modu = 0;
                                    Alarm_Modu = (receive_buffer[3] << 8 | receive_buffer[4]);

                                    // The two bits are tested independently. A word of 0x0060
                                    // marks both alarms active, and 0x0020 marks inductive active
                                    // and capacitive passive.
                                    if ((Alarm_Modu & 0x0020) == 0x0020)
                                    {
                                        lbl_Enduktif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.EndAlarmAktif;
                                        lbl_Enduktif_Alarm.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Enduktif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.EndAlarmPasif;
                                        lbl_Enduktif_Alarm.ForeColor = Color.Red;
                                    }

                                    if ((Alarm_Modu & 0x0040) == 0x0040)
                                    {
                                        lbl_Kapasitif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.KapAlarmAktif;
                                        lbl_Kapasitif_Alarm.ForeColor = Color.Green;
                                    }
                                    else
                                    {
                                        lbl_Kapasitif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.KapAlarmPasif;
                                        lbl_Kapasitif_Alarm.ForeColor = Color.Red;
                                    }
                                }
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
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

            else if (_ETHID != "" & _ETHPORT != 0)
            {
                #region Haberleşme Bloğu
                try
                {
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        stream.ReadTimeout = _ETHTimeout;

                        #region Kapasitif/Endüktif Alarm Okuma
                        try
                        {
                            Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 36, 0, 6);

                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_buf = BitConverter.GetBytes(crc);

                                float enduktif_alarm = 0;
                                float kapasitif_alarm = 0;
                                if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[length - 2] == crc_buf[1] && receive_buffer[length - 1] == crc_buf[0])
                                {
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        enduktif_alarm = (receive_buffer[3] << 8 | receive_buffer[4]);
                                        kapasitif_alarm = (receive_buffer[7] << 8 | receive_buffer[8]);

                                        nm_Enduktif_Alarm.Text = Convert.ToString(enduktif_alarm);
                                        nm_Kapasitif_Alarm.Text = Convert.ToString(kapasitif_alarm);
                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch
                        {
                        }
                        #endregion



                        #region Ayarlar Sayfası Sorgulama
                        try
                        {
                            Register.RegisterIslem(transmit_buffer, _ModbusID, 3, 2, 80, 0, 1);

                            if (stream.CanWrite)
                            {
                                stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_buf = BitConverter.GetBytes(crc);

                                int Alarm_modu = 0;
                                if (receive_buffer[0] == _ModbusID && receive_buffer[1] == 3 && receive_buffer[length - 2] == crc_buf[1] && receive_buffer[length - 1] == crc_buf[0])
                                {
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        Alarm_modu = (receive_buffer[3] << 8 | receive_buffer[4]);

                                        // Same independent bit tests as the serial branch, applied
                                        // to the word read from the stream.
                                        if ((Alarm_modu & 0x0020) == 0x0020)
                                        {
                                            lbl_Enduktif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.EndAlarmAktif;
                                            lbl_Enduktif_Alarm.ForeColor = Color.Green;
                                        }
                                        else
                                        {
                                            lbl_Enduktif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.EndAlarmPasif;
                                            lbl_Enduktif_Alarm.ForeColor = Color.Red;
                                        }

                                        if ((Alarm_modu & 0x0040) == 0x0040)
                                        {
                                            lbl_Kapasitif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.KapAlarmAktif;
                                            lbl_Kapasitif_Alarm.ForeColor = Color.Green;
                                        }
                                        else
                                        {
                                            lbl_Kapasitif_Alarm.Text = EnerjiTakipSistemi.Lang.LangTur.KapAlarmPasif;
                                            lbl_Kapasitif_Alarm.ForeColor = Color.Red;
                                        }
                                    }
                                }

                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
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

            // Hides the status item once both queries are done, whatever their outcome.
            toolVeriAl.Visible = false;
        }






        /// <summary>
        /// The STA thread hands AlarmOku back to the UI thread, where it runs once this handler
        /// returns. It takes at least 1 s on serial (two 500 ms waits) and 1.5 s on TCP (three),
        /// plus any read timeout, and the form does not repaint in that time.
        /// </summary>
        private void btn_Alarm_Oku_Click(object sender, EventArgs e)
        {
            // baslat is a shared thread field. A click while it is still alive is ignored rather
            // than starting a second reader.
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
            baslat = new Thread(new ThreadStart(AlarmOku));
            baslat.SetApartmentState(ApartmentState.STA);
            
            baslat.Start();
            baslat.Join();
        }

        private void btn_min_Click(object sender, EventArgs e)
        {
            // Seconds become milliseconds. The Int16 result is widened to int before the multiply,
            // so 60 gives 60000 without overflow, and 5 gives 5000.
            int milisaniye = (Convert.ToInt16(nm_saniye.Value)*1000);

            string _ETHID = settings.ETHID;
            int _ETHPORT = Convert.ToInt16(settings.ETHPORT);

            // Same transport rule as the readers. With a mixed ETHID and port, no interval is
            // stored, but Save still runs and the saved message is still shown.
            if (_ETHID == "" & _ETHPORT == 0)
            {
                EnerjiTakipSistemi.Properties.Settings.Default["OtoSorguUSB"] = milisaniye;
            }
            else if (_ETHID != "" & _ETHPORT != 0)
            {
                EnerjiTakipSistemi.Properties.Settings.Default["OtoSorguTCP"] = milisaniye;
            }
            EnerjiTakipSistemi.Properties.Settings.Default.Save();
            MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.KayitEdildi);
        }

        private void Btn_oto_gunc_Click(object sender, EventArgs e)
        {
            // The toggle works only while logSorguDurum is "Kapali". Any value other than "Kapali"
            // or "Acik" makes the click do nothing.
            if (settings.logSorguDurum == "Kapali")
            {
                // The state is read from the button's localized text. A text matching neither
                // Aktif nor Pasif leaves the button and ButonDurum unchanged. ButonDurum is what
                // FormClosing later uses to decide whether the auto-query timer restarts.
                if (Btn_oto_gunc.Text == EnerjiTakipSistemi.Lang.LangTur.Aktif)
                {
                    Btn_oto_gunc.Text = EnerjiTakipSistemi.Lang.LangTur.Pasif;
                    ButonDurum = "Kapali";
                    Btn_oto_gunc.BackColor = Color.Red;
                }
                else if (Btn_oto_gunc.Text == EnerjiTakipSistemi.Lang.LangTur.Pasif)
                {
                    Btn_oto_gunc.Text = EnerjiTakipSistemi.Lang.LangTur.Aktif;
                    ButonDurum = "Acik";
                    Btn_oto_gunc.BackColor = Color.YellowGreen;
                }
            }

            // With logging active, only the message is shown, and ButonDurum keeps its previous
            // value.
            if (settings.logSorguDurum == "Acik")
            {
                MessageBox.Show("Log Alma Aktif, Otomatik Sorgu Aktif Edilemez.");
            }
        }

        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
        }

        private void nm_saniye_ValueChanged(object sender, EventArgs e)
        {
            if (nm_saniye.Text != "")
            {
                if (Convert.ToDouble(nm_saniye.Text) < 1d || Convert.ToDouble(nm_saniye.Text) > 60d)
                {
                    // Only a dil of exactly "İngilizce" builds the English message from resource
                    // strings. Every other value shows the fixed Turkish text.
                    if (EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.Saniye + " " + EnerjiTakipSistemi.Lang.LangTur.HataReset + " SET value is between 1 and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Saniye Değeri 1 ile 60 Saniye Arasında Olmalıdır !");
                    }
                    // An out-of-range entry is reset to 5 seconds, which is inside the allowed
                    // range.
                    nm_saniye.Text = "5";
                }
            }
        }

        /// <summary>
        /// A user close only hides the form and cancels the close, so this instance and its fields are
        /// reused on the next show. Before hiding, polling is handed back to every open
        /// Admin_Sayfasi. Its button timer is always re-enabled, and its auto-query timer runs only
        /// when logging is off and ButonDurum is "Acik".
        /// </summary>
        private void Ayarlar_Sayfasi_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Timers change only for the exact strings "Kapali" and "Acik". Any other
            // logSorguDurum or ButonDurum leaves every timer as it was.
            if (settings.logSorguDurum == "Kapali")
            {
                if (ButonDurum == "Acik")
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms)
                    {
                        Admin_Sayfasi frm = f as Admin_Sayfasi;
                        if (frm != null)
                        {
                            frm.tmr_otoSorgu.Enabled = true;
                            frm.tmrbtnkontrol.Enabled = true;
                            // This form's tmrkontrol is stopped only inside the loop. When no
                            // Admin_Sayfasi is open, it keeps ticking after the form is hidden.
                            tmrkontrol.Enabled = false;
                        }
                    }
                }

                if (ButonDurum == "Kapali")
                {
                    foreach (Form f in System.Windows.Forms.Application.OpenForms)
                    {
                        Admin_Sayfasi frm = f as Admin_Sayfasi;
                        if (frm != null)
                        {
                            frm.tmr_otoSorgu.Enabled = false;
                            frm.tmrbtnkontrol.Enabled = true;
                            tmrkontrol.Enabled = false;
                        }
                    }
                }
            }

            if (settings.logSorguDurum == "Acik")
            {
                foreach (Form f in System.Windows.Forms.Application.OpenForms)
                {
                    Admin_Sayfasi frm = f as Admin_Sayfasi;
                    if (frm != null)
                    {
                        frm.tmr_otoSorgu.Enabled = false;
                        frm.tmrbtnkontrol.Enabled = true;
                        tmrkontrol.Enabled = false;
                    }
                }
            }
                // Hide runs for every close reason. Only a user close is cancelled, while closes
                // such as application shutdown still proceed.
                this.Hide();
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }






        /// <summary>
        /// Refreshes the toolBaglanti connection indicator through ClBaglantiDurum, using the same
        /// transport rule as the readers. Every "no connection" outcome also hides toolVeriAl.
        /// </summary>
        private void BaglantiKontrol()
        {
            try
            {
                // A null ETHID makes ToString throw. The catch below then shows no connection.
                string _ETHID = settings.ETHID.ToString();
                int _ETHPORT = settings.ETHPORT;
                int _ETHTimeout = settings.ETHTimeout;

                if (_ETHID == "" & _ETHPORT == 0)
                {
                    // With a null comport on the serial path, the indicator is left as it was.
                    if (settings.comport != null)
                    {
                        if (!settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen)
                        { ClBaglantiDurum.BaglantiVar(toolBaglanti); }
                    }

                }

                if (_ETHID != "" & _ETHPORT != 0)
                {
                    // A non-null client passes the first test. A null client makes the second test
                    // throw, and the catch below then shows no connection.
                    if (settings.client != null || settings.client.Client != null)
                    {
                        if (settings.client.Client == null || !settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected)
                        { ClBaglantiDurum.BaglantiVar(toolBaglanti); }
                    }

                    else { ClBaglantiDurum.BaglantiYok(toolBaglanti); toolVeriAl.Visible = false; }
                }
            }
            catch
            {
                // Any exception in the checks above is shown as no connection.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }


        /// <summary>
        /// Each tick of tmrkontrol re-runs the connection check.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }

        /// <summary>
        /// Disposes the components container when disposing is true, then lets the Form base
        /// release the rest.
        /// </summary>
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
