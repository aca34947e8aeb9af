using DevExpress.LookAndFeel;

namespace Gartetix.GartetixX.Data
{
	public class UserSettings
	{
		public UserSettings(string aSkinStyle)
		{
			SkinStyle = aSkinStyle;
		}

		public string SkinStyle { get; }
	}

	public static class LoginManager
	{
		/// <summary>
		/// The logged-in user's saved settings; null before a login.
		/// </summary>
		public static UserSettings UserSettings { get; internal set; }
	}

	public static class SettingsManager
	{
		/// <summary>
		/// Applies the user's saved skin; without one the current skin stays.
		/// </summary>
		public static void GetSkinStyle(UserSettings aUserSettings)
		{
			if (aUserSettings?.SkinStyle != null)
				UserLookAndFeel.Default.SetSkinStyle(aUserSettings.SkinStyle);
		}
	}
}
