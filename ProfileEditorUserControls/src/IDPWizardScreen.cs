/*
 * Contract for a wizard screen that edits a device profile row: it loads resources and the UI,
 * saves, and reports the last error.
 */
using PowerLogic.Globalization;
using DeviceProfileRow = ProfileEditor.Data.DeviceProfiles.DeviceProfileRow;

namespace ProfileEditor.UserControls
{
	internal interface IDPWizardScreen
	{
		DeviceProfileRow CurrentProfile { get; set; }

		PLResourceManager RM { get; set; }

		string GetLastError();

		void LoadResources();

		bool LoadUI();

		bool Save();
	}
}
