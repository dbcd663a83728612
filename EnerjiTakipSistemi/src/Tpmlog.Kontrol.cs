/*
 * Keeps the log view's chart and grid in step with the quantity checklist ch_list.
 * Chart_EnerjiKontrol empties every listed series of chart_GerilimLN and takes each out of the
 * legend, leaving a blank chart that later code can fill. Grid_Kontrol walks the checklist and,
 * for each checked entry, shows the matching grid_log column and gives it a localized header. Each
 * header is built from a LangTur string, a phase or total tag and a unit. Both methods reach
 * controls only by fixed names or indexes, so the designer's series names, column names, column
 * order and checklist item texts must all agree with the literals here.
 */
using EnerjiTakipSistemi.Lang;
using System;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : Form
    {       
        /// <summary>
        /// Resets every quantity series to no points and no legend entry. Each name is looked up on
        /// its own, so a series renamed or removed in the chart designer makes its lookup fail
        /// rather than being skipped. A series with no points draws nothing, so after this call the
        /// plot and legend are both empty until points are added again.
        /// </summary>
        private void Chart_EnerjiKontrol()
        {
            // The same two steps repeat for each series: first drop all points, then hide the
            // legend entry. The series itself is not hidden, so adding points later makes it draw
            // without further setup, but it stays out of the legend until something sets
            // IsVisibleInLegend back to true.
            chart_GerilimLN.Series["Gerilim_L1"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gerilim_L2"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gerilim_L3"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L3"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gerilim_L12"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L12"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gerilim_L23"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L23"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gerilim_L31"].Points.Clear();
            chart_GerilimLN.Series["Gerilim_L31"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Akim_L1"].Points.Clear();
            chart_GerilimLN.Series["Akim_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Akim_L2"].Points.Clear();
            chart_GerilimLN.Series["Akim_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Akim_L3"].Points.Clear();
            chart_GerilimLN.Series["Akim_L3"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Akim_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Akim_Toplam"].IsVisibleInLegend = false;
            //AKTİF GÜÇ
            chart_GerilimLN.Series["Aktif_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Aktif_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Aktif_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_L3"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Aktif_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Aktif_Guc_Toplam"].IsVisibleInLegend = false;
            //REAKTİF GÜÇ
            chart_GerilimLN.Series["Reaktif_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Reaktif_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Reaktif_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_L3"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Reaktif_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Reaktif_Guc_Toplam"].IsVisibleInLegend = false;
            //GÖRÜNÜR GÜÇ
            chart_GerilimLN.Series["Gorunur_Guc_L1"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gorunur_Guc_L2"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gorunur_Guc_L3"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_L3"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Gorunur_Guc_Toplam"].Points.Clear();
            chart_GerilimLN.Series["Gorunur_Guc_Toplam"].IsVisibleInLegend = false;
            //POWER FAKTÖR
            chart_GerilimLN.Series["Power_Faktor_L1"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Power_Faktor_L2"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Power_Faktor_L3"].Points.Clear();
            chart_GerilimLN.Series["Power_Faktor_L3"].IsVisibleInLegend = false;

            //FREKANS
            chart_GerilimLN.Series["Frekans_L1"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Frekans_L2"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["Frekans_L3"].Points.Clear();
            chart_GerilimLN.Series["Frekans_L3"].IsVisibleInLegend = false;
            //GERİLİM HARMONİK
            chart_GerilimLN.Series["THDV_L1"].Points.Clear();
            chart_GerilimLN.Series["THDV_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["THDV_L2"].Points.Clear();
            chart_GerilimLN.Series["THDV_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["THDV_L3"].Points.Clear();
            chart_GerilimLN.Series["THDV_L3"].IsVisibleInLegend = false;
            //AKIM HARMONİK
            chart_GerilimLN.Series["THDI_L1"].Points.Clear();
            chart_GerilimLN.Series["THDI_L1"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["THDI_L2"].Points.Clear();
            chart_GerilimLN.Series["THDI_L2"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["THDI_L3"].Points.Clear();
            chart_GerilimLN.Series["THDI_L3"].IsVisibleInLegend = false;
            //TRAFO ORANLARI
            chart_GerilimLN.Series["CTR"].Points.Clear();
            chart_GerilimLN.Series["CTR"].IsVisibleInLegend = false;
            chart_GerilimLN.Series["VTR"].Points.Clear();
            chart_GerilimLN.Series["VTR"].IsVisibleInLegend = false;
        }
        /// <summary>
        /// Turns on the grid columns for the checked quantities and sets their localized headers.
        /// It only ever sets Visible to true. An unchecked entry leaves its column's visibility as
        /// it was, so a column shown on an earlier call stays shown unless something else hides it.
        /// Headers are rebuilt from LangTur each time a column is shown, so they follow the current
        /// language strings.
        /// </summary>
        private void Grid_Kontrol()
        {
            // CheckedItems.Contains uses item equality, so the literal must match the checklist
            // item text exactly, including the numeric prefix, the dot and any spaces. For example
            // "6.VLL 1-2" would not match "6.VLL1-2", and that column would simply never appear.
            if (ch_list.CheckedItems.Contains("0.VLN1"))
            {
                // Visibility is set by column name but the header is set by index 4. Both touch
                // the same column only while Gerilim_L1 sits at index 4. If the columns are
                // reordered, one column gets shown while another gets the header.
                grid_log.Columns["Gerilim_L1"].Visible = true;
                // The header is the LangTur word, the phase tag and the unit joined with spaces.
                // If LangTur.Gerilim held "Voltage", the header would read "Voltage L1 (V)".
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
            // The checklist numbers are not the column indexes. Item 6 maps to column 11, item 7
            // to column 12 and item 8 to column 13, because the phase voltage, current and total
            // current columns 4 to 10 come first.
            if (ch_list.CheckedItems.Contains("6.VLL 1-2"))
            {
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
            // The phase current entries 3, 4 and 5 map to columns 7, 8 and 9.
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
            // Total current is item 24 in the checklist but column 10 in the grid. It sits right
            // after the phase currents, so the checklist order and the grid order differ.
            if (ch_list.CheckedItems.Contains("24.Total ILN"))
            {
                grid_log.Columns["Akim_Toplam"].Visible = true;
                // For totals, LangTur.Toplam goes between the quantity word and the unit, giving a
                // header such as quantity, Toplam, then (A).
                grid_log.Columns[10].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
            }
            // Active power entries 9 to 11 and total 25 map to columns 14 to 17.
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
            if (ch_list.CheckedItems.Contains("25.Total Watt"))
            {
                grid_log.Columns["Aktif_Guc_Toplam"].Visible = true;
                grid_log.Columns[17].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (W)";
            }
            // Reactive power entries 12 to 14 and total 26 map to columns 18 to 21.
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
            if (ch_list.CheckedItems.Contains("26.Total kVAr"))
            {
                grid_log.Columns["Reaktif_Guc_Toplam"].Visible = true;
                // This header uses the VAr unit while the checklist text for the entry reads kVAr.
                // Only the header string is affected by this choice.
                grid_log.Columns[21].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (VAr)";
            }
            // Apparent power entries 15 to 17 and total 27 map to columns 22 to 25.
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
            // Power factor uses columns 37 to 39, which come after the transformer ratio columns
            // 35 and 36. The power factor columns are last in the grid even though they come
            // before frequency in the checklist.
            if (ch_list.CheckedItems.Contains("18.PF1"))
            {
                grid_log.Columns["Power_Faktor_L1"].Visible = true;
                // No unit is appended, because power factor is a ratio.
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
            // Frequency entries 21 to 23 map to columns 26 to 28.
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
            // Harmonic headers join two LangTur words, Harmonik and then Gerilim, followed by the
            // phase tag. No unit is added.
            if (ch_list.CheckedItems.Contains("28.V-THD 1"))
            {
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
            // Current harmonics follow the same pattern with LangTur.Akim, in columns 32 to 34.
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
            // Transformer ratio headers are a single LangTur string with no phase tag or unit.
            if (ch_list.CheckedItems.Contains("34.CTR"))
            {
                grid_log.Columns["CTR"].Visible = true;
                grid_log.Columns[35].HeaderText = LangTur.AkimTrafo;
            }
            if (ch_list.CheckedItems.Contains("35.VTR"))
            {
                grid_log.Columns["VTR"].Visible = true;
                grid_log.Columns[36].HeaderText = LangTur.GerilimTrafo;
            }
        }
    }
}
