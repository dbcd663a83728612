/*
 * Polls one energy meter with Modbus RTU frames, either on a serial port or sent as RTU frames
 * over a TCP stream, and writes the decoded readings into the form's text boxes. The link is
 * picked from the connection settings and the request blocks from Model: "EM-07" sends one request
 * and hands the reply to Gorunur_Frekans_Al, "EM-07K" sends three requests of its own plus the
 * three it shares with "EM-07E", and "EM-07E" sends only the shared three. Every request follows
 * one cycle: build a frame in send_buffer, write it, sleep, read into the shared receive_buffer,
 * check the slave id, function code and CRC, then fill text boxes or show the error state on
 * toolVeriAl. Any other Model value sends nothing.
 */
using System;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.IO.Ports;
using System.Windows.Forms.DataVisualization.Charting;
using EnerjiTakip.BLL;
using EnerjiTakipSistemi.Lang;
namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    
    {

        /// <summary>
        /// Runs one full poll of the meter and returns nothing. Its results go only to controls and
        /// to the shared receive_buffer and global_length fields. Each request sleeps 500 ms before
        /// reading. An "EM-07K" poll makes six requests, so it blocks for at least 3 s on serial
        /// and about 3.6 s over Ethernet, which adds a 600 ms wait. "EM-07E" makes three requests
        /// and "EM-07" makes one.
        /// </summary>
        private void Gorunur_Frekans()
        {
            // The outer empty catch takes every failure that no inner block catches, such as a bad
            // setting value or a port that cannot be opened. When it fires, the closing steps that
            // hide toolVeriAl and call Abort on baslat are skipped.
            try
            {
                // toolVeriAl is shown for the whole poll and hidden again at the end of the
                // method. Its success or error text is therefore visible only while a poll is
                // running.
                toolVeriAl.Visible = true;
                // Zeroing the first two bytes and global_length makes the first serial Array.Clear
                // below clear nothing. It also means a slave id or function code left over from an
                // earlier poll cannot pass the reply check if no new bytes arrive.
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                global_length = 0;

                // Eight bytes hold one Modbus RTU read request: slave id, function code, two
                // start-address bytes, two count bytes and two CRC bytes. RegisterIslem refills
                // this same buffer before each request.
                byte[] send_buffer = new byte[8];
                // Convert.ToByte throws for a ModbusID outside 0–255. Convert.ToInt16 below throws
                // for a port above 32767, for example 50000. Either exception goes to the outer
                // catch, so no request is sent and the closing steps are skipped.
                byte id_comm = Convert.ToByte(settings.ModbusID);
                string id_addr = settings.ETHID;
                int port_addr = Convert.ToInt16(settings.ETHPORT);
                // The timeout is used only on the Ethernet path, where it becomes the stream's
                // read timeout in milliseconds. The serial path waits a fixed 500 ms instead and
                // reads whatever has arrived by then.
                int time_out = Convert.ToInt32(settings.ETHTimeout);

                // Serial is chosen only when ETHID is empty, the port is 0 and the slave id is
                // nonzero. Ethernet needs both a non-empty ETHID and a nonzero port. Settings that
                // match neither, such as an address with port 0 or serial with slave id 0, skip
                // every request and go straight to the closing steps. A null ETHID does not equal
                // "", so it can never select serial.
                if (id_addr == "" & port_addr == 0 & id_comm != 0)                                 //Seri Haberleşme
                {

                    // The port settings are copied only while the port is closed, because
                    // SerialPort rejects a PortName change on an open port. A port that is already
                    // open keeps the settings it was opened with, even if the settings object has
                    // changed since.
                    if (!settings.comport.IsOpen)
                    {

                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // If Open fails, for example because the named port does not exist or is
                        // in use, the exception reaches the outer catch and the rest of the poll
                        // is skipped.
                        settings.comport.Open();
                    }

                    //Port açıksa
                    if (settings.comport.IsOpen == true)
                    {
/* Ana Sayfada Görünür Frekans Anlık Veri ////////////////////////*/
                        if (Model == "EM-07")
                        {
                            //G.GÖRÜNUR DEĞER ALMA*************************
                            try
                            {
                                // In a function-3 read request the two byte pairs after the code
                                // are the start register and the register count, here 0x0FE8 and
                                // 0x002D (45). A full reply is then 3 header bytes, 90 data bytes
                                // and 2 CRC bytes, 95 in all. If receive_buffer is shorter than
                                // that, the Math.Min below cuts the reply and the CRC check fails.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xE8, 0x00, 0x2D);

                                // The port is checked again in each block. If it has closed, the
                                // block sends nothing, reads nothing and leaves toolVeriAl as it
                                // was.
                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    // The fixed 500 ms pause is the only wait for the meter, and
                                    // whatever has arrived by then is treated as the whole reply.
                                    // A slower reply is read only in part and fails the CRC check.
                                    // The part of it still in the input buffer is then dropped by
                                    // DiscardInBuffer.
                                    System.Threading.Thread.Sleep(500);
                                    // Only the bytes written by the previous reply are cleared,
                                    // using the length kept in global_length, so they cannot mix
                                    // into a shorter new reply. On the first request of a poll
                                    // global_length is 0 and nothing is cleared.
                                    Array.Clear(receive_buffer, 0, global_length);
                                    // Math.Min caps the read at the buffer size, so Read never
                                    // writes past receive_buffer. global_length then holds the
                                    // number of bytes taken, and the next block's Array.Clear
                                    // relies on it.
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    // The CRC covers every received byte except the last two,
                                    // which carry the CRC sent by the meter. For a 17-byte reply
                                    // to a six-register read it covers bytes 0–14, and bytes 15
                                    // and 16 are compared. With nothing received, the length
                                    // passed here is -2, and any exception from that goes to this
                                    // block's empty catch.
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    // BitConverter.GetBytes on an int returns its bytes in machine
                                    // order, low byte first on little-endian systems. The check
                                    // below wants byte 1 of that array second to last and byte 0
                                    // last. If crc16 returns 0x1234, the array starts 0x34, 0x12,
                                    // so the reply must end with 0x12 then 0x34.
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    // A reply is accepted only if it comes from the addressed
                                    // slave, carries function code 3 and has a matching CRC. A
                                    // Modbus exception reply carries a different function code and
                                    // goes to the error branch. With no bytes received, byte 0 is
                                    // still cleared to 0 and cannot equal the nonzero slave id.
                                    // The check therefore fails before any index based on
                                    // global_length is used.
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        // Gorunur_Frekans_Al is called with the checked reply
                                        // still in receive_buffer and its length in global_length.
                                        // Nothing may change those fields between the check and
                                        // this call.
                                        Gorunur_Frekans_Al();
                                    }
                                    else
                                    {
                                        // The error state is shown when the reply fails any of the
                                        // three checks. The text boxes keep the values from the
                                        // last successful request.
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    // Drops bytes still waiting in the serial input buffer, such
                                    // as the tail of a late reply, so they are not read as the
                                    // start of the next reply. It runs on both success and
                                    // failure, but not when an exception jumps to the catch.
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (Model == "EM-07K")
                        {
                            //G.GÖRÜNUR DEĞER ALMA*************************
                            try
                            {
                                // This EM-07K-only request reads six registers from 0x0FCA. The
                                // expected reply is 17 bytes, with its data in bytes 3–14.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xCA, 0x00, 0x06);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        // Each value is one 16-bit register sent high byte first:
                                        // bytes 0x01, 0xF4 give 500, which is then multiplied by
                                        // ATO and GTO. Values are read as unsigned, 0 to 65535, so
                                        // a register never yields a negative reading. Bytes 3–8
                                        // fill the L1–L3 boxes and bytes 9–14 fill the AVG boxes.
                                        float antL1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO);
                                        float antL2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO);
                                        float antL3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO);

                                        float antL1avg = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO);
                                        float antL2avg = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO);
                                        float antL3avg = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO);

                                        // Convert.ToString on a float uses the current culture and
                                        // general format. The text therefore shows as many
                                        // decimals as the value needs, unlike the fixed single
                                        // decimal of the frequency boxes.
                                        txtAktifGucL1.Text = Convert.ToString(antL1);
                                        txtAktifGucL2.Text = Convert.ToString(antL2);
                                        txtAktifGucL3.Text = Convert.ToString(antL3);
                                        txtAktifGucL1AVG.Text = Convert.ToString(antL1avg);
                                        txtAktifGucL2AVG.Text = Convert.ToString(antL2avg);
                                        txtAktifGucL3AVG.Text = Convert.ToString(antL3avg);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }

                            }
                            catch
                            {
                            }
                            //AKTİF G.GÖRÜNUR MAX DMD DEĞERLERİ
                            try
                            {
                                // Same decoding as the block above, from six registers starting at
                                // 0x0FD3. Bytes 3–8 fill the Max boxes and bytes 9–14 fill the Dmd
                                // boxes.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xD3, 0x00, 0x06);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float apmax1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO);
                                        float apmax2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO);
                                        float apmax3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO);

                                        float apdmd1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO);
                                        float apdmd2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO);
                                        float apdmd3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO);

                                        txtAktifGucL1Max.Text = Convert.ToString(apmax1);
                                        txtAktifGucL2Max.Text = Convert.ToString(apmax2);
                                        txtAktifGucL3Max.Text = Convert.ToString(apmax3);
                                        txtAktifGucL1Dmd.Text = Convert.ToString(apdmd1);
                                        txtAktifGucL2Dmd.Text = Convert.ToString(apdmd2);
                                        txtAktifGucL3Dmd.Text = Convert.ToString(apdmd3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }

                            }
                            catch
                            {
                            }
                            try
                            {
                                // Reads six registers from 0x1015 and treats them as three 32-bit
                                // values of two registers each, in bytes 3–6, 7–10 and 11–14.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x10, 0x15, 0x00, 0x06);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        UInt32 val1;
                                        // Builds a 32-bit pattern with the second register as the
                                        // high word and the first register as the low word, by
                                        // joining the bytes as hex text and parsing it. Bytes 3–6
                                        // of 0x00, 0x00, 0x42, 0x48 give "42480000", which is
                                        // 0x42480000. Eight hex digits always fit in a UInt32, so
                                        // Parse cannot overflow here.
                                        val1 = UInt32.Parse(Convert.ToString(
                                            receive_buffer[5].ToString("X2") +
                                            receive_buffer[6].ToString("X2") +
                                            receive_buffer[3].ToString("X2") +
                                            receive_buffer[4].ToString("X2")),
                                            System.Globalization.NumberStyles.AllowHexSpecifier);
                                        // GetBytes and ToSingle use the same machine byte order,
                                        // so together they reinterpret the 32-bit pattern as an
                                        // IEEE 754 float without changing its bits. 0x42480000
                                        // becomes 50.0, and dividing by 1000 gives 0.05.
                                        byte[] floatbytes1 = BitConverter.GetBytes(val1);
                                        float fo1 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                        // When multiversiyon equals 1, the float is also
                                        // multiplied by ATO and GTO before the division by 1000.
                                        // Any other value leaves it unscaled. The same choice is
                                        // made for the other two values below.
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            fo1 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                        }
                                        txt_AktifEnerjiL1.Text = Convert.ToString(fo1);

                                        // The second 32-bit value comes from bytes 7–10 with the
                                        // same word swap, so bytes 9 and 10 form the high word.
                                        val1 = UInt32.Parse(Convert.ToString(
                                              receive_buffer[9].ToString("X2") +
                                              receive_buffer[10].ToString("X2") +
                                              receive_buffer[7].ToString("X2") +
                                              receive_buffer[8].ToString("X2")),
                                              System.Globalization.NumberStyles.AllowHexSpecifier);
                                        floatbytes1 = BitConverter.GetBytes(val1);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            float foL21 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                            txt_AktifEnerjiL2.Text = Convert.ToString(foL21);
                                        }
                                        else
                                        {
                                            float foL21 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                            txt_AktifEnerjiL2.Text = Convert.ToString(foL21);
                                        }
                                        // The third value comes from bytes 11–14, where bytes 13
                                        // and 14 form the high word.
                                        val1 = UInt32.Parse(Convert.ToString(
                                              receive_buffer[13].ToString("X2") +
                                              receive_buffer[14].ToString("X2") +
                                              receive_buffer[11].ToString("X2") +
                                              receive_buffer[12].ToString("X2")),
                                              System.Globalization.NumberStyles.AllowHexSpecifier);
                                        floatbytes1 = BitConverter.GetBytes(val1);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            float foL31 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                            txt_AktifEnerjiL3.Text = Convert.ToString(foL31);
                                        }
                                        else
                                        {
                                            float foL31 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                            txt_AktifEnerjiL3.Text = Convert.ToString(foL31);
                                        }

                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }

                        }
