/*
 * Polls a power meter, decodes its reply into a power log record, shows stored power or energy
 * logs in grid_log, and exports the grid to Excel. Guc builds an 8-byte request with
 * Register.RegisterIslem and sends it over the serial port or a TCP stream. It reads the reply
 * into the shared receive_buffer and accepts it only if the id, function code 3 and CRC match. On
 * a match, Olay_Kayit decodes the buffer and saves it through GucLogLayer; otherwise
 * Olay_Kayit_bos runs and the status item shows the failure. btn_bilgOku_Click reads the stored
 * records back for the chosen date range and labels cells that hold the 0.00001 marker as NC.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using EnerjiTakipSistemi.Class;
using System.Threading;

using System.Globalization;

using EnerjiTakipSistemi.Properties;

using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    public partial class RGTMTlog : Form
    {
        /// <summary>
        /// Loads the power log when ch_OlayKayit is checked, otherwise the energy log when
        /// ch_EnerjiKayit is checked, otherwise asks for a record type; the power log takes
        /// precedence if both boxes are checked.
        /// </summary>
        private void btn_bilgOku_Click(object sender, EventArgs e)
        {
            grid_log.Refresh();
            if (ch_OlayKayit.Checked)
            {
                // The power log branch needs at least one entry checked in ch_list before it
                // queries anything.
                if (ch_list.CheckedItems.Count == 0) // hiç parametre seçilmemiş ise.!!
                {
                    MessageBox.Show(LangTur.ParametreSec);
                }
                else
                    if (0 < ch_list.CheckedItems.Count)
                    {
                        try
                        {
                            GucLogLayer olayLayer = new GucLogLayer();
                            // The 1 is the device id and matches the CihazID that Olay_Kayit
                            // writes; dt_veri1 and dt_veri2 bound the date range.
                            List<GucLogModel> olayList = olayLayer.TarihGucLogList(1, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);
                            grid_log.DataSource = olayList;

                            for (int i = 0; i < grid_log.Columns.Count; i++)
                            {
                                grid_log.Columns[i].Visible = false;
                            }
                            // Column index 3 is the date only while the bound model keeps its
                            // property order, because the grid generates columns in that order.
                            grid_log.Columns[3].Visible = true;
                            grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                            grid_log.Columns[3].HeaderText = LangTur.Tarih;

                            Grid_Kontrol();

                            // nc_ counts the NC rows since the last row with a reading. Only the
                            // measurement columns after the date (index 3) restart it.
                            int nc_ = 0;
                            // nc_ grows by one per row and drops to 0 when a cell after the date
                            // column holds a real value, so it counts consecutive rows whose
                            // measurement cells are all NC.
                            for (int i = 0; i < grid_log.Rows.Count; i++)
                            {
                                nc_++;
                                for (int j = 0; j < grid_log.Columns.Count; j++)
                                {
                                    // A null cell throws here, and the empty catch then ends the
                                    // whole listing without a message.
                                    string dgNC = grid_log.Rows[i].Cells[j].Value.ToString();

                                    // The marker is compared as text, using the current culture
                                    // for both the cell value and 0.00001.
                                    if (dgNC == Convert.ToString(0.00001))
                                    {
                                        // The quoted literal format makes the cell display NC
                                        // while its stored value stays the number.
                                        grid_log.Rows[i].Cells[j].Style.Format = "'NC'";
                                    }
                                    if (dgNC != Convert.ToString(0.00001))
                                    {
                                        if (j > 3)
                                        {
                                            nc_ = 0;
                                        }
                                    }
                                }
                                // The auto-stop check applies only while both recording timers are
                                // running.
                                if (tmr_KayitAraligi.Enabled == true && tmr_EnerjiKayit.Enabled == true)
                                {

                                    // 60 * 12 = 720 consecutive NC rows stop both timers, show
                                    // lblSorguDurum and enable srg; break skips the remaining rows
                                    // so the stop happens once.
                                    if (nc_ == 60 * 12)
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
                    EnerjiLogLayer enerjiLayer = new EnerjiLogLayer();
                    // Same device id and date range as the power branch, but it reads the energy
                    // table.
                    List<EnerjiLogModel> enerjiList = enerjiLayer.TarihEnerjiList(1, Convert.ToInt32(settings.ModbusID), dt_veri1, dt_veri2);
                    grid_log.DataSource = enerjiList;

                    // Header indexes 3 to 8 assume the energy model's property order; nothing is
                    // hidden in this branch.
                    grid_log.Columns[3].DefaultCellStyle.Format = "dd.MM.yyyy HH:mm:ss";
                    grid_log.Columns[3].HeaderText = LangTur.Tarih;
                    grid_log.Columns[4].HeaderText = LangTur.AktifEnerjiTuketim;
                    grid_log.Columns[5].HeaderText = LangTur.AktifEnerjiUretim;
                    grid_log.Columns[6].HeaderText = "KVArLH";
                    grid_log.Columns[7].HeaderText = "KVArCH";
                    grid_log.Columns[8].HeaderText = LangTur.GorEnerji;


                    // Marks NC cells the same way as the power branch but keeps no run counter, so
                    // the energy view never stops recording.
                    for (int i = 0; i < grid_log.Rows.Count; i++)
                    {
                        for (int j = 0; j < grid_log.Columns.Count; j++)
                        {
                            string dgNC = grid_log.Rows[i].Cells[j].Value.ToString();

                            if (dgNC == Convert.ToString(0.00001))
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
                // The message language follows the dil setting, compared against its stored text.
                if (Properties.Settings.Default.dil == "İngilizce") { MessageBox.Show("Select recording type."); }
                else { MessageBox.Show("Kayıt türü seçiniz."); }
            }
        }

        /// <summary>
        /// Zooms chart_GerilimLN around the clicked point: ±50 on the Y axis and ±5 on the X axis,
        /// in axis units, not pixels.
        /// </summary>
        private void chart1_MouseClick(object sender, MouseEventArgs e)
        {
            int x = e.Location.X;
            int y = e.Location.Y;

            // PixelPositionToValue turns the click position into an axis value; for example, a
            // click at Y value 230 zooms Y to 180..280. The chart area must be named "ChartArea1".
            double yValue = chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.PixelPositionToValue(e.Location.Y);
            double xValue = chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.PixelPositionToValue(e.Location.X);

            chart_GerilimLN.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoom(yValue - 50, yValue + 50);
            chart_GerilimLN.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoom(xValue - 5, xValue + 5); //xval - 5  değeri zoom da startx derisine denk geliyor ve Xval +5 end x e.......
        }
        /// <summary>
        /// Dataview da tabloyu excele aktarıyor.
        /// </summary>
        /// <param name="dg">datagridview</param>
        private void excele_aktar(DataGridView dg)
        {
            // The thread culture is set to en-US only while Excel and the workbook are created,
            // then restored, so the rest of the method uses the user's culture.
            try
            {
                // This removes the grid's blank new-row line so it is not exported; the setting
                // stays off after the export.
                dg.AllowUserToAddRows = false;
                CultureInfo culture;
                culture = Thread.CurrentThread.CurrentCulture;
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-us");
                Microsoft.Office.Interop.Excel.Application excell = new Microsoft.Office.Interop.Excel.Application();
                Microsoft.Office.Interop.Excel.Workbook sayfa2 = excell.Workbooks.Add(true);
                Microsoft.Office.Interop.Excel.Worksheet calisansayfa = (Microsoft.Office.Interop.Excel.Worksheet)excell.ActiveSheet;
                Thread.CurrentThread.CurrentCulture = culture;

                calisansayfa = (Microsoft.Office.Interop.Excel.Worksheet)sayfa2.ActiveSheet;
                // Only visible columns are exported, so the sheet matches what the user sees in
                // the grid.
                List<DataGridViewColumn> dgc = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn column in dg.Columns)
                {
                    if (column.Visible)
                    {
                        dgc.Add(column);
                    }
                }

                for (int i = 0; i < dgc.Count; i++)
                {
                    // Excel cells are 1-based; row 1 holds headers and grid row i goes to sheet
                    // row i + 2. For example, grid row 0 with visible column 2 lands in Cells[2,
                    // 3].
                    excell.Cells[1, i + 1] = dgc[i].HeaderText;
                    excell.Cells[1, i + 1].Font.Color = System.Drawing.Color.DarkRed;
                    excell.Cells[1, i + 1].Font.Size = 12;
                    excell.Cells[1, i + 1].Font.Bold = true;
                    Microsoft.Office.Interop.Excel.Range rng = calisansayfa.Cells[1, i + 1];
                    rng.EntireColumn.AutoFit();
                }
                for (int i = 0; i < dg.Rows.Count; i++)
                {
                    for (int j = 0; j < dgc.Count; j++)
                    {
                        // Value.ToString ignores the cell Style.Format, so NC cells export their
                        // raw number text, not NC.
                        excell.Cells[i + 2, j + 1] = dg.Rows[i].Cells[dgc[j].Name].Value.ToString();
                        // The column is autofitted after every cell write, so widths track the
                        // longest text written so far.
                        Microsoft.Office.Interop.Excel.Range rng = calisansayfa.Cells[1, j + 1];
                        rng.EntireColumn.AutoFit();
                    }
                }
                // Excel is left open and handed to the user instead of being saved or closed.
                excell.Visible = true;
                excell.UserControl = true;
            }
            catch
            {
                MessageBox.Show(LangTur.excelyazilamadi);
            }
        }
        /// <summary>
        /// iletism Basarili ise visible.!!
        /// </summary>
        void Haberlesiyor()
        {
            // Called from Guc after a reply passes the id, function and CRC check.
            toolVeriAl.Visible = true;
            toolVeriAl.Text = LangTur.VerilerAliniyor;
            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
        }
        /// <summary>
        /// iletisim başarisiz ise visible
        /// </summary>
        void Haberlesmiyor()
        {
            // Called from Guc when a reply fails the check, and on any exception in the TCP path.
            toolVeriAl.Visible = true;
            toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
            toolVeriAl.ForeColor = Color.Red;
        }
        /// <summary>
        /// Runs one request and reply exchange. The transport is chosen from the ETHID and ETHPORT
        /// settings, and the method ends by calling Abort on the baslat thread.
        /// </summary>
        void Guc()
        {
            // Clearing the id and function bytes and the stored length keeps a previous reply from
            // passing the check when nothing new arrives.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            globallength_guc = 0;
            byte[] data_guc = new byte[8];
            byte id = Convert.ToByte(settings.ModbusID);
            string ipaddr = settings.ETHID;
            Int16 ipport = Convert.ToInt16(settings.ETHPORT);
            int timeout = Convert.ToInt32(settings.ETHTimeout);

            Array.Clear(data_guc, 0, data_guc.Length);
            // Fills the 8-byte frame with the meter id and the fixed arguments passed here.
            Register.RegisterIslem(data_guc, id, Convert.ToByte(3), Convert.ToByte(3), 232, Convert.ToInt16(0), Convert.ToInt16(100));

            // An empty address with port 0 selects serial, and both set selects TCP. If only one
            // is set, no request is sent and the method goes straight to the Abort.
            if (ipaddr == "" & ipport == 0)
            {
                try
                {
                    // The port is opened on first use with the stored line settings and stays open
                    // for later polls.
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
                        settings.comport.Write(data_guc, 0, data_guc.Length);
                        // A fixed 500 ms wait, then one read of whatever has arrived; a reply
                        // still arriving is cut short and fails the CRC check.
                        Thread.Sleep(500);
                        // globallength_guc was set to 0 at the start, so this clears zero bytes;
                        // only bytes 0 and 1 were reset above.
                        Array.Clear(receive_buffer, 0, (int)globallength_guc);
                        globallength_guc = settings.comport.BytesToRead;
                        settings.comport.Read(receive_buffer, 0, (int)globallength_guc);

                        // The CRC covers every byte except the last two. If fewer than two bytes
                        // arrived, the index goes negative and the empty catch leaves the status
                        // unchanged.
                        int crc = Register.crc16(receive_buffer, globallength_guc - 2);
                        byte[] crcVal = BitConverter.GetBytes(crc);

                        // crcVal[1] must match the second-to-last byte and crcVal[0] the last; on
                        // a little-endian machine crcVal[0] is the low byte of the int.
                        if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[globallength_guc - 2] == crcVal[1] && receive_buffer[globallength_guc - 1] == crcVal[0])
                        {
                            Haberlesiyor();
                            Olay_Kayit();
                        }
                        else
                        {
                            Olay_Kayit_bos();
                            Haberlesmiyor();
                        }
                        // Drops any bytes that arrive late so the next poll starts with an empty
                        // input buffer.
                        settings.comport.DiscardInBuffer();
                    }

                }
                catch { }
            }
            else if (ipaddr != "" & ipport != 0)
            {
                try
                {
                    if (!settings.client.Connected)
                    {
                        // Reconnects through Ethernet when the client is not connected; if that
                        // still fails, nothing is sent.
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        stream = settings.client.GetStream();
                        Thread.Sleep(500);
                        // ReadTimeout is in milliseconds from ETHTimeout. A read that times out
                        // throws, and the catch shows Haberlesmiyor.
                        stream.ReadTimeout = timeout;
                        if (stream.CanWrite)
                        {
                            stream.Write(data_guc, 0, data_guc.Length);
                        }
                        if (stream.CanRead)
                        {
                            Thread.Sleep(500);
                            // Unlike the serial path, the whole buffer is cleared before reading.
                            Array.Clear(receive_buffer, 0, receive_buffer.Length);//sonraki veriler temizlendi .
                            // A single Read; a reply split across TCP segments arrives partly and
                            // fails the check.
                            int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);
                            int crc = Register.crc16(receive_buffer, Length - 2);
                            byte[] crcVal = BitConverter.GetBytes(crc);

                            if (receive_buffer[0] == id && receive_buffer[1] == 3 && receive_buffer[Length - 2] == crcVal[1] && receive_buffer[Length - 1] == crcVal[0])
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
                    Haberlesmiyor();
                }
            }
            baslat.Abort();
        }

        /// <summary>
        /// Decodes receive_buffer as big-endian 16-bit values starting at byte 3, so value k sits
        /// in bytes 3 + 2k and 4 + 2k. Any exception in decoding or saving is swallowed, and that
        /// poll stores no record.
        /// </summary>
        void Olay_Kayit()
        {
            try
            {
                Int32 CTR = 0;
                float VTR = 0;
                float vltg_l1 = 0;
                float vltg_l2 = 0;
                float vltg_l3 = 0;
                float vltg_l12 = 0;
                float vltg_l23 = 0;
                float vltg_l31 = 0;
                float akim_l1 = 0;
                float akim_l2 = 0;
                float akim_l3 = 0;
                float akim_toplam = 0;
                float frekans_l1 = 0;
                float frekans_l2 = 0;
                float frekans_l3 = 0;
                float aguc_l1 = 0;
                float aguc_l2 = 0;
                float aguc_l3 = 0;
                float aguc_toplam = 0;
                float guc_faktor1 = 0;
                float guc_faktor2 = 0;
                float guc_faktor3 = 0;
                float rguc_l1 = 0;
                float rguc_l2 = 0;
                float rguc_l3 = 0;
                float rguc_toplam = 0;
                float gguc_l1 = 0;
                float gguc_l2 = 0;
                float gguc_l3 = 0;
                float gguc_toplam = 0;
                float thdv_l1 = 0;
                float thdv_l2 = 0;
                float thdv_l3 = 0;
                float thdi_l1 = 0;
                float thdi_l2 = 0;
                float thdi_l3 = 0;

                // CTR is taken unscaled, while VTR is divided by 10; for example, bytes 5 and 6 of
                // 0x00, 0x0A give VTR = 1.0.
                CTR = ((receive_buffer[3] << 8) | receive_buffer[4]);
                VTR = (float)((receive_buffer[5] << 8) | receive_buffer[6]) / 10;

                vltg_l31 = (float)((receive_buffer[17] << 8) | receive_buffer[18]) * VTR / 10;
                // Voltage is raw * VTR / 10; for example, raw 2300 with VTR 1.0 gives 230.0.
                // Results above 1000 are divided by 1000 in both branches, but exactly 1000 or
                // 10000 match neither branch and stay as they are.
                vltg_l1 = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * VTR / 10;
                if (vltg_l1 > 1000 & vltg_l1 < 10000)
                {
                    vltg_l1 /= 1000;
                }
                else if (vltg_l1 > 10000)
                {
                    vltg_l1 /= 1000;
                }
                vltg_l2 = (float)((receive_buffer[9] << 8) | receive_buffer[10]) * VTR / 10;
                if (vltg_l2 > 1000 & vltg_l2 < 10000)
                {
                    vltg_l2 /= 1000;
                }
                else if (vltg_l2 > 10000)
                {
                    vltg_l2 /= 1000;
                }
                vltg_l3 = (float)((receive_buffer[11] << 8) | receive_buffer[12]) * VTR / 10;
                if (vltg_l3 > 1000 & vltg_l3 < 10000)
                {
                    vltg_l3 /= 1000;
                }
                else if (vltg_l3 > 10000)
                {
                    vltg_l3 /= 1000;
                }
                vltg_l12 = (float)((receive_buffer[13] << 8) | receive_buffer[14]) * VTR / 10;
                if (vltg_l12 > 1000 & vltg_l12 < 10000)
                {
                    vltg_l12 /= 1000;
                }
                else if (vltg_l12 > 10000)
                {
                    vltg_l12 /= 1000;
                }
                vltg_l23 = (float)((receive_buffer[15] << 8) | receive_buffer[16]) * VTR / 10;
                if (vltg_l23 > 1000 & vltg_l23 < 10000)
                {
                    vltg_l23 /= 1000;
                }
                else if (vltg_l23 > 10000)
                {
                    vltg_l23 /= 1000;
                }
                vltg_l31 = (float)((receive_buffer[17] << 8) | receive_buffer[18]) * VTR / 10;
                if (vltg_l31 > 1000 & vltg_l31 < 10000)
                {
                    vltg_l31 /= 1000;
                }
                else if (vltg_l31 > 10000)
                {
                    vltg_l31 /= 1000;
                }

                // Current is raw * CTR / 1000; for example, raw 5000 with CTR 20 gives 100.
                akim_l1 = ((float)((receive_buffer[19] << 8) | receive_buffer[20]) * CTR / 1000);
                akim_l2 = ((float)((receive_buffer[21] << 8) | receive_buffer[22]) * CTR / 1000);
                akim_l3 = ((float)((receive_buffer[23] << 8) | receive_buffer[24]) * CTR / 1000);
                akim_toplam = (akim_l1 + akim_l2 + akim_l3);

                // Frequency is raw / 100, so raw 5000 gives 50.00; bytes 25 and 26 are skipped.
                frekans_l1 = ((float)((receive_buffer[27] << 8) | receive_buffer[28]) / 100);
                frekans_l2 = ((float)((receive_buffer[29] << 8) | receive_buffer[30]) / 100);
                frekans_l3 = ((float)((receive_buffer[31] << 8) | receive_buffer[32]) / 100);

                // The short cast makes the power factor signed; for example, raw 0xFC18 is -1000
                // and gives -1.0.
                guc_faktor1 = ((short)((receive_buffer[39] << 8) | receive_buffer[40]) / 1000f);
                guc_faktor2 = ((short)((receive_buffer[41] << 8) | receive_buffer[42]) / 1000f);
                guc_faktor3 = ((short)((receive_buffer[43] << 8) | receive_buffer[44]) / 1000f);

                // Active power is read unsigned and scaled by CTR * VTR / 1000; its total is the
                // sum of the three phases.
                aguc_l1 = ((float)((receive_buffer[47] << 8) | receive_buffer[48]) * CTR * VTR / 1000);
                aguc_l2 = ((float)((receive_buffer[49] << 8) | receive_buffer[50]) * CTR * VTR / 1000);
                aguc_l3 = ((float)((receive_buffer[51] << 8) | receive_buffer[52]) * CTR * VTR / 1000);
                aguc_toplam = (aguc_l1 + aguc_l2 + aguc_l3);

                // Reactive power goes through a short cast, so negative readings keep their sign,
                // unlike active and apparent power.
                rguc_l1 = ((float)((short)((receive_buffer[57] << 8) | receive_buffer[58])) * CTR * VTR / 1000);
                rguc_l2 = ((float)((short)((receive_buffer[59] << 8) | receive_buffer[60])) * CTR * VTR / 1000);
                rguc_l3 = ((float)((short)((receive_buffer[61] << 8) | receive_buffer[62])) * CTR * VTR / 1000);
                rguc_toplam = (rguc_l1 + rguc_l2 + rguc_l3);

                gguc_l1 = ((float)((receive_buffer[67] << 8) | receive_buffer[68]) * CTR * VTR / 1000);
                gguc_l2 = ((float)((receive_buffer[69] << 8) | receive_buffer[70]) * CTR * VTR / 1000);
                gguc_l3 = ((float)((receive_buffer[71] << 8) | receive_buffer[72]) * CTR * VTR / 1000);
                // The apparent power total comes from its own value at bytes 73 and 74, not from
                // summing the phases.
                gguc_toplam = ((float)((receive_buffer[73] << 8) | receive_buffer[74]) * CTR * VTR / 1000);

                // THD values are raw / 10 and are read from bytes 191 to 202, near the end of the
                // reply.
                thdv_l1 = ((float)((receive_buffer[191] << 8) | receive_buffer[192]) / 10);
                thdv_l2 = ((float)((receive_buffer[193] << 8) | receive_buffer[194]) / 10);
                thdv_l3 = ((float)((receive_buffer[195] << 8) | receive_buffer[196]) / 10);
                thdi_l1 = ((float)((receive_buffer[197] << 8) | receive_buffer[198]) / 10);
                thdi_l2 = ((float)((receive_buffer[199] << 8) | receive_buffer[200]) / 10);
                thdi_l3 = ((float)((receive_buffer[201] << 8) | receive_buffer[202]) / 10);


                // The record is stamped with the local PC time when it is decoded, not with a time
                // from the meter.
                DateTime date = DateTime.Now;
                GucLogLayer guc = new GucLogLayer();
                GucLogModel gucModel = new GucLogModel();

                gucModel.Tarih = date;
                gucModel.ModbusID = Convert.ToInt32(settings.ModbusID);
                // CihazID 1 is the same id that btn_bilgOku_Click uses to read the records back.
                gucModel.CihazID = 1;
                gucModel.Gerilim_L1 = Convert.ToSingle(vltg_l1);
                gucModel.Gerilim_L2 = Convert.ToSingle(vltg_l2);
                gucModel.Gerilim_L3 = Convert.ToSingle(vltg_l3);
                gucModel.Akim_L1 = Convert.ToSingle(akim_l1);
                gucModel.Akim_L2 = Convert.ToSingle(akim_l2);
                gucModel.Akim_L3 = Convert.ToSingle(akim_l3);
                gucModel.Akim_Toplam = Convert.ToSingle(akim_toplam);
                gucModel.Gerilim_L12 = Convert.ToSingle(vltg_l12);
                gucModel.Gerilim_L23 = Convert.ToSingle(vltg_l23);
                gucModel.Gerilim_L31 = Convert.ToSingle(vltg_l31);
                gucModel.Aktif_Guc_L1 = Convert.ToSingle(aguc_l1);
                gucModel.Aktif_Guc_L2 = Convert.ToSingle(aguc_l2);
                gucModel.Aktif_Guc_L3 = Convert.ToSingle(aguc_l3);
                gucModel.Aktif_Guc_Toplam = Convert.ToSingle(aguc_toplam);
                gucModel.Reaktif_Guc_L1 = Convert.ToSingle(rguc_l1);
                gucModel.Reaktif_Guc_L2 = Convert.ToSingle(rguc_l2);
                gucModel.Reaktif_Guc_L3 = Convert.ToSingle(rguc_l3);
                gucModel.Reaktif_Guc_Toplam = Convert.ToSingle(rguc_toplam);
                gucModel.Gorunur_Guc_L1 = Convert.ToSingle(gguc_l1);
                gucModel.Gorunur_Guc_L2 = Convert.ToSingle(gguc_l2);
                gucModel.Gorunur_Guc_L3 = Convert.ToSingle(gguc_l3);
                gucModel.Gorunur_Guc_Toplam = Convert.ToSingle(gguc_toplam);
                gucModel.Frekans_L1 = Convert.ToSingle(frekans_l1);
                gucModel.Frekans_L2 = Convert.ToSingle(frekans_l2);
                gucModel.Frekans_L3 = Convert.ToSingle(frekans_l3);
                gucModel.THDV_L1 = Convert.ToSingle(thdv_l1);
                gucModel.THDV_L2 = Convert.ToSingle(thdv_l2);
                gucModel.THDV_L3 = Convert.ToSingle(thdv_l3);
                gucModel.THDI_L1 = Convert.ToSingle(thdi_l1);
                gucModel.THDI_L2 = Convert.ToSingle(thdi_l2);
                gucModel.THDI_L3 = Convert.ToSingle(thdi_l3);

                gucModel.CTR = Convert.ToSingle(CTR);
                gucModel.VTR = Convert.ToSingle(VTR);

                gucModel.Power_Faktor_L1 = Convert.ToSingle(guc_faktor1);
                gucModel.Power_Faktor_L2 = Convert.ToSingle(guc_faktor2);
                gucModel.Power_Faktor_L3 = Convert.ToSingle(guc_faktor3);

                // Saves the record through GucLogLayer.
                bool guc_kontrol = guc.GucLogKaydet(gucModel);
            }
            catch { }
        }
    }
}
