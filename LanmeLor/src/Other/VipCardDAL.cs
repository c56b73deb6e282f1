/*
 * Data access for VIP cards: each method either runs a SQL text query through AppDAL or a DbHelper
 * from GraspDbHelper, or creates one Proc subclass, runs it with the caller's IHashObject and
 * returns part of its ReturnValues. Nearly every method opens its helper in a using block, so the
 * helper is disposed when the method returns; CreateVipCard takes its helper from the caller and
 * still disposes it. Results are an int or DataTable read from returnValue, the whole ReturnValues
 * object, or an output object; several save methods add return.msg when ret or returnValue is
 * non-zero.
 */
using System;
using System.Linq;
using System.Web;
using Galbenia.Web;
using Galbenia.Web.FormVerify;
using Galbenia.Web.Script;
using Galbenia.Web.SystemTool;
using CarpaModel.DataModel;
using System.Data;

namespace LanmeLor.Other
{
    /// <summary>
    /// The class holds no fields; apart from CreateVipCard, each method gets its own database
    /// access, so an instance carries no state between calls.
    /// </summary>
    [Serializable()]
    public class VipCardDAL
    {
        #region 会员卡旧的方法
        /// <summary>
        /// 判断会员卡是否存在
        /// </summary>
        public bool IsExistVipCard(int cardid)
        {
            // COUNT(1) returns exactly one row even when no card matches, so objList[0] is present
            // and the result is true only for a count above zero.
            string sql = "SELECT COUNT(1) AS CNT FROM VIPCARDS WHERE CARDID=" + cardid;
            var objList = AppDAL.DbSelect(sql);
            return objList[0].GetValue<int>("cnt") > 0;
        }
        /// <summary>
        /// 会员卡创建的门店与使用的门店一样
        /// </summary>
        /// <param name="cardid"></param>
        /// <param name="mendianID"></param>
        /// <returns></returns>
        public bool IsOwnerMenHQ(int cardid, int mendianID)
        {
            string sql = "SELECT SaveMenID FROM VIPCards WHERE CardID = " + cardid;
            var objList = AppDAL.DbSelect(sql);
            // When savemenid is absent, GetValue returns 0, so a mendianID of 0 then matches; e.g.
            // a card saved at store 5 gives true for mendianID 5 and false for 7.
            int savemenid = objList[0].GetValue<int>("savemenid", 0);

            if (mendianID == savemenid)
                return true;
            return false;
        }

        /// <summary>
        /// 查询会员卡 返回卡号，卡等级
        /// </summary>
        /// <param name="cardid"></param>
        /// <returns></returns>
        public IHashObject GetVipCard(int cardId)
        {
            string sql = "SELECT * FROM VIPCARDS WHERE CARDID = " + cardId;
            // Selects every column of the card's row, not only the number and level.
            return AppDAL.DbSelectFirstRow(sql);
        }

        /// <summary>
        /// 门店积分处理
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public int DoSaveDealIntegral(IHashObject obj)
        {
            // The helper is disposed when the block exits, after the integer has been read from
            // ReturnValues.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipIntegralDetailProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Same shape as DoSaveDealIntegral but runs VipIntegralToZeroProc; the caller gets its
        /// returnValue integer.
        /// </summary>
        public int DoSaveIntegralToZero(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipIntegralToZeroProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// Joins the card to its type and returns the first row; lsVIPPwd is 1 when SavePass is
        /// non-empty and 0 when it is empty or NULL, because a NULL comparison in the CASE falls to
        /// the else branch.
        /// </summary>
        public IHashObject GetVipCardType(int cardId)
        {
            const string sql =
                    @"select t.Extend, vc.CardNo,t.lsSave,AutoDiscount,integral,holdername, lsVIPPwd = (case when vc.SavePass <> '' then 1 else 0 end), lsvipprcie = vipPrice from vipcards vc, VIPCardTypes t where  vc.CardTypeID = t.CardTypeID and vc.CardID=@cardid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@cardid", cardId);
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 积分存储转积分
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject DoSaveDealIntegralStore(IHashObject obj)
        {
            // A non-zero ret copies the procedure's msg into return.msg, or an empty string when
            // msg is absent; both branches return the same ReturnValues object, so callers test
            // ret or return.msg themselves.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipDealIntegralStoreProc();
                p.Run(db, obj);

                var returnObj = p.ReturnValues;
                if (returnObj.GetValue<int>("ret", 0) != 0)
                {
                    returnObj["return.msg"] = returnObj.GetValue<string>("msg", string.Empty);
                    return returnObj;
                }
                return returnObj;
            }

        }

        /// <summary>
        /// 门店去积分
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject DoSaveDealIntegralPtype(IHashObject obj)
        {
            // Unlike DoSaveDealIntegralStore, a non-zero ret sets return.msg to a fixed failure
            // text instead of the procedure's msg; ret 0 leaves ReturnValues as the procedure left
            // it.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipDealIntegralPtypeProc();
                p.Run(db, obj);

                var returnObj = p.ReturnValues;
                if (returnObj.GetValue<int>("ret", 0) != 0)
                {
                    returnObj["return.msg"] = "操作失败!";
                    return returnObj;
                }
                return returnObj;
            }
        }

