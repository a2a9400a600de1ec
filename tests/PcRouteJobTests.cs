/*
 * Checks the main form's jobs on local routes: changing type, duplicating, copying and pasting,
 * deleting, registry node values, sound and option fields, the router tab, opening regedit,
 * closing and view mode. Each test starts from Ui.Reset and three routes written by Ui.Route, two
 * of type 0 and one of type 4. It then drives the form through Ui's select, menu and click
 * helpers, queuing dialog answers in the order the form asks for them. Results are read back with
 * Ui.Value, which the tests expect to be null for an absent value, and from
 * Program.PCRouteCollection and the grid.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TransportParam_2_0;
using Xunit;

public class PcRouteJobTests
{
    public PcRouteJobTests()
    {
        Ui.Reset();
        // Alpha and Beta differ only in Path and RemCall, so a paste between them can be checked;
        // Gamma's type 4 is the type that other tests change and refuse to paste into.
        Ui.Route("Alpha", 0, "Path", "C:\\a", "RemCall", 1);
        Ui.Route("Beta", 0, "Path", "C:\\b", "RemCall", 0);
        Ui.Route("Gamma", 4, "Path", "C:\\g", "WaitInterval", 15);
    }

    static string[] Names(Form1 form)
    {
        // Names are compared in lower case, matching how the tests refer to routes.
        return form.dataGridView1.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value.ToString().ToLower()).ToArray();
    }

    [Fact]
    public void ChangeTypeGivesTheRouteTheNewClassAndPanel()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "gamma");
            // Gamma moves from type 4 to 16: the type-4 WaitInterval value is dropped, the
            // collection entry at index 2 becomes a PCExternTP, and the panel and grid cell
            // follow.
            Ui.Menu(form, "toolStripMenuItem9", Ui.SetRoute(null, "16"), Ui.Press(DialogResult.Yes));
            Assert.Equal(16, Ui.Value("gamma", "TransferType"));
            Assert.Null(Ui.Value("gamma", "WaitInterval"));
            Assert.IsType<PCExternTP>(Program.PCRouteCollection[2]);
            Assert.True(Ui.Get<Panel>(form, "Route16").Visible);
            Assert.Equal("16", form.dataGridView1.Rows[2].Cells[1].Value.ToString());
        }
    }

    [Fact]
    public void ChangeTypeRefusesTheSameAndAReservedType()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "gamma");
            // The handlers answer two rounds: type 4 is refused as the route's own type and type 9
            // as reserved, each after a Yes and an OK, and Cancel then ends the dialog.
            Ui.Menu(form, "toolStripMenuItem9", Ui.SetRoute(null, "4"), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK),
                Ui.SetRoute(null, "9"), Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.Cancel));
            Assert.Contains(Ui.Seen, m => m.Contains("Данный маршрут уже имеет этот тип"));
            Assert.Contains(Ui.Seen, m => m.Contains("Зарезервированный тип маршрута"));
            // Both refusals leave the type and its WaitInterval as they were.
            Assert.Equal(4, Ui.Value("gamma", "TransferType"));
            Assert.Equal(15, Ui.Value("gamma", "WaitInterval"));
        }
    }

    [Fact]
    public void DuplicateMakesARouteWithTheSourceValues()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "gamma");
            Ui.Menu(form, "toolStripMenuItem6");
            SetRoute dialog = Application.OpenForms.OfType<SetRoute>().Single();
            // beta clashes with Beta despite the different case, so the duplicate is refused and
            // OK closes the message.
            Ui.Do(() => { Ui.Get<TextBox>(dialog, "textBox1").Text = "beta"; Ui.Get<Button>(dialog, "button2").PerformClick(); }, Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Маршрут с таким именем уже существует!"));
            Ui.Menu(form, "toolStripMenuItem6");
            dialog = Application.OpenForms.OfType<SetRoute>().Single();
            // A new name gets the source's type, Path and WaitInterval, and the route then appears
            // in the grid.
            Ui.Do(() => { Ui.Get<TextBox>(dialog, "textBox1").Text = "Copy"; Ui.Get<Button>(dialog, "button2").PerformClick(); });
            Assert.Equal(4, Ui.Value("Copy", "TransferType"));
            Assert.Equal("C:\\g", Ui.Value("Copy", "Path"));
            Assert.Equal(15, Ui.Value("Copy", "WaitInterval"));
            Assert.Contains("copy", Names(form));
        }
    }

    [Fact]
    public void PasteCopiesValuesBetweenRoutesOfOneType()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "alpha");
            // Copy from alpha and paste into beta with Yes: beta takes alpha's Path and its
            // RemCall of 1.
            Ui.Menu(form, "toolStripMenuItem4");
            Ui.Select(form, "beta");
            Ui.Menu(form, "toolStripMenuItem5", Ui.Press(DialogResult.Yes));
            Assert.Equal("C:\\a", Ui.Value("beta", "Path"));
            Assert.Equal(1, Ui.Value("beta", "RemCall"));
            Ui.Select(form, "gamma");
            // The same copied values are refused for the type-4 gamma, and its Path stays
            // unchanged.
            Ui.Menu(form, "toolStripMenuItem5", Ui.Press(DialogResult.Yes), Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Скопированные параметры можно вставить только в маршрут с типом 0"));
            Assert.Equal("C:\\g", Ui.Value("gamma", "Path"));
        }
    }

    [Fact]
    public void DeleteRemovesTheRouteAfterConfirmation()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "beta");
            // No at the confirmation keeps the route; Yes removes its values, its grid row and its
            // collection entry.
            Ui.Menu(form, "toolStripMenuItem1", Ui.Press(DialogResult.No));
            Assert.NotNull(Ui.Value("beta", "TransferType"));
            Ui.Menu(form, "toolStripMenuItem1", Ui.Press(DialogResult.Yes));
            Assert.Null(Ui.Value("beta", "TransferType"));
            Assert.Equal(new[] { "alpha", "gamma" }, Names(form));
            Assert.Equal(2, Program.PCRouteCollection.Count);
            Assert.Single(Ui.Seen);
        }
    }

    [Fact]
    public void NodeValueOfARegistryRouteIsShownAndSaved()
    {
        // The route's Path names a registry value under HKEY_LOCAL_MACHINE; its panel shows that
        // value's data and the last part of the path as the name.
        using (RegistryKey nodes = Registry.LocalMachine.CreateSubKey("SOFTWARE\\VELVERO\\Nodes"))
            nodes.SetValue("N1", "node-1");
        Ui.Route("Reg", 3, "Path", "SOFTWARE\\VELVERO\\Nodes\\N1");
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "reg");
            Assert.Equal("node-1", Ui.Get<TextBox>(form, "NodeIDVal3").Text);
            Assert.Equal("N1", Ui.Get<TextBox>(form, "NodeIDName").Text);
            Ui.Get<TextBox>(form, "NodeIDVal3").Text = "node-2";
            // Saving writes the edited data back to the registry value and into the route's
            // NodeID; UpdateNode3 rereads the registry value after it is changed elsewhere.
            Ui.Click(form, "button_SaveRouteSettings");
            Assert.Equal("node-2", Registry.LocalMachine.OpenSubKey("SOFTWARE\\VELVERO\\Nodes").GetValue("N1"));
            Assert.Equal("node-2", Ui.Value("reg", "NodeID"));
            Registry.LocalMachine.CreateSubKey("SOFTWARE\\VELVERO\\Nodes").SetValue("N1", "node-3");
            Ui.Click(form, "UpdateNode3");
            Assert.Equal("node-3", Ui.Get<TextBox>(form, "NodeIDVal3").Text);
        }
    }

    [Fact]
    public void ChosenSoundFileIsSaved()
    {
        // The test needs the file to exist; its content stays empty.
        string wav = Path.Combine(Path.GetTempPath(), "start.wav");
        File.WriteAllText(wav, "");
        Ui.Route("Log", 2053, "DllName", "KC_AdmNotify.dll", "LogEvents", 1, "LogName", "Application", "PlaySound", 0);
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "log");
            // panel1 stays disabled while AllowSounds is off, which follows from PlaySound 0.
            Assert.False(Ui.Get<Panel>(form, "panel1").Enabled);
            Ui.Get<CheckBox>(form, "AllowSounds").Checked = true;
            Assert.True(Ui.Get<Panel>(form, "panel1").Enabled);
            // button7 opens the file chooser, answered with the wav path; saving stores the path
            // and sets PlaySound to 1.
            Ui.Click(form, "button7", Ui.ChooseFile(wav));
            Assert.Equal(wav, Ui.Get<TextBox>(form, "StartSound").Text);
            Ui.Click(form, "button_SaveRouteSettings");
            Assert.Equal(wav, Ui.Value("log", "StartSound"));
            Assert.Equal(1, Ui.Value("log", "PlaySound"));
        }
    }

    [Fact]
    public void OptionCheckBoxesReadAndWriteTheOptionsNumber()
    {
        // Crypt stores Options 2; sign stores Options 5 with KeyUnitType 8 and ArchiveIn :alpha.
        Ui.Route("Crypt", 2055, "DllName", "WinCrypt.dll", "Options", 2);
        Ui.Route("Sign", 2054, "DllName", "Sign.dll", "Options", 5, "KeyUnitType", 8, "ArchiveIn", ":alpha");
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "crypt");
            // Options 2 reads as Decrypt and User checked; ticking Encrypt turns the saved number
            // into 3.
            Assert.True(Ui.Get<CheckBox>(form, "Decrypt2055").Checked && Ui.Get<CheckBox>(form, "User2055").Checked);
            Assert.False(Ui.Get<CheckBox>(form, "Encrypt2055").Checked || Ui.Get<CheckBox>(form, "PC2055").Checked);
            Ui.Get<CheckBox>(form, "Encrypt2055").Checked = true;
            Ui.Click(form, "button_SaveRouteSettings");
            Assert.Equal(3, Ui.Value("crypt", "Options"));

            Ui.Select(form, "sign");
            // Options 5 reads as FormatIn and SignIn checked; after the three changes below, the
            // saved number is 10.
            Assert.Equal(new[] { true, false, true, false }, new[] { "FormatIn", "FormatOut", "SignIn", "SignOut" }.Select(n => Ui.Get<CheckBox>(form, n).Checked));
            // The leading colon of :alpha is not shown in the combo, and a missing Trash value
            // shows as Отключено.
            Assert.Equal("alpha", Ui.Get<ComboBox>(form, "ArchiveIn").Text);
            Assert.Equal("Отключено", Ui.Get<ComboBox>(form, "Trash").Text);
            Ui.Get<CheckBox>(form, "FormatOut").Checked = true;
            Ui.Get<CheckBox>(form, "SignOut").Checked = true;
            Ui.Get<CheckBox>(form, "FormatIn").Checked = false;
            Ui.Get<ComboBox>(form, "ArchiveOut").Text = "gamma";
            Ui.Click(form, "button_SaveRouteSettings");
            Assert.Equal(10, Ui.Value("sign", "Options"));
            // Saving keeps KeyUnitType 8, drops Trash while it shows Отключено, and stores
            // ArchiveOut with a colon added in front.
            Assert.Equal(8, Ui.Value("sign", "KeyUnitType"));
            Assert.Null(Ui.Value("sign", "Trash"));
            Assert.Equal(":gamma", Ui.Value("sign", "ArchiveOut"));
            // Moving to another route and back must reload both archive combos from the saved
            // values.
            Ui.Select(form, "crypt");
            Ui.Select(form, "sign");
            Assert.Equal("alpha", Ui.Get<ComboBox>(form, "ArchiveIn").Text);
            Assert.Equal("gamma", Ui.Get<ComboBox>(form, "ArchiveOut").Text);
        }
    }

    [Fact]
    public void RouterTabShowsAndSavesTheRouterValues()
    {
        // The router key gets a queue manager, a DWORD WaitInterval and an optimized-route
        // reference with its colon.
        using (RegistryKey router = Registry.LocalMachine.CreateSubKey(RegistryManager.RouterPath))
        {
            router.SetValue("QueueManager", "RQM");
            router.SetValue("WaitInterval", 30, RegistryValueKind.DWord);
            router.SetValue("OptimizedRoute", ":gamma");
        }
        using (Form1 form = Ui.Start())
        {
            // Tab 1 is the router tab; its boxes show the stored values, and the combo shows gamma
            // without the colon.
            Ui.Do(() => form.tabControl1.SelectedIndex = 1);
            Assert.Equal("RQM", Ui.Get<TextBox>(form, "RMQManager").Text);
            Assert.Equal("30", Ui.Get<TextBox>(form, "RWaitInterval").Text);
            ComboBox optimization = Ui.Get<ComboBox>(form, "ROptimization");
            Assert.Equal("gamma", optimization.Text);
            // The combo lists every route, lowercased here for comparison, with the Отключено
            // entry last.
            Assert.Equal(new[] { "alpha", "beta", "gamma", "Отключено" }, optimization.Items.Cast<object>().Select(i => i.ToString()).Select(s => s == "Отключено" ? s : s.ToLower()));
            Ui.Get<TextBox>(form, "RLongRetry").Text = "5";
            // An empty WaitInterval removes that value on save, while the unchanged combo still
            // stores :gamma.
            Ui.Get<TextBox>(form, "RWaitInterval").Text = "";
            Ui.Click(form, "SaveRouter");
            Assert.Equal(5, Ui.Value(null, "LongRetryCount"));
            Assert.Null(Ui.Value(null, "WaitInterval"));
            Assert.Equal(":gamma", Ui.Value(null, "OptimizedRoute"));
            // A non-numeric LongRetry makes the save fail with a message and leaves the stored 5
            // in place.
            Ui.Get<TextBox>(form, "RLongRetry").Text = "five";
            Ui.Click(form, "SaveRouter", Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Не удалось записать значения маршрутизатора в реестр!"));
            Assert.Equal(5, Ui.Value(null, "LongRetryCount"));
        }
    }

    [Fact]
    public void RegeditOpensAtTheRouteKey()
    {
        string log = Path.Combine(Path.GetTempPath(), "regedit-" + Guid.NewGuid().ToString("N"));
        // The test expects the key that regedit opens at to be written to the file named in
        // REGEDIT_LOG.
        Environment.SetEnvironmentVariable("REGEDIT_LOG", log);
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "gamma");
            Ui.Click(form, "regButton");
            // Regedit runs apart from the test, so the test waits up to 100 times 100 ms, ten
            // seconds in all, for the log file.
            for (int i = 0; i < 100 && !File.Exists(log); i++)
                Thread.Sleep(100);
            string shown = File.ReadAllText(log);
            // The logged key must be gamma's route key, and the text must mention its WaitInterval
            // value.
            Assert.StartsWith("HKEY_LOCAL_MACHINE\\SOFTWARE\\VELVERO\\Router\\gamma", shown);
            Assert.Contains("WaitInterval", shown);
        }
    }

    [Fact]
    public void CloseOffersToSaveAndLogsTheExit()
    {
        string log = Path.Combine(Path.GetTempPath(), "msgmgr-" + Guid.NewGuid().ToString("N"));
        // The exit line is expected in the file named by MSGMGR_LOG.
        Environment.SetEnvironmentVariable("MSGMGR_LOG", log);
        Form1 form = Ui.Start();
        Ui.Select(form, "alpha");
        Ui.Get<TextBox>(form, "Path0").Text = "C:\\closed";
        // Cancel at the close prompt keeps the form open and logs no exit; Yes saves the edited
        // Path, closes the form and logs the exit line.
        Ui.Do(() => form.Close(), Ui.Press(DialogResult.Cancel));
        Assert.True(form.Visible);
        Assert.False(File.Exists(log) && File.ReadAllText(log).Contains("завершен выходом пользователя"));
        Ui.Do(() => form.Close(), Ui.Press(DialogResult.Yes));
        Assert.False(form.Visible);
        Assert.Equal("C:\\closed", Ui.Value("alpha", "Path"));
        Assert.Contains("0 00000001 Сеанс работы TransportParam завершен выходом пользователя", File.ReadAllLines(log));
    }

    [Fact]
    public void ViewModeTurnsEditingOff()
    {
        // View mode is set up by passing false to both RegistryManager and Form1; the routes still
        // load, but the panel and the create and delete items are disabled.
        Program.rM = new RegistryManager(false);
        using (Form1 form = new Form1(false))
        {
            Assert.Equal(3, form.dataGridView1.Rows.Count);
            Assert.False(Ui.Get<Panel>(form, "Route0").Enabled);
            // Ui.Field is used for the menu items because a ToolStripMenuItem is not a control in
            // the form's control tree.
            Assert.False(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItem2").Enabled);
            Assert.False(Ui.Field<ToolStripMenuItem>(form, "toolStripMenuItem1").Enabled);
        }
    }
}
