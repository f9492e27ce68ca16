/*
 * Tests the PB window's eleven check boxes against the registry values they stand for, using the
 * shared helpers from UI. Each Boxes row gives the box name, root key, subkey, value name, and the
 * text stored when the box is unchecked and when it is checked; SavesAndReopens walks both states.
 */
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace YouTool.Tests
{
	public class PBTests : UI
	{
		static readonly RegistryKey LM = Registry.LocalMachine, CU = Registry.CurrentUser;

		// box, root, key, value, unchecked, checked (checked means blocked)
		static readonly object[][] Boxes =
		{
			new object[] { "PB1", LM, @"Services\Stk_Service", "DLL", @"\Windows\STK_Service.dll", @"\Windows" },
			new object[] { "PB2", LM, @"Software\Microsoft\Obex", "IsEnabled", "1", "0" },
			new object[] { "PB3", LM, @"Drivers\BuiltIn\Battery", "EnableUSBCharging", "1", "0" },
			new object[] { "PB4", CU, @"ControlPanel\Phone", "AnyKey", "0", "1" },
			new object[] { "PB5", LM, @"Software\OEM\PhoneSetting", "ShowUMTSBandPage", "1", "0" },
			new object[] { "PB6", LM, @"Services\WirelessMgr", "keep", "1", "0" },
			new object[] { "PB7", LM, @"System\GWE\Menu", "AniType", "6", "0" },
			new object[] { "PB8", LM, @"Services\Power", "ShowIcon", "1", "0" },
			new object[] { "PB9", LM, @"System\GWE", "Animate", "1", "0" },
			new object[] { "PB10", LM, @"Security\Policies\Policies", "0000101a", "0", "1" },
			new object[] { "PB11", LM, @"Software\Apps\Microsoft Application Installer", "fAskOptions", "1", "0" },
		};

		[Fact]
		public void SaveWritesEveryBoxAndReopensAsSaved()
		{
			SavesAndReopens("PB", Boxes);
		}

		[Fact]
		public void RecommendedChecksAll()
		{
			Form pb = OpenFromMain("PB");
			Click(pb, Recommended);
			// After Recommended, each box from PB1 through PB11 must read as checked.
			Assert.All(Enumerable.Range(1, 11), i => Assert.True(Find<CheckBox>(pb, "PB" + i).Checked));
		}
	}
}
