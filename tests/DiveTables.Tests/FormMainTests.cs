/*
 * Exercises FormMain on a shown form. Each test builds a DiveTable, puts it in the form's private
 * table field, runs the matching Initialise method and selects its tab, then clicks grid cells and
 * fills the edit panel's controls. Assertions read both the DiveTable items and the grid cell
 * values. Modal dialogs are answered by a WinForms Timer started before the call that opens them;
 * its ticks run inside the modal loop and act as the user.
 */
using System.Windows.Forms;
using SourceGrid;
using Xunit;

namespace Dive_Tables_Creator.Tests
{
	/// <summary>
	/// Each tab edited through its panels, committed by moving the grid's focus to another cell.
	/// </summary>
	public class FormMainTests
	{
		/// <summary>
		/// Every section is two by two except the single depth table "30", which is two by three;
		/// the tests' cell coordinates depend on these sizes.
		/// </summary>
		private static DiveTable NewTable()
		{
			DiveTable table = new DiveTable();
			table.NoDeco = new NoDecoTable(2, 2);
			table.SI = new SITable(2, 2);
			table.RD = new RepetitiveDiveTable(2, 2);
			table.DecoTables.Add(new DecoTable("30", 2, 3));
			return table;
		}

		/// <summary>
		/// The field and the Initialise argument are the same object, so a test can inspect edits
		/// through its own reference.
		/// </summary>
		private static FormMain ShowWith(DiveTable table, string initialise, string tabPage)
		{
			FormMain form = Private.ShowMain();
			Private.Set(form, "table", table);
			Private.Call(form, initialise, table);
			Private.Get<TabControl>(form, "tabControl1").SelectedTab = Private.Get<TabPage>(form, tabPage);
			return form;
		}

		private static void Type(FormMain form, string textBox, string text)
		{
			Private.Get<TextBox>(form, textBox).Text = text;
		}

		/// <summary>
		/// File > New, while a user answers the details dialog.
		/// </summary>
		private static void New(FormMain form, System.Action<Form> answer)
		{
			// Polls every 100 ms for a visible FormTableDetails. It stops the timer before
			// answering, so answer runs only once even if the dialog takes a while to close.
			Timer user = new Timer();
			user.Interval = 100;
			user.Tick += delegate
			{
				foreach (Form open in Application.OpenForms)
				{
					if (open is FormTableDetails && open.Visible)
					{
						user.Stop();
						answer(open);
						return;
					}
				}
			};
			user.Start();
			Private.Call(form, "menuItemNew_Click", null, null);
			user.Dispose();
		}

		/// <summary>
		/// GetField returns null when the runtime's FileDialog has no non-public instance field of
		/// that name, and the GetValue call then throws.
		/// </summary>
		private static T FileDialogPart<T>(FileDialog dialog, string field)
		{
			return (T)typeof(FileDialog).GetField(field, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(dialog);
		}

		[Fact]
		public void NoDecoItemAndRowHeaderEditsLandInTheTable()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseNoDeco", "tabPageNoDeco");
			Grid grid = Private.Get<Grid>(form, "sgridNoDeco");

			// Grid coordinates are row then column, with headers at index 0, so cell (1,2) is
			// Items[0,1].
			Private.Click(grid, 1, 2);
			Private.Get<CheckBox>(form, "checkBoxNoDecoEnable").Checked = true;
			Type(form, "textBoxNoDecoTime", "56");
			Private.Get<CheckBox>(form, "checkBoxNoDecoSafety").Checked = true;
			// Clicking row header (1,0) leaves the item and opens the row panel; the row value
			// then also becomes the item's PressureGroup, as the asserts show.
			Private.Click(grid, 1, 0);
			Type(form, "textBoxNoDecoRowValue", "C");
			Private.Click(grid, 2, 2);

			NoDecoItem item = table.NoDeco.Items[0,1];
			Assert.Equal("56", item.Time);
			Assert.True(item.SafetyStop);
			Assert.Equal("56", grid[1,2].Value);
			Assert.Equal("C", item.PressureGroup);
			Assert.Equal("C", grid[1,0].Value);
			form.Close();
		}

		[Fact]
		public void NewCancelledKeepsTheTableWorking()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseNoDeco", "tabPageNoDeco");
			Grid grid = Private.Get<Grid>(form, "sgridNoDeco");

			// Cancel must leave both the table field and its wiring to the grid in place, so the
			// later edit still reaches the same object.
			New(form, delegate(Form details) { Private.Get<Button>(details, "buttonCancel").PerformClick(); });
			Private.Click(grid, 1, 1);
			Private.Get<CheckBox>(form, "checkBoxNoDecoEnable").Checked = true;
			Type(form, "textBoxNoDecoTime", "40");
			Private.Click(grid, 2, 2);

