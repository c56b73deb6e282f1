/*
 * Strategies that ValidationNode uses to get a node's value from its parent value: the value
 * itself, an enumerator over it, or a field or property read through reflection.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Collections;

namespace Galbenia.Web.Validation
{
    internal abstract class ValueAccess
    {
        public abstract object GetValue(object source);
    }

    internal sealed class ObjectValueAccess : ValueAccess
    {
        public override object GetValue(object source)
        {
            return source;
        }
    }

    internal sealed class EnumerableValueAccess : ValueAccess
    {
        // 用于访问一个序列的值（其中的成员在后续被访问）
        public override object GetValue(object source)
        {
            // Source must implement IEnumerable, or the cast throws; each call returns a fresh
            // enumerator, which ValidationNode recognizes as a sequence.
            return ((IEnumerable)source).GetEnumerator();
        }
    }

    internal abstract class MemberValueAccess : ValueAccess
    {
        /// <summary>
        /// The declared type of the field or property, not the runtime type of the value it holds.
        /// </summary>
        public abstract Type ValueType
        {
            get;
        }
    }

    internal sealed class FieldValueAccess : MemberValueAccess
    {
        private FieldInfo fieldInfo;

        public FieldValueAccess(FieldInfo fieldInfo)
        {
            this.fieldInfo = fieldInfo;
        }

        public override object GetValue(object source)
        {
            return fieldInfo.GetValue(source);
        }

        public override Type ValueType
        {
            get { return fieldInfo.FieldType; }
        }
    }

    internal sealed class PropertyValueAccess : MemberValueAccess
    {
        private PropertyInfo propertyInfo;

        public PropertyValueAccess(PropertyInfo propertyInfo)
        {
            this.propertyInfo = propertyInfo;
        }

        public override object GetValue(object source)
        {
            // No index arguments are passed, so only non-indexed properties can be read.
            return propertyInfo.GetValue(source, null);
        }

        public override Type ValueType
        {
            get { return propertyInfo.PropertyType; }
        }
    }
}
