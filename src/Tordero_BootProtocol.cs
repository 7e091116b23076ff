/*
 * Produces two byte layouts. Short command frames (reset and status request) carry a CRC from
 * CRC16_Generate and are sent at once. MBIC_HeaderMergeFunction wraps a payload in a fixed 22-byte
 * header with an MBIC CRC and ETX and returns it unsent. One Crc16 instance serves both layouts.
 * The serial and main_Form fields are overwritten from the object arguments on every send or
 * dispatch, so the most recent call decides which port and form are used. Incoming frames are
 * handed to the form whole, chosen by their type byte.
 */
using System;
using System.Reflection.Emit;
using System.Windows.Forms;

namespace TaltaRix
{
    /// <summary>
    /// Builds and sends frames in the unit's protocol, and routes received frames to the main form.
    /// A frame starts with TORDERO_HEADER and ends with TORDERO_TAILER. Byte 1 holds a DATATYPE
    /// value and bytes 2–3 hold a length.
    /// </summary>
    public class Tordero_BootProtocol
    {
        /// <summary>
        /// Each value is the type byte at index 1 of a frame. Tordero_RF_Status_Get dispatches
        /// received frames on this same byte.
        /// </summary>
        public enum DATATYPE
        {
            TORDERO_SOFTWARERESET = 0x00,
            /// <summary>
            /// Path attenuator codes step by 0x10 per path (DL1 0x12, DL2 0x22, DL3 0x32, DL4
            /// 0x42), and each UL code is 4 above the DL code of the same path.
            /// </summary>
            ATT_DL1_PATH = 0x12,
            ATT_UL1_PATH = 0x16,
            ATT_SelfTest = 0x18,
            ATT_DL2_PATH = 0x22,
            ATT_UL2_PATH = 0x26,
            ATT_DL3_PATH = 0x32,
            ATT_UL3_PATH = 0x36,
            ATT_DL4_PATH = 0x42,
            ATT_UL4_PATH = 0x46,
            DLI_FRBT_ON_OFF = 0x4C,
            Tordero_ULO_ALC_ON_OFF = 0x51,
            Tordero_DLI_AGC_ON_OFF = 0x61,
            ATT_TableSet = 0x70,
            ATT_TableGet = 0x71,
            Tordero_StatusReq = 0x77,
            Tordero_StatusSave = 0x78,
            /// <summary>
            /// User values run DL1–DL4 at 0x80–0x83 and UL1–UL4 at 0x84–0x87. The same DL-then-UL
            /// order repeats for 0x9f–0xa6 and 0xa7–0xae.
            /// </summary>
            Tordero_DL1_USER = 0x80,
            Tordero_DL2_USER = 0x81,
            Tordero_DL3_USER = 0x82,
            Tordero_DL4_USER = 0x83,
            Tordero_UL1_USER = 0x84,
            Tordero_UL2_USER = 0x85,
            Tordero_UL3_USER = 0x86,
            Tordero_UL4_USER = 0x87,
            Tordero_TEMP_USER = 0x88,
            Tordero_DLI_AGC_Threshold = 0x89,
            Tordero_DLI_AGC_Threshold_Default = 0x8a,
            Tordero_DLI_Shutdown_ON_OFF = 0x8b,
            Tordero_DLI_Shutdown_Threshold = 0x8c,
            Tordero_DLI_Shutdown_Threshold_Default = 0x8d,
            Tordero_DLI_Shutdown_Count = 0x8e,
            Tordero_DLI_Level_High_Threshold = 0x8f,
            Tordero_DLI_Level_Low_Threshold = 0x90,
            Tordero_DLI_Level_High_Low_Threshold_default = 0x91,
            Tordero_LED_TEST = 0x92,
            Tordero_Temperature_Offset = 0x93,
            Tordero_Temp_High_Threshold = 0x94,
            Tordero_Temp_High_Threshold_Default = 0x95,
            Tordero_ULO_Level_High_Threshold = 0x96,
            Tordero_ULO_Level_High_Threshold_default = 0x97,
            Tordero_ULO_ALC_Threshold = 0x98,
            Tordero_ULO_ALC_Threshold_Default = 0x99,
            Tordero_ULO_Shutdown_ON_OFF = 0x9a,
            Tordero_ULO_Shutdown_Threshold = 0x9b,
            Tordero_ULO_Shutdown_Threshold_Default = 0x9c,
            Tordero_ULO_Shutdown_Retry_Count = 0x9d,
            Tordero_Alarm_Mask = 0x9e,
            Tordero_ATT_DL1 = 0x9f,
            Tordero_ATT_DL2 = 0xa0,
            Tordero_ATT_DL3 = 0xa1,
            Tordero_ATT_DL4 = 0xa2,
            Tordero_ATT_UL1 = 0xa3,
            Tordero_ATT_UL2 = 0xa4,
            Tordero_ATT_UL3 = 0xa5,
            Tordero_ATT_UL4 = 0xa6,
            Tordero_ATT_DL1_USER = 0xa7,
            Tordero_ATT_DL2_USER = 0xa8,
            Tordero_ATT_DL3_USER = 0xa9,
            Tordero_ATT_DL4_USER = 0xaa,
            Tordero_ATT_UL1_USER = 0xab,
            Tordero_ATT_UL2_USER = 0xac,
            Tordero_ATT_UL3_USER = 0xad,
            Tordero_ATT_UL4_USER = 0xae,
            Tordero_ATT_ALC1 = 0xaf,
            Tordero_ATT_ALC2 = 0xb0,
            Tordero_ATT_ALC3 = 0xb1,
            Tordero_ATT_ALC4 = 0xb2,
            Tordero_BankSelect = 0xb3,
            Tordero_TimeSetting = 0xb4,
            Tordero_Factory_Set = 0xb5,
            Tordero_CarrierOnOff = 0xb6,
            Tordero_PCBVersionSet = 0xb7,
            Tordero_SerialNumberSet = 0xB8,
            Tordero_ManufactureDateSet = 0xB9,
            Tordero_DL_Det_ALL_Offset = 0xBA,
            Tordero_UL_Det_Path1_Offset = 0xBB,
            Tordero_UL_Det_Path2_Offset = 0xBC,
            Tordero_UL_Det_Path3_Offset = 0xBD,
            Tordero_UL_Det_Path4_Offset = 0xBE,
            Tordero_Temp_Shutdown_Path_ON_OFF = 0xBF,
            Tordero_Path1_GainValue = 0xC0,
            Tordero_Path2_GainValue = 0xC1,
            Tordero_Path3_GainValue = 0xC2,
            Tordero_Path4_GainValue = 0xC3,
            Tordero_FRBT_DaySetting = 0xC4,
        }
        
