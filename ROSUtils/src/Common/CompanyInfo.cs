using ROSUtils.InterfaceApi.Entity;
using Galbenia.Web.Script;

namespace ROSUtils.Common
{
    /// <summary>
    /// 该类的结构是以公司为基础
    /// </summary>
    public class CompanyInfo
    {
        /// <summary>
        /// 注册
        /// </summary>
        public string ProfileId;


        /// <summary>
        /// 公司名称
        /// </summary>
        public string CompanyName;

        /// <summary>
        /// 公司地址
        /// </summary>
        public string Address;

        /// <summary>
        /// 公司电话
        /// </summary>
        public string Phone;

        /// <summary>
        /// QQ
        /// </summary>
        public string QQ;

        /// <summary>
        /// 邮箱
        /// </summary>
        public string Email;

        /// <summary>
        /// 联系人名称
        /// </summary>
        public string Contactor;

        /// <summary>
        /// 行业
        /// </summary>
        public string Trade;

        /// <summary>
        /// 公司ID
        /// </summary>
        public string CompanyId;

        /// <summary>
        /// 推荐人ID
        /// </summary>
        public string RecommenderId;
    }
}
