/*
 * Runs BR_WRITELOG with values from the keys funcitonmenu, operatetype, clientip, operatorname,
 * computername, comment and vchcode, plus @RLogID given 0.
 */
using Carpa.Utility;
using Galbenia.Web.Script;
namespace LanmeLor
{
    public class WriteLogProc : Proc
    {
        public WriteLogProc()
            : base("BR_WRITELOG")
        {
            Add("@FUNNAME", "funcitonmenu");
            Add("@ACTNAME", "operatetype");
            Add("@ACTORIP", "clientip");
            Add("@ACTOPER", "operatorname");
            Add("@COMNAME", "computername");
            Add("@COMMENT", "comment");
            Add("@Avchcode", "vchcode");
            Add("@RLogID", "rlogid", 0);
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The scalar result is discarded and nothing is added to ReturnValues, so callers get
            // no value back from this proc.
            dbHelper.ExecuteScalerProcedure(Name);
        }
    }
}
