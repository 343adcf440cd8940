// Replacement for MiniJSON2 (a JSON helper no registry serves), handing the work to Newtonsoft.Json:
// objects come back as Dictionary<string, object>, arrays as List<object>, numbers as long or
// double, strings as strings (no date parsing).
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace MiniJSON2
{
	public static class Json
	{
		public static string Serialize(object obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		/// <summary>The value of the JSON text, or null where it is not JSON.</summary>
		public static object Deserialize(string json)
		{
			if (json == null)
			{
				return null;
			}
			JsonTextReader reader = new JsonTextReader(new StringReader(json)) { DateParseHandling = DateParseHandling.None };
			try
			{
				JToken token = JToken.Load(reader);
				// As JToken.Parse: any text after the value but comments is an error.
				while (reader.Read())
				{
				}
				return ToObject(token);
			}
			catch (JsonReaderException)
			{
				return null;
			}
		}

		static object ToObject(JToken token)
		{
			switch (token)
			{
				case JObject o:
					return o.Properties().ToDictionary(p => p.Name, p => ToObject(p.Value));
				case JArray a:
					return a.Select(ToObject).ToList();
				case JValue v when v.Type == JTokenType.Integer:
					return (long)v;
				case JValue v when v.Type == JTokenType.Float:
					return (double)v;
				default:
					return ((JValue)token).Value;
			}
		}
	}
}
