/*
 * Plays the user through the main window's startup dialogs with a polling timer, then checks which
 * tabs and grid values result. The timer is started before the form is created because the dialogs
 * run their own modal loops during Show or the load handler, and the timer ticks inside those
 * loops. Each test either lets the startup dialog make a new table with four repetitive-dive rows
 * and non-SI units, or points it at a saved temporary file.
 */
using System.IO;
using System.Windows.Forms;
using SourceGrid;
using Xunit;

namespace Dive_Tables_Creator.Tests
{
	/// <summary>
	/// The main window's start: splash, disclaimer, startup dialog, then a new or opened table.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// A user who answers each dialog that the main window's start puts up.
		/// </summary>
		private static Timer User(string file)
		{
			Timer user = new Timer();
			user.Interval = 100;
			user.Tick += delegate
			{
				// Walks a copy of OpenForms, so forms closed by a click don't change the
				// collection being walked.
				foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (open is FormDisclaimer && open.Visible)
					{
						Private.Get<Button>(open, "buttonOK").PerformClick();
					}
					else if (open is FormStartup && open.Visible)
					{
						// A null file leaves the startup dialog's default choice, which the
						// new-table test relies on.
						if (file != null)
						{
							Private.Get<RadioButton>(open, "radioButtonOpen").Checked = true;
							Private.Get<TextBox>(open, "textBoxFile").Text = file;
						}
						Private.Get<Button>(open, "buttonOK").PerformClick();
					}
					else if (open is FormTableDetails && open.Visible)
					{
						Private.Get<CheckBox>(open, "checkBoxSI").Checked = false;
						Private.Get<NumericUpDown>(open, "numericUpDownRDRows").Value = 4;
						Private.Get<Button>(open, "buttonOK").PerformClick();
					}
				}
			};
			user.Start();
			return user;
		}

		/// <summary>
		/// Shows the main window while the user answers its start.
		/// </summary>
		private static FormMain Start(string file)
		{
			Timer user = User(file);
			FormMain form = new FormMain();
			form.Show();
			// Show returns only after the dialogs have been answered, so the timer is no longer
			// needed.
			user.Dispose();
			return form;
		}

		private static string[] Tabs(FormMain form)
		{
			TabControl tabs = Private.Get<TabControl>(form, "tabControl1");
			string[] names = new string[tabs.TabPages.Count];
			for (int i = 0; i < names.Length; i++)
			{
				names[i] = tabs.TabPages[i].Name;
			}
			return names;
		}

		[Fact]
		public void NewTableOpensTheChosenTabsAtTheirSizes()
		{
			FormMain form = Start(null);

			Assert.Equal(new string[] {"tabPageNoDeco", "tabPageRD", "tabPageDeco"}, Tabs(form));
			// The four rows chosen in the details dialog give five grid rows.
			Assert.Equal(5, Private.Get<Grid>(form, "sgridRepetitive").Rows);
			Assert.Equal(11, Private.Get<Grid>(form, "sgridNoDeco").Cols);
			form.Close();
		}

		[Fact]
		public void OpenedFileShowsItsSectionsAndValues()
		{
			DiveTable table = new DiveTable();
			table.RD = new RepetitiveDiveTable(2, 2);
			table.RD.RowItems[0].Value = "12";
			DecoTable decoTable = new DecoTable("40", 2, 3);
			decoTable.RowItems[1].RG = "G";
			DecoItem item = new DecoItem();
			item.Row = 2; item.Column = 3; item.Time = "20"; item.StopDepth = "5"; item.StopTime = "7";
			decoTable.Items[1,2] = item;
			table.DecoTables.Add(decoTable);
			string file = Path.GetTempFileName();
			table.Save(file);

			FormMain form = Start(file);

			Assert.Equal(new string[] {"tabPageRD", "tabPageDeco"}, Tabs(form));
			// RowItems[0] shows in grid row 1.
			Assert.Equal("12", Private.Get<Grid>(form, "sgridRepetitive")[1,0].Value);
			Assert.Equal("40", Private.Get<ComboBox>(form, "comboBoxDepth").Text);
			// The item at Items[1,2] lands in grid row 2, column 3, and row item 1's RG lands in
			// row 2, column 4.
			Assert.Equal("7", Private.Get<Grid>(form, "sgridDecompression")[2,3].Value);
			Assert.Equal("G", Private.Get<Grid>(form, "sgridDecompression")[2,4].Value);
			form.Close();
		}

		[Fact]
		public void FileThatDoesNotLoadEndsTheStart()
		{
			string file = Path.GetTempFileName();
			// Unclosed XML that cannot load.
			File.WriteAllText(file, "<dive_tables><table>");

			Timer user = User(file);
			FormMain form = new FormMain();

			// Calls the load handler directly instead of Show.
			Private.Call(form, "FormMain_Load", null, null);
			user.Dispose();
			// Takes the quit that Application.Exit posted, so later tests' dialogs stay up.
			Application.DoEvents();

			Assert.Null(Private.Get<DiveTable>(form, "table"));
			Assert.True(form.IsDisposed);
		}
	}
}
