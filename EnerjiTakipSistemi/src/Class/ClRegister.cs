namespace EnerjiTakipSistemi.Class
{
    /// <summary>
    /// Builds the Modbus RTU requests the forms send and checks the CRC of the replies they read.
    /// The same frame goes to the serial port and, without a Modbus TCP header, to the TCP stream.
    /// </summary>
    public class ClRegister
    {
        /// <summary>
        /// Fills buf with the 8-byte request: address, function, the two register-address bytes, the
        /// two value (or count) bytes, then the two CRC bytes in the order the device expects. The
        /// whole frame is rebuilt on every call, so buf need not be cleared first.
        /// </summary>
        public void RegisterIslem(byte[] buf, byte id, byte fonksiyon, byte regHi, byte regLo, int hi, int lo)
        {
            buf[0] = id;
            buf[1] = fonksiyon;
            buf[2] = regHi;
            buf[3] = regLo;
            buf[4] = (byte)hi;
            buf[5] = (byte)lo;
            int crc = crc16(buf, 6);
            buf[6] = (byte)(crc >> 8);
            buf[7] = (byte)crc;
        }

        /// <summary>
        /// The Modbus CRC of buf[0..len-1]. The byte sent first (the CRC's low byte on the wire) is in
        /// bits 8-15, so a reply is whole when buf[len] equals the high byte of the result and
        /// buf[len+1] its low byte: for 01 03 00 00 00 01 the result is 0x840A. A len of 0 or less
        /// gives 0xFFFF.
        /// </summary>
        public int crc16(byte[] buf, int len)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < len; i++)
            {
                crc ^= buf[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xA001 : crc >> 1;
                }
            }
            return ((crc & 0xFF) << 8) | (crc >> 8);
        }
    }
}
