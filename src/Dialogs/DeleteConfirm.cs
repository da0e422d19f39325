/*
 * A modal Yes/No confirmation. The caller sets the text with setMessage before showing it, and
 * acts only on DialogResult.Yes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace ThumbTackNS
{
	/// <summary>
	/// Asks the user to confirm a delete.  It answers Yes or No.
	/// </summary>
	public class DeleteConfirm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelMessage;
		private System.Windows.Forms.Button buttonYes;
		private System.Windows.Forms.Button buttonNo;
		private System.ComponentModel.Container components = null;

		public DeleteConfirm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Call this before ShowDialog. Escape closes the form as No, because the No button is the
		/// CancelButton.
		/// </summary>
		public void setMessage(string message)
		{
			labelMessage.Text = message;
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
			this.buttonYes = new System.Windows.Forms.Button();
			this.buttonNo = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// labelMessage
			// 
			this.labelMessage.Location = new System.Drawing.Point(16, 16);
			this.labelMessage.Name = "labelMessage";
			this.labelMessage.Size = new System.Drawing.Size(312, 48);
			this.labelMessage.TabIndex = 0;
			// 
			// buttonYes
			// 
			this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
			this.buttonYes.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonYes.Location = new System.Drawing.Point(168, 80);
			this.buttonYes.Name = "buttonYes";
			this.buttonYes.Size = new System.Drawing.Size(72, 23);
			this.buttonYes.TabIndex = 1;
			this.buttonYes.Text = "Yes";
			// 
			// buttonNo
			// 
			this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
			this.buttonNo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.buttonNo.Location = new System.Drawing.Point(256, 80);
			this.buttonNo.Name = "buttonNo";
			this.buttonNo.Size = new System.Drawing.Size(72, 23);
			this.buttonNo.TabIndex = 2;
			this.buttonNo.Text = "No";
			// 
			// DeleteConfirm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.BackColor = System.Drawing.Color.Silver;
			this.CancelButton = this.buttonNo;
			this.ClientSize = new System.Drawing.Size(344, 118);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.labelMessage,
																		  this.buttonYes,
																		  this.buttonNo});
			this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "DeleteConfirm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Delete";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
