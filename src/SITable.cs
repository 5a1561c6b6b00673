/*
 * Keeps the surface interval section as a grid of row headings, column headings and entries, with
 * null for an empty cell. It is built blank at a given size or read from a "table" element. Rows
 * and columns are read first, since the entry grid takes its size from them. Save writes a "table"
 * element with name, display name and type, then rows, columns and entries in the layout the
 * loaders expect, so the section survives a save and reload.
 */
using System.Xml;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// A SITable is a collection of SIItems
	/// </summary>
	public class SITable
	{
		private SIRow[] mRows;
		private SIColumn[] mColumns;
		private SIItem[,] mItems;

		/// <summary>
		/// All three arrays stay null, so Rows, Columns and Save throw unless LoadRows, LoadColumns
		/// and LoadItems are called first, in that order.
		/// </summary>
		public SITable()
		{
		}

		/// <summary>
		/// A blank table: 2 rows and 4 columns give rows at Pos 1 and 2, columns at Pos 1 to 4,
		/// every heading empty and every cell null.
		/// </summary>
		public SITable(int rows, int columns)
		{
			mRows    = new SIRow  [rows];
			mColumns = new SIColumn[columns];
			mItems   = new SIItem[rows,columns];

			// Columns are made on their own, so a table without rows has them too.
			for (int j=0;j<mColumns.Length;j++)
			{
				mColumns[j] = new SIColumn();
				mColumns[j].Pos = j+1;
				mColumns[j].Value = "";
			}

			for (int i=0;i<mRows.Length;i++)
			{
				mRows[i]       = new SIRow();
				mRows[i].Pos   = i+1;
				mRows[i].Value = "";

				for (int j=0;j<mColumns.Length;j++)
				{
					mItems[i,j] = null;
				}
			}
		}

		public SITable(XmlNode tableNode)
		{
			// LoadItems reads the lengths of the row and column arrays, so both must be loaded
			// before it.
			LoadRows(tableNode);
			LoadColumns(tableNode);
			LoadItems(tableNode);
		}

		public void LoadRows(XmlNode tableNode)
		{
			XmlNode tempNode, rowNode;
			XmlNodeList rowNodes=null;

			// A missing "rows" element throws here. Each child, in document order, becomes one row
			// and must hold an integer "pos" and a "value".
			tempNode = tableNode.SelectSingleNode("rows");
			rowNodes = tempNode.ChildNodes;
			mRows = new SIRow[rowNodes.Count];

			for (int i=0;i<rowNodes.Count;i++)
			{
				SIRow row;

				rowNode=rowNodes[i];
				row = new SIRow();
				row.Pos = int.Parse(rowNode.SelectSingleNode("pos").InnerText);
				row.Value = rowNode.SelectSingleNode("value").InnerText;

				mRows[i] = row;
			}
		}

		public void LoadColumns(XmlNode tableNode)
		{
			XmlNode tempNode, colNode;
			XmlNodeList colNodes=null;

			// The "columns" element follows the same rules as "rows".
			tempNode = tableNode.SelectSingleNode("columns");
			colNodes = tempNode.ChildNodes;
			mColumns = new SIColumn[colNodes.Count];

			for (int i=0;i<colNodes.Count;i++)
			{
				SIColumn col;

				colNode=colNodes[i];
				col = new SIColumn();
				col.Pos = int.Parse(colNode.SelectSingleNode("pos").InnerText);
				col.Value = colNode.SelectSingleNode("value").InnerText;

				mColumns[i] = col;
			}
		}

		public void LoadItems(XmlNode tableNode)
		{
			XmlNode tempNode, itemNode;
			XmlNodeList itemNodes=null;

			tempNode = tableNode.SelectSingleNode("entries");
			itemNodes = tempNode.ChildNodes;
			// Entries only fill cells; the grid's size is fixed by the headings already loaded.
			mItems = new SIItem[mRows.Length,mColumns.Length];

			for (int i=0;i<itemNodes.Count;i++)
			{
				SIItem item;

				itemNode=itemNodes[i];
				item = new SIItem();
				item.Row			 = int.Parse(itemNode.SelectSingleNode("row").InnerText);
				item.Column		 = int.Parse(itemNode.SelectSingleNode("column").InnerText);
				item.StartPressureGroup = itemNode.SelectSingleNode("start_pressure_group").InnerText;
				item.EndPressureGroup	 = itemNode.SelectSingleNode("end_pressure_group").InnerText;
				// The hour and minute fields must be integers, since int.Parse throws on empty or
				// other text.
				item.StartHours		 = int.Parse(itemNode.SelectSingleNode("start_hours").InnerText);
				item.StartMinutes		 = int.Parse(itemNode.SelectSingleNode("start_minutes").InnerText);
				item.EndHours			 = int.Parse(itemNode.SelectSingleNode("end_hours").InnerText);
				item.EndMinutes		 = int.Parse(itemNode.SelectSingleNode("end_minutes").InnerText);

				// Row 1, column 4 is stored in mItems[0,3]. A row or column of 0, or one beyond
				// the loaded headings, throws; two entries for one cell leave the later one.
				mItems[item.Row-1,item.Column-1] = item;
			}
		}

		public int Rows
		{
			get{return mRows.Length;}
		}

		public int Columns
		{
			get{return mColumns.Length;}
		}

		public SIColumn[] ColumnItems 
		{
			get {return mColumns;}
		}

		public SIRow[] RowItems 
		{
			get {return mRows;}
		}

		/// <summary>
		/// These are the table's own arrays, so setting an element through them changes what Save
		/// writes.
		/// </summary>
		public SIItem[,] Items
		{
			get {return mItems;}
		}

		public void Save(XmlDocument xmlDoc, XmlNode xmlDiveSetTable)
		{
			XmlNode xmlOneTable = xmlDoc.CreateElement("table");
			xmlDiveSetTable.AppendChild(xmlOneTable);

			XmlNode xmlTemp = xmlDoc.CreateElement("name");
			xmlTemp.InnerText = "Surface Interval Table";
			xmlOneTable.AppendChild(xmlTemp);

			xmlTemp = xmlDoc.CreateElement("display_name");
			xmlTemp.InnerText = "surface interval";
			xmlOneTable.AppendChild(xmlTemp);

			// This type text is what DiveTable.LoadDiveTable matches to build an SITable, so it
			// must stay the same for the file to load back.
			xmlTemp = xmlDoc.CreateElement("type");
			xmlTemp.InnerText = "surface interval timetable";
			xmlOneTable.AppendChild(xmlTemp);

			SaveRows(xmlDoc, xmlOneTable);
			SaveColumns(xmlDoc, xmlOneTable);
			SaveItems(xmlDoc, xmlOneTable);
		}

		private void SaveColumns(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlColumns = xDoc.CreateElement("columns");
			xmlTable.AppendChild(xmlColumns);

			// Null slots produce no element, and the Pos written is the column's own value, not
			// its index.
			foreach (SIColumn col in mColumns)
			{
				if (col != null)
				{
					XmlNode xmlColumn	= xDoc.CreateElement("column");
					xmlColumns.AppendChild(xmlColumn);

					XmlNode xmlPos		= xDoc.CreateElement("pos");
					xmlPos.InnerText	= col.Pos.ToString();
					xmlColumn.AppendChild(xmlPos);

					XmlNode xmlValue	= xDoc.CreateElement("value");
					xmlValue.InnerText	= col.Value;
					xmlColumn.AppendChild(xmlValue);
				}
			}
		}

		private void SaveRows(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlRows = xDoc.CreateElement("rows");
			xmlTable.AppendChild(xmlRows);

			foreach (SIRow row in mRows)
			{
				if (row != null)
				{
					XmlNode xmlRow		= xDoc.CreateElement("row");
					xmlRows.AppendChild(xmlRow);

					XmlNode xmlPos		= xDoc.CreateElement("pos");
					xmlPos.InnerText	= row.Pos.ToString();
					xmlRow.AppendChild(xmlPos);

					XmlNode xmlValue	= xDoc.CreateElement("value");
					xmlValue.InnerText	= row.Value;
					xmlRow.AppendChild(xmlValue);
				}
			}
		}

		private void SaveItems(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlEntries = xDoc.CreateElement("entries");
			xmlTable.AppendChild(xmlEntries);

			SIItem item;

			for (int i=0;i<this.Rows;i++)
			{
				for (int j=0;j<this.Columns;j++)
				{
					// Visits the grid row by row, left to right, writing an entry only for filled
					// cells.
					item=mItems[i,j];
					if (item != null)
					{
						XmlNode xmlEntry	= xDoc.CreateElement("entry");
						xmlEntries.AppendChild(xmlEntry);

						// Now write each bit of data for the entry
						XmlNode xmlTemp		= xDoc.CreateElement("row");
						// Row and Column come from the item, not from i and j, so an item whose
						// values differ from its cell reloads into a different cell.
						xmlTemp.InnerText	= item.Row.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("column");
						xmlTemp.InnerText	= item.Column.ToString();
						xmlEntry.AppendChild(xmlTemp);

						// A null pressure group throws here. Loaded items always have text, but items
						// built elsewhere must set both.
						xmlTemp				= xDoc.CreateElement("start_pressure_group");
						xmlTemp.InnerText	= item.StartPressureGroup.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("end_pressure_group");
						xmlTemp.InnerText	= item.EndPressureGroup.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("start_hours");
						// The four time values are written as decimal text, which LoadItems reads
						// back with int.Parse.
						xmlTemp.InnerText	= item.StartHours.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("start_minutes");
						xmlTemp.InnerText	= item.StartMinutes.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("end_hours");
						xmlTemp.InnerText	= item.EndHours.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("end_minutes");
						xmlTemp.InnerText	= item.EndMinutes.ToString();
						xmlEntry.AppendChild(xmlTemp);
					}
				}
			}
		}
	}
}
