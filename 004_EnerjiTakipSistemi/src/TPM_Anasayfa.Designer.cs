namespace EnerjiTakipSistemi
{
    partial class TPM_Anasayfa
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnHarmonik = new System.Windows.Forms.ToolStripButton();
            this.btnSorgu_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnHarmonik,
            this.btnSorgu_Ayarlari,
            this.btnLog});
            // 
            // btnHarmonik
            // 
            this.btnHarmonik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnHarmonik.Enabled = false;
            this.btnHarmonik.Name = "btnHarmonik";
            this.btnHarmonik.Size = new System.Drawing.Size(90, 22);
            this.btnHarmonik.Text = "Harmonik Veriler";
            this.btnHarmonik.Click += new System.EventHandler(this.btnHarmonik_Click);
            // 
            // btnSorgu_Ayarlari
            // 
            this.btnSorgu_Ayarlari.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.btnSorgu_Ayarlari.Enabled = false;
            this.btnSorgu_Ayarlari.Name = "btnSorgu_Ayarlari";
            this.btnSorgu_Ayarlari.Size = new System.Drawing.Size(90, 22);
            this.btnSorgu_Ayarlari.Text = "Sorgu Ayarları";
            this.btnSorgu_Ayarlari.Click += new System.EventHandler(this.btnSorgu_Ayarlari_Click);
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
            // TPM_Anasayfa
            // 
            this.Name = "TPM_Anasayfa";
            this.Load += new System.EventHandler(this.TPM_Anasayfa_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnHarmonik;
        private System.Windows.Forms.ToolStripButton btnSorgu_Ayarlari;
        private System.Windows.Forms.ToolStripButton btnLog;
    }
}