        /// <summary>
        /// Replaced by each Tordero_Reset, Tordero_RF_Status_Req and Tordero_RF_Status_Get call,
        /// and Serial_DataSend is called on it.
        /// </summary>
        private Serial serial;

        public const byte Tordero_Header0 = 0x42;
        public const byte Tordero_Header1 = 0x4C;
        public const byte Tordero_Header2 = 0x55;
        public const byte Tordero_Header3 = 0x45;
        public const int tordero_Firmupdate_sendlength = 1024;
        public const byte TORDERO_HEADER = 0xbe;
        public const byte TORDERO_TAILER = 0xeb;
        /// <summary>
        /// The total size of the reset frame. Subtracting TORDERO_FIX_DATA_LENGTH gives the length
        /// field: 9 - 4 = 5.
        /// </summary>
        private const byte TORDERO_RESET_LENGTH = 9;
        /// <summary>
        /// Subtracted from a frame's total size to get its length field. The status request gives 8
        /// - 4 = 4.
        /// </summary>
        private const byte TORDERO_FIX_DATA_LENGTH = 4;
        /// <summary>
        /// Bytes 0–20 are filled explicitly. Index 21 (MBIC_CHECKSUM_INDEX) stays 0, and the
        /// payload starts at index 22.
        /// </summary>
        private const byte MBIC_HEADER_SIZE = 22;
        private const byte MBIC_PREAMBLE0 = 0x16;
        private const byte MBIC_PREAMBLE1 = 0x16;
        private const byte MBIC_PREAMBLE2 = 0x16;
        private const byte MBIC_PREAMBLE3 = 0x16;
        private const byte MBIC_SUBUID0 = 0x00;
        private const byte MBIC_SUBUID1 = 0xF1;
        private const byte MBIC_RCODE = 0;
        private const byte MBIC_TRID = 0;
        private const byte MBIC_SEQNUM = 0;
        private const byte MBIC_TTL = 0;
        private const byte MBIC_TIME = 0;
        private const byte MBIC_ERRRESPONSE = 0;
        private const byte MBIC_CMD = 0;
        private const byte MBIC_LENGTH = 0;
        private const byte MBIC_CHECKSUM_INDEX = 21;
        private const byte MBIC_ETX = 0x03;
        private const byte MBIC_NODE_MU = 0x80;
        private const byte MBIC_CPUVERSION = 0x00;

