/*
 * Checks that each cell kind builds the matching WinForms control whose Text round-trips with the
 * cell's Text, and that a column of three cells is backed by TextBox controls.
 */
using System.Windows.Forms;
using PropertyBar;
using Xunit;

namespace GumpCreator.Tests
{
	public class PropertyBarTests
	{
		[Theory]
		[InlineData(CellControlTypes.Label, typeof(Label))]
		[InlineData(CellControlTypes.TextBox, typeof(TextBox))]
		[InlineData(CellControlTypes.DomainUpDown, typeof(DomainUpDown))]
		public void CellReadsAndWritesTheTextOfItsControl(CellControlTypes kind, System.Type control)
		{
			Cell cell = new Cell(kind);
			Assert.IsType(control, cell.Control);
			cell.Text = "Width";
			Assert.Equal("Width", cell.Control.Text);
			// Writing the control directly must also show through cell.Text.
			cell.Control.Text = "Height";
			Assert.Equal("Height", cell.Text);
		}

		[Fact]
		public void ColumnHoldsTextBoxCells()
		{
			Column column = new Column(3);
			Assert.Equal(3, column.Cells.Length);
			column.Cells[2].Text = "200";
			Assert.IsType<TextBox>(column.Cells[2].Control);
			Assert.Equal("200", column.Cells[2].Text);
		}
	}
}
