/*
 * Queries stored event or energy logs into grid_log, exports a grid to Excel, zooms the voltage
 * chart on click, and runs one request-and-check exchange with the device. The query button turns
 * the Model text into a numeric model id and asks a log layer for rows between dt_veri1 and
 * dt_veri2 for the configured Modbus id. It binds those rows to grid_log and shows cells holding
 * the sentinel text as NC. Guc sends one 8-byte Modbus read request, over the serial port when no
 * IP and port are set or over TCP when both are, and checks the reply in the shared
 * receive_buffer. It then updates the status item and calls Olay_Kayit or Olay_Kayit_bos.
 */
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using Excel = Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Globalization;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using System.Text;
using EnerjiTakipSistemi.Properties;
using System.Reflection;
using System.Linq;

namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : System.Windows.Forms.Form
    {
        /// <summary>
        /// The branch depends on the two record-type check boxes, and ch_OlayKayit wins when both
        /// are checked; with neither, a prompt in English or Turkish is shown according to the dil
        /// setting.
        /// </summary>
        private void btn_bilgOku_Click(object sender, EventArgs e)
        {
            // Stays 0 for any Model text other than the three listed cases; TPM-05 maps to 4, not
            // 5, so the layer is queried with id 4 for that model.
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

            if (ch_OlayKayit.Checked)
            {

                // The event query needs at least one parameter ticked in ch_list, although the
                // ticked items are not passed to TarihGucLogList.
                if (ch_list.CheckedItems.Count == 0)
                {
                    MessageBox.Show(LangTur.ParametreSec);
                }
                else if (0 < ch_list.CheckedItems.Count)
                {
                    try
                    {
                        GucLogLayer guc = new GucLogLayer();

                        // ModbusID is a settings string parsed with Convert.ToInt32; a non-numeric
                        // value throws, and the empty catch below leaves the grid as it was.
                        List<GucLogModel> OlayListesi = guc.TarihGucLogList(Model_id, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);

                        grid_log.DataSource = OlayListesi;
                        // Every column is hidden first and only the date column at index 3 is
                        // shown again; Grid_Kontrol runs after this, so any visibility it sets
                        // takes effect last.
                        for (int i = 0; i < grid_log.Columns.Count; i++)
                        {
                            grid_log.Columns[i].Visible = false;
                        }
                        grid_log.Columns[3].Visible = true;
                        grid_log.Columns[3].HeaderText = LangTur.Tarih;
                        grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        Grid_Kontrol();
                        int sayac = 0;

                        for (int i = 0 ; i < grid_log.Rows.Count; i++)
                        {
                            // The counter is incremented before the cells are scanned, so a row
                            // with any reading past column 3 ends at 0 and a row without one adds
                            // one: three all-NC rows after a reading leave sayac at 3.
                            sayac += 1;
                            for (int j = 0; j < grid_log.Columns.Count; j++)
                            {
                                // A null cell value makes ToString throw, and the empty catch then
                                // ends the whole handler, leaving the remaining rows unformatted.
                                string deger = grid_log.Rows[i].Cells[j].Value.ToString();

                                // Cells whose text equals this sentinel are shown as "NC". sayac
                                // counts the NC rows since the last row with a reading: a
                                // measurement column after the date (index 3) restarts it.
                                if (deger == "1E-05")
                                {
                                    // The quoted format makes the cell display the literal text NC
                                    // while the bound value itself is kept.
                                    grid_log.Rows[i].Cells[j].Style.Format = "'NC'";
                                }
                                else if (deger != "1E-05" && j > 3)
                                {
                                    sayac = 0;
                                }
                            }
                            // The stop check runs only while both recording timers are active, so
                            // browsing old logs with recording off stops nothing.
                            if (tmr_KayitAraligi.Enabled && tmr_EnerjiKayit.Enabled == true)
                            {
                                // 720 NC rows in a row stop both timers. The break leaves only the
                                // row loop.
                                if (sayac == 720)
                                {
                                    MessageBox.Show("Log kaydı durduruldu !");
                                    tmr_KayitAraligi.Enabled = false;
                                    tmr_EnerjiKayit.Enabled = false;
                                    lblSorguDurum.Visible = true;
                                    srg.Enabled = true;
                                    break;
                                }
                            }
                        }
                    }
                    catch
                    {

                    }
                }
            }
            else if (ch_EnerjiKayit.Checked)
            {

                try
                {
                    EnerjiLogLayer enerji = new EnerjiLogLayer();

                    // Uses the same model id, device id and date range as the event query, and the
                    // list is bound directly, so indexes 0 to 8 below depend on the column order
                    // the binding generates from EnerjiLogModel.
                    List<EnerjiLogModel> EnerjiListesi = enerji.TarihEnerjiList(Model_id, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);

                    grid_log.DataSource = EnerjiListesi;
                    grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                    // The first three columns are hidden and those from index 3 on stay visible;
                    // the energy view has no NC-row counting and no timer stop.
                    grid_log.Columns[0].Visible = false;
                    grid_log.Columns[1].Visible = false;
                    grid_log.Columns[2].Visible = false;
                    grid_log.Columns[3].HeaderText = LangTur.Tarih;
                    grid_log.Columns[4].HeaderText = LangTur.AktifEnerjiTuketim;
                    grid_log.Columns[5].HeaderText = LangTur.AktifEnerjiUretim;
                    grid_log.Columns[6].HeaderText = "KVArLH";
                    grid_log.Columns[7].HeaderText = "KVArCH";
                    grid_log.Columns[8].HeaderText = LangTur.GorEnerji;

                    for (int i = 0; i < grid_log.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid_log.Columns.Count; j++)
                        {

                            string deger = grid_log.Rows[i].Cells[j].Value.ToString();

                            // Only the display format changes, so excele_aktar, which reads
                            // Value.ToString, still writes the raw value for these cells.
                            if (deger == "1E-05")
                            {
                                grid_log.Rows[i].Cells[j].Style.Format = "'NC'";
                            }
                        }
                    }
                }
                catch
                {

                }


            }
            else
            {
                if (Settings.Default.dil == "İngilizce")
                {
                    MessageBox.Show("Select recording type.");
                }
                else
                {
                    MessageBox.Show("Kayıt türü seçiniz.");
                }
            }
        }
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.Location.X;
            int y = e.Location.Y;
            // Converts the click into axis values and zooms to a window 100 Y units and 10 X units
            // wide centred on it; a click at Y value 230 shows 180 to 280.
            double mousePixelsY = chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.PixelPositionToValue(e.Location.Y);
            double mousePixelsX = chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.PixelPositionToValue(Convert.ToDouble(e.Location.X));
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoom(mousePixelsY - 50, mousePixelsY + 50);
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoom(mousePixelsX - 5, mousePixelsX + 5);
        }
        private void excele_aktar(DataGridView dg)
        {
            try
            {
                // Turning off the new-row placeholder keeps its empty cells out of the row loop
                // below, where Value.ToString would fail on null.
                dg.AllowUserToAddRows = false;
                object miss = Type.Missing;
                DateTime now = System.DateTime.Now;
                System.Globalization.CultureInfo customCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
                // Excel is started before the save dialog, so a cancelled dialog still creates and
                // then closes an empty workbook.
                Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Add(miss);
                Microsoft.Office.Interop.Excel.Worksheet worksheet = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;
                System.Threading.Thread.CurrentThread.CurrentCulture = customCulture;

                using (SaveFileDialog save = new SaveFileDialog())
                {
                    save.Title = "Select Excel File";
                    save.Filter = "Microsoft Office Excel Workbook(*.xlsx)|*.xlsx";
                    // The default name is Log, a space and the current day-month-year and
                    // hour-minute-second joined by dashes, because colons are not allowed in file
                    // names.
                    save.FileName = "Log" + now.ToString(" dd-MM-yyyy HH-mm-ss");

                    if (DialogResult.OK == save.ShowDialog())
                    {
                        // Only visible columns are exported, in grid order, so columns hidden by
                        // the log views are left out.
                        List<DataGridViewColumn> cList = new List<DataGridViewColumn>();
                        foreach (DataGridViewColumn col in dg.Columns)
                        {
                            if (col.Visible)
                            {
                                cList.Add(col);
                            }
                        }
                        for (int i = 0; i < cList.Count; i++)
                        {
                            // Row 1 holds the headers and data starts at row 2; worksheet indexes
                            // are 1-based, so list column i goes to sheet column i + 1.
                            worksheet.Cells[1, i + 1] = cList[i].HeaderText;
                            worksheet.Cells[1, i + 1].Font.Color = Color.DarkRed;
                            worksheet.Cells[1, i + 1].Font.Size = 12;
                            worksheet.Cells[1, i + 1].Font.Bold = true;
                            Excel.Range range = (Excel.Range)worksheet.Cells[1, i + 1];
                            range.EntireColumn.AutoFit();
                        }
                        for (int i = 0; i < dg.Rows.Count; i++)
                        {
                            for (int z = 0; z < cList.Count; z++)
                            {
                                // Cells are looked up by column Name rather than index, because
                                // cList skips hidden columns and its positions differ from grid
                                // positions; AutoFit runs again after every cell.
                                worksheet.Cells[i + 2, z + 1] = dg.Rows[i].Cells[cList[z].Name].Value.ToString();
                                Excel.Range range = (Excel.Range)worksheet.Cells[1, z + 1];
                                range.EntireColumn.AutoFit();
                            }
                        }
                        workbook.SaveAs(save.FileName, Excel.XlFileFormat.xlExcel4Workbook, Type.Missing, Type.Missing, false, false, Excel.XlSaveAsAccessMode.xlNoChange, Excel.XlSaveConflictResolution.xlUserResolution, true, Type.Missing, Type.Missing, Type.Missing);
                        workbook.Saved = true;
                    }
                    // Close and the release of the workbook and the Excel application run whether
                    // or not a file was saved; any exception in the block shows the
                    // excelyazilamadi message instead.
                    workbook.Close(true, miss, miss);
                    releaseObject(workbook);
                    releaseObject(excel);
                }
            }
            catch
            {
                MessageBox.Show(LangTur.excelyazilamadi);
            }
        }

        /// <summary>
        /// Sets the receiving-data status; Haberlesmiyor sets the failure text and icon on the same
        /// item, so a good reply and a bad one leave different states.
        /// </summary>
        void Haberlesiyor()
        {
            toolVeriAl.Visible = true;
            toolVeriAl.Text = LangTur.VerilerAliniyor;
            toolVeriAl.Image = Properties.Resources.right_arrow;
            toolVeriAl.ForeColor = Color.DarkOliveGreen;
        }

        void Haberlesmiyor()
        {
            toolVeriAl.Visible = true;
            toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
            toolVeriAl.Image = Properties.Resources.close_button;
            toolVeriAl.ForeColor = Color.Red;
        }
        private void Guc()
        {
            // Clears the two header bytes that the reply check compares and resets the stored
            // reply length before this exchange.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            globallength_guc = 0;
            byte[] datatx_load = new byte[8];

            byte id = Convert.ToByte(settings.ModbusID);
            String Ethernet_Ip = settings.ETHID;
            int Port = Convert.ToInt16(settings.ETHPORT);
            int EthLimit = Convert.ToInt32(settings.ETHTimeout);

            Array.Clear(datatx_load, 0, datatx_load.Length);
            // Fills the 8-byte request frame for the configured device id with function code 3,
            // the code the reply check below expects to see echoed.
            Register.RegisterIslem(datatx_load, id, 3, 15, 0xA0, 0, 100);

            // Serial is used only when the IP is empty and the port is 0, and TCP only when both
            // are set; a half-set pair takes neither branch and goes straight to Abort.
            if (Ethernet_Ip == "" & Port == 0)
            {
                try
                {
                    // The shared port is configured and opened only when it is closed, and later
                    // polls reuse it as is, so changed serial settings apply only after it has
                    // been closed.
                    if (!settings.comport.IsOpen)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen)
                    {
                        settings.comport.Write(datatx_load, 0, datatx_load.Length);
                        // The fixed 500 ms wait gives the device time to answer; BytesToRead then
                        // takes whatever has arrived, which may be only part of a reply.
                        Thread.Sleep(500);

                        Array.Clear(receive_buffer, 0, globallength_guc);
                        globallength_guc = settings.comport.BytesToRead;
                        settings.comport.Read(receive_buffer, 0, globallength_guc);

                        // The CRC covers every byte except the last two. For a 9-byte reply it is
                        // computed over bytes 0 to 6, then byte 7 is compared with the second byte
                        // of BitConverter.GetBytes of the result and byte 8 with the first.
                        int CRCdata2 = Register.crc16(receive_buffer, globallength_guc - 2);

                        byte[] crc2 = BitConverter.GetBytes(CRCdata2);

                        if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[globallength_guc - 2] == crc2[1] && receive_buffer[globallength_guc - 1] == crc2[0])
                        {
                            Haberlesiyor();
                            Olay_Kayit();
                        }
                        else
                        {
                            Olay_Kayit_bos();
                            Haberlesmiyor();
                        }
                        // Discarding leftover input keeps late bytes of this reply from being read
                        // at the start of the next poll.
                        settings.comport.DiscardInBuffer();
                    }
                }
                catch
                {

                }
            }
            else if (Ethernet_Ip != "" & Port != 0)
            {
                try
                {
                    // When the shared client is not connected, Ethernet() is called; if the client
                    // is still not connected after that, nothing is sent.
                    if (!settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(600);
                        // ReadTimeout is in milliseconds and comes from ETHTimeout; a read that
                        // times out throws and lands in the catch below.
                        stream.ReadTimeout = EthLimit;
                        if (stream.CanWrite)
                        {
                            stream.Write(datatx_load, 0, datatx_load.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            // i is the number of bytes this single Read returned, and it alone
                            // sets the reply length used for the CRC and trailer checks.
                            int i = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int CRCdata2 = Register.crc16(receive_buffer, i - 2);
                            byte[] crc2 = BitConverter.GetBytes(CRCdata2);
                            if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[i - 2] == crc2[1] && receive_buffer[i - 1] == crc2[0])
                            {
                                Haberlesiyor();
                                Olay_Kayit();

                            }

                            else
                            {
                                Haberlesmiyor();
                                Olay_Kayit_bos();
                            }
                        }
                    }
                }
                catch
                {
                    // On the TCP path an exception shows the failure status but does not call
                    // Olay_Kayit_bos, unlike a bad reply; on the serial path an exception changes
                    // neither the status nor the log.
                    Haberlesmiyor();
                }
            }
            // Abort on the baslat thread is called after either transport branch, and also when
            // neither transport is configured.
            baslat.Abort();
        }
    }
}
