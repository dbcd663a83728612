/*
 * Backs a Windows Forms window that plots logged measurements over time and lets the user pick
 * which series stay on the chart. On load it reads the Ethernet address and port, sets up every
 * chart's X axis for vertical labels, zooming and scrolling, sets both date pickers to the current
 * time and starts the query timer. Chart_Kontrol works from the checked-list box ch_list: for each
 * entry that is not checked, it clears the matching named series on chart_GerilimLN and hides it
 * from the legend. The model and user name are copied from static members once, when the form is
 * constructed.
 */
using EnerjiTakipSistemi.Class;
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Sockets;
using System.Net;
using System.Threading;
using System.Data.SqlClient;
using EnerjiTakip.Model;
namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : Form
    {

        ClDbConnection DbConnection = new ClDbConnection();
        ClRegister Register = new ClRegister();

        public int global_length;
        public int globallength_enerji;

        private NetworkStream stream;
        private TcpClient client;

        Thread baslat;
        Thread baslat1;

        ThreadStart baslatts1;
        ThreadStart baslatts2;

        private IPAddress[] remoteHost;

        int guc;
        int enerji;

        string Enerji_Kayit_Suresi = "0";
        string Kayit_Araligi_Saniye = "0";
        string Kayit_Araligi_Dakika = "0";

        /// <summary>
        /// Fresh instance made with the form; Load reads the Ethernet address and port from it.
        /// </summary>
        Baglanti_Ayarlari Baglanti_Ayarlari = new Baglanti_Ayarlari();

        /// <summary>
        /// Fixed 255-byte buffer, allocated once per form instance and reused for the form's
        /// lifetime.
        /// </summary>
        byte[] receive_buffer = new byte[255];


        /// <summary>
        /// Field initializers run when the form is constructed, so a later change to
        /// cihaz_giris.model is not seen by this form.
        /// </summary>
        string Model = cihaz_giris.model;

        /// <summary>
        /// Captured at construction in the same way as Model, so it keeps the user name that was
        /// current when this window was opened.
        /// </summary>
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;

        Properties.Settings settings = Properties.Settings.Default;
        
        public Tpm_mt_log()
        {
            // Creates the designer controls; the charts, ch_list, NmSaniye, the date pickers and
            // tmr_sorgukontrol that Load and Chart_Kontrol use exist only after this call.
            InitializeComponent();
        }
      
        /// <summary>
        /// Runs once when the form is first shown: it adjusts the seconds control from the
        /// connection settings, configures the charts, resets the date pickers and only then turns
        /// on the query timer.
        /// </summary>
        private void Tpm_mt_log_Load(object sender, EventArgs e)
        {
            string ETH_ID = Baglanti_Ayarlari.Eth_ID;
            // Convert.ToInt16 throws OverflowException for a value above 32767, so a port outside
            // the 16-bit signed range stops Load here before any chart is configured.
            int ETH_Port = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);

            // The non-short-circuit & evaluates both comparisons, which has no effect here because
            // neither has side effects; both an address and a nonzero port are needed, e.g.
            // address set but port 0 leaves NmSaniye at its designer minimum.
            if (ETH_ID != "" & ETH_Port != 0)
            {
                // If the control's current Value is below 10, NumericUpDown raises it to the new
                // minimum, e.g. a value of 5 becomes 10.
                NmSaniye.Minimum = 10;
            }
            // Axis styling must be applied before any data is drawn, so it runs before the timer
            // is enabled.
            grafik();
            // Both pickers start at the current time rather than their designer defaults.
            dt_veri2.Value = DateTime.Now;
            dt2.Value = DateTime.Now;
            // Enabled last, after the charts and pickers are ready.
            tmr_sorgukontrol.Enabled = true;
            DiliCevir();
        }
        
        /// <summary>
        /// Applies the same X-axis setup to each of the eleven charts: vertical labels, a variable
        /// label count, zooming by mouse selection and a scrollbar once the view is zoomed.
        /// </summary>
        void grafik()
        {

            #region Akim_Chart
            // Rotates labels to vertical so long date-time texts do not overlap on a dense axis.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            // Lets the chart vary how many labels it places as the visible range changes, which
            // matters after zooming in.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            // With auto-fit on, the chart would pick its own label angle and font and could
            // override the fixed -90 angle above.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            // Labels are configured through the area named ChartArea1 and zooming through index 0;
            // this assumes the first area is the one named ChartArea1, otherwise the two groups of
            // settings land on different areas.
            ChartArea myArea = chart_Akim.ChartAreas[0];
            // Together with IsUserSelectionEnabled, dragging across the X axis selects a range and
            // zooms the view to it.
            myArea.AxisX.ScaleView.Zoomable = true;
            // Scrolls the view when a selection is dragged past the visible edge.
            myArea.CursorX.AutoScroll = true;
            // Scrollbar thickness in pixels; it only appears once the axis is zoomed in.
            chart_Akim.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            myArea.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region GerilimLN_Chart
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;


            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            // Here the scrollbar is sized before the area reference is taken; the order is
            // immaterial because both address the same area under the precondition noted for the
            // first chart.
            ChartArea myArea_1 = chart_GerilimLN.ChartAreas[0];
            myArea_1.AxisX.ScaleView.Zoomable = true;
            myArea_1.CursorX.AutoScroll = true;
            myArea_1.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region GerilimLL_Chart
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_GerilimLL.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_2 = chart_GerilimLL.ChartAreas[0];
            myArea_2.AxisX.ScaleView.Zoomable = true;
            myArea_2.CursorX.AutoScroll = true;
            myArea_2.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region power_Chart
            // Same axis setup for the power chart; each block is independent, so a setting changed
            // for one chart does not carry over to the others.
            chart_power.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_power.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_power.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_power.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_3 = chart_power.ChartAreas[0];
            myArea_3.AxisX.ScaleView.Zoomable = true;
            myArea_3.CursorX.AutoScroll = true;
            myArea_3.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region THDİ_Chart
            chart_thdi.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_thdi.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_thdi.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_4 = chart_thdi.ChartAreas[0];
            myArea_4.AxisX.ScaleView.Zoomable = true;
            myArea_4.CursorX.AutoScroll = true;
            myArea_4.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region THDV_Chart
            chart_thdv.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_thdv.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_thdv.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_5 = chart_thdv.ChartAreas[0];
            myArea_5.AxisX.ScaleView.Zoomable = true;
            myArea_5.CursorX.AutoScroll = true;
            myArea_5.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region Enerji_Chart
            // The energy chart gets identical axis settings; nothing here sets its Y axis or
            // series, so those come from the designer.
            chart_enerji.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_enerji.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_enerji.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_6= chart_enerji.ChartAreas[0];
            myArea_6.AxisX.ScaleView.Zoomable = true;
            myArea_6.CursorX.AutoScroll = true;
            myArea_6.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region Aktif_Chart
            chart_aktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_aktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_aktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_7 = chart_aktif.ChartAreas[0];
            myArea_7.AxisX.ScaleView.Zoomable = true;
            myArea_7.CursorX.AutoScroll = true;
            myArea_7.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region Reaktif_Chart
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_reaktif.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_reaktif.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_8 = chart_reaktif.ChartAreas[0];
            myArea_8.AxisX.ScaleView.Zoomable = true;
            myArea_8.CursorX.AutoScroll = true;
            myArea_8.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region Frekans_Chart
            chart_frekans.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_frekans.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_frekans.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_9 = chart_frekans.ChartAreas[0];
            myArea_9.AxisX.ScaleView.Zoomable = true;
            myArea_9.CursorX.AutoScroll = true;
            myArea_9.CursorX.IsUserSelectionEnabled = true;
            #endregion

            #region Gorunur_Chart
            // Last of the eleven blocks; nothing loops over the form's charts, so a chart added to
            // the form needs its own block here to get zooming and vertical labels.
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.LabelStyle.Angle = -90;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chart_gorunur.ChartAreas["ChartArea1"].AxisX.IsLabelAutoFit = false;

            chart_gorunur.ChartAreas["ChartArea1"].AxisX.ScrollBar.Size = 15;
            ChartArea myArea_10 = chart_gorunur.ChartAreas[0];
            myArea_10.AxisX.ScaleView.Zoomable = true;
            myArea_10.CursorX.AutoScroll = true;
            myArea_10.CursorX.IsUserSelectionEnabled = true;
            #endregion
        }
        /// <summary>
        /// Removes the data of every series whose list entry is unchecked and hides that series
        /// from the legend. A checked entry is left as it is: its points are not reloaded and its
        /// legend visibility is not turned back on here.
        /// </summary>
        void Chart_Kontrol()

        {
            #region GerilimLN
            // CheckedItems.Contains compares each checked item with this exact text, including the
            // number prefix, dot and spaces, so renaming a list entry breaks the match and the
            // series is always treated as unchecked.
            if (!ch_list.CheckedItems.Contains("0.VLN1"))
            {
                // Points are cleared before the legend entry is hidden; an empty series draws
                // nothing, so together these remove the series from view while it remains in the
                // collection.
                chart_GerilimLN.Series["Gerilim_L1"].Points.Clear();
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
            // The line-to-line entries 6 to 8 map to the series Gerilim_L12, Gerilim_L23 and
            // Gerilim_L31 on the same chart as the line-to-neutral voltages.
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
            #endregion

            #region Akım
            // Current series are also looked up on chart_GerilimLN; the SeriesCollection indexer
            // throws for a name that chart does not contain.
            if (!ch_list.CheckedItems.Contains("3.ILN1"))
            {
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
            // The number prefix is part of the list text, not the order of these checks: the total
            // current is entry 24 while the per-phase currents are 3 to 5.
            if (!ch_list.CheckedItems.Contains("24.Total ILN"))
            {
                chart_GerilimLN.Series["Akim_Toplam"].Points.Clear();
                chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false;
            }
            #endregion

            #region Aktif Guc
            // Active power per phase is entries 9 to 11, with its total at entry 25, and each maps
            // to its own Aktif_Guc series.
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
            #endregion

            #region Reaktif Guc
            // Reactive power follows the same pattern: phases at entries 12 to 14, total at entry
            // 26.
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
            #endregion

            #region Gorunur Guc
            // Apparent power phases are entries 15 to 17 and the total is entry 27.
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
            #endregion

            #region Power Faktor
            // Power factor has three per-phase entries (18 to 20) and no total entry, so only
            // three series are handled in this group.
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
            #endregion

            #region Frekans
            // Frequency is checked per phase, entries 21 to 23, each with its own series.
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
            #endregion
            #region THDV
            // Voltage THD entries 28 to 30 map to THDV_L1 to THDV_L3.
            if (!ch_list.CheckedItems.Contains("28.V-THD1"))
            {
                chart_GerilimLN.Series["THDV_L1"].Points.Clear();
                chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;
            }
            if (!ch_list.CheckedItems.Contains("29.V-THD2"))
            {
                chart_GerilimLN.Series["THDV_L2"].Points.Clear();
                chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;
            }
            if (!ch_list.CheckedItems.Contains("30.V-THD3"))
            {
                chart_GerilimLN.Series["THDV_L3"].Points.Clear();
                chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;
            }
            #endregion
            #region THDI
            // Current THD entries 31 to 33 map to THDI_L1 to THDI_L3.
            if (!ch_list.CheckedItems.Contains("31.I-THD1"))
            {
                chart_GerilimLN.Series["THDI_L1"].Points.Clear();
                chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;
            }
            if (!ch_list.CheckedItems.Contains("32.I-THD2"))
            {
                chart_GerilimLN.Series["THDI_L2"].Points.Clear();
                chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;
            }
            if (!ch_list.CheckedItems.Contains("33.I-THD3"))
            {
                chart_GerilimLN.Series["THDI_L3"].Points.Clear();
                chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;
            }
            #endregion
            #region TRANSFORMATOR ORANLARI
            // CTR and VTR are entries 38 and 39; their series names are the bare abbreviations,
            // without the prefix used for the other groups.
            if (!ch_list.CheckedItems.Contains("38.CTR"))
            {
                chart_GerilimLN.Series["CTR"].Points.Clear();
                chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;
            }
            if (!ch_list.CheckedItems.Contains("39.VTR"))
            {
                chart_GerilimLN.Series["VTR"].Points.Clear();
                chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false;
            }
            #endregion

            #region
            // Energy counters, entries 34 to 37, map to the series Import, Export, KVArLh and
            // KVArCh.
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
            if (!ch_list.CheckedItems.Contains("37.KVArCh"))
            {
                // Last of the checks; each unchecked entry is handled on its own, so clearing one
                // series never touches another.
                chart_GerilimLN.Series["KVArCh"].Points.Clear();
                chart_GerilimLN.Series["KVArCh"].IsVisibleInLegend = false;
            }
            #endregion
        }
    }
}
