/*
 * Hand-written protobuf-net reading and writing for several message types, each Read and Write
 * overload fixing its own field numbers. Every Read walks field headers until ReadFieldHeader
 * returns 0 and routes each known number to a member; unknown numbers go into the instance's
 * extension data. Every Write emits its set fields with headers, then appends any stored extension
 * data, so unknown fields survive a read/write round trip. Nested messages and list entries are
 * framed with paired StartSubItem/EndSubItem calls and handled by recursive calls to the overload
 * for the element type, so RoomInfo reaches RoomGameInfo, RemotePlayerInfo and IntIntME this way.
 * All position and framing state lives in the ProtoReader or ProtoWriter passed in.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;
using System.Collections.Generic;
namespace protocol.v2
{
	public sealed partial class ProtocolV2Serializer : TypeModel
	{
		/// <summary>
		/// Fills a RemotePlayerInfo from the current message, merging into instance when one is
		/// given. Fields 1 to 21 map to uid, name, portrait, sex, level, the two totals, the
		/// per-role win/fail pairs, age and pictures, and any other number is kept as extension
		/// data.
		/// </summary>
		private static RemotePlayerInfo Read(RemotePlayerInfo instance, ProtoReader source)
		{
			// Holds the field number of the header just read; 0 means the enclosing message or
			// sub-item has ended.
			int fieldNumber;
			// ReadFieldHeader returns 0 at the end of the current message body, which ends the
			// loop. A field number that occurs twice overwrites the earlier value, so for scalars
			// the last occurrence wins.
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (fieldNumber != 6)
									{
										if (fieldNumber != 7)
										{
											if (fieldNumber != 8)
											{
												if (fieldNumber != 9)
												{
													if (fieldNumber != 10)
													{
														if (fieldNumber != 11)
														{
															if (fieldNumber != 12)
															{
																if (fieldNumber != 13)
																{
																	if (fieldNumber != 14)
																	{
																		if (fieldNumber != 15)
																		{
																			if (fieldNumber != 16)
																			{
																				if (fieldNumber != 17)
																				{
																					if (fieldNumber != 18)
																					{
																						if (fieldNumber != 19)
																						{
																							if (fieldNumber != 20)
																							{
																								if (fieldNumber != 21)
																								{
																									// The instance is created lazily at the first field,
																									// so ProtoReader.NoteObject registers the very
																									// object that is then filled. The same guard repeats
																									// in every branch because any field may arrive
																									// first.
																									if (instance == null)
																									{
																										RemotePlayerInfo created = new RemotePlayerInfo();
																										ProtoReader.NoteObject(created, source);
																										instance = created;
																									}
																									// Unrecognised numbers such as 22 are stored raw on
																									// the instance instead of being dropped, so a later
																									// AppendExtensionData during Write emits them again
																									// unchanged.
																									source.AppendExtensionData(instance);
																								}
																								else
																								{
																									if (instance == null)
																									{
																										RemotePlayerInfo created = new RemotePlayerInfo();
																										ProtoReader.NoteObject(created, source);
																										instance = created;
																									}
																									string text = source.ReadString();
																									// Assignment happens only for a non-null string, so
																									// a merged instance keeps its previous pictures
																									// value otherwise.
																									if (text != null)
																									{
																										instance.pictures = text;
																									}
																								}
																							}
																							else
																							{
																								if (instance == null)
																								{
																									RemotePlayerInfo created = new RemotePlayerInfo();
																									ProtoReader.NoteObject(created, source);
																									instance = created;
																								}
																								// ReadInt32 decodes the varint form; a negative
																								// value such as -1 travels as a ten-byte varint and
																								// decodes back to -1.
																								int number = source.ReadInt32();
																								instance.age = number;
																							}
																						}
																						else
																						{
																							if (instance == null)
																							{
																								RemotePlayerInfo created = new RemotePlayerInfo();
																								ProtoReader.NoteObject(created, source);
																								instance = created;
																							}
																							int number = source.ReadInt32();
																							instance.civilianFailTimes = number;
																						}
																					}
																					else
																					{
																						if (instance == null)
																						{
																							RemotePlayerInfo created = new RemotePlayerInfo();
																							ProtoReader.NoteObject(created, source);
																							instance = created;
																						}
																						int number = source.ReadInt32();
																						instance.civilianWinTimes = number;
																					}
																				}
																				else
																				{
																					if (instance == null)
																					{
																						RemotePlayerInfo created = new RemotePlayerInfo();
																						ProtoReader.NoteObject(created, source);
																						instance = created;
																					}
																					int number = source.ReadInt32();
																					instance.idiotFailTimes = number;
																				}
																			}
																			else
																			{
																				if (instance == null)
																				{
																					RemotePlayerInfo created = new RemotePlayerInfo();
																					ProtoReader.NoteObject(created, source);
																					instance = created;
																				}
																				int number = source.ReadInt32();
																				instance.idiotWinTimes = number;
																			}
																		}
																		else
																		{
																			if (instance == null)
																			{
																				RemotePlayerInfo created = new RemotePlayerInfo();
																				ProtoReader.NoteObject(created, source);
																				instance = created;
																			}
																			int number = source.ReadInt32();
																			instance.sorceressFailTimes = number;
																		}
																	}
																	else
																	{
																		if (instance == null)
																		{
																			RemotePlayerInfo created = new RemotePlayerInfo();
																			ProtoReader.NoteObject(created, source);
																			instance = created;
																		}
																		int number = source.ReadInt32();
																		instance.sorceressWinTimes = number;
																	}
																}
																else
																{
																	if (instance == null)
																	{
																		RemotePlayerInfo created = new RemotePlayerInfo();
																		ProtoReader.NoteObject(created, source);
																		instance = created;
																	}
																	int number = source.ReadInt32();
																	instance.hunterFailTimes = number;
																}
															}
															else
															{
																if (instance == null)
																{
																	RemotePlayerInfo created = new RemotePlayerInfo();
																	ProtoReader.NoteObject(created, source);
																	instance = created;
																}
																int number = source.ReadInt32();
																instance.hunterWinTimes = number;
															}
														}
														else
														{
															if (instance == null)
															{
																RemotePlayerInfo created = new RemotePlayerInfo();
																ProtoReader.NoteObject(created, source);
																instance = created;
															}
															int number = source.ReadInt32();
															instance.wereWolfFailTimes = number;
														}
													}
													else
													{
														if (instance == null)
														{
															RemotePlayerInfo created = new RemotePlayerInfo();
															ProtoReader.NoteObject(created, source);
															instance = created;
														}
														int number = source.ReadInt32();
														instance.wereWolfWinTimes = number;
													}
												}
												else
												{
													if (instance == null)
													{
														RemotePlayerInfo created = new RemotePlayerInfo();
														ProtoReader.NoteObject(created, source);
														instance = created;
													}
													int number = source.ReadInt32();
													instance.seerFailTimes = number;
												}
											}
											else
											{
												if (instance == null)
												{
													RemotePlayerInfo created = new RemotePlayerInfo();
													ProtoReader.NoteObject(created, source);
													instance = created;
												}
												int number = source.ReadInt32();
												instance.seerWinTimes = number;
											}
										}
										else
										{
											if (instance == null)
											{
												RemotePlayerInfo created = new RemotePlayerInfo();
												ProtoReader.NoteObject(created, source);
												instance = created;
											}
											int number = source.ReadInt32();
											instance.totalWinTimes = number;
										}
									}
									else
									{
										if (instance == null)
										{
											RemotePlayerInfo created = new RemotePlayerInfo();
											ProtoReader.NoteObject(created, source);
											instance = created;
										}
										int number = source.ReadInt32();
										instance.totalTimes = number;
									}
								}
								else
								{
									if (instance == null)
									{
										RemotePlayerInfo created = new RemotePlayerInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									int number = source.ReadInt32();
									instance.level = number;
								}
							}
							else
							{
								if (instance == null)
								{
									RemotePlayerInfo created = new RemotePlayerInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								int number = source.ReadInt32();
								instance.sex = number;
							}
						}
						else
						{
							if (instance == null)
							{
								RemotePlayerInfo created = new RemotePlayerInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							// Like pictures, portrait is only overwritten by a non-null string.
							string text = source.ReadString();
							if (text != null)
							{
								instance.portrait = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							RemotePlayerInfo created = new RemotePlayerInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						string text = source.ReadString();
						if (text != null)
						{
							instance.name = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						RemotePlayerInfo created = new RemotePlayerInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// uid is field 1; with the Variant wire type its tag byte is (1 << 3) | 0 = 8.
					int number = source.ReadInt32();
					instance.uid = number;
				}
			}
			// Reached when the message held no fields at all: an empty body still yields a
			// registered RemotePlayerInfo rather than null, so the roles loop in the RoomInfo
			// reader never receives null from this method.
			if (instance == null)
			{
				RemotePlayerInfo created = new RemotePlayerInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes a RoomGameInfo as fields 1 to 5, the same numbers its Read overload accepts.
		/// </summary>
		private static void Write(RoomGameInfo instance, ProtoWriter dest)
		{
			// Only the exact type passes; an instance of a derived class throws through
			// ThrowUnexpectedSubtype instead of being written with this layout.
			if (instance.GetType() != typeof(RoomGameInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RoomGameInfo), instance.GetType());
			}
			List<IntIntME> sitState = instance.sitState;
			if (sitState != null)
			{
				// Each sitState entry becomes its own field-1 record with a length-delimited body.
				// A null list and an empty list both write nothing, so a reader cannot tell them
				// apart.
				List<IntIntME>.Enumerator enumerator = sitState.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IntIntME current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					// StartSubItem reserves the length prefix, the recursive Write fills the body
					// and EndSubItem fills in the length. The three calls must stay paired in this
					// order or the framing of everything after them is wrong.
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			int idiotUid = instance.idiotUid;
			// Zero counts as unset and is omitted. On read the field is then absent and idiotUid
			// keeps whatever value the target instance already had.
			if (idiotUid != 0)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
				ProtoWriter.WriteInt32(idiotUid, dest);
			}
			int standUid = instance.standUid;
			// Same zero-omission rule as idiotUid, under field 3.
			if (standUid != 0)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
				ProtoWriter.WriteInt32(standUid, dest);
			}
			UserGameData userData = instance.userData;
			// A null userData is left out entirely. A non-null one is written as a nested message
			// under field 4 even when all of its own fields are unset, giving a zero-length body.
			if (userData != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token2 = ProtoWriter.StartSubItem(userData, dest);
				Write(userData, dest);
				ProtoWriter.EndSubItem(token2, dest);
			}
			ProcessData processData = instance.processData;
			if (processData != null)
			{
				ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
				SubItemToken token3 = ProtoWriter.StartSubItem(processData, dest);
				Write(processData, dest);
				ProtoWriter.EndSubItem(token3, dest);
			}
			// Extension fields captured by an earlier Read are appended after the known fields, so
			// unknown numbers round-trip.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a RoomGameInfo: repeated sitState entries on field 1, the two uids on fields 2 and
		/// 3, and the nested userData and processData on fields 4 and 5.
		/// </summary>
		private static RoomGameInfo Read(RoomGameInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (instance == null)
									{
										RoomGameInfo created = new RoomGameInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									source.AppendExtensionData(instance);
								}
								else
								{
									if (instance == null)
									{
										RoomGameInfo created = new RoomGameInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									// The current processData is passed into the nested Read, so
									// incoming fields merge into the existing object instead of
									// replacing it wholesale.
									ProcessData processData = instance.processData;
									SubItemToken token = ProtoReader.StartSubItem(source);
									ProcessData value = Read(processData, source);
									ProtoReader.EndSubItem(token, source);
									ProcessData readProcessData = value;
									// Assignment is guarded by a null check, so a null result
									// leaves the previous processData in place.
									if (readProcessData != null)
									{
										instance.processData = readProcessData;
									}
								}
							}
							else
							{
								if (instance == null)
								{
									RoomGameInfo created = new RoomGameInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								// userData follows the same merge-into-existing pattern as
								// processData.
								UserGameData userData = instance.userData;
								SubItemToken token2 = ProtoReader.StartSubItem(source);
								UserGameData value = Read(userData, source);
								ProtoReader.EndSubItem(token2, source);
								UserGameData userGameData = value;
								if (userGameData != null)
								{
									instance.userData = userGameData;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								RoomGameInfo created = new RoomGameInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							int number = source.ReadInt32();
							instance.standUid = number;
						}
					}
					else
					{
						if (instance == null)
						{
							RoomGameInfo created = new RoomGameInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int number = source.ReadInt32();
						instance.idiotUid = number;
					}
				}
				else
				{
					if (instance == null)
					{
						RoomGameInfo created = new RoomGameInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<IntIntME> existing = instance.sitState;
					// An existing sitState list gets the new entries appended. On null a fresh list
					// is made and stored on the instance.
					List<IntIntME> list = existing ?? (instance.sitState = new List<IntIntME>());
					// The field number is captured so TryReadFieldHeader keeps consuming
					// consecutive records with that same number. For example, three back-to-back
					// field-1 records are read in one pass, and a field-1 record arriving after
					// another field re-enters this branch and appends to the same list.
					int listField = source.FieldNumber;
					do
					{
						SubItemToken token3 = ProtoReader.StartSubItem(source);
						// Passing null makes each element a fresh IntIntME rather than a merge
						// target.
						IntIntME item = Read((IntIntME)null, source);
						ProtoReader.EndSubItem(token3, source);
						list.Add(item);
					}
					while (source.TryReadFieldHeader(listField));
				}
			}
			// An empty RoomGameInfo body still produces an instance instead of null.
			if (instance == null)
			{
				RoomGameInfo created = new RoomGameInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes a RoomInfo: baseInfo under field 1, each sitMap entry under field 2, each player
		/// in roles under field 3 and gameInfo under field 4, all as length-delimited nested
		/// messages.
		/// </summary>
		private static void Write(RoomInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(RoomInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(RoomInfo), instance.GetType());
			}
			BaseRoomInfo baseInfo = instance.baseInfo;
			if (baseInfo != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(baseInfo, dest);
				Write(baseInfo, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			List<IntIntME> sitMap = instance.sitMap;
			if (sitMap != null)
			{
				List<IntIntME>.Enumerator enumerator = sitMap.GetEnumerator();
				// Every element gets its own tag. With field 2 and wire type String the tag byte
				// is (2 << 3) | 2 = 18, repeated before each entry.
				while (enumerator.MoveNext())
				{
					IntIntME current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
					SubItemToken token2 = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token2, dest);
				}
			}
			List<RemotePlayerInfo> roles = instance.roles;
			if (roles != null)
			{
				List<RemotePlayerInfo>.Enumerator enumerator2 = roles.GetEnumerator();
				// Players are written in list order, and the reader appends them in the same
				// order, so positions in roles are kept.
				while (enumerator2.MoveNext())
				{
					RemotePlayerInfo current2 = enumerator2.Current;
					ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
					SubItemToken token3 = ProtoWriter.StartSubItem(current2, dest);
					// Uses the RemotePlayerInfo overload, whose output the RemotePlayerInfo reader
					// parses back.
					Write(current2, dest);
					ProtoWriter.EndSubItem(token3, dest);
				}
			}
			RoomGameInfo gameInfo = instance.gameInfo;
			if (gameInfo != null)
			{
				ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
				SubItemToken token4 = ProtoWriter.StartSubItem(gameInfo, dest);
				// The RoomGameInfo body nests its own sub-items for sitState, userData and
				// processData, so each level opens and closes a separate token inside this one.
				Write(gameInfo, dest);
				ProtoWriter.EndSubItem(token4, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a RoomInfo, merging nested baseInfo and gameInfo into existing objects and
		/// appending the sitMap and roles entries to their lists.
		/// </summary>
		private static RoomInfo Read(RoomInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (instance == null)
								{
									RoomInfo created = new RoomInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								source.AppendExtensionData(instance);
							}
							else
							{
								if (instance == null)
								{
									RoomInfo created = new RoomInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								// The existing gameInfo is handed to the RoomGameInfo reader so
								// its fields merge in. Its sitState list also gets appended to
								// rather than replaced.
								RoomGameInfo gameInfo = instance.gameInfo;
								SubItemToken token = ProtoReader.StartSubItem(source);
								RoomGameInfo value = Read(gameInfo, source);
								ProtoReader.EndSubItem(token, source);
								RoomGameInfo roomGameInfo = value;
								if (roomGameInfo != null)
								{
									instance.gameInfo = roomGameInfo;
								}
							}
						}
						else
						{
							if (instance == null)
							{
								RoomInfo created = new RoomInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							List<RemotePlayerInfo> existing = instance.roles;
							// When roles already holds a list, entries are appended to it, so
							// reading into a reused RoomInfo accumulates players across messages.
							// On null a new list is made and stored in instance.roles.
							List<RemotePlayerInfo> list = existing ?? (instance.roles = new List<RemotePlayerInfo>());
							// As with sitState, consecutive field-3 records are drained in one
							// do-while loop; a field-3 record arriving later starts another pass
							// over the same list.
							int listField = source.FieldNumber;
							do
							{
								SubItemToken token2 = ProtoReader.StartSubItem(source);
								// Each player is read into a new object, which the
								// RemotePlayerInfo reader creates at its first field or at its end
								// when the body is empty.
								RemotePlayerInfo item = Read((RemotePlayerInfo)null, source);
								list.Add(item);
								ProtoReader.EndSubItem(token2, source);
							}
							while (source.TryReadFieldHeader(listField));
						}
					}
					else
					{
						if (instance == null)
						{
							RoomInfo created = new RoomInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						List<IntIntME> existing = instance.sitMap;
						// Same rule as roles: an existing sitMap receives the appended entries,
						// and a fresh list made on null is stored on the instance.
						List<IntIntME> list = existing ?? (instance.sitMap = new List<IntIntME>());
						// The sitMap entries are drained the same way as roles, keyed on field 2.
						int listField = source.FieldNumber;
						do
						{
							SubItemToken token3 = ProtoReader.StartSubItem(source);
							IntIntME item = Read((IntIntME)null, source);
							ProtoReader.EndSubItem(token3, source);
							list.Add(item);
						}
						while (source.TryReadFieldHeader(listField));
					}
				}
				else
				{
					if (instance == null)
					{
						RoomInfo created = new RoomInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// baseInfo is merged into the existing object and replaced only by a non-null
					// result.
					BaseRoomInfo baseInfo = instance.baseInfo;
					SubItemToken token4 = ProtoReader.StartSubItem(source);
					BaseRoomInfo value = Read(baseInfo, source);
					ProtoReader.EndSubItem(token4, source);
					BaseRoomInfo baseRoomInfo = value;
					if (baseRoomInfo != null)
					{
						instance.baseInfo = baseRoomInfo;
					}
				}
			}
			if (instance == null)
			{
				RoomInfo created = new RoomInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes a ServerInfo: the three strings under fields 1 to 3, each only when non-null,
		/// then port, status and online count under fields 4 to 6.
		/// </summary>
		private static void Write(ServerInfo instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ServerInfo))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ServerInfo), instance.GetType());
			}
			string serverId = instance.serverId;
			if (serverId != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				ProtoWriter.WriteString(serverId, dest);
			}
			string serverName = instance.serverName;
			if (serverName != null)
			{
				ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
				ProtoWriter.WriteString(serverName, dest);
			}
			string serverIP = instance.serverIP;
			if (serverIP != null)
			{
				ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
				ProtoWriter.WriteString(serverIP, dest);
			}
			int serverPort = instance.serverPort;
			// Unlike the uids in RoomGameInfo, these integers are written even when zero. A port
			// of 0 still costs two bytes: tag (4 << 3) | 0 = 32, then a single 0 byte.
			ProtoWriter.WriteFieldHeader(4, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serverPort, dest);
			int serverStatus = instance.serverStatus;
			ProtoWriter.WriteFieldHeader(5, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serverStatus, dest);
			int serverOnline = instance.serverOnline;
			ProtoWriter.WriteFieldHeader(6, WireType.Variant, dest);
			ProtoWriter.WriteInt32(serverOnline, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a ServerInfo: strings on fields 1 to 3 and integers on fields 4 to 6, with
		/// anything else kept as extension data.
		/// </summary>
		private static ServerInfo Read(ServerInfo instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (fieldNumber != 3)
						{
							if (fieldNumber != 4)
							{
								if (fieldNumber != 5)
								{
									if (fieldNumber != 6)
									{
										if (instance == null)
										{
											ServerInfo created = new ServerInfo();
											ProtoReader.NoteObject(created, source);
											instance = created;
										}
										source.AppendExtensionData(instance);
									}
									else
									{
										if (instance == null)
										{
											ServerInfo created = new ServerInfo();
											ProtoReader.NoteObject(created, source);
											instance = created;
										}
										int number = source.ReadInt32();
										instance.serverOnline = number;
									}
								}
								else
								{
									if (instance == null)
									{
										ServerInfo created = new ServerInfo();
										ProtoReader.NoteObject(created, source);
										instance = created;
									}
									int number = source.ReadInt32();
									instance.serverStatus = number;
								}
							}
							else
							{
								if (instance == null)
								{
									ServerInfo created = new ServerInfo();
									ProtoReader.NoteObject(created, source);
									instance = created;
								}
								int number = source.ReadInt32();
								instance.serverPort = number;
							}
						}
						else
						{
							if (instance == null)
							{
								ServerInfo created = new ServerInfo();
								ProtoReader.NoteObject(created, source);
								instance = created;
							}
							// serverIP, like serverName and serverId, is only overwritten by a
							// non-null string.
							string text = source.ReadString();
							if (text != null)
							{
								instance.serverIP = text;
							}
						}
					}
					else
					{
						if (instance == null)
						{
							ServerInfo created = new ServerInfo();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						string text = source.ReadString();
						if (text != null)
						{
							instance.serverName = text;
						}
					}
				}
				else
				{
					if (instance == null)
					{
						ServerInfo created = new ServerInfo();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					string text = source.ReadString();
					if (text != null)
					{
						instance.serverId = text;
					}
				}
			}
			if (instance == null)
			{
				ServerInfo created = new ServerInfo();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes each ServerInfo in serverList as a separate field-1 nested message. No count is
		/// written; the reader collects every field-1 record.
		/// </summary>
		private static void Write(ServerListAnswer instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ServerListAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ServerListAnswer), instance.GetType());
			}
			List<ServerInfo> serverList = instance.serverList;
			if (serverList != null)
			{
				List<ServerInfo>.Enumerator enumerator = serverList.GetEnumerator();
				while (enumerator.MoveNext())
				{
					ServerInfo current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a ServerListAnswer whose only known field is the repeated serverList on field 1.
		/// </summary>
		private static ServerListAnswer Read(ServerListAnswer instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (instance == null)
					{
						ServerListAnswer created = new ServerListAnswer();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ServerListAnswer created = new ServerListAnswer();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<ServerInfo> existing = instance.serverList;
					// Each entry is read with a null target, so servers are never merged into
					// existing elements. Reading into an instance whose serverList already holds
					// items adds the new ones after them.
					List<ServerInfo> list = existing ?? (instance.serverList = new List<ServerInfo>());
					int listField = source.FieldNumber;
					do
					{
						SubItemToken token = ProtoReader.StartSubItem(source);
						ServerInfo item = Read((ServerInfo)null, source);
						list.Add(item);
						ProtoReader.EndSubItem(token, source);
					}
					while (source.TryReadFieldHeader(listField));
				}
			}
			if (instance == null)
			{
				ServerListAnswer created = new ServerListAnswer();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes the single nested server under field 1, or nothing but extension data when it is
		/// null.
		/// </summary>
		private static void Write(ServerNominateAnswer instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(ServerNominateAnswer))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(ServerNominateAnswer), instance.GetType());
			}
			ServerInfo server = instance.server;
			if (server != null)
			{
				ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
				SubItemToken token = ProtoWriter.StartSubItem(server, dest);
				Write(server, dest);
				ProtoWriter.EndSubItem(token, dest);
			}
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a ServerNominateAnswer whose only known field is the nested server on field 1.
		/// </summary>
		private static ServerNominateAnswer Read(ServerNominateAnswer instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (instance == null)
					{
						ServerNominateAnswer created = new ServerNominateAnswer();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					source.AppendExtensionData(instance);
				}
				else
				{
					if (instance == null)
					{
						ServerNominateAnswer created = new ServerNominateAnswer();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					// The existing server object is passed in so the ServerInfo reader merges into
					// it.
					ServerInfo server = instance.server;
					SubItemToken token = ProtoReader.StartSubItem(source);
					ServerInfo value = Read(server, source);
					ProtoReader.EndSubItem(token, source);
					ServerInfo serverInfo = value;
					if (serverInfo != null)
					{
						instance.server = serverInfo;
					}
				}
			}
			if (instance == null)
			{
				ServerNominateAnswer created = new ServerNominateAnswer();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes deadUser unpacked, one field-1 varint per entry, then hasSkill under field 2,
		/// which is written even when 0.
		/// </summary>
		private static void Write(SkillTriggerData instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(SkillTriggerData))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(SkillTriggerData), instance.GetType());
			}
			List<int> deadUser = instance.deadUser;
			if (deadUser != null)
			{
				// Unpacked layout: for deadUser [3, 5] the bytes are 8, 3, 8, 5, a tag of (1 << 3)
				// | 0 = 8 before each value.
				List<int>.Enumerator enumerator = deadUser.GetEnumerator();
				while (enumerator.MoveNext())
				{
					int current = enumerator.Current;
					ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
					ProtoWriter.WriteInt32(current, dest);
				}
			}
			int hasSkill = instance.hasSkill;
			ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
			ProtoWriter.WriteInt32(hasSkill, dest);
			ProtoWriter.AppendExtensionData(instance, dest);
		}
		/// <summary>
		/// Reads a SkillTriggerData, accepting deadUser in both packed and unpacked form.
		/// </summary>
		private static SkillTriggerData Read(SkillTriggerData instance, ProtoReader source)
		{
			int fieldNumber;
			while ((fieldNumber = source.ReadFieldHeader()) > 0)
			{
				if (fieldNumber != 1)
				{
					if (fieldNumber != 2)
					{
						if (instance == null)
						{
							SkillTriggerData created = new SkillTriggerData();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						source.AppendExtensionData(instance);
					}
					else
					{
						if (instance == null)
						{
							SkillTriggerData created = new SkillTriggerData();
							ProtoReader.NoteObject(created, source);
							instance = created;
						}
						int number = source.ReadInt32();
						instance.hasSkill = number;
					}
				}
				else
				{
					if (instance == null)
					{
						SkillTriggerData created = new SkillTriggerData();
						ProtoReader.NoteObject(created, source);
						instance = created;
					}
					List<int> existing = instance.deadUser;
					// deadUser follows the same append-into-existing rule, and a newly created
					// list is stored on the instance.
					List<int> list = existing ?? (instance.deadUser = new List<int>());
					// Both encodings of the repeated int field are accepted: a Variant header
					// means unpacked entries, each with its own tag, while a String header means
					// one packed block.
					if (source.WireType != WireType.String)
					{
						// Unpacked form: the first value follows the header already read, and
						// TryReadFieldHeader pulls in each further field-1 varint until a
						// different field appears.
						int listField = source.FieldNumber;
						do
						{
							list.Add(source.ReadInt32());
						}
						while (source.TryReadFieldHeader(listField));
					}
					else
					{
						// Packed form: [3, 5] arrives as tag 10, length 2, then the bytes 3 and 5.
						// HasSubValue keeps returning true until those 2 bytes are consumed, and
						// EndSubItem then closes the block.
						SubItemToken token = ProtoReader.StartSubItem(source);
						while (ProtoReader.HasSubValue(WireType.Variant, source))
						{
							list.Add(source.ReadInt32());
						}
						ProtoReader.EndSubItem(token, source);
					}
				}
			}
			if (instance == null)
			{
				SkillTriggerData created = new SkillTriggerData();
				ProtoReader.NoteObject(created, source);
				instance = created;
			}
			return instance;
		}
		/// <summary>
		/// Writes each standList entry as a nested IntIntME message under field number 4, the only
		/// field this overload emits besides extension data.
		/// </summary>
		private static void Write(StandNotify instance, ProtoWriter dest)
		{
			if (instance.GetType() != typeof(StandNotify))
			{
				TypeModel.ThrowUnexpectedSubtype(typeof(StandNotify), instance.GetType());
			}
			List<IntIntME> standList = instance.standList;
			if (standList != null)
			{
				List<IntIntME>.Enumerator enumerator = standList.GetEnumerator();
				while (enumerator.MoveNext())
				{
					IntIntME current = enumerator.Current;
					// The tag byte for field 4 with wire type String is (4 << 3) | 2 = 34, written
					// before every entry. A reader of StandNotify must therefore expect standList
					// on field 4.
					ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
					SubItemToken token = ProtoWriter.StartSubItem(current, dest);
					Write(current, dest);
					ProtoWriter.EndSubItem(token, dest);
				}
			}
			// Any extension fields stored on the StandNotify are written after the list entries.
			ProtoWriter.AppendExtensionData(instance, dest);
		}
	}
}
