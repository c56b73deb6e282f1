/*
 * Calls p_hh_GetRightStr with six request values and returns the procedure's output parameters as
 * a hash, not as a result table.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetRightStrProc : Proc
    {
        public GetRightStrProc()
            : base("p_hh_GetRightStr")
        {
            Add("@cMode", "cmode");
            Add("@Aliastab", "aliastab");
            Add("@OperatorID", "operatorid");
            Add("@TypeMode", "typemode");
            Add("@TableStr", "tablestr");
            Add("@TableWhereStr", "tablewherestr");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // ExecuteOutputParameterProcedure returns the output values itself, so no separate
            // result set is read.
            IHashObject returnValue = dbHelper.ExecuteOutputParameterProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, returnValue);
        }
    }


}
