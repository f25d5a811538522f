using System;

namespace Fentaza.Common.Infrastructure.ApplicationEnvironment
{
	/// <summary>
	/// Defines operations to manage application settings.
	/// </summary>
    [Obsolete]
	public interface ISettingsManager
	{
		/// <summary>
		/// Saves a setting according to the key-value schema.
		/// If the key already exists, it will be overridden.
		/// </summary>
		void SaveSetting(string key, object value);

		/// <summary>
		/// Get a configuration setting by its key.
		/// </summary>
		object GetSetting(string key);
	}
}
