/*
 * Sends Modbus write-single-register requests (function 06) to a meter and tracks the link to it,
 * for a settings form. The transport comes from saved settings. An empty ETHID with port 0 selects
 * settings.comport, and a non-empty ETHID with a non-zero port selects the TCP stream of
 * settings.client. Each button handler builds an 8-byte request with Register.RegisterIslem, sends
 * it, waits, and reads the reply into the shared receive_buffer. It accepts the reply only if it
 * echoes the slave ID, function 6 and a CRC matching Register.crc16. Confirmed writes update the
 * button, the toolVeriAl status label and, for address and baud changes, the saved settings and
 * the baglanti_ayarlarii form; tmrkontrol refreshes the link indicator, and closing hands the
 * timers back to an open Multi_anasayfa.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.IO.Ports;
using System.Threading;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        private void nm_demand_suresi_ValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Hides the form and sets the timers of every open Multi_anasayfa from m_Sorgu.ButonDurum.
        /// With Acik, both its auto-query and connection-check timers run; with Kapali, only the
        /// connection check runs. e.Cancel is not set, so the close itself is not held back here.
        /// </summary>
        private void m_ayarlar_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_Sorgu.ButonDurum == "Acik")
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Multi_anasayfa)
                    {
                        (f as Multi_anasayfa).tmr_otoSorgu.Enabled = true;
                    }
            }
            // Only the exact strings Acik and Kapali act. Any other ButonDurum value, or having no
            // open Multi_anasayfa, leaves every timer as it was.
            if (m_Sorgu.ButonDurum == "Acik")
            {
                foreach (Form f in Application.OpenForms)
                    if (f is Multi_anasayfa)
                    {
                        (f as Multi_anasayfa).tmrkontrol.Enabled = true;
                        (f as Multi_anasayfa).tmr_otoSorgu.Enabled = true;
                        // This form's own check timer is turned off inside the loop, so it stops
                        // only when at least one Multi_anasayfa is open; from then on the status
                        // check runs on that form's timer.
                        tmrkontrol.Enabled = false;
                    }
            }
            else if (m_Sorgu.ButonDurum == "Kapali")
            {
                // Auto-query stays off, but the main form's connection check keeps running, again
                // in place of this form's timer.
                foreach (Form f in Application.OpenForms)
                    if (f is Multi_anasayfa)
                    {
                        (f as Multi_anasayfa).tmr_otoSorgu.Enabled = false;
                        (f as Multi_anasayfa).tmrkontrol.Enabled = true;

                        tmrkontrol.Enabled = false;
                    }
            }

            this.Hide();
        }
        /// <summary>
        /// Sets the connection indicator toolBaglanti through ClBaglantiDurum for whichever
        /// transport the settings select, and hides toolVeriAl whenever the link is found down. It
        /// only reads state: it never opens a port or connects a socket.
        /// </summary>
        private void BaglantiKontrol()
        {
            try
            {
                // ETHID is a string; if it is null, ToString throws and the catch at the end shows
                // the not-connected state.
                string ETHID = settings.ETHID.ToString();
                int ETHPORT = settings.ETHPORT;
                int ETHTimeout = settings.ETHTimeout;

                // This transport rule is shared by every method here: ETHID empty and port 0 means
                // serial, and both set means TCP. With ETHID set but port 0, or the other way
                // round, neither branch runs and the indicator keeps its previous state.
                if (ETHID == "" & ETHPORT == 0)
                {
                    // With no SerialPort object yet, the indicator is left unchanged.
                    if (settings.comport != null)
                    {
                        if (settings.comport.IsOpen == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }
                if (ETHID != "" & ETHPORT != 0)
                {
                    if ((settings.client != null) || (settings.client.Client != null))
                    {

                        // TcpClient.Connected reflects the socket state as of its last operation,
                        // so a link dropped since then can still read as connected until the next
                        // send or receive.
                        if ((settings.client.Client == null) || (settings.client.Connected == false))
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti);
                            toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                // Any exception while checking, such as from a null client or ETHID, is shown as
                // no connection instead of escaping into the timer tick.
                ClBaglantiDurum.BaglantiYok(toolBaglanti);
                toolVeriAl.Visible = false;
            }

        }
        /// <summary>
        /// Each tick repeats the check, so the indicator follows the port or socket state at the
        /// timer's interval. FormClosing disables this timer once a Multi_anasayfa is open.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }

        /// <summary>
        /// Toggles a device setting by writing register 0x0C13: value 1 when the button shows the
        /// Pasif text, value 0 otherwise. The button text and colour change only after the meter's
        /// reply passes the address, function and CRC test. Exceptions from settings conversion,
        /// port opening or reading end in the empty outer catch with nothing else changed.
        /// </summary>
        private void btnSifreEk_Click(object sender, EventArgs e)
        {
            try
            {
                toolVeriAl.Visible = true;
                // Bytes 0 and 1 are zeroed so that, if no reply arrives, the address test on
                // receive_buffer[0] fails for any non-zero slave ID before the CRC indices, which
                // would be negative, are evaluated.
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                global_length = 0;
                // Holds the request frame: the 8 bytes a Modbus function 06 request takes, made of
                // the slave ID, the function, two register bytes, two value bytes and two CRC
                // bytes. Exactly 8 are written later.
                byte[] SERIALport_array = new byte[8];
                // ModbusID is text. Convert.ToByte throws on a non-number or a value above 255,
                // and the outer catch then ends the click with nothing sent.
                byte SlaveID = Convert.ToByte(settings.ModbusID);
                string ETHID = settings.ETHID;
                // A saved port above 32767 overflows Convert.ToInt16 and likewise ends in the
                // outer catch.
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

                if (ETHID == "" & ETHPORT == 0)
                {
                    // A closed port is set up from the saved settings and opened. If Open fails,
                    // for example because the port is in use or absent, the exception goes to the
                    // outer catch.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen == true)
                    {

                        // The choice rests on the localized button text: exactly LangTur.Pasif
                        // sends 1, and any other text sends 0.
                        if (btnSifreEk.Text == EnerjiTakipSistemi.Lang.LangTur.Pasif)
                        {
                            // The arguments after the slave ID are function 0x06, register bytes
                            // 0x0C and 0x13, then value bytes 0x00 and 0x01. This is the same
                            // high-byte-first order used for Id and BR in btnBaglantiEk_Click.
                            Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x13, 0x00, 0x01);
                            if (settings.comport.IsOpen == true)
                            {

                                // There is no wait for a data event; the 500 ms sleep gives the
                                // meter time to answer and blocks the UI thread meanwhile.
                                settings.comport.Write(SERIALport_array, 0, 8);
                                Thread.Sleep(500);
                                // Clears only the previous reply's length. Here global_length is
                                // still 0 from above, so nothing is cleared, and the zeroed bytes
                                // 0 and 1 are what guard an empty read.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Whatever has arrived after the wait is read, capped at the
                                // buffer's size so Read cannot run past its end. A normal 8-byte
                                // echo gives global_length 8.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                byte[] crc = new byte[2];
                                // The CRC is computed over every byte but the last two; for an
                                // 8-byte echo, that is bytes 0 to 5.
                                int crchesap = Register.crc16(receive_buffer, global_length - 2);
                                // BitConverter.GetBytes(int) returns four bytes, low byte first on
                                // a little-endian machine. A result of 0x1234 gives crc[0] = 0x34
                                // and crc[1] = 0x12.
                                crc = BitConverter.GetBytes(crchesap);

                                // The reply is accepted only if it starts with the slave ID and
                                // function 6 and ends with crc[1] then crc[0]. With the 0x1234
                                // example, the last two bytes must be 0x12, 0x34. Because && stops
                                // early, a reply from another address never reaches the CRC
                                // indices.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Only a confirmed write flips the button: the Pasif text
                                    // becomes Aktif and the colour green, so the next click sends
                                    // 0.
                                    btnSifreEk.Text = EnerjiTakipSistemi.Lang.LangTur.Aktif;
                                    btnSifreEk.BackColor = Color.Green;
                                }
                                else
                                {
                                    // On a bad or missing reply the button keeps its text, so the
                                    // next click sends the same value again.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }


                        }
                        else
                        {
                            // Sends the same request with value bytes 0x00 0x00, for any button
                            // text other than Pasif.
                            Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x13, 0x00, 0x00);
                            if (settings.comport.IsOpen == true)
                            {
                                settings.comport.Write(SERIALport_array, 0, 8);
                                Thread.Sleep(500);
                                // global_length is still 0 here for the same reason as in the
                                // other branch, so the cleared range is empty.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                byte[] crc = new byte[2];
                                int crchesap = Register.crc16(receive_buffer, global_length - 2);
                                crc = BitConverter.GetBytes(crchesap);

                                // Applies the same acceptance test; on success the button returns
                                // to Pasif and red.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    btnSifreEk.Text = EnerjiTakipSistemi.Lang.LangTur.Pasif;
                                    btnSifreEk.BackColor = Color.Red;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                    }
                }
                else if (ETHID != "" & ETHPORT != 0)
                {
                    // Ethernet() is called when the socket is missing or not connected. The
                    // request is sent only if settings.client reports Connected afterwards;
                    // otherwise the click ends quietly with the label hidden.
                    if ((settings.client.Client == null) || (settings.client.Connected == false))
                    {

                        Ethernet();
                    }
                    if (settings.client.Connected == true)
                    {
                        // Stores the stream of the shared client in the form's stream field, then
                        // waits 600 ms before setting the read timeout.
                        stream = settings.client.GetStream();
                        Thread.Sleep(600);
                        // ReadTimeout is in milliseconds, and a read that waits longer throws
                        // IOException, which the empty inner catch absorbs. A saved timeout of 0
                        // or below, other than -1 (which waits forever), is rejected by this
                        // setter and the exception reaches the outer catch, so nothing is sent.
                        stream.ReadTimeout = ETHTimeout;

                        try
                        {
                            if (btnSifreEk.Text == EnerjiTakipSistemi.Lang.LangTur.Pasif)
                            {
                                Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x13, 0x00, 0x01);
                                if (stream.CanWrite == true)
                                {
                                    stream.Write(SERIALport_array, 0, 8);
                                }
                                if (stream.CanRead == true)
                                {
                                    Thread.Sleep(500);
                                    // On this path the whole buffer is cleared, since the reply
                                    // length is known only after Read returns.
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // Read returns as soon as some data is available, up to the
                                    // buffer's size, so a reply shorter than the echo fails the
                                    // test. A return of 0, after the peer closes, leaves byte 0 at
                                    // zero and the address test fails.
                                    int BytesToRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    byte[] crc = new byte[2];
                                    // BytesToRead here is the count actually received; the CRC
                                    // covers all of it except the last two bytes.
                                    int crchesap = Register.crc16(receive_buffer, BytesToRead - 2);
                                    crc = BitConverter.GetBytes(crchesap);

                                    // Applies the same test as on the serial path, indexed by the
                                    // received count; success sets the button to Aktif and green.
                                    if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[BytesToRead - 2] == crc[1] && receive_buffer[BytesToRead - 1] == crc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        btnSifreEk.Text = EnerjiTakipSistemi.Lang.LangTur.Aktif;
                                        btnSifreEk.BackColor = Color.Green;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }

                            }
                            else
                            {
                                // Sends the value-0 request, for any button text other than Pasif.
                                Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x13, 0x00, 0x00);
                                if (stream.CanWrite == true)
                                {
                                    stream.Write(SERIALport_array, 0, 8);
                                }
                                if (stream.CanRead == true)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // As in the other branch, the reply length is whatever Read
                                    // returns within the timeout.
                                    int BytesToRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    byte[] crc = new byte[2];
                                    int crchesap = Register.crc16(receive_buffer, BytesToRead - 2);
                                    crc = BitConverter.GetBytes(crchesap);
                                    // A confirmed reply turns the button back to Pasif and red;
                                    // anything else leaves it untouched.
                                    if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[BytesToRead - 2] == crc[1] && receive_buffer[BytesToRead - 1] == crc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        btnSifreEk.Text = EnerjiTakipSistemi.Lang.LangTur.Pasif;
                                        btnSifreEk.BackColor = Color.Red;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                        }
                        catch
                        {

                        }
                    }
                }
                // Reached only when no exception escaped to the outer catch; after such an
                // exception, toolVeriAl stays visible with its last text.
                toolVeriAl.Visible = false;
            }
            catch
            {
            }

        }

        /// <summary>
        /// Sends one fixed request, value 1 to register 0x0C16, over whichever transport the
        /// settings select. It reports the outcome with a message box: KayitliDemandSil when the
        /// echo passes the address, function and CRC test, and TekrarDeneyin otherwise. There is no
        /// state to toggle, so repeated clicks send the same request.
        /// </summary>
        private void BtnKayitliDemandSilEK_Click(object sender, EventArgs e)
        {
            try
            {
                toolVeriAl.Visible = true;
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                global_length = 0;
                byte[] SERIALport_array = new byte[8];
                byte SlaveID = Convert.ToByte(settings.ModbusID);
                string ETHID = settings.ETHID;
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

                if (ETHID == "" & ETHPORT == 0)
                {
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen == true)
                    {

                        // Register bytes 0x0C, 0x16 and value bytes 0x00, 0x01; the value never
                        // changes between clicks.
                        Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x16, 0x00, 0x01);
                        if (settings.comport.IsOpen == true)
                        {

                            settings.comport.Write(SERIALport_array, 0, 8);
                            Thread.Sleep(500);
                            // global_length was reset to 0 above, so no bytes are cleared here;
                            // the read that follows overwrites the leading bytes.
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            byte[] crc = new byte[2];
                            int crchesap = Register.crc16(receive_buffer, global_length - 2);
                            crc = BitConverter.GetBytes(crchesap);
                            // The reply must echo the slave ID and function 6 and end with the CRC
                            // bytes in crc[1], crc[0] order.
                            if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // The message box blocks until it is dismissed, and toolVeriAl is
                                // hidden only after it closes.
                                MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.KayitliDemandSil);
                            }
                            else
                            {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                                MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.TekrarDeneyin);
                            }

                        }
                    }
                }
                else if (ETHID != "" & ETHPORT != 0)
                {
                    // Same reconnect rule as in btnSifreEk_Click; only a Connected client gets the
                    // request.
                    if ((settings.client.Client == null) || (settings.client.Connected == false))
                    {

                        Ethernet();
                    }
                    if (settings.client.Connected == true)
                    {
                        stream = settings.client.GetStream();
                        // This handler waits 500 ms after getting the stream, where
                        // btnSifreEk_Click waits 600 ms.
                        Thread.Sleep(500);
                        stream.ReadTimeout = ETHTimeout;
                        try
                        {

                            Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0C, 0x16, 0x00, 0x01);
                            if (stream.CanWrite == true)
                            {
                                stream.Write(SERIALport_array, 0, 8);
                            }
                            if (stream.CanRead == true)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A read timeout here throws into the empty catch below, so a
                                // silent meter on TCP produces no message box, unlike a bad reply.
                                int BytesToRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                byte[] crc = new byte[2];
                                int crchesap = Register.crc16(receive_buffer, BytesToRead - 2);
                                crc = BitConverter.GetBytes(crchesap);
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[BytesToRead - 2] == crc[1] && receive_buffer[BytesToRead - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.KayitliDemandSil);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                    MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.TekrarDeneyin);
                                }
                            }

                        }
                        catch
                        { }
                    }
                }
                // Skipped when an exception reaches the outer catch, which leaves the status label
                // showing.
                toolVeriAl.Visible = false;
            }
            catch { }
        }

        /// <summary>
        /// Writes a new slave address to register 0x0C0D and a baud-rate code to register 0x0C0E,
        /// in that order, each as its own confirmed request. Each confirmed write is saved to
        /// settings at once and copied into the baglanti_ayarlarii form, so one can succeed while
        /// the other fails. say1 and say2 record the two outcomes for the closing message.
        /// </summary>
        private void btnBaglantiEk_Click(object sender, EventArgs e)
        {
            try
            {
                toolVeriAl.Visible = true;
                receive_buffer[0] = 0;
                receive_buffer[1] = 0;
                global_length = 0;
                // say1 marks a confirmed ID write and say2 a confirmed baud write; both start at 0
                // and can only move to 1.
                int say1 = 0;
                int say2 = 0;
                byte[] SERIALport_array = new byte[8];
                byte SlaveID = Convert.ToByte(settings.ModbusID);
                string ETHID = settings.ETHID;
                int ETHPORT = Convert.ToInt16(settings.ETHPORT);
                int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

                // sayi1 is scratch: it holds first the parsed ID, then the baud code. Id and BR
                // keep the values that are sent.
                double sayi1 = 0;
                short Id = 0;
                short BR = 0;


                #region Özelsıklar
                try
                {
                    // Modbus slave addresses run from 1 to 247. Out of range, or text that is not a
                    // number, the message is shown and nothing is written or saved.
                    if (double.TryParse(txtModbusIDEK.Text, out sayi1) && sayi1 >= 1 && sayi1 <= 247)
                    {
                        // TryParse has already set sayi1; the text is converted again to the same
                        // value.
                        sayi1 = Convert.ToDouble(txtModbusIDEK.Text);
                        // The cast keeps only the integer part, so a parsed value of 12.7 passes
                        // the range test and 12 is sent.
                        Id = (short)sayi1;
                    }
                    else
                    {
                        MessageBox.Show(EnerjiTakipSistemi.Lang.LangTur.ModbusIDSiniri);
                        toolVeriAl.Visible = false;
                        return;
                    }
                }
                catch
                {
                }
                #endregion Özelsıklar

                #region Baudrate
                try
                {
                    // The baud text maps to the device code sent in register 0x0C0E: 1200 gives 0,
                    // 2400 gives 1, 4800 gives 2, 9600 gives 3, 19200 gives 4 and 38400 gives 5.
                    // Any other text leaves BR at 0, the same code as 1200.
                    if (cmbBaudrateEK.Text == "1200")
                    {
                        sayi1 = 0;
                        BR = (short)sayi1;
                    }
                    else if (cmbBaudrateEK.Text == "2400")
                    {
                        sayi1 = 1;
                        BR = (short)sayi1;
                    }
                    else if (cmbBaudrateEK.Text == "4800")
                    {
                        sayi1 = 2;
                        BR = (short)sayi1;
                    }
                    else if (cmbBaudrateEK.Text == "9600")
                    {
                        sayi1 = 3;
                        BR = (short)sayi1;
                    }
                    else if (cmbBaudrateEK.Text == "19200")
                    {
                        sayi1 = 4;
                        // For example, 19200 gives code 4, sent as value bytes 0x00, 0x04.
                        BR = (short)sayi1;
                    }
                    else if (cmbBaudrateEK.Text == "38400")
                    {
                        sayi1 = 5;
                        BR = (short)sayi1;
                    }
                }
                catch
                {
                }
                #endregion Baudrate
                // On the serial path, both requests go out on settings.comport, the ID first.
                if (ETHID == "" & ETHPORT == 0)
                {
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }
                    if (settings.comport.IsOpen == true)
                    {
                        try
                        {

                             // Id is split high byte first, so address 17 becomes value bytes
                             // 0x00, 0x11.
                             Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0c, 0x0d, (byte)(Id >> 8), (byte)Id);

                            if (settings.comport.IsOpen == true)
                            {

                                settings.comport.Write(SERIALport_array, 0, 8);
                                Thread.Sleep(500);
                                // Clears only the previous reply's bytes; global_length is 0 at
                                // this point, so nothing is cleared.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                byte[] crc = new byte[2];
                                int crchesap = Register.crc16(receive_buffer, global_length - 2);
                                crc = BitConverter.GetBytes(crchesap);


                                // As on the Ethernet path, the ID write is judged against the old
                                // SlaveID, and the CRC is checked as well.
                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // Saved and copied to the other form only after the meter
                                    // confirms. The typed text is stored as ModbusID, which every
                                    // handler here converts with Convert.ToByte.
                                    settings.ModbusID = txtModbusIDEK.Text;
                                    settings.Save();
                                    baglanti_ayarlarii.txtModbusID.Text = txtModbusIDEK.Text;
                                    say1 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }

                        }
                        catch
                        {
                        }
                        try
                        {
                            // Reloaded so the baud request goes to the address now on record. When
                            // changing 1 to 5, a confirmed ID write makes settings.ModbusID 5 and
                            // the baud request is addressed to 5; an unconfirmed one leaves it at
                            // 1.
                            SlaveID = Convert.ToByte(settings.ModbusID);


                            // The baud write comes after the ID write. Once the meter confirms
                            // it, the open port switches to the new rate too.
                            Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0c, 0x0e, (byte)(BR >> 8), (byte)BR);
                            if (settings.comport.IsOpen == true)
                            {

                                settings.comport.Write(SERIALport_array, 0, 8);
                                Thread.Sleep(500);
                                // Here global_length still holds the ID reply's length, so exactly
                                // those bytes are cleared before the baud reply is read.
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                byte[] crc = new byte[2];
                                int crchesap = Register.crc16(receive_buffer, global_length - 2);
                                crc = BitConverter.GetBytes(crchesap);


                                if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[global_length - 2] == crc[1] && receive_buffer[global_length - 1] == crc[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    // int.Parse reads the combo text itself, such as 19200, not
                                    // the device code. The saved rate is what the handlers here
                                    // apply before their next Open.
                                    settings.BaudRate = int.Parse(cmbBaudrateEK.Text);
                                    settings.Save();
                                    settings.comport.BaudRate = settings.BaudRate;
                                    baglanti_ayarlarii.cmbBaudrate.Text = cmbBaudrateEK.Text;
                                    say2 = 1;
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch
                        {
                        }
                        // Shows one message for each of the four combinations of say1 and say2,
                        // built from LangTur fragments.
                        if (say1 == 1 & say2 == 1)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                        }
                        else if (say1 == 1 & say2 == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (say1 == 0 & say2 == 1)
                        {
                            MessageBox.Show("Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                        else if (say1 == 0 & say2 == 0)
                        {
                            MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                        }
                    }
                }
                else if (ETHID != "" & ETHPORT != 0)
                {
                    try
                    {
                        // Only Connected is tested before calling Ethernet(). Any exception in
                        // this branch ends in the catch at its end and skips the summary message.
                        if (settings.client.Connected == false)
                        {
                            Ethernet();
                        }
                        if (settings.client.Connected == true)
                        {
                            stream = settings.client.GetStream();
                            Thread.Sleep(500);
                            stream.ReadTimeout = ETHTimeout;

                            try
                            {
                                // Sends the ID request on TCP, addressed to the current SlaveID as
                                // on the serial path.
                                Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0c, 0x0d, (byte)(Id >> 8), (byte)Id);
                                if (stream.CanWrite == true)
                                {
                                    stream.Write(SERIALport_array, 0, 8);
                                }
                                if (stream.CanRead == true)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int BytesToRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    byte[] crc = new byte[2];
                                    int crchesap = Register.crc16(receive_buffer, BytesToRead - 2);
                                    crc = BitConverter.GetBytes(crchesap);
                                    if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[BytesToRead - 2] == crc[1] && receive_buffer[BytesToRead - 1] == crc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        // Same save-and-copy step as on the serial path.
                                        settings.ModbusID = txtModbusIDEK.Text;
                                        settings.Save();
                                        baglanti_ayarlarii.txtModbusID.Text = txtModbusIDEK.Text;
                                        say1 = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }

                            }
                            catch
                            {
                            }
                            try
                            {
                                // Reloaded for the same reason as on the serial path, so the baud
                                // request follows a confirmed ID change.
                                SlaveID = Convert.ToByte(settings.ModbusID);
                                Register.RegisterIslem(SERIALport_array, SlaveID, 0x06, 0x0c, 0x0e, (byte)(BR >> 8), (byte)BR);
                                if (stream.CanWrite == true)
                                {
                                    stream.Write(SERIALport_array, 0, 8);
                                }
                                if (stream.CanRead == true)
                                {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    // A timeout here lands in the empty catch with say2 still 0,
                                    // and the summary below reports the baud write as not loaded.
                                    int BytesToRead = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    byte[] crc = new byte[2];
                                    int crchesap = Register.crc16(receive_buffer, BytesToRead - 2);
                                    crc = BitConverter.GetBytes(crchesap);
                                    if (receive_buffer[0] == SlaveID && receive_buffer[1] == 6 && receive_buffer[BytesToRead - 2] == crc[1] && receive_buffer[BytesToRead - 1] == crc[0])
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                        // Only the saved setting and the combo box change here;
                                        // this path has no serial port whose rate could be
                                        // switched.
                                        settings.BaudRate = int.Parse(cmbBaudrateEK.Text);
                                        settings.Save();
                                        baglanti_ayarlarii.cmbBaudrate.Text = cmbBaudrateEK.Text;
                                        say2 = 1;
                                    }
                                    else
                                    {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = EnerjiTakipSistemi.Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch
                            {
                            }
                            // Reached even after a failed or timed-out request, since each write
                            // has its own catch.
                            if (say1 == 1 & say2 == 1)
                            {
                                MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi);
                            }
                            else if (say1 == 1 & say2 == 0)
                            {
                                MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (say1 == 0 & say2 == 1)
                            {
                                MessageBox.Show("Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklendi + ".  Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                            }
                            else if (say1 == 0 & say2 == 0)
                            {
                                MessageBox.Show("Modbus ID " + EnerjiTakipSistemi.Lang.LangTur.Ve + " Baudrate " + EnerjiTakipSistemi.Lang.LangTur.CihazaYuklenemedi);
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Skipped if an exception reaches the outer catch. The early return for an invalid
                // ID hides the label itself before leaving.
                toolVeriAl.Visible = false;
            }
            catch { }

        }
    }
}
