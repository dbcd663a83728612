/*
 * Polls a meter over Modbus, by serial port or by TCP, and writes the decoded values into the
 * form's text boxes. Guc picks the link from settings, then sends one common read request followed
 * by requests that depend on Model. After each request it waits a fixed time and reads the reply
 * into the shared receive_buffer. A reply is accepted only if byte 0 is the device ID, byte 1 is 3
 * and the last two bytes match Register.crc16 of the rest. Accepted replies go to GucAl or
 * Gorunur_Frekans_Al or are decoded inline, and every exchange rewrites the toolVeriAl status
 * item.
 */
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Properties;
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
public partial class m_gucverileri : Form
{
    /// <summary>
    /// Runs synchronously on the calling thread, and each request is followed by a fixed 500 ms
    /// Thread.Sleep, so the number of requests sets the minimum duration. EM-07 sends two requests,
    /// EM-07E four, EM-07K seven and any other model one. An EM-07K poll on the serial link
    /// therefore blocks for at least 3.5 s, and the Ethernet link adds a 600 ms pause before its
    /// first request. Each request sits in its own try with an empty catch, so one failed exchange
    /// never stops the ones after it.
    /// </summary>
    private void Guc()
    {
        // The outer catch covers the steps outside the per-request blocks. If Convert cannot turn
        // a setting into the needed type, or comport.Open throws, the poll ends here and the
        // status item keeps the text it already had.
        try//Kodun içerisine try koyarak birşey yapmayan programın çökmesini önleyebiliyoruz....
        {
            // Made visible before anything else, so even a poll that ends in the outer catch
            // leaves the item shown, with the text and colour it had from an earlier poll.
            toolVeriAl.Visible = true;
            // With bytes 0 and 1 zeroed, an empty reply to the first serial request cannot pass
            // the device-ID test, because the serial branch is only taken when BMSID is non-zero.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length holds the byte count of the previous serial read, and each serial
            // exchange clears exactly that many bytes before reading. Starting at 0 makes the
            // first clear do nothing.
            global_length = 0;
            // The same eight-byte array is filled by Register.RegisterIslem before every write and
            // is always sent whole, so each request frame is eight bytes long. It is never read
            // back.
            Byte[] send_buffer = new Byte[8];

            // Convert.ToByte throws OverflowException for an ID above 255, and the outer catch
            // then ends the poll before any port is touched.
            Byte BMSID = Convert.ToByte(settings.ModbusID);
            string BMSIP = (settings.ETHID);
            // Convert.ToInt16 throws for a port value outside -32768 to 32767, which also ends the
            // poll in the outer catch. A zero port is what routes the call to the serial branch
            // below.
            int BMSPORT = Convert.ToInt16(settings.ETHPORT);
            // Only the Ethernet path uses this value, as the stream's ReadTimeout in milliseconds.
            // The serial path relies on its fixed pause instead.
            int BMSCEVAPSURESI = Convert.ToInt32(settings.ETHTimeout);
            //RS 485 BAĞLANTIYI DENE.
            if ((BMSIP == "") & (BMSPORT == 0) & (BMSID != 0))
            {
                // The serial branch is taken only when the IP is empty, the port is 0 and the ID
                // is non-zero, while the Ethernet branch needs a non-empty IP and a non-zero port.
                // Settings such as an empty IP with port 502 match neither, and the method returns
                // without sending anything. A port left open by an earlier poll is reused as it
                // is.
                if (!settings.comport.IsOpen)
                {
                    // Port parameters are copied only while the port is closed. A change to
                    // BaudRate, Parity or PortName in settings therefore reaches an already open
                    // port only after that port has been closed.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // Open throws, for example UnauthorizedAccessException when another process
                    // already holds the port. The outer catch then skips every serial request.
                    settings.comport.Open();
                }
                // Tested again so the requests run only on an open port, whether it was opened
                // just now or left open by an earlier poll. Every request block also repeats the
                // IsOpen test before writing.
                if (settings.comport.IsOpen)
                {
                   
                    // This first request is sent for every model, before the model-specific ones,
                    // and its reply is the only one handed to GucAl.
                    try
                    {
                        // Register.RegisterIslem receives send_buffer, the device ID, 3 and four
                        // further bytes, here 15, 160, 0 and 41. The reply test below expects that
                        // same 3 back in byte 1.
                        Register.RegisterIslem(send_buffer, BMSID, 3, 15, 160, 0, 41);
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            // A fixed 500 ms pause is used instead of waiting for a byte count, so
                            // whatever has arrived by then is treated as the whole reply. Bytes
                            // that come later are thrown away by DiscardInBuffer at the end of the
                            // block, so they are not mixed into the next reply.
                            System.Threading.Thread.Sleep(500);
                            // Clears only the span the previous read filled, since global_length
                            // still holds the old count at this point. Moving this after the next
                            // line would clear the new length instead and leave older bytes beyond
                            // it in place.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Capped at the buffer's length so Read cannot write past
                            // receive_buffer, and bytes over the cap stay in the driver until
                            // DiscardInBuffer. For example, with 30 bytes waiting and a buffer of
                            // at least 30, all 30 are read.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over everything except the final two bytes. For
                            // example, a reply carrying six words has 3 leading bytes, 12 data
                            // bytes and 2 CRC bytes, 17 in all, and is checked over its first 15
                            // bytes.
                            int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter.GetBytes orders the int's bytes by machine endianness.
                            // On a little-endian machine index 0 is the low byte and index 1 the
                            // next, and the test below compares them with the last and the
                            // second-to-last frame bytes.
                            byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                            // && stops at the first failed test, so the CRC bytes are compared
                            // only after the ID and the 3 have matched. Byte 2, between the ID and
                            // function bytes and the data, is never checked.
                            if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                            {
                                // Success look for this exchange: LangTur.VerilerAliniyor as text,
                                // the right_arrow resource and DarkOliveGreen. Every block that
                                // gets a valid reply sets these again.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The status is set to success before GucAl runs, and the catch is
                                // empty. If GucAl throws, the item still shows success and
                                // DiscardInBuffer is skipped for this exchange.
                                GucAl();
                            }
                            else
                            {
                                // Failure status for this exchange only. Any later request in the
                                // same call rewrites toolVeriAl, so a failure here can be hidden
                                // by a success further down.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;

                            }
                            settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                        }

                    }
                    catch
                    {
                    }

                    // EM-07 adds one request that Gorunur_Frekans_Al parses, while EM-07K adds
                    // three requests that are decoded inline. The tests compare exact strings, so
                    // a model such as "em-07" or "EM-07 " matches neither.
                    if (Model == "EM-07")
                    {
                        try
                        {
                            // Same exchange as the common request, with 232 and 45 in place of 160
                            // and 41. The serial steps are the same in every block; only the
                            // request bytes and the handling of a valid reply differ.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 232, 0, 45);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Gorunur_Frekans_Al is entered with this reply still in
                                    // receive_buffer and global_length set to its length. Nothing
                                    // is decoded inline for EM-07.
                                    Gorunur_Frekans_Al();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }
                        }
                        catch
                        {
                        }
                    }
                    else if (Model == "EM-07K")
                    {
                        try
                        {
                            // Requests six words. A valid reply carries them as big-endian 16-bit
                            // pairs in bytes 3 to 14, the twelve bytes right after the three
                            // leading bytes, and the inline code reads exactly those.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 202, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Shift binds tighter than |, so this is (b3 << 8) | b4, an
                                    // unsigned word from 0 to 65535, multiplied by ATO and then by
                                    // GTO. For example, bytes 0x01 and 0xF4 give 500, shown as 500
                                    // when ATO and GTO are both 1. No division follows for these
                                    // boxes.
                                    float L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO;
                                    float L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO;
                                    float L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO;
                                    float L1AVG = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO;
                                    float L2AVG = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO;
                                    float L3AVG = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO;
                                    // float.ToString() with no format uses the current culture and
                                    // prints as many digits as needed. These boxes therefore show
                                    // no fixed number of decimals, unlike the frequency boxes
                                    // further down.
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
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            // Second EM-07K word block, with the same decoding and the same ATO
                            // and GTO scaling as the previous one. The first three words go to the
                            // Max boxes and the last three to the Dmd boxes.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 211, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    float L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO;
                                    float L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO;
                                    float L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO;
                                    // The Dmd words sit in bytes 9 to 14, after the three Max
                                    // words in bytes 3 to 8.
                                    float L1dmd = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO;
                                    float L2dmd = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO;
                                    float L3dmd = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO;
                                    txtAktifGucL1Max.Text = L1.ToString();
                                    txtAktifGucL2Max.Text = L2.ToString();
                                    txtAktifGucL3Max.Text = L3.ToString();
                                    txtAktifGucL1Dmd.Text = L1dmd.ToString();
                                    txtAktifGucL2Dmd.Text = L2dmd.ToString();
                                    txtAktifGucL3Dmd.Text = L3dmd.ToString();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear

                            }
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Six words that form three 32-bit values, two words per phase: L1 in
                            // bytes 3 to 6, L2 in 7 to 10 and L3 in 11 to 14.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 16, 21, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Puts the second word on top: the hex string is b5 b6 b3 b4,
                                    // so the value equals (b5 << 24) | (b6 << 16) | (b3 << 8) |
                                    // b4. X2 always gives two digits, so the string is eight hex
                                    // characters and always fits a uint.
                                    uint uwenergy = uint.Parse(
    Convert.ToString(receive_buffer[5].ToString("X2") + receive_buffer[6].ToString("X2")
     + receive_buffer[3].ToString("X2") + receive_buffer[4].ToString("X2")),
    System.Globalization.NumberStyles.AllowHexSpecifier);
                                    // GetBytes followed by ToSingle reinterprets those 32 bits as
                                    // an IEEE-754 float, and both use machine byte order, so the
                                    // bit pattern survives unchanged. For example, words 0x0000
                                    // then 0x447A form 0x447A0000, which is 1000.0 and shows as 1
                                    // after the division by 1000.
                                    Byte[] swenergy = BitConverter.GetBytes(uwenergy);
                                    // L1 energy follows the same multiversiyon rule as L2 and
                                    // L3.
                                    float ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                    // The unscaled result is computed first and replaced only when
                                    // multiversiyon equals exactly 1f; any other value keeps the
                                    // plain division. For example, a float of 1000.0 shows as 1
                                    // normally, and as 10 when multiversiyon is 1 and ATO times
                                    // GTO is 10.
                                    if (Baglanti_Ayarlari.multiversiyon == 1f)
                                    {
                                        ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                    }
                                    txt_AktifEnerjiL1.Text = ActiveWatt.ToString();

                                    // Second phase: bytes 9 and 10 become the high half and bytes
                                    // 7 and 8 the low half, the same word swap as for L1. The
                                    // uwenergy, swenergy and ActiveWatt variables are reused for
                                    // each phase.
                                    uwenergy = uint.Parse(
Convert.ToString(receive_buffer[9].ToString("X2") + receive_buffer[10].ToString("X2")
 + receive_buffer[7].ToString("X2") + receive_buffer[8].ToString("X2")),
System.Globalization.NumberStyles.AllowHexSpecifier);
                                    swenergy = BitConverter.GetBytes(uwenergy);
                                    // Written as if/else rather than the compute-then-overwrite
                                    // used for L1, but both shapes give the same text for the same
                                    // inputs.
                                    if (Baglanti_Ayarlari.multiversiyon == 1f)
                                    {
                                        ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                        txt_AktifEnerjiL2.Text = ActiveWatt.ToString();

                                    }
                                    else
                                    {
                                        ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                        txt_AktifEnerjiL2.Text = ActiveWatt.ToString();
                                    }

                                    // Third phase: bytes 13 and 14 go on top of bytes 11 and 12,
                                    // with the same multiversiyon test.
                                    uwenergy = uint.Parse(
   Convert.ToString(receive_buffer[13].ToString("X2") + receive_buffer[14].ToString("X2")
    + receive_buffer[11].ToString("X2") + receive_buffer[12].ToString("X2")),
   System.Globalization.NumberStyles.AllowHexSpecifier);
                                    swenergy = BitConverter.GetBytes(uwenergy);
                                    if (Baglanti_Ayarlari.multiversiyon == 1f)
                                    {
                                        ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                        txt_AktifEnerjiL3.Text = ActiveWatt.ToString();

                                    }
                                    else
                                    {
                                        ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                        txt_AktifEnerjiL3.Text = ActiveWatt.ToString();
                                    }


                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }
                        }
                        catch
                        {
                        }
                    }
                    // A separate if, not part of the chain above, so EM-07K reaches it after its
                    // own three requests and ends up with six model-specific exchanges. EM-07E
                    // gets only these three, and EM-07 none of them.
                    if (Model == "EM-07E" || Model == "EM-07K")
                    {
                        try
                        {
                            // Uses the same 232 as the EM-07 request but ends with 6. A valid
                            // reply is decoded inline into the txt_Gorunur boxes instead of going
                            // to Gorunur_Frekans_Al.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 232, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // These zero starting values are always replaced before use,
                                    // so they have no effect on the text shown.
                                    float L1 = 0;
                                    float L2 = 0;
                                    float L3 = 0;
                                    float L1AVG = 0;
                                    float L2AVG = 0;
                                    float L3AVG = 0;

                                    // Same word decoding as the txtAktifGuc values, except that
                                    // the scaled value is then divided by 1000, with the
                                    // multiplication by ATO and GTO done first. For example, a
                                    // word of 5000 with ATO and GTO both 1 shows as 5.
                                    L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO/1000;
                                    L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO / 1000;
                                    L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO / 1000;
                                    L1AVG = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO / 1000;
                                    L2AVG = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO / 1000;
                                    L3AVG = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO / 1000;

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
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }

                        }
                        catch
                        {
                        }

