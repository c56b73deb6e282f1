/*
 * Saves, queries and cleans up member project data. Five methods run a proc on a fresh helper and
 * return its "returnValue" entry: four return an IHashObject and VipProjQuery returns a DataTable.
 * DeleteNdxData instead sends SQL directly. Saving the header and saving its detail are separate
 * calls, so each runs on its own helper.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor.Other
{
    public class VipProjDAL
    {
        /// <summary>
        /// 调用过程保存会员项目年表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveVipProjNdx(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // The IHashObject this returns is whatever SaveVipProjNdxProc leaves under
                // "returnValue"; SaveVipProjNdxDetail returns its proc's object the same way.
                SaveVipProjNdxProc proc = new SaveVipProjNdxProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 调用过程保存会员项目年表明细
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject SaveVipProjNdxDetail(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                SaveVipProjNdxDetailProc proc = new SaveVipProjNdxDetailProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 调用过程处理会员项目服务临时表
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public IHashObject DealTmpDlyBill(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DealTmpDlyBillProc proc = new DealTmpDlyBillProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }

        /// <summary>
        /// 多重条件查询项目开卡
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public DataTable VipProjQuery(IHashObject obj)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                VipProjQueryProc proc = new VipProjQueryProc();
                proc.Run(dbHelper, obj);
                return proc.ReturnValues.GetValue<DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除项目包表中的数据
        /// </summary>
        /// <param name="vchcode"></param>
        public void DeleteNdxData(string vchcode)
        {
            // Both statements go in one batch, so a single @VchCode binding serves the EXISTS test
            // and the DELETE. When no row matches, nothing is deleted.
            string sql = "IF EXISTS(SELECT 1 FROM VipProjNdx WHERE VchCode = @VchCode) " +
                         "DELETE FROM VipProjNdx WHERE VchCode = @VchCode";

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                // vchcode arrives as a string and is bound as-is, so the database compares it with
                // VchCode after any conversion it applies.
                dbHelper.AddParameter("@VchCode", vchcode);
                dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 调用过程处理有效期、项目转储、项目出售等级联操作
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public IHashObject DealExpir(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DealExpirProc proc = new DealExpirProc();
                // Like the save calls, this returns the proc's IHashObject unchanged.
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<IHashObject>("returnValue");
            }
        }
    }
}
