/*
 * Stores user, gym, device and video-list values through the cross-platform settings store, with
 * each static property reading or writing one fixed key. When nothing is stored, getters fall back
 * to that key's default, which is 0 for integers and an empty string for strings. Setters write
 * straight through, so there is no in-memory cache and no required call order, and a value set on
 * one line is what the next read returns.
 */
using Plugin.Settings.Abstractions;
using Plugin.Settings;

namespace DaltaRo
{
    /// <summary>
    /// This is the Settings static class that can be used in your Core solution or in any
    /// of your client applications. All settings are laid out the same exact way with getters
    /// and setters. 
    /// </summary>
    public static class Settings
    {
      	/// <summary>
      	/// These are the fallbacks the getters return while a key has never been written. Reading
      	/// one does not store it.
      	/// </summary>
      	private static readonly string SettingsDefault = string.Empty;
		private static readonly int ControllerIDDefault = 0;
		private static readonly int CurrentDeviceIDDefault = 0;
		private static readonly string NewVideoIDsDefault = string.Empty;
		private static readonly string DeviceVideoIDsDefault = string.Empty;
		private static readonly int GymIDDefault = 0;
		private static readonly string GymNameDefault = string.Empty;
		private static readonly string InviteCodeDefault = string.Empty;
		private static readonly int UserIDDefault = 0;
		private static readonly string UserNameDefault = string.Empty;
		private static readonly string IconUrlDefault = string.Empty;

		#region Setting Constants

		/// <summary>
		/// These are the storage keys. Renaming one leaves any value saved under the old name
		/// unreachable, so the property goes back to its default.
		/// </summary>
		private const string SettingsKey = "settings_key";
		private const string ControllerIDKey ="controller_id_key";
		private const string CurrentDeviceIDKey ="current_device_id_key";
		private const string NewVideoIDsKey ="newvideoids_key";
		private const string DeviceVideoIDsKey ="devicevideoids_key";
		private const string GymIDKey ="gymid_key";
		private const string GymNameKey ="gymname_key";
		private const string InviteCodeKey ="invitecode_key";
		private const string UserIDKey ="userid_key";
		private const string UserNameKey = "username_key";
		private const string IconUrlKey = "iconurl_key";

        #endregion


        /// <summary>
        /// This is looked up on every access instead of being kept in a field, so each read and
        /// write goes to whatever store CrossSettings.Current returns at that moment.
        /// </summary>
        private static ISettings AppSettings
        {
            get
            {
                return CrossSettings.Current;
            }
        }

		public static string GeneralSettings
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(SettingsKey, SettingsDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(SettingsKey, value);
			}
		}

		public static int ControllerID
		{
			get
			{
				return AppSettings.GetValueOrDefault<int>(ControllerIDKey, ControllerIDDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<int>(ControllerIDKey, value);
			}
		}

		public static int CurrentDeviceID
		{
			get
			{
				return AppSettings.GetValueOrDefault<int>(CurrentDeviceIDKey, CurrentDeviceIDDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<int>(CurrentDeviceIDKey, value);
			}
		}

		/// <summary>
		/// The list is kept as a single string. This class neither splits nor validates it, so
		/// every caller must agree on its layout.
		/// </summary>
		public static string NewVideoIDs
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(NewVideoIDsKey, NewVideoIDsDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(NewVideoIDsKey, value);
			}
		}

		public static string DeviceVideoIDs
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(DeviceVideoIDsKey, DeviceVideoIDsDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(DeviceVideoIDsKey, value);
			}
		}

		/// <summary>
		/// Zero is both the default and a value that can be stored, so a reader cannot tell an
		/// unset ID from one saved as 0.
		/// </summary>
		public static int UserID
		{
			get
			{
				return AppSettings.GetValueOrDefault<int>(UserIDKey, UserIDDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<int>(UserIDKey, value);
			}
		}

		public static string UserName
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(UserNameKey, UserNameDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(UserNameKey, value);
			}
		}

		/// <summary>
		/// Gets or sets the icon URL.
		/// </summary>
		/// <value>The icon URL.</value>
		public static string IconUrl {
			get
			{
				return AppSettings.GetValueOrDefault<string>(IconUrlKey, IconUrlDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(IconUrlKey, value);
			}
		}

		public static int GymID
		{
			get
			{
				return AppSettings.GetValueOrDefault<int>(GymIDKey, GymIDDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<int>(GymIDKey, value);
			}
		}

		public static string GymName
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(GymNameKey, GymNameDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(GymNameKey, value);
			}
		}

		/// <summary>
		/// Any string, including an empty one, is stored as given.
		/// </summary>
		public static string InviteCode
		{
			get
			{
				return AppSettings.GetValueOrDefault<string>(InviteCodeKey, InviteCodeDefault);
			}
			set
			{
				AppSettings.AddOrUpdateValue<string>(InviteCodeKey, value);
			}
		}
    }
}
