/*
 * Reads, shows and records power-meter logs for one device. A button handler queries stored power
 * or energy rows for a date range, binds them to grid_log, and shows cells holding 1E-05 as NC. On
 * the power log it also stops both logging timers once enough trailing rows have no reading. Guc
 * polls the meter over a serial port or TCP into the shared receive_buffer, and only checks the
 * reply's slave id, function code and CRC before Olay_Kayit decodes it and saves a GucLogModel.
 * Olay_Kayit saves with the same device id, 5, that the button handler queries back. excele_aktar
 * copies the grid's visible columns into a new Excel workbook.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Globalization;
using System.Net.Sockets;
using System.Net;
using System.IO.Ports;
using EnerjiTakipSistemi.Class;
using System.Data.OleDb;
using System.Collections.Generic;
using System.Text;
using EnerjiTakipSistemi.Lang;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using System.Linq;

namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : Form
    {
        /// <summary>
        /// Chooses which log to show from two check boxes, testing ch_OlayKayit first. The power
        /// log needs at least one entry checked in ch_list. The energy log has no such check. Both
        /// query device 5 and the configured ModbusID between dt_veri1 and dt_veri2. Any exception
        /// in either branch is swallowed, so a failed query simply leaves the grid as it was.
        /// </summary>
        private void btn_bilgOku_Click(object sender, EventArgs e)
        {
            grid_log.Refresh();
            if (ch_OlayKayit.Checked)
            {
                if (ch_list.CheckedItems.Count == 0)
                {
                    MessageBox.Show(Lang.LangTur.ParametreSec);
                }
                else if (0 < ch_list.CheckedItems.Count)
                {
                    try
                    {
                        GucLogLayer logEnerji = new GucLogLayer();
                        // Device id 5 matches the CihazID that Olay_Kayit writes, so this reads
                        // back the rows that method saved.
                        List<GucLogModel> logList = logEnerji.TarihGucLogList(5, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);
                        grid_log.DataSource = logList;

                        // Every generated column starts hidden, and only the date column at index
                        // 3 is turned on here, before Grid_Kontrol runs.
                        for (int ibax = 0; ibax < grid_log.Columns.Count; ibax++)
                        {
                            grid_log.Columns[ibax].Visible = false;
                        }
                        grid_log.Columns[3].Visible = true;
                        grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                        grid_log.Columns[3].HeaderText = Lang.LangTur.Tarih;

                        Grid_Kontrol();

                        // Count holds the NC rows since the last row with a reading. Only the
                        // measurement columns after the date (index 3) restart it.
                        int Count = 0;

                        // Count goes up by one before each row's cells are checked, and a row with
                        // any real reading past column 3 sets it back to 0. For example, three
                        // rows in a row whose measurement cells are all 1E-05 leave Count at 3,
                        // and the next row with a reading makes it 0.
                        for (int i = 0; i < grid_log.Rows.Count; i++)
                        {
                            Count++;
                            for (int j = 0; j < grid_log.Columns.Count; j++)
                            {
                                // A cell whose Value is null throws here. The outer catch then
                                // ends the whole handler, and later rows are neither marked nor
                                // counted.
                                string Value = grid_log.Rows[i].Cells[j].Value.ToString();
                                // Cells whose text equals 1E-05 are shown as NC. The comparison
                                // uses the text ToString produces, so it depends on how the value
                                // formats in the current culture.
                                if (Value == "1E-05")
                                {
                                    // The quoted format makes the cell display the literal text NC
                                    // while its stored value stays unchanged.
                                    grid_log.Rows[i].Cells[j].Style.Format = "'NC'";
                                }

                                // Columns up to and including index 3 never reset Count, so the
                                // date column alone cannot count as a reading.
                                if (Value != "1E-05" && j > 3)
                                {
                                    Count = 0;
                                }
                            }

                            // The stop rule applies only while both logging timers are running.
                            // Viewing the log with logging off never stops anything.
                            if (tmr_KayitAraligi.Enabled && tmr_EnerjiKayit.Enabled)
                            {
                                // The test is for equality, but Count grows by exactly one per
                                // row, so it cannot skip over 720. At that point both timers stop,
                                // lblSorguDurum is shown, srg is enabled, and the break leaves the
                                // remaining rows without NC formatting.
                                if (Count == 720)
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
                    catch { }
                }
            }
            else if (ch_EnerjiKayit.Checked)
            {
                try
                {
                    // The energy log sets header text by fixed index 3 to 8. These indices follow
                    // the order in which the grid generates columns from EnerjiLogModel's
                    // properties, so reordering those properties moves the headers onto other
                    // columns.
                    EnerjiLogLayer Logenerji = new EnerjiLogLayer();
                    List<EnerjiLogModel> Loglist = Logenerji.TarihEnerjiList(5, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);
                    grid_log.DataSource = Loglist;
                    grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                    grid_log.Columns[3].HeaderText = Lang.LangTur.Tarih;
                    grid_log.Columns[4].HeaderText = Lang.LangTur.AktifEnerjiTuketim;
                    grid_log.Columns[5].HeaderText = Lang.LangTur.AktifEnerjiUretim;
                    grid_log.Columns[6].HeaderText = "KVArLH";
                    grid_log.Columns[7].HeaderText = "KVArCH";
                    grid_log.Columns[8].HeaderText = Lang.LangTur.GorEnerji;

                    // The same NC marking as the power log, but with no trailing-row count and no
                    // timer stop.
                    for (int i = 0; i < grid_log.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid_log.Columns.Count; j++)
                        {
                            string Value = grid_log.Rows[i].Cells[j].Value.ToString();
                            if (Value == "1E-05")
                            {
                                grid_log.Rows[i].Cells[j].Style.Format = "'NC'";
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                // Only the exact setting value İngilizce gets the English prompt. Any other value,
                // including empty, gets the Turkish one.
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
        /// The variable x holds the Y-axis value and y holds the X-axis value under the click. The
        /// view zooms to ±50 on Y and ±5 on X around them. For example, a click at Y value 230 and
        /// X value 20 zooms Y to 180–280 and X to 15–25.
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            int mouseX = e.Location.X;
            int mouseY = e.Location.Y;
            double x = chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.PixelPositionToValue((double)e.Location.Y);
            double y = chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.PixelPositionToValue((double)e.Location.X);
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoom(x - 50, x + 50);
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoom(y - 5, y + 5);
        }
        /// <summary>
        /// Writes the grid into a new, unsaved workbook and leaves Excel open for the user. Any
        /// failure shows a single localized error message.
        /// </summary>
        private void excele_aktar(DataGridView dg)
        {

            try
            {
                // Removes the grid's new-row placeholder, whose empty cells would fail in the
                // ToString call below. The setting stays off after the export.
                dg.AllowUserToAddRows = false;
                // The current culture is saved, and the thread runs under en-US only while Excel
                // is created and the workbook is added. The saved culture is put back right after
                // that.
                CultureInfo ci = System.Threading.Thread.CurrentThread.CurrentCulture;
                System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("en-us");
                // Creates the COM object registered under this class id and casts it to the Excel
                // interop Application.
                Microsoft.Office.Interop.Excel.Application excel = (Microsoft.Office.Interop.Excel.Application)System.Activator.CreateInstance(
                    System.Type.GetTypeFromCLSID(new Guid("00024500-0000-0000-C000-000000000046")));

                Microsoft.Office.Interop.Excel.Workbook workbook = excel.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet sheet1 = (Microsoft.Office.Interop.Excel.Worksheet)excel.ActiveSheet;
                System.Threading.Thread.CurrentThread.CurrentCulture = ci;
                // This reassignment points sheet1 at the new workbook's active sheet, the same
                // sheet the header and AutoFit calls below use.
                sheet1 = (Microsoft.Office.Interop.Excel.Worksheet)workbook.ActiveSheet;

                // Visible columns are collected in the grid's Columns order, not the order they
                // are displayed in. This list fixes both which columns are exported and their
                // left-to-right order.
                List<DataGridViewColumn> Clist = new List<DataGridViewColumn>();

                foreach (DataGridViewColumn dgvc in dg.Columns)
                {
                    if (dgvc.Visible)
                    {
                        Clist.Add(dgvc);
                    }
                }

                for (int j = 0; j < Clist.Count; j++)
                {
                    // Excel cells are 1-based, so grid column j goes to sheet column j+1, and row
                    // 1 holds the headers.
                    excel.Cells[1, j + 1] = Clist[j].HeaderText;

                    excel.Cells[1, j + 1].Font.Color = System.Drawing.Color.DarkRed;
                    excel.Cells[1, j + 1].Font.Size = 12;
                    excel.Cells[1, j + 1].Font.Bold = true;
                    Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)sheet1.Cells[1, j + 1];
                    range.EntireColumn.AutoFit();

                }

                for (int i = 0; i < dg.Rows.Count; i++)
                {
                    for (int j = 0; j < Clist.Count; j++)
                    {
                        // Grid row i goes to sheet row i+2, below the header. Cells are looked up
                        // by column Name, so hidden columns are skipped. Values are written as raw
                        // ToString text, so a cell shown as NC arrives in Excel as its stored
                        // value, not as NC.
                        excel.Cells[i + 2, j + 1] = dg.Rows[i].Cells[Clist[j].Name].Value.ToString();

                        // Column widths are refitted after every cell is written, so the final
                        // width covers the longest text written to each column.
                        Microsoft.Office.Interop.Excel.Range range = (Microsoft.Office.Interop.Excel.Range)sheet1.Cells[1, j + 1];
                        range.EntireColumn.AutoFit();
                    }
                }
                excel.Visible = true;
                excel.UserControl = true;
            }
            catch
            {
                MessageBox.Show(LangTur.excelyazilamadi);
            }
        }
        /// <summary>
        /// Sends a read request built by Register.RegisterIslem from the slave id and fixed
        /// arguments into dest_buffer. The transport is serial when the IP is empty and the port is
        /// 0, TCP when both are set, and otherwise an error message stops tmr_labl and enables srg.
        /// Each path waits a fixed delay, reads into receive_buffer, and hands valid replies to
        /// Olay_Kayit and all others to Olay_Kayit_bos.
        /// </summary>
        private void Guc()
        {
            // Only the first two bytes, slave id and function code, are reset here. On the serial
            // path the later Array.Clear runs with global_length at 0, so bytes beyond the new
            // reply keep their earlier contents.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;

            global_length = 0;
            byte[] dest_buffer = new byte[8];
            byte slave_id = Convert.ToByte(settings.ModbusID);
            string ip_addres = settings.ETHID;
            // Port and timeout are converted outside any try block. A port setting that does not
            // fit in Int16 throws to the caller.
            int port = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            Register.RegisterIslem(dest_buffer, slave_id, 3, 3, 232, 0, 100);

            // A mixed setting, such as an IP with port 0, matches neither this test nor the next
            // one and falls through to the error branch.
            if (ip_addres == "" & port == 0)
            {
                try
                {
                    // The port is set up and opened only when it is closed, and it stays open
                    // between polls.
                    if (settings.comport.IsOpen == false)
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
                        settings.comport.Write(dest_buffer, 0, dest_buffer.Length);
                        // After a fixed 500 ms the method takes whatever bytes have arrived,
                        // capped at the buffer length. Bytes arriving later stay in the port until
                        // DiscardInBuffer drops them.
                        Thread.Sleep(500);
                        Array.Clear(receive_buffer, 0, global_length);
                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                        settings.comport.Read(receive_buffer, 0, global_length);

                        // The CRC is computed over everything except the last two bytes received.
                        int crc16calc = Register.crc16(receive_buffer, global_length - 2);

                        // On a little-endian machine crc16buff[0] is the low byte. The reply must
                        // end with the high byte, then the low byte. For example, a crc16 result
                        // of 0x1234 needs the reply to end 0x12, 0x34.
                        byte[] crc16buff = BitConverter.GetBytes(crc16calc);
                        if (receive_buffer[0] == slave_id && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc16buff[1] && receive_buffer[global_length - 1] == crc16buff[0])
                        {
                            Olay_Kayit();
                        }
                        else
                        {
                            Olay_Kayit_bos();
                        }
                        // Drops any leftover input so it cannot be mixed into the next poll's
                        // reply.
                        settings.comport.DiscardInBuffer();
                    }
                }
                catch { }
            }
            else if (ip_addres != "" & port != 0)
            {
                try
                {
                    // Ethernet may fail to connect, so Connected is tested again before using the
                    // stream.
                    if (settings.client.Connected == false)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        // The read timeout comes from settings. A single Read returns whatever is
                        // available, which may be only part of the reply. recb is then the length
                        // used for the CRC and trailer checks.
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        stream.ReadTimeout = timeout;

                        if (stream.CanWrite)
                        {
                            stream.Write(dest_buffer, 0, dest_buffer.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            // Unlike the serial path, the TCP path clears the whole buffer before
                            // reading, so bytes past a short reply read as zero.
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                            int recb = stream.Read(receive_buffer, 0, receive_buffer.Length);

                            int crc16calc = Register.crc16(receive_buffer, recb - 2);

                            byte[] crc16buff = BitConverter.GetBytes(crc16calc);
                            if (receive_buffer[0] == slave_id && receive_buffer[1] == 3 && receive_buffer[recb - 2] == crc16buff[1] && receive_buffer[recb - 1] == crc16buff[0])
                            {
                                Olay_Kayit();
                            }
                            else
                            {
                                Olay_Kayit_bos();
                            }
                        }
                    }
                }
                catch { }
            }
            else
            {
                // Shown when neither transport is fully configured. Polling stops through
                // tmr_labl, and srg is enabled again.
                MessageBox.Show(LangTur.BaglantiHatasi, LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                tmr_labl.Enabled = false;
                srg.Enabled = true;
            }
        }
        /// <summary>
        /// Completes the connect started in Ethernet. A failure is ignored, so client.Connected
        /// simply stays false and Guc skips the exchange.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                settings.client.EndConnect(ar);
            }
            catch { }
        }
        /// <summary>
        /// Creates a fresh client and resolves the host whenever no address is cached or the client
        /// is not connected. It waits up to 5 seconds for the connect. Guc decides what to do from
        /// client.Connected after this returns, not from the wait result.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                if (remoteHost == null || settings.client.Connected == false)
                {
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    settings.client.ReceiveTimeout = 30000;
                    // The port is passed as Int16, so the same conversion limit as in Guc applies.
                    IAsyncResult ar = settings.client.BeginConnect(remoteHost, (Int16)Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);
                    bool success = ar.AsyncWaitHandle.WaitOne(5000, true);
                }
                else if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                {
                    // When the host name now resolves to different addresses, the client is
                    // closed. Connected is then false, so the next call to Ethernet takes the
                    // first branch and reconnects to the new addresses.
                    settings.client.Close();
                }
            }
            catch { }
        }
        /// <summary>
        /// Each quantity is one 16-bit big-endian register, byte n shifted left by 8 ORed with byte
        /// n+1. Data starts at index 3, after the slave id, function code and byte count. Any
        /// exception while decoding or saving is swallowed, so that poll is simply not logged.
        /// </summary>
        private void Olay_Kayit()
        {
            try
            {
                float ctr = 0.0f; float vtrln = 0.0f; float gerilim_l1 = 0.0f; float gerilim_l2 = 0.0f;
                float gerilim_l3 = 0.0f; float akim_l1 = 0.0f; float akim_l2 = 0.0f; float akim_l3 = 0.0f;
                float akim_top = 0.0f; float gerilim_l12 = 0.0f; float gerilim_l23 = 0.0f;
                float gerilim_l31 = 0.0f; float ag_l1 = 0.0f; float ag_l2 = 0.0f; float ag_l3 = 0.0f;
                float ag_top = 0.0f; float rag_l1 = 0.0f; float rag_l2 = 0.0f; float rag_l3 = 0.0f; float rag_top = 0.0f;
                float gg_l1 = 0.0f; float gg_l2 = 0.0f; float gg_l3 = 0.0f; float gg_top = 0.0f; float frekans_l1 = 0.0f;
                float frekans_l2 = 0.0f; float frekans_l3 = 0.0f; float powf_l1 = 0.0f; float powf_l2 = 0.0f; float powf_l3 = 0.0f;
                float thdV_l1 = 0.0f; float thdV_l2 = 0.0f; float thdV_l3 = 0.0f; float thdI_l1 = 0.0f;
                float thdI_l2 = 0.0f; float thdI_l3 = 0.0f;

                // ctr is the raw register value. vtrln is its register divided by 10, so a raw 10
                // gives a ratio of 1.0.
                ctr = ((receive_buffer[3] << 8) | receive_buffer[4]);
                vtrln = (float)((receive_buffer[5] << 8) | receive_buffer[6]) / 10;

                // Voltage is the raw value times vtrln divided by 10. Both branches divide results
                // above 1000 by 1000, but exactly 1000 and 10000 are kept. For example, raw 2300
                // with vtrln 1.0 gives 230.0 and is kept, and with vtrln 100 it gives 23000 and
                // becomes 23.0.
                gerilim_l1 = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * vtrln / 10;
                if (gerilim_l1 > 1000 && gerilim_l1 < 10000)
                {
                    gerilim_l1 = gerilim_l1 / 1000;
                }
                else if (gerilim_l1 > 10000)
                {
                    gerilim_l1 = gerilim_l1 / 1000;
                }
                gerilim_l2 = (float)((receive_buffer[9] << 8) | receive_buffer[10]) * vtrln / 10;
                if (gerilim_l2 > 1000 && gerilim_l2 < 10000)
                {
                    gerilim_l2 = gerilim_l2 / 1000;
                }
                else if (gerilim_l2 > 10000)
                {
                    gerilim_l2 = gerilim_l2 / 1000;
                }
                gerilim_l3 = (float)((receive_buffer[11] << 8) | receive_buffer[12]) * vtrln / 10;
                if (gerilim_l3 > 1000 && gerilim_l3 < 10000)
                {
                    gerilim_l3 = gerilim_l3 / 1000;
                }
                else if (gerilim_l3 > 10000)
                {
                    gerilim_l3 = gerilim_l3 / 1000;
                }
                gerilim_l12 = (float)((receive_buffer[13] << 8) | receive_buffer[14]) * vtrln / 10;
                if (gerilim_l12 > 1000 && gerilim_l12 < 10000)
                {
                    gerilim_l12 = gerilim_l12 / 1000;
                }
                else if (gerilim_l12 > 10000)
                {
                    gerilim_l12 = gerilim_l12 / 1000;
                }
                gerilim_l23 = (float)((receive_buffer[15] << 8) | receive_buffer[16]) * vtrln / 10;
                if (gerilim_l23 > 1000 && gerilim_l23 < 10000)
                {
                    gerilim_l23 = gerilim_l23 / 1000;
                }
                else if (gerilim_l23 > 10000)
                {
                    gerilim_l23 = gerilim_l23 / 1000;
                }
                gerilim_l31 = (float)((receive_buffer[17] << 8) | receive_buffer[18]) * vtrln / 10;
                if (gerilim_l31 > 1000 && gerilim_l31 < 10000)
                {
                    gerilim_l31 = gerilim_l31 / 1000;
                }
                else if (gerilim_l31 > 10000)
                {
                    gerilim_l31 = gerilim_l31 / 1000;
                }
                // Current is the raw value times ctr divided by 1000. For example, raw 5000 with
                // ctr 1 gives 5.0, and the total is the sum of the three phases.
                akim_l1 = (float)((receive_buffer[19] << 8) | receive_buffer[20]) * ctr / 1000;
                akim_l2 = (float)((receive_buffer[21] << 8) | receive_buffer[22]) * ctr / 1000;
                akim_l3 = (float)((receive_buffer[23] << 8) | receive_buffer[24]) * ctr / 1000;
                akim_top = akim_l1 + akim_l2 + akim_l3;
                // Frequency is in hundredths, so a raw 5000 gives 50.00.
                frekans_l1 = (float)((receive_buffer[27] << 8) | receive_buffer[28]) / 100;
                frekans_l2 = (float)((receive_buffer[29] << 8) | receive_buffer[30]) / 100;
                frekans_l3 = (float)((receive_buffer[31] << 8) | receive_buffer[32]) / 100;
                // Casting to Int16 makes the register signed, so power factor can be negative. For
                // example, 0xFC18 is -1000, which gives -1.0.
                powf_l1 = (Int16)(((receive_buffer[39] << 8) | receive_buffer[40])) / 1000f;
                powf_l2 = (Int16)(((receive_buffer[41] << 8) | receive_buffer[42])) / 1000f;
                powf_l3 = (Int16)(((receive_buffer[43] << 8) | receive_buffer[44])) / 1000f;
                // Active power is read unsigned and scaled by ctr times vtrln divided by 1000. The
                // total is the sum of the phases.
                ag_l1 = (float)((receive_buffer[47] << 8) | receive_buffer[48]) * ctr * vtrln / 1000;
                ag_l2 = (float)((receive_buffer[49] << 8) | receive_buffer[50]) * ctr * vtrln / 1000;
                ag_l3 = (float)((receive_buffer[51] << 8) | receive_buffer[52]) * ctr * vtrln / 1000;
                ag_top = (ag_l1 + ag_l2 + ag_l3);

                // Reactive power is read signed, so a negative per-phase value lowers the summed
                // total.
                rag_l1 = (float)((Int16)((receive_buffer[57] << 8) | receive_buffer[58])) * ctr * vtrln / 1000;
                rag_l2 = (float)((Int16)((receive_buffer[59] << 8) | receive_buffer[60])) * ctr * vtrln / 1000;
                rag_l3 = (float)((Int16)((receive_buffer[61] << 8) | receive_buffer[62])) * ctr * vtrln / 1000;
                rag_top = (rag_l1 + rag_l2 + rag_l3);


                // Unlike the active and reactive totals, the apparent-power total comes from its
                // own register at bytes 73–74 and is not a sum of the phases.
                gg_l1 = (float)((receive_buffer[67] << 8) | receive_buffer[68]) * ctr * vtrln / 1000;
                gg_l2 = (float)((receive_buffer[69] << 8) | receive_buffer[70]) * ctr * vtrln / 1000;
                gg_l3 = (float)((receive_buffer[71] << 8) | receive_buffer[72]) * ctr * vtrln / 1000;
                gg_top = (float)((receive_buffer[73] << 8) | receive_buffer[74]) * ctr * vtrln / 1000;

                // THD values are in tenths and sit at bytes 191–202. A shorter reply leaves them
                // at whatever the buffer holds there: zero after the TCP path, and possibly an
                // earlier reply's bytes after the serial path.
                thdV_l1 = (float)((receive_buffer[191] << 8) | receive_buffer[192]) / 10;
                thdV_l2 = (float)((receive_buffer[193] << 8) | receive_buffer[194]) / 10;
                thdV_l3 = (float)((receive_buffer[195] << 8) | receive_buffer[196]) / 10;
                thdI_l1 = (float)((receive_buffer[197] << 8) | receive_buffer[198]) / 10;
                thdI_l2 = (float)((receive_buffer[199] << 8) | receive_buffer[200]) / 10;
                thdI_l3 = (float)((receive_buffer[201] << 8) | receive_buffer[202]) / 10;

                // The timestamp is the PC's local time when decoding happens, not a time reported
                // by the device.
                DateTime time = DateTime.Now;

                GucLogLayer logGuc = new GucLogLayer();
                GucLogModel logGucmodel = new GucLogModel();
                logGucmodel.Tarih = time;
                logGucmodel.ModbusID = Convert.ToInt32(settings.ModbusID);
                // Device id 5 is what btn_bilgOku_Click queries, so records saved here appear in
                // that view.
                logGucmodel.CihazID = 5;
                logGucmodel.Gerilim_L1 = Convert.ToSingle(gerilim_l1);
                logGucmodel.Gerilim_L2 = Convert.ToSingle(gerilim_l2);
                logGucmodel.Gerilim_L3 = Convert.ToSingle(gerilim_l3);
                logGucmodel.Akim_L1 = Convert.ToSingle(akim_l1);
                logGucmodel.Akim_L2 = Convert.ToSingle(akim_l2);
                logGucmodel.Akim_L3 = Convert.ToSingle(akim_l3);
                logGucmodel.Akim_Toplam = Convert.ToSingle(akim_top);
                logGucmodel.Gerilim_L12 = Convert.ToSingle(gerilim_l12);
                logGucmodel.Gerilim_L23 = Convert.ToSingle(gerilim_l23);
                logGucmodel.Gerilim_L31 = Convert.ToSingle(gerilim_l31);
                logGucmodel.Aktif_Guc_L1 = Convert.ToSingle(ag_l1);
                logGucmodel.Aktif_Guc_L2 = Convert.ToSingle(ag_l2);
                logGucmodel.Aktif_Guc_L3 = Convert.ToSingle(ag_l3);
                logGucmodel.Aktif_Guc_Toplam = Convert.ToSingle(ag_top);
                logGucmodel.Reaktif_Guc_L1 = Convert.ToSingle(rag_l1);
                logGucmodel.Reaktif_Guc_L2 = Convert.ToSingle(rag_l2);
                logGucmodel.Reaktif_Guc_L3 = Convert.ToSingle(rag_l3);
                logGucmodel.Reaktif_Guc_Toplam = Convert.ToSingle(rag_top);
                logGucmodel.Gorunur_Guc_L1 = Convert.ToSingle(gg_l1);
                logGucmodel.Gorunur_Guc_L2 = Convert.ToSingle(gg_l2);
                logGucmodel.Gorunur_Guc_L3 = Convert.ToSingle(gg_l3);
                logGucmodel.Gorunur_Guc_Toplam = Convert.ToSingle(gg_top);
                logGucmodel.Frekans_L1 = Convert.ToSingle(frekans_l1);
                logGucmodel.Frekans_L2 = Convert.ToSingle(frekans_l2);
                logGucmodel.Frekans_L3 = Convert.ToSingle(frekans_l3);
                logGucmodel.THDV_L1 = Convert.ToSingle(thdV_l1);
                logGucmodel.THDV_L2 = Convert.ToSingle(thdV_l2);
                logGucmodel.THDV_L3 = Convert.ToSingle(thdV_l3);
                logGucmodel.THDI_L1 = Convert.ToSingle(thdI_l1);
                logGucmodel.THDI_L2 = Convert.ToSingle(thdI_l2);
                logGucmodel.THDI_L3 = Convert.ToSingle(thdI_l3);
                logGucmodel.CTR = Convert.ToSingle(ctr);
                logGucmodel.VTR = Convert.ToSingle(vtrln);
                logGucmodel.Power_Faktor_L1 = Convert.ToSingle(powf_l1);
                logGucmodel.Power_Faktor_L2 = Convert.ToSingle(powf_l2);
                logGucmodel.Power_Faktor_L3 = Convert.ToSingle(powf_l3);

                // Whether the save succeeded is reported only through this flag or an exception,
                // and the enclosing catch drops any exception.
                bool log = logGuc.GucLogKaydet(logGucmodel);
            }
            catch
            {

            }
        }
    }
}
