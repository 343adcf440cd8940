/*
 * Drives the ColyseusInterface instance through its room calls and checks what reaches the rooms'
 * servers, the registered callbacks and the log. xUnit builds a new ColyseusTests for each test,
 * so the constructor creates the client and clears both the pair and game room registrations
 * before every test. Handlers append "type payload" to calls, so each test can compare the exact
 * order and payload of the callbacks that fired.
 */
using System.Collections.Generic;
using Colyseus;
using LuaFramework;
using Xunit;

public class ColyseusTests
{
	readonly ColyseusInterface rooms = ColyseusInterface.Instance();
	readonly List<string> calls = new List<string>();

	public ColyseusTests()
	{
		rooms.CreateClient("ws://localhost:2567");
		rooms.UnRegisterPairRoomMessages();
		rooms.UnRegisterGameRoomMessages();
	}

	void RegisterGame(string type)
	{
		// A null payload is written out as null, which is how the expected strings in the error
		// test read.
		rooms.RegisterGameRoomMessage(type, o => calls.Add(type + " " + (o ?? "null")));
	}

	static Dictionary<string, object> Options(Room<ChessRoomState> room)
	{
		return room.Server.Sessions[room.SessionId];
	}

	[Fact]
	public void JoinsCreatesAndReservationsSetTheRoomsWithTheirOptions()
	{
		rooms.JoinOrCreate("pair-a", "u1", "token", "app", 2);
		var pair = rooms.pair_room;
		// The same name joins the existing room, so both users become sessions of one pair room.
		rooms.JoinOrCreate("pair-a", "u2");
		Assert.Equal(pair.Id, rooms.pair_room.Id);
		Assert.Equal(2, pair.Server.Sessions.Count);
		// The mode, which this call does not pass, is stored as an empty string.
		Assert.Equal(new Dictionary<string, object> { ["mode"] = "", ["userId"] = "u1", ["accessToken"] = "token", ["appType"] = "app", ["theme"] = 2 }, pair.Server.Sessions[pair.SessionId]);

		rooms.Create("game-a", "ranked", "u1");
		var created = rooms.game_room;
		Assert.Equal("ranked", Options(created)["mode"]);
		rooms.Join("game-a", "u2");
		Assert.Equal(created.Id, rooms.game_room.Id);
		Assert.Equal("", Options(rooms.game_room)["mode"]);
		rooms.JoinById(created.Id, "u3");
		Assert.Equal("u3", Options(rooms.game_room)["userId"]);
		rooms.ConsumeSeatReservation("{\"room\":{\"roomId\":\"" + created.Id + "\"},\"sessionId\":\"seat-1\"}");
		Assert.Equal("seat-1", rooms.game_room.SessionId);
		// There are four sessions: u1 from Create, u2 from Join, u3 from JoinById and seat-1 from
		// the reservation.
		Assert.Equal(4, created.Server.Sessions.Count);
	}

	[Fact]
	public void AJoinThatFindsNoRoomOrAFailedReservationCallsTheFirstOnConnectError()
	{
		RegisterGame("OnConnectError");
		// The test expects this second handler for the same type never to run, because only the
		// first registration's entries appear.
		rooms.RegisterGameRoomMessage("OnConnectError", o => calls.Add("second"));
		rooms.Join("no-such-room");
		Assert.Null(rooms.game_room);
		rooms.JoinById("no-such-id");
		List<string> logs = Support.Logs(() => rooms.ConsumeSeatReservation("{\"code\":4212,\"error\":\"room is full\"}"));
		// There is one entry each for the failed Join, the failed JoinById and the failed
		// reservation.
		Assert.Equal(new[] { "OnConnectError null", "OnConnectError null", "OnConnectError null" }, calls);
		Assert.Contains("Log: ConsumeSeatReservation Error, code:4212, error:room is full", logs);
	}

