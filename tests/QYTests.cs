/*
 * Tests the QY window: its sixteen check boxes against the registry, its Recommended button, and a
 * save that cannot write. Boxes rows give the box name, root, subkey, value name, and the
 * unchecked and checked texts. QY8 appears in seven rows, so one box sets DisablePowerManagement
 * under seven keys, and SavesAndReopens checks every one of them.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YouTool.Tests
{
	public class QYTests : UI
	{
		static readonly RegistryKey LM = Registry.LocalMachine, CU = Registry.CurrentUser;

		// box, root, key, value, unchecked, checked
		static readonly object[][] Boxes =
		{
			new object[] { "QY1", LM, @"Software\OEM\PhoneSetting", "ShowTtyPage", "0", "1" },
			new object[] { "QY2", LM, @"System\Inbox\Settings", "SMSNoSentMsg", "1", "0" },
			new object[] { "QY3", LM, @"Software\Microsoft\Obex", "ObexServiceMask", "2", "3" },
			new object[] { "QY4", CU, @"Software\Microsoft\Inbox\Settings", "SMSDeliveryNotify", "0", "1" },
			new object[] { "QY5", LM, @"Software\OEM\PhoneSetting", "ShowPIN2Page", "0", "1" },
			new object[] { "QY6", LM, @"SOFTWARE\Microsoft\Windows\CurrentVersion\explorer", "AlwaysUnloadDll", "0", "1" },
			new object[] { "QY7", LM, @"Drivers\BuiltIn\RIL", "EnableDifferGprsEdgeIcon", "0", "1" },
			new object[] { "QY8", LM, @"Drivers\SDCARD\ClientDrivers\Class\SDMemory_Class", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Drivers\SDCARD\ClientDrivers\Class\NAND_Class", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Drivers\SDCARD\ClientDrivers\Class\SIM_Class", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Comm\AsyncMac1\Parms", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Comm\Irsir1\Parms", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Comm\PPTP1\Parms", "DisablePowerManagement", "1", "0" },
			new object[] { "QY8", LM, @"Comm\L2TP1\Parms", "DisablePowerManagement", "1", "0" },
			new object[] { "QY9", CU, @"Software\Microsoft\Inbox\Settings\OEM", "SMSInboxThreadingDisabled", "1", "0" },
			new object[] { "QY10", CU, @"ControlPanel\BackLight", "AutoDeviceLockEnable", "0", "1" },
			new object[] { "QY11", LM, @"Software\OEM\RIL", "EnableHSDPAIcon", "0", "1" },
			new object[] { "QY12", LM, @"Software\OEM\PhoneSetting", "ShowNITZPage", "0", "1" },
			new object[] { "QY13", LM, @"System\StorageManager\Profiles\EXT_FLASHDRV", "MountHidden", "1", "0" },
			new object[] { "QY14", CU, @"Software\Microsoft\Inbox\Settings", "SMSUnicode", "0", "1" },
			new object[] { "QY15", LM, @"Drivers\BuiltIn\RIL", "NITZEnable", "0", "1" },
			new object[] { "QY16", CU, @"ControlPanel\Phone", "ShowSIM", "0", "1" },
		};

		[Fact]
		public void SaveWritesEveryBoxAndReopensAsSaved()
		{
			SavesAndReopens("QY", Boxes);
		}

		[Fact]
		public void RecommendedSetsTheRecommendedStates()
		{
			Form qy = OpenFromMain("QY");
			// Checking every box first means a box the recommended set leaves unchecked must be
			// cleared by the button, not merely left alone.
			for (int i = 1; i <= 16; i++)
				Find<CheckBox>(qy, "QY" + i).Checked = true;
			Click(qy, Recommended);
			// Index i holds the expected state of box QY(i+1): the first false is QY1, and the
			// last true is QY16.
			bool[] recommended = { false, true, true, true, false, true, false, true, true, false, false, false, true, true, true, true };
			Assert.Equal(recommended, Enumerable.Range(1, 16).Select(i => Find<CheckBox>(qy, "QY" + i).Checked));
		}

		// A key that can't be created (a file stands where its folder would be) makes 保存设置 say it failed, on both check-box screens.
		[Fact]
		public void SaveThatCannotWriteSaysFailed()
		{
			foreach (string screen in new[] { "QY", "PB" })
			{
				Form form = OpenFromMain(screen);
				// Store holds LocalMachine as folders, so a file at the Drivers folder's path
				// blocks re-creating the key that both screens write under.
				string drivers = Path.Combine(Store, "LocalMachine", "drivers");
				// The existing tree is deleted first so its folder is gone and the file can take
				// its place.
				Registry.LocalMachine.DeleteSubKeyTree("Drivers");
				File.WriteAllText(drivers, "");
				try
				{
					Click(form, Save);
				}
				finally
				{
					// The finally block removes the file even if Click throws.
					File.Delete(drivers);
				}
				Assert.Equal("：（ -[操作失败]", Find<Label>(form, "label1").Text);
				// Back closes the screen before the loop opens the next one from the main window.
				Click(form, Back);
			}
		}
	}
}
