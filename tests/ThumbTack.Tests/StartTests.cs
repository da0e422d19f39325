/*
 * Checks what the main form shows right after it starts in a fresh run folder: the wizard first,
 * then a tree built from the database and the Standard White theme's defaults. The second test
 * deletes the backgrounds folder and expects a Whoops dialog about it, while the tree, the theme
 * and generation still work.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ThumbTackNS;
using Xunit;

namespace ThumbTack.Tests
{
	public class StartTests
	{
		[Fact]
		public void TheWizardShowsFirstThenTheTreeOfTheDatabaseAndTheStandardWhiteTheme()
		{
			string run = Ui.NewRunFolder();
			// Rows written before the form is built must appear in the tree as Photo Album, then
			// Family, then Beach.
			Ui.Sql(run, "INSERT INTO Categories VALUES ('Family'); INSERT INTO Albums VALUES ('Beach', 'Family', 'index.html')");
			using (Dialogs dialogs = new Dialogs().On("ThumbTack - Getting Started", d => Ui.Click(d, "buttonSkip")))
			using (ThumbTackNS.ThumbTack form = new ThumbTackNS.ThumbTack())
			{
				Assert.True(dialogs.Saw("ThumbTack - Getting Started"));
				Assert.Equal(5, Ui.Get<TabControl>(form, "tabs").TabPages.Count);
				TreeNode top = Ui.Get<TreeView>(form, "treeView").Nodes[0];
				Assert.Equal("Photo Album", top.Text);
				Assert.Equal("Family", top.Nodes[0].Text);
				Assert.Equal("Beach", top.Nodes[0].Nodes[0].Text);
				Assert.Equal("3", Ui.Get<TextBox>(form, "textBoxNumRows").Text);
				Assert.Equal("4", Ui.Get<TextBox>(form, "textBoxNumCols").Text);
				Assert.Equal(Color.White.ToArgb(), Ui.Get<Panel>(form, "panelBackground").BackColor.ToArgb());
				Assert.Equal(run + "/help/index.html", Ui.Get<TextBox>(form, "textBoxAddressBar").Text);
				Assert.Equal(run + "/My Photo Album", Ui.Get<string>(form, "destinationString"));
			}
		}

		[Fact]
		public void WithoutItsBackgroundsFolderItSaysSoAndStillShowsTheTreeAndTheTheme()
		{
			string run = Ui.NewRunFolder();
			Directory.Delete(run + "/backgrounds", true);
			Ui.Sql(run, "INSERT INTO Categories VALUES ('Family')");
			using (Dialogs dialogs = new Dialogs().On("Whoops", d => Ui.PressText(d, "OK")))
			using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
			{
				// The message must name the backgrounds folder that is gone.
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Whoops: ") && s.Contains("backgrounds"));
				Assert.True(dialogs.Saw("ThumbTack - Getting Started"));
				Assert.Equal("Family", Ui.Get<TreeView>(form, "treeView").Nodes[0].Nodes[0].Text);
				Assert.Equal("3", Ui.Get<TextBox>(form, "textBoxNumRows").Text);
				Ui.Type(form, "textBoxSource", Ui.Photos(1));
				// Generating still has to succeed without backgrounds.
				Ui.Click(form, "buttonGenerateHTML");
				Assert.True(File.Exists(run + "/My Photo Album/slides/photo01.html"));
			}
		}
	}
}
