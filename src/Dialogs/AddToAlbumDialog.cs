/*
 * Collects an album name and a category. The combo box is filled from the caller's list, and after
 * the dialog closes the caller reads both texts and asks wasNewCatAdded whether the category still
 * has to be created.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Asks for the name of the album to save and its category, picked from the list or typed new.
	/// </summary>
	public class AddToAlbumDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelFolderName;
		private System.Windows.Forms.TextBox textBoxFolderName;
		private System.Windows.Forms.Label labelCategory;
		private System.Windows.Forms.ComboBox comboBoxCategory;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Kept so that wasNewCatAdded can compare the final combo text against the list the dialog
		/// opened with.
		/// </summary>
		private ArrayList categories;

		public AddToAlbumDialog(ArrayList categories)
		{
			InitializeComponent();

			this.categories = categories;
			comboBoxCategory.Items.AddRange(categories.ToArray());
		}

		public string getFolderName()
		{
			return textBoxFolderName.Text;
		}

		public string getComboCategory()
		{
			return comboBoxCategory.Text;
		}

		/// <summary>
		/// True when the category was typed new
		/// </summary>
		public bool wasNewCatAdded()
		{
			// Contains compares with Equals, so for string entries the match is exact and
			// case-sensitive: "Trips" counts as new when the list holds only "trips".
			return !categories.Contains(comboBoxCategory.Text);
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
			this.labelFolderName = new System.Windows.Forms.Label();
			this.textBoxFolderName = new System.Windows.Forms.TextBox();
			this.labelCategory = new System.Windows.Forms.Label();
			this.comboBoxCategory = new System.Windows.Forms.ComboBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelFolderName
			// 
			this.labelFolderName.Location = new System.Drawing.Point(16, 20);
			this.labelFolderName.Name = "labelFolderName";
			this.labelFolderName.Size = new System.Drawing.Size(88, 16);
			this.labelFolderName.TabIndex = 0;
			this.labelFolderName.Text = "Album Name:";
			// 
			// textBoxFolderName
			// 
			this.textBoxFolderName.Location = new System.Drawing.Point(104, 16);
			this.textBoxFolderName.Name = "textBoxFolderName";
			this.textBoxFolderName.Size = new System.Drawing.Size(176, 21);
			this.textBoxFolderName.TabIndex = 1;
			this.textBoxFolderName.Text = "";
			// 
			// labelCategory
			// 
			this.labelCategory.Location = new System.Drawing.Point(16, 52);
			this.labelCategory.Name = "labelCategory";
			this.labelCategory.Size = new System.Drawing.Size(88, 16);
			this.labelCategory.TabIndex = 2;
			this.labelCategory.Text = "Category:";
			// 
			// comboBoxCategory
			// 
			this.comboBoxCategory.Location = new System.Drawing.Point(104, 48);
			this.comboBoxCategory.Name = "comboBoxCategory";
			this.comboBoxCategory.Size = new System.Drawing.Size(176, 23);
			this.comboBoxCategory.TabIndex = 3;
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonOK.Location = new System.Drawing.Point(120, 88);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 23);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonCancel.Location = new System.Drawing.Point(208, 88);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(72, 23);
			this.buttonCancel.TabIndex = 5;
			this.buttonCancel.Text = "Cancel";
			// 
			// AddToAlbumDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new System.Drawing.Size(296, 126);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelFolderName,
																		  this.textBoxFolderName,
																		  this.labelCategory,
																		  this.comboBoxCategory,
																		  this.buttonOK,
																		  this.buttonCancel});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AddToAlbumDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Add To Album";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
