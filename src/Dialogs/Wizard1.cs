/*
 * The first-run dialog that collects a photo folder. The caller passes a shared OpenFileDialog and
 * a button whose image Generate borrows, shows the dialog, and on OK reads the folder from
 * getSourcePath.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;

namespace ThumbTackNS
{
	/// <summary>
	/// The Getting Started wizard: choose the folder of your photos, then
	/// Generate (OK) makes the album from it.
	/// </summary>
	public class Wizard1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelWelcome;
		private System.Windows.Forms.Label labelSource;
		private System.Windows.Forms.TextBox textBoxSource;
		private System.Windows.Forms.Button buttonBrowse;
		private System.Windows.Forms.Button buttonGenerate;
		private System.Windows.Forms.Button buttonSkip;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Owned by the caller and reused here, with whatever filter and settings the caller gave
		/// it.
		/// </summary>
		private OpenFileDialog openFileDialog;

		public Wizard1(OpenFileDialog openFileDialog, Button generateButton)
		{
			InitializeComponent();

			this.openFileDialog = openFileDialog;
			// Only the Image reference is taken, so Generate shows the caller's icon;
			// generateButton must not be null.
			buttonGenerate.Image = generateButton.Image;
		}

		/// <summary>
		/// The folder that holds the photos
		/// </summary>
		public string getSourcePath()
		{
			// The folder as typed or browsed, unchecked: it may be empty or may not exist.
			return textBoxSource.Text;
		}

		private void buttonBrowse_Click(object sender, System.EventArgs e)
		{
			// The dialog takes "Any_File", so its file name is in the chosen folder
			if( openFileDialog.ShowDialog() == DialogResult.OK )
				textBoxSource.Text = Path.GetDirectoryName(openFileDialog.FileName);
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
			this.labelWelcome = new System.Windows.Forms.Label();
			this.labelSource = new System.Windows.Forms.Label();
			this.textBoxSource = new System.Windows.Forms.TextBox();
			this.buttonBrowse = new System.Windows.Forms.Button();
			this.buttonGenerate = new System.Windows.Forms.Button();
			this.buttonSkip = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelWelcome
			// 
			this.labelWelcome.Location = new System.Drawing.Point(16, 16);
			this.labelWelcome.Name = "labelWelcome";
			this.labelWelcome.Size = new System.Drawing.Size(400, 48);
			this.labelWelcome.TabIndex = 0;
			this.labelWelcome.Text = "Welcome to ThumbTack!  Choose the folder that holds your photos, then click Generate to make your photo album.";
			// 
			// labelSource
			// 
			this.labelSource.Location = new System.Drawing.Point(16, 76);
			this.labelSource.Name = "labelSource";
			this.labelSource.Size = new System.Drawing.Size(88, 16);
			this.labelSource.TabIndex = 1;
			this.labelSource.Text = "Photo folder:";
			// 
			// textBoxSource
			// 
			this.textBoxSource.Location = new System.Drawing.Point(104, 72);
			this.textBoxSource.Name = "textBoxSource";
			this.textBoxSource.Size = new System.Drawing.Size(232, 21);
			this.textBoxSource.TabIndex = 2;
			this.textBoxSource.Text = "";
			// 
			// buttonBrowse
			// 
			this.buttonBrowse.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonBrowse.Location = new System.Drawing.Point(344, 72);
			this.buttonBrowse.Name = "buttonBrowse";
			this.buttonBrowse.Size = new System.Drawing.Size(72, 23);
			this.buttonBrowse.TabIndex = 3;
			this.buttonBrowse.Text = "Browse...";
			this.buttonBrowse.Click += new System.EventHandler(this.buttonBrowse_Click);
			// 
			// buttonGenerate
			// 
			this.buttonGenerate.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonGenerate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonGenerate.Location = new System.Drawing.Point(232, 112);
			this.buttonGenerate.Name = "buttonGenerate";
			this.buttonGenerate.Size = new System.Drawing.Size(104, 23);
			this.buttonGenerate.TabIndex = 4;
			this.buttonGenerate.Text = "Generate";
			// 
			// buttonSkip
			// 
			this.buttonSkip.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonSkip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSkip.Location = new System.Drawing.Point(344, 112);
			this.buttonSkip.Name = "buttonSkip";
			this.buttonSkip.Size = new System.Drawing.Size(72, 23);
			this.buttonSkip.TabIndex = 5;
			this.buttonSkip.Text = "Skip";
			// 
			// Wizard1
			// 
			this.AcceptButton = this.buttonGenerate;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.CancelButton = this.buttonSkip;
			this.ClientSize = new System.Drawing.Size(432, 150);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelWelcome,
																		  this.labelSource,
																		  this.textBoxSource,
																		  this.buttonBrowse,
																		  this.buttonGenerate,
																		  this.buttonSkip});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Wizard1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ThumbTack - Getting Started";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
