namespace J2534_1Tool_0500
{
    using System;
    using System.Collections.Generic;
    using Microsoft.Win32;

    /// <summary>
    /// A J2534 v05.00 driver as its installer registered it.
    /// </summary>
    internal class J2534Dll
    {
        public string Name;
        public string Vendor;
        public string FunctionLibrary;
        public List<ProtocolId> SupportedProtocols = new List<ProtocolId>();

        public override string ToString()
        {
            return Name;
        }
    }

    /// <summary>
    /// The drivers registered under HKLM\SOFTWARE\PassThruSupport.05.00, one key a device, and
    /// the devices a driver finds.
    /// </summary>
    internal static class J2534InstalledDlls
    {
        const string PassThruKey = @"SOFTWARE\PassThruSupport.05.00";

        /// <summary>
        /// Each key's Name, Vendor and FunctionLibrary, and every protocol name whose DWORD value
        /// is 1.
        /// </summary>
        public static List<J2534Dll> DllList
        {
            get
            {
                List<J2534Dll> dlls = new List<J2534Dll>();
                using (RegistryKey root = Registry.LocalMachine.OpenSubKey(PassThruKey))
                {
                    if (root == null) { return dlls; }
                    foreach (string device in root.GetSubKeyNames())
                    {
                        using (RegistryKey key = root.OpenSubKey(device))
                        {
                            J2534Dll dll = new J2534Dll
                            {
                                Name = key.GetValue("Name", "") as string,
                                Vendor = key.GetValue("Vendor", "") as string,
                                FunctionLibrary = key.GetValue("FunctionLibrary", "") as string
                            };
                            foreach (string value in key.GetValueNames())
                            {
                                ProtocolId prot;
                                if (Enum.TryParse(value, out prot) && key.GetValue(value) is int on && on == 1)
                                {
                                    dll.SupportedProtocols.Add(prot);
                                }
                            }
                            dlls.Add(dll);
                        }
                    }
                }
                return dlls;
            }
        }

        /// <summary>
        /// The devices the driver reports through PassThruScanForDevices and
        /// PassThruGetNextDevice. A driver that can't be loaded, or a failed scan, gives none.
        /// </summary>
        public static List<SDevice> GetAvailableDevicesForProductType(J2534Dll dll)
        {
            List<SDevice> devices = new List<SDevice>();
            J2534Api api = null;
            try
            {
                api = new J2534Api(dll.FunctionLibrary);
                uint count = 0;
                if (api.ScanForDevices == null || api.ScanForDevices(ref count) != J2534Err.STATUS_NOERROR)
                {
                    return devices;
                }
                for (uint i = 0; i < count; i++)
                {
                    SDEVICE n = new SDEVICE();
                    if (api.GetNextDevice(ref n) != J2534Err.STATUS_NOERROR) { break; }
                    devices.Add(new SDevice
                    {
                        deviceName = n.DeviceName,
                        deviceAvailable = n.DeviceAvailable,
                        deviceDLLFWStatus = n.DeviceDLLFWStatus,
                        deviceConnectMedia = n.DeviceConnectMedia,
                        deviceConnectSpeed = n.DeviceConnectSpeed,
                        deviceSignalQuality = n.DeviceSignalQuality,
                        deviceSignalStrength = n.DeviceSignalStrength
                    });
                }
            }
            catch (Exception)
            {
                // An unloadable driver lists no devices.
            }
            finally
            {
                api?.J2534ApiUnload();
            }
            return devices;
        }
    }
}
