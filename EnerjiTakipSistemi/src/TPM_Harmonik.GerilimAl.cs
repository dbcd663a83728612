/*
 * Draws voltage-harmonic bar series from one Modbus function-3 exchange sequence: per-phase series
 * in chart2 and, for models other than TPM-05, phase-pair series in chart1. A serial port is used
 * when no network address or port is set, and a TCP stream carrying the same frame is used when
 * both are set. Each pass decodes a totals reply first, then sends one detail request per nonzero
 * total. The exchanges share the receive_buffer, global_length and stream fields. Every reply is
 * CRC-checked and decoded inside a delegate passed to Arayuz, which also sets the link status
 * through Haberlesiyor or Haberlesmiyor.
 */
using System;
using System.Timers;
using System.Data;
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using System.Threading;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
using iTextSharp.text;
using iTextSharp.text.pdf;
using iTextSharp.text.xml;

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        /// <summary>
        /// Reads voltage harmonics from the meter in two stages. The first request fetches the
        /// totals. Then one request goes out per series whose total is nonzero, and each series is
        /// plotted as "THDV %" followed by harmonics 2 to 15. Every exchange blocks the calling
        /// thread for at least 500 ms, so a serial pass over six series takes about 3.5 seconds.
        /// </summary>
        private void GerilimAl()
        {
            // Every control and chart change in this method goes through Arayuz. The serial and
            // socket exchanges, with their sleeps, run outside it on the calling thread.
            Arayuz(delegate { toolVeriAl.Visible = true; });

            // These two bytes are where the slave id and function code are checked. Zeroing them
            // keeps a header left from an earlier call from being taken as part of a new reply.
            receive_buffer[0] = 0x00;
            receive_buffer[1] = 0x00;

            // After this reset, global_length always holds the length of the last frame read,
            // which the next Array.Clear relies on.
            global_length = 0;
            // Convert.ToByte throws for non-numeric text or for values outside 0 to 255, and it
            // also runs before any try block. The resulting byte is compared with byte 0 of every
            // reply below.
            byte SlaveID = Convert.ToByte(settings.ModbusID);
            // ETHIP is only compared with the empty string. A null value fails the serial test and
            // passes the network test, so with a nonzero port it takes the network branch.
            string ETHIP = settings.ETHID;
            // Convert.ToInt16 throws for non-numeric text or for values above 32767. These
            // conversions sit outside every try block, so such settings end the method before
            // toolVeriAl is hidden.
            int portNumber = Convert.ToInt16(settings.ETHPORT);
            // Timeout is used only on the network path, as the stream's ReadTimeout in
            // milliseconds. NetworkStream rejects zero and negative values other than -1, so such
            // a setting throws there and is handled by that branch's catch, which marks the link
            // down.
            int Timeout = Convert.ToInt32(settings.ETHTimeout);

            // Eight bytes is the size of a Modbus read request: slave id, function code, a
            // two-byte start address, a two-byte count and a two-byte CRC.
            Byte[] Data = new Byte[8];

            // Serial is used only when the address is empty and the port is 0; the network is used
            // only when both are set. With just one of them set, neither branch runs, and the
            // method only toggles toolVeriAl and calls baslatgerilim.Abort.
            if (ETHIP == "" & portNumber == 0 )
            {
                // Failures while opening the port, such as a wrong or busy port name, reach the
                // empty catch at the end of this branch. No request is then sent, and the charts
                // and status keep what they showed before.
                try
                {
                    // Port settings are applied only while the port is closed. A port that is
                    // already open keeps the settings it was opened with.
                    if (!settings.comport.IsOpen)
                    {
                        // These values are read from settings on every call. A change to them
                        // takes effect only the next time the port is found closed here.
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // Nothing in this method closes the port again. After the first successful
                        // Open, later calls skip this whole block and reuse the open port.
                        settings.comport.Open();
                    }

                    // TPM-05 gets a different first request and only three per-phase totals. The
                    // phase-pair series in chart1 are touched only in the other branch, so for
                    // TPM-05 they are neither cleared nor updated here.
                    if (this.Model == "TPM-05")
                    {

                        // Exceptions that the per-series try blocks do not catch end here
                        // silently; these come mainly from the totals exchange. Every later
                        // request in this branch is then skipped.
                        try
                        {
                            // Data is passed to RegisterIslem before every exchange, and the same
                            // 8-byte array is written each time.
                            Register.RegisterIslem(Data, SlaveID, 3, 15, 0xf0, 0, 10);

                            // The anonymous method passed to Arayuz captures these locals, so
                            // values it assigns are the same variables the gates below read. The
                            // gates see the decoded totals only if the delegate has run by the
                            // time Arayuz returns.
                            float TTHD1 = 0; float TTHD2 = 0; float TTHD3 = 0; float IN = 0; float Freq = 0; float IMax = 0;

                            // If the port could not be opened, the totals stay zero and every
                            // series below is emptied without sending a request.
                            if (settings.comport.IsOpen)
                            {
                                // The port's input buffer is not emptied before sending.
                                // BytesToRead below therefore counts any bytes still waiting from
                                // earlier, together with the new reply.
                                settings.comport.Write(Data, 0, Data.Length);
                                // Gives the meter time to answer before BytesToRead is sampled. A
                                // shorter wait makes a partial frame more likely.
                                Thread.Sleep(500);

                                // Clears only the bytes the previous frame filled, using that
                                // frame's length. Because global_length was set to 0 at the start,
                                // the first clear does nothing.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Only the bytes already received after the fixed wait are taken,
                                // and no loop collects the rest of the frame. A reply slower than
                                // the wait arrives short, fails the CRC check and counts as no
                                // communication. At most receive_buffer's length is read.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // global_length is capped at the buffer length, so Read never
                                // writes past the end of receive_buffer.
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // If nothing has arrived, global_length is 0 and the index
                                // global_length - 2 is negative, so an exception is thrown either
                                // here or in the check below. The empty catch around this block
                                // then skips every later request, so all charts keep their
                                // previous points and the status is not updated.
                                Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                // GetBytes of an Int32 gives four bytes, and only indexes 0 and 1
                                // (the low 16 bits) take part in the check. For example, a
                                // returned 0x1234 gives 0x34 at index 0 and 0x12 at index 1, so
                                // the frame must end 0x12, 0x34.
                                byte[] byte_crc = BitConverter.GetBytes(crc);

                                // The reply is accepted only when three things hold: byte 0 echoes
                                // the slave id, byte 1 is function code 3, and the last two bytes
                                // match the CRC of everything before them. BitConverter.GetBytes
                                // puts the low byte at index 0 on little-endian machines, so the
                                // frame must end with the high byte of the returned value followed
                                // by the low byte. Any other reply, including a Modbus exception
                                // reply with the high bit set in the function code, marks the link
                                // down and leaves the totals at zero.
                                Arayuz(delegate
                                {
                                // Byte 0 is compared with the SlaveID read from settings at the
                                // start. A reply from another slave id on the same line is
                                // therefore rejected even when its CRC is correct.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                    receive_buffer[global_length - 2] == byte_crc[1] &&
                                    receive_buffer[global_length - 1] == byte_crc[0])
                                {

                                    // Status is set once per checked frame. When several exchanges
                                    // run, the last one decides what stays shown.
                                    Haberlesiyor();

                                    // Each value is a big-endian 16-bit register scaled by 100.
                                    // Data starts at byte 3 because bytes 0 to 2 are slave id,
                                    // function code and byte count. For example, bytes 0x01 0xF4
                                    // give 500, shown as 5.00. The range is 0 to 655.35 because
                                    // the bytes never sign-extend.
                                    TTHD1 = ((receive_buffer[3] << 8 | receive_buffer[4])) / 100.0f;
                                    // This is the second register, bytes 5 and 6; for example,
                                    // 0x00 0x64 gives 100, which is plotted as 1.00. It gates and
                                    // heads the HDV-L2 series.
                                    TTHD2 = ((receive_buffer[5] << 8 | receive_buffer[6])) / 100.0f;
                                    // This is the third register, bytes 7 and 8, on the same
                                    // scale. It gates and heads the HDV-L3 series.
                                    TTHD3 = ((receive_buffer[7] << 8 | receive_buffer[8])) / 100.0f;
                                    // Bytes 19 to 24 are the ninth to eleventh registers of the
                                    // reply; bytes 9 to 18 are not read.
                                    IN = ((receive_buffer[19] << 8 | receive_buffer[20])) / 100.0f;
                                    Freq = ((receive_buffer[21] << 8 | receive_buffer[22])) / 100.0f;
                                    IMax = ((receive_buffer[23] << 8 | receive_buffer[24])) / 100.0f;

                                }
                                else
                                {
                                    // On a rejected frame all totals stay zero. Each gate below
                                    // then takes its else branch and only clears its series,
                                    // sending no detail request.
                                    Haberlesmiyor();
                                }
                                });
                            }
                            
                            // A zero total covers both a real zero and a failed or skipped first
                            // read, since the totals start at zero. In either case the detailed
                            // request is not sent and the series is emptied.
                            if (TTHD1 != 0)
                            {
                                // Each series has its own try block. An exception here clears only
                                // HDV-L1 and leaves the status as the last decode set it.
                                try
                                {

                                    // The L1 detail request uses the same arguments in both models
                                    // and on both transports. Only the chart and series that
                                    // receive the reply differ between the copies.
                                    Register.RegisterIslem(Data, SlaveID, 3, 7, 219, 0, 20);

                                    // If the port has closed since the totals exchange, nothing is
                                    // sent. Neither decode branch runs, so HDV-L1 keeps its
                                    // previous bars.
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        // This is the same fixed wait as in the totals exchange,
                                        // so each detail request adds at least another 500 ms. For
                                        // TPM-05 over serial, a pass with all three totals nonzero
                                        // takes about 2 seconds.
                                        Thread.Sleep(500);

                                        // global_length still holds the totals frame's length
                                        // here, so this clears that frame's bytes before the
                                        // detail reply is copied in.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        // A detail reply shorter than two bytes makes this index
                                        // negative. The resulting exception lands in the catch for
                                        // this series only.
                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        // The same three checks as for the totals frame decide
                                        // whether the bars are drawn or the series is cleared.
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // Clearing first and adding the total before the loop
                                            // keeps "THDV %" as the first bar, ahead of the
                                            // harmonics.
                                            chart2.Series["HDV-L1"].Points.Clear();
                                            // The leading bar takes its value from the totals
                                            // reply, not from this one. It can therefore be about
                                            // half a second older than the harmonic bars next to
                                            // it.
                                            chart2.Series["HDV-L1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD1));

                                            // Reads the first 14 registers of the reply, bytes 3
                                            // to 30, and labels them 2 to 15. For example, i = 0
                                            // takes bytes 3 and 4 as harmonic "2", and i = 13
                                            // takes bytes 29 and 30 as harmonic "15". The scale of
                                            // 100 is the same as for the totals.
                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 3 reads bytes 9 and 10 as
                                                // harmonic "5"; the bytes 0x00 0xC8 give 200, which
                                                // is plotted as 2.00.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                // Convert.ToDecimal of a float keeps at most seven
                                                // significant digits. With two decimals and values
                                                // up to 655.35, that is enough for the plotted
                                                // value.
                                                chart2.Series["HDV-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // A failed detail frame marks the link down even when
                                            // the totals frame passed. A later good frame in the
                                            // same pass sets the status back.
                                            Haberlesmiyor();
                                            // A bad frame empties the series, so bars from an
                                            // older reading are not left next to a down status.
                                            chart2.Series["HDV-L1"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    // Any exception in this exchange, such as an empty or
                                    // oversized read, empties only this series. The requests for
                                    // the other series still run.
                                    Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero total clears the series without sending any request. A
                                // phase whose total reads 0.00 therefore shows no bars at all, not
                                // a single zero bar.
                                Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                            }

                            // Each gate tests its own total, so L2 and L3 are still requested when
                            // the L1 exchange failed.
                            if (TTHD2 != 0)
                            {
                                // Exceptions in the L2 exchange are caught here and clear only
                                // HDV-L2. The L3 request still follows.
                                try
                                {

                                    // The L2 request has its own arguments. Its reply is decoded
                                    // at the same offsets and with the same labels as the L1
                                    // reply.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 25, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears whichever frame came last: the L1 detail
                                        // reply if that exchange ran, otherwise the totals reply.
                                        // global_length always holds the length of the last frame
                                        // read.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        // An L2 reply that arrives only in part fails the check
                                        // below and clears HDV-L2. An empty reply throws here and
                                        // reaches the L2 catch.
                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L2"].Points.Clear();
                                            // The L2 total from the first reply is added as the
                                            // leading "THDV %" bar, ahead of the harmonics 2 to
                                            // 15.
                                            chart2.Series["HDV-L2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD2));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 5 reads bytes 13 and 14 as
                                                // harmonic "7"; the bytes 0x00 0x2A give 42, which
                                                // is plotted as 0.42.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // As for L1, a rejected L2 frame sets the status to
                                            // down until a later good frame in this pass sets it
                                            // back.
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L2"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // When the L2 total is zero, HDV-L2 is emptied without a request,
                                // and no serial time is spent on it.
                                Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                            }

                            // The L3 gate depends only on TTHD3, not on whether the L1 or L2
                            // exchanges succeeded.
                            if (TTHD3 != 0)
                            {
                                try
                                {

                                    // This is the L3 request; after it, the TPM-05 serial pass
                                    // ends with at most four exchanges.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 87, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears the last frame read, whether that was the L2
                                        // reply, the L1 reply or the totals, depending on which
                                        // gates were open.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // HDV-L3 is cleared inside the good-frame branch, just
                                            // before refilling it, so the old and new bars never
                                            // appear together.
                                            chart2.Series["HDV-L3"].Points.Clear();
                                            chart2.Series["HDV-L3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD3));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 6 reads bytes 15 and 16 as
                                                // harmonic "8"; the bytes 0x01 0x00 give 256, which
                                                // is plotted as 2.56.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // A rejected L3 frame is the last exchange in this
                                            // branch, so it leaves the status down for the rest of
                                            // this pass.
                                            chart2.Series["HDV-L3"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // With a zero L3 total, HDV-L3 is emptied, and the TPM-05 branch
                                // ends without touching chart1.
                                Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                            }


                        }
                        catch
                        {

                        }

                    }



                    else
                    {
                        // For other models, the first reply carries three per-phase totals at
                        // bytes 3 to 8 for chart2. It also carries three phase-pair totals at
                        // bytes 19 to 24 for chart1.
                        try
                        {
                            // Other models use a different totals request from TPM-05. Its reply
                            // is read at the same per-phase offsets and also at the phase-pair
                            // offsets 19 to 24.
                            Register.RegisterIslem(Data, SlaveID, 3, 7, 208, 0, 12);

                            // Six totals start at zero; each gates one of the six detail requests
                            // below. When all six are nonzero, a serial pass makes seven exchanges
                            // of at least 500 ms each.
                            float TTHD1 = 0; float TTHD2 = 0; float TTHD3 = 0; float TTHD4 = 0; float TTHD5 = 0; float TTHD6 = 0;

                            // If the port failed to open, all six totals stay zero, and all six
                            // series in both charts are emptied without any request being sent.
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(Data, 0, Data.Length);
                                Thread.Sleep(500);

                                // On the first exchange of a pass this clears nothing, because
                                // global_length was reset to 0 at the top of the method.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // With global_length at 0 or 1 this index is negative. The
                                // exception skips all six detail requests through the empty catch
                                // of this branch.
                                Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] byte_crc = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                // The frame is accepted by the same checks as the TPM-05 totals
                                // frame. Only the decoded positions differ.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                    receive_buffer[global_length - 2] == byte_crc[1] &&
                                    receive_buffer[global_length - 1] == byte_crc[0])
                                {

                                    Haberlesiyor();

                                    // The first per-phase total is bytes 3 and 4; for example,
                                    // 0x02 0x58 gives 600, plotted as 6.00 at the head of HDV-L1.
                                    TTHD1 = ((receive_buffer[3] << 8 | receive_buffer[4])) / 100.0f;
                                    TTHD2 = ((receive_buffer[5] << 8 | receive_buffer[6])) / 100.0f;
                                    TTHD3 = ((receive_buffer[7] << 8 | receive_buffer[8])) / 100.0f;
                                    // These phase-pair totals come from the same byte positions
                                    // that hold IN, Freq and IMax in the TPM-05 reply.
                                    TTHD4 = ((receive_buffer[19] << 8 | receive_buffer[20])) / 100.0f;
                                    // Bytes 21 and 22 hold the L2-3 total, which gates the second
                                    // chart1 request.
                                    TTHD5 = ((receive_buffer[21] << 8 | receive_buffer[22])) / 100.0f;
                                    // Bytes 23 and 24 hold the L3-1 total. This is the last byte
                                    // this reply is read up to.
                                    TTHD6 = ((receive_buffer[23] << 8 | receive_buffer[24])) / 100.0f;

                                }
                                else
                                {
                                    // When the totals frame is rejected, the detail requests are
                                    // skipped, and all six series in both charts are emptied.
                                    Haberlesmiyor();
                                }
                                });
                            }
                            
                            // The three per-phase requests below are identical to the TPM-05 ones;
                            // only the first request and the phase-pair part differ for these
                            // models.
                            if (TTHD1 != 0)
                            {
                                try
                                {

                                    // These are the same L1 detail arguments as in the TPM-05
                                    // branch.
                                    Register.RegisterIslem(Data, SlaveID, 3, 7, 219, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears the totals frame, whose length is still in
                                        // global_length.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // HDV-L1 is refilled the same way as for TPM-05: the
                                            // total first, then harmonics "2" to "15", 15 points
                                            // in all.
                                            chart2.Series["HDV-L1"].Points.Clear();
                                            chart2.Series["HDV-L1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD1));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 10 reads bytes 23 and 24 as
                                                // harmonic "12"; the bytes 0x00 0x05 give 5, which
                                                // is plotted as 0.05.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L1"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    // This catch covers a negative index, a failed write and any
                                    // chart error for L1. It empties HDV-L1 and lets the L2 gate
                                    // run.
                                    Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L1 total empties HDV-L1 without spending a serial
                                // exchange.
                                Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                            }

                            if (TTHD2 != 0)
                            {
                                try
                                {

                                    // These are the same L2 arguments as in the TPM-05 branch.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 25, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // The clear length comes from whichever frame came last,
                                        // which depends on whether the L1 gate was open.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L2"].Points.Clear();
                                            // The L2 total heads HDV-L2; a value of 655.35, the
                                            // largest a register can give at this scale, converts
                                            // to decimal unchanged.
                                            chart2.Series["HDV-L2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD2));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // Each pair of bytes is read high byte first; the
                                                // bytes 0x00 0x01 give 1, plotted as 0.01, which is
                                                // the smallest nonzero step.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // As with every rejected frame, the status reads down
                                            // until a later good frame in this pass sets it back.
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L2"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L2 total empties HDV-L2 and sends nothing.
                                Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                            }

                            if (TTHD3 != 0)
                            {
                                try
                                {

                                    // These are the same L3 arguments as in the TPM-05 branch.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 87, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // HDV-L3 is cleared only when a good frame has
                                            // arrived, right before it is refilled.
                                            chart2.Series["HDV-L3"].Points.Clear();
                                            chart2.Series["HDV-L3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD3));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 13 reads bytes 29 and 30 as
                                                // harmonic "15", which is the last register used
                                                // from a detail reply.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L3"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    // An L3 failure clears only HDV-L3, and the phase-pair gates
                                    // below still run.
                                    Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // This is the last chart2 update for these models; the rest of the
                                // pass works on chart1.
                                Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                            }

                            // The phase-pair series in chart1 are named "HDV L1-2", "HDV L2-3" and
                            // "HDV L3-1", with a space after HDV where the chart2 names use a
                            // hyphen. The strings must match the chart's series names exactly.
                            if (TTHD4 != 0)
                            {
                                // The phase-pair exchanges follow the same order as the per-phase
                                // ones: write, wait, clear, read, check, then draw or clear.
                                try
                                {

                                    // Each phase pair has its own request. The reply is decoded
                                    // with the same offsets and labels as the per-phase replies.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 79, 0, 20);

                                    // If the port has closed since the totals exchange, "HDV L1-2"
                                    // keeps its previous bars.
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears the L3 reply or an earlier frame, depending
                                        // on which per-phase gates were open.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        // A phase-pair reply shorter than two bytes throws here
                                        // and is caught below, clearing only "HDV L1-2".
                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // The series name must match the chart1 series
                                            // exactly; an unknown name makes the Series indexer
                                            // throw inside the delegate.
                                            chart1.Series["HDV L1-2"].Points.Clear();
                                            // The L1-2 total from bytes 19 and 20 of the first
                                            // reply heads this series.
                                            chart1.Series["HDV L1-2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD4));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 1 reads bytes 5 and 6 as harmonic
                                                // "3"; the bytes 0x00 0x96 give 150, which is
                                                // plotted as 1.50.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L1-2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // A rejected L1-2 frame sets the status to down, and a
                                            // good frame from the L2-3 or L3-1 exchange can set it
                                            // back.
                                            Haberlesmiyor();
                                            chart1.Series["HDV L1-2"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart1.Series["HDV L1-2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L1-2 total empties "HDV L1-2" without a request.
                                Arayuz(delegate { chart1.Series["HDV L1-2"].Points.Clear(); });
                            }

                            if (TTHD5 != 0)
                            {
                                try
                                {

                                    // The L2-3 request differs from the L1-2 one only in its fifth
                                    // argument; the reply is read the same way.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 141, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears the L1-2 reply or an earlier frame,
                                        // depending on which gates were open.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // "HDV L2-3" is cleared and refilled in the same
                                            // delegate, so it is never shown half filled.
                                            chart1.Series["HDV L2-3"].Points.Clear();
                                            chart1.Series["HDV L2-3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD5));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 2 reads bytes 7 and 8 as harmonic
                                                // "4"; the bytes 0x00 0x0A give 10, which is plotted
                                                // as 0.10.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L2-3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // After a rejected L2-3 frame, only the L3-1 exchange
                                            // is left that could set the status back.
                                            Haberlesmiyor();
                                            chart1.Series["HDV L2-3"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart1.Series["HDV L2-3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L2-3 total empties "HDV L2-3" without a request.
                                Arayuz(delegate { chart1.Series["HDV L2-3"].Points.Clear(); });
                            }

                            if (TTHD6 != 0)
                            {
                                try
                                {

                                    // This is the last request of the serial pass for these
                                    // models.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 203, 0, 20);

                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(Data, 0, Data.Length);
                                        Thread.Sleep(500);

                                        // This clears whatever frame came last, so receive_buffer
                                        // holds only the L3-1 reply before decoding.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        Int32 crc = Register.crc16(receive_buffer, (global_length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[global_length - 2] == byte_crc[1] &&
                                            receive_buffer[global_length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            // "HDV L3-1" is refilled only after a good frame, with
                                            // the total first and then harmonics "2" to "15".
                                            chart1.Series["HDV L3-1"].Points.Clear();
                                            chart1.Series["HDV L3-1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD6));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 4 reads bytes 11 and 12 as
                                                // harmonic "6"; the bytes 0x00 0x32 give 50, which
                                                // is plotted as 0.50.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L3-1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // Because this is the last exchange of the pass, a
                                            // rejected L3-1 frame leaves the status down until the
                                            // next call.
                                            chart1.Series["HDV L3-1"].Points.Clear();
                                        }
                                        });
                                    }
                                }

                                catch
                                {
                                    // An L3-1 failure clears only "HDV L3-1", and the status stays
                                    // as the last decode left it.
                                    Arayuz(delegate { chart1.Series["HDV L3-1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L3-1 total empties "HDV L3-1", which ends the serial pass
                                // for these models.
                                Arayuz(delegate { chart1.Series["HDV L3-1"].Points.Clear(); });
                            }

                        }
                        catch
                        {

                        }

                    }
                }
                catch { }
            }

            else if (ETHIP != "" & portNumber != 0)
            {
                // Network path. The socket carries the same frame as the serial line, with the
                // slave id first and the CRC last and no extra header in front.
                try
                {
                    // Ethernet is called when there is no socket or it is not connected. The
                    // Connected check after it decides whether anything is sent; if it is still
                    // not connected, the method ends without touching the charts or the status.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        // Ethernet is called on every pass in which the socket is missing or
                        // disconnected. An exception it throws goes to this branch's catch, which
                        // marks the link down.
                        Ethernet();
                    }

                    // TcpClient.Connected reports the state as of the last socket operation. A
                    // peer that has gone away can still read as connected here, and the failure
                    // then appears at Write or Read.
                    if (settings.client.Connected)
                    {
                        // The TPM-05 network branch sends the same requests as the serial one. It
                        // decodes only the three per-phase totals from the first reply.
                        if (this.Model == "TPM-05")
                        {


                            // This is the same TPM-05 totals request as on the serial path.
                            Register.RegisterIslem(Data, SlaveID, 3, 15, 0xf0, 0, 10);

                            // Only three totals are kept here. Bytes 19 to 24 of this reply are
                            // not decoded on the network path.
                            float TTHD1 = 0; float TTHD2 = 0; float TTHD3 = 0;

                            // The stream is fetched again on every call and kept in the stream
                            // field for the detail requests below.
                            stream = settings.client.GetStream();
                            // This wait comes before anything is sent, so it only delays the
                            // exchange. The wait that lets the reply arrive is the one before
                            // Read.
                            Thread.Sleep(500);
                            // ReadTimeout is in milliseconds. A first Read that receives nothing
                            // within it throws, and the outer catch then marks the link down and
                            // empties the charts.
                            stream.ReadTimeout = Timeout;

                            // If the stream cannot be written, no request goes out. The Read below
                            // still runs and can block until ReadTimeout expires.
                            if (stream.CanWrite)
                            {
                                // A Write on a broken connection throws. Here that exception is
                                // outside the per-series try blocks and reaches the outer catch.
                                stream.Write(Data, 0, Data.Length);
                            }

                            if (stream.CanRead)
                            {
                                // This wait gives the meter 500 ms to reply before the single
                                // Read. Together with the first wait, the totals exchange takes at
                                // least a second.
                                Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared here, so
                                // bytes past Length are always zero.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns whatever has arrived after the wait above,
                                // up to the buffer size; it does not wait for a whole frame. A
                                // return of 0, as on a closed connection, makes the index Length -
                                // 2 negative and throws.
                                int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // If Read returned 0 or 1, this index is negative. The exception
                                // reaches the outer catch, which marks the link down and calls
                                // GerilimSil.
                                Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                byte[] byte_crc = BitConverter.GetBytes(crc);

                                // Length is the count from this Read alone, so the CRC covers only
                                // the bytes that one Read delivered.
                                Arayuz(delegate
                                {
                                // These are the same three acceptance checks as on the serial
                                // path, applied to the Length that this Read returned.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[Length - 2] == byte_crc[1] && receive_buffer[Length - 1] == byte_crc[0])
                                {

                                    Haberlesiyor();

                                    // The per-phase totals sit at the same offsets as on serial;
                                    // for example, 0x01 0x2C gives 300, plotted as 3.00.
                                    TTHD1 = ((receive_buffer[3] << 8 | receive_buffer[4])) / 100.0f;
                                    TTHD2 = ((receive_buffer[5] << 8 | receive_buffer[6])) / 100.0f;
                                    TTHD3 = ((receive_buffer[7] << 8 | receive_buffer[8])) / 100.0f;

                                }
                                else
                                {
                                    // A rejected totals frame leaves all three totals at zero, so
                                    // the three series are emptied below without further requests.
                                    Haberlesmiyor();
                                }
                                });
                            }


                            // A TPM-05 network pass with all three gates open waits 500 + 500 + 3
                            // × 600 ms, about 2.8 seconds, before any read time.
                            if (TTHD1 != 0)
                            {
                                // Exceptions in this exchange, including a Read that times out,
                                // are caught here. They clear only HDV-L1 and do not change the
                                // status.
                                try
                                {

                                    // The ReadTimeout set for the totals exchange stays on the
                                    // stream. Each detail Read can therefore block up to that many
                                    // milliseconds after its 600 ms wait.
                                    Register.RegisterIslem(Data, SlaveID, 3, 7, 219, 0, 20);

                                    // If CanWrite is false, nothing is sent, but the Read below
                                    // still waits for data.
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    // If CanRead is false, the reply is not read, and HDV-L1 is
                                    // neither cleared nor redrawn.
                                    if (stream.CanRead)
                                    {
                                        // The detail replies get 600 ms before the single Read. A
                                        // shorter wait risks a short frame that fails the CRC
                                        // check.
                                        Thread.Sleep(600);
                                        // The whole buffer is zeroed, so bytes beyond this reply
                                        // read as zero during decoding.
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // For example, with a Timeout of 1000, a meter that has
                                        // not answered within the 600 ms wait can hold this call
                                        // for up to another second before it throws.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        // A Read that returns fewer than two bytes throws here,
                                        // and the catch below clears HDV-L1.
                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L1"].Points.Clear();
                                            // The total heads the series as "THDV %"; the 14
                                            // harmonic bars follow it, labeled "2" to "15".
                                            chart2.Series["HDV-L1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD1));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 7 reads bytes 17 and 18 as
                                                // harmonic "9"; the bytes 0x00 0x0F give 15, which
                                                // is plotted as 0.15.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            // As on serial, a rejected detail frame marks the link
                                            // down until a later good frame in this pass.
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L1"].Points.Clear();
                                        }
                                        });

                                    }

                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                                }

                            }

                            else
                            {
                                // A zero L1 total empties HDV-L1 without writing to the stream.
                                Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                            }

                            if (TTHD2 != 0)
                            {
                                try
                                {

                                    // These are the same L2 arguments as on the serial path.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 25, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        // Each network detail exchange waits 600 ms, 100 ms longer
                                        // than on the serial path.
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // Only the bytes from this one Read form the frame; a
                                        // reply split across reads fails the CRC check and clears
                                        // HDV-L2.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L2"].Points.Clear();
                                            // The L2 total from the first reply heads HDV-L2.
                                            chart2.Series["HDV-L2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD2));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 8 reads bytes 19 and 20 as
                                                // harmonic "10"; the bytes 0x00 0x64 give 100, which
                                                // is plotted as 1.00.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L2"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    // An L2 failure, including a Read timeout, clears only HDV-L2
                                    // and leaves the L3 gate to run.
                                    Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L2 total empties HDV-L2 without a request.
                                Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                            }

                            if (TTHD3 != 0)
                            {
                                try
                                {

                                    // This is the last request of the TPM-05 network pass.
                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 87, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // This Read uses the same ReadTimeout as the other reads
                                        // in this pass.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L3"].Points.Clear();
                                            chart2.Series["HDV-L3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD3));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 9 reads bytes 21 and 22 as
                                                // harmonic "11"; the bytes 0x00 0x07 give 7, which
                                                // is plotted as 0.07.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            // HDV-L3 is emptied, and since this is the last
                                            // exchange, the status stays down until the next call.
                                            chart2.Series["HDV-L3"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L3 total empties HDV-L3, ending the TPM-05 network pass
                                // without touching chart1.
                                Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                            }

                        }

                        else
                        {

                            // This is the same totals request as on the serial path for these
                            // models.
                            Register.RegisterIslem(Data, SlaveID, 3, 7, 208, 0, 12);

                            // These are six totals, as on serial. With all six nonzero, the
                            // network pass waits 600 + 600 + 6 × 600 ms, about 4.8 seconds, before
                            // any read time.
                            float TTHD1 = 0; float TTHD2 = 0; float TTHD3 = 0; float TTHD4 = 0; float TTHD5 = 0; float TTHD6 = 0;

                            // Same sequence as the serial branch for these models, run over the
                            // stream. It waits 600 ms both before setting the timeout and before
                            // the first Read.
                            stream = settings.client.GetStream();
                            // This wait comes before anything is sent; only the wait before Read
                            // gives the reply time to arrive.
                            Thread.Sleep(600);
                            // An invalid Timeout throws here, before the request is written, and
                            // the outer catch marks the link down and calls GerilimSil.
                            stream.ReadTimeout = Timeout;

                            if (stream.CanWrite)
                            {
                                // A failed Write here is outside every per-series try block, so it
                                // reaches the outer catch.
                                stream.Write(Data, 0, Data.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(600);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A Read that times out throws an IOException. Here that reaches
                                // the outer catch, not a per-series one.
                                int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                byte[] byte_crc = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                // The frame is accepted only when the slave id, function code 3
                                // and trailing CRC all match.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[Length - 2] == byte_crc[1] && receive_buffer[Length - 1] == byte_crc[0])
                                {

                                    Haberlesiyor();

                                    TTHD1 = ((receive_buffer[3] << 8 | receive_buffer[4])) / 100.0f;
                                    TTHD2 = ((receive_buffer[5] << 8 | receive_buffer[6])) / 100.0f;
                                    TTHD3 = ((receive_buffer[7] << 8 | receive_buffer[8])) / 100.0f;
                                    // The phase-pair totals come from bytes 19 to 24, as in the
                                    // serial branch for these models. For example, 0x00 0xFA gives
                                    // 250, plotted as 2.50.
                                    TTHD4 = ((receive_buffer[19] << 8 | receive_buffer[20])) / 100.0f;
                                    TTHD5 = ((receive_buffer[21] << 8 | receive_buffer[22])) / 100.0f;
                                    TTHD6 = ((receive_buffer[23] << 8 | receive_buffer[24])) / 100.0f;

                                }
                                else
                                {
                                    // A rejected totals frame leaves all six totals at zero, so
                                    // all six series in both charts are emptied without further
                                    // requests.
                                    Haberlesmiyor();
                                }
                                });
                            }


                            // The per-phase requests below repeat the TPM-05 network ones. Only
                            // the chart1 part that follows is specific to these models.
                            if (TTHD1 != 0)
                            {
                                // A failure in the L1 exchange is caught here and does not stop
                                // the five requests after it.
                                try
                                {

                                    Register.RegisterIslem(Data, SlaveID, 3, 7, 219, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // The stream's ReadTimeout still applies, so this Read can
                                        // block for up to Timeout milliseconds after the 600 ms
                                        // wait.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L1"].Points.Clear();
                                            chart2.Series["HDV-L1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD1));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 11 reads bytes 25 and 26 as
                                                // harmonic "13"; the bytes 0x00 0x03 give 3, which
                                                // is plotted as 0.03.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L1"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    // This clears only HDV-L1, and the status stays as the last
                                    // decode set it.
                                    Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart2.Series["HDV-L1"].Points.Clear(); });
                            }

                            // The L2 gate depends only on TTHD2 from the totals reply.
                            if (TTHD2 != 0)
                            {
                                try
                                {

                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 25, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // A reply split across two reads is seen only in part here
                                        // and fails the CRC check.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L2"].Points.Clear();
                                            chart2.Series["HDV-L2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD2));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 12 reads bytes 27 and 28 as
                                                // harmonic "14"; the bytes 0x00 0x02 give 2, which
                                                // is plotted as 0.02.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L2"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart2.Series["HDV-L2"].Points.Clear(); });
                            }

                            // The L3 gate runs whatever happened to L1 and L2.
                            if (TTHD3 != 0)
                            {
                                try
                                {

                                    Register.RegisterIslem(Data, SlaveID, 3, 8, 87, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // The buffer was zeroed just above, so any positions this
                                        // Read does not fill read as zero.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart2.Series["HDV-L3"].Points.Clear();
                                            chart2.Series["HDV-L3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD3));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // The harmonic offsets are the same for every
                                                // series; only the series name and the heading total
                                                // change.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart2.Series["HDV-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart2.Series["HDV-L3"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart2.Series["HDV-L3"].Points.Clear(); });
                            }

                            // From here on, the requests are for the phase pairs, and the replies
                            // go to chart1 under the names with a space after HDV.
                            if (TTHD4 != 0)
                            {
                                try
                                {

                                    // These are the same L1-2 arguments as on the serial path.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 79, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // The same single-read rule applies: only this call's
                                        // bytes are checked and decoded.
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart1.Series["HDV L1-2"].Points.Clear();
                                            chart1.Series["HDV L1-2"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD4));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 0 reads bytes 3 and 4 as harmonic
                                                // "2"; the bytes 0x01 0x90 give 400, which is
                                                // plotted as 4.00.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L1-2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart1.Series["HDV L1-2"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    // An L1-2 failure clears only "HDV L1-2", and the L2-3 gate
                                    // still runs.
                                    Arayuz(delegate { chart1.Series["HDV L1-2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart1.Series["HDV L1-2"].Points.Clear(); });
                            }

                            // The L2-3 gate tests TTHD5, decoded from bytes 21 and 22 of the
                            // totals reply.
                            if (TTHD5 != 0)
                            {
                                try
                                {

                                    // These are the same L2-3 arguments as on the serial path.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 141, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart1.Series["HDV L2-3"].Points.Clear();
                                            chart1.Series["HDV L2-3"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD5));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // The same offsets and labels apply here, so the
                                                // bars of "HDV L2-3" line up with those of the
                                                // per-phase series.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L2-3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart1.Series["HDV L2-3"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    // An L2-3 failure clears only "HDV L2-3".
                                    Arayuz(delegate { chart1.Series["HDV L2-3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart1.Series["HDV L2-3"].Points.Clear(); });
                            }

                            // The L3-1 gate tests TTHD6, decoded from bytes 23 and 24 of the
                            // totals reply.
                            if (TTHD6 != 0)
                            {
                                try
                                {

                                    // This is the last request of the network pass for these
                                    // models.
                                    Register.RegisterIslem(Data, SlaveID, 3, 9, 203, 0, 20);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(Data, 0, Data.Length);
                                    }

                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(600);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // A timeout here throws an IOException, which the catch
                                        // below turns into an empty "HDV L3-1".
                                        int Length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        Int32 crc = Register.crc16(receive_buffer, (Length - 2));
                                        byte[] byte_crc = BitConverter.GetBytes(crc);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 &&
                                            receive_buffer[Length - 2] == byte_crc[1] &&
                                            receive_buffer[Length - 1] == byte_crc[0])
                                        {

                                            Haberlesiyor();

                                            chart1.Series["HDV L3-1"].Points.Clear();
                                            chart1.Series["HDV L3-1"].Points.AddXY("THDV %", Convert.ToDecimal(TTHD6));

                                            for (int i = 0; i < 14; i++)
                                            {

                                                float HDV = i;

                                                // For example, i = 13 reads bytes 29 and 30 as
                                                // harmonic "15"; the bytes 0x00 0x00 give a bar of
                                                // 0.00, which is still plotted.
                                                HDV = (float)((receive_buffer[i * 2 + 3] << 8 | receive_buffer[i * 2 + 4])) / 100.0f;
                                                chart1.Series["HDV L3-1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(HDV));

                                            }

                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart1.Series["HDV L3-1"].Points.Clear();
                                        }
                                        });

                                    }
                                }

                                catch
                                {
                                    Arayuz(delegate { chart1.Series["HDV L3-1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L3-1 total empties "HDV L3-1", which ends the network
                                // pass for these models.
                                Arayuz(delegate { chart1.Series["HDV L3-1"].Points.Clear(); });
                            }


                        }

                    }
                }
                catch
                {
                    // This catch handles exceptions outside the per-series try blocks on the
                    // network path, such as those from Ethernet, GetStream, the timeout setter or
                    // the totals exchange. The serial path's outer catch, by contrast, is empty.
                    Arayuz(delegate
                    {
                    Haberlesmiyor();
                    // GerilimSil runs right after Haberlesmiyor in the same delegate, so the down
                    // status and its effect are applied in one UI call.
                    GerilimSil();
                    });
                }
            }



            // The indicator is hidden only when the method reaches this point. An exception from
            // the setting conversions at the top leaves it visible.
            Arayuz(delegate { toolVeriAl.Visible = false; });

            // Runs after the indicator is hidden. If baslatgerilim is the thread executing this
            // method, nothing after this call runs.
            baslatgerilim.Abort();

        }
    }
}
