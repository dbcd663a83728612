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
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Legend legend1 = new System.Windows.Forms.DataVisualization.Charting.Legend();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.btnHarmonik = new System.Windows.Forms.ToolStripButton();
            this.btnSorgu_Ayarlari = new System.Windows.Forms.ToolStripButton();
            this.btnLog = new System.Windows.Forms.ToolStripButton();
            this.chart_Gerilim = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Gerilim)).BeginInit();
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
            // chart_Gerilim
            // 
            chartArea1.AxisX.LabelStyle.Format = "HH:mm:ss";
            chartArea1.Name = "ChartArea1";
            this.chart_Gerilim.ChartAreas.Add(chartArea1);
            legend1.Name = "Legend1";
            this.chart_Gerilim.Legends.Add(legend1);
            this.chart_Gerilim.Location = new System.Drawing.Point(12, 256);
            this.chart_Gerilim.Name = "chart_Gerilim";
            series1.ChartArea = "ChartArea1";
            series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series1.Legend = "Legend1";
            series1.Name = "Gerilim_L1";
            series1.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart_Gerilim.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series2.Legend = "Legend1";
            series2.Name = "Gerilim_L2";
            series2.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart_Gerilim.Series.Add(series2);
            series3.ChartArea = "ChartArea1";
            series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
            series3.Legend = "Legend1";
            series3.Name = "Gerilim_L3";
            series3.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.DateTime;
            this.chart_Gerilim.Series.Add(series3);
            this.chart_Gerilim.Size = new System.Drawing.Size(876, 220);
            this.chart_Gerilim.TabIndex = 12;
            this.chart_Gerilim.Text = "chart_Gerilim";
            // 
            // TPM_Anasayfa
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 510);
            this.Controls.Add(this.chart_Gerilim);
            this.Name = "TPM_Anasayfa";
            this.Load += new System.EventHandler(this.TPM_Anasayfa_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chart_Gerilim)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataVisualization.Charting.Chart chart_Gerilim;
        private System.Windows.Forms.ToolStripButton btnHarmonik;
        private System.Windows.Forms.ToolStripButton btnSorgu_Ayarlari;
        private System.Windows.Forms.ToolStripButton btnLog;
    }
}
