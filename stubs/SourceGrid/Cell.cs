// Stand-in for the SourceGrid grid control, written from the calls the program makes.
using System.Drawing;

namespace SourceGrid
{
	/// <summary>
	/// One cell of a Grid: a value shown as text, its colours and its four borders. Changes show
	/// once the cell is set into the grid again or the grid repaints.
	/// </summary>
	public class Cell
	{
		private object m_value;
		private Color m_backColor;
		private Color m_foreColor;
		private Border m_topBorder;
		private Border m_bottomBorder;
		private Border m_leftBorder;
		private Border m_rightBorder;
		private int m_row;
		private int m_col;

		public Cell() : this(null)
		{
		}

		/// <summary>
		/// A new cell is black on white with four Silver borders 1 pixel wide. Row and Col are 0
		/// until the grid's indexer places it.
		/// </summary>
		public Cell(object value)
		{
			m_value = value;
			m_backColor = Color.White;
			m_foreColor = Color.Black;
			m_topBorder = new Border();
			m_bottomBorder = new Border();
			m_leftBorder = new Border();
			m_rightBorder = new Border();
		}

		/// <summary>
		/// Shown with ToString. Null shows as empty.
		/// </summary>
		public object Value
		{
			get { return m_value; }
			set { m_value = value; }
		}

		public Color BackColor
		{
			get { return m_backColor; }
			set { m_backColor = value; }
		}

		public Color ForeColor
		{
			get { return m_foreColor; }
			set { m_foreColor = value; }
		}

		public Border TopBorder
		{
			get { return m_topBorder; }
			set { m_topBorder = value; }
		}

		public Border BottomBorder
		{
			get { return m_bottomBorder; }
			set { m_bottomBorder = value; }
		}

		public Border LeftBorder
		{
			get { return m_leftBorder; }
			set { m_leftBorder = value; }
		}

		public Border RightBorder
		{
			get { return m_rightBorder; }
			set { m_rightBorder = value; }
		}

		/// <summary>
		/// The position the grid's indexer last stored this cell at.
		/// </summary>
		public int Row
		{
			get { return m_row; }
			internal set { m_row = value; }
		}

		public int Col
		{
			get { return m_col; }
			internal set { m_col = value; }
		}
	}
}
