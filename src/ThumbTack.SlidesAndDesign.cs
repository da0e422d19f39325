/*
 * Writes one HTML page per photo into the album's slides folder, then builds the index pages and
 * shows the result in the embedded browser. The rest handles form controls that pick sizes,
 * colors, fonts and navigation icons, and saves or loads theme settings as XML. The slide writer
 * reads many fields that setAllTheValuesFromDisplay fills beforehand, such as pageExtension and
 * numPicsPerPage, so those must be current before it runs. Saving writes the xmlLoadData string as
 * it stands, so buildTheXmlStringFromInputs must fill it first. Loading reads a theme's text
 * values in document order and hands them on by position.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace ThumbTackNS
{
	/// <summary>
	/// Summary description for ThumbTack
	/// </summary>
	public partial class ThumbTack : System.Windows.Forms.Form
	{
		//////////////////////////////////////////////////////////////////////////
		#region Slide pages
		// Creates the html page of each slide
			void generateAllTheSlidePages(ArrayList fileInfosIn, ArrayList titlesIn, ArrayList commentsIn, ArrayList exifDataStringsIn)
		{
			// The four lists are read in parallel by index, so entry i of the titles, comments and
			// EXIF strings belongs to photo i. If the titles or comments list is shorter, the
			// lookup throws and the catch below turns it into an empty title and description.
			object[] fileInfosArray = fileInfosIn.ToArray();
			object[] titlesArray = titlesIn.ToArray();
			object[] commentsArray = commentsIn.ToArray();
			object[] exifDataStringsArray = exifDataStringsIn.ToArray();

			string title = "";
			string description = "";
			string exifData = "";

			// This is set here and never changed, so every slide gets its title block and its
			// description paragraph.
			bool useCustomNames=true;
	

			// The loop runs over the supplied files, but the first and last tests below compare
			// against the numPics field, so both must describe the same set of photos.
			for(int i=0; i<fileInfosIn.Count; i++)
			{
				string prevSlideName="";
				string nextSlideName="";

				try
				{
					title = WebUtility.HtmlEncode((string)titlesArray[i]);
					description = (string)commentsArray[i];
				}
				catch(Exception ae)
				{ title = ""; description = ""; }

				// exifData is declared outside the loop and only assigned when this lookup
				// succeeds, so a failed lookup keeps the previous photo's value.
				if(obtainEXIFData)
					try
					{
						exifData = (string)exifDataStringsArray[i];
					}
					catch(Exception ae)
					{}

				// Names are cut by their last four characters, so "beach.jpg" links to "beach"
				// plus the page extension. The first slide has no previous name.
				if(i>=1)
					prevSlideName = ((FileInfo)fileInfosArray[i-1]).Name.Substring(0, ((FileInfo)fileInfosArray[i-1]).Name.Length-4);

				string picName = ((FileInfo)fileInfosArray[i]).Name;
				string picNameMainPart = picName.Substring(0, picName.Length-4);
				string picNameExtension = picName.Substring(picName.Length-4, 4);
				// The slide shows a copy with "TT" before the extension, e.g. "beach.jpg" becomes
				// "beachTT.jpg", taken from the same folder as the page.
				string picNameNew = picNameMainPart + "TT" + picNameExtension;

				// The page is saved as the base name plus the extension typed in the form, e.g.
				// "beach.html". The links below use the pageExtension field, which
				// setAllTheValuesFromDisplay copies from the same text box.
				string htmlNamePart = picNameMainPart + textBoxPageExtension.Text;

				string picCaption = ((FileInfo)fileInfosArray[i]).Name;

				// The caption is the full file name, the name without its last four characters, or
				// empty when file names on slides are off. It is HTML-encoded afterwards.
				if(showFileNamesOnSlides)
				{
					if(!showFileExtensionOnSlides)
						picCaption = picName.Substring(0, picName.Length-4);
				}
				else
					picCaption = "";

				picCaption = WebUtility.HtmlEncode(picCaption);
                
				// The last slide leaves nextSlideName empty. Its branch below draws a disabled
				// next icon and adds no refresh, so a slide show stops there.
				if(i!= numPics-1)
					nextSlideName = ((FileInfo)fileInfosArray[i+1]).Name.Substring(0, ((FileInfo)fileInfosArray[i+1]).Name.Length-4);

				string picDate = ((FileInfo)fileInfosArray[i]).LastWriteTime.ToString();

				// Integer division gives the index page that lists this photo, so Math.Round
				// changes nothing. With 12 photos per page, i = 13 gives page 1 and a home link of
				// "index1.html" when pageNames is "index". Page 0 maps to the unnumbered first
				// page.
				double pageNumber = (i/numPicsPerPage);
				double pageNumberRounded = Math.Round(pageNumber, 0);
				string actualPageNumber = pageNumberRounded.ToString();

				if(actualPageNumber.Equals("0"))
					actualPageNumber="";

				/////////////
				string fileString = "<html>";
				// The popup1 style marks the span that carries the EXIF text as its hover title.
				if(obtainEXIFData)
					fileString = fileString + "<head><STYLE>.popup1{COLOR: #9F141A;CURSOR: help;TEXT-DECORATION: none}</STYLE></head>";
		
				// Background paths start with "../" because slide pages live one folder below the
				// album root, where the background picture is copied.
				if(useBackgroundPicture && useBackgroundPictureOnSlides)
				{
					if(checkBoxUseMyOwnBackground.Checked)
						fileString = fileString + "<body bgcolor=\"" + backgroundColorHex + "\" background=\"../" + backgroundPicNameForHTML + "\">";
					else
						fileString = fileString + "<body bgcolor=\"" + backgroundColorHex + "\" background=\"../" + comboBoxBackgroundChooser.SelectedItem + ".JPG\">";
				}
				else
					fileString = fileString + "<body bgcolor=\"" + backgroundColorHex + "\">";

				// There are four layouts. A lone photo gets both arrows disabled, the first of
				// several gets only a next link, the last gets only a previous link, and any other
				// gets both. Every branch repeats the title, caption and optional date blocks.
				if((i==0)&&(numPics==1))
				{
					// The refresh tag moves to the next slide after refreshRate seconds.
					if(isASlideShow)
						fileString = fileString + "<META HTTP-EQUIV=Refresh CONTENT=\"" + refreshRate + "; URL=" + nextSlideName + pageExtension + "\">";

					// The first slide's home link goes to the unnumbered index page, which is
					// where photo 0 is listed.
					fileString = fileString + "<p align=\"center\"><img border=\"0\" src=\"../gifs/" + disabledPreviousIcon + ".gif\">&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"../" + pageNames + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + homeIcon + ".gif\" ></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<img border=\"0\" src=\"../gifs/" + disabledNextIcon + ".gif\"></p>";
					if(useCustomNames)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"5\" color=\"" + fontColorHex + "\">" + title + "</font></p>";

					fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picCaption + "</font></p>";
					if(addDateToSlides)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picDate + "</font></p>";
				}
				else if(i==0)
				{
					if(isASlideShow)
						fileString = fileString + "<META HTTP-EQUIV=Refresh CONTENT=\"" + refreshRate + "; URL=" + nextSlideName + pageExtension + "\">";

					fileString = fileString + "<p align=\"center\"><img border=\"0\" src=\"../gifs/" + disabledPreviousIcon + ".gif\">&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"../" + pageNames + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + homeIcon + ".gif\" ></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"" + nextSlideName + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + nextIcon + ".gif\"></a></p>";
					if(useCustomNames)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"5\" color=\"" + fontColorHex + "\">" + title + "</font></p>";

					fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picCaption + "</font></p>";
					if(addDateToSlides)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picDate + "</font></p>";
				}
				else if(numPics==(i+1))
				{
					// The last slide adds no refresh tag, and its home link points at the index
					// page numbered by actualPageNumber.
					fileString = fileString + "<p align=\"center\"><a href=\"" + prevSlideName + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + previousIcon + ".gif\"></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"../" + pageNames + "" + actualPageNumber + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + homeIcon + ".gif\" ></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<img border=\"0\" src=\"../gifs/" + disabledNextIcon + ".gif\"></p>";
					if(useCustomNames)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"5\" color=\"" + fontColorHex + "\">" + title + "</font></p>";

					fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picCaption + "</font></p>";
					if(addDateToSlides)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picDate + "</font></p>";
				}
				else
				{
					if(isASlideShow)
						fileString = fileString + "<META HTTP-EQUIV=Refresh CONTENT=\"" + refreshRate + "; URL=" + nextSlideName + pageExtension + "\">";

					fileString = fileString + "<p align=\"center\"><a href=\"" + prevSlideName + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + previousIcon + ".gif\"></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"../" + pageNames + "" + actualPageNumber + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + homeIcon + ".gif\" ></a>&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp<a href=\"" + nextSlideName + pageExtension + "\"><img border=\"0\" src=\"../gifs/" + nextIcon + ".gif\"></a></p>";
					if(useCustomNames)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"5\" color=\"" + fontColorHex + "\">" + title + "</font></p>";

					fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picCaption + "</font></p>";
					if(addDateToSlides)
						fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"2\" color=\"" + fontColorHex + "\">" + picDate + "</font></p>";
				}

				// With EXIF on, the image sits inside a span whose title shows the EXIF text on
				// hover.
				if(obtainEXIFData)
					fileString = fileString + "<p align=\"center\"><SPAN title= \"" + exifData + "\" class=\"popup1\"><img border=\"" + imageBorderSize + "\" src=\"" + picNameNew + "\" ></SPAN></p>";
				else
					fileString = fileString + "<p align=\"center\"><img border=\"" + imageBorderSize + "\" src=\"" + picNameNew + "\" ></p>";

				// The description follows the image, in a larger font than the caption.
				if(useCustomNames)
					fileString = fileString + "<p align=\"center\"><font face=\"" + textFont.Name + "\" size=\"4\" color=\"" + fontColorHex + "\">" + description + "</font></p>";

				fileString = fileString + "<p align=\"right\"><a href=\"http://www.photo-albums.example\"><img border=\"0\" src=\"../thumbTack.gif\"></a></p>";
				fileString = fileString + "</body></html>";
				////////////////
				FileInfo slidePage = new FileInfo(destinationString + "/slides/" + htmlNamePart);
				StreamWriter writer = slidePage.CreateText();
				writer.Write(fileString);
				writer.Close();
			}
		}
		#endregion
		///////////////////////////////////////////////////////////////////////////

		// Creates the index pages
		void calculateAndCreateProperPages()
		{
			// Builds every full index page, then one partial page. Each full page moves the first
			// picture on by columns times rows, e.g. 0, 12, 24 for a 3 by 4 table. A remainder
			// such as 30 % 12 = 6 adds one more page with the last-page flag set.
			int firstPicOfThePage=0;
			int pageNumber=0;
			// remainingPics is computed here from numPics and numPicsPerPage, while
			// numberOfWholePages is read as already set.
			remainingPics = numPics%numPicsPerPage;
			buttonCheckItOut.Enabled=true;

			for(int i=0; i<numberOfWholePages; i++)
			{
				generateAnIndexPage(firstPicOfThePage, tableColumns, tableRows, pageNumber, false);
				firstPicOfThePage+=tableColumns*tableRows;
				pageNumber++;
			}

			if(remainingPics!=0)
            {
                generateAnIndexPage(firstPicOfThePage, tableColumns, tableRows, pageNumber, true);
            }

            progressBar1.Value=0;
			buttonCheckItOut.Enabled=true;

			// Shows the first index page's address, e.g. destination/index.html, and loads it in
			// the browser on tab 4 after the window is made resizable.
			textBoxAddressBar.Text = destinationString + "/" + pageNames + pageExtension;

			tabs.SelectedIndex = 4;
			this.MaximumSize = new System.Drawing.Size(4342,2134);
			this.MaximizeBox = true;
			this.FormBorderStyle = FormBorderStyle.Sizable;
			setBrowserPage(destinationString + "/" + pageNames + pageExtension);
			
			if (isDemoVersion)
				MessageBox.Show("Now to save your Album simply click 'Add To Album'. \r - Then create a new category from the dialog box, give your Album a name, and you're done. \r\rOr you can redesign your album on the 1, 2, or 3 Tabs and 'Generate' it again before saving!", "Add an Album", MessageBoxButtons.OK, MessageBoxIcon.Information);
					
			if(starterThread.IsAlive)//thread that spins away building the pages
				starterThread.Abort();
		}

		#region Update Pages
		void setBrowserPage(string address)
		{
			try
			{
				// Any error from navigating or refreshing is ignored.
				axWebBrowser1.Navigate(address, ref oZero, ref oEmptyString, ref oEmptyString, ref oEmptyString);
                axWebBrowser1.Refresh();
			}
			catch(Exception hg)
			{
                
			}
		}


		/// <summary>
		/// The width box is editable whenever a maximum size applies. The height box is editable
		/// only when the ratio is not kept, since the height is then derived from the width.
		/// </summary>
		private void checkBoxMaxSize_CheckedChanged(object sender, System.EventArgs e)
		{
			maxSizeEnabled = checkBoxMaxSize.Checked;
			maintainThumbRatio = checkBoxMaintRatio.Checked;

			if(maxSizeEnabled)
			{
				textBoxMaxSizeWidth.Enabled = true;
				if(checkBoxMaintRatio.Checked)
                    textBoxMaxSizeHeight.Enabled = false;
				else
                    textBoxMaxSizeHeight.Enabled = true;
			}
			else
			{
				textBoxMaxSizeWidth.Enabled = false;
				textBoxMaxSizeHeight.Enabled = false;
			}

		}

		private void checkBoxMaintRatio_CheckedChanged(object sender, System.EventArgs e)
		{
			maintainThumbRatio = checkBoxMaintRatio.Checked;
			if(maintainThumbRatio)
			{
				try
				{
					// Each height is the width divided by 1.3333 and truncated: width 640 gives
					// 480, and width 120 gives 90. A non-numeric width stops the update and leaves
					// the height texts as they were, but the boxes are still locked.
					int slideHeight = (int)((int.Parse(textBoxMaxSizeWidth.Text))/1.3333);
					textBoxMaxSizeHeight.Text = slideHeight.ToString(); 

					int thumbHeight = (int)((int.Parse(textBoxThumbSizeWidth.Text))/1.3333);
					textBoxThumbSizeHeight.Text = thumbHeight.ToString(); 

				}
				catch(Exception ai)
				{}

				textBoxThumbSizeHeight.Enabled = false;
				textBoxMaxSizeHeight.Enabled = false;
			}
			else
			{
				textBoxThumbSizeHeight.Enabled = true;
				// Unlocking the max height also requires the max-size box to still be checked.
				maxSizeEnabled = checkBoxMaxSize.Checked;
				if(maxSizeEnabled)
                    textBoxMaxSizeHeight.Enabled = true;
			}
		}


		private void buttonFont_Click(object sender, System.EventArgs e)
		{
			if(fontDialog1.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// The preview label shows the chosen font at a third of its size, e.g. 12 pt
					// becomes 4 pt. Generation reads the full font from fontDialog1.
					Font newFont = new Font(fontDialog1.Font.FontFamily, fontDialog1.Font.Size/3);
					labelFontPreview.Font = newFont;
				}
				catch(Exception bb)
				{
					// If the preview font cannot be built, a fixed small font is used instead.
					Font defFont = new Font("MS Sans Serif", 3);
					labelFontPreview.Font = defFont;
				}

			}
		}

		private void buttonBackgroundColor_Click(object sender, System.EventArgs e)
		{
			if(colorDialog1.ShowDialog() == DialogResult.OK)
			{
				pageBackgroundColor = colorDialog1.Color;
				// ToHtml returns a name for named colors, e.g. "Navy", or "#RRGGBB" otherwise. The
				// pages' bgcolor uses this string as is.
				backgroundColorHex = System.Drawing.ColorTranslator.ToHtml(pageBackgroundColor);
				panelBackground.BackColor = pageBackgroundColor;

				// A transparent table shows the page color in its preview panel.
				if(checkBoxTransparent.Checked)
					panelTableBackground.BackColor = pageBackgroundColor;
			}
		}

		private void buttonFrameColor_Click(object sender, System.EventArgs e)
		{
			if(colorDialog2.ShowDialog() == DialogResult.OK)
			{
				tableBorderColor = colorDialog2.Color;
				tableBorderColorHex = System.Drawing.ColorTranslator.ToHtml(tableBorderColor);
				panelTableBorder.BackColor = tableBorderColor;
			}
		}

		private void buttonTextColor_Click(object sender, System.EventArgs e)
		{
			if(colorDialog3.ShowDialog() == DialogResult.OK)
			{
				fontColor = colorDialog3.Color;
				fontColorHex = System.Drawing.ColorTranslator.ToHtml(fontColor);
				labelFontPreview.ForeColor = fontColor;
			}
		}

		private void buttonTableBackground_Click(object sender, System.EventArgs e)
		{
			if(colorDialog4.ShowDialog() == DialogResult.OK)
			{
				tableBackgroundColor = colorDialog4.Color;
				tableBackgroundColorHex = System.Drawing.ColorTranslator.ToHtml(tableBackgroundColor);
				// setAllTheValuesFromDisplay later reads the table color from this panel, so with
				// transparency on, the page color is what gets saved.
				if(!checkBoxTransparent.Checked)
					panelTableBackground.BackColor = tableBackgroundColor;
				else
					panelTableBackground.BackColor = panelBackground.BackColor;
			}
		}

		private void comboBoxIconChooser_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			int selected = comboBoxIconChooser.SelectedIndex;
			string selectedText="";

			// Builds the two-digit icon prefix: 5 becomes "05", 12 stays "12", and no selection
			// (-1) falls back to "00".
			if(selected>9)
				selectedText = selected.ToString();
			else
			{
				if(selected==-1)
					selectedText = "00";
				if(selected==0)
					selectedText = "00";
				if(selected==1)
					selectedText = "01";
				if(selected==2)
					selectedText = "02";
				if(selected==3)
					selectedText = "03";
				if(selected==4)
					selectedText = "04";
				if(selected==5)
					selectedText = "05";
				if(selected==6)
					selectedText = "06";
				if(selected==7)
					selectedText = "07";
				if(selected==8)
					selectedText = "08";
				if(selected==9)
					selectedText = "09";


			}


			try
			{
				// Loads the set's five icons into the previous, home, next and two disabled-arrow
				// boxes. A missing file stops loading at that point, so earlier boxes show the new
				// set and later ones keep their old images.
				pictureBoxIconPrev.Image = Image.FromFile(rootDirectory + "/gifs/" + selectedText + "pp.gif", true);
				pictureBoxIconHome.Image = Image.FromFile(rootDirectory + "/gifs/" + selectedText + "hh.gif", true);
				pictureBoxIconNext.Image = Image.FromFile(rootDirectory + "/gifs/" + selectedText + "nn.gif", true);
				pictureBoxIconDisPrev.Image = Image.FromFile(rootDirectory + "/gifs/" + selectedText + "dp.gif", true);
				pictureBoxIconDisNext.Image = Image.FromFile(rootDirectory + "/gifs/" + selectedText + "dn.gif", true);
			}
			catch(Exception kl)
			{
			}
		}

		private void buttonCheckItOut_Click(object sender, System.EventArgs e)
		{
			// Repeats the navigation done after generation, so the album can be reopened later.
			axWebBrowser1.Navigate(destinationString + "/" + pageNames + pageExtension, ref oZero, ref oEmptyString, ref oEmptyString, ref oEmptyString);
			tabs.SelectedIndex = 4;
			this.MaximumSize=new System.Drawing.Size(4342, 2134);
			this.MaximizeBox=true;
			this.FormBorderStyle = FormBorderStyle.Sizable;
		}

		private void checkBoxIsASlideShow_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxIsASlideShow.Checked)
			{
				textBoxRefreshRate.Enabled = true;
				labelRefreshRate.Enabled = true;
			}
			else
			{
				textBoxRefreshRate.Enabled = false;
				labelRefreshRate.Enabled = false;
			}
		}

		private void checkBoxShowFileNameOnSlide_CheckedChanged(object sender, System.EventArgs e)
		{
			if(checkBoxShowFileNameOnSlide.Checked)
			{
				// The extension box is shared with the thumbnail file-name option, so it is only
				// enabled or cleared here when that option is off.
				if(!checkBoxShowFileNameUnderThmb.Checked)
					checkBoxShowFileExtensions.Enabled = true;
			}
			else
			{
				if(!checkBoxShowFileNameUnderThmb.Checked)
				{
					checkBoxShowFileExtensions.Checked = false;
					checkBoxShowFileExtensions.Enabled = false;
				}
			}

		}
		#endregion

		#region Browser status and address bars
		//this method fills the address bar with an correct address
		private void axWebBrowser1_DownloadComplete(object sender, System.EventArgs e)
		{
			runTheProgressBar();

			// Shows the loaded address with %20 turned back into spaces, e.g. "My%20Photo%20Album"
			// reads "My Photo Album".
			textBoxAddressBar.Text = axWebBrowser1.LocationURL.Replace("%20"," ");
		}

		private void buttonOpenBrowser_Click(object sender, System.EventArgs e)
		{
			try
			{
				Process ie = new Process();
				ie.StartInfo.FileName = "iexplore.exe";
				// Quotes are stripped and the whole address is wrapped in quotes, so a path with
				// spaces reaches the browser as one argument. A failed start is ignored.
				ie.StartInfo.Arguments = "\"" + textBoxAddressBar.Text.Replace("\"", "") + "\"";
				ie.Start();
			}
			catch(Exception ex)
			{}
		}
		#endregion

		#region Theme files
		// Loads the values of the chosen theme file and sets them on the display
		bool loadSettingsFromXML(string xmlFileName)
		{
			// The array holds up to 73 text values, the number buildTheXmlStringFromInputs writes.
			// A theme with more text nodes throws on the extra one, and the load returns false.
			string[] tempValues=new string[73];
			int tempIndex=0;

			try
			{
				FileStream theXMLFile = new FileStream(rootDirectory + "/xmlProfiles/" + xmlFileName + ".xml", FileMode.Open);
				XmlTextReader reader = new XmlTextReader(theXMLFile);
				// With no resolver, the reader does not fetch external resources named in the
				// file.
				reader.XmlResolver = null;

				// Every text node is collected in document order, whatever element holds it, so
				// settings are matched by position. An element with no text adds nothing and
				// shifts every later value.
				while(!reader.EOF)
				{
					if(reader.NodeType == XmlNodeType.Text)
					{
						tempValues[tempIndex] = reader.Value;
						tempIndex++;
					}
					reader.Read();
				}

				reader.Close();
				theXMLFile.Close();
			}
			catch(Exception e)
			{
				// A missing or malformed file returns false before any setting is applied.
				return false;
			}

			// Only a fully read file reaches the method that applies the values to the form, and
			// its result is returned.
			return adjustSettingsOnVisualFromXML(tempValues);
		}
		#endregion

		#region Save a theme
		bool saveSettingsToXML(string settingsFileName)
		{
			try
			{
				// Writes xmlLoadData unchanged, so buildTheXmlStringFromInputs must run first. An
				// existing theme of the same name is overwritten, and any write error returns
				// false.
				FileInfo settingsFile = new FileInfo(rootDirectory + "/xmlProfiles/" + settingsFileName + ".xml");
				StreamWriter writer = settingsFile.CreateText();
				writer.Write(xmlLoadData);
				writer.Close();
			}
			catch(Exception e)
			{
				return false;
			}
			return true;
		}
		#endregion
	}
}
