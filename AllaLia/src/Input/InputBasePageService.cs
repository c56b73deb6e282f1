/*
 * Page service for input pages: on initialization it copies the begin and end dates and three
 * switch values from AppUtils into the page Context, and its SavaData web method packs the values
 * posted back from the page into a hash object and passes it to AppUtils.SavaData.
 */
using System.Web;
using AopSdk.Util;
using Galbenia.Web.Ajax;
using LanmeLor;
using DorneLix;

namespace AllaLia.Input
{
    public class InputBasePageService : PageService
    {
        public override void Initialize()
        {
            base.Initialize();

            // These keys are written after base initialization, so they replace any same-named
            // Context values set there.
            this.Context["BeginDate"] = GetBeginDate();
            this.Context["EndDate"] = GetEndDate();
            this.Context["IsSaveData"] = IsSaveData();
            this.Context["IsHandDate"] = IsHandDate();
            this.Context["IsNotAuty"] = IsNotAuty();
        }

        /// <summary>
        /// 获取开始日期
        /// </summary>
        /// <returns></returns>
        public string GetBeginDate()
        {
            return AppUtils.GetBeginDate();
        }
        

        /// <summary>
        /// 获取结束日期
        /// </summary>
        /// <returns></returns>
        public string GetEndDate()
        {
            return AppUtils.GetEndDate();
        }

        /// <summary>
        /// 是否启用
        /// </summary>
        /// <returns></returns>
        public bool IsSaveData()
        {
            return AppUtils.IsSaveData();
        }

        /// <summary>
        /// 是否启用手动录入时间
        /// </summary>
        /// <returns></returns>
        public bool IsHandDate()
        {
            return AppUtils.IsHandDate();
        }

        /// <summary>
        /// 是否不启用数据权限
        /// </summary>
        /// <returns></returns>
        public bool IsNotAuty()
        {
            return AppUtils.IsNotAuty();
        }
        /// <summary>
        /// 保存数据
        /// </summary>
        /// <param name="isCheck"></param>
        /// <param name="etypeID"></param>
        /// <param name="beginDate"></param>
        /// <param name="endDate"></param>
        [WebMethod]
        public void SavaData(bool isCheck,string etypeID,string beginDate,string endDate,int isHandDate,int isnotauty)
        {
            // Keys here differ from the Context keys: "ETypeid" and lowercase "isnotauty" are
            // spelled differently, and IsCheck has no Context counterpart.
            Galbenia.Web.Script.IHashObject hsAppConfig = new Galbenia.Web.Script.HashObject();
            hsAppConfig["IsCheck"] = isCheck;
            hsAppConfig["ETypeid"] = etypeID;
            hsAppConfig["BeginDate"] = beginDate;
            hsAppConfig["EndDate"] = endDate;
            // The hand-date and data-permission switches come in as int, while Initialize exposes
            // them as bool; they are stored unconverted.
            hsAppConfig["IsHandDate"] = isHandDate;
            hsAppConfig["isnotauty"] = isnotauty;
            AppUtils.SavaData(hsAppConfig);
        }

    }
}