        /// <summary>
        /// CRC16_Generate is used for the short frames and MBIC_CRC16_Generate for the MBIC
        /// wrapper.
        /// </summary>
        private Crc16 crc16 = new Crc16();

        public const byte tordero_length = 0x02;
        public const byte tordero_updatecnt = 0x02;
        public const byte tordero_crc16 = 0x02;

        private const byte TORDERO_TYPE = 0x01;

        /// <summary>
        /// Set from the argument each time Tordero_RF_Status_Get runs.
        /// </summary>
        private TaltaRix main_Form;

        private const byte TORDERO_DATA_SET_LENGTH = 56;

        /// <summary>
        /// Wraps payload bytes in the MBIC header, then adds 2 checksum bytes and ETX. Length must
        /// not exceed data.Length. The array is sized from data.Length, so a smaller Length leaves
        /// zero bytes after ETX. For example, a 10-byte payload gives 35 bytes: payload at 22–31,
        /// checksum at 32–33 (the MBIC CRC-16 of bytes 0–31), ETX at 34.
        /// </summary>
        public byte[] MBIC_HeaderMergeFunction(byte[] data, int Length)
        {
            byte[] tordero_data_header = new byte[data.Length + MBIC_HEADER_SIZE + 3]; //3은 checksome 2+ETX 1

            UInt16 temp_check;      //checksome 생성
            temp_check = 0;

            tordero_data_header[0] = MBIC_PREAMBLE0;  //preamble 4byte
            tordero_data_header[1] = MBIC_PREAMBLE1;
            tordero_data_header[2] = MBIC_PREAMBLE2;
            tordero_data_header[3] = MBIC_PREAMBLE3;
            tordero_data_header[4] = MBIC_SUBUID0;  //suid 2byte
            tordero_data_header[5] = MBIC_SUBUID1;
            tordero_data_header[6] = MBIC_RCODE;  //Rcode
            tordero_data_header[7] = MBIC_TRID;   //Trid
            tordero_data_header[8] = MBIC_SEQNUM; //Seqnum
            tordero_data_header[9] = MBIC_TTL;    //ttl
            tordero_data_header[10] = MBIC_TIME;  //time
            tordero_data_header[11] = MBIC_ERRRESPONSE;   //err
            tordero_data_header[12] = MBIC_CMD;   //cmd
            // The length bytes at 13–14 stay zero whatever Length is.
            tordero_data_header[13] = MBIC_LENGTH;    //length
            tordero_data_header[14] = 0;

            // Bytes 15–20 all get MBIC_CPUVERSION, which is 0.
            tordero_data_header[15] = MBIC_CPUVERSION;
            tordero_data_header[16] = MBIC_CPUVERSION;
            tordero_data_header[17] = MBIC_CPUVERSION;
            tordero_data_header[18] = MBIC_CPUVERSION;
            tordero_data_header[19] = MBIC_CPUVERSION;
            tordero_data_header[20] = MBIC_CPUVERSION;

            // Copies only the first Length bytes of data, starting at index 22. A Length above
            // data.Length throws IndexOutOfRangeException.
            for (int i = 0; i < Length; i++) tordero_data_header[MBIC_HEADER_SIZE + i] = data[i];

            // The checksum covers the header and the payload, and is written high byte first.
            temp_check = crc16.MBIC_CRC16_Generate(tordero_data_header, MBIC_HEADER_SIZE + Length);
            tordero_data_header[MBIC_HEADER_SIZE + Length] = Convert.ToByte((temp_check & 0xFF00) >> 8);
            tordero_data_header[MBIC_HEADER_SIZE + Length + 1] = Convert.ToByte((temp_check & 0x00FF));

            tordero_data_header[MBIC_HEADER_SIZE + Length + 2] = MBIC_ETX;

            return tordero_data_header;
        }
        /// <summary>
        /// Sends a 9-byte frame: [0]=0xBE, [1]=0x00, [2]=0, [3]=5, [4]=0, the CRC in [5]–[6], [7]=0
        /// and [8]=0xEB. All 9 bytes are sent.
        /// </summary>
        public void Tordero_Reset(object serial)
        {
            UInt16 length = TORDERO_RESET_LENGTH - TORDERO_FIX_DATA_LENGTH;
            UInt16 temp_check;
            byte[] temp_data = new byte[TORDERO_RESET_LENGTH];

            this.serial = (Serial)serial;

            temp_data[0] = TORDERO_HEADER;
            temp_data[1] = (int)DATATYPE.TORDERO_SOFTWARERESET;
            // For length 5, 5 & 0xFF00 is 0, so this byte is 0.
            temp_data[2] = Convert.ToByte((length & 0xFF00));
            temp_data[3] = Convert.ToByte((length & 0x00FF));
            // The CRC covers the first length bytes, so it follows the header, type and length.
            temp_check = crc16.CRC16_Generate(temp_data, length);
            temp_data[5] = Convert.ToByte((temp_check & 0xFF00) >> 8);
            temp_data[6] = Convert.ToByte((temp_check & 0x00FF));
            // The frame is length + 4 bytes and ends with the tailer.
            temp_data[8] = TORDERO_TAILER;

            this.serial.Serial_DataSend(temp_data, temp_data.Length);
        }

