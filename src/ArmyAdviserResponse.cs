/*
 * Carries one record of eleven fields with ids 1 to 11, made of ints, bytes, two strings and two
 * lists of nested structs, and converts it to and from a Thrift protocol stream. Every setter
 * raises the matching flag in __isset, and Read assigns through the setters, so whatever Read
 * decodes Write will send again. Write emits a field only when its flag is set and, for strings
 * and lists, only when the value is also non-null. Lists are encoded element by element, with each
 * item given the protocol for its own Read or Write, so this struct's stream position depends on
 * each nested item consuming exactly its own bytes.
 */
namespace com.think.messages
{
  [global::System.SerializableAttribute()]
  public class ArmyAdviserResponse : global::Thrift.Protocol.TBase
  {
    private int _id;
    private byte _state;
    private string _name;
    private byte _trait;
    private int _level;
    private int _iconID;
    private int _image;
    private string _description;
    private global::System.Collections.Generic.List<ArmyAdviserConditionResponse> _conditionList;
    private global::System.Collections.Generic.List<ArmyAdviserSkillResponse> _skillList;
    private int _qiaoDaoNum;
    /// <summary>
    /// id
    /// </summary>
    public int Id
    {
      get
      {
        return _id;
      }
      set
      {
        __isset.id = true;
        this._id = value;
      }
    }

    /// <summary>
    /// 状态
    /// </summary>
    public byte State
    {
      get
      {
        return _state;
      }
      set
      {
        __isset.state = true;
        this._state = value;
      }
    }

    /// <summary>
    /// 姓名
    /// </summary>
    public string Name
    {
      get
      {
        return _name;
      }
      set
      {
        __isset.name = true;
        this._name = value;
      }
    }

    /// <summary>
    /// 特质
    /// </summary>
    public byte Trait
    {
      get
      {
        return _trait;
      }
      set
      {
        __isset.trait = true;
        this._trait = value;
      }
    }

    /// <summary>
    /// 将领等级
    /// </summary>
    public int Level
    {
      get
      {
        return _level;
      }
      set
      {
        __isset.level = true;
        this._level = value;
      }
    }

    public int IconID
    {
      get
      {
        return _iconID;
      }
      set
      {
        __isset.iconID = true;
        this._iconID = value;
      }
    }

