/*
 * Polls a metering device for power and frequency readings, plus model-specific values, and shows
 * them on the form's labels and the toolVeriAl status item. Guc chooses serial or TCP from the
 * settings. It then runs a fixed series of request/reply exchanges, each built by
 * Register.RegisterIslem into an 8-byte request array. Each reply lands in the form-wide
 * receive_buffer and is accepted only if its first two bytes and trailing CRC check out. Accepted
 * replies are either decoded in place or left in receive_buffer for GucAl and Hata. Ethernet and
 * ConnectCallback open or replace settings.client so that the TCP branch has a live connection to
 * write to.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO.Ports;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using EnerjiTakipSistemi.Class;
using System.Deployment.Application;
using System.Linq;


namespace EnerjiTakipSistemi {
    public partial class Multi_anasayfa : Form {

        #region Pano Verilerini Cihazdan Anlık Okuma
        #region IP

        /// <summary>
        /// Runs one full read cycle: every request is tried in turn, and a failure in one block
        /// only turns the status item red for that block, because each block has its own try/catch.
        /// Blocks that come later in the cycle still run and can overwrite the status item again.
        /// The requests are sent one after another on the calling thread, with a 500 ms sleep
        /// before each read, so a cycle takes at least 1.5 s on the serial path. On the TCP path it
        /// takes at least 2 s, and longer for models EM-07 and EM-07K.
        /// </summary>
        private void Guc() {
            toolVeriAl.Visible = true;
            // Request frame buffer, reused by every exchange below; RegisterIslem writes the
            // outgoing bytes into it before each send.
            var register = new byte[8];
            string ETHID = settings.ETHID;
            // ETHPORT doubles as the transport switch below: 0 together with an empty ETHID
            // selects the serial port. Convert.ToInt16 throws for a port above 32767, and that
            // exception is raised before any try block in this method.
            int ETHPORT = Convert.ToInt16(settings.ETHPORT);
            int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // ChipID is the address that every reply's first byte must equal before the reply is
            // accepted.
            byte ChipID = Convert.ToByte(settings.ModbusID);

            // Zeroing the first two reply bytes and global_length means the first Array.Clear
            // below clears nothing. Stale ID and function bytes from an earlier cycle also cannot
            // pass the reply check by accident.
            receive_buffer[0] = 0;
            receive_buffer[1] = 0;
            global_length = 0;

            // The single & evaluates both operands. An empty ETHID with port 0 takes the serial
            // branch, and a non-empty ETHID with a non-zero port takes the TCP branch. A mix of
            // the two takes neither branch and goes straight to hiding the status item.
            if (ETHID == "" & ETHPORT == 0) {
                #region COM Port
                try {
                    // Port settings are copied only while the port is closed, so a change made
                    // while it is open takes effect only after it has been closed and reopened.
                    if (!settings.comport.IsOpen) {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    #region GÖRÜNÜR GÜÇ------------------------------
                    try {
                        // First request: function code 3, with the remaining byte arguments 15,
                        // 160, 0 and 40 passed through to RegisterIslem. The validated reply is
                        // handed to GucAl, which runs while the reply is still in receive_buffer
                        // and global_length.
                        Register.RegisterIslem(register, ChipID, 3, 15, 160, 0, 40);
                        if (settings.comport.IsOpen) {
                            settings.comport.Write(register, 0, register.Length);
                            // The device gets 500 ms to answer; whatever has arrived by then is
                            // all that is read, so a slower or split reply fails the check below.
                            Thread.Sleep(500);
                            // Only the bytes filled by the previous exchange are cleared, since
                            // global_length still holds that exchange's length at this point.
                            Array.Clear(receive_buffer, 0, global_length);
                            // Math.Min caps the read at the buffer size, so a reply longer than
                            // receive_buffer is cut rather than overrunning it. The cut reply then
                            // fails the CRC comparison.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC covers everything except the last two bytes. With no bytes
                            // received, global_length - 2 is negative, and the resulting exception
                            // is absorbed by the surrounding catch.
                            int crc1 = Register.crc16(receive_buffer, global_length - 2);
                            // On a little-endian machine crc2[0] is the low CRC byte and crc2[1]
                            // the high byte. The check below therefore expects the frame's
                            // second-to-last byte to be the high byte of crc16's result and its
                            // last byte to be the low byte.
                            byte[] crc2 = BitConverter.GetBytes(crc1);
                            // A reply is accepted only when byte 0 is ChipID, byte 1 is 3 (the
                            // same function code that was sent) and both CRC bytes match. Example:
                            // with ChipID 1, a reply of 01 03 ... followed by the two CRC bytes in
                            // the order above passes. A reply starting 01 83 fails and shows the
                            // error status instead.
                            if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                GucAl();
                            }
                            else {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch {
                    }
                    #endregion--------------------------------------

                    #region GÖRÜNÜR GÜÇ-------------------------------
                    try {
                        Array.Clear(register, 0, register.Length);
                        // The register array is cleared before reuse so that bytes from the
                        // previous request cannot remain in the new frame. RegisterIslem then
                        // builds a four-byte-argument request, and the reply carries three 16-bit
                        // values, one per label.
                        Register.RegisterIslem(register, ChipID, 3, 15, 232, 0, 4);
                        if (settings.comport.IsOpen) {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc1 = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc2 = BitConverter.GetBytes(crc1);
                            if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                float b, c, d;
                                // Each value is two bytes, high byte first, starting at offset 3
                                // after the ID, function and byte-count bytes. Example: bytes 01
                                // 2C give 300. With ATO = 2 and GTO = 1 that is 300 * 2 * 1 / 1000
                                // = 0.6.
                                b = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO / 1000;
                                c = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO / 1000;
                                d = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO / 1000;

                                // Plain ToString uses the current culture's decimal separator and
                                // no fixed number of decimals.
                                Lbl_Gorunur_L1.Text = (b.ToString());
                                Lbl_Gorunur_L2.Text = (c.ToString());
                                Lbl_Gorunur_L3.Text = (d.ToString());
                            }

                            else {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch {
                    }
                    #endregion-------------------------------

                    // Frekans
                    #region FREKANS--------------------------------
                    try {
                        Array.Clear(register, 0, register.Length);
                        // Three 16-bit values in tenths: bytes 01 F4 give 500, and 500 / 10 =
                        // 50.0. The "#,#0.0" format shows one decimal and group separators, so
                        // 1234.5 is shown as "1,234.5" under an English culture.
                        Register.RegisterIslem(register, ChipID, 3, 16, 9, 0, 4);
                        if (settings.comport.IsOpen) {
                            settings.comport.Write(register, 0, register.Length);
                            Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int crc1 = Register.crc16(receive_buffer, global_length - 2);
                            byte[] crc2 = BitConverter.GetBytes(crc1);
                            if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                toolVeriAl.Image = Properties.Resources.right_arrow;
                                toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                float e, f, g;
                                e = (float)((receive_buffer[3] << 8) | receive_buffer[4]) / 10;
                                f = (float)((receive_buffer[5] << 8) | receive_buffer[6]) / 10;
                                g = (float)((receive_buffer[7] << 8) | receive_buffer[8]) / 10;
                                Lbl_Frekans_L1.Text = e.ToString("#,#0.0");
                                Lbl_Frekans_L2.Text = f.ToString("#,#0.0");
                                Lbl_Frekans_L3.Text = g.ToString("#,#0.0");
                            }
                            else {
                                toolVeriAl.Visible = true;
                                toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                toolVeriAl.Image = Properties.Resources.close_button;
                                toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch {
                    }
                    #endregion--------------------------------

                    // Demaraj

                    if (Model == "EM-07") {
                        #region DEMARAJ-------------------------------------
                        try {
                            // Only one 16-bit value is requested, so only reply bytes 3 and 4 are
                            // used. Example: 00 7B gives 123, and 123 / 10 = 12.3 stored in
                            // Demerajdurum.
                            Register.RegisterIslem(register, ChipID, 3, 11, 227, 0, 1);
                            if (settings.comport.IsOpen) {
                                settings.comport.Write(register, 0, register.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc1 = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Demerajdurum = (float)((receive_buffer[3] << 8) | receive_buffer[4]) / 10;
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch {
                        }
                        #endregion----------------------------------
                        #region Hata ve Uyarı-------------------------------------
                        try {
                            // The reply to this 21-register request is left in receive_buffer, and
                            // Hata is called only after the ID and CRC checks pass.
                            Register.RegisterIslem(register, ChipID, 3, 23, 112, 0, 21);
                            if (settings.comport.IsOpen) {
                                settings.comport.Write(register, 0, register.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc1 = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Hata();
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch {
                        }
                        #endregion-----------------------------------
                    }

                    // Runs only when Model equals "EM-07K". A model value is either "EM-07" or
                    // "EM-07K" and cannot be both, so at most one of the two model-specific groups
                    // runs per cycle.
                    if (Model == "EM-07K") {

                        try {
                            Register.RegisterIslem(register, ChipID, 3, 15, 202, 0, 3);
                            if (settings.comport.IsOpen) {
                                settings.comport.Write(register, 0, register.Length);
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, global_length);
                                global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                                settings.comport.Read(receive_buffer, 0, global_length);

                                int crc1 = Register.crc16(receive_buffer, global_length - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == crc2[1] && receive_buffer[global_length - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float b, c, d;
                                    // When multiversiyon is 1 the raw value is multiplied by ATO *
                                    // GTO twice, and otherwise once. Example: raw 1000, ATO 2, GTO
                                    // 1 gives 1000 * 2 * 1 * 2 * 1 / 1000 = 4 in the first case
                                    // and 2 in the second.
                                    if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1)) {
                                        b = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO * ATO * GTO / 1000;
                                        c = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO * ATO * GTO / 1000;
                                        d = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO * ATO * GTO / 1000;
                                    }
                                    else {
                                        b = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO / 1000;
                                        c = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO / 1000;
                                        d = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO / 1000;
                                    }

                                    Lbl_Aktif_L1.Text = (b.ToString());
                                    Lbl_Aktif_L2.Text = (c.ToString());
                                    Lbl_Aktif_L3.Text = (d.ToString());
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                                // Bytes that arrived after the read are thrown away, so a late
                                // tail of this reply is not read at the start of the next cycle.
                                // This runs whether or not the reply passed the check.
                                settings.comport.DiscardInBuffer();
                            }
                        }
                        catch {
                        }
                    }
                }
                catch {
                }
                #endregion
            }
            else if (ETHID != "" & ETHPORT != 0) {
                #region ETHERNET
                try {
                    // A connection is attempted only when the socket is missing or not connected;
                    // an existing live connection is reused as is.
                    if (settings.client.Client == null || !settings.client.Connected) {
                        Ethernet();
                    }
                    // If Ethernet could not connect within its wait, every TCP request below is
                    // skipped and the method goes on to hide the status item.
                    if (settings.client.Connected) {
                        stream = settings.client.GetStream();
                        // The stream is given 500 ms before first use, and ReadTimeout bounds each
                        // Read below. When the timeout passes, Read throws, and that block's catch
                        // ends the exchange.
                        Thread.Sleep(500);
                        stream.ReadTimeout = ETHTimeout;
                        #region GÖRÜNÜR GÜÇ------------------------------
                        try {
                            // Same request as the first serial exchange. On TCP the reply length
                            // is whatever the single Read returns, held in sayi rather than in
                            // global_length.
                            Register.RegisterIslem(register, ChipID, 3, 15, 160, 0, 40);
                            if (stream.CanWrite) {
                                stream.Write(register, 0, register.Length);
                            }
                            if (stream.CanRead) {
                                Thread.Sleep(500);
                                // The whole buffer is cleared here, unlike the serial path,
                                // because sayi from the previous read is not kept.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns the bytes available so far, up to the
                                // buffer size, which may be less than the full reply. Zero bytes
                                // makes sayi - 2 negative, and the resulting exception goes to the
                                // catch.
                                int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                // Same acceptance rule as on the serial path, with sayi in place
                                // of global_length. GucAl runs after this check, while
                                // receive_buffer still holds the reply, but global_length still
                                // holds its value from the start of the cycle or an earlier serial
                                // read.
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    GucAl();
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch {
                        }
                        #endregion------------------------------------

                        // görünür güç
                        #region GÖRÜNÜR GÜÇ----------------------------
                        try {
                            // Unlike the serial path, register is not cleared here, so
                            // RegisterIslem alone decides every byte of the frame.
                            Register.RegisterIslem(register, ChipID, 3, 15, 232, 0, 4);
                            if (stream.CanWrite) {
                                stream.Write(register, 0, register.Length);
                            }
                            if (stream.CanRead) {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float a, b, c;
                                    // Same decoding as the serial branch: a big-endian pair from
                                    // offset 3, multiplied by ATO and GTO and divided by 1000,
                                    // giving one value for each of the three labels.
                                    a = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO / 1000;
                                    b = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO / 1000;
                                    c = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO / 1000;
                                    Lbl_Gorunur_L1.Text = (a.ToString());
                                    Lbl_Gorunur_L2.Text = (b.ToString());
                                    Lbl_Gorunur_L3.Text = (c.ToString());
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch {
                        }
                        #endregion-------------------------------

                        // Frekans
                        #region FREKANS-------------------------------
                        try {
                            Register.RegisterIslem(register, ChipID, 3, 16, 9, 0, 4);
                            if (stream.CanWrite) {
                                stream.Write(register, 0, register.Length);
                            }
                            if (stream.CanRead) {
                                Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                byte[] crc2 = BitConverter.GetBytes(crc1);
                                if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                    toolVeriAl.Image = Properties.Resources.right_arrow;
                                    toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    float d, e, f;
                                    // Tenths again: bytes 02 58 give 600, shown as "60.0".
                                    d = (float)((receive_buffer[3] << 8) | receive_buffer[4]) / 10;
                                    e = (float)((receive_buffer[5] << 8) | receive_buffer[6]) / 10;
                                    f = (float)((receive_buffer[7] << 8) | receive_buffer[8]) / 10;
                                    Lbl_Frekans_L1.Text = d.ToString("#,#0.0");
                                    Lbl_Frekans_L2.Text = e.ToString("#,#0.0");
                                    Lbl_Frekans_L3.Text = f.ToString("#,#0.0");
                                }
                                else {
                                    toolVeriAl.Visible = true;
                                    toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                    toolVeriAl.Image = Properties.Resources.close_button;
                                    toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch {
                        }
                        #endregion------------------

                        // Demaraj

                        if (Model == "EM-07") {
                            #region DEMARAJ-----------------------
                            try {
                                // Same single-register request as the serial EM-07 block; only
                                // bytes 3 and 4 of the reply set Demerajdurum.
                                Register.RegisterIslem(register, ChipID, 3, 11, 227, 0, 1);
                                if (stream.CanWrite) {
                                    stream.Write(register, 0, register.Length);
                                }
                                if (stream.CanRead) {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                    byte[] crc2 = BitConverter.GetBytes(crc1);
                                    if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        Demerajdurum = (float)((receive_buffer[3] << 8) | receive_buffer[4]) / 10;
                                    }
                                    else {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                }
                            }
                            catch {
                            }
                            #endregion---------------------------
                            #region Hata ve Uyarı-----------------------
                            try {
                                // As on the serial path, a validated reply stays in receive_buffer
                                // for Hata to use.
                                Register.RegisterIslem(register, ChipID, 3, 23, 112, 0, 21);
                                if (stream.CanWrite) {
                                    stream.Write(register, 0, register.Length);
                                }
                                if (stream.CanRead) {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                    byte[] crc2 = BitConverter.GetBytes(crc1);
                                    if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        Hata();
                                    }
                                    else {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }

                                }
                            }
                            catch {
                            }
                            #endregion-----------------------
                        }
                        #region AKTİF GÜÇ------------------------------------
                        if (Model == "EM-07K") {
                            try {
                                // Same request and multiversiyon scaling as the serial EM-07K
                                // block, written to the same three labels.
                                Register.RegisterIslem(register, ChipID, 3, 15, 202, 0, 3);
                                if (stream.CanWrite) {
                                    stream.Write(register, 0, register.Length);
                                }
                                if (stream.CanRead) {
                                    Thread.Sleep(500);
                                    Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                    int sayi = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                    int crc1 = Register.crc16(receive_buffer, sayi - 2);
                                    byte[] crc2 = BitConverter.GetBytes(crc1);
                                    if (receive_buffer[0] == ChipID && receive_buffer[1] == 3 && receive_buffer[sayi - 2] == crc2[1] && receive_buffer[sayi - 1] == crc2[0]) {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.VerilerAliniyor;
                                        toolVeriAl.Image = Properties.Resources.right_arrow;
                                        toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                        float A, B, C;
                                        if (Baglanti_Ayarlari.multiversiyon == Convert.ToSingle(1)) {
                                            A = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO * ATO * GTO / 1000;
                                            B = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO * ATO * GTO / 1000;
                                            C = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO * ATO * GTO / 1000;
                                        }
                                        else {
                                            A = (float)((receive_buffer[3] << 8) | receive_buffer[4]) * ATO * GTO / 1000;
                                            B = (float)((receive_buffer[5] << 8) | receive_buffer[6]) * ATO * GTO / 1000;
                                            C = (float)((receive_buffer[7] << 8) | receive_buffer[8]) * ATO * GTO / 1000;
                                        }
                                        Lbl_Aktif_L1.Text = (A.ToString());
                                        Lbl_Aktif_L2.Text = (B.ToString());
                                        Lbl_Aktif_L3.Text = (C.ToString());
                                    }
                                    else {
                                        toolVeriAl.Visible = true;
                                        toolVeriAl.Text = Lang.LangTur.HaberlesmeKurulamadi;
                                        toolVeriAl.Image = Properties.Resources.close_button;
                                        toolVeriAl.ForeColor = Color.Red;
                                    }
                                    // This clears the serial port's input buffer, not the TCP
                                    // stream, so bytes left unread on the socket remain there for
                                    // the next Read.
                                    settings.comport.DiscardInBuffer();
                                }
                            }
                            catch {
                            }
                        }
                    }
                    #endregion------------------------
                }
                catch {
                }
                #endregion
            }
            // The status item is hidden at the end of every cycle, including cycles where neither
            // transport branch ran.
            toolVeriAl.Visible = false;
            // Abort is called on the thread object held in baslat as the last step of the cycle,
            // so no later statement in this method is reached after it.
            baslat.Abort();
        }
        #endregion
        #endregion

        #region Bağlantı Fonksiyonu
        /// <summary>
        /// Completes the asynchronous connect started in Ethernet. Any exception from EndConnect,
        /// such as a refused or unreachable host, is dropped here. Ethernet learns the outcome only
        /// by checking settings.client.Connected after its wait.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar) {
            try {
                settings.client.EndConnect(ar);
            }
            catch {

            }
        }
        /// <summary>
        /// Establishes or replaces the TCP connection held in settings.client. When no resolved
        /// address exists, the socket is missing or it is disconnected, a new client is created,
        /// the host name in ETHID is resolved and a connect is started with a bounded wait. When an
        /// existing connection is up but ETHID now resolves to different addresses, the client is
        /// closed.
        /// </summary>
        private void Ethernet() {
            try {
                if ((remoteHost == null || settings.client.Client == null) || !settings.client.Connected) {
                    // A fresh client is created for each attempt because a TcpClient that failed
                    // to connect is not reused here. The InterNetwork family limits it to IPv4.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);

                    // The resolved addresses are kept in remoteHost, and the else branch below
                    // compares against them later.
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());

                    // The timeout from settings is applied to both directions, and ReceiveTimeout
                    // is also set directly on the underlying socket.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    // A size of 0 sets the socket's send and receive buffer sizes to zero.
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;

                    // BeginConnect tries the resolved addresses on the port from settings. The
                    // port goes through Convert.ToInt16, so a value above 32767 throws, and that
                    // exception lands in the catch below.
                    var result = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);

                    // Blocks the caller for up to 15000 ms. success is true when the connect
                    // attempt finished in time, whether it succeeded or failed, so Connected must
                    // also be checked.
                    var success = result.AsyncWaitHandle.WaitOne(15000, true);

                    // Both conditions are needed: a signalled handle with Connected false means
                    // the attempt ended in an error that ConnectCallback swallowed.
                    if (success == true && settings.client.Connected) {
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    }
                    else {
                        // On failure the connection indicator is set to the disconnected state and
                        // the data status item is hidden.
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                        toolVeriAl.Visible = false;
                    }
                }
                else if(!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                {
                    // Reached only while connected. A fresh DNS lookup is compared element by
                    // element and in order with the stored addresses. Any difference, including
                    // the same addresses in a different order, closes the client.
                    settings.client.Close();
                }

            }
            catch {
            }
        }
        #endregion
    }
}
