/*
 * Parameter checks shared by handlers and processors, reporting failures as ApiException with a
 * status code.
 */
namespace ROSUtils.InterfaceApi.Utils
{
    public static class ApiUtils
    {
        /// <summary>
        /// 检查指定的参数是否都存在且不为空
        /// </summary>
        public static void CheckSpecificParamExists(ApiDictionary txtParams, string[] paramNames)
        {
            // Names are checked in the order given and the first failure throws: a missing key
            // gives Missing_Required_Arguments (1), a null or empty value Required_Arguments_Empty
            // (2).
            foreach (string name in paramNames)
            {
                if (!txtParams.ContainsKey(name))
                    throw new ApiException(StatusCode.Missing_Required_Arguments, "Missing required arguments:" + name);
                if (string.IsNullOrEmpty(txtParams[name]))
                    throw new ApiException(StatusCode.Required_Arguments_Empty, "required arguments:" + name + " is empty");
            }
        }

        /// <summary>
        /// 检查通用参数 method，sign，timestamp 是否存在
        /// </summary>
        public static void CheckCommParamExists(ApiDictionary txtParams)
        {
            ApiManager.CheckCommParamExists(txtParams);
        }
    }
}
