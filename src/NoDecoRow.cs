namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for NoDecoRow.
	/// </summary>
	public class NoDecoRow
	{
		private int m_pos;
		private string m_value;

		public NoDecoRow()
		{
		}

		/// <summary>
		/// Pos starts at 1 when NoDecoTable creates it. A loaded Pos is kept as read.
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