			Assert.Same(table, Private.Get<DiveTable>(form, "table"));
			Assert.Equal("40", table.NoDeco.Items[0,0].Time);
			form.Close();
		}

		[Fact]
		public void PanelLeftOpenIsNotWrittenIntoTheNextTable()
		{
			FormMain form = ShowWith(NewTable(), "InitialiseNoDeco", "tabPageNoDeco");
			Grid grid = Private.Get<Grid>(form, "sgridNoDeco");
			Private.Click(grid, 1, 1);
			Private.Get<CheckBox>(form, "checkBoxNoDecoEnable").Checked = true;
			Type(form, "textBoxNoDecoTime", "99");

			// OK here replaces the table. The 99 typed before it must not be written into the new
			// table's item at cell (1,1).
			New(form, delegate(Form details) { Private.Get<Button>(details, "buttonOK").PerformClick(); });
			Private.Click(grid, 2, 2);

			Assert.Null(Private.Get<DiveTable>(form, "table").NoDeco.Items[0,0]);
			form.Close();
		}

		[Fact]
		public void NewWithoutNoDecoShowsTheFirstPage()
		{
			FormMain form = ShowWith(NewTable(), "InitialiseNoDeco", "tabPageNoDeco");

			New(form, delegate(Form details)
			{
				// With No Decompression unchecked the new table has no such section, so the form
				// must move to the Surface Interval page.
				Private.Get<CheckBox>(details, "checkBoxNoDeco").Checked = false;
				Private.Get<Button>(details, "buttonOK").PerformClick();
			});

			TabControl tabs = Private.Get<TabControl>(form, "tabControl1");
			Assert.Same(Private.Get<TabPage>(form, "tabPageSI"), tabs.SelectedTab);
			Assert.True(tabs.SelectedTab.Visible);
			form.Close();
		}

		[Fact]
		public void CtrlEOnTheTabStripMovesFocusIntoTheOpenPanel()
		{
			FormMain form = ShowWith(NewTable(), "InitialiseNoDeco", "tabPageNoDeco");
			Private.Click(Private.Get<Grid>(form, "sgridNoDeco"), 1, 0);
			TabControl tabs = Private.Get<TabControl>(form, "tabControl1");
			tabs.Focus();

			// OnKeyDown is protected, so it is invoked through Private to stand in for Ctrl+E
			// pressed on the tab strip.
			Private.Call(tabs, "OnKeyDown", new KeyEventArgs(Keys.Control | Keys.E));

			Assert.True(Private.Get<TextBox>(form, "textBoxNoDecoRowValue").Focused);
			form.Close();
		}

		[Fact]
		public void OpenOfAFileThatDoesNotLoadKeepsTheTableAndSaysSo()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseNoDeco", "tabPageNoDeco");
			string file = System.IO.Path.GetTempFileName();
			// The file parses as XML but has only a type element. The form must report the failed
			// load and keep the old table.
			System.IO.File.WriteAllText(file, "<dive_tables><table><type>no decompression timetable</type></table></dive_tables>");
			OpenFileDialog dialog = Private.Get<OpenFileDialog>(form, "openFileDialog1");
			string message = null;
			Timer user = new Timer();
			user.Interval = 100;
			user.Tick += delegate
			{
				// Copying OpenForms into an ArrayList lets the loop close a form without changing
				// the collection it walks.
				foreach (Form open in new System.Collections.ArrayList(Application.OpenForms))
				{
					if (!open.Visible || open == form)
					{
						continue;
					}
					// Mono's file dialog: the user types the name and clicks Open.
					if (open == FileDialogPart<Form>(dialog, "form"))
					{
						FileDialogPart<ComboBox>(dialog, "fileNameComboBox").Text = file;
						FileDialogPart<Button>(dialog, "openSaveButton").PerformClick();
					}
					else
					{
						// Any other visible form is taken as the message box; its caption is
						// recorded and it is closed, and the test expects "Open".
						message = open.Text;
						open.Close();
					}
				}
			};
			user.Start();

			Private.Call(form, "menuItemOpen_Click", null, null);
			user.Dispose();

