using System.Configuration;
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
        
        /// <summary>
        /// Mono's settings provider writes an empty value for every setting that still holds its
        /// default, and reads that back as empty or as DateTime.MinValue. Setting each value to
        /// itself before a save makes it write them all.
        /// </summary>
        public Settings() {
            this.SettingsSaving += this.SettingsSavingEventHandler;
        }
        
        private void SettingsSavingEventHandler(object sender, System.ComponentModel.CancelEventArgs e) {
            foreach (SettingsPropertyValue deger in this.PropertyValues) {
                deger.PropertyValue = deger.PropertyValue;
            }
        }
    }
}
