/*
 * Handles the buttons and load event of a power-data form: they start reading routines on separate
 * threads, export the values shown in the text boxes to a text file, save those values to a
 * database through business-layer classes, clear the display, and adapt the layout to the device.
 * Export and save read their values only from the form's text boxes, never from a device or stored
 * data directly. The string field Model drives several matching choices: which groups are visible
 * on load, which extra lines go into the export, and which device number and records the save
 * writes. Two handlers share the baslat thread field, so each start replaces the reference held
 * there.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.IO.Ports;

using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using System.Linq;

namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    {
        
       
        /// <summary>
        /// Runs Guc on a new single-threaded-apartment thread and then waits for it, so this
        /// handler returns only after Guc has finished.
        /// </summary>
        private void btn_gerilimakim_Click(object sender, EventArgs e)
        {
            baslat = new Thread(new ThreadStart(Guc));
            // SetApartmentState must be called before Start; on a thread that has already started
            // it throws.
            baslat.SetApartmentState(System.Threading.ApartmentState.STA);
            baslat.Start();
            // Join blocks the UI thread until Guc returns, so the form's message loop does not run
            // during the reading.
            baslat.Join();
        }
        /// <summary>
        /// Writes every displayed reading to a user-chosen file as one "label = value" line each,
        /// adding model-specific blocks for EM-07 and EM-07K; nothing is written if the dialog is
        /// cancelled.
        /// </summary>
        private void btn_gucbilg_kaydet_Click(object sender, EventArgs e)
        {
            SaveFileDialog ab = new SaveFileDialog();
            // Doc, txt and Excel entries are offered, but the same plain text lines are written
            // whichever entry is picked; only the file name and extension change.
            ab.Filter = "Word (*.doc)|*.doc|Not Defteri(*.txt)|*.txt|Excel Files (*.xls;*.xlsx)|.xls;*.xlsx|All files (*.*)|*.* ";
            // Together with CreatePrompt, the user confirms both when replacing an existing file
            // and when creating a new one.
            ab.OverwritePrompt = true;
            ab.CreatePrompt = true;
            // The timestamp is taken before the dialog opens, so it records the click time rather
            // than the moment the file was chosen; both date lines below use this single value.
            DateTime date = System.DateTime.Now;
            if (ab.ShowDialog() == DialogResult.OK)
            {
                // StreamWriter with a path creates the file or truncates an existing one and
                // writes UTF-8 by default.
                StreamWriter stream = new StreamWriter(ab.FileName);
                
                // Each line joins a label from Lang.LangTur, a literal phase suffix and the text
                // box content as typed; nothing is parsed, so empty or non-numeric boxes are
                // copied as they are.
                stream.WriteLine(Lang.LangTur.Tarih + "=" + date.ToString());
                stream.WriteLine(Lang.LangTur.AkimTrafo + "= " + txtATO.Text);
                stream.WriteLine(Lang.LangTur.GerilimTrafo + " = " + txtGTO.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L1 = " + txtGerilimL1.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L2 = " + txtGerilimL2.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L3 = " + txtGerilimL3.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L1 AVG = " + txt_Gerilim_L1_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L2 AVG = " + txt_Gerilim_L2_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L3 AVG = " + txt_Gerilim_L3_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L1 Min. = " + txt_Gerilim_L1_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L2 Min. = " + txt_Gerilim_L2_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L3 Min. = " + txt_Gerilim_L3_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L1 Max. = " + txt_Gerilim_L1_Max.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L2 Max. = " + txt_Gerilim_L2_Max.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + "L3 Max. = " + txt_Gerilim_L3_Max.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L12 = " + txt_Gerilim_L12.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L23 = " + txt_Gerilim_L23.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L31 = " + txt_Gerilim_L31.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L12 AVG = " + txt_Gerilim_L12_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L23 AVG = " + txt_Gerilim_L23_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L31 AVG = " + txt_Gerilim_L31_AVG.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + "L12 Min. = " + txt_Gerilim_L12_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L23 Min. = " + txt_Gerilim_L23_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L31 Min. = " + txt_Gerilim_L31_Min.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L12 Max. = " + txt_Gerilim_L12_Max.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + "L23 Max. = " + txt_Gerilim_L23_Max.Text);
                stream.WriteLine(Lang.LangTur.Gerilim + " L31 Max. = " + txt_Gerilim_L31_Max.Text);
                
                // The current block has five values per phase: instant, average, minimum, maximum
                // and demand, in that order for L1, L2 and L3.
                stream.WriteLine(Lang.LangTur.Akim + " L1 = " + txt_Akim_L1.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L2 = " + txt_Akim_L2.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L3 = " + txt_Akim_L3.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L1 AVG = " + txt_Akim_L1_AVG.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L2 AVG = " + txt_Akim_L2_AVG.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L3 AVG = " + txt_Akim_L3_AVG.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L1 Min. = " + txt_Akim_L1_Min.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L2 Min. = " + txt_Akim_L2_Min.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L3 Min. = " + txt_Akim_L3_Min.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L1 Max. = " + txt_Akim_L1_Max.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L2 Max. = " + txt_Akim_L2_Max.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L3 Max. = " + txt_Akim_L3_Max.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L1 Demand = " + txt_Akim_L1_Demand.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L2 Demand = " + txt_Akim_L2_Demand.Text);
                stream.WriteLine(Lang.LangTur.Akim + "  L3 Demand = " + txt_Akim_L3_Demand.Text);

                // The date appears again here, with the same value as the first line, before the
                // frequency block.
                stream.WriteLine(Lang.LangTur.Tarih + " =" + date.ToString());
                stream.WriteLine(Lang.LangTur.Frekans + " L1  = " + txt_Frekans_L1.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L2  = " + txt_Frekans_L2.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L3 = " + txt_Frekans_L3.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L1 AVG  = " + txt_Frekans_L1_AVG.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L2 AVG  = " + txt_Frekans_L2_AVG.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L3 AVG  = " + txt_Frekans_L3_AVG.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L1 Min.  = " + txt_Frekans_L1_Min.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L2 Min.  = " + txt_Frekans_L2_Min.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L3 Min.  = " + txt_Frekans_L3_Min.Text);
                stream.WriteLine(Lang.LangTur.Frekans + "L1 Max.  = " + txt_Frekans_L1_Max.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L2 Max.  = " + txt_Frekans_L2_Max.Text);
                stream.WriteLine(Lang.LangTur.Frekans + " L3 Max.  = " + txt_Frekans_L3_Max.Text);

                // Apparent power instant, average, demand and maximum lines are written for every
                // model; only the minimum lines depend on the model.
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L1 = " + txt_Gorunur_L1.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L2 = " + txt_Gorunur_L2.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L3 = " + txt_Gorunur_L3.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L1 AVG= " + txt_Gorunur_L1_AVG.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L2 AVG= " + txt_Gorunur_L2_AVG.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L3 AVG= " + txt_Gorunur_L3_AVG.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L1 Demand= " + txt_Gorunur_L1_dmd.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L2 Demand= " + txt_Gorunur_L2_dmd.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L3 Demand= " + txt_Gorunur_L3_dmd.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L1 Max= " + txt_Gorunur_L1_Max.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L2 Max= " + txt_Gorunur_L2_Max.Text);
                stream.WriteLine(Lang.LangTur.GorunurGuc + " L3 Max= " + txt_Gorunur_L3_Max.Text);
               

                // Only EM-07 exports apparent-power minimums, matching the load handler, which
                // hides those boxes for EM-07E and EM-07K.
                if (Model == "EM-07")
                {
                    stream.WriteLine(Lang.LangTur.GorunurGuc + " L1 Min= " + txt_Gorunur_L1_Min.Text);
                    stream.WriteLine(Lang.LangTur.GorunurGuc + " L2 Min= " + txt_Gorunur_L2_Min.Text);
                    stream.WriteLine(Lang.LangTur.GorunurGuc + " L3 Min= " + txt_Gorunur_L3_Min.Text);
                }
                // Only EM-07K exports active power and active energy; the load handler hides those
                // groups for EM-07 and EM-07E, and EM-07E gets neither extra block.
                if (Model == "EM-07K")
                {
                    // Aktif Güç ve Enerji 
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L1 = " + txtAktifGucL1.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L2 = " + txtAktifGucL2.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L3 = " + txtAktifGucL3.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L1 AVG = " + txtAktifGucL1AVG.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L2 AVG = " + txtAktifGucL2AVG.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L3 AVG = " + txtAktifGucL3AVG.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L1 Max = " + txtAktifGucL1Max.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L2 Max = " + txtAktifGucL2Max.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L3 Max= " + txtAktifGucL3Max.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L1 Demand = " + txtAktifGucL1Dmd.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L2 Demand = " + txtAktifGucL2Dmd.Text);
                    stream.WriteLine(Lang.LangTur.AktifGuc + " L3 Demand = " + txtAktifGucL3Dmd.Text);
                    stream.WriteLine(Lang.LangTur.AktifEnerji + " L1 = " + txt_AktifEnerjiL1.Text);
                    stream.WriteLine(Lang.LangTur.AktifEnerji + " L2 = " + txt_AktifEnerjiL2.Text);
                    stream.WriteLine(Lang.LangTur.AktifEnerji + " L3 = " + txt_AktifEnerjiL3.Text);

                }
                // Close flushes the buffered lines and releases the file; until this call the
                // written text may not be on disk.
                stream.Close();
            }
        }
        /// <summary>
        /// Parses every reading box into a GucVerileriModel and saves it, also saving an
        /// EnerjiVerileriModel for EM-07K, then shows success or failure on toolVeritabani.
        /// </summary>
        private void btn_gucveri_kaydet_Click(object sender, EventArgs e)
        {
            try
            {
                
                // Stays 0 when Model matches none of the three cases, so an unknown model is saved
                // with device number 0.
                int cihaz = 0;
                DateTime date = DateTime.Now;
                GucVerileriLayer Gucverisi = new GucVerileriLayer();
                GucVerileriModel Gmodel = new GucVerileriModel();
                // Example: Model "EM-07K" sets cihaz to 8, "EM-07E" to 7, "EM-07" to 6.
                switch (Model)
                {
                    case "EM-07":
                        cihaz = 6;
                        break;
                    case "EM-07E":
                        cihaz = 7;
                        break;
                    case "EM-07K":
                        cihaz = 8;
                        break;

                }
                // Güç Verileri
                Gmodel.Tarih = date;
                Gmodel.CihazID = cihaz;
                // The Modbus address comes from the settings object, not from the form, and must
                // convert to an int or the save fails.
                Gmodel.ModbusID = Convert.ToInt32(settings.ModbusID);
                // Convert.ToSingle parses with the current culture, so the decimal separator must
                // match it; under a Turkish culture "230,5" becomes 230.5. An empty box throws
                // FormatException and control jumps to the catch before anything is saved, since
                // every power field is parsed before any save call.
                Gmodel.Akim_Trafo_Orani = Convert.ToSingle(txtATO.Text);
                Gmodel.Gerilim_Trafo_Orani = Convert.ToSingle(txtGTO.Text);
                Gmodel.Gerilim_L1 = Convert.ToSingle(txtGerilimL1.Text);
                Gmodel.Gerilim_L2 = Convert.ToSingle(txtGerilimL2.Text);
                Gmodel.Gerilim_L3 = Convert.ToSingle(txtGerilimL3.Text);
                Gmodel.Gerilim_L1_Min = Convert.ToSingle(txt_Gerilim_L1_Min.Text);
                Gmodel.Gerilim_L2_Min = Convert.ToSingle(txt_Gerilim_L2_Min.Text);
                Gmodel.Gerilim_L3_Min = Convert.ToSingle(txt_Gerilim_L3_Min.Text);
                Gmodel.Gerilim_L1_Max = Convert.ToSingle(txt_Gerilim_L1_Max.Text);
                Gmodel.Gerilim_L2_Max = Convert.ToSingle(txt_Gerilim_L2_Max.Text);
                Gmodel.Gerilim_L3_Max = Convert.ToSingle(txt_Gerilim_L3_Max.Text);
                Gmodel.Gerilim_L1_AVG = Convert.ToSingle(txt_Gerilim_L1_AVG.Text);
                Gmodel.Gerilim_L2_AVG = Convert.ToSingle(txt_Gerilim_L2_AVG.Text);
                Gmodel.Gerilim_L3_AVG = Convert.ToSingle(txt_Gerilim_L3_AVG.Text);
                Gmodel.Gerilim_L12 = Convert.ToSingle(txt_Gerilim_L12.Text);
                Gmodel.Gerilim_L23 = Convert.ToSingle(txt_Gerilim_L23.Text);
                Gmodel.Gerilim_L31 = Convert.ToSingle(txt_Gerilim_L31.Text);
                Gmodel.Gerilim_L12_Min = Convert.ToSingle(txt_Gerilim_L12_Min.Text);
                Gmodel.Gerilim_L23_Min = Convert.ToSingle(txt_Gerilim_L23_Min.Text);
                Gmodel.Gerilim_L31_Min = Convert.ToSingle(txt_Gerilim_L31_Min.Text);
                Gmodel.Gerilim_L12_Max = Convert.ToSingle(txt_Gerilim_L12_Max.Text);
                Gmodel.Gerilim_L23_Max = Convert.ToSingle(txt_Gerilim_L23_Max.Text);
                Gmodel.Gerilim_L31_Max = Convert.ToSingle(txt_Gerilim_L31_Max.Text);
                Gmodel.Gerilim_L12_AVG = Convert.ToSingle(txt_Gerilim_L12_AVG.Text);
                Gmodel.Gerilim_L23_AVG = Convert.ToSingle(txt_Gerilim_L23_AVG.Text);
                Gmodel.Gerilim_L31_AVG = Convert.ToSingle(txt_Gerilim_L31_AVG.Text);
                Gmodel.Akim_L1 = Convert.ToSingle(txt_Akim_L1.Text);
                Gmodel.Akim_L2 = Convert.ToSingle(txt_Akim_L2.Text);
                Gmodel.Akim_L3 = Convert.ToSingle(txt_Akim_L3.Text);
                Gmodel.Akim_L1_Min = Convert.ToSingle(txt_Akim_L1_Min.Text);
                Gmodel.Akim_L2_Min = Convert.ToSingle(txt_Akim_L2_Min.Text);
                Gmodel.Akim_L3_Min = Convert.ToSingle(txt_Akim_L3_Min.Text);
                Gmodel.Akim_L1_Max = Convert.ToSingle(txt_Akim_L1_Max.Text);
                Gmodel.Akim_L2_Max = Convert.ToSingle(txt_Akim_L2_Max.Text);
                Gmodel.Akim_L3_Max = Convert.ToSingle(txt_Akim_L3_Max.Text);
                Gmodel.Akim_L1_AVG = Convert.ToSingle(txt_Akim_L1_AVG.Text);
                Gmodel.Akim_L2_AVG = Convert.ToSingle(txt_Akim_L2_AVG.Text);
                Gmodel.Akim_L3_AVG = Convert.ToSingle(txt_Akim_L3_AVG.Text);
                Gmodel.Akim_L1_Demand = Convert.ToSingle(txt_Akim_L1_Demand.Text);
                Gmodel.Akim_L2_Demand = Convert.ToSingle(txt_Akim_L2_Demand.Text);
                Gmodel.Akim_L3_Demand = Convert.ToSingle(txt_Akim_L3_Demand.Text);
                Gmodel.Frekans_L1 = Convert.ToSingle(txt_Frekans_L1.Text);
                Gmodel.Frekans_L2 = Convert.ToSingle(txt_Frekans_L2.Text);
                Gmodel.Frekans_L3 = Convert.ToSingle(txt_Frekans_L3.Text);
                Gmodel.Frekans_L1_Min = Convert.ToSingle(txt_Frekans_L1_Min.Text);
                Gmodel.Frekans_L2_Min = Convert.ToSingle(txt_Frekans_L2_Min.Text);
                Gmodel.Frekans_L3_Min = Convert.ToSingle(txt_Frekans_L3_Min.Text);
                Gmodel.Frekans_L1_Max = Convert.ToSingle(txt_Frekans_L1_Max.Text);
                Gmodel.Frekans_L2_Max = Convert.ToSingle(txt_Frekans_L2_Max.Text);
                Gmodel.Frekans_L3_Max = Convert.ToSingle(txt_Frekans_L3_Max.Text);
                Gmodel.Frekans_L1_AVG = Convert.ToSingle(txt_Frekans_L1_AVG.Text);
                Gmodel.Frekans_L2_AVG = Convert.ToSingle(txt_Frekans_L2_AVG.Text);
                Gmodel.Frekans_L3_AVG = Convert.ToSingle(txt_Frekans_L3_AVG.Text);

                // Active power boxes are parsed for every model, not only EM-07K, so while hidden
                // for EM-07 and EM-07E they must still hold parseable text or the whole save
                // fails.
                Gmodel.Aktif_Guc_L1 = Convert.ToSingle(txtAktifGucL1.Text);
                Gmodel.Aktif_Guc_L2 = Convert.ToSingle(txtAktifGucL2.Text);
                Gmodel.Aktif_Guc_L3 = Convert.ToSingle(txtAktifGucL3.Text);
                Gmodel.Aktif_Guc_L1_AVG = Convert.ToSingle(txtAktifGucL1AVG.Text);
                Gmodel.Aktif_Guc_L2_AVG = Convert.ToSingle(txtAktifGucL2AVG.Text);
                Gmodel.Aktif_Guc_L3_AVG = Convert.ToSingle(txtAktifGucL3AVG.Text);
                Gmodel.Aktif_Guc_L1_Max = Convert.ToSingle(txtAktifGucL1Max.Text);
                Gmodel.Aktif_Guc_L2_Max = Convert.ToSingle(txtAktifGucL2Max.Text);
                Gmodel.Aktif_Guc_L3_Max = Convert.ToSingle(txtAktifGucL3Max.Text);
                Gmodel.Aktif_Guc_L1_Demand = Convert.ToSingle(txtAktifGucL1Dmd.Text);
                Gmodel.Aktif_Guc_L2_Demand = Convert.ToSingle(txtAktifGucL2Dmd.Text);
                Gmodel.Aktif_Guc_L3_Demand = Convert.ToSingle(txtAktifGucL3Dmd.Text);
                
                Gmodel.Gorunur_Guc_L1 = Convert.ToSingle(txt_Gorunur_L1.Text);
                Gmodel.Gorunur_Guc_L2 = Convert.ToSingle(txt_Gorunur_L2.Text);
                Gmodel.Gorunur_Guc_L3 = Convert.ToSingle(txt_Gorunur_L3.Text);
                // The apparent-power minimum boxes are parsed for every model as well, although
                // the load handler hides them for EM-07E and EM-07K.
                Gmodel.Gorunur_Guc_L1_Min = Convert.ToSingle(txt_Gorunur_L1_Min.Text);
                Gmodel.Gorunur_Guc_L2_Min = Convert.ToSingle(txt_Gorunur_L2_Min.Text);
                Gmodel.Gorunur_Guc_L3_Min = Convert.ToSingle(txt_Gorunur_L3_Min.Text);
                Gmodel.Gorunur_Guc_L1_Max = Convert.ToSingle(txt_Gorunur_L1_Max.Text);
                Gmodel.Gorunur_Guc_L2_Max = Convert.ToSingle(txt_Gorunur_L2_Max.Text);
                Gmodel.Gorunur_Guc_L3_Max = Convert.ToSingle(txt_Gorunur_L3_Max.Text);
                Gmodel.Gorunur_Guc_L1_AVG = Convert.ToSingle(txt_Gorunur_L1_AVG.Text);
                Gmodel.Gorunur_Guc_L2_AVG = Convert.ToSingle(txt_Gorunur_L2_AVG.Text);
                Gmodel.Gorunur_Guc_L3_AVG = Convert.ToSingle(txt_Gorunur_L3_AVG.Text);
                Gmodel.Gorunur_Guc_L1_Demand = Convert.ToSingle(txt_Gorunur_L1_dmd.Text);
                Gmodel.Gorunur_Guc_L2_Demand = Convert.ToSingle(txt_Gorunur_L2_dmd.Text);
                Gmodel.Gorunur_Guc_L3_Demand = Convert.ToSingle(txt_Gorunur_L3_dmd.Text);
                // Left unassigned here; both branches below assign it before it is tested.
                bool sonuc;
                if (Model == "EM-07K")
                {
                    // The energy record carries the same date, device number and Modbus ID as the
                    // power record, so the two can be matched by those values.
                    EnerjiVerileriLayer Enerjiverisi = new EnerjiVerileriLayer();
                    EnerjiVerileriModel Emodel = new EnerjiVerileriModel();
                    Emodel.Tarih = date;
                    Emodel.CihazID = cihaz;
                    Emodel.ModbusID = Convert.ToInt32(settings.ModbusID);
                    Emodel.AktifEnerjiL1 = Convert.ToSingle(txt_AktifEnerjiL1.Text);
                    Emodel.AktifEnerjiL2 = Convert.ToSingle(txt_AktifEnerjiL2.Text);
                    Emodel.AktifEnerjiL3 = Convert.ToSingle(txt_AktifEnerjiL3.Text);
                    // The energy record is written first and its return value is not checked, so
                    // sonuc reflects only GucKaydet; a failure status can therefore appear after
                    // an energy record has already been stored.
                    Enerjiverisi.EnerjiKaydet(Emodel);
                    sonuc = Gucverisi.GucKaydet(Gmodel);
                }
                else
                {
                    sonuc = Gucverisi.GucKaydet(Gmodel);
                }
                // Sonuc ile veritabanına veri aktarıldığını öğreniyoruz. Buna bağlı olarak da menüdeki çubuğa resim basıyoruz. Bu oluşacak olan hataların anlaşılmasını kolaylaştırıcak.
                if (sonuc)
                {

                    // A true result from GucKaydet sets the saved indicator on the toolbar item.
                    ClBaglantiDurum.VeritabaninaKayitEdildi(toolVeritabani);

                }
                else
                {
                    ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);
                }
            }
            catch
            {
                // Any exception from parsing, the settings conversion or either layer ends here
                // and shows the same failure indicator as a false result, without any message
                // about the cause.
                ClBaglantiDurum.VeritabaninaKayitEdilemedi(toolVeritabani);

            }
          
        }
        /// <summary>
        /// Clears both the measurement values and the power values, calling Olcum_VerileriSil first
        /// and Power_VerileriSil second.
        /// </summary>
        private void btn_gucsil_Click(object sender, EventArgs e)
        {
            Olcum_VerileriSil();
            Power_VerileriSil();
        }
        /// <summary>
        /// Unlike btn_gerilimakim_Click there is no Join, so the handler returns at once and
        /// Gorunur_Frekans runs alongside the UI thread; baslat is reassigned, so the field no
        /// longer refers to any thread started earlier.
        /// </summary>
        private void btn_powerfrekans_Click(object sender, EventArgs e)
        {
            baslat = new Thread(new ThreadStart(Gorunur_Frekans));
            baslat.SetApartmentState(System.Threading.ApartmentState.STA);
            baslat.Start();
        }
        /// <summary>
        /// Clears only the power values and leaves the measurement values on screen.
        /// </summary>
        private void btn_powersil_Click(object sender, EventArgs e)
        {
            Power_VerileriSil();
        }
        /// <summary>
        /// Sets up the form on opening: starts tmrkontrol, applies the language, mirrors the query
        /// state held in m_Sorgu, and hides the fields the selected model does not supply.
        /// </summary>
        private void m_gucverileri_Load(object sender, EventArgs e)
        {

            tmrkontrol.Enabled = true;
            DiliCevir();
            // ButonDurum is compared as text: "Acik" starts the automatic query timer and disables
            // the manual reading button, "Kapali" does the reverse, and any other value leaves the
            // timer, button and toolVeriAl as the designer set them.
            if (m_Sorgu.ButonDurum == "Acik")
            {
                tmr_otoSorgu.Enabled = true;
                btn_gerilimakim.Enabled = false;
                toolVeriAl.Visible = true;
            }
            else if (m_Sorgu.ButonDurum == "Kapali")
            {
                tmr_otoSorgu.Enabled = false;
                btn_gerilimakim.Enabled = true;
                toolVeriAl.Visible = false;
            }
            tmrkontrol.Enabled = true;

            // EM-07E matches both conditions, so it loses the energy and active power groups here
            // and the apparent-power minimums below; EM-07 keeps the minimums and EM-07K keeps the
            // two groups.
            if (Model== "EM-07E" || Model == "EM-07")
            {
                // Aktif Güç ve Enerji gruplarını görünmez yaptım.
                grpEnerji.Visible = false;
                grpAktifGuc.Visible = false;
            }

            if (Model == "EM-07K" || Model == "EM-07E")
            {
                //EM-07E VE EM-07K için güç değerlerinde minimum değerleri okumuyoruz. Bunun için görünmez hale getirdim.
                lblGorunurmin.Visible = false;
                // Hiding these boxes does not clear them, and the save handler still parses them,
                // so they keep whatever text they hold.
                txt_Gorunur_L3_Min.Visible = false;
                txt_Gorunur_L2_Min.Visible = false;
                txt_Gorunur_L1_Min.Visible = false;
                lbl_GorunurMin.Visible = false;
            }
        }
    }
}
