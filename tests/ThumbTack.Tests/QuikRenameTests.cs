/*
 * Tests the photo renaming window, which steps through a folder one file at a time in name or size
 * order. At each step the current file can be rotated, renamed, deleted or kept, and a batch
 * rename numbers the current file and every one after it. A second test checks the size order and
 * that rotation keeps a TIFF's format.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;
using ThumbTackNS;
using Xunit;

namespace ThumbTack.Tests
{
	public class QuikRenameTests
	{
		/// <summary>
		/// Reduces paths to file names and sorts them, so the directory's listing order does not
		/// matter.
		/// </summary>
		static string[] Sorted(string[] files)
		{
			files = Array.ConvertAll(files, Path.GetFileName);
			Array.Sort(files);
			return files;
		}

		[Fact]
		public void APhotoIsRenamedDeletedAndTheRestBatchRenamed()
		{
			Ui.NewRunFolder();
			string photos = Ui.Photos(5);
			File.WriteAllText(photos + "/photo06.jpg", "not a photo");
			using (Dialogs dialogs = new Dialogs().On("ThumbTack - Getting Started", d => Ui.Click(d, "buttonSkip")))
			using (ThumbTackNS.ThumbTack thumbTack = new ThumbTackNS.ThumbTack())
			{
				Ui.Click(thumbTack, "buttonQuikRename");
				QuikRename form = null;
				// The button opens the window without returning it, so the window is found among
				// the open forms.
				foreach (Form open in Application.OpenForms) if (open is QuikRename) form = (QuikRename)open;
				Assert.NotNull(form);

				Ui.Check(form, "radioButtonName", true);
				Ui.Type(form, "textBoxAddress", photos);
				Ui.Click(form, "buttonGo");
				Assert.Equal("photo01", Ui.Get<Label>(form, "labelOldName").Text);

				Ui.Click(form, "buttonRotate");
				Ui.Type(form, "textBoxNewName", "first");
				Ui.PressEnter(form, "textBoxNewName");
				Assert.Equal("photo02", Ui.Get<Label>(form, "labelOldName").Text);
				Ui.Click(form, "buttonRotate");
				Ui.Type(form, "textBoxNewName", "");
				// An empty new name leaves photo02 as it is and moves on, so the delete removes
				// photo03 and photo04 comes up next.
				Ui.PressEnter(form, "textBoxNewName");
				Ui.Click(form, "buttonDeleteCurrent");
				Assert.Equal("photo04", Ui.Get<Label>(form, "labelOldName").Text);
				Ui.Click(form, "buttonRotate");

				// The batch rename starts at photo04 and numbers it and the two files after it
				// with three digits, the text file photo06.jpg included, as the five names below
				// show.
				Ui.Check(form, "checkBoxBatchRename", true);
				Ui.Type(form, "textBoxNewName", "trip");
				Ui.PressEnter(form, "textBoxNewName");
				Assert.Equal("Finished", Ui.Get<Label>(form, "labelOldName").Text);
				Assert.Equal(new[] { "first.jpg", "photo02.jpg", "trip001.jpg", "trip002.jpg", "trip003.jpg" }, Sorted(Directory.GetFiles(photos)));
				// Each rotated 800x600 photo is turned a quarter turn and so reads back as
				// 600x800.
				foreach (string turned in new[] { "first.jpg", "photo02.jpg", "trip001.jpg" })
					using (Image photo = Image.FromFile(Path.Combine(photos, turned)))
						Assert.Equal(new Size(600, 800), photo.Size);

				Ui.Click(form, "buttonHelp");
				bool helpShown = false;
				foreach (Form open in Application.OpenForms) helpShown |= open is ThumbTackNS.Help;
				Assert.True(helpShown);
				form.Close();
			}
		}

		[Fact]
		public void PhotosComeSmallestFirstAndATurnedTiffStaysATiff()
		{
			Ui.NewRunFolder();
			string photos = Ui.Photos(1);
			// A 40x30 TIFF beside a padded JPEG is the smaller file, so size order brings it up
			// first.
			using (Bitmap small = new Bitmap(40, 30))
				small.Save(photos + "/small.tif", ImageFormat.Tiff);
			using (FileStream big = File.OpenWrite(photos + "/photo01.jpg"))
				big.SetLength(1000000); // a JPEG reader stops at its end mark
			using (QuikRename form = new QuikRename())
			{
				Ui.Check(form, "radioButtonSize", true);
				Ui.Type(form, "textBoxAddress", photos);
				Ui.PressEnter(form, "textBoxAddress");
				Assert.Equal("small", Ui.Get<Label>(form, "labelOldName").Text);
				Ui.Click(form, "buttonRotate");
				Ui.PressEnter(form, "textBoxNewName");
				Assert.Equal("photo01", Ui.Get<Label>(form, "labelOldName").Text);
				using (Image turned = Image.FromFile(photos + "/small.tif"))
				{
					// Rotating must keep the TIFF format and swap its width and height.
					Assert.Equal(ImageFormat.Tiff, turned.RawFormat);
					Assert.Equal(new Size(30, 40), turned.Size);
				}
			}
		}
	}
}
