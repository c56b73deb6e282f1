/*
 * Runs P_HH_GETBASEPATH with a type and a type id taken from the request, then returns the
 * procedure's result table under Str_ReturnValue.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>
    /// 锚点单据初始化
    /// </summary>
    public class GetBasePathProc : Proc
    {
        public GetBasePathProc()
            : base("P_HH_GETBASEPATH")
        {
            Add("@SZTYPE", "type");
            Add("@SZTYPEID", "typeId");
        }
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            // ExecuteProcedure receives only the procedure name, so base.Run has to apply the
            // values from param first.
            base.Run(dbHelper, param);
            DataTable record = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, record);
        }
    }
}
