namespace ZALROTO.Properties
{
	/// <summary>
	/// User options kept between runs: units, rays, air temperature and humidity, group messages.
	/// </summary>
	internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
	{
		private static Settings defaultInstance = (Settings)global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings());

		public static Settings Default { get { return defaultInstance; } }

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("1")]
		public int nUnits { get { return (int)this["nUnits"]; } set { this["nUnits"] = value; } }

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool bRaysSh { get { return (bool)this["bRaysSh"]; } set { this["bRaysSh"] = value; } }

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("20")]
		public float Temp { get { return (float)this["Temp"]; } set { this["Temp"] = value; } }

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("50")]
		public float Humid { get { return (float)this["Humid"]; } set { this["Humid"] = value; } }

		[global::System.Configuration.UserScopedSetting()]
		[global::System.Configuration.DefaultSettingValue("True")]
		public bool bUseGroupMsgs { get { return (bool)this["bUseGroupMsgs"]; } set { this["bUseGroupMsgs"] = value; } }
	}
}
