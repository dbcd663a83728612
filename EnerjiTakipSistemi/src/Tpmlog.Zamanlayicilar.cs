/*
 * Runs the logging form's timed recording and the handlers around it. Two interval timers,
 * tmr_KayitAraligi and tmr_EnerjiKayit, each zero a shared counter (guc or enerji) and enable
 * timrKontrol. timrKontrol_Tick compares those counters with the timer intervals to decide whether
 * to run Guc, Enerji or both on worker threads, then stores the intervals back and turns itself
 * off. Minute and second up-downs keep the record interval within limits that depend on whether an
 * Ethernet address and port are set. Other handlers pair checkboxes so only one of each pair is
 * on, show one chart at a time, export the grid to Excel or PDF, save date pickers to settings,
 * and poll the serial or TCP link for the status indicator.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Resources;



using iTextSharp.text;
using iTextSharp.text.pdf;



using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using System.Globalization;


namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : Form
    {
        #region Saat ayarı

        /// <summary>
        /// Checks the seconds field against the current minutes and shows a warning in the chosen
        /// language; apart from raising the minimum it never changes the value, so an out-of-range
        /// entry stays until the user edits it.
        /// </summary>
        private void NmSaat_ValueChanged(object sender, EventArgs e)
        {
            if (NmSaniye.Text != "")
            {
                string id = Baglanti_Ayarlari.Eth_ID;
                // The port goes through Convert.ToInt16, so a value outside the Int16 range throws
                // OverflowException here.
                int port = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);

                // When Ethernet is configured and the minutes are 0, the seconds floor is 10.
                if (id != "" & port != 0 & Nm_DakikaKayit.Value == 0)
                {
                    NmSaniye.Minimum =10;
                }

                if (Convert.ToDouble(Nm_DakikaKayit.Value) > 0 && Convert.ToDouble(Nm_DakikaKayit.Value) < 10)
                {
                    if (Convert.ToDouble(NmSaniye.Text) < 0 || Convert.ToDouble(NmSaniye.Text) > 60)
                    {
                    }
                }

                // With 0 minutes the interval is seconds only and must be 5 to 60; for example 0
                // min 3 s shows the warning.
                if (Convert.ToDouble(Nm_DakikaKayit.Text) == 0)
                {
                    if (Convert.ToDouble(NmSaniye.Text) < 5 || Convert.ToDouble(NmSaniye.Text) > 60)
                    {
                        // Any language setting other than exactly "İngilizce" falls through to the
                        // Turkish message.
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 60 second!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 60 saniye arasında olmalıdır ");
                        }
                    }
                }
                // 10 minutes is the top of the range, so any seconds above 0 warn; for example 10
                // min 5 s is rejected.
                if (Convert.ToDouble(Nm_DakikaKayit.Text) == 10)
                {
                    if (Convert.ToDouble(NmSaniye.Text) > 0)
                    {
                        if (Properties.Settings.Default.dil == "İngilizce")
                        {
                            MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 5 second and 10 minute!");
                        }
                        else
                        {
                            MessageBox.Show("Kayıt aralığı 5 saniye ile 10 dakika arasında olmalıdır ");
                        }
                    }
                }
            }
        }

        #endregion

        #region Enerji sorgulama Süresi Dğiştirme
        /// <summary>
        /// The energy query period must be 1 to 60 minutes; like the seconds check, this only warns
        /// and leaves the value as entered.
        /// </summary>
        private void NmDakika_ValueChanged(object sender, EventArgs e)
        {
            if (Nm_EnerjiDakika.Text != "")
            {
                if (Convert.ToDouble(Nm_EnerjiDakika.Text) < 1 || Convert.ToDouble(Nm_EnerjiDakika.Text) > 60)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.EnerjiKayitSuresi + " is between 1 minute and 60 minute!");
                    }
                    else
                    {
                        MessageBox.Show("Enerji kayıt süresi 1 saniye ile 60 dakika arasında olmalıdır ");
                    }
                }
            }
        }

        #endregion

        #region Tmr_kayıtaralığı

        /// <summary>
        /// Setting guc to 0 marks a power reading as due: timrKontrol_Tick then sees guc below this
        /// timer's interval, or equal to enerji when both are due, and runs Guc.
        /// </summary>
        private void tmr_KayitAraligi_Tick(object sender, EventArgs e)
        {
            guc = 0;
            timrKontrol.Enabled = true;
        }

        #endregion

        #region tmr_EnerjiKayit

        /// <summary>
        /// Same pattern for energy: enerji becomes 0, so timrKontrol_Tick finds it below
        /// tmr_EnerjiKayit.Interval and runs Enerji.
        /// </summary>
        private void tmr_EnerjiKayit_Tick(object sender, EventArgs e)
        {
            enerji = 0;
            timrKontrol.Enabled = true;
        }

        #endregion

        #region Olay Kayıt Ayarları

        /// <summary>
        /// Checking event logging clears energy logging; clearing it does not check the other box,
        /// so both can be off at once.
        /// </summary>
        private void ch_OlayKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_OlayKayit.Checked)
            {
                ch_EnerjiKayit.Checked = false;
            }
        }

        #endregion

        #region Enerji Kayıt Ayarları

        /// <summary>
        /// Mirror of ch_OlayKayit_CheckedChanged: checking energy logging clears event logging.
        /// </summary>
        private void ch_EnerjiKayit_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_EnerjiKayit.Checked)
            {
                ch_OlayKayit.Checked = false;
            }
        }

        #endregion

        /// <summary>
        /// Sets the seconds range to match the minutes. 1–9 minutes allows 0–60 seconds and resets
        /// to 0. 0 minutes sets a floor of 5 on serial (no address and port) or 10 on Ethernet. 10
        /// minutes allows only 0.
        /// </summary>
        private void Nm_DakikaKayit_ValueChanged(object sender, EventArgs e)
        {
            if (Nm_DakikaKayit.Text != "")
            {
                string id = Baglanti_Ayarlari.Eth_ID;
                int port = Convert.ToInt16(Baglanti_Ayarlari.ETH_Port);

                if (Convert.ToDouble(Nm_DakikaKayit.Value) > 0 && Convert.ToDouble(Nm_DakikaKayit.Value) < 10)
                {
                    NmSaniye.Minimum = 0;
                    NmSaniye.Maximum = 60;
                    NmSaniye.Text = "0";
                }

                else
                {
                    if (Convert.ToDouble(Nm_DakikaKayit.Value) == 0)
                    {
                        // If only one of address or port is set, neither branch runs and the
                        // seconds range keeps its earlier limits.
                        if (id == "" & port == 0)
                        {
                            NmSaniye.Minimum = 5;
                            NmSaniye.Maximum = 60;
                            NmSaniye.Text = "5";
                        }
                        else if (id != "" & port != 0)
                        {
                            NmSaniye.Minimum = 10;
                            NmSaniye.Maximum = 60;
                            NmSaniye.Text = "10";
                        }
                    }
                    else if (Convert.ToDouble(Nm_DakikaKayit.Value) == 10)
                    {
                        // Only Maximum is lowered here; NumericUpDown pulls Minimum down to a new
                        // Maximum below it, so the field ends up fixed at 0.
                        NmSaniye.Maximum = 0;
                        NmSaniye.Text = "0";
                    }
                }

                // Minutes above 10 only produce a warning; the seconds range is not changed for
                // them.
                if (Convert.ToDouble(Nm_DakikaKayit.Text) > 10)
                {
                    if (Properties.Settings.Default.dil == "İngilizce")
                    {
                        MessageBox.Show(Lang.LangTur.KayitAraligi + " is between 1 minute and 60 second!");
                    }
                    else
                    {
                        MessageBox.Show("Kayıt aralığı 1 dakika ile 60 saniye arasında olmalıdır ");
                    }
                }
            }
        }

        /// <summary>
        /// Closing by the user only hides the form, so the form keeps its timers and state and can be shown
        /// again. It also hands auto-querying back to the main page. The main page timer is turned
        /// on only when logging is off and that page's query button is on.
        /// </summary>
        private void Tpmlog_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With logging off, the main page's auto-query follows its own query button, and the
            // connection poll timer tmrkontrol is stopped.
            if (settings.logSorguDurum == "Kapali")
            {
                if (TPM.TPM_Sorgu.ButonDurum == "Acik")
                {
                    // Every open TPM_Anasayfa is updated; if none is open, no timer changes,
                    // tmrkontrol included, because it is only turned off inside the loop.
                    foreach (Form form in Application.OpenForms)
                    {
                        var f2 = form as TPM_Anasayfa;

                        if (f2 != null)
                        {
                            f2.tmr_otoSorgu.Enabled = true;
                            f2.tmrbtnkontrol.Enabled = true;
                            tmrkontrol.Enabled = false;
                        }
                    }
                }
                else if (TPM.TPM_Sorgu.ButonDurum == "Kapali")
                {
                    foreach (Form form in Application.OpenForms)
                    {
                        var f2 = form as TPM_Anasayfa;

                        if (f2 != null)
                        {
                            f2.tmr_otoSorgu.Enabled = false;
                            f2.tmrbtnkontrol.Enabled = true;
                            tmrkontrol.Enabled = false;

                        }
                    }
                }
            }
            // With logging on, the main page's auto-query is kept off while its button watcher
            // timer still runs.
            if (settings.logSorguDurum == "Acik")
            {
                foreach (Form form in Application.OpenForms)
                {
                    var f2 = form as TPM_Anasayfa;

                    if (f2 != null)
                    {
                        f2.tmr_otoSorgu.Enabled = false;
                        f2.tmrbtnkontrol.Enabled = true;
                        tmrkontrol.Enabled = false;

                    }
                }
            }

            dt_veri2.Value = dt_veri2.Value;
            dt2.Value = dt2.Value;

            // Hide runs first; Cancel is set only for a user close, so closes for other reasons,
            // such as application exit, still go ahead after the form is hidden.
            this.Hide();
            e.Cancel = e.CloseReason == CloseReason.UserClosing;
        }

        #region Formu ve tabpageleri Dil göre Çevir

        /// <summary>
        /// Switches the resource culture to en-US only for English; otherwise Culture is left as it
        /// was, and the text assignments below read from whichever culture it already has.
        /// </summary>
        void DiliCevir()
        {
            if (Properties.Settings.Default.dil == "İngilizce")
            {
                Lang.LangTur.Culture = new CultureInfo("en-US");
            }



            // Tpmlog Formu kontrollerini çevir

            lbl_dk.Text = Lang.LangTur.Dk;
            lbl_sn.Text = Lang.LangTur.Sn;
            srg.Text = Lang.LangTur.KayitaBasla;
            btn_bilgOku.Text = Lang.LangTur.Goster;
            btn_tarihAra.Text = Lang.LangTur.Goster;
            lbl_parametre.Text = Lang.LangTur.ParametreSec;
            lbl_KayitAraligi.Text = Lang.LangTur.KayitAraligi;
            lbl_EnerjiKayit.Text = Lang.LangTur.EnerjiKayitSuresi;
            ch_OlayKayit.Text = Lang.LangTur.OlayKayit;
            ch_EnerjiKayit.Text = Lang.LangTur.EnerjiKayit;
            ch_chartEnerji.Text = Lang.LangTur.EnerjiKayit;
            ch_chartOlay.Text = Lang.LangTur.OlayKayit;

            log_List.Text = Lang.LangTur.LogList;
            log_grafik.Text = Lang.LangTur.LogGrafik;
            button1.Text = Lang.LangTur.LogDurdur;

            ch_tumu.Text = Lang.LangTur.TumSec;
            ch_kaldir.Text = Lang.LangTur.TumKaldir;
        }

        #endregion

        #region Grafie Olay Kaydı Çek
        /// <summary>
        /// The two chart checkboxes take turns: event mode shows the button panel that selects a
        /// chart and hides the energy chart.
        /// </summary>
        private void ch_chartOlay_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartOlay.Checked)
            {
                pnlButon.Visible = true;
                ch_chartEnerji.Checked = false;

                chart_enerji.Visible = false;//grafigi gizler
            }
        }

        #endregion

        #region Grafiğe Enerjiyi çek
        /// <summary>
        /// Energy mode hides the chart button panel and shows only the energy chart.
        /// </summary>
        private void ch_chartEnerji_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_chartEnerji.Checked)
            {
                pnlButon.Visible = false;
                ch_chartOlay.Checked = false;

                chart_enerji.Visible = true;//grafigi gösterir
            }
        }
        #endregion

        private void chart2_MouseClick(object sender, MouseEventArgs e)
        {

        }

        #region Chart_Ac
        /// <summary>
        /// Each chart button shows its own chart and hides the other nine, so a new chart must be
        /// added to every one of these handlers.
        /// </summary>
        private void btn_gerilimLN_Click(object sender, EventArgs e)
        {
            chart_GerilimLN.Visible = true;
            chart_GerilimLL.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;

        }

        private void btn_gerilimLL_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = true;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;

        }

        private void btn_akim_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = true;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;

        }

        private void btn_frekans_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = true;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;

        }

        private void btn_power_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = true;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;

        }

        private void btn_aktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = true;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_reaktif_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = true;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_gorunur_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = true;
            chart_thdi.Visible = false;
            chart_thdv.Visible = false;
        }

        private void btn_THDV_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = false;
            chart_thdv.Visible = true;
        }

        private void btn_THDI_Click(object sender, EventArgs e)
        {
            chart_GerilimLL.Visible = false;
            chart_GerilimLN.Visible = false;
            chart_Akim.Visible = false;
            chart_frekans.Visible = false;
            chart_power.Visible = false;
            chart_reaktif.Visible = false;
            chart_aktif.Visible = false;
            chart_gorunur.Visible = false;
            chart_thdi.Visible = true;
            chart_thdv.Visible = false;
        }

        #endregion

        /// <summary>
        /// Blinks the status label by flipping its visibility on each tick.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            lblSorguDurum.Visible = !lblSorguDurum.Visible;
        }

        /// <summary>
        /// Keeps the start button and the blinking label in step with the log timers: both on
        /// disables start and blinks, both off does the reverse, and when only one is on nothing
        /// changes.
        /// </summary>
        private void tmr_sorgukontrol_Tick(object sender, EventArgs e)
        {
            if ((tmr_EnerjiKayit.Enabled == true) && (tmr_KayitAraligi.Enabled == true))
            {
                tmr_labl.Enabled = true;
                srg.Enabled = false;
            }

            if (tmr_EnerjiKayit.Enabled == false && tmr_KayitAraligi.Enabled == false)
            {
                tmr_labl.Enabled = false;
                srg.Enabled = true;
            }
        }

        /// <summary>
        /// Stops logging: both interval timers and timrKontrol are turned off, and "Kapali" is
        /// saved so Tpmlog_FormClosing hands auto-query back to the main page.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tmr_EnerjiKayit.Enabled = false;
            tmr_KayitAraligi.Enabled = false;
            timrKontrol.Enabled = false;
            // The label is left visible; tmr_sorgukontrol_Tick then stops the blink timer once it
            // sees both log timers off.
            lblSorguDurum.Visible = true;
            srg.Enabled = true;
            toolVeriAl.Visible = false;

            settings.logSorguDurum = "Kapali";
            settings.Save();



        }



        /// <summary>
        /// Runs on the worker thread started by btn_excel_Click; ExcelLayer.ExcelAktar returns
        /// false when the export fails, and only then is the message shown.
        /// </summary>
        private void excel()
        {
            ExcelLayer exls = new ExcelLayer();

            bool sonuc = exls.ExcelAktar(grid_log);

            if (sonuc == false)
            {
                MessageBox.Show(Lang.LangTur.excelyazilamadi);
            }
        }

        private void btn_excel_Click(object sender, EventArgs e)
        {
            // The thread's apartment state must be set before Start; the baslat field is also
            // reassigned by timrKontrol_Tick, so it holds whichever thread was started last.
            baslat = new Thread(excel);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }

        /// <summary>
        /// Releases a COM wrapper, ignores any error from that release, and always forces a garbage
        /// collection afterwards.
        /// </summary>
        private static void releaseObject(object obj)
        {
            try
            {
                System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch
            {

                obj = null;
            }
            finally
            {
                GC.Collect();
            }
        }

        /// <summary>
        /// Builds a PDF table with one column per visible grid column, taken in Columns collection
        /// order, and writes it to a file the user picks. Any exception shows the PDF error
        /// message.
        /// </summary>
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                List<DataGridViewColumn> dgvVisibleColumns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in grid_log.Columns)
                {
                    if (column.Visible)
                    {
                        dgvVisibleColumns.Add(column);
                    }
                }

                iTextSharp.text.Font headerFont = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.TIMES, 4f);
                iTextSharp.text.Font bodyFont = iTextSharp.text.FontFactory.GetFont(iTextSharp.text.FontFactory.TIMES, 3f);
                PdfPTable pdfTable = new PdfPTable(dgvVisibleColumns.Count);

                SaveFileDialog saveFileDialog = new SaveFileDialog();

                for (int j = 0; j < dgvVisibleColumns.Count; j++)
                {
                    pdfTable.AddCell(new Phrase(dgvVisibleColumns[j].HeaderText, headerFont));
                }

                // Marks the first row as the header, so iTextSharp repeats it at the top of each
                // page.
                pdfTable.HeaderRows = 1;

                for (int i = 0; i < grid_log.Rows.Count; i++)
                {
                    for (int j = 0; j < dgvVisibleColumns.Count; j++)
                    {
                        // A null cell becomes an empty cell, so each row still adds exactly one
                        // cell per column and the rows stay aligned.
                        if (grid_log[dgvVisibleColumns[j].Index, i].Value != null)
                        {
                            pdfTable.AddCell(new Phrase(grid_log[dgvVisibleColumns[j].Index, i].Value.ToString(), bodyFont));
                        }
                        else
                        {
                            pdfTable.AddCell(new Phrase(string.Empty, bodyFont));
                        }
                    }
                }

                saveFileDialog.FileName = "Log";
                saveFileDialog.InitialDirectory = Environment.SpecialFolder.Desktop.ToString(); ;
                saveFileDialog.Filter = "PDF Dosyası|*.pdf";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    using (FileStream stream = new FileStream(saveFileDialog.FileName, FileMode.Create))
                    {
                        // A4 with 5-point margins (0 at the bottom), rotated to landscape to fit
                        // the wide log.
                        Document pdfDocument = new Document(PageSize.A4, 5f, 5f, 5f, 0f);
                        pdfDocument.SetPageSize(PageSize.A4.Rotate());
                        pdfTable.DefaultCell.Padding = 5;
                        pdfTable.WidthPercentage = 100;
                        pdfTable.HorizontalAlignment = Element.ALIGN_CENTER;
                        pdfTable.DefaultCell.BorderWidth = 1;

                        // The writer must be bound to the document before Open; Close writes out
                        // the PDF, and the using block then closes the file stream.
                        PdfWriter.GetInstance(pdfDocument, stream);
                        pdfDocument.Open();
                        pdfDocument.Add(pdfTable);
                        pdfDocument.Close();

                        MessageBox.Show(Lang.LangTur.PDFDos + " \n" + Lang.LangTur.DosyaKonumu + saveFileDialog.FileName, Lang.LangTur.islemtamam);
                    }
                }
            }
            catch
            {
                MessageBox.Show(Lang.LangTur.pdfyazilamadi);
            }
        }

        /// <summary>
        /// Checks every list item on any change of this box. If ch_kaldir clears this box, this
        /// loop runs first and ch_kaldir's loop then unchecks all, so the items still end up
        /// unchecked.
        /// </summary>
        private void ch_tumu_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_tumu.Checked == true)
            {
                ch_kaldir.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, true);
            }

        }

        /// <summary>
        /// Mirror of ch_tumu_CheckedChanged: clearing ch_tumu here first makes its handler check
        /// all items, and this loop then unchecks them, so the items end up unchecked.
        /// </summary>
        private void ch_kaldir_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_kaldir.Checked == true)
            {
                ch_tumu.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, false);
            }
        }

        /// <summary>
        /// Decides what to record from guc and enerji, which hold each timer's interval when idle
        /// and 0 once due. Example: only tmr_KayitAraligi fired, so guc=0 and enerji=300000. They
        /// differ, guc is below its interval, Guc runs, guc is reset and the timer stops itself.
        /// </summary>
        private void timrKontrol_Tick(object sender, EventArgs e)
        {
            // Both due (both 0): Guc runs and is waited for in full, then Enerji runs and is
            // waited for at most 100 ms. Both counters are then reset, so the two checks below
            // find nothing due.
            if (guc == enerji)
            {
                baslat = new Thread(Guc);
                baslat1 = new Thread(Enerji);

                baslat.Priority = ThreadPriority.Lowest;
                baslat1.Priority = ThreadPriority.Highest;

                baslat.Start();
                // Join blocks the thread running this handler until Guc finishes, so Guc always
                // completes before Enerji starts.
                baslat.Join();
                baslat1.Start();
                baslat1.Join(100);

                guc = tmr_KayitAraligi.Interval;
                enerji = tmr_EnerjiKayit.Interval;

                timrKontrol.Enabled = false;
            }

            if (guc < tmr_KayitAraligi.Interval)
            {
                baslatts1 = new ThreadStart(Guc);
                baslat = new Thread(baslatts1);

                baslat.Start();
                baslat.Join();

                guc = tmr_KayitAraligi.Interval;

                timrKontrol.Enabled = false;
            }
            // Energy alone is due: Enerji runs and is waited for in full, unlike the 100 ms wait
            // used when both are due.
            if (enerji < tmr_EnerjiKayit.Interval)
            {
                baslatts2 = new ThreadStart(Enerji);
                baslat1 = new Thread(baslatts2);

                baslat1.Start();
                baslat1.Join();

                enerji = tmr_EnerjiKayit.Interval;

                timrKontrol.Enabled = false;
            }
        }

        /// <summary>
        /// Each date picker saves its value to settings on every change, so the chosen query range
        /// is kept between sessions.
        /// </summary>
        private void dt_veri2_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorgu2 = dt_veri2.Value;
            settings.Save();
        }

        private void dt_veri1_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorgu1 = dt_veri1.Value;
            settings.Save();
        }

        private void dt1_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorguGrafik1 = dt1.Value;
            settings.Save();
        }

        private void dt2_ValueChanged(object sender, EventArgs e)
        {
            settings.DateSorguGrafik2 = dt2.Value;
            settings.Save();
        }

        /// <summary>
        /// Updates the connection indicator. An empty address and port 0 mean serial, checked
        /// through comport.IsOpen; a set address and port mean Ethernet, checked through
        /// client.Connected. A mixed setting updates nothing.
        /// </summary>
        void BaglantiKontrol()
        {
            try
            {
                string id = settings.ETHID.ToString();
                int port = settings.ETHPORT;
                int timeout = settings.ETHTimeout;

                if (id == "" & port == 0)
                {
                    // A null serial port leaves the indicator unchanged.
                    if (settings.comport != null)
                    {
                        if (settings.comport.IsOpen == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }


                if (id != "" & port != 0)
                {
                    // If settings.client is null, reading client.Client here throws, and the catch
                    // below reports no connection.
                    if (settings.client != null || settings.client.Client != null)
                    {
                        if (settings.client.Client == null || settings.client.Connected == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }
        }
        /// <summary>
        /// Polls the connection on each tick; Tpmlog_FormClosing turns this timer off when a main
        /// page is open.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components is the designer container for the form's components; it is null when the
            // designer created none.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
