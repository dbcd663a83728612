/*
 * Reads one block of energy counters from a meter over Modbus, through either a serial port or a
 * TCP connection, and shows the values in the form's read-only boxes. A read starts in one of two
 * ways: the Verileri Al button runs Enerji on its own thread, or the auto-query timer runs
 * oto_sorgu on the UI thread. Both send the same 8-byte request, wait, read the reply into
 * receive_buffer, and check the device ID, function code 0x03 and CRC. Only a reply that passes
 * these checks reaches enerjial, which decodes it. Clearing, saving to the database and writing a
 * text file all work from the textbox texts, so the screen is the single copy of the data. The
 * serial port and TCP client live on the shared settings object, so later reads reuse a connection
 * opened earlier. On closing, the form hands timer control back to an open TPM_MT form.
 */
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_EnerjiVerileri : Form
    {
        public Tpm_mt_EnerjiVerileri()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Number of bytes taken by the last serial read. Enerji and oto_sorgu share it. Before the
        /// next serial read, only that many bytes of receive_buffer are cleared, and the CRC check
        /// uses it to find the reply's last two bytes.
        /// </summary>
        public int global_length = 0;
        /// <summary>
        /// Stream of the shared TCP client, fetched again on every TCP read.
        /// </summary>
        NetworkStream stream;
        /// <summary>
        /// Worker thread started by the Verileri Al button. Enerji ends its own run by aborting
        /// this reference, so only one run may be in flight at a time, and the form stays disabled
        /// while it runs.
        /// </summary>
        Thread baslat;
        /// <summary>
        /// Addresses resolved from settings.ETHID. The field is null until the first Ethernet call,
        /// and a null value sends that call into the branch that builds a new client.
        /// </summary>
        IPAddress[] remoteHost;
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        Baglanti_Ayarlari Baglanti_Ayarlarii = new Baglanti_Ayarlari();
        ClRegister Register = new ClRegister();
        ClDbConnection DbConnection = new ClDbConnection();
        /// <summary>
        /// Holds one reply. At most 255 bytes of a serial reply are read per poll; the rest stays
        /// in the driver buffer for the next poll.
        /// </summary>
        byte[] receive_buffer = new byte[255];//_receive_buffer=255=Gelen veri uzunluğu
        /// <summary>
        /// Model and KullaniciAdi are read once, when the form is constructed, so later changes to
        /// their sources do not reach this form. KullaniciAdi decides in Load whether the panel is
        /// locked.
        /// </summary>
        string Model = cihaz_giris.model;
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        /// <summary>
        /// The serial port and TCP client used below are reached through this object. They
        /// therefore stay open between reads and are reused, not created for each read.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;


        /// <summary>
        /// Puts every value box back to the designer's starting text. It is called by the Verileri
        /// Sil button and by Enerji when the connection settings select neither serial nor TCP. The
        /// save button parses these texts, so saving right after a clear stores zeros.
        /// </summary>
        private void VerileriSil()
        {
            txtAktif_Enerji_Tuketim_L1.Text = "0,000";
            txtAktif_Enerji_Uretim_L1.Text = "0,000";
            txtEnduktif_Enerji_L1.Text = "0,000";
            txtKapasitif_Enerji_L1.Text = "0,000";
            txtGorunur_Enerji_L1.Text = "0,000";
            txtAktif_Enerji_Tuketim_L2.Text = "0,000";
            txtAktif_Enerji_Uretim_L2.Text = "0,000";
            txtEnduktif_Enerji_L2.Text = "0,000";
            txtKapasitif_Enerji_L2.Text = "0,000";
            txtGorunur_Enerji_L2.Text = "0,000";
            txtAktif_Enerji_Tuketim_L3.Text = "0,000";
            txtAktif_Enerji_Uretim_L3.Text = "0,000";
            txtEnduktif_Enerji_L3.Text = "0,000";
            txtKapasitif_Enerji_L3.Text = "0,000";
            txtGorunur_Enerji_L3.Text = "0,000";
            txtAktif_Enerji_Tuketim_Toplam.Text = "0,000";
            txtAktif_Enerji_Uretim_Toplam.Text = "0,000";
            txtEnduktif_Enerji_Toplam.Text = "0,000";
            txtKapasitif_Enerji_Toplam.Text = "0,000";
            txtGorunur_Enerji_Toplam.Text = "0,000";
            txtJenerator_aktif_enerji_tuketim.Text = "0,000";
            txtJenerator_aktif_enerji_uretim.Text = "0,000";
            txtJenerator_enduktif_enerji_.Text = "0,000";
            txtJenerator_kapasitif_enerji_.Text = "0,000";
            txtJenerator_gorunur_enerji_.Text = "0,000";
            txtAktif_Enerji_T1.Text = "0,000";
            txtAktif_Enerji_T2.Text = "0,000";
            txtAktif_Enerji_T3.Text = "0,000";
            txtAktif_Enerji_T4.Text = "0,000";
        }

        /// <summary>
        /// Decodes a reply that has already passed the checks in receive_buffer. Bytes 0 to 2 are
        /// skipped. From index 3, 29 values follow, each four bytes with the most significant byte
        /// first, so the last value ends at index 118. Each raw count is divided by 1000. Example:
        /// bytes 00 00 30 39 give 12345, shown as 12,345 under a culture with a decimal comma or
        /// 12.345 with a dot.
        /// </summary>
        private void enerjial()
        {
            float Aktif_Enerji_Tuketim_L1 = 0;
            float Aktif_Enerji_Tuketim_L2 = 0;
            float Aktif_Enerji_Tuketim_L3 = 0;
            float Aktif_Enerji_Tuketim_Toplam = 0;
            float Aktif_Enerji_Uretim_L1 = 0;
            float Aktif_Enerji_Uretim_L2 = 0;
            float Aktif_Enerji_Uretim_L3 = 0;
            float Aktif_Enerji_Uretim_Toplam = 0;
            float Enduktif_Enerji_L1 = 0;
            float Enduktif_Enerji_L2 = 0;
            float Enduktif_Enerji_L3 = 0;
            float Enduktif_Enerji_Toplam = 0;
            float Kapasitif_Enerji_L1 = 0;
            float Kapasitif_Enerji_L2 = 0;
            float Kapasitif_Enerji_L3 = 0;
            float Kapasitif_Enerji_Toplam = 0;
            float Gorunur_Enerji_L1 = 0;
            float Gorunur_Enerji_L2 = 0;
            float Gorunur_Enerji_L3 = 0;
            float Gorunur_Enerji_Toplam = 0;
            float Jenerator_aktif_enerji_tuketim = 0;
            float Jenerator_aktif_enerji_uretim = 0;
            float Jenerator_enduktif_enerji_ = 0;
            float Jenerator_kapasitif_enerji_ = 0;
            float Jenerator_gorunur_enerji_ = 0;
            float Aktif_Enerji_T1=0;
            float Aktif_Enerji_T2 = 0;
            float Aktif_Enerji_T3 = 0;
            float Aktif_Enerji_T4 = 0;

            // Bytes 3 to 6 form the first value. The shift-and-OR result is an int, so a top byte
            // of 0x80 or more gives a negative number, and the long cast keeps it negative.
            // Example: FF FF FF FE is -2, shown as -0,002.
            Aktif_Enerji_Tuketim_L1 = ((long)((receive_buffer[3] << 24) | (receive_buffer[4] << 16) | (receive_buffer[5] << 8) | receive_buffer[6])) / 1000F;

            Aktif_Enerji_Uretim_L1 = ((receive_buffer[7] << 24) | (receive_buffer[8] << 16) | (receive_buffer[9] << 8) | receive_buffer[10]) / 1000F;

            Enduktif_Enerji_L1 = ((receive_buffer[11] << 24) | (receive_buffer[12] << 16) | (receive_buffer[13] << 8) | receive_buffer[14]) / 1000F;

            Kapasitif_Enerji_L1 = ((receive_buffer[15] << 24) | (receive_buffer[16] << 16) | (receive_buffer[17] << 8) | receive_buffer[18]) / 1000F;

            Gorunur_Enerji_L1 = ((receive_buffer[19] << 24) | (receive_buffer[20] << 16) | (receive_buffer[21] << 8) | receive_buffer[22]) / 1000F;


            Aktif_Enerji_Tuketim_L2 = ((receive_buffer[23] << 24) | (receive_buffer[24] << 16) | (receive_buffer[25] << 8) | receive_buffer[26]) / 1000F;

            Aktif_Enerji_Uretim_L2 = ((receive_buffer[27] << 24) | (receive_buffer[28] << 16) | (receive_buffer[29] << 8) | receive_buffer[30]) / 1000F;

            Enduktif_Enerji_L2 = ((receive_buffer[31] << 24) | (receive_buffer[32] << 16) | (receive_buffer[33] << 8) | receive_buffer[34]) / 1000F;

            Kapasitif_Enerji_L2 = ((receive_buffer[35] << 24) | (receive_buffer[36] << 16) | (receive_buffer[37] << 8) | receive_buffer[38]) / 1000F;

            Gorunur_Enerji_L2 = ((receive_buffer[39] << 24) | (receive_buffer[40] << 16) | (receive_buffer[41] << 8) | receive_buffer[42]) / 1000F;


            Aktif_Enerji_Tuketim_L3 = ((receive_buffer[43] << 24) | (receive_buffer[44] << 16) | (receive_buffer[45] << 8) | receive_buffer[46]) / 1000F;

            Aktif_Enerji_Uretim_L3 = ((receive_buffer[47] << 24) | (receive_buffer[48] << 16) | (receive_buffer[49] << 8) | receive_buffer[50]) / 1000F;

            Enduktif_Enerji_L3 = ((receive_buffer[51] << 24) | (receive_buffer[52] << 16) | (receive_buffer[53] << 8) | receive_buffer[54]) / 1000F;

            Kapasitif_Enerji_L3 = ((receive_buffer[55] << 24) | (receive_buffer[56] << 16) | (receive_buffer[57] << 8) | receive_buffer[58]) / 1000F;

            Gorunur_Enerji_L3 = ((receive_buffer[59] << 24) | (receive_buffer[60] << 16) | (receive_buffer[61] << 8) | receive_buffer[62]) / 1000F;


            // The TOPLAM values are read from the reply as values of their own; nothing here adds
            // up L1 to L3.
            Aktif_Enerji_Tuketim_Toplam = ((receive_buffer[63] << 24) | (receive_buffer[64] << 16) | (receive_buffer[65] << 8) | receive_buffer[66]) / 1000F;

            Aktif_Enerji_Uretim_Toplam = ((receive_buffer[67] << 24) | (receive_buffer[68] << 16) | (receive_buffer[69] << 8) | receive_buffer[70]) / 1000F;

            Enduktif_Enerji_Toplam = ((receive_buffer[71] << 24) | (receive_buffer[72] << 16) | (receive_buffer[73] << 8) | receive_buffer[74]) / 1000F;

            Kapasitif_Enerji_Toplam = ((receive_buffer[75] << 24) | (receive_buffer[76] << 16) | (receive_buffer[77] << 8) | receive_buffer[78]) / 1000F;

            Gorunur_Enerji_Toplam = ((receive_buffer[79] << 24) | (receive_buffer[80] << 16) | (receive_buffer[81] << 8) | receive_buffer[82]) / 1000F;

            // Bytes 83 to 102 hold the five values of the Jeneratör Verileri group, in the same
            // order as each phase group: consumption, production, inductive, capacitive, apparent.
            Jenerator_aktif_enerji_tuketim = ((receive_buffer[83] << 24) | (receive_buffer[84] << 16) | (receive_buffer[85] << 8) | receive_buffer[86]) / 1000F;

            Jenerator_aktif_enerji_uretim = ((receive_buffer[87] << 24) | (receive_buffer[88] << 16) | (receive_buffer[89] << 8) | receive_buffer[90]) / 1000F;

            Jenerator_enduktif_enerji_ = ((receive_buffer[91] << 24) | (receive_buffer[92] << 16) | (receive_buffer[93] << 8) | receive_buffer[94]) / 1000F;

            Jenerator_kapasitif_enerji_ = ((receive_buffer[95] << 24) | (receive_buffer[96] << 16) | (receive_buffer[97] << 8) | receive_buffer[98]) / 1000F;

            Jenerator_gorunur_enerji_ = ((receive_buffer[99] << 24) | (receive_buffer[100] << 16) | (receive_buffer[101] << 8) | receive_buffer[102]) / 1000F;


            // Bytes 103 to 118 hold T1 to T4, the last values the reply carries.
            Aktif_Enerji_T1 = ((receive_buffer[103] << 24) | (receive_buffer[104] << 16) | (receive_buffer[105] << 8) | receive_buffer[106]) / 1000F;

            Aktif_Enerji_T2 = ((receive_buffer[107] << 24) | (receive_buffer[108] << 16) | (receive_buffer[109] << 8) | receive_buffer[110]) / 1000F;

            Aktif_Enerji_T3 = ((receive_buffer[111] << 24) | (receive_buffer[112] << 16) | (receive_buffer[113] << 8) | receive_buffer[114]) / 1000F;

            Aktif_Enerji_T4 = ((receive_buffer[115] << 24) | (receive_buffer[116] << 16) | (receive_buffer[117] << 8) | receive_buffer[118]) / 1000F;

            // ToString("#0.000") formats with the calling thread's current culture. The save
            // button parses the text back with Convert.ToSingle, so the two agree only while both
            // use the same culture. A float keeps about seven significant digits, so large
            // counters may show rounded final decimals. These assignments can come from the worker
            // thread because Load turned off the cross-thread check.
            txtAktif_Enerji_Tuketim_L1.Text = ((float)Aktif_Enerji_Tuketim_L1).ToString("#0.000");
            txtAktif_Enerji_Uretim_L1.Text = ((float)Aktif_Enerji_Uretim_L1).ToString("#0.000");
            txtEnduktif_Enerji_L1.Text = ((float)Enduktif_Enerji_L1).ToString("#0.000");
            txtKapasitif_Enerji_L1.Text = ((float)Kapasitif_Enerji_L1).ToString("#0.000");
            txtGorunur_Enerji_L1.Text = ((float)Gorunur_Enerji_L1).ToString("#0.000");
            txtAktif_Enerji_Tuketim_L2.Text = ((float)Aktif_Enerji_Tuketim_L2).ToString("#0.000");
            txtAktif_Enerji_Uretim_L2.Text = ((float)Aktif_Enerji_Uretim_L2).ToString("#0.000");
            txtEnduktif_Enerji_L2.Text = ((float)Enduktif_Enerji_L2).ToString("#0.000");
            txtKapasitif_Enerji_L2.Text = ((float)Kapasitif_Enerji_L2).ToString("#0.000");
            txtGorunur_Enerji_L2.Text = ((float)Gorunur_Enerji_L2).ToString("#0.000");
            txtAktif_Enerji_Tuketim_L3.Text = ((float)Aktif_Enerji_Tuketim_L3).ToString("#0.000");
            txtAktif_Enerji_Uretim_L3.Text = ((float)Aktif_Enerji_Uretim_L3).ToString("#0.000");
            txtEnduktif_Enerji_L3.Text = ((float)Enduktif_Enerji_L3).ToString("#0.000");
            txtKapasitif_Enerji_L3.Text = ((float)Kapasitif_Enerji_L3).ToString("#0.000");
            txtGorunur_Enerji_L3.Text = ((float)Gorunur_Enerji_L3).ToString("#0.000");
            txtAktif_Enerji_Tuketim_Toplam.Text = ((float)Aktif_Enerji_Tuketim_Toplam).ToString("#0.000");
            txtAktif_Enerji_Uretim_Toplam.Text = ((float)Aktif_Enerji_Uretim_Toplam).ToString("#0.000");
            txtEnduktif_Enerji_Toplam.Text = ((float)Enduktif_Enerji_Toplam).ToString("#0.000");
            txtKapasitif_Enerji_Toplam.Text = ((float)Kapasitif_Enerji_Toplam).ToString("#0.000");
            txtGorunur_Enerji_Toplam.Text = ((float)Gorunur_Enerji_Toplam).ToString("#0.000");
            txtJenerator_aktif_enerji_tuketim.Text = ((float)Jenerator_aktif_enerji_tuketim).ToString("#0.000");
            txtJenerator_aktif_enerji_uretim.Text = ((float)Jenerator_aktif_enerji_uretim).ToString("#0.000");
            txtJenerator_enduktif_enerji_.Text = ((float)Jenerator_enduktif_enerji_).ToString("#0.000");
            txtJenerator_kapasitif_enerji_.Text = ((float)Jenerator_kapasitif_enerji_).ToString("#0.000");
            txtJenerator_gorunur_enerji_.Text = ((float)Jenerator_gorunur_enerji_).ToString("#0.000");
            txtAktif_Enerji_T1.Text = ((float)Aktif_Enerji_T1).ToString("#0.000");
            txtAktif_Enerji_T2.Text = ((float)Aktif_Enerji_T2).ToString("#0.000");
            txtAktif_Enerji_T3.Text = ((float)Aktif_Enerji_T3).ToString("#0.000");
            txtAktif_Enerji_T4.Text = ((float)Aktif_Enerji_T4).ToString("#0.000");
        }

        /// <summary>
        /// Opens a new TCP connection to settings.ETHID and settings.ETHPORT. Callers invoke it
        /// only when Client is null or Connected is false, which also selects the first branch
        /// here. Any exception is swallowed, including a failed name lookup or a bad port, so the
        /// caller just finds Connected false and skips the read.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                if (remoteHost == null || settings.client.Client == null || settings.client.Connected == false)
                {


                    // A new client replaces the one stored in settings each time this branch runs.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());

                    // All three timeouts come from ETHTimeout, in milliseconds. Convert.ToInt32
                    // throws on non-numeric text, and the empty catch absorbs that.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;
                    // The connect runs asynchronously and ConnectCallback completes it. ETHPORT
                    // goes through Convert.ToInt16, so a port above 32767 throws here.
                    IAsyncResult result = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);
                    // Blocks the calling thread for up to 15000 ms, so the caller's Connected
                    // check runs only after the attempt has finished or timed out.
                    bool success = result.AsyncWaitHandle.WaitOne(15000, true);
                }

                else
                {
                    if (remoteHost != Dns.GetHostAddresses(settings.ETHID.ToString()))
                    {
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
        /// from EndConnect; the exception is ignored and the client stays unconnected.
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
        /// Manual read, run on the thread started by btnEnerji_Verileri_Al_Click. It disables the
        /// form and sends one request over serial or TCP, depending on the settings. It decodes the
        /// reply only if the ID, function code and CRC match, then re-enables the form and aborts
        /// its own thread. Any I/O error is swallowed, so a failed read leaves the previous values
        /// on screen.
        /// </summary>
        private void Enerji()
        {
            // Disabling the form stops the button from starting a second worker while this one
            // runs; two workers would share receive_buffer and the baslat field.
            this.Enabled = false;
            // Zeroing the first two bytes makes a read that delivers nothing fail the ID or
            // function-code test. The length-based indexes later in the same condition are then
            // never evaluated.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            byte[] _test_buffer_send = new byte[8];
            // ModbusID must fit in a byte, 0 to 255, or Convert.ToByte throws. The value is also
            // compared with the first byte of the reply.
            byte modbusid = Convert.ToByte(settings.ModbusID.ToString());
            string ethid = settings.ETHID;
            Int32 ethport = Convert.ToInt16(settings.ETHPORT.ToString());
            Int32 ethtimeout = Convert.ToInt32(settings.ETHTimeout);


            // Whatever RegisterIslem leaves in this 8-byte buffer is sent unchanged as the
            // request. oto_sorgu passes the same arguments, so both paths send the same request.
            Register.RegisterIslem(_test_buffer_send, modbusid, 3, 0x04, 12, 0, 90);

            // The & operator evaluates both sides but gives the same result as && here. Example:
            // an empty ETHID with port 0 selects serial. A set ETHID with port 502 selects TCP. An
            // empty ETHID with port 502 matches neither and ends in the error branch.
            if (ethid == "" & ethport == 0)
            {
                try
                {
                    // The port is configured only while it is closed. Once open, it keeps its baud
                    // rate, parity and other settings, so changes to those settings apply only
                    // after the port is closed and reopened.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // Open throws if the port cannot be opened. The catch ends the attempt
                        // without a message, and the form is still re-enabled below.
                        settings.comport.Open();
                    }

                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Write(_test_buffer_send, 0, _test_buffer_send.Length);
                        // Gives the device 500 ms to answer. Only the bytes that have arrived by
                        // then are read, so a slower reply is read only in part.
                        Thread.Sleep(500);
                        // Clears only the bytes filled by the previous serial read; bytes beyond
                        // global_length keep whatever they held before.
                        Array.Clear(receive_buffer, 0, global_length);
                        // BytesToRead is taken once, which fixes the read length. Bytes that
                        // arrive after this point are left for the next read.
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                        settings.comport.Read(receive_buffer, 0, global_length);

                        //CRC High Ve Low Hesaplamalari
                        int read_CRC = Register.crc16(receive_buffer, (global_length - 2));
                        // On a little-endian machine, element 0 is the low byte of read_CRC and
                        // element 1 the next byte. The test below therefore expects the frame's
                        // second-to-last byte to equal bits 8 to 15 and its last byte bits 0 to 7.
                        // Example: a crc16 result of 0x1234 needs 0x12 and then 0x34 at the end of
                        // the frame.
                        byte[] calculate_read_crc = BitConverter.GetBytes(read_CRC);

                        // The reply is accepted only if byte 0 is the configured ID, byte 1 is
                        // 0x03 and the last two bytes match the CRC; otherwise the form keeps its
                        // old values.
                        if (receive_buffer[0] == modbusid && receive_buffer[1] == 0x03
                            && receive_buffer[global_length - 2] == calculate_read_crc[1] && receive_buffer[global_length - 1] == calculate_read_crc[0])
                        {
                            enerjial();
                        }

                    }
                }
                catch
                {

                }

            }

            else if (ethid != "" & ethport != 0)
            {
                try
                {
                    if (settings.client.Client == null || settings.client.Connected == false)
                    {
                        // Ethernet swallows its own errors, so the Connected test below is what
                        // decides whether a read takes place.
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        // A Read that gets no data within ethtimeout milliseconds throws an
                        // IOException, and the catch below absorbs it.
                        stream.ReadTimeout = Convert.ToInt32(ethtimeout);
                        if (stream.CanWrite)
                        {
                            stream.Write(_test_buffer_send, 0, _test_buffer_send.Length);
                        }
                        if (stream.CanRead) // ethernetten okuma yapabiliyormu
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // One Read returns whatever is available, up to 255 bytes. It can
                            // return fewer bytes than the full reply, and the CRC test then runs
                            // on that shorter length, cikan. A closed connection returns 0, and
                            // the byte-1 test then fails.
                            int cikan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                            //CRC High Ve Low Hesaplamalari
                            int read_CRC = Register.crc16(receive_buffer, (cikan - 2));
                            byte[] calculate_read_crc = BitConverter.GetBytes(read_CRC);

                            if (receive_buffer[0] == modbusid && receive_buffer[1] == 0x03
                            && receive_buffer[cikan - 2] == calculate_read_crc[1] && receive_buffer[cikan - 1] == calculate_read_crc[0])
                            {
                                enerjial();
                            }
                        }

                    }
                }
                catch
                {

                }
            }
            else
            {
                // Reached when only one of ETHID and port is set. The user is told, and the shown
                // values are cleared.
                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                VerileriSil();
            }
            // This line must come before the abort below, because nothing after the abort runs on
            // this thread.
            this.Enabled = true;
            // baslat is the thread running this method, so this call ends the current thread here.
            baslat.Abort();
        }


        /// <summary>
        /// Sets the label, button and window texts from LangTur. The culture switches to en-US only
        /// when the dil setting is İngilizce. For any other value this method leaves
        /// LangTur.Culture as it was.
        /// </summary>
        private void DiliCevir()
        {
            if (Properties.Settings.Default.dil=="İngilizce")
            {
                
                LangTur.Culture = new CultureInfo("en-US");
            }
            lbl_aktifTuketim.Text = LangTur.AktifEnerjiTuketim;
            lbl_aktifUretim.Text = LangTur.AktifEnerjiUretim;
            lbl_endEnerji.Text = LangTur.EndEnerji;
            lbl_kapEnerji.Text = LangTur.KapEnerji;
            lbl_gorEnerji.Text = LangTur.GorEnerji;
            lbl_toplam.Text = LangTur.Toplam;
            btnbilgisayarakaydet.Text = LangTur.BilgKaydet;
            btnVerileri_Kaydet.Text = LangTur.VeritabaninaKaydet;
            btnEnerji_Verileri_Al.Text = LangTur.VerileriAl;
            btnEnerji_Verileri_Sil.Text = LangTur.VerileriSil;
            this.Text = LangTur.EnerjiVerileri;
            lbl_aktifTuketim.Text = LangTur.AktifEnerjiTuketim;
            lbl_aktifUretim.Text = LangTur.AktifEnerjiUretim;
            lbl_endenerjijen.Text = LangTur.EndEnerji;
            lbl_kapenerjijen.Text = LangTur.KapEnerji;
            lbl_gorenerjijen.Text = LangTur.GorEnerji;
            lbl_toplamjen.Text = LangTur.Toplam;
            grpjenerator.Text = LangTur.JeneratorVerileri;
            lbl_jen_tuketim.Text = LangTur.AktifEnerjiTuketim;
            lbl_jen_uretim.Text = LangTur.AktifEnerjiUretim;
            grp_aktif.Text = LangTur.AktifEnerji;
        }

        /// <summary>
        /// Runs when the form loads. It lets worker threads set control properties, locks the panel
        /// for the demo user, and chooses between timed and manual reading.
        /// </summary>
        private void Tpm_mt_EnerjiVerileri_Load(object sender, EventArgs e)
        {
            // This is a static switch, so it turns off the WinForms cross-thread check for every
            // control in the application. That is what lets Enerji and enerjial set control
            // properties from the worker thread without an InvalidOperationException.
            Control.CheckForIllegalCrossThreadCalls = false;
            if (KullaniciAdi == "demo")
            {
                // Disabling pnlenerji also disables every box and button inside it, since all of
                // them are its children.
                pnlenerji.Enabled = false;
            }
            // Auto query runs only when log queries are off and the query form's ButonDurum is
            // Acik; in that case the manual button is disabled. With log queries on, or with
            // ButonDurum at Kapali, reading is manual. For values other than Acik and Kapali
            // nothing is set, and the designer defaults stand: timer off, button on.
            if (settings.logSorguDurum == "Kapali")
            {
                if (Tpm_mt_sorgu.ButonDurum == "Acik")
                {
                    tmr_otoSorgu.Enabled = true;
                    btnEnerji_Verileri_Al.Enabled = false;
                }
                else if (Tpm_mt_sorgu.ButonDurum == "Kapali")
                {
                    tmr_otoSorgu.Enabled = false;
                    btnEnerji_Verileri_Al.Enabled = true;
                }
            }
            if (settings.logSorguDurum == "Acik")
            {
                tmr_otoSorgu.Enabled = false;
                btnEnerji_Verileri_Al.Enabled = true;
            }
            DiliCevir();
        }

        /// <summary>
        /// Timer-driven read, run on the UI thread by tmr_otoSorgu_Tick. It reloads the interval,
        /// then repeats Enerji's request and reply checks, but only while ButonDurum is Acik and a
        /// form with this name is open. The 500 ms sleeps block the UI thread, so each tick freezes
        /// the form for at least 0.5 s on serial and 1 s on TCP. Unlike Enerji, it neither disables
        /// the form nor reports mixed settings, and its errors are swallowed.
        /// </summary>
        private void oto_sorgu()
        {
            String time;
            byte modbusid = Convert.ToByte(settings.ModbusID.ToString());
            string ethid = settings.ETHID;
            Int32 ethport = Convert.ToInt16(settings.ETHPORT.ToString());
            Int32 ethtimeout = Convert.ToInt32(settings.ETHTimeout);

            if (ethid == "" & ethport == 0)
            {
                time = Properties.Settings.Default["OtoSorguUSB"].ToString();
                // The interval is reloaded on every tick, so a changed setting applies from the
                // next tick. Timer rejects values below 1.
                tmr_otoSorgu.Interval = Convert.ToInt32(time);

            }
            else if (ethid != "" & ethport != 0)
            {
                // TCP has its own interval setting, so the two links can poll at different rates.
                // With mixed settings neither branch runs, and the interval keeps its previous
                // value.
                time = Properties.Settings.Default["OtoSorguTCP"].ToString();
                tmr_otoSorgu.Interval = Convert.ToInt32(time);

            }
            // Same reset as in Enerji, so a read that delivers nothing fails the ID or
            // function-code test.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            byte[] _test_buffer_send = new byte[8];
            // The designer sets this form's Name to the same string, so an open instance of this
            // form satisfies the null test.
            Tpm_mt_EnerjiVerileri cik = System.Windows.Forms.Application.OpenForms["Tpm_mt_EnerjiVerileri"] as Tpm_mt_EnerjiVerileri;
            if (Tpm_mt_sorgu.ButonDurum == "Acik")
            {
                if (cik != null)
                {
                    try
                    {
                        Register.RegisterIslem(_test_buffer_send, modbusid, 3, 0x04, 12, 0, 90);
                        // Unlike Enerji, the serial path here also requires a non-zero ModbusID;
                        // with ID 0 and serial settings, nothing is sent.
                        if (ethid == "" & ethport == 0 & modbusid != 0)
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

                            if (settings.comport.IsOpen)
                            {

                                settings.comport.Write(_test_buffer_send, 0, _test_buffer_send.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);


                                //CRC High ve Low Hesaplamaları
                                int read_CRC = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] calculate_read_crc = BitConverter.GetBytes(read_CRC);

                                // The acceptance rule is the same as in Enerji: the ID, function
                                // code 0x03, and a CRC over the first global_length - 2 bytes.
                                if (receive_buffer[0] == modbusid && receive_buffer[1] == 0x03
                        && receive_buffer[global_length - 2] == calculate_read_crc[1] && receive_buffer[global_length - 1] == calculate_read_crc[0])
                                {
                                    enerjial();
                                }

                            }

                        }
                        else if (ethid != "" & ethport != 0)
                        {

                            try
                            {

                                // This check also covers a null client, which Enerji's check does
                                // not.
                                if (settings.client == null || settings.client.Client == null || settings.client.Connected == false)
                                {
                                    Ethernet();
                                }

                                if (settings.client.Connected)
                                {
                                    stream = settings.client.GetStream();
                                    Thread.Sleep(500);
                                    stream.ReadTimeout = Convert.ToInt32(ethtimeout);
                                    if (stream.CanWrite) { stream.Write(_test_buffer_send, 0, _test_buffer_send.Length); }
                                    if (stream.CanRead) // ethernetten okuma yapabiliyormu
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int cikan = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        //CRC High ve Low Hesaplamaları
                                        int read_CRC = Register.crc16(receive_buffer, (cikan - 2));
                                        byte[] calculate_read_crc = BitConverter.GetBytes(read_CRC);

                                        if (receive_buffer[0] == modbusid && receive_buffer[1] == 0x03
                                            && receive_buffer[cikan - 2] == calculate_read_crc[1] && receive_buffer[cikan - 1] == calculate_read_crc[0])
                                        {
                                            enerjial();
                                        }
                                    }

                                }
                            }
                            catch
                            {

                            }

                        }
                    }

                    catch
                    {

                    }

                }
            }
        }

        /// <summary>
        /// Each click starts a new STA thread that runs Enerji, and stores it in baslat, where
        /// Enerji finds it in order to abort itself.
        /// </summary>
        private void btnEnerji_Verileri_Al_Click(object sender, EventArgs e)
        {
            baslat = new System.Threading.Thread(Enerji);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Saves the shown values as two records: one through EnerjiVerileriLayer and one through
        /// JeneratorVerileriLayer. Both carry the same timestamp and ModbusID and a fixed CihazID
        /// of 5. The values are the textbox texts as they stand, zeros included after a clear. The
        /// success message needs both saves to return true, and nothing here undoes the first save
        /// if the second fails. Any exception ends the method without a message.
        /// </summary>
        private void btnVerileri_Kaydet_Click(object sender, EventArgs e)
        {
            try
            {
                // The timestamp is taken once up front, so both records carry the same Tarih.
                DateTime Tarih = DateTime.Now;
                EnerjiVerileriLayer enr = new EnerjiVerileriLayer();
                EnerjiVerileriModel model1 = new EnerjiVerileriModel();
                model1.Tarih = Tarih;
                model1.ModbusID = Convert.ToInt32(settings.ModbusID.ToString());
                model1.CihazID = 5;
                // Convert.ToSingle throws a FormatException on text it cannot parse. A failure in
                // this block skips both saves; a failure in the generator block comes after the
                // first save has already run.
                model1.Aktif_Enerji_T1 = Convert.ToSingle(txtAktif_Enerji_T1.Text);
                model1.Aktif_Enerji_T2 = Convert.ToSingle(txtAktif_Enerji_T2.Text);
                model1.Aktif_Enerji_T3 = Convert.ToSingle(txtAktif_Enerji_T3.Text);
                model1.Aktif_Enerji_T4 = Convert.ToSingle(txtAktif_Enerji_T4.Text);
                model1.Aktif_Enerji_Tuketim_L1 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L1.Text);
                model1.Aktif_Enerji_Tuketim_L2 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L2.Text);
                model1.Aktif_Enerji_Tuketim_L3 = Convert.ToSingle(txtAktif_Enerji_Tuketim_L3.Text);
                model1.Aktif_Enerji_Tuketim_Toplam = Convert.ToSingle(txtAktif_Enerji_Tuketim_Toplam.Text);
                model1.Aktif_Enerji_Uretim_L1 = Convert.ToSingle(txtAktif_Enerji_Uretim_L1.Text);
                model1.Aktif_Enerji_Uretim_L2 = Convert.ToSingle(txtAktif_Enerji_Uretim_L2.Text);
                model1.Aktif_Enerji_Uretim_L3 = Convert.ToSingle(txtAktif_Enerji_Uretim_L3.Text);
                model1.Aktif_Enerji_Uretim_Toplam = Convert.ToSingle(txtAktif_Enerji_Uretim_Toplam.Text);
                model1.Enduktif_Enerji_L1 = Convert.ToSingle(txtEnduktif_Enerji_L1.Text);
                model1.Enduktif_Enerji_L2 = Convert.ToSingle(txtEnduktif_Enerji_L2.Text);
                model1.Enduktif_Enerji_L3 = Convert.ToSingle(txtEnduktif_Enerji_L3.Text);
                model1.Enduktif_Enerji_Toplam = Convert.ToSingle(txtEnduktif_Enerji_Toplam.Text);
                model1.Kapasitif_Enerji_L1 = Convert.ToSingle(txtKapasitif_Enerji_L1.Text);
                model1.Kapasitif_Enerji_L2 = Convert.ToSingle(txtKapasitif_Enerji_L2.Text);
                model1.Kapasitif_Enerji_L3 = Convert.ToSingle(txtKapasitif_Enerji_L3.Text);
                model1.Kapasitif_Enerji_Toplam = Convert.ToSingle(txtKapasitif_Enerji_Toplam.Text);
                model1.Gorunur_Enerji_L1 = Convert.ToSingle(txtGorunur_Enerji_L1.Text);
                model1.Gorunur_Enerji_L2 = Convert.ToSingle(txtGorunur_Enerji_L2.Text);
                model1.Gorunur_Enerji_L3 = Convert.ToSingle(txtGorunur_Enerji_L3.Text);
                model1.Gorunur_Enerji_Toplam = Convert.ToSingle(txtGorunur_Enerji_Toplam.Text);
                Boolean d = enr.EnerjiKaydet(model1);

                JeneratorVerileriLayer jen = new JeneratorVerileriLayer();
                JeneratorVerileriModel model2 = new JeneratorVerileriModel();
                model2.Tarih = Tarih;
                model2.ModbusID = Convert.ToInt32(settings.ModbusID.ToString());
                model2.CihazID = 5;
                model2.Aktif_Enerji_Tuketim = Convert.ToSingle(txtJenerator_aktif_enerji_tuketim.Text);
                model2.Aktif_Enerji_Uretim = Convert.ToSingle(txtJenerator_aktif_enerji_uretim.Text);
                model2.Enduktif_Enerji = Convert.ToSingle(txtJenerator_enduktif_enerji_.Text);
                model2.Kapasitif_Enerji = Convert.ToSingle(txtJenerator_kapasitif_enerji_.Text);
                model2.Gorunur_Enerji = Convert.ToSingle(txtJenerator_gorunur_enerji_.Text);
                Boolean d1 = jen.JenKaydet(model2);
                if (d1 == true && d == true)
                {
                    MessageBox.Show(LangTur.Veritabaninakayitedildi);
                }
                else
                {
                    MessageBox.Show(LangTur.VeritabaninakayitEdilemedi);
                }
            }
            catch
            {

            }
        }

        private void btnEnerji_Verileri_Sil_Click(object sender, EventArgs e)
        {
            VerileriSil();
        }

        /// <summary>
        /// Writes the shown values as plain text lines to a file the user picks. The file holds a
        /// date line, then four lines each for active consumption, active production, inductive,
        /// capacitive and apparent energy (L1, L2, L3, total), then T1 to T4, then the five
        /// generator values: 30 lines in all. A .doc or .xls name gets the same plain text.
        /// </summary>
        private void btnbilgisayarakaydet_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog ListeOlarakKaydet = new SaveFileDialog();
                ListeOlarakKaydet.Filter = "Word (*.doc)|*.doc|Not Defteri(*.txt)|*.txt|Excel Files (*.xls;*.xlsx)|*.xls;*.xlsx|All files (*.*)|*.* ";

                // OverwritePrompt asks before an existing file is replaced; CreatePrompt asks
                // before a new file is created.
                ListeOlarakKaydet.OverwritePrompt = true;

                ListeOlarakKaydet.CreatePrompt = true;

                if (ListeOlarakKaydet.ShowDialog() == DialogResult.OK)
                {
                    // A StreamWriter built with only a path writes UTF-8 and replaces any existing
                    // content.
                    StreamWriter sw = new StreamWriter(ListeOlarakKaydet.FileName);
                    // ToShortDateString uses the current culture, so the date format follows the
                    // machine's settings.
                    sw.WriteLine(LangTur.Tarih + " : " + DateTime.Now.ToShortDateString());
                    sw.WriteLine(LangTur.AktifEnerjiTuketim + " L1 = " + txtAktif_Enerji_Tuketim_L1.Text);
                    sw.WriteLine(LangTur.AktifEnerjiTuketim + " L2 = " + txtAktif_Enerji_Tuketim_L2.Text);
                    sw.WriteLine(LangTur.AktifEnerjiTuketim + " L3 = " + txtAktif_Enerji_Tuketim_L3.Text);
                    sw.WriteLine(LangTur.AktifEnerjiTuketim + " " + LangTur.Toplam + " = " + txtAktif_Enerji_Tuketim_Toplam.Text);

                    sw.WriteLine(LangTur.AktifEnerjiUretim + " L1 = " + txtAktif_Enerji_Uretim_L1.Text);
                    sw.WriteLine(LangTur.AktifEnerjiUretim + " L2 = " + txtAktif_Enerji_Uretim_L2.Text);
                    sw.WriteLine(LangTur.AktifEnerjiUretim + " L3 = " + txtAktif_Enerji_Uretim_L3.Text);
                    sw.WriteLine(LangTur.AktifEnerjiUretim + " " + LangTur.Toplam + " = " + txtAktif_Enerji_Uretim_Toplam.Text);

                    sw.WriteLine(LangTur.EndEnerji + " L1 = " + txtEnduktif_Enerji_L1.Text);
                    sw.WriteLine(LangTur.EndEnerji + " L2 = " + txtEnduktif_Enerji_L2.Text);
                    sw.WriteLine(LangTur.EndEnerji + " L3 = " + txtEnduktif_Enerji_L3.Text);
                    sw.WriteLine(LangTur.EndEnerji + " " + LangTur.Toplam + " = " + txtEnduktif_Enerji_Toplam.Text);

                    sw.WriteLine(LangTur.KapEnerji + " L1 = " + txtKapasitif_Enerji_L1.Text);
                    sw.WriteLine(LangTur.KapEnerji + " L2 = " + txtKapasitif_Enerji_L2.Text);
                    sw.WriteLine(LangTur.KapEnerji + " L3 = " + txtKapasitif_Enerji_L3.Text);
                    sw.WriteLine(LangTur.KapEnerji + " " + LangTur.Toplam + " = " + txtKapasitif_Enerji_Toplam.Text);

                    sw.WriteLine(LangTur.GorEnerji + " L1 = " + txtGorunur_Enerji_L1.Text);
                    sw.WriteLine(LangTur.GorEnerji + " L2 = " + txtGorunur_Enerji_L2.Text);
                    sw.WriteLine(LangTur.GorEnerji + " L3 = " + txtGorunur_Enerji_L3.Text);
                    sw.WriteLine(LangTur.GorEnerji + " " + LangTur.Toplam + " = " + txtGorunur_Enerji_Toplam.Text);

                    sw.WriteLine(LangTur.AktifEnerji + " T1 = " + txtAktif_Enerji_T1.Text);
                    sw.WriteLine(LangTur.AktifEnerji + " T2 = " + txtAktif_Enerji_T2.Text);
                    sw.WriteLine(LangTur.AktifEnerji + "T3 = " + txtAktif_Enerji_T3.Text);
                    sw.WriteLine(LangTur.AktifEnerji + "T4 = " + txtAktif_Enerji_T4.Text);

                    sw.WriteLine(LangTur.JeneratorVerileri + " " + LangTur.AktifEnerjiTuketim + " = " + txtJenerator_aktif_enerji_tuketim.Text);
                    sw.WriteLine(LangTur.JeneratorVerileri + " " + LangTur.AktifEnerjiUretim + " = " + txtJenerator_aktif_enerji_uretim.Text);
                    sw.WriteLine(LangTur.JeneratorVerileri + " " + LangTur.EndEnerji + " = " + txtJenerator_enduktif_enerji_.Text);
                    sw.WriteLine(LangTur.JeneratorVerileri + " " + LangTur.KapEnerji + " = " + txtJenerator_kapasitif_enerji_.Text);
                    sw.WriteLine(LangTur.JeneratorVerileri + " " + LangTur.GorEnerji + " = " + txtJenerator_gorunur_enerji_.Text);
                    // Close flushes the buffered text to the file. Without it, the last lines
                    // could stay in the writer's buffer.
                    sw.Close();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// The timer is enabled in Load only when auto query applies. Each tick then runs a full
        /// read on the UI thread.
        /// </summary>
        private void tmr_otoSorgu_Tick(object sender, EventArgs e)
        {
            oto_sorgu();
        }

        /// <summary>
        /// Hands the timer state back to a TPM_MT form. TPM_MT's timer resumes only when
        /// ButonDurum is "Acik", and with log queries on it stays stopped; its tmrbtnkontrol is
        /// started in each case. This form's own timer is stopped only inside those loops, when
        /// such a form is open.
        /// </summary>
        private void Tpm_mt_EnerjiVerileri_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (settings.logSorguDurum == "Kapali")
            {
                if (Tpm_mt_sorgu.ButonDurum == "Kapali")
                {
                    foreach (Form fm1 in Application.OpenForms)
                    {
                        TPM_MT fr = fm1 as TPM_MT;
                        if (fr != null) { fr.tmr_otoSorgu.Enabled = false; fr.tmrbtnkontrol.Enabled = true; tmr_otoSorgu.Enabled = false; }
                    }

                }
                else if (Tpm_mt_sorgu.ButonDurum == "Acik")
                {
                    foreach (Form fm1 in Application.OpenForms)
                    {
                        TPM_MT fr = fm1 as TPM_MT;
                        if (fr != null) { fr.tmr_otoSorgu.Enabled = true; fr.tmrbtnkontrol.Enabled = true; tmr_otoSorgu.Enabled = false; }
                    }

                }
            }
            
            if (settings.logSorguDurum == "Acik")
            {
                
                    foreach (Form fm1 in Application.OpenForms)
                    {
                        TPM_MT fr = fm1 as TPM_MT;
                        if (fr != null) { fr.tmr_otoSorgu.Enabled = false; fr.tmrbtnkontrol.Enabled = true; tmr_otoSorgu.Enabled = false; }
                    }
                

            }
            // e.Cancel is left unset, so the form still closes after being hidden.
            this.Hide();
        }
    }
}
