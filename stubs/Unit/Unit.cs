// Stand-in for the RF unit (a device, not rebuilt). It reads the program's frames from its end of
// a pseudo-terminal pair and answers as the program's own code expects:
//   0x77 status request  -> a 75-byte status reply with the eight DET inputs (mV) at 32..47
//   0x70 table write     -> kept under its table location (byte 5)
//   0x71 table read      -> the kept table with type 0x71, or a zero table of the location's size
//   0x00 software reset  -> BootStart (0x0B); each 0xDD firmware chunk -> ACK (0x11);
//   the final 0xEE frame -> the received image is written to the image file
//   anything else        -> one printed line with its bytes in hex
// Usage: Unit.exe PORT IMAGE_FILE [DET_DL1 .. DET_UL4 in mV]
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;

namespace TaltaRix.Stubs
{
    public class Unit
    {
        private const byte HEADER = 0xbe;
        private const byte BOOTSTART = 0x0B;
        private const byte ACK = 0x11;

        private readonly SerialPort port;
        private readonly string imagePath;
        private readonly ushort[] det = new ushort[8];
        private readonly Dictionary<byte, byte[]> tables = new Dictionary<byte, byte[]>();
        private readonly List<byte> image = new List<byte>();

        /// <summary>Where the lines for frames the unit does not act on go.</summary>
        public TextWriter Out = Console.Out;

        public Unit(string portName, string imagePath, IEnumerable<ushort> det)
        {
            port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
            this.imagePath = imagePath;
            det.Take(8).ToArray().CopyTo(this.det, 0);
        }

        public static void Main(string[] args)
        {
            Unit unit = new Unit(args[0], args[1], args.Skip(2).Select(ushort.Parse));
            unit.Run();
        }

        /// <summary>Opens the port and answers frames until it is closed.</summary>
        public void Run()
        {
            port.Open();
            byte[] read = new byte[4096];
            List<byte> received = new List<byte>();

            while (port.IsOpen)
            {
                int count;
                try
                {
                    count = port.Read(read, 0, read.Length);
                }
                catch (Exception)
                {
                    return;
                }
                received.AddRange(read.Take(count));

                int length;
                while ((length = FrameLength(received)) > 0 && received.Count >= length)
                {
                    Answer(received.Take(length).ToArray());
                    received.RemoveRange(0, length);
                }
            }
        }

        public void Close()
        {
            port.Close();
        }

        /// <summary>
        /// Bytes before a header are one frame of their own; status, reset and table frames are
        /// length + 4 bytes, firmware frames byte 2 + 3 and setting frames length + 3.
        /// </summary>
        private static int FrameLength(List<byte> received)
        {
            if (received.Count == 0) return 0;
            if (received[0] != HEADER)
            {
                int next = received.IndexOf(HEADER);
                return next < 0 ? received.Count : next;
            }
            if (received.Count < 4) return 0;

            int length = received[2] << 8 | received[3];
            switch (received[1])
            {
                case 0x00:
                case 0x70:
                case 0x71:
                case 0x77:
                    return length + 4;
                case 0xDD:
                case 0xEE:
                    return received[2] + 3;
                default:
                    return length + 3;
            }
        }

        private void Answer(byte[] frame)
        {
            byte type = frame[0] == HEADER ? frame[1] : (byte)0xFF;

            switch (type)
            {
                case 0x77:
                    byte[] status = Reply(0x77, 75);
                    for (int i = 0; i < det.Length; i++)
                    {
                        status[32 + i * 2] = (byte)(det[i] >> 8);
                        status[33 + i * 2] = (byte)det[i];
                    }
                    Send(status);
                    break;
                case 0x70:
                    tables[frame[5]] = frame;
                    break;
                case 0x71:
                    byte[] table;
                    if (tables.TryGetValue(frame[5], out table))
                        table = (byte[])table.Clone();
                    else
                        table = Reply(0x71, frame[5] < 0x20 ? 169 : 105);
                    table[1] = 0x71;
                    table[5] = frame[5];
                    Send(table);
                    break;
                case 0x00:
                    image.Clear();
                    Send(Reply(BOOTSTART, 8));
                    break;
                case 0xDD:
                    image.AddRange(frame.Skip(3).Take(250));
                    Send(Reply(ACK, 8));
                    break;
                case 0xEE:
                    image.AddRange(frame.Skip(3).Take(frame[2] - 2));
                    File.WriteAllBytes(imagePath, image.ToArray());
                    Out.WriteLine("image: " + image.Count + " bytes to " + imagePath);
                    break;
                default:
                    Out.WriteLine(BitConverter.ToString(frame).Replace('-', ' '));
                    break;
            }
        }

        /// <summary>A frame of size bytes, all 0 after the header, type and length (size - 4).</summary>
        private static byte[] Reply(byte type, int size)
        {
            byte[] reply = new byte[size];
            reply[0] = HEADER;
            reply[1] = type;
            reply[2] = (byte)((size - 4) >> 8);
            reply[3] = (byte)(size - 4);
            return reply;
        }

        private void Send(byte[] frame)
        {
            port.Write(frame, 0, frame.Length);
        }
    }
}
