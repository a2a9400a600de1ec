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
        using (RegistryKey root = Registry.LocalMachine.CreateSubKey(RegistryManager.RouterPath))
        using (RegistryKey route = root.CreateSubKey("Alpha"))
            route.SetValue("TransferType", 4, RegistryValueKind.DWord);
        Program.rM = new RegistryManager(RegistryManager.GetRegistryRights());
        using (Form1 form = new Form1(true))
        {
            Assert.Equal("alpha", form.dataGridView1.Rows[0].Cells[0].Value.ToString().ToLower());
            Assert.Equal("4", form.dataGridView1.Rows[0].Cells[1].Value.ToString());
        }
    }
}
