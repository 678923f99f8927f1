/*
 * Shows one checkbox per OpenOffice release, each enabled only when that release's install folder
 * or registry key is found on this machine, and keeps the ticks in step with the plugin settings
 * store. The constructor probes the system, then ReloadOptions ticks each box from its stored
 * value, but only if the box is enabled. SaveEasyCleanSettings writes either the current ticks or
 * a suggestion's defaults back under the same five keys. The select, deselect and all-selected
 * members act only on enabled boxes, and hovering a box shows its title and description in the
 * info panel.
 */
using Obrotia.Plugins.OpenOfficeCleaner.Properties;
using Obrotia.PluginsFramework;
using Obrotia.PluginsFramework.UI;
using AbFlexTrans;
using AbSettingsKeeper;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Obrotia.Plugins.OpenOfficeCleaner
{
	public partial class OpenOfficeEasyCleaner : PluginControl
	{
		private IContainer components;

		private CheckEdit chkOpenOffice1_14;

		private CheckEdit chkOpenOffice2_1;

		private LabelControl labelControl1;

		private CheckEdit chkOpenOffice2_0;

		private GroupControl groupControl1;

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;

		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;

		private PictureBox pictureBox1;

		private CheckEdit chkOpenOffice2_4;

		private InfoControl infoControl1;

		private CheckEdit chkOpenOffice3;

		public OpenOfficeEasyCleaner()
		{
			InitializeComponent();
			// Release 1.1.4 is detected by its folder under Program Files, while 2.0, 2.1, 2.4 and
			// 3 are detected by registry keys under HKLM.
			chkOpenOffice1_14.Enabled = FileHelper.IsDirExist("%ProgramFiles%\\OpenOffice.org1.1.4");
			chkOpenOffice2_0.Enabled = RegistryHelper.IsKeyExist("HKLM\\SOFTWARE\\OpenOffice.org\\OpenOffice.org\\2.0");
			chkOpenOffice2_1.Enabled = RegistryHelper.IsKeyExist("HKLM\\SOFTWARE\\OpenOffice.org\\OpenOffice.org\\2.1");
			chkOpenOffice2_4.Enabled = RegistryHelper.IsKeyExist("HKLM\\SOFTWARE\\OpenOffice.org\\OpenOffice.org\\2.4");
			chkOpenOffice3.Enabled = RegistryHelper.IsKeyExist("HKLM\\SOFTWARE\\OpenOffice.org\\OpenOffice.org\\3");
			// This must run after the Enabled flags are set. ReloadOptions ANDs each stored value
			// with Enabled, and the designer starts every box disabled, so calling it earlier
			// would leave every box unticked.
			ReloadOptions();
			// The designer heading is replaced by its translation, with the same English text as
			// the fallback.
			labelControl1.Text = LanguageManager.Instance.GetTranslation("OpenOfficeCleaner.OpenOfficeCleaner.labelControl1", "Clean OpenOffice Traces");
		}

		/// <summary>
		/// Save the plugin-specific settings for all easy clean suggestions including 'no easy clean' settings (with no file name).
		/// </summary>
		public override void SaveEasyCleanSettings(SuggestionEnum suggestionEnum)
		{
			// For CustomSettings the ticks are saved as shown. A box that is disabled is also
			// unticked, because ReloadOptions keeps it off and Select/DeselectOptions skip it, so
			// it is stored as false.
			bool value = chkOpenOffice1_14.Checked;
			bool value2 = chkOpenOffice2_0.Checked;
			bool value3 = chkOpenOffice2_1.Checked;
			bool value4 = chkOpenOffice2_4.Checked;
			bool value5 = chkOpenOffice3.Checked;
			// Any other suggestion replaces all five values with that suggestion's defaults,
			// regardless of the boxes and of whether the release was detected.
			if (suggestionEnum != SuggestionEnum.CustomSettings)
			{
				value = ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice1_14", suggestionEnum);
				value2 = ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_0", suggestionEnum);
				value3 = ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_1", suggestionEnum);
				value4 = ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_4", suggestionEnum);
				value5 = ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice3", suggestionEnum);
			}
			// CleaningInfo in the plugin description reads these same keys to decide which files
			// to clean, so a key renamed here must be renamed there as well.
			settingsKeeper.SetEntry("OpenOfficeEasyCleaner.OpenOffice1_14", value);
			settingsKeeper.SetEntry("OpenOfficeEasyCleaner.OpenOffice2_0", value2);
			settingsKeeper.SetEntry("OpenOfficeEasyCleaner.OpenOffice2_1", value3);
			settingsKeeper.SetEntry("OpenOfficeEasyCleaner.OpenOffice2_4", value4);
			settingsKeeper.SetEntry("OpenOfficeEasyCleaner.OpenOffice3", value5);
		}

		/// <summary>
		/// Ticks each box from its stored value, passing the general default as the fallback, and
		/// forces the box off when its release was not detected. For example, a stored true for 2.4
		/// with no 2.4 registry key leaves chkOpenOffice2_4 unticked.
		/// </summary>
		internal void ReloadOptions()
		{
			chkOpenOffice1_14.Checked = (settingsKeeper.GetValue("OpenOfficeEasyCleaner.OpenOffice1_14", ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice1_14")) && chkOpenOffice1_14.Enabled);
			chkOpenOffice2_0.Checked = (settingsKeeper.GetValue("OpenOfficeEasyCleaner.OpenOffice2_0", ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_0")) && chkOpenOffice2_0.Enabled);
			chkOpenOffice2_1.Checked = (settingsKeeper.GetValue("OpenOfficeEasyCleaner.OpenOffice2_1", ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_1")) && chkOpenOffice2_1.Enabled);
			chkOpenOffice2_4.Checked = (settingsKeeper.GetValue("OpenOfficeEasyCleaner.OpenOffice2_4", ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice2_4")) && chkOpenOffice2_4.Enabled);
			chkOpenOffice3.Checked = (settingsKeeper.GetValue("OpenOfficeEasyCleaner.OpenOffice3", ApplicationSettings.GetDefaultSetting("OpenOfficeEasyCleaner.OpenOffice3")) && chkOpenOffice3.Enabled);
		}

		/// <summary>
		/// This function deselects all suggestions.
		/// </summary>
		public override void DeselectOptions()
		{
			// Disabled boxes are skipped; they are already unticked because ReloadOptions keeps
			// them that way.
			if (chkOpenOffice1_14.Enabled)
			{
				chkOpenOffice1_14.Checked = false;
			}
			if (chkOpenOffice2_0.Enabled)
			{
				chkOpenOffice2_0.Checked = false;
			}
			if (chkOpenOffice2_1.Enabled)
			{
				chkOpenOffice2_1.Checked = false;
			}
			if (chkOpenOffice2_4.Enabled)
			{
				chkOpenOffice2_4.Checked = false;
			}
			if (chkOpenOffice3.Enabled)
			{
				chkOpenOffice3.Checked = false;
			}
		}

		/// <summary>
		/// This function selects all suggestions.
		/// </summary>
		public override void SelectOptions()
		{
			// Only detected releases get ticked, so selecting everything never marks a missing
			// release for cleaning.
			if (chkOpenOffice1_14.Enabled)
			{
				chkOpenOffice1_14.Checked = true;
			}
			if (chkOpenOffice2_0.Enabled)
			{
				chkOpenOffice2_0.Checked = true;
			}
			if (chkOpenOffice2_1.Enabled)
			{
				chkOpenOffice2_1.Checked = true;
			}
			if (chkOpenOffice2_4.Enabled)
			{
				chkOpenOffice2_4.Checked = true;
			}
			if (chkOpenOffice3.Enabled)
			{
				chkOpenOffice3.Checked = true;
			}
		}

		/// <summary>
		/// This funtion checks if all suggestions are selected.
		/// </summary>
		public override bool AllOptionsSelected()
		{
			// Disabled boxes are ignored, so if no release is detected at all the method returns
			// true.
			if (chkOpenOffice1_14.Enabled && !chkOpenOffice1_14.Checked)
			{
				return false;
			}
			if (chkOpenOffice2_0.Enabled && !chkOpenOffice2_0.Checked)
			{
				return false;
			}
			if (chkOpenOffice2_1.Enabled && !chkOpenOffice2_1.Checked)
			{
				return false;
			}
			if (chkOpenOffice2_4.Enabled && !chkOpenOffice2_4.Checked)
			{
				return false;
			}
			if (chkOpenOffice3.Enabled && !chkOpenOffice3.Checked)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Each hover handler passes a key and fallback text for the title and another pair for the
		/// description. The keys use the release number without dots, such as 114 or 300.
		/// </summary>
		private void chkOpenOffice1_14_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("OpenOfficeCleaner.114.InfoTitle", "Cleans traces from OpenOffice 1.14", "OpenOfficeCleaner.114.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 1.14");
		}

		private void chkOpenOffice2_0_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("OpenOfficeCleaner.200.InfoTitle", "Cleans traces from OpenOffice 2.0", "OpenOfficeCleaner.200.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.0");
		}

		private void chkOpenOffice2_1_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("OpenOfficeCleaner.210.InfoTitle", "Cleans traces from OpenOffice 2.1", "OpenOfficeCleaner.210.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.1");
		}

		private void chkOpenOffice2_4_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("OpenOfficeCleaner.240.InfoTitle", "Cleans traces from OpenOffice 2.4", "OpenOfficeCleaner.240.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 2.4");
		}

		private void chkOpenOffice3_MouseEnter(object sender, EventArgs e)
		{
			infoControl1.ShowInfo("OpenOfficeCleaner.300.InfoTitle", "Cleans traces from OpenOffice 3.0", "OpenOfficeCleaner.300.InfoDescription", "This cleans traces and unnecessary files from OpenOffice 3.0");
		}
	}
}