/////////////////////////////EĞER MODEL EM-07E VEYA EM-07K İSE//////////////////////////////
                        if (Model == "EM-07E" || Model == "EM-07K")
                        {
      
                             //Görünür G.L1 L2 L3 değerleri
                            try
                            {
                                // This block runs for EM-07E and also for EM-07K, after the three
                                // EM-07K-only requests above. It reads six registers from 0x0FE8.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xE8, 0x00, 0x06);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float slGVNl1 = 0;
                                        float slGVNl2 = 0;
                                        float slGVNl3 = 0;
                                        float slGVNAVGl1 = 0;
                                        float slGVNAVGl2 = 0;
                                        float slGVNAVGl3 = 0;

                                        // Here each scaled register is also divided by 1000,
                                        // unlike the EM-07K-only block. Raw bytes 0x13, 0x88 give
                                        // 5000, which shows as 5 when ATO and GTO are both 1.
                                        slGVNl1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO) / 1000.0f;
                                        slGVNl2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO) / 1000.0f;
                                        slGVNl3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO) / 1000.0f;

                                        txt_Gorunur_L1.Text = Convert.ToString(slGVNl1);
                                        txt_Gorunur_L2.Text = Convert.ToString(slGVNl2);
                                        txt_Gorunur_L3.Text = Convert.ToString(slGVNl3);
                                        txt_Gorunur_L1_AVG.Text = Convert.ToString(slGVNAVGl1);
                                        txt_Gorunur_L2_AVG.Text = Convert.ToString(slGVNAVGl2);
                                        txt_Gorunur_L3_AVG.Text = Convert.ToString(slGVNAVGl3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                            //Görünür G.L1 MAX L2 MAX L3 MAX DMD D.L1 DMD D.L2 DMD D.L3
                            try
                            {
                                // Reads six registers from 0x0FF1 and decodes them like the block
                                // above. Bytes 3–8 fill the Max boxes and bytes 9–14 fill the dmd
                                // boxes.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xF1, 0x00, 0x06);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float slGdmdl1 = 0;
                                        float slGdmdl2 = 0;
                                        float slGdmdl3 = 0;
                                        float slGDD1 = 0;
                                        float slGDD2 = 0;
                                        float slGDD3 = 0;

                                        slGdmdl1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO) / 1000.0f;
                                        slGdmdl2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO) / 1000.0f;
                                        slGdmdl3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO) / 1000.0f;
                                        slGDD1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO) / 1000.0f;
                                        slGDD2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO) / 1000.0f;
                                        slGDD3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO) / 1000.0f;

                                        txt_Gorunur_L1_Max.Text = Convert.ToString(slGdmdl1);
                                        txt_Gorunur_L2_Max.Text = Convert.ToString(slGdmdl2);
                                        txt_Gorunur_L3_Max.Text = Convert.ToString(slGdmdl3);
                                        txt_Gorunur_L1_dmd.Text = Convert.ToString(slGDD1);
                                        txt_Gorunur_L2_dmd.Text = Convert.ToString(slGDD2);
                                        txt_Gorunur_L3_dmd.Text = Convert.ToString(slGDD3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                               
                                // Reads twelve registers (0x000C) from 0x1009, so the reply is 3 +
                                // 24 + 2 = 29 bytes. The data fills bytes 3–26 as four groups of
                                // three values.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x10, 0x09, 0x00, 0x0C);

                                if (settings.comport.IsOpen == true)
                                {
                                    settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, global_length);
                                    global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                    settings.comport.Read(receive_buffer, 0, global_length);
                                    int gln = Register.crc16(receive_buffer, global_length - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == modcrc[1] && receive_buffer[global_length - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float fL1 = 0;
                                        float fL2 = 0;
                                        float fL3 = 0;
                                        float fAVGL1 = 0;
                                        float fAVGL2 = 0;
                                        float fAVGL3 = 0;
                                        float fMinL1 = 0;
                                        float fMinL2 = 0;
                                        float fMinL3 = 0;
                                        float fMaxL1 = 0;
                                        float fMaxL2 = 0;
                                        float fMaxL3 = 0;

                                        // These registers hold tenths and get no ATO or GTO
                                        // scaling. Bytes 0x01, 0xF4 give 500, shown as 50.0. The
                                        // largest register value, 65535, gives 6553.5.
                                        fL1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) / 10.0f);
                                        fL2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) / 10.0f);
                                        fL3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) / 10.0f);
                                        fAVGL1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) / 10.0f);
                                        fAVGL2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) / 10.0f);
                                        fAVGL3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) / 10.0f);
                                        fMinL1 = (((receive_buffer[15] << 8) | (receive_buffer[16])) / 10.0f);
                                        fMinL2 = (((receive_buffer[17] << 8) | (receive_buffer[18])) / 10.0f);
                                        fMinL3 = (((receive_buffer[19] << 8) | (receive_buffer[20])) / 10.0f);

                                        fMaxL1 = (((receive_buffer[21] << 8) | (receive_buffer[22])) / 10.0f);
                                        fMaxL2 = (((receive_buffer[23] << 8) | (receive_buffer[24])) / 10.0f);
                                        fMaxL3 = (((receive_buffer[25] << 8) | (receive_buffer[26])) / 10.0f);

                                        // "#,#0.0" always shows one decimal and at least one
                                        // integer digit, using the current culture's group and
                                        // decimal separators. Under en-US, 6553.5 prints as
                                        // "6,553.5", while "#0.0" prints "6553.5".
                                        txt_Frekans_L1.Text = fL1.ToString("#,#0.0");
                                        txt_Frekans_L2.Text = fL2.ToString("#,#0.0");
                                        txt_Frekans_L3.Text = fL3.ToString("#,#0.0");
                                        txt_Frekans_L1_AVG.Text = fAVGL1.ToString("#,#0.0");
                                        txt_Frekans_L2_AVG.Text = fAVGL2.ToString("#,#0.0");
                                        txt_Frekans_L3_AVG.Text = fAVGL3.ToString("#,#0.0");
                                        txt_Frekans_L1_Min.Text = fMinL1.ToString("#,#0.0");
                                        txt_Frekans_L2_Min.Text = fMinL2.ToString("#,#0.0");
                                        // Three of the boxes use "#0.0", which has no grouping.
                                        // For values under 1000, such as 50.0, both formats give
                                        // the same text.
                                        txt_Frekans_L3_Min.Text = fMinL3.ToString("#0.0");
                                        txt_Frekans_L1_Max.Text = fMaxL1.ToString("#0.0");
                                        txt_Frekans_L2_Max.Text = fMaxL2.ToString("#0.0");
                                        txt_Frekans_L3_Max.Text = fMaxL3.ToString("#,#0.0");
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;

                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                else if (id_addr != "" & port_addr != 0)                                           //////////////////////////////E T H E R N E T ////////////////////////////

                {
                    // A new connection is made through Ethernet when the client has no socket or
                    // does not report being connected. TcpClient.Connected reflects the state at
                    // the last I/O operation, so a link that dropped silently can still read as
                    // connected until a read or write fails.
                    if (settings.client.Client == null || !settings.client.Connected) 
                    {
                        Ethernet(); 
                    }

                    // Checked again because Ethernet may not manage to connect. In that case no
                    // request is sent and the method goes straight to its closing steps.
                    if (settings.client.Connected)
                    {

                        // Requests go over this TCP stream as full RTU frames, slave id and CRC
                        // included, and replies are checked in the same RTU form.
                        stream = settings.client.GetStream();
                        // Each Ethernet poll pauses 600 ms once before its first request, on top
                        // of the 500 ms wait inside every request.
                        System.Threading.Thread.Sleep(600);
                        // ReadTimeout is in milliseconds. If no data arrives in that time, Read
                        // throws an IOException, which the request's empty catch takes without
                        // changing toolVeriAl. The setter rejects 0 and other values below 1
                        // except Infinite, so such an ETHTimeout goes to the outer catch before
                        // any request is sent.
                        stream.ReadTimeout = time_out;

                        // Model picks the same request sets as on the serial path. EM-07K again
                        // runs both its own block and the shared EM-07E/EM-07K block.
                        if (Model == "EM-07")
                        {

                      
                           
                            //G.GÖRÜNUR DEĞER ALMA*************************
                            try
                            {
                                // This is the same 45-register request as on the serial path.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xE8, 0x00, 0x2D);

                                // When the stream cannot write, the request is not sent, but the
                                // read below still runs.
                                if (stream.CanWrite)
                                {
                                   stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                System.Threading.Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared before each
                                // TCP read, so no byte from any earlier reply remains in it.
                                Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);    // Alıcı bufferı temizledi
                                // A single Read returns whatever has arrived, up to the buffer
                                // size. A reply split across TCP segments can come back in part
                                // and then fail the CRC check. Read returns 0 once the remote side
                                // has closed the connection. The cleared byte 0 or byte 1 then
                                // fails the check before the negative index is reached.
                                int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // The CRC length comes from modgln, the count this Read returned.
                                // global_length is never updated on the Ethernet path.
                                int gln = Register.crc16(receive_buffer, modgln-2);
                                byte[] modcrc = BitConverter.GetBytes(gln);
                                if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // On this path global_length still holds the 0 set at the
                                    // start of the method. Gorunur_Frekans_Al therefore finds the
                                    // checked reply in receive_buffer while global_length reads 0.
                                    Gorunur_Frekans_Al();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }

                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (Model == "EM-07K")
                        {
                         

                            //G.GÖRÜNUR DT ALMA*************************
                            try
                            {
                                // These are the same EM-07K-only requests and decoding as on the
                                // serial path, with each reply read from the TCP stream instead.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xCA, 0x00, 0x06);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float antL1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO);
                                        float antL2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO);
                                        float antL3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO);

                                        float antL1avg = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO);
                                        float antL2avg = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO);
                                        float antL3avg = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO);

                                        txtAktifGucL1.Text = Convert.ToString(antL1);
                                        txtAktifGucL2.Text = Convert.ToString(antL2);
                                        txtAktifGucL3.Text = Convert.ToString(antL3);
                                        txtAktifGucL1AVG.Text = Convert.ToString(antL1avg);
                                        txtAktifGucL2AVG.Text = Convert.ToString(antL2avg);
                                        txtAktifGucL3AVG.Text = Convert.ToString(antL3avg);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                   
                                }

                            }
                            catch
                            {
                            }
                            //AKTİF G.GÖRÜNUR MAX DMD DEĞERLERİ
                            try
                            {
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xD3, 0x00, 0x06);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float apmax1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO);
                                        float apmax2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO);
                                        float apmax3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO);

                                        float apdmd1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO);
                                        float apdmd2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO);
                                        float apdmd3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO);

                                        txtAktifGucL1Max.Text = Convert.ToString(apmax1);
                                        txtAktifGucL2Max.Text = Convert.ToString(apmax2);
                                        txtAktifGucL3Max.Text = Convert.ToString(apmax3);
                                        txtAktifGucL1Dmd.Text = Convert.ToString(apdmd1);
                                        txtAktifGucL2Dmd.Text = Convert.ToString(apdmd2);
                                        txtAktifGucL3Dmd.Text = Convert.ToString(apdmd3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                  
                                }

                            }
                            catch
                            {
                            }
                            //kwh
                            try
                            {
                                // This is the same six-register read from 0x1015 as on the serial
                                // path, with the same word swap and the same multiversiyon choice.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x10, 0x15, 0x00, 0x06);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                        
                                        UInt32 val1;
                                        val1 = UInt32.Parse(Convert.ToString(
                                            receive_buffer[5].ToString("X2") +
                                            receive_buffer[6].ToString("X2") +
                                            receive_buffer[3].ToString("X2") +
                                            receive_buffer[4].ToString("X2")),
                                            System.Globalization.NumberStyles.AllowHexSpecifier);
                                        byte[] floatbytes1 = BitConverter.GetBytes(val1);
                                        float fo1 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            fo1 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                        }
                                        txt_AktifEnerjiL1.Text = Convert.ToString(fo1);

                                        val1 = UInt32.Parse(Convert.ToString(
                                              receive_buffer[9].ToString("X2") +
                                              receive_buffer[10].ToString("X2") +
                                              receive_buffer[7].ToString("X2") +
                                              receive_buffer[8].ToString("X2")),
                                              System.Globalization.NumberStyles.AllowHexSpecifier);
                                        floatbytes1 = BitConverter.GetBytes(val1);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            float foL21 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                            txt_AktifEnerjiL2.Text = Convert.ToString(foL21);
                                        }
                                        else
                                        {
                                            float foL21 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                            txt_AktifEnerjiL2.Text = Convert.ToString(foL21);
                                        }
                                        val1 = UInt32.Parse(Convert.ToString(
                                              receive_buffer[13].ToString("X2") +
                                              receive_buffer[14].ToString("X2") +
                                              receive_buffer[11].ToString("X2") +
                                              receive_buffer[12].ToString("X2")),
                                              System.Globalization.NumberStyles.AllowHexSpecifier);
                                        floatbytes1 = BitConverter.GetBytes(val1);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            float foL31 = ((float)BitConverter.ToSingle(floatbytes1, 0) * ATO * GTO) / 1000.0f;
                                            txt_AktifEnerjiL3.Text = Convert.ToString(foL31);
                                        }
                                        else
                                        {
                                            float foL31 = (float)BitConverter.ToSingle(floatbytes1, 0) / 1000.0f;
                                            txt_AktifEnerjiL3.Text = Convert.ToString(foL31);
                                        }
                                        
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }

                        }
