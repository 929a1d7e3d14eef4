/*
 * Describes a box reward result, encoded as a Thrift struct with ids 1 to 7: two int ids, a bool,
 * an award id, type and icon, and an optional nested ResourceListResponse. Every setter raises its
 * flag in __isset, Read assigns through those setters, and Write emits only flagged fields,
 * requiring the nested struct to be non-null as well. Field 7 is a whole struct embedded in this
 * one, so Read and Write hand the same protocol to ResourceListResponse and resume after it
 * returns.
 */
namespace com.think.messages
{
  [global::System.SerializableAttribute()]
  public class AwardBoxRensponse : global::Thrift.Protocol.TBase
  {
    private int _dungeonId;
    private int _dungeonMapID;
    /// <summary>
    /// Together with its flag in __isset, a false that was sent can be told apart from a field
    /// never sent; both read back as false from the property.
    /// </summary>
    private bool _isHasBox;
    private int _award_id;
    private byte _award_type;
    /// <summary>
    /// A 16-bit signed value, so icons must fall in -32768 to 32767; it travels as I16, not as I32
    /// like the other numbers.
    /// </summary>
    private short _award_icon;
    private ResourceListResponse _resourceList;
    public int DungeonId
    {
      get
      {
        return _dungeonId;
      }
      set
      {
        __isset.dungeonId = true;
        this._dungeonId = value;
      }
    }

    public int DungeonMapID
    {
      get
      {
        return _dungeonMapID;
      }
      set
      {
        __isset.dungeonMapID = true;
        this._dungeonMapID = value;
      }
    }

    /// <summary>
    /// 是否有宝箱
    /// </summary>
    public bool IsHasBox
    {
      get
      {
        return _isHasBox;
      }
      set
      {
        __isset.isHasBox = true;
        this._isHasBox = value;
      }
    }

    /// <summary>
    /// 奖励标识
    /// </summary>
    public int Award_id
    {
      get
      {
        return _award_id;
      }
      set
      {
        __isset.award_id = true;
        this._award_id = value;
      }
    }

    /// <summary>
    /// 奖励类型
    /// </summary>
    public byte Award_type
    {
      get
      {
        return _award_type;
      }
      set
      {
        __isset.award_type = true;
        this._award_type = value;
      }
    }

    /// <summary>
    /// 图标
    /// </summary>
    public short Award_icon
    {
      get
      {
        return _award_icon;
      }
      set
      {
        __isset.award_icon = true;
        this._award_icon = value;
      }
    }

    public ResourceListResponse ResourceList
    {
      get
      {
        return _resourceList;
      }
      set
      {
        __isset.resourceList = true;
        this._resourceList = value;
      }
    }


    /// <summary>
    /// Flags start false; clearing one hides that field from Write while keeping its value in the
    /// property.
    /// </summary>
    public Isset __isset;
    [global::System.SerializableAttribute()]
    public struct Isset {
      public bool dungeonId;
      public bool dungeonMapID;
      public bool isHasBox;
      public bool award_id;
      public bool award_type;
      public bool award_icon;
      public bool resourceList;
    }

    public AwardBoxRensponse() {
    }

    public void Read (global::Thrift.Protocol.TProtocol iprot)
    {
      // Existing values are not reset, so a reused object keeps fields from an earlier read that
      // this stream omits.
      iprot.ReadStructBegin();
      while (true)
      {
        global::Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == global::Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              DungeonId = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              DungeonMapID = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 3:
            // Wire types are checked exactly; for example, an I32 sent under id 3 is skipped and
            // IsHasBox stays as it was.
            if (field.Type == global::Thrift.Protocol.TType.Bool) {
              IsHasBox = iprot.ReadBool();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 4:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Award_id = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 5:
            if (field.Type == global::Thrift.Protocol.TType.Byte) {
              Award_type = iprot.ReadByte();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 6:
            // Only an I16 header is accepted for the icon; a wider integer sent here is skipped
            // rather than narrowed.
            if (field.Type == global::Thrift.Protocol.TType.I16) {
              Award_icon = iprot.ReadI16();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 7:
            if (field.Type == global::Thrift.Protocol.TType.Struct) {
              // A new ResourceListResponse replaces any earlier one, and the stream is handed to
              // its Read for the nested body before this loop takes the next header.
              ResourceList = new ResourceListResponse();
              ResourceList.Read(iprot);
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          // Unknown ids are skipped so extra fields from a sender do not stop the read.
          default: 
            global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(global::Thrift.Protocol.TProtocol oprot) {
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("AwardBoxRensponse");
      oprot.WriteStructBegin(struc);
      // The single TField is refilled with Name, Type and ID before each WriteFieldBegin.
      global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
      if (__isset.dungeonId) {
        field.Name = "dungeonId";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonId);
        oprot.WriteFieldEnd();
      }
      if (__isset.dungeonMapID) {
        field.Name = "dungeonMapID";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(DungeonMapID);
        oprot.WriteFieldEnd();
      }
      // Flag-only check: a bool set to false is still written when flagged.
      if (__isset.isHasBox) {
        field.Name = "isHasBox";
        field.Type = global::Thrift.Protocol.TType.Bool;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteBool(IsHasBox);
        oprot.WriteFieldEnd();
      }
      if (__isset.award_id) {
        field.Name = "award_id";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Award_id);
        oprot.WriteFieldEnd();
      }
      if (__isset.award_type) {
        field.Name = "award_type";
        field.Type = global::Thrift.Protocol.TType.Byte;
        field.ID = 5;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Award_type);
        oprot.WriteFieldEnd();
      }
      if (__isset.award_icon) {
        field.Name = "award_icon";
        field.Type = global::Thrift.Protocol.TType.I16;
        field.ID = 6;
        oprot.WriteFieldBegin(field);
        oprot.WriteI16(Award_icon);
        oprot.WriteFieldEnd();
      }
      // The nested struct is written only when it is both non-null and flagged; ResourceList.Write
      // supplies the body between this field's begin and end.
      if (ResourceList != null && __isset.resourceList) {
        field.Name = "resourceList";
        field.Type = global::Thrift.Protocol.TType.Struct;
        field.ID = 7;
        oprot.WriteFieldBegin(field);
        ResourceList.Write(oprot);
        oprot.WriteFieldEnd();
      }
      // The stop marker terminates the field loop in Read.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// All properties print regardless of flags; a null ResourceList prints as &lt;null&gt;, and
    /// otherwise its own ToString text is inserted.
    /// </summary>
    public override string ToString() {
      global::System.Text.StringBuilder __sb = new global::System.Text.StringBuilder("AwardBoxRensponse(");
      __sb.Append("DungeonId: ");
      __sb.Append(DungeonId);
      __sb.Append(",DungeonMapID: ");
      __sb.Append(DungeonMapID);
      __sb.Append(",IsHasBox: ");
      __sb.Append(IsHasBox);
      __sb.Append(",Award_id: ");
      __sb.Append(Award_id);
      __sb.Append(",Award_type: ");
      __sb.Append(Award_type);
      __sb.Append(",Award_icon: ");
      __sb.Append(Award_icon);
      __sb.Append(",ResourceList: ");
      __sb.Append(ResourceList== null ? "<null>" : ResourceList.ToString());
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
