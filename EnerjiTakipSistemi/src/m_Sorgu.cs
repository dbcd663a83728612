/*
 * Shows the stored measurement records of the connected meter in grids and lets the user query
 * them by date range, export a grid to Excel, and set how the main window's automatic query
 * behaves. Load fills the voltage and current grid, and for EM-07K also the active energy grid, by
 * passing a numeric code picked from Model and the Modbus address from settings to the business
 * layer. The Ara buttons repeat that fill with the two date pickers as bounds. Static fields carry
 * the on/off state, the hour and minute, and the interval text across instances. On closing, the
 * form hides and switches the timers of every open Multi_anasayfa according to ButonDurum.
 */
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Model;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;


namespace EnerjiTakipSistemi
{
    public partial class m_Sorgu : Form
    {
        /// <summary>
        /// A reference to the shared settings object. ModbusID, ETHID, ETHPORT and the interval
        /// values read through it are the same values every other form sees, and the Save call in
        /// button1_Click writes them to disk for the next run.
        /// </summary>
        Properties.Settings settings = Properties.Settings.Default;
        /// <summary>
        /// Dakika and Saat are static, so the minute and hour survive hiding this form and creating
        /// new instances. Both start as "0", change only in btn_kaydet_Click, and Load copies them
        /// back into NmDakika and NmSaat. They are held as the spinner text, not as numbers.
        /// </summary>
        public static string Dakika = "0";
        public static string Saat = "0";
        /// <summary>
        /// Shared auto-update state, either "Acik" or "Kapali". Btn_oto_gunc_Click writes it from
        /// the button, Load paints the button from it, and m_Sorgu_FormClosing reads it to choose
        /// which Multi_anasayfa timers run. Any other string matches none of those checks, so the
        /// button keeps its designer look and the timers are left untouched.
        /// </summary>
        public static string ButonDurum = "Acik";
        /// <summary>
        /// Receives the stored auto-query interval as text when Load finds a clear USB or TCP case.
        /// button1_Click stores milliseconds, so after saving 7 seconds this reads "7000". It stays
        /// null until some Load reaches one of the two branches. It is not refreshed by
        /// button1_Click itself.
        /// </summary>
        public static string Saniye;
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        /// <summary>
        /// Copied from cihaz_giris.model once, when the form object is built, and not read again.
        /// Because a user close only hides the form, the same instance and the same Model stay in
        /// use for the rest of its life. Model drives the tab removal, the data code, the
        /// view-model type and the header list.
        /// </summary>
        string Model = cihaz_giris.model;

        ClDbConnection DbConnection = new ClDbConnection();


