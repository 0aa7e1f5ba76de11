/*
 * Names the kinds of control a property grid cell can hold.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace PropertyBar
{
	public enum CellControlTypes
	{
		Label,
		Button,
		TextBox,
		CheckBox,
		PictureBox,
		DomainUpDown,
		NumericUpDown
	}
}
