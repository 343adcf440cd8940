// Stand-in for the game's Android plugin and the device behind it, reached through the JNI bridge
// stand-in (AndroidJavaClass): Bluetooth LE is supported; Bluetooth, GPS and the location
// permission start off, and each open call turns its own on.
using UnityEngine;

namespace com.unity3d.player
{
	public static class UnityPlayer
	{
		public static AndroidJavaObject currentActivity = new AndroidJavaObject();
	}
}

namespace com.synoro.androidplugin
{
	public static class MainActivity
	{
		static bool bleOpen, gpsOpen, locationPermissionOpen;

		public static bool isSupportBle()
		{
			return true;
		}

		public static bool isBleOpen()
		{
			return bleOpen;
		}

		public static bool openBle(AndroidJavaObject activity)
		{
			bleOpen = true;
			return bleOpen;
		}

		public static bool isGPSOpen(AndroidJavaObject activity)
		{
			return gpsOpen;
		}

		public static void openGPS(AndroidJavaObject activity)
		{
			gpsOpen = true;
		}

		public static bool isLocationPermissionOpen(AndroidJavaObject activity)
		{
			return locationPermissionOpen;
		}

		public static void openLocationPermission(AndroidJavaObject activity)
		{
			locationPermissionOpen = true;
		}
	}
}
