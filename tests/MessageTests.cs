/*
 * Checks the messages against Thrift's binary encoding: each test writes through a TBinaryProtocol
 * over a new TMemoryBuffer with Bytes, reads the result into a fresh message with Decode, and
 * compares fields, __isset flags, ToString text or exact hex. Some tests write bytes by hand with
 * Field and raw protocol calls, sending what the message classes never produce: fields on the
 * empty condition struct, an unknown field 40, or a field with the wrong type. Every buffer is
 * made per call, so tests share no state.
 */
using System;
using System.Collections.Generic;
using com.think.messages;
using Thrift.Protocol;
using Thrift.Transport;
using Xunit;

public class MessageTests
{
  /// <summary>
  /// write is usually a message's Write method group, and the buffer starts empty, so the result
  /// holds exactly what write produced.
  /// </summary>
  static byte[] Bytes(Action<TProtocol> write)
  {
    var buffer = new TMemoryBuffer();
    write(new TBinaryProtocol(buffer));
    return buffer.GetBuffer();
  }

  /// <summary>
  /// new() gives a message with nothing read yet, so any field absent from the bytes keeps its
  /// default and an unset flag.
  /// </summary>
  static T Decode<T>(byte[] bytes) where T : TBase, new()
  {
    var message = new T();
    message.Read(new TBinaryProtocol(new TMemoryBuffer(bytes)));
    return message;
  }

  /// <summary>
  /// Writes only the field header, so the caller must follow it with the value and WriteFieldEnd.
  /// </summary>
  static void Field(TProtocol p, string name, TType type, short id) => p.WriteFieldBegin(new TField { Name = name, Type = type, ID = id });

  [Fact]
  public void RequestGoesToTheServerAsThriftBinaryAndReadsBack()
  {
    byte[] bytes = Bytes(new ArmyAdviserRequest { Type = 2, Army_adviser_id = 1001 }.Write);

    // 03 0001 02 is Type as byte field 1 with value 2, 08 0002 000003E9 is the id as i32 field 2
    // (1001), and 00 is the Stop.
    Assert.Equal("03000102080002000003E900", Convert.ToHexString(bytes));
    var read = Decode<ArmyAdviserRequest>(bytes);
    Assert.Equal(2, read.Type);
    Assert.Equal(1001, read.Army_adviser_id);
    Assert.Equal("ArmyAdviserRequest(Type: 2,Army_adviser_id: 1001)", read.ToString());
  }

  [Fact]
  public void SkillRoundTripsAndLeavesANullNameOffTheWire()
  {
    var skill = Decode<ArmyAdviserSkillResponse>(Bytes(new ArmyAdviserSkillResponse { Id = 7, Name = "Charge", Icon = -3, Description = "Hits hard" }.Write));
    Assert.Equal("ArmyAdviserSkillResponse(Id: 7,Name: Charge,Icon: -3,Description: Hits hard)", skill.ToString());

    // A null Name is left out of the bytes, so after reading its flag is false, while the sent
    // Id's flag is true.
    var unnamed = Decode<ArmyAdviserSkillResponse>(Bytes(new ArmyAdviserSkillResponse { Id = 7, Name = null }.Write));
    Assert.False(unnamed.__isset.name);
    Assert.True(unnamed.__isset.id);
  }

  [Fact]
  public void AdviserDetailsCarryConditionAndSkillLists()
  {
    var sent = new ArmyAdviserResponse { Id = 5, State = 1, Name = "Adviser", Trait = 2, Level = 30, IconID = 11, Image = 12, Description = "Wise", QiaoDaoNum = 9 };
    sent.ConditionList = new List<ArmyAdviserConditionResponse> { new ArmyAdviserConditionResponse(), new ArmyAdviserConditionResponse() };
    sent.SkillList = new List<ArmyAdviserSkillResponse> { new ArmyAdviserSkillResponse { Id = 1, Name = "A" }, new ArmyAdviserSkillResponse { Id = 2, Icon = 4 } };

    var read = Decode<ArmyAdviserResponse>(Bytes(sent.Write));

    // State and Trait are cast to int so that the tuple compares against the int literals.
    Assert.Equal((5, 1, "Adviser", 2, 30, 11, 12, "Wise", 9), (read.Id, (int)read.State, read.Name, (int)read.Trait, read.Level, read.IconID, read.Image, read.Description, read.QiaoDaoNum));
    Assert.Equal(2, read.ConditionList.Count);
    // String fields that were never sent print as empty text, and an unsent Icon prints as 0.
    Assert.Equal(new[] { "ArmyAdviserSkillResponse(Id: 1,Name: A,Icon: 0,Description: )", "ArmyAdviserSkillResponse(Id: 2,Name: ,Icon: 4,Description: )" },
      read.SkillList.ConvertAll(s => s.ToString()));
  }

