/*
 * Checks that RegistryManager.RTAConversion turns a key read by GetRoute into the class for its
 * TransferType. Values that match a public property fill that property. Any others are kept in
 * UndeclaredParams.
 */
using System.Collections.Generic;
using Microsoft.Win32;
using TransportParam_2_0;
using Xunit;

public class RegistryRulesTests
{
    [Fact]
    public void RouteBecomesTheClassOfItsTypeAndKeepsUndeclaredValues()
    {
        Ui.Reset();
        Ui.Route("Sign", 2054, "DllName", "Sign.dll", "Blksize", 512, "IsConnectionRoute", 1);
        Ui.Route("Other", 77, "DllName", "Other.dll", "Schema", "S1");
        // A key holding only TransferType still converts, with WaitInterval at its default of 0.
        Ui.Route("Bare", 4);
        RegistryManager rm = new RegistryManager(true);

        PCSignTP sign = Assert.IsType<PCSignTP>(rm.RTAConversion(rm.GetRoute("Sign", false)));
        Assert.Equal("Sign.dll", sign.DllName);
        Assert.EndsWith("\\Sign", sign.Name);
        // Blksize is not a public property of the type, so it stays with IsConnectionRoute among the undeclared values
        Assert.Equal(new Dictionary<string, object> { { "Blksize", 512 }, { "IsConnectionRoute", 1 } }, sign.UndeclaredParams);

        PCUnknownTP other = Assert.IsType<PCUnknownTP>(rm.RTAConversion(rm.GetRoute("Other", false)));
        Assert.Equal(77, other.TransferType);
        Assert.Equal("S1", other.Schema);
        // Schema is declared on PCUnknownTP, so nothing is left over.
        Assert.Empty(other.UndeclaredParams);

        PCDirTP bare = Assert.IsType<PCDirTP>(rm.RTAConversion(rm.GetRoute("Bare", false)));
        Assert.Equal(0, bare.WaitInterval);
        Assert.Equal("Чтение/запись файлов в каталог", bare.Description);
    }
}
