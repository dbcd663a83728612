namespace EnerjiTakipSistemi
{
    partial class TPM_MT
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnEnerji_Verileri = new System.Windows.Forms.ToolStripButton();
            this.btnSorgu_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnEnerji_Verileri,
            this.btnSorgu_Ayarlari,
            this.btnLog});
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
            // TPM_MT
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "TPM_MT";
            this.Load += new System.EventHandler(this.TPM_MT_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStripButton btnEnerji_Verileri;
        private System.Windows.Forms.ToolStripButton btnSorgu_Ayarlari;
        private System.Windows.Forms.ToolStripButton btnLog;
    }
}