  [Fact]
  public void ConditionsSentWithFieldsAreConsumedWhole()
  {
    // Field 9 holds two conditions, each with fields 1 and 2, which the empty condition class must
    // skip up to its own Stop, or fields 10 and 11 would be read out of place.
    byte[] bytes = Bytes(p =>
    {
      p.WriteStructBegin(new TStruct("ArmyAdviserResponse"));
      Field(p, "conditionList", TType.List, 9);
      p.WriteListBegin(new TList(TType.Struct, 2));
      for (int i = 0; i < 2; i++)
      {
        p.WriteStructBegin(new TStruct("ArmyAdviserConditionResponse"));
        Field(p, "kind", TType.I32, 1); p.WriteI32(i); p.WriteFieldEnd();
        Field(p, "text", TType.String, 2); p.WriteString("level " + i); p.WriteFieldEnd();
        p.WriteFieldStop();
        p.WriteStructEnd();
      }
      p.WriteListEnd();
      p.WriteFieldEnd();
      // The binary protocol writes nothing for a struct begin, so this adds fields 10 and 11 and the Stop.
      new ArmyAdviserResponse { SkillList = new List<ArmyAdviserSkillResponse> { new ArmyAdviserSkillResponse { Id = 8 } }, QiaoDaoNum = 4 }.Write(p);
    });

    var read = Decode<ArmyAdviserResponse>(bytes);

    // Finding SkillList and QiaoDaoNum after the list shows that each condition's extra fields
    // were consumed whole.
    Assert.Equal(2, read.ConditionList.Count);
    Assert.Equal(8, read.SkillList[0].Id);
    Assert.Equal(4, read.QiaoDaoNum);
  }

  [Fact]
  public void AwardBoxRoundTripsWithAndWithoutItsResourceList()
  {
    // IsHasBox is set to false so the test can show that a false value, once set, is still sent
    // and flagged.
    var sent = new AwardBoxRensponse { DungeonId = 3, DungeonMapID = 301, IsHasBox = false, Award_id = 77, Award_type = 2, Award_icon = -5, ResourceList = new ResourceListResponse() };

    var read = Decode<AwardBoxRensponse>(Bytes(sent.Write));

    Assert.Equal((3, 301, false, 77, 2, (short)-5), (read.DungeonId, read.DungeonMapID, read.IsHasBox, read.Award_id, (int)read.Award_type, read.Award_icon));
    Assert.True(read.__isset.isHasBox);
    Assert.NotNull(read.ResourceList);
    Assert.EndsWith("ResourceList: ResourceListResponse())", read.ToString());

    // Without ResourceList the field is not sent, so the read message keeps null and ToString
    // prints <null>.
    var bare = Decode<AwardBoxRensponse>(Bytes(new AwardBoxRensponse { DungeonId = 3 }.Write));
    Assert.False(bare.__isset.resourceList);
    Assert.EndsWith("ResourceList: <null>)", bare.ToString());
  }

  // The rules every message rests on.

  [Fact]
  public void OnlyFlaggedFieldsAreWrittenAndAnExplicitZeroIs()
  {
    // Only 08 0002 00000000 and the Stop appear: Type was never assigned, so it is absent, while
    // an id assigned 0 is still sent.
    Assert.Equal("08000200000000" + "00", Convert.ToHexString(Bytes(new ArmyAdviserRequest { Army_adviser_id = 0 }.Write)));
  }

  [Fact]
  public void ReadSkipsUnknownAndMistypedFieldsAndStaysAligned()
  {
    // Field 1 arrives as I32 where the request reads a byte, and field 40 is unknown and holds a
    // whole nested response; both must be skipped by their wire type so that field 2 after them is
    // still found.
    byte[] bytes = Bytes(p =>
    {
      p.WriteStructBegin(new TStruct("ArmyAdviserRequest"));
      Field(p, "type", TType.I32, 1); p.WriteI32(9); p.WriteFieldEnd();
      Field(p, "unknown", TType.Struct, 40);
      new ArmyAdviserResponse { Name = "x", SkillList = new List<ArmyAdviserSkillResponse> { new ArmyAdviserSkillResponse { Id = 1 } } }.Write(p);
      p.WriteFieldEnd();
      Field(p, "army_adviser_id", TType.I32, 2); p.WriteI32(1001); p.WriteFieldEnd();
      p.WriteFieldStop();
      p.WriteStructEnd();
    });

    var read = Decode<ArmyAdviserRequest>(bytes);

    // The mistyped field is skipped, not converted, so Type keeps 0 and its flag stays false.
    Assert.Equal(0, read.Type);
    Assert.False(read.__isset.type);
    Assert.Equal(1001, read.Army_adviser_id);
  }
}
