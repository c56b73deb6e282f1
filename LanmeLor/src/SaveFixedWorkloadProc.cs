/*
 * Saves workload figures via p_hh_SaveFixedWorkload from row ids, asset ids and workloads,
 * together with a date and an operator. It returns the helper's out hash with the return code as
 * "result".
 */
using Galbenia.Web.Script;
using System.Data.SqlClient;

namespace LanmeLor
{
    /// <summary>
    /// 保存活动量折旧
    /// </summary>
    public class SaveFixedWorkloadProc : Proc
    {
        public SaveFixedWorkloadProc()
            : base("p_hh_SaveFixedWorkload")
        {
            // RetMsg takes both true and "" here.
            this.Add("@RetMsg", "RetMsg", true, "");
            // @etypeid is fed from the key operatorid, not from etypeid as in the other save
            // procedures.
            this.Add("@etypeid", "operatorid");
            this.Add("@szRowId", "rowid", "");
            this.Add("@FixedAssetsID", "fixedassetsid", "");
            this.Add("@WORKLOAD", "workload", "");
            this.Add("@Date", "date");
        }

        public override void Run(DbHelper dbHelper, Galbenia.Web.Script.IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject retObj = new HashObject();
            int result = dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out retObj);
            retObj["result"] = result;
            ReturnValues.Add(Str_ReturnValue, retObj);
        }
    }
}
