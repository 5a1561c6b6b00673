namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for DecoItem.
	/// </summary>
	public class DecoItem
	{
		private int m_row;
		private int m_col;
		private string m_time;
		private string m_stop_depth;
		private string m_stop_time;

		public DecoItem()
		{
		}

		/// <summary>
		/// Row and Column are 1-based. DecoTable stores the item at [Row-1, Column-1] on load and
		/// writes these values back on save, so they must match the cell.
		/// </summary>
		public int Row
		{
			get { return m_row; }
			set { m_row = value; }
		}
		public int Column
		{
			get { return m_col; }
			set { m_col = value; }
		}
		public string Time
		{
			get { return m_time; }
			set { m_time = value; }
		}
		public string StopDepth
		{
			get { return m_stop_depth; }
			set { m_stop_depth = value; }
		}
		public string StopTime
		{
			get { return m_stop_time; }
			set { m_stop_time = value; }
		}
	}
}
