// Stand-in for the SourceGrid grid control, written from the calls the program makes.
using System;

namespace SourceGrid
{
	/// <summary>
	/// Handler of the grid's CellFocusChange event.
	/// </summary>
	public delegate void CellEventHandler(object sender, CellEventArgs e);

	/// <summary>
	/// Carries the cell an event is about, for CellFocusChange the newly focused cell.
	/// </summary>
	public class CellEventArgs : EventArgs
	{
		private Cell m_cell;

		public CellEventArgs(Cell cell)
		{
			m_cell = cell;
		}

		public Cell Cell
		{
			get { return m_cell; }
			set { m_cell = value; }
		}
	}
}
