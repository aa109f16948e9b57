/*
 * Prints plugin device, memory, network and receipt values, then calls GotoRate and GotoStore;
 * needs one argument.
 */
#:project src/WPPlugin.csproj
using WPPlugin;

Console.WriteLine(MainPlugin.GetDeviceUniqueId);
Console.WriteLine(MainPlugin.GetDeviceName);
Console.WriteLine(MainPlugin.MemDevice + " " + MainPlugin.IsLowMemDevice);
Console.WriteLine(MainPlugin.IsNetworkAvailable);
Console.WriteLine(MainPlugin.GetReceipt(args[0]));
MainPlugin.GotoRate();
MainPlugin.GotoStore();
