/*
 * Sixteen checkboxes act as on/off switches, each mirrored to a DWORD registry value under
 * HKEY_LOCAL_MACHINE or HKEY_CURRENT_USER. On load the form does three things in order: it picks a
 * language for every caption from a stored number, sets each checkbox from its registry value, and
 * places the controls for the detected screen size. A GetQYn method reads each value, and the
 * matching SaveQYn method writes it. When a value cannot be read, the Get method writes it from
 * the checkbox's current state instead. Nothing reaches the registry until the save menu item runs
 * all sixteen writers in order. Other menu items set recommended ticks, move to other forms,
 * restart the device through ExitWindowsEx, or quit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace YouTool
{
	/// <summary>
	/// 启用设置
	/// </summary>
		public class QY : System.Windows.Forms.Form
		{
			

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
			private System.Windows.Forms.Label label1;
			/// <summary>
			/// Each QYn checkbox is paired by number with SaveQYn and GetQYn, which hold its
			/// registry path, value name and the mapping between ticked state and stored number.
			/// Renumbering or moving a box means changing all three together.
			/// </summary>
			private System.Windows.Forms.CheckBox QY16;
			private System.Windows.Forms.CheckBox QY14;
			private System.Windows.Forms.CheckBox QY12;
			private System.Windows.Forms.CheckBox QY10;
			private System.Windows.Forms.CheckBox QY8;
			private System.Windows.Forms.CheckBox QY6;
			private System.Windows.Forms.CheckBox QY4;
			private System.Windows.Forms.CheckBox QY2;
			private System.Windows.Forms.CheckBox QY15;
			private System.Windows.Forms.CheckBox QY13;
			private System.Windows.Forms.CheckBox QY11;
			private System.Windows.Forms.CheckBox QY9;
			private System.Windows.Forms.CheckBox QY7;
			private System.Windows.Forms.CheckBox QY5;
			private System.Windows.Forms.CheckBox QY3;
			private System.Windows.Forms.CheckBox QY1;
			/// <summary>
			/// menuItem10 stands for this form itself inside the "more settings" submenu, so
			/// InitializeComponent leaves it disabled and gives it no click handler.
			/// </summary>
			private System.Windows.Forms.MenuItem menuItem10;
			private System.Windows.Forms.MenuItem menuItem11;
			private System.Windows.Forms.MenuItem menuItem12;
			private System.Windows.Forms.MenuItem menuItem14;
			private System.Windows.Forms.MenuItem menuItem13;

			/// <summary>
			/// RootWindows passes this flag to ExitWindowsEx to ask for a restart rather than
			/// another kind of shutdown.
			/// </summary>
			private const uint EWX_REBOOT = 0x00000002;
			private const uint EWX_POWEROFF = 0x00000008;

			/// <summary>
			/// ExitWindowsEx is bound from Aygshell.dll, the device shell library, rather than from
			/// user32. The static RootWindows is its only caller in this class.
			/// </summary>
			[DllImport("Aygshell.dll")]
			private extern static bool ExitWindowsEx(uint uFlags, int dwReserved);

			/// <summary>
			/// Disposes the component container only for an explicit dispose, not from a finalizer.
			/// The base call then releases the form and the controls added to it.
			/// </summary>
			protected override void Dispose( bool disposing )
			{
				if( disposing )
				{
					if (components != null) 
					{
						components.Dispose();
					}
				}
				base.Dispose( disposing );
			}

			#region Windows 窗体设计器生成的代码
			/// <summary>
			/// 设计器支持所需的方法 - 不要使用代码编辑器修改方法的内容
			/// </summary>
			private void InitializeComponent()
			{
				this.mainMenu1 = new System.Windows.Forms.MainMenu();
				this.menuItem1 = new System.Windows.Forms.MenuItem();
				this.menuItem7 = new System.Windows.Forms.MenuItem();
				this.menuItem8 = new System.Windows.Forms.MenuItem();
				this.menuItem9 = new System.Windows.Forms.MenuItem();
				this.menuItem10 = new System.Windows.Forms.MenuItem();
				this.menuItem11 = new System.Windows.Forms.MenuItem();
				this.menuItem12 = new System.Windows.Forms.MenuItem();
				this.menuItem14 = new System.Windows.Forms.MenuItem();
				this.menuItem13 = new System.Windows.Forms.MenuItem();
				this.menuItem2 = new System.Windows.Forms.MenuItem();
				this.menuItem3 = new System.Windows.Forms.MenuItem();
				this.menuItem4 = new System.Windows.Forms.MenuItem();
				this.menuItem5 = new System.Windows.Forms.MenuItem();
				this.menuItem6 = new System.Windows.Forms.MenuItem();
				this.label1 = new System.Windows.Forms.Label();
				this.QY16 = new System.Windows.Forms.CheckBox();
				this.QY14 = new System.Windows.Forms.CheckBox();
				this.QY12 = new System.Windows.Forms.CheckBox();
				this.QY10 = new System.Windows.Forms.CheckBox();
				this.QY8 = new System.Windows.Forms.CheckBox();
				this.QY6 = new System.Windows.Forms.CheckBox();
				this.QY4 = new System.Windows.Forms.CheckBox();
				this.QY2 = new System.Windows.Forms.CheckBox();
				this.QY15 = new System.Windows.Forms.CheckBox();
				this.QY13 = new System.Windows.Forms.CheckBox();
				this.QY11 = new System.Windows.Forms.CheckBox();
				this.QY9 = new System.Windows.Forms.CheckBox();
				this.QY7 = new System.Windows.Forms.CheckBox();
				this.QY5 = new System.Windows.Forms.CheckBox();
				this.QY3 = new System.Windows.Forms.CheckBox();
				this.QY1 = new System.Windows.Forms.CheckBox();
				this.SuspendLayout();
				// 
				// mainMenu1
				// 
				this.mainMenu1.MenuItems.Add(this.menuItem1);
				this.mainMenu1.MenuItems.Add(this.menuItem2);
				// 
				// menuItem1
				// 
				this.menuItem1.MenuItems.Add(this.menuItem7);
				this.menuItem1.MenuItems.Add(this.menuItem8);
				this.menuItem1.MenuItems.Add(this.menuItem9);
				this.menuItem1.MenuItems.Add(this.menuItem14);
				this.menuItem1.MenuItems.Add(this.menuItem13);
				this.menuItem1.Text = "菜单";
				// 
				// menuItem7
				// 
				this.menuItem7.Text = "保存设置(&S)";
				this.menuItem7.Click += new System.EventHandler(this.menuItem7_Click);
				// 
				// menuItem8
				// 
				this.menuItem8.Text = "推荐设置(&R)";
				this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
				// 
				// menuItem9
				// 
				this.menuItem9.MenuItems.Add(this.menuItem10);
				this.menuItem9.MenuItems.Add(this.menuItem11);
				this.menuItem9.MenuItems.Add(this.menuItem12);
				this.menuItem9.Text = "更多设置(&M)";
				// 
				// menuItem10
				// 
				this.menuItem10.Enabled = false;
				this.menuItem10.Text = "启用设置(&Q)";
				// 
				// menuItem11
				// 
				this.menuItem11.Text = "屏蔽设置(&P)";
				this.menuItem11.Click += new System.EventHandler(this.menuItem11_Click);
				// 
				// menuItem12
				// 
				this.menuItem12.Text = "调节设置(&T)";
				this.menuItem12.Click += new System.EventHandler(this.menuItem12_Click);
				// 
				// menuItem14
				// 
				this.menuItem14.Text = "-";
				// 
				// menuItem13
				// 
				this.menuItem13.Text = "返回主界面(&G)";
				this.menuItem13.Click += new System.EventHandler(this.menuItem13_Click);
				// 
				// menuItem2
				// 
				this.menuItem2.MenuItems.Add(this.menuItem3);
				this.menuItem2.MenuItems.Add(this.menuItem4);
				this.menuItem2.MenuItems.Add(this.menuItem5);
				this.menuItem2.MenuItems.Add(this.menuItem6);
				this.menuItem2.Text = "事件";
				// 
				// menuItem3
				// 
				this.menuItem3.Text = "重启设备(&R)";
				this.menuItem3.Click += new System.EventHandler(this.menuItem3_Click);
				// 
				// menuItem4
				// 
				this.menuItem4.Text = "退出程式(&E)";
				this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
				// 
				// menuItem5
				// 
				this.menuItem5.Text = "-";
				// 
				// menuItem6
				// 
				this.menuItem6.Text = "关于软体(&A)";
				this.menuItem6.Click += new System.EventHandler(this.menuItem6_Click);
				// 
				// label1
				// 
				this.label1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right;
				this.label1.BackColor = System.Drawing.SystemColors.Info;
				this.label1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular);
				this.label1.Location = new System.Drawing.Point(0, 248);
				this.label1.Name = "label1";
				this.label1.Size = new System.Drawing.Size(237, 20);
				this.label1.Text = "勾选为启用，取消为禁用";
				this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
				// 
				// QY16
				// 
				this.QY16.Location = new System.Drawing.Point(118, 191);
				this.QY16.Name = "QY16";
				this.QY16.Size = new System.Drawing.Size(121, 20);
				this.QY16.TabIndex = 31;
				this.QY16.Text = "显示SIM联系人";
				// 
				// QY14
				// 
				this.QY14.Location = new System.Drawing.Point(118, 164);
				this.QY14.Name = "QY14";
				this.QY14.Size = new System.Drawing.Size(110, 20);
				this.QY14.TabIndex = 30;
				this.QY14.Text = "解决短信乱码";
				// 
				// QY12
				// 
				this.QY12.Location = new System.Drawing.Point(118, 137);
				this.QY12.Name = "QY12";
				this.QY12.Size = new System.Drawing.Size(110, 20);
				this.QY12.TabIndex = 29;
				this.QY12.Text = "显示时区设置";
				// 
				// QY10
				// 
				this.QY10.Location = new System.Drawing.Point(118, 110);
				this.QY10.Name = "QY10";
				this.QY10.Size = new System.Drawing.Size(110, 20);
				this.QY10.TabIndex = 28;
				this.QY10.Text = "自动锁定设备";
				// 
				// QY8
				// 
				this.QY8.Location = new System.Drawing.Point(118, 83);
				this.QY8.Name = "QY8";
				this.QY8.Size = new System.Drawing.Size(110, 20);
				this.QY8.TabIndex = 27;
				this.QY8.Text = "电源节能管理";
				// 
				// QY6
				// 
				this.QY6.Location = new System.Drawing.Point(118, 56);
				this.QY6.Name = "QY6";
				this.QY6.Size = new System.Drawing.Size(110, 20);
				this.QY6.TabIndex = 26;
				this.QY6.Text = "自动释放资源";
				// 
				// QY4
				// 
				this.QY4.Location = new System.Drawing.Point(118, 29);
				this.QY4.Name = "QY4";
				this.QY4.Size = new System.Drawing.Size(110, 20);
				this.QY4.TabIndex = 25;
				this.QY4.Text = "短信发送回执";
				// 
				// QY2
				// 
				this.QY2.Location = new System.Drawing.Point(118, 3);
				this.QY2.Name = "QY2";
				this.QY2.Size = new System.Drawing.Size(110, 20);
				this.QY2.TabIndex = 24;
				this.QY2.Text = "短信发送提示";
				// 
				// QY15
				// 
				this.QY15.Location = new System.Drawing.Point(3, 191);
				this.QY15.Name = "QY15";
				this.QY15.Size = new System.Drawing.Size(109, 20);
				this.QY15.TabIndex = 23;
				this.QY15.Text = "开机自动对时";
				// 
				// QY13
				// 
				this.QY13.Location = new System.Drawing.Point(3, 164);
				this.QY13.Name = "QY13";
				this.QY13.Size = new System.Drawing.Size(100, 20);
				this.QY13.TabIndex = 22;
				this.QY13.Text = "解[EX_ROM]";
				// 
				// QY11
				// 
				this.QY11.Location = new System.Drawing.Point(3, 137);
				this.QY11.Name = "QY11";
				this.QY11.Size = new System.Drawing.Size(100, 20);
				this.QY11.TabIndex = 21;
				this.QY11.Text = "HSDPA 图标";
				// 
				// QY9
				// 
				this.QY9.Location = new System.Drawing.Point(3, 110);
				this.QY9.Name = "QY9";
				this.QY9.Size = new System.Drawing.Size(100, 20);
				this.QY9.TabIndex = 20;
				this.QY9.Text = "聊天式短信";
				// 
				// QY7
				// 
				this.QY7.Location = new System.Drawing.Point(3, 83);
				this.QY7.Name = "QY7";
				this.QY7.Size = new System.Drawing.Size(100, 20);
				this.QY7.TabIndex = 19;
				this.QY7.Text = "EDGE 图标";
				// 
				// QY5
				// 
				this.QY5.Location = new System.Drawing.Point(3, 56);
				this.QY5.Name = "QY5";
				this.QY5.Size = new System.Drawing.Size(109, 20);
				this.QY5.TabIndex = 18;
				this.QY5.Text = "PIN2 页面";
				// 
				// QY3
				// 
				this.QY3.Location = new System.Drawing.Point(3, 29);
				this.QY3.Name = "QY3";
				this.QY3.Size = new System.Drawing.Size(109, 20);
				this.QY3.TabIndex = 17;
				this.QY3.Text = "无线收发";
				// 
				// QY1
				// 
				this.QY1.Location = new System.Drawing.Point(3, 3);
				this.QY1.Name = "QY1";
				this.QY1.Size = new System.Drawing.Size(100, 20);
				this.QY1.TabIndex = 16;
				this.QY1.Text = "TTY 页面";
				// 
				// QY
				// 
				this.AutoScroll = true;
				this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
				this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
				this.ClientSize = new System.Drawing.Size(240, 268);
				this.Controls.Add(this.label1);
				this.Controls.Add(this.QY16);
				this.Controls.Add(this.QY14);
				this.Controls.Add(this.QY12);
				this.Controls.Add(this.QY10);
				this.Controls.Add(this.QY8);
				this.Controls.Add(this.QY6);
				this.Controls.Add(this.QY4);
				this.Controls.Add(this.QY2);
				this.Controls.Add(this.QY15);
				this.Controls.Add(this.QY13);
				this.Controls.Add(this.QY11);
				this.Controls.Add(this.QY9);
				this.Controls.Add(this.QY7);
				this.Controls.Add(this.QY5);
				this.Controls.Add(this.QY3);
				this.Controls.Add(this.QY1);
				this.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular);
				this.Menu = this.mainMenu1;
				this.MinimizeBox = false;
				this.Name = "QY";
				this.Text = "启用设置";
				this.Load += new System.EventHandler(this.QY_Load);
				this.Resize += new System.EventHandler(this.QY_Resize);
				this.ResumeLayout(false);

			}
			#endregion
			/// <summary>
			/// InitializeComponent never assigns this container, so it stays null here and Dispose
			/// skips it.
			/// </summary>
			private System.ComponentModel.IContainer components = null;
		
			/// <summary>
			/// Only builds the controls with their default captions and positions. Reading the
			/// registry and choosing the language and layout wait for the Load event, so the
			/// checkboxes start unticked until QY_Load runs.
			/// </summary>
			public QY()
			{
				//
				// Windows 窗体设计器支持所必需的
				//
				InitializeComponent();
			}

		/// <summary>
		/// Builds the ABOUT form, closes this one, then shows the new one. Checkbox changes not yet
		/// saved with menuItem7 are dropped, because nothing is written to the registry on close.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			Form aboutForm =new ABOUT();
			this.Close();	
			aboutForm.Show();
		}

		/// <summary>
		/// Writes all sixteen settings in a fixed order inside one try block. If any write throws,
		/// the remaining writes are skipped, but earlier ones stay in the registry. For example, a
		/// failure inside SaveQY8 leaves SaveQY1 to SaveQY7 (and any SaveQY8 keys already done)
		/// written, while QY9 to QY16 keep their old registry values.
		/// </summary>
		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The success text goes up before the writes so that the catch below can overwrite
				// it if anything fails; with no exception it stays. GetLNG does not switch these
				// two status strings, so they read the same in every language.
				this.label1.Text="：） -[操作成功]";
				SaveQY1();
				SaveQY2();
				SaveQY3();
				SaveQY4();
				SaveQY5();	
				SaveQY6();
				SaveQY7();
				SaveQY8();
				SaveQY9();
				SaveQY10();
				SaveQY11();
				SaveQY12();
				SaveQY13();
				SaveQY14();
				SaveQY15();
				SaveQY16();
			}
			catch
			{
				// The bare catch takes any exception type, so a missing-permission error and an
				// invalid-argument error both end here. Which write failed is not recorded.
				this.label1.Text="：（ -[操作失败]";
			}
		}
		


		#region 启用设置
		/// <summary>
		/// Stores the TTY page switch as ShowTtyPage under HKLM\Software\OEM\PhoneSetting: ticked
		/// writes 1, unticked writes 0. GetQY1 reads it back, treating anything but "0" as ticked.
		/// This method sets the pattern the other fifteen writers follow: start from the unticked
		/// value, change it if ticked, walk the key path, write a DWORD, flush, close.
		/// </summary>
		public void SaveQY1()
			{
				int QYShowTtyPage;
				// Nothing in this class disables the QY checkboxes, which are private, so the
				// write always runs unless a box is disabled in future. A disabled box would leave
				// its registry value untouched on save.
				if (this.QY1.Enabled==true)
				{
					// The unticked value is set first and only replaced when the box is ticked, so
					// the variable is always assigned before SetValue.
					QYShowTtyPage=0;
					if (this.QY1.Checked)
					{QYShowTtyPage=1;}

					//创建项
					RegistryKey localKey=Registry.LocalMachine;
					// CreateSubKey opens a key that exists or creates one that does not, so a call
					// chain one level at a time builds any missing part of the path. For the same
					// reason, saving also works on first run when none of the keys exist.
					RegistryKey key=localKey.CreateSubKey(@"Software");
					key=key.CreateSubKey(@"OEM");
					key=key.CreateSubKey(@"PhoneSetting");
					//键值
					key.SetValue("ShowTtyPage",QYShowTtyPage,RegistryValueKind.DWord); 
					// Flush asks the registry to commit the value to storage now rather than at
					// some later point, so the setting survives a restart right after saving.
					key.Flush();
					key.Close();
				}
			
			}

		/// <summary>
		/// Writes SMSNoSentMsg under HKLM\System\Inbox\Settings with inverted sense: ticked writes
		/// 0 and unticked writes 1. GetQY2 mirrors this by treating "1" as unticked. Keep both
		/// sides in step if the mapping changes.
		/// </summary>
		public void SaveQY2()
		{
			int QYSMSNoSentMsg;
			if (this.QY2.Enabled==true)
			{
				QYSMSNoSentMsg=1;
				if (this.QY2.Checked)
				{QYSMSNoSentMsg=0;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"System");
				key=key.CreateSubKey(@"Inbox");
				key=key.CreateSubKey(@"Settings");
				//键值
				key.SetValue("SMSNoSentMsg",QYSMSNoSentMsg,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Writes ObexServiceMask under HKLM\Software\Microsoft\Obex as 2 when unticked and 3 when
		/// ticked, the tick adding the low bit. GetQY3 treats exactly "2" as unticked, so any other
		/// stored number, such as 3 or 7, shows as ticked, and the next save replaces it with 2 or
		/// 3.
		/// </summary>
		public void SaveQY3()
		{
			int QYObexServiceMask;
			if (this.QY3.Enabled==true)
			{
				QYObexServiceMask=2;
				if (this.QY3.Checked)
				{QYObexServiceMask=3;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"Microsoft");
				key=key.CreateSubKey(@"Obex");
				//键值
				key.SetValue("ObexServiceMask",QYObexServiceMask,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Unlike SaveQY1 to SaveQY3, this setting lives under HKEY_CURRENT_USER, in
		/// Software\Microsoft\Inbox\Settings. It shares that key with SaveQY14. Ticked writes
		/// SMSDeliveryNotify = 1, unticked writes 0.
		/// </summary>
		public void SaveQY4()
		{
			int QYSMSDeliveryNotify;
			if (this.QY4.Enabled==true)
			{
				QYSMSDeliveryNotify=0;
				if (this.QY4.Checked)
				{QYSMSDeliveryNotify=1;}

				//创建项
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"Microsoft");
				key=key.CreateSubKey(@"Inbox");
				key=key.CreateSubKey(@"Settings");
				//键值
				key.SetValue("SMSDeliveryNotify",QYSMSDeliveryNotify,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			

		}

		/// <summary>
		/// Shares HKLM\Software\OEM\PhoneSetting with SaveQY1 and SaveQY12 but writes its own
		/// value, ShowPIN2Page: 1 when ticked, 0 otherwise.
		/// </summary>
		public void SaveQY5()
		{
			int QYShowPIN2Page;
			if (this.QY5.Enabled==true)
			{
				QYShowPIN2Page=0;
				if (this.QY5.Checked)
				{QYShowPIN2Page=1;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"OEM");
				key=key.CreateSubKey(@"PhoneSetting");

				//键值
				key.SetValue("ShowPIN2Page",QYShowPIN2Page,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}

		}

		/// <summary>
		/// Writes AlwaysUnloadDll under HKLM\SOFTWARE\Microsoft\Windows\CurrentVersion\explorer: 1
		/// when ticked, 0 otherwise.
		/// </summary>
		public void SaveQY6()
		{
			int QYAlwaysUnloadDll;
			if (this.QY6.Enabled==true)
			{
				QYAlwaysUnloadDll=0;
				if (this.QY6.Checked)
				{QYAlwaysUnloadDll=1;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				// Registry key names are not case sensitive, so "SOFTWARE" here opens the same key
				// as "Software" in the other writers.
				RegistryKey key=localKey.CreateSubKey(@"SOFTWARE");
				key=key.CreateSubKey(@"Microsoft");
				key=key.CreateSubKey(@"Windows");
				key=key.CreateSubKey(@"CurrentVersion");
				key=key.CreateSubKey(@"explorer");
				//键值
				key.SetValue("AlwaysUnloadDll",QYAlwaysUnloadDll,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}

		
		}


		/// <summary>
		/// Writes EnableDifferGprsEdgeIcon under HKLM\Drivers\BuiltIn\RIL, the same key SaveQY15
		/// uses for NITZEnable. Ticked writes 1.
		/// </summary>
		public void SaveQY7()
		{
			int QYEnableDifferGprsEdgeIcon;
			if (this.QY7.Enabled==true)
			{
				QYEnableDifferGprsEdgeIcon=0;
				if (this.QY7.Checked)
				{
					QYEnableDifferGprsEdgeIcon=1;
				}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Drivers");
				key=key.CreateSubKey(@"BuiltIn");
				key=key.CreateSubKey(@"RIL");
				//键值
				key.SetValue("EnableDifferGprsEdgeIcon",QYEnableDifferGprsEdgeIcon,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Writes one DisablePowerManagement value into seven keys, with inverted sense: ticked
		/// writes 0 and unticked writes 1. The keys are three class keys under
		/// Drivers\SDCARD\ClientDrivers\Class and four Parms keys under Comm. GetQY8 reads only the
		/// SDMemory_Class copy, so if another tool changes one of the other six, the checkbox does
		/// not show it.
		/// </summary>
		public void SaveQY8()
		{
			int QYDisablePowerManagement;
			if (this.QY8.Enabled==true)
			{
				QYDisablePowerManagement=1;
				if (this.QY8.Checked)
				{QYDisablePowerManagement=0;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Drivers");
				key=key.CreateSubKey(@"SDCARD");
				key=key.CreateSubKey(@"ClientDrivers");
				key=key.CreateSubKey(@"Class");
				key=key.CreateSubKey(@"SDMemory_Class");
				//键值
				key.SetValue("DisablePowerManagement",QYDisablePowerManagement); 
				key.Flush();
				key.Close();

				// Each block starts again from the HKLM root instead of reusing the previous key,
				// because the previous key has already been closed. If one block throws, the keys
				// written before it keep the new value and later ones keep the old.
				RegistryKey nandKey=localKey.CreateSubKey(@"Drivers");
				nandKey=nandKey.CreateSubKey(@"SDCARD");
				nandKey=nandKey.CreateSubKey(@"ClientDrivers");
				nandKey=nandKey.CreateSubKey(@"Class");
				nandKey=nandKey.CreateSubKey(@"NAND_Class");
				nandKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				nandKey.Flush();
				nandKey.Close();

				RegistryKey simKey=localKey.CreateSubKey(@"Drivers");
				simKey=simKey.CreateSubKey(@"SDCARD");
				simKey=simKey.CreateSubKey(@"ClientDrivers");
				simKey=simKey.CreateSubKey(@"Class");
				simKey=simKey.CreateSubKey(@"SIM_Class");
				simKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				simKey.Flush();
				simKey.Close();
				//Comm\AsyncMac1\Parms
				RegistryKey asyncMacKey=localKey.CreateSubKey(@"Comm");
				asyncMacKey=asyncMacKey.CreateSubKey(@"AsyncMac1");
				asyncMacKey=asyncMacKey.CreateSubKey(@"Parms");
				asyncMacKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				asyncMacKey.Flush();
				asyncMacKey.Close();
				//Comm\Irsir1\Parms
				RegistryKey irsirKey=localKey.CreateSubKey(@"Comm");
				irsirKey=irsirKey.CreateSubKey(@"Irsir1");
				irsirKey=irsirKey.CreateSubKey(@"Parms");
				irsirKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				irsirKey.Flush();
				irsirKey.Close();

				RegistryKey pptpKey=localKey.CreateSubKey(@"Comm");
				pptpKey=pptpKey.CreateSubKey(@"PPTP1");
				pptpKey=pptpKey.CreateSubKey(@"Parms");
				pptpKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				pptpKey.Flush();
				pptpKey.Close();

				RegistryKey l2tpKey=localKey.CreateSubKey(@"Comm");
				l2tpKey=l2tpKey.CreateSubKey(@"L2TP1");
				l2tpKey=l2tpKey.CreateSubKey(@"Parms");
				l2tpKey.SetValue("DisablePowerManagement",QYDisablePowerManagement);
				l2tpKey.Flush();
				l2tpKey.Close();
			}

		}


		/// <summary>
		/// Writes SMSInboxThreadingDisabled under HKCU\Software\Microsoft\Inbox\Settings\OEM with
		/// inverted sense: ticked writes 0 and unticked writes 1. GetQY9 treats "1" as unticked.
		/// </summary>
		public void SaveQY9()
		{
			int QYSMSInboxThreadingDisabled;
			if (this.QY9.Enabled==true)
			{
				QYSMSInboxThreadingDisabled=1;
				if (this.QY9.Checked)
				{QYSMSInboxThreadingDisabled=0;}

				//创建项
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"Microsoft");
				key=key.CreateSubKey(@"Inbox");
				key=key.CreateSubKey(@"Settings");
				key=key.CreateSubKey(@"OEM");
				//键值
				key.SetValue("SMSInboxThreadingDisabled",QYSMSInboxThreadingDisabled,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
			

		}

		/// <summary>
		/// Writes AutoDeviceLockEnable under HKCU\ControlPanel\BackLight: 1 when ticked, 0
		/// otherwise.
		/// </summary>
		public void SaveQY10()
		{
			int QYAutoDeviceLockEnable;
			if (this.QY10.Enabled==true)
			{
				QYAutoDeviceLockEnable=0;
				if (this.QY10.Checked)
				{QYAutoDeviceLockEnable=1;}

				//创建项
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.CreateSubKey(@"ControlPanel");
				key=key.CreateSubKey(@"BackLight");
				//键值
				key.SetValue("AutoDeviceLockEnable",QYAutoDeviceLockEnable,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Writes EnableHSDPAIcon under HKLM\Software\OEM\RIL. This is a different key from the
		/// Drivers\BuiltIn\RIL key that SaveQY7 and SaveQY15 use.
		/// </summary>
		public void SaveQY11()
		{
			int QYEnableHSDPAIcon;
			if (this.QY11.Enabled==true)
			{
				QYEnableHSDPAIcon=0;
				if (this.QY11.Checked)
				{QYEnableHSDPAIcon=1;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"OEM");
				key=key.CreateSubKey(@"RIL");
				//键值
				key.SetValue("EnableHSDPAIcon",QYEnableHSDPAIcon,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
			
		}


		/// <summary>
		/// Writes ShowNITZPage into the same PhoneSetting key as SaveQY1 and SaveQY5: 1 when
		/// ticked, 0 otherwise.
		/// </summary>
		public void SaveQY12()
		{
			int QYShowNITZPage;
			if (this.QY12.Enabled==true)
			{
				QYShowNITZPage=0;
				if (this.QY12.Checked)
				{QYShowNITZPage=1;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"OEM");
				key=key.CreateSubKey(@"PhoneSetting");
				//键值
				key.SetValue("ShowNITZPage",QYShowNITZPage,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Writes MountHidden under HKLM\System\StorageManager\Profiles\EXT_FLASHDRV with inverted
		/// sense. Ticking the box writes 0, matching GetQY13, where "1" means unticked.
		/// </summary>
		public void SaveQY13()
		{
			int QYMountHidden;
			if (this.QY13.Enabled==true)
			{
				QYMountHidden=1;
				if (this.QY13.Checked)
				{QYMountHidden=0;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"System");
				key=key.CreateSubKey(@"StorageManager");
				key=key.CreateSubKey(@"Profiles");
				key=key.CreateSubKey(@"EXT_FLASHDRV");
				//键值
				key.SetValue("MountHidden",QYMountHidden,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}

		/// <summary>
		/// Writes SMSUnicode into the same HKCU Inbox\Settings key that SaveQY4 uses: 1 when
		/// ticked, 0 otherwise.
		/// </summary>
		public void SaveQY14()
		{
			int QYSMSUnicode;
			if (this.QY14.Enabled==true)
			{
				QYSMSUnicode=0;
				if (this.QY14.Checked)
				{QYSMSUnicode=1;}

				//创建项
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.CreateSubKey(@"Software");
				key=key.CreateSubKey(@"Microsoft");
				key=key.CreateSubKey(@"Inbox");
				key=key.CreateSubKey(@"Settings");
				//键值
				key.SetValue("SMSUnicode",QYSMSUnicode,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}
		/// <summary>
		/// Writes NITZEnable beside EnableDifferGprsEdgeIcon in HKLM\Drivers\BuiltIn\RIL: 1 when
		/// ticked, 0 otherwise.
		/// </summary>
		public void SaveQY15()
		{
			int QYNITZEnable;
			if (this.QY15.Enabled==true)
			{
				QYNITZEnable=0;
				if (this.QY15.Checked)
				{QYNITZEnable=1;}

				//创建项
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.CreateSubKey(@"Drivers");
				key=key.CreateSubKey(@"BuiltIn");
				key=key.CreateSubKey(@"RIL");
				//键值
				key.SetValue("NITZEnable",QYNITZEnable,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}
		/// <summary>
		/// Writes ShowSIM under HKCU\ControlPanel\Phone: 1 when ticked, 0 otherwise.
		/// </summary>
		public void SaveQY16()
		{
			int QYShowSIM;
			if (this.QY16.Enabled==true)
			{
				QYShowSIM=0;
				if (this.QY16.Checked)
				{QYShowSIM=1;}

				//创建项
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.CreateSubKey(@"ControlPanel");
				key=key.CreateSubKey(@"Phone");
				//键值
				key.SetValue("ShowSIM",QYShowSIM,RegistryValueKind.DWord); 
				key.Flush();
				key.Close();
			}
			
		}
			#endregion
		#region 多国语言
		/// <summary>
		/// Chooses the caption set from the LNG value under this program's key in HKLM\Software.
		/// The stored number is compared as a string: "2" applies SCLNG, "4" applies HKLNG and "6"
		/// applies ENLNG. Any other number leaves the captions InitializeComponent set. For
		/// example, a DWORD 6 turns into "6" through ToString and switches everything to English.
		/// </summary>
		protected void GetLNG()
		{
			try
			{
				//打开注册表具体节点
				RegistryKey key=Registry.LocalMachine;
				key=key.OpenSubKey(@"Software");
				// OpenSubKey opens read-only here and returns null when a key is missing. The next
				// member call on that null then throws into the catch below, as does a missing LNG
				// value, because GetValue returns null and ToString fails.
				key=key.OpenSubKey(@"DALVOTEC.Com");
				//读取键值
				if(key.GetValue("LNG").ToString()=="2")
				{ SCLNG();}
				// The three checks are separate ifs, not else-ifs, but the values are distinct, so
				// at most one caption method runs.
				if(key.GetValue("LNG").ToString()=="4")
				{ HKLNG();}
				if(key.GetValue("LNG").ToString()=="6")
				{ ENLNG();}
				key.Close();
			}
			catch
			{
				// On any failure the language is set to 4 in the registry, and the traditional
				// Chinese captions are applied at once. The next load then reads "4" and picks the
				// same set without going through this catch.
				SaveLNG();
				HKLNG();
			}
		}


		/// <summary>
		/// Creates or opens the program's key under HKLM\Software in one CreateSubKey call with a
		/// nested path, and stores LNG. GetLNG calls it as its fallback.
		/// </summary>
		public void SaveLNG()
		{
			//创建
			RegistryKey localKey=Registry.LocalMachine;
			RegistryKey key=localKey.CreateSubKey(@"Software\DALVOTEC.Com");
			//键值操作
			key.SetValue("LNG","4",RegistryValueKind.DWord);
			key.Flush();
			key.Close();
		}
		#endregion
	

		/// <summary>
		/// The language is applied first, so the registry reads and the layout run against controls
		/// that already carry their final captions. Each GetQYn then sets its checkbox. Where a
		/// value is missing, the Get method writes the box's current, still unticked, state, so a
		/// first run on a clean device creates all sixteen values. For example, a missing
		/// SMSNoSentMsg is written as 1 by SaveQY2.
		/// </summary>
		private void QY_Load(object sender, System.EventArgs e)
		{
			GetLNG();
			GetQY1();
			GetQY2();
			GetQY3();
			GetQY4();
			GetQY5();
			GetQY6();
			GetQY7();
			GetQY8();
			GetQY9();
			GetQY10();
			GetQY11();
			GetQY12();
			GetQY13();
			GetQY14();
			GetQY15();
			GetQY16();


			// Screen bounds are the whole display, not the form's client area, and must match one
			// of eight exact width and height pairs. Each pair appears once, so at most one layout
			// method runs. Any other resolution keeps the positions from InitializeComponent,
			// which are nearly the same as QVGAS.
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==240&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==320)
			{QVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==320&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==240)
			{QVGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==480&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==640)
			{VGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==640&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==480)
			{VGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==240&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==400)
			{WQVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==400&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==240)
			{WQVGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==480&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==800)
			{WVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==800&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==480)
			{WVGAH();}
		}
		#region 启用设置
		/// <summary>
		/// Opens HKLM\Software\OEM\PhoneSetting and ticks QY1 for any ShowTtyPage value other than
		/// "0". If a key or the value is missing, a null reference lands in the catch, which calls
		/// SaveQY1 to write the box's current state. The true argument opens the keys writable even
		/// though they are only read here.
		/// </summary>
		public void GetQY1()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"OEM",true);
				key=key.OpenSubKey(@"PhoneSetting",true);
				// GetValue returns the raw stored object, and the comparison uses its string form,
				// so a DWORD 0 and a string "0" both count as unticked.
				if (key.GetValue("ShowTtyPage").ToString()=="0")
				{
					QY1.Checked=false; 
				}
				else
				{
					QY1.Checked=true; 
				}
				key.Close();
			}
			catch
			{
				SaveQY1();
			}
		}

		/// <summary>
		/// Reads the inverted SMSNoSentMsg. Exactly "1" unticks QY2, and every other value,
		/// including 0, ticks it. This mirrors SaveQY2.
		/// </summary>
		public void GetQY2()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"System",true);
				key=key.OpenSubKey(@"Inbox",true);
				key=key.OpenSubKey(@"Settings",true);
				if (key.GetValue("SMSNoSentMsg").ToString()=="1")
				{
					QY2.Checked=false; 
				}
				else
				{
					QY2.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY2();
			}
		}

		/// <summary>
		/// Unticks QY3 only when ObexServiceMask is exactly "2". Any other number ticks it, so a
		/// value such as 0 shows as ticked and becomes 3 on the next save.
		/// </summary>
		public void GetQY3()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"Microsoft",true);
				key=key.OpenSubKey(@"Obex",true);
				if (key.GetValue("ObexServiceMask").ToString()=="2")
				{
					QY3.Checked=false; 
				}
				else
				{
					QY3.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY3();
			}
		}

		/// <summary>
		/// Reads SMSDeliveryNotify from the HKCU Inbox\Settings key. Only "0" leaves QY4 unticked.
		/// </summary>
		public void GetQY4()
		{
			try
			{
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"Microsoft",true);
				key=key.OpenSubKey(@"Inbox",true);
				key=key.OpenSubKey(@"Settings",true);
				if (key.GetValue("SMSDeliveryNotify").ToString()=="0")
				{
					QY4.Checked=false; 
				}
				else
				{
					QY4.Checked=true; 
				}
				key.Close();
			}
			catch
			{
				SaveQY4();
			}
		}

		/// <summary>
		/// Reads ShowPIN2Page from the PhoneSetting key shared with GetQY1 and GetQY12. Only "0"
		/// unticks.
		/// </summary>
		public void GetQY5()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"OEM",true);
				key=key.OpenSubKey(@"PhoneSetting",true);
				if (key.GetValue("ShowPIN2Page").ToString()=="0")
				{
					QY5.Checked=false; 
				}
				else
				{
					QY5.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY5();
			}
		}

		/// <summary>
		/// Reads AlwaysUnloadDll from the explorer key. Only "0" unticks QY6, and a failure writes
		/// the current state through SaveQY6.
		/// </summary>
		public void GetQY6()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"SOFTWARE",true);
				key=key.OpenSubKey(@"Microsoft",true);
				key=key.OpenSubKey(@"Windows",true);
				key=key.OpenSubKey(@"CurrentVersion",true);
				key=key.OpenSubKey(@"explorer",true);
				if (key.GetValue("AlwaysUnloadDll").ToString()=="0")
				{
					QY6.Checked=false; 
				}
				else
				{
					QY6.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY6();
			}
		}

		/// <summary>
		/// Reads EnableDifferGprsEdgeIcon from HKLM\Drivers\BuiltIn\RIL. Only "0" unticks QY7.
		/// </summary>
		public void GetQY7()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Drivers",true);
				key=key.OpenSubKey(@"BuiltIn",true);
				key=key.OpenSubKey(@"RIL",true);
				if (key.GetValue("EnableDifferGprsEdgeIcon").ToString()=="0")
				{
					QY7.Checked=false; 
				}
				else
				{
					QY7.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY7();
			}
		}

		/// <summary>
		/// Uses just the SDMemory_Class copy of DisablePowerManagement to decide QY8, with "1"
		/// meaning unticked. If that key or value is missing, the catch calls SaveQY8, which writes
		/// all seven copies from the box's current state.
		/// </summary>
		public void GetQY8()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Drivers",true);
				key=key.OpenSubKey(@"SDCARD",true);
				key=key.OpenSubKey(@"ClientDrivers",true);
				key=key.OpenSubKey(@"Class",true);
				key=key.OpenSubKey(@"SDMemory_Class",true);
				if (key.GetValue("DisablePowerManagement").ToString()=="1")
				{
					QY8.Checked=false; 
				}
				else
				{
					QY8.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY8();
			}
		}

		/// <summary>
		/// Reads the inverted SMSInboxThreadingDisabled from HKCU Inbox\Settings\OEM. "1" unticks
		/// QY9 and anything else ticks it.
		/// </summary>
		public void GetQY9()
		{
			try
			{
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"Microsoft",true);
				key=key.OpenSubKey(@"Inbox",true);
				key=key.OpenSubKey(@"Settings",true);
				key=key.OpenSubKey(@"OEM",true);
				if (key.GetValue("SMSInboxThreadingDisabled").ToString()=="1")
				{
					QY9.Checked=false; 
				}
				else
				{
					QY9.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY9();
			}
		}

		/// <summary>
		/// Reads AutoDeviceLockEnable from HKCU\ControlPanel\BackLight. Only "0" unticks QY10.
		/// </summary>
		public void GetQY10()
		{
			try
			{
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.OpenSubKey(@"ControlPanel",true);
				key=key.OpenSubKey(@"BackLight",true);
				if (key.GetValue("AutoDeviceLockEnable").ToString()=="0")
				{
					QY10.Checked=false; 
				}
				else
				{
					QY10.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY10();
			}
		}

		/// <summary>
		/// Reads EnableHSDPAIcon from HKLM\Software\OEM\RIL. Only "0" unticks QY11.
		/// </summary>
		public void GetQY11()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"OEM",true);
				key=key.OpenSubKey(@"RIL",true);
				if (key.GetValue("EnableHSDPAIcon").ToString()=="0")
				{
					QY11.Checked=false; 
				}
				else
				{
					QY11.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY11();
			}
		}


		/// <summary>
		/// Reads ShowNITZPage from the shared PhoneSetting key. Only "0" unticks QY12.
		/// </summary>
		public void GetQY12()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"OEM",true);
				key=key.OpenSubKey(@"PhoneSetting",true);
				if (key.GetValue("ShowNITZPage").ToString()=="0")
				{
					QY12.Checked=false; 
				}
				else
				{
					QY12.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY12();
			}
		}

		/// <summary>
		/// Reads the inverted MountHidden from the EXT_FLASHDRV profile. "1" unticks QY13, and 0 or
		/// any other value ticks it.
		/// </summary>
		public void GetQY13()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"System",true);
				key=key.OpenSubKey(@"StorageManager",true);
				key=key.OpenSubKey(@"Profiles",true);
				key=key.OpenSubKey(@"EXT_FLASHDRV",true);
				if (key.GetValue("MountHidden").ToString()=="1")
				{
					QY13.Checked=false; 
				}
				else
				{
					QY13.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY13();
			}
		}

		/// <summary>
		/// Reads SMSUnicode from the HKCU Inbox\Settings key that GetQY4 also opens. Only "0"
		/// unticks QY14.
		/// </summary>
		public void GetQY14()
		{
			try
			{
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.OpenSubKey(@"Software",true);
				key=key.OpenSubKey(@"Microsoft",true);
				key=key.OpenSubKey(@"Inbox",true);
				key=key.OpenSubKey(@"Settings",true);
				if (key.GetValue("SMSUnicode").ToString()=="0")
				{
					QY14.Checked=false; 
				}
				else
				{
					QY14.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY14();
			}
		}
		/// <summary>
		/// Reads NITZEnable from HKLM\Drivers\BuiltIn\RIL. Only "0" unticks QY15.
		/// </summary>
		public void GetQY15()
		{
			try
			{
				RegistryKey localKey=Registry.LocalMachine;
				RegistryKey key=localKey.OpenSubKey(@"Drivers",true);
				key=key.OpenSubKey(@"BuiltIn",true);
				key=key.OpenSubKey(@"RIL",true);
				if (key.GetValue("NITZEnable").ToString()=="0")
				{
					QY15.Checked=false; 
				}
				else
				{
					QY15.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY15();
			}
		}
		/// <summary>
		/// Reads ShowSIM from HKCU\ControlPanel\Phone. Only "0" unticks QY16.
		/// </summary>
		public void GetQY16()
		{
			try
			{
				RegistryKey localKey=Registry.CurrentUser;
				RegistryKey key=localKey.OpenSubKey(@"ControlPanel",true);
				key=key.OpenSubKey(@"Phone",true);
				if (key.GetValue("ShowSIM").ToString()=="0")
				{
					QY16.Checked=false; 
				}
				else
				{
					QY16.Checked=true; 
				}
				key.Close();
			}
			catch 
			{
				SaveQY16();
			}
		}
		#endregion
		#region 关机重启
		/// <summary>
		/// Asks the system to restart through the imported ExitWindowsEx with the reboot flag and a
		/// zero reserved argument. The boolean result is not looked at.
		/// </summary>
		public static void RootWindows()
		{
			ExitWindowsEx(EWX_REBOOT, 0);
		}
		#endregion

		/// <summary>
		/// Restarts straight away without calling the save routine. Ticks changed since the last
		/// save are therefore not in the registry when the device comes back.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			RootWindows();
		}

		/// <summary>
		/// Closes only this form, with no save, so unsaved ticks are lost.
		/// </summary>
		private void menuItem13_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// Changes only the ticks, not the registry. The user still has to choose save (menuItem7)
		/// to apply them. Ten boxes end up ticked (QY2, QY3, QY4, QY6, QY8, QY9, QY13, QY14, QY15,
		/// QY16) and six unticked (QY1, QY5, QY7, QY10, QY11, QY12), every box being set whatever
		/// its state before.
		/// </summary>
		private void menuItem8_Click(object sender, System.EventArgs e)
		{
				QY3.Checked=true;
				QY4.Checked=true;
				QY6.Checked=true;
				QY8.Checked=true;
				QY9.Checked=true;
				QY13.Checked=true;
				QY14.Checked=true;
				QY15.Checked=true;
				QY16.Checked=true;

				QY1.Checked=false;
				QY2.Checked=true;
				QY5.Checked=false;
				QY7.Checked=false;
				QY10.Checked=false;
				QY11.Checked=false;
				QY12.Checked=false;
		}

		/// <summary>
		/// Ends the whole application with no save, closing every open form, not just this one.
		/// </summary>
		private void menuItem4_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}


		/// <summary>
		/// Creates a PB form, closes this one and shows the new one. As with the about item,
		/// unsaved ticks are lost.
		/// </summary>
		private void menuItem11_Click(object sender, System.EventArgs e)
		{
		    Form pbForm =new PB();
			this.Close();
		    pbForm.Show();
		}

		/// <summary>
		/// Creates a TJ form, closes this one and shows it, dropping unsaved ticks the same way.
		/// </summary>
		private void menuItem12_Click(object sender, System.EventArgs e)
		{
		     Form tjForm =new TJ();
			this.Close();
		     tjForm.Show();
		}
		/// <summary>
		/// Portrait 240x320 layout: two columns at x = 3 (odd-numbered boxes) and x = 118
		/// (even-numbered), eight rows about 27 pixels apart from y = 3 to 191. The hint label sits
		/// at y = 248. This nearly repeats InitializeComponent, apart from a 240-wide label and a
		/// wider QY13.
		/// </summary>
		public void QVGAS()
		{
			this.label1.Location = new System.Drawing.Point(0, 248);
			this.label1.Size = new System.Drawing.Size(240, 20);
			// Anchoring the label to all four sides makes it keep its distance to every edge, so
			// it stretches as the form resizes after this placement.
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(118, 191);
			this.QY16.Size = new System.Drawing.Size(121, 20);
			this.QY14.Location = new System.Drawing.Point(118, 164);
			this.QY14.Size = new System.Drawing.Size(110, 20);
			this.QY12.Location = new System.Drawing.Point(118, 137);
			this.QY12.Size = new System.Drawing.Size(110, 20);
			this.QY10.Location = new System.Drawing.Point(118, 110);
			this.QY10.Size = new System.Drawing.Size(110, 20);
			this.QY8.Location = new System.Drawing.Point(118, 83);
			this.QY8.Size = new System.Drawing.Size(110, 20);
			this.QY6.Location = new System.Drawing.Point(118, 56);
			this.QY6.Size = new System.Drawing.Size(110, 20);
			this.QY4.Location = new System.Drawing.Point(118, 29);
			this.QY4.Size = new System.Drawing.Size(110, 20);
			this.QY2.Location = new System.Drawing.Point(118, 3);
			this.QY2.Size = new System.Drawing.Size(110, 20);
			this.QY15.Location = new System.Drawing.Point(3, 191);
			this.QY15.Size = new System.Drawing.Size(109, 20);
			this.QY13.Location = new System.Drawing.Point(3, 164);
			this.QY13.Size = new System.Drawing.Size(110, 20);
			this.QY11.Location = new System.Drawing.Point(3, 137);
			this.QY11.Size = new System.Drawing.Size(100, 20);
			this.QY9.Location = new System.Drawing.Point(3, 110);
			this.QY9.Size = new System.Drawing.Size(100, 20);
			this.QY7.Location = new System.Drawing.Point(3, 83);
			this.QY7.Size = new System.Drawing.Size(100, 20);
			this.QY5.Location = new System.Drawing.Point(3, 56);
			this.QY5.Size = new System.Drawing.Size(109, 20);
			this.QY3.Location = new System.Drawing.Point(3, 29);
			this.QY3.Size = new System.Drawing.Size(109, 20);
			this.QY1.Location = new System.Drawing.Point(3, 3);
			this.QY1.Size = new System.Drawing.Size(100, 20);

		}

		/// <summary>
		/// Landscape 320x240 layout: three columns at x = 0, about 94 and 210, rows up to y = 134,
		/// with QY16 alone at the bottom left and the label at y = 161. The boxes are regrouped
		/// across columns, not kept in the portrait order, so a change to one column means checking
		/// the others for overlap.
		/// </summary>
		public void QVGAH()
		{
			this.label1.Location = new System.Drawing.Point(0, 161);
			this.label1.Size = new System.Drawing.Size(320, 20);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(0, 134);
			this.QY16.Size = new System.Drawing.Size(121, 20);
			this.QY14.Location = new System.Drawing.Point(210, 56);
			this.QY14.Size = new System.Drawing.Size(109, 20);
			this.QY12.Location = new System.Drawing.Point(210, 112);
			this.QY12.Size = new System.Drawing.Size(110, 20);
			this.QY10.Location = new System.Drawing.Point(210, 86);
			this.QY10.Size = new System.Drawing.Size(110, 20);
			this.QY8.Location = new System.Drawing.Point(94, 82);
			this.QY8.Size = new System.Drawing.Size(110, 20);
			this.QY6.Location = new System.Drawing.Point(94, 56);
			this.QY6.Size = new System.Drawing.Size(110, 20);
			this.QY4.Location = new System.Drawing.Point(94, 29);
			this.QY4.Size = new System.Drawing.Size(110, 20);
			this.QY2.Location = new System.Drawing.Point(94, 3);
			this.QY2.Size = new System.Drawing.Size(110, 20);
			this.QY15.Location = new System.Drawing.Point(95, 108);
			this.QY15.Size = new System.Drawing.Size(109, 20);
			this.QY13.Location = new System.Drawing.Point(210, 3);
			this.QY13.Size = new System.Drawing.Size(105, 20);
			this.QY11.Location = new System.Drawing.Point(210, 30);
			this.QY11.Size = new System.Drawing.Size(100, 20);
			this.QY9.Location = new System.Drawing.Point(0, 56);
			this.QY9.Size = new System.Drawing.Size(100, 20);
			this.QY7.Location = new System.Drawing.Point(0, 108);
			this.QY7.Size = new System.Drawing.Size(93, 20);
			this.QY5.Location = new System.Drawing.Point(0, 30);
			this.QY5.Size = new System.Drawing.Size(100, 20);
			this.QY3.Location = new System.Drawing.Point(0, 82);
			this.QY3.Size = new System.Drawing.Size(88, 20);
			this.QY1.Location = new System.Drawing.Point(0, 3);
			this.QY1.Size = new System.Drawing.Size(100, 20);
		}

		/// <summary>
		/// Portrait 480x640 layout: the two-column order of QVGAS with larger boxes. Columns sit at
		/// x = 3 and 250 with 30-pixel-high boxes every 37 pixels, rows at 3, 40, 77 … 262, and the
		/// label at y = 508.
		/// </summary>
		public void VGAS()
		{
			this.label1.Location = new System.Drawing.Point(0, 508);
			this.label1.Size = new System.Drawing.Size(480, 25);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(250, 262);
			this.QY16.Size = new System.Drawing.Size(200, 30);
			this.QY14.Location = new System.Drawing.Point(250, 225);
			this.QY14.Size = new System.Drawing.Size(200, 30);
			this.QY12.Location = new System.Drawing.Point(250, 188);
			this.QY12.Size = new System.Drawing.Size(200, 30);
			this.QY10.Location = new System.Drawing.Point(250, 151);
			this.QY10.Size = new System.Drawing.Size(200, 30);
			this.QY8.Location = new System.Drawing.Point(250, 114);
			this.QY8.Size = new System.Drawing.Size(200, 30);
			this.QY6.Location = new System.Drawing.Point(250, 77);
			this.QY6.Size = new System.Drawing.Size(200, 30);
			this.QY4.Location = new System.Drawing.Point(250, 40);
			this.QY4.Size = new System.Drawing.Size(200, 30);
			this.QY2.Location = new System.Drawing.Point(250, 3);
			this.QY2.Size = new System.Drawing.Size(200, 30);
			this.QY15.Location = new System.Drawing.Point(3, 262);
			this.QY15.Size = new System.Drawing.Size(180, 30);
			this.QY13.Location = new System.Drawing.Point(3, 225);
			this.QY13.Size = new System.Drawing.Size(180, 30);
			this.QY11.Location = new System.Drawing.Point(3, 188);
			this.QY11.Size = new System.Drawing.Size(180, 30);
			this.QY9.Location = new System.Drawing.Point(3, 151);
			this.QY9.Size = new System.Drawing.Size(180, 30);
			this.QY7.Location = new System.Drawing.Point(3, 114);
			this.QY7.Size = new System.Drawing.Size(180, 30);
			this.QY5.Location = new System.Drawing.Point(3, 77);
			this.QY5.Size = new System.Drawing.Size(180, 30);
			this.QY3.Location = new System.Drawing.Point(3, 40);
			this.QY3.Size = new System.Drawing.Size(180, 30);
			this.QY1.Location = new System.Drawing.Point(3, 3);
			this.QY1.Size = new System.Drawing.Size(180, 30);

		}

		/// <summary>
		/// Landscape 640x480 layout: three 200-wide columns at x = 0, 200 and 400, with rows every
		/// 37 pixels. QY16 takes its own row at y = 188, and the label sits at y = 340, stretched
		/// to 640.
		/// </summary>
		public void VGAH()
		{
			this.label1.Location = new System.Drawing.Point(0, 340);
			this.label1.Size = new System.Drawing.Size(640, 22);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY14.Location = new System.Drawing.Point(400, 77);
			this.QY14.Size = new System.Drawing.Size(200, 30);
			this.QY12.Location = new System.Drawing.Point(400, 151);
			this.QY12.Size = new System.Drawing.Size(200, 30);
			this.QY10.Location = new System.Drawing.Point(400, 114);
			this.QY10.Size = new System.Drawing.Size(200, 30);
			this.QY13.Location = new System.Drawing.Point(400, 3);
			this.QY13.Size = new System.Drawing.Size(200, 30);
			this.QY11.Location = new System.Drawing.Point(400, 40);
			this.QY11.Size = new System.Drawing.Size(200, 30);
			this.QY4.Location = new System.Drawing.Point(200, 40);
			this.QY4.Size = new System.Drawing.Size(200, 30);
			this.QY2.Location = new System.Drawing.Point(200, 3);
			this.QY2.Size = new System.Drawing.Size(200, 30);
			this.QY8.Location = new System.Drawing.Point(200, 114);
			this.QY8.Size = new System.Drawing.Size(200, 30);
			this.QY6.Location = new System.Drawing.Point(200, 77);
			this.QY6.Size = new System.Drawing.Size(200, 30);
			this.QY15.Location = new System.Drawing.Point(200, 151);
			this.QY15.Size = new System.Drawing.Size(200, 30);
			this.QY16.Location = new System.Drawing.Point(0, 188);
			this.QY16.Size = new System.Drawing.Size(200, 30);
			this.QY7.Location = new System.Drawing.Point(0, 151);
			this.QY7.Size = new System.Drawing.Size(200, 30);
			this.QY3.Location = new System.Drawing.Point(0, 114);
			this.QY3.Size = new System.Drawing.Size(200, 30);
			this.QY1.Location = new System.Drawing.Point(0, 3);
			this.QY1.Size = new System.Drawing.Size(200, 30);
			this.QY5.Location = new System.Drawing.Point(0, 40);
			this.QY5.Size = new System.Drawing.Size(200, 30);
			this.QY9.Location = new System.Drawing.Point(0, 77);
			this.QY9.Size = new System.Drawing.Size(200, 30);
		}

		/// <summary>
		/// Portrait 240x400 layout: the same checkbox positions as QVGAS, with only the label moved
		/// lower, to y = 328, for the taller screen.
		/// </summary>
		public void WQVGAS()
		{
			this.label1.Location = new System.Drawing.Point(0, 328);
			this.label1.Size = new System.Drawing.Size(240, 20);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(118, 191);
			this.QY16.Size = new System.Drawing.Size(121, 20);
			this.QY14.Location = new System.Drawing.Point(118, 164);
			this.QY14.Size = new System.Drawing.Size(110, 20);
			this.QY12.Location = new System.Drawing.Point(118, 137);
			this.QY12.Size = new System.Drawing.Size(110, 20);
			this.QY10.Location = new System.Drawing.Point(118, 110);
			this.QY10.Size = new System.Drawing.Size(110, 20);
			this.QY8.Location = new System.Drawing.Point(118, 83);
			this.QY8.Size = new System.Drawing.Size(110, 20);
			this.QY6.Location = new System.Drawing.Point(118, 56);
			this.QY6.Size = new System.Drawing.Size(110, 20);
			this.QY4.Location = new System.Drawing.Point(118, 29);
			this.QY4.Size = new System.Drawing.Size(110, 20);
			this.QY2.Location = new System.Drawing.Point(118, 3);
			this.QY2.Size = new System.Drawing.Size(110, 20);
			this.QY15.Location = new System.Drawing.Point(3, 191);
			this.QY15.Size = new System.Drawing.Size(109, 20);
			this.QY13.Location = new System.Drawing.Point(3, 164);
			this.QY13.Size = new System.Drawing.Size(100, 20);
			this.QY11.Location = new System.Drawing.Point(3, 137);
			this.QY11.Size = new System.Drawing.Size(100, 20);
			this.QY9.Location = new System.Drawing.Point(3, 110);
			this.QY9.Size = new System.Drawing.Size(100, 20);
			this.QY7.Location = new System.Drawing.Point(3, 83);
			this.QY7.Size = new System.Drawing.Size(100, 20);
			this.QY5.Location = new System.Drawing.Point(3, 56);
			this.QY5.Size = new System.Drawing.Size(109, 20);
			this.QY3.Location = new System.Drawing.Point(3, 29);
			this.QY3.Size = new System.Drawing.Size(109, 20);
			this.QY1.Location = new System.Drawing.Point(3, 3);
			this.QY1.Size = new System.Drawing.Size(100, 20);

		}

		/// <summary>
		/// Landscape 400x240 layout: the QVGAH arrangement spread wider, with columns at x = 0, 141
		/// and 289 and the label at y = 160, stretched to 400.
		/// </summary>
		public void WQVGAH()
		{
			this.label1.Location = new System.Drawing.Point(0, 160);
			this.label1.Size = new System.Drawing.Size(400, 20);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(0, 134);
			this.QY16.Size = new System.Drawing.Size(121, 20);
			this.QY14.Location = new System.Drawing.Point(289, 56);
			this.QY14.Size = new System.Drawing.Size(109, 20);
			this.QY12.Location = new System.Drawing.Point(289, 112);
			this.QY12.Size = new System.Drawing.Size(110, 20);
			this.QY10.Location = new System.Drawing.Point(289, 86);
			this.QY10.Size = new System.Drawing.Size(110, 20);
			this.QY8.Location = new System.Drawing.Point(141, 82);
			this.QY8.Size = new System.Drawing.Size(110, 20);
			this.QY6.Location = new System.Drawing.Point(141, 56);
			this.QY6.Size = new System.Drawing.Size(110, 20);
			this.QY4.Location = new System.Drawing.Point(141, 29);
			this.QY4.Size = new System.Drawing.Size(110, 20);
			this.QY2.Location = new System.Drawing.Point(141, 3);
			this.QY2.Size = new System.Drawing.Size(110, 20);
			this.QY15.Location = new System.Drawing.Point(141, 108);
			this.QY15.Size = new System.Drawing.Size(109, 20);
			this.QY13.Location = new System.Drawing.Point(289, 3);
			this.QY13.Size = new System.Drawing.Size(100, 20);
			this.QY11.Location = new System.Drawing.Point(289, 30);
			this.QY11.Size = new System.Drawing.Size(100, 20);
			this.QY9.Location = new System.Drawing.Point(0, 56);
			this.QY9.Size = new System.Drawing.Size(100, 20);
			this.QY7.Location = new System.Drawing.Point(0, 108);
			this.QY7.Size = new System.Drawing.Size(93, 20);
			this.QY5.Location = new System.Drawing.Point(0, 30);
			this.QY5.Size = new System.Drawing.Size(100, 20);
			this.QY3.Location = new System.Drawing.Point(0, 82);
			this.QY3.Size = new System.Drawing.Size(88, 20);
			this.QY1.Location = new System.Drawing.Point(0, 3);
			this.QY1.Size = new System.Drawing.Size(100, 20);

		}

		/// <summary>
		/// Portrait 480x800 layout: the same checkbox positions as VGAS, with the label moved to y
		/// = 658 and 580 wide.
		/// </summary>
		public void WVGAS()
		{
			this.label1.Location = new System.Drawing.Point(0, 658);
			this.label1.Size = new System.Drawing.Size(580, 25);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY16.Location = new System.Drawing.Point(250, 262);
			this.QY16.Size = new System.Drawing.Size(200, 30);
			this.QY14.Location = new System.Drawing.Point(250, 225);
			this.QY14.Size = new System.Drawing.Size(200, 30);
			this.QY12.Location = new System.Drawing.Point(250, 188);
			this.QY12.Size = new System.Drawing.Size(200, 30);
			this.QY10.Location = new System.Drawing.Point(250, 151);
			this.QY10.Size = new System.Drawing.Size(200, 30);
			this.QY8.Location = new System.Drawing.Point(250, 114);
			this.QY8.Size = new System.Drawing.Size(200, 30);
			this.QY6.Location = new System.Drawing.Point(250, 77);
			this.QY6.Size = new System.Drawing.Size(200, 30);
			this.QY4.Location = new System.Drawing.Point(250, 40);
			this.QY4.Size = new System.Drawing.Size(200, 30);
			this.QY2.Location = new System.Drawing.Point(250, 3);
			this.QY2.Size = new System.Drawing.Size(200, 30);
			this.QY15.Location = new System.Drawing.Point(3, 262);
			this.QY15.Size = new System.Drawing.Size(180, 30);
			this.QY13.Location = new System.Drawing.Point(3, 225);
			this.QY13.Size = new System.Drawing.Size(180, 30);
			this.QY11.Location = new System.Drawing.Point(3, 188);
			this.QY11.Size = new System.Drawing.Size(180, 30);
			this.QY9.Location = new System.Drawing.Point(3, 151);
			this.QY9.Size = new System.Drawing.Size(180, 30);
			this.QY7.Location = new System.Drawing.Point(3, 114);
			this.QY7.Size = new System.Drawing.Size(180, 30);
			this.QY5.Location = new System.Drawing.Point(3, 77);
			this.QY5.Size = new System.Drawing.Size(180, 30);
			this.QY3.Location = new System.Drawing.Point(3, 40);
			this.QY3.Size = new System.Drawing.Size(180, 30);
			this.QY1.Location = new System.Drawing.Point(3, 3);
			this.QY1.Size = new System.Drawing.Size(180, 30);
		}

		/// <summary>
		/// Landscape 800x480 layout: the VGAH arrangement with columns at x = 0, 300 and 600 and an
		/// 800-wide label at y = 340.
		/// </summary>
		public void WVGAH()
		{
			this.label1.Location = new System.Drawing.Point(0, 340);
			this.label1.Size = new System.Drawing.Size(800, 22);
			this.label1.Anchor = (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) |System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right);
			this.QY14.Location = new System.Drawing.Point(600, 77);
			this.QY14.Size = new System.Drawing.Size(200, 30);
			this.QY12.Location = new System.Drawing.Point(600, 151);
			this.QY12.Size = new System.Drawing.Size(200, 30);
			this.QY10.Location = new System.Drawing.Point(600, 114);
			this.QY10.Size = new System.Drawing.Size(200, 30);
			this.QY13.Location = new System.Drawing.Point(600, 3);
			this.QY13.Size = new System.Drawing.Size(200, 30);
			this.QY11.Location = new System.Drawing.Point(600, 40);
			this.QY11.Size = new System.Drawing.Size(200, 30);
			this.QY4.Location = new System.Drawing.Point(300, 40);
			this.QY4.Size = new System.Drawing.Size(200, 30);
			this.QY2.Location = new System.Drawing.Point(300, 3);
			this.QY2.Size = new System.Drawing.Size(200, 30);
			this.QY8.Location = new System.Drawing.Point(300, 114);
			this.QY8.Size = new System.Drawing.Size(200, 30);
			this.QY6.Location = new System.Drawing.Point(300, 77);
			this.QY6.Size = new System.Drawing.Size(200, 30);
			this.QY15.Location = new System.Drawing.Point(300, 151);
			this.QY15.Size = new System.Drawing.Size(200, 30);
			this.QY16.Location = new System.Drawing.Point(0, 188);
			this.QY16.Size = new System.Drawing.Size(200, 30);
			this.QY7.Location = new System.Drawing.Point(0, 151);
			this.QY7.Size = new System.Drawing.Size(200, 30);
			this.QY3.Location = new System.Drawing.Point(0, 114);
			this.QY3.Size = new System.Drawing.Size(200, 30);
			this.QY1.Location = new System.Drawing.Point(0, 3);
			this.QY1.Size = new System.Drawing.Size(200, 30);
			this.QY5.Location = new System.Drawing.Point(0, 40);
			this.QY5.Size = new System.Drawing.Size(200, 30);
			this.QY9.Location = new System.Drawing.Point(0, 77);
			this.QY9.Size = new System.Drawing.Size(200, 30);

		}
		/// <summary>
		/// Switches every caption, the form title and the hint to simplified Chinese. GetLNG calls
		/// it when LNG is "2". Only text changes, and control widths stay as the layout method set
		/// them. Separators menuItem5 and menuItem14 keep their "-" text.
		/// </summary>
		public void SCLNG()
		//简体中文
		{
			menuItem1.Text="菜单";
			menuItem7.Text="保存设置(&S)";
			menuItem8.Text="推荐设置(&R)";
			menuItem9.Text="更多设置(&M)";
			menuItem10.Text="启用设置(&Q)";
			menuItem11.Text="屏蔽设置(&P)";
			menuItem12.Text="调节设置(&T)";
			menuItem13.Text="返回主界面(&G)";
			menuItem2.Text="事件";
			menuItem3.Text="重启设备(&R)";
			menuItem4.Text="退出程式(&E)";
			menuItem6.Text="关于软件(&A)";
			label1.Text="勾选为启用，取消为禁用";
			QY16.Text="显示SIM联系人";
			QY14.Text="解决短信乱码";
			QY12.Text="显示时区设置";
			QY10.Text="自动锁定设备";
			QY8.Text="电源节能管理";
			QY6.Text="自动释放资源";
			QY4.Text="短信发送回执";
			QY2.Text="短信发送提示";
			QY15.Text="开机自动对时";
			QY13.Text="解[EX_ROM]";
			QY11.Text="HSDPA 图标";
			QY9.Text="聊天式短信";
			QY7.Text="EDGE 图标";
			QY5.Text="PIN2 页面";
			QY3.Text="无线收发";
			QY1.Text="TTY 页面";
			this.Text="启用设置";
		}
		/// <summary>
		/// Traditional Chinese caption set. GetLNG uses it for LNG "4", and also as its fallback
		/// whenever the language value cannot be read.
		/// </summary>
		public void HKLNG()
		//繁体中文
		{
			menuItem1.Text="菜單";
			menuItem7.Text="保存設置(&S)";
			menuItem8.Text="推薦設置(&R)";
			menuItem9.Text="更多設置(&M)";
			menuItem10.Text="啟用設置(&Q)";
			menuItem11.Text="屏蔽設置(&P)";
			menuItem12.Text="調節設置(&T)";
			menuItem13.Text="返回主界面(&G)";
			menuItem2.Text="事件";
			menuItem3.Text="重啟設備(&R)";
			menuItem4.Text="退出程式(&E)";
			menuItem6.Text="關於軟體(&A)";
			label1.Text="勾選為啟用，取消為禁用";
			QY16.Text="顯示SIM聯繫人";
			QY14.Text="解決短信亂碼";
			QY12.Text="顯示時區設置";
			QY10.Text="自動鎖定設備";
			QY8.Text="電源節能管理";
			QY6.Text="自動釋放資源";
			QY4.Text="短信發送回執";
			QY2.Text="短信發送提示";
			QY15.Text="開機自動對時";
			QY13.Text="解[EX_ROM]";
			QY11.Text="HSDPA圖標";
			QY9.Text="聊天式短信";
			QY7.Text="EDGE圖標";
			QY5.Text="PIN2頁面";
			QY3.Text="無線收發";
			QY1.Text="TTY頁面";
			this.Text="啟用設置";
		}
		/// <summary>
		/// English caption set, chosen by LNG "6". The checkbox widths stay the ones the layout
		/// method gives, so a longer English caption has only that same width to fit in.
		/// </summary>
		public void ENLNG()
		//English
		{
			menuItem1.Text="Menu";
			menuItem7.Text="Save settings (& S)";
			menuItem8.Text="Recommended setting (& R)";
			menuItem9.Text="More Settings (& M)";
			menuItem10.Text="Enable setting (& Q)";
			menuItem11.Text="Shield Set (& P)";
			menuItem12.Text="Conditioning set (& T)";
			menuItem13.Text="Main interface (&G)";
			menuItem2.Text="Event";
			menuItem3.Text="Restart(&R)";
			menuItem4.Text="Exit (&E)";
			menuItem6.Text="About (&A)";
			label1.Text="checked to enable";
			QY16.Text="SIM Contacts";
			QY14.Text="Unicode SMS";
			QY12.Text="time zone";
			QY10.Text="Auto-lock device";
			QY8.Text="Power manage";
			QY6.Text="release of res";
			QY4.Text="send a receipt";
			QY2.Text="send tips";
			QY15.Text="automatic time";
			QY13.Text="show [EX_ROM]";
			QY11.Text="HSDPA";
			QY9.Text="6.1 SMS";
			QY7.Text="EDGE";
			QY5.Text="PIN2";
			QY3.Text="Wireless";
			QY1.Text="TTY";
			this.Text="enable the setting";
		}
		/// <summary>
		/// Runs the same resolution checks as QY_Load each time the form's size changes, for
		/// example after the screen is rotated, so the layout follows the new bounds. A new
		/// supported resolution has to be added here and in QY_Load.
		/// </summary>
		private void QY_Resize(object sender, System.EventArgs e)
		{
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==240&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==320)
			{QVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==320&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==240)
			{QVGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==480&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==640)
			{VGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==640&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==480)
			{VGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==240&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==400)
			{WQVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==400&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==240)
			{WQVGAH();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==480&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==800)
			{WVGAS();}
			if(System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width==800&&System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height==480)
			{WVGAH();}
		}
	}
}
