/*
 * A Windows Forms settings page with tabs of numeric inputs and read and send buttons for voltage
 * and current harmonics, voltage protection, compensation, temperature and alarm limits, plus a
 * date-time group and an automatic-update interval box. The constructor builds every control
 * through InitializeComponent. Beyond that, the only behavior is the timer tick, which rewrites
 * the clock and date labels from the local system time on each interval. The network, buffer,
 * thread and settings fields are shared by the whole form instance.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Properties;


namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        ClRegister Register = new ClRegister();
        ClBaglantiDurum ClBaglantiDurum = new ClBaglantiDurum();     
        public int global_length = 0;

        /// <summary>
        /// Fixed 255-byte receive area: a single read into it can return at most 255 bytes, so
        /// longer replies arrive over several reads.
        /// </summary>
        byte[] receive_buffer = new byte[255];
        NetworkStream stream;
        IPAddress[] remoteHost;
        private Thread baslat;
        /// <summary>
        /// Settings.Default is the application-wide settings instance, so values changed through
        /// this field are seen by other code using Settings.Default, and they persist only after
        /// Save is called.
        /// </summary>
        Settings settings = Settings.Default;
        Baglanti_Ayarlari Baglanti_Ayarlari = new Baglanti_Ayarlari();

        /// <summary>
        /// Static, so every instance of this form shares one value, and it survives closing and
        /// reopening the page.
        /// </summary>
        public static string Saniye = "";

        /// <summary>
        /// Designer-owned container for components; it stays null until the designer adds a
        /// component that needs it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Timer timer1;
        private Label LabelSaat;
        private Label LabelTarih;
        private GroupBox grpTarihSaat;
        private Button btnTarihSaat_Kaydet;
        private TabPage tb_tarihSaat;
        private TabPage tb_GerilimHarmonik;
        private Button btn_Gerilim_Gonder;
        private Label lbl_gecikme;
        private Label label4;
        private NumericUpDown nm_gerilim_gecikme;
        private NumericUpDown nm_gerilim_harmonik_set;
        private TabPage tb_AkimHarmonik;
        private Button btn_Akim_Gonder;
        private Label label6;
        private Label label7;
        private NumericUpDown nm_Akim_gecikme;
        private NumericUpDown nm_akim_harmonik_set;
        private TabPage tb_gerilimKoruma;
        private Button btn_Gerilim_Koruma_Gonder;
        private Label lbl_dusuk_gerilim;
        private Label lbl_yukse_gerilim;
        private NumericUpDown nm_Dusuk_Gerilim;
        private NumericUpDown nm_Yuksek_Gerilim;
        private TabPage tb_kompanzasyon;
        private Button btn_Kom_Gonder;
        private Label lbl_Kap_Set_kom;
        private Label lbl_End_Set_kom;
        private NumericUpDown nm_Kom_Kapasitif_Set;
        private NumericUpDown nm_Kom_Enduktif_Set;
        private TabPage tb_Sicaklik;
        private Button btn_Sicaklik_Gonder;
        private Label lbl_dusuk_sicaklik;
        private Label lbl_yuksek_sicaklik;
        private NumericUpDown nm_Dusuk_Sicaklik;
        private NumericUpDown nm_Yuksek_Sicaklik;
        private TabPage tb_Alarm;
        private Button btn_Alarm_gonder;
        private Label lbl_kap_alarm;
        private Label lbl_end_alarm;
        private NumericUpDown nm_Kapasitif_Alarm;
        private NumericUpDown nm_Enduktif_Alarm;
        private Button btn_Kom_Oku;
        private Button btn_Gerilim_Harmonik_Oku;
        private Button btn_Akim_Harmonik_Oku;
        private Button btn_Gerilim_Oku;
        private Button btn_Sicaklik_Oku;
        private Button btn_Alarm_Oku;
        private Panel panel1;
        private Label lbl_Gerilim_Harmonik_Kontrol;
        private Panel panel3;
        private Label lbl_Akim_Harmonik_Kontrol;
        private Panel panel5;
        private Label lbl_Gerilim_Kontrol;
        private Panel panel6;
        private Label lbl_sicaklik_kontrol;
        private Panel panel8;
        private Label lbl_Kapasitif_Alarm;
        private Panel panel7;
        private Label lbl_Enduktif_Alarm;
        private Panel panel9;
        private Panel panel10;
        private Panel panel11;
        private Panel panel13;
        private Panel panel14;
        private Panel panel15;
        private TabControl TabAyarlar;
        private GroupBox grp_oto;
        private Label lbl_saniye;
        private Button btn_kaydet;
        private NumericUpDown nm_saniye;
        /// <summary>
        /// Public, so code outside this form can reach the button directly.
        /// </summary>
        public Button Btn_oto_gunc;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolBaglanti;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel toolVeriAl;
        /// <summary>
        /// Public, so other code can start, stop or retime this timer without going through the
        /// form.
        /// </summary>
        public System.Windows.Forms.Timer tmrkontrol;

        public Ayarlar_Sayfasi()
        {

            // Creates and places every control. Control fields stay null until this runs, so
            // nothing may touch them before this call.
            InitializeComponent();

        }

        
        /// <summary>
        /// Runs on the UI thread at each timer1 interval, so it may set label text directly without
        /// Invoke.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Both formats follow the current culture. DateTime.Now is read twice, so a tick at
            // 23:59:59.999 can pair the old day's time with the next day's date.
            LabelSaat.Text = DateTime.Now.ToLongTimeString();
            LabelTarih.Text = DateTime.Now.ToShortDateString();
        }

       
    }
}
