/*
 * Reports device facts (a persistent random identifier, memory size, machine name, network state)
 * and passes rating, store-page and receipt requests to Store.
 */
using System;
using System.IO;
using System.Net.NetworkInformation;
using System.Resources;
using System.IO.IsolatedStorage;

namespace WPPlugin
{
    public class MainPlugin
    {
        public static string GetDeviceUniqueId
        {
            get
            {
                var store = IsolatedStorageFile.GetUserStoreForApplication();
                // On first use a new GUID is written to the "id" file; later reads return that
                // same text, so the identifier stays stable across launches while the
                // application's storage remains.
                if (!store.FileExists("id"))
                    using (var writer = new StreamWriter(store.CreateFile("id")))
                        writer.Write(Guid.NewGuid());
                // The writer's using block closes the file before it is reopened here for reading.
                using (var reader = new StreamReader(store.OpenFile("id", FileMode.Open)))
                    return reader.ReadToEnd();
            }
        }

        public static bool IsLowMemDevice
        {
            get
            {
                // The limit is 512 MiB, 536,870,912 bytes, which still fits in an int before
                // comparison with the long.
                return MemDevice <= 512 * 1024 * 1024;
            }
        }

        public static long MemDevice
        {
            get
            {
                return GC.GetGCMemoryInfo().TotalAvailableMemoryBytes;
            }
        }

        public static void GotoRate() 
        {            
            Store.Show("review");
        }

        public static void GotoStore()
        {
            Store.Show("detail");
        }

        /// <summary>
        /// Returns the Store's receipt for the product, or why there is none.
        /// </summary>
        public static string GetReceipt(string productId)
        {
            // An unknown product returns a message string rather than null, so callers see text
            // either way.
            return Store.Receipts.TryGetValue(productId, out var receipt) ? receipt : productId + " is not bought";
        }

        public static string GetDeviceName
        {
            get
            {
                return Environment.MachineName;
            }
        }

        public static bool IsNetworkAvailable
        {
            get
            {
                return NetworkInterface.GetIsNetworkAvailable();
            }
        }
    }
}
