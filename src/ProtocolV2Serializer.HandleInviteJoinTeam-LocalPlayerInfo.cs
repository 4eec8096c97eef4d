/*
 * Hand-written protobuf-net serialization for several team, job and player messages in the partial
 * ProtocolV2Serializer model: each message type gets a static Write that emits its fields and a
 * static Read that rebuilds or merges into an instance. Write first rejects subclasses, then emits
 * each known field as a header plus value, and wraps nested SynopsisPlayerInfo messages in
 * sub-item tokens so they are length-prefixed. Read loops over field headers until the current
 * message ends, creates the target object lazily on its first field, dispatches on field number,
 * and keeps unknown fields as extension data so a later Write can emit them again.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : TypeModel
    {
        /// <summary>
        /// Reads a HandleInviteJoinTeamRequest whose fields 1, 2 and 3 are int32 values for teamId,
        /// iUid and ender. A non-null instance is updated in place, so fields missing from the
        /// stream keep their old values. A null instance is created only when the first field
        /// arrives, or at the end if there were no fields at all. The method returns the instance
        /// it filled.
        /// </summary>
        private static HandleInviteJoinTeamRequest Read(HandleInviteJoinTeamRequest instance, ProtoReader reader)
        {
            int num;
            // ReadFieldHeader returns 0 once the current message or sub-item has no more bytes,
            // which ends the loop. Any positive result is a field number to dispatch on. If a
            // field appears twice, the later value overwrites the earlier one.
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    // Every branch repeats this lazy creation, so the object is built on the first
                    // field, whatever its number. NoteObject registers the new object with the
                    // reader before any field is assigned to it.
                    if (instance == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest, reader);
                        instance = handleInviteJoinTeamRequest;
                    }
                    // ReadInt32 decodes the value according to the wire type in the header just
                    // read, so a varint-encoded 7 becomes teamId = 7.
                    num2 = reader.ReadInt32();
                    instance.teamId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest2 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest2, reader);
                        instance = handleInviteJoinTeamRequest2;
                    }
                    num2 = reader.ReadInt32();
                    instance.iUid = num2;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest3 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest3, reader);
                        instance = handleInviteJoinTeamRequest3;
                    }
                    num2 = reader.ReadInt32();
                    instance.ender = num2;
                }
                else
                {
                    // An unrecognised field number still needs an instance, because its raw bytes
                    // are stored on that instance rather than dropped.
                    if (instance == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest4 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest4, reader);
                        instance = handleInviteJoinTeamRequest4;
                    }
                    // The field's bytes go into the instance's extension data. The Write overloads
                    // call AppendExtensionData last, so an unknown field read here is written back
                    // out after the known fields.
                    reader.AppendExtensionData(instance);
                }
            }
            // An empty message, which can be a zero-length sub-item, still returns a new default
            // object and never null.
            if (instance == null)
            {
                HandleInviteJoinTeamRequest handleInviteJoinTeamRequest5 = new HandleInviteJoinTeamRequest();
                ProtoReader.NoteObject(handleInviteJoinTeamRequest5, reader);
                instance = handleInviteJoinTeamRequest5;
            }
            return instance;
        }

        /// <summary>
        /// Writes IntIntME as field 1 (key) and field 2 (value), both varint int32 values, written
        /// in that order and always present, even when zero. For example, key = 300 encodes as tag
        /// byte 0x08 followed by 0xAC 0x02.
        /// </summary>
        private static void Write(IntIntME instance, ProtoWriter writer)
        {
            // Only the exact type is accepted. A subclass could carry fields this method does not
            // know about, so ThrowUnexpectedSubtype throws instead of writing a partial message.
            if (instance.GetType() != typeof(IntIntME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(IntIntME), instance.GetType());
            }
            int key = instance.key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            int value = instance.value;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(value, writer);
            // Extension data gathered by Read is appended after the known fields, so unknown
            // fields round-trip.
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Mirror of the IntIntME Write: field 1 sets key, field 2 sets value, and any other field
        /// number becomes extension data. Passing an existing instance merges into it.
        /// </summary>
        private static IntIntME Read(IntIntME instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        IntIntME intIntME = new IntIntME();
                        ProtoReader.NoteObject(intIntME, reader);
                        instance = intIntME;
                    }
                    num2 = reader.ReadInt32();
                    instance.key = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        IntIntME intIntME2 = new IntIntME();
                        ProtoReader.NoteObject(intIntME2, reader);
                        instance = intIntME2;
                    }
                    num2 = reader.ReadInt32();
                    instance.value = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        IntIntME intIntME3 = new IntIntME();
                        ProtoReader.NoteObject(intIntME3, reader);
                        instance = intIntME3;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                IntIntME intIntME4 = new IntIntME();
                ProtoReader.NoteObject(intIntME4, reader);
                instance = intIntME4;
            }
            return instance;
        }

        /// <summary>
        /// Writes IntStrME as field 1 (key, varint) and field 2 (value, length-delimited string).
        /// The string is skipped only when it is null. An empty string is still written, as tag
        /// 0x12 followed by length 0.
        /// </summary>
        private static void Write(IntStrME instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(IntStrME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(IntStrME), instance.GetType());
            }
            int key = instance.key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(key, writer);
            string value = instance.value;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads IntStrME: field 1 sets key, field 2 sets value, and other field numbers are kept
        /// as extension data. If field 2 is absent, value keeps whatever the instance already held.
        /// </summary>
        private static IntStrME Read(IntStrME instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        IntStrME intStrME = new IntStrME();
                        ProtoReader.NoteObject(intStrME, reader);
                        instance = intStrME;
                    }
                    int num2 = reader.ReadInt32();
                    instance.key = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        IntStrME intStrME2 = new IntStrME();
                        ProtoReader.NoteObject(intStrME2, reader);
                        instance = intStrME2;
                    }
                    string text = reader.ReadString();
                    // A null result leaves the existing value in place instead of clearing it.
                    if (text != null)
                    {
                        instance.value = text;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        IntStrME intStrME3 = new IntStrME();
                        ProtoReader.NoteObject(intStrME3, reader);
                        instance = intStrME3;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                IntStrME intStrME4 = new IntStrME();
                ProtoReader.NoteObject(intStrME4, reader);
                instance = intStrME4;
            }
            return instance;
        }

        /// <summary>
        /// Writes InviteJoinTeamNotify: teamId as varint field 1, then player as a nested message
        /// in field 2 when it is not null. A null player leaves out field 2 entirely.
        /// </summary>
        private static void Write(InviteJoinTeamNotify instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(InviteJoinTeamNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(InviteJoinTeamNotify), instance.GetType());
            }
            int teamId = instance.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(teamId, writer);
            SynopsisPlayerInfo player = instance.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                // StartSubItem and EndSubItem bracket the nested Write so the writer can emit the
                // length prefix for the nested bytes. The token must be passed back to EndSubItem
                // in the same order, or the writer's nesting state is corrupted.
                SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads InviteJoinTeamNotify: field 1 sets teamId, field 2 is a nested SynopsisPlayerInfo,
        /// and other numbers become extension data.
        /// </summary>
        private static InviteJoinTeamNotify Read(InviteJoinTeamNotify instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify, reader);
                        instance = inviteJoinTeamNotify;
                    }
                    int num2 = reader.ReadInt32();
                    instance.teamId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify2 = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify2, reader);
                        instance = inviteJoinTeamNotify2;
                    }
                    // The current player, which may be null, is passed into the nested Read. An
                    // existing player is therefore merged with the incoming fields rather than
                    // replaced, and a repeated field 2 merges into the same object.
                    SynopsisPlayerInfo player = instance.player;
                    // StartSubItem limits the nested Read to the length-prefixed block. Inside it,
                    // ReadFieldHeader returns 0 at the block's end, and EndSubItem moves the
                    // reader back to the outer message.
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SynopsisPlayerInfo player2 = Read(player, reader);
                    ProtoReader.EndSubItem(token, reader);
                    // The result is stored only when it is not null, so a null result leaves the
                    // previous player in place.
                    if (player2 != null)
                    {
                        instance.player = player2;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify3 = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify3, reader);
                        instance = inviteJoinTeamNotify3;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                InviteJoinTeamNotify inviteJoinTeamNotify4 = new InviteJoinTeamNotify();
                ProtoReader.NoteObject(inviteJoinTeamNotify4, reader);
                instance = inviteJoinTeamNotify4;
            }
            return instance;
        }

        /// <summary>
        /// Writes InviteJoinTeamRequest, whose one known field is uid as varint field 1, always
        /// written, followed by any extension data.
        /// </summary>
        private static void Write(InviteJoinTeamRequest instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(InviteJoinTeamRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(InviteJoinTeamRequest), instance.GetType());
            }
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(uid, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads InviteJoinTeamRequest: field 1 sets uid, and every other field number is kept as
        /// extension data on the instance.
        /// </summary>
        private static InviteJoinTeamRequest Read(InviteJoinTeamRequest instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        InviteJoinTeamRequest inviteJoinTeamRequest = new InviteJoinTeamRequest();
                        ProtoReader.NoteObject(inviteJoinTeamRequest, reader);
                        instance = inviteJoinTeamRequest;
                    }
                    int num2 = reader.ReadInt32();
                    instance.uid = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        InviteJoinTeamRequest inviteJoinTeamRequest2 = new InviteJoinTeamRequest();
                        ProtoReader.NoteObject(inviteJoinTeamRequest2, reader);
                        instance = inviteJoinTeamRequest2;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                InviteJoinTeamRequest inviteJoinTeamRequest3 = new InviteJoinTeamRequest();
                ProtoReader.NoteObject(inviteJoinTeamRequest3, reader);
                instance = inviteJoinTeamRequest3;
            }
            return instance;
        }

        /// <summary>
        /// Writes JobDataNotify using field numbers 2 and 3. No field 1 is written here, and the
        /// matching Read stores an incoming field 1 as extension data. job is always written.
        /// </summary>
        private static void Write(JobDataNotify instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(JobDataNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JobDataNotify), instance.GetType());
            }
            int job = instance.job;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(job, writer);
            string objs = instance.objs;
            // Unlike the other string fields in this class, objs is left out both when it is null
            // and when it is empty. After a round trip an empty objs therefore comes back as
            // whatever a new JobDataNotify holds, not necessarily "".
            if (objs != null && objs != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(objs, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads JobDataNotify: field 2 sets job, field 3 sets objs, and any other number,
        /// including 1, becomes extension data.
        /// </summary>
        private static JobDataNotify Read(JobDataNotify instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        JobDataNotify jobDataNotify = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify, reader);
                        instance = jobDataNotify;
                    }
                    int num2 = reader.ReadInt32();
                    instance.job = num2;
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        JobDataNotify jobDataNotify2 = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify2, reader);
                        instance = jobDataNotify2;
                    }
                    string text = reader.ReadString();
                    // A null string does not overwrite an objs already present on a passed-in
                    // instance.
                    if (text != null)
                    {
                        instance.objs = text;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        JobDataNotify jobDataNotify3 = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify3, reader);
                        instance = jobDataNotify3;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                JobDataNotify jobDataNotify4 = new JobDataNotify();
                ProtoReader.NoteObject(jobDataNotify4, reader);
                instance = jobDataNotify4;
            }
            return instance;
        }

        /// <summary>
        /// Writes JoinTeamAnswer: teamId (field 1), sits (repeated int field 2), players (repeated
        /// nested field 3) and state (field 4). sits is written unpacked, with a header before each
        /// element, so [3, 5] becomes tag 0x10, 3, tag 0x10, 5. A null list writes nothing for its
        /// field, and so does an empty one.
        /// </summary>
        private static void Write(JoinTeamAnswer instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(JoinTeamAnswer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamAnswer), instance.GetType());
            }
            int teamId = instance.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(teamId, writer);
            List<int> sits = instance.sits;
            if (sits != null)
            {
                foreach (int current in sits)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            List<SynopsisPlayerInfo> players = instance.players;
            if (players != null)
            {
                // Each player becomes its own field-3 entry with its own length-delimited
                // sub-item. The list order on the wire is the list order in memory.
                foreach (SynopsisPlayerInfo current2 in players)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, writer);
                    Write(current2, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            // state is written after the repeated fields, but Read dispatches on field number, so
            // the order within the message does not affect decoding.
            int state = instance.state;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(state, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads JoinTeamAnswer. Repeated fields are appended to any lists already on the instance,
        /// so merging into an existing object extends sits and players rather than replacing them.
        /// </summary>
        private static JoinTeamAnswer Read(JoinTeamAnswer instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (instance == null)
                    {
                        JoinTeamAnswer joinTeamAnswer = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer, reader);
                        instance = joinTeamAnswer;
                    }
                    num2 = reader.ReadInt32();
                    instance.teamId = num2;
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        JoinTeamAnswer joinTeamAnswer2 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer2, reader);
                        instance = joinTeamAnswer2;
                    }
                    // The list is created only when it is null. Elements already in it stay, and
                    // new ones are appended after them.
                    List<int> sits = instance.sits;
                    if (sits == null)
                    {
                        sits = new List<int>();
                        instance.sits = sits;
                    }
                    // Both encodings of a repeated int are accepted. A varint header means
                    // unpacked values, one per header. A length-delimited header (WireType.String)
                    // means a packed block of varints with no headers between them.
                    if (reader.WireType != WireType.String)
                    {
                        // In the unpacked case, TryReadFieldHeader consumes the next header only
                        // if it has the same field number. A run like 2:3, 2:5 is read in this
                        // inner loop, and a different header is left for the outer loop to
                        // dispatch.
                        num2 = reader.FieldNumber;
                        do
                        {
                            sits.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // In the packed case, HasSubValue stays true while bytes remain in the
                        // sub-item. A block holding the varints 3 and 5 adds both elements, and
                        // EndSubItem then returns to the outer message.
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            sits.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 3)
                {
                    if (instance == null)
                    {
                        JoinTeamAnswer joinTeamAnswer3 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer3, reader);
                        instance = joinTeamAnswer3;
                    }
                    List<SynopsisPlayerInfo> players = instance.players;
                    if (players == null)
                    {
                        players = new List<SynopsisPlayerInfo>();
                        instance.players = players;
                    }
                    // Each repeated field-3 entry is a separate length-delimited message.
                    // TryReadFieldHeader keeps reading them while the next header is also field 3.
                    num2 = reader.FieldNumber;
                    do
                    {
                        List<SynopsisPlayerInfo> list = players;
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        // Passing null makes the nested Read build a fresh object for each
                        // element. Consecutive entries are never merged into one player, and an
                        // empty sub-item still adds a default object to the list.
                        SynopsisPlayerInfo item = Read((SynopsisPlayerInfo)null, reader);
                        ProtoReader.EndSubItem(token, reader);
                        list.Add(item);
                    }
                    while (reader.TryReadFieldHeader(num2));
                }
                else if (num == 4)
                {
                    if (instance == null)
                    {
                        JoinTeamAnswer joinTeamAnswer4 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer4, reader);
                        instance = joinTeamAnswer4;
                    }
                    // state is a plain int32 overwritten by each field-4 entry, so the last one in
                    // the stream wins.
                    num2 = reader.ReadInt32();
                    instance.state = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        JoinTeamAnswer joinTeamAnswer5 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer5, reader);
                        instance = joinTeamAnswer5;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                JoinTeamAnswer joinTeamAnswer6 = new JoinTeamAnswer();
                ProtoReader.NoteObject(joinTeamAnswer6, reader);
                instance = joinTeamAnswer6;
            }
            return instance;
        }

        /// <summary>
        /// Writes JoinTeamNotify: sits as unpacked repeated varints in field 1, then player as an
        /// optional nested message in field 2. There is no team id field in this message.
        /// </summary>
        private static void Write(JoinTeamNotify instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(JoinTeamNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamNotify), instance.GetType());
            }
            List<int> sits = instance.sits;
            if (sits != null)
            {
                foreach (int current in sits)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
                    ProtoWriter.WriteInt32(current, writer);
                }
            }
            SynopsisPlayerInfo player = instance.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                SubItemToken token = ProtoWriter.StartSubItem(player, writer);
                Write(player, writer);
                ProtoWriter.EndSubItem(token, writer);
            }
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads JoinTeamNotify. Field 1 accepts packed and unpacked sits and appends them to any
        /// existing list, field 2 merges into the current player, and other numbers become
        /// extension data.
        /// </summary>
        private static JoinTeamNotify Read(JoinTeamNotify instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        JoinTeamNotify joinTeamNotify = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify, reader);
                        instance = joinTeamNotify;
                    }
                    List<int> sits = instance.sits;
                    if (sits == null)
                    {
                        sits = new List<int>();
                        instance.sits = sits;
                    }
                    // This is the same dual-encoding handling as JoinTeamAnswer.sits: a varint
                    // header reads consecutive field-1 values, and a length-delimited header reads
                    // a packed block.
                    if (reader.WireType != WireType.String)
                    {
                        int num2 = reader.FieldNumber;
                        do
                        {
                            sits.Add(reader.ReadInt32());
                        }
                        while (reader.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(reader);
                        while (ProtoReader.HasSubValue(WireType.Variant, reader))
                        {
                            sits.Add(reader.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, reader);
                    }
                }
                else if (num == 2)
                {
                    if (instance == null)
                    {
                        JoinTeamNotify joinTeamNotify2 = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify2, reader);
                        instance = joinTeamNotify2;
                    }
                    // As in InviteJoinTeamNotify, the existing player is passed down so the
                    // incoming fields merge into it, and a null result keeps the old value.
                    SynopsisPlayerInfo player = instance.player;
                    SubItemToken token = ProtoReader.StartSubItem(reader);
                    SynopsisPlayerInfo player2 = Read(player, reader);
                    ProtoReader.EndSubItem(token, reader);
                    if (player2 != null)
                    {
                        instance.player = player2;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        JoinTeamNotify joinTeamNotify3 = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify3, reader);
                        instance = joinTeamNotify3;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                JoinTeamNotify joinTeamNotify4 = new JoinTeamNotify();
                ProtoReader.NoteObject(joinTeamNotify4, reader);
                instance = joinTeamNotify4;
            }
            return instance;
        }

        /// <summary>
        /// Writes JoinTeamRequest, whose one known field is teamId as varint field 1, followed by
        /// any extension data.
        /// </summary>
        private static void Write(JoinTeamRequest instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(JoinTeamRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamRequest), instance.GetType());
            }
            int teamId = instance.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(teamId, writer);
            ProtoWriter.AppendExtensionData(instance, writer);
        }

        /// <summary>
        /// Reads JoinTeamRequest: field 1 sets teamId, and every other field number is kept as
        /// extension data.
        /// </summary>
        private static JoinTeamRequest Read(JoinTeamRequest instance, ProtoReader reader)
        {
            int num;
            while ((num = reader.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        JoinTeamRequest joinTeamRequest = new JoinTeamRequest();
                        ProtoReader.NoteObject(joinTeamRequest, reader);
                        instance = joinTeamRequest;
                    }
                    int num2 = reader.ReadInt32();
                    instance.teamId = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        JoinTeamRequest joinTeamRequest2 = new JoinTeamRequest();
                        ProtoReader.NoteObject(joinTeamRequest2, reader);
                        instance = joinTeamRequest2;
                    }
                    reader.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                JoinTeamRequest joinTeamRequest3 = new JoinTeamRequest();
                ProtoReader.NoteObject(joinTeamRequest3, reader);
                instance = joinTeamRequest3;
            }
            return instance;
        }

        /// <summary>
        /// Writes LocalPlayerInfo as 24 numbered fields, 1 to 24, plus pictures in field 25, in
        /// ascending field order. Every int and the long field are always written, even when zero.
        /// The three strings, name, portrait and pictures, are left out only when null, so an empty
        /// string is still sent with length 0.
        /// </summary>
        private static void Write(LocalPlayerInfo instance, ProtoWriter writer)
        {
            if (instance.GetType() != typeof(LocalPlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(LocalPlayerInfo), instance.GetType());
            }
            // WriteInt32 on a negative value sign-extends it to 64 bits, so under standard
            // protobuf varint encoding uid = -1 takes ten bytes on the wire, not four. This
            // applies to every int field below.
            int uid = instance.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(uid, writer);
            string name = instance.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            int sex = instance.sex;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
            string portrait = instance.portrait;
            if (portrait != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                ProtoWriter.WriteString(portrait, writer);
            }
            int money = instance.money;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(money, writer);
            int level = instance.level;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
            // exp is the only 64-bit field and uses WriteInt64. A reader for field 7 must decode
            // it as int64, or values above the int32 range are lost.
            long exp = instance.exp;
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
            ProtoWriter.WriteInt64(exp, writer);
            int totalTimes = instance.totalTimes;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalTimes, writer);
            int totalWinTimes = instance.totalWinTimes;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, writer);
            ProtoWriter.WriteInt32(totalWinTimes, writer);
            int seerWinTimes = instance.seerWinTimes;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seerWinTimes, writer);
            int seerFailTimes = instance.seerFailTimes;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, writer);
            ProtoWriter.WriteInt32(seerFailTimes, writer);
            int wereWolfWinTimes = instance.wereWolfWinTimes;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wereWolfWinTimes, writer);
            int wereWolfFailTimes = instance.wereWolfFailTimes;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, writer);
            ProtoWriter.WriteInt32(wereWolfFailTimes, writer);
            int hunterWinTimes = instance.hunterWinTimes;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hunterWinTimes, writer);
            int hunterFailTimes = instance.hunterFailTimes;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, writer);
            ProtoWriter.WriteInt32(hunterFailTimes, writer);
            int sorceressWinTimes = instance.sorceressWinTimes;
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sorceressWinTimes, writer);
            int sorceressFailTimes = instance.sorceressFailTimes;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sorceressFailTimes, writer);
            int idiotWinTimes = instance.idiotWinTimes;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, writer);
            ProtoWriter.WriteInt32(idiotWinTimes, writer);
            int idiotFailTimes = instance.idiotFailTimes;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, writer);
            ProtoWriter.WriteInt32(idiotFailTimes, writer);
            int civilianWinTimes = instance.civilianWinTimes;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, writer);
            ProtoWriter.WriteInt32(civilianWinTimes, writer);
            int civilianFailTimes = instance.civilianFailTimes;
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, writer);
            ProtoWriter.WriteInt32(civilianFailTimes, writer);
            int curRoomId = instance.curRoomId;
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curRoomId, writer);
            int curTeamId = instance.curTeamId;
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, writer);
            ProtoWriter.WriteInt32(curTeamId, writer);
            int age = instance.age;
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, writer);
            ProtoWriter.WriteInt32(age, writer);
            string pictures = instance.pictures;
            if (pictures != null)
            {
                ProtoWriter.WriteFieldHeader(25, WireType.String, writer);
                ProtoWriter.WriteString(pictures, writer);
            }
            // Unknown fields kept on this instance follow field 25, which keeps the extension data
            // after all known fields.
            ProtoWriter.AppendExtensionData(instance, writer);
        }
    }
}
