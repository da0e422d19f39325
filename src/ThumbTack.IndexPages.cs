/*
 * Builds one HTML index page of a thumbnail gallery and writes it into the destination folder. The
 * method reads shared form state (the image file list, colours, icons, page naming and slide-show
 * settings) and builds the whole page as one string. The page has a body tag with its background,
 * then a previous/home/next navigation bar whose links depend on where this page sits in the
 * sequence, then the title, then a table of thumbnail cells filled from the photo list starting at
 * the given position. Each cell links to a page under "slides/" and shows an image from "thumbs/".
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace ThumbTackNS {
	public partial class ThumbTack : System.Windows.Forms.Form {

        #region Index page generation

		private void generateAnIndexPage(int position,int rows, int cols, int index, bool isLastPage) {
			// Takes an array snapshot of the file list; each entry is cast back to FileInfo when a
			// cell is written.
			object[] photos = this.imageFileInfos.ToArray();
			string printString = "<html>";
			int row, column;
			bool lastPictureWritten = false;
			FileInfo indexPage;
			StreamWriter writer;

			// Neighbour page numbers for the links; for index 3 the links go to pageNames2 and
			// pageNames4. Page 0 is written without a number suffix, so links to it cannot use
			// previous directly.
			int previous=index-1;
			int next=index+1;

			if(useBackgroundPicture)
			{
				if(checkBoxUseMyOwnBackground.Checked)
				{
					// A custom background is referenced by the HTML name stored for it rather than
					// by the combo box entry.
					printString += "<body bgcolor=\"" + this.backgroundColorHex + "\" background=\"" + this.backgroundPicNameForHTML+ "\">"; 
				}
				else
				{
					// A built-in background is named after the selected combo box item with ".JPG"
					// appended.
					printString += "<body bgcolor=\"" + this.backgroundColorHex + "\" background=\"" + this.comboBoxBackgroundChooser.SelectedItem + ".JPG\">"; 
				}
			} 
			else 
			{
				printString += "<body bgcolor=\"" + this.backgroundColorHex + "\">";
			}

			
			// When every picture fits on one page, both arrows are disabled icons and home links
			// back to this same page.
			if(numPics <= numPicsPerPage) 
			{
				printString += "<p align=\"center\"><img border=\"0\" src=\"gifs/" + this.disabledPreviousIcon +".gif\">";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += ("<a href=\"" + this.pageNames + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>");
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<img border=\"0\" src=\"gifs/" + this.disabledNextIcon +".gif\"></p>";
				// The HTML font size is the point size divided by four; Size is a float, so 12pt
				// gives 3 and 10pt gives 2.5.
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";
			}
				
			else if(index==0)
			{
				// On the first page of a slide show, the refresh moves to page 1 after refreshRate
				// seconds.
				if(isASlideShow)
					printString += "<head><META HTTP-EQUIV=Refresh CONTENT=\"" + this.refreshRate + "; URL=" + this.pageNames + (next) + this.pageExtension + "\"></head>";

				printString += "<p align=\"center\"><img border=\"0\" src=\"gifs/" + this.disabledPreviousIcon +".gif\">";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += ("<a href=\"" + this.pageNames + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>");
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+ "" + (next) + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.nextIcon +".gif\"></a></p>";
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";
			}	
				//generating the last page
			else if(isLastPage && index==1 && numberOfWholePages <=2 || index==(numberOfWholePages-1)&& remainingPics==0)
			{
				printString += "<p align=\"center\"><a href=\"" + this.pageNames + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.previousIcon +".gif\"></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+this.pageExtension+ "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<img border=\"0\" src=\"gifs/" + this.disabledNextIcon +".gif\"></p>";
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";
			}

			else if(isLastPage || index==(numberOfWholePages-1)&& remainingPics==0)
			{
				// Later last pages link back to the numbered page before them, for example index 4
				// links to pageNames3.
				printString += "<p align=\"center\"><a href=\"" + this.pageNames + "" +(previous)+ this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.previousIcon +".gif\"></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+this.pageExtension+ "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<img border=\"0\" src=\"gifs/" + this.disabledNextIcon +".gif\"></p>";
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";
			}

			else if (previous==0)
			{
				if(isASlideShow)
					printString += "<META HTTP-EQUIV=Refresh CONTENT=\"" + this.refreshRate + "; URL=" + this.pageNames + (next) + this.pageExtension + "\">";

				printString += "<p align=\"center\"><a href=\"" + this.pageNames + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.previousIcon +".gif\"></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+this.pageExtension+ "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+"" + (next) + this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.nextIcon +".gif\"></a></p>";
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";

			}
			else
			{
				// Middle pages: both arrows are live, and a slide show advances to the next
				// numbered page.
				if(isASlideShow)
					printString += "<META HTTP-EQUIV=Refresh CONTENT=\"" + this.refreshRate + "; URL=" + this.pageNames + (next)  + this.pageExtension + "\">";

				printString += "<p align=\"center\"><a href=\"" + this.pageNames +""+(previous)+ this.pageExtension + "\"><img border=\"0\" src=\"gifs/" + this.previousIcon +".gif\"></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+this.pageExtension+ "\"><img border=\"0\" src=\"gifs/" + this.homeIcon +".gif\" ></a>";
				printString += "&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp&nbsp";
				printString += "<a href=\"" +this.pageNames+"" + (next) +this.pageExtension+ "\"><img border=\"0\" src=\"gifs/" + this.nextIcon +".gif\"></a></p>";
				printString += "<p align=\"center\"><font face=\"" + this.textFont.Name + "\" size=\"" +( this.textFont.Size /4 )+ "\" color=\"" +fontColorHex+ "\"><i>"+webPageTitle+"</i></font></p>";

			}
			if(checkBoxTransparent.Checked || this.tableBackgroundColorHex.Equals("Transparent") )
			{   
				// This overwrites the shared field, so every page generated afterwards also gets
				// an empty table bgcolor.
				this.tableBackgroundColorHex = "";
			}
			printString += "<div align=\"center\"><table border=\"" + this.tableBorderSize + "\" cellpadding=\"0\" cellspacing=\"" + this.cellSpacingSize + "\"bordercolor=\"" + this.tableBorderColorHex + "\" bgcolor=\"" + this.tableBackgroundColorHex + "\">";

			// position advances once per cell across all rows, so each cell consumes the next
			// photo in order.
			for(row = 0 ; row < rows ; row++) 
			{
				printString+="<tr>";
				for(column = 0 ; column < cols ; column++) 
				{
					// On the last page, filling stops at the final photo. The break leaves the
					// column loop and lastPictureWritten then leaves the row loop.
					if(isLastPage && position==(numPics-1)) 
					{
						// Dropping the last four characters strips a three-letter extension:
						// "beach.jpg" with ".html" becomes slides/beach.html. A name shorter than
						// four characters makes Substring throw.
						printString += "<td><a href=\"slides/" + ((FileInfo)photos[position]).Name.Substring(0,((FileInfo)photos[position]).Name.Length-4) 
							+ pageExtension + "\"><img border=\""+ imageBorderSize + "\" src=\"thumbs/" + ((FileInfo)photos[position]).Name +"\"></a>";
						// The unbraced ifs nest: the else belongs to the extension check, and the
						// "</td>" below is appended whether or not a caption is shown.
						if(showFileNameUnderThmb)
							if(checkBoxShowFileExtensions.Checked)
							{
								printString += "<p align = \"center\"><font color=\"" + this.fontColorHex +"\">" + ((FileInfo)photos[position]).Name +"</font></p>";
							}
							else
							{
								printString += "<p align = \"center\"><font color=\"" + this.fontColorHex +"\">" + ((FileInfo)photos[position]).Name.Substring(0,((FileInfo)photos[position]).Name.Length-4) +"</font></p>";

							}
							printString += "</td>";
						lastPictureWritten = true;
						break;
					}
					else
					{
						// Outside the last page there is no bounds check, so rows*cols must not
						// exceed the photos left from position.
						printString += "<td><a href=\"slides/" + ((FileInfo)photos[position]).Name.Substring(0,((FileInfo)photos[position]).Name.Length-4) + pageExtension + "\"><img border=\""+ imageBorderSize + "\" src=\"thumbs/" + ((FileInfo)photos[position]).Name +"\"></a>";
						if(showFileNameUnderThmb)
							if(checkBoxShowFileExtensions.Checked)
							{
								printString += "<p align = \"center\"><font color=\"" + this.fontColorHex +"\">" + ((FileInfo)photos[position]).Name +"</font></p>";
							}
							else
							{
								printString += "<p align = \"center\"><font color=\"" + this.fontColorHex +"\">" + ((FileInfo)photos[position]).Name.Substring(0,((FileInfo)photos[position]).Name.Length-4) +"</font></p>";

							}

							printString += "</td>";
					}
					position++;
				}

				// Ends the row loop once the final photo is placed, so no further rows are
				// started.
				if(lastPictureWritten)
					break;
	
				printString += "</tr>";
			}

			printString += "</table></div>";
			// Footer logo linking out to the site, shown bottom right on every index page.
			printString += "<p align=\"right\"><a href=\"http://www.thumbgallery.example\"><img border=\"0\" src=\"thumbTack.gif\"></a></p>";
			printString+="</body></html>";
			// The first page takes the bare name, for example "index.html"; later pages append the
			// index, for example "index2.html".
			if(index == 0)
				indexPage = new FileInfo(this.destinationString + "/" + this.pageNames + this.pageExtension);
			else
				indexPage = new FileInfo(this.destinationString + "/" + this.pageNames +""+ index+ this.pageExtension);
			
			// CreateText replaces any existing file of that name, and Close flushes the text to
			// disk.
			writer = indexPage.CreateText();
			writer.Write(printString);
			writer.Close();
		}

        #endregion
	}

}
