// Stand-in for the FTDI driver setup program, which belongs to Windows: it registers the FTDI bus
// driver's service key, as an installed driver leaves it. Under Mono the key goes into the registry
// folder that MONO_REGISTRY_PATH names.
using Microsoft.Win32;

namespace FtdiSetup
{
    public static class Program
    {
        public static int Main()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(@"SYSTEM\CurrentControlSet\Services\FTDIBUS"))
            {
                key.SetValue("DisplayName", "USB Serial Converter");
            }
            return 0;
        }
    }
}
