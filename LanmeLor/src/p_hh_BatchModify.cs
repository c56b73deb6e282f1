/*
 * Runs p_hh_BatchModify, the class's own name, with mode, value, column, idlist, isnum, length and
 * operatorid. It stores the integer from ExecuteNonQueryProcedure under Str_ReturnValue, and no
 * rows are read.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class p_hh_BatchModify : Proc
    {
        public p_hh_BatchModify()
            : base("p_hh_BatchModify")
        {
            this.Add("@mode", "mode");
            this.Add("@value", "value");
            this.Add("@column", "column");
            this.Add("@idlist", "idlist");
            this.Add("@isnum", "isnum");          
            this.Add("@LENGTH", "length");
            this.Add("@OperatorID", "operatorid");
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            int result = dbHelper.ExecuteNonQueryProcedure(this.Name);
            this.ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
