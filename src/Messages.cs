// The protocol.v2 message classes and enums, written from what ProtocolV2Serializer's Read and
// Write methods use. Each class derives from Extensible, whose store keeps the unknown fields
// that a reader meets, so that its writer sends them on again.
namespace protocol.v2
{
    using System.Collections.Generic;
    using ProtoBuf;

    /// <summary>
    /// Only codes 0 through 15 are declared, so the tests expect a ProtoException when
    /// AlertNotify.alertId arrives as 16. Because 0 is declared, a fresh AlertNotify already holds
    /// a mapped code.
    /// </summary>
    public enum AlertType
    {
        AlertType_Disconnect = 0,
        AlertType_ExternAccountDisable = 1,
        AlertType_ServerMaintenance = 2,
        AlertType_OtherDevice = 3,
        AlertType_IllegalLogin = 4,
        AlertType_ClientVersionTooOld = 5,
        AlertType_RoomCreateFailed = 6,
        AlertType_InternalError = 7,
        AlertType_AuthTimeout = 8,
        AlertType_UnableRepeat = 9,
        AlertType_FriendExist = 10,
        AlertType_AlreadyInRoom = 11,
        AlertType_roomIsFull = 12,
        AlertType_roomNotExist = 13,
        AlertType_GameIsStart = 14,
        AlertType_NotHaveThatChip = 15
    }

    /// <summary>
    /// Each number from 1 to 17 has two names, such as AttribType_Level and LeaderNum for 1. C#
    /// gives both names one value, so they compare equal, and which name ToString shows is not
    /// fixed. No member is 0.
    /// </summary>
    public enum AttribType
    {
        AttribType_Level = 1,
        LeaderNum = 1,
        AttribType_Exp = 2,
        AssistantNum = 2,
        AttribType_Gold = 3,
        Lose = 3,
        AttribType_Crystal = 4,
        MaxMoney = 4,
        AttribType_TotalContribution = 5,
        Money = 5,
        AttribType_Contribution = 6,
        EnterSale = 6,
        AttribType_VipLevel = 7,
        ATK = 7,
        AttribType_VipExp = 8,
        DEF = 8,
        AttribType_Hp = 9,
        SPA = 9,
        AttribType_Strength = 10,
        SPD = 10,
        AttribType_Vitality = 11,
        SPE = 11,
        AttribType_Power = 12,
        HP = 12,
        AttribType_Agility = 13,
        InitHP = 13,
        AttribType_AttackRange = 14,
        MaxHP = 14,
        AttribType_MoveSpeed = 15,
        ExtraHP = 15,
        AttribType_AttackSpeed = 16,
        MaxExp = 16,
        AttribType_Mask = 17,
        Exp = 17
    }

