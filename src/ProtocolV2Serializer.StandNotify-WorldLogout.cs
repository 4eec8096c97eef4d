/*
 * Serializes and deserializes a set of message classes with protobuf-net, and maps CLR types to
 * the integer keys the TypeModel base uses to choose among them. Each Write checks that the object
 * is exactly the expected class, writes its fields in ascending field-number order with one header
 * per field, then appends any stored extension data. Each Read loops over field headers until the
 * reader reports none left, fills the matching member, and passes unrecognised fields to extension
 * data so a later Write can emit them again. Reads create their target lazily and register it with
 * NoteObject, so they never return null, and when given an existing object they merge into it.
 * List members are carried as repeated length-delimited sub-messages through the IntIntME
 * overloads, always bracketed by StartSubItem and EndSubItem.
 */
namespace protocol.v2 {
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;
    using System.Collections.Generic;

    public sealed partial class ProtocolV2Serializer : TypeModel {
        /// <summary>
        /// Looks the type up in knownTypes and returns its stored key; a type with no entry gets
        /// -1, which marks it as not handled by this model rather than throwing.
        /// </summary>
        protected override int GetKeyImpl(Type type)
        {
            int num;
            if (knownTypes.TryGetValue(type, out num))
            {
                return num;
            }
            return -1;
        }

