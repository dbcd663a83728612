/*
 * Uploads a current limit and three related settings to a device over Modbus, through either the
 * serial port or a TCP connection, depending on the saved settings. The handler reads four text
 * fields and scales the limit and hysteresis by 10. It splits the 32-bit limit into two 16-bit
 * words, then sends five single-register requests with function code 6, one after another in a
 * fixed order. After each request it takes whatever reply is there into the form's shared
 * receive_buffer and accepts it only if the ID, function code and CRC bytes match. Each accepted
 * reply updates the toolVeriAl status item and a per-item counter. The counters then choose one
 * summary message box.
 */
using System;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Everything runs on the UI thread with Thread.Sleep, so the form is blocked for at least
        /// 2.5 s on the serial path and 3 s on the TCP path.
        /// </summary>
        private void btn_akim_yuk_Click(object sender, EventArgs e)
        {
            // Shown at once so the per-write status updates below have a visible item. The early
            // return for a bad limit and the last statement of the handler both hide it again.
            toolVeriAl.Visible = true;


            // Only bytes 0 and 1 need zeroing, because global_length is reset to 0 and the first
            // serial Array.Clear therefore clears nothing. With these two bytes at zero, an empty
            // first reply fails the function-code test instead of matching bytes left from an
            // earlier click.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // sayac1 counts confirmed writes of the two halves of the limit, so it reaches 2 only
            // when both words were accepted. sayac2 is derived from it after the writes. sayac3,
            // sayac4 and sayac5 become 1 when the wait, reset and hysteresis writes are confirmed.
            int sayac1 = 0;
            int sayac2 = 0;
            int sayac3 = 0;
            int sayac4 = 0;
            int sayac5 = 0;

            // Passed to Register.RegisterIslem before each request and then sent whole, all eight
            // bytes, so the same array serves all five requests in turn.
            byte[] msg_send = new byte[8];

            // The saved ID must fit in a byte (0 to 255), otherwise Convert.ToByte throws before
            // anything is sent.
            byte modbus_id = Convert.ToByte(settings.ModbusID);

            string eth_id = settings.ETHID;
            // eth_port is only compared with 0 to choose the transport; Ethernet() is called
            // without arguments and makes the connection itself.
            int eth_port = Convert.ToInt16(settings.ETHPORT);
            // Becomes the NetworkStream read timeout in milliseconds, so a TCP read that gets no
            // reply in that time throws and that item stays unconfirmed.
            int eth_timeout = Convert.ToInt32(settings.ETHTimeout);

           

                // Holds each parsed field in turn. The limit and hysteresis are multiplied by 10
                // before the cast, so the device receives ten times the typed value as a whole
                // number.
                double deg;
                // Zero is the default. A wait, reset or hysteresis field that is empty or not a
                // number leaves its value at 0, and 0 is then written to the device. A limit field
                // that is empty or not a number stops the upload with a message.
                Int16 yuk_akim_hata_bekleme = 0;
                Int16 yuk_akim_hata_reset = 0;
                Int16 yuk_akim_his = 0;
                // The scaled limit as an unsigned 32-bit number, later split into yuk_akim_set_h
                // (bits 16 to 31) and yuk_akim_set_l (bits 0 to 15), which go out in two separate
                // writes.
                UInt32 set;
                UInt16 yuk_akim_set_h = 0;
                UInt16 yuk_akim_set_l = 0;
                try
                {
                    deg = Convert.ToDouble(nm_akim_yuk.Text) * 10;
                    // The cast drops any fraction left after scaling: 12.34 becomes 123.4 and then
                    // 123.
                    set = (UInt32)deg;
                    // Worked example: 7000 in the field gives set = 70000, so the high word is
                    // 70000 >> 16 = 1 and the low word is 70000 - 65536 = 4464. For 12.5, the high
                    // word is 0 and the low word is 125.
                    yuk_akim_set_h = (UInt16)((UInt32)(set) >> 16);
                    yuk_akim_set_l = (UInt16)set;
                }
                catch
                {
                    // This path returns before the last statement of the handler, so it hides the
                    // status item itself. No request has been sent yet, so the device keeps its
                    // previous values.
                    toolVeriAl.Visible = false;
                    // The other three fields are never parsed on this path.
                    MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.CihazaYuklenemedi);
                    return;
                }

                try
                {
                    // Not scaled: the value is sent as a whole number truncated toward zero, so
                    // 3.7 becomes 3.
                    deg = Convert.ToDouble(nm_yuk_akim_hata_bekleme.Text);
                    yuk_akim_hata_bekleme = (Int16)deg;
                }
                catch
                {

                }

                try
                {
                    // Handled like the wait field: parsed, truncated to a whole number, and left
                    // at 0 when parsing fails.
                    deg = Convert.ToDouble(nm_yuk_akim_hata_reset.Text);
                    yuk_akim_hata_reset = (Int16)deg;
                }
                catch
                {

                }

                try
                {
                    // Scaled by 10 like the limit, but kept in one signed 16-bit value and sent in
                    // a single write, so 1.5 goes out as 15.
                    deg = Convert.ToDouble(nm_akim_yuk_his.Text) * 10;
                    yuk_akim_his = (Int16)deg;
                }
                catch
                {

                }





            // An empty ETHID with port 0 selects the serial port, and a non-empty ETHID with a
            // non-zero port selects TCP. Any other mix matches neither branch, so nothing is sent,
            // no summary appears and the status item is simply hidden at the end.
            if ((eth_id == "") & (eth_port == 0))
            {

                // Setting PortName on an open SerialPort throws, so the saved settings are applied
                // only while the port is closed. A port that is already open keeps its current
                // configuration.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    // Nothing in this handler closes the port, so a later click finds it open and
                    // skips this block unless other code has closed it.
                    settings.comport.PortName = settings.PortName;
                    // A failure to open the port leaves it closed, so nothing is sent.
                    try { settings.comport.Open(); } catch { }
                }

                // Each of the five exchanges below has its own try with an empty catch. A failed
                // write or an unreadable reply leaves that item's counter unchanged, and the next
                // exchange still runs.
                if (settings.comport.IsOpen)
                {
                    try
                    {

                        // First request: the high word of the limit, split into its high and low
                        // bytes. The following requests pass 205 to 208 in the same argument
                        // position, each with a single value.
                        Register.RegisterIslem(msg_send, modbus_id, 6, 11, 204, (byte)(yuk_akim_set_h >> 8), (byte)(yuk_akim_set_h));

                        // When the port is not open, the write is skipped and this item stays
                        // unconfirmed.
                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(msg_send, 0, msg_send.Length);
                            // The reply is not awaited by length: after 500 ms the code takes
                            // whatever bytes have arrived. A reply still arriving at that point is
                            // read in part and fails the checks.
                            System.Threading.Thread.Sleep(500);
                            // Clears only the bytes the previous read filled. This is enough
                            // because every read starts at index 0, and it keeps old bytes from
                            // being taken as part of the current reply.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Capped at the buffer length so Read never writes past
                            // receive_buffer. When nothing has arrived, global_length is 0.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            // The return value of Read is not used; global_length stands as the
                            // reply length.
                            settings.comport.Read(receive_buffer, 0, global_length);


                            // The CRC is computed over everything except the last two bytes, which
                            // hold the CRC received from the device.
                            int CRC = Register.crc16(receive_buffer, (global_length - 2));
                            // BitConverter.GetBytes gives the four bytes of the int in machine
                            // order. On a little-endian machine, CRC_bytes[0] is bits 0 to 7 and
                            // CRC_bytes[1] is bits 8 to 15 of the crc16 result.
                            byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                            // Accepted only when the reply starts with the device ID and function
                            // code 6, its second-last byte equals CRC_bytes[1] and its last byte
                            // equals CRC_bytes[0]. An empty reply never counts: bytes 0 and 1 are
                            // zero, so the function-code test fails, and any exception along the
                            // way is caught below.
                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[global_length - 2] == CRC_bytes[1] && receive_buffer[global_length - 1] == CRC_bytes[0])
                            {
                                // Every exchange overwrites the same status item, so after the
                                // five requests it shows the result of the last exchange that
                                // reached this test.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;



                                // Incremented rather than set, because both halves of the limit
                                // share this counter; a value of 2 means both were confirmed.
                                sayac1 = sayac1 + 1;

                            }
                            else
                            {
                                // A mismatch turns the status red but does not stop the sequence;
                                // the remaining requests are still sent.
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = System.Drawing.Color.Red;
                                
                            }
                        }


                    }
                    catch { }

                    try
                    {
                        // Second request: the low word of the limit, confirmed through the same
                        // sayac1 as the high word.
                        Register.RegisterIslem(msg_send, modbus_id, 6, 11, 205, (byte)(yuk_akim_set_l >> 8), (byte)(yuk_akim_set_l));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(msg_send, 0, msg_send.Length);
                            System.Threading.Thread.Sleep(500);
                            // global_length still holds the length of the previous reply, so
                            // exactly those bytes are cleared before this read.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int CRC = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[global_length - 2] == CRC_bytes[1] && receive_buffer[global_length - 1] == CRC_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;



                                sayac1 = sayac1 + 1;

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
                    catch { }



                    try
                    {
                        // Third request: the wait value. A negative value goes out in two's
                        // complement. For example, -1 gives the bytes 0xFF and 0xFF, because >> on
                        // the promoted int keeps the sign and each byte cast keeps the low eight
                        // bits.
                        Register.RegisterIslem(msg_send, modbus_id, 6, 11, 206, (byte)(yuk_akim_hata_bekleme >> 8), (byte)(yuk_akim_hata_bekleme));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(msg_send, 0, msg_send.Length);
                            System.Threading.Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int CRC = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[global_length - 2] == CRC_bytes[1] && receive_buffer[global_length - 1] == CRC_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;



                                // Set to 1 rather than incremented, because this item is a single
                                // write.
                                sayac3 = 1;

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
                    catch { }




                    try
                    {
                        // Fourth request: the reset value, confirmed in sayac4.
                        Register.RegisterIslem(msg_send, modbus_id, 6, 11, 207, (byte)(yuk_akim_hata_reset >> 8), (byte)(yuk_akim_hata_reset));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(msg_send, 0, msg_send.Length);
                            System.Threading.Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int CRC = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[global_length - 2] == CRC_bytes[1] && receive_buffer[global_length - 1] == CRC_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;



                                sayac4 = 1;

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
                    catch { }




                    try
                    {
                        // Fifth request: the hysteresis value, confirmed in sayac5.
                        Register.RegisterIslem(msg_send, modbus_id, 6, 11, 208, (byte)(yuk_akim_his >> 8), (byte)(yuk_akim_his));

                        if (settings.comport.IsOpen)
                        {
                            settings.comport.Write(msg_send, 0, msg_send.Length);
                            System.Threading.Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int CRC = Register.crc16(receive_buffer, (global_length - 2));
                            byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                            if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[global_length - 2] == CRC_bytes[1] && receive_buffer[global_length - 1] == CRC_bytes[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;



                                sayac5 = 1;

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
                    catch { }


                    // Called after all five exchanges, whatever their outcome, and before the
                    // summary.
                    nm_akim();

                    // Worked example: if the high word was confirmed and the low word was not,
                    // sayac1 is 1 and sayac2 stays 0, so the limit counts as not uploaded in the
                    // summary.
                    if (sayac1 == 2)
                    {

                        sayac2 = 1;
                    }




                    

                    // Each branch matches one exact combination of the four flags (limit, wait,
                    // reset, hysteresis) and builds its text from Lang.LangTur. Confirmed items
                    // are named before Lang.LangTur.CihazaYuklendi and the others before
                    // Lang.LangTur.CihazaYuklenemedi.
                    if (sayac2 == 1 && sayac3 == 1 && sayac4 == 1 && sayac5 == 1)

                    {

                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);

                    }

                    else if (sayac2 == 1 && sayac3 == 0 && sayac4 == 0 && sayac5 == 0)
                    {


                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                    }

                    else if (sayac2 == 1 && sayac3 == 1 && sayac4 == 0 && sayac5 == 0)
                    {
                        // Example: both limit halves and the wait confirmed, reset and hysteresis
                        // not, gives sayac1 = 2 and flags 1, 1, 0, 0, which selects this message.
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (sayac2 == 1 && sayac3 == 0 && sayac4 == 0 && sayac5 == 1)

                    {
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);

                    }

                    else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 0 && sayac5 == 1)

                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (sayac2 == 1 && sayac3 == 1 && sayac4 == 1 && sayac5 == 0)

                    {
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }





                    else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 0 && sayac5 == 0)

                    {
                        // Shown when none of the five requests was confirmed, for instance when
                        // the device sent no valid reply within 500 ms each time.
                        MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                    }

                    else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 0 && sayac5 == 0)
                    {


                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                    }
                    else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 1 && sayac5 == 0)
                    {

                        MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 0 && sayac5 == 1)
                    {


                        MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);

                    }

                    else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 1 && sayac5 == 0)

                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 1 && sayac5 == 1)

                    {
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set" + ", " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 1 && sayac5 == 1)

                    {
                        MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }




                }



            }




            else if ((eth_id != "") & (eth_port != 0))
            {



                // Ethernet() is called when there is no socket or it is not connected. Success is
                // judged only by the Connected test that follows, so a failed attempt sends
                // nothing and shows no summary.
                if (settings.client.Client == null || !settings.client.Connected == true)
                {
                    Ethernet();
                }


                if (settings.client.Connected == true)

                {
                    
                    // The stream comes from the shared settings.client and is kept in the form's
                    // stream member; the 500 ms pause comes before any request.
                    stream = settings.client.GetStream();
                    System.Threading.Thread.Sleep(500);
                    // Set before the first read so that a silent device makes Read throw after
                    // eth_timeout milliseconds instead of blocking. That exception is caught by
                    // the exchange's own catch.
                    stream.ReadTimeout = eth_timeout;

                    



                    // The outer try covers all five exchanges and the summary. Each exchange also
                    // has its own empty catch, so one failed exchange does not skip the others.
                    try
                    {
                        try
                        {
                            Register.RegisterIslem(msg_send, modbus_id, 6, 11, 204, (byte)(yuk_akim_set_h >> 8), (byte)(yuk_akim_set_h));

                            // CanWrite and CanRead are tested separately, once before writing and
                            // once before reading.
                            if (stream.CanWrite)
                            {
                                stream.Write(msg_send, 0, msg_send.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared before each
                                // read, because the previous reply's length is only held in a
                                // local of the earlier block.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Read returns once at least one byte is there, up to the buffer
                                // length, so a reply split across TCP segments can be read in part
                                // and then fails the CRC test. It returns 0 when the peer has
                                // closed the connection, and the cleared bytes 0 and 1 then fail
                                // the function-code test.
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);


                                // Same check as on the serial path: CRC over all but the last two
                                // bytes, compared with CRC_bytes[1] and then CRC_bytes[0].
                                int CRC = Register.crc16(receive_buffer, (length - 2));
                                byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[length - 2] == CRC_bytes[1] && receive_buffer[length - 1] == CRC_bytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    // Shares sayac1 with the low-word exchange below, as on the
                                    // serial path.
                                    sayac1 = sayac1 + 1;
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
                        catch { }
                        try
                        {
                            // Second request: the low word of the limit.
                            Register.RegisterIslem(msg_send, modbus_id, 6, 11, 205, (byte)(yuk_akim_set_l >> 8), (byte)(yuk_akim_set_l));

                            if (stream.CanWrite)
                            {
                                stream.Write(msg_send, 0, msg_send.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                // Cleared in full for the same reason as in the first exchange.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);


                                int CRC = Register.crc16(receive_buffer, (length - 2));
                                byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[length - 2] == CRC_bytes[1] && receive_buffer[length - 1] == CRC_bytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;

                                    sayac1 = sayac1 + 1;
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
                        catch { }
                        try
                        {
                            // Third request: the wait value, sent with the same byte split as on
                            // the serial path.
                            Register.RegisterIslem(msg_send, modbus_id, 6, 11, 206, (byte)(yuk_akim_hata_bekleme >> 8), (byte)(yuk_akim_hata_bekleme));

                            if (stream.CanWrite)
                            {
                                stream.Write(msg_send, 0, msg_send.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);


                                int CRC = Register.crc16(receive_buffer, (length - 2));
                                byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[length - 2] == CRC_bytes[1] && receive_buffer[length - 1] == CRC_bytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    // Set to 1 for the single wait write, as on the serial path.
                                    sayac3 = 1;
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
                        catch { }
                        try
                        {
                            // Fourth request: the reset value, confirmed in sayac4.
                            Register.RegisterIslem(msg_send, modbus_id, 6, 11, 207, (byte)(yuk_akim_hata_reset >> 8), (byte)(yuk_akim_hata_reset));

                            if (stream.CanWrite)
                            {
                                stream.Write(msg_send, 0, msg_send.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);


                                int CRC = Register.crc16(receive_buffer, (length - 2));
                                byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[length - 2] == CRC_bytes[1] && receive_buffer[length - 1] == CRC_bytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    sayac4 = 1;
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
                        catch { }
                        try
                        {
                            // Fifth request: the hysteresis value, confirmed in sayac5.
                            Register.RegisterIslem(msg_send, modbus_id, 6, 11, 208, (byte)(yuk_akim_his >> 8), (byte)(yuk_akim_his));

                            if (stream.CanWrite)
                            {
                                stream.Write(msg_send, 0, msg_send.Length);
                            }
                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);


                                int CRC = Register.crc16(receive_buffer, (length - 2));
                                byte[] CRC_bytes = BitConverter.GetBytes(CRC);


                                if (receive_buffer[0] == modbus_id && receive_buffer[1] == 0x6 && receive_buffer[length - 2] == CRC_bytes[1] && receive_buffer[length - 1] == CRC_bytes[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = System.Drawing.Color.DarkOliveGreen;
                                    sayac5 = 1;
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
                        catch { }

                        // Same order as the serial path: first nm_akim, then sayac2 from sayac1,
                        // then one message chosen from the four flags.
                        nm_akim();

                        if (sayac1 == 2)
                        {

                            sayac2 = 1;
                        }

                        // These branches repeat the serial path's combinations and texts, so a
                        // change to one summary has to be made in both places.
                        if (sayac2 == 1 && sayac3 == 1 && sayac4 == 1 && sayac5 == 1)

                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);

                        }

                        else if (sayac2 == 1 && sayac3 == 0 && sayac4 == 0 && sayac5 == 0)
                        {

                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                        }

                        else if (sayac2 == 1 && sayac3 == 1 && sayac4 == 0 && sayac5 == 0)
                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (sayac2 == 1 && sayac3 == 0 && sayac4 == 0 && sayac5 == 1)

                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);

                        }

                        else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 0 && sayac5 == 1)

                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (sayac2 == 1 && sayac3 == 1 && sayac4 == 1 && sayac5 == 0)

                        {
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }





                        else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 0 && sayac5 == 0)

                        {
                            // Nothing confirmed, which includes the case where every TCP read
                            // timed out.
                            MessageBox.Show(Lang.LangTur.YuksekAkim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                        }

                        else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 0 && sayac5 == 0)
                        {


                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);

                        }
                        else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 1 && sayac5 == 0)
                        {

                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 0 && sayac5 == 1)
                        {


                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);

                        }

                        else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 1 && sayac5 == 0)

                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (sayac2 == 0 && sayac3 == 1 && sayac4 == 1 && sayac5 == 1)

                        {
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set" + ", " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (sayac2 == 0 && sayac3 == 0 && sayac4 == 1 && sayac5 == 1)

                        {
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.YuksekAkim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }


                    }
                    catch { }


                }

                
                
            }

             // Reached after either transport path, or when neither applies. Because the summary
             // box is modal, the status item keeps the last exchange's state while the box is
             // open, and it is hidden here once the box is closed.
             toolVeriAl.Visible = false;

        }

    }
}
