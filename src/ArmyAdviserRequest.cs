/*
 * Holds a two-field request, a byte type and an int id, and moves it to and from a Thrift protocol
 * stream. Each setter also raises its flag in __isset. Write sends only flagged fields, and Read
 * assigns through those same setters, so a decoded object writes back exactly the fields it
 * received.
 */
namespace com.think.messages
{
  /// <summary>
  /// 将领相关请求
  /// </summary>
  [global::System.SerializableAttribute()]
  public class ArmyAdviserRequest : global::Thrift.Protocol.TBase
  {
    private byte _type;
    private int _army_adviser_id;
    /// <summary>
    /// 请求类型
    /// </summary>
    public byte Type
    {
      get
      {
        return _type;
      }
      set
      {
        __isset.type = true;
        this._type = value;
      }
    }

    /// <summary>
    /// 将领id
    /// </summary>
    public int Army_adviser_id
    {
      get
      {
        return _army_adviser_id;
      }
      set
      {
        __isset.army_adviser_id = true;
        this._army_adviser_id = value;
      }
    }


    /// <summary>
    /// Presence flags, all false on a new object, so Write then emits only the stop marker;
    /// clearing a flag drops that field from Write without touching its value.
    /// </summary>
    public Isset __isset;
    [global::System.SerializableAttribute()]
    public struct Isset {
      public bool type;
      public bool army_adviser_id;
    }

    public ArmyAdviserRequest() {
    }

    public void Read (global::Thrift.Protocol.TProtocol iprot)
    {
      iprot.ReadStructBegin();
      while (true)
      {
        global::Thrift.Protocol.TField field = iprot.ReadFieldBegin();
        // The stop marker is what Write ends with; before it, fields are matched by id, so their
        // order on the wire does not matter.
        if (field.Type == global::Thrift.Protocol.TType.Stop) { 
          break;
        }
        switch (field.ID)
        {
          case 1:
            // A right id with the wrong wire type is skipped, and Type keeps its earlier value and
            // flag.
            if (field.Type == global::Thrift.Protocol.TType.Byte) {
              Type = iprot.ReadByte();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          case 2:
            if (field.Type == global::Thrift.Protocol.TType.I32) {
              Army_adviser_id = iprot.ReadI32();
            } else { 
              global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            }
            break;
          // Unknown ids are skipped so a sender with extra fields can still be read.
          default: 
            global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(global::Thrift.Protocol.TProtocol oprot) {
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ArmyAdviserRequest");
      oprot.WriteStructBegin(struc);
      global::Thrift.Protocol.TField field = new global::Thrift.Protocol.TField();
      // Example: after only Type = 3, Write emits field 1 and the stop marker; Army_adviser_id is
      // left out though it reads 0, while explicitly setting it to 0 would send it.
      if (__isset.type) {
        field.Name = "type";
        field.Type = global::Thrift.Protocol.TType.Byte;
        field.ID = 1;
        oprot.WriteFieldBegin(field);
        oprot.WriteByte(Type);
        oprot.WriteFieldEnd();
      }
      if (__isset.army_adviser_id) {
        field.Name = "army_adviser_id";
        field.Type = global::Thrift.Protocol.TType.I32;
        field.ID = 2;
        oprot.WriteFieldBegin(field);
        oprot.WriteI32(Army_adviser_id);
        oprot.WriteFieldEnd();
      }
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      global::System.Text.StringBuilder __sb = new global::System.Text.StringBuilder("ArmyAdviserRequest(");
      __sb.Append("Type: ");
      __sb.Append(Type);
      __sb.Append(",Army_adviser_id: ");
      __sb.Append(Army_adviser_id);
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
