/*
 * Reads two blocks of readings from a device that answers Modbus-style function 3 requests, over
 * either a serial port or a TCP socket as the saved settings choose, and shows the decoded numbers
 * in the form's text boxes. The Veri Al button runs Guc on a new STA thread and joins it. Guc
 * sends each request, waits, reads the reply into the shared receive_buffer, checks the device ID,
 * function code and CRC, and then hands the buffer to a decoder. Ethernet creates or drops the
 * shared TcpClient held in settings, and a timer keeps the connection status label current through
 * BaglantiKontrol. The worker thread writes to controls directly, which works only because Load
 * turns off cross-thread call checks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using System.Net.Sockets;
using System.Threading;
using System.Net;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    public partial class Guc_Analizi : Form
    {
        /// <summary>
        /// Decodes the reply to the second request, which is already in receive_buffer, into
        /// fifteen groups numbered 16 to 30. Each group is 10 bytes: three signed 16-bit big-endian
        /// values scaled by 1/100, then one unsigned 32-bit big-endian value divided by 60. The
        /// groups start at index 3, after the ID, function and byte-count header, and run through
        /// index 152, so the reply must hold 150 data bytes. Guc calls this method only after the
        /// header and CRC checks have passed.
        /// </summary>
        private void Guc_Al_16_30()
        {
            float L1_16 = 0, L2_16 = 0, L3_16 = 0, L1_17 = 0, L2_17 = 0, L3_17 = 0, L1_18 = 0, L2_18 = 0, L3_18 = 0, L1_19 = 0, L2_19 = 0, L3_19 = 0, L1_20 = 0, L2_20 = 0, L3_20 = 0,
            L1_21 = 0, L2_21 = 0, L3_21 = 0, L1_22 = 0, L2_22 = 0, L3_22 = 0, L1_23 = 0, L2_23 = 0, L3_23 = 0, L1_24 = 0, L2_24 = 0, L3_24 = 0, L1_25 = 0, L2_25 = 0, L3_25 = 0,
            L1_26 = 0, L2_26 = 0, L3_26 = 0, L1_27 = 0, L2_27 = 0, L3_27 = 0, L1_28 = 0, L2_28 = 0, L3_28 = 0, L1_29 = 0, L2_29 = 0, L3_29 = 0, L1_30 = 0, L2_30 = 0, L3_30 = 0;

            uint zaman_16 = 0, zaman_17 = 0, zaman_18 = 0, zaman_19 = 0, zaman_20 = 0, zaman_21 = 0, zaman_22 = 0, zaman_23 = 0, zaman_24 = 0, zaman_25 = 0, zaman_26 = 0, zaman_27 = 0, zaman_28 = 0, zaman_29 = 0, zaman_30 = 0;

            // Two bytes are joined high byte first, and values above 32767 have 65536 subtracted
            // so that they read as two's complement. For example, bytes 0xFF 0x38 give 65336,
            // which becomes -200 and then -2. Bytes 0x04 0xD2 give 1234, which becomes 12.34.
            L1_16 = (float)((((receive_buffer[3] << 8 | receive_buffer[4]) <= 32767) ? (receive_buffer[3] << 8 | receive_buffer[4]) : ((receive_buffer[3] << 8 | receive_buffer[4]) - 65536)) / 100f);
            L2_16 = (float)((((receive_buffer[5] << 8 | receive_buffer[6]) <= 32767) ? (receive_buffer[5] << 8 | receive_buffer[6]) : ((receive_buffer[5] << 8 | receive_buffer[6]) - 65536)) / 100f);
            L3_16 = (float)((((receive_buffer[7] << 8 | receive_buffer[8]) <= 32767) ? (receive_buffer[7] << 8 | receive_buffer[8]) : ((receive_buffer[7] << 8 | receive_buffer[8]) - 65536)) / 100f);
            // The four bytes are joined high byte first and cast to uint, so a top byte of 0x80 or
            // more still gives a large positive value. The result is then divided by 60 as an
            // integer, which truncates. For example, 00 00 0E 10 is 3600 and gives 60, while 3599
            // gives 59.
            zaman_16 = (uint)(receive_buffer[9] << 24 | receive_buffer[10] << 16 | receive_buffer[11] << 8 | receive_buffer[12]) / 60;

            // Each later group starts 10 bytes after the previous one: three 2-byte values and one
            // 4-byte value.
            L1_17 = (float)((((receive_buffer[13] << 8 | receive_buffer[14]) <= 32767) ? (receive_buffer[13] << 8 | receive_buffer[14]) : ((receive_buffer[13] << 8 | receive_buffer[14]) - 65536)) / 100f);
            L2_17 = (float)((((receive_buffer[15] << 8 | receive_buffer[16]) <= 32767) ? (receive_buffer[15] << 8 | receive_buffer[16]) : ((receive_buffer[15] << 8 | receive_buffer[16]) - 65536)) / 100f);
            L3_17 = (float)((((receive_buffer[17] << 8 | receive_buffer[18]) <= 32767) ? (receive_buffer[17] << 8 | receive_buffer[18]) : ((receive_buffer[17] << 8 | receive_buffer[18]) - 65536)) / 100f);
            zaman_17 = (uint)(receive_buffer[19] << 24 | receive_buffer[20] << 16 | receive_buffer[21] << 8 | receive_buffer[22]) / 60;

            L1_18 = (float)((((receive_buffer[23] << 8 | receive_buffer[24]) <= 32767) ? (receive_buffer[23] << 8 | receive_buffer[24]) : ((receive_buffer[23] << 8 | receive_buffer[24]) - 65536)) / 100f);
            L2_18 = (float)((((receive_buffer[25] << 8 | receive_buffer[26]) <= 32767) ? (receive_buffer[25] << 8 | receive_buffer[26]) : ((receive_buffer[25] << 8 | receive_buffer[26]) - 65536)) / 100f);
            L3_18 = (float)((((receive_buffer[27] << 8 | receive_buffer[28]) <= 32767) ? (receive_buffer[27] << 8 | receive_buffer[28]) : ((receive_buffer[27] << 8 | receive_buffer[28]) - 65536)) / 100f);
            zaman_18 = (uint)(receive_buffer[29] << 24 | receive_buffer[30] << 16 | receive_buffer[31] << 8 | receive_buffer[32]) / 60;

            L1_19 = (float)((((receive_buffer[33] << 8 | receive_buffer[34]) <= 32767) ? (receive_buffer[33] << 8 | receive_buffer[34]) : ((receive_buffer[33] << 8 | receive_buffer[34]) - 65536)) / 100f);
            L2_19 = (float)((((receive_buffer[35] << 8 | receive_buffer[36]) <= 32767) ? (receive_buffer[35] << 8 | receive_buffer[36]) : ((receive_buffer[35] << 8 | receive_buffer[36]) - 65536)) / 100f);
            L3_19 = (float)((((receive_buffer[37] << 8 | receive_buffer[38]) <= 32767) ? (receive_buffer[37] << 8 | receive_buffer[38]) : ((receive_buffer[37] << 8 | receive_buffer[38]) - 65536)) / 100f);
            zaman_19 = (uint)(receive_buffer[39] << 24 | receive_buffer[40] << 16 | receive_buffer[41] << 8 | receive_buffer[42]) / 60;

            L1_20 = (float)((((receive_buffer[43] << 8 | receive_buffer[44]) <= 32767) ? (receive_buffer[43] << 8 | receive_buffer[44]) : ((receive_buffer[43] << 8 | receive_buffer[44]) - 65536)) / 100f);
            L2_20 = (float)((((receive_buffer[45] << 8 | receive_buffer[46]) <= 32767) ? (receive_buffer[45] << 8 | receive_buffer[46]) : ((receive_buffer[45] << 8 | receive_buffer[46]) - 65536)) / 100f);
            L3_20 = (float)((((receive_buffer[47] << 8 | receive_buffer[48]) <= 32767) ? (receive_buffer[47] << 8 | receive_buffer[48]) : ((receive_buffer[47] << 8 | receive_buffer[48]) - 65536)) / 100f);
            zaman_20 = (uint)(receive_buffer[49] << 24 | receive_buffer[50] << 16 | receive_buffer[51] << 8 | receive_buffer[52]) / 60;

            L1_21 = (float)((((receive_buffer[53] << 8 | receive_buffer[54]) <= 32767) ? (receive_buffer[53] << 8 | receive_buffer[54]) : ((receive_buffer[53] << 8 | receive_buffer[54]) - 65536)) / 100f);
            L2_21 = (float)((((receive_buffer[55] << 8 | receive_buffer[56]) <= 32767) ? (receive_buffer[55] << 8 | receive_buffer[56]) : ((receive_buffer[55] << 8 | receive_buffer[56]) - 65536)) / 100f);
            L3_21 = (float)((((receive_buffer[57] << 8 | receive_buffer[58]) <= 32767) ? (receive_buffer[57] << 8 | receive_buffer[58]) : ((receive_buffer[57] << 8 | receive_buffer[58]) - 65536)) / 100f);
            zaman_21 = (uint)(receive_buffer[59] << 24 | receive_buffer[60] << 16 | receive_buffer[61] << 8 | receive_buffer[62]) / 60;

            L1_22 = (float)((((receive_buffer[63] << 8 | receive_buffer[64]) <= 32767) ? (receive_buffer[63] << 8 | receive_buffer[64]) : ((receive_buffer[63] << 8 | receive_buffer[64]) - 65536)) / 100f);
            L2_22 = (float)((((receive_buffer[65] << 8 | receive_buffer[66]) <= 32767) ? (receive_buffer[65] << 8 | receive_buffer[66]) : ((receive_buffer[65] << 8 | receive_buffer[66]) - 65536)) / 100f);
            L3_22 = (float)((((receive_buffer[67] << 8 | receive_buffer[68]) <= 32767) ? (receive_buffer[67] << 8 | receive_buffer[68]) : ((receive_buffer[67] << 8 | receive_buffer[68]) - 65536)) / 100f);
            zaman_22 = (uint)(receive_buffer[69] << 24 | receive_buffer[70] << 16 | receive_buffer[71] << 8 | receive_buffer[72]) / 60;

            L1_23 = (float)((((receive_buffer[73] << 8 | receive_buffer[74]) <= 32767) ? (receive_buffer[73] << 8 | receive_buffer[74]) : ((receive_buffer[73] << 8 | receive_buffer[74]) - 65536)) / 100f);
            L2_23 = (float)((((receive_buffer[75] << 8 | receive_buffer[76]) <= 32767) ? (receive_buffer[75] << 8 | receive_buffer[76]) : ((receive_buffer[75] << 8 | receive_buffer[76]) - 65536)) / 100f);
            L3_23 = (float)((((receive_buffer[77] << 8 | receive_buffer[78]) <= 32767) ? (receive_buffer[77] << 8 | receive_buffer[78]) : ((receive_buffer[77] << 8 | receive_buffer[78]) - 65536)) / 100f);
            zaman_23 = (uint)(receive_buffer[79] << 24 | receive_buffer[80] << 16 | receive_buffer[81] << 8 | receive_buffer[82]) / 60;

            L1_24 = (float)((((receive_buffer[83] << 8 | receive_buffer[84]) <= 32767) ? (receive_buffer[83] << 8 | receive_buffer[84]) : ((receive_buffer[83] << 8 | receive_buffer[84]) - 65536)) / 100f);
            L2_24 = (float)((((receive_buffer[85] << 8 | receive_buffer[86]) <= 32767) ? (receive_buffer[85] << 8 | receive_buffer[86]) : ((receive_buffer[85] << 8 | receive_buffer[86]) - 65536)) / 100f);
            L3_24 = (float)((((receive_buffer[87] << 8 | receive_buffer[88]) <= 32767) ? (receive_buffer[87] << 8 | receive_buffer[88]) : ((receive_buffer[87] << 8 | receive_buffer[88]) - 65536)) / 100f);
            zaman_24 = (uint)(receive_buffer[89] << 24 | receive_buffer[90] << 16 | receive_buffer[91] << 8 | receive_buffer[92]) / 60;

            L1_25 = (float)((((receive_buffer[93] << 8 | receive_buffer[94]) <= 32767) ? (receive_buffer[93] << 8 | receive_buffer[94]) : ((receive_buffer[93] << 8 | receive_buffer[94]) - 65536)) / 100f);
            L2_25 = (float)((((receive_buffer[95] << 8 | receive_buffer[96]) <= 32767) ? (receive_buffer[95] << 8 | receive_buffer[96]) : ((receive_buffer[95] << 8 | receive_buffer[96]) - 65536)) / 100f);
            L3_25 = (float)((((receive_buffer[97] << 8 | receive_buffer[98]) <= 32767) ? (receive_buffer[97] << 8 | receive_buffer[98]) : ((receive_buffer[97] << 8 | receive_buffer[98]) - 65536)) / 100f);
            zaman_25 = (uint)(receive_buffer[99] << 24 | receive_buffer[100] << 16 | receive_buffer[101] << 8 | receive_buffer[102]) / 60;

            L1_26 = (float)((((receive_buffer[103] << 8 | receive_buffer[104]) <= 32767) ? (receive_buffer[103] << 8 | receive_buffer[104]) : ((receive_buffer[103] << 8 | receive_buffer[104]) - 65536)) / 100f);
            L2_26 = (float)((((receive_buffer[105] << 8 | receive_buffer[106]) <= 32767) ? (receive_buffer[105] << 8 | receive_buffer[106]) : ((receive_buffer[105] << 8 | receive_buffer[106]) - 65536)) / 100f);
            L3_26 = (float)((((receive_buffer[107] << 8 | receive_buffer[108]) <= 32767) ? (receive_buffer[107] << 8 | receive_buffer[108]) : ((receive_buffer[107] << 8 | receive_buffer[108]) - 65536)) / 100f);
            zaman_26 = (uint)(receive_buffer[109] << 24 | receive_buffer[110] << 16 | receive_buffer[111] << 8 | receive_buffer[112]) / 60;

            L1_27 = (float)((((receive_buffer[113] << 8 | receive_buffer[114]) <= 32767) ? (receive_buffer[113] << 8 | receive_buffer[114]) : ((receive_buffer[113] << 8 | receive_buffer[114]) - 65536)) / 100f);
            L2_27 = (float)((((receive_buffer[115] << 8 | receive_buffer[116]) <= 32767) ? (receive_buffer[115] << 8 | receive_buffer[116]) : ((receive_buffer[115] << 8 | receive_buffer[116]) - 65536)) / 100f);
            L3_27 = (float)((((receive_buffer[117] << 8 | receive_buffer[118]) <= 32767) ? (receive_buffer[117] << 8 | receive_buffer[118]) : ((receive_buffer[117] << 8 | receive_buffer[118]) - 65536)) / 100f);
            zaman_27 = (uint)(receive_buffer[119] << 24 | receive_buffer[120] << 16 | receive_buffer[121] << 8 | receive_buffer[122]) / 60;

            L1_28 = (float)((((receive_buffer[123] << 8 | receive_buffer[124]) <= 32767) ? (receive_buffer[123] << 8 | receive_buffer[124]) : ((receive_buffer[123] << 8 | receive_buffer[124]) - 65536)) / 100f);
            L2_28 = (float)((((receive_buffer[125] << 8 | receive_buffer[126]) <= 32767) ? (receive_buffer[125] << 8 | receive_buffer[126]) : ((receive_buffer[125] << 8 | receive_buffer[126]) - 65536)) / 100f);
            L3_28 = (float)((((receive_buffer[127] << 8 | receive_buffer[128]) <= 32767) ? (receive_buffer[127] << 8 | receive_buffer[128]) : ((receive_buffer[127] << 8 | receive_buffer[128]) - 65536)) / 100f);
            zaman_28 = (uint)(receive_buffer[129] << 24 | receive_buffer[130] << 16 | receive_buffer[131] << 8 | receive_buffer[132]) / 60;

            L1_29 = (float)((((receive_buffer[133] << 8 | receive_buffer[134]) <= 32767) ? (receive_buffer[133] << 8 | receive_buffer[134]) : ((receive_buffer[133] << 8 | receive_buffer[134]) - 65536)) / 100f);
            L2_29 = (float)((((receive_buffer[135] << 8 | receive_buffer[136]) <= 32767) ? (receive_buffer[135] << 8 | receive_buffer[136]) : ((receive_buffer[135] << 8 | receive_buffer[136]) - 65536)) / 100f);
            L3_29 = (float)((((receive_buffer[137] << 8 | receive_buffer[138]) <= 32767) ? (receive_buffer[137] << 8 | receive_buffer[138]) : ((receive_buffer[137] << 8 | receive_buffer[138]) - 65536)) / 100f);
            zaman_29 = (uint)(receive_buffer[139] << 24 | receive_buffer[140] << 16 | receive_buffer[141] << 8 | receive_buffer[142]) / 60;

            // The last group reads bytes 143 to 152, the end of the 150-byte data area. In the
            // reply, the two CRC bytes follow at indices 153 and 154.
            L1_30 = (float)((((receive_buffer[143] << 8 | receive_buffer[144]) <= 32767) ? (receive_buffer[143] << 8 | receive_buffer[144]) : ((receive_buffer[143] << 8 | receive_buffer[144]) - 65536)) / 100f);
            L2_30 = (float)((((receive_buffer[145] << 8 | receive_buffer[146]) <= 32767) ? (receive_buffer[145] << 8 | receive_buffer[146]) : ((receive_buffer[145] << 8 | receive_buffer[146]) - 65536)) / 100f);
            L3_30 = (float)((((receive_buffer[147] << 8 | receive_buffer[148]) <= 32767) ? (receive_buffer[147] << 8 | receive_buffer[148]) : ((receive_buffer[147] << 8 | receive_buffer[148]) - 65536)) / 100f);
            zaman_30 = (uint)(receive_buffer[149] << 24 | receive_buffer[150] << 16 | receive_buffer[151] << 8 | receive_buffer[152]) / 60;

            // Convert.ToString formats floats with the current culture, so the decimal separator
            // shown depends on the machine's regional settings.
            txtGuc_L1_16.Text = Convert.ToString(L1_16);
            txtGuc_L2_16.Text = Convert.ToString(L2_16);
            txtGuc_L3_16.Text = Convert.ToString(L3_16);
            txtGuc_zaman_16.Text = Convert.ToString(zaman_16);

            txtGuc_L1_17.Text = Convert.ToString(L1_17);
            txtGuc_L2_17.Text = Convert.ToString(L2_17);
            txtGuc_L3_17.Text = Convert.ToString(L3_17);
            txtGuc_zaman_17.Text = Convert.ToString(zaman_17);

            txtGuc_L1_18.Text = Convert.ToString(L1_18);
            txtGuc_L2_18.Text = Convert.ToString(L2_18);
            txtGuc_L3_18.Text = Convert.ToString(L3_18);
            txtGuc_zaman_18.Text = Convert.ToString(zaman_18);

            txtGuc_L1_19.Text = Convert.ToString(L1_19);
            txtGuc_L2_19.Text = Convert.ToString(L2_19);
            txtGuc_L3_19.Text = Convert.ToString(L3_19);
            txtGuc_zaman_19.Text = Convert.ToString(zaman_19);

            txtGuc_L1_20.Text = Convert.ToString(L1_20);
            txtGuc_L2_20.Text = Convert.ToString(L2_20);
            txtGuc_L3_20.Text = Convert.ToString(L3_20);
            txtGuc_zaman_20.Text = Convert.ToString(zaman_20);

            txtGuc_L1_21.Text = Convert.ToString(L1_21);
            txtGuc_L2_21.Text = Convert.ToString(L2_21);
            txtGuc_L3_21.Text = Convert.ToString(L3_21);
            txtGuc_zaman_21.Text = Convert.ToString(zaman_21);

            txtGuc_L1_22.Text = Convert.ToString(L1_22);
            txtGuc_L2_22.Text = Convert.ToString(L2_22);
            txtGuc_L3_22.Text = Convert.ToString(L3_22);
            txtGuc_zaman_22.Text = Convert.ToString(zaman_22);

            txtGuc_L1_23.Text = Convert.ToString(L1_23);
            txtGuc_L2_23.Text = Convert.ToString(L2_23);
            txtGuc_L3_23.Text = Convert.ToString(L3_23);
            txtGuc_zaman_23.Text = Convert.ToString(zaman_23);

            txtGuc_L1_24.Text = Convert.ToString(L1_24);
            txtGuc_L2_24.Text = Convert.ToString(L2_24);
            txtGuc_L3_24.Text = Convert.ToString(L3_24);
            txtGuc_zaman_24.Text = Convert.ToString(zaman_24);

            txtGuc_L1_25.Text = Convert.ToString(L1_25);
            txtGuc_L2_25.Text = Convert.ToString(L2_25);
            txtGuc_L3_25.Text = Convert.ToString(L3_25);
            txtGuc_zaman_25.Text = Convert.ToString(zaman_25);

            txtGuc_L1_26.Text = Convert.ToString(L1_26);
            txtGuc_L2_26.Text = Convert.ToString(L2_26);
            txtGuc_L3_26.Text = Convert.ToString(L3_26);
            txtGuc_zaman_26.Text = Convert.ToString(zaman_26);

            txtGuc_L1_27.Text = Convert.ToString(L1_27);
            txtGuc_L2_27.Text = Convert.ToString(L2_27);
            txtGuc_L3_27.Text = Convert.ToString(L3_27);
            txtGuc_zaman_27.Text = Convert.ToString(zaman_27);

            txtGuc_L1_28.Text = Convert.ToString(L1_28);
            txtGuc_L2_28.Text = Convert.ToString(L2_28);
            txtGuc_L3_28.Text = Convert.ToString(L3_28);
            txtGuc_zaman_28.Text = Convert.ToString(zaman_28);

            txtGuc_L1_29.Text = Convert.ToString(L1_29);
            txtGuc_L2_29.Text = Convert.ToString(L2_29);
            txtGuc_L3_29.Text = Convert.ToString(L3_29);
            txtGuc_zaman_29.Text = Convert.ToString(zaman_29);

            txtGuc_L1_30.Text = Convert.ToString(L1_30);
            txtGuc_L2_30.Text = Convert.ToString(L2_30);
            txtGuc_L3_30.Text = Convert.ToString(L3_30);
            txtGuc_zaman_30.Text = Convert.ToString(zaman_30);
        }

        /// <summary>
        /// Worker routine started by btnVeriAl_Click. It picks serial when both IP and port are
        /// unset, and TCP when both are set. For each transport it makes two requests: the first
        /// reply is decoded by GucAl_1_15 and the second by Guc_Al_16_30. When only one of IP or
        /// port is set, neither branch runs and the method just hides the status label and ends.
        /// </summary>
        private void Guc()
        {
            // The label is shown for the whole exchange and hidden again at the end of the method.
            toolVeriAl.Visible = true;
            // RegisterIslem fills this 8-byte frame before every send, so each request reuses the
            // same array.
            byte[] msg = new byte[8];
            // Zeroing the header bytes stops a stale ID and function code from an earlier reply
            // from passing the header check. On the serial path, Array.Clear only clears up to the
            // previous global_length, which may be 0.
            receive_buffer[0] = 0; receive_buffer[1] = 0;
            byte ModbusID = Convert.ToByte(settings.ModbusID);
            string ETHIP = settings.ETHID.ToString();
            // Convert.ToInt16 throws for port values above 32767, and no catch surrounds this
            // line.
            int PORT = Convert.ToInt16(settings.ETHPORT);
            int ETHTimeout = Convert.ToInt32(settings.ETHTimeout);
            // The non-short-circuit & evaluates both comparisons; the result is the same as with
            // &&.
            if (ETHIP == "" & PORT == 0)
            {
                try
                {
                    // The port is configured and opened only if it is closed, so an open port
                    // keeps its current settings. If Open throws, the outer catch skips both
                    // requests.
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        settings.comport.Open();
                    }

                    // Each request has its own try, so a failure in the first still lets the
                    // second run.
                    try
                    {
                        Register.RegisterIslem(msg, ModbusID, 3, 15, 160, 0, 75);
                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(msg, 0, msg.Length);
                            // The reply is not read until it completes; BytesToRead counts
                            // whatever arrived within these 500 ms. A device that answers more
                            // slowly gives a short reply that fails the CRC comparison.
                            System.Threading.Thread.Sleep(500);
                            // Clears only the bytes the previous read filled, because
                            // global_length still holds that earlier count at this point.
                            Array.Clear(receive_buffer, 0, global_length);
                            // global_length is shared state. It holds the length of the last
                            // serial reply and decides how much the next Array.Clear wipes.
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            // At most receive_buffer's length is read; later bytes wait for the
                            // next read.
                            settings.comport.Read(receive_buffer, 0, global_length);

                            // The CRC is computed over every byte except the last two, which carry
                            // the received CRC.
                            int CRCiki = Register.crc16(receive_buffer, global_length - 2);
                            // BitConverter lays out the int in machine byte order. The check below
                            // requires the second-to-last received byte to equal byte 1 of that
                            // layout and the last byte to equal byte 0.
                            byte[] cevirici = BitConverter.GetBytes(CRCiki);
                            // A reply is accepted only when it comes from the configured device
                            // ID, echoes function 3, and carries a matching CRC. Only then is the
                            // buffer decoded.
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == cevirici[1] && receive_buffer[global_length - 1] == cevirici[0])
                            {
                                toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow; toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                // GucAl_1_15 reads the same receive_buffer, so it must run before
                                // the next request overwrites it.
                                GucAl_1_15();
                            }
                            else
                            {
                                // On a mismatch the labels are not touched, so the values from the
                                // previous successful read stay on screen.
                                toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button; toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }

                    // The second request uses a different frame; its validated reply feeds
                    // Guc_Al_16_30.
                    try
                    {
                        Register.RegisterIslem(msg, ModbusID, 3, 15, 235, 0, 75);
                        if (settings.comport.IsOpen == true)
                        {
                            settings.comport.Write(msg, 0, msg.Length);
                            System.Threading.Thread.Sleep(500);
                            Array.Clear(receive_buffer, 0, global_length);
                            global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                            settings.comport.Read(receive_buffer, 0, global_length);

                            int CRCiki = Register.crc16(receive_buffer, global_length - 2);
                            byte[] cevirici = BitConverter.GetBytes(CRCiki);
                            if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == cevirici[1] && receive_buffer[global_length - 1] == cevirici[0])
                            {
                                toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow; toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                Guc_Al_16_30();
                            }
                            else
                            {
                                toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button; toolVeriAl.ForeColor = Color.Red;
                            }
                        }
                    }
                    catch { }
                }
                catch { }
            }
            else if (ETHIP != "" & PORT != 0)
            {
                // The TCP path sends the same frame as the serial path, unchanged, and checks the
                // reply by the same ID, function and CRC rules.
                try
                {
                    // Ethernet may build a new TcpClient in settings, so the Connected check below
                    // reads the client it left behind.
                    if (settings.client.Connected == false)
                    {
                        Ethernet();
                    }

                    // If connecting failed, nothing is sent and the method goes on to hide the
                    // label and end.
                    if (settings.client.Connected == true)
                    {
                        // stream is a field, so the stream it holds is the one from the most
                        // recent call.
                        stream = settings.client.GetStream();
                        System.Threading.Thread.Sleep(500);
                        // With a read timeout, a device that never answers makes Read throw after
                        // ETHTimeout milliseconds. The catch for that request swallows the
                        // exception.
                        stream.ReadTimeout = ETHTimeout;

                        try
                        {
                            Register.RegisterIslem(msg, ModbusID, 3, 15, 160, 0, 75);

                            // If the stream cannot write, nothing is sent, but the read below
                            // still waits for data.
                            if (stream.CanWrite == true)
                            {
                                stream.Write(msg, 0, msg.Length);
                            }

                            if (stream.CanRead == true)
                            {
                                System.Threading.Thread.Sleep(500);
                                // The whole buffer is cleared here, unlike the serial path,
                                // because the read length is unknown until Read returns.
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // A single Read returns whatever has arrived, up to the buffer
                                // length. If the reply comes in several segments, only the first
                                // part is checked and it fails the CRC comparison.
                                int señal = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                // señal is the number of bytes actually read, so the CRC covers
                                // all of them except the last two.
                                int CRCiki = Register.crc16(receive_buffer, señal - 2);
                                byte[] cevirici = BitConverter.GetBytes(CRCiki);

                                // The same acceptance rule as the serial path: device ID, function
                                // 3 and CRC bytes in the BitConverter order described above.
                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[señal - 2] == cevirici[1] && receive_buffer[señal - 1] == cevirici[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow; toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    GucAl_1_15();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button; toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                        // The second TCP request runs even when the first failed or threw.
                        try
                        {
                            // This is the same frame as the second serial request; its reply is
                            // decoded into groups 16 to 30.
                            Register.RegisterIslem(msg, ModbusID, 3, 15, 235, 0, 75);

                            if (stream.CanWrite == true)
                            {
                                stream.Write(msg, 0, msg.Length);
                            }

                            if (stream.CanRead == true)
                            {
                                System.Threading.Thread.Sleep(500);
                                Array.Clear(receive_buffer, 0, receive_buffer.Length);
                                // Reads into the buffer cleared just above. The count replaces
                                // señal from the first request, which belonged to a separate try
                                // block.
                                int señal = stream.Read(receive_buffer, 0, receive_buffer.Length);

                                int CRCiki = Register.crc16(receive_buffer, señal - 2);
                                byte[] cevirici = BitConverter.GetBytes(CRCiki);

                                if (receive_buffer[0] == ModbusID && receive_buffer[1] == 3 && receive_buffer[señal - 2] == cevirici[1] && receive_buffer[señal - 1] == cevirici[0])
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.VerilerAliniyor; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.right_arrow; toolVeriAl.ForeColor = Color.DarkOliveGreen;
                                    Guc_Al_16_30();
                                }
                                else
                                {
                                    toolVeriAl.Visible = true; toolVeriAl.Text = LangTur.HaberlesmeKurulamadi; toolVeriAl.Image = EnerjiTakipSistemi.Properties.Resources.close_button; toolVeriAl.ForeColor = Color.Red;
                                }
                            }
                        }
                        catch { }
                    }
                }
                catch { }
            }
            // Hidden whatever the outcome; BaglantiKontrol can also hide it on later timer ticks.
            toolVeriAl.Visible = false;
            // baslat is the thread running this method, because btnVeriAl_Click started Guc on it,
            // so this call ends the worker itself. That lets the Join in the click handler return.
            baslat.Abort();
        }

        /// <summary>
        /// Opens a new TCP connection when there is none. It closes the existing client when the
        /// configured host now resolves to different addresses, so that a later call can reconnect
        /// to the new host.
        /// </summary>
        private void Ethernet()
        {
            try
            {
                // Reconnects when no host has been resolved yet, when there is no socket, or when
                // the socket is not connected. A connected client keeps its socket unless the
                // address check below closes it.
                if ((remoteHost == null || settings.client.Client == null || settings.client.Connected == false))
                {
                    // The old client in settings is replaced, not reused; IPv4 is forced through
                    // AddressFamily.InterNetwork.
                    settings.client = new TcpClient(AddressFamily.InterNetwork);
                    // remoteHost keeps the resolved addresses so that the else-if branch can later
                    // detect a change in the configured host.
                    remoteHost = Dns.GetHostAddresses(settings.ETHID.ToString());
                    // The same ETHTimeout value, in milliseconds, is applied to the client and to
                    // its socket for both sending and receiving.
                    settings.client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.SendTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.Client.ReceiveTimeout = Convert.ToInt32(settings.ETHTimeout);
                    settings.client.ReceiveBufferSize = 0;
                    settings.client.SendBufferSize = 0;

                    // The port goes through Convert.ToInt16, so a port above 32767 throws here and
                    // the catch leaves the client unconnected. The client itself is passed as the
                    // async state.
                    IAsyncResult arash = settings.client.BeginConnect(remoteHost, Convert.ToInt16(settings.ETHPORT.ToString()), new AsyncCallback(ConnectCallback), settings.client);

                    // Blocks for up to 15 seconds; success is false if the connect attempt has not
                    // completed by then.
                    bool success = arash.AsyncWaitHandle.WaitOne(15000, true); //15 sn beklet

                    // Both conditions are checked, because the wait handle also signals when a
                    // connect attempt completes without connecting.
                    if (success == true && settings.client.Connected)
                        ClBaglantiDurum.BaglantiVar(toolBaglanti);
                    else
                        ClBaglantiDurum.BaglantiYok(toolBaglanti);
                }
                else if (!remoteHost.SequenceEqual(Dns.GetHostAddresses(settings.ETHID.ToString())))
                    settings.client.Close();
            }
            catch { }
        }

        /// <summary>
        /// Completion callback for BeginConnect. EndConnect finishes the attempt, and its exception
        /// on failure is swallowed, so failure is seen only through Connected.
        /// </summary>
        private void ConnectCallback(IAsyncResult ar)
        {
            try
            {
                settings.client.EndConnect(ar);
            }
            catch { }
        }

        /// <summary>
        /// Runs Guc on its own STA thread but then waits for it, so the UI thread is blocked for
        /// the whole exchange. That is at least 1 s on serial (two 500 ms sleeps) and at least 1.5
        /// s on TCP (three), plus I/O time.
        /// </summary>
        private void btnVeriAl_Click(object sender, EventArgs e)
        {
            baslat = new Thread(Guc);
            baslat.SetApartmentState(ApartmentState.STA);
            baslat.Start();
            // Join returns once Guc has aborted its own thread at the end.
            baslat.Join();
        }

        private void btnVeriSil_Click(object sender, EventArgs e)
        {
            VerileriSil();
            VerileriSil2();
        }

        /// <summary>
        /// Runs once when the form loads, before any timer tick or button press.
        /// </summary>
        private void Guc_Analizi_Load(object sender, EventArgs e)
        {
            // Turning off cross-thread checks is what lets Guc, running on the worker thread, set
            // text boxes and the status label without an exception.
            Control.CheckForIllegalCrossThreadCalls = false;
            // For the user named demo, the whole group is disabled, including its buttons, so no
            // reads can start.
            if (KullaniciAdi == "demo")
            { grpGucAnalizi.Enabled = false; }
            // Starts the periodic connection check done by BaglantiKontrol.
            tmrkontrol.Enabled = true;
            DiliCevir();
        }

        /// <summary>
        /// Picks the resource culture and then loads the translated captions; the culture has to be
        /// set before the strings are read.
        /// </summary>
        private void DiliCevir()
        {
            // For any other dil value, LangTur.Culture is left as it was, so resource lookups use
            // its current setting.
            if (global::EnerjiTakipSistemi.Properties.Settings.Default.dil == "İngilizce")
                LangTur.Culture = new System.Globalization.CultureInfo("en-US");

            lbl_zaman.Text = LangTur.Zaman;
            lbl_zaman1.Text = LangTur.Zaman;
            btnVeriAl.Text = LangTur.VerileriAl;
            btnVeriSil.Text = LangTur.VerileriSil;
            this.Text = LangTur.GucAnalizi;

        }

        /// <summary>
        /// Updates the connection status label from the current serial or TCP state; it is called
        /// on every timer tick. When only one of IP or port is set, neither branch runs and the
        /// label keeps its last state.
        /// </summary>
        private void BaglantiKontrol()
        {
            try
            {
                string ETHIP = settings.ETHID.ToString();
                int PORT = settings.ETHPORT;
                int Timeout = settings.ETHTimeout;

                if (ETHIP == "" & PORT == 0)
                {
                    // A null comport leaves the label unchanged on the serial path.
                    if (settings.comport != null)
                    {
                        if (settings.comport.IsOpen == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti); toolVeriAl.Visible = false;
                        }
                        else if (settings.comport.IsOpen == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                }
                // This is a separate if, not an else, but the two conditions exclude each other,
                // so at most one branch runs.
                if (ETHIP != "" & PORT != 0)
                {
                    // A missing socket or a disconnected client shows no connection and hides the
                    // data label.
                    if (settings.client != null || settings.client.Client != null)
                    {
                        if (settings.client.Client == null || settings.client.Connected == false)
                        {
                            ClBaglantiDurum.BaglantiYok(toolBaglanti); toolVeriAl.Visible = false;
                        }
                        else if (settings.client.Connected == true)
                        {
                            ClBaglantiDurum.BaglantiVar(toolBaglanti);
                        }
                    }
                    else
                    {
                        ClBaglantiDurum.BaglantiYok(toolBaglanti); toolVeriAl.Visible = false;
                    }
                }
            }
            catch
            {
                // Any exception during the check is reported as no connection, with the data label
                // hidden.
                ClBaglantiDurum.BaglantiYok(toolBaglanti); toolVeriAl.Visible = false;
            }

        }

        /// <summary>
        /// Runs on the timer enabled in Load; the interval is set outside this class.
        /// </summary>
        private void tmrkontrol_Tick(object sender, EventArgs e)
        {
            BaglantiKontrol();
        }

        /// <summary>
        /// Disposes the designer-created components when called with disposing true, then lets the
        /// base Form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