			Assert.Equal("Open", message);
			Assert.Same(table, Private.Get<DiveTable>(form, "table"));
			form.Close();
		}

		[Fact]
		public void NoDecoRowCloseBoxCommitsTheEdit()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseNoDeco", "tabPageNoDeco");
			Grid grid = Private.Get<Grid>(form, "sgridNoDeco");

			Private.Click(grid, 2, 0);
			Type(form, "textBoxNoDecoRowValue", "D");
			// The close box handler is called directly, with no second grid click, so it must
			// commit the edit by itself.
			Private.Call(form, "pictureBoxNoDecoRowClose_Click", null, null);

			Assert.Equal("D", table.NoDeco.RowItems[1].Value);
			Assert.Equal("D", grid[2,0].Value);
			form.Close();
		}

		[Fact]
		public void SurfaceIntervalItemAndColumnHeaderEditsLandInTheTable()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseSI", "tabPageSI");
			Grid grid = Private.Get<Grid>(form, "sgridSurfaceInterval");

			// Cell (2,1) is Items[1,0]. The grid shows the start time as hours and two-digit
			// minutes, so 1 and 5 appear as "1:05".
			Private.Click(grid, 2, 1);
			Private.Get<CheckBox>(form, "checkBoxSIEnable").Checked = true;
			Type(form, "textBoxSIStartTimeHours", "1");
			Type(form, "textBoxSIStartTimeMinutes", "5");
			// A column header value on this grid becomes the EndPressureGroup of the item in that
			// column.
			Private.Click(grid, 0, 1);
			Type(form, "textBoxSIColumnValue", "E");
			Private.Click(grid, 1, 1);

			SIItem item = table.SI.Items[1,0];
			Assert.Equal(1, item.StartHours);
			Assert.Equal(5, item.StartMinutes);
			Assert.Equal("1:05", grid[2,1].Value);
			Assert.Equal("E", item.EndPressureGroup);
			form.Close();
		}

		[Fact]
		public void RepetitiveItemAndRowHeaderEditsLandInTheTable()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseRD", "tabPageRD");
			Grid grid = Private.Get<Grid>(form, "sgridRepetitive");

			Private.Click(grid, 1, 1);
			Private.Get<CheckBox>(form, "checkBoxRDEnable").Checked = true;
			Type(form, "textBoxRDItemTime", "30");
			Private.Click(grid, 1, 0);
			Type(form, "textBoxRDRowValue", "12");
			Private.Click(grid, 2, 2);

			RepetitiveDiveItem item = table.RD.Items[0,0];
			Assert.Equal("30", item.Time);
			Assert.Equal("30", grid[1,1].Value);
			Assert.Equal("12", item.Depth);
			form.Close();
		}

		[Fact]
		public void DecoRowHeaderEditSetsTimeAndKeepsStopDepth()
		{
			DiveTable table = NewTable();
			FormMain form = ShowWith(table, "InitialiseDeco", "tabPageDeco");
			Grid grid = Private.Get<Grid>(form, "sgridDecompression");

			Private.Click(grid, 1, 0);
			Type(form, "textBoxDecoRowValue", "20");
			// On this grid a column header sets StopDepth and a row header sets Time for the items
			// under them. The RG cell follows the three data columns at index 4, which is why
			// grid[1,4] holds "G".
			Private.Click(grid, 0, 3);
			Type(form, "textBoxDecoColumnValue", "6");
			Private.Click(grid, 1, 3);
			Private.Get<CheckBox>(form, "checkBoxDecoEnable").Checked = true;
			Type(form, "textBoxDecoItemStopTime", "4");
			Private.Click(grid, 1, 0);
			Type(form, "textBoxDecoRowValue", "25");
			Type(form, "textBoxDecoRowRG", "G");
			Private.Click(grid, 2, 2);

			DecoTable decoTable = (DecoTable)table.DecoTables[0];
			DecoItem item = decoTable.Items[0,2];
			Assert.Equal("4", item.StopTime);
			Assert.Equal("4", grid[1,3].Value);
			Assert.Equal("25", item.Time);
			Assert.Equal("6", item.StopDepth);
			Assert.Equal("G", grid[1,4].Value);
			form.Close();
		}

		[Fact]
		public void SecondInitialiseDecoShowsOnlyTheNewDepthTables()
		{
			FormMain form = ShowWith(NewTable(), "InitialiseDeco", "tabPageDeco");
			DiveTable second = new DiveTable();
			second.DecoTables.Add(new DecoTable("40", 4, 2));

			Private.Call(form, "InitialiseDeco", second);

			ComboBox comboBoxDepth = Private.Get<ComboBox>(form, "comboBoxDepth");
			Assert.Single(comboBoxDepth.Items);
			Assert.Same(second.DecoTables[0], comboBoxDepth.SelectedItem);
			// The second depth table's four rows plus the header row give 5. Only that table may
			// remain in the combo box.
			Assert.Equal(5, Private.Get<Grid>(form, "sgridDecompression").Rows);
			form.Close();
		}
	}
}
