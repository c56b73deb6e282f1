/*
 * An ApiResponse subtype with no members of its own, told apart by type only.
 */
namespace ROSUtils.InterfaceApi.Response
{
    public class InfoResponse : ApiResponse
    {
    }
}
