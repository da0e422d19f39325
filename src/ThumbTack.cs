/*
 * Sets up the main album-building form and gathers its settings. The constructor finds the program
 * folder from where its icon images sit, fills the background list, and creates the database
 * connection. It then either runs the start-up wizard or enables the extra file types, fills the
 * album tree and loads a default theme. Generating clears earlier output, copies every control's
 * value into fields through setAllTheValuesFromDisplay, checks the folders, builds the pages and
 * copies the background picture. buildTheXmlStringFromInputs turns those fields into the theme
 * text that saving writes and loading reads back by position. Other helpers copy icons and wrap
 * comment text.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Threading;
using System.Drawing.Imaging;
using Microsoft.Win32;

using SHDocVw;

namespace ThumbTackNS
{
	public partial class ThumbTack : System.Windows.Forms.Form
	{
		/// <summary>
		/// Accepted photo extensions are the values under keys "1" to "12", in three letter-case
		/// forms each. Spellings not listed, such as ".jpeg" or ".JpG", do not match.
		/// </summary>
		Hashtable validPhotoExtensions = new Hashtable();
		int currentUrlIndex = -1;
		ArrayList urlsVisited = new ArrayList();
		/// <summary>
		/// This is fixed to true here, which selects the wizard path in the constructor and the
		/// reminder message after generation.
		/// </summary>
		bool isDemoVersion = true;
		string photoSetToUpload = "";
		/// <summary>
		/// Both are passed by reference as the optional arguments of every browser Navigate call.
		/// </summary>
		object oZero = new object();
		object oEmptyString = new object();
		int counterEXIFArray = 0;
		string backgroundPicNameForHTML = "";
		string backgroundPicPath = "";
		string webPageTitle = "";
		/// <summary>
		/// The default colors are HTML color strings, written as is into the pages' bgcolor and
		/// color attributes.
		/// </summary>
		string backgroundColorHex = "Navy";
		string fontColorHex = "Black";
		string tableBackgroundColorHex = "Silver";
		string tableBorderColorHex = "#ffffc0";
		/// <summary>
		/// Holds the theme text that buildTheXmlStringFromInputs builds and saveSettingsToXML
		/// writes.
		/// </summary>
		string xmlLoadData = "";
		int thumbWidthSize = 0;
		int thumbHeightSize = 0;
	    bool maintainThumbRatio = true;
		bool tabsAreDown = true;
		string firstHtmlPage = "";

		// A hashtable to store all the URLs and webpage names
		Hashtable linksHash = new Hashtable();

		TreeNode topNode = new TreeNode(currentCollection); // The base node for our tree structure
		ArrayList categories = new ArrayList(); // An arraylist meant to hold the categories
		Hashtable albumNameToStartPage = new Hashtable(); // A Hashtable matching Album names to starterpages

		bool toggleAll = true;
		bool toggleCategories = true;

		public ThumbTack()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			createTheToolTips();

			// Load up our valid photo extensions
			validPhotoExtensions.Add("1", ".JPG");
			validPhotoExtensions.Add("2", ".jpg");
			validPhotoExtensions.Add("3", ".Jpg");
			validPhotoExtensions.Add("4", ".GIF");
			validPhotoExtensions.Add("5", ".gif");
			validPhotoExtensions.Add("6", ".Gif");
			validPhotoExtensions.Add("7", ".BMP");
			validPhotoExtensions.Add("8", ".bmp");
			validPhotoExtensions.Add("9", ".Bmp");
			validPhotoExtensions.Add("10", ".TIF");
			validPhotoExtensions.Add("11", ".tif");
			validPhotoExtensions.Add("12", ".Tif");
			try
			{
				tableBackgroundColor = ColorTranslator.FromHtml("Silver");
				// The program folder is the parent of the folder holding gifs/00hh.gif, resolved
				// against the current directory. A current directory App gives App/gifs, and
				// cutting at its last separator gives App back.
				FileInfo fileRootDirectory = new FileInfo("gifs/00hh.gif");
				int index = fileRootDirectory.DirectoryName.LastIndexOf(Path.DirectorySeparatorChar);
				rootDirectory = fileRootDirectory.DirectoryName.Substring(0,index);
				// By default, albums are generated into a folder inside the program folder.
				destinationString = rootDirectory + "/My Photo Album";

				DirectoryInfo tempDir = new DirectoryInfo(rootDirectory + "/backgrounds");
				FileInfo[] backgroundNameFiles = tempDir.GetFiles();
				ArrayList backgroundNames = new ArrayList();
				// Lists only files ending exactly in upper-case ".JPG", by name without the
				// extension. A file name under four characters throws and skips the rest of this
				// block.
				for (int i=0; i<backgroundNameFiles.Length; i++)
					if( backgroundNameFiles[i].Name.Substring( backgroundNameFiles[i].Name.Length-4, 4 ).Equals(".JPG") )
						backgroundNames.Add( backgroundNameFiles[i].Name.Substring( 0, backgroundNameFiles[i].Name.Length-4 ) );
				// The combo lists these bare names, and later code adds ".JPG" back to build the
				// picture path.
				comboBoxBackgroundChooser.DataSource = (backgroundNames.ToArray());
			}
			catch(Exception e)
			{
				MessageBox.Show("ThumbTack could not set itself up: " + e.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			// Each setup stage has its own try, so a failure in one still lets the next run, and
			// each reports its own message.
			try
			{
				axWebBrowser1.Navigate(rootDirectory + "/help/index.html", ref oZero, ref oEmptyString, ref oEmptyString, ref oEmptyString);
				
				// Open the connection to the data source
				string connectionString = "provider=microsoft.jet.oledb.4.0; data source=" + rootDirectory + "/ThumbTackDB.mdb";
				// The connection is created here but not opened.
				this.DbConn = new OleDbConnection(connectionString);

				this.fillTheLinksCombo(); // Fill the dropDown with the current hyperlinks

				// In the demo build the wizard runs first, and confirming it sets the source
				// folder and starts generating at once. Otherwise the GIF, BMP and TIF choices are
				// enabled.
				if(isDemoVersion)
				{
					stampIcon = System.Drawing.Image.FromFile(rootDirectory + "/stampIcon.gif");
					Wizard1 wizard1 = new Wizard1(this.openFileDialog1, this.buttonGenerateHTML);
					if(wizard1.ShowDialog() == DialogResult.OK)
					{
						textBoxSource.Text = wizard1.getSourcePath();
						this.buttonGenerateHTML_Click(this, null);
					}
					wizard1.Dispose();
				}
				else
				{
					checkBoxFileTypeGIF.Enabled = true;
					checkBoxFileTypeBMP.Enabled = true;
					checkBoxFileTypeTIF.Enabled = true;
				}
			}
			catch(Exception e)
			{
				MessageBox.Show("ThumbTack could not set itself up: " + e.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
			try
			{
                this.fillTheTree(); // fill the tree view with the current structure
                
				// Load the help section initially
				tabs.Size = new Size(792,545);
				setOrganizerBrowserPage(rootDirectory + "/help/front.html");
				this.panelControls.SendToBack(); // Set the controls at the back, our temp menu sys....

                // The false result of a failed load is not checked, and in that case no theme
                // values are applied to the form.
                this.loadSettingsFromXML("Standard White"); // load a default set of values
			}
			catch(Exception e)
			{
				MessageBox.Show("ThumbTack could not set itself up: " + e.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
			}
		}

		/// <summary>
		/// Set up the tool tips of the buttons that show only a picture
		/// </summary>
		private void createTheToolTips()
		{
			try
			{
				// One ToolTip serves all the listed buttons. Delays are in milliseconds: a tip
				// appears after 0.3 s and hides after 5 s.
				ToolTip tt = new ToolTip();

				tt.AutoPopDelay=5000;
				tt.InitialDelay=300;
				tt.ReshowDelay=200;
				tt.ShowAlways=true;
				tt.SetToolTip(buttonGenerateHTML,"Generate the album from the photos of the source folder.");
				tt.SetToolTip(buttonCheckItOut,"Show the album you just generated.");
				tt.SetToolTip(buttonQuikRename,"Rename the photos of a folder.");
				tt.SetToolTip(buttonFullScreen,"Show this album in the Album Browser.");
				tt.SetToolTip(buttonAddCategory,"Add a new category.");
				tt.SetToolTip(buttonToggleAll,"Expand or collapse the whole tree.");
				tt.SetToolTip(buttonToggleCats,"Expand or collapse the categories.");
				tt.SetToolTip(buttonGo,"Go to the address.");
				tt.SetToolTip(buttonAddLink,"Add the address to your links.");
				tt.SetToolTip(buttonRemoveLink,"Remove the chosen link.");
				tt.SetToolTip(buttonUpADirectory,"Up a directory.");
				tt.SetToolTip(buttonSaveToAlbum,"Save the generated album to your Photo Album.");
				tt.SetToolTip(buttonMakeMapHtml,"Make the map of all your albums.");
				tt.SetToolTip(buttonBrowseOutput,"Open a page of your albums.");
			}
			catch (Exception ex)
			{
			}
		}

		/// <summary>
		/// This function cleans up any extraneous icons or background files
		/// in the thumbs, slides, gif, My Photo Albumn, etc directories
		/// </summary>
		private void cleanUpIconsBackgrounds()
		{
			// Errors such as a missing folder stop the cleanup silently and leave the remaining
			// files in place.
			try
			{
				// Clean out all background pics from root directory except for one
				DirectoryInfo rootDir = new DirectoryInfo(destinationString);
				FileInfo[] rootFiles = rootDir.GetFiles();
				for(int i=0; i<rootFiles.Length; i++)
				{
					string fileName = rootFiles[i].Name;
					// When background pictures are on, .JPG files in the album root are deleted
					// unless they are the chosen built-in background or backgroundPicNameForHTML
					// plus ".JPG". Otherwise every .JPG there is deleted. Only an exact upper-case
					// ".JPG" ending matches.
					if( this.checkBoxUseBackPicture.Checked )
					{
						if( !fileName.Equals(comboBoxBackgroundChooser.SelectedItem.ToString() + ".JPG") && !fileName.Equals(backgroundPicNameForHTML + ".JPG") && fileName.Substring( fileName.Length-4, 4 ).Equals(".JPG") )
							rootFiles[i].Delete();						
					}
					else if( fileName.Substring( fileName.Length-4, 4 ).Equals(".JPG") ) //otherwise delete all the backgrounds
						rootFiles[i].Delete();
				}

				// Now make sure that there aren't any extraneous backgrounds hanging around, from a previous session
				// specifically, make sure that there aren't any extraneous icons
				DirectoryInfo gifDir = new DirectoryInfo(destinationString + "/gifs");
				FileInfo[] gifFiles = gifDir.GetFiles();
				for(int i=0; i<gifFiles.Length; i++)
				{
					// Icons are kept by their two-character set prefix. With homeIcon starting
					// "03", "03nn.gif" stays and "05nn.gif" is removed.
					string fileName = gifFiles[i].Name.Substring(0,2);
					if( !fileName.Equals(homeIcon.Substring(0,2)) )
						gifFiles[i].Delete();
				}
			}
			catch(Exception e)
			{

			}
		}
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
                
				// Catch any exceptions thrown by deleting the threads, because they might already be dead
				try
				{
					// Unlike the upload thread, starterThread is aborted without an IsAlive check.
					if( startFTPUploadThread.IsAlive )
						startFTPUploadThread.Abort();
					starterThread.Abort();
				}
				catch(Exception e)
				{
				}
			}
			// This runs after the thread cleanup whether or not disposing is true.
			base.Dispose( disposing );
		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main() 
		{
			// Runs the message loop until the main form closes. The STAThread mark on Main keeps
			// this thread single-threaded, as Windows Forms and the embedded browser control need.
			Application.Run(new ThumbTack());
		}
		/// <summary>
		/// Open a Windows Folder Select Dialog box to select the folder where our photos live
		/// </summary>
		private void buttonBrowseSource_Click(object sender, System.EventArgs e)
		{
            ThumbTackNS.DirectoryDialog dd = new ThumbTackNS.DirectoryDialog();
            dd.Title = "Select the folder which contains the photos you want to generate into an album:";
            dd.BrowseFor = BrowseForTypes.Directories;
            DialogResult result = (DialogResult)dd.ShowDialog();

            // A cancelled dialog leaves the source box unchanged.
            if (result == DialogResult.Cancel)
            {
                return;
            }
            //Reference the chosen folder
            textBoxSource.Text = dd.Selected;
            return;
		}

		/// <summary>
		/// Opens a File Dialog so you can choose where to store your album
		/// </summary>
		private void buttonBrowseDestination_Click(object sender, System.EventArgs e)
		{
			if( this.openFileDialog2.ShowDialog() == DialogResult.OK )
			{
				string myFile = openFileDialog2.FileName;
				// Keeps only the folder of the picked file, so a/b/photo.jpg gives a/b.
				int i = myFile.LastIndexOf(Path.DirectorySeparatorChar);
				string partialFile = myFile.Substring(0,i);
				textBoxDestination.Text = partialFile;
			}
		}

		//********************************************************
		// This is the call back function that returns false, so that
		// the image doesn't abort.
		public bool ThumbnailCallback() 
		{
			return false;
		}

		/// <summary>
		/// Set all the settings fields from the values on the display
		/// </summary>
		private bool setAllTheValuesFromDisplay()
		{
			// All nine numeric controls are checked before any field is set. A rejected value such
			// as "12.5" or "" therefore leaves every field as it was, while negative whole numbers
			// pass.
			int number;
			foreach( Control numberBox in new Control[] { textBoxThumbSizeWidth, textBoxThumbSizeHeight, textBoxMaxSizeWidth, textBoxMaxSizeHeight, textBoxNumRows, textBoxNumCols, upDownTableBorder, upDownImgBorder, upDownCellSpacing } )
				if( !int.TryParse(numberBox.Text, out number) )
				{
					MessageBox.Show("The sizes, rows, columns, borders and spacing must be whole numbers.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
					return false;
				}
			// The table color comes from its preview panel, which shows the page color when the
			// table is transparent.
			tableBackgroundColorHex = ColorTranslator.ToHtml(panelTableBackground.BackColor);
			sourceString = this.textBoxSource.Text;
			copyAllFiles = this.checkBoxCopyOriginals.Checked;
			isASlideShow = this.checkBoxIsASlideShow.Checked;
			refreshRate = this.textBoxRefreshRate.Text;
			maintainThumbRatio = this.checkBoxMaintRatio.Checked;
			// These parses cannot fail, because the same texts passed TryParse above.
			thumbWidthSize = int.Parse( this.textBoxThumbSizeWidth.Text );
			thumbHeightSize = int.Parse( this.textBoxThumbSizeHeight.Text );
			maxSlideWidth = int.Parse( this.textBoxMaxSizeWidth.Text );
			maxSlideHeight = int.Parse( this.textBoxMaxSizeHeight.Text );
			maxSizeEnabled = this.checkBoxMaxSize.Checked;
			tableRows = int.Parse(this.textBoxNumRows.Text);
			tableColumns = int.Parse(this.textBoxNumCols.Text);
			fileTypesJpg = this.checkBoxFileTypeJPG.Checked;
			fileTypesGif = this.checkBoxFileTypeGIF.Checked;
			fileTypesBmp = this.checkBoxFileTypeBMP.Checked;
			fileTypesTif = this.checkBoxFileTypeTIF.Checked;
			orderByName = this.radioButtonImgOrderName.Checked;
			orderByDate = this.radioButtonImgOrderDate.Checked;
			orderBySize = this.radioButtonImgOrderSize.Checked;
			processSubdirectories = this.checkBoxProcessSubdirectories.Checked;
			webPageTitle = this.textBoxTitle.Text;
			textFont = fontDialog1.Font;
			showFileNameUnderThmb = this.checkBoxShowFileNameUnderThmb.Checked;
			showFileNamesOnSlides = this.checkBoxShowFileNameOnSlide.Checked;
			showFileExtensionOnSlides = this.checkBoxShowFileExtensions.Checked;
			addTitlesComments = this.checkBoxAddTitlesComments.Checked;
			useBackgroundPicture = this.checkBoxUseBackPicture.Checked;
			useBackgroundPictureOnSlides = this.checkBoxUseBackgroundOnSlides.Checked;
			addDateToSlides = checkBoxShowDateOnSlide.Checked;

			useMyOwnBG = this.checkBoxUseMyOwnBackground.Checked;
			// Prefixing "" turns a null selection into an empty name.
			backgroundName = "" + this.comboBoxBackgroundChooser.SelectedItem;

			makeTableTransparent = this.checkBoxTransparent.Checked;

			// This stays -1 when no icon set is chosen.
			iconGroup = this.comboBoxIconChooser.SelectedIndex;

			tableBorderSize = int.Parse(this.upDownTableBorder.Text);
			imageBorderSize = int.Parse(this.upDownImgBorder.Text);
			cellSpacingSize = int.Parse(this.upDownCellSpacing.Text);

			pageNames = this.textBoxPageName.Text;
			pageExtension = this.textBoxPageExtension.Text;
			ftpServer = this.textBoxFTPServer.Text;
			ftpUserName = this.textBoxFTPUserName.Text;
			// The password is kept in a field, but the theme text stores "*" in its place.
			ftpPassword = this.textBoxFTPPassword.Text;
			ftpPort = this.textBoxFTPPort.Text;

			obtainEXIFData = this.checkBoxGetEXIFData.Checked;
			return true;

		}

		/// <summary>
		/// Gather all the values from the controls on the form
		/// and start generating the album
		/// </summary>
		private void buttonGenerateHTML_Click(object sender, System.EventArgs e)
		{
			try
			{
				DirectoryInfo tempDir;
				// The earlier thumbs, slides and gifs folders are deleted before the values are
				// checked. Even a click that fails validation removes the previous output, and
				// deletion errors are ignored.
				tempDir = new DirectoryInfo(destinationString + "/thumbs");
				if(tempDir.Exists) tempDir.Delete(true);
				tempDir = new DirectoryInfo(destinationString + "/slides");
				if(tempDir.Exists) tempDir.Delete(true);
				tempDir = new DirectoryInfo(destinationString + "/gifs");
				if(tempDir.Exists) tempDir.Delete(true);
			}
			catch(Exception exec)
			{

			}
			if(setAllTheValuesFromDisplay())
			{
				// The checks run in order, and only the first problem is reported.
				if( this.sourceString.Equals("") )
					MessageBox.Show("The source folder hasn't been selected.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
				else if( !Directory.Exists(this.sourceString) )
					MessageBox.Show("The source folder doesn't exist.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
				else if( this.destinationString.Equals("") )
					MessageBox.Show("The destination folder hasn't been selected.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
				else
				{
					// albumSubDir stays empty, so each background copy below takes its first
					// branch.
					string albumSubDir = "";
					DirectoryInfo outputFolder = new DirectoryInfo(destinationString);
					if(!outputFolder.Exists)
						outputFolder.Create();

					this.buttonCheckItOut.Enabled = false;

					// Photos per index page, e.g. 3 rows by 4 columns gives 12. The slide pages
					// use this to find each photo's index page.
					numPicsPerPage = tableRows*tableColumns;

					// Our two threads, first to create all the thumbnails etc, and then to FTP upload them
					ThreadStart starterThreadDelegate = new ThreadStart(loopThruPicsCreateEverything);
					// The thread object is stored so calculateAndCreateProperPages and Dispose can
					// check and abort it, while the work itself runs directly below.
					this.starterThread = new Thread( starterThreadDelegate );
				
					loopThruPicsCreateEverything(); // on the form's own thread: under Mono only the thread that made the controls may draw them
									
					try
					{
					
						// The background is copied after the pages are built, overwriting any
						// earlier copy. A user's own picture goes to
						// destination/backgroundPicNameForHTML, and a built-in one comes from the
						// backgrounds folder as its name plus ".JPG".
						if(useBackgroundPicture && checkBoxUseMyOwnBackground.Checked) // If we're including a background
						{
							FileInfo backgroundPicPathFileInfo = new FileInfo(this.backgroundPicPath);
							if(albumSubDir.Equals("") || !this.checkBoxUseMyOwnBackground.Checked)
								backgroundPicPathFileInfo.CopyTo(destinationString + "/" + backgroundPicNameForHTML,true);
							else
								backgroundPicPathFileInfo.CopyTo(destinationString + "/" + backgroundPicNameForHTML,true);
						}
						else if(useBackgroundPicture && !checkBoxUseMyOwnBackground.Checked) // If we're including a background
						{
							FileInfo backgroundPicPathFileInfo = new FileInfo(this.rootDirectory + "/backgrounds/" + this.comboBoxBackgroundChooser.SelectedItem + ".JPG");
							if(albumSubDir.Equals(""))
								backgroundPicPathFileInfo.CopyTo(destinationString + "/" + this.comboBoxBackgroundChooser.SelectedItem + ".JPG" ,true);
							else
								backgroundPicPathFileInfo.CopyTo(destinationString + this.comboBoxBackgroundChooser.SelectedItem + ".JPG",true);
						}
					}
					catch(Exception e2)
					{
						MessageBox.Show("The background picture could not be copied: " + e2.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information );
					}
				}
			}
		}

		private void buildTheXmlStringFromInputs() 
		{
			// An error part-way through leaves xmlLoadData with only the elements appended before
			// it and no closing tag.
			try
			{
				// Writes 73 text values in a fixed order, which loadSettingsFromXML reads back by
				// position into its 73-slot array. Adding, removing or reordering an element
				// changes which setting each later value lands in.
				xmlLoadData = "<?xml version=\"1.0\"?>";
				xmlLoadData += "<settings>";
				
				xmlLoadData += "<copyOriginals>" + copyAllFiles.ToString() + "</copyOriginals>";
				xmlLoadData += "<isASlideShow>" + isASlideShow.ToString() + "</isASlideShow>";

				// Empty text settings get defaults that are also stored back into the fields:
				// refresh rate 10 here, and below page name "index", extension ".html" and port
				// 21.
				if(refreshRate.Equals(""))
					refreshRate = "10";

				xmlLoadData += "<refreshRate>" + refreshRate + "</refreshRate>";
				xmlLoadData += "<maintainThumbRatio>" + maintainThumbRatio.ToString() + "</maintainThumbRatio>";

				if(thumbWidthSize.ToString().Equals(""))
					thumbWidthSize = 120;

				xmlLoadData += "<thumbWidthSize>" + thumbWidthSize.ToString() + "</thumbWidthSize>";

				if(thumbHeightSize.ToString().Equals(""))
					thumbHeightSize = 90;

				xmlLoadData += "<thumbHeightSize>" + thumbHeightSize.ToString() + "</thumbHeightSize>";

				if(maxSlideWidth.ToString().Equals(""))
					maxSlideWidth = 640;
				xmlLoadData += "<maxSlideWidth>" + maxSlideWidth.ToString() + "</maxSlideWidth>";

				if(maxSlideHeight.ToString().Equals(""))
					maxSlideHeight = 480;
				xmlLoadData += "<maxSlideHeight>" + maxSlideHeight.ToString() + "</maxSlideHeight>";

				xmlLoadData += "<maxSizeEnabled>" + maxSizeEnabled.ToString() + "</maxSizeEnabled>";

				if(tableRows.ToString().Equals(""))
					tableRows = 3;
				xmlLoadData += "<tableRows>" + tableRows.ToString() + "</tableRows>";

				if(tableColumns.ToString().Equals(""))
					tableColumns = 4;
				xmlLoadData += "<tableColumns>" + tableColumns.ToString() + "</tableColumns>";

				xmlLoadData += "<fileTypesJpg>" + fileTypesJpg.ToString() + "</fileTypesJpg>";
				xmlLoadData += "<fileTypesGif>" + fileTypesGif.ToString() + "</fileTypesGif>";
				xmlLoadData += "<fileTypesBmp>" + fileTypesBmp.ToString() + "</fileTypesBmp>";
				xmlLoadData += "<fileTypesTif>" + fileTypesTif.ToString() + "</fileTypesTif>";

				xmlLoadData += "<orderByName>" + orderByName.ToString() + "</orderByName>";
				xmlLoadData += "<orderByDate>" + orderByDate.ToString() + "</orderByDate>";
				xmlLoadData += "<orderBySize>" + orderBySize.ToString() + "</orderBySize>";

				// The font is stored as its name, a slash, then its point size.
				xmlLoadData += "<textFont>" + textFont.Name + "/" + textFont.Size + "</textFont>";

				xmlLoadData += "<showFileNameUnderThmb>" + showFileNameUnderThmb.ToString() + "</showFileNameUnderThmb>";
				xmlLoadData += "<showFileNamesOnSlides>" + showFileNamesOnSlides.ToString() + "</showFileNamesOnSlides>";
				xmlLoadData += "<showFileExtensionOnSlides>" + showFileExtensionOnSlides.ToString() + "</showFileExtensionOnSlides>";
				xmlLoadData += "<addTitlesComments>" + addTitlesComments.ToString() + "</addTitlesComments>";
				xmlLoadData += "<useBackgroundPicture>" + useBackgroundPicture.ToString() + "</useBackgroundPicture>";
				xmlLoadData += "<useBackgroundPictureOnSlides>" + useBackgroundPictureOnSlides.ToString() + "</useBackgroundPictureOnSlides>";
				xmlLoadData += "<useMyOwnBG>" + useMyOwnBG.ToString() + "</useMyOwnBG>";
				// Free text such as names, page names and paths is escaped so characters like &
				// and < do not break the XML. Color strings, refresh rate and port are written
				// unescaped.
				xmlLoadData += "<backgroundName>" + System.Security.SecurityElement.Escape(backgroundName) + "</backgroundName>";

				xmlLoadData += "<makeTableTransparent>" + makeTableTransparent.ToString() + "</makeTableTransparent>";

				xmlLoadData += "<iconGroup>" + iconGroup.ToString() + "</iconGroup>";
				if(tableBorderSize.ToString().Equals(""))
					tableBorderSize = 4;
				xmlLoadData += "<tableBorderSize>" + tableBorderSize.ToString() + "</tableBorderSize>";
				if(imageBorderSize.ToString().Equals(""))
					imageBorderSize = 0;
				xmlLoadData += "<imageBorderSize>" + imageBorderSize.ToString() + "</imageBorderSize>";
				if(cellSpacingSize.ToString().Equals(""))
					cellSpacingSize = 20;
				xmlLoadData += "<cellSpacingSize>" + cellSpacingSize.ToString() + "</cellSpacingSize>";
				
				xmlLoadData += "<backgroundColorHex>" + backgroundColorHex + "</backgroundColorHex>";
				xmlLoadData += "<fontColorHex>" + fontColorHex + "</fontColorHex>";

				// An empty table color is saved as "Transparent".
				if( tableBackgroundColorHex.Equals("") || tableBackgroundColorHex.Equals(null) )
					tableBackgroundColorHex = "Transparent";

				xmlLoadData += "<tableBackgroundColorHex>" + tableBackgroundColorHex + "</tableBackgroundColorHex>";
				xmlLoadData += "<tableBorderColorHex>" + tableBorderColorHex + "</tableBorderColorHex>";

				if( pageNames.Equals("") )
					pageNames = "index";

				xmlLoadData += "<pageNames>" + System.Security.SecurityElement.Escape(pageNames) + "</pageNames>";

				if( pageExtension.Equals("") )
					pageExtension = ".html";

				xmlLoadData += "<pageExtension>" + System.Security.SecurityElement.Escape(pageExtension) + "</pageExtension>";

				// an empty value is written as "*", so that each value keeps its place in the file
				xmlLoadData += "<ftpServer>" + (ftpServer.Equals("") ? "*" : System.Security.SecurityElement.Escape(ftpServer)) + "</ftpServer>";
				xmlLoadData += "<ftpUserName>" + (ftpUserName.Equals("") ? "*" : System.Security.SecurityElement.Escape(ftpUserName)) + "</ftpUserName>";
				// The password is never saved, so this element always holds "*".
				xmlLoadData += "<ftpPassword>*</ftpPassword>";

				if( ftpPort.Equals("") )
					ftpPort = "21";

				xmlLoadData += "<ftpPort>" + ftpPort + "</ftpPort>";

				xmlLoadData += "<obtainEXIFData>" + obtainEXIFData.ToString() + "</obtainEXIFData>";

				// The 27 EXIF check boxes are saved in numeric order, one element each.
				xmlLoadData += "<exifTitle>" + this.checkBoxEXIF1.Checked.ToString() + "</exifTitle>";
				xmlLoadData += "<exifArtist>" + this.checkBoxEXIF2.Checked.ToString() + "</exifArtist>";
				xmlLoadData += "<exifManufac>" + this.checkBoxEXIF3.Checked.ToString() + "</exifManufac>";
				xmlLoadData += "<exifModel>" + this.checkBoxEXIF4.Checked.ToString() + "</exifModel>";
				xmlLoadData += "<exifDateTime>" + this.checkBoxEXIF5.Checked.ToString() + "</exifDateTime>";
				xmlLoadData += "<exifWidth>" + this.checkBoxEXIF6.Checked.ToString() + "</exifWidth>";
				xmlLoadData += "<exifHeight>" + this.checkBoxEXIF7.Checked.ToString() + "</exifHeight>";
				xmlLoadData += "<exifFlash>" + this.checkBoxEXIF8.Checked.ToString() + "</exifFlash>";
				xmlLoadData += "<exifISOSpeed>" + this.checkBoxEXIF9.Checked.ToString() + "</exifISOSpeed>";
				xmlLoadData += "<exifExposTime>" + this.checkBoxEXIF10.Checked.ToString() + "</exifExposTime>";
				xmlLoadData += "<exifFNumber>" + this.checkBoxEXIF11.Checked.ToString() + "</exifFNumber>";
				xmlLoadData += "<exifExposProg>" + this.checkBoxEXIF12.Checked.ToString() + "</exifExposProg>";
				xmlLoadData += "<exifSpectSens>" + this.checkBoxEXIF13.Checked.ToString() + "</exifSpectSens>";
				xmlLoadData += "<exifShutterSpeed>" + this.checkBoxEXIF14.Checked.ToString() + "</exifShutterSpeed>";
				xmlLoadData += "<exifApertValue>" + this.checkBoxEXIF15.Checked.ToString() + "</exifApertValue>";
				xmlLoadData += "<exifBrightValue>" + this.checkBoxEXIF16.Checked.ToString() + "</exifBrightValue>";
				xmlLoadData += "<exifExposBIAS>" + this.checkBoxEXIF17.Checked.ToString() + "</exifExposBIAS>";
				xmlLoadData += "<exifMaxAper>" + this.checkBoxEXIF18.Checked.ToString() + "</exifMaxAper>";
				xmlLoadData += "<exifSubDistance>" + this.checkBoxEXIF19.Checked.ToString() + "</exifSubDistance>";
				xmlLoadData += "<exifMeteringMode>" + this.checkBoxEXIF20.Checked.ToString() + "</exifMeteringMode>";
				xmlLoadData += "<exifLightSource>" + this.checkBoxEXIF21.Checked.ToString() + "</exifLightSource>";
				xmlLoadData += "<exifFocalLength>" + this.checkBoxEXIF22.Checked.ToString() + "</exifFocalLength>";
				xmlLoadData += "<exifFlashEnergy>" + this.checkBoxEXIF23.Checked.ToString() + "</exifFlashEnergy>";
				xmlLoadData += "<exifExposIndex>" + this.checkBoxEXIF24.Checked.ToString() + "</exifExposIndex>";
				xmlLoadData += "<exifExifExposTime>" + this.checkBoxEXIF25.Checked.ToString() + "</exifExifExposTime>";
				xmlLoadData += "<exifChromiaTable>" + this.checkBoxEXIF26.Checked.ToString() + "</exifChromiaTable>";
				xmlLoadData += "<exifOCEFValue>" + this.checkBoxEXIF27.Checked.ToString() + "</exifOCEFValue>";

				xmlLoadData += "<addDateToSlides>" + addDateToSlides.ToString() + "</addDateToSlides>";

				xmlLoadData += "<destination>" + (destinationString.Equals("") ? "*" : System.Security.SecurityElement.Escape(destinationString)) + "</destination>";
				xmlLoadData += "<processSubDirectories>" + processSubdirectories.ToString() + "</processSubDirectories>";
				
						
				xmlLoadData += "</settings>";
			}
			catch(Exception e)
			{

			}
		}

		/// <summary>
		/// Copies the link gifs and the logo into the destination folder
		/// </summary>
		/// <param name="gifNames">The names of the gifs to copy</param>
		private void writeTheLinkGifs(string[] gifNames)
		{
			try
			{
				// Create does nothing when the folder already exists. Each icon and the logo
				// overwrite existing copies, and the first failed copy ends the method silently,
				// skipping the rest and the logo.
				DirectoryInfo tempDir = new DirectoryInfo(destinationString+"/gifs");
				tempDir.Create();
				for(int i=0; i<gifNames.Length; i++)
				{
					FileInfo curGifFile = new FileInfo(rootDirectory + "/gifs/" + gifNames[i] + ".gif");
					curGifFile.CopyTo(destinationString+"/gifs/" + gifNames[i] + ".gif", true);
				}
				FileInfo curLogoImage = new FileInfo(rootDirectory + "/thumbTack.gif");
				curLogoImage.CopyTo(destinationString + "/thumbTack.gif", true );
			}
			catch(Exception e)
			{}
		}

		/// <summary>
		/// Breaks up the comments into a more readable format
		/// </summary>
		/// <param name="commentsIn">The comments typed for a photo</param>
		/// <returns>The formatted comments</returns>
		private string formatComments(string commentsIn)
		{
			string commentsOut = "";
			try 
			{
				bool hitMaxWidth = false;
				int curCharCount = 0;
				// The text is encoded first and the encoded characters are counted, so an "&"
				// counts as five characters.
				System.Collections.IEnumerator myEnumerator = System.Net.WebUtility.HtmlEncode(commentsIn).GetEnumerator();
				while ( myEnumerator.MoveNext() )
				{
					commentsOut += myEnumerator.Current;
					curCharCount++;
					// Once 79 characters are reached, the next space gets "<br>" after it and the
					// count restarts, so a long word keeps the line going. For example, 100
					// characters with the first space after position 79 at position 85 break
					// there.
					if( curCharCount >= 79 )
					{
						hitMaxWidth = true;
						if( hitMaxWidth && myEnumerator.Current.ToString().Equals(" ") )
						{
							commentsOut += "<br>";
							curCharCount = 0;
							hitMaxWidth = false;
						}
					}
				}
			}
			catch(Exception e)
			{

			}
			// Returns whatever was built so far if an error occurs, or "" for an empty comment.
			return commentsOut;
		}
	}
}
