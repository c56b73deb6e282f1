/*
 * Sends one btypeid and four totals (yrtotal, yptotal, artotal, aptotal) to the ModiIni procedure
 * and records its integer return value under Str_ReturnValue. Every parameter passes null as its
 * third argument.
 */
using Galbenia.Web.Script;

namespace LanmeLor
{
    public class ModifyInitARAPProc : Proc
    {
        public ModifyInitARAPProc()
            : base("ModiIni")
        {
            Add("@BTYPEID", "btypeid", null, null);
            Add("@YRTOTAL", "yrtotal", null, null);
            Add("@YPTOTAL", "yptotal", null, null);
            Add("@ARTOTAL", "artotal", null, null);
            Add("@APTOTAL", "aptotal", null, null);

        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);

            int _value = dbHelper.ExecuteReturnValueProcedure(this.Name);

            this.ReturnValues.Add(Str_ReturnValue, _value);
        }

    }
}
