/*
 * Protobuf encoding and decoding, written out member by member, for friend, alert, room, head-url
 * and name-change messages, as part of a TypeModel subclass. Each message type gets a Write
 * overload and a Read overload. Write requires the exact runtime type, emits the fields in
 * field-number order through ProtoWriter, and then appends any stored extension data. Read loops
 * over field headers, creates the instance when the first field arrives (or at the end if none
 * arrives), assigns the known fields, and keeps unknown ones as extension data. Nested messages go
 * through paired StartSubItem/EndSubItem calls around the matching overload, and enums use fixed
 * tables in both directions that throw on any unlisted value.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2 {
  public sealed partial class ProtocolV2Serializer : TypeModel {
    /// <summary>
    /// Static, so every serializer instance shares one table; none of the methods below read or
    /// write it.
    /// </summary>
    static readonly Dictionary<Type, int> knownTypes;
    /// <summary>
    /// Writes state as field 1 without a default check, so a zero state still costs two bytes on
    /// the wire (0x08 then 0x00). It then replays any unknown fields captured when the object was
    /// read, so they survive a round trip.
    /// </summary>
    static void Write(AddFriendAnswer instance, ProtoWriter writer){
      // Only the exact type is accepted. A derived instance is rejected rather than silently
      // written with just its base fields.
      if(instance.GetType() != typeof(AddFriendAnswer)) ThrowUnexpectedSubtype(typeof(AddFriendAnswer), instance.GetType());
      {
        int state__ = instance.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(state__, writer);
      }
      // Extension data always comes after the declared fields, so the declared fields keep their
      // number order at the front of the message.
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Reads fields until ReadFieldHeader returns 0, which marks the end of the message or of the
    /// enclosing sub-item. A non-null instance passed in is updated in place. When the instance is
    /// null, one is created only once a field arrives.
    /// </summary>
    static AddFriendAnswer Read(AddFriendAnswer instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        // Every case opens with the same lazy-creation block, so the first field of any number
        // creates the instance.
        case 1:
          {
            if(instance == null){
              AddFriendAnswer newP = new AddFriendAnswer();
              // Registers the newly created object with the reader before any field is assigned to
              // it; every creation site in this file does the same.
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int state__ = reader.ReadInt32();
            // Plain assignment means that if field 1 appears twice, the last value on the wire
            // wins.
            instance.state = state__;
            break;
          }
        default:
          {
            if(instance == null){
              AddFriendAnswer newP = new AddFriendAnswer();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            // Unknown field numbers are stored on the instance instead of being skipped, which is
            // what lets the matching Write overload emit them again.
            reader.AppendExtensionData(instance);
            break;
          }
        }
      // Reached with a null instance only when no field was read at all, for example a zero-length
      // sub-message. The caller therefore gets a fresh object and never null.
      if(instance == null){
        AddFriendAnswer newP = new AddFriendAnswer();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// fdata is optional, and when it is null field 1 is left out entirely.
    /// </summary>
    static void Write(AddFriendNotify instance, ProtoWriter writer){
      if(instance.GetType() != typeof(AddFriendNotify)) ThrowUnexpectedSubtype(typeof(AddFriendNotify), instance.GetType());
      {
        FriendData valOrDef = instance.fdata;
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          // Opens a length-delimited sub-message whose body comes from the FriendData overload.
          // EndSubItem must receive this same token so the writer can close the item and settle
          // its length prefix.
          SubItemToken token = ProtoWriter.StartSubItem(valOrDef, writer);
          Write(valOrDef, writer);
          ProtoWriter.EndSubItem(token, writer);
        }
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    static AddFriendNotify Read(AddFriendNotify instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              AddFriendNotify newP = new AddFriendNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            // The current fdata is handed to the FriendData overload so that data can be read into
            // it. The returned object is stored only when it is non-null, so an existing fdata is
            // never cleared here.
            FriendData valOrDef = instance.fdata;
            // The token bounds the nested read, so the FriendData reader's header loop stops at
            // the end of the sub-message instead of running into this message's remaining fields.
            SubItemToken token = ProtoReader.StartSubItem(reader);
            FriendData newV = Read(valOrDef, reader);
            ProtoReader.EndSubItem(token, reader);
            if(newV != null) instance.fdata = newV;
            break;
          }
        default:
          {
            if(instance == null){
              AddFriendNotify newP = new AddFriendNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        AddFriendNotify newP = new AddFriendNotify();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// Same shape as AddFriendAnswer, with uid as field 1 and always written. Because of sign
    /// extension, a negative uid takes ten bytes as a varint, while 1 takes one.
    /// </summary>
    static void Write(AddFriendRequest instance, ProtoWriter writer){
      if(instance.GetType() != typeof(AddFriendRequest)) ThrowUnexpectedSubtype(typeof(AddFriendRequest), instance.GetType());
      {
        int uid__ = instance.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(uid__, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    static AddFriendRequest Read(AddFriendRequest instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              AddFriendRequest newP = new AddFriendRequest();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int uid__ = reader.ReadInt32();
            // A repeated field 1 overwrites the earlier value, so the last uid read is the one
            // kept.
            instance.uid = uid__;
            break;
          }
        default:
          {
            if(instance == null){
              AddFriendRequest newP = new AddFriendRequest();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        AddFriendRequest newP = new AddFriendRequest();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// Always writes alertId as field 1, translating the enum member to its wire number through an
    /// explicit table. Any value outside the sixteen listed members, such as an arbitrary integer
    /// cast to AlertType, reaches the default case.
    /// </summary>
    static void Write(AlertNotify instance, ProtoWriter writer){
      if(instance.GetType() != typeof(AlertNotify)) ThrowUnexpectedSubtype(typeof(AlertNotify), instance.GetType());
      {
        AlertType alertId__ = instance.alertId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        // Wire numbers 0 to 15 follow the order of these cases. Both Read tables must keep the
        // same pairs, or an alert decodes as a different member.
        switch(alertId__)
        {
        case AlertType.AlertType_Disconnect:
          ProtoWriter.WriteInt32(0, writer);
          break;
        case AlertType.AlertType_ExternAccountDisable:
          ProtoWriter.WriteInt32(1, writer);
          break;
        case AlertType.AlertType_ServerMaintenance:
          ProtoWriter.WriteInt32(2, writer);
          break;
        case AlertType.AlertType_OtherDevice:
          ProtoWriter.WriteInt32(3, writer);
          break;
        case AlertType.AlertType_IllegalLogin:
          ProtoWriter.WriteInt32(4, writer);
          break;
        case AlertType.AlertType_ClientVersionTooOld:
          ProtoWriter.WriteInt32(5, writer);
          break;
        case AlertType.AlertType_RoomCreateFailed:
          ProtoWriter.WriteInt32(6, writer);
          break;
        case AlertType.AlertType_InternalError:
          ProtoWriter.WriteInt32(7, writer);
          break;
        case AlertType.AlertType_AuthTimeout:
          ProtoWriter.WriteInt32(8, writer);
          break;
        case AlertType.AlertType_UnableRepeat:
          ProtoWriter.WriteInt32(9, writer);
          break;
        case AlertType.AlertType_FriendExist:
          ProtoWriter.WriteInt32(10, writer);
          break;
        case AlertType.AlertType_AlreadyInRoom:
          ProtoWriter.WriteInt32(11, writer);
          break;
        case AlertType.AlertType_roomIsFull:
          ProtoWriter.WriteInt32(12, writer);
          break;
        case AlertType.AlertType_roomNotExist:
          ProtoWriter.WriteInt32(13, writer);
          break;
        case AlertType.AlertType_GameIsStart:
          ProtoWriter.WriteInt32(14, writer);
          break;
        case AlertType.AlertType_NotHaveThatChip:
          ProtoWriter.WriteInt32(15, writer);
          break;
        default:
          // Raises an exception for the unmapped value, so nothing more is written for this
          // object.
          ProtoWriter.ThrowEnumException(writer, alertId__); break;
        }
        string valOrDef = instance.ext;
        // ext is written only when it is neither null nor empty. The other strings in this file
        // are written whenever they are non-null, even when empty. As a result, an empty ext
        // produces no field 2, and reading it back leaves ext at whatever the new or existing
        // object already holds.
        if(valOrDef != null && valOrDef != ""){
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(valOrDef, writer);
        }
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    static AlertNotify Read(AlertNotify instance, ProtoReader reader){
      // Declared outside the loop and assigned to instance.alertId only inside case 1. A message
      // without field 1 therefore leaves the object's existing alertId untouched.
      AlertType alertId__ = default(AlertType);
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int key = reader.ReadInt32();
            // Inverse of the Write table: wire 3, for example, becomes AlertType_OtherDevice. An
            // unlisted number such as 16 goes to the default case, which fails the whole read
            // instead of keeping the value as extension data.
            switch(key)
            {
            case 0:
              alertId__ = AlertType.AlertType_Disconnect; break;
            case 1:
              alertId__ = AlertType.AlertType_ExternAccountDisable; break;
            case 2:
              alertId__ = AlertType.AlertType_ServerMaintenance; break;
            case 3:
              alertId__ = AlertType.AlertType_OtherDevice; break;
            case 4:
              alertId__ = AlertType.AlertType_IllegalLogin; break;
            case 5:
              alertId__ = AlertType.AlertType_ClientVersionTooOld; break;
            case 6:
              alertId__ = AlertType.AlertType_RoomCreateFailed; break;
            case 7:
              alertId__ = AlertType.AlertType_InternalError; break;
            case 8:
              alertId__ = AlertType.AlertType_AuthTimeout; break;
            case 9:
              alertId__ = AlertType.AlertType_UnableRepeat; break;
            case 10:
              alertId__ = AlertType.AlertType_FriendExist; break;
            case 11:
              alertId__ = AlertType.AlertType_AlreadyInRoom; break;
            case 12:
              alertId__ = AlertType.AlertType_roomIsFull; break;
            case 13:
              alertId__ = AlertType.AlertType_roomNotExist; break;
            case 14:
              alertId__ = AlertType.AlertType_GameIsStart; break;
            case 15:
              alertId__ = AlertType.AlertType_NotHaveThatChip; break;
            default:
              reader.ThrowEnumException(typeof(AlertType), key); break;
            }
            instance.alertId = alertId__;
            break;
          }
        case 2:
          {
            if(instance == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            string ext__ = reader.ReadString();
            // The null check keeps an existing ext from being overwritten with null.
            if(ext__ != null) instance.ext = ext__;
            break;
          }
        default:
          {
            if(instance == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        AlertNotify newP = new AlertNotify();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// Writes a standalone AlertType as its own field 1, using the same number table as the alertId
    /// field of AlertNotify.
    /// </summary>
    static void Write(AlertType instance, ProtoWriter writer){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch(instance)
      {
      case AlertType.AlertType_Disconnect:
        ProtoWriter.WriteInt32(0, writer);
        break;
      case AlertType.AlertType_ExternAccountDisable:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case AlertType.AlertType_ServerMaintenance:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case AlertType.AlertType_OtherDevice:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case AlertType.AlertType_IllegalLogin:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case AlertType.AlertType_ClientVersionTooOld:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case AlertType.AlertType_RoomCreateFailed:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case AlertType.AlertType_InternalError:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case AlertType.AlertType_AuthTimeout:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case AlertType.AlertType_UnableRepeat:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case AlertType.AlertType_FriendExist:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case AlertType.AlertType_AlreadyInRoom:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case AlertType.AlertType_roomIsFull:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case AlertType.AlertType_roomNotExist:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case AlertType.AlertType_GameIsStart:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case AlertType.AlertType_NotHaveThatChip:
        ProtoWriter.WriteInt32(15, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, instance); break;
      }
    }
    /// <summary>
    /// Expects the caller to have consumed the field header already, and reads just one int32. The
    /// instance argument is not used, so the result depends only on the wire value.
    /// </summary>
    static AlertType Read(AlertType instance, ProtoReader reader){
      AlertType alertId__ = default(AlertType);
      int key = reader.ReadInt32();
      switch(key)
      {
      case 0:
        alertId__ = AlertType.AlertType_Disconnect; break;
      case 1:
        alertId__ = AlertType.AlertType_ExternAccountDisable; break;
      case 2:
        alertId__ = AlertType.AlertType_ServerMaintenance; break;
      case 3:
        alertId__ = AlertType.AlertType_OtherDevice; break;
      case 4:
        alertId__ = AlertType.AlertType_IllegalLogin; break;
      case 5:
        alertId__ = AlertType.AlertType_ClientVersionTooOld; break;
      case 6:
        alertId__ = AlertType.AlertType_RoomCreateFailed; break;
      case 7:
        alertId__ = AlertType.AlertType_InternalError; break;
      case 8:
        alertId__ = AlertType.AlertType_AuthTimeout; break;
      case 9:
        alertId__ = AlertType.AlertType_UnableRepeat; break;
      case 10:
        alertId__ = AlertType.AlertType_FriendExist; break;
      case 11:
        alertId__ = AlertType.AlertType_AlreadyInRoom; break;
      case 12:
        alertId__ = AlertType.AlertType_roomIsFull; break;
      case 13:
        alertId__ = AlertType.AlertType_roomNotExist; break;
      case 14:
        alertId__ = AlertType.AlertType_GameIsStart; break;
      case 15:
        alertId__ = AlertType.AlertType_NotHaveThatChip; break;
      default:
        // Unknown numbers take this path. The default(AlertType) initialiser only satisfies
        // definite assignment, because each listed case sets alertId__ before the return.
        reader.ThrowEnumException(typeof(AlertType), key); break;
      }
      return alertId__;
    }
    /// <summary>
    /// Unlike AlertType, this table starts at 1 and runs to 17, so no member is written as wire
    /// value 0.
    /// </summary>
    static void Write(AttribType instance, ProtoWriter writer){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
      switch(instance)
      {
      case AttribType.AttribType_Level:
        ProtoWriter.WriteInt32(1, writer);
        break;
      case AttribType.AttribType_Exp:
        ProtoWriter.WriteInt32(2, writer);
        break;
      case AttribType.AttribType_Gold:
        ProtoWriter.WriteInt32(3, writer);
        break;
      case AttribType.AttribType_Crystal:
        ProtoWriter.WriteInt32(4, writer);
        break;
      case AttribType.AttribType_TotalContribution:
        ProtoWriter.WriteInt32(5, writer);
        break;
      case AttribType.AttribType_Contribution:
        ProtoWriter.WriteInt32(6, writer);
        break;
      case AttribType.AttribType_VipLevel:
        ProtoWriter.WriteInt32(7, writer);
        break;
      case AttribType.AttribType_VipExp:
        ProtoWriter.WriteInt32(8, writer);
        break;
      case AttribType.AttribType_Hp:
        ProtoWriter.WriteInt32(9, writer);
        break;
      case AttribType.AttribType_Strength:
        ProtoWriter.WriteInt32(10, writer);
        break;
      case AttribType.AttribType_Vitality:
        ProtoWriter.WriteInt32(11, writer);
        break;
      case AttribType.AttribType_Power:
        ProtoWriter.WriteInt32(12, writer);
        break;
      case AttribType.AttribType_Agility:
        ProtoWriter.WriteInt32(13, writer);
        break;
      case AttribType.AttribType_AttackRange:
        ProtoWriter.WriteInt32(14, writer);
        break;
      case AttribType.AttribType_MoveSpeed:
        ProtoWriter.WriteInt32(15, writer);
        break;
      case AttribType.AttribType_AttackSpeed:
        ProtoWriter.WriteInt32(16, writer);
        break;
      case AttribType.AttribType_Mask:
        ProtoWriter.WriteInt32(17, writer);
        break;
      default:
        ProtoWriter.ThrowEnumException(writer, instance); break;
      }
    }
    /// <summary>
    /// Mirror of the Write table, with the header already consumed. Because the numbers start at 1,
    /// a wire value of 0 is treated like any other unlisted number and goes to the default case.
    /// </summary>
    static AttribType Read(AttribType instance, ProtoReader reader){
      AttribType mask__ = default(AttribType);
      int key = reader.ReadInt32();
      switch(key)
      {
      case 1:
        mask__ = AttribType.AttribType_Level; break;
      case 2:
        mask__ = AttribType.AttribType_Exp; break;
      case 3:
        mask__ = AttribType.AttribType_Gold; break;
      case 4:
        mask__ = AttribType.AttribType_Crystal; break;
      case 5:
        mask__ = AttribType.AttribType_TotalContribution; break;
      case 6:
        mask__ = AttribType.AttribType_Contribution; break;
      case 7:
        mask__ = AttribType.AttribType_VipLevel; break;
      case 8:
        mask__ = AttribType.AttribType_VipExp; break;
      case 9:
        mask__ = AttribType.AttribType_Hp; break;
      case 10:
        mask__ = AttribType.AttribType_Strength; break;
      case 11:
        mask__ = AttribType.AttribType_Vitality; break;
      case 12:
        mask__ = AttribType.AttribType_Power; break;
      case 13:
        mask__ = AttribType.AttribType_Agility; break;
      case 14:
        mask__ = AttribType.AttribType_AttackRange; break;
      case 15:
        mask__ = AttribType.AttribType_MoveSpeed; break;
      case 16:
        mask__ = AttribType.AttribType_AttackSpeed; break;
      case 17:
        mask__ = AttribType.AttribType_Mask; break;
      default:
        reader.ThrowEnumException(typeof(AttribType), key); break;
      }
      // Each listed case assigns mask__, so the default initialiser is returned only if the
      // default case returns without throwing.
      return mask__;
    }
    /// <summary>
    /// Writes fields in number order 1 to 7. roomId, roomType, sit and process are always written.
    /// name and sid are written only when non-null. jobs adds one field-4 record per element, so a
    /// null or empty list writes nothing for field 4.
    /// </summary>
    static void Write(BaseRoomInfo instance, ProtoWriter writer){
      if(instance.GetType() != typeof(BaseRoomInfo)) ThrowUnexpectedSubtype(typeof(BaseRoomInfo), instance.GetType());
      {
        int roomId__ = instance.roomId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomId__, writer);
        string valOrDef = instance.name;
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
          ProtoWriter.WriteString(valOrDef, writer);
        }
        string valOrDef0 = instance.sid;
        if(valOrDef0 != null){
          ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
          ProtoWriter.WriteString(valOrDef0, writer);
        }
        // Each job becomes its own field-4 record with its own length prefix. The Read side's loop
        // consumes the records one at a time in the same form.
        List<IntIntME> values = instance.jobs;
        if (values != null)
        foreach(var val1 in values)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, writer);
          SubItemToken tok = ProtoWriter.StartSubItem(val1, writer);
          Write(val1, writer);
          ProtoWriter.EndSubItem(tok, writer);
        }
        int roomType__ = instance.roomType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteInt32(roomType__, writer);
        int sit__ = instance.sit;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, writer);
        ProtoWriter.WriteInt32(sit__, writer);
        int process__ = instance.process;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, writer);
        ProtoWriter.WriteInt32(process__, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Follows the same lazy-creation and last-wins rules as the smaller messages. The exception is
    /// field 4, which appends to a list instead of replacing a value.
    /// </summary>
    static BaseRoomInfo Read(BaseRoomInfo instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int roomId__ = reader.ReadInt32();
            instance.roomId = roomId__;
            break;
          }
        case 2:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            string name__ = reader.ReadString();
            if(name__ != null) instance.name = name__;
            break;
          }
        case 3:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            string sid__ = reader.ReadString();
            if(sid__ != null) instance.sid = sid__;
            break;
          }
        case 4:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            // An existing jobs list is kept and new entries are appended to it, so reading into an
            // instance that already holds jobs adds to them. A null list is created before the
            // first append.
            List<IntIntME> jobs__ = instance.jobs;
            if(jobs__ == null) instance.jobs = jobs__ = new List<IntIntME>();
            {
              // The do-while drains each run of consecutive field-4 records in one pass.
              // TryReadFieldHeader consumes the next header only when it carries the same field
              // number, and otherwise leaves it for the outer loop. Field-4 records separated by
              // other fields come back through this case and keep appending.
              int field = reader.FieldNumber;
              do{
                SubItemToken token = ProtoReader.StartSubItem(reader);
                // Casting null selects the IntIntME overload and has it build a new object for
                // each element, so entries never share an instance.
                IntIntME newItem = Read((IntIntME)null, reader);
                ProtoReader.EndSubItem(token, reader);
                jobs__.Add(newItem);
              } while (reader.TryReadFieldHeader(field));
              // This break exits the switch from inside the nested block, the same as the other
              // cases.
              break;
            }
          }
        case 5:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int roomType__ = reader.ReadInt32();
            instance.roomType = roomType__;
            break;
          }
        case 6:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int sit__ = reader.ReadInt32();
            instance.sit = sit__;
            break;
          }
        case 7:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int process__ = reader.ReadInt32();
            instance.process = process__;
            break;
          }
        default:
          {
            if(instance == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        BaseRoomInfo newP = new BaseRoomInfo();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// No fields are declared, so only captured extension data is written, and a freshly
    /// constructed instance encodes as zero bytes.
    /// </summary>
    static void Write(BeginGameNotify instance, ProtoWriter writer){
      if(instance.GetType() != typeof(BeginGameNotify)) ThrowUnexpectedSubtype(typeof(BeginGameNotify), instance.GetType());
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The switch has no cases, so every incoming field is stored as extension data and the object
    /// is still created for an empty body.
    /// </summary>
    static BeginGameNotify Read(BeginGameNotify instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        default:
          {
            if(instance == null){
              BeginGameNotify newP = new BeginGameNotify();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        BeginGameNotify newP = new BeginGameNotify();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// Same layout as AddFriendAnswer: state in field 1, always written even when zero.
    /// </summary>
    static void Write(changeHeadUrlAnswer instance, ProtoWriter writer){
      if(instance.GetType() != typeof(changeHeadUrlAnswer)) ThrowUnexpectedSubtype(typeof(changeHeadUrlAnswer), instance.GetType());
      {
        int state__ = instance.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(state__, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    static changeHeadUrlAnswer Read(changeHeadUrlAnswer instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            int state__ = reader.ReadInt32();
            instance.state = state__;
            break;
          }
        default:
          {
            if(instance == null){
              changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// head is written whenever it is non-null, including the empty string, which encodes as a
    /// header followed by a zero length.
    /// </summary>
    static void Write(changeHeadUrlRequest instance, ProtoWriter writer){
      if(instance.GetType() != typeof(changeHeadUrlRequest)) ThrowUnexpectedSubtype(typeof(changeHeadUrlRequest), instance.GetType());
      {
        string valOrDef = instance.head;
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(valOrDef, writer);
        }
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
    static changeHeadUrlRequest Read(changeHeadUrlRequest instance, ProtoReader reader){
      int num;
      while((num = reader.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(instance == null){
              changeHeadUrlRequest newP = new changeHeadUrlRequest();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            string head__ = reader.ReadString();
            // The null check keeps an existing head from being overwritten with null.
            if(head__ != null) instance.head = head__;
            break;
          }
        default:
          {
            if(instance == null){
              changeHeadUrlRequest newP = new changeHeadUrlRequest();
              ProtoReader.NoteObject(newP, reader);
              instance = newP;
            }
            reader.AppendExtensionData(instance);
            break;
          }
        }
      if(instance == null){
        changeHeadUrlRequest newP = new changeHeadUrlRequest();
        ProtoReader.NoteObject(newP, reader);
        instance = newP;
      }
      return instance;
    }
    /// <summary>
    /// Writes name as field 1, skipped when null, and then state as field 2, always written. This
    /// keeps the fields in number order before the extension data.
    /// </summary>
    static void Write(ChangeNameAnswer instance, ProtoWriter writer){
      if(instance.GetType() != typeof(ChangeNameAnswer)) ThrowUnexpectedSubtype(typeof(ChangeNameAnswer), instance.GetType());
      {
        string valOrDef = instance.name;
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
          ProtoWriter.WriteString(valOrDef, writer);
        }
        int state__ = instance.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, writer);
        ProtoWriter.WriteInt32(state__, writer);
      }
      ProtoWriter.AppendExtensionData(instance, writer);
    }
  }
}
