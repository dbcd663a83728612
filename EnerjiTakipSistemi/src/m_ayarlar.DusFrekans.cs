/*
 * Reads four numeric values from the form's text fields and writes each one to a Modbus device as
 * a function-6 single-register write. The writes go out one after another over either the serial
 * port or the TCP client held in settings, chosen only by whether the Ethernet address and port
 * settings are both empty and zero or both set. Each write sends the frame built into send_buffer,
 * waits half a second, and reads whatever reply arrived into the form-level receive_buffer. A
 * reply counts only when its slave ID, function code and trailing CRC bytes match, and it then
 * sets one of four result flags. After all four attempts the flags select a localized summary
 * message and the status label is hidden; everything runs on the UI thread.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using EnerjiTakipSistemi.Class;
using System.Data;
using System.Data.SqlClient;
using EnerjiTakipSistemi.Lang;
using System.Net.NetworkInformation;
using EnerjiTakipSistemi.Model;
namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        //Düşük Frekans Kaydetme
        private void btn_dus_frekans_yaz_Click(object sender, EventArgs e)
        {
            // Shows the status label while the writes run; it is hidden again at the end of the
            // method, which every path through the transport branches reaches.
            toolVeriAl.Visible = true;

            // Clears the first two bytes and the stored length of the shared reply buffer, so a
            // reply left over from an earlier click cannot pass the slave-ID and function-code
            // check. The serial path's Array.Clear only wipes the previous global_length bytes,
            // and that count is zero for the first write after this reset.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            // One flag per register write. Each stays 0 until that write's reply passes validation
            // and is then set to 1; together the four flags choose the closing message.
            int sendYaz_low_freq_set_data_result = 0; int sendYaz_low_freq_wait_data_result = 0;
            int sendYaz_low_freq_reset_data_result = 0; int sendYaz_low_freq_data_return_result = 0;
            // Eight-byte request frame, refilled by Register.RegisterIslem before each of the four
            // writes and always sent at its full length.
            byte[] send_buffer = new byte[8];
            // These settings conversions sit outside any try block, so a malformed ModbusID, port
            // or timeout throws out of the handler before anything is sent. Convert.ToInt16 also
            // throws OverflowException for a port value above 32767.
            byte MODBUS_ID = Convert.ToByte(settings.ModbusID);
            // An empty ETHID together with port 0 selects the serial port; both set selects the
            // TCP client.
            string SERVER_ID = settings.ETHID;
            int PORT_NO = Convert.ToInt16(settings.ETHPORT);
            // TIMEOUT is used only on the Ethernet path, where it becomes the stream's ReadTimeout
            // in milliseconds.
            int TIMEOUT = Convert.ToInt32(settings.ETHTimeout);

            // Shared scratch value for the four parses below; each parse overwrites it before use.
            double temp;
            // These defaults of 0 are what gets written when the matching text field does not
            // parse, because each parse below swallows its exception and the writes still go out.
            int low_freq_set = 0;
            Int16 low_freq_wait = 0;
            Int16 low_freq_reset = 0;
            Int16 low_freq_return = 0;

            try
            {
                temp = Convert.ToDouble(nm_dus_frekans.Text) * 10;
                // The value is held in an int but passes through Int16, so it fits in 16 bits. For
                // example, 495 = 0x01EF is later sent as high byte 0x01 and low byte 0xEF.
                low_freq_set = (Int16)temp;
            }
            catch
            { }

            try
            {
                // The wait value is written unscaled; a fractional entry such as "3.7" is
                // truncated to 3.
                temp = Convert.ToDouble(nm_dus_frekansBekleme.Text);
                low_freq_wait = (Int16)temp;
            }
            catch
            { }

            try
            {
                // Handled like the wait value: unscaled, truncated to a whole number, and left at
                // 0 when the text does not parse.
                temp = Convert.ToDouble(nm_dus_frekansReset.Text);
                low_freq_reset = (Int16)temp;
            }
            catch
            { }

            try
            {
                // Scaled by ten like the frequency set value, so "0.5" becomes 5 and "1.25"
                // becomes 12.5 and then 12.
                temp = Convert.ToDouble(nm_dus_frekans_his.Text)* 10;
                low_freq_return = (Int16)temp;
            }
            catch
            { }

            // Serial is used only when the address is empty and the port is 0; Ethernet is used
            // only when both are set. A configuration with just one of the two filled in matches
            // neither branch, so nothing is sent, no message appears, and the label is simply
            // hidden at the end.
            if (SERVER_ID == "" & PORT_NO == 0)              //--------------------RS232 -----------------------------
            {
                // The port is configured from the stored settings only when it is closed; an
                // already open port keeps its current parameters. A failure to open leaves the
                // port closed, so nothing is sent.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }
                // All four writes and the summary messages sit inside this check. When opening the
                // port fails, the click therefore ends without any message box.
                if (settings.comport.IsOpen)
                {
                    //Low Frekans set
                    try
                    {
                        // Builds a function-6 write frame into send_buffer from the slave ID, the
                        // register arguments 11 and 239, and the value split into high and low
                        // byte. For a negative value such as -5, the arithmetic shift keeps the
                        // sign, giving bytes 0xFF and 0xFB.
                        Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 239, (byte)(low_freq_set >> 8), (byte)(low_freq_set));
                        if (settings.comport.IsOpen)
                        {
                            // Sends all eight bytes, then sleeps 500 ms on the UI thread to give
                            // the device time to answer. Only bytes that arrived within that half
                            // second are read; anything later stays in the port's input buffer.
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            // Clears only as many bytes as the previous reply occupied. The next
                            // line then reads what is waiting, but Read is never asked for more
                            // bytes than receive_buffer holds.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            // The CRC is computed over all but the last two received bytes. For an
                            // 8-byte reply, that means bytes 0 to 5, whose CRC is then compared
                            // with bytes 6 and 7.
                            int val = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter.GetBytes follows the machine's byte order; on a
                            // little-endian machine crc1[0] is the low byte of val. The check
                            // below expects crc1[1] in the second-to-last position and crc1[0] in
                            // the last.
                            byte[] crc1 = BitConverter.GetBytes(val);

                            // The reply is accepted only when it begins with the same slave ID and
                            // function code 6 and ends with the computed CRC bytes; the echoed
                            // register and value bytes are not compared. With no reply,
                            // global_length is 0, so either this check fails or an exception lands
                            // in the empty catch, and the flag stays 0 in both cases.
                            if (receive_buffer[0] == MODBUS_ID &&
                                receive_buffer[1] == 6 &&
                                receive_buffer[global_length - 2] == crc1[1] &&
                                receive_buffer[global_length - 1] == crc1[0])
                            {

                                // A successful write repaints the label green, and a later failed
                                // write repaints it red, so the label shows only the outcome of
                                // the most recent write.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                // Only this assignment marks the first write as confirmed; every
                                // other outcome leaves the flag at 0.
                                sendYaz_low_freq_set_data_result = 1;
                            }
                            else
                            {
                                // A failure changes only the label. The sequence continues with
                                // the next register regardless, so one failed write does not stop
                                // the others.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }

                        }
                    }
                    catch
                    { }

                    //Low Frekans Wait
                    try
                    {
                        // The second write uses register argument 240 and the unscaled wait value.
                        // Bytes from the first write that arrived after its half-second wait are
                        // still waiting in the port and are read together with this reply.
                        Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 240, (byte)(low_freq_wait >> 8), (byte)(low_freq_wait));
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            // Recomputes the length from what is waiting now; the earlier
                            // global_length only decided how much was cleared just above.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int val = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc1 = BitConverter.GetBytes(val);

                            if (receive_buffer[0] == MODBUS_ID &&
                                receive_buffer[1] == 6 &&
                                receive_buffer[global_length - 2] == crc1[1] &&
                                receive_buffer[global_length - 1] == crc1[0])
                            {

                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                // Marks the wait write as confirmed; this flag is the second field
                                // in every summary condition.
                                sendYaz_low_freq_wait_data_result = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    catch
                    { }

                    //Low Frekans Reset
                    try
                    {
                        // The third write uses register argument 241 and carries low_freq_reset,
                        // again as high byte then low byte.
                        Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 241, (byte)(low_freq_reset >> 8), (byte)(low_freq_reset));
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            // Same bounded read as the earlier writes, into the same shared
                            // buffer.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int val = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc1 = BitConverter.GetBytes(val);

                            if (receive_buffer[0] == MODBUS_ID &&
                                receive_buffer[1] == 6 &&
                                receive_buffer[global_length - 2] == crc1[1] &&
                                receive_buffer[global_length - 1] == crc1[0])
                            {

                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                // Marks the reset write as confirmed; it is the third field of
                                // each summary condition.
                                sendYaz_low_freq_reset_data_result = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    catch
                    { }

                    //Low Frekans Histe
                    try
                    {
                        // The fourth write uses register argument 242 and carries low_freq_return,
                        // which was scaled by ten like the first value.
                        Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 242, (byte)(low_freq_return >> 8), (byte)(low_freq_return));
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(send_buffer, 0, send_buffer.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);
                            int val = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc1 = BitConverter.GetBytes(val);

                            if (receive_buffer[0] == MODBUS_ID &&
                                receive_buffer[1] == 6 &&
                                receive_buffer[global_length - 2] == crc1[1] &&
                                receive_buffer[global_length - 1] == crc1[0])
                            {

                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                // Marks the last write as confirmed; it is the fourth field of
                                // each summary condition.
                                sendYaz_low_freq_data_return_result = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                            }
                        }
                    }
                    catch
                    { }

                    //Sonuç
                    //Low Frekans set, low wait, low reset, ve histerezis
                    if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Shown only when all four flags are 1. The chain, read as set, wait,
                        // reset, return, covers thirteen of the sixteen combinations; 1-0-1-0,
                        // 1-0-1-1 and 1-1-0-1 match no branch, so no message appears for them.
                        MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                    }
                    //Low Frekans set yüklendi, low wait, low reset, ve histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result==0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0 )
                    {
                        // The text is assembled from LangTur pieces joined by literal spaces,
                        // commas and " Set", so the order of the words is fixed here rather than
                        // in the language strings.
                        MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.CihazaYuklendi + ". " + (LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Frekans set, low wait yüklendi, low reset, ve histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Only set and wait were confirmed, so reset and the fourth value are
                        // listed as not loaded.
                        MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + (LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Frekans set ve histerezis yüklendi, low wait ve low reset yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Set and the fourth value confirmed; wait and reset reported as not
                        // loaded.
                        MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + (LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low wait ve histerezis yüklendi, low set ve low reset yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Wait and the fourth value confirmed; set and reset reported as not
                        // loaded.
                        MessageBox.Show((LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Frekans set, low wait ve low reset yüklendi, histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Only the fourth write failed, so it alone is listed as not loaded.
                        MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + (LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Frekans set, low wait, low reset, ve histerezis yüklenemesi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Reached both when the device never answered correctly and when every
                        // write threw; the message does not tell these apart.
                        MessageBox.Show((LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Wait yüklendi, low set, reset, ve histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Only wait was confirmed; this text names LangTur.DusukFrekans without
                        // the " Set" suffix that most other messages add.
                        MessageBox.Show((LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));  
                    }
                    //Low reset yüklendi, low set wait, ve histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Only reset was confirmed; the other three are listed as not loaded.
                        MessageBox.Show((LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Histerezis yüklendi, low set wait, ve low reset yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Only the fourth value was confirmed; the other three are listed as not
                        // loaded.
                        MessageBox.Show((LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Wait ve low reset yüklendi, low set ve histerezis yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                    {
                        // Wait and reset were confirmed; set and the fourth value are listed as
                        // not loaded.
                        MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + (LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Wait, low reset ve histerezis yüklendi, low set yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Every write except the first was confirmed.
                        MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + (LangTur.DusukFrekans + " " + LangTur.CihazaYuklenemedi));
                    }
                    //Low Reset ve histerezis yüklendi, low set ve low wait yüklenemedi
                    else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                    {
                        // Reset and the fourth value were confirmed; set and wait are listed as
                        // not loaded.
                        MessageBox.Show((LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi));
                    }
                }
            }
            else if (SERVER_ID != "" & PORT_NO != 0)         //-------------------ETHERNET---------------------------
            {
                // When the client is not connected, Ethernet() is called and the connection is
                // checked again. If it is still not connected, the branch ends with no write and
                // no message.
                if (!settings.client.Connected)
                {
                    Ethernet();
                }
                if (settings.client.Connected)
                {
                    // Stores the client's network stream in the form-level stream field and waits
                    // half a second before the first write. ReadTimeout then bounds each blocking
                    // Read below.
                    stream = settings.client.GetStream();
                    Thread.Sleep(500);
                    stream.ReadTimeout = TIMEOUT;

                    // This outer try also covers building the summary message. Each write keeps
                    // its own try, so one failure does not skip the rest.
                    try
                    {
                        //Low Frekans set
                        try
                        {
                            // Same frame as the serial path's first write. If CanWrite is false,
                            // nothing is sent, but the read below still runs and waits for the
                            // timeout.
                            Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 239, (byte)(low_freq_set >> 8), (byte)(low_freq_set));
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared and Read may
                                // fill its full length. Read returns as soon as any bytes are
                                // available, so respondLength is what arrived in this one call,
                                // not necessarily the whole reply.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // If nothing arrives within ReadTimeout, Read throws an
                                // IOException that the empty catch absorbs, leaving the flag 0. If
                                // the peer closed the connection, Read returns 0; the cleared
                                // buffer then fails the function-code check unless an exception is
                                // thrown first.
                                int respondLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int val = Register.crc16(receive_buffer, respondLength - 2);
                                byte[] crc1 = BitConverter.GetBytes(val);

                                // Same acceptance rule as on the serial path, with respondLength
                                // in place of global_length.
                                if (receive_buffer[0] == MODBUS_ID &&
                                    receive_buffer[1] == 6 &&
                                    receive_buffer[respondLength - 2] == crc1[1] &&
                                    receive_buffer[respondLength - 1] == crc1[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    // Set only after a validated reply; a timeout or a mismatched
                                    // reply leaves it 0.
                                    sendYaz_low_freq_set_data_result = 1;

                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        //Low Frekans Wait
                        try
                        {
                            // The second Ethernet write uses register argument 240 with the wait
                            // value and waits another half second before reading.
                            Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 240, (byte)(low_freq_wait >> 8), (byte)(low_freq_wait));
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Each Read can also pick up bytes the device sent late for the
                                // previous write, since the stream is not drained between writes.
                                int respondLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int val = Register.crc16(receive_buffer, respondLength - 2);
                                byte[] crc1 = BitConverter.GetBytes(val);

                                if (receive_buffer[0] == MODBUS_ID &&
                                    receive_buffer[1] == 6 &&
                                    receive_buffer[respondLength - 2] == crc1[1] &&
                                    receive_buffer[respondLength - 1] == crc1[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    sendYaz_low_freq_wait_data_result =1;

                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        //Low Frekans Reset
                        try
                        {
                            // The third Ethernet write uses register argument 241 with the reset
                            // value.
                            Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 241, (byte)(low_freq_reset >> 8), (byte)(low_freq_reset));
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int respondLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int val = Register.crc16(receive_buffer, respondLength - 2);
                                byte[] crc1 = BitConverter.GetBytes(val);

                                if (receive_buffer[0] == MODBUS_ID &&
                                    receive_buffer[1] == 6 &&
                                    receive_buffer[respondLength - 2] == crc1[1] &&
                                    receive_buffer[respondLength - 1] == crc1[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    sendYaz_low_freq_reset_data_result =1;

                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        //Low Frekans Histe
                        try
                        {
                            // The fourth Ethernet write uses register argument 242 with the value
                            // scaled by ten.
                            Register.RegisterIslem(send_buffer, MODBUS_ID, 6, 11, 242, (byte)(low_freq_return >> 8), (byte)(low_freq_return));
                            if (stream.CanWrite)
                            {
                                stream.Write(send_buffer, 0, send_buffer.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int respondLength = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int val = Register.crc16(receive_buffer, respondLength - 2);
                                byte[] crc1 = BitConverter.GetBytes(val);

                                if (receive_buffer[0] == MODBUS_ID &&
                                    receive_buffer[1] == 6 &&
                                    receive_buffer[respondLength - 2] == crc1[1] &&
                                    receive_buffer[respondLength - 1] == crc1[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    sendYaz_low_freq_data_return_result =1;

                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        //Sonuç
                        //Low Frekans set, low wait, low reset, ve histerezis
                        if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                        {
                            // Same summary chain as the serial branch, evaluated on the flags set
                            // by the four Ethernet writes; the same three combinations produce no
                            // message.
                            MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi);
                        }
                        //Low Frekans set yüklendi, low wait, low reset, ve histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.CihazaYuklendi + ". " + (LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Frekans set, low wait yüklendi, low reset, ve histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + (LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Frekans set ve histerezis yüklendi, low wait ve low reset yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + (LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low wait ve histerezis yüklendi, low set ve low reset yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                        {
                            MessageBox.Show((LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Frekans set, low wait ve low reset yüklendi, histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 1 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show(LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + " " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + (LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Frekans set, low wait, low reset, ve histerezis yüklenemesi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                        {
                            // Also reached when the stream could not be written or every Read
                            // timed out.
                            MessageBox.Show((LangTur.DusukFrekans + " Set, " + LangTur.HataBekleme + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Wait yüklendi, low set, reset, ve histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show((LangTur.HataBekleme + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataReset + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low reset yüklendi, low set wait, ve histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show((LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Histerezis yüklendi, low set wait, ve low reset yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 0 && sendYaz_low_freq_data_return_result == 1)
                        {
                            MessageBox.Show((LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.HataBekleme + ", " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Wait ve low reset yüklendi, low set ve histerezis yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 0)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set " + LangTur.Ve + " " + LangTur.HataReset + " " + LangTur.CihazaYuklendi + ". " + (LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Wait, low reset ve histerezis yüklendi, low set yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 1 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                        {
                            MessageBox.Show(LangTur.HataBekleme + " Set, " + LangTur.HataReset + " " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + (LangTur.DusukFrekans + " " + LangTur.CihazaYuklenemedi));
                        }
                        //Low Reset ve histerezis yüklendi, low set ve low wait yüklenemedi
                        else if (sendYaz_low_freq_set_data_result == 0 && sendYaz_low_freq_wait_data_result == 0 && sendYaz_low_freq_reset_data_result == 1 && sendYaz_low_freq_data_return_result == 1)
                        {
                            MessageBox.Show((LangTur.HataReset + " Set " + LangTur.Ve + " " + LangTur.Histerezis + " " + LangTur.CihazaYuklendi + ". " + LangTur.DusukFrekans + ", " + LangTur.Ve + " " + LangTur.HataBekleme + " " + LangTur.CihazaYuklenemedi));
                        }
                    }
                    catch
                    { }
                }
            }
            // Hides the label on every path that reaches here, including the case where neither
            // transport branch ran. Any message box above has already been dismissed, because
            // MessageBox.Show blocks until the user closes it.
            toolVeriAl.Visible = false;
        }
    }
}