        /// <summary>
        /// Sends an 8-byte frame: [0]=0xBE, [1]=0x77, [2]=0, [3]=4, [4]=0, the CRC of bytes 0–3 in
        /// [5]–[6], and [7]=0xEB.
        /// </summary>
        public void Tordero_RF_Status_Req(object serial)
        {
            this.serial = (Serial)serial;

            byte[] temp_data = new byte[8];

            temp_data[0] = TORDERO_HEADER;
            temp_data[1] = (int)DATATYPE.Tordero_StatusReq;
            temp_data[2] = 0x00;
            temp_data[3] = Convert.ToByte(temp_data.Length - TORDERO_FIX_DATA_LENGTH);
            temp_data[5] = Convert.ToByte((crc16.CRC16_Generate(temp_data, temp_data.Length - TORDERO_FIX_DATA_LENGTH)& 0xFF00)>> 8);
            // The CRC is computed again here. Index 5, written just before, does not change the
            // result because only bytes 0–3 are read.
            temp_data[6] = Convert.ToByte((crc16.CRC16_Generate(temp_data, temp_data.Length - TORDERO_FIX_DATA_LENGTH) & 0x00FF));
            temp_data[7] = TORDERO_TAILER;

            this.serial.Serial_DataSend(temp_data, temp_data.Length);
        }

        /// <summary>
        /// temp_buf must hold at least 2 bytes, or reading index 1 throws. A type byte other than
        /// the two handled is ignored without error. Either cast throws InvalidCastException when
        /// the argument has the wrong type.
        /// </summary>
        public void Tordero_RF_Status_Get(object serial, object main_form, byte[] temp_buf)
        {
            main_Form = (TaltaRix)main_form;
            this.serial = (Serial)serial;
            switch(temp_buf[1])
            {
                case (int)DATATYPE.Tordero_StatusReq:
                    main_Form.GUIDataStatusSet(temp_buf);
                    break;
                case (int)DATATYPE.ATT_TableGet:
                    main_Form.TableDataStatusSet(temp_buf);
                    break;
            }
        }
    }
}
