using ProtoBuf;
using ProtoBuf.Meta;
using System;

/// <summary>
/// Precompiled protobuf-net model for the TCP messages. Each type's key is its index in knownTypes,
/// and Serialize and Deserialize switch on that same index, so the array order and the case numbers
/// must change together.
/// </summary>
public sealed class ProtobufSerializer : TypeModel
{
    #region 쓰기
    /// <summary>
    /// Field numbers and wire types here must match the Read for the same type and the peer's
    /// definition. A mismatch decodes into the wrong field or fails.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error instance, ProtoWriter writer)
    {
        // Only the exact type is accepted. A subclass would have its extra members silently lost,
        // so it throws instead.
        if(instance.GetType() != typeof(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error), instance.GetType());

        string val2 = instance.strError;
        // A null string writes no field, and the reader then leaves strError unchanged. Null is
        // not distinguished from "never set".
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteString(val2, writer);
        }
        // Written last, after the known fields, and it re-emits the unknown fields captured by
        // Read.
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// The message has no fields of its own; only stored extension data is written.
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

        string val2 = instance.ping;
        if (val2 != null)
        {
            // Unlike the other string fields, an empty ping writes no field at all, so the reader
            // leaves ping at the type's default instead of setting it to an empty string.
            if (val2 == "")
            {

            }
            else
            {
                ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
                ProtoWriter.WriteString(val2, writer);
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

        string val4 = instance.user;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val4, writer);
        }

