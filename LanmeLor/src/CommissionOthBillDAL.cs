/*
 * Declares a data-access class that has no members or behavior.
 */
using Galbenia.Web.Script;
using Galbenia.Web;

namespace LanmeLor
{
    public class CommissionOthBillDAL
    {
    }
}
