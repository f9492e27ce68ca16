/*
 * Serves as the program's main window, a form with two menus: 菜单 opens the QY, PB and TJ windows
 * and a language submenu, and 事件 exits or opens ABOUT. The chosen language is kept as the LNG
 * value under a LocalMachine Software subkey. GetLNG reads it on load and after each choice, then
 * calls SCLNG, HKLNG or ENLNG to retitle the menus and the form. Each language handler writes with
 * SaveLNG first, so the read that follows sees the new value.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace YouTool
{
	/// <summary>
	/// 主界面
	/// </summary>
	public class ZJM : System.Windows.Forms.Form
	{
		/// <summary>
		/// Menu tree: menuItem1 holds items 2, 3 and 4 and the language submenu 9, which holds
		/// items 10 to 12; menuItem5 holds item 6, the separator 7 and item 8.
		/// </summary>
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem menuItem8;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItem10;
		private System.Windows.Forms.MenuItem menuItem11;
		private System.Windows.Forms.MenuItem menuItem12;
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem5);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.MenuItems.Add(this.menuItem9);
			this.menuItem1.Text = "菜单";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "启用设置(&Q)";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "屏蔽设置(&P)";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.Text = "调节设置(&T)";
			this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			// 
			// menuItem9
			// 
			this.menuItem9.MenuItems.Add(this.menuItem10);
			this.menuItem9.MenuItems.Add(this.menuItem11);
			this.menuItem9.MenuItems.Add(this.menuItem12);
			this.menuItem9.Text = "语言";
			// 
			// menuItem10
			// 
			this.menuItem10.Text = "简体中文";
			this.menuItem10.Click += new System.EventHandler(this.menuItem10_Click);
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "繁體中文";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Text = "English";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.MenuItems.Add(this.menuItem6);
			this.menuItem5.MenuItems.Add(this.menuItem7);
			this.menuItem5.MenuItems.Add(this.menuItem8);
			this.menuItem5.Text = "事件";
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "退出程式(&E)";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "-";
			// 
			// menuItem8
			// 
			this.menuItem8.Text = "关于软件(&A)";
			this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
			// 
			// ZJM
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "ZJM";
			this.Text = "主界面";
			this.Load += new System.EventHandler(this.ZJM_Load);
			this.ResumeLayout(false);
		}

		public ZJM()
		{
			InitializeComponent();
		}

		[STAThread]
		static void Main()
		{
			Application.Run(new ZJM());
		}

		private void ZJM_Load(object sender, System.EventArgs e)
		{
			GetLNG();
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			new QY().Show();
		}

		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			new PB().Show();
		}

		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			new TJ().Show();
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			new ABOUT().Show();
		}

		private void menuItem10_Click(object sender, System.EventArgs e)
		{
			SaveLNG("2");
			GetLNG();
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			SaveLNG("4");
			GetLNG();
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			SaveLNG("6");
			GetLNG();
		}

		/// <summary>
		/// A missing key or LNG value makes OpenSubKey or GetValue return null, so the next call
		/// throws into the catch; a value other than 2, 4 or 6 changes no text.
		/// </summary>
		protected void GetLNG()
		{
			try
			{
				RegistryKey key=Registry.LocalMachine;
				key=key.OpenSubKey(@"Software");
				key=key.OpenSubKey(@"DALVOTEC.Com");
				if(key.GetValue("LNG").ToString()=="2")
				{ SCLNG();}
				if(key.GetValue("LNG").ToString()=="4")
				{ HKLNG();}
				if(key.GetValue("LNG").ToString()=="6")
				{ ENLNG();}
				key.Close();
			}
			catch
			{
				// A missing language setting falls back to 4 and its texts, and that value is
				// stored for later reads.
				SaveLNG("4");
				HKLNG();
			}
		}

		public void SaveLNG(string LNG)
		{
			RegistryKey key=Registry.LocalMachine.CreateSubKey(@"Software\DALVOTEC.Com");
			// The code is stored as a DWord, so GetLNG compares the text of the number it reads
			// back.
			key.SetValue("LNG",LNG,RegistryValueKind.DWord);
			key.Flush();
			key.Close();
		}

		public void SCLNG()
		{
			menuItem1.Text="菜单";
			menuItem2.Text="启用设置(&Q)";
			menuItem3.Text="屏蔽设置(&P)";
			menuItem4.Text="调节设置(&T)";
			menuItem9.Text="语言";
			menuItem5.Text="事件";
			menuItem6.Text="退出程式(&E)";
			menuItem8.Text="关于软件(&A)";
			this.Text="主界面";
		}
		public void HKLNG()
		{
			menuItem1.Text="菜單";
			menuItem2.Text="啟用設置(&Q)";
			menuItem3.Text="屏蔽設置(&P)";
			menuItem4.Text="調節設置(&T)";
			menuItem9.Text="語言";
			menuItem5.Text="事件";
			menuItem6.Text="退出程式(&E)";
			menuItem8.Text="關於軟體(&A)";
			this.Text="主界面";
		}
		public void ENLNG()
		{
			menuItem1.Text="Menu";
			menuItem2.Text="Enable setting(&Q)";
			menuItem3.Text="Shield Set(&P)";
			menuItem4.Text="Conditioning set(&T)";
			menuItem9.Text="Language";
			menuItem5.Text="Event";
			menuItem6.Text="Exit (&E)";
			menuItem8.Text="About (&A)";
			this.Text="Main interface";
		}
	}
}
