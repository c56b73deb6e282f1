/*
 * Gives serialization code a way to check required property values and to pass failures to the
 * owning XmlSerializer through its ThrowError. XmlIgnoreAttribute is a marker that may be placed
 * on properties only. ValidationHelper keeps the object being checked so that error messages can
 * name its type.
 */
using System;
using System.Collections;

namespace Galbenia.Serialization.Xml
{
    /// <summary>
    /// XmlIgnoreAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class XmlIgnoreAttribute : Attribute
    {

    }

    /// <summary>
    /// 提供一组用于检测必须属性、属性最小值、最大值的方法
    /// </summary>
    public sealed class ValidationHelper
    {
        private object instance;
        private XmlSerializer serializer;

        internal ValidationHelper(XmlSerializer serializer, object instance)
        {
            this.serializer = serializer;

            // Only the instance is null-checked, because messages read its type name; the
            // serializer is stored as given.
            if (instance == null)
                throw new ArgumentNullException("instance");
            this.instance = instance;
        }

        /// <summary>
        /// 检查必须属性
        /// </summary>
        /// <param name="name">属性名</param>
        /// <param name="value">属性值</param>
        public void CheckMissingProperty(string name, object value)
        {
            if (IsNullOrEmpty(value))
                MissingProperty(name);
        }

        /// <summary>
        /// 是否为null或空
        /// </summary>
        /// <param name="value">值</param>
        /// <returns>true表示为null或空，false表示不为null或空</returns>
        public static bool IsNullOrEmpty(object value)
        {
            // Empty means null, a zero-length string or an ICollection with no items, arrays
            // included; any other value, such as 0 or false, counts as present.
            if (value == null) return true;
            else if (value is string) return ((string)value).Length == 0;
            else if (value is ICollection) return ((ICollection)value).Count == 0;
            else return false;
        }

        /// <summary>
        /// 缺少必须属性
        /// </summary>
        /// <param name="name">属性名</param>
        public void MissingProperty(string name)
        {
            // The message names the runtime type of the checked instance and the property; for a
            // type named Order and the name Id, both words appear in the quotes.
            ThrowError("“{0}”必须指定“{1}”属性", instance.GetType().Name, name);
        }

        /// <summary>
        /// 抛出错误
        /// </summary>
        /// <param name="format">格式</param>
        /// <param name="args">参数</param>
        public void ThrowError(string format, params object[] args)
        {
            // The format must be valid for string.Format; stray braces raise FormatException
            // before anything reaches the serializer.
            ThrowError(string.Format(format, args));
        }

        /// <summary>
        /// 使用指定消息抛出错误
        /// </summary>
        /// <param name="message">消息</param>
        public void ThrowError(string message)
        {
            serializer.ThrowError(message);
        }
    }
}
