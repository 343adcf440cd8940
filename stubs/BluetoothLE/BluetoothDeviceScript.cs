// Stand-in for the Bluetooth LE plugin's receiver (a device, which cannot be reached here): the
// native side's messages "Name~arg~arg..." and data calls are dispatched to the actions Lua sets.
using System;
using System.Collections.Generic;
using System.Text;
using UnityEngine;

public static class BluetoothLEHardwareInterface
{
	public class iBeaconData
	{
		public string UUID;
		public int Major;
		public int Minor;
		public int RSSI;
	}
}

public class BluetoothDeviceScript : MonoBehaviour
{
	public List<string> DiscoveredDeviceList = new List<string>();
	public Action InitializedAction;
	public Action DeinitializedAction;
	public Action<string> ErrorAction;
	public Action<string> ServiceAddedAction;
	public Action StartedAdvertisingAction;
	public Action StoppedAdvertisingAction;
	public Action<string, string> DiscoveredPeripheralAction;
	public Action<string, string, int, byte[]> DiscoveredPeripheralWithAdvertisingInfoAction;
	public Action<BluetoothLEHardwareInterface.iBeaconData> DiscoveredBeaconAction;
	public Action<string, string> RetrievedConnectedPeripheralAction;
	public Action<string, byte[]> PeripheralReceivedWriteDataAction;
	public Action<string> ConnectedPeripheralAction;
	public Action<string> ConnectedDisconnectPeripheralAction;
	public Action<string> DisconnectedPeripheralAction;
	public Action<string, string> DiscoveredServiceAction;
	public Action<string, string, string> DiscoveredCharacteristicAction;
	public Action<string> DidWriteCharacteristicAction;
	public Dictionary<string, Dictionary<string, Action<string>>> DidUpdateNotificationStateForCharacteristicAction = new Dictionary<string, Dictionary<string, Action<string>>>();
	public Dictionary<string, Dictionary<string, Action<string, string>>> DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction = new Dictionary<string, Dictionary<string, Action<string, string>>>();
	public Dictionary<string, Dictionary<string, Action<string, byte[]>>> DidUpdateCharacteristicValueAction = new Dictionary<string, Dictionary<string, Action<string, byte[]>>>();
	public Dictionary<string, Dictionary<string, Action<string, string, byte[]>>> DidUpdateCharacteristicValueWithDeviceAddressAction = new Dictionary<string, Dictionary<string, Action<string, string, byte[]>>>();

	/// <summary>Calls the action that the message names with the message's string arguments.</summary>
	public void OnBluetoothMessage(string message)
	{
		string[] parts = message.Split('~');
		string Arg(int i) => i < parts.Length ? parts[i] : null;
		// Only these message names are dispatched, and unknown names are ignored. Nothing here
		// raises DiscoveredPeripheralWithAdvertisingInfoAction, DiscoveredBeaconAction or
		// DidUpdateCharacteristicValueWithDeviceAddressAction. The plugin's receiver raises these
		// for advertising data, iBeacons and values tagged with a device address.
		switch (parts[0])
		{
			case "Initialized": InitializedAction?.Invoke(); break;
			case "Deinitialized": DeinitializedAction?.Invoke(); break;
			case "Error": ErrorAction?.Invoke(Arg(1)); break;
			case "ServiceAdded": ServiceAddedAction?.Invoke(Arg(1)); break;
			case "StartedAdvertising": StartedAdvertisingAction?.Invoke(); break;
			case "StoppedAdvertising": StoppedAdvertisingAction?.Invoke(); break;
			case "DiscoveredPeripheral":
				if (!DiscoveredDeviceList.Contains(Arg(1)))
				{
					DiscoveredDeviceList.Add(Arg(1));
				}
				DiscoveredPeripheralAction?.Invoke(Arg(1), Arg(2));
				break;
			case "RetrievedConnectedPeripheral": RetrievedConnectedPeripheralAction?.Invoke(Arg(1), Arg(2)); break;
			case "ConnectedPeripheral": ConnectedPeripheralAction?.Invoke(Arg(1)); break;
			case "ConnectedDisconnectPeripheral": ConnectedDisconnectPeripheralAction?.Invoke(Arg(1)); break;
			case "DisconnectedPeripheral": DisconnectedPeripheralAction?.Invoke(Arg(1)); break;
			case "DiscoveredService": DiscoveredServiceAction?.Invoke(Arg(1), Arg(2)); break;
			case "DiscoveredCharacteristic": DiscoveredCharacteristicAction?.Invoke(Arg(1), Arg(2), Arg(3)); break;
			case "DidWriteCharacteristic": DidWriteCharacteristicAction?.Invoke(Arg(1)); break;
			case "DidUpdateNotificationStateForCharacteristic":
				if (Find(DidUpdateNotificationStateForCharacteristicAction, Arg(1), Arg(2)) is Action<string> update)
				{
					update(Arg(2));
				}
				if (Find(DidUpdateNotificationStateForCharacteristicWithDeviceAddressAction, Arg(1), Arg(2)) is Action<string, string> updateWithAddress)
				{
					updateWithAddress(Arg(1), Arg(2));
				}
				break;
		}
	}

	/// <summary>A characteristic's new value, as hex, from the peripheral.</summary>
	public void OnBluetoothData(string hexvalue, string hexuuid, string peripheralId)
	{
		byte[] bytes = Convert.FromHexString(hexvalue);
		if (Find(DidUpdateCharacteristicValueAction, peripheralId, hexuuid) is Action<string, byte[]> action)
		{
			action(hexuuid, bytes);
		}
	}

	public void OnBluetoothData(string key)
	{
		PeripheralReceivedWriteDataAction?.Invoke(null, Encoding.UTF8.GetBytes(key));
	}

	public void OnPeripheralData(string key, string deviceAddress)
	{
		PeripheralReceivedWriteDataAction?.Invoke(deviceAddress, Encoding.UTF8.GetBytes(key));
	}

	static T Find<T>(Dictionary<string, Dictionary<string, T>> actions, string address, string characteristic) where T : class
	{
		return address != null && characteristic != null && actions.TryGetValue(address, out var byCharacteristic)
			&& byCharacteristic.TryGetValue(characteristic, out T action) ? action : null;
	}
}
