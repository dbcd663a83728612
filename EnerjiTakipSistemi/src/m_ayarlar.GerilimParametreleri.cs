/*
 * Writes the voltage-protection settings from the form to the device as Modbus write-register
 * requests, over either a serial port or a TCP client. The click handler turns thirteen text
 * fields and a combo box into fourteen 16-bit values, scaling the voltage limits and their
 * hysteresis down by the Gerilim_Trafo ratio. An empty IP with a zero port selects the serial
 * path, and a set IP with a set port selects TCP. Each path sends one frame per value, waits,
 * checks the reply's address, function code and CRC, and sets a 0/1 flag. Message boxes summarise
 * the flags per group, while receive_buffer, global_length and stream carry replies between steps.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Net.NetworkInformation;
using PortSetting;
using System.Threading;
using System.Drawing;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar
    {

        /// <summary>
        /// Runs entirely on the UI thread and blocks it. Each write is followed by a fixed
        /// Thread.Sleep and each group ends in a modal MessageBox, so a full serial run sleeps 14 ×
        /// 500 ms = 7 s and a TCP run sleeps 600 + 14 × 500 ms = 7.6 s. That excludes transfer time
        /// and the time the user takes to close the messages. Most failures end in empty catch
        /// blocks and show up only as a 0 flag, a red status strip, or the wording of a summary.
        /// </summary>
        private void btn_parametreleri_yaz_Click(object sender, EventArgs e)
        {
            // The status strip is shown before any work starts. The steps below only change its
            // text, icon and colour, and the last line of the method shows it again whichever path
            // ran.
            toolVeriAl.Visible = true;
            // Zeroing the first two bytes matters because the first serial clear below covers
            // global_length bytes, which is 0 here. Without these two lines, a reply too short to
            // overwrite them could meet an old address and function code from an earlier click.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length is the byte count of the previous serial reply, and each step clears
            // only that many bytes before reading. Resetting it here makes the first step's clear
            // a no-op instead of reusing a length left by an earlier click.
            global_length = 0;
            
                // One eight-byte request buffer serves all fourteen writes. It is passed to
                // Register.RegisterIslem before each write and then sent whole, so every request
                // on both paths is exactly eight bytes long.
                byte[] transmit_buffer = new byte[8];
                // The slave ID must convert to a byte from 0 to 255. Otherwise Convert.ToByte
                // throws here, outside any try block, before any field is read or any frame is
                // sent.
                byte address = System.Convert.ToByte(settings.ModbusID);
                // Together with the port below, this picks the path. An empty string with a zero
                // port means serial, and a non-empty string with a non-zero port means TCP.
                string ip = settings.ETHID;
                // Convert.ToInt16 limits the port setting to −32768..32767 before it is widened to
                // int. A larger port number throws here, outside any try block, and the click
                // stops before anything is sent.
                int port = System.Convert.ToInt16(settings.ETHPORT);
                // Used only by the TCP path, where it becomes the stream's ReadTimeout in
                // milliseconds; the serial path does not read it.
                int timeout = System.Convert.ToInt32(settings.ETHTimeout);
                //-------------------------- Gerilim---------------------------------
                int Achighvoltset = 0;
                // Each of these fourteen flags becomes 1 only when its write got a reply that
                // passed the address, function-code and CRC checks. It stays 0 on an exception, a
                // skipped write or a rejected reply. The summaries read them in groups of four,
                // four, four and two.
                int Achighvoltok = 0;
                int Achighvoltres = 0;
                int Achighvolthys = 0;
                int Aclowvoltset = 0;
                int Aclowvoltok = 0;
                int Aclowvoltres = 0;
                int Aclowvolthys = 0;
                int Asymmetryset = 0; 
                int Asymmetryok = 0;
                int Asymmetryres = 0;
                int Asymmetryhys= 0;
                // gtoset and VT_Baglanti form the last, two-item group: the transformer value from
                // nm_gto and the connection type from the combo box.
                int gtoset = 0;
                int VT_Baglanti = 0;
                //------------------------------------------
                double x;
                // Every value starts at 0. A field whose text fails to convert keeps that 0 and is
                // still written to the device, because each conversion below has its own empty
                // catch.
                short dgiris_yuk=0;
                short dgiris_yuk_bekleme = 0;
                short dgiris_yuk_reset = 0;
                short dgiris_hys_yuk = 0;
                short dgiris_dus = 0;
                short dgiris_dus_bekleme = 0;
                short dgiris_dus_reset = 0;
                short dgiris_hys_dus = 0;
                short dgiris_asim = 0;
                // The names ending in an underscore hold the asymmetry wait and reset values:
                // nm_asimetri_bekleme and nm_asimetri_reset are read into them below.
                short dgiris_dus_bekleme_ = 0;
                short dgiris_dus_reset_ = 0;
                short dgiris_hys = 0;
                short dgiris_trafo_baglanti = 0;
                // Filled from nm_gto and sent to the Gerilim_Trafo register. The divisor used for
                // the voltage values is the separate Gerilim_Trafo member, which this click does
                // not change.
                short dgiris_voltage_transformator = 0;
                //--------------------------------------------
                try
                {
                    x = System.Convert.ToDouble(nm_gerilim_yuk.Text) / Gerilim_Trafo;
                    // The cast truncates toward zero rather than rounding, so 110.9 is sent as 110
                    // and −3.7 as −3.
                    dgiris_yuk = (short)x;
                }
                catch { }
                // The high-voltage wait value is sent as typed. Unlike the voltage levels, it gets
                // no ratio division.
                try
                {
                    x = System.Convert.ToDouble(nm_Gerilim_yuk_bekleme.Text);
                    dgiris_yuk_bekleme = (short)x;
                }
                catch { }
                try
                {
                    // The text goes through double so a decimal entry is accepted, then it is
                    // truncated, so 2.7 becomes a reset value of 2.
                    x = System.Convert.ToDouble(nm_Gerilim_yuk_reset.Text);
                    dgiris_yuk_reset = (short)x;
                }
                catch { }
                try
                {
                    // The high-voltage hysteresis is a voltage, so it gets the same ratio division
                    // as its limit. An entry of 220 with a ratio of 100 gives 2.2, which is sent
                    // as 2.
                    x = System.Convert.ToDouble(nm_gerilim_yuk_his.Text) / Gerilim_Trafo;
                    dgiris_hys_yuk = (short)x;
                }
                catch { }
                try
                {
                    // The low-voltage limit is handled like the high one: divided by
                    // Gerilim_Trafo, then truncated to a short.
                    x = System.Convert.ToDouble(nm_gerilim_dus.Text) / Gerilim_Trafo;
                    dgiris_dus = (short)x;
                }
                catch { }
                try
                {
                    // The low-voltage wait value is sent as typed, with no ratio division.
                    x = System.Convert.ToDouble(nm_Gerilim_dus_bekleme.Text);
                    dgiris_dus_bekleme = (short)x;
                }
                catch { }
                try
                {
                    // The low-voltage reset value is sent as typed. A failed conversion leaves it
                    // at 0.
                    x = System.Convert.ToDouble(nm_Gerilim_dus_reset.Text);
                    dgiris_dus_reset = (short)x;
                }
                catch { }
                try
                {
                    // The low-voltage hysteresis is divided by the ratio like the limit it goes
                    // with, so 150 at a ratio of 100 is sent as 1.
                    x = System.Convert.ToDouble(nm_gerilim_dus_his.Text) / Gerilim_Trafo;
                    dgiris_hys_dus = (short)x;
                }
                catch { }
                try
                {
                    // Asymmetry values get no ratio division: a typed 5 is sent as 5 whatever
                    // Gerilim_Trafo holds.
                    x = System.Convert.ToDouble(nm_asimetri.Text);
                    dgiris_asim = (short)x;
                }
                catch
                { }
                try
                {
                    // The asymmetry wait value lands in dgiris_dus_bekleme_, which is what the
                    // Gerilim_Asimetri_Set_Bekleme write sends later.
                    x = System.Convert.ToDouble(nm_asimetri_bekleme.Text);
                    dgiris_dus_bekleme_ = (short)x;
                }
                catch { }
                try
                {
                    // The asymmetry reset value lands in dgiris_dus_reset_, which the
                    // Gerilim_Asimetri_Set_Reset write sends.
                    x = System.Convert.ToDouble(nm_asimetri_reset.Text);
                    dgiris_dus_reset_ = (short)x;
                }
                catch { }
                try
                {
                    // The asymmetry hysteresis is sent undivided by the
                    // Gerilim_Asimetri_Set_Histerezis write.
                    x = System.Convert.ToDouble(nm_asimetri_his.Text);
                    dgiris_hys = (short)x;
                }
                catch { }
                try
                {
                    // The nm_gto value is sent as typed and truncated. It is not fed back into the
                    // Gerilim_Trafo divisor used by the conversions above.
                    x = System.Convert.ToDouble(nm_gto.Text);
                    dgiris_voltage_transformator = (short)x;
                }
                catch { }
                try
                {
                    // The combo's displayed text is compared with the localized Yildiz and Ucgen
                    // strings, so the match follows the current language. Any other text,
                    // including an empty selection, leaves the connection value at 0.
                    if (cmb_gerilim_baglanti.Text == Lang.LangTur.Yildiz)
                    {
                        // The number the device receives for this choice is the
                        // PortSetting.Gerilim_Baglanti enum value, passed through double and back
                        // to short.
                        x = (double)PortSetting.Gerilim_Baglanti.Yildiz;
                        dgiris_trafo_baglanti = (short)x;
                    }
                    else if (cmb_gerilim_baglanti.Text == Lang.LangTur.Ucgen)
                    {
                        // Same conversion for the Ucgen choice. Only one branch can match, because
                        // the combo text is compared with two different strings.
                        x = (double)PortSetting.Gerilim_Baglanti.Ucgen; ;
                        dgiris_trafo_baglanti = (short)x;
                    }
                }
                catch { }
                //--------------------------------------------
                if (ip == "" & port == 0)
                {
                    // Port settings are copied only while the port is closed, so new settings take
                    // effect only once the port has been closed elsewhere. A missing or busy port
                    // is caught here, the strip turns red, and the click ends with nothing
                    // sent.
                    if (!settings.comport.IsOpen)
                    {
                        try
                        {
                            settings.comport.BaudRate = settings.BaudRate;
                            settings.comport.DataBits = settings.DataBits;
                            settings.comport.StopBits = settings.StopBits;
                            settings.comport.Parity = settings.Parity;
                            // PortName is assigned just before Open. SerialPort does not accept a
                            // new PortName while the port is open, which is why all of these
                            // assignments sit inside the closed-port test.
                            settings.comport.PortName = settings.PortName;
                            settings.comport.Open();
                        }
                        catch
                        {
                            toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                            toolVeriAl.Image = Properties.Resources.close_button;
                            toolVeriAl.ForeColor = Color.Red;
                        }
                    }
                    // This is the only gate for the serial writes. If Open failed above, none of
                    // the groups, summaries or final calls run, and no message box appears.
                    if (settings.comport.IsOpen)
                    {
                        // Each group of related writes has its own try. An exception escaping one
                        // group's summary therefore does not stop the next group from being
                        // written.
                        try
                        {
                            //---------------------gerilim------------------
                            try
                            {
                                // Builds the request for the high-voltage limit from the slave
                                // address, the write-register function code, the Gerilim group,
                                // the En_Yuksek_Gerilim_Set register, and the value as high byte
                                // then low byte. For 300 (0x012C) those bytes are 0x01 and 0x2C.
                                // For −1, the arithmetic shift keeps the sign and both bytes are
                                // 0xFF.
                                Register.RegisterIslem(transmit_buffer,address,
                                    (byte)SlaveFunction.Write_Register, 
                                    (byte)Register_ADR.Gerilim,(byte)Register_ADR.En_Yuksek_Gerilim_Set,
                                    (byte)(dgiris_yuk>> 8),
                                    (byte)dgiris_yuk);
                                // Checked before every write, not once per group. If the port
                                // closes between steps, that step does nothing: the strip keeps
                                // its state and the flag stays 0.
                                if (settings.comport.IsOpen)
                                {
                                    // The whole eight-byte frame goes out in one call. Write
                                    // returns once the bytes are handed to the driver, not when
                                    // the device answers.
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // The fixed 500 ms pause is the only wait for the reply. Bytes
                                    // that have arrived by then count as the whole answer; later
                                    // ones stay queued in the port and are read by the next step.
                                    Thread.Sleep(500);
                                    // Clears only the bytes the previous step read, using
                                    // global_length before it is replaced. After an 8-byte reply,
                                    // indexes 0 to 7 are zeroed and the rest of the buffer is left
                                    // as it was.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // The reply length is what the port has buffered, capped at
                                    // receive_buffer.Length so the Read below cannot run past the
                                    // array. A normal echo of function 6 is 8 bytes: address,
                                    // function code, two register bytes, two value bytes and two
                                    // CRC bytes.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    // The count returned by Read is not kept. From here on,
                                    // global_length from the line above is taken as the reply
                                    // length.
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // The CRC is computed over everything except the last two
                                    // bytes, which hold the CRC the device sent. For an 8-byte
                                    // reply that is bytes 0 to 5.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    // GetBytes on an int gives four bytes in machine order. On a
                                    // little-endian machine, crcValue[0] holds bits 0–7 of the
                                    // checksum and crcValue[1] holds bits 8–15.
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // The reply is accepted only if it comes from the addressed
                                    // slave, repeats function code 6, and ends with crcValue[1]
                                    // then crcValue[0]. A Modbus exception reply has 0x86 in its
                                    // function byte, fails the second test and turns the strip
                                    // red.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        // On success the strip shows the green data-received state
                                        // and this write's flag is set. Every later step
                                        // overwrites the strip, so after all writes it reflects
                                        // only the last step that reached its check.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Read by the high-voltage summary chain once all four
                                        // high-voltage writes have been tried.
                                        Achighvoltset = 1;
                                    }
                                    else
                                    {
                                        // A reply with the wrong address, function code or CRC
                                        // turns the strip red but throws nothing, so the next
                                        // write goes ahead unchanged.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second high-voltage write: the wait value goes to
                                // Yuksek_Gerilim_Set_Bekleme. It is sent whether or not the limit
                                // write above succeeded.
                                Register.RegisterIslem(transmit_buffer, address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Bekleme,
                                    (byte)(dgiris_yuk_bekleme >> 8),
                                    (byte)dgiris_yuk_bekleme);
                                // A port that closed after the previous step skips this write
                                // silently, leaving Achighvoltok at 0.
                                if (settings.comport.IsOpen)
                                {
                                    // The buffer now holds the wait-value request that
                                    // RegisterIslem just rebuilt in place of the limit request.
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // This step waits its full 500 ms even if the device answered
                                    // quickly. Two writes into the group, 1 s has been spent
                                    // sleeping.
                                    Thread.Sleep(500);
                                    // The clear length is the previous reply's size, so after an
                                    // 8-byte echo of the limit write only its 8 bytes are erased.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // If the device answered both this request and a late one from
                                    // the step before, both echoes are buffered and global_length
                                    // becomes 16.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // With 16 buffered bytes, the CRC runs over bytes 0 to 13 and
                                    // is compared with bytes 14 and 15, so two joined echoes do
                                    // not pass as one reply.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // A reply of fewer than two bytes gives crc16 a negative
                                    // length and puts the tail indexes below zero. Any exception
                                    // that results lands in the empty catch below, leaving the
                                    // flag at 0.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        // Success sets the strip green again, even if the previous
                                        // step had turned it red.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the high-voltage wait value as loaded for the
                                        // summary chain.
                                        Achighvoltok = 1;
                                    }
                                    else
                                    {
                                        // Rejected reply: the strip turns red and Achighvoltok
                                        // keeps its initial 0.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Third high-voltage write: the reset value goes to
                                // Yuksek_Gerilim_Set_Reset, in the same group of four.
                                Register.RegisterIslem(transmit_buffer,address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Reset,
                                    (byte)(dgiris_yuk_reset >> 8),
                                    (byte)dgiris_yuk_reset);
                                // Same per-step check of the open port as in the steps before.
                                if (settings.comport.IsOpen)
                                {
                                    // Sends the reset-value request; its last two bytes carry the
                                    // CRC that RegisterIslem builds.
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Three writes into the group, 1.5 s has been spent sleeping
                                    // on the UI thread.
                                    Thread.Sleep(500);
                                    // Erases only the bytes the wait-value reply left in the
                                    // buffer.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Takes the new length from what the port buffered during the
                                    // pause just ended.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // For an 8-byte echo, crc16 covers the address, the function
                                    // code, the register bytes and the value bytes.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // An echo from a different slave address fails the first test
                                    // and is treated like a bad CRC.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        // The strip goes green for a verified reset-value write.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the reset value as loaded.
                                        Achighvoltres = 1;
                                    }
                                    else
                                    {
                                        // On a rejected reply the strip turns red, and the summary
                                        // below reports the reset value as not loaded.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Fourth high-voltage write: the hysteresis, already divided by
                                // the ratio, goes to Yuksek_Gerilim_Set_Hysterezis.
                                Register.RegisterIslem(transmit_buffer,address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Hysterezis,
                                    (byte)(dgiris_hys_yuk >> 8),
                                    (byte)dgiris_hys_yuk);
                                // The last check of the open port in this group; a closed port
                                // leaves Achighvolthys at 0.
                                if (settings.comport.IsOpen)
                                {
                                    // Sends the hysteresis request built just above.
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // After this pause the high-voltage group has slept 4 × 500 ms
                                    // = 2 s in total.
                                    Thread.Sleep(500);
                                    // Erases the bytes of the reset-value reply before this reply
                                    // is read.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Capped at receive_buffer.Length so that a flood of buffered
                                    // bytes still fits the Read below.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // Same CRC computation as in the other steps, over all but the
                                    // last two bytes of this reply.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // For address 1, byte 0 must be 1 and byte 1 must be 6 before
                                    // the CRC bytes are even compared, because && stops at the
                                    // first failed test.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        // Green status for a verified hysteresis write.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last flag of the high-voltage group; the summary chain
                                        // below reads it.
                                        Achighvolthys = 1;
                                    }
                                    else
                                    {
                                        // A rejected hysteresis reply leaves the strip red going
                                        // into the summary.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            // The chain reads the four flags as one pattern in set, wait, reset,
                            // hysteresis order and shows one message for it. 1111 reports all four
                            // loaded, and 0000 reports none. In each mixed pattern the loaded
                            // items come first, followed by those marked CihazaYuklenemedi. The
                            // branches are exclusive, so at most one message appears for this
                            // group.
                            if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 1111: one sentence lists the limit, wait, reset and
                                // hysteresis as loaded into the device.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim 
                                    + " Set, " + Lang.LangTur.HataBekleme + ", " 
                                    + Lang.LangTur.HataReset + ", "  + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis+" "+ Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 1000: only the limit was loaded; wait, reset and
                                // hysteresis are listed as not loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set "
                                    + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis+" " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 1100: the limit and wait loaded, and the reset and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis+" " +Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 1001: the limit and hysteresis loaded, and the wait and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis+" " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded, and the limit and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + " Set " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 1110: everything except the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, "
                                    + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 0000: no high-voltage write was verified, which is what
                                // a silent device or every reply failing its checks produces.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 0100: only the wait value loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 0010: only the reset value loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded, and the limit and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 0111: everything except the limit loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded, and the limit and
                                // wait did not.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim------------------
                            try
                            {
                                // The low-voltage group starts only after the high-voltage message
                                // box is closed, because MessageBox.Show waits for the user. The
                                // limit goes to Dusuk_Gerilim_Set.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set,
                                    (byte)(dgiris_dus >> 8), (byte)dgiris_dus);
                                // A closed port skips this write, and Aclowvoltset stays 0.
                                if (settings.comport.IsOpen)
                                {
                                    // The first low-voltage request goes out in one write of eight
                                    // bytes.
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Counting from the first write of the click, this is the
                                    // fifth 500 ms pause, so 2.5 s of sleep so far.
                                    Thread.Sleep(500);
                                    // global_length still holds the size of the high-voltage
                                    // hysteresis reply, so only those bytes are erased.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Zero buffered bytes give a length of 0, and the checks below
                                    // then see whatever the clear left in the buffer.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    // Moves the buffered reply into receive_buffer, starting at
                                    // index 0.
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // A 0-byte reply passes −2 to crc16. Any exception from that
                                    // ends the step through the empty catch.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as in the high-voltage group: slave
                                    // address, function code 6, and matching CRC bytes in
                                    // high-then-low order.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        // Green status for the low-voltage limit.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // The Aclow flags start at 0 and are set only by verified
                                        // replies in this group; the summary below reads them.
                                        Aclowvoltset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected low-voltage limit reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second low-voltage write: the wait value goes to
                                // Dusuk_Gerilim_Set_Bekleme.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Bekleme,
                                    (byte)(dgiris_dus_bekleme >> 8), (byte)dgiris_dus_bekleme);
                                // The open-port test is repeated so that a port lost during the
                                // previous step is not written to.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Sixth pause of the click, bringing the sleep so far to 3 s.
                                    Thread.Sleep(500);
                                    // Erases only the bytes the low-voltage limit reply used.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // With an 8-byte reply, the CRC over bytes 0 to 5 is compared
                                    // with bytes 6 and 7 below.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // A reply truncated by the 500 ms window fails here, because
                                    // its last two bytes are not the CRC.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the low-voltage wait value as loaded.
                                        Aclowvoltok = 1;
                                    }
                                    else
                                    {
                                        // Red status; Aclowvoltok stays 0.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Third low-voltage write: the reset value goes to
                                // Dusuk_Gerilim_Set_Reset.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Reset,
                                    (byte)(dgiris_dus_reset >> 8), (byte)dgiris_dus_reset);
                                // Skipped without any message if the port is no longer open.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Seventh pause, 3.5 s of sleep in total so far.
                                    Thread.Sleep(500);
                                    // Clears the previous reply's bytes before this reply is read
                                    // into the same array.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // The CRC covers the reply minus its two trailing bytes.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Needs all four conditions; any single mismatch gives the red
                                    // branch.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the low-voltage reset value as loaded.
                                        Aclowvoltres = 1;
                                    }
                                    else
                                    {
                                        // A rejected reset reply turns the strip red.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Fourth low-voltage write: the hysteresis, scaled by the ratio,
                                // goes to Dusuk_Gerilim_Set_Hysterezis.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Hysterezis,
                                    (byte)(dgiris_hys_dus >> 8), (byte)dgiris_hys_dus);
                                // The last open-port check of the low-voltage group.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Eighth pause; the two voltage groups together have now slept
                                    // 4 s.
                                    Thread.Sleep(500);
                                    // Erases the bytes of the reset reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // Same CRC computation as in the earlier steps.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Byte 1 must be exactly 6; an exception reply carrying 0x86
                                    // fails this test.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last low-voltage flag; the summary chain reads it next.
                                        Aclowvolthys = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected hysteresis reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }


                            // Same pattern chain as the high-voltage group, now over the four
                            // Aclow flags and with DusukGerilim as the item label. It reports the
                            // limit, wait, reset and hysteresis as loaded or not.
                            if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 1111: all four low-voltage values loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", "
                                    + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 1000: only the low-voltage limit loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 1100: the limit and wait loaded; the reset and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 1001: the limit and hysteresis loaded; the wait and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded; the limit and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 1110: everything but the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi+ ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 0000: no low-voltage write was verified.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 0100: only the wait loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 0010: only the reset loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded; the limit and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 0111: everything but the limit loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded; the limit and
                                // wait did not.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }


                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim asimetri------------------
                            try
                            {
                                // The asymmetry group starts after the low-voltage message is
                                // closed. Its threshold value goes to Gerilim_Asimetri_Set,
                                // undivided.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set,
                                    (byte)(dgiris_asim >> 8), (byte)dgiris_asim);
                                // A closed port skips the write and leaves Asymmetryset at 0.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Ninth pause, 4.5 s of sleep so far in the serial run.
                                    Thread.Sleep(500);
                                    // Erases the bytes of the last low-voltage reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Reads the number of bytes that arrived during the pause,
                                    // capped at the array length.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // A reply of one byte passes −1 to crc16. Any exception ends
                                    // this step in the empty catch below.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as in the voltage groups.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                       
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry threshold as loaded.
                                        Asymmetryset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected asymmetry reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second asymmetry write: the value in dgiris_dus_bekleme_ goes to
                                // Gerilim_Asimetri_Set_Bekleme.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Bekleme,
                                    (byte)(dgiris_dus_bekleme_ >> 8), (byte)dgiris_dus_bekleme_);
                                // Skipped silently if the port closed.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Tenth pause, 5 s of sleep so far.
                                    Thread.Sleep(500);
                                    // Clears only the bytes of the asymmetry threshold reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // The CRC covers all but the last two received bytes.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // The address, function code 6 and both CRC bytes must all
                                    // match.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                        
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry wait value as loaded.
                                        Asymmetryok = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Third asymmetry write: the value in dgiris_dus_reset_ goes to
                                // Gerilim_Asimetri_Set_Reset.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Reset,
                                    (byte)(dgiris_dus_reset_ >> 8), (byte)dgiris_dus_reset_);
                                // A closed port skips this write without throwing, so the
                                // catch-block message below does not appear for that case.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Eleventh pause, 5.5 s of sleep so far.
                                    Thread.Sleep(500);
                                    // Erases the previous asymmetry reply before this one is read.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // Same CRC step as in the other writes.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // A rejected reply takes the red branch without throwing, so
                                    // the catch below is not involved.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                     
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry reset value as loaded.
                                        Asymmetryres = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch
                            {
                                // Unlike most steps, an exception in the asymmetry reset write
                                // shows its own message at once. The summary chain below still
                                // runs afterwards and may name the same item again.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.HataReset+" "+Lang.LangTur.CihazaYuklenemedi);
                            }
                            try
                            {
                                // Fourth asymmetry write: the value in dgiris_hys goes to
                                // Gerilim_Asimetri_Set_Histerezis.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Histerezis,
                                    (byte)(dgiris_hys >> 8), (byte)dgiris_hys);
                                // Last open-port check of the asymmetry group.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Twelfth pause, 6 s of sleep so far.
                                    Thread.Sleep(500);
                                    // Clears the bytes of the asymmetry reset reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // The CRC over the reply body, compared in the test below.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same four-part acceptance test as in the earlier steps.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                        
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last asymmetry flag; the summary chain reads it next.
                                        Asymmetryhys = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch
                            {
                                // As with the reset write, an exception here gets an immediate
                                // message naming the asymmetry hysteresis, before the group
                                // summary.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }

                            // Same pattern chain again, over the four Asymmetry flags, with
                            // GerilimAsimetri as the item label.
                            if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 1111: all four asymmetry values loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", "
                                    + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 1000: only the asymmetry threshold loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 1100: the threshold and wait loaded; the reset and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 1001: the threshold and hysteresis loaded; the wait and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded; the threshold and
                                // reset did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 1110: everything but the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 0000: no asymmetry write was verified.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " + 
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 0100: only the wait loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 0010: only the reset loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded; the threshold and
                                // hysteresis did not.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 0111: everything but the threshold loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded; the threshold and
                                // wait did not.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + 
                                    " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim trafo---------------
                            try
                            {
                                // The last group starts with the nm_gto value, sent to the
                                // Gerilim_Trafo register.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Trafo,
                                    (byte)(dgiris_voltage_transformator >> 8), (byte)dgiris_voltage_transformator);
                                // A closed port skips the write, and gtoset stays 0.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Thirteenth pause, 6.5 s of sleep so far.
                                    Thread.Sleep(500);
                                    // Erases the bytes of the asymmetry hysteresis reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Takes the length of the transformer write's reply from the
                                    // port's buffered count.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // A CRC over all bytes but the last two.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as in every other serial step.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the transformer value as loaded.
                                        gtoset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected transformer reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // The connection-type value from the combo box goes to the
                                // Gerilim_Baglanti register. Its value is 0 when the combo text
                                // matched neither localized string.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Baglanti,
                                    (byte)(dgiris_trafo_baglanti >> 8), (byte)dgiris_trafo_baglanti);
                                // Last open-port check of the serial run.
                                if (settings.comport.IsOpen)
                                {
                                    settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                    // Fourteenth and last pause, 7 s of sleep in total.
                                    Thread.Sleep(500);
                                    // Clears the bytes of the transformer reply.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // Same CRC computation as in the other steps.
                                    int checksum = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // After this test the strip holds the result of the final
                                    // write, whatever happened in earlier steps.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6 &&
                                        receive_buffer[global_length - 2] == crcValue[1] && receive_buffer[global_length - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the connection type as loaded.
                                        VT_Baglanti = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected connection-type reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            // With two flags there are four patterns, and each has its own branch,
                            // so this group always shows exactly one message once it gets here.
                            if (gtoset == 1 && VT_Baglanti == 1)
                            {
                                // Both the transformer value and the connection type loaded.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set, " + Lang.LangTur.Ve + " "
                                    + Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (gtoset == 1 && VT_Baglanti == 0)
                            {
                                // The transformer value loaded; the connection type did not.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.BaglantiSekli+" "+Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (gtoset == 0 && VT_Baglanti == 1)
                            {
                                // The connection type loaded; the transformer value did not.
                                MessageBox.Show(Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklendi+". "
                                    + Lang.LangTur.GerilimTrafo + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (gtoset == 0 && VT_Baglanti == 0)
                            {
                                // Neither value of the last group loaded.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set, "
                                    + Lang.LangTur.Ve + " " + Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        // Runs after all four serial groups whatever their outcome, since each
                        // group's exceptions are caught above. The same three calls, in the same
                        // order, also end the TCP branch.
                        nm_gerilim_Yuk();
                        // Second of the three calls that follow the serial writes.
                        nm_gerilim_Dus();
                        // Last call of the serial branch; it runs even if every write failed.
                        Tum_gerilim_Oku();

                    }
                }
                //----------------------------------------------
                else if (ip != "" & port != 0)
                {
                    // Reached only when both the IP and the port are set. A mix of one without the
                    // other matches neither branch, so nothing is sent and only the final status
                    // line runs.
                    if (!settings.client.Connected)// Bağlantı kopmuşsa 
                    {
                        // Ethernet is called at most once per click. If the client is still not
                        // connected afterwards, the test below skips the whole TCP exchange
                        // without any message.
                        Ethernet();//Modbus TCP bağlantı türü
                    }
                    if (settings.client.Connected)// Bağlantı sağlanmışsa
                    {
                        // stream is a class member and is replaced here by the client's current
                        // NetworkStream. Every step below writes and reads through it.
                        stream = settings.client.GetStream();

                        // This 600 ms pause comes before the first write, on top of each step's
                        // own 500 ms wait.
                        Thread.Sleep(600);
                        // ReadTimeout is in milliseconds. A Read that gets no data within it
                        // throws IOException, which the step's empty catch turns into a 0 flag
                        // with no status change.
                        stream.ReadTimeout = timeout;
                        // This outer try wraps all four TCP groups and the three final calls, so
                        // an exception from those calls is swallowed as well.
                        try
                        {
                        // As on the serial path, each group has its own try so a failure in one
                        // group's summary does not block the next group.
                        try
                        {
                            //---------------------gerilim------------------
                            try
                            {
                                // Builds the same request as the serial path does. Its bytes go to
                                // the socket as they are, and the reply is checked with the same
                                // address, function-code and CRC layout.
                                Register.RegisterIslem(transmit_buffer, address,(byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.En_Yuksek_Gerilim_Set,
                                    (byte)(dgiris_yuk >> 8), (byte)dgiris_yuk);
                                // If the stream cannot be written, nothing is sent, but the read
                                // below still runs and waits up to ReadTimeout for data.
                                if (stream.CanWrite)
                                {
                                    // Writes the eight request bytes to the socket in one call.
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // CanRead stays true for a connected NetworkStream, so in practice
                                // the read runs after every write.
                                if (stream.CanRead)
                                {
                                    // Gives the device 500 ms to answer before Read is called,
                                    // which returns whatever data has arrived by then.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Unlike the serial path, the TCP path clears the whole buffer
                                    // before each read, so no byte of a previous reply survives
                                    // into this check.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Read returns as soon as some data is there, up to the buffer
                                    // size, and the count becomes the reply length. It returns 0
                                    // once the remote side has closed the connection.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // With bytes = 8, the CRC covers bytes 0 to 5 and is compared
                                    // with bytes 6 and 7.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    // Splits the checksum into bytes so that its bits 8–15 and 0–7
                                    // can be compared with the reply's last two bytes.
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // If only 5 bytes have arrived, the CRC is looked for in bytes
                                    // 3 and 4, the test fails, and the strip turns red.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        // Green status for the high-voltage limit written over
                                        // TCP.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Same flag as on the serial path; it starts at 0 because
                                        // only one path runs per click.
                                        Achighvoltset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected TCP reply. No exception is
                                        // raised, so the group goes on.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second TCP high-voltage write: the wait value to
                                // Yuksek_Gerilim_Set_Bekleme.
                                Register.RegisterIslem(transmit_buffer, address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Bekleme,
                                    (byte)(dgiris_yuk_bekleme >> 8), (byte)dgiris_yuk_bekleme);
                                // The write is skipped if the stream cannot be written; the
                                // following read still waits.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads the reply to the wait-value write.
                                if (stream.CanRead)
                                {
                                    // Two TCP writes in, 600 + 2 × 500 = 1.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // A full clear, so a short reply cannot mix with leftovers
                                    // from the limit reply.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Data from a late earlier reply that is still waiting in the
                                    // socket is read here together with this one.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // A negative count for crc16 arises only if Read returned
                                    // fewer than two bytes.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Accepts only an echo from the addressed slave with function
                                    // code 6 and a matching CRC.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the wait value as loaded over TCP.
                                        Achighvoltok = 1;
                                    }
                                    else
                                    {
                                        // A rejected reply turns the strip red and leaves
                                        // Achighvoltok at 0.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Third TCP high-voltage write: the reset value to
                                // Yuksek_Gerilim_Set_Reset.
                                Register.RegisterIslem(transmit_buffer, address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Reset,
                                    (byte)(dgiris_yuk_reset >> 8), (byte)dgiris_yuk_reset);
                                // Writes the request only when the stream allows it.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Then reads whatever the device sent back.
                                if (stream.CanRead)
                                {
                                    // Three TCP writes in, 2.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Zeroes the whole receive buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // A Read that times out throws here, and the empty catch
                                    // leaves Achighvoltres at 0.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // The CRC covers the received bytes minus the last two.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same four-part acceptance test as on the serial path.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the reset value as loaded over TCP.
                                        Achighvoltres = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reset reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { } try
                            {
                                // Fourth TCP high-voltage write: the ratio-scaled hysteresis to
                                // Yuksek_Gerilim_Set_Hysterezis.
                                Register.RegisterIslem(transmit_buffer, address,
                                    (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Yuksek_Gerilim_Set_Hysterezis,
                                    (byte)(dgiris_hys_yuk >> 8), (byte)dgiris_hys_yuk);
                                // Sends the hysteresis request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads the hysteresis reply.
                                if (stream.CanRead)
                                {
                                    // Four TCP writes in, 2.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the buffer before this read.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // bytes may be less than 8 if part of the reply had not
                                    // arrived yet.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // A CRC over the payload of this reply.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // The tail bytes must equal crcValue[1] and crcValue[0], in
                                    // that order.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last high-voltage flag on the TCP path.
                                        Achighvolthys = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected hysteresis reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            // The same high-voltage pattern chain as on the serial path, reading
                            // the flags set by the TCP writes.
                            if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 1111: all four high-voltage values loaded over TCP.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, "
                                    + Lang.LangTur.HataBekleme + ", "
                                    + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 1000: only the limit loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set "
                                    + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 1100: the limit and wait loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 1001: the limit and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + " Set " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 1 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 1110: all but the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, "
                                    + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 0000: no high-voltage write was verified over TCP, for
                                // example when every Read timed out.
                                MessageBox.Show(Lang.LangTur.YuksekGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 0 && Achighvolthys == 0)
                            {
                                // Pattern 0100: only the wait loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 0010: only the reset loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 0 && Achighvolthys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 1 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 0111: all but the limit loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Achighvoltset == 0 && Achighvoltok == 0 && Achighvoltres == 1 && Achighvolthys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.YuksekGerilim + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim------------------
                            try
                            {
                                // The TCP low-voltage group starts after the high-voltage message
                                // is closed. The limit goes to Dusuk_Gerilim_Set.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set,
                                    (byte)(dgiris_dus >> 8), (byte)dgiris_dus);
                                // Sends only when the stream is writable.
                                if (stream.CanWrite)
                                {
                                    // The eight request bytes go out in one call.
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads the limit reply.
                                if (stream.CanRead)
                                {
                                    // Five TCP writes in, 3.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // The whole buffer is zeroed, unlike the partial clear on the
                                    // serial path.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The count returned here decides where the CRC bytes are
                                    // looked for.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over bytes 0 to bytes − 3.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as for the high-voltage writes.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                            
                                        // Green status for the TCP low-voltage limit.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the low-voltage limit as loaded over TCP.
                                        Aclowvoltset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second TCP low-voltage write: the wait value to
                                // Dusuk_Gerilim_Set_Bekleme.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Bekleme,
                                    (byte)(dgiris_dus_bekleme >> 8), (byte)dgiris_dus_bekleme);
                                // Writes the wait request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Six TCP writes in, 3.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // A closed connection makes Read return 0. The checks then
                                    // meet a cleared buffer and a negative CRC length.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the received payload.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Any mismatch leads to the red branch.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the low-voltage wait value as loaded.
                                        Aclowvoltok = 1;
                                    }
                                    else
                                    {
                                        // Red status; Aclowvoltok stays 0.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }


                            try
                            {
                                // Third TCP low-voltage write: the reset value to
                                // Dusuk_Gerilim_Set_Reset.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Reset,
                                    (byte)(dgiris_dus_reset >> 8), (byte)dgiris_dus_reset);
                                // Writes the reset request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads the reset reply.
                                if (stream.CanRead)
                                {
                                    // Seven TCP writes in, 4.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Returns once any data is available, or throws after
                                    // ReadTimeout.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over all but the last two received bytes.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same four-part check as in the other steps.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the low-voltage reset value as loaded.
                                        Aclowvoltres = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reset reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Fourth TCP low-voltage write: the ratio-scaled hysteresis to
                                // Dusuk_Gerilim_Set_Hysterezis.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Dusuk_Gerilim_Set_Hysterezis,
                                    (byte)(dgiris_hys_dus >> 8), (byte)dgiris_hys_dus);
                                // Writes the hysteresis request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Eight TCP writes in, 4.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The count read becomes the frame length for the checks
                                    // below.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the frame body.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as before.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                            
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last low-voltage flag on the TCP path.
                                        Aclowvolthys = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected hysteresis reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }


                            // The low-voltage pattern chain again, over the flags set by the TCP
                            // writes.
                            if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 1111: all four low-voltage values loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", "
                                    + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 1000: only the limit loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis+" " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 1100: the limit and wait loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 1001: the limit and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + " Set " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 1 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 1110: all but the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi+ ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 0000: no low-voltage write was verified.
                                MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 0 && Aclowvolthys == 0)
                            {
                                // Pattern 0100: only the wait loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 0010: only the reset loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 0 && Aclowvolthys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 1 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 0111: all but the limit loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Aclowvoltset == 0 && Aclowvoltok == 0 && Aclowvoltres == 1 && Aclowvolthys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.DusukGerilim + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }


                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim asimetri------------------
                            try
                            {
                                // The TCP asymmetry group starts with the threshold, sent
                                // undivided to Gerilim_Asimetri_Set. On this path none of the four
                                // asymmetry steps shows its own message when an exception occurs.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set,
                                    (byte)(dgiris_asim >> 8), (byte)dgiris_asim);
                                // Writes the asymmetry threshold request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Nine TCP writes in, 5.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The count read decides the CRC position.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the frame minus its last two bytes.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as in the other groups.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        // Green status for the asymmetry threshold.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry threshold as loaded.
                                        Asymmetryset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Second TCP asymmetry write: the value in dgiris_dus_bekleme_ to
                                // Gerilim_Asimetri_Set_Bekleme.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Bekleme,
                                    (byte)(dgiris_dus_bekleme_ >> 8), (byte)dgiris_dus_bekleme_);
                                // Writes the wait request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Ten TCP writes in, 5.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // A timeout here is swallowed by the empty catch below.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the frame body.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Accepted only on a full match.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry wait value as loaded.
                                        Asymmetryok = 1;
                                    }
                                    else
                                    {
                                        // Red status; Asymmetryok stays 0.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }

                            try
                            {
                                // Third TCP asymmetry write: the value in dgiris_dus_reset_ to
                                // Gerilim_Asimetri_Set_Reset. Unlike the serial path, a failure
                                // here has no message of its own.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Reset,
                                    (byte)(dgiris_dus_reset_ >> 8), (byte)dgiris_dus_reset_);
                                // Writes the reset request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Eleven TCP writes in, 6.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // bytes is the number received this time, up to the buffer
                                    // length.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over all but the last two bytes.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same four-part acceptance test.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the asymmetry reset value as loaded.
                                        Asymmetryres = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reset reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // Fourth TCP asymmetry write: the value in dgiris_hys to
                                // Gerilim_Asimetri_Set_Histerezis.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Asimetri_Set_Histerezis,
                                    (byte)(dgiris_hys >> 8), (byte)dgiris_hys);
                                // Writes the hysteresis request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Twelve TCP writes in, 6.6 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The count read sets the frame length.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the frame body.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as before.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Last asymmetry flag on the TCP path.
                                        Asymmetryhys = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected hysteresis reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }

                            // The asymmetry pattern chain, reading the TCP flags.
                            if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 1111: all four asymmetry values loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " + Lang.LangTur.HataBekleme + ", "
                                    + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 1000: only the threshold loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 1100: the threshold and wait loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 1001: the threshold and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.HataBekleme + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 0101: the wait and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + " Set " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 1 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 1110: all but the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " +
                                    Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 0000: no asymmetry write was verified.
                                MessageBox.Show(Lang.LangTur.GerilimAsimetri + " Set, " + 
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 0 && Asymmetryhys == 0)
                            {
                                // Pattern 0100: only the wait loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 0010: only the reset loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 0 && Asymmetryhys == 1)
                            {
                                // Pattern 0001: only the hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 0)
                            {
                                // Pattern 0110: the wait and reset loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + ", " + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 1 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 0111: all but the threshold loaded.
                                MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " +
                                    Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (Asymmetryset == 0 && Asymmetryok == 0 && Asymmetryres == 1 && Asymmetryhys == 1)
                            {
                                // Pattern 0011: the reset and hysteresis loaded.
                                MessageBox.Show(Lang.LangTur.HataReset + " Set " +
                                    Lang.LangTur.Ve + " " +
                                    Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " +
                                    Lang.LangTur.GerilimAsimetri + ", " +
                                    Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + 
                                    " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        //---------------------------------------------------
                        try
                        {
                            //---------------------gerilim trafo---------------
                            try
                            {
                                // The last TCP group starts with the nm_gto value, sent to the
                                // Gerilim_Trafo register.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Trafo,
                                    (byte)(dgiris_voltage_transformator >> 8), (byte)dgiris_voltage_transformator);
                                // Writes the transformer request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // Thirteen TCP writes in, 7.1 s of sleep so far.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The count read sets where the CRC is checked.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over all but the last two bytes.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // Same acceptance rule as every other TCP step.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                            
                                        // Green status for the transformer value.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text =Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the transformer value as loaded over TCP.
                                        gtoset = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            try
                            {
                                // The last TCP write: the connection type from the combo box goes
                                // to Gerilim_Baglanti, as 0 when the combo text matched neither
                                // localized string.
                                Register.RegisterIslem(transmit_buffer, address, (byte)SlaveFunction.Write_Register,
                                    (byte)Register_ADR.Gerilim, (byte)Register_ADR.Gerilim_Baglanti,
                                    (byte)(dgiris_trafo_baglanti >> 8), (byte)dgiris_trafo_baglanti);
                                // Writes the connection-type request.
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }
                                // Reads its reply.
                                if (stream.CanRead)
                                {
                                    // The fourteenth TCP pause brings the total sleep to 600 + 14
                                    // × 500 = 7.6 s.
                                    Thread.Sleep(500);
                                    int bytes;
                                    // Clears the whole buffer.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // The last read of the click.
                                    bytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    // CRC over the final reply.
                                    int checksum = Register.crc16(receive_buffer, bytes - 2);
                                    byte[] crcValue = System.BitConverter.GetBytes(checksum);
                                    // After this test the strip shows the outcome of the final
                                    // write.
                                    if (receive_buffer[0] == address && receive_buffer[1] == 6
                                        && receive_buffer[bytes - 2] == crcValue[1] && receive_buffer[bytes - 1] == crcValue[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Marks the connection type as loaded over TCP.
                                        VT_Baglanti = 1;
                                    }
                                    else
                                    {
                                        // Red status for a rejected connection-type reply.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch { }
                            // Covers all four combinations of the two flags, so exactly one
                            // message appears for the TCP transformer group.
                            if (gtoset == 1 && VT_Baglanti == 1)
                            {
                                // Both the transformer value and the connection type loaded.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set, "
                                    + Lang.LangTur.Ve + " " +
                                    Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklendi);
                            }
                            else if (gtoset == 1 && VT_Baglanti == 0)
                            {
                                // Only the transformer value loaded.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set " + Lang.LangTur.CihazaYuklendi + ". "
                                    + Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (gtoset == 0 && VT_Baglanti == 1)
                            {
                                // Only the connection type loaded.
                                MessageBox.Show(Lang.LangTur.BaglantiSekli + " " + Lang.LangTur.CihazaYuklendi + ". "
                                   + Lang.LangTur.GerilimTrafo + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (gtoset == 0 && VT_Baglanti == 0)
                            {
                                // Neither value of the last group loaded.
                                MessageBox.Show(Lang.LangTur.GerilimTrafo + " Set, "
                                    + Lang.LangTur.Ve + " " + Lang.LangTur.BaglantiSekli
                                    + " " + Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                        catch { }

                        // The same three calls as at the end of the serial branch. They run after
                        // all TCP groups whatever their results, inside the outer try, so an
                        // exception in them ends silently.
                        nm_gerilim_Yuk();
                        // Second of the three closing calls on the TCP branch.
                        nm_gerilim_Dus();
                        // Last closing call on the TCP branch.
                        Tum_gerilim_Oku();
                        }
                        catch { }
                    }
                }

            // Runs after either branch and after neither. When the IP and port settings match no
            // branch, this is the only visible effect of the click.
            toolVeriAl.Visible = true;


        }
    }
}
