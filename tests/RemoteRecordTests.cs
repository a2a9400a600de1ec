/*
 * Sends one object of each route class to the remote route table with SendToMF, reads it back with
 * GetMFRoute and compares their public properties. Connect points BASIC_STORE at a new temp folder
 * so every test gets an empty store. It also sets up a connection on Program.RemM and marks it as
 * connected.
 */
using System;
using System.IO;
using TransportParam_2_0;
using Xunit;

public class RemoteRecordTests
{
    static ConnectionSettings Connect()
    {
        string store = Path.Combine(Path.GetTempPath(), "basic-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(store);
        Environment.SetEnvironmentVariable("BASIC_STORE", store);
        PCMQTransParam route = new PCMQTransParam("Remote_RouteTable");
        route.Path = "DD:TBROUTER";
        Program.RemM.connection = new ConnectionSettings("Remote_RouteTable");
        // A failed SetConnection would leave nothing to send to, so the test stops here.
        Assert.True(Program.RemM.SetConnection(route, Program.RemM.connection));
        Program.RemM.connection.HasConnection = true;
        return Program.RemM.connection;
    }

    static void RoundTrip(object route, int type)
    {
        ConnectionSettings cs = Connect();
        string name = ((PCUndefTP)route).Name;
        // the type last viewed is another one
        Program.RouteType = 2;
        Program.RemM.SendToMF(route, name, true, cs);
        Program.RouteType = -1;
        object back = Program.RemM.GetMFRoute(name, cs);
        Assert.Equal(type, Program.RouteType);
        foreach (var pi in route.GetType().GetProperties())
            if (pi.Name != "Description" && pi.Name != "UndeclaredParams" && back.GetType().GetProperty(pi.Name) != null)
            {
                object a = pi.GetValue(route, null), b = back.GetType().GetProperty(pi.Name).GetValue(back, null);
                if (a is byte[]) Assert.Equal((byte[])a, (byte[])b);
                else Assert.True(Convert.ToString(a) == Convert.ToString(b), pi.Name + ": [" + a + "] != [" + b + "]");
            }
    }

    [Fact] public void Type0() { RoundTrip(new PCUndefTP("R0", "some/path", 1), 0); }
    [Fact] public void Type1() { RoundTrip(new PCCommTP("R1", "SEQ1", 1, "TED", 80, 3200, "1*2*"), 1); }
    [Fact] public void Type2() { RoundTrip(new PCMQTransParam("R2", "Q.PATH", 0, 1, "QM1", "PUTQ", "GETQ", "MQSTR", 1251, 1025, 30, new byte[] { 1, 0, 0, 0xC0 }, "host(1414)", "CHAN"), 2); }
    [Fact] public void Type4() { RoundTrip(new PCDirTP("R4", "dir/in", 1, 15), 4); }
    [Fact] public void Type5() { RoundTrip(new MFDatasetTP("R5", "", 1, "FB", 80, 8000, "VOL001", 1, 10, 5, "UNIT=SYSDA", "USER.DATA.SET"), 5); }
    [Fact] public void Type16() { RoundTrip(new PCExternTP("R16", "arch/path", 1, "ARCHDLL"), 16); }
    [Fact] public void Type2054() { RoundTrip(new PCSignTP("R2054", ":R0", 1, "SIGNDLL", 8, 0, "", 5, ":R1", ":R2", ":R4"), 2054); }
    [Fact] public void Type2058() { RoundTrip(new PCAuthTP("R2058", "auth", 1, "//REGAUTH"), 2058); }
    [Fact] public void Type2064() { RoundTrip(new MFKeyDBP("R2064", "", 1, "KEYDLL", "SCHEMA", "DB2A", "PLAN1"), 2064); }
    [Fact] public void Type2097() { RoundTrip(new MFRemoteDBP("R2097", "", 1, "RDBDLL", "SCHEMA", "DB2A", "DB2B", "PLAN2"), 2097); }
    /// <summary>
    /// Any type without its own class must come back as PCUnknownTP, keeping 77.
    /// </summary>
    [Fact] public void OtherType() { RoundTrip(new PCUnknownTP("R77", "other", 1, "OTHERDLL", 77), 77); }
}
