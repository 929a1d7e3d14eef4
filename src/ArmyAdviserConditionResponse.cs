namespace com.think.messages
{
  /// <summary>
  /// One unlock condition of an adviser, carried as a list element inside ArmyAdviserResponse field
  /// 9. It declares no fields: Read consumes whatever fields arrive, and Write sends an empty struct.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class ArmyAdviserConditionResponse : global::Thrift.Protocol.TBase
  {
    public ArmyAdviserConditionResponse() {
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
        switch (field.ID)
        {
          default: 
            global::Thrift.Protocol.TProtocolUtil.Skip(iprot,field.Type);
            break;
        }
        iprot.ReadFieldEnd();
      }
      iprot.ReadStructEnd();
    }

    public void Write(global::Thrift.Protocol.TProtocol oprot) {
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ArmyAdviserConditionResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

  }

}
