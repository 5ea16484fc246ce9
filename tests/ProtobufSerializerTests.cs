/*
 * Checks the serializer against hand-worked protobuf bytes: every message is encoded and compared
 * to its hex, decoded back and compared field by field, and further cases cover decoding into an
 * existing instance, keeping unknown fields, refusing subclasses, empty input and byte-array
 * merging.
 */
using GameEngine.NetWork.TCP;
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

public class ProtobufSerializerTests
{
    private readonly ProtobufSerializer model = new ProtobufSerializer();

    // Each message with its wire bytes worked out by hand: tag = field number << 3 | wire type.
    public static IEnumerable<object[]> Messages()
    {
        yield return new object[] { new CGas2GacGC_Tell_Error { strError = "ab" }, "0A026162" };
        yield return new object[] { new Gac2GasGC_Tell_BeTesting(), "" };
        yield return new object[] { new Gac2GasPingServer { ping = "hi" }, "0A026869" };
        // Each field is a tag then its value: 08 01 is field 1 varint 1, 12 01 75 and 1A 01 70 are
        // one-byte strings in fields 2 and 3, 25 then 0000C03F is 1.5f as little-endian fixed32 in
        // field 4, and 28 01 is true.
        yield return new object[] { new Gac2GasTestRpc1 { id = 1, user = "u", pass = "p", age = 1.5f, adult = true }, "08011201751A0170250000C03F2801" };
        yield return new object[] { new Gas2GacSetPingTime { time = 1.5f }, "0D0000C03F" };
        // An int of -1 is sign-extended to 64 bits, so its varint takes ten bytes; an empty user,
        // a zero age and false are still written, unlike the empty ping in the empty-bodies test.
        yield return new object[] { new Gas2GacTestRpc1 { id = -1, user = "", pass = "p", age = 0f, adult = false }, "08FFFFFFFFFFFFFFFFFF0112001A017025000000002800" };
        yield return new object[] { new ShellRpcCmd { message = new byte[] { 1, 2 } }, "0A020102" };
    }

    private string Encode(object message)
    {
        MemoryStream stream = new MemoryStream();
        model.Serialize(stream, message);
        return Convert.ToHexString(stream.ToArray());
    }

    private object Decode(string hex, object into, Type type)
    {
        return model.Deserialize(new MemoryStream(Convert.FromHexString(hex)), into, type);
    }

    [Theory]
    [MemberData(nameof(Messages))]
    public void EncodesEachMessage(object message, string hex)
    {
        Assert.Equal(hex, Encode(message));
    }

    [Theory]
    [MemberData(nameof(Messages))]
    public void DecodesEachMessage(object message, string hex)
    {
        object decoded = Decode(hex, null, message.GetType());
        Assert.IsType(message.GetType(), decoded);
        Assert.Equivalent(message, decoded, strict: true);
    }

    [Fact]
    public void DecodesIntoGivenInstanceKeepingAbsentFields()
    {
        Gac2GasTestRpc1 given = new Gac2GasTestRpc1 { id = 7, user = "keep", pass = "old", age = 2f, adult = true };
        // Only field 3 is present, so pass becomes "p" while every other field of the given
        // instance keeps its value.
        object decoded = Decode("1A0170", given, typeof(Gac2GasTestRpc1));
        Assert.Same(given, decoded);
        Assert.Equivalent(new Gac2GasTestRpc1 { id = 7, user = "keep", pass = "p", age = 2f, adult = true }, given, strict: true);
    }

    [Fact]
    public void KeepsUnknownFieldsThroughDecodeAndEncode()
    {
        // Field 9 (varint 5) and field 10 (string "z") are not in the model.
        object decoded = Decode("0A026162480552017A", null, typeof(CGas2GacGC_Tell_Error));
        Assert.Equal("ab", ((CGas2GacGC_Tell_Error)decoded).strError);
        // Byte-for-byte equality shows that fields 9 and 10 survive the round trip and are written
        // back after field 1.
        Assert.Equal("0A026162480552017A", Encode(decoded));
    }

    private class DerivedError : CGas2GacGC_Tell_Error
    {
    }

    [Fact]
    public void RefusesSubclassOfMessage()
    {
        Assert.Throws<InvalidOperationException>(() => model.Serialize(new MemoryStream(), new DerivedError()));
    }

    [Fact]
    public void NullOrEmptyFieldsAndEmptyBodies()
    {
        Assert.Equal("", Encode(new CGas2GacGC_Tell_Error()));
        Assert.Equal("", Encode(new ShellRpcCmd()));
        Assert.Equal("", Encode(new Gac2GasPingServer { ping = "" }));
        Assert.Equal("", ((Gac2GasPingServer)Decode("", null, typeof(Gac2GasPingServer))).ping);
        Assert.NotNull(Decode("", null, typeof(Gas2GacSetPingTime)));
    }

    [Fact]
    public void DecodingIntoShellRpcCmdAppendsBytes()
    {
        ShellRpcCmd given = new ShellRpcCmd { message = new byte[] { 1, 2, 3 } };
        // Field 1 arrives holding two bytes, and the test expects them appended to the existing
        // array rather than replacing it.
        Decode("0A020405", given, typeof(ShellRpcCmd));
        Assert.Equal(new byte[] { 1, 2, 3, 4, 5 }, given.message);
    }
}
