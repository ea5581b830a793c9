/*
 * Wraps Json.NET. ParseFromJson returns default(T), null for classes, instead of throwing when
 * parsing fails.
 */
using System;
using Newtonsoft.Json;

namespace DaltaRo
{
    public static class JsonConverter
	{
		public static string GetJson<T>(T obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		public static T ParseFromJson<T>(string szJson)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(szJson);
			}
			catch (Exception)
			{
			}

			return default(T);
		}
    }
}
