/*
 * Base for API method handlers, plus a static registry that maps method names to handler types. A
 * handler gets its parameters at construction. Execute calls DoExecute, which subclasses override
 * to build an ApiResponse, and turns that response into a hash object through a JSON round trip.
 * Registration and lookup share one static dictionary, in which names are compared exactly and
 * registering an existing name replaces its type.
 */
using System;
using System.Collections.Generic;

using Galbenia.Web.Script;
using ROSUtils.InterfaceApi.Response;

namespace ROSUtils.InterfaceApi.ApiHandle
{
    public abstract class AbstractBaseApiHandle
    {
        private IHashObject methodParam;

        /// <summary>
        /// 方法参数
        /// </summary>
        public IHashObject MethodParam
        {
            get { return methodParam; }
        }

        public AbstractBaseApiHandle(IHashObject methodParam)
        {
            this.methodParam = methodParam;
        }

        public virtual IHashObject Execute()
        {
            return ROSPublic.ToHashObject(DoExecute());
        }

        public virtual ApiResponse DoExecute()
        {
            // The base DoExecute always throws, so any handler reached through Execute must
            // override it.
            throw new Exception("未实现DoExecute接口");
        }

        private static Dictionary<string, Type> classDictionary = new Dictionary<string, Type>();

        /// <summary>
        /// 注册解析方法对应的解析类型
        /// </summary>
        /// <param name="path"></param>
        /// <param name="handleType"></param>
        public static void RegisterClassTypes(string path, Type handleType)
        {
            classDictionary[path] = handleType;
        }

        /// <summary>
        /// 获取method方法对应的处理类型
        /// </summary>
        /// <param name="methodName"></param>
        public static Type GetClassInstance(string methodName)
        {
            if (classDictionary.ContainsKey(methodName))
                return classDictionary[methodName];
            // An unregistered name fails here with Invalid_Arguments; it never returns null.
            throw new InterfaceApi.Utils.ApiException(InterfaceApi.Utils.StatusCode.Invalid_Arguments, "不支持" + methodName + "方法");
        }
    }
}
