// Stand-in for the Unity engine: logging, time, resources, cameras, the clipboard, JSON and the
// small engine types the project's code names.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public enum LogType
	{
		Error,
		Assert,
		Warning,
		Log,
		Exception,
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Write(LogType.Log, message);
		}

		public static void LogWarning(object message)
		{
			Write(LogType.Warning, message);
		}

		public static void LogError(object message)
		{
			Write(LogType.Error, message);
		}

		/// <summary>Prints the message with its level and hands it to
		/// Application.logMessageReceived.</summary>
		static void Write(LogType type, object message)
		{
			string text = message != null ? message.ToString() : "Null";
			Console.WriteLine(type + ": " + text);
			Application.LogCallback callback = Application.logMessageReceived;
			if (callback != null)
			{
				callback(text, "", type);
			}
		}
	}

	public static class Application
	{
		public delegate void AdvertisingIdentifierCallback(string advertisingId, bool trackingEnabled, string errorMsg);
		public delegate void LowMemoryCallback();
		public delegate void LogCallback(string condition, string stackTrace, LogType type);

		public static LogCallback logMessageReceived;

		/// <summary>The folder whose Resources subfolder Resources.Load reads.</summary>
		public static string dataPath { get; set; } = Path.Combine(Directory.GetCurrentDirectory(), "Assets");
	}

	public static class Time
	{
		/// <summary>Seconds since the last frame; the host sets it each frame.</summary>
		public static float deltaTime { get; set; }
	}

	public static class Resources
	{
		/// <summary>Loads the asset at path, without its extension, under dataPath/Resources; null
		/// where there is no such file.</summary>
		public static T Load<T>(string path) where T : Object
		{
			string file = Path.Combine(Application.dataPath, "Resources", path);
			string folder = Path.GetDirectoryName(file);
			if (!Directory.Exists(folder) || Directory.GetFiles(folder, Path.GetFileName(file) + ".*").Length == 0)
			{
				return null;
			}
			T asset = (T)Activator.CreateInstance(typeof(T), true);
			asset.name = Path.GetFileName(path);
			return asset;
		}
	}

	public static class LayerMask
	{
		static readonly string[] builtinLayers = { "Default", "TransparentFX", "Ignore Raycast", "", "Water", "UI" };

		public static int NameToLayer(string layerName)
		{
			return Array.IndexOf(builtinLayers, layerName);
		}
	}

	public enum KeyCode
	{
		Q = 113,
	}

	public static class Input
	{
		/// <summary>No keyboard is attached to this stand-in, so no key is ever pressed.</summary>
		public static bool GetKeyDown(KeyCode key)
		{
			return false;
		}
	}

	public class Camera : Behaviour
	{
		public delegate void CameraCallback(Camera cam);

		static readonly List<Camera> cameras = new List<Camera>();

		public Camera()
		{
			cameras.Add(this);
		}

		/// <summary>The first enabled camera tagged MainCamera.</summary>
		public static Camera main
		{
			get { return cameras.Find(c => c && c.enabled && c.gameObject.activeSelf && c.tag == "MainCamera"); }
		}
	}

	public class Canvas : Behaviour
	{
		public delegate void WillRenderCanvases();
	}

	public class AudioClip : Object
	{
		public delegate void PCMReaderCallback(float[] data);
		public delegate void PCMSetPositionCallback(int position);
	}

	public class AsyncOperation
	{
	}

	public class Sprite : Object
	{
	}

	public class Font : Object
	{
		public Font(string name)
		{
			this.name = name;
		}
	}

	public enum TextAnchor
	{
		UpperLeft,
		UpperCenter,
		UpperRight,
		MiddleLeft,
		MiddleCenter,
		MiddleRight,
		LowerLeft,
		LowerCenter,
		LowerRight,
	}

	public struct LocationInfo
	{
		float m_Latitude, m_Longitude, m_Altitude, m_HorizontalAccuracy, m_VerticalAccuracy;
		double m_Timestamp;

		public float latitude { get { return m_Latitude; } }
		public float longitude { get { return m_Longitude; } }
		public float altitude { get { return m_Altitude; } }
		public float horizontalAccuracy { get { return m_HorizontalAccuracy; } }
		public float verticalAccuracy { get { return m_VerticalAccuracy; } }
		public double timestamp { get { return m_Timestamp; } }
	}

	public class GUIContent
	{
		public string text;

		public GUIContent(string text)
		{
			this.text = text;
		}
	}

	public static class GUIUtility
	{
		public static string systemCopyBuffer { get; set; } = "";
	}

	public class TextEditor
	{
		public GUIContent content = new GUIContent("");
		string selected = "";

		/// <summary>Focusing selects the whole content.</summary>
		public void OnFocus()
		{
			selected = content.text;
		}

		public void Copy()
		{
			GUIUtility.systemCopyBuffer = selected;
		}
	}

	public static class JsonUtility
	{
		public static T FromJson<T>(string json)
		{
			return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json);
		}
	}
}

namespace UnityEngine.iOS
{
	public static class Device
	{
		/// <summary>The store's review prompt is not shown here; the request is logged.</summary>
		public static bool RequestStoreReview()
		{
			Debug.Log("Device.RequestStoreReview");
			return true;
		}
	}
}

namespace UnityEngine.Scripting
{
	[AttributeUsage(AttributeTargets.All)]
	public class PreserveAttribute : Attribute
	{
	}
}
