/*
 * Loads theme settings into the main form's controls, saves and deletes theme files in the
 * xmlProfiles folder, and keeps the page and table preview panels in step with the background and
 * transparency checkboxes. It also drives the embedded browser, builds an album index page and
 * runs the FTP upload. Theme values arrive as a positional string array that
 * adjustSettingsOnVisualFromXML maps index by index onto controls, then it re-runs the width
 * handlers so heights follow the ratio rule. The preview handlers share rootDirectory, the
 * background chooser's selected item and the transparency checkbox, and some call each other, so
 * switching tabs also refreshes the table preview. The upload runs on its own thread, copies
 * control values through Invoke before any network work, and posts status text back with
 * BeginInvoke.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.IO;
using System.Threading;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;
using System.Drawing.Imaging;
namespace ThumbTackNS
{
	public partial class ThumbTack : System.Windows.Forms.Form
	{
		/// <summary>
		/// Boolean entries count as true only when they are exactly "True", because String.Equals
		/// is case-sensitive; any other text unchecks the control. Any exception inside the try
		/// returns false, and controls set before the failing entry keep their new values.
		/// </summary>
		private bool adjustSettingsOnVisualFromXML(String[] values){
			if(values[72] == null) return false; // too few values: change nothing
			try{
				
				// Setting Checked in code raises the checkbox's CheckedChanged handler whenever
				// the value actually changes, so the assignments below also refresh dependent
				// controls and previews as they go.
				if(values[0].Equals("True")) checkBoxCopyOriginals.Checked=true;
				else checkBoxCopyOriginals.Checked=false;

				if(values[1].Equals("True")) checkBoxIsASlideShow.Checked=true;
				else checkBoxIsASlideShow.Checked=false;
			
				textBoxRefreshRate.Text=values[2];

				if(values[3].Equals("True")) checkBoxMaintRatio.Checked=true;
				else checkBoxMaintRatio.Checked=false;

				// Setting the width raises its TextChanged handler, which may compute a height
				// from it; the saved height on the next line then replaces that, and the calls at
				// the end recompute it again.
				textBoxThumbSizeWidth.Text=values[4];
				textBoxThumbSizeHeight.Text=values[5];
				textBoxMaxSizeWidth.Text=values[6];
				textBoxMaxSizeHeight.Text=values[7];

				if(values[8].Equals("True")) checkBoxMaxSize.Checked=true;
				else checkBoxMaxSize.Checked=false;
			
				textBoxNumRows.Text=values[9];
				textBoxNumCols.Text=values[10];

				if(values[11].Equals("True")) checkBoxFileTypeJPG.Checked=true;
				else checkBoxFileTypeJPG.Checked=false;

				if(values[12].Equals("True")) checkBoxFileTypeGIF.Checked=true;
				else checkBoxFileTypeGIF.Checked=false;

				if(values[13].Equals("True")) checkBoxFileTypeBMP.Checked=true;
				else checkBoxFileTypeBMP.Checked=false;

				if(values[14].Equals("True")) checkBoxFileTypeTIF.Checked=true;
				else checkBoxFileTypeTIF.Checked=false;

				if(values[15].Equals("True")) radioButtonImgOrderName.Checked=true;
				else radioButtonImgOrderName.Checked=false;

				if(values[16].Equals("True")) radioButtonImgOrderDate.Checked=true;
				else radioButtonImgOrderDate.Checked=false;

				if(values[17].Equals("True")) radioButtonImgOrderSize.Checked=true;
				else radioButtonImgOrderSize.Checked=false;
			
				// The font is stored as "name/size" and split at the last slash, so "Arial/12"
				// gives "Arial" and 12f. With no slash, LastIndexOf returns -1, Substring(0,-1)
				// throws, and the whole load returns false.
				String fontString = values[18];
				int lastIndex = fontString.LastIndexOf("/");
				String fontName = fontString.Substring(0,lastIndex);
				float fontSize = float.Parse(fontString.Substring(lastIndex+1));
				
				Font font;
				// Only a failure to construct the Font falls back to the default font; a bad size
				// string has already thrown above and is not caught by this inner try.
				try{
					font = new Font(fontName,fontSize);
				}catch(Exception){
					font = new Font("MS Sans Serif",26.0f);
				}
				// The field, the font dialog and the preview label all get the same Font instance.
				textFont = font;
				fontDialog1.Font = textFont;
				labelFontPreview.Font = textFont;

				if(values[19].Equals("True")) checkBoxShowFileNameUnderThmb.Checked=true;
				else checkBoxShowFileNameUnderThmb.Checked=false;

				if(values[20].Equals("True")) checkBoxShowFileNameOnSlide.Checked=true;
				else checkBoxShowFileNameOnSlide.Checked=false;

				if(values[21].Equals("True")) checkBoxShowFileExtensions.Checked=true;
				else checkBoxShowFileExtensions.Checked=false;

				if(values[22].Equals("True")) checkBoxAddTitlesComments.Checked=true;
				else checkBoxAddTitlesComments.Checked=false;

				if(values[23].Equals("True")) checkBoxUseBackPicture.Checked=true;
				else checkBoxUseBackPicture.Checked=false;

				if(values[24].Equals("True")) checkBoxUseBackgroundOnSlides.Checked=true;
				else checkBoxUseBackgroundOnSlides.Checked=false;

				if(values[25].Equals("True")) checkBoxUseMyOwnBackground.Checked=true;
				else checkBoxUseMyOwnBackground.Checked=false;

				// If the text matches a list item, the selection changes and
				// comboBoxBackgroundChooser_SelectedIndexChanged reloads the preview images.
				comboBoxBackgroundChooser.Text=values[26];
			
				if(values[27].Equals("True")) checkBoxTransparent.Checked=true;
				else checkBoxTransparent.Checked=false;
			
				// An index outside the icon list's item range throws, and the load returns false.
				comboBoxIconChooser.SelectedIndex=int.Parse(values[28]);

				upDownTableBorder.Text=values[29];
				upDownImgBorder.Text=values[30];
				upDownCellSpacing.Text=values[31];

				// The hex fields keep the raw strings, and ColorTranslator.FromHtml parses them
				// into colors below, for example "#000066". Text it cannot parse throws and fails
				// the load.
				backgroundColorHex=values[32];
				fontColorHex=values[33];
				tableBackgroundColorHex=values[34];
				tableBorderColorHex=values[35];

				panelBackground.BackColor = ColorTranslator.FromHtml(backgroundColorHex); 
				panelTableBorder.BackColor = ColorTranslator.FromHtml(tableBorderColorHex);
				panelTableBackground.BackColor = ColorTranslator.FromHtml(tableBackgroundColorHex);			
				labelFontPreview.ForeColor = ColorTranslator.FromHtml(fontColorHex);
			
				textBoxPageName.Text=values[36];
				textBoxPageExtension.Text=values[37];

				// A "*" entry leaves the current server or user name text as it is.
				if(!values[38].Equals("*")) textBoxFTPServer.Text=values[38];
				if(!values[39].Equals("*")) textBoxFTPUserName.Text=values[39];
				textBoxFTPPort.Text=values[41];

				if(values[42].Equals("True")) checkBoxGetEXIFData.Checked=true;
				else checkBoxGetEXIFData.Checked=false;	
			
				if(values[43].Equals("True")) checkBoxEXIF1.Checked=true;
				else checkBoxEXIF1.Checked=false;	
			
				if(values[44].Equals("True")) checkBoxEXIF2.Checked=true;
				else checkBoxEXIF2.Checked=false;	
			
				if(values[45].Equals("True")) checkBoxEXIF3.Checked=true;
				else checkBoxEXIF3.Checked=false;	
			
				if(values[46].Equals("True")) checkBoxEXIF4.Checked=true;
				else checkBoxEXIF4.Checked=false;	
			
				if(values[47].Equals("True")) checkBoxEXIF5.Checked=true;
				else checkBoxEXIF5.Checked=false;	
			
				if(values[48].Equals("True")) checkBoxEXIF6.Checked=true;
				else checkBoxEXIF6.Checked=false;	
			
				if(values[49].Equals("True")) checkBoxEXIF7.Checked=true;
				else checkBoxEXIF7.Checked=false;	
			
				if(values[50].Equals("True")) checkBoxEXIF8.Checked=true;
				else checkBoxEXIF8.Checked=false;	

				if(values[51].Equals("True")) checkBoxEXIF9.Checked=true;
				else checkBoxEXIF9.Checked=false;	

				if(values[52].Equals("True")) checkBoxEXIF10.Checked=true;
				else checkBoxEXIF10.Checked=false;	

				if(values[53].Equals("True")) checkBoxEXIF11.Checked=true;
				else checkBoxEXIF11.Checked=false;	

				if(values[54].Equals("True")) checkBoxEXIF12.Checked=true;
				else checkBoxEXIF12.Checked=false;	

				if(values[55].Equals("True")) checkBoxEXIF13.Checked=true;
				else checkBoxEXIF13.Checked=false;	

				if(values[56].Equals("True")) checkBoxEXIF14.Checked=true;
				else checkBoxEXIF14.Checked=false;	

				if(values[57].Equals("True")) checkBoxEXIF15.Checked=true;
				else checkBoxEXIF15.Checked=false;	

				if(values[58].Equals("True")) checkBoxEXIF16.Checked=true;
				else checkBoxEXIF16.Checked=false;	

				if(values[59].Equals("True")) checkBoxEXIF17.Checked=true;
				else checkBoxEXIF17.Checked=false;	

				if(values[60].Equals("True")) checkBoxEXIF18.Checked=true;
				else checkBoxEXIF18.Checked=false;	

				if(values[61].Equals("True")) checkBoxEXIF19.Checked=true;
				else checkBoxEXIF19.Checked=false;	

				if(values[62].Equals("True")) checkBoxEXIF20.Checked=true;
				else checkBoxEXIF20.Checked=false;	

				if(values[63].Equals("True")) checkBoxEXIF21.Checked=true;
				else checkBoxEXIF21.Checked=false;	

				if(values[64].Equals("True")) checkBoxEXIF22.Checked=true;
				else checkBoxEXIF22.Checked=false;	

				if(values[65].Equals("True")) checkBoxEXIF23.Checked=true;
				else checkBoxEXIF23.Checked=false;	

				if(values[66].Equals("True")) checkBoxEXIF24.Checked=true;
				else checkBoxEXIF24.Checked=false;	

				if(values[67].Equals("True")) checkBoxEXIF25.Checked=true;
				else checkBoxEXIF25.Checked=false;	

				if(values[68].Equals("True")) checkBoxEXIF26.Checked=true;
				else checkBoxEXIF26.Checked=false;	

				if(values[69].Equals("True")) checkBoxEXIF27.Checked=true;
				else checkBoxEXIF27.Checked=false;	
		
				if(values[70].Equals("True")) checkBoxShowDateOnSlide.Checked=true;
				else checkBoxShowDateOnSlide.Checked=false;	
			
				if(values[72].Equals("True")) checkBoxProcessSubdirectories.Checked=true;
				else checkBoxProcessSubdirectories.Checked=false;	
			
				// Called last so heights follow widths. With maintain-ratio checked and a thumb
				// width of "400", the thumb height becomes "300" whatever entry 5 held. The max
				// height is recomputed only when max size is also checked.
				textBoxMaxSizeWidth_TextChanged(this,null);
				textBoxThumbSizeWidth_TextChanged(this,null);
			}catch(Exception e){
				return false;
			}
			return true;
		}

		/// <summary>
		/// Advances the bar by its Step 7000 times on the calling thread, which blocks the UI while
		/// it runs, then sets Value back to 0.
		/// </summary>
		private void runTheProgressBar(){
			for(int i=0;i<7000;i++)
				progressBar1.PerformStep();
			progressBar1.Value=0;
		}

		private void buttonBackgroundPicture_Click(object sender, System.EventArgs e) {
			if(openFileDialogBackPic.ShowDialog()==DialogResult.OK){
				backgroundPicPath=openFileDialogBackPic.FileName;
				// Keeps the text after the last separator: "C:\pics\sky.jpg" gives "sky.jpg". If
				// there is no separator, the index is -1 and the whole path is kept.
				int iLastSlash = backgroundPicPath.LastIndexOf(Path.DirectorySeparatorChar);
				backgroundPicNameForHTML = backgroundPicPath.Substring(iLastSlash+1,backgroundPicPath.Length-iLastSlash-1);
			}
		}

		private void checkBoxUseBackPicture_CheckedChanged(object sender, System.EventArgs e) {
			if(checkBoxUseBackPicture.Checked){

				// The image path is rootDirectory/backgrounds/ plus the selected item's name plus
				// ".JPG". A missing file throws here, because this handler has no catch.
				panelBackground.BackgroundImage = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);			
				if(checkBoxTransparent.Checked)
					panelTableBackground.BackgroundImage = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);			

				checkBoxUseBackgroundOnSlides.Enabled=true;
				checkBoxUseMyOwnBackground.Enabled=true;
				comboBoxBackgroundChooser.Enabled=true;
			}
			else{
				if(checkBoxTransparent.Checked){
					panelTableBackground.BackgroundImage = null;
					panelTableBackground.BackColor=panelBackground.BackColor;

				}
				panelBackground.BackgroundImage = null;		
				panelTableBackground.BackgroundImage = null;				

				checkBoxUseBackgroundOnSlides.Enabled=false;
				checkBoxUseMyOwnBackground.Enabled=false;
				// The chooser is disabled after the own-background box is unchecked. That uncheck
				// fires checkBoxUseMyOwnBackground_CheckedChanged, which re-enables the chooser,
				// so doing it in the other order would leave the chooser enabled.
				buttonBackgroundPicture.Enabled=false;
				checkBoxUseMyOwnBackground.Checked=false;
				comboBoxBackgroundChooser.Enabled=false;
			}

		}

		/// <summary>
		/// Lists every file in xmlProfiles as a theme. On OK it loads the chosen one, then runs the
		/// progress bar and switches to tab 1 whether or not the load succeeded.
		/// </summary>
		private void menuItemOpenTheme_Click(object sender, System.EventArgs e) {
			try{
				LoadSettingsDialog loadDialog= new LoadSettingsDialog();
				DirectoryInfo profileDir = new DirectoryInfo(rootDirectory+"/xmlProfiles");
				FileInfo []files = profileDir.GetFiles();
				String []fileNames = new string[files.Length];
				for(int i=0; i<files.Length; i++){
					// Drops the last four characters of each name, so "Sunset.xml" shows as
					// "Sunset". A name shorter than four characters throws, and the outer catch
					// reports it.
					fileNames[i]=files[i].Name.Substring(0,files[i].Name.Length-4);
				}
				loadDialog.setComboValues(fileNames);
				if(loadDialog.ShowDialog()==DialogResult.OK){
					String themeName = loadDialog.getSelectedProfile();
					if(loadSettingsFromXML(themeName))
						this.Text = "  ThumbTack - "+themeName+" Theme";
					else
						MessageBox.Show("The theme "+themeName+" could not be loaded.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
					runTheProgressBar();
					tabs.SelectedIndex=1;
				}
				loadDialog.Dispose();
			}catch(Exception e2){
				MessageBox.Show("The themes could not be opened: "+e2.Message, "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
		}

		/// <summary>
		/// Runs in this order: read the display values, build the XML text, and only then ask for a
		/// file name. If setAllTheValuesFromDisplay returns false, nothing else runs.
		/// </summary>
		private void menuItemSaveTheme_Click(object sender, System.EventArgs e) {
			if(setAllTheValuesFromDisplay()){
				try{
					buildTheXmlStringFromInputs();
							// The save dialog opens only when xmlLoadData is non-empty after the
							// build step. Exceptions in this block are swallowed with no message.
							if(!xmlLoadData.Equals("")){
								SaveSettingsDialog saveDialog = new SaveSettingsDialog();
								if(saveDialog.ShowDialog()==DialogResult.OK){
									if(saveSettingsToXML(saveDialog.getFileName()))
										this.Text = "  ThumbTack - "+saveDialog.getFileName()+" Theme";
									else
										MessageBox.Show("The theme "+saveDialog.getFileName()+" could not be saved.", "Whoops", MessageBoxButtons.OK, MessageBoxIcon.Information);
									runTheProgressBar();
								}
								saveDialog.Dispose();
							}
				}catch(Exception exc){
					exc.ToString();
				}
			}
		}

		/// <summary>
		/// Uses the load dialog with a new title and message, then deletes &lt;theme&gt;.xml from
		/// xmlProfiles. Any failure is swallowed without telling the user.
		/// </summary>
		private void menuItemDeleteTheme_Click(object sender, System.EventArgs e) {
			try{
				LoadSettingsDialog deleteDialog= new LoadSettingsDialog();
				deleteDialog.setTitle("Delete A Theme");
				deleteDialog.setMessage("Select a Theme to Delete.");
				DirectoryInfo profileDir = new DirectoryInfo(rootDirectory+"/xmlProfiles");
				FileInfo []files = profileDir.GetFiles();
				String []fileNames = new string[files.Length];
				for(int i=0; i<files.Length; i++){
					fileNames[i]=files[i].Name.Substring(0,files[i].Name.Length-4);
				}
				deleteDialog.setComboValues(fileNames);
				if(deleteDialog.ShowDialog()==DialogResult.OK){
					String themeName = deleteDialog.getSelectedProfile();
					FileInfo fileToDelete = new FileInfo(rootDirectory+"/xmlProfiles/"+themeName+".xml");
					fileToDelete.Delete();
					runTheProgressBar();
				}
				deleteDialog.Dispose();
			}catch(Exception e2){
				e2.ToString();
			}		
		}

		private void menuItemHelpGuide_Click(object sender, System.EventArgs e) {
			try{
				setBrowserPage(rootDirectory+"/help/index.html");
			}catch(Exception){}
			// The help tab is selected even when loading the page failed.
			tabs.SelectedIndex=4;
		}

		private void tabs_SelectedIndexChanged(object sender, System.EventArgs e) {
			// Refreshes the table preview on every tab switch, so the preview matches the current
			// checkbox state when it comes into view.
			checkBoxTransparent_CheckedChanged(this,null);
			if(isASlideShow && tabs.SelectedIndex != 4)
				 setBrowserPage(rootDirectory+"/help/front.html");
			

			// Tabs 0 and 4 make the tab control 51 pixels taller, and the others restore it.
			// tabsAreDown makes sure the change happens once per switch: a height of 400 becomes
			// 451 on tab 0, stays 451 on tab 4, and returns to 400 on tab 2.
			if(tabs.SelectedIndex==0 || tabs.SelectedIndex==4){
				if(!tabsAreDown){
					int x=tabs.Width;
					int y=tabs.Height;
					tabs.Size = new Size(x,y+51);
				}
				tabsAreDown=true;
				this.panelControls.SendToBack();
			}
			else{
				if(tabsAreDown){
					int x=tabs.Width;
					int y=tabs.Height;
					tabs.Size = new Size(x,y-51);
				}
				tabsAreDown=false;
				this.panelControls.BringToFront();
			}
		}

		private void comboBoxBackgroundChooser_SelectedIndexChanged(object sender, System.EventArgs e) {
			try{
				// The picture-box preview always follows the selection. The page panel follows it
				// only when a background picture is on, and the table panel only when transparency
				// is on. A missing file is swallowed and leaves the previews partly updated.
				pictureBoxBackground.Image = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);
				if(checkBoxUseBackPicture.Checked)
					panelBackground.BackgroundImage = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);			
				if(checkBoxTransparent.Checked)
					panelTableBackground.BackgroundImage = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);			
				else
					panelTableBackground.BackgroundImage = null;				
			}catch(Exception e2){
				e2.ToString();
			}
		}

		/// <summary>
		/// Choosing your own background hides the built-in preview and swaps which picker is
		/// usable: the file button or the combo box.
		/// </summary>
		private void checkBoxUseMyOwnBackground_CheckedChanged(object sender, System.EventArgs e) {
			if(checkBoxUseMyOwnBackground.Checked){
				labelBGPreviewNA.Visible=true;
				buttonBackgroundPicture.Enabled=true;
				comboBoxBackgroundChooser.Enabled=false;
				pictureBoxBackground.Enabled=false;
			}
			else{
				labelBGPreviewNA.Visible=false;
				buttonBackgroundPicture.Enabled=false;
				comboBoxBackgroundChooser.Enabled=true;
				pictureBoxBackground.Enabled=true;
			}
		}

		private void buttonFTPUpload_Click(object sender, System.EventArgs e) {
			try{
				// Clears the status, then starts the upload on a new thread so the form stays
				// responsive. The field is replaced on each click.
				labelFTPWhatsUp.Text="";
				ThreadStart starter = new ThreadStart(uploadToFTPServer);
				startFTPUploadThread = new Thread(starter);
				startFTPUploadThread.Start();			
			}catch(Exception exc){
				exc.ToString();
			}
		}


		private void uploadToFTPServer(){
			String server = "", portText = "", user = "", password = "", newFolder = "";
			bool makeNewFolder = false;
			// Invoke blocks until the UI thread has copied the values, so every value read below
			// is a plain local string.
			Invoke((MethodInvoker)delegate{ // the controls belong to the form's thread
				server = textBoxFTPServer.Text;
				portText = textBoxFTPPort.Text;
				user = textBoxFTPUserName.Text;
				password = textBoxFTPPassword.Text;
				makeNewFolder = checkBoxFTPNewFolder.Checked;
				newFolder = textBoxFTPNewFolder.Text;
			});

			FtpUpload uploader = new FtpUpload(this);
			try{
				// BeginInvoke posts status text without waiting for the UI thread.
				BeginInvoke((MethodInvoker)delegate{ labelFTPWhatsUp.Text="   Connecting..."; });
				// A port that is not a number throws here, before login, and ends in the failure
				// status.
				int port = int.Parse(portText);
				uploader.setDebug(false);
				uploader.setRemoteHost(server);
				uploader.setUserName(user);
				uploader.setPassword(password);
				uploader.setRemotePort(port);
				uploader.login();

				// The new remote folder is created and entered first, so every later mkdir and
				// chdir is relative to it.
				if(makeNewFolder){
					uploader.mkdir(newFolder);
					uploader.chdir(newFolder);
				}
				uploader.setBinaryMode(true);
				BeginInvoke((MethodInvoker)delegate{ labelFTPWhatsUp.Text="   Uploading..."; });
				// Only the files directly in the local photo-set folder are sent here; the gifs,
				// slides and thumbs subfolders follow below.
				System.IO.DirectoryInfo directory = new DirectoryInfo(destinationString+"/"+photoSetToUpload);
				System.IO.FileInfo[] files = directory.GetFiles();
				for(int count=0; count<files.Length; count++){
					uploader.upload(files[count].FullName);
				}

				System.IO.DirectoryInfo gifsDirectory = new DirectoryInfo(destinationString+"/"+photoSetToUpload+"/gifs");
				// If a local gifs, slides or thumbs folder is missing, GetFiles throws, and the
				// upload stops in the failure branch after the earlier files were sent.
				System.IO.FileInfo[] gifFiles = gifsDirectory.GetFiles();
				uploader.mkdir("gifs");
				uploader.chdir("gifs");
				for(int count=0; count<gifFiles.Length; count++){
					uploader.upload(gifFiles[count].FullName);
				}

				System.IO.DirectoryInfo slidesDirectory = new DirectoryInfo(destinationString+"/"+photoSetToUpload+"/slides");
				System.IO.FileInfo[] slideFiles = slidesDirectory.GetFiles();
				// Returns to the set's remote folder before creating the next sibling, so gifs,
				// slides and thumbs each end up beside one another.
				uploader.chdir("..");
				uploader.mkdir("slides");
				uploader.chdir("slides");
				for(int count=0; count<slideFiles.Length; count++){
					uploader.upload(slideFiles[count].FullName);
				}
				
				System.IO.DirectoryInfo thumbsDirectory = new DirectoryInfo(destinationString+"/"+photoSetToUpload+"/thumbs");
				System.IO.FileInfo[] thumbFiles = thumbsDirectory.GetFiles();
				uploader.chdir("..");
				uploader.mkdir("thumbs");
				uploader.chdir("thumbs");
				for(int count=0; count<thumbFiles.Length; count++){
					uploader.upload(thumbFiles[count].FullName);
				}

				uploader.close();
				BeginInvoke((MethodInvoker)delegate{ labelFTPWhatsUp.Text = "   Finished Uploading..."; });
			}catch(Exception e){
				// Any failed step lands here. Closing is attempted separately so that an error on
				// close cannot escape the thread.
				BeginInvoke((MethodInvoker)delegate{ labelFTPWhatsUp.Text = "   Upload failed..."; });
				try{uploader.close();}catch(Exception inner){inner.ToString();}
			}
			Thread.CurrentThread.Abort(); // this upload's own thread: another upload may have started since
		}

		private void checkBoxFTPNewFolder_CheckedChanged(object sender, System.EventArgs e) {
			if(checkBoxFTPNewFolder.Checked)
				this.textBoxFTPNewFolder.Enabled=true;
			else
				this.textBoxFTPNewFolder.Enabled=false;
		}

		/// <summary>
		/// The extension option stays usable while either show-file-name box is checked. It is
		/// cleared and disabled only when both are off.
		/// </summary>
		private void checkBoxShowFileNameUnderThmb_CheckedChanged(object sender, System.EventArgs e) {
			if(checkBoxShowFileNameUnderThmb.Checked){
				if(!checkBoxShowFileNameOnSlide.Checked)
					checkBoxShowFileExtensions.Enabled=true;
			}
			else{
				if(!checkBoxShowFileNameOnSlide.Checked){
					checkBoxShowFileExtensions.Checked=false;
					checkBoxShowFileExtensions.Enabled=false;
				}
			}

			
		}

		private void buttonBrowseOutput_Click(object sender, System.EventArgs e) {			
			if(openFileDialogBrowseOutput.ShowDialog()==DialogResult.OK){
				String path = openFileDialogBrowseOutput.FileName;
				// oZero and oEmptyString are passed by ref as the browser control's optional
				// Navigate arguments.
				axWebBrowser1.Navigate(path,ref oZero,ref oEmptyString,ref oEmptyString,ref oEmptyString);
			}
		}

		private void buttonBrowserGo_Click(object sender, System.EventArgs e) {
			try{
				  axWebBrowser1.Navigate(textBoxAddressBar.Text,ref oZero,ref oEmptyString,ref oEmptyString,ref oEmptyString);
			}catch(Exception){}
		}

		private void menuItemVersionInfo_Click(object sender, System.EventArgs e) {
			VersionInfo v = new VersionInfo();
			v.ShowDialog();
		}

		/// <summary>
		/// Writes album.html in destinationString with one link per subfolder that holds .htm or
		/// .html files, then shows it. Any failure is swallowed.
		/// </summary>
		private void buttonMakeMapHtml_Click(object sender, System.EventArgs e) {
			firstHtmlPage = "";
			
			try{
				String output = "<html><head><title>Dallevio Software - Main Map</title></head>";
				output +="<body bgcolor=\"#B0C4DE\"><br><p align =\"center\">";
				output +="<font face=\"Microsoft Sans Serif\" size=\"3\" color=\"#000066\"><b>My Photo Albums</b></font><br><br>";
				DirectoryInfo dir = new DirectoryInfo(destinationString);
				DirectoryInfo []subDirs = dir.GetDirectories();		
		
				// count lays out three links per row. At counts 0 and 1 a spacer follows the link;
				// when count reaches 3, a line break is added and count resets.
				int count=0;
				for(int i=0;i<subDirs.Length;i++){
					ArrayList htmlPages = new ArrayList();
					bool isSlideDirectory = false;
					String albumName="";
					String htmlPath="";
					FileInfo []albumFiles = subDirs[i].GetFiles();
					for(int j=0; j<albumFiles.Length; j++){
						String pathOfFile = albumFiles[j].FullName;
						// Each file in the folder gives the same folder path and album name:
						// "D:\out\Trip\index.html" gives htmlPath "D:\out\Trip" and albumName
						// "Trip".
						int iLastSlash = pathOfFile.LastIndexOf(Path.DirectorySeparatorChar);
						htmlPath = pathOfFile.Substring(0,iLastSlash);
						String dirPath = pathOfFile.Substring(0,iLastSlash);
						int iLastSlash2 = dirPath.LastIndexOf(Path.DirectorySeparatorChar);
						albumName = dirPath.Substring(iLastSlash2+1,dirPath.Length-iLastSlash2-1);
			
						// The extension check is case-sensitive, so ".HTML" files do not mark a
						// folder as an album.
						if(albumFiles[j].Extension.Equals(".htm") || albumFiles[j].Extension.Equals(".html")){
							isSlideDirectory=true;
							htmlPages.Add(albumFiles[j].Name);
						}
					}
				
					if(isSlideDirectory){
						// The link goes to the first page in the ArrayList's default string order,
						// for example "a.html" before "b.html".
						htmlPages.Sort();
						firstHtmlPage = htmlPages[0].ToString();
						
						String aHref = htmlPath+"/"+firstHtmlPage;
						output +="<a href=\""+aHref+"\"><font face=\"Microsoft Sans Serif\" size=\"2\" color=\"#FFFFFF\"><b>";
						output += albumName;
						output += "</b></font></a>";
						if(count <=1)
							output += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
						count++;
						if(count>=3){
							output += "<br><br>";
							count=0;
						}
					}
			}
			output += "</p></body></html>";
			// Overwrites any earlier album.html and writes it in UTF-16 (Encoding.Unicode).
			StreamWriter writer = new StreamWriter(destinationString+"/album.html",false,System.Text.Encoding.Unicode);
			writer.Write(output);
			writer.Close();	
			try{
				  axWebBrowser1.Navigate(destinationString+"/album.html",ref oZero,ref oEmptyString,ref oEmptyString,ref oEmptyString);
			}catch(Exception){}
			}catch(Exception){}
		
			
		}

		private void textBoxAddressBar_DoubleClick(object sender, System.EventArgs e) {
			// Pre-fills the address and selects all of it, so the next keystroke replaces the
			// whole text.
			textBoxAddressBar.Text="http://www.";
			textBoxAddressBar.Focus();
			textBoxAddressBar.SelectAll();
		}

		private void checkBoxTransparent_CheckedChanged(object sender, System.EventArgs e) {

			// Transparent with a picture puts the page's background image on the table panel.
			// Transparent without a picture copies the page color. When transparency is off, the
			// table uses tableBackgroundColor.
			if(checkBoxTransparent.Checked)
				if(checkBoxUseBackPicture.Checked){
					Image previous = panelTableBackground.BackgroundImage;
					panelTableBackground.BackgroundImage = Image.FromFile(rootDirectory+"/backgrounds/"+comboBoxBackgroundChooser.SelectedItem+".JPG",true);			
					// The old image is disposed only after the panel holds the new one, so the
					// panel never shows a disposed image. This also releases the file that
					// Image.FromFile kept open.
					if(previous != null) previous.Dispose();
				}
				else{
					panelTableBackground.BackgroundImage = null;
					panelTableBackground.BackColor=panelBackground.BackColor;
				}
			else{
				panelTableBackground.BackgroundImage = null;
				panelTableBackground.BackColor = tableBackgroundColor;
			}

		}

		private void upDownTableBorder_ValueChanged(object sender, System.EventArgs e) {
			int val = (int)upDownTableBorder.Value;
			// Integer division scales the border preview around a base value of 32. At 40: x =
			// 24-8/4 = 22, y = 64-8/6 = 63, size 148. At 20: x = 27, y = 66, size 138.
			Point loc = new Point(24-(val-32)/4,64-(val-32)/6);
			panelTableBorder.Width=144+(val-32)/2;
			panelTableBorder.Height=144+(val-32)/2;
			panelTableBorder.Location=loc;
		}

		private void textBoxAddressBar_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e) {
			// Pressing Enter navigates, the same as the Go button.
			if(e.KeyChar.Equals('\r')){
				try{
					axWebBrowser1.Navigate(textBoxAddressBar.Text,ref oZero,ref oEmptyString,ref oEmptyString,ref oEmptyString);
				}catch(Exception exc){exc.ToString();}
			}
		
		}

		private void textBoxMaxSizeWidth_TextChanged(object sender, System.EventArgs e) {
			try{
				// With max size and maintain-ratio both checked, height = width/1.3333 truncated:
				// 800 gives 600. A width that is not a number clears the height.
				if(checkBoxMaxSize.Checked && checkBoxMaintRatio.Checked){
					int width = int.Parse(textBoxMaxSizeWidth.Text);
					int height = (int)(width/1.3333);
					textBoxMaxSizeHeight.Text=height.ToString();
				}
			}catch(Exception){
				textBoxMaxSizeHeight.Text="";
			}
		}

		private void textBoxThumbSizeWidth_TextChanged(object sender, System.EventArgs e) {
			try{
				// Depends only on maintain-ratio: 160 gives 120, and a width that is not a number
				// clears the height.
				if(checkBoxMaintRatio.Checked){
					int width = int.Parse(textBoxThumbSizeWidth.Text);
					int height = (int)(width/1.3333);
					textBoxThumbSizeHeight.Text=height.ToString();
				}
			}catch(Exception){
				textBoxThumbSizeHeight.Text="";
			}
		}

	}
}
