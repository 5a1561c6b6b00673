// Stand-in for the SourceGrid grid control, written from the calls the program makes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SourceGrid
{
	/// <summary>
	/// A grid of Cells on screen. Each position holds one Cell or none; a position without a cell
	/// paints nothing, so the control's BackColor shows there. A left click or an arrow key moves
	/// the focus to a cell and raises CellFocusChange. When the cells are larger than the control
	/// it scrolls.
	/// </summary>
	public class Grid : ScrollableControl
	{
		private Cell[,] m_cells;
		private int[] m_colWidths;
		private int[] m_rowHeights;
		private int m_rows;
		private int m_cols;
		private int m_fixedRows;
		private int m_fixedCols;
		// -1 when no cell has the focus
		private int m_focusRow;
		private int m_focusCol;

		private bool m_allowAutoSize;
		private bool m_allowChangeCellHeight;
		private bool m_allowChangeCellWidth;
		private int m_autoSizeMinHeight;
		private int m_autoSizeMinWidth;
		private Cursor m_cellsContainerCursor;
		private string m_cellsContainerToolTipText;
		private Size m_customScrollArea;
		private Point m_customScrollPosition;
		private Point m_gridScrollPosition;
		private GridSelectionMode m_selectionMode;
		private bool m_toolTipActive;

		/// <summary>
		/// Raised after the focus has moved to a cell and the grid has repainted. FocusCell is
		/// already the new cell.
		/// </summary>
		public event CellEventHandler CellFocusChange;

		public Grid()
		{
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
				ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw |
				ControlStyles.Selectable, true);
			AutoScroll = true;
			m_autoSizeMinHeight = 20;
			m_autoSizeMinWidth = 20;
			m_cellsContainerToolTipText = "";
			m_selectionMode = GridSelectionMode.Cell;
			Redim(0, 0);
		}

		#region Cells

		/// <summary>
		/// Sizes the grid to rows by cols and drops every cell and the focus, without raising
		/// CellFocusChange. Columns start 60 pixels wide and rows 20 high until AutoSizeAll.
		/// </summary>
		public void Redim(int rows, int cols)
		{
			m_rows = Math.Max(rows, 0);
			m_cols = Math.Max(cols, 0);
			m_cells = new Cell[m_rows, m_cols];
			m_rowHeights = new int[m_rows];
			m_colWidths = new int[m_cols];
			for (int row = 0; row < m_rows; row++)
			{
				m_rowHeights[row] = 20;
			}
			for (int col = 0; col < m_cols; col++)
			{
				m_colWidths[col] = 60;
			}
			m_focusRow = -1;
			m_focusCol = -1;
			AutoScrollMinSize = new Size(60 * m_cols, 20 * m_rows);
			Invalidate();
		}

		/// <summary>
		/// Setting Rows or Cols redims, keeping the other, so all cells are dropped.
		/// </summary>
		public int Rows
		{
			get { return m_rows; }
			set { Redim(value, m_cols); }
		}

		public int Cols
		{
			get { return m_cols; }
			set { Redim(m_rows, value); }
		}

		/// <summary>
		/// Kept only: fixed rows and columns paint and scroll like the others.
		/// </summary>
		public int FixedRows
		{
			get { return m_fixedRows; }
			set { m_fixedRows = value; }
		}

		public int FixedCols
		{
			get { return m_fixedCols; }
			set { m_fixedCols = value; }
		}

		/// <summary>
		/// Get returns the cell at the position, or null when it holds none. Set stores the cell
		/// there, gives it that Row and Col, and repaints. A position outside the grid throws
		/// IndexOutOfRangeException. FocusCell is looked up by position, so storing a new cell at
		/// the focused position makes the new cell the focused one.
		/// </summary>
		public Cell this[int row, int col]
		{
			get { return m_cells[row, col]; }
			set
			{
				m_cells[row, col] = value;
				if (value != null)
				{
					value.Row = row;
					value.Col = col;
				}
				Invalidate();
			}
		}

		/// <summary>
		/// Fits each column's width and each row's height to the text of its cells plus padding,
		/// but at least AutoSizeMinWidth by AutoSizeMinHeight, then updates the scroll area and
		/// repaints.
		/// </summary>
		public void AutoSizeAll()
		{
			for (int col = 0; col < m_cols; col++)
			{
				m_colWidths[col] = m_autoSizeMinWidth;
			}
			for (int row = 0; row < m_rows; row++)
			{
				m_rowHeights[row] = m_autoSizeMinHeight;
				for (int col = 0; col < m_cols; col++)
				{
					Cell cell = m_cells[row, col];
					if (cell == null || cell.Value == null)
					{
						continue;
					}
					Size text = TextRenderer.MeasureText(cell.Value.ToString(), Font);
					m_colWidths[col] = Math.Max(m_colWidths[col], text.Width + 8);
					m_rowHeights[row] = Math.Max(m_rowHeights[row], text.Height + 6);
				}
			}
			int width = 0;
			int height = 0;
			foreach (int w in m_colWidths)
			{
				width += w;
			}
			foreach (int h in m_rowHeights)
			{
				height += h;
			}
			AutoScrollMinSize = new Size(width, height);
			Invalidate();
		}

		#endregion

		#region Focus

		/// <summary>
		/// The focused cell, or null when none is focused or its position now holds no cell.
		/// </summary>
		public Cell FocusCell
		{
			get
			{
				if (m_focusRow < 0 || m_focusCol < 0)
				{
					return null;
				}
				return m_cells[m_focusRow, m_focusCol];
			}
		}

		/// <summary>
		/// Row of the focused cell, -1 when no cell is focused.
		/// </summary>
		public int SelecteRow
		{
			get { return m_focusRow; }
		}

		/// <summary>
		/// Column of the focused cell, -1 when no cell is focused.
		/// </summary>
		public int SelecteColumn
		{
			get { return m_focusCol; }
		}

		/// <summary>
		/// The one way the focus moves, used by clicks and arrow keys. Outside the grid or on a
		/// position without a cell it does nothing. Otherwise the cell becomes FocusCell, is
		/// scrolled into view, the grid repaints, and only then CellFocusChange is raised, also
		/// when the cell already had the focus.
		/// </summary>
		private void SetFocusCell(int row, int col)
		{
			if (row < 0 || row >= m_rows || col < 0 || col >= m_cols || m_cells[row, col] == null)
			{
				return;
			}
			m_focusRow = row;
			m_focusCol = col;

			// Scroll just far enough to show the whole cell, its top left edge first
			int left = 0;
			int top = 0;
			for (int c = 0; c < col; c++)
			{
				left += m_colWidths[c];
			}
			for (int r = 0; r < row; r++)
			{
				top += m_rowHeights[r];
			}
			// Where the scroll bars still lie inside the client area, as on Mono, leave them out
			Size view = ClientSize;
			if (VScroll && view.Width == Width)
			{
				view.Width -= SystemInformation.VerticalScrollBarWidth;
			}
			if (HScroll && view.Height == Height)
			{
				view.Height -= SystemInformation.HorizontalScrollBarHeight;
			}
			int x = -AutoScrollPosition.X;
			int y = -AutoScrollPosition.Y;
			if (left + m_colWidths[col] > x + view.Width)
			{
				x = left + m_colWidths[col] - view.Width;
			}
			if (left < x)
			{
				x = left;
			}
			if (top + m_rowHeights[row] > y + view.Height)
			{
				y = top + m_rowHeights[row] - view.Height;
			}
			if (top < y)
			{
				y = top;
			}
			AutoScrollPosition = new Point(x, y);

			Invalidate();
			Update();
			if (CellFocusChange != null)
			{
				CellFocusChange(this, new CellEventArgs(m_cells[row, col]));
			}
		}

		#endregion

		#region Mouse and keys

		/// <summary>
		/// A left click takes the keyboard focus and focuses the cell under the pointer.
		/// </summary>
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);
			if (e.Button != MouseButtons.Left)
			{
				return;
			}
			Focus();

			// Find the column and row under the pointer, in grid coordinates
			int x = e.X - AutoScrollPosition.X;
			int y = e.Y - AutoScrollPosition.Y;
			int col = 0;
			while (col < m_cols && x >= m_colWidths[col])
			{
				x -= m_colWidths[col];
				col++;
			}
			int row = 0;
			while (row < m_rows && y >= m_rowHeights[row])
			{
				y -= m_rowHeights[row];
				row++;
			}
			SetFocusCell(row, col);
		}

		/// <summary>
		/// Arrow keys reach OnKeyDown instead of moving between controls.
		/// </summary>
		protected override bool IsInputKey(Keys keyData)
		{
			switch (keyData & Keys.KeyCode)
			{
				case Keys.Up:
				case Keys.Down:
				case Keys.Left:
				case Keys.Right:
					return true;
			}
			return base.IsInputKey(keyData);
		}

		/// <summary>
		/// An arrow key moves the focus one position from the focused cell. Nothing happens with
		/// no focused cell, or when the next position is outside the grid or holds no cell.
		/// </summary>
		protected override void OnKeyDown(KeyEventArgs e)
		{
			base.OnKeyDown(e);
			if (e.Handled || m_focusRow < 0)
			{
				return;
			}
			switch (e.KeyCode)
			{
				case Keys.Up:
					SetFocusCell(m_focusRow - 1, m_focusCol);
					e.Handled = true;
					break;
				case Keys.Down:
					SetFocusCell(m_focusRow + 1, m_focusCol);
					e.Handled = true;
					break;
				case Keys.Left:
					SetFocusCell(m_focusRow, m_focusCol - 1);
					e.Handled = true;
					break;
				case Keys.Right:
					SetFocusCell(m_focusRow, m_focusCol + 1);
					e.Handled = true;
					break;
			}
		}

		#endregion

		#region Painting

		/// <summary>
		/// Paints every cell shifted by the scroll position: its back colour, its Value as text
		/// in its fore colour, its four borders, and a 2 pixel dark frame on the focused cell.
		/// </summary>
		protected override void OnPaint(PaintEventArgs e)
		{
			Graphics g = e.Graphics;
			int top = AutoScrollPosition.Y;
			for (int row = 0; row < m_rows; row++)
			{
				int left = AutoScrollPosition.X;
				int height = m_rowHeights[row];
				for (int col = 0; col < m_cols; col++)
				{
					int width = m_colWidths[col];
					Rectangle rect = new Rectangle(left, top, width, height);
					left += width;
					Cell cell = m_cells[row, col];
					if (cell == null || !rect.IntersectsWith(e.ClipRectangle))
					{
						continue;
					}

					using (SolidBrush back = new SolidBrush(cell.BackColor))
					{
						g.FillRectangle(back, rect);
					}
					if (cell.Value != null)
					{
						Rectangle textRect = new Rectangle(rect.X + 4, rect.Y, rect.Width - 8, rect.Height);
						TextRenderer.DrawText(g, cell.Value.ToString(), Font, textRect, cell.ForeColor,
							TextFormatFlags.Left | TextFormatFlags.VerticalCenter |
							TextFormatFlags.SingleLine | TextFormatFlags.NoPrefix);
					}

					// Each border is a band of its width inside the cell along its edge
					Border[] borders = { cell.TopBorder, cell.BottomBorder, cell.LeftBorder, cell.RightBorder };
					Rectangle[] bands =
					{
						new Rectangle(rect.Left, rect.Top, rect.Width, cell.TopBorder.Width),
						new Rectangle(rect.Left, rect.Bottom - cell.BottomBorder.Width, rect.Width, cell.BottomBorder.Width),
						new Rectangle(rect.Left, rect.Top, cell.LeftBorder.Width, rect.Height),
						new Rectangle(rect.Right - cell.RightBorder.Width, rect.Top, cell.RightBorder.Width, rect.Height)
					};
					for (int i = 0; i < borders.Length; i++)
					{
						if (borders[i].Width <= 0 || borders[i].Color.A == 0)
						{
							continue;
						}
						using (SolidBrush brush = new SolidBrush(borders[i].Color))
						{
							g.FillRectangle(brush, bands[i]);
						}
					}

					if (row == m_focusRow && col == m_focusCol)
					{
						using (Pen pen = new Pen(Color.FromArgb(32, 32, 32), 2))
						{
							g.DrawRectangle(pen, rect.X + 1, rect.Y + 1, rect.Width - 2, rect.Height - 2);
						}
					}
				}
				top += height;
			}
			base.OnPaint(e);
		}

		#endregion

		#region Designer properties

		/// <summary>
		/// The properties below are kept for the designer and change nothing on screen.
		/// </summary>
		public bool AllowAutoSize
		{
			get { return m_allowAutoSize; }
			set { m_allowAutoSize = value; }
		}

		public bool AllowChangeCellHeight
		{
			get { return m_allowChangeCellHeight; }
			set { m_allowChangeCellHeight = value; }
		}

		public bool AllowChangeCellWidth
		{
			get { return m_allowChangeCellWidth; }
			set { m_allowChangeCellWidth = value; }
		}

		/// <summary>
		/// AutoSizeAll makes no row lower and no column narrower than these. Both start at 20.
		/// </summary>
		public int AutoSizeMinHeight
		{
			get { return m_autoSizeMinHeight; }
			set { m_autoSizeMinHeight = value; }
		}

		public int AutoSizeMinWidth
		{
			get { return m_autoSizeMinWidth; }
			set { m_autoSizeMinWidth = value; }
		}

		public Cursor CellsContainerCursor
		{
			get { return m_cellsContainerCursor; }
			set { m_cellsContainerCursor = value; }
		}

		public string CellsContainerToolTipText
		{
			get { return m_cellsContainerToolTipText; }
			set { m_cellsContainerToolTipText = value; }
		}

		public Size CustomScrollArea
		{
			get { return m_customScrollArea; }
			set { m_customScrollArea = value; }
		}

		public Point CustomScrollPosition
		{
			get { return m_customScrollPosition; }
			set { m_customScrollPosition = value; }
		}

		public Point GridScrollPosition
		{
			get { return m_gridScrollPosition; }
			set { m_gridScrollPosition = value; }
		}

		public GridSelectionMode SelectionMode
		{
			get { return m_selectionMode; }
			set { m_selectionMode = value; }
		}

		public bool ToolTipActive
		{
			get { return m_toolTipActive; }
			set { m_toolTipActive = value; }
		}

		#endregion
	}
}
