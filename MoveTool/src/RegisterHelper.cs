/*
 * Saves and reads the tool's string settings under a per-user registry key.
 */
using Microsoft.Win32;

namespace MoveTool
{
    /// <summary>
    /// 注册表读写：本工具的设置保存在 HKEY_CURRENT_USER\Software\MoveTool 下。
    /// </summary>
    public static class RegisterHelper
    {
        private const string KeyPath = @"Software\MoveTool";

        public static void SetValue(string name, string value)
        {
            // CreateSubKey opens the key, or creates it if it is missing, so the first write also
            // works.
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(KeyPath))
            {
                // A null value is stored as an empty string.
                key.SetValue(name, value ?? string.Empty);
            }
        }

        /// <summary>
        /// 读取设置，没有时返回空串。
        /// </summary>
        public static string GetValue(string name)
        {
            using (RegistryKey key = Registry.CurrentUser.OpenSubKey(KeyPath))
            {
                // A missing key or a missing value both give an empty string.
                return key == null ? string.Empty : (key.GetValue(name) ?? string.Empty).ToString();
            }
        }
    }
}
