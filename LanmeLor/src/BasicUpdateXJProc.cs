/*
 * Binds p_hh_BasicUpdateXJ's parameters to keys. On Run it executes the procedure and adds the
 * integer return value straight to ReturnValues rather than wrapping it in an output hash.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class BasicUpdateXJProc : Proc
    {
        public BasicUpdateXJProc()
            : base("p_hh_BasicUpdateXJ")
        {
            // The id comes from the key "xjtypeid", while the other updates here read "typeid".
            // Every other key matches the XJ insert, except relttypeid, which is absent.
            Add("@typeId", "xjtypeid");
            Add("@FullName", "xjfullname");
            Add("@UserCode", "xjusercode");
            Add("@comment", "xjcomment");
            Add("@total", "total");
            Add("@beginTotal", "begintotal");
            Add("@isPtype", "isptype");
            Add("@bingingVIP", "bingingvip");
            Add("@together", "together");
            Add("@useNum", "usenum");
            Add("@useMen", "mdtypeid");
            Add("@startData", "startdata");
            Add("@endData", "enddata");
            Add("@ptypeIdList", "ptypeIdList");
            Add("@menList", "menList");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int retVal = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, retVal);
        }
    }
}
