// Stand-in for the devices (relay, analyzers, multimeters): command line of the Modbus RTU
// device that answers function 3 and 6. The work is done by CihazSunucu.
using System;
using System.Threading;

namespace Cihaz
{
    /// <summary>
    /// Parses the options, and on an unknown option, an unparsable or missing value, or neither
    /// --tcp nor --serial, prints the usage text and returns 2; otherwise it starts the requested
    /// transports and then blocks the main thread forever.
    /// </summary>
    static class Program
    {
        const string Usage = "usage: mono Cihaz.exe [--id 1] [--tcp PORT] [--serial NAME] [--baud 9600] [--registers FILE]\n" +
                             "  at least one of --tcp and --serial; TCP listens on 127.0.0.1 and takes raw RTU frames";

        /// <summary>
        /// Reads the options, loads the registers, starts the transports asked for and then
        /// serves until the process is ended.
        /// </summary>
        static int Main(string[] args)
        {
            byte id = 1;
            int tcpPort = -1;
            string serialName = null;
            int baud = 9600;
            string registers = null;
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--id": id = byte.Parse(args[++i]); break;
                        case "--tcp": tcpPort = int.Parse(args[++i]); break;
                        case "--serial": serialName = args[++i]; break;
                        case "--baud": baud = int.Parse(args[++i]); break;
                        case "--registers": registers = args[++i]; break;
                        default: throw new FormatException("unknown option " + args[i]);
                    }
                }
            }
            catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException)
            {
                Console.Error.WriteLine(e.Message);
                Console.Error.WriteLine(Usage);
                return 2;
            }
            if (tcpPort < 0 && serialName == null)
            {
                Console.Error.WriteLine(Usage);
                return 2;
            }

            CihazSunucu sunucu = new CihazSunucu(id);
            if (registers != null)
                sunucu.LoadRegisters(registers);
            if (tcpPort >= 0)
                Console.WriteLine("Modbus ID " + id + ": TCP on 127.0.0.1:" + sunucu.StartTcp(tcpPort));
            if (serialName != null)
            {
                sunucu.StartSerial(serialName, baud);
                Console.WriteLine("Modbus ID " + id + ": serial " + serialName + " at " + baud + " baud, 8N1");
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
