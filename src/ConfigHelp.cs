using System.Configuration;

namespace CTYKT.LY
{
	public static class ConfigHelp
	{
		/// <summary>
		/// The appSettings value of the key, or the default where the key is absent.
		/// </summary>
		public static string GetConfig(string key, string defaultValue)
		{
			return ConfigurationManager.AppSettings[key] ?? defaultValue;
		}
	}
}
