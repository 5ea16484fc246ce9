/*
 * Serializes and deserializes seven network message types with protobuf-net using hand-written
 * code. The class derives from TypeModel, so the base model calls GetKeyImpl to map a type to its
 * index in knownTypes, then calls Serialize or Deserialize with that index to reach the matching
 * typed Write or Read. Each Write rejects subtypes, emits the known fields in ascending
 * field-number order, then appends any extension data. Each Read loops over field headers, creates
 * the instance lazily, and routes unknown field numbers into extension data. The knownTypes order
 * and the two switch statements share one numbering and must be changed together.
 */
using ProtoBuf;
using ProtoBuf.Meta;
using System;

/// <summary>
/// The whole schema is fixed in code. Adding a message type needs a Write, a Read, a knownTypes
/// entry, and a case at the same index in both Serialize and Deserialize.
/// </summary>
public sealed class ProtobufSerializer : TypeModel
{
    #region 쓰기
    /// <summary>
    /// Writes the error text as field 1, followed by any extension data. For strError "abc", the
    /// output is 0A 03 61 62 63: a header byte ((1 &lt;&lt; 3) | 2), a length byte, and the three
    /// UTF-8 bytes.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error instance, ProtoWriter writer)
    {
        // The exact-type test makes ThrowUnexpectedSubtype throw for any derived class, so a
        // subclass is never written as if it were this type with its extra members silently lost.
        // Every Write below starts with the same guard.
        if(instance.GetType() != typeof(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error), instance.GetType());

        string strError = instance.strError;
        // A null string writes nothing, but an empty string still writes the header and a zero
        // length. So on read, "" is assigned to strError, while a null leaves the instance's own
        // value in place.
        if (strError != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(strError, writer);
        }
        // Extension data is written after the known fields, so unknown fields captured by Read are
        // sent back out behind the known ones.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// This message has no known fields, so its only content on the wire is whatever extension data
    /// the instance carries. With none, it serializes to zero bytes.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting instance, ProtoBuf.ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting))
            TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting), instance.GetType());

        ProtoWriter.AppendExtensionData(instance, writer);
    }
    private static void Write(GameEngine.NetWork.TCP.Gac2GasPingServer instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gac2GasPingServer))
            TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gac2GasPingServer), instance.GetType());

        string ping = instance.ping;
        if (ping != null)
        {
            // An empty ping is skipped just like null: no field 1 is sent, and the reader leaves
            // ping at the value its instance already has. An empty ping and a missing one are
            // therefore indistinguishable on the wire.
            if (ping == "")
            {

            }
            else
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(ping, writer);
            }            
        }
        ProtoWriter.AppendExtensionData(instance, writer);        
    }
    private static void Write(GameEngine.NetWork.TCP.Gac2GasTestRpc1 instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gac2GasTestRpc1))
            TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gac2GasTestRpc1), instance.GetType());

        // Numeric and bool fields are written even when zero or false, so the reader always
        // receives an explicit value.
        // As a varint, a negative int32 is encoded in 10 bytes; for example, -1 takes 10 bytes,
        // while 1 takes 1.
        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.id, writer);

        // Strings are optional. A null user or pass leaves the field out, and the reader then
        // keeps the instance's own value for that member.
        string user = instance.user;
        if (user != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(user, writer);
        }

        string pass = instance.pass;
        if (pass != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(pass, writer);
        }

        // age is a float written as Fixed32. It always takes four bytes after the one-byte header
        // 0x25 ((4 << 3) | 5), whatever its value, zero included.
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(instance.age, writer);

        // adult is a varint: the header 0x28 ((5 << 3) | 0), then one byte, 0 or 1.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(instance.adult, writer);
        ProtoWriter.AppendExtensionData(instance, writer);        
    }
    /// <summary>
    /// time is the only known field and is always written. Every message is therefore at least five
    /// bytes: header 0x0D ((1 &lt;&lt; 3) | 5) plus four value bytes, before any extension data.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.Gas2GacSetPingTime instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gas2GacSetPingTime))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gas2GacSetPingTime), instance.GetType());

        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(instance.time, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Same field numbers and wire types as the Gac2GasTestRpc1 writer, member for member. The
    /// bytes produced by either type can be read back by either matching Read.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.Gas2GacTestRpc1 instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gas2GacTestRpc1))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gas2GacTestRpc1), instance.GetType());

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.id, writer);

        string user = instance.user;
        if (user != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(user, writer);
        }

        string pass = instance.pass;
        if (pass != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(pass, writer);
        }

        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(instance.age, writer);

        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(instance.adult, writer);
        ProtoWriter.AppendExtensionData(instance, writer);        
    }
    private static void Write(GameEngine.NetWork.TCP.ShellRpcCmd instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.ShellRpcCmd))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.ShellRpcCmd), instance.GetType());

        // message is raw bytes sent with the length-delimited wire type. Null omits field 1, while
        // an empty array writes the header 0x0A followed by a zero length.
        byte[] message = instance.message;
        if (message != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(message, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    #endregion
    #region 읽기
    /// <summary>
    /// Reads fields until ReadFieldHeader returns zero at the end of the message. The instance
    /// argument may be null. It is then created on the first field seen, or after the loop if no
    /// field arrived, so the result is never null.
    /// </summary>
    private static GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error Read(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error created = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
                        // NoteObject registers the freshly created object with the reader's object
                        // tracking right after construction, before any field value is read into
                        // it. Every creation site below repeats this step.
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // If field 1 appears more than once, each occurrence overwrites the previous
                    // one, so the last value in the stream wins.
                    string strError = reader.ReadString();
                    if (strError != null) // 널체크 필요
                        instance.strError = strError;
                    break;
                // Any other field number is kept in the instance's extension data rather than
                // dropped. The writer's AppendExtensionData sends that data out again on the next
                // Write.
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error created = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached with a null instance only when the stream held no fields at all, for example a
        // zero-length payload. An empty object is still created and returned.
        if (instance == null)
        {
            GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error created = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// With no known fields, every field read here goes straight to extension data. The instance is
    /// still created before the first one so there is an object to hold it.
    /// </summary>
    private static GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting Read(GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting instance, ProtoBuf.ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting created = new GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting();
                ProtoBuf.ProtoReader.NoteObject(created, reader);
                instance = created;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting created = new GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// If field 1 is absent, including when the sender skipped an empty ping, ping keeps whatever
    /// value the passed or newly created instance has.
    /// </summary>
    private static GameEngine.NetWork.TCP.Gac2GasPingServer Read(GameEngine.NetWork.TCP.Gac2GasPingServer instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasPingServer created = new GameEngine.NetWork.TCP.Gac2GasPingServer();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string ping = reader.ReadString();
                    if (ping != null) // 널체크 필요
                        instance.ping = ping;
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasPingServer created = new GameEngine.NetWork.TCP.Gac2GasPingServer();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasPingServer created = new GameEngine.NetWork.TCP.Gac2GasPingServer();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Fields may arrive in any order. Each case sets one member, and a field number repeated in
    /// the stream overwrites the earlier value. Members whose fields are missing keep the
    /// instance's current values.
    /// </summary>
    private static GameEngine.NetWork.TCP.Gac2GasTestRpc1 Read(GameEngine.NetWork.TCP.Gac2GasTestRpc1 instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // ReadInt32 decodes the varint written by WriteInt32, including the ten-byte
                    // form used for a negative id.
                    instance.id = reader.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string user = reader.ReadString();
                    if (user != null) // 널체크 필요
                        instance.user = user;
                    break;
                case 3:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string pass = reader.ReadString();
                    if (pass != null) // 널체크 필요
                        instance.pass = pass;
                    break;
                case 4:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // age is read with ReadSingle, matching the four-byte Fixed32 float that the
                    // writer always sends for field 4.
                    instance.age = reader.ReadSingle();
                    break;
                case 5:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // adult is decoded from the single varint byte written by WriteBoolean.
                    instance.adult = reader.ReadBoolean();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasTestRpc1 created = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// If field 1 is missing, time stays at the instance's current value. An instance created here
    /// keeps its freshly constructed value.
    /// </summary>
    private static GameEngine.NetWork.TCP.Gas2GacSetPingTime Read(GameEngine.NetWork.TCP.Gas2GacSetPingTime instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacSetPingTime created = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.time = reader.ReadSingle();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacSetPingTime created = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gas2GacSetPingTime created = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    /// <summary>
    /// Mirrors the Gac2GasTestRpc1 reader case for case: id, user, pass, age and adult on fields 1
    /// to 5, with anything else going to extension data.
    /// </summary>
    private static GameEngine.NetWork.TCP.Gas2GacTestRpc1 Read(GameEngine.NetWork.TCP.Gas2GacTestRpc1 instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.id = reader.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string user = reader.ReadString();
                    if (user != null) // 널체크 필요
                        instance.user = user;
                    break;
                case 3:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    string pass = reader.ReadString();
                    if (pass != null) // 널체크 필요
                        instance.pass = pass;
                    break;
                case 4:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.age = reader.ReadSingle();
                    break;
                case 5:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    instance.adult = reader.ReadBoolean();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gas2GacTestRpc1 created = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.ShellRpcCmd Read(GameEngine.NetWork.TCP.ShellRpcCmd instance, ProtoReader reader)
    {
        int fieldNumber;
        while ((fieldNumber = reader.ReadFieldHeader()) > 0)
        {
            switch (fieldNumber)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.ShellRpcCmd created = new GameEngine.NetWork.TCP.ShellRpcCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    // AppendBytes joins the new bytes onto any existing message array instead of
                    // replacing it. If instance.message is already [1, 2] and field 1 holds [3],
                    // the result is [1, 2, 3]. This also happens when field 1 appears twice in one
                    // stream, or when an instance that already has a message is passed in.
                    byte[] message = ProtoBuf.ProtoReader.AppendBytes(instance.message, reader);
                    if (message != null) // 널체크 필요
                        instance.message = message;
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.ShellRpcCmd created = new GameEngine.NetWork.TCP.ShellRpcCmd();
                        ProtoBuf.ProtoReader.NoteObject(created, reader);
                        instance = created;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.ShellRpcCmd created = new GameEngine.NetWork.TCP.ShellRpcCmd();
            ProtoBuf.ProtoReader.NoteObject(created, reader);
            instance = created;
        }
        return instance;
    }
    #endregion
    /// <summary>
    /// The index in this array is the key used everywhere: CGas2GacGC_Tell_Error is 0 and
    /// ShellRpcCmd is 6. These indexes match the case labels in Serialize and Deserialize, so
    /// reordering the array without renumbering the cases would send values to the wrong Write or
    /// Read.
    /// </summary>
    private static readonly Type[] knownTypes = new Type[]
    {
            typeof (GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error),
            typeof (GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting),
            typeof (GameEngine.NetWork.TCP.Gac2GasPingServer),
            typeof (GameEngine.NetWork.TCP.Gac2GasTestRpc1),
            typeof (GameEngine.NetWork.TCP.Gas2GacSetPingTime),
            typeof (GameEngine.NetWork.TCP.Gas2GacTestRpc1),
            typeof (GameEngine.NetWork.TCP.ShellRpcCmd)
    };

    protected override int GetKeyImpl(Type type)
    {
        // Matches the exact type only, so a derived or unlisted type yields -1. For example,
        // typeof(Gac2GasTestRpc1) gives 3, and Serialize then takes case 3.
        return Array.IndexOf(knownTypes, type);
    }

    // typeId
    // object
    // writer
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // The cast in each case must agree with the key: a value of another type under a valid key
        // throws InvalidCastException. An unknown key falls through to default and writes nothing,
        // without an error.
        switch (key)
        {
            case 0:
                Write((GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error)value, dest);
                break;
            case 1:
                Write((GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting)value, dest);
                break;
            case 2:
                Write((GameEngine.NetWork.TCP.Gac2GasPingServer)value, dest);
                break;
            case 3:
                Write((GameEngine.NetWork.TCP.Gac2GasTestRpc1)value, dest);
                break;
            case 4:
                Write((GameEngine.NetWork.TCP.Gas2GacSetPingTime)value, dest);
                break;
            case 5:
                Write((GameEngine.NetWork.TCP.Gas2GacTestRpc1)value, dest);
                break;
            case 6:
                Write((GameEngine.NetWork.TCP.ShellRpcCmd)value, dest);
                break;
            default:
                break;
        }
    }

    // typeId
    // object
    // reader
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // value may be null when no existing object is supplied. Casting null to a class succeeds,
        // which lets Read create the instance itself. An unknown key returns null instead of an
        // object.
        switch (key)
        {
            case 0:
                return Read((GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error)value, source);
            case 1:
                return Read((GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting)value, source);
            case 2:
                return Read((GameEngine.NetWork.TCP.Gac2GasPingServer)value, source);
            case 3:
                return Read((GameEngine.NetWork.TCP.Gac2GasTestRpc1)value, source);
            case 4:
                return Read((GameEngine.NetWork.TCP.Gas2GacSetPingTime)value, source);
            case 5:
                return Read((GameEngine.NetWork.TCP.Gas2GacTestRpc1)value, source);
            case 6:
                return Read((GameEngine.NetWork.TCP.ShellRpcCmd)value, source);
            default:
                return null;
        }
    }
}
