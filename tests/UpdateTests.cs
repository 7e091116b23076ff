using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace TaltaRix.Tests
{
    [Collection("ui")]
    public class UpdateTests
    {
        private readonly Fixture ui;

        public UpdateTests(Fixture ui)
        {
            this.ui = ui;
        }

        [Fact]
        public void CrcsAndChecksumFollowTheirStandards()
        {
            byte[] check = Encoding.ASCII.GetBytes("123456789");
            byte[] header = Enumerable.Range(1, 22).Select(i => (byte)i).ToArray();

            // For "123456789" these are the well-known check values of CRC-16/CCITT-FALSE (0x29B1)
            // and CRC-16/XMODEM (0x31C3).
            Assert.Equal(0x29B1, new Crc16().CRC16_Generate(check, 9));
            Assert.Equal(0x31C3, new Crc16().MBIC_CRC16_Generate(check, 9));
            // 231 is 1 + 2 + ... + 21, the sum of every header byte but the last of the 22.
            Assert.Equal(231, new Crc16().Chksum_Create(header));

            byte[] merged = new Tordero_BootProtocol().MBIC_HeaderMergeFunction(check, 9);
            Assert.Equal(new Crc16().MBIC_CRC16_Generate(merged, 31), merged[31] << 8 | merged[32]);
        }

        /// <summary>Reads frames as the unit, passing over status requests, until one of type.</summary>
        private static byte[] Frame(SerialPort port, params byte[] types)
        {
            while (true)
            {
                byte[] head = Read(port, 4);
                // Firmware frames give their size in byte 2, plus 3. Other frames are the 16-bit
                // length plus 4. A status reply of 75 bytes is therefore read whole and passed
                // over.
                int length = head[1] == 0xDD || head[1] == 0xEE ? head[2] + 3 : (head[2] << 8 | head[3]) + 4;
                byte[] frame = head.Concat(Read(port, length - 4)).ToArray();
                if (types.Contains(frame[1]))
                    return frame;
            }
        }

        private static byte[] Read(SerialPort port, int count)
        {
            byte[] read = new byte[count];
            // A port read may return fewer bytes than asked for, so the loop reads until count
            // bytes have arrived. The read timeout ends the wait if none come.
            for (int done = 0; done < count; )
                done += port.Read(read, done, count - done);
            return read;
        }

        [Fact]
        public void NakedChunkIsSentAgainAndTheResetFrameCarriesItsCrc()
        {
            const string app = "/tmp/taltarix-test-app2", unit = "/tmp/taltarix-test-unit2";
            Process pair = Fixture.Pair(app, unit);
            try
            {
                using (SerialPort port = new SerialPort(unit, 115200))
                {
                    port.ReadTimeout = 20000;
                    port.Open();
                    ui.Open(app);
                    byte[] firmware = new byte[850];
                    new Random(2).NextBytes(firmware);
                    string file = Path.GetTempFileName();
                    File.WriteAllBytes(file, firmware);
                    ui.Update(file);

                    byte[] reset = Frame(port, 0x00);
                    Assert.Equal(new Crc16().CRC16_Generate(reset, 5), reset[5] << 8 | reset[6]);
                    Assert.Equal(0xEB, reset[8]);

                    List<byte> image = new List<byte>();
                    byte answer = 0x0B;
                    for (int chunk = 1; ; chunk++)
                    {
                        // Answers the frame read in the previous pass. The first pass sends
                        // BootStart, 0x0B, in reply to the reset.
                        port.Write(new byte[] { 0xBE, answer, 0, 4, 0, 0, 0, 0xEB }, 0, 8);
                        byte[] frame = Frame(port, 0xDD, 0xEE);
                        if (frame[1] == 0xEE)
                        {
                            image.AddRange(frame.Skip(3).Take(frame[2] - 2));
                            break;
                        }
                        // The second chunk and the last full one are NAKed once.
                        answer = chunk == 2 || chunk == 4 ? (byte)0x22 : (byte)0x11;
                        if (answer == 0x11)
                            image.AddRange(frame.Skip(3).Take(250));
                    }
                    Assert.Equal(firmware, image.ToArray());
                }
            }
            finally
            {
                pair.Kill();
                ui.Open(Fixture.AppPort);
            }
        }

        [Fact]
        public void ProgressWindowIsChangedAndClosedOnItsOwnThread()
        {
            Download_bar bar = ui.On(() => { Download_bar shown = new Download_bar(); shown.Show(); return shown; });
            Thread owner = ui.On(() => Thread.CurrentThread);
            List<Thread> changed = new List<Thread>();
            ui.On(() =>
            {
                bar.Update_label.TextChanged += (s, e) => changed.Add(Thread.CurrentThread);
                bar.FormClosed += (s, e) => changed.Add(Thread.CurrentThread);
            });

            // As from an update's worker thread.
            bar.PerformStepup(bar);
            bar.Update_Percent("1");
            bar.FormClose(bar);

            Assert.Equal(1, ui.On(() => bar.Firm_Progressbar.Value));
            // Both the label change and the close must have run on the window's own thread.
            Assert.Equal(new[] { owner, owner }, ui.On(() => changed.ToArray()));
        }
    }
}
