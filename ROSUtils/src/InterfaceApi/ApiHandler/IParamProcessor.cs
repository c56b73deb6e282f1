/*
 * Contracts for turning a signed channel request into method parameters and packing replies, plus
 * a handler that maps those parameters to a result object.
 */
using Galbenia.Web.Script;

namespace ROSUtils.InterfaceApi.ApiHandler
{
    /// <summary>
    /// 接口参数处理器：解出请求参数、打包响应与请求。
    /// </summary>
    public interface IParamProcessor
    {
        ApiParam UnpackParam(ApiRequest apiRequest, ProcessorKeys processorKeys);

        string PackResponse(IHashObject apiResponse);

        string PackRequest(ApiHandlerRequest apiHandlerRequest, ProcessorKeys key);
    }

    /// <summary>
    /// 接口方法处理者
    /// </summary>
    public interface IApiHandler
    {
        IHashObject Exeucte(ApiParam apiParam);
    }
}
