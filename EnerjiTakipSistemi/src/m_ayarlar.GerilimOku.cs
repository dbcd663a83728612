/*
 * Reads the device over Modbus and sets the limits of two voltage numeric inputs from the
 * transformer ratio and connection type. The click handler runs Tum_gerilim_Oku, which builds one
 * function-3 request and sends it over the serial port when no IP and port are set, or over TCP
 * when both are set. It then checks the reply's slave ID, function code and CRC before handing off
 * to Gerilim_Oku. The transport state lives in the shared settings object.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Threading;
using EnerjiTakipSistemi.Class;
using System.IO.Ports;
using EnerjiTakipSistemi.Properties;

namespace EnerjiTakipSistemi
{
    public partial class m_ayarlar : Form
    {
        private void nm_gerilim_Dus()
        {
            // Only the values 0 and 1 change the limits; any other value leaves them as they were.
            // For example, with Gerilim_Trafo = 2 the range is 2 to 600 in steps of 2.
            if (Gerilim_Baglanti == 0)
            {
                nm_gerilim_dus.Maximum = (Int16)Gerilim_Trafo * 300;
                nm_gerilim_dus.Increment = (Int16)Gerilim_Trafo;
                nm_gerilim_dus.Minimum = (Int16)Gerilim_Trafo;
            }
            if (Gerilim_Baglanti == 1)
            {
                // With Gerilim_Trafo = 2 this gives a maximum of 1032 and a minimum of 3.44, while
                // the step stays 2.
                nm_gerilim_dus.Maximum = (Int16)Gerilim_Trafo * 300 * 1.72m;
                nm_gerilim_dus.Increment = (Int16)Gerilim_Trafo;
                nm_gerilim_dus.Minimum = (Int16)Gerilim_Trafo * 1.72m;
            } 
        }

        private void nm_gerilim_Dus_his()
        {
            // The hysteresis range scales the same way, with a ceiling of 200 steps. For example,
            // Gerilim_Trafo = 5 gives 5 to 1000.
            nm_gerilim_dus_his.Maximum = (Int16)Gerilim_Trafo * 200;
            nm_gerilim_dus_his.Increment = (Int16)Gerilim_Trafo;
            nm_gerilim_dus_his.Minimum = (Int16)Gerilim_Trafo;
        }

        private void Tum_gerilim_Oku()
        {
            toolVeriAl.Visible = true;

            receive_buffer[0] = 0;
            receive_buffer[1] = 0;

            global_length = 0;

            byte[] buffer_okuma_yuktipi = new byte[8];

            byte byte_MODBUSID = Convert.ToByte(settings.ModbusID);

            string str_ip = settings.ETHID;
            int int_port = Convert.ToInt16(settings.ETHPORT);

            int int_ETHTimeout = Convert.ToInt32(settings.ETHTimeout);

            // Fills the 8-byte request with the configured slave ID and function code 3; the reply
            // check below expects the same ID and code back.
            Register.RegisterIslem(buffer_okuma_yuktipi, byte_MODBUSID, 3, 11, 184, 0, 19);

            // If only one of IP and port is set, neither branch runs and no request is sent.
            if (str_ip == "" & int_port == 0)
            {
                try
                {
                    if (settings.comport.IsOpen == false)
                    {
                        settings.comport.BaudRate = settings.BaudRate;
                        settings.comport.DataBits = settings.DataBits;
                        settings.comport.StopBits = settings.StopBits;
                        settings.comport.Parity = settings.Parity;
                        settings.comport.PortName = settings.PortName;
                        
                        settings.comport.Open();
                    }

                    if (settings.comport.IsOpen == true)
                    {
                        settings.comport.Write(buffer_okuma_yuktipi, 0, buffer_okuma_yuktipi.Length);

                        // Waits on the calling thread so the device can answer, then reads only
                        // the bytes already buffered, capped at the buffer size.
                        Thread.Sleep(500);
                        Array.Clear(receive_buffer, 0, global_length);

                        global_length = Math.Min(settings.comport.BytesToRead, receive_buffer.Length);
                        settings.comport.Read(receive_buffer, 0, global_length);

                        int crc = Register.crc16(receive_buffer, global_length - 2);

                        byte[] array = BitConverter.GetBytes(crc);

                        // The second-to-last reply byte is compared with the CRC's second byte and
                        // the last reply byte with its first byte.
                        if (receive_buffer[0] == byte_MODBUSID && receive_buffer[1] == 3 && receive_buffer[global_length - 2] == array[1] && receive_buffer[global_length - 1] == array[0])
                        {
                            ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                            Gerilim_Oku();
                        }
                        else
                        {
                            ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                        }
                    }
                }
                catch
                {

                }
            }
            else if (str_ip != "" & int_port != 0)
            {
                // Reconnects through Ethernet() when there is no socket or it has dropped. The
                // request is sent only if the connection then succeeds.
                if (settings.client.Client == null || !settings.client.Connected)
                {
                    Ethernet();
                }

                if (settings.client.Connected)
                {
                    stream = settings.client.GetStream();

                    Thread.Sleep(500);
                    
                    stream.ReadTimeout = int_ETHTimeout;

                    if (stream.CanWrite)
                    {
                        stream.Write(buffer_okuma_yuktipi, 0, buffer_okuma_yuktipi.Length);
                    }
                    if (stream.CanRead)
                    {
                        Thread.Sleep(500);

                        Array.Clear(receive_buffer, 0, receive_buffer.Length);

                        int length = 0;
                        try
                        {
                            // A read timeout (ReadTimeout set from settings) raises IOException
                            // and leaves length at 0. The length >= 2 guard below then reports a
                            // failed connection instead of indexing out of range.
                            length = (int)stream.Read(receive_buffer, 0, receive_buffer.Length);
                        }
                        catch (System.IO.IOException)
                        {
                        }

                        int crc = length >= 2 ? Register.crc16(receive_buffer, length - 2) : 0;

                        byte[] array = BitConverter.GetBytes(crc);

                        if (length >= 2 && receive_buffer[0] == byte_MODBUSID && receive_buffer[1] == 3 && receive_buffer[length - 2] == array[1] && receive_buffer[length - 1] == array[0])
                        {
                            ClBaglantiDurum.HaberlesmeKuruldu(toolVeriAl);
                            Gerilim_Oku();
                        }
                        else
                        {
                            ClBaglantiDurum.HaberlesmeKurulamadi(toolVeriAl);
                        }
                    }
                }
            }
            // The indicator is hidden on every path, including failures and the skipped
            // mixed-settings case.
            toolVeriAl.Visible = false;
        }

        private void btn_Gerilim_Oku_Click(object sender, EventArgs e)
        {
            Tum_gerilim_Oku();
        }

        

    }
}
