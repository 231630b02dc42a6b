// Registers the simulated J2534 device the way a J2534 v05.00 installer does:
// HKLM\SOFTWARE\PassThruSupport.05.00\<device> with Name, Vendor, FunctionLibrary and a DWORD 1
// per protocol. Under Mono, HKLM lives in /etc/mono/registry. Part of the stand-in, not the tool.
using Microsoft.Win32;

static class Register
{
    static void Main(string[] args)
    {
        string name = args[0], library = args[1];
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\PassThruSupport.05.00\" + name))
        {
            key.SetValue("Name", name);
            key.SetValue("Vendor", "J2534 Simulator");
            key.SetValue("FunctionLibrary", library);
            foreach (string protocol in new[] { "J1850VPW", "J1850PWM", "ISO9141", "ISO14230", "CAN", "J2610", "FD_CAN", "ISO15765_LOGICAL" })
            {
                key.SetValue(protocol, 1, RegistryValueKind.DWord);
            }
        }
    }
}
