/*
 * Loads the device's current settings into this form by sending six Modbus function-3 read
 * requests in a fixed order, over either the serial port or a TCP connection chosen from settings.
 * Each request is built into the same 8-byte array and written to the device. After a fixed 500 ms
 * wait, the reply is read into the shared receive_buffer field. A reply is accepted when its first
 * byte is the configured ModbusID, its second is 3, and its last two bytes match Register.crc16
 * over the rest. The matching handler is then called and toolVeriAl shows success; otherwise
 * toolVeriAl shows a failure message. The tab control stays disabled until the whole sequence has
 * finished.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO.Ports;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        /// <summary>
        /// Blocks the calling thread while it works: with a connection available, each of the six
        /// requests waits 500 ms, and the TCP path adds one more wait. Every change to controls is
        /// wrapped in a delegate passed to Arayuz rather than made directly here. Exceptions inside
        /// each request are caught and dropped, so one failed request does not stop the ones after
        /// it.
        /// </summary>
        private void AyarlarLoad()
        {
            // Keeps the user from interacting with the tab pages while values are being reloaded;
            // only the Arayuz call at the very end of the method turns them back on.
            Arayuz(delegate { Tab_Control.Enabled = false; });
            // receive_buffer is a field, so without this a previous run's ID and function code
            // would still sit at the start of the buffer.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            // global_length tells the next serial Array.Clear how many bytes the last reply
            // filled; starting at 0 makes the first clear do nothing.
            global_length = 0;

            // Eight bytes is the size of a Modbus RTU read request: ID, function code, two address
            // bytes, two count bytes and a two-byte CRC. Register.RegisterIslem refills this same
            // array before every request.
            byte[] indata = new byte[8];

            // Convert.ToByte throws OverflowException for a value outside 0 to 255. These
            // conversions run before any try block, so such a value leaves the method with the
            // tabs still disabled.
            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHIP = settings.ETHID;
            // Int16 holds only -32768 to 32767; Convert.ToInt16 throws OverflowException for a
            // larger port value.
            Int16 ETHPort = Convert.ToInt16(settings.ETHPORT);
            // Used below as NetworkStream.ReadTimeout, which is measured in milliseconds.
            int ETHTsure = Convert.ToInt32(settings.ETHTimeout);

            // Serial is chosen only when the IP text is empty and the port is 0, and TCP only when
            // both are set. If just one of them is set, neither branch runs and the method goes
            // straight to re-enabling the tabs.
            if (ETHIP == ""&ETHPort==0)
            {
                // Parameters are applied only to a closed port because SerialPort does not allow
                // PortName to change while the port is open. A port that is already open keeps the
                // parameters it was opened with.
                if (!settings.comport.IsOpen)
                {
                    settings.comport.BaudRate = settings.BaudRate;
                    settings.comport.DataBits = settings.DataBits;
                    settings.comport.StopBits = settings.StopBits;
                    settings.comport.Parity = settings.Parity;
                    settings.comport.PortName = settings.PortName;
                    // An Open failure (port missing, busy or access denied) is dropped here; the
                    // IsOpen check below then skips every request for this run.
                    try { settings.comport.Open(); } catch { }
                }

                if (settings.comport.IsOpen)
                {
                    try
                    {
                        try
        {
            // First of six requests. The blocks below repeat this pattern and differ only in the
            // four bytes passed after function code 3 and in the handler called on a valid reply.
            // The handlers, in order, are Gerilim_Oku, Akim_Ayar, Akim_Oku, Frekans_Oku,
            // Baglanti_Oku and GenelSet_Oku.
            Register.RegisterIslem(indata, ModbusID, 3, 11, 184, 0, 19);

            // The port is checked again for each request, so a port that closes partway through
            // makes the remaining blocks do nothing instead of throwing on Write.
            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                // Fixed wait for the device to answer. Nothing loops on BytesToRead, so whatever
                // has arrived after 500 ms is taken as the whole reply, and bytes arriving later
                // stay in the port's input buffer.
                Thread.Sleep(500);

                // Clears only the span the previous reply filled, so old data does not remain past
                // the end of a shorter new reply.
                Array.Clear(receive_buffer, 0, global_length);

                // Caps the read at the buffer size. For example, with 45 bytes waiting and a
                // 40-byte buffer, 40 are read and 5 stay queued on the port. With nothing waiting,
                // global_length becomes 0.
                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                // The CRC covers everything except the last two bytes, which carry the reply's own
                // CRC. For example, a 43-byte reply is computed over bytes 0 to 40 and compared
                // with bytes 41 and 42.
                int crc = Register.crc16(receive_buffer, global_length - 2);
                // BitConverter.GetBytes(int) returns four bytes in machine order, so on a
                // little-endian machine crc_R[0] is the low byte. The check wants byte length-2 to
                // equal crc_R[1] and the last byte to equal crc_R[0]. If crc16 returned 0x1234,
                // the reply must end with 0x12 then 0x34.
                byte[] crc_R = BitConverter.GetBytes(crc);

                // The delegate reads the fields receive_buffer and global_length at the moment it
                // runs, while crc_R is captured from this block. The reply is judged correctly
                // only if the delegate runs before the next block overwrites the shared buffer.
                Arayuz(delegate
                {
                // All four tests must pass: matching ID, function code 3, and both CRC bytes. A
                // Modbus exception reply carries 0x83 as its function byte and so lands in the
                // else branch.
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    // Reached only for a reply that passed every test; for a failed request, this
                    // method does not call any handler for that group of values.
                    Gerilim_Oku();
                }
                else
                {
                    // A corrupt reply, a reply from another ID or an exception reply all end here.
                    // The failure text stays shown until the next request's result replaces it.
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                    toolVeriAl.Image = Properties.Resources.close_button;
                    toolVeriAl.ForeColor = Color.Red;
                }
                });
            }
        }
        catch { }

        // Each request has its own try, so an exception here skips only this request and the
        // sequence goes on with the next one.
        try
        {
            // Same frame layout as the first request; only the four bytes after the function code
            // differ, so only the requested block of registers changes.
            Register.RegisterIslem(indata, ModbusID, 3, 11, 224, 0, 6);

            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                Thread.Sleep(500);

                Array.Clear(receive_buffer, 0, global_length);

                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                int crc = Register.crc16(receive_buffer, global_length - 2);
                byte[] crc_R = BitConverter.GetBytes(crc);

                Arayuz(delegate
                {
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    Akim_Ayar();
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

        // Requests go out strictly one after another on one port. Each reply must be read before
        // the next request is written, because all of them share receive_buffer and global_length.
        try
        {
            Register.RegisterIslem(indata, ModbusID, 3, 11, 204, 0, 17);

            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                Thread.Sleep(500);

                Array.Clear(receive_buffer, 0, global_length);

                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                int crc = Register.crc16(receive_buffer, global_length - 2);
                byte[] crc_R = BitConverter.GetBytes(crc);

                Arayuz(delegate
                {
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    Akim_Oku();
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

        // Fourth request; its handler is Frekans_Oku, and the frame, wait, read and checks are
        // identical to the blocks above.
        try
        {
            Register.RegisterIslem(indata, ModbusID, 3, 11, 234, 0, 11);

            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                Thread.Sleep(500);

                Array.Clear(receive_buffer, 0, global_length);

                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                int crc = Register.crc16(receive_buffer, global_length - 2);
                byte[] crc_R = BitConverter.GetBytes(crc);

                Arayuz(delegate
                {
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    Frekans_Oku();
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

        // From here on, the first byte after function code 3 is 12 instead of 11; the frame format
        // and the reply checks are unchanged.
        try
        {
            Register.RegisterIslem(indata, ModbusID, 3, 12, 13, 0, 3);

            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                Thread.Sleep(500);

                Array.Clear(receive_buffer, 0, global_length);

                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                int crc = Register.crc16(receive_buffer, global_length - 2);
                byte[] crc_R = BitConverter.GetBytes(crc);

                Arayuz(delegate
                {
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    Baglanti_Oku();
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

        // Last serial request. After it, the outer try ends and control passes to the final Arayuz
        // call that re-enables the tabs.
        try
        {
            Register.RegisterIslem(indata, ModbusID, 3, 12, 19, 0, 5);

            if (settings.comport.IsOpen)
            {
                settings.comport.Write(indata, 0, indata.Length);

                Thread.Sleep(500);

                Array.Clear(receive_buffer, 0, global_length);

                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                settings.comport.Read(receive_buffer, 0, global_length);

                int crc = Register.crc16(receive_buffer, global_length - 2);
                byte[] crc_R = BitConverter.GetBytes(crc);

                Arayuz(delegate
                {
                if (receive_buffer[0] == ModbusID &&
                               receive_buffer[1] == 3 &&
                               receive_buffer[global_length - 2] == crc_R[1] &&
                               receive_buffer[global_length - 1] == crc_R[0])
                {
                    toolVeriAl.Visible = true;
                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                    toolVeriAl.Image = Properties.Resources.right_arrow;
                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                    GenelSet_Oku();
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
            else if (ETHIP != "" & ETHPort != 0)
            {
                // The whole TCP sequence sits inside this outer try as well as in the per-request
                // tries, so a failure in Ethernet() or GetStream skips all six requests.
                try
                {
                    // Ethernet() is called only when the client is not connected. Connected is
                    // tested again below, so a failed connect skips the requests instead of
                    // calling GetStream.
                    if (!settings.client.Connected)
                    {
                        Ethernet();
                    }

                    if (settings.client.Connected)
                    {
                        // stream is a field and is replaced with the client's current stream on
                        // every load.
                        stream = settings.client.GetStream();

                        Thread.Sleep(500);

                        // Applies to every stream.Read below. If no data arrives within ETHTsure
                        // milliseconds, Read throws IOException and only that request's catch
                        // handles it.
                        stream.ReadTimeout = ETHTsure;

                        try
                        {
                            // The same RTU-style frame, CRC included, is written unchanged to TCP,
                            // and replies go through the same ID, function and CRC tests. The
                            // device end must therefore answer in that framing; a reply starting
                            // with any other header fails the check.
                            Register.RegisterIslem(indata, ModbusID, 3, 11, 184, 0, 19);

                            if (stream.CanWrite)
                            {
                                // If the stream cannot write, the request is skipped, but the read
                                // below still runs and can wait up to the read timeout.
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                // The whole buffer is cleared here because the TCP path never
                                // updates global_length.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                // Read returns what has arrived so far, up to the buffer length. A
                                // reply split across TCP segments may be read only partly, and
                                // then its last two bytes will not match the CRC.
                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                // Unlike the serial path, length is a local captured per request,
                                // but receive_buffer is still the shared field, read at the moment
                                // the delegate runs.
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    Gerilim_Oku();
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

                        // Second TCP request; it mirrors the serial sequence, so the handlers are
                        // called in the same order for both transports.
                        try
                        {
                            Register.RegisterIslem(indata, ModbusID, 3, 11, 224, 0, 6);

                            if (stream.CanWrite)
                            {
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    Akim_Ayar();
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

                        // The 500 ms wait inside each block comes after the write and before the
                        // read, giving the device time to answer before Read takes what has
                        // arrived.
                        try
                        {
                            Register.RegisterIslem(indata, ModbusID, 3, 11, 204, 0, 17);

                            if (stream.CanWrite)
                            {
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    Akim_Oku();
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

                        // A timeout or broken connection during this request only drops this
                        // request; the next block still tries to write on the same stream.
                        try
                        {
                            Register.RegisterIslem(indata, ModbusID, 3, 11, 234, 0, 11);

                            if (stream.CanWrite)
                            {
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    Frekans_Oku();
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

                        // Here too the first byte after the function code changes from 11 to 12,
                        // matching the serial branch.
                        try
                        {
                            Register.RegisterIslem(indata, ModbusID, 3, 12, 13, 0, 3);

                            if (stream.CanWrite)
                            {
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    Baglanti_Oku();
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

                        // Last TCP request. Its result is overwritten on screen at once by the
                        // final Arayuz call, which hides toolVeriAl.
                        try
                        {
                            Register.RegisterIslem(indata, ModbusID, 3, 12, 19, 0, 5);

                            if (stream.CanWrite)
                            {
                                stream.Write(indata, 0, indata.Length);
                            }

                            if (stream.CanRead)
                            {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);

                                int length = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc = Register.crc16(receive_buffer, length - 2);
                                byte[] crc_R = BitConverter.GetBytes(crc);

                                Arayuz(delegate
                                {
                                if (receive_buffer[0] == ModbusID &&
                                               receive_buffer[1] == 3 &&
                                               receive_buffer[length - 2] == crc_R[1] &&
                                               receive_buffer[length - 1] == crc_R[0])
                                {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;

                                    GenelSet_Oku();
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

            // Runs after either branch, and also when neither branch was chosen, so the tabs come
            // back whatever happened to the requests. Only an exception thrown outside the try
            // blocks, such as in the conversions at the top, skips it.
            Arayuz(delegate
            {
            Tab_Control.Enabled = true;
            // The status item is visible only while loading; the success or failure text of the
            // last request is hidden here.
            toolVeriAl.Visible = false;
            });
        }
    }
}
