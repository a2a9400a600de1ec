/*
 * Exercises route editing on the main form against a Router registry branch that is rebuilt before
 * each test. Each test starts the form with Ui.Start and drives it by selecting grid rows,
 * clicking buttons and menu items. Queued answers from Ui.Press or Ui.SetRoute handle the dialogs
 * that open. Each test then checks the dialog texts in Ui.Seen and the values read back from the
 * registry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TransportParam_2_0;
using Xunit;

public class PcRouteTests
{
    /// <summary>
    /// xUnit makes a new instance for every test, so each test gets this wiped branch with routes
    /// of types 1, 4 and 0.
    /// </summary>
    public PcRouteTests()
    {
        Ui.Reset();
        // After the type come name/value pairs; "Extra" has no field on panel 1, so it is expected
        // only in the panel tooltip and must survive a save.
        Ui.Route("Alpha", 1, "recfm", "TED", "lrecl", 80, "Extra", "abc");
        Ui.Route("Beta", 4, "Path", "C:\\in", "WaitInterval", 15);
        Ui.Route("Gamma", 0, "Path", "C:\\out");
    }

    [Fact]
    public void SelectShowsThePanelOfTheRouteType()
    {
        using (Form1 form = Ui.Start())
        {
            // Ui.Select matches names case-insensitively, so "beta" finds the row stored as
            // "Beta".
            Ui.Select(form, "beta");
            Assert.True(Ui.Get<Panel>(form, "Route4").Visible);
            Assert.Equal("15", Ui.Get<TextBox>(form, "WaitInterval4").Text);
            Assert.Equal("Чтение/запись файлов в каталог", Ui.Get<TextBox>(form, "textBox_RouteDescription").Text);
            Ui.Select(form, "alpha");
            Assert.True(Ui.Get<Panel>(form, "Route1").Visible);
            Assert.False(Ui.Get<Panel>(form, "Route4").Visible);
            Assert.Equal("80", Ui.Get<TextBox>(form, "lrecl1").Text);
            Assert.Contains("Extra = abc", Ui.Field<ToolTip>(form, "toolTip1").GetToolTip(Ui.Get<Panel>(form, "Route1")));
        }
    }

    [Fact]
    public void SaveWritesTheTypedValues()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "alpha");
            Ui.Get<TextBox>(form, "lrecl1").Text = "120";
            Ui.Get<TextBox>(form, "AddParams1").Text = "1*2*";
            // Save is clicked with no answers queued, so any dialog that opened would be
            // cancelled; the checks read the stored values straight from the registry.
            Ui.Click(form, "button_SaveRouteSettings");
            Assert.Equal(120, Ui.Value("alpha", "lrecl"));
            Assert.Equal("1*2*", Ui.Value("alpha", "AdditionalParams"));
            // TransferType and the undeclared Extra must still be there after a save that changed
            // only lrecl and AddParams.
            Assert.Equal(1, Ui.Value("alpha", "TransferType"));
            Assert.Equal("abc", Ui.Value("alpha", "Extra"));
        }
    }

    [Fact]
    public void WrongValuesAreRefusedAndNothingIsSaved()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "alpha");
            // Two values change at once, and the expected message concerns only lrecl (40000 is
            // over 32000). recfm must still read TED, so a failed check writes nothing of the
            // route.
            Ui.Get<TextBox>(form, "Recfm1").Text = "HPCONST_V";
            Ui.Get<TextBox>(form, "lrecl1").Text = "40000";
            Ui.Click(form, "button_SaveRouteSettings", Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Lrecl должен быть меньше 32000!"));
            Assert.Equal("TED", Ui.Value("alpha", "recfm"));
            Assert.Equal(80, Ui.Value("alpha", "lrecl"));
            // Leaving alpha with its refused edits raises a prompt, which is answered No.
            Ui.Select(form, "beta", Ui.Press(DialogResult.No));
            Ui.Get<TextBox>(form, "Path4").Text = "C:\\other";
            // "1x" is not a number, so the WaitInterval check refuses the save and Path keeps
            // C:\in.
            Ui.Get<TextBox>(form, "WaitInterval4").Text = "1x";
            Ui.Click(form, "button_SaveRouteSettings", Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Введено некорректное значение параметра WaitInterval"));
            Assert.Equal("C:\\in", Ui.Value("beta", "Path"));
            // the route was removed by another program
            Ui.Get<TextBox>(form, "WaitInterval4").Text = "15";
            // With valid values, deleting Beta's key from outside the form makes the save fail at
            // the registry instead of at validation, giving the third message.
            Registry.LocalMachine.DeleteSubKeyTree(RegistryManager.RouterPath + "\\Beta");
            Ui.Click(form, "button_SaveRouteSettings", Ui.Press(DialogResult.OK));
            Assert.Contains(Ui.Seen, m => m.Contains("Введенные значения некорректны, их не удалось сохранить"));
        }
    }

    [Fact]
    public void LeavingAChangedRouteOffersToSaveIt()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "gamma");
            Ui.Get<TextBox>(form, "Path0").Text = "D:\\new";
            // The unsaved-changes prompt for gamma is answered Yes, so gamma's new path is written
            // before the switch to beta.
            Ui.Select(form, "beta", Ui.Press(DialogResult.Yes));
            Assert.Contains(Ui.Seen, m => m.Contains("Имеются несохраненные изменения в маршруте gamma"));
            Assert.Equal("D:\\new", Ui.Value("gamma", "Path"));
        }
    }

    [Fact]
    public void CreateAddsTheRouteWithItsType()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "beta");
            // toolStripMenuItem2 opens the SetRoute dialog; Ui.SetRoute types the name and type
            // and presses its OK.
            Ui.Menu(form, "toolStripMenuItem2", Ui.SetRoute("Delta", "16"));
            Assert.Equal(16, Ui.Value("Delta", "TransferType"));
            Assert.Contains(form.dataGridView1.Rows.Cast<DataGridViewRow>(), r => r.Cells[0].Value.ToString() == "Delta" && r.Cells[1].Value.ToString() == "16");
        }
    }

    [Fact]
    public void CreateRefusesAReservedTypeAndAnExistingName()
    {
        using (Form1 form = Ui.Start())
        {
            Ui.Select(form, "beta");
            // The answers are used in order. Type 7 is refused and its message closed with OK. The
            // dialog stays open and takes "BETA", which clashes with Beta and is refused too.
            // Cancel then closes the dialog.
            Ui.Menu(form, "toolStripMenuItem2", Ui.SetRoute("Delta", "7"), Ui.Press(DialogResult.OK), Ui.SetRoute("BETA", "4"), Ui.Press(DialogResult.OK), Ui.Press(DialogResult.Cancel));
            Assert.Contains(Ui.Seen, m => m.Contains("Маршруты с типом от 5 до 15 на ПК зарезервированы системой"));
            Assert.Contains(Ui.Seen, m => m.Contains("Маршрут с таким именем уже есть!"));
            Assert.Null(Ui.Value("Delta", "TransferType"));
            // Still only Alpha, Beta and Gamma.
            Assert.Equal(3, form.dataGridView1.Rows.Count);
        }
    }
}
