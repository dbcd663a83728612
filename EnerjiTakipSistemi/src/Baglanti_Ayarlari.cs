/*
 * Runs the connection dialog that links the program to a Modbus device, either over an RS485
 * serial port or as a TCP client over Ethernet, and stores the result in Properties.Settings and
 * in public static fields. The port and connect buttons check their fields, then start Serial or
 * ETH on a worker thread. Each worker sends one request built by ClRegister, waits, checks the
 * reply's ID, function code and CRC, reads version data through cihazversion, and closes the form.
 * The request sent and the main screen updated both depend on matching this.Text, copied from the
 * calling form in Load, against four title patterns. Closing the form saves the serial fields,
 * reads the two button captions as the link state, switches open main screens on or off, and
 * cancels a user close by hiding the form. A timer keeps the COM port list current while no port
 * is open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Threading;
using EnerjiTakipSistemi.Class;
using System.Globalization;
using EnerjiTakipSistemi.Lang;
using System.Net;
using System.Net.Sockets;
using EnerjiTakipSistemi.TPM;
using System.Resources;
using System.Net.NetworkInformation;

namespace EnerjiTakipSistemi
{
    public partial class Baglanti_Ayarlari : Form
    {
        /// <summary>
        /// The field has the same name as its type. FormClosing passes each main screen's
        /// toolBaglanti to its BaglantiYok when no link is left.
        /// </summary>
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        /// <summary>
        /// GetPublishedVersion supplies the version suffix that ends every title pattern this form
        /// compares this.Text against, so it must return the same text the calling screen put in
        /// its caption.
        /// </summary>
        ClVersion Version = new ClVersion();
        /// <summary>
        /// RegisterIslem fills each 8-byte request buffer from the arguments given. crc16 computes
        /// the checksum that every TCP reply and every serial reply in Serial and cihazversion must
        /// match.
        /// </summary>
        ClRegister Register = new ClRegister();

        /// <summary>
        /// Settings.Default is a shared singleton. comport and client live on it rather than on
        /// this form, so the open port or socket outlives any one instance of the dialog.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// One buffer is reused for every reply. Its 255-byte length caps each read: serial reads
        /// through Math.Min on BytesToRead, TCP reads through the count passed to Read. Methods
        /// clear only part of it, or none of it, before reuse, so the reply checks depend on bytes
        /// 0 and 1 being reset first.
        /// </summary>
        private byte[] receive_buffer = new byte[255];

        /// <summary>
        /// Holds the addresses resolved on the last ETH attempt. It stays null until the first
        /// attempt, and ETH then builds a new TcpClient instead of reusing settings.client.
        /// </summary>
        IPAddress[] remoteHost;
        /// <summary>
        /// The statics are set by ETH in client mode and by FormClosing in server mode. Serial
        /// blanks Eth_ID and ETH_Port, so together they show which kind of link was made last.
        /// </summary>
        public static string Eth_ID;
        public static int ETH_Port;
        public static int ETH_Saniye;
        public static TcpListener listener = null;
        /// <summary>
        /// Taken from settings.client again before each TCP exchange, because a new client can
        /// replace the old one between calls.
        /// </summary>
        NetworkStream stream;

        /// <summary>
        /// Byte count of the last serial reply. Before the next serial read, the buffer is cleared
        /// only up to this count. The TCP paths declare a local of the same name, so they never
        /// change this field.
        /// </summary>
        public int global_length = 0;
        /// <summary>
        /// The worker running Serial or ETH. Each of those methods calls Abort on it as its last
        /// step, which ends the thread from inside itself.
        /// </summary>
        Thread baslat;
        public static IPAddress ip;
        /// <summary>
        /// Device address used by modbusbaudrateOku. Serial and ETH set it when a link is tried, so
        /// that method addresses the device of the last link made.
        /// </summary>
        public static byte modbusID;
        public static int Baudrate;
        /// <summary>
        /// Multimeter firmware version: the 16-bit register divided by 100. For example, 0x01, 0x2C
        /// gives 300, shown as 3.00. It stays 0 until cihazversion reads it.
        /// </summary>
        public static float multiversiyon = 0;

        /// <summary>
        /// These three are copied from other classes' statics when the form is built, so later
        /// changes there are not seen by this instance. KullaniciAdi decides what Load shows and
        /// whether FormClosing takes the demo path.
        /// </summary>
        string Tur = cihaz_giris.tur;
        string Model = cihaz_giris.model;
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;

        /// <summary>
        /// The order matters. Settings are reloaded before comport is replaced, and the new port
        /// must exist before InitializeControlValues and EnableControls read IsOpen.
        /// </summary>
        public Baglanti_Ayarlari()
        {
            InitializeComponent();

            // Rereads the stored values and drops unsaved changes, so the parity and baud rate
            // shown below come from the last Save.
            settings.Reload();

            // Each new form puts a fresh, closed SerialPort on the shared settings. As a result
            // IsOpen is false right after construction, and EnableControls shows the closed state.
            settings.comport = new SerialPort();
            // Mono's SerialPort waits for data on a read of nothing when ReadTimeout is infinite,
            // where .NET returns 0; a timeout lets a link with no answer end in the catch.
            settings.comport.ReadTimeout = 1000;

            // Fills the parity and baud boxes and the port list before EnableControls sets the
            // port button.
            InitializeControlValues();
            EnableControls();
            // Subscribed once per form instance, on the port object created just above.
            settings.comport.DataReceived += new
                SerialDataReceivedEventHandler(port_DataReceived);
            
        }

        public void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            if (!settings.comport.IsOpen)
            {
            }
        }

        //Port kapalı olduğunda tüm porlar collapser içindeki combobox a aktarılıyor.
        private void InitializeControlValues()
        {
            // Cleared first so that repeated calls don't add the parity names twice.
            cmbParity.Items.Clear();

            // Fills the box with the Parity enum names: None, Odd, Even, Mark, Space. SaveSettings
            // and Serial parse the text back with Enum.Parse, so only these exact names work.
            cmbParity.Items.AddRange(Enum.GetNames(typeof(System.IO.Ports.Parity)));

            // Shows the saved values. The baud text does not need to be one of the list items,
            // because it is only parsed as an integer later.
            cmbParity.Text = settings.Parity.ToString();
            cmbBaudrate.Text = settings.BaudRate.ToString();

            // Replaces the designer's fixed COM1 to COM6 list with the real ports, but only if the
            // two sets differ.
            RefreshComPortList();
        }

        /// <summary>
        /// Rebuilds cmbPort only when the helper returns a name. The helper returns null both when
        /// nothing changed and when no port remains at all; in either case the list and selection
        /// stay as they are.
        /// </summary>
        private void RefreshComPortList()
        {
            // The cast to string holds because cmbPort only ever receives port-name strings, from
            // the designer and from GetPortNames.
            string selectedPort = RefreshComPortList(cmbPort.Items.Cast<string>(), cmbPort.SelectedItem as string, settings.comport.IsOpen);
            if (!String.IsNullOrEmpty(selectedPort))
            {
                cmbPort.Items.Clear();
                // Uses numeric order, so COM10 comes after COM9 in the dropdown.
                cmbPort.Items.AddRange(OrderedPortNames());
                cmbPort.SelectedItem = selectedPort;
            }
        }

        /// <summary>
        /// Compares the old and current names as sets, so order does not count. Any added or
        /// removed port is an update. For example, old COM1..COM6 and current COM3 alone is an
        /// update, while the same names in another order return null.
        /// </summary>
        private string RefreshComPortList(IEnumerable<string> PreviousPortNames, string CurrentSelection, bool PortOpen)
        {
            string selectedPort = null;
           
            string[] AvailablePorts = SerialPort.GetPortNames();
            bool updated = PreviousPortNames.Except(AvailablePorts).Count() > 0 || AvailablePorts.Except(PreviousPortNames).Count() > 0;
            if (updated)
            {
                AvailablePorts = OrderedPortNames();
                // newPort is the last newly appeared name in plain string order, not numeric
                // order. If COM9 and COM10 appear together, "COM10" sorts before "COM9", so COM9
                // is picked.
                string newPort = SerialPort.GetPortNames().Except(PreviousPortNames).OrderBy(a => a).LastOrDefault();

                // With a port open, the current choice is kept if it still exists, so plugging in
                // another adapter does not move the selection away from the port in use.
                if (PortOpen)
                {
                    if (AvailablePorts.Contains(CurrentSelection)) selectedPort = CurrentSelection;
                    else if (!String.IsNullOrEmpty(newPort)) selectedPort = newPort;
                    else selectedPort = AvailablePorts.LastOrDefault();
                }
                else
                {
                    // With no port open, a newly plugged port wins, so attaching an adapter
                    // selects it at once. Otherwise the old choice is kept, and failing that the
                    // highest-numbered port is used.
                    if (!String.IsNullOrEmpty(newPort)) selectedPort = newPort;
                    else if (AvailablePorts.Contains(CurrentSelection)) selectedPort = CurrentSelection;
                    else selectedPort = AvailablePorts.LastOrDefault();
                }

            }
            return selectedPort;
        }
        private string[] OrderedPortNames ()
        {
            int num;
            // The sort key is the number after the first three characters. For example, COM1,
            // COM10, COM2 sort as COM1, COM2, COM10. Names of three characters or fewer, or with a
            // non-numeric tail, get key 0 and come first.
            return SerialPort.GetPortNames().OrderBy(a => a.Length > 3 && int.TryParse(a.Substring(3), out num) ? num : 0).ToArray();
        }

        /// <summary>
        /// Called from FormClosing, so the serial fields are stored on every close, even when no
        /// port was opened. int.Parse and Enum.Parse throw on text that is not a number or a parity
        /// name, and that exception leaves the closing handler before any screen is updated.
        /// </summary>
        public void SaveSettings()
        {
            settings.BaudRate = int.Parse(cmbBaudrate.Text);
            settings.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
            // Data bits and stop bits are fixed at 8 and one, since the form has no fields for
            // them.
            settings.DataBits = 8;
            settings.StopBits = StopBits.One;
            settings.PortName = cmbPort.Text;
            settings.ModbusID = txtModbusID.Text;
            // Persists the values, so the next Reload in a new instance shows them.
            settings.Save();
        }

        /// <summary>
        /// Only changes the port button's caption and colour to match IsOpen. The caption is the
        /// port state that Serial and FormClosing read, so it must equal LangTur.PortAc or
        /// LangTur.PortKapa exactly.
        /// </summary>
        private void EnableControls()
        {
            // Port açıkken bağlantı aayarları pasif olsun
            if (settings.comport.IsOpen)
            {
                btnPort_Ac.Text = LangTur.PortKapa;
                btnPort_Ac.BackColor = Color.Green;
            }
            else
            {
                btnPort_Ac.Text = LangTur.PortAc;
                btnPort_Ac.BackColor = Color.Red;
            }
        }

        //Sadece sayı girilmesini sağlar.
        private void cmbBaudrate_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Key code 8 is Backspace. Char.IsNumber also accepts numerals such as '½', which pass
            // this filter but make int.Parse fail later.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        //Sadece sayı lar girilmesini sağlar.
        private void txtModbusID_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            // Only filters typed keys. Text set in code or pasted still reaches
            // txtModbusID_TextChanged unfiltered.
            if (Char.IsNumber(e.KeyChar) || e.KeyChar == 8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }

        //Port listesi yenileniyor, port açılınca zamanlayıcı durduruluyor
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The designer leaves Interval at the default of 100 ms, so this polls GetPortNames
            // about ten times a second. Polling stops once a port is open, and Serial's close path
            // restarts it.
            RefreshComPortList();
            if (settings.comport.IsOpen) timer1.Stop();
        }

        private void txtModbusID_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the port button rather than clicking it; a second Enter then
            // presses the focused button.
            if (e.KeyCode == Keys.Return)
            {
                btnPort_Ac.Select();
            }
        }

        private void cmbComport_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int Comport;
            // Although this handler is attached to cmbPort, it parses cmbBaudrate's text. When
            // that text is not an integer, Cancel keeps focus in cmbPort. The variable named
            // Comport only receives the parsed baud rate.
            e.Cancel = !int.TryParse(cmbBaudrate.Text, out Comport);         
        }

        //Form kapanırken ayarlar kaydediliyor, açık sayfalar bağlantı durumuna göre güncelleniyor ve form gizleniyor.
        private void Baglanti_Ayarlari_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // Runs first on every path, the demo one included. An exception from parsing here
            // skips everything below.
            SaveSettings();
            #region DEMO BAGLANTI TRUE

            // For the demo user the screens are only switched on. No link state is checked and
            // nothing cancels the close, so the form really closes.
            if (KullaniciAdi == "demo")
            {
                // Each loop casts every open form to one screen type and skips the others, so only
                // the screens that are actually open are touched.
                foreach (Form fc in Application.OpenForms)
                {
                    //Admin sayfası penceresinden form nesnesi dener yakalamaya ve baglanti True yapar   
                    Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                    if (form1 != null) form1.True();
                }

                foreach (Form fc in Application.OpenForms)
                {
                    //TPM-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar   
                    TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                    if (form1 != null) form1.True();
                }

                foreach (Form fc in Application.OpenForms)
                {
                    //Multi-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar   
                    Multi_anasayfa form1 = fc as Multi_anasayfa;
                    if (form1 != null) form1.True();
                }
            }

            #endregion

            #region Multimetre
            else
            {
                // The two button captions serve as the link state. This branch means an Ethernet
                // link is up while the serial port is closed.
                if (btn_baglanti.Text == LangTur.BaglantiKapa && btnPort_Ac.Text == LangTur.PortAc)
                {

                    // In client mode, screens are updated only while the TcpClient still reports
                    // Connected. If it does not, this block applies neither Cancel nor Hide and
                    // the close goes ahead.
                    if (ch_istemci.Checked)
                    {
                        if (settings.client.Connected)
                        {
                            settings.client.ToString();

                            btn_baglanti.Enabled = true;
                            // Convert.ToInt16 is enough here because the port box's MaxLength of 4
                            // keeps the value at 9999 or less.
                            settings.ETHPORT = Convert.ToInt16(txt_ip_port.Text);
                            settings.ETHTimeout = Convert.ToInt32(txt_saniye.Text);
                            settings.ETHID = txt_ip.Text;

                            // this.Text was copied from the calling form in Load, so this match
                            // tells which main screen opened the dialog. The pattern is
                            // EnerjiTakipSistemi, a space, Model, '-', the device-kind string, "
                            // V." and the published version. A change to any of these parts stops
                            // the match, and then no screen is updated.
                            if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    //Admin sayfası penceresinden form nesnesi dener yakalamaya ve baglanti True yapar   
                                    Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                                    if (form1 != null)
                                    {
                                        // True switches the screen on. The auto-query timer then
                                        // follows the query page's static ButonDurum: "Acik"
                                        // starts it and "Kapali" stops it, while the button-check
                                        // timer starts in both cases. Any other value leaves both
                                        // timers as they were.
                                        form1.True();
                                        if (Ayarlar_Sayfasi.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (Ayarlar_Sayfasi.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }

                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    //TPM-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar
                                    TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                                    if (form1 != null)
                                    {
                                        form1.True();
                                        if (TPM_Sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (TPM_Sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }

                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                // The multimeter screen uses tmrkontrol where the other screens
                                // use tmrbtnkontrol.
                                foreach (Form fc in Application.OpenForms)
                                {
                                    Multi_anasayfa form1 = fc as Multi_anasayfa;
                                    if (form1 != null)
                                    {
                                        form1.True();
                                        if (m_Sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrkontrol.Enabled = true;
                                        }
                                        if (m_Sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                // This title pattern uses the fixed text " TPM-MT -" in place of
                                // Model.
                                foreach (Form fc in Application.OpenForms)
                                {
                                    TPM_MT form1 = fc as TPM_MT;
                                    if (form1 != null)
                                    {
                                        form1.True();

                                        if (Tpm_mt_sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (Tpm_mt_sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                            // Cancels only user closes, so the form object survives hidden with
                            // its field values. Other close reasons, such as application shutdown,
                            // let it close.
                            e.Cancel = e.CloseReason == CloseReason.UserClosing;
                            this.Hide();
                        }
                    }
                    // Server mode copies the fields straight into the statics and switches every
                    // open main screen on. For TPM_MT it also starts both timers whatever
                    // ButonDurum says. Convert.ToByte throws if the ID is above 255.
                    if (ch_sunucu.Checked)
                    {
                        btn_baglanti.Enabled = true;

                        ETH_Port = Convert.ToInt16(txt_ip_port.Text);
                        ETH_Saniye = Convert.ToInt32(txt_saniye.Text);
                        Eth_ID = txt_ip.Text;
                        modbusID = Convert.ToByte(txtModbusID.Text);


                        foreach (Form fc in Application.OpenForms)
                        {
                            //Admin sayfası penceresinden form nesnesi dener yakalamaya ve baglanti True yapar   
                            Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                            if (form1 != null) form1.True();
                        }

                        foreach (Form fc in Application.OpenForms)
                        {
                            //TPM-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar
                            TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                            if (form1 != null) form1.True();
                        }

                        foreach (Form fc in Application.OpenForms)
                        {
                            //Multi-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar
                            Multi_anasayfa form1 = fc as Multi_anasayfa;
                            if (form1 != null) form1.True();
                        }

                        foreach (Form fc in Application.OpenForms)
                        {
                            //TPM-MT penceresinden form nesnesi dener yakalamaya ve baglanti True yapar
                            TPM_MT form1 = fc as TPM_MT;
                            if (form1 != null)
                            {
                                form1.True();
                                form1.tmr_otoSorgu.Enabled = true;
                                form1.tmrbtnkontrol.Enabled = true;
                            }
                        }
                        e.Cancel = e.CloseReason == CloseReason.UserClosing;
                        this.Hide();
                    }
                }
                else if (btnPort_Ac.Text == LangTur.PortKapa && btn_baglanti.Text == LangTur.BaglantiKur)
                {
                    if (settings.comport.IsOpen)
                    {
                        try
                        {
                            byte tempByte;
                            // Parsed only as a check. A saved ID that is not a byte throws, the
                            // empty catch skips the screen updates, and the form is still hidden
                            // below.
                            tempByte = Convert.ToByte(settings.ModbusID);
                            btnPort_Ac.Enabled = true;
                            // Blanking the Ethernet values marks the link as serial for code that
                            // reads settings, such as BaglantiKontrol.
                            settings.ETHID = "";
                            settings.ETHPORT = 0;
                            settings.ETHTimeout = 0;

                            if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    //Admin sayfası penceresinden form nesnesi dener yakalamaya ve baglanti True yapar 
                                    Ayarlar_Sayfasi ayar = fc as Ayarlar_Sayfasi;
                                    Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                                    if (form1 != null)
                                    {
                                        form1.True();
                                        if (Ayarlar_Sayfasi.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (Ayarlar_Sayfasi.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    //TPM-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti True yapar
                                    TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                                    if (form1 != null)
                                    {
                                        form1.True();
                                        if (TPM_Sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (TPM_Sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    Multi_anasayfa form1 = fc as Multi_anasayfa;
                                    if (form1 != null)
                                    {
                                        form1.True();
                                        if (m_Sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrkontrol.Enabled = true;
                                        }
                                        if (m_Sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                            else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                            {
                                foreach (Form fc in Application.OpenForms)
                                {
                                    TPM_MT form1 = fc as TPM_MT;
                                    if (form1 != null)
                                    {
                                        form1.True();

                                        if (Tpm_mt_sorgu.ButonDurum == "Acik")
                                        {
                                            form1.tmr_otoSorgu.Enabled = true;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                        if (Tpm_mt_sorgu.ButonDurum == "Kapali")
                                        {
                                            form1.tmr_otoSorgu.Enabled = false;
                                            form1.tmrbtnkontrol.Enabled = true;
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                    e.Cancel = e.CloseReason == CloseReason.UserClosing;
                    this.Hide();
                }

                // Bağlantı ve port kapalıyken açık sayfalar bağlantısız duruma getiriliyor ve form gizleniyor

                else if (btn_baglanti.Text == LangTur.BaglantiKur && btnPort_Ac.Text == LangTur.PortAc)
                {
                    // Both captions at their connect values mean no link. Each matching screen is
                    // switched off, its timers stopped, its status passed to BaglantiYok and its
                    // data cleared. The saved ID becomes "0", the Ethernet values are blanked, and
                    // settings are saved once per matching open screen.
                    if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                    {
                        foreach (Form fc in Application.OpenForms)
                        {
                            //Admin sayfası penceresinden form nesnesi dener yakalamaya ve baglanti False yapar.
                            Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                            if (form1 != null)
                            {
                                form1.False();
                                form1.tmr_otoSorgu.Enabled = false;
                                form1.tmrbtnkontrol.Enabled = false;
                                ClBaglantiDurum.BaglantiYok(form1.toolBaglanti);
                                form1.toolVeriAl.Visible = false;
                                form1.VerileriSil();
                                form1.GrafigiSil();

                                settings.ModbusID = "0";
                                settings.ETHID = "";
                                settings.ETHPORT = 0;
                                settings.Save();
                            }
                        }
                    }
                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                    {
                        foreach (Form fc in Application.OpenForms)
                        {
                            //TPM-Anasayfa penceresinden form nesnesi dener yakalamaya ve baglanti False yapar
                            TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                            if (form1 != null)
                            {
                                form1.False();
                                form1.tmr_otoSorgu.Enabled = false;
                                form1.tmrbtnkontrol.Enabled = false;
                                ClBaglantiDurum.BaglantiYok(form1.toolBaglanti);
                                form1.toolVeriAl.Visible = false;
                                form1.VerileriSil();
                                form1.GrafigiSil();

                                settings.ModbusID = "0";
                                settings.ETHID = "";
                                settings.ETHPORT = 0;
                                settings.Save();
                            }
                        }
                    }
                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                    {
                        foreach (Form fc in Application.OpenForms)
                        {
                            Multi_anasayfa form1 = fc as Multi_anasayfa;
                            if (form1 != null)
                            {
                                form1.False();
                                form1.tmr_otoSorgu.Enabled = false;
                                form1.tmrkontrol.Enabled = false;
                                ClBaglantiDurum.BaglantiYok(form1.toolBaglanti);
                                form1.toolVeriAl.Visible = false;
                                form1.VerileriSil();

                                settings.ModbusID = "0";
                                settings.ETHID = "";
                                settings.ETHPORT = 0;
                                settings.Save();
                            }
                        }
                    }
                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                    {
                        // This branch leaves the saved ID and Ethernet values as they are, unlike
                        // the three above.
                        foreach (Form fc in Application.OpenForms)
                        {
                            TPM_MT form1 = fc as TPM_MT;
                            if (form1 != null)
                            {
                                form1.False();
                                form1.tmr_otoSorgu.Enabled = false;
                                form1.tmrbtnkontrol.Enabled = false;
                                ClBaglantiDurum.BaglantiYok(form1.toolBaglanti);
                                form1.toolVeriAl.Visible = false;
                                form1.VerileriSil();
                            }
                        }
                    }
                    e.Cancel = e.CloseReason == CloseReason.UserClosing;
                    this.Hide();
                }

                // diğer durumlarda form gizleniyor

                else
                {
                    // Any other pair of captions, such as both links showing as open, only hides
                    // the form.
                    e.Cancel = e.CloseReason == CloseReason.UserClosing;
                    this.Hide();
                }
            }
            #endregion
        }

        #region Modbus id, baudrate ve port okuma

        /// <summary>
        /// Reads the device's own ID and baud setting with one request and copies them into the
        /// fields through Baglanti_Oku.
        /// </summary>
        private void modbusbaudrateOku()
        {
            // Zeroing bytes 0 and 1 stops an old reply from passing the ID and function checks
            // when no new bytes arrive.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;

            byte[] send_buffer = new byte[8];
            #region baglanti tipi rs485
            // The transport follows the IP boxes: both empty means serial and both filled means
            // Ethernet. A half-filled pair does nothing. The single & evaluates both sides without
            // short-circuit and gives the same result as &&.
            if ((txt_ip.Text == "") & (txt_ip_port.Text == ""))
            {
                if (settings.comport.IsOpen)
                {
                    try
                    {
                        try// adres ve lenght okuma
                        {
                            Register.RegisterIslem(send_buffer,modbusID,3,12,13,0,3);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                // The half-second wait gives the device time to answer.
                                // BytesToRead is sampled only once, so bytes that arrive later
                                // stay in the port's input buffer for the next read.
                                Thread.Sleep(500);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                            }
                            // The serial path checks only the ID echo and function code 3, which
                            // in Modbus is Read Holding Registers; it does not check the CRC.
                            if (receive_buffer[0] == modbusID && receive_buffer[1] == 3)
                            {
                                Baglanti_Oku();
                            }
                            else
                            {
                                MessageBox.Show(LangTur.HaberlesmeKurulamadi);
                            }
                        }
                        catch
                        {
                        }
                    }
                    catch
                    {
                    }
                }
            }
            #endregion

            #region baglanti tipi eth-mod
            else if (txt_ip.Text != "" & txt_ip_port.Text != "")
            {
                try
                {
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        
                        try
                        {
                            Register.RegisterIslem(send_buffer,modbusID,3,12,13,0,3);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            else
                            {
                                return;
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // This local shadows the field. stream.Read returns whatever has
                                // arrived, up to 255 bytes, which may be less than a full reply.
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC is computed over all bytes except the two trailing
                                // checksum bytes.
                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                // The byte before the last must equal calc_crc_byte[1], and the
                                // last byte must equal calc_crc_byte[0]. On a little-endian
                                // machine BitConverter puts the low byte first, so for a CRC of
                                // 0x1234 the reply must end 0x12, 0x34.
                                if (receive_buffer[0] == modbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    Baglanti_Oku();
                                }
                            }
                            else
                            {
                                // Shown only when the stream cannot be read. A reply that fails
                                // the checks above shows no message.
                                MessageBox.Show(LangTur.HaberlesmeKurulamadi);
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
            #endregion
        }
        /// <summary>
        /// Decodes the reply in place. Bytes 0 to 2 are the ID, the function code and the byte
        /// count, so the first register is at bytes 3 and 4 and the second at bytes 5 and 6, high
        /// byte first.
        /// </summary>
        private void Baglanti_Oku()//baglanti parametrelerını okma
        {
            float trmkyt = 0;
            float enkytno = 0;

            // For example, bytes 0x00, 0x05 give 5, and the ID box shows "5".
            trmkyt = (receive_buffer[3] << 8 | receive_buffer[4]);//gelen degerleri okuma modbus id
            // The second register is a rate index, not the rate itself. The chain below turns it
            // into text.
            enkytno = (receive_buffer[5] << 8 | receive_buffer[6]);//baudrate okuma

            txtModbusID.Text = Convert.ToString(trmkyt);
            // Index 3 gives "9600", and values above 7 leave the box unchanged. Index 6 writes
            // 56000, which is not one of cmbBaudrate's items, so it shows as typed text;
            // SaveSettings still parses it.
            if (enkytno == 0)
            {
                cmbBaudrate.Text = "1200";
            }
            else if (enkytno == 1)
            {
                cmbBaudrate.Text = "2400";
            }
            else if (enkytno == 2)
            {
                cmbBaudrate.Text = "4800";
            }
            else if (enkytno == 3)
            {
                cmbBaudrate.Text = "9600";
            }
            else if (enkytno == 4)
            {
                cmbBaudrate.Text = "19200";
            }
            else if (enkytno == 5)
            {
                cmbBaudrate.Text = "38400";
            }
            else if (enkytno == 6)
            {
                cmbBaudrate.Text = "56000";
            }
            else if (enkytno == 7)
            {
                cmbBaudrate.Text = "57600";
            }

        }
        #endregion

        #region mac adresini okumak için yazıldı!!

        /// <summary>
        /// Inserts a colon after every two characters. "001122334455" becomes "00:11:22:33:44:55".
        /// An odd length leaves one character at the end, so "ABCDE" becomes "AB:CD:E", and an
        /// empty string returns empty.
        /// </summary>
        public String MacAL(String mac)
        {
            String a = "";
            int i = 0;
            for (int j = 0; j < mac.Length; j++)
            {
                // i counts the characters taken from the current pair. After two, the next
                // character starts a new pair with a ':' in front, and i starts again at 1.
                if (i == 0)
                {
                    a = a + mac[j];
                    i = i + 1;
                }
                else
                {
                    if (i % 2 == 0)
                    {
                        a = a + ":" + mac[j];
                        i = 0;
                    }
                    else
                    {
                        a = a + mac[j];
                    }
                    i = i + 1;
                }
            }
            return a.ToString();
        }
        #endregion

        //Dil seçeneğine göre yazılar çevriliyor
        #region Form yükleme
        private void Baglanti_Ayarlari_Load(object sender, EventArgs e)
        {
            // Copies the caption of the form that is active when this one loads. Every later
            // comparison of this.Text relies on this copy, so the dialog must be shown while the
            // calling screen is the active form.
            this.Text = ActiveForm.Text;
            this.Text = ActiveForm.Text;
            this.Text = ActiveForm.Text;
            // Shows the machine's host name.
            lbl_pc.Text = System.Net.Dns.GetHostName();// pc hostadı

            // Takes the first interface the system lists, whatever its kind, and shows its
            // hardware address with colons. An interface without a hardware address gives an empty
            // string and an empty label.
            NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();

            // Retrieve the Physical address (MAC Address).
            PhysicalAddress physicalAddress = nics[0].GetPhysicalAddress();

            // Display the physical address in a single byte array format,
            // "display as is" in line with Windows applications.
            // Example:   MacAddress=001122334455
            String tadresi = physicalAddress.ToString();
            lbl_ip.Text = MacAL(tadresi);// pc mac adresi
           

            // The designer's prompt text is neither type name, so the items are built here. Admin
            // gets both types. "kullanıcı" gets RS485 only, with the Ethernet group and connect
            // button hidden. Demo gets the whole group disabled. Any other name keeps the
            // designer's empty item list.
            if (cmb_baglanti_tipi.Text != "RS485" && cmb_baglanti_tipi.Text != "ETHERNET")
            {
                if (KullaniciAdi == "admin")
                {
                    cmb_baglanti_tipi.Items.Clear();
                    // The item order matters: cmb_baglanti_tipi_SelectedIndexChanged treats index
                    // 0 as serial and index 1 as Ethernet.
                    cmb_baglanti_tipi.Items.Add("RS485");
                    cmb_baglanti_tipi.Items.Add("ETHERNET");
                }
                if (KullaniciAdi == "kullanıcı")
                {
                    cmb_baglanti_tipi.Items.Clear();
                    grpETH.Visible = false;
                    btn_baglanti.Visible = false;
                    cmb_baglanti_tipi.Items.Add("RS485");
                }
                if (KullaniciAdi == "demo")
                {
                    grpBaglanti.Enabled = false;
                    cmb_baglanti_tipi.Enabled = false;
                    txtModbusID.Enabled = false;
                }
            }

            // The energy analyser and TPM-MT screens hide version and serial number, and the relay
            // screen hides only the serial number. cihazversion only fills these labels for the
            // relay and multimeter titles.
            if (Tur == LangTur.EnerjiAnalizoruKontrol || Tur == "TPM-MT")
            {
                pnl_version_serino.Visible = false;
            }
            if (Tur == LangTur.RoleKontrol)
            {
                label14.Visible = false;
                lblSeriNo.Visible = false;
                lblSeriNo2.Visible = false;
            }

            // Runs after the user-specific setup and before any device read, so captions are in
            // the current culture when the state checks compare them.
            DiliCevir();
            // Turns off the check that would throw when Serial and ETH, which run on the worker
            // thread baslat, read and set these controls. The property is static, so it applies to
            // every control in the program.
            Control.CheckForIllegalCrossThreadCalls = false;
            // Only the multimeter screen reads the ID and baud rate back from the device on load,
            // and only when an ID is already in the box.
            if (txtModbusID.Text != "")
            {
                if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                {
                    modbusbaudrateOku();
                }
            }
        }
        #endregion

        /// <summary>
        /// Sets the captions from the saved link values. A blank ID with port 0 means serial, so
        /// the port button follows comport.IsOpen. Both values set means Ethernet, so the connect
        /// button follows client.Connected. Half-set values change neither caption.
        /// </summary>
        private void BaglantiKontrol()
        {
            string eth_id = settings.ETHID.ToString();
            int eth_port = settings.ETHPORT;
            int eth_timeout = settings.ETHTimeout;

            if (eth_id == "" & eth_port == 0)
            {
                if (settings.comport != null)
                {
                    if (!settings.comport.IsOpen)
                    {
                        btnPort_Ac.Text = LangTur.PortAc;

                    }
                    else if (settings.comport.IsOpen)
                    {
                        btnPort_Ac.Text = LangTur.PortKapa;

                    }
                }
            }
            if (eth_id != "" & eth_port != 0)
            {
                if (settings.client != null)
                {
                    if (!settings.client.Connected)
                    {
                        btn_baglanti.Text = LangTur.BaglantiKur;

                    }
                    else if (settings.client.Connected)
                    {
                        btn_baglanti.Text = LangTur.BaglantiKapa;

                    }
                }
            }
        }

        private void DiliCevir()
        {
            // The culture is switched only when the saved language is "İngilizce"; otherwise
            // LangTur keeps its current culture. It is set first so that every LangTur read below
            // uses it.
            if (global::EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new CultureInfo("en-US");
            }
            // The state checks elsewhere compare these captions with LangTur values, so captions
            // holding these fixed strings are rewritten from the current resources. A caption
            // matching none of the strings is left alone.
            if (btnPort_Ac.Text == "Open Port")
            {
                btnPort_Ac.Text = LangTur.PortAc;
            }
            else if (btnPort_Ac.Text == "Close Port")
            {
                btnPort_Ac.Text = LangTur.PortKapa;
            }

            if (btn_baglanti.Text == "Bağlantı Kur")
            {
                btn_baglanti.Text = LangTur.BaglantiKur;
            }
            else if (btn_baglanti.Text == "Bağlantı Kapa")
            {
                btn_baglanti.Text = LangTur.BaglantiKapa;
            }

            // The remaining captions are reloaded from LangTur each time the form loads.
            grpBaglanti.Text = LangTur.BaglantiAyarlari;
            cmb_baglanti_tipi.Text = LangTur.LutfenSeciniz;
            lblBaglantitipi.Text = LangTur.BaglantiTipi;
            lblBaglantiPort.Text = LangTur.BaglantiPortu;//label2
            lblIPAdres.Text = LangTur.IPAdresPort;// label11
            ch_istemci.Text = LangTur.Istemci;
            ch_sunucu.Text = LangTur.Sunucu;
        }

        //Port ve bağlantı aşamasında baglanti_okuma ve cihaz_versiyon fonksiyonlarına geçelirken burdaki enable durumları false yapılıyor
        #region Seri Port ve Ethernet Bağlantı

        // Cihaz verisyonu okuyacak
        #region Serial port açma

        private void cmbComport_KeyDown(object sender, KeyEventArgs e)
        {
            // Same Enter-to-port-button move as the ID box, so the serial fields can be filled
            // from the keyboard.
            if (e.KeyCode == Keys.Return)
            {
                btnPort_Ac.Select();
            }
        }

        private void cmbBaudrate_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPort_Ac.Select();
            }
        }

        private void cmbParity_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnPort_Ac.Select();
            }
        }

        //Port açma tuşuna basıldığı zaman portlar modbus komutlarına göre hazır hale geliyor
        private void Serial()
        {
            // Runs on baslat. Disabling the form blocks a second click while the worker talks to
            // the device, and both branches end with this.Enabled = true below. The ID box is
            // enabled here, and the open path decides its final state.
            this.Enabled = false;
            txtModbusID.Enabled = true;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte[] calc_crc_byte = new byte[8];
            byte[] send_buffer = new byte[8];

            // The caption decides the action: PortAc opens the port and probes the device,
            // PortKapa closes the port.
            if (btnPort_Ac.Text == LangTur.PortAc)
            {
                try
                {
                    // Parsing happens inside the try. A bad baud rate, a bad parity name, or an ID
                    // outside 0 to 255 at the byte conversion ends in the catch below with the
                    // error message.
                    settings.BaudRate = int.Parse(cmbBaudrate.Text);
                    settings.Parity = (Parity)Enum.Parse(typeof(Parity), cmbParity.Text);
                    settings.DataBits = 8;
                    settings.StopBits = StopBits.One;
                    settings.PortName = cmbPort.Text;
                    settings.ModbusID = txtModbusID.Text;

                    // A port left open is closed first, because SerialPort throws if PortName is
                    // changed while the port is open.
                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Close();
                    }
                    if (!(settings.comport.IsOpen))
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        Baudrate = int.Parse(cmbBaudrate.Text);
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        modbusID = Convert.ToByte(settings.ModbusID);
                        // Blanking the Ethernet statics marks the serial link as the current one.
                        Eth_ID = "";
                        ETH_Port = 0;

                        // Open throws if the port is missing or busy, and the catch reports it.
                        // Settings are saved only after a successful open.
                        settings.comport.Open();
                        settings.Save();

                        // Each title sends its own probe, with different RegisterIslem arguments
                        // per device kind. A title matching none of the four leaves the port open
                        // with no probe and the caption at PortAc.
                        if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                        {
                            Register.RegisterIslem(send_buffer,modbusID,3,3,232,0,3);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                // Clears only as many bytes as the previous reply had. On this
                                // first read that is none, since global_length was reset above;
                                // bytes 0 and 1 were zeroed at the top.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // A reply shorter than two bytes makes this count negative.
                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                // Accepted only if byte 0 echoes the ID, byte 1 is function code
                                // 3, and the last two bytes match the CRC high byte first. For
                                // example, CRC 0x1234 gives calc_crc_byte {0x34, 0x12, 0, 0}, so
                                // the reply must end 0x12, 0x34.
                                if (receive_buffer[0] == modbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    // This caption is the open state that FormClosing and the next
                                    // click read. The serial fields and the type box stay locked
                                    // while the port is open.
                                    btnPort_Ac.Text = LangTur.PortKapa;
                                    btnPort_Ac.BackColor = Color.Green;
                                    txtModbusID.Enabled = false;
                                    cmbBaudrate.Enabled = false;
                                    cmbParity.Enabled = false;
                                    cmbPort.Enabled = false;
                                    cmb_baglanti_tipi.Enabled = false;
                                    cihazversion();
                                    this.Enabled = true;
                                    // cihazversion has already read version data over the open
                                    // port. Close then raises FormClosing, which saves settings,
                                    // switches the matching screen on and hides this form.
                                    Close();
                                }
                                else
                                {//alınan data ile gönderilen datanın crcsi uyuşmadıığı durumlar için bu metotla port kapatılıyor
                                    // A reply that fails any check closes the port again and
                                    // unlocks the fields, leaving the caption at PortAc so the
                                    // next click retries.
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    settings.comport.Close();
                                    txtModbusID.Enabled = true;
                                    cmb_baglanti_tipi.Enabled = true;
                                    cmbBaudrate.Enabled = true;
                                    cmbParity.Enabled = true;
                                    cmbPort.Enabled = true;
                                }
                            }
                        }
                        else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                        {

                            // Energy analyser probe. The TPM-MT branch below sends the same
                            // request.
                            Register.RegisterIslem(send_buffer,modbusID,3,15,160,0,3);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                if (receive_buffer[0] == modbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    btnPort_Ac.Text = LangTur.PortKapa;
                                    btnPort_Ac.BackColor = Color.Green;
                                    txtModbusID.Enabled = false;
                                    cmbBaudrate.Enabled = false;
                                    cmb_baglanti_tipi.Enabled = false;
                                    cmbParity.Enabled = false;
                                    cmbPort.Enabled = false;
                                    cihazversion();
                                    this.Enabled = true;
                                    Close();
                                }
                                else
                                {//alınan data ile gönderilen datanın crcsi uyuşmadıığı durumlar için bu metotla port kapatılıyor
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    settings.comport.Close();
                                    txtModbusID.Enabled = true;
                                    cmb_baglanti_tipi.Enabled = true;
                                    cmbBaudrate.Enabled = true;
                                    cmbParity.Enabled = true;
                                    cmbPort.Enabled = true;
                                }
                            }
                        }
                        else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                        {

                            // Multimeter probe, differing from the analyser probe only in the
                            // RegisterIslem arguments.
                            Register.RegisterIslem(send_buffer,modbusID,3,15,162,0,3);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                if (receive_buffer[0] == modbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    btnPort_Ac.Text = LangTur.PortKapa;
                                    btnPort_Ac.BackColor = Color.Green;
                                    txtModbusID.Enabled = false;
                                    cmbBaudrate.Enabled = false;
                                    cmb_baglanti_tipi.Enabled = false;
                                    cmbParity.Enabled = false;
                                    cmbPort.Enabled = false;
                                    cihazversion();
                                    this.Enabled = true;
                                    Close();
                                }
                                else
                                {//alınan data ile gönderilen datanın crcsi uyuşmadıığı durumlar için bu metotla port kapatılıyor
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    settings.comport.Close();
                                    txtModbusID.Enabled = true;
                                    cmb_baglanti_tipi.Enabled = true;
                                    cmbBaudrate.Enabled = true;
                                    cmbParity.Enabled = true;
                                    cmbPort.Enabled = true;
                                }
                            }
                        }
                        else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                        {
                            Register.RegisterIslem(send_buffer,modbusID,3,15,160,0,3);

                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                if (receive_buffer[0] == modbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    btnPort_Ac.Text = LangTur.PortKapa;
                                    btnPort_Ac.BackColor = Color.Green;
                                    txtModbusID.Enabled = false;
                                    cmb_baglanti_tipi.Enabled = false;
                                    cmbBaudrate.Enabled = false;
                                    cmbParity.Enabled = false;
                                    cmbPort.Enabled = false;
                                    cihazversion();
                                    this.Enabled = true;
                                    Close();
                                }
                                else
                                {//alınan data ile gönderilen datanın crcsi uyuşmadıığı durumlar için bu metotla port kapatılıyor
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    settings.comport.Close();
                                    txtModbusID.Enabled = true;
                                    cmbBaudrate.Enabled = true;
                                    cmbParity.Enabled = true;
                                    cmb_baglanti_tipi.Enabled = true;
                                    cmbPort.Enabled = true;
                                }
                            }
                        }
                    }
                    else
                    {
                        //port bulunmadığı durumda
                        MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                        txtModbusID.Enabled = true;
                        cmb_baglanti_tipi.Enabled = true;
                        cmbBaudrate.Enabled = true;
                        cmbParity.Enabled = true;
                        cmbPort.Enabled = true;
                    }
                }
                catch
                {//hata oluşursa port kapatılıyor
                    // Catches parse errors, Open failures and read errors. It shows the error,
                    // unlocks the fields and closes the port, so the caption stays PortAc.
                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                    txtModbusID.Enabled = true;
                    cmb_baglanti_tipi.Enabled = true;
                    cmbBaudrate.Enabled = true;
                    cmbParity.Enabled = true;
                    cmbPort.Enabled = true;
                    settings.comport.Close();
                }
            }
            else if (btnPort_Ac.Text == LangTur.PortKapa)
            {
                // Closing clears the version and serial labels and unlocks every field. The
                // matching main screen is switched off and its auto-query timer stopped; the
                // multimeter screen is only switched off.
                btnPort_Ac.Text = LangTur.PortAc;
                settings.comport.Close();
                lbl_vers1.Text = "";
                lbl_vers2.Text = "";
                lblSeriNo.Text = "";
                lblSeriNo2.Text = "";

                txtModbusID.Enabled = true;
                cmb_baglanti_tipi.Enabled = true;
                cmbBaudrate.Enabled = true;
                cmbParity.Enabled = true;
                cmbPort.Enabled = true;
                btnPort_Ac.BackColor = Color.Red;
                //Port kapalı durumundaki formlardaki fonksiyonların pasif hale getiriliyor
                if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                {
                    foreach (Form fc in Application.OpenForms)
                    {
                        //Portu kapatınca ayarlar sayfasındaki sorgulama durumu false yapılıyor  
                        Admin_Sayfasi form1 = fc as Admin_Sayfasi;
                        if (form1 != null)
                        {
                            form1.False();
                            form1.tmr_otoSorgu.Enabled = false;
                        }
                    }
                }
                else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                {
                    foreach (Form fc in Application.OpenForms)
                    {
                        //Portu kapatınca ayarlar sayfasındaki sorgulama durumu false yapılıyor  
                        TPM_Anasayfa form1 = fc as TPM_Anasayfa;
                        if (form1 != null)
                        {
                            form1.False();
                            form1.tmr_otoSorgu.Enabled = false;
                        }
                    }
                }
                else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                {
                    foreach (Form fc in Application.OpenForms)
                    {
                        //Portu kapatınca ayarlar sayfasındaki sorgulama durumu false yapılıyor  
                        Multi_anasayfa form1 = fc as Multi_anasayfa;
                        if (form1 != null)
                        {
                            form1.False();
                        }
                    }
                }
                else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                {
                    foreach (Form fc in Application.OpenForms)
                    {
                        //Portu kapatınca ayarlar sayfasındaki sorgulama durumu false yapılıyor  
                        TPM_MT form1 = fc as TPM_MT;
                        if (form1 != null)
                        {
                            form1.False();
                            form1.tmr_otoSorgu.Enabled = false;
                        }
                    }
                }
                // Restarts the port-list polling that timer1_Tick stopped while the port was open.
                timer1.Start();
            }
            this.Enabled = true;
            // Abort on the worker's own thread raises ThreadAbortException, which ends Serial
            // here.
            baslat.Abort();
        }

        //Cihazdan versiyon alma
        private void cihazversion()
        {
            // Reads the firmware version and, for the multimeter, the serial number after a link
            // has been proven. Titles other than relay and multimeter match no branch and read
            // nothing. The ID is parsed outside the try, so text outside 0 to 255 throws to the
            // caller, where Serial's catch or ETH's catches handle it.
            byte tempByte = Convert.ToByte(txtModbusID.Text);
            byte[] send_buffer = new byte[8];

            #region port ve eth bağlantı
            try
            {
                if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                {
                    // Relay version request for one register. The reply's bytes 3 and 4 become the
                    // two version parts.
                    Register.RegisterIslem(send_buffer,tempByte,3,0,202,0,1);
                    // For the relay, both transports are tried in turn: serial first, then TCP if
                    // the client reports Connected. settings.client must exist for the second
                    // test, and any exception there ends in the outer catch.
                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                        Thread.Sleep(500);
                        Array.Clear(receive_buffer, 0, global_length);
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                        settings.comport.Read(receive_buffer, 0, global_length);

                        int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                        byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                        if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                        {
                            float versiyon1 = receive_buffer[3];
                            float versiyon2 = receive_buffer[4];

                            lbl_vers1.Text = versiyon1.ToString();
                            // The bytes are shown as major and ".minor". For example, 0x02, 0x05
                            // shows "2" and ".5", which reads as 2.5.
                            lbl_vers2.Text = "." + versiyon2.ToString();
                        }
                    }
                    if (settings.client.Connected)
                    {
                        try
                        {
                              
                            stream = settings.client.GetStream();
                            Thread.Sleep(500);
                            // Both timeouts come from the saved ETHTimeout, in milliseconds as the
                            // form's "(ms)" label shows.
                            settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                            stream.ReadTimeout = Convert.ToInt32(settings.ETHTimeout);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The TCP paths clear the whole buffer before reading, unlike the
                                // serial paths.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                
                                int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                {
                                    float versiyon1 = receive_buffer[3];
                                    float versiyon2 = receive_buffer[4];

                                    lbl_vers1.Text = versiyon1.ToString();
                                    lbl_vers2.Text = "." + versiyon2.ToString();
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                {
                    try
                    {
                        // Cleared so no byte of an earlier request is left in the buffer that
                        // RegisterIslem fills.
                        Array.Clear(send_buffer, 0, send_buffer.Length);
                        Register.RegisterIslem(send_buffer,tempByte,3,12,24,0,1);
                        // For the multimeter, TCP is used only when the serial port is closed,
                        // because this is an else if.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int calc_crc = Register.crc16(receive_buffer,global_length - 2);
                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                            {
                                // The register is read high byte first and divided by 100. For
                                // example, 0x01, 0x2C is 300, shown as "3.00" with "#0.00".
                                // lbl_vers1 is hidden because the whole value goes in lbl_vers2.
                                multiversiyon = ((receive_buffer[3] << 8 | receive_buffer[4]) / (float)100);
                                lbl_vers1.Visible = false;
                                lbl_vers2.Text = multiversiyon.ToString("#0.00");
                            }
                        }
                        else if (settings.client.Connected)
                        {
                            try
                            {
                                stream = settings.client.GetStream();
                                Thread.Sleep(500);
                                settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                                stream.ReadTimeout = Convert.ToInt32(settings.ETHTimeout);

                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }

                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    
                                    int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                    if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                    {
                                        multiversiyon = ((receive_buffer[3] << 8 | receive_buffer[4]) / (float)100);
                                        lbl_vers1.Visible = false;
                                        lbl_vers2.Text = multiversiyon.ToString("#0.00");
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
                    // The serial-number request has its own try, so it still runs when the version
                    // read failed.
                    try
                    {
                        Register.RegisterIslem(send_buffer,tempByte,3,7,221,0,2);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                            {
                                // Bytes 3 to 6, high byte first, form an int before conversion to
                                // double. For example, 0x00, 0x01, 0xE2, 0x40 gives 123456. A
                                // first byte of 0x80 or more sets the int's sign bit, so the label
                                // shows a negative number.
                                double seri_no_double = ((receive_buffer[3] << 24) | (receive_buffer[4] << 16) | (receive_buffer[5] << 8) | receive_buffer[6]);
                                lblSeriNo2.Text = seri_no_double.ToString();
                            }
                        }
                        else if (settings.client.Connected)
                        {
                            try
                            {
                                stream = settings.client.GetStream();
                                Thread.Sleep(500);
                                settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                                stream.ReadTimeout = Convert.ToInt32(settings.ETHTimeout);

                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                    if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                    {
                                        double seri_no_double = ((receive_buffer[3] << 24) | (receive_buffer[4] << 16) | (receive_buffer[5] << 8) | receive_buffer[6]);
                                        lblSeriNo2.Text = seri_no_double.ToString();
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
            catch
            {
            }
            #endregion
        }

        //Portları okuyan Thread metoda gönderiliyor
        private void btnPort_Ac_Click(object sender, EventArgs e)
        {
            // Gerekli alanların doldurulmadığı kontrol ediliyor.

            if ((txtModbusID.Text == "") || (cmbBaudrate.SelectedItem == null)

            || (cmbPort.SelectedItem == null) || (cmbParity.SelectedItem == null))
            {
                #region ERROR PROVIDER CLEAR

                // Tüm boş alanların işaretlenmesinden sonra eksikliğin tamamlanması

                // durumunda, tüm hataları temizlemek için hata sağlayıcısı temizlenmelidir.

                if (txtModbusID.Text != "")

                    errorProvider1.Clear();


                // Any one filled field clears every error mark, and the SET block below marks only
                // the empty fields again. The result is that after a click exactly the empty
                // fields carry an error.
                if (cmbBaudrate.SelectedItem != null)

                    errorProvider1.Clear();


                if (cmbPort.SelectedItem != null)

                    errorProvider1.Clear();


                if (cmbParity.SelectedItem != null)

                    errorProvider1.Clear();

                #endregion


                #region ERROR PROVIDER SET

                if (txtModbusID.Text == "")

                {

                    errorProvider1.SetError(txtModbusID, LangTur.ModbusGirin);

                }

                // Null SelectedItem counts as missing, so the check is on the selected item rather
                // than the typed text.
                if (cmbBaudrate.SelectedItem == null)

                {

                    errorProvider1.SetError(cmbBaudrate, LangTur.BaudrateSecin);

                }

                if (cmbPort.SelectedItem == null)

                {

                    errorProvider1.SetError(cmbPort, LangTur.ComportSecin);

                }

                if (cmbParity.SelectedItem == null)

                {

                    errorProvider1.SetError(cmbParity, LangTur.ParitySecin);

                }

                #endregion

            }

            else    // Eksiklikler tamamlandığında gönder tıklandığında hata provider uyarısı Clear edilir ve ilgili kod calistirilir.

            {
                // Serial runs on a new thread and keeps its reference in baslat so that it can
                // abort itself at the end. The error marks are cleared while it starts.
                baslat = new Thread(Serial);
                baslat.Start();
                errorProvider1.Clear();
            }
        }
        #endregion


        #region ETHERNET bağlantı başlangıcı ve Socket Olusturuyor
        private void cmb_baglanti_tipi_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0, RS485 in Load's order, enables the serial group and port button. Index 1,
            // ETHERNET, enables the Ethernet group and connect button. Any other index, such as -1
            // with nothing selected, changes nothing.
            if (cmb_baglanti_tipi.SelectedIndex == 0)
            {
                grpUSB.Enabled = true;
                grpETH.Enabled = false;
                txtModbusID.Enabled = true;
                btn_baglanti.Enabled = false;
                btnPort_Ac.Enabled = true;
            }
            if (cmb_baglanti_tipi.SelectedIndex == 1)
            {
                grpETH.Enabled = true;
                grpUSB.Enabled = false;
                txtModbusID.Enabled = true;
                btnPort_Ac.Enabled = false;
                btn_baglanti.Enabled = true;
            }

        }

        #region SOCKET BAGLANTISI
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                // Completes the attempt started in ETH. A refused or failed connect throws here
                // and is swallowed, so ETH sees the failure only as Connected being false.
                settings.client.EndConnect(ar);
            }
            catch
            {
            }
        }

        private void ETH()
        {
            // Runs on baslat, like Serial, and follows the same probe-then-close pattern over TCP.
            // Only client mode does anything here; with ch_sunucu checked, only FormClosing acts
            // on the fields.
            this.Enabled = false;
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            byte[] send_buffer = new byte[8];
            txtModbusID.Enabled = true;

            // The caption decides the action: BaglantiKur connects and probes, BaglantiKapa
            // disconnects.
            if (btn_baglanti.Text == LangTur.BaglantiKur)
            {
                try
                {
                    if (ch_istemci.Checked)//Thread Istemci(Client) metotlardan biri
                    {
                        // Exceptions inside this block go to its empty catch at the end, which
                        // shows no message and resets nothing. The outer catch handles only errors
                        // raised outside this block.
                        try
                        {
                            // The fields are saved before the connection is tried. A failed
                            // attempt keeps them saved unless the outer catch blanks them.
                            settings.ETHID = txt_ip.Text;
                            // The port box's MaxLength of 4 keeps the value within Int16.
                            settings.ETHPORT = Convert.ToInt16(txt_ip_port.Text);
                            settings.ETHTimeout = Convert.ToInt32(txt_saniye.Text);
                            settings.ModbusID = txtModbusID.Text;
                            settings.Save();

                            byte tempByte = Convert.ToByte(settings.ModbusID);
                            // The screens read the link from these statics, as the server branch
                            // sets them.
                            Eth_ID = settings.ETHID;
                            ETH_Port = settings.ETHPORT;
                            ETH_Saniye = settings.ETHTimeout;
                            modbusID = tempByte;

                            

                            // A client that is already connected is reused; otherwise a new
                            // TcpClient is built. remoteHost is null only before the first
                            // attempt, and that short-circuit also covers settings.client not
                            // existing yet.
                            if (remoteHost == null || settings.client.Client == null || !settings.client.Connected)
                            {
                                settings.client = new TcpClient(AddressFamily.InterNetwork);
                                // Accepts a dotted address or a host name. A malformed entry
                                // throws here, and the inner catch swallows it.
                                remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                                settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                                settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                                settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                                settings.client.ReceiveBufferSize = 0;
                                settings.client.SendBufferSize = 0;

                                IAsyncResult ar = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);

                                //wait..
                                bool success = ar.AsyncWaitHandle.WaitOne(15000, true);
                                if (!success)
                                {
                                    // On timeout the client is closed and the fields reset. The
                                    // return exits before the Abort at the end, so the worker ends
                                    // by returning.
                                    settings.client.Close();
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    txtModbusID.Enabled = true;
                                    grpETH.Enabled = true;
                                    btn_baglanti.Text = LangTur.BaglantiKur;
                                    btn_baglanti.BackColor = Color.Red;
                                    this.Enabled = true;
                                    return;
                                }
                            }
                            
                            if (settings.client.Connected)
                            {
                                stream = settings.client.GetStream();
                                Thread.Sleep(500);
                                // Uses the saved ETHTimeout. A read that waits longer throws
                                // IOException, which the catch below turns into the error message.
                                stream.ReadTimeout = Convert.ToInt32(settings.ETHTimeout);

                                try
                                {
                                    // Relay probe; the request arguments match the serial relay
                                    // probe.
                                    if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.RoleKontrol + " V.") + Version.GetPublishedVersion())
                                    {
                                        Register.RegisterIslem(send_buffer,tempByte,3,3,232,0,3);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }

                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Datayı okuyor ve cevap almış oluyor
                                            int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                            {
                                                // BaglantiKapa is the caption FormClosing reads as
                                                // an Ethernet link, so it must be set before Close
                                                // below.
                                                btn_baglanti.Text = LangTur.BaglantiKapa;
                                                btn_baglanti.BackColor = Color.Green;
                                                txtModbusID.Enabled = false;
                                                grpETH.Enabled = false;
                                                cmb_baglanti_tipi.Enabled = false;
                                                tempByte = Convert.ToByte(txtModbusID.Text);
                                                cihazversion();//bağlantı baglantıldıktan sonra versiyon okuma metoduna geçiyor
                                                this.Enabled = true;
                                                Close();
                                            }
                                            else
                                            {
                                                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                                txtModbusID.Enabled = true;
                                                grpETH.Enabled = true;
                                                cmb_baglanti_tipi.Enabled = true;
                                                btn_baglanti.Text = LangTur.BaglantiKur;
                                                btn_baglanti.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                                    {
                                        // Energy analyser probe, with the same arguments as its
                                        // serial counterpart.
                                        Register.RegisterIslem(send_buffer,tempByte,3,15,160,0,3);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                            int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                            {
                                                btn_baglanti.Text = LangTur.BaglantiKapa;
                                                btn_baglanti.BackColor = Color.Green;
                                                txtModbusID.Enabled = false;
                                                grpETH.Enabled = false;
                                                cmb_baglanti_tipi.Enabled = false;
                                                tempByte = Convert.ToByte(txtModbusID.Text);
                                                cihazversion();
                                                this.Enabled = true;
                                                Close();
                                            }
                                            else
                                            {
                                                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                                txtModbusID.Enabled = true;
                                                grpETH.Enabled = true;
                                                cmb_baglanti_tipi.Enabled = true;
                                                btn_baglanti.Text = LangTur.BaglantiKur;
                                                btn_baglanti.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " " + Model + "-" + LangTur.MultimetreKontrol + " V.") + Version.GetPublishedVersion())
                                    {
                                        Register.RegisterIslem(send_buffer,tempByte,3,15,162,0,3);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                            int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                            {
                                                // Here cihazversion runs before the caption and
                                                // locks change, unlike the other branches. Its
                                                // outcome does not affect them.
                                                cihazversion();
                                                btn_baglanti.Text = LangTur.BaglantiKapa;
                                                btn_baglanti.BackColor = Color.Green;
                                                txtModbusID.Enabled = false;
                                                grpETH.Enabled = false;
                                                cmb_baglanti_tipi.Enabled = false;
                                                tempByte = Convert.ToByte(txtModbusID.Text);
                                                this.Enabled = true;
                                                Close();
                                            }
                                            else
                                            {
                                                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                                txtModbusID.Enabled = true;
                                                grpETH.Enabled = true;
                                                cmb_baglanti_tipi.Enabled = true;
                                                btn_baglanti.Text = LangTur.BaglantiKur;
                                                btn_baglanti.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                    else if (this.Text == Convert.ToString(LangTur.EnerjiTakipSistemi + " TPM-MT -" + LangTur.EnerjiAnalizoruKontrol + " V.") + Version.GetPublishedVersion())
                                    {
                                        // This TPM-MT title sends the relay's request, while the
                                        // serial path for the same title sends the energy
                                        // analyser's request.
                                        Register.RegisterIslem(send_buffer,tempByte,3,3,232,0,3);

                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }

                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Datayı okuyor ve cevap almış oluyor
                                            int calc_crc = Register.crc16(receive_buffer, global_length - 2);
                                            byte[] calc_crc_byte = BitConverter.GetBytes(calc_crc);

                                            if (receive_buffer[0] == tempByte && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == calc_crc_byte[1] && receive_buffer[global_length - 1] == calc_crc_byte[0])
                                            {
                                                btn_baglanti.Text = LangTur.BaglantiKapa;
                                                btn_baglanti.BackColor = Color.Green;
                                                txtModbusID.Enabled = false;
                                                grpETH.Enabled = false;
                                                cmb_baglanti_tipi.Enabled = false;
                                                tempByte = Convert.ToByte(txtModbusID.Text);
                                                cihazversion();//bağlantı baglantıldıktan sonra versiyon okuma metoduna geçiyor
                                                this.Enabled = true;
                                                Close();
                                            }
                                            else
                                            {
                                                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                                txtModbusID.Enabled = true;
                                                grpETH.Enabled = true;
                                                cmb_baglanti_tipi.Enabled = true;
                                                btn_baglanti.Text = LangTur.BaglantiKur;
                                                btn_baglanti.BackColor = Color.Red;
                                            }
                                        }
                                    }
                                }
                                catch
                                {
                                    // Write or read failures, timeouts included, reset the fields
                                    // and caption so the next click retries.
                                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                    txtModbusID.Enabled = true;
                                    cmb_baglanti_tipi.Enabled = true;
                                    grpETH.Enabled = true;
                                    btn_baglanti.Text = LangTur.BaglantiKur;
                                    btn_baglanti.BackColor = Color.Red;
                                }
                            }
                            else
                            {
                                // Reached when the wait ended but the connect did not succeed.
                                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                                txtModbusID.Enabled = true;
                                cmb_baglanti_tipi.Enabled = true;
                                grpETH.Enabled = true;
                                btn_baglanti.Text = LangTur.BaglantiKur;
                                btn_baglanti.BackColor = Color.Red;
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                catch//bağlantı yapılamadığı zaman bağlantı false yapılıyor
                {
                    // Besides resetting the fields, this closes a connected client and blanks the
                    // saved Ethernet values, so BaglantiKontrol no longer treats the link as
                    // Ethernet.
                    MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                    txtModbusID.Enabled = true;
                    grpETH.Enabled = true;
                    cmb_baglanti_tipi.Enabled = true;
                    btn_baglanti.Text = LangTur.BaglantiKur;
                    btn_baglanti.BackColor = Color.Red;
                    if (settings.client != null)
                    {
                        if (settings.client.Connected)
                        {                          
                            settings.client.Close();
                        }
                    }
                    settings.ETHID = "";
                    settings.ETHPORT = 0;
                    settings.Save();
                    this.Enabled = true;
                }
            }
            else if (btn_baglanti.Text == LangTur.BaglantiKapa)
            {
                // Disconnecting clears the labels and unlocks the fields. In client mode it also
                // closes the TcpClient and blanks the saved Ethernet values. The statics Eth_ID
                // and ETH_Port keep their values.
                btn_baglanti.Text = LangTur.BaglantiKur;
                btn_baglanti.BackColor = Color.Red;
                lbl_vers1.Text = "";
                lbl_vers2.Text = "";
                lblSeriNo2.Text = "";
                txtModbusID.Enabled = true;
                grpETH.Enabled = true;
                cmb_baglanti_tipi.Enabled = true;
                if (ch_istemci.Checked)
                {
                    if (settings.client != null)
                    {
                        if (settings.client.Connected)
                        {
                            settings.client.Close();
                        }
                    }
                    settings.ETHID = "";
                    settings.ETHPORT = 0;
                    settings.Save();
                }
            }
            this.Enabled = true;
            // Ends the worker from inside, as at the end of Serial.
            baslat.Abort();
        }
        #endregion

        #region  Bağlantı Kur

        private void btn_baglanti_Click(object sender, EventArgs e)
        {
            // Gerekli alanların doldurulmadığı kontrol ediliyor.

            if ((txtModbusID.Text == "") || (txt_ip.Text == "") & ch_sunucu.Checked == false ||

                (txt_ip_port.Text == "") || (txt_saniye.Text == "") )
            {

                #region ERROR PROVIDER CLEAR

                // Tüm boş alanların işaretlenmesinden sonra eksikliğin tamamlanması

                // durumunda, tüm hataları temizlemek için hata sağlayıcısı temizlenmelidir.

                if (txtModbusID.Text != "")

                    errorProvider1.Clear();


                // As in the port button handler, any filled field clears all marks and the SET
                // block marks only the empty ones. By C# precedence (== before &, & before ||),
                // the outer test reads: ID empty, or IP empty with server unchecked, or port
                // empty, or timeout empty.
                if (txt_ip.Text != "")

                    errorProvider1.Clear();


                if (txt_ip_port.Text != "")

                    errorProvider1.Clear();


                if (txt_saniye.Text != "")

                    errorProvider1.Clear();

                #endregion


                #region ERROR PROVIDER SET

                if (txtModbusID.Text == "")

                {

                    errorProvider1.SetError(txtModbusID, LangTur.ModbusGirin);

                }

                // The IP is flagged only in client mode. Server mode allows an empty address.
                if (txt_ip.Text == "" & !ch_sunucu.Checked)

                {

                    errorProvider1.SetError(txt_ip, LangTur.IPAdresiGirin);

                }

                if (txt_ip_port.Text == "")

                {

                    errorProvider1.SetError(txt_ip_port, LangTur.PortGirin);

                }

                if (txt_saniye.Text == "")

                {

                    errorProvider1.SetError(txt_saniye, LangTur.SaniyeGirin);

                }

                #endregion
            }

            else    // Eksiklikler tamamlandığında gönder tıklandığında hata provider uyarısı Clear edilir ve ilgili kod calistirilir.

            {
                // ETH runs on its own thread and keeps its reference in baslat.
                baslat = new Thread(ETH);
                baslat.Start();
                errorProvider1.Clear();
            }
        }

        #endregion

        #region baglantı formundaki 3 textbox textlerine sadece sayı girilebilsin diye yazıldı

        private void txt_saniye_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Control characters such as Backspace pass, while letters and signs are dropped, so
            // the timeout stays a whole number of milliseconds.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        private void txt_ip_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Dots are allowed, but their count and placement are not checked. An address in the
            // wrong form fails later, in Dns.GetHostAddresses in ETH.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar) || e.KeyChar == '.');
        }

        private void txt_ip_port_KeyPress(object sender, KeyPressEventArgs e)
        {
            // With MaxLength 4, this limits the port to 0 through 9999.
            e.Handled = !(Char.IsDigit(e.KeyChar) || Char.IsControl(e.KeyChar));
        }

        #endregion

        #endregion

        #endregion

        private void txtModbusID_TextChanged(object sender, EventArgs e)
        {
            if (txtModbusID.Text != "")
            {
                if (Convert.ToDouble(txtModbusID.Text) < 1 || Convert.ToDouble(txtModbusID.Text) > 247)
                {
                    MessageBox.Show(LangTur.ModbusIDSiniri);
                }
            }
        }

        private void btn_default_Click(object sender, EventArgs e)
        {
            // Fills the Ethernet fields with fixed defaults: port 5000 and a timeout of 3000 ms.
            // Nothing is saved until a connection is made.
            txt_ip.Text = "192.168.1.200";
            txt_ip_port.Text = "5000";
            txt_saniye.Text = "3000";
        }
    }
}
