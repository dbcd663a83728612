/*
 * Handles btnHarmonikGuncelle clicks by running HarmonikGuncelle on its own STA thread, unless
 * another worker thread is still alive.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using Microsoft.Win32;
using System.Deployment.Application;

namespace EnerjiTakipSistemi
{
    public partial class TPM_Harmonik : Form
    {
        #region Harmonik Buttonları

         private void btnHarmonikGuncelle_Click(object sender, EventArgs e)
        {
            // A click is ignored while baslatgerilim or baslatakim is alive; a null field counts
            // as not running.
            if ((baslatgerilim != null && baslatgerilim.IsAlive) || (baslatakim != null && baslatakim.IsAlive))
            {
                return;
            }
           
             baslatguncelle= new Thread(HarmonikGuncelle);
            baslatguncelle.SetApartmentState(ApartmentState.STA);
            baslatguncelle.Start();
            // Join blocks this handler until HarmonikGuncelle returns.
            baslatguncelle.Join();
            
        }

        #endregion
    }

}
