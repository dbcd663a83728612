using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    public partial class Guc_Analizi : Form
    {
        public int global_length;
        /// <summary>
        /// Holds the last reply. Both requests of Guc read into it, so GucAl_1_15 and Guc_Al_16_30
        /// each decode it before the next request is sent. global_length is the byte count of the
        /// last serial reply.
        /// </summary>
        byte[] receive_buffer = new byte[255];
        /// <summary>
        /// The field has the same name as its type. Inside this class, instance member access
        /// through the name goes to the field, and static member access goes to the type.
        /// </summary>
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        ClRegister Register = new ClRegister();
        NetworkStream stream;
        /// <summary>
        /// This is read once when the form is created. A later change to
        /// Kullanici_Giris.KullaniciAdi is not seen by this field.
        /// </summary>
        string KullaniciAdi = Kullanici_Giris.KullaniciAdi;
        Thread baslat;
        IPAddress[] remoteHost;
        /// <summary>
        /// comport and client live in the shared settings object, not in this form. Their open or
        /// connected state outlives the form.
        /// </summary>
        Settings settings = Settings.Default;

        public Guc_Analizi()
        {
            // The txtGuc boxes that GucAl_1_15, VerileriSil and VerileriSil2 write are created
            // here, so none of those methods may run before this call. Field initializers such as
            // settings and KullaniciAdi have already run by this point.
            InitializeComponent();
        }

        /// <summary>
        /// Reads records 1 to 15 from the reply to the first request, with the same layout and the
        /// same byte indexes as Guc_Al_16_30: record n starts at index 3 + (n - 1) * 10 and holds
        /// L1, L2 and L3 as signed big-endian 16-bit words divided by 100, then the time as a
        /// big-endian 32-bit count of seconds divided by 60.
        /// </summary>
        private void GucAl_1_15()
        {
            float L1_1 = 0, L2_1 = 0, L3_1 = 0, L1_2 = 0, L2_2 = 0, L3_2 = 0, L1_3 = 0, L2_3 = 0, L3_3 = 0, L1_4 = 0, L2_4 = 0, L3_4 = 0, L1_5 = 0, L2_5 = 0, L3_5 = 0,
            L1_6 = 0, L2_6 = 0, L3_6 = 0, L1_7 = 0, L2_7 = 0, L3_7 = 0, L1_8 = 0, L2_8 = 0, L3_8 = 0, L1_9 = 0, L2_9 = 0, L3_9 = 0, L1_10 = 0, L2_10 = 0, L3_10 = 0,
            L1_11 = 0, L2_11 = 0, L3_11 = 0, L1_12 = 0, L2_12 = 0, L3_12 = 0, L1_13 = 0, L2_13 = 0, L3_13 = 0, L1_14 = 0, L2_14 = 0, L3_14 = 0, L1_15 = 0, L2_15 = 0, L3_15 = 0;

            // Times are kept as uint minutes, so the largest value a box can show is 4294967295 /
            // 60 = 71582788.
            uint zaman_1 = 0, zaman_2 = 0, zaman_3 = 0, zaman_4 = 0, zaman_5 = 0, zaman_6 = 0, zaman_7 = 0, zaman_8 = 0, zaman_9 = 0, zaman_10 = 0, zaman_11 = 0, zaman_12 = 0, zaman_13 = 0, zaman_14 = 0, zaman_15 = 0;

            // Shifts bind tighter than |, so each word is (high << 8) | low. Words above 32767
            // have 65536 subtracted, which is the same as reading them as a short. Bytes FF 38
            // give 65336, then -200, shown as -2. Bytes 7F FF give 32767 and 327.67. This method
            // never looks at global_length and reads indexes 3 to 152 whatever the length of the
            // last reply was. Every record comes from that reply only when the reply was at least
            // 153 bytes long.
            L1_1 = (float)((((receive_buffer[3] << 8 | receive_buffer[4]) <= 32767) ? (receive_buffer[3] << 8 | receive_buffer[4]) : ((receive_buffer[3] << 8 | receive_buffer[4]) - 65536)) / 100f);
            L2_1 = (float)((((receive_buffer[5] << 8 | receive_buffer[6]) <= 32767) ? (receive_buffer[5] << 8 | receive_buffer[6]) : ((receive_buffer[5] << 8 | receive_buffer[6]) - 65536)) / 100f);
            L3_1 = (float)((((receive_buffer[7] << 8 | receive_buffer[8]) <= 32767) ? (receive_buffer[7] << 8 | receive_buffer[8]) : ((receive_buffer[7] << 8 | receive_buffer[8]) - 65536)) / 100f);
            // The cast to uint applies before the division. A first byte of 0x80 or more makes the
            // shifted int negative, but the cast still turns it into a large positive count.
            // Division by 60 is integer division and drops the remainder. Bytes 00 00 0E 10 are
            // 3600 seconds and give 60, and 3659 seconds also give 60.
            zaman_1 = (uint)(receive_buffer[9] << 24 | receive_buffer[10] << 16 | receive_buffer[11] << 8 | receive_buffer[12]) / 60;

            // Each record is 10 bytes: three 2-byte words and one 4-byte time. Record 2 starts at
            // 3 + 10 = 13, and record n starts at 3 + (n - 1) * 10. Moving one record means moving
            // all four of its reads together, and the same offsets are used in Guc_Al_16_30.
            L1_2 = (float)((((receive_buffer[13] << 8 | receive_buffer[14]) <= 32767) ? (receive_buffer[13] << 8 | receive_buffer[14]) : ((receive_buffer[13] << 8 | receive_buffer[14]) - 65536)) / 100f);
            L2_2 = (float)((((receive_buffer[15] << 8 | receive_buffer[16]) <= 32767) ? (receive_buffer[15] << 8 | receive_buffer[16]) : ((receive_buffer[15] << 8 | receive_buffer[16]) - 65536)) / 100f);
            L3_2 = (float)((((receive_buffer[17] << 8 | receive_buffer[18]) <= 32767) ? (receive_buffer[17] << 8 | receive_buffer[18]) : ((receive_buffer[17] << 8 | receive_buffer[18]) - 65536)) / 100f);
            zaman_2 = (uint)(receive_buffer[19] << 24 | receive_buffer[20] << 16 | receive_buffer[21] << 8 | receive_buffer[22]) / 60;

            L1_3 = (float)((((receive_buffer[23] << 8 | receive_buffer[24]) <= 32767) ? (receive_buffer[23] << 8 | receive_buffer[24]) : ((receive_buffer[23] << 8 | receive_buffer[24]) - 65536)) / 100f);
            L2_3 = (float)((((receive_buffer[25] << 8 | receive_buffer[26]) <= 32767) ? (receive_buffer[25] << 8 | receive_buffer[26]) : ((receive_buffer[25] << 8 | receive_buffer[26]) - 65536)) / 100f);
            L3_3 = (float)((((receive_buffer[27] << 8 | receive_buffer[28]) <= 32767) ? (receive_buffer[27] << 8 | receive_buffer[28]) : ((receive_buffer[27] << 8 | receive_buffer[28]) - 65536)) / 100f);
            zaman_3 = (uint)(receive_buffer[29] << 24 | receive_buffer[30] << 16 | receive_buffer[31] << 8 | receive_buffer[32]) / 60;

            L1_4 = (float)((((receive_buffer[33] << 8 | receive_buffer[34]) <= 32767) ? (receive_buffer[33] << 8 | receive_buffer[34]) : ((receive_buffer[33] << 8 | receive_buffer[34]) - 65536)) / 100f);
            L2_4 = (float)((((receive_buffer[35] << 8 | receive_buffer[36]) <= 32767) ? (receive_buffer[35] << 8 | receive_buffer[36]) : ((receive_buffer[35] << 8 | receive_buffer[36]) - 65536)) / 100f);
            L3_4 = (float)((((receive_buffer[37] << 8 | receive_buffer[38]) <= 32767) ? (receive_buffer[37] << 8 | receive_buffer[38]) : ((receive_buffer[37] << 8 | receive_buffer[38]) - 65536)) / 100f);
            zaman_4 = (uint)(receive_buffer[39] << 24 | receive_buffer[40] << 16 | receive_buffer[41] << 8 | receive_buffer[42]) / 60;

            L1_5 = (float)((((receive_buffer[43] << 8 | receive_buffer[44]) <= 32767) ? (receive_buffer[43] << 8 | receive_buffer[44]) : ((receive_buffer[43] << 8 | receive_buffer[44]) - 65536)) / 100f);
            L2_5 = (float)((((receive_buffer[45] << 8 | receive_buffer[46]) <= 32767) ? (receive_buffer[45] << 8 | receive_buffer[46]) : ((receive_buffer[45] << 8 | receive_buffer[46]) - 65536)) / 100f);
            L3_5 = (float)((((receive_buffer[47] << 8 | receive_buffer[48]) <= 32767) ? (receive_buffer[47] << 8 | receive_buffer[48]) : ((receive_buffer[47] << 8 | receive_buffer[48]) - 65536)) / 100f);
            zaman_5 = (uint)(receive_buffer[49] << 24 | receive_buffer[50] << 16 | receive_buffer[51] << 8 | receive_buffer[52]) / 60;

            L1_6 = (float)((((receive_buffer[53] << 8 | receive_buffer[54]) <= 32767) ? (receive_buffer[53] << 8 | receive_buffer[54]) : ((receive_buffer[53] << 8 | receive_buffer[54]) - 65536)) / 100f);
            L2_6 = (float)((((receive_buffer[55] << 8 | receive_buffer[56]) <= 32767) ? (receive_buffer[55] << 8 | receive_buffer[56]) : ((receive_buffer[55] << 8 | receive_buffer[56]) - 65536)) / 100f);
            L3_6 = (float)((((receive_buffer[57] << 8 | receive_buffer[58]) <= 32767) ? (receive_buffer[57] << 8 | receive_buffer[58]) : ((receive_buffer[57] << 8 | receive_buffer[58]) - 65536)) / 100f);
            zaman_6 = (uint)(receive_buffer[59] << 24 | receive_buffer[60] << 16 | receive_buffer[61] << 8 | receive_buffer[62]) / 60;

            L1_7 = (float)((((receive_buffer[63] << 8 | receive_buffer[64]) <= 32767) ? (receive_buffer[63] << 8 | receive_buffer[64]) : ((receive_buffer[63] << 8 | receive_buffer[64]) - 65536)) / 100f);
            L2_7 = (float)((((receive_buffer[65] << 8 | receive_buffer[66]) <= 32767) ? (receive_buffer[65] << 8 | receive_buffer[66]) : ((receive_buffer[65] << 8 | receive_buffer[66]) - 65536)) / 100f);
            L3_7 = (float)((((receive_buffer[67] << 8 | receive_buffer[68]) <= 32767) ? (receive_buffer[67] << 8 | receive_buffer[68]) : ((receive_buffer[67] << 8 | receive_buffer[68]) - 65536)) / 100f);
            zaman_7 = (uint)(receive_buffer[69] << 24 | receive_buffer[70] << 16 | receive_buffer[71] << 8 | receive_buffer[72]) / 60;

            L1_8 = (float)((((receive_buffer[73] << 8 | receive_buffer[74]) <= 32767) ? (receive_buffer[73] << 8 | receive_buffer[74]) : ((receive_buffer[73] << 8 | receive_buffer[74]) - 65536)) / 100f);
            L2_8 = (float)((((receive_buffer[75] << 8 | receive_buffer[76]) <= 32767) ? (receive_buffer[75] << 8 | receive_buffer[76]) : ((receive_buffer[75] << 8 | receive_buffer[76]) - 65536)) / 100f);
            L3_8 = (float)((((receive_buffer[77] << 8 | receive_buffer[78]) <= 32767) ? (receive_buffer[77] << 8 | receive_buffer[78]) : ((receive_buffer[77] << 8 | receive_buffer[78]) - 65536)) / 100f);
            zaman_8 = (uint)(receive_buffer[79] << 24 | receive_buffer[80] << 16 | receive_buffer[81] << 8 | receive_buffer[82]) / 60;

            L1_9 = (float)((((receive_buffer[83] << 8 | receive_buffer[84]) <= 32767) ? (receive_buffer[83] << 8 | receive_buffer[84]) : ((receive_buffer[83] << 8 | receive_buffer[84]) - 65536)) / 100f);
            L2_9 = (float)((((receive_buffer[85] << 8 | receive_buffer[86]) <= 32767) ? (receive_buffer[85] << 8 | receive_buffer[86]) : ((receive_buffer[85] << 8 | receive_buffer[86]) - 65536)) / 100f);
            L3_9 = (float)((((receive_buffer[87] << 8 | receive_buffer[88]) <= 32767) ? (receive_buffer[87] << 8 | receive_buffer[88]) : ((receive_buffer[87] << 8 | receive_buffer[88]) - 65536)) / 100f);
            zaman_9 = (uint)(receive_buffer[89] << 24 | receive_buffer[90] << 16 | receive_buffer[91] << 8 | receive_buffer[92]) / 60;

            L1_10 = (float)((((receive_buffer[93] << 8 | receive_buffer[94]) <= 32767) ? (receive_buffer[93] << 8 | receive_buffer[94]) : ((receive_buffer[93] << 8 | receive_buffer[94]) - 65536)) / 100f);
            L2_10 = (float)((((receive_buffer[95] << 8 | receive_buffer[96]) <= 32767) ? (receive_buffer[95] << 8 | receive_buffer[96]) : ((receive_buffer[95] << 8 | receive_buffer[96]) - 65536)) / 100f);
            L3_10 = (float)((((receive_buffer[97] << 8 | receive_buffer[98]) <= 32767) ? (receive_buffer[97] << 8 | receive_buffer[98]) : ((receive_buffer[97] << 8 | receive_buffer[98]) - 65536)) / 100f);
            zaman_10 = (uint)(receive_buffer[99] << 24 | receive_buffer[100] << 16 | receive_buffer[101] << 8 | receive_buffer[102]) / 60;

            L1_11 = (float)((((receive_buffer[103] << 8 | receive_buffer[104]) <= 32767) ? (receive_buffer[103] << 8 | receive_buffer[104]) : ((receive_buffer[103] << 8 | receive_buffer[104]) - 65536)) / 100f);
            L2_11 = (float)((((receive_buffer[105] << 8 | receive_buffer[106]) <= 32767) ? (receive_buffer[105] << 8 | receive_buffer[106]) : ((receive_buffer[105] << 8 | receive_buffer[106]) - 65536)) / 100f);
            L3_11 = (float)((((receive_buffer[107] << 8 | receive_buffer[108]) <= 32767) ? (receive_buffer[107] << 8 | receive_buffer[108]) : ((receive_buffer[107] << 8 | receive_buffer[108]) - 65536)) / 100f);
            zaman_11 = (uint)(receive_buffer[109] << 24 | receive_buffer[110] << 16 | receive_buffer[111] << 8 | receive_buffer[112]) / 60;

            L1_12 = (float)((((receive_buffer[113] << 8 | receive_buffer[114]) <= 32767) ? (receive_buffer[113] << 8 | receive_buffer[114]) : ((receive_buffer[113] << 8 | receive_buffer[114]) - 65536)) / 100f);
            L2_12 = (float)((((receive_buffer[115] << 8 | receive_buffer[116]) <= 32767) ? (receive_buffer[115] << 8 | receive_buffer[116]) : ((receive_buffer[115] << 8 | receive_buffer[116]) - 65536)) / 100f);
            L3_12 = (float)((((receive_buffer[117] << 8 | receive_buffer[118]) <= 32767) ? (receive_buffer[117] << 8 | receive_buffer[118]) : ((receive_buffer[117] << 8 | receive_buffer[118]) - 65536)) / 100f);
            zaman_12 = (uint)(receive_buffer[119] << 24 | receive_buffer[120] << 16 | receive_buffer[121] << 8 | receive_buffer[122]) / 60;

            L1_13 = (float)((((receive_buffer[123] << 8 | receive_buffer[124]) <= 32767) ? (receive_buffer[123] << 8 | receive_buffer[124]) : ((receive_buffer[123] << 8 | receive_buffer[124]) - 65536)) / 100f);
            L2_13 = (float)((((receive_buffer[125] << 8 | receive_buffer[126]) <= 32767) ? (receive_buffer[125] << 8 | receive_buffer[126]) : ((receive_buffer[125] << 8 | receive_buffer[126]) - 65536)) / 100f);
            L3_13 = (float)((((receive_buffer[127] << 8 | receive_buffer[128]) <= 32767) ? (receive_buffer[127] << 8 | receive_buffer[128]) : ((receive_buffer[127] << 8 | receive_buffer[128]) - 65536)) / 100f);
            zaman_13 = (uint)(receive_buffer[129] << 24 | receive_buffer[130] << 16 | receive_buffer[131] << 8 | receive_buffer[132]) / 60;

            L1_14 = (float)((((receive_buffer[133] << 8 | receive_buffer[134]) <= 32767) ? (receive_buffer[133] << 8 | receive_buffer[134]) : ((receive_buffer[133] << 8 | receive_buffer[134]) - 65536)) / 100f);
            L2_14 = (float)((((receive_buffer[135] << 8 | receive_buffer[136]) <= 32767) ? (receive_buffer[135] << 8 | receive_buffer[136]) : ((receive_buffer[135] << 8 | receive_buffer[136]) - 65536)) / 100f);
            L3_14 = (float)((((receive_buffer[137] << 8 | receive_buffer[138]) <= 32767) ? (receive_buffer[137] << 8 | receive_buffer[138]) : ((receive_buffer[137] << 8 | receive_buffer[138]) - 65536)) / 100f);
            zaman_14 = (uint)(receive_buffer[139] << 24 | receive_buffer[140] << 16 | receive_buffer[141] << 8 | receive_buffer[142]) / 60;

            // Record 15 spans indexes 143 to 152, the last bytes read here. The 255-byte buffer
            // has room for them, so no index in this method can go out of range.
            L1_15 = (float)((((receive_buffer[143] << 8 | receive_buffer[144]) <= 32767) ? (receive_buffer[143] << 8 | receive_buffer[144]) : ((receive_buffer[143] << 8 | receive_buffer[144]) - 65536)) / 100f);
            L2_15 = (float)((((receive_buffer[145] << 8 | receive_buffer[146]) <= 32767) ? (receive_buffer[145] << 8 | receive_buffer[146]) : ((receive_buffer[145] << 8 | receive_buffer[146]) - 65536)) / 100f);
            L3_15 = (float)((((receive_buffer[147] << 8 | receive_buffer[148]) <= 32767) ? (receive_buffer[147] << 8 | receive_buffer[148]) : ((receive_buffer[147] << 8 | receive_buffer[148]) - 65536)) / 100f);
            zaman_15 = (uint)(receive_buffer[149] << 24 | receive_buffer[150] << 16 | receive_buffer[151] << 8 | receive_buffer[152]) / 60;

            // Convert.ToString on a float uses the current culture, so the decimal separator
            // follows the regional settings, for example "-2,5" under a Turkish locale. Code that
            // parses these boxes back must use the same culture. Like every control write in this
            // method, this must run on the thread that created the form. A call from any other
            // thread has to go through Invoke.
            txtGuc_L1_1.Text = Convert.ToString(L1_1);
            txtGuc_L2_1.Text = Convert.ToString(L2_1);
            txtGuc_L3_1.Text = Convert.ToString(L3_1);
            // The box shows whole minutes only. The seconds dropped by the division are not kept
            // anywhere.
            txtGuc_zaman_1.Text = Convert.ToString(zaman_1);

            txtGuc_L1_2.Text = Convert.ToString(L1_2);
            txtGuc_L2_2.Text = Convert.ToString(L2_2);
            txtGuc_L3_2.Text = Convert.ToString(L3_2);
            txtGuc_zaman_2.Text = Convert.ToString(zaman_2);

            txtGuc_L1_3.Text = Convert.ToString(L1_3);
            txtGuc_L2_3.Text = Convert.ToString(L2_3);
            txtGuc_L3_3.Text = Convert.ToString(L3_3);
            txtGuc_zaman_3.Text = Convert.ToString(zaman_3);

            txtGuc_L1_4.Text = Convert.ToString(L1_4);
            txtGuc_L2_4.Text = Convert.ToString(L2_4);
            txtGuc_L3_4.Text = Convert.ToString(L3_4);
            txtGuc_zaman_4.Text = Convert.ToString(zaman_4);

            txtGuc_L1_5.Text = Convert.ToString(L1_5);
            txtGuc_L2_5.Text = Convert.ToString(L2_5);
            txtGuc_L3_5.Text = Convert.ToString(L3_5);
            txtGuc_zaman_5.Text = Convert.ToString(zaman_5);

            txtGuc_L1_6.Text = Convert.ToString(L1_6);
            txtGuc_L2_6.Text = Convert.ToString(L2_6);
            txtGuc_L3_6.Text = Convert.ToString(L3_6);
            txtGuc_zaman_6.Text = Convert.ToString(zaman_6);

            txtGuc_L1_7.Text = Convert.ToString(L1_7);
            txtGuc_L2_7.Text = Convert.ToString(L2_7);
            txtGuc_L3_7.Text = Convert.ToString(L3_7);
            txtGuc_zaman_7.Text = Convert.ToString(zaman_7);

            txtGuc_L1_8.Text = Convert.ToString(L1_8);
            txtGuc_L2_8.Text = Convert.ToString(L2_8);
            txtGuc_L3_8.Text = Convert.ToString(L3_8);
            txtGuc_zaman_8.Text = Convert.ToString(zaman_8);

            txtGuc_L1_9.Text = Convert.ToString(L1_9);
            txtGuc_L2_9.Text = Convert.ToString(L2_9);
            txtGuc_L3_9.Text = Convert.ToString(L3_9);
            txtGuc_zaman_9.Text = Convert.ToString(zaman_9);

            txtGuc_L1_10.Text = Convert.ToString(L1_10);
            txtGuc_L2_10.Text = Convert.ToString(L2_10);
            txtGuc_L3_10.Text = Convert.ToString(L3_10);
            txtGuc_zaman_10.Text = Convert.ToString(zaman_10);

            txtGuc_L1_11.Text = Convert.ToString(L1_11);
            txtGuc_L2_11.Text = Convert.ToString(L2_11);
            txtGuc_L3_11.Text = Convert.ToString(L3_11);
            txtGuc_zaman_11.Text = Convert.ToString(zaman_11);

            txtGuc_L1_12.Text = Convert.ToString(L1_12);
            txtGuc_L2_12.Text = Convert.ToString(L2_12);
            txtGuc_L3_12.Text = Convert.ToString(L3_12);
            txtGuc_zaman_12.Text = Convert.ToString(zaman_12);

            txtGuc_L1_13.Text = Convert.ToString(L1_13);
            txtGuc_L2_13.Text = Convert.ToString(L2_13);
            txtGuc_L3_13.Text = Convert.ToString(L3_13);
            txtGuc_zaman_13.Text = Convert.ToString(zaman_13);

            txtGuc_L1_14.Text = Convert.ToString(L1_14);
            txtGuc_L2_14.Text = Convert.ToString(L2_14);
            txtGuc_L3_14.Text = Convert.ToString(L3_14);
            txtGuc_zaman_14.Text = Convert.ToString(zaman_14);

            txtGuc_L1_15.Text = Convert.ToString(L1_15);
            txtGuc_L2_15.Text = Convert.ToString(L2_15);
            txtGuc_L3_15.Text = Convert.ToString(L3_15);
            txtGuc_zaman_15.Text = Convert.ToString(zaman_15);
        }

        /// <summary>
        /// Resets the boxes of records 1 to 15 to the designer's "0" text. receive_buffer is left as
        /// it is.
        /// </summary>
        private void VerileriSil()
        {
            // "0" is also what Convert.ToString gives for a zero float or a zero uint. A cleared
            // box therefore looks the same as a record whose bytes were all zero.
            txtGuc_L1_1.Text = "0";
            txtGuc_L2_1.Text = "0";
            txtGuc_L3_1.Text = "0";
            txtGuc_zaman_1.Text = "0";

            txtGuc_L1_2.Text = "0";
            txtGuc_L2_2.Text = "0";
            txtGuc_L3_2.Text = "0";
            txtGuc_zaman_2.Text = "0";

            txtGuc_L1_3.Text = "0";
            txtGuc_L2_3.Text = "0";
            txtGuc_L3_3.Text = "0";
            txtGuc_zaman_3.Text = "0";

            txtGuc_L1_4.Text = "0";
            txtGuc_L2_4.Text = "0";
            txtGuc_L3_4.Text = "0";
            txtGuc_zaman_4.Text = "0";

            txtGuc_L1_5.Text = "0";
            txtGuc_L2_5.Text = "0";
            txtGuc_L3_5.Text = "0";
            txtGuc_zaman_5.Text = "0";

            txtGuc_L1_6.Text = "0";
            txtGuc_L2_6.Text = "0";
            txtGuc_L3_6.Text = "0";
            txtGuc_zaman_6.Text = "0";

            txtGuc_L1_7.Text = "0";
            txtGuc_L2_7.Text = "0";
            txtGuc_L3_7.Text = "0";
            txtGuc_zaman_7.Text = "0";

            txtGuc_L1_8.Text = "0";
            txtGuc_L2_8.Text = "0";
            txtGuc_L3_8.Text = "0";
            txtGuc_zaman_8.Text = "0";

            txtGuc_L1_9.Text = "0";
            txtGuc_L2_9.Text = "0";
            txtGuc_L3_9.Text = "0";
            txtGuc_zaman_9.Text = "0";

            txtGuc_L1_10.Text = "0";
            txtGuc_L2_10.Text = "0";
            txtGuc_L3_10.Text = "0";
            txtGuc_zaman_10.Text = "0";

            txtGuc_L1_11.Text = "0";
            txtGuc_L2_11.Text = "0";
            txtGuc_L3_11.Text = "0";
            txtGuc_zaman_11.Text = "0";

            txtGuc_L1_12.Text = "0";
            txtGuc_L2_12.Text = "0";
            txtGuc_L3_12.Text = "0";
            txtGuc_zaman_12.Text = "0";

            txtGuc_L1_13.Text = "0";
            txtGuc_L2_13.Text = "0";
            txtGuc_L3_13.Text = "0";
            txtGuc_zaman_13.Text = "0";

            txtGuc_L1_14.Text = "0";
            txtGuc_L2_14.Text = "0";
            txtGuc_L3_14.Text = "0";
            txtGuc_zaman_14.Text = "0";

            txtGuc_L1_15.Text = "0";
            txtGuc_L2_15.Text = "0";
            txtGuc_L3_15.Text = "0";
            txtGuc_zaman_15.Text = "0";
        }

        /// <summary>
        /// Resets the boxes of records 16 to 30 to the designer's "0" text.
        /// </summary>
        private void VerileriSil2()
        {
            // This uses the same four boxes per record as VerileriSil, for records 16 to 30.
            // Neither method clears the other half, so clearing every record needs both calls.
            txtGuc_L1_16.Text = "0";
            txtGuc_L2_16.Text = "0";
            txtGuc_L3_16.Text = "0";
            txtGuc_zaman_16.Text = "0";

            txtGuc_L1_17.Text = "0";
            txtGuc_L2_17.Text = "0";
            txtGuc_L3_17.Text = "0";
            txtGuc_zaman_17.Text = "0";

            txtGuc_L1_18.Text = "0";
            txtGuc_L2_18.Text = "0";
            txtGuc_L3_18.Text = "0";
            txtGuc_zaman_18.Text = "0";

            txtGuc_L1_19.Text = "0";
            txtGuc_L2_19.Text = "0";
            txtGuc_L3_19.Text = "0";
            txtGuc_zaman_19.Text = "0";

            txtGuc_L1_20.Text = "0";
            txtGuc_L2_20.Text = "0";
            txtGuc_L3_20.Text = "0";
            txtGuc_zaman_20.Text = "0";

            txtGuc_L1_21.Text = "0";
            txtGuc_L2_21.Text = "0";
            txtGuc_L3_21.Text = "0";
            txtGuc_zaman_21.Text = "0";

            txtGuc_L1_22.Text = "0";
            txtGuc_L2_22.Text = "0";
            txtGuc_L3_22.Text = "0";
            txtGuc_zaman_22.Text = "0";

            txtGuc_L1_23.Text = "0";
            txtGuc_L2_23.Text = "0";
            txtGuc_L3_23.Text = "0";
            txtGuc_zaman_23.Text = "0";

            txtGuc_L1_24.Text = "0";
            txtGuc_L2_24.Text = "0";
            txtGuc_L3_24.Text = "0";
            txtGuc_zaman_24.Text = "0";

            txtGuc_L1_25.Text = "0";
            txtGuc_L2_25.Text = "0";
            txtGuc_L3_25.Text = "0";
            txtGuc_zaman_25.Text = "0";

            txtGuc_L1_26.Text = "0";
            txtGuc_L2_26.Text = "0";
            txtGuc_L3_26.Text = "0";
            txtGuc_zaman_26.Text = "0";

            txtGuc_L1_27.Text = "0";
            txtGuc_L2_27.Text = "0";
            txtGuc_L3_27.Text = "0";
            txtGuc_zaman_27.Text = "0";

            txtGuc_L1_28.Text = "0";
            txtGuc_L2_28.Text = "0";
            txtGuc_L3_28.Text = "0";
            txtGuc_zaman_28.Text = "0";

            txtGuc_L1_29.Text = "0";
            txtGuc_L2_29.Text = "0";
            txtGuc_L3_29.Text = "0";
            txtGuc_zaman_29.Text = "0";

            txtGuc_L1_30.Text = "0";
            txtGuc_L2_30.Text = "0";
            txtGuc_L3_30.Text = "0";
            txtGuc_zaman_30.Text = "0";
        }
    }
}
