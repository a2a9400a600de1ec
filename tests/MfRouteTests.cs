/*
 * Exercises the remote route tab end to end through the Ui helpers. Each test starts from a reset
 * state, a fresh temporary store directory named in BASIC_STORE, and two routes, one of which
 * (remote_routetable) points at that store. Connected opens the form and runs the connect command
 * on that route, which adds a third tab. Send then writes records straight through Program.RemM on
 * the open connection, and Stored reads them back, so a test can compare what the UI shows with
 * what was stored. Most tests connect first, because Send and Stored use the current connection
 * and OpenTab needs the added tab.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TransportParam_2_0;
using Xunit;

public class MfRouteTests
{
    /// <summary>
    /// The GUID in N format makes each instance's directory name unique, so one test's records stay
    /// apart from another's.
    /// </summary>
    readonly string store = Path.Combine(Path.GetTempPath(), "basic-" + Guid.NewGuid().ToString("N"));

    /// <summary>
    /// xUnit builds a new instance for every test, so this setup runs again before each one.
    /// </summary>
    public MfRouteTests()
    {
        Ui.Reset();
        Directory.CreateDirectory(store);
        // The store path reaches the program through the environment; ConnectIsRefused points it
        // at a missing directory to make the connect fail.
        Environment.SetEnvironmentVariable("BASIC_STORE", store);
        // The connection route is type 2 with a DD:-prefixed path; ConnectIsRefused shows that the
        // same path without the prefix is refused. The bytes are stored as the MQTransportType
        // value.
        Ui.Route("Remote_RouteTable", 2, "Path", "DD:TBROUTER", "MQTransportType", new byte[] { 1, 0, 0, 0x80 });
        Ui.Route("Local", 0, "Path", "C:\\l");
    }

    /// <summary>
    /// Returns a form already connected over remote_routetable; the assert fails the test if the
    /// connect command reports false.
    /// </summary>
    static Form1 Connected()
    {
        Form1 form = Ui.Start();
        Ui.Select(form, "remote_routetable");
        Assert.True(Ui.Menu(form, "ToolStripMenuItem7"));
        return form;
    }

    /// <summary>
    /// Every route passed in must be a PCUndefTP or a subclass, or the cast throws; the record is
    /// written under the route's Name on the current connection.
    /// </summary>
    static void Send(object route)
    {
        Program.RemM.SendToMF(route, ((PCUndefTP)route).Name, true, Program.RemM.connection);
    }

    static void OpenTab(Form1 form)
    {
        // Index 2 is the tab that connecting adds; without a connection the form has only two
        // tabs.
        Ui.Do(() => form.tabControl1.SelectedIndex = 2);
    }

    static string[] Remote(Form1 form)
    {
        // Each row becomes "name:type" from the first two columns, so a test can compare the whole
        // grid as strings.
        return form.dataGridView2.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + ":" + r.Cells[1].Value).ToArray();
    }

    static object Stored(string name)
    {
        // Reads the record from the connection rather than from the grid, so asserts check what
        // was stored.
        return Program.RemM.GetMFRoute(name, Program.RemM.connection);
    }

    [Fact]
    public void ConnectMarksTheRouteAndAddsItsTab()
    {
        using (Form1 form = Connected())
        {
            // After connecting, the form has a third tab, the route carries IsConnectionRoute = 1,
            // and its grid row, row 1 here, turns PaleGreen.
            Assert.Equal(3, form.tabControl1.TabPages.Count);
            Assert.Equal("Maршруты ЦВК", form.tabControl1.TabPages[2].Text);
            Assert.Equal(1, Ui.Value("remote_routetable", "IsConnectionRoute"));
            Assert.Equal(Color.PaleGreen, form.dataGridView1.Rows[1].Cells[0].Style.BackColor);
            // a refused save of the connection route connects it again
            Ui.Get<TextBox>(form, "WaitInterval2").Text = "99999999999";
            // Yes confirms the save and OK dismisses the error, since 99999999999 is too large for
            // WaitInterval.
            Ui.Click(form, "button_SaveRouteSettings", Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("слишком большое значение для параметра WaitInterval"));
            // The refused save must leave the third tab and the IsConnectionRoute mark in place.
            Assert.Equal(3, form.tabControl1.TabPages.Count);
            Assert.Equal(1, Ui.Value("remote_routetable", "IsConnectionRoute"));
            // Leaving the edited route raises a prompt, answered No here; on the local route the
            // connect command then reports false.
            Ui.Select(form, "local", Ui.Press(DialogResult.No));
            Assert.False(Ui.Menu(form, "ToolStripMenuItem7"));
        }
    }

    [Fact]
    public void ConnectIsRefusedWithoutTheStoreOrWithAWrongPath()
    {
        // With BASIC_STORE pointing at a directory that does not exist, the connect fails with a
        // message even though the command itself reports true.
        Environment.SetEnvironmentVariable("BASIC_STORE", store + "-missing");
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "remote_routetable");
            Assert.True(Ui.Menu(form, "ToolStripMenuItem7", Ui.Press(DialogResult.OK)));
            Assert.Contains(Ui.Seen, m => m.Contains("Не удалось установить подключение по этому маршруту"));
            Environment.SetEnvironmentVariable("BASIC_STORE", store);
            // The path is rewritten without its DD: prefix, and the test selects local and then
            // this route again before connecting.
            Ui.Route("Remote_RouteTable", 2, "Path", "TBROUTER");
            Ui.Select(form, "local");
            Ui.Select(form, "remote_routetable");
            // This failure raises two messages, so two OK presses are queued.
            Ui.Menu(form, "ToolStripMenuItem7", Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Неправильная настройка удаленого маршрута"));
            // Neither failure adds the tab or marks the route.
            Assert.Equal(2, form.tabControl1.TabPages.Count);
            Assert.Null(Ui.Value("remote_routetable", "IsConnectionRoute"));
        }
    }

    [Fact]
    public void TabListsTheRemoteRoutesWithTheirTypes()
    {
        using (Form1 form = Connected())
        {
            OpenTab(form);
            // The store is new for each test, so the grid has no rows before the sends.
            Assert.Empty(Remote(form));
            Send(new PCDirTP("DIR1", "in/dir", 1, 15));
            Send(new PCAuthTP("AUTH1", "", 1, "//REGAUTH"));
            // Leaving and re-entering the tab makes the grid show the two records sent while it
            // was open; AUTH1 comes first although DIR1 was sent first.
            Ui.Do(() => form.tabControl1.SelectedIndex = 0);
            OpenTab(form);
            Assert.Equal(new[] { "AUTH1:2058", "DIR1:4" }, Remote(form));
        }
    }

    [Fact]
    public void EachRemoteTypeShowsItsPanel()
    {
        using (Form1 form = Connected())
        {
            // One record for each type that has its own panel, plus type 77, which has none.
            Send(new PCUndefTP("R0", "path/0", 1));
            Send(new PCCommTP("R1", "SEQ1", 1, "TED", 80, 3200, "1*2*"));
            Send(new PCMQTransParam("R2", "Q.PATH", 0, 0, "QM1", "PUTQ", "GETQ", "MQSTR", 1251, 1025, 30, new byte[] { 1, 0, 0, 0xC0 }, "host(1414)", "CHAN"));
            // R3 is written twice: first as a PCUndefTP, then as a PCRegTP with Program.RouteType
            // set to 3, and the checks below expect it to show as type 3.
            Send(new PCUndefTP("R3", "node\\value", 1));
            Program.RouteType = 3;
            Program.RemM.SendToMF(new PCRegTP("R3", "node\\value", 1, ""), "R3", true, Program.RemM.connection);
            Send(new PCDirTP("R4", "dir/in", 1, 15));
            Send(new MFDatasetTP("R5", "", 1, "FB", 80, 8000, "VOL001", 1, 10, 5, "UNIT=SYSDA", "USER.DATA"));
            Send(new PCExternTP("R16", "arch/path", 1, "ARCHDLL"));
            Send(new PCSignTP("R2054", ":R0", 1, "SIGNDLL", 8, 0, "", 5, ":R1", "", ""));
            Send(new PCAuthTP("R2058", "", 1, "//REGAUTH"));
            Send(new MFKeyDBP("R2064", "", 1, "KEYDLL", "SCHEMA", "DB2A", "PLAN1"));
            Send(new MFRemoteDBP("R2097", "", 1, "RDBDLL", "SCHEMA", "DB2A", "DB2B", "PLAN2"));
            Send(new PCUnknownTP("R77", "", 1, "OTHERDLL", 77));
            OpenTab(form);
            // Each entry holds the route name, its expected type, a text box on that type's panel
            // and the text that box should show.
            var expected = new[] {
                new[] { "R0", "0", "Path0", "path/0" }, new[] { "R1", "1", "Recfm1", "TED" }, new[] { "R2", "2", "QueueManager2", "QM1" },
                new[] { "R3", "3", "Path3", "node\\value" }, new[] { "R4", "4", "WaitInterval4", "15" }, new[] { "R5", "5", "DatasetName", "USER.DATA" },
                new[] { "R16", "16", "DllName16", "ARCHDLL" }, new[] { "R2054", "2054", "DllName2054", "SIGNDLL" }, new[] { "R2058", "2058", "DllName2058", "//REGAUTH" },
                new[] { "R2064", "2064", "PlanName2064", "PLAN1" }, new[] { "R2097", "2097", "RemoteDB2097", "DB2B" }, new[] { "R77", "77", "DllName999", "OTHERDLL" } };
            foreach (string[] e in expected)
            {
                // Selecting a route must raise no message.
                Ui.Select(form, e[0]);
                Assert.Empty(Ui.Seen);
                Assert.Equal(e[1], form.dataGridView2.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString() == e[0]).Cells[1].Value.ToString());
                int number = Convert.ToInt32(e[1]);
                // Types with a panel of their own map to RouteN; any other type, such as 77, falls
                // back to Route999, whose DLL box is DllName999.
                string panel = "Route" + (new[] { 0, 1, 2, 3, 4, 5, 16, 2054, 2058, 2064, 2097 }.Contains(number) ? e[1] : "999");
                Assert.True(Ui.Get<Panel>(form, panel).Visible, e[0]);
                Assert.Equal(e[3], Ui.Get<TextBox>(form, e[2]).Text);
            }
            // Route references are stored with a leading colon: :R1 shows as R1 and :R0 as R0, and
            // the empty trash value shows as Отключено.
            Ui.Select(form, "R2054");
            Assert.Equal("R1", Ui.Get<ComboBox>(form, "ArchiveIn").Text);
            Assert.Equal("R0", Ui.Get<ComboBox>(form, "Path2054").Text);
            Assert.Equal("Отключено", Ui.Get<ComboBox>(form, "Trash").Text);
        }
    }

    [Fact]
    public void SaveChangesTheStoredRecord()
    {
        using (Form1 form = Connected())
        {
            Send(new PCDirTP("DIR1", "in/dir", 1, 15));
            OpenTab(form);
            Ui.Select(form, "DIR1");
            // button13 saves the remote route; only WaitInterval changes, and Path must come back
            // as it was sent.
            Ui.Get<TextBox>(form, "WaitInterval4").Text = "45";
            Ui.Click(form, "button13");
            Assert.Equal(45, ((PCDirTP)Stored("DIR1")).WaitInterval);
            Assert.Equal("in/dir", ((PCDirTP)Stored("DIR1")).Path);
        }
    }

    [Fact]
    public void CreateStoresTheRouteWithItsTypeAndChecksTheName()
    {
        using (Form1 form = Connected())
        {
            OpenTab(form);
            // Creating MQ1 with type 2 may raise one message at most; the record is stored as a
            // PCMQTransParam, and selecting it sets Program.RouteType to 2.
            Ui.Menu(form, "toolStripMenuItem2", Ui.SetRoute("MQ1", "2"));
            Assert.Empty(Ui.Seen.Skip(1));
            Assert.IsType<PCMQTransParam>(Stored("MQ1"));
            Ui.Select(form, "MQ1");
            Assert.Equal(2, Program.RouteType);
            bool refused = false;
            // The handler first tries the name 1ABC with type 77 and records whether OK (button2)
            // is disabled, then fills a valid name and type through SetRoute.
            Ui.Menu(form, "toolStripMenuItem2", f =>
            {
                Ui.Get<TextBox>(f, "textBox1").Text = "1ABC";
                Ui.Get<TextBox>(f, "RouteTypeText").Text = "77";
                refused = !Ui.Get<Button>(f, "button2").Enabled;
                return Ui.SetRoute("NEW5", "5")(f);
            });
            Assert.True(refused);
            // Type 5 creates an MFDatasetTP, becomes the current type and appears in the grid as
            // NEW5:5.
            Assert.IsType<MFDatasetTP>(Stored("NEW5"));
            Assert.Equal(5, Program.RouteType);
            Assert.Contains("NEW5:5", Remote(form));
            Ui.Menu(form, "toolStripMenuItem2", Ui.SetRoute("KEYDB", "2064"));
            Assert.IsType<MFKeyDBP>(Stored("KEYDB"));
            // the grid sorts KEYDB first; selecting rows must not put other routes in MQ1's place
            Ui.Select(form, "NEW5");
            Ui.Select(form, "KEYDB");
            // mq1 differs from MQ1 only in case, yet it is refused as a duplicate, and MQ1 keeps
            // its type.
            Ui.Menu(form, "toolStripMenuItem2", Ui.SetRoute("mq1", "16"));
            Assert.Contains(Ui.Seen, m => m.Contains("Маршрут с таким именем уже есть!"));
            Assert.IsType<PCMQTransParam>(Stored("MQ1"));
        }
    }

    [Fact]
    public void ChangeTypeDuplicatePasteAndDeleteWorkOnRemoteRoutes()
    {
        using (Form1 form = Connected())
        {
            Send(new PCUndefTP("SRC", "src/path", 1));
            Send(new PCUndefTP("DST", "dst/path", 0));
            Send(new PCDirTP("DIR1", "in/dir", 1, 15));
            Send(new PCRegTP("R3", "node\\value", 1, ""));
            OpenTab(form);

            Ui.Select(form, "DIR1");
            // Changing DIR1 to type 2058 needs the type in the dialog and a Yes; the stored record
            // is then a PCAuthTP.
            Ui.Menu(form, "toolStripMenuItem9", Ui.SetRoute(null, "2058"), Ui.Press(DialogResult.Yes));
            Assert.IsType<PCAuthTP>(Stored("DIR1"));

            Ui.Select(form, "SRC");
            // The duplicate dialog is still open when Menu returns, so the test finds it in
            // OpenForms and enters the name inside Ui.Do.
            Ui.Menu(form, "toolStripMenuItem6");
            SetRoute dialog = Application.OpenForms.OfType<SetRoute>().Single();
            Ui.Do(() => { Ui.Get<TextBox>(dialog, "textBox1").Text = "DUP"; Ui.Get<Button>(dialog, "button2").PerformClick(); });
            Assert.Equal("src/path", ((PCUndefTP)Stored("DUP")).Path);

            Ui.Select(form, "SRC");
            // toolStripMenuItem4 copies SRC's values; pasting into DST after Yes gives DST SRC's
            // path and a RemCall of 1 instead of 0.
            Ui.Menu(form, "toolStripMenuItem4");
            Ui.Select(form, "DST");
            Ui.Menu(form, "toolStripMenuItem5", Ui.Press(DialogResult.Yes));
            Assert.Equal("src/path", ((PCUndefTP)Stored("DST")).Path);
            Assert.Equal(1, ((PCUndefTP)Stored("DST")).RemCall);

            // Deleting the selected DST removes its file in the store's TBROUTER folder and its
            // grid row.
            Ui.Menu(form, "toolStripMenuItem1", Ui.Press(DialogResult.Yes));
            Assert.False(File.Exists(Path.Combine(store, "TBROUTER", "DST")));
            Assert.DoesNotContain("DST:0", Remote(form));

            Ui.Select(form, "R3");
            // Values copied from a type-0 route cannot be pasted into the type-3 R3; OK closes the
            // refusal.
            Ui.Menu(form, "toolStripMenuItem5", Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Скопированная информация не подходит для вставки!"));
        }
    }

    [Fact]
    public void DisconnectAndCloseEndTheConnection()
    {
        // There is no using block here because the test closes the form itself.
        Form1 form = Connected();
        ConnectionSettings first = Program.RemM.connection;
        // Disconnecting drops the third tab and the mark; the old connection's handle, read as the
        // 32-bit value at RemoteConnect, is then refused with a negative result.
        Ui.Menu(form, "toolStripMenuItem8");
        Assert.Equal(2, form.tabControl1.TabPages.Count);
        Assert.Null(Ui.Value("remote_routetable", "IsConnectionRoute"));
        Assert.True(RemoteManager.CancelStreamOptimization(first.refPath, (uint)Marshal.ReadInt32(first.RemoteConnect), 0) < 0);

        // Reconnecting gives a new ConnectionSettings; editing QueueManager2 leaves unsaved
        // changes for the close prompt.
        Assert.True(Ui.Menu(form, "ToolStripMenuItem7"));
        ConnectionSettings second = Program.RemM.connection;
        Ui.Get<TextBox>(form, "QueueManager2").Text = "QM2";
        // Cancel at the close prompt keeps both the form and the connection; No closes without
        // saving and also ends the second connection.
        Ui.Do(() => form.Close(), Ui.Press(DialogResult.Cancel));
        Assert.True(form.Visible);
        Assert.True(second.HasConnection);
        Ui.Do(() => form.Close(), Ui.Press(DialogResult.No));
        Assert.True(RemoteManager.CancelStreamOptimization(second.refPath, (uint)Marshal.ReadInt32(second.RemoteConnect), 0) < 0);
    }

    [Fact]
    public void MissingAndMisnamedMembersAreReported()
    {
        using (Form1 form = Connected())
        {
            // Reading a name that has no record returns a placeholder PCUndefTP named EMPTY rather
            // than null.
            Assert.Equal("EMPTY", ((PCUndefTP)Stored("NONE")).Name);
            object route = null;
            // The name 1BAD gives null instead, after two messages, one of them about the
            // second-level route.
            Ui.Do(() => route = Stored("1BAD"), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.OK));
            Assert.Null(route);
            Assert.Contains(Ui.Seen, m => m.Contains("Не удалось установить маршрут второго уровня"));
        }
    }
}
