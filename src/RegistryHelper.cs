/*
 * Reads and writes registry values, logging problems instead of throwing. Writes go through
 * NativeNamedPipeClient.WriteRegistry with the root fixed to LocalMachine, so subKey there is
 * relative to that hive. Reads call Registry.GetValue directly, whose first argument must be a
 * full path starting with a hive name. Read failures reach callers only as null.
 */
using System;
using Microsoft.Win32;
using NamedPipeClientLib;
namespace CynoVia
{
    public class RegistryHelper
    {
        public static void SetRegistryValue(string subKey, string keyName, string value)
        {
            try
            {
                // Nothing is returned, so callers cannot tell whether the write took effect; the
                // outcome shows only in the log.
                bool success = NativeNamedPipeClient.WriteRegistry(NativeNamedPipeClient.RegistryRoot.LocalMachine, subKey, keyName, value);
                if (success)
                {
                    LogWriterExtensions.LogToFile("機碼設置成功。");
                }
                else
                {
                    LogWriterExtensions.LogToFile("機碼設置失敗。");
                }
            }
            catch (Exception ex)
            {
                LogWriterExtensions.LogToFile("機碼設置時出錯：" + ex.Message);
            }
        }
        // 讀取註冊表值
        public static string GetRegistryValue(string subKey, string keyName)
        {

            try
            {
                // Null comes back both for a missing key and a missing value name, so both reach
                // the not-found branch; a path without a valid hive prefix throws and is logged
                // below.
                object value = Registry.GetValue(subKey, keyName, null);

                if (value != null)
                {
                    return value.ToString();
                }
                else
                {
                    LogWriterExtensions.LogToFile("未找到值");
                }
            }
            catch (Exception ex)
            {
                LogWriterExtensions.LogToFile("讀取註冊表值時出錯：" + ex.Message);
            }
            return null;
        }
        public static bool? GetRegistryBoolValue(string subKey, string keyName)
        {
            try
            {
                object value = Registry.GetValue(subKey, keyName, null);

                if (value != null)
                {
                    // DWORD values arrive as int, so 1 gives true and 0 false; a string "True"
                    // parses, but a string "1" fails TryParse and yields null.
                    if (value is int intValue)
                    {
                        return intValue != 0; // 將 int 轉為 bool（0 是 false，其他為 true）
                    }
                    else if (bool.TryParse(value.ToString(), out bool boolValue))
                    {
                        return boolValue;
                    }
                    else
                    {
                        LogWriterExtensions.LogToFile("註冊表值格式錯誤，無法轉換為 bool：" + value.ToString());
                    }
                }
                else
                {
                    LogWriterExtensions.LogToFile("未找到註冊表值：" + subKey + "\\" + keyName);
                }
            }
            catch (Exception ex)
            {
                LogWriterExtensions.LogToFile("讀取註冊表 bool 值時出錯：" + ex.Message);
            }

            return null; // 返回 null 表示未找到或無效
        }
    }

}
