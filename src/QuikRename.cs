/*
 * A form that pairs an embedded web browser with a photo renamer. Each completed navigation copies
 * the browser's address into the address box and reloads a queue from that folder: files with one
 * of twelve listed JPG, GIF, BMP or TIF extension spellings, sorted by name, write time or size.
 * loadAPhotoToRename advances through photoInfos with currentArrayIndex and shows each photo from
 * an in-memory copy. saveNewData then writes any rotation or flip back to the file and moves the
 * file to its new name. Done saves and loads the next photo, or in batch mode repeats this until
 * the queue is empty, and the end of the queue refreshes the browser listing.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;

namespace ThumbTackNS
{
	/// <summary>
	/// This program allows you to quickly choose a directory full
	/// of photos to rename.  It shows you each photo with its old
	/// name and you can either enter a new name or select the
	/// rename all option to rename all of the photos at once.
	/// </summary>
	public class QuikRename : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Button buttonDone;
		private System.Windows.Forms.TextBox textBoxNewName;
		private System.Windows.Forms.Label labelOldName;
		private System.Windows.Forms.OpenFileDialog openFileDialogBrowse;
		private System.Windows.Forms.Button buttonFlip;
		private System.Windows.Forms.Button buttonRotate;
		private System.Windows.Forms.PictureBox pictureBoxMain;
		
		private System.ComponentModel.IContainer components;
		/// <summary>
		/// Folder whose photos are queued; copied from the address box on every reload, so it
		/// follows whatever the browser last showed.
		/// </summary>
		private string pathForPics;
		/// <summary>
		/// In-memory copy of the photo on screen; rotate and flip change only this copy until
		/// saveNewData writes it back.
		/// </summary>
		private System.Drawing.Image currentImage;

		private string photoPath;
		private string photoName;
		/// <summary>
		/// The current file's name minus its last four characters, which assumes a dot plus three
		/// letters, e.g. "beach.jpg" gives "beach".
		/// </summary>
		private string photoNameWithoutExtension;
		private string extension;
		private System.Drawing.Imaging.ImageFormat imageFormat;
		private System.Collections.ArrayList filesToDelete;
		
		private System.IO.FileInfo currentFileInfo;
		private System.IO.DirectoryInfo photoDirectory;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonCenter;
		private System.Windows.Forms.RadioButton radioButtonNormal;
		private System.Windows.Forms.RadioButton radioButtonStretch;
		private System.Windows.Forms.CheckBox checkBoxBatchRename;
		/// <summary>
		/// Cleared for each newly loaded photo and set by rotate or flip; it decides whether the
		/// image is re-saved and whether the move runs even when the name is unchanged.
		/// </summary>
		private bool	wasImageAltered = false;

		private System.IO.FileInfo[] allFilesFromDir;
		/// <summary>
		/// Set to 0 on every reload and raised before each batch name is built, so the first batch
		/// name ends in 001.
		/// </summary>
		private int batchCounter;
		/// <summary>
		/// Text box contents captured when Done is clicked; the base of every batch name in that
		/// run.
		/// </summary>
		private string startName;
		private Image logo;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.RadioButton radioButtonDate;
		private System.Windows.Forms.RadioButton radioButtonName;
		private System.Windows.Forms.RadioButton radioButtonSize;

		/// <summary>
		/// Index of the next photo to load, not of the one shown; it equals photoInfos.Length once
		/// the last photo has been loaded.
		/// </summary>
		private int currentArrayIndex;
		private System.Windows.Forms.Button buttonHelp;

		private System.Windows.Forms.Button buttonGo;
		private System.Windows.Forms.TextBox textBoxAddress;
		private System.Windows.Forms.ToolBar toolBar2;
		private System.Windows.Forms.ToolBarButton toolBarButtonBack1;
		private System.Windows.Forms.ToolBarButton toolBarButtonForward1;
		private System.Windows.Forms.ToolBarButton toolBarButtonStop1;
		private System.Windows.Forms.ToolBarButton toolBarButtonRefresh1;
		private System.Windows.Forms.ToolBarButton toolBarButtonHome1;
		private System.Windows.Forms.ToolBarButton toolBarButtonSearch1;
		private System.Windows.Forms.ToolBarButton toolBarButtonPrint1;
		private System.Windows.Forms.ToolBarButton toolBarButtonCollFolder;
		private System.Windows.Forms.Label label39;
		private AxSHDocVw.AxWebBrowser axWebBrowser1;
		/// <summary>
		/// The filtered, sorted queue of photos for the current folder.
		/// </summary>
		FileInfo[]photoInfos;

		/// <summary>
		/// Position in urlsVisited of the current page; a revisited address moves the index back to
		/// its first entry instead of adding a duplicate.
		/// </summary>
		int currentUrlIndex = -1; 
		ArrayList urlsVisited = new ArrayList(); 
		private System.Windows.Forms.ImageList imageListBrowser;
		
		string rootDirectory = "";
		string root = "";

		private System.Windows.Forms.Button buttonDeleteCurrent;

		public QuikRename()
		{
			try
			{
				InitializeComponent();

				//************************************
				//set up the messages on the controls

				labelOldName.Text = "Click Open to begin.";
				createTheToolTips();

				// The logo file is resolved against the working directory; its folder is used here
				// only to find the drive root.
				FileInfo logoFile = new FileInfo("QuikRename.jpg");

				rootDirectory = logoFile.DirectoryName;
				// Keeps the text before the first separator, e.g. "C:\Apps\QuikRename" gives "C:",
				// which becomes the start and Home page. With no separator IndexOf gives -1,
				// Substring throws, and the catch skips every later step, including loading the
				// logo.
				int separatorIndex = rootDirectory.IndexOf(Path.DirectorySeparatorChar,0);

				root = rootDirectory.Substring(0,separatorIndex);

				//set the browser starting page
				setBrowserPage(root);

				// Stays hidden until the first Done, so the starting message is never shown.
				labelOldName.Visible=false;

                // The logo is shown whenever no photo is on screen: at start, when the queue ends,
                // or when a photo cannot be read.
                logo = Image.FromFile("QuikRename.jpg");
                pictureBoxMain.Image = logo;
			}
			catch (Exception e) 
			{
			}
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

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(QuikRename));
			this.panel1 = new System.Windows.Forms.Panel();
			this.textBoxNewName = new System.Windows.Forms.TextBox();
			this.buttonHelp = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.radioButtonSize = new System.Windows.Forms.RadioButton();
			this.radioButtonName = new System.Windows.Forms.RadioButton();
			this.radioButtonDate = new System.Windows.Forms.RadioButton();
			this.checkBoxBatchRename = new System.Windows.Forms.CheckBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonStretch = new System.Windows.Forms.RadioButton();
			this.radioButtonNormal = new System.Windows.Forms.RadioButton();
			this.radioButtonCenter = new System.Windows.Forms.RadioButton();
			this.buttonRotate = new System.Windows.Forms.Button();
			this.buttonFlip = new System.Windows.Forms.Button();
			this.labelOldName = new System.Windows.Forms.Label();
			this.buttonDone = new System.Windows.Forms.Button();
			this.pictureBoxMain = new System.Windows.Forms.PictureBox();
			this.openFileDialogBrowse = new System.Windows.Forms.OpenFileDialog();
			this.buttonGo = new System.Windows.Forms.Button();
			this.textBoxAddress = new System.Windows.Forms.TextBox();
			this.toolBar2 = new System.Windows.Forms.ToolBar();
			this.toolBarButtonBack1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonForward1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonStop1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRefresh1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonHome1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSearch1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPrint1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonCollFolder = new System.Windows.Forms.ToolBarButton();
			this.imageListBrowser = new System.Windows.Forms.ImageList(this.components);
			this.label39 = new System.Windows.Forms.Label();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.buttonDeleteCurrent = new System.Windows.Forms.Button();
			this.panel1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel1.BackColor = System.Drawing.Color.Transparent;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.buttonDeleteCurrent,
																				 this.textBoxNewName,
																				 this.buttonHelp,
																				 this.groupBox2,
																				 this.checkBoxBatchRename,
																				 this.groupBox1,
																				 this.buttonRotate,
																				 this.buttonFlip,
																				 this.labelOldName,
																				 this.buttonDone});
			this.panel1.Location = new System.Drawing.Point(448, 320);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(344, 208);
			this.panel1.TabIndex = 0;
			// 
			// textBoxNewName
			// 
			this.textBoxNewName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.textBoxNewName.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxNewName.Location = new System.Drawing.Point(52, 140);
			this.textBoxNewName.Name = "textBoxNewName";
			this.textBoxNewName.Size = new System.Drawing.Size(248, 22);
			this.textBoxNewName.TabIndex = 5;
			this.textBoxNewName.Text = "";
			this.textBoxNewName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxNewName_KeyPress);
			// 
			// buttonHelp
			// 
			this.buttonHelp.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonHelp.Image = ((System.Drawing.Image)(resources.GetObject("buttonHelp.Image")));
			this.buttonHelp.Location = new System.Drawing.Point(168, 32);
			this.buttonHelp.Name = "buttonHelp";
			this.buttonHelp.Size = new System.Drawing.Size(16, 16);
			this.buttonHelp.TabIndex = 15;
			this.buttonHelp.Click += new System.EventHandler(this.buttonHelp_Click);
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonSize,
																					this.radioButtonName,
																					this.radioButtonDate});
			this.groupBox2.Location = new System.Drawing.Point(8, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(104, 72);
			this.groupBox2.TabIndex = 13;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Order";
			// 
			// radioButtonSize
			// 
			this.radioButtonSize.Location = new System.Drawing.Point(16, 48);
			this.radioButtonSize.Name = "radioButtonSize";
			this.radioButtonSize.Size = new System.Drawing.Size(80, 16);
			this.radioButtonSize.TabIndex = 3;
			this.radioButtonSize.Text = "By Size";
			this.radioButtonSize.CheckedChanged += new System.EventHandler(this.radioButtonSize_CheckedChanged);
			// 
			// radioButtonName
			// 
			this.radioButtonName.Location = new System.Drawing.Point(16, 32);
			this.radioButtonName.Name = "radioButtonName";
			this.radioButtonName.Size = new System.Drawing.Size(80, 16);
			this.radioButtonName.TabIndex = 2;
			this.radioButtonName.Text = "By Name";
			this.radioButtonName.CheckedChanged += new System.EventHandler(this.radioButtonName_CheckedChanged);
			// 
			// radioButtonDate
			// 
			this.radioButtonDate.Checked = true;
			this.radioButtonDate.Location = new System.Drawing.Point(16, 16);
			this.radioButtonDate.Name = "radioButtonDate";
			this.radioButtonDate.Size = new System.Drawing.Size(72, 16);
			this.radioButtonDate.TabIndex = 1;
			this.radioButtonDate.TabStop = true;
			this.radioButtonDate.Text = "By Date";
			this.radioButtonDate.CheckedChanged += new System.EventHandler(this.radioButtonDate_CheckedChanged);
			// 
			// checkBoxBatchRename
			// 
			this.checkBoxBatchRename.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolTip;
			this.checkBoxBatchRename.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.checkBoxBatchRename.Location = new System.Drawing.Point(28, 116);
			this.checkBoxBatchRename.Name = "checkBoxBatchRename";
			this.checkBoxBatchRename.Size = new System.Drawing.Size(112, 16);
			this.checkBoxBatchRename.TabIndex = 4;
			this.checkBoxBatchRename.Text = "Batch Rename";
			// 
			// groupBox1
			// 
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonStretch,
																					this.radioButtonNormal,
																					this.radioButtonCenter});
			this.groupBox1.Location = new System.Drawing.Point(240, 0);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(96, 72);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "View";
			// 
			// radioButtonStretch
			// 
			this.radioButtonStretch.Checked = true;
			this.radioButtonStretch.Location = new System.Drawing.Point(16, 16);
			this.radioButtonStretch.Name = "radioButtonStretch";
			this.radioButtonStretch.Size = new System.Drawing.Size(72, 16);
			this.radioButtonStretch.TabIndex = 9;
			this.radioButtonStretch.TabStop = true;
			this.radioButtonStretch.Text = "Auto Fit";
			this.radioButtonStretch.CheckedChanged += new System.EventHandler(this.radioButtonStretch_CheckedChanged);
			// 
			// radioButtonNormal
			// 
			this.radioButtonNormal.Location = new System.Drawing.Point(16, 32);
			this.radioButtonNormal.Name = "radioButtonNormal";
			this.radioButtonNormal.Size = new System.Drawing.Size(64, 16);
			this.radioButtonNormal.TabIndex = 10;
			this.radioButtonNormal.Text = "Normal";
			this.radioButtonNormal.CheckedChanged += new System.EventHandler(this.radioButtonNormal_CheckedChanged);
			// 
			// radioButtonCenter
			// 
			this.radioButtonCenter.Location = new System.Drawing.Point(16, 48);
			this.radioButtonCenter.Name = "radioButtonCenter";
			this.radioButtonCenter.Size = new System.Drawing.Size(64, 16);
			this.radioButtonCenter.TabIndex = 11;
			this.radioButtonCenter.Text = "Center";
			this.radioButtonCenter.CheckedChanged += new System.EventHandler(this.radioButtonCenter_CheckedChanged);
			// 
			// buttonRotate
			// 
			this.buttonRotate.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonRotate.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.buttonRotate.Enabled = false;
			this.buttonRotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonRotate.Image = ((System.Drawing.Image)(resources.GetObject("buttonRotate.Image")));
			this.buttonRotate.Location = new System.Drawing.Point(184, 168);
			this.buttonRotate.Name = "buttonRotate";
			this.buttonRotate.Size = new System.Drawing.Size(56, 23);
			this.buttonRotate.TabIndex = 7;
			this.buttonRotate.Click += new System.EventHandler(this.buttonRotate_Click);
			// 
			// buttonFlip
			// 
			this.buttonFlip.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonFlip.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.buttonFlip.Enabled = false;
			this.buttonFlip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFlip.Image = ((System.Drawing.Image)(resources.GetObject("buttonFlip.Image")));
			this.buttonFlip.Location = new System.Drawing.Point(120, 168);
			this.buttonFlip.Name = "buttonFlip";
			this.buttonFlip.Size = new System.Drawing.Size(56, 23);
			this.buttonFlip.TabIndex = 6;
			this.buttonFlip.Click += new System.EventHandler(this.buttonFlip_Click);
			// 
			// labelOldName
			// 
			this.labelOldName.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelOldName.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelOldName.Location = new System.Drawing.Point(68, 84);
			this.labelOldName.Name = "labelOldName";
			this.labelOldName.Size = new System.Drawing.Size(216, 24);
			this.labelOldName.TabIndex = 14;
			this.labelOldName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonDone
			// 
			this.buttonDone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDone.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.buttonDone.Enabled = false;
			this.buttonDone.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonDone.Image = ((System.Drawing.Image)(resources.GetObject("buttonDone.Image")));
			this.buttonDone.Location = new System.Drawing.Point(272, 168);
			this.buttonDone.Name = "buttonDone";
			this.buttonDone.Size = new System.Drawing.Size(56, 23);
			this.buttonDone.TabIndex = 8;
			this.buttonDone.Click += new System.EventHandler(this.buttonDone_Click);
			// 
			// pictureBoxMain
			// 
			this.pictureBoxMain.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxMain.BackColor = System.Drawing.Color.White;
			this.pictureBoxMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxMain.Location = new System.Drawing.Point(440, 56);
			this.pictureBoxMain.Name = "pictureBoxMain";
			this.pictureBoxMain.Size = new System.Drawing.Size(350, 262);
			this.pictureBoxMain.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxMain.TabIndex = 0;
			this.pictureBoxMain.TabStop = false;
			// 
			// buttonGo
			// 
			this.buttonGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGo.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonGo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonGo.Location = new System.Drawing.Point(768, 34);
			this.buttonGo.Name = "buttonGo";
			this.buttonGo.Size = new System.Drawing.Size(23, 22);
			this.buttonGo.TabIndex = 16;
			this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
			// 
			// textBoxAddress
			// 
			this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAddress.Location = new System.Drawing.Point(56, 34);
			this.textBoxAddress.Name = "textBoxAddress";
			this.textBoxAddress.Size = new System.Drawing.Size(712, 21);
			this.textBoxAddress.TabIndex = 15;
			this.textBoxAddress.Text = "";
			this.textBoxAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddress_KeyPress);
			// 
			// toolBar2
			// 
			this.toolBar2.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
			this.toolBar2.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						this.toolBarButtonBack1,
																						this.toolBarButtonForward1,
																						this.toolBarButtonStop1,
																						this.toolBarButtonRefresh1,
																						this.toolBarButtonHome1,
																						this.toolBarButtonSearch1,
																						this.toolBarButtonPrint1,
																						this.toolBarButtonCollFolder});
			this.toolBar2.DropDownArrows = true;
			this.toolBar2.ImageList = this.imageListBrowser;
			this.toolBar2.Name = "toolBar2";
			this.toolBar2.ShowToolTips = true;
			this.toolBar2.Size = new System.Drawing.Size(792, 33);
			this.toolBar2.TabIndex = 21;
			this.toolBar2.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar2_ButtonClick);
			// 
			// toolBarButtonBack1
			// 
			this.toolBarButtonBack1.ImageIndex = 5;
			this.toolBarButtonBack1.ToolTipText = "Back";
			// 
			// toolBarButtonForward1
			// 
			this.toolBarButtonForward1.ImageIndex = 4;
			this.toolBarButtonForward1.ToolTipText = "Forward";
			// 
			// toolBarButtonStop1
			// 
			this.toolBarButtonStop1.ImageIndex = 9;
			this.toolBarButtonStop1.ToolTipText = "Stop";
			// 
			// toolBarButtonRefresh1
			// 
			this.toolBarButtonRefresh1.ImageIndex = 7;
			this.toolBarButtonRefresh1.ToolTipText = "Refresh";
			// 
			// toolBarButtonHome1
			// 
			this.toolBarButtonHome1.ImageIndex = 0;
			this.toolBarButtonHome1.ToolTipText = "Root Directory";
			// 
			// toolBarButtonSearch1
			// 
			this.toolBarButtonSearch1.ImageIndex = 8;
			this.toolBarButtonSearch1.ToolTipText = "Search";
			// 
			// toolBarButtonPrint1
			// 
			this.toolBarButtonPrint1.ImageIndex = 6;
			this.toolBarButtonPrint1.ToolTipText = "Print";
			// 
			// toolBarButtonCollFolder
			// 
			this.toolBarButtonCollFolder.ImageIndex = 12;
			this.toolBarButtonCollFolder.ToolTipText = "Dallevio Software";
			// 
			// imageListBrowser
			// 
			this.imageListBrowser.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListBrowser.ImageSize = new System.Drawing.Size(24, 24);
			this.imageListBrowser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBrowser.ImageStream")));
			this.imageListBrowser.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// label39
			// 
			this.label39.Location = new System.Drawing.Point(4, 34);
			this.label39.Name = "label39";
			this.label39.Size = new System.Drawing.Size(56, 16);
			this.label39.TabIndex = 19;
			this.label39.Text = "Address:";
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 56);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(440, 472);
			this.axWebBrowser1.TabIndex = 22;
			this.axWebBrowser1.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.axWebBrowser1_NavigateError);
			this.axWebBrowser1.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
			this.axWebBrowser1.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser1_BeforeNavigate2);
			// 
			// buttonDeleteCurrent
			// 
			this.buttonDeleteCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonDeleteCurrent.BackColor = System.Drawing.SystemColors.ControlLightLight;
			this.buttonDeleteCurrent.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonDeleteCurrent.Image = ((System.Drawing.Image)(resources.GetObject("buttonDeleteCurrent.Image")));
			this.buttonDeleteCurrent.Location = new System.Drawing.Point(24, 168);
			this.buttonDeleteCurrent.Name = "buttonDeleteCurrent";
			this.buttonDeleteCurrent.Size = new System.Drawing.Size(67, 23);
			this.buttonDeleteCurrent.TabIndex = 17;
			this.buttonDeleteCurrent.Click += new System.EventHandler(this.buttonDeleteCurrent_Click);
			// 
			// QuikRename
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(792, 526);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.axWebBrowser1,
																		  this.buttonGo,
																		  this.textBoxAddress,
																		  this.toolBar2,
																		  this.label39,
																		  this.panel1,
																		  this.pictureBoxMain});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "QuikRename";
			this.Text = "Quik Rename";
			this.panel1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.ResumeLayout(false);

		}

		/// <summary>
		/// Restarts the queue from the folder in the address box; it runs after every completed
		/// navigation and every change of order. Resetting both counters means a reload starts
		/// batch numbering again at 001.
		/// </summary>
		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			try
			{
				currentArrayIndex = 0;
				batchCounter	  = 0;

				labelOldName.Text = "";
				buttonDone.Enabled = true;

				pathForPics = textBoxAddress.Text;

				getThePhotos();

				buttonFlip.Enabled = true;
				buttonRotate.Enabled = true;
				buttonDeleteCurrent.Enabled = true;

			} 
			catch (Exception ex) 
			{
			}
		}

		private void getThePhotos() 
		{
			try
			{
				ArrayList photos = new ArrayList();

				photoDirectory = new DirectoryInfo(pathForPics);
				allFilesFromDir = photoDirectory.GetFiles();

				// The keys are only labels; ContainsValue tests the extension against the values,
				// so the match is case-sensitive on these exact spellings and a file ending ".jPG"
				// or ".jpeg" is left out.
				Hashtable htExt = new Hashtable();
			
				htExt.Add("1", ".JPG");
				htExt.Add("2", ".jpg");
				htExt.Add("3", ".Jpg");
				htExt.Add("4", ".GIF");
				htExt.Add("5", ".gif");
				htExt.Add("6", ".Gif");
				htExt.Add("7", ".BMP");
				htExt.Add("8", ".bmp");
				htExt.Add("9", ".Bmp");
				htExt.Add("10", ".TIF");
				htExt.Add("11", ".tif");
				htExt.Add("12", ".Tif");


				for (int i=0;i<allFilesFromDir.Length;i++) 
				{
					if (htExt.ContainsValue(allFilesFromDir[i].Extension)) 
					{
						photos.Add(allFilesFromDir[i]);
					}
				}
				// Copied into a typed FileInfo array so that Array.Sort can reorder it alongside
				// the string keys.
				object[] allPhotos = photos.ToArray();
				photoInfos = new FileInfo[allPhotos.Length];
				for (int i=0;i<allPhotos.Length;i++) 
				{
					photoInfos[i] = (FileInfo)allPhotos[i];
				}


				try 
				{
					string[]tempHolder = new string[allPhotos.Length];
					if (radioButtonName.Checked) 
					{
						for (int i=0;i<allPhotos.Length;i++) 
						{
							tempHolder[i] = photoInfos[i].Name;
						}
					}
					else if (radioButtonDate.Checked) 
					{
						for (int i=0;i<allPhotos.Length;i++) 
						{
							// Keys are compared as strings, so the order follows time only while
							// every value has the same number of digits.
							tempHolder[i] = photoInfos[i].LastWriteTime.ToUniversalTime().ToFileTime().ToString();
						}
					}
					else 
					{
						for (int i=0;i<allPhotos.Length;i++) 
						{
							// Padding sizes to 20 digits makes string order match numeric order,
							// e.g. 900 becomes "…00900" and sorts before 1200 as "…01200"; a long
							// has at most 19 digits, so 20 always fits.
							tempHolder[i] = photoInfos[i].Length.ToString("D20");
						}
					}
					// Reorders photoInfos in step with the keys; if sorting throws, the queue
					// keeps folder order and loading still goes on.
					Array.Sort(tempHolder,photoInfos);
				} 
				catch (Exception ex) 
				{
				}
				loadAPhotoToRename();
			} 
			catch (Exception e) 
			{
			}
		}



		/// <summary>
		/// Returns false only once the queue is used up; otherwise it returns true even when the
		/// photo could not be read, which lets the batch loop in buttonDone_Click carry on past
		/// such files.
		/// </summary>
		private bool loadAPhotoToRename() 
		{
			try
			{
				if (currentArrayIndex == photoInfos.Length) 
				{
					buttonFlip.Enabled = false;
					buttonRotate.Enabled = false;
					buttonDone.Enabled = false;
					buttonDeleteCurrent.Enabled = false;
					labelOldName.Text = "Finished";
					textBoxNewName.Text = "";
					pictureBoxMain.Image = logo;
					// this refreshes the contents of the website browser
					object RefreshThis = 3;  //pagerefesh code is 3
					// Refreshes the browser so its folder listing shows the names just changed.
					axWebBrowser1.Refresh2 ( ref RefreshThis );

					return false;
				}
				try 
				{
					wasImageAltered = false;

					currentFileInfo = photoInfos[currentArrayIndex];
					photoPath = currentFileInfo.FullName;

					photoName = currentFileInfo.Name;
					photoNameWithoutExtension = photoName.Substring(0,photoName.Length-4);
					labelOldName.Text = photoNameWithoutExtension;
					textBoxNewName.Text = photoNameWithoutExtension;
					// Focusing and selecting the name lets typing replace it outright.
					textBoxNewName.Focus();
					textBoxNewName.SelectAll();

					extension = currentFileInfo.Extension;

					imageFormat = getImageFormat(currentFileInfo);

					// The index moves on before the image is read, so a file that fails to read is
					// not retried on the next call.
					currentArrayIndex++;
					Image previousImage = currentImage;
					// Reading the bytes first leaves the file closed while the copy is shown, so
					// it can be overwritten or moved.
					currentImage = Image.FromStream(new MemoryStream(File.ReadAllBytes(photoPath))); // not from the file, which Done saves onto
					pictureBoxMain.Image = currentImage;
					// The old image is disposed only after the picture box points at the new one,
					// so the box never draws a disposed image.
					if (previousImage != null) previousImage.Dispose();
					// this refreshes the contents of the website browser
					object RefreshThisTwo = 3;  //pagerefesh code is 3
					axWebBrowser1.Refresh2 ( ref RefreshThisTwo );


				} 
				catch (Exception e) 
				{
					pictureBoxMain.Image = logo; // a photo that cannot be read is still named, or renamed in the batch
				}
			} 
			catch (Exception e1) 
			{
			}
			return true;
		}



		/// <summary>
		/// Acts on the photo loaded last, before the next load replaces photoPath, photoName,
		/// extension and currentImage.
		/// </summary>
		private void saveNewData(bool isBatch) 
		{
			try
			{
				string newName;
				if (isBatch) 
				{
					batchCounter++;
					
					//check how many zeroes are needed
					//to keep the presentation clean
					string moreZeroes = "";
					// Pads the counter to three digits: 7 gives "007", 42 gives "042", and 1234
					// stays "1234"; with startName "trip", the third photo becomes "trip003".
					if (batchCounter < 10) 
					{
						moreZeroes = "00" + batchCounter.ToString();
					}
					else if (batchCounter < 100) 
					{
						moreZeroes = "0" + batchCounter.ToString();
					}
					else 
					{
						moreZeroes = batchCounter.ToString();
					}


					newName = startName + moreZeroes;

				}
				else 
				{
					newName = textBoxNewName.Text;
					// A blank entry falls back to the current name, which then matches photoName,
					// so only an altered image causes the move.
					if (newName.Trim().Equals("")) newName = photoNameWithoutExtension;
				}
				
				// Overwrites the original file in the format chosen by its extension; every queued
				// file has one of the listed spellings, so imageFormat is set.
				if (wasImageAltered) currentImage.Save(photoPath, imageFormat);
				currentImage.Dispose();

				// this next if essentially means: if the text box is not blank
				// and the photo name is different than what is written in the text
				// box then you should save (if nothing has changed then why save again?)
				if ((!( newName.Trim().Equals("") ) && 
					(!(photoName.Equals(newName + extension))) 
					) 
					|| wasImageAltered) 
				{
					//save it
					string newPath = photoPath.Substring(0, photoPath.Length - photoName.Length) + newName;
					// The new name keeps the original extension and its case, e.g. "IMG_01.JPG"
					// renamed to "beach" becomes "beach.JPG" in the same folder.
					currentFileInfo.MoveTo(newPath + extension);


				}
				
    
				currentImage.Dispose();


			} 
			catch (Exception e) 
			{
			}
		}



		/// <summary>
		/// startName is taken before any save. In batch mode the first save covers the photo
		/// already shown, and each later true from the load is paired with a save of the photo it
		/// just loaded, until the end of the queue. Otherwise a single save is followed by a single
		/// load.
		/// </summary>
		private void buttonDone_Click(object sender, System.EventArgs e)
		{
			try
			{
				startName = textBoxNewName.Text;
				if (checkBoxBatchRename.Checked) 
				{
					try 
					{
						saveNewData(true);
						while (loadAPhotoToRename()) 
						{
							saveNewData(true);
						}
					}
					catch (Exception ex) 
					{
					}
				}
				else 
				{
					saveNewData(false);
					loadAPhotoToRename();
				}
    
				labelOldName.Visible=true;
			} 
			catch (Exception ex) 
			{
			}
		}

		private void buttonRotate_Click(object sender, System.EventArgs e)
		{
			try
			{
				Image turned = (Image)currentImage.Clone(); // libgdiplus cannot turn a 24-bit image it has drawn from
				currentImage.Dispose();
				currentImage = turned;
				// Turns the image 90 degrees clockwise, so four clicks restore the original
				// orientation, though the file is still re-saved.
				currentImage.RotateFlip(RotateFlipType.Rotate90FlipNone);
				pictureBoxMain.Image = currentImage;
				wasImageAltered = true;
			} 
			catch (Exception ex) 
			{
			}
		}

		private void buttonFlip_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Mirrors left to right; two clicks cancel out, but wasImageAltered stays set, so
				// the file is still re-saved.
				currentImage.RotateFlip(RotateFlipType.RotateNoneFlipX);
				pictureBoxMain.Image = currentImage;
				wasImageAltered = true;
			} 
			catch (Exception ex) 
			{
			}
		}

		/// <summary>
		/// Uses the same twelve spellings as the filter in getThePhotos; any other extension gives
		/// null.
		/// </summary>
		private ImageFormat getImageFormat(FileInfo f) 
		{
			try
			{
				string extension = f.Extension;
				switch (extension) 
				{
					case ".JPG":
					case ".jpg":
					case ".Jpg":
						return ImageFormat.Jpeg;
					case ".GIF":
					case ".gif":
					case ".Gif":
						return ImageFormat.Gif;
					case ".BMP":
					case ".bmp":
					case ".Bmp":
						return ImageFormat.Bmp;
					case ".Tif":
					case ".tif":
					case ".TIF":
						return ImageFormat.Tiff;
				}
			}
			catch (Exception ex) 
			{
			}
			return null;
		}

		private void textBoxNewName_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Enter acts as Done, so in batch mode it renames the whole remaining queue.
				if (e.KeyChar.Equals('\r')) 
				{
					this.buttonDone_Click(this,null);
				}
			} 
			catch (Exception ex) 
			{
			}
		}


		private void createTheToolTips() 
		{
			try
			{
				ToolTip tt = new ToolTip();
    
				// Delays are in milliseconds: a tip appears after 0.3 s and stays for 5 s.
				tt.AutoPopDelay=5000;
				tt.InitialDelay=300;
				tt.ReshowDelay=200;
				tt.ShowAlways=true;
				tt.SetToolTip(checkBoxBatchRename,"Select to rename all the photos at once.");
				tt.SetToolTip(textBoxNewName,"Press 'Enter' when done.");
				tt.SetToolTip(groupBox2,"Choose the order for your photos to appear.");
			} 
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonNormal_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// CheckedChanged fires on the button being cleared as well as the one being set;
				// the Checked test acts only for the one being set.
				if (radioButtonNormal.Checked) 
				{
					pictureBoxMain.SizeMode = PictureBoxSizeMode.Normal;
					this.pictureBoxMain.Refresh();
				}
			} 
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonCenter_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (radioButtonCenter.Checked) 
				{
					pictureBoxMain.SizeMode = PictureBoxSizeMode.CenterImage;
					this.pictureBoxMain.Refresh();
				}
			} 
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonStretch_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.radioButtonStretch.Checked) 
				{
					pictureBoxMain.SizeMode = PictureBoxSizeMode.StretchImage;
					this.pictureBoxMain.Refresh();
				}
			} 
			catch (Exception ex) 
			{
			}
		}

		private void buttonHelp_Click(object sender, System.EventArgs e)
		{
			new Help().Show();
		}

		/// <summary>
		/// Navigation failures are swallowed, leaving the browser on its current page.
		/// </summary>
		private void setBrowserPage(string address) 
		{
			object	nilobj		= new object();
			object	nilstr		= new object();

			try 
			{
				axWebBrowser1.Navigate(address, ref nilobj, ref nilstr, ref nilstr, ref nilstr);
			}
			catch (Exception ex) 
			{
			}
		}


		private bool IsPrinterEnabled() 
		{
			int iStatus;
			bool retValue;

			iStatus = (int)axWebBrowser1.QueryStatusWB(SHDocVw.OLECMDID.OLECMDID_PRINT); // Check the Web browser control's status.
			if ( (iStatus & (int)SHDocVw.OLECMDF.OLECMDF_ENABLED) == 0 ) // If the enabled bit is not set, printing is not available.
				retValue = false;
			else
				retValue = true;

			return retValue;
		}

		private void PrintPage() 
		{
			object nilobj="";

			// First make sure we have something to print.
			if ( IsPrinterEnabled() == false )
				return; // Exit if printing is not available.

			// Print it with the prompt version
			axWebBrowser1.ExecWB(SHDocVw.OLECMDID.OLECMDID_PRINT, SHDocVw.OLECMDEXECOPT.OLECMDEXECOPT_PROMPTUSER, ref nilobj, ref nilobj);

		}


		public void GotoURL(string theURL)
		{
			// Shows the wait cursor while Navigate runs; finally puts the default cursor back
			// whether or not Navigate throws.
			Cursor.Current = Cursors.WaitCursor;
			try 
			{
				object nilobj=null;

				//go to the url specified
				axWebBrowser1.Navigate(theURL, ref nilobj, ref nilobj, 
					ref nilobj, ref nilobj);

			} 
			catch (Exception ex) 
			{
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}




		/// <summary>
		/// Maps each toolbar button to a browser command; any exception is swallowed and the cursor
		/// is reset in finally.
		/// </summary>
		private void toolBar2_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;

			try 
			{
				if (e.Button == this.toolBarButtonBack1) 
				{
					try 
					{
						axWebBrowser1.GoBack();
					} 
					catch (Exception ex) 
					{
					}
				}
				else if (e.Button == this.toolBarButtonForward1) 
				{
					try 
					{
						axWebBrowser1.GoForward();
					} 
					catch (Exception ex) 
					{
					}
				}
				else if (e.Button == this.toolBarButtonStop1) 
				{
					axWebBrowser1.Stop();
				}
				else if (e.Button == this.toolBarButtonSearch1) 
				{
					axWebBrowser1.GoSearch();
				}
				else if (e.Button == this.toolBarButtonPrint1) 
				{	
					PrintPage();
				}
				else if (e.Button == this.toolBarButtonRefresh1) 
				{	
					// this refreshes the contents of the website browser
					object RefreshThis = 3;  //pagerefesh code is 3
					axWebBrowser1.Refresh2 ( ref RefreshThis );
				}
				else if (e.Button == this.toolBarButtonHome1) 
				{
					// Home returns to the drive root found in the constructor.
					setBrowserPage(root);
				}
				else if (e.Button == this.toolBarButtonCollFolder) 
				{
					setBrowserPage("http://www.dallevio.example");
				}
			} 
			catch (Exception ex) 
			{
			}
			finally 
			{
				Cursor.Current = Cursors.Default;
			}
		}

		private void axWebBrowser1_NavigateComplete2(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateComplete2Event e)
		{
			try
			{
				Cursor.Current = Cursors.Default;
				
				// Read the current URL into the address text box
				string str = e.uRL.ToString();

				// Writing the address here is what feeds the photo loader, since
				// buttonBrowse_Click reads this box.
				textBoxAddress.Text = str;

				///////////////////////////////////////////////
				// Add new URL address to the index
				//

				int srchVal = urlsVisited.IndexOf(str);

				if (srchVal>=0)
					currentUrlIndex = srchVal;
				else
					currentUrlIndex = urlsVisited.Add(str);

				try 
				{
					// Every completed navigation reloads the photo queue, so browsing to a folder
					// is how a folder is opened; an address that is not a folder makes
					// DirectoryInfo fail inside getThePhotos, and that failure is swallowed.
					this.buttonBrowse_Click(this,null);
				}
				catch (Exception ex1) 
				{ 
				}

			}
			catch (Exception ex) 
			{ 
			}
		}

		private void axWebBrowser1_BeforeNavigate2(object sender, AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2Event e)
		{
			try
			{
				// Paired with NavigateComplete2 and NavigateError, which put the default cursor
				// back.
				Cursor.Current = Cursors.WaitCursor;
			}
			catch (Exception ex) 
			{ 
			}
		}

		private void axWebBrowser1_NavigateError(object sender, AxSHDocVw.DWebBrowserEvents2_NavigateErrorEvent e)
		{
			try
			{
				Cursor.Current = Cursors.Default;
			}
			catch (Exception ex) 
			{ 
			}
		}

		private void buttonGo_Click(object sender, System.EventArgs e)
		{
			try
			{
				GotoURL(textBoxAddress.Text);
			}
			catch (Exception ex) 
			{
			}
		}

		private void textBoxAddress_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			
			try
			{
				if (e.KeyChar.Equals('\r')) 
				{
					GotoURL(textBoxAddress.Text);
				}
			} 
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonDate_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Any change of order reloads the folder from the address box and restarts the
				// queue at its first photo, dropping the current position.
				this.buttonBrowse_Click(this,null);
			}
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonName_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.buttonBrowse_Click(this,null);
			}
			catch (Exception ex) 
			{
			}
		}

		private void radioButtonSize_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.buttonBrowse_Click(this,null);
			}
			catch (Exception ex) 
			{
			}
		}

		/// <summary>
		/// Deletes the shown photo from disk without asking and moves to the next one; the deleted
		/// file's index has already been passed, so the queue never returns to it.
		/// </summary>
		private void buttonDeleteCurrent_Click(object sender, System.EventArgs e)
		{
			try
			{
				currentImage.Dispose();
				currentFileInfo.Delete();
				loadAPhotoToRename();
			} 
			catch (Exception ex) 
			{ 
			}
		}


		
	}
}
