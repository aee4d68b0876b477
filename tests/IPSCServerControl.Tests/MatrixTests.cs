/*
 * Covers the talk group matrices of both timeslots and the talk group dialog. Talk groups added
 * through the dialog become columns, clicked cells tick a repeater row, and Save plus a reload
 * must show the same ticks. Raw talk group list lines are also fed in through SetTextBox to check
 * how group numbers split and how a gap in the line numbers stops saving. InsertNewTG is driven
 * alone on a hand-built list.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IPSCServerControl.Tests
{
    public class MatrixTests : FormTest
    {
        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        public void New_talk_groups_and_ticked_cells_are_saved_and_shown_again(int ts)
        {
            Login();
            Tab("tabPageMasterRepeater");
            // The two repeaters give the matrix its rows 0 and 1.
            NewRepeater("M", "DB0AAA", 262301);
            NewRepeater("M", "DB0BBB", 262302);
            Tab("tabPageMatrixTS" + ts);
            BindingSource matrix = List("bindingSourceMatrixTS" + ts);
            DataGridView grid = F<DataGridView>("dataGridViewTS" + ts);
            Pump(() => matrix.Count == 2);
            Wait(300);

            foreach (var tg in new[] { Tuple.Create(262, "DL"), Tuple.Create(232, "OE") })
            {
                Expect(d => { Set(d, "numericTG", tg.Item1); Set(d, "textBoxName", tg.Item2); Press(d, "buttonSave"); });
                Click("buttonNew");
            }
            // Row 0 ticks TG1 (DL) and row 1 ticks TG2 (OE), a diagonal that the reload must show
            // unchanged.
            Call(form, "dataGridViewMatrixTS" + ts + "_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["TG1"].Index, 0));
            Call(form, "dataGridViewMatrixTS" + ts + "_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["TG2"].Index, 1));
            Click("buttonSave");

            Tab("tabPageSystem");
            Tab("tabPageMatrixTS" + ts);
            // Waits for column TG2 and for OE's 232 in the second row's TG_ID, which appear after
            // the reload.
            Pump(() => grid.Columns.Contains("TG2") && matrix.Count == 2 && ((Matrix)matrix[1]).TG_ID.Contains(232));
            grid.Refresh();
            Assert.Equal(new[] { "DL", "OE" }, new[] { grid.Columns["TG1"].HeaderText, grid.Columns["TG2"].HeaderText });
            Assert.Equal(new object[] { true, false, false, true }, new[] { grid.Rows[0].Cells["TG1"].FormattedValue, grid.Rows[0].Cells["TG2"].FormattedValue,
                                                                         grid.Rows[1].Cells["TG1"].FormattedValue, grid.Rows[1].Cells["TG2"].FormattedValue });

            // a second click takes the talk group out again
            Call(form, "dataGridViewMatrixTS" + ts + "_CellClick", grid, new DataGridViewCellEventArgs(grid.Columns["TG1"].Index, 0));
            grid.Refresh();
            Assert.Equal(false, grid.Rows[0].Cells["TG1"].FormattedValue);
            Assert.Empty(Messages);
        }

        [Fact]
        public void A_talk_group_list_splits_group_numbers_and_a_gap_in_its_sequence_stops_saving()
        {
            Login();
            Tab("tabPageMatrixTS1");
            Wait(300);
            // Each line starts with "TGL1 OK", a timestamp and two spaces; the fields that follow
            // are split by @.
            string head = "TGL1 OK" + DateTime.Now.ToString("yyyyMMddHHmmss") + "  ";
            foreach (string line in new[] { "000@0@@0@0@0", "001@30262@DL-3@0@0@0", "003@232@OE@0@0@0", "999@0@@0@0@0" })
                form.SetTextBox(head + line, 0);
            TalkGroups[] list = List("tglistBindingSourceTS1").Cast<TalkGroups>().ToArray();
            // 30262 splits into group 3 and ID 262, while 232 stays ID 232 in group 0.
            Assert.Equal(new object[] { 3, 262, 0, 232 }, new object[] { list[0].GrpNr, list[0].ID, list[1].GrpNr, list[1].ID });
            Assert.StartsWith("UDP Sequence Error - please refresh TAB TG1", Assert.Single(Messages));
            Assert.False(F<Button>("buttonSave").Enabled);

            Assert.False((bool)Call(form, "CheckRegion", 9999));
            Assert.True((bool)Call(form, "CheckRegion", 10000));
        }

        [Fact]
        public void InsertNewTG_checks_the_number_doubles_and_the_name_and_takes_the_first_free_slot()
        {
            BindingSource talkgroups = new BindingSource();
            talkgroups.Add(new TalkGroups { Nr = 1, ID = 262, Name = "DL" });
            // Slot 2 with ID 0 counts as free, and the saved talk group lands there.
            talkgroups.Add(new TalkGroups { Nr = 2, ID = 0, Name = "" });
            talkgroups.Add(new TalkGroups { Nr = 3, ID = 9, Name = "LOCAL" });
            using (InsertNewTG dialog = new InsertNewTG(1, talkgroups, null))
            {
                Set(dialog, "numericTG", 0);
                Press(dialog, "buttonSave");
                // 262 is already taken by slot 1 in group 0, so this save is refused on the
                // number.
                Set(dialog, "numericTG", 262);
                Set(dialog, "textBoxName", "DL2");
                Press(dialog, "buttonSave");
                // In group 1, 262 is no longer a double, so the name is what gets refused: it may
                // not hold @, the field separator of the list lines.
                Set(dialog, "numericGRP", 1);
                Set(dialog, "textBoxName", "D@L");
                Press(dialog, "buttonSave");
                Assert.Equal(new[] { "TG only from 1 to 9999", "TG 262 used more than once", "please give a name (without @)" }, Messages);
                Assert.Equal(DialogResult.None, dialog.DialogResult);

                Set(dialog, "textBoxName", "DL-1");
                Press(dialog, "buttonSave");
                Assert.Equal(DialogResult.OK, dialog.DialogResult);
                // Nr 2 is the first free slot; group 1 and ID 262 are as entered.
                Assert.Equal(new object[] { 2, 1, 262, "DL-1" }, new object[] { dialog.item.Nr, dialog.item.GrpNr, dialog.item.ID, dialog.item.Name });
            }
        }
    }
}
