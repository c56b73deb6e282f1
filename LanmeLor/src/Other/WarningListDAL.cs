/*
 * Backs the warning list. Each query method opens a DbHelper, runs one proc with the caller's
 * parameters and returns the DataTable the proc stored. Most results are read under "returnValue",
 * but the two VIP reminder methods read the key "table". A change to either proc's storage key
 * therefore needs the matching read changed too. UpdateUnWarningList is the only method that
 * returns nothing. The class has no fields, so Serializable carries no state and the methods can
 * be called in any order.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    [Serializable]
    public class WarningListDAL
    {
        /// <summary>
        /// Returns the proc's table rather than a scalar count, so callers inspect rows or cells to
        /// decide whether warnings exist.
        /// </summary>
        public DataTable ExistWarningcount(IHashObject parms)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                ExistWarningcountProc proc = new ExistWarningcountProc();
                proc.Run(db, parms);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// This and the following query methods differ only in which proc class runs. Each one's
        /// filter keys are whatever that proc binds from the IHashObject.
        /// </summary>
        public DataTable GetWrnGoodsData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                DisplayGoodsWarProc proc = new DisplayGoodsWarProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetWrnBZQData(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                BaoZhiQiProc proc = new BaoZhiQiProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// The receivable-style and payable-style totals use separate procs, ArtotalProc and
        /// AptotalProc, but share the same call and return shape.
        /// </summary>
        public DataTable GetWrnVchArtotal(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                WarnVchArtotalProc proc = new WarnVchArtotalProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetWrnVchAptotal(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                WarnVchAptotalProc proc = new WarnVchAptotalProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// Like the methods above, a missing or differently keyed result surfaces only as whatever
        /// GetValue returns, not as an error raised here.
        /// </summary>
        public DataTable GetWrnArAp(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetWrnArApProc proc = new GetWrnArApProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        public DataTable GetWrnOrderAlarm(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetWrnOrderAlarmProc proc = new GetWrnOrderAlarmProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        //负库咨询
        public DataTable GetMinusStock(IHashObject obj)
        {
            // The negative-stock query follows the same shape, reading returnValue from
            // MinusStockQueryProc.
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                MinusStockQueryProc proc = new MinusStockQueryProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// VIP生日提醒报警
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>数据集</returns>
        public DataTable GetWrnVIPBirthAlarm(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetVipBirthLoadInfoProc proc = new GetVipBirthLoadInfoProc();
                proc.Run(db, obj);
                // Reads the key "table", not "returnValue". This must stay in step with the key
                // under which GetVipBirthLoadInfoProc stores its result.
                return proc.ReturnValues.GetValue<DataTable>("table");
            }
        }

        /// <summary>
        /// 获取vip过期提醒日期
        /// </summary>
        /// <param name="obj">参数</param>
        /// <returns>数据集</returns>
        public DataTable GetVipValidDateLoadInfo(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                GetVipValidDateLoadInfoProc proc = new GetVipValidDateLoadInfoProc();
                proc.Run(db, obj);
                // Also reads "table", the same key as the birthday reminder and unlike the other
                // warning queries.
                return proc.ReturnValues.GetValue<DataTable>("table");
            }
        }

        /// <summary>
        /// 更新取消警告列表
        /// </summary>
        /// <param name="obj">参数</param>
        public void UpdateUnWarningList(IHashObject obj)
        {
            using (DbHelper db = GraspDbHelper.DbHelper)
            {
                UpdateUnWarningListProc proc = new UpdateUnWarningListProc();
                // Nothing is read back from ReturnValues, so any result code from the proc is
                // dropped here.
                proc.Run(db, obj);
            }
        }
    }
}