        public m_Sorgu()
        {
            // Creates every control and attaches the Click, Load and FormClosing handlers. No
            // handler can run before this call, and every field that names a control is null until
            // it returns.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the grids, localizes the captions, restores the hour and minute, picks the
        /// interval source from the connection kind, and paints the auto-update button, in that
        /// order. The whole body sits in one try with an empty catch. A non-numeric ModbusID, a
        /// header index past the generated columns, or an ETHPORT above 32767 stops the method at
        /// that point without a message and skips every later step. The form can then show the
        /// designer's captions and the "AKTİF" button text.
        /// </summary>
        private void m_Sorgu_Load(object sender, EventArgs e)
        {
            try
            {

                // Only the EM-07K layout keeps the active energy tab. For every other value,
                // including a Model that matches no case below, the page is removed from the
                // TabControl rather than hidden. Grid_Aktif, btnAktifAra and btnAktifExcel
                // therefore cannot be reached, and DiliCevir relies on the same Model test when it
                // skips their captions.
                if (Model != "EM-07K")
                {
                    tabControl1.TabPages.Remove(tb_Aktif);
                }


                // One business-layer object serves all three cases. GucList stays null when Model
                // matches no case; the switch then does nothing and grid_GerilimAkim keeps no
                // rows.
                GucVerileriLayer GucVerileriLayer = new GucVerileriLayer();
                List<GucVerileriModel> GucList = null;

                // The model string chooses three things together: the code passed to the data
                // layer (6 for EM-07, 7 for EM-07E, 8 for EM-07K), the view-model type that shapes
                // the grid's columns, and the header list. btn_GerilimAkim_ara_Click repeats this
                // mapping. A new model has to be added to both switches and to the tab test above
                // to behave the same in both places.
                switch (Model)
                {
                    case "EM-07":

                        // Reads records for code 6 and the device address. Convert.ToInt32 throws
                        // FormatException on non-numeric ModbusID text, which ends Load through
                        // the empty catch. How many rows come back, and in what order, is decided
                        // by GetGucListbyID.
                        GucList = GucVerileriLayer.GetGucListbyID(6, Convert.ToInt32(settings.ModbusID));

                        // Binding a list of this view model instead of GucVerileriModel limits the
                        // generated columns to the fields copied below. GucVerileriModel also
                        // carries the Aktif_Guc fields used in the EM-07K case, which must not
                        // show up for EM-07.
                        List<EM07GucViewModel> GucViewModel = new List<EM07GucViewModel>();

                        // Each record becomes one grid row, in the order GucList returns them. The
                        // order of the assignments inside the loop has no effect on the column
                        // order; only the view model's property order does.
                        foreach (var item in GucList)
                        {
                            EM07GucViewModel Em07GucViewModel_Add = new EM07GucViewModel();
                            Em07GucViewModel_Add.Tarih = item.Tarih;
                            Em07GucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            Em07GucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            Em07GucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            Em07GucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            Em07GucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            Em07GucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            Em07GucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            Em07GucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            Em07GucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            Em07GucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            Em07GucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            Em07GucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            Em07GucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            Em07GucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            Em07GucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            Em07GucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            Em07GucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            Em07GucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            Em07GucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            Em07GucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            Em07GucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            Em07GucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            Em07GucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            Em07GucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            Em07GucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            Em07GucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            Em07GucViewModel_Add.Akim_L1 = item.Akim_L1;
                            Em07GucViewModel_Add.Akim_L2 = item.Akim_L2;
                            Em07GucViewModel_Add.Akim_L3 = item.Akim_L3;
                            Em07GucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            Em07GucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            Em07GucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            Em07GucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            Em07GucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            Em07GucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            Em07GucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            Em07GucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            Em07GucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            Em07GucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            Em07GucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            Em07GucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            Em07GucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            Em07GucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Min = item.Gorunur_Guc_L1_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Min = item.Gorunur_Guc_L2_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Min = item.Gorunur_Guc_L3_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            Em07GucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            Em07GucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            Em07GucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            Em07GucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            Em07GucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            Em07GucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            Em07GucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            Em07GucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            Em07GucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            Em07GucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            Em07GucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            Em07GucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            GucViewModel.Add(Em07GucViewModel_Add);
                        }


                        // Assigning DataSource makes the DataGridView generate one column per
                        // public property of EM07GucViewModel, in the order the type reports them,
                        // normally their declaration order. The headers below are set by position,
                        // so they are right only while that order matches them. Here that means 69
                        // columns, index 0 to 68. A view model with fewer properties throws
                        // ArgumentOutOfRangeException at the first missing index, which ends Load
                        // in the catch.
                        grid_GerilimAkim.DataSource = GucViewModel;
                        // Column 0 holds Tarih. The format applies only when the cell value is a
                        // DateTime or another IFormattable. It gives day.month.year with 24-hour
                        // time and seconds, the same pattern as the date pickers' CustomFormat.
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        // Header texts are read from Lang.LangTur at this moment. DiliCevir, which
                        // may switch LangTur.Culture to en-US, runs only after the switch ends. On
                        // the first Load the headers therefore use whatever culture LangTur
                        // already had.
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        // Columns 1 and 2 carry the voltage and current transformer ratios. Every
                        // later block repeats L1, L2 and L3 for each variant: instantaneous, Min,
                        // Max, AVG, and Demand where the model has it.
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        // Voltage block. Columns 3 to 14 are the phase values as 4 variants times
                        // 3 phases. Columns 15 to 26 repeat the same 12 for the line pairs L12,
                        // L23 and L31. The unit appears only in the header text; the values are
                        // shown as stored.
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        // Current block, columns 27 to 41: 3 instantaneous, 3 Min, 3 Max, 3 AVG
                        // and 3 Demand, 15 in all, in amperes.
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        // Apparent power block, columns 42 to 56, with the same 15 variants as
                        // current. EM-07 is the only layout whose view model has the apparent
                        // power Min fields. That is why it has 69 columns while EM-07E has 66.
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.GorunurGuc + " Min. L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.GorunurGuc + " Min. L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.GorunurGuc + " Min. L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        // Frequency block, columns 57 to 68. These headers put AVG at 60 to 62,
                        // Min at 63 to 65 and Max at 66 to 68, while the loop above copies Min,
                        // Max, AVG. Only the property order of EM07GucViewModel decides which
                        // value falls under which header.
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[66].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[67].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[68].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";
                        // Without break C# rejects the fall-through into the next case; each case
                        // sets up exactly one layout.
                        break;

                    // EM-07E uses code 7. Its view model has no apparent power Min fields, so
                    // every header after the current block sits three positions earlier than in
                    // EM-07.
                    case "EM-07E":


                        // Same call as the EM-07 case with code 7. The address conversion and its
                        // failure behave as described there.
                        GucList = GucVerileriLayer.GetGucListbyID(7, Convert.ToInt32(settings.ModbusID));

                        // The local list has the same name as its type. In declarations and new
                        // expressions the name still means the type, because type lookup ignores
                        // locals. In the Add call and the DataSource assignment it means the list.
                        List<EM07EGucViewModel> EM07EGucViewModel = new List<EM07EGucViewModel>();

                        foreach (var item in GucList)
                        {
                            // Builds one row object per record, copying fields by name. Apparent
                            // power Min is not copied because EM07EGucViewModel has no such
                            // property.
                            EM07EGucViewModel EM07EGucViewModel_Add = new EM07EGucViewModel();
                            EM07EGucViewModel_Add.Tarih = item.Tarih;
                            EM07EGucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            EM07EGucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            EM07EGucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            EM07EGucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            EM07EGucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            EM07EGucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            EM07EGucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            EM07EGucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            EM07EGucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            EM07EGucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            EM07EGucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            EM07EGucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            EM07EGucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            EM07EGucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            EM07EGucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            EM07EGucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            EM07EGucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            EM07EGucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            EM07EGucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            EM07EGucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            EM07EGucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            EM07EGucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            EM07EGucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            EM07EGucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            EM07EGucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            EM07EGucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            EM07EGucViewModel_Add.Akim_L1 = item.Akim_L1;
                            EM07EGucViewModel_Add.Akim_L2 = item.Akim_L2;
                            EM07EGucViewModel_Add.Akim_L3 = item.Akim_L3;
                            EM07EGucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            EM07EGucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            EM07EGucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            EM07EGucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            EM07EGucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            EM07EGucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            EM07EGucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            EM07EGucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            EM07EGucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            EM07EGucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            EM07EGucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            EM07EGucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            EM07EGucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            EM07EGucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            EM07EGucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            EM07EGucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            EM07EGucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            EM07EGucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            EM07EGucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            EM07EGucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            EM07EGucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            EM07EGucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            EM07EGucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            EM07EGucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            EM07EGucViewModel.Add(EM07EGucViewModel_Add);
                        }


                        // Generates 66 columns, index 0 to 65. Voltage and current keep positions
                        // 0 to 41 as in EM-07.
                        grid_GerilimAkim.DataSource = EM07EGucViewModel;
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        // Apparent power here is 12 columns, 42 to 53: instantaneous, Max, AVG and
                        // Demand for each phase.
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        // Frequency moves to 54 to 65 because of the missing apparent power Min.
                        // The header order within the block matches the EM-07 case.
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";
                        // Ends the EM-07E layout; the active energy grid is not touched for this
                        // model because its tab was removed above.
                        break;

                    // EM-07K uses code 8. It is the only case that inserts active power columns
                    // after current and that also fills the second grid.
                    case "EM-07K":


                        // Same call with code 8. The result feeds only the voltage and current
                        // grid; active energy comes from a separate query below.
                        GucList = GucVerileriLayer.GetGucListbyID(8, Convert.ToInt32(settings.ModbusID));

                        // Same name-shadowing pattern as the EM-07E case: the list is named after
                        // its element type.
                        List<EM07KGucViewModel> EM07KGucViewModel = new List<EM07KGucViewModel>();

                        foreach (var item in GucList)
                        {
                            EM07KGucViewModel EM07KGucViewModel_Add = new EM07KGucViewModel();
                            EM07KGucViewModel_Add.Tarih = item.Tarih;
                            EM07KGucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            EM07KGucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            EM07KGucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            EM07KGucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            EM07KGucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            EM07KGucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            EM07KGucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            EM07KGucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            EM07KGucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            EM07KGucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            EM07KGucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            EM07KGucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            EM07KGucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            EM07KGucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            EM07KGucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            EM07KGucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            EM07KGucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            EM07KGucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            EM07KGucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            EM07KGucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            EM07KGucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            EM07KGucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            EM07KGucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            EM07KGucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            EM07KGucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            EM07KGucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            EM07KGucViewModel_Add.Akim_L1 = item.Akim_L1;
                            EM07KGucViewModel_Add.Akim_L2 = item.Akim_L2;
                            EM07KGucViewModel_Add.Akim_L3 = item.Akim_L3;
                            EM07KGucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            EM07KGucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            EM07KGucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            EM07KGucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            EM07KGucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            EM07KGucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            EM07KGucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            EM07KGucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            EM07KGucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            EM07KGucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            EM07KGucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            EM07KGucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            // Active power fields exist only in this layout: instantaneous, AVG,
                            // Max and Demand per phase, with no Min. That adds 12 columns.
                            EM07KGucViewModel_Add.Aktif_Guc_L1 = item.Aktif_Guc_L1;
                            EM07KGucViewModel_Add.Aktif_Guc_L2 = item.Aktif_Guc_L2;
                            EM07KGucViewModel_Add.Aktif_Guc_L3 = item.Aktif_Guc_L3;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_AVG = item.Aktif_Guc_L1_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_AVG = item.Aktif_Guc_L2_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_AVG = item.Aktif_Guc_L3_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_Max = item.Aktif_Guc_L1_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_Max = item.Aktif_Guc_L2_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_Max = item.Aktif_Guc_L3_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_Demand = item.Aktif_Guc_L1_Demand;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_Demand = item.Aktif_Guc_L2_Demand;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_Demand = item.Aktif_Guc_L3_Demand;
                            // Apparent power here follows the EM-07E shape, without Min, and
                            // starts after the 12 active power columns.
                            EM07KGucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            EM07KGucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            EM07KGucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            EM07KGucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            EM07KGucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            EM07KGucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            EM07KGucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            EM07KGucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            EM07KGucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            EM07KGucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            EM07KGucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            EM07KGucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            EM07KGucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            EM07KGucViewModel.Add(EM07KGucViewModel_Add);
                        }


                        // Generates 78 columns, index 0 to 77.
                        grid_GerilimAkim.DataSource = EM07KGucViewModel;
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        // Active power block, columns 42 to 53. It pushes apparent power to 54 to
                        // 65 and frequency to 66 to 77, so these indices differ from both other
                        // layouts.
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.AktifGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.AktifGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.AktifGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.AktifGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.AktifGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.AktifGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.AktifGuc + " Max. L1 (W)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.AktifGuc + " Max. L2 (W)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.AktifGuc + " Max. L3 (W)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.AktifGuc + " Demand L1 (W)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.AktifGuc + " Demand L2 (W)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.AktifGuc + " Demand L3 (W)";
                        // Apparent power block, columns 54 to 65, the same four variants as
                        // EM-07E, shifted by 12.
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        // Frequency block, columns 66 to 77, the last one in the widest layout.
                        grid_GerilimAkim.Columns[66].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[67].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[68].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[69].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[70].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[71].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[72].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[73].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[74].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[75].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[76].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[77].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";


                        // A second query, through EnerjiVerileriLayer, with the same code 8 and
                        // address. Grid_Aktif is filled only here and in btnAktifAra_Click, and
                        // only EM-07K gets here, matching the tab test at the top.
                        EnerjiVerileriLayer EnerjiVerileriLayer_Aktif_Enerji = new EnerjiVerileriLayer();
                        List<EnerjiVerileriModel> Enerji_Aktif_List = EnerjiVerileriLayer_Aktif_Enerji.GetEnerjiListbyID(8, Convert.ToInt32(settings.ModbusID));
                        List<EM07KEnerjiViewModel> EM07KEnerjiViewModel_Aktif_Enerji = new List<EM07KEnerjiViewModel>();

                        // Each energy record is cut down to its date and the three per-phase
                        // active energy values, in the order the layer returns them.
                        foreach (var item in Enerji_Aktif_List)
                        {
                            EM07KEnerjiViewModel EM07KEnerjiViewModel_Add = new EM07KEnerjiViewModel();
                            EM07KEnerjiViewModel_Add.Tarih = item.Tarih;

                            EM07KEnerjiViewModel_Add.AktifEnerjiL1 = item.AktifEnerjiL1;
                            EM07KEnerjiViewModel_Add.AktifEnerjiL2 = item.AktifEnerjiL2;
                            EM07KEnerjiViewModel_Add.AktifEnerjiL3 = item.AktifEnerjiL3;

                            EM07KEnerjiViewModel_Aktif_Enerji.Add(EM07KEnerjiViewModel_Add);
                        }

                        // Generates four columns from EM07KEnerjiViewModel: Tarih, then L1, L2,
                        // L3. The date format and position-based headers work as in the main grid.
                        Grid_Aktif.DataSource = EM07KEnerjiViewModel_Aktif_Enerji;
                        Grid_Aktif.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        Grid_Aktif.Columns[0].HeaderText = Lang.LangTur.Tarih;

                        // Headers 1 to 3 add the phase and the Wh unit to the localized active
                        // energy word. They depend on the view model's property order like the
                        // main grid.
                        Grid_Aktif.Columns[1].HeaderText = Lang.LangTur.AktifEnerji + " L1 (Wh)";
                        Grid_Aktif.Columns[2].HeaderText = Lang.LangTur.AktifEnerji + " L2 (Wh)";
                        Grid_Aktif.Columns[3].HeaderText = Lang.LangTur.AktifEnerji + " L3 (Wh)";



                        // A Model matching no case skips every fill, and the code continues with
                        // DiliCevir and the settings steps.
                        break;
                }
                // Localizes the fixed captions. It runs after the grids are filled, so a culture
                // switch it makes affects the captions it sets and later lookups, not the headers
                // already written above.
                DiliCevir();


                // Restores the static hour and minute into the spinners as text. NumericUpDown
                // parses the text into its value; the starting "0" gives 0. The group holding
                // these spinners starts hidden in the designer, but the values are restored either
                // way.
                NmDakika.Text = Dakika;
                NmSaat.Text = Saat;

                // The connection kind is inferred from settings: an empty ETHID with port 0 means
                // USB, and both set means TCP. Convert.ToInt16 accepts up to 32767. A larger
                // ETHPORT throws OverflowException, caught by the empty catch, which skips the
                // button painting below.
                string data_ip = settings.ETHID;
                int data_port = Convert.ToInt16(settings.ETHPORT);

                // With bool operands, & evaluates both sides and gives the same result as &&. A
                // mixed setting, an empty address with a port or an address with port 0, matches
                // neither branch. Saniye then keeps its earlier value and nm_saniye keeps the
                // designer minimum of 5.
                if (data_ip == "" & data_port == 0)
                {
                    // USB case: the interval text comes from OtoSorguUSB, in milliseconds as saved
                    // by button1_Click.
                    Saniye = Properties.Settings.Default["OtoSorguUSB"].ToString();
                    // Lowers the spinner minimum to 1, so USB allows 1 to 60 seconds. The designer
                    // value of 7 is within range and stays unchanged.
                    nm_saniye.Minimum = 1;
                }
                else if (data_ip != "" & data_port != 0)
                {
                    // TCP case: the interval text comes from OtoSorguTCP. The spinner is not set
                    // from Saniye, so it shows the designer value 7 whatever was saved.
                    Saniye = Properties.Settings.Default["OtoSorguTCP"].ToString();
                    // Keeps the TCP minimum at 5 seconds. Since 7 is at least 5, the current value
                    // is not pushed up by this assignment.
                    nm_saniye.Minimum = 5;
                }
                // Paints the button from the shared state, so a reopened or new instance shows the
                // last choice. The text is the localized Aktif or Pasif string, which
                // Btn_oto_gunc_Click later compares against to decide the toggle direction.
                if (ButonDurum == "Acik")
                {
                    Btn_oto_gunc.Text = Lang.LangTur.Aktif;
                    Btn_oto_gunc.BackColor = Color.YellowGreen;
                }
                else if (ButonDurum == "Kapali")
                {
                    Btn_oto_gunc.Text = Lang.LangTur.Pasif;
                    Btn_oto_gunc.BackColor = Color.Red;
                }
            }
            catch
            {

            }

        }


        /// <summary>
        /// Applies the language setting and rewrites the captions that the designer set in Turkish.
        /// Only the exact value "İngilizce" switches the culture. For any other value
        /// LangTur.Culture is left as it was, so an earlier switch to en-US stays in effect. The
        /// grid headers are not rebuilt here.
        /// </summary>
        private void DiliCevir()
        {
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                // LangTur.Culture is static, so every later lookup through Lang.LangTur in the
                // program uses en-US from here on, not only this form's.
                Lang.LangTur.Culture = new CultureInfo("en-US");
            }
            // The caption assignments read the localized strings after the culture line above, so
            // they follow the language setting.
            btn_otoKaydet.Text = Lang.LangTur.Kaydet;
            grp_oto.Text = Lang.LangTur.otoyenile;
            btn_kaydet.Text = Lang.LangTur.Kaydet;
            lbl_saniye.Text = Lang.LangTur.Saniye;
            lbl_saat.Text = Lang.LangTur.Saat;
            lbl_dakika.Text = Lang.LangTur.Dakika;
            btn_kaydet.Text = Lang.LangTur.Kaydet;
            grpOtomatikSorgu.Text = Lang.LangTur.OtoSorguZamani;
            tb_sorguAyari.Text = Lang.LangTur.OtoSorguAyari;
            // The tab title joins two localized words with " & ", replacing the designer's fixed
            // Turkish text.
            tb_gerilim_akim.Text = Lang.LangTur.Gerilim + " & " + Lang.LangTur.Akim;
            // Uses the same Model test as the tab removal in Load. The active energy captions are
            // set only when that tab is still shown; the controls exist in either case.
            if (Model == "EM-07K")
            {
                btnAktifAra.Text = Lang.LangTur.Ara;
                tb_Aktif.Text = Lang.LangTur.AktifGuc + " & " + Lang.LangTur.AktifEnerji;
                btnAktifExcel.Text = Lang.LangTur.ExcelKaydet;
            }
            // Sets the window title last; it is the only caption here that belongs to the form
            // itself.
            this.Text = Lang.LangTur.SorguAyarlari;
        }






