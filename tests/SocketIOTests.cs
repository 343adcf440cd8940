/*
 * Starts a Node socket.io server on a free loopback port once, shared by the test class. Each test
 * builds a Lua script, runs it through the host for a few seconds and checks the lines it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Xunit;

/// <summary>Starts the stand-in socket.io server on a free port for the class's tests.</summary>
public sealed class SocketIOServer : IDisposable
{
	public readonly int Port;
	readonly Process process;

	public SocketIOServer()
	{
		// Port 0 lets the OS choose a free port. The listener is stopped at once so the server can
		// bind that port.
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		Port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		ProcessStartInfo start = new ProcessStartInfo("node", "server.js")
		{
			WorkingDirectory = Path.Combine(Support.RepoRoot, "stubs", "socketio-server"),
			RedirectStandardOutput = true,
			UseShellExecute = false,
		};
		// The chosen port reaches the server through the PORT environment variable.
		start.Environment["PORT"] = Port.ToString();
		process = Process.Start(start);
		// The server prints one line once it listens.
		process.StandardOutput.ReadLine();
	}

	public void Dispose()
	{
		// Waiting for exit ensures the server is gone before the fixture is released.
		process.Kill();
		process.WaitForExit();
	}
}

public class SocketIOTests : IClassFixture<SocketIOServer>
{
	readonly string url;

	public SocketIOTests(SocketIOServer server)
	{
		// The query asks for Engine.IO protocol 4 straight over websocket.
		url = "ws://127.0.0.1:" + server.Port + "/socket.io/?EIO=4&transport=websocket";
	}

	[Fact]
	public void EventsAndAcknowledgementsComeBackFromTheServer()
	{
		// The ack callback unsubscribes before emitting 'late', so only the first echo prints.
		// 'done' closes the socket, which prints IsAlive as false.
		var (exit, output, error) = Support.RunHost(@"
			local s = Dpoch.SocketIO.SocketIO.New('" + url + @"')
			local function echo(ev) print('echo', ev) end
			s.OnOpen = s.OnOpen + function()
				print('open', s.IsAlive)
				s:On('echo', echo)
				s:Emit('echo', 'hi', 3)
				s:Emit('echo', function(arr) print('ack', (tostring(arr):gsub('%s', ''))) s:Off('echo', echo) s:Emit('echo', 'late') s:Emit('done') end, 'x')
			end
			s:On('done', function() s:Close() end)
			s.OnClose = s.OnClose + function() print('closed', s.IsAlive) end
			s:Connect('token=abc&uid=1')", 3);
		Assert.True(exit == 0, error);
		Assert.Equal("open\ttrue\necho\techo [\"hi\",3]\nack\t[\"x\"]\nclosed\tfalse\n", output);
	}

	[Fact]
	public void AServerThatDoesNotListenFailsTheConnectionAndMisuseRaisesTheWrapsErrors()
	{
		// Nothing listens on port 1, so the connection fails.
		var (exit, output, error) = Support.RunHost(@"
			local s = Dpoch.SocketIO.SocketIO.New('ws://127.0.0.1:1/socket.io/?EIO=4&transport=websocket', 1, 100)
			s.OnConnectFailed = s.OnConnectFailed + function() print('failed', s.IsAlive) end
			s:Connect('')
			print(pcall(function() s.OnOpen = function() end end))
			print(pcall(Dpoch.SocketIO.SocketIO.New))", 3);
		Assert.True(exit == 0, error);
		string[] lines = output.Split('\n');
		// The two pcall lines print before 'failed', because the failure arrives after the
		// script's synchronous code finishes.
		Assert.Contains("false\t", lines[0]);
		Assert.Contains("The event 'Dpoch.SocketIO.SocketIO.OnOpen' can only appear on the left hand side of += or -=", lines[0]);
		Assert.Equal("false\tinvalid arguments to ctor method: Dpoch.SocketIO.SocketIO.New", lines[1]);
		Assert.Equal("failed\tfalse", lines[2]);
	}
}
