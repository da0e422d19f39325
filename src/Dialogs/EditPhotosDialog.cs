/*
 * Shows one photo beside title and comment boxes. For each photo the caller calls setImage, shows
 * the dialog, reads getTitle and getComments, and acts on the DialogResult of the pressed button.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Asks for the title and the comments of one photo while the album is generated.
	/// Its answers: OK keeps the photo, Ignore skips it, Cancel keeps it and stops asking,
	/// Yes rotates it and No flips it.
	/// </summary>
	public class EditPhotosDialog : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBoxPhoto;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.TextBox textBoxTitle;
		private System.Windows.Forms.Label labelComments;
		private System.Windows.Forms.TextBox textBoxComments;
		private System.Windows.Forms.Button buttonOK;
		private System.Windows.Forms.Button buttonSkip;
		/// <summary>
		/// Cancel is also what Escape and the title-bar close button return, so closing the window
		/// counts as Stop Asking.
		/// </summary>
		private System.Windows.Forms.Button buttonStopAsking;
		private System.Windows.Forms.Button buttonRotate;
		private System.Windows.Forms.Button buttonFlip;
		private System.ComponentModel.Container components = null;

		public EditPhotosDialog()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Zoom mode scales the image to fit the 200 by 150 box and keeps its aspect ratio, so a
		/// portrait or rotated photo still shows whole.
		/// </summary>
		public void setImage(Image image)
		{
			pictureBoxPhoto.Image = image;
		}

		public string getTitle()
		{
			return textBoxTitle.Text;
		}

		public string getComments()
		{
			return textBoxComments.Text;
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
			this.pictureBoxPhoto = new System.Windows.Forms.PictureBox();
			this.labelTitle = new System.Windows.Forms.Label();
			this.textBoxTitle = new System.Windows.Forms.TextBox();
			this.labelComments = new System.Windows.Forms.Label();
			this.textBoxComments = new System.Windows.Forms.TextBox();
			this.buttonOK = new System.Windows.Forms.Button();
			this.buttonSkip = new System.Windows.Forms.Button();
			this.buttonStopAsking = new System.Windows.Forms.Button();
			this.buttonRotate = new System.Windows.Forms.Button();
			this.buttonFlip = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// pictureBoxPhoto
			// 
			this.pictureBoxPhoto.BackColor = System.Drawing.Color.White;
			this.pictureBoxPhoto.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pictureBoxPhoto.Location = new System.Drawing.Point(16, 16);
			this.pictureBoxPhoto.Name = "pictureBoxPhoto";
			this.pictureBoxPhoto.Size = new System.Drawing.Size(200, 150);
			this.pictureBoxPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.pictureBoxPhoto.TabIndex = 0;
			this.pictureBoxPhoto.TabStop = false;
			// 
			// labelTitle
			// 
			this.labelTitle.Location = new System.Drawing.Point(232, 16);
			this.labelTitle.Name = "labelTitle";
			this.labelTitle.Size = new System.Drawing.Size(64, 16);
			this.labelTitle.TabIndex = 1;
			this.labelTitle.Text = "Title:";
			// 
			// textBoxTitle
			// 
			this.textBoxTitle.Location = new System.Drawing.Point(232, 34);
			this.textBoxTitle.Name = "textBoxTitle";
			this.textBoxTitle.Size = new System.Drawing.Size(248, 21);
			this.textBoxTitle.TabIndex = 2;
			this.textBoxTitle.Text = "";
			// 
			// labelComments
			// 
			this.labelComments.Location = new System.Drawing.Point(232, 64);
			this.labelComments.Name = "labelComments";
			this.labelComments.Size = new System.Drawing.Size(80, 16);
			this.labelComments.TabIndex = 3;
			this.labelComments.Text = "Comments:";
			// 
			// textBoxComments
			// 
			this.textBoxComments.Location = new System.Drawing.Point(232, 82);
			this.textBoxComments.Multiline = true;
			this.textBoxComments.Name = "textBoxComments";
			this.textBoxComments.Size = new System.Drawing.Size(248, 84);
			this.textBoxComments.TabIndex = 4;
			this.textBoxComments.Text = "";
			// 
			// buttonOK
			// 
			this.buttonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonOK.Location = new System.Drawing.Point(16, 184);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(80, 23);
			this.buttonOK.TabIndex = 5;
			this.buttonOK.Text = "OK";
			// 
			// buttonSkip
			// 
			this.buttonSkip.DialogResult = System.Windows.Forms.DialogResult.Ignore;
			this.buttonSkip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonSkip.Location = new System.Drawing.Point(112, 184);
			this.buttonSkip.Name = "buttonSkip";
			this.buttonSkip.Size = new System.Drawing.Size(80, 23);
			this.buttonSkip.TabIndex = 6;
			this.buttonSkip.Text = "Skip Photo";
			// 
			// buttonStopAsking
			// 
			this.buttonStopAsking.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonStopAsking.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonStopAsking.Location = new System.Drawing.Point(208, 184);
			this.buttonStopAsking.Name = "buttonStopAsking";
			this.buttonStopAsking.Size = new System.Drawing.Size(96, 23);
			this.buttonStopAsking.TabIndex = 7;
			this.buttonStopAsking.Text = "Stop Asking";
			// 
			// buttonRotate
			// 
			this.buttonRotate.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonRotate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonRotate.Location = new System.Drawing.Point(320, 184);
			this.buttonRotate.Name = "buttonRotate";
			this.buttonRotate.Size = new System.Drawing.Size(72, 23);
			this.buttonRotate.TabIndex = 8;
			this.buttonRotate.Text = "Rotate";
			// 
			// buttonFlip
			// 
			this.buttonFlip.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonFlip.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonFlip.Location = new System.Drawing.Point(408, 184);
			this.buttonFlip.Name = "buttonFlip";
			this.buttonFlip.Size = new System.Drawing.Size(72, 23);
			this.buttonFlip.TabIndex = 9;
			this.buttonFlip.Text = "Flip";
			// 
			// EditPhotosDialog
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.CancelButton = this.buttonStopAsking;
			this.ClientSize = new System.Drawing.Size(496, 222);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.pictureBoxPhoto,
																		  this.labelTitle,
																		  this.textBoxTitle,
																		  this.labelComments,
																		  this.textBoxComments,
																		  this.buttonOK,
																		  this.buttonSkip,
																		  this.buttonStopAsking,
																		  this.buttonRotate,
																		  this.buttonFlip});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "EditPhotosDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Titles and Comments";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
