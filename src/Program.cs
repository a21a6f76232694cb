/*
 * Builds a DEVICEINFO from fixed connection settings, gets a native handle for it from
 * Startup.CreateInstance, then passes that handle to Startup.EnableQrCode.
 */
using System;

using LibHikvisionAcsGateWay;

namespace TestLib
{
    class Program
    {
        static void Main(string[] args)
        {
            string deviceAddress = "172.16.10.216";
            int port = 8000;
            string username = "admin";
            string password = "<password>";
            // Convert.ToUInt16 throws OverflowException for any port outside 0–65535; 8000 fits.
            DEVICEINFO _tagDevice = new DEVICEINFO
            {
                deviceAddress = deviceAddress,
                port = Convert.ToUInt16(port),
                username = username,
                password = password
            };
            nint device = Startup.CreateInstance(_tagDevice);
            int err = 0;
            // err goes by ref, so EnableQrCode can write an error code beside its bool result.
            bool rs = Startup.EnableQrCode(device, ref err);
        }
    }
}
