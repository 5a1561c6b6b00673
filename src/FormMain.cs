/*
 * Edits a DiveTable through four tabbed grids (no decompression, surface interval, repetitive dive
 * and decompression), each with three draggable panels for an item, a row header and a column
 * header. Load, New and Open build or read the table, then the Initialise methods copy it into the
 * grids and remove the tabs whose section is absent. Focusing a grid cell first writes the visible
 * panel back into the table and grid through a Process method, then fills the panel for the new
 * cell through a Load method. The decompression tab works on the DecoTable chosen in the depth
 * combo box. Drag state and the Ctrl+E edit toggle are fields shared by every tab.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows.Forms;
using System.Xml;
using Microsoft.Win32;
using SourceGrid;
using System.Drawing.Printing;

namespace Dive_Tables_Creator
{
    public class FormMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Pages are removed when the loaded table lacks a section. New and Open add them back at
        /// the end of the page list.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPageNoDeco;
        private System.Windows.Forms.TabPage tabPageSI;
        private System.Windows.Forms.TabPage tabPageRD;
        private System.Windows.Forms.TabPage tabPageDeco;
        private SourceGrid.Grid sgridNoDeco;
        private SourceGrid.Grid sgridRD;
        private SourceGrid.Grid sgridDeco;

        /// <summary>
        /// Static and public. Each FormMain constructor replaces it with a newly loaded instance.
        /// </summary>
        public static Registration registration;
        private DecoTable deco;
        /// <summary>
        /// Created in FormMain_Load and reused by Open, which loads each chosen file into this same
        /// document.
        /// </summary>
        private System.Xml.XmlDocument xDoc;
        /// <summary>
        /// The table being edited. The No Deco, SI and RD methods read and write it directly, while
        /// the decompression methods use the DecoTable selected in comboBoxDepth. New and Open
        /// replace it only after the replacement has been built.
        /// </summary>
        private Dive_Tables_Creator.DiveTable table;
        /// <summary>
        /// Each tab has an item panel, a row panel and a column panel. Each Load panel method shows
        /// one of them and hides the other two. The focus handlers commit whichever panel is
        /// visible, so panel visibility decides what the next focus change writes back.
        /// </summary>
        private System.Windows.Forms.Panel panelNoDecoItem;
        private System.Windows.Forms.CheckBox checkBoxNoDecoNone;
        private System.Windows.Forms.CheckBox checkBoxNoDecoSafety;
        private System.Windows.Forms.CheckBox checkBoxNoDecoLimit;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBoxNoDecoTime;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxNoDecoColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxNoDecoPG;
        private System.Windows.Forms.TextBox textBoxNoDecoDepth;
        private System.Windows.Forms.TextBox textBoxNoDecoRow;
        private System.Windows.Forms.CheckBox checkBoxNoDecoEnable;
        private System.Windows.Forms.Panel panelNoDecoRow;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Panel panelNoDecoColumn;
        private System.Windows.Forms.TextBox textBoxNoDecoColumnColumn;
        private System.Windows.Forms.TextBox textBoxNoDecoColumnValue;
        private System.Windows.Forms.PictureBox pictureBoxNoDecoItemClose;
        private System.Windows.Forms.PictureBox pictureBoxNoDecoRowClose;
        private System.Windows.Forms.PictureBox pictureBoxNoDecoColumnClose;
        private System.Windows.Forms.TextBox textBoxNoDecoRowRow;
        private System.Windows.Forms.TextBox textBoxNoDecoRowValue;
        private SourceGrid.Grid sgridSurfaceInterval;
        private SourceGrid.Grid sgridRepetitive;
        private System.Windows.Forms.Label label41;
        private SourceGrid.Grid sgridDecompression;
        /// <summary>
        /// Holds the DecoTable objects themselves. Its SelectedItem is the decompression table that
        /// every Deco method reads and writes.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxDepth;
        private System.Windows.Forms.MainMenu mainMenu1;
        private System.Windows.Forms.MenuItem menuItemFile;
        private System.Windows.Forms.MenuItem menuItemFileSave;
        private System.Windows.Forms.MenuItem menuItem3;
        private System.Windows.Forms.MenuItem menuItemFileExit;
        private System.Windows.Forms.MenuItem menuItemHelp;
        private System.Windows.Forms.MenuItem menuItemHelpAbout;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		private System.Windows.Forms.MenuItem menuItemNew;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.OpenFileDialog openFileDialog1;
		private System.Windows.Forms.PictureBox pictureBoxDecoHorizontal;
		private System.Windows.Forms.PictureBox pictureBoxNoDecoHorizontal;
		private System.Windows.Forms.PictureBox pictureBoxNoDecoVertical;
		private System.Windows.Forms.PictureBox pictureBoxSIVertical;
		private System.Windows.Forms.PictureBox pictureBoxSIHorizontal;
		private System.Windows.Forms.PictureBox pictureBoxRDHorizontal;
		private System.Windows.Forms.PictureBox pictureBoxRDVertical;
		private System.Windows.Forms.PictureBox pictureBoxDecoVertical;
				
        private System.Windows.Forms.Panel panelSIItem;
        private System.Windows.Forms.TextBox textBoxSIEndTimeMinutes;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.TextBox textBoxSIEndTimeHours;
        private System.Windows.Forms.TextBox textBoxSIStartTimeMinutes;
        private System.Windows.Forms.PictureBox pictureBoxSIItem;
        private System.Windows.Forms.CheckBox checkBoxSIEnable;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBoxSIStartTimeHours;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBoxSIColumn;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox textBoxSIStartPG;
        private System.Windows.Forms.TextBox textBoxSIEndPG;
        private System.Windows.Forms.TextBox textBoxSIRow;
        private System.Windows.Forms.Panel panelSIRow;
        private System.Windows.Forms.PictureBox pictureBoxSIRowClose;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textBoxSIRowRow;
        private System.Windows.Forms.TextBox textBoxSIRowValue;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Panel panelSIColumn;
        private System.Windows.Forms.PictureBox pictureBoxSIColumnClose;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBoxSIColumnColumn;
        private System.Windows.Forms.TextBox textBoxSIColumnValue;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Panel panelRDItem;
        private System.Windows.Forms.PictureBox pictureBoxRDItemClose;
        private System.Windows.Forms.CheckBox checkBoxRDEnable;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox textBoxRDItemTime;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox textBoxRDItemColumn;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox textBoxRDItemDepth;
        private System.Windows.Forms.TextBox textBoxRDItemPG;
        private System.Windows.Forms.TextBox textBoxRDItemRow;
        private System.Windows.Forms.Panel panelRDRow;
        private System.Windows.Forms.PictureBox pictureBoxRDRowClose;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textBoxRDRowRow;
        private System.Windows.Forms.TextBox textBoxRDRowValue;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Panel panelRDColumn;
        private System.Windows.Forms.PictureBox pictureBoxRDColumnClose;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox textBoxRDColumnColumn;
        private System.Windows.Forms.TextBox textBoxRDColumnValue;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Panel panelDecoItem;
        private System.Windows.Forms.PictureBox pictureBoxDecoItemClose;
        private System.Windows.Forms.CheckBox checkBoxDecoEnable;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox textBoxDecoItemStopTime;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label Time;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxDecoItemColumn;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBoxDecoItemTime;
        private System.Windows.Forms.TextBox textBoxDecoItemStop;
        private System.Windows.Forms.TextBox textBoxDecoItemRow;
        private System.Windows.Forms.Panel panelDecoColumn;
        private System.Windows.Forms.PictureBox pictureBoxDecoColumnClose;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox textBoxDecoColumnColumn;
        private System.Windows.Forms.TextBox textBoxDecoColumnValue;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Panel panelDecoRow;
        private System.Windows.Forms.TextBox textBoxDecoRowRG;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.PictureBox pictureBoxDecoRowClose;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.TextBox textBoxDecoRowRow;
        private System.Windows.Forms.TextBox textBoxDecoRowValue;
        private System.Windows.Forms.Label label35;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Panel dragging state
        private int xDown;
        private int yDown;
        /// <summary>
        /// One flag serves all twelve panels. A left-button MouseDown on any panel sets it, a
        /// MouseUp on any panel clears it, and each MouseMove handler moves its own panel only
        /// while it is set.
        /// </summary>
        private bool moving;

        // Keyboard state
        private bool Ctrl;
        /// <summary>
        /// True once Ctrl+E has moved focus into a panel, so the next Ctrl+E sends focus back to
        /// the grid. All tabs share it, and it is cleared whenever the selected tab changes.
        /// </summary>
        private bool editMode;

		public FormMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Loaded before the form is shown, so it is ready by the time FormMain_Load runs.
            registration = new Registration();
            registration.Load();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPageNoDeco = new System.Windows.Forms.TabPage();
			this.pictureBoxNoDecoVertical = new System.Windows.Forms.PictureBox();
			this.pictureBoxNoDecoHorizontal = new System.Windows.Forms.PictureBox();
			this.panelNoDecoColumn = new System.Windows.Forms.Panel();
			this.pictureBoxNoDecoColumnClose = new System.Windows.Forms.PictureBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxNoDecoColumnColumn = new System.Windows.Forms.TextBox();
			this.textBoxNoDecoColumnValue = new System.Windows.Forms.TextBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panelNoDecoRow = new System.Windows.Forms.Panel();
			this.pictureBoxNoDecoRowClose = new System.Windows.Forms.PictureBox();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxNoDecoRowRow = new System.Windows.Forms.TextBox();
			this.textBoxNoDecoRowValue = new System.Windows.Forms.TextBox();
			this.label9 = new System.Windows.Forms.Label();
			this.panelNoDecoItem = new System.Windows.Forms.Panel();
			this.pictureBoxNoDecoItemClose = new System.Windows.Forms.PictureBox();
			this.checkBoxNoDecoEnable = new System.Windows.Forms.CheckBox();
			this.checkBoxNoDecoNone = new System.Windows.Forms.CheckBox();
			this.checkBoxNoDecoSafety = new System.Windows.Forms.CheckBox();
			this.checkBoxNoDecoLimit = new System.Windows.Forms.CheckBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxNoDecoTime = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxNoDecoColumn = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNoDecoPG = new System.Windows.Forms.TextBox();
			this.textBoxNoDecoDepth = new System.Windows.Forms.TextBox();
			this.textBoxNoDecoRow = new System.Windows.Forms.TextBox();
			this.sgridNoDeco = new SourceGrid.Grid();
			this.tabPageSI = new System.Windows.Forms.TabPage();
			this.panelSIColumn = new System.Windows.Forms.Panel();
			this.pictureBoxSIColumnClose = new System.Windows.Forms.PictureBox();
			this.label13 = new System.Windows.Forms.Label();
			this.textBoxSIColumnColumn = new System.Windows.Forms.TextBox();
			this.textBoxSIColumnValue = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.panelSIRow = new System.Windows.Forms.Panel();
			this.pictureBoxSIRowClose = new System.Windows.Forms.PictureBox();
			this.label15 = new System.Windows.Forms.Label();
			this.textBoxSIRowRow = new System.Windows.Forms.TextBox();
			this.textBoxSIRowValue = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.panelSIItem = new System.Windows.Forms.Panel();
			this.textBoxSIEndTimeMinutes = new System.Windows.Forms.TextBox();
			this.label25 = new System.Windows.Forms.Label();
			this.textBoxSIEndTimeHours = new System.Windows.Forms.TextBox();
			this.textBoxSIStartTimeMinutes = new System.Windows.Forms.TextBox();
			this.pictureBoxSIItem = new System.Windows.Forms.PictureBox();
			this.checkBoxSIEnable = new System.Windows.Forms.CheckBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBoxSIStartTimeHours = new System.Windows.Forms.TextBox();
			this.label21 = new System.Windows.Forms.Label();
			this.label22 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxSIColumn = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.textBoxSIStartPG = new System.Windows.Forms.TextBox();
			this.textBoxSIEndPG = new System.Windows.Forms.TextBox();
			this.textBoxSIRow = new System.Windows.Forms.TextBox();
			this.pictureBoxSIHorizontal = new System.Windows.Forms.PictureBox();
			this.pictureBoxSIVertical = new System.Windows.Forms.PictureBox();
			this.sgridSurfaceInterval = new SourceGrid.Grid();
			this.tabPageRD = new System.Windows.Forms.TabPage();
			this.panelRDColumn = new System.Windows.Forms.Panel();
			this.pictureBoxRDColumnClose = new System.Windows.Forms.PictureBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxRDColumnColumn = new System.Windows.Forms.TextBox();
			this.textBoxRDColumnValue = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.panelRDRow = new System.Windows.Forms.Panel();
			this.pictureBoxRDRowClose = new System.Windows.Forms.PictureBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxRDRowRow = new System.Windows.Forms.TextBox();
			this.textBoxRDRowValue = new System.Windows.Forms.TextBox();
			this.label26 = new System.Windows.Forms.Label();
			this.panelRDItem = new System.Windows.Forms.Panel();
			this.pictureBoxRDItemClose = new System.Windows.Forms.PictureBox();
			this.checkBoxRDEnable = new System.Windows.Forms.CheckBox();
			this.label28 = new System.Windows.Forms.Label();
			this.textBoxRDItemTime = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.label31 = new System.Windows.Forms.Label();
			this.textBoxRDItemColumn = new System.Windows.Forms.TextBox();
			this.label32 = new System.Windows.Forms.Label();
			this.textBoxRDItemDepth = new System.Windows.Forms.TextBox();
			this.textBoxRDItemPG = new System.Windows.Forms.TextBox();
			this.textBoxRDItemRow = new System.Windows.Forms.TextBox();
			this.pictureBoxRDVertical = new System.Windows.Forms.PictureBox();
			this.pictureBoxRDHorizontal = new System.Windows.Forms.PictureBox();
			this.sgridRepetitive = new SourceGrid.Grid();
			this.tabPageDeco = new System.Windows.Forms.TabPage();
			this.panelDecoRow = new System.Windows.Forms.Panel();
			this.textBoxDecoRowRG = new System.Windows.Forms.TextBox();
			this.label38 = new System.Windows.Forms.Label();
			this.pictureBoxDecoRowClose = new System.Windows.Forms.PictureBox();
			this.label34 = new System.Windows.Forms.Label();
			this.textBoxDecoRowRow = new System.Windows.Forms.TextBox();
			this.textBoxDecoRowValue = new System.Windows.Forms.TextBox();
			this.label35 = new System.Windows.Forms.Label();
			this.panelDecoColumn = new System.Windows.Forms.Panel();
			this.pictureBoxDecoColumnClose = new System.Windows.Forms.PictureBox();
			this.label27 = new System.Windows.Forms.Label();
			this.textBoxDecoColumnColumn = new System.Windows.Forms.TextBox();
			this.textBoxDecoColumnValue = new System.Windows.Forms.TextBox();
			this.label33 = new System.Windows.Forms.Label();
			this.panelDecoItem = new System.Windows.Forms.Panel();
			this.pictureBoxDecoItemClose = new System.Windows.Forms.PictureBox();
			this.checkBoxDecoEnable = new System.Windows.Forms.CheckBox();
			this.label36 = new System.Windows.Forms.Label();
			this.textBoxDecoItemStopTime = new System.Windows.Forms.TextBox();
			this.label37 = new System.Windows.Forms.Label();
			this.Time = new System.Windows.Forms.Label();
			this.label39 = new System.Windows.Forms.Label();
			this.textBoxDecoItemColumn = new System.Windows.Forms.TextBox();
			this.label40 = new System.Windows.Forms.Label();
			this.textBoxDecoItemTime = new System.Windows.Forms.TextBox();
			this.textBoxDecoItemStop = new System.Windows.Forms.TextBox();
			this.textBoxDecoItemRow = new System.Windows.Forms.TextBox();
			this.pictureBoxDecoVertical = new System.Windows.Forms.PictureBox();
			this.pictureBoxDecoHorizontal = new System.Windows.Forms.PictureBox();
			this.sgridDecompression = new SourceGrid.Grid();
			this.label41 = new System.Windows.Forms.Label();
			this.comboBoxDepth = new System.Windows.Forms.ComboBox();
			this.mainMenu1 = new System.Windows.Forms.MainMenu(this.components);
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemNew = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemFileSave = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemFileExit = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemHelpAbout = new System.Windows.Forms.MenuItem();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.tabControl1.SuspendLayout();
			this.tabPageNoDeco.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoVertical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoHorizontal)).BeginInit();
			this.panelNoDecoColumn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoColumnClose)).BeginInit();
			this.panelNoDecoRow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoRowClose)).BeginInit();
			this.panelNoDecoItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoItemClose)).BeginInit();
			this.tabPageSI.SuspendLayout();
			this.panelSIColumn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIColumnClose)).BeginInit();
			this.panelSIRow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIRowClose)).BeginInit();
			this.panelSIItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIHorizontal)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIVertical)).BeginInit();
			this.tabPageRD.SuspendLayout();
			this.panelRDColumn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDColumnClose)).BeginInit();
			this.panelRDRow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDRowClose)).BeginInit();
			this.panelRDItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDItemClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDVertical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDHorizontal)).BeginInit();
			this.tabPageDeco.SuspendLayout();
			this.panelDecoRow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoRowClose)).BeginInit();
			this.panelDecoColumn.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoColumnClose)).BeginInit();
			this.panelDecoItem.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoItemClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoVertical)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoHorizontal)).BeginInit();
			this.SuspendLayout();
			// 
			// tabControl1
			// 
			this.tabControl1.Controls.Add(this.tabPageNoDeco);
			this.tabControl1.Controls.Add(this.tabPageSI);
			this.tabControl1.Controls.Add(this.tabPageRD);
			this.tabControl1.Controls.Add(this.tabPageDeco);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.Location = new System.Drawing.Point(0, 0);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(504, 470);
			this.tabControl1.TabIndex = 0;
			this.tabControl1.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyUp);
			this.tabControl1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tabControl1_KeyPress);
			this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
			this.tabControl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tabControl1_KeyDown);
			// 
			// tabPageNoDeco
			// 
			this.tabPageNoDeco.BackColor = System.Drawing.Color.White;
			this.tabPageNoDeco.Controls.Add(this.pictureBoxNoDecoVertical);
			this.tabPageNoDeco.Controls.Add(this.pictureBoxNoDecoHorizontal);
			this.tabPageNoDeco.Controls.Add(this.panelNoDecoColumn);
			this.tabPageNoDeco.Controls.Add(this.panelNoDecoRow);
			this.tabPageNoDeco.Controls.Add(this.panelNoDecoItem);
			this.tabPageNoDeco.Controls.Add(this.sgridNoDeco);
			this.tabPageNoDeco.Location = new System.Drawing.Point(4, 22);
			this.tabPageNoDeco.Name = "tabPageNoDeco";
			this.tabPageNoDeco.Size = new System.Drawing.Size(496, 444);
			this.tabPageNoDeco.TabIndex = 0;
			this.tabPageNoDeco.Text = "No Decompression";
			// 
			// pictureBoxNoDecoVertical
			// 
			this.pictureBoxNoDecoVertical.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBoxNoDecoVertical.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoDecoVertical.Image")));
			this.pictureBoxNoDecoVertical.Location = new System.Drawing.Point(8, 160);
			this.pictureBoxNoDecoVertical.Name = "pictureBoxNoDecoVertical";
			this.pictureBoxNoDecoVertical.Size = new System.Drawing.Size(16, 112);
			this.pictureBoxNoDecoVertical.TabIndex = 49;
			this.pictureBoxNoDecoVertical.TabStop = false;
			// 
			// pictureBoxNoDecoHorizontal
			// 
			this.pictureBoxNoDecoHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBoxNoDecoHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoDecoHorizontal.Image")));
			this.pictureBoxNoDecoHorizontal.Location = new System.Drawing.Point(208, 8);
			this.pictureBoxNoDecoHorizontal.Name = "pictureBoxNoDecoHorizontal";
			this.pictureBoxNoDecoHorizontal.Size = new System.Drawing.Size(104, 16);
			this.pictureBoxNoDecoHorizontal.TabIndex = 48;
			this.pictureBoxNoDecoHorizontal.TabStop = false;
			// 
			// panelNoDecoColumn
			// 
			this.panelNoDecoColumn.BackColor = System.Drawing.Color.White;
			this.panelNoDecoColumn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNoDecoColumn.Controls.Add(this.pictureBoxNoDecoColumnClose);
			this.panelNoDecoColumn.Controls.Add(this.label11);
			this.panelNoDecoColumn.Controls.Add(this.textBoxNoDecoColumnColumn);
			this.panelNoDecoColumn.Controls.Add(this.textBoxNoDecoColumnValue);
			this.panelNoDecoColumn.Controls.Add(this.label12);
			this.panelNoDecoColumn.Location = new System.Drawing.Point(344, 112);
			this.panelNoDecoColumn.Name = "panelNoDecoColumn";
			this.panelNoDecoColumn.Size = new System.Drawing.Size(104, 72);
			this.panelNoDecoColumn.TabIndex = 5;
			this.panelNoDecoColumn.Visible = false;
			this.panelNoDecoColumn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoColumn_MouseDown);
			this.panelNoDecoColumn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoColumn_MouseMove);
			this.panelNoDecoColumn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoColumn_MouseUp);
			// 
			// pictureBoxNoDecoColumnClose
			// 
			this.pictureBoxNoDecoColumnClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoDecoColumnClose.Image")));
			this.pictureBoxNoDecoColumnClose.Location = new System.Drawing.Point(86, 4);
			this.pictureBoxNoDecoColumnClose.Name = "pictureBoxNoDecoColumnClose";
			this.pictureBoxNoDecoColumnClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxNoDecoColumnClose.TabIndex = 44;
			this.pictureBoxNoDecoColumnClose.TabStop = false;
			this.pictureBoxNoDecoColumnClose.Click += new System.EventHandler(this.pictureBoxNoDecoColumnClose_Click);
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(8, 24);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(42, 13);
			this.label11.TabIndex = 3;
			this.label11.Text = "Column";
			this.label11.Paint += new System.Windows.Forms.PaintEventHandler(this.label11_Paint);
			// 
			// textBoxNoDecoColumnColumn
			// 
			this.textBoxNoDecoColumnColumn.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxNoDecoColumnColumn.Location = new System.Drawing.Point(56, 24);
			this.textBoxNoDecoColumnColumn.Name = "textBoxNoDecoColumnColumn";
			this.textBoxNoDecoColumnColumn.ReadOnly = true;
			this.textBoxNoDecoColumnColumn.Size = new System.Drawing.Size(40, 20);
			this.textBoxNoDecoColumnColumn.TabIndex = 11;
			// 
			// textBoxNoDecoColumnValue
			// 
			this.textBoxNoDecoColumnValue.Location = new System.Drawing.Point(56, 48);
			this.textBoxNoDecoColumnValue.Name = "textBoxNoDecoColumnValue";
			this.textBoxNoDecoColumnValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxNoDecoColumnValue.TabIndex = 12;
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(8, 48);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(34, 13);
			this.label12.TabIndex = 0;
			this.label12.Text = "Value";
			// 
			// panelNoDecoRow
			// 
			this.panelNoDecoRow.BackColor = System.Drawing.Color.White;
			this.panelNoDecoRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNoDecoRow.Controls.Add(this.pictureBoxNoDecoRowClose);
			this.panelNoDecoRow.Controls.Add(this.label10);
			this.panelNoDecoRow.Controls.Add(this.textBoxNoDecoRowRow);
			this.panelNoDecoRow.Controls.Add(this.textBoxNoDecoRowValue);
			this.panelNoDecoRow.Controls.Add(this.label9);
			this.panelNoDecoRow.Location = new System.Drawing.Point(337, 41);
			this.panelNoDecoRow.Name = "panelNoDecoRow";
			this.panelNoDecoRow.Size = new System.Drawing.Size(96, 72);
			this.panelNoDecoRow.TabIndex = 4;
			this.panelNoDecoRow.Visible = false;
			this.panelNoDecoRow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoRow_MouseDown);
			this.panelNoDecoRow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoRow_MouseMove);
			this.panelNoDecoRow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoRow_MouseUp);
			// 
			// pictureBoxNoDecoRowClose
			// 
			this.pictureBoxNoDecoRowClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoDecoRowClose.Image")));
			this.pictureBoxNoDecoRowClose.Location = new System.Drawing.Point(78, 4);
			this.pictureBoxNoDecoRowClose.Name = "pictureBoxNoDecoRowClose";
			this.pictureBoxNoDecoRowClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxNoDecoRowClose.TabIndex = 44;
			this.pictureBoxNoDecoRowClose.TabStop = false;
			this.pictureBoxNoDecoRowClose.Click += new System.EventHandler(this.pictureBoxNoDecoRowClose_Click);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(8, 24);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(29, 13);
			this.label10.TabIndex = 3;
			this.label10.Text = "Row";
			// 
			// textBoxNoDecoRowRow
			// 
			this.textBoxNoDecoRowRow.Location = new System.Drawing.Point(48, 24);
			this.textBoxNoDecoRowRow.Name = "textBoxNoDecoRowRow";
			this.textBoxNoDecoRowRow.ReadOnly = true;
			this.textBoxNoDecoRowRow.Size = new System.Drawing.Size(40, 20);
			this.textBoxNoDecoRowRow.TabIndex = 9;
			// 
			// textBoxNoDecoRowValue
			// 
			this.textBoxNoDecoRowValue.Location = new System.Drawing.Point(48, 48);
			this.textBoxNoDecoRowValue.Name = "textBoxNoDecoRowValue";
			this.textBoxNoDecoRowValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxNoDecoRowValue.TabIndex = 10;
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(8, 48);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(34, 13);
			this.label9.TabIndex = 0;
			this.label9.Text = "Value";
			// 
			// panelNoDecoItem
			// 
			this.panelNoDecoItem.BackColor = System.Drawing.Color.White;
			this.panelNoDecoItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelNoDecoItem.Controls.Add(this.pictureBoxNoDecoItemClose);
			this.panelNoDecoItem.Controls.Add(this.checkBoxNoDecoEnable);
			this.panelNoDecoItem.Controls.Add(this.checkBoxNoDecoNone);
			this.panelNoDecoItem.Controls.Add(this.checkBoxNoDecoSafety);
			this.panelNoDecoItem.Controls.Add(this.checkBoxNoDecoLimit);
			this.panelNoDecoItem.Controls.Add(this.label8);
			this.panelNoDecoItem.Controls.Add(this.label7);
			this.panelNoDecoItem.Controls.Add(this.label6);
			this.panelNoDecoItem.Controls.Add(this.label5);
			this.panelNoDecoItem.Controls.Add(this.textBoxNoDecoTime);
			this.panelNoDecoItem.Controls.Add(this.label4);
			this.panelNoDecoItem.Controls.Add(this.label3);
			this.panelNoDecoItem.Controls.Add(this.label2);
			this.panelNoDecoItem.Controls.Add(this.textBoxNoDecoColumn);
			this.panelNoDecoItem.Controls.Add(this.label1);
			this.panelNoDecoItem.Controls.Add(this.textBoxNoDecoPG);
			this.panelNoDecoItem.Controls.Add(this.textBoxNoDecoDepth);
			this.panelNoDecoItem.Controls.Add(this.textBoxNoDecoRow);
			this.panelNoDecoItem.Location = new System.Drawing.Point(128, 32);
			this.panelNoDecoItem.Name = "panelNoDecoItem";
			this.panelNoDecoItem.Size = new System.Drawing.Size(208, 152);
			this.panelNoDecoItem.TabIndex = 3;
			this.panelNoDecoItem.Visible = false;
			this.panelNoDecoItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoItem_MouseDown);
			this.panelNoDecoItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoItem_MouseMove);
			this.panelNoDecoItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelNoDecoItem_MouseUp);
			// 
			// pictureBoxNoDecoItemClose
			// 
			this.pictureBoxNoDecoItemClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxNoDecoItemClose.Image")));
			this.pictureBoxNoDecoItemClose.Location = new System.Drawing.Point(190, 4);
			this.pictureBoxNoDecoItemClose.Name = "pictureBoxNoDecoItemClose";
			this.pictureBoxNoDecoItemClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxNoDecoItemClose.TabIndex = 43;
			this.pictureBoxNoDecoItemClose.TabStop = false;
			this.pictureBoxNoDecoItemClose.Click += new System.EventHandler(this.pictureBoxNoDecoItemClose_Click);
			// 
			// checkBoxNoDecoEnable
			// 
			this.checkBoxNoDecoEnable.Location = new System.Drawing.Point(8, 8);
			this.checkBoxNoDecoEnable.Name = "checkBoxNoDecoEnable";
			this.checkBoxNoDecoEnable.Size = new System.Drawing.Size(72, 16);
			this.checkBoxNoDecoEnable.TabIndex = 0;
			this.checkBoxNoDecoEnable.Text = "Enabled";
			this.checkBoxNoDecoEnable.CheckedChanged += new System.EventHandler(this.checkBoxNoDecoEnable_CheckedChanged);
			// 
			// checkBoxNoDecoNone
			// 
			this.checkBoxNoDecoNone.Location = new System.Drawing.Point(144, 120);
			this.checkBoxNoDecoNone.Name = "checkBoxNoDecoNone";
			this.checkBoxNoDecoNone.Size = new System.Drawing.Size(16, 24);
			this.checkBoxNoDecoNone.TabIndex = 8;
			// 
			// checkBoxNoDecoSafety
			// 
			this.checkBoxNoDecoSafety.Location = new System.Drawing.Point(64, 120);
			this.checkBoxNoDecoSafety.Name = "checkBoxNoDecoSafety";
			this.checkBoxNoDecoSafety.Size = new System.Drawing.Size(16, 24);
			this.checkBoxNoDecoSafety.TabIndex = 7;
			// 
			// checkBoxNoDecoLimit
			// 
			this.checkBoxNoDecoLimit.Location = new System.Drawing.Point(8, 120);
			this.checkBoxNoDecoLimit.Name = "checkBoxNoDecoLimit";
			this.checkBoxNoDecoLimit.Size = new System.Drawing.Size(16, 24);
			this.checkBoxNoDecoLimit.TabIndex = 37;
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(160, 128);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(33, 13);
			this.label8.TabIndex = 36;
			this.label8.Text = "None";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(80, 128);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(62, 13);
			this.label7.TabIndex = 35;
			this.label7.Text = "Safety Stop";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(24, 128);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(28, 13);
			this.label6.TabIndex = 34;
			this.label6.Text = "Limit";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(8, 80);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(30, 13);
			this.label5.TabIndex = 33;
			this.label5.Text = "Time";
			// 
			// textBoxNoDecoTime
			// 
			this.textBoxNoDecoTime.Location = new System.Drawing.Point(8, 97);
			this.textBoxNoDecoTime.Name = "textBoxNoDecoTime";
			this.textBoxNoDecoTime.Size = new System.Drawing.Size(32, 20);
			this.textBoxNoDecoTime.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(160, 32);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(36, 13);
			this.label4.TabIndex = 31;
			this.label4.Text = "Depth";
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(112, 32);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(22, 13);
			this.label3.TabIndex = 30;
			this.label3.Text = "PG";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(56, 32);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(42, 13);
			this.label2.TabIndex = 29;
			this.label2.Text = "Column";
			// 
			// textBoxNoDecoColumn
			// 
			this.textBoxNoDecoColumn.Location = new System.Drawing.Point(56, 49);
			this.textBoxNoDecoColumn.Name = "textBoxNoDecoColumn";
			this.textBoxNoDecoColumn.ReadOnly = true;
			this.textBoxNoDecoColumn.Size = new System.Drawing.Size(32, 20);
			this.textBoxNoDecoColumn.TabIndex = 2;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(8, 32);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 13);
			this.label1.TabIndex = 27;
			this.label1.Text = "Row";
			// 
			// textBoxNoDecoPG
			// 
			this.textBoxNoDecoPG.Location = new System.Drawing.Point(112, 49);
			this.textBoxNoDecoPG.Name = "textBoxNoDecoPG";
			this.textBoxNoDecoPG.Size = new System.Drawing.Size(32, 20);
			this.textBoxNoDecoPG.TabIndex = 3;
			// 
			// textBoxNoDecoDepth
			// 
			this.textBoxNoDecoDepth.Location = new System.Drawing.Point(160, 49);
			this.textBoxNoDecoDepth.Name = "textBoxNoDecoDepth";
			this.textBoxNoDecoDepth.Size = new System.Drawing.Size(40, 20);
			this.textBoxNoDecoDepth.TabIndex = 4;
			// 
			// textBoxNoDecoRow
			// 
			this.textBoxNoDecoRow.BackColor = System.Drawing.SystemColors.Control;
			this.textBoxNoDecoRow.Location = new System.Drawing.Point(8, 49);
			this.textBoxNoDecoRow.Name = "textBoxNoDecoRow";
			this.textBoxNoDecoRow.ReadOnly = true;
			this.textBoxNoDecoRow.Size = new System.Drawing.Size(32, 20);
			this.textBoxNoDecoRow.TabIndex = 1;
			// 
			// sgridNoDeco
			// 
			this.sgridNoDeco.AllowAutoSize = true;
			this.sgridNoDeco.AllowChangeCellHeight = true;
			this.sgridNoDeco.AllowChangeCellWidth = true;
			this.sgridNoDeco.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sgridNoDeco.AutoSizeMinHeight = 20;
			this.sgridNoDeco.AutoSizeMinWidth = 20;
			this.sgridNoDeco.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.sgridNoDeco.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.sgridNoDeco.CellsContainerToolTipText = "";
			this.sgridNoDeco.Cols = 0;
			this.sgridNoDeco.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.sgridNoDeco.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridNoDeco.FixedCols = 0;
			this.sgridNoDeco.FixedRows = 0;
			this.sgridNoDeco.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridNoDeco.Location = new System.Drawing.Point(24, 24);
			this.sgridNoDeco.Name = "sgridNoDeco";
			this.sgridNoDeco.Rows = 0;
			this.sgridNoDeco.SelectionMode = SourceGrid.GridSelectionMode.Cell;
			this.sgridNoDeco.Size = new System.Drawing.Size(464, 408);
			this.sgridNoDeco.TabIndex = 2;
			this.sgridNoDeco.ToolTipActive = false;
			this.sgridNoDeco.Enter += new System.EventHandler(this.sgridNoDeco_Enter);
			this.sgridNoDeco.DoubleClick += new System.EventHandler(this.sgridNoDeco_DoubleClick);
			this.sgridNoDeco.CellFocusChange += new SourceGrid.CellEventHandler(this.sgridNoDeco_CellFocusChange);
			// 
			// tabPageSI
			// 
			this.tabPageSI.BackColor = System.Drawing.Color.White;
			this.tabPageSI.Controls.Add(this.panelSIColumn);
			this.tabPageSI.Controls.Add(this.panelSIRow);
			this.tabPageSI.Controls.Add(this.panelSIItem);
			this.tabPageSI.Controls.Add(this.pictureBoxSIHorizontal);
			this.tabPageSI.Controls.Add(this.pictureBoxSIVertical);
			this.tabPageSI.Controls.Add(this.sgridSurfaceInterval);
			this.tabPageSI.Location = new System.Drawing.Point(4, 22);
			this.tabPageSI.Name = "tabPageSI";
			this.tabPageSI.Size = new System.Drawing.Size(496, 444);
			this.tabPageSI.TabIndex = 1;
			this.tabPageSI.Text = "Surface Interval";
			// 
			// panelSIColumn
			// 
			this.panelSIColumn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSIColumn.Controls.Add(this.pictureBoxSIColumnClose);
			this.panelSIColumn.Controls.Add(this.label13);
			this.panelSIColumn.Controls.Add(this.textBoxSIColumnColumn);
			this.panelSIColumn.Controls.Add(this.textBoxSIColumnValue);
			this.panelSIColumn.Controls.Add(this.label14);
			this.panelSIColumn.Location = new System.Drawing.Point(328, 144);
			this.panelSIColumn.Name = "panelSIColumn";
			this.panelSIColumn.Size = new System.Drawing.Size(104, 72);
			this.panelSIColumn.TabIndex = 54;
			this.panelSIColumn.Visible = false;
			this.panelSIColumn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSIColumn_MouseDown_1);
			this.panelSIColumn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSIColumn_MouseMove);
			this.panelSIColumn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSIColumn_MouseUp);
			// 
			// pictureBoxSIColumnClose
			// 
			this.pictureBoxSIColumnClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSIColumnClose.Image")));
			this.pictureBoxSIColumnClose.Location = new System.Drawing.Point(86, 4);
			this.pictureBoxSIColumnClose.Name = "pictureBoxSIColumnClose";
			this.pictureBoxSIColumnClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxSIColumnClose.TabIndex = 44;
			this.pictureBoxSIColumnClose.TabStop = false;
			this.pictureBoxSIColumnClose.Click += new System.EventHandler(this.pictureBoxSIColumnClose_Click);
			// 
			// label13
			// 
			this.label13.AutoSize = true;
			this.label13.Location = new System.Drawing.Point(8, 24);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(42, 13);
			this.label13.TabIndex = 3;
			this.label13.Text = "Column";
			// 
			// textBoxSIColumnColumn
			// 
			this.textBoxSIColumnColumn.Location = new System.Drawing.Point(56, 24);
			this.textBoxSIColumnColumn.Name = "textBoxSIColumnColumn";
			this.textBoxSIColumnColumn.ReadOnly = true;
			this.textBoxSIColumnColumn.Size = new System.Drawing.Size(40, 20);
			this.textBoxSIColumnColumn.TabIndex = 24;
			// 
			// textBoxSIColumnValue
			// 
			this.textBoxSIColumnValue.Location = new System.Drawing.Point(56, 48);
			this.textBoxSIColumnValue.Name = "textBoxSIColumnValue";
			this.textBoxSIColumnValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxSIColumnValue.TabIndex = 25;
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Location = new System.Drawing.Point(8, 48);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(34, 13);
			this.label14.TabIndex = 0;
			this.label14.Text = "Value";
			// 
			// panelSIRow
			// 
			this.panelSIRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSIRow.Controls.Add(this.pictureBoxSIRowClose);
			this.panelSIRow.Controls.Add(this.label15);
			this.panelSIRow.Controls.Add(this.textBoxSIRowRow);
			this.panelSIRow.Controls.Add(this.textBoxSIRowValue);
			this.panelSIRow.Controls.Add(this.label16);
			this.panelSIRow.Location = new System.Drawing.Point(209, 241);
			this.panelSIRow.Name = "panelSIRow";
			this.panelSIRow.Size = new System.Drawing.Size(96, 72);
			this.panelSIRow.TabIndex = 53;
			this.panelSIRow.Visible = false;
			this.panelSIRow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSIRow_MouseDown);
			this.panelSIRow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSIRow_MouseMove);
			this.panelSIRow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSIRow_MouseUp);
			// 
			// pictureBoxSIRowClose
			// 
			this.pictureBoxSIRowClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSIRowClose.Image")));
			this.pictureBoxSIRowClose.Location = new System.Drawing.Point(78, 4);
			this.pictureBoxSIRowClose.Name = "pictureBoxSIRowClose";
			this.pictureBoxSIRowClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxSIRowClose.TabIndex = 44;
			this.pictureBoxSIRowClose.TabStop = false;
			this.pictureBoxSIRowClose.Click += new System.EventHandler(this.pictureBoxSIRowClose_Click);
			// 
			// label15
			// 
			this.label15.AutoSize = true;
			this.label15.Location = new System.Drawing.Point(8, 24);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(29, 13);
			this.label15.TabIndex = 3;
			this.label15.Text = "Row";
			// 
			// textBoxSIRowRow
			// 
			this.textBoxSIRowRow.Location = new System.Drawing.Point(48, 24);
			this.textBoxSIRowRow.Name = "textBoxSIRowRow";
			this.textBoxSIRowRow.ReadOnly = true;
			this.textBoxSIRowRow.Size = new System.Drawing.Size(40, 20);
			this.textBoxSIRowRow.TabIndex = 22;
			// 
			// textBoxSIRowValue
			// 
			this.textBoxSIRowValue.Location = new System.Drawing.Point(48, 48);
			this.textBoxSIRowValue.Name = "textBoxSIRowValue";
			this.textBoxSIRowValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxSIRowValue.TabIndex = 23;
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Location = new System.Drawing.Point(8, 48);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(34, 13);
			this.label16.TabIndex = 0;
			this.label16.Text = "Value";
			// 
			// panelSIItem
			// 
			this.panelSIItem.BackColor = System.Drawing.Color.White;
			this.panelSIItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelSIItem.Controls.Add(this.textBoxSIEndTimeMinutes);
			this.panelSIItem.Controls.Add(this.label25);
			this.panelSIItem.Controls.Add(this.textBoxSIEndTimeHours);
			this.panelSIItem.Controls.Add(this.textBoxSIStartTimeMinutes);
			this.panelSIItem.Controls.Add(this.pictureBoxSIItem);
			this.panelSIItem.Controls.Add(this.checkBoxSIEnable);
			this.panelSIItem.Controls.Add(this.label20);
			this.panelSIItem.Controls.Add(this.textBoxSIStartTimeHours);
			this.panelSIItem.Controls.Add(this.label21);
			this.panelSIItem.Controls.Add(this.label22);
			this.panelSIItem.Controls.Add(this.label23);
			this.panelSIItem.Controls.Add(this.textBoxSIColumn);
			this.panelSIItem.Controls.Add(this.label24);
			this.panelSIItem.Controls.Add(this.textBoxSIStartPG);
			this.panelSIItem.Controls.Add(this.textBoxSIEndPG);
			this.panelSIItem.Controls.Add(this.textBoxSIRow);
			this.panelSIItem.Location = new System.Drawing.Point(112, 96);
			this.panelSIItem.Name = "panelSIItem";
			this.panelSIItem.Size = new System.Drawing.Size(208, 129);
			this.panelSIItem.TabIndex = 52;
			this.panelSIItem.Visible = false;
			this.panelSIItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelSIItem_MouseDown_1);
			this.panelSIItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelSIItem_MouseMove_1);
			this.panelSIItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelSIItem_MouseUp_1);
			// 
			// textBoxSIEndTimeMinutes
			// 
			this.textBoxSIEndTimeMinutes.Location = new System.Drawing.Point(160, 97);
			this.textBoxSIEndTimeMinutes.Name = "textBoxSIEndTimeMinutes";
			this.textBoxSIEndTimeMinutes.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIEndTimeMinutes.TabIndex = 21;
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Location = new System.Drawing.Point(112, 80);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(92, 13);
			this.label25.TabIndex = 46;
			this.label25.Text = "End Time (hh:mm)";
			// 
			// textBoxSIEndTimeHours
			// 
			this.textBoxSIEndTimeHours.Location = new System.Drawing.Point(112, 97);
			this.textBoxSIEndTimeHours.Name = "textBoxSIEndTimeHours";
			this.textBoxSIEndTimeHours.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIEndTimeHours.TabIndex = 20;
			// 
			// textBoxSIStartTimeMinutes
			// 
			this.textBoxSIStartTimeMinutes.Location = new System.Drawing.Point(56, 97);
			this.textBoxSIStartTimeMinutes.Name = "textBoxSIStartTimeMinutes";
			this.textBoxSIStartTimeMinutes.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIStartTimeMinutes.TabIndex = 19;
			// 
			// pictureBoxSIItem
			// 
			this.pictureBoxSIItem.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSIItem.Image")));
			this.pictureBoxSIItem.Location = new System.Drawing.Point(190, 4);
			this.pictureBoxSIItem.Name = "pictureBoxSIItem";
			this.pictureBoxSIItem.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxSIItem.TabIndex = 43;
			this.pictureBoxSIItem.TabStop = false;
			this.pictureBoxSIItem.Click += new System.EventHandler(this.pictureBoxSIItem_Click_1);
			// 
			// checkBoxSIEnable
			// 
			this.checkBoxSIEnable.Location = new System.Drawing.Point(8, 8);
			this.checkBoxSIEnable.Name = "checkBoxSIEnable";
			this.checkBoxSIEnable.Size = new System.Drawing.Size(72, 16);
			this.checkBoxSIEnable.TabIndex = 13;
			this.checkBoxSIEnable.Text = "Enabled";
			this.checkBoxSIEnable.CheckedChanged += new System.EventHandler(this.checkBoxSIEnable_CheckedChanged_1);
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Location = new System.Drawing.Point(8, 80);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(95, 13);
			this.label20.TabIndex = 33;
			this.label20.Text = "Start Time (hh:mm)";
			// 
			// textBoxSIStartTimeHours
			// 
			this.textBoxSIStartTimeHours.Location = new System.Drawing.Point(8, 97);
			this.textBoxSIStartTimeHours.Name = "textBoxSIStartTimeHours";
			this.textBoxSIStartTimeHours.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIStartTimeHours.TabIndex = 18;
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(160, 32);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(44, 13);
			this.label21.TabIndex = 31;
			this.label21.Text = "End PG";
			// 
			// label22
			// 
			this.label22.AutoSize = true;
			this.label22.Location = new System.Drawing.Point(112, 32);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(47, 13);
			this.label22.TabIndex = 30;
			this.label22.Text = "Start PG";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(56, 32);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(42, 13);
			this.label23.TabIndex = 29;
			this.label23.Text = "Column";
			// 
			// textBoxSIColumn
			// 
			this.textBoxSIColumn.Location = new System.Drawing.Point(56, 49);
			this.textBoxSIColumn.Name = "textBoxSIColumn";
			this.textBoxSIColumn.ReadOnly = true;
			this.textBoxSIColumn.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIColumn.TabIndex = 15;
			// 
			// label24
			// 
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(8, 32);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(29, 13);
			this.label24.TabIndex = 27;
			this.label24.Text = "Row";
			// 
			// textBoxSIStartPG
			// 
			this.textBoxSIStartPG.Location = new System.Drawing.Point(112, 49);
			this.textBoxSIStartPG.Name = "textBoxSIStartPG";
			this.textBoxSIStartPG.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIStartPG.TabIndex = 17;
			// 
			// textBoxSIEndPG
			// 
			this.textBoxSIEndPG.Location = new System.Drawing.Point(160, 49);
			this.textBoxSIEndPG.Name = "textBoxSIEndPG";
			this.textBoxSIEndPG.Size = new System.Drawing.Size(40, 20);
			this.textBoxSIEndPG.TabIndex = 17;
			// 
			// textBoxSIRow
			// 
			this.textBoxSIRow.Location = new System.Drawing.Point(8, 49);
			this.textBoxSIRow.Name = "textBoxSIRow";
			this.textBoxSIRow.ReadOnly = true;
			this.textBoxSIRow.Size = new System.Drawing.Size(32, 20);
			this.textBoxSIRow.TabIndex = 14;
			// 
			// pictureBoxSIHorizontal
			// 
			this.pictureBoxSIHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBoxSIHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSIHorizontal.Image")));
			this.pictureBoxSIHorizontal.Location = new System.Drawing.Point(208, 8);
			this.pictureBoxSIHorizontal.Name = "pictureBoxSIHorizontal";
			this.pictureBoxSIHorizontal.Size = new System.Drawing.Size(104, 16);
			this.pictureBoxSIHorizontal.TabIndex = 51;
			this.pictureBoxSIHorizontal.TabStop = false;
			// 
			// pictureBoxSIVertical
			// 
			this.pictureBoxSIVertical.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBoxSIVertical.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxSIVertical.Image")));
			this.pictureBoxSIVertical.Location = new System.Drawing.Point(8, 160);
			this.pictureBoxSIVertical.Name = "pictureBoxSIVertical";
			this.pictureBoxSIVertical.Size = new System.Drawing.Size(16, 112);
			this.pictureBoxSIVertical.TabIndex = 50;
			this.pictureBoxSIVertical.TabStop = false;
			// 
			// sgridSurfaceInterval
			// 
			this.sgridSurfaceInterval.AllowAutoSize = true;
			this.sgridSurfaceInterval.AllowChangeCellHeight = true;
			this.sgridSurfaceInterval.AllowChangeCellWidth = true;
			this.sgridSurfaceInterval.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sgridSurfaceInterval.AutoSizeMinHeight = 20;
			this.sgridSurfaceInterval.AutoSizeMinWidth = 20;
			this.sgridSurfaceInterval.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.sgridSurfaceInterval.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.sgridSurfaceInterval.CellsContainerToolTipText = "";
			this.sgridSurfaceInterval.Cols = 0;
			this.sgridSurfaceInterval.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.sgridSurfaceInterval.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridSurfaceInterval.FixedCols = 0;
			this.sgridSurfaceInterval.FixedRows = 0;
			this.sgridSurfaceInterval.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridSurfaceInterval.Location = new System.Drawing.Point(24, 24);
			this.sgridSurfaceInterval.Name = "sgridSurfaceInterval";
			this.sgridSurfaceInterval.Rows = 0;
			this.sgridSurfaceInterval.SelectionMode = SourceGrid.GridSelectionMode.Cell;
			this.sgridSurfaceInterval.Size = new System.Drawing.Size(464, 408);
			this.sgridSurfaceInterval.TabIndex = 6;
			this.sgridSurfaceInterval.ToolTipActive = false;
			this.sgridSurfaceInterval.CellFocusChange += new SourceGrid.CellEventHandler(this.sgridSurfaceInterval_CellFocusChange);
			// 
			// tabPageRD
			// 
			this.tabPageRD.BackColor = System.Drawing.Color.White;
			this.tabPageRD.Controls.Add(this.panelRDColumn);
			this.tabPageRD.Controls.Add(this.panelRDRow);
			this.tabPageRD.Controls.Add(this.panelRDItem);
			this.tabPageRD.Controls.Add(this.pictureBoxRDVertical);
			this.tabPageRD.Controls.Add(this.pictureBoxRDHorizontal);
			this.tabPageRD.Controls.Add(this.sgridRepetitive);
			this.tabPageRD.Location = new System.Drawing.Point(4, 22);
			this.tabPageRD.Name = "tabPageRD";
			this.tabPageRD.Size = new System.Drawing.Size(496, 444);
			this.tabPageRD.TabIndex = 2;
			this.tabPageRD.Text = "Repetitive Dive";
			// 
			// panelRDColumn
			// 
			this.panelRDColumn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRDColumn.Controls.Add(this.pictureBoxRDColumnClose);
			this.panelRDColumn.Controls.Add(this.label17);
			this.panelRDColumn.Controls.Add(this.textBoxRDColumnColumn);
			this.panelRDColumn.Controls.Add(this.textBoxRDColumnValue);
			this.panelRDColumn.Controls.Add(this.label18);
			this.panelRDColumn.Location = new System.Drawing.Point(344, 152);
			this.panelRDColumn.Name = "panelRDColumn";
			this.panelRDColumn.Size = new System.Drawing.Size(104, 72);
			this.panelRDColumn.TabIndex = 56;
			this.panelRDColumn.Visible = false;
			this.panelRDColumn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRDColumn_MouseDown);
			this.panelRDColumn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRDColumn_MouseMove);
			this.panelRDColumn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRDColumn_MouseUp);
			// 
			// pictureBoxRDColumnClose
			// 
			this.pictureBoxRDColumnClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRDColumnClose.Image")));
			this.pictureBoxRDColumnClose.Location = new System.Drawing.Point(86, 4);
			this.pictureBoxRDColumnClose.Name = "pictureBoxRDColumnClose";
			this.pictureBoxRDColumnClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxRDColumnClose.TabIndex = 44;
			this.pictureBoxRDColumnClose.TabStop = false;
			this.pictureBoxRDColumnClose.Click += new System.EventHandler(this.pictureBoxRDColumnClose_Click);
			// 
			// label17
			// 
			this.label17.AutoSize = true;
			this.label17.Location = new System.Drawing.Point(8, 24);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(42, 13);
			this.label17.TabIndex = 3;
			this.label17.Text = "Column";
			// 
			// textBoxRDColumnColumn
			// 
			this.textBoxRDColumnColumn.Location = new System.Drawing.Point(56, 24);
			this.textBoxRDColumnColumn.Name = "textBoxRDColumnColumn";
			this.textBoxRDColumnColumn.ReadOnly = true;
			this.textBoxRDColumnColumn.Size = new System.Drawing.Size(40, 20);
			this.textBoxRDColumnColumn.TabIndex = 24;
			// 
			// textBoxRDColumnValue
			// 
			this.textBoxRDColumnValue.Location = new System.Drawing.Point(56, 48);
			this.textBoxRDColumnValue.Name = "textBoxRDColumnValue";
			this.textBoxRDColumnValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxRDColumnValue.TabIndex = 25;
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Location = new System.Drawing.Point(8, 48);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(34, 13);
			this.label18.TabIndex = 0;
			this.label18.Text = "Value";
			// 
			// panelRDRow
			// 
			this.panelRDRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRDRow.Controls.Add(this.pictureBoxRDRowClose);
			this.panelRDRow.Controls.Add(this.label19);
			this.panelRDRow.Controls.Add(this.textBoxRDRowRow);
			this.panelRDRow.Controls.Add(this.textBoxRDRowValue);
			this.panelRDRow.Controls.Add(this.label26);
			this.panelRDRow.Location = new System.Drawing.Point(256, 72);
			this.panelRDRow.Name = "panelRDRow";
			this.panelRDRow.Size = new System.Drawing.Size(96, 72);
			this.panelRDRow.TabIndex = 55;
			this.panelRDRow.Visible = false;
			this.panelRDRow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRDRow_MouseDown);
			this.panelRDRow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRDRow_MouseMove);
			this.panelRDRow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRDRow_MouseUp);
			// 
			// pictureBoxRDRowClose
			// 
			this.pictureBoxRDRowClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRDRowClose.Image")));
			this.pictureBoxRDRowClose.Location = new System.Drawing.Point(78, 4);
			this.pictureBoxRDRowClose.Name = "pictureBoxRDRowClose";
			this.pictureBoxRDRowClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxRDRowClose.TabIndex = 44;
			this.pictureBoxRDRowClose.TabStop = false;
			this.pictureBoxRDRowClose.Click += new System.EventHandler(this.pictureBoxRDRowClose_Click);
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Location = new System.Drawing.Point(8, 24);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(29, 13);
			this.label19.TabIndex = 3;
			this.label19.Text = "Row";
			// 
			// textBoxRDRowRow
			// 
			this.textBoxRDRowRow.Location = new System.Drawing.Point(48, 24);
			this.textBoxRDRowRow.Name = "textBoxRDRowRow";
			this.textBoxRDRowRow.ReadOnly = true;
			this.textBoxRDRowRow.Size = new System.Drawing.Size(40, 20);
			this.textBoxRDRowRow.TabIndex = 22;
			// 
			// textBoxRDRowValue
			// 
			this.textBoxRDRowValue.Location = new System.Drawing.Point(48, 48);
			this.textBoxRDRowValue.Name = "textBoxRDRowValue";
			this.textBoxRDRowValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxRDRowValue.TabIndex = 23;
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Location = new System.Drawing.Point(8, 48);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(34, 13);
			this.label26.TabIndex = 0;
			this.label26.Text = "Value";
			// 
			// panelRDItem
			// 
			this.panelRDItem.BackColor = System.Drawing.Color.White;
			this.panelRDItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelRDItem.Controls.Add(this.pictureBoxRDItemClose);
			this.panelRDItem.Controls.Add(this.checkBoxRDEnable);
			this.panelRDItem.Controls.Add(this.label28);
			this.panelRDItem.Controls.Add(this.textBoxRDItemTime);
			this.panelRDItem.Controls.Add(this.label29);
			this.panelRDItem.Controls.Add(this.label30);
			this.panelRDItem.Controls.Add(this.label31);
			this.panelRDItem.Controls.Add(this.textBoxRDItemColumn);
			this.panelRDItem.Controls.Add(this.label32);
			this.panelRDItem.Controls.Add(this.textBoxRDItemDepth);
			this.panelRDItem.Controls.Add(this.textBoxRDItemPG);
			this.panelRDItem.Controls.Add(this.textBoxRDItemRow);
			this.panelRDItem.Location = new System.Drawing.Point(163, 151);
			this.panelRDItem.Name = "panelRDItem";
			this.panelRDItem.Size = new System.Drawing.Size(154, 129);
			this.panelRDItem.TabIndex = 54;
			this.panelRDItem.Visible = false;
			this.panelRDItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelRDItem_MouseDown);
			this.panelRDItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelRDItem_MouseMove);
			this.panelRDItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelRDItem_MouseUp);
			// 
			// pictureBoxRDItemClose
			// 
			this.pictureBoxRDItemClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRDItemClose.Image")));
			this.pictureBoxRDItemClose.Location = new System.Drawing.Point(136, 4);
			this.pictureBoxRDItemClose.Name = "pictureBoxRDItemClose";
			this.pictureBoxRDItemClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxRDItemClose.TabIndex = 43;
			this.pictureBoxRDItemClose.TabStop = false;
			this.pictureBoxRDItemClose.Click += new System.EventHandler(this.pictureBoxRDItemClose_Click);
			// 
			// checkBoxRDEnable
			// 
			this.checkBoxRDEnable.Location = new System.Drawing.Point(8, 8);
			this.checkBoxRDEnable.Name = "checkBoxRDEnable";
			this.checkBoxRDEnable.Size = new System.Drawing.Size(72, 16);
			this.checkBoxRDEnable.TabIndex = 13;
			this.checkBoxRDEnable.Text = "Enabled";
			this.checkBoxRDEnable.Click += new System.EventHandler(this.checkBoxRDEnable_CheckedChanged);
			this.checkBoxRDEnable.CheckedChanged += new System.EventHandler(this.checkBoxRDEnable_CheckedChanged_1);
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Location = new System.Drawing.Point(56, 80);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(30, 13);
			this.label28.TabIndex = 33;
			this.label28.Text = "Time";
			// 
			// textBoxRDItemTime
			// 
			this.textBoxRDItemTime.Location = new System.Drawing.Point(56, 97);
			this.textBoxRDItemTime.Name = "textBoxRDItemTime";
			this.textBoxRDItemTime.Size = new System.Drawing.Size(40, 20);
			this.textBoxRDItemTime.TabIndex = 18;
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Location = new System.Drawing.Point(8, 80);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(22, 13);
			this.label29.TabIndex = 31;
			this.label29.Text = "PG";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Location = new System.Drawing.Point(112, 32);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(36, 13);
			this.label30.TabIndex = 30;
			this.label30.Text = "Depth";
			// 
			// label31
			// 
			this.label31.AutoSize = true;
			this.label31.Location = new System.Drawing.Point(56, 32);
			this.label31.Name = "label31";
			this.label31.Size = new System.Drawing.Size(42, 13);
			this.label31.TabIndex = 29;
			this.label31.Text = "Column";
			// 
			// textBoxRDItemColumn
			// 
			this.textBoxRDItemColumn.Location = new System.Drawing.Point(56, 49);
			this.textBoxRDItemColumn.Name = "textBoxRDItemColumn";
			this.textBoxRDItemColumn.ReadOnly = true;
			this.textBoxRDItemColumn.Size = new System.Drawing.Size(32, 20);
			this.textBoxRDItemColumn.TabIndex = 15;
			// 
			// label32
			// 
			this.label32.AutoSize = true;
			this.label32.Location = new System.Drawing.Point(8, 32);
			this.label32.Name = "label32";
			this.label32.Size = new System.Drawing.Size(29, 13);
			this.label32.TabIndex = 27;
			this.label32.Text = "Row";
			// 
			// textBoxRDItemDepth
			// 
			this.textBoxRDItemDepth.Location = new System.Drawing.Point(112, 49);
			this.textBoxRDItemDepth.Name = "textBoxRDItemDepth";
			this.textBoxRDItemDepth.Size = new System.Drawing.Size(32, 20);
			this.textBoxRDItemDepth.TabIndex = 17;
			// 
			// textBoxRDItemPG
			// 
			this.textBoxRDItemPG.Location = new System.Drawing.Point(8, 97);
			this.textBoxRDItemPG.Name = "textBoxRDItemPG";
			this.textBoxRDItemPG.Size = new System.Drawing.Size(32, 20);
			this.textBoxRDItemPG.TabIndex = 17;
			// 
			// textBoxRDItemRow
			// 
			this.textBoxRDItemRow.Location = new System.Drawing.Point(8, 49);
			this.textBoxRDItemRow.Name = "textBoxRDItemRow";
			this.textBoxRDItemRow.ReadOnly = true;
			this.textBoxRDItemRow.Size = new System.Drawing.Size(32, 20);
			this.textBoxRDItemRow.TabIndex = 14;
			// 
			// pictureBoxRDVertical
			// 
			this.pictureBoxRDVertical.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.pictureBoxRDVertical.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRDVertical.Image")));
			this.pictureBoxRDVertical.Location = new System.Drawing.Point(8, 144);
			this.pictureBoxRDVertical.Name = "pictureBoxRDVertical";
			this.pictureBoxRDVertical.Size = new System.Drawing.Size(16, 112);
			this.pictureBoxRDVertical.TabIndex = 53;
			this.pictureBoxRDVertical.TabStop = false;
			// 
			// pictureBoxRDHorizontal
			// 
			this.pictureBoxRDHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBoxRDHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxRDHorizontal.Image")));
			this.pictureBoxRDHorizontal.Location = new System.Drawing.Point(208, 8);
			this.pictureBoxRDHorizontal.Name = "pictureBoxRDHorizontal";
			this.pictureBoxRDHorizontal.Size = new System.Drawing.Size(104, 16);
			this.pictureBoxRDHorizontal.TabIndex = 52;
			this.pictureBoxRDHorizontal.TabStop = false;
			// 
			// sgridRepetitive
			// 
			this.sgridRepetitive.AllowAutoSize = true;
			this.sgridRepetitive.AllowChangeCellHeight = true;
			this.sgridRepetitive.AllowChangeCellWidth = true;
			this.sgridRepetitive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sgridRepetitive.AutoSizeMinHeight = 20;
			this.sgridRepetitive.AutoSizeMinWidth = 20;
			this.sgridRepetitive.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.sgridRepetitive.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.sgridRepetitive.CellsContainerToolTipText = "";
			this.sgridRepetitive.Cols = 0;
			this.sgridRepetitive.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.sgridRepetitive.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridRepetitive.FixedCols = 0;
			this.sgridRepetitive.FixedRows = 0;
			this.sgridRepetitive.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridRepetitive.Location = new System.Drawing.Point(24, 24);
			this.sgridRepetitive.Name = "sgridRepetitive";
			this.sgridRepetitive.Rows = 0;
			this.sgridRepetitive.SelectionMode = SourceGrid.GridSelectionMode.Cell;
			this.sgridRepetitive.Size = new System.Drawing.Size(464, 408);
			this.sgridRepetitive.TabIndex = 10;
			this.sgridRepetitive.ToolTipActive = false;
			this.sgridRepetitive.CellFocusChange += new SourceGrid.CellEventHandler(this.sgridRepetitive_CellFocusChange);
			// 
			// tabPageDeco
			// 
			this.tabPageDeco.BackColor = System.Drawing.Color.White;
			this.tabPageDeco.Controls.Add(this.panelDecoRow);
			this.tabPageDeco.Controls.Add(this.panelDecoColumn);
			this.tabPageDeco.Controls.Add(this.panelDecoItem);
			this.tabPageDeco.Controls.Add(this.pictureBoxDecoVertical);
			this.tabPageDeco.Controls.Add(this.pictureBoxDecoHorizontal);
			this.tabPageDeco.Controls.Add(this.sgridDecompression);
			this.tabPageDeco.Controls.Add(this.label41);
			this.tabPageDeco.Controls.Add(this.comboBoxDepth);
			this.tabPageDeco.Location = new System.Drawing.Point(4, 22);
			this.tabPageDeco.Name = "tabPageDeco";
			this.tabPageDeco.Size = new System.Drawing.Size(496, 444);
			this.tabPageDeco.TabIndex = 3;
			this.tabPageDeco.Text = "Decompression";
			// 
			// panelDecoRow
			// 
			this.panelDecoRow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDecoRow.Controls.Add(this.textBoxDecoRowRG);
			this.panelDecoRow.Controls.Add(this.label38);
			this.panelDecoRow.Controls.Add(this.pictureBoxDecoRowClose);
			this.panelDecoRow.Controls.Add(this.label34);
			this.panelDecoRow.Controls.Add(this.textBoxDecoRowRow);
			this.panelDecoRow.Controls.Add(this.textBoxDecoRowValue);
			this.panelDecoRow.Controls.Add(this.label35);
			this.panelDecoRow.Location = new System.Drawing.Point(344, 168);
			this.panelDecoRow.Name = "panelDecoRow";
			this.panelDecoRow.Size = new System.Drawing.Size(96, 96);
			this.panelDecoRow.TabIndex = 57;
			this.panelDecoRow.Visible = false;
			this.panelDecoRow.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDecoRow_MouseDown);
			this.panelDecoRow.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDecoRow_MouseMove);
			this.panelDecoRow.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelDecoRow_MouseUp);
			// 
			// textBoxDecoRowRG
			// 
			this.textBoxDecoRowRG.Location = new System.Drawing.Point(48, 72);
			this.textBoxDecoRowRG.Name = "textBoxDecoRowRG";
			this.textBoxDecoRowRG.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoRowRG.TabIndex = 46;
			// 
			// label38
			// 
			this.label38.AutoSize = true;
			this.label38.Location = new System.Drawing.Point(8, 72);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(23, 13);
			this.label38.TabIndex = 45;
			this.label38.Text = "RG";
			// 
			// pictureBoxDecoRowClose
			// 
			this.pictureBoxDecoRowClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDecoRowClose.Image")));
			this.pictureBoxDecoRowClose.Location = new System.Drawing.Point(78, 4);
			this.pictureBoxDecoRowClose.Name = "pictureBoxDecoRowClose";
			this.pictureBoxDecoRowClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxDecoRowClose.TabIndex = 44;
			this.pictureBoxDecoRowClose.TabStop = false;
			this.pictureBoxDecoRowClose.Click += new System.EventHandler(this.pictureBoxDecoRowClose_Click);
			// 
			// label34
			// 
			this.label34.AutoSize = true;
			this.label34.Location = new System.Drawing.Point(8, 24);
			this.label34.Name = "label34";
			this.label34.Size = new System.Drawing.Size(29, 13);
			this.label34.TabIndex = 3;
			this.label34.Text = "Row";
			// 
			// textBoxDecoRowRow
			// 
			this.textBoxDecoRowRow.Location = new System.Drawing.Point(48, 24);
			this.textBoxDecoRowRow.Name = "textBoxDecoRowRow";
			this.textBoxDecoRowRow.ReadOnly = true;
			this.textBoxDecoRowRow.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoRowRow.TabIndex = 22;
			// 
			// textBoxDecoRowValue
			// 
			this.textBoxDecoRowValue.Location = new System.Drawing.Point(48, 48);
			this.textBoxDecoRowValue.Name = "textBoxDecoRowValue";
			this.textBoxDecoRowValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoRowValue.TabIndex = 23;
			// 
			// label35
			// 
			this.label35.AutoSize = true;
			this.label35.Location = new System.Drawing.Point(8, 48);
			this.label35.Name = "label35";
			this.label35.Size = new System.Drawing.Size(34, 13);
			this.label35.TabIndex = 0;
			this.label35.Text = "Value";
			// 
			// panelDecoColumn
			// 
			this.panelDecoColumn.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDecoColumn.Controls.Add(this.pictureBoxDecoColumnClose);
			this.panelDecoColumn.Controls.Add(this.label27);
			this.panelDecoColumn.Controls.Add(this.textBoxDecoColumnColumn);
			this.panelDecoColumn.Controls.Add(this.textBoxDecoColumnValue);
			this.panelDecoColumn.Controls.Add(this.label33);
			this.panelDecoColumn.Location = new System.Drawing.Point(344, 88);
			this.panelDecoColumn.Name = "panelDecoColumn";
			this.panelDecoColumn.Size = new System.Drawing.Size(104, 72);
			this.panelDecoColumn.TabIndex = 56;
			this.panelDecoColumn.Visible = false;
			this.panelDecoColumn.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDecoColumn_MouseDown);
			this.panelDecoColumn.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDecoColumn_MouseMove);
			this.panelDecoColumn.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelDecoColumn_MouseUp);
			// 
			// pictureBoxDecoColumnClose
			// 
			this.pictureBoxDecoColumnClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDecoColumnClose.Image")));
			this.pictureBoxDecoColumnClose.Location = new System.Drawing.Point(86, 4);
			this.pictureBoxDecoColumnClose.Name = "pictureBoxDecoColumnClose";
			this.pictureBoxDecoColumnClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxDecoColumnClose.TabIndex = 44;
			this.pictureBoxDecoColumnClose.TabStop = false;
			this.pictureBoxDecoColumnClose.Click += new System.EventHandler(this.pictureBoxDecoColumnClose_Click);
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Location = new System.Drawing.Point(8, 24);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(42, 13);
			this.label27.TabIndex = 3;
			this.label27.Text = "Column";
			// 
			// textBoxDecoColumnColumn
			// 
			this.textBoxDecoColumnColumn.Location = new System.Drawing.Point(56, 24);
			this.textBoxDecoColumnColumn.Name = "textBoxDecoColumnColumn";
			this.textBoxDecoColumnColumn.ReadOnly = true;
			this.textBoxDecoColumnColumn.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoColumnColumn.TabIndex = 24;
			// 
			// textBoxDecoColumnValue
			// 
			this.textBoxDecoColumnValue.Location = new System.Drawing.Point(56, 48);
			this.textBoxDecoColumnValue.Name = "textBoxDecoColumnValue";
			this.textBoxDecoColumnValue.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoColumnValue.TabIndex = 25;
			// 
			// label33
			// 
			this.label33.AutoSize = true;
			this.label33.Location = new System.Drawing.Point(8, 48);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(34, 13);
			this.label33.TabIndex = 0;
			this.label33.Text = "Value";
			// 
			// panelDecoItem
			// 
			this.panelDecoItem.BackColor = System.Drawing.Color.White;
			this.panelDecoItem.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelDecoItem.Controls.Add(this.pictureBoxDecoItemClose);
			this.panelDecoItem.Controls.Add(this.checkBoxDecoEnable);
			this.panelDecoItem.Controls.Add(this.label36);
			this.panelDecoItem.Controls.Add(this.textBoxDecoItemStopTime);
			this.panelDecoItem.Controls.Add(this.label37);
			this.panelDecoItem.Controls.Add(this.Time);
			this.panelDecoItem.Controls.Add(this.label39);
			this.panelDecoItem.Controls.Add(this.textBoxDecoItemColumn);
			this.panelDecoItem.Controls.Add(this.label40);
			this.panelDecoItem.Controls.Add(this.textBoxDecoItemTime);
			this.panelDecoItem.Controls.Add(this.textBoxDecoItemStop);
			this.panelDecoItem.Controls.Add(this.textBoxDecoItemRow);
			this.panelDecoItem.Location = new System.Drawing.Point(163, 151);
			this.panelDecoItem.Name = "panelDecoItem";
			this.panelDecoItem.Size = new System.Drawing.Size(154, 129);
			this.panelDecoItem.TabIndex = 55;
			this.panelDecoItem.Visible = false;
			this.panelDecoItem.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelDecoItem_MouseDown);
			this.panelDecoItem.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelDecoItem_MouseMove);
			this.panelDecoItem.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelDecoItem_MouseUp);
			// 
			// pictureBoxDecoItemClose
			// 
			this.pictureBoxDecoItemClose.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDecoItemClose.Image")));
			this.pictureBoxDecoItemClose.Location = new System.Drawing.Point(136, 4);
			this.pictureBoxDecoItemClose.Name = "pictureBoxDecoItemClose";
			this.pictureBoxDecoItemClose.Size = new System.Drawing.Size(14, 14);
			this.pictureBoxDecoItemClose.TabIndex = 43;
			this.pictureBoxDecoItemClose.TabStop = false;
			this.pictureBoxDecoItemClose.Click += new System.EventHandler(this.pictureBoxDecoItemClose_Click);
			// 
			// checkBoxDecoEnable
			// 
			this.checkBoxDecoEnable.Location = new System.Drawing.Point(8, 8);
			this.checkBoxDecoEnable.Name = "checkBoxDecoEnable";
			this.checkBoxDecoEnable.Size = new System.Drawing.Size(72, 16);
			this.checkBoxDecoEnable.TabIndex = 13;
			this.checkBoxDecoEnable.Text = "Enabled";
			this.checkBoxDecoEnable.Click += new System.EventHandler(this.checkBoxDecoEnable_CheckedChanged);
			// 
			// label36
			// 
			this.label36.AutoSize = true;
			this.label36.Location = new System.Drawing.Point(80, 80);
			this.label36.Name = "label36";
			this.label36.Size = new System.Drawing.Size(55, 13);
			this.label36.TabIndex = 33;
			this.label36.Text = "Stop Time";
			// 
			// textBoxDecoItemStopTime
			// 
			this.textBoxDecoItemStopTime.Location = new System.Drawing.Point(80, 97);
			this.textBoxDecoItemStopTime.Name = "textBoxDecoItemStopTime";
			this.textBoxDecoItemStopTime.Size = new System.Drawing.Size(40, 20);
			this.textBoxDecoItemStopTime.TabIndex = 18;
			// 
			// label37
			// 
			this.label37.AutoSize = true;
			this.label37.Location = new System.Drawing.Point(8, 80);
			this.label37.Name = "label37";
			this.label37.Size = new System.Drawing.Size(61, 13);
			this.label37.TabIndex = 31;
			this.label37.Text = "Stop Depth";
			// 
			// Time
			// 
			this.Time.AutoSize = true;
			this.Time.Location = new System.Drawing.Point(112, 32);
			this.Time.Name = "Time";
			this.Time.Size = new System.Drawing.Size(36, 13);
			this.Time.TabIndex = 30;
			this.Time.Text = "Depth";
			// 
			// label39
			// 
			this.label39.AutoSize = true;
			this.label39.Location = new System.Drawing.Point(56, 32);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(42, 13);
			this.label39.TabIndex = 29;
			this.label39.Text = "Column";
			// 
			// textBoxDecoItemColumn
			// 
			this.textBoxDecoItemColumn.Location = new System.Drawing.Point(56, 49);
			this.textBoxDecoItemColumn.Name = "textBoxDecoItemColumn";
			this.textBoxDecoItemColumn.ReadOnly = true;
			this.textBoxDecoItemColumn.Size = new System.Drawing.Size(32, 20);
			this.textBoxDecoItemColumn.TabIndex = 15;
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Location = new System.Drawing.Point(8, 32);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(29, 13);
			this.label40.TabIndex = 27;
			this.label40.Text = "Row";
			// 
			// textBoxDecoItemTime
			// 
			this.textBoxDecoItemTime.Location = new System.Drawing.Point(112, 49);
			this.textBoxDecoItemTime.Name = "textBoxDecoItemTime";
			this.textBoxDecoItemTime.Size = new System.Drawing.Size(32, 20);
			this.textBoxDecoItemTime.TabIndex = 17;
			// 
			// textBoxDecoItemStop
			// 
			this.textBoxDecoItemStop.Location = new System.Drawing.Point(8, 97);
			this.textBoxDecoItemStop.Name = "textBoxDecoItemStop";
			this.textBoxDecoItemStop.Size = new System.Drawing.Size(32, 20);
			this.textBoxDecoItemStop.TabIndex = 17;
			// 
			// textBoxDecoItemRow
			// 
			this.textBoxDecoItemRow.Location = new System.Drawing.Point(8, 49);
			this.textBoxDecoItemRow.Name = "textBoxDecoItemRow";
			this.textBoxDecoItemRow.ReadOnly = true;
			this.textBoxDecoItemRow.Size = new System.Drawing.Size(32, 20);
			this.textBoxDecoItemRow.TabIndex = 14;
			// 
			// pictureBoxDecoVertical
			// 
			this.pictureBoxDecoVertical.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDecoVertical.Image")));
			this.pictureBoxDecoVertical.Location = new System.Drawing.Point(8, 144);
			this.pictureBoxDecoVertical.Name = "pictureBoxDecoVertical";
			this.pictureBoxDecoVertical.Size = new System.Drawing.Size(16, 112);
			this.pictureBoxDecoVertical.TabIndex = 54;
			this.pictureBoxDecoVertical.TabStop = false;
			// 
			// pictureBoxDecoHorizontal
			// 
			this.pictureBoxDecoHorizontal.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.pictureBoxDecoHorizontal.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxDecoHorizontal.Image")));
			this.pictureBoxDecoHorizontal.Location = new System.Drawing.Point(184, 32);
			this.pictureBoxDecoHorizontal.Name = "pictureBoxDecoHorizontal";
			this.pictureBoxDecoHorizontal.Size = new System.Drawing.Size(160, 16);
			this.pictureBoxDecoHorizontal.TabIndex = 47;
			this.pictureBoxDecoHorizontal.TabStop = false;
			// 
			// sgridDecompression
			// 
			this.sgridDecompression.AllowAutoSize = true;
			this.sgridDecompression.AllowChangeCellHeight = true;
			this.sgridDecompression.AllowChangeCellWidth = true;
			this.sgridDecompression.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.sgridDecompression.AutoSizeMinHeight = 20;
			this.sgridDecompression.AutoSizeMinWidth = 20;
			this.sgridDecompression.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(192)));
			this.sgridDecompression.CellsContainerCursor = System.Windows.Forms.Cursors.Default;
			this.sgridDecompression.CellsContainerToolTipText = "";
			this.sgridDecompression.Cols = 0;
			this.sgridDecompression.CustomScrollArea = new System.Drawing.Size(0, 0);
			this.sgridDecompression.CustomScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridDecompression.FixedCols = 0;
			this.sgridDecompression.FixedRows = 0;
			this.sgridDecompression.GridScrollPosition = new System.Drawing.Point(0, 0);
			this.sgridDecompression.Location = new System.Drawing.Point(24, 48);
			this.sgridDecompression.Name = "sgridDecompression";
			this.sgridDecompression.Rows = 0;
			this.sgridDecompression.SelectionMode = SourceGrid.GridSelectionMode.Cell;
			this.sgridDecompression.Size = new System.Drawing.Size(464, 384);
			this.sgridDecompression.TabIndex = 14;
			this.sgridDecompression.ToolTipActive = false;
			this.sgridDecompression.CellFocusChange += new SourceGrid.CellEventHandler(this.sgridDecompression_CellFocusChange);
			this.sgridDecompression.Resize += new System.EventHandler(this.sgridDecompression_Resize);
			// 
			// label41
			// 
			this.label41.Location = new System.Drawing.Point(8, 8);
			this.label41.Name = "label41";
			this.label41.Size = new System.Drawing.Size(40, 16);
			this.label41.TabIndex = 45;
			this.label41.Text = "Depth";
			// 
			// comboBoxDepth
			// 
			this.comboBoxDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxDepth.Location = new System.Drawing.Point(48, 8);
			this.comboBoxDepth.Name = "comboBoxDepth";
			this.comboBoxDepth.Size = new System.Drawing.Size(88, 21);
			this.comboBoxDepth.TabIndex = 44;
			this.comboBoxDepth.SelectedIndexChanged += new System.EventHandler(this.comboBoxDepth_SelectedIndexChanged);
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFile,
            this.menuItemHelp});
			// 
			// menuItemFile
			// 
			this.menuItemFile.Index = 0;
			this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemNew,
            this.menuItemOpen,
            this.menuItemFileSave,
            this.menuItem3,
            this.menuItemFileExit});
			this.menuItemFile.Text = "&File";
			// 
			// menuItemNew
			// 
			this.menuItemNew.Index = 0;
			this.menuItemNew.Text = "New...";
			this.menuItemNew.Click += new System.EventHandler(this.menuItemNew_Click);
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Index = 1;
			this.menuItemOpen.Text = "Open...";
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemFileSave
			// 
			this.menuItemFileSave.Index = 2;
			this.menuItemFileSave.Text = "&Save...";
			this.menuItemFileSave.Click += new System.EventHandler(this.menuItemFileSave_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Index = 3;
			this.menuItem3.Text = "-";
			// 
			// menuItemFileExit
			// 
			this.menuItemFileExit.Index = 4;
			this.menuItemFileExit.Text = "E&xit";
			this.menuItemFileExit.Click += new System.EventHandler(this.menuItemFileExit_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemHelpAbout});
			this.menuItemHelp.Text = "&Help";
			// 
			// menuItemHelpAbout
			// 
			this.menuItemHelpAbout.Index = 0;
			this.menuItemHelpAbout.Text = "&About";
			this.menuItemHelpAbout.Click += new System.EventHandler(this.menuItemHelpAbout_Click);
			// 
			// FormMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(504, 470);
			this.Controls.Add(this.tabControl1);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Menu = this.mainMenu1;
			this.Name = "FormMain";
			this.Text = "Dive Tables Creator 2007";
			this.Load += new System.EventHandler(this.FormMain_Load);
			this.tabControl1.ResumeLayout(false);
			this.tabPageNoDeco.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoVertical)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoHorizontal)).EndInit();
			this.panelNoDecoColumn.ResumeLayout(false);
			this.panelNoDecoColumn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoColumnClose)).EndInit();
			this.panelNoDecoRow.ResumeLayout(false);
			this.panelNoDecoRow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoRowClose)).EndInit();
			this.panelNoDecoItem.ResumeLayout(false);
			this.panelNoDecoItem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxNoDecoItemClose)).EndInit();
			this.tabPageSI.ResumeLayout(false);
			this.panelSIColumn.ResumeLayout(false);
			this.panelSIColumn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIColumnClose)).EndInit();
			this.panelSIRow.ResumeLayout(false);
			this.panelSIRow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIRowClose)).EndInit();
			this.panelSIItem.ResumeLayout(false);
			this.panelSIItem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIHorizontal)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxSIVertical)).EndInit();
			this.tabPageRD.ResumeLayout(false);
			this.panelRDColumn.ResumeLayout(false);
			this.panelRDColumn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDColumnClose)).EndInit();
			this.panelRDRow.ResumeLayout(false);
			this.panelRDRow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDRowClose)).EndInit();
			this.panelRDItem.ResumeLayout(false);
			this.panelRDItem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDItemClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDVertical)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxRDHorizontal)).EndInit();
			this.tabPageDeco.ResumeLayout(false);
			this.panelDecoRow.ResumeLayout(false);
			this.panelDecoRow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoRowClose)).EndInit();
			this.panelDecoColumn.ResumeLayout(false);
			this.panelDecoColumn.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoColumnClose)).EndInit();
			this.panelDecoItem.ResumeLayout(false);
			this.panelDecoItem.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoItemClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoVertical)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxDecoHorizontal)).EndInit();
			this.ResumeLayout(false);

		}
        #endregion

		// Main Function
        [STAThread]
        static void Main() 
        {
            //Setup logging
            TextWriterTraceListener writer = new TextWriterTraceListenerWithTime("data.log");
			
			// Every Trace.WriteLine in this class writes to this listener.
			Trace.Listeners.Add(writer);
			Trace.WriteLine("Logging started", "Main");
            try
            {
                // An exception thrown out of Application.Run is logged here, and the log is still
                // closed afterwards.
                Application.Run(new FormMain());
            }
            catch(Exception e)
            {
                Trace.WriteLine(e.ToString(), "Main");
            }
            // Flushes and closes the listeners, including the log file, once the form has closed
            // or failed.
            Trace.Close();
        }


		#region Load Methods
		/// <summary>
		/// Forms handling when program initialy loads
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void FormMain_Load(object sender, System.EventArgs e)
		{
            // Set when the startup choice is abandoned or fails. A cancelled start closes the
            // application before any tab is filled.
            bool cancel = false;

            try
            {
                Trace.WriteLine("Loading splash screen", "FormMain_Load");
                Trace.Flush();
                // The splash and the disclaimer each run in their own try block, so a failure in
                // either is only logged and startup continues.
                FormSplash frmSplash = new FormSplash();
                frmSplash.TopMost = true;
                frmSplash.ShowDialog();
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString(), "FormMain_Load");
                Trace.Flush();
            }

            try
            {
                Trace.WriteLine("Show disclaimer", "FormMain_Load");
                Trace.Flush();
                this.ShowDisclaimer();
            }
            catch(Exception ex)
            {
                Trace.WriteLine(ex.ToString(), "FormMain_Load");
                Trace.Flush();
            }

	
            // The startup dialog chooses between a new table and a file. Any result other than OK
            // ends the program in the else branch below.
            xDoc = new XmlDocument();
			FormStartup frmStartup = new FormStartup();
			if(frmStartup.ShowDialog() == DialogResult.OK)
			{
				if(frmStartup.IsNew)
				{
					// A new empty table is handed to the details dialog through its Table
					// property. Cancelling that dialog cancels startup.
					table = new DiveTable();
					FormTableDetails frmTableDetails = new FormTableDetails();
					frmTableDetails.Table = table;
					if(frmTableDetails.ShowDialog() != DialogResult.OK)
					{
						cancel = true;
					}
				}
				else
				{
					// A file that does not load exits like a cancel.
					try
					{
						xDoc.Load(frmStartup.Filename);
						table = new DiveTable();
						table.LoadDiveTable(xDoc);
					}
					catch
					{
						cancel = true;
					}
				}
				if(cancel)
				{
					// The return keeps the tab setup below from running with table null or half
					// loaded.
					Application.Exit();
                    this.Close();
					return;
				}
                // A failure while filling any tab is logged, and the tabs stay as far as they got.
                // The form still opens.
                try
                {
                    // Each section present in the table gets its grid filled, and each absent
                    // section loses its tab page. The key handlers that test SelectedTab therefore
                    // see only the sections in use.
                    if(table.HasNoDeco)
                    {
                        InitialiseNoDeco(table);
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageNoDeco);
                    }
				
        
                    if(table.HasSI)
                    {
                        InitialiseSI(table);
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageSI);
                    }
				
                    if(table.HasRepetitive)
                    {
                        InitialiseRD(table);
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageRD);
                    }					

                    if(table.HasDeco)
                    {
                        InitialiseDeco(table);
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageDeco);
                    }
                }
                catch(Exception ex)
                {
                    Trace.WriteLine(ex.ToString(), "FormMain_Load");
                    Trace.Flush();
                }



				// Selects the first page that remains.
				// Mono keeps index 0 and hides the page that moves there when the selected page is
				// removed; -1 first makes it show that page.
				tabControl1.SelectedIndex=-1;
				tabControl1.SelectedIndex=0;
			}
            else
            {
                // Closing the startup dialog without OK ends the application in the same way as a
                // cancelled choice.
                cancel = true;
                Application.Exit();
                this.Close();
            }
		}

		// Intilise No Deco Pg
		private void InitialiseNoDeco(DiveTable table)
		{
			// The grid is one row and one column larger than the table. Row 0 holds column
			// headers, column 0 holds row headers, and table cell [r,c] sits at grid [r+1,c+1].
			// For example, 10 rows and 6 columns give an 11 by 7 grid.
			// Hides the panels first: they refer to the previous table, and a panel left open
			// would be committed into the new one on the next focus change.
			panelNoDecoColumn.Visible = false;
			panelNoDecoRow.Visible = false;
			panelNoDecoItem.Visible = false;
			// Redim discards any cells left from a previous table. With one fixed row and one
			// fixed column, the headers are kept apart from the item cells.
			sgridNoDeco.Redim(table.NoDeco.Rows+1, table.NoDeco.Columns+1);
			sgridNoDeco.FixedCols = 1;
			sgridNoDeco.FixedRows = 1;
            
			// The corner cell [0,0] stays blank, and the focus handler ignores it.
			SourceGrid.Cell cell = new SourceGrid.Cell("");
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.BottomBorder.Color = Color.Silver;
			cell.LeftBorder.Color = Color.Silver;
			cell.RightBorder.Color = Color.Silver;
			cell.TopBorder.Color = Color.Silver;
			sgridNoDeco[0,0] = cell;
		
			// Rows
			for (int row=1;row<table.NoDeco.Rows+1;row++)
			{
                // A missing row header shows as an empty grey cell, and a present one shows its
                // Value on light blue. ProcessNoDecoRow turns a grey header blue when it creates
                // that header.
                if(table.NoDeco.RowItems[row-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.NoDeco.RowItems[row-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);

                }
				cell.BottomBorder.Color = Color.Silver;
 				cell.LeftBorder.Color = Color.Silver;
 				cell.RightBorder.Color = Color.Silver;
				// Row headers have no top border, so neighbouring headers in column 0 are
				// separated only by the bottom border of the header above.
				cell.TopBorder.Width = 0;
				sgridNoDeco[row,0] = cell;
			}

            
			// Columns
			for(int col=1;col<table.NoDeco.Columns+1;col++)
			{
                // Column headers follow the same null rule along row 0, and they also get a top
                // border.
                if(table.NoDeco.ColumnItems[col-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.NoDeco.ColumnItems[col-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);
                }
                cell.BottomBorder.Color = Color.Silver;
				cell.TopBorder.Color = Color.Silver;
                cell.RightBorder.Color = Color.Silver;
				sgridNoDeco[0,col] = cell;
			}
		
			// Fill in items
			for(int row=1;row<table.NoDeco.Rows+1;row++)
			{
				for (int col=1;col<table.NoDeco.Columns+1;col++)
				{
					// Empty slots are Gainsboro, and filled ones are white and show the item's
					// Time. ProcessNoDecoItem uses the same two looks when it rewrites a single
					// cell.
					if(table.NoDeco.Items[row-1,col-1] == null)
					{
						cell = new SourceGrid.Cell("");
                        cell.BackColor = Color.Gainsboro;
                    }
					else
					{
						cell = new SourceGrid.Cell("");
						cell.Value = table.NoDeco.Items[row-1,col-1].Time.ToString();
						cell.BackColor = Color.White;
					}
                    cell.BottomBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Transparent;
					cell.TopBorder.Color = Color.Transparent;
					sgridNoDeco[row,col] = cell;
				}
			}
		
			// Sizes rows and columns to the text just placed. The focus handler calls it again
			// after each commit.
			sgridNoDeco.AutoSizeAll();
		}

		// Initialise Surface Interval Tab
		private void InitialiseSI(DiveTable table)
		{
			// Same layout and colours as InitialiseNoDeco. Items show their start time.
			// Hides the panels first: they refer to the previous table, and a panel left open
			// would be committed into the new one on the next focus change.
			panelSIColumn.Visible = false;
			panelSIRow.Visible = false;
			panelSIItem.Visible = false;
			// The grid is again one row and one column larger than the SI table, so its headers
			// sit at row 0 and column 0.
			sgridSurfaceInterval.Redim(table.SI.Rows+1, table.SI.Columns+1);
			sgridSurfaceInterval.FixedCols = 1;
			sgridSurfaceInterval.FixedRows = 1;
            
			SourceGrid.Cell cell = new SourceGrid.Cell("");
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.BottomBorder.Color = Color.Silver;
			cell.LeftBorder.Color = Color.Silver;
			cell.RightBorder.Color = Color.Silver;
			cell.TopBorder.Color = Color.Silver;
			sgridSurfaceInterval[0,0] = cell;
		
			// Rows
			for (int row=1;row<table.SI.Rows+1;row++)
			{
                if(table.SI.RowItems[row-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.SI.RowItems[row-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);

                }
				cell.BottomBorder.Color = Color.Silver;
				cell.LeftBorder.Color = Color.Silver;
				cell.RightBorder.Color = Color.Silver;
				cell.TopBorder.Width = 0;
				sgridSurfaceInterval[row,0] = cell;
			}

            
			// Columns
			for(int col=1;col<table.SI.Columns+1;col++)
			{
                if(table.SI.ColumnItems[col-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.SI.ColumnItems[col-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);
                }
                cell.BottomBorder.Color = Color.Silver;
				cell.TopBorder.Color = Color.Silver;
                cell.RightBorder.Color = Color.Silver;
				sgridSurfaceInterval[0,col] = cell;
			}
		
			// Fill in items
			for(int row=1;row<table.SI.Rows+1;row++)
			{
				for (int col=1;col<table.SI.Columns+1;col++)
				{
					if(table.SI.Items[row-1,col-1] == null)
					{
						cell = new SourceGrid.Cell("");
                        cell.BackColor = Color.Gainsboro;
                    }
					else
					{
						cell = new SourceGrid.Cell("");
                        // Minutes below 10 get a leading zero and hours never do, so 1 h 5 min
                        // shows as 1:05 and 12 h 30 min as 12:30. ProcessSIItem formats a
                        // committed item in the same way.
                        if(table.SI.Items[row-1,col-1].StartMinutes < 10)
                        {
						    cell.Value = table.SI.Items[row-1,col-1].StartHours + ":0" + table.SI.Items[row-1,col-1].StartMinutes;
                        }
                        else
                        {
                            cell.Value = table.SI.Items[row-1,col-1].StartHours + ":" + table.SI.Items[row-1,col-1].StartMinutes;
                        }
						cell.BackColor = Color.White;
					}
                    cell.BottomBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Transparent;
					cell.TopBorder.Color = Color.Transparent;
					sgridSurfaceInterval[row,col] = cell;
				}
			}
		
			sgridSurfaceInterval.AutoSizeAll();
		}

		// Initialise Repetitive Dive Tab
		private void InitialiseRD(DiveTable table)
		{
			// Same layout and colours as InitialiseNoDeco. Items show their Time.
			// Hides the panels first: they refer to the previous table, and a panel left open
			// would be committed into the new one on the next focus change.
			panelRDColumn.Visible = false;
			panelRDRow.Visible = false;
			panelRDItem.Visible = false;
			sgridRepetitive.Redim(table.RD.Rows+1, table.RD.Columns+1);
			sgridRepetitive.FixedCols = 1;
			sgridRepetitive.FixedRows = 1;
            
			SourceGrid.Cell cell = new SourceGrid.Cell("");
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.BottomBorder.Color = Color.Silver;
			cell.LeftBorder.Color = Color.Silver;
			cell.RightBorder.Color = Color.Silver;
			cell.TopBorder.Color = Color.Silver;
			sgridRepetitive[0,0] = cell;
		
			// Rows
			for (int row=1;row<table.RD.Rows+1;row++)
			{
                if(table.RD.RowItems[row-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.RD.RowItems[row-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);

                }
				cell.BottomBorder.Color = Color.Silver;
				cell.LeftBorder.Color = Color.Silver;
				cell.RightBorder.Color = Color.Silver;
				cell.TopBorder.Width = 0;
				sgridRepetitive[row,0] = cell;
			}

            
			// Columns
			for(int col=1;col<table.RD.Columns+1;col++)
			{
                if(table.RD.ColumnItems[col-1] == null)
                {
				    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                }
                else
                {
                    cell = new SourceGrid.Cell("");
                    cell.Value = table.RD.ColumnItems[col-1].Value.ToString();
                    cell.BackColor = Color.FromArgb(147,185,250);
                }
                cell.BottomBorder.Color = Color.Silver;
				cell.TopBorder.Color = Color.Silver;
                cell.RightBorder.Color = Color.Silver;
				sgridRepetitive[0,col] = cell;
			}
		
			// Fill in items
			for(int row=1;row<table.RD.Rows+1;row++)
			{
				for (int col=1;col<table.RD.Columns+1;col++)
				{
					if(table.RD.Items[row-1,col-1] == null)
					{
						cell = new SourceGrid.Cell("");
                        cell.BackColor = Color.Gainsboro;
                    }
					else
					{
						cell = new SourceGrid.Cell("");
						// As on the No Deco tab, the cell shows Time. Depth and PressureGroup are
						// seen only in the item panel.
						cell.Value = table.RD.Items[row-1,col-1].Time.ToString();
						cell.BackColor = Color.White;
					}
                    cell.BottomBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Silver;
					cell.RightBorder.Color = Color.Transparent;
					cell.TopBorder.Color = Color.Transparent;
					sgridRepetitive[row,col] = cell;
				}
			}
		
			sgridRepetitive.AutoSizeAll();
		}



		// Initialise Decompression Tab
		private void InitialiseDeco(DiveTable table)
		{
			// Clearing leaves the box with no selection, so setting index 0 below always counts as
			// a change and the grid is rebuilt even when a table is reopened.
			comboBoxDepth.Items.Clear();
			for(int i=0;i<table.DecoTables.Count;i++)
			{
				DecoTable decoTable = (DecoTable)table.DecoTables[i];
				// The DecoTable objects are added as they are. The list shows each one's ToString,
				// and SelectedItem returns the table itself.
				comboBoxDepth.Items.Add(decoTable);
			}
			// Raises comboBoxDepth_SelectedIndexChanged, which builds the grid for the first
			// depth. With no DecoTables in the list, this assignment throws
			// ArgumentOutOfRangeException.
			comboBoxDepth.SelectedIndex=0;
		}


		#endregion

		#region No Deco Tab Methods

		// No Deco Grid double Clicked
		private void sgridNoDeco_DoubleClick(object sender, System.EventArgs e)
		{
		
			// Fills only the Column and Row boxes. The other fields keep whatever the last
			// LoadNoDecoItemPanel put there.
			panelNoDecoItem.Visible = true;
			textBoxNoDecoColumn.Text = sgridNoDeco.SelecteColumn.ToString();
			textBoxNoDecoRow.Text = sgridNoDeco.SelecteRow.ToString();
		}

		// No Deco Grid Entered
		private void sgridNoDeco_Enter(object sender, System.EventArgs e)
		{
		
		}

		// No Deco Enabled
		private void checkBoxNoDecoEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			// Enables or greys out the data fields to match the box. This also runs when Load code
			// sets Checked and the value changes.
			EnableNoDecoItem(checkBoxNoDecoEnable.Checked);
		}

		// No Deco Cancel
		private void buttonNoDecoCancel_Click(object sender, System.EventArgs e)
		{
			panelNoDecoItem.Visible=false;
		}

		// NO Deco Row Cancel
		private void button1_Click(object sender, System.EventArgs e)
		{
			panelNoDecoRow.Visible = false;
		}

		private void label11_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
		
		}

		private void buttonNoDecoColumnClose_Click(object sender, System.EventArgs e)
		{
			panelNoDecoColumn.Visible = false;
		}
	
		// Load Column into panel
		private void LoadNoDecoColumnPanel(int col)
		{
            // col is a grid column, so its header sits at col-1 in ColumnItems. Grid column 1 is
            // ColumnItems[0].
            NoDecoColumn[] columns = table.NoDeco.ColumnItems;
            NoDecoColumn column = columns[col-1];
            // A missing header opens with an empty Value, and ProcessNoDecoColumn creates the
            // header on commit.
            if(column == null)
            {
                textBoxNoDecoColumnValue.Text = "";
            }
            else
            {
			    textBoxNoDecoColumnValue.Text = column.Value;
            }
			// Only this panel stays visible, which makes the next focus change commit a column.
			panelNoDecoColumn.Visible = true;
			panelNoDecoRow.Visible = false;
			panelNoDecoItem.Visible = false;
			// The read-only Column box carries the grid index that ProcessNoDecoColumn parses
			// back.
			textBoxNoDecoColumnColumn.Text = col.ToString();
		}

		// Load SI Column into panel
		private void LoadSIColumnPanel(int col)
		{
            // Same steps as LoadNoDecoColumnPanel, on the surface interval headers and panel.
            SIColumn[] columns = table.SI.ColumnItems;
            SIColumn column = columns[col-1];
            if(column == null)
            {
                textBoxSIColumnValue.Text = "";
            }
            else
            {
			    textBoxSIColumnValue.Text = column.Value;
            }
			panelSIColumn.Visible = true;
			panelSIRow.Visible = false;
			panelSIItem.Visible = false;
			textBoxSIColumnColumn.Text = col.ToString();
		}

		// Load RD Column into panel
		private void LoadRDColumnPanel(int col)
		{
            // Same steps as LoadNoDecoColumnPanel, on the repetitive dive headers and panel.
            RepetitiveDiveColumn[] columns = table.RD.ColumnItems;
            RepetitiveDiveColumn column = columns[col-1];
            if(column == null)
            {
                textBoxRDColumnValue.Text = "";
            }
            else
            {
			    textBoxRDColumnValue.Text = column.Value;
            }
			panelRDColumn.Visible = true;
			panelRDRow.Visible = false;
			panelRDItem.Visible = false;
			textBoxRDColumnColumn.Text = col.ToString();
		}

		// Load Deco Column into panel
		private void LoadDecoColumnPanel(int col)
		{
            // This local table hides the form's table field, so the header comes from the
            // DecoTable chosen in the depth combo box.
            DecoTable table = (DecoTable)comboBoxDepth.SelectedItem;
            DecoColumn[] columns = table.ColumnItems;
            DecoColumn column = columns[col-1];
            if(column == null)
            {
                textBoxDecoColumnValue.Text = "";
            }
            else
            {
			    textBoxDecoColumnValue.Text = column.Value;
            }
			
			panelDecoColumn.Visible = true;
			panelDecoRow.Visible = false;
			panelDecoItem.Visible = false;
			textBoxDecoColumnColumn.Text = col.ToString();
		}


		// Load No Deco Row into panel
		private void LoadNoDecoRowPanel(int row)
		{
            // row is a grid row, and its header is RowItems[row-1]. A missing header opens blank
            // and is created on commit.
            NoDecoRow[] rows = table.NoDeco.RowItems;
            NoDecoRow rowItem = rows[row-1];
            if(rowItem == null)
            {
                textBoxNoDecoRowValue.Text = "";
            }
            else
            {
			    textBoxNoDecoRowValue.Text = rowItem.Value;
            }
			panelNoDecoColumn.Visible = false;
			panelNoDecoRow.Visible = true;
			panelNoDecoItem.Visible = false;
			textBoxNoDecoRowRow.Text = row.ToString();
		}

		// Load SI Row into panel
		private void LoadSIRowPanel(int row)
		{
            // Same steps as LoadNoDecoRowPanel, for the surface interval row headers.
            SIRow[] rows = table.SI.RowItems;
            SIRow rowItem = rows[row-1];
            if(rowItem == null)
            {
                textBoxSIRowValue.Text = "";
            }
            else
            {
			    textBoxSIRowValue.Text = rowItem.Value;
            }
			panelSIColumn.Visible = false;
			panelSIRow.Visible = true;
			panelSIItem.Visible = false;
			textBoxSIRowRow.Text = row.ToString();
		}

		// Load RD Row into panel
		private void LoadRDRowPanel(int row)
		{
            // Same steps as LoadNoDecoRowPanel, for the repetitive dive row headers.
            RepetitiveDiveRow[] rows = table.RD.RowItems;
            RepetitiveDiveRow rowItem = rows[row-1];
            if(rowItem == null)
            {
                textBoxRDRowValue.Text = "";
            }
            else
            {
			    textBoxRDRowValue.Text = rowItem.Value;
            }
			panelRDColumn.Visible = false;
			panelRDRow.Visible = true;
			panelRDItem.Visible = false;
			textBoxRDRowRow.Text = row.ToString();
		}

		// Load Deco Row into panel
		private void LoadDecoRowPanel(int row)
		{
            // Works like the other row loaders but also shows the RG text. Both boxes are blank
            // for a missing header, and the DecoTable comes from the combo box.
            DecoTable table = (DecoTable)comboBoxDepth.SelectedItem;
            DecoRow[] rows = table.RowItems;
            DecoRow rowItem = rows[row-1];
            if(rowItem == null)
            {
                textBoxDecoRowValue.Text = "";
                textBoxDecoRowRG.Text = "";
            }
            else
            {
			    textBoxDecoRowValue.Text = rowItem.Value;
			    textBoxDecoRowRG.Text = rowItem.RG;
            }
			
			panelDecoColumn.Visible = false;
			panelDecoRow.Visible = true;
			panelDecoItem.Visible = false;
			textBoxDecoRowRow.Text = row.ToString();
		}



		// Populate Item panel
		private void LoadNoDecoItemPanel(int col, int row)
		{
			// get item from the table
            NoDecoItem[,] items = table.NoDeco.Items;
            // Grid [row,col] maps to Items[row-1,col-1], so grid cell row 2, column 3 reads
            // Items[1,2].
            NoDecoItem item = items[row-1,col-1];
            if(item == null)
			{
				// Setting Checked raises CheckedChanged only when the value actually changes.
				// EnableNoDecoItem is therefore called directly so the fields match the box in
				// every case.
				checkBoxNoDecoEnable.Checked = false;
				EnableNoDecoItem(false);
				// An empty slot is prefilled with its row header as PG and its column header as
				// Depth, so both headers must exist. A null header makes this line throw.
				textBoxNoDecoPG.Text = table.NoDeco.RowItems[row-1].Value;
				textBoxNoDecoDepth.Text = table.NoDeco.ColumnItems[col-1].Value;
				textBoxNoDecoTime.Text = "";
				checkBoxNoDecoLimit.Checked = false;
				checkBoxNoDecoNone.Checked = false;
				checkBoxNoDecoSafety.Checked = false;
			}
			else
			{
				checkBoxNoDecoEnable.Checked = true;
				EnableNoDecoItem(true);
				// An existing item shows its own stored values. ProcessNoDecoColumn and
				// ProcessNoDecoRow keep those values in step with the headers.
				textBoxNoDecoPG.Text = item.PressureGroup.ToString();
				textBoxNoDecoDepth.Text = item.Depth.ToString();
				textBoxNoDecoTime.Text = item.Time.ToString();
				checkBoxNoDecoLimit.Checked = item.Limit;
				checkBoxNoDecoNone.Checked = item.None;
				checkBoxNoDecoSafety.Checked = item.SafetyStop;
			}
			panelNoDecoColumn.Visible = false;
			panelNoDecoRow.Visible = false;
			panelNoDecoItem.Visible = true;
			// These read-only boxes carry the position to ProcessNoDecoItem.
			textBoxNoDecoColumn.Text = col.ToString();
			textBoxNoDecoRow.Text = row.ToString();
		}

		// Populate SI Item Panel
		private void LoadSIItemPanel(int col, int row)
		{
			// get item from the table
            SIItem[,] items = table.SI.Items;
            SIItem item = items[row-1,col-1];
            if(item == null)
			{
				checkBoxSIEnable.Checked = false;
				EnableSIItem(false);
				// An empty slot takes its start pressure group from the row header and its end
				// pressure group from the column header, so both headers must exist. The four time
				// boxes start blank.
				textBoxSIStartPG.Text = table.SI.RowItems[row-1].Value;
				textBoxSIEndPG.Text = table.SI.ColumnItems[col-1].Value;
				textBoxSIStartTimeHours.Text = "";
				textBoxSIStartTimeMinutes.Text = "";
				textBoxSIEndTimeHours.Text = "";
				textBoxSIEndTimeMinutes.Text = "";
				
			}
			else
			{
				checkBoxSIEnable.Checked = true;
				EnableSIItem(true);
				textBoxSIStartPG.Text = item.StartPressureGroup.ToString();
				textBoxSIEndPG.Text = item.EndPressureGroup.ToString();
				textBoxSIStartTimeHours.Text = item.StartHours.ToString();
				textBoxSIStartTimeMinutes.Text = item.StartMinutes.ToString();
				textBoxSIEndTimeHours.Text = item.EndHours.ToString();
				textBoxSIEndTimeMinutes.Text = item.EndMinutes.ToString();
			}
			panelSIColumn.Visible = false;
			panelSIRow.Visible = false;
			panelSIItem.Visible = true;
			textBoxSIColumn.Text = col.ToString();
			textBoxSIRow.Text = row.ToString();
		}

		// Populate RD Item Panel
		private void LoadRDItemPanel(int col, int row)
		{
			// get item from the table
            RepetitiveDiveItem[,] items = table.RD.Items;
            RepetitiveDiveItem item = items[row-1,col-1];
            if(item == null)
			{
				checkBoxRDEnable.Checked = false;
				EnableRDItem(false);
				// Here the row header gives the depth and the column header the pressure group,
				// the reverse of the No Deco tab.
				textBoxRDItemDepth.Text = table.RD.RowItems[row-1].Value;
				textBoxRDItemPG.Text = table.RD.ColumnItems[col-1].Value;
				textBoxRDItemTime.Text = "";
				
			}
			else
			{
				checkBoxRDEnable.Checked = true;
				EnableRDItem(true);
				textBoxRDItemDepth.Text = item.Depth.ToString();
				textBoxRDItemPG.Text = item.PressureGroup.ToString();
				textBoxRDItemTime.Text = item.Time.ToString();
			}
			panelRDColumn.Visible = false;
			panelRDRow.Visible = false;
			panelRDItem.Visible = true;
			textBoxRDItemColumn.Text = col.ToString();
			textBoxRDItemRow.Text = row.ToString();
		}

		// Populate Deco Item Panel
		private void LoadDecoItemPanel(int col, int row)
		{
            // Get Deco Table
            DecoTable decoTable = (DecoTable)comboBoxDepth.SelectedItem;

			// get item from the table
            DecoItem[,] items = decoTable.Items;
            // Reads from the DecoTable in the combo box. For an empty slot, the row header
            // supplies Time and the column header supplies StopDepth.
            DecoItem item = items[row-1,col-1];
            if(item == null)
			{
				checkBoxDecoEnable.Checked = false;
				EnableDecoItem(false);
				textBoxDecoItemTime.Text = decoTable.RowItems[row-1].Value;
				textBoxDecoItemStop.Text = decoTable.ColumnItems[col-1].Value;
				textBoxDecoItemStopTime.Text = "";
				
			}
			else
			{
				checkBoxDecoEnable.Checked = true;
				EnableDecoItem(true);
				textBoxDecoItemTime.Text = item.Time.ToString();
				textBoxDecoItemStop.Text = item.StopDepth.ToString();
				textBoxDecoItemStopTime.Text = item.StopTime.ToString();
			}
			panelDecoColumn.Visible = false;
			panelDecoRow.Visible = false;
			panelDecoItem.Visible = true;
			textBoxDecoItemColumn.Text = col.ToString();
			textBoxDecoItemRow.Text = row.ToString();
		}

		// Process the No Deco Item in the panel
		private void ProcessNoDecoItem()
		{
		
			// The position comes from the panel's read-only boxes, not from the grid. When the
			// focus handler calls this method, the focus already sits on the newly chosen cell.
			int col = int.Parse(textBoxNoDecoColumn.Text);
			int row = int.Parse(textBoxNoDecoRow.Text);
			NoDecoItem[,] items = table.NoDeco.Items;
			// Clearing the slot first means an unticked Enable box deletes the item, while a
			// ticked one replaces it with a new object.
			items[row-1,col-1] = null;
			
			if(checkBoxNoDecoEnable.Checked)
			{
				// Every text field is stored exactly as typed, with no parsing.
				NoDecoItem item = new NoDecoItem();
				item.Column = col;
				item.Row = row;
				item.Depth = textBoxNoDecoDepth.Text;
				item.PressureGroup = textBoxNoDecoPG.Text;
				item.Time = textBoxNoDecoTime.Text;
				item.None = checkBoxNoDecoNone.Checked;
				item.Limit = checkBoxNoDecoLimit.Checked;
				item.SafetyStop = checkBoxNoDecoSafety.Checked;
				items[row-1,col-1] = item;
				// The new cell replaces the grid cell, so the border colours set by
				// InitialiseNoDeco are not carried over.
				SourceGrid.Cell cell = new SourceGrid.Cell();
				cell.Value = item.Time.ToString();
				cell.BackColor = Color.White;
				cell.ForeColor = Color.Black;
				sgridNoDeco[row,col] = cell;

			}
			else
			{
				// A deleted item shows as the same empty grey cell that InitialiseNoDeco uses.
				SourceGrid.Cell cell = new SourceGrid.Cell("");
                cell.BackColor = Color.Gainsboro;
				sgridNoDeco[row,col] = cell;
			}
		}

		// Process SI Item from the panel
		private void ProcessSIItem()
		{
		
			int col = int.Parse(textBoxSIColumn.Text);
			int row = int.Parse(textBoxSIRow.Text);
			SIItem[,] items = table.SI.Items;
			items[row-1,col-1] = null;
			
			if(checkBoxSIEnable.Checked)
			{
				SIItem item = new SIItem();
				item.Column = col;
				item.Row = row;
				item.StartPressureGroup = textBoxSIStartPG.Text;
				item.EndPressureGroup = textBoxSIEndPG.Text;
				// Each time part is parsed on its own, and a blank or non-numeric box becomes 0.
				// Hours 2 with blank minutes is stored as 2 and 0 and shown as 2:00.
				try
				{
					item.StartHours = int.Parse(textBoxSIStartTimeHours.Text);
				}
				catch
				{
					item.StartHours = 0;
				}
				try
				{
					item.StartMinutes = int.Parse(textBoxSIStartTimeMinutes.Text);
				}
				catch
				{
					item.StartMinutes = 0;
				}
				try
				{
					item.EndHours = int.Parse(textBoxSIEndTimeHours.Text);
				}
				catch
				{
					item.EndHours = 0;
				}
				try
				{
					item.EndMinutes = int.Parse(textBoxSIEndTimeMinutes.Text);
				}
				catch
				{
					item.EndMinutes = 0;
				}
				items[row-1,col-1] = item;
				SourceGrid.Cell cell = new SourceGrid.Cell();
				if(item.StartMinutes < 10)
				{
					cell.Value = item.StartHours + ":0" + item.StartMinutes;
				}
				else
				{
					cell.Value = item.StartHours + ":" + item.StartMinutes;
				}
				cell.BackColor = Color.White;
				cell.ForeColor = Color.Black;
				sgridSurfaceInterval[row,col] = cell;

			}
			else
			{
				SourceGrid.Cell cell = new SourceGrid.Cell("");
                cell.BackColor = Color.Gainsboro;
				sgridSurfaceInterval[row,col] = cell;
			}
		}

		// Process RD Item from the panel
		private void ProcessRDItem()
		{
		
			// Same commit steps as ProcessNoDecoItem. Depth, PressureGroup and Time are stored as
			// text, and Time is shown in the cell.
			int col = int.Parse(textBoxRDItemColumn.Text);
			int row = int.Parse(textBoxRDItemRow.Text);
			RepetitiveDiveItem[,] items = table.RD.Items;
			items[row-1,col-1] = null;
			
			if(checkBoxRDEnable.Checked)
			{
				RepetitiveDiveItem item = new RepetitiveDiveItem();
				item.Column = col;
				item.Row = row;
				item.Depth = textBoxRDItemDepth.Text;
				item.PressureGroup = textBoxRDItemPG.Text;
				item.Time = textBoxRDItemTime.Text;
				items[row-1,col-1] = item;
				SourceGrid.Cell cell = new SourceGrid.Cell();
				cell.Value = item.Time.ToString();
				cell.BackColor = Color.White;
				cell.ForeColor = Color.Black;
				sgridRepetitive[row,col] = cell;

			}
			else
			{
				SourceGrid.Cell cell = new SourceGrid.Cell("");
                cell.BackColor = Color.Gainsboro;
				sgridRepetitive[row,col] = cell;
			}
		}

		// Process Deco Item from the panel
		private void ProcessDecoItem()
		{
            // Writes into the DecoTable currently in the combo box. Changing the depth hides the
            // panels, so coordinates taken from another depth are never applied here.
            DecoTable decoTable = (DecoTable)comboBoxDepth.SelectedItem;
			int col = int.Parse(textBoxDecoItemColumn.Text);
			int row = int.Parse(textBoxDecoItemRow.Text);
			DecoItem[,] items = decoTable.Items;
			items[row-1,col-1] = null;
			
			if(checkBoxDecoEnable.Checked)
			{
				DecoItem item = new DecoItem();
				item.Column = col;
				item.Row = row;
				item.StopDepth = textBoxDecoItemStop.Text;
				item.StopTime = textBoxDecoItemStopTime.Text;
				item.Time = textBoxDecoItemTime.Text;
				items[row-1,col-1] = item;
				SourceGrid.Cell cell = new SourceGrid.Cell();
				// The grid shows StopTime, matching LoadDecoTable.
				cell.Value = item.StopTime.ToString();
				cell.BackColor = Color.White;
				cell.ForeColor = Color.Black;
				sgridDecompression[row,col] = cell;

			}
			else
			{
				SourceGrid.Cell cell = new SourceGrid.Cell("");
                cell.BackColor = Color.Gainsboro;
				sgridDecompression[row,col] = cell;
			}
		}

	


		// Process the No Deco Column in the panel
		private void ProcessNoDecoColumn()
		{
			int col;
			NoDecoColumn column = null;
			col = int.Parse(textBoxNoDecoColumnColumn.Text);
            NoDecoColumn[] columns = table.NoDeco.ColumnItems;
            // A missing header is created with its grid position as Pos. An existing header is
            // edited in place.
            if(columns[col-1] == null)
            {
                column = new NoDecoColumn();
                column.Pos = col;
                column.Value = textBoxNoDecoColumnValue.Text;
            }
            else
            {
                column = columns[col-1];
                column.Value = textBoxNoDecoColumnValue.Text;
            }

            NoDecoItem[,] items = table.NoDeco.Items;
            // Copies the header into the Depth of every filled item in the column, so the header
            // and its items agree. Setting column 3 to 18 sets Items[i,2].Depth to 18 for each
            // filled row i.
            for(int i=0;i<table.NoDeco.Rows;i++)
            {
                if(items[i,col-1] != null)
                {
                    items[i,col-1].Depth = column.Value;
                }
            }

            // Stores the header. This changes the array only when the header was just created.
            columns[col-1] = column;
				
			// Reuses the grid's header cell and recolours it blue, because a header that was
			// missing had been drawn grey.
			SourceGrid.Cell cell = sgridNoDeco[0,col];
			cell.Value = column.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridNoDeco[0,col] = cell;

		}

		// Process SI Column in the panel
		private void ProcessSIColumn()
		{
			int col;
			SIColumn column = null;
			col = int.Parse(textBoxSIColumnColumn.Text);
			SIColumn[] columns = table.SI.ColumnItems;
			if(columns[col-1] == null)
			{
				column = new SIColumn();
				column.Pos = col;
				column.Value = textBoxSIColumnValue.Text;
			}
			else
			{
				column = columns[col-1];
				column.Value = textBoxSIColumnValue.Text;
			}

			// In this grid, a column header becomes the EndPressureGroup of every filled item
			// under it.
			SIItem[,] items = table.SI.Items;
			for(int i=0;i<table.SI.Rows;i++)
			{
				if(items[i,col-1] != null)
				{
					items[i,col-1].EndPressureGroup = column.Value;
				}
			}

			columns[col-1] = column;
				
			SourceGrid.Cell cell = sgridSurfaceInterval[0,col];
			cell.Value = column.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridSurfaceInterval[0,col] = cell;

		}

		// Process RD Column in the panel
		private void ProcessRDColumn()
		{
			int col;
			RepetitiveDiveColumn column = null;
			col = int.Parse(textBoxRDColumnColumn.Text);
			RepetitiveDiveColumn[] columns = table.RD.ColumnItems;
			if(columns[col-1] == null)
			{
				column = new RepetitiveDiveColumn();
				column.Pos = col;
				column.Value = textBoxRDColumnValue.Text;
			}
			else
			{
				column = columns[col-1];
				column.Value = textBoxRDColumnValue.Text;
			}

			// Column headers here become the PressureGroup of the filled items below them.
			RepetitiveDiveItem[,] items = table.RD.Items;
			for(int i=0;i<table.RD.Rows;i++)
			{
				if(items[i,col-1] != null)
				{
					items[i,col-1].PressureGroup = column.Value;
				}
			}

			columns[col-1] = column;
				
			SourceGrid.Cell cell = sgridRepetitive[0,col];
			cell.Value = column.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridRepetitive[0,col] = cell;

		}

		// Process Deco Column in the panel
		private void ProcessDecoColumn()
		{
            // Column headers of a decompression table become each filled item's StopDepth, in the
            // table chosen in the combo box.
            DecoTable decoTable = (DecoTable)comboBoxDepth.SelectedItem;
			int col;
			DecoColumn column = null;
			col = int.Parse(textBoxDecoColumnColumn.Text);
			DecoColumn[] columns = decoTable.ColumnItems;
			if(columns[col-1] == null)
			{
				column = new DecoColumn();
				column.Pos = col;
				column.Value = textBoxDecoColumnValue.Text;
			}
			else
			{
				column = columns[col-1];
				column.Value = textBoxDecoColumnValue.Text;
			}

            DecoItem[,] items = decoTable.Items;
            for(int i=0;i<decoTable.Rows;i++)
			{
				if(items[i,col-1] != null)
				{
					items[i,col-1].StopDepth = column.Value;
				}
			}

			columns[col-1] = column;
				
			SourceGrid.Cell cell = sgridDecompression[0,col];
			cell.Value = column.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridDecompression[0,col] = cell;

		}


		// Process the No Deco Row in the panel
		private void ProcessNoDecoRow()
		{
			int pos;
            NoDecoRow row = null;
			// pos is the grid row, so its header and its items sit at index pos-1.
			pos = int.Parse(textBoxNoDecoRowRow.Text);
            NoDecoRow[] rows = table.NoDeco.RowItems;
            if(rows[pos-1] == null)
            {
                row = new NoDecoRow();
                row.Pos = pos;
                row.Value = textBoxNoDecoRowValue.Text;
            }
            else
            {
                row = rows[pos-1];
                row.Value = textBoxNoDecoRowValue.Text;
            }

			rows[pos-1] = row;
            NoDecoItem[,] items = table.NoDeco.Items;
            // The row header becomes the PressureGroup of each filled item across the row.
            for(int j=0;j<table.NoDeco.Columns;j++)
            {
                if(items[pos-1,j] != null)
                {
                    items[pos-1,j].PressureGroup = row.Value;
                }
            }
            
            SourceGrid.Cell cell = sgridNoDeco[pos,0];
			cell.Value = row.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridNoDeco[pos,0] = cell;
		}

		// Process SI Row in the panel
		private void ProcessSIRow()
		{
			int pos;
			SIRow row = null;
			pos = int.Parse(textBoxSIRowRow.Text);
			SIRow[] rows = table.SI.RowItems;
			if(rows[pos-1] == null)
			{
				row = new SIRow();
				row.Pos = pos;
				row.Value = textBoxSIRowValue.Text;
			}
			else
			{
				row = rows[pos-1];
				row.Value = textBoxSIRowValue.Text;
			}

			rows[pos-1] = row;
			SIItem[,] items = table.SI.Items;
			// Row headers become StartPressureGroup, pairing with the column headers that set
			// EndPressureGroup.
			for(int j=0;j<table.SI.Columns;j++)
			{
				if(items[pos-1,j] != null)
				{
					items[pos-1,j].StartPressureGroup = row.Value;
				}
			}
            
			SourceGrid.Cell cell = sgridSurfaceInterval[pos,0];
			cell.Value = row.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridSurfaceInterval[pos,0] = cell;
		}

		// Process RD Row in the panel
		private void ProcessRDRow()
		{
			int pos;
			RepetitiveDiveRow row = null;
			pos = int.Parse(textBoxRDRowRow.Text);
			RepetitiveDiveRow[] rows = table.RD.RowItems;
			if(rows[pos-1] == null)
			{
				row = new RepetitiveDiveRow();
				row.Pos = pos;
				row.Value = textBoxRDRowValue.Text;
			}
			else
			{
				row = rows[pos-1];
				row.Value = textBoxRDRowValue.Text;
			}

			RepetitiveDiveItem[,] items = table.RD.Items;
			// Row headers become Depth here, the reverse of the No Deco tab.
			for(int j=0;j<table.RD.Columns;j++)
			{
				if(items[pos-1,j] != null)
				{
					items[pos-1,j].Depth = row.Value;
				}
			}

			rows[pos-1] = row;
            
			SourceGrid.Cell cell = sgridRepetitive[pos,0];
			cell.Value = row.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridRepetitive[pos,0] = cell;

		}

		// Process Deco Row in the panel
		private void ProcessDecoRow()
		{
            DecoTable decoTable = (DecoTable)comboBoxDepth.SelectedItem;
			int pos;
			DecoRow row = null;
			pos = int.Parse(textBoxDecoRowRow.Text);
			DecoRow[] rows = decoTable.RowItems;
			if(rows[pos-1] == null)
			{
				row = new DecoRow();
				row.Pos = pos;
				row.Value = textBoxDecoRowValue.Text;
                // RG is kept on the row header itself and is not copied into the items.
                row.RG = textBoxDecoRowRG.Text;
			}
			else
			{
				row = rows[pos-1];
				row.Value = textBoxDecoRowValue.Text;
                row.RG = textBoxDecoRowRG.Text;
			}

            DecoItem[,] items = decoTable.Items;
            // Row headers become each filled item's Time.
            for(int j=0;j<decoTable.Columns;j++)
			{
				if(items[pos-1,j] != null)
				{
					items[pos-1,j].Time = row.Value;
				}
			}

			rows[pos-1] = row;
            
			SourceGrid.Cell cell = sgridDecompression[pos,0];
			cell.Value = row.Value;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridDecompression[pos,0] = cell;

			// Cols-1 is the same index that LoadDecoTable writes RG to as decoTable.Columns+1,
			// because Cols equals Columns + 2.
			cell = sgridDecompression[pos,sgridDecompression.Cols-1];
			cell.Value = row.RG;
			cell.BackColor = Color.FromArgb(147,185,250);
			cell.ForeColor = Color.Black;
			sgridDecompression[pos,sgridDecompression.Cols-1] = cell;

		}

		#endregion

		#region No Deco Cell Focus Change

		private void sgridNoDeco_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
		{
			// A null focus cell means no cell is focused, and then nothing is committed or loaded.
			if(sgridNoDeco.FocusCell == null)
			{
				return;
			}
			// Process current items if visible
			if(panelNoDecoItem.Visible)
			{
				// The open panel is written back before the new cell is read, because the Load
				// methods below overwrite the same text boxes. In the reverse order, the edits
				// would be lost.
				ProcessNoDecoItem();
				sgridNoDeco.AutoSizeAll();
			}
			else if(panelNoDecoRow.Visible)
			{
				ProcessNoDecoRow();
				sgridNoDeco.AutoSizeAll();
			}
			else if(panelNoDecoColumn.Visible)
			{
				ProcessNoDecoColumn();
				sgridNoDeco.AutoSizeAll();
			}
			// Load FocusCell information
			int col = sgridNoDeco.FocusCell.Col;
			int row = sgridNoDeco.FocusCell.Row;
			
			// Test for no cell
			if (col == 0 && row == 0) 
			{
				// nothing to do exit
				return;
			}
			
			// Test for column cell
			if (row == 0)
			{
				// A cell in the header row opens the column panel, which also hides the item and
				// row panels.
				LoadNoDecoColumnPanel(col);
				return;
			}
			// test for row cell
			if (col == 0)
			{
				LoadNoDecoRowPanel(row);
				return;
			}
			// Test for last column cell
			if(col == sgridNoDeco.Cols)
			{
				return;
			}
			// Normal Item cell selected
			LoadNoDecoItemPanel(col,row);
		}


		/// <summary>
		/// Closing commits the panel and hides it, so the next focus change does not commit it a
		/// second time.
		/// </summary>
		private void pictureBoxNoDecoItemClose_Click(object sender, System.EventArgs e)
		{
			ProcessNoDecoItem();
			panelNoDecoItem.Visible = false;
		}

		private void pictureBoxNoDecoColumnClose_Click(object sender, System.EventArgs e)
		{
			ProcessNoDecoColumn();
			panelNoDecoColumn.Visible=false;		
		}

		private void pictureBoxNoDecoRowClose_Click(object sender, System.EventArgs e)
		{
			ProcessNoDecoRow();
			panelNoDecoRow.Visible=false;
		}


		/// <summary>
		/// Clears yDown, then starts a drag only for the left button and records where in the panel
		/// the button was pressed.
		/// </summary>
		private void panelNoDecoItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			
			}
		}

		private void panelNoDecoItem_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				// e.X and e.Y are relative to the panel, which moves with every step, so adding
				// the offset from the press point keeps that point under the cursor. If the press
				// was at (10,5) and the mouse is now at (14,5), the panel moves 4 pixels right and
				// the cursor is again at (10,5) within it.
				location.X = panelNoDecoItem.Location.X + (e.X-xDown);
				location.Y = panelNoDecoItem.Location.Y + (e.Y-yDown);
				panelNoDecoItem.Location = location;
			}
		}

		private void panelNoDecoItem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Releasing any button ends the drag.
			moving = false;
		}

		private void panelNoDecoColumn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start as panelNoDecoItem_MouseDown, for the column panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}
		}

		private void panelNoDecoColumn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelNoDecoColumn.Location.X + (e.X-xDown);
				location.Y = panelNoDecoColumn.Location.Y + (e.Y-yDown);
				panelNoDecoColumn.Location = location;
			}
		}

		private void panelNoDecoColumn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelNoDecoRow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start as panelNoDecoItem_MouseDown, for the row panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}		
		}

		private void panelNoDecoRow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelNoDecoRow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelNoDecoRow.Location.X + (e.X-xDown);
				location.Y = panelNoDecoRow.Location.Y + (e.Y-yDown);
				panelNoDecoRow.Location = location;
			}		
		}

		#endregion
		
		#region Surface Interval Cell Focus Change

		private void sgridSurfaceInterval_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
		{
			// Same flow as the No Deco handler: commit the visible panel, then open the panel for
			// the focused cell.
			if(sgridSurfaceInterval.FocusCell == null)
			{
				return;
			}
			// Process current items if visible
			if(panelSIItem.Visible)
			{
				// Commits before the new focus cell is read, for the same reason as on the No Deco
				// tab.
				ProcessSIItem();
				sgridSurfaceInterval.AutoSizeAll();
			}
			else if(panelSIRow.Visible)
			{
				ProcessSIRow();
				sgridSurfaceInterval.AutoSizeAll();
			}
			else if(panelSIColumn.Visible)
			{
				ProcessSIColumn();
				sgridSurfaceInterval.AutoSizeAll();
			}
			// Load FocusCell information
			int col = sgridSurfaceInterval.FocusCell.Col;
			int row = sgridSurfaceInterval.FocusCell.Row;
			
			// Test for no cell
			if (col == 0 && row == 0) 
			{
				// Here, selecting the corner also hides all three panels after the commit above.
				panelSIColumn.Visible = false;
				panelSIRow.Visible = false;
				panelSIItem.Visible = false;
				// nothing to do exit
				return;
			}
			
			// Test for column cell
			if (row == 0)
			{
				// A header-row cell opens the column panel for that end pressure group.
				LoadSIColumnPanel(col);
				return;
			}
			// test for row cell
			if (col == 0)
			{
				LoadSIRowPanel(row);
				return;
			}
			// Normal Item cell selected
			LoadSIItemPanel(col,row);		
		}

		/// <summary>
		/// Commits the column panel and hides it, so a later focus change does not commit it again.
		/// </summary>
		private void pictureBoxSIColumnClose_Click(object sender, System.EventArgs e)
		{
			ProcessSIColumn();
			panelSIColumn.Visible=false;	
		}

		private void pictureBoxSIRowClose_Click(object sender, System.EventArgs e)
		{
			ProcessSIRow();
			panelSIRow.Visible=false;
		}


		private void panelSIItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void panelSIItem_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void panelSIItem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void panelSIRow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag of the SI row panel in the same way as the other panels.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			
			}
		}

		private void panelSIRow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelSIRow.Location.X + (e.X-xDown);
				location.Y = panelSIRow.Location.Y + (e.Y-yDown);
				panelSIRow.Location = location;
			}
		}

		private void panelSIRow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelSIColumn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		
		}

		private void panelSIColumn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelSIColumn.Location.X + (e.X-xDown);
				location.Y = panelSIColumn.Location.Y + (e.Y-yDown);
				panelSIColumn.Location = location;
			}
		}

		private void panelSIColumn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		#endregion

		#region RD Cell Focus Change

		private void checkBoxRDEnable_CheckedChanged(object sender, System.EventArgs e)
		{
		
		}

		private void panelRDItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag of the RD item panel, sharing moving, xDown and yDown with every other
			// panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			
			}
		}

		private void panelRDItem_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelRDItem.Location.X + (e.X-xDown);
				location.Y = panelRDItem.Location.Y + (e.Y-yDown);
				panelRDItem.Location = location;
			}
		}

		private void panelRDItem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelRDColumn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start for the RD column panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}
		}

		private void panelRDColumn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelRDColumn.Location.X + (e.X-xDown);
				location.Y = panelRDColumn.Location.Y + (e.Y-yDown);
				panelRDColumn.Location = location;
			}
		}

		private void panelRDColumn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelRDRow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start for the RD row panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}		
		}

		private void panelRDRow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelRDRow.Location.X + (e.X-xDown);
				location.Y = panelRDRow.Location.Y + (e.Y-yDown);
				panelRDRow.Location = location;
			}		
		}

		private void panelRDRow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void sgridRepetitive_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
		{
			// Mirrors the SI handler: commit the visible panel, then load the panel for the
			// focused cell.
			if(sgridRepetitive.FocusCell == null)
			{
				return;
			}
			// Process current items if visible
			if(panelRDItem.Visible)
			{
				// Commits before the new focus cell is read, because the Load methods reuse these
				// text boxes.
				ProcessRDItem();
				sgridRepetitive.AutoSizeAll();
			}
			else if(panelRDRow.Visible)
			{
				ProcessRDRow();
				sgridRepetitive.AutoSizeAll();
			}
			else if(panelRDColumn.Visible)
			{
				ProcessRDColumn();
				sgridRepetitive.AutoSizeAll();
			}
			// Load FocusCell information
			int col = sgridRepetitive.FocusCell.Col;
			int row = sgridRepetitive.FocusCell.Row;
			
			// Test for no cell
			if (col == 0 && row == 0) 
			{
				// Selecting the corner hides all panels once the commit above has run.
				panelRDColumn.Visible = false;
				panelRDRow.Visible = false;
				panelRDItem.Visible = false;
				// nothing to do exit
				return;
			}
			
			// Test for column cell
			if (row == 0)
			{
				// A header-row cell opens the column panel, whose value becomes PressureGroup on
				// commit.
				LoadRDColumnPanel(col);
				return;
			}
			// test for row cell
			if (col == 0)
			{
				LoadRDRowPanel(row);
				return;
			}
			// Normal Item cell selected
			LoadRDItemPanel(col,row);		
		}

		/// <summary>
		/// Commits the item panel and hides it, so the next focus change does not commit it again.
		/// </summary>
		private void pictureBoxRDItemClose_Click(object sender, System.EventArgs e)
		{
			ProcessRDItem();
			panelRDItem.Visible = false;
		}

		private void pictureBoxRDColumnClose_Click(object sender, System.EventArgs e)
		{
			ProcessRDColumn();
			panelRDColumn.Visible=false;		
		}

		private void pictureBoxRDRowClose_Click(object sender, System.EventArgs e)
		{
			ProcessRDRow();
			panelRDRow.Visible=false;
		}		
		#endregion
		
		#region Decompression Tab
		private void panelDecoColumn_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start for the Deco column panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}
		}

		private void panelDecoColumn_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelDecoColumn.Location.X + (e.X-xDown);
				location.Y = panelDecoColumn.Location.Y + (e.Y-yDown);
				panelDecoColumn.Location = location;
			}
		}

		private void panelDecoColumn_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelDecoItem_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start for the Deco item panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			
			}
		}

		private void panelDecoItem_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelDecoItem.Location.X + (e.X-xDown);
				location.Y = panelDecoItem.Location.Y + (e.Y-yDown);
				panelDecoItem.Location = location;
			}
		}

		private void panelDecoItem_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}


		private void panelDecoRow_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Same drag start for the Deco row panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}
		}

		private void panelDecoRow_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point location = new Point();
			if (moving) 
			{
				location.X = panelDecoRow.Location.X + (e.X-xDown);
				location.Y = panelDecoRow.Location.Y + (e.Y-yDown);
				panelDecoRow.Location = location;
			}
		}

		private void panelDecoRow_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}


		// Combo box for decompression depth selected
		private void comboBoxDepth_SelectedIndexChanged(object sender, System.EventArgs e)
		{
            try
            {
                DecoTable decoTable = (DecoTable)comboBoxDepth.SelectedItem;
                // The panels are hidden without being committed. Their positions refer to the
                // previous depth, and committing them later would write into the newly selected
                // table.
                panelDecoColumn.Visible = false;
                panelDecoRow.Visible = false;
                panelDecoItem.Visible = false;
                // One extra column after the items holds each row's RG. A table with 4 rows and 5
                // columns gives a 5 by 7 grid: column 0 holds the row headers, columns 1 to 5 the
                // items, and column 6 the RG.
                sgridDecompression.Redim(decoTable.Rows+1, decoTable.Columns+2);
                sgridDecompression.FixedCols = 1;
                sgridDecompression.FixedRows = 1;
            
                SourceGrid.Cell cell = new SourceGrid.Cell("");
                cell.BackColor = Color.FromArgb(147,185,250);
                cell.BottomBorder.Color = Color.Silver;
                cell.LeftBorder.Color = Color.Silver;
                cell.RightBorder.Color = Color.Silver;
                cell.TopBorder.Color = Color.Silver;
                sgridDecompression[0,0] = cell;
		
                // Rows
                for (int row=1;row<decoTable.Rows+1;row++)
                {
                    // All headers start grey and blank, and LoadDecoTable overwrites those that
                    // exist.
                    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                    cell.BottomBorder.Color = Color.Silver;
                    cell.LeftBorder.Color = Color.Silver;
                    cell.RightBorder.Color = Color.Silver;
                    cell.TopBorder.Width = 0;
                    sgridDecompression[row,0] = cell;
                }
            
		
                // Columns
                for(int col=1;col<decoTable.Columns+1;col++)
                {
                    cell = new SourceGrid.Cell("");
                    cell.BackColor = Color.LightGray;
                    cell.BottomBorder.Color = Color.Silver;
                    cell.TopBorder.Color = Color.Silver;
                    cell.RightBorder.Color = Color.Silver;
                    sgridDecompression[0,col] = cell;
                }
		
                // Fill in items, and the RG column after them
                for(int row=1;row<decoTable.Rows+1;row++)
                {
                    // The bound Columns+2 includes the RG column, so that column gets the same
                    // placeholder as the items.
                    for (int col=1;col<decoTable.Columns+2;col++)
                    {
                        cell = new SourceGrid.Cell("");
                        cell.BackColor = Color.Gainsboro;
                        cell.BottomBorder.Color = Color.Silver;
                        cell.RightBorder.Color = Color.Silver;
                        cell.RightBorder.Color = Color.Transparent;
                        cell.TopBorder.Color = Color.Transparent;
                        sgridDecompression[row,col] = cell;
                    }
                }
		
                sgridDecompression.AutoSizeAll();

                // Values go in only after the full grid of placeholders exists, so LoadDecoTable
                // can fetch header cells by index.
                LoadDecoTable(decoTable);
            }
            catch(Exception err)
            {
                // Any failure, such as no table being selected, is logged, and the grid stays as
                // far as it was built.
                Trace.WriteLine(err.ToString(), "comboBoxDepth_SelectedIndexChanged");
            }
		}

		// Load Deco table
		private void LoadDecoTable(DecoTable decoTable)
		{
			// Load Columns
			for(int i=0;i<decoTable.Columns;i++)
			{
				// Only present headers are drawn. Missing ones keep the grey placeholder.
				if(decoTable.ColumnItems[i] != null)
				{
					SourceGrid.Cell cell = sgridDecompression[0,i+1];
					cell.Value = decoTable.ColumnItems[i].Value;
					cell.BackColor = Color.FromArgb(147,185,250);
					cell.ForeColor = Color.Black;
					sgridDecompression[0,i+1] = cell;
				}
			}
			// Load Rows
			for(int i=0;i<decoTable.Rows;i++)
			{
				if(decoTable.RowItems[i] != null)
				{
					// Row headers are written at i+1, one below their index in RowItems. The RG
					// cell below is written only when the header exists.
					SourceGrid.Cell cell = sgridDecompression[i+1,0];
					cell.Value = decoTable.RowItems[i].Value;
					cell.BackColor = Color.FromArgb(147,185,250);
					cell.ForeColor = Color.Black;
					sgridDecompression[i+1,0] = cell;
					// This index equals Cols-1, the column after the items that ProcessDecoRow writes
					// RG to and that the focus handler treats as the RG column.
					cell = sgridDecompression[i+1,decoTable.Columns+1];
					cell.Value = decoTable.RowItems[i].RG;
					cell.BackColor = Color.FromArgb(147,185,250);
					cell.ForeColor = Color.Black;
					sgridDecompression[i+1,decoTable.Columns+1] = cell;
				}
			}
			// Load items
			for(int i=0;i<decoTable.Rows;i++)
			{
				for(int j=0;j<decoTable.Columns;j++)
				{
					// Filled items get new white cells showing StopTime. Empty slots keep the
					// placeholder.
					if(decoTable.Items[i,j] != null)
					{
						SourceGrid.Cell cell = new SourceGrid.Cell();
						cell.Value = decoTable.Items[i,j].StopTime.ToString();
						cell.BackColor = Color.White;
						cell.ForeColor = Color.Black;
						sgridDecompression[i+1,j+1] = cell;
					}
				}
			}
		}

		// Focus cell changed, run the appropriate methods
		private void sgridDecompression_CellFocusChange(object sender, SourceGrid.CellEventArgs e)
		{
			// Same commit-then-load flow as the other tabs, on the DecoTable from the combo box.
			if(sgridDecompression.FocusCell == null)
			{
				return;
			}
			// Process current items if visible
			if(panelDecoItem.Visible)
			{
				// Commits before reading the new focus cell, so the edits in the panel reach the
				// selected DecoTable first.
				ProcessDecoItem();
				sgridDecompression.AutoSizeAll();
			}
			else if(panelDecoRow.Visible)
			{
				ProcessDecoRow();
				sgridDecompression.AutoSizeAll();
			}
			else if(panelDecoColumn.Visible)
			{
				ProcessDecoColumn();
				sgridDecompression.AutoSizeAll();
			}
			// Load FocusCell information
			int col = sgridDecompression.FocusCell.Col;
			int row = sgridDecompression.FocusCell.Row;
			
			// Test for no cell
			if (col == 0 && row == 0) 
			{
				panelDecoRow.Visible = false;
				panelDecoColumn.Visible = false;
				panelDecoItem.Visible = false;
				return;
			}
			
			// Test for column cell
			if (row == 0)
			{
				// A header-row cell opens the column panel, whose value becomes StopDepth on
				// commit.
				LoadDecoColumnPanel(col);
				return;
			}
			// test for row cell
			if (col == 0)
			{
				LoadDecoRowPanel(row);
				return;
			}
			// Test for last columns
			if(col == sgridDecompression.Cols-1)
			{
				// Column Cols-1 holds the RG value of each row and never opens an item editor. The
				// grid has decoTable.Columns+2 columns, so with 5 table columns Cols is 7 and
				// index 6 is the RG column.
				panelDecoRow.Visible = false;
				panelDecoColumn.Visible = false;
				panelDecoItem.Visible = false;
				return;
			}

			LoadDecoItemPanel(col,row);		
		}
		#endregion


		

		#region Pressure Group Tab


		private void textBox1_TextChanged(object sender, System.EventArgs e)
		{
		
		}
		#endregion
	

		

	



		/// <summary>
		/// Wired to the checkbox's Click event, which fires only for a user click and only after
		/// Checked has flipped. Programmatic changes in LoadDecoItemPanel never reach it, so that
		/// method calls EnableDecoItem itself.
		/// </summary>
		private void checkBoxDecoEnable_CheckedChanged(object sender, System.EventArgs e)
		{
			EnableDecoItem(checkBoxDecoEnable.Checked);
		}

		// Enable disable No Deco items
		private void EnableNoDecoItem(bool enable)
		{
			// Only the data fields follow the flag. The Enable box stays usable so an item can be
			// switched back on, and the position boxes are read-only in any case.
			if(enable==true)
			{
				textBoxNoDecoPG.Enabled = true;
				textBoxNoDecoDepth.Enabled = true;
				textBoxNoDecoTime.Enabled = true;
				checkBoxNoDecoLimit.Enabled = true;
				checkBoxNoDecoNone.Enabled = true;
				checkBoxNoDecoSafety.Enabled = true;
			}
			else
			{
				textBoxNoDecoPG.Enabled = false;
				textBoxNoDecoDepth.Enabled = false;
				textBoxNoDecoTime.Enabled = false;
				checkBoxNoDecoLimit.Enabled = false;
				checkBoxNoDecoNone.Enabled = false;
				checkBoxNoDecoSafety.Enabled = false;
			}
		}

		// Enable disable Sufrace Interval items
		private void EnableSIItem(bool enable)
		{
			// Greys out or enables the two pressure group boxes and the four time boxes together,
			// leaving the Enable box usable.
			if(enable==true)
			{
				textBoxSIStartPG.Enabled = true;
				textBoxSIEndPG.Enabled = true;
				textBoxSIStartTimeHours.Enabled = true;
				textBoxSIStartTimeMinutes.Enabled = true;
				textBoxSIEndTimeHours.Enabled = true;
				textBoxSIEndTimeMinutes.Enabled = true;
			}
			else
			{
				textBoxSIStartPG.Enabled = false;
				textBoxSIEndPG.Enabled = false;
				textBoxSIStartTimeHours.Enabled = false;
				textBoxSIStartTimeMinutes.Enabled = false;
				textBoxSIEndTimeHours.Enabled = false;
				textBoxSIEndTimeMinutes.Enabled = false;
			}
		}

		// Enable disable Repetitive Dive items
		private void EnableRDItem(bool enable)
		{
			// Same rule for the three RD data fields.
			if(enable==true)
			{
				textBoxRDItemDepth.Enabled = true;
				textBoxRDItemPG.Enabled = true;
				textBoxRDItemTime.Enabled = true;
				
			}
			else
			{
				textBoxRDItemDepth.Enabled = false;
				textBoxRDItemPG.Enabled = false;
				textBoxRDItemTime.Enabled = false;
			}
		}

		// Enable disable Decompression items
		private void EnableDecoItem(bool enable)
		{
			// Same rule for the three decompression data fields.
			if(enable==true)
			{
				textBoxDecoItemTime.Enabled = true;
				textBoxDecoItemStop.Enabled = true;
				textBoxDecoItemStopTime.Enabled = true;
				
			}
			else
			{
				textBoxDecoItemTime.Enabled = false;
				textBoxDecoItemStop.Enabled = false;
				textBoxDecoItemStopTime.Enabled = false;
			}
		}


		// Deco Item close panel (OK)
		private void pictureBoxDecoItemClose_Click(object sender, System.EventArgs e)
		{
			// Commits the item into the selected DecoTable and hides the panel, so the next focus
			// change does not commit it again.
			ProcessDecoItem();
			panelDecoItem.Visible = false;		
		}

		// Deco Column close panel (OK)
		private void pictureBoxDecoColumnClose_Click(object sender, System.EventArgs e)
		{
			ProcessDecoColumn();
			panelDecoColumn.Visible = false;
		}

		// Deco Row close panel (OK)
		private void pictureBoxDecoRowClose_Click(object sender, System.EventArgs e)
		{
			ProcessDecoRow();
			panelDecoRow.Visible = false;		}


		private void sgridDecompression_Resize(object sender, System.EventArgs e)
		{
		
		}

		private void menuItemFileExit_Click(object sender, System.EventArgs e)
		{
			// Ends the message loop started in Main, which then closes the trace log.
			Application.Exit();		
		}

		private void menuItemFileSave_Click(object sender, System.EventArgs e)
		{
			// Save writes table only. Edits in a panel that is still open reach the table when
			// that panel is committed by a focus change or its close icon.
			saveFileDialog1.Filter = "Dive Tables(*.tab)|*.tab|All Files(*.*)|*.*";
			if(saveFileDialog1.ShowDialog() == DialogResult.OK)
			{
				string filename = saveFileDialog1.FileName;
				table.Save(filename);
			
			}

		
		}

		private void ShowDisclaimer()
		{
			bool disclaimerSeen = false;
            try
            {
                // The flag is kept under the local machine hive as the string true.
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;
                // The key is opened with write access, so a user without rights to it gets an
                // exception and is treated as not having seen the disclaimer.
                Microsoft.Win32.RegistryKey regKeyDTC = regKey.OpenSubKey(@"SOFTWARE\Selmerix\Dive Tables Creator", true);
			
                // A missing key leaves regKeyDTC null and a missing value gives a null string.
                // Both throw here and land in the catch, as does any text that bool.Parse rejects.
                if(bool.Parse((string)regKeyDTC.GetValue("Disclaimer")) == true)
                {
                    disclaimerSeen = true;
                
                }
                regKeyDTC.Close();
            }
            catch(Exception)
            {
                disclaimerSeen = false;
            }



			if(!disclaimerSeen)
			{
				FormDisclaimer disclaimer = new FormDisclaimer();
				// Modal and owned by this form, so startup waits until it closes.
				disclaimer.ShowDialog(this);
			}
            // The flag is written on every call, whether or not the dialog was shown. If the write
            // fails the error is dropped, so the disclaimer appears again on every start.
            try
            {
                Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine;
                Microsoft.Win32.RegistryKey regKeyDTC = regKey.CreateSubKey(@"SOFTWARE\Selmerix\Dive Tables Creator");
                regKeyDTC.SetValue("Disclaimer", "true");
                regKeyDTC.Close();
            }
            catch(Exception ex)
            {
                ex.ToString();
            }
		}



		private void menuItemHelpAbout_Click(object sender, System.EventArgs e)
		{
			// A form shown with ShowDialog is not disposed when it closes, so it is disposed here
			// explicitly.
			FormAbout frmAbout = new FormAbout();
			frmAbout.ShowDialog();
			frmAbout.Dispose();
		}


		private void menuItemToolsSettings_Click(object sender, System.EventArgs e)
		{
		
		}

		


		private void menuItemOpen_Click(object sender, System.EventArgs e)
		{
			// FilterIndex is 1-based, so 2 opens the dialog on All files. RestoreDirectory puts
			// the working directory back afterwards, so each Open starts from the same folder.
			openFileDialog1.InitialDirectory = System.Environment.CurrentDirectory;
			openFileDialog1.Filter = "dive table files (*.tab)|*.tab|All files (*.*)|*.*" ;
			openFileDialog1.FilterIndex = 2 ;
			openFileDialog1.RestoreDirectory = true ;
			if(openFileDialog1.ShowDialog() == DialogResult.OK)
			{
				// load the file
				try
				{
					// If the file does not load, the current table is kept and the error is shown.
					xDoc.Load(openFileDialog1.FileName);
					// The file is parsed into a new DiveTable that is assigned only after it
					// loads. A file that fails to parse leaves table and the tabs unchanged.
					DiveTable newTable = new DiveTable();
					newTable.LoadDiveTable(xDoc);
					table = newTable;
			
                    // From here on table is the new one. An exception in an Initialise method is
                    // reported by the same message box, with the tabs only partly rebuilt.
                    if(table.HasNoDeco)
                    {
                        InitialiseNoDeco(table);
                        // A page removed for an earlier table is added back at the end of the tab
                        // strip, so its place can differ from the startup order.
                        if(tabControl1.TabPages.IndexOf(tabPageNoDeco) == -1)
                        {
                            tabControl1.Controls.Add(tabPageNoDeco);
                        }
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageNoDeco);
                    }
				
        
                    if(table.HasSI)
                    {
                        InitialiseSI(table);
                        if(tabControl1.TabPages.IndexOf(tabPageSI) == -1)
                        {
                            tabControl1.Controls.Add(tabPageSI);
                        }
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageSI);
                    }
				
                    if(table.HasRepetitive)
                    {
                        InitialiseRD(table);
                        if(tabControl1.TabPages.IndexOf(tabPageRD) == -1)
                        {
                            tabControl1.Controls.Add(tabPageRD);
                        }
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageRD);
                    }					

                    if(table.HasDeco)
                    {
                        InitialiseDeco(table);
                        if(tabControl1.TabPages.IndexOf(tabPageDeco) == -1)
                        {
                            tabControl1.Controls.Add(tabPageDeco);
                        }
                    }
                    else
                    {
                        tabControl1.Controls.Remove(tabPageDeco);
                    }
					// Mono keeps index 0 and hides the page that moves there when the selected page is
					// removed; -1 first makes it show that page.
					tabControl1.SelectedIndex=-1;
					tabControl1.SelectedIndex=0;
				}
				catch(Exception err)
				{
					MessageBox.Show(this, "The file could not be opened: " + err.Message, "Open");
				}
			}
		}

		private void menuItemNew_Click(object sender, System.EventArgs e)
		{
			// setup dive table details
			DiveTable newTable = new DiveTable();
			FormTableDetails frmTableDetails = new FormTableDetails();
			frmTableDetails.Table = newTable;
			// The details dialog fills in a new table. The table and the tabs change only on OK.
			if(frmTableDetails.ShowDialog() == DialogResult.OK)
			{
				table = newTable;
				// Rebuilds the tabs in the same way as Open: fill each present section, restore
				// its page if needed, and remove the pages of absent sections.
				if(table.HasNoDeco)
				{
					this.InitialiseNoDeco(table);
                    if(tabControl1.TabPages.IndexOf(tabPageNoDeco) == -1)
					{
						tabControl1.Controls.Add(tabPageNoDeco);
					}
				}
				else
				{
						tabControl1.Controls.Remove(tabPageNoDeco);
				}
				
        
				if(table.HasSI)
				{
					this.InitialiseSI(table);
                    if(tabControl1.TabPages.IndexOf(tabPageSI) == -1)
					{
						tabControl1.Controls.Add(tabPageSI);
					}
				}
				else
				{
						tabControl1.Controls.Remove(tabPageSI);
				}
				
				if(table.HasRepetitive)
				{
					this.InitialiseRD(table);
                    if(tabControl1.TabPages.IndexOf(tabPageRD) == -1)
					{
						tabControl1.Controls.Add(tabPageRD);
					}
				}
				else
				{
						tabControl1.Controls.Remove(tabPageRD);
				}					

				if(table.HasDeco)
				{
					this.InitialiseDeco(table);
                    if(tabControl1.TabPages.IndexOf(tabPageDeco) == -1)
					{
						tabControl1.Controls.Add(tabPageDeco);
					}
				}
				else
				{
						tabControl1.Controls.Remove(tabPageDeco);
				}
				// Mono keeps index 0 and hides the page that moves there when the selected page is
				// removed; -1 first makes it show that page.
				tabControl1.SelectedIndex=-1;
				tabControl1.SelectedIndex=0;
			}	
		}

		private void pictureBoxSIItem_Click_1(object sender, System.EventArgs e)
		{
			// Commits the SI item and hides its panel, so the next focus change does not commit it
			// again.
			ProcessSIItem();
			panelSIItem.Visible=false;
		}

		private void checkBoxSIEnable_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// Enables or greys out the SI data fields to match the box, including when Load code
			// changes Checked.
			EnableSIItem(checkBoxSIEnable.Checked);
		}

		private void panelSIItem_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag of the SI item panel, using the shared drag fields.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			
			}
		}

		private void panelSIItem_MouseMove_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{

			Point location = new Point();
			if (moving) 
			{
				location.X = panelSIItem.Location.X + (e.X-xDown);
				location.Y = panelSIItem.Location.Y + (e.Y-yDown);
				panelSIItem.Location = location;
			}

		}

		private void panelSIItem_MouseUp_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			moving = false;
		}

		private void panelSIColumn_MouseDown_1(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Starts a drag of the SI column panel. This is the MouseDown handler wired to that
			// panel.
			yDown = 0;

			if (e.Button.ToString() == "Left") 
			{
				moving =true;
				xDown = e.X;
				yDown = e.Y;
			}
		}

		private void checkBoxRDEnable_CheckedChanged_1(object sender, System.EventArgs e)
		{
			// Keeps the RD fields in step with the box whenever Checked changes, including changes
			// made by LoadRDItemPanel.
			EnableRDItem(checkBoxRDEnable.Checked);
		}

		// Key Down Methods

		private void tabControl1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Only Ctrl chords are handled, and which handler runs depends on the selected page.
			Ctrl = e.Control;

			if(Ctrl)
			{
				if(tabControl1.SelectedTab == tabPageNoDeco)
				{
					ProcessNoDecoKeyDown(e);
				}
				else if(tabControl1.SelectedTab == tabPageSI)
				{
					ProcessSIKeyDown(e);
				}
				else if(tabControl1.SelectedTab == tabPageRD)
				{
					ProcessRDKeyDown(e);
				}
				else 
				{
					// Every page other than the first three goes here, which leaves only the
					// decompression page.
					ProcessDecoKeyDown(e);
				}
			}
		}

		private void ProcessSIKeyDown(KeyEventArgs e)
		{
			// In the item panel, focus goes to the Enable checkbox rather than a data field.
			// KeyCode, not KeyValue: under Mono KeyValue holds the modifiers too.
			if(e.KeyCode == Keys.E)
			{
				// editMode is shared and a click back into the grid does not reset it. After
				// Ctrl+E has entered a panel, the next Ctrl+E moves focus to the grid even if a
				// different panel is now open.
				if(panelSIItem.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridSurfaceInterval.Focus();
					}
					else
					{
						editMode = true;
						checkBoxSIEnable.Focus();
					}
				}
				else if(panelSIColumn.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridSurfaceInterval.Focus();
					}
					else
					{
						editMode = true;
						textBoxSIColumnValue.Focus();
					}
				}
				else if(panelSIRow.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridSurfaceInterval.Focus();
					}
					else
					{
						editMode = true;
						textBoxSIRowValue.Focus();
					}
				}
			}
		}

		private void ProcessNoDecoKeyDown(KeyEventArgs e)
		{
			// Ctrl+E toggles focus between the grid and the open panel's first field. With no
			// panel visible the key does nothing, and editMode keeps its value.
			// KeyCode, not KeyValue: under Mono KeyValue holds the modifiers too.
			if(e.KeyCode == Keys.E)
			{
				if(panelNoDecoItem.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridNoDeco.Focus();
					}
					else
					{
						editMode = true;
						textBoxNoDecoPG.Focus();
					}
				}
				else if(panelNoDecoColumn.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridNoDeco.Focus();
					}
					else
					{
						editMode = true;
						textBoxNoDecoColumnValue.Focus();
					}
				}
				else if(panelNoDecoRow.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridNoDeco.Focus();
					}
					else
					{
						editMode = true;
						textBoxNoDecoRowValue.Focus();
					}
				}
			}
		}

		private void ProcessRDKeyDown(KeyEventArgs e)
		{
			// KeyCode, not KeyValue: under Mono KeyValue holds the modifiers too.
			if(e.KeyCode == Keys.E)
			{
				// Same toggle as the SI handler. For the item panel, focus goes to the Enable
				// checkbox.
				if(panelRDItem.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridRepetitive.Focus();
					}
					else
					{
						editMode = true;
						checkBoxRDEnable.Focus();
					}
				}
				else if(panelRDColumn.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridRepetitive.Focus();
					}
					else
					{
						editMode = true;
						textBoxRDColumnValue.Focus();
					}
				}
				else if(panelRDRow.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridRepetitive.Focus();
					}
					else
					{
						editMode = true;
						textBoxRDRowValue.Focus();
					}
				}
			}
		}

		private void ProcessDecoKeyDown(KeyEventArgs e)
		{
			// KeyCode, not KeyValue: under Mono KeyValue holds the modifiers too.
			if(e.KeyCode == Keys.E)
			{
				// Same toggle on the decompression panels. For the item panel, focus goes to the
				// Enable checkbox.
				if(panelDecoItem.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridDecompression.Focus();
					}
					else
					{
						editMode = true;
						checkBoxDecoEnable.Focus();
					}
				}
				else if(panelDecoColumn.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridDecompression.Focus();
					}
					else
					{
						editMode = true;
						textBoxDecoColumnValue.Focus();
					}
				}
				else if(panelDecoRow.Visible)
				{
					if(editMode)
					{
						editMode = false;
						sgridDecompression.Focus();
					}
					else
					{
						editMode = true;
						textBoxDecoRowValue.Focus();
					}
				}
			}
		}

		private void tabControl1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
		
		}

		private void tabControl1_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Refreshes Ctrl from the modifiers reported with the released key.
			Ctrl = e.Control;
		}

		private void tabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// A new tab starts outside edit mode, so its first Ctrl+E moves focus into the open
			// panel.
			editMode = false;
		}

}
}
