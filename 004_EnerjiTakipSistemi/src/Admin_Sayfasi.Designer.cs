namespace EnerjiTakipSistemi
{
    partial class Admin_Sayfasi
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnAyarlar = new System.Windows.Forms.ToolStripButton();
            this.btnEnerji_Verileri = new System.Windows.Forms.ToolStripButton();
            this.btnGuc_Analizi = new System.Windows.Forms.ToolStripButton();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnAyarlar,
            this.btnEnerji_Verileri,
            this.btnGuc_Analizi,
            this.btnLog});
            // 
            // btnAyarlar
            // 
            this.btnAyarlar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnAyarlar.Enabled = false;
            this.btnAyarlar.Name = "btnAyarlar";
            this.btnAyarlar.Size = new System.Drawing.Size(90, 22);
            this.btnAyarlar.Text = "Ayarlar";
            this.btnAyarlar.Click += new System.EventHandler(this.btnAyarlar_Click);
            // 
            // btnEnerji_Verileri
            // 
            this.btnEnerji_Verileri.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnEnerji_Verileri.Enabled = false;
            this.btnEnerji_Verileri.Name = "btnEnerji_Verileri";
            this.btnEnerji_Verileri.Size = new System.Drawing.Size(90, 22);
            this.btnEnerji_Verileri.Text = "Enerji Verileri";
            this.btnEnerji_Verileri.Click += new System.EventHandler(this.btnEnerji_Verileri_Click);
            // 
            // btnGuc_Analizi
            // 
            this.btnGuc_Analizi.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnGuc_Analizi.Enabled = false;
            this.btnGuc_Analizi.Name = "btnGuc_Analizi";
            this.btnGuc_Analizi.Size = new System.Drawing.Size(90, 22);
            this.btnGuc_Analizi.Text = "Güç Analizi";
            this.btnGuc_Analizi.Click += new System.EventHandler(this.btnGuc_Analizi_Click);
            // 
            // btnLog
            // 
            this.btnLog.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnLog.Enabled = false;
            this.btnLog.Name = "btnLog";
            this.btnLog.Size = new System.Drawing.Size(90, 22);
            this.btnLog.Text = "Olay Kayıt";
            this.btnLog.Click += new System.EventHandler(this.btnLog_Click);
            // 
            // Admin_Sayfasi
            // 
            this.Name = "Admin_Sayfasi";
            this.Load += new System.EventHandler(this.Admin_Sayfasi_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnAyarlar;
        private System.Windows.Forms.ToolStripButton btnEnerji_Verileri;
        private System.Windows.Forms.ToolStripButton btnGuc_Analizi;
        private System.Windows.Forms.ToolStripButton btnLog;
    }
}
