/*
 * HTTP endpoint that reads the whole request body as the parameter string and falls back to the
 * query string when the body is empty; each request gets a new ApiManager.
 */
using System.IO;
using System.Web;

namespace ROSUtils.InterfaceApi
{
    /// <summary>
    /// 接口的 HTTP 入口：请求串（POST 正文，否则查询串）交给 ApiManager，结果原样返回；
    /// 出错时返回错误响应。在 web.config 的 httpHandlers 中映射。
    /// </summary>
    public class ApiHttpHandler : IHttpHandler
    {
        /// <summary>
        /// The handler keeps no instance fields, so ASP.NET may reuse one instance for many
        /// requests.
        /// </summary>
        public bool IsReusable
        {
            get { return true; }
        }

        public void ProcessRequest(HttpContext context)
        {
            string requestParam;
            using (StreamReader reader = new StreamReader(context.Request.InputStream))
            {
                requestParam = reader.ReadToEnd();
            }
            // A non-empty body wins, so when parameters are in both places only the body is used.
            if (requestParam.Length == 0)
                requestParam = context.Request.Url.Query.TrimStart('?');

            ApiManager apiManager = new ApiManager();
            string response;
            try
            {
                response = apiManager.Execute(requestParam);
            }
            catch (System.Exception ex)
            {
                response = apiManager.CreateErrorResponse(ex.Message);
            }
            context.Response.ContentType = "text/plain; charset=utf-8";
            context.Response.Write(response);
        }
    }
}