        /// <summary>
        /// Stores the spinner texts, for example "30" and "2", into the static Dakika and Saat and
        /// shows the saved message. Nothing is written to settings, so the values last only while
        /// the program runs.
        /// </summary>
        private void btn_kaydet_Click(object sender, EventArgs e)
        {
            Dakika = NmDakika.Text;
            Saat = NmSaat.Text;
            MessageBox.Show(Lang.LangTur.KayitEdildi);
            // Close raises FormClosing. The handler below updates the main window's timers, hides
            // the form and cancels the close, so this instance and its grids are reused.
            this.Close();
        }

        /// <summary>
        /// Refills grid_GerilimAkim with the records between the two pickers, using the same model
        /// mapping as Load. The active energy grid is not refreshed here; btnAktifAra_Click does
        /// that. Any exception ends the method silently and leaves the grid as it was before the
        /// failing step.
        /// </summary>
        private void btn_GerilimAkim_ara_Click(object sender, EventArgs e)
        {
            try
            {





                // A new layer object on each click. GucList stays null for a Model matching no
                // case, and the grid then keeps its previous rows.
                GucVerileriLayer GucVerileriLayer = new GucVerileriLayer();
                List<GucVerileriModel> GucList = null;

                // Same codes as in Load: 6, 7 and 8. A change to the mapping or headers has to be
                // made in both switches.
                switch (Model)
                {
                    case "EM-07":

                        List<EM07GucViewModel> GucViewModel = new List<EM07GucViewModel>();
                        // Passes the DateTimePicker controls themselves, not their Value. Which of
                        // the two acts as the start, and whether the bounds are inclusive, is
                        // decided by TarihGucList.
                        GucList = GucVerileriLayer.TarihGucList(6, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);

                        // Same field-by-field copy as the EM-07 case in Load. Each returned record
                        // becomes one row in the returned order.
                        foreach (var item in GucList)
                        {
                            EM07GucViewModel Em07GucViewModel_Add = new EM07GucViewModel();
                            Em07GucViewModel_Add.Tarih = item.Tarih;
                            Em07GucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            Em07GucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            Em07GucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            Em07GucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            Em07GucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            Em07GucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            Em07GucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            Em07GucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            Em07GucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            Em07GucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            Em07GucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            Em07GucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            Em07GucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            Em07GucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            Em07GucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            Em07GucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            Em07GucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            Em07GucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            Em07GucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            Em07GucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            Em07GucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            Em07GucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            Em07GucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            Em07GucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            Em07GucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            Em07GucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            Em07GucViewModel_Add.Akim_L1 = item.Akim_L1;
                            Em07GucViewModel_Add.Akim_L2 = item.Akim_L2;
                            Em07GucViewModel_Add.Akim_L3 = item.Akim_L3;
                            Em07GucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            Em07GucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            Em07GucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            Em07GucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            Em07GucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            Em07GucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            Em07GucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            Em07GucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            Em07GucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            Em07GucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            Em07GucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            Em07GucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            Em07GucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            Em07GucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Min = item.Gorunur_Guc_L1_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Min = item.Gorunur_Guc_L2_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Min = item.Gorunur_Guc_L3_Min;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            Em07GucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            Em07GucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            Em07GucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            Em07GucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            Em07GucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            Em07GucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            Em07GucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            Em07GucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            Em07GucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            Em07GucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            Em07GucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            Em07GucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            Em07GucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            Em07GucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            GucViewModel.Add(Em07GucViewModel_Add);
                        }


                        grid_GerilimAkim.DataSource = GucViewModel;
                        // Same 69-column layout and header positions as Load's EM-07 case. The
                        // headers are read under the current LangTur culture, which DiliCevir may
                        // already have switched.
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.GorunurGuc + " Min. L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.GorunurGuc + " Min. L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.GorunurGuc + " Min. L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[66].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[67].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[68].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";
                        // Ends the EM-07 branch of the query.
                        break;

                    // EM-07E query with code 7 and the same 66-column layout as in Load.
                    case "EM-07E":

                        List<EM07EGucViewModel> EM07EGucViewModel = new List<EM07EGucViewModel>();
                        // Passes the same two picker controls; the range handling is again up to
                        // TarihGucList.
                        GucList = GucVerileriLayer.TarihGucList(7, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);

                        foreach (var item in GucList)
                        {
                            EM07EGucViewModel EM07EGucViewModel_Add = new EM07EGucViewModel();
                            EM07EGucViewModel_Add.Tarih = item.Tarih;
                            EM07EGucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            EM07EGucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            EM07EGucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            EM07EGucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            EM07EGucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            EM07EGucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            EM07EGucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            EM07EGucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            EM07EGucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            EM07EGucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            EM07EGucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            EM07EGucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            EM07EGucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            EM07EGucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            EM07EGucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            EM07EGucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            EM07EGucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            EM07EGucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            EM07EGucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            EM07EGucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            EM07EGucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            EM07EGucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            EM07EGucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            EM07EGucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            EM07EGucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            EM07EGucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            EM07EGucViewModel_Add.Akim_L1 = item.Akim_L1;
                            EM07EGucViewModel_Add.Akim_L2 = item.Akim_L2;
                            EM07EGucViewModel_Add.Akim_L3 = item.Akim_L3;
                            EM07EGucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            EM07EGucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            EM07EGucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            EM07EGucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            EM07EGucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            EM07EGucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            EM07EGucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            EM07EGucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            EM07EGucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            EM07EGucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            EM07EGucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            EM07EGucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            EM07EGucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            EM07EGucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            EM07EGucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            EM07EGucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            EM07EGucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            EM07EGucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            EM07EGucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            EM07EGucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            EM07EGucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            EM07EGucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            EM07EGucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            EM07EGucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            EM07EGucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            EM07EGucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            EM07EGucViewModel.Add(EM07EGucViewModel_Add);
                        }


                        // Rebinds with 66 columns. Index 65 is the last one used below.
                        grid_GerilimAkim.DataSource = EM07EGucViewModel;
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        // Apparent power is 42 to 53 here, without Min, matching Load's EM-07E
                        // headers.
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";
                        // Ends the EM-07E branch of the query.
                        break;

                    // EM-07K query with code 8. Only the main grid is refreshed; Grid_Aktif keeps
                    // its earlier rows until btnAktifAra_Click runs.
                    case "EM-07K":

                        List<EM07KGucViewModel> EM07KGucViewModel = new List<EM07KGucViewModel>();
                        // Same picker bounds as the other cases.
                        GucList = GucVerileriLayer.TarihGucList(8, Convert.ToInt32(settings.ModbusID), TimeGuc1, TimeGuc2);

                        foreach (var item in GucList)
                        {
                            EM07KGucViewModel EM07KGucViewModel_Add = new EM07KGucViewModel();
                            EM07KGucViewModel_Add.Tarih = item.Tarih;
                            EM07KGucViewModel_Add.Gerilim_Trafo_Orani = item.Gerilim_Trafo_Orani;
                            EM07KGucViewModel_Add.Akim_Trafo_Orani = item.Akim_Trafo_Orani;
                            EM07KGucViewModel_Add.Gerilim_L1 = item.Gerilim_L1;
                            EM07KGucViewModel_Add.Gerilim_L2 = item.Gerilim_L2;
                            EM07KGucViewModel_Add.Gerilim_L3 = item.Gerilim_L3;
                            EM07KGucViewModel_Add.Gerilim_L1_Min = item.Gerilim_L1_Min;
                            EM07KGucViewModel_Add.Gerilim_L2_Min = item.Gerilim_L2_Min;
                            EM07KGucViewModel_Add.Gerilim_L3_Min = item.Gerilim_L3_Min;
                            EM07KGucViewModel_Add.Gerilim_L1_Max = item.Gerilim_L1_Max;
                            EM07KGucViewModel_Add.Gerilim_L2_Max = item.Gerilim_L2_Max;
                            EM07KGucViewModel_Add.Gerilim_L3_Max = item.Gerilim_L3_Max;
                            EM07KGucViewModel_Add.Gerilim_L1_AVG = item.Gerilim_L1_AVG;
                            EM07KGucViewModel_Add.Gerilim_L2_AVG = item.Gerilim_L2_AVG;
                            EM07KGucViewModel_Add.Gerilim_L3_AVG = item.Gerilim_L3_AVG;
                            EM07KGucViewModel_Add.Gerilim_L12 = item.Gerilim_L12;
                            EM07KGucViewModel_Add.Gerilim_L23 = item.Gerilim_L23;
                            EM07KGucViewModel_Add.Gerilim_L31 = item.Gerilim_L31;
                            EM07KGucViewModel_Add.Gerilim_L12_Min = item.Gerilim_L12_Min;
                            EM07KGucViewModel_Add.Gerilim_L23_Min = item.Gerilim_L23_Min;
                            EM07KGucViewModel_Add.Gerilim_L31_Min = item.Gerilim_L31_Min;
                            EM07KGucViewModel_Add.Gerilim_L12_Max = item.Gerilim_L12_Max;
                            EM07KGucViewModel_Add.Gerilim_L23_Max = item.Gerilim_L23_Max;
                            EM07KGucViewModel_Add.Gerilim_L31_Max = item.Gerilim_L31_Max;
                            EM07KGucViewModel_Add.Gerilim_L12_AVG = item.Gerilim_L12_AVG;
                            EM07KGucViewModel_Add.Gerilim_L23_AVG = item.Gerilim_L23_AVG;
                            EM07KGucViewModel_Add.Gerilim_L31_AVG = item.Gerilim_L31_AVG;
                            EM07KGucViewModel_Add.Akim_L1 = item.Akim_L1;
                            EM07KGucViewModel_Add.Akim_L2 = item.Akim_L2;
                            EM07KGucViewModel_Add.Akim_L3 = item.Akim_L3;
                            EM07KGucViewModel_Add.Akim_L1_Min = item.Akim_L1_Min;
                            EM07KGucViewModel_Add.Akim_L2_Min = item.Akim_L2_Min;
                            EM07KGucViewModel_Add.Akim_L3_Min = item.Akim_L3_Min;
                            EM07KGucViewModel_Add.Akim_L1_Max = item.Akim_L1_Max;
                            EM07KGucViewModel_Add.Akim_L2_Max = item.Akim_L2_Max;
                            EM07KGucViewModel_Add.Akim_L3_Max = item.Akim_L3_Max;
                            EM07KGucViewModel_Add.Akim_L1_AVG = item.Akim_L1_AVG;
                            EM07KGucViewModel_Add.Akim_L2_AVG = item.Akim_L2_AVG;
                            EM07KGucViewModel_Add.Akim_L3_AVG = item.Akim_L3_AVG;
                            EM07KGucViewModel_Add.Akim_L1_Demand = item.Akim_L1_Demand;
                            EM07KGucViewModel_Add.Akim_L2_Demand = item.Akim_L2_Demand;
                            EM07KGucViewModel_Add.Akim_L3_Demand = item.Akim_L3_Demand;
                            EM07KGucViewModel_Add.Aktif_Guc_L1 = item.Aktif_Guc_L1;
                            EM07KGucViewModel_Add.Aktif_Guc_L2 = item.Aktif_Guc_L2;
                            EM07KGucViewModel_Add.Aktif_Guc_L3 = item.Aktif_Guc_L3;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_AVG = item.Aktif_Guc_L1_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_AVG = item.Aktif_Guc_L2_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_AVG = item.Aktif_Guc_L3_AVG;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_Max = item.Aktif_Guc_L1_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_Max = item.Aktif_Guc_L2_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_Max = item.Aktif_Guc_L3_Max;
                            EM07KGucViewModel_Add.Aktif_Guc_L1_Demand = item.Aktif_Guc_L1_Demand;
                            EM07KGucViewModel_Add.Aktif_Guc_L2_Demand = item.Aktif_Guc_L2_Demand;
                            EM07KGucViewModel_Add.Aktif_Guc_L3_Demand = item.Aktif_Guc_L3_Demand;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1 = item.Gorunur_Guc_L1;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2 = item.Gorunur_Guc_L2;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3 = item.Gorunur_Guc_L3;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_Max = item.Gorunur_Guc_L1_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_Max = item.Gorunur_Guc_L2_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_Max = item.Gorunur_Guc_L3_Max;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_AVG = item.Gorunur_Guc_L1_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_AVG = item.Gorunur_Guc_L2_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_AVG = item.Gorunur_Guc_L3_AVG;
                            EM07KGucViewModel_Add.Gorunur_Guc_L1_Demand = item.Gorunur_Guc_L1_Demand;
                            EM07KGucViewModel_Add.Gorunur_Guc_L2_Demand = item.Gorunur_Guc_L2_Demand;
                            EM07KGucViewModel_Add.Gorunur_Guc_L3_Demand = item.Gorunur_Guc_L3_Demand;
                            EM07KGucViewModel_Add.Frekans_L1 = item.Frekans_L1;
                            EM07KGucViewModel_Add.Frekans_L2 = item.Frekans_L2;
                            EM07KGucViewModel_Add.Frekans_L3 = item.Frekans_L3;
                            EM07KGucViewModel_Add.Frekans_L1_Min = item.Frekans_L1_Min;
                            EM07KGucViewModel_Add.Frekans_L2_Min = item.Frekans_L2_Min;
                            EM07KGucViewModel_Add.Frekans_L3_Min = item.Frekans_L3_Min;
                            EM07KGucViewModel_Add.Frekans_L1_Max = item.Frekans_L1_Max;
                            EM07KGucViewModel_Add.Frekans_L2_Max = item.Frekans_L2_Max;
                            EM07KGucViewModel_Add.Frekans_L3_Max = item.Frekans_L3_Max;
                            EM07KGucViewModel_Add.Frekans_L1_AVG = item.Frekans_L1_AVG;
                            EM07KGucViewModel_Add.Frekans_L2_AVG = item.Frekans_L2_AVG;
                            EM07KGucViewModel_Add.Frekans_L3_AVG = item.Frekans_L3_AVG;
                            EM07KGucViewModel.Add(EM07KGucViewModel_Add);
                        }


                        // Rebinds with 78 columns, index 0 to 77, as in Load's EM-07K case.
                        grid_GerilimAkim.DataSource = EM07KGucViewModel;
                        grid_GerilimAkim.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_GerilimAkim.Columns[0].HeaderText = Lang.LangTur.Tarih;
                        grid_GerilimAkim.Columns[1].HeaderText = Lang.LangTur.GerilimTrafo;
                        grid_GerilimAkim.Columns[2].HeaderText = Lang.LangTur.AkimTrafo;
                        grid_GerilimAkim.Columns[3].HeaderText = Lang.LangTur.Gerilim + " L1 (V)";
                        grid_GerilimAkim.Columns[4].HeaderText = Lang.LangTur.Gerilim + " L2 (V)";
                        grid_GerilimAkim.Columns[5].HeaderText = Lang.LangTur.Gerilim + " L3 (V)";
                        grid_GerilimAkim.Columns[6].HeaderText = Lang.LangTur.Gerilim + " Min. L1 (V)";
                        grid_GerilimAkim.Columns[7].HeaderText = Lang.LangTur.Gerilim + " Min. L2 (V)";
                        grid_GerilimAkim.Columns[8].HeaderText = Lang.LangTur.Gerilim + " Min. L3 (V)";
                        grid_GerilimAkim.Columns[9].HeaderText = Lang.LangTur.Gerilim + " Max. L1 (V)";
                        grid_GerilimAkim.Columns[10].HeaderText = Lang.LangTur.Gerilim + " Max. L2 (V)";
                        grid_GerilimAkim.Columns[11].HeaderText = Lang.LangTur.Gerilim + " Max. L3 (V)";
                        grid_GerilimAkim.Columns[12].HeaderText = Lang.LangTur.Gerilim + " AVG L1 (V)";
                        grid_GerilimAkim.Columns[13].HeaderText = Lang.LangTur.Gerilim + " AVG L2 (V)";
                        grid_GerilimAkim.Columns[14].HeaderText = Lang.LangTur.Gerilim + " AVG L3 (V)";
                        grid_GerilimAkim.Columns[15].HeaderText = Lang.LangTur.Gerilim + " L12 (V)";
                        grid_GerilimAkim.Columns[16].HeaderText = Lang.LangTur.Gerilim + " L23 (V)";
                        grid_GerilimAkim.Columns[17].HeaderText = Lang.LangTur.Gerilim + " L31 (V)";
                        grid_GerilimAkim.Columns[18].HeaderText = Lang.LangTur.Gerilim + " Min. L12 (V)";
                        grid_GerilimAkim.Columns[19].HeaderText = Lang.LangTur.Gerilim + " Min. L23 (V)";
                        grid_GerilimAkim.Columns[20].HeaderText = Lang.LangTur.Gerilim + " Min. L31 (V)";
                        grid_GerilimAkim.Columns[21].HeaderText = Lang.LangTur.Gerilim + " Max. L12 (V)";
                        grid_GerilimAkim.Columns[22].HeaderText = Lang.LangTur.Gerilim + " Max. L23 (V)";
                        grid_GerilimAkim.Columns[23].HeaderText = Lang.LangTur.Gerilim + " Max. L31 (V)";
                        grid_GerilimAkim.Columns[24].HeaderText = Lang.LangTur.Gerilim + " AVG L12 (V)";
                        grid_GerilimAkim.Columns[25].HeaderText = Lang.LangTur.Gerilim + " AVG L23 (V)";
                        grid_GerilimAkim.Columns[26].HeaderText = Lang.LangTur.Gerilim + " AVG L31 (V)";
                        grid_GerilimAkim.Columns[27].HeaderText = Lang.LangTur.Akim + " L1 (A)";
                        grid_GerilimAkim.Columns[28].HeaderText = Lang.LangTur.Akim + " L2 (A)";
                        grid_GerilimAkim.Columns[29].HeaderText = Lang.LangTur.Akim + " L3 (A)";
                        grid_GerilimAkim.Columns[30].HeaderText = Lang.LangTur.Akim + " Min. L1 (A)";
                        grid_GerilimAkim.Columns[31].HeaderText = Lang.LangTur.Akim + " Min. L2 (A)";
                        grid_GerilimAkim.Columns[32].HeaderText = Lang.LangTur.Akim + " Min. L3 (A)";
                        grid_GerilimAkim.Columns[33].HeaderText = Lang.LangTur.Akim + " Max. L1 (A)";
                        grid_GerilimAkim.Columns[34].HeaderText = Lang.LangTur.Akim + " Max. L2 (A)";
                        grid_GerilimAkim.Columns[35].HeaderText = Lang.LangTur.Akim + " Max. L3 (A)";
                        grid_GerilimAkim.Columns[36].HeaderText = Lang.LangTur.Akim + " AVG L1 (A)";
                        grid_GerilimAkim.Columns[37].HeaderText = Lang.LangTur.Akim + " AVG L2 (A)";
                        grid_GerilimAkim.Columns[38].HeaderText = Lang.LangTur.Akim + " AVG L3 (A)";
                        grid_GerilimAkim.Columns[39].HeaderText = Lang.LangTur.Akim + " Demand L1 (A)";
                        grid_GerilimAkim.Columns[40].HeaderText = Lang.LangTur.Akim + " Demand L2 (A)";
                        grid_GerilimAkim.Columns[41].HeaderText = Lang.LangTur.Akim + " Demand L3 (A)";
                        // Active power 42 to 53, then apparent power 54 to 65 and frequency 66 to
                        // 77, the same shift as in Load.
                        grid_GerilimAkim.Columns[42].HeaderText = Lang.LangTur.AktifGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[43].HeaderText = Lang.LangTur.AktifGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[44].HeaderText = Lang.LangTur.AktifGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[45].HeaderText = Lang.LangTur.AktifGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[46].HeaderText = Lang.LangTur.AktifGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[47].HeaderText = Lang.LangTur.AktifGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[48].HeaderText = Lang.LangTur.AktifGuc + " Max. L1 (W)";
                        grid_GerilimAkim.Columns[49].HeaderText = Lang.LangTur.AktifGuc + " Max. L2 (W)";
                        grid_GerilimAkim.Columns[50].HeaderText = Lang.LangTur.AktifGuc + " Max. L3 (W)";
                        grid_GerilimAkim.Columns[51].HeaderText = Lang.LangTur.AktifGuc + " Demand L1 (W)";
                        grid_GerilimAkim.Columns[52].HeaderText = Lang.LangTur.AktifGuc + " Demand L2 (W)";
                        grid_GerilimAkim.Columns[53].HeaderText = Lang.LangTur.AktifGuc + " Demand L3 (W)";
                        grid_GerilimAkim.Columns[54].HeaderText = Lang.LangTur.GorunurGuc + " L1 (kVA)";
                        grid_GerilimAkim.Columns[55].HeaderText = Lang.LangTur.GorunurGuc + " L2 (kVA)";
                        grid_GerilimAkim.Columns[56].HeaderText = Lang.LangTur.GorunurGuc + " L3 (kVA)";
                        grid_GerilimAkim.Columns[57].HeaderText = Lang.LangTur.GorunurGuc + " Max. L1 (kVA)";
                        grid_GerilimAkim.Columns[58].HeaderText = Lang.LangTur.GorunurGuc + " Max. L2 (kVA)";
                        grid_GerilimAkim.Columns[59].HeaderText = Lang.LangTur.GorunurGuc + " Max. L3 (kVA)";
                        grid_GerilimAkim.Columns[60].HeaderText = Lang.LangTur.GorunurGuc + " AVG L1 (kVA)";
                        grid_GerilimAkim.Columns[61].HeaderText = Lang.LangTur.GorunurGuc + " AVG L2 (kVA)";
                        grid_GerilimAkim.Columns[62].HeaderText = Lang.LangTur.GorunurGuc + " AVG L3 (kVA)";
                        grid_GerilimAkim.Columns[63].HeaderText = Lang.LangTur.GorunurGuc + " Demand L1 (kVA)";
                        grid_GerilimAkim.Columns[64].HeaderText = Lang.LangTur.GorunurGuc + " Demand L2 (kVA)";
                        grid_GerilimAkim.Columns[65].HeaderText = Lang.LangTur.GorunurGuc + " Demand L3 (kVA)";
                        grid_GerilimAkim.Columns[66].HeaderText = Lang.LangTur.Frekans + "  L1 (Hz)";
                        grid_GerilimAkim.Columns[67].HeaderText = Lang.LangTur.Frekans + "  L2 (Hz)";
                        grid_GerilimAkim.Columns[68].HeaderText = Lang.LangTur.Frekans + "  L3 (Hz)";
                        grid_GerilimAkim.Columns[69].HeaderText = Lang.LangTur.Frekans + " AVG L1 (Hz)";
                        grid_GerilimAkim.Columns[70].HeaderText = Lang.LangTur.Frekans + " AVG L2 (Hz)";
                        grid_GerilimAkim.Columns[71].HeaderText = Lang.LangTur.Frekans + " AVG L3 (Hz)";
                        grid_GerilimAkim.Columns[72].HeaderText = Lang.LangTur.Frekans + " Min. L1 (Hz)";
                        grid_GerilimAkim.Columns[73].HeaderText = Lang.LangTur.Frekans + " Min. L2 (Hz)";
                        grid_GerilimAkim.Columns[74].HeaderText = Lang.LangTur.Frekans + " Min. L3 (Hz)";
                        grid_GerilimAkim.Columns[75].HeaderText = Lang.LangTur.Frekans + " Max. L1 (Hz)";
                        grid_GerilimAkim.Columns[76].HeaderText = Lang.LangTur.Frekans + " Max. L2 (Hz)";
                        grid_GerilimAkim.Columns[77].HeaderText = Lang.LangTur.Frekans + " Max. L3 (Hz)";
                        // The last break of the query switch. A Model with no case leaves the grid
                        // unchanged, and no message is shown.
                        break;
                }
            }
            catch
            {
            }
        }


