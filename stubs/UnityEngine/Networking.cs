// Stand-in for the Unity engine: the web request object, as built before it is sent.
using System.Collections.Generic;

namespace UnityEngine.Networking
{
	public class UploadHandler
	{
		public byte[] data { get; protected set; }
	}

	public class UploadHandlerRaw : UploadHandler
	{
		public UploadHandlerRaw(byte[] data)
		{
			this.data = data;
		}
	}

	public class DownloadHandler
	{
	}

	public class DownloadHandlerBuffer : DownloadHandler
	{
	}

	public class UnityWebRequest
	{
		readonly Dictionary<string, string> headers = new Dictionary<string, string>();

		public string url { get; set; }
		public string method { get; set; }
		public UploadHandler uploadHandler { get; set; }
		public DownloadHandler downloadHandler { get; set; }

		public UnityWebRequest(string url, string method)
		{
			this.url = url;
			this.method = method;
		}

		public void SetRequestHeader(string name, string value)
		{
			// Any name is kept here, while Unity throws on a null or empty header name.
			headers[name] = value;
		}

		public string GetRequestHeader(string name)
		{
			return headers.TryGetValue(name, out string value) ? value : null;
		}
	}
}
