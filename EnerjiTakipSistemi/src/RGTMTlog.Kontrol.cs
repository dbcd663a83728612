/*
 * Two helpers of the logging form that prepare its display for a new selection. One wipes every
 * measurement series on `chart_GerilimLN` and hides each of them from the legend. The other reads
 * the items ticked in `ch_list` and, for each one, reveals the matching `grid_log` column and
 * gives it a localized header with its unit. Both helpers work only on shared form controls and
 * keep no state of their own. Column hiding and chart refilling happen outside these methods.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Windows.Forms.VisualStyles;
namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {
        /// <summary>
        /// Resets the chart to an empty, legend-free state. Afterwards each listed series holds
        /// zero points and shows no legend entry. A series only reappears once points are added
        /// again and `IsVisibleInLegend` is set back to true.
        /// </summary>
        private void Chart_EnerjiKontrol()
        {
            // Despite the chart's name, it carries every measured quantity, not only
            // line-to-neutral voltage. Each series is handled with the same pair of calls: clear
            // its points, then drop its legend entry.
            this.chart_GerilimLN.Series["Gerilim_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gerilim_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gerilim_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L3"].IsVisibleInLegend = false;
            // The line-to-line voltage series (L12, L23, L31) live on the same chart as the phase
            // voltages above.
            this.chart_GerilimLN.Series["Gerilim_L12"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L12"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gerilim_L23"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L23"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gerilim_L31"].Points.Clear();
            this.chart_GerilimLN.Series["Gerilim_L31"].IsVisibleInLegend = false;
            // The current series, including the summed total, are reset on the same chart as the
            // voltages.
            this.chart_GerilimLN.Series["Akim_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Akim_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Akim_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Akim_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Akim_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Akim_L3"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Akim_Toplam"].Points.Clear();
            this.chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false;
            // The active, reactive and apparent power series each have three per-phase series plus
            // a total, so sixteen series are reset from here to `Gorunur_Guc_Toplam`.
            this.chart_GerilimLN.Series["Aktif_Guc_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Aktif_Guc_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Aktif_Guc_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Aktif_Guc_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Aktif_Guc_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Aktif_Guc_L3"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Aktif_Guc_Toplam"].Points.Clear();
            this.chart_GerilimLN.Series["Aktif_Guc_Toplam"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Reaktif_Guc_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Reaktif_Guc_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Reaktif_Guc_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Reaktif_Guc_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Reaktif_Guc_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Reaktif_Guc_L3"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Reaktif_Guc_Toplam"].Points.Clear();
            this.chart_GerilimLN.Series["Reaktif_Guc_Toplam"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gorunur_Guc_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Gorunur_Guc_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gorunur_Guc_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Gorunur_Guc_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gorunur_Guc_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Gorunur_Guc_L3"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Gorunur_Guc_Toplam"].Points.Clear();
            this.chart_GerilimLN.Series["Gorunur_Guc_Toplam"].IsVisibleInLegend = false;
            // Power factor has per-phase series only. No total series is cleared for it.
            this.chart_GerilimLN.Series["Power_Faktor_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Power_Faktor_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Power_Faktor_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Power_Faktor_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Power_Faktor_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Power_Faktor_L3"].IsVisibleInLegend = false;
            // The per-phase frequency series are cleared here.
            this.chart_GerilimLN.Series["Frekans_L1"].Points.Clear();
            this.chart_GerilimLN.Series["Frekans_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Frekans_L2"].Points.Clear();
            this.chart_GerilimLN.Series["Frekans_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["Frekans_L3"].Points.Clear();
            this.chart_GerilimLN.Series["Frekans_L3"].IsVisibleInLegend = false;
            // The harmonic series come next: three for voltage (`THDV`) and three for current
            // (`THDI`).
            this.chart_GerilimLN.Series["THDV_L1"].Points.Clear();
            this.chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["THDV_L2"].Points.Clear();
            this.chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["THDV_L3"].Points.Clear();
            this.chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["THDI_L1"].Points.Clear();
            this.chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["THDI_L2"].Points.Clear();
            this.chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["THDI_L3"].Points.Clear();
            this.chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;
            // The `CTR` and `VTR` series are single series with no phase split. They are cleared
            // last, like the rest.
            this.chart_GerilimLN.Series["CTR"].Points.Clear();
            this.chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;
            this.chart_GerilimLN.Series["VTR"].Points.Clear();
            this.chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false;

        }

        /// <summary>
        /// Shows one grid column for each ticked checklist item and relabels it in the current
        /// language from `Lang.LangTur`. The method only ever sets `Visible` to true. A column
        /// whose item is unticked keeps whatever visibility it already had, so columns have to be
        /// hidden beforehand for unticking to take effect. Each `if` is independent, so their order
        /// does not matter and any number of items may be ticked at once.
        /// </summary>
        private void Grid_Kontrol()
        {
            // Items are matched as whole strings, numeric prefix included (for example
            // `"0.VLN1"`). If an item's text changes, its column silently stays as it was.
            // Visibility is set through the column name, while the header is set through a fixed
            // index. Here `Gerilim_L1` is assumed to sit at index 4, so the name and the index
            // must keep pointing at the same column.
            if (ch_list.CheckedItems.Contains("0.VLN1"))
            {
                grid_log.Columns["Gerilim_L1"].Visible = true;
                grid_log.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
            }
            if (ch_list.CheckedItems.Contains("1.VLN2"))
            {
                grid_log.Columns["Gerilim_L2"].Visible = true;
                grid_log.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
            }
            if (ch_list.CheckedItems.Contains("2.VLN3"))
            {
                grid_log.Columns["Gerilim_L3"].Visible = true;
                grid_log.Columns[6].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
            }
            // The checklist numbers and the grid indices differ. Item `6.VLL 1-2` maps to column
            // 11, because column 10 holds the total current.
            if (ch_list.CheckedItems.Contains("6.VLL 1-2"))
            {
                grid_log.Columns["Gerilim_L12"].Visible = true;
                grid_log.Columns[11].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
            }
            if (ch_list.CheckedItems.Contains("7.VLL 2-3"))
            {
                grid_log.Columns["Gerilim_L23"].Visible = true;
                grid_log.Columns[12].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
            }
            if (ch_list.CheckedItems.Contains("8.VLL 3-1"))
            {
                grid_log.Columns["Gerilim_L31"].Visible = true;
                grid_log.Columns[13].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
            }
            // Current columns sit at indices 7–9, between the phase voltages (4–6) and the
            // line-to-line voltages (11–13).
            if (ch_list.CheckedItems.Contains("3.ILN1"))
            {
                grid_log.Columns["Akim_L1"].Visible = true;
                grid_log.Columns[7].HeaderText = Lang.LangTur.Akim + " L1 (A)";
            }
            if (ch_list.CheckedItems.Contains("4.ILN2"))
            {
                grid_log.Columns["Akim_L2"].Visible = true;
                grid_log.Columns[8].HeaderText = Lang.LangTur.Akim + " L2 (A)";
            }
            if (ch_list.CheckedItems.Contains("5.ILN3"))
            {
                grid_log.Columns["Akim_L3"].Visible = true;
                grid_log.Columns[9].HeaderText = Lang.LangTur.Akim + " L3 (A)";
            }
            // The total-current header is built from two localized words plus the unit. With the
            // words "Akim" and "Toplam", for example, it reads "Akim Toplam (A)".
            if (ch_list.CheckedItems.Contains("24.Total ILN"))
            {
                grid_log.Columns["Akim_Toplam"].Visible = true;
                grid_log.Columns[10].HeaderText = Lang.LangTur.Akim + " " + Lang.LangTur.Toplam+ " (A)";
            }
            // Active power uses indices 14–16 for L1–L3 and 17 for the total. Reactive power
            // follows at 18–21 and apparent power at 22–25, in the same per-phase-then-total
            // layout.
            if (ch_list.CheckedItems.Contains("9.W1"))
            {
                grid_log.Columns["Aktif_Guc_L1"].Visible = true;
                grid_log.Columns[14].HeaderText = Lang.LangTur.AktifGuc + " L1 (W)";
            }
            if (ch_list.CheckedItems.Contains("10.W2"))
            {
                grid_log.Columns["Aktif_Guc_L2"].Visible = true;
                grid_log.Columns[15].HeaderText = Lang.LangTur.AktifGuc + " L2 (W)";
            }
            if (ch_list.CheckedItems.Contains("11.W3"))
            {
                grid_log.Columns["Aktif_Guc_L3"].Visible = true;
                grid_log.Columns[16].HeaderText = Lang.LangTur.AktifGuc + " L3 (W)";
            }
            if (ch_list.CheckedItems.Contains("25.Total Watt"))
            {
                grid_log.Columns["Aktif_Guc_Toplam"].Visible = true;
                grid_log.Columns[17].HeaderText = Lang.LangTur.AktifGuc + " "+ Lang.LangTur.Toplam + " (W)";
            }
            if (ch_list.CheckedItems.Contains("12.VAr1"))
            {
                grid_log.Columns["Reaktif_Guc_L1"].Visible = true;
                grid_log.Columns[18].HeaderText = Lang.LangTur.ReaktifGuc + " L1 (VAr)";
            }
            if (ch_list.CheckedItems.Contains("13.VAr2"))
            {
                grid_log.Columns["Reaktif_Guc_L2"].Visible = true;
                grid_log.Columns[19].HeaderText = Lang.LangTur.ReaktifGuc + " L2 (VAr)";
            }
            if (ch_list.CheckedItems.Contains("14.VAr3"))
            {
                grid_log.Columns["Reaktif_Guc_L3"].Visible = true;
                grid_log.Columns[20].HeaderText = Lang.LangTur.ReaktifGuc + " L3 (VAr)";
            }
            // This total-reactive header gets the unit "(VAr)" from the string below. The item's
            // own text is not used to build the header.
            if (ch_list.CheckedItems.Contains("26.Total kVAr"))
            {
                grid_log.Columns["Reaktif_Guc_Toplam"].Visible = true;
                grid_log.Columns[21].HeaderText = Lang.LangTur.ReaktifGuc + " " + Lang.LangTur.Toplam + " (VAr)";
            }
            if (ch_list.CheckedItems.Contains("15.VA1"))
            {
                grid_log.Columns["Gorunur_Guc_L1"].Visible = true;
                grid_log.Columns[22].HeaderText = Lang.LangTur.GorunurGuc + " L1 (VA)";
            }
            if (ch_list.CheckedItems.Contains("16.VA2"))
            {
                grid_log.Columns["Gorunur_Guc_L2"].Visible = true;
                grid_log.Columns[23].HeaderText = Lang.LangTur.GorunurGuc + " L2 (VA)";
            }
            if (ch_list.CheckedItems.Contains("17.VA3"))
            {
                grid_log.Columns["Gorunur_Guc_L3"].Visible = true;
                grid_log.Columns[24].HeaderText = Lang.LangTur.GorunurGuc + " L3 (VA)";
            }
            if (ch_list.CheckedItems.Contains("27.Total VA"))
            {
                grid_log.Columns["Gorunur_Guc_Toplam"].Visible = true;
                grid_log.Columns[25].HeaderText = Lang.LangTur.GorunurGuc + " " + Lang.LangTur.Toplam + " (VA)";
            }
            // The power factor columns come last in the grid, at indices 37–39, even though they
            // are checked before frequency. Their headers carry no unit.
            if (ch_list.CheckedItems.Contains("18.PF1"))
            {
                grid_log.Columns["Power_Faktor_L1"].Visible = true;
                grid_log.Columns[37].HeaderText = Lang.LangTur.PowerFaktor + " L1";
            }
            if (ch_list.CheckedItems.Contains("19.PF2"))
            {
                grid_log.Columns["Power_Faktor_L2"].Visible = true;
                grid_log.Columns[38].HeaderText = Lang.LangTur.PowerFaktor + " L2";
            }
            if (ch_list.CheckedItems.Contains("20.PF3"))
            {
                grid_log.Columns["Power_Faktor_L3"].Visible = true;
                grid_log.Columns[39].HeaderText = Lang.LangTur.PowerFaktor + " L3";
            }
            // Frequency occupies indices 26–28, directly after the apparent-power total at 25.
            if (ch_list.CheckedItems.Contains("21.Hz1"))
            {
                grid_log.Columns["Frekans_L1"].Visible = true;
                grid_log.Columns[26].HeaderText = Lang.LangTur.Frekans + " L1 (Hz)";
            }
            if (ch_list.CheckedItems.Contains("22.Hz2"))
            {
                grid_log.Columns["Frekans_L2"].Visible = true;
                grid_log.Columns[27].HeaderText = Lang.LangTur.Frekans + " L2 (Hz)";
            }
            if (ch_list.CheckedItems.Contains("23.Hz3"))
            {
                grid_log.Columns["Frekans_L3"].Visible = true;
                grid_log.Columns[28].HeaderText = Lang.LangTur.Frekans + " L3 (Hz)";
            }
            // Harmonic headers join the localized harmonic word and the localized quantity word,
            // and add no unit. Voltage THD takes indices 29–31.
            if (ch_list.CheckedItems.Contains("28.V-THD 1"))
            {
                grid_log.Columns["THDV_L1"].Visible = true;
                grid_log.Columns[29].HeaderText = Lang.LangTur.Harmonik +" "+Lang.LangTur.Gerilim+" L1";
            }
            if (ch_list.CheckedItems.Contains("29.V-THD 2"))
            {
                grid_log.Columns["THDV_L2"].Visible = true;
                grid_log.Columns[30].HeaderText = Lang.LangTur.Harmonik + " "+ Lang.LangTur.Gerilim + " L2";
            }
            if (ch_list.CheckedItems.Contains("30.V-THD 3"))
            {
                grid_log.Columns["THDV_L3"].Visible = true;
                grid_log.Columns[31].HeaderText = Lang.LangTur.Harmonik + " "+ Lang.LangTur.Gerilim + " L3";
            }
            // Current THD takes indices 32–34.
            if (ch_list.CheckedItems.Contains("31.I-THD 1"))
            {
                grid_log.Columns["THDI_L1"].Visible = true;
                grid_log.Columns[32].HeaderText = Lang.LangTur.Harmonik + " "+ Lang.LangTur.Akim + " L1";
            }
            if (ch_list.CheckedItems.Contains("32.I-THD 2"))
            {
                grid_log.Columns["THDI_L2"].Visible = true;
                grid_log.Columns[33].HeaderText = Lang.LangTur.Harmonik + " "+ Lang.LangTur.Akim + " L2";
                
            }
            if (ch_list.CheckedItems.Contains("33.I-THD 3"))
            {
                grid_log.Columns["THDI_L3"].Visible = true;
                grid_log.Columns[34].HeaderText = Lang.LangTur.Harmonik +" "+ Lang.LangTur.Akim + " L3";
            }
            // The `CTR` and `VTR` headers are just the localized transformer names, with no phase
            // or unit, at indices 35 and 36.
            if (ch_list.CheckedItems.Contains("34.CTR"))
            {
                grid_log.Columns["CTR"].Visible = true;
                grid_log.Columns[35].HeaderText = Lang.LangTur.AkimTrafo;
            }
            if (ch_list.CheckedItems.Contains("35.VTR"))
            {
                grid_log.Columns["VTR"].Visible = true;
                grid_log.Columns[36].HeaderText = Lang.LangTur.GerilimTrafo;
            }
        }








    }
}