/////////////////////////////EĞER MODEL EM-07E VEYA EM-07K İSE//////////////////////////////
                        if (Model == "EM-07E" || Model == "EM-07K")
                        {
                                                        
                             //Görünür G.L1 L2 L3 değerleri
                            try
                            {
                                // These are the shared EM-07E/EM-07K requests, decoded as on the
                                // serial path.
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xE8, 0x00, 0x06);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float slGVNl1 = 0;
                                        float slGVNl2 = 0;
                                        float slGVNl3 = 0;
                                        float slGVNAVGl1 = 0;
                                        float slGVNAVGl2 = 0;
                                        float slGVNAVGl3 = 0;

                                        slGVNl1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO) / 1000.0f;
                                        slGVNl2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO) / 1000.0f;
                                        slGVNl3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO) / 1000.0f;
                                        slGVNAVGl3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO) / 1000.0f;

                                        txt_Gorunur_L1.Text = Convert.ToString(slGVNl1);
                                        txt_Gorunur_L2.Text = Convert.ToString(slGVNl2);
                                        txt_Gorunur_L3.Text = Convert.ToString(slGVNl3);
                                        txt_Gorunur_L1_AVG.Text = Convert.ToString(slGVNAVGl1);
                                        txt_Gorunur_L2_AVG.Text = Convert.ToString(slGVNAVGl2);
                                        txt_Gorunur_L3_AVG.Text = Convert.ToString(slGVNAVGl3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                            //Görünür G.L1 MAX L2 MAX L3 MAX DMD D.L1 DMD D.L2 DMD D.L3
                            try
                            {
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x0F, 0xF1, 0x00, 0x06);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float slGdmdl1 = 0;
                                        float slGdmdl2 = 0;
                                        float slGdmdl3 = 0;
                                        float slGDD1 = 0;
                                        float slGDD2 = 0;
                                        float slGDD3 = 0;

                                        slGdmdl1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) * ATO * GTO) / 1000.0f;
                                        slGdmdl2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) * ATO * GTO) / 1000.0f;
                                        slGdmdl3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) * ATO * GTO) / 1000.0f;
                                        slGDD1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) * ATO * GTO) / 1000.0f;
                                        slGDD2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) * ATO * GTO) / 1000.0f;
                                        slGDD3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) * ATO * GTO) / 1000.0f;

                                        txt_Gorunur_L1_Max.Text = Convert.ToString(slGdmdl1);
                                        txt_Gorunur_L2_Max.Text = Convert.ToString(slGdmdl2);
                                        txt_Gorunur_L3_Max.Text = Convert.ToString(slGdmdl3);
                                        txt_Gorunur_L1_dmd.Text = Convert.ToString(slGDD1);
                                        txt_Gorunur_L2_dmd.Text = Convert.ToString(slGDD2);
                                        txt_Gorunur_L3_dmd.Text = Convert.ToString(slGDD3);
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                            try
                            {
                                Register.RegisterIslem(send_buffer, id_comm, 3, 0x10, 0x09, 0x00, 0x0C);

                                if (stream.CanWrite == true)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead == true)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(this.receive_buffer, 0, this.receive_buffer.Length);
                                    int modgln = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int gln = Register.crc16(receive_buffer, modgln - 2);
                                    byte[] modcrc = BitConverter.GetBytes(gln);
                                    if (receive_buffer[0] == id_comm && receive_buffer[1] == 3 && receive_buffer[modgln - 2] == modcrc[1] && receive_buffer[modgln - 1] == modcrc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                        float fL1 = 0;
                                        float fL2 = 0;
                                        float fL3 = 0;
                                        float fAVGL1 = 0;
                                        float fAVGL2 = 0;
                                        float fAVGL3 = 0;
                                        float fMinL1 = 0;
                                        float fMinL2 = 0;
                                        float fMinL3 = 0;
                                        float fMaxL1 = 0;
                                        float fMaxL2 = 0;
                                        float fMaxL3 = 0;

                                        // These frequency values are read in tenths with no ATO or
                                        // GTO scaling, as on the serial path.
                                        fL1 = (((receive_buffer[3] << 8) | (receive_buffer[4])) / 10.0f);
                                        fL2 = (((receive_buffer[5] << 8) | (receive_buffer[6])) / 10.0f);
                                        fL3 = (((receive_buffer[7] << 8) | (receive_buffer[8])) / 10.0f);
                                        fAVGL1 = (((receive_buffer[9] << 8) | (receive_buffer[10])) / 10.0f);
                                        fAVGL2 = (((receive_buffer[11] << 8) | (receive_buffer[12])) / 10.0f);
                                        fAVGL3 = (((receive_buffer[13] << 8) | (receive_buffer[14])) / 10.0f);
                                        fMinL1 = (((receive_buffer[15] << 8) | (receive_buffer[16])) / 10.0f);
                                        fMinL2 = (((receive_buffer[17] << 8) | (receive_buffer[18])) / 10.0f);
                                        fMinL3 = (((receive_buffer[19] << 8) | (receive_buffer[20])) / 10.0f);

                                        fMaxL1 = (((receive_buffer[21] << 8) | (receive_buffer[22])) / 10.0f);
                                        fMaxL2 = (((receive_buffer[23] << 8) | (receive_buffer[24])) / 10.0f);
                                        fMaxL3 = (((receive_buffer[25] << 8) | (receive_buffer[26])) / 10.0f);

                                        txt_Frekans_L1.Text = fL1.ToString("#,#0.0");
                                        txt_Frekans_L2.Text = fL2.ToString("#,#0.0");
                                        txt_Frekans_L3.Text = fL3.ToString("#,#0.0");
                                        txt_Frekans_L1_AVG.Text = fAVGL1.ToString("#,#0.0");
                                        txt_Frekans_L2_AVG.Text = fAVGL2.ToString("#,#0.0");
                                        txt_Frekans_L3_AVG.Text = fAVGL3.ToString("#,#0.0");
                                        txt_Frekans_L1_Min.Text = fMinL1.ToString("#,#0.0");
                                        txt_Frekans_L2_Min.Text = fMinL2.ToString("#,#0.0");
                                        txt_Frekans_L3_Min.Text = fMinL3.ToString("#0.0");
                                        txt_Frekans_L1_Max.Text = fMaxL1.ToString("#0.0");
                                        txt_Frekans_L2_Max.Text = fMaxL2.ToString("#0.0");
                                        txt_Frekans_L3_Max.Text = fMaxL3.ToString("#,#0.0");
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
                // Reached only if no exception escaped to the outer catch. It hides toolVeriAl
                // again whether the requests succeeded or failed.
                toolVeriAl.Visible = false;
                // Calling Abort on baslat is the last step of a poll. It runs on every path that
                // reaches the end of the try, including the one where the settings matched neither
                // link and no request was sent.
                baslat.Abort();
            }
            catch
            {
            }

        } //sürekli veri alma Method
    }
}
