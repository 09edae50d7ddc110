/*
 * Runs RegistryHelper against a real key under HKEY_LOCAL_MACHINE. Values set through the bare
 * subkey are read back through the full path. Boolean reads are checked for missing values, DWORD
 * values and text values.
 */
using System;
using System.IO;
using Microsoft.Win32;
using Xunit;
namespace CynoVia.Tests
{
    public class RegistryHelperTests
    {
        const string SubKey = @"SOFTWARE\CynoVia.Tests";
        const string FullKey = @"HKEY_LOCAL_MACHINE\" + SubKey;

        [Fact]
        public void SetThenGetRegistryValue()
        {
            RegistryHelper.SetRegistryValue(SubKey, "Text", "設定值");
            Assert.Equal("設定值", RegistryHelper.GetRegistryValue(FullKey, "Text"));
        }

        [Fact]
        public void SetThenGetRegistryBoolValue()
        {
            RegistryHelper.SetRegistryValue(SubKey, "Flag", "True");
            // The text "True" reads back as true.
            Assert.True(RegistryHelper.GetRegistryBoolValue(FullKey, "Flag"));
        }

        // 找不到的值回傳 null 並寫入記錄檔
        [Fact]
        public void MissingValueGivesNullAndLogs()
        {
            Assert.Null(RegistryHelper.GetRegistryBoolValue(FullKey, "Missing"));
            Assert.Null(RegistryHelper.GetRegistryValue(FullKey, "Missing"));
            // This is the same base-directory file that LogToFile appends to, so its last line
            // must come from the lookups above.
            string log = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CynoVia.log"));
            Assert.EndsWith("未找到值" + Environment.NewLine, log);
        }

        // 其他程式以 DWORD 或文字寫入的旗標
        [Fact]
        public void BoolValueFromDwordOrText()
        {
            // An int is stored as a DWORD, and the full path creates the key if it is missing.
            Registry.SetValue(FullKey, "Zero", 0);
            Registry.SetValue(FullKey, "Five", 5);
            Registry.SetValue(FullKey, "Yes", "Yes");
            // DWORD 0 gives false and 5 gives true, but text that is not a boolean literal, such
            // as "Yes", gives null.
            Assert.False(RegistryHelper.GetRegistryBoolValue(FullKey, "Zero"));
            Assert.True(RegistryHelper.GetRegistryBoolValue(FullKey, "Five"));
            Assert.Null(RegistryHelper.GetRegistryBoolValue(FullKey, "Yes"));
        }
    }
}
