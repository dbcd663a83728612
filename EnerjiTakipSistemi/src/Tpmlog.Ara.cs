using System;
using System.Data;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : Form
    {
        /// <summary>
        /// Builds the log charts of this meter over dt1..dt2, as button2_Click does on Tpm_mt_log.
        /// With ch_chartOlay ticked, the ten event-log charts are filled from GucLog and then
        /// Chart_Kontrol empties the chart_GerilimLN series whose ch_list item is not ticked. With
        /// ch_chartEnerji ticked, chart_enerji is filled from EnerjiLog and Chart_EnerjiKontrol
        /// empties the event-log series of chart_GerilimLN. Only the rows of this device's CihazID
        /// (TPM-02 = 2, TPM-03 = 3, TPM-05 = 4) and the ModbusID in the settings are read.
        /// </summary>
        private void btn_tarihAra_Click(object sender, EventArgs e)
        {
            // The same codes that btn_bilgOku_Click reads with and Olay_Kayit writes with.
            int Model_id = 0;

            switch (Model)
            {
                case "TPM-02":
                    Model_id = 2;
                    break;

                case "TPM-03":
                    Model_id = 3;
                    break;
                case "TPM-05":
                    Model_id = 4;
                    break;
            }

            if (ch_chartOlay.Checked) // Olay Kayıtları
            {
                Grafik_Doldur(chart_GerilimLN, "GucLog", "Gerilim_L1, Gerilim_L2, Gerilim_L3", Model_id);
                Grafik_Doldur(chart_GerilimLL, "GucLog", "Gerilim_L12, Gerilim_L23, Gerilim_L31", Model_id);
                Grafik_Doldur(chart_Akim, "GucLog", "Akim_L1, Akim_L2, Akim_L3, Akim_Toplam", Model_id);
                Grafik_Doldur(chart_frekans, "GucLog", "Frekans_L1, Frekans_L2, Frekans_L3", Model_id);
                Grafik_Doldur(chart_power, "GucLog", "Power_Faktor_L1, Power_Faktor_L2, Power_Faktor_L3", Model_id);
                Grafik_Doldur(chart_reaktif, "GucLog", "Reaktif_Guc_L1, Reaktif_Guc_L2, Reaktif_Guc_L3, Reaktif_Guc_Toplam", Model_id);
                Grafik_Doldur(chart_aktif, "GucLog", "Aktif_Guc_L1, Aktif_Guc_L2, Aktif_Guc_L3, Aktif_Guc_Toplam", Model_id);
                Grafik_Doldur(chart_gorunur, "GucLog", "Gorunur_Guc_L1, Gorunur_Guc_L2, Gorunur_Guc_L3, Gorunur_Guc_Toplam", Model_id);
                Grafik_Doldur(chart_thdi, "GucLog", "THDI_L1, THDI_L2, THDI_L3", Model_id);
                Grafik_Doldur(chart_thdv, "GucLog", "THDV_L1, THDV_L2, THDV_L3", Model_id);

                Chart_Kontrol();
            }

            else if (ch_chartEnerji.Checked)
            {
                Grafik_Doldur(chart_enerji, "EnerjiLog", "Import, Export, KVArLh, KVArCh", Model_id);

                Chart_EnerjiKontrol();
            }

            else
            {
                if (Properties.Settings.Default.dil == "İngilizce")
                {
                    MessageBox.Show("Select recording type.");
                }
                else
                {
                    MessageBox.Show("Kayıt türü seçiniz.");
                }
            }
        }

        /// <summary>
        /// Reads Tarih and the named columns of one log table for this meter over dt1..dt2, binds
        /// them to the chart and shows its legend, then passes every bound series to
        /// Bos_Kayit_Doldur. A failed query or bind is swallowed, as in the twin, and leaves the
        /// chart as far as it got; the other charts are still built.
        /// </summary>
        void Grafik_Doldur(Chart chart, string tablo, string kolonlar, int Model_id)
        {
            try
            {
                DataSet vs = DbConnection.tarih_getir(dt1, dt2, "SELECT Tarih, " + kolonlar + " from " + tablo + " where CihazID IN(" + Model_id + ") and ModbusID IN(" + Convert.ToInt32(settings.ModbusID) + ") and Tarih between @TARIH1 and @TARIH2");

                chart.DataSource = vs.Tables[0].DefaultView;
                chart.DataBind();

                chart.Legends[0].Enabled = true;

                // Chart_Kontrol and Chart_EnerjiKontrol only ever take series out of the legend,
                // so each search puts the bound series back before they run. Series without
                // YValueMembers are the empty ones that only those two methods look up.
                foreach (Series seri in chart.Series)
                {
                    if (seri.YValueMembers != "")
                    {
                        seri.IsVisibleInLegend = true;
                        Bos_Kayit_Doldur(seri);
                    }
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Handles the blank records that Olay_Kayit_bos and Enerji_Kayit_Bos write when a read
        /// fails. Blank points at the head and at the tail are removed. A blank point inside takes
        /// the mean of the point before it (itself already filled when it was blank) and the next
        /// real reading, and is marked with a maroon cross and an "NC" tooltip.
        /// </summary>
        void Bos_Kayit_Doldur(Series seri)
        {
            DataPointCollection noktalar = seri.Points;

            while (noktalar.Count > 0 && Bos_Kayit(noktalar[0]))
            {
                noktalar.RemoveAt(0);
            }

            while (noktalar.Count > 0 && Bos_Kayit(noktalar[noktalar.Count - 1]))
            {
                noktalar.RemoveAt(noktalar.Count - 1);
            }

            // Both ends are real readings now, so the search for the next one stops inside the list.
            for (int k = 1; k < noktalar.Count - 1; k++)
            {
                if (Bos_Kayit(noktalar[k]))
                {
                    int h = k + 1;
                    while (Bos_Kayit(noktalar[h]))
                    {
                        h++;
                    }

                    noktalar[k].YValues[0] = (noktalar[k - 1].YValues[0] + noktalar[h].YValues[0]) / 2;
                    noktalar[k].MarkerColor = System.Drawing.Color.Maroon;
                    noktalar[k].MarkerBorderColor = System.Drawing.Color.Maroon;
                    noktalar[k].MarkerSize = 14;
                    noktalar[k].MarkerStyle = MarkerStyle.Cross;
                    noktalar[k].ToolTip = seri.Name + " - #VALX{dd.MM.yy HH:mm:ss} : NC ";
                }
            }
        }

        /// <summary>
        /// True for the blank-record marker, the float 0,00001 that Olay_Kayit_bos and
        /// Enerji_Kayit_Bos write. It is compared as a float: a column read back as a float and
        /// widened to the chart's double holds 9.99999974737875E-06, whose text is not the "1E-05"
        /// that the twin compares with.
        /// </summary>
        static bool Bos_Kayit(DataPoint nokta)
        {
            return (float)nokta.YValues[0] == 0.00001F;
        }
    }
}
