using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Security;    

namespace ThumbTackNS
{
	/// <summary>
	/// ThumbTack
	/// </summary>
	public partial class ThumbTack : System.Windows.Forms.Form
	{
#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ThumbTack));
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.panel3 = new System.Windows.Forms.Panel();
			this.textBoxNumRows = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxMaxSizeWidth = new System.Windows.Forms.TextBox();
			this.checkBoxMaxSize = new System.Windows.Forms.CheckBox();
			this.textBoxThumbSizeHeight = new System.Windows.Forms.TextBox();
			this.textBoxMaxSizeHeight = new System.Windows.Forms.TextBox();
			this.label5 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxNumCols = new System.Windows.Forms.TextBox();
			this.checkBoxMaintRatio = new System.Windows.Forms.CheckBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxThumbSizeWidth = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.panel2 = new System.Windows.Forms.Panel();
			this.textBoxSource = new System.Windows.Forms.TextBox();
			this.labelRefreshRate = new System.Windows.Forms.Label();
			this.checkBoxCopyOriginals = new System.Windows.Forms.CheckBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxRefreshRate = new System.Windows.Forms.TextBox();
			this.buttonBrowseSource = new System.Windows.Forms.Button();
			this.checkBoxIsASlideShow = new System.Windows.Forms.CheckBox();
			this.checkBoxProcessSubdirectories = new System.Windows.Forms.CheckBox();
			this.textBoxDestination = new System.Windows.Forms.TextBox();
			this.buttonBrowseDestination = new System.Windows.Forms.Button();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.checkBoxFileTypeTIF = new System.Windows.Forms.CheckBox();
			this.checkBoxFileTypeBMP = new System.Windows.Forms.CheckBox();
			this.checkBoxFileTypeGIF = new System.Windows.Forms.CheckBox();
			this.checkBoxFileTypeJPG = new System.Windows.Forms.CheckBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButtonImgOrderSize = new System.Windows.Forms.RadioButton();
			this.radioButtonImgOrderName = new System.Windows.Forms.RadioButton();
			this.radioButtonImgOrderDate = new System.Windows.Forms.RadioButton();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.panel5 = new System.Windows.Forms.Panel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.buttonTableBackground = new System.Windows.Forms.Button();
			this.buttonTextColor = new System.Windows.Forms.Button();
			this.buttonFrameColor = new System.Windows.Forms.Button();
			this.buttonBackgroundColor = new System.Windows.Forms.Button();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.pictureBoxIconDisPrev = new System.Windows.Forms.PictureBox();
			this.pictureBoxIconDisNext = new System.Windows.Forms.PictureBox();
			this.comboBoxIconChooser = new System.Windows.Forms.ComboBox();
			this.pictureBoxIconPrev = new System.Windows.Forms.PictureBox();
			this.pictureBoxIconHome = new System.Windows.Forms.PictureBox();
			this.pictureBoxIconNext = new System.Windows.Forms.PictureBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.upDownCellSpacing = new System.Windows.Forms.NumericUpDown();
			this.upDownImgBorder = new System.Windows.Forms.NumericUpDown();
			this.upDownTableBorder = new System.Windows.Forms.NumericUpDown();
			this.label12 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.groupBox12 = new System.Windows.Forms.GroupBox();
			this.panel6 = new System.Windows.Forms.Panel();
			this.checkBoxUseMyOwnBackground = new System.Windows.Forms.CheckBox();
			this.comboBoxBackgroundChooser = new System.Windows.Forms.ComboBox();
			this.buttonBackgroundPicture = new System.Windows.Forms.Button();
			this.checkBoxUseBackgroundOnSlides = new System.Windows.Forms.CheckBox();
			this.pictureBoxBackground = new System.Windows.Forms.PictureBox();
			this.checkBoxTransparent = new System.Windows.Forms.CheckBox();
			this.checkBoxUseBackPicture = new System.Windows.Forms.CheckBox();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.labelBGPreviewNA = new System.Windows.Forms.Label();
			this.panelBackground = new System.Windows.Forms.Panel();
			this.labelFontPreview = new System.Windows.Forms.Label();
			this.panelTableBorder = new System.Windows.Forms.Panel();
			this.panelTableBackground = new System.Windows.Forms.Panel();
			this.pictureBox20 = new System.Windows.Forms.PictureBox();
			this.pictureBox19 = new System.Windows.Forms.PictureBox();
			this.pictureBox18 = new System.Windows.Forms.PictureBox();
			this.pictureBox17 = new System.Windows.Forms.PictureBox();
			this.pictureBox13 = new System.Windows.Forms.PictureBox();
			this.pictureBox14 = new System.Windows.Forms.PictureBox();
			this.pictureBox15 = new System.Windows.Forms.PictureBox();
			this.pictureBox16 = new System.Windows.Forms.PictureBox();
			this.pictureBox21 = new System.Windows.Forms.PictureBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.panel4 = new System.Windows.Forms.Panel();
			this.checkBoxShowDateOnSlide = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.checkBoxAddTitlesComments = new System.Windows.Forms.CheckBox();
			this.checkBoxShowFileNameUnderThmb = new System.Windows.Forms.CheckBox();
			this.buttonFont = new System.Windows.Forms.Button();
			this.checkBoxShowFileExtensions = new System.Windows.Forms.CheckBox();
			this.checkBoxShowFileNameOnSlide = new System.Windows.Forms.CheckBox();
			this.groupBoxEXIFStuff = new System.Windows.Forms.GroupBox();
			this.panel7 = new System.Windows.Forms.Panel();
			this.checkBoxEXIF8 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF18 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF23 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF19 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF12 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF24 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF20 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF26 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF14 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF25 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF13 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF22 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF10 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF7 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF9 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF5 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF3 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF16 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF1 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF4 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF17 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF2 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF11 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF21 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF6 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF27 = new System.Windows.Forms.CheckBox();
			this.checkBoxEXIF15 = new System.Windows.Forms.CheckBox();
			this.groupBoxSettings = new System.Windows.Forms.GroupBox();
			this.textBoxPageName = new System.Windows.Forms.TextBox();
			this.textBoxPageExtension = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.checkBoxGetEXIFData = new System.Windows.Forms.CheckBox();
			this.textBoxAddressBar = new System.Windows.Forms.TextBox();
			this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
			this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
			this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
			this.buttonGenerateHTML = new System.Windows.Forms.Button();
			this.progressBar1 = new System.Windows.Forms.ProgressBar();
			this.colorDialog1 = new System.Windows.Forms.ColorDialog();
			this.buttonCheckItOut = new System.Windows.Forms.Button();
			this.fontDialog1 = new System.Windows.Forms.FontDialog();
			this.colorDialog2 = new System.Windows.Forms.ColorDialog();
			this.colorDialog3 = new System.Windows.Forms.ColorDialog();
			this.colorDialog4 = new System.Windows.Forms.ColorDialog();
			this.openFileDialogBackPic = new System.Windows.Forms.OpenFileDialog();
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItemFile = new System.Windows.Forms.MenuItem();
			this.menuItemOpenTheme = new System.Windows.Forms.MenuItem();
			this.menuItemSaveTheme = new System.Windows.Forms.MenuItem();
			this.menuItemDeleteTheme = new System.Windows.Forms.MenuItem();
			this.menuItemHelp = new System.Windows.Forms.MenuItem();
			this.menuItemGettingStarted = new System.Windows.Forms.MenuItem();
			this.menuItemHelpGuide = new System.Windows.Forms.MenuItem();
			this.menuItemVersionInfo = new System.Windows.Forms.MenuItem();
			this.contextMenuTree = new System.Windows.Forms.ContextMenu();
			this.menuItemRemove = new System.Windows.Forms.MenuItem();
			this.menuItemRename = new System.Windows.Forms.MenuItem();
			this.menuItemGoto = new System.Windows.Forms.MenuItem();
			this.tabs = new System.Windows.Forms.TabControl();
			this.tabPageTree = new System.Windows.Forms.TabPage();
			this.panelOrganizer = new System.Windows.Forms.Panel();
			this.panelBrowserRightDock = new System.Windows.Forms.Panel();
			this.panelOrgWeb = new System.Windows.Forms.Panel();
			this.axWebBrowser2 = new AxSHDocVw.AxWebBrowser();
			this.buttonFullScreen = new System.Windows.Forms.Button();
			this.label20 = new System.Windows.Forms.Label();
			this.buttonQuikRename = new System.Windows.Forms.Button();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.panelTree = new System.Windows.Forms.Panel();
			this.buttonAddCategory = new System.Windows.Forms.Button();
			this.buttonToggleCats = new System.Windows.Forms.Button();
			this.radioButtonDisplayThumb = new System.Windows.Forms.RadioButton();
			this.radioButtonDisplayPhoto = new System.Windows.Forms.RadioButton();
			this.buttonToggleAll = new System.Windows.Forms.Button();
			this.label13 = new System.Windows.Forms.Label();
			this.treeView = new System.Windows.Forms.TreeView();
			this.imageListTree = new System.Windows.Forms.ImageList(this.components);
			this.folderChooser = new System.Windows.Forms.TabPage();
			this.panel1 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pageDesign = new System.Windows.Forms.TabPage();
			this.filePhotoInfo = new System.Windows.Forms.TabPage();
			this.groupBox11 = new System.Windows.Forms.GroupBox();
			this.buttonThumbTackColor = new System.Windows.Forms.Button();
			this.panel8 = new System.Windows.Forms.Panel();
			this.buttonColor2 = new System.Windows.Forms.Button();
			this.buttonColor3 = new System.Windows.Forms.Button();
			this.buttonColor1 = new System.Windows.Forms.Button();
			this.buttonColor6 = new System.Windows.Forms.Button();
			this.buttonColor4 = new System.Windows.Forms.Button();
			this.buttonColor5 = new System.Windows.Forms.Button();
			this.groupBoxFTP = new System.Windows.Forms.GroupBox();
			this.buttonFTPChooseSet = new System.Windows.Forms.Button();
			this.textBoxFTPNewFolder = new System.Windows.Forms.TextBox();
			this.checkBoxFTPNewFolder = new System.Windows.Forms.CheckBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxFTPPort = new System.Windows.Forms.TextBox();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxFTPPassword = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.textBoxFTPUserName = new System.Windows.Forms.TextBox();
			this.label16 = new System.Windows.Forms.Label();
			this.buttonFTPUpload = new System.Windows.Forms.Button();
			this.textBoxFTPServer = new System.Windows.Forms.TextBox();
			this.labelFTPWhatsUp = new System.Windows.Forms.Label();
			this.outputView = new System.Windows.Forms.TabPage();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxLinks = new System.Windows.Forms.ComboBox();
			this.label38 = new System.Windows.Forms.Label();
			this.buttonRemoveLink = new System.Windows.Forms.Button();
			this.buttonAddLink = new System.Windows.Forms.Button();
			this.panelBrowserButtons = new System.Windows.Forms.Panel();
			this.buttonUpADirectory = new System.Windows.Forms.Button();
			this.buttonSaveToAlbum = new System.Windows.Forms.Button();
			this.buttonMakeMapHtml = new System.Windows.Forms.Button();
			this.buttonBrowseOutput = new System.Windows.Forms.Button();
			this.buttonGo = new System.Windows.Forms.Button();
			this.toolBar2 = new System.Windows.Forms.ToolBar();
			this.toolBarButtonBack1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonForward1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonStop1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRefresh1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonHome1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSearch1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPrint1 = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonFolder1 = new System.Windows.Forms.ToolBarButton();
			this.imageListBrowser = new System.Windows.Forms.ImageList(this.components);
			this.openFileDialogBrowseOutput = new System.Windows.Forms.OpenFileDialog();
			this.colorDialogThumbTackBG = new System.Windows.Forms.ColorDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.DbConn = new System.Data.OleDb.OleDbConnection();
			this.contextMenu2 = new System.Windows.Forms.ContextMenu();
			this.panelControls = new System.Windows.Forms.Panel();
			this.groupBox5.SuspendLayout();
			this.panel3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBox8.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.groupBox2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.upDownCellSpacing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownImgBorder)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownTableBorder)).BeginInit();
			this.groupBox12.SuspendLayout();
			this.panel6.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.panelBackground.SuspendLayout();
			this.panelTableBorder.SuspendLayout();
			this.panelTableBackground.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.panel4.SuspendLayout();
			this.groupBoxEXIFStuff.SuspendLayout();
			this.panel7.SuspendLayout();
			this.groupBoxSettings.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
			this.tabs.SuspendLayout();
			this.tabPageTree.SuspendLayout();
			this.panelOrganizer.SuspendLayout();
			this.panelBrowserRightDock.SuspendLayout();
			this.panelOrgWeb.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).BeginInit();
			this.panelTree.SuspendLayout();
			this.folderChooser.SuspendLayout();
			this.panel1.SuspendLayout();
			this.pageDesign.SuspendLayout();
			this.filePhotoInfo.SuspendLayout();
			this.groupBox11.SuspendLayout();
			this.panel8.SuspendLayout();
			this.groupBoxFTP.SuspendLayout();
			this.outputView.SuspendLayout();
			this.panelBrowserButtons.SuspendLayout();
			this.panelControls.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox5
			// 
			this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox5.Controls.Add(this.panel3);
			this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox5.Location = new System.Drawing.Point(48, 176);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(688, 130);
			this.groupBox5.TabIndex = 27;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "Sizing Options";
			// 
			// panel3
			// 
			this.panel3.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.textBoxNumRows,
																				 this.label7,
																				 this.textBoxMaxSizeWidth,
																				 this.checkBoxMaxSize,
																				 this.textBoxThumbSizeHeight,
																				 this.textBoxMaxSizeHeight,
																				 this.label5,
																				 this.label8,
																				 this.textBoxNumCols,
																				 this.checkBoxMaintRatio,
																				 this.label6,
																				 this.label4,
																				 this.textBoxThumbSizeWidth,
																				 this.label1});
			this.panel3.Location = new System.Drawing.Point(72, 25);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(536, 88);
			this.panel3.TabIndex = 32;
			// 
			// textBoxNumRows
			// 
			this.textBoxNumRows.Location = new System.Drawing.Point(480, 24);
			this.textBoxNumRows.Name = "textBoxNumRows";
			this.textBoxNumRows.Size = new System.Drawing.Size(40, 21);
			this.textBoxNumRows.TabIndex = 13;
			this.textBoxNumRows.Text = "4";
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(200, 8);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(136, 16);
			this.label7.TabIndex = 19;
			this.label7.Text = "Max Image Size (pixels)";
			// 
			// textBoxMaxSizeWidth
			// 
			this.textBoxMaxSizeWidth.Enabled = false;
			this.textBoxMaxSizeWidth.Location = new System.Drawing.Point(208, 24);
			this.textBoxMaxSizeWidth.Name = "textBoxMaxSizeWidth";
			this.textBoxMaxSizeWidth.Size = new System.Drawing.Size(40, 21);
			this.textBoxMaxSizeWidth.TabIndex = 11;
			this.textBoxMaxSizeWidth.Text = "640";
			this.textBoxMaxSizeWidth.TextChanged += new System.EventHandler(this.textBoxMaxSizeWidth_TextChanged);
			// 
			// checkBoxMaxSize
			// 
			this.checkBoxMaxSize.Location = new System.Drawing.Point(208, 56);
			this.checkBoxMaxSize.Name = "checkBoxMaxSize";
			this.checkBoxMaxSize.Size = new System.Drawing.Size(128, 24);
			this.checkBoxMaxSize.TabIndex = 10;
			this.checkBoxMaxSize.Text = "Enable Max Size";
			this.checkBoxMaxSize.CheckedChanged += new System.EventHandler(this.checkBoxMaxSize_CheckedChanged);
			// 
			// textBoxThumbSizeHeight
			// 
			this.textBoxThumbSizeHeight.Enabled = false;
			this.textBoxThumbSizeHeight.Location = new System.Drawing.Point(96, 24);
			this.textBoxThumbSizeHeight.Name = "textBoxThumbSizeHeight";
			this.textBoxThumbSizeHeight.Size = new System.Drawing.Size(40, 21);
			this.textBoxThumbSizeHeight.TabIndex = 9;
			this.textBoxThumbSizeHeight.Text = "90";
			// 
			// textBoxMaxSizeHeight
			// 
			this.textBoxMaxSizeHeight.Enabled = false;
			this.textBoxMaxSizeHeight.Location = new System.Drawing.Point(288, 24);
			this.textBoxMaxSizeHeight.Name = "textBoxMaxSizeHeight";
			this.textBoxMaxSizeHeight.Size = new System.Drawing.Size(40, 21);
			this.textBoxMaxSizeHeight.TabIndex = 12;
			this.textBoxMaxSizeHeight.Text = "480";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(400, 8);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(112, 16);
			this.label5.TabIndex = 15;
			this.label5.Text = "Rows and Columns";
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(264, 24);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(16, 16);
			this.label8.TabIndex = 18;
			this.label8.Text = "X";
			// 
			// textBoxNumCols
			// 
			this.textBoxNumCols.Location = new System.Drawing.Point(400, 24);
			this.textBoxNumCols.Name = "textBoxNumCols";
			this.textBoxNumCols.Size = new System.Drawing.Size(40, 21);
			this.textBoxNumCols.TabIndex = 14;
			this.textBoxNumCols.Text = "3";
			// 
			// checkBoxMaintRatio
			// 
			this.checkBoxMaintRatio.Checked = true;
			this.checkBoxMaintRatio.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxMaintRatio.Location = new System.Drawing.Point(16, 56);
			this.checkBoxMaintRatio.Name = "checkBoxMaintRatio";
			this.checkBoxMaintRatio.Size = new System.Drawing.Size(152, 24);
			this.checkBoxMaintRatio.TabIndex = 8;
			this.checkBoxMaintRatio.Text = "Maintain Image Ratios";
			this.checkBoxMaintRatio.CheckedChanged += new System.EventHandler(this.checkBoxMaintRatio_CheckedChanged);
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(456, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(16, 16);
			this.label6.TabIndex = 14;
			this.label6.Text = "X";
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 8);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(136, 16);
			this.label4.TabIndex = 10;
			this.label4.Text = "Thumbnail Size (pixels)";
			// 
			// textBoxThumbSizeWidth
			// 
			this.textBoxThumbSizeWidth.Location = new System.Drawing.Point(16, 24);
			this.textBoxThumbSizeWidth.Name = "textBoxThumbSizeWidth";
			this.textBoxThumbSizeWidth.Size = new System.Drawing.Size(40, 21);
			this.textBoxThumbSizeWidth.TabIndex = 7;
			this.textBoxThumbSizeWidth.Text = "120";
			this.textBoxThumbSizeWidth.TextChanged += new System.EventHandler(this.textBoxThumbSizeWidth_TextChanged);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(72, 24);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(16, 16);
			this.label1.TabIndex = 7;
			this.label1.Text = "X";
			// 
			// groupBox4
			// 
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox4.BackColor = System.Drawing.Color.Silver;
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel2});
			this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox4.Location = new System.Drawing.Point(24, 16);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(736, 144);
			this.groupBox4.TabIndex = 26;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Folders";
			// 
			// panel2
			// 
			this.panel2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.textBoxSource,
																				 this.labelRefreshRate,
																				 this.checkBoxCopyOriginals,
																				 this.label2,
																				 this.textBoxRefreshRate,
																				 this.buttonBrowseSource,
																				 this.checkBoxIsASlideShow,
																				 this.checkBoxProcessSubdirectories});
			this.panel2.Location = new System.Drawing.Point(32, 32);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(680, 96);
			this.panel2.TabIndex = 32;
			// 
			// textBoxSource
			// 
			this.textBoxSource.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxSource.Location = new System.Drawing.Point(8, 24);
			this.textBoxSource.Name = "textBoxSource";
			this.textBoxSource.Size = new System.Drawing.Size(584, 20);
			this.textBoxSource.TabIndex = 0;
			this.textBoxSource.Text = "";
			// 
			// labelRefreshRate
			// 
			this.labelRefreshRate.Enabled = false;
			this.labelRefreshRate.Location = new System.Drawing.Point(536, 64);
			this.labelRefreshRate.Name = "labelRefreshRate";
			this.labelRefreshRate.Size = new System.Drawing.Size(120, 21);
			this.labelRefreshRate.TabIndex = 13;
			this.labelRefreshRate.Text = "Refresh Rate (Secs)";
			// 
			// checkBoxCopyOriginals
			// 
			this.checkBoxCopyOriginals.Location = new System.Drawing.Point(168, 64);
			this.checkBoxCopyOriginals.Name = "checkBoxCopyOriginals";
			this.checkBoxCopyOriginals.Size = new System.Drawing.Size(160, 21);
			this.checkBoxCopyOriginals.TabIndex = 4;
			this.checkBoxCopyOriginals.Text = "Back Up Original Images";
			// 
			// label2
			// 
			this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label2.Location = new System.Drawing.Point(248, 8);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(176, 16);
			this.label2.TabIndex = 8;
			this.label2.Text = "Source Folder of Your Photos";
			// 
			// textBoxRefreshRate
			// 
			this.textBoxRefreshRate.Enabled = false;
			this.textBoxRefreshRate.Location = new System.Drawing.Point(504, 64);
			this.textBoxRefreshRate.Name = "textBoxRefreshRate";
			this.textBoxRefreshRate.Size = new System.Drawing.Size(24, 21);
			this.textBoxRefreshRate.TabIndex = 6;
			this.textBoxRefreshRate.Text = "10";
			// 
			// buttonBrowseSource
			// 
			this.buttonBrowseSource.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonBrowseSource.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBrowseSource.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonBrowseSource.Image")));
			this.buttonBrowseSource.Location = new System.Drawing.Point(616, 24);
			this.buttonBrowseSource.Name = "buttonBrowseSource";
			this.buttonBrowseSource.Size = new System.Drawing.Size(51, 23);
			this.buttonBrowseSource.TabIndex = 1;
			this.buttonBrowseSource.Click += new System.EventHandler(this.buttonBrowseSource_Click);
			// 
			// checkBoxIsASlideShow
			// 
			this.checkBoxIsASlideShow.Location = new System.Drawing.Point(336, 64);
			this.checkBoxIsASlideShow.Name = "checkBoxIsASlideShow";
			this.checkBoxIsASlideShow.Size = new System.Drawing.Size(160, 21);
			this.checkBoxIsASlideShow.TabIndex = 5;
			this.checkBoxIsASlideShow.Text = "Generate A Slide Show";
			this.checkBoxIsASlideShow.CheckedChanged += new System.EventHandler(this.checkBoxIsASlideShow_CheckedChanged);
			// 
			// checkBoxProcessSubdirectories
			// 
			this.checkBoxProcessSubdirectories.Location = new System.Drawing.Point(8, 64);
			this.checkBoxProcessSubdirectories.Name = "checkBoxProcessSubdirectories";
			this.checkBoxProcessSubdirectories.Size = new System.Drawing.Size(152, 24);
			this.checkBoxProcessSubdirectories.TabIndex = 14;
			this.checkBoxProcessSubdirectories.Text = "Process Subdirectories";
			// 
			// textBoxDestination
			// 
			this.textBoxDestination.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.textBoxDestination.Location = new System.Drawing.Point(56, 88);
			this.textBoxDestination.Name = "textBoxDestination";
			this.textBoxDestination.Size = new System.Drawing.Size(568, 20);
			this.textBoxDestination.TabIndex = 2;
			this.textBoxDestination.Text = "";
			this.textBoxDestination.Visible = false;
			// 
			// buttonBrowseDestination
			// 
			this.buttonBrowseDestination.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonBrowseDestination.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBrowseDestination.Location = new System.Drawing.Point(632, 80);
			this.buttonBrowseDestination.Name = "buttonBrowseDestination";
			this.buttonBrowseDestination.TabIndex = 3;
			this.buttonBrowseDestination.Text = "Browse...";
			this.buttonBrowseDestination.Visible = false;
			this.buttonBrowseDestination.Click += new System.EventHandler(this.buttonBrowseDestination_Click);
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.checkBoxFileTypeTIF,
																					this.checkBoxFileTypeBMP,
																					this.checkBoxFileTypeGIF,
																					this.checkBoxFileTypeJPG});
			this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox3.Location = new System.Drawing.Point(8, 8);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(104, 128);
			this.groupBox3.TabIndex = 25;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Image Types";
			// 
			// checkBoxFileTypeTIF
			// 
			this.checkBoxFileTypeTIF.Location = new System.Drawing.Point(24, 96);
			this.checkBoxFileTypeTIF.Name = "checkBoxFileTypeTIF";
			this.checkBoxFileTypeTIF.Size = new System.Drawing.Size(56, 16);
			this.checkBoxFileTypeTIF.TabIndex = 18;
			this.checkBoxFileTypeTIF.Text = ".TIFF";
			// 
			// checkBoxFileTypeBMP
			// 
			this.checkBoxFileTypeBMP.Location = new System.Drawing.Point(24, 72);
			this.checkBoxFileTypeBMP.Name = "checkBoxFileTypeBMP";
			this.checkBoxFileTypeBMP.Size = new System.Drawing.Size(56, 16);
			this.checkBoxFileTypeBMP.TabIndex = 17;
			this.checkBoxFileTypeBMP.Text = ".BMP";
			// 
			// checkBoxFileTypeGIF
			// 
			this.checkBoxFileTypeGIF.Location = new System.Drawing.Point(24, 48);
			this.checkBoxFileTypeGIF.Name = "checkBoxFileTypeGIF";
			this.checkBoxFileTypeGIF.Size = new System.Drawing.Size(48, 16);
			this.checkBoxFileTypeGIF.TabIndex = 16;
			this.checkBoxFileTypeGIF.Text = ".GIF";
			// 
			// checkBoxFileTypeJPG
			// 
			this.checkBoxFileTypeJPG.Checked = true;
			this.checkBoxFileTypeJPG.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxFileTypeJPG.Location = new System.Drawing.Point(24, 24);
			this.checkBoxFileTypeJPG.Name = "checkBoxFileTypeJPG";
			this.checkBoxFileTypeJPG.Size = new System.Drawing.Size(56, 16);
			this.checkBoxFileTypeJPG.TabIndex = 15;
			this.checkBoxFileTypeJPG.Text = ".JPG";
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.radioButtonImgOrderSize,
																					this.radioButtonImgOrderName,
																					this.radioButtonImgOrderDate});
			this.groupBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox7.Location = new System.Drawing.Point(560, 8);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(104, 128);
			this.groupBox7.TabIndex = 28;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Image Order";
			// 
			// radioButtonImgOrderSize
			// 
			this.radioButtonImgOrderSize.Location = new System.Drawing.Point(16, 80);
			this.radioButtonImgOrderSize.Name = "radioButtonImgOrderSize";
			this.radioButtonImgOrderSize.Size = new System.Drawing.Size(64, 16);
			this.radioButtonImgOrderSize.TabIndex = 21;
			this.radioButtonImgOrderSize.Text = "By Size";
			// 
			// radioButtonImgOrderName
			// 
			this.radioButtonImgOrderName.Location = new System.Drawing.Point(16, 32);
			this.radioButtonImgOrderName.Name = "radioButtonImgOrderName";
			this.radioButtonImgOrderName.Size = new System.Drawing.Size(78, 16);
			this.radioButtonImgOrderName.TabIndex = 19;
			this.radioButtonImgOrderName.Text = "By Name";
			// 
			// radioButtonImgOrderDate
			// 
			this.radioButtonImgOrderDate.Checked = true;
			this.radioButtonImgOrderDate.Location = new System.Drawing.Point(16, 56);
			this.radioButtonImgOrderDate.Name = "radioButtonImgOrderDate";
			this.radioButtonImgOrderDate.Size = new System.Drawing.Size(72, 16);
			this.radioButtonImgOrderDate.TabIndex = 20;
			this.radioButtonImgOrderDate.TabStop = true;
			this.radioButtonImgOrderDate.Text = "By Date";
			// 
			// groupBox8
			// 
			this.groupBox8.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel5,
																					this.groupBox12,
																					this.groupBox9});
			this.groupBox8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox8.Location = new System.Drawing.Point(16, 112);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(752, 344);
			this.groupBox8.TabIndex = 5;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Layout";
			// 
			// panel5
			// 
			this.panel5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox1,
																				 this.groupBox10,
																				 this.groupBox2});
			this.panel5.Location = new System.Drawing.Point(8, 152);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(480, 184);
			this.panel5.TabIndex = 18;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.buttonTableBackground,
																					this.buttonTextColor,
																					this.buttonFrameColor,
																					this.buttonBackgroundColor});
			this.groupBox1.Location = new System.Drawing.Point(328, 8);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(144, 168);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Colors";
			// 
			// buttonTableBackground
			// 
			this.buttonTableBackground.BackColor = System.Drawing.Color.DarkGray;
			this.buttonTableBackground.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTableBackground.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonTableBackground.Image")));
			this.buttonTableBackground.Location = new System.Drawing.Point(24, 96);
			this.buttonTableBackground.Name = "buttonTableBackground";
			this.buttonTableBackground.Size = new System.Drawing.Size(96, 23);
			this.buttonTableBackground.TabIndex = 19;
			this.buttonTableBackground.Click += new System.EventHandler(this.buttonTableBackground_Click);
			// 
			// buttonTextColor
			// 
			this.buttonTextColor.BackColor = System.Drawing.Color.DarkGray;
			this.buttonTextColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonTextColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonTextColor.Image")));
			this.buttonTextColor.Location = new System.Drawing.Point(24, 64);
			this.buttonTextColor.Name = "buttonTextColor";
			this.buttonTextColor.Size = new System.Drawing.Size(96, 23);
			this.buttonTextColor.TabIndex = 18;
			this.buttonTextColor.Click += new System.EventHandler(this.buttonTextColor_Click);
			// 
			// buttonFrameColor
			// 
			this.buttonFrameColor.BackColor = System.Drawing.Color.DarkGray;
			this.buttonFrameColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFrameColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonFrameColor.Image")));
			this.buttonFrameColor.Location = new System.Drawing.Point(24, 128);
			this.buttonFrameColor.Name = "buttonFrameColor";
			this.buttonFrameColor.Size = new System.Drawing.Size(96, 23);
			this.buttonFrameColor.TabIndex = 20;
			this.buttonFrameColor.Click += new System.EventHandler(this.buttonFrameColor_Click);
			// 
			// buttonBackgroundColor
			// 
			this.buttonBackgroundColor.BackColor = System.Drawing.Color.DarkGray;
			this.buttonBackgroundColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBackgroundColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonBackgroundColor.Image")));
			this.buttonBackgroundColor.Location = new System.Drawing.Point(24, 32);
			this.buttonBackgroundColor.Name = "buttonBackgroundColor";
			this.buttonBackgroundColor.Size = new System.Drawing.Size(96, 23);
			this.buttonBackgroundColor.TabIndex = 17;
			this.buttonBackgroundColor.Click += new System.EventHandler(this.buttonBackgroundColor_Click);
			// 
			// groupBox10
			// 
			this.groupBox10.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.pictureBoxIconDisPrev,
																					 this.pictureBoxIconDisNext,
																					 this.comboBoxIconChooser,
																					 this.pictureBoxIconPrev,
																					 this.pictureBoxIconHome,
																					 this.pictureBoxIconNext});
			this.groupBox10.Location = new System.Drawing.Point(8, 8);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(184, 168);
			this.groupBox10.TabIndex = 13;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "Icons";
			// 
			// pictureBoxIconDisPrev
			// 
			this.pictureBoxIconDisPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxIconDisPrev.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxIconDisPrev.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxIconDisPrev.Image")));
			this.pictureBoxIconDisPrev.Location = new System.Drawing.Point(8, 96);
			this.pictureBoxIconDisPrev.Name = "pictureBoxIconDisPrev";
			this.pictureBoxIconDisPrev.Size = new System.Drawing.Size(40, 32);
			this.pictureBoxIconDisPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxIconDisPrev.TabIndex = 9;
			this.pictureBoxIconDisPrev.TabStop = false;
			// 
			// pictureBoxIconDisNext
			// 
			this.pictureBoxIconDisNext.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxIconDisNext.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxIconDisNext.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxIconDisNext.Image")));
			this.pictureBoxIconDisNext.Location = new System.Drawing.Point(136, 96);
			this.pictureBoxIconDisNext.Name = "pictureBoxIconDisNext";
			this.pictureBoxIconDisNext.Size = new System.Drawing.Size(40, 32);
			this.pictureBoxIconDisNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxIconDisNext.TabIndex = 8;
			this.pictureBoxIconDisNext.TabStop = false;
			// 
			// comboBoxIconChooser
			// 
			this.comboBoxIconChooser.AllowDrop = true;
			this.comboBoxIconChooser.Items.AddRange(new object[] {
																	 "0-Yellow / Blue Arrows",
																	 "1-Red Box Buttons",
																	 "2-Bouncing",
																	 "3-Blue / Green",
																	 "4-Spinning Arrows",
																	 "5-Scary",
																	 "6-Pictures",
																	 "7-Aztec",
																	 "8-Dandylion",
																	 "9-Eyes",
																	 "10-Happy",
																	 "11-Cheif",
																	 "12-Sports",
																	 "13-Flies",
																	 "14-Sun Fish",
																	 "15-Turtle",
																	 "16-Bird Boxes",
																	 "17-Plain Black",
																	 "18-Rock Arrows",
																	 "19-Blue Points",
																	 "20-One Way",
																	 "21-Flashy Blue",
																	 "22-CD Player",
																	 "23-Silver Rounds",
																	 "24-Rainbows",
																	 "25-Mines",
																	 "26-The Count ",
																	 "27-Movement!",
																	 "28-Let Me Out",
																	 "29-Blue Butterfly",
																	 "30-Purple Aztec Bird",
																	 "31-Yin Yang",
																	 "32-Rainbow Squares",
																	 "33-Purple Points",
																	 "34-Toxic",
																	 "35-Blue Earth",	
																	 "36-Warning",
																	 "37-Pink w/ Butterfly",
																	 "38-Lava",
																	 "39-CD Icons",
																	 "40-Patriot",
																	 "41-Clean GO",
																	 "42-Marble Butterfly",
																	 "43-Red Butterflies",
																	 "44-Lavender Points",
																	 "45-Birthday",
																	 "46-Sunny Day",
																	 "47-Warlock",
																	 "48-More Turtle",
																	 "49-Iris Flowers",
																	 "50-Cool Moon",
																	 "51-Digital Future",
																	 "52-Planet Bat",
																	 "53-Turquoise Earth",
																	 "54-Black Cats",
																	 "55-Grey Buttons",
																	 "56-Chess",
																	 "57-Hand Pointer",
																	 "58-Brown Marbles",
																	 "59-Blue Future",
																	 "60-Fractal Buttons",
																	 "61-Turtle Again"});
			this.comboBoxIconChooser.Location = new System.Drawing.Point(8, 136);
			this.comboBoxIconChooser.Name = "comboBoxIconChooser";
			this.comboBoxIconChooser.Size = new System.Drawing.Size(168, 23);
			this.comboBoxIconChooser.TabIndex = 13;
			this.comboBoxIconChooser.Text = "0-Yellow / Blue Arrows";
			this.comboBoxIconChooser.SelectedIndexChanged += new System.EventHandler(this.comboBoxIconChooser_SelectedIndexChanged);
			// 
			// pictureBoxIconPrev
			// 
			this.pictureBoxIconPrev.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxIconPrev.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxIconPrev.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxIconPrev.Image")));
			this.pictureBoxIconPrev.Location = new System.Drawing.Point(8, 16);
			this.pictureBoxIconPrev.Name = "pictureBoxIconPrev";
			this.pictureBoxIconPrev.Size = new System.Drawing.Size(40, 32);
			this.pictureBoxIconPrev.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxIconPrev.TabIndex = 6;
			this.pictureBoxIconPrev.TabStop = false;
			// 
			// pictureBoxIconHome
			// 
			this.pictureBoxIconHome.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.pictureBoxIconHome.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxIconHome.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxIconHome.Image")));
			this.pictureBoxIconHome.Location = new System.Drawing.Point(72, 56);
			this.pictureBoxIconHome.Name = "pictureBoxIconHome";
			this.pictureBoxIconHome.Size = new System.Drawing.Size(40, 32);
			this.pictureBoxIconHome.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxIconHome.TabIndex = 5;
			this.pictureBoxIconHome.TabStop = false;
			// 
			// pictureBoxIconNext
			// 
			this.pictureBoxIconNext.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.pictureBoxIconNext.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxIconNext.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxIconNext.Image")));
			this.pictureBoxIconNext.Location = new System.Drawing.Point(136, 16);
			this.pictureBoxIconNext.Name = "pictureBoxIconNext";
			this.pictureBoxIconNext.Size = new System.Drawing.Size(40, 32);
			this.pictureBoxIconNext.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxIconNext.TabIndex = 4;
			this.pictureBoxIconNext.TabStop = false;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.upDownCellSpacing,
																					this.upDownImgBorder,
																					this.upDownTableBorder,
																					this.label12,
																					this.label10,
																					this.label9});
			this.groupBox2.Location = new System.Drawing.Point(200, 8);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(120, 168);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Sizes";
			// 
			// upDownCellSpacing
			// 
			this.upDownCellSpacing.Increment = new System.Decimal(new int[] {
																				2,
																				0,
																				0,
																				0});
			this.upDownCellSpacing.Location = new System.Drawing.Point(32, 136);
			this.upDownCellSpacing.Name = "upDownCellSpacing";
			this.upDownCellSpacing.Size = new System.Drawing.Size(48, 21);
			this.upDownCellSpacing.TabIndex = 16;
			this.upDownCellSpacing.Value = new System.Decimal(new int[] {
																			32,
																			0,
																			0,
																			0});
			// 
			// upDownImgBorder
			// 
			this.upDownImgBorder.Location = new System.Drawing.Point(32, 88);
			this.upDownImgBorder.Maximum = new System.Decimal(new int[] {
																			50,
																			0,
																			0,
																			0});
			this.upDownImgBorder.Name = "upDownImgBorder";
			this.upDownImgBorder.Size = new System.Drawing.Size(48, 21);
			this.upDownImgBorder.TabIndex = 15;
			// 
			// upDownTableBorder
			// 
			this.upDownTableBorder.Increment = new System.Decimal(new int[] {
																				2,
																				0,
																				0,
																				0});
			this.upDownTableBorder.Location = new System.Drawing.Point(32, 40);
			this.upDownTableBorder.Name = "upDownTableBorder";
			this.upDownTableBorder.Size = new System.Drawing.Size(48, 21);
			this.upDownTableBorder.TabIndex = 14;
			this.upDownTableBorder.Value = new System.Decimal(new int[] {
																			32,
																			0,
																			0,
																			0});
			this.upDownTableBorder.ValueChanged += new System.EventHandler(this.upDownTableBorder_ValueChanged);
			// 
			// label12
			// 
			this.label12.Location = new System.Drawing.Point(24, 72);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(80, 16);
			this.label12.TabIndex = 5;
			this.label12.Text = "Image Border";
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(24, 120);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(80, 16);
			this.label10.TabIndex = 3;
			this.label10.Text = "Cell Spacing";
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(24, 24);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(80, 16);
			this.label9.TabIndex = 1;
			this.label9.Text = "Table Border";
			// 
			// groupBox12
			// 
			this.groupBox12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBox12.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.panel6});
			this.groupBox12.Location = new System.Drawing.Point(16, 16);
			this.groupBox12.Name = "groupBox12";
			this.groupBox12.Size = new System.Drawing.Size(464, 136);
			this.groupBox12.TabIndex = 17;
			this.groupBox12.TabStop = false;
			this.groupBox12.Text = "Background Picture";
			// 
			// panel6
			// 
			this.panel6.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.checkBoxUseMyOwnBackground,
																				 this.comboBoxBackgroundChooser,
																				 this.buttonBackgroundPicture,
																				 this.checkBoxUseBackgroundOnSlides,
																				 this.pictureBoxBackground,
																				 this.checkBoxTransparent,
																				 this.checkBoxUseBackPicture});
			this.panel6.Location = new System.Drawing.Point(14, 19);
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(440, 112);
			this.panel6.TabIndex = 30;
			// 
			// checkBoxUseMyOwnBackground
			// 
			this.checkBoxUseMyOwnBackground.Enabled = false;
			this.checkBoxUseMyOwnBackground.Location = new System.Drawing.Point(344, 8);
			this.checkBoxUseMyOwnBackground.Name = "checkBoxUseMyOwnBackground";
			this.checkBoxUseMyOwnBackground.Size = new System.Drawing.Size(96, 24);
			this.checkBoxUseMyOwnBackground.TabIndex = 9;
			this.checkBoxUseMyOwnBackground.Text = "Use My Own";
			this.checkBoxUseMyOwnBackground.CheckedChanged += new System.EventHandler(this.checkBoxUseMyOwnBackground_CheckedChanged);
			// 
			// comboBoxBackgroundChooser
			// 
			this.comboBoxBackgroundChooser.Enabled = false;
			this.comboBoxBackgroundChooser.Location = new System.Drawing.Point(160, 48);
			this.comboBoxBackgroundChooser.Name = "comboBoxBackgroundChooser";
			this.comboBoxBackgroundChooser.Size = new System.Drawing.Size(160, 23);
			this.comboBoxBackgroundChooser.TabIndex = 11;
			this.comboBoxBackgroundChooser.SelectedIndexChanged += new System.EventHandler(this.comboBoxBackgroundChooser_SelectedIndexChanged);
			// 
			// buttonBackgroundPicture
			// 
			this.buttonBackgroundPicture.BackColor = System.Drawing.Color.DarkGray;
			this.buttonBackgroundPicture.Enabled = false;
			this.buttonBackgroundPicture.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBackgroundPicture.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonBackgroundPicture.Image")));
			this.buttonBackgroundPicture.Location = new System.Drawing.Point(360, 48);
			this.buttonBackgroundPicture.Name = "buttonBackgroundPicture";
			this.buttonBackgroundPicture.Size = new System.Drawing.Size(51, 23);
			this.buttonBackgroundPicture.TabIndex = 10;
			this.buttonBackgroundPicture.Click += new System.EventHandler(this.buttonBackgroundPicture_Click);
			// 
			// checkBoxUseBackgroundOnSlides
			// 
			this.checkBoxUseBackgroundOnSlides.Enabled = false;
			this.checkBoxUseBackgroundOnSlides.Location = new System.Drawing.Point(160, 8);
			this.checkBoxUseBackgroundOnSlides.Name = "checkBoxUseBackgroundOnSlides";
			this.checkBoxUseBackgroundOnSlides.Size = new System.Drawing.Size(176, 24);
			this.checkBoxUseBackgroundOnSlides.TabIndex = 8;
			this.checkBoxUseBackgroundOnSlides.Text = "Use Background On Slides";
			// 
			// pictureBoxBackground
			// 
			this.pictureBoxBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBoxBackground.Enabled = false;
			this.pictureBoxBackground.Location = new System.Drawing.Point(24, 32);
			this.pictureBoxBackground.Name = "pictureBoxBackground";
			this.pictureBoxBackground.Size = new System.Drawing.Size(96, 71);
			this.pictureBoxBackground.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxBackground.TabIndex = 29;
			this.pictureBoxBackground.TabStop = false;
			// 
			// checkBoxTransparent
			// 
			this.checkBoxTransparent.Location = new System.Drawing.Point(160, 80);
			this.checkBoxTransparent.Name = "checkBoxTransparent";
			this.checkBoxTransparent.Size = new System.Drawing.Size(232, 24);
			this.checkBoxTransparent.TabIndex = 12;
			this.checkBoxTransparent.Text = "Make Table Background Transparent";
			this.checkBoxTransparent.CheckedChanged += new System.EventHandler(this.checkBoxTransparent_CheckedChanged);
			// 
			// checkBoxUseBackPicture
			// 
			this.checkBoxUseBackPicture.Location = new System.Drawing.Point(8, 8);
			this.checkBoxUseBackPicture.Name = "checkBoxUseBackPicture";
			this.checkBoxUseBackPicture.Size = new System.Drawing.Size(144, 20);
			this.checkBoxUseBackPicture.TabIndex = 7;
			this.checkBoxUseBackPicture.Text = "Use Background Tile";
			this.checkBoxUseBackPicture.CheckedChanged += new System.EventHandler(this.checkBoxUseBackPicture_CheckedChanged);
			// 
			// groupBox9
			// 
			this.groupBox9.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox9.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.labelBGPreviewNA,
																					this.panelBackground});
			this.groupBox9.Location = new System.Drawing.Point(496, 16);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(232, 312);
			this.groupBox9.TabIndex = 12;
			this.groupBox9.TabStop = false;
			this.groupBox9.Text = "Preview";
			// 
			// labelBGPreviewNA
			// 
			this.labelBGPreviewNA.Location = new System.Drawing.Point(24, 24);
			this.labelBGPreviewNA.Name = "labelBGPreviewNA";
			this.labelBGPreviewNA.Size = new System.Drawing.Size(200, 16);
			this.labelBGPreviewNA.TabIndex = 12;
			this.labelBGPreviewNA.Text = "Background preview not available.";
			this.labelBGPreviewNA.Visible = false;
			// 
			// panelBackground
			// 
			this.panelBackground.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelBackground.BackColor = System.Drawing.Color.Navy;
			this.panelBackground.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panelBackground.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.labelFontPreview,
																						  this.panelTableBorder});
			this.panelBackground.Location = new System.Drawing.Point(16, 68);
			this.panelBackground.Name = "panelBackground";
			this.panelBackground.Size = new System.Drawing.Size(200, 240);
			this.panelBackground.TabIndex = 11;
			// 
			// labelFontPreview
			// 
			this.labelFontPreview.BackColor = System.Drawing.Color.Transparent;
			this.labelFontPreview.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelFontPreview.ForeColor = System.Drawing.Color.Silver;
			this.labelFontPreview.Location = new System.Drawing.Point(0, 8);
			this.labelFontPreview.Name = "labelFontPreview";
			this.labelFontPreview.Size = new System.Drawing.Size(200, 40);
			this.labelFontPreview.TabIndex = 11;
			this.labelFontPreview.Text = "Title";
			this.labelFontPreview.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panelTableBorder
			// 
			this.panelTableBorder.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelTableBorder.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.panelTableBorder.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.panelTableBackground});
			this.panelTableBorder.Location = new System.Drawing.Point(24, 64);
			this.panelTableBorder.Name = "panelTableBorder";
			this.panelTableBorder.Size = new System.Drawing.Size(144, 144);
			this.panelTableBorder.TabIndex = 10;
			// 
			// panelTableBackground
			// 
			this.panelTableBackground.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panelTableBackground.BackColor = System.Drawing.Color.Silver;
			this.panelTableBackground.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.pictureBox20,
																							   this.pictureBox19,
																							   this.pictureBox18,
																							   this.pictureBox17,
																							   this.pictureBox13,
																							   this.pictureBox14,
																							   this.pictureBox15,
																							   this.pictureBox16,
																							   this.pictureBox21});
			this.panelTableBackground.Location = new System.Drawing.Point(9, 9);
			this.panelTableBackground.Name = "panelTableBackground";
			this.panelTableBackground.Size = new System.Drawing.Size(128, 128);
			this.panelTableBackground.TabIndex = 4;
			// 
			// pictureBox20
			// 
			this.pictureBox20.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox20.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox20.Image")));
			this.pictureBox20.Location = new System.Drawing.Point(48, 8);
			this.pictureBox20.Name = "pictureBox20";
			this.pictureBox20.Size = new System.Drawing.Size(32, 32);
			this.pictureBox20.TabIndex = 7;
			this.pictureBox20.TabStop = false;
			// 
			// pictureBox19
			// 
			this.pictureBox19.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox19.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox19.Image")));
			this.pictureBox19.Location = new System.Drawing.Point(88, 48);
			this.pictureBox19.Name = "pictureBox19";
			this.pictureBox19.Size = new System.Drawing.Size(32, 32);
			this.pictureBox19.TabIndex = 6;
			this.pictureBox19.TabStop = false;
			// 
			// pictureBox18
			// 
			this.pictureBox18.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox18.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox18.Image")));
			this.pictureBox18.Location = new System.Drawing.Point(8, 48);
			this.pictureBox18.Name = "pictureBox18";
			this.pictureBox18.Size = new System.Drawing.Size(32, 32);
			this.pictureBox18.TabIndex = 5;
			this.pictureBox18.TabStop = false;
			// 
			// pictureBox17
			// 
			this.pictureBox17.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox17.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox17.Image")));
			this.pictureBox17.Location = new System.Drawing.Point(48, 88);
			this.pictureBox17.Name = "pictureBox17";
			this.pictureBox17.Size = new System.Drawing.Size(32, 32);
			this.pictureBox17.TabIndex = 4;
			this.pictureBox17.TabStop = false;
			// 
			// pictureBox13
			// 
			this.pictureBox13.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox13.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox13.Image")));
			this.pictureBox13.Location = new System.Drawing.Point(8, 88);
			this.pictureBox13.Name = "pictureBox13";
			this.pictureBox13.Size = new System.Drawing.Size(32, 32);
			this.pictureBox13.TabIndex = 0;
			this.pictureBox13.TabStop = false;
			// 
			// pictureBox14
			// 
			this.pictureBox14.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox14.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox14.Image")));
			this.pictureBox14.Location = new System.Drawing.Point(88, 8);
			this.pictureBox14.Name = "pictureBox14";
			this.pictureBox14.Size = new System.Drawing.Size(32, 32);
			this.pictureBox14.TabIndex = 1;
			this.pictureBox14.TabStop = false;
			// 
			// pictureBox15
			// 
			this.pictureBox15.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox15.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox15.Image")));
			this.pictureBox15.Location = new System.Drawing.Point(88, 88);
			this.pictureBox15.Name = "pictureBox15";
			this.pictureBox15.Size = new System.Drawing.Size(32, 32);
			this.pictureBox15.TabIndex = 2;
			this.pictureBox15.TabStop = false;
			// 
			// pictureBox16
			// 
			this.pictureBox16.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox16.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox16.Image")));
			this.pictureBox16.Location = new System.Drawing.Point(48, 48);
			this.pictureBox16.Name = "pictureBox16";
			this.pictureBox16.Size = new System.Drawing.Size(32, 32);
			this.pictureBox16.TabIndex = 3;
			this.pictureBox16.TabStop = false;
			// 
			// pictureBox21
			// 
			this.pictureBox21.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
			this.pictureBox21.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox21.Image")));
			this.pictureBox21.Location = new System.Drawing.Point(8, 8);
			this.pictureBox21.Name = "pictureBox21";
			this.pictureBox21.Size = new System.Drawing.Size(32, 32);
			this.pictureBox21.TabIndex = 8;
			this.pictureBox21.TabStop = false;
			// 
			// groupBox6
			// 
			this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox6.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panel4});
			this.groupBox6.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.groupBox6.Location = new System.Drawing.Point(16, 16);
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.Size = new System.Drawing.Size(752, 88);
			this.groupBox6.TabIndex = 4;
			this.groupBox6.TabStop = false;
			this.groupBox6.Text = "Text";
			// 
			// panel4
			// 
			this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.checkBoxShowDateOnSlide,
																				 this.label11,
																				 this.textBoxTitle,
																				 this.checkBoxAddTitlesComments,
																				 this.checkBoxShowFileNameUnderThmb,
																				 this.buttonFont,
																				 this.checkBoxShowFileExtensions,
																				 this.checkBoxShowFileNameOnSlide});
			this.panel4.Location = new System.Drawing.Point(32, 16);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(688, 64);
			this.panel4.TabIndex = 6;
			// 
			// checkBoxShowDateOnSlide
			// 
			this.checkBoxShowDateOnSlide.Location = new System.Drawing.Point(264, 48);
			this.checkBoxShowDateOnSlide.Name = "checkBoxShowDateOnSlide";
			this.checkBoxShowDateOnSlide.Size = new System.Drawing.Size(136, 16);
			this.checkBoxShowDateOnSlide.TabIndex = 6;
			this.checkBoxShowDateOnSlide.Text = "Show Date On Slide";
			// 
			// label11
			// 
			this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label11.Location = new System.Drawing.Point(8, 0);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(32, 16);
			this.label11.TabIndex = 3;
			this.label11.Text = "Title";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(40, 8);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(536, 21);
			this.textBoxTitle.TabIndex = 0;
			this.textBoxTitle.Text = "";
			// 
			// checkBoxAddTitlesComments
			// 
			this.checkBoxAddTitlesComments.Location = new System.Drawing.Point(440, 32);
			this.checkBoxAddTitlesComments.Name = "checkBoxAddTitlesComments";
			this.checkBoxAddTitlesComments.Size = new System.Drawing.Size(248, 16);
			this.checkBoxAddTitlesComments.TabIndex = 4;
			this.checkBoxAddTitlesComments.Text = "Add Titles, Comments / Remove Photos";
			// 
			// checkBoxShowFileNameUnderThmb
			// 
			this.checkBoxShowFileNameUnderThmb.Location = new System.Drawing.Point(40, 32);
			this.checkBoxShowFileNameUnderThmb.Name = "checkBoxShowFileNameUnderThmb";
			this.checkBoxShowFileNameUnderThmb.Size = new System.Drawing.Size(216, 16);
			this.checkBoxShowFileNameUnderThmb.TabIndex = 2;
			this.checkBoxShowFileNameUnderThmb.Text = "Show File Name Under Thumbnail";
			this.checkBoxShowFileNameUnderThmb.CheckedChanged += new System.EventHandler(this.checkBoxShowFileNameUnderThmb_CheckedChanged);
			// 
			// buttonFont
			// 
			this.buttonFont.BackColor = System.Drawing.Color.DarkGray;
			this.buttonFont.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFont.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonFont.Image")));
			this.buttonFont.Location = new System.Drawing.Point(608, 0);
			this.buttonFont.Name = "buttonFont";
			this.buttonFont.Size = new System.Drawing.Size(51, 23);
			this.buttonFont.TabIndex = 1;
			this.buttonFont.Click += new System.EventHandler(this.buttonFont_Click);
			// 
			// checkBoxShowFileExtensions
			// 
			this.checkBoxShowFileExtensions.Enabled = false;
			this.checkBoxShowFileExtensions.Location = new System.Drawing.Point(40, 48);
			this.checkBoxShowFileExtensions.Name = "checkBoxShowFileExtensions";
			this.checkBoxShowFileExtensions.Size = new System.Drawing.Size(128, 16);
			this.checkBoxShowFileExtensions.TabIndex = 5;
			this.checkBoxShowFileExtensions.Text = "Include Extension";
			// 
			// checkBoxShowFileNameOnSlide
			// 
			this.checkBoxShowFileNameOnSlide.Location = new System.Drawing.Point(264, 32);
			this.checkBoxShowFileNameOnSlide.Name = "checkBoxShowFileNameOnSlide";
			this.checkBoxShowFileNameOnSlide.Size = new System.Drawing.Size(168, 16);
			this.checkBoxShowFileNameOnSlide.TabIndex = 3;
			this.checkBoxShowFileNameOnSlide.Text = "Show File Name On Slide";
			this.checkBoxShowFileNameOnSlide.CheckedChanged += new System.EventHandler(this.checkBoxShowFileNameOnSlide_CheckedChanged);
			// 
			// groupBoxEXIFStuff
			// 
			this.groupBoxEXIFStuff.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBoxEXIFStuff.Controls.AddRange(new System.Windows.Forms.Control[] {
																							this.panel7});
			this.groupBoxEXIFStuff.Enabled = false;
			this.groupBoxEXIFStuff.Location = new System.Drawing.Point(280, 64);
			this.groupBoxEXIFStuff.Name = "groupBoxEXIFStuff";
			this.groupBoxEXIFStuff.Size = new System.Drawing.Size(488, 330);
			this.groupBoxEXIFStuff.TabIndex = 29;
			this.groupBoxEXIFStuff.TabStop = false;
			this.groupBoxEXIFStuff.Text = "EXIF Photo Info";
			// 
			// panel7
			// 
			this.panel7.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.panel7.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.checkBoxEXIF8,
																				 this.checkBoxEXIF18,
																				 this.checkBoxEXIF23,
																				 this.checkBoxEXIF19,
																				 this.checkBoxEXIF12,
																				 this.checkBoxEXIF24,
																				 this.checkBoxEXIF20,
																				 this.checkBoxEXIF26,
																				 this.checkBoxEXIF14,
																				 this.checkBoxEXIF25,
																				 this.checkBoxEXIF13,
																				 this.checkBoxEXIF22,
																				 this.checkBoxEXIF10,
																				 this.checkBoxEXIF7,
																				 this.checkBoxEXIF9,
																				 this.checkBoxEXIF5,
																				 this.checkBoxEXIF3,
																				 this.checkBoxEXIF16,
																				 this.checkBoxEXIF1,
																				 this.checkBoxEXIF4,
																				 this.checkBoxEXIF17,
																				 this.checkBoxEXIF2,
																				 this.checkBoxEXIF11,
																				 this.checkBoxEXIF21,
																				 this.checkBoxEXIF6,
																				 this.checkBoxEXIF27,
																				 this.checkBoxEXIF15});
			this.panel7.Location = new System.Drawing.Point(40, 32);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(424, 296);
			this.panel7.TabIndex = 31;
			// 
			// checkBoxEXIF8
			// 
			this.checkBoxEXIF8.Checked = true;
			this.checkBoxEXIF8.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF8.Enabled = false;
			this.checkBoxEXIF8.Location = new System.Drawing.Point(8, 232);
			this.checkBoxEXIF8.Name = "checkBoxEXIF8";
			this.checkBoxEXIF8.TabIndex = 17;
			this.checkBoxEXIF8.Text = "Flash";
			// 
			// checkBoxEXIF18
			// 
			this.checkBoxEXIF18.Checked = true;
			this.checkBoxEXIF18.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF18.Enabled = false;
			this.checkBoxEXIF18.Location = new System.Drawing.Point(144, 264);
			this.checkBoxEXIF18.Name = "checkBoxEXIF18";
			this.checkBoxEXIF18.TabIndex = 27;
			this.checkBoxEXIF18.Text = "Max Aperture";
			// 
			// checkBoxEXIF23
			// 
			this.checkBoxEXIF23.Checked = true;
			this.checkBoxEXIF23.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF23.Enabled = false;
			this.checkBoxEXIF23.Location = new System.Drawing.Point(280, 136);
			this.checkBoxEXIF23.Name = "checkBoxEXIF23";
			this.checkBoxEXIF23.TabIndex = 32;
			this.checkBoxEXIF23.Text = "Flash Energy";
			// 
			// checkBoxEXIF19
			// 
			this.checkBoxEXIF19.Checked = true;
			this.checkBoxEXIF19.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF19.Enabled = false;
			this.checkBoxEXIF19.Location = new System.Drawing.Point(280, 8);
			this.checkBoxEXIF19.Name = "checkBoxEXIF19";
			this.checkBoxEXIF19.Size = new System.Drawing.Size(120, 24);
			this.checkBoxEXIF19.TabIndex = 28;
			this.checkBoxEXIF19.Text = "Subject Distance";
			// 
			// checkBoxEXIF12
			// 
			this.checkBoxEXIF12.Checked = true;
			this.checkBoxEXIF12.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF12.Enabled = false;
			this.checkBoxEXIF12.Location = new System.Drawing.Point(144, 72);
			this.checkBoxEXIF12.Name = "checkBoxEXIF12";
			this.checkBoxEXIF12.Size = new System.Drawing.Size(128, 24);
			this.checkBoxEXIF12.TabIndex = 21;
			this.checkBoxEXIF12.Text = "Exposure Program";
			// 
			// checkBoxEXIF24
			// 
			this.checkBoxEXIF24.Checked = true;
			this.checkBoxEXIF24.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF24.Enabled = false;
			this.checkBoxEXIF24.Location = new System.Drawing.Point(280, 168);
			this.checkBoxEXIF24.Name = "checkBoxEXIF24";
			this.checkBoxEXIF24.Size = new System.Drawing.Size(120, 24);
			this.checkBoxEXIF24.TabIndex = 33;
			this.checkBoxEXIF24.Text = "Exposure Index";
			// 
			// checkBoxEXIF20
			// 
			this.checkBoxEXIF20.Checked = true;
			this.checkBoxEXIF20.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF20.Enabled = false;
			this.checkBoxEXIF20.Location = new System.Drawing.Point(280, 40);
			this.checkBoxEXIF20.Name = "checkBoxEXIF20";
			this.checkBoxEXIF20.Size = new System.Drawing.Size(112, 24);
			this.checkBoxEXIF20.TabIndex = 29;
			this.checkBoxEXIF20.Text = "Metering Mode";
			// 
			// checkBoxEXIF26
			// 
			this.checkBoxEXIF26.Checked = true;
			this.checkBoxEXIF26.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF26.Enabled = false;
			this.checkBoxEXIF26.Location = new System.Drawing.Point(280, 232);
			this.checkBoxEXIF26.Name = "checkBoxEXIF26";
			this.checkBoxEXIF26.Size = new System.Drawing.Size(128, 24);
			this.checkBoxEXIF26.TabIndex = 35;
			this.checkBoxEXIF26.Text = "Chromiance Table";
			// 
			// checkBoxEXIF14
			// 
			this.checkBoxEXIF14.Checked = true;
			this.checkBoxEXIF14.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF14.Enabled = false;
			this.checkBoxEXIF14.Location = new System.Drawing.Point(144, 136);
			this.checkBoxEXIF14.Name = "checkBoxEXIF14";
			this.checkBoxEXIF14.TabIndex = 23;
			this.checkBoxEXIF14.Text = "Shutter Speed";
			// 
			// checkBoxEXIF25
			// 
			this.checkBoxEXIF25.Checked = true;
			this.checkBoxEXIF25.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF25.Enabled = false;
			this.checkBoxEXIF25.Location = new System.Drawing.Point(280, 200);
			this.checkBoxEXIF25.Name = "checkBoxEXIF25";
			this.checkBoxEXIF25.Size = new System.Drawing.Size(144, 24);
			this.checkBoxEXIF25.TabIndex = 34;
			this.checkBoxEXIF25.Text = "EXIF Exposure Time";
			// 
			// checkBoxEXIF13
			// 
			this.checkBoxEXIF13.Checked = true;
			this.checkBoxEXIF13.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF13.Enabled = false;
			this.checkBoxEXIF13.Location = new System.Drawing.Point(144, 104);
			this.checkBoxEXIF13.Name = "checkBoxEXIF13";
			this.checkBoxEXIF13.Size = new System.Drawing.Size(128, 24);
			this.checkBoxEXIF13.TabIndex = 22;
			this.checkBoxEXIF13.Text = "Spectral Sensitivity";
			// 
			// checkBoxEXIF22
			// 
			this.checkBoxEXIF22.Checked = true;
			this.checkBoxEXIF22.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF22.Enabled = false;
			this.checkBoxEXIF22.Location = new System.Drawing.Point(280, 104);
			this.checkBoxEXIF22.Name = "checkBoxEXIF22";
			this.checkBoxEXIF22.TabIndex = 31;
			this.checkBoxEXIF22.Text = "Focal Length";
			// 
			// checkBoxEXIF10
			// 
			this.checkBoxEXIF10.Checked = true;
			this.checkBoxEXIF10.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF10.Enabled = false;
			this.checkBoxEXIF10.Location = new System.Drawing.Point(144, 8);
			this.checkBoxEXIF10.Name = "checkBoxEXIF10";
			this.checkBoxEXIF10.Size = new System.Drawing.Size(120, 24);
			this.checkBoxEXIF10.TabIndex = 19;
			this.checkBoxEXIF10.Text = "Exposure Time";
			// 
			// checkBoxEXIF7
			// 
			this.checkBoxEXIF7.Checked = true;
			this.checkBoxEXIF7.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF7.Enabled = false;
			this.checkBoxEXIF7.Location = new System.Drawing.Point(8, 200);
			this.checkBoxEXIF7.Name = "checkBoxEXIF7";
			this.checkBoxEXIF7.TabIndex = 16;
			this.checkBoxEXIF7.Text = "Photo Height";
			// 
			// checkBoxEXIF9
			// 
			this.checkBoxEXIF9.Checked = true;
			this.checkBoxEXIF9.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF9.Enabled = false;
			this.checkBoxEXIF9.Location = new System.Drawing.Point(8, 264);
			this.checkBoxEXIF9.Name = "checkBoxEXIF9";
			this.checkBoxEXIF9.Size = new System.Drawing.Size(128, 24);
			this.checkBoxEXIF9.TabIndex = 18;
			this.checkBoxEXIF9.Text = "ISO Speed Rating";
			// 
			// checkBoxEXIF5
			// 
			this.checkBoxEXIF5.Checked = true;
			this.checkBoxEXIF5.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF5.Enabled = false;
			this.checkBoxEXIF5.Location = new System.Drawing.Point(8, 136);
			this.checkBoxEXIF5.Name = "checkBoxEXIF5";
			this.checkBoxEXIF5.Size = new System.Drawing.Size(128, 24);
			this.checkBoxEXIF5.TabIndex = 14;
			this.checkBoxEXIF5.Text = "Original Date/Time";
			// 
			// checkBoxEXIF3
			// 
			this.checkBoxEXIF3.Checked = true;
			this.checkBoxEXIF3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF3.Enabled = false;
			this.checkBoxEXIF3.Location = new System.Drawing.Point(8, 72);
			this.checkBoxEXIF3.Name = "checkBoxEXIF3";
			this.checkBoxEXIF3.TabIndex = 12;
			this.checkBoxEXIF3.Text = "Manufacturer";
			// 
			// checkBoxEXIF16
			// 
			this.checkBoxEXIF16.Checked = true;
			this.checkBoxEXIF16.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF16.Enabled = false;
			this.checkBoxEXIF16.Location = new System.Drawing.Point(144, 200);
			this.checkBoxEXIF16.Name = "checkBoxEXIF16";
			this.checkBoxEXIF16.Size = new System.Drawing.Size(120, 24);
			this.checkBoxEXIF16.TabIndex = 25;
			this.checkBoxEXIF16.Text = "Brightness Value";
			// 
			// checkBoxEXIF1
			// 
			this.checkBoxEXIF1.Checked = true;
			this.checkBoxEXIF1.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF1.Enabled = false;
			this.checkBoxEXIF1.Location = new System.Drawing.Point(8, 8);
			this.checkBoxEXIF1.Name = "checkBoxEXIF1";
			this.checkBoxEXIF1.TabIndex = 10;
			this.checkBoxEXIF1.Text = "Photo Title";
			// 
			// checkBoxEXIF4
			// 
			this.checkBoxEXIF4.Checked = true;
			this.checkBoxEXIF4.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF4.Enabled = false;
			this.checkBoxEXIF4.Location = new System.Drawing.Point(8, 104);
			this.checkBoxEXIF4.Name = "checkBoxEXIF4";
			this.checkBoxEXIF4.TabIndex = 13;
			this.checkBoxEXIF4.Text = "Model";
			// 
			// checkBoxEXIF17
			// 
			this.checkBoxEXIF17.Checked = true;
			this.checkBoxEXIF17.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF17.Enabled = false;
			this.checkBoxEXIF17.Location = new System.Drawing.Point(144, 232);
			this.checkBoxEXIF17.Name = "checkBoxEXIF17";
			this.checkBoxEXIF17.Size = new System.Drawing.Size(112, 24);
			this.checkBoxEXIF17.TabIndex = 26;
			this.checkBoxEXIF17.Text = "Exposure BIAS";
			// 
			// checkBoxEXIF2
			// 
			this.checkBoxEXIF2.Checked = true;
			this.checkBoxEXIF2.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF2.Enabled = false;
			this.checkBoxEXIF2.Location = new System.Drawing.Point(8, 40);
			this.checkBoxEXIF2.Name = "checkBoxEXIF2";
			this.checkBoxEXIF2.TabIndex = 11;
			this.checkBoxEXIF2.Text = "Photo Artist";
			// 
			// checkBoxEXIF11
			// 
			this.checkBoxEXIF11.Checked = true;
			this.checkBoxEXIF11.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF11.Enabled = false;
			this.checkBoxEXIF11.Location = new System.Drawing.Point(144, 40);
			this.checkBoxEXIF11.Name = "checkBoxEXIF11";
			this.checkBoxEXIF11.TabIndex = 20;
			this.checkBoxEXIF11.Text = "F Number";
			// 
			// checkBoxEXIF21
			// 
			this.checkBoxEXIF21.Checked = true;
			this.checkBoxEXIF21.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF21.Enabled = false;
			this.checkBoxEXIF21.Location = new System.Drawing.Point(280, 72);
			this.checkBoxEXIF21.Name = "checkBoxEXIF21";
			this.checkBoxEXIF21.TabIndex = 30;
			this.checkBoxEXIF21.Text = "Light Source";
			// 
			// checkBoxEXIF6
			// 
			this.checkBoxEXIF6.Checked = true;
			this.checkBoxEXIF6.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF6.Enabled = false;
			this.checkBoxEXIF6.Location = new System.Drawing.Point(8, 168);
			this.checkBoxEXIF6.Name = "checkBoxEXIF6";
			this.checkBoxEXIF6.TabIndex = 15;
			this.checkBoxEXIF6.Text = "Photo Width";
			// 
			// checkBoxEXIF27
			// 
			this.checkBoxEXIF27.Checked = true;
			this.checkBoxEXIF27.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF27.Enabled = false;
			this.checkBoxEXIF27.Location = new System.Drawing.Point(280, 264);
			this.checkBoxEXIF27.Name = "checkBoxEXIF27";
			this.checkBoxEXIF27.TabIndex = 36;
			this.checkBoxEXIF27.Text = "OECF Value";
			// 
			// checkBoxEXIF15
			// 
			this.checkBoxEXIF15.Checked = true;
			this.checkBoxEXIF15.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBoxEXIF15.Enabled = false;
			this.checkBoxEXIF15.Location = new System.Drawing.Point(144, 168);
			this.checkBoxEXIF15.Name = "checkBoxEXIF15";
			this.checkBoxEXIF15.Size = new System.Drawing.Size(120, 24);
			this.checkBoxEXIF15.TabIndex = 24;
			this.checkBoxEXIF15.Text = "Aperture Value";
			// 
			// groupBoxSettings
			// 
			this.groupBoxSettings.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.textBoxPageName,
																						   this.textBoxPageExtension,
																						   this.label14,
																						   this.label15});
			this.groupBoxSettings.Location = new System.Drawing.Point(40, 32);
			this.groupBoxSettings.Name = "groupBoxSettings";
			this.groupBoxSettings.Size = new System.Drawing.Size(208, 120);
			this.groupBoxSettings.TabIndex = 2;
			this.groupBoxSettings.TabStop = false;
			this.groupBoxSettings.Text = "File Settings";
			// 
			// textBoxPageName
			// 
			this.textBoxPageName.Location = new System.Drawing.Point(40, 40);
			this.textBoxPageName.Name = "textBoxPageName";
			this.textBoxPageName.Size = new System.Drawing.Size(120, 21);
			this.textBoxPageName.TabIndex = 0;
			this.textBoxPageName.Text = "index";
			// 
			// textBoxPageExtension
			// 
			this.textBoxPageExtension.Location = new System.Drawing.Point(72, 88);
			this.textBoxPageExtension.Name = "textBoxPageExtension";
			this.textBoxPageExtension.Size = new System.Drawing.Size(40, 21);
			this.textBoxPageExtension.TabIndex = 1;
			this.textBoxPageExtension.Text = ".html";
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(56, 24);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(104, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "Output File Name";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(40, 72);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(128, 16);
			this.label15.TabIndex = 4;
			this.label15.Text = "Output File Extension";
			// 
			// checkBoxGetEXIFData
			// 
			this.checkBoxGetEXIFData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.checkBoxGetEXIFData.Location = new System.Drawing.Point(424, 48);
			this.checkBoxGetEXIFData.Name = "checkBoxGetEXIFData";
			this.checkBoxGetEXIFData.Size = new System.Drawing.Size(232, 16);
			this.checkBoxGetEXIFData.TabIndex = 9;
			this.checkBoxGetEXIFData.Text = "Include Photo Data  (When Available)";
			this.checkBoxGetEXIFData.CheckedChanged += new System.EventHandler(this.checkBoxGetEXIFData_CheckedChanged);
			// 
			// textBoxAddressBar
			// 
			this.textBoxAddressBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.textBoxAddressBar.Location = new System.Drawing.Point(56, 24);
			this.textBoxAddressBar.Name = "textBoxAddressBar";
			this.textBoxAddressBar.Size = new System.Drawing.Size(704, 21);
			this.textBoxAddressBar.TabIndex = 0;
			this.textBoxAddressBar.Text = "";
			this.textBoxAddressBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxAddressBar_KeyPress);
			this.textBoxAddressBar.DoubleClick += new System.EventHandler(this.textBoxAddressBar_DoubleClick);
			// 
			// axWebBrowser1
			// 
			this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.axWebBrowser1.ContainingControl = this;
			this.axWebBrowser1.Enabled = true;
			this.axWebBrowser1.Location = new System.Drawing.Point(0, 48);
			this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
			this.axWebBrowser1.Size = new System.Drawing.Size(784, 418);
			this.axWebBrowser1.TabIndex = 4;
			this.axWebBrowser1.NavigateError += new AxSHDocVw.DWebBrowserEvents2_NavigateErrorEventHandler(this.axWebBrowser1_NavigateError);
			this.axWebBrowser1.DownloadComplete += new System.EventHandler(this.axWebBrowser1_DownloadComplete);
			this.axWebBrowser1.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
			this.axWebBrowser1.BeforeNavigate2 += new AxSHDocVw.DWebBrowserEvents2_BeforeNavigate2EventHandler(this.axWebBrowser1_BeforeNavigate2);
			// 
			// openFileDialog1
			// 
			this.openFileDialog1.CheckFileExists = false;
			this.openFileDialog1.CheckPathExists = false;
			this.openFileDialog1.FileName = "Any_File";
			this.openFileDialog1.Title = "Please select the source folder of your photos";
			// 
			// openFileDialog2
			// 
			this.openFileDialog2.CheckFileExists = false;
			this.openFileDialog2.CheckPathExists = false;
			this.openFileDialog2.FileName = "Any_File";
			this.openFileDialog2.RestoreDirectory = true;
			this.openFileDialog2.Title = "Please select the destination folder for your photos";
			// 
			// buttonGenerateHTML
			// 
			this.buttonGenerateHTML.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonGenerateHTML.BackColor = System.Drawing.Color.White;
			this.buttonGenerateHTML.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonGenerateHTML.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonGenerateHTML.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonGenerateHTML.Image")));
			this.buttonGenerateHTML.Location = new System.Drawing.Point(44, 12);
			this.buttonGenerateHTML.Name = "buttonGenerateHTML";
			this.buttonGenerateHTML.Size = new System.Drawing.Size(104, 23);
			this.buttonGenerateHTML.TabIndex = 22;
			this.buttonGenerateHTML.Click += new System.EventHandler(this.buttonGenerateHTML_Click);
			// 
			// progressBar1
			// 
			this.progressBar1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.progressBar1.Cursor = System.Windows.Forms.Cursors.Default;
			this.progressBar1.Location = new System.Drawing.Point(188, 20);
			this.progressBar1.Name = "progressBar1";
			this.progressBar1.Size = new System.Drawing.Size(432, 8);
			this.progressBar1.TabIndex = 5;
			// 
			// colorDialog1
			// 
			this.colorDialog1.Color = System.Drawing.Color.White;
			this.colorDialog1.FullOpen = true;
			// 
			// buttonCheckItOut
			// 
			this.buttonCheckItOut.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonCheckItOut.BackColor = System.Drawing.Color.White;
			this.buttonCheckItOut.Enabled = false;
			this.buttonCheckItOut.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCheckItOut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.buttonCheckItOut.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonCheckItOut.Image")));
			this.buttonCheckItOut.Location = new System.Drawing.Point(652, 12);
			this.buttonCheckItOut.Name = "buttonCheckItOut";
			this.buttonCheckItOut.Size = new System.Drawing.Size(104, 24);
			this.buttonCheckItOut.TabIndex = 23;
			this.buttonCheckItOut.Click += new System.EventHandler(this.buttonCheckItOut_Click);
			// 
			// colorDialog2
			// 
			this.colorDialog2.Color = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
			this.colorDialog2.FullOpen = true;
			// 
			// colorDialog3
			// 
			this.colorDialog3.FullOpen = true;
			// 
			// colorDialog4
			// 
			this.colorDialog4.AnyColor = true;
			this.colorDialog4.Color = System.Drawing.Color.White;
			this.colorDialog4.FullOpen = true;
			// 
			// openFileDialogBackPic
			// 
			this.openFileDialogBackPic.Filter = "Image Files(*.BMP;*.JPG;*.GIF)|*.BMP;*.JPG;*.GIF;*.bmp;*.jpg;*.gif";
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
																						 this.menuItemOpenTheme,
																						 this.menuItemSaveTheme,
																						 this.menuItemDeleteTheme});
			this.menuItemFile.Text = "File";
			// 
			// menuItemOpenTheme
			// 
			this.menuItemOpenTheme.Index = 0;
			this.menuItemOpenTheme.Text = "Open Theme";
			this.menuItemOpenTheme.Click += new System.EventHandler(this.menuItemOpenTheme_Click);
			// 
			// menuItemSaveTheme
			// 
			this.menuItemSaveTheme.Index = 1;
			this.menuItemSaveTheme.Text = "Save Theme";
			this.menuItemSaveTheme.Click += new System.EventHandler(this.menuItemSaveTheme_Click);
			// 
			// menuItemDeleteTheme
			// 
			this.menuItemDeleteTheme.Index = 2;
			this.menuItemDeleteTheme.Text = "Delete Theme";
			this.menuItemDeleteTheme.Click += new System.EventHandler(this.menuItemDeleteTheme_Click);
			// 
			// menuItemHelp
			// 
			this.menuItemHelp.Index = 1;
			this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						 this.menuItemGettingStarted,
																						 this.menuItemHelpGuide,
																						 this.menuItemVersionInfo});
			this.menuItemHelp.Text = "Help";
			// 
			// menuItemGettingStarted
			// 
			this.menuItemGettingStarted.Index = 0;
			this.menuItemGettingStarted.Text = "Getting Started";
			this.menuItemGettingStarted.Click += new System.EventHandler(this.menuItemGettingStarted_Click);
			// 
			// menuItemHelpGuide
			// 
			this.menuItemHelpGuide.Index = 1;
			this.menuItemHelpGuide.Text = "Help Guide";
			this.menuItemHelpGuide.Click += new System.EventHandler(this.menuItemHelpGuide_Click);
			// 
			// menuItemVersionInfo
			// 
			this.menuItemVersionInfo.Index = 2;
			this.menuItemVersionInfo.Text = "Version Info";
			this.menuItemVersionInfo.Click += new System.EventHandler(this.menuItemVersionInfo_Click);
			// 
			// contextMenuTree
			// 
			this.contextMenuTree.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemRemove,
																							this.menuItemRename,
																							this.menuItemGoto});
			// 
			// menuItemRemove
			// 
			this.menuItemRemove.Index = 0;
			this.menuItemRemove.Text = "Remove";
			this.menuItemRemove.Click += new System.EventHandler(this.menuItemRemove_Click);
			// 
			// menuItemRename
			// 
			this.menuItemRename.Index = 1;
			this.menuItemRename.Text = "Rename";
			this.menuItemRename.Click += new System.EventHandler(this.menuItemRename_Click);
			// 
			// menuItemGoto
			// 
			this.menuItemGoto.Index = 2;
			this.menuItemGoto.Text = "Goto";
			this.menuItemGoto.Click += new System.EventHandler(this.menuItemGoto_Click);
			// 
			// tabs
			// 
			this.tabs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.tabs.Controls.AddRange(new System.Windows.Forms.Control[] {
																			   this.tabPageTree,
																			   this.folderChooser,
																			   this.pageDesign,
																			   this.filePhotoInfo,
																			   this.outputView});
			this.tabs.Name = "tabs";
			this.tabs.SelectedIndex = 0;
			this.tabs.Size = new System.Drawing.Size(792, 494);
			this.tabs.TabIndex = 8;
			this.tabs.SelectedIndexChanged += new System.EventHandler(this.tabs_SelectedIndexChanged);
			// 
			// tabPageTree
			// 
			this.tabPageTree.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.panelOrganizer});
			this.tabPageTree.Location = new System.Drawing.Point(4, 24);
			this.tabPageTree.Name = "tabPageTree";
			this.tabPageTree.Size = new System.Drawing.Size(784, 466);
			this.tabPageTree.TabIndex = 4;
			this.tabPageTree.Text = "Album Organizer / Quik View";
			// 
			// panelOrganizer
			// 
			this.panelOrganizer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelOrganizer.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.panelBrowserRightDock,
																						 this.splitter1,
																						 this.panelTree});
			this.panelOrganizer.Name = "panelOrganizer";
			this.panelOrganizer.Size = new System.Drawing.Size(784, 464);
			this.panelOrganizer.TabIndex = 62;
			// 
			// panelBrowserRightDock
			// 
			this.panelBrowserRightDock.Controls.AddRange(new System.Windows.Forms.Control[] {
																								this.panelOrgWeb});
			this.panelBrowserRightDock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelBrowserRightDock.Location = new System.Drawing.Point(235, 0);
			this.panelBrowserRightDock.Name = "panelBrowserRightDock";
			this.panelBrowserRightDock.Size = new System.Drawing.Size(549, 464);
			this.panelBrowserRightDock.TabIndex = 62;
			// 
			// panelOrgWeb
			// 
			this.panelOrgWeb.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelOrgWeb.BackColor = System.Drawing.Color.Silver;
			this.panelOrgWeb.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.axWebBrowser2,
																					  this.buttonFullScreen,
																					  this.label20,
																					  this.buttonQuikRename});
			this.panelOrgWeb.Name = "panelOrgWeb";
			this.panelOrgWeb.Size = new System.Drawing.Size(552, 466);
			this.panelOrgWeb.TabIndex = 67;
			// 
			// axWebBrowser2
			// 
			this.axWebBrowser2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.axWebBrowser2.ContainingControl = this;
			this.axWebBrowser2.Enabled = true;
			this.axWebBrowser2.Location = new System.Drawing.Point(0, 24);
			this.axWebBrowser2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser2.OcxState")));
			this.axWebBrowser2.Size = new System.Drawing.Size(552, 440);
			this.axWebBrowser2.TabIndex = 66;
			// 
			// buttonFullScreen
			// 
			this.buttonFullScreen.BackColor = System.Drawing.SystemColors.Control;
			this.buttonFullScreen.Enabled = false;
			this.buttonFullScreen.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFullScreen.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonFullScreen.Image")));
			this.buttonFullScreen.Name = "buttonFullScreen";
			this.buttonFullScreen.Size = new System.Drawing.Size(104, 23);
			this.buttonFullScreen.TabIndex = 65;
			this.buttonFullScreen.Visible = false;
			this.buttonFullScreen.Click += new System.EventHandler(this.buttonFullScreen_Click);
			// 
			// label20
			// 
			this.label20.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label20.Location = new System.Drawing.Point(192, 8);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(144, 16);
			this.label20.TabIndex = 50;
			this.label20.Text = "Photo Album Preview";
			this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// buttonQuikRename
			// 
			this.buttonQuikRename.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonQuikRename.BackColor = System.Drawing.SystemColors.Control;
			this.buttonQuikRename.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonQuikRename.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonQuikRename.Image")));
			this.buttonQuikRename.Location = new System.Drawing.Point(448, 0);
			this.buttonQuikRename.Name = "buttonQuikRename";
			this.buttonQuikRename.Size = new System.Drawing.Size(104, 23);
			this.buttonQuikRename.TabIndex = 64;
			this.buttonQuikRename.Click += new System.EventHandler(this.buttonQuikRename_Click);
			// 
			// splitter1
			// 
			this.splitter1.BackColor = System.Drawing.Color.Black;
			this.splitter1.Location = new System.Drawing.Point(232, 0);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(3, 464);
			this.splitter1.TabIndex = 61;
			this.splitter1.TabStop = false;
			// 
			// panelTree
			// 
			this.panelTree.BackColor = System.Drawing.Color.Silver;
			this.panelTree.Controls.AddRange(new System.Windows.Forms.Control[] {
																					buttonAddCategory,
																					buttonToggleCats,
																					radioButtonDisplayThumb,
																					radioButtonDisplayPhoto,
																					buttonToggleAll,
																					label13,
																					treeView});
			this.panelTree.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelTree.Name = "panelTree";
			this.panelTree.Size = new System.Drawing.Size(232, 464);
			this.panelTree.TabIndex = 60;
			// 
			// buttonAddCategory
			// 
			this.buttonAddCategory.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.buttonAddCategory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAddCategory.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonAddCategory.Image")));
			this.buttonAddCategory.Location = new System.Drawing.Point(139, 430);
			this.buttonAddCategory.Name = "buttonAddCategory";
			this.buttonAddCategory.Size = new System.Drawing.Size(78, 23);
			this.buttonAddCategory.TabIndex = 56;
			this.buttonAddCategory.Click += new System.EventHandler(this.buttonAddCategory_Click);
			// 
			// buttonToggleCats
			// 
			this.buttonToggleCats.BackColor = System.Drawing.SystemColors.Control;
			this.buttonToggleCats.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonToggleCats.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonToggleCats.Image")));
			this.buttonToggleCats.Location = new System.Drawing.Point(16, 0);
			this.buttonToggleCats.Name = "buttonToggleCats";
			this.buttonToggleCats.Size = new System.Drawing.Size(24, 24);
			this.buttonToggleCats.TabIndex = 55;
			this.buttonToggleCats.Click += new System.EventHandler(this.buttonToggleCats_Click);
			// 
			// radioButtonDisplayThumb
			// 
			this.radioButtonDisplayThumb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radioButtonDisplayThumb.Checked = true;
			this.radioButtonDisplayThumb.Location = new System.Drawing.Point(8, 440);
			this.radioButtonDisplayThumb.Name = "radioButtonDisplayThumb";
			this.radioButtonDisplayThumb.Size = new System.Drawing.Size(128, 19);
			this.radioButtonDisplayThumb.TabIndex = 54;
			this.radioButtonDisplayThumb.TabStop = true;
			this.radioButtonDisplayThumb.Text = "Display Thumbnail";
			this.radioButtonDisplayThumb.CheckedChanged += new System.EventHandler(this.radioButtonDisplayThumb_CheckedChanged);
			// 
			// radioButtonDisplayPhoto
			// 
			this.radioButtonDisplayPhoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.radioButtonDisplayPhoto.Location = new System.Drawing.Point(8, 416);
			this.radioButtonDisplayPhoto.Name = "radioButtonDisplayPhoto";
			this.radioButtonDisplayPhoto.Size = new System.Drawing.Size(128, 19);
			this.radioButtonDisplayPhoto.TabIndex = 53;
			this.radioButtonDisplayPhoto.Text = "Display Full Photo";
			this.radioButtonDisplayPhoto.CheckedChanged += new System.EventHandler(this.radioButtonDisplayPhoto_CheckedChanged);
			// 
			// buttonToggleAll
			// 
			this.buttonToggleAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonToggleAll.BackColor = System.Drawing.SystemColors.Control;
			this.buttonToggleAll.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonToggleAll.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonToggleAll.Image")));
			this.buttonToggleAll.Location = new System.Drawing.Point(192, 0);
			this.buttonToggleAll.Name = "buttonToggleAll";
			this.buttonToggleAll.Size = new System.Drawing.Size(24, 24);
			this.buttonToggleAll.TabIndex = 52;
			this.buttonToggleAll.Click += new System.EventHandler(this.buttonToggleAll_Click);
			// 
			// label13
			// 
			this.label13.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label13.Location = new System.Drawing.Point(40, 8);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(144, 16);
			this.label13.TabIndex = 49;
			this.label13.Text = "Photo Album Navigator";
			this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// treeView
			// 
			this.treeView.AllowDrop = true;
			this.treeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.treeView.BackColor = System.Drawing.Color.White;
			this.treeView.ContextMenu = this.contextMenuTree;
			this.treeView.Cursor = System.Windows.Forms.Cursors.Hand;
			this.treeView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.treeView.ImageList = this.imageListTree;
			this.treeView.Location = new System.Drawing.Point(8, 24);
			this.treeView.Name = "treeView";
			this.treeView.ShowRootLines = false;
			this.treeView.Size = new System.Drawing.Size(216, 392);
			this.treeView.Sorted = true;
			this.treeView.TabIndex = 48;
			this.treeView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView_MouseDown);
			this.treeView.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
			this.treeView.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterExpand);
			this.treeView.DragOver += new System.Windows.Forms.DragEventHandler(this.treeView_DragOver);
			this.treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_AfterSelect);
			this.treeView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeView_ItemDrag);
			this.treeView.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeView_DragDrop);
			// 
			// imageListTree
			// 
			this.imageListTree.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListTree.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListTree.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTree.ImageStream")));
			this.imageListTree.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// folderChooser
			// 
			this.folderChooser.BackColor = System.Drawing.Color.Silver;
			this.folderChooser.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.panel1,
																						 this.groupBox5,
																						 this.groupBox4,
																						 this.textBoxDestination,
																						 this.buttonBrowseDestination});
			this.folderChooser.Location = new System.Drawing.Point(4, 22);
			this.folderChooser.Name = "folderChooser";
			this.folderChooser.Size = new System.Drawing.Size(784, 468);
			this.folderChooser.TabIndex = 0;
			this.folderChooser.Text = "1. Create / Modify Album";
			// 
			// panel1
			// 
			this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox3,
																				 this.pictureBox1,
																				 this.groupBox7,
																				 this.pictureBox2});
			this.panel1.Location = new System.Drawing.Point(56, 314);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(672, 144);
			this.panel1.TabIndex = 31;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(400, 16);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(112, 112);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 29;
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(160, 16);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(112, 112);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 30;
			this.pictureBox2.TabStop = false;
			// 
			// pageDesign
			// 
			this.pageDesign.BackColor = System.Drawing.Color.Silver;
			this.pageDesign.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.groupBox6,
																					 this.groupBox8});
			this.pageDesign.Location = new System.Drawing.Point(4, 24);
			this.pageDesign.Name = "pageDesign";
			this.pageDesign.Size = new System.Drawing.Size(784, 466);
			this.pageDesign.TabIndex = 1;
			this.pageDesign.Text = "2. Album Design";
			// 
			// filePhotoInfo
			// 
			this.filePhotoInfo.BackColor = System.Drawing.Color.Silver;
			this.filePhotoInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.groupBox11,
																						this.groupBoxFTP,
																						this.groupBoxSettings,
																						this.checkBoxGetEXIFData,
																						this.groupBoxEXIFStuff});
			this.filePhotoInfo.Location = new System.Drawing.Point(4, 22);
			this.filePhotoInfo.Name = "filePhotoInfo";
			this.filePhotoInfo.Size = new System.Drawing.Size(784, 468);
			this.filePhotoInfo.TabIndex = 2;
			this.filePhotoInfo.Text = "3. Album Settings / FTP";
			// 
			// groupBox11
			// 
			this.groupBox11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox11.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.buttonThumbTackColor,
																					 this.panel8});
			this.groupBox11.Location = new System.Drawing.Point(280, 402);
			this.groupBox11.Name = "groupBox11";
			this.groupBox11.Size = new System.Drawing.Size(488, 48);
			this.groupBox11.TabIndex = 30;
			this.groupBox11.TabStop = false;
			this.groupBox11.Text = "ThumbTack Settings";
			// 
			// buttonThumbTackColor
			// 
			this.buttonThumbTackColor.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.buttonThumbTackColor.BackColor = System.Drawing.Color.DarkGray;
			this.buttonThumbTackColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonThumbTackColor.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonThumbTackColor.Image")));
			this.buttonThumbTackColor.Location = new System.Drawing.Point(128, 23);
			this.buttonThumbTackColor.Name = "buttonThumbTackColor";
			this.buttonThumbTackColor.Size = new System.Drawing.Size(136, 23);
			this.buttonThumbTackColor.TabIndex = 0;
			this.buttonThumbTackColor.Click += new System.EventHandler(this.buttonThumbTackColor_Click);
			// 
			// panel8
			// 
			this.panel8.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel8.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.buttonColor2,
																				 this.buttonColor3,
																				 this.buttonColor1,
																				 this.buttonColor6,
																				 this.buttonColor4,
																				 this.buttonColor5});
			this.panel8.Location = new System.Drawing.Point(280, 16);
			this.panel8.Name = "panel8";
			this.panel8.Size = new System.Drawing.Size(200, 32);
			this.panel8.TabIndex = 31;
			// 
			// buttonColor2
			// 
			this.buttonColor2.BackColor = System.Drawing.Color.Beige;
			this.buttonColor2.Location = new System.Drawing.Point(72, 8);
			this.buttonColor2.Name = "buttonColor2";
			this.buttonColor2.Size = new System.Drawing.Size(16, 16);
			this.buttonColor2.TabIndex = 4;
			this.buttonColor2.Click += new System.EventHandler(this.buttonColor2_Click);
			// 
			// buttonColor3
			// 
			this.buttonColor3.BackColor = System.Drawing.Color.Silver;
			this.buttonColor3.Location = new System.Drawing.Point(104, 8);
			this.buttonColor3.Name = "buttonColor3";
			this.buttonColor3.Size = new System.Drawing.Size(16, 16);
			this.buttonColor3.TabIndex = 3;
			this.buttonColor3.Click += new System.EventHandler(this.buttonColor3_Click);
			// 
			// buttonColor1
			// 
			this.buttonColor1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.buttonColor1.Location = new System.Drawing.Point(8, 8);
			this.buttonColor1.Name = "buttonColor1";
			this.buttonColor1.Size = new System.Drawing.Size(16, 16);
			this.buttonColor1.TabIndex = 1;
			this.buttonColor1.Click += new System.EventHandler(this.buttonColor1_Click);
			// 
			// buttonColor6
			// 
			this.buttonColor6.BackColor = System.Drawing.Color.Gainsboro;
			this.buttonColor6.Location = new System.Drawing.Point(40, 8);
			this.buttonColor6.Name = "buttonColor6";
			this.buttonColor6.Size = new System.Drawing.Size(16, 16);
			this.buttonColor6.TabIndex = 6;
			this.buttonColor6.Click += new System.EventHandler(this.buttonColor6_Click);
			// 
			// buttonColor4
			// 
			this.buttonColor4.BackColor = System.Drawing.Color.PowderBlue;
			this.buttonColor4.Location = new System.Drawing.Point(136, 8);
			this.buttonColor4.Name = "buttonColor4";
			this.buttonColor4.Size = new System.Drawing.Size(16, 16);
			this.buttonColor4.TabIndex = 2;
			this.buttonColor4.Click += new System.EventHandler(this.buttonColor4_Click);
			// 
			// buttonColor5
			// 
			this.buttonColor5.BackColor = System.Drawing.Color.LightSteelBlue;
			this.buttonColor5.Location = new System.Drawing.Point(168, 8);
			this.buttonColor5.Name = "buttonColor5";
			this.buttonColor5.Size = new System.Drawing.Size(16, 16);
			this.buttonColor5.TabIndex = 5;
			this.buttonColor5.Click += new System.EventHandler(this.buttonColor5_Click);
			// 
			// groupBoxFTP
			// 
			this.groupBoxFTP.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left)));
			this.groupBoxFTP.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.buttonFTPChooseSet,
																					  this.textBoxFTPNewFolder,
																					  this.checkBoxFTPNewFolder,
																					  this.label19,
																					  this.textBoxFTPPort,
																					  this.label18,
																					  this.textBoxFTPPassword,
																					  this.label17,
																					  this.textBoxFTPUserName,
																					  this.label16,
																					  this.buttonFTPUpload,
																					  this.textBoxFTPServer,
																					  this.labelFTPWhatsUp});
			this.groupBoxFTP.Location = new System.Drawing.Point(16, 168);
			this.groupBoxFTP.Name = "groupBoxFTP";
			this.groupBoxFTP.Size = new System.Drawing.Size(248, 282);
			this.groupBoxFTP.TabIndex = 6;
			this.groupBoxFTP.TabStop = false;
			this.groupBoxFTP.Text = "FTP Upload";
			// 
			// buttonFTPChooseSet
			// 
			this.buttonFTPChooseSet.BackColor = System.Drawing.Color.DarkGray;
			this.buttonFTPChooseSet.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFTPChooseSet.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonFTPChooseSet.Image")));
			this.buttonFTPChooseSet.Location = new System.Drawing.Point(72, 24);
			this.buttonFTPChooseSet.Name = "buttonFTPChooseSet";
			this.buttonFTPChooseSet.Size = new System.Drawing.Size(96, 23);
			this.buttonFTPChooseSet.TabIndex = 11;
			this.buttonFTPChooseSet.Click += new System.EventHandler(this.buttonFTPChooseSet_Click);
			// 
			// textBoxFTPNewFolder
			// 
			this.textBoxFTPNewFolder.Enabled = false;
			this.textBoxFTPNewFolder.Location = new System.Drawing.Point(24, 208);
			this.textBoxFTPNewFolder.Name = "textBoxFTPNewFolder";
			this.textBoxFTPNewFolder.Size = new System.Drawing.Size(118, 21);
			this.textBoxFTPNewFolder.TabIndex = 6;
			this.textBoxFTPNewFolder.Text = "";
			// 
			// checkBoxFTPNewFolder
			// 
			this.checkBoxFTPNewFolder.Location = new System.Drawing.Point(24, 184);
			this.checkBoxFTPNewFolder.Name = "checkBoxFTPNewFolder";
			this.checkBoxFTPNewFolder.Size = new System.Drawing.Size(152, 24);
			this.checkBoxFTPNewFolder.TabIndex = 5;
			this.checkBoxFTPNewFolder.Text = "Upload To New Folder";
			this.checkBoxFTPNewFolder.CheckedChanged += new System.EventHandler(this.checkBoxFTPNewFolder_CheckedChanged);
			// 
			// label19
			// 
			this.label19.Location = new System.Drawing.Point(176, 96);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(32, 16);
			this.label19.TabIndex = 8;
			this.label19.Text = "Port";
			// 
			// textBoxFTPPort
			// 
			this.textBoxFTPPort.Location = new System.Drawing.Point(176, 112);
			this.textBoxFTPPort.Name = "textBoxFTPPort";
			this.textBoxFTPPort.Size = new System.Drawing.Size(32, 21);
			this.textBoxFTPPort.TabIndex = 8;
			this.textBoxFTPPort.Text = "21";
			// 
			// label18
			// 
			this.label18.Location = new System.Drawing.Point(56, 136);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(62, 16);
			this.label18.TabIndex = 6;
			this.label18.Text = "Password";
			// 
			// textBoxFTPPassword
			// 
			this.textBoxFTPPassword.Location = new System.Drawing.Point(24, 152);
			this.textBoxFTPPassword.Name = "textBoxFTPPassword";
			this.textBoxFTPPassword.PasswordChar = '*';
			this.textBoxFTPPassword.Size = new System.Drawing.Size(118, 21);
			this.textBoxFTPPassword.TabIndex = 4;
			this.textBoxFTPPassword.Text = "";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(56, 96);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(72, 16);
			this.label17.TabIndex = 4;
			this.label17.Text = "User Name";
			// 
			// textBoxFTPUserName
			// 
			this.textBoxFTPUserName.Location = new System.Drawing.Point(24, 112);
			this.textBoxFTPUserName.Name = "textBoxFTPUserName";
			this.textBoxFTPUserName.Size = new System.Drawing.Size(120, 21);
			this.textBoxFTPUserName.TabIndex = 3;
			this.textBoxFTPUserName.Text = "";
			// 
			// label16
			// 
			this.label16.Location = new System.Drawing.Point(64, 56);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(120, 16);
			this.label16.TabIndex = 2;
			this.label16.Text = "FTP Server Address";
			// 
			// buttonFTPUpload
			// 
			this.buttonFTPUpload.BackColor = System.Drawing.Color.DarkGray;
			this.buttonFTPUpload.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFTPUpload.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonFTPUpload.Image")));
			this.buttonFTPUpload.Location = new System.Drawing.Point(168, 232);
			this.buttonFTPUpload.Name = "buttonFTPUpload";
			this.buttonFTPUpload.Size = new System.Drawing.Size(51, 23);
			this.buttonFTPUpload.TabIndex = 7;
			this.buttonFTPUpload.Click += new System.EventHandler(this.buttonFTPUpload_Click);
			// 
			// textBoxFTPServer
			// 
			this.textBoxFTPServer.Location = new System.Drawing.Point(24, 72);
			this.textBoxFTPServer.Name = "textBoxFTPServer";
			this.textBoxFTPServer.Size = new System.Drawing.Size(200, 21);
			this.textBoxFTPServer.TabIndex = 2;
			this.textBoxFTPServer.Text = "";
			// 
			// labelFTPWhatsUp
			// 
			this.labelFTPWhatsUp.Location = new System.Drawing.Point(8, 256);
			this.labelFTPWhatsUp.Name = "labelFTPWhatsUp";
			this.labelFTPWhatsUp.Size = new System.Drawing.Size(144, 16);
			this.labelFTPWhatsUp.TabIndex = 10;
			// 
			// outputView
			// 
			this.outputView.BackColor = System.Drawing.Color.Silver;
			this.outputView.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.textBoxAddressBar,
																					 this.label3,
																					 this.comboBoxLinks,
																					 this.label38,
																					 this.buttonRemoveLink,
																					 this.buttonAddLink,
																					 this.panelBrowserButtons,
																					 this.buttonGo,
																					 this.toolBar2,
																					 this.axWebBrowser1});
			this.outputView.Location = new System.Drawing.Point(4, 22);
			this.outputView.Name = "outputView";
			this.outputView.Size = new System.Drawing.Size(784, 468);
			this.outputView.TabIndex = 3;
			this.outputView.Text = "Album Browser";
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.SystemColors.Control;
			this.label3.Location = new System.Drawing.Point(0, 26);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(56, 18);
			this.label3.TabIndex = 38;
			this.label3.Text = "Address:";
			// 
			// comboBoxLinks
			// 
			this.comboBoxLinks.Location = new System.Drawing.Point(256, 2);
			this.comboBoxLinks.Name = "comboBoxLinks";
			this.comboBoxLinks.Size = new System.Drawing.Size(168, 23);
			this.comboBoxLinks.TabIndex = 36;
			this.comboBoxLinks.SelectedIndexChanged += new System.EventHandler(this.comboBoxLinks_SelectedIndexChanged);
			// 
			// label38
			// 
			this.label38.BackColor = System.Drawing.SystemColors.Control;
			this.label38.Location = new System.Drawing.Point(200, 5);
			this.label38.Name = "label38";
			this.label38.Size = new System.Drawing.Size(64, 16);
			this.label38.TabIndex = 37;
			this.label38.Text = "Favorites:";
			// 
			// buttonRemoveLink
			// 
			this.buttonRemoveLink.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonRemoveLink.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonRemoveLink.BackgroundImage")));
			this.buttonRemoveLink.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonRemoveLink.Location = new System.Drawing.Point(464, 3);
			this.buttonRemoveLink.Name = "buttonRemoveLink";
			this.buttonRemoveLink.Size = new System.Drawing.Size(24, 20);
			this.buttonRemoveLink.TabIndex = 35;
			this.buttonRemoveLink.Click += new System.EventHandler(this.buttonRemoveLink_Click);
			// 
			// buttonAddLink
			// 
			this.buttonAddLink.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonAddLink.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonAddLink.BackgroundImage")));
			this.buttonAddLink.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonAddLink.Location = new System.Drawing.Point(432, 3);
			this.buttonAddLink.Name = "buttonAddLink";
			this.buttonAddLink.Size = new System.Drawing.Size(24, 20);
			this.buttonAddLink.TabIndex = 34;
			this.buttonAddLink.Click += new System.EventHandler(this.buttonAddLink_Click);
			// 
			// panelBrowserButtons
			// 
			this.panelBrowserButtons.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panelBrowserButtons.BackColor = System.Drawing.Color.LightGray;
			this.panelBrowserButtons.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.buttonUpADirectory,
																							  this.buttonSaveToAlbum,
																							  this.buttonMakeMapHtml,
																							  this.buttonBrowseOutput});
			this.panelBrowserButtons.Location = new System.Drawing.Point(496, 0);
			this.panelBrowserButtons.Name = "panelBrowserButtons";
			this.panelBrowserButtons.Size = new System.Drawing.Size(288, 24);
			this.panelBrowserButtons.TabIndex = 33;
			// 
			// buttonUpADirectory
			// 
			this.buttonUpADirectory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonUpADirectory.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonUpADirectory.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonUpADirectory.BackgroundImage")));
			this.buttonUpADirectory.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonUpADirectory.Location = new System.Drawing.Point(264, 0);
			this.buttonUpADirectory.Name = "buttonUpADirectory";
			this.buttonUpADirectory.Size = new System.Drawing.Size(23, 22);
			this.buttonUpADirectory.TabIndex = 33;
			this.buttonUpADirectory.Click += new System.EventHandler(this.buttonUpADirectory_Click);
			// 
			// buttonSaveToAlbum
			// 
			this.buttonSaveToAlbum.BackColor = System.Drawing.Color.LightGray;
			this.buttonSaveToAlbum.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSaveToAlbum.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonSaveToAlbum.Image")));
			this.buttonSaveToAlbum.Name = "buttonSaveToAlbum";
			this.buttonSaveToAlbum.Size = new System.Drawing.Size(80, 23);
			this.buttonSaveToAlbum.TabIndex = 24;
			this.buttonSaveToAlbum.Click += new System.EventHandler(this.buttonSaveToAlbum_Click);
			// 
			// buttonMakeMapHtml
			// 
			this.buttonMakeMapHtml.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.buttonMakeMapHtml.BackColor = System.Drawing.Color.LightGray;
			this.buttonMakeMapHtml.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonMakeMapHtml.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonMakeMapHtml.Image")));
			this.buttonMakeMapHtml.Location = new System.Drawing.Point(96, 0);
			this.buttonMakeMapHtml.Name = "buttonMakeMapHtml";
			this.buttonMakeMapHtml.Size = new System.Drawing.Size(80, 23);
			this.buttonMakeMapHtml.TabIndex = 30;
			this.buttonMakeMapHtml.Click += new System.EventHandler(this.buttonMakeMapHtml_Click);
			// 
			// buttonBrowseOutput
			// 
			this.buttonBrowseOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonBrowseOutput.BackColor = System.Drawing.Color.LightGray;
			this.buttonBrowseOutput.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBrowseOutput.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonBrowseOutput.Image")));
			this.buttonBrowseOutput.Location = new System.Drawing.Point(192, 0);
			this.buttonBrowseOutput.Name = "buttonBrowseOutput";
			this.buttonBrowseOutput.Size = new System.Drawing.Size(51, 23);
			this.buttonBrowseOutput.TabIndex = 2;
			this.buttonBrowseOutput.Click += new System.EventHandler(this.buttonBrowseOutput_Click);
			// 
			// buttonGo
			// 
			this.buttonGo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.buttonGo.BackColor = System.Drawing.SystemColors.ControlLight;
			this.buttonGo.BackgroundImage = ((System.Drawing.Bitmap)(resources.GetObject("buttonGo.BackgroundImage")));
			this.buttonGo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonGo.Location = new System.Drawing.Point(760, 24);
			this.buttonGo.Name = "buttonGo";
			this.buttonGo.Size = new System.Drawing.Size(23, 22);
			this.buttonGo.TabIndex = 32;
			this.buttonGo.Click += new System.EventHandler(this.buttonGo_Click);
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
																						this.toolBarButtonFolder1});
			this.toolBar2.Cursor = System.Windows.Forms.Cursors.Default;
			this.toolBar2.DropDownArrows = true;
			this.toolBar2.ImageList = this.imageListBrowser;
			this.toolBar2.Name = "toolBar2";
			this.toolBar2.ShowToolTips = true;
			this.toolBar2.Size = new System.Drawing.Size(784, 39);
			this.toolBar2.TabIndex = 31;
			this.toolBar2.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBar2_ButtonClick);
			// 
			// toolBarButtonBack1
			// 
			this.toolBarButtonBack1.ImageIndex = 0;
			this.toolBarButtonBack1.ToolTipText = "Back";
			// 
			// toolBarButtonForward1
			// 
			this.toolBarButtonForward1.ImageIndex = 1;
			this.toolBarButtonForward1.ToolTipText = "Forward";
			// 
			// toolBarButtonStop1
			// 
			this.toolBarButtonStop1.ImageIndex = 2;
			this.toolBarButtonStop1.ToolTipText = "Stop";
			// 
			// toolBarButtonRefresh1
			// 
			this.toolBarButtonRefresh1.ImageIndex = 3;
			this.toolBarButtonRefresh1.ToolTipText = "Refresh";
			// 
			// toolBarButtonHome1
			// 
			this.toolBarButtonHome1.ImageIndex = 4;
			this.toolBarButtonHome1.ToolTipText = "Home";
			// 
			// toolBarButtonSearch1
			// 
			this.toolBarButtonSearch1.ImageIndex = 5;
			this.toolBarButtonSearch1.ToolTipText = "Search";
			// 
			// toolBarButtonPrint1
			// 
			this.toolBarButtonPrint1.ImageIndex = 6;
			this.toolBarButtonPrint1.ToolTipText = "Print";
			// 
			// toolBarButtonFolder1
			// 
			this.toolBarButtonFolder1.ImageIndex = 7;
			// 
			// imageListBrowser
			// 
			this.imageListBrowser.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.imageListBrowser.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListBrowser.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListBrowser.ImageStream")));
			this.imageListBrowser.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// openFileDialogBrowseOutput
			// 
			this.openFileDialogBrowseOutput.Filter = "HTML Files(*.HTML;*.HTM)|*.HTML;*.HTM;*.html;*.htm";
			this.openFileDialogBrowseOutput.InitialDirectory = "destinationString";
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.FileName = "doc1";
			// 
			// DbConn
			// 
			this.DbConn.ConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Password=\"\";User ID=Admin;Data Source=C:\\Collec" +
				"tion.mdb;Mode=Share Deny None;Extended Properties=\"\";Jet OLEDB:System database=" +
				"\"\";Jet OLEDB:Registry Path=\"\";Jet OLEDB:Database Password=\"\";Jet OLEDB:Engine" +
				" Type=5;Jet OLEDB:Database Locking Mode=1;Jet OLEDB:Global Partial Bulk Ops=2;Je" +
				"t OLEDB:Global Bulk Transactions=1;Jet OLEDB:New Database Password=\"\";Jet OLEDB" +
				":Create System Database=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Don\'t " +
				"Copy Locale on Compact=False;Jet OLEDB:Compact Without Replica Repair=False;Jet " +
				"OLEDB:SFP=False";
			// 
			// panelControls
			// 
			this.panelControls.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panelControls.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.buttonGenerateHTML,
																						this.progressBar1,
																						this.buttonCheckItOut});
			this.panelControls.Location = new System.Drawing.Point(0, 493);
			this.panelControls.Name = "panelControls";
			this.panelControls.Size = new System.Drawing.Size(792, 52);
			this.panelControls.TabIndex = 24;
			// 
			// ThumbTack
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.ClientSize = new System.Drawing.Size(792, 545);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		   this.panelControls,
																		   this.tabs});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MaximumSize = new System.Drawing.Size(1800, 1600);
			this.Menu = this.mainMenu1;
			this.Name = "ThumbTack";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ThumbTack";
			this.groupBox5.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBox8.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.upDownCellSpacing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownImgBorder)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.upDownTableBorder)).EndInit();
			this.groupBox12.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.groupBox9.ResumeLayout(false);
			this.panelBackground.ResumeLayout(false);
			this.panelTableBorder.ResumeLayout(false);
			this.panelTableBackground.ResumeLayout(false);
			this.groupBox6.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.groupBoxEXIFStuff.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.groupBoxSettings.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
			this.tabs.ResumeLayout(false);
			this.tabPageTree.ResumeLayout(false);
			this.panelOrganizer.ResumeLayout(false);
			this.panelBrowserRightDock.ResumeLayout(false);
			this.panelOrgWeb.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axWebBrowser2)).EndInit();
			this.panelTree.ResumeLayout(false);
			this.folderChooser.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.pageDesign.ResumeLayout(false);
			this.filePhotoInfo.ResumeLayout(false);
			this.groupBox11.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.groupBoxFTP.ResumeLayout(false);
			this.outputView.ResumeLayout(false);
			this.panelBrowserButtons.ResumeLayout(false);
			this.panelControls.ResumeLayout(false);
			this.ResumeLayout(false);

		}
#endregion
	}
}
