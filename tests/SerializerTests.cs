/*
 * xUnit tests that send messages through one shared ProtocolV2Serializer and check both the bytes
 * it writes and the objects it reads. Write serializes into a MemoryStream and returns the bytes.
 * Read deserializes bytes into a new or a passed instance, and Hex turns space-separated hex pairs
 * into the expected wire bytes. The broad round-trip fact gets the serializer's private knownTypes
 * dictionary by reflection and fills each type with Fill. It appends an unknown field, reads the
 * bytes back, compares them with AssertSame and checks that writing again gives the same bytes.
 * The other facts fix single encodings, merging, unknown-field keeping, enum mapping and refusals.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using ProtoBuf;
using protocol.v2;
using Xunit;

public class SerializerTests
{
    /// <summary>
    /// Every fact shares this one instance and calls only its Serialize and Deserialize.
    /// </summary>
    static readonly ProtocolV2Serializer Model = new ProtocolV2Serializer();

    static byte[] Write(object message)
    {
        var stream = new MemoryStream();
        Model.Serialize(stream, message);
        return stream.ToArray();
    }

    /// <summary>
    /// With existing left null, a new T comes back. With an instance passed, the tests expect that
    /// same object back with the bytes merged in.
    /// </summary>
    static T Read<T>(byte[] bytes, T existing = null) where T : class
        => (T)Model.Deserialize(new MemoryStream(bytes), existing, typeof(T));

    /// <summary>
    /// Each piece split on a single space must be a hex pair, so "0A 02" becomes { 0x0A, 0x02 }.
    /// </summary>
    static byte[] Hex(string hex) => hex.Split(' ').Select(h => Convert.ToByte(h, 16)).ToArray();

    // Fills every member of a new instance with a value that no other member of the walk shares.
    static object Fill(Type type, ref int seed)
    {
        if (type == typeof(int)) return ++seed;
        if (type == typeof(long)) return 10000000000L + ++seed;
        if (type == typeof(bool)) return true;
        if (type == typeof(string)) return "s" + ++seed;
        if (type.IsEnum)
        {
            var values = Enum.GetValues(type);
            // The value is picked by its position among the declared members, so Fill never
            // produces an undeclared code such as AttribType 0.
            return values.GetValue(++seed % values.Length);
        }
        var instance = Activator.CreateInstance(type);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Generic fields are taken to be the lists that the message classes create, so two
            // items are added to the existing list rather than a new list being set.
            if (field.FieldType.IsGenericType)
            {
                var list = (IList)field.GetValue(instance);
                for (int i = 0; i < 2; i++) list.Add(Fill(field.FieldType.GetGenericArguments()[0], ref seed));
            }
            else field.SetValue(instance, Fill(field.FieldType, ref seed));
        }
        return instance;
    }

    // Compares two messages member by member, lists by their items.
    static void AssertSame(object expected, object actual, string path)
    {
        var type = expected.GetType();
        if (type.IsPrimitive || type.IsEnum || type == typeof(string))
        {
            // Equals is called on boxed values, so the read value must have the same type as the
            // written one as well as the same number.
            Assert.True(expected.Equals(actual), $"{path}: {expected} written, {actual} read");
            return;
        }
        Assert.NotNull(actual);
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            var e = field.GetValue(expected);
            var a = field.GetValue(actual);
            // Lists must match in count, then item by item in order.
            if (e is IList el)
            {
                var al = (IList)a;
                Assert.True(el.Count == al.Count, $"{path}.{field.Name}: {el.Count} items written, {al.Count} read");
                for (int i = 0; i < el.Count; i++) AssertSame(el[i], al[i], $"{path}.{field.Name}[{i}]");
            }
            else AssertSame(e, a, path + "." + field.Name);
        }
    }

    // Field 99, varint 42: a field that no message declares.
    static readonly byte[] Unknown = { 0x98, 0x06, 0x2A };

    [Fact]
    public void EveryKnownTypeReadsBackWhatWasWritten()
    {
        // The test reads the private static knownTypes field by reflection, so renaming that field
        // or changing its type breaks this test before any message is checked.
        var types = typeof(ProtocolV2Serializer).GetField("knownTypes", BindingFlags.NonPublic | BindingFlags.Static)
            .GetValue(null) as Dictionary<Type, int>;
        Assert.Equal(116, types.Count);
        // Failures are gathered per type, so one run reports every type that breaks instead of
        // stopping at the first.
        var failures = new List<string>();
        foreach (var type in types.Keys)
        {
            int seed = 0;
            var written = Fill(type, ref seed);
            try
            {
                var bytes = Write(written);
                // Enums are written alone and get no trailing field. Messages get field 99
                // appended, where 99 × 8 = 792 encodes as 98 06, so the rewrite also checks that
                // an unknown field survives.
                if (!type.IsEnum) bytes = bytes.Concat(Unknown).ToArray();
                var read = Model.Deserialize(new MemoryStream(bytes), null, type);
                AssertSame(written, read, type.Name);
                // Writing what was read must give back the exact input, including the unknown
                // field at its end.
                Assert.Equal(bytes, Write(read));
                if (type.IsEnum) continue;
                // Read again into a passed instance whose lists are null: the lists read must be stored on it.
                var blank = Activator.CreateInstance(type);
                foreach (var field in type.GetFields().Where(f => f.FieldType.IsGenericType)) field.SetValue(blank, null);
                AssertSame(written, Model.Deserialize(new MemoryStream(bytes), blank, type), type.Name + " (null lists)");
            }
            catch (Exception e) { failures.Add(type.Name + ": " + e.Message); }
        }
        Assert.True(failures.Count == 0, string.Join("\n", failures));
    }

    [Fact]
    public void WritesTheProtobufBytesAndItsZeroRules()
    {
        // user is field 1, password field 2; an empty ssoType is left out.
        var login = new LoginRequest { user = "ann", password = "pw", ssoType = "" };
        // ssoType adds no bytes at all, and each string is written as a tag, a length and its
        // bytes.
        Assert.Equal(Hex("0A 03 61 6E 6E 12 02 70 77"), Write(login));

        // Zero handling differs by type: a default CreateRoleAnswer writes nothing, but a default
        // DeleteFriendAnswer writes both of its zero fields.
        Assert.Empty(Write(new CreateRoleAnswer()));
        Assert.Equal(Hex("08 00 10 00"), Write(new DeleteFriendAnswer()));
    }

    [Fact]
    public void ReadsNestedAndRepeatedFields()
    {
        // baseInfo { roomId 7 }, then two roles { uid 101 } and { uid 102 }.
        var room = Read<RoomInfo>(Hex("0A 02 08 07 1A 02 08 65 1A 02 08 66"));
        Assert.Equal(7, room.baseInfo.roomId);
        Assert.Equal(new[] { 101, 102 }, room.roles.Select(r => r.uid));

        Assert.Equal(new[] { 3, 5 }, Read<ExitTeamNotify>(Hex("08 03 08 05")).sits);
        // 0A is field 1 with length-delimited wire type, then 02 is the length of the packed run
        // 03 05.
        Assert.Equal(new[] { 3, 5 }, Read<ExitTeamNotify>(Hex("0A 02 03 05")).sits);

        // Empty input still returns an instance with all fields at their defaults.
        Assert.NotNull(Read<LoginAnswer>(new byte[0]));
    }

    [Fact]
    public void MergesIntoAPassedInstance()
    {
        var room = new RoomInfo { baseInfo = new BaseRoomInfo { roomId = 7, name = "a" } };
        room.roles.Add(new RemotePlayerInfo { uid = 1 });
        // baseInfo { roomType 2 }, then one role { uid 2 }.
        var read = Read(Hex("0A 02 28 02 1A 02 08 02"), room);

        // The passed object is filled in place and returned, not copied.
        Assert.Same(room, read);
        Assert.Equal(7, read.baseInfo.roomId);
        Assert.Equal("a", read.baseInfo.name);
        Assert.Equal(2, read.baseInfo.roomType);
        Assert.Equal(new[] { 1, 2 }, read.roles.Select(r => r.uid));
    }

    [Fact]
    public void KeepsUnknownFieldsOfEveryWireType()
    {
        // fdata { uid 5, level 0, sex 0, field 20 "hi", field 21 fixed32 }, then field 9 fixed64.
        var bytes = Hex("0A 11 08 05 20 00 28 00 A2 01 02 68 69 AD 01 04 03 02 01 49 01 02 03 04 05 06 07 08");
        var notify = Read<AddFriendNotify>(bytes);
        Assert.Equal(5, notify.fdata.uid);
        Assert.Equal(bytes, Write(notify));
    }

    [Fact]
    public void MapsEnumCodesBothWaysAndRefusesUnmappedOnes()
    {
        // 257 is read as LOGIN_NOTIFY_CMD and written back as CS_USER_DELETE_ROLE_FORCED.
        var command = Model.Deserialize(new MemoryStream(Hex("08 81 02")), null, typeof(CommandID));
        Assert.Equal(CommandID.LOGIN_NOTIFY_CMD, command);
        Assert.Equal(Hex("08 81 02"), Write(CommandID.CS_USER_DELETE_ROLE_FORCED));

        // 8 falls in CommandID's gap between 7 and 20.
        Assert.Throws<ProtoException>(() => Model.Deserialize(new MemoryStream(Hex("08 08")), null, typeof(CommandID)));
        Assert.Throws<ProtoException>(() => Read<AlertNotify>(Hex("08 10")));
        // type is left at 0, which no AttribType member has.
        Assert.Throws<ProtoException>(() => Write(new ModifyAttribAnswer { uid = 1 }));
    }

    class OtherFriendData : FriendData { }

    [Fact]
    public void RefusesSubclassesAndUnknownTypes()
    {
        // Both a subclass inside a known message and a type outside the model are expected to fail
        // with InvalidOperationException, not ProtoException.
        Assert.Throws<InvalidOperationException>(() => Write(new AddFriendNotify { fdata = new OtherFriendData() }));
        Assert.Throws<InvalidOperationException>(() => Write(new Version(1, 0)));
    }
}
