/*
 * Keeps the no decompression section as a grid: an array of row headings, an array of column
 * headings and a two-dimensional array of entries, with null for an empty cell. A table is made
 * blank at a given size or read from a "table" element. When reading, rows and columns are loaded
 * before entries because the entry grid is sized from them. Save writes the same three parts in
 * the element layout the loaders read, so a saved table loads back with its headings and filled
 * cells.
 */
using System.Xml;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// A NoDecoTable is a collection of NoDecoItems
	/// </summary>
	public class NoDecoTable
	{
		private NoDecoRow[] mRows;
		private NoDecoColumn[] mColumns;
		private NoDecoItem[,] mItems;

		/// <summary>
		/// Leaves all three arrays null, so Rows, Columns and Save throw until LoadRows,
		/// LoadColumns and then LoadItems have run.
		/// </summary>
		public NoDecoTable()
		{
		}

		/// <summary>
		/// Makes a blank table: for example 3 rows and 2 columns give rows at Pos 1 to 3, columns
		/// at Pos 1 and 2, all with empty text, and a 3 by 2 grid holding no entries.
		/// </summary>
		public NoDecoTable(int rows, int columns)
		{
			mRows    = new NoDecoRow  [rows];
			mColumns = new NoDecoColumn[columns];
			mItems   = new NoDecoItem[rows,columns];

			// Columns are made on their own, so a table without rows has them too.
			for (int j=0;j<mColumns.Length;j++)
			{
				mColumns[j] = new NoDecoColumn();
				mColumns[j].Pos = j+1;
				mColumns[j].Value = "";
			}

			for (int i=0;i<mRows.Length;i++)
			{
				mRows[i]       = new NoDecoRow();
				mRows[i].Pos   = i+1;
				mRows[i].Value = "";

				for (int j=0;j<mColumns.Length;j++)
				{
					mItems[i,j] = null;
				}
			}
		}

		public NoDecoTable(XmlNode tableNode)
		{
			// The order matters: LoadItems sizes the grid from the row and column arrays, so they
			// must be read first.
			LoadRows(tableNode);
			LoadColumns(tableNode);
			LoadItems(tableNode);
		}

		public void LoadRows(XmlNode tableNode)
		{
			XmlNode tempNode, rowNode;
			XmlNodeList rowNodes=null;

			// The section must have a "rows" element, or ChildNodes is read from null and throws.
			// Every child becomes a row in document order, and each needs "pos" and "value"
			// children, with pos an integer.
			tempNode = tableNode.SelectSingleNode("rows");
			rowNodes = tempNode.ChildNodes;
			mRows = new NoDecoRow[rowNodes.Count];

			for (int i=0;i<rowNodes.Count;i++)
			{
				NoDecoRow row;

				rowNode=rowNodes[i];
				row = new NoDecoRow();
				row.Pos = int.Parse(rowNode.SelectSingleNode("pos").InnerText);
				row.Value = rowNode.SelectSingleNode("value").InnerText;

				mRows[i] = row;
			}
		}

		public void LoadColumns(XmlNode tableNode)
		{
			XmlNode tempNode, colNode;
			XmlNodeList colNodes=null;

			// Same rules as LoadRows, applied to the "columns" element.
			tempNode = tableNode.SelectSingleNode("columns");
			colNodes = tempNode.ChildNodes;
			mColumns = new NoDecoColumn[colNodes.Count];

			for (int i=0;i<colNodes.Count;i++)
			{
				NoDecoColumn col;

				colNode=colNodes[i];
				col = new NoDecoColumn();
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
			mItems = new NoDecoItem[mRows.Length,mColumns.Length];

			for (int i=0;i<itemNodes.Count;i++)
			{
				NoDecoItem item;

				itemNode=itemNodes[i];
				item = new NoDecoItem();
				item.Row			 = int.Parse(itemNode.SelectSingleNode("row").InnerText);
				item.Column		 = int.Parse(itemNode.SelectSingleNode("column").InnerText);
				item.Depth		 = itemNode.SelectSingleNode("depth").InnerText;
				item.PressureGroup = itemNode.SelectSingleNode("pressure_group").InnerText;
				item.Time			 = itemNode.SelectSingleNode("time").InnerText;
				// bool.Parse takes "True" or "False" in any letter case, which matches what
				// SaveItems writes.
				item.None			 = bool.Parse(itemNode.SelectSingleNode("none").InnerText);
				item.Limit		 = bool.Parse(itemNode.SelectSingleNode("limit").InnerText);
				item.SafetyStop	 = bool.Parse(itemNode.SelectSingleNode("safety_stop").InnerText);

				// An entry at row 2, column 3 lands in mItems[1,2]. A position of 0 or past the
				// loaded rows or columns throws, and a later entry for the same cell replaces an
				// earlier one.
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

		public NoDecoColumn[] ColumnItems 
		{
			get {return mColumns;}
		}

		public NoDecoRow[] RowItems 
		{
			get {return mRows;}
		}

		/// <summary>
		/// The arrays are returned as they are, so a caller that sets their elements changes this
		/// table and what Save writes.
		/// </summary>
		public NoDecoItem[,] Items
		{
			get {return mItems;}
		}

		public void Save(XmlDocument xmlDoc, XmlNode xmlDiveSetTable)
		{
			XmlNode xmlOneTable = xmlDoc.CreateElement("table");
			xmlDiveSetTable.AppendChild(xmlOneTable);

			XmlNode xmlTemp = xmlDoc.CreateElement("name");
			xmlTemp.InnerText = "No Decompression Table";
			xmlOneTable.AppendChild(xmlTemp);

			xmlTemp = xmlDoc.CreateElement("display_name");
			xmlTemp.InnerText = "no decompression";
			xmlOneTable.AppendChild(xmlTemp);

			// DiveTable.LoadDiveTable picks the section by this exact type text, so changing it
			// stops a saved file loading the section back.
			xmlTemp = xmlDoc.CreateElement("type");
			xmlTemp.InnerText = "no decompression timetable";
			xmlOneTable.AppendChild(xmlTemp);

			SaveRows(xmlDoc, xmlOneTable);
			SaveColumns(xmlDoc, xmlOneTable);
			SaveItems(xmlDoc, xmlOneTable);
		}

		private void SaveColumns(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlColumns = xDoc.CreateElement("columns");
			xmlTable.AppendChild(xmlColumns);

			// Empty slots write nothing, and each column keeps its own Pos rather than its place
			// in the array.
			foreach (NoDecoColumn col in mColumns)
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

			foreach (NoDecoRow row in mRows)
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

			NoDecoItem item;

			for (int i=0;i<this.Rows;i++)
			{
				for (int j=0;j<this.Columns;j++)
				{
					// Cells are visited row by row, left to right, and only filled ones become
					// entries.
					item=mItems[i,j];
					if (item != null)
					{
						XmlNode xmlEntry	= xDoc.CreateElement("entry");
						xmlEntries.AppendChild(xmlEntry);

						// Now write each bit of data for the entry
						XmlNode xmlTemp		= xDoc.CreateElement("row");
						// The item's own Row and Column are written, not i+1 and j+1, so they must
						// match its cell or the entry reloads into another one.
						xmlTemp.InnerText	= item.Row.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("column");
						xmlTemp.InnerText	= item.Column.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("depth");
						// Depth, PressureGroup and Time must not be null, since calling ToString
						// on null throws.
						xmlTemp.InnerText	= item.Depth.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("pressure_group");
						xmlTemp.InnerText	= item.PressureGroup.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("time");
						xmlTemp.InnerText	= item.Time.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("none");
						xmlTemp.InnerText	= item.None.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("limit");
						xmlTemp.InnerText	= item.Limit.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("safety_stop");
						xmlTemp.InnerText	= item.SafetyStop.ToString();
						xmlEntry.AppendChild(xmlTemp);
					}
				}
			}
		}
	}
}
