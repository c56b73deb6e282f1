/*
 * Calls p_hh_GetBSAtypeTree with the parid, subjecttype and userid keys from the input hash, and
 * keeps the procedure's result set as a DataTable under Proc.Str_ReturnValue.
 */
using System.Data;
using System.Data.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetBSAtypeTreeProc : Proc
    {
        public GetBSAtypeTreeProc() : base("p_hh_GetBSAtypeTree")
        {
            this.Add("@szparid", "parid");
            this.Add("@subjecttype", "subjecttype");
            this.Add("@OperatorID", "userid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable table = dbHelper.ExecuteProcedure(this.Name);
            this.ReturnValues.Add(Proc.Str_ReturnValue, table);
        }
    }


}
