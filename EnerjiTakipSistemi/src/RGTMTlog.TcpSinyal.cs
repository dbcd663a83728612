/*
 * Holds one static wait handle shared across all RGTMTlog forms.
 */
namespace EnerjiTakipSistemi
{
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// RGTMTlog Form.
    /// </summary>
    public partial class RGTMTlog : Form
    {
        /// <summary>
        /// Starts unsignaled; once Set, it releases every waiter until Reset is called.
        /// </summary>
        public static ManualResetEvent tcpClientConnected = new ManualResetEvent(false);
    }
}