        string val5 = instance.pass;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val5, writer);
        }

        // Fixed32 always takes 4 bytes; ReadSingle on the reading side expects the same wire type.
        ProtoWriter.WriteFieldHeader(4, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(instance.age, writer);

        // A bool is written as a varint 0 or 1.
        ProtoWriter.WriteFieldHeader(5, WireType.Variant, writer);
        ProtoWriter.WriteBoolean(instance.adult, writer);
        ProtoWriter.AppendExtensionData(instance, writer);        
    }
    private static void Write(GameEngine.NetWork.TCP.Gas2GacSetPingTime instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gas2GacSetPingTime))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gas2GacSetPingTime), instance.GetType());

        ProtoWriter.WriteFieldHeader(1, WireType.Fixed32, writer);
        ProtoWriter.WriteSingle(instance.time, writer);
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    /// <summary>
    /// Same field numbers, wire types and null handling as Gac2GasTestRpc1.
    /// </summary>
    private static void Write(GameEngine.NetWork.TCP.Gas2GacTestRpc1 instance, ProtoWriter writer)
    {
        if (instance.GetType() != typeof(GameEngine.NetWork.TCP.Gas2GacTestRpc1))
            ProtoBuf.Meta.TypeModel.ThrowUnexpectedSubtype(typeof(GameEngine.NetWork.TCP.Gas2GacTestRpc1), instance.GetType());

        ProtoWriter.WriteFieldHeader(1, WireType.Variant, writer);
        ProtoWriter.WriteInt32(instance.id, writer);

        string val4 = instance.user;
        if (val4 != null)
        {
            ProtoWriter.WriteFieldHeader(2, WireType.String, writer);
            ProtoWriter.WriteString(val4, writer);
        }

        string val5 = instance.pass;
        if (val5 != null)
        {
            ProtoWriter.WriteFieldHeader(3, WireType.String, writer);
            ProtoWriter.WriteString(val5, writer);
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

        // Bytes use the length-delimited wire type; a null array writes nothing.
        byte[] val2 = instance.message;
        if (val2 != null)
        {
            ProtoWriter.WriteFieldHeader(1, WireType.String, writer);
            ProtoWriter.WriteBytes(val2, writer);
        }
        ProtoWriter.AppendExtensionData(instance, writer);
    }
    #endregion
    #region 읽기
    /// <summary>
    /// Merges into the given instance when one is passed; otherwise it creates one. The result is
    /// never null, and an empty body yields a default-constructed message.
    /// </summary>
    private static GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error Read(GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error instance, ProtoReader reader)
    {
        int num;
        // ReadFieldHeader returns 0 at the end of the message, which ends the loop.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    // The instance is created only when the first field arrives, so a non-null
                    // instance passed in is updated in place. Fields absent from the stream keep
                    // their current values.
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error val3 = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
                        // The new object is registered with the reader before any of its fields
                        // are read, so references tracked by the reader resolve to this object.
                        ProtoBuf.ProtoReader.NoteObject(val3, reader);
                        instance = val3;
                    }
                    string val = reader.ReadString();
                    if (val != null) // 널체크 필요
                        instance.strError = val;
                    break;
                // An unrecognised field number is stored as extension data instead of being
                // dropped. AppendExtensionData in Write later emits it again, so fields this model
                // does not know survive a read and write round trip.
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error val4 = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
                        ProtoBuf.ProtoReader.NoteObject(val4, reader);
                        instance = val4;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        // Reached when the body had no fields, so the caller still gets an object.
        if (instance == null)
        {
            GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error val5 = new GameEngine.NetWork.TCP.CGas2GacGC_Tell_Error();
            ProtoBuf.ProtoReader.NoteObject(val5, reader);
            instance = val5;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting Read(GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting instance, ProtoBuf.ProtoReader reader)
    {
        int num;
        // This message declares no fields, so every field read from the stream goes into extension
        // data.
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            if (instance == null)
            {
                GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting val2 = new GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting();
                ProtoBuf.ProtoReader.NoteObject(val2, reader);
                instance = val2;
            }
            reader.AppendExtensionData(instance);
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting val3 = new GameEngine.NetWork.TCP.Gac2GasGC_Tell_BeTesting();
            ProtoBuf.ProtoReader.NoteObject(val3, reader);
            instance = val3;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.Gac2GasPingServer Read(GameEngine.NetWork.TCP.Gac2GasPingServer instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasPingServer val3 = new GameEngine.NetWork.TCP.Gac2GasPingServer();
                        ProtoBuf.ProtoReader.NoteObject(val3, reader);
                        instance = val3;
                    }
                    string val = reader.ReadString();
                    if (val != null) // 널체크 필요
                        instance.ping = val;
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasPingServer val4 = new GameEngine.NetWork.TCP.Gac2GasPingServer();
                        ProtoBuf.ProtoReader.NoteObject(val4, reader);
                        instance = val4;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasPingServer val5 = new GameEngine.NetWork.TCP.Gac2GasPingServer();
            ProtoBuf.ProtoReader.NoteObject(val5, reader);
            instance = val5;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.Gac2GasTestRpc1 Read(GameEngine.NetWork.TCP.Gac2GasTestRpc1 instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val12 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val12, reader);
                        instance = val12;
                    }
                    instance.id = reader.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val6 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val6, reader);
                        instance = val6;
                    }
                    string val2 = reader.ReadString();
                    if (val2 != null) // 널체크 필요
                        instance.user = val2;
                    break;
                case 3:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val7 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val7, reader);
                        instance = val7;
                    }
                    string val3 = reader.ReadString();
                    if (val3 != null) // 널체크 필요
                        instance.pass = val3;
                    break;
                case 4:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val8 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val8, reader);
                        instance = val8;
                    }
                    // Reads the 4-byte Fixed32 value that Write produced for field 4.
                    instance.age = reader.ReadSingle();
                    break;
                case 5:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val9 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val9, reader);
                        instance = val9;
                    }
                    instance.adult = reader.ReadBoolean();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gac2GasTestRpc1 val10 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val10, reader);
                        instance = val10;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gac2GasTestRpc1 val11 = new GameEngine.NetWork.TCP.Gac2GasTestRpc1();
            ProtoBuf.ProtoReader.NoteObject(val11, reader);
            instance = val11;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.Gas2GacSetPingTime Read(GameEngine.NetWork.TCP.Gas2GacSetPingTime instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacSetPingTime val3 = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
                        ProtoBuf.ProtoReader.NoteObject(val3, reader);
                        instance = val3;
                    }
                    instance.time = reader.ReadSingle();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacSetPingTime val4 = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
                        ProtoBuf.ProtoReader.NoteObject(val4, reader);
                        instance = val4;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gas2GacSetPingTime val5 = new GameEngine.NetWork.TCP.Gas2GacSetPingTime();
            ProtoBuf.ProtoReader.NoteObject(val5, reader);
            instance = val5;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.Gas2GacTestRpc1 Read(GameEngine.NetWork.TCP.Gas2GacTestRpc1 instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val12 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val12, reader);
                        instance = val12;
                    }
                    instance.id = reader.ReadInt32();
                    break;
                case 2:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val6 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val6, reader);
                        instance = val6;
                    }
                    string val2 = reader.ReadString();
                    if (val2 != null) // 널체크 필요
                        instance.user = val2;
                    break;
                case 3:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val7 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val7, reader);
                        instance = val7;
                    }
                    string val3 = reader.ReadString();
                    if (val3 != null) // 널체크 필요
                        instance.pass = val3;
                    break;
                case 4:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val8 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val8, reader);
                        instance = val8;
                    }
                    instance.age = reader.ReadSingle();
                    break;
                case 5:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val9 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val9, reader);
                        instance = val9;
                    }
                    instance.adult = reader.ReadBoolean();
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.Gas2GacTestRpc1 val10 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
                        ProtoBuf.ProtoReader.NoteObject(val10, reader);
                        instance = val10;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.Gas2GacTestRpc1 val11 = new GameEngine.NetWork.TCP.Gas2GacTestRpc1();
            ProtoBuf.ProtoReader.NoteObject(val11, reader);
            instance = val11;
        }
        return instance;
    }
    private static GameEngine.NetWork.TCP.ShellRpcCmd Read(GameEngine.NetWork.TCP.ShellRpcCmd instance, ProtoReader reader)
    {
        int num;
        while ((num = reader.ReadFieldHeader()) > 0)
        {
            switch (num)
            {
                case 1:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.ShellRpcCmd val3 = new GameEngine.NetWork.TCP.ShellRpcCmd();
                        ProtoBuf.ProtoReader.NoteObject(val3, reader);
                        instance = val3;
                    }
                    // AppendBytes appends to whatever instance.message already holds rather than
                    // replacing it. If a caller passes an instance with 3 bytes and the stream
                    // carries 2 bytes, message ends up 5 bytes long; a repeated field 1 also
                    // concatenates.
                    byte[] val = ProtoBuf.ProtoReader.AppendBytes(instance.message, reader);
                    if (val != null) // 널체크 필요
                        instance.message = val;
                    break;
                default:
                    if (instance == null)
                    {
                        GameEngine.NetWork.TCP.ShellRpcCmd val4 = new GameEngine.NetWork.TCP.ShellRpcCmd();
                        ProtoBuf.ProtoReader.NoteObject(val4, reader);
                        instance = val4;
                    }
                    reader.AppendExtensionData(instance);
                    break;
            }
        }
        if (instance == null)
        {
            GameEngine.NetWork.TCP.ShellRpcCmd val5 = new GameEngine.NetWork.TCP.ShellRpcCmd();
            ProtoBuf.ProtoReader.NoteObject(val5, reader);
            instance = val5;
        }
        return instance;
    }
    #endregion
    /// <summary>
    /// Order is the key. Inserting or reordering an entry shifts every later key, so the switch
    /// cases in Serialize and Deserialize must be renumbered to match.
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

    /// <summary>
    /// Array.IndexOf returns -1 for a type not in knownTypes, and -1 matches no case below.
    /// </summary>
    protected override int GetKeyImpl(Type type)
    {
        return Array.IndexOf(knownTypes, type);
    }

    // typeId
    // object
    // writer
    protected override void Serialize(int key, object value, ProtoWriter dest)
    {
        // The key comes from GetKeyImpl, and value must be of the type at that index in
        // knownTypes. Otherwise the cast below throws InvalidCastException.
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
            // An unmapped key writes nothing and does not throw.
            default:
                break;
        }
    }

    // typeId
    // object
    // reader
    protected override object Deserialize(int key, object value, ProtoReader source)
    {
        // value may be null; casting null succeeds, and the Read method then builds a new
        // instance.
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
            // An unmapped key yields null instead of an object.
            default:
                return null;
        }
    }
}
