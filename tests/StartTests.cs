/*
 * Tests the program's start: routes from the registry in the grid, the message and stop when the
 * Router branch is out of reach, and the refusal of a second copy. Parallel runs are turned off
 * because the tests share the registry and the static state on Program.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using TransportParam_2_0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class StartTests
{
    [Fact]
    public void StartListsRoutesOfTheRegistryBranch()
    {
        Ui.Reset();
        Ui.Route("Alpha", 4);
        Program.rM = new RegistryManager(RegistryManager.GetRegistryRights());
        // The grid is filled while the form is being built, before it is shown.
        using (Form1 form = new Form1(true))
        {
            Assert.Equal("alpha", form.dataGridView1.Rows[0].Cells[0].Value.ToString().ToLower());
            Assert.Equal("4", form.dataGridView1.Rows[0].Cells[1].Value.ToString());
        }
    }

    [Fact]
    public void AnUnavailableRegistryEndsTheStart()
    {
        Ui.Reset();
        Registry.LocalMachine.DeleteSubKeyTree("SOFTWARE\\VELVERO", false);
        // A file where the VELVERO key's folder would be: the branch can be neither opened nor created
        string blocked = Path.Combine(Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH"), "LocalMachine", "software", "velvero");
        // The empty file takes the place of the folder the registry would need.
        File.WriteAllText(blocked, "");
        try
        {
            // Launch is private, so it is called through reflection; its error dialog is answered
            // OK, and that must be the only dialog seen.
            Ui.Do(() => typeof(Program).GetMethod("Launch", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null), Ui.Press(DialogResult.OK));
            Assert.Equal(new[] { "Недоступен реестр: Невозможно открыть или создать раздел реестра HKLM\\SOFTWARE\\VELVERO\\Router. Проверьте наличие данного раздела и права на него" }, Ui.Seen);
        }
        finally
        {
            File.Delete(blocked);
        }
    }

    [Fact]
    public void ASecondCopyIsRefused()
    {
        string dir = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "src", "bin", "Debug", "net48"));
        string log = Path.Combine(Path.GetTempPath(), "msgmgr-" + Guid.NewGuid().ToString("N"));
        // MSGMGR_LOG sends the program's log to a new file, so counting the normal-start lines
        // counts the copies that really started.
        ProcessStartInfo start = new ProcessStartInfo(Path.Combine(dir, "TransportParam"), "TransportParam.exe") { WorkingDirectory = dir, UseShellExecute = false };
        start.EnvironmentVariables["MSGMGR_LOG"] = log;
        Func<int> started = () => File.Exists(log) ? File.ReadAllLines(log).Count(l => l.Contains("TransportParam запущена в обычном режиме")) : 0;
        Process first = Process.Start(start), second = null;
        try
        {
            // Waits up to 300 × 100 ms = 30 s for the first copy to log its start.
            for (int i = 0; i < 300 && started() == 0; i++)
                Thread.Sleep(100);
            Assert.Equal(1, started());
            second = Process.Start(start);
            // Within 8 s the second copy must not exit and must not log a second normal start.
            Assert.False(second.WaitForExit(8000));
            Assert.Equal(1, started());
        }
        finally
        {
            // Both processes are killed so that no copy outlives the test.
            first.Kill();
            if (second != null && !second.HasExited)
                second.Kill();
        }
    }
}
