/*
 * Adds one static, initially unsignaled ManualResetEvent to the partial Tpm_mt_log form, shared by
 * every instance of the form.
 */
using System.Windows.Forms;
using EnerjiTakip.BLL;
using EnerjiTakip.Model;

using System.Net.Sockets;
using System.Threading;
using System.IO.Ports;

using System.Net.NetworkInformation;
using System.Timers;

using Microsoft.Office.Interop.Excel;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace EnerjiTakipSistemi
{
    public partial class Tpm_mt_log : Form
    {
        /// <summary>
        /// Waiters on WaitOne block until Set is called, and the event stays signaled for all
        /// waiters until Reset is called.
        /// </summary>
        public static ManualResetEvent tcpClientConnected = new ManualResetEvent(false);
    }
}
