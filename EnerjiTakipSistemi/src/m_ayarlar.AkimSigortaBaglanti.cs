/*
 * Handles three buttons and the Modbus ID box on this settings form; each button sends Modbus
 * function-6 single-register writes to the meter and judges the reply. Each click picks its link
 * from the stored settings: an empty ETHID with port 0 uses the serial port in settings.comport, a
 * non-empty ETHID with a non-zero port uses the TCP client in settings.client, and any other mix
 * sends nothing. Both links follow the same order: open or connect if needed, build an 8-byte
 * request with Register.RegisterIslem, write it, wait 500 ms, read one reply into the form's
 * receive_buffer, and accept it only if the slave ID, function code 6 and the CRC from
 * Register.crc16 all match. Two handlers flip a button between LangTur.Pasif and LangTur.Aktif on
 * a confirmed write. The third writes a new slave ID and then a baud-rate code, and reports both
 * outcomes in a message box.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Threading;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using System.IO.Ports;
using System.Net.NetworkInformation;
using System.Net.Sockets;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Stream of the TCP link, fetched again from settings.client.GetStream() on each Ethernet
        /// exchange. It belongs to the client's connection, so disposing it would close the link
        /// that later clicks test with Connected.
        /// </summary>
        NetworkStream stream;

        /// <summary>
        /// Toggles the setting behind btn_akim_sigorta_set. While the button reads LangTur.Pasif it
        /// writes the value 1, and once the device confirms it relabels the button LangTur.Aktif in
        /// green; otherwise it writes 0 and on confirmation relabels it LangTur.Pasif in red. The
        /// button text is the only record of the current state, so a failed or unanswered write
        /// leaves the label unchanged and the next click sends the same value again.
        /// </summary>
        private void btn_akim_sigorta_set_Click(object sender, EventArgs e)
        {
            // Made visible before any blocking I/O; the success or error text written into it
            // later replaces whatever it showed after a previous click.
            toolVeriAl.Visible = true;

            receive_buffer[0] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            receive_buffer[1] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            // With global_length at 0, the first Array.Clear below clears nothing. The two bytes
            // zeroed above are what stop a leftover ID and function code from an earlier reply
            // from passing the check when fewer bytes arrive.
            global_length = 0;

            byte[] send_data = new byte[8];               //gönderilecek buffer... COM'a send yapýlacak buffer olarak atandý...

            // Convert.ToByte throws for non-numeric text or a value outside 0..255; this line is
            // outside any try, so such an exception leaves the handler before anything is sent.
            byte _modbusID = Convert.ToByte(settings.ModbusID);
            string _ip = settings.ETHID;
            int _port = Convert.ToInt16(settings.ETHPORT);
            // _timeout is in milliseconds, the unit NetworkStream.ReadTimeout expects; only the
            // Ethernet path uses it.
            int _timeout = Convert.ToInt32(settings.ETHTimeout);

            // The non-short-circuit & evaluates both sides. With an IP but port 0, or a port but
            // no IP, neither this branch nor the Ethernet one runs, and the click only shows and
            // hides the status item.
            if (_ip == "" & _port == 0)
            {
                //COM'dan baðlantý kontrol...
                if (settings.comport.IsOpen == false)
                {
                    // Settings are copied onto the port only while it is closed, because
                    // SerialPort rejects a PortName change on an open port; a port that is already
                    // open keeps whatever parameters it had.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // A failed Open, for example a missing or busy port, is swallowed; the IsOpen
                    // test below then skips the exchange without any message.
                    try { settings.comport.Open(); } catch { }
                }

                if (settings.comport.IsOpen == true)
                {
                    // The button's current text decides the direction: Pasif sends 1 to switch on,
                    // and any other text sends 0 to switch off.
                    if (btn_akim_sigorta_set.Text == LangTur.Pasif)
                    {
                        // RegisterIslem fills send_data in place from the current slave ID,
                        // function code 6 and four further bytes. The last two carry the 16-bit
                        // value written high byte first, here 0x00 then 0x01.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE2, 0, 1);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);              //yazýlan register adresine byte göndererek register aktif edildi...                       

                            // Blocks the UI thread for 500 ms so the reply can reach the driver
                            // before BytesToRead is sampled; bytes that arrive after this are not
                            // part of this read.
                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            // Takes exactly what has arrived, capped at the buffer size, so the
                            // Read below returns at once instead of waiting. An 8-byte echo of the
                            // request gives global_length 8.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC is computed over every byte except the last two, which hold
                            // the CRC sent by the device; for an 8-byte reply that is bytes 0 to
                            // 5.
                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            // On little-endian hardware such as x86, ck[0] is the low byte of
                            // crc_data and ck[1] the next byte. The check below therefore expects
                            // the frame's second-to-last byte to equal ck[1] and its last byte to
                            // equal ck[0].
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            // A reply passes only if it carries the device's own slave ID, an
                            // unchanged function code 6 and a matching CRC. A Modbus exception
                            // reply carries function code 0x86, so it falls to the error branch.
                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The button text and colour change only here, on a confirmed
                                // write, so the label follows the device rather than the click.
                                btn_akim_sigorta_set.Text = LangTur.Aktif;
                                btn_akim_sigorta_set.BackColor = Color.Green;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                // A missing, short, corrupt or foreign reply ends here with the
                                // error text, and the button keeps its label.
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        // Same request with the value 0x00 0x00, sent when the button reads
                        // anything other than Pasif.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE2, 0, 0);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);                       //yazýlan register adresine byte göndererek register aktif edildi...                       

                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // A confirmed write of 0 returns the button to Pasif in red, so
                                // the next click sends 1 again.
                                btn_akim_sigorta_set.Text = LangTur.Pasif;
                                btn_akim_sigorta_set.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            //EthernetBaðlantý kontrol...
            else if (_ip != "" & _port != 0)
            {
                //Ethernetten baðlantý kontrol...
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    // Ethernet() runs when the client has no socket or is not connected. Nothing
                    // is returned from it, so Connected is read again below to decide whether to
                    // send.
                    Ethernet();
                }

                if (settings.client.Connected == true)
                {
                    // GetStream throws if the client is not connected; the Connected check above
                    // keeps that off the normal path.
                    stream = settings.client.GetStream();

                    // This 500 ms pause comes before the request is sent, in addition to the pause
                    // after it.
                    Thread.Sleep(500);

                    // With ReadTimeout set, a silent device makes stream.Read throw an IOException
                    // after _timeout ms. The catch below swallows it and leaves the button label
                    // as it was.
                    stream.ReadTimeout = _timeout;

                    // Any exception from writing, reading or the checks ends this attempt
                    // silently, and the handler still reaches the line that hides the status item.
                    try
                    {
                        if (btn_akim_sigorta_set.Text == LangTur.Pasif)
                        {
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE2, 0, 1);

                            // If the stream cannot be written, nothing is sent, but the read below
                            // still runs and waits up to the timeout.
                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Read returns as soon as some data is available, so byteCount is
                                // what TCP has delivered by then, never more than
                                // receive_buffer.Length.
                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // Request and reply keep the serial framing with its trailing CRC
                                // even over TCP: send_data is the same 8-byte frame on both links,
                                // with no extra header.
                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);

                                byte[] ck = BitConverter.GetBytes(crc_data);

                                // Same acceptance rule as the serial path, with byteCount in place
                                // of global_length for the CRC positions.
                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_akim_sigorta_set.Text = LangTur.Aktif;
                                    btn_akim_sigorta_set.BackColor = Color.Green;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            // Switch-off request over TCP, with the value 0x00 0x00.
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE2, 0, 0);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);
                                byte[] ck = BitConverter.GetBytes(crc_data);

                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_akim_sigorta_set.Text = LangTur.Pasif;
                                    // A confirmed switch-off over TCP sets the button back to
                                    // Pasif in red.
                                    btn_akim_sigorta_set.BackColor = Color.Red;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }

            // Hides the status item once the exchange is over, whatever its outcome; the outcome
            // text stays set until the next click overwrites it.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Same toggle as btn_akim_sigorta_set_Click, but it drives btn_akim_otoreset_set and
        /// passes 0x0B, 0xE1 to RegisterIslem instead of 0x0B, 0xE2. The two handlers share only
        /// the receive_buffer, global_length and stream members; each button's state lives in its
        /// own text.
        /// </summary>
        private void btn_akim_otoreset_set_Click(object sender, EventArgs e)
        {
            // Shown for the length of the click, as in the handler above.
            toolVeriAl.Visible = true;

            receive_buffer[0] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            receive_buffer[1] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            // Reset to 0, so the Array.Clear after the write clears nothing and the two zeroed
            // bytes above are the guard against a stale reply.
            global_length = 0;

            byte[] send_data = new byte[8];               //gönderilecek buffer... COM'a send yapýlacak buffer olarak atandý...

            byte _modbusID = Convert.ToByte(settings.ModbusID);
            string _ip = settings.ETHID;
            int _port = Convert.ToInt16(settings.ETHPORT);
            int _timeout = Convert.ToInt32(settings.ETHTimeout);

            // Same link rule: serial only when ETHID is empty and the port is 0, TCP only when
            // both are set.
            if (_ip == "" & _port == 0)
            {
                //COM'dan baðlantý kontrol...
                if (settings.comport.IsOpen == false)
                {
                    // Port parameters are applied only while the port is closed; an open port is
                    // used as it stands.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // Open failures are swallowed, and the IsOpen check below decides whether
                    // anything is sent.
                    try { settings.comport.Open(); } catch { }
                }

                if (settings.comport.IsOpen == true)
                {
                    // Pasif text means this feature is currently off, so 1 is written.
                    if (btn_akim_otoreset_set.Text == LangTur.Pasif)
                    {
                        // Value bytes 0x00 0x01; 0xE1 is the only argument that differs from the
                        // other toggle.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE1, 0, 1);      

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);             //yazýlan register adresine byte göndererek register aktif edildi...                       

                            // Gives the device 500 ms to answer before the available bytes are
                            // counted.
                            Thread.Sleep(500);

                            Array.Clear(receive_buffer, 0, global_length);

                            // Counts only what has arrived in the driver's buffer, never more than
                            // receive_buffer holds.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            // CRC over all bytes except the trailing two, compared below with
                            // ck[1] then ck[0] as in the first handler.
                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            // Accepts only a reply from the same slave ID with function code 6 and
                            // a valid CRC.
                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // Label and colour switch only after the device confirms the write
                                // of 1.
                                btn_akim_otoreset_set.Text = LangTur.Aktif;
                                btn_akim_otoreset_set.BackColor = Color.Green;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                // A failed check leaves the button label unchanged; only the
                                // status item reports the failure.
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    else
                    {
                        // Switch-off request: same register bytes, with the value 0x00 0x00.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE1, 0, 0);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);                       //yazýlan register adresine byte göndererek register aktif edildi...                       

                            Thread.Sleep(500);

                            // global_length is still 0 here, because only one branch of the Pasif
                            // test runs per click.
                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // A confirmed write of 0 sets the label back to Pasif in red.
                                btn_akim_otoreset_set.Text = LangTur.Pasif;
                                btn_akim_otoreset_set.BackColor = Color.Red;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }
            //EthernetBaðlantý kontrol...
            else if (_ip != "" & _port != 0)
            {
                //Ethernetten baðlantý kontrol...
                if (settings.client.Client == null || settings.client.Connected == false)
                {
                    // Connects only when there is no socket or it is not connected; whether that
                    // worked is read from Connected below.
                    Ethernet();
                }

                if (settings.client.Connected == true)
                {
                    // Reassigns the form's stream member; the same connection carries every later
                    // click for as long as it stays connected.
                    stream = settings.client.GetStream();

                    Thread.Sleep(500);

                    // Limits the blocking Read below to _timeout milliseconds.
                    stream.ReadTimeout = _timeout;

                    try
                    {
                        // Same Pasif test as on the serial path.
                        if (btn_akim_otoreset_set.Text == LangTur.Pasif)
                        {
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE1, 0, 1);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);

                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // One Read takes whatever is available, at most the buffer length,
                                // and its count drives the CRC range and the index checks.
                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);
                                byte[] ck = BitConverter.GetBytes(crc_data);

                                // Same acceptance rule as the serial branch, with byteCount giving
                                // the CRC positions.
                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_akim_otoreset_set.Text = LangTur.Aktif;
                                    // Confirmed over TCP: the button becomes Aktif in green.
                                    btn_akim_otoreset_set.BackColor = Color.Green;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        else
                        {
                            // Switch-off request over TCP, with the value 0x00 0x00.
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0B, 0xE1, 0, 0);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Reads the reply to the value-0 write into the buffer cleared
                                // just above.
                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);
                                byte[] ck = BitConverter.GetBytes(crc_data);

                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    btn_akim_otoreset_set.Text = LangTur.Pasif;
                                    // Confirmed switch-off: the button goes back to Pasif in red.
                                    btn_akim_otoreset_set.BackColor = Color.Red;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                    catch
                    { }
                }
            }
            // Hides the status item at the end of the click.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Writes a new slave ID and a baud-rate code to the device as two separate function-6
        /// requests, both sent to the address held in settings.ModbusID at the start of the click.
        /// The ID must parse as a number from 1 to 247, the valid Modbus slave address range;
        /// otherwise a warning is shown and nothing is sent. A confirmed ID write updates
        /// settings.ModbusID and the copy on baglanti_ayarlarii on both links. A confirmed
        /// baud-rate write changes the stored and active serial rate only on the serial path. A
        /// closing message box reports which writes the device confirmed.
        /// </summary>
        private void btn_baglanti_gonder_Click(object sender, EventArgs e)
        {
            toolVeriAl.Visible = true;

            receive_buffer[0] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            receive_buffer[1] = 0;                     //ethernet ve seri olarak dönen ilk iki byte sýfýrlanýyor...
            global_length = 0;

            // clear1 and clear2 become 1 for a confirmed ID write and a confirmed baud-rate write.
            // They stay 0 on a failed check, no reply or an exception, and together they pick one
            // of four messages at the end.
            int clear1 = 0;
            int clear2 = 0;

            // 8 bytes, the size of a Modbus RTU write-single-register request including its 2-byte
            // CRC; the same array is refilled for both requests below.
            byte[] send_data = new byte[8];

            // _modbusID is the address the requests are sent to; _modbusid further down is the new
            // address, carried as data.
            byte _modbusID = Convert.ToByte(settings.ModbusID);
            string _ip = settings.ETHID;
            int _port = Convert.ToInt16(settings.ETHPORT);
            int _timeout = Convert.ToInt32(settings.ETHTimeout);

            // setmb is reused: first for the parsed ID, then for the baud-rate code, before each
            // is narrowed to a short.
            double setmb = 0;

            short _modbusid = 0;

            // _baudrate stays 0 when the combo text matches none of the listed rates, which is the
            // same code as 1200.
            short _baudrate = 0;

            try
            {
                // TryParse also accepts decimals, and the later cast to short drops the fraction,
                // so 12.5 is written as 12. Example: "12" becomes 12.0, then (short)12, sent as
                // value bytes 0x00 0x0C.
                if (double.TryParse(txtModbusID.Text, out setmb) && setmb >= 1 && setmb <= 247)
                {
                    // Parses the same text a second time; the result equals what TryParse already
                    // produced.
                    setmb = Convert.ToDouble(txtModbusID.Text);
                    _modbusid = (short)setmb;
                }
                else
                {
                    // Out-of-range or non-numeric input stops the click here. The status item is
                    // hidden first because this return skips the end of the method.
                    MessageBox.Show(LangTur.ModbusIDSiniri);
                    toolVeriAl.Visible = false;
                    return;
                }
            }
            catch
            { }

            try
            {
                // Maps each supported rate to a code from 0 to 5 in ascending order; 9600, for
                // example, becomes 3 and is sent as value bytes 0x00 0x03.
                if (cmbBaudrate.Text == "1200")
                {
                    setmb = 0;
                    _baudrate = (short)setmb;
                }
                else if (cmbBaudrate.Text == "2400")
                {
                    setmb = 1;
                    _baudrate = (short)setmb;
                }
                else if (cmbBaudrate.Text == "4800")
                {
                    setmb = 2;
                    _baudrate = (short)setmb;
                }
                else if (cmbBaudrate.Text == "9600")
                {
                    setmb = 3;
                    _baudrate = (short)setmb;
                }
                else if (cmbBaudrate.Text == "19200")
                {
                    setmb = 4;
                    _baudrate = (short)setmb;
                }
                else if (cmbBaudrate.Text == "38400")
                {
                    setmb = 5;
                    _baudrate = (short)setmb;
                }
            }
            catch
            { }

            // The same ETHID/ETHPORT rule as the toggles chooses serial or TCP; with neither,
            // there is no request and no message.
            if (_ip == "" & _port == 0)
            {
                //COM'dan baðlantý kontrol...
                if (settings.comport.IsOpen == false)
                {
                    // Port parameters come from settings only when the port is closed.
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    try { settings.comport.Open(); } catch { }
                }

                // Everything below needs an open port; if Open failed, the click ends with no
                // request and no message box.
                if (settings.comport.IsOpen == true)
                {
                    try
                    {
                        // First request: the new ID as the 16-bit value, addressed to the current
                        // ID; for 12 the value bytes are 0x00 and 0x0C.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0c, 0x0d, (byte)(_modbusid >> 8), (byte)_modbusid);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);                       //yazýlan register adresine byte göndererek register aktif edildi...                       

                            // Half-second wait for the reply before BytesToRead is sampled.
                            Thread.Sleep(500);

                            // global_length is 0 for this first exchange, so only the two bytes
                            // zeroed at the top guard against stale data.
                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            // Checked against the current ID, because the reply comes from the
                            // address that received the request.
                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The stored ID changes only after the device confirms, so the
                                // toggle handlers above, which read settings.ModbusID on each
                                // click, address the new ID from then on.
                                settings.ModbusID = txtModbusID.Text;
                                // Mirrors the new ID into the text box on the baglanti_ayarlarii
                                // form.
                                baglanti_ayarlarii.txtModbusID.Text = txtModbusID.Text;
                                clear1 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch
                    { }

                    try
                    {
                        // Second request: the baud-rate code as the value, still addressed to the
                        // _modbusID taken at the start of the click.
                        Register.RegisterIslem(send_data, _modbusID, 6, 0x0c, 0x0e, (byte)(_baudrate >> 8), (byte)_baudrate);

                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(send_data, 0, send_data.Length);                       //yazýlan register adresine byte göndererek register aktif edildi...                       

                            Thread.Sleep(500);

                            // Clears the bytes of the ID reply, whose length is still in
                            // global_length, before reading the baud-rate reply.
                            Array.Clear(receive_buffer, 0, global_length);

                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);

                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc_data = Register.crc16(receive_buffer, global_length - 2);
                            byte[] ck = BitConverter.GetBytes(crc_data);

                            // Same acceptance rule; only a confirmed reply changes the serial
                            // settings.
                            if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == ck[1] && receive_buffer[global_length - 1] == ck[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.VerilerAliniyor;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The saved value and the open port both switch to the new rate.
                                settings.BaudRate = int.Parse(cmbBaudrate.Text);
                                settings.comport.BaudRate = settings.BaudRate;
                                // Mirrors the chosen rate into the combo box on
                                // baglanti_ayarlarii.
                                baglanti_ayarlarii.cmbBaudrate.Text = cmbBaudrate.Text;
                                clear2 = 1;
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }

                    // Exactly one of these four branches runs, since clear1 and clear2 are each 0
                    // or 1.
                    if (clear1 == 1 && clear2 == 1)
                    {
                        // The message is assembled from fixed English field names and LangTur
                        // phrases.
                        MessageBox.Show("Modbus ID " + LangTur.Ve + " Baudrate " + LangTur.CihazaYuklendi);
                    }
                    else if (clear1 == 1 && clear2 == 0)
                    {
                        MessageBox.Show("Modbus ID " + LangTur.CihazaYuklendi + ".  Baudrate " + LangTur.CihazaYuklenemedi);
                    }
                    else if (clear1 == 0 && clear2 == 1)
                    {
                        MessageBox.Show("Baudrate " + LangTur.CihazaYuklendi + ".  Modbus ID " + LangTur.CihazaYuklenemedi);
                    }
                    else if (clear1 == 0 && clear2 == 0)
                    {
                        MessageBox.Show("Modbus ID " + LangTur.Ve + " Baudrate " + LangTur.CihazaYuklenemedi);
                    }
                }
            }

            else if (_ip != "" & _port != 0)
            {
                // The outer try covers connecting and getting the stream; a failure there ends the
                // Ethernet path with no message box.
                try
                {
                    if (settings.client.Connected == false)
                    {
                        // Calls Ethernet() when not connected and relies on the Connected check
                        // below to decide whether to send.
                        Ethernet();
                    }

                    if (settings.client.Connected == true)
                    {
                        // Stores the client's stream in the stream member, used for both requests.
                        stream = settings.client.GetStream();

                        Thread.Sleep(500);

                        // Each Read below waits at most _timeout ms. A timeout throws and is
                        // caught by the try around that request, so the other request still runs.
                        stream.ReadTimeout = _timeout;

                        try
                        {
                            // The first TCP request writes the new ID, high byte then low byte.
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0c, 0x0d, (byte)(_modbusid >> 8), (byte)_modbusid);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // byteCount is what TCP delivered by the time Read returned, at
                                // most the buffer size.
                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);
                                byte[] ck = BitConverter.GetBytes(crc_data);

                                // Accepts only a reply with the current ID, function code 6 and a
                                // matching CRC.
                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Confirmed over TCP: the stored ID and the mirrored text box
                                    // take the new value.
                                    settings.ModbusID = txtModbusID.Text;
                                    baglanti_ayarlarii.txtModbusID.Text = txtModbusID.Text;
                                    clear1 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        // Runs even if the ID request failed or threw, since it has its own try.
                        try
                        {
                            // The second TCP request carries the baud-rate code, for example 4 for
                            // 19200.
                            Register.RegisterIslem(send_data, _modbusID, 6, 0x0c, 0x0e, (byte)(_baudrate >> 8), (byte)_baudrate);

                            if (stream.CanWrite)
                            {
                                stream.Write(send_data, 0, send_data.Length);   //sayacýn ilk bilgilerini sayaca gönderdik...  
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // Read the NetworkStream into a byte buffer.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int byteCount = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int crc_data = Register.crc16(receive_buffer, byteCount - 2);
                                byte[] ck = BitConverter.GetBytes(crc_data);

                                // Same acceptance rule as for the ID reply.
                                if (receive_buffer[0] == _modbusID && receive_buffer[1] == 6 && receive_buffer[byteCount - 2] == ck[1] && receive_buffer[byteCount - 1] == ck[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // On this path a confirmed baud-rate write only sets clear2;
                                    // settings.BaudRate and the combo on baglanti_ayarlarii keep
                                    // their values.
                                    clear2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = global::EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        { }

                        // Reports the two outcomes with the same four messages as the serial path.
                        if (clear1 == 1 && clear2 == 1)
                        {
                            MessageBox.Show("Modbus ID " + LangTur.Ve + " Baudrate " + LangTur.CihazaYuklendi);
                        }
                        else if (clear1 == 1 && clear2 == 0)
                        {
                            MessageBox.Show("Modbus ID " + LangTur.CihazaYuklendi + ".  Baudrate " + LangTur.CihazaYuklenemedi);
                        }
                        else if (clear1 == 0 && clear2 == 1)
                        {
                            MessageBox.Show("Baudrate " + LangTur.CihazaYuklendi + ".  Modbus ID " + LangTur.CihazaYuklenemedi);
                        }
                        else if (clear1 == 0 && clear2 == 0)
                        {
                            MessageBox.Show("Modbus ID " + LangTur.Ve + " Baudrate " + LangTur.CihazaYuklenemedi);
                        }
                    }
                }
                catch
                { }
            }
            // Hides the status item after both requests and the report.
            toolVeriAl.Visible = false;
        }

        /// <summary>
        /// Warns while the user types whenever the whole text is a number outside 1..247. Typing
        /// 250 passes at 2 and 25 and warns at 250, and a leading 0 warns at once; an empty box is
        /// skipped, so clearing the field gives no warning.
        /// </summary>
        private void txtModbusID_TextChanged(object sender, EventArgs e)
        {
            if (txtModbusID.Text != "")
            {
                // This check repeats on every change to the text, so the warning can appear more
                // than once while editing.
                if (Convert.ToDouble(txtModbusID.Text) < 1 || Convert.ToDouble(txtModbusID.Text) > 247)
                {
                    MessageBox.Show(LangTur.ModbusIDSiniri);
                }
            }
        }

        /// <summary>
        /// Filters keystrokes in the ID box: digits and Backspace go through, and any other key is
        /// marked handled and dropped.
        /// </summary>
        private void txtModbusID_KeyPress(object sender, KeyPressEventArgs e)
        {
            // char.IsNumber accepts any Unicode numeric character, not only 0-9; (char)8 is
            // Backspace.
            if (char.IsNumber(e.KeyChar) || e.KeyChar == (char)8)
            {
                e.Handled = false;
            }
            else
            {
                e.Handled = true;
            }
        }
    }
}
