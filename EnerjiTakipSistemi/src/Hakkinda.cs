using System;
using System.Windows.Forms;
using EnerjiTakipSistemi.Class;
using EnerjiTakipSistemi.Lang;

namespace EnerjiTakipSistemi
{
    /// <summary>
    /// The About box: the program's name and version.
    /// </summary>
    public partial class Hakkinda : Form
    {
        ClVersion Version = new ClVersion();

        public Hakkinda()
        {
            InitializeComponent();
        }

        private void Hakkinda_Load(object sender, EventArgs e)
        {
            this.Text = LangTur.Hakkinda;
            lblProgram.Text = LangTur.EnerjiTakipSistemi;
            lblVersiyon.Text = "V." + Version.GetPublishedVersion();
        }

        private void btnTamam_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
