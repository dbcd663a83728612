using System.IO.Ports;
using System.Net.Sockets;

namespace EnerjiTakipSistemi.Properties {
    
    
    /// <summary>
    /// The serial port and the TCP client that every form shares. They are plain members, not
    /// settings: Save does not write them and Reload does not replace them, and both start
    /// non-null because the forms test IsOpen and Client before anything has connected.
    /// </summary>
    internal sealed partial class Settings {
        
        public SerialPort comport = new SerialPort();
        
        public TcpClient client = new TcpClient();
    }
}