    public int Image
    {
      get
      {
        return _image;
      }
      set
      {
        __isset.image = true;
        this._image = value;
      }
    }

    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        __isset.description = true;
        this._description = value;
      }
    }

    public global::System.Collections.Generic.List<ArmyAdviserConditionResponse> ConditionList
    {
      get
      {
        return _conditionList;
      }
      set
      {
        __isset.conditionList = true;
        this._conditionList = value;
      }
    }

    public global::System.Collections.Generic.List<ArmyAdviserSkillResponse> SkillList
    {
      get
      {
        return _skillList;
      }
      set
      {
        __isset.skillList = true;
        this._skillList = value;
      }
    }

    public int QiaoDaoNum
    {
      get
      {
        return _qiaoDaoNum;
      }
      set
      {
        __isset.qiaoDaoNum = true;
        this._qiaoDaoNum = value;
      }
    }


    /// <summary>
    /// Presence flags, all false on a new object. They are public fields, so a caller can clear one
    /// to omit a field from Write while keeping the stored value.
    /// </summary>
    public Isset __isset;
    [global::System.SerializableAttribute()]
    public struct Isset {
      public bool id;
      public bool state;
      public bool name;
      public bool trait;
      public bool level;
      public bool iconID;
      public bool image;
      public bool description;
      public bool conditionList;
      public bool skillList;
      public bool qiaoDaoNum;
    }

    public ArmyAdviserResponse() {
    }

    public void Read (global::Thrift.Protocol.TProtocol iprot)
    {
      // Read does not clear earlier state: reading into a reused object keeps old values and flags
      // for any field this stream omits.
      iprot.ReadStructBegin();
      while (true)
      {
        global::Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // Stop is the marker Write ends with; until then fields are matched by id, so their order
        // on the wire does not matter.
        if (field.Type == global::Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // Each case checks the wire type as well as the id; a type mismatch skips the value
            // and leaves the property and its flag unchanged.
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Id = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == global::Thrift.Protocol.TType.Byte) {
              State = iprot.ReadByte();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 3:
            if (field.Type == global::Thrift.Protocol.TType.String) {
              Name = iprot.ReadString();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 4:
            if (field.Type == global::Thrift.Protocol.TType.Byte) {
              Trait = iprot.ReadByte();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 5:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Level = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 6:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              IconID = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 7:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Image = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 8:
            if (field.Type == global::Thrift.Protocol.TType.String) {
              Description = iprot.ReadString();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 9:
            if (field.Type == global::Thrift.Protocol.TType.List) {
              {
                // A fresh list replaces any earlier one, so a field 9 seen twice keeps only the
                // last list read rather than appending to it.
                ConditionList = new global::System.Collections.Generic.List<ArmyAdviserConditionResponse>();
                // The header gives the element count, and the loop reads exactly that many items;
                // a count of zero yields an empty, non-null list that Write will send back as an
                // empty list.
                global::Thrift.Protocol.TList _list49 = iprot.ReadListBegin();
                for( int _i50 = 0; _i50 < _list49.Count; ++_i50)
                {
                  ArmyAdviserConditionResponse _elem51;
                  _elem51 = new ArmyAdviserConditionResponse();
                  // Each item's own Read is handed the stream for that one element before the loop
                  // moves to the next.
                  _elem51.Read(iprot);
                  ConditionList.Add(_elem51);
                }
                // ReadListEnd closes the list before ReadFieldEnd closes the field, mirroring
                // WriteListEnd then WriteFieldEnd in Write.
                iprot.ReadListEnd();
              }
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 10:
            if (field.Type == global::Thrift.Protocol.TType.List) {
              {
                // Same pattern as field 9, for skill entries; ArmyAdviserSkillResponse defines the
                // element layout.
                SkillList = new global::System.Collections.Generic.List<ArmyAdviserSkillResponse>();
                global::Thrift.Protocol.TList _list52 = iprot.ReadListBegin();
                for( int _i53 = 0; _i53 < _list52.Count; ++_i53)
                {
                  ArmyAdviserSkillResponse _elem54;
                  _elem54 = new ArmyAdviserSkillResponse();
                  _elem54.Read(iprot);
                  SkillList.Add(_elem54);
                }
                iprot.ReadListEnd();
              }
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 11:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              QiaoDaoNum = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          // Ids outside 1 to 11 are skipped whole, which lets this reader accept records carrying
          // fields it has no property for.
          default: 
            global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(global::Thrift.Protocol.TProtocol oprot) {
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ArmyAdviserResponse");
      oprot.WriteStructBegin(struc);
      // One TField is reused for every header; each block overwrites Name, Type and ID before
      // WriteFieldBegin, so nothing from the previous field carries over.
      global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
      // Value fields are gated by the flag alone; example: after new ArmyAdviserResponse { Level =
      // 0 } only field 5 and the stop marker are written, even though Id also reads 0.
      if (__isset.id) {
        field.Name = "id";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Id);
        oprot.WriteFieldEnd();
      }
      if (__isset.state) {
        field.Name = "state";
        field.Type = global::Thrift.Protocol.TType.Byte;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(State);
        oprot.WriteFieldEnd();
      }
      // Reference fields need both a non-null value and the flag: setting Name = null raises the
      // flag, but the field is still left out.
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = global::Thrift.Protocol.TType.String;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (__isset.trait) {
        field.Name = "trait";
        field.Type = global::Thrift.Protocol.TType.Byte;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Trait);
        oprot.WriteFieldEnd();
      }
      if (__isset.level) {
        field.Name = "level";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Level);
        oprot.WriteFieldEnd();
      }
      if (__isset.iconID) {
        field.Name = "iconID";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(IconID);
        oprot.WriteFieldEnd();
      }
      if (__isset.image) {
        field.Name = "image";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Image);
        oprot.WriteFieldEnd();
      }
      if (Description != null && __isset.description) {
        field.Name = "description";
        field.Type = global::Thrift.Protocol.TType.String;
        field.ID = 8;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Description);
        oprot.WriteFieldEnd();
      }
      if (ConditionList != null && __isset.conditionList) {
        field.Name = "conditionList";
        field.Type = global::Thrift.Protocol.TType.List;
        field.ID = 9;
        oprot.WriteFieldBegin(field);
        {
          // The list header declares element type Struct and the count from ConditionList.Count;
          // the loop then writes that many elements, which is what the reader's count loop relies
          // on.
          oprot.WriteListBegin(new global::Thrift.Protocol.TList(global::Thrift.Protocol.TType.Struct, ConditionList.Count));
          foreach (ArmyAdviserConditionResponse _iter55 in ConditionList)
          {
            _iter55.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      if (SkillList != null && __isset.skillList) {
        field.Name = "skillList";
        field.Type = global::Thrift.Protocol.TType.List;
        field.ID = 10;
        oprot.WriteFieldBegin(field);
        {
          // Skill items are written the same way, each through its own Write inside the list.
          oprot.WriteListBegin(new global::Thrift.Protocol.TList(global::Thrift.Protocol.TType.Struct, SkillList.Count));
          foreach (ArmyAdviserSkillResponse _iter56 in SkillList)
          {
            _iter56.Write(oprot);
          }
          oprot.WriteListEnd();
        }
        oprot.WriteFieldEnd();
      }
      // Field 11 comes after both lists, keeping the ascending id order used throughout Write.
      if (__isset.qiaoDaoNum) {
        field.Name = "qiaoDaoNum";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 11;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(QiaoDaoNum);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends the reading loop in Read; without it a reader would take the
      // following bytes as another field header.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Prints every property regardless of its flag, so unset numbers show 0 and null strings add
    /// nothing between the labels.
    /// </summary>
    public override string ToString() {
      global::System.Text.StringBuilder __sb = new global::System.Text.StringBuilder("ArmyAdviserResponse(");
      __sb.Append("Id: ");
      __sb.Append(Id);
      __sb.Append(",State: ");
      __sb.Append(State);
      __sb.Append(",Name: ");
      __sb.Append(Name);
      __sb.Append(",Trait: ");
      __sb.Append(Trait);
      __sb.Append(",Level: ");
      __sb.Append(Level);
      __sb.Append(",IconID: ");
      __sb.Append(IconID);
      __sb.Append(",Image: ");
      __sb.Append(Image);
      __sb.Append(",Description: ");
      __sb.Append(Description);
      __sb.Append(",ConditionList: ");
      __sb.Append(ConditionList);
      __sb.Append(",SkillList: ");
      __sb.Append(SkillList);
      __sb.Append(",QiaoDaoNum: ");
      __sb.Append(QiaoDaoNum);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
