// Stand-in for the Colyseus client SDK and its game server (a server that cannot be had here): the
// rooms live in this process. A room has a name, an id, and the sessions joined to it with the
// options each joined with; a Room<T> is one session's view of it. To play the game server, a test
// or the host makes a room raise OnJoin, OnError, a message or a new state.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Colyseus
{
	public class ColyseusManager
	{
		public static ColyseusManager Instance { get; } = new ColyseusManager();

		public Client CreateClient(string endpoint)
		{
			return new Client(endpoint);
		}
	}

	public class RoomAvailable
	{
		public string roomId;
		public uint clients;
		public uint maxClients;
	}

	public class MatchMakeResponse
	{
		public RoomAvailable room;
		public string sessionId;
		public int code;
		public string error;
	}

	/// <summary>A room on the in-process server.</summary>
	public class ServerRoom
	{
		internal static readonly List<ServerRoom> rooms = new List<ServerRoom>();
		static int lastId;

		public string Name;
		public string Id = "room" + ++lastId;
		public uint MaxClients = 2;
		public readonly Dictionary<string, Dictionary<string, object>> Sessions = new Dictionary<string, Dictionary<string, object>>();
		public readonly List<KeyValuePair<string, object>> Messages = new List<KeyValuePair<string, object>>();

		public static ServerRoom Find(Func<ServerRoom, bool> match)
		{
			return rooms.FirstOrDefault(match);
		}
	}

	public class Client
	{
		public string Endpoint;
		static int lastSession;

		public Client(string endpoint)
		{
			Endpoint = endpoint;
		}

		public Task<Room<T>> JoinOrCreate<T>(string roomName, Dictionary<string, object> options = null)
		{
			return Task.FromResult(Connect<T>(ServerRoom.Find(r => r.Name == roomName) ?? NewRoom(roomName), null, options));
		}

		public Task<Room<T>> Create<T>(string roomName, Dictionary<string, object> options = null)
		{
			return Task.FromResult(Connect<T>(NewRoom(roomName), null, options));
		}

		public Task<Room<T>> Join<T>(string roomName, Dictionary<string, object> options = null)
		{
			return Task.FromResult(Connect<T>(ServerRoom.Find(r => r.Name == roomName), null, options));
		}

		public Task<Room<T>> JoinById<T>(string roomId, Dictionary<string, object> options = null)
		{
			return Task.FromResult(Connect<T>(ServerRoom.Find(r => r.Id == roomId), null, options));
		}

		public Task<Room<T>> ConsumeSeatReservation<T>(MatchMakeResponse response)
		{
			return Task.FromResult(Connect<T>(ServerRoom.Find(r => r.Id == response.room?.roomId), response.sessionId, null));
		}

		/// <summary>The room the session was in, or null where it is gone.</summary>
		public Task<Room<T>> Reconnect<T>(string roomId, string sessionId)
		{
			ServerRoom room = ServerRoom.Find(r => r.Id == roomId && r.Sessions.ContainsKey(sessionId));
			return Task.FromResult(room != null ? new Room<T>(room, sessionId) : null);
		}

		public Task<T[]> GetAvailableRooms<T>(string roomName) where T : RoomAvailable, new()
		{
			return Task.FromResult(ServerRoom.rooms.Where(r => r.Name == roomName)
				.Select(r => new T { roomId = r.Id, clients = (uint)r.Sessions.Count, maxClients = r.MaxClients }).ToArray());
		}

		static ServerRoom NewRoom(string roomName)
		{
			ServerRoom room = new ServerRoom { Name = roomName };
			ServerRoom.rooms.Add(room);
			return room;
		}

		static Room<T> Connect<T>(ServerRoom room, string sessionId, Dictionary<string, object> options)
		{
			if (room == null)
			{
				return null;
			}
			sessionId = sessionId ?? "session" + ++lastSession;
			room.Sessions[sessionId] = options ?? new Dictionary<string, object>();
			return new Room<T>(room, sessionId);
		}
	}

	public class Room<T>
	{
		public readonly ServerRoom Server;
		public string SessionId;
		public T State;
		readonly Dictionary<string, List<Action<object>>> handlers = new Dictionary<string, List<Action<object>>>();
		bool hasState;

		public event Action OnJoin;
		public event Action<int> OnLeave;
		public event Action<int, string> OnError;
		public event Action<T, bool> OnStateChange;

		public Room(ServerRoom server, string sessionId)
		{
			Server = server;
			SessionId = sessionId;
		}

		public string Id
		{
			get { return Server.Id; }
		}

		public void OnMessage<M>(string type, Action<M> handler)
		{
			if (!handlers.TryGetValue(type, out List<Action<object>> list))
			{
				handlers[type] = list = new List<Action<object>>();
			}
			list.Add(message => handler((M)message));
		}

		public Task Send(string type, object message)
		{
			Server.Messages.Add(new KeyValuePair<string, object>(type, message));
			return Task.CompletedTask;
		}

		/// <summary>Leaves the room: the session is removed and OnLeave raised with the normal close
		/// code.</summary>
		public Task Leave(bool consented = true)
		{
			Server.Sessions.Remove(SessionId);
			OnLeave?.Invoke(1000);
			return Task.CompletedTask;
		}

		public void RaiseJoin()
		{
			OnJoin?.Invoke();
		}

		public void RaiseError(int code, string message)
		{
			OnError?.Invoke(code, message);
		}

		public void RaiseMessage(string type, object message)
		{
			if (handlers.TryGetValue(type, out List<Action<object>> list))
			{
				list.ForEach(handler => handler(message));
			}
		}

		/// <summary>Sets a new state; the first one is raised with isFirstState true.</summary>
		public void RaiseState(T state)
		{
			State = state;
			OnStateChange?.Invoke(state, !hasState);
			hasState = true;
		}
	}
}
