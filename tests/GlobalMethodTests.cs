/*
 * Checks the static helpers of GlobalMethod, one area per test. The areas are scene and
 * main-camera lookup, the clipboard, Hashtable and byte utilities, JSON through MiniJson, building
 * a POST web request, logged analytics and store-review calls, and the Bluetooth, GPS and location
 * toggles. Several results are read from log lines captured by Support.Logs, so the exact text of
 * those lines is what the tests pin.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using LuaFramework;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using Xunit;

public class GlobalMethodTests
{
	[Fact]
	public void SceneRootAndMainCameraAreFoundInTheScene()
	{
		// A fresh scene is made active for the test and the previous one is restored in finally.
		Scene previous = SceneManager.GetActiveScene();
		SceneManager.SetActiveScene(SceneManager.CreateScene("Level1"));
		try
		{
			GameObject first = new GameObject("First");
			new GameObject("Child").transform.SetParent(first.transform);
			new GameObject("Second");
			// Child is parented under First and is not a root. First is the earlier of the two
			// root objects and is the one expected back.
			Assert.Same(first, GlobalMethod.GetSceneRootGameObject("Level1"));

			Camera off = new GameObject("Off").AddComponent<Camera>();
			off.gameObject.tag = "MainCamera";
			off.enabled = false;
			// A disabled camera tagged MainCamera does not count, so the lookup gives null until
			// an enabled tagged camera exists.
			Assert.Null(GlobalMethod.GetMainCamera());
			Camera main = new GameObject("Main Camera").AddComponent<Camera>();
			main.gameObject.tag = "MainCamera";
			Assert.Same(main, GlobalMethod.GetMainCamera());
			UnityEngine.Object.Destroy(main.gameObject);
		}
		finally
		{
			SceneManager.SetActiveScene(previous);
		}
	}

	[Fact]
	public void CopyToClipboardPutsTheTextInTheClipboard()
	{
		GlobalMethod.CopyToClipboard("invite code 42");
		Assert.Equal("invite code 42", GUIUtility.systemCopyBuffer);
	}

	[Fact]
	public void HashTableAndByteHelpersGiveTheirValues()
	{
		Hashtable table = new Hashtable { ["name"] = "Ann", ["level"] = 3, ["rate"] = 0.5 };
		Assert.Equal("Ann", GlobalMethod.GetHashTableValue(table, "name"));
		Assert.Null(GlobalMethod.GetHashTableValue(table, "missing"));
		Assert.Equal(3, GlobalMethod.GetHashTableIntValue(table, "level"));
		Assert.Equal(0.5, GlobalMethod.GetHashTableDoubleValue(table, "rate"));
		// A missing key returns null, and the int helper fails on it with NullReferenceException.
		// A boxed int is not read as a double, so callers must know the type each key holds.
		Assert.Throws<NullReferenceException>(() => GlobalMethod.GetHashTableIntValue(table, "missing"));
		Assert.Throws<InvalidCastException>(() => GlobalMethod.GetHashTableDoubleValue(table, "level"));

		Assert.Equal(new byte[] { 1, 2, 3 }, GlobalMethod.CombomByte(new byte[] { 1, 2 }, new byte[] { 3 }));
		// PrintBytes logs every byte in decimal followed by a space, all on one line.
		Assert.Equal(new[] { "Log: 1 255 " }, Support.Logs(() => GlobalMethod.PrintBytes(new byte[] { 1, 255 })));
		Assert.Equal(3, GlobalMethod.GetBytesLen(new byte[3]));
		// Strings are encoded as UTF-8, so é becomes two bytes.
		Assert.Equal(new byte[] { 0xC3, 0xA9 }, GlobalMethod.StringToByte("é"));
	}

	[Fact]
	public void JsonRoundTripsThroughMiniJson()
	{
		var message = new Dictionary<string, object> { ["list"] = new List<object> { 1L, "a" }, ["n"] = 2.5, ["ok"] = true, ["none"] = null };
		string json = GlobalMethod.DictionaryToJoinStr(message);
		var back = Assert.IsType<Dictionary<string, object>>(GlobalMethod.JsonStrToDictionary(json));
		// Whole numbers parse back as long and fractions as double. A date-like string stays a
		// plain string rather than becoming a date.
		Assert.Equal(new List<object> { 1L, "a" }, Assert.IsType<List<object>>(back["list"]));
		Assert.Equal(2.5, back["n"]);
		Assert.Equal(true, back["ok"]);
		Assert.Null(back["none"]);
		var dated = Assert.IsType<Dictionary<string, object>>(GlobalMethod.JsonStrToDictionary("{\"at\":\"2024-05-01T10:00:00Z\",\"n\":3}"));
		Assert.Equal("2024-05-01T10:00:00Z", dated["at"]);
		Assert.Equal(3L, dated["n"]);
	}

	[Fact]
	public void GenUnityWebRequestBuildsThePostRequest()
	{
		// The body is sent as UTF-8 bytes, and the signature argument travels in its own request
		// header next to the JSON content type.
		UnityWebRequest request = GlobalMethod.GenUnityWebRequest("https://api.example.com/login", "{\"a\":\"é\"}", "sig");
		Assert.Equal("https://api.example.com/login", request.url);
		Assert.Equal("POST", request.method);
		Assert.Equal(Encoding.UTF8.GetBytes("{\"a\":\"é\"}"), request.uploadHandler.data);
		Assert.IsType<DownloadHandlerBuffer>(request.downloadHandler);
		Assert.Equal("sig", request.GetRequestHeader("synoro_sign"));
		Assert.Equal("application/json;charset=utf-8", request.GetRequestHeader("Content-Type"));
	}

	[Fact]
	public void TalkingDataAndStoreReviewAreLogged()
	{
		// The init call logs two lines in this order: session start, then the anti-cheating flag.
		Assert.Equal(new[] { "Log: TalkingData.SessionStarted(YOUR_TALKINGDATA_APP_ID, NormalChannel)", "Log: TalkingData.SetAntiCheatingEnabled(True)" },
			Support.Logs(GlobalMethod.InitTalkingData));
		Assert.Equal(new[] { "Log: Device.RequestStoreReview" }, Support.Logs(GlobalMethod.RequestStoreReview));
	}

	[Fact]
	public void AndroidHelpersTurnBluetoothGpsAndLocationPermissionOn()
	{
		// Each check reads false until its open call has run, and the open state then persists.
		// Reordering these calls changes the expected results.
		Assert.True(GlobalMethod.isSupportBle());
		Assert.False(GlobalMethod.isBleOpen());
		Assert.True(GlobalMethod.openBle());
		Assert.True(GlobalMethod.isBleOpen());
		Assert.False(GlobalMethod.isGPSOpen());
		GlobalMethod.openGPS();
		Assert.True(GlobalMethod.isGPSOpen());
		Assert.False(GlobalMethod.isLocationPermissionOpen());
		GlobalMethod.openLocationPermission();
		Assert.True(GlobalMethod.isLocationPermissionOpen());
	}
}
