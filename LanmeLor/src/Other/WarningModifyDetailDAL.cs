/*
 * Reads several warning lists and updates warning state. Each method runs one stored-procedure
 * wrapper on a helper opened and disposed for that call. The four readers return the DataTable
 * stored under "returnValue". The update method reads nothing back, so its caller gets no result
 * or count.
 */
using System;
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    [Serializable]
    public class WarningModifyDetailDAL
    {
        /// <summary>
        /// 获取单据的预警信息--期初数据-销售（单据完全没有往来、往来不平、往来部分回款的单据）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetWrnVchArtotal(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Sales-side opening-data warnings. The query hash is passed to the wrapper
                // unchanged.
                WarningVchArtotalProc proc = new WarningVchArtotalProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 获取单据的预警信息--期初数据-采购（单据完全没有往来、往来不平、往来部分回款的单据）
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable GetWrnVchAptotal(IHashObject obj)
        {
            using (var db = GraspDbHelper.DbHelper)
            {
                // Same steps as the sales reader; only the wrapper differs, here for the purchase
                // side.
                WarningVchAptotalProc proc = new WarningVchAptotalProc();
                proc.Run(db, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 应付虚增预警
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
         public DataTable GetWrnArAp(IHashObject obj)
         {
             using (var db = GraspDbHelper.DbHelper)
             {
                 // Reads the payable overstatement warnings through GetWrnArApProc.
                 GetWrnArApProc proc = new GetWrnArApProc();
                 proc.Run(db, obj);
                 return proc.ReturnValues.GetValue<DataTable>("returnValue");
             }
         }

        /// <summary>
        /// 获取超时预警
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
         public DataTable GetWrnOrderAlarm(IHashObject obj)
         { 
             using (var db = GraspDbHelper.DbHelper)
             {
                 // Reads the overdue warnings through GetWrnOrderAlarmProc.
                 GetWrnOrderAlarmProc proc = new GetWrnOrderAlarmProc();
                 proc.Run(db, obj);
                 return proc.ReturnValues.GetValue<DataTable>("returnValue");
             }
         }

         /// <summary>
         /// 更新WarningContact表状态
         /// </summary>
         /// <param name="obj"></param>
         public void UpdateUnWarningList(IHashObject obj)
         {
             using (var db = GraspDbHelper.DbHelper)
             {
                 UpdateUnWarningListProc proc = new UpdateUnWarningListProc();
                 // Any value the wrapper records is ignored, so only an exception from Run tells
                 // the caller something went wrong.
                 proc.Run(db, obj);
             }
         }
    }
}
