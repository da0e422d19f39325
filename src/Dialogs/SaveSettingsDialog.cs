using System;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Asks for the name of the theme to save.  Its Save answers OK.
	/// </summary>
	public class SaveSettingsDialog : AddNewCatagory
	{
		public SaveSettingsDialog() : base("Save A Theme", "Name your Theme.")
		{
			buttonOK.DialogResult = DialogResult.OK;
			buttonOK.Text = "Save";
		}

		public string getFileName()
		{
			return getNewCatagory();
		}
	}
}
