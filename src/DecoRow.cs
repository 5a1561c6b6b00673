/*
 * Holds one row header of a deco table: a position, which DecoTable numbers from 1, a display
 * value and an RG string.
 */
namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for DecoRow.
	/// </summary>
	public class DecoRow
	{
		private int m_pos;
		private string m_value;
		private string m_rg;

		public DecoRow()
		{
		}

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

		public string RG
		{
			get { return m_rg; }
			set { m_rg = value; }
		}
	}
}
