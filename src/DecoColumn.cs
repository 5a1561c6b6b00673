namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for DecoColumn.
	/// </summary>
	public class DecoColumn
	{
		private int m_pos;
		private string m_value;

		public DecoColumn()
		{
		}

		/// <summary>
		/// Pos starts at 1 when DecoTable creates it. A loaded Pos is kept as read.
		/// </summary>
		public int Pos
		{
			get { return m_pos; }
			set { m_pos = value; }
		}
		public string Value
		{
			get { return m_value; }
			set { m_value = value; }
		}
	}
}
