using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace TaltaRix
{
    /// <summary>
    /// The unit's serial port, 115200 8N1. Mono never raises DataReceived, so a background thread
    /// reads the port, cuts the bytes into frames and hands each one on.
    /// </summary>
    public class Serial
    {
        /// <summary>
        /// A frame is 0xBE, a type byte and a big-endian length in bytes 2–3, and length + 4 bytes
        /// in all.
        /// </summary>
        private const byte TORDERO_HEADER = 0xbe;
        private const byte TORDERO_FIX_DATA_LENGTH = 4;

        /// <summary>
        /// The reader wakes this often (ms) to see whether its port was closed.
        /// </summary>
        private const int READ_TIMEOUT = 200;

        private SerialPort port = new SerialPort();
        private Thread readThread;

        private TaltaRix main_form;
        private Debug debug;
        private Update_Serial fileDownload;
        private Tordero_BootProtocol Tordero_BootProtocol = new Tordero_BootProtocol();

        public Serial(TaltaRix main_form, Debug debug)
        {
            this.main_form = main_form;
            this.debug = debug;
        }

        /// <summary>
        /// Opens portName, closing the port that was open before; each port has its own reader
        /// thread. An error is shown and the program goes on.
        /// </summary>
        public void Serial_Open(string portName)
        {
            try
            {
                // The old reader ends before the new port can get its file descriptor.
                port.Close();
                if (readThread != null)
                    readThread.Join();

                port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
                port.ReadTimeout = READ_TIMEOUT;
                port.Open();

                readThread = new Thread(Serial_Read);
                readThread.IsBackground = true;
                readThread.Start(port);
            }
            catch (Exception exe)
            {
                MessageBox.Show(exe.Message);
            }
        }

        /// <summary>
        /// Writes the first length bytes while the port is open and logs them in the Debug window.
        /// </summary>
        public void Serial_DataSend(byte[] data, int length)
        {
            if (!port.IsOpen) return;

            port.Write(data, 0, length);

            byte[] sent = (byte[])data.Clone();
            Debug_Log(() => debug.Data_Send(sent, length));
        }

        public void debug_asciitohexConvert()
        {
            Main_Invoke(debug.ascii_to_hex_radiobuttonConvert);
        }

        public void debug_hextoasciiConvert()
        {
            Main_Invoke(debug.hex_to_ascii_radiobuttonConvert);
        }

        internal void FileDownloadClass_Set(Update_Serial fileDownload)
        {
            this.fileDownload = fileDownload;
        }

        private void Main_Invoke(Action action)
        {
            if (main_form.InvokeRequired)
                main_form.BeginInvoke(action);
            else
                action();
        }

        /// <summary>
        /// The Debug window ends each log call with GC.WaitForFullGCComplete, which Mono does not
        /// implement: its NotImplementedException comes after the text is logged.
        /// </summary>
        private void Debug_Log(Action log)
        {
            Main_Invoke(() =>
            {
                try
                {
                    log();
                }
                catch (NotImplementedException)
                {
                }
            });
        }

        private void Serial_Read(object open)
        {
            SerialPort readPort = (SerialPort)open;
            byte[] read = new byte[4096];
            List<byte> received = new List<byte>();

            while (readPort.IsOpen)
            {
                int count;
                try
                {
                    count = readPort.Read(read, 0, read.Length);
                }
                catch (TimeoutException)
                {
                    continue;
                }
                catch
                {
                    return;
                }
                received.AddRange(read.Take(count));

                while (true)
                {
                    // Bytes before a header are dropped.
                    int start = received.IndexOf(TORDERO_HEADER);
                    received.RemoveRange(0, start < 0 ? received.Count : start);
                    if (received.Count < TORDERO_FIX_DATA_LENGTH)
                        break;

                    int length = (received[2] << 8 | received[3]) + TORDERO_FIX_DATA_LENGTH;
                    if (received.Count < length)
                        break;

                    byte[] frame = received.GetRange(0, length).ToArray();
                    received.RemoveRange(0, length);
                    Serial_Frame(frame);
                }
            }
        }

        private void Serial_Frame(byte[] frame)
        {
            Debug_Log(() =>
            {
                if (debug.RadioButton_hex.Checked)
                    debug.Data_Recv_Hex(frame);
                else
                    debug.Data_Recv_Str(Encoding.ASCII.GetString(frame));
            });

            Tordero_BootProtocol.Tordero_RF_Status_Get(this, main_form, frame);

            // The update drives its progress window, so its replies are handled on the UI thread.
            if (fileDownload != null)
                Main_Invoke(() => fileDownload.Terminal_Operate(frame));
        }
    }
}
