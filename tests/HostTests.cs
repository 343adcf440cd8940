/*
 * Runs Lua source through a separate host process via Support.RunHost and checks its exit code,
 * standard output and error text. The example main.lua must exit with 0 and print known binding
 * results. A syntax error or a runtime binding error prints its message and exits with 1.
 */
using System.IO;
using Xunit;

public class HostTests
{
	[Fact]
	public void MainLuaRunsAndPrintsWhatTheBindingsReturn()
	{
		var (exit, output, error) = Support.RunHost(File.ReadAllText(Path.Combine(Support.RepoRoot, "examples/LuaHost/main.lua")));
		Assert.Equal(0, exit);
		Assert.Equal("", error);
		Assert.Contains("TalkingDataAccountType.QQ\tQQ", output);
		Assert.Contains("same listener\ttrue", output);
		Assert.Contains("bluetooth error\tnot powered", output);
	}

	[Fact]
	public void ASyntaxErrorIsPrintedAndExitsWithOne()
	{
		var (exit, output, error) = Support.RunHost("print('a'\nx = = 1\n");
		Assert.Equal(1, exit);
		Assert.Contains(":2: ')' expected", error);
	}

	[Fact]
	public void ARuntimeErrorIsPrintedAndExitsWithOne()
	{
		var (exit, _, error) = Support.RunHost("TalkingDataPlugin.TrackEvent()");
		Assert.Equal(1, exit);
		Assert.Contains("no overload for method 'TalkingDataPlugin.TrackEvent' takes '0' arguments", error);
	}
}
