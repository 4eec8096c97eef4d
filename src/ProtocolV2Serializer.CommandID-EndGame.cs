/*
 * Hand-written protobuf-net serialization for part of the protocol.v2 message set, living in a
 * partial TypeModel subclass. Each message type gets a private static Write that emits fields with
 * explicit field numbers and wire types, and a matching Read that consumes field headers until the
 * reader reports none remain, with the CommandID enum decoded from a raw Int32. Both directions go
 * through AppendExtensionData, so field numbers a Read does not recognise are kept on the object
 * and written back out by Write. EndGameNotify nests GamePlayer values as length-delimited
 * sub-messages by calling the GamePlayer overload of Write between StartSubItem and EndSubItem.
 */
namespace protocol.v2
{

    public sealed partial class ProtocolV2Serializer : global::ProtoBuf.Meta.TypeModel
	{
	
			/// <summary>
			/// Decodes a CommandID from its wire integer. The incoming x is ignored on success and
			/// replaced by the matched member, so callers get a value that depends only on the
			/// stream.
			/// </summary>
			private static global::protocol.v2.CommandID Read(global::protocol.v2.CommandID x, global::ProtoBuf.ProtoReader source)
			{
				// The enum travels as a plain varint Int32, so the number read here is the
				// protocol value itself. For example, 537 selects END_GAME_NOTIFY_CMD and 20
				// selects SIMPLE_REQUEST_CMD.
				int num = source.ReadInt32();
				// The case labels are not in numeric order (298 and 299 come before 293, and 410
				// before 407), which has no effect on a switch. The accepted numbers are sparse,
				// so values such as 8, 19 or 265 fall through to the default branch.
				switch(num)
				{
					case 0: x = global::protocol.v2.CommandID.LOGIN_CMD;break;
					case 1: x = global::protocol.v2.CommandID.PING_CMD;break;
					case 2: x = global::protocol.v2.CommandID.CREATE_ROLE_CMD;break;
					case 3: x = global::protocol.v2.CommandID.TIMEOUT_CMD;break;
					case 4: x = global::protocol.v2.CommandID.REPLAY_CMD;break;
					case 5: x = global::protocol.v2.CommandID.MESSAGE_PENDING_CMD;break;
					case 6: x = global::protocol.v2.CommandID.MESSAGE_ACK_CMD;break;
					case 7: x = global::protocol.v2.CommandID.ENTER_SERVER_CMD;break;
					case 20: x = global::protocol.v2.CommandID.SIMPLE_REQUEST_CMD;break;
					case 257: x = global::protocol.v2.CommandID.LOGIN_NOTIFY_CMD;break;
					case 258: x = global::protocol.v2.CommandID.REPLACE_NOTIFY_CMD;break;
					case 259: x = global::protocol.v2.CommandID.PENDING_SIMPLE_NOTIFY_CMD;break;
					case 260: x = global::protocol.v2.CommandID.TEXT_MESSAGE_NOTIFY_CMD;break;
					case 261: x = global::protocol.v2.CommandID.AUDIO_MESSAGE_NOTIFY_CMD;break;
					case 262: x = global::protocol.v2.CommandID.ROOM_MESSAGE_NOTIFY_CMD;break;
					case 263: x = global::protocol.v2.CommandID.ROOM_AUDIO_MESSAGE_NOTIFY_CMD;break;
					case 264: x = global::protocol.v2.CommandID.GROUP_MESSAGE_NOTIFY_CMD;break;
					case 267: x = global::protocol.v2.CommandID.CUSTOMER_SERVICE_MESSAGE_CMD;break;
					case 268: x = global::protocol.v2.CommandID.SYSTEM_MESSAGE_NOTIFY_CMD;break;
					case 298: x = global::protocol.v2.CommandID.IM_NOTIFY_CMD;break;
					case 299: x = global::protocol.v2.CommandID.IM_NOTIFY_AUTO_READ_CMD;break;
					case 293: x = global::protocol.v2.CommandID.GROUP_CHAT_STATE_NOTIFY_CMD;break;
					case 294: x = global::protocol.v2.CommandID.FRIEND_CHAT_STATE_NOTIFY_CMD;break;
					case 295: x = global::protocol.v2.CommandID.KICKOFF_NOTIFY_CMD;break;
					case 296: x = global::protocol.v2.CommandID.AGENT_TUTORIAL_NOTIFY_CMD;break;
					case 297: x = global::protocol.v2.CommandID.INVITEE_NOTIFY_CMD;break;
					case 368: x = global::protocol.v2.CommandID.UPDATE_ENERGY_NOTIFY_CMD;break;
					case 369: x = global::protocol.v2.CommandID.UPDATE_GOLD_NOTIFY_CMD;break;
					case 370: x = global::protocol.v2.CommandID.UPDATE_DIAMOND_NOTIFY_CMD;break;
					case 304: x = global::protocol.v2.CommandID.ADD_GROUP_NOTIFY_CMD;break;
					case 309: x = global::protocol.v2.CommandID.CHANGE_GROUP_NOTIFY_CMD;break;
					case 311: x = global::protocol.v2.CommandID.KICK_GROUP_MEMBER_CMD;break;
					case 337: x = global::protocol.v2.CommandID.CREATE_FIGHT_TEAM_CMD;break;
					case 338: x = global::protocol.v2.CommandID.ADD_FIGHT_TEAM_CMD;break;
					case 339: x = global::protocol.v2.CommandID.DELETE_FIGHT_TEAM_CMD;break;
					case 340: x = global::protocol.v2.CommandID.INVITE_FRIEND_TO_FIGHT_TEAM_CMD;break;
					case 341: x = global::protocol.v2.CommandID.AWAY_FRIEND_FROM_FIGHT_TEAM_CMD;break;
					case 342: x = global::protocol.v2.CommandID.AWAY_FROM_FIGHT_TEAM_CMD;break;
					case 343: x = global::protocol.v2.CommandID.ACCEPT_INVITE_CMD;break;
					case 344: x = global::protocol.v2.CommandID.REJECT_INVITE_CMD;break;
					case 345: x = global::protocol.v2.CommandID.RANDOM_ADD_FIGHT_TEAM_CMD;break;
					case 352: x = global::protocol.v2.CommandID.DELETE_FRIEND_CMD;break;
					case 353: x = global::protocol.v2.CommandID.DELETE_FRIEND_NOTIFY_CMD;break;
					case 354: x = global::protocol.v2.CommandID.ARG_CHOSE_FIGHT_TEAM_CMD;break;
					case 355: x = global::protocol.v2.CommandID.ARG_CHOSE_NOTIFY_CMD;break;
					case 356: x = global::protocol.v2.CommandID.CREATE_TEAM_CMD;break;
					case 357: x = global::protocol.v2.CommandID.CREATE_CHANGE_FORMATION_CMD;break;
					case 359: x = global::protocol.v2.CommandID.JUMP_MISSION_NOTIFY_CMD;break;
					case 360: x = global::protocol.v2.CommandID.MULTI_MODE_NOTIFY_CMD;break;
					case 361: x = global::protocol.v2.CommandID.RELIVE_NOTIFY_CMD;break;
					case 371: x = global::protocol.v2.CommandID.CREATE_ROOM_CMD;break;
					case 372: x = global::protocol.v2.CommandID.CREATE_ROOM_SUCCESS_NOTIFY_CMD;break;
					case 377: x = global::protocol.v2.CommandID.ADD_USER_NOTIFY_CMD;break;
					case 384: x = global::protocol.v2.CommandID.FIND_GAME_ROOM_INFO_DETIAL_CMD;break;
					case 385: x = global::protocol.v2.CommandID.SEND_EMOTION_NOTIFY_CMD;break;
					case 386: x = global::protocol.v2.CommandID.GAME_START_CNT_DOWN_NOTIFY_CMD;break;
					case 387: x = global::protocol.v2.CommandID.GAME_CNT_UPDATE_NOTIFY_CMD;break;
					case 388: x = global::protocol.v2.CommandID.CHANGCE_GROUP_STATE_NOTIFY_CMD;break;
					case 389: x = global::protocol.v2.CommandID.GAME_END_NOTIFY_CMD;break;
					case 390: x = global::protocol.v2.CommandID.ADD_ROOM_SUCCESS_NOTIFY_CMD;break;
					case 391: x = global::protocol.v2.CommandID.REMOVE_ROOM_SUCCESS_NOTIFY_CMD;break;
					case 392: x = global::protocol.v2.CommandID.UPDATE_ROOM_NOTIFY_CMD;break;
					case 393: x = global::protocol.v2.CommandID.FULL_ROOM_NOTIFY_CMD;break;
					case 400: x = global::protocol.v2.CommandID.CREATE_FRIEND_TEAM_CMD;break;
					case 401: x = global::protocol.v2.CommandID.ADD_FRIEND_TEAM_CMD;break;
					case 402: x = global::protocol.v2.CommandID.FRIEND_TEAM_MEMBER_CHANGE_NOTIFY_CMD;break;
					case 403: x = global::protocol.v2.CommandID.FRIEND_TEAM_STATE_CHANGE_NOTIFY_CMD;break;
					case 404: x = global::protocol.v2.CommandID.QUICK_TEAM_CMD;break;
					case 405: x = global::protocol.v2.CommandID.TEAM_MEMBER_NOTIFY_CMD;break;
					case 406: x = global::protocol.v2.CommandID.CANCEL_FRIEND_TEAM_CMD;break;
					case 410: x = global::protocol.v2.CommandID.KICK_FRIEND_TEAM_CMD;break;
					case 407: x = global::protocol.v2.CommandID.PLAYER_STARTING_GAME_NOTIFY_CMD;break;
					case 408: x = global::protocol.v2.CommandID.PLAYER_CREATE_ROOM_STATE_NOTIFY_CMD;break;
					case 409: x = global::protocol.v2.CommandID.CHANGE_TEAM_MEMBER_COUNT_NOTIFY_CMD;break;
					case 512: x = global::protocol.v2.CommandID.ACCEPT_FRIEND_CMD;break;
					case 513: x = global::protocol.v2.CommandID.REQUEST_ADD_FRIEND_CMD;break;
					case 514: x = global::protocol.v2.CommandID.APPROVE_FRIEND_CMD;break;
					case 515: x = global::protocol.v2.CommandID.JOIN_GAME_CMD;break;
					case 516: x = global::protocol.v2.CommandID.ROOM_MEMBER_NOTIFY_CMD;break;
					case 517: x = global::protocol.v2.CommandID.ROOM_MEMBER_CHANGE_NOTIFY_CMD;break;
					case 518: x = global::protocol.v2.CommandID.SET_READY_CMD;break;
					case 519: x = global::protocol.v2.CommandID.GAME_READY_CNT_DOWN_NOTIFY_CMD;break;
					case 520: x = global::protocol.v2.CommandID.CHANGE_CAMP_CMD;break;
					case 521: x = global::protocol.v2.CommandID.INVITE_OWNER_CHANGE_NOTIFY_CMD;break;
					case 528: x = global::protocol.v2.CommandID.START_GAME_CMD;break;
					case 529: x = global::protocol.v2.CommandID.ENTER_GAME_NOTIFY_CMD;break;
					case 530: x = global::protocol.v2.CommandID.GAME_CNT_OVER_NOTIFY_CMD;break;
					case 531: x = global::protocol.v2.CommandID.LOADING_COMPLETED_NOTIFY_CMD;break;
					case 532: x = global::protocol.v2.CommandID.ENTER_LEVEL_CMD;break;
					case 533: x = global::protocol.v2.CommandID.ENTER_LEVEL_NOTIFY_CMD;break;
					case 534: x = global::protocol.v2.CommandID.FRAME_ACTION_CMD;break;
					case 535: x = global::protocol.v2.CommandID.FRAME_ACTION_NOTIFY_CMD;break;
					case 536: x = global::protocol.v2.CommandID.INITIAL_NOTIFY_CMD;break;
					case 537: x = global::protocol.v2.CommandID.END_GAME_NOTIFY_CMD;break;
					case 544: x = global::protocol.v2.CommandID.PLAY_CHEAT_NOTIFY_CMD;break;
					// Any number with no listed case goes to ThrowEnumException with the enum type
					// and the raw value, instead of being cast into an undeclared CommandID. A new
					// command therefore needs its own case here before it can be read.
					default: source.ThrowEnumException(typeof(global::protocol.v2.CommandID), num);break;
				}
				return x;
			}
			/// <summary>
			/// Writes CreateRoleAnswer as at most one varint field (number 1, uid), followed by any
			/// retained unknown fields.
			/// </summary>
			private static void Write(global::protocol.v2.CreateRoleAnswer obj, global::ProtoBuf.ProtoWriter dest)
			{
				// The check compares exact runtime types, so a subclass instance is rejected
				// through ThrowUnexpectedSubtype rather than being written as if it were the base
				// message. Every Write in this class opens with the same guard.
				if (obj.GetType() != typeof(global::protocol.v2.CreateRoleAnswer))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateRoleAnswer), obj.GetType());
				}
				int num;
				// uid is emitted only when it is nonzero. A uid of 0 produces no bytes for field
				// 1, and the reader then leaves uid as the newly created instance holds it. This
				// differs from the other messages here, whose Int32 fields are written
				// unconditionally.
				if ((num = obj.uid) != 0)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
					global::ProtoBuf.ProtoWriter.WriteInt32(num, dest);
				}
				// Writes back the unknown fields that Read stored on the object through
				// AppendExtensionData, so a decode followed by an encode does not drop fields this
				// code does not map.
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Reads CreateRoleAnswer fields until ReadFieldHeader returns 0 or less, which marks
			/// the end of the current message. Field 1 sets uid, and any other number is kept as
			/// extension data.
			/// </summary>
			private static global::protocol.v2.CreateRoleAnswer Read(global::protocol.v2.CreateRoleAnswer obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				// The same loop shape appears in every Read below. A repeated field 1 overwrites
				// uid, so the last occurrence in the stream wins.
				while ((num = source.ReadFieldHeader()) > 0)
				{
					// Unrecognised field numbers are not skipped. They are appended to obj's
					// extension data, which is why obj must exist before the call.
					if (num != 1)
					{
						if (obj == null)
						{
							// obj is created lazily, on the first field, when the caller passed
							// null. NoteObject registers the new instance with the reader before
							// any field is assigned.
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleAnswer(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleAnswer(), source);
						}
						obj.uid = source.ReadInt32();
					}
				}
				// Covers an empty message (no field headers at all) with a null obj: the caller
				// still receives a fresh instance instead of null. Every Read in this class ends
				// the same way.
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleAnswer(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes CreateRoleRequest as name (1, string), sex (2), age (3) and portrait (4,
			/// string), then the retained unknown fields.
			/// </summary>
			private static void Write(global::protocol.v2.CreateRoleRequest obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.CreateRoleRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateRoleRequest), obj.GetType());
				}
				string name;
				// A null name is omitted entirely, while an empty string is still written as a
				// zero-length field. The reader can tell the two cases apart for that reason.
				if ((name = obj.name) != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
				// sex and age are written even when zero, unlike uid in CreateRoleAnswer, so both
				// fields are always present on the wire.
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.sex, dest);
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.age, dest);
				string portrait;
				if ((portrait = obj.portrait) != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(portrait, dest);
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Dispatches on field number. Each case ensures obj exists first, so a message holding
			/// only unknown fields still yields a CreateRoleRequest carrying those fields as
			/// extension data.
			/// </summary>
			private static global::protocol.v2.CreateRoleRequest Read(global::protocol.v2.CreateRoleRequest obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch(num)
					{
						case 1:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
							}
							
									string str;
									// The assignment happens only when ReadString returns
									// non-null. Otherwise the previous name stays, which matters
									// when an existing obj is passed in to be merged into.
									if ((str = source.ReadString()) != null)
									{
										obj.name = str;
									}
									break;
						case 2:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
							}
							
									obj.sex = source.ReadInt32();
									break;
						case 3:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
							}
							
									obj.age = source.ReadInt32();
									break;
						case 4:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
							}
							
									string str2;
									if ((str2 = source.ReadString()) != null)
									{
										obj.portrait = str2;
									}
									break;
						// Field numbers outside 1 to 4 land here and are preserved through
						// extension data instead of being discarded.
						default:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
							}
							
									source.AppendExtensionData(obj);
									break;
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoleRequest(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes CreateRoomAnswer using field number 2 for state, written unconditionally. The
			/// reader recognises only number 2 as well, so the numbering on both sides must stay in
			/// step.
			/// </summary>
			private static void Write(global::protocol.v2.CreateRoomAnswer obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.CreateRoomAnswer))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateRoomAnswer), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Any field other than 2, including 1, is stored as extension data. state is
			/// overwritten by each occurrence of field 2.
			/// </summary>
			private static global::protocol.v2.CreateRoomAnswer Read(global::protocol.v2.CreateRoomAnswer obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (num != 2)
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomAnswer(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomAnswer(), source);
						}
						obj.state = source.ReadInt32();
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomAnswer(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes CreateRoomRequest as name (1, skipped when null), isShow (2, boolean varint),
			/// roomType (3), speakTime (4), one entry per jobs element (5), then the unknown
			/// fields.
			/// </summary>
			private static void Write(global::protocol.v2.CreateRoomRequest obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.CreateRoomRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateRoomRequest), obj.GetType());
				}
				string name;
				if ((name = obj.name) != null)
				{
					global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
					global::ProtoBuf.ProtoWriter.WriteString(name, dest);
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				// The boolean is always written as a varint, so false is also sent explicitly
				// rather than being left off.
				global::ProtoBuf.ProtoWriter.WriteBoolean(obj.isShow, dest);
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.roomType, dest);
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(4, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.speakTime, dest);
				global::System.Collections.Generic.List<int> jobs;
				// jobs is written unpacked: each element gets its own field-5 header. For example,
				// jobs of [3, 7] becomes two separate field-5 varints. A null list writes nothing,
				// and an empty list also writes nothing.
				if ((jobs = obj.jobs) != null)
				{
					global::System.Collections.Generic.List<int>.Enumerator enumerator = jobs.GetEnumerator();
					while (enumerator.MoveNext())
					{
						int current = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(5, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
					}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Reads CreateRoomRequest. Scalar fields overwrite, name keeps its old value on a null
			/// read, and field 5 appends to jobs in either packed or unpacked form.
			/// </summary>
			private static global::protocol.v2.CreateRoomRequest Read(global::protocol.v2.CreateRoomRequest obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch(num)
					{
						case 1:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									string str;
									if ((str = source.ReadString()) != null)
									{
										obj.name = str;
									}
									break;
						case 2:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									obj.isShow = source.ReadBoolean();
									break;
						case 3:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									obj.roomType = source.ReadInt32();
									break;
						case 4:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									obj.speakTime = source.ReadInt32();
									break;
						case 5:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									// Elements are added to whatever list obj already holds, so
									// reading into an existing object extends jobs instead of
									// replacing it. A new list is created only when the field is
									// null.
									global::System.Collections.Generic.List<int> jobs = obj.jobs;
									if (jobs == null)
									{
										jobs = new global::System.Collections.Generic.List<int>();
										obj.jobs = jobs;
									}
									// A length-delimited field 5 is the packed form: one header
									// followed by a block of varints. HasSubValue keeps reading
									// Int32 values until the block is used up. For example, a
									// block holding 3 and 7 yields two entries.
									if (source.WireType == global::ProtoBuf.WireType.String)
									{
										global::ProtoBuf.SubItemToken token = global::ProtoBuf.ProtoReader.StartSubItem(source);
										while (global::ProtoBuf.ProtoReader.HasSubValue(global::ProtoBuf.WireType.Variant, source))
										{
											jobs.Add(source.ReadInt32());
										}
										global::ProtoBuf.ProtoReader.EndSubItem(token, source);
									}
									else
									{
										// In the unpacked form the current value has already been
										// positioned by its header. TryReadFieldHeader(5) consumes
										// the next header only if it is also field 5, so
										// consecutive entries are gathered in one pass and a
										// different field is left for the outer loop.
										do
										{
											jobs.Add(source.ReadInt32());
										}
										while (source.TryReadFieldHeader(5));
									}
									break;
						default:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
							}
							
									source.AppendExtensionData(obj);
									break;
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateRoomRequest(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes CreateTeamAnswer as a single unconditional varint, teamId, under field 1,
			/// then the unknown fields.
			/// </summary>
			private static void Write(global::protocol.v2.CreateTeamAnswer obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.CreateTeamAnswer))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateTeamAnswer), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.teamId, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Field 1 sets teamId, and every other field number becomes extension data on the
			/// lazily created instance.
			/// </summary>
			private static global::protocol.v2.CreateTeamAnswer Read(global::protocol.v2.CreateTeamAnswer obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (num != 1)
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateTeamAnswer(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateTeamAnswer(), source);
						}
						obj.teamId = source.ReadInt32();
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateTeamAnswer(), source);
				}
				return obj;
			}
			/// <summary>
			/// CreateTeamRequest has no mapped fields, so its encoding consists solely of whatever
			/// extension data it carries. A fresh instance encodes to zero bytes.
			/// </summary>
			private static void Write(global::protocol.v2.CreateTeamRequest obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.CreateTeamRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.CreateTeamRequest), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// With no known fields, every header read is routed to AppendExtensionData. The
			/// returned object is non-null even for empty input.
			/// </summary>
			private static global::protocol.v2.CreateTeamRequest Read(global::protocol.v2.CreateTeamRequest obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (obj == null)
					{
						global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateTeamRequest(), source);
					}
					source.AppendExtensionData(obj);
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.CreateTeamRequest(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes DeleteFriendAnswer as uid (1) and state (2). Both are written even when zero.
			/// </summary>
			private static void Write(global::protocol.v2.DeleteFriendAnswer obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.DeleteFriendAnswer))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.DeleteFriendAnswer), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.uid, dest);
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.state, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Reads uid and state by field number. Repeats overwrite earlier values, and other
			/// numbers are kept as extension data.
			/// </summary>
			private static global::protocol.v2.DeleteFriendAnswer Read(global::protocol.v2.DeleteFriendAnswer obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					switch(num)
					{
						case 1:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendAnswer(), source);
							}
							
									obj.uid = source.ReadInt32();
									break;
						case 2:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendAnswer(), source);
							}
							
									obj.state = source.ReadInt32();
									break;
						default:
							if (obj == null)
							{
								global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendAnswer(), source);
							}
							
									source.AppendExtensionData(obj);
									break;
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendAnswer(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes DeleteFriendNotify with uid under field 1, always emitted, then the unknown
			/// fields.
			/// </summary>
			private static void Write(global::protocol.v2.DeleteFriendNotify obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.DeleteFriendNotify))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.DeleteFriendNotify), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.uid, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Same single-field pattern as the other uid messages: field 1 sets uid, and anything
			/// else is retained.
			/// </summary>
			private static global::protocol.v2.DeleteFriendNotify Read(global::protocol.v2.DeleteFriendNotify obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (num != 1)
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendNotify(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendNotify(), source);
						}
						obj.uid = source.ReadInt32();
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendNotify(), source);
				}
				return obj;
			}
			/// <summary>
			/// DeleteFriendRequest uses the same layout as DeleteFriendNotify: uid under field 1,
			/// always written.
			/// </summary>
			private static void Write(global::protocol.v2.DeleteFriendRequest obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.DeleteFriendRequest))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.DeleteFriendRequest), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.uid, dest);
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Field 1 fills uid. Any other number goes to extension data, so the two uid-only
			/// message types decode identical bytes the same way.
			/// </summary>
			private static global::protocol.v2.DeleteFriendRequest Read(global::protocol.v2.DeleteFriendRequest obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (num != 1)
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendRequest(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendRequest(), source);
						}
						obj.uid = source.ReadInt32();
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DeleteFriendRequest(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes DoClientMacrosNotify as repeated strings under field 1, followed by the
			/// unknown fields.
			/// </summary>
			private static void Write(global::protocol.v2.DoClientMacrosNotify obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.DoClientMacrosNotify))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.DoClientMacrosNotify), obj.GetType());
				}
				global::System.Collections.Generic.List<string> macros;
				if ((macros = obj.macros) != null)
				{
					global::System.Collections.Generic.List<string>.Enumerator enumerator = macros.GetEnumerator();
					while (enumerator.MoveNext())
					{
						string current = enumerator.Current;
						// Each macro is its own length-delimited field-1 entry, written in list
						// order. For example, two macros produce two field-1 strings, and the
						// reader rebuilds them in that same order.
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.String, dest);
						global::ProtoBuf.ProtoWriter.WriteString(current, dest);
					}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
			/// <summary>
			/// Reads repeated field 1 into macros. Any other number is kept as extension data.
			/// </summary>
			private static global::protocol.v2.DoClientMacrosNotify Read(global::protocol.v2.DoClientMacrosNotify obj, global::ProtoBuf.ProtoReader source)
			{
				int num;
				while ((num = source.ReadFieldHeader()) > 0)
				{
					if (num != 1)
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DoClientMacrosNotify(), source);
						}
						source.AppendExtensionData(obj);
					}
					else
					{
						if (obj == null)
						{
							global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DoClientMacrosNotify(), source);
						}
						
						// As with jobs, entries are appended to an existing list, and a list is
						// created only when macros is null.
						global::System.Collections.Generic.List<string> macros = obj.macros;
						if (macros == null)
						{
							macros = new global::System.Collections.Generic.List<string>();
							obj.macros = macros;
						}
						// The first string belongs to the header the outer loop already read.
						// TryReadFieldHeader(1) then pulls in any directly following field-1
						// entries. A later, non-adjacent run of field 1 re-enters this branch and
						// keeps appending to the same list.
						do
						{
							macros.Add(source.ReadString());
						}
						while (source.TryReadFieldHeader(1));
					}
				}
				if (obj == null)
				{
					global::ProtoBuf.ProtoReader.NoteObject(obj = new global::protocol.v2.DoClientMacrosNotify(), source);
				}
				return obj;
			}
			/// <summary>
			/// Writes EndGameNotify as win (1), each player as a nested message (2), and each
			/// winPlayers entry (3), then the unknown fields.
			/// </summary>
			private static void Write(global::protocol.v2.EndGameNotify obj, global::ProtoBuf.ProtoWriter dest)
			{
				if (obj.GetType() != typeof(global::protocol.v2.EndGameNotify))
				{
					global::ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(global::protocol.v2.EndGameNotify), obj.GetType());
				}
				global::ProtoBuf.ProtoWriter.WriteFieldHeader(1, global::ProtoBuf.WireType.Variant, dest);
				// win is always written, including when it is zero.
				global::ProtoBuf.ProtoWriter.WriteInt32(obj.win, dest);
				global::System.Collections.Generic.List<global::protocol.v2.GamePlayer> players;
				// Each GamePlayer is emitted as its own field-2 entry. A null list writes no
				// players.
				if ((players = obj.players) != null)
				{
					global::System.Collections.Generic.List<global::protocol.v2.GamePlayer>.Enumerator enumerator = players.GetEnumerator();
					while (enumerator.MoveNext())
					{
						global::protocol.v2.GamePlayer subItem = enumerator.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(2, global::ProtoBuf.WireType.String, dest);
						// StartSubItem and EndSubItem bracket the nested write so the player's
						// bytes are framed as one length-delimited field. The GamePlayer overload
						// of Write fills in the body between them.
						global::ProtoBuf.SubItemToken st = global::ProtoBuf.ProtoWriter.StartSubItem(subItem, dest);
						Write(subItem, dest);
						global::ProtoBuf.ProtoWriter.EndSubItem(st, dest);
					}
				}
				global::System.Collections.Generic.List<int> winPlayers;
				// winPlayers is written unpacked like jobs: one field-3 varint per element, in
				// list order.
				if ((winPlayers = obj.winPlayers) != null)
				{
					global::System.Collections.Generic.List<int>.Enumerator enumerator2 = winPlayers.GetEnumerator();
					while (enumerator2.MoveNext())
					{
						int current = enumerator2.Current;
						global::ProtoBuf.ProtoWriter.WriteFieldHeader(3, global::ProtoBuf.WireType.Variant, dest);
						global::ProtoBuf.ProtoWriter.WriteInt32(current, dest);
					}
				}
				global::ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
			}
			
	}
	
}
