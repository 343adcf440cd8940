/*
 * Static helpers for the rest of the app: scene and camera lookups, clipboard copy, typed reads
 * from a Hashtable, byte-array joining and logging, JSON conversion through MiniJSON2, and
 * building a signed JSON POST request. It also starts the analytics session, requests an iOS store
 * review, and makes Android bridge calls that check or open Bluetooth, GPS and location
 * permission. The methods share no state, and each Android call creates its Java class handles
 * afresh and logs the result.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Networking;

namespace LuaFramework
{
	public class GlobalMethod : Behaviour
	{
	/// <summary>
	/// The scene must be loaded and have at least one root object, because element 0 of its root
	/// list is returned; with no roots the index throws.
	/// </summary>
	public static GameObject GetSceneRootGameObject(string name)
		{
		Scene scene = SceneManager.GetSceneByName(name);
		return scene.GetRootGameObjects()[0];
		}

	public static void CopyToClipboard(string msg)
		{
		// A throwaway editor holds the text so that its Copy can put it on the system clipboard;
		// OnFocus is called before Copy.
		TextEditor te = new TextEditor()
			{
			content = new GUIContent(msg),
			};
		te.OnFocus();
		te.Copy();
		}

	public static Camera GetMainCamera()
		{
		return Camera.main;
		}

	/// <summary>
	/// These three readers cast directly. A missing key gives null from the string reader but
	/// throws in the int and double readers. A boxed value must match the exact type, so an int 3
	/// read with GetHashTableDoubleValue throws an invalid cast.
	/// </summary>
	public static string GetHashTableValue(Hashtable hashTable, string key)
		{
		return (string)hashTable[key];
		}

	public static int GetHashTableIntValue(Hashtable hashTable, string key)
		{
		return (int)hashTable[key];
		}

	public static double GetHashTableDoubleValue(Hashtable hashTable, string key)
		{
		return (double)hashTable[key];
		}

	/// <summary>
	/// Joins the arrays in order, so [1,2] and [3] give [1,2,3]; neither argument may be null.
	/// </summary>
	public static byte[] CombomByte(byte[] srcArray1, byte[] srcArray2)
		{
        byte[] resultByte = new byte[srcArray1.Length + srcArray2.Length];
        Array.Copy(srcArray1, 0, resultByte, 0, srcArray1.Length);
        Array.Copy(srcArray2, 0, resultByte, srcArray1.Length, srcArray2.Length);
        return resultByte;
		}

	/// <summary>
	/// Logs each byte as a decimal followed by a space, so [1,2,255] logs "1 2 255 ".
	/// </summary>
	public static void PrintBytes(byte[] bytes)
		{
		string str = "";
		for(int i = 0; i < bytes.Length; i++)
			{
			str += bytes[i] + " ";
			}
		Debug.Log(str);
		}

	public static int GetBytesLen(byte[] bytes)
		{
		return bytes.Length;
		}

	/// <summary>
	/// Uses the iOS device API, so it only has an effect on that platform.
	/// </summary>
	public static void RequestStoreReview()
		{
		UnityEngine.iOS.Device.RequestStoreReview();
		}
	
	public static string DictionaryToJoinStr(object message)
        {
			return MiniJSON2.Json.Serialize(message);
        }
	public static object JsonStrToDictionary(string jsonStr){
			return MiniJSON2.Json.Deserialize(jsonStr);
	}


	public static byte[] StringToByte(string str)
		{
			return System.Text.Encoding.UTF8.GetBytes(str);
		}

	/// <summary>
	/// Builds the request but does not send it, so the caller must send and dispose it. The body is
	/// the UTF-8 bytes of str, and the sign value goes in a custom header.
	/// </summary>
	public static UnityWebRequest GenUnityWebRequest(string url, string str, string sign){
			UnityWebRequest request = new UnityWebRequest(url, "POST");
			byte[] bytes = System.Text.Encoding.UTF8.GetBytes(str);
			request.uploadHandler = new UploadHandlerRaw(bytes);
			request.downloadHandler = new DownloadHandlerBuffer();
			request.SetRequestHeader("synoro_sign", sign);
			request.SetRequestHeader("Content-Type", "application/json;charset=utf-8");
			return request;
		}


	/// <summary>
	/// Starts the analytics session and turns on its anti-cheating option.
	/// </summary>
	public static void InitTalkingData()
		{
		//appID
		TalkingDataPlugin.SessionStarted("YOUR_TALKINGDATA_APP_ID", "NormalChannel");
		//开启AntiCheating功能
		TalkingDataPlugin.SetAntiCheatingEnabled(true);
		}

	/// <summary>
	/// These two checks call static plugin methods with no arguments; the calls below first fetch
	/// the current Unity activity and pass it along.
	/// </summary>
	public static bool isSupportBle()
		{
        AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		bool ret = activityClass.CallStatic<bool>("isSupportBle");
		Debug.Log("C# isSupportBle ret=" + ret);
		return ret;
		}

	public static bool isBleOpen()
		{
		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		bool ret = activityClass.CallStatic<bool>("isBleOpen");
		Debug.Log("C# isBleOpen ret=" + ret);
		return ret;
		}

	/// <summary>
	/// Returns whatever the plugin reports for its open request.
	/// </summary>
	public static bool openBle()
		{
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		bool ret = activityClass.CallStatic<bool>("openBle", activity);
		Debug.Log("C# openBle ret=" + ret);
		return ret;
		}

	public static bool isGPSOpen()
		{
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		bool ret = activityClass.CallStatic<bool>("isGPSOpen", activity);
		Debug.Log("C# isGPSOpen ret=" + ret);
		return ret;
		}

	/// <summary>
	/// Returns nothing; isGPSOpen can be queried afterwards to see the result.
	/// </summary>
	public static void openGPS()
		{
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		activityClass.CallStatic("openGPS", activity);
		Debug.Log("C# openGPS !!!");
		}

	public static bool isLocationPermissionOpen()
		{
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		bool ret = activityClass.CallStatic<bool>("isLocationPermissionOpen", activity);
		Debug.Log("C# isLocationPermissionOpen ret=" + ret);
		return ret;
		}

	/// <summary>
	/// Likewise returns nothing; isLocationPermissionOpen can be queried afterwards.
	/// </summary>
	public static void openLocationPermission()
		{
        AndroidJavaClass unityPlayerClass = new AndroidJavaClass("com.unity3d.player.UnityPlayer");
		AndroidJavaObject activity = unityPlayerClass.GetStatic<AndroidJavaObject>("currentActivity");

		AndroidJavaClass activityClass = new AndroidJavaClass("com.synoro.androidplugin.MainActivity");
		activityClass.CallStatic("openLocationPermission", activity);
		Debug.Log("C# openLocationPermission !!!");
		}
	}
}
