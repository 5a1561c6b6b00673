/*
 * Shows a fixed white About dialog whose labels are filled in the constructor, after
 * InitializeComponent has created them. They hold the application's product name, the version of
 * the assembly that holds this form, and a registration line read from FormMain.registration. OK
 * closes it with DialogResult.OK, and so does Enter.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The About box: the program's title and version, taken from the assembly, and whom it is
	/// registered to.
	/// </summary>
	public class FormAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelVersion;
		private System.Windows.Forms.Label labelRegistration;
		private System.Windows.Forms.Button buttonOK;

		public FormAbout()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			labelTitle.Text = Application.ProductName;
			labelVersion.Text = "Version " + typeof(FormAbout).Assembly.GetName().Version.ToString();
			// A null Name gives "Unregistered", and any other value is shown after "Registered to
			// ".
			if (FormMain.registration.Name == null)
			{
				labelRegistration.Text = "Unregistered";
			}
			else
			{
				labelRegistration.Text = "Registered to " + FormMain.registration.Name;
			}
		}

		private void InitializeComponent()
		{
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelVersion = new System.Windows.Forms.Label();
			this.labelRegistration = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
			this.labelTitle.Location = new System.Drawing.Point(8, 8);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(264, 24);
			this.labelTitle.TabIndex = 0;
			// 
			// labelVersion
			// 
			this.labelVersion.Location = new System.Drawing.Point(8, 40);
			this.labelVersion.Name = "labelVersion";
			this.labelVersion.Size = new System.Drawing.Size(264, 16);
			this.labelVersion.TabIndex = 1;
			// 
			// labelRegistration
			// 
			this.labelRegistration.Location = new System.Drawing.Point(8, 64);
			this.labelRegistration.Name = "labelRegistration";
			this.labelRegistration.Size = new System.Drawing.Size(264, 16);
			this.labelRegistration.TabIndex = 2;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.Location = new System.Drawing.Point(197, 96);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(75, 23);
			this.buttonOK.TabIndex = 3;
			this.buttonOK.Text = "OK";
			// 
			// FormAbout
			// 
			this.AcceptButton = this.buttonOK;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(280, 128);
			this.Controls.Add(this.labelTitle);
			this.Controls.Add(this.labelVersion);
			this.Controls.Add(this.labelRegistration);
			this.Controls.Add(this.buttonOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormAbout";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "About";
			this.ResumeLayout(false);
		}
	}
}
