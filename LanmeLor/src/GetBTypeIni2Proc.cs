/*
 * Binds p_hh_GetBTypeIni2 to four parameters. Run calls base.Run, executes the procedure and
 * stores the DataTable under Str_ReturnValue.
 */
using System.Data;
using Galbenia.Web.Common;
using Galbenia.Web.Script;

namespace LanmeLor
{
    /// <summary>
    /// 获取单位编码档案
    /// </summary>
    public class GetBTypeIni2Proc : Proc
    {
        public GetBTypeIni2Proc()
            : base("p_hh_GetBTypeIni2")
        {
            // Parameter and key names do not match here: @cZTypeID is paired with key rtypeid, and
            // @szTypeId with btypeid.
            Add("@cZTypeID", "rtypeid");
            Add("@szParId", "parid");
            Add("@szTypeId", "btypeid");
            Add("@OperatorID", "operator");
        }

        //执行子类扩展方法
        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable loadData = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, loadData);
        }
    }
}
