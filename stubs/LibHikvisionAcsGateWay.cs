// Stand-in for the LibHikvisionAcsGateWay library and its access control device:
// it opens no connection, and prints what it sets.
using System;
using System.Collections.Generic;

namespace LibHikvisionAcsGateWay
{
    public struct DEVICEINFO
    {
        public string deviceAddress, username, password;
        public ushort port;
    }

    public static class Startup
    {
        static readonly List<DEVICEINFO> devices = new();

        public static nint CreateInstance(DEVICEINFO device)
        {
            devices.Add(device);
            return devices.Count;
        }

        public static bool EnableQrCode(nint device, ref int err)
        {
            DEVICEINFO d = devices[(int)device - 1];
            Console.WriteLine($"QR code enabled on {d.deviceAddress}:{d.port}");
            return true;
        }
    }
}
