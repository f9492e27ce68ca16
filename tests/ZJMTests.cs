using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YouTool.Tests
{
	public class ZJMTests : UI
	{
		// The main window opens with its menus in the default language it writes, and opens each screen on that fresh registry.
		[Fact]
		public void StartOpensTheMainWindowAndItsScreens()
		{
			Assert.True(Main.Visible);
			// The texts are traditional Chinese because Load found no LNG on the fresh registry
			// and wrote 4.
			Assert.Equal(new[] { "菜單", "事件" }, Main.Menu.MenuItems.Cast<MenuItem>().Select(item => item.Text));
			Assert.Equal("4", Read(Registry.LocalMachine, @"Software\DALVOTEC.Com", "LNG"));
			Assert.Equal("啟用設置", OpenFromMain("QY").Text);
			Assert.Equal("屏蔽設置", OpenFromMain("PB").Text);
			Assert.Equal(16, Find<ComboBox>(OpenFromMain("TJ"), "dx1").Items.Count);
			// Screens opened from the main window stay open together, listed in opening order.
			Assert.Equal(new[] { "ZJM", "QY", "PB", "TJ" }, Names());
		}

		// 更多设置 opens each other screen and closes the current one; 返回主界面 leaves the main window.
		[Fact]
		public void ScreensMoveToEachOtherAndBackToTheMainWindow()
		{
			Form qy = OpenFromMain("QY");
			// 更多设置 is index 2 of a screen's first menu, and its items follow Screens order: 0 QY,
			// 1 PB, 2 TJ.
			Click(qy, 0, 2, 1);
			Assert.Equal(new[] { "ZJM", "PB" }, Names());
			Click(Application.OpenForms["PB"], 0, 2, 2);
			Assert.Equal(new[] { "ZJM", "TJ" }, Names());
			Click(Application.OpenForms["TJ"], 0, 2, 0);
			Assert.Equal(new[] { "ZJM", "QY" }, Names());
			Click(Application.OpenForms["QY"], 0, 2, 2);
			Click(Application.OpenForms["TJ"], 0, 2, 1);
			Click(Application.OpenForms["PB"], 0, 2, 0);
			Assert.Equal(new[] { "ZJM", "QY" }, Names());
			Click(Application.OpenForms["QY"], Back);
			Assert.Equal(new[] { "ZJM" }, Names());
			foreach (string screen in new[] { "PB", "TJ" })
			{
				Click(OpenFromMain(screen), Back);
				Assert.Equal(new[] { "ZJM" }, Names());
			}
		}

		// 退出程式 ends the program: Application.Exit closes every window.
		[Fact]
		public void ExitClosesEveryWindow()
		{
			// Index 1 is 事件, and its first item is 退出程式.
			Click(Main, 1, 0);
			Assert.Empty(Names());
			// After Exit, a new main window is needed to reach each screen, and i indexes both 菜单
			// and Screens.
			for (int i = 0; i < Screens.Length; i++)
			{
				ZJM next = new ZJM();
				next.Show();
				Click(next, 0, i);
				Click(Application.OpenForms[Screens[i]], Exit);
				Assert.Empty(Names());
			}
		}

		// 重启设备 reaches the device's ExitWindowsEx (the stand-in in stubs/) from each screen, which stays open.
		[Fact]
		public void RestartReachesTheDeviceFromEveryScreen()
		{
			foreach (string screen in Screens)
			{
				Click(OpenFromMain(screen), Restart);
				Assert.Equal(new[] { "ZJM", screen }, Names());
				Click(Application.OpenForms[screen], Back);
			}
		}

		// 关于软件 opens ABOUT from the main window, and from each screen in its place.
		[Fact]
		public void AboutOpensFromTheMainWindowAndEveryScreen()
		{
			// The index is 2, not 1, because menuItem7 is a separator.
			Click(Main, 1, 2);
			Label label = Find<Label>(Application.OpenForms["ABOUT"], "label1");
			Assert.Contains(typeof(ZJM).Assembly.GetName().Version.ToString(), label.Text);
			Assert.Contains("DALVOTEC.Com", label.Text);
			Application.OpenForms["ABOUT"].Close();
			foreach (string screen in Screens)
			{
				Click(OpenFromMain(screen), About);
				Assert.Equal(new[] { "ZJM", "ABOUT" }, Names());
				Application.OpenForms["ABOUT"].Close();
			}
		}

		// 语言 in the main window writes LNG and shows the main window in that language at once;
		// the screens opened after it, and the main window of the next start, show themselves in it too.
		[Fact]
		public void LanguageChosenInTheMainWindowHoldsForEveryScreenAndTheNextStart()
		{
			object[][] languages =
			{
				new object[] { "2", "菜单", "启用设置", "屏蔽设置", "文件缓存" },
				new object[] { "4", "菜單", "啟用設置", "屏蔽設置", "文件緩存" },
				new object[] { "6", "Menu", "enable the setting", "mask set", "file cache" },
			};
			for (int i = 0; i < languages.Length; i++)
			{
				// 语言 is the fourth item of 菜单, and its items run 简体中文, 繁體中文, English, matching
				// codes 2, 4 and 6.
				Click(Main, 0, 3, i);
				Assert.Equal(languages[i][0], Read(Registry.LocalMachine, @"Software\DALVOTEC.Com", "LNG"));
				Assert.Equal(languages[i][1], Main.Menu.MenuItems[0].Text);
				Assert.Equal(languages[i][2], OpenFromMain("QY").Text);
				Assert.Equal(languages[i][3], OpenFromMain("PB").Text);
				Assert.Equal(languages[i][4], Find<ComboBox>(OpenFromMain("TJ"), "dx1").Items[0]);
				ZJM next = new ZJM();
				next.Show();
				Assert.Equal(languages[i][1], next.Menu.MenuItems[0].Text);
				next.Close();
				// These are closed so that the next pass's OpenFromMain finds the new forms by
				// name rather than these.
				foreach (string screen in Screens)
					Application.OpenForms[screen].Close();
			}
		}

		// A language value missing when 启用设置 or 屏蔽设置 opens is written as 4, and the screen shows itself in it at once.
		[Fact]
		public void MissingLanguageShowsTheScreenInTheDefault()
		{
			foreach (string[] screen in new[] { new[] { "QY", "啟用設置" }, new[] { "PB", "屏蔽設置" } })
			{
				// LNG exists here because the main window wrote it on Load before the first pass,
				// and the screen wrote 4 during the first pass.
				using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"Software\DALVOTEC.Com"))
					key.DeleteValue("LNG");
				Assert.Equal(screen[1], OpenFromMain(screen[0]).Text);
				Assert.Equal("4", Read(Registry.LocalMachine, @"Software\DALVOTEC.Com", "LNG"));
			}
		}

		// On the test run's 480x640 screen: each screen takes the VGAS positions on load and again on resize.
		[Fact]
		public void ScreensTakeTheVGASLayoutOnLoadAndResize()
		{
			// This is checked first so that a different screen size fails here rather than showing
			// up as a wrong position.
			Assert.Equal(new Size(480, 640), Screen.PrimaryScreen.Bounds.Size);
			foreach (object[] at in new[] { new object[] { "QY", "QY16", new Point(250, 262) }, new object[] { "PB", "PB10", new Point(250, 151) }, new object[] { "TJ", "dx2", new Point(270, 3) } })
			{
				Form form = OpenFromMain((string)at[0]);
				Control control = form.Controls[(string)at[1]];
				Assert.Equal(at[2], control.Location);
				// The control is moved away, then widening the form by 10 pixels raises Resize,
				// which must put it back.
				control.Location = Point.Empty;
				form.Width += 10;
				Assert.Equal(at[2], control.Location);
			}
		}
	}
}
