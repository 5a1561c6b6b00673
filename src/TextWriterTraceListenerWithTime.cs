using System;
using System.Diagnostics;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// A TextWriterTraceListener that puts the time in front of each line it writes.
	/// </summary>
	public class TextWriterTraceListenerWithTime : TextWriterTraceListener
	{
		public TextWriterTraceListenerWithTime(string fileName) : base(fileName)
		{
		}

		public override void WriteLine(string message)
		{
			base.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
		}
	}
}
