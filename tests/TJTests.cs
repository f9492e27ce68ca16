/*
 * Tests the TJ window's ten drop-down lists, dx1 to dx10, each tied to one registry value. Lists
 * rows give the list name, root, subkey and value name, then two pairs of entry index and stored
 * text at positions 4–5 and 6–7. The save test picks each pair in turn through choice and choice +
 * 1. Other tests cover the defaults written on a fresh registry, lists filled when LNG is missing
 * or unknown, and the Recommended button.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YouTool.Tests
{
	public class TJTests : UI
	{
		static readonly RegistryKey LM = Registry.LocalMachine, CU = Registry.CurrentUser;
		/// <summary>
		/// Subkeys shared by several rows.
		/// </summary>
		const string A2DP = @"Software\Microsoft\Bluetooth\A2DP\Settings", Audio = @"ControlPanel\AudioAdvContrl";

		// list, root, key, value, then two choices of entry and the number each stores
		static readonly object[][] Lists =
		{
			new object[] { "dx1", LM, @"System\StorageManager\FATFS", "CacheSize", 5, "16", 15, "16384" },
			new object[] { "dx2", LM, A2DP, "SampleRate", 1, "48000", 2, "44100" },
			new object[] { "dx3", LM, @"System\StorageManager\Filters\fsreplxfilt", "ReplStoreCacheSize", 19, "131072", 1, "0" },
			new object[] { "dx4", CU, Audio, "Bass", 4, "3", 1, "0" },
			new object[] { "dx5", LM, @"System\GDI\Glyphcache", "limit", 6, "32768", 1, "1024" },
			new object[] { "dx6", CU, Audio, "Treble", 4, "3", 2, "1" },
			new object[] { "dx7", CU, @"ControlPanel\Backlight", "QKeyLedTimeout", 4, "10", 10, "600" },
			new object[] { "dx8", CU, Audio, "3D", 2, "1", 3, "2" },
			new object[] { "dx9", LM, @"Software\OEM\Qwerty", "Layout", 1, "132100", 11, "263177" },
			new object[] { "dx10", LM, A2DP, "BitPool", 1, "76", 5, "30" },
		};

		[Fact]
		public void SaveWritesTheChosenEntriesAndReopensThem()
		{
			Form tj = OpenFromMain("TJ");
			// choice selects a column pair: for dx1, choice 4 picks entry 5 and expects "16", and
			// choice 6 picks entry 15 and expects "16384".
			foreach (int choice in new[] { 4, 6 })
			{
				foreach (object[] list in Lists)
					Find<ComboBox>(tj, (string)list[0]).SelectedIndex = (int)list[choice];
				Click(tj, Save);
				foreach (object[] list in Lists)
					Assert.Equal(list[choice + 1], Read((RegistryKey)list[1], (string)list[2], (string)list[3]));
				Click(tj, Back);
				// Reopening proves that the stored text maps back to the same entry index.
				tj = OpenFromMain("TJ");
				foreach (object[] list in Lists)
					Assert.True((int)list[choice] == Find<ComboBox>(tj, (string)list[0]).SelectedIndex, (string)list[0]);
			}
		}

		// A fresh registry gets each list's default, read back on the next open as the list's own entry.
		[Fact]
		public void FreshRegistryGetsTheDefaults()
		{
			OpenFromMain("TJ");
			object[][] defaults =
			{
				new object[] { "dx1", "0", 1 }, new object[] { "dx2", "48000", 1 }, new object[] { "dx3", "0", 1 },
				new object[] { "dx4", "0", 1 }, new object[] { "dx5", "8192", 4 }, new object[] { "dx6", "0", 1 },
				new object[] { "dx7", "10", 4 }, new object[] { "dx8", "0", 1 }, new object[] { "dx9", "132105", 4 },
				new object[] { "dx10", "48", 4 },
			};
			// defaults follows the order of Lists, so row i of one pairs with row i of the other;
			// each defaults row holds the stored text and the entry index it reopens to.
			for (int i = 0; i < Lists.Length; i++)
				Assert.Equal(defaults[i][1], Read((RegistryKey)Lists[i][1], (string)Lists[i][2], (string)Lists[i][3]));
			Click(Application.OpenForms["TJ"], Back);
			Form tj = OpenFromMain("TJ");
			foreach (object[] list in defaults)
				Assert.True((int)list[2] == Find<ComboBox>(tj, (string)list[0]).SelectedIndex, (string)list[0]);
			// dx5's default "8192" reopens at index 4, whose entry text is checked here.
			Assert.Equal("8KB（默認）", Find<ComboBox>(tj, "dx5").SelectedItem);
		}

		// A language value that is missing, or not 2, 4 or 6, still fills the lists in the default language.
		[Fact]
		public void MissingOrUnknownLanguageStillFillsTheLists()
		{
			foreach (string value in new[] { null, "5" })
			{
				// LNG exists at this point because the main window wrote 4 when it loaded, so
				// DeleteValue finds it.
				using (RegistryKey key = LM.CreateSubKey(@"Software\DALVOTEC.Com"))
					if (value == null) key.DeleteValue("LNG"); else key.SetValue("LNG", value, RegistryValueKind.DWord);
				Form tj = OpenFromMain("TJ");
				Assert.Equal("8KB（默認）", Find<ComboBox>(tj, "dx5").Items[4]);
				// A missing value is written back as 4, while the unknown 5 is kept as it is.
				Assert.Equal(value ?? "4", Read(LM, @"Software\DALVOTEC.Com", "LNG"));
				Click(tj, Back);
			}
		}

		[Fact]
		public void RecommendedSetsTheRecommendedEntries()
		{
			Form tj = OpenFromMain("TJ");
			Click(tj, Recommended);
			// This expectation covers eight lists; dx9 and dx10 are not checked.
			object[][] recommended =
			{
				new object[] { "dx1", 13 }, new object[] { "dx3", 14 }, new object[] { "dx5", 6 }, new object[] { "dx7", 4 },
				new object[] { "dx2", 1 }, new object[] { "dx4", 1 }, new object[] { "dx6", 1 }, new object[] { "dx8", 1 },
			};
			foreach (object[] list in recommended)
				Assert.True((int)list[1] == Find<ComboBox>(tj, (string)list[0]).SelectedIndex, (string)list[0]);
		}
	}
}
