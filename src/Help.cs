/*
 * Shows the usage text of Quik Rename in a fixed-size dialog with one label. The OK button is also
 * the form's accept button, so pressing Enter closes the dialog as well.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Says how Quik Rename is used
	/// </summary>
	public class Help : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelHelp;
		private System.Windows.Forms.Button buttonOK;
		private System.ComponentModel.Container components = null;

		public Help()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Releases the component container only when one was made, then lets the base form dispose
		/// of its controls.
		/// </summary>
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
			this.labelHelp = new System.Windows.Forms.Label();
			this.buttonOK = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelHelp
			// 
			this.labelHelp.Location = new System.Drawing.Point(16, 16);
			this.labelHelp.Name = "labelHelp";
			this.labelHelp.Size = new System.Drawing.Size(368, 208);
			this.labelHelp.TabIndex = 0;
			this.labelHelp.Text = "Quik Rename\r\n\r\n" +
				"Open: type the folder of your photos in the Address box and press Enter or click Go.  " +
				"The photos come one at a time, in the order you choose (by date, name or size).\r\n\r\n" +
				"Rename: type the new name and press Enter.  The photo is renamed and the next one comes up.\r\n\r\n" +
				"Batch Rename: check it, type a name and press Enter: every photo is renamed to that name " +
				"followed by a number (name001, name002, ...).\r\n\r\n" +
				"Rotate and Flip turn the photo; View sets how it fits the picture; Delete removes the photo's file.";
			// 
			// buttonOK
			// 
			this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonOK.Location = new System.Drawing.Point(312, 232);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(72, 23);
			this.buttonOK.TabIndex = 1;
			this.buttonOK.Text = "OK";
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// Help
			// 
			this.AcceptButton = this.buttonOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new System.Drawing.Size(400, 270);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelHelp,
																		  this.buttonOK});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Help";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Quik Rename Help";
			this.ResumeLayout(false);

		}
		#endregion

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}
	}
}
