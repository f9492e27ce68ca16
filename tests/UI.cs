using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YouTool.Tests
{
	/// <summary>
	/// All tests share one registry folder and the open-forms list, so they must not run in
	/// parallel.
	/// </summary>
	[CollectionDefinition("UI", DisableParallelization = true)]
	public class UICollection { }

	// Each test starts the program's main window, as Main does, on a registry of the test run's own:
	// LocalMachine in a new MONO_REGISTRY_PATH folder, emptied before each test, and the CurrentUser keys the screens read cleared.
	[Collection("UI")]
	public abstract class UI : IDisposable
	{
		protected static readonly string Store = Path.Combine(Path.GetTempPath(), "YouTool.Tests." + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// These are menu paths as indexes from a form's main menu down, walked by Click. Screens
		/// follows the order of the first three items of 菜单.
		/// </summary>
		protected static readonly int[] Save = { 0, 0 }, Recommended = { 0, 1 }, Back = { 0, 4 }, Restart = { 1, 0 }, Exit = { 1, 1 }, About = { 1, 3 };
		protected static readonly string[] Screens = { "QY", "PB", "TJ" };
		protected readonly ZJM Main = new ZJM();

		static UI()
		{
			// This is set once per run, before the first instance uses the registry.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Store);
		}

		protected UI()
		{
			// This must run before Main.Show, because Load runs GetLNG, which has to find no LNG
			// in order to write the default 4.
			foreach (string name in Registry.LocalMachine.GetSubKeyNames())
				Registry.LocalMachine.DeleteSubKeyTree(name);
			Registry.CurrentUser.DeleteSubKeyTree("ControlPanel", false);
			Registry.CurrentUser.DeleteSubKeyTree(@"Software\Microsoft\Inbox", false);
			Main.Show();
		}

		public void Dispose()
		{
			// The list is copied first, since closing a form removes it from OpenForms during the
			// loop.
			foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
				form.Close();
		}

		protected static void Click(Form form, params int[] path)
		{
			Menu item = form.Menu;
			foreach (int i in path)
				item = item.MenuItems[i];
			((MenuItem)item).PerformClick();
		}

		// 菜单 → 启用设置, 屏蔽设置 or 调节设置 of the main window.
		protected Form OpenFromMain(string name)
		{
			Click(Main, 0, Array.IndexOf(Screens, name));
			// This is null if no form with that Name opened, and it is the first match if several
			// did.
			return Application.OpenForms[name];
		}

		protected static string[] Names()
		{
			return Application.OpenForms.Cast<Form>().Select(form => form.Name).ToArray();
		}

		protected static T Find<T>(Form form, string name) where T : Control
		{
			// Only direct children of the form are searched.
			return (T)form.Controls[name];
		}

		protected static string Read(RegistryKey root, string key, string name)
		{
			using (RegistryKey opened = root.OpenSubKey(key))
				return opened == null ? null : opened.GetValue(name)?.ToString();
		}

		// A missing value is written from its box's state on open; 保存设置 writes every box,
		// says so in label1, and the screen reopens with the boxes as saved, both checked and unchecked.
		protected void SavesAndReopens(string screen, object[][] boxes)
		{
			Form form = OpenFromMain(screen);
			foreach (object[] box in boxes)
				Assert.Equal(box[4], Read((RegistryKey)box[1], (string)box[2], (string)box[3]));
			foreach (bool state in new[] { true, false })
			{
				foreach (object[] box in boxes)
					Find<CheckBox>(form, (string)box[0]).Checked = state;
				Click(form, Save);
				Assert.Equal("：） -[操作成功]", Find<Label>(form, "label1").Text);
				foreach (object[] box in boxes)
					Assert.Equal(box[state ? 5 : 4], Read((RegistryKey)box[1], (string)box[2], (string)box[3]));
				Click(form, Back);
				form = OpenFromMain(screen);
				foreach (object[] box in boxes)
					Assert.True(state == Find<CheckBox>(form, (string)box[0]).Checked, (string)box[0]);
			}
		}
	}
}
