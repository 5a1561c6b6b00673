// Stand-in for the SourceGrid grid control, written from the calls the program makes.
using System.Drawing;

namespace SourceGrid
{
	/// <summary>
	/// One edge of a cell. A Width of 0 or a Transparent Color is not drawn. Each cell owns its
	/// four borders, so changing one changes that cell only.
	/// </summary>
	public class Border
	{
		private Color m_color;
		private int m_width;

		/// <summary>
		/// A new border is Silver and 1 pixel wide.
		/// </summary>
		public Border()
		{
			m_color = Color.Silver;
			m_width = 1;
		}

		public Color Color
		{
			get { return m_color; }
			set { m_color = value; }
		}

		/// <summary>
		/// Width in pixels, drawn inside the cell along its edge.
		/// </summary>
		public int Width
		{
			get { return m_width; }
			set { m_width = value; }
		}
	}
}
