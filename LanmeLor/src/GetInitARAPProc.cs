/*
 * Runs P_HH_GetBTypeIni with parid and operatorid and stores its DataTable result under
 * Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class GetInitARAPProc : Proc
    {
        public GetInitARAPProc()
            : base("P_HH_GetBTypeIni")
        {
            Add("@szParID", "parid", null, null);
            // @szETypeID and @OperatorID both read the operatorid key, so both receive the same
            // value.
            Add("@szETypeID", "operatorid", null, null);

            Add("@OperatorID", "operatorid", null, null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            DataTable _value = dbHelper.ExecuteProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }

    }
}
