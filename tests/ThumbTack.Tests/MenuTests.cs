/*
 * Drives the theme and help menus of the main form from end to end, each test in a fresh run
 * folder with its dialogs answered by title. The theme test saves the current settings as Mine,
 * changes them, and opens Mine again. It then checks both the form and a generated slide before
 * deleting the theme. The help test checks the version dialog, the guide tab and the Getting
 * Started wizard.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ThumbTack.Tests
{
	public class MenuTests
	{
		[Fact]
		public void ASavedThemeOpensAgainAndIsDeleted()
		{
			string run = Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs()
				.On("Save A Theme", d => { Ui.Type(d, "textBoxNewName", "Mine"); Ui.Click(d, "buttonOK"); })
				.On("Open A Theme", d => { Ui.Get<ComboBox>(d, "comboBoxProfiles").SelectedItem = "Mine"; Ui.Click(d, "buttonOK"); })
				.On("Delete A Theme", d => { Ui.Get<ComboBox>(d, "comboBoxProfiles").SelectedItem = "Mine"; Ui.Click(d, "buttonOK"); }))
			using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
			{
				Ui.Type(form, "textBoxNumRows", "5");
				Ui.Check(form, "checkBoxCopyOriginals", true);
				// The font is set straight on the dialog's field, since the dialog is never shown;
				// its name is checked later in the slide HTML.
				Font themeFont = new Font(FontFamily.GenericSerif, 20);
				Ui.Get<FontDialog>(form, "fontDialog1").Font = themeFont;
				Ui.Click(form, "menuItemSaveTheme");
				Assert.Contains("<tableRows>5</tableRows>", File.ReadAllText(run + "/xmlProfiles/Mine.xml"));

				// Each saved setting is changed here, so that opening the theme has something to
				// restore.
				Ui.Type(form, "textBoxNumRows", "2");
				Ui.Check(form, "checkBoxCopyOriginals", false);
				Ui.Get<FontDialog>(form, "fontDialog1").Font = new Font(FontFamily.GenericMonospace, 9);
				Ui.Click(form, "menuItemOpenTheme");
				Assert.Equal("5", Ui.Get<TextBox>(form, "textBoxNumRows").Text);
				Assert.True(Ui.Get<CheckBox>(form, "checkBoxCopyOriginals").Checked);
				Assert.Contains("Mine Theme", form.Text);
				Ui.Type(form, "textBoxSource", Ui.Photos(1));
				Ui.Click(form, "buttonGenerateHTML");
				// The slide carries the theme's font name in a face attribute, which shows that
				// opening the theme restored the serif font as well.
				Assert.Contains("face=\"" + themeFont.Name + "\"", File.ReadAllText(run + "/My Photo Album/slides/photo01.html"));

				Ui.Click(form, "menuItemDeleteTheme");
				Assert.False(File.Exists(run + "/xmlProfiles/Mine.xml"));
				// Deleting removes only the chosen theme; the standard one stays.
				Assert.True(File.Exists(run + "/xmlProfiles/Standard White.xml"));
			}
		}

		[Fact]
		public void TheHelpMenuStartsTheWizardShowsTheGuideAndTheVersion()
		{
			string run = Ui.NewRunFolder();
			using (Dialogs dialogs = new Dialogs().On("Version Info", d => Ui.Click(d, "buttonOK")))
			using (ThumbTackNS.ThumbTack form = GenerateTests.Start(dialogs))
			{
				Ui.Click(form, "menuItemVersionInfo");
				// Seen holds each dialog's title, a colon and its texts, so the version is
				// searched in what the dialog showed.
				Assert.Contains(dialogs.Seen, s => s.StartsWith("Version Info: ") && s.Contains("Version 2.0"));

				Ui.Get<TabControl>(form, "tabs").SelectedIndex = 0;
				Ui.Click(form, "menuItemHelpGuide");
				Assert.Equal(4, Ui.Get<TabControl>(form, "tabs").SelectedIndex);
				Assert.Equal(run + "/help/index.html", Ui.Get<TextBox>(form, "textBoxAddressBar").Text);

				string photos = Ui.Photos(2);
				// On is called while the watcher runs. The wizard's answer fills its own source
				// box, and afterwards the main form must hold that path and have generated the
				// second slide.
				dialogs.On("ThumbTack - Getting Started", d => { Ui.Type(d, "textBoxSource", photos); Ui.Click(d, "buttonGenerate"); });
				Ui.Click(form, "menuItemGettingStarted");
				Assert.Equal(photos, Ui.Get<TextBox>(form, "textBoxSource").Text);
				Assert.True(File.Exists(run + "/My Photo Album/slides/photo02.html"));
			}
		}
	}
}
