// Stand-in for the synchronous Thrift C# library that the messages were generated for. It holds
// only the members that the messages, the example and the tests call, and hands each one on to
// ApacheThrift 0.25.0, which does the real Thrift encoding.
extern alias ApacheThrift;

namespace Thrift.Protocol
{
  public interface TBase
  {
    void Read(TProtocol iprot);
    void Write(TProtocol oprot);
  }

  public enum TType : byte
  {
    Stop = 0, Void = 1, Bool = 2, Byte = 3, Double = 4, I16 = 6, I32 = 8, I64 = 10,
    String = 11, Struct = 12, Map = 13, Set = 14, List = 15, Uuid = 16
  }

  public struct TField
  {
    public string Name { get; set; }
    public TType Type { get; set; }
    public short ID { get; set; }
  }

  public struct TStruct
  {
    public TStruct(string name) { Name = name; }
    public string Name { get; }
  }

  public struct TList
  {
    public TList(TType elementType, int count) { ElementType = elementType; Count = count; }
    public TType ElementType { get; }
    public int Count { get; }
  }

  public abstract class TProtocol
  {
    internal readonly ApacheThrift::Thrift.Protocol.TProtocol Inner;

    internal TProtocol(ApacheThrift::Thrift.Protocol.TProtocol inner) { Inner = inner; }

    internal static void Wait(global::System.Threading.Tasks.Task task) { task.GetAwaiter().GetResult(); }
    static T Wait<T>(global::System.Threading.Tasks.ValueTask<T> task) { return task.GetAwaiter().GetResult(); }

    public void ReadStructBegin() { Wait(Inner.ReadStructBeginAsync(default)); }
    public void ReadStructEnd() { Wait(Inner.ReadStructEndAsync(default)); }
    public TField ReadFieldBegin()
    {
      var field = Wait(Inner.ReadFieldBeginAsync(default));
      return new TField { Name = field.Name, Type = (TType)field.Type, ID = field.ID };
    }
    public void ReadFieldEnd() { Wait(Inner.ReadFieldEndAsync(default)); }
    public TList ReadListBegin()
    {
      var list = Wait(Inner.ReadListBeginAsync(default));
      return new TList((TType)list.ElementType, list.Count);
    }
    public void ReadListEnd() { Wait(Inner.ReadListEndAsync(default)); }
    public byte ReadByte() { return unchecked((byte)Wait(Inner.ReadByteAsync(default))); }
    public bool ReadBool() { return Wait(Inner.ReadBoolAsync(default)); }
    public short ReadI16() { return Wait(Inner.ReadI16Async(default)); }
    public int ReadI32() { return Wait(Inner.ReadI32Async(default)); }
    public string ReadString() { return Wait(Inner.ReadStringAsync(default)); }

    public void WriteStructBegin(TStruct struc) { Wait(Inner.WriteStructBeginAsync(new ApacheThrift::Thrift.Protocol.Entities.TStruct(struc.Name), default)); }
    public void WriteStructEnd() { Wait(Inner.WriteStructEndAsync(default)); }
    public void WriteFieldBegin(TField field)
    {
      Wait(Inner.WriteFieldBeginAsync(new ApacheThrift::Thrift.Protocol.Entities.TField(field.Name, (ApacheThrift::Thrift.Protocol.Entities.TType)field.Type, field.ID), default));
    }
    public void WriteFieldEnd() { Wait(Inner.WriteFieldEndAsync(default)); }
    public void WriteFieldStop() { Wait(Inner.WriteFieldStopAsync(default)); }
    public void WriteListBegin(TList list)
    {
      Wait(Inner.WriteListBeginAsync(new ApacheThrift::Thrift.Protocol.Entities.TList((ApacheThrift::Thrift.Protocol.Entities.TType)list.ElementType, list.Count), default));
    }
    public void WriteListEnd() { Wait(Inner.WriteListEndAsync(default)); }
    public void WriteByte(byte b) { Wait(Inner.WriteByteAsync(unchecked((sbyte)b), default)); }
    public void WriteBool(bool b) { Wait(Inner.WriteBoolAsync(b, default)); }
    public void WriteI16(short i16) { Wait(Inner.WriteI16Async(i16, default)); }
    public void WriteI32(int i32) { Wait(Inner.WriteI32Async(i32, default)); }
    public void WriteString(string s) { Wait(Inner.WriteStringAsync(s, default)); }
  }

  public class TBinaryProtocol : TProtocol
  {
    /// <summary>
    /// This stub accepts only its own TMemoryBuffer, unlike Thrift's TBinaryProtocol, which takes
    /// any TTransport.
    /// </summary>
    public TBinaryProtocol(global::Thrift.Transport.TMemoryBuffer trans)
      : base(new ApacheThrift::Thrift.Protocol.TBinaryProtocol(trans.Inner)) { }
  }

  public static class TProtocolUtil
  {
    public static void Skip(TProtocol prot, TType type)
    {
      TProtocol.Wait(ApacheThrift::Thrift.Protocol.Utilities.TProtocolUtil.SkipAsync(prot.Inner, (ApacheThrift::Thrift.Protocol.Entities.TType)type, default));
    }
  }
}

namespace Thrift.Transport
{
  /// <summary>
  /// Here TMemoryBuffer is not a transport and has no Read, Write, Open or Close of its own, unlike
  /// Thrift's, which derives from TTransport.
  /// </summary>
  public class TMemoryBuffer
  {
    internal readonly ApacheThrift::Thrift.Transport.Client.TMemoryBufferTransport Inner;

    public TMemoryBuffer() { Inner = new ApacheThrift::Thrift.Transport.Client.TMemoryBufferTransport(null, 256); }
    public TMemoryBuffer(byte[] buf) { Inner = new ApacheThrift::Thrift.Transport.Client.TMemoryBufferTransport(buf, null); }

    public byte[] GetBuffer() { return Inner.GetBuffer(); }
  }
}
