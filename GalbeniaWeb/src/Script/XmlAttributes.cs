/*
 * A NameValueCollection under its own name; it adds no members.
 */
using System.Collections.Specialized;

namespace Galbenia.Web.Script
{
    public class XmlAttributes : NameValueCollection
    {
    }
}
