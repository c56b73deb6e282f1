namespace ROSUtils.InterfaceApi.ApiHandler
{
    /// <summary>
    /// 接口参数定义
    /// </summary>
    public class ApiParam
    {
        /// <summary>
        /// 方法名(login,getrecords...)
        /// </summary>
        public string Method;

        /// <summary>
        /// 8=客户端PC端 6=网站移动端 5=手机APP 4=iPhone(没有) 3=IPad(没有)
        /// </summary>
        public string MethodType;

        /// <summary>
        /// 接口参数Json
        /// </summary>
        public Galbenia.Web.Script.IHashObject MethodParam;
    }
}
