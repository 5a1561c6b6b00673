/*
 * Holds one SIItem cell: row and column numbers, a start and an end pressure group as text, and
 * start and end times split into whole hours and minutes.
 */
namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for SIItem.
	/// </summary>
	public class SIItem
	{
		private int row;
		private int col;
		private string start_pg;
		private string end_pg;

		/// <summary>
		/// The setters store any int unchanged, so 90 minutes stays 90 and is not carried into
		/// hours.
		/// </summary>
		private int start_minutes;
		private int start_hours;
		private int end_minutes;
		private int end_hours;
	
		public SIItem()
		{
		}

		public int Row
		{
			get { return row;}
			set{ row = value;}
		}
		public int Column
		{
			get{return col;}
			set{col = value;}
		}

		public string StartPressureGroup
		{
			get{return start_pg;}
			set{start_pg = value;}
		}
		
		public string EndPressureGroup
		{
			get{return end_pg;}
			set{end_pg = value;}
		}

		public int StartHours
		{
			get{return start_hours;}
			set{start_hours = value;}
		}

		public int StartMinutes
		{
			get{return start_minutes;}
			set{start_minutes = value;}
		}

		public int EndMinutes
		{
			get{return end_minutes;}
			set{end_minutes = value;}
		}
		
		public int EndHours
		{
			get{return end_hours;}
			set{end_hours = value;}
		}
	}
}
