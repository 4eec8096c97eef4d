/*
 * Reads and writes protobuf wire data for a set of protocol messages, with one static Read or
 * Write method per message type: player info, the login request and answer, attribute changes,
 * end-of-speaking messages and player exec messages. Each Write checks that the object is exactly
 * the expected type, emits its known fields by field number and wire type, skips some default
 * values, and then appends any stored unknown fields. Each Read loops over field headers until the
 * reader reports the end of the message. It creates and registers the target object on the first
 * field if none was passed in, assigns each recognised field and keeps unrecognised ones as
 * extension data. An empty message still yields a fresh instance with default values.
 */
using System;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : TypeModel
    {
        /// <summary>
        /// Merges a LocalPlayerInfo message into obj, or into a new instance when obj is null.
        /// Field numbers 1 to 25 map to fixed members: 7 (exp) is read as a 64-bit integer, 2, 4
        /// and 25 as strings, and every other field as a 32-bit integer. If a field number appears
        /// twice, the later value wins, because each occurrence simply assigns. Fields absent from
        /// the input keep whatever obj already held.
        /// </summary>
        private static LocalPlayerInfo Read(LocalPlayerInfo obj, ProtoReader source)
        {
            int key;
            // ReadFieldHeader returns the next field number, or 0 at the end of the message, which
            // stops the loop. Each case must consume its field's value so that the next header
            // read lines up with the stream.
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        // The object is created lazily, on the first field seen, and NoteObject
                        // registers it with the reader before any value is stored in it. The same
                        // guard repeats in every case of every Read method in this class.
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.uid = i;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        string s1 = source.ReadString();
                        // A null string from the reader leaves name unchanged, so a merge into an
                        // existing object keeps the earlier value.
                        if (s1 != null)
                            obj.name = s1;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.sex = i;
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.portrait = s1;
                        break;
                    }
                    case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.money = i;
                        break;
                    }
                    case 6:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.level = i;
                        break;
                    }
                    case 7:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        // Field 7 is the only 64-bit field of this message, so exp can hold values
                        // outside the int range used by the other counters.
                        long i64 = source.ReadInt64();
                        obj.exp = i64;
                        break;
                    }
                    case 8:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.totalTimes = i;
                        break;
                    }
                    case 9:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.totalWinTimes = i;
                        break;
                    }
                    case 10:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.seerWinTimes = i;
                        break;
                    }
                    case 11:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.seerFailTimes = i;
                        break;
                    }
                    case 12:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.wereWolfWinTimes = i;
                        break;
                    }
                    case 13:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.wereWolfFailTimes = i;
                        break;
                    }
                    case 14:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.hunterWinTimes = i;
                        break;
                    }
                    case 15:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.hunterFailTimes = i;
                        break;
                    }
                    case 16:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.sorceressWinTimes = i;
                        break;
                    }
                    case 17:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.sorceressFailTimes = i;
                        break;
                    }
                    case 18:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.idiotWinTimes = i;
                        break;
                    }
                    case 19:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.idiotFailTimes = i;
                        break;
                    }
                    case 20:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.civilianWinTimes = i;
                        break;
                    }
                    case 21:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.civilianFailTimes = i;
                        break;
                    }
                    case 22:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.curRoomId = i;
                        break;
                    }
                    case 23:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.curTeamId = i;
                        break;
                    }
                    case 24:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        int i = source.ReadInt32();
                        obj.age = i;
                        break;
                    }
                    case 25:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.pictures = s1;
                        break;
                    }
                    // Unrecognised field numbers, for example 26, are not dropped.
                    // AppendExtensionData stores the raw field on obj, and the Write methods in
                    // this class emit such stored data again through
                    // ProtoWriter.AppendExtensionData.
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            // obj can still be null here only when the message had no fields at all. A new
            // instance is created and noted, so callers never receive null.
            if (obj == null)
                ProtoReader.NoteObject(obj = new LocalPlayerInfo(), source);
            return obj;
        }

        /// <summary>
        /// Serialises a LoginAnswer as fields 1 to 5 in ascending order. state is always written,
        /// while the other fields are written only when they differ from their defaults. A reader
        /// of the output therefore sees those fields as absent and keeps its own default or
        /// existing value.
        /// </summary>
        private static void Write(LoginAnswer obj, ProtoWriter dest)
        {
            // Only LoginAnswer's own fields are known here, so an instance of a derived type is
            // rejected through ThrowUnexpectedSubtype rather than written partially.
            if (obj.GetType() != typeof(LoginAnswer))
                TypeModel.ThrowUnexpectedSubtype(typeof(LoginAnswer), obj.GetType());
            int i = obj.state;
            // state has no default check, so a value of 0 is still sent explicitly as field 1.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i, dest);
            string s = obj.sessionId;
            // Null and empty sessionId are both skipped, so a reader cannot tell the two apart and
            // keeps whatever sessionId its target already had.
            if (s != null && s != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
            bool b = obj.isTestAccounts;
            // isTestAccounts is sent only when true. A false value is encoded by leaving field 3
            // out.
            if (b)
            {
                ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
                ProtoWriter.WriteBoolean(b, dest);
            }
            string s1 = obj.gameUser;
            if (s1 != null && s1 != "")
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            }
            string s2 = obj.extParameter;
            if (s2 != null && s2 != "")
            {
                ProtoWriter.WriteFieldHeader(5, WireType.String, dest);
                ProtoWriter.WriteString(s2, dest);
            }
            // Unknown fields kept from an earlier Read are written after the known ones, which
            // preserves fields this class does not model.
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reverses the LoginAnswer Write. It reads field 1 (state) as an int32, fields 2, 4 and 5
        /// (sessionId, gameUser, extParameter) as strings, and field 3 (isTestAccounts) as a
        /// boolean. Fields missing from the input keep the value already in obj, or the type's
        /// default for a new instance.
        /// </summary>
        private static LoginAnswer Read(LoginAnswer obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        int i = source.ReadInt32();
                        obj.state = i;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.sessionId = s1;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        // Write emits this flag only when true, so a false value normally arrives
                        // as a missing field rather than through this case.
                        bool i = source.ReadBoolean();
                        obj.isTestAccounts = i;
                        break;
                    }
                    case 4:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.gameUser = s1;
                        break;
                    }
                    case 5:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.extParameter = s1;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginAnswer(), source);
                        // Any field number other than 1 to 5 is kept as extension data on the
                        // LoginAnswer.
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new LoginAnswer(), source);
            return obj;
        }

        /// <summary>
        /// Writes user, password and ssoType as string fields 1, 2 and 3. user is handled
        /// differently from the other two: an empty user is still written and only null is skipped,
        /// so a reader receives an explicit empty string. password and ssoType are left out when
        /// null or empty.
        /// </summary>
        private static void Write(LoginRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(LoginRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(LoginRequest), obj.GetType());
            string s = obj.user;
            if (s != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
            string s1 = obj.password;
            if (s1 != null && s1 != "")
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, dest);
                ProtoWriter.WriteString(s1, dest);
            }
            string s2 = obj.ssoType;
            if (s2 != null && s2 != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, dest);
                ProtoWriter.WriteString(s2, dest);
            }
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads the three string fields of a LoginRequest. Each non-null string replaces the
        /// matching member, and fields with other numbers are stored as extension data.
        /// </summary>
        private static LoginRequest Read(LoginRequest obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginRequest(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.user = s1;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginRequest(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.password = s1;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginRequest(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.ssoType = s1;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new LoginRequest(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new LoginRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes uid as field 1, the attribute kind as field 2 and data as field 3. All three are
        /// written unconditionally, so zero values still appear on the wire.
        /// </summary>
        private static void Write(ModifyAttribAnswer obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(ModifyAttribAnswer))
                TypeModel.ThrowUnexpectedSubtype(typeof(ModifyAttribAnswer), obj.GetType());
            int i = obj.uid;
            // With WireType.Variant the int is varint-encoded, so small non-negative uids take few
            // bytes, while a negative int32 takes ten.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i, dest);
            // Each AttribType member is turned into an explicit wire number from 1 to 17 through
            // this switch rather than a cast. For example, ATK becomes 7 and Exp becomes 17. The
            // Read method below inverts the same table, so the two switches must change together.
            switch (obj.type)
            {
                case AttribType.LeaderNum:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(1, dest);
                    break;
                case AttribType.AssistantNum:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(2, dest);
                    break;
                case AttribType.Lose:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(3, dest);
                    break;
                case AttribType.MaxMoney:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(4, dest);
                    break;
                case AttribType.Money:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(5, dest);
                    break;
                case AttribType.EnterSale:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(6, dest);
                    break;
                case AttribType.ATK:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(7, dest);
                    break;
                case AttribType.DEF:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(8, dest);
                    break;
                case AttribType.SPA:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(9, dest);
                    break;
                case AttribType.SPD:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(10, dest);
                    break;
                case AttribType.SPE:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(11, dest);
                    break;
                case AttribType.HP:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(12, dest);
                    break;
                case AttribType.InitHP:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(13, dest);
                    break;
                case AttribType.MaxHP:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(14, dest);
                    break;
                case AttribType.ExtraHP:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(15, dest);
                    break;
                case AttribType.MaxExp:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(16, dest);
                    break;
                case AttribType.Exp:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.WriteInt32(17, dest);
                    break;
                // A type outside the seventeen listed members, such as a value cast from an
                // arbitrary int, gets its field 2 header written and then ThrowEnumException
                // raises an error. No value follows that header, and data is never written.
                default:
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                    ProtoWriter.ThrowEnumException(dest, obj.type);
                    break;
            }
            // data is a long written with WriteInt64, matching ReadInt64 on the read side.
            long i64 = obj.data;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt64(i64, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads uid, the attribute kind and data for a ModifyAttribAnswer. The local a holds the
        /// decoded kind and starts at AttribType's default.
        /// </summary>
        private static ModifyAttribAnswer Read(ModifyAttribAnswer obj, ProtoReader source)
        {
            AttribType a = default(AttribType);
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new ModifyAttribAnswer(), source);
                        int i = source.ReadInt32();
                        obj.uid = i;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new ModifyAttribAnswer(), source);
                        int i = source.ReadInt32();
                        // Wire numbers 1 to 17 map back to the AttribType members used by Write;
                        // for example, 12 yields HP. Any other number, including 0 or 18, goes to
                        // ThrowEnumException, which raises an error naming AttribType and the bad
                        // value instead of storing an undefined member.
                        switch (i)
                        {
                            case 1: a = AttribType.LeaderNum; break;
                            case 2: a = AttribType.AssistantNum; break;
                            case 3: a = AttribType.Lose; break;
                            case 4: a = AttribType.MaxMoney; break;
                            case 5: a = AttribType.Money; break;
                            case 6: a = AttribType.EnterSale; break;
                            case 7: a = AttribType.ATK; break;
                            case 8: a = AttribType.DEF; break;
                            case 9: a = AttribType.SPA; break;
                            case 10: a = AttribType.SPD; break;
                            case 11: a = AttribType.SPE; break;
                            case 12: a = AttribType.HP; break;
                            case 13: a = AttribType.InitHP; break;
                            case 14: a = AttribType.MaxHP; break;
                            case 15: a = AttribType.ExtraHP; break;
                            case 16: a = AttribType.MaxExp; break;
                            case 17: a = AttribType.Exp; break;
                            default:
                                source.ThrowEnumException(typeof(AttribType), i);
                                break;
                        }
                        AttribType j = a;
                        obj.type = j;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new ModifyAttribAnswer(), source);
                        long i64 = source.ReadInt64();
                        obj.data = i64;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new ModifyAttribAnswer(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new ModifyAttribAnswer(), source);
            return obj;
        }

        /// <summary>
        /// Writes the single uid as field 1 every time, including when it is 0, followed by any
        /// stored extension data.
        /// </summary>
        private static void Write(PlayerEndSpeakNotify obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerEndSpeakNotify))
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerEndSpeakNotify), obj.GetType());
            int i = obj.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads uid from field 1. Every other field number is kept as extension data.
        /// </summary>
        private static PlayerEndSpeakNotify Read(PlayerEndSpeakNotify obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerEndSpeakNotify(), source);
                        int i = source.ReadInt32();
                        obj.uid = i;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerEndSpeakNotify(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new PlayerEndSpeakNotify(), source);
            return obj;
        }

        /// <summary>
        /// PlayerEndSpeakRequest has no known fields, so after the type check the output consists
        /// only of whatever extension data the object carries, possibly nothing.
        /// </summary>
        private static void Write(PlayerEndSpeakRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerEndSpeakRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerEndSpeakRequest), obj.GetType());
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// With no known fields there is no switch: every field read is stored as extension data,
        /// and an empty input still produces a new instance.
        /// </summary>
        private static PlayerEndSpeakRequest Read(PlayerEndSpeakRequest obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
            {
                if (obj == null)
                    ProtoReader.NoteObject(obj = new PlayerEndSpeakRequest(), source);
                source.AppendExtensionData(obj);
            }
            if (obj == null)
                ProtoReader.NoteObject(obj = new PlayerEndSpeakRequest(), source);
            return obj;
        }

        /// <summary>
        /// Writes ender as string field 1 only when it is non-empty, then type and state as int32
        /// fields 2 and 3 every time. A reader sees field 1 missing for both a null and an empty
        /// ender.
        /// </summary>
        private static void Write(PlayerExecAnswer obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerExecAnswer))
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecAnswer), obj.GetType());
            string s = obj.ender;
            if (s != null && s != "")
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, dest);
                ProtoWriter.WriteString(s, dest);
            }
            int i = obj.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i, dest);
            int i1 = obj.state;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i1, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reverses the PlayerExecAnswer Write. Here type and state are plain ints read directly,
        /// with no enum mapping.
        /// </summary>
        private static PlayerExecAnswer Read(PlayerExecAnswer obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecAnswer(), source);
                        string s1 = source.ReadString();
                        if (s1 != null)
                            obj.ender = s1;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecAnswer(), source);
                        int i = source.ReadInt32();
                        obj.type = i;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecAnswer(), source);
                        int i = source.ReadInt32();
                        obj.state = i;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecAnswer(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new PlayerExecAnswer(), source);
            return obj;
        }

        /// <summary>
        /// oper (field 1) and uid (field 2) are skipped when 0, while type (field 3) is always
        /// written. For example, oper 0, uid 5 and type 0 produce field 2 with value 5 and field 3
        /// with value 0, and a reader leaves oper at its current value.
        /// </summary>
        private static void Write(PlayerExecNotify obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerExecNotify))
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecNotify), obj.GetType());
            int i = obj.oper;
            if (i != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(i, dest);
            }
            int i1 = obj.uid;
            if (i1 != 0)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
                ProtoWriter.WriteInt32(i1, dest);
            }
            int i2 = obj.type;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i2, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }

        /// <summary>
        /// Reads oper, uid and type from fields 1, 2 and 3 as 32-bit integers. Write omits oper and
        /// uid when they are zero, so a merge into an existing object leaves those members
        /// unchanged when the sender held 0.
        /// </summary>
        private static PlayerExecNotify Read(PlayerExecNotify obj, ProtoReader source)
        {
            int key;
            while ((key = source.ReadFieldHeader()) > 0)
                switch (key)
                {
                    case 1:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecNotify(), source);
                        int i = source.ReadInt32();
                        obj.oper = i;
                        break;
                    }
                    case 2:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecNotify(), source);
                        int i = source.ReadInt32();
                        obj.uid = i;
                        break;
                    }
                    case 3:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecNotify(), source);
                        int i = source.ReadInt32();
                        obj.type = i;
                        break;
                    }
                    default:
                    {
                        if (obj == null)
                            ProtoReader.NoteObject(obj = new PlayerExecNotify(), source);
                        source.AppendExtensionData(obj);
                        break;
                    }
                }
            if (obj == null)
                ProtoReader.NoteObject(obj = new PlayerExecNotify(), source);
            return obj;
        }

        /// <summary>
        /// Writes objs as field 1 only when it is non-zero, writes type as field 2 every time, and
        /// then appends extension data.
        /// </summary>
        private static void Write(PlayerExecRequest obj, ProtoWriter dest)
        {
            if (obj.GetType() != typeof(PlayerExecRequest))
                TypeModel.ThrowUnexpectedSubtype(typeof(PlayerExecRequest), obj.GetType());
            // An objs of 0 produces no bytes for field 1, so the receiver keeps its default or
            // existing value for that member.
            int i = obj.objs;
            if (i != 0)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.Variant, dest);
                ProtoWriter.WriteInt32(i, dest);
            }
            int i1 = obj.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, dest);
            ProtoWriter.WriteInt32(i1, dest);
            ProtoWriter.AppendExtensionData(obj, dest);
        }
    }
}
