/*
 * Declares the shape of two room states as Colyseus schema trees. ChessPairRoomState holds only a
 * list of players. ChessRoomState adds string fields for parameters, master, turn and status, a
 * list of step strings and a RoomResult. Every Player nests a PlayerBriefInfo and a
 * PlayerMatchStatistics.
 */
using Colyseus.Schema;

/// <summary>
/// Colyseus room states and the schema classes they hold. Numbers are float, as Colyseus decodes
/// schema numbers.
/// </summary>
public class PlayerBriefInfo : Schema
{
    public string nickname;
    public string avatarUrl;
    public float gender;
    public float region;
}

public class PlayerMatchStatistics : Schema
{
    public float winCount;
    public float drawCount;
    public float loseCount;
    public float matchCount;
    public float score;
}

public class Player : Schema
{
    public string userId;
    public bool isReady;
    /// <summary>
    /// Nested schemas and arrays start as empty instances, so a newly constructed Player or room
    /// state has no null children.
    /// </summary>
    public PlayerBriefInfo briefInfo = new PlayerBriefInfo();
    public PlayerMatchStatistics matchStatistics = new PlayerMatchStatistics();
}

public class RoomResult : Schema
{
    public string winner;
    public float winChess;
    public float gameTime;
    public string finishReason;
}

public class ChessPairRoomState : Schema
{
    public ArraySchema<Player> players = new ArraySchema<Player>();
}

public class ChessRoomState : Schema
{
    public ArraySchema<Player> players = new ArraySchema<Player>();
    public string publicParamJSON;
    public string masterUserId;
    public string currentTurn;
    public string roomStatus;
    public ArraySchema<string> stepList = new ArraySchema<string>();
    public RoomResult roomResult = new RoomResult();
}
