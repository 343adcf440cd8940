// Plays Unity's part for the Lua scripts: makes the Lua state and binds the wraps, builds the
// scene's objects and hands them to the script, runs the script, then runs frames.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using LuaInterface;
using UnityEngine;
using UnityEngine.SceneManagement;

public static class Program
{
	/// <summary>lua file [seconds of frames, 0 by default]</summary>
	public static int Main(string[] args)
	{
		if (args.Length < 1)
		{
			Console.Error.WriteLine("usage: LuaHost <file.lua> [seconds]");
			return 2;
		}
		float seconds = args.Length > 1 ? float.Parse(args[1], CultureInfo.InvariantCulture) : 0;
		FrameContext context = new FrameContext();
		SynchronizationContext.SetSynchronizationContext(context);
		using (LuaState L = new LuaState())
		{
			try
			{
				LuaBinder.Bind(L);
				GameObject main = new GameObject("Main");
				L["gameObject"] = main;
				L["bluetooth"] = main.AddComponent<BluetoothDeviceScript>();
				L["webView"] = main.AddComponent<UniWebViewController>();
				L.DoFile(args[0]);
				RunFrames(context, seconds);
			}
			catch (LuaException e)
			{
				Console.Error.WriteLine(e.Message);
				return 1;
			}
		}
		return 0;
	}

	/// <summary>Each frame, about 60 a second: the callbacks posted to the main thread run, then
	/// every GameObject of the scene gets Update.</summary>
	static void RunFrames(FrameContext context, float seconds)
	{
		Stopwatch clock = Stopwatch.StartNew();
		double last = 0;
		do
		{
			Thread.Sleep(16);
			double now = clock.Elapsed.TotalSeconds;
			Time.deltaTime = (float)(now - last);
			last = now;
			context.Drain();
			foreach (GameObject go in SceneManager.GetActiveScene().GetRootGameObjects())
			{
				Update(go);
			}
		}
		while (clock.Elapsed.TotalSeconds < seconds);
	}

	static void Update(GameObject go)
	{
		go.SendMessage("Update");
		for (int i = 0; i < go.transform.childCount; i++)
		{
			Update(go.transform.GetChild(i).gameObject);
		}
	}

	/// <summary>Runs what other threads post, on the main thread, when drained.</summary>
	class FrameContext : SynchronizationContext
	{
		readonly ConcurrentQueue<(SendOrPostCallback, object)> queue = new ConcurrentQueue<(SendOrPostCallback, object)>();

		public override void Post(SendOrPostCallback d, object state)
		{
			queue.Enqueue((d, state));
		}

		public void Drain()
		{
			while (queue.TryDequeue(out var item))
			{
				item.Item1(item.Item2);
			}
		}
	}
}
