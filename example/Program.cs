// Writes a RoomInfo with ProtocolV2Serializer, prints its bytes, then reads them back.
using System;
using System.IO;
using protocol.v2;

// Serialize and Deserialize are the only members this example uses.
var serializer = new ProtocolV2Serializer();

// roomType travels as field 5 of baseInfo, and the other BaseRoomInfo fields stay at their
// defaults.
var room = new RoomInfo { baseInfo = new BaseRoomInfo { roomId = 7, name = "Moonlit village", roomType = 1 } };
// RoomInfo creates roles empty, so Add works at once, and each entry goes out as one field 3.
room.roles.Add(new RemotePlayerInfo { uid = 101, name = "Ann", level = 3 });
room.roles.Add(new RemotePlayerInfo { uid = 102, name = "Bo", level = 5 });

var stream = new MemoryStream();
serializer.Serialize(stream, room);
Console.WriteLine("bytes: " + BitConverter.ToString(stream.ToArray()).Replace("-", " "));

// After writing, the position sits at the end of the stream, where a read would find no bytes.
stream.Position = 0;
// Passing null asks for a new RoomInfo rather than a merge into an existing one, and the result
// comes back as object.
var read = (RoomInfo)serializer.Deserialize(stream, null, typeof(RoomInfo));
Console.WriteLine($"room {read.baseInfo.roomId} \"{read.baseInfo.name}\", type {read.baseInfo.roomType}");
Console.WriteLine($"roles: {read.roles.Count}");
foreach (var role in read.roles)
    Console.WriteLine($"  {role.uid} {role.name}, level {role.level}");