	[Fact]
	public void RoomEventsReachTheFirstRegistrationsUntilTheyAreUnregistered()
	{
		foreach (string type in new[] { "OnJoin", "OnLeave", "OnError", "chat" })
			RegisterGame(type);
		RegisterGame("OnJoin");
		rooms.RegisterPairRoomMessage("OnJoin", o => calls.Add("pair OnJoin " + o));
		rooms.Create("game-b");
		var game = rooms.game_room;
		rooms.JoinOrCreate("pair-b");
		game.RaiseJoin();
		// The expected list shows that the error handler receives the room id, not the code or the
		// message.
		game.RaiseError(4000, "bad move");
		game.RaiseMessage("chat", "hello");
		rooms.pair_room.RaiseJoin();
		rooms.SendGameRoom("move", "e2e4");
		rooms.SendPairRoom("ready", true);
		rooms.LeaveGameRoom();
		// Sends land in each room's server messages, and leaving fires OnLeave and drops the game
		// session.
		Assert.Equal(new[] { "OnJoin " + game.Id, "OnError " + game.Id, "chat hello", "pair OnJoin " + rooms.pair_room.Id, "OnLeave " + game.Id }, calls);
		Assert.Equal(new KeyValuePair<string, object>("move", "e2e4"), Assert.Single(game.Server.Messages));
		Assert.Equal(new KeyValuePair<string, object>("ready", true), Assert.Single(rooms.pair_room.Server.Messages));
		Assert.False(game.Server.Sessions.ContainsKey(game.SessionId));

		calls.Clear();
		rooms.UnRegisterGameRoomMessages();
		game.RaiseJoin();
		game.RaiseMessage("chat", "still");
		// After unregistering, RaiseJoin records nothing, while the chat handler still records, as
		// this list expects.
		Assert.Equal(new[] { "chat still" }, calls);
	}

	[Fact]
	public void StateChangesArePassedOnAsOneJsonString()
	{
		RegisterGame("OnStateChange");
		rooms.Create("game-c");
		ChessRoomState state = new ChessRoomState { publicParamJSON = "{\"turnTimeout\":30}", masterUserId = "u1", currentTurn = "u2", roomStatus = "playing" };
		Player ann = new Player { userId = "u1", isReady = true };
		ann.briefInfo = new PlayerBriefInfo { nickname = "Ann", avatarUrl = "url", gender = 0, region = 3 };
		ann.matchStatistics = new PlayerMatchStatistics { winCount = 5, drawCount = 1, loseCount = 2, matchCount = 8, score = 40 };
		state.players.Add(ann);
		state.players.Add(new Player { userId = "u2" });
		state.stepList.AddRange(new[] { "a", "b", "c" });
		state.roomResult = new RoomResult { winner = "u1", winChess = 2, gameTime = 95.5f, finishReason = "checkmate" };
		rooms.game_room.RaiseState(state);
		state.stepList.Clear();
		rooms.game_room.RaiseState(state);

		var first = (Dictionary<string, object>)MiniJSON2.Json.Deserialize(calls[0].Substring("OnStateChange ".Length));
		Assert.Equal(true, first["isFirstState"]);
		Assert.Equal(30L, first["turnTimeout"]);
		// Players are joined by ';' and fields by ','. The fields are userId, isReady as 1 or 0,
		// nickname, avatarUrl, gender, region, then the win, draw, lose and match counts and the
		// score. A player with no brief info or statistics gives empty strings and zeros.
		Assert.Equal("u1,1,Ann,url,0,3,5,1,2,8,40;u2,0,,,0,0,0,0,0,0,0", first["players"]);
		Assert.Equal("u1", first["masterUserId"]);
		Assert.Equal("u2", first["currentTurn"]);
		Assert.Equal("playing", first["roomStatus"]);
		Assert.Equal("a;b;c", first["stepList"]);
		Assert.Equal("u1", first["winner"]);
		Assert.Equal(2.0, first["winChess"]);
		Assert.Equal(95.5, first["gameTime"]);
		Assert.Equal("checkmate", first["finishReason"]);
		var second = (Dictionary<string, object>)MiniJSON2.Json.Deserialize(calls[1].Substring("OnStateChange ".Length));
		// Only the first state counts as first, and the cleared stepList becomes an empty string.
		Assert.Equal(false, second["isFirstState"]);
		Assert.Equal("", second["stepList"]);
	}

	[Fact]
	public void GetAvailableRoomsLogsEachRoom()
	{
		rooms.Create("lobby-d");
		string id = rooms.game_room.Id;
		List<string> logs = Support.Logs(() => rooms.GetAvailableRooms("lobby-d"));
		// The log has a count line, then one line for each room with its id, maxClients and
		// current clients.
		Assert.Equal(new[] { "Log: Available rooms (1)", "Log: roomId:" + id + ", maxClients:2, clients:1" }, logs);
	}
}
