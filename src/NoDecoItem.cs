/*
 * Holds one entry of a no decompression table: its cell position, three text values and three
 * flags. NoDecoTable fills it from an "entry" element and writes every property back as text, so
 * no property here is checked or derived.
 */
namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for NoDecoItem.
	/// </summary>
	public class NoDecoItem
	{
		private int m_row;
		private int m_col;
		private string m_depth;
		private string m_pressure_group;
		private string m_time;
		private bool m_none;
		private bool m_limit;
		private bool m_safety_stop;

		public NoDecoItem()
		{
		}

		/// <summary>
		/// Row and Column are 1-based: NoDecoTable stores the item at [Row-1, Column-1] when
		/// loading and writes these values back unchanged.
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
		public string Depth
		{
			get { return m_depth; }
			set { m_depth = value; }
		}
		public string PressureGroup
		{
			get { return m_pressure_group; }
			set { m_pressure_group = value; }
		}
		public string Time
		{
			get { return m_time; }
			set { m_time = value; }
		}
		public bool None
		{
			get { return m_none; }
			set { m_none = value; }
		}
		public bool Limit
		{
			get { return m_limit; }
			set { m_limit = value; }
		}
		public bool SafetyStop
		{
			get { return m_safety_stop; }
			set { m_safety_stop = value; }
		}
	}
}
