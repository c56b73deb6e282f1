/*
 * Copies an object's public fields to and from string-keyed hash objects by reflection. ToHash and
 * ToHashObj read every public field into a new HashObject, optionally under lower-cased keys, and
 * FillHash writes the fields into an existing one. FromHash and FromDic go the other way: each
 * field is matched by its exact name first and then by its lower-cased name, and the stored value
 * is converted to the field's type. The static generic FromDic does the same for the public
 * properties of any object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using Carpa.Collections;
namespace ValtaRia
{
    public class ObjectHashMapper
    {
        /// <summary>
        /// 将field 转换到hashobj
        /// </summary>
        /// <returns></returns>
        public virtual IHashObject ToHash()
        {
            return ToHashObj();
        }

        public virtual HashObject ToHashObj()
        {
            return ToHashObj(false);
        }

        /// <summary>
        /// When ToLower is true, two fields that differ only by case map to one key, and the field
        /// that comes later in GetFields order overwrites the earlier one.
        /// </summary>
        public virtual HashObject ToHashObj(bool ToLower)
        {
            HashObject hash = new HashObject();
            System.Type t = this.GetType();
            FieldInfo[] arrPi = t.GetFields();
            foreach (FieldInfo fi in arrPi)
            {
                string sfileName = ToLower ? fi.Name.ToLower() : fi.Name;

                HashObjectHelper.EnsureKey(hash, sfileName);
                hash[sfileName] = fi.GetValue(this);
            }
            return hash;
        }

        /// <summary>
        /// Behaves like the overload without ref: both fill the object passed in, and neither
        /// replaces the caller's reference.
        /// </summary>
        public void FillHash(ref IHashObject obj)
        {
            System.Type t = this.GetType();
            foreach (FieldInfo fi in t.GetFields())
            {
                HashObjectHelper.EnsureKey(obj, fi.Name);
                obj[fi.Name] = fi.GetValue(this);
            }
        }

        public void FillHash(IHashObject obj)
        {
            System.Type t = this.GetType();
            foreach (FieldInfo fi in t.GetFields())
            {
                HashObjectHelper.EnsureKey(obj, fi.Name);
                obj[fi.Name] = fi.GetValue(this);
            }
        }

        public virtual void FromHash(IHashObject obj)
        {
            FromDic(obj);
        }

        /// <summary>
        /// Hash 转小写
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject FromHashToLower(IHashObject obj)
        {
            //同时兼容 大小写
            IHashObject ret = new HashObject();
            // Every entry is copied under its lower-cased key, so keys that differ only by case,
            // such as "Name" and "name", collapse into one, and enumeration order decides which
            // value survives.
            foreach (var key in obj.Keys)
            {
                if (obj.ContainsKey(key.ToLower()) || obj.ContainsKey(key))
                {
                    ret[key.ToLower()] = obj[key];
                }
            }
            return ret;
        }

        /// <summary>
        /// 自动将HashObjec转化为对应对象
        /// 处理布尔类型转换
        /// </summary>
        /// <param name="obj"></param>
        public void FromDic(IDictionary<string, object> obj)
        {
            
            System.Type t = this.GetType();

            FieldInfo[] arrPi = t.GetFields();

            foreach (FieldInfo fi in arrPi)
            {
                //同时兼容 大小写
                var fiTolower = fi.Name.ToLower();
       
                // A field with no matching key keeps its current value, so the defaults a subclass
                // sets survive a partial hash.
                if (obj.ContainsKey(fiTolower) || obj.ContainsKey(fi.Name))
                {
                    //Field 完全匹配  
                    try
                    {
                        var fiValue = GetHashValue(obj, fi);
                        // Null and DBNull values are skipped too, which also leaves the field
                        // unchanged.
                        if (fiValue == null)
                        {
                            continue;
                        }

                        if (fiValue.GetType() == typeof(DBNull))
                            continue;

                        var fiValueType = fiValue.GetType();
                        var filedType = fi.FieldType;

                        // Exact type matches are assigned directly; an int stored for a bool field
                        // goes through ChangeType, so 0 gives false and any other number gives
                        // true.
                        if (fiValueType == filedType || (fiValue is int && fi.FieldType.Name.ToLower() == "boolean"))
                        {
                            fi.SetValue(this,  Convert.ChangeType(fiValue,filedType, null));
                        }
                        else if (fiValueType == typeof(DateTime) && filedType == typeof(string))
                        {
                            // A DateTime stored for a string field keeps only the date part, in
                            // year-month-day form, and drops the time.
                            fi.SetValue(this,Convert.ToDateTime(fiValue).ToString("yyyy-MM-dd"));
                        }
                        else if (filedType.IsEnum)//枚举转换
                        {
                            // Enum fields take the raw integral value through Enum.ToObject, so a
                            // stored 2 becomes the member whose value is 2.
                            fi.SetValue(this, Enum.ToObject(filedType, fiValue));
                        }
                        else 
                        {
                            //其他类型，尝试进行 tryparse
                            bool parseSuccess = false;
                            // Falls back to ChangeType when the target type has no public
                            // TryParse(string, out T) or when a value other than text does not
                            // parse.
                            var disfiValue = ConvertType(fiValue, fi, out parseSuccess);
                            if (parseSuccess)
                            {
                                fi.SetValue(this, disfiValue);
                            }
                            else
                            {
                                // ChangeType targets the underlying type of a nullable field, so a
                                // double 7.0 stored for a long? field becomes 7.
                                fi.SetValue(this, Convert.ChangeType(fiValue, Nullable.GetUnderlyingType(filedType) ?? filedType, null));
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        // The field name is appended directly to the message with no separator,
                        // and the original exception is not kept as the inner exception.
                        throw new Exception(e.Message + fi.Name);
                    }
                }
            }
        }

        //获取到字段值 支持大小写 首字母匹配
        private object GetHashValue(IDictionary<string, object> obj,FieldInfo fieldinfo)
        {
            // When both the exact key and the lower-cased key exist, the exact one wins.
            if (obj.ContainsKey(fieldinfo.Name))
            {
                return obj[fieldinfo.Name];
            }
            else
            {
                //兼容小写
                var fiTolower = fieldinfo.Name.ToLower();
                if (obj.ContainsKey(fiTolower))
                {
                    return obj[fiTolower];
                }
            }
            return null;
        }
        //将对象转化为fieldinfo 对应的类型
        private object ConvertType(object val, FieldInfo fieldinfo,out bool parseSuccess)
        {
            // Starts as success and is cleared only when the target type has no matching TryParse,
            // or later when a value that is not text fails to parse.
            parseSuccess = true;
            Type filedType = fieldinfo.FieldType;
            if (filedType == null) throw new Exception("要转换的类型错误");
            if (val == null)
                return null;
            //返回空值类型
            if (filedType.IsGenericType)
            {
                // For generic types such as Nullable<int>, the first type argument is the type
                // that gets parsed.
                filedType = filedType.GetGenericArguments()[0];
            }

            if (filedType.Name.ToLower() == "string")
                return val.ToString();
            // Matches only a public static TryParse taking a string and a by-ref parameter of the
            // target type.
            var methodInfo = filedType.GetMethod("TryParse", BindingFlags.Static | BindingFlags.Public, Type.DefaultBinder, new Type[] { typeof(string), filedType.MakeByRefType() }, new ParameterModifier[] { new ParameterModifier(2) });
            if (methodInfo == null)
            {
                parseSuccess = false;
                return null;
            }
            // The second slot stands for the out argument; reflection writes the parsed value back
            // into the array, which is why parms[1] holds the result after the call.
            object[] parms = new object[2] { ConvertChangeValue(val, fieldinfo), Activator.CreateInstance(filedType) };
            bool isSuccess = (bool)methodInfo.Invoke(null, parms);
            if(isSuccess)
                return parms[1];
            // Text that does not parse leaves the field's current value. Any other value, such as
            // the decimal 3.0 for an int field, fails here so the caller converts it instead.
            parseSuccess = val is string;
            return fieldinfo.GetValue(this);
        }

        //转换特殊类型
        private string ConvertChangeValue(object val, FieldInfo fieldinfo)
        {
            if (val is bool)
            {
                // Booleans reach TryParse as "1" or "0", so a bool true stored for an int field
                // parses to 1.
                return val.ToString().ToLower() == "true" ? "1" : "0";
            }
            return val.ToString();
        }

        //自动将HashObjec转化为对应对象
        public static void FromDic<T>(IDictionary<string, object> obj, T convertClass)
        {
            Type t = convertClass.GetType();

            PropertyInfo[] arrPi = t.GetProperties();

            foreach (PropertyInfo pi in arrPi)
            {
                //同时兼容 大小写
                var fiTolower = pi.Name.ToLower();

                if (obj.ContainsKey(fiTolower) || obj.ContainsKey(pi.Name))
                {
                    try
                    {
                        object fi = null;
                        if (obj.ContainsKey(fiTolower))
                        {
                            //Field 完全匹配           
                            fi = obj[fiTolower];
                        }

                        if (obj.ContainsKey(pi.Name))
                        {
                            //Field 完全匹配           
                            fi = obj[pi.Name];
                        }

                        if (fi != null && fi.GetType() != typeof(DBNull))
                        {
                            Type PIType = pi.PropertyType;
                            if (fi.GetType() == typeof(DateTime) && PIType == typeof(string))
                            {
                                pi.SetValue(convertClass, Convert.ToDateTime(fi).ToString("yyyy-MM-dd"), null);
                            }
                            else if (fi.GetType() == typeof(int) && PIType == typeof(Nullable<Decimal>))
                            {
                                pi.SetValue(convertClass, Convert.ToDecimal(fi), null);
                            }
                            else if (fi.GetType() == typeof(Decimal) && PIType == typeof(Nullable<Decimal>))
                            {
                                pi.SetValue(convertClass, Convert.ToDecimal(fi), null);
                            }
                            else
                            {
                                // Any other value goes through ChangeType to the non-nullable
                                // underlying type, so the string "12" for an int? property becomes
                                // 12, while a value that cannot convert throws with the property
                                // name appended.
                                pi.SetValue(convertClass, Convert.ChangeType(fi, Nullable.GetUnderlyingType(PIType) ?? PIType, null), null);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new Exception(e.Message + pi.Name);
                    }
                }
            }

        }
    }


}