        /// <summary>
        /// Merges a StandNotify from the current message, creating one only when obj is null, so a
        /// caller can pass an existing instance and have new list entries appended to it.
        /// </summary>
        private static StandNotify Read(StandNotify obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    // Field 4 is the repeated standList; each element arrives as its own
                    // length-delimited IntIntME sub-message, header (4<<3)|2 = 0x22.
                    case 4:
                    {
                        if (obj == null)
                        {
                            obj = new StandNotify();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // An existing list is reused, not replaced, so merging a stream with three
                        // entries into an object that already holds two yields five.
                        List<IntIntME> list = obj.standList;
                        if (list == null)
                        {
                            list = new List<IntIntME>();
                            obj.standList = list;
                        }
                        // The field number is captured so the loop below can keep consuming
                        // headers only while they repeat this same field.
                        int fieldNumber = reader.FieldNumber;
                        // Reads consecutive elements without returning to the outer switch;
                        // TryReadFieldHeader consumes the next header only when it matches,
                        // otherwise leaves it for ReadFieldHeader. Elements split by other fields
                        // still land in the same list through a second pass of this case.
                        do
                        {
                            // StartSubItem bounds the reader to the element's length prefix, so
                            // the nested Read stops at the element's end; EndSubItem must follow
                            // before the next element or the outer position is wrong.
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            IntIntME item = Read((IntIntME)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                // Any field number this type does not model falls through here and is kept as
                // extension data instead of being skipped, so a round trip preserves it.
                if (obj == null)
                {
                    obj = new StandNotify();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            // An empty message never enters the loop body, so the object is created here; callers
            // therefore always get a non-null StandNotify, possibly with a null standList.
            if (obj == null)
            {
                obj = new StandNotify();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes key as field 1 only when non-null, and always writes value as field 2. For key
        /// "ab" and value true the output is 0A 02 61 62 10 01: header 0x0A, length 2, two bytes,
        /// then header 0x10 and varint 1.
        /// </summary>
        private static void Write(StrBoolME obj, ProtoWriter writer)
        {
            // Only the exact class is accepted; a derived instance is rejected through
            // ThrowUnexpectedSubtype. obj must not be null, since GetType is called on it first.
            if (obj.GetType() != typeof(StrBoolME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StrBoolME), obj.GetType());
            }
            string key = obj.key;
            // A null key produces no field at all, while an empty string is still written as
            // header plus zero length.
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(key, writer);
            }
            // The bool is written even when false, as header 0x10 followed by the single byte
            // 0x00.
            bool flag = obj.value;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteBoolean(flag, writer);
            // Stored unknown fields go after the known ones, so the output keeps the unknown data
            // the object picked up when it was read.
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads fields in whatever order they arrive; a repeated field 1 or 2 simply overwrites,
        /// so the last occurrence wins.
        /// </summary>
        private static StrBoolME Read(StrBoolME obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new StrBoolME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        // Only a non-null result replaces key, so an existing value on a merged
                        // object is not cleared by this path.
                        if (str != null)
                        {
                            obj.key = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new StrBoolME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Any nonzero varint reads as true.
                        bool value = reader.ReadBoolean();
                        obj.value = value;
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new StrBoolME();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new StrBoolME();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Same layout as the bool pair but with an int32 value in field 2, always written even
        /// when zero.
        /// </summary>
        private static void Write(StrIntME obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(StrIntME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StrIntME), obj.GetType());
            }
            string key = obj.key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(key, writer);
            }
            // Per protobuf int32 rules a negative value is sign-extended to a ten-byte varint, so
            // -1 costs eleven bytes with its header, while 5 costs two (0x10 0x05).
            int num = obj.value;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the StrIntME writer; missing fields leave whatever the object already held, and
        /// on a new object that means the class defaults.
        /// </summary>
        private static StrIntME Read(StrIntME obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new StrIntME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.key = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new StrIntME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // Reads field 2 as an int32 varint; a ten-byte sign-extended value written
                        // by the writer above comes back as the original negative number.
                        int value = reader.ReadInt32();
                        obj.value = value;
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new StrIntME();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new StrIntME();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Both strings are optional: each is written only when non-null, so a pair with null value
        /// emits just field 1.
        /// </summary>
        private static void Write(StrStrME obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(StrStrME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(StrStrME), obj.GetType());
            }
            string key = obj.key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(key, writer);
            }
            string value = obj.value;
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(value, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// str is shared by both cases since each case assigns it before use.
        /// </summary>
        private static StrStrME Read(StrStrME obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                string str;
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new StrStrME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.key = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new StrStrME();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.value = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new StrStrME();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new StrStrME();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes uid, sex and level unconditionally and the two strings only when non-null, in
        /// field order 1 to 5.
        /// </summary>
        private static void Write(SynopsisPlayerInfo obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SynopsisPlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SynopsisPlayerInfo), obj.GetType());
            }
            // uid is emitted even when zero, so the reader always sees field 1 from this writer.
            int uid = obj.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(uid, writer);
            string name = obj.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(name, writer);
            }
            // portrait, like name, is skipped when null but written when empty.
            string portrait = obj.portrait;
            if (portrait != null)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(portrait, writer);
            }
            int sex = obj.sex;
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, writer);
            ProtoWriter.WriteInt32(sex, writer);
            int level = obj.level;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
            ProtoWriter.WriteInt32(level, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Fills up to five members by field number; value and str are reused across cases and each
        /// case assigns before reading, so no value leaks between fields.
        /// </summary>
        private static SynopsisPlayerInfo Read(SynopsisPlayerInfo obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                string str;
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SynopsisPlayerInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.uid = value;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new SynopsisPlayerInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.name = str;
                        }
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            obj = new SynopsisPlayerInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.portrait = str;
                        }
                        continue;
                    }
                    case 4:
                    {
                        if (obj == null)
                        {
                            obj = new SynopsisPlayerInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.sex = value;
                        continue;
                    }
                    case 5:
                    {
                        if (obj == null)
                        {
                            obj = new SynopsisPlayerInfo();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.level = value;
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new SynopsisPlayerInfo();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new SynopsisPlayerInfo();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes now as field 1 with a 64-bit varint, always present, so a zero value still costs
        /// two bytes (0x08 0x00).
        /// </summary>
        private static void Write(SystemTimeNotify obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(SystemTimeNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(SystemTimeNotify), obj.GetType());
            }
            long num = obj.now;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt64(num, writer);
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads field 1 as int64; with no field 1 present the member keeps its prior or default
        /// value.
        /// </summary>
        private static SystemTimeNotify Read(SystemTimeNotify obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new SystemTimeNotify();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        long now = reader.ReadInt64();
                        obj.now = now;
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new SystemTimeNotify();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new SystemTimeNotify();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// job is always written; objs is written only when it is neither null nor empty.
        /// </summary>
        private static void Write(UserGameData obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(UserGameData))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(UserGameData), obj.GetType());
            }
            int num = obj.job;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(num, writer);
            string objs = obj.objs;
            // Skipping the empty string means a reader cannot tell an empty objs from an absent
            // one; both leave the member as it was before the read.
            if ((objs != null) && (objs != ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(objs, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Mirrors the UserGameData writer; because empty objs is never sent, a fresh object reads
        /// back with objs at its class default in that case.
        /// </summary>
        private static UserGameData Read(UserGameData obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new UserGameData();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        int job = reader.ReadInt32();
                        obj.job = job;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new UserGameData();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.objs = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new UserGameData();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new UserGameData();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes each voteList entry as a separate field-4 sub-message; a null or empty list
        /// writes nothing, so both read back the same way.
        /// </summary>
        private static void Write(VoteNotify obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(VoteNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(VoteNotify), obj.GetType());
            }
            List<IntIntME> voteList = obj.voteList;
            if (voteList != null)
            {
                // Elements are not packed: every entry repeats header 0x22 and carries its own
                // length prefix.
                foreach (IntIntME item in voteList)
                {
                    ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
                    // StartSubItem reserves the length prefix that EndSubItem fills in once the
                    // nested Write has emitted the element's bytes.
                    SubItemToken token = ProtoWriter.StartSubItem(item, writer);
                    Write(item, writer);
                    ProtoWriter.EndSubItem(token, writer);
                }
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Same repeated-field logic as StandNotify but targeting voteList; passing an existing
        /// VoteNotify appends to its list.
        /// </summary>
        private static VoteNotify Read(VoteNotify obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 4:
                    {
                        if (obj == null)
                        {
                            obj = new VoteNotify();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        // The list is created on first use, so a message with no field 4 leaves
                        // voteList as it was, null on a fresh object.
                        List<IntIntME> list = obj.voteList;
                        if (list == null)
                        {
                            list = new List<IntIntME>();
                            obj.voteList = list;
                        }
                        int fieldNumber = reader.FieldNumber;
                        do
                        {
                            SubItemToken token = ProtoReader.StartSubItem(reader);
                            IntIntME item = Read((IntIntME)null, reader);
                            ProtoReader.EndSubItem(token, reader);
                            list.Add(item);
                        }
                        while (reader.TryReadFieldHeader(fieldNumber));
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new VoteNotify();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new VoteNotify();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// key is written whenever non-null, even if empty, whereas needVer is also skipped when
        /// empty.
        /// </summary>
        private static void Write(WelcomeNotify obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(WelcomeNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(WelcomeNotify), obj.GetType());
            }
            string key = obj.key;
            if (key != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(key, writer);
            }
            string needVer = obj.needVer;
            if ((needVer != null) && (needVer != ""))
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
                ProtoWriter.WriteString(needVer, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads key and needVer as plain strings; only non-null results overwrite the current
        /// members.
        /// </summary>
        private static WelcomeNotify Read(WelcomeNotify obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                string str;
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new WelcomeNotify();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.key = str;
                        }
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new WelcomeNotify();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        str = reader.ReadString();
                        if (str != null)
                        {
                            obj.needVer = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new WelcomeNotify();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new WelcomeNotify();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// state is always written; roleId is skipped when zero and nowSid when null or empty, so a
        /// minimal answer is just 08 followed by the state varint.
        /// </summary>
        private static void Write(WorldLoginAnswer obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(WorldLoginAnswer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(WorldLoginAnswer), obj.GetType());
            }
            int state = obj.state;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
            ProtoWriter.WriteInt32(state, writer);
            int roleId = obj.roleId;
            // A zero roleId is left off the wire, so after a read into a fresh object it stays at
            // the class default.
            if (roleId != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
                ProtoWriter.WriteInt32(roleId, writer);
            }
            string nowSid = obj.nowSid;
            if ((nowSid != null) && (nowSid != ""))
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
                ProtoWriter.WriteString(nowSid, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads state and roleId into the shared int value and nowSid as a string; duplicates
        /// overwrite.
        /// </summary>
        private static WorldLoginAnswer Read(WorldLoginAnswer obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                int value;
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new WorldLoginAnswer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.state = value;
                        continue;
                    }
                    case 2:
                    {
                        if (obj == null)
                        {
                            obj = new WorldLoginAnswer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        value = reader.ReadInt32();
                        obj.roleId = value;
                        continue;
                    }
                    case 3:
                    {
                        if (obj == null)
                        {
                            obj = new WorldLoginAnswer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.nowSid = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new WorldLoginAnswer();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new WorldLoginAnswer();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Writes sessionId as field 1 when non-null; nothing else is known for this type.
        /// </summary>
        private static void Write(WorldLoginRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(WorldLoginRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(WorldLoginRequest), obj.GetType());
            }
            string sessionId = obj.sessionId;
            if (sessionId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(sessionId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Only field 1 is recognised; every other field is kept as extension data.
        /// </summary>
        private static WorldLoginRequest Read(WorldLoginRequest obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new WorldLoginRequest();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.sessionId = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new WorldLoginRequest();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new WorldLoginRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Same single-field layout as the login request, field 1 carrying sessionId when non-null.
        /// </summary>
        private static void Write(WorldLogoutAnswer obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(WorldLogoutAnswer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(WorldLogoutAnswer), obj.GetType());
            }
            string sessionId = obj.sessionId;
            if (sessionId != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(sessionId, writer);
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Reads field 1 into sessionId and routes anything else to extension data.
        /// </summary>
        private static WorldLogoutAnswer Read(WorldLogoutAnswer obj, ProtoReader reader)
        {
            int field;
            while ((field = reader.ReadFieldHeader()) > 0)
            {
                switch (field)
                {
                    case 1:
                    {
                        if (obj == null)
                        {
                            obj = new WorldLogoutAnswer();
                            ProtoReader.NoteObject(obj, reader);
                        }
                        string str = reader.ReadString();
                        if (str != null)
                        {
                            obj.sessionId = str;
                        }
                        continue;
                    }
                }
                if (obj == null)
                {
                    obj = new WorldLogoutAnswer();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new WorldLogoutAnswer();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }

        /// <summary>
        /// Has no known fields, so the output consists only of previously stored extension data and
        /// is empty for a new instance.
        /// </summary>
        private static void Write(WorldLogoutRequest obj, ProtoWriter writer)
        {
            if (obj.GetType() != typeof(WorldLogoutRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(WorldLogoutRequest), obj.GetType());
            }
            ProtoWriter.AppendExtensionData(obj, writer);
        }

        /// <summary>
        /// Every field header leads straight to extension data because no field number is
        /// recognised; the object is still created, so an empty message yields a non-null instance.
        /// </summary>
        private static WorldLogoutRequest Read(WorldLogoutRequest obj, ProtoReader reader)
        {
            while (reader.ReadFieldHeader() > 0)
            {
                if (obj == null)
                {
                    obj = new WorldLogoutRequest();
                    ProtoReader.NoteObject(obj, reader);
                }
                reader.AppendExtensionData(obj);
            }
            if (obj == null)
            {
                obj = new WorldLogoutRequest();
                ProtoReader.NoteObject(obj, reader);
            }
            return obj;
        }
    }
}
