/*
 * Drives two dialogs through Private's helpers and checks what each leaves behind. One test checks
 * that FormTableDetails builds only the checked sections, at the typed sizes, and that Cancel
 * builds none. The other checks that FormStartup stays open after OK when Open is chosen and no
 * file has been picked.
 */
using System.Windows.Forms;
using Xunit;

namespace Dive_Tables_Creator.Tests
{
	public class DialogTests
	{
		[Fact]
		public void TableDetailsOkFillsTheChosenSectionsAndCancelNone()
		{
			DiveTable table = new DiveTable();
			FormTableDetails details = new FormTableDetails();
			details.Table = table;

			DialogResult result = Private.ShowDialog(details, delegate
			{
				Private.Get<CheckBox>(details, "checkBoxSI").Checked = false;
				Private.Get<NumericUpDown>(details, "numericUpDownNoDecoRows").Value = 3;
				Private.Get<NumericUpDown>(details, "numericUpDownNoDecoColumns").Value = 4;
				Private.Get<NumericUpDown>(details, "numericUpDownDecoColumns").Value = 5;
				// The trailing comma leaves an empty piece that the form skips, so two depth
				// tables result, "30" then "40".
				Private.Get<TextBox>(details, "textBoxDepths").Text = "30, 40,";
				Private.Get<Button>(details, "buttonOK").PerformClick();
			});

			Assert.Equal(DialogResult.OK, result);
			Assert.Equal(new int[] {3, 4}, new int[] {table.NoDeco.Rows, table.NoDeco.Columns});
			Assert.False(table.HasSI);
			// Repetitive Dive is checked by default, so it is built even though the test never
			// touches it.
			Assert.True(table.HasRepetitive);
			Assert.Equal(2, table.DecoTables.Count);
			DecoTable deep = (DecoTable)table.DecoTables[1];
			Assert.Equal("40", deep.Name);
			Assert.Equal(5, deep.Columns);

			DiveTable cancelled = new DiveTable();
			details = new FormTableDetails();
			details.Table = cancelled;
			result = Private.ShowDialog(details, delegate
			{
				Private.Get<Button>(details, "buttonCancel").PerformClick();
			});

			Assert.Equal(DialogResult.Cancel, result);
			Assert.False(cancelled.HasNoDeco || cancelled.HasSI || cancelled.HasRepetitive || cancelled.HasDeco);
		}

		[Fact]
		public void StartupOkWithOpenAndNoFileKeepsTheDialogOpen()
		{
			FormStartup startup = new FormStartup();
			bool openAfterOk = false;
			// A WinForms Timer ticks on the UI thread during the modal loop. Half a second after
			// OK it records whether the dialog is still visible, then closes it with buttonClose,
			// which gives the Cancel that the final assert expects.
			Timer later = new Timer();
			later.Interval = 500;
			later.Tick += delegate
			{
				later.Stop();
				openAfterOk = startup.Visible;
				Private.Get<Button>(startup, "buttonClose").PerformClick();
			};

			DialogResult result = Private.ShowDialog(startup, delegate
			{
				Private.Get<RadioButton>(startup, "radioButtonOpen").Checked = true;
				Private.Get<Button>(startup, "buttonOK").PerformClick();
				later.Start();
			});
			later.Dispose();

			Assert.True(openAfterOk);
			Assert.Equal(DialogResult.Cancel, result);
		}
	}
}
