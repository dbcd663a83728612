/*
 * Sets the device clock from the PC clock over Modbus, on the serial port or over TCP, and
 * prepares this settings form on load. Loading localizes captions, sets the auto-query interval
 * for the active link and shows the auto-update button state. The date-time button runs
 * Saat_Gonder on a worker thread and waits for it. Saat_Gonder writes year, month, day, hour,
 * minute and second, one register each, and counts replies whose ID, function 0x06 and CRC match.
 * On TCP it first calls Ethernet when the shared settings.client is not connected.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using EnerjiTakipSistemi.Class;
using System.Threading;
using EnerjiTakipSistemi.Lang;
using System.Globalization;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /// <summary>
        /// Makes sure settings.client is connected to the host named by settings.ETHID. With no
        /// usable connection it builds a new client and connects asynchronously, waiting at most 15
        /// s. Otherwise it only closes the client when the name now resolves to different
        /// addresses, so the next call reconnects. Any exception, including a name that does not
        /// resolve, is swallowed and leaves the status indicator as it was.
        /// </summary>
        void Ethernet()
        {
            try
            {
                // A fresh client is built when no addresses are stored yet, the socket is gone, or
                // the last connection dropped.
                if (remoteHost == null || settings.client.Client == null || !settings.client.Connected)
                {
                    //Soket adresi tanýmlanýr   .
                    settings.client = new System.Net.Sockets.TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                    //IP Adresimiz
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // ETHTimeout is taken as milliseconds, the unit of these socket timeouts.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;
                    // The port goes through Convert.ToInt16, so a value above 32767 throws and the
                    // catch ends the attempt with no status change. ConnectCallback completes the
                    // connect, and the client is passed along as the state object.
                    IAsyncResult async = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new
                    AsyncCallback(ConnectCallback), settings.client);//asyc-aðdaki istemcilerde bir sorun baþ gösterirse sistem devam edecektir.
                    // Waits up to 15000 ms for the attempt to finish. The handle is also signalled
                    // when the attempt fails, which is why Connected is checked as well.
                    bool success = async.AsyncWaitHandle.WaitOne(15000, true);
                    if (success && settings.client.Connected)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti); //bilgisayar bölümündeki baðlantý bilgisi
                    }
                    else
                    {
                        // On failure or timeout the status shows no connection and the
                        // data-receive indicator is hidden.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
                else
                {
                    // The connection is up, so ETHID is resolved again and the result is compared
                    // element by element, in order, with the stored addresses.
                    if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                    {
                        // Closing makes Connected false, so the next call to Ethernet takes the
                        // first branch and connects to the new addresses.
                        settings.client.Close();
                    }
                }
            }
            catch
            {

            }
        }
        /// <summary>
        /// Completes the BeginConnect started in Ethernet. A refused or timed-out connect throws
        /// here. The exception is dropped, and Ethernet sees the failure only as Connected being
        /// false.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                settings.client.EndConnect(ar);
            }
            catch
            {

            }
        }
        /// <summary>
        /// Starts both timers and localizes the captions. Only when logSorguDurum is "Kapali" does
        /// it start ayarlar_load on the shared baslat thread. It then sets the interval box and the
        /// auto-update button from the stored settings.
        /// </summary>
        private void Ayarlar_Sayfasi_Load(object sender, EventArgs e)
        {
            string TcpID = settings.ETHID;
            int TcpPORT = Convert.ToInt16(settings.ETHPORT);
            // Turns off the check that throws when a control is used from a thread other than its
            // creator; Saat_Gonder sets toolVeriAl.Visible from a worker thread.
            Control.CheckForIllegalCrossThreadCalls = false;
            timer1.Start();
            DiliCevir();
            tmrkontrol.Enabled = true;
            if (settings.logSorguDurum == "Kapali")
            {
                // The thread is kept in baslat, which the date-time button checks, so no send
                // starts while this thread is still alive.
                baslat = new Thread(new ThreadStart(ayarlar_load));
                baslat.SetApartmentState(ApartmentState.STA);
                baslat.Start();

                
            }
            // This is the same split as in Saat_Gonder. With only one of ETHID and port set,
            // nm_saniye and the minimum keep their previous values.
            if (TcpID == "" & TcpPORT == 0)
            {
                // The stored interval is in milliseconds and is shown in whole seconds by integer
                // division, e.g. 2500 becomes "2". On serial the lowest allowed value is 1 s,
                // while the TCP branch below allows no less than 5 s.
                nm_saniye.Text = Convert.ToString(Convert.ToInt32(Properties.Settings.Default["OtoSorguUSB"]) / 1000); //kullanýcý ayarlar dosyasýndaki data yollanýyor
                nm_saniye.Minimum = 1;
            }
            else if (TcpID != "" & TcpPORT != 0)
            {
                nm_saniye.Text = Convert.ToString(Convert.ToInt32(Properties.Settings.Default["OtoSorguTCP"]) / 1000); //kullanýcý ayarlar dosyasýndaki data yollanýyor
                nm_saniye.Minimum = 5;
            }

            // The button reflects ButonDurum only while logSorguDurum is "Kapali". A ButonDurum
            // other than "Acik" or "Kapali" leaves the button's existing text and colour.
            if (settings.logSorguDurum == "Kapali")
            {
                if (ButonDurum == "Acik")
                {
                    Btn_oto_gunc.Text = LangTur.Aktif;
                    Btn_oto_gunc.BackColor = Color.YellowGreen;
                }
                else if (ButonDurum == "Kapali")
                {
                    Btn_oto_gunc.Text = LangTur.Pasif;
                    Btn_oto_gunc.BackColor = Color.Red;
                }

            }
            // With logSorguDurum "Acik" the button is always shown as passive, whatever ButonDurum
            // holds.
            if (settings.logSorguDurum == "Acik")
            {
                Btn_oto_gunc.Text = LangTur.Pasif;
                Btn_oto_gunc.BackColor = Color.Red;
            }
        }
        /// <summary>
        /// Sets the culture of the LangTur resources, then copies the localized strings into the
        /// form's captions. The culture is set first because the strings are read after it.
        /// </summary>
        void DiliCevir()
        {
            // Only the value "İngilizce" switches to en-US. Any other value leaves LangTur.Culture
            // as it was, so the captions come from the culture already set or from the default
            // resources.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new CultureInfo("en-US");
            }
            grp_oto.Text = LangTur.otoyenile;
            btn_kaydet.Text = LangTur.Kaydet;
            lbl_saniye.Text = LangTur.Saniye;
            btnTarihSaat_Kaydet.Text = LangTur.Guncelle;
            grpTarihSaat.Text = LangTur.SistemTarihiSaati;
            btn_Gerilim_Harmonik_Oku.Text = LangTur.Oku;
            btn_Gerilim_Gonder.Text = LangTur.Gonder;
            btn_Akim_Gonder.Text = LangTur.Gonder;
            btn_Akim_Harmonik_Oku.Text = LangTur.Oku;
            btn_Gerilim_Oku.Text = LangTur.Oku;
            btn_Gerilim_Koruma_Gonder.Text = LangTur.Gonder;
            btn_Kom_Gonder.Text = LangTur.Gonder;
            btn_Kom_Oku.Text = LangTur.Oku;
            btn_Sicaklik_Gonder.Text = LangTur.Gonder;
            btn_Sicaklik_Oku.Text = LangTur.Oku;
            btn_Alarm_gonder.Text = LangTur.Gonder;
            btn_Alarm_Oku.Text = LangTur.Oku;
            tb_tarihSaat.Text = LangTur.SaatTarih;
            tb_GerilimHarmonik.Text = LangTur.GerilimHarmonikKoruma;
            tb_AkimHarmonik.Text = LangTur.AkimHarmonikKoruma;
            tb_gerilimKoruma.Text = LangTur.GerilimKoruma;
            tb_kompanzasyon.Text = LangTur.KompanzasyonAyari;
            tb_Sicaklik.Text = LangTur.SicaklikKoruma;
            tb_Alarm.Text = LangTur.AlarmAyari;
            this.Text = LangTur.Ayarlar;
            lbl_gecikme.Text = LangTur.Gecikmesn;
            label6.Text = LangTur.Gecikmesn;
            lbl_yukse_gerilim.Text = LangTur.YuksekGerilim;
            lbl_dusuk_gerilim.Text = LangTur.DusukGerilim;
            lbl_End_Set_kom.Text = LangTur.EndSet;
            lbl_Kap_Set_kom.Text = LangTur.KapasitifSet;
            lbl_yuksek_sicaklik.Text = LangTur.YuksekSicaklik;
            lbl_dusuk_sicaklik.Text = LangTur.DusukSicaklik;
            lbl_end_alarm.Text = LangTur.EndAlarm;
            lbl_kap_alarm.Text = LangTur.KapAlarm;
            // The status labels get their passive wording on every call.
            lbl_Gerilim_Harmonik_Kontrol.Text = LangTur.THDVKontrolPasif;
            lbl_Akim_Harmonik_Kontrol.Text = LangTur.THDIKontrolPasif;
            lbl_Gerilim_Kontrol.Text = LangTur.GerilimKontrolModPasif;
            lbl_sicaklik_kontrol.Text = LangTur.SicaklikKontrolPasif;
            lbl_Enduktif_Alarm.Text = LangTur.EndAlarmPasif;
            lbl_Kapasitif_Alarm.Text = LangTur.KapAlarmPasif;
        }
        /// <summary>
        /// Writes the PC's current date and time to the device as six single-register writes, over
        /// serial or TCP depending on ETHID and ETHPORT. Each write gets 500 ms to be answered. It
        /// is counted in deger when the reply starts with the device ID and 0x06 and ends with a
        /// matching CRC. Only all six counted gives the success message. Runs on the worker thread
        /// started by the date-time button.
        /// </summary>
        void Saat_Gonder()
        {
            toolVeriAl.Visible = true;
            DateTime dt;
            ushort _year;
            ushort _month;
            ushort _day;
            ushort _hour;
            ushort _min;
            ushort _sec;
            // RegisterIslem refills this frame buffer for every write, and all 8 bytes are sent
            // each time.
            byte[] tmp = new byte[8];
            // ModbusID must fit in a byte. It is put into every request and expected as the first
            // byte of every reply.
            byte ID = Convert.ToByte(settings.ModbusID);
            string TcpIP = settings.ETHID;
            int TcpPort = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            #region sistem saat ve tarih deðiþkenleri
            int deger = 0;
            // DateTime.Now is read once, so all six values come from the same instant. The seconds
            // reach the device only after the five earlier writes, each with its 500 ms wait, so
            // about 2.5 s or more later.
            dt = DateTime.Now;
            _year = (ushort)dt.Year;
            _month = (ushort)dt.Month;
            _day = (ushort)dt.Day;
            _hour = (ushort)dt.Hour;
            _min = (ushort)dt.Minute;
            _sec = (ushort)dt.Second;
            #endregion
            #region USB
            // Serial path. If exactly one of ETHID and port is set, neither branch runs and only
            // the indicator is toggled.
            if (TcpIP == "" & TcpPort == 0)
            {
                try
                {
                    // The port is configured and opened only when closed, so an already open port
                    // keeps its current settings. A failure to open reaches the outer catch, and
                    // no message is shown.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #region Sistem Deðerlerini Ayarlama
                    //register 55
                    try
                    {
                        
                        // The year goes in as the year minus 2000, high byte first. For 2024
                        // that is 0 and 24.
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 54, (byte)((_year - 2000) >> 8), (byte)(_year - 2000));
                      
                        // Address 54 takes the year. The later blocks use 53 for month, 52 for
                        // day, 49 for hour, 50 for minute and 51 for second, in that order.
                        if (settings.comport.IsOpen)
                        {
                            
                            // The frame is written whole, and the reply is read only from what has
                            // arrived after the fixed 500 ms pause. A late reply is missed and
                            // this register is not counted.
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            // global_length is a class field, so this clears only as many bytes as
                            // the last stored length, whatever set it.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Capped at the buffer size so Read cannot run past receive_buffer.
                            // Extra bytes stay in the port buffer and would be read by the next
                            // step.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // CRC over everything but the last two bytes, which carry the device's
                            // CRC.
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter gives the int's bytes in machine order. On a
                            // little-endian PC data8[0] is the low byte, so the check below
                            // expects the high byte first, at global_length - 2.
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            // An empty or short reply either fails this check or throws into the
                            // catch; either way the register is not counted.
                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                    //register 54
                    try
                    {
                        // Month values 1 to 12 fit in the low byte, so the high byte is 0. The
                        // send-and-check steps are the same as in the year block.
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 53, (byte)(_month >> 8), (byte)(_month));

                        if (settings.comport.IsOpen)
                        {
                            
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch { }
                    //register 53
                    try
                    {
                        // Day of month, 1 to 31, again with a zero high byte.
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 52, (byte)(_day >> 8), (byte)(_day));
                        
                        if (settings.comport.IsOpen)
                        {
                            
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                    //register 49
                    try
                    {
                        // Hour 0 to 23 goes to address 49, before minute and second.
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 49, (byte)(_hour >> 8), (byte)(_hour));
                        
                        if (settings.comport.IsOpen)
                        {
                            
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                    //register 50
                    try
                    {
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 50, (byte)(_min >> 8), (byte)(_min));
                        
                        if (settings.comport.IsOpen)
                        {
                           
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                    //register 51
                    try
                    {
                        // Seconds go last, to address 51, using the value captured at the start.
                        Register.RegisterIslem(tmp, ID, 0x06, 0x02, 51, (byte)(_sec >> 8), (byte)(_sec));
                        
                        if (settings.comport.IsOpen)
                        {
                           
                            settings.comport.Write(tmp, 0, tmp.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                            byte[] data8 = BitConverter.GetBytes(crc_degeri);

                            if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                            {
                                deger = deger + 1;
                            }
                        }
                    }
                    catch
                    {

                    }
                    #endregion
                    // Six counted replies mean every field was confirmed. With any one missing the
                    // user is asked to try again, although the confirmed fields are already
                    // written.
                    if (deger == 6)
                    {
                        MessageBox.Show(LangTur.SaatTarihGuncelendi);
                    }
                    else
                    {
                        MessageBox.Show(LangTur.TekrarDeneyin);
                    }
                }
                catch
                {

                }
            }
            #endregion
            #region  Ethernet
            else if (TcpIP != "" & TcpPort != 0)
            {
                try
                {
                    // TCP path. A missing or dropped connection is retried through Ethernet, which
                    // can block for up to 15 s.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }
                    // If the connect still failed, nothing is sent and no message is shown.
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        #region Sistem Deðerlerini Ayarlama
                        // ETHTimeout bounds each Read. A timeout throws, and that block's catch
                        // leaves the register uncounted.
                        stream.ReadTimeout = timeout;
                        //register 55
                        try
                        {
                            // Same year-minus-2000 encoding and register order as the serial path.
                            // Here the write is skipped if the stream cannot write, yet the read
                            // still follows.
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 54, (byte)((_year - 2000) >> 8), (byte)(_year - 2000));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // global_length is a local here, hiding the field, so this path
                                // leaves the field used by the serial path unchanged. Read returns
                                // what has arrived, up to the buffer size. A return of 0 means the
                                // connection closed, and the step is not counted.
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                // The acceptance rule is the same as on serial: ID, function 0x06,
                                // then the two CRC bytes with data8[1] first.
                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger++;
                                }
                            }
                        }
                        catch
                        {

                        }
                        //register 54
                        try
                        {
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 53, (byte)(_month >> 8), (byte)(_month));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger++;
                                }
                            }
                        }
                        catch { }
                        //register 53
                        try
                        {
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 52, (byte)(_day >> 8), (byte)(_day));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger = deger + 1;
                                }
                            }
                        }
                        catch
                        {

                        }
                        //register 49
                        try
                        {
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 49, (byte)(_hour >> 8), (byte)(_hour));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger = deger + 1;
                                }
                            }
                        }            
                        catch
                        {

                        }
                        //register 50
                        try
                        {
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 50, (byte)(_min >> 8), (byte)(_min));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger = deger + 1;
                                }
                            }
                        }
                        catch
                        {

                        }
                        //register 51
                        try
                        {
                            Register.RegisterIslem(tmp, ID, 0x06, 0x02, 51, (byte)(_sec >> 8), (byte)(_sec));
                            if (stream.CanWrite)
                            {
                                stream.Write(tmp, 0, tmp.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_degeri = Register.crc16(receive_buffer, global_length - 2);
                                byte[] data8 = BitConverter.GetBytes(crc_degeri);

                                if (receive_buffer[0] == ID && receive_buffer[1] == 0x06 && receive_buffer[global_length - 2] == data8[1] && receive_buffer[global_length - 1] == data8[0])
                                {
                                    deger = deger + 1;
                                }
                            }
                        }
                        catch
                        {

                        }
                        #endregion
                        // As on serial, only six confirmed writes count as success.
                        if (deger == 6)
                        {
                            MessageBox.Show(LangTur.SaatTarihGuncelendi);
                        }
                        else
                        {
                            MessageBox.Show(LangTur.TekrarDeneyin);
                        }
                    }
                }
                catch
                {
                    
                }
            }

            #endregion
            // Hides the indicator again, also when neither branch ran or a branch's catch
            // swallowed an error.
            toolVeriAl.Visible = false;
        }
        /// <summary>
        /// Starts Saat_Gonder on a new STA thread stored in baslat and waits for it. A click is
        /// ignored while the previous baslat thread, from Load or an earlier send, is still alive.
        /// </summary>
        private void btnTarihSaat_Kaydet_Click(object sender, EventArgs e)
        {
            if (baslat != null && baslat.IsAlive)
            {
                return;
            }
             baslat = new Thread(new ThreadStart(Saat_Gonder));
             baslat.SetApartmentState(ApartmentState.STA);
             baslat.Start();
             // Join blocks the click handler until the send ends, several seconds given the 500 ms
             // waits, so the form does not respond meanwhile. The result message box comes from
             // the worker thread.
             baslat.Join();

        }

    }
}
