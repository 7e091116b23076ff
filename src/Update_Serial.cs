/*
 * Sends a firmware file to a terminal over a serial link, one chunk per terminal reply.
 * ShowFileOpenDialog loads the chosen file, resets the chunk counters, sets Update_ready, resets
 * the terminal and shows a modal progress bar. Incoming frames go to Terminal_Operate, which hands
 * each BootStart, ACK or NAK byte to FirmwareUpdateCheck. FirmwareUpdateCheck then sends the next
 * 250-byte chunk, resends the last one, or sends the final remainder frame and closes the bar.
 * MBIC_FirmwareUpdateSend is a separate sender that emits one 1024-byte block per call, tracking
 * its place in a static index.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace TaltaRix
{
    class Update_Serial
    {
        public byte[] Firmware_byte_load;

        private const byte zalsano_stx = 0xBE;
        private const byte zalsano_etx = 0xEB;

        private const byte Terminal_Controller_Update_Ack = 0x11;
        private const byte Terminal_Controller_Update_Nak = 0x22;

        /// <summary>
        /// Chunk size for FirmwareUpdateCheck; FirmTotalcnt counts whole chunks only, and the
        /// leftover bytes go out in the final 0xEE frame.
        /// </summary>
        private const byte Terminal_Controller_FirmwareUpdateLen = 250;

        private const byte Terminal_Reset = 0x0A;
        private const byte Terminal_BootStart = 0x0B;

        /// <summary>
        /// Set to 1 when an update starts and cleared with the other counters once the final frame
        /// is built.
        /// </summary>
        private byte Data_Request_Val = 0;

        private int FirmTotalcnt = 0;
        private int FirmCurrcnt = 0;
        /// <summary>
        /// File offset at which the most recently sent chunk began, kept so a NAK can rewind
        /// FirmSendingcnt to it.
        /// </summary>
        private int PreFirmSendingcnt = 0;
        private int FirmSendingcnt = 0;
        private int pretempupdateret = 0;
        bool update_ready = false;

        private Tordero_BootProtocol Tordero_BootProtocol = new Tordero_BootProtocol();
        private Download_bar download_Bar = new Download_bar();

        private OpenFileDialog ofd;
        private Serial serial;

        /// <summary>
        /// Number of progress-bar steps already performed, so each percentage point is stepped only
        /// once.
        /// </summary>
        private int Current_step = 0;

        /// <summary>
        /// 0x131 includes the x^8 term, so XORing it after a shift that carried bit 7 out clears
        /// bit 8 and keeps the CRC within one byte.
        /// </summary>
        private const int POLYNOMIAL = 0x131; 

        Crc16 crc = new Crc16();
        /// <summary>
        /// Static, so every instance shares one read position in the MBIC data; it returns to 0
        /// only after the last block is sent.
        /// </summary>
        static int MBIC_SendingIndex = 0;

        private delegate void StringSend(string Text);
        private delegate void VoidSend();

        private byte Data_Request_Func
        {
            get { return Data_Request_Val; }
            set { Data_Request_Val = value; }
        }

        public bool Update_ready
        {
            get => update_ready;
            set => update_ready = value;
        }


        /// <summary>
        /// Returns the chosen path only after the modal progress bar closes, or an empty string for
        /// any non-OK dialog result.
        /// </summary>
        public string ShowFileOpenDialog(ref Serial serial, Object ofd)
        {
            this.ofd = (OpenFileDialog)ofd;
            this.serial = serial;
            this.ofd.Title = "업데이터 파일 탐색기";
            this.ofd.FileName = "*.bin";
            this.ofd.Filter = "binary 파일 (*.binary,*.bin) | *.binary;, *.bin; | 모든 파일 (*.*) | *.*";
            DialogResult result = this.ofd.ShowDialog();

            if (result == DialogResult.OK)
            {
                string pathname = this.ofd.FileName;

                serial.debug_asciitohexConvert();

                serial.FileDownloadClass_Set(this);

                Data_Request_Func = 1;

                Firmware_byte_load = File.ReadAllBytes(this.ofd.FileName);


                // Example: a 1100-byte file gives 4 whole chunks, and the remaining 100 bytes are
                // sent in the final frame.
                FirmTotalcnt = Firmware_byte_load.Length / Terminal_Controller_FirmwareUpdateLen;
                FirmCurrcnt = 0;
                PreFirmSendingcnt = 0;
                FirmSendingcnt = 0;


                Update_ready = true;

                // The terminal's replies then drive the transfer through Terminal_Operate while
                // the dialog below blocks this call.
                Tordero_BootProtocol.Tordero_Reset(serial);

                download_Bar.ShowDialog();
                return pathname;
            }
            else if (result == DialogResult.Cancel)
            {
                return "";
            }
            else
            {
                return "";
            }

        }

        public void FirmwareUpdateCheck(byte check)
        {

            // Frame layout: [0] STX, [1] type (0xDD data, 0xEE last), [2] length counting [1] and
            // [2] plus the data, data from [3], then the CRC byte and ETX.
            byte[] zalsano_firmware_t = new byte[255];
            byte index = 3;
            int lastlength=0;
            lastlength = Firmware_byte_load.Length % Terminal_Controller_FirmwareUpdateLen;
            zalsano_firmware_t[0] = zalsano_stx;
            zalsano_firmware_t[1] = 0xDD;

           

            // On BootStart the thread waits two seconds before the first chunk goes out.
            if (check == Terminal_BootStart)
                Thread.Sleep(2000);

            if (Terminal_Controller_Update_Ack == check || Terminal_BootStart == check) //Update write ok
            {
                // Remember where this chunk starts before FirmSendingcnt advances, so a NAK can
                // resend it.
                PreFirmSendingcnt = FirmSendingcnt;

                if (FirmCurrcnt != FirmTotalcnt)
                {

                    // 0xFC is 252: the 250 data bytes plus the two header bytes at [1] and [2].
                    zalsano_firmware_t[2] = 0xFC;


                    for (int i = 0; i < Terminal_Controller_FirmwareUpdateLen; i++)
                    {
                        zalsano_firmware_t[index++] = Firmware_byte_load[FirmSendingcnt++];
                    }

                    FirmCurrcnt++;

                    // The CRC covers 252 bytes from index 1, so it includes the type and length
                    // bytes as well as the data.
                    zalsano_firmware_t[253] = STH30_CreateCrc(zalsano_firmware_t, zalsano_firmware_t[2]);
                    zalsano_firmware_t[254] = zalsano_etx;
                }
                else
                {
                    Current_step = 0;
                    Update_ready = false;

                    zalsano_firmware_t[1] = 0xEE;

                    // With a 1100-byte file, lastlength is 100 and the length byte is 102, so the
                    // CRC goes at [103], ETX at [104], and 105 bytes are sent.
                    zalsano_firmware_t[2] = Convert.ToByte(lastlength + 2);

                    for (int i = 0; i < lastlength; i++)
                    {
                        zalsano_firmware_t[index++] = Firmware_byte_load[FirmSendingcnt++];
                    }

                    zalsano_firmware_t[zalsano_firmware_t[2] + 1] = STH30_CreateCrc(zalsano_firmware_t, zalsano_firmware_t[2]);
                    zalsano_firmware_t[zalsano_firmware_t[2] + 2] = zalsano_etx;

                    download_Bar.Invoke(new StringSend(download_Bar.Progressbar), "0 %");


                    download_Bar.Progressbar_gauge_zero();
                    download_Bar.FormClose(download_Bar);

                    serial.debug_hextoasciiConvert();

                    // All counters are cleared after the final frame is built but before it is
                    // sent below, so the computed percent for this call is 0.
                    FirmSendingcnt = PreFirmSendingcnt = FirmCurrcnt = FirmTotalcnt = pretempupdateret = Data_Request_Val = 0;
                }
            }
            else
            {
                // Anything other than ACK or BootStart rewinds the read position and the chunk
                // count to where the last chunk started, so the same 250 bytes are sent again.
                FirmSendingcnt = PreFirmSendingcnt;
                // This decrement is matched by the increment after the resend, so the chunk count
                // ends where it was before the NAK.
                FirmCurrcnt--;

                if (FirmCurrcnt != FirmTotalcnt)
                {

                    zalsano_firmware_t[2] = 0xFC;

                    for (int i = 0; i < Terminal_Controller_FirmwareUpdateLen; i++)
                    {
                        zalsano_firmware_t[index++] = Firmware_byte_load[FirmSendingcnt++];
                    }

                    FirmCurrcnt++;

                    zalsano_firmware_t[253] = STH30_CreateCrc(zalsano_firmware_t, zalsano_firmware_t[2]);
                    zalsano_firmware_t[254] = zalsano_etx;
                }
                else
                {
                    // Unlike the ACK path, this final branch closes the bar directly and leaves
                    // the counters and Current_step as they are.
                    Update_ready = false;

                    zalsano_firmware_t[1] = 0xEE;

                    zalsano_firmware_t[2] = Convert.ToByte(lastlength + 2);

                    for (int i = 0; i < lastlength; i++)
                    {
                        zalsano_firmware_t[index++] = Firmware_byte_load[FirmSendingcnt++];
                    }

                    zalsano_firmware_t[zalsano_firmware_t[2] + 1] = STH30_CreateCrc(zalsano_firmware_t, zalsano_firmware_t[2]);
                    zalsano_firmware_t[zalsano_firmware_t[2] + 2] = zalsano_etx;
                    download_Bar.Close();
                }
            }

            // Example: with a 1000-byte file the divisor is 10, so after the first chunk
            // FirmSendingcnt 250 gives 25 percent.
            int percent = FirmSendingcnt / (Firmware_byte_load.Length / 100);

           

            download_Bar.Update_Percent(Convert.ToString(percent));
            

            if (pretempupdateret != percent)
            {
                // Steps the bar once for every percentage point gained since the last update, from
                // Current_step up to percent.
                for (int i = Current_step; i < percent; i++)
                {
                    download_Bar.PerformStepup(download_Bar);
                    Current_step++;
                }
                pretempupdateret = percent;
            }
            
            // Length byte plus three covers STX, the counted bytes, the CRC byte and ETX: 255 for
            // a full chunk.
            serial.Serial_DataSend(zalsano_firmware_t, zalsano_firmware_t[2] + 3);
        }
        /// <summary>
        /// Text[1] holds the function byte; frames arriving while Update_ready is false, or with
        /// any other function byte, are ignored.
        /// </summary>
        public void Terminal_Operate(byte[] Text)
        {
            byte func;
          
            func = Text[1];

            switch (func)
            {
                case Terminal_BootStart:
                case Terminal_Controller_Update_Ack:
                case Terminal_Controller_Update_Nak:
                    if (Update_ready)
                        FirmwareUpdateCheck(func);
                    break;
            }

        }

        /// <summary>
        /// Sends one block per call: bytes 0–3 hold the total block count big-endian, bytes 4–7 the
        /// zero-based index of this block, and data starts at offset 12.
        /// </summary>
        public void MBIC_FirmwareUpdateSend(ref Serial serial, byte[] data)
        {
            int data_length = 0;

            int full_data_length = data.Length;
            int remain_of_dividing_file_by_1024 = data.Length % 1024;

            byte[] send_file = new byte[1024 + 12 + 25];
            // The count is rounded up when a partial block remains; for 2500 bytes it is 2 plus 1,
            // so 3 blocks.
            int number_of_bin = data.Length / 1024;
            int index_of_bin = 0;

            ushort file_crc = 0;

            if (remain_of_dividing_file_by_1024 > 0)
            {
                number_of_bin = number_of_bin + 1;
            }
            
            if ((full_data_length - MBIC_SendingIndex) >= 1024)
            {
                
                Array.Copy(data, (MBIC_SendingIndex), send_file, 12, 1024);
                MBIC_SendingIndex += 1024;

                // After advancing past the block, dividing by 1024 gives a one-based number, hence
                // the minus one written below.
                index_of_bin = MBIC_SendingIndex / 1024;

                //number Write Length
                send_file[0] = Convert.ToByte((number_of_bin & 0xff000000)>>24);
                send_file[1] = Convert.ToByte((number_of_bin & 0x00ff0000)>>16);
                send_file[2] = Convert.ToByte((number_of_bin & 0x0000ff00)>>8);
                send_file[3] = Convert.ToByte((number_of_bin & 0x000000ff));

                //now writeing index
                send_file[4] = Convert.ToByte(((index_of_bin - 1) & 0xff000000) >> 24);
                send_file[5] = Convert.ToByte(((index_of_bin - 1) & 0x00ff0000) >> 16);
                send_file[6] = Convert.ToByte(((index_of_bin - 1) & 0x0000ff00) >> 8);
                send_file[7] = Convert.ToByte((index_of_bin - 1) & 0x000000ff);


                send_file = Tordero_BootProtocol.MBIC_HeaderMergeFunction(send_file, send_file.Length);

                send_file[18] = Terminal_Controller_Update_Ack;

                // 1061 bytes in all; the length field written to [19..20] is 1036, the 1024 data
                // bytes plus the 12-byte prefix.
                data_length = 1024 + 12 + 25;
                send_file[19] = Convert.ToByte((data_length - 25 & 0xff00) >> 8);
                send_file[20] = Convert.ToByte((data_length - 25 & 0xff));

                // The checksum is written before the CRC is computed, so the CRC is taken over the
                // buffer including byte 21.
                send_file[21] = crc.Chksum_Create(send_file);   // chksum
                file_crc = crc.MBIC_CRC16_Generate(send_file, data_length - 25);
                send_file[data_length - 3] = Convert.ToByte((file_crc & 0xff00) >> 8);
                send_file[data_length - 2] = Convert.ToByte((file_crc & 0xff));
                send_file[data_length - 1] = 0x03;

                serial.Serial_DataSend(send_file, data_length);
            }
            else
            {
              
                // When the data length is an exact multiple of 1024, the call after the last full
                // block lands here with 0 bytes to copy and sends a frame carrying only the
                // prefix.
                Array.Copy(data, MBIC_SendingIndex, send_file, 12, remain_of_dividing_file_by_1024);
                MBIC_SendingIndex += remain_of_dividing_file_by_1024;

                // After adding the remainder this equals the number of full blocks, which is
                // already the zero-based index of the partial block; with 2500 bytes it is 2.
                index_of_bin = MBIC_SendingIndex / 1024;

                //number Write Length
                send_file[0] = Convert.ToByte((number_of_bin & 0xff000000) >> 24);
                send_file[1] = Convert.ToByte((number_of_bin & 0x00ff0000) >> 16);
                send_file[2] = Convert.ToByte((number_of_bin & 0x0000ff00) >> 8);
                send_file[3] = Convert.ToByte((number_of_bin & 0x000000ff));

                //now writing index
                send_file[4] = Convert.ToByte((index_of_bin & 0xff000000) >> 24);
                send_file[5] = Convert.ToByte((index_of_bin & 0x00ff0000) >> 16);
                send_file[6] = Convert.ToByte((index_of_bin & 0x0000ff00) >> 8);
                send_file[7] = Convert.ToByte((index_of_bin & 0x000000ff));


                send_file = Tordero_BootProtocol.MBIC_HeaderMergeFunction(send_file, send_file.Length);

                send_file[18] = Terminal_Controller_Update_Ack;
                

                // Example: a 452-byte remainder gives 489 bytes sent, with 464 written as the
                // length field.
                data_length = remain_of_dividing_file_by_1024 + 22 + 12 + 3;
                send_file[19] = Convert.ToByte((data_length - 25 & 0xff00) >> 8);
                send_file[20] = Convert.ToByte((data_length - 25 & 0xff));

                send_file[21] = crc.Chksum_Create(send_file);   // chksum
                file_crc = crc.MBIC_CRC16_Generate(send_file, data_length - 25);
                send_file[data_length - 3] = Convert.ToByte((file_crc & 0xff00) >> 8);
                send_file[data_length - 2] = Convert.ToByte((file_crc & 0xff));
                send_file[data_length - 1] = 0x03;


                serial.Serial_DataSend(send_file, data_length);

                // Resetting the shared index lets the next call start a new transfer from the
                // beginning of the data.
                MBIC_SendingIndex = 0;
            }
        }
        /// <summary>
        /// Computes an 8-bit CRC with initial value 0xFF over nbrOfBytes bytes starting at data[1],
        /// skipping the STX byte.
        /// </summary>
        private byte STH30_CreateCrc(byte[] data, byte nbrOfBytes)
        {

            byte BYTE, bit;
            int crc = 0xFF;
            byte value = 1;

            for (BYTE = 0; BYTE < nbrOfBytes; BYTE++)
            {
                crc ^= (data[value++]);
                for (bit = 8; bit > 0; --bit)
                {
                    if (Convert.ToBoolean(crc & 0x80))
                    {
                        crc = (crc << 1) ^ POLYNOMIAL;
                    }
                    else crc = (crc << 1);
                }
            }

            return (byte)(crc);
        }
       
    }
}
