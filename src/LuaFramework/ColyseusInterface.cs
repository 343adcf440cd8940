/*
 * Wraps a Colyseus client as a lazily created singleton that holds one matchmaking (pair) room and
 * one game room, and passes room events to callbacks registered by message-type string. Callers
 * register callbacks into two per-room lists, create the client, then join. When a join succeeds,
 * the matching register routine hooks the room events and binds every non-lifecycle type as a
 * server message handler. A failed join or a refused seat reservation calls the first
 * OnConnectError entry with null. Game-room state changes are flattened into a JSON string for the
 * OnStateChange callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Scripting;

// Colyseus
using Colyseus;
using Newtonsoft.Json;
using Colyseus.Schema;
using MiniJSON2;

namespace LuaFramework
{
	public class ColyseusInterface
	{

	/// <summary>
	/// Shared instance, created on the first Instance() call and reused afterwards.
	/// </summary>
	private static ColyseusInterface _instance;
	/// <summary>
	/// Must be set by CreateClient before any join, create or room query, since those dereference
	/// it.
	/// </summary>
	public Client client;
	/// <summary>
	/// Matchmaking room; assigned only by JoinOrCreate and used by LeavePairRoom and SendPairRoom.
	/// </summary>
	public Room<ChessPairRoomState> pair_room;
	/// <summary>
	/// Game room; replaced by Create, Join, JoinById, ConsumeSeatReservation and ReconnectGameRoom,
	/// so a later entry overwrites the earlier reference.
	/// </summary>
	public Room<ChessRoomState> game_room;

	/// <summary>
	/// Callback registrations as type and callback pairs. Duplicates are accepted, but each
	/// lifecycle and state lookup below stops at the first entry with a matching type.
	/// </summary>
	private List<MessageListType> pair_room_messageList;
	private List<MessageListType> game_room_messageList;

	public ColyseusInterface()
		{
        pair_room_messageList = new List<MessageListType>();
        game_room_messageList = new List<MessageListType>();
		}

	public static ColyseusInterface Instance()
		{
        if (_instance == null)
        {
            _instance = new ColyseusInterface();
        }

        return _instance;
		}

	public void CreateClient(string endpoint)
		{
		this.client = ColyseusManager.Instance.CreateClient(endpoint);
		}

	/// <summary>
	/// Builds the options sent to the server. Every key is always added, so absent arguments are
	/// sent as null values and theme defaults to 1.
	/// </summary>
	private Dictionary<string, object> getClientOptions(string mode = null, string userId = null, string accessToken = null, string appType = null, int theme = 1)
		{
        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("mode", mode);
        data.Add("userId", userId);
        data.Add("accessToken", accessToken);
        data.Add("appType", appType);
        data.Add("theme", theme);
        return data;
		}

	/// <summary>
	/// Joins or creates the pair room. Being async void, it cannot be awaited by callers; success
	/// shows up through the room's OnJoin event and failure through the OnConnectError callback.
	/// The mode option is sent as an empty string here.
	/// </summary>
	async public void JoinOrCreate(string roomName, string userId = null, string accessToken = null , string appType = null, int theme = 1)
		{
		Dictionary<string, object> clientOptions = getClientOptions("", userId, accessToken, appType, theme);

		this.pair_room = await client.JoinOrCreate<ChessPairRoomState>(roomName, clientOptions);
		// A null room means no room was obtained: the first OnConnectError callback receives null
		// and no handlers are hooked.
		if(this.pair_room == null)
			{
			for(int i = 0; i < pair_room_messageList.Count; i++)
				{
				if(pair_room_messageList[i].messgeType == "OnConnectError")
					{
					pair_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}
        // Handlers are hooked only after the room exists, so server message types must already be
        // registered in pair_room_messageList to be bound.
        RegisterPairRoomHandlers();
		}

	/// <summary>
	/// Creates a new game room; unlike the join variants, it forwards the caller's mode option.
	/// </summary>
	async public void Create(string roomName, string mode = null, string userId = null, string accessToken = null, string appType = null, int theme = 1)
		{
		Dictionary<string, object> clientOptions = getClientOptions(mode, userId, accessToken, appType, theme);

		this.game_room = await client.Create<ChessRoomState>(roomName, clientOptions);
		if (this.game_room == null)
			{
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnConnectError")
					{
					game_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}
        RegisterGameRoomHandlers();
		}

	async public void Join(string roomName, string userId = null, string accessToken = null, string appType = null, int theme = 1)
		{
		Dictionary<string, object> clientOptions = getClientOptions("", userId, accessToken, appType, theme);

		this.game_room = await client.Join<ChessRoomState>(roomName, clientOptions);
		if (this.game_room == null)
			{
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnConnectError")
					{
					game_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}
        RegisterGameRoomHandlers();
		}


	async public void JoinById(string roomId, string userId = null, string accessToken = null, string appType = null, int theme = 1)
		{
		Dictionary<string, object> clientOptions = getClientOptions("", userId, accessToken, appType, theme);

		this.game_room = await client.JoinById<ChessRoomState>(roomId, clientOptions);
		if(this.game_room == null)
			{
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnConnectError")
					{
					game_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}
        RegisterGameRoomHandlers();
		}

	/// <summary>
	/// Parses a seat reservation supplied as JSON and consumes it to enter the game room.
	/// </summary>
	async public void ConsumeSeatReservation(string seatReservationJson)
		{
        MatchMakeResponse seatReservation = JsonUtility.FromJson<MatchMakeResponse>(seatReservationJson);
        // A non-empty error field means the reservation was refused. The code and error are logged
        // and the first OnConnectError callback gets null without contacting the room.
        if (!string.IsNullOrEmpty(seatReservation.error))
        {
            Debug.Log("ConsumeSeatReservation Error, code:" + seatReservation.code + ", error:" + seatReservation.error);
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnConnectError")
					{
					game_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}

		this.game_room = await client.ConsumeSeatReservation<ChessRoomState>(seatReservation);
		if (this.game_room == null)
			{
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnConnectError")
					{
					game_room_messageList[i].callBack(null);
					return;
					}
				}
			return;
			}
        RegisterGameRoomHandlers();
		}

	/// <summary>
	/// The leave and send methods dereference the room field directly, so the matching join must
	/// have succeeded first.
	/// </summary>
	async public void LeavePairRoom(bool consented = false)
	{
		await this.pair_room.Leave(consented);
	}

	async public void LeaveGameRoom(bool consented = false)
		{
		await this.game_room.Leave(consented);
		}

	async public void SendPairRoom(string type, object message)
		{
		await this.pair_room.Send(type, message);
		}

	async public void SendGameRoom(string type, object message)
		{
		await this.game_room.Send(type, message);
		}

	/// <summary>
	/// Reconnects to an earlier game-room session by room and session id, then hooks handlers again
	/// on the new room object.
	/// </summary>
	async private void ReconnectGameRoom(string roomId, string sessionId)
		{
		this.game_room = await this.client.Reconnect<ChessRoomState>(roomId, sessionId);
	    RegisterGameRoomHandlers();
		}

	/// <summary>
	/// Queries rooms by name and only logs each room's id, capacity and client count; nothing is
	/// returned.
	/// </summary>
	async public void GetAvailableRooms(string roomName)
		{

		RoomAvailable[] rooms_query = await client.GetAvailableRooms<RoomAvailable>(roomName);
		Debug.Log("Available rooms (" + rooms_query.Length + ")");
		for (int i = 0; i < rooms_query.Length; i++)
			{
			Debug.Log("roomId:" + rooms_query[i].roomId + ", maxClients:" + rooms_query[i].maxClients + ", clients:" + rooms_query[i].clients);
			}
		}

	/// <summary>
	/// Registration only appends; to replace callbacks, clear the list with the UnRegister methods
	/// first. Register before joining, because server message types are bound at join time.
	/// </summary>
	public void RegisterPairRoomMessage(string messageType, Action<object> callBack)
		{
		pair_room_messageList.Add(new MessageListType(messageType, callBack));
		}

	public void RegisterGameRoomMessage(string messageType, Action<object> callBack)
		{
		game_room_messageList.Add(new MessageListType(messageType, callBack));
		}

	public void UnRegisterPairRoomMessages()
		{
		pair_room_messageList.Clear();
		}
	
	public void UnRegisterGameRoomMessages()
		{
		game_room_messageList.Clear();
		}


	void RegisterPairRoomHandlers()
		{
		// Each handler looks up its callback when the event fires, so an OnJoin, OnLeave or
		// OnError entry added after joining still runs. The callback receives the room id.
		pair_room.OnJoin += () =>
			{
			Debug.Log("pair_room.OnJoin");
			for (int i = 0; i < pair_room_messageList.Count; i++)
				{
				if (pair_room_messageList[i].messgeType == "OnJoin")
					{
					pair_room_messageList[i].callBack(pair_room.Id);
					return;
					}
				}
			};

		pair_room.OnLeave += (code) =>
			{
			Debug.Log("pair_room.OnLeave, code =>" + code);
			for (int i = 0; i < pair_room_messageList.Count; i++)
				{
				if (pair_room_messageList[i].messgeType == "OnLeave")
					{
					pair_room_messageList[i].callBack(pair_room.Id);
					return;
					}
				}
			};

		pair_room.OnError += (code, message) =>
			{
			Debug.LogError("pair_room.OnError, code =>" + code + ", message => " + message);
			for (int i = 0; i < pair_room_messageList.Count; i++)
				{
				if (pair_room_messageList[i].messgeType == "OnError")
					{
					pair_room_messageList[i].callBack(pair_room.Id);
					return;
					}
				}
			};

		// Every remaining type is bound as a server message with an object payload. The four
		// lifecycle names are skipped because the handlers above or the join failure paths
		// dispatch them.
		for(int i = 0; i < pair_room_messageList.Count; i++)
			{
			string messageType = pair_room_messageList[i].messgeType;
			if(messageType != "OnJoin" && messageType != "OnLeave" && messageType != "OnError" && messageType != "OnConnectError")
				{
				pair_room.OnMessage<object>(pair_room_messageList[i].messgeType, pair_room_messageList[i].callBack);
				}
			}
		}

	void RegisterGameRoomHandlers()
		{
		game_room.OnJoin += () =>
			{
			Debug.Log("game_room.OnJoin");
			for(int i = 0; i < game_room_messageList.Count; i++)
				{
				if(game_room_messageList[i].messgeType == "OnJoin")
					{
					game_room_messageList[i].callBack(game_room.Id);
					return;
					}
				}
			};

		game_room.OnLeave += (code) =>
			{
			Debug.Log("game_room.OnLeave, code =>" + code);
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnLeave")
					{
					game_room_messageList[i].callBack(game_room.Id);
					return;
					}
				}
			};

		game_room.OnError += (code, message) =>
			{
			Debug.LogError("game_room.OnError, code =>" + code + ", message => " + message);
			for (int i = 0; i < game_room_messageList.Count; i++)
				{
				if (game_room_messageList[i].messgeType == "OnError")
					{
					game_room_messageList[i].callBack(game_room.Id);
					return;
					}
				}
			};

		// Only the game room tracks state; each change is turned into a JSON message by
		// OnStateChangeHandler.
		game_room.OnStateChange += OnStateChangeHandler;

		for(int i = 0; i < game_room_messageList.Count; i++)
			{
			string messageType = game_room_messageList[i].messgeType;
			if(messageType != "OnJoin" && messageType != "OnLeave" && messageType != "OnError" && messageType != "OnConnectError")
				{
				game_room.OnMessage<object>(messageType, game_room_messageList[i].callBack);
				}
			}
		}


	/// <summary>
	/// Turns the schema state into one JSON string for the OnStateChange callback, so the receiver
	/// gets plain strings and numbers instead of schema objects.
	/// </summary>
	void OnStateChangeHandler(ChessRoomState state, bool isFirstState)
		{
        // Each player becomes eleven comma-separated fields, with isReady written as 1 or 0, and
        // players are joined by semicolons. For example, two players give
        // "u1,1,nick,url,0,0,3,1,2,6,40;u2,0,...".
        string playersStr = "";
        for (int i = 0; i < state.players.Count; i++)
        {
            string userId = state.players[i].userId;
            int isReady = 0;
            if (state.players[i].isReady) {
                isReady = 1;
            }
            string nickname = state.players[i].briefInfo.nickname;
            string avatarUrl = state.players[i].briefInfo.avatarUrl;
            float gender = state.players[i].briefInfo.gender;
            float region = state.players[i].briefInfo.region;

			float winCount = state.players[i].matchStatistics.winCount;
			float drawCount = state.players[i].matchStatistics.drawCount;
			float loseCount = state.players[i].matchStatistics.loseCount;
			float matchCount = state.players[i].matchStatistics.matchCount;
            float score = state.players[i].matchStatistics.score;

            playersStr += (userId + "," + isReady + "," + nickname + "," + avatarUrl + "," + gender + "," + region
                + "," + winCount + "," + drawCount + "," + loseCount + "," + matchCount + "," + score);
            if (i < state.players.Count - 1)
                {
                playersStr += ";";
                }
        }

        // publicParamJSON must parse to a JSON object that contains turnTimeout; otherwise the
        // cast or the key lookup below throws and no callback is made.
        Dictionary<string, object> publicParam = (Dictionary<string, object>)Json.Deserialize(state.publicParamJSON);

        Dictionary<string, object> data = new Dictionary<string, object>();
        data.Add("isFirstState", isFirstState);
        data.Add("turnTimeout", publicParam["turnTimeout"]);
        data.Add("players", playersStr);
        data.Add("masterUserId", state.masterUserId);
        data.Add("currentTurn", state.currentTurn);
        data.Add("roomStatus", state.roomStatus);
        // Steps are joined with semicolons in list order, so steps a, b, c become "a;b;c" and an
        // empty list gives an empty string.
        string stepListStr = "";
        for (int i = 0; i < state.stepList.Count; i++)
        {
            stepListStr += state.stepList[i];
            if (i < state.stepList.Count - 1)
                {
                stepListStr += ";";
                }
        }
        data.Add("stepList", stepListStr);
        data.Add("winner", state.roomResult.winner);
        data.Add("winChess", state.roomResult.winChess);
        data.Add("gameTime", state.roomResult.gameTime);
        data.Add("finishReason", state.roomResult.finishReason);
        string message = Json.Serialize(data);

        // Only the first OnStateChange registration receives the message.
        for (int i = 0; i < game_room_messageList.Count; i++)
        {
            if (game_room_messageList[i].messgeType == "OnStateChange")
            {
                game_room_messageList[i].callBack(message);
                return;
            }
        }
		}
	}

}