    /// <summary>
    /// Names come in pairs that share a number, so LOGIN_CMD and CS_USER_LOGIN are one value and
    /// cannot both label cases in one switch. Written alone, a value goes out as field 1 with a
    /// varint. For 257, which is 0x101, the low seven bits 0x01 plus the continuation bit give
    /// 0x81, and the remaining 2 gives 02, so the bytes are 08 81 02.
    /// </summary>
    public enum CommandID
    {
        LOGIN_CMD = 0,
        CS_USER_LOGIN = 0,
        PING_CMD = 1,
        CS_USER_LOGOUT = 1,
        CREATE_ROLE_CMD = 2,
        CS_USER_CREATE = 2,
        TIMEOUT_CMD = 3,
        CS_USER_VERIFY_INFO = 3,
        REPLAY_CMD = 4,
        CS_USER_RECONNECT = 4,
        MESSAGE_PENDING_CMD = 5,
        CS_USER_KEEPALIVE = 5,
        MESSAGE_ACK_CMD = 6,
        CS_USER_BOTS_INFO = 6,
        ENTER_SERVER_CMD = 7,
        CS_USER_BOTS_INFO_WITH_UUID = 7,
        /// <summary>
        /// The jump from 7 to 20 leaves 8 through 19 undeclared, and the tests expect a read of 8
        /// to be refused.
        /// </summary>
        SIMPLE_REQUEST_CMD = 20,
        CS_USER_CREATE_BOT_ROLE = 20,
        /// <summary>
        /// Reading 257 gives LOGIN_NOTIFY_CMD, and writing CS_USER_DELETE_ROLE_FORCED gives the
        /// same bytes, since both names are this one value.
        /// </summary>
        LOGIN_NOTIFY_CMD = 257,
        CS_USER_DELETE_ROLE_FORCED = 257,
        REPLACE_NOTIFY_CMD = 258,
        CS_USER_CANCEL_DELETE_ROLE = 258,
        PENDING_SIMPLE_NOTIFY_CMD = 259,
        CS_USER_LOGIN_WITH_TOKEN = 259,
        TEXT_MESSAGE_NOTIFY_CMD = 260,
        CS_USER_HEART_BEAT = 260,
        AUDIO_MESSAGE_NOTIFY_CMD = 261,
        CS_USER_BOT_INFO = 261,
        ROOM_MESSAGE_NOTIFY_CMD = 262,
        CS_USER_ROLE_LIST = 262,
        ROOM_AUDIO_MESSAGE_NOTIFY_CMD = 263,
        CS_USER_SELECT_ROLE = 263,
        GROUP_MESSAGE_NOTIFY_CMD = 264,
        CS_USER_SAVE_CLIENT_SETTINGS = 264,
        CUSTOMER_SERVICE_MESSAGE_CMD = 267,
        CS_USER_CLIENT_SETTINGS = 267,
        SYSTEM_MESSAGE_NOTIFY_CMD = 268,
        CS_USER_DELETE_ROLE = 268,
        GROUP_CHAT_STATE_NOTIFY_CMD = 293,
        CS_GAS_STATION_PLATFORM_TOKEN = 293,
        FRIEND_CHAT_STATE_NOTIFY_CMD = 294,
        CS_GAS_STATION_PAYMULTIORDER = 294,
        KICKOFF_NOTIFY_CMD = 295,
        CS_GAS_STATION_QUERYORDERSTATUS = 295,
        AGENT_TUTORIAL_NOTIFY_CMD = 296,
        CS_GAS_STATION_AUTOPAY = 296,
        INVITEE_NOTIFY_CMD = 297,
        CS_GAS_STATION_QUERYORDERSTATUSSYNC = 297,
        IM_NOTIFY_CMD = 298,
        CS_USER_CHECK_DISPLAY_NAME = 298,
        IM_NOTIFY_AUTO_READ_CMD = 299,
        CS_USER_CLOSE = 299,
        ADD_GROUP_NOTIFY_CMD = 304,
        CS_CLIENT_LOGIN = 304,
        CHANGE_GROUP_NOTIFY_CMD = 309,
        CS_CLIENT_CHANGE_SERVER = 309,
        KICK_GROUP_MEMBER_CMD = 311,
        CS_CLIENT_TELEPORT = 311,
        CREATE_FIGHT_TEAM_CMD = 337,
        CS_CLIENT_SYSTEM_CHAT = 337,
        ADD_FIGHT_TEAM_CMD = 338,
        CS_CLIENT_CHANGE_BODY = 338,
        DELETE_FIGHT_TEAM_CMD = 339,
        CS_CLIENT_CHANGE_NAME = 339,
        INVITE_FRIEND_TO_FIGHT_TEAM_CMD = 340,
        CS_CLIENT_CHANGE_PFP = 340,
        AWAY_FRIEND_FROM_FIGHT_TEAM_CMD = 341,
        CS_CLIENT_CHANGE_READY = 341,
        AWAY_FROM_FIGHT_TEAM_CMD = 342,
        CS_USE_ITEM_REQUEST = 342,
        ACCEPT_INVITE_CMD = 343,
        CS_EQUIP_REQUEST = 343,
        REJECT_INVITE_CMD = 344,
        CS_EXPRESSION_REQUEST = 344,
        RANDOM_ADD_FIGHT_TEAM_CMD = 345,
        CS_CLIENT_MOVE = 345,
        DELETE_FRIEND_CMD = 352,
        CS_CLIENT_AGREE_START = 352,
        DELETE_FRIEND_NOTIFY_CMD = 353,
        CS_CLIENT_CHANGE_ORB = 353,
        ARG_CHOSE_FIGHT_TEAM_CMD = 354,
        CS_CLIENT_CHANGE_EYE = 354,
        ARG_CHOSE_NOTIFY_CMD = 355,
        CS_CLIENT_DROP_ITEM = 355,
        CREATE_TEAM_CMD = 356,
        CS_CLIENT_PICKUP_ITEM = 356,
        CREATE_CHANGE_FORMATION_CMD = 357,
        CS_CLIENT_TELEPORT_NOTIFY = 357,
        JUMP_MISSION_NOTIFY_CMD = 359,
        CS_SEVER_OBTAIN_OBJECT_OPERATE_NOTIFY = 359,
        MULTI_MODE_NOTIFY_CMD = 360,
        CS_CLIENT_REMOVE_ITEM_NOTIFY = 360,
        RELIVE_NOTIFY_CMD = 361,
        CS_CLIENT_SHORTCUT_SETTING_REQUEST = 361,
        UPDATE_ENERGY_NOTIFY_CMD = 368,
        CS_SDK_SAVE_SETTING = 368,
        UPDATE_GOLD_NOTIFY_CMD = 369,
        CS_SDK_GET_SETTEING = 369,
        UPDATE_DIAMOND_NOTIFY_CMD = 370,
        CS_SDK_SETTING_NOTIFY = 370,
        CREATE_ROOM_CMD = 371,
        CS_CLIENT_SCENE_READY = 371,
        CREATE_ROOM_SUCCESS_NOTIFY_CMD = 372,
        CS_CLIENT_SCENE_TIMEOUT = 372,
        ADD_USER_NOTIFY_CMD = 377,
        CS_CLIENT_GET_STORAGE = 377,
        FIND_GAME_ROOM_INFO_DETIAL_CMD = 384,
        CS_CLIENT_DEPOSIT_STORAGE = 384,
        SEND_EMOTION_NOTIFY_CMD = 385,
        CS_CLIENT_BUY = 385,
        GAME_START_CNT_DOWN_NOTIFY_CMD = 386,
        CS_CLIENT_SELL = 386,
        GAME_CNT_UPDATE_NOTIFY_CMD = 387,
        CS_CLIENT_REPAIR = 387,
        CHANGCE_GROUP_STATE_NOTIFY_CMD = 388,
        CS_CLIENT_CURRENT_CONTAINER = 388,
        GAME_END_NOTIFY_CMD = 389,
        CS_CLIENT_GET_ITEM = 389,
        ADD_ROOM_SUCCESS_NOTIFY_CMD = 390,
        CS_CLIENT_FAKE_DIE = 390,
        REMOVE_ROOM_SUCCESS_NOTIFY_CMD = 391,
        CS_CLIENT_QUIT_ACCEPT = 391,
        UPDATE_ROOM_NOTIFY_CMD = 392,
        CS_CLIENT_KNIGHT_ROLE_READY = 392,
        FULL_ROOM_NOTIFY_CMD = 393,
        CS_CLIENT_SHOW_BADGE = 393,
        CREATE_FRIEND_TEAM_CMD = 400,
        CS_CLIENT_PK_STATE = 400,
        ADD_FRIEND_TEAM_CMD = 401,
        CS_CLIENT_ADD_STAMINA_ACTION = 401,
        FRIEND_TEAM_MEMBER_CHANGE_NOTIFY_CMD = 402,
        CS_CLIENT_PK_ATTACK = 402,
        FRIEND_TEAM_STATE_CHANGE_NOTIFY_CMD = 403,
        CS_CLIENT_PHYSICAL_ATTACK = 403,
        QUICK_TEAM_CMD = 404,
        CS_CLIENT_MAGIC_ATTACK = 404,
        TEAM_MEMBER_NOTIFY_CMD = 405,
        CS_CLIENT_TRADE_INVITE_MESSAGE = 405,
        CANCEL_FRIEND_TEAM_CMD = 406,
        CS_CLIENT_TRADE_ACCEPT_MESSAGE = 406,
        PLAYER_STARTING_GAME_NOTIFY_CMD = 407,
        CS_CLIENT_TRADE_SET_ITEM_MESSAGE = 407,
        PLAYER_CREATE_ROOM_STATE_NOTIFY_CMD = 408,
        CS_CLIENT_TRADE_CANCEL_ITEM_MESSAGE = 408,
        CHANGE_TEAM_MEMBER_COUNT_NOTIFY_CMD = 409,
        CS_CLIENT_TRADE_COMMIT_MESSAGE = 409,
        KICK_FRIEND_TEAM_CMD = 410,
        CS_CLIENT_TRADE_DECLINE_MESSAGE = 410,
        ACCEPT_FRIEND_CMD = 512,
        CS_CLIENT_STALL_OPEN_MESSAGE = 512,
        REQUEST_ADD_FRIEND_CMD = 513,
        CS_CLIENT_STALL_ITEM_MESSAGE = 513,
        APPROVE_FRIEND_CMD = 514,
        CS_CLIENT_STALL_SOLD_ITEM_MESSAGE = 514,
        JOIN_GAME_CMD = 515,
        CS_CLIENT_STALL_QUERY_MESSAGE = 515,
        ROOM_MEMBER_NOTIFY_CMD = 516,
        CS_CLIENT_STALL_BUY_MESSAGE = 516,
        ROOM_MEMBER_CHANGE_NOTIFY_CMD = 517,
        CS_CLIENT_STALL_BUY_SELF_MESSAGE = 517,
        SET_READY_CMD = 518,
        CS_DELETE_STALL_ITEM = 518,
        GAME_READY_CNT_DOWN_NOTIFY_CMD = 519,
        CS_CLIENT_USE_EMOTION_MESSAGE = 519,
        CHANGE_CAMP_CMD = 520,
        CS_CLIENT_FRIEND_INVITE_MESSAGE = 520,
        INVITE_OWNER_CHANGE_NOTIFY_CMD = 521,
        CS_CLIENT_FRIEND_INVITE_RESPONSE_MESSAGE = 521,
        START_GAME_CMD = 528,
        CS_CLIENT_FRIEND_INVITE_AUTHORIZE_MESSAGE = 528,
        ENTER_GAME_NOTIFY_CMD = 529,
        CS_CLIENT_FRIEND_INVITE_AUTHORIZE_RESPONSE_MESSAGE = 529,
        GAME_CNT_OVER_NOTIFY_CMD = 530,
        CS_CLIENT_FRIEND_INVITE_RESULT_MESSAGE = 530,
        LOADING_COMPLETED_NOTIFY_CMD = 531,
        CS_CLIENT_FRIEND_DELETE_MESSAGE = 531,
        ENTER_LEVEL_CMD = 532,
        CS_CLIENT_FRIEND_REQUSET_LIST_MESSAGE = 532,
        ENTER_LEVEL_NOTIFY_CMD = 533,
        CS_CLIENT_FRIEND_BLACK_OPERATE_MESSAGE = 533,
        FRAME_ACTION_CMD = 534,
        CS_CLIENT_FRIEND_BLACK_LIST_MESSAGE = 534,
        FRAME_ACTION_NOTIFY_CMD = 535,
        CS_CLIENT_FRIEND_INCHATROOM_MESSAGE = 535,
        INITIAL_NOTIFY_CMD = 536,
        CS_CLIENT_FRIEND_ADD_WITH_NAME = 536,
        END_GAME_NOTIFY_CMD = 537,
        CS_CLIENT_MY_RELATION = 537,
        PLAY_CHEAT_NOTIFY_CMD = 544,
        CS_CLIENT_CHATROOM_CREATE_MESSAGE = 544
    }

