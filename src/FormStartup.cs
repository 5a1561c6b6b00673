/*
 * Startup dialog that lets the user choose between creating a new table and opening an existing
 * file picked through a file dialog. OK stores the choice and the path, and the caller reads them
 * from IsNew and Filename once the dialog closes. If Open is selected with no file chosen, that
 * one close is cancelled and the dialog stays up.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using SourceGrid;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The startup dialog
	/// </summary>
	public class FormStartup : System.Windows.Forms.Form
	{
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonLookup;
		private System.Windows.Forms.TextBox textBoxFile;
		private System.Windows.Forms.RadioButton radioButtonNew;
		private System.Windows.Forms.RadioButton radioButtonOpen;
		/// <summary>
		/// Set by buttonOK_Click and read and cleared by FormStartup_Closing, so a refused OK does
		/// not also block a later Close.
		/// </summary>
		private bool bFailed;
		/// <summary>
		/// Holds the text box contents even when a new table is chosen; it is empty if no file was
		/// picked.
		/// </summary>
		private string mFilename;
		private bool   mIsNew;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button buttonAbout;
		private System.ComponentModel.Container components;

		/// <summary>
		/// Initializes a new instance of Startup.
		/// </summary>
		public FormStartup()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}


		public string Filename
		{
			get { return mFilename; }
		}
		public bool IsNew
		{
			get { return mIsNew; }
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStartup));
			this.radioButtonNew = new System.Windows.Forms.RadioButton();
			this.radioButtonOpen = new System.Windows.Forms.RadioButton();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.buttonClose = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonLookup = new System.Windows.Forms.Button();
			this.textBoxFile = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.buttonAbout = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// radioButtonNew
			// 
			this.radioButtonNew.Checked = true;
			this.radioButtonNew.Location = new System.Drawing.Point(8, 16);
			this.radioButtonNew.Name = "radioButtonNew";
			this.radioButtonNew.Size = new System.Drawing.Size(144, 24);
			this.radioButtonNew.TabIndex = 0;
			this.radioButtonNew.TabStop = true;
			this.radioButtonNew.Text = "Create new table";
			// 
			// radioButtonOpen
			// 
			this.radioButtonOpen.Location = new System.Drawing.Point(8, 40);
			this.radioButtonOpen.Name = "radioButtonOpen";
			this.radioButtonOpen.Size = new System.Drawing.Size(128, 24);
			this.radioButtonOpen.TabIndex = 1;
			this.radioButtonOpen.Text = "Open existing table";
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.DefaultExt = "*.tab";
			this.openFileDialog1.Filter = "Table files (tab)|*.tab|All|*.*";
			// 
			// buttonClose
			// 
			this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonClose.Location = new System.Drawing.Point(248, 144);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new System.Drawing.Size(75, 23);
			this.buttonClose.TabIndex = 5;
			this.buttonClose.Text = "Close";
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.BackColor = System.Drawing.SystemColors.Control;
			this.buttonOK.Location = new System.Drawing.Point(168, 144);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = false;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.buttonLookup);
			this.groupBox1.Controls.Add(this.textBoxFile);
			this.groupBox1.Controls.Add(this.radioButtonNew);
			this.groupBox1.Controls.Add(this.radioButtonOpen);
			this.groupBox1.Location = new System.Drawing.Point(8, 40);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(320, 96);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			// 
			// buttonLookup
			// 
			this.buttonLookup.BackColor = System.Drawing.SystemColors.Control;
			this.buttonLookup.Location = new System.Drawing.Point(288, 64);
			this.buttonLookup.Name = "buttonLookup";
			this.buttonLookup.Size = new System.Drawing.Size(24, 23);
			this.buttonLookup.TabIndex = 3;
			this.buttonLookup.Text = "...";
			this.buttonLookup.UseVisualStyleBackColor = false;
			this.buttonLookup.Click += new System.EventHandler(this.buttonLookup_Click);
			// 
			// textBoxFile
			// 
			this.textBoxFile.Location = new System.Drawing.Point(24, 64);
			this.textBoxFile.Name = "textBoxFile";
			this.textBoxFile.ReadOnly = true;
			this.textBoxFile.Size = new System.Drawing.Size(256, 20);
			this.textBoxFile.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 8);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(320, 32);
			this.label1.TabIndex = 5;
			this.label1.Text = "Selmerix Dive Tables Creator allows you to create your own dive tables. You can" +
				" create new tables or edit existing tables.  ";
			// 
			// buttonAbout
			// 
			this.buttonAbout.BackColor = System.Drawing.SystemColors.Control;
			this.buttonAbout.Location = new System.Drawing.Point(8, 144);
			this.buttonAbout.Name = "buttonAbout";
			this.buttonAbout.Size = new System.Drawing.Size(75, 23);
			this.buttonAbout.TabIndex = 6;
			this.buttonAbout.Text = "About";
			this.buttonAbout.UseVisualStyleBackColor = false;
			this.buttonAbout.Click += new System.EventHandler(this.buttonAbout_Click);
			// 
			// FormStartup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(338, 176);
			this.Controls.Add(this.buttonAbout);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonClose);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormStartup";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Dive Tables Creator 2007";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.FormStartup_Closing);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The dialog closes through this button's DialogResult of Cancel, which
		/// InitializeComponent sets.
		/// </summary>
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
		}

		private void buttonLookup_Click(object sender, System.EventArgs e)
		{
			openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
			// Replaces the designer's filter on each lookup; FilterIndex is 1-based, so 2
			// preselects All files.
			openFileDialog1.Filter = "dive table files (*.tab)|*.tab|All files (*.*)|*.*";
			openFileDialog1.FilterIndex = 2;
			openFileDialog1.RestoreDirectory = true;

			if(openFileDialog1.ShowDialog() == DialogResult.OK) 
			{
				this.textBoxFile.Text = openFileDialog1.FileName;
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			bFailed = false;
			mIsNew  = radioButtonNew.Checked;
			mFilename = textBoxFile.Text;
			// Only the open option needs a path; a new table passes with an empty box.
			if (textBoxFile.Text == "" && radioButtonOpen.Checked)
			{
				bFailed = true;
			}
			// Set here rather than on the button, so that the flag is ready when a runtime that
			// closes at once on the DialogResult raises Closing.
			this.DialogResult = DialogResult.OK;
		}

		private void FormStartup_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// Cancels only this one close; clearing the flag lets the next attempt, such as Close,
			// go through.
			e.Cancel = bFailed;
			bFailed = false;
		}

		private void buttonAbout_Click(object sender, System.EventArgs e)
		{
			// A form shown with ShowDialog is hidden, not disposed, when it closes, so it is
			// disposed here.
			FormAbout		about = new FormAbout();
			about.ShowDialog();
			about.Dispose();
		}
	}
}
