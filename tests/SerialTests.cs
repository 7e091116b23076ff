using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace TaltaRix.Tests
{
    /// <summary>The jobs that talk to the unit, through the pty and the unit's stand-in.</summary>
    [Collection("ui")]
    public class SerialTests
    {
        private readonly Fixture ui;

        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with the app port
        /// reopened and Hidden shown, whatever the test before it left behind.
        /// </summary>
        public SerialTests(Fixture ui)
        {
            this.ui = ui;
            ui.Open(Fixture.AppPort);
            ui.ShowHidden();
        }

        private string Sent(int from)
        {
            return ui.UnitOut().Substring(from);
        }

        private static string Hex(params byte[] frame)
        {
            return BitConverter.ToString(frame).Replace('-', ' ');
        }

        [Fact]
        public void StatusPollShowsTheUnitsDetValuesAlsoAsCurrentOutput()
        {
            Fixture.Wait(() => ui.On(() => ui.Main.textBox_DET_DL1.Text) == "1.234");
            Assert.Equal("3.500", ui.On(() => ui.Main.textBox_DET_UL4.Text));

            ui.On(() => ui.Find<ComboBox>("comboBox_TableName").SelectedItem = "DET_UL4");
            Fixture.Wait(() => ui.On(() => ui.Find<NumericUpDown>("numericUpDown_CurrentOutput").Text) == "3.500");
        }

        [Fact]
        public void DebugWindowLogsTrafficAndSendsTypedText()
        {
            int from = ui.UnitOut().Length;
            ui.On(() => ui.Find<Button>("button_Debug").PerformClick());
            RichTextBox log = ui.Find<RichTextBox>("tbReceived");
            ui.On(() => ui.Find<RadioButton>("radioButton_hex").Checked = true);
            ui.On(() => ui.Find<TextBox>("textBox_senddata").Text = "hello");
            ui.On(() => ui.Find<Button>("button_Send").PerformClick());

            Fixture.Wait(() => Sent(from).Contains("68 65 6C 6C 6F"));
            // A status reply is 75 bytes, so its length field is 75 - 4 = 71, which is 0x47.
            Fixture.Wait(() => ui.On(() => log.Text).Contains("[RX]BE 77 00 47"));
            Assert.Contains("[TX]68 65 6C 6C 6F", ui.On(() => log.Text));
        }

        /// <summary>Writes the table, reads another one, then this one again, as the boxes show them.</summary>
        private DataGridView WriteAndReadBack(string table, string other, decimal tableRef, decimal length, params string[] values)
        {
            ComboBox name = ui.Find<ComboBox>("comboBox_TableName");
            DataGridView grid = ui.Find<DataGridView>("dataGridView_TableSetting");
            NumericUpDown refBox = ui.Find<NumericUpDown>("numericUpDown_TableRef");
            NumericUpDown lengthBox = ui.Find<NumericUpDown>("numericUpDown_TableLength");

            ui.On(() => name.SelectedItem = table);
            ui.On(() =>
            {
                for (int i = 0; i < values.Length; i++)
                    grid[1, i].Value = values[i];
                refBox.Value = tableRef;
                lengthBox.Value = length;
                ui.Find<Button>("button_FileSave").PerformClick();
            });
            ReadBack(table, other, tableRef, length);
            return grid;
        }

        /// <summary>Reads another table, then this one, until the boxes show its ref and length.</summary>
        private void ReadBack(string table, string other, decimal tableRef, decimal length)
        {
            ComboBox name = ui.Find<ComboBox>("comboBox_TableName");
            NumericUpDown refBox = ui.Find<NumericUpDown>("numericUpDown_TableRef");
            NumericUpDown lengthBox = ui.Find<NumericUpDown>("numericUpDown_TableLength");

            ui.On(() => name.SelectedItem = other);
            Fixture.Wait(() => ui.On(() => decimal.Parse(refBox.Text) == 0 && decimal.Parse(lengthBox.Text) == 0));
            ui.On(() => name.SelectedItem = table);
            Fixture.Wait(() => ui.On(() => decimal.Parse(refBox.Text) == tableRef && decimal.Parse(lengthBox.Text) == length));
        }

        [Fact]
        public void FileSaveAndCurrentOutputApplyUseWhatTheBoxesShowAfterARead()
        {
            DataGridView grid = WriteAndReadBack("DET_DL3", "DET_DL4", 9, 33, "0.5");
            // Saves a second time with only what the read-back put into the boxes, so the read
            // after it checks that ref 9 and length 33 survive that save.
            ui.On(() => ui.Find<Button>("button_FileSave").PerformClick());
            ReadBack("DET_DL3", "DET_DL4", 9, 33);

            // DET_DL4 reads 3.000 and DET_DL3 2.000; APPLY right after the box changes.
            NumericUpDown output = ui.Find<NumericUpDown>("numericUpDown_CurrentOutput");
            ui.On(() => ui.Find<ComboBox>("comboBox_TableName").SelectedItem = "DET_DL4");
            // DET_DL4 is 3000 mV and DET_DL3 is 2000 mV, so the output box moves from 3.000 to
            // 2.000. Waiting for both values ensures APPLY uses the changed box and not a stale
            // value.
            Fixture.Wait(() => ui.On(() => output.Text) == "3.000");
            ui.On(() => ui.Find<ComboBox>("comboBox_TableName").SelectedItem = "DET_DL3");
            Fixture.Wait(() => ui.On(() => output.Text == "2.000" && grid[1, 0].Value.ToString() == "0.500"));
            ui.On(() =>
            {
                grid.CurrentCell = grid[1, 4];
                ui.Find<Button>("button_CurrentOutput").PerformClick();
            });
            // APPLY writes the current output, 2, into the selected row.
            Assert.Equal(2m, ui.On(() => grid[1, 4].Value));
        }

        [Fact]
        public void DetTableWrittenIsReadBackWithOutOfRangeEntriesAsZero()
        {
            DataGridView grid = WriteAndReadBack("DET_DL1", "DET_DL2", 7, 33, "1.5", "5", "2.25");
            Chart chart = ui.Find<Chart>("chart_Table");

            // The 5 written to the second row falls outside what the table keeps, so it comes back
            // as 0.000. The rows on either side keep 1.5 and 2.25.
            Assert.Equal(new[] { "1.500", "0.000", "2.250" }, ui.On(() => Enumerable.Range(0, 3).Select(i => grid[1, i].Value.ToString()).ToArray()));
            // The chart has one point for each of the 33 table entries, starting with the first
            // value, 1.5.
            Fixture.Wait(() => ui.On(() => chart.Series[0].Points.Count == 33 && chart.Series[0].Points[0] == 1.5));

            // Every read redraws through the one plot thread that the first read started.
            FieldInfo plot = typeof(Hidden).GetField("chartThread", BindingFlags.NonPublic | BindingFlags.Instance);
            Thread first = (Thread)plot.GetValue(ui.Form("Hidden"));
            Assert.NotNull(first);
            ReadBack("DET_DL1", "DET_DL2", 7, 33);
            // Compares the Thread object by reference: a second read must reuse the field's
            // thread, not start a new one.
            Assert.Same(first, plot.GetValue(ui.Form("Hidden")));
        }

        [Fact]
        public void ExpansionMultiSetAndMultiOffsetChangeTheSelectedRows()
        {
            DataGridView grid = ui.Find<DataGridView>("dataGridView_TableSetting");
            ui.On(() => ui.Find<ComboBox>("comboBox_TableName").SelectedItem = "DET_UL2");
            // Grid values hold a decimal point only once the read of DET_UL2 has filled them in,
            // so editing before that could be overwritten.
            Fixture.Wait(() => ui.On(() => grid[1, 0].Value.ToString().Contains(".")));
            Func<double[]> values = () => ui.On(() => Enumerable.Range(0, grid.RowCount).Select(i => Convert.ToDouble(grid[1, i].Value)).ToArray());
            Action<string, int[]> click = (button, rows) => ui.On(() =>
            {
                grid.ClearSelection();
                foreach (int row in rows)
                    grid.Rows[row].Selected = true;
                ui.Find<Button>(button).PerformClick();
            });

            ui.On(() =>
            {
                grid[1, 1].Value = "0";
                grid[1, 5].Value = "2";
            });
            // Expansion spreads the selected rows evenly between the first and last. With row 1 at
            // 0 and row 5 at 2 the step is (2 - 0) / 4 = 0.5, giving 0.5, 1.0 and 1.5 for rows 2
            // to 4.
            click("button_Expansion", new[] { 1, 2, 3, 4, 5 });
            Assert.Equal(new[] { "0.500", "1.000", "1.500" }, ui.On(() => Enumerable.Range(2, 3).Select(i => grid[1, i].Value.ToString()).ToArray()));

            double[] expected = values();
            // MultiSet must change only the selected rows 7 and 9, so the expected values are the
            // current grid with just those two rows set to 1.5.
            expected[7] = expected[9] = 1.5;
            ui.On(() => ui.Find<NumericUpDown>("numericUpDown_MultiSet").Value = 1.5m);
            click("button_MultiSet", new[] { 7, 9 });
            Assert.Equal(expected, values());

            expected[9] = 2;
            // MultiOffset adds 0.5 to each selected row: row 9 goes from 1.5 to 2, and row 20 goes
            // up by 0.5 from whatever it held.
            expected[20] += 0.5;
            ui.On(() => ui.Find<NumericUpDown>("numericUpDown_MultiOffset").Value = 0.5m);
            click("button_MultiOffset", new[] { 9, 20 });
            Assert.Equal(expected, values());
        }

        [Fact]
        public void AttAndTempTablesReadBackTheirRefAndLength()
        {
            DataGridView grid = WriteAndReadBack("ATT_UL2", "ATT_DL1", 5, 64, "3.5");
            Assert.Equal("3.500", ui.On(() => grid[1, 0].Value.ToString()));

            // A negative ref, -10, must also round-trip through the write and the read.
            grid = WriteAndReadBack("TEMP_DL3", "TEMP_DL1", -10, 14, "1.25");
            Assert.Equal("1.250", ui.On(() => grid[1, 0].Value.ToString()));
        }

        [Fact]
        public void AllExcelSaveWritesEveryTableAndAllExcelLoadSendsEveryFile()
        {
            ComboBox name = ui.Find<ComboBox>("comboBox_TableName");
            DataGridView grid = ui.Find<DataGridView>("dataGridView_TableSetting");
            // One .xls file per table name in the startup folder. Deleting them first means the
            // existence wait can only pass on files written by this save.
            string[] files = ui.On(() => name.Items.Cast<string>().Select(t => Path.Combine(Application.StartupPath, t + ".xls")).ToArray());
            foreach (string file in files)
                File.Delete(file);

            ui.On(() => ui.Find<Button>("button_AllExcelSave").PerformClick());
            Fixture.Wait(() => files.All(File.Exists), 60000);
            Thread.Sleep(1000); // the last save's message box, which disables the windows, closes after 100 ms
            string changed = files.Single(f => Path.GetFileName(f) == "DET_UL1.xls");
            string[] lines = File.ReadAllLines(changed);
            // Replaces the value field of the first data line of DET_UL1.xls with 2.5 and keeps
            // its first field, so the load can be seen to use the file.
            lines[1] = lines[1].Split('\t')[0] + "\t2.5";
            File.WriteAllLines(changed, lines);

            Dictionary<byte, byte[]> before = ui.UnitTables();
            ui.On(() => name.SelectedItem = "DET_UL2");
            ui.On(() => ui.Find<Button>("button_AllExcelLoad").PerformClick());
            // The load walks the table box through all 24 tables, so the last index, 23, marks the
            // final table as chosen.
            Fixture.Wait(() => ui.On(() => name.SelectedIndex) == 23, 150000);
            Thread.Sleep(4000); // the last table is sent 2 s after it is chosen
            Dictionary<byte, byte[]> after = ui.UnitTables();
            Assert.Equal(24, after.Count);
            Assert.DoesNotContain(after, table => before.ContainsKey(table.Key) && before[table.Key] == table.Value);

            ui.On(() => name.SelectedItem = "DET_UL1");
            // DET_UL1 reading 2.500 back from the unit shows the edited file's value was sent.
            Fixture.Wait(() => ui.On(() => grid[1, 0].Value.ToString()) == "2.500");
            Assert.True(ui.On(() => ui.Main.Visible));

            // Two minutes of traffic fill the Debug log, and under Mono each trim of a full log
            // slows the UI thread; the tests after this one start with it empty.
            ui.On(() => ui.Find<Button>("button_Debug").PerformClick());
            ui.On(() => ui.Find<Button>("button_Clear").PerformClick());
        }

        [Fact]
        public void SettingFramesReachTheUnit()
        {
            int from = ui.UnitOut().Length;
            NumericUpDown agc = ui.Find<NumericUpDown>("numericUpDown_DLI_AGC_Threshold");
            ui.On(() => agc.Value = -15);
            ui.Key(agc, Keys.Return);
            ui.On(() =>
            {
                ui.Find<TextBox>("textBox_SerialNumber").Text = "AB";
                ui.Find<TextBox>("textBox_PcbVersion").Text = "1.2";
                ui.Find<Button>("button_SerialNumberSet").PerformClick();
                ui.Find<Button>("button_PCBVersionSet").PerformClick();
                ui.Find<Button>("button_ManufactureSet").PerformClick();
                ui.Find<Button>("button_ZeroWrite").PerformClick();
                ui.Find<RadioButton>("radioButton_ATT3").Checked = true;
                ui.Find<NumericUpDown>("numericUpDown_TableDL").Value = 12.5m;
                ui.Find<Button>("button_TableDL").PerformClick();
            });

            // A frame's CRC covers its first length bytes and sits at length + 1 and length + 2.
            Func<byte[], string> crc = frame =>
            {
                // The CRC covers frame[3] bytes. For the apply frame, length 6, it lands at
                // indexes 7 and 8 of the 9 bytes. For the serial frame, length 0x18 = 24, it lands
                // at 25 and 26 of 8 + 19 = 27 bytes.
                ushort value = new Crc16().CRC16_Generate(frame, frame[3]);
                frame[frame[3] + 1] = (byte)(value >> 8);
                frame[frame[3] + 2] = (byte)value;
                return Hex(frame);
            };
            string apply = crc(new byte[] { 0xBE, 0xA1, 0x00, 0x06, 0x07, 0x00, 0x7D, 0, 0 });
            string serial = crc(new byte[] { 0xBE, 0xB8, 0x00, 0x18, 0x05, 0x41, 0x42, 0x20 }.Concat(new byte[19]).ToArray());
            string date = DateTime.Now.ToString("yyMMdd");
            foreach (string frame in new[] { "BE 89 00 06 07 FF 6A", serial, "BE B7 00 06 05 01 02",
                                             "BE B9 00 07 05 " + date.Substring(0, 2) + " " + date.Substring(2, 2) + " " + date.Substring(4, 2),
                                             "BE 78 00 04 05", apply })
                Fixture.Wait(() => Sent(from).Contains(frame));
        }

        [Fact]
        public void FirmwareUpdateGivesTheUnitTheFileAndCancelSendsNothing()
        {
            string file = Path.GetTempFileName();
            // 30100 bytes is 120 chunks of 250 plus 100 more, so the transfer needs many ACKed
            // frames and ends in a final frame that is shorter than a chunk. Seed 1 keeps the
            // content the same on every run.
            byte[] firmware = new byte[30100];
            new Random(1).NextBytes(firmware);
            File.WriteAllBytes(file, firmware);

            ui.Update(file);
            Fixture.Wait(() => File.ReadAllBytes(ui.ImagePath).Length == firmware.Length, 60000);
            Assert.Equal(firmware, File.ReadAllBytes(ui.ImagePath));
            Fixture.Wait(() => !ui.On(() => ui.Main.OwnedForms.Concat(Application.OpenForms.Cast<Form>()).Any(f => f is Download_bar && f.Visible)));

            RichTextBox log = ui.Find<RichTextBox>("tbReceived");
            // Counts the reset frames (type 0x00) logged so far, so that a cancelled update can be
            // shown to add none.
            int resets = ui.On(() => log.Text.Split('\n').Count(l => l.StartsWith("[TX]BE 00")));
            ui.Update(null);
            Fixture.Wait(() => ui.On(() => !Application.OpenForms.Cast<Form>().Any(f => f.Text == "업데이터 파일 탐색기")));
            // Gives a reset that would follow the cancel time to reach the log before the count is
            // compared.
            System.Threading.Thread.Sleep(500);
            Assert.Equal(resets, ui.On(() => log.Text.Split('\n').Count(l => l.StartsWith("[TX]BE 00"))));
        }
    }
}
