/*
 * Models one deco table, named by its depth text, as arrays of row headers and column headers plus
 * a rows-by-columns grid of DecoItem cells. A table is either built empty at a given size, where
 * headers get positions from 1 and every cell is null, or read from an XML node. When reading,
 * LoadRows and LoadColumns must run before LoadItems, because the cell grid is sized from their
 * array lengths. Save writes the same layout back as a depth element, then rows, columns and
 * entries, and it writes only the non-null cells. A cell's row and column numbers are 1-based and
 * map to grid index minus one.
 */
using System.Windows.Forms;
using System.Xml;
using SourceGrid;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// A DecoTable is a collection of DecoItems
	/// </summary>
	public class DecoTable
	{
		/// <summary>
		/// Read from the depth element and written back as depth; ToString returns it.
		/// </summary>
		private string mName;
		private DecoRow[] mRows;
		private DecoColumn[] mColumns;
		/// <summary>
		/// Indexed [row-1, column-1]; a null slot is an empty cell that SaveItems leaves out.
		/// </summary>
		private DecoItem[,] mItems;

		public DecoTable()
		{
		}

		/// <summary>
		/// Example: rows 2 and columns 3 give row positions 1 and 2, column positions 1 to 3, empty
		/// header values and six null cells.
		/// </summary>
		public DecoTable(string name, int rows, int columns)
		{
			mName    = name;
			mRows    = new DecoRow	[rows];
			mColumns = new DecoColumn[columns];
			mItems   = new DecoItem[rows,columns];

			// Columns are made on their own, so a table without rows has them too.
			for (int j=0;j<mColumns.Length;j++)
			{
				mColumns[j]       = new DecoColumn();
				mColumns[j].Pos   = j+1;
				mColumns[j].Value = "";
			}

			for (int i=0;i<mRows.Length;i++)
			{
				mRows[i]       = new DecoRow();
				mRows[i].Pos   = i+1;
				mRows[i].Value = "";

				for (int j=0;j<mColumns.Length;j++)
				{
					mItems[i,j] = null;
				}
			}
		}

		/// <summary>
		/// The call order matters: LoadItems reads mRows.Length and mColumns.Length, so it has to
		/// follow the other two loaders. A missing element makes SelectSingleNode return null, and
		/// the following InnerText access then throws.
		/// </summary>
		public DecoTable(XmlNode tableNode)
		{
			mName  = tableNode.SelectSingleNode("depth").InnerText;
			LoadRows(tableNode);
			LoadColumns(tableNode);
			LoadItems(tableNode);
		}
		
		/// <summary>
		/// Replaces mRows with one header per child of rows, in document order; Pos comes from the
		/// file, not from the child's index.
		/// </summary>
		public void LoadRows(XmlNode tableNode)
		{
			XmlNode tempNode, rowNode;
			XmlNodeList rowNodes=null;

			tempNode = tableNode.SelectSingleNode("rows");
			rowNodes = tempNode.ChildNodes;
			mRows = new DecoRow[rowNodes.Count];

			for (int i=0;i<rowNodes.Count;i++)
			{
				DecoRow row;

				rowNode		  = rowNodes[i];
				row			  = new DecoRow();
				// int.Parse throws FormatException when the pos text is not a whole number.
				row.Pos		  = int.Parse(rowNode.SelectSingleNode("pos").InnerText);
				row.Value	  = rowNode.SelectSingleNode("value").InnerText;
				row.RG		  = rowNode.SelectSingleNode("rg").InnerText;
				mRows[i]	  = row;
			}
		}

		public void LoadColumns(XmlNode tableNode)
		{
			XmlNode tempNode, colNode;
			XmlNodeList colNodes=null;

			tempNode = tableNode.SelectSingleNode("columns");
			colNodes = tempNode.ChildNodes;
			mColumns = new DecoColumn[colNodes.Count];

			for (int i=0;i<colNodes.Count;i++)
			{
				DecoColumn col;

				colNode			= colNodes[i];
				col				= new DecoColumn();
				col.Pos			= int.Parse(colNode.SelectSingleNode("pos").InnerText);
				col.Value		= colNode.SelectSingleNode("value").InnerText;
				mColumns[i]		= col;
			}
		}

		public void LoadItems(XmlNode tableNode)
		{
			XmlNode tempNode, itemNode;
			XmlNodeList itemNodes=null;

			tempNode  = tableNode.SelectSingleNode("entries");
			itemNodes = tempNode.ChildNodes;
			// A fresh grid sized from the loaded headers, so any cell with no entry in the file
			// stays null.
			mItems    = new DecoItem[mRows.Length,mColumns.Length];

			for (int i=0;i<itemNodes.Count;i++)
			{
				DecoItem item;

				itemNode				= itemNodes[i];
				item					= new DecoItem();
				item.Row				= int.Parse(itemNode.SelectSingleNode     ("row").InnerText	);
				item.Column				= int.Parse(itemNode.SelectSingleNode  ("column").InnerText	);
				item.Time				=			itemNode.SelectSingleNode    ("time").InnerText	;
				item.StopDepth			=			itemNode.SelectSingleNode    ("stop").InnerText	;
				item.StopTime			=			itemNode.SelectSingleNode("stoptime").InnerText	;

				// An entry with row 2 and column 3 goes to slot [1,2]. A number of 0 or one above
				// the header count throws IndexOutOfRangeException, and a repeated pair keeps the
				// entry read last.
				mItems[item.Row-1,item.Column-1] = item;
			}
		}

		public string Name
		{
			get	{return mName;}
		}

		/// <summary>
		/// Rows and Columns read the header arrays, so they need the sized constructor or XML
		/// loading to have run first.
		/// </summary>
		public int Rows
		{
			get{return mRows.Length;}
		}

		public int Columns
		{
			get{return mColumns.Length;}
		}

		/// <summary>
		/// ColumnItems, RowItems and Items return the live arrays, so edits made through them
		/// change the table and what Save writes.
		/// </summary>
		public DecoColumn[] ColumnItems 
		{
			get{return mColumns;}
		}

		public DecoRow[] RowItems 
		{
			get{return mRows;}
		}


		public DecoItem[,] Items
		{
			get{return mItems;}
		}


		public override string ToString()
		{
			return mName.ToString();
		}

		/// <summary>
		/// Appends depth, rows, columns and entries directly to xmlPart in that order; the caller
		/// supplies and owns the containing element.
		/// </summary>
		public void Save(XmlDocument xmlDoc, XmlNode xmlPart)
		{
			XmlNode xmlNodeDepth = xmlDoc.CreateElement("depth");
			xmlNodeDepth.InnerText = Name;
			xmlPart.AppendChild(xmlNodeDepth);

			SaveRows(xmlDoc, xmlPart);
			SaveColumns(xmlDoc, xmlPart);
			SaveItems(xmlDoc, xmlPart);
		}

		/// <summary>
		/// Every header in mColumns must be non-null, because Pos and Value are read from each one.
		/// </summary>
		private void SaveColumns(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlColumns = xDoc.CreateElement("columns");
			xmlTable.AppendChild(xmlColumns);

			foreach (DecoColumn col in mColumns)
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

		private void SaveRows(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlRows = xDoc.CreateElement("rows");
			xmlTable.AppendChild(xmlRows);

			foreach (DecoRow row in mRows)
			{
				XmlNode xmlRow		= xDoc.CreateElement("row");
				xmlRows.AppendChild(xmlRow);

				XmlNode xmlPos		= xDoc.CreateElement("pos");
				xmlPos.InnerText	= row.Pos.ToString();
				xmlRow.AppendChild(xmlPos);

				XmlNode xmlValue	= xDoc.CreateElement("value");
				xmlValue.InnerText	= row.Value;
				xmlRow.AppendChild(xmlValue);

				XmlNode xmlRG		= xDoc.CreateElement("rg");
				xmlRG.InnerText		= row.RG;
				xmlRow.AppendChild(xmlRG);
			}
		}

		private void SaveItems(XmlDocument xDoc, XmlNode xmlTable)
		{
			XmlNode xmlEntries = xDoc.CreateElement("entries");
			xmlTable.AppendChild(xmlEntries);

			DecoItem item;

			// Walks rows, then the columns within each row, so entries are written in row-major
			// order whatever order they were read in.
			for (int i=0;i<this.Rows;i++)
			{
				for (int j=0;j<this.Columns;j++)
				{
					item=mItems[i,j];
					if (item != null)
					{
						XmlNode xmlEntry	= xDoc.CreateElement("entry");
						xmlEntries.AppendChild(xmlEntry);

						// Now write each bit of data for the entry
						XmlNode xmlTemp		= xDoc.CreateElement("row");
						xmlTemp.InnerText	= item.Row.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("column");
						xmlTemp.InnerText	= item.Column.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("time");
						xmlTemp.InnerText	= item.Time.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("stop");
						xmlTemp.InnerText	= item.StopDepth.ToString();
						xmlEntry.AppendChild(xmlTemp);

						xmlTemp				= xDoc.CreateElement("stoptime");
						xmlTemp.InnerText	= item.StopTime.ToString();
						xmlEntry.AppendChild(xmlTemp);
					}
				}
			}
		}
	}
}
