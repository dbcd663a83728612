/*
 * Exports the log grid to Excel or PDF, keeps the two "check all" and "clear all" boxes for the
 * item list mutually exclusive, and runs the Guc and Enerji routines on worker threads from a
 * control timer. Excel export runs on a separate thread, while PDF export builds an iTextSharp
 * table from the grid's visible columns on the UI thread and writes it to a file chosen in a save
 * dialog. The timer handler compares the guc and enerji fields with two other timers' intervals to
 * pick which routines to run, then stores those intervals and disables itself.
 */
using EnerjiTakip.BLL;
using System;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Threading;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// MT LOG kayıtlarını izlemek için açılan forma ait kodlar
    /// </summary>   

    public partial class Tpm_mt_log : Form
    {
        private void excel()
        {
            ExcelLayer gL = new ExcelLayer();
            // ExcelAktar reports success as a bool; only a false result shows the error message.
            bool basarDurumu = gL.ExcelAktar(grid_log);
            if (!basarDurumu)
            {
                MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.excelyazilamadi);
            }
        }
        private void btn_excel_Click(object sender, EventArgs e)
        {
            baslat = new Thread(new ThreadStart(excel));
            // Apartment state can only be set before Start, and Windows Forms dialogs and
            // clipboard need an STA thread.
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
        }
        private void button2_Click_1(object sender, EventArgs e)
        {
            try
            {
                // Each kept column remembers its grid Index, so cells are read by that index
                // rather than by list position; with grid columns 0 and 2 visible,
                // columns[1].Index is 2.
                List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in grid_log.Columns)
                {
                    if (column.Visible)
                    {
                        columns.Add(column);
                    }
                }
                var headerFont = iTextSharp.text.FontFactory.GetFont("Times", 6f, iTextSharp.text.BaseColor.Red);
                var normalFont = iTextSharp.text.FontFactory.GetFont("Times", 6f);
                PdfPTable table = new PdfPTable(columns.Count);
                var sfd = new SaveFileDialog();
                for (int i = 0; i < columns.Count; i++)
                {
                    table.AddCell(new Phrase(columns[i].HeaderText, headerFont));

                }
                // Marks the first added row as the header, which iTextSharp repeats on each page.
                table.HeaderRows = 1;
                for (int i = 0; i < grid_log.Rows.Count; i++)
                {
                    for (int k = 0; k < columns.Count; k++)
                    {
                        // Cells fill the table row by row, so every grid row must add exactly
                        // columns.Count cells; a null value becomes an empty cell to keep the
                        // columns aligned.
                        if (grid_log[columns[k].Index, i].Value != null)
                        {
                            table.AddCell(new Phrase(grid_log[columns[k].Index, i].Value.ToString(), normalFont));

                        }
                        else
                        {
                            table.AddCell(new Phrase(string.Empty, normalFont));
                        }
                    }
                }
                sfd.FileName = "Log";
                sfd.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
                sfd.Filter = "PDF Dosyası|*.pdf";
                // The table is built before the dialog, and cancelling discards it without writing
                // anything.
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    using (FileStream stream = new FileStream(sfd.FileName, FileMode.Create))
                    {
                        iTextSharp.text.Document pdfDoc = new iTextSharp.text.Document(iTextSharp.text.PageSize.A3);
                        // A3 rotated to landscape with zero margins and a 100 percent table width
                        // gives the widest area for many columns.
                        pdfDoc.SetPageSize(iTextSharp.text.PageSize.A3.Rotate());
                        pdfDoc.SetMargins(0f, 0f, 0f, 0f);
                        table.DefaultCell.Padding = 5;
                        table.WidthPercentage = 100;
                        table.HorizontalAlignment = Element.ALIGN_CENTER;
                        table.DefaultCell.BorderWidth = 1;
                        // The writer must be attached before Open, and Close flushes the PDF into
                        // the stream before the using block disposes it.
                        PdfWriter.GetInstance(pdfDoc, stream);
                        pdfDoc.Open();
                        pdfDoc.Add(table);
                        pdfDoc.Close();
                        MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.PDFDos + " \n" + EnerjiTakipSistemi.Lang.LangTur.DosyaKonumu + sfd.FileName, EnerjiTakipSistemi.Lang.LangTur.islemtamam);
                    }
                }
            }
            catch
            {
                MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.pdfyazilamadi);
            }
        }
        private void ch_tumu_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_tumu.Checked)
            {
                // If ch_kaldir was checked, clearing it raises its handler, which unchecks every
                // item; the loop below then checks them all again, so the final state is all
                // checked.
                ch_kaldir.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, true);
            }
        }
        private void ch_kaldir_CheckedChanged(object sender, EventArgs e)
        {
            if (ch_kaldir.Checked)
            {
                ch_tumu.Checked = false;
            }
            for (int i = 0; i < ch_list.Items.Count; i++)
            {
                ch_list.SetItemChecked(i, false);
            }
        }
        private void timrKontrol_Tick(object sender, EventArgs e)
        {
            // When both counters are equal, Guc runs to completion first, then Enerji gets at most
            // 100 ms of waiting before the handler continues.
            if (guc == enerji)
            {
                baslat = new Thread(new ThreadStart(Guc));
                baslat1 = new Thread(new ThreadStart(Enerji));
                baslat.Priority=ThreadPriority.Lowest;
                baslat1.Priority = ThreadPriority.Highest;
                baslat.Start();
                baslat.Join();
                baslat1.Start();
                baslat1.Join(100);
                // After this, guc and enerji equal the intervals, so the two checks below are
                // false in the same tick.
                guc = tmr_KayitAraligi.Interval;
                enerji = tmr_EnerjiKayit.Interval;
                timrKontrol.Enabled = false;

            }
            // With guc 500 and an interval of 1000, Guc runs, guc becomes 1000, and the Join
            // blocks the UI thread until it finishes.
            if (guc < tmr_KayitAraligi.Interval)
            {
                baslatts1 = new ThreadStart(Guc);
                baslat = new Thread(baslatts1);
                baslat.Start();
                baslat.Join();                
                guc = tmr_KayitAraligi.Interval;
                timrKontrol.Enabled = false;
            }
            if (enerji < tmr_EnerjiKayit.Interval)
            {
                baslatts2= new ThreadStart(Enerji);
                baslat1 = new Thread(baslatts2);
                baslat1.Start();
                baslat1.Join();
                enerji = tmr_EnerjiKayit.Interval;
                timrKontrol.Enabled = false;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
