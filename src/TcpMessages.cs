/*
 * Message classes whose public fields are the data written to and read from the wire; the tests
 * expect the fields to take numbers 1, 2, 3 and on in declaration order.
 */
namespace GameEngine.NetWork.TCP
{
    public class CGas2GacGC_Tell_Error : ProtoBuf.Extensible
    {
        public string strError;
    }

    public class Gac2GasGC_Tell_BeTesting : ProtoBuf.Extensible
    {
    }

    public class Gac2GasPingServer : ProtoBuf.Extensible
    {
        /// <summary>
        /// Starts as "" rather than null, so decoding an empty body leaves "" here, as the tests
        /// check.
        /// </summary>
        public string ping = "";
    }

    public class Gac2GasTestRpc1 : ProtoBuf.Extensible
    {
        public int id;
        public string user;
        public string pass;
        public float age;
        public bool adult;
    }

    public class Gas2GacSetPingTime : ProtoBuf.Extensible
    {
        public float time;
    }

    public class Gas2GacTestRpc1 : ProtoBuf.Extensible
    {
        public int id;
        public string user;
        public string pass;
        public float age;
        public bool adult;
    }

    public class ShellRpcCmd : ProtoBuf.Extensible
    {
        public byte[] message;
    }
}
