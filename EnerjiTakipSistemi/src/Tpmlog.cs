/*
 * A Windows Forms window that sets up zoomable charts, keeps a TCP link in the shared settings
 * object, and clears chart series whose entries in a checked list are not ticked. On load it
 * raises the floor of the seconds input when an Ethernet address and port are configured, then
 * sets up the X axis of all eleven charts. It then restores the four date pickers from saved
 * settings and starts two timers. Ethernet keeps one TcpClient in settings: it builds and connects
 * a new one when none is connected, and closes the current one when the configured host now
 * resolves to different addresses. Errors inside Ethernet are swallowed, and the status label
 * changes only when a connect attempt finishes or times out.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO.Ports;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakipSistemi;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using iTextSharp.text;
using iTextSharp.text.pdf;
using EnerjiTakipSistemi.Class;
namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : Form
    {
        #region ClBaglantiDurum Class Referanslama
        /// <summary>
        /// One helper per form instance. Ethernet calls it with the toolBaglanti label after each
        /// connect attempt, using BaglantiVar on success and BaglantiYok otherwise.
        /// </summary>
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        #endregion

        #region ClDvConnection Class Referanslama
        ClDbConnection DbConnection = new ClDbConnection();
        #endregion

        #region ClRegisterReader Class Referanslama
        ClRegister Register = new ClRegister();
        #endregion

        #region ClVersion Class Referanslama
        ClVersion Version = new ClVersion();
        #endregion

        #region Global
        int globallength_guc;
        int globallength_enerji;
        NetworkStream stream;
        Thread baslat;
        Thread baslat1;
        ThreadStart baslatts1;
        ThreadStart baslatts2;

        int guc;
        int enerji;

        IPAddress[] remoteHost;
        #endregion

        #region Variables
        string Enerji_Kayit_Suresi = "0";
        string Kayit_Araligi_Saniye = "0";
        string Kayit_Araligi_Dakika = "0";

        /// <summary>
        /// Settings.Default is the application-wide settings instance. The TcpClient and SerialPort
        /// stored on it here are shared with any other code that reads the same settings, so a
        /// reconnect in this form replaces the client everyone else sees.
        /// </summary>
        EnerjiTakipSistemi.Properties.Settings settings = EnerjiTakipSistemi.Properties.Settings.Default;
        private byte[] receive_buffer = new byte[255];

        /// <summary>
        /// Field initializers read these static values once, when the form is constructed. Later
        /// changes to cihaz_giris.model or Kullanici_Giris.KullaniciAdi are not seen by this
        /// instance.
        /// </summary>
        private string Model = cihaz_giris.model;
        private string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        #endregion

        #region Controls
        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage log_grafik;
        private TabPage log_List;
        private Button btn_bilgOku;
        private System.Windows.Forms.Label lbl_EnerjiKayit;
        private CheckedListBox ch_list;
        private Chart chart_GerilimLN;
        private Button btn_tarihAra;
        private DateTimePicker dt2;
        private DateTimePicker dt1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem yakınlaştırToolStripMenuItem;
        private System.Windows.Forms.Label lbl_KayitAraligi;
        private System.Windows.Forms.Label label3;
        private Button srg;
        private CheckBox ch_OlayKayit;
        private CheckBox ch_EnerjiKayit;
        private NumericUpDown NmSaniye;
        private NumericUpDown Nm_EnerjiDakika;
        private CheckBox ch_chartEnerji;
        private CheckBox ch_chartOlay;
        private System.Windows.Forms.Label lbl_dk;
        private NumericUpDown Nm_DakikaKayit;
        private System.Windows.Forms.Label lbl_sn;
        private Panel panel2;
        private Panel panel1;
        private System.Windows.Forms.Label lbl_parametre;
        private ToolTip toolTip1;
        private Chart chart_enerji;
        private Button btn_gerilimLN;
        private Panel pnlButon;
        private Button btn_gorunur;
        private Button btn_frekans;
        private Button btn_THDI;
        private Button btn_aktif;
        private Button btn_THDV;
        private Button btn_power;
        private Button btn_reaktif;
        private Button btn_akim;
        private Button btn_gerilimLL;
        private Chart chart_gorunur;
        private Chart chart_power;
        private Chart chart_thdi;
        private Chart chart_aktif;
        private Chart chart_Akim;
        private Chart chart_reaktif;
        private Chart chart_GerilimLL;
        private Chart chart_frekans;
        private System.Windows.Forms.Label lblSorguDurum;
        private System.Windows.Forms.Timer tmr_labl;
        private System.Windows.Forms.Timer tmr_sorgukontrol;
        private Button button1;
        private System.Windows.Forms.Label label1;
        private DateTimePicker dt_veri2;
        private DateTimePicker dt_veri1;
        private Button btn_excel;
        private Button button2;
        /// <summary>
        /// Public, like the timers below, so code outside this form can reach the grid and those
        /// timers directly.
        /// </summary>
        public DataGridView grid_log;
        private CheckBox ch_tumu;
        private CheckBox ch_kaldir;
        private Chart chart_thdv;
        public System.Windows.Forms.Timer timrKontrol;
        public System.Windows.Forms.Timer tmrkontrol;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolBaglanti;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolVeriAl;
        public System.Windows.Forms.Timer tmr_KayitAraligi;
        public System.Windows.Forms.Timer tmr_EnerjiKayit;
        #endregion

        #region Port Data Recieved
        /// <summary>
        /// The field initializers above, including the copies of the model and user name, run
        /// before this constructor body.
        /// </summary>
        public Tpmlog()
        {
            InitializeComponent();
        }

        public void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The port that raised the event is written back into the shared settings, so later
            // code using settings.comport refers to this port. SerialPort raises DataReceived on a
            // secondary thread, not on the UI thread.
            settings.comport = (SerialPort)sender;
            // ReadExisting returns whatever is already buffered without waiting. One event may
            // therefore deliver only part of a reply, or several replies together.
            string indata = settings.comport.ReadExisting();
        }
        #endregion

        #region ETHERNET
        /// <summary>
        /// Completes the BeginConnect started in Ethernet. EndConnect rethrows a failed connect,
        /// and the exception is swallowed here. Ethernet learns the outcome from its wait handle
        /// and the client's Connected flag instead.
        /// </summary>
        void ConnectCallback(IAsyncResult ar)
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
        /// Takes no arguments; all state lives in settings.client and remoteHost. Example: on the
        /// first call remoteHost is null, so it connects. A later call with a live link only
        /// re-resolves ETHID and closes the client if the addresses changed. The call after that
        /// finds no connected socket and reconnects.
        /// </summary>
        void Ethernet()
        {
            try
            {
                // Reconnect when no address has been resolved yet, the client has no socket, or
                // the socket is not connected. Because && short-circuits, Connected is read only
                // once Client is known to be non-null.
                if (!((remoteHost != null) && (settings.client.Client != null) && (settings.client.Connected)))
                {
                    // A fresh IPv4 client replaces the one in settings. The resolved addresses are
                    // cached in remoteHost for the comparison in the else branch.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // These properties take ETHTimeout as milliseconds, and the same value is set
                    // on both the client and its socket. A value that does not convert to int
                    // throws, the outer catch swallows it, and the status label stays unchanged.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);

                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;
                    // Convert.ToInt16 limits the port to 32767. A larger configured port throws
                    // OverflowException, which the catch below swallows, so no connect is
                    // attempted. Passing the whole address array lets BeginConnect try each
                    // resolved address.
                    IAsyncResult result = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);
                    // Blocks the calling thread for up to 15000 ms, that is 15 s.
                    bool success = result.AsyncWaitHandle.WaitOne(15000, true);

                    // Both checks are needed. success only says the wait ended within 15 s, and a
                    // refused connect also ends the wait.
                    if (success == true && settings.client.Connected)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }

                    else
                    {
                        // Reached on timeout or on a refused connect. A timed-out attempt is not
                        // cancelled and may still finish later through ConnectCallback.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        // The data label is hidden when the link is not up. A successful connect
                        // does not show it again here.
                        toolVeriAl.Visible = false;
                    }
                }

                else if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                {
                    // Closing does not reconnect. The next call to Ethernet finds the socket gone
                    // or disconnected and takes the first branch with the new addresses.
                    // SequenceEqual compares element by element in order, so the same addresses
                    // returned in a different order also count as a change.
                    settings.client.Close();
                }
            }
            catch { }
        }
        #endregion

        #region Load
        private void Tpmlog_Load(object sender, EventArgs e)
        {
            {
                // Turns off the Windows Forms check that throws when a control is accessed from a
                // thread other than the one that created it. Code running on other threads can
                // then touch controls without raising that exception.
                CheckForIllegalCrossThreadCalls = false;

                string ethID = settings.ETHID;
                // Convert.ToInt16 throws for non-numeric text or for ports above 32767, and
                // nothing in this handler catches the exception.
                int ethPORT = Convert.ToInt16(settings.ETHPORT);

                // The single & evaluates both comparisons. When an address and a non-zero port are
                // set, the seconds input cannot go below 10. NumericUpDown raises a current Value
                // of, say, 5 up to the new Minimum of 10.
                if (ethID != "" & ethPORT != 0)
                {
                    NmSaniye.Minimum = 10;
                }
                grafik();

                // Each picker is restored from its own saved setting. A value outside the picker's
                // MinDate to MaxDate range throws ArgumentOutOfRangeException.
                dt_veri2.Value = settings.DateSorgu2;
                dt_veri1.Value = settings.DateSorgu1;
                dt1.Value = settings.DateSorguGrafik1;
                dt2.Value = settings.DateSorguGrafik2;

                // Both timers start only after the pickers hold their saved values, so their first
                // ticks see the restored dates.
                tmr_sorgukontrol.Enabled = true;
                tmrkontrol.Enabled = true;

                DiliCevir();
                
            }
        }
        #endregion

        #region Grafik Ayarları
        /// <summary>
        /// Applies the same X-axis setup to each of the eleven charts. Labels are turned to -90
        /// degrees with auto-fit off, so they keep that angle. The axis also gets a variable
        /// interval count, a 15-pixel scroll bar and a zoomable scale view. With user selection on
        /// the cursor, dragging along X selects a range to zoom to, and AutoScroll scrolls the view
        /// when the selection runs past the area's edge.
        /// </summary>
        void grafik()
            {
            // The named lookup throws if the chart has no area called ChartArea1. The same area is
            // then fetched as ChartAreas[0], so both settings land on one area only when
            // ChartArea1 is the first area.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            ChartArea chartArea = this.chart_Akim.ChartAreas[0];
            chartArea.AxisX.ScaleView.Zoomable = true;
            chartArea.CursorX.AutoScroll = true;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            chartArea.CursorX.IsUserSelectionEnabled = true;

            // Same setup as the chart above. Here the scroll bar size is set before the area is
            // fetched by index, which does not change the result.
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea1 = this.chart_GerilimLN.ChartAreas[0];
            chartArea1.AxisX.ScaleView.Zoomable = true;
            chartArea1.CursorX.AutoScroll = true;

            chartArea1.CursorX.IsUserSelectionEnabled = true;

            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea2 = this.chart_GerilimLL.ChartAreas[0];
            chartArea2.AxisX.ScaleView.Zoomable = true;
            chartArea2.CursorX.AutoScroll = true;

            chartArea2.CursorX.IsUserSelectionEnabled = true;

            chart_power.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_power.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_power.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_power.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea3 = this.chart_power.ChartAreas[0];
            chartArea3.AxisX.ScaleView.Zoomable = true;
            chartArea3.CursorX.AutoScroll = true;

            chartArea3.CursorX.IsUserSelectionEnabled = true;

            chart_thdi.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea5 = this.chart_thdi.ChartAreas[0];
            chartArea5.AxisX.ScaleView.Zoomable = true;
            chartArea5.CursorX.AutoScroll = true;

            chartArea5.CursorX.IsUserSelectionEnabled = true;

            chart_thdv.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea4 = this.chart_thdv.ChartAreas[0];
            chartArea4.AxisX.ScaleView.Zoomable = true;
            chartArea4.CursorX.AutoScroll = true;

            chartArea4.CursorX.IsUserSelectionEnabled = true;

            chart_enerji.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea6 = this.chart_enerji.ChartAreas[0];
            chartArea6.AxisX.ScaleView.Zoomable = true;
            chartArea6.CursorX.AutoScroll = true;

            chartArea6.CursorX.IsUserSelectionEnabled = true;

            chart_aktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea7 = this.chart_aktif.ChartAreas[0];
            chartArea7.AxisX.ScaleView.Zoomable = true;
            chartArea7.CursorX.AutoScroll = true;

            chartArea7.CursorX.IsUserSelectionEnabled = true;

            chart_reaktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea8 = this.chart_reaktif.ChartAreas[0];
            chartArea8.AxisX.ScaleView.Zoomable = true;
            chartArea8.CursorX.AutoScroll = true;

            chartArea8.CursorX.IsUserSelectionEnabled = true;

            chart_frekans.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea9 = this.chart_frekans.ChartAreas[0];
            chartArea9.AxisX.ScaleView.Zoomable = true;
            chartArea9.CursorX.AutoScroll = true;

            chartArea9.CursorX.IsUserSelectionEnabled = true;

            chart_gorunur.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea chartArea10 = this.chart_gorunur.ChartAreas[0];
            chartArea10.AxisX.ScaleView.Zoomable = true;
            chartArea10.CursorX.AutoScroll = true;
            // Range selection zooms only because Zoomable was set on this same area just before.
            // The two settings work together on every chart in this method.
            chartArea10.CursorX.IsUserSelectionEnabled = true;
            }
        #endregion

        #region Grafik Check
        /// <summary>
        /// Clears the points of every series whose checked-list entry is not ticked, and hides that
        /// series from the legend. All series are looked up in chart_GerilimLN, so that chart must
        /// hold every name below, or the series indexer throws. Ticked entries are left alone:
        /// nothing here restores points or sets IsVisibleInLegend back to true.
        /// </summary>
        void Chart_Kontrol()
        {
            // Contains compares the checked item objects by equality, so these strings must match
            // the list items exactly. That includes the numeric prefix, the dot and any spaces, as
            // in "6.VLL 1-2". The prefixes run from 0 to 37 and are checked in a different order
            // from their numbers.
            if (!ch_list.CheckedItems.Contains("0.VLN1"))
            {
                // Example: with only "0.VLN1" ticked, this block is skipped and Gerilim_L1 keeps
                // its points. Every other block below runs and empties its series.
                chart_GerilimLN.Series["Gerilim_L1"].Points.Clear();
                // Only the legend entry is hidden. The now empty series stays in the chart's
                // Series collection.
                chart_GerilimLN.Series["Gerilim_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("1.VLN2"))
            {
                chart_GerilimLN.Series["Gerilim_L2"].Points.Clear();
                chart_GerilimLN.Series["Gerilim_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("2.VLN3"))
            {
                chart_GerilimLN.Series["Gerilim_L3"].Points.Clear();
                chart_GerilimLN.Series["Gerilim_L3"].IsVisibleInLegend = false;
            }

            // The line-to-line entries also clear series on chart_GerilimLN, not on
            // chart_GerilimLL.
            if (!ch_list.CheckedItems.Contains("6.VLL 1-2"))
            {
                chart_GerilimLN.Series["Gerilim_L12"].Points.Clear();
                chart_GerilimLN.Series["Gerilim_L12"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("7.VLL 2-3"))
            {
                chart_GerilimLN.Series["Gerilim_L23"].Points.Clear();
                chart_GerilimLN.Series["Gerilim_L23"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("8.VLL 3-1"))
            {
                chart_GerilimLN.Series["Gerilim_L31"].Points.Clear();
                chart_GerilimLN.Series["Gerilim_L31"].IsVisibleInLegend = false;
            }

            //chart_akim
            if (!ch_list.CheckedItems.Contains("3.ILN1"))
            {
     
                // The Akim_ series are cleared on chart_GerilimLN as well. chart_Akim itself is
                // not touched by this method.
                chart_GerilimLN.Series["Akim_L1"].Points.Clear();
                chart_GerilimLN.Series["Akim_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("4.ILN2"))
            {
                chart_GerilimLN.Series["Akim_L2"].Points.Clear();
                chart_GerilimLN.Series["Akim_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("5.ILN3"))
            {
                chart_GerilimLN.Series["Akim_L3"].Points.Clear();
                chart_GerilimLN.Series["Akim_L3"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("24.Total ILN"))
            {
                chart_GerilimLN.Series["Akim_Toplam"].Points.Clear();
                chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false;
            }

            //chart_aktif
            if (!ch_list.CheckedItems.Contains("9.W1"))
            {
                chart_GerilimLN.Series["Aktif_Guc_L1"].Points.Clear();
                chart_GerilimLN.Series["Aktif_Guc_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("10.W2"))
            {
                chart_GerilimLN.Series["Aktif_Guc_L2"].Points.Clear();
                chart_GerilimLN.Series["Aktif_Guc_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("11.W3"))
            {
                chart_GerilimLN.Series["Aktif_Guc_L3"].Points.Clear();
                chart_GerilimLN.Series["Aktif_Guc_L3"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("25.Total Watt"))
            {
                chart_GerilimLN.Series["Aktif_Guc_Toplam"].Points.Clear();
                chart_GerilimLN.Series["Aktif_Guc_Toplam"].IsVisibleInLegend = false;
            }

            //reaktif
            if (!ch_list.CheckedItems.Contains("12.VAr1"))
            {
                chart_GerilimLN.Series["Reaktif_Guc_L1"].Points.Clear();
                chart_GerilimLN.Series["Reaktif_Guc_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("13.VAr2"))
            {
                chart_GerilimLN.Series["Reaktif_Guc_L2"].Points.Clear();
                chart_GerilimLN.Series["Reaktif_Guc_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("14.VAr3"))
            {
                chart_GerilimLN.Series["Reaktif_Guc_L3"].Points.Clear();
                chart_GerilimLN.Series["Reaktif_Guc_L3"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("26.Total kVAr"))
            {
                chart_GerilimLN.Series["Reaktif_Guc_Toplam"].Points.Clear();
                chart_GerilimLN.Series["Reaktif_Guc_Toplam"].IsVisibleInLegend = false;
            }

            //gorunur
            if (!ch_list.CheckedItems.Contains("15.VA1"))
            {
                chart_GerilimLN.Series["Gorunur_Guc_L1"].Points.Clear();
                chart_GerilimLN.Series["Gorunur_Guc_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("16.VA2"))
            {
                chart_GerilimLN.Series["Gorunur_Guc_L2"].Points.Clear();
                chart_GerilimLN.Series["Gorunur_Guc_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("17.VA3"))
            {
                chart_GerilimLN.Series["Gorunur_Guc_L3"].Points.Clear();
                chart_GerilimLN.Series["Gorunur_Guc_L3"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("27.Total VA"))
            {
                chart_GerilimLN.Series["Gorunur_Guc_Toplam"].Points.Clear();
                chart_GerilimLN.Series["Gorunur_Guc_Toplam"].IsVisibleInLegend = false;
            }

            //power
            if (!ch_list.CheckedItems.Contains("18.PF1"))
            {
                chart_GerilimLN.Series["Power_Faktor_L1"].Points.Clear();
                chart_GerilimLN.Series["Power_Faktor_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("19.PF2"))
            {
                chart_GerilimLN.Series["Power_Faktor_L2"].Points.Clear();
                chart_GerilimLN.Series["Power_Faktor_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("20.PF3"))
            {
                chart_GerilimLN.Series["Power_Faktor_L3"].Points.Clear();
                chart_GerilimLN.Series["Power_Faktor_L3"].IsVisibleInLegend = false;
            }
            //frekans
            if (!ch_list.CheckedItems.Contains("21.Hz1"))
            {
                chart_GerilimLN.Series["Frekans_L1"].Points.Clear();
                chart_GerilimLN.Series["Frekans_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("22.Hz2"))
            {
                chart_GerilimLN.Series["Frekans_L2"].Points.Clear();
                chart_GerilimLN.Series["Frekans_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("23.Hz3"))
            {
                chart_GerilimLN.Series["Frekans_L3"].Points.Clear();
                chart_GerilimLN.Series["Frekans_L3"].IsVisibleInLegend = false;
            }
            //thdv
            if (!ch_list.CheckedItems.Contains("28.V-THD 1"))
            {
                chart_GerilimLN.Series["THDV_L1"].Points.Clear();
                chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("29.V-THD 2"))
            {
                chart_GerilimLN.Series["THDV_L2"].Points.Clear();
                chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("30.V-THD 3"))
            {
                chart_GerilimLN.Series["THDV_L3"].Points.Clear();
                chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;
            }
            //thdi
            if (!ch_list.CheckedItems.Contains("31.I-THD 1"))
            {
                this.chart_GerilimLN.Series["THDI_L1"].Points.Clear();
                this.chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("32.I-THD 2"))
            {
                chart_GerilimLN.Series["THDI_L2"].Points.Clear();
                chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("33.I-THD 3"))
            {
                chart_GerilimLN.Series["THDI_L3"].Points.Clear();
                chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;
            }

            // "34.CTR" and "35.VTR" share their prefixes with "34.KWh Import" and "35.KWh Export"
            // below. Contains matches whole strings, so each pair stays separate, and leaving one
            // unticked does not clear the other's series.
            if (!ch_list.CheckedItems.Contains("34.CTR"))
            {
                chart_GerilimLN.Series["CTR"].Points.Clear();
                chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("35.VTR"))
            {
                chart_GerilimLN.Series["VTR"].Points.Clear();
                chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false;
            }

            //enerji_enerji
            if (!ch_list.CheckedItems.Contains("34.KWh Import"))
            {
                chart_GerilimLN.Series["Import"].Points.Clear();
                chart_GerilimLN.Series["Import"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("35.KWh Export"))
            {
                chart_GerilimLN.Series["Export"].Points.Clear();
                chart_GerilimLN.Series["Export"].IsVisibleInLegend = false;
            }

            if (!ch_list.CheckedItems.Contains("36.KVArLh"))
            {
                chart_GerilimLN.Series["KVArLh"].Points.Clear();
                chart_GerilimLN.Series["KVArLh"].IsVisibleInLegend = false;
            }
            //enerji_reaktif
            if (!ch_list.CheckedItems.Contains("37.KVArCh"))
            {
                // This is the last check. After it, chart_GerilimLN keeps points only in series
                // whose entries are ticked, or in series that no block here covers.
                chart_GerilimLN.Series["KVArCh"].Points.Clear();
                chart_GerilimLN.Series["KVArCh"].IsVisibleInLegend = false;
            }
        }

        #endregion
    }
}