        #region EXCELE_AKTARMA_KODLARI

        /// <summary>
        /// Copies a grid's header texts and cell values into a new Excel workbook through COM
        /// interop and leaves Excel open for the user. Row 1 gets the headers and grid row i goes
        /// to sheet row i+2, because Excel cells are 1-based. Any exception, for example when Excel
        /// cannot be started, shows the retry message; rows already written stay in the open
        /// workbook.
        /// </summary>
        private void excele_aktar(DataGridView dg)
        {

            try
            {
                // Keeps any placeholder new row out of dg.Rows, whose empty cells would make the
                // ToString call below fail.
                dg.AllowUserToAddRows = false;
                // Saves the caller's thread culture, so it can be restored after Excel is started
                // and the workbook is added.
                CultureInfo k = Thread.CurrentThread.CurrentCulture;
                // Only Excel start-up, Workbooks.Add and the ActiveSheet read run under en-US.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");
                // Starts an Excel instance through COM; this needs Excel installed on the machine.
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook calisma_kitabi = excel.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet calisma_sayfasi = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
                // Restores the culture before any cell is written. The ToString calls below
                // therefore format numbers in the user's culture: 229.5 becomes "229,5" under a
                // culture that uses a decimal comma.
                Thread.CurrentThread.CurrentCulture = k;

                // Shows Excel before the copy, so the user sees the cells fill in.
                excel.Visible = true;
                // Takes the active sheet from the workbook that was just added, replacing the
                // earlier read from the application.
                calisma_sayfasi = (Microsoft.Office.Interop.Excel.Worksheet)calisma_kitabi.ActiveSheet;


                // Walks every row and every column. On row 0 it also writes the header for that
                // column, so an empty grid writes nothing, not even the header row. For example,
                // grid cell (0,0) lands in A2 and its header in A1.
                for (int i = 0; i < dg.Rows.Count; i++)
                {
                    for (int j = 0; j < dg.ColumnCount; j++)
                    {
                        if (i == 0)
                        {
                            excel.Cells[1, j + 1] = dg.Columns[j].HeaderText;
                        }
                        // Uses Value, not FormattedValue, so the grid's date format is not
                        // applied. A DateTime is written in the default format of the current
                        // culture, and every cell is written as text. A null value throws here and
                        // ends the export in the catch with the rows so far already written.
                        excel.Cells[i + 2, j + 1] = dg.Rows[i].Cells[j].Value.ToString();
                        // Auto-fits the whole column after each cell, so it runs rows times
                        // columns times. For 100 rows of the 69-column layout that is 6900 calls.
                        // The final widths reflect all written rows.
                        Microsoft.Office.Interop.Excel.Range EXCELSTIL = (Microsoft.Office.Interop.Excel.Range)calisma_sayfasi.Cells[1, j + 1];
                        EXCELSTIL.EntireColumn.AutoFit();
                    }
                }
                excel.Visible = true;
                // UserControl hands the Excel instance to the user, so it stays open after this
                // method returns and is not closed when the program drops its reference.
                excel.UserControl = true;

            }
            catch
            {
                // Shows only a retry message; a partly filled workbook can remain open in Excel.
                MessageBox.Show(Lang.LangTur.TekrarDeneyin);
            }
        }
        #endregion

