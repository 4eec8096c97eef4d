/*
 * Maps each protocol.v2 message, data and enum type to a fixed integer key and dispatches
 * protobuf-net writing and reading by that key. The static constructor fills knownTypes with 116
 * type-to-key pairs numbered 0 through 115. Serialize and Deserialize then switch on the same
 * numbers, cast the incoming object to the matching type and pass it to a typed Write or Read
 * overload. AlertType, AttribType and CommandID are read through small helpers that substitute
 * default(T) when the incoming value is null. The key numbers in the dictionary and in both
 * switches must stay identical, since nothing links them except matching literals.
 */
using System;
using System.Collections.Generic;
namespace protocol.v2
{
    /// <summary>
    /// 消息序列化器
    /// </summary>
    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel
    {
        /// <summary>
        /// Runs once, before the first access to any static member or the first instance, so
        /// knownTypes is complete before either switch below can run. Each number added here must
        /// equal the case label that casts to the same type in both Serialize and Deserialize.
        /// Renumbering or inserting an entry without updating all three places makes a value be
        /// written or read as a different type.
        /// </summary>
        static ProtocolV2Serializer()
        {
            // The capacity of 116 equals the number of Add calls below (keys 0 through 115), so
            // the dictionary is filled without resizing; raise it when a type is added.
            // Dictionary.Add throws ArgumentException if the same type is added twice, and an
            // exception here makes the whole class fail its type initialization.
            knownTypes = new Dictionary<System.Type, int>(116);
            // Entries run in alphabetical order of type name, case ignored, and each key is the
            // entry's zero-based position. A new type placed alphabetically in the middle shifts
            // every later key by one, so every later case label in both switches would have to
            // shift too.
            knownTypes.Add(typeof(AddFriendAnswer), 0);
            knownTypes.Add(typeof(AddFriendNotify), 1);
            knownTypes.Add(typeof(AddFriendRequest), 2);
            knownTypes.Add(typeof(AlertNotify), 3);
            // AlertType, AttribType and CommandID are read through the helpers ReadAlertType,
            // ReadAttribType and ReadCommandID instead of a direct cast. Deserialize passes them a
            // value that may be null.
            knownTypes.Add(typeof(AlertType), 4);
            // AttribType's Serialize case 5 uses a plain cast like every other type, while its
            // Deserialize case goes through ReadAttribType.
            knownTypes.Add(typeof(AttribType), 5);
            knownTypes.Add(typeof(BaseRoomInfo), 6);
            knownTypes.Add(typeof(BeginGameNotify), 7);
            // The type name starts with a lowercase letter and is used exactly as declared; typeof
            // here and the casts in both switches must name the same type.
            knownTypes.Add(typeof(changeHeadUrlAnswer), 8);
            knownTypes.Add(typeof(changeHeadUrlRequest), 9);
            knownTypes.Add(typeof(ChangeNameAnswer), 10);
            knownTypes.Add(typeof(ChangeNameRequest), 11);
            knownTypes.Add(typeof(ChangePicturesAnswer), 12);
            knownTypes.Add(typeof(ChangePicturesRequest), 13);
            knownTypes.Add(typeof(ChangeProcessTimeNofify), 14);
            knownTypes.Add(typeof(ChangeReadyNotify), 15);
            knownTypes.Add(typeof(ChangeReadyRequest), 16);
            knownTypes.Add(typeof(ClientSettingSaveRequest), 17);
            // CommandID is mapped like any message type. Its case 18 in Deserialize goes through
            // ReadCommandID rather than a direct cast.
            knownTypes.Add(typeof(CommandID), 18);
            // Keys continue at 19 after CommandID: message, data and enum types all share one
            // numbering with no gaps.
            knownTypes.Add(typeof(CreateRoleAnswer), 19);
            knownTypes.Add(typeof(CreateRoleRequest), 20);
            knownTypes.Add(typeof(CreateRoomAnswer), 21);
            knownTypes.Add(typeof(CreateRoomRequest), 22);
            knownTypes.Add(typeof(CreateTeamAnswer), 23);
            knownTypes.Add(typeof(CreateTeamRequest), 24);
            knownTypes.Add(typeof(DeleteFriendAnswer), 25);
            knownTypes.Add(typeof(DeleteFriendNotify), 26);
            knownTypes.Add(typeof(DeleteFriendRequest), 27);
            knownTypes.Add(typeof(DoClientMacrosNotify), 28);
            knownTypes.Add(typeof(EndGameNotify), 29);
            knownTypes.Add(typeof(EndReadyFinishNotify), 30);
            knownTypes.Add(typeof(EnterAlgorithmNotify), 31);
            knownTypes.Add(typeof(EnterAlgorithmRequest), 32);
            knownTypes.Add(typeof(EnterRoomAnswer), 33);
            knownTypes.Add(typeof(EnterRoomNotify), 34);
            knownTypes.Add(typeof(EnterRoomRequest), 35);
            knownTypes.Add(typeof(EnterWorldAnswer), 36);
            knownTypes.Add(typeof(EquipInfo), 37);
            knownTypes.Add(typeof(ExecGameNotify), 38);
            knownTypes.Add(typeof(ExitAlgorithmNotify), 39);
            knownTypes.Add(typeof(ExitAlgorithmRequest), 40);
            knownTypes.Add(typeof(ExitRoomAnswer), 41);
            knownTypes.Add(typeof(ExitRoomNotify), 42);
            knownTypes.Add(typeof(ExitRoomRequest), 43);
            knownTypes.Add(typeof(ExitTeamAnswer), 44);
            knownTypes.Add(typeof(ExitTeamNotify), 45);
            knownTypes.Add(typeof(ExitTeamRequest), 46);
            knownTypes.Add(typeof(FindFriendByNameAnswer), 47);
            knownTypes.Add(typeof(FindFriendByNameRequest), 48);
            knownTypes.Add(typeof(FollowFriendAnswer), 49);
            knownTypes.Add(typeof(FollowFriendRequest), 50);
            // These pair types, together with StrBoolME, StrIntME and StrStrME at 104 to 106, are
            // registered and dispatched like any message, through the same cast-then-Write and
            // cast-then-Read cases.
            knownTypes.Add(typeof(FriendData), 51);
            knownTypes.Add(typeof(FriendInfoData), 52);
            knownTypes.Add(typeof(GamePlayer), 53);
            knownTypes.Add(typeof(GetApplyFriendsAnswer), 54);
            knownTypes.Add(typeof(GetApplyFriendsRequest), 55);
            knownTypes.Add(typeof(GetFriendDataAnswer), 56);
            knownTypes.Add(typeof(GetFriendDataRequest), 57);
            knownTypes.Add(typeof(GetFriendsAnswer), 58);
            knownTypes.Add(typeof(GetFriendsRequest), 59);
            knownTypes.Add(typeof(GetRoomInfoAnswer), 60);
            knownTypes.Add(typeof(GetRoomInfoRequest), 61);
            knownTypes.Add(typeof(GetRoomRequest), 62);
            knownTypes.Add(typeof(GetTopAnswer), 63);
            knownTypes.Add(typeof(GetTopRequest), 64);
            knownTypes.Add(typeof(HandleAddFriendAnswer), 65);
            knownTypes.Add(typeof(HandleAddFriendNotify), 66);
            knownTypes.Add(typeof(HandleAddFriendRequest), 67);
            knownTypes.Add(typeof(HandleInviteJoinTeamNotify), 68);
            knownTypes.Add(typeof(HandleInviteJoinTeamRequest), 69);
            knownTypes.Add(typeof(IntIntME), 70);
            knownTypes.Add(typeof(IntStrME), 71);
            knownTypes.Add(typeof(InviteJoinTeamNotify), 72);
            knownTypes.Add(typeof(InviteJoinTeamRequest), 73);
            knownTypes.Add(typeof(JobDataNotify), 74);
            knownTypes.Add(typeof(JoinTeamAnswer), 75);
            knownTypes.Add(typeof(JoinTeamNotify), 76);
            knownTypes.Add(typeof(JoinTeamRequest), 77);
            knownTypes.Add(typeof(LocalPlayerInfo), 78);
            knownTypes.Add(typeof(LoginAnswer), 79);
            knownTypes.Add(typeof(LoginRequest), 80);
            knownTypes.Add(typeof(ModifyAttribAnswer), 81);
            knownTypes.Add(typeof(PlayerEndSpeakNotify), 82);
            knownTypes.Add(typeof(PlayerEndSpeakRequest), 83);
            knownTypes.Add(typeof(PlayerExecAnswer), 84);
            knownTypes.Add(typeof(PlayerExecNotify), 85);
            knownTypes.Add(typeof(PlayerExecRequest), 86);
            knownTypes.Add(typeof(PlayerOnlineChangeNotify), 87);
            knownTypes.Add(typeof(PlayerSendMessageAnswer), 88);
            knownTypes.Add(typeof(PlayerSendMessageNotify), 89);
            knownTypes.Add(typeof(PlayerSendMessageRequest), 90);
            knownTypes.Add(typeof(PlayerSpeakNotify), 91);
            knownTypes.Add(typeof(ProcessData), 92);
            knownTypes.Add(typeof(QuickJoinGameRequest), 93);
            knownTypes.Add(typeof(RankItem), 94);
            knownTypes.Add(typeof(ReadyFinishNotify), 95);
            knownTypes.Add(typeof(RemotePlayerInfo), 96);
            knownTypes.Add(typeof(RoomGameInfo), 97);
            knownTypes.Add(typeof(RoomInfo), 98);
            knownTypes.Add(typeof(ServerInfo), 99);
            knownTypes.Add(typeof(ServerListAnswer), 100);
            knownTypes.Add(typeof(ServerNominateAnswer), 101);
            knownTypes.Add(typeof(SkillTriggerData), 102);
            knownTypes.Add(typeof(StandNotify), 103);
            knownTypes.Add(typeof(StrBoolME), 104);
            knownTypes.Add(typeof(StrIntME), 105);
            knownTypes.Add(typeof(StrStrME), 106);
            knownTypes.Add(typeof(SynopsisPlayerInfo), 107);
            knownTypes.Add(typeof(SystemTimeNotify), 108);
            knownTypes.Add(typeof(UserGameData), 109);
            knownTypes.Add(typeof(VoteNotify), 110);
            knownTypes.Add(typeof(WelcomeNotify), 111);
            knownTypes.Add(typeof(WorldLoginAnswer), 112);
            knownTypes.Add(typeof(WorldLoginRequest), 113);
            knownTypes.Add(typeof(WorldLogoutAnswer), 114);
            // The last key, 115, is one less than the capacity and matches the highest case label
            // in both switches; a new type appended after it would take 116.
            knownTypes.Add(typeof(WorldLogoutRequest), 115);
        }
		/// <summary>
		/// 序列化
		/// </summary>
		/// <param name="key">对应的消息码</param>
		/// <param name="value">消息实例</param>
		/// <param name="dest">protobuf序列化的写入流</param>
        protected override void Serialize(int key, object value, global::ProtoBuf.ProtoWriter dest)
        {
            // The key alone decides the cast, so value must be an instance of the type registered
            // under that key; an object of an unrelated type fails at the cast with
            // InvalidCastException before anything is written to dest.
            switch (key)
            {
                // Worked case: AddFriendAnswer was added with 0, so key 0 casts value to
                // AddFriendAnswer. The cast's static type makes the compiler bind the Write
                // overload for that type, which is why each case needs its own cast instead of one
                // shared call.
                case 0: Write((AddFriendAnswer)value, dest); break;
                case 1: Write((AddFriendNotify)value, dest); break;
                case 2: Write((AddFriendRequest)value, dest); break;
                case 3: Write((AlertNotify)value, dest); break;
                // Writes use a direct cast for AlertType as well; the null-tolerant helpers exist
                // only on the read side.
                case 4: Write((AlertType)value, dest); break;
                case 5: Write((AttribType)value, dest); break;
                case 6: Write((BaseRoomInfo)value, dest); break;
                case 7: Write((BeginGameNotify)value, dest); break;
                case 8: Write((changeHeadUrlAnswer)value, dest); break;
                case 9: Write((changeHeadUrlRequest)value, dest); break;
                case 10: Write((ChangeNameAnswer)value, dest); break;
                case 11: Write((ChangeNameRequest)value, dest); break;
                case 12: Write((ChangePicturesAnswer)value, dest); break;
                case 13: Write((ChangePicturesRequest)value, dest); break;
                case 14: Write((ChangeProcessTimeNofify)value, dest); break;
                case 15: Write((ChangeReadyNotify)value, dest); break;
                case 16: Write((ChangeReadyRequest)value, dest); break;
                case 17: Write((ClientSettingSaveRequest)value, dest); break;
                // Key 18 pairs with typeof(CommandID) in the static constructor and with
                // ReadCommandID in Deserialize.
                case 18: Write((CommandID)value, dest); break;
                case 19: Write((CreateRoleAnswer)value, dest); break;
                case 20: Write((CreateRoleRequest)value, dest); break;
                case 21: Write((CreateRoomAnswer)value, dest); break;
                case 22: Write((CreateRoomRequest)value, dest); break;
                case 23: Write((CreateTeamAnswer)value, dest); break;
                case 24: Write((CreateTeamRequest)value, dest); break;
                case 25: Write((DeleteFriendAnswer)value, dest); break;
                case 26: Write((DeleteFriendNotify)value, dest); break;
                case 27: Write((DeleteFriendRequest)value, dest); break;
                case 28: Write((DoClientMacrosNotify)value, dest); break;
                case 29: Write((EndGameNotify)value, dest); break;
                case 30: Write((EndReadyFinishNotify)value, dest); break;
                case 31: Write((EnterAlgorithmNotify)value, dest); break;
                case 32: Write((EnterAlgorithmRequest)value, dest); break;
                case 33: Write((EnterRoomAnswer)value, dest); break;
                case 34: Write((EnterRoomNotify)value, dest); break;
                case 35: Write((EnterRoomRequest)value, dest); break;
                case 36: Write((EnterWorldAnswer)value, dest); break;
                case 37: Write((EquipInfo)value, dest); break;
                case 38: Write((ExecGameNotify)value, dest); break;
                case 39: Write((ExitAlgorithmNotify)value, dest); break;
                case 40: Write((ExitAlgorithmRequest)value, dest); break;
                case 41: Write((ExitRoomAnswer)value, dest); break;
                case 42: Write((ExitRoomNotify)value, dest); break;
                case 43: Write((ExitRoomRequest)value, dest); break;
                case 44: Write((ExitTeamAnswer)value, dest); break;
                case 45: Write((ExitTeamNotify)value, dest); break;
                case 46: Write((ExitTeamRequest)value, dest); break;
                case 47: Write((FindFriendByNameAnswer)value, dest); break;
                case 48: Write((FindFriendByNameRequest)value, dest); break;
                case 49: Write((FollowFriendAnswer)value, dest); break;
                case 50: Write((FollowFriendRequest)value, dest); break;
                case 51: Write((FriendData)value, dest); break;
                case 52: Write((FriendInfoData)value, dest); break;
                case 53: Write((GamePlayer)value, dest); break;
                case 54: Write((GetApplyFriendsAnswer)value, dest); break;
                case 55: Write((GetApplyFriendsRequest)value, dest); break;
                case 56: Write((GetFriendDataAnswer)value, dest); break;
                case 57: Write((GetFriendDataRequest)value, dest); break;
                case 58: Write((GetFriendsAnswer)value, dest); break;
                case 59: Write((GetFriendsRequest)value, dest); break;
                case 60: Write((GetRoomInfoAnswer)value, dest); break;
                case 61: Write((GetRoomInfoRequest)value, dest); break;
                case 62: Write((GetRoomRequest)value, dest); break;
                case 63: Write((GetTopAnswer)value, dest); break;
                case 64: Write((GetTopRequest)value, dest); break;
                case 65: Write((HandleAddFriendAnswer)value, dest); break;
                case 66: Write((HandleAddFriendNotify)value, dest); break;
                case 67: Write((HandleAddFriendRequest)value, dest); break;
                case 68: Write((HandleInviteJoinTeamNotify)value, dest); break;
                case 69: Write((HandleInviteJoinTeamRequest)value, dest); break;
                case 70: Write((IntIntME)value, dest); break;
                case 71: Write((IntStrME)value, dest); break;
                case 72: Write((InviteJoinTeamNotify)value, dest); break;
                case 73: Write((InviteJoinTeamRequest)value, dest); break;
                case 74: Write((JobDataNotify)value, dest); break;
                case 75: Write((JoinTeamAnswer)value, dest); break;
                case 76: Write((JoinTeamNotify)value, dest); break;
                case 77: Write((JoinTeamRequest)value, dest); break;
                case 78: Write((LocalPlayerInfo)value, dest); break;
                case 79: Write((LoginAnswer)value, dest); break;
                case 80: Write((LoginRequest)value, dest); break;
                case 81: Write((ModifyAttribAnswer)value, dest); break;
                case 82: Write((PlayerEndSpeakNotify)value, dest); break;
                case 83: Write((PlayerEndSpeakRequest)value, dest); break;
                case 84: Write((PlayerExecAnswer)value, dest); break;
                case 85: Write((PlayerExecNotify)value, dest); break;
                case 86: Write((PlayerExecRequest)value, dest); break;
                case 87: Write((PlayerOnlineChangeNotify)value, dest); break;
                case 88: Write((PlayerSendMessageAnswer)value, dest); break;
                case 89: Write((PlayerSendMessageNotify)value, dest); break;
                case 90: Write((PlayerSendMessageRequest)value, dest); break;
                case 91: Write((PlayerSpeakNotify)value, dest); break;
                case 92: Write((ProcessData)value, dest); break;
                case 93: Write((QuickJoinGameRequest)value, dest); break;
                case 94: Write((RankItem)value, dest); break;
                case 95: Write((ReadyFinishNotify)value, dest); break;
                case 96: Write((RemotePlayerInfo)value, dest); break;
                case 97: Write((RoomGameInfo)value, dest); break;
                case 98: Write((RoomInfo)value, dest); break;
                case 99: Write((ServerInfo)value, dest); break;
                case 100: Write((ServerListAnswer)value, dest); break;
                case 101: Write((ServerNominateAnswer)value, dest); break;
                case 102: Write((SkillTriggerData)value, dest); break;
                case 103: Write((StandNotify)value, dest); break;
                case 104: Write((StrBoolME)value, dest); break;
                case 105: Write((StrIntME)value, dest); break;
                case 106: Write((StrStrME)value, dest); break;
                case 107: Write((SynopsisPlayerInfo)value, dest); break;
                case 108: Write((SystemTimeNotify)value, dest); break;
                case 109: Write((UserGameData)value, dest); break;
                case 110: Write((VoteNotify)value, dest); break;
                case 111: Write((WelcomeNotify)value, dest); break;
                case 112: Write((WorldLoginAnswer)value, dest); break;
                case 113: Write((WorldLoginRequest)value, dest); break;
                case 114: Write((WorldLogoutAnswer)value, dest); break;
                // Key 115 is the last registered entry; a new type needs a case here and a
                // matching case in Deserialize.
                case 115: Write((WorldLogoutRequest)value, dest); break;
                // Any key without a case, such as 116 or -1, lands here, and the method returns
                // without writing anything to dest.
                default: break;
            }
        }
		/// <summary>
		/// 反序列化
		/// </summary>
		/// <param name="key">对应的消息码</param>
		/// <param name="value">消息实例</param>
		/// <param name="src">protobuf反序列化的读取流</param>
		/// <returns>返回反序列化完成的消息实例</returns>
        protected override object Deserialize(int key, object value, global::ProtoBuf.ProtoReader src)
        {
            // value is the object passed in for reading into and may be null. For class types,
            // casting null yields null and is handed on to Read as is. Each Read result is
            // returned as object, so the caller gets it back boxed when the type is a value type.
            switch (key)
            {
                // Worked case: key 0 casts value to AddFriendAnswer (null stays null) and returns
                // whatever the AddFriendAnswer overload of Read produces from src.
                case 0: return Read((AddFriendAnswer)value, src);
                case 1: return Read((AddFriendNotify)value, src);
                case 2: return Read((AddFriendRequest)value, src);
                case 3: return Read((AlertNotify)value, src);
                // A direct (AlertType)value here would throw on a null value, because unboxing
                // null into a value type fails, so the helper chooses the starting value instead.
                case 4: return ReadAlertType(value, src);
                case 5: return ReadAttribType(value, src);
                case 6: return Read((BaseRoomInfo)value, src);
                case 7: return Read((BeginGameNotify)value, src);
                case 8: return Read((changeHeadUrlAnswer)value, src);
                case 9: return Read((changeHeadUrlRequest)value, src);
                case 10: return Read((ChangeNameAnswer)value, src);
                case 11: return Read((ChangeNameRequest)value, src);
                case 12: return Read((ChangePicturesAnswer)value, src);
                case 13: return Read((ChangePicturesRequest)value, src);
                case 14: return Read((ChangeProcessTimeNofify)value, src);
                case 15: return Read((ChangeReadyNotify)value, src);
                case 16: return Read((ChangeReadyRequest)value, src);
                case 17: return Read((ClientSettingSaveRequest)value, src);
                // Same pattern as keys 4 and 5: the helper keeps a null value from reaching an
                // unboxing cast.
                case 18: return ReadCommandID(value, src);
                case 19: return Read((CreateRoleAnswer)value, src);
                case 20: return Read((CreateRoleRequest)value, src);
                case 21: return Read((CreateRoomAnswer)value, src);
                case 22: return Read((CreateRoomRequest)value, src);
                case 23: return Read((CreateTeamAnswer)value, src);
                case 24: return Read((CreateTeamRequest)value, src);
                case 25: return Read((DeleteFriendAnswer)value, src);
                case 26: return Read((DeleteFriendNotify)value, src);
                case 27: return Read((DeleteFriendRequest)value, src);
                case 28: return Read((DoClientMacrosNotify)value, src);
                case 29: return Read((EndGameNotify)value, src);
                case 30: return Read((EndReadyFinishNotify)value, src);
                case 31: return Read((EnterAlgorithmNotify)value, src);
                case 32: return Read((EnterAlgorithmRequest)value, src);
                case 33: return Read((EnterRoomAnswer)value, src);
                case 34: return Read((EnterRoomNotify)value, src);
                case 35: return Read((EnterRoomRequest)value, src);
                case 36: return Read((EnterWorldAnswer)value, src);
                case 37: return Read((EquipInfo)value, src);
                case 38: return Read((ExecGameNotify)value, src);
                case 39: return Read((ExitAlgorithmNotify)value, src);
                case 40: return Read((ExitAlgorithmRequest)value, src);
                case 41: return Read((ExitRoomAnswer)value, src);
                case 42: return Read((ExitRoomNotify)value, src);
                case 43: return Read((ExitRoomRequest)value, src);
                case 44: return Read((ExitTeamAnswer)value, src);
                case 45: return Read((ExitTeamNotify)value, src);
                case 46: return Read((ExitTeamRequest)value, src);
                case 47: return Read((FindFriendByNameAnswer)value, src);
                case 48: return Read((FindFriendByNameRequest)value, src);
                case 49: return Read((FollowFriendAnswer)value, src);
                case 50: return Read((FollowFriendRequest)value, src);
                case 51: return Read((FriendData)value, src);
                case 52: return Read((FriendInfoData)value, src);
                case 53: return Read((GamePlayer)value, src);
                case 54: return Read((GetApplyFriendsAnswer)value, src);
                case 55: return Read((GetApplyFriendsRequest)value, src);
                case 56: return Read((GetFriendDataAnswer)value, src);
                case 57: return Read((GetFriendDataRequest)value, src);
                case 58: return Read((GetFriendsAnswer)value, src);
                case 59: return Read((GetFriendsRequest)value, src);
                case 60: return Read((GetRoomInfoAnswer)value, src);
                case 61: return Read((GetRoomInfoRequest)value, src);
                case 62: return Read((GetRoomRequest)value, src);
                case 63: return Read((GetTopAnswer)value, src);
                case 64: return Read((GetTopRequest)value, src);
                case 65: return Read((HandleAddFriendAnswer)value, src);
                case 66: return Read((HandleAddFriendNotify)value, src);
                case 67: return Read((HandleAddFriendRequest)value, src);
                case 68: return Read((HandleInviteJoinTeamNotify)value, src);
                case 69: return Read((HandleInviteJoinTeamRequest)value, src);
                case 70: return Read((IntIntME)value, src);
                case 71: return Read((IntStrME)value, src);
                case 72: return Read((InviteJoinTeamNotify)value, src);
                case 73: return Read((InviteJoinTeamRequest)value, src);
                case 74: return Read((JobDataNotify)value, src);
                case 75: return Read((JoinTeamAnswer)value, src);
                case 76: return Read((JoinTeamNotify)value, src);
                case 77: return Read((JoinTeamRequest)value, src);
                case 78: return Read((LocalPlayerInfo)value, src);
                case 79: return Read((LoginAnswer)value, src);
                case 80: return Read((LoginRequest)value, src);
                case 81: return Read((ModifyAttribAnswer)value, src);
                case 82: return Read((PlayerEndSpeakNotify)value, src);
                case 83: return Read((PlayerEndSpeakRequest)value, src);
                case 84: return Read((PlayerExecAnswer)value, src);
                case 85: return Read((PlayerExecNotify)value, src);
                case 86: return Read((PlayerExecRequest)value, src);
                case 87: return Read((PlayerOnlineChangeNotify)value, src);
                case 88: return Read((PlayerSendMessageAnswer)value, src);
                case 89: return Read((PlayerSendMessageNotify)value, src);
                case 90: return Read((PlayerSendMessageRequest)value, src);
                case 91: return Read((PlayerSpeakNotify)value, src);
                case 92: return Read((ProcessData)value, src);
                case 93: return Read((QuickJoinGameRequest)value, src);
                case 94: return Read((RankItem)value, src);
                case 95: return Read((ReadyFinishNotify)value, src);
                case 96: return Read((RemotePlayerInfo)value, src);
                case 97: return Read((RoomGameInfo)value, src);
                case 98: return Read((RoomInfo)value, src);
                case 99: return Read((ServerInfo)value, src);
                case 100: return Read((ServerListAnswer)value, src);
                case 101: return Read((ServerNominateAnswer)value, src);
                case 102: return Read((SkillTriggerData)value, src);
                case 103: return Read((StandNotify)value, src);
                case 104: return Read((StrBoolME)value, src);
                case 105: return Read((StrIntME)value, src);
                case 106: return Read((StrStrME)value, src);
                case 107: return Read((SynopsisPlayerInfo)value, src);
                case 108: return Read((SystemTimeNotify)value, src);
                case 109: return Read((UserGameData)value, src);
                case 110: return Read((VoteNotify)value, src);
                case 111: return Read((WelcomeNotify)value, src);
                case 112: return Read((WorldLoginAnswer)value, src);
                case 113: return Read((WorldLoginRequest)value, src);
                case 114: return Read((WorldLogoutAnswer)value, src);
                // Key 115 mirrors the last Serialize case; both switches must list the same keys
                // with the same types.
                case 115: return Read((WorldLogoutRequest)value, src);
                // An unknown key returns null without calling anything on src, so this method
                // consumes nothing from the reader for such a key.
                default: return null;
            }
        }
        /// <summary>
        /// Chooses the starting value for the AlertType overload of Read. When value is null it
        /// passes default(AlertType), the all-zero value of the type; otherwise it unboxes value.
        /// Worked case: Deserialize(4, null, src) arrives here and calls Read(default(AlertType),
        /// src), while Deserialize(4, boxedAlert, src) unboxes boxedAlert first. The result is
        /// returned as object, so it comes back boxed.
        /// </summary>
        internal static object ReadAlertType(object value, global::ProtoBuf.ProtoReader src)
		{
			// Both branches call the same Read overload; they differ only in where the starting
			// value comes from.
			return value == null ? Read(default(AlertType), src) : Read((AlertType)value, src);
		}
        /// <summary>
        /// Reads an AttribType, starting from default(AttribType) when value is null, for the same
        /// unboxing reason as ReadAlertType.
        /// </summary>
        internal static object ReadAttribType(object value, global::ProtoBuf.ProtoReader src)
		{
			// As in ReadAlertType, a null value becomes default(AttribType), and anything else is
			// unboxed before the same Read overload is called.
			return value == null ? Read(default(AttribType), src) : Read((AttribType)value, src);
		}
        /// <summary>
        /// Reads a CommandID, starting from default(CommandID) when value is null, for the same
        /// unboxing reason as ReadAlertType.
        /// </summary>
        internal static object ReadCommandID(object value, global::ProtoBuf.ProtoReader src)
		{
			// A null value starts from default(CommandID), and any other value is unboxed. Either
			// way the CommandID overload of Read produces the result, which is returned boxed to
			// case 18 of Deserialize.
			return value == null ? Read(default(CommandID), src) : Read((CommandID)value, src);
		}
    }
}
