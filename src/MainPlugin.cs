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
                // Returns the literal text "Null", not a null reference, so null checks by callers
                // never trigger.
                return "Null";
            }
        }

        public static bool IsLowMemDevice
        {
            get
            {
                return false;
            }
        }

        public static long MemDevice
        {
            get
            {
                // Zero even though IsLowMemDevice reports false.
                return 0;
            }
        }

        public static void GotoRate() 
        {            
        }

        public static void GotoStore()
        {
        }

        /// <summary>
        /// The productId argument is ignored; every product gets the same fixed string, so callers
        /// cannot tell receipts apart.
        /// </summary>
        public static string GetReceipt(string productId)
        {
            return "no exc";
        }

        public static string GetDeviceName
        {
            get
            {
                return "Player";
            }
        }

        public static bool IsNetworkAvailable
        {
            get
            {
                return true;
            }
        }
    }
}
