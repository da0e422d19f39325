/*
 * Exercises the album organizer: saving a generated album into a category, previewing albums and
 * photos from the tree, editing categories and albums, and the expand toggles. Each test starts
 * from StartWithTrip, which answers the Add To Album dialog and saves a three-photo album. It then
 * checks the result three ways: on disk, in the database through Ui.Query, and in the tree through
 * Node. Select and the drag steps raise the tree's protected handlers directly, in place of a
 * user's mouse.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ThumbTack.Tests
{
	public class OrganizerTests
	{
		// Generates an album of three photos and saves it as Trip in a new category, Holidays
		public static ThumbTackNS.ThumbTack StartWithTrip(Dialogs dialogs)
		{
			dialogs.On("Add To Album", d =>
			{
				Ui.Type(d, "textBoxFolderName", "Trip");
				Ui.Type(d, "comboBoxCategory", "Holidays");
				Ui.Click(d, "buttonOK");
			});
			ThumbTackNS.ThumbTack form = GenerateTests.StartWith(Ui.Photos(3), dialogs);
			Ui.Click(form, "buttonSaveToAlbum");
			return form;
		}

		/// <summary>
		/// Walks the path from the root node, one name per level. When a level has equal names the
		/// last match wins, a name not found gives null, and an empty path gives the root itself.
		/// </summary>
		static TreeNode Node(ThumbTackNS.ThumbTack form, params string[] path)
		{
			TreeNode node = Ui.Get<TreeView>(form, "treeView").Nodes[0];
			foreach (string name in path)
			{
				TreeNode next = null;
				foreach (TreeNode child in node.Nodes) if (child.Text == name) next = child;
				if (next == null) return null;
				node = next;
			}
			return node;
		}

		// Selects the node as a click does: the form is never shown, so the tree raises no AfterSelect of its own
		static void Select(ThumbTackNS.ThumbTack form, params string[] path)
		{
			TreeView tree = Ui.Get<TreeView>(form, "treeView");
			tree.SelectedNode = Node(form, path);
			Ui.Call(tree, "OnAfterSelect", new TreeViewEventArgs(tree.SelectedNode));
		}

		[Fact]
		public void SaveToAlbumMovesTheAlbumWritesTheMapAndRecordsIt()
		{
			string run = Ui.NewRunFolder();
			string albums = run + "/My Photo Album/";
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = StartWithTrip(dialogs))
			{
				Assert.True(File.Exists(albums + "Trip/index.html"));
				// Three photos give three thumbnails and six slide files, two per photo, such as
				// an HTML page and a TT image.
				Assert.Equal(3, Directory.GetFiles(albums + "Trip/thumbs").Length);
				Assert.Equal(6, Directory.GetFiles(albums + "Trip/slides").Length);
				Assert.Equal(5, Directory.GetFiles(albums + "Trip/gifs").Length);
				// The generated album is moved into its own folder, so no index is left at the
				// album root, and album.html links to the moved index by its full path.
				Assert.False(File.Exists(albums + "index.html"));
				Assert.Contains("<a href=\"" + albums + "Trip/index.html\"", File.ReadAllText(albums + "album.html"));
				// Query joins columns with | and rows with ;, so this is a single row of name,
				// category and index page.
				Assert.Equal("Trip|Holidays|index.html", Ui.Query(run, "SELECT * FROM Albums"));
				Assert.Equal("Holidays", Ui.Query(run, "SELECT * FROM Categories"));
				Assert.NotNull(Node(form, "Holidays", "Trip", "photo02.jpg"));
				Assert.Equal(0, Ui.Get<TabControl>(form, "tabs").SelectedIndex);

				// No category is typed this time, so the album lands in Default Category, and a
				// category expanded beforehand must still be expanded after the save.
				dialogs.On("Add To Album", d => { Ui.Type(d, "textBoxFolderName", "Park"); Ui.Click(d, "buttonOK"); });
				Ui.Click(form, "buttonGenerateHTML");
				Node(form, "Holidays").Expand();
				Ui.Click(form, "buttonSaveToAlbum");
				Assert.NotNull(Node(form, "Default Category", "Park"));
				Assert.True(Node(form, "Holidays").IsExpanded);

				// a failure to record the album is told
				dialogs.On("Add To Album", d => { Ui.Type(d, "textBoxFolderName", "Lost"); Ui.Click(d, "buttonOK"); })
					.On("Whoops", d => Ui.PressText(d, "OK"));
				Ui.Click(form, "buttonGenerateHTML");
				// Dropping the table makes the recording fail after the album is generated, and
				// that failure has to surface as a Whoops dialog.
				Ui.Sql(run, "DROP TABLE Albums");
				Ui.Click(form, "buttonSaveToAlbum");
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("could not be saved"));
			}
		}

		[Fact]
		public void SelectingAnAlbumOrAPhotoPreviewsItAndFullScreenShowsTheAlbum()
		{
			string run = Ui.NewRunFolder();
			string trip = run + "/My Photo Album/Trip/";
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = StartWithTrip(dialogs))
			{
				AxSHDocVw.AxWebBrowser preview = Ui.Get<AxSHDocVw.AxWebBrowser>(form, "axWebBrowser2");
				Ui.Check(form, "radioButtonDisplayPhoto", true); // nothing selected yet
				Ui.Check(form, "radioButtonDisplayThumb", true);
				Select(form, "Holidays", "Trip");
				// Thumb mode previews an album's index and a photo's thumbnail. Photo mode
				// previews the slide image, and switching the radio button refreshes the preview
				// at once.
				Assert.Equal(trip + "index.html", preview.LocationURL);
				Select(form, "Holidays", "Trip", "photo02.jpg");
				Assert.Equal(trip + "thumbs/photo02.jpg", preview.LocationURL);
				Ui.Check(form, "radioButtonDisplayPhoto", true);
				Assert.Equal(trip + "slides/photo02TT.jpg", preview.LocationURL);

				Select(form, "Holidays", "Trip");
				// Full screen opens the selected album's index in the browser tab, index 4.
				Ui.Click(form, "buttonFullScreen");
				Assert.Equal(4, Ui.Get<TabControl>(form, "tabs").SelectedIndex);
				Assert.Equal(trip + "index.html", Ui.Get<TextBox>(form, "textBoxAddressBar").Text);
			}
		}

		[Fact]
		public void CategoriesAndAlbumsAreAddedRenamedMovedAndRemoved()
		{
			string run = Ui.NewRunFolder();
			string albums = run + "/My Photo Album/";
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = StartWithTrip(dialogs))
			{
				dialogs.On("Add a New Category", d => { Ui.Type(d, "textBoxNewName", "Work"); Ui.Click(d, "buttonOK"); })
					.On("Rename a Category", d => { Ui.Type(d, "textBoxNewName", "Travel"); Ui.Click(d, "buttonOK"); })
					.On("Rename an Album", d => { Ui.Type(d, "textBoxNewName", "Rome"); Ui.Click(d, "buttonOK"); })
					.On("Delete", d => Ui.Click(d, "buttonYes"));
				Ui.Click(form, "buttonAddCategory");
				Assert.NotNull(Node(form, "Work"));
				// The rows are sorted so that the check does not rest on the table's own row
				// order.
				Assert.Equal("Holidays;Work", Ui.Query(run, "SELECT * FROM Categories ORDER BY category"));

				// Rename acts on the selected node. First the category is renamed, which carries
				// its album's category along; then the album, whose folder and tree node are
				// renamed too.
				Select(form, "Holidays");
				Ui.Click(form, "menuItemRename");
				Assert.Equal("Trip|Travel", Ui.Query(run, "SELECT name, category FROM Albums"));
				Select(form, "Travel", "Trip");
				Ui.Click(form, "menuItemRename");
				Assert.Equal("Rome|Travel", Ui.Query(run, "SELECT name, category FROM Albums"));
				Assert.True(File.Exists(albums + "Rome/index.html"));
				Assert.NotNull(Node(form, "Travel", "Rome", "photo01.jpg"));
				// An existing folder named Taken blocks the rename, so the album must keep its old
				// name both in the database and on disk.
				Directory.CreateDirectory(albums + "Taken");
				dialogs.On("Rename an Album", d => { Ui.Type(d, "textBoxNewName", "Taken"); Ui.Click(d, "buttonOK"); })
					.On("Whoops", d => Ui.PressText(d, "OK"));
				Select(form, "Travel", "Rome");
				Ui.Click(form, "menuItemRename");
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("could not be renamed"));
				Assert.Equal("Rome|Travel", Ui.Query(run, "SELECT name, category FROM Albums"));
				Assert.True(File.Exists(albums + "Rome/index.html"));

				// Drag Rome from Travel onto Work
				Select(form, "Travel", "Rome");
				// The drag takes three steps: OnItemDrag with the album node, then
				// destinationCategory set directly because no drop point is given, then OnDragDrop
				// with no data.
				Ui.Call(Ui.Get<TreeView>(form, "treeView"), "OnItemDrag", new ItemDragEventArgs(MouseButtons.Left, Node(form, "Travel", "Rome")));
				Ui.Set(form, "destinationCategory", "Work");
				Ui.Call(Ui.Get<TreeView>(form, "treeView"), "OnDragDrop", new DragEventArgs(null, 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move));
				Assert.Equal("Rome|Work", Ui.Query(run, "SELECT name, category FROM Albums"));
				Assert.NotNull(Node(form, "Work", "Rome"));

				Select(form, "Work", "Rome");
				// Removing an album deletes its folder and its row, which leaves an empty query
				// result.
				Ui.Click(form, "menuItemRemove");
				Assert.False(Directory.Exists(albums + "Rome"));
				Assert.Equal("", Ui.Query(run, "SELECT * FROM Albums"));
				Ui.Sql(run, "INSERT INTO Albums VALUES ('Gone', 'Travel', 'index.html')"); // an album whose folder is gone
				// Removing a category removes its rows from both tables and its node, even when
				// one of its albums has no folder left.
				Select(form, "Travel");
				Ui.Click(form, "menuItemRemove");
				Assert.Equal("Work", Ui.Query(run, "SELECT * FROM Categories"));
				Assert.Equal("", Ui.Query(run, "SELECT * FROM Albums"));
				Assert.Null(Node(form, "Travel"));
			}
		}

		[Fact]
		public void TheToggleButtonsExpandAndCollapseTheTreeInTurn()
		{
			Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs())
			using (ThumbTackNS.ThumbTack form = StartWithTrip(dialogs))
			{
				// ToggleAll alternates between expanding every level down to the albums and
				// collapsing them all; ToggleCats does the same for the category nodes only.
				Ui.Click(form, "buttonToggleAll");
				Assert.True(Node(form, "Holidays", "Trip").IsExpanded);
				Ui.Click(form, "buttonToggleAll");
				Assert.False(Node(form, "Holidays").IsExpanded);
				Ui.Click(form, "buttonToggleCats");
				Assert.True(Node(form, "Holidays").IsExpanded);
				Ui.Click(form, "buttonToggleCats");
				Assert.False(Node(form, "Holidays").IsExpanded);
			}
		}
	}
}