    public class AddFriendAnswer : Extensible
    {
        public int state;
    }

    /// <summary>
    /// The outer message and the nested FriendData each keep their own unknown fields. In the
    /// tests, a field 9 after fdata stays here while fields 20 and 21 stay inside fdata, and
    /// writing puts both back in the order they were read.
    /// </summary>
    public class AddFriendNotify : Extensible
    {
        /// <summary>
        /// fdata is field 1. The tests expect an instance of a FriendData subclass here, such as
        /// their OtherFriendData, to make writing throw InvalidOperationException.
        /// </summary>
        public FriendData fdata;
    }

    public class AddFriendRequest : Extensible
    {
        public int uid;
    }

    public class AlertNotify : Extensible
    {
        /// <summary>
        /// alertId is field 1, so the tests' bytes 08 10 put 16 here, and AlertType has no such
        /// code.
        /// </summary>
        public AlertType alertId;
        public string ext;
    }

    /// <summary>
    /// roomId is field 1 and roomType is field 5, per the tests' bytes 08 07 and 28 02, where 5 × 8
    /// + 0 = 40 = 0x28. When bytes are read into an existing BaseRoomInfo, only the fields present
    /// change: a merge that carries roomType 2 leaves roomId 7 and name "a" as they were.
    /// </summary>
    public class BaseRoomInfo : Extensible
    {
        public int roomId;
        public string name;
        public string sid;
        /// <summary>
        /// A List keeps these pairs in the order they were read and does not stop two pairs with
        /// the same key.
        /// </summary>
        public List<IntIntME> jobs = new List<IntIntME>();
        public int roomType;
        public int sit;
        public int process;
    }

