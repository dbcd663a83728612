/*
 * Polls a meter with 8-byte request frames and checked replies, over a serial port or a TCP socket
 * chosen from settings, and writes the decoded readings into the dtHarmonik grid. HarmonikLoad
 * first sends one request whose reply yields six values for the TPM-05 model, or nine for any
 * other model, each a 16-bit word divided by 100. Each nonzero value then gets a second request
 * whose reply fills that value's grid row with 60 more readings. A zero value, a reply that fails
 * the id, function or CRC test, or an exception sends the row to its *_Datagrid helper instead.
 * The fields receive_buffer, global_length and stream carry bytes and the connection between
 * steps, and tabHarmonik stays disabled for the whole pass.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using EnerjiTakip.BLL;

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        #region Harmonik

        /// <summary>
        /// Runs one complete pass on the calling thread, and every request waits 500 ms before its
        /// reply is read. Over serial, a model other than TPM-05 with all nine values nonzero makes
        /// ten requests: 10 × 500 ms = 5 s of sleeping. Over TCP the first request sleeps twice, so
        /// the same case costs 1 s + 9 × 0.5 s = 5.5 s, plus any read timeouts. The TPM-05 takes
        /// 3.5 s on serial or 4 s on TCP. Rows 0-5, or 0-8, are written in column 1 and in columns
        /// 3 to 62.
        /// </summary>
        private void HarmonikLoad()
        {
            // The tab stays disabled until the closing lines of the method. The conversions just
            // below run outside every try block, so an exception from them leaves the method with
            // the tab still disabled and skips those closing lines.
            tabHarmonik.Enabled = false;
            // Zeroing the id and function bytes keeps an old reply from passing the next check. If
            // a serial read returns nothing, byte 0 is 0 and, for any nonzero modbus_ID, the id
            // test fails first. The && then stops before the CRC bytes at global_length - 2 are
            // indexed.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length holds how many bytes the last serial read requested, and it is the
            // range cleared before the next read. Starting it at 0 makes the first clear of the
            // pass do nothing, which is why bytes 0 and 1 are zeroed directly above.
            global_length = 0;
            // Convert.ToByte throws OverflowException for a value outside 0-255, and no try block
            // surrounds this line, so such a value ends the method here.
            byte modbus_ID = System.Convert.ToByte(settings.ModbusID);


            // Shared request frame: Register.RegisterIslem fills it before each send, and every
            // Write sends all 8 of its bytes, so one array serves every request of the pass.
            byte[] buffer = new byte[8];
            string MyIP = settings.ETHID;
            // Convert.ToInt16 limits the port to 32767; a larger value throws OverflowException
            // here, outside any try. A PortNo of 0 together with an empty IP is what selects
            // serial mode below.
            int PortNo = System.Convert.ToInt16(settings.ETHPORT);
            // Timeout is used only on the TCP path, where it becomes NetworkStream.ReadTimeout in
            // milliseconds; the serial path never reads it.
            int Timeout = System.Convert.ToInt32(settings.ETHTimeout);

            // The non-short-circuit & evaluates both comparisons but gives the same result as &&
            // here. An empty IP with port 0 selects serial, and both set selects TCP. An IP
            // without a port, or a port without an IP, matches neither branch, so nothing is sent
            // and no row is reset.
            if (MyIP == "" & PortNo == 0)
            {
                try
                {
                    // Port parameters are copied from settings only when the port is found closed.
                    // While it stays open, changed settings are not applied to it.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // If Open throws, for example because the named port does not exist or is
                        // in use, control goes to the outer catch. That catch resets every row of
                        // the model without sending anything.
                        settings.comport.Open();
                    }

                    // Wraps both model branches. Each exchange below has its own catch, so this
                    // catch sees only exceptions thrown outside those blocks, such as one from a
                    // *_Datagrid call made inside a catch or an else branch.
                    try
                    {
                        // These locals start at 0 and change only when the first reply passes its
                        // check. A value still at 0 afterwards means its row is never polled. The
                        // L12, L23 and L31 values are filled only by models other than TPM-05.
                        float V_Gerilim_L1=0;
                        float V_Gerilim_L2=0;
                        float V_Gerilim_L3=0;
                        float V_Akim_L1=0;
                        float V_Akim_L2=0;
                        float V_Akim_L3=0;
                        float V_Gerilim_L12=0;
                        float V_Gerilim_L23=0;
                        float V_Gerilim_L31=0;
                        // The comparison is exact and case-sensitive. "TPM-05" selects six rows,
                        // and any other Model text, null included, selects the nine-row branch
                        // with its different first request.
                        if (Model == "TPM-05")
                        {
                            try
                            {
                                // First exchange for the TPM-05. Its reply supplies the six values
                                // that decide which of rows 0 to 5 are polled next. Its arguments
                                // differ from the nine-row branch's first request in the two bytes
                                // 0x0F, 0xF0 versus 0x07, 0xD0, and in the last argument, 0x0A
                                // versus 0x0C.
                                Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x0F, 0xF0, 0, 0x0A);

                                // If the port is not open at this point, nothing is sent and the
                                // six values stay 0, so every row is reset below without any
                                // traffic.
                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(buffer, 0, buffer.Length);
                                    // The fixed 500 ms pause gives the meter time to answer before
                                    // BytesToRead is sampled. The read below takes only the bytes
                                    // that have arrived by then.
                                    Thread.Sleep(500);
                                    // Clears just the span the previous read filled; global_length
                                    // still holds that count at this point.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Math.Min keeps the read within receive_buffer. Example: 25
                                    // waiting bytes give global_length 25. If more bytes are
                                    // waiting than the array holds, only receive_buffer.Length
                                    // bytes are requested.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);

                                    // The CRC covers every byte except the last two, which hold
                                    // the received CRC. For a 25-byte reply, bytes 0-22 go to
                                    // crc16, and bytes 23 and 24 are compared below.
                                    int result = Register.crc16(receive_buffer, (global_length - 2));
                                    // BitConverter.GetBytes(int) returns four bytes in machine
                                    // order. On a little-endian machine, index 0 is bits 0-7 of
                                    // result and index 1 is bits 8-15; indexes 2 and 3 are not
                                    // used.
                                    byte[] crc_hesap = BitConverter.GetBytes(result);

                                    // A reply passes only if byte 0 echoes modbus_ID, byte 1 is
                                    // 0x03, the second-to-last byte equals crc_hesap[1] and the
                                    // last byte equals crc_hesap[0]. Example on a little-endian
                                    // machine: result 0x1234 requires the frame to end 0x12, 0x34.
                                    // The id is tested first, so a zeroed buffer fails before the
                                    // CRC positions are indexed.
                                    if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                    (receive_buffer[(global_length - 2)] == crc_hesap[1]) && (receive_buffer[(global_length - 1)] == crc_hesap[0]))
                                    {
                                        // Haberlesiyor follows every reply that passes and
                                        // Haberlesmiyor every one that fails. Across a pass, the
                                        // last checked reply therefore decides which of the two
                                        // ran last.
                                        Haberlesiyor();
                                        // Each reading is a big-endian 16-bit word divided by 100,
                                        // starting at byte 3 after the id, function and byte-count
                                        // bytes. Example: bytes 0x5A, 0x1C give 0x5A1C = 23068,
                                        // stored as 230.68. The possible range is 0 to 655.35.
                                        V_Gerilim_L1 = ((receive_buffer[3] << 8) | receive_buffer[4]) / 100.0F;
                                        V_Gerilim_L2 = ((receive_buffer[5] << 8) | receive_buffer[6]) / 100.0F;
                                        V_Gerilim_L3 = ((receive_buffer[7] << 8) | receive_buffer[8]) / 100.0F;

                                        // Bytes 9 and 10 are not decoded; the three Akim words
                                        // occupy bytes 11 to 16.
                                        V_Akim_L1 = ((receive_buffer[11] << 8) | receive_buffer[12]) / 100.0F;
                                        V_Akim_L2 = ((receive_buffer[13] << 8) | receive_buffer[14]) / 100.0F;
                                        V_Akim_L3 = ((receive_buffer[15] << 8) | receive_buffer[16]) / 100.0F;
                                    }
                                    else
                                    {
                                         // A failed check resets all six rows here. The values
                                         // remain 0, so each row's own test below resets it once
                                         // more instead of sending a request.
                                         Haberlesmiyor();
                                         Gerilim_L1_Datagrid();
                                         Gerilim_L2_Datagrid();
                                         Gerilim_L3_Datagrid();
                                         Akim_L1_Datagrid();
                                         Akim_L2_Datagrid();
                                         Akim_L3_Datagrid();


                                    }
                                }
                            }
                            catch
                            {
                                // An exception in the first exchange, such as a write to a port
                                // that has failed, resets all six rows. The values keep whatever
                                // was assigned before the throw, normally 0, so each row is then
                                // reset again by its test below.
                                Gerilim_L1_Datagrid();
                                Gerilim_L2_Datagrid();
                                Gerilim_L3_Datagrid();
                                Akim_L1_Datagrid();
                                Akim_L2_Datagrid();
                                Akim_L3_Datagrid();


                            }

                            // Row 0 is polled only when its value from the first reply is nonzero.
                            // A real reading of exactly 0.00 is therefore handed to
                            // Gerilim_L1_Datagrid in the same way as a failure.
                            if (V_Gerilim_L1 != 0)
                            {
                                try
                                {

                                    // Request for row 0. Read as one 16-bit number, the two
                                    // address bytes of the row requests rise by 0x3E (62) per row:
                                    // 0x07DB, 0x0819, 0x0857, 0x0895, 0x08D3, 0x0911, and for
                                    // nine-row models 0x094F, 0x098D, 0x09CB. Every row request
                                    // ends with 0, 65.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xDB, 0, 65);

                                    // The port is checked again for each row. If it has closed,
                                    // this row is left exactly as it was, with no reset and no
                                    // status call.
                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        // Same fixed wait as in the first exchange; the whole
                                        // reply must have arrived by then to be read in one piece.
                                        Thread.Sleep(500);

                                        // global_length still holds the first reply's count here,
                                        // so only that span is cleared before this read.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        // The count is recomputed from what is waiting now, so
                                        // this reply's length is independent of the first reply's
                                        // length.
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        // Same CRC calculation as for the first reply, applied to
                                        // this reply's bytes.
                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Column 1 shows the value decoded from the first
                                            // reply, not from this one. This reply fills columns 3
                                            // to 62, and column 2 is never written by this method.
                                            dtHarmonik.Rows[0].Cells[1].Value = V_Gerilim_L1.ToString("#,#0.00");
                                            // Word i of the reply sits at bytes 2i+3 and 2i+4 and
                                            // goes to cell i+3. So i = 0 reads bytes 3-4 into cell
                                            // 3, and i = 59 reads bytes 121-122 into cell 62.
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                // Same big-endian decoding as for the first reply.
                                                // Example: bytes 0x01, 0x2C give 300, which is
                                                // stored as 3.00.
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                // The "#,#0.00" format always prints two decimals
                                                // and groups thousands with the current culture's
                                                // separators, so 1234.5 appears as 1,234.50 under an
                                                // English culture.
                                                dtHarmonik.Rows[0].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            // A failed check here resets row 0 only; rows 1 onward
                                            // are still polled.
                                            Haberlesmiyor();
                                            Gerilim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception in this exchange resets row 0, and the method
                                    // carries on with row 1.
                                    Gerilim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // With V_Gerilim_L1 at 0, no request is sent for row 0.
                                Gerilim_L1_Datagrid();
                            }

                            if (V_Gerilim_L2 != 0)
                            {
                                try
                                {
                                    // Row 1 request, with 0x0819 in the address bytes. Decoding
                                    // and row handling match row 0, using row index 1 and
                                    // Gerilim_L2_Datagrid.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x19, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        // This clears only what the row 0 exchange read, or what
                                        // the first reply read if row 0 was skipped, because
                                        // global_length carries over from whichever read ran last.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // V_Gerilim_L2 in column 1 comes from the first reply;
                                            // the loop below writes row 1's 60 words.
                                            dtHarmonik.Rows[1].Cells[1].Value = V_Gerilim_L2.ToString("#,#0.00");

                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[1].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            // A failed check resets row 1 only.
                                            Haberlesmiyor();
                                            Gerilim_L2_Datagrid();
                                        }
                                    }
                                }

                                catch
                                {
                                    // An exception resets row 1 only; row 2 is tried next.
                                    Gerilim_L2_Datagrid();
                                }

                            }
                            else
                            {
                                // No request is sent for row 1 when its first-reply value is 0.
                                Gerilim_L2_Datagrid();
                            }

                            if (V_Gerilim_L3 != 0)
                            {
                                try
                                {

                                    // Row 2 request, address bytes 0x08, 0x57.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x57, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        // Each row's reply is checked on its own, so one bad reply
                                        // does not affect the rows before or after it.
                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 2 column 1 shows V_Gerilim_L3.
                                            dtHarmonik.Rows[2].Cells[1].Value = V_Gerilim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                // Cells 3 to 62 of row 2 are rewritten only when
                                                // this check passes; otherwise Gerilim_L3_Datagrid
                                                // handles the row.
                                                dtHarmonik.Rows[2].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 2 only.
                                            Gerilim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 2, and row 3 is tried next.
                                    Gerilim_L3_Datagrid();
                                }

                            }
                            else
                            {
                                // No request for row 2 when V_Gerilim_L3 is 0.
                                Gerilim_L3_Datagrid();
                            }

                            // The Akim rows, 3 to 5, follow here, each gated by its own value from
                            // bytes 11 to 16 of the first reply.
                            if (V_Akim_L1 != 0)
                            {
                                try
                                {

                                    // Row 3 request, address bytes 0x08, 0x95.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x95, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 3 column 1 takes V_Akim_L1 from the first reply.
                                            dtHarmonik.Rows[3].Cells[1].Value = V_Akim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                // Same word-to-cell mapping as the rows above: bytes
                                                // 3-4 go to cell 3 and bytes 121-122 to cell 62.
                                                dtHarmonik.Rows[3].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 3 only.
                                            Akim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 3 only.
                                    Akim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 3 when V_Akim_L1 is 0.
                                Akim_L1_Datagrid();
                            }

                            // Row 4 is polled only when V_Akim_L2 is nonzero.
                            if (V_Akim_L2 != 0)
                            {
                                try
                                {
                                    // Row 4 request, address bytes 0x08, 0xD3.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0xD3, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 4 column 1 takes V_Akim_L2.
                                            dtHarmonik.Rows[4].Cells[1].Value = V_Akim_L2.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[4].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 4 only.
                                            Akim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 4, and row 5 is tried next.
                                    Akim_L2_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 4 when its value is 0.
                                Akim_L2_Datagrid();
                            }

                            // Last row of the TPM-05 serial branch, gated by V_Akim_L3.
                            if (V_Akim_L3 != 0)
                            {

                                try
                                {

                                    // Row 5 request, address bytes 0x09, 0x11. After it, the inner
                                    // try ends and control goes to the closing lines of the
                                    // method.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x11, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 5 column 1 takes V_Akim_L3.
                                            dtHarmonik.Rows[5].Cells[1].Value = V_Akim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[5].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 5 only.
                                            Akim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 5 only.
                                    Akim_L3_Datagrid();
                                }

                            }
                            else
                            {
                                // Resetting row 5 ends the TPM-05 serial pass; rows 6 to 8 are
                                // never touched for this model.
                                Akim_L3_Datagrid();
                            }
                        }

                        else
                        {
                            // Serial pass for every model other than TPM-05, with nine rows.
                            try
                            {
                                // First exchange for the nine-row layout. Its reply carries the
                                // six values of the TPM-05 layout plus three more at bytes 19 to
                                // 24.
                                Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xD0, 0, 0x0C);

                                // A closed port leaves all nine values at 0, so every row below is
                                // reset without traffic.
                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(buffer, 0, buffer.Length);
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Math.Min again keeps the read within receive_buffer.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);

                                    // CRC over all but the last two bytes, as in the TPM-05
                                    // branch.
                                    int result = Register.crc16(receive_buffer, (global_length - 2));
                                    byte[] crc_hesap = BitConverter.GetBytes(result);

                                    // Same id, function and CRC test as in the TPM-05 path.
                                    if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                    (receive_buffer[(global_length - 2)] == crc_hesap[1]) && (receive_buffer[(global_length - 1)] == crc_hesap[0]))
                                    {
                                        Haberlesiyor();
                                        // Bytes 3-8 and 11-16 are decoded exactly as for the
                                        // TPM-05.
                                        V_Gerilim_L1 = ((receive_buffer[3] << 8) | receive_buffer[4]) / 100.0F;
                                        V_Gerilim_L2 = ((receive_buffer[5] << 8) | receive_buffer[6]) / 100.0F;
                                        V_Gerilim_L3 = ((receive_buffer[7] << 8) | receive_buffer[8]) / 100.0F;

                                        V_Akim_L1 = ((receive_buffer[11] << 8) | receive_buffer[12]) / 100.0F;
                                        V_Akim_L2 = ((receive_buffer[13] << 8) | receive_buffer[14]) / 100.0F;
                                        V_Akim_L3 = ((receive_buffer[15] << 8) | receive_buffer[16]) / 100.0F;

                                        // Bytes 17 and 18 are skipped; the L12, L23 and L31 words
                                        // take bytes 19-20, 21-22 and 23-24. Example: 0x9C, 0x40
                                        // give 40000, stored as 400.00.
                                        V_Gerilim_L12 = ((receive_buffer[19] << 8) | receive_buffer[20]) / 100.0F;
                                        V_Gerilim_L23 = ((receive_buffer[21] << 8) | receive_buffer[22]) / 100.0F;
                                        V_Gerilim_L31 = ((receive_buffer[23] << 8) | receive_buffer[24]) / 100.0F;
                                    }
                                    else
                                    {
                                         // Unlike the TPM-05 branch, a failed check only calls
                                         // Haberlesmiyor here. The nine rows are still reset, one
                                         // by one, by their zero-value tests below.
                                         Haberlesmiyor();
                                    }
                                }
                            }
                            catch
                            {
                                // An exception in this exchange resets all nine rows. The values
                                // normally stay 0, so each row is reset again by its test below.
                                Gerilim_L1_Datagrid();
                                Gerilim_L2_Datagrid();
                                Gerilim_L3_Datagrid();
                                Akim_L1_Datagrid();
                                Akim_L2_Datagrid();
                                Akim_L3_Datagrid();
                                Gerilim_L12_Datagrid();
                                Gerilim_L23_Datagrid();
                                Gerilim_L31_Datagrid();

                            }

                            // Row 0 of the nine-row layout uses the same request and cells as in
                            // the TPM-05 path.
                            if (V_Gerilim_L1 != 0)
                            {

                                try
                                {
                                    // Request for row 0, 0x07DB. From here through row 5, each
                                    // block matches its TPM-05 counterpart.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xDB, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        // Clears only the span of the previous serial read, as
                                        // held in global_length.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        // Same acceptance test as the first reply: id, function
                                        // 0x03, and CRC high byte then low byte at the end.
                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Column 1 again shows the first-reply value,
                                            // formatted with two decimals.
                                            dtHarmonik.Rows[0].Cells[1].Value = V_Gerilim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                // Word i is written to cell i+3, covering cells 3 to
                                                // 62.
                                                dtHarmonik.Rows[0].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            // A failed check resets row 0 only.
                                            Haberlesmiyor();
                                            Gerilim_L1_Datagrid();
                                        }
                                    }
                                }

                                catch
                                {
                                    // An exception resets row 0, and row 1 follows.
                                    Gerilim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 0 when V_Gerilim_L1 is 0.
                                Gerilim_L1_Datagrid();
                            }

                            // Row 1 is gated by V_Gerilim_L2.
                            if (V_Gerilim_L2 != 0)
                            {
                                try
                                {
                                    // Row 1 request, 0x0819.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x19, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 1 column 1 takes V_Gerilim_L2.
                                            dtHarmonik.Rows[1].Cells[1].Value = V_Gerilim_L2.ToString("#,#0.00");

                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[1].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 1 only.
                                            Gerilim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 1 only.
                                    Gerilim_L2_Datagrid();

                                }
                            }
                            else
                            {
                                // No request for row 1 when its value is 0.
                                Gerilim_L2_Datagrid();
                            }

                            // Row 2 is gated by V_Gerilim_L3.
                            if (V_Gerilim_L3 != 0)
                            {

                                try
                                {

                                    // Row 2 request, 0x0857.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x57, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 2 column 1 takes V_Gerilim_L3.
                                            dtHarmonik.Rows[2].Cells[1].Value = V_Gerilim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[2].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 2 only.
                                            Gerilim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 2 only.
                                    Gerilim_L3_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 2 when its value is 0.
                                Gerilim_L3_Datagrid();
                            }

                            // Row 3 is gated by V_Akim_L1.
                            if (V_Akim_L1 != 0)
                            {

                                try
                                {

                                    // Row 3 request, 0x0895.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x95, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 3 column 1 takes V_Akim_L1.
                                            dtHarmonik.Rows[3].Cells[1].Value = V_Akim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[3].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 3 only.
                                            Akim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 3 only.
                                    Akim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 3 when its value is 0.
                                Akim_L1_Datagrid();
                            }

                            // Row 4 is gated by V_Akim_L2.
                            if (V_Akim_L2 != 0)
                            {

                                try
                                {
                                    // Row 4 request, 0x08D3.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0xD3, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 4 column 1 takes V_Akim_L2.
                                            dtHarmonik.Rows[4].Cells[1].Value = V_Akim_L2.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[4].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 4 only.
                                            Akim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 4 only.
                                    Akim_L2_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 4 when its value is 0.
                                Akim_L2_Datagrid();
                            }

                            // Row 5 is gated by V_Akim_L3.
                            if (V_Akim_L3 != 0)
                            {

                                try
                                {
                                    // Row 5 request, 0x0911.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x11, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 5 column 1 takes V_Akim_L3.
                                            dtHarmonik.Rows[5].Cells[1].Value = V_Akim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[5].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 5 only.
                                            Akim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 5, and the extra rows follow.
                                    Akim_L3_Datagrid();
                                }


                            }
                            else
                            {
                                // No request for row 5 when its value is 0.
                                Akim_L3_Datagrid();
                            }
                            // The three extra rows of this branch, 6 to 8, start here. They are
                            // gated by the values decoded from bytes 19-24 of the first reply.
                            if (V_Gerilim_L12 != 0)
                            {

                                try
                                {

                                    // Row 6 request, 0x094F, which is 62 above row 5's 0x0911.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x4F, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 6 column 1 shows V_Gerilim_L12.
                                            dtHarmonik.Rows[6].Cells[1].Value = V_Gerilim_L12.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[6].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 6 only.
                                            Gerilim_L12_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 6 only.
                                    Gerilim_L12_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 6 when V_Gerilim_L12 is 0.
                                Gerilim_L12_Datagrid();
                            }

                            // Row 7 is gated by V_Gerilim_L23.
                            if (V_Gerilim_L23 != 0)
                            {

                                try
                                {
                                    // Row 7 request, 0x098D.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x8D, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 7 column 1 shows V_Gerilim_L23.
                                            dtHarmonik.Rows[7].Cells[1].Value = V_Gerilim_L23.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[7].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 7 only.
                                            Gerilim_L23_Datagrid();
                                        }
                                    }
                                }

                                catch
                                {
                                    // An exception resets row 7 only.
                                    Gerilim_L23_Datagrid();
                                }

                            }
                            else
                            {
                                // No request for row 7 when its value is 0.
                                Gerilim_L23_Datagrid();
                            }

                            // Row 8 is gated by V_Gerilim_L31.
                            if (V_Gerilim_L31 != 0)
                            {

                                try
                                {

                                    // Row 8 request, 0x09CB, the last request of the nine-row
                                    // serial pass.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0xCB, 0, 65);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(buffer, 0, buffer.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int result1 = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                        (receive_buffer[(global_length - 2)] == crc_hesap1[1]) && (receive_buffer[(global_length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 8 column 1 shows V_Gerilim_L31.
                                            dtHarmonik.Rows[8].Cells[1].Value = V_Gerilim_L31.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[8].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 8 only.
                                            Gerilim_L31_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // An exception resets row 8 only.
                                    Gerilim_L31_Datagrid();
                                }
                            }
                            else
                            {
                                // Resetting row 8 ends the nine-row serial pass.
                                Gerilim_L31_Datagrid();
                            }
                        }







                    }
                    catch
                    {
                        // Reached only by exceptions that escape the per-exchange catch blocks. It
                        // resets every row of the model but, unlike the TCP catch, does not call
                        // Haberlesmiyor.
                        if (Model == "TPM-05")
                        {
                            Gerilim_L1_Datagrid();
                            Gerilim_L2_Datagrid();
                            Gerilim_L3_Datagrid();
                            Akim_L1_Datagrid();
                            Akim_L2_Datagrid();
                            Akim_L3_Datagrid();

                        }
                        else
                        {
                            Gerilim_L1_Datagrid();
                            Gerilim_L2_Datagrid();
                            Gerilim_L3_Datagrid();
                            Akim_L1_Datagrid();
                            Akim_L2_Datagrid();
                            Akim_L3_Datagrid();
                            Gerilim_L12_Datagrid();
                            Gerilim_L23_Datagrid();
                            Gerilim_L31_Datagrid();

                        }

                    }
                }
                catch
                {

                    // Outer serial catch. It is reached when configuring or opening the port
                    // throws, or when the inner catch itself throws. Rows are reset by model, and
                    // no status call is made.
                    if (Model == "TPM-05")
                    {
                        Gerilim_L1_Datagrid();
                        Gerilim_L2_Datagrid();
                        Gerilim_L3_Datagrid();
                        Akim_L1_Datagrid();
                        Akim_L2_Datagrid();
                        Akim_L3_Datagrid();

                    }
                    else
                    {
                        Gerilim_L1_Datagrid();
                        Gerilim_L2_Datagrid();
                        Gerilim_L3_Datagrid();
                        Akim_L1_Datagrid();
                        Akim_L2_Datagrid();
                        Akim_L3_Datagrid();
                        Gerilim_L12_Datagrid();
                        Gerilim_L23_Datagrid();
                        Gerilim_L31_Datagrid();

                    }

                }
            }
            else if (MyIP != "" & PortNo != 0)
            {
                // TCP pass: everything inside, apart from the per-row exchanges, is covered by the
                // catch at the end of this branch.
                try
                {

                    // Ethernet() is called only when the client reports not connected. Connected
                    // reflects the state as of the last socket operation, so a peer that dropped
                    // silently can still read as connected until a read or write fails.
                    if (settings.client.Connected == false)
                    {
                        Ethernet();
                    }
                    // If the client is still not connected after Ethernet(), the whole TCP block
                    // is skipped, with no request, no row reset and no status call.
                    if (settings.client.Connected == true)
                    {
                        // Same Model split as on serial: "TPM-05" gives six rows, and anything
                        // else gives nine.
                        if (Model == "TPM-05")
                        {
                            // Same first request as in the TPM-05 serial branch; the frame is
                            // built before the stream is fetched.
                            Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x0F, 0xF0, 0, 0x0A);

                            float V_Gerilim_L1 = 0;
                            float V_Gerilim_L2 = 0;
                            float V_Gerilim_L3 = 0;
                            float V_Akim_L1 = 0;
                            float V_Akim_L2 = 0;
                            float V_Akim_L3 = 0;
                            // stream is a field, fetched again from the client on every pass;
                            // every request of this branch then uses it.
                            stream = settings.client.GetStream();


                            // This extra 500 ms before the first write is why the first TCP
                            // exchange waits 1 s in total.
                            Thread.Sleep(500);
                            // ReadTimeout is in milliseconds; a read that receives nothing within
                            // it throws IOException.
                            stream.ReadTimeout = Timeout;

                            // If CanWrite is false, nothing is sent, yet the read below still runs
                            // and waits up to ReadTimeout.
                            if (stream.CanWrite == true)
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }

                            if (stream.CanRead == true)
                            {
                                // The wait before reading lets the reply collect, so that one Read
                                // call returns all of it.
                                Thread.Sleep(500);
                                // Unlike the serial path, the whole receive_buffer is cleared
                                // before each TCP read.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz
                                // length is the count Read returned, so the CRC covers exactly the
                                // bytes this call delivered. Read returns whatever has arrived, up
                                // to receive_buffer.Length.
                                int result = Register.crc16(receive_buffer, (length-2));
                                // As on serial, crc_hesap[1] and crc_hesap[0] are compared against
                                // the last two reply bytes, in that order.
                                byte[] crc_hesap = BitConverter.GetBytes(result);

                                // This first read has no try block of its own. A timeout or socket
                                // error here reaches the outer catch, which clears every row of
                                // this model and marks the link as lost.
                                if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                    (receive_buffer[(length - 2)] == crc_hesap[1]) && (receive_buffer[(length - 1)] == crc_hesap[0]))
                                {
                                    // The reply is checked with the same layout as on the serial
                                    // line, id first and CRC last, with no other header in front.
                                    // The device is therefore expected to answer in that form over
                                    // the socket.
                                    Haberlesiyor();
                                    // Same big-endian decoding, divided by 100: bytes 0x08, 0xFC
                                    // give 2300, stored as 23.00.
                                    V_Gerilim_L1 = ((receive_buffer[3] << 8) | receive_buffer[4]) / 100.0F;
                                    V_Gerilim_L2 = ((receive_buffer[5] << 8) | receive_buffer[6]) / 100.0F;
                                    V_Gerilim_L3 = ((receive_buffer[7] << 8) | receive_buffer[8]) / 100.0F;

                                    V_Akim_L1 = ((receive_buffer[11] << 8) | receive_buffer[12]) / 100.0F;
                                    V_Akim_L2 = ((receive_buffer[13] << 8) | receive_buffer[14]) / 100.0F;
                                    V_Akim_L3 = ((receive_buffer[15] << 8) | receive_buffer[16]) / 100.0F;


                                }
                                else
                                {
                                    Haberlesmiyor();
                                }
                            }

                            // Row 0 over TCP is gated in the same way as on serial.
                            if (V_Gerilim_L1 != 0)
                            {
                                try
                                {


                                    // Row 0 request over TCP. Each row exchange here has its own
                                    // try, so a timeout on one row resets only that row, after a
                                    // wait of up to Timeout ms plus the 500 ms pause.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xDB, 0, 65);

                                    // A stream that cannot write skips the send, but the read
                                    // still runs.
                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        // Same 500 ms pause before each row read as before the
                                        // first read.
                                        Thread.Sleep(500);

                                        // The whole buffer is cleared, so bytes from the first
                                        // reply cannot be mistaken for part of this one.
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        // CRC over the bytes this Read returned, minus the two
                                        // trailing CRC bytes.
                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        // Same id, function and CRC test as on serial.
                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Column 1 takes the first-reply value; columns 3 to
                                            // 62 take this reply's words.
                                            dtHarmonik.Rows[0].Cells[1].Value = V_Gerilim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                // Word i at bytes 2i+3 and 2i+4: i = 59 reads bytes
                                                // 121-122.
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[0].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            // A failed check resets row 0 only.
                                            Haberlesmiyor();
                                            Gerilim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A read timeout or socket error in this exchange lands here
                                    // and resets row 0 only.
                                    Gerilim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 0 when V_Gerilim_L1 is 0.
                                Gerilim_L1_Datagrid();
                            }

                            // Row 1 is gated by V_Gerilim_L2.
                            if (V_Gerilim_L2 != 0)
                            {
                                try
                                {


                                    // Row 1 request over TCP, 0x0819.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x19, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        // Clearing the whole buffer removes row 0's reply before
                                        // this read.
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 1 column 1 takes V_Gerilim_L2.
                                            dtHarmonik.Rows[1].Cells[1].Value = V_Gerilim_L2.ToString("#,#0.00");

                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[1].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 1 only.
                                            Gerilim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 1, and row 2 follows.
                                    Gerilim_L2_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 1 when its value is 0.
                                Gerilim_L2_Datagrid();
                            }

                            // Row 2 is gated by V_Gerilim_L3.
                            if (V_Gerilim_L3 != 0)
                            {
                                try
                                {

                                    // Row 2 request over TCP, 0x0857.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x57, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz


                                        // CRC over this reply only; length comes from the Read
                                        // just above.
                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 2 column 1 takes V_Gerilim_L3.
                                            dtHarmonik.Rows[2].Cells[1].Value = V_Gerilim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[2].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 2 only.
                                            Gerilim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 2 only.
                                    Gerilim_L3_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 2 when its value is 0.
                                Gerilim_L3_Datagrid();
                            }

                            // Row 3 is gated by V_Akim_L1.
                            if (V_Akim_L1 != 0)
                            {
                                try
                                {


                                    // Row 3 request over TCP, 0x0895.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x95, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 3 column 1 takes V_Akim_L1.
                                            dtHarmonik.Rows[3].Cells[1].Value = V_Akim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[3].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 3 only.
                                            Akim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 3 only.
                                    Akim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 3 when its value is 0.
                                Akim_L1_Datagrid();
                            }

                            // Row 4 is gated by V_Akim_L2.
                            if (V_Akim_L2 != 0)
                            {
                                try
                                {

                                    // Row 4 request over TCP, 0x08D3.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0xD3, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 4 column 1 takes V_Akim_L2.
                                            dtHarmonik.Rows[4].Cells[1].Value = V_Akim_L2.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[4].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 4 only.
                                            Akim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 4 only.
                                    Akim_L2_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 4 when its value is 0.
                                Akim_L2_Datagrid();
                            }

                            // Row 5, the last row of the TPM-05 TCP pass, is gated by V_Akim_L3.
                            if (V_Akim_L3 != 0)
                            {
                                try
                                {

                                    // Row 5 request over TCP, 0x0911.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x11, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz


                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 5 column 1 takes V_Akim_L3.
                                            dtHarmonik.Rows[5].Cells[1].Value = V_Akim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[5].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 5 only.
                                            Akim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 5 only.
                                    Akim_L3_Datagrid();
                                }
                            }
                            else
                            {
                                // Resetting row 5 ends the TPM-05 TCP pass; rows 6 to 8 are left
                                // untouched.
                                Akim_L3_Datagrid();
                            }
                        }


                       else
                        {
                            // Nine-value first request over TCP, with the same arguments as the
                            // serial nine-row branch.
                            Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xD0, 0, 0x0C);

                            // The nine locals start at 0 and are set only if the first reply
                            // passes its check.
                            float V_Gerilim_L1 = 0;
                            float V_Gerilim_L2 = 0;
                            float V_Gerilim_L3 = 0;
                            float V_Akim_L1 = 0;
                            float V_Akim_L2 = 0;
                            float V_Akim_L3 = 0;
                            float V_Gerilim_L12 = 0;
                            float V_Gerilim_L23 = 0;
                            float V_Gerilim_L31 = 0;
                            // GetStream is called on every pass; the stream field then serves
                            // every request of this branch.
                            stream = settings.client.GetStream(); 
                           

                            // Together with the pause before reading, this makes the first
                            // exchange wait 1 s.
                            Thread.Sleep(500);
                            // The timeout applies to each Read on this stream during the pass.
                            stream.ReadTimeout = Timeout;

                            // If the stream cannot write, nothing is sent, but the read still runs
                            // until it times out.
                            if (stream.CanWrite == true)
                            {
                                stream.Write(buffer, 0, buffer.Length);
                            }

                            // If the stream cannot read, the values stay 0 and every row below is
                            // reset in turn.
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // As in the TPM-05 TCP path, this read has no try block of its
                                // own. A timeout ends the whole TCP pass through the outer
                                // catch.
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz
                                

                                // length - 2 marks where the received CRC starts, as on serial.
                                int result = Register.crc16(receive_buffer, (length-2));
                               byte[] crc_hesap = BitConverter.GetBytes(result);

                                // Same acceptance test as every other reply: id, function 0x03,
                                // then the CRC bytes.
                                if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                    (receive_buffer[(length - 2)] == crc_hesap[1]) && (receive_buffer[(length - 1)] == crc_hesap[0]))
                                {
                                    Haberlesiyor();
                                    // The UInt16 cast does not change the value: two bytes
                                    // combined this way already lie in 0-65535, so the results
                                    // match the uncast TPM-05 decoding.
                                    V_Gerilim_L1 = (UInt16)((receive_buffer[3] << 8) | receive_buffer[4]) / 100.0F;
                                    V_Gerilim_L2 = (UInt16)((receive_buffer[5] << 8) | receive_buffer[6]) / 100.0F;
                                    V_Gerilim_L3 = (UInt16)((receive_buffer[7] << 8) | receive_buffer[8]) / 100.0F;

                                    V_Akim_L1 = (UInt16)((receive_buffer[11] << 8) | receive_buffer[12]) / 100.0F;
                                    V_Akim_L2 = (UInt16)((receive_buffer[13] << 8) | receive_buffer[14]) / 100.0F;
                                    V_Akim_L3 = (UInt16)((receive_buffer[15] << 8) | receive_buffer[16]) / 100.0F;

                                    // The extra three words at bytes 19-24 feed rows 6 to 8 in the
                                    // same way as on serial.
                                    V_Gerilim_L12 = (UInt16)((receive_buffer[19] << 8) | receive_buffer[20]) / 100.0F;
                                    V_Gerilim_L23 = (UInt16)((receive_buffer[21] << 8) | receive_buffer[22]) / 100.0F;
                                    V_Gerilim_L31 = (UInt16)((receive_buffer[23] << 8) | receive_buffer[24]) / 100.0F;

                                }
                                else
                                {
                                    // A failed check leaves all nine values at 0, so each row
                                    // below is reset in turn without a request.
                                    Haberlesmiyor();
                                }
                            }


                            // Row 0 is gated by V_Gerilim_L1, as in every branch.
                            if (V_Gerilim_L1 != 0)
                            {
                                try
                                {

                                    // Row 0 request, 0x07DB; rows 0 to 5 here mirror the TPM-05
                                    // TCP blocks.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x07, 0xDB, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        // The whole buffer is cleared before each TCP read.
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 0 column 1 takes the first-reply value.
                                            dtHarmonik.Rows[0].Cells[1].Value = V_Gerilim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[0].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 0 only.
                                            Gerilim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 0 only.
                                    Gerilim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 0 when its value is 0.
                                Gerilim_L1_Datagrid();
                            }

                            // Row 1 is gated by V_Gerilim_L2.
                            if (V_Gerilim_L2 != 0)
                            {
                                try
                                {


                                    // Row 1 request, 0x0819.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x19, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 1 column 1 takes V_Gerilim_L2.
                                            dtHarmonik.Rows[1].Cells[1].Value = V_Gerilim_L2.ToString("#,#0.00");

                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[1].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 1 only.
                                            Gerilim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 1 only.
                                    Gerilim_L2_Datagrid();

                                }
                            }
                            else
                            {
                                // No request for row 1 when its value is 0.
                                Gerilim_L2_Datagrid();
                            }

                            // Row 2 is gated by V_Gerilim_L3.
                            if (V_Gerilim_L3 != 0)
                            {
                                try
                                {

                                    // Row 2 request, 0x0857.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x57, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz


                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 2 column 1 takes V_Gerilim_L3.
                                            dtHarmonik.Rows[2].Cells[1].Value = V_Gerilim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[2].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 2 only.
                                            Gerilim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 2 only.
                                    Gerilim_L3_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 2 when its value is 0.
                                Gerilim_L3_Datagrid();
                            }

                            // Row 3 is gated by V_Akim_L1.
                            if (V_Akim_L1 != 0)
                            {
                                try
                                {

                                    // Row 3 request, 0x0895.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0x95, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 3 column 1 takes V_Akim_L1.
                                            dtHarmonik.Rows[3].Cells[1].Value = V_Akim_L1.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[3].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 3 only.
                                            Akim_L1_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 3 only.
                                    Akim_L1_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 3 when its value is 0.
                                Akim_L1_Datagrid();
                            }

                            // Row 4 is gated by V_Akim_L2.
                            if (V_Akim_L2 != 0)
                            {
                                try
                                {

                                    // Row 4 request, 0x08D3.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x08, 0xD3, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 4 column 1 takes V_Akim_L2.
                                            dtHarmonik.Rows[4].Cells[1].Value = V_Akim_L2.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[4].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 4 only.
                                            Akim_L2_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 4 only.
                                    Akim_L2_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 4 when its value is 0.
                                Akim_L2_Datagrid();
                            }

                            // Row 5 is gated by V_Akim_L3.
                            if (V_Akim_L3 != 0)
                            {
                                try
                                {
                                    // Row 5 request, 0x0911.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x11, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz


                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 5 column 1 takes V_Akim_L3.
                                            dtHarmonik.Rows[5].Cells[1].Value = V_Akim_L3.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[5].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 5 only.
                                            Akim_L3_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 5, and the extra rows
                                    // follow.
                                    Akim_L3_Datagrid();
                                }


                            }
                            else
                            {
                                // No request for row 5 when its value is 0.
                                Akim_L3_Datagrid();
                            }
                            // Rows 6 to 8 start here, gated by the values from bytes 19-24 of the
                            // first reply.
                            if (V_Gerilim_L12 != 0)
                            {
                                try
                                {

                                    // Row 6 request over TCP, 0x094F.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x4F, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 6 column 1 shows V_Gerilim_L12.
                                            dtHarmonik.Rows[6].Cells[1].Value = V_Gerilim_L12.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[6].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 6 only.
                                            Gerilim_L12_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 6 only.
                                    Gerilim_L12_Datagrid();
                                }
                            }
                            else
                            {
                                // No request for row 6 when its value is 0.
                                Gerilim_L12_Datagrid();
                            }

                            // Row 7 is gated by V_Gerilim_L23.
                            if (V_Gerilim_L23 != 0)
                            {
                                try
                                {

                                    // Row 7 request over TCP, 0x098D.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0x8D, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz

                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 7 column 1 shows V_Gerilim_L23.
                                            dtHarmonik.Rows[7].Cells[1].Value = V_Gerilim_L23.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[7].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 7 only.
                                            Gerilim_L23_Datagrid();
                                        }
                                    }
                                }

                                catch
                                {
                                    // A timeout or socket error resets row 7 only.
                                    Gerilim_L23_Datagrid();
                                }

                            }
                            else
                            {
                                // No request for row 7 when its value is 0.
                                Gerilim_L23_Datagrid();
                            }

                            // Row 8 is gated by V_Gerilim_L31.
                            if (V_Gerilim_L31 != 0)
                            {
                                try
                                {

                                    // Row 8 request over TCP, 0x09CB, the last request of this
                                    // pass.
                                    Register.RegisterIslem(buffer, modbus_ID, 0x03, 0x09, 0xCB, 0, 65);

                                    if (stream.CanWrite == true)
                                    {
                                        stream.Write(buffer, 0, buffer.Length);
                                    }

                                    if (stream.CanRead == true)
                                    {
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int length = stream.Read(receive_buffer, 0, receive_buffer.Length); //Bytes dizimizi okuyoruz


                                        int result1 = Register.crc16(receive_buffer, (length - 2));
                                        byte[] crc_hesap1 = BitConverter.GetBytes(result1);

                                        if ((receive_buffer[0] == modbus_ID) && (receive_buffer[1] == 0x03) &&
                                            (receive_buffer[(length - 2)] == crc_hesap1[1]) && (receive_buffer[(length - 1)] == crc_hesap1[0]))
                                        {
                                            Haberlesiyor();
                                            // Row 8 column 1 shows V_Gerilim_L31.
                                            dtHarmonik.Rows[8].Cells[1].Value = V_Gerilim_L31.ToString("#,#0.00");
                                            for (int i = 0; i < 60; i++)
                                            {
                                                float hesap = i;
                                                hesap = ((receive_buffer[(i * 2) + 3] << 8 | receive_buffer[(i * 2) + 4]) / 100.0F);
                                                dtHarmonik.Rows[8].Cells[i + 3].Value = hesap.ToString("#,#0.00");
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A failed check resets row 8 only.
                                            Gerilim_L31_Datagrid();
                                        }
                                    }
                                }
                                catch
                                {
                                    // A timeout or socket error resets row 8 only.
                                    Gerilim_L31_Datagrid();
                                }
                            }
                            else
                            {
                                // Resetting row 8 ends the nine-row TCP pass.
                                Gerilim_L31_Datagrid();
                            }
                        }
                    }
                    
                }
                catch
                {
                    // A timeout or socket error marks the link as lost and clears every row of
                    // this model.
                    Haberlesmiyor();
                    // Each per-row exchange has its own catch, so this one handles failures from
                    // Ethernet(), GetStream, the first exchange, or a reset helper called from
                    // inside a catch.
                    if (Model == "TPM-05")
                    {
                        Gerilim_L1_Datagrid();
                        Gerilim_L2_Datagrid();
                        Gerilim_L3_Datagrid();
                        Akim_L1_Datagrid();
                        Akim_L2_Datagrid();
                        Akim_L3_Datagrid();
                    }
                    else
                    {
                        Gerilim_L1_Datagrid();
                        Gerilim_L2_Datagrid();
                        Gerilim_L3_Datagrid();
                        Akim_L1_Datagrid();
                        Akim_L2_Datagrid();
                        Akim_L3_Datagrid();
                        Gerilim_L12_Datagrid();
                        Gerilim_L23_Datagrid();
                        Gerilim_L31_Datagrid();
                    }
                }
            }

            // This runs after either transport path, after the TCP catch, and when neither
            // path was chosen.
            toolVeriAl.Visible = false;
            // Re-enabled only after every row above has been written or reset.
            tabHarmonik.Enabled = true;

            // Abort is the method's last call, made after the grid and the tab are updated. An
            // exception thrown before this point, such as a failed conversion at the top, skips
            // it.
            baslatload.Abort();
        }

        #endregion
    }
}
