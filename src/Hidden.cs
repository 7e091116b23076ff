/*
 * Edits the device's ATT, DET and TEMP lookup tables in a two-column grid, and exchanges those
 * tables and single settings with the device as CRC-checked frames. Picking a table in
 * comboBox_TableName rebuilds the grid rows for that kind of table and sends a table-get request.
 * The reply is handed to TableDataStatusSet, which decodes it into column 1 and starts a
 * once-a-second chart redraw. The grid tools and the Excel load change only column 1, and
 * button_FileSave_Click encodes that column back into a write frame. Thresholds, offsets and
 * identity fields go out as short frames, sent when Enter is pressed in a NumericUpDown or from
 * the Apply buttons. The batch Excel buttons walk all 24 tables on a worker thread, pacing each
 * step with Invoke and Sleep.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;

namespace TaltaRix
{
    public partial class Hidden : Form
    {
        /// <summary>
        /// Owner must be the TaltaRix form, because serial, crc and ReqTimer_Cnt are reached by
        /// casting Owner. Invoke calls and the DET readouts go through main.
        /// </summary>
        public TaltaRix main;

        /// <summary>
        /// Byte 0 of every frame this form builds: table reads, table writes and single settings
        /// alike.
        /// </summary>
        public const byte  TORDERO_HEADER = 0xbe;
        public const byte  TORDERO_TAILER = 0xEB;

        /// <summary>
        /// Slot 0 holds the ExcelTableAllSave thread and slot 1 the ExcelTableAllLoad thread. Each
        /// click stores a new thread in its slot, and each worker reaches its own Thread object
        /// through this array to abort itself when its loop ends.
        /// </summary>
        private Thread[] rTh = new Thread[2];

        /// <summary>
        /// Stays null until TableChart_Create first runs. After that, its being non-null stops
        /// TableChart_Create from starting a second redraw loop.
        /// </summary>
        private Thread chartThread;

        /// <summary>
        /// Size of the table-get buffer in button_FileLoad_Click. That frame fills bytes 0–7 and
        /// sends all nine, so byte 8 goes out as 0.
        /// </summary>
        const byte TableGetMaxLength = 9;

        /// <summary>
        /// Neither Owner nor main is set here, so both must be assigned before any handler that
        /// casts Owner or invokes through main runs.
        /// </summary>
        public Hidden()
        {
            InitializeComponent();
            
        }

        /// <summary>
        /// Runs when a table is picked. The grid is rebuilt for the table's kind first and the
        /// device copy is requested after, so the rows exist before any reply is decoded into them.
        /// </summary>
        private void comboBox_TableName_SelectedIndexChanged(object sender, EventArgs e)
        {

            ComboBox s = (ComboBox)sender;

            // DL and UL detector tables cover different dBm ranges, so they get separate layouts.
            // All eight ATT tables share one layout, and all eight TEMP tables share another.
            switch (s.Text)
            {
                case "ATT_DL1":
                case "ATT_UL1":
                case "ATT_DL2":
                case "ATT_UL2":
                case "ATT_DL3":
                case "ATT_UL3":
                case "ATT_DL4":
                case "ATT_UL4":
                    {
                        // The layout methods add rows and then write cells by index from 0.
                        // Without this clear, the old rows would take the new labels and the added
                        // rows would sit empty at the end.
                        dataGridView_TableSetting.Rows.Clear();
                        ATT_TableLayoutSetting();
                        break;
                    }
                case "DET_DL1":
                case "DET_DL2":
                case "DET_DL3":
                case "DET_DL4":
                    {
                        dataGridView_TableSetting.Rows.Clear();
                        DET_TableLayoutSetting(TaltaRix.DLUL_Category.DL_DET);
                        break;
                    }
                case "DET_UL1":
                case "DET_UL2":
                case "DET_UL3":
                case "DET_UL4":
                    {
                        dataGridView_TableSetting.Rows.Clear();
                        DET_TableLayoutSetting(TaltaRix.DLUL_Category.UL_DET);
                        break;
                    }

                case "TEMP_DL1":
                case "TEMP_UL1":
                case "TEMP_DL2":
                case "TEMP_UL2":
                case "TEMP_DL3":
                case "TEMP_UL3":
                case "TEMP_DL4":
                case "TEMP_UL4":
                    {
                        dataGridView_TableSetting.Rows.Clear();
                        Temp_TableLayoutSetting();
                        break;
                    }
                // Only reached for text outside the 24 items. The grid keeps its old rows, and the
                // reload below still runs, shows the same message again and requests address 0x00.
                default:
                    MessageBox.Show("존재하지 않는 ComboBox 입니다.\r\n 확인해주세요.");
                    break;
            }

            // 테이블을 변경해도 현재 화면의 값을 보내는것이 아니라 마지막에 보낸 값을 reload함.
            button_FileLoad_Click(sender, null);

        }

        /// <summary>
        /// Builds 14 temperature rows starting at -10 ℃ in 5 ℃ steps, so row 13 reads 55 ℃. Every
        /// offset starts as the string "0".
        /// </summary>
        private void Temp_TableLayoutSetting()
        {
            string textBoxValueOut = "";
            double temp = -10;

            for (int i = 0; i < 14; i++)
            {
                dataGridView_TableSetting.Rows.Add();

                textBoxValueOut = string.Format("{0:0}", temp);
                this.dataGridView_TableSetting[0, i].Value = textBoxValueOut + " ℃";


                temp += 5;
                this.dataGridView_TableSetting[1, i].Value = "0";
            }

            foreach (DataGridViewRow r in dataGridView_TableSetting.Rows)
            {
                // Row headers count from 1, so header 1 labels grid index 0.
                r.HeaderCell.Value = string.Format("{0}", r.Index + 1);
            }

            dataGridView_TableSetting.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dataGridView_TableSetting.TopLeftHeaderCell.Value = "No.";
            dataGridView_TableSetting.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // Leaves nothing selected, so Expansion, Multi Set and Multi Offset act on no rows
            // until the user selects some.
            dataGridView_TableSetting.ClearSelection();
        }

        /// <summary>
        /// DL detector tables get 33 rows, from 7 dBm down to -25 dBm. UL tables get 46 rows, from
        /// -15 dBm down to -60 dBm, one dBm per row. These row counts decide how many entries
        /// button_FileSave_Click encodes for a DET table.
        /// </summary>
        private void DET_TableLayoutSetting(TaltaRix.DLUL_Category cat)
        {
            string textBoxValueOut = "";
            double temp;

            switch (cat)
            {
                case TaltaRix.DLUL_Category.DL_DET:
                            temp = 7;
                            for (int i = 0; i < 33; i++)
                            {
                                dataGridView_TableSetting.Rows.Add();

                                textBoxValueOut = string.Format("{0:0}", temp);
                                this.dataGridView_TableSetting[0, i].Value = textBoxValueOut + " dBm";


                                temp--;
                                this.dataGridView_TableSetting[1, i].Value = "0";
                            }
                            break;
                case TaltaRix.DLUL_Category.UL_DET:
                            temp = -15;
                            for (int i = 0; i < 46; i++)
                            {
                                dataGridView_TableSetting.Rows.Add();

                                textBoxValueOut = string.Format("{0:0}", temp);
                                this.dataGridView_TableSetting[0, i].Value = textBoxValueOut + " dBm";
                                temp--;
                                this.dataGridView_TableSetting[1, i].Value = "0";
                            }
                            break;
            }

            //행 번호 지정
            foreach (DataGridViewRow r in dataGridView_TableSetting.Rows)
            {
                r.HeaderCell.Value = string.Format("{0}", r.Index + 1);
            }

            dataGridView_TableSetting.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dataGridView_TableSetting.TopLeftHeaderCell.Value = "No.";
            dataGridView_TableSetting.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            dataGridView_TableSetting.ClearSelection();
        }

        /// <summary>
        /// Sets every offset to the integer 0, not the string "0" the layouts use. Nothing reaches
        /// the device until File Save.
        /// </summary>
        private void button_Initialize_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dataGridView_TableSetting.RowCount; i++)
            {
                dataGridView_TableSetting[1, i].Value = 0;
            }
        }

        /// <summary>
        /// Builds 64 attenuation rows starting at 0.0 dBm in 0.5 dB steps, so row 63 reads 31.5
        /// dBm. Hidden_Load also calls it to give the form its first layout.
        /// </summary>
        private void ATT_TableLayoutSetting()
        {
            double temp = 0;
            string textBoxValueOut = "";

            // Row 개수 설정
            for (int i = 0; i < 64; i++)
            {
                dataGridView_TableSetting.Rows.Add();

                textBoxValueOut = string.Format("{0:0.0}", temp);
                this.dataGridView_TableSetting[0, i].Value = textBoxValueOut + " dBm";
                this.dataGridView_TableSetting[1, i].Value = "0";

                temp = temp + 0.5;
            }

            //행 번호 지정
            foreach (DataGridViewRow r in dataGridView_TableSetting.Rows)
            {
                r.HeaderCell.Value = string.Format("{0}", r.Index + 1);
            }

            dataGridView_TableSetting.AutoResizeRowHeadersWidth(DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders);
            dataGridView_TableSetting.TopLeftHeaderCell.Value = "No.";
            dataGridView_TableSetting.Columns[0].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

            // 선택 해제 
            dataGridView_TableSetting.ClearSelection();
        }

        /// <summary>
        /// Fills the rows between the lowest and highest selected rows by straight-line
        /// interpolation of their offsets. For example, with rows 2 and 6 selected holding 1.0 and
        /// 3.0, difference is 4 and the step is 0.5. Rows 3, 4 and 5 then become 1.5, 2.0 and 2.5,
        /// and any selected rows in between are overwritten too.
        /// </summary>
        private void button_Expansion_Click(object sender, EventArgs e)
        {
            List<int> count;
            int difference = 0;

            double last = 0;
            double first = 0;
            double result = 0;
            double read = 0;


            // The list has one entry per selected row, not necessarily in row order. Sorting puts
            // the lowest row at count[0] and the highest at the end.
            count = DataGridViewIndexOutput();
            //정렬
            count.Sort();

            // 값 대입
            difference = count[count.Count - 1] - count[0];
            last = Convert.ToDouble(dataGridView_TableSetting[1, count[count.Count - 1]].Value);
            first = Convert.ToDouble(dataGridView_TableSetting[1, count[0]].Value);

            // With a single selected row, difference is 0 and the loop below runs no times, so
            // nothing changes.
            result = (last - first) / difference;

            for (int i = 0; i < difference - 1; i++)
            {
                // Each step reads the row written by the step before, so the increments add up.
                // Rounding happens at every step: to three decimals for DET tables and to one
                // decimal otherwise.
                read = Convert.ToDouble(dataGridView_TableSetting[1, count[0] + i].Value);
                if (comboBox_TableName.Text.Contains("DET"))
                {
                    dataGridView_TableSetting[1, count[0] + i + 1].Value = string.Format("{0:0.000}", Math.Round((read + result), 3));
                }
                else
                {
                    dataGridView_TableSetting[1, count[0] + i + 1].Value = string.Format("{0:0.0}", Math.Round((read + result), 1));
                }
            }
        }

        /// <summary>
        /// Encodes column 1 of the grid into a table-write frame for the selected table and sends
        /// it. Bytes 0–5 are the same for every kind: header, the ATT_TableSet command, a 16-bit
        /// length, 0xa7 and the table address. The payload layout then depends on whether the name
        /// contains DET, TEMP or neither.
        /// </summary>
        private void button_FileSave_Click(object sender, EventArgs e)
        {
            // 0xbe 0x70 Readlength readlength,0xa7 BAND 테이블종류 ATT종류           addr          level
            byte[] send = new byte[169];
            string temp;
            short addr = 0;
            int loopcnt = 0;
            int tableTotal = 0;
            byte high, lower, data, tableRef;
            byte bandNum;
            short length;
            //테이블로케이션 dl1  dl2 dl3 dl4  ul1  ul2  ul3  ul4 Det
            //               0x40 0x41 0x42 0x43 0x50 0x51 0x52 0x53 0x00

            temp = comboBox_TableName.Text;

            // The high nibble picks kind and direction: 0 and 1 for DET DL and UL, 2 and 3 for
            // TEMP, 4 and 5 for ATT. The low nibble picks the path, 0 for path 1 through 3 for
            // path 4. button_FileLoad_Click uses the same values.
            bandNum = 0x00;

            switch (temp)
            {
                case "ATT_DL1":
                    {
                        bandNum = 0x40;

                        break;
                    }

                case "ATT_DL2":
                    {
                        bandNum = 0x41;

                        break;
                    }

                case "ATT_DL3":
                    {
                        bandNum = 0x42;

                        break;
                    }

                case "ATT_DL4":
                    {
                        bandNum = 0x43;

                        break;
                    }
                case "ATT_UL1":
                    {
                        bandNum = 0x50;

                        break;
                    }
                case "ATT_UL2":
                    {
                        bandNum = 0x51;

                        break;
                    }
                case "ATT_UL3":
                    {
                        bandNum = 0x52;

                        break;
                    }
                case "ATT_UL4":
                    {
                        bandNum = 0x53;

                        break;
                    }
                case "DET_DL1":
                    {
                        bandNum = 0x00;

                        break;
                    }

                case "DET_DL2":
                    {
                        bandNum = 0x01;

                        break;
                    }

                case "DET_DL3":
                    {
                        bandNum = 0x02;

                        break;
                    }

                case "DET_DL4":
                    {
                        bandNum = 0x03;

                        break;
                    }
                case "DET_UL1":
                    {
                        bandNum = 0x10;

                        break;
                    }
                case "DET_UL2":
                    {
                        bandNum = 0x11;

                        break;
                    }
                case "DET_UL3":
                    {
                        bandNum = 0x12;

                        break;
                    }
                case "DET_UL4":
                    {
                        bandNum = 0x13;

                        break;
                    }
                case "TEMP_DL1":
                    {
                        bandNum = 0x20;

                        break;
                    }

                case "TEMP_DL2":
                    {
                        bandNum = 0x21;

                        break;
                    }

                case "TEMP_DL3":
                    {
                        bandNum = 0x22;

                        break;
                    }

                case "TEMP_DL4":
                    {
                        bandNum = 0x23;

                        break;
                    }
                case "TEMP_UL1":
                    {
                        bandNum = 0x30;

                        break;
                    }
                case "TEMP_UL2":
                    {
                        bandNum = 0x31;

                        break;
                    }
                case "TEMP_UL3":
                    {
                        bandNum = 0x32;

                        break;
                    }
                case "TEMP_UL4":
                    {
                        bandNum = 0x33;

                        break;
                    }
                // An unknown name leaves the address at 0x00. Because the name contains neither
                // DET nor TEMP, the frame is still built with the ATT encoding and sent.
                default:
                    MessageBox.Show("존재하지 않는 ComboBox 입니다.\r\n 확인해주세요.");
                    break;
            }
            // 165 is the DET length. The TEMP and ATT branches overwrite bytes 2–3 with 101.
            length = 165;


            send[0] = TORDERO_HEADER;
            send[1] = (byte)Tordero_BootProtocol.DATATYPE.ATT_TableSet;

            high = Convert.ToByte((length & 0xff00) >> 8);
            lower = Convert.ToByte(length & 0x00ff);

            send[2] = high;
            send[3] = lower;

            send[4] = 0xa7; // a7

            send[5] = bandNum;



            if (comboBox_TableName.Text.Contains("DET"))
            {
                for (loopcnt = 0; loopcnt < dataGridView_TableSetting.RowCount; loopcnt++)
                {
                    // Each DET offset goes out as a signed 16-bit count of thousandths, high byte
                    // first. 1.234 becomes 1234, bytes 0x04 0xD2, and -0.5 becomes -500, bytes
                    // 0xFE 0x0C. Offsets must stay within -32.768 to 32.767, or Convert.ToInt16
                    // throws.
                    addr = Convert.ToInt16(Convert.ToDouble(dataGridView_TableSetting[1, loopcnt].Value) * 1000);

                    high = Convert.ToByte((addr & 0xff00) >> 8);
                    lower = Convert.ToByte(addr & 0x00ff);

                    send[6 + loopcnt * 2] = high;
                    send[6 + loopcnt * 2 + 1] = lower;

                }


                // loopcnt + tableTotal - 2 is always 158. A 33-row DL table zeroes bytes 72–163
                // and a 46-row UL table bytes 98–163. Either way the ref lands in byte 164, the
                // length in 165 and the CRC in 166–167, and byte 168 goes out as 0.
                tableTotal = 160 - loopcnt;

                addr = Convert.ToInt16(loopcnt * 2);

                for (; addr < loopcnt + tableTotal - 2; addr++)
                {
                    data = 0;
                    send[6 + addr] = data;
                }

                // The ref can be negative; the cast and mask send its two's-complement byte, so
                // -15 goes out as 0xF1.
                sbyte get = (sbyte)numericUpDown_TableRef.Value;

                tableRef = Convert.ToByte(((get) & 0xFF));
                send[6 + addr] = Convert.ToByte(tableRef & 0xff);
                send[6 + addr + 1] = Convert.ToByte(numericUpDown_TableLength.Value);

                // The CRC is computed only after the ref and length bytes are in place, and it is
                // given the length field, 165, as its count.
                UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(send, send[3]));


                send[6 + addr + 2] = Convert.ToByte((crcget & 0xFF00) >> 8);
                send[6 + addr + 3] = Convert.ToByte((crcget & 0x00FF));


                ((TaltaRix)Owner).serial.Serial_DataSend(send, 169);



            }
            else if (comboBox_TableName.Text.Contains("TEMP"))
            {
                // TEMP and ATT frames use length 101 and send 105 bytes. There are 64 one-byte
                // entries from byte 6, the ref at byte 100, the table length at 101 and the CRC at
                // 102–103.
                length = 0x65;

                high = Convert.ToByte((length & 0xff00) >> 8);
                lower = Convert.ToByte(length & 0x00ff);

                send[2] = high;
                send[3] = lower;

                //실제 table Data 내용
                loopcnt = 0;
                while (loopcnt < 64)
                {
                    try
                    {
                        // TEMP entries are quarter-degree counts in one signed byte: 2.5 becomes
                        // 10, and -1.25 becomes -5, sent as 0xFB. Each of these throws inside the
                        // try and leaves its byte 0: a value whose quadruple rounds outside -128
                        // to 127, an unparsable cell, or a row past the grid's 14 TEMP rows.
                        data = Convert.ToByte(Convert.ToSByte(Convert.ToDouble(dataGridView_TableSetting[1, loopcnt].Value) * 4) & 0xff);


                        send[6 + loopcnt] = data;
                    }
                    catch
                    {

                    }


                    loopcnt++;
                }

                // addr starts at 64, and the loop below leaves it at 94, which puts the ref at
                // byte 100.
                addr = Convert.ToInt16(loopcnt);


                for (; addr < loopcnt + 30; addr++)
                {
                    data = 0;
                    send[6 + loopcnt] = data;
                }

                sbyte get = (sbyte)numericUpDown_TableRef.Value;

                tableRef = Convert.ToByte(((get) & 0xFF));
                send[6 + addr] = tableRef;
                send[6 + addr + 1] = Convert.ToByte(numericUpDown_TableLength.Value);

                UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(send, send[3]));
                send[6 + addr + 2] = Convert.ToByte((crcget & 0xFF00) >> 8);
                send[6 + addr + 3] = Convert.ToByte((crcget & 0x00FF));

                ((TaltaRix)Owner).serial.Serial_DataSend(send, 105);



            }
            else
            {
                length = 0x65;

                high = Convert.ToByte((length & 0xff00) >> 8);
                lower = Convert.ToByte(length & 0x00ff);

                send[2] = high;
                send[3] = lower;

                //실제 table Data 내용
                loopcnt = 0;
                while (loopcnt < 64)
                {
                    try
                    {
                        // ATT entries are half-dB counts: 31.5 becomes 63 and 0.5 becomes 1. A
                        // value whose double rounds outside -128 to 127, or a row past the grid's
                        // end, throws inside the try and leaves its byte 0.
                        data = Convert.ToByte(Convert.ToSByte(Convert.ToDouble(dataGridView_TableSetting[1, loopcnt].Value) * 2) & 0xff);


                        send[6 + loopcnt] = data;
                    }
                    catch
                    {

                    }


                    loopcnt++;
                }

                addr = Convert.ToInt16(loopcnt);


                for (; addr < loopcnt + 30; addr++)
                {
                    data = 0;
                    send[6 + loopcnt] = data;
                }

                sbyte get = (sbyte)numericUpDown_TableRef.Value;

                tableRef = Convert.ToByte(((get) & 0xFF));
                send[6 + addr] = tableRef;
                send[6 + addr + 1] = Convert.ToByte(numericUpDown_TableLength.Value);

                UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(send, send[3]));
                send[6 + addr + 2] = Convert.ToByte((crcget & 0xFF00) >> 8);
                send[6 + addr + 3] = Convert.ToByte((crcget & 0x00FF));

                ((TaltaRix)Owner).serial.Serial_DataSend(send, 105);

            }
            

            
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;
        }






        void TableChart_Plot()
        {
            while (true)
            {
                // While the chart handle exists, this redraws the chart from column 1 once a
                // second on main's thread. TableChart_Create starts this loop once, on the first
                // table read.
                if (chart_Table.IsHandleCreated)
                    this.main.Invoke(new MethodInvoker(() =>
                    {
                        UpdateTableChart();

                    }));
                // The sleep sits outside the Invoke, so the UI thread is free between redraws. The
                // loop has no exit; the thread is a background thread, so it does not keep the
                // process alive.
                Thread.Sleep(1000);
            }

        }

        /// <summary>
        /// Replots column 1 of every row as a point, rebuilding the series from scratch each time.
        /// Cells hold strings or numbers depending on which tool wrote them. A failure in the loop
        /// is swallowed, and the points added before it stay on the chart.
        /// </summary>
        void UpdateTableChart()
        {

            try
            {
                chart_Table.Series[0].Points.Clear();

                for (int i = 0; i < dataGridView_TableSetting.RowCount; i++)
                {
                    chart_Table.Series[0].Points.AddY(dataGridView_TableSetting[1, i].Value);
                }
            }
            catch
            {

            }



        }



        /// <summary>
        /// Writes the Current Output value into column 1 of the row holding the current cell.
        /// TableCurrentOutputSetting fills that box from main's live DET readout, so together they
        /// copy the present detector reading into the row the cursor is on.
        /// </summary>
        private void button_CurrentOutput_Click(object sender, EventArgs e)
        {
            int rowindex = dataGridView_TableSetting.CurrentCell.RowIndex;

            this.dataGridView_TableSetting[1, rowindex].Value = numericUpDown_CurrentOutput.Value;

        }

        /// <summary>
        /// Called at the end of every decoded table; only the first call starts the redraw thread.
        /// </summary>
        private void TableChart_Create()
        {
            if (chartThread != null) return;

            chartThread = new Thread(new ThreadStart(TableChart_Plot));
            chartThread.IsBackground = true;
            chartThread.Start();


        }

        private void Numeric_Text_Set(object label, string str)
        {
            // The parameter is object so the method fits the StringSend delegate used with Invoke.
            // For example, a ref of -45 arrives as "-45.00", and the TableRef box, whose minimum
            // is -30, ends with Value -30.
            NumericUpDown data = (NumericUpDown)label;
            decimal value;

            data.Text = str;
            // As .NET's Text setter does, and Mono's only on every other call: Value gets the
            // parsed number, kept within Minimum and Maximum.
            if (decimal.TryParse(str, out value))
                data.Value = Math.Min(Math.Max(value, data.Minimum), data.Maximum);
        }

        private string ComboBox_Text_Get(object data)
        {
            // Lets a worker thread read the combo text on the UI thread through Invoke. The object
            // parameter matches Stringreturn.
            ComboBox v = (ComboBox)data;

            return v.Text;
        }


        /// <summary>
        /// Delegate types for Control.Invoke, matching Numeric_Text_Set and ComboBox_Text_Get.
        /// </summary>
        private delegate void StringSend(object label, string str);
        private delegate string Stringreturn(object combobox);


        /// <summary>
        /// Decodes a table reply into the ref and length boxes and column 1 of the grid. The table
        /// kind comes from the combo text at the time of the call, not from the reply. The combo
        /// read and the two box updates go through main.Invoke, while the grid cells are set
        /// directly.
        /// </summary>
        public void TableDataStatusSet(byte[] buf)
        {
            short tableGetValue = 0;
            double convTableGetValue = 0;
            sbyte convTableGetValue2 = 0;
            string str = Convert.ToString(main.Invoke(new Stringreturn(ComboBox_Text_Get), new object[] { comboBox_TableName }));

            bool isTemp = false;
            Byte dataLen = 2;
            int countLen = 0;
            int i = 0;
            int tableLength = 0;

            sbyte tRef = 0;
            
            

            if (str.Contains("DET"))
            {
                isTemp = false;
                dataLen = 2;

                // For DET the full 16-bit length is used. With 165, the length
                // button_FileSave_Click writes, the ref comes from buf[164] and the table length
                // from buf[165]. (165 - 4) / 2 gives 80 two-byte entries.
                countLen = buf[2] << 8 | buf[3];

                //마지막은 테이블 레퍼, 테이블 렝스라서 뺌.
                tRef = (sbyte)buf[countLen - 1];

                tableLength = buf[countLen];

                countLen -= 4;



                countLen /= dataLen;
            }
            else
            {
                isTemp = true;
                dataLen = 1;

                // Here each entry is one byte and only the low length byte is used. With buf[3] =
                // 101 that gives 98 entries, the ref read from buf[100] and the length from
                // buf[101], where button_FileSave_Click writes them.
                countLen = (buf[3] + 1 - 4) / dataLen;

                tRef = (sbyte)buf[countLen + 2];

                tableLength = buf[countLen + 3];
            }

            main.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_TableRef, tRef.ToString("N2") });
            main.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_TableLength, tableLength.ToString("N2") });
            for (i = 0; i < countLen; i++)
            {
                if (!isTemp)
                {
                    // Entries are big-endian signed thousandths, so 0x04 0xD2 gives 1.234.
                    // Anything above 4 or below 0 is shown as 0; for example 0x13 0x88, which is
                    // 5.000.
                    tableGetValue = (short)(buf[6 + i * 2] << 8 | buf[7 + i * 2]);
                    convTableGetValue = Convert.ToDouble(tableGetValue) / 1000;
                    

                    if (convTableGetValue > 4 || convTableGetValue < 0)
                        convTableGetValue = 0;
                }
                else
                {
                    // isTemp is true for ATT tables as well, and the name then picks the scale.
                    // TEMP bytes are quarters and ATT bytes are halves, so 0xFB reads -1.25 for
                    // TEMP and -2.5 for ATT.
                    if (str.Contains("TEMP"))
                    {
                        convTableGetValue2 = (sbyte)buf[6 + i];
                        convTableGetValue = Convert.ToDouble(convTableGetValue2) / 4;                        
                    }
                    else
                    {
                        convTableGetValue2 = (sbyte)buf[6 + i];
                        convTableGetValue = Convert.ToDouble(convTableGetValue2) / 2;
                    }

                }
                

                // Decoded entries outnumber the grid rows: 80 against 33 or 46 for DET, and 98
                // against 14 or 64 for the others. Writes past the last row throw here and are
                // dropped. "N3" stores three decimals, such as "1.234".
                try
                {
                    dataGridView_TableSetting[1, i].Value = convTableGetValue.ToString("N3");
                }
                catch
                {

                }


            }
            TableChart_Create();
        }

        /// <summary>
        /// Sends the table-get request for the selected table, and TableDataStatusSet decodes the
        /// reply. The frame is the header, ATT_TableGet, length 5, 0x07, the address, and the CRC
        /// in bytes 6–7.
        /// </summary>
        private void button_FileLoad_Click(object sender, EventArgs e)
        {
            byte[] read = new byte[TableGetMaxLength];
            string temp;        
            byte addr;
            UInt16 crc;

            // 0xbe 0x71 0x00 0x05 0x07 tableLocation crc1 crc2

            try
            {
                // When the combo handler calls this, sender is the combo and its new text is used.
                // A Button sender fails the cast and a null sender fails at s.Text; both fall back
                // to comboBox_TableName.
                ComboBox s = (ComboBox)sender;
                temp = s.Text;
            }
            catch
            {
                temp = comboBox_TableName.Text;
            }


            addr = 0x00;
            switch (temp)
            {
                case "ATT_DL1":
                    {
                        addr = 0x40;

                        break;
                    }

                case "ATT_DL2":
                    {
                        addr = 0x41;

                        break;
                    }

                case "ATT_DL3":
                    {
                        addr = 0x42;

                        break;
                    }

                case "ATT_DL4":
                    {
                        addr = 0x43;

                        break;
                    }
                case "ATT_UL1":
                    {
                        addr = 0x50;

                        break;
                    }
                case "ATT_UL2":
                    {
                        addr = 0x51;

                        break;
                    }
                case "ATT_UL3":
                    {
                        addr = 0x52;

                        break;
                    }
                case "ATT_UL4":
                    {
                        addr = 0x53;

                        break;
                    }
                case "DET_DL1":
                    {
                        addr = 0x00;

                        break;
                    }

                case "DET_DL2":
                    {
                        addr = 0x01;

                        break;
                    }

                case "DET_DL3":
                    {
                        addr = 0x02;

                        break;
                    }

                case "DET_DL4":
                    {
                        addr = 0x03;

                        break;
                    }
                case "DET_UL1":
                    {
                        addr = 0x10;

                        break;
                    }
                case "DET_UL2":
                    {
                        addr = 0x11;

                        break;
                    }
                case "DET_UL3":
                    {
                        addr = 0x12;

                        break;
                    }
                case "DET_UL4":
                    {
                        addr = 0x13;

                        break;
                    }
                case "TEMP_DL1":
                    {
                        addr = 0x20;

                        break;
                    }

                case "TEMP_DL2":
                    {
                        addr = 0x21;

                        break;
                    }

                case "TEMP_DL3":
                    {
                        addr = 0x22;

                        break;
                    }

                case "TEMP_DL4":
                    {
                        addr = 0x23;

                        break;
                    }
                case "TEMP_UL1":
                    {
                        addr = 0x30;

                        break;
                    }
                case "TEMP_UL2":
                    {
                        addr = 0x31;

                        break;
                    }
                case "TEMP_UL3":
                    {
                        addr = 0x32;

                        break;
                    }
                case "TEMP_UL4":
                    {
                        addr = 0x33;

                        break;
                    }
                // An unknown name requests address 0x00, the same address as DET_DL1.
                default:
                    MessageBox.Show("존재하지 않는 ComboBox 입니다.\r\n 확인해주세요.");
                    break;
            }


            read[0] = TORDERO_HEADER;
            read[1] = (byte)Tordero_BootProtocol.DATATYPE.ATT_TableGet;
            read[2] = 0;
            read[3] = 5;
            read[4] = 0x07;
            read[5] = addr;
            // The CRC count is the length field, 5, and the frame goes out as all nine bytes of
            // read.
            crc = ((TaltaRix)Owner).crc.CRC16_Generate(read, read[3]);
            read[6] = Convert.ToByte((crc & 0xFF00) >> 8);
            read[7] = Convert.ToByte(crc & 0x00FF);


            ((TaltaRix)Owner).serial.Serial_DataSend(read, read.Length);
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;
        }

        /// <summary>
        /// Returns one row index per selected row, or an empty list when nothing is selected. With
        /// full-row selection on this two-column grid, each selected row contributes two cells, and
        /// stepping by 2 keeps one of them. This relies on a row's two cells lying next to each
        /// other in SelectedCells.
        /// </summary>
        private List<int> DataGridViewIndexOutput()
        {
            List<int> read = new List<int>();

            int count = dataGridView_TableSetting.SelectedCells.Count;

            if (count > 0)
            {
                for (int i = 0; i < count; i+=2)
                {
                    read.Add(dataGridView_TableSetting.SelectedCells[i].RowIndex);
                }
            }

            return read;
        }

        /// <summary>
        /// Writes the Multi Set value as text, such as "2.5", into column 1 of each selected row.
        /// </summary>
        private void button_MultiSet_Click(object sender, EventArgs e)
        {
            List<int> read = DataGridViewIndexOutput();

            for (int i = 0; i < read.Count; i++)
            {
                dataGridView_TableSetting[1, read[i]].Value = numericUpDown_MultiSet.Value.ToString();
            }


        }

        private void button_MultiOffset_Click(object sender, EventArgs e)
        {

            List<int> read = DataGridViewIndexOutput();

            double reading = 0;
            double sum = 0;

            for (int i = 0; i < read.Count; i++)
            {
                reading = Convert.ToDouble(dataGridView_TableSetting[1, read[i]].Value);
                sum = Convert.ToDouble(numericUpDown_MultiOffset.Value);

                dataGridView_TableSetting[1, read[i]].Value = Convert.ToString(reading + sum);
            }
        }

        private void button_TableDL_Click(object sender, EventArgs e)
        {
            // Sends the DL box for whichever ATT path radioButton_ATT_CheckedChanged last put in
            // the label; the label starts as ATT_DL1.
            ATT_Apply(label_Table_ATTDL.Text, numericUpDown_TableDL.Value);
        }

        private void button_TableUL_Click(object sender, EventArgs e)
        {
            ATT_Apply(label_Table_ATTUL.Text, numericUpDown_TableUL.Value);
        }

        /// <summary>
        /// Sends value × 10 for the path the label names: ATT_DL1–4 as Tordero_ATT_DL1–4
        /// (0x9f–0xa2), ATT_UL1–4 as Tordero_ATT_UL1–4 (0xa3–0xa6).
        /// </summary>
        private void ATT_Apply(string path, decimal value)
        {
            Byte[] sendbuf = new byte[9];
            // The value is sent in tenths, high byte first: 12.5 becomes 125, bytes 0x00 0x7D.
            short read = (Convert.ToInt16(value * 10));

            // The command is looked up by name: label text ATT_DL2 gives Tordero_ATT_DL2. Text
            // that is not an enum member name makes Enum.Parse throw.
            sendbuf[1] = Convert.ToByte(Enum.Parse(typeof(Tordero_BootProtocol.DATATYPE), "Tordero_" + path));
            sendbuf[5] = Convert.ToByte((read & 0xff00) >> 8);
            sendbuf[6] = Convert.ToByte(read & 0x00ff);
            User_Frame_Send(sendbuf);
        }

        /// <summary>
        /// Writes the grid to an Excel workbook in the program folder, named after the table.
        /// Headers go in row 1 in bold, then one row per grid row from row 2. saveFileDialog1 is
        /// never shown; only its FileName serves as the path. The Excel application is not quit
        /// here, and button_ExcelSave_Click follows the save with button_ExcelKill_Click.
        /// </summary>
        public void GridViewExcel(DataGridView grid)
        {
            //--- excel 관련 복사
            Microsoft.Office.Interop.Excel.Application excel;

            Microsoft.Office.Interop.Excel._Workbook workbook;

            Microsoft.Office.Interop.Excel._Worksheet worksheet;


            object misValue = Type.Missing;

            //--- 추가 excel 관련 복사
            saveFileDialog1.FileName = Application.StartupPath + "\\" + comboBox_TableName.Text;
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.Filter = "Excel files (*.xls)|*.xls";
            saveFileDialog1.InitialDirectory = @"{Desktop}";

            //--- 소스부분
            try
            {
                excel /* Excel 활성화          */ = new Microsoft.Office.Interop.Excel.Application();
                excel.Visible = false;

                workbook = excel.Workbooks.Add(Type.Missing);

                worksheet = workbook.ActiveSheet;

                #region Excel 을 이용하여서 Value 를 넣어 주는 부분

                int iCols = 0;

                string[] strCols = new string[grid.ColumnCount];

                for (int i = 0; i < grid.Columns.Count; i++)
                {



                    worksheet.Cells[1, i + 1] = grid.Columns[i].HeaderText;

                    // Column letters count up from 'A', so the two grid columns map to A and B.
                    // This scheme only reaches 26 columns.
                    iCols = i + 65;

                    strCols[i] = Convert.ToString((char)(iCols));
                }



                worksheet.get_Range(("A1"), strCols[(strCols.Length - 1)] + "1").Font.Bold = true;
                worksheet.get_Range(("A1"), strCols[(strCols.Length - 1)] + "1").VerticalAlignment =
                    Microsoft.Office.Interop.Excel.XlVAlign.xlVAlignCenter;





                // All data goes in with one Value2 assignment of a 2-D array; for example, 64 ATT
                // rows fill A2:B65.
                object[,] objData = new object[grid.RowCount, grid.ColumnCount]; // object 배열 생성


                for (int i = 0; i < grid.RowCount; i++)
                {
                    for (int j = 0; j < grid.ColumnCount; j++)
                    {
                        // Cells whose ValueType is String get a leading apostrophe, which Excel
                        // treats as a text marker rather than content. A null value in such a cell
                        // throws at ToString, and the method ends in ExcelErrorShow.
                        String value = grid.Rows[i].Cells[j].ValueType.Name;
                        if (value == "String")
                            objData[i, j] = "'" + grid.Rows[i].Cells[j].Value.ToString();
                        else
                            objData[i, j] = grid.Rows[i].Cells[j].Value;

                    }
                }





                worksheet.get_Range(strCols[0] + "2", strCols[(strCols.Length - 1)] + (grid.RowCount + 1)).Value2
                                                                            = objData;



                #endregion


                excel.Visible = false;

                excel.UserControl = false;

                // 경로 및 파일 이름을 설정하여서 저장 합니다.
                workbook.SaveAs(saveFileDialog1.FileName,
                    Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal,
                    misValue, misValue, misValue, misValue,
                    Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlNoChange,
                    misValue, misValue, misValue, misValue, misValue);

                // 저장된 excel 파일 닫기
                workbook.Close(false /*변경사항이 있을 시 저장 할건지  선택메시지가 나타나지 않게 하는 명령어*/
                               , misValue, misValue);




                AutoClosingMessageBox.Show("Save Success", "알림", 100);
            }
            catch (Exception e)
            {
                ExcelErrorShow(e);
            }
        }

        private void ExcelErrorShow(Exception e)
        {
            // Joins the message and e.Source. Source holds the name of the component that raised
            // the exception, so the text after "Line:" is that name.
            String errorMsg;
            errorMsg = "Error: ";
            errorMsg = errorMsg + e.Message;
            errorMsg = errorMsg + " Line: ";
            errorMsg = errorMsg + e.Source;

            MessageBox.Show(errorMsg, "Error");
        }

        /// <summary>
        /// The reverse of GridViewExcel: column B from row 2 down goes back into column 1 of the
        /// grid, one cell for each row the grid has. The workbook is closed without saving.
        /// </summary>
        public void ReadExcelData(string filePath)
        {
            Microsoft.Office.Interop.Excel.Application excel;

            Microsoft.Office.Interop.Excel._Workbook workbook;

            Microsoft.Office.Interop.Excel._Worksheet worksheet;

            object misValue = Type.Missing;

            try
            {
                excel = new Microsoft.Office.Interop.Excel.Application();
                excel.Visible = false;

                workbook = excel.Workbooks.Open(filePath);

                worksheet = workbook.ActiveSheet;

                // Value2 of a multi-cell range is a 1-based array, hence objData[i + 1, 1]; for 64
                // rows the range is B2:B65. A one-row grid reads a single cell, whose Value2 is
                // not an array, so the cast fails into ExcelErrorShow. Blank cells come back as
                // null and are written into the grid as null.
                object[,] objData = (object[,])worksheet.get_Range("B2", "B" + (dataGridView_TableSetting.RowCount + 1)).Value2;

                for (int i = 0; i < dataGridView_TableSetting.RowCount; i++)
                {
                    dataGridView_TableSetting[1, i].Value = objData[i + 1, 1];
                }

                workbook.Close(false, misValue, misValue);
            }
            catch (Exception e)
            {
                ExcelErrorShow(e);
            }
        }

        private void button_ExcelSave_Click(object sender, EventArgs e)
        {
            GridViewExcel(dataGridView_TableSetting);
            //프로세스 킬을 하면서 excel 데이터가 저장이 안되는 경우가 있음
            //굳이 프로세스 킬을 할필요가 없이 저장이 끝난 후에 프로세스 킬만 따로 해주면됨 .
            button_ExcelKill_Click(null, null);

        }

        private void ReleaseExcelObject(object obj)
        {
            try
            {
                Marshal.ReleaseComObject(obj);
                obj = null;
            }
            catch (Exception ex)
            {
                obj = null;
                MessageBox.Show("Unable to release the Object " + ex.ToString());
            }
            finally
            {
                GC.Collect();

            }
        }

        /// <summary>
        /// Loads the program folder's "&lt;table name&gt;.xls" into the grid. The grid must already
        /// have the selected table's layout, since its row count sets how many cells are read.
        /// </summary>
        private void button_ExcelLoad_Click(object sender, EventArgs e)
        {
            String path = Application.StartupPath + "\\";

            String fileName = comboBox_TableName.Text + ".xls";

            string filePath = path + fileName;

            ReadExcelData(filePath);
        }

        private void button_ExcelKill_Click(object sender, EventArgs e)
        {
            // Kills every process named EXCEL on the machine, including any Excel window the user
            // has open. A process that cannot be killed is skipped without a message.
            Process[] workers = Process.GetProcessesByName("EXCEL"); //kill excel process

            foreach (Process worker in workers)
            {
                if (!string.IsNullOrEmpty(worker.ProcessName))
                {
                    try
                    {
                        worker.Kill();
                    }
                    catch
                    {

                    }
                }
            }
        }

        private void ExcelTableAllSave()
        {
            for (int i = 0; i < comboBox_TableName.Items.Count; i++)
            {
                // This runs on a worker thread; each step that touches a control runs on the UI
                // thread through Invoke. Setting SelectedIndex fires SelectedIndexChanged, which
                // rebuilds the grid and requests that table from the device. The one-second wait
                // separates that request from the save.
                this.Invoke(new MethodInvoker(() => comboBox_TableName.SelectedIndex = i));

                Thread.Sleep(1000);

                // Invoke waits for the delegate to finish, so the lambda still sees the current i.
                // Each table is therefore saved before the next one is selected.
                this.Invoke(new MethodInvoker(() => button_ExcelSave_Click(null, null)));
            }

            rTh[0].Abort();
            Console.WriteLine("Thread 종료~");
        }

        private void button_AllExcelSave_Click(object sender, EventArgs e)
        {
            // The batch runs on its own thread so its Sleep calls do not block the UI. The thread
            // is kept in rTh[0] so ExcelTableAllSave can end itself through it.
            rTh[0] = new Thread(new ThreadStart(ExcelTableAllSave));


            rTh[0].Start();
        }

        private void button_AllExcelLoad_Click(object sender, EventArgs e)
        {
            // Same pattern as the batch save: the thread is kept in rTh[1] so ExcelTableAllLoad
            // can end itself.
            rTh[1] = new Thread(new ThreadStart(ExcelTableAllLoad));


            rTh[1].Start();
        }

        /// <summary>
        /// Each of the 24 tables, in list order, is selected, which rebuilds the grid and requests
        /// the device copy. After a 1 s wait its Excel file is loaded, after another 1 s File Save
        /// writes the grid to the device, and a 2 s wait follows, about 4 s per table. A reply
        /// decoded during the first wait is replaced by the file values, since the load comes after
        /// it.
        /// </summary>
        private void ExcelTableAllLoad()
        {
            for (int i = 0; i < comboBox_TableName.Items.Count; i++)
            {
                this.Invoke(new MethodInvoker(() => comboBox_TableName.SelectedIndex = i));

                Thread.Sleep(1000);

                this.Invoke(new MethodInvoker(() => button_ExcelLoad_Click(null, null)));

                Thread.Sleep(1000);

                this.Invoke(new MethodInvoker(() => button_FileSave_Click(null, null)));

                Thread.Sleep(2000);
            }

            rTh[1].Abort();
            Console.WriteLine("Thread 종료~");
        }

        /// <summary>
        /// Sets Table Length to the row count and Table Ref to the first integer in row 0's label.
        /// ATT gives 64 and 0 from "0.0 dBm", DET DL 33 and 7, DET UL 46 and -15, and TEMP 14 and
        /// -10. Nothing is sent; File Save picks these values up.
        /// </summary>
        private void button_TableAttribute_Default_Click(object sender, EventArgs e)
        {
            string str = dataGridView_TableSetting.Rows[0].Cells[0].Value.ToString();

            Match match = Regex.Match(str, @"-?\d+");



            numericUpDown_TableLength.Value = dataGridView_TableSetting.Rows.Count;
            numericUpDown_TableRef.Value = Convert.ToDecimal(match.Value);
        }

        /// <summary>
        /// Shifts every offset two rows down. Rows 0 and 1 become 0 and the last two values drop
        /// off, so [a, b, c, d] becomes [0, 0, a, b]. The copy in disk comes first because writing
        /// in place from the top would overwrite values before they are moved.
        /// </summary>
        private void button_Down_Click(object sender, EventArgs e)
        {
            var disk = new object[dataGridView_TableSetting.RowCount];
            for (int i = 0; i < dataGridView_TableSetting.RowCount; i++)
            {
                disk[i] = dataGridView_TableSetting[1, i].Value;
            }

            dataGridView_TableSetting[1, 0].Value = 0;
            dataGridView_TableSetting[1, 1].Value = 0;

            for (int i = 0; i < dataGridView_TableSetting.RowCount - 2; i++)
            {
                dataGridView_TableSetting[1, i + 2].Value = disk[i];
            }
        }

        /// <summary>
        /// Builds the ATT rows to match the designer's initial text, ATT_DL1. No table request is
        /// sent until a table is picked or File Load is pressed.
        /// </summary>
        private void Hidden_Load(object sender, EventArgs e)
        {
            ATT_TableLayoutSetting();
        }

        /// <summary>
        /// Enter sends the box's value as a 9-byte setting frame through User_Frame_Send, and
        /// Escape calls the owner's Activi_Change__Setting. Any key press resets the owner's
        /// ReqTimer_Cnt first.
        /// </summary>
        private void numericUpDown_User_KeyDown(object sender, KeyEventArgs e)
        {
            NumericUpDown value = (NumericUpDown)sender;
            byte high = 0, lower = 0;

            ((TaltaRix)Owner).ReqTimer_Cnt = 0;


            if (e.KeyCode == Keys.Return)
            {
                Byte[] sendbuf = new byte[9];


                // Temperature settings, table offsets and any name containing Default send the
                // whole number as one byte in byte 5, so -3 goes as 0xFD and byte 6 stays 0. Every
                // other value goes in tenths as a 16-bit value, high byte first. -1.5 becomes -15,
                // bytes 0xFF 0xF1, and -42 becomes -420, bytes 0xFE 0x5C.
                if (value.Name == "numericUpDown_Temp_Threshold" ||
                    value.Name == "numericUpDown_Temp_Threshold_Default" ||
                    value.Name == "numericUpDown_Temperature_Offset" ||
                    value.Name.Contains("TableOffset")
                    || value.Name.Contains("Default"))
                {
                    short read = (Convert.ToInt16(value.Value));


                    lower = Convert.ToByte(read & 0x00ff);
                    sendbuf[5] = lower;
                }
                else
                {
                    short read = (Convert.ToInt16(value.Value * 10));

                    high = Convert.ToByte((read & 0xff00) >> 8);
                    lower = Convert.ToByte(read & 0x00ff);
                    sendbuf[5] = high;
                    sendbuf[6] = lower;

                }



                // A name with no case leaves byte 1 at 0, and the frame is still sent.
                // numericUpDown_DLI_Level_High_Threshold_default and
                // numericUpDown_DLI_Level_High_Low_Threshold_default both map to
                // Tordero_DLI_Level_High_Low_Threshold_default.
                switch (value.Name)
                {
                    case "numericUpDown_Temp_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_Temp_High_Threshold;
                        break;

                    case "numericUpDown_Temp_Threshold_Default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_Temp_High_Threshold_Default;
                        break;

                    case "numericUpDown_Temperature_Offset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_Temperature_Offset;
                        break;

                    //상한 DL UL
                    case "numericUpDown_DL1_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DL1_USER;
                        break;
                    case "numericUpDown_DL2_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DL2_USER;
                        break;
                    case "numericUpDown_DL3_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DL3_USER;
                        break;
                    case "numericUpDown_DL4_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DL4_USER;
                        break;
                    case "numericUpDown_UL1_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL1_USER;
                        break;
                    case "numericUpDown_UL2_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL2_USER;
                        break;
                    case "numericUpDown_UL3_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL3_USER;
                        break;
                    case "numericUpDown_UL4_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL4_USER;
                        break;
                    case "numericUpDown_TEMP_User":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_TEMP_USER;
                        break;

                    //DL Leven Hight Threshold
                    case "numericUpDown_DLI_Level_High_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Level_High_Threshold;
                        break;

                    case "numericUpDown_DLI_Level_Low_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Level_Low_Threshold;
                        break;

                    case "numericUpDown_DLI_Level_High_Low_Threshold_default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Level_High_Low_Threshold_default;
                        break;

                    //DLI AGC Threshold

                    case "numericUpDown_DLI_AGC_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_AGC_Threshold;
                        break;

                    case "numericUpDown_DLI_AGC_Threshold_Default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_AGC_Threshold_Default;
                        break;

                    //SD Threshold

                    case "numericUpDown_DLI_Shutdown_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Shutdown_Threshold;
                        break;

                    case "numericUpDown_DLI_Shutdown_Threshold_Default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Shutdown_Threshold_Default;
                        break;

                    //ULO Level Hight Threshold
                    case "numericUpDown_ULO_Level_High_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ULO_Level_High_Threshold;
                        break;

                    case "numericUpDown_DLI_Level_High_Threshold_default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DLI_Level_High_Low_Threshold_default;
                        break;



                    //ULO AGC Threshold
                    case "numericUpDown_ULO_ALC_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ULO_ALC_Threshold;
                        break;

                    case "numericUpDown_ULO_ALC_Threshold_Default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ULO_ALC_Threshold_Default;
                        break;

                    //ULO SD Threshold
                    case "numericUpDown_ULO_Shutdown_Threshold":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ULO_Shutdown_Threshold;
                        break;

                    case "numericUpDown_ULO_Shutdown_Threshold_Default":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ULO_Shutdown_Threshold_Default;
                        break;

                    case "numericUpDown_MASK":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_Alarm_Mask;
                        break;
                    case "numericUpDown_ALC1":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ATT_ALC1;
                        break;
                    case "numericUpDown_ALC2":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ATT_ALC2;
                        break;
                    case "numericUpDown_ALC3":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ATT_ALC3;
                        break;
                    case "numericUpDown_ALC4":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_ATT_ALC4;
                        break;
                    case "numericUpDown_DL_TableOffset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_DL_Det_ALL_Offset;
                        break;
                    case "numericUpDown_UL1_TableOffset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL_Det_Path1_Offset;
                        break;
                    case "numericUpDown_UL2_TableOffset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL_Det_Path2_Offset;
                        break;
                    case "numericUpDown_UL3_TableOffset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL_Det_Path3_Offset;
                        break;
                    case "numericUpDown_UL4_TableOffset":
                        sendbuf[1] = (byte)Tordero_BootProtocol.DATATYPE.Tordero_UL_Det_Path4_Offset;
                        break;
                }

                User_Frame_Send(sendbuf);
            }

            else if (e.KeyCode == Keys.Escape)
            {
                ((TaltaRix)Owner).Activi_Change__Setting(null, null);
            }
        }

        /// <summary>
        /// Completes and sends a 9-byte setting frame whose command (byte 1) and value (bytes
        /// 5–6) are set: header, length 6, 0x07, then the CRC over 6 bytes in bytes 7–8.
        /// </summary>
        private void User_Frame_Send(Byte[] sendbuf)
        {
            sendbuf[0] = TORDERO_HEADER;

            sendbuf[2] = 0;
            sendbuf[3] = 6;
            sendbuf[4] = 0x07;

            // Uses a fresh Crc16 instead of the owner's crc, so this path needs only serial and
            // ReqTimer_Cnt from Owner.
            Crc16 crc_get = new Crc16();
            UInt16 crcget = (crc_get.CRC16_Generate(sendbuf, 6));
            sendbuf[7] = Convert.ToByte((crcget & 0xFF00) >> 8);
            sendbuf[8] = Convert.ToByte((crcget & 0x00FF));

            ((TaltaRix)Owner).serial.Serial_DataSend(sendbuf, sendbuf.Length);
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;
        }

        /// <summary>
        /// Copies the DET readout that main shows for the selected DET table into Current Output;
        /// other tables leave the box unchanged. For example, with DET_UL2 selected,
        /// main.textBox_DET_UL2's text is parsed and clamped to the box's 0 to 5 range, so 7.2 ends
        /// as 5.
        /// </summary>
        public void TableCurrentOutputSetting()
        {

            // CheckForIllegalCrossThreadCalls is static, so this turns off the cross-thread check
            // for every control in the process from here on. That is what lets the combo and
            // main's text boxes be read directly below.
            Control.CheckForIllegalCrossThreadCalls = false;

            switch (comboBox_TableName.Text)
            {
                case "DET_DL1":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_DL1.Text });
                    break;

                case "DET_DL2":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_DL2.Text });
                    break;

                case "DET_DL3":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_DL3.Text });
                    break;

                case "DET_DL4":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_DL4.Text });
                    break;
                case "DET_UL1":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_UL1.Text });
                    break;

                case "DET_UL2":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_UL2.Text });
                    break;

                case "DET_UL3":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_UL3.Text });
                    break;

                case "DET_UL4":
                    this.Invoke(new StringSend(Numeric_Text_Set), new object[] { numericUpDown_CurrentOutput, main.textBox_DET_UL4.Text });
                    break;
            }
        }

        private void radioButton_ATT_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on the radio losing its check as well as on the one gaining it.
            // The early return makes the labels change once per switch, and ATT_Apply sends
            // whatever those labels name.
            RadioButton s = (RadioButton)sender;
            if (!s.Checked)
                return;
            switch (s.Text)
            {
                case "ATT1":
                    label_Table_ATTDL.Text = "ATT_DL1";
                    label_Table_ATTUL.Text = "ATT_UL1";

                    break;
                case "ATT2":
                    label_Table_ATTDL.Text = "ATT_DL2";
                    label_Table_ATTUL.Text = "ATT_UL2";

                    break;
                case "ATT3":
                    label_Table_ATTDL.Text = "ATT_DL3";
                    label_Table_ATTUL.Text = "ATT_UL3";
                    break;
                case "ATT4":
                    label_Table_ATTDL.Text = "ATT_DL4";
                    label_Table_ATTUL.Text = "ATT_UL4";
                    break;
            }
        }

        private void button_ManufactureSet_Click(object sender, EventArgs e)
        {
            byte[] sendbuf = new byte[10];
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;

            Tordero_BootProtocol.DATATYPE Sendtype;
            Sendtype = Tordero_BootProtocol.DATATYPE.Tordero_ManufactureDateSet;


            // The date sent is the PC clock's date as yyMMdd, not textBox_ManufactureDate. The
            // first three bytes of DataToConvertHex's result fill bytes 5–7, and the CRC goes to
            // bytes 8–9.
            string str = (DateTime.Now.ToString("yyMMdd"));

            sendbuf[5] = (((TaltaRix)Owner).DataToConvertHex(str)[0]);
            sendbuf[6] = (((TaltaRix)Owner).DataToConvertHex(str)[1]);
            sendbuf[7] = (((TaltaRix)Owner).DataToConvertHex(str)[2]);



            sendbuf[0] = TORDERO_HEADER;
            sendbuf[1] = Convert.ToByte(Sendtype);
            sendbuf[2] = 0;
            sendbuf[3] = 7; // lendth
            // Byte 4 is 0x05 in the identity and save frames, and 0x07 in the setting and
            // table-get frames. The length field, 7, also serves as the CRC count.
            sendbuf[4] = 0x05;
            UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(sendbuf, sendbuf[3]));
            sendbuf[8] = Convert.ToByte((crcget & 0xFF00) >> 8);
            sendbuf[9] = Convert.ToByte((crcget & 0x00FF));

            ((TaltaRix)Owner).serial.Serial_DataSend(sendbuf, sendbuf.Length);

        }

        private void button_SerialNumberSet_Click(object sender, EventArgs e)
        {
            byte[] sendbuf = new byte[27];
            int i = 0;
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;

            Tordero_BootProtocol.DATATYPE Sendtype;


            Sendtype = Tordero_BootProtocol.DATATYPE.Tordero_SerialNumberSet;

            char[] ch = textBox_SerialNumber.Text.ToCharArray();
            
            // Each character is sent as one byte, the low 8 bits of its UTF-16 code, followed by a
            // space (32). The length field is 24 and the CRC is at 25–26 whatever the text length,
            // so the 27-byte buffer holds at most 19 characters and the space.
            for (i = 0; i < ch.Length; i++)
                sendbuf[5 + i] = (byte)(ch[i]);

            // For "AB12", bytes 5–8 hold 'A', 'B', '1' and '2', byte 9 holds the space, and bytes
            // 10–24 stay 0.
            sendbuf[5 + i++] = 32;
            sendbuf[0] = TORDERO_HEADER;
            sendbuf[1] = Convert.ToByte(Sendtype);
            sendbuf[2] = 0;
            sendbuf[3] = 24; // lendth
            sendbuf[4] = 0x05;
            UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(sendbuf, sendbuf[3]));
            sendbuf[25] = Convert.ToByte((crcget & 0xFF00) >> 8);
            sendbuf[26] = Convert.ToByte((crcget & 0x00FF));

            ((TaltaRix)Owner).serial.Serial_DataSend(sendbuf, sendbuf.Length);

        }

        private void button_PCBVersionSet_Click(object sender, EventArgs e)
        {
            byte[] sendbuf = new byte[9];
            int i = 0;
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;

            Tordero_BootProtocol.DATATYPE Sendtype;

            Sendtype = Tordero_BootProtocol.DATATYPE.Tordero_PCBVersionSet;


            // For example, "1.2" puts 1 and 2 in bytes 5–6 and the CRC in 7–8; "1" leaves byte 6
            // 0. Each part must parse as 0–255, and more than two parts do not fit before the CRC.
            string[] str = textBox_PcbVersion.Text.Split('.');
            
            for (i = 0; i < str.Length; i++)
                sendbuf[5 + i] = (Convert.ToByte(str[i]));


            sendbuf[0] = TORDERO_HEADER;
            sendbuf[1] = Convert.ToByte(Sendtype);
            sendbuf[2] = 0;
            sendbuf[3] = 6; // lendth
            sendbuf[4] = 0x05;
            // As in the other identity frames, the length field, here 6, is the CRC count.
            UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(sendbuf, sendbuf[3]));
            sendbuf[7] = Convert.ToByte((crcget & 0xFF00) >> 8);
            sendbuf[8] = Convert.ToByte((crcget & 0x00FF));

            ((TaltaRix)Owner).serial.Serial_DataSend(sendbuf, sendbuf.Length);

        }

        /// <summary>
        /// Sends the Tordero_StatusSave command with no payload: header, command, length 4, 0x05
        /// and the CRC in bytes 5–6, seven bytes in all. Nothing in the grid or the boxes is read.
        /// </summary>
        private void button_ZeroWrite_Click(object sender, EventArgs e)
        {
            byte[] sendbuf = new byte[7];
            int i = 0;
            ((TaltaRix)Owner).ReqTimer_Cnt = 0;

            Tordero_BootProtocol.DATATYPE Sendtype;

            Sendtype = Tordero_BootProtocol.DATATYPE.Tordero_StatusSave;



            sendbuf[0] = TORDERO_HEADER;
            sendbuf[1] = Convert.ToByte(Sendtype);
            sendbuf[2] = 0;
            sendbuf[3] = 4; // lendth
            sendbuf[4] = 0x05;
            UInt16 crcget = (((TaltaRix)Owner).crc.CRC16_Generate(sendbuf, sendbuf[3]));
            sendbuf[5 + i++] = Convert.ToByte((crcget & 0xFF00) >> 8);
            sendbuf[5 + i++] = Convert.ToByte((crcget & 0x00FF));

            ((TaltaRix)Owner).serial.Serial_DataSend(sendbuf, sendbuf.Length);
        }
    }
}
