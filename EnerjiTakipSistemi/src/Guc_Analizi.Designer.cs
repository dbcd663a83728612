namespace EnerjiTakipSistemi
{
    partial class Guc_Analizi
    {
        /// <summary>
        /// Holds tmrkontrol, so the Dispose in Guc_Analizi.cs stops it with the form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Builds the power analysis screen: records 1 to 15 in panel1 and 16 to 30 in panel2, one
        /// row each (number, L1, L2, L3, time), the two buttons and the status strip. The captions
        /// are the Turkish defaults; DiliCevir replaces the translated ones at Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grpGucAnalizi = new System.Windows.Forms.Panel();
            this.btnVeriAl = new System.Windows.Forms.Button();
            this.btnVeriSil = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label31 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.lbl_zaman = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtGuc_L1_1 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_1 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_1 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_1 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtGuc_L1_2 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_2 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_2 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtGuc_L1_3 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_3 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_3 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_3 = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtGuc_L1_4 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_4 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_4 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_4 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtGuc_L1_5 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_5 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_5 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_5 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtGuc_L1_6 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_6 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_6 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtGuc_L1_7 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_7 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_7 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_7 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtGuc_L1_8 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_8 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_8 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_8 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtGuc_L1_9 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_9 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_9 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_9 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtGuc_L1_10 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_10 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_10 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_10 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtGuc_L1_11 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_11 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_11 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_11 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtGuc_L1_12 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_12 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_12 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_12 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtGuc_L1_13 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_13 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_13 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_13 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtGuc_L1_14 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_14 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_14 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_14 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtGuc_L1_15 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_15 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_15 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_15 = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.lbl_zaman1 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtGuc_L1_16 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_16 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_16 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_16 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtGuc_L1_17 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_17 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_17 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_17 = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtGuc_L1_18 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_18 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_18 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_18 = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtGuc_L1_19 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_19 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_19 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_19 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtGuc_L1_20 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_20 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_20 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_20 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtGuc_L1_21 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_21 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_21 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_21 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtGuc_L1_22 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_22 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_22 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_22 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtGuc_L1_23 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_23 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_23 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_23 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtGuc_L1_24 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_24 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_24 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_24 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtGuc_L1_25 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_25 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_25 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_25 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtGuc_L1_26 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_26 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_26 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_26 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtGuc_L1_27 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_27 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_27 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_27 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtGuc_L1_28 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_28 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_28 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_28 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtGuc_L1_29 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_29 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_29 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_29 = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtGuc_L1_30 = new System.Windows.Forms.TextBox();
            this.txtGuc_L2_30 = new System.Windows.Forms.TextBox();
            this.txtGuc_L3_30 = new System.Windows.Forms.TextBox();
            this.txtGuc_zaman_30 = new System.Windows.Forms.TextBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.tmrkontrol = new System.Windows.Forms.Timer(this.components);
            this.grpGucAnalizi.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpGucAnalizi
            // 
            this.grpGucAnalizi.Controls.Add(this.btnVeriSil);
            this.grpGucAnalizi.Controls.Add(this.btnVeriAl);
            this.grpGucAnalizi.Controls.Add(this.panel2);
            this.grpGucAnalizi.Controls.Add(this.panel1);
            this.grpGucAnalizi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGucAnalizi.Location = new System.Drawing.Point(0, 0);
            this.grpGucAnalizi.Name = "grpGucAnalizi";
            this.grpGucAnalizi.Size = new System.Drawing.Size(870, 449);
            this.grpGucAnalizi.TabIndex = 0;
            // 
            // btnVeriAl
            // 
            this.btnVeriAl.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVeriAl.Location = new System.Drawing.Point(740, 30);
            this.btnVeriAl.Name = "btnVeriAl";
            this.btnVeriAl.Size = new System.Drawing.Size(113, 44);
            this.btnVeriAl.TabIndex = 0;
            this.btnVeriAl.Text = "Verileri Al";
            this.btnVeriAl.UseVisualStyleBackColor = true;
            this.btnVeriAl.Click += new System.EventHandler(this.btnVeriAl_Click);
            // 
            // btnVeriSil
            // 
            this.btnVeriSil.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnVeriSil.Location = new System.Drawing.Point(740, 89);
            this.btnVeriSil.Name = "btnVeriSil";
            this.btnVeriSil.Size = new System.Drawing.Size(113, 44);
            this.btnVeriSil.TabIndex = 1;
            this.btnVeriSil.Text = "Verileri Sil";
            this.btnVeriSil.UseVisualStyleBackColor = true;
            this.btnVeriSil.Click += new System.EventHandler(this.btnVeriSil_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label31);
            this.panel1.Controls.Add(this.label32);
            this.panel1.Controls.Add(this.label33);
            this.panel1.Controls.Add(this.lbl_zaman);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.txtGuc_L1_1);
            this.panel1.Controls.Add(this.txtGuc_L2_1);
            this.panel1.Controls.Add(this.txtGuc_L3_1);
            this.panel1.Controls.Add(this.txtGuc_zaman_1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.txtGuc_L1_2);
            this.panel1.Controls.Add(this.txtGuc_L2_2);
            this.panel1.Controls.Add(this.txtGuc_L3_2);
            this.panel1.Controls.Add(this.txtGuc_zaman_2);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.txtGuc_L1_3);
            this.panel1.Controls.Add(this.txtGuc_L2_3);
            this.panel1.Controls.Add(this.txtGuc_L3_3);
            this.panel1.Controls.Add(this.txtGuc_zaman_3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.txtGuc_L1_4);
            this.panel1.Controls.Add(this.txtGuc_L2_4);
            this.panel1.Controls.Add(this.txtGuc_L3_4);
            this.panel1.Controls.Add(this.txtGuc_zaman_4);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.txtGuc_L1_5);
            this.panel1.Controls.Add(this.txtGuc_L2_5);
            this.panel1.Controls.Add(this.txtGuc_L3_5);
            this.panel1.Controls.Add(this.txtGuc_zaman_5);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.txtGuc_L1_6);
            this.panel1.Controls.Add(this.txtGuc_L2_6);
            this.panel1.Controls.Add(this.txtGuc_L3_6);
            this.panel1.Controls.Add(this.txtGuc_zaman_6);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.txtGuc_L1_7);
            this.panel1.Controls.Add(this.txtGuc_L2_7);
            this.panel1.Controls.Add(this.txtGuc_L3_7);
            this.panel1.Controls.Add(this.txtGuc_zaman_7);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.txtGuc_L1_8);
            this.panel1.Controls.Add(this.txtGuc_L2_8);
            this.panel1.Controls.Add(this.txtGuc_L3_8);
            this.panel1.Controls.Add(this.txtGuc_zaman_8);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.txtGuc_L1_9);
            this.panel1.Controls.Add(this.txtGuc_L2_9);
            this.panel1.Controls.Add(this.txtGuc_L3_9);
            this.panel1.Controls.Add(this.txtGuc_zaman_9);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Controls.Add(this.txtGuc_L1_10);
            this.panel1.Controls.Add(this.txtGuc_L2_10);
            this.panel1.Controls.Add(this.txtGuc_L3_10);
            this.panel1.Controls.Add(this.txtGuc_zaman_10);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.txtGuc_L1_11);
            this.panel1.Controls.Add(this.txtGuc_L2_11);
            this.panel1.Controls.Add(this.txtGuc_L3_11);
            this.panel1.Controls.Add(this.txtGuc_zaman_11);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.txtGuc_L1_12);
            this.panel1.Controls.Add(this.txtGuc_L2_12);
            this.panel1.Controls.Add(this.txtGuc_L3_12);
            this.panel1.Controls.Add(this.txtGuc_zaman_12);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Controls.Add(this.txtGuc_L1_13);
            this.panel1.Controls.Add(this.txtGuc_L2_13);
            this.panel1.Controls.Add(this.txtGuc_L3_13);
            this.panel1.Controls.Add(this.txtGuc_zaman_13);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.txtGuc_L1_14);
            this.panel1.Controls.Add(this.txtGuc_L2_14);
            this.panel1.Controls.Add(this.txtGuc_L3_14);
            this.panel1.Controls.Add(this.txtGuc_zaman_14);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.txtGuc_L1_15);
            this.panel1.Controls.Add(this.txtGuc_L2_15);
            this.panel1.Controls.Add(this.txtGuc_L3_15);
            this.panel1.Controls.Add(this.txtGuc_zaman_15);
            this.panel1.Location = new System.Drawing.Point(12, 12);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(348, 425);
            this.panel1.TabIndex = 2;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label31.Location = new System.Drawing.Point(62, 10);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(21, 13);
            this.label31.TabIndex = 0;
            this.label31.Text = "L1";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label32.Location = new System.Drawing.Point(138, 10);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(21, 13);
            this.label32.TabIndex = 1;
            this.label32.Text = "L2";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label33.Location = new System.Drawing.Point(214, 10);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(21, 13);
            this.label33.TabIndex = 2;
            this.label33.Text = "L3";
            // 
            // lbl_zaman
            // 
            this.lbl_zaman.AutoSize = true;
            this.lbl_zaman.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_zaman.Location = new System.Drawing.Point(281, 10);
            this.lbl_zaman.Name = "lbl_zaman";
            this.lbl_zaman.Size = new System.Drawing.Size(40, 13);
            this.lbl_zaman.TabIndex = 3;
            this.lbl_zaman.Text = "Zaman";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(8, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(14, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "1";
            // 
            // txtGuc_L1_1
            // 
            this.txtGuc_L1_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_1.Location = new System.Drawing.Point(38, 30);
            this.txtGuc_L1_1.Name = "txtGuc_L1_1";
            this.txtGuc_L1_1.ReadOnly = true;
            this.txtGuc_L1_1.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_1.TabIndex = 5;
            this.txtGuc_L1_1.Text = "0";
            this.txtGuc_L1_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_1
            // 
            this.txtGuc_L2_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_1.Location = new System.Drawing.Point(114, 30);
            this.txtGuc_L2_1.Name = "txtGuc_L2_1";
            this.txtGuc_L2_1.ReadOnly = true;
            this.txtGuc_L2_1.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_1.TabIndex = 6;
            this.txtGuc_L2_1.Text = "0";
            this.txtGuc_L2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_1
            // 
            this.txtGuc_L3_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_1.Location = new System.Drawing.Point(190, 30);
            this.txtGuc_L3_1.Name = "txtGuc_L3_1";
            this.txtGuc_L3_1.ReadOnly = true;
            this.txtGuc_L3_1.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_1.TabIndex = 7;
            this.txtGuc_L3_1.Text = "0";
            this.txtGuc_L3_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_1
            // 
            this.txtGuc_zaman_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_1.Location = new System.Drawing.Point(266, 30);
            this.txtGuc_zaman_1.Name = "txtGuc_zaman_1";
            this.txtGuc_zaman_1.ReadOnly = true;
            this.txtGuc_zaman_1.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_1.TabIndex = 8;
            this.txtGuc_zaman_1.Text = "0";
            this.txtGuc_zaman_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(8, 59);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(14, 13);
            this.label2.TabIndex = 9;
            this.label2.Text = "2";
            // 
            // txtGuc_L1_2
            // 
            this.txtGuc_L1_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_2.Location = new System.Drawing.Point(38, 56);
            this.txtGuc_L1_2.Name = "txtGuc_L1_2";
            this.txtGuc_L1_2.ReadOnly = true;
            this.txtGuc_L1_2.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_2.TabIndex = 10;
            this.txtGuc_L1_2.Text = "0";
            this.txtGuc_L1_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_2
            // 
            this.txtGuc_L2_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_2.Location = new System.Drawing.Point(114, 56);
            this.txtGuc_L2_2.Name = "txtGuc_L2_2";
            this.txtGuc_L2_2.ReadOnly = true;
            this.txtGuc_L2_2.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_2.TabIndex = 11;
            this.txtGuc_L2_2.Text = "0";
            this.txtGuc_L2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_2
            // 
            this.txtGuc_L3_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_2.Location = new System.Drawing.Point(190, 56);
            this.txtGuc_L3_2.Name = "txtGuc_L3_2";
            this.txtGuc_L3_2.ReadOnly = true;
            this.txtGuc_L3_2.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_2.TabIndex = 12;
            this.txtGuc_L3_2.Text = "0";
            this.txtGuc_L3_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_2
            // 
            this.txtGuc_zaman_2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_2.Location = new System.Drawing.Point(266, 56);
            this.txtGuc_zaman_2.Name = "txtGuc_zaman_2";
            this.txtGuc_zaman_2.ReadOnly = true;
            this.txtGuc_zaman_2.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_2.TabIndex = 13;
            this.txtGuc_zaman_2.Text = "0";
            this.txtGuc_zaman_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(8, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(14, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "3";
            // 
            // txtGuc_L1_3
            // 
            this.txtGuc_L1_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_3.Location = new System.Drawing.Point(38, 82);
            this.txtGuc_L1_3.Name = "txtGuc_L1_3";
            this.txtGuc_L1_3.ReadOnly = true;
            this.txtGuc_L1_3.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_3.TabIndex = 15;
            this.txtGuc_L1_3.Text = "0";
            this.txtGuc_L1_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_3
            // 
            this.txtGuc_L2_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_3.Location = new System.Drawing.Point(114, 82);
            this.txtGuc_L2_3.Name = "txtGuc_L2_3";
            this.txtGuc_L2_3.ReadOnly = true;
            this.txtGuc_L2_3.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_3.TabIndex = 16;
            this.txtGuc_L2_3.Text = "0";
            this.txtGuc_L2_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_3
            // 
            this.txtGuc_L3_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_3.Location = new System.Drawing.Point(190, 82);
            this.txtGuc_L3_3.Name = "txtGuc_L3_3";
            this.txtGuc_L3_3.ReadOnly = true;
            this.txtGuc_L3_3.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_3.TabIndex = 17;
            this.txtGuc_L3_3.Text = "0";
            this.txtGuc_L3_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_3
            // 
            this.txtGuc_zaman_3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_3.Location = new System.Drawing.Point(266, 82);
            this.txtGuc_zaman_3.Name = "txtGuc_zaman_3";
            this.txtGuc_zaman_3.ReadOnly = true;
            this.txtGuc_zaman_3.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_3.TabIndex = 18;
            this.txtGuc_zaman_3.Text = "0";
            this.txtGuc_zaman_3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(8, 111);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(14, 13);
            this.label4.TabIndex = 19;
            this.label4.Text = "4";
            // 
            // txtGuc_L1_4
            // 
            this.txtGuc_L1_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_4.Location = new System.Drawing.Point(38, 108);
            this.txtGuc_L1_4.Name = "txtGuc_L1_4";
            this.txtGuc_L1_4.ReadOnly = true;
            this.txtGuc_L1_4.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_4.TabIndex = 20;
            this.txtGuc_L1_4.Text = "0";
            this.txtGuc_L1_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_4
            // 
            this.txtGuc_L2_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_4.Location = new System.Drawing.Point(114, 108);
            this.txtGuc_L2_4.Name = "txtGuc_L2_4";
            this.txtGuc_L2_4.ReadOnly = true;
            this.txtGuc_L2_4.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_4.TabIndex = 21;
            this.txtGuc_L2_4.Text = "0";
            this.txtGuc_L2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_4
            // 
            this.txtGuc_L3_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_4.Location = new System.Drawing.Point(190, 108);
            this.txtGuc_L3_4.Name = "txtGuc_L3_4";
            this.txtGuc_L3_4.ReadOnly = true;
            this.txtGuc_L3_4.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_4.TabIndex = 22;
            this.txtGuc_L3_4.Text = "0";
            this.txtGuc_L3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_4
            // 
            this.txtGuc_zaman_4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_4.Location = new System.Drawing.Point(266, 108);
            this.txtGuc_zaman_4.Name = "txtGuc_zaman_4";
            this.txtGuc_zaman_4.ReadOnly = true;
            this.txtGuc_zaman_4.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_4.TabIndex = 23;
            this.txtGuc_zaman_4.Text = "0";
            this.txtGuc_zaman_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(8, 137);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(14, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "5";
            // 
            // txtGuc_L1_5
            // 
            this.txtGuc_L1_5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_5.Location = new System.Drawing.Point(38, 134);
            this.txtGuc_L1_5.Name = "txtGuc_L1_5";
            this.txtGuc_L1_5.ReadOnly = true;
            this.txtGuc_L1_5.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_5.TabIndex = 25;
            this.txtGuc_L1_5.Text = "0";
            this.txtGuc_L1_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_5
            // 
            this.txtGuc_L2_5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_5.Location = new System.Drawing.Point(114, 134);
            this.txtGuc_L2_5.Name = "txtGuc_L2_5";
            this.txtGuc_L2_5.ReadOnly = true;
            this.txtGuc_L2_5.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_5.TabIndex = 26;
            this.txtGuc_L2_5.Text = "0";
            this.txtGuc_L2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_5
            // 
            this.txtGuc_L3_5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_5.Location = new System.Drawing.Point(190, 134);
            this.txtGuc_L3_5.Name = "txtGuc_L3_5";
            this.txtGuc_L3_5.ReadOnly = true;
            this.txtGuc_L3_5.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_5.TabIndex = 27;
            this.txtGuc_L3_5.Text = "0";
            this.txtGuc_L3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_5
            // 
            this.txtGuc_zaman_5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_5.Location = new System.Drawing.Point(266, 134);
            this.txtGuc_zaman_5.Name = "txtGuc_zaman_5";
            this.txtGuc_zaman_5.ReadOnly = true;
            this.txtGuc_zaman_5.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_5.TabIndex = 28;
            this.txtGuc_zaman_5.Text = "0";
            this.txtGuc_zaman_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(8, 163);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(14, 13);
            this.label6.TabIndex = 29;
            this.label6.Text = "6";
            // 
            // txtGuc_L1_6
            // 
            this.txtGuc_L1_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_6.Location = new System.Drawing.Point(38, 160);
            this.txtGuc_L1_6.Name = "txtGuc_L1_6";
            this.txtGuc_L1_6.ReadOnly = true;
            this.txtGuc_L1_6.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_6.TabIndex = 30;
            this.txtGuc_L1_6.Text = "0";
            this.txtGuc_L1_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_6
            // 
            this.txtGuc_L2_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_6.Location = new System.Drawing.Point(114, 160);
            this.txtGuc_L2_6.Name = "txtGuc_L2_6";
            this.txtGuc_L2_6.ReadOnly = true;
            this.txtGuc_L2_6.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_6.TabIndex = 31;
            this.txtGuc_L2_6.Text = "0";
            this.txtGuc_L2_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_6
            // 
            this.txtGuc_L3_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_6.Location = new System.Drawing.Point(190, 160);
            this.txtGuc_L3_6.Name = "txtGuc_L3_6";
            this.txtGuc_L3_6.ReadOnly = true;
            this.txtGuc_L3_6.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_6.TabIndex = 32;
            this.txtGuc_L3_6.Text = "0";
            this.txtGuc_L3_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_6
            // 
            this.txtGuc_zaman_6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_6.Location = new System.Drawing.Point(266, 160);
            this.txtGuc_zaman_6.Name = "txtGuc_zaman_6";
            this.txtGuc_zaman_6.ReadOnly = true;
            this.txtGuc_zaman_6.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_6.TabIndex = 33;
            this.txtGuc_zaman_6.Text = "0";
            this.txtGuc_zaman_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(8, 189);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(14, 13);
            this.label7.TabIndex = 34;
            this.label7.Text = "7";
            // 
            // txtGuc_L1_7
            // 
            this.txtGuc_L1_7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_7.Location = new System.Drawing.Point(38, 186);
            this.txtGuc_L1_7.Name = "txtGuc_L1_7";
            this.txtGuc_L1_7.ReadOnly = true;
            this.txtGuc_L1_7.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_7.TabIndex = 35;
            this.txtGuc_L1_7.Text = "0";
            this.txtGuc_L1_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_7
            // 
            this.txtGuc_L2_7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_7.Location = new System.Drawing.Point(114, 186);
            this.txtGuc_L2_7.Name = "txtGuc_L2_7";
            this.txtGuc_L2_7.ReadOnly = true;
            this.txtGuc_L2_7.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_7.TabIndex = 36;
            this.txtGuc_L2_7.Text = "0";
            this.txtGuc_L2_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_7
            // 
            this.txtGuc_L3_7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_7.Location = new System.Drawing.Point(190, 186);
            this.txtGuc_L3_7.Name = "txtGuc_L3_7";
            this.txtGuc_L3_7.ReadOnly = true;
            this.txtGuc_L3_7.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_7.TabIndex = 37;
            this.txtGuc_L3_7.Text = "0";
            this.txtGuc_L3_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_7
            // 
            this.txtGuc_zaman_7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_7.Location = new System.Drawing.Point(266, 186);
            this.txtGuc_zaman_7.Name = "txtGuc_zaman_7";
            this.txtGuc_zaman_7.ReadOnly = true;
            this.txtGuc_zaman_7.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_7.TabIndex = 38;
            this.txtGuc_zaman_7.Text = "0";
            this.txtGuc_zaman_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(8, 215);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(14, 13);
            this.label8.TabIndex = 39;
            this.label8.Text = "8";
            // 
            // txtGuc_L1_8
            // 
            this.txtGuc_L1_8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_8.Location = new System.Drawing.Point(38, 212);
            this.txtGuc_L1_8.Name = "txtGuc_L1_8";
            this.txtGuc_L1_8.ReadOnly = true;
            this.txtGuc_L1_8.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_8.TabIndex = 40;
            this.txtGuc_L1_8.Text = "0";
            this.txtGuc_L1_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_8
            // 
            this.txtGuc_L2_8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_8.Location = new System.Drawing.Point(114, 212);
            this.txtGuc_L2_8.Name = "txtGuc_L2_8";
            this.txtGuc_L2_8.ReadOnly = true;
            this.txtGuc_L2_8.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_8.TabIndex = 41;
            this.txtGuc_L2_8.Text = "0";
            this.txtGuc_L2_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_8
            // 
            this.txtGuc_L3_8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_8.Location = new System.Drawing.Point(190, 212);
            this.txtGuc_L3_8.Name = "txtGuc_L3_8";
            this.txtGuc_L3_8.ReadOnly = true;
            this.txtGuc_L3_8.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_8.TabIndex = 42;
            this.txtGuc_L3_8.Text = "0";
            this.txtGuc_L3_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_8
            // 
            this.txtGuc_zaman_8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_8.Location = new System.Drawing.Point(266, 212);
            this.txtGuc_zaman_8.Name = "txtGuc_zaman_8";
            this.txtGuc_zaman_8.ReadOnly = true;
            this.txtGuc_zaman_8.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_8.TabIndex = 43;
            this.txtGuc_zaman_8.Text = "0";
            this.txtGuc_zaman_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(8, 241);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(14, 13);
            this.label9.TabIndex = 44;
            this.label9.Text = "9";
            // 
            // txtGuc_L1_9
            // 
            this.txtGuc_L1_9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_9.Location = new System.Drawing.Point(38, 238);
            this.txtGuc_L1_9.Name = "txtGuc_L1_9";
            this.txtGuc_L1_9.ReadOnly = true;
            this.txtGuc_L1_9.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_9.TabIndex = 45;
            this.txtGuc_L1_9.Text = "0";
            this.txtGuc_L1_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_9
            // 
            this.txtGuc_L2_9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_9.Location = new System.Drawing.Point(114, 238);
            this.txtGuc_L2_9.Name = "txtGuc_L2_9";
            this.txtGuc_L2_9.ReadOnly = true;
            this.txtGuc_L2_9.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_9.TabIndex = 46;
            this.txtGuc_L2_9.Text = "0";
            this.txtGuc_L2_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_9
            // 
            this.txtGuc_L3_9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_9.Location = new System.Drawing.Point(190, 238);
            this.txtGuc_L3_9.Name = "txtGuc_L3_9";
            this.txtGuc_L3_9.ReadOnly = true;
            this.txtGuc_L3_9.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_9.TabIndex = 47;
            this.txtGuc_L3_9.Text = "0";
            this.txtGuc_L3_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_9
            // 
            this.txtGuc_zaman_9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_9.Location = new System.Drawing.Point(266, 238);
            this.txtGuc_zaman_9.Name = "txtGuc_zaman_9";
            this.txtGuc_zaman_9.ReadOnly = true;
            this.txtGuc_zaman_9.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_9.TabIndex = 48;
            this.txtGuc_zaman_9.Text = "0";
            this.txtGuc_zaman_9.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(8, 267);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(21, 13);
            this.label10.TabIndex = 49;
            this.label10.Text = "10";
            // 
            // txtGuc_L1_10
            // 
            this.txtGuc_L1_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_10.Location = new System.Drawing.Point(38, 264);
            this.txtGuc_L1_10.Name = "txtGuc_L1_10";
            this.txtGuc_L1_10.ReadOnly = true;
            this.txtGuc_L1_10.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_10.TabIndex = 50;
            this.txtGuc_L1_10.Text = "0";
            this.txtGuc_L1_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_10
            // 
            this.txtGuc_L2_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_10.Location = new System.Drawing.Point(114, 264);
            this.txtGuc_L2_10.Name = "txtGuc_L2_10";
            this.txtGuc_L2_10.ReadOnly = true;
            this.txtGuc_L2_10.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_10.TabIndex = 51;
            this.txtGuc_L2_10.Text = "0";
            this.txtGuc_L2_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_10
            // 
            this.txtGuc_L3_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_10.Location = new System.Drawing.Point(190, 264);
            this.txtGuc_L3_10.Name = "txtGuc_L3_10";
            this.txtGuc_L3_10.ReadOnly = true;
            this.txtGuc_L3_10.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_10.TabIndex = 52;
            this.txtGuc_L3_10.Text = "0";
            this.txtGuc_L3_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_10
            // 
            this.txtGuc_zaman_10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_10.Location = new System.Drawing.Point(266, 264);
            this.txtGuc_zaman_10.Name = "txtGuc_zaman_10";
            this.txtGuc_zaman_10.ReadOnly = true;
            this.txtGuc_zaman_10.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_10.TabIndex = 53;
            this.txtGuc_zaman_10.Text = "0";
            this.txtGuc_zaman_10.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(8, 293);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 13);
            this.label11.TabIndex = 54;
            this.label11.Text = "11";
            // 
            // txtGuc_L1_11
            // 
            this.txtGuc_L1_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_11.Location = new System.Drawing.Point(38, 290);
            this.txtGuc_L1_11.Name = "txtGuc_L1_11";
            this.txtGuc_L1_11.ReadOnly = true;
            this.txtGuc_L1_11.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_11.TabIndex = 55;
            this.txtGuc_L1_11.Text = "0";
            this.txtGuc_L1_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_11
            // 
            this.txtGuc_L2_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_11.Location = new System.Drawing.Point(114, 290);
            this.txtGuc_L2_11.Name = "txtGuc_L2_11";
            this.txtGuc_L2_11.ReadOnly = true;
            this.txtGuc_L2_11.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_11.TabIndex = 56;
            this.txtGuc_L2_11.Text = "0";
            this.txtGuc_L2_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_11
            // 
            this.txtGuc_L3_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_11.Location = new System.Drawing.Point(190, 290);
            this.txtGuc_L3_11.Name = "txtGuc_L3_11";
            this.txtGuc_L3_11.ReadOnly = true;
            this.txtGuc_L3_11.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_11.TabIndex = 57;
            this.txtGuc_L3_11.Text = "0";
            this.txtGuc_L3_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_11
            // 
            this.txtGuc_zaman_11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_11.Location = new System.Drawing.Point(266, 290);
            this.txtGuc_zaman_11.Name = "txtGuc_zaman_11";
            this.txtGuc_zaman_11.ReadOnly = true;
            this.txtGuc_zaman_11.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_11.TabIndex = 58;
            this.txtGuc_zaman_11.Text = "0";
            this.txtGuc_zaman_11.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(8, 319);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(21, 13);
            this.label12.TabIndex = 59;
            this.label12.Text = "12";
            // 
            // txtGuc_L1_12
            // 
            this.txtGuc_L1_12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_12.Location = new System.Drawing.Point(38, 316);
            this.txtGuc_L1_12.Name = "txtGuc_L1_12";
            this.txtGuc_L1_12.ReadOnly = true;
            this.txtGuc_L1_12.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_12.TabIndex = 60;
            this.txtGuc_L1_12.Text = "0";
            this.txtGuc_L1_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_12
            // 
            this.txtGuc_L2_12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_12.Location = new System.Drawing.Point(114, 316);
            this.txtGuc_L2_12.Name = "txtGuc_L2_12";
            this.txtGuc_L2_12.ReadOnly = true;
            this.txtGuc_L2_12.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_12.TabIndex = 61;
            this.txtGuc_L2_12.Text = "0";
            this.txtGuc_L2_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_12
            // 
            this.txtGuc_L3_12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_12.Location = new System.Drawing.Point(190, 316);
            this.txtGuc_L3_12.Name = "txtGuc_L3_12";
            this.txtGuc_L3_12.ReadOnly = true;
            this.txtGuc_L3_12.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_12.TabIndex = 62;
            this.txtGuc_L3_12.Text = "0";
            this.txtGuc_L3_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_12
            // 
            this.txtGuc_zaman_12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_12.Location = new System.Drawing.Point(266, 316);
            this.txtGuc_zaman_12.Name = "txtGuc_zaman_12";
            this.txtGuc_zaman_12.ReadOnly = true;
            this.txtGuc_zaman_12.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_12.TabIndex = 63;
            this.txtGuc_zaman_12.Text = "0";
            this.txtGuc_zaman_12.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(8, 345);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(21, 13);
            this.label13.TabIndex = 64;
            this.label13.Text = "13";
            // 
            // txtGuc_L1_13
            // 
            this.txtGuc_L1_13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_13.Location = new System.Drawing.Point(38, 342);
            this.txtGuc_L1_13.Name = "txtGuc_L1_13";
            this.txtGuc_L1_13.ReadOnly = true;
            this.txtGuc_L1_13.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_13.TabIndex = 65;
            this.txtGuc_L1_13.Text = "0";
            this.txtGuc_L1_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_13
            // 
            this.txtGuc_L2_13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_13.Location = new System.Drawing.Point(114, 342);
            this.txtGuc_L2_13.Name = "txtGuc_L2_13";
            this.txtGuc_L2_13.ReadOnly = true;
            this.txtGuc_L2_13.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_13.TabIndex = 66;
            this.txtGuc_L2_13.Text = "0";
            this.txtGuc_L2_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_13
            // 
            this.txtGuc_L3_13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_13.Location = new System.Drawing.Point(190, 342);
            this.txtGuc_L3_13.Name = "txtGuc_L3_13";
            this.txtGuc_L3_13.ReadOnly = true;
            this.txtGuc_L3_13.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_13.TabIndex = 67;
            this.txtGuc_L3_13.Text = "0";
            this.txtGuc_L3_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_13
            // 
            this.txtGuc_zaman_13.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_13.Location = new System.Drawing.Point(266, 342);
            this.txtGuc_zaman_13.Name = "txtGuc_zaman_13";
            this.txtGuc_zaman_13.ReadOnly = true;
            this.txtGuc_zaman_13.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_13.TabIndex = 68;
            this.txtGuc_zaman_13.Text = "0";
            this.txtGuc_zaman_13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(8, 371);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(21, 13);
            this.label14.TabIndex = 69;
            this.label14.Text = "14";
            // 
            // txtGuc_L1_14
            // 
            this.txtGuc_L1_14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_14.Location = new System.Drawing.Point(38, 368);
            this.txtGuc_L1_14.Name = "txtGuc_L1_14";
            this.txtGuc_L1_14.ReadOnly = true;
            this.txtGuc_L1_14.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_14.TabIndex = 70;
            this.txtGuc_L1_14.Text = "0";
            this.txtGuc_L1_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_14
            // 
            this.txtGuc_L2_14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_14.Location = new System.Drawing.Point(114, 368);
            this.txtGuc_L2_14.Name = "txtGuc_L2_14";
            this.txtGuc_L2_14.ReadOnly = true;
            this.txtGuc_L2_14.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_14.TabIndex = 71;
            this.txtGuc_L2_14.Text = "0";
            this.txtGuc_L2_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_14
            // 
            this.txtGuc_L3_14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_14.Location = new System.Drawing.Point(190, 368);
            this.txtGuc_L3_14.Name = "txtGuc_L3_14";
            this.txtGuc_L3_14.ReadOnly = true;
            this.txtGuc_L3_14.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_14.TabIndex = 72;
            this.txtGuc_L3_14.Text = "0";
            this.txtGuc_L3_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_14
            // 
            this.txtGuc_zaman_14.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_14.Location = new System.Drawing.Point(266, 368);
            this.txtGuc_zaman_14.Name = "txtGuc_zaman_14";
            this.txtGuc_zaman_14.ReadOnly = true;
            this.txtGuc_zaman_14.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_14.TabIndex = 73;
            this.txtGuc_zaman_14.Text = "0";
            this.txtGuc_zaman_14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(8, 397);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 13);
            this.label15.TabIndex = 74;
            this.label15.Text = "15";
            // 
            // txtGuc_L1_15
            // 
            this.txtGuc_L1_15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_15.Location = new System.Drawing.Point(38, 394);
            this.txtGuc_L1_15.Name = "txtGuc_L1_15";
            this.txtGuc_L1_15.ReadOnly = true;
            this.txtGuc_L1_15.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_15.TabIndex = 75;
            this.txtGuc_L1_15.Text = "0";
            this.txtGuc_L1_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_15
            // 
            this.txtGuc_L2_15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_15.Location = new System.Drawing.Point(114, 394);
            this.txtGuc_L2_15.Name = "txtGuc_L2_15";
            this.txtGuc_L2_15.ReadOnly = true;
            this.txtGuc_L2_15.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_15.TabIndex = 76;
            this.txtGuc_L2_15.Text = "0";
            this.txtGuc_L2_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_15
            // 
            this.txtGuc_L3_15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_15.Location = new System.Drawing.Point(190, 394);
            this.txtGuc_L3_15.Name = "txtGuc_L3_15";
            this.txtGuc_L3_15.ReadOnly = true;
            this.txtGuc_L3_15.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_15.TabIndex = 77;
            this.txtGuc_L3_15.Text = "0";
            this.txtGuc_L3_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_15
            // 
            this.txtGuc_zaman_15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_15.Location = new System.Drawing.Point(266, 394);
            this.txtGuc_zaman_15.Name = "txtGuc_zaman_15";
            this.txtGuc_zaman_15.ReadOnly = true;
            this.txtGuc_zaman_15.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_15.TabIndex = 78;
            this.txtGuc_zaman_15.Text = "0";
            this.txtGuc_zaman_15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label35);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.lbl_zaman1);
            this.panel2.Controls.Add(this.label16);
            this.panel2.Controls.Add(this.txtGuc_L1_16);
            this.panel2.Controls.Add(this.txtGuc_L2_16);
            this.panel2.Controls.Add(this.txtGuc_L3_16);
            this.panel2.Controls.Add(this.txtGuc_zaman_16);
            this.panel2.Controls.Add(this.label17);
            this.panel2.Controls.Add(this.txtGuc_L1_17);
            this.panel2.Controls.Add(this.txtGuc_L2_17);
            this.panel2.Controls.Add(this.txtGuc_L3_17);
            this.panel2.Controls.Add(this.txtGuc_zaman_17);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.txtGuc_L1_18);
            this.panel2.Controls.Add(this.txtGuc_L2_18);
            this.panel2.Controls.Add(this.txtGuc_L3_18);
            this.panel2.Controls.Add(this.txtGuc_zaman_18);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.txtGuc_L1_19);
            this.panel2.Controls.Add(this.txtGuc_L2_19);
            this.panel2.Controls.Add(this.txtGuc_L3_19);
            this.panel2.Controls.Add(this.txtGuc_zaman_19);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.txtGuc_L1_20);
            this.panel2.Controls.Add(this.txtGuc_L2_20);
            this.panel2.Controls.Add(this.txtGuc_L3_20);
            this.panel2.Controls.Add(this.txtGuc_zaman_20);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.txtGuc_L1_21);
            this.panel2.Controls.Add(this.txtGuc_L2_21);
            this.panel2.Controls.Add(this.txtGuc_L3_21);
            this.panel2.Controls.Add(this.txtGuc_zaman_21);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.txtGuc_L1_22);
            this.panel2.Controls.Add(this.txtGuc_L2_22);
            this.panel2.Controls.Add(this.txtGuc_L3_22);
            this.panel2.Controls.Add(this.txtGuc_zaman_22);
            this.panel2.Controls.Add(this.label23);
            this.panel2.Controls.Add(this.txtGuc_L1_23);
            this.panel2.Controls.Add(this.txtGuc_L2_23);
            this.panel2.Controls.Add(this.txtGuc_L3_23);
            this.panel2.Controls.Add(this.txtGuc_zaman_23);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.txtGuc_L1_24);
            this.panel2.Controls.Add(this.txtGuc_L2_24);
            this.panel2.Controls.Add(this.txtGuc_L3_24);
            this.panel2.Controls.Add(this.txtGuc_zaman_24);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.txtGuc_L1_25);
            this.panel2.Controls.Add(this.txtGuc_L2_25);
            this.panel2.Controls.Add(this.txtGuc_L3_25);
            this.panel2.Controls.Add(this.txtGuc_zaman_25);
            this.panel2.Controls.Add(this.label26);
            this.panel2.Controls.Add(this.txtGuc_L1_26);
            this.panel2.Controls.Add(this.txtGuc_L2_26);
            this.panel2.Controls.Add(this.txtGuc_L3_26);
            this.panel2.Controls.Add(this.txtGuc_zaman_26);
            this.panel2.Controls.Add(this.label27);
            this.panel2.Controls.Add(this.txtGuc_L1_27);
            this.panel2.Controls.Add(this.txtGuc_L2_27);
            this.panel2.Controls.Add(this.txtGuc_L3_27);
            this.panel2.Controls.Add(this.txtGuc_zaman_27);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.txtGuc_L1_28);
            this.panel2.Controls.Add(this.txtGuc_L2_28);
            this.panel2.Controls.Add(this.txtGuc_L3_28);
            this.panel2.Controls.Add(this.txtGuc_zaman_28);
            this.panel2.Controls.Add(this.label29);
            this.panel2.Controls.Add(this.txtGuc_L1_29);
            this.panel2.Controls.Add(this.txtGuc_L2_29);
            this.panel2.Controls.Add(this.txtGuc_L3_29);
            this.panel2.Controls.Add(this.txtGuc_zaman_29);
            this.panel2.Controls.Add(this.label30);
            this.panel2.Controls.Add(this.txtGuc_L1_30);
            this.panel2.Controls.Add(this.txtGuc_L2_30);
            this.panel2.Controls.Add(this.txtGuc_L3_30);
            this.panel2.Controls.Add(this.txtGuc_zaman_30);
            this.panel2.Location = new System.Drawing.Point(372, 12);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(348, 425);
            this.panel2.TabIndex = 3;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label34.Location = new System.Drawing.Point(62, 10);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(21, 13);
            this.label34.TabIndex = 0;
            this.label34.Text = "L1";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label35.Location = new System.Drawing.Point(138, 10);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(21, 13);
            this.label35.TabIndex = 1;
            this.label35.Text = "L2";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(214, 10);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(21, 13);
            this.label36.TabIndex = 2;
            this.label36.Text = "L3";
            // 
            // lbl_zaman1
            // 
            this.lbl_zaman1.AutoSize = true;
            this.lbl_zaman1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.lbl_zaman1.Location = new System.Drawing.Point(281, 10);
            this.lbl_zaman1.Name = "lbl_zaman1";
            this.lbl_zaman1.Size = new System.Drawing.Size(40, 13);
            this.lbl_zaman1.TabIndex = 3;
            this.lbl_zaman1.Text = "Zaman";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(8, 33);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(21, 13);
            this.label16.TabIndex = 4;
            this.label16.Text = "16";
            // 
            // txtGuc_L1_16
            // 
            this.txtGuc_L1_16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_16.Location = new System.Drawing.Point(38, 30);
            this.txtGuc_L1_16.Name = "txtGuc_L1_16";
            this.txtGuc_L1_16.ReadOnly = true;
            this.txtGuc_L1_16.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_16.TabIndex = 5;
            this.txtGuc_L1_16.Text = "0";
            this.txtGuc_L1_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_16
            // 
            this.txtGuc_L2_16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_16.Location = new System.Drawing.Point(114, 30);
            this.txtGuc_L2_16.Name = "txtGuc_L2_16";
            this.txtGuc_L2_16.ReadOnly = true;
            this.txtGuc_L2_16.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_16.TabIndex = 6;
            this.txtGuc_L2_16.Text = "0";
            this.txtGuc_L2_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_16
            // 
            this.txtGuc_L3_16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_16.Location = new System.Drawing.Point(190, 30);
            this.txtGuc_L3_16.Name = "txtGuc_L3_16";
            this.txtGuc_L3_16.ReadOnly = true;
            this.txtGuc_L3_16.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_16.TabIndex = 7;
            this.txtGuc_L3_16.Text = "0";
            this.txtGuc_L3_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_16
            // 
            this.txtGuc_zaman_16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_16.Location = new System.Drawing.Point(266, 30);
            this.txtGuc_zaman_16.Name = "txtGuc_zaman_16";
            this.txtGuc_zaman_16.ReadOnly = true;
            this.txtGuc_zaman_16.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_16.TabIndex = 8;
            this.txtGuc_zaman_16.Text = "0";
            this.txtGuc_zaman_16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(8, 59);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(21, 13);
            this.label17.TabIndex = 9;
            this.label17.Text = "17";
            // 
            // txtGuc_L1_17
            // 
            this.txtGuc_L1_17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_17.Location = new System.Drawing.Point(38, 56);
            this.txtGuc_L1_17.Name = "txtGuc_L1_17";
            this.txtGuc_L1_17.ReadOnly = true;
            this.txtGuc_L1_17.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_17.TabIndex = 10;
            this.txtGuc_L1_17.Text = "0";
            this.txtGuc_L1_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_17
            // 
            this.txtGuc_L2_17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_17.Location = new System.Drawing.Point(114, 56);
            this.txtGuc_L2_17.Name = "txtGuc_L2_17";
            this.txtGuc_L2_17.ReadOnly = true;
            this.txtGuc_L2_17.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_17.TabIndex = 11;
            this.txtGuc_L2_17.Text = "0";
            this.txtGuc_L2_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_17
            // 
            this.txtGuc_L3_17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_17.Location = new System.Drawing.Point(190, 56);
            this.txtGuc_L3_17.Name = "txtGuc_L3_17";
            this.txtGuc_L3_17.ReadOnly = true;
            this.txtGuc_L3_17.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_17.TabIndex = 12;
            this.txtGuc_L3_17.Text = "0";
            this.txtGuc_L3_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_17
            // 
            this.txtGuc_zaman_17.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_17.Location = new System.Drawing.Point(266, 56);
            this.txtGuc_zaman_17.Name = "txtGuc_zaman_17";
            this.txtGuc_zaman_17.ReadOnly = true;
            this.txtGuc_zaman_17.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_17.TabIndex = 13;
            this.txtGuc_zaman_17.Text = "0";
            this.txtGuc_zaman_17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(8, 85);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(21, 13);
            this.label18.TabIndex = 14;
            this.label18.Text = "18";
            // 
            // txtGuc_L1_18
            // 
            this.txtGuc_L1_18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_18.Location = new System.Drawing.Point(38, 82);
            this.txtGuc_L1_18.Name = "txtGuc_L1_18";
            this.txtGuc_L1_18.ReadOnly = true;
            this.txtGuc_L1_18.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_18.TabIndex = 15;
            this.txtGuc_L1_18.Text = "0";
            this.txtGuc_L1_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_18
            // 
            this.txtGuc_L2_18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_18.Location = new System.Drawing.Point(114, 82);
            this.txtGuc_L2_18.Name = "txtGuc_L2_18";
            this.txtGuc_L2_18.ReadOnly = true;
            this.txtGuc_L2_18.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_18.TabIndex = 16;
            this.txtGuc_L2_18.Text = "0";
            this.txtGuc_L2_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_18
            // 
            this.txtGuc_L3_18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_18.Location = new System.Drawing.Point(190, 82);
            this.txtGuc_L3_18.Name = "txtGuc_L3_18";
            this.txtGuc_L3_18.ReadOnly = true;
            this.txtGuc_L3_18.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_18.TabIndex = 17;
            this.txtGuc_L3_18.Text = "0";
            this.txtGuc_L3_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_18
            // 
            this.txtGuc_zaman_18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_18.Location = new System.Drawing.Point(266, 82);
            this.txtGuc_zaman_18.Name = "txtGuc_zaman_18";
            this.txtGuc_zaman_18.ReadOnly = true;
            this.txtGuc_zaman_18.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_18.TabIndex = 18;
            this.txtGuc_zaman_18.Text = "0";
            this.txtGuc_zaman_18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(8, 111);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(21, 13);
            this.label19.TabIndex = 19;
            this.label19.Text = "19";
            // 
            // txtGuc_L1_19
            // 
            this.txtGuc_L1_19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_19.Location = new System.Drawing.Point(38, 108);
            this.txtGuc_L1_19.Name = "txtGuc_L1_19";
            this.txtGuc_L1_19.ReadOnly = true;
            this.txtGuc_L1_19.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_19.TabIndex = 20;
            this.txtGuc_L1_19.Text = "0";
            this.txtGuc_L1_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_19
            // 
            this.txtGuc_L2_19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_19.Location = new System.Drawing.Point(114, 108);
            this.txtGuc_L2_19.Name = "txtGuc_L2_19";
            this.txtGuc_L2_19.ReadOnly = true;
            this.txtGuc_L2_19.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_19.TabIndex = 21;
            this.txtGuc_L2_19.Text = "0";
            this.txtGuc_L2_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_19
            // 
            this.txtGuc_L3_19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_19.Location = new System.Drawing.Point(190, 108);
            this.txtGuc_L3_19.Name = "txtGuc_L3_19";
            this.txtGuc_L3_19.ReadOnly = true;
            this.txtGuc_L3_19.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_19.TabIndex = 22;
            this.txtGuc_L3_19.Text = "0";
            this.txtGuc_L3_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_19
            // 
            this.txtGuc_zaman_19.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_19.Location = new System.Drawing.Point(266, 108);
            this.txtGuc_zaman_19.Name = "txtGuc_zaman_19";
            this.txtGuc_zaman_19.ReadOnly = true;
            this.txtGuc_zaman_19.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_19.TabIndex = 23;
            this.txtGuc_zaman_19.Text = "0";
            this.txtGuc_zaman_19.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(8, 137);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(21, 13);
            this.label20.TabIndex = 24;
            this.label20.Text = "20";
            // 
            // txtGuc_L1_20
            // 
            this.txtGuc_L1_20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_20.Location = new System.Drawing.Point(38, 134);
            this.txtGuc_L1_20.Name = "txtGuc_L1_20";
            this.txtGuc_L1_20.ReadOnly = true;
            this.txtGuc_L1_20.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_20.TabIndex = 25;
            this.txtGuc_L1_20.Text = "0";
            this.txtGuc_L1_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_20
            // 
            this.txtGuc_L2_20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_20.Location = new System.Drawing.Point(114, 134);
            this.txtGuc_L2_20.Name = "txtGuc_L2_20";
            this.txtGuc_L2_20.ReadOnly = true;
            this.txtGuc_L2_20.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_20.TabIndex = 26;
            this.txtGuc_L2_20.Text = "0";
            this.txtGuc_L2_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_20
            // 
            this.txtGuc_L3_20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_20.Location = new System.Drawing.Point(190, 134);
            this.txtGuc_L3_20.Name = "txtGuc_L3_20";
            this.txtGuc_L3_20.ReadOnly = true;
            this.txtGuc_L3_20.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_20.TabIndex = 27;
            this.txtGuc_L3_20.Text = "0";
            this.txtGuc_L3_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_20
            // 
            this.txtGuc_zaman_20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_20.Location = new System.Drawing.Point(266, 134);
            this.txtGuc_zaman_20.Name = "txtGuc_zaman_20";
            this.txtGuc_zaman_20.ReadOnly = true;
            this.txtGuc_zaman_20.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_20.TabIndex = 28;
            this.txtGuc_zaman_20.Text = "0";
            this.txtGuc_zaman_20.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(8, 163);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(21, 13);
            this.label21.TabIndex = 29;
            this.label21.Text = "21";
            // 
            // txtGuc_L1_21
            // 
            this.txtGuc_L1_21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_21.Location = new System.Drawing.Point(38, 160);
            this.txtGuc_L1_21.Name = "txtGuc_L1_21";
            this.txtGuc_L1_21.ReadOnly = true;
            this.txtGuc_L1_21.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_21.TabIndex = 30;
            this.txtGuc_L1_21.Text = "0";
            this.txtGuc_L1_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_21
            // 
            this.txtGuc_L2_21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_21.Location = new System.Drawing.Point(114, 160);
            this.txtGuc_L2_21.Name = "txtGuc_L2_21";
            this.txtGuc_L2_21.ReadOnly = true;
            this.txtGuc_L2_21.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_21.TabIndex = 31;
            this.txtGuc_L2_21.Text = "0";
            this.txtGuc_L2_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_21
            // 
            this.txtGuc_L3_21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_21.Location = new System.Drawing.Point(190, 160);
            this.txtGuc_L3_21.Name = "txtGuc_L3_21";
            this.txtGuc_L3_21.ReadOnly = true;
            this.txtGuc_L3_21.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_21.TabIndex = 32;
            this.txtGuc_L3_21.Text = "0";
            this.txtGuc_L3_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_21
            // 
            this.txtGuc_zaman_21.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_21.Location = new System.Drawing.Point(266, 160);
            this.txtGuc_zaman_21.Name = "txtGuc_zaman_21";
            this.txtGuc_zaman_21.ReadOnly = true;
            this.txtGuc_zaman_21.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_21.TabIndex = 33;
            this.txtGuc_zaman_21.Text = "0";
            this.txtGuc_zaman_21.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(8, 189);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(21, 13);
            this.label22.TabIndex = 34;
            this.label22.Text = "22";
            // 
            // txtGuc_L1_22
            // 
            this.txtGuc_L1_22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_22.Location = new System.Drawing.Point(38, 186);
            this.txtGuc_L1_22.Name = "txtGuc_L1_22";
            this.txtGuc_L1_22.ReadOnly = true;
            this.txtGuc_L1_22.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_22.TabIndex = 35;
            this.txtGuc_L1_22.Text = "0";
            this.txtGuc_L1_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_22
            // 
            this.txtGuc_L2_22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_22.Location = new System.Drawing.Point(114, 186);
            this.txtGuc_L2_22.Name = "txtGuc_L2_22";
            this.txtGuc_L2_22.ReadOnly = true;
            this.txtGuc_L2_22.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_22.TabIndex = 36;
            this.txtGuc_L2_22.Text = "0";
            this.txtGuc_L2_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_22
            // 
            this.txtGuc_L3_22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_22.Location = new System.Drawing.Point(190, 186);
            this.txtGuc_L3_22.Name = "txtGuc_L3_22";
            this.txtGuc_L3_22.ReadOnly = true;
            this.txtGuc_L3_22.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_22.TabIndex = 37;
            this.txtGuc_L3_22.Text = "0";
            this.txtGuc_L3_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_22
            // 
            this.txtGuc_zaman_22.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_22.Location = new System.Drawing.Point(266, 186);
            this.txtGuc_zaman_22.Name = "txtGuc_zaman_22";
            this.txtGuc_zaman_22.ReadOnly = true;
            this.txtGuc_zaman_22.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_22.TabIndex = 38;
            this.txtGuc_zaman_22.Text = "0";
            this.txtGuc_zaman_22.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(8, 215);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(21, 13);
            this.label23.TabIndex = 39;
            this.label23.Text = "23";
            // 
            // txtGuc_L1_23
            // 
            this.txtGuc_L1_23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_23.Location = new System.Drawing.Point(38, 212);
            this.txtGuc_L1_23.Name = "txtGuc_L1_23";
            this.txtGuc_L1_23.ReadOnly = true;
            this.txtGuc_L1_23.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_23.TabIndex = 40;
            this.txtGuc_L1_23.Text = "0";
            this.txtGuc_L1_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_23
            // 
            this.txtGuc_L2_23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_23.Location = new System.Drawing.Point(114, 212);
            this.txtGuc_L2_23.Name = "txtGuc_L2_23";
            this.txtGuc_L2_23.ReadOnly = true;
            this.txtGuc_L2_23.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_23.TabIndex = 41;
            this.txtGuc_L2_23.Text = "0";
            this.txtGuc_L2_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_23
            // 
            this.txtGuc_L3_23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_23.Location = new System.Drawing.Point(190, 212);
            this.txtGuc_L3_23.Name = "txtGuc_L3_23";
            this.txtGuc_L3_23.ReadOnly = true;
            this.txtGuc_L3_23.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_23.TabIndex = 42;
            this.txtGuc_L3_23.Text = "0";
            this.txtGuc_L3_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_23
            // 
            this.txtGuc_zaman_23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_23.Location = new System.Drawing.Point(266, 212);
            this.txtGuc_zaman_23.Name = "txtGuc_zaman_23";
            this.txtGuc_zaman_23.ReadOnly = true;
            this.txtGuc_zaman_23.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_23.TabIndex = 43;
            this.txtGuc_zaman_23.Text = "0";
            this.txtGuc_zaman_23.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(8, 241);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 44;
            this.label24.Text = "24";
            // 
            // txtGuc_L1_24
            // 
            this.txtGuc_L1_24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_24.Location = new System.Drawing.Point(38, 238);
            this.txtGuc_L1_24.Name = "txtGuc_L1_24";
            this.txtGuc_L1_24.ReadOnly = true;
            this.txtGuc_L1_24.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_24.TabIndex = 45;
            this.txtGuc_L1_24.Text = "0";
            this.txtGuc_L1_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_24
            // 
            this.txtGuc_L2_24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_24.Location = new System.Drawing.Point(114, 238);
            this.txtGuc_L2_24.Name = "txtGuc_L2_24";
            this.txtGuc_L2_24.ReadOnly = true;
            this.txtGuc_L2_24.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_24.TabIndex = 46;
            this.txtGuc_L2_24.Text = "0";
            this.txtGuc_L2_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_24
            // 
            this.txtGuc_L3_24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_24.Location = new System.Drawing.Point(190, 238);
            this.txtGuc_L3_24.Name = "txtGuc_L3_24";
            this.txtGuc_L3_24.ReadOnly = true;
            this.txtGuc_L3_24.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_24.TabIndex = 47;
            this.txtGuc_L3_24.Text = "0";
            this.txtGuc_L3_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_24
            // 
            this.txtGuc_zaman_24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_24.Location = new System.Drawing.Point(266, 238);
            this.txtGuc_zaman_24.Name = "txtGuc_zaman_24";
            this.txtGuc_zaman_24.ReadOnly = true;
            this.txtGuc_zaman_24.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_24.TabIndex = 48;
            this.txtGuc_zaman_24.Text = "0";
            this.txtGuc_zaman_24.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(8, 267);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(21, 13);
            this.label25.TabIndex = 49;
            this.label25.Text = "25";
            // 
            // txtGuc_L1_25
            // 
            this.txtGuc_L1_25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_25.Location = new System.Drawing.Point(38, 264);
            this.txtGuc_L1_25.Name = "txtGuc_L1_25";
            this.txtGuc_L1_25.ReadOnly = true;
            this.txtGuc_L1_25.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_25.TabIndex = 50;
            this.txtGuc_L1_25.Text = "0";
            this.txtGuc_L1_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_25
            // 
            this.txtGuc_L2_25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_25.Location = new System.Drawing.Point(114, 264);
            this.txtGuc_L2_25.Name = "txtGuc_L2_25";
            this.txtGuc_L2_25.ReadOnly = true;
            this.txtGuc_L2_25.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_25.TabIndex = 51;
            this.txtGuc_L2_25.Text = "0";
            this.txtGuc_L2_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_25
            // 
            this.txtGuc_L3_25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_25.Location = new System.Drawing.Point(190, 264);
            this.txtGuc_L3_25.Name = "txtGuc_L3_25";
            this.txtGuc_L3_25.ReadOnly = true;
            this.txtGuc_L3_25.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_25.TabIndex = 52;
            this.txtGuc_L3_25.Text = "0";
            this.txtGuc_L3_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_25
            // 
            this.txtGuc_zaman_25.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_25.Location = new System.Drawing.Point(266, 264);
            this.txtGuc_zaman_25.Name = "txtGuc_zaman_25";
            this.txtGuc_zaman_25.ReadOnly = true;
            this.txtGuc_zaman_25.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_25.TabIndex = 53;
            this.txtGuc_zaman_25.Text = "0";
            this.txtGuc_zaman_25.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(8, 293);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(21, 13);
            this.label26.TabIndex = 54;
            this.label26.Text = "26";
            // 
            // txtGuc_L1_26
            // 
            this.txtGuc_L1_26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_26.Location = new System.Drawing.Point(38, 290);
            this.txtGuc_L1_26.Name = "txtGuc_L1_26";
            this.txtGuc_L1_26.ReadOnly = true;
            this.txtGuc_L1_26.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_26.TabIndex = 55;
            this.txtGuc_L1_26.Text = "0";
            this.txtGuc_L1_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_26
            // 
            this.txtGuc_L2_26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_26.Location = new System.Drawing.Point(114, 290);
            this.txtGuc_L2_26.Name = "txtGuc_L2_26";
            this.txtGuc_L2_26.ReadOnly = true;
            this.txtGuc_L2_26.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_26.TabIndex = 56;
            this.txtGuc_L2_26.Text = "0";
            this.txtGuc_L2_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_26
            // 
            this.txtGuc_L3_26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_26.Location = new System.Drawing.Point(190, 290);
            this.txtGuc_L3_26.Name = "txtGuc_L3_26";
            this.txtGuc_L3_26.ReadOnly = true;
            this.txtGuc_L3_26.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_26.TabIndex = 57;
            this.txtGuc_L3_26.Text = "0";
            this.txtGuc_L3_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_26
            // 
            this.txtGuc_zaman_26.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_26.Location = new System.Drawing.Point(266, 290);
            this.txtGuc_zaman_26.Name = "txtGuc_zaman_26";
            this.txtGuc_zaman_26.ReadOnly = true;
            this.txtGuc_zaman_26.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_26.TabIndex = 58;
            this.txtGuc_zaman_26.Text = "0";
            this.txtGuc_zaman_26.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(8, 319);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(21, 13);
            this.label27.TabIndex = 59;
            this.label27.Text = "27";
            // 
            // txtGuc_L1_27
            // 
            this.txtGuc_L1_27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_27.Location = new System.Drawing.Point(38, 316);
            this.txtGuc_L1_27.Name = "txtGuc_L1_27";
            this.txtGuc_L1_27.ReadOnly = true;
            this.txtGuc_L1_27.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_27.TabIndex = 60;
            this.txtGuc_L1_27.Text = "0";
            this.txtGuc_L1_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_27
            // 
            this.txtGuc_L2_27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_27.Location = new System.Drawing.Point(114, 316);
            this.txtGuc_L2_27.Name = "txtGuc_L2_27";
            this.txtGuc_L2_27.ReadOnly = true;
            this.txtGuc_L2_27.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_27.TabIndex = 61;
            this.txtGuc_L2_27.Text = "0";
            this.txtGuc_L2_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_27
            // 
            this.txtGuc_L3_27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_27.Location = new System.Drawing.Point(190, 316);
            this.txtGuc_L3_27.Name = "txtGuc_L3_27";
            this.txtGuc_L3_27.ReadOnly = true;
            this.txtGuc_L3_27.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_27.TabIndex = 62;
            this.txtGuc_L3_27.Text = "0";
            this.txtGuc_L3_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_27
            // 
            this.txtGuc_zaman_27.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_27.Location = new System.Drawing.Point(266, 316);
            this.txtGuc_zaman_27.Name = "txtGuc_zaman_27";
            this.txtGuc_zaman_27.ReadOnly = true;
            this.txtGuc_zaman_27.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_27.TabIndex = 63;
            this.txtGuc_zaman_27.Text = "0";
            this.txtGuc_zaman_27.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(8, 345);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(21, 13);
            this.label28.TabIndex = 64;
            this.label28.Text = "28";
            // 
            // txtGuc_L1_28
            // 
            this.txtGuc_L1_28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_28.Location = new System.Drawing.Point(38, 342);
            this.txtGuc_L1_28.Name = "txtGuc_L1_28";
            this.txtGuc_L1_28.ReadOnly = true;
            this.txtGuc_L1_28.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_28.TabIndex = 65;
            this.txtGuc_L1_28.Text = "0";
            this.txtGuc_L1_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_28
            // 
            this.txtGuc_L2_28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_28.Location = new System.Drawing.Point(114, 342);
            this.txtGuc_L2_28.Name = "txtGuc_L2_28";
            this.txtGuc_L2_28.ReadOnly = true;
            this.txtGuc_L2_28.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_28.TabIndex = 66;
            this.txtGuc_L2_28.Text = "0";
            this.txtGuc_L2_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_28
            // 
            this.txtGuc_L3_28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_28.Location = new System.Drawing.Point(190, 342);
            this.txtGuc_L3_28.Name = "txtGuc_L3_28";
            this.txtGuc_L3_28.ReadOnly = true;
            this.txtGuc_L3_28.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_28.TabIndex = 67;
            this.txtGuc_L3_28.Text = "0";
            this.txtGuc_L3_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_28
            // 
            this.txtGuc_zaman_28.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_28.Location = new System.Drawing.Point(266, 342);
            this.txtGuc_zaman_28.Name = "txtGuc_zaman_28";
            this.txtGuc_zaman_28.ReadOnly = true;
            this.txtGuc_zaman_28.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_28.TabIndex = 68;
            this.txtGuc_zaman_28.Text = "0";
            this.txtGuc_zaman_28.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(8, 371);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(21, 13);
            this.label29.TabIndex = 69;
            this.label29.Text = "29";
            // 
            // txtGuc_L1_29
            // 
            this.txtGuc_L1_29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_29.Location = new System.Drawing.Point(38, 368);
            this.txtGuc_L1_29.Name = "txtGuc_L1_29";
            this.txtGuc_L1_29.ReadOnly = true;
            this.txtGuc_L1_29.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_29.TabIndex = 70;
            this.txtGuc_L1_29.Text = "0";
            this.txtGuc_L1_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_29
            // 
            this.txtGuc_L2_29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_29.Location = new System.Drawing.Point(114, 368);
            this.txtGuc_L2_29.Name = "txtGuc_L2_29";
            this.txtGuc_L2_29.ReadOnly = true;
            this.txtGuc_L2_29.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_29.TabIndex = 71;
            this.txtGuc_L2_29.Text = "0";
            this.txtGuc_L2_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_29
            // 
            this.txtGuc_L3_29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_29.Location = new System.Drawing.Point(190, 368);
            this.txtGuc_L3_29.Name = "txtGuc_L3_29";
            this.txtGuc_L3_29.ReadOnly = true;
            this.txtGuc_L3_29.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_29.TabIndex = 72;
            this.txtGuc_L3_29.Text = "0";
            this.txtGuc_L3_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_29
            // 
            this.txtGuc_zaman_29.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_29.Location = new System.Drawing.Point(266, 368);
            this.txtGuc_zaman_29.Name = "txtGuc_zaman_29";
            this.txtGuc_zaman_29.ReadOnly = true;
            this.txtGuc_zaman_29.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_29.TabIndex = 73;
            this.txtGuc_zaman_29.Text = "0";
            this.txtGuc_zaman_29.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(8, 397);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(21, 13);
            this.label30.TabIndex = 74;
            this.label30.Text = "30";
            // 
            // txtGuc_L1_30
            // 
            this.txtGuc_L1_30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L1_30.Location = new System.Drawing.Point(38, 394);
            this.txtGuc_L1_30.Name = "txtGuc_L1_30";
            this.txtGuc_L1_30.ReadOnly = true;
            this.txtGuc_L1_30.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L1_30.TabIndex = 75;
            this.txtGuc_L1_30.Text = "0";
            this.txtGuc_L1_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L2_30
            // 
            this.txtGuc_L2_30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L2_30.Location = new System.Drawing.Point(114, 394);
            this.txtGuc_L2_30.Name = "txtGuc_L2_30";
            this.txtGuc_L2_30.ReadOnly = true;
            this.txtGuc_L2_30.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L2_30.TabIndex = 76;
            this.txtGuc_L2_30.Text = "0";
            this.txtGuc_L2_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_L3_30
            // 
            this.txtGuc_L3_30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_L3_30.Location = new System.Drawing.Point(190, 394);
            this.txtGuc_L3_30.Name = "txtGuc_L3_30";
            this.txtGuc_L3_30.ReadOnly = true;
            this.txtGuc_L3_30.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_L3_30.TabIndex = 77;
            this.txtGuc_L3_30.Text = "0";
            this.txtGuc_L3_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtGuc_zaman_30
            // 
            this.txtGuc_zaman_30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtGuc_zaman_30.Location = new System.Drawing.Point(266, 394);
            this.txtGuc_zaman_30.Name = "txtGuc_zaman_30";
            this.txtGuc_zaman_30.ReadOnly = true;
            this.txtGuc_zaman_30.Size = new System.Drawing.Size(70, 20);
            this.txtGuc_zaman_30.TabIndex = 78;
            this.txtGuc_zaman_30.Text = "0";
            this.txtGuc_zaman_30.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl});
            this.toolStrip1.Location = new System.Drawing.Point(0, 449);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(870, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBaglanti
            // 
            this.toolBaglanti.ActiveLinkColor = System.Drawing.Color.DarkOliveGreen;
            this.toolBaglanti.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolBaglanti.ForeColor = System.Drawing.Color.Red;
            this.toolBaglanti.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toolBaglanti.Name = "toolBaglanti";
            this.toolBaglanti.Size = new System.Drawing.Size(0, 22);
            this.toolBaglanti.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolVeriAl
            // 
            this.toolVeriAl.Font = new System.Drawing.Font("Segoe UI Semibold", 9F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolVeriAl.Name = "toolVeriAl";
            this.toolVeriAl.Size = new System.Drawing.Size(0, 22);
            this.toolVeriAl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolVeriAl.Visible = false;
            // 
            // tmrkontrol
            // 
            this.tmrkontrol.Interval = 1000;
            this.tmrkontrol.Tick += new System.EventHandler(this.tmrkontrol_Tick);
            // 
            // Guc_Analizi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 474);
            this.Controls.Add(this.grpGucAnalizi);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Guc_Analizi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Güç Analizi";
            this.Load += new System.EventHandler(this.Guc_Analizi_Load);
            this.grpGucAnalizi.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel grpGucAnalizi;
        private System.Windows.Forms.Button btnVeriAl;
        private System.Windows.Forms.Button btnVeriSil;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lbl_zaman;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtGuc_L1_1;
        private System.Windows.Forms.TextBox txtGuc_L2_1;
        private System.Windows.Forms.TextBox txtGuc_L3_1;
        private System.Windows.Forms.TextBox txtGuc_zaman_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGuc_L1_2;
        private System.Windows.Forms.TextBox txtGuc_L2_2;
        private System.Windows.Forms.TextBox txtGuc_L3_2;
        private System.Windows.Forms.TextBox txtGuc_zaman_2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtGuc_L1_3;
        private System.Windows.Forms.TextBox txtGuc_L2_3;
        private System.Windows.Forms.TextBox txtGuc_L3_3;
        private System.Windows.Forms.TextBox txtGuc_zaman_3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtGuc_L1_4;
        private System.Windows.Forms.TextBox txtGuc_L2_4;
        private System.Windows.Forms.TextBox txtGuc_L3_4;
        private System.Windows.Forms.TextBox txtGuc_zaman_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtGuc_L1_5;
        private System.Windows.Forms.TextBox txtGuc_L2_5;
        private System.Windows.Forms.TextBox txtGuc_L3_5;
        private System.Windows.Forms.TextBox txtGuc_zaman_5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtGuc_L1_6;
        private System.Windows.Forms.TextBox txtGuc_L2_6;
        private System.Windows.Forms.TextBox txtGuc_L3_6;
        private System.Windows.Forms.TextBox txtGuc_zaman_6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtGuc_L1_7;
        private System.Windows.Forms.TextBox txtGuc_L2_7;
        private System.Windows.Forms.TextBox txtGuc_L3_7;
        private System.Windows.Forms.TextBox txtGuc_zaman_7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtGuc_L1_8;
        private System.Windows.Forms.TextBox txtGuc_L2_8;
        private System.Windows.Forms.TextBox txtGuc_L3_8;
        private System.Windows.Forms.TextBox txtGuc_zaman_8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtGuc_L1_9;
        private System.Windows.Forms.TextBox txtGuc_L2_9;
        private System.Windows.Forms.TextBox txtGuc_L3_9;
        private System.Windows.Forms.TextBox txtGuc_zaman_9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtGuc_L1_10;
        private System.Windows.Forms.TextBox txtGuc_L2_10;
        private System.Windows.Forms.TextBox txtGuc_L3_10;
        private System.Windows.Forms.TextBox txtGuc_zaman_10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtGuc_L1_11;
        private System.Windows.Forms.TextBox txtGuc_L2_11;
        private System.Windows.Forms.TextBox txtGuc_L3_11;
        private System.Windows.Forms.TextBox txtGuc_zaman_11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtGuc_L1_12;
        private System.Windows.Forms.TextBox txtGuc_L2_12;
        private System.Windows.Forms.TextBox txtGuc_L3_12;
        private System.Windows.Forms.TextBox txtGuc_zaman_12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtGuc_L1_13;
        private System.Windows.Forms.TextBox txtGuc_L2_13;
        private System.Windows.Forms.TextBox txtGuc_L3_13;
        private System.Windows.Forms.TextBox txtGuc_zaman_13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtGuc_L1_14;
        private System.Windows.Forms.TextBox txtGuc_L2_14;
        private System.Windows.Forms.TextBox txtGuc_L3_14;
        private System.Windows.Forms.TextBox txtGuc_zaman_14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtGuc_L1_15;
        private System.Windows.Forms.TextBox txtGuc_L2_15;
        private System.Windows.Forms.TextBox txtGuc_L3_15;
        private System.Windows.Forms.TextBox txtGuc_zaman_15;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lbl_zaman1;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtGuc_L1_16;
        private System.Windows.Forms.TextBox txtGuc_L2_16;
        private System.Windows.Forms.TextBox txtGuc_L3_16;
        private System.Windows.Forms.TextBox txtGuc_zaman_16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtGuc_L1_17;
        private System.Windows.Forms.TextBox txtGuc_L2_17;
        private System.Windows.Forms.TextBox txtGuc_L3_17;
        private System.Windows.Forms.TextBox txtGuc_zaman_17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtGuc_L1_18;
        private System.Windows.Forms.TextBox txtGuc_L2_18;
        private System.Windows.Forms.TextBox txtGuc_L3_18;
        private System.Windows.Forms.TextBox txtGuc_zaman_18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtGuc_L1_19;
        private System.Windows.Forms.TextBox txtGuc_L2_19;
        private System.Windows.Forms.TextBox txtGuc_L3_19;
        private System.Windows.Forms.TextBox txtGuc_zaman_19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtGuc_L1_20;
        private System.Windows.Forms.TextBox txtGuc_L2_20;
        private System.Windows.Forms.TextBox txtGuc_L3_20;
        private System.Windows.Forms.TextBox txtGuc_zaman_20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtGuc_L1_21;
        private System.Windows.Forms.TextBox txtGuc_L2_21;
        private System.Windows.Forms.TextBox txtGuc_L3_21;
        private System.Windows.Forms.TextBox txtGuc_zaman_21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtGuc_L1_22;
        private System.Windows.Forms.TextBox txtGuc_L2_22;
        private System.Windows.Forms.TextBox txtGuc_L3_22;
        private System.Windows.Forms.TextBox txtGuc_zaman_22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtGuc_L1_23;
        private System.Windows.Forms.TextBox txtGuc_L2_23;
        private System.Windows.Forms.TextBox txtGuc_L3_23;
        private System.Windows.Forms.TextBox txtGuc_zaman_23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox txtGuc_L1_24;
        private System.Windows.Forms.TextBox txtGuc_L2_24;
        private System.Windows.Forms.TextBox txtGuc_L3_24;
        private System.Windows.Forms.TextBox txtGuc_zaman_24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox txtGuc_L1_25;
        private System.Windows.Forms.TextBox txtGuc_L2_25;
        private System.Windows.Forms.TextBox txtGuc_L3_25;
        private System.Windows.Forms.TextBox txtGuc_zaman_25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox txtGuc_L1_26;
        private System.Windows.Forms.TextBox txtGuc_L2_26;
        private System.Windows.Forms.TextBox txtGuc_L3_26;
        private System.Windows.Forms.TextBox txtGuc_zaman_26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtGuc_L1_27;
        private System.Windows.Forms.TextBox txtGuc_L2_27;
        private System.Windows.Forms.TextBox txtGuc_L3_27;
        private System.Windows.Forms.TextBox txtGuc_zaman_27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtGuc_L1_28;
        private System.Windows.Forms.TextBox txtGuc_L2_28;
        private System.Windows.Forms.TextBox txtGuc_L3_28;
        private System.Windows.Forms.TextBox txtGuc_zaman_28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox txtGuc_L1_29;
        private System.Windows.Forms.TextBox txtGuc_L2_29;
        private System.Windows.Forms.TextBox txtGuc_L3_29;
        private System.Windows.Forms.TextBox txtGuc_zaman_29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox txtGuc_L1_30;
        private System.Windows.Forms.TextBox txtGuc_L2_30;
        private System.Windows.Forms.TextBox txtGuc_L3_30;
        private System.Windows.Forms.TextBox txtGuc_zaman_30;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripLabel toolBaglanti;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripLabel toolVeriAl;
        public System.Windows.Forms.Timer tmrkontrol;
    }
}
