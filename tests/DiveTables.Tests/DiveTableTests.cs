/*
 * Checks that DiveTable survives a trip through XML and that it handles partial files. The first
 * test fills a cell, a header or an RG value in every section, then saves to a temp file. It
 * reloads that file through XmlDocument and LoadDiveTable into a fresh DiveTable and compares each
 * field. The second test loads a document that holds only a surface interval table and checks that
 * the other sections read as absent.
 */
using System.IO;
using System.Xml;
using Xunit;

namespace Dive_Tables_Creator.Tests
{
	public class DiveTableTests
	{
		[Fact]
		public void SavedTableLoadsBackWithEveryValue()
		{
			DiveTable table = new DiveTable();
			table.NoDeco = new NoDecoTable(2, 3);
			table.NoDeco.RowItems[1].Value = "B";
			table.NoDeco.ColumnItems[2].Value = "18";
			NoDecoItem noDeco = new NoDecoItem();
			noDeco.Row = 2; noDeco.Column = 3; noDeco.Depth = "18"; noDeco.PressureGroup = "B"; noDeco.Time = "56";
			noDeco.None = true; noDeco.Limit = false; noDeco.SafetyStop = true;
			// Items is indexed from zero while Row and Column count from one, so Items[1,2] holds
			// the item with Row 2 and Column 3.
			table.NoDeco.Items[1,2] = noDeco;
			table.SI = new SITable(2, 2);
			SIItem si = new SIItem();
			si.Row = 1; si.Column = 2; si.StartPressureGroup = "C"; si.EndPressureGroup = "A";
			si.StartHours = 1; si.StartMinutes = 5; si.EndHours = 3; si.EndMinutes = 40;
			table.SI.Items[0,1] = si;
			table.RD = new RepetitiveDiveTable(1, 2);
			RepetitiveDiveItem rd = new RepetitiveDiveItem();
			rd.Row = 1; rd.Column = 1; rd.Depth = "12"; rd.PressureGroup = "D"; rd.Time = "30";
			table.RD.Items[0,0] = rd;
			// This first depth table stays empty, so the reload must also keep an empty table and
			// the order of the depths, which the last assert checks.
			table.DecoTables.Add(new DecoTable("30", 2, 2));
			DecoTable deep = new DecoTable("40", 1, 3);
			deep.RowItems[0].RG = "F";
			DecoItem deco = new DecoItem();
			deco.Row = 1; deco.Column = 2; deco.Time = "20"; deco.StopDepth = "5"; deco.StopTime = "7";
			deep.Items[0,1] = deco;
			table.DecoTables.Add(deep);
			string file = Path.GetTempFileName();

			table.Save(file);
			XmlDocument xDoc = new XmlDocument();
			xDoc.Load(file);
			DiveTable loaded = new DiveTable();
			loaded.LoadDiveTable(xDoc);

			Assert.Equal("B", loaded.NoDeco.RowItems[1].Value);
			Assert.Equal("18", loaded.NoDeco.ColumnItems[2].Value);
			NoDecoItem n = loaded.NoDeco.Items[1,2];
			Assert.Equal(new object[] {2, 3, "18", "B", "56", true, false, true},
				new object[] {n.Row, n.Column, n.Depth, n.PressureGroup, n.Time, n.None, n.Limit, n.SafetyStop});
			SIItem s = loaded.SI.Items[0,1];
			Assert.Equal(new object[] {1, 2, "C", "A", 1, 5, 3, 40},
				new object[] {s.Row, s.Column, s.StartPressureGroup, s.EndPressureGroup, s.StartHours, s.StartMinutes, s.EndHours, s.EndMinutes});
			RepetitiveDiveItem r = loaded.RD.Items[0,0];
			Assert.Equal(new object[] {"12", "D", "30"}, new object[] {r.Depth, r.PressureGroup, r.Time});
			Assert.Equal(2, loaded.DecoTables.Count);
			DecoTable d = (DecoTable)loaded.DecoTables[1];
			Assert.Equal("40", d.Name);
			Assert.Equal(3, d.Columns);
			Assert.Equal("F", d.RowItems[0].RG);
			Assert.Equal(new object[] {"20", "5", "7"}, new object[] {d.Items[0,1].Time, d.Items[0,1].StopDepth, d.Items[0,1].StopTime});
			Assert.Equal("30", ((DecoTable)loaded.DecoTables[0]).Name);
		}

		[Fact]
		public void SectionsThatTheFileLacksStayAbsent()
		{
			XmlDocument xDoc = new XmlDocument();
			// The type element selects the section. The row and the column each have one header at
			// pos 1, and entries is empty; the assert below finds row pos 1 at RowItems[0].
			xDoc.LoadXml("<dive_tables><table><name>Surface Interval Table</name><display_name>surface interval</display_name>" +
				"<type>surface interval timetable</type><rows><row><pos>1</pos><value>A</value></row></rows>" +
				"<columns><column><pos>1</pos><value>B</value></column></columns><entries /></table></dive_tables>");
			DiveTable table = new DiveTable();

			table.LoadDiveTable(xDoc);

			Assert.True(table.HasSI);
			Assert.Equal("A", table.SI.RowItems[0].Value);
			Assert.False(table.HasNoDeco);
			Assert.False(table.HasRepetitive);
			Assert.False(table.HasDeco);
		}
	}
}
