/*
 * Starts an Excel instance and adds a workbook, then asks the user for a target path. It writes a
 * bold header row and each grid value as text, and saves the workbook as .xlsx. The method returns
 * true only after a completed save; a cancelled dialog or any exception returns false. The COM
 * objects sit in fields so the finally block can close Excel, release every reference and null the
 * fields, leaving the instance ready for another call.
 */
using EnerjiTakip.Data;
using System;
using System.Collections.Generic;
using System.Globalization;
using Excel = Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Runtime.InteropServices;

namespace EnerjiTakip.BLL
{
    /// <summary>
    /// Exports the visible columns of a DataGridView to a new .xlsx workbook through Excel interop.
    /// The Excel objects are kept in fields and are closed and released before the method returns.
    /// </summary>
    public class ExcelLayer
    {
        Excel.Workbook kitap = null;
        Excel.Worksheet sayfa = null;
        Excel.Application Tablo = null;

        public bool ExcelAktar(DataGridView dg)
        {
            try
            {
                DateTime Tarih = DateTime.Now;
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                object missValue = System.Reflection.Missing.Value;
                // This removes the grid's blank new-row from dg.Rows so it is not exported. The
                // setting stays off after the method returns.
                dg.AllowUserToAddRows = false;
                CultureInfo ci = Thread.CurrentThread.CurrentCulture;
                // Creating the Excel application and workbook runs under en-US. The caller's
                // culture is saved in ci and put back right after.
                Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");
                Tablo = new Excel.Application();
                kitap = Tablo.Workbooks.Add(true);
                sayfa = (Excel.Worksheet)Tablo.ActiveSheet;
                Thread.CurrentThread.CurrentCulture = ci;
                sayfa = (Excel.Worksheet)kitap.ActiveSheet;
                saveFileDialog.Title = "Select Excel File";
                saveFileDialog.Filter = "Microsoft Office Excel Workbook(*.xlsx)|*.xlsx";
                // The default name follows the pattern "Log dd-MM-yyyy HH-mm-ss", with hyphens in
                // place of slashes and colons.
                saveFileDialog.FileName = "Log" + Tarih.ToString(" dd-MM-yyyy HH-mm-ss");
                if (DialogResult.OK == saveFileDialog.ShowDialog())
                {
                    // Only visible columns are exported, in their order in dg.Columns, which can
                    // differ from the on-screen display order.
                    List<DataGridViewColumn> Dgw_ColumnsVisible = new List<DataGridViewColumn>();
                    foreach (DataGridViewColumn DgwCol in dg.Columns)
                    {
                        if (DgwCol.Visible)
                        {
                            Dgw_ColumnsVisible.Add(DgwCol);
                        }
                    }
                    for (int i = 0; i < Dgw_ColumnsVisible.Count; i++)
                    {
                        // Excel cells are 1-based, so the headers go in row 1 and grid column
                        // index i goes to sheet column i+1.
                        Tablo.Cells[1, i + 1] = Dgw_ColumnsVisible[i].HeaderText;
                        Tablo.Cells[1, i + 1].Font.Color = System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.DarkRed);
                        Tablo.Cells[1, i + 1].Font.Size = 12;
                        Tablo.Cells[1, i + 1].Font.Bold = true;
                        Excel.Range excel_range = (Excel.Range)sayfa.Cells[1, i + 1];
                        excel_range.EntireColumn.AutoFit();
                    }
                    for (int i = 0; i < dg.Rows.Count; i++)
                    {
                        for (int k = 0; k < Dgw_ColumnsVisible.Count; k++)
                        {
                            // Data starts at row 2. Cells are looked up by column Name, and
                            // Convert.ToString turns a null value into an empty string, so every
                            // cell is written as a string.
                            Tablo.Cells[i + 2, k + 1] = Convert.ToString(dg.Rows[i].Cells[Dgw_ColumnsVisible[k].Name].Value);
                            // The column is refitted after every cell write, so widths cover all
                            // values written so far. This runs rows × columns times.
                            Excel.Range excel_range = (Excel.Range)sayfa.Cells[1, k + 1];
                            excel_range.EntireColumn.AutoFit();
                        }
                    }
                    object valFormat = saveFileDialog.FileName;
                    // The workbook is saved to the chosen path in Open XML (.xlsx) format,
                    // matching the dialog filter.
                    kitap.SaveAs(valFormat,
                     Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook, System.Reflection.Missing.Value,
                     missValue, false, false, Excel.XlSaveAsAccessMode.xlNoChange,
                     Excel.XlSaveConflictResolution.xlUserResolution, true,
                    missValue, missValue, missValue);

                    // Marks the workbook as unchanged, so the Close(false) in the finally block
                    // has nothing pending.
                    kitap.Saved = true;
                    // Marks the Excel instance as under the user's control; it is closed and
                    // released in the finally block.
                    Tablo.UserControl = true;
                    return true;
                }
                // Cancelling the dialog returns false; the finally block still closes and releases
                // Excel.
                return false;
            }
            catch
            {
                // Dialog, interop and save errors all end here as false, with no detail kept.
                return false;
            }
            finally
            {
                try
                {
                    // The workbook is closed first and the application quit, then the sheet,
                    // workbook and application are released in that order. Errors during cleanup
                    // are ignored so the finally block never throws, and the fields are nulled
                    // afterwards.
                    if (kitap != null) kitap.Close(false);
                    if (Tablo != null) Tablo.Quit();
                    if (sayfa != null) Marshal.ReleaseComObject(sayfa);
                    if (kitap != null) Marshal.ReleaseComObject(kitap);
                    if (Tablo != null) Marshal.ReleaseComObject(Tablo);
                }
                catch
                {
                }
                sayfa = null;
                kitap = null;
                Tablo = null;
            }
        }


    }
}
