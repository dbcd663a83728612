/*
 * Fetches harmonic distortion readings from the analyzer with Modbus read requests over a serial
 * port or a TCP socket, chosen from the saved settings, and draws them on the form's charts. The
 * fetch buttons start GerilimAl or AkimAl on a worker thread. AkimAl first requests the three
 * phase totals, then requests a block of per-order values for each phase whose total is non-zero,
 * and redraws that phase's series in chart3. The workers share receive_buffer, global_length,
 * stream and the port and client in settings. Every check and chart change goes through Arayuz,
 * which waits for each step, so values decoded there are ready before the worker uses them.
 */
#region Library
using System;
using System.Data;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using EnerjiTakipSistemi.Class;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Drawing.Imaging;

#endregion

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : System.Windows.Forms.Form
    {
        #region Buttons
        /// <summary>
        /// Runs GerilimAl on a thread of its own. A click while GerilimAl or AkimAl is still running
        /// is ignored, so a second exchange cannot start on the shared port, stream and
        /// receive_buffer. The form keeps repainting meanwhile.
        /// </summary>
        private void btn_gerilim_al_Click(object sender, EventArgs e)
        {
            // A thread that has ended, by returning or by being aborted, reports IsAlive false, so
            // the next click after a finished run starts a fresh exchange. A null field means that
            // exchange has not yet been started on this form.
            if ((baslatgerilim != null && baslatgerilim.IsAlive) || (baslatakim != null && baslatakim.IsAlive))
            {
                // Returning drops the click entirely; it is not queued to run after the current
                // exchange.
                return;
            }
            // A new Thread is made on every click because a Thread object cannot be started a
            // second time. The field keeps only the newest one, which is the one the IsAlive
            // checks look at.
            baslatgerilim = new Thread(GerilimAl);
            // Apartment state can only be set before Start; setting it once the thread is running
            // throws.
            baslatgerilim.SetApartmentState(ApartmentState.STA);
            // Start returns at once, so the click handler finishes and the form stays responsive
            // while GerilimAl waits on the device.
            baslatgerilim.Start();
        }

        /// <summary>
        /// Reads the total current harmonic distortion for L1–L3, then the per-order values of each
        /// phase whose total is non-zero, and redraws that phase's series in chart3. Serial is used
        /// when the Ethernet address is empty and the port is 0, Ethernet when both are set; with
        /// only one of them set, no request is sent at all.
        /// </summary>
        void AkimAl()
        {
            // Controls belong to the form's thread and AkimAl runs on a worker, so even this one
            // property change goes through Arayuz. The matching call after both paths hides the
            // indicator again.
            Arayuz(delegate { toolVeriAl.Visible = true; });
            // Each run starts with no earlier reply in view. With global_length at 0, the first
            // Array.Clear below clears nothing.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // On the serial path, global_length carries each reply's length to the next exchange,
            // which clears only that span of receive_buffer before reading.
            global_length = 0;

            // The id set here is compared with the first byte of every reply, so a frame from
            // another slave on the same line is rejected.
            byte id = Convert.ToByte(settings.ModbusID);
            string ip = settings.ETHID;
            int port = Convert.ToInt16(settings.ETHPORT);
            // Milliseconds. It is applied as NetworkStream.ReadTimeout on the Ethernet path only.
            int TimeOut = Convert.ToInt32(settings.ETHTimeout);

            // A Modbus read request is 8 bytes: slave id, function, register high and low, count
            // high and low, and a 2-byte CRC.
            byte[] send_buffer = new byte[8];
            if (ip == "" & port == 0)
            {
                // This try spans the port setup and both model branches. Its empty catch mainly
                // meets a failing Open: then no request is sent, no chart changes, and control
                // falls through to hiding the indicator.
                try
                {
                    #region Register 0xFF4
                    // Serial settings are copied only while the port is closed, so changes made
                    // while it is open take effect once it has been closed; PortName cannot be
                    // changed on an open SerialPort.
                    if (settings.comport.IsOpen == false)
                    {
                        // Baud rate, data bits, stop bits and parity have to match the device's
                        // own settings, or its replies will not pass the id, function and CRC
                        // test.
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // Open throws when the named port does not exist or is held by another
                        // program. The exception lands in the empty catch of the surrounding try.
                        settings.comport.Open();
                    }
                    // The two model branches differ only in where the three totals come from:
                    // TPM-05 reads them from register 0x0FF4, other models from 0x07D0.
                    if (Model == "TPM-05")
                    {
                        // The totals are local to this try, so every run starts them at 0, and a
                        // phase is drawn only on the strength of this run's totals reply.
                        try
                        {
                            // Register 0x0FF4 is passed as high byte 0x0F and low byte 0xF4, with
                            // a count of 5 registers.
                            Register.RegisterIslem(send_buffer, id, 0x03, 0x0F, 0xF4, 0x00, 0x05);

                            // The totals stay 0 when the read fails, and a 0 total suppresses that
                            // phase's request below.
                            float HDI_Tplm_L1 = 0;
                            float HDI_Tplm_L2 = 0;
                            float HDI_Tplm_L3 = 0;

                            // With the port closed here, nothing is sent and the totals stay 0.
                            // The three else branches below then empty every series, and the link
                            // status is left as it was.
                            if (settings.comport.IsOpen == true)
                            {
                                // Input already waiting in the port is not discarded before the
                                // write, so it is read back together with this reply.
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                // The whole reply has to arrive within this pause, because only
                                // what BytesToRead reports afterwards is taken as the frame.
                                System.Threading.Thread.Sleep(500);
                                // This clears using the previous reply's length, so it has to run
                                // before global_length is overwritten.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Example: a full reply to the 5-register request is 3 header
                                // bytes, 10 data bytes and 2 CRC bytes. BytesToRead is then 15,
                                // and global_length becomes 15 if the buffer holds that many;
                                // bytes beyond the buffer's length are left in the port.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // The count Read returns is not used, so global_length stays at
                                // what BytesToRead reported.
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // With a 15-byte reply, the CRC runs over bytes 0–12 and is
                                // compared with bytes 13 and 14. A reply shorter than 2 bytes
                                // makes global_length - 2 negative. The resulting exception,
                                // raised here or by the indexing in the check, goes to the catch
                                // that empties all three series.
                                int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                // BitConverter is little-endian on Windows, so index 0 holds bits
                                // 0–7 of the CRC and index 1 bits 8–15.
                                byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                // The reply is accepted only if it comes from this id with
                                // function 0x03 and its last two bytes equal bits 8–15, then bits
                                // 0–7, of the CRC over the rest. Example: crc16 = 0x1234 gives
                                // cr16dizi {0x34, 0x12, 0, 0}, so the frame must end 0x12, 0x34. A
                                // Modbus exception reply carries function 0x83 and is rejected
                                // here.
                                Arayuz(delegate
                                {
                                // The check runs through Arayuz, and Invoke hands any exception
                                // thrown in it back to this worker, so an out-of-range index still
                                // reaches AkimAl's catches.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                {
                                    // Every accepted reply reports the link as up and every
                                    // rejected one as down, so the status shown is that of the
                                    // last request.
                                    Haberlesiyor();

                                    // Data starts at index 3, after id, function and byte count.
                                    // Each register is big-endian and in hundredths. Example:
                                    // bytes 0x01, 0xF4 give 500, shown as 5.00.
                                    HDI_Tplm_L1 = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 100f;
                                    // L2 and L3 follow in the second and third registers, at bytes
                                    // 5–6 and 7–8. Example: bytes 0x00, 0x96 give 150, shown as
                                    // 1.50.
                                    HDI_Tplm_L2 = ((receive_buffer[5] << 8) | (receive_buffer[6])) / 100f;
                                    HDI_Tplm_L3 = ((receive_buffer[7] << 8) | (receive_buffer[8])) / 100f;
                                }
                                else
                                {
                                    // A rejected totals reply leaves all three totals at 0, so the
                                    // phase blocks below send no more requests and empty every
                                    // series.
                                    Haberlesmiyor();
                                }
                                });
                            }
                            #endregion

                            #region Register 0x95-Phase L1
                            // A zero total, including one left at 0 by a failed read, skips this
                            // phase's request and empties its series.
                            if (HDI_Tplm_L1 != 0)
                            {
                                // Each phase has its own try, so a failure empties only that
                                // phase's series and the next phase is still read.
                                try
                                {
                                    // 0x14 = 20 registers starting at 0x0895. The L2 and L3 blocks
                                    // each start 0x3E = 62 registers further on, at 0x08D3 and
                                    // 0x0911.
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0x95, 0x00, 0x14);
                                    // The port is checked again before each phase. If it has been
                                    // closed since the totals exchange, nothing is sent and this
                                    // phase's series keeps its old points.
                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        System.Threading.Thread.Sleep(500);
                                        // global_length still holds the length of the totals reply
                                        // here, so exactly those bytes are wiped before this block
                                        // is read.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        // A full reply to the 20-register request is 3 + 40 + 2 =
                                        // 45 bytes.
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        // Example: for a 45-byte reply, the CRC covers bytes 0–42
                                        // and the check compares bytes 43 and 44.
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            // The series is cleared before adding, so the bars
                                            // start with THDI and never pile up across runs.
                                            chart3.Series["HDI-L1"].Points.Clear();
                                            // The first bar is the phase total decoded earlier
                                            // from the totals reply, not a value taken from this
                                            // block.
                                            chart3.Series["HDI-L1"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L1));
                                            // Only the first 14 of the 20 registers are drawn. For
                                            // example, i = 0 reads bytes 3–4 as order "2", and i =
                                            // 13 reads bytes 29–30 as order "15".
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                // Each order is a big-endian register in hundredths,
                                                // like the totals. Example: bytes 0x00, 0x2A give
                                                // 42, drawn as 0.42.
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                // The x values are strings, so the bars are labelled
                                                // and laid out in the order they are added: THDI %
                                                // first, then 2 up to 15.
                                                chart3.Series["HDI-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            // A rejected block marks the link down and empties
                                            // only this phase; the other phases still get their
                                            // own requests and results.
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L1"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    // This catch empties the series without calling Haberlesmiyor,
                                    // so the link status stays as the last completed check left
                                    // it.
                                    Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A total that decodes to 0.01 or more counts as non-zero, so a
                                // raw register value of 1 is enough for the block to be requested.
                                Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0xD3- Phase L2
                            // This is the same exchange as for L1, against the L2 block at 0x08D3.
                            if (HDI_Tplm_L2 != 0)
                            {
                                // L2's block starts at 0x08D3 = 2259, which is 62 registers after
                                // L1's 0x0895 = 2197.
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0xD3, 0x00, 0x14);
                                    if (settings.comport.IsOpen == true)
                                    {

                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        System.Threading.Thread.Sleep(500);
                                        // The span cleared here is the L1 block's reply when L1
                                        // was read, and the totals reply when L1 was skipped.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            // The old bars stay on screen through the 500 ms wait
                                            // and are swapped for the new ones in a single step on
                                            // the form's thread.
                                            chart3.Series["HDI-L2"].Points.Clear();
                                            chart3.Series["HDI-L2"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L2));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                // Example: i = 5 reads bytes 13–14 and labels the
                                                // bar 7.
                                                chart3.Series["HDI-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                        }
                                        });
                                    }

                                }
                                catch
                                {
                                    // An exception in the L2 exchange stops here, so the L3
                                    // request below is still sent.
                                    Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // For TPM-05, this test depends on bytes 5–6 of the 0x0FF4 reply.
                                Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0x111- Phase L3
                            // This is the same exchange as for L1, against the L3 block at 0x0911.
                            if (HDI_Tplm_L3 != 0)
                            {
                                try
                                {
                                    // Register 0x0911 has high byte 0x09, unlike the 0x08 of the
                                    // L1 and L2 blocks, because 0x08D3 + 0x3E carries into the
                                    // next byte.
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x09, 0x11, 0x00, 0x14);
                                    if (settings.comport.IsOpen == true)
                                    {

                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        System.Threading.Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        // Bytes that arrive after the pause are not part of this
                                        // read. They stay in the port and are read at the start of
                                        // the next exchange.
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);
                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            // After an accepted block, the series holds 15 points:
                                            // the total and 14 orders.
                                            chart3.Series["HDI-L3"].Points.Clear();
                                            chart3.Series["HDI-L3"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L3));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L3"].Points.Clear();
                                        }
                                        });
                                    }

                                }
                                catch
                                {
                                    // An exception in the last phase still leaves L1 and L2 as
                                    // their own exchanges set them.
                                    Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // By this point, each series reflects this run: drawn from an
                                // accepted block, or emptied by a zero total, a rejected reply or
                                // an exception. Only a port closed between exchanges leaves a
                                // series as it was.
                                Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                            }
                            #endregion
                        }
                        catch
                        {
                            // Reached when the total request throws; all three phases are emptied
                            // together.
                            Arayuz(delegate
                            {
                            // All three series are cleared in one Arayuz call, so the chart
                            // changes in a single step on the form's thread.
                            chart3.Series["HDI-L1"].Points.Clear();
                            chart3.Series["HDI-L2"].Points.Clear();
                            chart3.Series["HDI-L3"].Points.Clear();
                            });
                        }
                    }
                    else
                    {
                        // Every model other than TPM-05 takes this branch; only the totals request
                        // differs.
                        try
                        {
                            #region Register 0x7D0
                            // Register 0x07D0 with a count of 12 registers, in the same frame
                            // layout as the TPM-05 request.
                            Register.RegisterIslem(send_buffer, id, 0x03, 0x07, 0xD0, 0x00, 0x0C);
                            float HDI_Tplm_L1 = 0;
                            float HDI_Tplm_L2 = 0;
                            float HDI_Tplm_L3 = 0;

                            // If the port has closed since Open, this request is skipped and the
                            // totals stay 0, so all three series are emptied below.
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // Example: a full reply to the 12-register request is 3 + 24 + 2 =
                                // 29 bytes. The check then compares bytes 27 and 28 with the CRC
                                // over bytes 0–26.
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                Arayuz(delegate
                                {
                                // No else follows this test, so in this branch a rejected totals
                                // reply does not call Haberlesmiyor. It only leaves the totals at
                                // 0 and the status as it was.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                {
                                    Haberlesiyor();
                                    // With data starting at byte 3, register k sits at bytes 3 +
                                    // 2k and 4 + 2k. Bytes 11–12 are k = 4, the fifth register
                                    // requested.
                                    HDI_Tplm_L1 = ((receive_buffer[11] << 8) | (receive_buffer[12])) / 100f;
                                    // L2 and L3 are registers k = 5 and k = 6, at bytes 13–14 and
                                    // 15–16. A reply therefore needs at least 17 bytes to hold all
                                    // three totals, which a full 29-byte reply does.
                                    HDI_Tplm_L2 = ((receive_buffer[13] << 8) | (receive_buffer[14])) / 100f;
                                    HDI_Tplm_L3 = ((receive_buffer[15] << 8) | (receive_buffer[16])) / 100f;

                                }
                                });

                            }
                            #endregion

                            #region Register 0x95- Phase L1
                            // From here on, the per-phase requests match the TPM-05 branch.
                            if (HDI_Tplm_L1 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0x95, 0x00, 0x14);

                                    if (settings.comport.IsOpen == true)
                                    {

                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        System.Threading.Thread.Sleep(500);
                                        // Here global_length is the length of the 0x07D0 reply, so
                                        // a full reply clears 29 bytes.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            chart3.Series["HDI-L1"].Points.Clear();
                                            chart3.Series["HDI-L1"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L1));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                // Example: bytes 0x01, 0x2C at positions 3–4 give
                                                // 300, drawn as 3.00 under label 2.
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L1"].Points.Clear();
                                        }
                                        });
                                    }

                                }
                                catch
                                {
                                    // The catch also receives a failure in the invoked drawing
                                    // step, because Invoke rethrows it on this thread.
                                    Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0xD3-Phase L2
                            // In this branch, L2 is gated on bytes 13–14 of the 0x07D0 reply.
                            if (HDI_Tplm_L2 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0xD3, 0x00, 0x14);

                                    if (settings.comport.IsOpen == true)
                                    {

                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        System.Threading.Thread.Sleep(500);
                                        // This clears the L1 block's reply, up to 45 bytes, or the
                                        // totals reply's 29 bytes when L1 was skipped.
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);
                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                            chart3.Series["HDI-L2"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L2));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0x111-Phase L3
                            // L3 is gated on bytes 15–16 of the same reply.
                            if (HDI_Tplm_L3 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x09, 0x11, 0x00, 0x14);

                                    if (settings.comport.IsOpen == true)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        // Each serial exchange waits 500 ms, so a run with three
                                        // non-zero totals spends about 2 s in these pauses, all on
                                        // the worker thread.
                                        System.Threading.Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);
                                        int crc16 = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);
                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == cr16dizi[1] && receive_buffer[global_length - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            chart3.Series["HDI-L3"].Points.Clear();
                                            chart3.Series["HDI-L3"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L3));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L3"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                            }
                            #endregion
                        }
                        catch
                        {
                            // Reached when the 0x07D0 exchange throws, as with a reply too short
                            // for the index check. All three series are emptied, with no status
                            // change.
                            Arayuz(delegate
                            {
                            chart3.Series["HDI-L1"].Points.Clear();
                            chart3.Series["HDI-L2"].Points.Clear();
                            chart3.Series["HDI-L3"].Points.Clear();
                            });
                        }
                    }
                }
                catch { }
            }

            else if (ip != "" & port != 0)
            {
                // The empty catch of this try meets any exception that no inner catch takes. The
                // charts stay as they were at that point, and the indicator is still hidden
                // afterwards.
                try
                {
                    // Ethernet() is called only when no connection is open. Connected is checked
                    // again afterwards; if it is still false, nothing is sent and the charts are
                    // left unchanged.
                    if (settings.client.Connected == false)
                        Ethernet();
                    // Connected reflects the socket as of its last operation, so it can read true
                    // for a link that has dropped; the first Write or Read then throws.
                    if (settings.client.Connected == true)
                    {
                        #region Register 0xFF4
                        // Unlike the serial path, the total request here has no try of its own. A
                        // failure is caught only by the outer handler, which leaves all three
                        // series as they were.
                        if (Model == "TPM-05")
                        {
                            Register.RegisterIslem(send_buffer, id, 0x03, 0x0F, 0xF4, 0x00, 0x05);

                            float HDI_Tplm_L1 = 0;
                            float HDI_Tplm_L2 = 0;
                            float HDI_Tplm_L3 = 0;
                            // The stream is taken once here and reused by the three per-phase
                            // requests below.
                            stream = settings.client.GetStream();
                            // With this pause and the one before the read, the totals exchange
                            // spends 1 s in sleeps, against 500 ms for each phase exchange. A run
                            // with three non-zero totals therefore spends about 2.5 s in pauses.
                            Thread.Sleep(500);
                            // ReadTimeout is in milliseconds. When nothing arrives in time, Read
                            // throws and the nearest catch handles it.
                            stream.ReadTimeout = TimeOut;
                            // If CanRead is false below, no reply is read, the totals stay 0, and
                            // every series is emptied by the phase blocks.
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The whole buffer is cleared because Ethernet replies are not
                                // tracked in global_length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns whatever has arrived, up to the buffer size, so the
                                // reply is expected to be in the socket after the 500 ms pause.
                                // Its length drives the CRC check the same way global_length does
                                // on serial.
                                int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // Read returns 0 when the remote side has closed the connection.
                                // The length here then becomes negative, and the check below
                                // indexes outside the buffer.
                                int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                {
                                    Haberlesiyor();
                                    // These are the same offsets as the serial TPM-05 totals: the
                                    // first three registers, at bytes 3–8.
                                    HDI_Tplm_L1 = ((receive_buffer[3] << 8) | (receive_buffer[4])) / 100f;
                                    HDI_Tplm_L2 = ((receive_buffer[5] << 8) | (receive_buffer[6])) / 100f;
                                    HDI_Tplm_L3 = ((receive_buffer[7] << 8) | (receive_buffer[8])) / 100f;
                                }
                                else
                                {
                                    Haberlesmiyor();
                                }
                                });
                            }
                            #endregion

                            #region Register 0x95-Phase L1
                            // This uses the same gating and exchange as the serial path, over the
                            // shared stream.
                            if (HDI_Tplm_L1 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0x95, 0x00, 0x14);
                                    // The Ethernet path does not recheck Connected before each
                                    // phase; a Write on a dropped connection throws into this
                                    // phase's catch.
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        // The pause sits after the write, giving the device 500 ms
                                        // to answer before Read takes whatever has arrived.
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // When nothing has arrived, Read blocks for up to
                                        // ReadTimeout milliseconds and then throws into this
                                        // phase's catch.
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            chart3.Series["HDI-L1"].Points.Clear();
                                            chart3.Series["HDI-L1"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L1));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));

                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L1"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    // A timeout on L1 empties only the L1 series; L2 and L3 are
                                    // still requested over the same stream.
                                    Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0xD3-Phase L2
                            if (HDI_Tplm_L2 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0xD3, 0x00, 0x14);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // A reply split across TCP segments can be read only in
                                        // part here. The remainder stays in the socket and is read
                                        // as the start of the next reply.
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                            chart3.Series["HDI-L2"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L2));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));

                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    // As for L1, a failure here empties only L2 and leaves L3 to
                                    // be requested next.
                                    Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0x111-Phase L3
                            if (HDI_Tplm_L3 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x09, 0x11, 0x00, 0x14);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            chart3.Series["HDI-L3"].Points.Clear();
                                            chart3.Series["HDI-L3"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L3));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));

                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L3"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // Nothing in this method closes the stream or the client, so the
                                // next run reuses the connection while Connected still reads true.
                                Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                            }
                            #endregion
                        }
                        else
                        {
                            #region Register 0x7D0
                            // This is the Ethernet counterpart of the 0x07D0 request; the totals
                            // come from the same byte offsets as on serial.
                            Register.RegisterIslem(send_buffer, id, 0x03, 0x07, 0xD0, 0x00, 0x0C);

                            float HDI_Tplm_L1 = 0;
                            float HDI_Tplm_L2 = 0;
                            float HDI_Tplm_L3 = 0;
                            // This branch fetches the stream itself, since the assignment in the
                            // TPM-05 branch is not reached for other models.
                            stream = settings.client.GetStream();
                            Thread.Sleep(500);
                            stream.ReadTimeout = TimeOut;
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                Arayuz(delegate
                                {
                                // Unlike the serial 0x07D0 exchange, a rejected totals reply here
                                // does call Haberlesmiyor.
                                if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                {
                                    Haberlesiyor();
                                    HDI_Tplm_L1 = ((receive_buffer[11] << 8) | (receive_buffer[12])) / 100f;
                                    HDI_Tplm_L2 = ((receive_buffer[13] << 8) | (receive_buffer[14])) / 100f;
                                    HDI_Tplm_L3 = ((receive_buffer[15] << 8) | (receive_buffer[16])) / 100f;

                                }
                                else
                                {
                                    Haberlesmiyor();
                                }
                                });
                            }
                            #endregion

                            #region Register 0x95-Phase L1
                            if (HDI_Tplm_L1 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0x95, 0x00, 0x14);

                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            chart3.Series["HDI-L1"].Points.Clear();
                                            chart3.Series["HDI-L1"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L1));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L1"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L1"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    // Without this inner catch, a timeout on L1 would reach the
                                    // outer empty catch and skip the L2 and L3 requests.
                                    Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L1"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0xD3-Phase L2
                            if (HDI_Tplm_L2 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x08, 0xD3, 0x00, 0x14);
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                            chart3.Series["HDI-L2"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L2));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L2"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L2"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                Arayuz(delegate { chart3.Series["HDI-L2"].Points.Clear(); });
                            }

                            #endregion

                            #region Register 0x111-Phase L3
                            if (HDI_Tplm_L3 != 0)
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, id, 0x03, 0x09, 0x11, 0x00, 0x14);
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // The ReadTimeout set before the totals request still
                                        // applies here, because the same stream object is used for
                                        // every exchange of the run.
                                        int receivedDataLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                        int crc16 = Register.crc16(receive_buffer, receivedDataLength - 2);
                                        byte[] cr16dizi = BitConverter.GetBytes(crc16);

                                        Arayuz(delegate
                                        {
                                        if (receive_buffer[0] == id && receive_buffer[1] == 0x03 && receive_buffer[receivedDataLength - 2] == cr16dizi[1] && receive_buffer[receivedDataLength - 1] == cr16dizi[0])
                                        {
                                            Haberlesiyor();

                                            chart3.Series["HDI-L3"].Points.Clear();
                                            // In this branch, the L3 total comes from bytes 15–16
                                            // of the 0x07D0 reply.
                                            chart3.Series["HDI-L3"].Points.AddXY("THDI %", Convert.ToDecimal(HDI_Tplm_L3));
                                            for (int i = 0; i < 14; i++)
                                            {
                                                float inharmonics = i;
                                                inharmonics = ((receive_buffer[(i * 2) + 3] << 8) | (receive_buffer[(i * 2) + 4])) / 100f;
                                                chart3.Series["HDI-L3"].Points.AddXY((i + 2).ToString(), Convert.ToDecimal(inharmonics));
                                            }
                                        }
                                        else
                                        {
                                            Haberlesmiyor();
                                            chart3.Series["HDI-L3"].Points.Clear();
                                        }
                                        });
                                    }
                                }
                                catch
                                {
                                    Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                                }
                            }
                            else
                            {
                                // A zero L3 total ends the run with the L3 series empty.
                                Arayuz(delegate { chart3.Series["HDI-L3"].Points.Clear(); });
                            }
                            #endregion
                        }
                    }
                }
                catch { }
            }
            // This line runs after both paths and their catches. It also runs when neither path
            // was taken because only one of address and port was set.
            Arayuz(delegate { toolVeriAl.Visible = false; });
            // When AkimAl runs on baslatakim, this aborts the current thread with a
            // ThreadAbortException, so no statement placed after this call would run.
            baslatakim.Abort();
        }


        /// <summary>
        /// This follows the same pattern as the voltage button: AkimAl runs on a separate STA
        /// thread, and a click while either exchange is still running is ignored.
        /// </summary>
        private void btn_akim_al_Click(object sender, EventArgs e)
        {
            // The check and the Start below both run on the form's thread, so two quick clicks
            // cannot both pass the check before a thread exists.
            if ((baslatgerilim != null && baslatgerilim.IsAlive) || (baslatakim != null && baslatakim.IsAlive))
            {
                return;
            }
            // The field is set before Start because AkimAl's last statement aborts the thread held
            // in baslatakim.
            baslatakim = new Thread(AkimAl);
            baslatakim.SetApartmentState(ApartmentState.STA);
            baslatakim.Start();
        }

        /// <summary>
        /// Invoke waits until the step has finished, so values assigned inside a step, such as the
        /// phase totals, are ready for the worker's next statement.
        /// </summary>
        private void Arayuz(MethodInvoker islem)
        {
            // Runs the given step on the form's thread, or at once while the form has no window.
            if (InvokeRequired)
            {
                // An exception thrown inside the step is rethrown here on the calling thread,
                // which is how failures in the invoked checks reach AkimAl's catches.
                Invoke(islem);
            }
            else
            {
                islem();
            }
        }

        /// <summary>
        /// The clear buttons call straight through on the form's thread, without the IsAlive checks
        /// the fetch buttons make.
        /// </summary>
        private void btn_gerilim_sil_Click(object sender, EventArgs e)
        {
            GerilimSil();
        }

        private void btn_akim_sil_Click(object sender, EventArgs e)
        {
            AkimSil();
        }

        #endregion
    }
}
