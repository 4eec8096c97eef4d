/*
 * Converts a set of protocol message classes to and from the protobuf wire format, using paired
 * static Write and Read overloads on a partial TypeModel. Each Write checks that the object is
 * exactly the expected class. It then emits the known fields with their field numbers and wire
 * types, writes nested messages as length-prefixed sub-items by calling the matching Write
 * overload, and finishes with any stored extension data. Each Read loops over field headers and
 * creates its result lazily. It dispatches on field number, recurses into nested Read overloads
 * between StartSubItem and EndSubItem, and keeps unrecognised fields as extension data. The only
 * state involved is the reader or writer passed in, whose sub-item calls must stay balanced.
 */
namespace protocol.v2 {
    using System;
    using System.Collections.Generic;
    using ProtoBuf;
    using ProtoBuf.Meta;
    
    
    /// <summary>
    /// Class to wrap serialization methods
    /// </summary>
    public sealed partial class ProtocolV2Serializer : TypeModel {
        /// <summary>
        /// Fills an EndGameNotify from the reader, merging into the given instance when one is
        /// passed and creating one otherwise. Field 1 is the win value, field 2 is repeated
        /// GamePlayer messages, and field 3 is a repeated int read in either packed or unpacked
        /// form. The result is never null, because the trailing check creates an empty message when
        /// no field arrives.
        /// </summary>
        private static protocol.v2.EndGameNotify Read(protocol.v2.EndGameNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the current message or sub-item, so the loop
            // stops at the message boundary and not at the end of the whole stream.
            while ((field = reader.ReadFieldHeader()) > 0) {
                int value;
                if ((field == 1)) {
                    // The instance is created only when the first field arrives, so a
                    // caller-supplied instance is updated in place rather than replaced.
                    if ((null == instance)) {
                        protocol.v2.EndGameNotify created = new protocol.v2.EndGameNotify();
                        // Registers the new object with the reader before its fields are read, so
                        // the reader's object tracking sees it as the current object.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.win = value;
                    continue;
                }
                else {
                    if ((field == 2)) {
                        if ((null == instance)) {
                            protocol.v2.EndGameNotify created = new protocol.v2.EndGameNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // An existing list is appended to, not cleared, so reading into an
                        // instance that already has players adds the new ones after them.
                        List<protocol.v2.GamePlayer> players = instance.players;
                        if ((null == players)) {
                            players = new List<protocol.v2.GamePlayer>();
                            instance.players = players;
                        }
                        // Here value holds the current field number (2), not a field value, so the
                        // do-while below can keep consuming consecutive field-2 headers.
                        value = reader.FieldNumber;
                        do {
                            List<protocol.v2.GamePlayer> target = players;
                            // StartSubItem reads the length prefix and limits the reader to this
                            // one GamePlayer payload; the nested Read stops when that limit is
                            // reached.
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes each element a fresh GamePlayer, so every
                            // occurrence of field 2 adds a new list entry instead of merging into
                            // a previous one.
                            protocol.v2.GamePlayer player = protocol.v2.ProtocolV2Serializer.Read(((protocol.v2.GamePlayer)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            target.Add(player);
                        }
                        while (reader.TryReadFieldHeader(value));
                        continue;
                    }
                    else {
                        if ((field == 3)) {
                            if ((null == instance)) {
                                protocol.v2.EndGameNotify created = new protocol.v2.EndGameNotify();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            List<int> winPlayers = instance.winPlayers;
                            if ((null == winPlayers)) {
                                winPlayers = new List<int>();
                                instance.winPlayers = winPlayers;
                            }
                            // Repeated ints arrive either unpacked, with one varint per header, or
                            // packed, as a single length-delimited block. For winPlayers [3, 7],
                            // unpacked is 0x18 0x03 0x18 0x07 and packed is 0x1A 0x02 0x03 0x07.
                            // Both forms append 3 then 7.
                            if ((reader.WireType != ProtoBuf.WireType.String)) {
                                value = reader.FieldNumber;
                                do {
                                    winPlayers.Add(reader.ReadInt32());
                                }
                                while (reader.TryReadFieldHeader(value));
                            }
                            else {
                                ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                                // HasSubValue reports whether bytes remain inside the packed
                                // block; each pass reads one varint, so a block of length 0 adds
                                // nothing but still creates the list.
                                while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) != false)) {
                                    winPlayers.Add(reader.ReadInt32());
                                }
                                ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            }
                            continue;
                        }
                    }
                }
                // Reached only for field numbers other than 1 to 3. The raw field is kept as
                // extension data so a later Write of this instance can emit it again.
                if ((null == instance)) {
                    protocol.v2.EndGameNotify created = new protocol.v2.EndGameNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            // An empty payload reaches here with instance still null, and the result becomes a
            // newly created message with default fields.
            if ((null == instance)) {
                protocol.v2.EndGameNotify created = new protocol.v2.EndGameNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises an EndReadyFinishNotify, which has no declared fields, so only stored
        /// extension data is written. The instance must not be null, since GetType is called on it.
        /// </summary>
        private static void Write(protocol.v2.EndReadyFinishNotify instance, ProtoBuf.ProtoWriter writer) {
            // A subclass instance is rejected with an exception instead of being written as the
            // base type, because the field layout here covers only this exact class.
            if ((instance.GetType() != typeof(protocol.v2.EndReadyFinishNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EndReadyFinishNotify), instance.GetType());
            }
            // Emits any unknown fields captured by an earlier Read, so a message that is read and
            // written again keeps data this code does not model.
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// With no declared fields, every field that arrives goes to extension data; an empty
        /// payload yields a new empty message.
        /// </summary>
        private static protocol.v2.EndReadyFinishNotify Read(protocol.v2.EndReadyFinishNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((null == instance)) {
                    protocol.v2.EndReadyFinishNotify created = new protocol.v2.EndReadyFinishNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EndReadyFinishNotify created = new protocol.v2.EndReadyFinishNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes field 1 (isShowExit) unconditionally as a varint, so a value of 0 still produces
        /// the two bytes 0x08 0x00 on the wire.
        /// </summary>
        private static void Write(protocol.v2.EnterAlgorithmNotify instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterAlgorithmNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterAlgorithmNotify), instance.GetType());
            }
            int isShowExit = instance.isShowExit;
            // Unlike the optional fields in EnterWorldAnswer, there is no zero check here. The
            // receiver therefore always sees field 1, even when it holds its default value.
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(isShowExit, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads field 1 into isShowExit; a later duplicate of field 1 overwrites the earlier
        /// value, so the last occurrence wins.
        /// </summary>
        private static protocol.v2.EnterAlgorithmNotify Read(protocol.v2.EnterAlgorithmNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EnterAlgorithmNotify created = new protocol.v2.EnterAlgorithmNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // ReadInt32 decodes a varint; a negative int32 takes ten bytes on the wire and
                    // still decodes back to the same negative value.
                    int value = reader.ReadInt32();
                    instance.isShowExit = value;
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.EnterAlgorithmNotify created = new protocol.v2.EnterAlgorithmNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterAlgorithmNotify created = new protocol.v2.EnterAlgorithmNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises an EnterAlgorithmRequest, which has no declared fields, so the output is only
        /// its stored extension data, possibly zero bytes.
        /// </summary>
        private static void Write(protocol.v2.EnterAlgorithmRequest instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterAlgorithmRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterAlgorithmRequest), instance.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Every incoming field is unknown to this message, so all of them are kept as extension
        /// data on a lazily created instance.
        /// </summary>
        private static protocol.v2.EnterAlgorithmRequest Read(protocol.v2.EnterAlgorithmRequest instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((null == instance)) {
                    protocol.v2.EnterAlgorithmRequest created = new protocol.v2.EnterAlgorithmRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterAlgorithmRequest created = new protocol.v2.EnterAlgorithmRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes state as field 1 on every call, including when it is 0, followed by any extension
        /// data.
        /// </summary>
        private static void Write(protocol.v2.EnterRoomAnswer instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterRoomAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterRoomAnswer), instance.GetType());
            }
            int state = instance.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads field 1 into state. If field 1 is absent, state keeps whatever the passed or newly
        /// created instance already held.
        /// </summary>
        private static protocol.v2.EnterRoomAnswer Read(protocol.v2.EnterRoomAnswer instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EnterRoomAnswer created = new protocol.v2.EnterRoomAnswer();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    int value = reader.ReadInt32();
                    instance.state = value;
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.EnterRoomAnswer created = new protocol.v2.EnterRoomAnswer();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterRoomAnswer created = new protocol.v2.EnterRoomAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises an EnterRoomNotify as a repeated sitMap message list (field 1) followed by an
        /// optional role message (field 2). Each nested value is written through its own Write
        /// overload inside a length-prefixed sub-item.
        /// </summary>
        private static void Write(protocol.v2.EnterRoomNotify instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterRoomNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterRoomNotify), instance.GetType());
            }
            // A null sitMap writes nothing, and an empty list also writes nothing, so the receiver
            // cannot tell these two cases apart.
            if ((null != instance.sitMap)) {
                List<protocol.v2.IntIntME> sitMap = instance.sitMap;
                foreach (protocol.v2.IntIntME entry in sitMap) {
                    // Each entry gets its own field-1 header with the length-delimited wire type;
                    // the list is written unpacked, one sub-message per element.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem reserves the length prefix for this entry, and EndSubItem fills
                    // it in after the nested Write has produced the entry's bytes.
                    ProtoBuf.SubItemToken entryToken = ProtoBuf.ProtoWriter.StartSubItem(entry, writer);
                    protocol.v2.ProtocolV2Serializer.Write(entry, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(entryToken, writer);
                }
            }
            // The role is written only when non-null; on read, an absent field 2 leaves the
            // instance's existing role untouched.
            if ((null != instance.role)) {
                protocol.v2.RemotePlayerInfo role = instance.role;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken roleToken = ProtoBuf.ProtoWriter.StartSubItem(role, writer);
                protocol.v2.ProtocolV2Serializer.Write(role, writer);
                ProtoBuf.ProtoWriter.EndSubItem(roleToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads sitMap entries from field 1 and the role message from field 2. Unknown fields go
        /// to extension data, and a new instance is created if none was passed.
        /// </summary>
        private static protocol.v2.EnterRoomNotify Read(protocol.v2.EnterRoomNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EnterRoomNotify created = new protocol.v2.EnterRoomNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // New entries are appended to any list already present on the instance, so
                    // reading twice into the same object accumulates entries.
                    List<protocol.v2.IntIntME> sitMap = instance.sitMap;
                    if ((null == sitMap)) {
                        sitMap = new List<protocol.v2.IntIntME>();
                        instance.sitMap = sitMap;
                    }
                    int fieldNumber = reader.FieldNumber;
                    do {
                        List<protocol.v2.IntIntME> target = sitMap;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        // Each entry is read into a fresh IntIntME, because null is passed as the
                        // target.
                        protocol.v2.IntIntME entry = protocol.v2.ProtocolV2Serializer.Read(((protocol.v2.IntIntME)(null)), reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        target.Add(entry);
                    }
                    while (reader.TryReadFieldHeader(fieldNumber));
                    continue;
                }
                if ((field == 2)) {
                    if ((null == instance)) {
                        protocol.v2.EnterRoomNotify created = new protocol.v2.EnterRoomNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // The existing role is passed into the nested Read, so a second occurrence of
                    // field 2 merges its fields into the same RemotePlayerInfo rather than
                    // replacing it.
                    protocol.v2.RemotePlayerInfo existingRole = instance.role;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    protocol.v2.RemotePlayerInfo readRole = protocol.v2.ProtocolV2Serializer.Read(existingRole, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    protocol.v2.RemotePlayerInfo role = readRole;
                    // The null guard means a nested Read result can only set role, never clear it.
                    if ((null != role)) {
                        instance.role = role;
                    }
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.EnterRoomNotify created = new protocol.v2.EnterRoomNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterRoomNotify created = new protocol.v2.EnterRoomNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes roomId as field 1 on every call, even when it is 0, followed by any extension
        /// data.
        /// </summary>
        private static void Write(protocol.v2.EnterRoomRequest instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterRoomRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterRoomRequest), instance.GetType());
            }
            int roomId = instance.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads field 1 into roomId; any other field number is preserved as extension data.
        /// </summary>
        private static protocol.v2.EnterRoomRequest Read(protocol.v2.EnterRoomRequest instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EnterRoomRequest created = new protocol.v2.EnterRoomRequest();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    int value = reader.ReadInt32();
                    instance.roomId = value;
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.EnterRoomRequest created = new protocol.v2.EnterRoomRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterRoomRequest created = new protocol.v2.EnterRoomRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises an EnterWorldAnswer with six fields. The player message is written when
        /// non-null, the two strings only when neither null nor empty, isWaiting only when true,
        /// and the two counters only when non-zero. A message whose fields are all at these
        /// defaults writes only its extension data.
        /// </summary>
        private static void Write(protocol.v2.EnterWorldAnswer instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EnterWorldAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EnterWorldAnswer), instance.GetType());
            }
            // The player sub-message goes through the LocalPlayerInfo Write overload inside a
            // length-prefixed sub-item for field 1.
            if ((null != instance.player)) {
                protocol.v2.LocalPlayerInfo player = instance.player;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken playerToken = ProtoBuf.ProtoWriter.StartSubItem(player, writer);
                protocol.v2.ProtocolV2Serializer.Write(player, writer);
                ProtoBuf.ProtoWriter.EndSubItem(playerToken, writer);
            }
            // An empty string is skipped like null, so a reader sees no field 2 at all and keeps
            // its own prior value rather than receiving an empty string.
            if (((null != instance.clientSetting) 
                        && (instance.clientSetting != ""))) {
                string clientSetting = instance.clientSetting;
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(clientSetting, writer);
            }
            if (((null != instance.failureReason) 
                        && (instance.failureReason != ""))) {
                string failureReason = instance.failureReason;
                ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, writer);
                ProtoBuf.ProtoWriter.WriteString(failureReason, writer);
            }
            // false is not written, so a reader merging into an instance whose isWaiting is
            // already true would keep true.
            bool isWaiting = instance.isWaiting;
            if (isWaiting) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteBoolean(isWaiting, writer);
            }
            // Zero is omitted. For example, waitingTotal 12 and waitingIndex 0 write only 0x28
            // 0x0C for field 5, and no bytes for field 6.
            int waitingTotal = instance.waitingTotal;
            if ((waitingTotal != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(waitingTotal, writer);
            }
            int waitingIndex = instance.waitingIndex;
            if ((waitingIndex != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(waitingIndex, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads the six EnterWorldAnswer fields through a nested if/else chain on the field
        /// number; any number outside 1 to 6 falls through to extension data.
        /// </summary>
        private static protocol.v2.EnterWorldAnswer Read(protocol.v2.EnterWorldAnswer instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    protocol.v2.LocalPlayerInfo existingPlayer = instance.player;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // The existing player is handed to the nested Read, so repeated field-1
                    // sub-messages merge into one LocalPlayerInfo.
                    protocol.v2.LocalPlayerInfo readPlayer = protocol.v2.ProtocolV2Serializer.Read(existingPlayer, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    protocol.v2.LocalPlayerInfo player = readPlayer;
                    if ((null != player)) {
                        instance.player = player;
                    }
                    continue;
                }
                else {
                    if ((field == 2)) {
                        if ((null == instance)) {
                            protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // The null guard keeps an existing clientSetting if ReadString yields
                        // null. A present but empty string does replace the old value.
                        string clientSetting = reader.ReadString();
                        if ((null != clientSetting)) {
                            instance.clientSetting = clientSetting;
                        }
                        continue;
                    }
                    else {
                        if ((field == 3)) {
                            if ((null == instance)) {
                                protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            // failureReason follows the same rule as clientSetting: the last
                            // occurrence of field 3 wins, and a null result leaves the old value
                            // in place.
                            string failureReason = reader.ReadString();
                            if ((null != failureReason)) {
                                instance.failureReason = failureReason;
                            }
                            continue;
                        }
                        else {
                            if ((field == 4)) {
                                if ((null == instance)) {
                                    protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                                    instance = created;
                                }
                                // A varint field 4 is decoded as a boolean; an explicit false on
                                // the wire does clear a previously true value.
                                bool isWaiting = reader.ReadBoolean();
                                instance.isWaiting = isWaiting;
                                continue;
                            }
                            else {
                                if ((field == 5)) {
                                    if ((null == instance)) {
                                        protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                                        instance = created;
                                    }
                                    // waitingTotal and waitingIndex are plain varint ints; when
                                    // their fields are absent, they keep the values of the passed
                                    // or new instance.
                                    int waitingTotal = reader.ReadInt32();
                                    instance.waitingTotal = waitingTotal;
                                    continue;
                                }
                                else {
                                    if ((field == 6)) {
                                        if ((null == instance)) {
                                            protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                                            instance = created;
                                        }
                                        int waitingIndex = reader.ReadInt32();
                                        instance.waitingIndex = waitingIndex;
                                        continue;
                                    }
                                }
                            }
                        }
                    }
                }
                if ((null == instance)) {
                    protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EnterWorldAnswer created = new protocol.v2.EnterWorldAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises an EquipInfo in which bg is written only when non-zero, while head and face
        /// are always written, in field order 1, 2, 3.
        /// </summary>
        private static void Write(protocol.v2.EquipInfo instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.EquipInfo))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.EquipInfo), instance.GetType());
            }
            int bg = instance.bg;
            // A bg of 0 is omitted. For bg 0, head 5 and face 0, the output is 0x10 0x05 0x18
            // 0x00, with no field-1 bytes.
            if ((bg != 0)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
                ProtoBuf.ProtoWriter.WriteInt32(bg, writer);
            }
            int head = instance.head;
            // head and face have no default check, so a zero value still costs two bytes each.
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(head, writer);
            int face = instance.face;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(face, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads bg, head and face from fields 1 to 3. The shared value variable only carries each
        /// decoded int to its property, and absent fields leave the instance's values as they were.
        /// </summary>
        private static protocol.v2.EquipInfo Read(protocol.v2.EquipInfo instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int value;
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.EquipInfo created = new protocol.v2.EquipInfo();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.bg = value;
                    continue;
                }
                else {
                    if ((field == 2)) {
                        if ((null == instance)) {
                            protocol.v2.EquipInfo created = new protocol.v2.EquipInfo();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        value = reader.ReadInt32();
                        instance.head = value;
                        continue;
                    }
                    else {
                        if ((field == 3)) {
                            if ((null == instance)) {
                                protocol.v2.EquipInfo created = new protocol.v2.EquipInfo();
                                ProtoBuf.ProtoReader.NoteObject(created, reader);
                                instance = created;
                            }
                            value = reader.ReadInt32();
                            instance.face = value;
                            continue;
                        }
                    }
                }
                if ((null == instance)) {
                    protocol.v2.EquipInfo created = new protocol.v2.EquipInfo();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.EquipInfo created = new protocol.v2.EquipInfo();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes the ProcessData payload as length-prefixed field 1 when present; a null data
        /// writes only extension data.
        /// </summary>
        private static void Write(protocol.v2.ExecGameNotify instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExecGameNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExecGameNotify), instance.GetType());
            }
            if ((null != instance.data)) {
                protocol.v2.ProcessData data = instance.data;
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                ProtoBuf.SubItemToken dataToken = ProtoBuf.ProtoWriter.StartSubItem(data, writer);
                // The ProcessData overload produces the nested bytes; EndSubItem then closes the
                // length prefix opened just above.
                protocol.v2.ProtocolV2Serializer.Write(data, writer);
                ProtoBuf.ProtoWriter.EndSubItem(dataToken, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads ExecGameNotify field 1 as a nested ProcessData; unknown fields are kept as
        /// extension data.
        /// </summary>
        private static protocol.v2.ExecGameNotify Read(protocol.v2.ExecGameNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.ExecGameNotify created = new protocol.v2.ExecGameNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    protocol.v2.ProcessData existingData = instance.data;
                    ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                    // Merges into any ProcessData already on the instance, so several field-1
                    // occurrences combine into one object.
                    protocol.v2.ProcessData readData = protocol.v2.ProtocolV2Serializer.Read(existingData, reader);
                    ProtoBuf.ProtoReader.EndSubItem(token, reader);
                    protocol.v2.ProcessData data = readData;
                    // Only a non-null result is stored, so data is never cleared by reading.
                    if ((null != data)) {
                        instance.data = data;
                    }
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.ExecGameNotify created = new protocol.v2.ExecGameNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExecGameNotify created = new protocol.v2.ExecGameNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Serialises ExitAlgorithmNotify as teamId, written on every call as field 1, and sits, a
        /// repeated int written unpacked as field 2.
        /// </summary>
        private static void Write(protocol.v2.ExitAlgorithmNotify instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExitAlgorithmNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExitAlgorithmNotify), instance.GetType());
            }
            // teamId has no zero check; a value of -1 is written as a ten-byte varint, as int32
            // varints carry negative values at full width.
            int teamId = instance.teamId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(teamId, writer);
            // A null list is skipped. Otherwise each element gets its own header, so sits [1, 2]
            // is written as 0x10 0x01 0x10 0x02.
            if ((null != instance.sits)) {
                List<int> sits = instance.sits;
                foreach (int sit in sits) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
                    ProtoBuf.ProtoWriter.WriteInt32(sit, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads teamId and sits. Field 2 is accepted in both unpacked and packed form, so input
        /// from encoders using either layout produces the same list.
        /// </summary>
        private static protocol.v2.ExitAlgorithmNotify Read(protocol.v2.ExitAlgorithmNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                int value;
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.ExitAlgorithmNotify created = new protocol.v2.ExitAlgorithmNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    value = reader.ReadInt32();
                    instance.teamId = value;
                    continue;
                }
                else {
                    if ((field == 2)) {
                        if ((null == instance)) {
                            protocol.v2.ExitAlgorithmNotify created = new protocol.v2.ExitAlgorithmNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            instance = created;
                        }
                        // Existing sits are kept and the new values are appended after them.
                        List<int> sits = instance.sits;
                        if ((null == sits)) {
                            sits = new List<int>();
                            instance.sits = sits;
                        }
                        // A length-delimited wire type on field 2 marks a packed block; any other
                        // wire type is treated as a single varint per header.
                        if ((reader.WireType != ProtoBuf.WireType.String)) {
                            value = reader.FieldNumber;
                            do {
                                sits.Add(reader.ReadInt32());
                            }
                            while (reader.TryReadFieldHeader(value));
                        }
                        else {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Reads varints until the packed block's length is used up; EndSubItem
                            // then returns the reader to the outer message.
                            while ((ProtoBuf.ProtoReader.HasSubValue(ProtoBuf.WireType.Variant, reader) != false)) {
                                sits.Add(reader.ReadInt32());
                            }
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        }
                        continue;
                    }
                }
                if ((null == instance)) {
                    protocol.v2.ExitAlgorithmNotify created = new protocol.v2.ExitAlgorithmNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExitAlgorithmNotify created = new protocol.v2.ExitAlgorithmNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// ExitAlgorithmRequest has no declared fields, so writing it emits only extension data.
        /// </summary>
        private static void Write(protocol.v2.ExitAlgorithmRequest instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExitAlgorithmRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExitAlgorithmRequest), instance.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Every field is unknown here and is kept as extension data; the result is a new empty
        /// instance when none is passed and no bytes arrive.
        /// </summary>
        private static protocol.v2.ExitAlgorithmRequest Read(protocol.v2.ExitAlgorithmRequest instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((null == instance)) {
                    protocol.v2.ExitAlgorithmRequest created = new protocol.v2.ExitAlgorithmRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExitAlgorithmRequest created = new protocol.v2.ExitAlgorithmRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes state as field 1 on every call, zero included, then extension data.
        /// </summary>
        private static void Write(protocol.v2.ExitRoomAnswer instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExitRoomAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExitRoomAnswer), instance.GetType());
            }
            int state = instance.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads state from field 1; repeated occurrences overwrite it, so the last one is kept.
        /// </summary>
        private static protocol.v2.ExitRoomAnswer Read(protocol.v2.ExitRoomAnswer instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.ExitRoomAnswer created = new protocol.v2.ExitRoomAnswer();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    int value = reader.ReadInt32();
                    instance.state = value;
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.ExitRoomAnswer created = new protocol.v2.ExitRoomAnswer();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExitRoomAnswer created = new protocol.v2.ExitRoomAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// Writes roleId as field 1 on every call, even when it is 0, then extension data.
        /// </summary>
        private static void Write(protocol.v2.ExitRoomNotify instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExitRoomNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExitRoomNotify), instance.GetType());
            }
            int roleId = instance.roleId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roleId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// Reads roleId from field 1 and keeps any other field as extension data on a lazily
        /// created instance.
        /// </summary>
        private static protocol.v2.ExitRoomNotify Read(protocol.v2.ExitRoomNotify instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((field == 1)) {
                    if ((null == instance)) {
                        protocol.v2.ExitRoomNotify created = new protocol.v2.ExitRoomNotify();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    int value = reader.ReadInt32();
                    instance.roleId = value;
                    continue;
                }
                if ((null == instance)) {
                    protocol.v2.ExitRoomNotify created = new protocol.v2.ExitRoomNotify();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExitRoomNotify created = new protocol.v2.ExitRoomNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
        
        /// <summary>
        /// ExitRoomRequest has no declared fields, so only stored extension data is written.
        /// </summary>
        private static void Write(protocol.v2.ExitRoomRequest instance, ProtoBuf.ProtoWriter writer) {
            if ((instance.GetType() != typeof(protocol.v2.ExitRoomRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(protocol.v2.ExitRoomRequest), instance.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(instance, writer);
        }
        
        /// <summary>
        /// All incoming fields become extension data; the trailing check guarantees a non-null
        /// instance is returned even for an empty payload.
        /// </summary>
        private static protocol.v2.ExitRoomRequest Read(protocol.v2.ExitRoomRequest instance, ProtoBuf.ProtoReader reader) {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0) {
                if ((null == instance)) {
                    protocol.v2.ExitRoomRequest created = new protocol.v2.ExitRoomRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    instance = created;
                }
                reader.AppendExtensionData(instance);
            }
            if ((null == instance)) {
                protocol.v2.ExitRoomRequest created = new protocol.v2.ExitRoomRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            return instance;
        }
    }
}
