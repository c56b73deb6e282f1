/*
 * Declares BomBillDAL in LanmeLor.Other as a class with no members.
 */
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class BomBillDAL
    {
    }
}
