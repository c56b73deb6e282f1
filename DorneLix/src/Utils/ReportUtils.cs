/*
 * Enums for the mode a report is opened in and the state it is in.
 */
using Galbenia.Web.Ajax;
using System.Security.Cryptography;

namespace DorneLix.Utils
{
    public enum ReportOpenMode
    {
        omAdd,
        omEdit,
        omView
    }

    public enum ReportStatus
    {
        rsDesing,//设计
        rsDisplay,//打印
        rsInputFormula//公式录入
    }

}
