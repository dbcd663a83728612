// Stand-in for the devices the program talks to: the reactive-power relay (RGT-MT), the energy
// analyzers (TPM-02, TPM-03, TPM-05, TPM-MT) and the multimeters (EM-07, EM-07E, EM-07K).
// It answers Modbus RTU function 3 (read holding registers) and function 6 (write single register)
// for one Modbus ID, as raw RTU frames over TCP on 127.0.0.1 and over a serial port.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace Cihaz
{
    /// <summary>
    /// One Modbus RTU slave holding 65536 registers. Every request is 8 bytes: ID, function, two
    /// address bytes, two count or value bytes, and the CRC low byte then high byte. A request
    /// with another ID, a bad CRC or anything other than function 3 or 6 gets no answer. Each
    /// request answered prints one line to standard output.
    /// </summary>
    public class CihazSunucu
    {
        /// <summary>Length of every request: ID, function, address, count or value, CRC.</summary>
        public const int RequestLength = 8;

        /// <summary>Longest reply: ID, function, byte count, 125 registers, CRC.</summary>
        public const int MaxReplyLength = 5 + 2 * 125;

        /// <summary>
        /// Silence in milliseconds after which a partly received request is dropped, so that the
        /// next request starts a new frame.
        /// </summary>
        const int GapMs = 50;

        /// <summary>The Modbus ID this device answers to.</summary>
        public readonly byte ModbusID;

        /// <summary>The register table, indexed by address. Unset registers read 0.</summary>
        public readonly ushort[] Registers = new ushort[65536];

        readonly object sync = new object();
        readonly List<TcpClient> clients = new List<TcpClient>();
        TcpListener listener;
        SerialPort serialPort;
        Thread serialThread;
        volatile bool stopped;

        /// <summary>Makes a device that answers requests for the given Modbus ID.</summary>
        public CihazSunucu(byte modbusID)
        {
            ModbusID = modbusID;
        }

        /// <summary>
        /// Standard Modbus CRC-16 (polynomial 0xA001 reflected, start 0xFFFF) over data[0..length-1].
        /// The low byte of the result goes on the wire first: 01 03 00 00 00 01 gives 0x0A84,
        /// sent as 84 0A.
        /// </summary>
        public static ushort Crc16(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                {
                    if ((crc & 1) != 0)
                        crc = (crc >> 1) ^ 0xA001;
                    else
                        crc >>= 1;
                }
            }
            return (ushort)crc;
        }

        /// <summary>
        /// Builds the reply to one request from the register table and returns its length, or 0
        /// when the request gets no answer. Function 3 reads 1 to 125 registers; function 6 stores
        /// the value and echoes the request. reply must hold MaxReplyLength bytes.
        /// </summary>
        public int Answer(byte[] request, int length, byte[] reply)
        {
            if (length != RequestLength)
            {
                Console.WriteLine("ignored " + Hex(request, length) + " (not 8 bytes)");
                return 0;
            }
            if (request[0] != ModbusID)
            {
                Console.WriteLine("ignored " + Hex(request, length) + " (ID " + request[0] + ", not " + ModbusID + ")");
                return 0;
            }
            ushort crc = Crc16(request, 6);
            if (request[6] != (byte)crc || request[7] != (byte)(crc >> 8))
            {
                Console.WriteLine("ignored " + Hex(request, length) + " (bad CRC)");
                return 0;
            }

            int address = request[2] << 8 | request[3];
            int value = request[4] << 8 | request[5];
            lock (sync)
            {
                if (request[1] == 3 && value >= 1 && value <= 125 && address + value <= Registers.Length)
                {
                    Console.WriteLine("F3 read  " + address + " (0x" + address.ToString("X4") + ") count " + value);
                    reply[0] = ModbusID;
                    reply[1] = 3;
                    reply[2] = (byte)(2 * value);
                    for (int i = 0; i < value; i++)
                    {
                        reply[3 + 2 * i] = (byte)(Registers[address + i] >> 8);
                        reply[4 + 2 * i] = (byte)Registers[address + i];
                    }
                    int n = 3 + 2 * value;
                    ushort replyCrc = Crc16(reply, n);
                    reply[n] = (byte)replyCrc;
                    reply[n + 1] = (byte)(replyCrc >> 8);
                    return n + 2;
                }
                if (request[1] == 6)
                {
                    Console.WriteLine("F6 write " + address + " (0x" + address.ToString("X4") + ") value " + value);
                    Registers[address] = (ushort)value;
                    Array.Copy(request, reply, RequestLength);
                    return RequestLength;
                }
            }
            Console.WriteLine("ignored " + Hex(request, length) + " (function or count not served)");
            return 0;
        }

        /// <summary>
        /// Sets the registers listed in a text file of "address value" lines, each number decimal
        /// or 0x-hex. Text after '#' and blank lines are skipped; registers not listed keep their
        /// value. A bad line throws FormatException naming the file and line.
        /// </summary>
        public void LoadRegisters(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i];
                int hash = line.IndexOf('#');
                if (hash >= 0)
                    line = line.Substring(0, hash);
                string[] parts = line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                int address, value;
                if (parts.Length != 2 || !TryParseNumber(parts[0], out address) || !TryParseNumber(parts[1], out value))
                    throw new FormatException(path + ":" + (i + 1) + ": expected 'address value' (0..65535, decimal or 0x-hex): " + lines[i]);
                lock (sync)
                    Registers[address] = (ushort)value;
            }
        }

        /// <summary>
        /// Listens on 127.0.0.1 at the given port (0 picks a free one) and returns the bound port.
        /// Each client, one after another or at once, is served on its own thread.
        /// </summary>
        public int StartTcp(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Thread accept = new Thread(AcceptClients) { IsBackground = true, Name = "Cihaz TCP" };
            accept.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>
        /// Opens the serial port (8 data bits, no parity, one stop bit) and answers the requests
        /// that arrive on it.
        /// </summary>
        public void StartSerial(string portName, int baud)
        {
            serialPort = new SerialPort(portName, baud, Parity.None, 8, StopBits.One);
            serialPort.ReadTimeout = 100;
            serialPort.Open();
            serialThread = new Thread(ServeSerial) { IsBackground = true, Name = "Cihaz " + portName };
            serialThread.Start();
        }

        /// <summary>Stops listening, closes every client and the serial port. The instance is not restarted.</summary>
        public void Stop()
        {
            stopped = true;
            if (listener != null)
                listener.Stop();
            lock (clients)
            {
                foreach (TcpClient client in clients)
                    client.Close();
                clients.Clear();
            }
            if (serialThread != null)
                serialThread.Join();
            if (serialPort != null)
                serialPort.Close();
        }

        void AcceptClients()
        {
            while (!stopped)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (SocketException)
                {
                    return;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                lock (clients)
                    clients.Add(client);
                Thread thread = new Thread(() => ServeClient(client)) { IsBackground = true, Name = "Cihaz TCP client" };
                thread.Start();
            }
        }

        void ServeClient(TcpClient client)
        {
            Console.WriteLine("TCP client " + client.Client.RemoteEndPoint + " connected");
            try
            {
                NetworkStream stream = client.GetStream();
                Serve((buffer, count) => stream.Read(buffer, 0, count), (reply, n) => stream.Write(reply, 0, n));
            }
            catch (IOException)
            {
            }
            catch (ObjectDisposedException)
            {
            }
            catch (SocketException)
            {
            }
            Console.WriteLine("TCP client disconnected");
            lock (clients)
                clients.Remove(client);
            client.Close();
        }

        void ServeSerial()
        {
            Serve((buffer, count) =>
            {
                try
                {
                    return serialPort.Read(buffer, 0, count);
                }
                catch (TimeoutException)
                {
                    return -1;
                }
            }, (reply, n) => serialPort.Write(reply, 0, n));
        }

        /// <summary>
        /// Collects 8-byte requests from read, which returns the number of bytes read, 0 at the end
        /// of the stream or -1 when nothing came in time, and writes each reply with one call. A
        /// partial request followed by GapMs of silence is dropped.
        /// </summary>
        void Serve(Func<byte[], int, int> read, Action<byte[], int> write)
        {
            byte[] chunk = new byte[256];
            byte[] frame = new byte[RequestLength];
            byte[] reply = new byte[MaxReplyLength];
            int have = 0;
            int last = 0;
            while (!stopped)
            {
                int count = read(chunk, chunk.Length);
                if (count == 0)
                    return;
                if (count < 0)
                    continue;
                int now = Environment.TickCount;
                if (have > 0 && now - last > GapMs)
                    have = 0;
                last = now;
                for (int i = 0; i < count; i++)
                {
                    frame[have++] = chunk[i];
                    if (have == RequestLength)
                    {
                        have = 0;
                        int n = Answer(frame, RequestLength, reply);
                        if (n > 0)
                            write(reply, n);
                    }
                }
            }
        }

        static bool TryParseNumber(string text, out int number)
        {
            bool ok;
            if (text.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
                ok = int.TryParse(text.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out number);
            else
                ok = int.TryParse(text, NumberStyles.None, CultureInfo.InvariantCulture, out number);
            return ok && number >= 0 && number <= 0xFFFF;
        }

        static string Hex(byte[] data, int length)
        {
            return BitConverter.ToString(data, 0, length).Replace('-', ' ');
        }
    }
}
