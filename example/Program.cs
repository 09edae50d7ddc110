/*
 * Writes the third argument as a value under an HKEY_LOCAL_MACHINE subkey, then reads it back and
 * prints it both as text and as a boolean.
 */
using System;
using CynoVia;
namespace Example
{
    class Program
    {
        // 用法：example <subkey> <name> <value>
        static void Main(string[] args)
        {
            RegistryHelper.SetRegistryValue(args[0], args[1], args[2]);
            // Getters take the hive-prefixed path, but SetRegistryValue takes only the subkey.
            string key = @"HKEY_LOCAL_MACHINE\" + args[0];
            Console.WriteLine(RegistryHelper.GetRegistryValue(key, args[1]));
            Console.WriteLine(RegistryHelper.GetRegistryBoolValue(key, args[1]));
        }
    }
}
