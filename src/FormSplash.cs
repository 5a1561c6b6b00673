using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dive_Tables_Creator
{
	/// <summary>
	/// The splash screen. FormMain shows it modally at start, so it closes itself after a short
	/// time, or at a click.
	/// </summary>
	public class FormSplash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Timer timerClose;
		private System.ComponentModel.IContainer components;

		public FormSplash()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			this.components = new System.ComponentModel.Container();
			this.labelTitle = new System.Windows.Forms.Label();
			this.timerClose = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// labelTitle
			// 
			this.labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Bold);
			this.labelTitle.ForeColor = System.Drawing.Color.White;
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Text = Application.ProductName;
			this.labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.labelTitle.Click += new System.EventHandler(this.FormSplash_Click);
			// 
			// timerClose
			// 
			this.timerClose.Enabled = true;
			this.timerClose.Interval = 2000;
			this.timerClose.Tick += new System.EventHandler(this.FormSplash_Click);
			// 
			// FormSplash
			// 
			this.BackColor = System.Drawing.Color.FromArgb(147,185,250);
			this.ClientSize = new System.Drawing.Size(320, 160);
			this.Controls.Add(this.labelTitle);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "FormSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		// The timer's tick and a click both close the splash screen.
		private void FormSplash_Click(object sender, System.EventArgs e)
		{
			timerClose.Enabled = false;
			this.Close();
		}
	}
}
