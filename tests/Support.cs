using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using LuaInterface;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Runs Lua the way the host does, and records what the engine stand-in logs.</summary>
static class Support
{
	public static string RepoRoot
	{
		get
		{
			string dir = AppContext.BaseDirectory;
			while (!File.Exists(Path.Combine(dir, "Assembly-CSharp.csproj")))
			{
				dir = Path.GetDirectoryName(dir);
			}
			return dir;
		}
	}

	/// <summary>A Lua state bound as LuaHost binds it.</summary>
	public static LuaState NewLua()
	{
		LuaState L = new LuaState();
		LuaBinder.Bind(L);
		return L;
	}

	/// <summary>Runs the host on a script; gives its exit code, standard output and error.</summary>
	public static (int exit, string output, string error) RunHost(string script, float seconds = 0)
	{
		string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".lua");
		File.WriteAllText(file, script);
		TextWriter oldOut = Console.Out, oldError = Console.Error;
		SynchronizationContext oldContext = SynchronizationContext.Current;
		StringWriter output = new StringWriter(), error = new StringWriter();
		Console.SetOut(output);
		Console.SetError(error);
		try
		{
			int exit = Program.Main(new[] { file, seconds.ToString(System.Globalization.CultureInfo.InvariantCulture) });
			return (exit, output.ToString(), error.ToString());
		}
		finally
		{
			Console.SetOut(oldOut);
			Console.SetError(oldError);
			SynchronizationContext.SetSynchronizationContext(oldContext);
			File.Delete(file);
		}
	}

	/// <summary>What Debug.Log and its kin print while action runs.</summary>
	public static List<string> Logs(Action action)
	{
		List<string> logs = new List<string>();
		Application.LogCallback record = (condition, stackTrace, type) => logs.Add(type + ": " + condition);
		Application.logMessageReceived += record;
		try
		{
			action();
		}
		finally
		{
			Application.logMessageReceived -= record;
		}
		return logs;
	}

	/// <summary>The message of the Lua error that pcall(chunk) catches.</summary>
	public static string LuaError(LuaState L, string chunk)
	{
		L.DoString("local ok, e = pcall(function() " + chunk + " end) assert(not ok, 'no error') err = e");
		return (string)L["err"];
	}
}
