/*
 * Manages a Windows Forms screen that shows logged meter readings on a set of charts, and it
 * manages a TCP connection to the device for that screen. The connection lives in the shared
 * settings object. Ethernet builds or replaces settings.client and caches the resolved host
 * addresses in remoteHost. ConnectCallback finishes the asynchronous connect on a pool thread. On
 * load, the form restores two saved date ranges from settings, gives every chart the same zoom and
 * scroll setup through grafik, and starts two timers. Chart_Kontrol clears each series of
 * chart_GerilimLN whose matching entry in ch_list is unchecked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

using iTextSharp.text.pdf;

namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {
        #region Tanımlamalar

        EnerjiTakipSistemi.Class.ClRegister Register = new Class.ClRegister();
        EnerjiTakipSistemi.Class.ClVersion Version = new Class.ClVersion();
        /// <summary>
        /// Ethernet uses this helper to switch the toolBaglanti status label between its connected
        /// and disconnected states.
        /// </summary>
        EnerjiTakipSistemi.Class.ClBaglantiDurum ClBaglantiDurum = new Class.ClBaglantiDurum();
        EnerjiTakipSistemi.Class.ClDbConnection DbConnection = new Class.ClDbConnection();
        private int globallength_guc;
        private int globallength_enerji;

        NetworkStream stream;
        Thread baslat, baslat1;
        ThreadStart baslatts1, baslatts2;
        /// <summary>
        /// Allocated once, at 255 bytes, when the form is constructed, and kept for the life of the
        /// form.
        /// </summary>
        private byte[] receive_buffer = new byte[255];
        int guc, enerji;


        string Enerji_Kayit_Suresi = "0", Kayit_Araligi_Saniye = "0", Kayit_Araligi_Dakika = "0";

        #endregion

        /// <summary>
        /// Properties.Settings.Default is one static instance, so settings.client, written in
        /// Ethernet, is the same object for any other code that reads these settings.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// Copied from static fields of other forms when this form is constructed; a later change
        /// to those statics does not reach these two fields.
        /// </summary>
        String Model = cihaz_giris.model;
        String KullaniciAdi = Kullanici_Giris.KullaniciAdi;

        /// <summary>
        /// Holds the addresses that settings.ETHID resolved to on the last connect attempt and is
        /// null until then. Ethernet compares it with a fresh lookup to notice when the host has
        /// moved.
        /// </summary>
        IPAddress[] remoteHost;

        private System.ComponentModel.IContainer components = null;
        private TabControl tabControl1;
        private TabPage log_grafik;
        private TabPage log_List;
        private Button btn_bilgOku;
        private Label lbl_EnerjiKayit;
        private CheckedListBox ch_list;
        private Chart chart_GerilimLN;
        private Button btn_tarihAra;
        private DateTimePicker dt2;
        private DateTimePicker dt1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem yakınlaştırToolStripMenuItem;
        private Label lbl_KayitAraligi;
        private Label label3;
        private Button srg;
        private CheckBox ch_OlayKayit;
        private CheckBox ch_EnerjiKayit;
        private NumericUpDown NmSaniye;
        private NumericUpDown Nm_EnerjiDakika;
        private CheckBox ch_chartEnerji;
        private CheckBox ch_chartOlay;
        private Label lbl_dk;
        private NumericUpDown Nm_DakikaKayit;
        private Label lbl_sn;
        private Panel panel2;
        private Panel panel1;
        private Label lbl_parametre;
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
        private Label lblSorguDurum;
        private System.Windows.Forms.Timer tmr_labl;
        private System.Windows.Forms.Timer tmr_sorgukontrol;
        private Button button1;
        private Label label1;
        private DateTimePicker dt_veri2;
        private DateTimePicker dt_veri1;
        private Button btn_excel;
        private Button button2;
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

        /// <summary>
        /// Only builds the controls; restoring dates and setting up the charts waits for the Load
        /// event.
        /// </summary>
        public RGTMTlog()
        {
            InitializeComponent();
        }

        #region connectcallback event
        /// <summary>
        /// Runs on a thread-pool thread when BeginConnect completes, and calls EndConnect on
        /// settings.client to finish the attempt. Any exception from a refused or failed connect is
        /// swallowed here, so the outcome is judged only in Ethernet, through Connected, after the
        /// wait.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                TcpClient client = (TcpClient)settings.client;
                client.EndConnect(ar);
            }
            catch { }
        }


        #endregion

        #region İlk Giriş
        /// <summary>
        /// Connects only when there is no cached address or the current client is not connected. In
        /// that case it makes a new IPv4 client, resolves settings.ETHID, starts an asynchronous
        /// connect and blocks for at most 5 seconds. If a connection is already up, it only checks
        /// whether the host now resolves differently, and it closes the client if so. The next call
        /// then sees Connected as false and reconnects.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                // Short-circuit matters here: when remoteHost is null, settings.client is not
                // read. remoteHost is assigned only after a client has been made in this branch,
                // so a non-null remoteHost means settings.client was set.
                if (remoteHost == null || settings.client.Connected == false)
                {
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID);
                    // 30000 ms bounds blocking reads on this client's stream; it does not limit
                    // the connect, which the WaitOne below bounds.
                    settings.client.ReceiveTimeout = 30000;
                    // BeginConnect with an address array tries the resolved addresses in turn. The
                    // client itself is passed as the state object.
                    IAsyncResult ar = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT), new AsyncCallback(ConnectCallback), settings.client);

                    // The handle is signaled when the attempt finishes, whether it succeeded or
                    // failed, so a true result alone does not mean connected.
                    bool result = ar.AsyncWaitHandle.WaitOne(5000, true);
                    // Checking Connected as well turns a finished but failed attempt into false. A
                    // refused port, for example, finishes well inside 5 s, so WaitOne returns true
                    // and Connected is false. A host that does not answer within 5000 ms gives
                    // false from WaitOne.
                    result = result && settings.client.Connected;
                    if (result == true)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }
                    if (result == false)
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        // Closing on failure leaves a client that is not connected, so the next
                        // call takes the reconnect branch with a fresh TcpClient.
                        settings.client.Close();
                    }
                }
                else
                {
                    // SequenceEqual compares elements in order, so the same addresses returned in
                    // a different order also count as a change and close the client. This branch
                    // closes without updating the status label.
                    if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID)))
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
        /// Load handler. Its order: allow cross-thread control access, limit the seconds field when
        /// an endpoint is set, configure the charts, restore the saved date ranges, then start the
        /// timers.
        /// </summary>
        private void RGTMTlog_Load(object sender, EventArgs e)
        {
            // This is a static Control property, so turning off the cross-thread access check
            // affects every control in the process, not only this form.
            CheckForIllegalCrossThreadCalls = false;
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            if (ip != "" & port != 0) { NmSaniye.Minimum = 10; }

            grafik();
            // Two separate saved ranges: dt_veri1/dt_veri2 and dt1/dt2 each come from their own
            // pair of settings. Assigning a DateTimePicker value outside its MinDate..MaxDate
            // throws ArgumentOutOfRangeException.
            dt_veri2.Value = settings.DateSorgu2;
            dt_veri1.Value = settings.DateSorgu1;

            dt1.Value = settings.DateSorguGrafik1;
            dt2.Value = settings.DateSorguGrafik2;

            // WinForms timers raise Tick on the UI thread, so neither timer can fire until Load
            // has returned.
            tmr_sorgukontrol.Enabled = true;
            tmrkontrol.Enabled = true;
            DiliCevir();
        }
        #endregion

        #region grafik

        /// <summary>
        /// Gives each of the eleven charts the same X-axis behaviour: labels rotated vertically,
        /// interval count that varies with width, no label auto-fit, a 15-pixel scrollbar, and
        /// drag-to-select zoom with auto-scroll.
        /// </summary>
        private void grafik()
        {
            // The area is reached both by the name "ChartArea1" and by index 0. Both halves of the
            // setup land on the same area only when the area with that name is the first one.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            // A user selection with the mouse combined with a zoomable ScaleView lets a drag
            // across the X axis zoom into that range. AutoScroll moves the view when the cursor
            // selection runs past the visible edge.
            System.Windows.Forms.DataVisualization.Charting.ChartArea ca = chart_Akim.ChartAreas[0];
            ca.AxisX.ScaleView.Zoomable = true;
            ca.CursorX.AutoScroll = true;
            chart_Akim.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            ca.CursorX.IsUserSelectionEnabled = true;

            // The same block as for chart_Akim follows for each remaining chart; only the chart
            // and the local name of the area change.
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca1 = chart_GerilimLN.ChartAreas[0];
            ca1.AxisX.ScaleView.Zoomable = true;
            ca1.CursorX.AutoScroll = true;
            ca1.CursorX.IsUserSelectionEnabled = true;

            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca2 = chart_GerilimLL.ChartAreas[0];
            ca2.AxisX.ScaleView.Zoomable = true;
            ca2.CursorX.AutoScroll = true;
            ca2.CursorX.IsUserSelectionEnabled = true;

            chart_power.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_power.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_power.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_power.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca3 = chart_power.ChartAreas[0];
            ca3.AxisX.ScaleView.Zoomable = true;
            ca3.CursorX.AutoScroll = true;
            ca3.CursorX.IsUserSelectionEnabled = true;

            chart_thdi.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca5 = chart_thdi.ChartAreas[0];
            ca5.AxisX.ScaleView.Zoomable = true;
            ca5.CursorX.AutoScroll = true;
            ca5.CursorX.IsUserSelectionEnabled = true;

            // chart_thdv gets the identical setup; a new chart needs its own block here to get
            // zoom and scroll.
            chart_thdv.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca6 = chart_thdv.ChartAreas[0];
            ca6.AxisX.ScaleView.Zoomable = true;
            ca6.CursorX.AutoScroll = true;
            ca6.CursorX.IsUserSelectionEnabled = true;

            chart_enerji.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca7 = chart_enerji.ChartAreas[0];
            ca7.AxisX.ScaleView.Zoomable = true;
            ca7.CursorX.AutoScroll = true;
            ca7.CursorX.IsUserSelectionEnabled = true;

            chart_aktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca9 = chart_aktif.ChartAreas[0];
            ca9.AxisX.ScaleView.Zoomable = true;
            ca9.CursorX.AutoScroll = true;
            ca9.CursorX.IsUserSelectionEnabled = true;

            chart_reaktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca10 = chart_reaktif.ChartAreas[0];
            ca10.AxisX.ScaleView.Zoomable = true;
            ca10.CursorX.AutoScroll = true;
            ca10.CursorX.IsUserSelectionEnabled = true;

            chart_frekans.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            System.Windows.Forms.DataVisualization.Charting.ChartArea ca11 = chart_frekans.ChartAreas[0];
            ca11.AxisX.ScaleView.Zoomable = true;
            ca11.CursorX.AutoScroll = true;
            ca11.CursorX.IsUserSelectionEnabled = true;

            chart_gorunur.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;

            // Last chart configured. Any chart not listed in this method keeps its designer
            // defaults for labels, zoom and scrolling.
            System.Windows.Forms.DataVisualization.Charting.ChartArea ca12 = chart_gorunur.ChartAreas[0];
            ca12.AxisX.ScaleView.Zoomable = true;
            ca12.CursorX.AutoScroll = true;
            ca12.CursorX.IsUserSelectionEnabled = true;
        }

        #endregion

        #region Chart Kontrol
        /// <summary>
        /// For each of the forty ch_list entries, numbered 0 to 39, that is not checked, it removes
        /// every point of the matching series on chart_GerilimLN and hides that series in the
        /// legend. Checked entries are left untouched: nothing here adds points or shows a legend
        /// entry again. The checks are independent, so their order does not matter, and every
        /// series named here must exist on chart_GerilimLN.
        /// </summary>
        private void Chart_Kontrol()
        {
            // Matching uses the exact item text, including the numeric prefix. If the list item
            // reads "0.VLN1 " or "VLN1", Contains is false and Gerilim_L1 is cleared on every
            // call.
            if (ch_list.CheckedItems.Contains("0.VLN1") == false)           
            {  chart_GerilimLN.Series["Gerilim_L1"].Points.Clear();
               chart_GerilimLN.Series["Gerilim_L1"].IsVisibleInLegend = false;
            }           
            if (ch_list.CheckedItems.Contains("1.VLN2") == false)             
            { chart_GerilimLN.Series["Gerilim_L2"].Points.Clear();
              chart_GerilimLN.Series["Gerilim_L2"].IsVisibleInLegend = false;
            }            
            if (ch_list.CheckedItems.Contains("2.VLN3") == false)          
            { chart_GerilimLN.Series["Gerilim_L3"].Points.Clear();
              chart_GerilimLN.Series["Gerilim_L3"].IsVisibleInLegend = false;  
            }           
            // Line-to-line voltages are on the same chart_GerilimLN, not chart_GerilimLL. In these
            // blocks the legend is hidden before clearing, which gives the same result as the
            // reverse order.
            if (ch_list.CheckedItems.Contains("6.VLL 1-2") == false)           
            { chart_GerilimLN.Series["Gerilim_L12"].IsVisibleInLegend = false;
              chart_GerilimLN.Series["Gerilim_L12"].Points.Clear();
            }        
            if (ch_list.CheckedItems.Contains("7.VLL 2-3") == false)          
            { chart_GerilimLN.Series["Gerilim_L23"].IsVisibleInLegend = false;
              chart_GerilimLN.Series["Gerilim_L23"].Points.Clear(); 
            }          
            if (ch_list.CheckedItems.Contains("8.VLL 3-1") == false)            
            { chart_GerilimLN.Series["Gerilim_L31"].IsVisibleInLegend = false;
              chart_GerilimLN.Series["Gerilim_L31"].Points.Clear(); 
            }           
            // Phase currents are also cleared from chart_GerilimLN; chart_Akim is not touched by
            // this method.
            if (ch_list.CheckedItems.Contains("3.ILN1") == false)         
            {chart_GerilimLN.Series["Akim_L1"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Akim_L1"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("4.ILN2") == false)          
            {chart_GerilimLN.Series["Akim_L2"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Akim_L2"].Points.Clear();
            }        
            if (ch_list.CheckedItems.Contains("5.ILN3") == false)          
            {chart_GerilimLN.Series["Akim_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Akim_L3"].Points.Clear(); 
            }      
            // Example: with only "0.VLN1" and "24.Total ILN" checked, Gerilim_L1 and Akim_Toplam
            // keep their points and the other thirty-eight series are emptied.
            if (ch_list.CheckedItems.Contains("24.Total ILN") == false)          
            {chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Akim_Toplam"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("9.W1") == false)           
            {chart_GerilimLN.Series["Aktif_Guc_L1"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Aktif_Guc_L1"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("10.W2") == false)           
            {chart_GerilimLN.Series["Aktif_Guc_L2"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Aktif_Guc_L2"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("11.W3") == false)           
            { chart_GerilimLN.Series["Aktif_Guc_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Aktif_Guc_L3"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("25.Total Watt") == false)         
            {chart_GerilimLN.Series["Aktif_Guc_Toplam"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Aktif_Guc_Toplam"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("12.VAr1") == false)          
            {chart_GerilimLN.Series["Reaktif_Guc_L1"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Reaktif_Guc_L1"].Points.Clear(); 
            }        
            if (ch_list.CheckedItems.Contains("13.VAr2") == false)              
            {chart_GerilimLN.Series["Reaktif_Guc_L2"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Reaktif_Guc_L2"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("14.VAr3") == false)            
            {chart_GerilimLN.Series["Reaktif_Guc_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Reaktif_Guc_L3"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("26.Total kVAr") == false)          
            {chart_GerilimLN.Series["Reaktif_Guc_Toplam"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Reaktif_Guc_Toplam"].Points.Clear();
            }           
            if (ch_list.CheckedItems.Contains("15.VA1") == false)             
            {chart_GerilimLN.Series["Gorunur_Guc_L1"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Gorunur_Guc_L1"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("16.VA2") == false)          
            {chart_GerilimLN.Series["Gorunur_Guc_L2"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Gorunur_Guc_L2"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("17.VA3") == false)            
            {chart_GerilimLN.Series["Gorunur_Guc_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Gorunur_Guc_L3"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("27.Total VA") == false)           
            {chart_GerilimLN.Series["Gorunur_Guc_Toplam"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Gorunur_Guc_Toplam"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("18.PF1") == false)              
            {chart_GerilimLN.Series["Power_Faktor_L1"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Power_Faktor_L1"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("19.PF2") == false)             
            {chart_GerilimLN.Series["Power_Faktor_L2"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Power_Faktor_L2"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("20.PF3") == false)             
            {chart_GerilimLN.Series["Power_Faktor_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Power_Faktor_L3"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("21.Hz1") == false)          
            {chart_GerilimLN.Series["Frekans_L1"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Frekans_L1"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("22.Hz2") == false)          
            {chart_GerilimLN.Series["Frekans_L2"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Frekans_L2"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("23.Hz3") == false)             
            {chart_GerilimLN.Series["Frekans_L3"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Frekans_L3"].Points.Clear(); 
            }         
            if (ch_list.CheckedItems.Contains("28.V-THD1") == false)           
            {chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["THDV_L1"].Points.Clear();
            }          
            if (ch_list.CheckedItems.Contains("29.V-THD2") == false)         
            {chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["THDV_L2"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("30.V-THD3") == false)             
            {chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["THDV_L3"].Points.Clear(); 
            }          
            if (ch_list.CheckedItems.Contains("31.I-THD1") == false)          
            {chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["THDI_L1"].Points.Clear();
            }            
            if (ch_list.CheckedItems.Contains("32.I-THD2") == false)           
            { chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;  
              chart_GerilimLN.Series["THDI_L2"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("33.I-THD3") == false)           
            {chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["THDI_L3"].Points.Clear(); 
            }                      
            // Entries 38 and 39 are checked before 34 to 37. Each test stands alone, so this order
            // has no effect on the result.
            if (ch_list.CheckedItems.Contains("38.CTR") == false)          
            {chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["CTR"].Points.Clear(); 
            }
            if (ch_list.CheckedItems.Contains("39.VTR") == false)             
            {chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["VTR"].Points.Clear(); 
            }
            // The energy counter entries also map to series on chart_GerilimLN; chart_enerji is
            // left as it is.
            if (ch_list.CheckedItems.Contains("34.KWh Import") == false)             
            {chart_GerilimLN.Series["Import"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["Import"].Points.Clear(); 
            }           
            if (ch_list.CheckedItems.Contains("35.KWh Export") == false)           
            {chart_GerilimLN.Series["Export"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["Export"].Points.Clear(); 
            }            
            if (ch_list.CheckedItems.Contains("36.KVArLh") == false)          
            {chart_GerilimLN.Series["KVArLh"].IsVisibleInLegend = false;  
             chart_GerilimLN.Series["KVArLh"].Points.Clear(); 
            }
            if (ch_list.CheckedItems.Contains("37.KVArCh") == false)            
            {chart_GerilimLN.Series["KVArCh"].IsVisibleInLegend = false; 
             chart_GerilimLN.Series["KVArCh"].Points.Clear();
            }           
        }
        #endregion
    }
}
