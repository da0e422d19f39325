/*
 * Drives the ThumbTack form's browser tab through its address bar, Go button, toolbar, saved
 * links, Up a Directory, map and colour buttons. The tests check the address shown, the Links
 * table and the back colours. Each test starts from a fresh run folder, and the form's browser
 * keeps its own back/forward history and refuses a local path that does not exist.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ThumbTack.Tests
{
	public class BrowserTests
	{
		static string Address(ThumbTackNS.ThumbTack form)
		{
			return Ui.Get<TextBox>(form, "textBoxAddressBar").Text;
		}

		static void Toolbar(ThumbTackNS.ThumbTack form, string button)
		{
			// OnButtonClick is called with the named toolbar button, which raises ButtonClick as a
			// real click would, so the form's own handler chooses between Back and Forward.
			Ui.Call(Ui.Get<ToolBar>(form, "toolBar2"), "OnButtonClick", new ToolBarButtonClickEventArgs(Ui.Get<ToolBarButton>(form, button)));
		}

		[Fact]
		public void TheAddressBarGoesWithGoOrEnterAndTheToolbarMovesThroughTheHistory()
		{
			string run = Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
			{
				Ui.Type(form, "textBoxAddressBar", run + "/help/front.html");
				Ui.Click(form, "buttonGo");
				Ui.Type(form, "textBoxAddressBar", run + "/gifs");
				Ui.PressEnter(form, "textBoxAddressBar");
				Toolbar(form, "toolBarButtonBack1");
				Assert.Equal(run + "/help/front.html", Address(form));
				Toolbar(form, "toolBarButtonBack1");
				// The second Back reaches help/index.html, which the form opened before
				// front.html. A third Back at the start of the history must leave the address
				// unchanged, since the browser throws rather than go back past its first page.
				Assert.Equal(run + "/help/index.html", Address(form));
				Toolbar(form, "toolBarButtonBack1");
				Assert.Equal(run + "/help/index.html", Address(form));
				Toolbar(form, "toolBarButtonForward1");
				Toolbar(form, "toolBarButtonForward1");
				Assert.Equal(run + "/gifs", Address(form));

				// A page that is not there leaves the browser where it was
				Ui.Type(form, "textBoxAddressBar", run + "/nothing.html");
				// The missing file fails the browser's existence check, so NavigateError fires
				// before the history is touched. The history stays index, front, gifs with gifs
				// current, and Back still gives front.html.
				Ui.Click(form, "buttonGo");
				Assert.Equal(run + "/gifs", Ui.Get<AxSHDocVw.AxWebBrowser>(form, "axWebBrowser1").LocationURL);
				Toolbar(form, "toolBarButtonBack1");
				Assert.Equal(run + "/help/front.html", Address(form));
			}
		}

		[Fact]
		public void ALinkIsKeptInTheDatabaseChosenAndRemoved()
		{
			string run = Ui.NewRunFolder();
			string linkName = "Front";
			// The lambda reads linkName when the dialog opens, so changing the variable below
			// gives the next link its name.
			using (Dialogs dialogs = new Dialogs().On("Add a New Link", d => { Ui.Type(d, "textBoxNewName", linkName); Ui.Click(d, "buttonOK"); }))
			{
				using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
				{
					Ui.Type(form, "textBoxAddressBar", run + "/help/front.html");
					Ui.Click(form, "buttonGo");
					Ui.Click(form, "buttonAddLink");
					Assert.Equal("Front|" + run + "/help/front.html", Ui.Query(run, "SELECT name, address FROM Links"));
					// The second Front is stored as another row, which is why the restarted form
					// lists Front twice.
					Ui.Click(form, "buttonAddLink"); // the same name again
					linkName = "Guide";
					Ui.Type(form, "textBoxAddressBar", run + "/help/index.html");
					Ui.Click(form, "buttonGo");
					Ui.Click(form, "buttonAddLink");
					Assert.True(Ui.Get<ComboBox>(form, "comboBoxLinks").Items.Contains("Guide"));
				}
				// Deleting Guide in the database between the two forms shows that the list is read
				// back from the Links table at start-up.
				Ui.Sql(run, "DELETE FROM Links WHERE name = 'Guide'");
				using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
				{
					ComboBox links = Ui.Get<ComboBox>(form, "comboBoxLinks");
					Assert.Equal(new object[] { "Front", "Front" }, new System.Collections.ArrayList(links.Items).ToArray());
					links.SelectedIndex = 0;
					Assert.Equal(run + "/help/front.html", Address(form));
					// Removing the chosen link clears both Front rows, so the list and the table
					// both end empty.
					Ui.Click(form, "buttonRemoveLink");
					Assert.Empty(links.Items);
					Assert.Equal("", Ui.Query(run, "SELECT * FROM Links"));
				}
			}
		}

		[Fact]
		public void UpADirectoryGoesFromASlideToItsFolderThenToTheAlbumAndTheMapListsTheAlbums()
		{
			string run = Ui.NewRunFolder();
			string album = run + "/My Photo Album";
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = GenerateTests.StartWith(Ui.Photos(2), dialogs))
			{
				Ui.Type(form, "textBoxAddressBar", album + "/slides/photo01.html");
				Ui.Click(form, "buttonGo");
				Ui.Click(form, "buttonUpADirectory");
				Assert.Equal(album + "/slides", Address(form));
				Ui.Click(form, "buttonUpADirectory");
				Assert.Equal(album, Address(form));

				// Moving index.html into Trip turns Trip into an indexed folder of the album, so
				// the map page built next lists it with an absolute link.
				Directory.CreateDirectory(album + "/Trip");
				File.Move(album + "/index.html", album + "/Trip/index.html");
				Ui.Click(form, "buttonMakeMapHtml");
				Assert.Equal(album + "/album.html", Address(form));
				Assert.Contains("<a href=\"" + album + "/Trip/index.html\"", File.ReadAllText(album + "/album.html"));
			}
		}

		[Fact]
		public void TheThumbTackColourAndEachSwatchRecolourTheTabs()
		{
			Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs().On("Color", d => Ui.PressText(d, "OK")))
			using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
			{
				for (int i = 1; i <= 6; i++)
				{
					Ui.Click(form, "buttonColor" + i);
					Color swatch = Ui.Get<Button>(form, "buttonColor" + i).BackColor;
					foreach (string tab in new[] { "folderChooser", "pageDesign", "filePhotoInfo", "outputView" })
						Assert.Equal(swatch, Ui.Get<TabPage>(form, tab).BackColor);
					Assert.Equal(swatch, Ui.Get<Panel>(form, "panelTree").BackColor);
				}
				// ARGB values are compared because a named Color such as Khaki is not equal, as a
				// struct, to the same colour built from its value.
				Ui.Get<ColorDialog>(form, "colorDialogThumbTackBG").Color = Color.Khaki;
				Ui.Click(form, "buttonThumbTackColor");
				Assert.Equal(Color.Khaki.ToArgb(), Ui.Get<TabPage>(form, "pageDesign").BackColor.ToArgb());
			}
		}
	}
}
