// A game client's part: write a request to the server, and read a message back from bytes.
using com.think.messages;
using Thrift.Protocol;
using Thrift.Transport;

var request = new ArmyAdviserRequest { Type = 1, Army_adviser_id = 1001 };
var sent = new TMemoryBuffer();
request.Write(new TBinaryProtocol(sent));
System.Console.WriteLine(System.Convert.ToHexString(sent.GetBuffer()));
var decoded = new ArmyAdviserRequest();
decoded.Read(new TBinaryProtocol(new TMemoryBuffer(sent.GetBuffer())));
System.Console.WriteLine(decoded);

var response = new ArmyAdviserResponse { Id = 1001, Name = "Adviser", Level = 3 };
response.SkillList = new System.Collections.Generic.List<ArmyAdviserSkillResponse> { new ArmyAdviserSkillResponse { Id = 7, Name = "Charge", Icon = 12 } };
var received = new TMemoryBuffer();
response.Write(new TBinaryProtocol(received));
System.Console.WriteLine(System.Convert.ToHexString(received.GetBuffer()));
var details = new ArmyAdviserResponse();
details.Read(new TBinaryProtocol(new TMemoryBuffer(received.GetBuffer())));
System.Console.WriteLine(details);
