using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;
namespace protocol.v2 {
  public sealed partial class ProtocolV2Serializer : TypeModel {
    static readonly Dictionary<Type, int> knownTypes;
    static void Write(AddFriendAnswer a, ProtoWriter b){
      // Only the exact type is accepted. This writer knows just this type's fields, so a subclass
      // instance is rejected rather than written with its extra members dropped.
      if(a.GetType() != typeof(AddFriendAnswer)) ThrowUnexpectedSubtype(typeof(AddFriendAnswer), a.GetType());
      {
        int state__ = a.state;
        // The field 1 varint header is the single byte 8, that is (1 << 3) | 0. Negative values
        // are sign-extended to 64 bits, so a state of -1 takes 10 bytes on the wire while 1 takes
        // one.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(state__, b);
      }
      // Extension data captured on read is written after the known fields, so unknown fields
      // survive a read-then-write round trip. Without this call they are silently lost.
      ProtoWriter.AppendExtensionData(a, b);
    }
    static AddFriendAnswer Read(AddFriendAnswer a, ProtoReader b){
      int num;
      // ReadFieldHeader returns 0 at the end of the message or current sub-item, which ends the
      // loop. Fields may arrive in any order, and a repeated scalar field overwrites the earlier
      // value.
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            // The instance is created on the first field seen and registered with NoteObject
            // before any field is assigned. When the caller passes an existing instance, fields
            // are merged into it, and fields absent from the stream keep their current values.
            if(a == null){
              AddFriendAnswer newP = new AddFriendAnswer();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int state__ = b.ReadInt32();
            a.state = state__;
            break;
          }
        default:
          {
            if(a == null){
              AddFriendAnswer newP = new AddFriendAnswer();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            // Unknown field numbers are copied into this instance's extension data instead of
            // being skipped. That lets a message from a peer with extra fields pass through and be
            // re-sent intact by AppendExtensionData.
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      // Reached when the message carried no fields at all, such as a zero-length sub-item. An
      // instance is still created, so a read returns an object even for empty input.
      if(a == null){
        AddFriendAnswer newP = new AddFriendAnswer();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(AddFriendNotify a, ProtoWriter b){
      if(a.GetType() != typeof(AddFriendNotify)) ThrowUnexpectedSubtype(typeof(AddFriendNotify), a.GetType());
      {
        FriendData valOrDef = a.fdata;
        // A null fdata emits no field 1, and the reader then leaves fdata unchanged.
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          // StartSubItem and EndSubItem frame the nested message with a length prefix. They must
          // stay paired around the nested Write, or the outer message is corrupted.
          SubItemToken token = ProtoWriter.StartSubItem(valOrDef, b);
          Write(valOrDef, b);
          ProtoWriter.EndSubItem(token, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static AddFriendNotify Read(AddFriendNotify a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              AddFriendNotify newP = new AddFriendNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            // The current fdata is passed in so that a repeated field 1 merges into the same
            // FriendData. The result is assigned only when non-null.
            FriendData valOrDef = a.fdata;
            SubItemToken token = ProtoReader.StartSubItem(b);
            FriendData newV = Read(valOrDef, b);
            ProtoReader.EndSubItem(token, b);
            FriendData merged = newV;
            if(merged != null) a.fdata = merged;
            break;
          }
        default:
          {
            if(a == null){
              AddFriendNotify newP = new AddFriendNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        AddFriendNotify newP = new AddFriendNotify();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(AddFriendRequest a, ProtoWriter b){
      if(a.GetType() != typeof(AddFriendRequest)) ThrowUnexpectedSubtype(typeof(AddFriendRequest), a.GetType());
      {
        int uid__ = a.uid;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(uid__, b);
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static AddFriendRequest Read(AddFriendRequest a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              AddFriendRequest newP = new AddFriendRequest();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int uid__ = b.ReadInt32();
            a.uid = uid__;
            break;
          }
        default:
          {
            if(a == null){
              AddFriendRequest newP = new AddFriendRequest();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        AddFriendRequest newP = new AddFriendRequest();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(AlertNotify a, ProtoWriter b){
      if(a.GetType() != typeof(AlertNotify)) ThrowUnexpectedSubtype(typeof(AlertNotify), a.GetType());
      {
        AlertType alertId__ = a.alertId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        // Each member maps to a fixed wire number from 0 to 15, and these numbers are the contract
        // with peers. A number changed here must be changed identically in both Read mappings. Any
        // value outside the listed members, such as an integer cast to AlertType, makes the write
        // throw.
        switch(alertId__)
        {
        case AlertType.AlertType_Disconnect:
          ProtoWriter.WriteInt32(0, b);
          break;
        case AlertType.AlertType_ExternAccountDisable:
          ProtoWriter.WriteInt32(1, b);
          break;
        case AlertType.AlertType_ServerMaintenance:
          ProtoWriter.WriteInt32(2, b);
          break;
        case AlertType.AlertType_OtherDevice:
          ProtoWriter.WriteInt32(3, b);
          break;
        case AlertType.AlertType_IllegalLogin:
          ProtoWriter.WriteInt32(4, b);
          break;
        case AlertType.AlertType_ClientVersionTooOld:
          ProtoWriter.WriteInt32(5, b);
          break;
        case AlertType.AlertType_RoomCreateFailed:
          ProtoWriter.WriteInt32(6, b);
          break;
        case AlertType.AlertType_InternalError:
          ProtoWriter.WriteInt32(7, b);
          break;
        case AlertType.AlertType_AuthTimeout:
          ProtoWriter.WriteInt32(8, b);
          break;
        case AlertType.AlertType_UnableRepeat:
          ProtoWriter.WriteInt32(9, b);
          break;
        case AlertType.AlertType_FriendExist:
          ProtoWriter.WriteInt32(10, b);
          break;
        case AlertType.AlertType_AlreadyInRoom:
          ProtoWriter.WriteInt32(11, b);
          break;
        case AlertType.AlertType_roomIsFull:
          ProtoWriter.WriteInt32(12, b);
          break;
        case AlertType.AlertType_roomNotExist:
          ProtoWriter.WriteInt32(13, b);
          break;
        case AlertType.AlertType_GameIsStart:
          ProtoWriter.WriteInt32(14, b);
          break;
        case AlertType.AlertType_NotHaveThatChip:
          ProtoWriter.WriteInt32(15, b);
          break;
        default:
          ProtoWriter.ThrowEnumException(b, alertId__); break;
        }
        string valOrDef = a.ext;
        // ext is omitted when null or empty. An empty string therefore does not reach the wire,
        // and the reader leaves ext at whatever value the instance already holds.
        if(valOrDef != null && valOrDef != ""){
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(valOrDef, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static AlertNotify Read(AlertNotify a, ProtoReader b){
      AlertType alertId__ = default(AlertType);
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            // A number outside 0..15 from the wire throws instead of yielding an undefined enum
            // value. alertId is assigned only after a successful mapping.
            int key = b.ReadInt32();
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
              b.ThrowEnumException(typeof(AlertType), key); break;
            }
            a.alertId = alertId__;
            break;
          }
        case 2:
          {
            if(a == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            string ext__ = b.ReadString();
            // The string is assigned only when ReadString returns non-null, so ext otherwise keeps
            // its current value.
            if(ext__ != null) a.ext = ext__;
            break;
          }
        default:
          {
            if(a == null){
              AlertNotify newP = new AlertNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        AlertNotify newP = new AlertNotify();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    /// <summary>
    /// This standalone enum writer emits its own field 1 header. Its number table must stay
    /// identical to the inline one in Write(AlertNotify) and to both Read mappings.
    /// </summary>
    static void Write(AlertType a, ProtoWriter b){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      switch(a)
      {
      case AlertType.AlertType_Disconnect:
        ProtoWriter.WriteInt32(0, b);
        break;
      case AlertType.AlertType_ExternAccountDisable:
        ProtoWriter.WriteInt32(1, b);
        break;
      case AlertType.AlertType_ServerMaintenance:
        ProtoWriter.WriteInt32(2, b);
        break;
      case AlertType.AlertType_OtherDevice:
        ProtoWriter.WriteInt32(3, b);
        break;
      case AlertType.AlertType_IllegalLogin:
        ProtoWriter.WriteInt32(4, b);
        break;
      case AlertType.AlertType_ClientVersionTooOld:
        ProtoWriter.WriteInt32(5, b);
        break;
      case AlertType.AlertType_RoomCreateFailed:
        ProtoWriter.WriteInt32(6, b);
        break;
      case AlertType.AlertType_InternalError:
        ProtoWriter.WriteInt32(7, b);
        break;
      case AlertType.AlertType_AuthTimeout:
        ProtoWriter.WriteInt32(8, b);
        break;
      case AlertType.AlertType_UnableRepeat:
        ProtoWriter.WriteInt32(9, b);
        break;
      case AlertType.AlertType_FriendExist:
        ProtoWriter.WriteInt32(10, b);
        break;
      case AlertType.AlertType_AlreadyInRoom:
        ProtoWriter.WriteInt32(11, b);
        break;
      case AlertType.AlertType_roomIsFull:
        ProtoWriter.WriteInt32(12, b);
        break;
      case AlertType.AlertType_roomNotExist:
        ProtoWriter.WriteInt32(13, b);
        break;
      case AlertType.AlertType_GameIsStart:
        ProtoWriter.WriteInt32(14, b);
        break;
      case AlertType.AlertType_NotHaveThatChip:
        ProtoWriter.WriteInt32(15, b);
        break;
      default:
        ProtoWriter.ThrowEnumException(b, a); break;
      }
    }
    static AlertType Read(AlertType a, ProtoReader b){
      AlertType alertId__ = default(AlertType);
      int key = b.ReadInt32();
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
        b.ThrowEnumException(typeof(AlertType), key); break;
      }
      return alertId__;
    }
    static void Write(AttribType a, ProtoWriter b){
      ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
      switch(a)
      {
      // Wire numbers here start at 1 and no member maps to 0, so a zero on the wire is rejected by
      // Read rather than mapped.
      case AttribType.AttribType_Level:
        ProtoWriter.WriteInt32(1, b);
        break;
      case AttribType.AttribType_Exp:
        ProtoWriter.WriteInt32(2, b);
        break;
      case AttribType.AttribType_Gold:
        ProtoWriter.WriteInt32(3, b);
        break;
      case AttribType.AttribType_Crystal:
        ProtoWriter.WriteInt32(4, b);
        break;
      case AttribType.AttribType_TotalContribution:
        ProtoWriter.WriteInt32(5, b);
        break;
      case AttribType.AttribType_Contribution:
        ProtoWriter.WriteInt32(6, b);
        break;
      case AttribType.AttribType_VipLevel:
        ProtoWriter.WriteInt32(7, b);
        break;
      case AttribType.AttribType_VipExp:
        ProtoWriter.WriteInt32(8, b);
        break;
      case AttribType.AttribType_Hp:
        ProtoWriter.WriteInt32(9, b);
        break;
      case AttribType.AttribType_Strength:
        ProtoWriter.WriteInt32(10, b);
        break;
      case AttribType.AttribType_Vitality:
        ProtoWriter.WriteInt32(11, b);
        break;
      case AttribType.AttribType_Power:
        ProtoWriter.WriteInt32(12, b);
        break;
      case AttribType.AttribType_Agility:
        ProtoWriter.WriteInt32(13, b);
        break;
      case AttribType.AttribType_AttackRange:
        ProtoWriter.WriteInt32(14, b);
        break;
      case AttribType.AttribType_MoveSpeed:
        ProtoWriter.WriteInt32(15, b);
        break;
      case AttribType.AttribType_AttackSpeed:
        ProtoWriter.WriteInt32(16, b);
        break;
      case AttribType.AttribType_Mask:
        ProtoWriter.WriteInt32(17, b);
        break;
      default:
        ProtoWriter.ThrowEnumException(b, a); break;
      }
    }
    static AttribType Read(AttribType a, ProtoReader b){
      AttribType mask__ = default(AttribType);
      int key = b.ReadInt32();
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
        b.ThrowEnumException(typeof(AttribType), key); break;
      }
      return mask__;
    }
    static void Write(BaseRoomInfo a, ProtoWriter b){
      if(a.GetType() != typeof(BaseRoomInfo)) ThrowUnexpectedSubtype(typeof(BaseRoomInfo), a.GetType());
      {
        // Integer fields are written even when zero, unlike ext in AlertNotify. Strings are
        // written whenever they are non-null, including empty ones.
        int roomId__ = a.roomId;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomId__, b);
        string valOrDef = a.name;
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(2, WireType.String, b);
          ProtoWriter.WriteString(valOrDef, b);
        }
        string valOrDef0 = a.sid;
        if(valOrDef0 != null){
          ProtoWriter.WriteFieldHeader(3, WireType.String, b);
          ProtoWriter.WriteString(valOrDef0, b);
        }
        // This is a repeated field, not a packed one: every element gets its own field 4 header,
        // for example tag byte 34 = (4 << 3) | 2. A null or empty list writes nothing, so the
        // reader leaves jobs as the instance had it.
        List<IntIntME> values = a.jobs;
        if (values != null)
        foreach(var val1 in values)
        {
          ProtoWriter.WriteFieldHeader(4, WireType.String, b);
          SubItemToken tok = ProtoWriter.StartSubItem(val1, b);
          Write(val1, b);
          ProtoWriter.EndSubItem(tok, b);
        }
        int roomType__ = a.roomType;
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
        ProtoWriter.WriteInt32(roomType__, b);
        int sit__ = a.sit;
        ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
        ProtoWriter.WriteInt32(sit__, b);
        int process__ = a.process;
        ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
        ProtoWriter.WriteInt32(process__, b);
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static BaseRoomInfo Read(BaseRoomInfo a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int roomId__ = b.ReadInt32();
            a.roomId = roomId__;
            break;
          }
        case 2:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            string name__ = b.ReadString();
            if(name__ != null) a.name = name__;
            break;
          }
        case 3:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            string sid__ = b.ReadString();
            if(sid__ != null) a.sid = sid__;
            break;
          }
        case 4:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            // The list is created only if absent and is then appended to. Reading into an existing
            // BaseRoomInfo adds to its jobs rather than replacing them.
            List<IntIntME> jobs__ = a.jobs;
            if(jobs__ == null) a.jobs = jobs__ = new List<IntIntME>();
            {
              // Consecutive field-4 entries are consumed in one loop. TryReadFieldHeader consumes
              // the next header only when it has the same field number; otherwise the outer loop
              // handles it. Entries split by other fields come back to this case and are appended
              // in stream order.
              int field = b.FieldNumber;
              do{
                SubItemToken token = ProtoReader.StartSubItem(b);
                // Each element is read into a fresh instance and is never merged into an existing
                // list item.
                IntIntME newItem = Read((IntIntME)null, b);
                ProtoReader.EndSubItem(token, b);
                jobs__.Add(newItem);
              } while (b.TryReadFieldHeader(field));
              break;
            }
          }
        case 5:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int roomType__ = b.ReadInt32();
            a.roomType = roomType__;
            break;
          }
        case 6:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int sit__ = b.ReadInt32();
            a.sit = sit__;
            break;
          }
        case 7:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int process__ = b.ReadInt32();
            a.process = process__;
            break;
          }
        default:
          {
            if(a == null){
              BaseRoomInfo newP = new BaseRoomInfo();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        BaseRoomInfo newP = new BaseRoomInfo();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(BeginGameNotify a, ProtoWriter b){
      if(a.GetType() != typeof(BeginGameNotify)) ThrowUnexpectedSubtype(typeof(BeginGameNotify), a.GetType());
      // This message declares no fields, so the whole payload is extension data. An instance with
      // none serializes to zero bytes.
      ProtoWriter.AppendExtensionData(a, b);
    }
    static BeginGameNotify Read(BeginGameNotify a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        // Every field number lands here and goes to extension data, because this message declares
        // none.
        default:
          {
            if(a == null){
              BeginGameNotify newP = new BeginGameNotify();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        BeginGameNotify newP = new BeginGameNotify();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(changeHeadUrlAnswer a, ProtoWriter b){
      if(a.GetType() != typeof(changeHeadUrlAnswer)) ThrowUnexpectedSubtype(typeof(changeHeadUrlAnswer), a.GetType());
      {
        int state__ = a.state;
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
        ProtoWriter.WriteInt32(state__, b);
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static changeHeadUrlAnswer Read(changeHeadUrlAnswer a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            int state__ = b.ReadInt32();
            a.state = state__;
            break;
          }
        default:
          {
            if(a == null){
              changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        changeHeadUrlAnswer newP = new changeHeadUrlAnswer();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(changeHeadUrlRequest a, ProtoWriter b){
      if(a.GetType() != typeof(changeHeadUrlRequest)) ThrowUnexpectedSubtype(typeof(changeHeadUrlRequest), a.GetType());
      {
        string valOrDef = a.head;
        // A null head writes nothing, so on read head keeps the instance's existing value.
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          ProtoWriter.WriteString(valOrDef, b);
        }
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
    static changeHeadUrlRequest Read(changeHeadUrlRequest a, ProtoReader b){
      int num;
      while((num = b.ReadFieldHeader()) > 0)
        switch(num)
        {
        case 1:
          {
            if(a == null){
              changeHeadUrlRequest newP = new changeHeadUrlRequest();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            string head__ = b.ReadString();
            if(head__ != null) a.head = head__;
            break;
          }
        default:
          {
            if(a == null){
              changeHeadUrlRequest newP = new changeHeadUrlRequest();
              ProtoReader.NoteObject(newP, b);
              a = newP;
            }
            b.AppendExtensionData((IExtensible)a);
            break;
          }
        }
      if(a == null){
        changeHeadUrlRequest newP = new changeHeadUrlRequest();
        ProtoReader.NoteObject(newP, b);
        a = newP;
      }
      return a;
    }
    static void Write(ChangeNameAnswer a, ProtoWriter b){
      if(a.GetType() != typeof(ChangeNameAnswer)) ThrowUnexpectedSubtype(typeof(ChangeNameAnswer), a.GetType());
      {
        string valOrDef = a.name;
        // name is written when non-null, even if empty. state always follows as field 2, including
        // when it is zero.
        if(valOrDef != null){
          ProtoWriter.WriteFieldHeader(1, WireType.String, b);
          ProtoWriter.WriteString(valOrDef, b);
        }
        int state__ = a.state;
        ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
        ProtoWriter.WriteInt32(state__, b);
      }
      ProtoWriter.AppendExtensionData(a, b);
    }
  }
}
