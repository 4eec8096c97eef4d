/*
 * Converts friend, room, ranking, add-friend and team-invite messages to and from the protobuf
 * wire format using protobuf-net's low-level ProtoWriter and ProtoReader. Each message type has a
 * Write/Read pair, and the pairs call one another through overloads for nested objects such as
 * FriendData, RoomInfo and RankItem. Every Write emits its known fields in ascending field-number
 * order and then replays any unknown fields kept from an earlier read. Every Read loops over field
 * headers, creates its target only when the first field arrives or the input ends, and merges into
 * an instance that the caller passes in. The two methods of a pair must agree on field numbers and
 * wire types for a round trip to succeed.
 */
namespace protocol.v2 {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;
    
    public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel {
        /// <summary>
        /// Writes the friend list as a repeated field 1, one length-delimited FriendData entry per
        /// element, followed by any retained unknown fields.
        /// </summary>
        private static void Write(GetApplyFriendsAnswer value, ProtoBuf.ProtoWriter writer) {
            // The writer only accepts the exact type; a subclass instance is rejected before any
            // bytes are written, so the output never silently drops members a derived class might
            // carry.
            if ((value.GetType() != typeof(GetApplyFriendsAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsAnswer), value.GetType());
            }
            List<FriendData> friends = value.friends;
            // Both a null list and an empty list produce no field 1 bytes at all, so a reader
            // cannot tell them apart. GetApplyFriendsAnswer.Read leaves the list null in that
            // case.
            if ((friends != null)) {
                foreach (FriendData friend in friends) {
                    // The repeated field is not packed: each element gets its own header. With
                    // field 1 and wire type String, the tag byte is (1 << 3) | 2 = 0x0A, so three
                    // friends produce three 0x0A-prefixed entries.
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    // StartSubItem and EndSubItem bracket the nested message so the writer can
                    // fill in its byte length. The token from StartSubItem must be passed to the
                    // matching EndSubItem, or the length prefix is wrong.
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
                    Write(friend, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            // Replays fields that an earlier Read could not map and stored on the object. A
            // message that passes through this code therefore keeps fields that it does not know.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads fields until the current message or sub-item ends. A null value means "create
        /// one". A non-null value is filled in place: friends already in its list stay, and new
        /// ones are appended after them.
        /// </summary>
        private static GetApplyFriendsAnswer Read(GetApplyFriendsAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            // ReadFieldHeader returns 0 at the end of the enclosing sub-item or stream. A header
            // with any field number greater than 0 keeps the loop going.
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        // The object is created lazily at the first field. NoteObject registers it
                        // with the reader before any nested read runs, which protobuf-net's
                        // reference tracking relies on.
                        if ((value == null)) {
                            GetApplyFriendsAnswer created = new GetApplyFriendsAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing list is reused rather than replaced. If field 1 entries
                        // arrive, then an unknown field, then more field 1 entries, this case runs
                        // twice and both runs append to the same list.
                        List<FriendData> friends = value.friends;
                        if ((friends == null)) {
                            friends = new System.Collections.Generic.List<FriendData>();
                            value.friends = friends;
                        }
                        // The number is captured so the do/while below keeps consuming entries
                        // only while the very next header repeats it.
                        int fieldNumber = reader.FieldNumber;
                        // The body always runs once for the header already read.
                        // TryReadFieldHeader then consumes the next header only if it has the same
                        // field number; otherwise it leaves that header for the outer loop.
                        do  {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            // Passing null makes FriendData's Read build a fresh object for each
                            // entry, so consecutive entries never merge into one another.
                            FriendData friend = Read(((FriendData)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            friends.Add(friend);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if ((value == null)) {
                            GetApplyFriendsAnswer created = new GetApplyFriendsAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Any field number other than 1 is stored on the object as extension data
                        // rather than discarded, so Write can emit it again later.
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // Empty input, such as a zero-length sub-item, never enters the loop. A default
            // instance is still created here, so Read never returns null.
            if ((value == null)) {
                GetApplyFriendsAnswer created = new GetApplyFriendsAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// GetApplyFriendsRequest has no known fields: apart from the type check, only retained
        /// unknown fields are written. A freshly built request serializes to zero bytes.
        /// </summary>
        private static void Write(GetApplyFriendsRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetApplyFriendsRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetApplyFriendsRequest), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        private static GetApplyFriendsRequest Read(GetApplyFriendsRequest value, ProtoBuf.ProtoReader reader) {
            // Because the type declares no fields, every header, whatever its number, goes to
            // extension data. The field number from ReadFieldHeader is therefore not kept.
            while ((reader.ReadFieldHeader() > 0)) {
                if ((value == null)) {
                    GetApplyFriendsRequest created = new GetApplyFriendsRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null)) {
                GetApplyFriendsRequest created = new GetApplyFriendsRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes a single optional FriendInfoData as field 1. A null fdata is skipped entirely
        /// rather than written as an empty sub-item.
        /// </summary>
        private static void Write(GetFriendDataAnswer value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetFriendDataAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataAnswer), value.GetType());
            }
            FriendInfoData fdata = value.fdata;
            if ((fdata != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fdata, writer);
                Write(fdata, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads an optional nested FriendInfoData at field 1. If field 1 appears twice, the second
        /// occurrence is merged into the object the first one produced, not swapped for a new one.
        /// </summary>
        private static GetFriendDataAnswer Read(GetFriendDataAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetFriendDataAnswer created = new GetFriendDataAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The current fdata is passed in so the nested read merges into it. This
                        // follows the protobuf rule that repeated occurrences of a singular
                        // message field combine.
                        FriendInfoData existing = value.fdata;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        FriendInfoData fdata = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        // The guard only protects the assignment. A null result leaves the
                        // previous fdata in place.
                        if ((fdata != null)) {
                            value.fdata = fdata;
                        }
                        continue;
                    default:
                        if ((value == null)) {
                            GetFriendDataAnswer created = new GetFriendDataAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetFriendDataAnswer created = new GetFriendDataAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// The id is written unconditionally, even when it is 0. For id = 150 the bytes are 0x08
        /// (field 1, varint) then 0x96 0x01. A negative id takes the ten-byte sign-extended varint
        /// form.
        /// </summary>
        private static void Write(GetFriendDataRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetFriendDataRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendDataRequest), value.GetType());
            }
            int id = value.id;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(id, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a 32-bit integer. If the field occurs more than once, each occurrence
        /// overwrites id, so the last one wins.
        /// </summary>
        private static GetFriendDataRequest Read(GetFriendDataRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetFriendDataRequest created = new GetFriendDataRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int id = reader.ReadInt32();
                        value.id = id;
                        continue;
                    default:
                        if ((value == null)) {
                            GetFriendDataRequest created = new GetFriendDataRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // With no field 1 present, id keeps the value the constructor gives it, because Read
            // assigns it only when the header appears.
            if ((value == null)) {
                GetFriendDataRequest created = new GetFriendDataRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Same layout as GetApplyFriendsAnswer: field 1 repeats once per friend. The two message
        /// types are interchangeable on the wire even though they are distinct C# types.
        /// </summary>
        private static void Write(GetFriendsAnswer value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetFriendsAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsAnswer), value.GetType());
            }
            List<FriendData> friends = value.friends;
            if ((friends != null)) {
                foreach (FriendData friend in friends) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(friend, writer);
                    Write(friend, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Mirrors GetApplyFriendsAnswer's Read. Entries are appended in wire order to any list
        /// already present on a passed-in value, so reading twice into one object doubles the list.
        /// </summary>
        private static GetFriendsAnswer Read(GetFriendsAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetFriendsAnswer created = new GetFriendsAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        List<FriendData> friends = value.friends;
                        if ((friends == null)) {
                            friends = new System.Collections.Generic.List<FriendData>();
                            value.friends = friends;
                        }
                        // Captures field 1 so that only an unbroken run of friend entries is
                        // consumed in the inner loop. Non-adjacent entries are still gathered by
                        // later passes through this case.
                        int fieldNumber = reader.FieldNumber;
                        do  {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            FriendData friend = Read(((FriendData)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            friends.Add(friend);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if ((value == null)) {
                            GetFriendsAnswer created = new GetFriendsAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetFriendsAnswer created = new GetFriendsAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// An empty request type: only the subtype check and retained unknown fields are involved,
        /// so a fresh request serializes to no bytes.
        /// </summary>
        private static void Write(GetFriendsRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetFriendsRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetFriendsRequest), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Every field found is stored as extension data. The only effect of reading a non-empty
        /// payload is preserving those bytes for the next Write.
        /// </summary>
        private static GetFriendsRequest Read(GetFriendsRequest value, ProtoBuf.ProtoReader reader) {
            while ((reader.ReadFieldHeader() > 0)) {
                if ((value == null)) {
                    GetFriendsRequest created = new GetFriendsRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null)) {
                GetFriendsRequest created = new GetFriendsRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes the optional RoomInfo as length-delimited field 1. A null room writes nothing,
        /// and Read then leaves room unset.
        /// </summary>
        private static void Write(GetRoomInfoAnswer value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetRoomInfoAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetRoomInfoAnswer), value.GetType());
            }
            RoomInfo room = value.room;
            if ((room != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(room, writer);
                Write(room, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads field 1 as a nested RoomInfo, merging into any room the target already holds.
        /// Other field numbers are preserved as extension data.
        /// </summary>
        private static GetRoomInfoAnswer Read(GetRoomInfoAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetRoomInfoAnswer created = new GetRoomInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The existing room is handed to RoomInfo's Read. When value was just
                        // created, it is null and a new RoomInfo is built.
                        RoomInfo existing = value.room;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        RoomInfo room = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if ((room != null)) {
                            value.room = room;
                        }
                        continue;
                    default:
                        if ((value == null)) {
                            GetRoomInfoAnswer created = new GetRoomInfoAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetRoomInfoAnswer created = new GetRoomInfoAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// GetRoomInfoRequest carries no known fields; its Write emits only extension data kept
        /// from an earlier read.
        /// </summary>
        private static void Write(GetRoomInfoRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetRoomInfoRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetRoomInfoRequest), value.GetType());
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Any incoming field is retained unparsed. The method still guarantees a non-null result
        /// for empty input.
        /// </summary>
        private static GetRoomInfoRequest Read(GetRoomInfoRequest value, ProtoBuf.ProtoReader reader) {
            while ((reader.ReadFieldHeader() > 0)) {
                if ((value == null)) {
                    GetRoomInfoRequest created = new GetRoomInfoRequest();
                    ProtoBuf.ProtoReader.NoteObject(created, reader);
                    value = created;
                }
                reader.AppendExtensionData(value);
            }
            if ((value == null)) {
                GetRoomInfoRequest created = new GetRoomInfoRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        private static void Write(GetRoomRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetRoomRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetRoomRequest), value.GetType());
            }
            // roomId always goes out as field 1 varint, including 0. Write never produces a
            // message without field 1.
            int roomId = value.roomId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(roomId, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads roomId from field 1. Each repeat of the field overwrites the value, and unknown
        /// fields are kept as extension data.
        /// </summary>
        private static GetRoomRequest Read(GetRoomRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetRoomRequest created = new GetRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int roomId = reader.ReadInt32();
                        value.roomId = roomId;
                        continue;
                    default:
                        if ((value == null)) {
                            GetRoomRequest created = new GetRoomRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetRoomRequest created = new GetRoomRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes type as field 1 and then each RankItem as field 2. The order fixes the byte
        /// layout: the type varint always comes before any rank entry.
        /// </summary>
        private static void Write(GetTopAnswer value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetTopAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTopAnswer), value.GetType());
            }
            int type = value.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            // Each item gets its own field 2 header with tag (2 << 3) | 2 = 0x12. A null list
            // writes no field 2 at all.
            List<RankItem> rankItems = value.rankItems;
            if ((rankItems != null)) {
                foreach (RankItem item in rankItems) {
                    ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                    SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoBuf.ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Handles two known fields. A scalar type, where the last occurrence wins, and a repeated
        /// rankItems, where every occurrence appends. The fields can arrive in any order, and each
        /// case creates the target on demand.
        /// </summary>
        private static GetTopAnswer Read(GetTopAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetTopAnswer created = new GetTopAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // A later field 1 in the same message replaces the earlier type value.
                        int type = reader.ReadInt32();
                        value.type = type;
                        continue;
                    case 2:
                        if ((value == null)) {
                            GetTopAnswer created = new GetTopAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // Reuses an existing rankItems list so that non-adjacent field 2 runs and
                        // values passed in from the caller accumulate in one list.
                        List<RankItem> rankItems = value.rankItems;
                        if ((rankItems == null)) {
                            rankItems = new System.Collections.Generic.List<RankItem>();
                            value.rankItems = rankItems;
                        }
                        // The inner loop's field number is field 2 here. A following field 1
                        // header stops it and is handled by the outer switch.
                        int fieldNumber = reader.FieldNumber;
                        do  {
                            ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                            RankItem item = Read(((RankItem)(null)), reader);
                            ProtoBuf.ProtoReader.EndSubItem(token, reader);
                            rankItems.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    default:
                        if ((value == null)) {
                            GetTopAnswer created = new GetTopAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetTopAnswer created = new GetTopAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes only the integer type, as field 1 varint. For type = 3 the output is 0x08 0x03,
        /// followed by any extension data.
        /// </summary>
        private static void Write(GetTopRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(GetTopRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GetTopRequest), value.GetType());
            }
            int type = value.type;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(type, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads type from field 1. Absent that field, the result keeps its constructed default.
        /// </summary>
        private static GetTopRequest Read(GetTopRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            GetTopRequest created = new GetTopRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int type = reader.ReadInt32();
                        value.type = type;
                        continue;
                    default:
                        if ((value == null)) {
                            GetTopRequest created = new GetTopRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                GetTopRequest created = new GetTopRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes state (field 1 varint, always present) and then the optional FriendData (field
        /// 2). A null fdata yields a message with only the state.
        /// </summary>
        private static void Write(HandleAddFriendAnswer value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(HandleAddFriendAnswer))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendAnswer), value.GetType());
            }
            // state is written even at 0, so the reader always sees field 1 from this writer.
            int state = value.state;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(state, writer);
            FriendData fdata = value.fdata;
            if ((fdata != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fdata, writer);
                Write(fdata, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads state and an optional nested FriendData. A repeated field 2 merges into the
        /// FriendData already held, and a repeated field 1 overwrites state.
        /// </summary>
        private static HandleAddFriendAnswer Read(HandleAddFriendAnswer value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            HandleAddFriendAnswer created = new HandleAddFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int state = reader.ReadInt32();
                        value.state = state;
                        continue;
                    case 2:
                        if ((value == null)) {
                            HandleAddFriendAnswer created = new HandleAddFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        // The FriendData already held is passed down so the nested read merges
                        // into it; on a fresh target it is null and a new object is created.
                        FriendData existing = value.fdata;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        FriendData fdata = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if ((fdata != null)) {
                            value.fdata = fdata;
                        }
                        continue;
                    default:
                        if ((value == null)) {
                            HandleAddFriendAnswer created = new HandleAddFriendAnswer();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                HandleAddFriendAnswer created = new HandleAddFriendAnswer();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// The field order is the nested FriendData first (field 1, skipped when null) and then
        /// ender (field 2, always written).
        /// </summary>
        private static void Write(HandleAddFriendNotify value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(HandleAddFriendNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendNotify), value.GetType());
            }
            FriendData fdata = value.fdata;
            if ((fdata != null)) {
                ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, writer);
                SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(fdata, writer);
                Write(fdata, writer);
                ProtoBuf.ProtoWriter.EndSubItem(token, writer);
            }
            // ender is written even when 0, so the message is never empty. With fdata null and
            // ender 0, the bytes are 0x10 0x00.
            int ender = value.ender;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ender, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads fdata from field 1, merging into any existing one, and ender from field 2, where
        /// the last occurrence wins. Unknown field numbers become extension data.
        /// </summary>
        private static HandleAddFriendNotify Read(HandleAddFriendNotify value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            HandleAddFriendNotify created = new HandleAddFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        FriendData existing = value.fdata;
                        ProtoBuf.SubItemToken token = ProtoBuf.ProtoReader.StartSubItem(reader);
                        FriendData fdata = Read(existing, reader);
                        ProtoBuf.ProtoReader.EndSubItem(token, reader);
                        if ((fdata != null)) {
                            value.fdata = fdata;
                        }
                        continue;
                    case 2:
                        if ((value == null)) {
                            HandleAddFriendNotify created = new HandleAddFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        int ender = reader.ReadInt32();
                        value.ender = ender;
                        continue;
                    default:
                        if ((value == null)) {
                            HandleAddFriendNotify created = new HandleAddFriendNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                HandleAddFriendNotify created = new HandleAddFriendNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes two always-present int fields: uid as field 1 and ender as field 2. For uid = 1,
        /// ender = 2 the core bytes are 0x08 0x01 0x10 0x02.
        /// </summary>
        private static void Write(HandleAddFriendRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(HandleAddFriendRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleAddFriendRequest), value.GetType());
            }
            int uid = value.uid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(uid, writer);
            int ender = value.ender;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ender, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads uid (field 1) and ender (field 2) in whatever order they arrive. Any field missing
        /// from the input keeps its existing or default value.
        /// </summary>
        private static HandleAddFriendRequest Read(HandleAddFriendRequest value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                // A single scratch local serves both cases. Each case assigns it before use, so no
                // value carries over between iterations.
                int fieldValue;
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            HandleAddFriendRequest created = new HandleAddFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        fieldValue = reader.ReadInt32();
                        value.uid = fieldValue;
                        continue;
                    case 2:
                        if ((value == null)) {
                            HandleAddFriendRequest created = new HandleAddFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        fieldValue = reader.ReadInt32();
                        value.ender = fieldValue;
                        continue;
                    default:
                        if ((value == null)) {
                            HandleAddFriendRequest created = new HandleAddFriendRequest();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            if ((value == null)) {
                HandleAddFriendRequest created = new HandleAddFriendRequest();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes three always-present varint fields in order: iUid (1), handleUid (2) and ender
        /// (3). Field 3's tag byte is (3 &lt;&lt; 3) | 0 = 0x18.
        /// </summary>
        private static void Write(HandleInviteJoinTeamNotify value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(HandleInviteJoinTeamNotify))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleInviteJoinTeamNotify), value.GetType());
            }
            int iUid = value.iUid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(iUid, writer);
            int handleUid = value.handleUid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(handleUid, writer);
            int ender = value.ender;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ender, writer);
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
        
        /// <summary>
        /// Reads the three integer fields by number, so their order on the wire does not matter.
        /// Repeats overwrite, and any other number is kept as extension data.
        /// </summary>
        private static HandleInviteJoinTeamNotify Read(HandleInviteJoinTeamNotify value, ProtoBuf.ProtoReader reader) {
            int field;
            while (((field = reader.ReadFieldHeader()) > 0)) {
                // Shared by all three cases. It holds the value just read before it is stored on
                // the matching member.
                int fieldValue;
                switch (field) {
                    case 1:
                        if ((value == null)) {
                            HandleInviteJoinTeamNotify created = new HandleInviteJoinTeamNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        fieldValue = reader.ReadInt32();
                        value.iUid = fieldValue;
                        continue;
                    case 2:
                        if ((value == null)) {
                            HandleInviteJoinTeamNotify created = new HandleInviteJoinTeamNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        fieldValue = reader.ReadInt32();
                        value.handleUid = fieldValue;
                        continue;
                    case 3:
                        if ((value == null)) {
                            HandleInviteJoinTeamNotify created = new HandleInviteJoinTeamNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        fieldValue = reader.ReadInt32();
                        value.ender = fieldValue;
                        continue;
                    default:
                        if ((value == null)) {
                            HandleInviteJoinTeamNotify created = new HandleInviteJoinTeamNotify();
                            ProtoBuf.ProtoReader.NoteObject(created, reader);
                            value = created;
                        }
                        reader.AppendExtensionData(value);
                        continue;
                }
            }
            // An empty payload still yields a notify object, with all three integers at their
            // constructed defaults.
            if ((value == null)) {
                HandleInviteJoinTeamNotify created = new HandleInviteJoinTeamNotify();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                value = created;
            }
            return value;
        }
        
        /// <summary>
        /// Writes teamId (1), iUid (2) and ender (3), each as an always-present varint, then the
        /// retained extension data. For teamId = 7, iUid = 8 and ender = 0, the core bytes are 0x08
        /// 0x07 0x10 0x08 0x18 0x00.
        /// </summary>
        private static void Write(HandleInviteJoinTeamRequest value, ProtoBuf.ProtoWriter writer) {
            if ((value.GetType() != typeof(HandleInviteJoinTeamRequest))) {
                ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(HandleInviteJoinTeamRequest), value.GetType());
            }
            // Unlike the invite notify, which starts with iUid at field 1, this request puts
            // teamId at field 1 and moves iUid to field 2. The two messages must not be read with
            // each other's reader.
            int teamId = value.teamId;
            ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(teamId, writer);
            int iUid = value.iUid;
            ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(iUid, writer);
            int ender = value.ender;
            ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, writer);
            ProtoBuf.ProtoWriter.WriteInt32(ender, writer);
            // Appended last, so fields kept from a previous read follow the three known fields in
            // the output.
            ProtoBuf.ProtoWriter.AppendExtensionData(value, writer);
        }
    }
}
