/*
 * Polls an energy meter once per call over Modbus and shows the readings on this form. The meter
 * is reached through the RS-485 serial port when no Ethernet address and port are set, and through
 * a TCP client when both are set. Each exchange writes one 8-byte read request (function 0x03)
 * built by Register.RegisterIslem. It waits a fixed time, then accepts the reply only if the slave
 * ID, the function code and the CRC match. Accepted replies are decoded into text boxes or handed
 * on to GucAl or Gorunur_Frekans_Al, and toolVeriAl shows the result. The exchanges share
 * receive_buffer, global_length, stream and the port and client objects in settings. Each exchange
 * sits in its own empty catch, so a failure skips only that exchange.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Net.Sockets;
using System.Globalization;
using System.Text;

namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    {
        /// <summary>
        /// Runs the whole polling cycle on each call. It does nothing unless m_Sorgu.ButonDurum is
        /// "Acik" and a form named "m_gucverileri" is open. It also does nothing when the settings
        /// name only one of the Ethernet address and the port, because neither transport branch
        /// matches that case. The method returns nothing. Results go straight into the form's
        /// controls, and a failed exchange leaves the earlier values in place.
        /// </summary>
        private void oto_sorgu()
        {
            string othsrc;
            
            // Convert.ToByte only accepts values from 0 to 255. An ID of 0 keeps the serial branch
            // from polling at all, while the Ethernet branch does not test the ID.
            byte SlaveID = Convert.ToByte(settings.ModbusID);

            string eth = settings.ETHID;
            // The port must fit a 16-bit signed value, because Convert.ToInt16 throws above 32767.
            // This call is outside every try block, so that exception leaves the method.
            int eth_port = Convert.ToInt16(settings.ETHPORT);
            // The timeout is used later as the TCP stream's ReadTimeout, in milliseconds.
            int eth_timeout = Convert.ToInt32(settings.ETHTimeout);

            // The bool operands are combined with the non-short-circuit &, which gives the same
            // truth value as &&. Empty address with port 0 selects the serial interval, and a
            // non-empty address with a non-zero port selects the TCP interval. A mix of the two
            // changes neither the interval nor anything else later.
            if (eth == "" & eth_port == 0)
            {
                othsrc = Properties.Settings.Default["OtoSorguUSB"].ToString();
                // The interval is read again on every call, so an edited OtoSorguUSB setting takes
                // effect on the next cycle. Convert.ToInt16 limits it to 32767 milliseconds.
                tmr_otoSorgu.Interval = Convert.ToInt16(othsrc);
            }
            else if (eth != "" & eth_port != 0)
            {
                // The TCP interval comes from a separate setting, so the two transports can poll
                // at different rates.
                othsrc = Properties.Settings.Default["OtoSorguTCP"].ToString();
                tmr_otoSorgu.Interval = Convert.ToInt16(othsrc);
            }


            // Setting global_length to 0 makes the first Array.Clear of this cycle a no-op.
            // Zeroing the first two bytes stops a header left over from an earlier cycle from
            // matching the slave ID and the function code.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // One request frame is reused for every exchange in this call, and RegisterIslem
            // overwrites it before each write. Eight bytes is the size of a Modbus RTU read
            // request: slave, function, two address bytes, two count bytes and two CRC bytes.
            byte[] send_buffer = new byte[8];
            // The form is looked up by its Name among the open forms. The result serves only as a
            // null check that gates all polling.
            m_gucverileri m_Veriler = Application.OpenForms["m_gucverileri"] as m_gucverileri;
            // Polling happens only while this flag holds the exact string "Acik". Any other value
            // leaves the method without touching the port or the client.
            if (m_Sorgu.ButonDurum == "Acik")
            {
                if (m_Veriler != null)
                {
                    /* Başlangıç Serial Port 485 Bağlantı Açık */
                    if (eth == "" & eth_port == 0 & SlaveID != 0)
                    {
                        // Port parameters are copied from settings only while the port is closed.
                        // A change to the baud rate or the port name therefore has no effect until
                        // the port has been closed somewhere else.
                        if (settings.comport.IsOpen == false)
                        {

                            settings.comport.BaudRate = settings.BaudRate;
                            settings.comport.DataBits = settings.DataBits;
                            settings.comport.StopBits = settings.StopBits;
                            settings.comport.Parity = settings.Parity;
                            settings.comport.PortName = settings.PortName;
                            // If the port is missing or in use, it stays closed and nothing is
                            // sent.
                            try { settings.comport.Open(); } catch { }
                        }
                        // The port is tested again because the Open call above may have failed
                        // silently. If it failed, every model block below also finds the port
                        // closed and skips its write.
                        if (settings.comport.IsOpen)
                        {
                            try
                            {
                                // This first request is sent for every model. With the usual
                                // function-03 layout, the arguments after 0x03 give a start of
                                // 0x0FA0 (4000) and a count of 0x0029 (41) registers. A full reply
                                // is then 3 header bytes, 82 data bytes and 2 CRC bytes, 87 bytes
                                // in all.
                                Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xA0, 0x00, 0x29);
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    // The fixed pause is the only wait for the reply. Bytes that
                                    // arrive after 500 ms are not part of this read, and a partial
                                    // reply fails the CRC test below.
                                    Thread.Sleep(500);
                                    // Only the range filled by the previous read is zeroed.
                                    // global_length always holds the length of the last serial
                                    // read, so the whole of the last reply is cleared before the
                                    // next one is read.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // The read length is a snapshot of the bytes waiting after the
                                    // pause, capped at the buffer size. A reply longer than
                                    // receive_buffer loses its tail, CRC bytes included, and so
                                    // fails the check.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);

                                    // The CRC is computed over everything except the last two
                                    // bytes, which carry the frame's own CRC.
                                    int crc = Register.crc16(receive_buffer, global_length - 2);
                                    // BitConverter.GetBytes returns the int in machine byte order.
                                    // On a little-endian machine index 0 is the low byte, so the
                                    // check below matches the frame's second-to-last byte against
                                    // the high byte of the crc16 result.
                                    byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                    // The && order tests the slave ID and the function code before
                                    // the CRC bytes. A reply from another slave, or an exception
                                    // reply whose function byte is not 0x03, is rejected on the
                                    // first two tests.
                                    if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        // GucAl runs only after the reply has passed the checks,
                                        // so receive_buffer holds that validated reply when GucAl
                                        // is called.
                                        GucAl();
                                    }
                                    else
                                    {
                                        // A failed check leaves the decoded text boxes unchanged
                                        // and only switches the status strip to the red failure
                                        // state. The next exchange can switch it back to green.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    // Bytes that arrive after the pause are dropped here, so they
                                    // can't be taken as the start of the next request's reply.
                                    settings.comport.DiscardInBuffer();

                                }
                            }
                            catch
                            { }
                            // Only EM-07 sends this second request. With the same layout it reads
                            // from 0x0FE8, and its count of 0x2D (45) asks for 90 data bytes.
                            if (Model == "EM-07")
                            {
                                try
                                {
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xE8, 0x00, 0x2d);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            // Gorunur_Frekans_Al is called only after this reply
                                            // passed the checks, and receive_buffer still holds
                                            // that reply.
                                            Gorunur_Frekans_Al();
                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }
                            }
                            // EM-07K sends three requests here and then also the three in the
                            // EM-07E/EM-07K block below. Together with the base request that makes
                            // 7 exchanges per cycle, at least 3.5 seconds of Thread.Sleep in all.
                            if (Model == "EM-07K")
                            {
                                try
                                {
                                    // A count of 6 registers gives 12 data bytes after the 3-byte
                                    // header, which is why the decode below stops at index 14.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xCA, 0x00, 0x06);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                            // Each value is a big-endian 16-bit register, high
                                            // byte first, multiplied by ATO and GTO. For example,
                                            // bytes 0x01 and 0x2C give 300, which stays 300 when
                                            // ATO × GTO is 1. The six values are read from indexes
                                            // 3–4 up to 13–14 in order.
                                            float L1 = (((receive_buffer[3] << 8) | receive_buffer[4]))*ATO*GTO, L2 = (((receive_buffer[5] << 8) | receive_buffer[6]))*ATO*GTO, L3 = (((receive_buffer[7] << 8) | receive_buffer[8]))*ATO*GTO, L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10]))*ATO*GTO, L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12]))*ATO*GTO, L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14]))*ATO*GTO;


                                            // ToString with no format uses the current culture, so
                                            // the decimal separator depends on the machine's
                                            // regional settings.
                                            txtAktifGucL1.Text = L1.ToString();
                                            txtAktifGucL2.Text = L2.ToString();
                                            txtAktifGucL3.Text = L3.ToString();

                                            txtAktifGucL1AVG.Text = L1AVG.ToString();
                                            txtAktifGucL2AVG.Text = L2AVG.ToString();
                                            txtAktifGucL3AVG.Text = L3AVG.ToString();


                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }

                                try
                                {
                                    // The second EM-07K request reads the six registers that
                                    // follow at 0x0FD3. They are decoded the same way into the Max
                                    // and Dmd text boxes.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xD3, 0x00, 0x06);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            // This uses the same 16-bit × ATO × GTO decode as the
                                            // first EM-07K block, with no division by 1000.
                                            float L1MAX = (((receive_buffer[3] << 8) | receive_buffer[4]))*ATO*GTO, L2MAX = (((receive_buffer[5] << 8) | receive_buffer[6]))*ATO*GTO, L3MAX = (((receive_buffer[7] << 8) | receive_buffer[8]))*ATO*GTO, L1DMD = (((receive_buffer[9] << 8) | receive_buffer[10]))*ATO*GTO, L2DMD = (((receive_buffer[11] << 8) | receive_buffer[12]))*ATO*GTO, L3DMD = (((receive_buffer[13] << 8) | receive_buffer[14]))*ATO*GTO;

                                            txtAktifGucL1Max.Text = L1MAX.ToString();
                                            txtAktifGucL2Max.Text = L2MAX.ToString();
                                            txtAktifGucL3Max.Text = L3MAX.ToString();

                                            txtAktifGucL1Dmd.Text = L1DMD.ToString();
                                            txtAktifGucL2Dmd.Text = L2DMD.ToString();
                                            txtAktifGucL3Dmd.Text = L3DMD.ToString();
                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }

                                try
                                {
                                    // These six registers are taken as three 32-bit floats, one
                                    // per pair of registers, for the L1, L2 and L3 energies.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x10, 0x15, 0x00, 0x06);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            // The two registers are put together low word first.
                                            // With bytes 3–6 equal to 00 00 44 7A, the hex string
                                            // is "447A0000", and the result is 0x447A0000. This is
                                            // the same as (b5 << 24) | (b6 << 16) | (b3 << 8) |
                                            // b4.
                                            UInt32 val1 = UInt32.Parse(Convert.ToString(receive_buffer[5].ToString("X2") + receive_buffer[6].ToString("X2") + receive_buffer[3].ToString("X2") + receive_buffer[4].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                            // GetBytes followed by ToSingle gives the uint's bits
                                            // back as a float on the same machine, so byte order
                                            // does not change the result. 0x447A0000 becomes
                                            // 1000.0f.
                                            byte[] valx1 = System.BitConverter.GetBytes(val1);
                                            // The unscaled result is the float divided by 1000, so
                                            // the example gives 1. The check below replaces it
                                            // with the ATO × GTO scaled value when multiversiyon
                                            // is exactly 1.
                                            float y = System.BitConverter.ToSingle(valx1, 0) / 1000;
                                            if (Baglanti_Ayarlari.multiversiyon == 1f)
                                            {
                                                y = System.BitConverter.ToSingle(valx1, 0) * ATO * GTO / 1000;
                                            }
                                            txt_AktifEnerjiL1.Text = y.ToString();

                                            // The second energy uses the next register pair, bytes
                                            // 7–10, again with the low word first.
                                            UInt32 val2 = UInt32.Parse(Convert.ToString(receive_buffer[9].ToString("X2") + receive_buffer[10].ToString("X2") + receive_buffer[7].ToString("X2") + receive_buffer[8].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                            byte[] valx2 = System.BitConverter.GetBytes(val2);
                                            float y2; 
                                            // This is an exact float comparison with 1. Only a
                                            // multiversiyon of exactly 1.0 scales the L1, L2 and
                                            // L3 energies by ATO × GTO. Any other value shows the
                                            // raw float divided by 1000.
                                            if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                            {
                                             y2 = System.BitConverter.ToSingle(valx2, 0)*ATO*GTO / 1000;
                                            txt_AktifEnerjiL2.Text = y2.ToString();
                                            }
                                            else
                                            {
                                            y2 = System.BitConverter.ToSingle(valx2, 0)/ 1000;
                                            txt_AktifEnerjiL2.Text = y2.ToString();
                                            }

                                            // The third energy uses bytes 11–14 in the same
                                            // word-swapped order.
                                            UInt32 val3 = UInt32.Parse(Convert.ToString(receive_buffer[13].ToString("X2") + receive_buffer[14].ToString("X2") + receive_buffer[11].ToString("X2") + receive_buffer[12].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                            byte[] valx3 = System.BitConverter.GetBytes(val3);
                                           float y3; 
                                           if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                            {
                                             y3 = System.BitConverter.ToSingle(valx3, 0)*ATO*GTO / 1000;
                                            txt_AktifEnerjiL3.Text = y3.ToString();
                                            }
                                            else
                                            {
                                            y3 = System.BitConverter.ToSingle(valx3, 0)/ 1000;
                                            txt_AktifEnerjiL3.Text = y3.ToString();
                                            }
                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }
                            }


                            // EM-07E reaches only this block. EM-07K reaches it as well, after its
                            // own three requests above, so both models fill the same sets of text
                            // boxes here.
                            if (Model == "EM-07E" || Model == "EM-07K")
                            {
                                try
                                {
                                    // The start address is the same 0x0FE8 that EM-07 uses, but
                                    // only 6 registers are asked for, so just bytes 3–14 are
                                    // decoded.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xE8, 0x00, 0x06);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                            float L1 = 0, L2 = 0, L3 = 0, L1AVG = 0, L2AVG = 0, L3AVG = 0;


                                            // These values are divided by 1000 after scaling,
                                            // unlike the EM-07K power block. With a raw value of
                                            // 2500 and ATO × GTO equal to 1, the box shows 2.5.
                                            L1 = (((receive_buffer[3] << 8) | receive_buffer[4])) * ATO * GTO /1000;
                                            L2 = (((receive_buffer[5] << 8) | receive_buffer[6])) * ATO  * GTO /1000;
                                            L3 = (((receive_buffer[7] << 8) | receive_buffer[8])) * ATO * GTO /1000;

                                            L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10]))* ATO * GTO /1000;
                                            L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12]))* ATO * GTO /1000;
                                            L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14])) * ATO * GTO /1000;

                                            txt_Gorunur_L1.Text = L1.ToString();
                                            txt_Gorunur_L2.Text = L2.ToString();
                                            txt_Gorunur_L3.Text = L3.ToString();

                                            txt_Gorunur_L1_AVG.Text = L1AVG.ToString();
                                            txt_Gorunur_L2_AVG.Text = L2AVG.ToString();
                                            txt_Gorunur_L3_AVG.Text = L3AVG.ToString();


                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }

                                try
                                {
                                    // This request reads the six registers at 0x0FF1. They are
                                    // decoded with the same 16-bit × ATO × GTO ÷ 1000 rule into
                                    // the Max and dmd boxes.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xF1, 0x00, 0x06);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                            float L1MAX = 0, L2MAX = 0, L3MAX = 0, L1DMD = 0, L2DMD = 0, L3DMD = 0;

                                            L1MAX = (((receive_buffer[3] << 8) | receive_buffer[4])) * ATO * GTO /1000;
                                            L2MAX = (((receive_buffer[5] << 8) | receive_buffer[6])) * ATO * GTO /1000;
                                            L3MAX = (((receive_buffer[7] << 8) | receive_buffer[8])) * ATO  * GTO /1000;

                                            L1DMD = (((receive_buffer[9] << 8) | receive_buffer[10])) * ATO  * GTO /1000;
                                            L2DMD = (((receive_buffer[11] << 8) | receive_buffer[12])) * ATO * GTO /1000;
                                            L3DMD = (((receive_buffer[13] << 8) | receive_buffer[14])) * ATO  * GTO /1000;

                                            txt_Gorunur_L1_Max.Text = L1MAX.ToString();
                                            txt_Gorunur_L2_Max.Text = L2MAX.ToString();
                                            txt_Gorunur_L3_Max.Text = L3MAX.ToString();

                                            txt_Gorunur_L1_dmd.Text = L1DMD.ToString();
                                            txt_Gorunur_L2_dmd.Text = L2DMD.ToString();
                                            txt_Gorunur_L3_dmd.Text = L3DMD.ToString();
                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }

                                try
                                {
                                    // A count of 0x0C (12) registers gives 24 data bytes, so the
                                    // decode below reads indexes 3 to 26.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x10, 0x09, 0x00, 0x0C);
                                    if (settings.comport.IsOpen)
                                    {
                                        settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                        Thread.Sleep(500);
                                        Array.Clear(receive_buffer, 0, global_length);
                                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                        settings.comport.Read(receive_buffer, 0, global_length);

                                        int crc = Register.crc16(receive_buffer, global_length - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[global_length - 2] == crc_hi_low[1] && receive_buffer[global_length - 1] == crc_hi_low[0])
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                            float L1 = 0, L2 = 0, L3 = 0, L1AVG = 0, L2AVG = 0, L3AVG = 0, L1MIN = 0, L2MIN = 0, L3MIN = 0, L1MAX = 0, L2MAX = 0, L3MAX = 0;

                                            // Each register holds tenths. Bytes 0x01 and 0xF4 give
                                            // 500, which becomes 50.0.
                                            L1 = (((receive_buffer[3] << 8) | receive_buffer[4])) / 10.0f;
                                            L2 = (((receive_buffer[5] << 8) | receive_buffer[6])) / 10.0f;
                                            L3 = (((receive_buffer[7] << 8) | receive_buffer[8])) / 10.0f;

                                            L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10])) / 10.0f;
                                            L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12])) / 10.0f;
                                            L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14])) / 10.0f;

                                            L1MIN = (((receive_buffer[15] << 8) | receive_buffer[16])) / 10.0f;
                                            L2MIN = (((receive_buffer[17] << 8) | receive_buffer[18])) / 10.0f;
                                            L3MIN = (((receive_buffer[19] << 8) | receive_buffer[20])) / 10.0f;

                                            L1MAX = (((receive_buffer[21] << 8) | receive_buffer[22])) / 10.0f;
                                            L2MAX = (((receive_buffer[23] << 8) | receive_buffer[24])) / 10.0f;
                                            L3MAX = (((receive_buffer[25] << 8) | receive_buffer[26])) / 10.0f;


                                            // "#,#0.0" always shows one decimal and groups
                                            // thousands. Both separators come from the current
                                            // culture, so 50.0 may appear as "50,0" on some
                                            // machines.
                                            txt_Frekans_L1.Text = L1.ToString("#,#0.0");
                                            txt_Frekans_L2.Text = L2.ToString("#,#0.0");
                                            txt_Frekans_L3.Text = L3.ToString("#,#0.0");

                                            txt_Frekans_L1_AVG.Text = L1AVG.ToString("#,#0.0");
                                            txt_Frekans_L2_AVG.Text = L2AVG.ToString("#,#0.0"); ;
                                            txt_Frekans_L3_AVG.Text = L3AVG.ToString("#,#0.0");

                                            txt_Frekans_L1_Min.Text = L1MIN.ToString("#,#0.0");
                                            txt_Frekans_L2_Min.Text = L2MIN.ToString("#,#0.0");
                                            // "#0.0" leaves out thousands grouping. Its output
                                            // differs from the other boxes only at 1000.0 and
                                            // above, which is a raw register value of 10000 or
                                            // more.
                                            txt_Frekans_L3_Min.Text = L3MIN.ToString("#0.0");

                                            txt_Frekans_L1_Max.Text = L1MAX.ToString("#0.0");
                                            txt_Frekans_L2_Max.Text = L2MAX.ToString("#0.0");
                                            txt_Frekans_L3_Max.Text = L3MAX.ToString("#,#0.0");

                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }
                                        settings.comport.DiscardInBuffer();

                                    }
                                }
                                catch
                                { }
                                
                            }
                        }
                    }
                    /* Bitiş Serial Port 485 Bağlantı Açık*/

                    /* Başlangıç ETH Bağlantı Açık */
                    else if (eth != "" & eth_port != 0)
                    {
                        // The outer try covers the reconnect and GetStream. A failure there skips
                        // every TCP exchange in this cycle.
                        try
                        {
                            // Ethernet() is called to connect again when the client has no socket
                            // or reports that it is not connected. Connected only reflects the
                            // socket state as of its last operation, so a dropped link may first
                            // show up as a failed Read or Write below.
                            if (settings.client.Client == null || settings.client.Connected == false)
                            {
                                Ethernet();
                            }
                            // Connected is tested again because Ethernet() may have failed to
                            // connect. In that case nothing is sent this cycle.
                            if (settings.client.Connected)
                            {
                                // The stream is kept in the shared stream field and used by every
                                // TCP exchange that follows. The 600 ms pause runs once per cycle,
                                // before the first request.
                                stream = settings.client.GetStream();
                                Thread.Sleep(600);
                                // A Read that gets no data within this many milliseconds throws an
                                // IOException. The catch around that one exchange absorbs it, and
                                // the next request still runs.
                                stream.ReadTimeout = eth_timeout;

                                try
                                {
                                    // The same 8-byte frame as on the serial line is written to
                                    // the socket, CRC included and with no extra header.
                                    Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xA0, 0x00, 0x29);
                                    if (stream.CanWrite)
                                    {
                                        stream.Write(send_buffer, 0, send_buffer.Length);
                                    }
                                    if (stream.CanRead)
                                    {
                                        Thread.Sleep(500);
                                        // Unlike the serial path, the whole buffer is cleared, and
                                        // global_length is not updated by TCP reads.
                                        Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                        // A single Read returns whatever has arrived, up to the
                                        // buffer length. If a reply arrives in more than one
                                        // piece, this call returns fewer bytes and the CRC check
                                        // below fails.
                                        int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                        // The CRC covers all received bytes except the last two,
                                        // as on the serial path, and the same byte-order
                                        // comparison follows.
                                        int crc = Register.crc16(receive_buffer, bytes - 2);
                                        byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                        if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                        {

                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                            toolVeriAl.Image = Properties.Resources.right_arrow;
                                            toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            GucAl();


                                        }
                                        else
                                        {
                                            toolVeriAl.Visible = true;
                                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                            toolVeriAl.Image = Properties.Resources.close_button;
                                            toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                        }

                                    }
                                }
                                catch
                                { }

                                // EM-07 and EM-07K are handled by an if/else-if chain here, where
                                // the serial path uses separate ifs. Since Model holds one string,
                                // the same blocks run either way.
                                if (Model == "EM-07")
                                {
                                    try
                                    {
                                        // EM-07's second request over TCP is the same 45-register
                                        // read at 0x0FE8 that the serial path sends.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xE8, 0x00, 0x2d);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                Gorunur_Frekans_Al();
                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }
                                else if (Model == "EM-07K")
                                {
                                    try
                                    {
                                        // The first EM-07K request over TCP has the same address
                                        // and count as on serial. The decode below matches the
                                        // serial one, without division by 1000.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xCA, 0x00, 0x06);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                            // Bytes 3–8 give the three present values and bytes
                                            // 9–14 the three averages, each high byte first and
                                            // multiplied by ATO × GTO.
                                            float L1 = (((receive_buffer[3] << 8) | receive_buffer[4]))*ATO*GTO,      L2 = (((receive_buffer[5] << 8) | receive_buffer[6]))*ATO*GTO,      L3 = (((receive_buffer[7] << 8) | receive_buffer[8]))*ATO*GTO;
                                            float L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10]))*ATO*GTO,   L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12]))*ATO*GTO, L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14]))*ATO*GTO;


                                                txtAktifGucL1.Text = L1.ToString();
                                                txtAktifGucL2.Text = L2.ToString();
                                                txtAktifGucL3.Text = L3.ToString();

                                                txtAktifGucL1AVG.Text = L1AVG.ToString();
                                                txtAktifGucL2AVG.Text = L2AVG.ToString();
                                                txtAktifGucL3AVG.Text = L3AVG.ToString();

                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        // This reads the six registers at 0x0FD3, as on the serial
                                        // path, and decodes them into the Max and Dmd boxes.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xD3, 0x00, 0x06);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                            float L1MAX = (((receive_buffer[3] << 8) | receive_buffer[4]))*ATO*GTO,   L2MAX = (((receive_buffer[5] << 8) | receive_buffer[6]))*ATO*GTO,   L3MAX = (((receive_buffer[7] << 8) | receive_buffer[8]))*ATO*GTO;

                                            float L1DMD = (((receive_buffer[9] << 8) | receive_buffer[10]))*ATO*GTO,   L2DMD = (((receive_buffer[11] << 8) | receive_buffer[12]))*ATO*GTO, L3DMD = (((receive_buffer[13] << 8) | receive_buffer[14]))*ATO*GTO;

                                                txtAktifGucL1Max.Text = L1MAX.ToString();
                                                txtAktifGucL2Max.Text = L2MAX.ToString();
                                                txtAktifGucL3Max.Text = L3MAX.ToString();

                                                txtAktifGucL1Dmd.Text = L1DMD.ToString();
                                                txtAktifGucL2Dmd.Text = L2DMD.ToString();
                                                txtAktifGucL3Dmd.Text = L3DMD.ToString();
                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        // The TCP energy read takes the same six registers at
                                        // 0x1015 and decodes them into floats with the low word
                                        // first, as on the serial path.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x10, 0x15, 0x00, 0x06);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                                UInt32 val1 = UInt32.Parse(Convert.ToString(receive_buffer[5].ToString("X2") + receive_buffer[6].ToString("X2") + receive_buffer[3].ToString("X2") + receive_buffer[4].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                                byte[] valx1 = System.BitConverter.GetBytes(val1);
                                                float y = System.BitConverter.ToSingle(valx1, 0) / 1000;
                                                // This uses the same multiversiyon rule as the
                                                // serial energy decode: only an exact 1.0 switches
                                                // L1 to the ATO × GTO scaled value.
                                                if (Baglanti_Ayarlari.multiversiyon == 1f)
                                                {
                                                    y = System.BitConverter.ToSingle(valx1, 0) * ATO * GTO / 1000;
                                                }
                                                txt_AktifEnerjiL1.Text = y.ToString();
                                                
                                                UInt32 val2 = UInt32.Parse(Convert.ToString(receive_buffer[9].ToString("X2") + receive_buffer[10].ToString("X2") + receive_buffer[7].ToString("X2") + receive_buffer[8].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                                byte[] valx2 = System.BitConverter.GetBytes(val2);
                                                float y2;
                                                if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                                {
                                                 y2 = System.BitConverter.ToSingle(valx2, 0)*ATO*GTO / 1000;
                                                txt_AktifEnerjiL2.Text = y2.ToString();
                                                }
                                                else
                                                {
                                                y2 = System.BitConverter.ToSingle(valx2, 0) / 1000;
                                                txt_AktifEnerjiL2.Text = y2.ToString();
                                                }

                                                UInt32 val3 = UInt32.Parse(Convert.ToString(receive_buffer[13].ToString("X2") + receive_buffer[14].ToString("X2") + receive_buffer[11].ToString("X2") + receive_buffer[12].ToString("X2")), System.Globalization.NumberStyles.AllowHexSpecifier);
                                                byte[] valx3 = System.BitConverter.GetBytes(val3);
                                                float y3;
                                                if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1))
                                                {
                                                 y3 = System.BitConverter.ToSingle(valx3, 0)*ATO*GTO / 1000;
                                                txt_AktifEnerjiL3.Text = y3.ToString();
                                                }
                                                else
                                                {
                                                    y3 = System.BitConverter.ToSingle(valx3, 0) / 1000;
                                                    txt_AktifEnerjiL3.Text = y3.ToString();
                                                }
                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                        }
                                    }
                                    catch
                                    { }
                                }

                                // The same three requests as the serial EM-07E/EM-07K block run
                                // here over the stream, for both models.
                                if (Model == "EM-07E" || Model == "EM-07K")
                                {
                                    try
                                    {
                                        // This is the same 6-register read at 0x0FE8 as on serial,
                                        // decoded as 16-bit × ATO × GTO ÷ 1000 into the
                                        // txt_Gorunur boxes.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xE8, 0x00, 0x06);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;


                                                float L1 = 0, L2 = 0, L3 = 0, L1AVG = 0, L2AVG = 0, L3AVG = 0;


                                                L1 = (((receive_buffer[3] << 8) | receive_buffer[4])) * ATO * GTO /1000;
                                                L2 = (((receive_buffer[5] << 8) | receive_buffer[6])) * ATO * GTO /1000;
                                                L3 = (((receive_buffer[7] << 8) | receive_buffer[8])) * ATO * GTO /1000;

                                                L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10])) * ATO * GTO /1000;
                                                L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12])) * ATO * GTO /1000;
                                                L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14])) * ATO * GTO /1000;

                                                txt_Gorunur_L1.Text = L1.ToString();
                                                txt_Gorunur_L2.Text = L2.ToString();
                                                txt_Gorunur_L3.Text = L3.ToString();

                                                txt_Gorunur_L1_AVG.Text = L1AVG.ToString();
                                                txt_Gorunur_L2_AVG.Text = L2AVG.ToString();
                                                txt_Gorunur_L3_AVG.Text = L3AVG.ToString();


                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                            settings.comport.DiscardInBuffer();
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        // This reads the six registers at 0x0FF1 into the
                                        // txt_Gorunur Max and dmd boxes, using the same ÷ 1000
                                        // rule.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x0F, 0xF1, 0x00, 0x06);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                                float L1MAX = 0, L2MAX = 0, L3MAX = 0, L1DMD = 0, L2DMD = 0, L3DMD = 0;

                                                L1MAX = (((receive_buffer[3] << 8) | receive_buffer[4])) * ATO * GTO /1000;
                                                L2MAX = (((receive_buffer[5] << 8) | receive_buffer[6])) * ATO * GTO /1000;
                                                L3MAX = (((receive_buffer[7] << 8) | receive_buffer[8])) * ATO * GTO /1000;

                                                L1DMD = (((receive_buffer[9] << 8) | receive_buffer[10])) * ATO * GTO /1000;
                                                L2DMD = (((receive_buffer[11] << 8) | receive_buffer[12])) * ATO * GTO /1000;
                                                L3DMD = (((receive_buffer[13] << 8) | receive_buffer[14])) * ATO * GTO /1000;

                                                txt_Gorunur_L1_Max.Text = L1MAX.ToString();
                                                txt_Gorunur_L2_Max.Text = L2MAX.ToString();
                                                txt_Gorunur_L3_Max.Text = L3MAX.ToString();

                                                txt_Gorunur_L1_dmd.Text = L1DMD.ToString();
                                                txt_Gorunur_L2_dmd.Text = L2DMD.ToString();
                                                txt_Gorunur_L3_dmd.Text = L3DMD.ToString();
                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                            settings.comport.DiscardInBuffer();
                                        }
                                    }
                                    catch
                                    { }

                                    try
                                    {
                                        // This is the same 12-register read at 0x1009 as on
                                        // serial, decoded into tenths for the twelve txt_Frekans
                                        // boxes.
                                        Register.RegisterIslem(send_buffer, SlaveID, 0x03, 0x10, 0x09, 0x00, 0x0C);
                                        if (stream.CanWrite)
                                        {
                                            stream.Write(send_buffer, 0, send_buffer.Length);
                                        }
                                        if (stream.CanRead)
                                        {
                                            Thread.Sleep(500);
                                            Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                            int bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                            int crc = Register.crc16(receive_buffer, bytes - 2);
                                            byte[] crc_hi_low = System.BitConverter.GetBytes(crc);

                                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 0x03 && receive_buffer[bytes - 2] == crc_hi_low[1] && receive_buffer[bytes - 1] == crc_hi_low[0])
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                                float L1 = 0, L2 = 0, L3 = 0, L1AVG = 0, L2AVG = 0, L3AVG = 0, L1MIN = 0, L2MIN = 0, L3MIN = 0, L1MAX = 0, L2MAX = 0, L3MAX = 0;

                                                // Each value is a 16-bit register divided by 10, so
                                                // bytes 0x01 and 0xF5 give 501, which becomes 50.1.
                                                L1 = (((receive_buffer[3] << 8) | receive_buffer[4])) / 10.0f;
                                                L2 = (((receive_buffer[5] << 8) | receive_buffer[6])) / 10.0f;
                                                L3 = (((receive_buffer[7] << 8) | receive_buffer[8])) / 10.0f;

                                                L1AVG = (((receive_buffer[9] << 8) | receive_buffer[10])) / 10.0f;
                                                L2AVG = (((receive_buffer[11] << 8) | receive_buffer[12])) / 10.0f;
                                                L3AVG = (((receive_buffer[13] << 8) | receive_buffer[14])) / 10.0f;

                                                L1MIN = (((receive_buffer[15] << 8) | receive_buffer[16])) / 10.0f;
                                                L2MIN = (((receive_buffer[17] << 8) | receive_buffer[18])) / 10.0f;
                                                L3MIN = (((receive_buffer[19] << 8) | receive_buffer[20])) / 10.0f;

                                                L1MAX = (((receive_buffer[21] << 8) | receive_buffer[22])) / 10.0f;
                                                L2MAX = (((receive_buffer[23] << 8) | receive_buffer[24])) / 10.0f;
                                                L3MAX = (((receive_buffer[25] << 8) | receive_buffer[26])) / 10.0f;


                                                // This uses the same formats as the serial frequency
                                                // block: most boxes use "#,#0.0", and a few use
                                                // "#0.0" without grouping.
                                                txt_Frekans_L1.Text = L1.ToString("#,#0.0");
                                                txt_Frekans_L2.Text = L2.ToString("#,#0.0");
                                                txt_Frekans_L3.Text = L3.ToString("#,#0.0");

                                                txt_Frekans_L1_AVG.Text = L1AVG.ToString("#,#0.0");
                                                txt_Frekans_L2_AVG.Text = L2AVG.ToString("#,#0.0"); ;
                                                txt_Frekans_L3_AVG.Text = L3AVG.ToString("#,#0.0");

                                                txt_Frekans_L1_Min.Text = L1MIN.ToString("#,#0.0");
                                                txt_Frekans_L2_Min.Text = L2MIN.ToString("#,#0.0");
                                                txt_Frekans_L3_Min.Text = L3MIN.ToString("#0.0");

                                                txt_Frekans_L1_Max.Text = L1MAX.ToString("#0.0");
                                                txt_Frekans_L2_Max.Text = L2MAX.ToString("#0.0");
                                                txt_Frekans_L3_Max.Text = L3MAX.ToString("#,#0.0");

                                            }
                                            else
                                            {
                                                toolVeriAl.Visible = true;
                                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                                toolVeriAl.Image = Properties.Resources.close_button;
                                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                            }
                                            settings.comport.DiscardInBuffer();
                                        }
                                    }
                                    catch
                                    { }

                                }
                            }
                        }
                        catch
                        { }
                    }
                    /* Bitiş ETH Bağlantı Açık*/
                }
            }
        }

    }
}
