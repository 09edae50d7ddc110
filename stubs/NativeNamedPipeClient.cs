// NamedPipeClientLib 的替代品：真正的程式庫經具名管道交由特權服務寫入註冊表，
// 此處沒有該服務，改在本程序內以 Microsoft.Win32.Registry 直接寫入。
using Microsoft.Win32;
namespace NamedPipeClientLib
{
    /// <summary>
    /// Writes a string under an HKEY_LOCAL_MACHINE subkey, creating it first.
    /// </summary>
    public static class NativeNamedPipeClient
    {
        public enum RegistryRoot
        {
            LocalMachine
        }
        public static bool WriteRegistry(RegistryRoot root, string subKey, string keyName, string value)
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(subKey))
            {
                if (key == null)
                {
                    return false;
                }
                key.SetValue(keyName, value);
                return true;
            }
        }
    }
}
