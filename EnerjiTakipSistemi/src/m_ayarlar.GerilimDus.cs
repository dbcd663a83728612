/*
 * Takes four numbers typed on the form, scales and truncates them to 16-bit values, and writes
 * them one at a time to registers 189, 190, 191 and 192 of a Modbus device with function 0x06, the
 * standard single-register write. All four conversions finish before any transport is touched, so
 * a bad field only turns its own value into 0. Each write follows the same cycle: build an 8-byte
 * frame into a reused array, send it, sleep 500 ms, read into the shared receive_buffer field, and
 * test the address, function and CRC of what came back. A confirmed write sets its own flag, and
 * after the last write the four flags choose one summary message box. The serial and TCP paths
 * repeat this cycle but differ in how the reply length is found, how much of the buffer is cleared
 * and which failures show a message.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading;
using System.IO.IsolatedStorage;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {

        /// <summary>
        /// Converts the four form values to 16-bit register values and writes each one to the
        /// device with function 0x06. It uses the serial port when ETHID is empty and the port is
        /// 0, and TCP when both are set. It then reports which writes were confirmed.
        /// </summary>
        private void btn_gerilim_dus_gonder_Click(object sender, EventArgs e)
        {
            // Shows the status item before any work starts. Each write block sets it visible again
            // with its own text and icon, and the last line of the handler hides it.
            toolVeriAl.Visible = true;
            // Zeroing bytes 0 and 1 keeps a leftover address and function pair from an earlier
            // click from passing the first reply check.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length is a field rather than a local, so after a serial run it still holds
            // the length of the last reply that was read.
            global_length = 0;

            // Register.RegisterIslem refills this same array before each write, and every Write
            // sends all of it, so each request frame is 8 bytes long.
            byte[] data = new byte[8];
            // Convert.ToByte throws on a ModbusID outside 0 to 255. This is outside any try, so
            // the exception leaves the handler.
            byte modbusid = Convert.ToByte(settings.ModbusID);
            string ethid = settings.ETHID;


            // Convert.ToInt16 accepts only -32768 to 32767, so the port value must fit that range.
            // As with the ID conversion above, a throw here is not caught inside this handler.
            int Port = Convert.ToInt16(settings.ETHPORT);
            // Read from settings on every click but applied only on the TCP path. The serial path
            // waits a fixed 500 ms instead.
            int ETHTIMEOUT = Convert.ToInt32(settings.ETHTimeout);

            // Each flag becomes 1 only after a reply passes the address, function and CRC check.
            // The message at the end is chosen from these four flags.
            int gerilim_dus_basarili = 0;//başarılı ise 1
            int hata_bekleme_basarili = 0;//başarılı ise 1
            int hata_reset_basarili = 0;//başarılı ise 1
            int histerezis_basarili = 0;//başarılı ise 1

            // Intermediate doubles, one per field. Only the truncated Int16 values below are sent.
            double sayi, sayi1, sayi2, sayi3;
            Int16 datas = 0;
            Int16 Gerilim_Dus_Hata_Bekleme = 0;
            Int16 Gerilim_Dus_Hata_Reset = 0;
            Int16 Gerilim_Dus_Histerezis = 0;


            try
            {
                if (Gerilim_Baglanti == 0)
                {
                    // The entered voltage is divided by Gerilim_Trafo and truncated toward zero.
                    // For example, 400 with Gerilim_Trafo 2 gives 200, and 461 gives 230. If the
                    // text is not a number, the exception is swallowed and 0 is sent. If
                    // Gerilim_Baglanti is neither 0 nor 1, 0 is sent as well.
                    sayi = Convert.ToDouble(nm_gerilim_dus.Text) / Gerilim_Trafo;
                    datas = (Int16)(sayi);
                }
                // These are two separate ifs rather than an else-if, but only one can match
                // because they test different constants.
                if (Gerilim_Baglanti == 1)
                {
                    // In this mode the value is also divided by 1.72. With Gerilim_Trafo 1, 400
                    // gives 232.55... and 232 is sent.
                    sayi = Convert.ToDouble(nm_gerilim_dus.Text) / Gerilim_Trafo / 1.72;
                    datas = (Int16)(sayi);
                }
            }
            catch
            {

            }


            // Each field has its own try, so an unreadable wait time does not stop the reset and
            // hysteresis fields from being converted.
            try
            {
                // The wait time is sent without scaling, with the fraction dropped: 5.9 becomes 5.
                // Unreadable text leaves 0.
                sayi1 = Convert.ToDouble(nm_Gerilim_dus_bekleme.Text);
                Gerilim_Dus_Hata_Bekleme = (Int16)(sayi1);
            }
            catch
            {

            }


            try
            {
                // The reset value follows the same rule as the wait time: no scaling, the fraction
                // is dropped, and unreadable text leaves 0.
                sayi2 = Convert.ToDouble(nm_Gerilim_dus_reset.Text);
                Gerilim_Dus_Hata_Reset = (Int16)(sayi2);
            }
            catch
            {

            }



            try
            {
                // Hysteresis is divided by Gerilim_Trafo only, never by 1.72, whatever
                // Gerilim_Baglanti holds. For example, 10 with Gerilim_Trafo 4 gives 2.5, and 2 is
                // sent.
                sayi3 = Convert.ToDouble(nm_gerilim_dus_his.Text) / Gerilim_Trafo;
                Gerilim_Dus_Histerezis = (Int16)(sayi3);
            }
            catch
            {

            }


            #region Usb
            // With ETHID set but the port 0, or the reverse, neither branch runs. Nothing is sent
            // and the status label is only hidden at the end.
            if (ethid == "" & Port == 0)
            {
                // This try wraps the whole serial path. Each write block catches its own
                // exceptions, so the outer catch gets failures from applying settings, opening the
                // port, nm_gerilim_Dus or the summary message box.
                try
                {
                    // Serial settings are applied only when the port is closed. Changes to them
                    // while it is open take effect only after it is closed and reopened.
                    if (settings.comport.IsOpen == false)
                    {
                        // If the port rejects any of these assignments, the exception goes to the
                        // outer catch before Open runs.
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // Open throws when the named port cannot be opened, for example when it
                        // does not exist or is held by another program.
                        settings.comport.Open();
                    }


                    // True both when the port was already open and when Open has just succeeded.
                    // Otherwise the writes and the summary are skipped, and only the label is
                    // hidden at the end.
                    if (settings.comport.IsOpen == true)
                    {


                        #region GERILIM DUSUK
                        //000
                        try
                        {
                            // The value goes high byte first, then low byte. The (byte) cast keeps
                            // the low 8 bits, so 300 (0x012C) is sent as 0x01, 0x2C and -1 as
                            // 0xFF, 0xFF. Between the four writes only 189 to 192 and the value
                            // change.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 189, (byte)(datas >> 8), (byte)(datas));

                            if (settings.comport.IsOpen == true)
                            {

                                // The write goes out only while the port is still open. A closed
                                // port skips the exchange and leaves the flag at 0.
                                settings.comport.Write(data, 0, data.Length);
                                // The reply is read after a fixed 500 ms wait, using only what
                                // BytesToRead holds then. Four writes block the UI thread for at
                                // least two seconds.
                                Thread.Sleep(500);
                                // Only the first global_length bytes are cleared, which is the
                                // length of the previous reply. Resetting global_length at the top
                                // means the first clear does nothing. Bytes past that length keep
                                // older data, but the checks below only look at bytes 0 and 1 and
                                // the last two read.
                                Array.Clear(receive_buffer, 0, global_length);

                                // Math.Min keeps Read inside receive_buffer. Any bytes past that
                                // cap stay in the port's input buffer and come first in the next
                                // block's read. If nothing arrived, global_length becomes 0.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                // The CRC covers every reply byte except the last two. On
                                // little-endian Windows, crc_byte[0] is the low byte of the crc16
                                // result, so the check expects bits 8 to 15 second to last and
                                // bits 0 to 7 last.
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                // With no reply, the crc16 call above got a length of -2. An
                                // exception from that call or from the indexing below goes to this
                                // block's catch, and the flag stays 0.
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                // Only a reply whose first byte is this Modbus ID and whose second
                                // byte is 0x06 passes. A Modbus exception reply, with the high bit
                                // of the function set, fails here and leaves the flag at 0.
                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length - 2] == crc_byte[1]) && (receive_buffer[global_length - 1] == crc_byte[0])))
                                {
                                    // The label shows only the latest write's outcome. A later
                                    // block that fails replaces this green state with the red one.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    gerilim_dus_basarili = 1;


                                }

                                else
                                {
                                    // A reply that fails the check leaves the flag at 0, and the
                                    // method moves on to the next register without retrying.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }

                            }



                        }
                        catch
                        {
                        }
                        #endregion GERILIM DUSUK





                        ///001
                        #region HATA BEKLEME
                        try
                        {
                            // Register 190 gets the wait time unscaled. The previous frame in data
                            // is overwritten here.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 190, (byte)(Gerilim_Dus_Hata_Bekleme >> 8), (byte)(Gerilim_Dus_Hata_Bekleme));

                            if (settings.comport.IsOpen == true)
                            {

                                // Same cycle as the first block: write, wait 500 ms, clear, read
                                // up to the cap, then check.
                                settings.comport.Write(data, 0, data.Length);
                                Thread.Sleep(500);
                                // Here global_length still holds the first reply's length, so this
                                // clears that reply before the new read.
                                Array.Clear(receive_buffer, 0, global_length);

                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length - 2] == crc_byte[1]) && (receive_buffer[global_length - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    hata_bekleme_basarili = 1;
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
                            // Only this block and the reset block show a message on an exception.
                            // In every block the flag stays 0 and the later writes still run.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }









                        #endregion HATA BEKLEME

                        //010
                        #region HATA RESET

                        try
                        {
                            // Register 191 gets the reset value, high byte first as in the other
                            // writes.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 191, (byte)(Gerilim_Dus_Hata_Reset >> 8), (byte)(Gerilim_Dus_Hata_Reset));

                            if (settings.comport.IsOpen == true)
                            {

                                settings.comport.Write(data, 0, data.Length);
                                Thread.Sleep(500);
                                // global_length now holds the wait-time reply's length, so this
                                // clear covers that reply.
                                Array.Clear(receive_buffer, 0, global_length);

                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length - 2] == crc_byte[1]) && (receive_buffer[global_length - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    hata_reset_basarili = 1;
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
                            // The message names the reset value. The flag stays 0, and the
                            // hysteresis write still runs next.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        #endregion HATA RESET



                        //011
                        #region Histerezis

                        try
                        {
                            // Register 192 gets the hysteresis value. Unlike the two blocks before
                            // it, an exception here is swallowed without a message.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 192, (byte)(Gerilim_Dus_Histerezis >> 8), (byte)(Gerilim_Dus_Histerezis));

                            if (settings.comport.IsOpen == true)
                            {

                                settings.comport.Write(data, 0, data.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);

                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length - 2] == crc_byte[1]) && (receive_buffer[global_length - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    histerezis_basarili = 1;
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

                        }



                        #endregion Histerezis


                        // Runs after all four writes, whether or not any of them succeeded, and
                        // before the result message.
                        nm_gerilim_Dus();


                        #region Basarılı İse

                        // Read the flags in the order voltage, wait, reset, hysteresis as a
                        // four-bit pattern. This first test uses the non-short-circuit & but gives
                        // the same result as &&. The chain covers 13 of the 16 patterns. For 1010,
                        // 1011 and 1101 no branch matches and no summary appears.
                        if ((gerilim_dus_basarili == 1 & hata_bekleme_basarili == 1 & hata_reset_basarili == 1 & histerezis_basarili == 1))
                        {
                            // Pattern 1111: every write was confirmed.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                        }


                        #endregion Basarılı İse

                        #region Basarılı Degil Ise ise

                        else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                        {
                            // Pattern 1000: only the voltage write was confirmed, and the other
                            // three are listed as not loaded.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                        {
                            // Pattern 1100: the voltage and wait writes were confirmed.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                        {
                            // Pattern 1001: the voltage and hysteresis writes were confirmed.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }


                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                        {
                            // Pattern 0101: the wait and hysteresis writes were confirmed.
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }


                        else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                        {
                            // Pattern 1110: every write except hysteresis was confirmed.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                        {
                            // Pattern 0000: no reply passed its check, whatever the reason for
                            // each failure.
                            MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }




                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                        {
                            // Pattern 0100: only the wait write was confirmed.
                            MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                        {
                            // Pattern 0010: only the reset write was confirmed.
                            MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                        {
                            // Pattern 0001: only the hysteresis write was confirmed.
                            MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                        }


                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                        {
                            // Pattern 0110: the wait and reset writes were confirmed.
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 1)
                        {
                            // Pattern 0111: every write except voltage was confirmed.
                            MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 1 && histerezis_basarili == 1)
                        {
                            // Pattern 0011: the reset and hysteresis writes were confirmed.
                            MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                        }

                        #endregion Basarılı Degil Ise ise
                    }


                }
                catch(Exception ex)
                {
                    // Any exception while configuring or opening the port ends up here, and no
                    // write is attempted.
                    MessageBox.Show(Lang.LangTur.BaglantiHatasi, Lang.LangTur.HataMesaji, MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button3);
                }
            }
            #endregion Usb


            #region Ethernet
            else if (ethid != "" & Port != 0)
            {

                // A new connection is made only when there is no socket or it reports not
                // connected. Otherwise the open client is reused.
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    // The test above reads settings.client directly, so that object must already
                    // exist. Only its inner socket may be null or disconnected.
                    Ethernet();
                }

                // If the connection still fails, nothing is sent and no message is shown. Only the
                // label is hidden at the end.
                if (settings.client.Connected == true)
                {
                    // stream is not declared in this method, so the stream obtained here stays in
                    // a member after the handler returns.
                    stream = settings.client.GetStream();
                    // Adds a fixed half second on the UI thread before the first request of every
                    // TCP run, even when the connection was reused.
                    Thread.Sleep(500);
                    // ReadTimeout is in milliseconds. If no data arrives in time, Read throws and
                    // the block's catch leaves the flag at 0.
                    stream.ReadTimeout = ETHTIMEOUT;


                    // Each of the four blocks catches its own exceptions, so this outer catch is
                    // reached only by a throw outside them.
                    try
                    {
                        #region GERILIM DUSUK

                        try
                        {
                            // The same 8-byte frame, CRC included, goes over TCP as over serial,
                            // and the reply is checked with the same address, function and CRC
                            // rule. The device or gateway must answer in that framing and not with
                            // a Modbus TCP header.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 189, (byte)(datas >> 8), (byte)(datas));

                            // When the stream cannot write, the read below still runs and waits
                            // for a reply to a request that was never sent.
                            if (stream.CanWrite)
                            {
                                // A failure in Write throws into this block's catch, and the read
                                // below is skipped.
                                stream.Write(data, 0, data.Length);

                            }
                            // CanRead gates both the sleep and the read. When it is false, the
                            // flag stays 0 with no wait.
                            if (stream.CanRead)
                            {
                                // The pause comes before Read. A reply faster than 500 ms waits in
                                // the socket, and a slower one is waited for up to ReadTimeout.
                                System.Threading.Thread.Sleep(500);
                                // Unlike the serial path, the whole buffer is cleared before each
                                // read.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // One Read returns whatever bytes have arrived, which may be only
                                // part of a reply. This local global_length hides the field of the
                                // same name, so the field keeps its value from the serial path.
                                int global_length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // As on the serial path, a read of fewer than 2 bytes gives crc16
                                // a negative length. A throw from there or from the indexing below
                                // goes to this block's catch.
                                int crc = Register.crc16(receive_buffer, global_length - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length - 2] == crc_byte[1]) && (receive_buffer[global_length - 1] == crc_byte[0])))
                                {
                                    // Same styling as the serial path, again showing only the
                                    // latest result.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    gerilim_dus_basarili = 1;


                                }

                                else
                                {
                                    // A reply that arrives but fails the check shows the red state
                                    // and leaves the flag at 0.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch
                        {
                        }
                        #endregion GERILIM DUSUK

                        //001
                        #region HATA BEKLEME
                        try
                        {
                            // Register 190 again. Over TCP, exceptions here, including a read
                            // timeout, are swallowed silently, while the serial path shows a
                            // message for this register.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 190, (byte)(Gerilim_Dus_Hata_Bekleme >> 8), (byte)(Gerilim_Dus_Hata_Bekleme));

                            if (stream.CanWrite)
                            {
                                stream.Write(data, 0, data.Length);

                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // This block's own reply length. The name differs from the first
                                // block's local but has the same role.
                                int global_length1 = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, global_length1 - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length1 - 2] == crc_byte[1]) && (receive_buffer[global_length1 - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    hata_bekleme_basarili = 1;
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
                        }


                        #endregion HATA BEKLEME


                        //010
                        #region HATA RESET

                        try
                        {
                            // Register 191, the reset value. This TCP block also shows no message
                            // on an exception.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 191, (byte)(Gerilim_Dus_Hata_Reset >> 8), (byte)(Gerilim_Dus_Hata_Reset));

                            if (stream.CanWrite)
                            {
                                stream.Write(data, 0, data.Length);

                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int global_length2 = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, global_length2 - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length2 - 2] == crc_byte[1]) && (receive_buffer[global_length2 - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    hata_reset_basarili = 1;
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
                        }
                        #endregion HATA RESET


                        //011
                        #region Histerezis

                        try
                        {
                            // Register 192, hysteresis, the last of the four TCP writes.
                            Register.RegisterIslem(data, modbusid, 0x06, 11, 192, (byte)(Gerilim_Dus_Histerezis >> 8), (byte)(Gerilim_Dus_Histerezis));

                            if (stream.CanWrite)
                            {
                                stream.Write(data, 0, data.Length);
                            }

                            if (stream.CanRead)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Any bytes of this reply that arrive after the read stay in the
                                // stream. When the connection is reused, a later click's first
                                // read receives them first.
                                int global_length3 = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, global_length3 - 2);
                                Byte[] crc_byte = BitConverter.GetBytes(crc);

                                if ((receive_buffer[0] == modbusid && receive_buffer[1] == 0x06) && ((receive_buffer[global_length3 - 2] == crc_byte[1]) && (receive_buffer[global_length3 - 1] == crc_byte[0])))
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;



                                    histerezis_basarili = 1;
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
                        }
                        #endregion Histerezis

                    }
                    catch
                    {

                    }

                    // Runs after the four writes, whatever their outcome, as in the serial path.
                    nm_gerilim_Dus();

                    #region Basarılı İse

                    // Uses the same flag-to-message table as the serial path.
                    if ((gerilim_dus_basarili == 1 & hata_bekleme_basarili == 1 & hata_reset_basarili == 1 & histerezis_basarili == 1))
                    {
                        // Pattern 1111 over TCP. Each message below uses the same wording as its
                        // serial counterpart.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi);
                    }


                    #endregion Basarılı İse

                    #region Basarılı Degil Ise ise

                    else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                    {
                        // Pattern 1000: only the voltage write was confirmed.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                    {
                        // Pattern 1100: the voltage and wait writes were confirmed.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }
                    else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                    {
                        // Pattern 1001: the voltage and hysteresis writes were confirmed.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }


                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                    {
                        // Pattern 0101: the wait and hysteresis writes were confirmed.
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }


                    else if (gerilim_dus_basarili == 1 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                    {
                        // Pattern 1110: every write except hysteresis was confirmed.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                    {
                        // Pattern 0000: no reply passed its check, including when every read timed
                        // out.
                        MessageBox.Show(Lang.LangTur.DusukGerilim + " Set, " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }




                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 0 && histerezis_basarili == 0)
                    {
                        // Pattern 0100: only the wait write was confirmed.
                        MessageBox.Show(Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataReset + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                    {
                        // Pattern 0010: only the reset write was confirmed.
                        MessageBox.Show(Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 0 && histerezis_basarili == 1)
                    {
                        // Pattern 0001: only the hysteresis write was confirmed.
                        MessageBox.Show(Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.HataBekleme + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklenemedi);
                    }


                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 0)
                    {
                        // Pattern 0110: the wait and reset writes were confirmed.
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.HataReset + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 1 && hata_reset_basarili == 1 && histerezis_basarili == 1)
                    {
                        // Pattern 0111: every write except voltage was confirmed.
                        MessageBox.Show(Lang.LangTur.HataBekleme + " Set, " + Lang.LangTur.HataReset + " " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    else if (gerilim_dus_basarili == 0 && hata_bekleme_basarili == 0 && hata_reset_basarili == 1 && histerezis_basarili == 1)
                    {
                        // Pattern 0011: the reset and hysteresis writes were confirmed. As on the
                        // serial path, 1010, 1011 and 1101 fall through with no message.
                        MessageBox.Show(Lang.LangTur.HataReset + " Set " + Lang.LangTur.Ve + " " + Lang.LangTur.Histerezis + " " + Lang.LangTur.CihazaYuklendi + ". " + Lang.LangTur.DusukGerilim + ", " + Lang.LangTur.Ve + " " + Lang.LangTur.HataBekleme + " " + Lang.LangTur.CihazaYuklenemedi);
                    }

                    #endregion Basarılı Degil Ise ise

                }
            }
            #endregion Ethernet

            // Runs on every path, so the success or failure icon is left hidden once the handler
            // returns.
            toolVeriAl.Visible = false;
        }

    }
}