    /// <summary>
    /// With no fields of its own, any field read into this message is unknown and so goes to the
    /// Extensible store.
    /// </summary>
    public class BeginGameNotify : Extensible
    {
    }

    public class changeHeadUrlAnswer : Extensible
    {
        public int state;
    }

    public class changeHeadUrlRequest : Extensible
    {
        public string head;
    }

    public class ChangeNameAnswer : Extensible
    {
        public string name;
        public int state;
    }

    public class ChangeNameRequest : Extensible
    {
        public string name;
    }

    public class ChangePicturesAnswer : Extensible
    {
        public int state;
    }

    public class ChangePicturesRequest : Extensible
    {
        public string picture;
    }

    public class ChangeProcessTimeNofify : Extensible
    {
        public int countdown;
        public int type;
    }

    public class ChangeReadyNotify : Extensible
    {
        public int roleId;
        public int readyState;
    }

    public class ChangeReadyRequest : Extensible
    {
        public int readyState;
    }

    public class ClientSettingSaveRequest : Extensible
    {
        public string clientSetting;
    }

    /// <summary>
    /// Written with uid at its default 0, this message produces no bytes at all, per the tests, so
    /// a zero uid is not sent.
    /// </summary>
    public class CreateRoleAnswer : Extensible
    {
        public int uid;
    }

