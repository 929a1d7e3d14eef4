// A game client's part: write a request to the server, and read a message back from bytes.
using com.think.messages;
using Thrift.Protocol;
using Thrift.Transport;

// Setting a property marks its field for writing, and Write sends only marked fields, so a request
// built without Type would carry field 2 alone.
var request = new ArmyAdviserRequest { Type = 1, Army_adviser_id = 1001 };
var sent = new TMemoryBuffer();
request.Write(new TBinaryProtocol(sent));
byte[] requestBytes = sent.GetBuffer();
// For these values this prints 03000101080002000003E900: Type as byte field 1 (value 01), the id
// as i32 field 2 (0x3E9 is 1001), then the Stop byte.
System.Console.WriteLine(System.Convert.ToHexString(requestBytes));
var decoded = new ArmyAdviserRequest();
// Reading needs a fresh buffer over the bytes, because the buffer written to above is not read
// back.
decoded.Read(new TBinaryProtocol(new TMemoryBuffer(requestBytes)));
System.Console.WriteLine(decoded);

var response = new ArmyAdviserResponse { Id = 1001, Name = "Adviser", Level = 3 };
// The skill list goes out as list field 10 of the response, with one struct element.
response.SkillList = new System.Collections.Generic.List<ArmyAdviserSkillResponse> { new ArmyAdviserSkillResponse { Id = 7, Name = "Charge", Icon = 12 } };
var received = new TMemoryBuffer();
response.Write(new TBinaryProtocol(received));
byte[] responseBytes = received.GetBuffer();
System.Console.WriteLine(System.Convert.ToHexString(responseBytes));
var details = new ArmyAdviserResponse();
details.Read(new TBinaryProtocol(new TMemoryBuffer(responseBytes)));
System.Console.WriteLine(details);
