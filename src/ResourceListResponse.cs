namespace com.think.messages
{
  /// <summary>
  /// The resource list of a reward box, carried inside AwardBoxRensponse field 7. It declares no
  /// fields: Read consumes whatever fields arrive, and Write sends an empty struct.
  /// </summary>
  [global::System.SerializableAttribute()]
  public class ResourceListResponse : global::Thrift.Protocol.TBase
  {
    public ResourceListResponse() {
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
      global::Thrift.Protocol.TStruct struc = new global::Thrift.Protocol.TStruct("ResourceListResponse");
      oprot.WriteStructBegin(struc);
      oprot.WriteFieldStop();
      oprot.WriteStructEnd();
    }

    public override string ToString() {
      global::System.Text.StringBuilder __sb = new global::System.Text.StringBuilder("ResourceListResponse(");
      __sb.Append(")");
      return __sb.ToString();
    }

  }

}
