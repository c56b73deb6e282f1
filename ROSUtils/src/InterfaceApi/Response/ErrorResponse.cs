/*
 * An ApiResponse subtype for errors; ApiManager fills in its code and message.
 */
namespace ROSUtils.InterfaceApi.Response
{
    public class ErrorResponse:ApiResponse
    {
    }
}
