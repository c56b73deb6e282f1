/*
 * Loads a bill's detail rows from p_hh_loaddly for a table name and voucher code, and returns the
 * table.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 加载单据子表
    /// </summary>
    public class LoadBillDetailsProc : Proc
    {
        public LoadBillDetailsProc()
            : base("p_hh_loaddly")
        {
            // @dbname falls back to null and @usedtype falls back to the string "1"; @vchcode has
            // no fallback.
            Add("@dbname", "tablename", null);
            Add("@vchcode", "vchcode");
            Add("@usedtype", "usedtype", "1");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedureAndOutputParameter(Name,out param);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
