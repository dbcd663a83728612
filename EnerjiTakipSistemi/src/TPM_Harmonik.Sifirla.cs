using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        #region ClBaglantiDurum Class Referanslama
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        #endregion

        #region ClRegisterReader Class Referanslama
        ClRegister Register = new ClRegister();
        #endregion

        #region Global
        /// <summary>
        /// Length of the last frame read from the serial port. The next serial read clears that
        /// many bytes of receive_buffer before reading again.
        /// </summary>
        int global_length;
        NetworkStream stream;
        IPAddress[] remoteHost;

        /// <summary>
        /// Worker threads: baslatload runs HarmonikLoad at Load, baslatguncelle HarmonikGuncelle,
        /// baslatgerilim GerilimAl and baslatakim AkimAl. Each worker ends by aborting its own
        /// thread.
        /// </summary>
        Thread baslatload;
        Thread baslatguncelle;
        Thread baslatgerilim;
        Thread baslatakim;
        #endregion

        #region Variables
        /// <summary>
        /// Settings.Default is a single shared instance. The comport and client stored in it are
        /// the same objects any other code using the default settings sees.
        /// </summary>
        EnerjiTakipSistemi.Properties.Settings settings = EnerjiTakipSistemi.Properties.Settings.Default;

        /// <summary>
        /// Holds one reply frame. A 65-register reply is 135 bytes, so 255 bytes hold every reply
        /// this form asks for.
        /// </summary>
        private byte[] receive_buffer = new byte[255];

        /// <summary>
        /// These fields copy the static values present when the form is constructed. Later changes
        /// to cihaz_giris.model or Kullanici_Giris.KullaniciAdi do not reach this form.
        /// </summary>
        private string Model = cihaz_giris.model;
        private string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        #endregion

        public TPM_Harmonik()
        {
            InitializeComponent();
        }

        #region Datagrid
        /// <summary>
        /// Zeroes harmonic columns 1 to 62 of row 0 (L1 voltage) and leaves column 0, the label,
        /// as it is. The grid needs at least 1 row and 63 columns.
        /// </summary>
        private void Gerilim_L1_Datagrid()
        {
            for (int i = 1; i < 63; i++)
            {
                dtHarmonik.Rows[0].Cells[i].Value = 0;
            }
        }

        /// <summary>
        /// Same reset for row 1 (L2 voltage), columns 1 to 62. The grid needs at least 2 rows.
        /// </summary>
        private void Gerilim_L2_Datagrid()
        {
            for (int i = 1; i < 63; i++)
            {
                dtHarmonik.Rows[1].Cells[i].Value = 0;
            }
        }

        /// <summary>
        /// Same reset for row 2 (L3 voltage), columns 1 to 62. The grid needs at least 3 rows.
        /// </summary>
        private void Gerilim_L3_Datagrid()
        {
            for (int i = 1; i < 63; i++)
            {
                dtHarmonik.Rows[2].Cells[i].Value = 0;
            }
        }

        /// <summary>
        /// Same reset for row 3 (L1 current), columns 1 to 62. The grid needs at least 4 rows.
        /// </summary>
        private void Akim_L1_Datagrid()
        {
            for (int i = 1; i < 63; i++)
            {
                dtHarmonik.Rows[3].Cells[i].Value = 0;
            }
        }
        #endregion

        #region Grafik Sil
        /// <summary>
        /// Empties the voltage charts: the phase series of chart2 and the phase-pair series of
        /// chart1. The series themselves stay, so the next GerilimAl draws into them again.
        /// </summary>
        private void GerilimSil()
        {
            chart2.Series["HDV-L1"].Points.Clear();
            chart2.Series["HDV-L2"].Points.Clear();
            chart2.Series["HDV-L3"].Points.Clear();
            chart1.Series["HDV L1-2"].Points.Clear();
            chart1.Series["HDV L2-3"].Points.Clear();
            chart1.Series["HDV L3-1"].Points.Clear();
        }

        /// <summary>
        /// Empties the three phase series of the current chart, chart3.
        /// </summary>
        private void AkimSil()
        {
            chart3.Series["HDI-L1"].Points.Clear();
            chart3.Series["HDI-L2"].Points.Clear();
            chart3.Series["HDI-L3"].Points.Clear();
        }
        #endregion

        #region ETHERNET
        /// <summary>
        /// This runs on a thread-pool thread. EndConnect finishes the asynchronous attempt that
        /// Ethernet started, and its connection errors are discarded.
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
        #endregion

        #region Baglanti Kontrol
        /// <summary>
        /// An empty address and zero port mean the serial port is in use. Otherwise the TCP client
        /// is checked. Whenever the link is down, the data-receive indicator is hidden.
        /// </summary>
        private void BaglantiKontrol()
        {
            try
            {
                // A null ETHID makes ToString throw, and the catch then shows no connection.
                string ip = settings.ETHID.ToString();
                int port = settings.ETHPORT;
                int zaman = settings.ETHTimeout;

                // When only one of address and port is set, neither block runs and the status bar
                // stays as it was.
                if (ip == "" & port == 0)
                {
                    if (settings.comport != null)
                    {
                        if (!settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }

                if (ip != "" & port != 0)
                {
                    if (settings.client != null && settings.client.Client != null)
                    {
                        if (settings.client.Client == null || !settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }

        /// <summary>
        /// tmrkontrol is enabled at Load and refreshes the link status once a second.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }
        #endregion
    }
}
