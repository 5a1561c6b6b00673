/*
 * Holds one cell of the repetitive dive table: row and column numbers from 1, which
 * RepetitiveDiveTable uses to place it, plus depth, pressure group and time kept as text.
 */
namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for RepetitiveDiveItem.
	/// </summary>
	public class RepetitiveDiveItem
	{
		private int m_row;
		private int m_col;
		private string m_depth;
		private string m_pressure_group;
		private string m_time;

		public RepetitiveDiveItem()
		{
		}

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
	}
}
