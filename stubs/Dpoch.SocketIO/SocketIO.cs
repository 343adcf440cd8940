// Replacement for Dpoch.SocketIO (a Unity socket.io client no registry serves), written from its
// wrap and DelegateFactory, handing the connection to the NuGet package SocketIOClient. Callbacks
// run through the SynchronizationContext that was current when the SocketIO was made, as Unity
// runs them on its main thread, and directly where there was none.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SocketIOClient;
using SocketIOClient.Common;

namespace Dpoch.SocketIO
{
	public class SocketIOException : Exception
	{
		public SocketIOException(string message) : base(message)
		{
		}
	}

	public class SocketIOEvent
	{
		public readonly string Name;
		public readonly JArray Data;

		public SocketIOEvent(string name, JArray data)
		{
			Name = name;
			Data = data;
		}

		public override string ToString()
		{
			return Name + " " + Data.ToString(Formatting.None);
		}
	}

	public class SocketIO
	{
		readonly string url;
		readonly int reconnectionAttempts;
		readonly int reconnectionDelay;
		readonly SynchronizationContext context = SynchronizationContext.Current;
		readonly Dictionary<string, List<Action<SocketIOEvent>>> handlers = new Dictionary<string, List<Action<SocketIOEvent>>>();
		SocketIOClient.SocketIO client;

		public event Action OnOpen;
		public event Action OnConnectFailed;
		public event Action OnClose;
		public event Action<SocketIOException> OnError;

		/// <param name="url">the server's full url, such as
		/// ws://127.0.0.1:3000/socket.io/?EIO=4&amp;transport=websocket</param>
		/// <param name="reconnectionAttempts">how often the client tries to connect again</param>
		/// <param name="reconnectionDelay">the most it waits between two tries, in milliseconds</param>
		public SocketIO(string url, int reconnectionAttempts = 3, int reconnectionDelay = 1000)
		{
			this.url = url;
			this.reconnectionAttempts = reconnectionAttempts;
			this.reconnectionDelay = reconnectionDelay;
		}

		public bool IsAlive
		{
			get { return client != null && client.Connected; }
		}

		/// <summary>Connects, sending query (such as "token=abc&amp;uid=1") with the connection;
		/// OnOpen or OnConnectFailed follows.</summary>
		public void Connect(string query)
		{
			Uri uri = new Uri(url);
			var parameters = HttpUtility.ParseQueryString(uri.Query);
			SocketIOOptions options = new SocketIOOptions
			{
				Path = uri.AbsolutePath.TrimEnd('/'),
				EIO = parameters["EIO"] == "3" ? EngineIO.V3 : EngineIO.V4,
				Transport = parameters["transport"] == "polling" ? TransportProtocol.Polling : TransportProtocol.WebSocket,
				Reconnection = reconnectionAttempts > 0,
				ReconnectionAttempts = Math.Max(reconnectionAttempts, 1),
				ReconnectionDelayMax = reconnectionDelay,
				Query = HttpUtility.ParseQueryString(query ?? ""),
			};
			string scheme = uri.Scheme == "wss" || uri.Scheme == "https" ? "https" : "http";
			SocketIOClient.SocketIO socket = new SocketIOClient.SocketIO(new Uri(scheme + "://" + uri.Authority), options);
			socket.OnConnected += (sender, e) => Run(() => OnOpen?.Invoke());
			socket.OnDisconnected += (sender, reason) => Run(() => OnClose?.Invoke());
			socket.OnError += (sender, message) => Run(() => OnError?.Invoke(new SocketIOException(message)));
			socket.OnAny((name, context) =>
			{
				// The event's raw text is [name, arg, ...].
				JArray data = JArray.Parse(context.RawText);
				data.RemoveAt(0);
				Run(() => Dispatch(name, data));
				return System.Threading.Tasks.Task.CompletedTask;
			});
			client = socket;
			socket.ConnectAsync().ContinueWith(t =>
			{
				if (t.IsFaulted)
				{
					Run(() => OnConnectFailed?.Invoke());
				}
			});
		}

		public void Close()
		{
			client?.DisconnectAsync();
		}

		public void On(string name, Action<SocketIOEvent> handler)
		{
			if (!handlers.TryGetValue(name, out List<Action<SocketIOEvent>> list))
			{
				handlers[name] = list = new List<Action<SocketIOEvent>>();
			}
			list.Add(handler);
		}

		public void Off(string name, Action<SocketIOEvent> handler)
		{
			if (handlers.TryGetValue(name, out List<Action<SocketIOEvent>> list))
			{
				list.Remove(handler);
			}
		}

		public void OffAll()
		{
			handlers.Clear();
		}

		public void Emit(string name, params object[] data)
		{
			client.EmitAsync(name, data);
		}

		/// <summary>Emits, and hands the server's acknowledgement to ack.</summary>
		public void Emit(string name, Action<JArray> ack, params object[] data)
		{
			client.EmitAsync(name, data, message =>
			{
				JArray answer = JArray.Parse(message.RawText);
				Run(() => ack?.Invoke(answer));
				return System.Threading.Tasks.Task.CompletedTask;
			});
		}

		void Dispatch(string name, JArray data)
		{
			if (handlers.TryGetValue(name, out List<Action<SocketIOEvent>> list))
			{
				SocketIOEvent ev = new SocketIOEvent(name, data);
				foreach (Action<SocketIOEvent> handler in list.ToArray())
				{
					handler(ev);
				}
			}
		}

		void Run(Action action)
		{
			if (context != null)
			{
				context.Post(_ => action(), null);
			}
			else
			{
				action();
			}
		}
	}
}
