/*
 * Resets the energy chart and shows log-grid columns according to the measurement items checked in
 * the list box, as part of the Tpm_mt_log form. Chart_EnerjiKontrol empties every named series on
 * chart_GerilimLN and removes each from the legend, so the chart starts with no plotted data.
 * Grid_Kontrol reads ch_list.CheckedItems and, for each matching item text, makes the related
 * grid_log column visible and gives it a header built from a localized LangTur word plus phase and
 * unit. Neither method touches the data source; they only change display state on controls shared
 * across the form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Lang;
using System.Windows.Forms.DataVisualization.Charting;
namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each series is reached through the chart's name indexer, so every name below must exist
        /// in chart_GerilimLN.Series or the lookup throws before the remaining series are reset.
        /// Clearing points and hiding the legend entry are done together for each series, so
        /// afterwards none of them draws anything or shows in the legend.
        /// </summary>
        private void Chart_EnerjiKontrol()
        {
            // Phase-to-neutral voltage series, one per phase; Points.Clear drops all plotted
            // values but keeps the series and its settings such as colour and chart type.
            chart_GerilimLN.Series["Gerilim_LN_L1"].Points.Clear();
            // With IsVisibleInLegend set to false, the series stays off the legend even once
            // points are added again; code that plots a series later has to turn this flag back on
            // if the entry should appear.
            chart_GerilimLN.Series["Gerilim_LN_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gerilim_LN_L2"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_LN_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gerilim_LN_L3"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_LN_L3"].IsVisibleInLegend = false;

            // Line-to-line voltage series follow the same clear-and-hide pair; the names end in
            // L12, L23 and L31, while the grid columns use Gerilim_L12 style names.
            chart_GerilimLN.Series["Gerilim_LL_L12"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_LL_L12"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gerilim_LL_L23"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_LL_L23"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gerilim_LL_L31"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_LL_L31"].IsVisibleInLegend = false;

            // Current series, three per phase plus a total; the same reset applies, so each series
            // is handled the same way whatever its unit.
            chart_GerilimLN.Series["Akim_L1"].Points.Clear();
            chart_GerilimLN.Series["Akim_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Akim_L2"].Points.Clear();
            chart_GerilimLN.Series["Akim_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Akim_L3"].Points.Clear();
            chart_GerilimLN.Series["Akim_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Akim_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Aktif_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Aktif_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Aktif_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Aktif_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_Toplam"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Reaktif_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Reaktif_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Reaktif_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Reaktif_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_Toplam"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gorunur_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gorunur_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gorunur_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Gorunur_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_Toplam"].IsVisibleInLegend = false;

            // Power-factor series have no total series, unlike the current and power groups above,
            // so only three names appear here.
            chart_GerilimLN.Series["Power_Faktor_L1"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Power_Faktor_L2"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Power_Faktor_L3"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Frekans_L1"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Frekans_L2"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["Frekans_L3"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDV_L1"].Points.Clear();
            chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDV_L2"].Points.Clear();
            chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDV_L3"].Points.Clear();
            chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDI_L1"].Points.Clear();
            chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDI_L2"].Points.Clear();
            chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["THDI_L3"].Points.Clear();
            chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;

            // The last two series, CTR and VTR, are reset as well, so every series named in
            // Grid_Kontrol also has a matching series cleared here.
            chart_GerilimLN.Series["CTR"].Points.Clear();
            chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;

            chart_GerilimLN.Series["VTR"].Points.Clear();
            chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false;

        }
        #region Grid_Kontrol
        /// <summary>
        /// Only turns columns on: an item that is not checked leaves its column's Visible and
        /// HeaderText as they already were, so hiding columns has to happen elsewhere before this
        /// runs. Each test compares the exact item text, including the numeric prefix, dot and any
        /// spaces, so an item renamed in ch_list silently stops matching.
        /// </summary>
        private void Grid_Kontrol()
        {
            /*************************GERİLİM********************/
            if (ch_list.CheckedItems.Contains("0.VLN1"))
            {
                // The column is found by name for visibility but by position on the next line; the
                // two must point at the same column, so column 4 is expected to be Gerilim_L1 and
                // reordering grid columns would put headers on the wrong data.
                grid_log.Columns["Gerilim_L1"].Visible = true;
                // Example: with "0.VLN1" checked, the header becomes the LangTur.Gerilim text
                // followed by " L1 (V)", so switching the LangTur language changes only the word
                // while phase and unit stay fixed.
                grid_log.Columns[4].HeaderText = LangTur.Gerilim + " L1 (V)";
            }
            if (ch_list.CheckedItems.Contains("1.VLN2"))
            {
                grid_log.Columns["Gerilim_L2"].Visible = true;
                grid_log.Columns[5].HeaderText = LangTur.Gerilim + " L2 (V)";
            }
            if (ch_list.CheckedItems.Contains("2.VLN3"))
            {
                grid_log.Columns["Gerilim_L3"].Visible = true;
                grid_log.Columns[6].HeaderText = LangTur.Gerilim + " L3 (V)";
            }
            /*************************GERİLİM LINE********************/
            if (ch_list.CheckedItems.Contains("6.VLL 1-2"))
            {
                // The list prefixes do not follow the column order: line-to-line items 6 to 8 map
                // to columns 11 to 13, after the current columns 7 to 10 handled further down.
                grid_log.Columns["Gerilim_L12"].Visible = true;
                grid_log.Columns[11].HeaderText = LangTur.Gerilim + " L12 (V)";
            }
            if (ch_list.CheckedItems.Contains("7.VLL 2-3"))
            {
                grid_log.Columns["Gerilim_L23"].Visible = true;
                grid_log.Columns[12].HeaderText = LangTur.Gerilim + " L23 (V)";
            }
            if (ch_list.CheckedItems.Contains("8.VLL 3-1"))
            {
                grid_log.Columns["Gerilim_L31"].Visible = true;
                grid_log.Columns[13].HeaderText = LangTur.Gerilim + " L31 (V)";
            }
            /************************AKIM*********************/
            if (ch_list.CheckedItems.Contains("3.ILN1"))
            {
                grid_log.Columns["Akim_L1"].Visible = true;
                grid_log.Columns[7].HeaderText = LangTur.Akim + " L1 (A)";
            }
            if (ch_list.CheckedItems.Contains("4.ILN2"))
            {
                grid_log.Columns["Akim_L2"].Visible = true;
                grid_log.Columns[8].HeaderText = LangTur.Akim + " L2 (A)";
            }
            if (ch_list.CheckedItems.Contains("5.ILN3"))
            {
                grid_log.Columns["Akim_L3"].Visible = true;
                grid_log.Columns[9].HeaderText = LangTur.Akim + " L3 (A)";
            }
            // The total-current item carries prefix 24 in the list, yet its column sits at index
            // 10 right after the three phase currents; the header joins two localized words with a
            // space before the unit.
            if (ch_list.CheckedItems.Contains("24.Total ILN"))
            {
                grid_log.Columns["Akim_Toplam"].Visible = true;
                // Total headers are built as word, space, LangTur.Toplam, then unit, e.g. the Akim
                // text, a space, the Toplam text and " (A)".
                grid_log.Columns[10].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
            }



            /**************************AKTİF GÜÇ*****************************/
            if (ch_list.CheckedItems.Contains("9.W1"))
            {
                grid_log.Columns["Aktif_Guc_L1"].Visible = true;
                grid_log.Columns[14].HeaderText = LangTur.AktifGuc + " L1 (W)";
            }
            if (ch_list.CheckedItems.Contains("10.W2"))
            {
                grid_log.Columns["Aktif_Guc_L2"].Visible = true;
                grid_log.Columns[15].HeaderText = LangTur.AktifGuc + " L2 (W)";
            }
            if (ch_list.CheckedItems.Contains("11.W3"))
            {
                grid_log.Columns["Aktif_Guc_L3"].Visible = true;
                grid_log.Columns[16].HeaderText = LangTur.AktifGuc + " L3 (W)";
            }
            // Active power totals use index 17, directly after the per-phase columns 14 to 16,
            // keeping each power group in four adjacent columns.
            if (ch_list.CheckedItems.Contains("25.Total Watt"))
            {
                grid_log.Columns["Aktif_Guc_Toplam"].Visible = true;
                grid_log.Columns[17].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (W)";
            }

            /**************************REAKTİF GÜÇ*****************************/
            if (ch_list.CheckedItems.Contains("12.VAr1"))
            {
                grid_log.Columns["Reaktif_Guc_L1"].Visible = true;
                grid_log.Columns[18].HeaderText = LangTur.ReaktifGuc + " L1 (VAr)";
            }
            if (ch_list.CheckedItems.Contains("13.VAr2"))
            {
                grid_log.Columns["Reaktif_Guc_L2"].Visible = true;
                grid_log.Columns[19].HeaderText = LangTur.ReaktifGuc + " L2 (VAr)";
            }
            if (ch_list.CheckedItems.Contains("14.VAr3"))
            {
                grid_log.Columns["Reaktif_Guc_L3"].Visible = true;
                grid_log.Columns[20].HeaderText = LangTur.ReaktifGuc + " L3 (VAr)";
            }
            // The item text says kVAr, while the header appends " (VAr)"; the string here must
            // match the list item exactly for the column to appear.
            if (ch_list.CheckedItems.Contains("26.Total kVAr"))
            {
                grid_log.Columns["Reaktif_Guc_Toplam"].Visible = true;
                grid_log.Columns[21].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (VAr)";
            }

            /**************************GÖRÜNÜR GÜÇ*****************************/
            if (ch_list.CheckedItems.Contains("15.VA1"))
            {
                grid_log.Columns["Gorunur_Guc_L1"].Visible = true;
                grid_log.Columns[22].HeaderText = LangTur.GorunurGuc + " L1 (VA)";
            }
            if (ch_list.CheckedItems.Contains("16.VA2"))
            {
                grid_log.Columns["Gorunur_Guc_L2"].Visible = true;
                grid_log.Columns[23].HeaderText = LangTur.GorunurGuc + " L2 (VA)";
            }
            if (ch_list.CheckedItems.Contains("17.VA3"))
            {
                grid_log.Columns["Gorunur_Guc_L3"].Visible = true;
                grid_log.Columns[24].HeaderText = LangTur.GorunurGuc + " L3 (VA)";
            }
            if (ch_list.CheckedItems.Contains("27.Total VA"))
            {
                grid_log.Columns["Gorunur_Guc_Toplam"].Visible = true;
                grid_log.Columns[25].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (VA)";
            }
            /******************** Powerfaktör***************************/
            if (ch_list.CheckedItems.Contains("18.PF1"))
            {
                // Power-factor columns sit at 37 to 39, the highest indexes used, although their
                // list items are numbered 18 to 20; their headers have no unit suffix because the
                // value has none.
                grid_log.Columns["Power_Faktor_L1"].Visible = true;
                grid_log.Columns[37].HeaderText = LangTur.PowerFaktor + " L1";
            }
            if (ch_list.CheckedItems.Contains("19.PF2"))
            {
                grid_log.Columns["Power_Faktor_L2"].Visible = true;
                grid_log.Columns[38].HeaderText = LangTur.PowerFaktor + " L2";
            }
            if (ch_list.CheckedItems.Contains("20.PF3"))
            {
                grid_log.Columns["Power_Faktor_L3"].Visible = true;
                grid_log.Columns[39].HeaderText = LangTur.PowerFaktor + " L3";
            }
            // Frequency items 21 to 23 map to columns 26 to 28, placed before the harmonic columns
            // rather than next to power factor.
            if (ch_list.CheckedItems.Contains("21.Hz1"))
            {
                grid_log.Columns["Frekans_L1"].Visible = true;
                grid_log.Columns[26].HeaderText = LangTur.Frekans + " L1 (Hz)";
            }
            if (ch_list.CheckedItems.Contains("22.Hz2"))
            {
                grid_log.Columns["Frekans_L2"].Visible = true;
                grid_log.Columns[27].HeaderText = LangTur.Frekans + " L2 (Hz)";
            }
            if (ch_list.CheckedItems.Contains("23.Hz3"))
            {
                grid_log.Columns["Frekans_L3"].Visible = true;
                grid_log.Columns[28].HeaderText = LangTur.Frekans + " L3 (Hz)";
            }

            /************************THD*********************/
            if (ch_list.CheckedItems.Contains("28.V-THD 1"))
            {
                // Harmonic headers combine two localized words, LangTur.Harmonik and the voltage
                // or current word, then the phase label with no unit.
                grid_log.Columns["THDV_L1"].Visible = true;
                grid_log.Columns[29].HeaderText = LangTur.Harmonik + " " + LangTur.Gerilim + " L1";
            }
            if (ch_list.CheckedItems.Contains("29.V-THD 2"))
            {
                grid_log.Columns["THDV_L2"].Visible = true;
                grid_log.Columns[30].HeaderText = LangTur.Harmonik + " " + LangTur.Gerilim + " L2";
            }
            if (ch_list.CheckedItems.Contains("30.V-THD 3"))
            {
                grid_log.Columns["THDV_L3"].Visible = true;
                grid_log.Columns[31].HeaderText = LangTur.Harmonik + " " + LangTur.Gerilim + " L3";
            }
            // Current harmonics occupy 32 to 34, following voltage harmonics at 29 to 31, so list
            // prefixes 28 to 33 line up with columns shifted by one.
            if (ch_list.CheckedItems.Contains("31.I-THD 1"))
            {
                grid_log.Columns["THDI_L1"].Visible = true;
                grid_log.Columns[32].HeaderText = LangTur.Harmonik + " " + LangTur.Akim + " L1";
            }
            if (ch_list.CheckedItems.Contains("32.I-THD 2"))
            {
                grid_log.Columns["THDI_L2"].Visible = true;
                grid_log.Columns[33].HeaderText = LangTur.Harmonik + " " + LangTur.Akim + " L2";
            }
            if (ch_list.CheckedItems.Contains("33.I-THD 3"))
            {
                grid_log.Columns["THDI_L3"].Visible = true;
                grid_log.Columns[34].HeaderText = LangTur.Harmonik + " " + LangTur.Akim + " L3";
            }

            // The transformer-ratio columns take their full header from one LangTur entry with no
            // phase or unit added.
            if (ch_list.CheckedItems.Contains("34.CTR"))
            {
                grid_log.Columns["CTR"].Visible = true;
                grid_log.Columns[35].HeaderText = LangTur.AkimTrafo;
            }
            // VTR is the last mapped item; columns before index 4 are never made visible or
            // renamed by this method.
            if (ch_list.CheckedItems.Contains("35.VTR"))
            {
                grid_log.Columns["VTR"].Visible = true;
                grid_log.Columns[36].HeaderText = LangTur.GerilimTrafo;
            }
        }
        #endregion
    }
}