    public class CreateRoleRequest : Extensible
    {
        public string name;
        public int sex;
        public int age;
        public string portrait;
    }

    public class CreateRoomAnswer : Extensible
    {
        public int state;
    }

    public class CreateRoomRequest : Extensible
    {
        public string name;
        public bool isShow;
        public int roomType;
        public int speakTime;
        public List<int> jobs = new List<int>();
    }

    public class CreateTeamAnswer : Extensible
    {
        public int teamId;
    }

    public class CreateTeamRequest : Extensible
    {
    }

    /// <summary>
    /// Unlike CreateRoleAnswer, this message writes its zeros. A default instance gives 08 00 10
    /// 00, which is uid as field 1 and state as field 2, both 0.
    /// </summary>
    public class DeleteFriendAnswer : Extensible
    {
        public int uid;
        public int state;
    }

    public class DeleteFriendNotify : Extensible
    {
        public int uid;
    }

    public class DeleteFriendRequest : Extensible
    {
        public int uid;
    }

    public class DoClientMacrosNotify : Extensible
    {
        public List<string> macros = new List<string>();
    }

    public class EndGameNotify : Extensible
    {
        public int win;
        public List<GamePlayer> players = new List<GamePlayer>();
        public List<int> winPlayers = new List<int>();
    }

    public class EndReadyFinishNotify : Extensible
    {
    }

    public class EnterAlgorithmNotify : Extensible
    {
        public int isShowExit;
    }

    public class EnterAlgorithmRequest : Extensible
    {
    }

    public class EnterRoomAnswer : Extensible
    {
        public int state;
    }

    public class EnterRoomNotify : Extensible
    {
        public List<IntIntME> sitMap = new List<IntIntME>();
        public RemotePlayerInfo role;
    }

    public class EnterRoomRequest : Extensible
    {
        public int roomId;
    }

    /// <summary>
    /// In a new instance the nested player starts null, so check it before reading its members.
    /// isWaiting, waitingTotal and waitingIndex default to false, 0 and 0.
    /// </summary>
    public class EnterWorldAnswer : Extensible
    {
        public LocalPlayerInfo player;
        public string clientSetting;
        public string failureReason;
        public bool isWaiting;
        public int waitingTotal;
        public int waitingIndex;
    }

    public class EquipInfo : Extensible
    {
        public int bg;
        public int head;
        public int face;
    }

