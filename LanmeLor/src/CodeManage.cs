/*
 * Calls P_HH_GoodsMultiCodeManage with btypeid, ptypeid, newcode, mode and operatorid, and returns
 * the procedure's result set as a DataTable. CodeManageList is identical; PtypeCodeCopy calls the
 * same procedure but returns output values and a return code instead.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    public class CodeManage
        : Proc
    {
        public CodeManage()
            : base("P_HH_GoodsMultiCodeManage")
        {
            Add("@szBTYPEID", "btypeid");
            Add("@szPTYPEID", "ptypeid");
            Add("@szUSERCODE", "newcode");
            Add("@cMode", "mode");
            Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dtResult=dbHelper.ExecuteProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, dtResult);
        }
    }
}
