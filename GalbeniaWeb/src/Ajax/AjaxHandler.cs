/*
 * The .ajax call format (the client proxy, Carpa.Net PageServiceProxy, speaks the same):
 *
 * URL      POST {app}/{dir}/{Namespace.Class}.ajax/{Method}[?name=value&...]
 *          {dir} is free; the class is found by its full name among the application's assemblies
 *          and must derive from PageService (or carry [WebService]); {Method} is a public method
 *          marked [WebMethod] (exact name). The query string becomes PageService.PageParams.
 * Request  Content-Type application/json; charset=utf-8. Body: one JSON object, argument name ->
 *          value, the names being the method's parameter names (exact match first, then ignoring
 *          case). A missing argument takes the parameter's default (null, 0, false); an empty body
 *          or {} means no arguments. Values as JavaScriptSerializer writes them: object <->
 *          HashObject, array <-> list, string, number, true/false, null; an enum as its number
 *          (or its name).
 * Session  By the ASP.NET_SessionId cookie. A class marked [NeedLogin] is refused unless the
 *          session holds a non-empty "userID".
 * Reply    HTTP 200, application/json; charset=utf-8, one JSON object:
 *            {"result": value}                              (null for a void method)
 *            {"error": {"type": "...", "message": "..."}}   type: "MessageException" (a business
 *              error for the user), "NeedLoginException", or the exception's simple type name
 *              (e.g. "MissingMethodException" for an unknown method).
 *          An unknown class answers HTTP 404.
 * Page     POST {app}/{dir}/{Namespace.Class}.ajax (no {Method}) opens the page: the posted object
 *          joins the query string as PageParams, Initialize runs, and the result is the service's
 *          Context (the values the page shows).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Web;
using System.Web.Compilation;
using Galbenia.Logging;
using Galbenia.Web.Script;

namespace Galbenia.Web.Ajax
{
    /// <summary>
    /// Runs one .ajax call on the service class and method the factory found in the URL.
    /// </summary>
    public class AjaxHandler : IHttpHandler
    {
        internal Type ServiceType;
        internal string MethodName;

        public bool IsReusable
        {
            get { return false; }
        }

        public virtual void ProcessRequest(HttpContext context)
        {
            JavaScriptSerializer serializer = JavaScriptSerializer.CreateInstance();
            HashObject reply = new HashObject();
            try
            {
                reply["result"] = Invoke(context, serializer);
            }
            catch (Exception e)
            {
                if (e is TargetInvocationException && e.InnerException != null) e = e.InnerException;
                if (!(e is MessageException)) Log.Error("ajax " + context.Request.Path, e);
                HashObject error = new HashObject();
                error["type"] = e.GetType().Name;
                error["message"] = e.Message;
                reply["error"] = error;
            }
            context.Response.ContentType = "application/json";
            context.Response.ContentEncoding = Encoding.UTF8;
            context.Response.Write(serializer.Serialize(reply));
        }

        private object Invoke(HttpContext context, JavaScriptSerializer serializer)
        {
            if (ServiceType.IsDefined(typeof(NeedLoginAttribute), true) &&
                (context.Session == null || string.IsNullOrEmpty(context.Session["userID"] as string)))
            {
                throw new NeedLoginException();
            }

            MethodInfo method = null;
            foreach (MethodInfo m in ServiceType.GetMethods(BindingFlags.Public | BindingFlags.Instance))
            {
                if (m.Name == MethodName && m.IsDefined(typeof(WebMethodAttribute), true)) method = m;
            }
            bool pageLoad = MethodName.Length == 0 && typeof(PageService).IsAssignableFrom(ServiceType);
            if (method == null && !pageLoad) throw new MissingMethodException(ServiceType.FullName, MethodName);

            string body;
            using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                body = reader.ReadToEnd();
            }
            IHashObject args = string.IsNullOrWhiteSpace(body) ? new HashObject() : serializer.Deserialize<IHashObject>(body);

            object service = Activator.CreateInstance(ServiceType);
            PageService page = service as PageService;
            if (page != null)
            {
                HashObject pageParams = new HashObject();
                foreach (string key in context.Request.QueryString.AllKeys)
                {
                    if (key != null) pageParams[key] = context.Request.QueryString[key];
                }
                if (pageLoad)
                {
                    foreach (KeyValuePair<string, object> pair in args) pageParams[pair.Key] = pair.Value;
                }
                page.PageParams = pageParams;
                page.Initialize();
                if (pageLoad) return page.Context;
            }

            ParameterInfo[] parameters = method.GetParameters();
            object[] values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
            {
                values[i] = GetArgument(args, parameters[i], serializer);
            }
            return method.Invoke(service, values);
        }

        private static object GetArgument(IHashObject args, ParameterInfo parameter, JavaScriptSerializer serializer)
        {
            object value;
            if (!args.TryGetValue(parameter.Name, out value))
            {
                foreach (KeyValuePair<string, object> pair in args)
                {
                    if (string.Equals(pair.Key, parameter.Name, StringComparison.OrdinalIgnoreCase)) return ConvertArgument(pair.Value, parameter.ParameterType, serializer);
                }
                if (parameter.HasDefaultValue) return parameter.DefaultValue;
                value = null;
            }
            return ConvertArgument(value, parameter.ParameterType, serializer);
        }

        private static object ConvertArgument(object value, Type type, JavaScriptSerializer serializer)
        {
            if (value == null) return type.IsValueType ? Activator.CreateInstance(type) : null;
            if (type.IsInstanceOfType(value)) return value;
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
            {
                return value is string ? Enum.Parse(type, (string)value, true) : Enum.ToObject(type, Convert.ToInt64(value, CultureInfo.InvariantCulture));
            }
            if (typeof(IHashObjectList).IsAssignableFrom(type) && value is IList)
            {
                IHashObjectList list = new HashObjectList();
                foreach (object item in (IList)value) list.Add((IHashObject)item);
                return list;
            }
            if (value is IHashObject)
            {
                return typeof(JavaScriptSerializer).GetMethod("ConvertToType").MakeGenericMethod(type).Invoke(serializer, new object[] { value });
            }
            return Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A [NeedLogin] service was called by a session without login.
        /// </summary>
        private class NeedLoginException : Exception
        {
            public NeedLoginException() : base("请先登录") { }
        }
    }

    /// <summary>
    /// Maps {dir}/{Namespace.Class}.ajax/{Method} to an AjaxAsyncHandler for the class: with
    /// session state unless the class says [WebService(false)].
    /// </summary>
    public class AjaxHandlerFactory : IHttpHandlerFactory
    {
        private static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();

        public IHttpHandler GetHandler(HttpContext context, string requestType, string url, string pathTranslated)
        {
            string path = context.Request.Path;
            int end = path.IndexOf(".ajax", StringComparison.OrdinalIgnoreCase);
            int start = path.LastIndexOf('/', end) + 1;
            string className = path.Substring(start, end - start);
            string method = path.Substring(end + 5).Trim('/');

            Type type = FindType(className);
            WebServiceAttribute webService = type == null ? null : (WebServiceAttribute)Attribute.GetCustomAttribute(type, typeof(WebServiceAttribute));
            if (type == null || (webService == null && !typeof(PageService).IsAssignableFrom(type)))
            {
                throw new HttpException(404, "找不到服务 " + className);
            }

            AjaxHandler handler = webService == null || webService.EnableSession ? new AjaxAsyncHandlerWithSession() : new AjaxAsyncHandler();
            handler.ServiceType = type;
            handler.MethodName = method;
            return handler;
        }

        public void ReleaseHandler(IHttpHandler handler)
        {
        }

        private static Type FindType(string name)
        {
            lock (types)
            {
                Type type;
                if (!types.TryGetValue(name, out type))
                {
                    foreach (Assembly assembly in BuildManager.GetReferencedAssemblies())
                    {
                        type = assembly.GetType(name, false);
                        if (type != null) break;
                    }
                    types[name] = type;
                }
                return type;
            }
        }
    }
}
