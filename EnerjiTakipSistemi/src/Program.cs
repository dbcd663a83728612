using System;
using System.Windows.Forms;

namespace EnerjiTakipSistemi
{
    static class Program
    {
        /// <summary>
        /// The program starts at the login; the device selection follows it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Kullanici_Giris());
        }
    }
}
