using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;
using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;

using System.Data.OleDb;
using Microsoft.Office.Interop.Excel;

namespace EnerjiTakipSistemi
{
    public partial class Tpmlog : Form
    {
        #region Tanımlamalar
        #region ManualResetEvent
        // Thread signal. 
        public static ManualResetEvent tcpClientConnected = new ManualResetEvent(false);
        #endregion
        #endregion
    }
}
