namespace EnerjiTakipSistemi
{
    partial class AnaSayfa
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btnBaglanti_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btn_Hakkinda = new System.Windows.Forms.ToolStripButton();
            this.btn_geridon = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.toolBaglanti = new System.Windows.Forms.ToolStripLabel();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolVeriAl = new System.Windows.Forms.ToolStripLabel();
            this.tmr_otoSorgu = new System.Windows.Forms.Timer(this.components);
            this.tmrbtnkontrol = new System.Windows.Forms.Timer(this.components);
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnBaglanti_Ayarlari,
            this.btn_Hakkinda,
            this.btn_geridon});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(784, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btnBaglanti_Ayarlari
            // 
            this.btnBaglanti_Ayarlari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnBaglanti_Ayarlari.Name = "btnBaglanti_Ayarlari";
            this.btnBaglanti_Ayarlari.Size = new System.Drawing.Size(107, 22);
            this.btnBaglanti_Ayarlari.Text = "Bağlantı Ayarları";
            this.btnBaglanti_Ayarlari.Click += new System.EventHandler(this.btnBaglanti_Ayarlari_Click);
            // 
            // btn_Hakkinda
            // 
            this.btn_Hakkinda.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_Hakkinda.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_Hakkinda.Name = "btn_Hakkinda";
            this.btn_Hakkinda.Size = new System.Drawing.Size(58, 22);
            this.btn_Hakkinda.Text = "Hakkında";
            this.btn_Hakkinda.Click += new System.EventHandler(this.btn_Hakkinda_Click);
            // 
            // btn_geridon
            // 
            this.btn_geridon.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_geridon.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btn_geridon.Name = "btn_geridon";
            this.btn_geridon.Size = new System.Drawing.Size(88, 22);
            this.btn_geridon.Text = "Cihaz Değiştir";
            this.btn_geridon.Click += new System.EventHandler(this.btn_geridon_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.toolStrip2.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBaglanti,
            this.toolStripSeparator1,
            this.toolVeriAl});
            this.toolStrip2.Location = new System.Drawing.Point(0, 136);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(784, 25);
            this.toolStrip2.TabIndex = 1;
            this.toolStrip2.Text = "toolStrip2";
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
            this.toolVeriAl.Visible = false;
            // 
            // tmrbtnkontrol
            // 
            this.tmrbtnkontrol.Interval = 1000;
            this.tmrbtnkontrol.Tick += new System.EventHandler(this.tmrbtnkontrol_Tick);
            // 
            // AnaSayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 161);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "AnaSayfa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Enerji Takip Sistemi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AnaSayfa_FormClosing);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        protected System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btnBaglanti_Ayarlari;
        private System.Windows.Forms.ToolStripButton btn_Hakkinda;
        private System.Windows.Forms.ToolStripButton btn_geridon;
        private System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStripLabel toolBaglanti;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripLabel toolVeriAl;
        public System.Windows.Forms.Timer tmr_otoSorgu;
        public System.Windows.Forms.Timer tmrbtnkontrol;
    }
}
