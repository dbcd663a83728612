/*
 * Decodes a meter response held in the shared receive_buffer field and shows it as three-phase
 * readings in the text boxes of a Windows Forms screen. GucAl reads the two transformer ratios
 * into the ATO and GTO fields and uses them to scale the voltage and current values it decodes.
 * Gorunur_Frekans_Al decodes apparent power and frequency from the same buffer and scales apparent
 * power with those stored ATO and GTO fields, so apparent power shows 0 until GucAl has run at
 * least once. Both decoders read each value as two bytes, high byte first, at fixed offsets
 * starting at index 3. Olcum_VerileriSil and Power_VerileriSil write placeholder zeros back into
 * the boxes of each group.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net;
using iTextSharp.text.pdf;
using iTextSharp.text;
using EnerjiTakipSistemi.Class;
using System.Data.SqlClient;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;
namespace EnerjiTakipSistemi
{
    public partial class m_gucverileri : Form
    {
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();
        ClDbConnection DbConnection = new ClDbConnection();
        ClRegister Register = new ClRegister();
        /// <summary>
        /// Both decoders read fixed offsets, up to index 84 in GucAl and 92 in Gorunur_Frekans_Al,
        /// so the 255-byte size always covers them, and neither reads bytes 0 to 2. No length or
        /// content is checked, so whatever the buffer holds at those offsets is decoded as a
        /// reading.
        /// </summary>
        byte[] receive_buffer = new byte[255];
        Thread baslat;
        IPAddress[] remoteHost;
        Properties.Settings settings = Properties.Settings.Default;

        public int global_length;
        NetworkStream stream;
        Baglanti_Ayarlari Baglanti_Ayarlari = new Baglanti_Ayarlari();
        /// <summary>
        /// Current transformer ratio as last decoded by GucAl from bytes 5 and 6. It starts at 0,
        /// so any value scaled by it is 0 until GucAl has run. GucAl divides currents by 100 after
        /// multiplying by it, and Gorunur_Frekans_Al uses it in the apparent power product.
        /// </summary>
        float ATO = 0;
        /// <summary>
        /// Voltage transformer ratio as last decoded by GucAl from bytes 3 and 4. It starts at 0
        /// and scales the voltages in GucAl and the apparent power in Gorunur_Frekans_Al. The reset
        /// methods change only the text box showing it, never this field.
        /// </summary>
        float GTO = 0;
        /// <summary>
        /// Read once, when the form object is built, from cihaz_giris.model. A later change to that
        /// source is not seen by this field.
        /// </summary>
        string Model = cihaz_giris.model;

        /// <summary>
        /// Controls of the form. Each text box holds one statistic of one quantity for one phase or
        /// phase pair, shown by its suffix: L1 to L3 or L12 to L31, then AVG, Min, Max, Demand or
        /// Dmd, or nothing for the instantaneous value.
        /// </summary>
        private TabPage tb_gerilimakim;
        private Button btn_gerilimakim;
        private GroupBox grpAkim;
        private System.Windows.Forms.Label lbl_AkimNotr;
        private System.Windows.Forms.Label lbl_AkimDemand;
        private System.Windows.Forms.Label lbl_AkimMax;
        private System.Windows.Forms.Label lbl_AkimMin;
        private System.Windows.Forms.Label lbl_AkimAVG;
        private System.Windows.Forms.Label lbl_Akim;
        private TextBox txt_Akim_L2_Demand;
        private TextBox txt_Akim_L2_Max;
        private TextBox txt_Akim_L2_Min;
        private TextBox txt_Akim_L2_AVG;
        private TextBox txt_Akim_L2;
        private TextBox txt_Akim_L3_Demand;
        private TextBox txt_Akim_L3_Max;
        private TextBox txt_Akim_L3_Min;
        private TextBox txt_Akim_L3_AVG;
        private TextBox txt_Akim_L3;
        private TextBox txt_Notr_Akim;
        private TextBox txt_Akim_L1_Demand;
        private TextBox txt_Akim_L1_Max;
        private TextBox txt_Akim_L1_Min;
        private TextBox txt_Akim_L1_AVG;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label35;
        private TextBox txt_Akim_L1;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private GroupBox grpGerilimLL;
        private System.Windows.Forms.Label lbl_GerilimLL_Max;
        private System.Windows.Forms.Label lbl_GerilimLL_Min;
        private System.Windows.Forms.Label lbl_GerilimLL_AVG;
        private System.Windows.Forms.Label lbl_GerilimLL;
        private TextBox txt_Gerilim_L23_Max;
        private TextBox txt_Gerilim_L23_Min;
        private TextBox txt_Gerilim_L23_AVG;
        private TextBox txt_Gerilim_L23;
        private TextBox txt_Gerilim_L31_Max;
        private TextBox txt_Gerilim_L31_Min;
        private TextBox txt_Gerilim_L31_AVG;
        private TextBox txt_Gerilim_L31;
        private TextBox txt_Gerilim_L12_Max;
        private TextBox txt_Gerilim_L12_Min;
        private TextBox txt_Gerilim_L12_AVG;
        private TextBox txt_Gerilim_L12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private Panel panel2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lbl_AkimTrafoOrani;
        private System.Windows.Forms.Label lbl_GerilimTrafoOrani;
        private TextBox txtATO;
        private TextBox txtGTO;
        private GroupBox grpGerilimLN;
        private System.Windows.Forms.Label lbl_GerilimMax;
        private System.Windows.Forms.Label lbl_GerilimMin;
        private System.Windows.Forms.Label lbl_GerilimAVG;
        private System.Windows.Forms.Label lbl_GerilimLN;
        private TextBox txt_Gerilim_L2_Max;
        private TextBox txt_Gerilim_L2_Min;
        private TextBox txt_Gerilim_L2_AVG;
        private TextBox txtGerilimL2;
        private TextBox txt_Gerilim_L3_Max;
        private TextBox txt_Gerilim_L3_Min;
        private TextBox txt_Gerilim_L3_AVG;
        private TextBox txtGerilimL3;
        private TextBox txt_Gerilim_L1_Max;
        private TextBox txt_Gerilim_L1_Min;
        private TextBox txt_Gerilim_L1_AVG;
        private TextBox txtGerilimL1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label20;
        private TabControl tabControl1;
        private Button btn_gucbilg_kaydet;
        private Button btn_gucveri_kaydet;
        private Button btn_gucsil;
        private System.Windows.Forms.Timer tmr_otoSorgu;
        public System.Windows.Forms.Timer tmrkontrol;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolBaglanti;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolVeriAl;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripLabel toolVeritabani;
        private GroupBox grpEnerji;
        private System.Windows.Forms.Label lblAktifEnerji;
        private TextBox txt_AktifEnerjiL2;
        private TextBox txt_AktifEnerjiL3;
        private TextBox txt_AktifEnerjiL1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private GroupBox grpAktifGuc;
        private System.Windows.Forms.Label lblAktifGucMax;
        private System.Windows.Forms.Label LblAktifGucAVG;
        private System.Windows.Forms.Label lblAktifGucDemand;
        private System.Windows.Forms.Label lblAktifGuc;
        private TextBox txtAktifGucL2Max;
        private TextBox txtAktifGucL2AVG;
        private TextBox txtAktifGucL2;
        private TextBox txtAktifGucL2Dmd;
        private TextBox txtAktifGucL3Max;
        private TextBox txtAktifGucL3AVG;
        private TextBox txtAktifGucL3;
        private TextBox txtAktifGucL1Max;
        private System.Windows.Forms.Label label8;
        private TextBox txtAktifGucL1AVG;
        private TextBox txtAktifGucL3Dmd;
        private TextBox txtAktifGucL1;
        private TextBox txtAktifGucL1Dmd;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label46;
        private GroupBox grpGorunur;
        private System.Windows.Forms.Label lbl_GorunurDemand;
        private System.Windows.Forms.Label lbl_GorunurMax;
        private System.Windows.Forms.Label lbl_GorunurMin;
        private System.Windows.Forms.Label lbl_GorunurAVG;
        private TextBox txt_Gorunur_L2_dmd;
        private System.Windows.Forms.Label lbl_Gorunur;
        private TextBox txt_Gorunur_L2_Max;
        private TextBox txt_Gorunur_L2_Min;
        private TextBox txt_Gorunur_L3_dmd;
        private TextBox txt_Gorunur_L1_AVG;
        private TextBox txt_Gorunur_L2_AVG;
        private TextBox txt_Gorunur_L2;
        private System.Windows.Forms.Label label66;
        private TextBox txt_Gorunur_L3_Max;
        private TextBox txt_Gorunur_L3_AVG;
        private TextBox txt_Gorunur_L3_Min;
        private TextBox txt_Gorunur_L1_dmd;
        private TextBox txt_Gorunur_L3;
        private TextBox txt_Gorunur_L1_Max;
        private TextBox txt_Gorunur_L1_Min;
        private System.Windows.Forms.Label label69;
        private TextBox txt_Gorunur_L1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label lblGorunurmin;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label68;
        private GroupBox grpFrekans;
        private System.Windows.Forms.Label lbl_frekansMax;
        private System.Windows.Forms.Label lbl_frekansMin;
        private System.Windows.Forms.Label lbl_frekansAVG;
        private System.Windows.Forms.Label lbl_frekans;
        private TextBox txt_Frekans_L2_Max;
        private TextBox txt_Frekans_L2_Min;
        private TextBox txt_Frekans_L2;
        private TextBox txt_Frekans_L3_Max;
        private TextBox txt_Frekans_L2_AVG;
        private TextBox txt_Frekans_L3_Min;
        private TextBox txt_Frekans_L3;
        private TextBox txt_Frekans_L1_AVG;
        private System.Windows.Forms.Label label56;
        private TextBox txt_Frekans_L1_Max;
        private TextBox txt_Frekans_L3_AVG;
        private TextBox txt_Frekans_L1_Min;
        private TextBox txt_Frekans_L1;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private IContainer components = null;

        /// <summary>
        /// Field initializers run before this body, so the ratios are already 0 and the buffer is
        /// already allocated. Nothing is decoded here. The screen shows only what the designer sets
        /// up until a decoder or reset method is called.
        /// </summary>
        public m_gucverileri() // Constirctor 
        {
            // Creates every control the other methods write to. Calling a reset or decoder before
            // this would fail on a null text box.
            InitializeComponent();
        }
        /// <summary>
        /// Writes placeholder zeros into the transformer ratio, voltage and current boxes, which
        /// are the boxes GucAl fills, plus the neutral current box. The placeholders are fixed text
        /// with a comma as the decimal mark. The values GucAl writes follow the current culture, so
        /// the two can use different marks. Only text changes here: the ATO and GTO fields keep
        /// their last decoded values.
        /// </summary>
        private  void Olcum_VerileriSil()
        {
            // Clears the database status label together with the readings. Power_VerileriSil
            // clears the same label.
            toolVeritabani.Text = "";
            //  Genel Bilgiler
            // Trafo Kat Sayıları
            txtATO.Text = "0";
            // Only the shown ratios become "0". Because the ATO and GTO fields are untouched, a
            // following Gorunur_Frekans_Al still scales apparent power with the ratios from the
            // last GucAl.
            txtGTO.Text = "0";
            // Gerilim
            txtGerilimL1.Text = "0,0";
            // Voltage placeholders have one decimal, matching the one-decimal formats GucAl uses
            // for every voltage box.
            txtGerilimL2.Text = "0,0";
            txtGerilimL3.Text = "0,0";
            // Gerilim LL
            txt_Gerilim_L12.Text = "0,0";
            txt_Gerilim_L23.Text = "0,0";
            txt_Gerilim_L31.Text = "0,0";
            // Akım
            txt_Akim_L1.Text = "0,00";
            // Current placeholders have two decimals. GucAl writes currents with plain ToString,
            // so after decoding the number of decimals depends on the value: 104.6 shows as
            // "104.6".
            txt_Akim_L2.Text = "0,00";
            txt_Akim_L3.Text = "0,00";
            // Ortalama
            //Gerilim
            txt_Gerilim_L1_AVG.Text = "0,0";
            txt_Gerilim_L2_AVG.Text = "0,0";
            txt_Gerilim_L3_AVG.Text = "0,0";
            // Gerilim LL
            txt_Gerilim_L12_AVG.Text = "0,0";
            txt_Gerilim_L23_AVG.Text = "0,0";
            txt_Gerilim_L31_AVG.Text = "0,0";
            // Minimum
            //Gerilim
            txt_Gerilim_L1_Min.Text = "0,0";
            txt_Gerilim_L2_Min.Text = "0,0";
            txt_Gerilim_L3_Min.Text = "0,0";
            // Gerilim LL
            txt_Gerilim_L12_Min.Text = "0,0";
            txt_Gerilim_L31_Min.Text = "0,0";
            txt_Gerilim_L23_Min.Text = "0,0";
            //Maxiumum
            //Gerilim
            txt_Gerilim_L1_Max.Text = "0,0";
            txt_Gerilim_L2_Max.Text = "0,0";
            txt_Gerilim_L3_Max.Text = "0,0";
            // Gerilim LL
            txt_Gerilim_L12_Max.Text = "0,0";
            txt_Gerilim_L23_Max.Text = "0,0";
            txt_Gerilim_L31_Max.Text = "0,0";
            // Akım
            //Ave
            txt_Akim_L1_AVG.Text = "0,00";
            txt_Akim_L2_AVG.Text = "0,00";
            txt_Akim_L3_AVG.Text = "0,00";
            // Min
            txt_Akim_L1_Min.Text = "0,00";
            txt_Akim_L2_Min.Text = "0,00";
            txt_Akim_L3_Min.Text = "0,00";
            // Max
            txt_Akim_L1_Max.Text = "0,00";
            txt_Akim_L2_Max.Text = "0,00";
            txt_Akim_L3_Max.Text = "0,00";
            // Demand
                txt_Akim_L1_Demand.Text = "0,00";
                txt_Akim_L2_Demand.Text = "0,00";
                // These demand boxes are written again by GucAl. The neutral current box reset
                // next is not written by GucAl, so decoding leaves its placeholder in place.
                txt_Akim_L3_Demand.Text = "0,00";
            // Nötr Akım
            txt_Notr_Akim.Text = "0,00";


        }
        /// <summary>
        /// Resets the apparent power, frequency, active power and active energy boxes to
        /// placeholder zeros. It first clears the database status label, as Olcum_VerileriSil does.
        /// Apparent power and frequency are the boxes Gorunur_Frekans_Al fills. Neither decoder
        /// writes the active power or active energy boxes, so their placeholders remain after
        /// decoding. Like the other reset, it changes text only and leaves ATO and GTO as they are.
        /// </summary>
        private void Power_VerileriSil() {

            toolVeritabani.Text = "";
            // Genel Bilgiler
            // Gorunur Güc
            txt_Gorunur_L1.Text = "0.000";
            // Apparent power placeholders carry three decimals. Gorunur_Frekans_Al writes these
            // boxes with plain ToString, so decoded values show however many digits the float
            // needs, e.g. 23 shows as "23".
            txt_Gorunur_L2.Text = "0.000";
            txt_Gorunur_L3.Text = "0,000";
            // Ortalama
            txt_Gorunur_L1_AVG.Text = "0,000";
            txt_Gorunur_L2_AVG.Text = "0,000";
            txt_Gorunur_L3_AVG.Text = "0,000";
            // Minimum / Maxiumum
            txt_Gorunur_L1_Min.Text = "0,000";
            txt_Gorunur_L2_Min.Text = "0,000";
            txt_Gorunur_L3_Min.Text = "0,000";
            txt_Gorunur_L1_Max.Text = "0,000";
            txt_Gorunur_L2_Max.Text = "0,000";
            txt_Gorunur_L3_Max.Text = "0,000";
            //Demand
                txt_Gorunur_L1_dmd.Text = "0,000";
                txt_Gorunur_L2_dmd.Text = "0,000";
                txt_Gorunur_L3_dmd.Text = "0,000";

            // Frekans
            //Inst
            txt_Frekans_L1.Text = "0,0";
            // Frequency placeholders have one decimal, the same as the "#,#0.0" and "#0.0" formats
            // Gorunur_Frekans_Al uses for these boxes.
            txt_Frekans_L2.Text = "0,0";
            txt_Frekans_L3.Text = "0,0";
            // Ot
            txt_Frekans_L1_AVG.Text = "0,0";
            txt_Frekans_L2_AVG.Text = "0,0";
            txt_Frekans_L3_AVG.Text = "0,0";
            // Minumum
            txt_Frekans_L1_Min.Text = "0,0";
            txt_Frekans_L2_Min.Text = "0,0";
            txt_Frekans_L3_Min.Text = "0,0";
            // Maxmimum
            txt_Frekans_L1_Max.Text = "0,0";
            txt_Frekans_L2_Max.Text = "0,0";
            txt_Frekans_L3_Max.Text = "0,0";
            //Aktif Güc
            //Inst
            txtAktifGucL1.Text = "0,0";
            // The active power group has instantaneous, average, maximum and demand boxes per
            // phase but no minimum box. All twelve are reset here.
            txtAktifGucL2.Text = "0,0";
            txtAktifGucL3.Text = "0,0";
            //Ot
            txtAktifGucL1AVG.Text = "0,0";
            txtAktifGucL2AVG.Text = "0,0";
            txtAktifGucL3AVG.Text = "0,0";
            //Maxmimum
            txtAktifGucL1Max.Text = "0,0";
            txtAktifGucL2Max.Text = "0,0";
            txtAktifGucL3Max.Text = "0,0";
            //Demand
                txtAktifGucL1Dmd.Text = "0,0";
                txtAktifGucL2Dmd.Text = "0,0";
                txtAktifGucL3Dmd.Text = "0,0";

            // Aktif Enerji
            //Inst
            txt_AktifEnerjiL1.Text = "0,0";
            // Active energy has one box per phase and no statistics. It is reset together with the
            // power values.
            txt_AktifEnerjiL2.Text = "0,0";
            txt_AktifEnerjiL3.Text = "0,0";
        }

        /// <summary>
        /// Decodes the voltage and current response in receive_buffer and fills the boxes
        /// Olcum_VerileriSil resets. The two ratios come first at bytes 3–4 (GTO) and 5–6 (ATO)
        /// because every later value is scaled by one of them. Next come 39 consecutive two-byte
        /// fields, value k starting at index 7 + 2k: 12 line-to-neutral voltages, 12 line-to-line
        /// voltages and 15 currents. It writes controls directly, so it must run on the thread that
        /// owns the form.
        /// </summary>
        private void GucAl()
        {  
        
            // Cihazdan gelen data işleniyor

           // Trafo Kat Sayıları
            
            float ATO_Temp = 0, GTO_Temp = 0;
            // Gerilim Trafo Kat Sayısı
            GTO = (receive_buffer[3] << 8) | (receive_buffer[4]);

            // Akım Trafo Kat Sayısı
            ATO = (receive_buffer[5] << 8) | (receive_buffer[6]);

            //GERİLİM

            // VOLTAGE L1
            GTO_Temp =(receive_buffer[7] << 8) | (receive_buffer[8]);
            // GTO_Temp holds bytes 7 and 8 as an unsigned 16-bit number, built from the high byte
            // shifted left by 8, ORed with the low byte. GTO and ATO were read the same way just
            // above. Since GTO is a float, the scaling is float arithmetic and keeps fractions.
            // Example: bytes 0x08, 0xFC give raw 2300, and with GTO 1 that gives 2300 × 1 / 10 =
            // 230.0. With GTO 0, every voltage is 0.
            float voltage_L1 = GTO_Temp * GTO / 10;

            // VOLTAGE L2
            GTO_Temp = (receive_buffer[9] << 8) | (receive_buffer[10]);
            // Each phase advances two bytes. Within each block of four statistics the order is
            // always L1, L2, L3, and the blocks run instantaneous, average, minimum, maximum. L2
            // instantaneous is therefore bytes 9–10 and L1 average bytes 13–14.
            float voltage_L2 = GTO_Temp * GTO / 10;

            // VOLTAGE L3
            GTO_Temp = (receive_buffer[11] << 8) | (receive_buffer[12]);
            float voltage_L3 = GTO_Temp * GTO / 10;

            // VOLTAGE L1_Ave
            GTO_Temp = (receive_buffer[13] << 8) | (receive_buffer[14]);
            float voltage_L1_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L2_Ave
            GTO_Temp = (receive_buffer[15] << 8) | (receive_buffer[16]);
            float voltage_L2_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L3_Ave
            GTO_Temp = (receive_buffer[17] << 8) | (receive_buffer[18]);
            float voltage_L3_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L1_Min
            GTO_Temp = (receive_buffer[19] << 8) | (receive_buffer[20]);
            float voltage_L1_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L2_Min
            GTO_Temp = (receive_buffer[21] << 8) | (receive_buffer[22]);
            float voltage_L2_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L3_Min
            GTO_Temp = (receive_buffer[23] << 8) | (receive_buffer[24]);
            float voltage_L3_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L1_Max
            GTO_Temp = (receive_buffer[25] << 8) | (receive_buffer[26]);
            // The maximum block ends at byte 30, which closes the twelve line-to-neutral fields
            // that began at byte 7.
            float voltage_L1_Max = GTO_Temp * GTO / 10;

            // VOLTAGE L2_Max
            GTO_Temp = (receive_buffer[27] << 8) | (receive_buffer[28]);
            float voltage_L2_Max = GTO_Temp * GTO / 10;

            // VOLTAGE L3_Max
            GTO_Temp = (receive_buffer[29] << 8) | (receive_buffer[30]);
            float voltage_L3_Max = GTO_Temp * GTO / 10;

            // VOLTAGE L12
            GTO_Temp = (receive_buffer[31] << 8) | (receive_buffer[32]);
            // Line-to-line voltages start at byte 31, right after the line-to-neutral block. They
            // repeat its layout of instantaneous, average, minimum, maximum for L12, L23, L31 and
            // use the same raw × GTO / 10 scaling.
            float voltage_L12 = GTO_Temp * GTO / 10;

            // VOLTAGE L23
            GTO_Temp = (receive_buffer[33] << 8) | (receive_buffer[34]);
            float voltage_L23 = GTO_Temp * GTO / 10;

            // VOLTAGE L31
            GTO_Temp = (receive_buffer[35] << 8) | (receive_buffer[36]);
            float voltage_L31 = GTO_Temp * GTO / 10;

            // VOLTAGE L12_Ave
            GTO_Temp = (receive_buffer[37] << 8) | (receive_buffer[38]);
            float voltage_L12_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L23_Ave
            GTO_Temp = (receive_buffer[39] << 8) | (receive_buffer[40]);
            float voltage_L23_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L31_Ave
            GTO_Temp = (receive_buffer[41] << 8) | (receive_buffer[42]);
            float voltage_L31_Ave = GTO_Temp * GTO / 10;

            // VOLTAGE L12_Min
            GTO_Temp = (receive_buffer[43] << 8) | (receive_buffer[44]);
            float voltage_L12_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L23_Min
            GTO_Temp = (receive_buffer[45] << 8) | (receive_buffer[46]);
            float voltage_L23_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L31_Min
            GTO_Temp = (receive_buffer[47] << 8) | (receive_buffer[48]);
            float voltage_L31_Min = GTO_Temp * GTO / 10;

            // VOLTAGE L12_Max
            GTO_Temp = (receive_buffer[49] << 8) | (receive_buffer[50]);
            float voltage_L12_Max = GTO_Temp * GTO / 10;

            // VOLTAGE L23_Max
            GTO_Temp = (receive_buffer[51] << 8) | (receive_buffer[52]);
            float voltage_L23_Max = GTO_Temp * GTO / 10;

            // VOLTAGE L31_Max
            GTO_Temp = (receive_buffer[53] << 8) | (receive_buffer[54]);
            // This is the last voltage field, at bytes 53–54. Currents follow without a gap.
            float voltage_L31_Max = GTO_Temp * GTO / 10;

            //AKIM

            // AMPERE L1
            ATO_Temp = (receive_buffer[55] << 8) | (receive_buffer[56]);
            // Currents start at byte 55 and use ATO with a divisor of 100 instead of 10. Example:
            // raw 523 with ATO 20 gives 523 × 20 / 100 = 104.6.
            float ampere_L1 = ATO_Temp * ATO / 100;

            // AMPERE L2
            ATO_Temp = (receive_buffer[57] << 8) | (receive_buffer[58]);
            float ampere_L2 = ATO_Temp * ATO / 100;

            // AMPERE L3
            ATO_Temp = (receive_buffer[59] << 8) | (receive_buffer[60]);
            float ampere_L3 = ATO_Temp * ATO / 100;

            // AMPERE L1_Ave
            ATO_Temp = (receive_buffer[61] << 8) | (receive_buffer[62]);
            float ampere_L1_Ave = ATO_Temp * ATO / 100;

            // AMPERE L2_Ave
            ATO_Temp = (receive_buffer[63] << 8) | (receive_buffer[64]);
            float ampere_L2_Ave = ATO_Temp * ATO / 100;

            // AMPERE L3_Ave
            ATO_Temp = (receive_buffer[65] << 8) | (receive_buffer[66]);
            float ampere_L3_Ave = ATO_Temp * ATO / 100;

            // AMPERE L1_Min
            ATO_Temp = (receive_buffer[67] << 8) | (receive_buffer[68]);
            // The current minimum block sits at bytes 67–72, in the same L1, L2, L3 order as the
            // voltage blocks.
            float ampere_L1_Min = ATO_Temp * ATO / 100;

            // AMPERE L2_Min
            ATO_Temp = (receive_buffer[69] << 8) | (receive_buffer[70]);
            float ampere_L2_Min = ATO_Temp * ATO / 100;

            // AMPERE L3_Min
            ATO_Temp = (receive_buffer[71] << 8) | (receive_buffer[72]);
            float ampere_L3_Min = ATO_Temp * ATO / 100;

            // AMPERE L1_Max
            ATO_Temp = (receive_buffer[73] << 8) | (receive_buffer[74]);
            float ampere_L1_Max = ATO_Temp * ATO / 100;

            // AMPERE L2_Max
            ATO_Temp = (receive_buffer[75] << 8) | (receive_buffer[76]);
            float ampere_L2_Max = ATO_Temp * ATO / 100;

            // AMPERE L3_Max
            ATO_Temp = (receive_buffer[77] << 8) | (receive_buffer[78]);
            float ampere_L3_Max = ATO_Temp * ATO / 100;

            // AMPERE L1_Demand
            ATO_Temp = (receive_buffer[79] << 8) | (receive_buffer[80]);
            // The current block adds a fifth statistic, demand, at bytes 79–84, which is more than
            // the voltage blocks have. Byte 84 is the last byte GucAl reads.
            float ampere_L1_Demand = ATO_Temp * ATO / 100;

            // AMPERE L2_Demand
            ATO_Temp = (receive_buffer[81] << 8) | (receive_buffer[82]);
            float ampere_L2_Demand = ATO_Temp * ATO / 100;

            // AMPERE L3_Demand
            ATO_Temp = (receive_buffer[83] << 8) | (receive_buffer[84]);
            float ampere_L3_Demand = ATO_Temp * ATO / 100;


            //Arayüze verileri bas

            // Cihaza Bağlı Kat Sayıları
            txtATO.Text = ATO.ToString("#,#0");
            // Both ratios are shown with "#,#0": rounded to whole numbers with a group separator,
            // so 1500 appears as "1,500" or "1.500" depending on the current culture.
            txtGTO.Text = GTO.ToString("#,#0");

            // Gerilim
            txtGerilimL1.Text = voltage_L1.ToString("#,#0.0");
            // Voltages use "#,#0.0": one decimal, rounded, with grouping. Example: 230.06 shows as
            // "230.1".
            txtGerilimL2.Text = voltage_L2.ToString("#,#0.0");
            txtGerilimL3.Text = voltage_L3.ToString("#,#0.0");
            // Ortalama
            // Gerilim
            txt_Gerilim_L1_AVG.Text = voltage_L1_Ave.ToString("#,#0.0");
            txt_Gerilim_L2_AVG.Text = voltage_L2_Ave.ToString("#,#0.0");
            txt_Gerilim_L3_AVG.Text = voltage_L3_Ave.ToString("#,#0.0");

            // Minumum
            // Gerilim
            txt_Gerilim_L1_Min.Text = voltage_L1_Min.ToString("#0.0");
            // Minimum voltages use "#0.0" without grouping. They match the other voltage boxes
            // below 1000 but differ above it, e.g. "1234.5" here against "1,234.5" for a maximum.
            txt_Gerilim_L2_Min.Text = voltage_L2_Min.ToString("#0.0");
            txt_Gerilim_L3_Min.Text = voltage_L3_Min.ToString("#0.0");
            //Maxiumum
            // Gerilim
            txt_Gerilim_L1_Max.Text = voltage_L1_Max.ToString("#,#0.0");
            txt_Gerilim_L2_Max.Text = voltage_L2_Max.ToString("#,#0.0");
            txt_Gerilim_L3_Max.Text = voltage_L3_Max.ToString("#,#0.0");
            // Gerilim LL
            txt_Gerilim_L12.Text = voltage_L12.ToString("#,#0.0");
            // The line-to-line boxes get the same "#,#0.0" format as the line-to-neutral ones.
            txt_Gerilim_L23.Text = voltage_L23.ToString("#,#0.0");
            txt_Gerilim_L31.Text = voltage_L31.ToString("#,#0.0");
            // Ortalama
            //  Gerilim LL
            txt_Gerilim_L12_AVG.Text = voltage_L12_Ave.ToString("#,#0.0");
            txt_Gerilim_L23_AVG.Text = voltage_L23_Ave.ToString("#,#0.0");
            txt_Gerilim_L31_AVG.Text = voltage_L31_Ave.ToString("#,#0.0");
            // Minimum
            // Gerilim LL
            txt_Gerilim_L12_Min.Text = voltage_L12_Min.ToString("#,#0.0");
            txt_Gerilim_L23_Min.Text = voltage_L23_Min.ToString("#,#0.0");
            txt_Gerilim_L31_Min.Text = voltage_L31_Min.ToString("#,#0.0");
            //Maxiumum
            // Gerilim LL
            txt_Gerilim_L12_Max.Text = voltage_L12_Max.ToString("#,#0.0");
            txt_Gerilim_L23_Max.Text = voltage_L23_Max.ToString("#,#0.0");
            txt_Gerilim_L31_Max.Text = voltage_L31_Max.ToString("#,#0.0");

            // Akım

            //Enerji_Sebekesi Akım
            txt_Akim_L1.Text = ampere_L1.ToString();
            // Currents are written with plain ToString, so neither rounding nor a fixed decimal
            // count is applied. The text follows the current culture and shows the float's own
            // digits, as in "104.6" or "15.69".
            txt_Akim_L2.Text = ampere_L2.ToString();
            txt_Akim_L3.Text = ampere_L3.ToString();
              // Ortalama
            txt_Akim_L1_AVG.Text = ampere_L1_Ave.ToString();
            txt_Akim_L2_AVG.Text = ampere_L2_Ave.ToString();
            txt_Akim_L3_AVG.Text = ampere_L3_Ave.ToString();
            // Minimum
            txt_Akim_L1_Min.Text = ampere_L1_Min.ToString();
            txt_Akim_L2_Min.Text = ampere_L2_Min.ToString();
            txt_Akim_L3_Min.Text = ampere_L3_Min.ToString();
            // Maxiumum
            txt_Akim_L1_Max.Text = ampere_L1_Max.ToString();
            txt_Akim_L2_Max.Text = ampere_L2_Max.ToString();
            txt_Akim_L3_Max.Text = ampere_L3_Max.ToString();
            // Demand
                        txt_Akim_L1_Demand.Text = ampere_L1_Demand.ToString();
                        // Demand currents are the last boxes GucAl writes. The neutral current box
                        // is not set here.
                        txt_Akim_L2_Demand.Text = ampere_L2_Demand.ToString();
                        txt_Akim_L3_Demand.Text = ampere_L3_Demand.ToString();
            
        }
        // ***********  GÖRÜNÜR ve FREKANS  *************
        private void Gorunur_Frekans_Al()
        { // Görünür gucu göstermek için gelen dataları işle

            // Frekans
               //Instaneous
            float Freq_L1_inst = 0, Freq_L2_inst = 0, Freq_L3_inst = 0;
               //ot
            float Freq_L1_OT = 0, Freq_L2_OT = 0, Freq_L3_OT = 0;
              //Maximum
            float Freq_L1_Max = 0, Freq_L2_Max = 0, Freq_L3_Max = 0;
              //Minimum
            float Freq_L1_Min = 0, Freq_L2_Min = 0, Freq_L3_Min = 0;

            // Gorünür Güç
              //Inst
            float Apparent_Power_L1_inst = 0, Apparent_Power_L2_inst = 0, Apparent_Power_L3_inst = 0;
              //Ot
            float Apparent_Power_L1_OT = 0, Apparent_Power_L2_OT = 0, Apparent_Power_L3_OT = 0;
              //Maximum
            float Apparent_Power_L1_Max = 0, Apparent_Power_L2_Max = 0, Apparent_Power_L3_Max = 0;
              //Minimum
            float Apparent_Power_L1_Min = 0, Apparent_Power_L2_Min = 0, Apparent_Power_L3_Min = 0;
              //Demand
            float Apparent_Power_L1_Demand = 0, Apparent_Power_L2_Demand = 0, Apparent_Power_L3_Demand = 0;

                      //Görünür Güç
                  //Inst
            Apparent_Power_L1_inst = (receive_buffer[3] << 8) | (receive_buffer[4]);
            // Gorunur_Frekans_Al starts by reading raw values; scaling happens only after all are
            // read. Apparent power occupies bytes 3–32 as five blocks of L1, L2, L3 in the order
            // instantaneous, average, minimum, maximum, demand. Frequency occupies bytes 69–92 as
            // four blocks. Bytes 33–68 are not read. GucAl reads bytes 3–6 as the ratios, but this
            // method reads them as apparent power. Each decoder must therefore be called while the
            // buffer holds the response meant for it.
            Apparent_Power_L2_inst = (receive_buffer[5] << 8) | (receive_buffer[6]);
            Apparent_Power_L3_inst = (receive_buffer[7] << 8) | (receive_buffer[8]);
                  //OT
            Apparent_Power_L1_OT = (receive_buffer[9] << 8) | (receive_buffer[10]);
            // The average block follows the instantaneous one at bytes 9–14. The boxes it fills
            // carry the AVG suffix.
            Apparent_Power_L2_OT = (receive_buffer[11] << 8) | (receive_buffer[12]);
            Apparent_Power_L3_OT = (receive_buffer[13] << 8) | (receive_buffer[14]);
                  //Minumum
            Apparent_Power_L1_Min = (receive_buffer[15] << 8) | (receive_buffer[16]);
            Apparent_Power_L2_Min = (receive_buffer[17] << 8) | (receive_buffer[18]);
            Apparent_Power_L3_Min = (receive_buffer[19] << 8) | (receive_buffer[20]);
                  //Maxmimum
            Apparent_Power_L1_Max = (receive_buffer[21] << 8) | (receive_buffer[22]);
            Apparent_Power_L2_Max = (receive_buffer[23] << 8) | (receive_buffer[24]);
            Apparent_Power_L3_Max = (receive_buffer[25] << 8) | (receive_buffer[26]);
                  //Demand
            Apparent_Power_L1_Demand = (receive_buffer[27] << 8) | (receive_buffer[28]);
            // Demand is the last apparent power block, ending at byte 32.
            Apparent_Power_L2_Demand = (receive_buffer[29] << 8) | (receive_buffer[30]);
            Apparent_Power_L3_Demand = (receive_buffer[31] << 8) | (receive_buffer[32]);

                       // Frekans
                  //Inst
            Freq_L1_inst = (receive_buffer[69] << 8) | (receive_buffer[70]);
            // Frequency starts at byte 69, skipping bytes 33–68. Its layout is instantaneous,
            // average, minimum, maximum, each for L1 to L3, ending at byte 92.
            Freq_L2_inst = (receive_buffer[71] << 8) | (receive_buffer[72]);
            Freq_L3_inst = (receive_buffer[73] << 8) | (receive_buffer[74]);
                  //OT
            Freq_L1_OT = (receive_buffer[75] << 8) | (receive_buffer[76]);
            Freq_L2_OT = (receive_buffer[77] << 8) | (receive_buffer[78]);
            Freq_L3_OT = (receive_buffer[79] << 8) | (receive_buffer[80]);
                  //Minumum
            Freq_L1_Min = (receive_buffer[81] << 8) | (receive_buffer[82]);
            Freq_L2_Min = (receive_buffer[83] << 8) | (receive_buffer[84]);
            Freq_L3_Min = (receive_buffer[85] << 8) | (receive_buffer[86]);
                  //Maxmimum
            Freq_L1_Max = (receive_buffer[87] << 8) | (receive_buffer[88]);
            Freq_L2_Max = (receive_buffer[89] << 8) | (receive_buffer[90]);
            Freq_L3_Max = (receive_buffer[91] << 8) | (receive_buffer[92]);

            // Frequency is raw divided by 10 and does not use a transformer ratio. Example: raw
            // 500 gives 50.0.
            Freq_L1_inst = Freq_L1_inst / 10;
            Freq_L2_inst = Freq_L2_inst / 10;
            Freq_L3_inst = Freq_L3_inst / 10;

            Freq_L1_OT = Freq_L1_OT / 10;
            Freq_L2_OT = Freq_L2_OT / 10;
            Freq_L3_OT = Freq_L3_OT / 10;

            Freq_L1_Min = Freq_L1_Min / 10;
            Freq_L2_Min = Freq_L2_Min / 10;
            Freq_L3_Min = Freq_L3_Min / 10;

            Freq_L1_Max = Freq_L1_Max / 10;
            Freq_L2_Max = Freq_L2_Max / 10;
            Freq_L3_Max = Freq_L3_Max / 10;

            // Apparent power is scaled by both ratios together, raw × ATO × GTO / 1000. Example:
            // raw 1150, ATO 20 and GTO 1 give 1150 × 20 / 1000 = 23. Because ATO and GTO are the
            // fields last set by GucAl, a zero ratio makes every apparent power value 0.
            Apparent_Power_L1_inst = (Apparent_Power_L1_inst * ATO * GTO / 1000);
            Apparent_Power_L2_inst = (Apparent_Power_L2_inst * ATO * GTO / 1000);
            Apparent_Power_L3_inst = (Apparent_Power_L3_inst * ATO * GTO / 1000);

            Apparent_Power_L1_OT = (Apparent_Power_L1_OT * ATO * GTO / 1000);
            Apparent_Power_L2_OT = (Apparent_Power_L2_OT * ATO * GTO / 1000);
            Apparent_Power_L3_OT = (Apparent_Power_L3_OT * ATO * GTO / 1000);

            Apparent_Power_L1_Min = (Apparent_Power_L1_Min * ATO * GTO / 1000);
            Apparent_Power_L2_Min = (Apparent_Power_L2_Min * ATO * GTO / 1000);
            Apparent_Power_L3_Min = (Apparent_Power_L3_Min * ATO * GTO / 1000);

            Apparent_Power_L1_Max = (Apparent_Power_L1_Max * ATO * GTO / 1000);
            Apparent_Power_L2_Max = (Apparent_Power_L2_Max * ATO * GTO / 1000);
            Apparent_Power_L3_Max = (Apparent_Power_L3_Max * ATO * GTO / 1000);

            // Demand uses the same ATO × GTO / 1000 scaling as the other apparent power
            // statistics.
            Apparent_Power_L1_Demand = (Apparent_Power_L1_Demand * ATO * GTO / 1000);
            Apparent_Power_L2_Demand = (Apparent_Power_L2_Demand * ATO * GTO / 1000);
            Apparent_Power_L3_Demand = (Apparent_Power_L3_Demand * ATO * GTO / 1000);

            //Arayüze Bas
                // Görünür Guc
            txt_Gorunur_L1.Text = Apparent_Power_L1_inst.ToString();
            // Apparent power is written with plain ToString, so the shown decimals depend on the
            // value, and the decimal mark follows the current culture.
            txt_Gorunur_L2.Text = Apparent_Power_L2_inst.ToString();
            txt_Gorunur_L3.Text = Apparent_Power_L3_inst.ToString();
                    // Ortalama
            txt_Gorunur_L1_AVG.Text = Apparent_Power_L1_OT.ToString();
            txt_Gorunur_L2_AVG.Text = Apparent_Power_L2_OT.ToString();
            txt_Gorunur_L3_AVG.Text = Apparent_Power_L3_OT.ToString();
                    // Minimum
            txt_Gorunur_L1_Min.Text = Apparent_Power_L1_Min.ToString();
            txt_Gorunur_L2_Min.Text = Apparent_Power_L2_Min.ToString();
            txt_Gorunur_L3_Min.Text = Apparent_Power_L3_Min.ToString();
                    // Maxiumum
            txt_Gorunur_L1_Max.Text = Apparent_Power_L1_Max.ToString();
            txt_Gorunur_L2_Max.Text = Apparent_Power_L2_Max.ToString();
            txt_Gorunur_L3_Max.Text = Apparent_Power_L3_Max.ToString();
                    // Demand
                txt_Gorunur_L1_dmd.Text = Apparent_Power_L1_Demand.ToString();
                txt_Gorunur_L2_dmd.Text = Apparent_Power_L2_Demand.ToString();
                txt_Gorunur_L3_dmd.Text = Apparent_Power_L3_Demand.ToString();

            // Frekans
                    // Inst
            txt_Frekans_L1.Text = Freq_L1_inst.ToString("#,#0.0");
            // Frequencies use "#,#0.0": one decimal, rounded, with grouping. A raw 499 shows as
            // "49.9" in a culture that uses a point.
            txt_Frekans_L2.Text = Freq_L2_inst.ToString("#,#0.0");
            txt_Frekans_L3.Text = Freq_L3_inst.ToString("#,#0.0");
                    // Ortalama
            txt_Frekans_L1_AVG.Text = Freq_L1_OT.ToString("#,#0.0");
            txt_Frekans_L2_AVG.Text = Freq_L2_OT.ToString("#,#0.0");
            txt_Frekans_L3_AVG.Text = Freq_L3_OT.ToString("#,#0.0");
                    // Minumum
            txt_Frekans_L1_Min.Text = Freq_L1_Min.ToString("#,#0.0");
            txt_Frekans_L2_Min.Text = Freq_L2_Min.ToString("#,#0.0");
            // This box and the L1 and L2 maximum boxes use "#0.0" while the others use "#,#0.0".
            // For any frequency below 1000 both formats produce the same text, e.g. "50.0".
            txt_Frekans_L3_Min.Text = Freq_L3_Min.ToString("#0.0");
                    // Maximum
            txt_Frekans_L1_Max.Text = Freq_L1_Max.ToString("#0.0");
            txt_Frekans_L2_Max.Text = Freq_L2_Max.ToString("#0.0");
            // The L3 maximum goes back to "#,#0.0". This is the last box the method writes.
            txt_Frekans_L3_Max.Text = Freq_L3_Max.ToString("#,#0.0");
            
        }
    }
}