        /// <summary>
        /// 收费
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject DoSavePayFee(IHashObject obj)
        {
            // Same ret check and fixed failure text as DoSaveDealIntegralPtype, here for
            // VipCardPayFeeProc.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardPayFeeProc();
                p.Run(db, obj);

                var returnObj = p.ReturnValues;
                if (returnObj.GetValue<int>("ret", 0) != 0)
                {
                    returnObj["return.msg"] = "操作失败!";
                    return returnObj;
                }
                return returnObj;
            }
        }

        /// <summary>
        /// 批量办理初始积分
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>>
        public IHashObject DoSavePLFK(IHashObject obj)
        {
            // Failure here is judged by returnValue, not ret; a non-zero code returns early with
            // the failure text and no cardid key.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new SaveVipCardProc();
                p.Run(db, obj);

                IHashObject returnObj = p.ReturnValues;
                if (returnObj.GetValue<int>("returnValue", 0) != 0)
                {
                    returnObj["return.msg"] = "操作失败!";
                    return returnObj;
                }

                // On success the new card id is read from the outputs under @cardid; a missing
                // outPutValue falls back to an empty HashObject, so cardid becomes 0. returnObj is
                // p.ReturnValues itself, so cardid is written into the object that is returned.
                IHashObject outputs = p.ReturnValues.GetValue<IHashObject>("outPutValue", new HashObject());
                returnObj["cardid"] = outputs.GetValue<int>("@cardid", 0);

                return returnObj;
            }
        }

        public IHashObject CheckVipCard(string cardID)
        {
            const string sql =
                @"Select t.lsSave,v.CurSave,v.CardState, lsVIPPwd = (case when v.SavePass <> '' then 1 else 0 end) from VIPCards v,VIPCardTypes t where v.CardTypeID = t.CardTypeID and v.CardID = @cardid";

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                db.AddParameter("@cardid", cardID);
                return db.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 查询是否自动升级
        /// </summary>
        /// <param name="cardID"></param>
        /// <returns></returns>
        public int GetAutoUpdate(int cardID)
        {
            // The inner query finds the card's type id and the outer query reads that type's
            // autoupdate; 0 is the GetValue default when autoupdate is absent from the row.
            string sql = string.Format(
                @"SELECT autoupdate FROM dbo.VIPCardTypes WHERE CardTypeID = (SELECT CardTypeID FROM dbo.VIPCards WHERE CardID = {0})", cardID.ToString());
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
               return db.SelectFirstRow(sql).GetValue<int>("autoupdate",0);
            }
        }


        /// <summary>
        /// 查询规则获得描述
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipAutoDiscount(IHashObject obj)
        {
            // Runs VipCardLoadInfoProc, the same procedure and call that
            // GetVipCardConsumeQueryData, GetVipValueManagemeExtData and VipCardLoadInfoData make;
            // any difference in what they return comes from the keys in obj or the data, not from
            // these methods.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardLoadInfoProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获得会员卡类型最后修改折扣的时间
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipCardtypeLastDiscountEnd(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipCardtypeLastDiscountEndProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int DoSave(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // The int under returnValue is passed back as is; no message is attached, unlike
                // the IHashObject-returning save methods.
                var p = new DoSaveVipCardAutoDiscountProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 删除会员卡折扣类型
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public int DoDeleteProc(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                // Same int pass-through as DoSave, for DeleteCardTypeProc.
                var p = new DeleteCardTypeProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 实时折扣是否有相互冲突折扣
        /// </summary>
        /// <returns></returns>
        public IHashObject VipCardDiscountIsSeries()
        {
            // The procedure receives only lsName, set to an empty string; the caller supplies
            // nothing.
            IHashObject obj = new HashObject {{"lsName", string.Empty}};

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardDiscountIsSeriesProc();
                p.Run(db, obj);
                // Output parameters come back as outPutValue, and the return code is added to that
                // object as result, so one object carries both.
                IHashObject output = p.ReturnValues.GetValue<IHashObject>("outPutValue");
                output["result"] = p.ReturnValues.GetValue<int>("returnValue");
                return output;
            }
        }

        /// <summary>
        /// 查询消费记录
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipCardConsumeQueryData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardLoadInfoProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 消费统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipCardConsumeAnalyseData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVIPstaicProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 会员卡消费记录明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipConsumeDetailPtypeData(IHashObject obj)
        {

            // QueryDataFlag 0 selects GetVIPstaicDetailProc; any other value, e.g. 1, falls
            // through to GetVipCardConsumestaicDetailProc. Each branch opens its own helper.
            if (obj.GetValue<int>("QueryDataFlag") == 0)
            {
                using (DbHelper db = GraspDbHelper.DbHelper)
                {
                    var p = new GetVIPstaicDetailProc();
                    p.Run(db, obj);
                    return p.ReturnValues.GetValue<DataTable>("returnValue");
                }
            }

            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipCardConsumestaicDetailProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Returns the whole ReturnValues object rather than one entry, as do the four methods
        /// after it and GetVipBeforeNowIntegralData.
        /// </summary>
        public IHashObject GetVipCardConsumestaicData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipCardConsumestaicProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }

        /// <summary>
        /// 会员卡收费明细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVipCardQryPayData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipCardQryPayProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }

        /// <summary>
        /// 会员卡收费统计
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVipCardPayMangerData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipCardPayMangerProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }

        /// <summary>
        /// 生日提醒
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVipBirthLoadInfoData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipBirthLoadInfoProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }
        /// <summary>
        /// 会员资料处理-详细
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVipValueManagementData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipValueManagementProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }

        /// <summary>
        /// The table VipCardPayDetailProc leaves under returnValue is returned directly.
        /// </summary>
        public DataTable VipCardPayDetailData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardPayDetailProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 会员卡自动折扣及标记
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetVipValueManagemeExtData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardLoadInfoProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 个入口,会员卡查询助手, 会员消费助手, 会员会员信息处理, 储值处理
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable VipCardLoadInfoData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardLoadInfoProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 会员卡修改
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable VipCardUpdateInfoData(IHashObject obj)
        {
            // This update call also returns a DataTable read from returnValue.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new VipCardUpdateInfoProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 取得当前问题的积分记录表
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public IHashObject GetVipBeforeNowIntegralData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var p = new GetVipBeforeNowIntegralProc();
                p.Run(db, obj);
                return p.ReturnValues;
            }
        }

        public DataTable GetVipSelectProcData(IHashObject obj)
        {
            using (DbHelper db = LanmeLor.GraspDbHelper.DbHelper)
            {
                var p = new GetVipSelectProc();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 会员卡信息
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public DataTable VipInfo(IHashObject queryParam)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                var vipInfo = new VipInfoProc();
                vipInfo.Run(db, queryParam);
                DataTable lsVipInfo = vipInfo.ReturnValues.GetValue<DataTable>("returnValue");
                return lsVipInfo;
            }
        }


        /// <summary>
        /// 开卡是回滚使用事务使用
        /// </summary>
        /// <param name="parms"></param>
        /// <returns></returns>
        public IHashObject CreateVipCard(IHashObject obj, DbHelper db)
        {
            // The using block disposes the db the caller passed in, so the caller must not use it
            // after this returns; the result is the IHashObject under returnValue, not the whole
            // ReturnValues.
            using (db)
            {
                var p = new CreateVipCard();
                p.Run(db, obj);
                return p.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
        #endregion
    }
}
