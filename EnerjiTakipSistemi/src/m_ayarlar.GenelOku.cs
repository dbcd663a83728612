/*
 * Sends two read requests to a device when the button is clicked, over either the serial port or a
 * TCP connection, chosen from the saved settings. Each request is an 8-byte frame passed through
 * Register.RegisterIslem, written out, given a fixed delay, and its reply read into the shared
 * receive_buffer. On the serial path, global_length tracks how many bytes of that buffer were
 * used. A reply is accepted only if its first byte is the configured ID, its second byte is 3, and
 * its last two bytes match Register.crc16 over the rest. The first accepted reply leads to
 * Baglanti_Oku and the second to GenelSet_Oku, while toolVeriAl shows success or failure and empty
 * catch blocks swallow every communication error.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Text;
using System.Threading;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using EnerjiTakipSistemi;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs on the UI thread, so the fixed sleeps below block the form for about 1 s per click
        /// on the serial path (2 × 500 ms) and about 1.6 s on the TCP path (600 + 500 + 500 ms).
        /// </summary>
        private void btn_genel_oku_Click(object sender, System.EventArgs e)
        {
            toolVeriAl.Visible = true;
            // Resetting global_length to 0 makes the first serial Array.Clear clear nothing, so
            // zeroing the first two bytes here keeps an earlier reply's ID and 3 from lingering at
            // the start of the buffer.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;
            byte [] transmit_buffer = new byte[8];
            // Convert.ToByte and Convert.ToInt16 throw OverflowException for values above 255 and
            // 32767, and these conversions sit outside any try block, so such settings end the
            // handler with an unhandled exception.
            byte ID = Convert.ToByte(settings.ModbusID);
            string IP=settings.ETHID;
            int Port = Convert.ToInt16(settings.ETHPORT);
            int Timeout = Convert.ToInt32(settings.ETHTimeout);

            // An empty IP with port 0 selects serial, and a non-empty IP with a non-zero port
            // selects TCP. A mix, such as an IP with port 0, sends nothing and only reaches the
            // final line that hides the label.
            if (IP == "" & Port == 0)
            {
                if (!settings.comport.IsOpen){
                    {
                        // Settings are applied only while the port is closed; a port that is
                        // already open keeps the settings it was opened with.
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        // A bad port name or a busy port leaves the port closed, so nothing is sent.
                        try { settings.comport.Open(); }
                        catch { }
                    }
                }
                if (settings.comport.IsOpen)
                {
                    try
                    {
                        try
                        {
                            // Whatever Register.RegisterIslem leaves in the 8-byte transmit_buffer
                            // is written whole; the second request differs only in passing 19 and
                            // 5 instead of 13 and 3.
                            Register.RegisterIslem(transmit_buffer, ID, 3, 12, 13, 0, 3);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                // Waits a fixed 500 ms and then reads only the bytes already
                                // buffered. A reply still arriving gives a short read that fails
                                // the check, and any tail stays in the port for the next read.
                                Thread.Sleep(500);
                                // Clears only the span the previous read used, as recorded in
                                // global_length, not the whole buffer.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length =  settings.comport.BytesToRead;
                                settings.comport.Read(receive_buffer, 0, global_length);
                                // If fewer than two bytes arrived, global_length - 2 and
                                // global_length - 1 are negative, so an exception is thrown at the
                                // latest by the indexing in the check, and the empty catch skips
                                // both status updates for this request.
                                int sonuc = Register.crc16(receive_buffer, (global_length - 2));
                                // On little-endian Windows, GetBytes puts bits 0–7 of sonuc at
                                // index 0 and bits 8–15 at index 1. So with sonuc 0x1234, the
                                // reply must end with 0x12 then 0x34.
                                byte[] crchi_crclo = System.BitConverter.GetBytes(sonuc);
                                if (receive_buffer[0] == ID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crchi_crclo[1] && receive_buffer[global_length - 1] == crchi_crclo[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Runs only after the first reply passes; the second request
                                    // below is sent whatever the first one's outcome.
                                    Baglanti_Oku();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }

                        try
                        {
                            Register.RegisterIslem(transmit_buffer, ID, 3, 12, 19, 0, 5);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(transmit_buffer, 0, transmit_buffer.Length);
                                Thread.Sleep(500);
                                // global_length still holds the first reply's length here, so this
                                // wipes exactly that reply before the second read.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length =  settings.comport.BytesToRead;
                                settings.comport.Read(receive_buffer, 0, global_length);
                                int sonuc = Register.crc16(receive_buffer, (global_length - 2));
                                byte[] crchi_crclo = System.BitConverter.GetBytes(sonuc);
                                if (receive_buffer[0] == ID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crchi_crclo[1] && receive_buffer[global_length - 1] == crchi_crclo[0])
                                {

                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    GenelSet_Oku();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                    }
                    catch { }
                }


            }
            else
            {
                if (IP != "" & Port != 0)
                {
                    try
                    {
                        // Ethernet() is asked to connect when there is no socket or it reports
                        // disconnected; if Connected is still false afterwards, nothing is sent.
                        if (settings.client.Client == null || !settings.client.Connected)
                        {
                            Ethernet();
                        }

                        if (settings.client.Connected)
                        {
                            stream = settings.client.GetStream();
                            Thread.Sleep(600);
                            // ReadTimeout is in milliseconds. When it expires, Read throws
                            // IOException, which the empty catch swallows without showing the
                            // failure status.
                            stream.ReadTimeout = Timeout;

                            try
                            {
                                Register.RegisterIslem(transmit_buffer, ID, 3, 12, 13, 0, 3);
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }

                                if ((stream.CanRead))
                                {
                                    Thread.Sleep(500);
                                    // This path clears the whole buffer and relies on the count
                                    // that Read returns, leaving global_length at 0.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                    // One Read returns whatever has arrived, up to the buffer
                                    // length, so a reply split across TCP segments gives a short
                                    // count that fails the check. Read returning 0 on a closed
                                    // connection makes the indices negative and throws.
                                    int cevapuzunlugu2  = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    //Kontrol sonucunu alıyoruz...
                                    int sonuc = Register.crc16(receive_buffer, (cevapuzunlugu2 - 2));

                                    //Convert to int to bytes...
                                    byte[] crchi_crclo = System.BitConverter.GetBytes(sonuc);
                                    // Same acceptance rule as on the serial path: ID byte, then 3,
                                    // then the CRC's bits 8–15 and bits 0–7 as the last two bytes.
                                    if (receive_buffer[0] == ID && receive_buffer[1] == 3 && receive_buffer[cevapuzunlugu2 - 2] == crchi_crclo[1] && receive_buffer[cevapuzunlugu2 - 1] == crchi_crclo[0])
                                    {

                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        Baglanti_Oku();
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }

                                }
                            }
                            catch { }

                            try
                            {
                                // Sent even when the first exchange failed or threw; any unread
                                // leftover from the first reply in the socket would be read here
                                // as part of this reply.
                                Register.RegisterIslem(transmit_buffer, ID, 3, 12, 19, 0, 5);
                                if (stream.CanWrite)
                                {
                                    stream.Write(transmit_buffer, 0, transmit_buffer.Length);
                                }

                                if ((stream.CanRead))
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                    int cevapuzunlugu2 = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    //Kontrol sonucunu alıyoruz...
                                    int sonuc = Register.crc16(receive_buffer, (cevapuzunlugu2 - 2));

                                    //Convert to int to bytes...
                                    byte[] crchi_crclo = System.BitConverter.GetBytes(sonuc);
                                    if (receive_buffer[0] == ID && receive_buffer[1] == 3 && receive_buffer[cevapuzunlugu2 - 2] == crchi_crclo[1] && receive_buffer[cevapuzunlugu2 - 1] == crchi_crclo[0])
                                    {

                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        // GenelSet_Oku is reached only through an accepted reply
                                        // to the second request, on either transport.
                                        GenelSet_Oku();
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }

                                }
                            }

                            catch { }
                        }
                    }
                    catch { }
                    
                }
            }
            
            // Hides the status label at the end of every path, including when neither transport
            // was selected or every exchange threw.
            toolVeriAl.Visible = false;
        }
    }
}
