using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
using System.Diagnostics;
using EnerjiTakip.Model;
using EnerjiTakip.BLL;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        #region Form Tasarımı
        private void InitializeComponent()
        {
            components = new Container();
            grpTarihSaat = new GroupBox();
            btnTarihSaat_Kaydet = new Button();
            LabelTarih = new Label();
            LabelSaat = new Label();
            timer1 = new System.Windows.Forms.Timer(components);
            TabAyarlar = new TabControl();
            tb_tarihSaat = new TabPage();
            grp_oto = new GroupBox();
            nm_saniye = new NumericUpDown();
            lbl_saniye = new Label();
            btn_kaydet = new Button();
            Btn_oto_gunc = new Button();
            tb_GerilimHarmonik = new TabPage();
            panel10 = new Panel();
            panel1 = new Panel();
            lbl_Gerilim_Harmonik_Kontrol = new Label();
            nm_gerilim_harmonik_set = new NumericUpDown();
            btn_Gerilim_Harmonik_Oku = new Button();
            nm_gerilim_gecikme = new NumericUpDown();
            btn_Gerilim_Gonder = new Button();
            label4 = new Label();
            lbl_gecikme = new Label();
            tb_AkimHarmonik = new TabPage();
            panel11 = new Panel();
            panel3 = new Panel();
            lbl_Akim_Harmonik_Kontrol = new Label();
            nm_akim_harmonik_set = new NumericUpDown();
            btn_Akim_Harmonik_Oku = new Button();
            nm_Akim_gecikme = new NumericUpDown();
            btn_Akim_Gonder = new Button();
            label7 = new Label();
            label6 = new Label();
            tb_gerilimKoruma = new TabPage();
            panel13 = new Panel();
            panel5 = new Panel();
            lbl_Gerilim_Kontrol = new Label();
            nm_Yuksek_Gerilim = new NumericUpDown();
            btn_Gerilim_Oku = new Button();
            nm_Dusuk_Gerilim = new NumericUpDown();
            btn_Gerilim_Koruma_Gonder = new Button();
            lbl_yukse_gerilim = new Label();
            lbl_dusuk_gerilim = new Label();
            tb_kompanzasyon = new TabPage();
            panel14 = new Panel();
            lbl_Kap_Set_kom = new Label();
            btn_Kom_Oku = new Button();
            nm_Kom_Enduktif_Set = new NumericUpDown();
            btn_Kom_Gonder = new Button();
            nm_Kom_Kapasitif_Set = new NumericUpDown();
            lbl_End_Set_kom = new Label();
            tb_Sicaklik = new TabPage();
            panel15 = new Panel();
            panel6 = new Panel();
            lbl_sicaklik_kontrol = new Label();
            nm_Yuksek_Sicaklik = new NumericUpDown();
            btn_Sicaklik_Oku = new Button();
            nm_Dusuk_Sicaklik = new NumericUpDown();
            btn_Sicaklik_Gonder = new Button();
            lbl_yuksek_sicaklik = new Label();
            lbl_dusuk_sicaklik = new Label();
            tb_Alarm = new TabPage();
            panel9 = new Panel();
            panel7 = new Panel();
            lbl_Enduktif_Alarm = new Label();
            panel8 = new Panel();
            lbl_Kapasitif_Alarm = new Label();
            nm_Enduktif_Alarm = new NumericUpDown();
            nm_Kapasitif_Alarm = new NumericUpDown();
            btn_Alarm_Oku = new Button();
            lbl_end_alarm = new Label();
            btn_Alarm_gonder = new Button();
            lbl_kap_alarm = new Label();
            toolStrip2 = new ToolStrip();
            toolBaglanti = new ToolStripLabel();
            toolStripSeparator1 = new ToolStripSeparator();
            toolVeriAl = new ToolStripLabel();
            tmrkontrol = new System.Windows.Forms.Timer(components);
            grpTarihSaat.SuspendLayout();
            TabAyarlar.SuspendLayout();
            tb_tarihSaat.SuspendLayout();
            grp_oto.SuspendLayout();
            ((ISupportInitialize)nm_saniye).BeginInit();
            tb_GerilimHarmonik.SuspendLayout();
            panel10.SuspendLayout();
            panel1.SuspendLayout();
            ((ISupportInitialize)nm_gerilim_harmonik_set).BeginInit();
            ((ISupportInitialize)nm_gerilim_gecikme).BeginInit();
            tb_AkimHarmonik.SuspendLayout();
            panel11.SuspendLayout();
            panel3.SuspendLayout();
            ((ISupportInitialize)nm_akim_harmonik_set).BeginInit();
            ((ISupportInitialize)nm_Akim_gecikme).BeginInit();
            tb_gerilimKoruma.SuspendLayout();
            panel13.SuspendLayout();
            panel5.SuspendLayout();
            ((ISupportInitialize)nm_Yuksek_Gerilim).BeginInit();
            ((ISupportInitialize)nm_Dusuk_Gerilim).BeginInit();
            tb_kompanzasyon.SuspendLayout();
            panel14.SuspendLayout();
            ((ISupportInitialize)nm_Kom_Enduktif_Set).BeginInit();
            ((ISupportInitialize)nm_Kom_Kapasitif_Set).BeginInit();
            tb_Sicaklik.SuspendLayout();
            panel15.SuspendLayout();
            panel6.SuspendLayout();
            ((ISupportInitialize)nm_Yuksek_Sicaklik).BeginInit();
            ((ISupportInitialize)nm_Dusuk_Sicaklik).BeginInit();
            tb_Alarm.SuspendLayout();
            panel9.SuspendLayout();
            panel7.SuspendLayout();
            panel8.SuspendLayout();
            ((ISupportInitialize)nm_Enduktif_Alarm).BeginInit();
            ((ISupportInitialize)nm_Kapasitif_Alarm).BeginInit();
            toolStrip2.SuspendLayout();
            SuspendLayout();
            //
            // grpTarihSaat
            //
            grpTarihSaat.Controls.Add(btnTarihSaat_Kaydet);
            grpTarihSaat.Controls.Add(LabelTarih);
            grpTarihSaat.Controls.Add(LabelSaat);
            grpTarihSaat.Location = new Point(20, 16);
            grpTarihSaat.Name = "grpTarihSaat";
            grpTarihSaat.Size = new Size(424, 212);
            grpTarihSaat.TabIndex = 16;
            grpTarihSaat.TabStop = false;
            grpTarihSaat.Text = "Sistem Saati - Tarihi";
            //
            // btnTarihSaat_Kaydet
            //
            btnTarihSaat_Kaydet.BackColor = SystemColors.GradientInactiveCaption;
            btnTarihSaat_Kaydet.Dock = DockStyle.Bottom;
            btnTarihSaat_Kaydet.FlatStyle = FlatStyle.Popup;
            btnTarihSaat_Kaydet.Location = new Point(3, 163);
            btnTarihSaat_Kaydet.Name = "btnTarihSaat_Kaydet";
            btnTarihSaat_Kaydet.Size = new Size(418, 46);
            btnTarihSaat_Kaydet.TabIndex = 16;
            btnTarihSaat_Kaydet.Text = "Güncelle";
            btnTarihSaat_Kaydet.UseVisualStyleBackColor = false;
            btnTarihSaat_Kaydet.Click += new EventHandler(btnTarihSaat_Kaydet_Click);
            //
            // LabelTarih
            //
            LabelTarih.AutoSize = true;
            LabelTarih.FlatStyle = FlatStyle.Popup;
            LabelTarih.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            LabelTarih.ForeColor = Color.Orange;
            LabelTarih.Location = new Point(215, 72);
            LabelTarih.Name = "LabelTarih";
            LabelTarih.Size = new Size(77, 33);
            LabelTarih.TabIndex = 14;
            LabelTarih.Text = "tarih";
            //
            // LabelSaat
            //
            LabelSaat.AutoSize = true;
            LabelSaat.FlatStyle = FlatStyle.Popup;
            LabelSaat.Font = new Font("Microsoft Sans Serif", 21.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            LabelSaat.ForeColor = Color.Orange;
            LabelSaat.Location = new Point(40, 72);
            LabelSaat.Name = "LabelSaat";
            LabelSaat.Size = new Size(74, 33);
            LabelSaat.TabIndex = 15;
            LabelSaat.Text = "saat";
            //
            // timer1
            //
            timer1.Tick += new EventHandler(timer1_Tick);
            //
            // TabAyarlar
            //
            TabAyarlar.Appearance = TabAppearance.FlatButtons;
            TabAyarlar.Controls.Add(tb_tarihSaat);
            TabAyarlar.Controls.Add(tb_GerilimHarmonik);
            TabAyarlar.Controls.Add(tb_AkimHarmonik);
            TabAyarlar.Controls.Add(tb_gerilimKoruma);
            TabAyarlar.Controls.Add(tb_kompanzasyon);
            TabAyarlar.Controls.Add(tb_Sicaklik);
            TabAyarlar.Controls.Add(tb_Alarm);
            TabAyarlar.Location = new Point(12, 12);
            TabAyarlar.Name = "TabAyarlar";
            TabAyarlar.SelectedIndex = 0;
            TabAyarlar.Size = new Size(828, 330);
            TabAyarlar.TabIndex = 4;
            //
            // tb_tarihSaat
            //
            tb_tarihSaat.BackColor = SystemColors.Control;
            tb_tarihSaat.Controls.Add(grp_oto);
            tb_tarihSaat.Controls.Add(grpTarihSaat);
            tb_tarihSaat.Location = new Point(4, 25);
            tb_tarihSaat.Name = "tb_tarihSaat";
            tb_tarihSaat.Padding = new Padding(3);
            tb_tarihSaat.Size = new Size(820, 301);
            tb_tarihSaat.TabIndex = 0;
            tb_tarihSaat.Text = "Saat & Tarih";
            //
            // grp_oto
            //
            grp_oto.Controls.Add(nm_saniye);
            grp_oto.Controls.Add(lbl_saniye);
            grp_oto.Controls.Add(btn_kaydet);
            grp_oto.Controls.Add(Btn_oto_gunc);
            grp_oto.Location = new Point(496, 16);
            grp_oto.Name = "grp_oto";
            grp_oto.Size = new Size(244, 128);
            grp_oto.TabIndex = 44;
            grp_oto.TabStop = false;
            grp_oto.Text = "Otomatik Güncelleme";
            //
            // nm_saniye
            //
            nm_saniye.Location = new Point(16, 82);
            nm_saniye.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nm_saniye.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nm_saniye.Name = "nm_saniye";
            nm_saniye.Size = new Size(62, 20);
            nm_saniye.TabIndex = 48;
            nm_saniye.TextAlign = HorizontalAlignment.Center;
            nm_saniye.Value = new decimal(new int[] { 1, 0, 0, 0 });
            nm_saniye.ValueChanged += new EventHandler(nm_saniye_ValueChanged);
            //
            // lbl_saniye
            //
            lbl_saniye.AutoSize = true;
            lbl_saniye.FlatStyle = FlatStyle.Flat;
            lbl_saniye.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_saniye.Location = new Point(84, 86);
            lbl_saniye.Name = "lbl_saniye";
            lbl_saniye.Size = new Size(50, 16);
            lbl_saniye.TabIndex = 46;
            lbl_saniye.Text = "Saniye";
            //
            // btn_kaydet
            //
            btn_kaydet.BackColor = SystemColors.GradientInactiveCaption;
            btn_kaydet.FlatStyle = FlatStyle.Popup;
            btn_kaydet.Location = new Point(154, 82);
            btn_kaydet.Name = "btn_kaydet";
            btn_kaydet.Size = new Size(63, 31);
            btn_kaydet.TabIndex = 44;
            btn_kaydet.Text = "Kaydet";
            btn_kaydet.UseVisualStyleBackColor = false;
            btn_kaydet.Click += new EventHandler(btn_min_Click);
            //
            // Btn_oto_gunc
            //
            Btn_oto_gunc.BackColor = Color.YellowGreen;
            Btn_oto_gunc.FlatStyle = FlatStyle.Popup;
            Btn_oto_gunc.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            Btn_oto_gunc.Location = new Point(74, 19);
            Btn_oto_gunc.Name = "Btn_oto_gunc";
            Btn_oto_gunc.Size = new Size(81, 31);
            Btn_oto_gunc.TabIndex = 43;
            Btn_oto_gunc.Text = "AKTİF";
            Btn_oto_gunc.UseVisualStyleBackColor = false;
            Btn_oto_gunc.Click += new EventHandler(Btn_oto_gunc_Click);
            //
            // tb_GerilimHarmonik
            //
            tb_GerilimHarmonik.BackColor = SystemColors.Control;
            tb_GerilimHarmonik.Controls.Add(panel10);
            tb_GerilimHarmonik.Location = new Point(4, 25);
            tb_GerilimHarmonik.Name = "tb_GerilimHarmonik";
            tb_GerilimHarmonik.Size = new Size(820, 301);
            tb_GerilimHarmonik.TabIndex = 2;
            tb_GerilimHarmonik.Text = "Gerilim Harmonik Koruma";
            //
            // panel10
            //
            panel10.BorderStyle = BorderStyle.FixedSingle;
            panel10.Controls.Add(panel1);
            panel10.Controls.Add(nm_gerilim_harmonik_set);
            panel10.Controls.Add(btn_Gerilim_Harmonik_Oku);
            panel10.Controls.Add(nm_gerilim_gecikme);
            panel10.Controls.Add(btn_Gerilim_Gonder);
            panel10.Controls.Add(label4);
            panel10.Controls.Add(lbl_gecikme);
            panel10.Location = new Point(195, 32);
            panel10.Name = "panel10";
            panel10.Size = new Size(424, 212);
            panel10.TabIndex = 45;
            //
            // panel1
            //
            panel1.BorderStyle = BorderStyle.Fixed3D;
            panel1.Controls.Add(lbl_Gerilim_Harmonik_Kontrol);
            panel1.Location = new Point(76, 22);
            panel1.Name = "panel1";
            panel1.Size = new Size(285, 55);
            panel1.TabIndex = 44;
            //
            // lbl_Gerilim_Harmonik_Kontrol
            //
            lbl_Gerilim_Harmonik_Kontrol.AutoSize = true;
            lbl_Gerilim_Harmonik_Kontrol.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lbl_Gerilim_Harmonik_Kontrol.ForeColor = Color.Red;
            lbl_Gerilim_Harmonik_Kontrol.Location = new Point(19, 18);
            lbl_Gerilim_Harmonik_Kontrol.Name = "lbl_Gerilim_Harmonik_Kontrol";
            lbl_Gerilim_Harmonik_Kontrol.Size = new Size(246, 15);
            lbl_Gerilim_Harmonik_Kontrol.TabIndex = 43;
            lbl_Gerilim_Harmonik_Kontrol.Text = "Gerilim Harmonik Kontrol Modu Pasif";
            lbl_Gerilim_Harmonik_Kontrol.TextAlign = ContentAlignment.TopCenter;
            //
            // nm_gerilim_harmonik_set
            //
            nm_gerilim_harmonik_set.Location = new Point(76, 120);
            nm_gerilim_harmonik_set.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            nm_gerilim_harmonik_set.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            nm_gerilim_harmonik_set.Name = "nm_gerilim_harmonik_set";
            nm_gerilim_harmonik_set.Size = new Size(65, 20);
            nm_gerilim_harmonik_set.TabIndex = 25;
            nm_gerilim_harmonik_set.Value = new decimal(new int[] { 5, 0, 0, 0 });
            //
            // btn_Gerilim_Harmonik_Oku
            //
            btn_Gerilim_Harmonik_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Gerilim_Harmonik_Oku.FlatStyle = FlatStyle.Popup;
            btn_Gerilim_Harmonik_Oku.Location = new Point(58, 162);
            btn_Gerilim_Harmonik_Oku.Name = "btn_Gerilim_Harmonik_Oku";
            btn_Gerilim_Harmonik_Oku.Size = new Size(118, 31);
            btn_Gerilim_Harmonik_Oku.TabIndex = 42;
            btn_Gerilim_Harmonik_Oku.Text = "Oku";
            btn_Gerilim_Harmonik_Oku.UseVisualStyleBackColor = false;
            btn_Gerilim_Harmonik_Oku.Click += new EventHandler(btn_Gerilim_Harmonik_Oku_Click);
            //
            // nm_gerilim_gecikme
            //
            nm_gerilim_gecikme.Location = new Point(280, 120);
            nm_gerilim_gecikme.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nm_gerilim_gecikme.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nm_gerilim_gecikme.Name = "nm_gerilim_gecikme";
            nm_gerilim_gecikme.Size = new Size(65, 20);
            nm_gerilim_gecikme.TabIndex = 26;
            nm_gerilim_gecikme.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // btn_Gerilim_Gonder
            //
            btn_Gerilim_Gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Gerilim_Gonder.FlatStyle = FlatStyle.Popup;
            btn_Gerilim_Gonder.Location = new Point(255, 162);
            btn_Gerilim_Gonder.Name = "btn_Gerilim_Gonder";
            btn_Gerilim_Gonder.Size = new Size(118, 31);
            btn_Gerilim_Gonder.TabIndex = 29;
            btn_Gerilim_Gonder.Text = "Gönder";
            btn_Gerilim_Gonder.UseVisualStyleBackColor = false;
            btn_Gerilim_Gonder.Click += new EventHandler(btn_Gerilim_Gonder_Click);
            //
            // label4
            //
            label4.AutoSize = true;
            label4.FlatStyle = FlatStyle.Flat;
            label4.Font = new Font("Microsoft Sans Serif", 9.75F);
            label4.Location = new Point(73, 98);
            label4.Name = "label4";
            label4.Size = new Size(92, 16);
            label4.TabIndex = 27;
            label4.Text = "THDV Set (%)";
            //
            // lbl_gecikme
            //
            lbl_gecikme.AutoSize = true;
            lbl_gecikme.FlatStyle = FlatStyle.Flat;
            lbl_gecikme.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_gecikme.Location = new Point(277, 98);
            lbl_gecikme.Name = "lbl_gecikme";
            lbl_gecikme.Size = new Size(90, 16);
            lbl_gecikme.TabIndex = 28;
            lbl_gecikme.Text = "Gecikme (sn.)";
            //
            // tb_AkimHarmonik
            //
            tb_AkimHarmonik.BackColor = SystemColors.Control;
            tb_AkimHarmonik.Controls.Add(panel11);
            tb_AkimHarmonik.Location = new Point(4, 25);
            tb_AkimHarmonik.Name = "tb_AkimHarmonik";
            tb_AkimHarmonik.Size = new Size(820, 301);
            tb_AkimHarmonik.TabIndex = 3;
            tb_AkimHarmonik.Text = "Akım Harmonik Koruma";
            //
            // panel11
            //
            panel11.BorderStyle = BorderStyle.FixedSingle;
            panel11.Controls.Add(panel3);
            panel11.Controls.Add(nm_akim_harmonik_set);
            panel11.Controls.Add(btn_Akim_Harmonik_Oku);
            panel11.Controls.Add(nm_Akim_gecikme);
            panel11.Controls.Add(btn_Akim_Gonder);
            panel11.Controls.Add(label7);
            panel11.Controls.Add(label6);
            panel11.Location = new Point(195, 32);
            panel11.Name = "panel11";
            panel11.Size = new Size(424, 212);
            panel11.TabIndex = 46;
            //
            // panel3
            //
            panel3.BorderStyle = BorderStyle.Fixed3D;
            panel3.Controls.Add(lbl_Akim_Harmonik_Kontrol);
            panel3.Location = new Point(76, 22);
            panel3.Name = "panel3";
            panel3.Size = new Size(272, 55);
            panel3.TabIndex = 45;
            //
            // lbl_Akim_Harmonik_Kontrol
            //
            lbl_Akim_Harmonik_Kontrol.AutoSize = true;
            lbl_Akim_Harmonik_Kontrol.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lbl_Akim_Harmonik_Kontrol.ForeColor = Color.Red;
            lbl_Akim_Harmonik_Kontrol.Location = new Point(21, 19);
            lbl_Akim_Harmonik_Kontrol.Name = "lbl_Akim_Harmonik_Kontrol";
            lbl_Akim_Harmonik_Kontrol.Size = new Size(230, 15);
            lbl_Akim_Harmonik_Kontrol.TabIndex = 43;
            lbl_Akim_Harmonik_Kontrol.Text = "Akım Harmonik Kontrol Modu Pasif";
            lbl_Akim_Harmonik_Kontrol.TextAlign = ContentAlignment.TopCenter;
            //
            // nm_akim_harmonik_set
            //
            nm_akim_harmonik_set.Location = new Point(76, 120);
            nm_akim_harmonik_set.Maximum = new decimal(new int[] { 99, 0, 0, 0 });
            nm_akim_harmonik_set.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            nm_akim_harmonik_set.Name = "nm_akim_harmonik_set";
            nm_akim_harmonik_set.Size = new Size(65, 20);
            nm_akim_harmonik_set.TabIndex = 30;
            nm_akim_harmonik_set.Value = new decimal(new int[] { 5, 0, 0, 0 });
            //
            // btn_Akim_Harmonik_Oku
            //
            btn_Akim_Harmonik_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Akim_Harmonik_Oku.FlatStyle = FlatStyle.Popup;
            btn_Akim_Harmonik_Oku.Location = new Point(58, 162);
            btn_Akim_Harmonik_Oku.Name = "btn_Akim_Harmonik_Oku";
            btn_Akim_Harmonik_Oku.Size = new Size(118, 31);
            btn_Akim_Harmonik_Oku.TabIndex = 42;
            btn_Akim_Harmonik_Oku.Text = "Oku";
            btn_Akim_Harmonik_Oku.UseVisualStyleBackColor = false;
            btn_Akim_Harmonik_Oku.Click += new EventHandler(btn_Akim_Harmonik_Oku_Click);
            //
            // nm_Akim_gecikme
            //
            nm_Akim_gecikme.Location = new Point(280, 120);
            nm_Akim_gecikme.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            nm_Akim_gecikme.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nm_Akim_gecikme.Name = "nm_Akim_gecikme";
            nm_Akim_gecikme.Size = new Size(65, 20);
            nm_Akim_gecikme.TabIndex = 31;
            nm_Akim_gecikme.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // btn_Akim_Gonder
            //
            btn_Akim_Gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Akim_Gonder.FlatStyle = FlatStyle.Popup;
            btn_Akim_Gonder.Location = new Point(255, 162);
            btn_Akim_Gonder.Name = "btn_Akim_Gonder";
            btn_Akim_Gonder.Size = new Size(118, 31);
            btn_Akim_Gonder.TabIndex = 34;
            btn_Akim_Gonder.Text = "Gönder";
            btn_Akim_Gonder.UseVisualStyleBackColor = false;
            btn_Akim_Gonder.Click += new EventHandler(btn_Akim_Gonder_Click);
            //
            // label7
            //
            label7.AutoSize = true;
            label7.FlatStyle = FlatStyle.Flat;
            label7.Font = new Font("Microsoft Sans Serif", 9.75F);
            label7.Location = new Point(73, 98);
            label7.Name = "label7";
            label7.Size = new Size(86, 16);
            label7.TabIndex = 32;
            label7.Text = "THDI Set (%)";
            //
            // label6
            //
            label6.AutoSize = true;
            label6.FlatStyle = FlatStyle.Flat;
            label6.Font = new Font("Microsoft Sans Serif", 9.75F);
            label6.Location = new Point(277, 98);
            label6.Name = "label6";
            label6.Size = new Size(90, 16);
            label6.TabIndex = 33;
            label6.Text = "Gecikme (sn.)";
            //
            // tb_gerilimKoruma
            //
            tb_gerilimKoruma.BackColor = SystemColors.Control;
            tb_gerilimKoruma.Controls.Add(panel13);
            tb_gerilimKoruma.Location = new Point(4, 25);
            tb_gerilimKoruma.Name = "tb_gerilimKoruma";
            tb_gerilimKoruma.Size = new Size(820, 301);
            tb_gerilimKoruma.TabIndex = 5;
            tb_gerilimKoruma.Text = "Gerilim Koruma";
            //
            // panel13
            //
            panel13.BorderStyle = BorderStyle.FixedSingle;
            panel13.Controls.Add(panel5);
            panel13.Controls.Add(nm_Yuksek_Gerilim);
            panel13.Controls.Add(btn_Gerilim_Oku);
            panel13.Controls.Add(nm_Dusuk_Gerilim);
            panel13.Controls.Add(btn_Gerilim_Koruma_Gonder);
            panel13.Controls.Add(lbl_yukse_gerilim);
            panel13.Controls.Add(lbl_dusuk_gerilim);
            panel13.Location = new Point(195, 32);
            panel13.Name = "panel13";
            panel13.Size = new Size(424, 212);
            panel13.TabIndex = 47;
            //
            // panel5
            //
            panel5.BorderStyle = BorderStyle.Fixed3D;
            panel5.Controls.Add(lbl_Gerilim_Kontrol);
            panel5.Location = new Point(76, 22);
            panel5.Name = "panel5";
            panel5.Size = new Size(272, 55);
            panel5.TabIndex = 46;
            //
            // lbl_Gerilim_Kontrol
            //
            lbl_Gerilim_Kontrol.AutoSize = true;
            lbl_Gerilim_Kontrol.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lbl_Gerilim_Kontrol.ForeColor = Color.Red;
            lbl_Gerilim_Kontrol.Location = new Point(43, 19);
            lbl_Gerilim_Kontrol.Name = "lbl_Gerilim_Kontrol";
            lbl_Gerilim_Kontrol.Size = new Size(180, 15);
            lbl_Gerilim_Kontrol.TabIndex = 43;
            lbl_Gerilim_Kontrol.Text = "Gerilim Kontrol Modu Pasif";
            lbl_Gerilim_Kontrol.TextAlign = ContentAlignment.TopCenter;
            //
            // nm_Yuksek_Gerilim
            //
            nm_Yuksek_Gerilim.Location = new Point(76, 120);
            nm_Yuksek_Gerilim.Maximum = new decimal(new int[] { 285, 0, 0, 0 });
            nm_Yuksek_Gerilim.Minimum = new decimal(new int[] { 240, 0, 0, 0 });
            nm_Yuksek_Gerilim.Name = "nm_Yuksek_Gerilim";
            nm_Yuksek_Gerilim.Size = new Size(65, 20);
            nm_Yuksek_Gerilim.TabIndex = 31;
            nm_Yuksek_Gerilim.Value = new decimal(new int[] { 240, 0, 0, 0 });
            //
            // btn_Gerilim_Oku
            //
            btn_Gerilim_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Gerilim_Oku.FlatStyle = FlatStyle.Popup;
            btn_Gerilim_Oku.Location = new Point(58, 162);
            btn_Gerilim_Oku.Name = "btn_Gerilim_Oku";
            btn_Gerilim_Oku.Size = new Size(118, 31);
            btn_Gerilim_Oku.TabIndex = 42;
            btn_Gerilim_Oku.Text = "Oku";
            btn_Gerilim_Oku.UseVisualStyleBackColor = false;
            btn_Gerilim_Oku.Click += new EventHandler(btn_Gerilim_Oku_Click);
            //
            // nm_Dusuk_Gerilim
            //
            nm_Dusuk_Gerilim.Location = new Point(280, 120);
            nm_Dusuk_Gerilim.Maximum = new decimal(new int[] { 200, 0, 0, 0 });
            nm_Dusuk_Gerilim.Minimum = new decimal(new int[] { 120, 0, 0, 0 });
            nm_Dusuk_Gerilim.Name = "nm_Dusuk_Gerilim";
            nm_Dusuk_Gerilim.Size = new Size(65, 20);
            nm_Dusuk_Gerilim.TabIndex = 32;
            nm_Dusuk_Gerilim.Value = new decimal(new int[] { 120, 0, 0, 0 });
            //
            // btn_Gerilim_Koruma_Gonder
            //
            btn_Gerilim_Koruma_Gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Gerilim_Koruma_Gonder.FlatStyle = FlatStyle.Popup;
            btn_Gerilim_Koruma_Gonder.Location = new Point(255, 162);
            btn_Gerilim_Koruma_Gonder.Name = "btn_Gerilim_Koruma_Gonder";
            btn_Gerilim_Koruma_Gonder.Size = new Size(118, 31);
            btn_Gerilim_Koruma_Gonder.TabIndex = 35;
            btn_Gerilim_Koruma_Gonder.Text = "Gönder";
            btn_Gerilim_Koruma_Gonder.UseVisualStyleBackColor = false;
            btn_Gerilim_Koruma_Gonder.Click += new EventHandler(btn_Gerilim_Kontrol_Gonder_Click);
            //
            // lbl_yukse_gerilim
            //
            lbl_yukse_gerilim.AutoSize = true;
            lbl_yukse_gerilim.FlatStyle = FlatStyle.Flat;
            lbl_yukse_gerilim.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_yukse_gerilim.Location = new Point(73, 98);
            lbl_yukse_gerilim.Name = "lbl_yukse_gerilim";
            lbl_yukse_gerilim.Size = new Size(118, 16);
            lbl_yukse_gerilim.TabIndex = 33;
            lbl_yukse_gerilim.Text = "Yüksek Gerilim (V)";
            //
            // lbl_dusuk_gerilim
            //
            lbl_dusuk_gerilim.AutoSize = true;
            lbl_dusuk_gerilim.FlatStyle = FlatStyle.Flat;
            lbl_dusuk_gerilim.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_dusuk_gerilim.Location = new Point(277, 98);
            lbl_dusuk_gerilim.Name = "lbl_dusuk_gerilim";
            lbl_dusuk_gerilim.Size = new Size(111, 16);
            lbl_dusuk_gerilim.TabIndex = 34;
            lbl_dusuk_gerilim.Text = "Düşük Gerilim (V)";
            //
            // tb_kompanzasyon
            //
            tb_kompanzasyon.BackColor = SystemColors.Control;
            tb_kompanzasyon.Controls.Add(panel14);
            tb_kompanzasyon.Location = new Point(4, 25);
            tb_kompanzasyon.Name = "tb_kompanzasyon";
            tb_kompanzasyon.Size = new Size(820, 301);
            tb_kompanzasyon.TabIndex = 6;
            tb_kompanzasyon.Text = "Kompanzasyon";
            //
            // panel14
            //
            panel14.BorderStyle = BorderStyle.FixedSingle;
            panel14.Controls.Add(lbl_Kap_Set_kom);
            panel14.Controls.Add(btn_Kom_Oku);
            panel14.Controls.Add(nm_Kom_Enduktif_Set);
            panel14.Controls.Add(btn_Kom_Gonder);
            panel14.Controls.Add(nm_Kom_Kapasitif_Set);
            panel14.Controls.Add(lbl_End_Set_kom);
            panel14.Location = new Point(195, 32);
            panel14.Name = "panel14";
            panel14.Size = new Size(424, 212);
            panel14.TabIndex = 47;
            //
            // lbl_Kap_Set_kom
            //
            lbl_Kap_Set_kom.AutoSize = true;
            lbl_Kap_Set_kom.FlatStyle = FlatStyle.Flat;
            lbl_Kap_Set_kom.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_Kap_Set_kom.Location = new Point(270, 49);
            lbl_Kap_Set_kom.Name = "lbl_Kap_Set_kom";
            lbl_Kap_Set_kom.Size = new Size(105, 16);
            lbl_Kap_Set_kom.TabIndex = 38;
            lbl_Kap_Set_kom.Text = "Kapasitif Set (%)";
            //
            // btn_Kom_Oku
            //
            btn_Kom_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Kom_Oku.FlatStyle = FlatStyle.Popup;
            btn_Kom_Oku.Location = new Point(51, 113);
            btn_Kom_Oku.Name = "btn_Kom_Oku";
            btn_Kom_Oku.Size = new Size(118, 31);
            btn_Kom_Oku.TabIndex = 40;
            btn_Kom_Oku.Text = "Oku";
            btn_Kom_Oku.UseVisualStyleBackColor = false;
            btn_Kom_Oku.Click += new EventHandler(btn_Kom_Oku_Click);
            //
            // nm_Kom_Enduktif_Set
            //
            nm_Kom_Enduktif_Set.Location = new Point(69, 71);
            nm_Kom_Enduktif_Set.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            nm_Kom_Enduktif_Set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nm_Kom_Enduktif_Set.Name = "nm_Kom_Enduktif_Set";
            nm_Kom_Enduktif_Set.Size = new Size(65, 20);
            nm_Kom_Enduktif_Set.TabIndex = 35;
            nm_Kom_Enduktif_Set.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // btn_Kom_Gonder
            //
            btn_Kom_Gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Kom_Gonder.FlatStyle = FlatStyle.Popup;
            btn_Kom_Gonder.Location = new Point(248, 113);
            btn_Kom_Gonder.Name = "btn_Kom_Gonder";
            btn_Kom_Gonder.Size = new Size(118, 31);
            btn_Kom_Gonder.TabIndex = 39;
            btn_Kom_Gonder.Text = "Gönder";
            btn_Kom_Gonder.UseVisualStyleBackColor = false;
            btn_Kom_Gonder.Click += new EventHandler(btn_Kom_Gonder_Click);
            //
            // nm_Kom_Kapasitif_Set
            //
            nm_Kom_Kapasitif_Set.Location = new Point(273, 71);
            nm_Kom_Kapasitif_Set.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            nm_Kom_Kapasitif_Set.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            nm_Kom_Kapasitif_Set.Name = "nm_Kom_Kapasitif_Set";
            nm_Kom_Kapasitif_Set.Size = new Size(65, 20);
            nm_Kom_Kapasitif_Set.TabIndex = 36;
            nm_Kom_Kapasitif_Set.Value = new decimal(new int[] { 1, 0, 0, 0 });
            //
            // lbl_End_Set_kom
            //
            lbl_End_Set_kom.AutoSize = true;
            lbl_End_Set_kom.FlatStyle = FlatStyle.Flat;
            lbl_End_Set_kom.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_End_Set_kom.Location = new Point(66, 49);
            lbl_End_Set_kom.Name = "lbl_End_Set_kom";
            lbl_End_Set_kom.Size = new Size(101, 16);
            lbl_End_Set_kom.TabIndex = 37;
            lbl_End_Set_kom.Text = "Endüktif Set (%)";
            //
            // tb_Sicaklik
            //
            tb_Sicaklik.BackColor = SystemColors.Control;
            tb_Sicaklik.Controls.Add(panel15);
            tb_Sicaklik.Location = new Point(4, 25);
            tb_Sicaklik.Name = "tb_Sicaklik";
            tb_Sicaklik.Size = new Size(820, 301);
            tb_Sicaklik.TabIndex = 7;
            tb_Sicaklik.Text = "Sıcaklık Koruma";
            //
            // panel15
            //
            panel15.BorderStyle = BorderStyle.FixedSingle;
            panel15.Controls.Add(panel6);
            panel15.Controls.Add(nm_Yuksek_Sicaklik);
            panel15.Controls.Add(btn_Sicaklik_Oku);
            panel15.Controls.Add(nm_Dusuk_Sicaklik);
            panel15.Controls.Add(btn_Sicaklik_Gonder);
            panel15.Controls.Add(lbl_yuksek_sicaklik);
            panel15.Controls.Add(lbl_dusuk_sicaklik);
            panel15.Location = new Point(195, 32);
            panel15.Name = "panel15";
            panel15.Size = new Size(424, 212);
            panel15.TabIndex = 48;
            //
            // panel6
            //
            panel6.BackColor = SystemColors.Control;
            panel6.BorderStyle = BorderStyle.Fixed3D;
            panel6.Controls.Add(lbl_sicaklik_kontrol);
            panel6.Location = new Point(76, 22);
            panel6.Name = "panel6";
            panel6.Size = new Size(272, 55);
            panel6.TabIndex = 47;
            //
            // lbl_sicaklik_kontrol
            //
            lbl_sicaklik_kontrol.AutoSize = true;
            lbl_sicaklik_kontrol.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lbl_sicaklik_kontrol.ForeColor = Color.Red;
            lbl_sicaklik_kontrol.Location = new Point(27, 22);
            lbl_sicaklik_kontrol.Name = "lbl_sicaklik_kontrol";
            lbl_sicaklik_kontrol.Size = new Size(183, 15);
            lbl_sicaklik_kontrol.TabIndex = 43;
            lbl_sicaklik_kontrol.Text = "Sıcaklık Kontrol Modu Pasif";
            lbl_sicaklik_kontrol.TextAlign = ContentAlignment.TopCenter;
            //
            // nm_Yuksek_Sicaklik
            //
            nm_Yuksek_Sicaklik.Location = new Point(76, 120);
            nm_Yuksek_Sicaklik.Maximum = new decimal(new int[] { 70, 0, 0, 0 });
            nm_Yuksek_Sicaklik.Minimum = new decimal(new int[] { 30, 0, 0, 0 });
            nm_Yuksek_Sicaklik.Name = "nm_Yuksek_Sicaklik";
            nm_Yuksek_Sicaklik.Size = new Size(65, 20);
            nm_Yuksek_Sicaklik.TabIndex = 36;
            nm_Yuksek_Sicaklik.Value = new decimal(new int[] { 30, 0, 0, 0 });
            //
            // btn_Sicaklik_Oku
            //
            btn_Sicaklik_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Sicaklik_Oku.FlatStyle = FlatStyle.Popup;
            btn_Sicaklik_Oku.Location = new Point(58, 162);
            btn_Sicaklik_Oku.Name = "btn_Sicaklik_Oku";
            btn_Sicaklik_Oku.Size = new Size(118, 31);
            btn_Sicaklik_Oku.TabIndex = 41;
            btn_Sicaklik_Oku.Text = "Oku";
            btn_Sicaklik_Oku.UseVisualStyleBackColor = false;
            btn_Sicaklik_Oku.Click += new EventHandler(btn_Sicaklik_Oku_Click);
            //
            // nm_Dusuk_Sicaklik
            //
            nm_Dusuk_Sicaklik.Location = new Point(280, 120);
            nm_Dusuk_Sicaklik.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            nm_Dusuk_Sicaklik.Minimum = new decimal(new int[] { 40, 0, 0, -2147483648 });
            nm_Dusuk_Sicaklik.Name = "nm_Dusuk_Sicaklik";
            nm_Dusuk_Sicaklik.Size = new Size(65, 20);
            nm_Dusuk_Sicaklik.TabIndex = 37;
            //
            // btn_Sicaklik_Gonder
            //
            btn_Sicaklik_Gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Sicaklik_Gonder.FlatStyle = FlatStyle.Popup;
            btn_Sicaklik_Gonder.Location = new Point(255, 162);
            btn_Sicaklik_Gonder.Name = "btn_Sicaklik_Gonder";
            btn_Sicaklik_Gonder.Size = new Size(118, 31);
            btn_Sicaklik_Gonder.TabIndex = 40;
            btn_Sicaklik_Gonder.Text = "Gönder";
            btn_Sicaklik_Gonder.UseVisualStyleBackColor = false;
            btn_Sicaklik_Gonder.Click += new EventHandler(btn_Sicaklik_Gonder_Click);
            //
            // lbl_yuksek_sicaklik
            //
            lbl_yuksek_sicaklik.AutoSize = true;
            lbl_yuksek_sicaklik.FlatStyle = FlatStyle.Flat;
            lbl_yuksek_sicaklik.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_yuksek_sicaklik.Location = new Point(73, 98);
            lbl_yuksek_sicaklik.Name = "lbl_yuksek_sicaklik";
            lbl_yuksek_sicaklik.Size = new Size(103, 16);
            lbl_yuksek_sicaklik.TabIndex = 38;
            lbl_yuksek_sicaklik.Text = "Yüksek Sıcaklık";
            //
            // lbl_dusuk_sicaklik
            //
            lbl_dusuk_sicaklik.AutoSize = true;
            lbl_dusuk_sicaklik.FlatStyle = FlatStyle.Flat;
            lbl_dusuk_sicaklik.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            lbl_dusuk_sicaklik.Location = new Point(277, 98);
            lbl_dusuk_sicaklik.Name = "lbl_dusuk_sicaklik";
            lbl_dusuk_sicaklik.Size = new Size(96, 16);
            lbl_dusuk_sicaklik.TabIndex = 39;
            lbl_dusuk_sicaklik.Text = "Düşük Sıcaklık";
            //
            // tb_Alarm
            //
            tb_Alarm.BackColor = SystemColors.Control;
            tb_Alarm.Controls.Add(panel9);
            tb_Alarm.Location = new Point(4, 25);
            tb_Alarm.Name = "tb_Alarm";
            tb_Alarm.Size = new Size(820, 301);
            tb_Alarm.TabIndex = 8;
            tb_Alarm.Text = "Alarm";
            //
            // panel9
            //
            panel9.BorderStyle = BorderStyle.FixedSingle;
            panel9.Controls.Add(panel7);
            panel9.Controls.Add(panel8);
            panel9.Controls.Add(nm_Enduktif_Alarm);
            panel9.Controls.Add(nm_Kapasitif_Alarm);
            panel9.Controls.Add(btn_Alarm_Oku);
            panel9.Controls.Add(lbl_end_alarm);
            panel9.Controls.Add(btn_Alarm_gonder);
            panel9.Controls.Add(lbl_kap_alarm);
            panel9.Location = new Point(195, 32);
            panel9.Name = "panel9";
            panel9.Size = new Size(448, 212);
            panel9.TabIndex = 50;
            //
            // panel7
            //
            panel7.BorderStyle = BorderStyle.Fixed3D;
            panel7.Controls.Add(lbl_Enduktif_Alarm);
            panel7.Location = new Point(41, 20);
            panel7.Name = "panel7";
            panel7.Size = new Size(182, 55);
            panel7.TabIndex = 48;
            //
            // lbl_Enduktif_Alarm
            //
            lbl_Enduktif_Alarm.AutoSize = true;
            lbl_Enduktif_Alarm.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            lbl_Enduktif_Alarm.ForeColor = Color.Red;
            lbl_Enduktif_Alarm.Location = new Point(4, 20);
            lbl_Enduktif_Alarm.Name = "lbl_Enduktif_Alarm";
            lbl_Enduktif_Alarm.Size = new Size(136, 15);
            lbl_Enduktif_Alarm.TabIndex = 43;
            lbl_Enduktif_Alarm.Text = "Endüktif Alarm Pasif";
            lbl_Enduktif_Alarm.TextAlign = ContentAlignment.TopCenter;
            //
            // panel8
            //
            panel8.BorderStyle = BorderStyle.Fixed3D;
            panel8.Controls.Add(lbl_Kapasitif_Alarm);
            panel8.Location = new Point(239, 20);
            panel8.Name = "panel8";
            panel8.Size = new Size(182, 55);
            panel8.TabIndex = 49;
            //
            // lbl_Kapasitif_Alarm
            //
            lbl_Kapasitif_Alarm.AutoSize = true;
            lbl_Kapasitif_Alarm.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            lbl_Kapasitif_Alarm.ForeColor = Color.Red;
            lbl_Kapasitif_Alarm.Location = new Point(4, 20);
            lbl_Kapasitif_Alarm.Name = "lbl_Kapasitif_Alarm";
            lbl_Kapasitif_Alarm.Size = new Size(140, 15);
            lbl_Kapasitif_Alarm.TabIndex = 43;
            lbl_Kapasitif_Alarm.Text = "Kapasitif Alarm Pasif";
            lbl_Kapasitif_Alarm.TextAlign = ContentAlignment.TopCenter;
            //
            // nm_Enduktif_Alarm
            //
            nm_Enduktif_Alarm.Location = new Point(70, 120);
            nm_Enduktif_Alarm.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            nm_Enduktif_Alarm.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            nm_Enduktif_Alarm.Name = "nm_Enduktif_Alarm";
            nm_Enduktif_Alarm.Size = new Size(65, 20);
            nm_Enduktif_Alarm.TabIndex = 31;
            nm_Enduktif_Alarm.Value = new decimal(new int[] { 5, 0, 0, 0 });
            //
            // nm_Kapasitif_Alarm
            //
            nm_Kapasitif_Alarm.Location = new Point(268, 120);
            nm_Kapasitif_Alarm.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            nm_Kapasitif_Alarm.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            nm_Kapasitif_Alarm.Name = "nm_Kapasitif_Alarm";
            nm_Kapasitif_Alarm.Size = new Size(65, 20);
            nm_Kapasitif_Alarm.TabIndex = 32;
            nm_Kapasitif_Alarm.Value = new decimal(new int[] { 5, 0, 0, 0 });
            //
            // btn_Alarm_Oku
            //
            btn_Alarm_Oku.BackColor = SystemColors.GradientInactiveCaption;
            btn_Alarm_Oku.FlatStyle = FlatStyle.Popup;
            btn_Alarm_Oku.Location = new Point(50, 157);
            btn_Alarm_Oku.Name = "btn_Alarm_Oku";
            btn_Alarm_Oku.Size = new Size(118, 31);
            btn_Alarm_Oku.TabIndex = 41;
            btn_Alarm_Oku.Text = "Oku";
            btn_Alarm_Oku.UseVisualStyleBackColor = false;
            btn_Alarm_Oku.Click += new EventHandler(btn_Alarm_Oku_Click);
            //
            // lbl_end_alarm
            //
            lbl_end_alarm.AutoSize = true;
            lbl_end_alarm.FlatStyle = FlatStyle.Flat;
            lbl_end_alarm.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_end_alarm.Location = new Point(67, 98);
            lbl_end_alarm.Name = "lbl_end_alarm";
            lbl_end_alarm.Size = new Size(116, 16);
            lbl_end_alarm.TabIndex = 33;
            lbl_end_alarm.Text = "Endüktif Alarm (%)";
            //
            // btn_Alarm_gonder
            //
            btn_Alarm_gonder.BackColor = SystemColors.GradientInactiveCaption;
            btn_Alarm_gonder.FlatStyle = FlatStyle.Popup;
            btn_Alarm_gonder.Location = new Point(248, 157);
            btn_Alarm_gonder.Name = "btn_Alarm_gonder";
            btn_Alarm_gonder.Size = new Size(118, 31);
            btn_Alarm_gonder.TabIndex = 35;
            btn_Alarm_gonder.Text = "Gönder";
            btn_Alarm_gonder.UseVisualStyleBackColor = false;
            btn_Alarm_gonder.Click += new EventHandler(btn_Alarm_gonder_Click);
            //
            // lbl_kap_alarm
            //
            lbl_kap_alarm.AutoSize = true;
            lbl_kap_alarm.FlatStyle = FlatStyle.Flat;
            lbl_kap_alarm.Font = new Font("Microsoft Sans Serif", 9.75F);
            lbl_kap_alarm.Location = new Point(265, 98);
            lbl_kap_alarm.Name = "lbl_kap_alarm";
            lbl_kap_alarm.Size = new Size(120, 16);
            lbl_kap_alarm.TabIndex = 34;
            lbl_kap_alarm.Text = "Kapasitif Alarm (%)";
            //
            // toolStrip2
            //
            toolStrip2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            toolStrip2.AutoSize = false;
            toolStrip2.Dock = DockStyle.None;
            toolStrip2.Items.AddRange(new ToolStripItem[] { toolBaglanti, toolStripSeparator1, toolVeriAl });
            toolStrip2.Location = new Point(1, 339);
            toolStrip2.Name = "toolStrip2";
            toolStrip2.Size = new Size(843, 28);
            toolStrip2.TabIndex = 345;
            toolStrip2.Text = "toolStrip2";
            //
            // toolBaglanti
            //
            toolBaglanti.ActiveLinkColor = Color.DarkOliveGreen;
            toolBaglanti.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(162)));
            toolBaglanti.ForeColor = Color.Red;
            toolBaglanti.Name = "toolBaglanti";
            toolBaglanti.Size = new Size(0, 25);
            toolBaglanti.TextAlign = ContentAlignment.MiddleRight;
            //
            // toolStripSeparator1
            //
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 28);
            //
            // toolVeriAl
            //
            toolVeriAl.Font = new Font("Segoe UI Semibold", 9F, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Point, ((byte)(162)));
            toolVeriAl.Name = "toolVeriAl";
            toolVeriAl.Size = new Size(0, 25);
            toolVeriAl.TextAlign = ContentAlignment.MiddleRight;
            toolVeriAl.Visible = false;
            //
            // tmrkontrol
            //
            tmrkontrol.Interval = 1000;
            tmrkontrol.Tick += new EventHandler(tmrkontrol_Tick);
            //
            // Ayarlar_Sayfasi
            //
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(853, 367);
            Controls.Add(toolStrip2);
            Controls.Add(TabAyarlar);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            Name = "Ayarlar_Sayfasi";
            StartPosition = FormStartPosition.CenterScreen;
            Tag = "";
            Text = "Ayarlar";
            FormClosing += new FormClosingEventHandler(Ayarlar_Sayfasi_FormClosing);
            Load += new EventHandler(Ayarlar_Sayfasi_Load);
            grpTarihSaat.ResumeLayout(false);
            grpTarihSaat.PerformLayout();
            TabAyarlar.ResumeLayout(false);
            tb_tarihSaat.ResumeLayout(false);
            grp_oto.ResumeLayout(false);
            grp_oto.PerformLayout();
            ((ISupportInitialize)nm_saniye).EndInit();
            tb_GerilimHarmonik.ResumeLayout(false);
            panel10.ResumeLayout(false);
            panel10.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            ((ISupportInitialize)nm_gerilim_harmonik_set).EndInit();
            ((ISupportInitialize)nm_gerilim_gecikme).EndInit();
            tb_AkimHarmonik.ResumeLayout(false);
            panel11.ResumeLayout(false);
            panel11.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((ISupportInitialize)nm_akim_harmonik_set).EndInit();
            ((ISupportInitialize)nm_Akim_gecikme).EndInit();
            tb_gerilimKoruma.ResumeLayout(false);
            panel13.ResumeLayout(false);
            panel13.PerformLayout();
            panel5.ResumeLayout(false);
            panel5.PerformLayout();
            ((ISupportInitialize)nm_Yuksek_Gerilim).EndInit();
            ((ISupportInitialize)nm_Dusuk_Gerilim).EndInit();
            tb_kompanzasyon.ResumeLayout(false);
            panel14.ResumeLayout(false);
            panel14.PerformLayout();
            ((ISupportInitialize)nm_Kom_Enduktif_Set).EndInit();
            ((ISupportInitialize)nm_Kom_Kapasitif_Set).EndInit();
            tb_Sicaklik.ResumeLayout(false);
            panel15.ResumeLayout(false);
            panel15.PerformLayout();
            panel6.ResumeLayout(false);
            panel6.PerformLayout();
            ((ISupportInitialize)nm_Yuksek_Sicaklik).EndInit();
            ((ISupportInitialize)nm_Dusuk_Sicaklik).EndInit();
            tb_Alarm.ResumeLayout(false);
            panel9.ResumeLayout(false);
            panel9.PerformLayout();
            panel7.ResumeLayout(false);
            panel7.PerformLayout();
            panel8.ResumeLayout(false);
            panel8.PerformLayout();
            ((ISupportInitialize)nm_Enduktif_Alarm).EndInit();
            ((ISupportInitialize)nm_Kapasitif_Alarm).EndInit();
            toolStrip2.ResumeLayout(false);
            toolStrip2.PerformLayout();
            ResumeLayout(false);
        }
        #endregion Form Tasarımı
    }
}
