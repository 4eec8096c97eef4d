using System;
using System.Collections.Generic;
using ProtoBuf;
using ProtoBuf.Meta;

namespace protocol.v2
{
    public sealed partial class ProtocolV2Serializer : TypeModel
    {
        private static HandleInviteJoinTeamRequest Read(HandleInviteJoinTeamRequest a, ProtoReader b)
        {
            int num;
            // ReadFieldHeader returns zero at the end of the message or of the enclosing sub-item.
            // That ends the loop.
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    // The target object is created only once a field actually arrives. It is
                    // registered with the reader through NoteObject before any value is stored in
                    // it. If the caller passed an existing instance, fields are merged into it
                    // instead of replacing it. This applies to every Read in this class.
                    if (a == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest, b);
                        a = handleInviteJoinTeamRequest;
                    }
                    num2 = b.ReadInt32();
                    a.teamId = num2;
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest2 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest2, b);
                        a = handleInviteJoinTeamRequest2;
                    }
                    num2 = b.ReadInt32();
                    a.iUid = num2;
                }
                else if (num == 3)
                {
                    if (a == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest3 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest3, b);
                        a = handleInviteJoinTeamRequest3;
                    }
                    num2 = b.ReadInt32();
                    a.ender = num2;
                }
                else
                {
                    if (a == null)
                    {
                        HandleInviteJoinTeamRequest handleInviteJoinTeamRequest4 = new HandleInviteJoinTeamRequest();
                        ProtoReader.NoteObject(handleInviteJoinTeamRequest4, b);
                        a = handleInviteJoinTeamRequest4;
                    }
                    // Field numbers this reader does not know are stored on the object as
                    // extension data instead of being dropped. A later Write can then re-emit
                    // them.
                    b.AppendExtensionData(a);
                }
            }
            // An empty message, or one with no fields at all, still returns a new instance with
            // default field values. Read therefore never returns null.
            if (a == null)
            {
                HandleInviteJoinTeamRequest handleInviteJoinTeamRequest5 = new HandleInviteJoinTeamRequest();
                ProtoReader.NoteObject(handleInviteJoinTeamRequest5, b);
                a = handleInviteJoinTeamRequest5;
            }
            return a;
        }

        private static void Write(IntIntME a, ProtoWriter b)
        {
            // Only the exact type is accepted. This writer knows just the fields of IntIntME, so
            // any extra fields on a subclass would be silently lost. The same check opens every
            // Write here.
            if (a.GetType() != typeof(IntIntME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(IntIntME), a.GetType());
            }
            int key = a.key;
            // The key is always written, even when it is zero. Field 1 as a varint has header byte
            // (1 << 3) | 0 = 8, so a key of 5 takes the two bytes 0x08 0x05.
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            // A negative value such as -1 takes ten bytes, because int32 varints are sign-extended
            // to 64 bits on the wire.
            ProtoWriter.WriteInt32(key, b);
            int value = a.value;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(value, b);
            // Unknown fields captured during Read are appended after the known ones. This lets a
            // message round-trip through an older build without losing newer fields.
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static IntIntME Read(IntIntME a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (a == null)
                    {
                        IntIntME intIntME = new IntIntME();
                        ProtoReader.NoteObject(intIntME, b);
                        a = intIntME;
                    }
                    num2 = b.ReadInt32();
                    a.key = num2;
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        IntIntME intIntME2 = new IntIntME();
                        ProtoReader.NoteObject(intIntME2, b);
                        a = intIntME2;
                    }
                    num2 = b.ReadInt32();
                    a.value = num2;
                }
                else
                {
                    if (a == null)
                    {
                        IntIntME intIntME3 = new IntIntME();
                        ProtoReader.NoteObject(intIntME3, b);
                        a = intIntME3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                IntIntME intIntME4 = new IntIntME();
                ProtoReader.NoteObject(intIntME4, b);
                a = intIntME4;
            }
            return a;
        }

        private static void Write(IntStrME a, ProtoWriter b)
        {
            if (a.GetType() != typeof(IntStrME))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(IntStrME), a.GetType());
            }
            int key = a.key;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(key, b);
            string value = a.value;
            // A null value is left out entirely. An empty string is still written as a zero-length
            // field.
            if (value != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(value, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static IntStrME Read(IntStrME a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        IntStrME intStrME = new IntStrME();
                        ProtoReader.NoteObject(intStrME, b);
                        a = intStrME;
                    }
                    int num2 = b.ReadInt32();
                    a.key = num2;
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        IntStrME intStrME2 = new IntStrME();
                        ProtoReader.NoteObject(intStrME2, b);
                        a = intStrME2;
                    }
                    string text = b.ReadString();
                    // A null result leaves the previous value in place, so merging into an
                    // existing object never clears the string.
                    if (text != null)
                    {
                        a.value = text;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        IntStrME intStrME3 = new IntStrME();
                        ProtoReader.NoteObject(intStrME3, b);
                        a = intStrME3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                IntStrME intStrME4 = new IntStrME();
                ProtoReader.NoteObject(intStrME4, b);
                a = intStrME4;
            }
            return a;
        }

        private static void Write(InviteJoinTeamNotify a, ProtoWriter b)
        {
            if (a.GetType() != typeof(InviteJoinTeamNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(InviteJoinTeamNotify), a.GetType());
            }
            int teamId = a.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(teamId, b);
            SynopsisPlayerInfo player = a.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                // The nested player is written as a length-prefixed sub-message under the String
                // wire type. The token from StartSubItem must be handed to the matching EndSubItem
                // so that the length is filled in correctly.
                SubItemToken token = ProtoWriter.StartSubItem(player, b);
                Write(player, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static InviteJoinTeamNotify Read(InviteJoinTeamNotify a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify, b);
                        a = inviteJoinTeamNotify;
                    }
                    int num2 = b.ReadInt32();
                    a.teamId = num2;
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify2 = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify2, b);
                        a = inviteJoinTeamNotify2;
                    }
                    // A nested player is merged into any player already on the target. The
                    // reference is replaced only when the nested read yields an object.
                    SynopsisPlayerInfo player = a.player;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    SynopsisPlayerInfo player2 = Read(player, b);
                    ProtoReader.EndSubItem(token, b);
                    if (player2 != null)
                    {
                        a.player = player2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        InviteJoinTeamNotify inviteJoinTeamNotify3 = new InviteJoinTeamNotify();
                        ProtoReader.NoteObject(inviteJoinTeamNotify3, b);
                        a = inviteJoinTeamNotify3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                InviteJoinTeamNotify inviteJoinTeamNotify4 = new InviteJoinTeamNotify();
                ProtoReader.NoteObject(inviteJoinTeamNotify4, b);
                a = inviteJoinTeamNotify4;
            }
            return a;
        }

        private static void Write(InviteJoinTeamRequest a, ProtoWriter b)
        {
            if (a.GetType() != typeof(InviteJoinTeamRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(InviteJoinTeamRequest), a.GetType());
            }
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static InviteJoinTeamRequest Read(InviteJoinTeamRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        InviteJoinTeamRequest inviteJoinTeamRequest = new InviteJoinTeamRequest();
                        ProtoReader.NoteObject(inviteJoinTeamRequest, b);
                        a = inviteJoinTeamRequest;
                    }
                    int num2 = b.ReadInt32();
                    a.uid = num2;
                }
                else
                {
                    if (a == null)
                    {
                        InviteJoinTeamRequest inviteJoinTeamRequest2 = new InviteJoinTeamRequest();
                        ProtoReader.NoteObject(inviteJoinTeamRequest2, b);
                        a = inviteJoinTeamRequest2;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                InviteJoinTeamRequest inviteJoinTeamRequest3 = new InviteJoinTeamRequest();
                ProtoReader.NoteObject(inviteJoinTeamRequest3, b);
                a = inviteJoinTeamRequest3;
            }
            return a;
        }

        private static void Write(JobDataNotify a, ProtoWriter b)
        {
            if (a.GetType() != typeof(JobDataNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JobDataNotify), a.GetType());
            }
            int job = a.job;
            ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
            ProtoWriter.WriteInt32(job, b);
            string objs = a.objs;
            // An empty objs is omitted like a null one. When such a message is read back, field 3
            // is absent, so objs keeps whatever the target object already holds.
            if (objs != null && objs != "")
            {
                ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                ProtoWriter.WriteString(objs, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static JobDataNotify Read(JobDataNotify a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                // This message has no field 1. If a sender includes one, it falls to the
                // extension-data branch and is kept rather than rejected.
                if (num == 2)
                {
                    if (a == null)
                    {
                        JobDataNotify jobDataNotify = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify, b);
                        a = jobDataNotify;
                    }
                    int num2 = b.ReadInt32();
                    a.job = num2;
                }
                else if (num == 3)
                {
                    if (a == null)
                    {
                        JobDataNotify jobDataNotify2 = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify2, b);
                        a = jobDataNotify2;
                    }
                    string text = b.ReadString();
                    if (text != null)
                    {
                        a.objs = text;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        JobDataNotify jobDataNotify3 = new JobDataNotify();
                        ProtoReader.NoteObject(jobDataNotify3, b);
                        a = jobDataNotify3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                JobDataNotify jobDataNotify4 = new JobDataNotify();
                ProtoReader.NoteObject(jobDataNotify4, b);
                a = jobDataNotify4;
            }
            return a;
        }

        private static void Write(JoinTeamAnswer a, ProtoWriter b)
        {
            if (a.GetType() != typeof(JoinTeamAnswer))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamAnswer), a.GetType());
            }
            int teamId = a.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(teamId, b);
            List<int> sits = a.sits;
            if (sits != null)
            {
                // Each element gets its own field-2 header, the unpacked form. A null or empty
                // list writes nothing, so the reader leaves sits untouched.
                foreach (int current in sits)
                {
                    ProtoWriter.WriteFieldHeader(2, WireType.Variant, b);
                    ProtoWriter.WriteInt32(current, b);
                }
            }
            List<SynopsisPlayerInfo> players = a.players;
            if (players != null)
            {
                foreach (SynopsisPlayerInfo current2 in players)
                {
                    ProtoWriter.WriteFieldHeader(3, WireType.String, b);
                    SubItemToken token = ProtoWriter.StartSubItem(current2, b);
                    Write(current2, b);
                    ProtoWriter.EndSubItem(token, b);
                }
            }
            int state = a.state;
            // state is written after both repeated fields to keep field numbers ascending. Readers
            // accept any order, so this is only for a canonical layout.
            ProtoWriter.WriteFieldHeader(4, WireType.Variant, b);
            ProtoWriter.WriteInt32(state, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static JoinTeamAnswer Read(JoinTeamAnswer a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                int num2;
                if (num == 1)
                {
                    if (a == null)
                    {
                        JoinTeamAnswer joinTeamAnswer = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer, b);
                        a = joinTeamAnswer;
                    }
                    num2 = b.ReadInt32();
                    a.teamId = num2;
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        JoinTeamAnswer joinTeamAnswer2 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer2, b);
                        a = joinTeamAnswer2;
                    }
                    List<int> sits = a.sits;
                    if (sits == null)
                    {
                        sits = new List<int>();
                        a.sits = sits;
                    }
                    // The repeated field is accepted in both encodings. One encoding has a single
                    // length-delimited block (WireType.String) of packed varints. The other has a
                    // separate Variant entry per element. The writers here always emit the second
                    // form, but the reader must take either or packed senders would fail.
                    if (b.WireType != WireType.String)
                    {
                        num2 = b.FieldNumber;
                        // Unpacked form. The current value is read, and then consecutive entries
                        // with the same field number are pulled in. This stops at the first
                        // different header. Entries of this field that come later, after another
                        // field, start a fresh pass through this branch.
                        do
                        {
                            sits.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        // Packed form. Every varint inside the one length-prefixed block is read
                        // until the sub-item's end. EndSubItem then checks that the block was
                        // consumed exactly.
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            sits.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                }
                else if (num == 3)
                {
                    if (a == null)
                    {
                        JoinTeamAnswer joinTeamAnswer3 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer3, b);
                        a = joinTeamAnswer3;
                    }
                    List<SynopsisPlayerInfo> players = a.players;
                    if (players == null)
                    {
                        players = new List<SynopsisPlayerInfo>();
                        a.players = players;
                    }
                    // Each element is its own length-delimited entry with field number 3. Runs of
                    // adjacent entries are read in this loop, as with the unpacked ints.
                    num2 = b.FieldNumber;
                    do
                    {
                        List<SynopsisPlayerInfo> list = players;
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        // Passing null makes each list element a newly built SynopsisPlayerInfo
                        // rather than a merge into an existing object. Two entries on the wire
                        // therefore yield two elements, even if their contents match.
                        SynopsisPlayerInfo item = Read((SynopsisPlayerInfo)null, b);
                        ProtoReader.EndSubItem(token, b);
                        list.Add(item);
                    }
                    while (b.TryReadFieldHeader(num2));
                }
                else if (num == 4)
                {
                    if (a == null)
                    {
                        JoinTeamAnswer joinTeamAnswer4 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer4, b);
                        a = joinTeamAnswer4;
                    }
                    num2 = b.ReadInt32();
                    a.state = num2;
                }
                else
                {
                    if (a == null)
                    {
                        JoinTeamAnswer joinTeamAnswer5 = new JoinTeamAnswer();
                        ProtoReader.NoteObject(joinTeamAnswer5, b);
                        a = joinTeamAnswer5;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                JoinTeamAnswer joinTeamAnswer6 = new JoinTeamAnswer();
                ProtoReader.NoteObject(joinTeamAnswer6, b);
                a = joinTeamAnswer6;
            }
            return a;
        }

        private static void Write(JoinTeamNotify a, ProtoWriter b)
        {
            if (a.GetType() != typeof(JoinTeamNotify))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamNotify), a.GetType());
            }
            List<int> sits = a.sits;
            if (sits != null)
            {
                foreach (int current in sits)
                {
                    ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
                    ProtoWriter.WriteInt32(current, b);
                }
            }
            SynopsisPlayerInfo player = a.player;
            if (player != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                SubItemToken token = ProtoWriter.StartSubItem(player, b);
                Write(player, b);
                ProtoWriter.EndSubItem(token, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static JoinTeamNotify Read(JoinTeamNotify a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        JoinTeamNotify joinTeamNotify = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify, b);
                        a = joinTeamNotify;
                    }
                    List<int> sits = a.sits;
                    if (sits == null)
                    {
                        sits = new List<int>();
                        a.sits = sits;
                    }
                    if (b.WireType != WireType.String)
                    {
                        int num2 = b.FieldNumber;
                        do
                        {
                            sits.Add(b.ReadInt32());
                        }
                        while (b.TryReadFieldHeader(num2));
                    }
                    else
                    {
                        SubItemToken token = ProtoReader.StartSubItem(b);
                        while (ProtoReader.HasSubValue(WireType.Variant, b))
                        {
                            sits.Add(b.ReadInt32());
                        }
                        ProtoReader.EndSubItem(token, b);
                    }
                }
                else if (num == 2)
                {
                    if (a == null)
                    {
                        JoinTeamNotify joinTeamNotify2 = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify2, b);
                        a = joinTeamNotify2;
                    }
                    SynopsisPlayerInfo player = a.player;
                    SubItemToken token = ProtoReader.StartSubItem(b);
                    SynopsisPlayerInfo player2 = Read(player, b);
                    ProtoReader.EndSubItem(token, b);
                    if (player2 != null)
                    {
                        a.player = player2;
                    }
                }
                else
                {
                    if (a == null)
                    {
                        JoinTeamNotify joinTeamNotify3 = new JoinTeamNotify();
                        ProtoReader.NoteObject(joinTeamNotify3, b);
                        a = joinTeamNotify3;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                JoinTeamNotify joinTeamNotify4 = new JoinTeamNotify();
                ProtoReader.NoteObject(joinTeamNotify4, b);
                a = joinTeamNotify4;
            }
            return a;
        }

        private static void Write(JoinTeamRequest a, ProtoWriter b)
        {
            if (a.GetType() != typeof(JoinTeamRequest))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(JoinTeamRequest), a.GetType());
            }
            int teamId = a.teamId;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(teamId, b);
            ProtoWriter.AppendExtensionData(a, b);
        }

        private static JoinTeamRequest Read(JoinTeamRequest a, ProtoReader b)
        {
            int num;
            while ((num = b.ReadFieldHeader()) > 0)
            {
                if (num == 1)
                {
                    if (a == null)
                    {
                        JoinTeamRequest joinTeamRequest = new JoinTeamRequest();
                        ProtoReader.NoteObject(joinTeamRequest, b);
                        a = joinTeamRequest;
                    }
                    int num2 = b.ReadInt32();
                    a.teamId = num2;
                }
                else
                {
                    if (a == null)
                    {
                        JoinTeamRequest joinTeamRequest2 = new JoinTeamRequest();
                        ProtoReader.NoteObject(joinTeamRequest2, b);
                        a = joinTeamRequest2;
                    }
                    b.AppendExtensionData(a);
                }
            }
            if (a == null)
            {
                JoinTeamRequest joinTeamRequest3 = new JoinTeamRequest();
                ProtoReader.NoteObject(joinTeamRequest3, b);
                a = joinTeamRequest3;
            }
            return a;
        }

        /// <summary>
        /// Writes the full player profile in ascending field order, 1 through 25. Every int and
        /// long field is written even when it is zero. Only the three strings are skipped when
        /// null.
        /// </summary>
        private static void Write(LocalPlayerInfo a, ProtoWriter b)
        {
            if (a.GetType() != typeof(LocalPlayerInfo))
            {
                TypeModel.ThrowUnexpectedSubtype(typeof(LocalPlayerInfo), a.GetType());
            }
            // uid, sex, money and the other ints are written even at zero. A receiver therefore
            // sees an explicit zero rather than an absent field.
            int uid = a.uid;
            ProtoWriter.WriteFieldHeader(1, WireType.Variant, b);
            ProtoWriter.WriteInt32(uid, b);
            string name = a.name;
            if (name != null)
            {
                ProtoWriter.WriteFieldHeader(2, WireType.String, b);
                ProtoWriter.WriteString(name, b);
            }
            int sex = a.sex;
            ProtoWriter.WriteFieldHeader(3, WireType.Variant, b);
            ProtoWriter.WriteInt32(sex, b);
            string portrait = a.portrait;
            if (portrait != null)
            {
                ProtoWriter.WriteFieldHeader(4, WireType.String, b);
                ProtoWriter.WriteString(portrait, b);
            }
            int money = a.money;
            ProtoWriter.WriteFieldHeader(5, WireType.Variant, b);
            ProtoWriter.WriteInt32(money, b);
            int level = a.level;
            ProtoWriter.WriteFieldHeader(6, WireType.Variant, b);
            ProtoWriter.WriteInt32(level, b);
            long exp = a.exp;
            // exp is the only 64-bit value in this message. Its reader has to use ReadInt64 for
            // field 7, or large values will not survive.
            ProtoWriter.WriteFieldHeader(7, WireType.Variant, b);
            ProtoWriter.WriteInt64(exp, b);
            int totalTimes = a.totalTimes;
            ProtoWriter.WriteFieldHeader(8, WireType.Variant, b);
            ProtoWriter.WriteInt32(totalTimes, b);
            int totalWinTimes = a.totalWinTimes;
            ProtoWriter.WriteFieldHeader(9, WireType.Variant, b);
            ProtoWriter.WriteInt32(totalWinTimes, b);
            int seerWinTimes = a.seerWinTimes;
            ProtoWriter.WriteFieldHeader(10, WireType.Variant, b);
            ProtoWriter.WriteInt32(seerWinTimes, b);
            int seerFailTimes = a.seerFailTimes;
            ProtoWriter.WriteFieldHeader(11, WireType.Variant, b);
            ProtoWriter.WriteInt32(seerFailTimes, b);
            int wereWolfWinTimes = a.wereWolfWinTimes;
            ProtoWriter.WriteFieldHeader(12, WireType.Variant, b);
            ProtoWriter.WriteInt32(wereWolfWinTimes, b);
            int wereWolfFailTimes = a.wereWolfFailTimes;
            ProtoWriter.WriteFieldHeader(13, WireType.Variant, b);
            ProtoWriter.WriteInt32(wereWolfFailTimes, b);
            int hunterWinTimes = a.hunterWinTimes;
            ProtoWriter.WriteFieldHeader(14, WireType.Variant, b);
            ProtoWriter.WriteInt32(hunterWinTimes, b);
            int hunterFailTimes = a.hunterFailTimes;
            ProtoWriter.WriteFieldHeader(15, WireType.Variant, b);
            ProtoWriter.WriteInt32(hunterFailTimes, b);
            int sorceressWinTimes = a.sorceressWinTimes;
            // From field 16 onward the header itself takes two bytes, because (16 << 3) | 0 = 128
            // no longer fits in one varint byte.
            ProtoWriter.WriteFieldHeader(16, WireType.Variant, b);
            ProtoWriter.WriteInt32(sorceressWinTimes, b);
            int sorceressFailTimes = a.sorceressFailTimes;
            ProtoWriter.WriteFieldHeader(17, WireType.Variant, b);
            ProtoWriter.WriteInt32(sorceressFailTimes, b);
            int idiotWinTimes = a.idiotWinTimes;
            ProtoWriter.WriteFieldHeader(18, WireType.Variant, b);
            ProtoWriter.WriteInt32(idiotWinTimes, b);
            int idiotFailTimes = a.idiotFailTimes;
            ProtoWriter.WriteFieldHeader(19, WireType.Variant, b);
            ProtoWriter.WriteInt32(idiotFailTimes, b);
            int civilianWinTimes = a.civilianWinTimes;
            ProtoWriter.WriteFieldHeader(20, WireType.Variant, b);
            ProtoWriter.WriteInt32(civilianWinTimes, b);
            int civilianFailTimes = a.civilianFailTimes;
            ProtoWriter.WriteFieldHeader(21, WireType.Variant, b);
            ProtoWriter.WriteInt32(civilianFailTimes, b);
            int curRoomId = a.curRoomId;
            ProtoWriter.WriteFieldHeader(22, WireType.Variant, b);
            ProtoWriter.WriteInt32(curRoomId, b);
            int curTeamId = a.curTeamId;
            ProtoWriter.WriteFieldHeader(23, WireType.Variant, b);
            ProtoWriter.WriteInt32(curTeamId, b);
            int age = a.age;
            ProtoWriter.WriteFieldHeader(24, WireType.Variant, b);
            ProtoWriter.WriteInt32(age, b);
            string pictures = a.pictures;
            if (pictures != null)
            {
                // The header for field 25 as a string is (25 << 3) | 2 = 202, which encodes as the
                // two bytes 0xCA 0x01.
                ProtoWriter.WriteFieldHeader(25, WireType.String, b);
                ProtoWriter.WriteString(pictures, b);
            }
            ProtoWriter.AppendExtensionData(a, b);
        }
    }
}
