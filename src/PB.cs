/*
 * Shows eleven check boxes that each stand for one device registry value, where a ticked box means
 * the feature is blocked and a cleared box means it is enabled. On load the form sets its
 * interface language from a stored value, reads every registry value into its box, and then moves
 * the controls to a layout chosen by the exact screen resolution; resize repeats the layout step.
 * Each GetPB method falls back to its matching SavePB method when its key or value cannot be read,
 * so a missing entry is created from the box's current state. The save menu writes all eleven
 * values in order, and other menu items reboot the device, exit, or replace this form with another
 * one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace YouTool
{
	/// <summary>
	/// The check boxes PB1 to PB11 each pair, by their number, with one GetPBn method, one SavePBn
	/// method and one registry value.
	/// </summary>
	public class PB : System.Windows.Forms.Form
	{
		/// <summary>
		/// Shutdown flags for ExitWindowsEx; RootWindows passes EWX_REBOOT.
		/// </summary>
		const uint EWX_REBOOT =  0x00000002; 
		const uint EWX_POWEROFF = 0x00000008;
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.CheckBox PB10;
		private System.Windows.Forms.CheckBox PB8;
		private System.Windows.Forms.CheckBox PB6;
		private System.Windows.Forms.CheckBox PB4;
		private System.Windows.Forms.CheckBox PB2;
		private System.Windows.Forms.CheckBox PB11;
		private System.Windows.Forms.CheckBox PB9;
		private System.Windows.Forms.CheckBox PB7;
		private System.Windows.Forms.CheckBox PB5;
		private System.Windows.Forms.CheckBox PB3;
		private System.Windows.Forms.CheckBox PB1;
		private System.Windows.Forms.Label label1;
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
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		private System.ComponentModel.IContainer components = null;
	/// <summary>
	/// Imported from Aygshell.dll; RootWindows passes zero for the second argument and does not
	/// read the Boolean result.
	/// </summary>
	[DllImport("Aygshell.dll")]
	private static extern bool ExitWindowsEx(uint uFlags, int dwReserved);

		/// <summary>
		/// Disposes the designer container only when called with disposing true, then hands off to
		/// the base form.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Builds the menu tree and the controls with the portrait 240-wide placement that QVGAS
		/// reapplies later. These texts stay on screen only when GetLNG finds a stored language
		/// code other than 2, 4 or 6.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItem4 = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.menuItem9 = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItem10 = new System.Windows.Forms.MenuItem();
			this.menuItem11 = new System.Windows.Forms.MenuItem();
			this.menuItem12 = new System.Windows.Forms.MenuItem();
			this.menuItem13 = new System.Windows.Forms.MenuItem();
			this.menuItem14 = new System.Windows.Forms.MenuItem();
			this.PB10 = new System.Windows.Forms.CheckBox();
			this.PB8 = new System.Windows.Forms.CheckBox();
			this.PB6 = new System.Windows.Forms.CheckBox();
			this.PB4 = new System.Windows.Forms.CheckBox();
			this.PB2 = new System.Windows.Forms.CheckBox();
			this.PB11 = new System.Windows.Forms.CheckBox();
			this.PB9 = new System.Windows.Forms.CheckBox();
			this.PB7 = new System.Windows.Forms.CheckBox();
			this.PB5 = new System.Windows.Forms.CheckBox();
			this.PB3 = new System.Windows.Forms.CheckBox();
			this.PB1 = new System.Windows.Forms.CheckBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.Add(this.menuItem1);
			this.mainMenu1.MenuItems.Add(this.menuItem10);
			// 
			// menuItem1
			// 
			this.menuItem1.MenuItems.Add(this.menuItem2);
			this.menuItem1.MenuItems.Add(this.menuItem3);
			this.menuItem1.MenuItems.Add(this.menuItem4);
			this.menuItem1.MenuItems.Add(this.menuItem5);
			this.menuItem1.MenuItems.Add(this.menuItem6);
			this.menuItem1.Text = "菜单";
			// 
			// menuItem2
			// 
			this.menuItem2.Text = "保存设置(&S)";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// menuItem3
			// 
			this.menuItem3.Text = "推荐设置(&R)";
			this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
			// 
			// menuItem4
			// 
			this.menuItem4.MenuItems.Add(this.menuItem7);
			this.menuItem4.MenuItems.Add(this.menuItem8);
			this.menuItem4.MenuItems.Add(this.menuItem9);
			this.menuItem4.Text = "更多设置(&M)";
			// 
			// menuItem7
			// 
			this.menuItem7.Text = "启用设置(&Q)";
			this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = false;
			this.menuItem8.Text = "屏蔽设置(&P)";
			// 
			// menuItem9
			// 
			this.menuItem9.Text = "调节设置(&T)";
			this.menuItem9.Click += new System.EventHandler(this.menuItem9_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Text = "-";
			// 
			// menuItem6
			// 
			this.menuItem6.Text = "返回主界面(&G)";
			this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
			// 
			// menuItem10
			// 
			this.menuItem10.MenuItems.Add(this.menuItem11);
			this.menuItem10.MenuItems.Add(this.menuItem12);
			this.menuItem10.MenuItems.Add(this.menuItem13);
			this.menuItem10.MenuItems.Add(this.menuItem14);
			this.menuItem10.Text = "事件";
			// 
			// menuItem11
			// 
			this.menuItem11.Text = "重启设备(R)";
			this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
			// 
			// menuItem12
			// 
			this.menuItem12.Text = "退出程式(&E)";
			this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
			// 
			// menuItem13
			// 
			this.menuItem13.Text = "-";
			// 
			// menuItem14
			// 
			this.menuItem14.Text = "关于软体(&A)";
			this.menuItem14.Click += new System.EventHandler(this.menuItem14_Click);
			// 
			// PB10
			// 
			this.PB10.Location = new System.Drawing.Point(129, 111);
			this.PB10.Name = "PB10";
			this.PB10.Size = new System.Drawing.Size(110, 20);
			this.PB10.TabIndex = 22;
			this.PB10.Text = "程序运行警告";
			// 
			// PB8
			// 
			this.PB8.Location = new System.Drawing.Point(129, 83);
			this.PB8.Name = "PB8";
			this.PB8.Size = new System.Drawing.Size(110, 20);
			this.PB8.TabIndex = 21;
			this.PB8.Text = "桌面电池图标";
			// 
			// PB6
			// 
			this.PB6.Location = new System.Drawing.Point(129, 56);
			this.PB6.Name = "PB6";
			this.PB6.Size = new System.Drawing.Size(110, 20);
			this.PB6.TabIndex = 20;
			this.PB6.Text = "桌面无线图标";
			// 
			// PB4
			// 
			this.PB4.Location = new System.Drawing.Point(129, 30);
			this.PB4.Name = "PB4";
			this.PB4.Size = new System.Drawing.Size(100, 20);
			this.PB4.TabIndex = 19;
			this.PB4.Text = "任意键接听";
			// 
			// PB2
			// 
			this.PB2.Location = new System.Drawing.Point(129, 2);
			this.PB2.Name = "PB2";
			this.PB2.Size = new System.Drawing.Size(100, 20);
			this.PB2.TabIndex = 18;
			this.PB2.Text = "OBEX 无线";
			// 
			// PB11
			// 
			this.PB11.Location = new System.Drawing.Point(3, 138);
			this.PB11.Name = "PB11";
			this.PB11.Size = new System.Drawing.Size(100, 20);
			this.PB11.TabIndex = 17;
			this.PB11.Text = "提示覆盖";
			// 
			// PB9
			// 
			this.PB9.Location = new System.Drawing.Point(3, 111);
			this.PB9.Name = "PB9";
			this.PB9.Size = new System.Drawing.Size(100, 20);
			this.PB9.TabIndex = 16;
			this.PB9.Text = "动态窗口";
			// 
			// PB7
			// 
			this.PB7.Location = new System.Drawing.Point(3, 84);
			this.PB7.Name = "PB7";
			this.PB7.Size = new System.Drawing.Size(100, 20);
			this.PB7.TabIndex = 15;
			this.PB7.Text = "动态菜单";
			// 
			// PB5
			// 
			this.PB5.Location = new System.Drawing.Point(3, 57);
			this.PB5.Name = "PB5";
			this.PB5.Size = new System.Drawing.Size(100, 20);
			this.PB5.TabIndex = 14;
			this.PB5.Text = "频道页面";
			// 
			// PB3
			// 
			this.PB3.Location = new System.Drawing.Point(3, 30);
			this.PB3.Name = "PB3";
			this.PB3.Size = new System.Drawing.Size(100, 20);
			this.PB3.TabIndex = 13;
			this.PB3.Text = "USB充电";
			// 
			// PB1
			// 
			this.PB1.Location = new System.Drawing.Point(3, 3);
			this.PB1.Name = "PB1";
			this.PB1.Size = new System.Drawing.Size(100, 20);
			this.PB1.TabIndex = 12;
			this.PB1.Text = "STK 服务";
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.SystemColors.Info;
			this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular);
			this.label1.Location = new System.Drawing.Point(0, 248);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(237, 20);
			this.label1.Text = "勾选为屏蔽，取消为启用";
			this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// PB
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.AutoScroll = true;
			this.ClientSize = new System.Drawing.Size(240, 268);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.PB10);
			this.Controls.Add(this.PB8);
			this.Controls.Add(this.PB6);
			this.Controls.Add(this.PB4);
			this.Controls.Add(this.PB2);
			this.Controls.Add(this.PB11);
			this.Controls.Add(this.PB9);
			this.Controls.Add(this.PB7);
			this.Controls.Add(this.PB5);
			this.Controls.Add(this.PB3);
			this.Controls.Add(this.PB1);
			this.Menu = this.mainMenu1;
			this.MinimizeBox = false;
			this.Name = "PB";
			this.Text = "屏蔽设置";
			this.Load += new System.EventHandler(this.PB_Load);
			this.Resize += new System.EventHandler(this.PB_Resize);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Registry state is not loaded here; PB_Load does that.
		/// </summary>
		public PB()
		{
			InitializeComponent();
		}
		/// <summary>
		/// Asks the system to reboot. The result is discarded, so a refused request gives the user
		/// no feedback.
		/// </summary>
		public static void RootWindows() 
		{
			ExitWindowsEx(EWX_REBOOT, 0);
		}

		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			RootWindows();		
		}

		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		/// <summary>
		/// Constructs the about form before closing this one, then shows it; menuItem7_Click and
		/// menuItem9_Click follow the same order.
		/// </summary>
		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			Form aboutForm = new ABOUT();
			this.Close();
			aboutForm.Show();	
		}

		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			Form qyForm = new QY();
			this.Close();
			qyForm.Show();	
		}

		private void menuItem9_Click(object sender, System.EventArgs e)
		{
			Form tjForm = new TJ();
			this.Close();
			tjForm.Show();		
		}

		/// <summary>
		/// The success text is set before any write, so it stays only if all eleven saves finish.
		/// The first exception jumps straight to the failure text, and values already written by
		/// earlier SavePB calls stay in the registry.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			try
			{	
				label1.Text="：） -[操作成功]";

				SavePB1();
				SavePB2();
				SavePB3();
				SavePB4();
				SavePB5();
				SavePB6();
				SavePB7();
				SavePB8();
				SavePB9();
				SavePB10();
				SavePB11();
			}
			catch
			{
				label1.Text="：（ -[操作失败]";
			}
		}

		/// <summary>
		/// Unlike the DWORD settings, this setting swaps a string: a cleared box writes the full
		/// DLL path and a ticked box writes the bare directory. The Enabled check is true for every
		/// box, because this form never disables any of them.
		/// </summary>
		public void SavePB1()
		{
			if(PB1.Enabled == true)
			{
				string stk_實際檔路徑;

				stk_實際檔路徑 = @"\Windows\STK_Service.dll";
				if(PB1.Checked == true)
				{
				stk_實際檔路徑 = @"\Windows";
				}
				// CreateSubKey opens a key that exists and creates one that does not, so every
				// level is walked even on a device that lacks it.
				var stk_value = Registry.LocalMachine;
				stk_value = stk_value.CreateSubKey("Services");
				stk_value = stk_value.CreateSubKey("Stk_Service");
				stk_value.SetValue("DLL",stk_實際檔路徑);  //更改設定值
				stk_value.Flush();
				stk_value.Close();
			}
		}
		/// <summary>
		/// A ticked box stores 0 and a cleared box stores 1, as a DWORD. GetPB2 treats only "1" as
		/// enabled, so any other stored number reads back as ticked.
		/// </summary>
		public void SavePB2()
		{
			if(PB2.Enabled == true)
			{
				int obex_Wireless;
				obex_Wireless = 1;
				if(PB2.Checked == true)
				{
				obex_Wireless = 0;
				}
				var obex_value = Registry.LocalMachine;
				obex_value = obex_value.CreateSubKey ("Software");
				obex_value = obex_value.CreateSubKey("Microsoft");
				obex_value = obex_value.CreateSubKey("Obex");
				obex_value.SetValue("IsEnabled", obex_Wireless,RegistryValueKind.DWord);//設定成數字
				obex_value.Flush();
				obex_value.Close();
			}
		}

		/// <summary>
		/// Uses the same polarity as SavePB2: ticked writes 0 and cleared writes 1, under the
		/// driver key for the battery.
		/// </summary>
		public void SavePB3()
		{
			if(PB3.Enabled == true)
			{
				int USB;
				USB = 1;
				if(PB3.Checked == true)
				{
				USB = 0;
				}
				var usb_value = Registry.LocalMachine;
				usb_value = usb_value.CreateSubKey ("Drivers");
				usb_value = usb_value.CreateSubKey("BuiltIn");
				usb_value = usb_value.CreateSubKey("Battery");
				usb_value.SetValue("EnableUSBCharging", USB,RegistryValueKind.DWord);//設定成數字
				usb_value.Flush();
				usb_value.Close();
			}
		}

		/// <summary>
		/// Reverses the usual polarity, so ticked writes 1 and cleared writes 0. This is the only
		/// setting kept under the current-user hive instead of local machine.
		/// </summary>
		public void SavePB4()
		{
			if(PB4.Enabled == true)
			{
				int Phone;
				Phone = 0;
				if(PB4.Checked == true)
				{
				Phone = 1;
				}
				var Phone_value = Registry.CurrentUser;
				Phone_value = Phone_value.CreateSubKey ("ControlPanel");
				Phone_value = Phone_value.CreateSubKey("Phone");
				Phone_value.SetValue("AnyKey",Phone,RegistryValueKind.DWord);//設定成數字
				Phone_value.Flush();
				Phone_value.Close();
			}
		}
		/// <summary>
		/// Ticked writes 0 and cleared writes 1; GetPB5 reads "1" back as cleared.
		/// </summary>
		public void SavePB5()
		{
			if(PB5.Enabled == true)
			{
				int EVDO;
				EVDO = 1;
				if(PB5.Checked == true)
				{
				EVDO = 0;
				}
				var EVDO_value = Registry.LocalMachine;
				EVDO_value = EVDO_value.CreateSubKey ("Software");
				EVDO_value = EVDO_value.CreateSubKey("OEM");
				EVDO_value = EVDO_value.CreateSubKey("PhoneSetting");
				EVDO_value.SetValue("ShowUMTSBandPage",EVDO,RegistryValueKind.DWord);//設定成數字
				EVDO_value.Flush();
				EVDO_value.Close();
			}
		}

		/// <summary>
		/// Ticked writes 0 and cleared writes 1 to the value named keep.
		/// </summary>
		public void SavePB6()
		{
			if(PB6.Enabled == true)
			{
				int WirelessMgr;
				WirelessMgr = 1;
				if(PB6.Checked == true)
				{
				WirelessMgr = 0;
				}
				var WirelessMgr_value = Registry.LocalMachine;
				WirelessMgr_value = WirelessMgr_value.CreateSubKey ("Services");
				WirelessMgr_value = WirelessMgr_value.CreateSubKey("WirelessMgr");
				WirelessMgr_value.SetValue("keep",WirelessMgr,RegistryValueKind.DWord);//設定成數字
				WirelessMgr_value.Flush();
				WirelessMgr_value.Close();
			}
		}

		/// <summary>
		/// Cleared writes 6 and ticked writes 0, which makes this the only setting whose enabled
		/// value is not 1. GetPB7 compares against the string "6" to match it.
		/// </summary>
		public void SavePB7()
		{
			if(PB7.Enabled == true)
			{
				int Menu;
				Menu = 6;
				if(PB7.Checked == true)
				{
				Menu = 0;
				}
				var Menu_value = Registry.LocalMachine;
				Menu_value = Menu_value.CreateSubKey ("System");
				Menu_value = Menu_value.CreateSubKey("GWE");
				Menu_value = Menu_value.CreateSubKey("Menu");
				Menu_value.SetValue("AniType",Menu,RegistryValueKind.DWord);//設定成數字
				Menu_value.Flush();
				Menu_value.Close();
			}
		}
		/// <summary>
		/// Ticked writes 0 and cleared writes 1 to ShowIcon.
		/// </summary>
		public void SavePB8()
		{
			if(PB8.Enabled == true)
			{
				int Power;
				Power = 1;
				if(PB8.Checked == true)
				{
				Power = 0;
				}
				var Power_value = Registry.LocalMachine;
				Power_value = Power_value.CreateSubKey ("Services");
				Power_value = Power_value.CreateSubKey("Power");
				Power_value.SetValue("ShowIcon",Power,RegistryValueKind.DWord);//設定成數字
				Power_value.Flush();
				Power_value.Close();
			}
		}
		/// <summary>
		/// Writes to the GWE key itself, one level above the Menu key that SavePB7 uses. Ticked
		/// writes 0 and cleared writes 1.
		/// </summary>
		public void SavePB9()
		{
			if(PB9.Enabled == true)
			{
				int ANI;
				ANI = 1;
				if(PB9.Checked == true)
				{
				ANI = 0;
				}
				var ANI_value = Registry.LocalMachine;
				ANI_value = ANI_value.CreateSubKey ("System");
				ANI_value = ANI_value.CreateSubKey("GWE");
				ANI_value.SetValue("Animate",ANI,RegistryValueKind.DWord);//設定成數字
				ANI_value.Flush();
				ANI_value.Close();
			}
		}
		/// <summary>
		/// Uses the reversed polarity, like SavePB4: ticked writes 1 and cleared writes 0. The path
		/// repeats Policies twice, and GetPB10 walks the same path.
		/// </summary>
		public void SavePB10()
		{
			if(PB10.Enabled == true)
			{
				int WP;
				WP = 0;
				if(PB10.Checked == true)
				{
				WP = 1;
				}
				var WP_value = Registry.LocalMachine;
				WP_value = WP_value.CreateSubKey ("Security");
				WP_value = WP_value.CreateSubKey("Policies");
				WP_value = WP_value.CreateSubKey("Policies");
				WP_value.SetValue("0000101a",WP,RegistryValueKind.DWord);//設定成數字
				WP_value.Flush();
				WP_value.Close();
			}
		}
		/// <summary>
		/// Ticked writes 0 and cleared writes 1 to fAskOptions under the application-installer key.
		/// </summary>
		public void SavePB11()
		{
			if(PB11.Enabled == true)
			{
				int AskOptions;
				AskOptions = 1;
				if(PB11.Checked == true)
				{
				AskOptions = 0;
				}
				var AskOptions_value = Registry.LocalMachine;
				AskOptions_value = AskOptions_value.CreateSubKey ("Software");
				AskOptions_value = AskOptions_value.CreateSubKey("Apps");
				AskOptions_value = AskOptions_value.CreateSubKey("Microsoft Application Installer");
				AskOptions_value.SetValue("fAskOptions",AskOptions,RegistryValueKind.DWord);//設定成數字
				AskOptions_value.Flush();
				AskOptions_value.Close();
			}
		}

		/// <summary>
		/// Reads LNG from a program key under Software and picks a text set by comparing its string
		/// form: "2" gives SCLNG, "4" gives HKLNG and "6" gives ENLNG. A stored DWORD 4 and a
		/// string "4" both match. If the key is absent, OpenSubKey returns null; if the value is
		/// absent, GetValue returns null. Either way the exception lands in the catch, which stores
		/// the default code and applies HKLNG.
		/// </summary>
		protected void GetLNG()
		{ 
			try
			{
               RegistryKey LM = Registry.LocalMachine;
               LM = LM.OpenSubKey("Software");
               LM = LM.OpenSubKey("DALVOTEC.Com");
                     
                     
                   // Each test reads the value again. A code that matches none of the three leaves
                   // the designer texts in place.
                   if( LM.GetValue("LNG").ToString() == "2")
                   {
                        SCLNG();
                   } 
                   if(LM.GetValue("LNG").ToString() == "4")
                   {
                       HKLNG();

                   }
                   if(LM.GetValue("LNG").ToString() == "6")
                   {
                       ENLNG();

                   }
                   // The key is closed only on the success path.
                   LM.Close();

			}
				catch
			{
				SaveLNG();
				HKLNG();
			}
		}


		 /// <summary>
		 /// Creates the whole path in one CreateSubKey call with a backslash-separated name, unlike
		 /// the per-level calls in the SavePB methods. It stores "4", the code that GetLNG maps to
		 /// HKLNG, which is also the text the catch applies.
		 /// </summary>
		 public void SaveLNG()
		 {
			RegistryKey HKLM = Registry.LocalMachine;
            RegistryKey KEY = HKLM.CreateSubKey("Software\\DALVOTEC.Com");
            KEY.SetValue("LNG", "4",RegistryValueKind.DWord);
            KEY.Flush();	
            KEY.Close();
		}

		/// <summary>
		/// Texts come first, then the eleven registry reads, then the layout. Any GetPB fallback
		/// writes to the registry during load, before the user has touched a box.
		/// </summary>
		private void PB_Load(object sender, System.EventArgs e)
		{
			GetLNG();
			GetPB1();
			GetPB2();
			GetPB3();
			GetPB4();
			GetPB5();
			GetPB6();
			GetPB7();
			GetPB8();
			GetPB9();
			GetPB10();
			GetPB11();
			// Resolutions are matched exactly. For example, a 480x640 screen passes only the VGAS
			// test, while a size not listed here keeps the designer placement.
			if(Screen.PrimaryScreen.Bounds.Width == 240 & Screen.PrimaryScreen.Bounds.Height == 320)
			{
				QVGAS();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 320 & Screen.PrimaryScreen.Bounds.Height == 240)
			{
				QVGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 480 & Screen.PrimaryScreen.Bounds.Height == 640)
			{
				VGAS();
			}   
			if(Screen.PrimaryScreen.Bounds.Width == 640 & Screen.PrimaryScreen.Bounds.Height == 480)
			{
				VGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 240 & Screen.PrimaryScreen.Bounds.Height == 400)
			{
				WQVGAS();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 400 & Screen.PrimaryScreen.Bounds.Height == 240)
			{
				WQVGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 480 & Screen.PrimaryScreen.Bounds.Height == 800)
			{
				WVGAS();
			}   
			if(Screen.PrimaryScreen.Bounds.Width == 800 & Screen.PrimaryScreen.Bounds.Height == 480)
			{
				WVGAH();
			}


		}


		/// <summary>
		/// Each key is opened with write access, although only reads follow. Any failure, such as a
		/// missing key, a missing value or a denied open, falls through to SavePB1. At load time
		/// the box is still cleared, so SavePB1 writes the full DLL path.
		/// </summary>
		public void GetPB1()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Services", true); 
				LM = LM.OpenSubKey("Stk_Service", true); 
				// Only this exact path counts as enabled. Any other string, including the bare
				// directory that SavePB1 writes, reads back as ticked.
				if(LM.GetValue("DLL").ToString() == @"\Windows\STK_Service.dll")
				{
					PB1.Checked = false;
				}
				else
				{
					PB1.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB1();
			}

		}
		/// <summary>
		/// Only "1" counts as enabled. For example, a stored 0 or 2 both tick the box, and the next
		/// save then writes 0.
		/// </summary>
		public void GetPB2()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Software", true); 
				LM = LM.OpenSubKey("Microsoft", true); 
				LM = LM.OpenSubKey("Obex", true); 
				if(LM.GetValue("IsEnabled").ToString() == "1")
				{
					PB2.Checked = false;
				}
				else
				{
					PB2.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB2();
			}

		}
		/// <summary>
		/// Only "1" clears the box. A missing value makes SavePB3 write 1, since the box is still
		/// cleared during load.
		/// </summary>
		public void GetPB3()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Drivers", true); 
				LM = LM.OpenSubKey("BuiltIn", true); 
				LM = LM.OpenSubKey("Battery", true); 
				if(LM.GetValue("EnableUSBCharging").ToString() == "1")
				{
					PB3.Checked = false;
				}
				else
				{
					PB3.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB3();
			}

		}
		/// <summary>
		/// Uses the reversed test: only "0" clears the box, which matches SavePB4 writing 1 for
		/// ticked.
		/// </summary>
		public void GetPB4()
		{
			try
			{	
				RegistryKey DIAL = Registry.CurrentUser;
				DIAL = DIAL.OpenSubKey("ControlPanel", true); 
				DIAL = DIAL.OpenSubKey("Phone", true); 
				if(DIAL.GetValue("AnyKey").ToString() == "0")
				{
					PB4.Checked = false;
				}
				else
				{
					PB4.Checked = true;
				}
				DIAL.Close();
			}
				catch
			{
				SavePB4();
			}

		}
		/// <summary>
		/// Only "1" clears the box; on failure SavePB5 creates the PhoneSetting path with value 1.
		/// </summary>
		public void GetPB5()
		{	
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Software",true); 
				LM = LM.OpenSubKey("OEM",true); 
				LM = LM.OpenSubKey("PhoneSetting", true); 
				if(LM.GetValue("ShowUMTSBandPage").ToString() == "1")
				{
					PB5.Checked = false;
				}
				else
				{
					PB5.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB5();
			}
		}
		/// <summary>
		/// Only "1" clears the box; any other value of keep ticks it.
		/// </summary>
		public void GetPB6()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Services", true); 
				LM = LM.OpenSubKey("WirelessMgr", true); 
				if(LM.GetValue("keep").ToString() == "1")
				{
					PB6.Checked = false;
				}
				else
				{
					PB6.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB6();
			}

		}
		/// <summary>
		/// Only "6" clears the box. A stored 0 or any other number ticks it, and the next save
		/// writes 0.
		/// </summary>
		public void GetPB7()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("System", true); 
				LM = LM.OpenSubKey("GWE", true); 
				LM = LM.OpenSubKey("Menu", true); 
				if(LM.GetValue("AniType").ToString() == "6")
				{
					PB7.Checked = false;
				}
				else
				{
					PB7.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB7();
			}

		}
		/// <summary>
		/// Only "1" clears the box; a failure rewrites ShowIcon as 1 through SavePB8.
		/// </summary>
		public void GetPB8()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Services", true); 
				LM = LM.OpenSubKey("Power", true); 
				if(LM.GetValue("ShowIcon").ToString() == "1")
				{
					PB8.Checked = false;
				}
				else
				{
					PB8.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB8();
			}

		}
		/// <summary>
		/// Only "1" for Animate clears the box; the key opened is GWE itself.
		/// </summary>
		public void GetPB9()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("System", true); 
				LM = LM.OpenSubKey("GWE", true); 
				if(LM.GetValue("Animate").ToString() == "1")
				{
					PB9.Checked = false;
				}
				else
				{
					PB9.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB9();
			}

		}
		/// <summary>
		/// Uses the reversed test: only "0" clears the box, which matches SavePB10 writing 1 for
		/// ticked.
		/// </summary>
		public void GetPB10()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Security", true); 
				LM = LM.OpenSubKey("Policies", true); 
				LM = LM.OpenSubKey("Policies", true); 
				if(LM.GetValue("0000101a").ToString() == "0")
				{
					PB10.Checked = false;
				}
				else
				{
					PB10.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB10();
			}

		}
		/// <summary>
		/// Only "1" clears the box; on failure SavePB11 creates the installer key with value 1.
		/// </summary>
		public void GetPB11()
		{
			try
			{
				RegistryKey LM = Registry.LocalMachine;
				LM = LM.OpenSubKey("Software", true); 
				LM = LM.OpenSubKey("Apps", true); 
				LM = LM.OpenSubKey("Microsoft Application Installer", true); 
				if(LM.GetValue("fAskOptions").ToString() == "1")
				{
					PB11.Checked = false;
				}
				else
				{
					PB11.Checked = true;
				}
				LM.Close();
			}
				catch
			{
				SavePB11();
			}

		}

		/// <summary>
		/// Ticks every box, marking every feature as blocked, but writes nothing. The choices reach
		/// the registry only when the save menu item runs afterwards.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			PB1.Checked = true;
			PB2.Checked = true;
			PB3.Checked = true;
			PB4.Checked = true;
			PB5.Checked = true;			
			PB6.Checked = true;
			PB7.Checked = true;
			PB8.Checked = true;
			PB9.Checked = true;				
			PB10.Checked = true;				
			PB11.Checked = true;		
		}

		/// <summary>
		/// Repeats the resolution dispatch from PB_Load. It tests the screen bounds, not the form's
		/// new size, so a resize on an unchanged screen reapplies the same layout.
		/// </summary>
		private void PB_Resize(object sender, System.EventArgs e)
		{
			if(Screen.PrimaryScreen.Bounds.Width == 240 & Screen.PrimaryScreen.Bounds.Height == 320)
			{
				QVGAS();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 320 & Screen.PrimaryScreen.Bounds.Height == 240)
			{
				QVGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 480 & Screen.PrimaryScreen.Bounds.Height == 640)
			{
				VGAS();
			}   
			if(Screen.PrimaryScreen.Bounds.Width == 640 & Screen.PrimaryScreen.Bounds.Height == 480)
			{
				VGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 240 & Screen.PrimaryScreen.Bounds.Height == 400)
			{
				WQVGAS();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 400 & Screen.PrimaryScreen.Bounds.Height == 240)
			{
				WQVGAH();
			}
			if(Screen.PrimaryScreen.Bounds.Width == 480 & Screen.PrimaryScreen.Bounds.Height == 800)
			{
				WVGAS();
			}   
			if(Screen.PrimaryScreen.Bounds.Width == 800 & Screen.PrimaryScreen.Bounds.Height == 480)
			{
				WVGAH();
			}
		}

		/// <summary>
		/// Landscape 320x240 layout with three columns at x 3, 94 and 210 holding four, four and
		/// three boxes. Rows are 26 to 27 pixels apart (3, 30, 56, 82), and the hint label spans
		/// 320 pixels at y 161.
		/// </summary>
		public void QVGAH()
		{
			PB8.Location = new System.Drawing.Point(210, 56);
			PB8.Size = new System.Drawing.Size(110, 20);
			PB6.Location = new System.Drawing.Point(210, 30);
			PB6.Size = new System.Drawing.Size(110, 20);
			PB4.Location = new System.Drawing.Point(210, 3);
			PB4.Size = new System.Drawing.Size(105, 20);		
			PB11.Location = new System.Drawing.Point(3, 82);
			PB11.Size = new System.Drawing.Size(100, 20);
			PB7.Location = new System.Drawing.Point(3, 56);
			PB7.Size = new System.Drawing.Size(100, 20);
			PB3.Location = new System.Drawing.Point(3, 30);
			PB3.Size = new System.Drawing.Size(100, 20);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(100, 20);
			label1.Location = new System.Drawing.Point(0, 161);
			label1.Size = new System.Drawing.Size(320, 20);	
			PB9.Location = new System.Drawing.Point(94, 30);
			PB9.Size = new System.Drawing.Size(100, 20);
			PB5.Location = new System.Drawing.Point(94, 4);
			PB5.Size = new System.Drawing.Size(100, 20);
			PB10.Location = new System.Drawing.Point(94, 82);
			PB10.Size = new System.Drawing.Size(110, 20);
			PB2.Location = new System.Drawing.Point(94, 56);
			PB2.Size = new System.Drawing.Size(100, 20);

		}

		/// <summary>
		/// Repeats the designer placement: two columns at x 3 and 129 hold six and five boxes. The
		/// label sits at y 248, so its 20-pixel height ends at 268, the form's designed client
		/// height.
		/// </summary>
		public void QVGAS()
		{
			PB10.Location = new System.Drawing.Point(129, 111);
			PB10.Size = new System.Drawing.Size(110, 20);
			PB8.Location = new System.Drawing.Point(129, 83);
			PB8.Size = new System.Drawing.Size(110, 20);
			PB6.Location = new System.Drawing.Point(129, 56);
			PB6.Size = new System.Drawing.Size(110, 20);		
			PB4.Location = new System.Drawing.Point(129, 30);
			PB4.Size = new System.Drawing.Size(100, 20);
			PB2.Location = new System.Drawing.Point(129, 2);
			PB2.Size = new System.Drawing.Size(100, 20);
			PB11.Location = new System.Drawing.Point(3, 138);
			PB11.Size = new System.Drawing.Size(100, 20);
			PB9.Location = new System.Drawing.Point(3, 111);
			PB9.Size = new System.Drawing.Size(100, 20);
			PB7.Location = new System.Drawing.Point(3, 84);
			PB7.Size = new System.Drawing.Size(100, 20);
			PB5.Location = new System.Drawing.Point(3, 57);
			PB5.Size = new System.Drawing.Size(100, 20);
			PB3.Location = new System.Drawing.Point(3, 30);
			PB3.Size = new System.Drawing.Size(100, 20);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(100, 20);
			label1.Location = new System.Drawing.Point(0, 248);
			label1.Size = new System.Drawing.Size(237, 20);

		}

		/// <summary>
		/// Portrait 480x640 layout with 200x30 boxes in two columns at x 3 and 250. Rows are 37
		/// apart (3, 40, 77, 114, 151, 188), and the label is 480 wide at y 508.
		/// </summary>
		public void VGAS()
		{
			PB10.Location = new System.Drawing.Point(250, 151);
			PB10.Size = new System.Drawing.Size(200, 30);
			PB8.Location = new System.Drawing.Point(250, 114);
			PB8.Size = new System.Drawing.Size(200, 30);
			PB6.Location = new System.Drawing.Point(250, 77);
			PB6.Size = new System.Drawing.Size(200, 30);
			PB4.Location = new System.Drawing.Point(250, 40);
			PB4.Size = new System.Drawing.Size(200, 30);
			PB2.Location = new System.Drawing.Point(250, 3);
			PB2.Size = new System.Drawing.Size(200, 30);
			PB11.Location = new System.Drawing.Point(3, 188);
			PB11.Size = new System.Drawing.Size(200, 30);
			PB9.Location = new System.Drawing.Point(3, 151);
			PB9.Size = new System.Drawing.Size(200, 30);
			PB7.Location = new System.Drawing.Point(3, 114);
			PB7.Size = new System.Drawing.Size(200, 30);
			PB5.Location = new System.Drawing.Point(3, 77);
			PB5.Size = new System.Drawing.Size(200, 30);
			PB3.Location = new System.Drawing.Point(3, 40);
			PB3.Size = new System.Drawing.Size(200, 30);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(200, 30);
			label1.Location = new System.Drawing.Point(0, 508);
			label1.Size = new System.Drawing.Size(480, 25);

		}
		/// <summary>
		/// Landscape 640x480 layout with three 200-pixel columns at x 0, 200 and 400, so the last
		/// column ends at 600. The label spans 640 pixels at y 340.
		/// </summary>
		public void VGAH()
		{
			PB8.Location = new System.Drawing.Point(400, 77);
			PB8.Size = new System.Drawing.Size(200, 30);
			PB6.Location = new System.Drawing.Point(400, 40);
			PB6.Size = new System.Drawing.Size(200, 30);
			PB4.Location = new System.Drawing.Point(400, 3);
			PB4.Size = new System.Drawing.Size(200, 30);		
			PB11.Location = new System.Drawing.Point(0, 114);
			PB11.Size = new System.Drawing.Size(200, 30);
			PB7.Location = new System.Drawing.Point(0, 77);
			PB7.Size = new System.Drawing.Size(200, 30);
			PB3.Location = new System.Drawing.Point(0, 40);
			PB3.Size = new System.Drawing.Size(200, 30);
			PB1.Location = new System.Drawing.Point(0, 3);
			PB1.Size = new System.Drawing.Size(200, 30);
			label1.Location = new System.Drawing.Point(0, 340);
			label1.Size = new System.Drawing.Size(640, 22);
			PB9.Location = new System.Drawing.Point(200, 40);
			PB9.Size = new System.Drawing.Size(200, 30);
			PB5.Location = new System.Drawing.Point(200, 3);
			PB5.Size = new System.Drawing.Size(200, 30);
			PB10.Location = new System.Drawing.Point(200, 114);
			PB10.Size = new System.Drawing.Size(200, 30);
			PB2.Location = new System.Drawing.Point(200, 77);
			PB2.Size = new System.Drawing.Size(200, 30);

		}

		/// <summary>
		/// Uses the same grid as QVGAH but moves the columns to x 141 and 289 to fill 400 pixels.
		/// The label is 400 wide at y 160.
		/// </summary>
		public void WQVGAH()
		{
			PB8.Location = new System.Drawing.Point(289, 56);
			PB8.Size = new System.Drawing.Size(110, 20);
			PB6.Location = new System.Drawing.Point(289, 30);
			PB6.Size = new System.Drawing.Size(110, 20);
			PB4.Location = new System.Drawing.Point(289, 3);
			PB4.Size = new System.Drawing.Size(100, 20);		
			PB11.Location = new System.Drawing.Point(3, 82);
			PB11.Size = new System.Drawing.Size(100, 20);
			PB7.Location = new System.Drawing.Point(3, 56);
			PB7.Size = new System.Drawing.Size(100, 20);
			PB3.Location = new System.Drawing.Point(3, 30);
			PB3.Size = new System.Drawing.Size(100, 20);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(100, 20);
			label1.Location = new System.Drawing.Point(0, 160);
			label1.Size = new System.Drawing.Size(400, 20);
			PB9.Location = new System.Drawing.Point(141, 30);
			PB9.Size = new System.Drawing.Size(100, 20);
			PB5.Location = new System.Drawing.Point(141, 4);
			PB5.Size = new System.Drawing.Size(100, 20);
			PB10.Location = new System.Drawing.Point(141, 82);
			PB10.Size = new System.Drawing.Size(110, 20);
			PB2.Location = new System.Drawing.Point(141, 56);
			PB2.Size = new System.Drawing.Size(100, 20);

		}

		/// <summary>
		/// Matches QVGAS except for the label, which sits at y 328 and is 240 wide, so it ends at
		/// 348.
		/// </summary>
		public void WQVGAS()
		{
			PB10.Location = new System.Drawing.Point(129, 111);
			PB10.Size = new System.Drawing.Size(110, 20);
			PB8.Location = new System.Drawing.Point(129, 83);
			PB8.Size = new System.Drawing.Size(110, 20);
			PB6.Location = new System.Drawing.Point(129, 56);
			PB6.Size = new System.Drawing.Size(110, 20);		
			PB4.Location = new System.Drawing.Point(129, 30);
			PB4.Size = new System.Drawing.Size(100, 20);
			PB2.Location = new System.Drawing.Point(129, 2);
			PB2.Size = new System.Drawing.Size(100, 20);
			PB11.Location = new System.Drawing.Point(3, 138);
			PB11.Size = new System.Drawing.Size(100, 20);
			PB9.Location = new System.Drawing.Point(3, 111);
			PB9.Size = new System.Drawing.Size(100, 20);
			PB7.Location = new System.Drawing.Point(3, 84);
			PB7.Size = new System.Drawing.Size(100, 20);
			PB5.Location = new System.Drawing.Point(3, 57);
			PB5.Size = new System.Drawing.Size(100, 20);
			PB3.Location = new System.Drawing.Point(3, 30);
			PB3.Size = new System.Drawing.Size(100, 20);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(100, 20);
			label1.Location = new System.Drawing.Point(0, 328);
			label1.Size = new System.Drawing.Size(240, 20);

		}

		/// <summary>
		/// Uses the VGAS grid unchanged; only the label moves, to y 645 with a width of 460.
		/// </summary>
		public void WVGAS()
		{
			PB10.Location = new System.Drawing.Point(250, 151);
			PB10.Size = new System.Drawing.Size(200, 30);
			PB8.Location = new System.Drawing.Point(250, 114);
			PB8.Size = new System.Drawing.Size(200, 30);
			PB6.Location = new System.Drawing.Point(250, 77);
			PB6.Size = new System.Drawing.Size(200, 30);
			PB4.Location = new System.Drawing.Point(250, 40);
			PB4.Size = new System.Drawing.Size(200, 30);
			PB2.Location = new System.Drawing.Point(250, 3);
			PB2.Size = new System.Drawing.Size(200, 30);
			PB11.Location = new System.Drawing.Point(3, 188);
			PB11.Size = new System.Drawing.Size(200, 30);
			PB9.Location = new System.Drawing.Point(3, 151);
			PB9.Size = new System.Drawing.Size(200, 30);
			PB7.Location = new System.Drawing.Point(3, 114);
			PB7.Size = new System.Drawing.Size(200, 30);
			PB5.Location = new System.Drawing.Point(3, 77);
			PB5.Size = new System.Drawing.Size(200, 30);
			PB3.Location = new System.Drawing.Point(3, 40);
			PB3.Size = new System.Drawing.Size(200, 30);
			PB1.Location = new System.Drawing.Point(3, 3);
			PB1.Size = new System.Drawing.Size(200, 30);
			label1.Location = new System.Drawing.Point(0, 645);
			label1.Size = new System.Drawing.Size(460, 25);

		}
		/// <summary>
		/// Uses the VGAH rows with columns at x 0, 300 and 600. The last 200-pixel column ends at
		/// 800, the screen width.
		/// </summary>
		public void WVGAH()
		{
			PB8.Location = new System.Drawing.Point(600, 77);
			PB8.Size = new System.Drawing.Size(200, 30);
			PB6.Location = new System.Drawing.Point(600, 40);
			PB6.Size = new System.Drawing.Size(200, 30);
			PB4.Location = new System.Drawing.Point(600, 3);
			PB4.Size = new System.Drawing.Size(200, 30);		
			PB11.Location = new System.Drawing.Point(0, 114);
			PB11.Size = new System.Drawing.Size(200, 30);
			PB7.Location = new System.Drawing.Point(0, 77);
			PB7.Size = new System.Drawing.Size(200, 30);
			PB3.Location = new System.Drawing.Point(0, 40);
			PB3.Size = new System.Drawing.Size(200, 30);
			PB1.Location = new System.Drawing.Point(0, 3);
			PB1.Size = new System.Drawing.Size(200, 30);
			label1.Location = new System.Drawing.Point(0, 340);
			label1.Size = new System.Drawing.Size(800, 22);
			PB9.Location = new System.Drawing.Point(300, 40);
			PB9.Size = new System.Drawing.Size(200, 30);
			PB5.Location = new System.Drawing.Point(300, 3);
			PB5.Size = new System.Drawing.Size(200, 30);
			PB10.Location = new System.Drawing.Point(300, 114);
			PB10.Size = new System.Drawing.Size(200, 30);
			PB2.Location = new System.Drawing.Point(300, 77);
			PB2.Size = new System.Drawing.Size(200, 30);

		}

		/// <summary>
		/// Applied for code "2". It matches the designer texts except the about item, and it covers
		/// every menu item that shows text, leaving out the two separators.
		/// </summary>
		public void SCLNG()
		{
			menuItem1.Text = "菜单";
			menuItem2.Text = "保存设置(&S)";
			menuItem3.Text = "推荐设置(&R)";
			menuItem4.Text = "更多设置(&M)";
			menuItem7.Text = "启用设置(&Q)";
			menuItem8.Text = "屏蔽设置(&P)";
			menuItem9.Text = "调节设置(&T)";
			menuItem6.Text = "返回主界面(&G)";
			menuItem10.Text = "事件";
			menuItem11.Text = "重启设备(R)";
			menuItem12.Text = "退出程式(&E)";
			menuItem14.Text = "关于软件(&A)";
			PB10.Text = "程序运行警告";
			PB8.Text = "桌面电池图标";
			PB6.Text = "桌面无线图标";
			PB4.Text = "任意键接听";
			PB2.Text = "OBEX 无线";
			PB11.Text = "提示覆盖";
			PB9.Text = "动态窗口";
			PB7.Text = "动态菜单";
			PB5.Text = "频道页面";
			PB3.Text = "USB充电";
			PB1.Text = "STK 服务";
			label1.Text = "勾选为屏蔽，取消为启用";
			this.Text = "屏蔽设置";
		}
		/// <summary>
		/// Applied for code "4" and whenever reading the language value fails.
		/// </summary>
		public void HKLNG()
		{
			menuItem1.Text = "菜單";
			menuItem2.Text = "保存設置(&S)";
			menuItem3.Text = "推薦設置(&R)";
			menuItem4.Text = "更多設置(&M)";
			menuItem7.Text = "啟用設置(&Q)";
			menuItem8.Text = "屏蔽設置(&P)";
			menuItem9.Text = "調節設置(&T)";
			menuItem6.Text = "返回主界面(&G)";
			menuItem10.Text = "事件";
			menuItem11.Text = "重啟設備(R)";
			menuItem12.Text = "退出程式(&E)";
			menuItem14.Text = "關於軟體(&A)";
			PB10.Text = "程序運行警告";
			PB8.Text = "桌面電池圖標";
			PB6.Text = "桌面無線圖標";
			PB4.Text = "任意鍵接聽";
			PB2.Text = "OBEX無線";
			PB11.Text = "提示覆蓋";
			PB9.Text = "動態窗口";
			PB7.Text = "動態菜單";
			PB5.Text = "頻道頁面";
			PB3.Text = "USB充電";
			PB1.Text = "STK服務";
			label1.Text = "勾選為屏蔽，取消為啟用";
			this.Text = "屏蔽設置";
		}
		/// <summary>
		/// Applied for code "6". The boxes keep the widths set by the active layout method whatever
		/// length the English text has.
		/// </summary>
		public void ENLNG()
		{
			menuItem1.Text = "Menu";
			menuItem2.Text = "Save settings(&S)";
			menuItem3.Text = "Recommended setting (&R)";
			menuItem4.Text = "More Settings(&M)";
			menuItem7.Text = "Enable setting(&Q)";
			menuItem8.Text = "Shield Set(&P)";
			menuItem9.Text = "Conditioning set(&T)";
			menuItem6.Text = "Main interface(&G)";
			menuItem10.Text = "Event";
			menuItem11.Text = "Restart (&R)";
			menuItem12.Text = "Exit (&E)";
			menuItem14.Text = "About (&A)";
			PB10.Text = "warn";
			PB8.Text = "battery icon";
			PB6.Text = "Wireless icon";
			PB4.Text = "any key answer";
			PB2.Text = "OBEX wireless";
			PB11.Text = "coverage";
			PB9.Text = "Dynamic Window";
			PB7.Text = "Dynamic Menu";
			PB5.Text = "Channel Page";
			PB3.Text = "USB Charge";
			PB1.Text = "STK Service";
			label1.Text = "checked for the shielding";
			this.Text ="mask set";
		}
	}
}
