/*
 * Checks a grid control's row handling: adding a header and a data row as tab-separated text,
 * reading a cell back, selecting a row, editing a cell through the edit cycle, and removing rows
 * until none are left.
 */
using AxVSFlex8L;
using Xunit;

namespace ActiveXOther.Tests
{
    public class GridTests
    {
        [Fact]
        public void AddedRowIsReadBackAndEditedThroughEditCycle()
        {
            AxVSFlexGrid grid = new AxVSFlexGrid();
            grid.AddItem("Code\tDescription\tStatus");
            grid.FixedRows = 1;
            grid.AddItem("12\tTravel deviation\tEnabled");
            // The header row added before FixedRows is set still counts in Rows, so one header
            // plus one data row gives 2, and TextMatrix row 1 is the data row.
            Assert.Equal(2, grid.Rows);
            Assert.Equal("Travel deviation", grid.get_TextMatrix(1, 1));

            grid.set_IsSelected(1, true);
            Assert.Equal(1, grid.SelectedRows);
            Assert.Equal(1, grid.get_SelectedRow(0));

            grid.Col = 2;
            grid.Row = 1;
            grid.EditCell();
            grid.EditText = "Disabled";
            grid.FinishEditing(false);
            Assert.Equal("Disabled", grid.get_TextMatrix(1, 2));

            // Index 0 is removed twice because each removal moves the remaining row up: first the
            // header goes, then the data row.
            grid.RemoveItem(0);
            grid.RemoveItem(0);
            Assert.Equal(0, grid.Rows);
        }
    }
}
