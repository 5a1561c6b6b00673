// Stand-in for the SourceGrid grid control, written from the calls the program makes.

namespace SourceGrid
{
	/// <summary>
	/// How a click selects. The program only uses Cell: one cell at a time.
	/// </summary>
	public enum GridSelectionMode
	{
		Cell
	}
}
