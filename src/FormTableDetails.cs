/*
 * Collects the layout of a new dive table. For each of four sections it has a check box and row
 * and column counts from 1 to 100, defaulting to 10, and the decompression section also takes a
 * comma-separated list of depths. The caller sets Table before showing the dialog. OK's click
 * handler then adds a new section object to that table for each checked box, and the dialog closes
 * with OK because the button's DialogResult is set. Cancel adds nothing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The details of a new table: which sections it has, and the number of rows and columns of
	/// each. The decompression section has one depth table for each depth given.
	/// </summary>
	public class FormTableDetails : System.Windows.Forms.Form
	{
		/// <summary>
		/// Set only through Table; buttonOK_Click dereferences it, so it must be non-null before OK
		/// is clicked.
		/// </summary>
		private DiveTable m_table;
		private System.Windows.Forms.CheckBox checkBoxNoDeco;
		private System.Windows.Forms.NumericUpDown numericUpDownNoDecoRows;
		private System.Windows.Forms.NumericUpDown numericUpDownNoDecoColumns;
		private System.Windows.Forms.CheckBox checkBoxSI;
		private System.Windows.Forms.NumericUpDown numericUpDownSIRows;
		private System.Windows.Forms.NumericUpDown numericUpDownSIColumns;
		private System.Windows.Forms.CheckBox checkBoxRD;
		private System.Windows.Forms.NumericUpDown numericUpDownRDRows;
		private System.Windows.Forms.NumericUpDown numericUpDownRDColumns;
		private System.Windows.Forms.CheckBox checkBoxDeco;
		private System.Windows.Forms.NumericUpDown numericUpDownDecoRows;
		private System.Windows.Forms.NumericUpDown numericUpDownDecoColumns;
		private System.Windows.Forms.TextBox textBoxDepths;
		private System.Windows.Forms.Label labelRows;
		private System.Windows.Forms.Label labelColumns;
		private System.Windows.Forms.Label labelDepths;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;

		public FormTableDetails()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// The new, empty table that OK fills. Cancel leaves it as it was.
		/// </summary>
		public DiveTable Table
		{
			get { return m_table; }
			set { m_table = value; }
		}

		private void InitializeComponent()
		{
			this.checkBoxNoDeco = new System.Windows.Forms.CheckBox();
			this.numericUpDownNoDecoRows = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownNoDecoColumns = new System.Windows.Forms.NumericUpDown();
			this.checkBoxSI = new System.Windows.Forms.CheckBox();
			this.numericUpDownSIRows = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownSIColumns = new System.Windows.Forms.NumericUpDown();
			this.checkBoxRD = new System.Windows.Forms.CheckBox();
			this.numericUpDownRDRows = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownRDColumns = new System.Windows.Forms.NumericUpDown();
			this.checkBoxDeco = new System.Windows.Forms.CheckBox();
			this.numericUpDownDecoRows = new System.Windows.Forms.NumericUpDown();
			this.numericUpDownDecoColumns = new System.Windows.Forms.NumericUpDown();
			this.textBoxDepths = new System.Windows.Forms.TextBox();
			this.labelRows = new System.Windows.Forms.Label();
			this.labelColumns = new System.Windows.Forms.Label();
			this.labelDepths = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoDecoRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoDecoColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRDRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRDColumns)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecoRows)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecoColumns)).BeginInit();
			this.SuspendLayout();
			// 
			// labelRows
			// 
			this.labelRows.Location = new System.Drawing.Point(152, 8);
			this.labelRows.Name = "labelRows";
			this.labelRows.Size = new System.Drawing.Size(56, 16);
			this.labelRows.Text = "Rows";
			// 
			// labelColumns
			// 
			this.labelColumns.Location = new System.Drawing.Point(216, 8);
			this.labelColumns.Name = "labelColumns";
			this.labelColumns.Size = new System.Drawing.Size(56, 16);
			this.labelColumns.Text = "Columns";
			// 
			// checkBoxNoDeco
			// 
			this.checkBoxNoDeco.Checked = true;
			this.checkBoxNoDeco.Location = new System.Drawing.Point(8, 32);
			this.checkBoxNoDeco.Name = "checkBoxNoDeco";
			this.checkBoxNoDeco.Size = new System.Drawing.Size(136, 24);
			this.checkBoxNoDeco.TabIndex = 0;
			this.checkBoxNoDeco.Text = "No Decompression";
			// 
			// numericUpDownNoDecoRows
			// 
			this.numericUpDownNoDecoRows.Location = new System.Drawing.Point(152, 34);
			this.numericUpDownNoDecoRows.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownNoDecoRows.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownNoDecoRows.Name = "numericUpDownNoDecoRows";
			this.numericUpDownNoDecoRows.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownNoDecoRows.TabIndex = 1;
			this.numericUpDownNoDecoRows.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// numericUpDownNoDecoColumns
			// 
			this.numericUpDownNoDecoColumns.Location = new System.Drawing.Point(216, 34);
			this.numericUpDownNoDecoColumns.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownNoDecoColumns.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownNoDecoColumns.Name = "numericUpDownNoDecoColumns";
			this.numericUpDownNoDecoColumns.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownNoDecoColumns.TabIndex = 2;
			this.numericUpDownNoDecoColumns.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// checkBoxSI
			// 
			this.checkBoxSI.Checked = true;
			this.checkBoxSI.Location = new System.Drawing.Point(8, 60);
			this.checkBoxSI.Name = "checkBoxSI";
			this.checkBoxSI.Size = new System.Drawing.Size(136, 24);
			this.checkBoxSI.TabIndex = 3;
			this.checkBoxSI.Text = "Surface Interval";
			// 
			// numericUpDownSIRows
			// 
			this.numericUpDownSIRows.Location = new System.Drawing.Point(152, 62);
			this.numericUpDownSIRows.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownSIRows.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownSIRows.Name = "numericUpDownSIRows";
			this.numericUpDownSIRows.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSIRows.TabIndex = 4;
			this.numericUpDownSIRows.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// numericUpDownSIColumns
			// 
			this.numericUpDownSIColumns.Location = new System.Drawing.Point(216, 62);
			this.numericUpDownSIColumns.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownSIColumns.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownSIColumns.Name = "numericUpDownSIColumns";
			this.numericUpDownSIColumns.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownSIColumns.TabIndex = 5;
			this.numericUpDownSIColumns.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// checkBoxRD
			// 
			this.checkBoxRD.Checked = true;
			this.checkBoxRD.Location = new System.Drawing.Point(8, 88);
			this.checkBoxRD.Name = "checkBoxRD";
			this.checkBoxRD.Size = new System.Drawing.Size(136, 24);
			this.checkBoxRD.TabIndex = 6;
			this.checkBoxRD.Text = "Repetitive Dive";
			// 
			// numericUpDownRDRows
			// 
			this.numericUpDownRDRows.Location = new System.Drawing.Point(152, 90);
			this.numericUpDownRDRows.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownRDRows.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownRDRows.Name = "numericUpDownRDRows";
			this.numericUpDownRDRows.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownRDRows.TabIndex = 7;
			this.numericUpDownRDRows.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// numericUpDownRDColumns
			// 
			this.numericUpDownRDColumns.Location = new System.Drawing.Point(216, 90);
			this.numericUpDownRDColumns.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownRDColumns.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownRDColumns.Name = "numericUpDownRDColumns";
			this.numericUpDownRDColumns.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownRDColumns.TabIndex = 8;
			this.numericUpDownRDColumns.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// checkBoxDeco
			// 
			this.checkBoxDeco.Checked = true;
			this.checkBoxDeco.Location = new System.Drawing.Point(8, 116);
			this.checkBoxDeco.Name = "checkBoxDeco";
			this.checkBoxDeco.Size = new System.Drawing.Size(136, 24);
			this.checkBoxDeco.TabIndex = 9;
			this.checkBoxDeco.Text = "Decompression";
			// 
			// numericUpDownDecoRows
			// 
			this.numericUpDownDecoRows.Location = new System.Drawing.Point(152, 118);
			this.numericUpDownDecoRows.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownDecoRows.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownDecoRows.Name = "numericUpDownDecoRows";
			this.numericUpDownDecoRows.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownDecoRows.TabIndex = 10;
			this.numericUpDownDecoRows.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// numericUpDownDecoColumns
			// 
			this.numericUpDownDecoColumns.Location = new System.Drawing.Point(216, 118);
			this.numericUpDownDecoColumns.Maximum = new decimal(new int[] {100, 0, 0, 0});
			this.numericUpDownDecoColumns.Minimum = new decimal(new int[] {1, 0, 0, 0});
			this.numericUpDownDecoColumns.Name = "numericUpDownDecoColumns";
			this.numericUpDownDecoColumns.Size = new System.Drawing.Size(56, 20);
			this.numericUpDownDecoColumns.TabIndex = 11;
			this.numericUpDownDecoColumns.Value = new decimal(new int[] {10, 0, 0, 0});
			// 
			// labelDepths
			// 
			this.labelDepths.Location = new System.Drawing.Point(8, 146);
			this.labelDepths.Name = "labelDepths";
			this.labelDepths.Size = new System.Drawing.Size(144, 16);
			this.labelDepths.Text = "Depths (10, 20, ...)";
			// 
			// textBoxDepths
			// 
			this.textBoxDepths.Location = new System.Drawing.Point(152, 144);
			this.textBoxDepths.Name = "textBoxDepths";
			this.textBoxDepths.Size = new System.Drawing.Size(120, 20);
			this.textBoxDepths.TabIndex = 12;
			this.textBoxDepths.Text = "10";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(116, 176);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 13;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Location = new System.Drawing.Point(197, 176);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(75, 23);
			this.buttonCancel.TabIndex = 14;
			this.buttonCancel.Text = "Cancel";
			// 
			// FormTableDetails
			// 
			this.AcceptButton = this.buttonOK;
			this.BackColor = System.Drawing.Color.White;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(280, 208);
			this.Controls.Add(this.labelRows);
			this.Controls.Add(this.labelColumns);
			this.Controls.Add(this.checkBoxNoDeco);
			this.Controls.Add(this.numericUpDownNoDecoRows);
			this.Controls.Add(this.numericUpDownNoDecoColumns);
			this.Controls.Add(this.checkBoxSI);
			this.Controls.Add(this.numericUpDownSIRows);
			this.Controls.Add(this.numericUpDownSIColumns);
			this.Controls.Add(this.checkBoxRD);
			this.Controls.Add(this.numericUpDownRDRows);
			this.Controls.Add(this.numericUpDownRDColumns);
			this.Controls.Add(this.checkBoxDeco);
			this.Controls.Add(this.numericUpDownDecoRows);
			this.Controls.Add(this.numericUpDownDecoColumns);
			this.Controls.Add(this.labelDepths);
			this.Controls.Add(this.textBoxDepths);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormTableDetails";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "New Table";
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoDecoRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownNoDecoColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownSIColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRDRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownRDColumns)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecoRows)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownDecoColumns)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Runs before the dialog closes with OK. A section whose box is unchecked keeps whatever
		/// the table already held, and the Minimum of 1 on every count means each new section has
		/// at least one row and one column.
		/// </summary>
		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			// Each chosen section gets a new, empty table of the size given.
			if (checkBoxNoDeco.Checked)
			{
				m_table.NoDeco = new NoDecoTable((int)numericUpDownNoDecoRows.Value, (int)numericUpDownNoDecoColumns.Value);
			}
			if (checkBoxSI.Checked)
			{
				m_table.SI = new SITable((int)numericUpDownSIRows.Value, (int)numericUpDownSIColumns.Value);
			}
			if (checkBoxRD.Checked)
			{
				m_table.RD = new RepetitiveDiveTable((int)numericUpDownRDRows.Value, (int)numericUpDownRDColumns.Value);
			}
			// One depth table for each depth, named by it. The grid shows RG in a column after the
			// depth table's own.
			if (checkBoxDeco.Checked)
			{
				// "30, 40," splits into "30", " 40" and "", which trim to two depths and a skipped
				// empty piece. Duplicates are kept, so "30,30" adds two tables named "30". All
				// depth tables share one row and column count and are appended after any that are
				// already in DecoTables.
				foreach (string depth in textBoxDepths.Text.Split(','))
				{
					if (depth.Trim() != "")
					{
						m_table.DecoTables.Add(new DecoTable(depth.Trim(), (int)numericUpDownDecoRows.Value, (int)numericUpDownDecoColumns.Value));
					}
				}
			}
		}
	}
}
