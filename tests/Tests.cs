/*
 * Checks MainPlugin against this machine and the Store stub: device values, captured store-page
 * output and receipt lookups.
 */
#:package xunit.v3@3.2.2
#:project ../src/WPPlugin.csproj
using WPPlugin;
using Xunit;

public class PluginTests
{
    [Fact]
    public void DeviceCallsAnswerForThisMachine()
    {
        Assert.Equal(Environment.MachineName, MainPlugin.GetDeviceName);
        Assert.NotEmpty(MainPlugin.GetDeviceUniqueId);
        // Two reads must give the same identifier.
        Assert.Equal(MainPlugin.GetDeviceUniqueId, MainPlugin.GetDeviceUniqueId);
        Assert.False(MainPlugin.IsLowMemDevice);
        Assert.True(MainPlugin.IsNetworkAvailable);
    }

    [Fact]
    public void StoreCallsShowPagesAndReadReceipts()
    {
        var console = Console.Out;
        var output = new StringWriter();
        Console.SetOut(output);
        MainPlugin.GotoRate();
        MainPlugin.GotoStore();
        // Restoring the console before asserting keeps later output visible if the assertion
        // fails.
        Console.SetOut(console);
        Assert.Equal("Store: review\nStore: detail\n", output.ToString());
        Store.Receipts["gold"] = "gold receipt";
        Assert.Equal("gold receipt", MainPlugin.GetReceipt("gold"));
        // An unbought product yields a message rather than a throw.
        Assert.Equal("silver is not bought", MainPlugin.GetReceipt("silver"));
    }
}
