// Stand-in for the module, not the real one: a plain Modbus RTU slave on a serial port (here one
// end of a socat pseudo-terminal pair) so that E150's own code can run where no module exists.
// Start values come from registers.txt; the tables are public so that tests can read and set them.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;

namespace E150Device
{
    public class ModuleStandIn : IDisposable
    {
        public readonly Dictionary<int, int> Holding = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Input = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Coils = new Dictionary<int, int>();
        public readonly Dictionary<int, int> Discrete = new Dictionary<int, int>();

        readonly string registersFile;
        readonly SerialPort port;
        volatile bool running = true;

        public ModuleStandIn(string portPath, string registersFile = null)
        {
            this.registersFile = registersFile ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "registers.txt");
            Restore();
            // A request ends when the line has been quiet for ReadTimeout milliseconds.
            port = new SerialPort(portPath, 9600) { ReadTimeout = 5 };
            port.Open();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        /// <summary>The module address, held in register 0x07E8.</summary>
        public byte Address { get { return (byte)Get(Holding, 0x07E8); } }

        /// <summary>Puts every table back to the start values of the registers file.</summary>
        public void Restore()
        {
            foreach (var table in new[] { Holding, Input, Coils, Discrete })
                table.Clear();
            foreach (string raw in File.ReadAllLines(registersFile))
            {
                string[] f = raw.Split('#')[0].Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length == 0)
                    continue;
                var table = f[0] == "holding" ? Holding : f[0] == "input" ? Input : f[0] == "coil" ? Coils
                    : f[0] == "discrete" ? Discrete : throw new FormatException("unknown table: " + raw);
                table[Convert.ToInt32(f[1], 16)] = Convert.ToInt32(f[2], 16);
            }
        }

        void Serve()
        {
            var request = new List<byte>();
            while (running)
            {
                try
                {
                    int b = port.ReadByte();
                    if (b < 0)
                        return;
                    request.Add((byte)b);
                }
                catch (TimeoutException)
                {
                    if (request.Count == 0)
                        continue;
                    byte[] reply = Answer(request.ToArray());
                    request.Clear();
                    if (reply != null)
                        port.Write(reply, 0, reply.Length);
                }
                catch (Exception)
                {
                    return; // the line is gone
                }
            }
        }

        /// <summary>The reply to one request, or null when the module stays silent.</summary>
        byte[] Answer(byte[] req)
        {
            // A request addressed to 0 gets a reply here, whereas under the Modbus standard a
            // slave carries out a broadcast request without replying.
            if (req.Length < 8 || (req[0] != 0 && req[0] != Address) || Crc(req, req.Length - 2) != (req[req.Length - 2] | req[req.Length - 1] << 8))
                return null;
            int start = req[2] << 8 | req[3], count = req[4] << 8 | req[5];
            var reply = new List<byte> { Address, req[1] };
            switch (req[1])
            {
                case 0x01:
                case 0x02:
                    var bits = req[1] == 0x01 ? Coils : Discrete;
                    reply.Add((byte)((count + 7) / 8));
                    for (int i = 0; i < count; i += 8)
                    {
                        int packed = 0;
                        for (int j = 0; j < 8 && i + j < count; j++)
                            packed |= (Get(bits, start + i + j) & 1) << j;
                        reply.Add((byte)packed);
                    }
                    break;
                case 0x03:
                case 0x04:
                    var words = req[1] == 0x03 ? Holding : Input;
                    reply.Add((byte)(count * 2));
                    for (int i = 0; i < count; i++)
                    {
                        int value = Get(words, start + i);
                        reply.Add((byte)(value >> 8));
                        reply.Add((byte)value);
                    }
                    break;
                case 0x06:
                    WriteRegister(start, count);
                    return req;
                case 0x0F:
                case 0x10:
                    if (req.Length < 9 + req[6])
                        return null;
                    for (int i = 0; i < count; i++)
                    {
                        if (req[1] == 0x0F)
                            Coils[start + i] = req[7 + i / 8] >> (i % 8) & 1;
                        else
                            WriteRegister(start + i, req[7 + 2 * i] << 8 | req[8 + 2 * i]);
                    }
                    reply.AddRange(new[] { req[2], req[3], req[4], req[5] });
                    break;
                // An unsupported function code gets no reply here, whereas the Modbus standard has
                // the slave answer with an exception response, which is the function code with bit
                // 7 set.
                default:
                    return null;
            }
            int crc = Crc(reply.ToArray(), reply.Count);
            reply.Add((byte)crc);
            reply.Add((byte)(crc >> 8));
            return reply.ToArray();
        }

        void WriteRegister(int address, int value)
        {
            Holding[address] = value;
            if (address == 0x07E9 && value == 0x5BB5)
                Restore();
        }

        static int Get(Dictionary<int, int> table, int address)
        {
            int value;
            return table.TryGetValue(address, out value) ? value : 0;
        }

        /// <summary>Modbus CRC-16; the frame carries the low byte first.</summary>
        static int Crc(byte[] data, int length)
        {
            int crc = 0xFFFF;
            for (int i = 0; i < length; i++)
            {
                crc ^= data[i];
                for (int bit = 0; bit < 8; bit++)
                    crc = (crc & 1) != 0 ? crc >> 1 ^ 0xA001 : crc >> 1;
            }
            return crc;
        }

        public void Dispose()
        {
            running = false;
            port.Close();
        }

        static void Main(string[] args)
        {
            using (var module = new ModuleStandIn(args[0], args.Length > 1 ? args[1] : null))
            {
                Console.WriteLine("module stand-in on " + args[0] + ", address " + module.Address);
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
