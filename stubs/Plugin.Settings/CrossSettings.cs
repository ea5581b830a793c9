// Replacement of the settings plug-in (Plugin.Settings): values are kept in a JSON file in the user's data folder, so they survive a restart.
using System;
using System.Collections.Generic;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
	/// <summary>
	/// Typed key-value store of the app's settings.
	/// </summary>
	public interface ISettings
	{
		T GetValueOrDefault<T>(string key, T defaultValue = default(T));
		bool AddOrUpdateValue<T>(string key, T value);
	}
}

namespace Plugin.Settings
{
	/// <summary>
	/// Settings kept in one JSON file; the file is DALTARO_SETTINGS if set, else settings.json in the user's data folder.
	/// </summary>
	public class CrossSettings : ISettings
	{
		static readonly Lazy<ISettings> current = new Lazy<ISettings>(() => new CrossSettings());
		readonly object locker = new object();

		public static ISettings Current
		{
			get { return current.Value; }
		}

		static string FilePath
		{
			get
			{
				var path = Environment.GetEnvironmentVariable("DALTARO_SETTINGS");
				if (string.IsNullOrEmpty(path))
					path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "DaltaRo", "settings.json");
				return path;
			}
		}

		JObject Load()
		{
			return File.Exists(FilePath) ? JObject.Parse(File.ReadAllText(FilePath)) : new JObject();
		}

		public T GetValueOrDefault<T>(string key, T defaultValue = default(T))
		{
			lock (locker)
			{
				JToken token;
				return Load().TryGetValue(key, out token) ? token.ToObject<T>() : defaultValue;
			}
		}

		public bool AddOrUpdateValue<T>(string key, T value)
		{
			lock (locker)
			{
				var values = Load();
				values[key] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
				Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
				File.WriteAllText(FilePath, values.ToString());
				return true;
			}
		}
	}
}
