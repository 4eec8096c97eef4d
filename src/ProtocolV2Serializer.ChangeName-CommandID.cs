/*
 * Converts a set of game protocol messages to and from the protobuf wire format by hand, as static
 * Read and Write overloads on a TypeModel subclass, plus a Write that turns a CommandID value into
 * its wire integer. Each message Write first rejects any object whose runtime type is not exactly
 * the declared message type. It then emits the known fields in ascending field-number order and
 * finally appends whatever unknown fields the instance carries. Each Read loops over field headers
 * until the reader reports no more, creates the message only when it first needs one, registers it
 * with the reader, and routes every unrecognized field number into the instance's extension data.
 * For each message that has both a Write and a Read here, the two use the same field numbers and
 * wire types, so a written value reads back into the same member.
 */
namespace protocol.v2
{
    using ProtoBuf;
    using ProtoBuf.Meta;
    using System;

    public sealed partial class ProtocolV2Serializer : TypeModel
    {
        /// <summary>
        /// Decodes a ChangeNameAnswer, with name from field 1 and state from field 2. If instance
        /// is non-null, fields are merged into it; otherwise a new object is made. Fields may
        /// arrive in any order, and a repeated field overwrites the earlier value because each
        /// branch assigns rather than accumulates.
        /// </summary>
        private static ChangeNameAnswer Read(ChangeNameAnswer instance, ProtoReader source)
        {
            int num;
            // ReadFieldHeader yields the next field number and returns zero when the message or
            // stream ends, which is what stops the loop. A message with no fields never enters the
            // body.
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    // The object is built lazily on the first field, so a caller-supplied instance
                    // is filled in rather than replaced. NoteObject tells the reader which object
                    // is now being populated.
                    if (instance == null)
                    {
                        instance = new ChangeNameAnswer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    // A null result leaves any name already on a supplied instance untouched. An
                    // empty string is still assigned.
                    if (str != null)
                    {
                        instance.name = str;
                    }
                    // continue returns to the header read, so only field numbers other than 1 and
                    // 2 fall through to the extension-data branch below.
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new ChangeNameAnswer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // ReadInt32 accepts the varint form that the Write methods here produce, so a
                    // negative state comes back as the same negative int.
                    int num2 = source.ReadInt32();
                    instance.state = num2;
                    continue;
                }
                // Reached for any field number other than 1 and 2. The field's bytes are consumed
                // and stored with the instance instead of being dropped, and the loop continues
                // with the next header.
                if (instance == null)
                {
                    instance = new ChangeNameAnswer();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // An empty message still yields a non-null object, so this method never returns null,
            // even when the caller passed null and no field arrived.
            if (instance == null)
            {
                instance = new ChangeNameAnswer();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a ChangeNameRequest: name goes out as field 1 with the length-delimited string
        /// wire type, followed by any stored extension data.
        /// </summary>
        private static void Write(ChangeNameRequest instance, ProtoWriter source)
        {
            // The check is exact type equality, so a subclass of ChangeNameRequest goes to
            // ThrowUnexpectedSubtype rather than being written with only the base fields. Every
            // message Write here opens with the same kind of guard.
            if (instance.GetType() != typeof(ChangeNameRequest))
            {
                ThrowUnexpectedSubtype(typeof(ChangeNameRequest), instance.GetType());
            }
            string name = instance.name;
            // A null name writes nothing, so on read the field is absent and the target keeps its
            // existing or default value. An empty string is still written as a zero-length field.
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                ProtoWriter.WriteString(name, source);
            }
            // Extension data is written last, so unknown fields picked up by an earlier read are
            // re-emitted after field 1.
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Follows the same flow as the ChangeNameAnswer reader, using if/else instead of continue:
        /// field 1 fills name, and every other field number goes to extension data.
        /// </summary>
        private static ChangeNameRequest Read(ChangeNameRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ChangeNameRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    // As in the other string readers, a null result keeps the current name, and an
                    // empty string overwrites it.
                    if (str != null)
                    {
                        instance.name = str;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ChangeNameRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // Unknown fields, including any state field a sender might attach under number
                    // 2, are kept here rather than mapped to a member.
                    source.AppendExtensionData(instance);
                }
            }
            // Guarantees a non-null result for an empty message.
            if (instance == null)
            {
                instance = new ChangeNameRequest();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes state as field 2 unconditionally, even when it is zero, so the field is always
        /// present on the wire. With state 0 the output is the header byte 0x10, which is (2
        /// &lt;&lt; 3) | 0, followed by 0x00. Field number 1 is not used by this message's known
        /// fields.
        /// </summary>
        private static void Write(ChangePicturesAnswer instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ChangePicturesAnswer))
            {
                ThrowUnexpectedSubtype(typeof(ChangePicturesAnswer), instance.GetType());
            }
            int state = instance.state;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteInt32(state, source);
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Only field 2 maps to state. A field 1 arriving here lands in extension data rather than
        /// in any member.
        /// </summary>
        private static ChangePicturesAnswer Read(ChangePicturesAnswer instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new ChangePicturesAnswer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    // The assignment overwrites any state already on a supplied instance; if no
                    // field 2 arrives, the existing value is kept.
                    int num2 = source.ReadInt32();
                    instance.state = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ChangePicturesAnswer();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            if (instance == null)
            {
                instance = new ChangePicturesAnswer();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a ChangePicturesRequest with picture as field 1, a length-delimited string,
        /// skipping the field entirely when picture is null.
        /// </summary>
        private static void Write(ChangePicturesRequest instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ChangePicturesRequest))
            {
                ThrowUnexpectedSubtype(typeof(ChangePicturesRequest), instance.GetType());
            }
            string picture = instance.picture;
            if (picture != null)
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                ProtoWriter.WriteString(picture, source);
            }
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Mirrors the writer: field 1 fills picture, and anything else becomes extension data on
        /// the instance.
        /// </summary>
        private static ChangePicturesRequest Read(ChangePicturesRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ChangePicturesRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    // A null read keeps the previous picture value; only a non-null string
                    // replaces it.
                    if (str != null)
                    {
                        instance.picture = str;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ChangePicturesRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Guarantees a non-null result when the message has no fields.
            if (instance == null)
            {
                instance = new ChangePicturesRequest();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes countdown as field 1 and type as field 2, both varints and both always emitted.
        /// For example, countdown 30 and type 1 give the bytes 0x08 0x1E 0x10 0x01. Under the
        /// protobuf varint rules a negative int takes ten bytes.
        /// </summary>
        private static void Write(ChangeProcessTimeNofify instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ChangeProcessTimeNofify))
            {
                ThrowUnexpectedSubtype(typeof(ChangeProcessTimeNofify), instance.GetType());
            }
            int countdown = instance.countdown;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteInt32(countdown, source);
            int type = instance.type;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteInt32(type, source);
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Field 1 goes to countdown and field 2 to type. A later duplicate of either field
        /// replaces the earlier value, and other numbers become extension data.
        /// </summary>
        private static ChangeProcessTimeNofify Read(ChangeProcessTimeNofify instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ChangeProcessTimeNofify();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.countdown = num2;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new ChangeProcessTimeNofify();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.type = num3;
                    continue;
                }
                // Any field number other than 1 or 2 arrives here. The instance is created first
                // so that the extension data has an owner.
                if (instance == null)
                {
                    instance = new ChangeProcessTimeNofify();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // A zero-field message still returns a fresh ChangeProcessTimeNofify with its default
            // member values.
            if (instance == null)
            {
                instance = new ChangeProcessTimeNofify();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Writes roleId as field 1 and readyState as field 2, always, in that order. A roleId of 0
        /// is still sent as the two bytes 0x08 0x00.
        /// </summary>
        private static void Write(ChangeReadyNotify instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ChangeReadyNotify))
            {
                ThrowUnexpectedSubtype(typeof(ChangeReadyNotify), instance.GetType());
            }
            int roleId = instance.roleId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteInt32(roleId, source);
            int readyState = instance.readyState;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, source);
            ProtoWriter.WriteInt32(readyState, source);
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Field 1 is read into roleId and field 2 into readyState. The two are independent, so a
        /// message carrying only field 2 leaves roleId at its existing or default value.
        /// </summary>
        private static ChangeReadyNotify Read(ChangeReadyNotify instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ChangeReadyNotify();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    instance.roleId = num2;
                    continue;
                }
                if (num == 2)
                {
                    if (instance == null)
                    {
                        instance = new ChangeReadyNotify();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num3 = source.ReadInt32();
                    instance.readyState = num3;
                    continue;
                }
                if (instance == null)
                {
                    instance = new ChangeReadyNotify();
                    ProtoReader.NoteObject(instance, source);
                }
                source.AppendExtensionData(instance);
            }
            // The fallback ensures the caller always gets an object back, even from an empty
            // payload.
            if (instance == null)
            {
                instance = new ChangeReadyNotify();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// readyState is field 1 in this message but field 2 in ChangeReadyNotify. The two layouts
        /// are independent, and changing one does not affect the other.
        /// </summary>
        private static void Write(ChangeReadyRequest instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ChangeReadyRequest))
            {
                ThrowUnexpectedSubtype(typeof(ChangeReadyRequest), instance.GetType());
            }
            int readyState = instance.readyState;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            ProtoWriter.WriteInt32(readyState, source);
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Field 1 fills readyState; every other field number becomes extension data.
        /// </summary>
        private static ChangeReadyRequest Read(ChangeReadyRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ChangeReadyRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    int num2 = source.ReadInt32();
                    // Overwrites readyState on each occurrence, so the last field 1 in the stream
                    // wins.
                    instance.readyState = num2;
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ChangeReadyRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Guarantees a non-null ChangeReadyRequest for an empty message.
            if (instance == null)
            {
                instance = new ChangeReadyRequest();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a ClientSettingSaveRequest with clientSetting as field 1, a length-delimited
        /// string, followed by extension data.
        /// </summary>
        private static void Write(ClientSettingSaveRequest instance, ProtoWriter source)
        {
            if (instance.GetType() != typeof(ClientSettingSaveRequest))
            {
                ThrowUnexpectedSubtype(typeof(ClientSettingSaveRequest), instance.GetType());
            }
            string clientSetting = instance.clientSetting;
            // Unlike the other string writers here, this one also skips the empty string. Both
            // null and "" therefore produce no field 1, and the reader leaves clientSetting as it
            // was.
            if ((clientSetting != null) && (clientSetting != ""))
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, source);
                ProtoWriter.WriteString(clientSetting, source);
            }
            ProtoWriter.AppendExtensionData(instance, source);
        }

        /// <summary>
        /// Field 1 fills clientSetting, and other field numbers are kept as extension data.
        /// </summary>
        private static ClientSettingSaveRequest Read(ClientSettingSaveRequest instance, ProtoReader source)
        {
            int num;
            while ((num = source.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (instance == null)
                    {
                        instance = new ClientSettingSaveRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    string str = source.ReadString();
                    // A null read leaves the current clientSetting in place. Because an empty
                    // setting is never written, this branch sees only strings with content when
                    // the data comes from the writer above.
                    if (str != null)
                    {
                        instance.clientSetting = str;
                    }
                }
                else
                {
                    if (instance == null)
                    {
                        instance = new ClientSettingSaveRequest();
                        ProtoReader.NoteObject(instance, source);
                    }
                    source.AppendExtensionData(instance);
                }
            }
            // Returns a new object when nothing was read and no instance was supplied.
            if (instance == null)
            {
                instance = new ClientSettingSaveRequest();
                ProtoReader.NoteObject(instance, source);
            }
            return instance;
        }

        /// <summary>
        /// Encodes a CommandID as field 1 with the varint wire type. Each enum member is translated
        /// to an explicit integer through a chain of equality checks rather than a cast, so the
        /// number on the wire comes only from the literals in this method.
        /// </summary>
        private static void Write(CommandID instance, ProtoWriter source)
        {
            // The header is written before the value is chosen. For an unlisted value, the field-1
            // header is therefore already in the stream when ThrowEnumException is raised.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, source);
            // The checks run top to bottom and the first match decides the value, so members
            // further down the chain need more comparisons before they are found.
            if (instance == CommandID.CS_USER_LOGIN)
            {
                // Codes 0 through 7 fit in one varint byte. Any code of 128 or more takes two
                // bytes; for example, 0x101, which is 257, is sent as 0x81 0x02.
                ProtoWriter.WriteInt32(0, source);
            }
            else if (instance == CommandID.CS_USER_LOGOUT)
            {
                ProtoWriter.WriteInt32(1, source);
            }
            else if (instance == CommandID.CS_USER_CREATE)
            {
                ProtoWriter.WriteInt32(2, source);
            }
            else if (instance == CommandID.CS_USER_VERIFY_INFO)
            {
                ProtoWriter.WriteInt32(3, source);
            }
            else if (instance == CommandID.CS_USER_RECONNECT)
            {
                ProtoWriter.WriteInt32(4, source);
            }
            else if (instance == CommandID.CS_USER_KEEPALIVE)
            {
                ProtoWriter.WriteInt32(5, source);
            }
            else if (instance == CommandID.CS_USER_BOTS_INFO)
            {
                ProtoWriter.WriteInt32(6, source);
            }
            else if (instance == CommandID.CS_USER_BOTS_INFO_WITH_UUID)
            {
                ProtoWriter.WriteInt32(7, source);
            }
            else if (instance == CommandID.CS_USER_CREATE_BOT_ROLE)
            {
                // The numbering jumps here from 7 to 20, written in decimal.
                ProtoWriter.WriteInt32(20, source);
            }
            else if (instance == CommandID.CS_USER_DELETE_ROLE_FORCED)
            {
                // From here on most codes are hex literals; 0x101 is 257.
                ProtoWriter.WriteInt32(0x101, source);
            }
            else if (instance == CommandID.CS_USER_CANCEL_DELETE_ROLE)
            {
                ProtoWriter.WriteInt32(0x102, source);
            }
            else if (instance == CommandID.CS_USER_LOGIN_WITH_TOKEN)
            {
                ProtoWriter.WriteInt32(0x103, source);
            }
            else if (instance == CommandID.CS_USER_HEART_BEAT)
            {
                ProtoWriter.WriteInt32(0x104, source);
            }
            else if (instance == CommandID.CS_USER_BOT_INFO)
            {
                ProtoWriter.WriteInt32(0x105, source);
            }
            else if (instance == CommandID.CS_USER_ROLE_LIST)
            {
                ProtoWriter.WriteInt32(0x106, source);
            }
            else if (instance == CommandID.CS_USER_SELECT_ROLE)
            {
                ProtoWriter.WriteInt32(0x107, source);
            }
            else if (instance == CommandID.CS_USER_SAVE_CLIENT_SETTINGS)
            {
                ProtoWriter.WriteInt32(0x108, source);
            }
            else if (instance == CommandID.CS_USER_CLIENT_SETTINGS)
            {
                // 0x10b follows 0x108, so the values 0x109 and 0x10a are not produced by any
                // member in this table.
                ProtoWriter.WriteInt32(0x10b, source);
            }
            else if (instance == CommandID.CS_USER_DELETE_ROLE)
            {
                ProtoWriter.WriteInt32(0x10c, source);
            }
            else if (instance == CommandID.CS_USER_CHECK_DISPLAY_NAME)
            {
                ProtoWriter.WriteInt32(0x12a, source);
            }
            else if (instance == CommandID.CS_USER_CLOSE)
            {
                ProtoWriter.WriteInt32(0x12b, source);
            }
            else if (instance == CommandID.CS_GAS_STATION_PLATFORM_TOKEN)
            {
                // The chain order does not follow numeric order: 0x125 comes after 0x12b above.
                // Each branch writes its own literal, so reordering branches changes nothing on
                // the wire.
                ProtoWriter.WriteInt32(0x125, source);
            }
            else if (instance == CommandID.CS_GAS_STATION_PAYMULTIORDER)
            {
                ProtoWriter.WriteInt32(0x126, source);
            }
            else if (instance == CommandID.CS_GAS_STATION_QUERYORDERSTATUS)
            {
                ProtoWriter.WriteInt32(0x127, source);
            }
            else if (instance == CommandID.CS_GAS_STATION_AUTOPAY)
            {
                ProtoWriter.WriteInt32(0x128, source);
            }
            else if (instance == CommandID.CS_GAS_STATION_QUERYORDERSTATUSSYNC)
            {
                ProtoWriter.WriteInt32(0x129, source);
            }
            else if (instance == CommandID.CS_SDK_SAVE_SETTING)
            {
                ProtoWriter.WriteInt32(0x170, source);
            }
            else if (instance == CommandID.CS_SDK_GET_SETTEING)
            {
                ProtoWriter.WriteInt32(0x171, source);
            }
            else if (instance == CommandID.CS_SDK_SETTING_NOTIFY)
            {
                // 370 is written in decimal and equals 0x172, the value right after
                // CS_SDK_GET_SETTEING's 0x171.
                ProtoWriter.WriteInt32(370, source);
            }
            else if (instance == CommandID.CS_CLIENT_LOGIN)
            {
                ProtoWriter.WriteInt32(0x130, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_SERVER)
            {
                ProtoWriter.WriteInt32(0x135, source);
            }
            else if (instance == CommandID.CS_CLIENT_TELEPORT)
            {
                ProtoWriter.WriteInt32(0x137, source);
            }
            else if (instance == CommandID.CS_CLIENT_SYSTEM_CHAT)
            {
                ProtoWriter.WriteInt32(0x151, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_BODY)
            {
                ProtoWriter.WriteInt32(0x152, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_NAME)
            {
                ProtoWriter.WriteInt32(0x153, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_PFP)
            {
                // 340 equals 0x154, between CS_CLIENT_CHANGE_NAME at 0x153 and
                // CS_CLIENT_CHANGE_READY at 0x155.
                ProtoWriter.WriteInt32(340, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_READY)
            {
                ProtoWriter.WriteInt32(0x155, source);
            }
            else if (instance == CommandID.CS_USE_ITEM_REQUEST)
            {
                ProtoWriter.WriteInt32(0x156, source);
            }
            else if (instance == CommandID.CS_EQUIP_REQUEST)
            {
                ProtoWriter.WriteInt32(0x157, source);
            }
            else if (instance == CommandID.CS_EXPRESSION_REQUEST)
            {
                ProtoWriter.WriteInt32(0x158, source);
            }
            else if (instance == CommandID.CS_CLIENT_MOVE)
            {
                ProtoWriter.WriteInt32(0x159, source);
            }
            else if (instance == CommandID.CS_CLIENT_AGREE_START)
            {
                ProtoWriter.WriteInt32(0x160, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_ORB)
            {
                ProtoWriter.WriteInt32(0x161, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHANGE_EYE)
            {
                ProtoWriter.WriteInt32(0x162, source);
            }
            else if (instance == CommandID.CS_CLIENT_DROP_ITEM)
            {
                ProtoWriter.WriteInt32(0x163, source);
            }
            else if (instance == CommandID.CS_CLIENT_PICKUP_ITEM)
            {
                ProtoWriter.WriteInt32(0x164, source);
            }
            else if (instance == CommandID.CS_CLIENT_TELEPORT_NOTIFY)
            {
                ProtoWriter.WriteInt32(0x165, source);
            }
            else if (instance == CommandID.CS_SEVER_OBTAIN_OBJECT_OPERATE_NOTIFY)
            {
                ProtoWriter.WriteInt32(0x167, source);
            }
            else if (instance == CommandID.CS_CLIENT_REMOVE_ITEM_NOTIFY)
            {
                // 360 equals 0x168, between 0x167 above and 0x169 below.
                ProtoWriter.WriteInt32(360, source);
            }
            else if (instance == CommandID.CS_CLIENT_SHORTCUT_SETTING_REQUEST)
            {
                ProtoWriter.WriteInt32(0x169, source);
            }
            else if (instance == CommandID.CS_CLIENT_SCENE_READY)
            {
                ProtoWriter.WriteInt32(0x173, source);
            }
            else if (instance == CommandID.CS_CLIENT_SCENE_TIMEOUT)
            {
                ProtoWriter.WriteInt32(0x174, source);
            }
            else if (instance == CommandID.CS_CLIENT_GET_STORAGE)
            {
                ProtoWriter.WriteInt32(0x179, source);
            }
            else if (instance == CommandID.CS_CLIENT_DEPOSIT_STORAGE)
            {
                ProtoWriter.WriteInt32(0x180, source);
            }
            else if (instance == CommandID.CS_CLIENT_BUY)
            {
                ProtoWriter.WriteInt32(0x181, source);
            }
            else if (instance == CommandID.CS_CLIENT_SELL)
            {
                ProtoWriter.WriteInt32(0x182, source);
            }
            else if (instance == CommandID.CS_CLIENT_REPAIR)
            {
                ProtoWriter.WriteInt32(0x183, source);
            }
            else if (instance == CommandID.CS_CLIENT_CURRENT_CONTAINER)
            {
                ProtoWriter.WriteInt32(0x184, source);
            }
            else if (instance == CommandID.CS_CLIENT_GET_ITEM)
            {
                ProtoWriter.WriteInt32(0x185, source);
            }
            else if (instance == CommandID.CS_CLIENT_FAKE_DIE)
            {
                // 390 equals 0x186, continuing the run from 0x185.
                ProtoWriter.WriteInt32(390, source);
            }
            else if (instance == CommandID.CS_CLIENT_QUIT_ACCEPT)
            {
                ProtoWriter.WriteInt32(0x187, source);
            }
            else if (instance == CommandID.CS_CLIENT_KNIGHT_ROLE_READY)
            {
                ProtoWriter.WriteInt32(0x188, source);
            }
            else if (instance == CommandID.CS_CLIENT_SHOW_BADGE)
            {
                ProtoWriter.WriteInt32(0x189, source);
            }
            else if (instance == CommandID.CS_CLIENT_PK_STATE)
            {
                // 400 equals 0x190, and the next codes continue from 0x191.
                ProtoWriter.WriteInt32(400, source);
            }
            else if (instance == CommandID.CS_CLIENT_ADD_STAMINA_ACTION)
            {
                ProtoWriter.WriteInt32(0x191, source);
            }
            else if (instance == CommandID.CS_CLIENT_PK_ATTACK)
            {
                ProtoWriter.WriteInt32(0x192, source);
            }
            else if (instance == CommandID.CS_CLIENT_PHYSICAL_ATTACK)
            {
                ProtoWriter.WriteInt32(0x193, source);
            }
            else if (instance == CommandID.CS_CLIENT_MAGIC_ATTACK)
            {
                ProtoWriter.WriteInt32(0x194, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_INVITE_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x195, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_ACCEPT_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x196, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_DECLINE_MESSAGE)
            {
                // 410 equals 0x19A. It sits in the chain between the members written as 0x196 and
                // 0x197, but its numeric value is larger than both.
                ProtoWriter.WriteInt32(410, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_SET_ITEM_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x197, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_CANCEL_ITEM_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x198, source);
            }
            else if (instance == CommandID.CS_CLIENT_TRADE_COMMIT_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x199, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_OPEN_MESSAGE)
            {
                // Codes here move from 0x199, which is 409, to 0x200, which is 512. The literal is
                // what goes on the wire.
                ProtoWriter.WriteInt32(0x200, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_ITEM_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x201, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_SOLD_ITEM_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x202, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_QUERY_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x203, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_BUY_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x204, source);
            }
            else if (instance == CommandID.CS_CLIENT_STALL_BUY_SELF_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x205, source);
            }
            else if (instance == CommandID.CS_DELETE_STALL_ITEM)
            {
                ProtoWriter.WriteInt32(0x206, source);
            }
            else if (instance == CommandID.CS_CLIENT_USE_EMOTION_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x207, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INVITE_MESSAGE)
            {
                // 520 equals 0x208, between 0x207 and 0x209.
                ProtoWriter.WriteInt32(520, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INVITE_RESPONSE_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x209, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INVITE_AUTHORIZE_MESSAGE)
            {
                // 0x210 is 528. It follows 0x209, which is 521, in the chain.
                ProtoWriter.WriteInt32(0x210, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INVITE_AUTHORIZE_RESPONSE_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x211, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INVITE_RESULT_MESSAGE)
            {
                // 530 equals 0x212, between 0x211 and 0x213.
                ProtoWriter.WriteInt32(530, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_DELETE_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x213, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_REQUSET_LIST_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x214, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_BLACK_OPERATE_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x215, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_BLACK_LIST_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x216, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_INCHATROOM_MESSAGE)
            {
                ProtoWriter.WriteInt32(0x217, source);
            }
            else if (instance == CommandID.CS_CLIENT_FRIEND_ADD_WITH_NAME)
            {
                ProtoWriter.WriteInt32(0x218, source);
            }
            else if (instance == CommandID.CS_CLIENT_MY_RELATION)
            {
                ProtoWriter.WriteInt32(0x219, source);
            }
            else if (instance == CommandID.CS_CLIENT_CHATROOM_CREATE_MESSAGE)
            {
                // 0x220 is 544, the largest code in this table, and it still fits in a two-byte
                // varint.
                ProtoWriter.WriteInt32(0x220, source);
            }
            else
            {
                // Any value not listed above ends here, including a numeric value that has no
                // named enum member, and raises an exception instead of writing a guessed number.
                ProtoWriter.ThrowEnumException(source, instance);
            }
        }
    }
}
