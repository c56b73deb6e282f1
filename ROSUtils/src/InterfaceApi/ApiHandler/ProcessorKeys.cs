namespace ROSUtils.InterfaceApi.ApiHandler
{
    public class ProcessorKeys
    {
        /// <summary>
        /// Api接口检验码
        /// </summary>
        public string Md5;
        /// <summary>
        /// RSA 公钥
        /// </summary>
        public string RSAKey;
    }
}