    public class ExecGameNotify : Extensible
    {
        public ProcessData data;
    }

    public class ExitAlgorithmNotify : Extensible
    {
        public int teamId;
        public List<int> sits = new List<int>();
    }

    public class ExitAlgorithmRequest : Extensible
    {
    }

    public class ExitRoomAnswer : Extensible
    {
        public int state;
    }

    public class ExitRoomNotify : Extensible
    {
        public int roleId;
    }

    public class ExitRoomRequest : Extensible
    {
    }

    public class ExitTeamAnswer : Extensible
    {
        public int state;
    }

    public class ExitTeamNotify : Extensible
    {
        /// <summary>
        /// sits is field 1. The tests expect both forms to read as [3, 5]: one tag per item (08 03
        /// 08 05) and a packed run of 2 bytes (0A 02 03 05).
        /// </summary>
        public List<int> sits = new List<int>();
        public int uid;
    }

    public class ExitTeamRequest : Extensible
    {
    }

    public class FindFriendByNameAnswer : Extensible
    {
        public List<FriendData> friends = new List<FriendData>();
    }

    public class FindFriendByNameRequest : Extensible
    {
        public string name;
    }

    public class FollowFriendAnswer : Extensible
    {
        public int state;
    }

    public class FollowFriendRequest : Extensible
    {
        public int uid;
    }

    /// <summary>
    /// Field numbers do not follow the order of declaration: the tests put uid at 1, level at 4 and
    /// sex at 5, with tags 08, 20 and 28. When written back, level and sex appear even at 0, while
    /// strings that were never set are left out, so the output matches the input byte for byte.
    /// </summary>
    public class FriendData : Extensible
    {
        public string name;
        public string portrait;
        public string nowSid;
        public int uid;
        public int level;
        public int sex;
    }

    public class FriendInfoData : Extensible
    {
        public FriendData friends;
        public string pictures;
        public int totalTimes;
        public int totalWinTimes;
        public int seerWinTimes;
        public int seerFailTimes;
        public int wereWolfWinTimes;
        public int wereWolfFailTimes;
        public int hunterWinTimes;
        public int hunterFailTimes;
        public int sorceressWinTimes;
        public int sorceressFailTimes;
        public int idiotWinTimes;
        public int idiotFailTimes;
        public int civilianWinTimes;
        public int civilianFailTimes;
        public int age;
    }

    public class GamePlayer : Extensible
    {
        public int uid;
        public bool isDead;
        public int deadReason;
        public int job;
    }

    public class GetApplyFriendsAnswer : Extensible
    {
        public List<FriendData> friends = new List<FriendData>();
    }

    public class GetApplyFriendsRequest : Extensible
    {
    }

    public class GetFriendDataAnswer : Extensible
    {
        public FriendInfoData fdata;
    }

    public class GetFriendDataRequest : Extensible
    {
        public int id;
    }

    public class GetFriendsAnswer : Extensible
    {
        public List<FriendData> friends = new List<FriendData>();
    }

    public class GetFriendsRequest : Extensible
    {
    }

    public class GetRoomInfoAnswer : Extensible
    {
        public RoomInfo room;
    }

    public class GetRoomInfoRequest : Extensible
    {
    }

    public class GetRoomRequest : Extensible
    {
        public int roomId;
    }

    public class GetTopAnswer : Extensible
    {
        public int type;
        public List<RankItem> rankItems = new List<RankItem>();
    }

    public class GetTopRequest : Extensible
    {
        public int type;
    }

    public class HandleAddFriendAnswer : Extensible
    {
        public int state;
        public FriendData fdata;
    }

    public class HandleAddFriendNotify : Extensible
    {
        public FriendData fdata;
        public int ender;
    }

    public class HandleAddFriendRequest : Extensible
    {
        public int uid;
        public int ender;
    }

    public class HandleInviteJoinTeamNotify : Extensible
    {
        public int iUid;
        public int handleUid;
        public int ender;
    }

    public class HandleInviteJoinTeamRequest : Extensible
    {
        public int teamId;
        public int iUid;
        public int ender;
    }

    /// <summary>
    /// Lists of these pairs, such as sitMap and jobs, allow repeated keys, so building a Dictionary
    /// from one with Add would throw when a key repeats.
    /// </summary>
    public class IntIntME : Extensible
    {
        public int key;
        public int value;
    }

