/*
 * Serializes one instance of each message type, prints its wire bytes as hex, then decodes those
 * bytes into a fresh object of the same type and prints each public field, so the round trip can
 * be checked by eye.
 */
using System;
using System.IO;
using System.Reflection;

ProtobufSerializer model = new ProtobufSerializer();
object[] messages = new object[]
{
    new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error { strError = "not found" },
    new GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting(),
    new GameEngine.NetWork.TCP.Gac2GasPingServer { ping = "ping" },
    new GameEngine.NetWork.TCP.Gac2GasTestRpc1 { id = 1, user = "kim", pass = "secret", age = 31.5f, adult = true },
    new GameEngine.NetWork.TCP.Gas2GacSetPingTime { time = 0.25f },
    new GameEngine.NetWork.TCP.Gas2GacTestRpc1 { id = 2, user = "lee", pass = "hidden", age = 12f, adult = false },
    new GameEngine.NetWork.TCP.ShellRpcCmd { message = new byte[] { 0x68, 0x65, 0x6C, 0x70 } }
};
foreach (object message in messages)
{
    MemoryStream stream = new MemoryStream();
    model.Serialize(stream, message);
    Console.WriteLine(message.GetType().Name + ": " + Convert.ToHexString(stream.ToArray()));

    // Rewinds to the start, because writing left the position at the end and reading from there
    // would find no bytes.
    stream.Position = 0;
    // Passing null instead of an existing instance asks for a new object of the given type, as the
    // tests also rely on.
    object copy = model.Deserialize(stream, null, message.GetType());
    foreach (FieldInfo field in copy.GetType().GetFields())
    {
        object value = field.GetValue(copy);
        Console.WriteLine("    " + field.Name + " = " + (value is byte[] bytes ? Convert.ToHexString(bytes) : value));
    }
}
