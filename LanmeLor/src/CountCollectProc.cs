/*
 * Binds the P_HH_CountCollect procedure. The constructor registers nine pairs of parameter name
 * and key. Run executes the procedure and stores its result table under Str_ReturnValue for the
 * caller to read.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 往来对象汇总表存储过程获取
    /// </summary>
    public class CountCollectProc : Proc
    {
        public CountCollectProc()
            : base("P_HH_CountCollect")
        {
            Add("@szPeriod", "Period");
            Add("@szCollect", "Collect");
            Add("@EtypeID", "EtypeID");
            Add("@FtypeID", "FtypeID");
            Add("@Level", "Level");
            Add("@IsAccount", "IsAccount");
            Add("@IsChenage", "IsChenage");
            Add("@szStart", "szStart");
            Add("@szEnd", "szEnd");

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // ExecuteProcedure below is given only Name, so values from param reach the procedure
            // only through this earlier call.
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dt);


        }
    }
}
