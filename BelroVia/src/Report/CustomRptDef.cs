/*
 * Holds shared string constants for custom reports: short parameter keys, plus label texts for the
 * query condition, start of year and whole year.
 */
namespace BelroVia.Report
{
    public class CustomRptDef
    {
        public const string PARAM_KM = "km";
        public const string PARAM_YEAR = "yy";
        public const string PARAM_MONTH = "mm";
        public const string PARAM_JDFX = "jdfx";
        public const string PARAM_JZ = "jz";
        public const string PARAM_FZHS = "fzhs";
        public const string PARAM_XM = "xm";
        public const string PARAM_XJLFX = "xjlfx";
        public const string CONDITION = "查询条件";
        public const string BEGIN_YEAY = "年初";
        public const string ALL_MONTH = "全年";
    }
}
