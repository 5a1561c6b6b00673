/*
 * Holds oxygen and nitrogen values as plain text; the fields are protected, so subclasses can read
 * and set them directly.
 */
namespace Dive_Tables_Creator
{
	/// <summary>
	/// Summary description for Technical.
	/// </summary>
	public class Technical
	{
		protected string mOxygen;
		protected string mNitrogen;

		public Technical()
		{
		}

		public string Oxygen
		{
			get { return mOxygen; }
			set { mOxygen = value; }
		}
	
		public string Nitrogen
		{
			get { return mNitrogen; }
			set { mNitrogen = value; }
		}
	}
}