        private void btn_GerilimAkim_excel_Click(object sender, EventArgs e)
        {

            // Exports whatever grid_GerilimAkim shows right now: Load's rows or the last
            // date-range query.
            excele_aktar(grid_GerilimAkim);
        }




        /// <summary>
        /// A user's close is cancelled and the form is only hidden. This instance and its grids
        /// survive, and Load is not repeated when the form is shown again, because it runs only
        /// before the first showing. A close for another reason, such as Application.Exit or a
        /// shutdown, goes through.
        /// </summary>
        private void m_Sorgu_FormClosing(object sender, FormClosingEventArgs e)
        {
            // For "Acik", every open Multi_anasayfa found by the as-cast gets both tmrkontrol and
            // tmr_otoSorgu enabled. This form changes those timers only here, at closing, not when
            // the button is toggled.
            if (ButonDurum == "Acik")
            {
                foreach (var openForm in System.Windows.Forms.Application.OpenForms)
                {
                    var frm = openForm as Multi_anasayfa;

                    if (frm != null)
                    {
                        frm.tmrkontrol.Enabled = true;
                        frm.tmr_otoSorgu.Enabled = true;
                    }
                }
            }
            else if (ButonDurum == "Kapali")
            {
                // For "Kapali", the auto-query timer is turned off while tmrkontrol is turned on.
                // Any other ButonDurum value leaves both timers as they are.
                foreach (var openForm in System.Windows.Forms.Application.OpenForms)
                {
                    var frm = openForm as Multi_anasayfa;

                    if (frm != null)
                    {
                        frm.tmr_otoSorgu.Enabled = false;
                        frm.tmrkontrol.Enabled = true;
                    }
                }
            }

            this.Hide();
            // CloseReason.UserClosing is also the reason for a Close call made from code, as in
            // btn_kaydet_Click, so that path is cancelled and hidden as well.
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        /// <summary>
        /// Flips the auto-update state by comparing the button text with the current localized
        /// Aktif and Pasif strings. If the text matches neither, for example the designer "AKTİF"
        /// left after Load ended in its catch, or a caption set under another culture, the click
        /// does nothing. The new state reaches the main window's timers only when this form closes.
        /// </summary>
        private void Btn_oto_gunc_Click(object sender, EventArgs e)
        {

            if (Btn_oto_gunc.Text == Lang.LangTur.Aktif)
            {
                Btn_oto_gunc.Text = Lang.LangTur.Pasif;

                // Updates the static state that FormClosing and later Loads read; the colour is
                // only the visible mark of it.
                ButonDurum = "Kapali";
                Btn_oto_gunc.BackColor = Color.Red;
            }

            else if (Btn_oto_gunc.Text == Lang.LangTur.Pasif)
            {
                Btn_oto_gunc.Text = Lang.LangTur.Aktif;

                // Switching back to "Acik" makes the next closing enable both timers again.
                ButonDurum = "Acik";
                Btn_oto_gunc.BackColor = Color.YellowGreen;
            }


        }

        /// <summary>
        /// Saves the interval spinner as milliseconds into the setting for the current connection
        /// kind: 7 becomes 7000, and the spinner maximum of 60 becomes 60000. The USB and TCP tests
        /// are the same as in Load, including the OverflowException for an ETHPORT above 32767.
        /// That exception is not caught here.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            // Convert.ToInt16 turns the decimal value into a whole number before the
            // multiplication, which is done in int. 60 × 1000 fits easily.
            int saniye = Convert.ToInt16(nm_saniye.Value) * 1000;

            string data_ip = settings.ETHID;
            int data_port = Convert.ToInt16(settings.ETHPORT);

            // A mixed address and port setting matches neither branch. Neither setting changes,
            // but Save and the saved message still run.
            if (data_ip == "" & data_port == 0)
            {
                // The indexer looks up the setting by name; a name that is not defined in the
                // settings throws.
                Properties.Settings.Default["OtoSorguUSB"] = saniye;
            }
            else if (data_ip != "" & data_port != 0)
            {
                Properties.Settings.Default["OtoSorguTCP"] = saniye;
            }

            // Writes the settings to disk, so the interval survives restarts. The static Saniye is
            // not updated here; the next Load reads it again.
            Properties.Settings.Default.Save();
            MessageBox.Show(Lang.LangTur.KayitEdildi);
        }

