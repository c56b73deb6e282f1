/*
 * Lists, deletes, copies and looks up business drafts and vouchers. Proc-backed methods run their
 * proc on a fresh helper and return its "returnValue" entry. The rest bind one integer parameter
 * and run fixed SQL directly. No method keeps state, so every call opens and disposes its own
 * helper.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 业务草稿接口
    /// </summary>
    [NeedLogin]
    public class BusinessDraftReportDAL
    {
       

        /// <summary>
        /// 获取业务草稿接口
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public System.Data.DataTable AllQueryForReport(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                AllQueryForReportProc proc = new AllQueryForReportProc();
                proc.Run(dbHelper,queryParam);
                return proc.ReturnValues.GetValue<System.Data.DataTable>("returnValue");
            }
        }

        /// <summary>
        /// 删除草稿
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int DeleteDraft(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteDraftProc proc = new DeleteDraftProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 删除日结
        /// </summary>
        /// <param name="queryParam"></param>
        /// <returns></returns>
        public int DeleteDly(IHashObject queryParam)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                DeleteDlyProc proc = new DeleteDlyProc();
                proc.Run(dbHelper, queryParam);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        /// <summary>
        /// 审核检验
        /// </summary>
        /// <returns></returns>
        public int VchInAudit()
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                VchInAuditProc proc = new VchInAuditProc();
                // VchInAuditProc receives an empty HashObject, so any keys it maps to parameters
                // find nothing in the input.
                proc.Run(dbHelper, new HashObject());
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }
        
        /// <summary>
        /// 删除其他单据草稿
        /// </summary>
        /// <param name="vchCode"></param>
        /// <returns></returns>
        public int DeleteDraftOther(int vchCode)
        {
            // Deletes from DZTVchcode rather than through a proc, and returns the result of
            // ExecuteNonQuerySQL.
            string sql = string.Format("DELETE FROM dbo.DZTVchcode WHERE vchcode= @vchCode");
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                dbHelper.AddParameter("@vchCode", vchCode);
                return dbHelper.ExecuteNonQuerySQL(sql);
            }
        }

        /// <summary>
        /// 生成副本
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public int  CopyDraft(IHashObject param)
        {
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                CopyDraftProc proc = new CopyDraftProc();
                proc.Run(dbHelper, param);
                return proc.ReturnValues.GetValue<int>("returnValue");
            }
        }

        /// <summary>
        /// 生成副本可用的vchtype
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetCapyAbleVchType()
        {

            // The allowed voucher types are a fixed list in the SQL. Adding a copyable type means
            // editing this IN list.
            string sql = "select vchtype,vname from dbo.Vchtype where vchtype in (6,9,11,14,17,21,25,27,30,31,34,45,57,126,139)";
            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {
                return dbHelper.ExecuteSQL(sql);
            }
        }

        /// <summary>
        /// 通过vchcode获取类型
        /// </summary>
        /// <param name="vchcode"></param>
        public IHashObject  GetBillByCode(int vchcode)
        {
            // The single returned row holds cnt, the number of dlyndx rows for this vchcode whose
            // RedOld is 'F'.
            string sql = string.Format("SELECT count(1) as cnt FROM dlyndx WHERE vchcode =@vchcode  and RedOld = 'F'");

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                dbHelper.AddParameter("@vchcode", vchcode);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 通过vchcode获取类型
        /// </summary>
        /// <param name="vchcode"></param>
        public IHashObject GetBillByVchcode(int vchcode)
        {
            // Returns every dlyndx column plus auditfinished, which dbo.fn_getAuditStateFinished
            // computes from the row's own vchtype and vchcode.
            string sql = string.Format("SELECT *, auditfinished =dbo.fn_getAuditStateFinished(vchtype,vchcode)  FROM dlyndx WHERE vchcode =@vchcode");

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                dbHelper.AddParameter("@vchcode", vchcode);
                return dbHelper.SelectFirstRow(sql);
            }
        }

        /// <summary>
        /// 通过vchtype获取类型
        /// </summary>
        /// <param name="vchcode"></param>
        public IHashObject GetVchtypeById(int vchcode)
        {
            string sql = string.Format("SELECT * FROM vchtype WHERE vchtype =@vchtype");

            using (DbHelper dbHelper = GraspDbHelper.DbHelper)
            {

                // The vchcode argument is bound as @vchtype and matched against vchtype, so
                // callers must pass a voucher type number here.
                dbHelper.AddParameter("@vchtype", vchcode);
                return dbHelper.SelectFirstRow(sql);
            }
        }
    }
}
