using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
namespace IxroTro.WebTools.Forms.Dx
{
	public class XtraFormPasswordHash : XtraForm
	{
		private IContainer components = null;
		private TextEdit textEditPassword;
		private SimpleButton simpleButtonHash;
		private TextEdit textEditHash;
		public XtraFormPasswordHash()
		{
			this.InitializeComponent();
		}
		private void simpleButtonHash_Click(object sender, EventArgs e)
		{
			this.textEditHash.Text = PasswordHash.CreateHash(this.textEditPassword.Text);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.textEditPassword = new TextEdit();
			this.simpleButtonHash = new SimpleButton();
			this.textEditHash = new TextEdit();
			((System.ComponentModel.ISupportInitialize)this.textEditPassword.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.textEditHash.Properties).BeginInit();
			base.SuspendLayout();
			this.textEditPassword.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textEditPassword.Location = new System.Drawing.Point(13, 13);
			this.textEditPassword.Name = "textEditPassword";
			this.textEditPassword.Size = new System.Drawing.Size(259, 20);
			this.textEditPassword.TabIndex = 0;
			this.simpleButtonHash.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.simpleButtonHash.Location = new System.Drawing.Point(13, 39);
			this.simpleButtonHash.Name = "simpleButtonHash";
			this.simpleButtonHash.Size = new System.Drawing.Size(259, 23);
			this.simpleButtonHash.TabIndex = 1;
			this.simpleButtonHash.Text = "Hash";
			this.simpleButtonHash.Click += new EventHandler(this.simpleButtonHash_Click);
			this.textEditHash.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.textEditHash.Location = new System.Drawing.Point(13, 68);
			this.textEditHash.Name = "textEditHash";
			this.textEditHash.Size = new System.Drawing.Size(259, 20);
			this.textEditHash.TabIndex = 2;
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new System.Drawing.Size(284, 100);
			base.Controls.Add(this.textEditHash);
			base.Controls.Add(this.simpleButtonHash);
			base.Controls.Add(this.textEditPassword);
			base.Name = "XtraFormPasswordHash";
			this.Text = "Password Hash";
			((System.ComponentModel.ISupportInitialize)this.textEditPassword.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)this.textEditHash.Properties).EndInit();
			base.ResumeLayout(false);
		}
	}
}
