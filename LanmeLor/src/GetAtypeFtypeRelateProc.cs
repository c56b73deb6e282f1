/*
 * Maps the reading and saving of links between inventory subjects and accounting subjects onto
 * procedures. The getter registers no parameters and returns a DataTable. The saver pairs three
 * ids and returns the procedure's integer return code. Both call base.Run before executing by
 * name.
 */
using Galbenia.Web.Script;
using System.Data;

namespace LanmeLor
{
    /// <summary>功能：存储过程封装：系统设置—》会计科目—》获取库存科目与核算科目关联
    /// <para>时间：2013-03-31</para>
    /// </summary>
    public class GetAtypeFtypeRelateProc : Proc
    {
        /// <summary>
        /// The empty constructor body means no parameter pairs are registered, so the procedure
        /// runs with none of its own.
        /// </summary>
        public GetAtypeFtypeRelateProc()
            : base("p_Ac_AtypeFtypeRelate") { }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            DataTable dt = dbHelper.ExecuteProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, dt);
        }
    }

    /// <summary>功能：存储过程封装：系统设置—》会计科目—》保存库存科目与核算科目关联
    /// <para>时间：2013-03-31</para>
    /// </summary>
    public class SaveAtypeRelateProc : Proc
    {
        public SaveAtypeRelateProc()
            : base("p_Ac_SaveAtypeRelate")
        {
            #region 参数
            Add("@AtypeId", "atypeid");
            Add("@FtypeId", "ftypeid");
            // @vchtypeModel is paired with "vchtypemodel" alongside the two subject ids.
            Add("@vchtypeModel", "vchtypemodel");
            #endregion
        }

        public override void Run(DbHelper dbHelper, IHashObject param)
        {
            base.Run(dbHelper, param);
            // The integer return code is the only result, with no table or output parameters.
            int result = dbHelper.ExecuteReturnValueProcedure(Name);
            ReturnValues.Add(Str_ReturnValue, result);
        }
    }
}
