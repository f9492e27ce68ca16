/*
 * Shows a small about window: one centered label fills the form and shows the running assembly's
 * version.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace YouTool
{
	/// <summary>
	/// 关于软件
	/// </summary>
	public class ABOUT : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			// Nothing here assigns components, so it stays null and only the base disposal runs.
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label1.Name = "label1";
			this.label1.Text = "YouTool " + Assembly.GetExecutingAssembly().GetName().Version + "\r\nDALVOTEC.Com";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// ABOUT
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label1);
			this.MinimizeBox = false;
			this.Name = "ABOUT";
			this.Text = "YouTool";
			this.ResumeLayout(false);
		}

		public ABOUT()
		{
			InitializeComponent();
		}
	}
}