    public class IntStrME : Extensible
    {
        public int key;
        public string value;
    }

    public class InviteJoinTeamNotify : Extensible
    {
        public int teamId;
        public SynopsisPlayerInfo player;
    }

    public class InviteJoinTeamRequest : Extensible
    {
        public int uid;
    }

    public class JobDataNotify : Extensible
    {
        public int job;
        public string objs;
    }

    public class JoinTeamAnswer : Extensible
    {
        public int teamId;
        public List<int> sits = new List<int>();
        public List<SynopsisPlayerInfo> players = new List<SynopsisPlayerInfo>();
        public int state;
    }

    public class JoinTeamNotify : Extensible
    {
        public List<int> sits = new List<int>();
        public SynopsisPlayerInfo player;
    }

    public class JoinTeamRequest : Extensible
    {
        public int teamId;
    }

    public class LocalPlayerInfo : Extensible
    {
        public int uid;
        public string name;
        public int sex;
        public string portrait;
        public int money;
        public int level;
        /// <summary>
        /// exp is a long. The round-trip test puts values above 10,000,000,000, past the int range,
        /// into long fields like this one.
        /// </summary>
        public long exp;
        public int totalTimes;
        public int totalWinTimes;
        public int seerWinTimes;
        public int seerFailTimes;
        public int wereWolfWinTimes;
        public int wereWolfFailTimes;
        public int hunterWinTimes;
        public int hunterFailTimes;
        public int sorceressWinTimes;
        public int sorceressFailTimes;
        public int idiotWinTimes;
        public int idiotFailTimes;
        public int civilianWinTimes;
        public int civilianFailTimes;
        public int curRoomId;
        public int curTeamId;
        public int age;
        public string pictures;
    }

    public class LoginAnswer : Extensible
    {
        public int state;
        public string sessionId;
        public bool isTestAccounts;
        public string gameUser;
        public string extParameter;
    }

    /// <summary>
    /// The tag for user, 0x0A, is field 1 × 8 plus wire type 2. The tag for password, 0x12, is 2 ×
    /// 8 + 2, and each tag is followed by a length byte and the text. An empty ssoType adds no
    /// bytes, so on the wire it cannot be told from an unset one.
    /// </summary>
    public class LoginRequest : Extensible
    {
        public string user;
        public string password;
        public string ssoType;
    }

    public class ModifyAttribAnswer : Extensible
    {
        public int uid;
        public long data;
        /// <summary>
        /// type defaults to 0, which AttribType lacks, and the tests expect a write with only uid
        /// set to throw a ProtoException, so set type before writing.
        /// </summary>
        public AttribType type;
    }

    public class PlayerEndSpeakNotify : Extensible
    {
        public int uid;
    }

    public class PlayerEndSpeakRequest : Extensible
    {
    }

    public class PlayerExecAnswer : Extensible
    {
        public string ender;
        public int type;
        public int state;
    }

    public class PlayerExecNotify : Extensible
    {
        public int oper;
        public int uid;
        public int type;
    }

    public class PlayerExecRequest : Extensible
    {
        public int objs;
        public int type;
    }

    public class PlayerOnlineChangeNotify : Extensible
    {
        public int uid;
        public string nowSid;
    }

    public class PlayerSendMessageAnswer : Extensible
    {
        public int state;
    }

    public class PlayerSendMessageNotify : Extensible
    {
        public int sendId;
        public string message;
    }

    public class PlayerSendMessageRequest : Extensible
    {
        public string message;
    }

    public class PlayerSpeakNotify : Extensible
    {
        public int uid;
        public int countdown;
        public int type;
    }

    /// <summary>
    /// This message is nested in both ExecGameNotify.data and RoomGameInfo.processData, and it
    /// holds a SkillTriggerData of its own, so one read can fill three levels.
    /// </summary>
    public class ProcessData : Extensible
    {
        public int operProcess;
        public int countdown;
        public int day;
        public int dayornight;
        public string objs;
        public int drug;
        public SkillTriggerData data;
    }

    public class QuickJoinGameRequest : Extensible
    {
        public int uid;
    }

