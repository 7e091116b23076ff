/*
 * UI tests for the settings windows, sharing one fixture that opens the Hidden window, finds forms
 * and controls by name, and runs each action and read through its On wrapper. One test checks row
 * counts per table and that Escape hides the window, one checks that Debug and Hidden reopen after
 * closing, and one round-trips edited grid cells through the Excel save and load buttons.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TaltaRix.Tests
{
    /// <summary>
    /// xUnit never runs tests in the same named collection in parallel, so these tests can share
    /// one set of forms.
    /// </summary>
    [Collection("ui")]
    public class WindowTests
    {
        private readonly Fixture ui;

        public WindowTests(Fixture ui)
        {
            this.ui = ui;
        }

        [Fact]
        public void HiddenWindowOpensAndEachTableHasItsRows()
        {
            ui.ShowHidden();
            Form hidden = ui.Form("Hidden");
            ComboBox table = ui.Find<ComboBox>("comboBox_TableName");
            DataGridView grid = ui.Find<DataGridView>("dataGridView_TableSetting");

            // Each pair is a table name and its expected row count; selecting ATT_DL2 must fill
            // the grid with 64 rows.
            foreach (var pair in new[] { Tuple.Create("ATT_DL2", 64), Tuple.Create("DET_DL1", 33), Tuple.Create("DET_UL1", 46), Tuple.Create("TEMP_DL1", 14) })
            {
                ui.On(() => table.SelectedItem = pair.Item1);
                Assert.Equal(pair.Item2, ui.On(() => grid.RowCount));
            }

            // Escape sent to a control inside Hidden is expected to hide the whole window.
            ui.Key(ui.Find<NumericUpDown>("numericUpDown_DLI_AGC_Threshold"), Keys.Escape);
            Assert.False(ui.On(() => hidden.Visible));
        }

        [Fact]
        public void DebugAndHiddenReopenAfterTheirCloseBox()
        {
            ui.ShowHidden();
            ui.On(() => ui.Find<Button>("button_Debug").PerformClick());

            foreach (string name in new[] { "Debug", "Hidden" })
            {
                Form form = ui.Form(name);
                ui.On(() => form.Close());
                Assert.False(ui.On(() => form.Visible));
            }

            // Pressing the buttons after Close must bring both forms back by the same names.
            ui.On(() => ui.Find<Button>("button_Debug").PerformClick());
            ui.On(() => ui.Find<Button>("button_Hidden").PerformClick());
            Assert.True(ui.On(() => ui.Form("Debug").Visible && ui.Form("Hidden").Visible));
        }

        [Fact]
        public void TableSavedAsExcelLoadsBack()
        {
            ui.ShowHidden();
            DataGridView grid = ui.Find<DataGridView>("dataGridView_TableSetting");
            ui.On(() => ui.Find<ComboBox>("comboBox_TableName").SelectedItem = "DET_UL3");
            ui.On(() =>
            {
                grid[1, 0].Value = "1.25";
                // Row index 45 needs DET_UL3 to have at least 46 rows.
                grid[1, 45].Value = "0.5";
                ui.Find<Button>("button_ExcelSave").PerformClick();
                // Zeroing the cells before loading proves the asserted values come from the loaded
                // file, not from the earlier edits.
                grid[1, 0].Value = "0";
                grid[1, 45].Value = "0";
                ui.Find<Button>("button_ExcelLoad").PerformClick();
            });

            Assert.Equal("1.25", ui.On(() => grid[1, 0].Value.ToString()));
            Assert.Equal("0.5", ui.On(() => grid[1, 45].Value.ToString()));
        }
    }
}
