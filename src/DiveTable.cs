using System.Collections;
using System.Xml;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// A DiveTable is one .tab file: a no decompression, a surface interval, a repetitive dive
	/// and a decompression section, each of which may be absent.
	/// </summary>
	public class DiveTable
	{
		private NoDecoTable mNoDeco;
		private SITable mSI;
		private RepetitiveDiveTable mRD;
		/// <summary>
		/// The decompression section holds one DecoTable for each depth.
		/// </summary>
		private ArrayList mDecoTables = new ArrayList();

		public DiveTable()
		{
		}

		/// <summary>
		/// Each "table" element under the root is a section, picked by its "type". A section the
		/// file lacks stays absent.
		/// </summary>
		public void LoadDiveTable(XmlDocument xmlDoc)
		{
			foreach (XmlNode tableNode in xmlDoc.DocumentElement.SelectNodes("table"))
			{
				switch (tableNode.SelectSingleNode("type").InnerText)
				{
					case "no decompression timetable":
						mNoDeco = new NoDecoTable(tableNode);
						break;
					case "surface interval timetable":
						mSI = new SITable(tableNode);
						break;
					case "repetitive dive timetable":
						mRD = new RepetitiveDiveTable(tableNode);
						break;
					case "decompression timetable":
						foreach (XmlNode depthNode in tableNode.SelectNodes("depth_table"))
						{
							mDecoTables.Add(new DecoTable(depthNode));
						}
						break;
				}
			}
		}

		public bool HasNoDeco
		{
			get {return mNoDeco != null;}
		}

		public bool HasSI
		{
			get {return mSI != null;}
		}

		public bool HasRepetitive
		{
			get {return mRD != null;}
		}

		/// <summary>
		/// The decompression tab needs at least one depth table.
		/// </summary>
		public bool HasDeco
		{
			get {return mDecoTables.Count > 0;}
		}

		public NoDecoTable NoDeco
		{
			get {return mNoDeco;}
			set {mNoDeco = value;}
		}

		public SITable SI
		{
			get {return mSI;}
			set {mSI = value;}
		}

		public RepetitiveDiveTable RD
		{
			get {return mRD;}
			set {mRD = value;}
		}

		public ArrayList DecoTables
		{
			get {return mDecoTables;}
		}

		/// <summary>
		/// Writes the sections that are present under a "dive_tables" root. The depth tables go
		/// into one "decompression timetable" section, each in its own "depth_table" element.
		/// </summary>
		public void Save(string filename)
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.AppendChild(xmlDoc.CreateXmlDeclaration("1.0", "utf-8", null));
			XmlNode xmlDiveTables = xmlDoc.CreateElement("dive_tables");
			xmlDoc.AppendChild(xmlDiveTables);

			if (HasNoDeco)
			{
				mNoDeco.Save(xmlDoc, xmlDiveTables);
			}
			if (HasSI)
			{
				mSI.Save(xmlDoc, xmlDiveTables);
			}
			if (HasRepetitive)
			{
				mRD.Save(xmlDoc, xmlDiveTables);
			}
			if (HasDeco)
			{
				XmlNode xmlOneTable = xmlDoc.CreateElement("table");
				xmlDiveTables.AppendChild(xmlOneTable);

				XmlNode xmlTemp = xmlDoc.CreateElement("name");
				xmlTemp.InnerText = "Decompression Table";
				xmlOneTable.AppendChild(xmlTemp);

				xmlTemp = xmlDoc.CreateElement("display_name");
				xmlTemp.InnerText = "decompression";
				xmlOneTable.AppendChild(xmlTemp);

				xmlTemp = xmlDoc.CreateElement("type");
				xmlTemp.InnerText = "decompression timetable";
				xmlOneTable.AppendChild(xmlTemp);

				foreach (DecoTable decoTable in mDecoTables)
				{
					XmlNode xmlDepthTable = xmlDoc.CreateElement("depth_table");
					xmlOneTable.AppendChild(xmlDepthTable);
					decoTable.Save(xmlDoc, xmlDepthTable);
				}
			}
			xmlDoc.Save(filename);
		}
	}
}
