/*
 * Runs p_hh_GetpgCheckedCount and returns its rows as a DataTable.
 */
using System.Data;
using System.Data.SqlClient;
using Carpa.Library.Cfg;
using Galbenia.Web.Script;
using Carpa.Data;

namespace LanmeLor
{
    /// <summary>
    /// 盘点时批次数量
    /// </summary>
    public class GetpgCheckedCountProc : Proc
    {
        public GetpgCheckedCountProc() : base("p_hh_GetpgCheckedCount") 
        {
            Add("@cMode", "cmode");
            // @Ptypeid is the one pairing this list has beyond those in GetpgAllCheckedCountProc.
            Add("@Ptypeid", "ptypeid");
            Add("@Ktypeid", "ktypeid");
            Add("@etypeid", "etypeid");
            // @date takes the name enddate, which the checked-stock wrappers also pair with
            // @Enddate.
            Add("@date", "enddate");
            Add("@updatetag", "updatetag");
            // @OperatorId is spelled with a lowercase d here, unlike @OperatorID elsewhere.
            Add("@OperatorId", "operatorid");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(this.Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }
}
