using System;
using System.Collections.Generic;
using System.Text;

namespace Galbenia.Common
{
    public static class StringUtils
    {
        /// <summary>
        /// Reverses the simple text encoding the client uses for file names: Base64 of the UTF-8
        /// bytes, each XORed with the key's UTF-8 bytes in turn.
        /// </summary>
        public static string SimpleDecrypt(string text, string key)
        {
            byte[] data = Convert.FromBase64String(text);
            byte[] keyBytes = Encoding.UTF8.GetBytes(key);
            for (int i = 0; i < data.Length; i++)
            {
                data[i] ^= keyBytes[i % keyBytes.Length];
            }
            return Encoding.UTF8.GetString(data);
        }

        /// <summary>
        /// Splits text into pieces of at most maxBytes bytes in the default (ANSI) encoding,
        /// never cutting a character.
        /// </summary>
        public static string[] SplitByByte(string text, int maxBytes)
        {
            List<string> parts = new List<string>();
            Encoding encoding = Encoding.Default;
            int start = 0, bytes = 0;
            for (int i = 0; i < text.Length; i++)
            {
                int n = encoding.GetByteCount(text.Substring(i, 1));
                if (bytes + n > maxBytes && i > start)
                {
                    parts.Add(text.Substring(start, i - start));
                    start = i;
                    bytes = 0;
                }
                bytes += n;
            }
            parts.Add(text.Substring(start));
            return parts.ToArray();
        }
    }

    public static class ReflectionUtils
    {
        /// <summary>
        /// Sets a public property, converting the value to the property's type.
        /// </summary>
        public static void SetPropValue(object target, string propertyName, object value)
        {
            System.Reflection.PropertyInfo property = target.GetType().GetProperty(propertyName);
            if (property == null)
            {
                throw new MissingMemberException(target.GetType().FullName, propertyName);
            }
            if (value != null && !property.PropertyType.IsInstanceOfType(value))
            {
                value = Convert.ChangeType(value, Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType);
            }
            property.SetValue(target, value, null);
        }

        /// <summary>
        /// Primitive types, enums, strings, decimals and dates (and their nullable forms).
        /// </summary>
        public static bool IsPrimitiveType(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime);
        }
    }

    public static class SystemInfo
    {
        /// <summary>
        /// The application folder, ending with a directory separator.
        /// </summary>
        public static string AppBasePath
        {
            get
            {
                string path = AppDomain.CurrentDomain.BaseDirectory;
                return path.EndsWith(System.IO.Path.DirectorySeparatorChar.ToString()) ? path : path + System.IO.Path.DirectorySeparatorChar;
            }
        }
    }

    public static class DateUtils
    {
        /// <summary>
        /// The earliest year a date field takes (the SQL Server datetime lower bound).
        /// </summary>
        public const int DateYearMinValue = 1753;
    }
}
