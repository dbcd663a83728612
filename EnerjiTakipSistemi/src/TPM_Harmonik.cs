/*
 * Zeroes measurement rows of the form's harmonic grid and keeps the network link to the device
 * open, with status-strip labels showing the state of that link. Each of the five *_Datagrid
 * methods writes the integer 0 into cells 1 through 62 of one fixed row of dtHarmonik: rows 4, 5,
 * 6, 7 and 8 in turn. Ethernet uses the shared settings object (host, port, timeout and the
 * TcpClient itself) together with the remoteHost field. It either builds and connects a new client
 * and sets toolBaglanti from the outcome, or closes the current client when the configured host
 * now resolves to other addresses. Haberlesiyor and Haberlesmiyor both make toolVeriAl visible
 * again, which matters because the failed-connect path in Ethernet hides it.
 */
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        /// <summary>
        /// Clears row 4 of dtHarmonik by setting cells 1 to 62 to the boxed integer 0, one cell at
        /// a time, and leaves cell 0 as it is. The grid must already have at least 5 rows and 63
        /// columns. Otherwise the first out-of-range index throws ArgumentOutOfRangeException,
        /// nothing here catches it, and any cells set before that point stay zeroed. DataGridView
        /// raises CellValueChanged for a programmatic Value change, so a handler on that event can
        /// run for each of these writes.
        /// </summary>
        private void Akim_L2_Datagrid()
        {
            // Values are stored as int, not string or double. Code that reads these cells back and
            // casts Value must allow for an int here, and how the 0 is shown depends on each
            // cell's style.
            dtHarmonik.Rows[4].Cells[1].Value = 0;
            dtHarmonik.Rows[4].Cells[2].Value = 0;
            dtHarmonik.Rows[4].Cells[3].Value = 0;
            dtHarmonik.Rows[4].Cells[4].Value = 0;
            dtHarmonik.Rows[4].Cells[5].Value = 0;
            dtHarmonik.Rows[4].Cells[6].Value = 0;
            dtHarmonik.Rows[4].Cells[7].Value = 0;
            dtHarmonik.Rows[4].Cells[8].Value = 0;
            dtHarmonik.Rows[4].Cells[9].Value = 0;
            dtHarmonik.Rows[4].Cells[10].Value = 0;
            dtHarmonik.Rows[4].Cells[11].Value = 0;
            dtHarmonik.Rows[4].Cells[12].Value = 0;
            dtHarmonik.Rows[4].Cells[13].Value = 0;
            dtHarmonik.Rows[4].Cells[14].Value = 0;
            dtHarmonik.Rows[4].Cells[15].Value = 0;
            dtHarmonik.Rows[4].Cells[16].Value = 0;
            dtHarmonik.Rows[4].Cells[17].Value = 0;
            dtHarmonik.Rows[4].Cells[18].Value = 0;
            dtHarmonik.Rows[4].Cells[19].Value = 0;
            dtHarmonik.Rows[4].Cells[20].Value = 0;
            dtHarmonik.Rows[4].Cells[21].Value = 0;
            dtHarmonik.Rows[4].Cells[22].Value = 0;
            dtHarmonik.Rows[4].Cells[23].Value = 0;
            dtHarmonik.Rows[4].Cells[24].Value = 0;
            dtHarmonik.Rows[4].Cells[25].Value = 0;
            dtHarmonik.Rows[4].Cells[26].Value = 0;
            dtHarmonik.Rows[4].Cells[27].Value = 0;
            dtHarmonik.Rows[4].Cells[28].Value = 0;
            dtHarmonik.Rows[4].Cells[29].Value = 0;
            dtHarmonik.Rows[4].Cells[30].Value = 0;
            dtHarmonik.Rows[4].Cells[31].Value = 0;
            dtHarmonik.Rows[4].Cells[32].Value = 0;
            dtHarmonik.Rows[4].Cells[33].Value = 0;
            dtHarmonik.Rows[4].Cells[34].Value = 0;
            dtHarmonik.Rows[4].Cells[35].Value = 0;
            dtHarmonik.Rows[4].Cells[36].Value = 0;
            dtHarmonik.Rows[4].Cells[37].Value = 0;
            dtHarmonik.Rows[4].Cells[38].Value = 0;
            dtHarmonik.Rows[4].Cells[39].Value = 0;
            dtHarmonik.Rows[4].Cells[40].Value = 0;
            dtHarmonik.Rows[4].Cells[41].Value = 0;
            dtHarmonik.Rows[4].Cells[42].Value = 0;
            dtHarmonik.Rows[4].Cells[43].Value = 0;
            dtHarmonik.Rows[4].Cells[44].Value = 0;
            dtHarmonik.Rows[4].Cells[45].Value = 0;
            dtHarmonik.Rows[4].Cells[46].Value = 0;
            dtHarmonik.Rows[4].Cells[47].Value = 0;
            dtHarmonik.Rows[4].Cells[48].Value = 0;
            dtHarmonik.Rows[4].Cells[49].Value = 0;
            dtHarmonik.Rows[4].Cells[50].Value = 0;
            dtHarmonik.Rows[4].Cells[51].Value = 0;
            dtHarmonik.Rows[4].Cells[52].Value = 0;
            dtHarmonik.Rows[4].Cells[53].Value = 0;
            dtHarmonik.Rows[4].Cells[54].Value = 0;
            dtHarmonik.Rows[4].Cells[55].Value = 0;
            dtHarmonik.Rows[4].Cells[56].Value = 0;
            dtHarmonik.Rows[4].Cells[57].Value = 0;
            dtHarmonik.Rows[4].Cells[58].Value = 0;
            dtHarmonik.Rows[4].Cells[59].Value = 0;
            dtHarmonik.Rows[4].Cells[60].Value = 0;
            dtHarmonik.Rows[4].Cells[61].Value = 0;
            dtHarmonik.Rows[4].Cells[62].Value = 0;
        }

        /// <summary>
        /// Same pattern as the row-4 method, but for row 5: cells 1 to 62 get the integer 0 and
        /// cell 0 is kept. The grid needs at least 6 rows and 63 columns for every index to be
        /// valid.
        /// </summary>
        private void Akim_L3_Datagrid()
        {
            // Row index 5 is fixed in the code. Inserting or removing grid rows above it moves the
            // row this method clears.
            dtHarmonik.Rows[5].Cells[1].Value = 0;
            dtHarmonik.Rows[5].Cells[2].Value = 0;
            dtHarmonik.Rows[5].Cells[3].Value = 0;
            dtHarmonik.Rows[5].Cells[4].Value = 0;
            dtHarmonik.Rows[5].Cells[5].Value = 0;
            dtHarmonik.Rows[5].Cells[6].Value = 0;
            dtHarmonik.Rows[5].Cells[7].Value = 0;
            dtHarmonik.Rows[5].Cells[8].Value = 0;
            dtHarmonik.Rows[5].Cells[9].Value = 0;
            dtHarmonik.Rows[5].Cells[10].Value = 0;
            dtHarmonik.Rows[5].Cells[11].Value = 0;
            dtHarmonik.Rows[5].Cells[12].Value = 0;
            dtHarmonik.Rows[5].Cells[13].Value = 0;
            dtHarmonik.Rows[5].Cells[14].Value = 0;
            dtHarmonik.Rows[5].Cells[15].Value = 0;
            dtHarmonik.Rows[5].Cells[16].Value = 0;
            dtHarmonik.Rows[5].Cells[17].Value = 0;
            dtHarmonik.Rows[5].Cells[18].Value = 0;
            dtHarmonik.Rows[5].Cells[19].Value = 0;
            dtHarmonik.Rows[5].Cells[20].Value = 0;
            dtHarmonik.Rows[5].Cells[21].Value = 0;
            dtHarmonik.Rows[5].Cells[22].Value = 0;
            dtHarmonik.Rows[5].Cells[23].Value = 0;
            dtHarmonik.Rows[5].Cells[24].Value = 0;
            dtHarmonik.Rows[5].Cells[25].Value = 0;
            dtHarmonik.Rows[5].Cells[26].Value = 0;
            dtHarmonik.Rows[5].Cells[27].Value = 0;
            dtHarmonik.Rows[5].Cells[28].Value = 0;
            dtHarmonik.Rows[5].Cells[29].Value = 0;
            dtHarmonik.Rows[5].Cells[30].Value = 0;
            dtHarmonik.Rows[5].Cells[31].Value = 0;
            dtHarmonik.Rows[5].Cells[32].Value = 0;
            dtHarmonik.Rows[5].Cells[33].Value = 0;
            dtHarmonik.Rows[5].Cells[34].Value = 0;
            dtHarmonik.Rows[5].Cells[35].Value = 0;
            dtHarmonik.Rows[5].Cells[36].Value = 0;
            dtHarmonik.Rows[5].Cells[37].Value = 0;
            dtHarmonik.Rows[5].Cells[38].Value = 0;
            dtHarmonik.Rows[5].Cells[39].Value = 0;
            dtHarmonik.Rows[5].Cells[40].Value = 0;
            dtHarmonik.Rows[5].Cells[41].Value = 0;
            dtHarmonik.Rows[5].Cells[42].Value = 0;
            dtHarmonik.Rows[5].Cells[43].Value = 0;
            dtHarmonik.Rows[5].Cells[44].Value = 0;
            dtHarmonik.Rows[5].Cells[45].Value = 0;
            dtHarmonik.Rows[5].Cells[46].Value = 0;
            dtHarmonik.Rows[5].Cells[47].Value = 0;
            dtHarmonik.Rows[5].Cells[48].Value = 0;
            dtHarmonik.Rows[5].Cells[49].Value = 0;
            dtHarmonik.Rows[5].Cells[50].Value = 0;
            dtHarmonik.Rows[5].Cells[51].Value = 0;
            dtHarmonik.Rows[5].Cells[52].Value = 0;
            dtHarmonik.Rows[5].Cells[53].Value = 0;
            dtHarmonik.Rows[5].Cells[54].Value = 0;
            dtHarmonik.Rows[5].Cells[55].Value = 0;
            dtHarmonik.Rows[5].Cells[56].Value = 0;
            dtHarmonik.Rows[5].Cells[57].Value = 0;
            dtHarmonik.Rows[5].Cells[58].Value = 0;
            dtHarmonik.Rows[5].Cells[59].Value = 0;
            dtHarmonik.Rows[5].Cells[60].Value = 0;
            dtHarmonik.Rows[5].Cells[61].Value = 0;
            dtHarmonik.Rows[5].Cells[62].Value = 0;
        }

        /// <summary>
        /// Clears row 6 the same way, setting cells 1 to 62 to integer 0. It needs at least 7 rows
        /// and 63 columns.
        /// </summary>
        private void Gerilim_L12_Datagrid()
        {
            // Each assignment is a separate cell write, so a grid with fewer columns fails partway
            // through the row. For example, with 40 columns, cells 1 to 39 are zeroed and then the
            // write to cell 40 throws.
            dtHarmonik.Rows[6].Cells[1].Value = 0;
            dtHarmonik.Rows[6].Cells[2].Value = 0;
            dtHarmonik.Rows[6].Cells[3].Value = 0;
            dtHarmonik.Rows[6].Cells[4].Value = 0;
            dtHarmonik.Rows[6].Cells[5].Value = 0;
            dtHarmonik.Rows[6].Cells[6].Value = 0;
            dtHarmonik.Rows[6].Cells[7].Value = 0;
            dtHarmonik.Rows[6].Cells[8].Value = 0;
            dtHarmonik.Rows[6].Cells[9].Value = 0;
            dtHarmonik.Rows[6].Cells[10].Value = 0;
            dtHarmonik.Rows[6].Cells[11].Value = 0;
            dtHarmonik.Rows[6].Cells[12].Value = 0;
            dtHarmonik.Rows[6].Cells[13].Value = 0;
            dtHarmonik.Rows[6].Cells[14].Value = 0;
            dtHarmonik.Rows[6].Cells[15].Value = 0;
            dtHarmonik.Rows[6].Cells[16].Value = 0;
            dtHarmonik.Rows[6].Cells[17].Value = 0;
            dtHarmonik.Rows[6].Cells[18].Value = 0;
            dtHarmonik.Rows[6].Cells[19].Value = 0;
            dtHarmonik.Rows[6].Cells[20].Value = 0;
            dtHarmonik.Rows[6].Cells[21].Value = 0;
            dtHarmonik.Rows[6].Cells[22].Value = 0;
            dtHarmonik.Rows[6].Cells[23].Value = 0;
            dtHarmonik.Rows[6].Cells[24].Value = 0;
            dtHarmonik.Rows[6].Cells[25].Value = 0;
            dtHarmonik.Rows[6].Cells[26].Value = 0;
            dtHarmonik.Rows[6].Cells[27].Value = 0;
            dtHarmonik.Rows[6].Cells[28].Value = 0;
            dtHarmonik.Rows[6].Cells[29].Value = 0;
            dtHarmonik.Rows[6].Cells[30].Value = 0;
            dtHarmonik.Rows[6].Cells[31].Value = 0;
            dtHarmonik.Rows[6].Cells[32].Value = 0;
            dtHarmonik.Rows[6].Cells[33].Value = 0;
            dtHarmonik.Rows[6].Cells[34].Value = 0;
            dtHarmonik.Rows[6].Cells[35].Value = 0;
            dtHarmonik.Rows[6].Cells[36].Value = 0;
            dtHarmonik.Rows[6].Cells[37].Value = 0;
            dtHarmonik.Rows[6].Cells[38].Value = 0;
            dtHarmonik.Rows[6].Cells[39].Value = 0;
            dtHarmonik.Rows[6].Cells[40].Value = 0;
            dtHarmonik.Rows[6].Cells[41].Value = 0;
            dtHarmonik.Rows[6].Cells[42].Value = 0;
            dtHarmonik.Rows[6].Cells[43].Value = 0;
            dtHarmonik.Rows[6].Cells[44].Value = 0;
            dtHarmonik.Rows[6].Cells[45].Value = 0;
            dtHarmonik.Rows[6].Cells[46].Value = 0;
            dtHarmonik.Rows[6].Cells[47].Value = 0;
            dtHarmonik.Rows[6].Cells[48].Value = 0;
            dtHarmonik.Rows[6].Cells[49].Value = 0;
            dtHarmonik.Rows[6].Cells[50].Value = 0;
            dtHarmonik.Rows[6].Cells[51].Value = 0;
            dtHarmonik.Rows[6].Cells[52].Value = 0;
            dtHarmonik.Rows[6].Cells[53].Value = 0;
            dtHarmonik.Rows[6].Cells[54].Value = 0;
            dtHarmonik.Rows[6].Cells[55].Value = 0;
            dtHarmonik.Rows[6].Cells[56].Value = 0;
            dtHarmonik.Rows[6].Cells[57].Value = 0;
            dtHarmonik.Rows[6].Cells[58].Value = 0;
            dtHarmonik.Rows[6].Cells[59].Value = 0;
            dtHarmonik.Rows[6].Cells[60].Value = 0;
            dtHarmonik.Rows[6].Cells[61].Value = 0;
            dtHarmonik.Rows[6].Cells[62].Value = 0;
        }

        /// <summary>
        /// Clears row 7, setting cells 1 to 62 to integer 0. It needs at least 8 rows and 63
        /// columns.
        /// </summary>
        private void Gerilim_L23_Datagrid()
        {
            // Like the other row methods, this writes constants only and reads no measurement
            // data. Calling it again simply writes zeros again.
            dtHarmonik.Rows[7].Cells[1].Value = 0;
            dtHarmonik.Rows[7].Cells[2].Value = 0;
            dtHarmonik.Rows[7].Cells[3].Value = 0;
            dtHarmonik.Rows[7].Cells[4].Value = 0;
            dtHarmonik.Rows[7].Cells[5].Value = 0;
            dtHarmonik.Rows[7].Cells[6].Value = 0;
            dtHarmonik.Rows[7].Cells[7].Value = 0;
            dtHarmonik.Rows[7].Cells[8].Value = 0;
            dtHarmonik.Rows[7].Cells[9].Value = 0;
            dtHarmonik.Rows[7].Cells[10].Value = 0;
            dtHarmonik.Rows[7].Cells[11].Value = 0;
            dtHarmonik.Rows[7].Cells[12].Value = 0;
            dtHarmonik.Rows[7].Cells[13].Value = 0;
            dtHarmonik.Rows[7].Cells[14].Value = 0;
            dtHarmonik.Rows[7].Cells[15].Value = 0;
            dtHarmonik.Rows[7].Cells[16].Value = 0;
            dtHarmonik.Rows[7].Cells[17].Value = 0;
            dtHarmonik.Rows[7].Cells[18].Value = 0;
            dtHarmonik.Rows[7].Cells[19].Value = 0;
            dtHarmonik.Rows[7].Cells[20].Value = 0;
            dtHarmonik.Rows[7].Cells[21].Value = 0;
            dtHarmonik.Rows[7].Cells[22].Value = 0;
            dtHarmonik.Rows[7].Cells[23].Value = 0;
            dtHarmonik.Rows[7].Cells[24].Value = 0;
            dtHarmonik.Rows[7].Cells[25].Value = 0;
            dtHarmonik.Rows[7].Cells[26].Value = 0;
            dtHarmonik.Rows[7].Cells[27].Value = 0;
            dtHarmonik.Rows[7].Cells[28].Value = 0;
            dtHarmonik.Rows[7].Cells[29].Value = 0;
            dtHarmonik.Rows[7].Cells[30].Value = 0;
            dtHarmonik.Rows[7].Cells[31].Value = 0;
            dtHarmonik.Rows[7].Cells[32].Value = 0;
            dtHarmonik.Rows[7].Cells[33].Value = 0;
            dtHarmonik.Rows[7].Cells[34].Value = 0;
            dtHarmonik.Rows[7].Cells[35].Value = 0;
            dtHarmonik.Rows[7].Cells[36].Value = 0;
            dtHarmonik.Rows[7].Cells[37].Value = 0;
            dtHarmonik.Rows[7].Cells[38].Value = 0;
            dtHarmonik.Rows[7].Cells[39].Value = 0;
            dtHarmonik.Rows[7].Cells[40].Value = 0;
            dtHarmonik.Rows[7].Cells[41].Value = 0;
            dtHarmonik.Rows[7].Cells[42].Value = 0;
            dtHarmonik.Rows[7].Cells[43].Value = 0;
            dtHarmonik.Rows[7].Cells[44].Value = 0;
            dtHarmonik.Rows[7].Cells[45].Value = 0;
            dtHarmonik.Rows[7].Cells[46].Value = 0;
            dtHarmonik.Rows[7].Cells[47].Value = 0;
            dtHarmonik.Rows[7].Cells[48].Value = 0;
            dtHarmonik.Rows[7].Cells[49].Value = 0;
            dtHarmonik.Rows[7].Cells[50].Value = 0;
            dtHarmonik.Rows[7].Cells[51].Value = 0;
            dtHarmonik.Rows[7].Cells[52].Value = 0;
            dtHarmonik.Rows[7].Cells[53].Value = 0;
            dtHarmonik.Rows[7].Cells[54].Value = 0;
            dtHarmonik.Rows[7].Cells[55].Value = 0;
            dtHarmonik.Rows[7].Cells[56].Value = 0;
            dtHarmonik.Rows[7].Cells[57].Value = 0;
            dtHarmonik.Rows[7].Cells[58].Value = 0;
            dtHarmonik.Rows[7].Cells[59].Value = 0;
            dtHarmonik.Rows[7].Cells[60].Value = 0;
            dtHarmonik.Rows[7].Cells[61].Value = 0;
            dtHarmonik.Rows[7].Cells[62].Value = 0;

        }

        /// <summary>
        /// Clears row 8, the highest row index these methods touch, so calling all five needs a
        /// grid of at least 9 rows and 63 columns.
        /// </summary>
        private void Gerilim_L31_Datagrid()
        {
            // Cell 0 of rows 4 through 8 is never written by any of the five methods, so whatever
            // that column holds survives a clear.
            dtHarmonik.Rows[8].Cells[1].Value = 0;
            dtHarmonik.Rows[8].Cells[2].Value = 0;
            dtHarmonik.Rows[8].Cells[3].Value = 0;
            dtHarmonik.Rows[8].Cells[4].Value = 0;
            dtHarmonik.Rows[8].Cells[5].Value = 0;
            dtHarmonik.Rows[8].Cells[6].Value = 0;
            dtHarmonik.Rows[8].Cells[7].Value = 0;
            dtHarmonik.Rows[8].Cells[8].Value = 0;
            dtHarmonik.Rows[8].Cells[9].Value = 0;
            dtHarmonik.Rows[8].Cells[10].Value = 0;
            dtHarmonik.Rows[8].Cells[11].Value = 0;
            dtHarmonik.Rows[8].Cells[12].Value = 0;
            dtHarmonik.Rows[8].Cells[13].Value = 0;
            dtHarmonik.Rows[8].Cells[14].Value = 0;
            dtHarmonik.Rows[8].Cells[15].Value = 0;
            dtHarmonik.Rows[8].Cells[16].Value = 0;
            dtHarmonik.Rows[8].Cells[17].Value = 0;
            dtHarmonik.Rows[8].Cells[18].Value = 0;
            dtHarmonik.Rows[8].Cells[19].Value = 0;
            dtHarmonik.Rows[8].Cells[20].Value = 0;
            dtHarmonik.Rows[8].Cells[21].Value = 0;
            dtHarmonik.Rows[8].Cells[22].Value = 0;
            dtHarmonik.Rows[8].Cells[23].Value = 0;
            dtHarmonik.Rows[8].Cells[24].Value = 0;
            dtHarmonik.Rows[8].Cells[25].Value = 0;
            dtHarmonik.Rows[8].Cells[26].Value = 0;
            dtHarmonik.Rows[8].Cells[27].Value = 0;
            dtHarmonik.Rows[8].Cells[28].Value = 0;
            dtHarmonik.Rows[8].Cells[29].Value = 0;
            dtHarmonik.Rows[8].Cells[30].Value = 0;
            dtHarmonik.Rows[8].Cells[31].Value = 0;
            dtHarmonik.Rows[8].Cells[32].Value = 0;
            dtHarmonik.Rows[8].Cells[33].Value = 0;
            dtHarmonik.Rows[8].Cells[34].Value = 0;
            dtHarmonik.Rows[8].Cells[35].Value = 0;
            dtHarmonik.Rows[8].Cells[36].Value = 0;
            dtHarmonik.Rows[8].Cells[37].Value = 0;
            dtHarmonik.Rows[8].Cells[38].Value = 0;
            dtHarmonik.Rows[8].Cells[39].Value = 0;
            dtHarmonik.Rows[8].Cells[40].Value = 0;
            dtHarmonik.Rows[8].Cells[41].Value = 0;
            dtHarmonik.Rows[8].Cells[42].Value = 0;
            dtHarmonik.Rows[8].Cells[43].Value = 0;
            dtHarmonik.Rows[8].Cells[44].Value = 0;
            dtHarmonik.Rows[8].Cells[45].Value = 0;
            dtHarmonik.Rows[8].Cells[46].Value = 0;
            dtHarmonik.Rows[8].Cells[47].Value = 0;
            dtHarmonik.Rows[8].Cells[48].Value = 0;
            dtHarmonik.Rows[8].Cells[49].Value = 0;
            dtHarmonik.Rows[8].Cells[50].Value = 0;
            dtHarmonik.Rows[8].Cells[51].Value = 0;
            dtHarmonik.Rows[8].Cells[52].Value = 0;
            dtHarmonik.Rows[8].Cells[53].Value = 0;
            dtHarmonik.Rows[8].Cells[54].Value = 0;
            dtHarmonik.Rows[8].Cells[55].Value = 0;
            dtHarmonik.Rows[8].Cells[56].Value = 0;
            dtHarmonik.Rows[8].Cells[57].Value = 0;
            dtHarmonik.Rows[8].Cells[58].Value = 0;
            dtHarmonik.Rows[8].Cells[59].Value = 0;
            dtHarmonik.Rows[8].Cells[60].Value = 0;
            dtHarmonik.Rows[8].Cells[61].Value = 0;
            dtHarmonik.Rows[8].Cells[62].Value = 0;

        }

        /* DATAGRID FONKSİYONU FINISH */

        /* Ethernet FONKSİYONU START*/

        private void Ethernet()
        {
            // Every exception in the connect and compare logic is swallowed by the empty catch
            // below. A DNS failure, a non-numeric timeout or port, or a refused connection
            // therefore only ends the call, and the status labels keep their last state unless the
            // code reached its own failure branch first.
            try
            {
                // Builds a new connection when no host has been resolved yet, when the client has
                // no underlying socket, or when it reports not connected. If the first test is
                // true, the later tests are not evaluated.
                if ((remoteHost == null || settings.client.Client == null) || !settings.client.Connected)
                {
                    // A fresh IPv4 TcpClient is made for each attempt and stored back into the
                    // shared settings object. Other code that reads settings.client sees this new
                    // instance from here on.
                    settings.client = new System.Net.Sockets.TcpClient(System.Net.Sockets.AddressFamily.InterNetwork);
                    // The resolved addresses are kept in remoteHost. Later calls compare them with
                    // a new lookup to notice that the configured host now resolves to other
                    // addresses.
                    remoteHost = System.Net.Dns.GetHostAddresses(settings.ETHID.ToString());
                    // ETHTimeout is converted to an int count of milliseconds and applied as both
                    // send and receive timeout. A value that cannot be converted throws here,
                    // before any connect attempt.
                    settings.client.ReceiveTimeout = System.Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = System.Convert.ToInt32(settings.ETHTimeout);
                    // The receive timeout is also set directly on the underlying Socket, in
                    // addition to the TcpClient property set just above.
                    settings.client.Client.ReceiveTimeout = System.Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;
                    // The port goes through Convert.ToInt16, so only values up to 32767 parse. For
                    // example, "5000" becomes 5000, while "40000" throws OverflowException, which
                    // the empty catch swallows, so no connect is attempted. The client is passed
                    // as the async state for ConnectCallback.
                    System.IAsyncResult result = settings.client.BeginConnect(remoteHost, System.Convert.ToInt16(settings.ETHPORT.ToString()), new System.AsyncCallback(ConnectCallback), settings.client);
                    // Blocks the calling thread for up to 15000 ms, whatever ETHTimeout says. True
                    // means the connect attempt finished within that time and connected. False
                    // means it failed or was still pending when the wait ended.
                    bool baglanti = result.AsyncWaitHandle.WaitOne(15000, true) && settings.client.Connected;

                    // A successful connect within the wait marks toolBaglanti as connected through
                    // ClBaglantiDurum.BaglantiVar.
                    if (baglanti)
                    {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }
                    else if (!baglanti)
                    {
                        // On failure or timeout, toolBaglanti is marked as not connected and the
                        // data-status label is hidden. It stays hidden until Haberlesiyor or
                        // Haberlesmiyor makes it visible again.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
                else if (!System.Linq.Enumerable.SequenceEqual(remoteHost, System.Net.Dns.GetHostAddresses(settings.ETHID.ToString())))
                {
                    // Reached only when a host was resolved before and the client is still
                    // connected. The host is resolved again, and the two address arrays are
                    // compared element by element, in order. Any difference, including the same
                    // addresses returned in another order, closes the client. remoteHost is not
                    // updated here, and this call does not reconnect.
                    settings.client.Close();
                }
            }
            catch { }
            
        }

        #region Haberleşiyor Haberleşmiyor
        /* Ethernet FONKSİYONU FINISH*/

        private void Haberlesiyor()
        {
            // Visible is set first because the failed-connect path in Ethernet hides this label.
            // The text comes from Lang.LangTur, so it follows the selected language resources, and
            // the image and green colour mark the receiving state.
            toolVeriAl.Visible = true;
            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
        }

        private void Haberlesmiyor()
        {
            // Mirrors Haberlesiyor on the same label but shows the failure text from Lang.LangTur,
            // the close_button image and red text. Because both methods set all four properties,
            // whichever one ran last fully decides how the label looks.
            toolVeriAl.Visible = true;
            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
            toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
            toolVeriAl.ForeColor = System.Drawing.Color.Red;
        }
        #endregion Haberleşiyor Haberleşmiyor
    }

}
