// The script controls import the JSON namespace the client side uses; on the server the
// serializer is Galbenia.Web.Ajax.JavaScriptSerializer, so the namespace holds nothing here.
namespace Galbenia.Serialization.Json
{
}
