/*
 * Holds a four-field skill record, an int id and icon plus a name and description string, and
 * reads or writes it as a Thrift struct. Setters mark each field present in __isset. Write sends
 * only marked fields, and the strings must also be non-null. ArmyAdviserResponse calls this
 * class's Read and Write once per item of its skill list, so each call handles exactly one struct,
 * including its stop marker.
 */
namespace com.think.messages
{
  [global::System.SerializableAttribute()]
  public class ArmyAdviserSkillResponse : global::Thrift.Protocol.TBase
  {
    private int _id;
    private string _name;
    private int _icon;
    private string _description;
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
    /// 名称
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
    /// 图标
    /// </summary>
    public int Icon
    {
      get
      {
        return _icon;
      }
      set
      {
        __isset.icon = true;
        this._icon = value;
      }
    }

    /// <summary>
    /// 描述
    /// </summary>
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


    /// <summary>
    /// Presence flags start false; Read raises them through the setters, so a field absent from the
    /// stream stays unflagged and is not sent again by Write.
    /// </summary>
    public Isset __isset;
    [global::System.SerializableAttribute()]
    public struct Isset {
      public bool id;
      public bool name;
      public bool icon;
      public bool description;
    }

    public ArmyAdviserSkillResponse() {
    }

    public void Read (global::Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        global::Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        if (field.Type == global::Thrift.Protocol.TType.Stop) { 
          break;
        }
        // Fields match by id in any order; an unexpected wire type or unknown id is skipped,
        // leaving existing values as they were.
        switch (field.ID)
        {
          case 1:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Id = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == global::Thrift.Protocol.TType.String) {
              Name = iprot.ReadString();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 3:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Icon = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 4:
            if (field.Type == global::Thrift.Protocol.TType.String) {
              Description = iprot.ReadString();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          default: 
            global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        // ReadFieldEnd runs after every field, skipped ones included, so it stays paired with each
        // ReadFieldBegin.
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(global::Thrift.Protocol.TProtocol oprot) {
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ArmyAdviserSkillResponse");
      oprot.WriteStructBegin(struc);
      global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
      if (__isset.id) {
        field.Name = "id";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Id);
        oprot.WriteFieldEnd();
      }
      // Example: after Id = 7 and Name = null, Write emits only field 1; the raised name flag is
      // not enough without a value.
      if (Name != null && __isset.name) {
        field.Name = "name";
        field.Type = global::Thrift.Protocol.TType.String;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Name);
        oprot.WriteFieldEnd();
      }
      if (__isset.icon) {
        field.Name = "icon";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 3;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Icon);
        oprot.WriteFieldEnd();
      }
      if (Description != null && __isset.description) {
        field.Name = "description";
        field.Type = global::Thrift.Protocol.TType.String;
        field.ID = 4;
        oprot.WriteFieldBegin(field);
        oprot.WriteString(Description);
        oprot.WriteFieldEnd();
      }
      // The stop marker ends this struct; when it is written as a list item, the enclosing list
      // continues right after it.
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    /// <summary>
    /// Lists all four properties whatever their flags; null strings append nothing.
    /// </summary>
    public override string ToString() {
      global::System.Text.StringBuilder __sb = new global::System.Text.StringBuilder("ArmyAdviserSkillResponse(");
      __sb.Append("Id: ");
      __sb.Append(Id);
      __sb.Append(",Name: ");
      __sb.Append(Name);
      __sb.Append(",Icon: ");
      __sb.Append(Icon);
      __sb.Append(",Description: ");
      __sb.Append(Description);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