    public class RankItem : Extensible
    {
        public int uid;
        public string name;
        public string portrait;
        public int level;
        public int totalTimes;
        public int totalWinTimes;
    }

    public class ReadyFinishNotify : Extensible
    {
        public int countdown;
    }

    /// <summary>
    /// uid is field 1. Each of the tests' role entries, such as 1A 02 08 65, carries only a uid,
    /// here 101 (0x65).
    /// </summary>
    public class RemotePlayerInfo : Extensible
    {
        public int uid;
        public string name;
        public string portrait;
        public int sex;
        public int level;
        public int totalTimes;
        public int totalWinTimes;
        public int seerWinTimes;
        public int seerFailTimes;
        public int wereWolfWinTimes;
        public int wereWolfFailTimes;
        public int hunterWinTimes;
        public int hunterFailTimes;
        public int sorceressWinTimes;
        public int sorceressFailTimes;
        public int idiotWinTimes;
        public int idiotFailTimes;
        public int civilianWinTimes;
        public int civilianFailTimes;
        public int age;
        public string pictures;
    }

    /// <summary>
    /// This message is nested under RoomInfo.gameInfo, and it nests UserGameData and ProcessData in
    /// turn. Both start null in a new instance.
    /// </summary>
    public class RoomGameInfo : Extensible
    {
        public List<IntIntME> sitState = new List<IntIntME>();
        public int idiotUid;
        public int standUid;
        public UserGameData userData;
        public ProcessData processData;
    }

    /// <summary>
    /// baseInfo is field 1 and roles is field 3, with tags 0A and 1A. Reading into an existing
    /// RoomInfo merges the bytes in. A baseInfo in the bytes updates the BaseRoomInfo already there
    /// field by field. Each role read is appended after the roles already held, so an existing [1]
    /// plus a read 2 gives [1, 2].
    /// </summary>
    public class RoomInfo : Extensible
    {
        public BaseRoomInfo baseInfo;
        public List<IntIntME> sitMap = new List<IntIntME>();
        /// <summary>
        /// If a passed instance has this list set to null, the round-trip test expects the reader
        /// to store the list it reads on that instance.
        /// </summary>
        public List<RemotePlayerInfo> roles = new List<RemotePlayerInfo>();
        public RoomGameInfo gameInfo;
    }

    public class ServerInfo : Extensible
    {
        public string serverId;
        public string serverName;
        public string serverIP;
        public int serverPort;
        public int serverStatus;
        public int serverOnline;
    }

    public class ServerListAnswer : Extensible
    {
        public List<ServerInfo> serverList = new List<ServerInfo>();
    }

    public class ServerNominateAnswer : Extensible
    {
        public ServerInfo server;
    }

    public class SkillTriggerData : Extensible
    {
        public List<int> deadUser = new List<int>();
        public int hasSkill;
    }

    public class StandNotify : Extensible
    {
        public List<IntIntME> standList = new List<IntIntME>();
    }

    public class StrBoolME : Extensible
    {
        public string key;
        public bool value;
    }

    public class StrIntME : Extensible
    {
        public string key;
        public int value;
    }

    public class StrStrME : Extensible
    {
        public string key;
        public string value;
    }

    /// <summary>
    /// InviteJoinTeamNotify, JoinTeamAnswer and JoinTeamNotify all carry this short player form
    /// rather than RemotePlayerInfo.
    /// </summary>
    public class SynopsisPlayerInfo : Extensible
    {
        public int uid;
        public string name;
        public string portrait;
        public int sex;
        public int level;
    }

    public class SystemTimeNotify : Extensible
    {
        /// <summary>
        /// now is a long, so it holds values past the int range.
        /// </summary>
        public long now;
    }

    public class UserGameData : Extensible
    {
        public int job;
        public string objs;
    }

    public class VoteNotify : Extensible
    {
        public List<IntIntME> voteList = new List<IntIntME>();
    }

    public class WelcomeNotify : Extensible
    {
        public string key;
        public string needVer;
    }

    public class WorldLoginAnswer : Extensible
    {
        public int state;
        public int roleId;
        public string nowSid;
    }

    public class WorldLoginRequest : Extensible
    {
        public string sessionId;
    }

    public class WorldLogoutAnswer : Extensible
    {
        public string sessionId;
    }

    public class WorldLogoutRequest : Extensible
    {
    }
}
