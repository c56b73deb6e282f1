/*
 * Reads appSettings values as text, bool or int. A missing or empty value gives the caller's
 * default, or false or 0 when none is given.
 */
using System;
using System.Configuration;

namespace Galbenia.Configuration
{
    /// <summary>
    /// Typed reads of the application's appSettings; a missing key gives the default.
    /// </summary>
    public static class AppSettings
    {
        public static string GetString(string key)
        {
            return ConfigurationManager.AppSettings[key];
        }

        public static bool GetBool(string key)
        {
            return GetBool(key, false);
        }

        public static bool GetBool(string key, bool defaultValue)
        {
            string value = GetString(key);
            // bool.Parse accepts only "true" or "false", in any case. Text such as "1" throws
            // FormatException.
            return string.IsNullOrEmpty(value) ? defaultValue : bool.Parse(value);
        }

        public static int GetInt(string key)
        {
            return GetInt(key, 0);
        }

        public static int GetInt(string key, int defaultValue)
        {
            string value = GetString(key);
            // Non-numeric text throws FormatException, and numbers outside the int range throw
            // OverflowException.
            return string.IsNullOrEmpty(value) ? defaultValue : int.Parse(value);
        }
    }
}
