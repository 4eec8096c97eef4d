/*
 * Holds protobuf-net read and write routines for a group of game protocol messages, as static
 * overloads on a TypeModel subclass, one Read and one Write per message type, selected by
 * parameter type. Each Write first rejects any subclass of its declared type. It then emits known
 * fields in ascending field-number order, each preceded by a field header, and finishes by
 * appending stored extension data so unknown fields survive a round trip. Each Read loops over
 * field headers until the reader reports zero, creates the instance only when first needed, and
 * sends unrecognised field numbers into extension data. ProcessData embeds a SkillTriggerData as a
 * length-delimited sub-message, bracketed by paired sub-item tokens on both the write and read
 * side.
 */
namespace protocol.v2 {
  public sealed partial class ProtocolV2Serializer : ProtoBuf.Meta.TypeModel {
    /// <summary>
    /// Fills a PlayerExecRequest from the reader, merging into val when the caller passes an
    /// existing instance and allocating one otherwise. Field 1 sets objs and field 2 sets type,
    /// both as varint int32. If a field number appears twice, the later value overwrites the
    /// earlier one, which matches protobuf's last-one-wins rule for scalars.
    /// </summary>
    private static PlayerExecRequest Read(PlayerExecRequest val, ProtoBuf.ProtoReader source)
    {
      int num;
      // ReadFieldHeader returns the next field number, or zero at the end of the message or of the
      // current sub-item bounds, so a zero ends the loop. The switch then dispatches on that
      // number; the same pattern drives every Read in this class.
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      // The instance is created lazily inside each case and registered with
                      // NoteObject right away, before any field is assigned. Registration has to
                      // happen at that point so the reader's object tracking sees the new object
                      // even if a later field fails to parse.
                      if (val == null) { val = new PlayerExecRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.objs = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new PlayerExecRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.type = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerExecRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      // Field numbers this type does not know are not dropped. The raw field is
                      // copied into the object's extension data, and the matching Write re-emits
                      // it through AppendExtensionData, so a peer using a newer schema keeps its
                      // extra fields through a decode and re-encode.
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      // A message with no fields at all, for example a zero-length payload, never enters a case.
      // This fallback still returns a registered default instance, so callers never receive null
      // from any Read here.
      if (val == null) { val = new PlayerExecRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a PlayerOnlineChangeNotify. uid goes in field 1 and nowSid in field 2, and both are
    /// left out entirely when they hold their default value.
    /// </summary>
    private static void Write(PlayerOnlineChangeNotify obj, ProtoBuf.ProtoWriter dest)
    {
      // Only the exact declared type is accepted. A subclass could carry members this routine
      // would silently lose, so it throws through ThrowUnexpectedSubtype rather than writing a
      // partial message.
      if (obj.GetType() != typeof(PlayerOnlineChangeNotify))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerOnlineChangeNotify), obj.GetType());
      }
      int num = obj.uid;
      // A zero uid is skipped. The reader then leaves uid at the type's default, so zero still
      // round-trips, provided that default is 0. Example: uid = 5 is written as header byte 0x08
      // (field 1 shifted left 3, wire type 0) followed by 0x05.
      if (num != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      }
      string str = obj.nowSid;
      // Both null and empty strings are omitted here. The other string writers in this class skip
      // only null, so they emit an empty string as a zero-length field instead.
      if (str != null && System.String.Empty != str)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      // Extension data is appended after every known field. It therefore keeps whatever unknown
      // fields were captured by a prior Read of this object.
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static PlayerOnlineChangeNotify Read(PlayerOnlineChangeNotify val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new PlayerOnlineChangeNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.uid = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new PlayerOnlineChangeNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str = source.ReadString();
                      // The null check keeps any existing nowSid when ReadString yields null, so
                      // merging into an existing instance never replaces a value with null.
                      if (str != null) val.nowSid = str;
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerOnlineChangeNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new PlayerOnlineChangeNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a PlayerSendMessageAnswer with state as field 1. Unlike uid above, state is written
    /// even when it is zero, so the field is always on the wire.
    /// </summary>
    private static void Write(PlayerSendMessageAnswer obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PlayerSendMessageAnswer))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSendMessageAnswer), obj.GetType());
      }
      int num = obj.state;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      // WriteInt32 with the varint wire type encodes a negative value as a ten-byte sign-extended
      // varint. Small non-negative values take one byte.
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    private static PlayerSendMessageAnswer Read(PlayerSendMessageAnswer val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new PlayerSendMessageAnswer(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      // state is taken from the last field-1 occurrence in the stream. If the
                      // field never appears, the value already on val stays as it is.
                      val.state = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerSendMessageAnswer(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new PlayerSendMessageAnswer(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a PlayerSendMessageNotify. sendId is always written as field 1, and message is
    /// written as field 2 whenever it is not null.
    /// </summary>
    private static void Write(PlayerSendMessageNotify obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PlayerSendMessageNotify))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSendMessageNotify), obj.GetType());
      }
      int num = obj.sendId;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      string str = obj.message;
      // Only null is excluded here. An empty message is still written, as header byte 0x12
      // followed by length 0x00, and reading that back gives "" rather than leaving the previous
      // value.
      if (str != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads sendId from field 1 and message from field 2. When val is supplied it is updated in
    /// place and returned.
    /// </summary>
    private static PlayerSendMessageNotify Read(PlayerSendMessageNotify val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new PlayerSendMessageNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.sendId = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new PlayerSendMessageNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str = source.ReadString();
                      if (str != null) val.message = str;
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerSendMessageNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new PlayerSendMessageNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a PlayerSendMessageRequest, whose only known field is message in field 1 with the
    /// string wire type. A null message produces a body made up of extension data alone.
    /// </summary>
    private static void Write(PlayerSendMessageRequest obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PlayerSendMessageRequest))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSendMessageRequest), obj.GetType());
      }
      string str = obj.message;
      if (str != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Mirror of the writer above: field 1 becomes message, and every other field number is kept as
    /// extension data.
    /// </summary>
    private static PlayerSendMessageRequest Read(PlayerSendMessageRequest val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new PlayerSendMessageRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str = source.ReadString();
                      if (str != null) val.message = str;
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerSendMessageRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new PlayerSendMessageRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a PlayerSpeakNotify as three varint fields: uid in 1, countdown in 2 and type in 3.
    /// All three are written unconditionally, so the smallest possible body is six bytes, each
    /// field taking one header byte and one value byte when its value is between 0 and 127.
    /// </summary>
    private static void Write(PlayerSpeakNotify obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(PlayerSpeakNotify))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(PlayerSpeakNotify), obj.GetType());
      }
      int num = obj.uid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      int num2 = obj.countdown;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = obj.type;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads the three PlayerSpeakNotify integers. Fields may arrive in any order, since each case
    /// assigns its field independently.
    /// </summary>
    private static PlayerSpeakNotify Read(PlayerSpeakNotify val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new PlayerSpeakNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.uid = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new PlayerSpeakNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.countdown = source.ReadInt32();
                  }
                  break;
          case 3:
              {
                      if (val == null) { val = new PlayerSpeakNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.type = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new PlayerSpeakNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new PlayerSpeakNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a ProcessData. Fields 1 to 4 (operProcess, countdown, day, dayornight) are always
    /// written. Field 5, the objs string, is skipped when null or empty, and field 6, drug, is
    /// skipped when zero. Field 7 holds a nested SkillTriggerData and is written only when data is
    /// not null.
    /// </summary>
    private static void Write(ProcessData obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(ProcessData))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ProcessData), obj.GetType());
      }
      int num = obj.operProcess;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      int num2 = obj.countdown;
      ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = obj.day;
      ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = obj.dayornight;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      string str = obj.objs;
      // objs follows the same null-or-empty omission as nowSid, so an empty objs and a null objs
      // produce identical bytes.
      if (str != null && System.String.Empty != str)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str, dest);
      }
      int num5 = obj.drug;
      if (num5 != 0)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
        ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      }
      protocol.v2.SkillTriggerData prop = obj.data;
      // A null data writes nothing for field 7. A reader given such a message leaves data at
      // whatever the target instance already held.
      if (prop != null)
      {
        // The nested message uses the length-delimited (String) wire type, so its header must be
        // written before StartSubItem begins the length-prefixed region.
        ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.String, dest);
        // StartSubItem opens a length-prefixed region and returns a token. EndSubItem with that
        // same token closes it and settles the length. The two calls must pair exactly around the
        // nested Write, or the length prefix will not match the nested bytes.
        ProtoBuf.SubItemToken token = ProtoBuf.ProtoWriter.StartSubItem(prop, dest);
        // This resolves to the SkillTriggerData overload of Write. Its output lands inside the
        // sub-item region opened just above.
        Write(prop, dest);
        ProtoBuf.ProtoWriter.EndSubItem(token, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a ProcessData. Scalar and string fields assign directly, while field 7 decodes a
    /// nested SkillTriggerData inside a bounded sub-item.
    /// </summary>
    private static ProcessData Read(ProcessData val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.operProcess = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.countdown = source.ReadInt32();
                  }
                  break;
          case 3:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.day = source.ReadInt32();
                  }
                  break;
          case 4:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.dayornight = source.ReadInt32();
                  }
                  break;
          case 5:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str1 = source.ReadString();
                      // A null read leaves objs untouched. An empty string read from the wire
                      // replaces it with "".
                      if (str1 != null) val.objs = str1;
                  }
                  break;
          case 6:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.drug = source.ReadInt32();
                  }
                  break;
          case 7:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      // The current data is passed into the nested Read, so several field-7
                      // occurrences in one stream merge into the same SkillTriggerData instead of
                      // each replacing the last.
                      protocol.v2.SkillTriggerData prop1 = val.data;
                      // StartSubItem reads the length prefix and limits the reader to that many
                      // bytes. Inside the nested Read, ReadFieldHeader then returns zero at the
                      // end of the sub-message instead of running on into ProcessData's remaining
                      // fields.
                      ProtoBuf.SubItemToken token1 = ProtoBuf.ProtoReader.StartSubItem(source);
                      protocol.v2.SkillTriggerData str2 = Read(prop1, source);
                      // EndSubItem must be called with the token from StartSubItem so the reader
                      // restores the outer message's bounds before the loop reads the next
                      // ProcessData field header.
                      ProtoBuf.ProtoReader.EndSubItem(token1, source);
                      // Assignment is guarded by a null check. When the nested Read returns the
                      // same merged instance, this simply stores it back.
                      if (str2 != null) val.data = str2;
                  }
                  break;
          default:
              {
                      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new ProcessData(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a QuickJoinGameRequest carrying only uid in field 1, which is written even when it is
    /// zero.
    /// </summary>
    private static void Write(QuickJoinGameRequest obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(QuickJoinGameRequest))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(QuickJoinGameRequest), obj.GetType());
      }
      int num = obj.uid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads uid from field 1 into a new or supplied QuickJoinGameRequest. Other field numbers go
    /// to extension data.
    /// </summary>
    private static QuickJoinGameRequest Read(QuickJoinGameRequest val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new QuickJoinGameRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.uid = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new QuickJoinGameRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new QuickJoinGameRequest(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a RankItem. Four integers (uid, level, totalTimes, totalWinTimes in fields 1, 4, 5
    /// and 6) are always written. name and portrait in fields 2 and 3 are written whenever they are
    /// not null.
    /// </summary>
    private static void Write(RankItem obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(RankItem))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RankItem), obj.GetType());
      }
      int num = obj.uid;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      string str1 = obj.name;
      if (str1 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str1, dest);
      }
      string str2 = obj.portrait;
      if (str2 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str2, dest);
      }
      int num2 = obj.level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = obj.totalTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = obj.totalWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads a RankItem. Cases 2 and 3 each declare their own str1 inside separate braces, so the
    /// same name does not clash, and each one assigns only its own field.
    /// </summary>
    private static RankItem Read(RankItem val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.uid = source.ReadInt32();
                  }
                  break;
          case 2:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str1 = source.ReadString();
                      if (str1 != null) val.name = str1;
                  }
                  break;
          case 3:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      string str1 = source.ReadString();
                      if (str1 != null) val.portrait = str1;
                  }
                  break;
          case 4:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.level = source.ReadInt32();
                  }
                  break;
          case 5:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.totalTimes = source.ReadInt32();
                  }
                  break;
          case 6:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.totalWinTimes = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new RankItem(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a ReadyFinishNotify whose single known field is countdown, written as field 1 even
    /// when it is zero.
    /// </summary>
    private static void Write(ReadyFinishNotify obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(ReadyFinishNotify))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(ReadyFinishNotify), obj.GetType());
      }
      int num = obj.countdown;
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
    /// <summary>
    /// Reads countdown from field 1. An empty stream still yields a registered instance through the
    /// fallback after the loop.
    /// </summary>
    private static ReadyFinishNotify Read(ReadyFinishNotify val, ProtoBuf.ProtoReader source)
    {
      int num;
      while ((num = source.ReadFieldHeader()) > 0) switch (num)
      {
          case 1:
              {
                      if (val == null) { val = new ReadyFinishNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      val.countdown = source.ReadInt32();
                  }
                  break;
          default:
              {
                      if (val == null) { val = new ReadyFinishNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
                      source.AppendExtensionData(val);
                  }
                  break;
      }
      if (val == null) { val = new ReadyFinishNotify(); ProtoBuf.ProtoReader.NoteObject(val, source); }
      return val;
    }
    /// <summary>
    /// Writes a RemotePlayerInfo with 21 known fields in order 1 to 21. The 18 integer fields (uid,
    /// then sex through age in fields 4 to 20) are always written. The three strings (name in 2,
    /// portrait in 3, pictures in 21) are written only when they are not null.
    /// </summary>
    private static void Write(RemotePlayerInfo obj, ProtoBuf.ProtoWriter dest)
    {
      if (obj.GetType() != typeof(RemotePlayerInfo))
      {
        ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(RemotePlayerInfo), obj.GetType());
      }
      int num = obj.uid;
      // Writing field headers in ascending order is a convention, not a requirement. Readers in
      // this class accept fields in any order, but keeping the order gives stable byte output for
      // equal objects.
      ProtoBuf.ProtoWriter.WriteFieldHeader(1, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num, dest);
      string str1 = obj.name;
      if (str1 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(2, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str1, dest);
      }
      string str2 = obj.portrait;
      if (str2 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(3, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str2, dest);
      }
      int num2 = obj.sex;
      ProtoBuf.ProtoWriter.WriteFieldHeader(4, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num2, dest);
      int num3 = obj.level;
      ProtoBuf.ProtoWriter.WriteFieldHeader(5, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num3, dest);
      int num4 = obj.totalTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(6, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num4, dest);
      int num5 = obj.totalWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(7, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num5, dest);
      // Fields 8 to 19 come in win/fail pairs, one pair per role counter, and each is a plain
      // varint with no zero-skipping. A player with all counters at zero still costs two bytes per
      // field.
      int num6 = obj.seerWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(8, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num6, dest);
      int num7 = obj.seerFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(9, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num7, dest);
      int num8 = obj.wereWolfWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(10, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num8, dest);
      int num9 = obj.wereWolfFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(11, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num9, dest);
      int num10 = obj.hunterWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(12, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num10, dest);
      int num11 = obj.hunterFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(13, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num11, dest);
      int num12 = obj.sorceressWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(14, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num12, dest);
      int num13 = obj.sorceressFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(15, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num13, dest);
      int num14 = obj.idiotWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(16, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num14, dest);
      int num15 = obj.idiotFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(17, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num15, dest);
      int num16 = obj.civilianWinTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(18, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num16, dest);
      int num17 = obj.civilianFailTimes;
      ProtoBuf.ProtoWriter.WriteFieldHeader(19, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num17, dest);
      int num18 = obj.age;
      ProtoBuf.ProtoWriter.WriteFieldHeader(20, ProtoBuf.WireType.Variant, dest);
      ProtoBuf.ProtoWriter.WriteInt32(num18, dest);
      string str3 = obj.pictures;
      // pictures sits at field 21. Field numbers 16 and above need a two-byte header, so its
      // header is 0xAA 0x01 ((21 << 3) | 2 = 170, encoded as a varint).
      if (str3 != null)
      {
        ProtoBuf.ProtoWriter.WriteFieldHeader(21, ProtoBuf.WireType.String, dest);
        ProtoBuf.ProtoWriter.WriteString(str3, dest);
      }
      ProtoBuf.ProtoWriter.AppendExtensionData(obj, dest);
    }
  }
}
