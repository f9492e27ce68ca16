/*
 * Lets the user view and change ten device registry settings through ten drop-down lists, then
 * writes the chosen values back. On load, GetLNG fills every list and the menu captions in one of
 * three languages. Each Getdx method then reads one registry value and selects the matching list
 * entry, creating a default value when the key or value is missing, and the layout is set for the
 * screen size. Item 0 of every list is a caption, and list index and registry value are tied by
 * fixed tables kept twice: once in each Getdx and again in its Savedx. The save menu item calls
 * all ten Savedx methods, the recommended item only changes selections, and the other menu items
 * switch forms, reboot or exit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Timers;
using System.Resources;
using System.ComponentModel;

using System.Runtime.InteropServices;

namespace YouTool
{
	/// <summary>
	/// 调节设置窗体。
	/// </summary>
	public class TJ : System.Windows.Forms.Form
	{
		/// <summary>
		/// Menu tree wired in InitializeComponent. menuItem1 holds save, recommended, the submenu
		/// menuItem4 (with 7, 8 and the disabled 9), a separator (5) and menuItem6. menuItem10
		/// holds reboot, exit, a separator (13) and about.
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
		private System.Windows.Forms.MenuItem menuItem13;
		private System.Windows.Forms.MenuItem menuItem14;
		/// <summary>
		/// Ten lists, one per registry setting; in each, item 0 is a caption and items from 1 up
		/// map to registry values through the matching Getdx and Savedx pair. In every two-column
		/// layout, odd-numbered lists sit on the left and even-numbered ones on the right.
		/// </summary>
		private System.Windows.Forms.ComboBox dx1;
		private System.Windows.Forms.ComboBox dx3;
		private System.Windows.Forms.ComboBox dx5;
		private System.Windows.Forms.ComboBox dx7;
		private System.Windows.Forms.ComboBox dx9;
		private System.Windows.Forms.ComboBox dx10;
		private System.Windows.Forms.ComboBox dx2;
		private System.Windows.Forms.ComboBox dx4;
		private System.Windows.Forms.ComboBox dx6;
		private System.Windows.Forms.ComboBox dx8;
		/// <summary>
		/// Flag passed to ExitWindowsEx by RootWindows to request a restart.
		/// </summary>
		private const uint EWX_REBOOT = 0x00000002;
		private const uint EWX_POWEROFF = 0x00000008;

		/// <summary>
		/// ExitWindowsEx is imported from the shell library Aygshell.dll; RootWindows discards its
		/// bool result.
		/// </summary>
		[DllImport("Aygshell.dll")] 
		private static extern bool ExitWindowsEx(uint uFlags, int dwReserved); 
     
		/// <summary> 
		/// 必需的设计器变量。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Only builds the controls; the lists stay empty until TJ_Load runs GetLNG, so no Getdx or
		/// Savedx call may come before Load.
		/// </summary>
		public TJ()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		/// <summary>
		/// Walks HKLM\System\StorageManager\FATFS and selects the dx1 entry whose table value
		/// equals CacheSize: 0 gives index 1, and index i from 2 to 15 stands for 2^(i-1). For
		/// example, a stored 8 selects index 4 and 16384 selects index 15. OpenSubKey returns null
		/// for a missing key and GetValue returns null for a missing value, so either case throws a
		/// NullReferenceException at the next member call and lands in the catch block.
		/// </summary>
		protected void Getdx1()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("System",true);
			regkey = regkey.OpenSubKey("StorageManager",true);
			regkey = regkey.OpenSubKey("FATFS",true);
			// Each test reads the value again and compares its decimal text. The tests exclude
			// each other, so at most one fires. A value outside the table, such as 3, matches
			// nothing and leaves both selection and registry unchanged. Setting an index past the
			// item count throws, which is why the lists must already be filled.
			if(regkey.GetValue("CacheSize").ToString()=="0"){dx1.SelectedIndex=1;}
			if(regkey.GetValue("CacheSize").ToString()=="2"){dx1.SelectedIndex=2;}
			if(regkey.GetValue("CacheSize").ToString()=="4"){dx1.SelectedIndex=3;}
			if(regkey.GetValue("CacheSize").ToString()=="8"){dx1.SelectedIndex=4;}
			if(regkey.GetValue("CacheSize").ToString()=="16"){dx1.SelectedIndex=5;}
			if(regkey.GetValue("CacheSize").ToString()=="32"){dx1.SelectedIndex=6;}
			if(regkey.GetValue("CacheSize").ToString()=="64"){dx1.SelectedIndex=7;}
			if(regkey.GetValue("CacheSize").ToString()=="128"){dx1.SelectedIndex=8;}
			if(regkey.GetValue("CacheSize").ToString()=="256"){dx1.SelectedIndex=9;}
			if(regkey.GetValue("CacheSize").ToString()=="512"){dx1.SelectedIndex=10;}
			if(regkey.GetValue("CacheSize").ToString()=="1024"){dx1.SelectedIndex=11;}
			if(regkey.GetValue("CacheSize").ToString()=="2048"){dx1.SelectedIndex=12;}
			if(regkey.GetValue("CacheSize").ToString()=="4096"){dx1.SelectedIndex=13;}
			if(regkey.GetValue("CacheSize").ToString()=="8192"){dx1.SelectedIndex=14;}
			if(regkey.GetValue("CacheSize").ToString()=="16384"){dx1.SelectedIndex=15;}
			// Reached only when the whole key path and the value exist.
			regkey.Close();
			}
			catch{dx1.SelectedIndex=0;
			// Missing key or value: selects the caption, then rebuilds the path with CreateSubKey,
			// which opens existing keys and creates absent ones. It stores 0, the value index 1
			// stands for. The list still shows the caption, so a later save leaves CacheSize alone
			// unless the user picks an entry.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			// Stored as a DWORD, the same kind Savedx1 writes, so the next Getdx1 reads an integer
			// whose text is "0" and selects index 1.
			regkey.SetValue("CacheSize","0", Microsoft.Win32.RegistryValueKind.DWord);
			// Every write path in this form flushes before closing the key, asking for the change
			// to be committed to storage.
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads SampleRate under HKLM\Software\Microsoft\Bluetooth\A2DP\Settings. A value of 48000
		/// selects index 1 and 44100 selects index 2; any other value leaves the selection
		/// unchanged.
		/// </summary>
		protected void Getdx2()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("Software",true);
			regkey = regkey.OpenSubKey("Microsoft",true);
			regkey = regkey.OpenSubKey("Bluetooth",true);
			regkey = regkey.OpenSubKey("A2DP",true);
			regkey = regkey.OpenSubKey("Settings",true);
			if(regkey.GetValue("SampleRate").ToString()=="48000"){dx2.SelectedIndex=1;}
			if(regkey.GetValue("SampleRate").ToString()=="44100"){dx2.SelectedIndex=2;}
			regkey.Close();
			}
			catch{dx2.SelectedIndex=0;
			// Missing key or value: selects the caption and stores 48000, which a later Getdx2
			// maps to index 1.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("SampleRate","48000", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Same pattern for ReplStoreCacheSize under
		/// HKLM\System\StorageManager\Filters\fsreplxfilt. Value 0 gives index 1, and index i from
		/// 2 to 19 stands for 2^(i-2). For example, 4096 = 2^12 gives index 14 and 131072 = 2^17
		/// gives index 19, for 19 mapped entries in all.
		/// </summary>
		protected void Getdx3()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("System",true);
			regkey = regkey.OpenSubKey("StorageManager",true);
			regkey = regkey.OpenSubKey("Filters",true);
			regkey = regkey.OpenSubKey("fsreplxfilt",true);
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="0"){dx3.SelectedIndex=1;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="1"){dx3.SelectedIndex=2;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="2"){dx3.SelectedIndex=3;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="4"){dx3.SelectedIndex=4;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="8"){dx3.SelectedIndex=5;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="16"){dx3.SelectedIndex=6;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="32"){dx3.SelectedIndex=7;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="64"){dx3.SelectedIndex=8;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="128"){dx3.SelectedIndex=9;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="256"){dx3.SelectedIndex=10;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="512"){dx3.SelectedIndex=11;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="1024"){dx3.SelectedIndex=12;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="2048"){dx3.SelectedIndex=13;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="4096"){dx3.SelectedIndex=14;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="8192"){dx3.SelectedIndex=15;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="16384"){dx3.SelectedIndex=16;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="32768"){dx3.SelectedIndex=17;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="65536"){dx3.SelectedIndex=18;}
			if(regkey.GetValue("ReplStoreCacheSize").ToString()=="131072"){dx3.SelectedIndex=19;}
			regkey.Close();
			}
			catch{dx3.SelectedIndex=0;
			// Missing key or value: selects the caption and stores 0, the value index 1 stands
			// for.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads Bass under HKCU\ControlPanel\AudioAdvContrl, a per-user key unlike the HKLM
		/// settings. Values 0 to 3 select index 1 to 4, so the index is always the value plus one.
		/// </summary>
		protected void Getdx4()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.OpenSubKey("ControlPanel",true);
			regkey = regkey.OpenSubKey("AudioAdvContrl",true);
			if(regkey.GetValue("Bass").ToString()=="0"){dx4.SelectedIndex=1;}
			if(regkey.GetValue("Bass").ToString()=="1"){dx4.SelectedIndex=2;}
			if(regkey.GetValue("Bass").ToString()=="2"){dx4.SelectedIndex=3;}
			if(regkey.GetValue("Bass").ToString()=="3"){dx4.SelectedIndex=4;}
			regkey.Close();
			}
			catch{dx4.SelectedIndex=0;
			// Missing key or value: selects the caption and stores 0, which maps back to index 1.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Bass","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads limit under HKLM\System\GDI\Glyphcache. Index i from 1 to 8 stands for 2^(i+9),
		/// running from 1024 at index 1 to 131072 at index 8.
		/// </summary>
		protected void Getdx5()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("System",true);
			regkey = regkey.OpenSubKey("GDI",true);
			regkey = regkey.OpenSubKey("Glyphcache",true);
			if(regkey.GetValue("limit").ToString()=="1024"){dx5.SelectedIndex=1;}
			if(regkey.GetValue("limit").ToString()=="2048"){dx5.SelectedIndex=2;}
			if(regkey.GetValue("limit").ToString()=="4096"){dx5.SelectedIndex=3;}
			if(regkey.GetValue("limit").ToString()=="8192"){dx5.SelectedIndex=4;}
			if(regkey.GetValue("limit").ToString()=="16384"){dx5.SelectedIndex=5;}
			if(regkey.GetValue("limit").ToString()=="32768"){dx5.SelectedIndex=6;}
			if(regkey.GetValue("limit").ToString()=="65536"){dx5.SelectedIndex=7;}
			if(regkey.GetValue("limit").ToString()=="131072"){dx5.SelectedIndex=8;}
			regkey.Close();
			}
			catch{dx5.SelectedIndex=0;
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			// 0x00002000 is 8192, which maps to index 4, the entry the language lists mark as the
			// default. It is passed as an int rather than a string.
			regkey.SetValue("limit",0x00002000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads Treble under HKCU\ControlPanel\AudioAdvContrl, using the same value-plus-one table
		/// as Bass.
		/// </summary>
		protected void Getdx6()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.OpenSubKey("ControlPanel",true);
			regkey = regkey.OpenSubKey("AudioAdvContrl",true);
			if(regkey.GetValue("Treble").ToString()=="0"){dx6.SelectedIndex=1;}
			if(regkey.GetValue("Treble").ToString()=="1"){dx6.SelectedIndex=2;}
			if(regkey.GetValue("Treble").ToString()=="2"){dx6.SelectedIndex=3;}
			if(regkey.GetValue("Treble").ToString()=="3"){dx6.SelectedIndex=4;}
			regkey.Close();
			}
			catch{dx6.SelectedIndex=0;
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Treble","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads QKeyLedTimeout under HKCU\ControlPanel\Backlight. The table 1, 2, 5, 10, 15, 30,
		/// 60, 120, 300, 600 maps to index 1 to 10, and the list labels show these as seconds and
		/// minutes, so 300 appears as 5 minutes.
		/// </summary>
		protected void Getdx7()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.OpenSubKey("ControlPanel",true);
			regkey = regkey.OpenSubKey("Backlight",true);
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="1"){dx7.SelectedIndex=1;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="2"){dx7.SelectedIndex=2;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="5"){dx7.SelectedIndex=3;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="10"){dx7.SelectedIndex=4;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="15"){dx7.SelectedIndex=5;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="30"){dx7.SelectedIndex=6;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="60"){dx7.SelectedIndex=7;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="120"){dx7.SelectedIndex=8;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="300"){dx7.SelectedIndex=9;}
			if(regkey.GetValue("QKeyLedTimeout").ToString()=="600"){dx7.SelectedIndex=10;}
			regkey.Close();
			}
			catch{dx7.SelectedIndex=0;
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			// 0x0000000A is 10, which maps to index 4, labelled as the default in every language
			// list.
			regkey.SetValue("QKeyLedTimeout",0x0000000A, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads the value named 3D under HKCU\ControlPanel\AudioAdvContrl, using the same
		/// value-plus-one table as Bass and Treble.
		/// </summary>
		protected void Getdx8()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.OpenSubKey("ControlPanel",true);
			regkey = regkey.OpenSubKey("AudioAdvContrl",true);
			if(regkey.GetValue("3D").ToString()=="0"){dx8.SelectedIndex=1;}
			if(regkey.GetValue("3D").ToString()=="1"){dx8.SelectedIndex=2;}
			if(regkey.GetValue("3D").ToString()=="2"){dx8.SelectedIndex=3;}
			if(regkey.GetValue("3D").ToString()=="3"){dx8.SelectedIndex=4;}
			regkey.Close();
			}
			catch{
			// Unlike the catch blocks in Getdx1 to Getdx7, this one writes the default 0 without
			// touching dx8's selection, so the list keeps whatever selection it had.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("3D","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads Layout under HKLM\Software\OEM\Qwerty and compares it against eleven decimal
		/// numbers, which map to index 1 to 11. Savedx9 writes the same numbers as hex literals:
		/// for example 0x00020404 = 131072 + 1028 = 132100, which is index 1 here.
		/// </summary>
		protected void Getdx9()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("Software",true);
			regkey = regkey.OpenSubKey("OEM",true);
			regkey = regkey.OpenSubKey("Qwerty",true);
			if(regkey.GetValue("Layout").ToString()=="132100"){dx9.SelectedIndex=1;}
			if(regkey.GetValue("Layout").ToString()=="132103"){dx9.SelectedIndex=2;}
			if(regkey.GetValue("Layout").ToString()=="132104"){dx9.SelectedIndex=3;}
			if(regkey.GetValue("Layout").ToString()=="132105"){dx9.SelectedIndex=4;}
			if(regkey.GetValue("Layout").ToString()=="132106"){dx9.SelectedIndex=5;}
			if(regkey.GetValue("Layout").ToString()=="132108"){dx9.SelectedIndex=6;}
			if(regkey.GetValue("Layout").ToString()=="132112"){dx9.SelectedIndex=7;}
			if(regkey.GetValue("Layout").ToString()=="132116"){dx9.SelectedIndex=8;}
			if(regkey.GetValue("Layout").ToString()=="132121"){dx9.SelectedIndex=9;}
			if(regkey.GetValue("Layout").ToString()=="197649"){dx9.SelectedIndex=10;}
			if(regkey.GetValue("Layout").ToString()=="263177"){dx9.SelectedIndex=11;}
			regkey.Close();
			}
			catch{
			// Missing key or value: stores 0x00020409 = 131072 + 1033 = 132105, the value of index
			// 4, and leaves dx9's selection unchanged.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020409, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary>
		/// Reads BitPool in the same A2DP Settings key as SampleRate. The descending table 76, 70,
		/// 64, 48, 30 maps to index 1 to 5, in line with the labels running from highest to lowest.
		/// </summary>
		protected void Getdx10()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("Software",true);
			regkey = regkey.OpenSubKey("Microsoft",true);
			regkey = regkey.OpenSubKey("Bluetooth",true);
			regkey = regkey.OpenSubKey("A2DP",true);
			regkey = regkey.OpenSubKey("Settings",true);
			if(regkey.GetValue("BitPool").ToString()=="76"){dx10.SelectedIndex=1;}
			if(regkey.GetValue("BitPool").ToString()=="70"){dx10.SelectedIndex=2;}
			if(regkey.GetValue("BitPool").ToString()=="64"){dx10.SelectedIndex=3;}
			if(regkey.GetValue("BitPool").ToString()=="48"){dx10.SelectedIndex=4;}
			if(regkey.GetValue("BitPool").ToString()=="30"){dx10.SelectedIndex=5;}
			regkey.Close();
			}
			catch{
			// Missing key or value: stores 0x30 = 48, the value of index 4, and leaves dx10's
			// selection unchanged.
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x00000030, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}

		}
		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer pattern: the component container is released only on an explicit dispose,
			// and the base form always gets the call.
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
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
            this.dx1 = new System.Windows.Forms.ComboBox();
            this.dx3 = new System.Windows.Forms.ComboBox();
            this.dx5 = new System.Windows.Forms.ComboBox();
            this.dx7 = new System.Windows.Forms.ComboBox();
            this.dx9 = new System.Windows.Forms.ComboBox();
            this.dx10 = new System.Windows.Forms.ComboBox();
            this.dx2 = new System.Windows.Forms.ComboBox();
            this.dx4 = new System.Windows.Forms.ComboBox();
            this.dx6 = new System.Windows.Forms.ComboBox();
            this.dx8 = new System.Windows.Forms.ComboBox();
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
            this.menuItem8.Text = "屏蔽设置(&P)";
            this.menuItem8.Click += new System.EventHandler(this.menuItem8_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Enabled = false;
            this.menuItem9.Text = "调节设置(&T)";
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
            this.menuItem11.Text = "重启设备(&R)";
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
            // dx1
            // 
            this.dx1.Location = new System.Drawing.Point(3, 3);
            this.dx1.Name = "dx1";
            this.dx1.Size = new System.Drawing.Size(112, 22);
            this.dx1.TabIndex = 0;
            // 
            // dx3
            // 
            this.dx3.Location = new System.Drawing.Point(3, 31);
            this.dx3.Name = "dx3";
            this.dx3.Size = new System.Drawing.Size(112, 22);
            this.dx3.TabIndex = 1;
            // 
            // dx5
            // 
            this.dx5.Location = new System.Drawing.Point(3, 59);
            this.dx5.Name = "dx5";
            this.dx5.Size = new System.Drawing.Size(112, 22);
            this.dx5.TabIndex = 2;
            // 
            // dx7
            // 
            this.dx7.Location = new System.Drawing.Point(3, 87);
            this.dx7.Name = "dx7";
            this.dx7.Size = new System.Drawing.Size(112, 22);
            this.dx7.TabIndex = 9;
            // 
            // dx9
            // 
            this.dx9.Location = new System.Drawing.Point(3, 117);
            this.dx9.Name = "dx9";
            this.dx9.Size = new System.Drawing.Size(112, 22);
            this.dx9.TabIndex = 19;
            // 
            // dx10
            // 
            this.dx10.Location = new System.Drawing.Point(124, 117);
            this.dx10.Name = "dx10";
            this.dx10.Size = new System.Drawing.Size(112, 22);
            this.dx10.TabIndex = 21;
            // 
            // dx2
            // 
            this.dx2.Location = new System.Drawing.Point(124, 3);
            this.dx2.Name = "dx2";
            this.dx2.Size = new System.Drawing.Size(112, 22);
            this.dx2.TabIndex = 22;
            // 
            // dx4
            // 
            this.dx4.Location = new System.Drawing.Point(124, 31);
            this.dx4.Name = "dx4";
            this.dx4.Size = new System.Drawing.Size(112, 22);
            this.dx4.TabIndex = 24;
            // 
            // dx6
            // 
            this.dx6.Location = new System.Drawing.Point(124, 59);
            this.dx6.Name = "dx6";
            this.dx6.Size = new System.Drawing.Size(112, 22);
            this.dx6.TabIndex = 25;
            // 
            // dx8
            // 
            this.dx8.Location = new System.Drawing.Point(124, 87);
            this.dx8.Name = "dx8";
            this.dx8.Size = new System.Drawing.Size(112, 22);
            this.dx8.TabIndex = 26;
            // 
            // TJ
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(240, 268);
            this.Controls.Add(this.dx8);
            this.Controls.Add(this.dx6);
            this.Controls.Add(this.dx4);
            this.Controls.Add(this.dx2);
            this.Controls.Add(this.dx10);
            this.Controls.Add(this.dx9);
            this.Controls.Add(this.dx7);
            this.Controls.Add(this.dx5);
            this.Controls.Add(this.dx3);
            this.Controls.Add(this.dx1);
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "TJ";
            this.Text = "调节设置";
            this.Load += new System.EventHandler(this.TJ_Load);
            this.Resize += new System.EventHandler(this.TJ_Resize);
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Load order matters: text and list items first, then registry-driven selections, then
		/// layout.
		/// </summary>
		private void TJ_Load(object sender, System.EventArgs e)
		{
			// Must run before any Getdx. If a Getdx set SelectedIndex on an empty list, the throw
			// would jump into its catch, where setting index 0 on the same empty list would throw
			// again and escape Load.
			GetLNG();
			Getdx1();
			Getdx2();
			Getdx3();
			Getdx4();
			Getdx5();
			Getdx6();
			Getdx7();
			Getdx8();
			Getdx9();
			Getdx10();
			// An exact match on the primary screen's pixel size picks one of eight fixed layouts.
			// The eight size pairs are distinct, so at most one runs. Any other size keeps the
			// designer layout, which equals QVGAS.
			if(Screen.PrimaryScreen.Bounds.Width==480&&Screen.PrimaryScreen.Bounds.Height==640) {VGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==640&&Screen.PrimaryScreen.Bounds.Height==480) {VGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==240&&Screen.PrimaryScreen.Bounds.Height==320) {QVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==320&&Screen.PrimaryScreen.Bounds.Height==240) {QVGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==240&&Screen.PrimaryScreen.Bounds.Height==400) {WQVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==400&&Screen.PrimaryScreen.Bounds.Height==240) {WQVGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==480&&Screen.PrimaryScreen.Bounds.Height==800) {WVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==800&&Screen.PrimaryScreen.Bounds.Height==480) {WVGAH();}
		}

		/// <summary>
		/// Inverse of Getdx1's table. It writes CacheSize for index 1 to 15 and nothing for the
		/// caption (0) or no selection (-1). Each branch rebuilds the key path with CreateSubKey,
		/// so saving still works if the key was removed after load. Example: index 13 writes 0x1000
		/// = 4096, which Getdx1 maps back to 13.
		/// </summary>
		public void Savedx1()
		{
			if (dx1.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			// Index 1 to 4 pass decimal text ("0", "00000002", "00000004", "00000008") with the
			// DWord kind. The leading zeros do not change the number, so "00000008" stores 8.
			regkey.SetValue("CacheSize","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize","00000004", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize","00000008", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			// From index 5 the value is a hex int literal: 0x10 = 16, doubling with each index up
			// to 0x4000 = 16384 at index 15.
			regkey.SetValue("CacheSize",0x00000010, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 6)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000020, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 7)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000040, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 8)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000080, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 9)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000100, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 10)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000200, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 11)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000400, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 12)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00000800, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 13)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00001000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 14)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00002000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx1.SelectedIndex == 15)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("FATFS");
			regkey.SetValue("CacheSize",0x00004000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Index 1 writes 0xBB80 = 48000 and index 2 writes 0xAC44 = 44100, exactly the two values
		/// Getdx2 recognises. Any other selection writes nothing.
		/// </summary>
		public void Savedx2()
		{
			if (dx2.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("SampleRate",0x0000BB80, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx2.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("SampleRate",0x0000AC44, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
		}
		/// <summary>
		/// Index 1 writes 0, and index i from 2 to 19 writes 2^(i-2). Up to 8 at index 5 the values
		/// are decimal strings, and from index 6 they are hex ints.
		/// </summary>
		public void Savedx3()
		{
			if (dx3.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","00000001", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","00000004", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize","00000008", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 6)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			// 0x10 = 16, matching Getdx3's index 6; each later branch doubles the value.
			regkey.SetValue("ReplStoreCacheSize",0x00000010, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 7)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000020, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 8)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000040, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 9)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000080, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 10)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000100, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 11)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000200, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 12)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000400, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 13)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00000800, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 14)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00001000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 15)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00002000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 16)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00004000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 17)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00008000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 18)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			regkey.SetValue("ReplStoreCacheSize",0x00010000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx3.SelectedIndex == 19)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("StorageManager");
			regkey = regkey.CreateSubKey("Filters");
			regkey = regkey.CreateSubKey("fsreplxfilt");
			// 0x20000 = 131072, the largest entry, paired with the last list item.
			regkey.SetValue("ReplStoreCacheSize",0x00020000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Writes Bass as the index minus one (index 1 stores 0, index 4 stores 3) under
		/// HKCU\ControlPanel\AudioAdvContrl. The caption or no selection leaves the value as it is.
		/// </summary>
		public void Savedx4()
		{
			if (dx4.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Bass","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx4.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Bass","00000001", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx4.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Bass","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx4.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Bass","00000003", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
		}
		/// <summary>
		/// Index i writes 2^(i+9), from 0x400 = 1024 at index 1 to 0x20000 = 131072 at index 8.
		/// Index 4 writes 0x2000 = 8192, the same value Getdx5 stores when limit is missing.
		/// </summary>
		public void Savedx5()
		{
			if (dx5.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00000400, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00000800, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00001000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00002000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00004000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 6)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00008000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 7)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00010000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx5.SelectedIndex == 8)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("System");
			regkey = regkey.CreateSubKey("GDI");
			regkey = regkey.CreateSubKey("Glyphcache");
			regkey.SetValue("limit",0x00020000, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Same index-minus-one mapping as Savedx4, applied to Treble.
		/// </summary>
		public void Savedx6()
		{
			if (dx6.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Treble","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx6.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Treble","00000001", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx6.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Treble","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx6.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("Treble","00000003", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
		}
		/// <summary>
		/// Index 1 to 3 pass the strings for 1, 2 and 5. From index 4 the values are hex ints: 0x0A
		/// = 10, 0x0F = 15, 0x1E = 30, 0x3C = 60, 0x78 = 120, 0x12C = 300 and 0x258 = 600 at index
		/// 10.
		/// </summary>
		public void Savedx7()
		{
			if (dx7.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout","00000001", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout","00000005", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x0000000A, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x0000000F, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 6)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x0000001E, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 7)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x0000003C, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 8)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x00000078, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 9)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x0000012C, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx7.SelectedIndex == 10)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("Backlight");
			regkey.SetValue("QKeyLedTimeout",0x00000258, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Same index-minus-one mapping as Savedx4, applied to the value named 3D.
		/// </summary>
		public void Savedx8()
		{
			if (dx8.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("3D","0", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx8.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("3D","00000001", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx8.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("3D","00000002", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx8.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.CurrentUser;
			regkey = regkey.CreateSubKey("ControlPanel");
			regkey = regkey.CreateSubKey("AudioAdvContrl");
			regkey.SetValue("3D","00000003", Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
		}
		/// <summary>
		/// Writes the Layout numbers Getdx9 compares against, as hex. Index 1 to 9 share the high
		/// part 0x20000, while index 10 uses 0x30000 and index 11 uses 0x40000. For example,
		/// 0x00040409 = 262144 + 1033 = 263177. Index 4 and index 11 share the low part 0x409 and
		/// differ only in the high part.
		/// </summary>
		public void Savedx9()
		{
			if (dx9.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020404, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020407, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020408, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020409, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x0002040A, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 6)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x0002040C, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 7)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020410, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 8)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020414, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 9)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00020419, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 10)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00030411, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx9.SelectedIndex == 11)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("OEM");
			regkey = regkey.CreateSubKey("Qwerty");
			regkey.SetValue("Layout",0x00040409, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Index 1 to 5 write 0x4C = 76, 0x46 = 70, 0x40 = 64, 0x30 = 48 and 0x1E = 30, the same
		/// descending table Getdx10 reads.
		/// </summary>
		public void Savedx10()
		{
			if (dx10.SelectedIndex == 1)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x0000004C, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx10.SelectedIndex == 2)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x00000046, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx10.SelectedIndex == 3)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x00000040, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx10.SelectedIndex == 4)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x00000030, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			else
			{
			if (dx10.SelectedIndex == 5)
			{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.CreateSubKey("Software");
			regkey = regkey.CreateSubKey("Microsoft");
			regkey = regkey.CreateSubKey("Bluetooth");
			regkey = regkey.CreateSubKey("A2DP");
			regkey = regkey.CreateSubKey("Settings");
			regkey.SetValue("BitPool",0x0000001E, Microsoft.Win32.RegistryValueKind.DWord);
			regkey.Flush();
			regkey.Close();
			}
			}
			}
			}
			}
		}
		/// <summary>
		/// Saves all ten lists in a fixed order. There is no try block, so an exception from one
		/// Savedx leaves the handler and the later lists are not written.
		/// </summary>
		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			Savedx1();
			Savedx2();
			Savedx3();
			Savedx4();
			Savedx5();
			Savedx6();
			Savedx7();
			Savedx8();
			Savedx9();
			Savedx10();
		}

		/// <summary>
		/// Closes this form without saving, so selections not yet saved are dropped.
		/// </summary>
		private void menuItem6_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// The next form is built before this one closes and is shown afterwards; the PB and ABOUT
		/// handlers below use the same order. Unsaved selections here are dropped.
		/// </summary>
		private void menuItem7_Click(object sender, System.EventArgs e)
		{
			Form qyForm= new QY();
			Close();
			qyForm.Show();
		}

		private void menuItem8_Click(object sender, System.EventArgs e)
		{
			Form pbForm= new PB();
			Close();
			pbForm.Show();
		}

		/// <summary>
		/// Static, so it needs no form instance. It asks the system to restart without first saving
		/// the current selections.
		/// </summary>
		public static void RootWindows()
		{ 
			// The second argument is reserved and passed as 0.
			ExitWindowsEx(EWX_REBOOT,0);
		}
		private void menuItem11_Click(object sender, System.EventArgs e)
		{
			RootWindows();
		}

		/// <summary>
		/// Ends the whole application; nothing is saved first.
		/// </summary>
		private void menuItem12_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}

		private void menuItem14_Click(object sender, System.EventArgs e)
		{
			Form aboutForm= new ABOUT();
			Close();
			aboutForm.Show();
		}
		/// <summary>
		/// Portrait 480 by 640: two columns 200 wide at x 3 and 270, with rows 37 pixels apart from
		/// y 3 down to 151. The right column ends at 470, inside the 480 width.
		/// </summary>
		public void VGAS()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(200,22);

			dx2.Location=new Point(270,3);
			dx2.Size=new Size(200,22);

			dx3.Location=new Point(3,40);
			dx3.Size=new Size(200,22);

			dx4.Location=new Point(270,40);
			dx4.Size=new Size(200,22);

			dx5.Location=new Point(3,77);
			dx5.Size=new Size(200,22);

			dx6.Location=new Point(270,77);
			dx6.Size=new Size(200,22);

			dx7.Location=new Point(3,114);
			dx7.Size=new Size(200,22);
			
			dx8.Location=new Point(270,114);
			dx8.Size=new Size(200,22);
			
			dx9.Location=new Point(3,151);
			dx9.Size=new Size(200,22);
			
			dx10.Location=new Point(270,151);
			dx10.Size=new Size(200,22);

		}
		/// <summary>
		/// Landscape 640 by 480: three columns at x 3, 220 and 430, the last ending at 630, filled
		/// row by row. Ten lists over three columns leave dx10 alone on the fourth row at y 114.
		/// </summary>
		public void VGAH()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(200,22);

			dx2.Location=new Point(220,3);
			dx2.Size=new Size(200,22);

			dx3.Location=new Point(430,3);
			dx3.Size=new Size(200,22);

			dx4.Location=new Point(3,40);
			dx4.Size=new Size(200,22);

			dx5.Location=new Point(220,40);
			dx5.Size=new Size(200,22);

			dx6.Location=new Point(430,40);
			dx6.Size=new Size(200,22);

			dx7.Location=new Point(3,77);
			dx7.Size=new Size(200,22);
			
			dx8.Location=new Point(220,77);
			dx8.Size=new Size(200,22);
			
			dx9.Location=new Point(430,77);
			dx9.Size=new Size(200,22);
			
			dx10.Location=new Point(3,114);
			dx10.Size=new Size(200,22);
		}
		/// <summary>
		/// Portrait 240 by 320: repeats the designer's positions and 112-pixel width, so it
		/// restores them after another layout was applied. The right column spans 124 to 236.
		/// </summary>
		public void QVGAS()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(112,22);

			dx2.Location=new Point(124,3);
			dx2.Size=new Size(112,22);

			dx3.Location=new Point(3,31);
			dx3.Size=new Size(112,22);

			dx4.Location=new Point(124,31);
			dx4.Size=new Size(112,22);

			dx5.Location=new Point(3,59);
			dx5.Size=new Size(112,22);

			dx6.Location=new Point(124,59);
			dx6.Size=new Size(112,22);

			dx7.Location=new Point(3,87);
			dx7.Size=new Size(112,22);
			
			dx8.Location=new Point(124,87);
			dx8.Size=new Size(112,22);
			
			dx9.Location=new Point(3,117);
			dx9.Size=new Size(112,22);
			
			dx10.Location=new Point(124,117);
			dx10.Size=new Size(112,22);

		}
		/// <summary>
		/// Landscape 320 by 240: three 100-wide columns at 3, 110 and 215, the last ending at 315,
		/// with the same row scheme as VGAH.
		/// </summary>
		public void QVGAH()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(100,22);

			dx2.Location=new Point(110,3);
			dx2.Size=new Size(100,22);

			dx3.Location=new Point(215,3);
			dx3.Size=new Size(100,22);

			dx4.Location=new Point(3,40);
			dx4.Size=new Size(100,22);

			dx5.Location=new Point(110,40);
			dx5.Size=new Size(100,22);

			dx6.Location=new Point(215,40);
			dx6.Size=new Size(100,22);

			dx7.Location=new Point(3,77);
			dx7.Size=new Size(100,22);
			
			dx8.Location=new Point(110,77);
			dx8.Size=new Size(100,22);
			
			dx9.Location=new Point(215,77);
			dx9.Size=new Size(100,22);
			
			dx10.Location=new Point(3,114);
			dx10.Size=new Size(100,22);
		}
		/// <summary>
		/// 240 by 400: identical to QVGAS; the extra height stays empty.
		/// </summary>
		public void WQVGAS()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(112,22);

			dx2.Location=new Point(124,3);
			dx2.Size=new Size(112,22);

			dx3.Location=new Point(3,31);
			dx3.Size=new Size(112,22);

			dx4.Location=new Point(124,31);
			dx4.Size=new Size(112,22);

			dx5.Location=new Point(3,59);
			dx5.Size=new Size(112,22);

			dx6.Location=new Point(124,59);
			dx6.Size=new Size(112,22);

			dx7.Location=new Point(3,87);
			dx7.Size=new Size(112,22);
			
			dx8.Location=new Point(124,87);
			dx8.Size=new Size(112,22);
			
			dx9.Location=new Point(3,117);
			dx9.Size=new Size(112,22);
			
			dx10.Location=new Point(124,117);
			dx10.Size=new Size(112,22);

		}
		/// <summary>
		/// 400 by 240: 120-wide columns at 3, 140 and 275, the last ending at 395, with dx10 alone
		/// on the fourth row.
		/// </summary>
		public void WQVGAH()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(120,22);

			dx2.Location=new Point(140,3);
			dx2.Size=new Size(120,22);

			dx3.Location=new Point(275,3);
			dx3.Size=new Size(120,22);

			dx4.Location=new Point(3,40);
			dx4.Size=new Size(120,22);

			dx5.Location=new Point(140,40);
			dx5.Size=new Size(120,22);

			dx6.Location=new Point(275,40);
			dx6.Size=new Size(120,22);

			dx7.Location=new Point(3,77);
			dx7.Size=new Size(120,22);
			
			dx8.Location=new Point(140,77);
			dx8.Size=new Size(120,22);
			
			dx9.Location=new Point(275,77);
			dx9.Size=new Size(120,22);
			
			dx10.Location=new Point(3,114);
			dx10.Size=new Size(120,22);
		}
		/// <summary>
		/// 480 by 800: the same positions and sizes as VGAS, leaving the extra height empty.
		/// </summary>
		public void WVGAS()
		{
			dx1.Location=new Point(3,3);
			dx1.Size=new Size(200,22);

			dx2.Location=new Point(270,3);
			dx2.Size=new Size(200,22);

			dx3.Location=new Point(3,40);
			dx3.Size=new Size(200,22);

			dx4.Location=new Point(270,40);
			dx4.Size=new Size(200,22);

			dx5.Location=new Point(3,77);
			dx5.Size=new Size(200,22);

			dx6.Location=new Point(270,77);
			dx6.Size=new Size(200,22);

			dx7.Location=new Point(3,114);
			dx7.Size=new Size(200,22);
			
			dx8.Location=new Point(270,114);
			dx8.Size=new Size(200,22);
			
			dx9.Location=new Point(3,151);
			dx9.Size=new Size(200,22);
			
			dx10.Location=new Point(270,151);
			dx10.Size=new Size(200,22);

		}
		/// <summary>
		/// 800 by 480: 200-wide columns at 10, 300 and 590, the last ending at 790.
		/// </summary>
		public void WVGAH()
		{
			dx1.Location=new Point(10,3);
			dx1.Size=new Size(200,22);

			dx2.Location=new Point(300,3);
			dx2.Size=new Size(200,22);

			dx3.Location=new Point(590,3);
			dx3.Size=new Size(200,22);

			dx4.Location=new Point(10,40);
			dx4.Size=new Size(200,22);

			dx5.Location=new Point(300,40);
			dx5.Size=new Size(200,22);

			dx6.Location=new Point(590,40);
			dx6.Size=new Size(200,22);

			dx7.Location=new Point(10,77);
			dx7.Size=new Size(200,22);
			
			dx8.Location=new Point(300,77);
			dx8.Size=new Size(200,22);
			
			dx9.Location=new Point(590,77);
			dx9.Size=new Size(200,22);
			
			dx10.Location=new Point(10,114);
			dx10.Size=new Size(200,22);
		}
		/// <summary>
		/// Sets the captions and fills all ten lists in simplified Chinese. The item order must
		/// match the Getdx and Savedx index tables exactly, because selection works only by index.
		/// Items.Add appends, so only one of SCLNG, HKLNG or ENLNG may run per form instance; a
		/// second call would list every entry twice.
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
			menuItem11.Text = "重启设备(&R)";
			menuItem12.Text = "退出程式(&E)";
			menuItem14.Text = "关于软件(&A)";
			// dx1 gets the caption plus 15 entries, covering exactly index 1 to 15 of its tables.
			dx1.Items.Add("文件缓存");
			dx1.Items.Add("自动（默认）");
			dx1.Items.Add("1KB");
			dx1.Items.Add("2KB");
			dx1.Items.Add("4KB");
			dx1.Items.Add("8KB");
			dx1.Items.Add("16KB");
			dx1.Items.Add("32KB");
			dx1.Items.Add("64KB");
			dx1.Items.Add("128KB");
			dx1.Items.Add("256KB");
			dx1.Items.Add("512KB");
			dx1.Items.Add("1MB");
			dx1.Items.Add("2MB（建议值）");
			dx1.Items.Add("4MB");
			dx1.Items.Add("8MB");
			// dx3 gets the caption plus 19 entries for index 1 to 19. Index 14 is marked as
			// suggested, which is the entry the recommended menu selects.
			dx3.Items.Add("筛选缓存");
			dx3.Items.Add("禁用（默认）");
			dx3.Items.Add("1 ");
			dx3.Items.Add("2 ");
			dx3.Items.Add("4 ");
			dx3.Items.Add("8 ");
			dx3.Items.Add("16 ");
			dx3.Items.Add("32 ");
			dx3.Items.Add("64 ");
			dx3.Items.Add("128 ");
			dx3.Items.Add("256 ");
			dx3.Items.Add("512 ");
			dx3.Items.Add("1024 ");
			dx3.Items.Add("2048 ");
			dx3.Items.Add("4096（建议值）");
			dx3.Items.Add("8192 ");
			dx3.Items.Add("16384 ");
			dx3.Items.Add("32768 ");
			dx3.Items.Add("65536 ");
			dx3.Items.Add("131072");
			// dx5 gets the caption plus 8 entries for index 1 to 8. Index 4 is marked as the
			// default and index 6 as suggested.
			dx5.Items.Add("图形缓存");
			dx5.Items.Add("1KB");
			dx5.Items.Add("2KB");
			dx5.Items.Add("4KB");
			dx5.Items.Add("8KB（默认）");
			dx5.Items.Add("16KB");
			dx5.Items.Add("32KB（建议值）");
			dx5.Items.Add("64KB");
			dx5.Items.Add("128KB");
			// dx7 gets the caption plus 10 entries for the ten timeout values, in the same order
			// as Getdx7's table.
			dx7.Items.Add("键盘背光");
			dx7.Items.Add("1 秒");
			dx7.Items.Add("2 秒");
			dx7.Items.Add("5 秒");
			dx7.Items.Add("10 秒（默认）");
			dx7.Items.Add("15 秒");
			dx7.Items.Add("30 秒");
			dx7.Items.Add("1 分钟");
			dx7.Items.Add("2 分钟");
			dx7.Items.Add("5 分钟");
			dx7.Items.Add("10 分钟");
			// dx9 gets the caption plus 11 entries, one per Layout number in Getdx9 and Savedx9,
			// in the same order.
			dx9.Items.Add("键盘");
			dx9.Items.Add("中国");
			dx9.Items.Add("德国");
			dx9.Items.Add("希腊");
			dx9.Items.Add("英国");
			dx9.Items.Add("西班牙");
			dx9.Items.Add("法国");
			dx9.Items.Add("意大利");
			dx9.Items.Add("瑞典");
			dx9.Items.Add("俄罗斯");
			dx9.Items.Add("日本");
			dx9.Items.Add("美国");
			// dx10 gets the caption plus 5 entries for the five BitPool values, from highest to
			// lowest.
			dx10.Items.Add("Bit");
			dx10.Items.Add("最高");
			dx10.Items.Add("较高");
			dx10.Items.Add("中等");
			dx10.Items.Add("一般");
			dx10.Items.Add("较低");
			dx2.Items.Add("音频");
			dx2.Items.Add("48000 Hz");
			dx2.Items.Add("44100 Hz");
			dx4.Items.Add("重低音");
			dx4.Items.Add("禁用（默认）");
			dx4.Items.Add("较低");
			dx4.Items.Add("中等");
			dx4.Items.Add("较高");
			dx6.Items.Add("高音");
			dx6.Items.Add("禁用（默认）");
			dx6.Items.Add("较低");
			dx6.Items.Add("中等");
			dx6.Items.Add("较高");
			dx8.Items.Add("3D");
			dx8.Items.Add("禁用（默认）");
			dx8.Items.Add("较低");
			dx8.Items.Add("中等");
			dx8.Items.Add("较高");
			this.Text="调节设置";
		}
		/// <summary>
		/// Traditional Chinese counterpart of SCLNG with the same item counts and order. GetLNG
		/// uses it for any stored LNG other than 2 or 6, and also when the language value cannot be
		/// read.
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
			menuItem11.Text = "重啟設備(&R)";
			menuItem12.Text = "退出程式(&E)";
			menuItem14.Text = "關於軟體(&A)";
			dx1.Items.Add("文件緩存");
			dx1.Items.Add("自動（默認）");
			dx1.Items.Add("1KB");
			dx1.Items.Add("2KB");
			dx1.Items.Add("4KB");
			dx1.Items.Add("8KB");
			dx1.Items.Add("16KB");
			dx1.Items.Add("32KB");
			dx1.Items.Add("64KB");
			dx1.Items.Add("128KB");
			dx1.Items.Add("256KB");
			dx1.Items.Add("512KB");
			dx1.Items.Add("1MB");
			dx1.Items.Add("2MB（建議值）");
			dx1.Items.Add("4MB");
			dx1.Items.Add("8MB");
			dx3.Items.Add("篩選緩存");
			dx3.Items.Add("禁用（默認）");
			dx3.Items.Add("1 ");
			dx3.Items.Add("2 ");
			dx3.Items.Add("4 ");
			dx3.Items.Add("8 ");
			dx3.Items.Add("16 ");
			dx3.Items.Add("32 ");
			dx3.Items.Add("64 ");
			dx3.Items.Add("128 ");
			dx3.Items.Add("256 ");
			dx3.Items.Add("512 ");
			dx3.Items.Add("1024 ");
			dx3.Items.Add("2048 ");
			dx3.Items.Add("4096（建議值）");
			dx3.Items.Add("8192 ");
			dx3.Items.Add("16384 ");
			dx3.Items.Add("32768 ");
			dx3.Items.Add("65536 ");
			dx3.Items.Add("131072");
			dx5.Items.Add("圖形緩存");
			dx5.Items.Add("1KB");
			dx5.Items.Add("2KB");
			dx5.Items.Add("4KB");
			dx5.Items.Add("8KB（默認）");
			dx5.Items.Add("16KB");
			dx5.Items.Add("32KB（建議值）");
			dx5.Items.Add("64KB");
			dx5.Items.Add("128KB");
			dx7.Items.Add("鍵盤背光");
			dx7.Items.Add("1秒");
			dx7.Items.Add("2秒");
			dx7.Items.Add("5秒");
			dx7.Items.Add("10秒（默認）");
			dx7.Items.Add("15秒");
			dx7.Items.Add("30秒");
			dx7.Items.Add("1分鐘");
			dx7.Items.Add("2分鐘");
			dx7.Items.Add("5分鐘");
			dx7.Items.Add("10分鐘");
			dx9.Items.Add("鍵盤");
			dx9.Items.Add("中國");
			dx9.Items.Add("德國");
			dx9.Items.Add("希臘");
			dx9.Items.Add("英國");
			dx9.Items.Add("西班牙");
			dx9.Items.Add("法國");
			dx9.Items.Add("意大利");
			dx9.Items.Add("瑞典");
			dx9.Items.Add("俄羅斯");
			dx9.Items.Add("日本");
			dx9.Items.Add("美國");
			dx10.Items.Add("Bit");
			dx10.Items.Add("最高");
			dx10.Items.Add("較高");
			dx10.Items.Add("中等");
			dx10.Items.Add("一般");
			dx10.Items.Add("較低");
			dx2.Items.Add("音頻");
			dx2.Items.Add("48000 Hz");
			dx2.Items.Add("44100 Hz");
			dx4.Items.Add("重低音");
			dx4.Items.Add("禁用（默認）");
			dx4.Items.Add("較低");
			dx4.Items.Add("中等");
			dx4.Items.Add("較高");
			dx6.Items.Add("高音");
			dx6.Items.Add("禁用（默認）");
			dx6.Items.Add("較低");
			dx6.Items.Add("中等");
			dx6.Items.Add("較高");
			dx8.Items.Add("3D");
			dx8.Items.Add("禁用（默認）");
			dx8.Items.Add("較低");
			dx8.Items.Add("中等");
			dx8.Items.Add("較高");
			this.Text="調節設置";
		}
		/// <summary>
		/// English counterpart with the same item positions, so the registry tables apply unchanged
		/// whichever language filled the lists.
		/// </summary>
		public void ENLNG()
		{
			menuItem1.Text = "Menu";
			menuItem2.Text = "Save settings (&S)";
			menuItem3.Text = "Recommended setting (&R)";
			menuItem4.Text = "More Settings (&M)";
			menuItem7.Text = "Enable setting (&Q)";
			menuItem8.Text = "Shield Set (&P)";
			menuItem9.Text = "Conditioning set (&T)";
			menuItem6.Text = "Main interface (&G)";
			menuItem10.Text = "Event";
			menuItem11.Text = "Restart (&R)";
			menuItem12.Text = "Exit (&E)";
			menuItem14.Text = "About (&A)";
			dx1.Items.Add("file cache");
			dx1.Items.Add("Auto (default)");
			dx1.Items.Add("1KB");
			dx1.Items.Add("2KB");
			dx1.Items.Add("4KB");
			dx1.Items.Add("8KB");
			dx1.Items.Add("16KB");
			dx1.Items.Add("32KB");
			dx1.Items.Add("64KB");
			dx1.Items.Add("128KB");
			dx1.Items.Add("256KB");
			dx1.Items.Add("512KB");
			dx1.Items.Add("1MB");
			dx1.Items.Add("2MB (suggested)");
			dx1.Items.Add("4MB");
			dx1.Items.Add("8MB");

			dx3.Items.Add("filter cache");
			dx3.Items.Add("disabled (default)");
			dx3.Items.Add("1");
			dx3.Items.Add("2");
			dx3.Items.Add("4");
			dx3.Items.Add("8");
			dx3.Items.Add("16");
			dx3.Items.Add("32");
			dx3.Items.Add("64");
			dx3.Items.Add("128");
			dx3.Items.Add("256");
			dx3.Items.Add("512");
			dx3.Items.Add("1024");
			dx3.Items.Add("2048");
			dx3.Items.Add("4096 (suggested)");
			dx3.Items.Add("8192");
			dx3.Items.Add("16384");
			dx3.Items.Add("32768");
			dx3.Items.Add("65536");
			dx3.Items.Add("131072");
			dx5.Items.Add("graphics cache");
			dx5.Items.Add("1KB");
			dx5.Items.Add("2KB");
			dx5.Items.Add("4KB");
			dx5.Items.Add("8KB (default)");
			dx5.Items.Add("16KB");
			dx5.Items.Add("32KB (suggested value)");
			dx5.Items.Add("64KB");
			dx5.Items.Add("128KB");
			dx7.Items.Add("keyboard backlight");
			dx7.Items.Add("1S");
			dx7.Items.Add("2S");
			dx7.Items.Add("5S");
			dx7.Items.Add("10S (default)");
			dx7.Items.Add("15S");
			dx7.Items.Add("30S");
			dx7.Items.Add("1 min");
			dx7.Items.Add("2 min");
			dx7.Items.Add("5 min");
			dx7.Items.Add("10 Min");
			dx9.Items.Add("keyboard");
			dx9.Items.Add("China");
			dx9.Items.Add("Germany");
			dx9.Items.Add("Greece");
			dx9.Items.Add("U.K");
			dx9.Items.Add("Spain");
			dx9.Items.Add("France");
			dx9.Items.Add("Italy");
			dx9.Items.Add("Sweden");
			dx9.Items.Add("Russia");
			dx9.Items.Add("Japan");
			dx9.Items.Add("U.S.");
			dx10.Items.Add("Bit");
			dx10.Items.Add("maximum");
			dx10.Items.Add("high");
			dx10.Items.Add("Medium");
			dx10.Items.Add("General");
			dx10.Items.Add("lower");
			dx2.Items.Add("audio");
			dx2.Items.Add("48000 Hz");
			dx2.Items.Add("44100 Hz");
			dx4.Items.Add("bass");
			dx4.Items.Add("disabled (default)");
			dx4.Items.Add("lower");
			dx4.Items.Add("Medium");
			dx4.Items.Add("high");
			dx6.Items.Add("treble");
			dx6.Items.Add("disabled (default)");
			dx6.Items.Add("lower");
			dx6.Items.Add("Medium");
			dx6.Items.Add("high");
			dx8.Items.Add("3D");
			dx8.Items.Add("disabled (default)");
			dx8.Items.Add("lower");
			dx8.Items.Add("Medium");
			dx8.Items.Add("high");
			this.Text="adjust settings";
		}

		/// <summary>
		/// Reapplies the layout on every resize, using the screen's size rather than the form's. A
		/// rotation that swaps width and height therefore switches, for example, from VGAS to VGAH.
		/// It touches only positions and sizes, never the items or selections.
		/// </summary>
		private void TJ_Resize(object sender, System.EventArgs e)
		{
			if(Screen.PrimaryScreen.Bounds.Width==480&&Screen.PrimaryScreen.Bounds.Height==640) {VGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==640&&Screen.PrimaryScreen.Bounds.Height==480) {VGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==240&&Screen.PrimaryScreen.Bounds.Height==320) {QVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==320&&Screen.PrimaryScreen.Bounds.Height==240) {QVGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==240&&Screen.PrimaryScreen.Bounds.Height==400) {WQVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==400&&Screen.PrimaryScreen.Bounds.Height==240) {WQVGAH();}
			if(Screen.PrimaryScreen.Bounds.Width==480&&Screen.PrimaryScreen.Bounds.Height==800) {WVGAS();}
			if(Screen.PrimaryScreen.Bounds.Width==800&&Screen.PrimaryScreen.Bounds.Height==480) {WVGAH();}
		}
		/// <summary>
		/// Reads LNG from the program's own key under HKLM\Software, opened read-only. A stored 2
		/// picks SCLNG, 6 picks ENLNG, and any other value picks HKLNG. A missing key or value
		/// throws; the catch then stores 4 through SaveLNG and falls back to HKLNG, the same list a
		/// stored 4 would choose.
		/// </summary>
		protected void GetLNG()
		{
			try{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			regkey = regkey.OpenSubKey("Software");
			regkey = regkey.OpenSubKey("DALVOTEC.Com");
			// All three tests run and each reads the value again, but they exclude each other, so
			// exactly one list setter runs when the value exists.
			if(regkey.GetValue("LNG").ToString()=="2"){SCLNG();}
			if(regkey.GetValue("LNG").ToString()!="2"&&regkey.GetValue("LNG").ToString()!="6"){HKLNG();}
			if(regkey.GetValue("LNG").ToString()=="6"){ENLNG();}
			regkey.Close();
			}
			catch
			{SaveLNG();HKLNG();}
		}
		/// <summary>
		/// Creates or opens the program's language key and stores LNG as 4, so the next GetLNG
		/// takes the HKLNG branch without an exception.
		/// </summary>
		public void SaveLNG()
		{
			Microsoft.Win32.RegistryKey regkey = Microsoft.Win32.Registry.LocalMachine;
			// A backslash path lets one CreateSubKey call open or create both levels at once.
			Microsoft.Win32.RegistryKey reg = regkey.CreateSubKey("Software\\DALVOTEC.Com");
			reg.SetValue("LNG","4", Microsoft.Win32.RegistryValueKind.DWord);
			reg.Flush();
			reg.Close();
		}

		/// <summary>
		/// Only moves the selections to the suggested entries; nothing reaches the registry until
		/// Save runs the Savedx methods. Traced through the save tables: dx1 index 13 writes 4096,
		/// dx3 index 14 writes 4096, dx5 index 6 writes 0x8000 = 32768, dx7 index 4 writes 10, dx2
		/// index 1 writes 48000, and dx4, dx6 and dx8 at index 1 each write 0. dx9 and dx10 keep
		/// their current selection.
		/// </summary>
		private void menuItem3_Click(object sender, System.EventArgs e)
		{
			dx1.SelectedIndex=13;
			dx3.SelectedIndex=14;
			dx5.SelectedIndex=6;
			dx7.SelectedIndex=4;
			dx2.SelectedIndex=1;
			dx4.SelectedIndex=1;
			dx6.SelectedIndex=1;
			dx8.SelectedIndex=1;
		}
	}
}
