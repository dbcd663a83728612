/*
 * Shows a meter's stored power and energy readings in two grids, lets the user narrow them to a
 * date range and export either grid to Excel, and edits the automatic polling settings. Load and
 * the two search buttons follow the same path: map the captured model string to a numeric code,
 * ask a data layer for readings by that code and the Modbus ID from settings, copy each reading
 * into a view model list, bind the list and then relabel the generated columns by index. The
 * polling on/off choice lives in static fields and the polling interval in application settings.
 * The on/off choice only reaches the main page timers when FormClosing runs, and FormClosing keeps
 * this form alive by hiding it.
 */
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Model;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace EnerjiTakipSistemi.TPM
{
    public partial class TPM_Sorgu : Form
    {
        /// <summary>
        /// These fields are static, so their values outlive this form instance and are shared with
        /// any other code that reads them. Dakika and Saat are shown in NmDakika and NmSaat on
        /// load.
        /// </summary>
        public static string Dakika = "0";
        /// <summary>
        /// btn_kaydet_Click copies the raw text of NmSaat into this field and does no parsing, so
        /// whatever the box shows is kept as typed. The value is not written to the application
        /// settings, so it lasts only while the process runs.
        /// </summary>
        public static string Saat = "0";
        /// <summary>
        /// Filled on load with the stored polling interval in milliseconds, taken from the USB or
        /// TCP key.
        /// </summary>
        public static string Saniye;
        /// <summary>
        /// Holds "Acik" or "Kapali" and starts as "Acik", so automatic polling stays on until the
        /// user turns it off. TPM_Sorgu_FormClosing reads it to set the main page timer.
        /// </summary>
        public static string ButonDurum = "Acik";
        private ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        ClDbConnection DbConnection = new ClDbConnection();
        /// <summary>
        /// Read once when this form object is built. Closing only hides the form, so a later change
        /// to cihaz_giris.model is not seen by this instance.
        /// </summary>
        string Model = cihaz_giris.model;
        /// <summary>
        /// Read once, like Model. The value "demo" disables the query tabs on load.
        /// </summary>
        string KullaniciAdi = EnerjiTakipSistemi.Kullanici_Giris.KullaniciAdi;
        /// <summary>
        /// This is the same object as Properties.Settings.Default, so values written through the
        /// indexer below are also seen through this field.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;

        /// <summary>
        /// Field initialisers run before this constructor body, so Model, KullaniciAdi and settings
        /// are already captured when InitializeComponent builds the controls.
        /// </summary>
        public TPM_Sorgu()
        {
            // Besides building the controls, this wires Load, FormClosing and every button and
            // ValueChanged handler below. A handler that is renamed here must also be renamed in
            // the designer code, or the form will not compile.
            InitializeComponent();
        }

        /// <summary>
        /// Toggles the automatic polling choice, but only while logging is off. The choice is kept
        /// in the static ButonDurum and is applied to the main page timers when this form closes,
        /// not here.
        /// </summary>
        private void Btn_oto_gunc_Click(object sender, EventArgs e)
        {
            // The setting is compared as plain text. The two if blocks that follow are separate
            // rather than else-if, but a single value cannot match both "Kapali" and "Acik", so at
            // most one of them runs on a click.
            if (settings.logSorguDurum == "Kapali")
            {
                // Here the button text is the only record of the toggle state. A text that matches
                // neither LangTur.Aktif nor LangTur.Pasif, such as one set under another culture,
                // leaves everything unchanged.
                if (Btn_oto_gunc.Text == LangTur.Aktif)
                {
                    // Pasif in red marks the off state. Load uses the same text and colour pair
                    // when it rebuilds the button from ButonDurum.
                    Btn_oto_gunc.Text = LangTur.Pasif;
                    // "Kapali" turns tmr_otoSorgu off when this form next closes.
                    ButonDurum = "Kapali";
                    Btn_oto_gunc.BackColor = Color.Red;
                }
                else if (Btn_oto_gunc.Text == LangTur.Pasif)
                {
                    // This is the reverse of the branch above. "Acik" lets FormClosing turn
                    // tmr_otoSorgu back on, but only while logging stays off at the time the form
                    // closes.
                    Btn_oto_gunc.Text = LangTur.Aktif;
                    ButonDurum = "Acik";
                    Btn_oto_gunc.BackColor = Color.YellowGreen;
                }
            }
            // With logging on the toggle is blocked. A logSorguDurum value other than "Acik" or
            // "Kapali" makes the click do nothing.
            if (settings.logSorguDurum == "Acik")
            {
                // This message is fixed Turkish text and does not come from LangTur, so it appears
                // in Turkish even after DiliCevir has switched the culture to English.
                MessageBox.Show("Log Alma Aktif, Otomatik Sorgu Aktif Edilemez.");
            }    
        }      

        /// <summary>
        /// Saves the polling interval in milliseconds under the key of the active transport. For
        /// example, 15 seconds over TCP stores 15000 in OtoSorguTCP. nm_saniye is capped at 60, so
        /// the product stays at or below 60000.
        /// </summary>
        private void btn_min_Click(object sender, EventArgs e)
        {
            // Convert.ToInt16 on a value of at most 60 cannot overflow.
            int sure = Convert.ToInt16(nm_saniye.Value) * 1000;
            // An empty ETHID counts as "no IP address" in the transport choice below. The check
            // compares against "" only, so text made of spaces counts as an address.
            string ipNumarasi = settings.ETHID;
            // ETHPORT must parse as a 16-bit signed number; text above 32767 throws before
            // anything is saved.
            int portNumarasi = Convert.ToInt16(settings.ETHPORT);
            // On two bools, & evaluates both sides and gives the same result as &&. With only one
            // of IP or port set, neither key is written, but Save and the confirmation still run.
            if (ipNumarasi == "" & portNumarasi == 0)
            {
                // Writing through the string indexer boxes the int under the named key. A key that
                // the settings class does not declare throws here, and that throw happens before
                // Save is reached.
                Properties.Settings.Default["OtoSorguUSB"] = sure;
            }
            else if (ipNumarasi != "" & portNumarasi != 0)
            {
                // This uses the same millisecond value as the USB branch. Load reads it back from
                // the key that matches the transport in force at the time Load runs.
                Properties.Settings.Default["OtoSorguTCP"] = sure;
            }
            // Save persists the settings, so the interval survives a restart.
            Properties.Settings.Default.Save();
            // The confirmation shows whichever branch ran, including the case where neither key
            // was written.
            MessageBox.Show(LangTur.KayitEdildi);
        }

        /// <summary>
        /// Reloads grid_guc for the range from TimeGuc1 to TimeGuc2. Model codes map as TPM-02 to
        /// 2, TPM-03 to 3 and TPM-05 to 4. The same mapping appears in btn_enerji_ara_Click and
        /// TPM_Sorgu_Load and must stay in step with both. A model matching none of the cases
        /// leaves the grid as it was.
        /// </summary>
        private void btn_Guc_ara_Click(object sender, EventArgs e)
        {
            // A new data layer object is created on each click, so no query state carries over
            // from one search to the next.
            GucVerileriLayer GucVerileriLayer = new GucVerileriLayer();
            // The list is assigned only inside a matching case. For an unknown model it stays null
            // and is never read.
            List<GucVerileriModel> GucVerilerilist = null;
            // Model was captured when the form was built, so a device change after that point
            // still queries with the old model code here.
            switch (Model)
            {
                // Each case queries, copies and relabels on its own. A change to one case's header
                // list usually has to be repeated in the matching case of TPM_Sorgu_Load.
                case "TPM-02":
                    // ModbusID must parse as an int; Convert.ToInt32 throws a FormatException
                    // otherwise.
                    GucVerilerilist = GucVerileriLayer.TarihGucList(2, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);

                    // TPM-02 and TPM-05 share GucViewModel. TPM-03 uses Tpm3ViewModel because it
                    // adds Notr_Akimi.
                    List<GucViewModel> GucVerileriTPM2 = new List<GucViewModel>();
                    // Every reading is copied field by field, so the grid shows exactly the
                    // properties that GucViewModel declares, in the order it declares them. A
                    // field that exists on GucVerileriModel but is not copied here never reaches
                    // the grid.
                    foreach (GucVerileriModel multimetre in GucVerilerilist)
                    {
                        GucViewModel multi = new GucViewModel();
                        multi.Tarih = multimetre.Tarih;
                        multi.Gerilim_Trafo_Orani = multimetre.Gerilim_Trafo_Orani;
                        multi.Akim_Trafo_Orani = multimetre.Akim_Trafo_Orani;
                        multi.Gerilim_L1 = multimetre.Gerilim_L1;
                        multi.Gerilim_L2 = multimetre.Gerilim_L2;
                        multi.Gerilim_L3 = multimetre.Gerilim_L3;
                        multi.Gerilim_L12 = multimetre.Gerilim_L12;
                        multi.Gerilim_L23 = multimetre.Gerilim_L23;
                        multi.Gerilim_L31 = multimetre.Gerilim_L31;
                        multi.Akim_L1 = multimetre.Akim_L1;
                        multi.Akim_L2 = multimetre.Akim_L2;
                        multi.Akim_L3 = multimetre.Akim_L3;
                        multi.Akim_Toplam = multimetre.Akim_Toplam;
                        multi.Frekans_L1 = multimetre.Frekans_L1;
                        multi.Frekans_L2 = multimetre.Frekans_L2;
                        multi.Frekans_L3 = multimetre.Frekans_L3;
                        multi.Cos_L1 = multimetre.Cos_L1;
                        multi.Cos_L2 = multimetre.Cos_L2;
                        multi.Cos_L3 = multimetre.Cos_L3;
                        multi.Power_Guc_L1 = multimetre.Power_Guc_L1;
                        multi.Power_Guc_L2 = multimetre.Power_Guc_L2;
                        multi.Power_Guc_L3 = multimetre.Power_Guc_L3;
                        multi.Power_Guc_Toplam = multimetre.Power_Guc_Toplam;
                        multi.Aktif_Guc_L1 = multimetre.Aktif_Guc_L1;
                        multi.Aktif_Guc_L2 = multimetre.Aktif_Guc_L2;
                        multi.Aktif_Guc_L3 = multimetre.Aktif_Guc_L3;
                        multi.Aktif_Guc_Toplam = multimetre.Aktif_Guc_Toplam;
                        multi.Reaktif_Guc_L1 = multimetre.Reaktif_Guc_L1;
                        multi.Reaktif_Guc_L2 = multimetre.Reaktif_Guc_L2;
                        multi.Reaktif_Guc_L3 = multimetre.Reaktif_Guc_L3;
                        multi.Reaktif_Guc_Toplam = multimetre.Reaktif_Guc_Toplam;
                        multi.Gorunur_Guc_L1 = multimetre.Gorunur_Guc_L1;
                        multi.Gorunur_Guc_L2 = multimetre.Gorunur_Guc_L2;
                        multi.Gorunur_Guc_L3 = multimetre.Gorunur_Guc_L3;
                        multi.Gorunur_Guc_Toplam = multimetre.Gorunur_Guc_Toplam;
                        multi.THDV_L1 = multimetre.THDV_L1;
                        multi.THDV_L2 = multimetre.THDV_L2;
                        multi.THDV_L3 = multimetre.THDV_L3;
                        multi.THDI_L1 = multimetre.THDI_L1;
                        multi.THDI_L2 = multimetre.THDI_L2;
                        multi.THDI_L3 = multimetre.THDI_L3;
                        // The rows are added in the order the data layer returned them. No sorting
                        // happens on this side.
                        GucVerileriTPM2.Add(multi);
                    }
                    // Binding a List<T> makes the grid create one column per public property of
                    // the element type. Every header assignment below depends on those generated
                    // columns, and an index past the last column throws.
                    grid_guc.DataSource = GucVerileriTPM2;

                    // The indices assume the generated columns come in the view model's property
                    // order. Adding, removing or reordering a property shifts every header after
                    // it. This list has 41 entries, numbered 0 to 40.
                    grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                    grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                    grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                    grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                    grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                    grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                    grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                    grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                    grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                    grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                    grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                    grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                    grid_guc.Columns[12].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                    grid_guc.Columns[13].HeaderText = LangTur.Frekans + " L1 (Hz)";
                    grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L2 (Hz)";
                    grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L3 (Hz)";
                    // The three Cos headers are fixed text and are not taken from LangTur, so they
                    // read the same in both languages.
                    grid_guc.Columns[16].HeaderText ="Cos L1";
                    grid_guc.Columns[17].HeaderText = "Cos L2";
                    grid_guc.Columns[18].HeaderText = "Cos L3";
                    // The four PowerFaktor headers sit over the Power_Guc_L1 to Power_Guc_Toplam
                    // columns.
                    grid_guc.Columns[19].HeaderText = LangTur.PowerFaktor + " L1";
                    grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L2";
                    grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L3";
                    grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                    // The unit labels are appended after the translated name. Only the name part
                    // changes with the culture.
                    grid_guc.Columns[23].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                    grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                    grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                    grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                    grid_guc.Columns[27].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                    grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                    grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                    grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                    grid_guc.Columns[31].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                    grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                    grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                    grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                    // THDV and THDI headers carry no unit suffix, unlike the voltage, current and
                    // power columns.
                    grid_guc.Columns[35].HeaderText = LangTur.THDV + " L1";
                    grid_guc.Columns[36].HeaderText = LangTur.THDV + " L2";
                    grid_guc.Columns[37].HeaderText = LangTur.THDV + " L3";
                    grid_guc.Columns[38].HeaderText = LangTur.THDI + " L1";
                    grid_guc.Columns[39].HeaderText = LangTur.THDI + " L2";
                    grid_guc.Columns[40].HeaderText = LangTur.THDI + " L3";
                    break;
                // TPM-03 is the only model bound to Tpm3ViewModel in this handler, which is why
                // its header list runs one entry longer.
                case "TPM-03":
                    // This is the same range query as TPM-02 with model code 3. The pickers are
                    // passed as controls rather than as DateTime values, so the data layer reads
                    // their values itself.
                    GucVerilerilist = GucVerileriLayer.TarihGucList(3, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);
                    List<Tpm3ViewModel> GucVerileriTPM3 = new List<Tpm3ViewModel>();
                    foreach (GucVerileriModel multimetre in GucVerilerilist)
                    {
                        Tpm3ViewModel multi = new Tpm3ViewModel();
                        multi.Tarih = multimetre.Tarih;
                        multi.Gerilim_Trafo_Orani = multimetre.Gerilim_Trafo_Orani;
                        multi.Akim_Trafo_Orani = multimetre.Akim_Trafo_Orani;
                        multi.Gerilim_L1 = multimetre.Gerilim_L1;
                        multi.Gerilim_L2 = multimetre.Gerilim_L2;
                        multi.Gerilim_L3 = multimetre.Gerilim_L3;
                        multi.Gerilim_L12 = multimetre.Gerilim_L12;
                        multi.Gerilim_L23 = multimetre.Gerilim_L23;
                        multi.Gerilim_L31 = multimetre.Gerilim_L31;
                        multi.Akim_L1 = multimetre.Akim_L1;
                        multi.Akim_L2 = multimetre.Akim_L2;
                        multi.Akim_L3 = multimetre.Akim_L3;
                        multi.Akim_Toplam = multimetre.Akim_Toplam;
                        // This neutral current copy is the field that the TPM-03 view model adds.
                        // It fills the column between Akim_L3 and Akim_Toplam.
                        multi.Notr_Akimi = multimetre.Notr_Akimi;
                        multi.Frekans_L1 = multimetre.Frekans_L1;
                        multi.Frekans_L2 = multimetre.Frekans_L2;
                        multi.Frekans_L3 = multimetre.Frekans_L3;
                        multi.Cos_L1 = multimetre.Cos_L1;
                        multi.Cos_L2 = multimetre.Cos_L2;
                        multi.Cos_L3 = multimetre.Cos_L3;
                        multi.Power_Guc_L1 = multimetre.Power_Guc_L1;
                        multi.Power_Guc_L2 = multimetre.Power_Guc_L2;
                        multi.Power_Guc_L3 = multimetre.Power_Guc_L3;
                        multi.Power_Guc_Toplam = multimetre.Power_Guc_Toplam;
                        multi.Aktif_Guc_L1 = multimetre.Aktif_Guc_L1;
                        multi.Aktif_Guc_L2 = multimetre.Aktif_Guc_L2;
                        multi.Aktif_Guc_L3 = multimetre.Aktif_Guc_L3;
                        multi.Aktif_Guc_Toplam = multimetre.Aktif_Guc_Toplam;
                        multi.Reaktif_Guc_L1 = multimetre.Reaktif_Guc_L1;
                        multi.Reaktif_Guc_L2 = multimetre.Reaktif_Guc_L2;
                        multi.Reaktif_Guc_L3 = multimetre.Reaktif_Guc_L3;
                        multi.Reaktif_Guc_Toplam = multimetre.Reaktif_Guc_Toplam;
                        multi.Gorunur_Guc_L1 = multimetre.Gorunur_Guc_L1;
                        multi.Gorunur_Guc_L2 = multimetre.Gorunur_Guc_L2;
                        multi.Gorunur_Guc_L3 = multimetre.Gorunur_Guc_L3;
                        multi.Gorunur_Guc_Toplam = multimetre.Gorunur_Guc_Toplam;
                        multi.THDV_L1 = multimetre.THDV_L1;
                        multi.THDV_L2 = multimetre.THDV_L2;
                        multi.THDV_L3 = multimetre.THDV_L3;
                        multi.THDI_L1 = multimetre.THDI_L1;
                        multi.THDI_L2 = multimetre.THDI_L2;
                        multi.THDI_L3 = multimetre.THDI_L3;
                        GucVerileriTPM3.Add(multi);
                    }
                    // Rebinding replaces whatever the grid showed before, including rows from a
                    // TPM-02 or TPM-05 list that uses a different column set.
                    grid_guc.DataSource = GucVerileriTPM3;

                    // The first twelve headers match TPM-02 one for one. The lists only part ways
                    // at the neutral current column.
                    grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                    grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                    grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                    grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                    grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                    grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                    grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                    grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                    grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                    grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                    grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                    grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                    grid_guc.Columns[12].HeaderText = LangTur.NotrAkim + " (A)";
                    // Neutral current exists only in Tpm3ViewModel. From here on, every TPM-03
                    // index is one higher than in the TPM-02 and TPM-05 lists, ending at 41.
                    grid_guc.Columns[13].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                    grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L1 (Hz)";
                    grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L2 (Hz)";
                    grid_guc.Columns[16].HeaderText = LangTur.Frekans + " L3 (Hz)";
                    grid_guc.Columns[17].HeaderText = "Cos L1";
                    grid_guc.Columns[18].HeaderText = "Cos L2";
                    grid_guc.Columns[19].HeaderText = "Cos L3";
                    grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L1";
                    grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L2";
                    grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " L3";
                    grid_guc.Columns[23].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                    grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                    grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                    grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                    grid_guc.Columns[27].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                    grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                    grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                    grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                    grid_guc.Columns[31].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                    grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                    grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                    grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                    grid_guc.Columns[35].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                    grid_guc.Columns[36].HeaderText = LangTur.THDV + " L1";
                    grid_guc.Columns[37].HeaderText = LangTur.THDV + " L2";
                    grid_guc.Columns[38].HeaderText = LangTur.THDV + " L3";
                    grid_guc.Columns[39].HeaderText = LangTur.THDI + " L1";
                    grid_guc.Columns[40].HeaderText = LangTur.THDI + " L2";
                    grid_guc.Columns[41].HeaderText = LangTur.THDI + " L3";
                    break;
                // TPM-05 passes code 4 rather than 5 to the data layer. The same number appears in
                // the energy handler and in Load.
                case "TPM-05":
                    // The TPM-05 readings use the same view model as TPM-02, so the two header
                    // lists below are identical.
                    GucVerilerilist = GucVerileriLayer.TarihGucList(4, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);
                    List<GucViewModel> GucVerileriTPM5 = new List<GucViewModel>();
                    foreach (GucVerileriModel multimetre in GucVerilerilist)
                    {
                        GucViewModel multi = new GucViewModel();
                        multi.Tarih = multimetre.Tarih;
                        multi.Gerilim_Trafo_Orani = multimetre.Gerilim_Trafo_Orani;
                        multi.Akim_Trafo_Orani = multimetre.Akim_Trafo_Orani;
                        multi.Gerilim_L1 = multimetre.Gerilim_L1;
                        multi.Gerilim_L2 = multimetre.Gerilim_L2;
                        multi.Gerilim_L3 = multimetre.Gerilim_L3;
                        multi.Gerilim_L12 = multimetre.Gerilim_L12;
                        multi.Gerilim_L23 = multimetre.Gerilim_L23;
                        multi.Gerilim_L31 = multimetre.Gerilim_L31;
                        multi.Akim_L1 = multimetre.Akim_L1;
                        multi.Akim_L2 = multimetre.Akim_L2;
                        multi.Akim_L3 = multimetre.Akim_L3;
                        multi.Akim_Toplam = multimetre.Akim_Toplam;
                        multi.Frekans_L1 = multimetre.Frekans_L1;
                        multi.Frekans_L2 = multimetre.Frekans_L2;
                        multi.Frekans_L3 = multimetre.Frekans_L3;
                        multi.Cos_L1 = multimetre.Cos_L1;
                        multi.Cos_L2 = multimetre.Cos_L2;
                        multi.Cos_L3 = multimetre.Cos_L3;
                        multi.Power_Guc_L1 = multimetre.Power_Guc_L1;
                        multi.Power_Guc_L2 = multimetre.Power_Guc_L2;
                        multi.Power_Guc_L3 = multimetre.Power_Guc_L3;
                        multi.Power_Guc_Toplam = multimetre.Power_Guc_Toplam;
                        multi.Aktif_Guc_L1 = multimetre.Aktif_Guc_L1;
                        multi.Aktif_Guc_L2 = multimetre.Aktif_Guc_L2;
                        multi.Aktif_Guc_L3 = multimetre.Aktif_Guc_L3;
                        multi.Aktif_Guc_Toplam = multimetre.Aktif_Guc_Toplam;
                        multi.Reaktif_Guc_L1 = multimetre.Reaktif_Guc_L1;
                        multi.Reaktif_Guc_L2 = multimetre.Reaktif_Guc_L2;
                        multi.Reaktif_Guc_L3 = multimetre.Reaktif_Guc_L3;
                        multi.Reaktif_Guc_Toplam = multimetre.Reaktif_Guc_Toplam;
                        multi.Gorunur_Guc_L1 = multimetre.Gorunur_Guc_L1;
                        multi.Gorunur_Guc_L2 = multimetre.Gorunur_Guc_L2;
                        multi.Gorunur_Guc_L3 = multimetre.Gorunur_Guc_L3;
                        multi.Gorunur_Guc_Toplam = multimetre.Gorunur_Guc_Toplam;
                        multi.THDV_L1 = multimetre.THDV_L1;
                        multi.THDV_L2 = multimetre.THDV_L2;
                        multi.THDV_L3 = multimetre.THDV_L3;
                        multi.THDI_L1 = multimetre.THDI_L1;
                        multi.THDI_L2 = multimetre.THDI_L2;
                        multi.THDI_L3 = multimetre.THDI_L3;
                        GucVerileriTPM5.Add(multi);
                    }
                    // Binding GucViewModel again yields the same 41 generated columns as the
                    // TPM-02 case.
                    grid_guc.DataSource = GucVerileriTPM5;

                    // This list must be kept identical to the TPM-02 list above, because both
                    // lists label the same view model.
                    grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                    grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                    grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                    grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                    grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                    grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                    grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                    grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                    grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                    grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                    grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                    grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                    grid_guc.Columns[12].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                    grid_guc.Columns[13].HeaderText = LangTur.Frekans + " L1 (Hz)";
                    grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L2 (Hz)";
                    grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L3 (Hz)";
                    grid_guc.Columns[16].HeaderText = "Cos L1";
                    grid_guc.Columns[17].HeaderText = "Cos L2";
                    grid_guc.Columns[18].HeaderText = "Cos L3";
                    grid_guc.Columns[19].HeaderText = LangTur.PowerFaktor + " L1";
                    grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L2";
                    grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L3";
                    grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                    grid_guc.Columns[23].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                    grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                    grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                    grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                    grid_guc.Columns[27].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                    grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                    grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                    grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                    grid_guc.Columns[31].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                    grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                    grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                    grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                    grid_guc.Columns[35].HeaderText = LangTur.THDV + " L1";
                    grid_guc.Columns[36].HeaderText = LangTur.THDV + " L2";
                    grid_guc.Columns[37].HeaderText = LangTur.THDV + " L3";
                    grid_guc.Columns[38].HeaderText = LangTur.THDI + " L1";
                    grid_guc.Columns[39].HeaderText = LangTur.THDI + " L2";
                    grid_guc.Columns[40].HeaderText = LangTur.THDI + " L3";
                    break;
            }

            //Tarih formatı
            grid_guc.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";  
        }

        /// <summary>
        /// Exports grid_guc as it currently stands, whether it holds the rows from Load or from the
        /// last search.
        /// </summary>
        private void btn_guc_excel_Click(object sender, EventArgs e)
        {
            // The export reads the grid's cells, not the data layer, so it includes only the rows
            // that are bound at that moment.
            excele_aktar(grid_guc);
        }

        /// <summary>
        /// Copies a grid into a new Excel workbook. Row 1 holds the headers and data starts at row
        /// 2, with every cell written as text.
        /// </summary>
        private void excele_aktar(DataGridView dg)
        {
            // Everything from the grid setting to the final UserControl line sits inside this try,
            // so any exception jumps straight to the single message in the catch.
            try
            {
                // Turning off the new-row placeholder keeps it out of Rows.Count. Its cells hold
                // no value, so the ToString call below would fail on it. The grid keeps this
                // setting after the export.
                dg.AllowUserToAddRows = false;

                /*Bütün dataları kaydetmek için */
                System.Globalization.CultureInfo CurrentCI = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Only the Excel application, workbook and sheet are created under en-US. The
                // original culture is restored before any cell is written, so the numbers turned
                // into text below still use the user's culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");

                // Creating the Application object starts a new Excel instance through COM. Excel
                // has to be installed on the machine, and if that start fails the catch below
                // shows the retry message.
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                // The new workbook belongs to the instance created just above. No other workbook
                // the user already has open is touched.
                Microsoft.Office.Interop.Excel.Workbook excelworkBook = excel.Workbooks.Add(true);
                // This and worksheet both point at the active sheet of the new workbook. Cells are
                // written through excel.Cells, which is that same sheet.
                Microsoft.Office.Interop.Excel.Worksheet excelSheet = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
                // The culture is put back right after the sheet is obtained. This keeps the en-US
                // switch limited to creating the Excel objects.
                Thread.CurrentThread.CurrentCulture = CurrentCI;
                // Excel is shown before the fill, so the user sees the cells arrive as they are
                // written.
                excel.Visible = true;
                // This is the sheet used for the AutoFit calls below. It is the same active sheet
                // that excel.Cells writes into.
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)excelworkBook.ActiveSheet;

                // With the placeholder row turned off, Rows.Count counts only bound rows. A grid
                // with three readings therefore runs j through 0, 1 and 2.
                for (int j = 0; j < dg.Rows.Count; j++)
                { 
                    // Columns are walked by index in grid order, so the sheet's columns follow the
                    // generated property order, including any columns the user has hidden.
                    for (int i = 0; i < dg.ColumnCount; i++)
                    {
                        // Headers are written while the first data row is filled, so an empty grid
                        // gives a sheet with no header row at all.
                        if (j == 0)
                        {
                            // HeaderText carries the translated labels set by the search or load
                            // code, so the sheet headers match the language the grid shows.
                            excel.Cells[1, i + 1] = dg.Columns[i].HeaderText;
                        }
                        // Value is written rather than FormattedValue, so the date column reaches
                        // Excel in DateTime's default text form, not the grid's "dd.MM.yyyy
                        // HH:mm:ss" format, and every cell arrives as text. Grid row j goes to
                        // sheet row j + 2, below the header row, so grid row 0, column 0 lands in
                        // cell [2, 1].
                        excel.Cells[j + 2, i + 1] = dg.Rows[j].Cells[i].Value.ToString();
                        // The range always points at the header cell of column i, and AutoFit on
                        // EntireColumn widens the whole column to fit.
                        Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, i + 1];
                        // This call sits inside the inner loop, so each column is refitted once
                        // for every grid row and not just once at the end.
                        range.EntireColumn.AutoFit();
                    }
                }
                // The instance is already visible from the earlier assignment, so this line
                // changes nothing when the loop finishes.
                excel.Visible = true;
                // UserControl hands the Excel instance over to the user, so it stays open after
                // this method returns.
                excel.UserControl = true;
            }
            catch
            {
                // Any failure ends here, including a cell with no value. Excel is already visible
                // by then, so a partly filled sheet can stay open.
                MessageBox.Show(LangTur.TekrarDeneyin);
            }
        }

        /// <summary>
        /// This is the energy tab's counterpart of btn_guc_excel_Click and uses the same export
        /// routine.
        /// </summary>
        private void btn_enerji_excel_Click(object sender, EventArgs e)
        {
            // The same export rules apply here: headers come from the current HeaderText and every
            // cell goes over as text.
            excele_aktar(grid_enerji);
        }

        /// <summary>
        /// Unlike the power search, this handler uses one view model for every model, so only the
        /// model code changes from one meter type to another.
        /// </summary>
        private void btn_enerji_ara_Click(object sender, EventArgs e)
        {
            DataSet Enerji_Verileri = new DataSet();
            // Stays 0 when Model is none of the three, and the query still runs with 0.
            int nihaiModel = 0;
            // The switch holds the same string-to-code mapping as btn_Guc_ara_Click and Load.
            // Adding a model means touching all three places.
            switch (Model)
            {
                case "TPM-02":
                    // TPM-02 maps to code 2 in every query made by this form.
                    nihaiModel = 2;
                    break;
                case "TPM-03":
                    // TPM-03 maps to code 3. The energy view model has no neutral-current
                    // equivalent, so no extra column appears here.
                    nihaiModel = 3;
                    break;
                case "TPM-05":
                    // TPM-05 maps to 4, matching the power query and Load.
                    nihaiModel = 4;
                    break;
            }
            // A new layer object is created per search, as in the power handler.
            EnerjiVerileriLayer ENERLayer = new EnerjiVerileriLayer();
            // Uses the same date filter as the power tab, but with the TimeEnerji pickers.
            List<EnerjiVerileriModel> Enerjilist = ENERLayer.TarihEnerjiList(nihaiModel, Convert.ToInt32(settings.ModbusID), TimeEnerji1, TimeEnerji2);
            // The list is built fresh on each click and replaces the previous data source when it
            // is bound.
            List<TpmEnerjiViewModel> Enerjiler = new List<TpmEnerjiViewModel>();
            // Each energy reading is copied into TpmEnerjiViewModel, so the grid shows only the
            // properties that view model declares, in its declared order.
            foreach (EnerjiVerileriModel enerji in Enerjilist)
            {
                TpmEnerjiViewModel TpmEnerji = new TpmEnerjiViewModel();
                TpmEnerji.Tarih = enerji.Tarih;
                TpmEnerji.Aktif_Enerji_Tuketim_L1 = enerji.Aktif_Enerji_Tuketim_L1;
                TpmEnerji.Aktif_Enerji_Tuketim_L2 = enerji.Aktif_Enerji_Tuketim_L2;
                TpmEnerji.Aktif_Enerji_Tuketim_L3 = enerji.Aktif_Enerji_Tuketim_L3;
                TpmEnerji.Aktif_Enerji_Tuketim_Toplam = enerji.Aktif_Enerji_Tuketim_Toplam;
                TpmEnerji.Aktif_Enerji_Uretim_L1 = enerji.Aktif_Enerji_Uretim_L1;
                TpmEnerji.Aktif_Enerji_Uretim_L2 = enerji.Aktif_Enerji_Uretim_L2;
                TpmEnerji.Aktif_Enerji_Uretim_L3 = enerji.Aktif_Enerji_Uretim_L3;
                TpmEnerji.Aktif_Enerji_Uretim_Toplam = enerji.Aktif_Enerji_Uretim_Toplam;
                TpmEnerji.Enduktif_Enerji_L1 = enerji.Enduktif_Enerji_L1;
                TpmEnerji.Enduktif_Enerji_L2 = enerji.Enduktif_Enerji_L2;
                TpmEnerji.Enduktif_Enerji_L3 = enerji.Enduktif_Enerji_L3;
                TpmEnerji.Enduktif_Enerji_Toplam = enerji.Enduktif_Enerji_Toplam;
                TpmEnerji.Kapasitif_Enerji_L1 = enerji.Kapasitif_Enerji_L1;
                TpmEnerji.Kapasitif_Enerji_L2 = enerji.Kapasitif_Enerji_L2;
                TpmEnerji.Kapasitif_Enerji_L3 = enerji.Kapasitif_Enerji_L3;
                TpmEnerji.Kapasitif_Enerji_Toplam = enerji.Kapasitif_Enerji_Toplam;
                TpmEnerji.Gorunur_Enerji_L1 = enerji.Gorunur_Enerji_L1;
                TpmEnerji.Gorunur_Enerji_L2 = enerji.Gorunur_Enerji_L2;
                TpmEnerji.Gorunur_Enerji_L3 = enerji.Gorunur_Enerji_L3;
                TpmEnerji.Gorunur_Enerji_Toplam = enerji.Gorunur_Enerji_Toplam;
                // The rows keep the order returned by the data layer.
                Enerjiler.Add(TpmEnerji);
            }
            // Each search binds a new list, replacing the previous rows.
            grid_enerji.DataSource = Enerjiler;
            // The format applies only to display. The Excel export writes Value rather than the
            // formatted text.
            grid_enerji.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            // The indices 0 to 20 assume the twenty-one generated columns follow the
            // TpmEnerjiViewModel property order, starting with Tarih.
            grid_enerji.Columns[0].HeaderText = LangTur.Tarih;
            grid_enerji.Columns[1].HeaderText = LangTur.AktifEnerjiTuketim + " L1 (kWh)";
            grid_enerji.Columns[2].HeaderText = LangTur.AktifEnerjiTuketim + " L2 (kWh)";
            grid_enerji.Columns[3].HeaderText = LangTur.AktifEnerjiTuketim + " L3 (kWh)";
            grid_enerji.Columns[4].HeaderText = LangTur.AktifEnerjiTuketim + " " + LangTur.Toplam + " (kWh)";
            grid_enerji.Columns[5].HeaderText = LangTur.AktifEnerjiUretim + " L1 (kWh)";
            grid_enerji.Columns[6].HeaderText = LangTur.AktifEnerjiUretim + " L2 (kWh)";
            grid_enerji.Columns[7].HeaderText = LangTur.AktifEnerjiUretim + " L3 (kWh)";
            grid_enerji.Columns[8].HeaderText = LangTur.AktifEnerjiUretim + " " + LangTur.Toplam + " (kWh)";
            // The inductive energy columns carry the kVArh unit suffix, the same unit as the
            // capacitive columns that follow.
            grid_enerji.Columns[9].HeaderText = LangTur.EndEnerji + " L1 (kVArh)";
            grid_enerji.Columns[10].HeaderText = LangTur.EndEnerji + " L2 (kVArh)";
            grid_enerji.Columns[11].HeaderText = LangTur.EndEnerji + " L3 (kVArh)";
            grid_enerji.Columns[12].HeaderText = LangTur.EndEnerji + " " + LangTur.Toplam + " (kVArh)";
            grid_enerji.Columns[13].HeaderText = LangTur.KapEnerji + " L1 (kVArh)";
            grid_enerji.Columns[14].HeaderText = LangTur.KapEnerji + " L2 (kVArh)";
            grid_enerji.Columns[15].HeaderText = LangTur.KapEnerji + " L3 (kVArh)";
            grid_enerji.Columns[16].HeaderText = LangTur.KapEnerji + " " + LangTur.Toplam + " (kVArh)";
            // The apparent energy columns use kVAh, which matches the kVA unit of the apparent
            // power columns on the other tab.
            grid_enerji.Columns[17].HeaderText = LangTur.GorEnerji + " L1 (kVAh)";
            grid_enerji.Columns[18].HeaderText = LangTur.GorEnerji + " L2 (kVAh)";
            grid_enerji.Columns[19].HeaderText = LangTur.GorEnerji + " L3 (kVAh)";
            grid_enerji.Columns[20].HeaderText = LangTur.GorEnerji + " " + LangTur.Toplam + " (kVAh)";
        }

        /// <summary>
        /// Applies the polling choice to every open TPM_Anasayfa. tmr_otoSorgu runs only when
        /// logging is off and ButonDurum is "Acik"; tmrbtnkontrol is re-enabled in every case. With
        /// no TPM_Anasayfa open, nothing changes.
        /// </summary>
        private void TPM_Sorgu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The choice made with the toggle button is applied only in this branch. With logging
            // on, the later block overrides it.
            if (settings.logSorguDurum == "Kapali")
            {
                // "Acik" starts automatic polling on every open TPM_Anasayfa.
                if (ButonDurum == "Acik")
                {
                    // The same loop shape repeats in all three branches. Only the value given to
                    // tmr_otoSorgu differs between them.
                    foreach (Form f in Application.OpenForms)
                    {
                        // The as cast yields null for any form that is not a TPM_Anasayfa, so
                        // other open forms are skipped.
                        TPM_Anasayfa Formum = f as TPM_Anasayfa;
                        if (Formum != null) // The type check and auto-cast.
                        {
                            // Both timers are reached through fields on TPM_Anasayfa, so they must
                            // stay visible to this class.
                            Formum.tmr_otoSorgu.Enabled = true;
                            Formum.tmrbtnkontrol.Enabled = true;
                        }

                    }
                }
                else if (ButonDurum == "Kapali")
                {
                    // "Kapali" stops automatic polling but leaves tmrbtnkontrol running.
                    foreach (Form f in Application.OpenForms)
                    {
                        TPM_Anasayfa Formum = f as TPM_Anasayfa;
                        if (Formum != null) // The type check and auto-cast.
                        {
                            // Only the polling timer is turned off. tmrbtnkontrol is turned on in
                            // the next line.
                            Formum.tmr_otoSorgu.Enabled = false;
                            Formum.tmrbtnkontrol.Enabled = true;
                        }

                    }
                }
            }
            // With logging on, automatic polling is forced off whatever ButonDurum says.
            if (settings.logSorguDurum == "Acik")
            {
                // This block runs whatever value ButonDurum holds, so a stored "Acik" is ignored
                // for as long as logging is on.
                foreach (Form f in Application.OpenForms)
                {
                    TPM_Anasayfa Formum = f as TPM_Anasayfa;
                    if (Formum != null) // The type check and auto-cast.
                    {
                        // Logging on always leaves tmr_otoSorgu disabled when this form closes.
                        Formum.tmr_otoSorgu.Enabled = false;
                        Formum.tmrbtnkontrol.Enabled = true;
                    }

                }
            }
            // Closing is cancelled and the form is only hidden. This instance, its grids and its
            // field values live on, and Dispose is not reached on this path.
            this.Hide(); e.Cancel = true;
        }

        /// <summary>
        /// Load runs only before the form is shown for the first time. Closing only hides the form,
        /// so later Show calls keep the grids, picker values and button state from that first run.
        /// </summary>
        private void TPM_Sorgu_Load(object sender, EventArgs e)
        {
            //KAYIT OTOMATİK SORGU
            if(KullaniciAdi == "demo")
            {
                // grpOtomatikSorgu is already hidden by the designer. Disabling it and the two
                // query tabs leaves grp_oto usable, so a demo user can still toggle polling and
                // save the interval.
                grpOtomatikSorgu.Enabled = false;
                // A disabled tab page still shows its tab, but none of its controls respond.
                tb_gucSorgu.Enabled = false;
                // The demo branch skips every data query, so both grids stay empty and their date
                // formats are never set.
                tb_enerjiSorgu.Enabled = false;
            }
            else
            {
                //GUC
                GucVerileriLayer Gucses = new GucVerileriLayer();
                // This stays null for an unknown model, in which case grid_guc is left unbound.
                List<GucVerileriModel> Gucses_list = null;
                // Uses the same model code mapping as the query buttons. It stays 0 for an unknown
                // model and is still passed to the energy query below.
                int nihaiSayi = 0;
                // Here the switch both fills grid_guc and sets nihaiSayi for the energy query that
                // follows it.
                switch (Model)
                {
                    case "TPM-02":
                        // The code is set before the query so that the energy query below uses the
                        // same value.
                        nihaiSayi = 2;
                        // This list is built the same way as in btn_Guc_ara_Click, but without any
                        // date limit.
                        List<GucViewModel> GucGridim = new List<GucViewModel>();
                        // Loads readings for the meter's Modbus ID with no date range.
                        Gucses_list = Gucses.GetGucListbyID(2,Convert.ToInt32(settings.ModbusID));
                        // Each stored reading for this ID and model code is copied in, so a large
                        // history means a large first load.
                        foreach (GucVerileriModel guc in Gucses_list)
                        {
                            GucViewModel Guc = new GucViewModel();
                            Guc.Tarih = guc.Tarih;
                            Guc.Gerilim_Trafo_Orani = guc.Gerilim_Trafo_Orani;
                            Guc.Akim_Trafo_Orani = guc.Akim_Trafo_Orani;
                            Guc.Gerilim_L1 = guc.Gerilim_L1;
                            Guc.Gerilim_L2 = guc.Gerilim_L2;
                            Guc.Gerilim_L3 = guc.Gerilim_L3;
                            Guc.Gerilim_L12 = guc.Gerilim_L12;
                            Guc.Gerilim_L23 = guc.Gerilim_L23;
                            Guc.Gerilim_L31 = guc.Gerilim_L31;
                            Guc.Akim_L1 = guc.Akim_L1;
                            Guc.Akim_L2 = guc.Akim_L2;
                            Guc.Akim_L3 = guc.Akim_L3;
                            Guc.Akim_Toplam = guc.Akim_Toplam;
                            Guc.Frekans_L1 = guc.Frekans_L1;
                            Guc.Frekans_L2 = guc.Frekans_L2;
                            Guc.Frekans_L3 = guc.Frekans_L3;
                            Guc.Cos_L1 = guc.Cos_L1;
                            Guc.Cos_L2 = guc.Cos_L2;
                            Guc.Cos_L3 = guc.Cos_L3;
                            Guc.Power_Guc_L1 = guc.Power_Guc_L1;
                            Guc.Power_Guc_L2 = guc.Power_Guc_L2;
                            Guc.Power_Guc_L3 = guc.Power_Guc_L3;
                            Guc.Power_Guc_Toplam = guc.Power_Guc_Toplam;
                            Guc.Aktif_Guc_L1 = guc.Aktif_Guc_L1;
                            Guc.Aktif_Guc_L2 = guc.Aktif_Guc_L2;
                            Guc.Aktif_Guc_L3 = guc.Aktif_Guc_L3;
                            Guc.Aktif_Guc_Toplam = guc.Aktif_Guc_Toplam;
                            Guc.Reaktif_Guc_L1 = guc.Reaktif_Guc_L1;
                            Guc.Reaktif_Guc_L2 = guc.Reaktif_Guc_L2;
                            Guc.Reaktif_Guc_L3 = guc.Reaktif_Guc_L3;
                            Guc.Reaktif_Guc_Toplam = guc.Reaktif_Guc_Toplam;
                            Guc.Gorunur_Guc_L1 = guc.Gorunur_Guc_L1;
                            Guc.Gorunur_Guc_L2 = guc.Gorunur_Guc_L2;
                            Guc.Gorunur_Guc_L3 = guc.Gorunur_Guc_L3;
                            Guc.Gorunur_Guc_Toplam = guc.Gorunur_Guc_Toplam;
                            Guc.THDV_L1 = guc.THDV_L1;
                            Guc.THDV_L2 = guc.THDV_L2;
                            Guc.THDV_L3 = guc.THDV_L3;
                            Guc.THDI_L1 = guc.THDI_L1;
                            Guc.THDI_L2 = guc.THDI_L2;
                            Guc.THDI_L3 = guc.THDI_L3;
                            // The rows keep the order returned by GetGucListbyID.
                            GucGridim.Add(Guc);
                        }
                        // Binding generates the GucViewModel columns that the header list below
                        // relabels by index.
                        grid_guc.DataSource = GucGridim;
                        
                        // This header list duplicates the TPM-02 list in btn_Guc_ara_Click, and
                        // the two must change together.
                        grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                        grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                        grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                        grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                        grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                        grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                        grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                        grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                        grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                        grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                        grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                        grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                        grid_guc.Columns[12].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                        grid_guc.Columns[13].HeaderText = LangTur.Frekans + " L1 (Hz)";
                        grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L2 (Hz)";
                        grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L3 (Hz)";
                        grid_guc.Columns[16].HeaderText = "Cos L1";
                        grid_guc.Columns[17].HeaderText = "Cos L2";
                        grid_guc.Columns[18].HeaderText = "Cos L3";
                        grid_guc.Columns[19].HeaderText = LangTur.PowerFaktor + " L1";
                        grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L2";
                        grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L3";
                        grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                        grid_guc.Columns[23].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                        grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                        grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                        grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                        grid_guc.Columns[27].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                        grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                        grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                        grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                        grid_guc.Columns[31].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                        grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                        grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                        grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                        grid_guc.Columns[35].HeaderText = LangTur.THDV + " L1";
                        grid_guc.Columns[36].HeaderText = LangTur.THDV + " L2";
                        grid_guc.Columns[37].HeaderText = LangTur.THDV + " L3";
                        grid_guc.Columns[38].HeaderText = LangTur.THDI + " L1";
                        grid_guc.Columns[39].HeaderText = LangTur.THDI + " L2";
                        grid_guc.Columns[40].HeaderText = LangTur.THDI + " L3";
                        break;
                    // TPM-03 loads into Tpm3ViewModel here as well, so its columns include the
                    // neutral current.
                    case "TPM-03":
                        nihaiSayi = 3;
                        // This is the same no-range query as TPM-02, called with model code 3.
                        Gucses_list = Gucses.GetGucListbyID(3, Convert.ToInt32(settings.ModbusID));
                        List<Tpm3ViewModel> GucGridim3 = new List<Tpm3ViewModel>();
                        foreach (GucVerileriModel guc in Gucses_list)
                        {
                            Tpm3ViewModel Guc = new Tpm3ViewModel();
                            Guc.Tarih = guc.Tarih;
                            Guc.Gerilim_Trafo_Orani = guc.Gerilim_Trafo_Orani;
                            Guc.Akim_Trafo_Orani = guc.Akim_Trafo_Orani;
                            Guc.Gerilim_L1 = guc.Gerilim_L1;
                            Guc.Gerilim_L2 = guc.Gerilim_L2;
                            Guc.Gerilim_L3 = guc.Gerilim_L3;
                            Guc.Gerilim_L12 = guc.Gerilim_L12;
                            Guc.Gerilim_L23 = guc.Gerilim_L23;
                            Guc.Gerilim_L31 = guc.Gerilim_L31;
                            Guc.Akim_L1 = guc.Akim_L1;
                            Guc.Akim_L2 = guc.Akim_L2;
                            Guc.Akim_L3 = guc.Akim_L3;
                            Guc.Akim_Toplam = guc.Akim_Toplam;
                            Guc.Notr_Akimi = guc.Notr_Akimi;
                            Guc.Frekans_L1 = guc.Frekans_L1;
                            Guc.Frekans_L2 = guc.Frekans_L2;
                            Guc.Frekans_L3 = guc.Frekans_L3;
                            Guc.Cos_L1 = guc.Cos_L1;
                            Guc.Cos_L2 = guc.Cos_L2;
                            Guc.Cos_L3 = guc.Cos_L3;
                            Guc.Power_Guc_L1 = guc.Power_Guc_L1;
                            Guc.Power_Guc_L2 = guc.Power_Guc_L2;
                            Guc.Power_Guc_L3 = guc.Power_Guc_L3;
                            Guc.Power_Guc_Toplam = guc.Power_Guc_Toplam;
                            Guc.Aktif_Guc_L1 = guc.Aktif_Guc_L1;
                            Guc.Aktif_Guc_L2 = guc.Aktif_Guc_L2;
                            Guc.Aktif_Guc_L3 = guc.Aktif_Guc_L3;
                            Guc.Aktif_Guc_Toplam = guc.Aktif_Guc_Toplam;
                            Guc.Reaktif_Guc_L1 = guc.Reaktif_Guc_L1;
                            Guc.Reaktif_Guc_L2 = guc.Reaktif_Guc_L2;
                            Guc.Reaktif_Guc_L3 = guc.Reaktif_Guc_L3;
                            Guc.Reaktif_Guc_Toplam = guc.Reaktif_Guc_Toplam;
                            Guc.Gorunur_Guc_L1 = guc.Gorunur_Guc_L1;
                            Guc.Gorunur_Guc_L2 = guc.Gorunur_Guc_L2;
                            Guc.Gorunur_Guc_L3 = guc.Gorunur_Guc_L3;
                            Guc.Gorunur_Guc_Toplam = guc.Gorunur_Guc_Toplam;
                            Guc.THDV_L1 = guc.THDV_L1;
                            Guc.THDV_L2 = guc.THDV_L2;
                            Guc.THDV_L3 = guc.THDV_L3;
                            Guc.THDI_L1 = guc.THDI_L1;
                            Guc.THDI_L2 = guc.THDI_L2;
                            Guc.THDI_L3 = guc.THDI_L3;
                            GucGridim3.Add(Guc);
                        }
                        // The binding gives the 42-column layout that the TPM-03 header list
                        // expects.
                        grid_guc.DataSource = GucGridim3;

                        grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                        grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                        grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                        grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                        grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                        grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                        grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                        grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                        grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                        grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                        grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                        grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                        grid_guc.Columns[12].HeaderText = LangTur.NotrAkim + " (A)";
                        grid_guc.Columns[13].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                        grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L1 (Hz)";
                        grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L2 (Hz)";
                        grid_guc.Columns[16].HeaderText = LangTur.Frekans + " L3 (Hz)";
                        grid_guc.Columns[17].HeaderText = "Cos L1";
                        grid_guc.Columns[18].HeaderText = "Cos L2";
                        grid_guc.Columns[19].HeaderText = "Cos L3";
                        grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L1";
                        grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L2";
                        grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " L3";
                        grid_guc.Columns[23].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                        grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                        grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                        grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                        grid_guc.Columns[27].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                        grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                        grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                        grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                        grid_guc.Columns[31].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                        grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                        grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                        grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                        grid_guc.Columns[35].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                        grid_guc.Columns[36].HeaderText = LangTur.THDV + " L1";
                        grid_guc.Columns[37].HeaderText = LangTur.THDV + " L2";
                        grid_guc.Columns[38].HeaderText = LangTur.THDV + " L3";
                        grid_guc.Columns[39].HeaderText = LangTur.THDI + " L1";
                        grid_guc.Columns[40].HeaderText = LangTur.THDI + " L2";
                        grid_guc.Columns[41].HeaderText = LangTur.THDI + " L3";
                        break;
                    // In this case the list is created before nihaiSayi is set. The order has no
                    // effect, because neither step depends on the other.
                    case "TPM-05":
                        List<GucViewModel> GucGridim5 = new List<GucViewModel>();
                        nihaiSayi = 4;
                        // Code 4 stands for TPM-05 here, as it does in both search handlers.
                        Gucses_list = Gucses.GetGucListbyID(4, Convert.ToInt32(settings.ModbusID));
                        foreach (GucVerileriModel guc in Gucses_list)
                        {
                            GucViewModel Guc = new GucViewModel();
                            Guc.Tarih = guc.Tarih;
                            Guc.Gerilim_Trafo_Orani = guc.Gerilim_Trafo_Orani;
                            Guc.Akim_Trafo_Orani = guc.Akim_Trafo_Orani;
                            Guc.Gerilim_L1 = guc.Gerilim_L1;
                            Guc.Gerilim_L2 = guc.Gerilim_L2;
                            Guc.Gerilim_L3 = guc.Gerilim_L3;
                            Guc.Gerilim_L12 = guc.Gerilim_L12;
                            Guc.Gerilim_L23 = guc.Gerilim_L23;
                            Guc.Gerilim_L31 = guc.Gerilim_L31;
                            Guc.Akim_L1 = guc.Akim_L1;
                            Guc.Akim_L2 = guc.Akim_L2;
                            Guc.Akim_L3 = guc.Akim_L3;
                            Guc.Akim_Toplam = guc.Akim_Toplam;
                            Guc.Frekans_L1 = guc.Frekans_L1;
                            Guc.Frekans_L2 = guc.Frekans_L2;
                            Guc.Frekans_L3 = guc.Frekans_L3;
                            Guc.Cos_L1 = guc.Cos_L1;
                            Guc.Cos_L2 = guc.Cos_L2;
                            Guc.Cos_L3 = guc.Cos_L3;
                            Guc.Power_Guc_L1 = guc.Power_Guc_L1;
                            Guc.Power_Guc_L2 = guc.Power_Guc_L2;
                            Guc.Power_Guc_L3 = guc.Power_Guc_L3;
                            Guc.Power_Guc_Toplam = guc.Power_Guc_Toplam;
                            Guc.Aktif_Guc_L1 = guc.Aktif_Guc_L1;
                            Guc.Aktif_Guc_L2 = guc.Aktif_Guc_L2;
                            Guc.Aktif_Guc_L3 = guc.Aktif_Guc_L3;
                            Guc.Aktif_Guc_Toplam = guc.Aktif_Guc_Toplam;
                            Guc.Reaktif_Guc_L1 = guc.Reaktif_Guc_L1;
                            Guc.Reaktif_Guc_L2 = guc.Reaktif_Guc_L2;
                            Guc.Reaktif_Guc_L3 = guc.Reaktif_Guc_L3;
                            Guc.Reaktif_Guc_Toplam = guc.Reaktif_Guc_Toplam;
                            Guc.Gorunur_Guc_L1 = guc.Gorunur_Guc_L1;
                            Guc.Gorunur_Guc_L2 = guc.Gorunur_Guc_L2;
                            Guc.Gorunur_Guc_L3 = guc.Gorunur_Guc_L3;
                            Guc.Gorunur_Guc_Toplam = guc.Gorunur_Guc_Toplam;
                            Guc.THDV_L1 = guc.THDV_L1;
                            Guc.THDV_L2 = guc.THDV_L2;
                            Guc.THDV_L3 = guc.THDV_L3;
                            Guc.THDI_L1 = guc.THDI_L1;
                            Guc.THDI_L2 = guc.THDI_L2;
                            Guc.THDI_L3 = guc.THDI_L3;
                            GucGridim5.Add(Guc);
                        }
                        // This is the same view model and column layout as TPM-02.
                        grid_guc.DataSource = GucGridim5;

                        grid_guc.Columns[0].HeaderText = LangTur.Tarih;
                        grid_guc.Columns[1].HeaderText = LangTur.GerilimTrafo;
                        grid_guc.Columns[2].HeaderText = LangTur.AkimTrafo;
                        grid_guc.Columns[3].HeaderText = LangTur.Gerilim + " L1 (V)";
                        grid_guc.Columns[4].HeaderText = LangTur.Gerilim + " L2 (V)";
                        grid_guc.Columns[5].HeaderText = LangTur.Gerilim + " L3 (V)";
                        grid_guc.Columns[6].HeaderText = LangTur.Gerilim + " L12 (V)";
                        grid_guc.Columns[7].HeaderText = LangTur.Gerilim + " L23 (V)";
                        grid_guc.Columns[8].HeaderText = LangTur.Gerilim + " L31 (V)";
                        grid_guc.Columns[9].HeaderText = LangTur.Akim + " L1 (A)";
                        grid_guc.Columns[10].HeaderText = LangTur.Akim + " L2 (A)";
                        grid_guc.Columns[11].HeaderText = LangTur.Akim + " L3 (A)";
                        grid_guc.Columns[12].HeaderText = LangTur.Akim + " " + LangTur.Toplam + " (A)";
                        grid_guc.Columns[13].HeaderText = LangTur.Frekans + " L1 (Hz)";
                        grid_guc.Columns[14].HeaderText = LangTur.Frekans + " L2 (Hz)";
                        grid_guc.Columns[15].HeaderText = LangTur.Frekans + " L3 (Hz)";
                        grid_guc.Columns[16].HeaderText = "Cos L1";
                        grid_guc.Columns[17].HeaderText = "Cos L2";
                        grid_guc.Columns[18].HeaderText = "Cos L3";
                        grid_guc.Columns[19].HeaderText = LangTur.PowerFaktor + " L1";
                        grid_guc.Columns[20].HeaderText = LangTur.PowerFaktor + " L2";
                        grid_guc.Columns[21].HeaderText = LangTur.PowerFaktor + " L3";
                        grid_guc.Columns[22].HeaderText = LangTur.PowerFaktor + " " + LangTur.Toplam;
                        grid_guc.Columns[23].HeaderText = LangTur.AktifGuc + " L1 (kW)";
                        grid_guc.Columns[24].HeaderText = LangTur.AktifGuc + " L2 (kW)";
                        grid_guc.Columns[25].HeaderText = LangTur.AktifGuc + " L3 (kW)";
                        grid_guc.Columns[26].HeaderText = LangTur.AktifGuc + " " + LangTur.Toplam + " (kW)";
                        grid_guc.Columns[27].HeaderText = LangTur.ReaktifGuc + " L1 (kVAr)";
                        grid_guc.Columns[28].HeaderText = LangTur.ReaktifGuc + " L2 (kVAr)";
                        grid_guc.Columns[29].HeaderText = LangTur.ReaktifGuc + " L3 (kVAr)";
                        grid_guc.Columns[30].HeaderText = LangTur.ReaktifGuc + " " + LangTur.Toplam + " (kVAr)";
                        grid_guc.Columns[31].HeaderText = LangTur.GorunurGuc + " L1 (kVA)";
                        grid_guc.Columns[32].HeaderText = LangTur.GorunurGuc + " L2 (kVA)";
                        grid_guc.Columns[33].HeaderText = LangTur.GorunurGuc + " L3 (kVA)";
                        grid_guc.Columns[34].HeaderText = LangTur.GorunurGuc + " " + LangTur.Toplam + " (kVA)";
                        grid_guc.Columns[35].HeaderText = LangTur.THDV + " L1";
                        grid_guc.Columns[36].HeaderText = LangTur.THDV + " L2";
                        grid_guc.Columns[37].HeaderText = LangTur.THDV + " L3";
                        grid_guc.Columns[38].HeaderText = LangTur.THDI + " L1";
                        grid_guc.Columns[39].HeaderText = LangTur.THDI + " L2";
                        grid_guc.Columns[40].HeaderText = LangTur.THDI + " L3";
                        break;
                }

                //Enerji
                EnerjiVerileriLayer Enerjises = new EnerjiVerileriLayer();
                // Runs for every model, including an unknown one with nihaiSayi 0.
                List<EnerjiVerileriModel> Enerjises_list = Enerjises.GetEnerjiListbyID(nihaiSayi, Convert.ToInt32(settings.ModbusID));
                // The energy list is built for every non-demo user, whatever the power switch did.
                List<TpmEnerjiViewModel> Enerjiler = new List<TpmEnerjiViewModel>();
                // Each reading is copied into TpmEnerjiViewModel, mirroring btn_enerji_ara_Click
                // without the date range.
                foreach (EnerjiVerileriModel enerji in Enerjises_list)
                {
                    TpmEnerjiViewModel TpmEnerji = new TpmEnerjiViewModel();
                    TpmEnerji.Tarih = enerji.Tarih;
                    TpmEnerji.Aktif_Enerji_Tuketim_L1 = enerji.Aktif_Enerji_Tuketim_L1;
                    TpmEnerji.Aktif_Enerji_Tuketim_L2 = enerji.Aktif_Enerji_Tuketim_L2;
                    TpmEnerji.Aktif_Enerji_Tuketim_L3 = enerji.Aktif_Enerji_Tuketim_L3;
                    TpmEnerji.Aktif_Enerji_Tuketim_Toplam = enerji.Aktif_Enerji_Tuketim_Toplam;
                    TpmEnerji.Aktif_Enerji_Uretim_L1 = enerji.Aktif_Enerji_Uretim_L1;
                    TpmEnerji.Aktif_Enerji_Uretim_L2 = enerji.Aktif_Enerji_Uretim_L2;
                    TpmEnerji.Aktif_Enerji_Uretim_L3 = enerji.Aktif_Enerji_Uretim_L3;
                    TpmEnerji.Aktif_Enerji_Uretim_Toplam = enerji.Aktif_Enerji_Uretim_Toplam;
                    TpmEnerji.Enduktif_Enerji_L1 = enerji.Enduktif_Enerji_L1;
                    TpmEnerji.Enduktif_Enerji_L2 = enerji.Enduktif_Enerji_L2;
                    TpmEnerji.Enduktif_Enerji_L3 = enerji.Enduktif_Enerji_L3;
                    TpmEnerji.Enduktif_Enerji_Toplam = enerji.Enduktif_Enerji_Toplam;
                    TpmEnerji.Kapasitif_Enerji_L1 = enerji.Kapasitif_Enerji_L1;
                    TpmEnerji.Kapasitif_Enerji_L2 = enerji.Kapasitif_Enerji_L2;
                    TpmEnerji.Kapasitif_Enerji_L3 = enerji.Kapasitif_Enerji_L3;
                    TpmEnerji.Kapasitif_Enerji_Toplam = enerji.Kapasitif_Enerji_Toplam;
                    TpmEnerji.Gorunur_Enerji_L1 = enerji.Gorunur_Enerji_L1;
                    TpmEnerji.Gorunur_Enerji_L2 = enerji.Gorunur_Enerji_L2;
                    TpmEnerji.Gorunur_Enerji_L3 = enerji.Gorunur_Enerji_L3;
                    TpmEnerji.Gorunur_Enerji_Toplam = enerji.Gorunur_Enerji_Toplam;
                    Enerjiler.Add(TpmEnerji);
                }
                // Binding creates the twenty-one energy columns labelled below.
                grid_enerji.DataSource = Enerjiler;
                // This header list duplicates the one in btn_enerji_ara_Click and must stay
                // aligned with it.
                grid_enerji.Columns[0].HeaderText = LangTur.Tarih;
                grid_enerji.Columns[1].HeaderText = LangTur.AktifEnerjiTuketim + " L1 (kWh)";
                grid_enerji.Columns[2].HeaderText = LangTur.AktifEnerjiTuketim + " L2 (kWh)";
                grid_enerji.Columns[3].HeaderText = LangTur.AktifEnerjiTuketim + " L3 (kWh)";
                grid_enerji.Columns[4].HeaderText = LangTur.AktifEnerjiTuketim + " " + LangTur.Toplam + " (kWh)";
                grid_enerji.Columns[5].HeaderText = LangTur.AktifEnerjiUretim + " L1 (kWh)";
                grid_enerji.Columns[6].HeaderText = LangTur.AktifEnerjiUretim + " L2 (kWh)";
                grid_enerji.Columns[7].HeaderText = LangTur.AktifEnerjiUretim + " L3 (kWh)";
                grid_enerji.Columns[8].HeaderText = LangTur.AktifEnerjiUretim + " " + LangTur.Toplam + " (kWh)";
                grid_enerji.Columns[9].HeaderText = LangTur.EndEnerji + " L1 (kVArh)";
                grid_enerji.Columns[10].HeaderText = LangTur.EndEnerji + " L2 (kVArh)";
                grid_enerji.Columns[11].HeaderText = LangTur.EndEnerji + " L3 (kVArh)";
                grid_enerji.Columns[12].HeaderText = LangTur.EndEnerji + " " + LangTur.Toplam + " (kVArh)";
                grid_enerji.Columns[13].HeaderText = LangTur.KapEnerji + " L1 (kVArh)";
                grid_enerji.Columns[14].HeaderText = LangTur.KapEnerji + " L2 (kVArh)";
                grid_enerji.Columns[15].HeaderText = LangTur.KapEnerji + " L3 (kVArh)";
                grid_enerji.Columns[16].HeaderText = LangTur.KapEnerji + " " + LangTur.Toplam + " (kVArh)";
                grid_enerji.Columns[17].HeaderText = LangTur.GorEnerji + " L1 (kVAh)";
                grid_enerji.Columns[18].HeaderText = LangTur.GorEnerji + " L2 (kVAh)";
                grid_enerji.Columns[19].HeaderText = LangTur.GorEnerji + " L3 (kVAh)";
                grid_enerji.Columns[20].HeaderText = LangTur.GorEnerji + " " + LangTur.Toplam + " (kVAh)";
                
                // The date formats are set once here, after both grids are bound.
                // btn_Guc_ara_Click and btn_enerji_ara_Click set them again after they rebind.
                grid_guc.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                // Display only. Sorting and the Excel export still work on the underlying DateTime
                // values.
                grid_enerji.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
            }

            // Btn_oto_gunc must get its text from LangTur after this call. The click handler
            // compares the button text with LangTur.Aktif and LangTur.Pasif to find the current
            // state, so both sides must come from the same culture.
            DiliCevir();
            // Only the end pickers move to now; the start pickers keep their designer value.
            TimeEnerji2.Value = DateTime.Now;
            // The end pickers are set to the time the form first loads. Because Load does not run
            // again, reopening the form later keeps that earlier time.
            TimeGuc2.Value = DateTime.Now;
            // Shows the static values as they stood; both start at "0".
            NmDakika.Text = Dakika;
            // Assigning Text, rather than Value, lets the box parse the string itself. The stored
            // strings are whatever btn_kaydet_Click copied from these same boxes.
            NmSaat.Text = Saat;

            // The same transport test as in btn_min_Click, so reading and writing pick the same
            // settings key.
            string ipNumarasi = settings.ETHID;
            // This parses the port as a 16-bit number, as btn_min_Click does. If it throws here,
            // Load stops before the interval box and the toggle button are set.
            int portNumarasi = Convert.ToInt16(settings.ETHPORT);
            // The transport is decided by the stored Ethernet settings: no IP with port 0 means
            // USB, and both set means TCP. With only one of them set, neither branch runs, Saniye
            // keeps its previous value and the minimum stays as it was.
            if (ipNumarasi == "" & portNumarasi == 0)
            {
                // The stored value is in milliseconds, as written by btn_min_Click; for example
                // "15000" means 15 seconds.
                Saniye = Properties.Settings.Default["OtoSorguUSB"].ToString();
                // Over USB, the one-second floor matches the designer's own Minimum.
                nm_saniye.Minimum = 1;
            }
            else if (ipNumarasi != "" & portNumarasi != 0)
            {
                // The TCP interval is read back from the key that btn_min_Click writes when both
                // IP and port are set.
                Saniye = Properties.Settings.Default["OtoSorguTCP"].ToString();
                // Raising Minimum to 5 also lifts a lower Value to 5, which fires
                // nm_saniye_ValueChanged. Over TCP the interval is at least 5 seconds; over USB it
                // is at least 1 second.
                nm_saniye.Minimum = 5;
            }
            // Integer division turns milliseconds into whole seconds: "15000" becomes 15 and
            // "15500" also becomes 15. A null Saniye converts to 0 before the division.
            nm_saniye.Text = Convert.ToString(Convert.ToInt32(Saniye) / 1000);
            // The button's text and colour follow ButonDurum only while logging is off. With
            // logging on, it always shows Pasif in red.
            if (settings.logSorguDurum == "Kapali")
            {
                // This rebuilds the button from the static state, so a choice made before the form
                // was hidden is shown again.
                if (ButonDurum == "Acik")
                {
                    Btn_oto_gunc.Text = LangTur.Aktif;
                    Btn_oto_gunc.BackColor = Color.YellowGreen;
                }
                else if (ButonDurum == "Kapali")
                {
                    // Pasif in red matches what Btn_oto_gunc_Click sets when it turns polling off.
                    Btn_oto_gunc.Text = LangTur.Pasif;
                    Btn_oto_gunc.BackColor = Color.Red;
                }
            }

            // The logging check runs after the branch above and overrides it, so with logging on
            // the button can never show Aktif on load.
            if (settings.logSorguDurum == "Acik")
            {
                // The text is set without changing ButonDurum, so the stored choice comes back
                // once logging is turned off.
                Btn_oto_gunc.Text = LangTur.Pasif;
                Btn_oto_gunc.BackColor = Color.Red;
            }         
        }

        /// <summary>
        /// Sets LangTur.Culture to en-US when the stored language is "İngilizce" and otherwise
        /// leaves it unchanged. Texts read after this call follow that culture.
        /// </summary>
        private void DiliCevir()
        {
            // This is an exact, case-sensitive match against the stored text.
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                // LangTur.Culture is static, so this switch affects every later LangTur lookup in
                // the application and not just this form. It is never switched back in this code.
                LangTur.Culture = new CultureInfo("en-US");
            }

            //KAYIT OTOMATİK SORGU
            lbl_saat.Text = LangTur.Saat;
            // Every label below is reassigned each time DiliCevir runs, replacing the designer's
            // Turkish texts.
            lbl_dakika.Text = LangTur.Dakika;
            btn_kaydet.Text = LangTur.Kaydet;
            grpOtomatikSorgu.Text = LangTur.OtoSorguZamani;
            //OTOMATİK SORGU SAYFASI
            tb_sorguAyari.Text = LangTur.OtoSorguAyari;
            //BTN EXCELKAYDET
            btn_enerji_excel.Text = LangTur.ExcelKaydet;
            // Both export buttons share one translated text.
            btn_guc_excel.Text = LangTur.ExcelKaydet;
            //GUC SORGU
            tb_gucSorgu.Text = LangTur.GucSorgu;
            //ENERJI SORGU
            tb_enerjiSorgu.Text = LangTur.EnerjiSorgu;
            //ENERJI ARABTN
            btn_enerji_ara.Text = LangTur.Ara;
            //GUC ARABTN
            btn_Guc_ara.Text = LangTur.Ara;
            //GRP OTO
            lbl_saniye.Text = LangTur.Saniye;
            //BTN KAYDET
            btn_min.Text = LangTur.Kaydet;
            //GRP_OTO DEGISTIRME
            grp_oto.Text = LangTur.otoyenile;
            //FORM 
            this.Text = LangTur.TarihArasiSorgu;
        }

        /// <summary>
        /// Rejects values outside 1 to 60 seconds, the same range as the designer's upper and lower
        /// limits. Empty text is skipped.
        /// </summary>
        private void nm_saniye_ValueChanged(object sender, EventArgs e)
        {
            // An empty box is left alone here, so no message appears while the text is cleared.
            if (nm_saniye.Text != "")
            {
                if (Convert.ToDouble(nm_saniye.Text) < 1 || Convert.ToDouble(nm_saniye.Text) > 60)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        // The English message is built from two LangTur texts plus fixed English.
                        // The other branch shows fixed Turkish.
                        MessageBox.Show(LangTur.YuksekGerilim + " " + LangTur.HataReset + " SET value is between 1 and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Saniye Değeri 1 ile 60 Saniye Arasında Olmalıdır !");
                    }
                    // Resetting the text to "1" ignores the transport's minimum, so over TCP the
                    // box's own Minimum of 5 still applies.
                    nm_saniye.Text = "1";
                }
            }
        }

        /// <summary>
        /// Keeps the hour and minute boxes in Saat and Dakika, which Load shows again.
        /// </summary>
        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            // The raw text of the box is stored, and none of it is persisted, so it is lost when
            // the process ends.
            Dakika = NmDakika.Text;
            Saat = NmSaat.Text;
            // The confirmation appears before the form closes.
            MessageBox.Show(LangTur.KayitEdildi);
            // Close raises FormClosing, which applies the polling choice to the main page timers
            // and then hides this form instead of disposing it.
            this.Close();
        }
    }
}
