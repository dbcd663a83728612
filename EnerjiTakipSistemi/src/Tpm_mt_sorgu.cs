/*
 * Query window for one meter. On Load it fills three grids (power, energy and generator) with
 * records from the business layers, keyed by the saved Modbus ID, and each tab's search button
 * re-queries that grid for the range between its two date pickers. Any grid can be copied cell by
 * cell into a new Excel workbook. The settings tab shows and saves the auto-query interval in
 * seconds; it is stored in milliseconds under a USB or TCP key, chosen from the Ethernet settings,
 * and it toggles the static ButonDurum flag. When the form closes, FormClosing passes that flag to
 * the timers of every open TPM_MT form, and a user's close only hides the form.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.Globalization;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Model;
using System.Collections.Generic;
using EnerjiTakipSistemi.Properties;
using EnerjiTakipSistemi.Class;

namespace EnerjiTakipSistemi
{

    public partial class Tpm_mt_sorgu : Form
    {
        /// <summary>
        /// Static, so it is shared by all instances. It holds the interval read in Load as text in
        /// milliseconds, for example "3000", which Load divides by 1000 for the spinner. It is
        /// assigned only when the Ethernet ID and port are both empty/zero or both set; in a mixed
        /// case it keeps whatever an earlier Load stored.
        /// </summary>
        public static string Saniye;
        public static string Dakika = "0";
        public static string Saat = "0";
        /// <summary>
        /// Static on/off flag for auto query, either "Acik" or "Kapali". Any other value leaves the
        /// button untouched in Load and the timers untouched in FormClosing. Because it is static
        /// it outlives a single form instance, and FormClosing reads it to set the main form's
        /// timers.
        /// </summary>
        public static string ButonDurum = "Acik";
        /// <summary>
        /// Field initializers run once when the form is constructed, so the device model and the
        /// user name are snapshots of the static values at that moment. A later change to them is
        /// not seen by this instance.
        /// </summary>
        string Model = cihaz_giris.model;
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        /// <summary>
        /// Settings.Default is the application's single settings object. Reads through this field
        /// therefore see values saved through Settings.Default elsewhere, including by
        /// btn_min_Click.
        /// </summary>
        Settings settings = Settings.Default;
        private ClDbConnection DbConnection = new ClDbConnection();

        /// <summary>
        /// Only builds the controls. Data loading, localisation and the interval setup wait for the
        /// Load event.
        /// </summary>
        public Tpm_mt_sorgu()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs once per instance, before first display. Because a user's close only hides the
        /// form, showing it again does not reload the grids or re-read the interval.
        /// </summary>
        private void Tpm_mt_sorgu_Load(object sender, EventArgs e)
        {
            // The demo account gets the power and energy tabs disabled and no data loaded at all.
            // The generator tab stays enabled, but its grid stays empty until a search is run.
            if (KullaniciAdi == "demo")
            {
                tb_gucSorgu.Enabled = false;
                tb_enerjiSorgu.Enabled = false;
            }
            else
            {
                // All three grid fills share this one try with an empty catch. A failure in the
                // power part, for example a ModbusID that does not convert to an int, silently
                // skips the energy and generator parts as well, and the form still opens.
                try
                {
                    GucVerileriLayer bllGuc = new GucVerileriLayer();
                    // The call takes the constant 5 and the saved Modbus ID. The date-range
                    // searches below pass the same pair, so every grid shows records for the same
                    // device.
                    List<GucVerileriModel> GucList = bllGuc.GetGucListbyID(5, Convert.ToInt32(settings.ModbusID));
                    List<GucViewModel> viewModelsGuc = new List<GucViewModel>();

                    // Each model is copied field by field into a view model. The grid builds its
                    // columns from the view model's properties, so only properties that exist
                    // there appear on screen.
                    foreach (GucVerileriModel item in GucList)
                    {
                        GucViewModel viewModelGuc = new GucViewModel();
                        viewModelGuc.Tarih = item.Tarih;
                        viewModelGuc.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                        viewModelGuc.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                        viewModelGuc.Gerilim_L1 = item.Gerilim_L1;
                        viewModelGuc.Gerilim_L2 = item.Gerilim_L2;
                        viewModelGuc.Gerilim_L3 = item.Gerilim_L3;
                        viewModelGuc.Gerilim_L12 = item.Gerilim_L12;
                        viewModelGuc.Gerilim_L23 = item.Gerilim_L23;
                        viewModelGuc.Gerilim_L31 = item.Gerilim_L31;
                        viewModelGuc.Akim_L1 = item.Akim_L1;
                        viewModelGuc.Akim_L2 = item.Akim_L2;
                        viewModelGuc.Akim_L3 = item.Akim_L3;
                        viewModelGuc.Akim_Toplam = item.Akim_Toplam;
                        viewModelGuc.Frekans_L1 = item.Frekans_L1;
                        viewModelGuc.Frekans_L2 = item.Frekans_L2;
                        viewModelGuc.Frekans_L3 = item.Frekans_L3;
                        viewModelGuc.Cos_L1 = item.Cos_L1;
                        viewModelGuc.Cos_L2 = item.Cos_L2;
                        viewModelGuc.Cos_L3 = item.Cos_L3;
                        viewModelGuc.Power_Guc_L1 = item.Power_Guc_L1;
                        viewModelGuc.Power_Guc_L2 = item.Power_Guc_L2;
                        viewModelGuc.Power_Guc_L3 = item.Power_Guc_L3;
                        viewModelGuc.Power_Guc_Toplam = item.Power_Guc_Toplam;
                        viewModelGuc.Aktif_Guc_L1 = item.Aktif_Guc_L1;
                        viewModelGuc.Aktif_Guc_L2 = item.Aktif_Guc_L2;
                        viewModelGuc.Aktif_Guc_L3 = item.Aktif_Guc_L3;
                        viewModelGuc.Aktif_Guc_Toplam = item.Aktif_Guc_Toplam;
                        viewModelGuc.Reaktif_Guc_L1 = item.Reaktif_Guc_L1;
                        viewModelGuc.Reaktif_Guc_L2 = item.Reaktif_Guc_L2;
                        viewModelGuc.Reaktif_Guc_L3 = item.Reaktif_Guc_L3;
                        viewModelGuc.Reaktif_Guc_Toplam = item.Reaktif_Guc_Toplam;
                        viewModelGuc.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                        viewModelGuc.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                        viewModelGuc.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                        viewModelGuc.Gorunur_Guc_Toplam = item.Gorunur_Guc_Toplam;
                        viewModelGuc.THDV_L1 = item.THDV_L1;
                        viewModelGuc.THDV_L2 = item.THDV_L2;
                        viewModelGuc.THDV_L3 = item.THDV_L3;
                        viewModelGuc.THDI_L1 = item.THDI_L1;
                        viewModelGuc.THDI_L2 = item.THDI_L2;
                        viewModelGuc.THDI_L3 = item.THDI_L3;

                        viewModelsGuc.Add(viewModelGuc);
                    }

                    // Binding a List<T> makes the grid generate one column per public property of
                    // GucViewModel, in declaration order. The header assignments below depend on
                    // that order.
                    grid_guc.DataSource = viewModelsGuc;

                    // Headers are set by position: index 0 must be Tarih and index 40 the last
                    // THDI value. If the view model gains, loses or reorders a property, the
                    // labels shift. If it has fewer than 41 properties, the out-of-range index
                    // throws into the empty catch, and the remaining headers and the later grids
                    // are skipped.
                    grid_guc.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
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
                    // The Cos columns use a fixed label rather than a LangTur string, so they read
                    // the same in both languages.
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


                    // Same pattern for the energy grid. It has 25 columns: Tarih, then five groups
                    // of L1, L2, L3 and total, then the four T values.
                    EnerjiVerileriLayer bll = new EnerjiVerileriLayer();
                    List<EnerjiVerileriModel> EnerjiList = bll.GetEnerjiListbyID(5, Convert.ToInt32(settings.ModbusID));
                    List<RgtMtEnerjiViewModel> viewModels = new List<RgtMtEnerjiViewModel>();
                    foreach (EnerjiVerileriModel item in EnerjiList)
                    {
                        RgtMtEnerjiViewModel viewModel = new RgtMtEnerjiViewModel();
                        viewModel.Tarih = item.Tarih;
                        viewModel.Aktif_Enerji_Tuketim_L1 = item.Aktif_Enerji_Tuketim_L1;
                        viewModel.Aktif_Enerji_Tuketim_L2 = item.Aktif_Enerji_Tuketim_L2;
                        viewModel.Aktif_Enerji_Tuketim_L3 = item.Aktif_Enerji_Tuketim_L3;
                        viewModel.Aktif_Enerji_Tuketim_Toplam = item.Aktif_Enerji_Tuketim_Toplam;

                        viewModel.Aktif_Enerji_Uretim_L1 = item.Aktif_Enerji_Uretim_L1;
                        viewModel.Aktif_Enerji_Uretim_L2 = item.Aktif_Enerji_Uretim_L2;
                        viewModel.Aktif_Enerji_Uretim_L3 = item.Aktif_Enerji_Uretim_L3;
                        viewModel.Aktif_Enerji_Uretim_Toplam = item.Aktif_Enerji_Uretim_Toplam;

                        viewModel.Enduktif_Enerji_L1 = item.Enduktif_Enerji_L1;
                        viewModel.Enduktif_Enerji_L2 = item.Enduktif_Enerji_L2;
                        viewModel.Enduktif_Enerji_L3 = item.Enduktif_Enerji_L3;
                        viewModel.Enduktif_Enerji_Toplam = item.Enduktif_Enerji_Toplam;


                        viewModel.Kapasitif_Enerji_L1 = item.Kapasitif_Enerji_L1;
                        viewModel.Kapasitif_Enerji_L2 = item.Kapasitif_Enerji_L2;
                        viewModel.Kapasitif_Enerji_L3 = item.Kapasitif_Enerji_L3;
                        viewModel.Kapasitif_Enerji_Toplam = item.Kapasitif_Enerji_Toplam;

                        viewModel.Gorunur_Enerji_L1 = item.Gorunur_Enerji_L1;
                        viewModel.Gorunur_Enerji_L2 = item.Gorunur_Enerji_L2;
                        viewModel.Gorunur_Enerji_L3 = item.Gorunur_Enerji_L3;
                        viewModel.Gorunur_Enerji_Toplam = item.Gorunur_Enerji_Toplam;

                        viewModel.Aktif_Enerji_T1 = item.Aktif_Enerji_T1;
                        viewModel.Aktif_Enerji_T2 = item.Aktif_Enerji_T2;
                        viewModel.Aktif_Enerji_T3 = item.Aktif_Enerji_T3;
                        viewModel.Aktif_Enerji_T4 = item.Aktif_Enerji_T4;
                        viewModels.Add(viewModel);
                    }

                    grid_enerji.DataSource = viewModels;

                    // The Tarih format (day.month.year with 24-hour time) affects only how the
                    // grid displays the date. The Excel export writes ToString text and does not
                    // use it.
                    grid_enerji.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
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
                    grid_enerji.Columns[20].HeaderText = LangTur.GorEnerji + " " + LangTur.Toplam + " (kVArh)";

                    grid_enerji.Columns[21].HeaderText = LangTur.AktifEnerji + " T1 (kWh)";
                    grid_enerji.Columns[22].HeaderText = LangTur.AktifEnerji + " T2 (kWh)";
                    grid_enerji.Columns[23].HeaderText = LangTur.AktifEnerji + " T3 (kWh)";
                    grid_enerji.Columns[24].HeaderText = LangTur.AktifEnerji + " T4 (kWh)";



                    // The generator grid has six columns. The loop assigns Kapasitif after
                    // Gorunur, but which header lands on columns 4 and 5 depends on the property
                    // declaration order in RgtMtJeneratorViewModel, not on this assignment order.
                    JeneratorVerileriLayer bllJen = new JeneratorVerileriLayer();
                    List<JeneratorVerileriModel> JenList = bllJen.GetJenListbyID(5, Convert.ToInt32(settings.ModbusID));
                    List<RgtMtJeneratorViewModel> viewModelsJen = new List<RgtMtJeneratorViewModel>();
                    foreach (JeneratorVerileriModel item in JenList)
                    {
                        RgtMtJeneratorViewModel viewModelJen = new RgtMtJeneratorViewModel();
                        viewModelJen.Tarih = item.Tarih;
                        viewModelJen.Aktif_Enerji_Tuketim = item.Aktif_Enerji_Tuketim;
                        viewModelJen.Aktif_Enerji_Uretim = item.Aktif_Enerji_Uretim;
                        viewModelJen.Enduktif_Enerji = item.Enduktif_Enerji;
                        viewModelJen.Gorunur_Enerji = item.Gorunur_Enerji;
                        viewModelJen.Kapasitif_Enerji = item.Kapasitif_Enerji;
                        viewModelsJen.Add(viewModelJen);
                    }

                    Grid_jenerator.DataSource = viewModelsJen;

                    Grid_jenerator.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                    Grid_jenerator.Columns[0].HeaderText = LangTur.Tarih;

                    Grid_jenerator.Columns[1].HeaderText = LangTur.AktifEnerjiTuketim + " (kW)";
                    Grid_jenerator.Columns[2].HeaderText = LangTur.AktifEnerjiUretim + " (kW)";
                    Grid_jenerator.Columns[3].HeaderText = LangTur.EndEnerji + " (kVArh)";
                    Grid_jenerator.Columns[4].HeaderText = LangTur.KapEnerji + " (kVArh)";
                    Grid_jenerator.Columns[5].HeaderText = LangTur.GorEnerji + " (kVAh)";
                }
                catch { }
            }
            // Localisation runs after the grids are filled and outside the try, so it happens even
            // when loading failed or was skipped for the demo user. The grid headers above were
            // read from LangTur in whatever culture it had before this call.
            DiliCevir();
            string DevEth = settings.ETHID;
            // ETHPORT is converted to a 16-bit integer outside the try. A non-numeric or
            // out-of-range port setting therefore throws from Load.
            int PortEth = Convert.ToInt16(settings.ETHPORT);
            // An empty Ethernet ID with port 0 selects the USB interval key and leaves the spinner
            // minimum at 1. Both set selects the TCP key and raises the minimum to 8 seconds. The
            // single & is a logical AND on bools that evaluates both sides.
            if (DevEth == "" & PortEth == 0)
            {
                Saniye = Settings.Default["OtoSorguUSB"].ToString();
                nm_saniye.Minimum = 1;
            }
            else if (DevEth != "" & PortEth != 0)
            {
                Saniye = Settings.Default["OtoSorguTCP"].ToString();
                nm_saniye.Minimum = 8;
            }

            // Stored values are milliseconds. Integer division turns 3000 into 3 and drops any
            // remainder, so 8500 shows as 8.
            int SaniyeDegeri = Convert.ToInt32(Saniye) / 1000;
            nm_saniye.Text = Convert.ToString(SaniyeDegeri);
            // The button mirrors the static ButonDurum, so a new instance shows the state chosen
            // earlier. Its text must equal LangTur.Aktif or LangTur.Pasif for Btn_oto_gunc_Click
            // to toggle it.
            if (ButonDurum == "Acik")
            {
                Btn_oto_gunc.Text = LangTur.Aktif;
                Btn_oto_gunc.BackColor = System.Drawing.Color.YellowGreen;
            }
            else if (ButonDurum == "Kapali")
            {
                Btn_oto_gunc.Text = LangTur.Pasif;
                Btn_oto_gunc.BackColor = System.Drawing.Color.Red;
            }
            // Only the end pickers of the power and energy tabs move to now. Their start pickers
            // keep the designer dates, and the generator pickers are left as created.
            TimeEnerji2.Value = System.DateTime.Now;
            TimeGuc2.Value = System.DateTime.Now;
        }

        /// <summary>
        /// The culture switches to en-US only when the saved language is "İngilizce"; otherwise
        /// LangTur.Culture is left as it was. Since it is set on LangTur itself, the switch affects
        /// every later LangTur lookup, not just this form.
        /// </summary>
        private void DiliCevir()
        {

            if (Settings.Default.dil == "İngilizce")
            {
                LangTur.Culture = new CultureInfo("en-US");
            }

            // The generator tab's title and buttons are not set here and keep their designer
            // texts.
            grp_oto.Text = LangTur.otoyenile;
            lbl_saniye.Text = LangTur.Saniye;
            btn_min.Text = LangTur.Kaydet;

            tb_sorguAyari.Text = LangTur.OtoSorguAyari;

            btn_enerji_excel.Text = LangTur.ExcelKaydet;
            btn_guc_excel.Text = LangTur.ExcelKaydet;
            tb_gucSorgu.Text = LangTur.GucSorgu;
            tb_enerjiSorgu.Text = LangTur.EnerjiSorgu;
            btn_enerji_ara.Text = LangTur.Ara;
            btn_Guc_ara.Text = LangTur.Ara;
            this.Text = LangTur.TarihArasiSorgu;
        }

        /// <summary>
        /// Copies a grid into a new, visible Excel workbook through COM interop. Headers go in row
        /// 1, grid row i goes in sheet row i+2, and grid column j goes in sheet column j+1, because
        /// Excel cells are 1-based. Any exception, including Excel failing to start, ends in the
        /// retry message, and whatever was already written stays open.
        /// </summary>
        private void excele_aktar(DataGridView dg)
        {
            try
            {
                // Turning off the new-row placeholder keeps the empty editing row out of
                // Rows.Count, so it is not exported. The setting is not restored afterwards, so
                // the grid keeps it.
                dg.AllowUserToAddRows = false;
                CultureInfo culture;
                culture = Thread.CurrentThread.CurrentCulture;
                // The thread culture is en-us only while the Excel application and workbook are
                // created. It is restored before the cells are filled, so values are written as
                // strings formatted in the user's own culture.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");

                Microsoft.Office.Interop.Excel.Application exc = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = exc.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)exc.ActiveSheet;
                Thread.CurrentThread.CurrentCulture = culture;
                exc.Visible = true;
                worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
                // Headers are written during the first data row's pass, so a grid with no rows
                // exports nothing, not even headers. Example: a grid of 2 rows by 3 columns gives
                // headers in A1:C1 and data in A2:C3.
                for (int i = 0; i < dg.Rows.Count; i++)
                {
                    for (int j = 0; j < dg.ColumnCount; j++)
                    {
                        if (i == 0)
                        {
                            exc.Cells[1, j + 1] = dg.Columns[j].HeaderText;
                            exc.Cells[1, j + 1].Font.Color = System.Drawing.Color.DarkRed;
                            exc.Cells[1, j + 1].Font.Size = 12;
                            exc.Cells[1, j + 1].Font.Bold = true;
                        }
                        // Each value goes in as its ToString text, so dates and numbers arrive in
                        // Excel as text, not in the grid's display format. A cell whose Value is
                        // null throws here and ends the export in the catch.
                        exc.Cells[i + 2, j + 1] = dg.Rows[i].Cells[j].Value.ToString();
                        // AutoFit runs once per cell on that cell's whole column, so the column is
                        // refitted again each time a later row is written into it.
                        Microsoft.Office.Interop.Excel.Range autofit = (Microsoft.Office.Interop.Excel.Range)worksheet.Cells[1, j + 1];
                        autofit.EntireColumn.AutoFit();
                    }
                }

                // UserControl hands the Excel instance over to the user, so it stays open after
                // this method returns.
                exc.Visible = true;
                exc.UserControl = true;
            }
            catch
            {
                MessageBox.Show(LangTur.TekrarDeneyin);
            }
        }

        /// <summary>
        /// Each export button passes its own tab's grid. What gets exported is the grid's current
        /// contents, from Load or from the last search.
        /// </summary>
        private void btn_guc_excel_Click(object sender, EventArgs e)
        {
            excele_aktar(grid_guc);
        }

        private void btn_enerji_excel_Click(object sender, EventArgs e)
        {
            excele_aktar(grid_enerji);
        }

        private void btn_excel_jenerator_Click(object sender, EventArgs e)
        {
            excele_aktar(Grid_jenerator);
        }

        /// <summary>
        /// Re-queries power records between TimeGuc1 and TimeGuc2 and rebinds grid_guc with the
        /// same mapping and headers as Load. The layer receives the picker controls themselves, not
        /// DateTime values. Because of the empty catch, a failed query leaves the previous rows in
        /// place.
        /// </summary>
        private void btn_Guc_ara_Click(object sender, EventArgs e)
        {
            try
            {
                GucVerileriLayer bll = new GucVerileriLayer();
                List<GucVerileriModel> GucList = bll.TarihGucList(5, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);
                List<GucViewModel> viewModels = new List<GucViewModel>();
                foreach (GucVerileriModel item in GucList)
                {
                    GucViewModel viewModel = new GucViewModel();
                    viewModel.Tarih = item.Tarih;
                    viewModel.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                    viewModel.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                    viewModel.Gerilim_L1 = item.Gerilim_L1;
                    viewModel.Gerilim_L2 = item.Gerilim_L2;
                    viewModel.Gerilim_L3 = item.Gerilim_L3;
                    viewModel.Gerilim_L12 = item.Gerilim_L12;
                    viewModel.Gerilim_L23 = item.Gerilim_L23;
                    viewModel.Gerilim_L31 = item.Gerilim_L31;
                    viewModel.Akim_L1 = item.Akim_L1;
                    viewModel.Akim_L2 = item.Akim_L2;
                    viewModel.Akim_L3 = item.Akim_L3;
                    viewModel.Akim_Toplam = item.Akim_Toplam;
                    viewModel.Frekans_L1 = item.Frekans_L1;
                    viewModel.Frekans_L2 = item.Frekans_L2;
                    viewModel.Frekans_L3 = item.Frekans_L3;
                    viewModel.Cos_L1 = item.Cos_L1;
                    viewModel.Cos_L2 = item.Cos_L2;
                    viewModel.Cos_L3 = item.Cos_L3;
                    viewModel.Power_Guc_L1 = item.Power_Guc_L1;
                    viewModel.Power_Guc_L2 = item.Power_Guc_L2;
                    viewModel.Power_Guc_L3 = item.Power_Guc_L3;
                    viewModel.Power_Guc_Toplam = item.Power_Guc_Toplam;
                    viewModel.Aktif_Guc_L1 = item.Aktif_Guc_L1;
                    viewModel.Aktif_Guc_L2 = item.Aktif_Guc_L2;
                    viewModel.Aktif_Guc_L3 = item.Aktif_Guc_L3;
                    viewModel.Aktif_Guc_Toplam = item.Aktif_Guc_Toplam;
                    viewModel.Reaktif_Guc_L1 = item.Reaktif_Guc_L1;
                    viewModel.Reaktif_Guc_L2 = item.Reaktif_Guc_L2;
                    viewModel.Reaktif_Guc_L3 = item.Reaktif_Guc_L3;
                    viewModel.Reaktif_Guc_Toplam = item.Reaktif_Guc_Toplam;
                    viewModel.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                    viewModel.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                    viewModel.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                    viewModel.Gorunur_Guc_Toplam = item.Gorunur_Guc_Toplam;
                    viewModel.THDV_L1 = item.THDV_L1;
                    viewModel.THDV_L2 = item.THDV_L2;
                    viewModel.THDV_L3 = item.THDV_L3;
                    viewModel.THDI_L1 = item.THDI_L1;
                    viewModel.THDI_L2 = item.THDI_L2;
                    viewModel.THDI_L3 = item.THDI_L3;

                    viewModels.Add(viewModel);
                }

                // Assigning a new list rebinds the grid and regenerates its columns, so the
                // headers have to be set again after every search.
                grid_guc.DataSource = viewModels;
                grid_guc.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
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
            }
            catch { }

        }

        /// <summary>
        /// Re-queries energy records between TimeEnerji1 and TimeEnerji2 with the same constant 5
        /// and Modbus ID as Load. It shares Load's mapping and its position-based headers.
        /// </summary>
        private void btn_enerji_ara_Click(object sender, EventArgs e)
        {
            try
            {
                EnerjiVerileriLayer bll = new EnerjiVerileriLayer();
                List<EnerjiVerileriModel> EnerjiList = bll.TarihEnerjiList(5, Convert.ToInt32(settings.ModbusID), TimeEnerji1, TimeEnerji2);
                List<RgtMtEnerjiViewModel> viewModels = new List<RgtMtEnerjiViewModel>();
                foreach (EnerjiVerileriModel item in EnerjiList)
                {
                    RgtMtEnerjiViewModel viewModel = new RgtMtEnerjiViewModel();
                    viewModel.Tarih = item.Tarih;
                    viewModel.Aktif_Enerji_Tuketim_L1 = item.Aktif_Enerji_Tuketim_L1;
                    viewModel.Aktif_Enerji_Tuketim_L2 = item.Aktif_Enerji_Tuketim_L2;
                    viewModel.Aktif_Enerji_Tuketim_L3 = item.Aktif_Enerji_Tuketim_L3;
                    viewModel.Aktif_Enerji_Tuketim_Toplam = item.Aktif_Enerji_Tuketim_Toplam;

                    viewModel.Aktif_Enerji_Uretim_L1 = item.Aktif_Enerji_Uretim_L1;
                    viewModel.Aktif_Enerji_Uretim_L2 = item.Aktif_Enerji_Uretim_L2;
                    viewModel.Aktif_Enerji_Uretim_L3 = item.Aktif_Enerji_Uretim_L3;
                    viewModel.Aktif_Enerji_Uretim_Toplam = item.Aktif_Enerji_Uretim_Toplam;

                    viewModel.Enduktif_Enerji_L1 = item.Enduktif_Enerji_L1;
                    viewModel.Enduktif_Enerji_L2 = item.Enduktif_Enerji_L2;
                    viewModel.Enduktif_Enerji_L3 = item.Enduktif_Enerji_L3;
                    viewModel.Enduktif_Enerji_Toplam = item.Enduktif_Enerji_Toplam;


                    viewModel.Kapasitif_Enerji_L1 = item.Kapasitif_Enerji_L1;
                    viewModel.Kapasitif_Enerji_L2 = item.Kapasitif_Enerji_L2;
                    viewModel.Kapasitif_Enerji_L3 = item.Kapasitif_Enerji_L3;
                    viewModel.Kapasitif_Enerji_Toplam = item.Kapasitif_Enerji_Toplam;

                    viewModel.Gorunur_Enerji_L1 = item.Gorunur_Enerji_L1;
                    viewModel.Gorunur_Enerji_L2 = item.Gorunur_Enerji_L2;
                    viewModel.Gorunur_Enerji_L3 = item.Gorunur_Enerji_L3;
                    viewModel.Gorunur_Enerji_Toplam = item.Gorunur_Enerji_Toplam;

                    viewModel.Aktif_Enerji_T1 = item.Aktif_Enerji_T1;
                    viewModel.Aktif_Enerji_T2 = item.Aktif_Enerji_T2;
                    viewModel.Aktif_Enerji_T3 = item.Aktif_Enerji_T3;
                    viewModel.Aktif_Enerji_T4 = item.Aktif_Enerji_T4;
                    viewModels.Add(viewModel);
                }

                // A new list replaces the old binding and regenerates all 25 columns, so the
                // headers below are reapplied each time.
                grid_enerji.DataSource = viewModels;

                grid_enerji.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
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
                grid_enerji.Columns[20].HeaderText = LangTur.GorEnerji + " " + LangTur.Toplam + " (kVArh)";

                grid_enerji.Columns[21].HeaderText = LangTur.AktifEnerji + " T1 (kWh)";
                grid_enerji.Columns[22].HeaderText = LangTur.AktifEnerji + " T2 (kWh)";
                grid_enerji.Columns[23].HeaderText = LangTur.AktifEnerji + " T3 (kWh)";
                grid_enerji.Columns[24].HeaderText = LangTur.AktifEnerji + " T4 (kWh)";
            }
            catch { }
        }

        /// <summary>
        /// Passes the auto-query choice to every open TPM_MT form. With "Acik" both its query timer
        /// and its button-check timer are enabled. With "Kapali" the query timer is stopped and the
        /// button-check timer is still enabled. With any other value the timers are left as they
        /// were.
        /// </summary>
        private void Tpm_mt_sorgu_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (ButonDurum == "Acik")
            {
                // Application.OpenForms is scanned in full, so every open TPM_MT instance is
                // updated, not just the first one found.
                foreach (Form frm in Application.OpenForms)
                {
                    TPM_MT p = frm as TPM_MT;
                    if (p != null)
                    {
                        p.tmr_otoSorgu.Enabled = true;
                        p.tmrbtnkontrol.Enabled = true;
                    }
                }
            }
            if (ButonDurum == "Kapali")
            {
                foreach (Form frm in Application.OpenForms)
                {
                    TPM_MT p = frm as TPM_MT;
                    if (p != null)
                    {
                        // tmrbtnkontrol is enabled in both branches; only tmr_otoSorgu depends on
                        // the flag.
                        p.tmr_otoSorgu.Enabled = false;
                        p.tmrbtnkontrol.Enabled = true;

                    }

                }
            }
            // A user's close is cancelled and the form hidden. The instance, its grids and its
            // Load-once setup survive for the next Show.
            Hide();
            // Other close reasons, such as application shutdown, are not cancelled, so the form
            // really closes in those cases. The timers above are set before either outcome.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;

        }

        /// <summary>
        /// Toggles by comparing the button text with the localised strings, so the text, the colour
        /// and ButonDurum change together. The main form's timers are changed in FormClosing, not
        /// here.
        /// </summary>
        private void Btn_oto_gunc_Click(object sender, EventArgs e)
        {

            // If the text matches neither LangTur.Aktif nor LangTur.Pasif, the click changes
            // nothing.
            if (Btn_oto_gunc.Text == LangTur.Aktif)
            {
                Btn_oto_gunc.Text = LangTur.Pasif;
                ButonDurum = "Kapali";
                Btn_oto_gunc.BackColor = System.Drawing.Color.Red;

            }
            else if (Btn_oto_gunc.Text == LangTur.Pasif)
            {
                Btn_oto_gunc.Text = LangTur.Aktif;
                ButonDurum = "Acik";
                Btn_oto_gunc.BackColor = System.Drawing.Color.YellowGreen;
            }

        }

        /// <summary>
        /// Checks the spinner text against 1 to 60 seconds. An out-of-range value shows a message
        /// in the configured language and resets the text to "1". Empty text is skipped.
        /// </summary>
        private void nm_saniye_ValueChanged(object sender, EventArgs e)
        {
            if (nm_saniye.Text != "")
            {
                if (Convert.ToDouble(nm_saniye.Text) < 1 || Convert.ToDouble(nm_saniye.Text) > 60)
                {
                    if (Settings.Default.dil == "İngilizce")
                    {

                        MessageBox.Show(LangTur.YuksekGerilim + " " + LangTur.HataReset + " SET value is between 1 and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Saniye Değeri 1 ile 60 Saniye Arasında Olmalıdır !");
                    }
                    nm_saniye.Text = "1";
                }
            }
        }
        /// <summary>
        /// Saves the spinner value in milliseconds under the USB or TCP key. The key is chosen from
        /// Baglanti_Ayarlari's current Ethernet ID and port, whereas Load reads them from settings.
        /// When the ID and port disagree, neither key is written, yet the settings are still saved
        /// and the confirmation still shows.
        /// </summary>
        private void btn_min_Click(object sender, EventArgs e)
        {
            string DevEth = Baglanti_Ayarlari.Eth_ID;
            int PortEth = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);
            // Value is a decimal, and Convert.ToInt16 rounds it. Example: 10 seconds becomes 10 ×
            // 1000 = 10000. The spinner's maximum of 60 keeps the result at most 60000, well
            // within int.
            int SaniyeDegeri = Convert.ToInt16(nm_saniye.Value) * 1000;
            if (DevEth == "" & PortEth == 0)
            {
                Settings.Default["OtoSorguUSB"] = SaniyeDegeri;
            }
            else if (DevEth != "" & PortEth != 0)
            {
                Settings.Default["OtoSorguTCP"] = SaniyeDegeri;
            }

            // Save persists the user settings, so a later instance's Load reads the new value back
            // and divides it by 1000.
            Settings.Default.Save();
            MessageBox.Show(LangTur.KayitEdildi);
        }

        /// <summary>
        /// Same pattern for the generator grid. Load never sets Timejenerator1 and Timejenerator2,
        /// so the first search uses whatever values they were created with.
        /// </summary>
        private void btn_jenerator_ara_Click(object sender, EventArgs e)
        {
            try
            {
                JeneratorVerileriLayer bll = new JeneratorVerileriLayer();
                List<JeneratorVerileriModel> JenList = bll.TarihJenList(5, Convert.ToInt32(settings.ModbusID), Timejenerator1, Timejenerator2);
                List<RgtMtJeneratorViewModel> viewModels = new List<RgtMtJeneratorViewModel>();
                foreach (JeneratorVerileriModel item in JenList)
                {
                    RgtMtJeneratorViewModel viewModel = new RgtMtJeneratorViewModel();
                    viewModel.Tarih = item.Tarih;
                    viewModel.Aktif_Enerji_Tuketim = item.Aktif_Enerji_Tuketim;
                    viewModel.Aktif_Enerji_Uretim = item.Aktif_Enerji_Uretim;
                    viewModel.Enduktif_Enerji = item.Enduktif_Enerji;
                    viewModel.Gorunur_Enerji = item.Gorunur_Enerji;
                    viewModel.Kapasitif_Enerji = item.Kapasitif_Enerji;
                    viewModels.Add(viewModel);
                }

                // Rebinding regenerates the six columns, so the headers and the Tarih format are
                // reapplied below.
                Grid_jenerator.DataSource = viewModels;

                Grid_jenerator.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                Grid_jenerator.Columns[0].HeaderText = LangTur.Tarih;

                Grid_jenerator.Columns[1].HeaderText = LangTur.AktifEnerjiTuketim + " (kW)";
                Grid_jenerator.Columns[2].HeaderText = LangTur.AktifEnerjiUretim + " (kW)";
                Grid_jenerator.Columns[3].HeaderText = LangTur.EndEnerji + " (kVArh)";
                Grid_jenerator.Columns[4].HeaderText = LangTur.KapEnerji + " (kVArh)";
                Grid_jenerator.Columns[5].HeaderText = LangTur.GorEnerji + " (kVAh)";
            }
            catch { }
        }
    }
}
