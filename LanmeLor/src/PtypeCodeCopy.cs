/*
 * Calls P_HH_GoodsMultiCodeManage with the same five parameter pairs as CodeManage, but returns
 * the output-parameter map plus the integer return value under "result" rather than a DataTable.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class PtypeCodeCopy
        : Proc
    {
        public PtypeCodeCopy()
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

            IHashObject oRef = new HashObject();
            // The out argument replaces the map made above, so "result" goes into the helper's
            // map.
            int iRetVal= dbHelper.ExecuteOutputParameterProcedureAndReturnValue(Name, out oRef);

            oRef["result"] = iRetVal;

            ReturnValues.Add(Str_ReturnValue, oRef);
        }
    }
}