                        try
                        {
                            // Counterpart of the previous request, using 241 and the same
                            // divide-by-1000 decoding. The first three words go into the _Max
                            // boxes and the last three into the _dmd boxes.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 241, 0, 6);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float L1 = 0;
                                    float L2 = 0;
                                    float L3 = 0;
                                    float L1dmd = 0;
                                    float L2dmd = 0;
                                    float L3dmd = 0;
                                    L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO / 1000;
                                    L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO / 1000;
                                    L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO / 1000;
                                    L1dmd = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO / 1000;
                                    L2dmd = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO / 1000;
                                    L3dmd = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO / 1000;
                                    txt_Gorunur_L1_Max.Text = L1.ToString();
                                    txt_Gorunur_L2_Max.Text = L2.ToString();
                                    txt_Gorunur_L3_Max.Text = L3.ToString();
                                    txt_Gorunur_L1_dmd.Text = L1dmd.ToString();
                                    txt_Gorunur_L2_dmd.Text = L2dmd.ToString();
                                    txt_Gorunur_L3_dmd.Text = L3dmd.ToString();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }
                        }
                        catch
                        {
                        }


                        try
                        {
                            // Twelve words in four groups of three phases: L1 to L3 in bytes 3 to
                            // 8, then AVG in 9 to 14, MIN in 15 to 20 and MAX in 21 to 26. With
                            // its CRC the reply is 29 bytes.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 16, 9, 0, 12);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(send_buffer, 0, send_buffer.Length);
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int crcreceive = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crcReceived[1] && receive_buffer[global_length - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    float L1 = 0;
                                    float L2 = 0;
                                    float L3 = 0;
                                    float L1AVG = 0;
                                    float L2AVG = 0;
                                    float L3AVG = 0;
                                    float L1MIN = 0;
                                    float L2MIN = 0;
                                    float L3MIN = 0;
                                    float L1MAX = 0;
                                    float L2MAX = 0;
                                    float L3MAX = 0;

                                    // Each word counts tenths, and neither ATO nor GTO is applied.
                                    // For example, bytes 0x01 and 0xF4 give 500, shown as 50.0.
                                    // The 10F keeps the division in floating point, so 501 gives
                                    // 50.1 rather than 50.
                                    L1 = (receive_buffer[3] << 8 | receive_buffer[4]) / 10F;
                                    L2 = (receive_buffer[5] << 8 | receive_buffer[6]) / 10F;
                                    L3 = (receive_buffer[7] << 8 | receive_buffer[8]) / 10F;
                                    L1AVG = (receive_buffer[9] << 8 | receive_buffer[10]) / 10F;
                                    L2AVG = (receive_buffer[11] << 8 | receive_buffer[12]) / 10F;
                                    L3AVG = (receive_buffer[13] << 8 | receive_buffer[14]) / 10F;
                                    L1MIN = (receive_buffer[15] << 8 | receive_buffer[16]) / 10F;
                                    L2MIN = (receive_buffer[17] << 8 | receive_buffer[18]) / 10F;
                                    L3MIN = (receive_buffer[19] << 8 | receive_buffer[20]) / 10F;
                                    L1MAX = (receive_buffer[21] << 8 | receive_buffer[22]) / 10F;
                                    L2MAX = (receive_buffer[23] << 8 | receive_buffer[24]) / 10F;
                                    L3MAX = (receive_buffer[25] << 8 | receive_buffer[26]) / 10F;
                                    // "#,#0.0" prints one decimal, at least one integer digit and
                                    // group separators. The largest possible value, 6553.5, prints
                                    // as 6,553.5 with comma grouping. Three boxes use "#0.0"
                                    // instead, which gives the same text for any value below 1000.
                                    // The decimal and group characters come from the current
                                    // culture.
                                    txt_Frekans_L1.Text = L1.ToString("#,#0.0");
                                    txt_Frekans_L2.Text = L2.ToString("#,#0.0");
                                    txt_Frekans_L3.Text = L3.ToString("#,#0.0");
                                    txt_Frekans_L1_AVG.Text = L1AVG.ToString("#,#0.0");
                                    txt_Frekans_L2_AVG.Text = L2AVG.ToString("#,#0.0");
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
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                            }
                        }
                        catch
                        {
                        }
                    }

                }
            }
            //ETHERNET BĞLANTIYI DENE
            else if ((BMSIP != "") & (BMSPORT != 0))
            {
                // Everything on the Ethernet path shares this try, so an exception from
                // Ethernet(), GetStream or the ReadTimeout setter skips all of its requests. Each
                // request still has its own inner catch.
                try
                {
                    // A new connection is attempted only when there is no socket or it is not
                    // connected. Connected is tested again after Ethernet(), so if the connection
                    // is still down no request is sent and the status item is left as it was.
                    if (settings.client.Client == null || !settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        // The stream is kept in the form's stream field rather than a local, and
                        // every request below writes and reads through it.
                        stream = settings.client.GetStream();
                        // A 600 ms pause before the first request, on top of the 500 ms each
                        // exchange waits after writing.
                        System.Threading.Thread.Sleep(600);
                        // NetworkStream accepts a positive number of milliseconds or
                        // Timeout.Infinite. A setting of 0, or a negative value other than -1,
                        // throws ArgumentOutOfRangeException, which the outer Ethernet catch turns
                        // into no requests at all. When a read times out, Read throws IOException
                        // and only that exchange is lost.
                        stream.ReadTimeout = BMSCEVAPSURESI;

                        try
                        {
                            // Same common request as on the serial link, and its reply again goes
                            // to GucAl. CanWrite and CanRead are checked separately, so the read
                            // is attempted even when the write was skipped.
                            Register.RegisterIslem(send_buffer, BMSID, 3, 15, 160, 0, 41);
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared, and a
                                // single Read takes whatever has arrived, up to the buffer's
                                // length. numberOfBytesRead plays the role that global_length has
                                // on the serial side.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Because the buffer was just cleared, a reply shorter than two
                                // bytes leaves byte 1 at zero and fails the test for 3. A single
                                // Read may return only part of a longer reply if the rest is still
                                // in transit; the 500 ms pause before it gives the reply time to
                                // arrive.
                                int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                // Same acceptance test as on the serial side, with
                                // numberOfBytesRead in place of global_length.
                                if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // As on the serial link, the success status is set before
                                    // GucAl runs. An exception inside GucAl is swallowed with that
                                    // status still showing.
                                    GucAl();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }

                            }

                        }
                        catch
                        {
                        }

                        // The model handling repeats the serial branch request for request, with
                        // the stream in place of the port. The request bytes, checks, decoding and
                        // destination boxes are all the same.
                        if (Model == "EM-07")
                        {
                            try
                            {
                                Register.RegisterIslem(send_buffer, BMSID, 3, 15, 232, 0, 45);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // Gorunur_Frekans_Al is entered with the stream's reply at
                                        // the start of receive_buffer and the rest of the buffer
                                        // zeroed.
                                        Gorunur_Frekans_Al();
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                        else if (Model == "EM-07K")
                        {
                            try
                            {
                                // Six words for the txtAktifGuc boxes, decoded and scaled by ATO
                                // and GTO exactly as in the serial EM-07K block, with no division
                                // by 1000.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 15, 202, 0, 6);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        // For example, with ATO of 2 and GTO of 3, a word of 100
                                        // shows as 600.
                                        float L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO;
                                        float L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO;
                                        float L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO;
                                        float L1AVG = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO;
                                        float L2AVG = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO;
                                        float L3AVG = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO;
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
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }

                                }
                            }
                            catch
                            {
                            }


                            try
                            {
                                // Max and Dmd words, decoded the same way as the previous request:
                                // bytes 3 to 8 go to the Max boxes and bytes 9 to 14 to the Dmd
                                // boxes.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 15, 211, 0, 6);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        float L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO;
                                        float L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO;
                                        float L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO;
                                        float L1dmd = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO;
                                        float L2dmd = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO;
                                        float L3dmd = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO;
                                        txtAktifGucL1Max.Text = L1.ToString();
                                        txtAktifGucL2Max.Text = L2.ToString();
                                        txtAktifGucL3Max.Text = L3.ToString();
                                        txtAktifGucL1Dmd.Text = L1dmd.ToString();
                                        txtAktifGucL2Dmd.Text = L2dmd.ToString();
                                        txtAktifGucL3Dmd.Text = L3dmd.ToString();
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }

                                }
                            }
                            catch
                            {
                            }

                            try
                            {
                                // Same three swapped-word floats as the serial energy read, with
                                // the same multiversiyon rule for each phase.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 16, 21, 0, 6);

                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        // For example, reply bytes 3 to 6 of 00 00 3F 80 give the
                                        // pattern 0x3F800000 after the word swap. That is 1.0,
                                        // shown as 0.001 when multiversiyon is not 1f.
                                        uint uwenergy = uint.Parse(
        Convert.ToString(receive_buffer[5].ToString("X2") + receive_buffer[6].ToString("X2")
         + receive_buffer[3].ToString("X2") + receive_buffer[4].ToString("X2")),
        System.Globalization.NumberStyles.AllowHexSpecifier);
                                        Byte[] swenergy = BitConverter.GetBytes(uwenergy);
                                        float ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                        }
                                        txt_AktifEnerjiL1.Text = ActiveWatt.ToString();

                                        // Second phase over the stream: bytes 9 and 10 go on top
                                        // of bytes 7 and 8, with the same multiversiyon test as
                                        // L1.
                                        uwenergy = uint.Parse(
Convert.ToString(receive_buffer[9].ToString("X2") + receive_buffer[10].ToString("X2")
     + receive_buffer[7].ToString("X2") + receive_buffer[8].ToString("X2")),
    System.Globalization.NumberStyles.AllowHexSpecifier);
                                        swenergy = BitConverter.GetBytes(uwenergy);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                            txt_AktifEnerjiL2.Text = ActiveWatt.ToString();

                                        }
                                        else
                                        {
                                            ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                            txt_AktifEnerjiL2.Text = ActiveWatt.ToString();
                                        }

                                        // Third phase: bytes 13 and 14 go on top of bytes 11 and
                                        // 12.
                                        uwenergy = uint.Parse(
       Convert.ToString(receive_buffer[13].ToString("X2") + receive_buffer[14].ToString("X2")
        + receive_buffer[11].ToString("X2") + receive_buffer[12].ToString("X2")),
       System.Globalization.NumberStyles.AllowHexSpecifier);
                                        swenergy = BitConverter.GetBytes(uwenergy);
                                        if (Baglanti_Ayarlari.multiversiyon == 1f)
                                        {
                                            ActiveWatt = (((BitConverter.ToSingle(swenergy, 0)) * ATO) * GTO) / 1000;
                                            txt_AktifEnerjiL3.Text = ActiveWatt.ToString();

                                        }
                                        else
                                        {
                                            ActiveWatt = ((BitConverter.ToSingle(swenergy, 0)) / 1000);
                                            txt_AktifEnerjiL3.Text = ActiveWatt.ToString();
                                        }
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                                }
                            }
                            catch
                            {
                            }
                        }

                        // Same separate if as on the serial link, so EM-07K runs these three
                        // requests after its own three.
                        if (Model == "EM-07E" || Model == "EM-07K")
                        {
                            try
                            {
                                // Decoded into the txt_Gorunur boxes with the division by 1000
                                // after scaling, as on the serial link.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 15, 232, 0, 6);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        float L1 = 0;
                                        float L2 = 0;
                                        float L3 = 0;
                                        float L1AVG = 0;
                                        float L2AVG = 0;
                                        float L3AVG = 0;

                                        L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO / 1000;
                                        L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO / 1000;
                                        L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO / 1000;
                                        L1AVG = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO / 1000;
                                        L2AVG = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO / 1000;
                                        L3AVG = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO / 1000;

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
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                                }

                            }
                            catch
                            {
                            }

                            try
                            {
                                // The 241 request: the first three words go to the _Max boxes and
                                // the last three to the _dmd boxes, with the same scaling.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 15, 241, 0, 6);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        float L1 = 0;
                                        float L2 = 0;
                                        float L3 = 0;
                                        float L1dmd = 0;
                                        float L2dmd = 0;
                                        float L3dmd = 0;
                                        L1 = ((receive_buffer[3] << 8 | receive_buffer[4]) * ATO) * GTO / 1000;
                                        L2 = ((receive_buffer[5] << 8 | receive_buffer[6]) * ATO) * GTO / 1000;
                                        L3 = ((receive_buffer[7] << 8 | receive_buffer[8]) * ATO) * GTO / 1000;
                                        L1dmd = ((receive_buffer[9] << 8 | receive_buffer[10]) * ATO) * GTO / 1000;
                                        L2dmd = ((receive_buffer[11] << 8 | receive_buffer[12]) * ATO) * GTO / 1000;
                                        L3dmd = ((receive_buffer[13] << 8 | receive_buffer[14]) * ATO) * GTO / 1000;
                                        txt_Gorunur_L1_Max.Text = L1.ToString();
                                        txt_Gorunur_L2_Max.Text = L2.ToString();
                                        txt_Gorunur_L3_Max.Text = L3.ToString();
                                        txt_Gorunur_L1_dmd.Text = L1dmd.ToString();
                                        txt_Gorunur_L2_dmd.Text = L2dmd.ToString();
                                        txt_Gorunur_L3_dmd.Text = L3dmd.ToString();
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                                }
                            }
                            catch
                            {
                            }


                            try
                            {
                                // Twelve words of tenths for the txt_Frekans boxes, with the same
                                // layout as the serial frequency read.
                                Register.RegisterIslem(send_buffer, BMSID, 3, 16, 9, 0, 12);
                                if (stream.CanWrite)
                                {
                                    stream.Write(send_buffer, 0, send_buffer.Length);
                                }
                                if (stream.CanRead)
                                {
                                    System.Threading.Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int numberOfBytesRead = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                    int crcreceive = Register.crc16(receive_buffer, numberOfBytesRead - 2);
                                    byte[] crcReceived = BitConverter.GetBytes(crcreceive);
                                    if (receive_buffer[0] == BMSID && receive_buffer[1] == 3 && receive_buffer[numberOfBytesRead - 2] == crcReceived[1] && receive_buffer[numberOfBytesRead - 1] == crcReceived[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        float L1 = 0;
                                        float L2 = 0;
                                        float L3 = 0;
                                        float L1AVG = 0;
                                        float L2AVG = 0;
                                        float L3AVG = 0;
                                        float L1MIN = 0;
                                        float L2MIN = 0;
                                        float L3MIN = 0;
                                        float L1MAX = 0;
                                        float L2MAX = 0;
                                        float L3MAX = 0;

                                        // For example, bytes 0x02 and 0x58 give 600, shown as
                                        // 60.0. A word of 0 shows as 0.0, because both formats
                                        // require one integer digit and one decimal.
                                        L1 = (receive_buffer[3] << 8 | receive_buffer[4]) / 10F;
                                        L2 = (receive_buffer[5] << 8 | receive_buffer[6]) / 10F;
                                        L3 = (receive_buffer[7] << 8 | receive_buffer[8]) / 10F;
                                        L1AVG = (receive_buffer[9] << 8 | receive_buffer[10]) / 10F;
                                        L2AVG = (receive_buffer[11] << 8 | receive_buffer[12]) / 10F;
                                        L3AVG = (receive_buffer[13] << 8 | receive_buffer[14]) / 10F;
                                        L1MIN = (receive_buffer[15] << 8 | receive_buffer[16]) / 10F;
                                        L2MIN = (receive_buffer[17] << 8 | receive_buffer[18]) / 10F;
                                        L3MIN = (receive_buffer[19] << 8 | receive_buffer[20]) / 10F;
                                        L1MAX = (receive_buffer[21] << 8 | receive_buffer[22]) / 10F;
                                        L2MAX = (receive_buffer[23] << 8 | receive_buffer[24]) / 10F;
                                        L3MAX = (receive_buffer[25] << 8 | receive_buffer[26]) / 10F;
                                        // Same mixed formats as on the serial link: three boxes
                                        // use "#0.0" and the rest "#,#0.0". The two differ only
                                        // for values of 1000 and more.
                                        txt_Frekans_L1.Text = L1.ToString("#,#0.0");
                                        txt_Frekans_L2.Text = L2.ToString("#,#0.0");
                                        txt_Frekans_L3.Text = L3.ToString("#,#0.0");
                                        txt_Frekans_L1_AVG.Text = L1AVG.ToString("#,#0.0");
                                        txt_Frekans_L2_AVG.Text = L2AVG.ToString("#,#0.0");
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
                                        toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                    settings.comport.DiscardInBuffer(); //serial port receive buffer clear
                                }
                            }
                            catch
                            {
                            }
                        }
                    }

                }
                catch
                {
                }


            }
        }
        catch
        {
        }
    }
}
}
