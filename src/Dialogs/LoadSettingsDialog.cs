/*
 * A pick-one-from-a-list dialog. The caller sets the title, message and values, shows it, and on
 * OK reads the chosen text with getSelectedProfile.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Lets the user choose one of a list: a theme to open or to delete, or a photo set to upload.
	/// </summary>
	public class LoadSettingsDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.ComboBox comboBoxProfiles;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		public LoadSettingsDialog()
		{
			InitializeComponent();
		}

		public void setTitle(string title)
		{
			this.Text = title;
		}

		public void setMessage(string message)
		{
			labelMessage.Text = message;
		}

		/// <summary>
		/// Items are appended, not replaced, so call this once per dialog. With at least one value,
		/// the first is preselected, and the drop-down-only style keeps the text to a listed entry.
		/// </summary>
		public void setComboValues(string[] values)
		{
			comboBoxProfiles.Items.AddRange(values);
			if( values.Length > 0 )
				comboBoxProfiles.SelectedIndex = 0;
		}

		/// <summary>
		/// When no values were given, nothing is selected and the text names no entry, so check for
		/// that before use.
		/// </summary>
		public string getSelectedProfile()
		{
			return comboBoxProfiles.Text;
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.labelMessage = new System.Windows.Forms.Label();
			this.comboBoxProfiles = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(16, 16);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(264, 16);
			this.labelMessage.TabIndex = 0;
			this.labelMessage.Text = "Select a Theme to Open.";
			// 
			// comboBoxProfiles
			// 
			this.comboBoxProfiles.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProfiles.Location = new System.Drawing.Point(16, 40);
			this.comboBoxProfiles.Name = "comboBoxProfiles";
			this.comboBoxProfiles.Size = new System.Drawing.Size(264, 23);
			this.comboBoxProfiles.TabIndex = 1;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonOK.Location = new System.Drawing.Point(120, 80);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 23);
			this.buttonOK.TabIndex = 2;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCancel.Location = new System.Drawing.Point(208, 80);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(72, 23);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			// 
			// LoadSettingsDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(296, 118);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelMessage,
																		  this.comboBoxProfiles,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LoadSettingsDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Open A Theme";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
