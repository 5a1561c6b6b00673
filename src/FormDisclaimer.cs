/*
 * Shows a fixed white dialog, centred on the screen, whose only content is a disclaimer label; its
 * OK button, also bound to Enter, closes it with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The disclaimer, shown at start until it has been seen once.
	/// </summary>
	public class FormDisclaimer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelDisclaimer;
		private System.Windows.Forms.Button buttonOK;

		public FormDisclaimer()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.labelDisclaimer = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelDisclaimer
			// 
			this.labelDisclaimer.Location = new System.Drawing.Point(8, 8);
			this.labelDisclaimer.Name = "labelDisclaimer";
			this.labelDisclaimer.Size = new System.Drawing.Size(320, 96);
			this.labelDisclaimer.TabIndex = 0;
			this.labelDisclaimer.Text = "The tables that you make with this program are your own responsibility. Check every " +
				"value before a table is used to plan a dive: no table is correct only because this " +
				"program wrote it.";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(253, 112);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			// 
			// FormDisclaimer
			// 
			this.AcceptButton = this.buttonOK;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(338, 144);
			this.Controls.Add(this.labelDisclaimer);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormDisclaimer";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Disclaimer";
			this.ResumeLayout(false);
		}
	}
}
