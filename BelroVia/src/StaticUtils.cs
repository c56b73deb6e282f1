/*
 * A static registry that maps keys of type S to values of type T; each pair of type arguments gets
 * its own dictionary. Register rejects a key that is already present and holds a lock while
 * adding. Find reads without the lock and throws if the key is absent.
 */
using System;
using System.Collections.Generic;

namespace BelroVia
{
    /// <summary>
    /// 这里实现静态实例管理
    /// </summary>
    /// <remarks>
    /// Action的实例通常是对应于控件的，而打开一个页面是FORM，需要生成controlService。
    /// Action生成时必须传入AFocusingView形式的基础如UploadFileView、BrowserView、TableView，
    /// 这些View在生成controlService时必须会初始化，而生成一个controlService是必须引入wsdl文件，这个将会耗时
    /// 为了减少引入wsdl文件，面向type事件实现都在视图中，从视图中获取controlService时将不会重新生成。
    /// 看TableObject找或加入function对获取ControlService的实现。ＷＳＤＬ的目录在：...client-wsdl-controlService
    /// </remarks>
    /// <typeparam name="S">Action</typeparam>
    /// <typeparam name="T">AFocusingView</typeparam>
    public class StaticUtils<S,T>
    {
        private static Dictionary<S, T> dictionary = new Dictionary<S, T>();

        public static void Register(S s, T t)
        {
            // Fails fast, before taking the lock.
            Check(s);
            lock (dictionary)
            {
                // Checked again under the lock, because another thread may have added the same key
                // since the first check.
                Check(s);
                // Check has already thrown for a duplicate, so the error carries its message
                // rather than Add's own.
                dictionary.Add(s, t);
            }
        }

        private static void Check(S s){
            if (dictionary.ContainsKey(s))
            {
                throw new Exception(string.Format("{0}已在StaticUtils中注册", s));
            }
        }

        internal static T Find(S s)
        {
            T t;
            // A missing key throws here rather than returning a default value.
            if (dictionary.TryGetValue(s, out t))
            {
                return t;
            }
            throw new Exception(string.Format("{0}未在StaticUtils中注册", s));
        }
    }
}
