/*
 * Declares three report page contracts and two mode enums. IBaseReportPage, IReportPage and
 * ITreeReportPage each require InitReportPage, InitColumns and OpenHelpFile. IBaseReportPage also
 * adds RefreshPage, and IReportPage adds both DoLoaded and RefreshPage. The interfaces do not
 * inherit from one another, so a class implementing more than one can meet each matching name with
 * a single public method.
 */
using Carpa.Windows.Controls;

namespace BelroVia.Report
{
    public interface IBaseReportPage
    {
        /// <summary>
        /// 初始化Page
        /// </summary>
        void InitReportPage();

        /// <summary>
        /// 初始化Columns
        /// </summary>
        void InitColumns();
        void OpenHelpFile();

        void RefreshPage();
    }

    public interface IReportPage
    {
        /// <summary>
        /// 初始化Page
        /// </summary>
        void InitReportPage();

        /// <summary>
        /// 初始化Columns
        /// </summary>
        void InitColumns();
        void OpenHelpFile();

        void DoLoaded();

        void RefreshPage();
    }

    public enum ReportOpenMode
    {
        omAdd = 0,
        omEdit = 1,
        omView = 2,
    }

    public enum ReportStatus
    {
        rsDesing = 0,
        rsDisplay = 1,
        rsInputFormula = 2
    }


    public interface ITreeReportPage
    {
        /// <summary>
        /// 初始化Page
        /// </summary>
        void InitReportPage();

        /// <summary>
        /// 初始化Columns
        /// </summary>
        void InitColumns();

        void OpenHelpFile();


    }
    
}
