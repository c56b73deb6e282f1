/*
 * Binds p_hh_checkbasecnt to five "@" parameters. Unlike the table-returning wrappers, Run stores
 * the IHashObject from ExecuteOutputParameterProcedure under Str_ReturnValue, so that entry holds
 * a hash rather than a DataTable.
 */
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class CheckbasecntProc : Proc
    {
        public CheckbasecntProc()
            : base("p_hh_checkbasecnt")
        {
            Add("@cMode", "cmode");
            Add("@Custom1", "custom");
            Add("@cnt", "cnt");
            Add("@OperatorID", "operator");
            Add("@wtj", "wtj");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            IHashObject loadData = dbHelper.ExecuteOutputParameterProcedure(Name);

            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