        /// <summary>
        /// Refills the active energy grid with the records between the two Aktif pickers. The code
        /// is fixed at 8 because this tab exists only for EM-07K. An exception leaves the grid as
        /// it was, without a message.
        /// </summary>
        private void btnAktifAra_Click(object sender, EventArgs e)
        {
            try
            {
                EnerjiVerileriLayer EnerjiVerileriLayer = new EnerjiVerileriLayer();
                // Passes the picker controls themselves. Range and inclusiveness are decided by
                // TarihEnerjiList, as for the power query.
                List<EnerjiVerileriModel> EnerjiList = EnerjiVerileriLayer.TarihEnerjiList(8, Convert.ToInt32(settings.ModbusID), TimeAktif1, TimeAktif2);
                List<EM07KEnerjiViewModel> EM07KEnerjiViewModel_Aktif_Enerji = new List<EM07KEnerjiViewModel>();

                // Reduces each record to its date and three phase energies, in the returned order.
                foreach (var item in EnerjiList)
                {
                    EM07KEnerjiViewModel EM07KEnerjiViewModel_Add = new EM07KEnerjiViewModel();
                    EM07KEnerjiViewModel_Add.Tarih = item.Tarih;

                    EM07KEnerjiViewModel_Add.AktifEnerjiL1 = item.AktifEnerjiL1;
                    EM07KEnerjiViewModel_Add.AktifEnerjiL2 = item.AktifEnerjiL2;
                    EM07KEnerjiViewModel_Add.AktifEnerjiL3 = item.AktifEnerjiL3;

                    EM07KEnerjiViewModel_Aktif_Enerji.Add(EM07KEnerjiViewModel_Add);
                }

                // Rebinding rebuilds the four columns, so the date format and headers are applied
                // again, as in Load.
                Grid_Aktif.DataSource = EM07KEnerjiViewModel_Aktif_Enerji;
                Grid_Aktif.Columns[0].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                Grid_Aktif.Columns[0].HeaderText = Lang.LangTur.Tarih;

                Grid_Aktif.Columns[1].HeaderText = Lang.LangTur.AktifEnerji + " L1 (Wh)";
                Grid_Aktif.Columns[2].HeaderText = Lang.LangTur.AktifEnerji + " L2 (Wh)";
                Grid_Aktif.Columns[3].HeaderText = Lang.LangTur.AktifEnerji + " L3 (Wh)";
            }
            catch (Exception)
            {
            }
        }

        private void btnAktifExcel_Click(object sender, EventArgs e)
        {
            // Exports whatever Grid_Aktif currently shows, through the same routine as the voltage
            // and current grid.
            excele_aktar(Grid_Aktif);
        }
    }
}
