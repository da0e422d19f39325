using System;
using System.Windows.Forms;

namespace ThumbTackNS
{
	public enum BrowseForTypes
	{
		Directories
	}

	/// <summary>
	/// Lets the user browse for a folder
	/// </summary>
	public class DirectoryDialog
	{
		public string Title = "";
		public BrowseForTypes BrowseFor = BrowseForTypes.Directories;
		public string Selected = "";

		/// <summary>
		/// Shows the folder browser, and returns its DialogResult
		/// </summary>
		public int ShowDialog()
		{
			// Selected keeps its earlier value unless the user confirms with OK.
			FolderBrowserDialog folderBrowser = new FolderBrowserDialog();
			folderBrowser.Description = Title;
			folderBrowser.ShowNewFolderButton = false;
			DialogResult result = folderBrowser.ShowDialog();
			if( result == DialogResult.OK )
				Selected = folderBrowser.SelectedPath;
			// The chosen path is read before the dialog is disposed.
			folderBrowser.Dispose();
			// The caller gets the DialogResult as an int.
			return (int)result;
		}
	}
}
