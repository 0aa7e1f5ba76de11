/*
 * Wraps individual Windows Forms controls as cells, choosing each control type from an enum.
 * Columns are fixed-height arrays of text-box cells.
 */
using System.Windows.Forms;

namespace PropertyBar
{
	public class Cell
	{
		public System.Windows.Forms.Control Control
		{
			get{ return m_Control; } 
		}

		public string Text
		{
			get
			{
				// Only labels, text boxes and domain up-downs expose text here. Button, CheckBox,
				// NumericUpDown and PictureBox cells read as an empty string.
				if ( m_Control is Label )
					return ((Label)m_Control).Text;
				else if ( m_Control is TextBox )
					return ((TextBox)m_Control).Text;
				else if ( m_Control is DomainUpDown )
					return ((DomainUpDown)m_Control).Text;
				else
					return "";
			}
			set
			{
				// Writes to any other control type are dropped silently.
				if ( m_Control is Label )
					((Label)m_Control).Text = value;
				else if ( m_Control is TextBox )
					((TextBox)m_Control).Text = value;
				else if ( m_Control is DomainUpDown )
					((DomainUpDown)m_Control).Text = value;
			}
		}

		/// <summary>
		/// The constructor's switch has no TextBox case, so this initializer supplies the control
		/// for TextBox cells and for any other value the switch does not list.
		/// </summary>
		private Control m_Control = new TextBox();

		public Cell() : this( CellControlTypes.TextBox )
		{
		}		
		public Cell( CellControlTypes cellcontroltype )
		{
			switch ( cellcontroltype )
			{
				case CellControlTypes.Button: m_Control = new Button(); break;
				case CellControlTypes.CheckBox: m_Control = new CheckBox(); break;
				case CellControlTypes.DomainUpDown: m_Control = new DomainUpDown(); break;
				case CellControlTypes.Label: m_Control = new Label(); break;
				case CellControlTypes.NumericUpDown: m_Control = new NumericUpDown(); break;
				case CellControlTypes.PictureBox: m_Control = new PictureBox(); break;
			}
		}
	}

	public class Column
	{
		public Cell[] Cells
		{
			get{ return m_Cells; } 
		}

		private Cell[] m_Cells = null;

		/// <summary>
		/// A height of 3 yields three text-box cells, and 0 yields an empty array. Every slot is
		/// filled, so Cells never contains null.
		/// </summary>
		public Column( int height )
		{
			m_Cells = new Cell[ height ];
			for ( int i = 0; i < height; i++ )
				m_Cells[i] = new Cell();
		}
	}
}
