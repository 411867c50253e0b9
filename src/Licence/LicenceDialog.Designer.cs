using System.Drawing;
namespace myVocabulary.Licence
{
	partial class LicenceDialog
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TextBox tbActivationCode;
		private System.Windows.Forms.TextBox tbEmail;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button bttnOk;
		private System.Windows.Forms.Button bttnCancel;
		private System.Windows.Forms.Button bttnRegister;
		private System.Windows.Forms.TextBox tbInfo;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.LinkLabel payPalLink;
		private System.Windows.Forms.Label label4;
		
		/// <summary>
		/// Disposes resources used by the control.
		/// </summary>
		/// <param name="disposing">true if managed resources should be
		/// disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// This method is required for Windows Forms designer support.
		/// Do not change the method contents inside the source code editor. The Forms designer might
		/// not be able to load this method if it was changed manually.
		/// </summary>
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tbInfo = new System.Windows.Forms.TextBox();
			this.label3 = new System.Windows.Forms.Label();
			this.bttnRegister = new System.Windows.Forms.Button();
			this.tbActivationCode = new System.Windows.Forms.TextBox();
			this.tbEmail = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.bttnOk = new System.Windows.Forms.Button();
			this.bttnCancel = new System.Windows.Forms.Button();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.payPalLink = new System.Windows.Forms.LinkLabel();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tbInfo);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.bttnRegister);
			this.groupBox1.Controls.Add(this.tbActivationCode);
			this.groupBox1.Controls.Add(this.tbEmail);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Location = new System.Drawing.Point(12, 126);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(464, 175);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Licence data";
			// 
			// tbInfo
			// 
			this.tbInfo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbInfo.Location = new System.Drawing.Point(112, 91);
			this.tbInfo.Multiline = true;
			this.tbInfo.Name = "tbInfo";
			this.tbInfo.ReadOnly = true;
			this.tbInfo.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.tbInfo.Size = new System.Drawing.Size(265, 78);
			this.tbInfo.TabIndex = 6;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(6, 94);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(25, 13);
			this.label3.TabIndex = 5;
			this.label3.Text = "Info";
			// 
			// bttnRegister
			// 
			this.bttnRegister.Location = new System.Drawing.Point(383, 146);
			this.bttnRegister.Name = "bttnRegister";
			this.bttnRegister.Size = new System.Drawing.Size(75, 23);
			this.bttnRegister.TabIndex = 4;
			this.bttnRegister.Text = "Do register";
			this.bttnRegister.UseVisualStyleBackColor = true;
			this.bttnRegister.Click += new System.EventHandler(this.onbttnRegister_Click);
			// 
			// tbActivationCode
			// 
			this.tbActivationCode.Location = new System.Drawing.Point(112, 63);
			this.tbActivationCode.Name = "tbActivationCode";
			this.tbActivationCode.Size = new System.Drawing.Size(346, 20);
			this.tbActivationCode.TabIndex = 3;
			// 
			// tbEmail
			// 
			this.tbEmail.Location = new System.Drawing.Point(112, 28);
			this.tbEmail.Name = "tbEmail";
			this.tbEmail.Size = new System.Drawing.Size(346, 20);
			this.tbEmail.TabIndex = 2;
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(6, 63);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(81, 13);
			this.label2.TabIndex = 1;
			this.label2.Text = "Activation code";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(6, 28);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(35, 13);
			this.label1.TabIndex = 0;
			this.label1.Text = "e-Mail";
			// 
			// bttnOk
			// 
			this.bttnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bttnOk.Location = new System.Drawing.Point(401, 311);
			this.bttnOk.Name = "bttnOk";
			this.bttnOk.Size = new System.Drawing.Size(75, 23);
			this.bttnOk.TabIndex = 1;
			this.bttnOk.Text = "Ok";
			this.bttnOk.UseVisualStyleBackColor = true;
			// 
			// bttnCancel
			// 
			this.bttnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.bttnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bttnCancel.Location = new System.Drawing.Point(320, 311);
			this.bttnCancel.Name = "bttnCancel";
			this.bttnCancel.Size = new System.Drawing.Size(75, 23);
			this.bttnCancel.TabIndex = 2;
			this.bttnCancel.Text = "Cancel";
			this.bttnCancel.UseVisualStyleBackColor = true;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.payPalLink);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(449, 108);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Paypal";
			// 
			// payPalLink
			// 
			this.payPalLink.AutoSize = true;
			this.payPalLink.LinkArea = new System.Windows.Forms.LinkArea(0, 240);
			this.payPalLink.Location = new System.Drawing.Point(20, 58);
			this.payPalLink.Name = "payPalLink";
			this.payPalLink.Size = new System.Drawing.Size(467, 17);
			this.payPalLink.TabIndex = 1;
			this.payPalLink.TabStop = true;
			this.payPalLink.Text = "https://www.paypal.com/cgi-bin/webscr?cmd=_s-xclick&hosted_button_id=YOUR_BUTTON" +
				"_ID";
			this.payPalLink.UseCompatibleTextRendering = true;
			this.payPalLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.onlinkLabel1_LinkClicked);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(17, 25);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(199, 13);
			this.label4.TabIndex = 0;
			this.label4.Text = "Link to PayPal to get the code activation";
			// 
			// LicenceDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(488, 346);
			this.Controls.Add(this.groupBox2);
			this.Controls.Add(this.bttnCancel);
			this.Controls.Add(this.bttnOk);
			this.Controls.Add(this.groupBox1);
			this.Name = "LicenceDialog";
			this.Text = "Licence";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);

		}
		
	}
}
