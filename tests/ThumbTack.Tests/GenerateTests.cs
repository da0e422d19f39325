/*
 * Builds albums from generated photo folders and checks the pages, images and form state they
 * leave behind. Start and StartWith register answers for the Getting Started wizard and the Add an
 * Album prompt before the form is constructed, since the constructor brings those dialogs up.
 * StartWith has the wizard generate from a folder, and Start skips the wizard. Most tests then set
 * the source folder and design controls, click Generate HTML, and read the files under the run
 * folder's My Photo Album.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ThumbTack.Tests
{
	public class GenerateTests
	{
		public static ThumbTackNS.ThumbTack StartWith(string photos, Dialogs dialogs)
		{
			dialogs.On("ThumbTack - Getting Started", d => { Ui.Type(d, "textBoxSource", photos); Ui.Click(d, "buttonGenerate"); })
				.On("Add an Album", d => Ui.PressText(d, "OK"));
			return new ThumbTackNS.ThumbTack();
		}

		[Fact]
		public void TheWizardsFolderBecomesAnAlbumOfSeveralPagesWithTheDemoStamp()
		{
			string run = Ui.NewRunFolder();
			string album = run + "/My Photo Album";
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = StartWith(Ui.Photos(15), dialogs))
			{
				// With twelve thumbnails a page, as the thousand-photo test fixes, fifteen photos
				// fill index.html with photos 1 to 12 and index1.html with 13 to 15, and there is
				// no third page.
				Assert.True(dialogs.Saw("Add an Album"));
				Assert.True(File.Exists(album + "/index.html"));
				Assert.True(File.Exists(album + "/index1.html"));
				Assert.False(File.Exists(album + "/index2.html"));
				Assert.Equal(15, Directory.GetFiles(album + "/thumbs").Length);
				Assert.Equal(15, Directory.GetFiles(album + "/slides", "*TT.jpg").Length);
				Assert.Equal(15, Directory.GetFiles(album + "/slides", "*.html").Length);
				Assert.Equal(5, Directory.GetFiles(album + "/gifs").Length);
				Assert.True(File.Exists(album + "/thumbTack.gif"));
				Assert.Contains("index1.html", File.ReadAllText(album + "/index.html"));
				Assert.Contains("src=\"thumbs/photo15.jpg\"", File.ReadAllText(album + "/index1.html"));
				Assert.Contains("photo04.html", File.ReadAllText(album + "/slides/photo03.html"));
				// After generating, the address bar shows the new index and the tab at index 4 is
				// selected.
				Assert.Equal(album + "/index.html", Ui.Get<TextBox>(form, "textBoxAddressBar").Text);
				Assert.Equal(4, Ui.Get<TabControl>(form, "tabs").SelectedIndex);
				Ui.Click(form, "menuItemHelpGuide");
				// The guide's Check It Out button must return to the same album index.
				Ui.Click(form, "buttonCheckItOut");
				Assert.Equal(album + "/index.html", Ui.Get<TextBox>(form, "textBoxAddressBar").Text);
				using (Bitmap slide = new Bitmap(album + "/slides/photo01TT.jpg"))
				{
					// A near-white centre and a darker corner show that the stamp is drawn in the
					// middle of the slide and does not cover all of it.
					Assert.True(slide.GetPixel(slide.Width / 2, slide.Height / 2).GetBrightness() > 0.95); // the stamp
					Assert.True(slide.GetPixel(slide.Width - 5, slide.Height - 5).GetBrightness() < 0.6);
				}
			}
		}
	
		public static ThumbTackNS.ThumbTack Start(Dialogs dialogs)
		{
			// Skipping the wizard leaves the form with no album, so each test generates its own
			// album through Generate HTML.
			dialogs.On("ThumbTack - Getting Started", d => Ui.Click(d, "buttonSkip"))
				.On("Add an Album", d => Ui.PressText(d, "OK"));
			return new ThumbTackNS.ThumbTack();
		}

		[Fact]
		public void AFolderWithoutPhotosAMissingFolderOrABlankNumberSaysWhoopsAndWritesNoPage()
		{
			string run = Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs().On("Whoops", d => Ui.PressText(d, "OK")))
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", Ui.Photos(0));
				Ui.Click(form, "buttonGenerateHTML");
				// Each bad input gives its own Whoops message: an empty folder, a missing folder,
				// and a blank row count that is not a whole number.
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("No photos found"));
				Ui.Type(form, "textBoxSource", run + "/no such folder");
				Ui.Click(form, "buttonGenerateHTML");
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("doesn't exist"));
				Ui.Type(form, "textBoxSource", Ui.Photos(1));
				Ui.Type(form, "textBoxNumRows", "");
				Ui.Click(form, "buttonGenerateHTML");
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("whole numbers"));
				// None of the three attempts may write an index or ask to add an album.
				Assert.False(File.Exists(run + "/My Photo Album/index.html"));
				Assert.False(dialogs.Saw("Add an Album"));
			}
		}

		[Fact]
		public void MoreThanAThousandPhotosMakeAnAlbum()
		{
			string run = Ui.NewRunFolder();
			string photos = Ui.Photos(0);
			byte[] photo;
			using (Bitmap small = new Bitmap(30, 24))
			using (MemoryStream jpeg = new MemoryStream())
			{
				small.Save(jpeg, System.Drawing.Imaging.ImageFormat.Jpeg);
				photo = jpeg.ToArray();
			}
			// Names are padded to four digits, photo0001 to photo1001, so name order matches
			// number order.
			for (int i = 1; i <= 1001; i++) File.WriteAllBytes(photos + "/photo" + i.ToString("0000") + ".jpg", photo);
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", photos);
				Ui.Click(form, "buttonGenerateHTML");
				Assert.Equal(1001, Directory.GetFiles(run + "/My Photo Album/slides", "*.html").Length);
				// 1001 photos at twelve a page need 84 pages, index.html followed by index1 to
				// index83, and the last page holds photos 997 to 1001.
				Assert.Contains("thumbs/photo1001.jpg", File.ReadAllText(run + "/My Photo Album/index83.html"));
			}
		}

		[Fact]
		public void EachPhotosDialogGivesItsTitleAndCommentAndCanRotateSkipOrStopAsking()
		{
			string run = Ui.NewRunFolder();
			string slides = run + "/My Photo Album/slides/";
			int asked = 0;
			string comment = "Red sky at night " + new string('x', 70) + " and a long walk " + new string('y', 40);
			using (Dialogs dialogs = new Dialogs().On("Titles and Comments", d =>
			{
				// Rotate shows the dialog again for the same photo, which the counts prove. Answer
				// 0 titles photo01, 1 rotates photo02, 2 accepts photo02, 3 skips photo03 and 4
				// stops asking at photo04. So photo05 gets no dialog, asked ends at 5, and four
				// slide pages are written.
				switch (asked++)
				{
					case 0: Ui.Type(d, "textBoxTitle", "Sunny <Day> & \"Fun\""); Ui.Type(d, "textBoxComments", comment); Ui.Click(d, "buttonOK"); break;
					case 1: Ui.Click(d, "buttonRotate"); break;
					case 2: Ui.Click(d, "buttonOK"); break;
					case 3: Ui.Click(d, "buttonSkip"); break;
					default: Ui.Type(d, "textBoxTitle", "Harbour"); Ui.Click(d, "buttonStopAsking"); break;
				}
			}))
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", Ui.Photos(5));
				Ui.Check(form, "checkBoxAddTitlesComments", true);
				Ui.Click(form, "buttonGenerateHTML");
				Assert.Equal(5, asked);
				// The title is HTML-escaped, and the long comment is wrapped with a <br> at the
				// space after the run of 70 x's.
				Assert.Contains(">Sunny &lt;Day&gt; &amp; &quot;Fun&quot;<", File.ReadAllText(slides + "photo01.html"));
				Assert.Contains(comment.Replace("x and", "x <br>and"), File.ReadAllText(slides + "photo01.html"));
				// The rotate turned photo02's slide on its side, so the slide is taller than it is
				// wide.
				using (Image rotated = Image.FromFile(slides + "photo02TT.jpg"))
					Assert.True(rotated.Height > rotated.Width);
				Assert.False(File.Exists(slides + "photo03.html"));
				Assert.Contains("Harbour", File.ReadAllText(slides + "photo04.html"));
				// Stop Asking gives Harbour to photo04 only; photo05, which was never asked about,
				// does not repeat it.
				Assert.DoesNotContain("Harbour", File.ReadAllText(slides + "photo05.html"));
				Assert.Equal(4, Directory.GetFiles(slides, "*.html").Length);
			}
		}

		[Fact]
		public void TheDesignOfTabTwoShowsInThePages()
		{
			string run = Ui.NewRunFolder();
			string album = run + "/My Photo Album/";
			using (Dialogs dialogs = new Dialogs().On("Color", d => Ui.PressText(d, "OK")))
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", Ui.Photos(3));
				// Each colour dialog's Color is set before its button is clicked, and the Color
				// dialog is answered with OK, so the picks are Orange, Green and Navy.
				Ui.Get<ColorDialog>(form, "colorDialog1").Color = Color.Orange;
				Ui.Click(form, "buttonBackgroundColor");
				Ui.Get<ColorDialog>(form, "colorDialog2").Color = Color.Green;
				Ui.Click(form, "buttonFrameColor");
				Ui.Get<ColorDialog>(form, "colorDialog3").Color = Color.Navy;
				Ui.Click(form, "buttonTextColor");
				// Icon set 5 produces the 05dp.gif link and the 05nn.gif file checked below.
				Ui.Get<ComboBox>(form, "comboBoxIconChooser").SelectedIndex = 5;
				Assert.NotNull(Ui.Get<PictureBox>(form, "pictureBoxIconPrev").Image);
				Ui.Check(form, "checkBoxUseBackPicture", true);
				Ui.Check(form, "checkBoxUseBackgroundOnSlides", true);
				Ui.Check(form, "checkBoxTransparent", true);
				Ui.Get<NumericUpDown>(form, "upDownTableBorder").Value = 10;
				Ui.Get<NumericUpDown>(form, "upDownImgBorder").Value = 3;
				Ui.Get<NumericUpDown>(form, "upDownCellSpacing").Value = 6;
				Ui.Check(form, "checkBoxShowFileNameUnderThmb", true);
				Ui.Click(form, "buttonGenerateHTML");
				string index = File.ReadAllText(album + "index.html");
				Assert.Contains("<body bgcolor=\"Orange\" background=\"White.JPG\">", index);
				Assert.Contains("border=\"10\" cellpadding=\"0\" cellspacing=\"6\"bordercolor=\"Green\" bgcolor=\"\"", index);
				Assert.Contains("<img border=\"3\" src=\"thumbs/photo01.jpg\">", index);
				Assert.Contains("src=\"gifs/05dp.gif\"", index);
				Assert.Contains("<font color=\"Navy\">photo01</font>", index);
				// The background picture is copied beside the index, and the slide pages, one
				// folder down, reach it with ../.
				Assert.True(File.Exists(album + "White.JPG"));
				Assert.True(File.Exists(album + "gifs/05nn.gif"));
				Assert.Contains("background=\"../White.JPG\"", File.ReadAllText(album + "slides/photo02.html"));
				using (Image slide = Image.FromFile(album + "slides/photo01TT.jpg"))
					Assert.Equal(640, slide.Width);
				using (Image thumb = Image.FromFile(album + "thumbs/photo01.jpg"))
					Assert.Equal(new Size(120, 90), thumb.Size);
			}
		}
	
		[Fact]
		public void TheChosenExifTagsFileNamesExtensionsAndDatesShowOnTheSlides()
		{
			string run = Ui.NewRunFolder();
			string photos = Ui.Photos(2);
			// Only photo01 gets EXIF data. Its slide's popup title lists the two checked tags,
			// manufacturer and exposure time, each ended by the &#10; line break.
			Ui.AddExif(photos + "/photo01.jpg", "TestCam");
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", photos);
				Ui.Check(form, "checkBoxGetEXIFData", true);
				Ui.Check(form, "checkBoxEXIF3", true);
				Ui.Check(form, "checkBoxEXIF10", true);
				Ui.Check(form, "checkBoxShowFileNameOnSlide", true);
				Ui.Check(form, "checkBoxShowFileExtensions", true);
				Ui.Check(form, "checkBoxShowDateOnSlide", true);
				Ui.Click(form, "buttonGenerateHTML");
				string slide = File.ReadAllText(run + "/My Photo Album/slides/photo01.html");
				Assert.Contains("title= \"Manufacturer = TestCam&#10;Exposure Time = 1/125&#10;\" class=\"popup1\"", slide);
				Assert.Contains(">photo01.jpg</font>", slide);
				Assert.Contains(new FileInfo(photos + "/photo01.jpg").LastWriteTime.ToString(), slide);
			}
		}

		[Fact]
		public void PhotosComeInDateOrderWithSubfoldersOriginalsAndSlideShowRefresh()
		{
			string run = Ui.NewRunFolder();
			string album = run + "/My Photo Album/";
			string photos = Ui.Photos(2);
			Ui.Photos(1, photos + "/more");
			// Renaming the subfolder's photo to photo00 keeps it apart from the top folder's
			// photo01.
			File.Move(photos + "/more/photo01.jpg", photos + "/more/photo00.jpg");
			// The write times order the photos 02, more/00, 01, which differs from name order. The
			// index positions must follow date order across the subfolder.
			File.SetLastWriteTime(photos + "/photo01.jpg", new DateTime(2020, 1, 3));
			File.SetLastWriteTime(photos + "/photo02.jpg", new DateTime(2020, 1, 1));
			File.SetLastWriteTime(photos + "/more/photo00.jpg", new DateTime(2020, 1, 2));
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				Ui.Type(form, "textBoxSource", photos);
				Ui.Check(form, "radioButtonImgOrderDate", true);
				Ui.Check(form, "checkBoxProcessSubdirectories", true);
				Ui.Check(form, "checkBoxCopyOriginals", true);
				Ui.Check(form, "checkBoxIsASlideShow", true);
				Ui.Type(form, "textBoxRefreshRate", "7");
				Ui.Click(form, "buttonGenerateHTML");
				string index = File.ReadAllText(album + "index.html");
				int first = index.IndexOf("thumbs/photo02.jpg"), second = index.IndexOf("thumbs/photo00.jpg"), third = index.IndexOf("thumbs/photo01.jpg");
				Assert.True(first > 0 && first < second && second < third);
				// The slide show refresh points from photo02 to photo00, the next photo by date,
				// after 7 seconds.
				Assert.Contains("<META HTTP-EQUIV=Refresh CONTENT=\"7; URL=photo00.html\">", File.ReadAllText(album + "slides/photo02.html"));
				// Copy Originals keeps all three photos, including the one from the subfolder.
				Assert.Equal(3, Directory.GetFiles(album + "originals").Length);
			}
		}
	
		[Fact]
		public void GenerateLeavesTheAlbumBrowserToTheFormsOwnThread()
		{
			Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = Start(dialogs))
			{
				// Showing the form creates its handles on the test thread before Generate runs.
				form.Show();
				Ui.Type(form, "textBoxSource", Ui.Photos(2));
				Ui.Click(form, "buttonGenerateHTML");
				TextBox address = Ui.Get<TextBox>(form, "textBoxAddressBar");
				Assert.True(address.IsHandleCreated);
				Assert.False(address.InvokeRequired); // a control made by another thread stops answering when that thread ends
			}
		}
	}
}
