/*
 * Encodes and decodes eight message types in the protocol buffers wire format through
 * protobuf-net's ProtoWriter and ProtoReader, with one static Write and Read pair per type. Write
 * rejects subclasses, emits each field under its field number, then appends any unknown fields
 * kept from an earlier read. Read loops over field headers until none remain and creates its
 * target only when a field arrives or the input ends, so even an empty message yields an instance.
 * Nested FriendData values are framed as sub-items, and the start and end tokens around each inner
 * Write or Read must be paired.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2 {
	public sealed partial class ProtocolV2Serializer : TypeModel {
		/// <summary>
		/// Field 1 is written even when state is 0, so a zero is present on the wire.
		/// FollowFriendAnswer below instead omits a zero state.
		/// </summary>
		private static void Write(ExitTeamAnswer value, ProtoWriter writer) {
			// Only the exact type is accepted. A derived instance goes to ThrowUnexpectedSubtype,
			// because this writer emits only the fields listed here.
			if(value.GetType() != typeof(ExitTeamAnswer)) ThrowUnexpectedSubtype(typeof(ExitTeamAnswer), value.GetType());

			int state;
			state = value.state;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(state, writer);
			// Re-emits fields that Read stored through AppendExtensionData because their numbers
			// were unknown, so they survive a read-then-write round trip.
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// The value argument may be null or an existing instance to merge into. Scalar fields are
		/// overwritten as they appear, so if field 1 arrives twice, first 2 and then 4, state ends
		/// as 4.
		/// </summary>
		private static ExitTeamAnswer Read(ExitTeamAnswer value, ProtoReader reader) {
			int num;
			// ReadFieldHeader returns 0 at the end of the message or of the enclosing sub-item,
			// which ends the loop.
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						// The instance is created on the first field and registered with
						// NoteObject so the reader can track it for object references. Each branch
						// repeats this step because any field may come first.
						if(value == null) {
							ExitTeamAnswer created = new ExitTeamAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int state;
						state = reader.ReadInt32();

						value.state = state;
						continue;
					}

					// Field numbers not known here are not discarded. They are kept as extension
					// data on the instance, which Write later re-emits.
					default: {
						if(value == null) {
							ExitTeamAnswer created = new ExitTeamAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			// This is reached when the input held no fields at all, so an empty message still
			// returns a new instance rather than null.
			if(value == null) {
				ExitTeamAnswer created = new ExitTeamAnswer();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// sits is written unpacked, with each element under its own field-1 header. The list [3,
		/// 5] becomes header 1, 3, header 1, 5. uid is always written, even when it is 0.
		/// </summary>
		private static void Write(ExitTeamNotify value, ProtoWriter writer) {
			if(value.GetType() != typeof(ExitTeamNotify)) ThrowUnexpectedSubtype(typeof(ExitTeamNotify), value.GetType());

			// A null list and an empty list both produce no field 1, so the receiver cannot tell
			// them apart after decoding.
			if(value.sits != null) {
				List<int> sits = value.sits;
				foreach(int sit in sits) {
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
					ProtoWriter.WriteInt32(sit, writer);
				}
			}

			int uid;
			uid = value.uid;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(uid, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Fields may arrive in any order, and field 1 may be split into several runs separated by
		/// other fields. Each run appends to the same list.
		/// </summary>
		private static ExitTeamNotify Read(ExitTeamNotify value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							ExitTeamNotify created = new ExitTeamNotify();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						// New elements are appended to any list already on the instance. Reading
						// [3, 5] into an object that holds [1] leaves [1, 3, 5]. The list is
						// created only when a field-1 element arrives.
						List<int> sits = value.sits;
						if(sits == null) value.sits = sits = new List<int>();
						int fieldNumber;
						// Both wire forms of a repeated int are accepted. A Variant wire type
						// means unpacked elements, each with its own header. A String wire type
						// means a single length-delimited packed block.
						if(reader.WireType != WireType.String) {
							// TryReadFieldHeader consumes the next header only if it carries this
							// same field number. Consecutive sits are therefore read in one pass,
							// and any other field falls back to the outer loop.
							fieldNumber = reader.FieldNumber;
							do {
								sits.Add(reader.ReadInt32());
							} while(reader.TryReadFieldHeader(fieldNumber));
						} else {
							// The packed block is read as a sub-item. HasSubValue reports whether
							// Variant values remain before its end, and EndSubItem must match this
							// StartSubItem to restore the outer length limit.
							SubItemToken token = ProtoReader.StartSubItem(reader);
							while(ProtoReader.HasSubValue(WireType.Variant, reader)) {
								sits.Add(reader.ReadInt32());
							}
							ProtoReader.EndSubItem(token, reader);
						}
						continue;
					}
					case 2: {
						if(value == null) {
							ExitTeamNotify created = new ExitTeamNotify();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int uid;
						uid = reader.ReadInt32();

						value.uid = uid;
						continue;
					}

					default: {
						if(value == null) {
							ExitTeamNotify created = new ExitTeamNotify();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				ExitTeamNotify created = new ExitTeamNotify();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// ExitTeamRequest has no fields of its own, so only the retained extension data is
		/// written, if any.
		/// </summary>
		private static void Write(ExitTeamRequest value, ProtoWriter writer) {
			if(value.GetType() != typeof(ExitTeamRequest)) ThrowUnexpectedSubtype(typeof(ExitTeamRequest), value.GetType());

			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static ExitTeamRequest Read(ExitTeamRequest value, ProtoReader reader) {
			int num;
			// With no known fields there is no switch, and every field read is stored as extension
			// data.
			while((num = reader.ReadFieldHeader()) > 0) {
				{
					if(value == null) {
						ExitTeamRequest created = new ExitTeamRequest();
						ProtoReader.NoteObject(created, reader);
						value = created;
					}

					reader.AppendExtensionData(value);
					continue;
				}
			}

			if(value == null) {
				ExitTeamRequest created = new ExitTeamRequest();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// Each FriendData is written as a length-delimited sub-item under field 1. StartSubItem
		/// and EndSubItem bracket the nested Write so the length prefix covers exactly its bytes,
		/// and elements keep their list order.
		/// </summary>
		private static void Write(FindFriendByNameAnswer value, ProtoWriter writer) {
			if(value.GetType() != typeof(FindFriendByNameAnswer)) ThrowUnexpectedSubtype(typeof(FindFriendByNameAnswer), value.GetType());

			// A null friends list writes nothing for field 1. The reader then leaves friends as
			// its instance already had it.
			if(value.friends != null) {
				List<FriendData> friends = value.friends;
				foreach(FriendData friend in friends) {
					ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
					SubItemToken token = ProtoWriter.StartSubItem(friend, writer);
					Write(friend, writer);
					ProtoWriter.EndSubItem(token, writer);
				}
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static FindFriendByNameAnswer Read(FindFriendByNameAnswer value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FindFriendByNameAnswer created = new FindFriendByNameAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						List<FriendData> friends = value.friends;
						// As with sits, decoded elements are appended to any list already present
						// rather than replacing it.
						if(friends == null) value.friends = friends = new List<FriendData>();
						// Repeated messages are read only in unpacked form. Each element is its
						// own field-1 sub-item, and the do-while keeps reading while the next
						// header is field 1 again.
						int fieldNumber = reader.FieldNumber;
						do {
							SubItemToken token = ProtoReader.StartSubItem(reader);
							// Passing null makes the nested Read build a fresh FriendData for each
							// element instead of merging into an earlier one.
							FriendData friend = Read((FriendData) null, reader);
							ProtoReader.EndSubItem(token, reader);
							friends.Add(friend);
						} while(reader.TryReadFieldHeader(fieldNumber));

						continue;
					}

					default: {
						if(value == null) {
							FindFriendByNameAnswer created = new FindFriendByNameAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FindFriendByNameAnswer created = new FindFriendByNameAnswer();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		private static void Write(FindFriendByNameRequest value, ProtoWriter writer) {
			if(value.GetType() != typeof(FindFriendByNameRequest)) ThrowUnexpectedSubtype(typeof(FindFriendByNameRequest), value.GetType());

			// A null name writes nothing, while an empty string is still written as a zero-length
			// field 1.
			if(value.name != null) {
				string name = value.name;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static FindFriendByNameRequest Read(FindFriendByNameRequest value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FindFriendByNameRequest created = new FindFriendByNameRequest();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						string name;
						name = reader.ReadString();

						// Only a non-null result is assigned, so an existing name is never
						// replaced by null.
						if(name != null) {
							value.name = name;
						}

						continue;
					}

					default: {
						if(value == null) {
							FindFriendByNameRequest created = new FindFriendByNameRequest();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FindFriendByNameRequest created = new FindFriendByNameRequest();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		private static void Write(FollowFriendAnswer value, ProtoWriter writer) {
			if(value.GetType() != typeof(FollowFriendAnswer)) ThrowUnexpectedSubtype(typeof(FollowFriendAnswer), value.GetType());

			// Unlike ExitTeamAnswer, a state of 0 is omitted. When such an answer is decoded, case
			// 1 never runs, and with no other fields the final fallback returns a fresh instance.
			if(value.state != 0) /* has scalar value */ {
				int state = value.state;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(state, writer);
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static FollowFriendAnswer Read(FollowFriendAnswer value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FollowFriendAnswer created = new FollowFriendAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int state;
						state = reader.ReadInt32();

						value.state = state;
						continue;
					}

					default: {
						if(value == null) {
							FollowFriendAnswer created = new FollowFriendAnswer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FollowFriendAnswer created = new FollowFriendAnswer();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		private static void Write(FollowFriendRequest value, ProtoWriter writer) {
			if(value.GetType() != typeof(FollowFriendRequest)) ThrowUnexpectedSubtype(typeof(FollowFriendRequest), value.GetType());

			// A uid of 0 is likewise not sent, so the receiver keeps whatever uid its instance
			// already held.
			if(value.uid != 0) /* has scalar value */ {
				int uid = value.uid;
				ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
				ProtoWriter.WriteInt32(uid, writer);
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		private static FollowFriendRequest Read(FollowFriendRequest value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FollowFriendRequest created = new FollowFriendRequest();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int uid;
						uid = reader.ReadInt32();

						value.uid = uid;
						continue;
					}

					default: {
						if(value == null) {
							FollowFriendRequest created = new FollowFriendRequest();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FollowFriendRequest created = new FollowFriendRequest();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// uid, level and sex are always written, and name, portrait and nowSid only when non-null.
		/// Fields go out in order 1 to 6, although Read accepts them in any order.
		/// </summary>
		private static void Write(FriendData value, ProtoWriter writer) {
			if(value.GetType() != typeof(FriendData)) ThrowUnexpectedSubtype(typeof(FriendData), value.GetType());

			int uid;
			uid = value.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(uid, writer);
			if(value.name != null) {
				string name = value.name;
				ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
				ProtoWriter.WriteString(name, writer);
			}

			if(value.portrait != null) {
				string portrait = value.portrait;
				ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
				ProtoWriter.WriteString(portrait, writer);
			}

			int level;
			level = value.level;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(level, writer);
			int sex;
			sex = value.sex;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sex, writer);
			if(value.nowSid != null) {
				string nowSid = value.nowSid;
				ProtoWriter.WriteFieldHeader(6, WireType.String, writer);
				ProtoWriter.WriteString(nowSid, writer);
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// This Read serves both top-level FriendData and nested elements. Inside a sub-item,
		/// ReadFieldHeader returns 0 at the sub-item's end, so the loop stops there and not at the
		/// end of the whole stream.
		/// </summary>
		private static FriendData Read(FriendData value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int uid;
						uid = reader.ReadInt32();

						value.uid = uid;
						continue;
					}
					case 2: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string name;
						name = reader.ReadString();

						if(name != null) {
							value.name = name;
						}

						continue;
					}
					case 3: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string portrait;
						portrait = reader.ReadString();

						if(portrait != null) {
							value.portrait = portrait;
						}

						continue;
					}
					case 4: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int level;
						level = reader.ReadInt32();

						value.level = level;
						continue;
					}
					case 5: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int sex;
						sex = reader.ReadInt32();

						value.sex = sex;
						continue;
					}
					case 6: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string nowSid;
						nowSid = reader.ReadString();

						if(nowSid != null) {
							value.nowSid = nowSid;
						}

						continue;
					}
					default: {
						if(value == null) {
							FriendData created = new FriendData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FriendData created = new FriendData();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// The nested friends record is written as a sub-item only when present. The fifteen int
		/// fields numbered 2 to 16 are written even when 0, and pictures only when non-null.
		/// </summary>
		private static void Write(FriendInfoData value, ProtoWriter writer) {
			if(value.GetType() != typeof(FriendInfoData)) ThrowUnexpectedSubtype(typeof(FriendInfoData), value.GetType());

			if(value.friends != null) {
				FriendData friends = value.friends;
				ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
				SubItemToken token = ProtoWriter.StartSubItem(friends, writer);
				Write(friends, writer);
				ProtoWriter.EndSubItem(token, writer);
			}

			int totalTimes;
			totalTimes = value.totalTimes;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalTimes, writer);
			int totalWinTimes;
			totalWinTimes = value.totalWinTimes;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(totalWinTimes, writer);
			int seerWinTimes;
			seerWinTimes = value.seerWinTimes;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seerWinTimes, writer);
			int seerFailTimes;
			seerFailTimes = value.seerFailTimes;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
			ProtoWriter.WriteInt32(seerFailTimes, writer);
			int wereWolfWinTimes;
			wereWolfWinTimes = value.wereWolfWinTimes;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wereWolfWinTimes, writer);
			int wereWolfFailTimes;
			wereWolfFailTimes = value.wereWolfFailTimes;
			ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
			ProtoWriter.WriteInt32(wereWolfFailTimes, writer);
			int hunterWinTimes;
			hunterWinTimes = value.hunterWinTimes;
			ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hunterWinTimes, writer);
			int hunterFailTimes;
			hunterFailTimes = value.hunterFailTimes;
			ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
			ProtoWriter.WriteInt32(hunterFailTimes, writer);
			int sorceressWinTimes;
			sorceressWinTimes = value.sorceressWinTimes;
			ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sorceressWinTimes, writer);
			int sorceressFailTimes;
			sorceressFailTimes = value.sorceressFailTimes;
			ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
			ProtoWriter.WriteInt32(sorceressFailTimes, writer);
			int idiotWinTimes;
			idiotWinTimes = value.idiotWinTimes;
			ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
			ProtoWriter.WriteInt32(idiotWinTimes, writer);
			int idiotFailTimes;
			idiotFailTimes = value.idiotFailTimes;
			ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
			ProtoWriter.WriteInt32(idiotFailTimes, writer);
			int civilianWinTimes;
			civilianWinTimes = value.civilianWinTimes;
			ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
			ProtoWriter.WriteInt32(civilianWinTimes, writer);
			int civilianFailTimes;
			civilianFailTimes = value.civilianFailTimes;
			ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
			ProtoWriter.WriteInt32(civilianFailTimes, writer);
			int age;
			age = value.age;
			ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
			ProtoWriter.WriteInt32(age, writer);
			if(value.pictures != null) {
				string pictures = value.pictures;
				ProtoWriter.WriteFieldHeader(17, WireType.String, writer);
				ProtoWriter.WriteString(pictures, writer);
			}

			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Cases 2 to 16 each overwrite one counter directly. Only field 1 merges into existing
		/// data, and only fields 1 and 17 are guarded against null.
		/// </summary>
		private static FriendInfoData Read(FriendInfoData value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						// Reads into the existing friends record if there is one, so a second
						// field-1 occurrence merges into the first instead of replacing it. When
						// current is null, the nested Read creates the object.
						FriendData current = value.friends;
						SubItemToken token = ProtoReader.StartSubItem(reader);
						FriendData friends = Read(current, reader);
						ProtoReader.EndSubItem(token, reader);
						if(friends != null) {
							value.friends = friends;
						}

						continue;
					}
					case 2: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int totalTimes;
						totalTimes = reader.ReadInt32();

						value.totalTimes = totalTimes;
						continue;
					}
					case 3: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int totalWinTimes;
						totalWinTimes = reader.ReadInt32();

						value.totalWinTimes = totalWinTimes;
						continue;
					}
					case 4: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int seerWinTimes;
						seerWinTimes = reader.ReadInt32();

						value.seerWinTimes = seerWinTimes;
						continue;
					}
					case 5: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int seerFailTimes;
						seerFailTimes = reader.ReadInt32();

						value.seerFailTimes = seerFailTimes;
						continue;
					}
					case 6: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int wereWolfWinTimes;
						wereWolfWinTimes = reader.ReadInt32();

						value.wereWolfWinTimes = wereWolfWinTimes;
						continue;
					}
					case 7: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int wereWolfFailTimes;
						wereWolfFailTimes = reader.ReadInt32();

						value.wereWolfFailTimes = wereWolfFailTimes;
						continue;
					}
					case 8: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int hunterWinTimes;
						hunterWinTimes = reader.ReadInt32();

						value.hunterWinTimes = hunterWinTimes;
						continue;
					}
					case 9: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int hunterFailTimes;
						hunterFailTimes = reader.ReadInt32();

						value.hunterFailTimes = hunterFailTimes;
						continue;
					}
					case 10: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int sorceressWinTimes;
						sorceressWinTimes = reader.ReadInt32();

						value.sorceressWinTimes = sorceressWinTimes;
						continue;
					}
					case 11: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int sorceressFailTimes;
						sorceressFailTimes = reader.ReadInt32();

						value.sorceressFailTimes = sorceressFailTimes;
						continue;
					}
					case 12: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int idiotWinTimes;
						idiotWinTimes = reader.ReadInt32();

						value.idiotWinTimes = idiotWinTimes;
						continue;
					}
					case 13: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int idiotFailTimes;
						idiotFailTimes = reader.ReadInt32();

						value.idiotFailTimes = idiotFailTimes;
						continue;
					}
					case 14: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int civilianWinTimes;
						civilianWinTimes = reader.ReadInt32();

						value.civilianWinTimes = civilianWinTimes;
						continue;
					}
					case 15: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int civilianFailTimes;
						civilianFailTimes = reader.ReadInt32();

						value.civilianFailTimes = civilianFailTimes;
						continue;
					}
					case 16: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						int age;
						age = reader.ReadInt32();

						value.age = age;
						continue;
					}
					case 17: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}
						string pictures;
						pictures = reader.ReadString();

						if(pictures != null) {
							value.pictures = pictures;
						}

						continue;
					}
					default: {
						if(value == null) {
							FriendInfoData created = new FriendInfoData();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				FriendInfoData created = new FriendInfoData();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
		/// <summary>
		/// All four fields are always written, including zero and false values. isDead goes out as
		/// a Variant boolean.
		/// </summary>
		private static void Write(GamePlayer value, ProtoWriter writer) {
			if(value.GetType() != typeof(GamePlayer)) ThrowUnexpectedSubtype(typeof(GamePlayer), value.GetType());

			int uid;
			uid = value.uid;
			ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
			ProtoWriter.WriteInt32(uid, writer);
			bool isDead;
			isDead = value.isDead;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
			ProtoWriter.WriteBoolean(isDead, writer);
			int deadReason;
			deadReason = value.deadReason;
			ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
			ProtoWriter.WriteInt32(deadReason, writer);
			int job;
			job = value.job;
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
			ProtoWriter.WriteInt32(job, writer);
			ProtoWriter.AppendExtensionData(value, writer);
		}

		/// <summary>
		/// Fields may arrive in any order. A field absent from the input leaves that member as the
		/// new or passed-in instance had it, so a missing isDead keeps its prior value.
		/// </summary>
		private static GamePlayer Read(GamePlayer value, ProtoReader reader) {
			int num;
			while((num = reader.ReadFieldHeader()) > 0) {
				switch(num) {
					case 1: {
						if(value == null) {
							GamePlayer created = new GamePlayer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int uid;
						uid = reader.ReadInt32();

						value.uid = uid;
						continue;
					}
					case 2: {
						if(value == null) {
							GamePlayer created = new GamePlayer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						bool isDead;
						// ReadBoolean decodes the Variant written by WriteBoolean back to true or
						// false.
						isDead = reader.ReadBoolean();

						value.isDead = isDead;
						continue;
					}
					case 3: {
						if(value == null) {
							GamePlayer created = new GamePlayer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int deadReason;
						deadReason = reader.ReadInt32();

						value.deadReason = deadReason;
						continue;
					}
					case 4: {
						if(value == null) {
							GamePlayer created = new GamePlayer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						int job;
						job = reader.ReadInt32();

						value.job = job;
						continue;
					}

					default: {
						if(value == null) {
							GamePlayer created = new GamePlayer();
							ProtoReader.NoteObject(created, reader);
							value = created;
						}

						reader.AppendExtensionData(value);
						continue;
					}
				}
			}

			if(value == null) {
				GamePlayer created = new GamePlayer();
				ProtoReader.NoteObject(created, reader);
				value = created;
			}
			return value;
		}
	}
}
