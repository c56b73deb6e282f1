/*
 * Declares the GetRetail class in LanmeLor.Report; it has no members.
 */
using Galbenia.Web.Script;
namespace LanmeLor.Report
{
    public class GetRetail
    {
    }
}
