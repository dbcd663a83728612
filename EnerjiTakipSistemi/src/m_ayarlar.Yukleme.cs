/*
 * Reads a meter's stored settings over Modbus when the settings form opens and puts them into the
 * form's controls. On load, the form picks which tab pages to keep based on the model and starts a
 * background thread. For the EM-07E and EM-07K models that thread is AyarlarLoadEK, which uses
 * either the serial port or a TCP connection, depending on the saved settings, and then sends six
 * read requests in a fixed order. Each reply lands in the shared receive_buffer and is checked for
 * the device ID, function code 3 and a CRC. It is then decoded on the form's thread through
 * Arayuz. Each request has its own try, so one failed request leaves its controls unchanged and
 * the next request still runs.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Collections.Generic;
using EnerjiTakip.BLL;
using EnerjiTakipSistemi.Class;
using System.Net.Sockets;
using System.Windows.Forms.DataVisualization.Charting;
namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Runs on the background thread started in m_ayarlar_Load, so it may block on Thread.Sleep
        /// and port reads without freezing the window. The serial branch and the Ethernet branch
        /// both send the same six requests in the same order. Each request writes into the shared
        /// receive_buffer and then runs its check and decoding inside a delegate passed to Arayuz.
        /// Because Arayuz waits for the delegate to finish, the next request cannot overwrite the
        /// buffer while the previous reply is still being decoded.
        /// </summary>
        private void AyarlarLoadEK()
        {
            // The page is disabled so the user cannot edit fields while they are being filled.
            // global_length is reset to 0 so that the first Array.Clear below clears nothing. The
            // first two buffer bytes are zeroed so an old reply cannot pass the ID and
            // function-code check.
            Arayuz(delegate { Tab_Control.Enabled = false; }); receive_buffer[0] = 0; receive_buffer[1] = 0; global_length = 0;
            // Request frame reused for all six reads. A Modbus RTU read request is eight bytes:
            // ID, function, two address bytes, two count bytes and two CRC bytes. RegisterIslem
            // fills this array before each write.
            byte[] ax = new byte[8];
            byte ModbusID;
            // Every reply must carry this ID in its first byte to be accepted.
            ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHID;
            int ETHPORT;
            int ETHTimeout;
            ETHID = settings.ETHID;
            // ETHPORT is an int, but the conversion goes through Int16, so a stored port above
            // 32767 throws here. That exception is outside any try, so the thread ends with the
            // tab page still disabled.
            ETHPORT = Convert.ToInt16(settings.ETHPORT);
            // For the Ethernet branch this becomes the stream's ReadTimeout, in milliseconds.
            ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // An empty address together with port 0 selects the serial port. Both set selects TCP.
            // If only one of the two is set, neither branch runs, and only the final step that
            // re-enables the page executes.
            if (ETHID == "" && ETHPORT == 0)
            {
                // The port is configured only when it is closed, because the framing properties
                // are set from the saved settings before opening. An already open port is used
                // with whatever settings it already has.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // If opening fails, the exception is swallowed and the IsOpen check below
                    // skips all six requests.
                    try { settings.comport.Open(); } catch { }
                }
                // Everything below needs an open port. Otherwise the method goes straight to
                // re-enabling the page without changing any field.
                if (settings.comport.IsOpen)
                {
                    try
                    {

                        // First read, with the arguments 11 and 199. Its first register is shown
                        // in nmGtoEK and stored in Gerilim_Trafo, a field the form keeps beyond
                        // this method.
                        try
                        {
                            Register.RegisterIslem(ax, ModbusID, 3, 11, 199, 0, 1);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                // Half a second is allowed for the device to answer before the
                                // received bytes are counted. A reply that arrives later is not
                                // read in this step.
                                Thread.Sleep(500);
                                // global_length still holds the length of the previous reply, so
                                // this clears exactly the bytes that reply used. A shorter new
                                // reply therefore cannot leave old bytes in front of it.
                                Array.Clear(receive_buffer, 0, global_length);
                                // Reads only what has arrived, capped at the buffer size. For
                                // example, a one-register reply of 7 bytes (ID, function, byte
                                // count, two data bytes, two CRC bytes) gives global_length 7.
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                // The CRC is computed over everything except the last two bytes.
                                // For a 7-byte reply that is bytes 0 to 4.
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                // The int result is split into bytes. On a little-endian machine
                                // CRC1[0] is its low byte and CRC1[1] the next one; the two higher
                                // bytes are not used.
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                // The check and the control updates run on the form's thread. The
                                // delegate reads receive_buffer and global_length at that moment,
                                // which is still this reply because the worker thread waits for
                                // Invoke to return.
                                Arayuz(delegate
                                {
                                // All four conditions must hold: byte 0 is this meter's ID, byte 1
                                // is function 3, the second-last byte equals CRC1[1] and the last
                                // byte equals CRC1[0]. If a reply is empty, byte 0 has been
                                // cleared to zero, so with a nonzero ModbusID the check fails at
                                // the first test.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // The first register is the big-endian word in bytes 3 and 4.
                                    // For example, bytes 0x01 and 0x90 give 400.
                                    Gerilim_Trafo = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    nmGtoEK.Text = Convert.ToString(Gerilim_Trafo);
                                }
                                else
                                {
                                    // Any failed check, including a reply from another ID, an
                                    // exception response or a CRC mismatch, shows the failure
                                    // status and leaves the field unchanged. The later requests
                                    // still run and may overwrite this status.
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        // Second read, with the arguments 11 and 224. It follows the same sequence
                        // as the first, and its word goes to Akim_Trafo and nmAtoEK.
                        try
                        {
                            Register.RegisterIslem(ax, ModbusID, 3, 11, 224, 0, 1);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Same big-endian decoding as the first read, stored in the
                                    // Akim_Trafo field.
                                    Akim_Trafo = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    nmAtoEK.Text = Convert.ToString(Akim_Trafo);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Third read. Unlike the others, its last argument is 2, and its reply
                            // is decoded as two words: bytes 3–4 give the Modbus ID shown in
                            // txtModbusIDEK, and bytes 5–6 give a baud-rate code.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 13, 0, 2);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0, b2 = 0;
                                    // The words are held in floats, and whole values up to 65535
                                    // convert to text without a fraction.
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    b2 = receive_buffer[5] << 8 | receive_buffer[6];
                                    txtModbusIDEK.Text = Convert.ToString(b1);
                                    // The code maps to a rate: 0 to 1200, 1 to 2400, 2 to 4800, 3
                                    // to 9600, 4 to 19200, 5 to 38400, 6 to 56000 and 7 to 57600.
                                    // Any other code leaves cmbBaudrateEK as it was. For example,
                                    // bytes 0x00 0x03 give code 3 and show 9600.
                                    if (b2 == 0)
                                    { cmbBaudrateEK.Text = "1200"; }
                                    else if (b2 == 1)
                                    { cmbBaudrateEK.Text = "2400"; }
                                    else if (b2 == 2)
                                    { cmbBaudrateEK.Text = "4800"; }
                                    else if (b2 == 3)
                                    { cmbBaudrateEK.Text = "9600"; }
                                    else if (b2 == 4)
                                    { cmbBaudrateEK.Text = "19200"; }
                                    else if (b2 == 5)
                                    { cmbBaudrateEK.Text = "38400"; }
                                    else if (b2 == 6)
                                    { cmbBaudrateEK.Text = "56000"; }
                                    else if (b2 == 7)
                                    { cmbBaudrateEK.Text = "57600"; }
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Fourth read, with the arguments 12 and 19. Its single word only
                            // drives the appearance of btnSifreEk.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 19, 0, 1);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    // Zero shows the button red with the Pasif text; any nonzero
                                    // value shows it green with the Aktif text.
                                    if (b1 == 0)
                                    {
                                        btnSifreEk.BackColor = Color.Red;
                                        btnSifreEk.Text = Lang.LangTur.Pasif;
                                    }
                                    else
                                    {
                                        btnSifreEk.BackColor = Color.Green;
                                        btnSifreEk.Text = Lang.LangTur.Aktif;
                                    }
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Fifth read, with the arguments 12 and 21. Its word is shown in
                            // nmDemandEK.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 21, 0, 1);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    // The value is shown unscaled, as the raw register word.
                                    nmDemandEK.Text = Convert.ToString(b1);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Sixth and last read, with the arguments 12 and 23. Its word is shown
                            // in nmTrafoSayimEK.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 23, 0, 1);
                            if (settings.comport.IsOpen)
                            {
                                settings.comport.Write(ax, 0, ax.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length); int CRC = Register.crc16(receive_buffer, global_length - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(global_length - 2)] == CRC1[1] && receive_buffer[(global_length - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    // The value is shown as the raw word, with no mapping.
                                    nmTrafoSayimEK.Text = Convert.ToString(b1);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                    }
                    catch { }
                }
            }
            else if (ETHID != "" && ETHPORT != 0)
            {
                try
                {
                    // Ethernet() is called only when the client reports it is not connected. If
                    // the client is still not connected afterwards, all six requests are skipped.
                    if (!settings.client.Connected)
                    {
                        Ethernet();
                    }
                    if (settings.client.Connected)
                    {
                        // A single stream is shared by all six requests and kept in the form's
                        // stream field.
                        stream = settings.client.GetStream();
                        // The half-second pause runs once before the first request. The read
                        // timeout then limits how long each stream.Read may block, and a timeout
                        // throws, which that request's catch swallows.
                        Thread.Sleep(500); stream.ReadTimeout = ETHTimeout;
                        try
                        {
                            // The same six requests follow in the same order as on the serial
                            // port, and each frame, including its CRC, is written unchanged to the
                            // TCP stream. The reply is checked the same way.
                            Register.RegisterIslem(ax, ModbusID, 3, 11, 199, 0, 1);
                            // If the stream cannot write, nothing is sent, but the read below
                            // still runs and waits up to the read timeout.
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                // The pause gives the whole reply time to arrive before a single
                                // Read, since Read returns as soon as any bytes are present and
                                // may otherwise return only part of it.
                                Thread.Sleep(500);
                                // The whole buffer is cleared here, not just the previous reply's
                                // length. This is because NetworkBytes is local to each step, so
                                // nothing tracks how much the previous reply used.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // The returned count plays the role of global_length. A closed
                                // connection returns 0, which leaves byte 0 cleared, so the ID
                                // check fails.
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                // The CRC is taken over all received bytes except the last two, as
                                // on the serial path.
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                // The same four-part check as on the serial path, using the count
                                // returned by this Read.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // Bytes 3 and 4 are combined big-endian, as on the serial
                                    // path, and stored in the shared Gerilim_Trafo field.
                                    Gerilim_Trafo = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    nmGtoEK.Text = Convert.ToString(Gerilim_Trafo);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Second TCP read, matching the serial one with the arguments 11 and
                            // 224.
                            Register.RegisterIslem(ax, ModbusID, 3, 11, 224, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Akim_Trafo = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    nmAtoEK.Text = Convert.ToString(Akim_Trafo);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Third TCP read, the two-word request for the ID and the baud-rate
                            // code.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 13, 0, 2);
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    // These are ints here rather than floats, but the values and
                                    // the 0–7 baud mapping below are the same as on the serial
                                    // path.
                                    int c1 = 0, c2 = 0;
                                    c1 = (receive_buffer[3] << 8 | receive_buffer[4]);
                                    c2 = (receive_buffer[5] << 8 | receive_buffer[6]);
                                    txtModbusIDEK.Text = Convert.ToString(c1);
                                    if (c2 == 0)
                                    { cmbBaudrateEK.Text = "1200"; }
                                    else if (c2 == 1)
                                    { cmbBaudrateEK.Text = "2400"; }
                                    else if (c2 == 2)
                                    { cmbBaudrateEK.Text = "4800"; }
                                    else if (c2 == 3)
                                    { cmbBaudrateEK.Text = "9600"; }
                                    else if (c2 == 4)
                                    { cmbBaudrateEK.Text = "19200"; }
                                    else if (c2 == 5)
                                    { cmbBaudrateEK.Text = "38400"; }
                                    else if (c2 == 6)
                                    { cmbBaudrateEK.Text = "56000"; }
                                    else if (c2 == 7)
                                    { cmbBaudrateEK.Text = "57600"; }
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Fourth TCP read, which sets the color and text of btnSifreEk from a
                            // zero or nonzero word.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 19, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    if (b1 == 0)
                                    {
                                        btnSifreEk.BackColor = Color.Red;
                                        btnSifreEk.Text = Lang.LangTur.Pasif;
                                    }
                                    else
                                    {
                                        btnSifreEk.BackColor = Color.Green;
                                        btnSifreEk.Text = Lang.LangTur.Aktif;
                                    }
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Fifth TCP read, which fills nmDemandEK.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 21, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    nmDemandEK.Text = Convert.ToString(b1);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }

                        try
                        {
                            // Sixth TCP read, which fills nmTrafoSayimEK.
                            Register.RegisterIslem(ax, ModbusID, 3, 12, 23, 0, 1);
                            if (stream.CanWrite)
                            {
                                stream.Write(ax, 0, ax.Length);
                            }
                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int NetworkBytes = stream.Read(receive_buffer, 0, receive_buffer.Length);
                                int CRC = Register.crc16(receive_buffer, NetworkBytes - 2);
                                byte[] CRC1 = BitConverter.GetBytes(CRC);
                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[(NetworkBytes - 2)] == CRC1[1] && receive_buffer[(NetworkBytes - 1)] == CRC1[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b1 = 0;
                                    b1 = receive_buffer[3] << 8 | receive_buffer[4];
                                    nmTrafoSayimEK.Text = Convert.ToString(b1);
                                }
                                else
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                });
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }
            // This is reached after either branch, or after neither, even when some requests
            // failed. It re-enables the page and hides the status item, so the last shown outcome
            // disappears once loading ends.
            Arayuz(delegate { Tab_Control.Enabled = true; toolVeriAl.Visible = false; });
        }

        /// <summary>
        /// Every control update made by AyarlarLoadEK goes through here. Invoke is synchronous, so
        /// the calling thread waits until the delegate has finished before it sends the next
        /// request.
        /// </summary>
        private void Arayuz(MethodInvoker islem)
        {
            // Runs the given step on the form's thread, or at once while the form has no window.
            if (InvokeRequired)
            {
                // An exception thrown inside the delegate, such as a negative index from a reply
                // shorter than two bytes, is passed back to the calling thread by Invoke. There it
                // ends up in that request's catch.
                Invoke(islem);
            }
            else
            {
                islem();
            }
        }

        /// <summary>
        /// Load returns right after starting the loader thread, so the form appears while the meter
        /// is still being read.
        /// </summary>
        private void m_ayarlar_Load(object sender, EventArgs e)
        {
            // The timer is enabled before any model-specific work, so it runs regardless of which
            // branch is taken below.
            tmrkontrol.Enabled = true;
            DiliCevir();
            // These two fields are filled from the saved settings, not from the meter. The EK
            // fields are filled later by AyarlarLoadEK from the meter's replies.
            txtModbusID.Text = Convert.ToString(settings.ModbusID);
            cmbBaudrate.Text = Convert.ToString(settings.BaudRate);

            // The loader threads hand their control updates to the form's thread through Arayuz.
            // Ethernet(), which they call to connect, still sets the status items from their own
            // thread, so the check stays off.
            Control.CheckForIllegalCrossThreadCalls = false;

            tmrkontrol.Enabled = true;

            // The model decides both which pages remain and which loader runs. For a model other
            // than the three named here, no pages are removed and no loader thread starts.
            if (Model == "EM-07")
            {
                // For EM-07 only tb_Ayarlar is removed and AyarlarLoad is used; the EK controls
                // are not filled.
                Tab_Control.TabPages.Remove(tb_Ayarlar);
                // The thread is kept in baslat, and a new one is created each time the form loads.
                baslat = new Thread(AyarlarLoad);
                // The thread is set to the single-threaded apartment before Start, because the
                // apartment state cannot be changed after the thread has started.
                baslat.SetApartmentState(ApartmentState.STA);
                baslat.Start();
            }
            else if (Model == "EM-07E" || Model == "EM-07K")
            {
                // For EM-07E and EM-07K the current, frequency, general and voltage pages are
                // removed, leaving the pages that AyarlarLoadEK fills.
                Tab_Control.TabPages.Remove(tb_Akim);
                Tab_Control.TabPages.Remove(tb_frekans);
                Tab_Control.TabPages.Remove(tb_genel);
                Tab_Control.TabPages.Remove(tb_Gerilim);
                // Mono leaves the remaining page hidden when the selected one is removed.
                Tab_Control.SelectedIndex = -1;
                Tab_Control.SelectedIndex = 0;
                // Only EM-07K shows the energy-clear label and button; for EM-07E they stay as
                // they are.
                if (Model == "EM-07K") { lblEnerjiSil.Visible = true; btnEnerjiSil.Visible = true; }
                // The loader disables Tab_Control itself at its start, so the user may briefly see
                // the page enabled before that first step runs.
                baslat = new Thread(AyarlarLoadEK);
                baslat.SetApartmentState(ApartmentState.STA);
                baslat.Start();
            }

        }
    }
}
