/*
 * Holds one static string flag shared by the whole program.
 */
using System.Windows.Forms;
using System.Data.SqlClient;

namespace EnerjiTakipSistemi
{
    public partial class Ayarlar_Sayfasi : Form
    {
        /// <summary>
        /// Static, so all code reads and writes one value, starting at "Acik".
        /// </summary>
        public static string ButonDurum = "Acik";
    }
}
